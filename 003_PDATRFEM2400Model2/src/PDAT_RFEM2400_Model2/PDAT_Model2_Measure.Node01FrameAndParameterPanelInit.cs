/*
 * Builds and tears down the parameter screen of the measurement form, and creates the per-node
 * panels of the main tabs together with the labels, page button, draggable note panel and graph
 * box of node 01. Init_PanelParameter switches the main menu to parameter mode and fetches base
 * parameters, then creates each group panel followed by its controls; Dispose_PanelParameter
 * releases those controls and puts the menu back in free-operation mode. Every Creat_ method here
 * disposes any control already held in its field before building a new one, so a repeated call
 * replaces the control instead of stacking a duplicate. Positions and sizes are design coordinates
 * multiplied by MagnifXMainWindow and MagnifYMainWindow, and node-01 controls read their data from
 * PDAT_M2Parameter.Remote[1].
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LPR2430ERAV2;

using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        #region Operation Parameter Folder
        /// <summary>
        /// Entry point for the parameter screen; pair every call with Dispose_PanelParameter, which
        /// switches the menu back and releases what is created here.
        /// </summary>
        private void Init_PanelParameter()
        {
            // The menu is switched before any control exists, so the menu strip already reflects
            // parameter mode while the screen is being built.
            Set_MenuStripMain(PDAT_M2Constant.MainMode_Type.Parameter);

            // Base parameters are requested before any creator runs, so whatever this call loads
            // is already in place when the controls below are built.
            BaseCommand.Get_BaseParam();

            // The outer panel and its title come first; each group below likewise creates its
            // panel and title before the controls listed after them.
            Creat_PanelParameter();
            Creat_LabelParameterTitle();

            // Fifteen radio buttons, named 2405 to 2475 in steps of 5; as WinForms radio buttons
            // in one container they allow a single selection at a time.
            Creat_PanelParameterFrequency();
            Creat_LabelParameterFrequencyTitle();
            Creat_RadioButtonParameterFrequency2405();
            Creat_RadioButtonParameterFrequency2410();
            Creat_RadioButtonParameterFrequency2415();
            Creat_RadioButtonParameterFrequency2420();
            Creat_RadioButtonParameterFrequency2425();
            Creat_RadioButtonParameterFrequency2430();
            Creat_RadioButtonParameterFrequency2435();
            Creat_RadioButtonParameterFrequency2440();
            Creat_RadioButtonParameterFrequency2445();
            Creat_RadioButtonParameterFrequency2450();
            Creat_RadioButtonParameterFrequency2455();
            Creat_RadioButtonParameterFrequency2460();
            Creat_RadioButtonParameterFrequency2465();
            Creat_RadioButtonParameterFrequency2470();
            Creat_RadioButtonParameterFrequency2475();
            // Initialization, get and set buttons follow the fifteen choices, so any layout change
            // to the choices must keep room for these three.
            Creat_ButtonParameterFrequencyInitialization();
            Creat_ButtonParameterFrequencyGetFrequency();
            Creat_ButtonParameterFrequencySetFrequency();

            // The channel group uses check boxes with the same fifteen names as the frequency
            // group, so any number of them can be ticked at once, unlike the radio buttons above.
            Creat_PanelParameterChannel();
            Creat_LabelParameterChannelTitle();
            Creat_CheckBoxParameterChannel2405();
            Creat_CheckBoxParameterChannel2410();
            Creat_CheckBoxParameterChannel2415();
            Creat_CheckBoxParameterChannel2420();
            Creat_CheckBoxParameterChannel2425();
            Creat_CheckBoxParameterChannel2430();
            Creat_CheckBoxParameterChannel2435();
            Creat_CheckBoxParameterChannel2440();
            Creat_CheckBoxParameterChannel2445();
            Creat_CheckBoxParameterChannel2450();
            Creat_CheckBoxParameterChannel2455();
            Creat_CheckBoxParameterChannel2460();
            Creat_CheckBoxParameterChannel2465();
            Creat_CheckBoxParameterChannel2470();
            Creat_CheckBoxParameterChannel2475();

            Creat_ButtonParameterChannelGetChannel();
            Creat_ButtonParameterChannelSetChannel();

            // The radio-set group shows fourteen labels after its title and a single button; it
            // has no inputs of its own.
            Creat_PanelParameterRadioSet();
            Creat_LabelParameterRadioSetTitle();
            Creat_LabelParameterRadioSetBaseMACAddress();
            Creat_LabelParameterRadioSetBaseName();
            Creat_LabelParameterRadioSetCurrentChannel();
            Creat_LabelParameterRadioSetDeviceMode();
            Creat_LabelParameterRadioSetProtocolMode();
            Creat_LabelParameterRadioSetSerialRate();
            Creat_LabelParameterRadioSetCurrentPANID();
            Creat_LabelParameterRadioSetInitialChannel();
            Creat_LabelParameterRadioSetBaseTXPower();
            Creat_LabelParameterRadioSetInitialPANID();
            Creat_LabelParameterRadioSetLink_Status();
            Creat_LabelParameterRadioSetSerialParam();
            Creat_LabelParameterRadioSetHardwareVesion();
            Creat_LabelParameterRadioSetFirmwareVersion();

            Creat_ButtonParameterRadioSetGetBase();

            // Measurement settings are eight independent check boxes under one title.
            Creat_PanelParameterMeasureSet();
            Creat_LabelParameterMeasureSetTitle();

            Creat_CheckBoxParameterMeasureSetMessageTipDisp();
            Creat_CheckBoxParameterMeasureSetDoAverage();
            Creat_CheckBoxParameterMeasureSetMeasureTimeoutEnable();
            Creat_CheckBoxParameterMeasureSetSustainPreviousValue();
            Creat_CheckBoxParameterMeasureSetDoubleRegistration();
            Creat_CheckBoxParameterMeasureSetStreightToMeasure();
            Creat_CheckBoxParameterMeasureSetNewnetworkCreation();
            Creat_CheckBoxParameterMeasureSetNewADCCoefSet();

            // The alarm group mixes check boxes, two labels, a node-select combo box and a reset
            // button; creation order here sets the order in which these controls are built.
            Creat_PanelParameterAlarmSet();
            Creat_LabelParameterAlarmSetTitle();

            Creat_CheckBoxParameterAlarmSetDoAlarm();
            Creat_CheckBoxParameterAlarmSetLargeAlarm();
            Creat_CheckBoxParameterAlarmSetNodeAlarm();
            Creat_CheckBoxParameterAlarmSetStartAlarm();
            Creat_CheckBoxParameterAlarmSetMaintAlarm();
            Creat_LabelParameterAlarmSetMaintAlarmLength();
            Creat_CheckBoxParameterAlarmSetMasterBeeper();
            Creat_LabelParameterAlarmSetMasterBeeper();
            Creat_comboBoxParameterAlarmSetBeeperNodeSelect();
            Creat_CheckBoxParameterAlarmSetAlarmKeepOn();
            Creat_ButtonParameterAlarmSetResetAlarmCondition();

            // The manager group is created last and holds a single check box.
            Creat_PanelParameterManagerSet();
            Creat_CheckBoxParameterManagerSet();
        }

        /// <summary>
        /// Releases the parameter screen; every field is null-checked, so this can run even when
        /// Init_PanelParameter never ran or stopped partway.
        /// </summary>
        private void Dispose_PanelParameter()
        {
            // The outer panel goes first, then each group panel followed by its own controls, in
            // the same order they were created.
            if (PanelParameter != null) { PanelParameter.Dispose(); }

            if (LabelParameterTitle != null) { LabelParameterTitle.Dispose(); }

            if (PanelParameterFrequency != null) { PanelParameterFrequency.Dispose(); }

            if (LabelParameterFrequencyTitle != null) { LabelParameterFrequencyTitle.Dispose(); }
            if (RadioButtonParameterFrequency2405 != null) { RadioButtonParameterFrequency2405.Dispose(); }
            if (RadioButtonParameterFrequency2410 != null) { RadioButtonParameterFrequency2410.Dispose(); }
            if (RadioButtonParameterFrequency2415 != null) { RadioButtonParameterFrequency2415.Dispose(); }
            if (RadioButtonParameterFrequency2420 != null) { RadioButtonParameterFrequency2420.Dispose(); }
            if (RadioButtonParameterFrequency2425 != null) { RadioButtonParameterFrequency2425.Dispose(); }
            if (RadioButtonParameterFrequency2430 != null) { RadioButtonParameterFrequency2430.Dispose(); }
            if (RadioButtonParameterFrequency2435 != null) { RadioButtonParameterFrequency2435.Dispose(); }
            if (RadioButtonParameterFrequency2440 != null) { RadioButtonParameterFrequency2440.Dispose(); }
            if (RadioButtonParameterFrequency2445 != null) { RadioButtonParameterFrequency2445.Dispose(); }
            if (RadioButtonParameterFrequency2450 != null) { RadioButtonParameterFrequency2450.Dispose(); }
            if (RadioButtonParameterFrequency2455 != null) { RadioButtonParameterFrequency2455.Dispose(); }
            if (RadioButtonParameterFrequency2460 != null) { RadioButtonParameterFrequency2460.Dispose(); }
            if (RadioButtonParameterFrequency2465 != null) { RadioButtonParameterFrequency2465.Dispose(); }
            if (RadioButtonParameterFrequency2470 != null) { RadioButtonParameterFrequency2470.Dispose(); }
            if (RadioButtonParameterFrequency2475 != null) { RadioButtonParameterFrequency2475.Dispose(); }
            if (ButtonParameterFrequencyInitialization != null) { ButtonParameterFrequencyInitialization.Dispose(); }
            if (ButtonParameterFrequencyGetFrequency != null) { ButtonParameterFrequencyGetFrequency.Dispose(); }
            if (ButtonParameterFrequencySetFrequency != null) { ButtonParameterFrequencySetFrequency.Dispose(); }

            if (PanelParameterChannel != null) { PanelParameterChannel.Dispose(); }
            if (LabelParameterChannelTitle != null) { LabelParameterChannelTitle.Dispose(); }
            if (CheckBoxParameterChannel2405 != null) { CheckBoxParameterChannel2405.Dispose(); }
            if (CheckBoxParameterChannel2410 != null) { CheckBoxParameterChannel2410.Dispose(); }
            if (CheckBoxParameterChannel2415 != null) { CheckBoxParameterChannel2415.Dispose(); }
            if (CheckBoxParameterChannel2420 != null) { CheckBoxParameterChannel2420.Dispose(); }
            if (CheckBoxParameterChannel2425 != null) { CheckBoxParameterChannel2425.Dispose(); }
            if (CheckBoxParameterChannel2430 != null) { CheckBoxParameterChannel2430.Dispose(); }
            if (CheckBoxParameterChannel2435 != null) { CheckBoxParameterChannel2435.Dispose(); }
            if (CheckBoxParameterChannel2440 != null) { CheckBoxParameterChannel2440.Dispose(); }
            if (CheckBoxParameterChannel2445 != null) { CheckBoxParameterChannel2445.Dispose(); }
            if (CheckBoxParameterChannel2450 != null) { CheckBoxParameterChannel2450.Dispose(); }
            if (CheckBoxParameterChannel2455 != null) { CheckBoxParameterChannel2455.Dispose(); }
            if (CheckBoxParameterChannel2460 != null) { CheckBoxParameterChannel2460.Dispose(); }
            if (CheckBoxParameterChannel2465 != null) { CheckBoxParameterChannel2465.Dispose(); }
            if (CheckBoxParameterChannel2470 != null) { CheckBoxParameterChannel2470.Dispose(); }
            if (CheckBoxParameterChannel2475 != null) { CheckBoxParameterChannel2475.Dispose(); }
            if (ButtonParameterChannelGetChannel != null) { ButtonParameterChannelGetChannel.Dispose(); }
            if (ButtonParameterChannelSetChannel != null) { ButtonParameterChannelSetChannel.Dispose(); }

            if (PanelParameterRadioSet != null) { PanelParameterRadioSet.Dispose(); }
            if (LabelParameterRadioSetTitle != null) { LabelParameterRadioSetTitle.Dispose(); }
            if (LabelParameterRadioSetBaseMACAddress != null) { LabelParameterRadioSetBaseMACAddress.Dispose(); }
            if (LabelParameterRadioSetBaseName != null) { LabelParameterRadioSetBaseName.Dispose(); }
            if (LabelParameterRadioSetCurrentChannel != null) { LabelParameterRadioSetCurrentChannel.Dispose(); }
            if (LabelParameterRadioSetDeviceMode != null) { LabelParameterRadioSetDeviceMode.Dispose(); }
            if (LabelParameterRadioSetProtocolMode != null) { LabelParameterRadioSetProtocolMode.Dispose(); }
            if (LabelParameterRadioSetSerialRate != null) { LabelParameterRadioSetSerialRate.Dispose(); }
            if (LabelParameterRadioSetCurrentPANID != null) { LabelParameterRadioSetCurrentPANID.Dispose(); }
            if (LabelParameterRadioSetInitialChannel != null) { LabelParameterRadioSetInitialChannel.Dispose(); }
            if (LabelParameterRadioSetBaseTXPower != null) { LabelParameterRadioSetBaseTXPower.Dispose(); }
            if (LabelParameterRadioSetInitialPANID != null) { LabelParameterRadioSetInitialPANID.Dispose(); }
            if (LabelParameterRadioSetLink_Status != null) { LabelParameterRadioSetLink_Status.Dispose(); }
            if (LabelParameterRadioSetSerialParam != null) { LabelParameterRadioSetSerialParam.Dispose(); }
            if (LabelParameterRadioSetHardwareVesion != null) { LabelParameterRadioSetHardwareVesion.Dispose(); }
            if (LabelParameterRadioSetFirmwareVersion != null) { LabelParameterRadioSetFirmwareVersion.Dispose(); }

            if (ButtonParameterRadioSetGetBase != null) { ButtonParameterRadioSetGetBase.Dispose(); }

            if (PanelParameterMeasureSet != null) { PanelParameterMeasureSet.Dispose(); }
            if (LabelParameterMeasureSetTitle != null) { LabelParameterMeasureSetTitle.Dispose(); }
            if (CheckBoxParameterMeasureSetMessageTipDisp != null) { CheckBoxParameterMeasureSetMessageTipDisp.Dispose(); }
            if (CheckBoxParameterMeasureSetDoAverage != null) { CheckBoxParameterMeasureSetDoAverage.Dispose(); }
            if (CheckBoxParameterMeasureSetMeasureTimeoutEnable != null) { CheckBoxParameterMeasureSetMeasureTimeoutEnable.Dispose(); }
            if (CheckBoxParameterMeasureSetSustainPreviousValue != null) { CheckBoxParameterMeasureSetSustainPreviousValue.Dispose(); }
            if (CheckBoxParameterMeasureSetDoubleRegistration != null) { CheckBoxParameterMeasureSetDoubleRegistration.Dispose(); }
            if (CheckBoxParameterMeasureSetStreightToMeasure != null) { CheckBoxParameterMeasureSetStreightToMeasure.Dispose(); }
            if (CheckBoxParameterMeasureSetNewnetworkCreation != null) { CheckBoxParameterMeasureSetNewnetworkCreation.Dispose(); }
            if (CheckBoxParameterMeasureSetNewADCCoefSet != null) { CheckBoxParameterMeasureSetNewADCCoefSet.Dispose(); }

            if (PanelParameterAlarmSet != null) { PanelParameterAlarmSet.Dispose(); }
            if (LabelParameterAlarmSetTitle != null) { LabelParameterAlarmSetTitle.Dispose(); }
            if (CheckBoxParameterAlarmSetDoAlarm != null) { CheckBoxParameterAlarmSetDoAlarm.Dispose(); }
            if (CheckBoxParameterAlarmSetLargeAlarm != null) { CheckBoxParameterAlarmSetLargeAlarm.Dispose(); }
            if (CheckBoxParameterAlarmSetNodeAlarm != null) { CheckBoxParameterAlarmSetNodeAlarm.Dispose(); }
            if (CheckBoxParameterAlarmSetStartAlarm != null) { CheckBoxParameterAlarmSetStartAlarm.Dispose(); }
            if (CheckBoxParameterAlarmSetMaintAlarm != null) { CheckBoxParameterAlarmSetMaintAlarm.Dispose(); }
            if (LabelParameterAlarmSetMaintAlarmLength != null) { LabelParameterAlarmSetMaintAlarmLength.Dispose(); }
            if (comboBoxParameterAlarmSetMaintAlarmLength != null) { comboBoxParameterAlarmSetMaintAlarmLength.Dispose(); }
            if (CheckBoxParameterAlarmSetMasterBeeper != null) { CheckBoxParameterAlarmSetMasterBeeper.Dispose(); }
            if (LabelParameterAlarmSetMasterBeeper != null) { LabelParameterAlarmSetMasterBeeper.Dispose(); }
            if (comboBoxParameterAlarmSetBeeperNodeSelect != null) { comboBoxParameterAlarmSetBeeperNodeSelect.Dispose(); }
            if (CheckBoxParameterAlarmSetAlarmKeepOn != null) { CheckBoxParameterAlarmSetAlarmKeepOn.Dispose(); }
            if (ButtonParameterAlarmSetResetAlarmCondition != null) { ButtonParameterAlarmSetResetAlarmCondition.Dispose(); }

            // The manager group is released last, matching its creation order.
            if (PanelParameterManagerSet != null) { PanelParameterManagerSet.Dispose(); }
            if (CheckBoxParameterManagerSet != null) { CheckBoxParameterManagerSet.Dispose(); }

            // The menu goes back to free-operation mode only after all controls have been
            // released.
            Set_MenuStripMain(PDAT_M2Constant.MainMode_Type.FreeOperation);
        }
        #endregion

        #region Main Form Remote 04
        /// <summary>
        /// Node 04's frame sits alone on the second main tab at the top-left corner; the other
        /// three node frames share the first tab.
        /// </summary>
        private void Creat_PanelNode04()
        {
            if (PanelNode04 != null) PanelNode04.Dispose();
            PanelNode04 = new Panel();
            TabPageMainPage1.Controls.Add(PanelNode04);
            // Design values are scaled and truncated; with MagnifXMainWindow at 1.5 the width 633
            // becomes (int)949.5 = 949 pixels.
            PanelNode04.Location = new Point((int)(1.0F * MagnifXMainWindow), (int)(1.0F * MagnifYMainWindow));
            PanelNode04.Size = new Size((int)(633.0F * MagnifXMainWindow), (int)(318.0F * MagnifYMainWindow));
            PanelNode04.BorderStyle = BorderStyle.FixedSingle;
        }
        private void Init_PanelNode04()
        {
            Creat_PanelNode04();
        }
        private void Dispose_PanelNode04()
        {
        }
        #endregion

        #region Main Form Remote 03
        /// <summary>
        /// Node 03 takes the bottom-right cell of the first tab; 635 = 1 + 633 + 1, leaving a
        /// one-unit gap after node 01's column, and 320 = 1 + 318 + 1 does the same vertically.
        /// </summary>
        private void Creat_PanelNode03()
        {
            if (PanelNode03 != null) PanelNode03.Dispose();
            PanelNode03 = new Panel();
            TabPageMainPage0.Controls.Add(PanelNode03);
            PanelNode03.Location = new Point((int)(635.0F * MagnifXMainWindow), (int)(320.0F * MagnifYMainWindow));
            PanelNode03.Size = new Size((int)(633.0F * MagnifXMainWindow), (int)(318.0F * MagnifYMainWindow));
            PanelNode03.BorderStyle = BorderStyle.FixedSingle;
        }
        private void Init_PanelNode03()
        {
            Creat_PanelNode03();
        }
        private void Dispose_PanelNode03()
        {
        }
        #endregion

        #region Main Form Remote 02
        /// <summary>
        /// Node 02 takes the top-right cell of the first tab, beside the top-left cell used by node
        /// 04's frame layout on the other tab.
        /// </summary>
        private void Creat_PanelNode02()
        {
            if (PanelNode02 != null) PanelNode02.Dispose();
            PanelNode02 = new Panel();
            TabPageMainPage0.Controls.Add(PanelNode02);
            PanelNode02.Location = new Point((int)(635.0F * MagnifXMainWindow), (int)(1.0F * MagnifYMainWindow));
            PanelNode02.Size = new Size((int)(633.0F * MagnifXMainWindow), (int)(318.0F * MagnifYMainWindow));
            PanelNode02.BorderStyle = BorderStyle.FixedSingle;
        }
        private void Init_PanelNode02()
        {
            Creat_PanelNode02();
        }
        private void Dispose_PanelNode02()
        {
        }
        #endregion

        #region Main Form Remote 01
        /// <summary>
        /// Node 01 takes the bottom-left cell of the first tab and is the only node frame here that
        /// gets mouse handlers.
        /// </summary>
        private void Creat_PanelNode01()
        {
            if (PanelNode01 != null) PanelNode01.Dispose();
            PanelNode01 = new Panel();
            TabPageMainPage0.Controls.Add(PanelNode01);
            PanelNode01.Location = new Point((int)(1.0F * MagnifXMainWindow), (int)(320.0F * MagnifYMainWindow));
            PanelNode01.Size = new Size((int)(633.0F * MagnifXMainWindow), (int)(318.0F * MagnifYMainWindow));
            PanelNode01.BorderStyle = BorderStyle.FixedSingle;
            // Four handlers are attached on each call; the previous panel is disposed first, so
            // handlers do not pile up on the same instance.
            PanelNode01.MouseDoubleClick += new MouseEventHandler(PanelNode01_MouseDoubleClick);
            PanelNode01.MouseClick += new MouseEventHandler(PanelNode01_MouseClick);
            PanelNode01.MouseHover += new EventHandler(PanelNode01_MouseHover);
            PanelNode01.MouseLeave += new EventHandler(PanelNode01_MouseLeave);
        }
        private void PanelNode01_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M2Parameter.MeasureSetting.MessagePanelDisp)
            {
            }
        }
        private void PanelNode01_MouseLeave(object sender, EventArgs e)
        {
        }
        private void PanelNode01_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }
        /// <summary>
        /// Left double-click makes node 01 the selected remote and opens the condition panel; right
        /// double-click closes it.
        /// </summary>
        private void PanelNode01_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // SelectedRemote is a shared setting, so the condition panel opened next works
                    // on remote 1.
                    PDAT_M2Parameter.SelectedRemote = 1;
                    // The condition panel is not opened while the main mode is Measurement, though
                    // the selection above still changes.
                    if (PDAT_M2Parameter.MainMode != PDAT_M2Constant.MainMode_Type.Measurement) Init_PanelCondition();
                    break;
                case MouseButtons.Right:
                    // Right double-click closes the condition panel in every mode, including
                    // Measurement.
                    Dispose_PanelCondition();
                    break;
            }
        }
        /// <summary>
        /// Labels in node 01's left column run top to bottom: the page button at y 5, MAC at 34,
        /// lot number at 50, site at 69 and product name at 86, all at x 5 except the button at x
        /// 2.
        /// </summary>
        private void Creat_LabelMAC01()
        {
            if (LabelMAC01 != null) LabelMAC01.Dispose();
            LabelMAC01 = new Label();
            PanelNode01.Controls.Add(LabelMAC01);
            LabelMAC01.Location = new Point((int)(5.0F * MagnifXMainWindow), (int)(34.0F * MagnifYMainWindow));
            // The MAC label has its own base size, FontSizeNodeLabelMAC, while the other labels
            // use 9 points; both are multiplied by MagnifFontSize.
            LabelMAC01.Font = new Font(BasicFontName, FontSizeNodeLabelMAC * MagnifFontSize);
            LabelMAC01.AutoSize = true;
            // The MAC address of remote 1 is turned into text by EnumName_MAC and then placed into
            // the FormatNodeLabelMAC pattern.
            LabelMAC01.Text = String.Format(FormatNodeLabelMAC, PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[1].MacAddress));
            LabelMAC01.Visible = true;
        }
        /// <summary>
        /// The button caption names the page currently shown for remote 1, and each click moves to
        /// the next page.
        /// </summary>
        private void Creat_ButtonShowPageSelect01()
        {
            if (ButtonShowPageSelect01 != null) ButtonShowPageSelect01.Dispose();
            ButtonShowPageSelect01 = new Button();
            PanelNode01.Controls.Add(ButtonShowPageSelect01);
            ButtonShowPageSelect01.Location = new Point((int)(2.0F * MagnifXMainWindow), (int)(5.0F * MagnifYMainWindow));
            ButtonShowPageSelect01.Size = new Size((int)(46.0F * MagnifXMainWindow), (int)(27.0F * MagnifYMainWindow));
            // Unlike the labels, this font stays at 9 points and is not multiplied by
            // MagnifFontSize, although the button's size is scaled.
            ButtonShowPageSelect01.Font = new Font(BasicFontName, 9.0F);
            // Raises the button to the top of PanelNode01's z-order at this moment, so it draws
            // over any sibling already on the panel that overlaps it.
            ButtonShowPageSelect01.BringToFront();
            ButtonShowPageSelect01.Text = PDAT_C2Constant.EnumName_ShowPageSelect(PDAT_M2Parameter.Remote[1].ShowPageSelect);
            ButtonShowPageSelect01.Click += new EventHandler(ButtonShowPageSelect01_Click);
        }

        /// <summary>
        /// Advances remote 1's page choice and swaps the sub-panel shown inside node 01 to match.
        /// </summary>
        private void ButtonShowPageSelect01_Click(object sender, EventArgs e)
        {
            // The new value is stored back on Remote[1] before the switch reads it, so the page
            // choice survives after this handler returns.
            PDAT_M2Parameter.Remote[1].ShowPageSelect = PDAT_M2Constant.CoutUp_ShowPageSelect(PDAT_M2Parameter.Remote[1].ShowPageSelect);
            
            // Only the port and channel pages swap panels; for any other value the sub-panels are
            // left as they are, and the button caption is not refreshed here.
            switch (PDAT_M2Parameter.Remote[1].ShowPageSelect)
            {
                // The old page is released before the new one is built, so the two sub-panels are
                // never shown together.
                case PDAT_C2Constant.ShowPageSelect_Type.PortPage:
                    Dispose_PanelNode01Channel();
                    Init_PanelNode01Port();
                    break;
                case PDAT_C2Constant.ShowPageSelect_Type.ChannelPage:
                    Dispose_PanelNode01Port();
                    Init_PanelNode01Channel();
                    break;
            }
        }

        private void Creat_LabelNodeSite01()
        {
            if (LabelNodeSite01 != null) LabelNodeSite01.Dispose();
            LabelNodeSite01 = new Label();
            PanelNode01.Controls.Add(LabelNodeSite01);
            LabelNodeSite01.Location = new Point((int)(5.0F * MagnifXMainWindow), (int)(69.0F * MagnifYMainWindow));
            LabelNodeSite01.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelNodeSite01.AutoSize = true;
            // The site text comes from Remote[1].RemoteSite passed through the
            // FormatNodeLabelNodeSite pattern.
            LabelNodeSite01.Text = String.Format(FormatNodeLabelNodeSite, PDAT_M2Parameter.Remote[1].RemoteSite);
            LabelNodeSite01.Visible = true;
        }
        private void Creat_LabelNodeLotNumber01()
        {
            if (LabelNodeLotNumber01 != null) LabelNodeLotNumber01.Dispose();
            LabelNodeLotNumber01 = new Label();
            PanelNode01.Controls.Add(LabelNodeLotNumber01);
            LabelNodeLotNumber01.Location = new Point((int)(5.0F * MagnifXMainWindow), (int)(50.0F * MagnifYMainWindow));
            LabelNodeLotNumber01.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelNodeLotNumber01.AutoSize = true;
            // The lot number comes from Remote[1].LotNumber through FormatLabelNodeLotNumber.
            LabelNodeLotNumber01.Text = String.Format(FormatLabelNodeLotNumber, PDAT_M2Parameter.Remote[1].LotNumber);
            LabelNodeLotNumber01.Visible = true;
        }
        private void Creat_LabelProductName01()
        {
            if (LabelProductName01 != null) LabelProductName01.Dispose();
            LabelProductName01 = new Label();
            PanelNode01.Controls.Add(LabelProductName01);
            LabelProductName01.Location = new Point((int)(5.0F * MagnifXMainWindow), (int)(86.0F * MagnifYMainWindow));
            LabelProductName01.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelProductName01.AutoSize = true;
            // The product name comes from Remote[1].ProductName through FormatLabelProductName.
            LabelProductName01.Text = String.Format(FormatLabelProductName, PDAT_M2Parameter.Remote[1].ProductName);
            LabelProductName01.Visible = true;
        }

        /// <summary>
        /// Builds a 100 by 100 yellow note panel inside node 01 that the user can drag with the
        /// mouse and close with a right double-click.
        /// </summary>
        private void Creat_PanelExplainContent01()
        {
            if (PanelExplainContent01 != null) PanelExplainContent01.Dispose();
            PanelExplainContent01 = new Panel();
            PanelNode01.Controls.Add(PanelExplainContent01);
            PanelExplainContent01.Location = new Point((int)(100.0F * MagnifXMainWindow), (int)(50.0F * MagnifYMainWindow));
            PanelExplainContent01.Size = new Size((int)(100.0F * MagnifXMainWindow), (int)(100.0F * MagnifYMainWindow));
            PanelExplainContent01.BackColor = Color.FromName("Yellow");
            PanelExplainContent01.BorderStyle = BorderStyle.Fixed3D;
            PanelExplainContent01.MouseDoubleClick += new MouseEventHandler(PanelExplainContent01_MouseDoubleClick);
            PanelExplainContent01.MouseDown += new MouseEventHandler(PanelExplainContent01_MouseDown);
            PanelExplainContent01.MouseMove += new MouseEventHandler(PanelExplainContent01_MouseMove);
            PanelExplainContent01.MouseUp += new MouseEventHandler(PanelExplainContent01_MouseUp);
            // The note's text is drawn by the Paint handler instead of being held in child labels,
            // so it is redrawn each time the panel repaints.
            PanelExplainContent01.Paint += new PaintEventHandler(PanelExplainContent01_Paint);
        }

        private void PanelExplainContent01_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The caption is drawn at y 25, below the message at y 5, with both texts starting at
            // x 5 and scaled like the layout.
            g.DrawString(Caption0PanelExplainContent, new Font(BasicFontName, 10.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXMainWindow, 25 * MagnifYMainWindow);
            g.DrawString(Message0PanelExplainContent, new Font(BasicFontName, 10.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXMainWindow, 5.0F * MagnifYMainWindow);
            g.Dispose();
        }

        /// <summary>
        /// Dragging keeps state in three shared fields: PanelMoving says a drag is active, and
        /// HoldPosX and HoldPosY store the grab point inside the panel.
        /// </summary>
        private void PanelExplainContent01_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            // e.X and e.Y are relative to the panel, so this records where on the panel the
            // pointer grabbed it.
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        private void PanelExplainContent01_MouseMove(object sender, MouseEventArgs e)
        {
            // The panel moves by the pointer's offset from the grab point; grabbed at (10,10) and
            // moved to (15,12), it shifts by (5,2), and because the panel moves with it the
            // pointer is back at (10,10) for the next event.
            if (PanelMoving) PanelExplainContent01.Location = new Point(PanelExplainContent01.Location.X + e.X - HoldPosX, PanelExplainContent01.Location.Y + e.Y - HoldPosY);
        }
        private void PanelExplainContent01_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag ends the drag; MouseMove events after this leave the panel where
            // it is.
            PanelMoving = false;
        }
        private void PanelExplainContent01_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    // The field keeps the disposed panel, so a later Creat_PanelExplainContent01
                    // call passes its null check and disposes it again before building a new
                    // panel.
                    PanelExplainContent01.Dispose();
                    break;
                case MouseButtons.Left:
                    break;
            }
        }

        /// <summary>
        /// Creates the graph area of node 01, to the right of the label column and redrawn by its
        /// Paint handler.
        /// </summary>
        private void Creat_GraphBoxNode01()
        {
            if (GraphBoxNode01 != null) GraphBoxNode01.Dispose();
            GraphBoxNode01 = new PictureBox();
            PanelNode01.Controls.Add(GraphBoxNode01);
            // Starting at x 170 with width 460 the box ends at 630, inside the frame's 633;
            // starting at y 25 with height 270 it ends at 295, inside 318.
            GraphBoxNode01.Location = new Point((int)(170.0F * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));

            GraphBoxNode01.Size = new Size((int)(460.0F * MagnifXMainWindow), (int)(270.0F * MagnifYMainWindow));

            GraphBoxNode01.BorderStyle = BorderStyle.FixedSingle;
            // The back colour is also used by the Paint handler to clear the box, so the two must
            // be changed together.
            GraphBoxNode01.BackColor = Color.FromName("LightGray");
            GraphBoxNode01.Paint += new PaintEventHandler(GraphBoxNode01_Paint);
            GraphBoxNode01.MouseClick += new MouseEventHandler(GraphBoxNode01_MouseClick);
            GraphBoxNode01.MouseHover += new EventHandler(GraphBoxNode01_MouseHover);
            GraphBoxNode01.MouseLeave += new EventHandler(GraphBoxNode01_MouseLeave);
            GraphBoxNode01.Visible = true;
        }

        private void GraphBoxNode01_MouseHover(object sender, EventArgs e)
        {
        }

        private void GraphBoxNode01_MouseLeave(object sender, EventArgs e)
        {
        }

        private void GraphBoxNode01_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }

        /// <summary>
        /// Redraws node 01's graph whenever the box repaints; nothing is drawn while the box is
        /// hidden.
        /// </summary>
        private void GraphBoxNode01_Paint(object sender, PaintEventArgs e)
        {
            if (GraphBoxNode01.Visible)
            {
                // Calcul_ADCRect runs before any drawing, so both drawing calls below use a
                // freshly computed rectangle.
                Calcul_ADCRect(0);
                Graphics g = e.Graphics;
                // Clearing first removes the previous frame before anything is drawn.
                g.Clear(Color.FromName("LightGray"));
                // Limit lines are drawn before the graph, so the graph appears on top of them.
                Draw_LimitLineMainRemote01(g);
                // The graph is drawn for remote 1 at its CurrentPosition, so the picture reflects
                // whatever position is stored there at the moment of the repaint.
                Draw_GraphMainRemote01(g, 0, PDAT_M2Parameter.Remote[1].CurrentPosition);
            }
        }
        #endregion

    }
}
