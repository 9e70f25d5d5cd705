/*
 * Creates the outer container of remote 0's report, adds it directly to the form at 1286 by 980
 * design units, and raises it above the form's other controls. The general-info and channel-graph
 * panels are added to PanelRemote0Report, so this must run before their creators. Disposing it on
 * a rebuild also disposes those child panels, so their creators must run again afterwards.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        private void Creat_PanelRemote0Report()
        {
            if (PanelRemote0Report != null) { PanelRemote0Report.Dispose(); }
            PanelRemote0Report = new Panel();
            Controls.Add(PanelRemote0Report);
            PanelRemote0Report.Location = new Point((int)(0.0F * MagnifXAnalysisWindow), (int)(0.0F * MagnifYAnalysisWindow));
            PanelRemote0Report.Size = new Size((int)(1286.0F * MagnifXAnalysisWindow), (int)(980.0F * MagnifYAnalysisWindow));
            // Child controls that set no font of their own take this scaled 10-point font.
            PanelRemote0Report.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            PanelRemote0Report.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote0Report.BackColor = Color.FromName("");
            PanelRemote0Report.BringToFront();

            PanelRemote0Report.MouseDoubleClick += new MouseEventHandler(PanelRemote0Report_MouseDoubleClick);
            PanelRemote0Report.MouseUp += new MouseEventHandler(PanelRemote0Report_MouseUp);
            PanelRemote0Report.MouseMove += new MouseEventHandler(PanelRemote0Report_MouseMove);
            PanelRemote0Report.MouseDown += new MouseEventHandler(PanelRemote0Report_MouseDown);
            PanelRemote0Report.MouseHover += new EventHandler(PanelRemote0Report_MouseHover);
        }
        private void PanelRemote0Report_MouseHover(Object sender, EventArgs e)
        {
        }
        private void PanelRemote0Report_MouseDown(Object sender, MouseEventArgs e)
        {
        }
        private void PanelRemote0Report_MouseMove(Object sender, MouseEventArgs e)
        {
        }
        private void PanelRemote0Report_MouseUp(Object sender, MouseEventArgs e)
        {
        }
        private void PanelRemote0Report_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }

    }
}
