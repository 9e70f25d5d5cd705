/*
 * Builds the read-only labels and the fetch button of the radio-settings sub-panel,
 * PanelParameterRadioSet. Each label fills a Format… template from a field of
 * PDAT_M2Parameter.RadioSetting. The button's handler calls BaseCommand.Get_BaseParam and then
 * rewrites every radio label from RadioSetting. It finally calls
 * PDAT_M2FileSystem.RadioSetting_File(false). Labels are placed in a column 20 design units apart,
 * scaled by the main-window magnification factors.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using PDAT_Common_Model2;


namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates the protocol-mode row at design Y 110, the first of the label rows in this file.
        /// The rows continue in steps of 20 down to 290.
        /// </summary>
        private void Creat_LabelParameterRadioSetProtocolMode()
        {
            // Disposing the old label removes it from PanelParameterRadioSet, so calling this
            // again replaces the row instead of stacking a second label.
            if (LabelParameterRadioSetProtocolMode != null)
            {
                LabelParameterRadioSetProtocolMode.Dispose();
            }
            LabelParameterRadioSetProtocolMode = new System.Windows.Forms.Label();
            // The label is added to PanelParameterRadioSet, which must already exist before any
            // creator in this file runs.
            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetProtocolMode);
            LabelParameterRadioSetProtocolMode.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(110.0f * MagnifYMainWindow));
            LabelParameterRadioSetProtocolMode.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            LabelParameterRadioSetProtocolMode.AutoSize = true;
            // The text is fixed when the label is created. It changes only when this method runs
            // again or when the fetch button's handler rewrites it.
            LabelParameterRadioSetProtocolMode.Text = string.Format(FormatLabelParameterRadioSetProtocolMode, PDAT_M2Parameter.RadioSetting.ProtocolMode.ToString());
        }
        private void Creat_LabelParameterRadioSetSerialRate()
        {
            if (LabelParameterRadioSetSerialRate != null)
            {
                LabelParameterRadioSetSerialRate.Dispose();
            }
            LabelParameterRadioSetSerialRate = new System.Windows.Forms.Label();
            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetSerialRate);
            LabelParameterRadioSetSerialRate.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(130.0f * MagnifYMainWindow));
            LabelParameterRadioSetSerialRate.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            LabelParameterRadioSetSerialRate.AutoSize = true;
            LabelParameterRadioSetSerialRate.Text = string.Format(FormatLabelParameterRadioSetSerialRate, PDAT_M2Parameter.RadioSetting.SerialRate.ToString());
        }
        /// <summary>
        /// Row at design Y 150 showing the current PAN ID from the two-element CurrentPANID field.
        /// </summary>
        private void Creat_LabelParameterRadioSetCurrentPANID()
        {
            if (LabelParameterRadioSetCurrentPANID != null)
            {
                LabelParameterRadioSetCurrentPANID.Dispose();
            }
            LabelParameterRadioSetCurrentPANID = new System.Windows.Forms.Label();
            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetCurrentPANID);
            LabelParameterRadioSetCurrentPANID.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(150.0f * MagnifYMainWindow));
            LabelParameterRadioSetCurrentPANID.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            LabelParameterRadioSetCurrentPANID.AutoSize = true;
            // Element 1 is passed before element 0, so the template's first placeholder gets the
            // second stored element. CurrentPANID needs at least two elements, or indexing throws.
            LabelParameterRadioSetCurrentPANID.Text = string.Format(FormatLabelParameterRadioSetCurrentPANID, PDAT_M2Parameter.RadioSetting.CurrentPANID[1], PDAT_M2Parameter.RadioSetting.CurrentPANID[0]);
        }
        private void Creat_LabelParameterRadioSetInitialChannel()
        {
            if (LabelParameterRadioSetInitialChannel != null)
            {
                LabelParameterRadioSetInitialChannel.Dispose();
            }
            LabelParameterRadioSetInitialChannel = new System.Windows.Forms.Label();
            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetInitialChannel);
            LabelParameterRadioSetInitialChannel.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(170.0f * MagnifYMainWindow));
            LabelParameterRadioSetInitialChannel.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            LabelParameterRadioSetInitialChannel.AutoSize = true;
            LabelParameterRadioSetInitialChannel.Text = string.Format(FormatLabelParameterRadioSetInitialChannel, PDAT_M2Parameter.RadioSetting.InitialChannel.ToString());
        }
        private void Creat_LabelParameterRadioSetBaseTXPower()
        {
            if (LabelParameterRadioSetBaseTXPower != null)
            {
                LabelParameterRadioSetBaseTXPower.Dispose();
            }
            LabelParameterRadioSetBaseTXPower = new System.Windows.Forms.Label();
            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetBaseTXPower);
            LabelParameterRadioSetBaseTXPower.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(190.0f * MagnifYMainWindow));
            LabelParameterRadioSetBaseTXPower.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            LabelParameterRadioSetBaseTXPower.AutoSize = true;
            // BaseTXPower is passed without ToString, so string.Format applies the template's own
            // format specifier to it, if the template has one.
            LabelParameterRadioSetBaseTXPower.Text = string.Format(FormatLabelParameterRadioSetBaseTXPower, PDAT_M2Parameter.RadioSetting.BaseTXPower);
        }
        private void Creat_LabelParameterRadioSetInitialPANID()
        {
            if (LabelParameterRadioSetInitialPANID != null)
            {
                LabelParameterRadioSetInitialPANID.Dispose();
            }
            LabelParameterRadioSetInitialPANID = new System.Windows.Forms.Label();
            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetInitialPANID);
            LabelParameterRadioSetInitialPANID.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(210.0f * MagnifYMainWindow));
            LabelParameterRadioSetInitialPANID.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            LabelParameterRadioSetInitialPANID.AutoSize = true;
            // Same order as the current PAN ID: InitialPANID[1] fills the first placeholder and
            // InitialPANID[0] the second.
            LabelParameterRadioSetInitialPANID.Text = string.Format(FormatLabelParameterRadioSetInitialPANID, PDAT_M2Parameter.RadioSetting.InitialPANID[1], PDAT_M2Parameter.RadioSetting.InitialPANID[0]);
        }
        private void Creat_LabelParameterRadioSetLink_Status()
        {
            if (LabelParameterRadioSetLink_Status != null)
            {
                LabelParameterRadioSetLink_Status.Dispose();
            }
            LabelParameterRadioSetLink_Status = new System.Windows.Forms.Label();
            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetLink_Status);
            LabelParameterRadioSetLink_Status.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(230.0f * MagnifYMainWindow));
            LabelParameterRadioSetLink_Status.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            LabelParameterRadioSetLink_Status.AutoSize = true;
            LabelParameterRadioSetLink_Status.Text = string.Format(FormatLabelParameterRadioSetLink_Status, PDAT_M2Parameter.RadioSetting.Link_Status);
        }
        private void Creat_LabelParameterRadioSetSerialParam()
        {
            if (LabelParameterRadioSetSerialParam != null)
            {
                LabelParameterRadioSetSerialParam.Dispose();
            }
            LabelParameterRadioSetSerialParam = new System.Windows.Forms.Label();
            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetSerialParam);
            LabelParameterRadioSetSerialParam.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(250.0f * MagnifYMainWindow));
            LabelParameterRadioSetSerialParam.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            LabelParameterRadioSetSerialParam.AutoSize = true;
            LabelParameterRadioSetSerialParam.Text = string.Format(FormatLabelParameterRadioSetSerialParam, PDAT_M2Parameter.RadioSetting.SerialParam);
        }
        private void Creat_LabelParameterRadioSetHardwareVesion()
        {
            if (LabelParameterRadioSetHardwareVesion != null)
            {
                LabelParameterRadioSetHardwareVesion.Dispose();
            }
            LabelParameterRadioSetHardwareVesion = new System.Windows.Forms.Label();
            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetHardwareVesion);
            LabelParameterRadioSetHardwareVesion.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(270.0f * MagnifYMainWindow));
            LabelParameterRadioSetHardwareVesion.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            LabelParameterRadioSetHardwareVesion.AutoSize = true;
            LabelParameterRadioSetHardwareVesion.Text = string.Format(FormatLabelParameterRadioSetHardwareVesion, PDAT_M2Parameter.RadioSetting.HardwareVesion);
        }
        private void Creat_LabelParameterRadioSetFirmwareVersion()
        {
            if (LabelParameterRadioSetFirmwareVersion != null)
            {
                LabelParameterRadioSetFirmwareVersion.Dispose();
            }
            LabelParameterRadioSetFirmwareVersion = new System.Windows.Forms.Label();
            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetFirmwareVersion);
            LabelParameterRadioSetFirmwareVersion.Location = new System.Drawing.Point((int)(10.0f * MagnifXMainWindow), (int)(290.0f * MagnifYMainWindow));
            LabelParameterRadioSetFirmwareVersion.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            LabelParameterRadioSetFirmwareVersion.AutoSize = true;
            LabelParameterRadioSetFirmwareVersion.Text = string.Format(FormatLabelParameterRadioSetFirmwareVersion, PDAT_M2Parameter.RadioSetting.FirmwareVersion);
        }
        /// <summary>
        /// The button sits at design X 240, Y 285, on the same line as the firmware-version row at
        /// Y 290, and is 75 by 25 design units.
        /// </summary>
        private void Creat_ButtonParameterRadioSetGetBase()
        {
            if (ButtonParameterRadioSetGetBase != null)
            {
                ButtonParameterRadioSetGetBase.Dispose();
            }
            ButtonParameterRadioSetGetBase = new System.Windows.Forms.Button();
            PanelParameterRadioSet.Controls.Add(ButtonParameterRadioSetGetBase);
            ButtonParameterRadioSetGetBase.Location = new System.Drawing.Point((int)(240.0f * MagnifXMainWindow), (int)(285.0f * MagnifYMainWindow));
            // The height uses the integer 25 in place of 25.0f. It is promoted to float in the
            // multiplication, so the result is the same.
            ButtonParameterRadioSetGetBase.Size = new System.Drawing.Size((int)(75.0f * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ButtonParameterRadioSetGetBase.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            ButtonParameterRadioSetGetBase.FlatStyle = FlatStyle.Flat;
            ButtonParameterRadioSetGetBase.FlatAppearance.BorderSize = 2;
            // Color.FromName resolves the known color name to a Color used for the 2-pixel flat
            // border.
            ButtonParameterRadioSetGetBase.FlatAppearance.BorderColor = Color.FromName("Green");
            ButtonParameterRadioSetGetBase.Text = "取得";
            ButtonParameterRadioSetGetBase.Click += new System.EventHandler(this.ButtonParameterRadioSetGetBase_Click);
        }

        /// <summary>
        /// Fetches base parameters and refreshes the radio labels in order. Get_BaseParam is called
        /// first, so every label shows what RadioSetting holds once that call returns.
        /// </summary>
        private void ButtonParameterRadioSetGetBase_Click(object sender, System.EventArgs e)
        {
            BaseCommand.Get_BaseParam();

            // The handler writes to fourteen label fields, including four created outside this
            // file. All of them must exist before the button is clicked, or the first missing one
            // throws a NullReferenceException and the save step below is never reached.
            LabelParameterRadioSetBaseMACAddress.Text = string.Format(FormatLabelParameterRadioSetBaseMACAddress, PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.RadioSetting.BaseMACAddress));
            LabelParameterRadioSetBaseName.Text = string.Format(FormatLabelParameterRadioSetBaseName, PDAT_M2Parameter.RadioSetting.BaseName);
            LabelParameterRadioSetCurrentChannel.Text = string.Format(FormatLabelParameterRadioSetCurrentChannel, PDAT_M2Parameter.RadioSetting.CurrentChannel.ToString());
            LabelParameterRadioSetDeviceMode.Text = string.Format(FormatLabelParameterRadioSetDeviceMode, PDAT_M2Parameter.RadioSetting.DeviceMode.ToString());
            LabelParameterRadioSetProtocolMode.Text = string.Format(FormatLabelParameterRadioSetProtocolMode, PDAT_M2Parameter.RadioSetting.ProtocolMode.ToString());
            LabelParameterRadioSetSerialRate.Text = string.Format(FormatLabelParameterRadioSetSerialRate, PDAT_M2Parameter.RadioSetting.SerialRate.ToString());
            // The PAN ID rows repeat the creators' element order, [1] then [0], so a refreshed
            // label reads the same way as a newly created one.
            LabelParameterRadioSetCurrentPANID.Text = string.Format(FormatLabelParameterRadioSetCurrentPANID, PDAT_M2Parameter.RadioSetting.CurrentPANID[1], PDAT_M2Parameter.RadioSetting.CurrentPANID[0]);
            LabelParameterRadioSetInitialChannel.Text = string.Format(FormatLabelParameterRadioSetInitialChannel, PDAT_M2Parameter.RadioSetting.InitialChannel.ToString());
            LabelParameterRadioSetBaseTXPower.Text = string.Format(FormatLabelParameterRadioSetBaseTXPower, PDAT_M2Parameter.RadioSetting.BaseTXPower);
            LabelParameterRadioSetInitialPANID.Text = string.Format(FormatLabelParameterRadioSetInitialPANID, PDAT_M2Parameter.RadioSetting.InitialPANID[1], PDAT_M2Parameter.RadioSetting.InitialPANID[0]);
            LabelParameterRadioSetLink_Status.Text = string.Format(FormatLabelParameterRadioSetLink_Status, PDAT_M2Parameter.RadioSetting.Link_Status);
            LabelParameterRadioSetSerialParam.Text = string.Format(FormatLabelParameterRadioSetSerialParam, PDAT_M2Parameter.RadioSetting.SerialParam);
            LabelParameterRadioSetHardwareVesion.Text = string.Format(FormatLabelParameterRadioSetHardwareVesion, PDAT_M2Parameter.RadioSetting.HardwareVesion);
            LabelParameterRadioSetFirmwareVersion.Text = string.Format(FormatLabelParameterRadioSetFirmwareVersion, PDAT_M2Parameter.RadioSetting.FirmwareVersion);
            // The save call runs only after every label has been updated, so an exception in any
            // label update skips it.
            PDAT_M2FileSystem.RadioSetting_File(false);
        }
    }
}
