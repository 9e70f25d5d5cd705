/*
 * Builds the measurement-settings sub-panel of PanelParameter and fills it with a bold title and a
 * column of check boxes. Each check box starts from a flag in PDAT_M2Parameter.MeasureSetting, and
 * its Click handler writes the flag back and sets PDAT_M2Parameter.ChangeMade.
 * Creat_PanelParameterMeasureSet has to run before the title and check-box creators, because they
 * add their controls to PanelParameterMeasureSet. Re-creating the panel afterwards disposes those
 * children along with it. Two further check boxes start hidden and unchecked and are not bound to
 * MeasureSetting; one of them shows or hides a menu item instead.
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
        /// <summary>
        /// The panel sits at design Y 195 with height 190, so its bottom edge lands on 385. That is
        /// where Creat_PanelParameterAlarmSet starts the alarm panel, and both panels share the
        /// design width 349.
        /// </summary>
        private void Creat_PanelParameterMeasureSet()
        {
            // Disposing the old panel removes it from PanelParameter and disposes every control on
            // it. Any check box or label created earlier on that panel must be created again after
            // this call.
            if (PanelParameterMeasureSet != null)
            {
                PanelParameterMeasureSet.Dispose();
            }
            PanelParameterMeasureSet = new System.Windows.Forms.Panel();
            PanelParameter.Controls.Add(PanelParameterMeasureSet);
            PanelParameterMeasureSet.Location = new System.Drawing.Point((int)(0.0f * MagnifXMainWindow), (int)(195.0f * MagnifYMainWindow));
            PanelParameterMeasureSet.Size = new System.Drawing.Size((int)(349.0f * MagnifXMainWindow), (int)(190.0f * MagnifYMainWindow));
            PanelParameterMeasureSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // BringToFront puts the new panel at the top of PanelParameter's z-order, so it draws
            // over any sibling controls that overlap it.
            PanelParameterMeasureSet.BringToFront();
            // These are the handlers PanelParameter itself uses. Double-clicking or dragging on
            // this sub-panel therefore behaves the same as doing it on the parent area.
            PanelParameterMeasureSet.DoubleClick += new System.EventHandler(this.PanelParameter_DoubleClick);
            PanelParameterMeasureSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelParameter_MouseUp);
            PanelParameterMeasureSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelParameter_MouseMove);
            PanelParameterMeasureSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelParameter_MouseDown);
        }

        /// <summary>
        /// The title is the only bold control on the panel, set at 10 points scaled by
        /// MagnifFontSize. Its text comes from the NameLabelParameterMeasureSetTitle field.
        /// </summary>
        private void Creat_LabelParameterMeasureSetTitle()
        {
            if (LabelParameterMeasureSetTitle != null)
            {
                LabelParameterMeasureSetTitle.Dispose();
            }
            LabelParameterMeasureSetTitle = new System.Windows.Forms.Label();
            // The title is added to PanelParameterMeasureSet, so the panel must already exist.
            // Otherwise this line dereferences null.
            PanelParameterMeasureSet.Controls.Add(LabelParameterMeasureSetTitle);
            LabelParameterMeasureSetTitle.Location = new System.Drawing.Point((int)(5.0f * MagnifXMainWindow), (int)(5.0f * MagnifYMainWindow));
            // A new Font object is built on every call, scaled by MagnifFontSize. With a factor of
            // 1.25, 10 points becomes 12.5 points.
            LabelParameterMeasureSetTitle.Font = new System.Drawing.Font(BasicFontName, 10.0f * MagnifFontSize, FontStyle.Bold);
            LabelParameterMeasureSetTitle.AutoSize = true;
            LabelParameterMeasureSetTitle.Text = NameLabelParameterMeasureSetTitle;
        }

        /// <summary>
        /// This is the first check box in the column. The check boxes sit at design Y 30, 50, 70
        /// and so on, in steps of 20, up to 170, and all share design X 10.
        /// </summary>
        private void Creat_CheckBoxParameterMeasureSetMessageTipDisp()
        {
            if (CheckBoxParameterMeasureSetMessageTipDisp != null)
            {
                CheckBoxParameterMeasureSetMessageTipDisp.Dispose();
            }
            CheckBoxParameterMeasureSetMessageTipDisp = new System.Windows.Forms.CheckBox();
            PanelParameterMeasureSet.Controls.Add(CheckBoxParameterMeasureSetMessageTipDisp);
            CheckBoxParameterMeasureSetMessageTipDisp.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(30.0f * MagnifYMainWindow));
            CheckBoxParameterMeasureSetMessageTipDisp.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            CheckBoxParameterMeasureSetMessageTipDisp.Text = NameCheckBoxParameterMeasureSetMessageTipDisp;
            CheckBoxParameterMeasureSetMessageTipDisp.AutoSize = true;
            // The initial state is copied from MeasureSetting when the box is created. Later
            // changes to MessagePanelDisp made elsewhere do not show here until this method runs
            // again.
            CheckBoxParameterMeasureSetMessageTipDisp.Checked = PDAT_M2Parameter.MeasureSetting.MessagePanelDisp;
            // The handler is hooked to Click rather than CheckedChanged, so setting Checked in the
            // line above does not write back to the settings or set ChangeMade.
            CheckBoxParameterMeasureSetMessageTipDisp.Click += new System.EventHandler(this.CheckBoxParameterMeasureSetMessageTipDisp_Click);
        }

        /// <summary>
        /// With the default AutoCheck, a CheckBox flips Checked before it raises Click. So the
        /// value read here is the state the user has just chosen.
        /// </summary>
        private void CheckBoxParameterMeasureSetMessageTipDisp_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.MeasureSetting.MessagePanelDisp = CheckBoxParameterMeasureSetMessageTipDisp.Checked;
            // Every bound handler in this file sets ChangeMade after storing its flag. This marks
            // the parameter set as modified whichever box was toggled.
            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Same create, bind and write-back pattern as the message-tip box, one row lower at design
        /// Y 50, bound to MeasureSetting.DoAverage.
        /// </summary>
        private void Creat_CheckBoxParameterMeasureSetDoAverage()
        {
            if (CheckBoxParameterMeasureSetDoAverage != null)
            {
                CheckBoxParameterMeasureSetDoAverage.Dispose();
            }
            CheckBoxParameterMeasureSetDoAverage = new System.Windows.Forms.CheckBox();
            PanelParameterMeasureSet.Controls.Add(CheckBoxParameterMeasureSetDoAverage);
            CheckBoxParameterMeasureSetDoAverage.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(50.0f * MagnifYMainWindow));
            CheckBoxParameterMeasureSetDoAverage.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            CheckBoxParameterMeasureSetDoAverage.Text = NameCheckBoxParameterMeasureSetDoAverage;
            CheckBoxParameterMeasureSetDoAverage.AutoSize = true;
            CheckBoxParameterMeasureSetDoAverage.Checked = PDAT_M2Parameter.MeasureSetting.DoAverage;
            CheckBoxParameterMeasureSetDoAverage.Click += new System.EventHandler(this.CheckBoxParameterMeasureSetDoAverage_Click);
        }

        private void CheckBoxParameterMeasureSetDoAverage_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.MeasureSetting.DoAverage = CheckBoxParameterMeasureSetDoAverage.Checked;
            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Row at design Y 70, bound to MeasureSetting.MeasureTimeoutEnable. Its handler copies the
        /// new Checked state back and flags the change.
        /// </summary>
        private void Creat_CheckBoxParameterMeasureSetMeasureTimeoutEnable()
        {
            if (CheckBoxParameterMeasureSetMeasureTimeoutEnable != null)
            {
                CheckBoxParameterMeasureSetMeasureTimeoutEnable.Dispose();
            }
            CheckBoxParameterMeasureSetMeasureTimeoutEnable = new System.Windows.Forms.CheckBox();
            PanelParameterMeasureSet.Controls.Add(CheckBoxParameterMeasureSetMeasureTimeoutEnable);
            CheckBoxParameterMeasureSetMeasureTimeoutEnable.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(70.0f * MagnifYMainWindow));
            CheckBoxParameterMeasureSetMeasureTimeoutEnable.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            CheckBoxParameterMeasureSetMeasureTimeoutEnable.Text = NameCheckBoxParameterMeasureSetMeasureTimeoutEnable;
            CheckBoxParameterMeasureSetMeasureTimeoutEnable.AutoSize = true;
            CheckBoxParameterMeasureSetMeasureTimeoutEnable.Checked = PDAT_M2Parameter.MeasureSetting.MeasureTimeoutEnable;
            CheckBoxParameterMeasureSetMeasureTimeoutEnable.Click += new System.EventHandler(this.CheckBoxParameterMeasureSetMeasureTimeoutEnable_Click);
        }

        private void CheckBoxParameterMeasureSetMeasureTimeoutEnable_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.MeasureSetting.MeasureTimeoutEnable = CheckBoxParameterMeasureSetMeasureTimeoutEnable.Checked;
            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Row at design Y 90, bound to MeasureSetting.SustainPreviousValue.
        /// </summary>
        private void Creat_CheckBoxParameterMeasureSetSustainPreviousValue()
        {
            if (CheckBoxParameterMeasureSetSustainPreviousValue != null)
            {
                CheckBoxParameterMeasureSetSustainPreviousValue.Dispose();
            }
            CheckBoxParameterMeasureSetSustainPreviousValue = new System.Windows.Forms.CheckBox();
            PanelParameterMeasureSet.Controls.Add(CheckBoxParameterMeasureSetSustainPreviousValue);
            CheckBoxParameterMeasureSetSustainPreviousValue.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(90.0f * MagnifYMainWindow));
            CheckBoxParameterMeasureSetSustainPreviousValue.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            CheckBoxParameterMeasureSetSustainPreviousValue.Text = NameCheckBoxParameterMeasureSetSustainPreviousValue;
            CheckBoxParameterMeasureSetSustainPreviousValue.AutoSize = true;
            CheckBoxParameterMeasureSetSustainPreviousValue.Checked = PDAT_M2Parameter.MeasureSetting.SustainPreviousValue;
            CheckBoxParameterMeasureSetSustainPreviousValue.Click += new System.EventHandler(this.CheckBoxParameterMeasureSetSustainPreviousValue_Click);
        }

        private void CheckBoxParameterMeasureSetSustainPreviousValue_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.MeasureSetting.SustainPreviousValue = CheckBoxParameterMeasureSetSustainPreviousValue.Checked;
            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Row at design Y 110, bound to MeasureSetting.DoubleRegistration.
        /// </summary>
        private void Creat_CheckBoxParameterMeasureSetDoubleRegistration()
        {
            if (CheckBoxParameterMeasureSetDoubleRegistration != null)
            {
                CheckBoxParameterMeasureSetDoubleRegistration.Dispose();
            }
            CheckBoxParameterMeasureSetDoubleRegistration = new System.Windows.Forms.CheckBox();
            PanelParameterMeasureSet.Controls.Add(CheckBoxParameterMeasureSetDoubleRegistration);
            CheckBoxParameterMeasureSetDoubleRegistration.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(110.0f * MagnifYMainWindow));
            CheckBoxParameterMeasureSetDoubleRegistration.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            CheckBoxParameterMeasureSetDoubleRegistration.Text = NameCheckBoxParameterMeasureSetDoubleRegistration;
            CheckBoxParameterMeasureSetDoubleRegistration.AutoSize = true;
            CheckBoxParameterMeasureSetDoubleRegistration.Checked = PDAT_M2Parameter.MeasureSetting.DoubleRegistration;
            CheckBoxParameterMeasureSetDoubleRegistration.Click += new System.EventHandler(this.CheckBoxParameterMeasureSetDoubleRegistration_Click);
        }

        private void CheckBoxParameterMeasureSetDoubleRegistration_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.MeasureSetting.DoubleRegistration = CheckBoxParameterMeasureSetDoubleRegistration.Checked;
            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Row at design Y 130, bound to MeasureSetting.StreightToMeasure, with the field name used
        /// as it stands.
        /// </summary>
        private void Creat_CheckBoxParameterMeasureSetStreightToMeasure()
        {
            if (CheckBoxParameterMeasureSetStreightToMeasure != null)
            {
                CheckBoxParameterMeasureSetStreightToMeasure.Dispose();
            }
            CheckBoxParameterMeasureSetStreightToMeasure = new System.Windows.Forms.CheckBox();
            PanelParameterMeasureSet.Controls.Add(CheckBoxParameterMeasureSetStreightToMeasure);
            CheckBoxParameterMeasureSetStreightToMeasure.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(130.0f * MagnifYMainWindow));
            CheckBoxParameterMeasureSetStreightToMeasure.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            CheckBoxParameterMeasureSetStreightToMeasure.Text = NameCheckBoxParameterMeasureSetStreightToMeasure;
            CheckBoxParameterMeasureSetStreightToMeasure.AutoSize = true;
            CheckBoxParameterMeasureSetStreightToMeasure.Checked = PDAT_M2Parameter.MeasureSetting.StreightToMeasure;
            CheckBoxParameterMeasureSetStreightToMeasure.Click += new System.EventHandler(this.CheckBoxParameterMeasureSetStreightToMeasure_Click);
        }

        private void CheckBoxParameterMeasureSetStreightToMeasure_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.MeasureSetting.StreightToMeasure = CheckBoxParameterMeasureSetStreightToMeasure.Checked;
            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Row at design Y 150. Unlike the rows above, this box is not read from or written to
        /// MeasureSetting, and it is created hidden.
        /// </summary>
        private void Creat_CheckBoxParameterMeasureSetNewnetworkCreation()
        {
            if (CheckBoxParameterMeasureSetNewnetworkCreation != null)
            {
                CheckBoxParameterMeasureSetNewnetworkCreation.Dispose();
            }
            CheckBoxParameterMeasureSetNewnetworkCreation = new System.Windows.Forms.CheckBox();
            PanelParameterMeasureSet.Controls.Add(CheckBoxParameterMeasureSetNewnetworkCreation);
            CheckBoxParameterMeasureSetNewnetworkCreation.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(150.0f * MagnifYMainWindow));
            CheckBoxParameterMeasureSetNewnetworkCreation.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            CheckBoxParameterMeasureSetNewnetworkCreation.Text = NameCheckBoxParameterMeasureSetNewnetworkCreation;
            CheckBoxParameterMeasureSetNewnetworkCreation.AutoSize = true;
            // The box always starts unchecked on creation, whatever state the menu item it
            // controls is in.
            CheckBoxParameterMeasureSetNewnetworkCreation.Checked = false;
            CheckBoxParameterMeasureSetNewnetworkCreation.Click += new System.EventHandler(this.CheckBoxParameterMeasureSetNewnetworkCreation_Click);
            // Visible is set last, so the box is already on the panel when it is hidden. It stays
            // hidden until other code shows it.
            CheckBoxParameterMeasureSetNewnetworkCreation.Visible = false;
        }

        /// <summary>
        /// Instead of storing a setting, this shows toolStripMenuItemNewNetworkCreation while the
        /// box is checked and hides it while unchecked. ChangeMade is not touched here.
        /// </summary>
        private void CheckBoxParameterMeasureSetNewnetworkCreation_Click(object sender, System.EventArgs e)
        {
            toolStripMenuItemNewNetworkCreation.Visible = CheckBoxParameterMeasureSetNewnetworkCreation.Checked;
            // Only the checked case calls Dispose_PanelParameter, so unchecking just hides the
            // menu item and leaves the parameter panel in place.
            if (toolStripMenuItemNewNetworkCreation.Visible)
            {
                Dispose_PanelParameter();
            }
        }

        /// <summary>
        /// Last row, at design Y 170 inside the panel's 190-unit height. It starts unchecked and
        /// hidden and is not bound to MeasureSetting.
        /// </summary>
        private void Creat_CheckBoxParameterMeasureSetNewADCCoefSet()
        {
            if (CheckBoxParameterMeasureSetNewADCCoefSet != null)
            {
                CheckBoxParameterMeasureSetNewADCCoefSet.Dispose();
            }
            CheckBoxParameterMeasureSetNewADCCoefSet = new System.Windows.Forms.CheckBox();
            PanelParameterMeasureSet.Controls.Add(CheckBoxParameterMeasureSetNewADCCoefSet);
            CheckBoxParameterMeasureSetNewADCCoefSet.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(170.0f * MagnifYMainWindow));
            CheckBoxParameterMeasureSetNewADCCoefSet.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            CheckBoxParameterMeasureSetNewADCCoefSet.Text = NameCheckBoxParameterMeasureSetNewADCCoefSet;
            CheckBoxParameterMeasureSetNewADCCoefSet.AutoSize = true;
            CheckBoxParameterMeasureSetNewADCCoefSet.Checked = false;
            CheckBoxParameterMeasureSetNewADCCoefSet.Visible = false;
            CheckBoxParameterMeasureSetNewADCCoefSet.Click += new System.EventHandler(this.CheckBoxParameterMeasureSetNewADCCoefSet_Click);
        }

        private void CheckBoxParameterMeasureSetNewADCCoefSet_Click(object sender, System.EventArgs e)
        {
        }
    }
}
