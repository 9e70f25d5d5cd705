/*
 * Builds the strip at the top of remote 0's report that shows the unit's identity and measurement
 * settings, and fills it from PDAT_A2Parameter.DispRemote0. Creat_PanelRemote0GeneralInfo must run
 * after PanelRemote0Report exists and before the other creators, because the button and every
 * label are added to its Controls. Display_PanelRemote0Info only sets Text on the label fields, so
 * it must follow the label creators. Each creator disposes its previous control first, so the set
 * can be rebuilt by calling them again, then refilled by another Display_PanelRemote0Info call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        private void Creat_PanelRemote0GeneralInfo()
        {
            // The panel sits at design y=35 inside the report, spans the full 1286 design width
            // and is 100 high, all scaled by the window factors.
            if (PanelRemote0GeneralInfo != null) { PanelRemote0GeneralInfo.Dispose(); }
            PanelRemote0GeneralInfo = new Panel();
            PanelRemote0Report.Controls.Add(PanelRemote0GeneralInfo);
            PanelRemote0GeneralInfo.Location = new Point((int)(0.0F * MagnifXAnalysisWindow), (int)(35.0F * MagnifYAnalysisWindow));
            PanelRemote0GeneralInfo.Size = new Size((int)(1286.0F * MagnifXAnalysisWindow), (int)(100.0F * MagnifYAnalysisWindow));
            PanelRemote0GeneralInfo.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote0GeneralInfo.BackColor = Color.FromName("LightGray");

            PanelRemote0GeneralInfo.MouseDoubleClick += new MouseEventHandler(PanelRemote0GeneralInfo_MouseDoubleClick);
            PanelRemote0GeneralInfo.MouseUp += new MouseEventHandler(PanelRemote0GeneralInfo_MouseUp);
            PanelRemote0GeneralInfo.MouseMove += new MouseEventHandler(PanelRemote0GeneralInfo_MouseMove);
            PanelRemote0GeneralInfo.MouseDown += new MouseEventHandler(PanelRemote0GeneralInfo_MouseDown);
            PanelRemote0GeneralInfo.MouseHover += new EventHandler(PanelRemote0GeneralInfo_MouseHover);
        }
        private void PanelRemote0GeneralInfo_MouseHover(Object sender, EventArgs e)
        {
        }
        private void PanelRemote0GeneralInfo_MouseDown(Object sender, MouseEventArgs e)
        {
        }
        private void PanelRemote0GeneralInfo_MouseMove(Object sender, MouseEventArgs e)
        {
        }
        private void PanelRemote0GeneralInfo_MouseUp(Object sender, MouseEventArgs e)
        {
        }
        private void PanelRemote0GeneralInfo_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    // A right double-click puts the panel back at the same scaled position
                    // Creat_PanelRemote0GeneralInfo gives it, restoring it if its Location has
                    // been changed.
                    PanelRemote0GeneralInfo.Location = new Point((int)(0.0F * MagnifXAnalysisWindow), (int)(35.0F * MagnifYAnalysisWindow));
                    break;
                case MouseButtons.Left:
                    break;
            }
        }
        private void Creat_ButtonRemote0ViewChange()
        {
            // The Click handler is attached inside this creator, so a rebuilt button is wired
            // again by the same call that makes it.
            if (ButtonRemote0ViewChange != null) { ButtonRemote0ViewChange.Dispose(); }
            ButtonRemote0ViewChange = new Button();
            PanelRemote0GeneralInfo.Controls.Add(ButtonRemote0ViewChange);
            ButtonRemote0ViewChange.Location = new Point((int)(10.0F * MagnifXAnalysisWindow), (int)(10.0F * MagnifYAnalysisWindow));
            ButtonRemote0ViewChange.Size = new Size((int)(80.0F * MagnifXAnalysisWindow), (int)(25.0F * MagnifYAnalysisWindow));
            // The button uses the same scaled 9-point font as the value labels, on a LightGray
            // background like the panel's.
            ButtonRemote0ViewChange.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            ButtonRemote0ViewChange.BackColor = Color.FromName("LightGray");
            ButtonRemote0ViewChange.Text = NameButtonRemoteViewChange;
            ButtonRemote0ViewChange.Click += new EventHandler(ButtonRemote0ViewChange_Click);
        }
        private void ButtonRemote0ViewChange_Click(Object sender, EventArgs e)
        {
        }
        private void Display_PanelRemote0Info()
        {
            // Every assignment here writes through a label field, so running this before the label
            // creators would find no labels. The network address passes element 1 before element
            // 0, so the format string gets the two parts in reverse array order.
            LabelRemote0GeneralNetworkAddress.Text = string.Format(FormatLabelRemoteGeneralNetworkAddress,
                PDAT_A2Parameter.DispRemote0.NetworkAddress[1],
                PDAT_A2Parameter.DispRemote0.NetworkAddress[0]
                );
            // MAC address, measurement method, data status and channel kinds are turned into text
            // by the EnumName_ lookups of PDAT_C2Constant and PDAT_A2Constant before formatting.
            LabelRemote0GeneralMacAddress.Text = string.Format(FormatLabelRemoteGeneralMacAddress,
                PDAT_C2Constant.EnumName_MAC(PDAT_A2Parameter.DispRemote0.MacAddress));
            // Remote name, site, lot number and product name are inserted as they are, each
            // through its own format string.
            LabelRemote0GeneralRemoteName.Text = string.Format(FormatLabelRemoteGeneralRemoteName, PDAT_A2Parameter.DispRemote0.RemoteName);
            LabelRemote0GeneralRemoteSite.Text = string.Format(FormatLabelRemoteGeneralRemoteSite, PDAT_A2Parameter.DispRemote0.RemoteSite);
            LabelRemote0GeneralLotNumber.Text = string.Format(FormatLabelRemoteGeneralLotNumber, PDAT_A2Parameter.DispRemote0.LotNumber);
            LabelRemote0GeneralMethod.Text = string.Format(FormatLabelRemoteGeneralMethod,
                PDAT_C2Constant.EnumName_MeasureConfig(PDAT_A2Parameter.DispRemote0.MeasureConfig));
            LabelRemote0GeneralProductName.Text = string.Format(FormatLabelRemoteGeneralProductName, PDAT_A2Parameter.DispRemote0.ProductName);
            LabelRemote0GeneralDataStatus.Text = string.Format(FormatLabelRemoteGeneralDataStatus,
                PDAT_A2Constant.EnumName_ADCData_Status(PDAT_A2Parameter.DispRemote0.DataStatus));
            // Sampling is treated as milliseconds and split into whole minutes and leftover whole
            // seconds, so 125000 gives 2 and 5. Any part below a second is lost to the integer
            // division.
            LabelRemote0GeneralSampling.Text = string.Format(FormatLabelRemoteGeneralSampling, PDAT_A2Parameter.DispRemote0.Sampling / 60000, (PDAT_A2Parameter.DispRemote0.Sampling % 60000) / 1000);
            // The three preset channel kinds fill the format's three slots in channel order 0, 1,
            // 2.
            LabelRemote0GeneralAssignedChannel.Text = string.Format(FormatLabelRemoteGeneralAssignedChannel,
                PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.PresetChannel.Channel0),
                PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.PresetChannel.Channel1),
                PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.PresetChannel.Channel2));
        }
        private void Creat_LabelRemote0GeneralTitle()
        {
            if (LabelRemote0GeneralTitle != null) { LabelRemote0GeneralTitle.Dispose(); }
            LabelRemote0GeneralTitle = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralTitle);
            LabelRemote0GeneralTitle.Location = new Point((int)(5.0F * MagnifXAnalysisWindow), (int)(6.0F * MagnifYAnalysisWindow));
            // The title uses a bold 10-point font scaled by MagnifFontSize, one step larger than
            // the 9-point value labels.
            LabelRemote0GeneralTitle.Font = new Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            LabelRemote0GeneralTitle.AutoSize = true;
            LabelRemote0GeneralTitle.Text = NameLabelRemoteGeneralTitle;
        }
        private void Creat_LabelRemote0GeneralNetworkAddress()
        {
            if (LabelRemote0GeneralNetworkAddress != null) { LabelRemote0GeneralNetworkAddress.Dispose(); }
            LabelRemote0GeneralNetworkAddress = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralNetworkAddress);
            // First-row value labels share y=10 and step across at design x 100, 220, 390, 560,
            // 720 and 880. They are AutoSize, so a long text can run into the next label's space.
            LabelRemote0GeneralNetworkAddress.Location = new Point((int)(100.0F * MagnifXAnalysisWindow), (int)(10.0F * MagnifYAnalysisWindow));
            LabelRemote0GeneralNetworkAddress.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelRemote0GeneralNetworkAddress.AutoSize = true;
            // BringToFront puts the label at the top of the panel's z-order, above controls added
            // before it.
            LabelRemote0GeneralNetworkAddress.BringToFront();
        }
        private void Creat_LabelRemote0GeneralMacAddress()
        {
            if (LabelRemote0GeneralMacAddress != null) { LabelRemote0GeneralMacAddress.Dispose(); }
            LabelRemote0GeneralMacAddress = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralMacAddress);
            // x=220 leaves 120 design units for the network address before it; at
            // MagnifXAnalysisWindow 1.25 that gap is 150 pixels.
            LabelRemote0GeneralMacAddress.Location = new Point((int)(220.0F * MagnifXAnalysisWindow), (int)(10.0F * MagnifYAnalysisWindow));
            LabelRemote0GeneralMacAddress.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelRemote0GeneralMacAddress.AutoSize = true;
            LabelRemote0GeneralMacAddress.BringToFront();
        }
        private void Creat_LabelRemote0GeneralRemoteName()
        {
            if (LabelRemote0GeneralRemoteName != null) { LabelRemote0GeneralRemoteName.Dispose(); }
            LabelRemote0GeneralRemoteName = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralRemoteName);
            // The remote name gets a wider 170-unit gap after the MAC address text.
            LabelRemote0GeneralRemoteName.Location = new Point((int)(390.0F * MagnifXAnalysisWindow), (int)(10.0F * MagnifYAnalysisWindow));
            LabelRemote0GeneralRemoteName.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelRemote0GeneralRemoteName.AutoSize = true;
            LabelRemote0GeneralRemoteName.BringToFront();
        }
        private void Creat_LabelRemote0GeneralRemoteSite()
        {
            if (LabelRemote0GeneralRemoteSite != null) { LabelRemote0GeneralRemoteSite.Dispose(); }
            LabelRemote0GeneralRemoteSite = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralRemoteSite);
            LabelRemote0GeneralRemoteSite.Location = new Point((int)(560.0F * MagnifXAnalysisWindow), (int)(10.0F * MagnifYAnalysisWindow));
            LabelRemote0GeneralRemoteSite.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelRemote0GeneralRemoteSite.AutoSize = true;
            LabelRemote0GeneralRemoteSite.BringToFront();
        }
        private void Creat_LabelRemote0GeneralLotNumber()
        {
            if (LabelRemote0GeneralLotNumber != null) { LabelRemote0GeneralLotNumber.Dispose(); }
            LabelRemote0GeneralLotNumber = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralLotNumber);
            LabelRemote0GeneralLotNumber.Location = new Point((int)(720.0F * MagnifXAnalysisWindow), (int)(10.0F * MagnifYAnalysisWindow));
            LabelRemote0GeneralLotNumber.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelRemote0GeneralLotNumber.AutoSize = true;
            LabelRemote0GeneralLotNumber.BringToFront();
        }
        private void Creat_LabelRemote0GeneralMethod()
        {
            if (LabelRemote0GeneralMethod != null) { LabelRemote0GeneralMethod.Dispose(); }
            LabelRemote0GeneralMethod = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralMethod);
            LabelRemote0GeneralMethod.Location = new Point((int)(880.0F * MagnifXAnalysisWindow), (int)(10.0F * MagnifYAnalysisWindow));
            LabelRemote0GeneralMethod.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelRemote0GeneralMethod.AutoSize = true;
            LabelRemote0GeneralMethod.BringToFront();
        }
        private void Creat_LabelRemote0GeneralProductName()
        {
            if (LabelRemote0GeneralProductName != null) { LabelRemote0GeneralProductName.Dispose(); }
            LabelRemote0GeneralProductName = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralProductName);
            // The second row at y=35 starts here at x=10 and continues at 180 and 340.
            LabelRemote0GeneralProductName.Location = new Point((int)(10.0F * MagnifXAnalysisWindow), (int)(35.0F * MagnifYAnalysisWindow));
            LabelRemote0GeneralProductName.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelRemote0GeneralProductName.AutoSize = true;
            LabelRemote0GeneralProductName.BringToFront();
        }
        private void Creat_LabelRemote0GeneralDataStatus()
        {
            if (LabelRemote0GeneralDataStatus != null) { LabelRemote0GeneralDataStatus.Dispose(); }
            LabelRemote0GeneralDataStatus = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralDataStatus);
            LabelRemote0GeneralDataStatus.Location = new Point((int)(180.0F * MagnifXAnalysisWindow), (int)(35.0F * MagnifYAnalysisWindow));
            LabelRemote0GeneralDataStatus.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelRemote0GeneralDataStatus.AutoSize = true;
            LabelRemote0GeneralDataStatus.BringToFront();
        }
        private void Creat_LabelRemote0GeneralSampling()
        {
            if (LabelRemote0GeneralSampling != null) { LabelRemote0GeneralSampling.Dispose(); }
            LabelRemote0GeneralSampling = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralSampling);
            // The sampling label at x=340 is the last one on the second row.
            LabelRemote0GeneralSampling.Location = new Point((int)(340.0F * MagnifXAnalysisWindow), (int)(35.0F * MagnifYAnalysisWindow));
            LabelRemote0GeneralSampling.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelRemote0GeneralSampling.AutoSize = true;
            LabelRemote0GeneralSampling.BringToFront();
        }
        private void Creat_LabelRemote0GeneralAssignedChannel()
        {
            if (LabelRemote0GeneralAssignedChannel != null) { LabelRemote0GeneralAssignedChannel.Dispose(); }
            LabelRemote0GeneralAssignedChannel = new Label();
            PanelRemote0GeneralInfo.Controls.Add(LabelRemote0GeneralAssignedChannel);
            // The assigned-channel line sits alone on a third row at y=65, and it is the only
            // value label here created without a BringToFront call.
            LabelRemote0GeneralAssignedChannel.Location = new Point((int)(10.0F * MagnifXAnalysisWindow), (int)(65.0F * MagnifYAnalysisWindow));
            LabelRemote0GeneralAssignedChannel.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelRemote0GeneralAssignedChannel.AutoSize = true;
        }
    }
}
