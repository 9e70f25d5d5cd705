/*
 * Builds the alarm-settings sub-panel inside PanelParameter, placed and sized from design
 * coordinates scaled by the main-window magnification factors. Its mouse and double-click events
 * go to the same handlers PanelParameter uses.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
    {
        private void Creat_PanelParameterAlarmSet()
        {
            // Disposing the previous panel also removes it from its parent and disposes its child
            // controls, so repeated calls leave only one alarm panel in PanelParameter.
            if (PanelParameterAlarmSet != null)
            {
                PanelParameterAlarmSet.Dispose();
            }
            PanelParameterAlarmSet = new System.Windows.Forms.Panel();
            PanelParameter.Controls.Add(PanelParameterAlarmSet);
            // Each design value is multiplied by the factor and then truncated by the int cast:
            // with a Y factor of 1.5, 385 becomes 577.5 and then 577.
            PanelParameterAlarmSet.Location = new System.Drawing.Point((int)(0.0f * MagnifXMainWindow), (int)(385.0f * MagnifYMainWindow));
            PanelParameterAlarmSet.Size = new System.Drawing.Size((int)(349.0f * MagnifXMainWindow), (int)(250.0f * MagnifYMainWindow));
            PanelParameterAlarmSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelParameterAlarmSet.BringToFront();
            PanelParameterAlarmSet.DoubleClick += new System.EventHandler(this.PanelParameter_DoubleClick);
            PanelParameterAlarmSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelParameter_MouseUp);
            PanelParameterAlarmSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelParameter_MouseMove);
            PanelParameterAlarmSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelParameter_MouseDown);
        }
    }
}
