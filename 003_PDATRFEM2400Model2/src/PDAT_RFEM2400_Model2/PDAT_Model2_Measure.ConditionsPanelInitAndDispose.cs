/*
 * Builds, enables and tears down the controls of the measurement form's condition area, which is
 * split into a main part, three channel panels, six port panels, two PWM panels and an "others"
 * panel. SelectDisplay_ConditionPart enables or disables the channel, port and PWM panels
 * according to the measurement type. The Init_ methods create each group in a fixed order: panel,
 * then its active checkbox, then its detail controls, and the detail controls appear only when a
 * per-group flag is set. The Dispose_ methods release the detail controls field by field and skip
 * fields that are still null.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Timers;
using static PDAT_Common_Model2.PDAT_C2Constant;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        #region Private Function


        /// <summary>
		/// Condition部の有効/無効を測定種別に合わせて切替える
		/// </summary>
		/// <param name="MeasureConfig">MeasureConfig</param>
		private void SelectDisplay_ConditionPart(MeasureConfig_Type MeasureConfig)
        {
            // If the outer condition panel has not been created yet, the whole method does
            // nothing, so calling it before the condition area is built has no effect on any
            // sub-panel.
            if (PanelCondition != null)
            {
                // The main part is always made visible and enabled, whatever measurement type is
                // passed. Only the channel, port and PWM sub-panels depend on the type.
                if (PanelConditionMainPart != null)
                {
                    PanelConditionMainPart.Visible = true;
                    PanelConditionMainPart.Enabled = true;
                }

                // Each case sets Enabled on the same eleven sub-panels: Channel0–2, Port0–5 and
                // PWM0–1. A null sub-panel is skipped and keeps whatever state it gets later, so
                // the result applies only to panels that exist at the time of the call. For
                // example, with PortADC the three channel panels and six port panels become
                // enabled and both PWM panels become disabled.
                switch (MeasureConfig)
                {
                    // 0:AD電圧測定
                    case MeasureConfig_Type.NoneAtAll:
                        // NoneAtAll disables all eleven sub-panels, so only the main part stays
                        // usable.
                        if (PanelConditionChannel0 != null)
                        { PanelConditionChannel0.Enabled = false; }
                        if (PanelConditionChannel1 != null)
                        { PanelConditionChannel1.Enabled = false; }
                        if (PanelConditionChannel2 != null)
                        { PanelConditionChannel2.Enabled = false; }
                        if (PanelConditionPort0 != null)
                        { PanelConditionPort0.Enabled = false; }
                        if (PanelConditionPort1 != null)
                        { PanelConditionPort1.Enabled = false; }
                        if (PanelConditionPort2 != null)
                        { PanelConditionPort2.Enabled = false; }
                        if (PanelConditionPort3 != null)
                        { PanelConditionPort3.Enabled = false; }
                        if (PanelConditionPort4 != null)
                        { PanelConditionPort4.Enabled = false; }
                        if (PanelConditionPort5 != null)
                        { PanelConditionPort5.Enabled = false; }
                        if (PanelConditionPWM0 != null)
                        { PanelConditionPWM0.Enabled = false; }
                        if (PanelConditionPWM1 != null)
                        { PanelConditionPWM1.Enabled = false; }

                        break;
                    // 1:GPIO測定
                    case MeasureConfig_Type.PortOnly:
                        // PortOnly enables only the six port panels. The three channel panels and
                        // both PWM panels stay disabled.
                        if (PanelConditionChannel0 != null)
                        { PanelConditionChannel0.Enabled = false; }
                        if (PanelConditionChannel1 != null)
                        { PanelConditionChannel1.Enabled = false; }
                        if (PanelConditionChannel2 != null)
                        { PanelConditionChannel2.Enabled = false; }
                        if (PanelConditionPort0 != null)
                        { PanelConditionPort0.Enabled = true; }
                        if (PanelConditionPort1 != null)
                        { PanelConditionPort1.Enabled = true; }
                        if (PanelConditionPort2 != null)
                        { PanelConditionPort2.Enabled = true; }
                        if (PanelConditionPort3 != null)
                        { PanelConditionPort3.Enabled = true; }
                        if (PanelConditionPort4 != null)
                        { PanelConditionPort4.Enabled = true; }
                        if (PanelConditionPort5 != null)
                        { PanelConditionPort5.Enabled = true; }
                        if (PanelConditionPWM0 != null)
                        { PanelConditionPWM0.Enabled = false; }
                        if (PanelConditionPWM1 != null)
                        { PanelConditionPWM1.Enabled = false; }

                        break;
                    // 2:センサー測定
                    case MeasureConfig_Type.ADCOnly:
                        // ADCOnly is the mirror of PortOnly: the three channel panels are enabled,
                        // and all port and PWM panels are disabled.
                        if (PanelConditionChannel0 != null)
                        { PanelConditionChannel0.Enabled = true; }
                        if (PanelConditionChannel1 != null)
                        { PanelConditionChannel1.Enabled = true; }
                        if (PanelConditionChannel2 != null)
                        { PanelConditionChannel2.Enabled = true; }
                        if (PanelConditionPort0 != null)
                        { PanelConditionPort0.Enabled = false; }
                        if (PanelConditionPort1 != null)
                        { PanelConditionPort1.Enabled = false; }
                        if (PanelConditionPort2 != null)
                        { PanelConditionPort2.Enabled = false; }
                        if (PanelConditionPort3 != null)
                        { PanelConditionPort3.Enabled = false; }
                        if (PanelConditionPort4 != null)
                        { PanelConditionPort4.Enabled = false; }
                        if (PanelConditionPort5 != null)
                        { PanelConditionPort5.Enabled = false; }
                        if (PanelConditionPWM0 != null)
                        { PanelConditionPWM0.Enabled = false; }
                        if (PanelConditionPWM1 != null)
                        { PanelConditionPWM1.Enabled = false; }

                        break;
                    // 3:複合測定①
                    case MeasureConfig_Type.PortADC:
                        // PortADC enables both the channel and the port panels but still leaves
                        // the two PWM panels disabled.
                        if (PanelConditionChannel0 != null)
                        { PanelConditionChannel0.Enabled = true; }
                        if (PanelConditionChannel1 != null)
                        { PanelConditionChannel1.Enabled = true; }
                        if (PanelConditionChannel2 != null)
                        { PanelConditionChannel2.Enabled = true; }
                        if (PanelConditionPort0 != null)
                        { PanelConditionPort0.Enabled = true; }
                        if (PanelConditionPort1 != null)
                        { PanelConditionPort1.Enabled = true; }
                        if (PanelConditionPort2 != null)
                        { PanelConditionPort2.Enabled = true; }
                        if (PanelConditionPort3 != null)
                        { PanelConditionPort3.Enabled = true; }
                        if (PanelConditionPort4 != null)
                        { PanelConditionPort4.Enabled = true; }
                        if (PanelConditionPort5 != null)
                        { PanelConditionPort5.Enabled = true; }
                        if (PanelConditionPWM0 != null)
                        { PanelConditionPWM0.Enabled = false; }
                        if (PanelConditionPWM1 != null)
                        { PanelConditionPWM1.Enabled = false; }

                        break;
                    // その他:複合測定②
                    default:
                        // Any value not matched above, including an integer cast to
                        // MeasureConfig_Type that has no named member, falls here and enables all
                        // eleven sub-panels. This includes PWM0 and PWM1, which no named case
                        // enables.
                        if (PanelConditionChannel0 != null)
                        { PanelConditionChannel0.Enabled = true; }
                        if (PanelConditionChannel1 != null)
                        { PanelConditionChannel1.Enabled = true; }
                        if (PanelConditionChannel2 != null)
                        { PanelConditionChannel2.Enabled = true; }
                        if (PanelConditionPort0 != null)
                        { PanelConditionPort0.Enabled = true; }
                        if (PanelConditionPort1 != null)
                        { PanelConditionPort1.Enabled = true; }
                        if (PanelConditionPort2 != null)
                        { PanelConditionPort2.Enabled = true; }
                        if (PanelConditionPort3 != null)
                        { PanelConditionPort3.Enabled = true; }
                        if (PanelConditionPort4 != null)
                        { PanelConditionPort4.Enabled = true; }
                        if (PanelConditionPort5 != null)
                        { PanelConditionPort5.Enabled = true; }
                        if (PanelConditionPWM0 != null)
                        { PanelConditionPWM0.Enabled = true; }
                        if (PanelConditionPWM1 != null)
                        { PanelConditionPWM1.Enabled = true; }

                        break;
                }
            }
        }

        /// <summary>
        /// DPMain部生成
        /// </summary>
        private void Init_PanelConditionMainPart()
        {
            // Fourteen creation calls run unconditionally and in this fixed order. Unlike the
            // channel, port and PWM groups, no flag decides whether the main part is built.
            Creat_ButtonNodeCondActive();
            Creat_ButtonNodeCondMesureStatus();
            Creat_LabelNodeCondNetworkAddress();
            Creat_LabelNodeCondMacAddress();
            Creat_LabelNodeCondRemoteName();
            Creat_LabelNodeCondRemoteSite();
            Creat_LabelNodeCondLotNumber();
            Creat_LabelNodeCondProductName();
            Creat_LabelNodeCondMeasureConfig();
            Creat_LabelNodeCondSampling();
            Creat_LabelNodeCondTestingStatus();
            Creat_LabelNodeCondAssignedChannel0();
            Creat_LabelNodeCondAssignedChannel1();
            Creat_LabelNodeCondAssignedChannel2();
        }

        /// <summary>
        /// DP_ChannelMain部初始化
        /// </summary>
        private void Init_PanelConditionChannel0()
        {
            // The detail controls for channel 0 are created only when its active checkbox is
            // checked. The checkbox is read directly without a null check, so it must already
            // exist; Init_PanelConditionChannel creates it just before calling this method. When
            // the box is unchecked, the channel panel is left with no detail controls.
            if (CheckBoxNodeCondChannel0Active.Checked)
            {
                Creat_LabelNodeCondChannel0Kind();
                Creat_LabelNodeCondChannel0Info();
                Creat_LabelNodeCondChannel0Location();
                Creat_LabelNodeCondChannel0MaxMin();
                Creat_LabelNodeCondChannel0MaxValue();
                Creat_LabelNodeCondChannel0MinValue();
                Creat_LabelNodeCondChannel0DisplayMax();
                Creat_LabelNodeCondChannel0DisplayMin();
                Creat_LabelNodeCondChannel0PermittedMax();
                Creat_LabelNodeCondChannel0PermittedMin();
                Creat_LabelNodeCondChannel0Unit();
                Creat_LabelNodeCondChannel0ADCA();
                Creat_LabelNodeCondChannel0ADCB();
                Creat_LabelNodeCondChannel0AveragePoint();
            }
        }

        /// <summary>
        /// DP_ChannelMain部初始化
        /// </summary>
        private void Init_PanelConditionChannel1()
        {
            // Same pattern as channel 0: the fourteen detail-control calls for channel 1 run only
            // while CheckBoxNodeCondChannel1Active is checked, and that checkbox must already have
            // been created.
            if (CheckBoxNodeCondChannel1Active.Checked)
            {
                Creat_LabelNodeCondChannel1Kind();
                Creat_LabelNodeCondChannel1Info();
                Creat_LabelNodeCondChannel1Location();
                Creat_LabelNodeCondChannel1MaxMin();
                Creat_LabelNodeCondChannel1MaxValue();
                Creat_LabelNodeCondChannel1MinValue();
                Creat_LabelNodeCondChannel1DisplayMax();
                Creat_LabelNodeCondChannel1DisplayMin();
                Creat_LabelNodeCondChannel1PermittedMax();
                Creat_LabelNodeCondChannel1PermittedMin();
                Creat_LabelNodeCondChannel1Unit();
                Creat_LabelNodeCondChannel1ADCA();
                Creat_LabelNodeCondChannel1ADCB();
                Creat_LabelNodeCondChannel1AveragePoint();
            }
        }

        /// <summary>
        /// DP_ChannelMain部初始化
        /// </summary>
        private void Init_PanelConditionChannel2()
        {
            // Same gate for channel 2, read from CheckBoxNodeCondChannel2Active, which
            // Init_PanelConditionChannel creates immediately before this call.
            if (CheckBoxNodeCondChannel2Active.Checked)
            {
                Creat_LabelNodeCondChannel2Kind();
                Creat_LabelNodeCondChannel2Info();
                Creat_LabelNodeCondChannel2Location();
                Creat_LabelNodeCondChannel2MaxMin();
                Creat_LabelNodeCondChannel2MaxValue();
                Creat_LabelNodeCondChannel2MinValue();
                Creat_LabelNodeCondChannel2DisplayMax();
                Creat_LabelNodeCondChannel2DisplayMin();
                Creat_LabelNodeCondChannel2PermittedMax();
                Creat_LabelNodeCondChannel2PermittedMin();
                Creat_LabelNodeCondChannel2Unit();
                Creat_LabelNodeCondChannel2ADCA();
                Creat_LabelNodeCondChannel2ADCB();
                Creat_LabelNodeCondChannel2AveragePoint();
            }
        }

        /// <summary>
        /// DP_CHANNEL部初始化
        /// </summary>
        private void Init_PanelConditionChannel()
        {
            // For each channel the order is panel, then active checkbox, then detail controls. The
            // detail step reads the checkbox's Checked state, so moving the checkbox creation
            // after the Init_ call would leave that field unset when it is read.
            Creat_PanelConditionChannel0();
            Creat_CheckBoxNodeCondChannel0Active();
            Init_PanelConditionChannel0();

            // Channel 1 repeats the panel, checkbox, detail sequence independently of channel 0's
            // checkbox state.
            Creat_PanelConditionChannel1();
            Creat_CheckBoxNodeCondChannel1Active();
            Init_PanelConditionChannel1();

            // Channel 2 is built last. Its creation does not depend on the other channels.
            Creat_PanelConditionChannel2();
            Creat_CheckBoxNodeCondChannel2Active();
            Init_PanelConditionChannel2();
        }

        private void Init_PanelConditionPort0()
        {
            // Unlike the channel and PWM groups, the port gate reads the Active flag from the
            // parameter data of the currently selected remote, not from the port's checkbox.
            // SelectedRemote must therefore be a valid index into Remote before the port panels
            // are initialized. For example, if Port0.Active is false for that remote, no Port0
            // detail controls are created and Show_NodeCondPort0 is not called.
            if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Active)
            {
                Creat_LabelNodeCondPort0Name();
                Creat_LabelNodeCondPort0Direction();
                Creat_LabelNodeCondPort0AlarmStatus();
                Creat_LabelNodeCondPort0DispPriority();
                Creat_LabelNodeCondPort0DispColorIndex();
                Creat_LabelNodeCondPort0PortLogic();
                // The show step runs after all six creation calls, so it operates on the controls
                // created above. It is skipped entirely when the port is inactive.
                Show_NodeCondPort0();
            }
        }

        private void Init_PanelConditionPort1()
        {
            // Port 1 is gated on the selected remote's Port1.Active flag in the parameter data, in
            // the same way as port 0.
            if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.Active)
            {
                Creat_LabelNodeCondPort1Name();
                Creat_LabelNodeCondPort1Direction();
                Creat_LabelNodeCondPort1AlarmStatus();
                Creat_LabelNodeCondPort1DispPriority();
                Creat_LabelNodeCondPort1DispColorIndex();
                Creat_LabelNodeCondPort1PortLogic();
                Show_NodeCondPort1();
            }
        }

        private void Init_PanelConditionPort2()
        {
            // Port 2 follows the same gate, reading Port2.Active from the selected remote's
            // parameters.
            if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Active)
            {
                Creat_LabelNodeCondPort2Name();
                Creat_LabelNodeCondPort2Direction();
                Creat_LabelNodeCondPort2AlarmStatus();
                Creat_LabelNodeCondPort2DispPriority();
                Creat_LabelNodeCondPort2DispColorIndex();
                Creat_LabelNodeCondPort2PortLogic();
                Show_NodeCondPort2();
            }
        }

        private void Init_PanelConditionPort3()
        {
            // Port 3 uses Port3.Active from the selected remote's parameters to decide whether its
            // detail controls are created and shown.
            if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Active)
            {
                Creat_LabelNodeCondPort3Name();
                Creat_LabelNodeCondPort3Direction();
                Creat_LabelNodeCondPort3AlarmStatus();
                Creat_LabelNodeCondPort3DispPriority();
                Creat_LabelNodeCondPort3DispColorIndex();
                Creat_LabelNodeCondPort3PortLogic();
                Show_NodeCondPort3();
            }
        }

        private void Init_PanelConditionPort4()
        {
            // Port 4 is gated on Port4.Active for the selected remote. When that flag is false,
            // its panel keeps only what Init_PanelConditionPort creates.
            if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Active)
            {
                Creat_LabelNodeCondPort4Name();
                Creat_LabelNodeCondPort4Direction();
                Creat_LabelNodeCondPort4AlarmStatus();
                Creat_LabelNodeCondPort4DispPriority();
                Creat_LabelNodeCondPort4DispColorIndex();
                Creat_LabelNodeCondPort4PortLogic();
                Show_NodeCondPort4();
            }
        }

        private void Init_PanelConditionPort5()
        {
            // Port 5 is the last of the six port gates and reads Port5.Active from the selected
            // remote's parameters.
            if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Active)
            {
                Creat_LabelNodeCondPort5Name();
                Creat_LabelNodeCondPort5Direction();
                Creat_LabelNodeCondPort5AlarmStatus();
                Creat_LabelNodeCondPort5DispPriority();
                Creat_LabelNodeCondPort5DispColorIndex();
                Creat_LabelNodeCondPort5PortLogic();
                Show_NodeCondPort5();
            }
        }

        private void Init_PanelConditionPort()
        {
            // Each port gets its panel and active checkbox before its Init_ call, even though the
            // Init_ gate reads parameter data rather than the checkbox. So every port panel and
            // checkbox is created whether or not the port is active.
            Creat_PanelConditionPort0();
            Creat_CheckBoxNodeCondPort0Active();
            Init_PanelConditionPort0();

            // The same panel, checkbox, detail sequence repeats for ports 1 to 5, in ascending
            // order.
            Creat_PanelConditionPort1();
            Creat_CheckBoxNodeCondPort1Active();
            Init_PanelConditionPort1();

            Creat_PanelConditionPort2();
            Creat_CheckBoxNodeCondPort2Active();
            Init_PanelConditionPort2();

            Creat_PanelConditionPort3();
            Creat_CheckBoxNodeCondPort3Active();
            Init_PanelConditionPort3();

            Creat_PanelConditionPort4();
            Creat_CheckBoxNodeCondPort4Active();
            Init_PanelConditionPort4();

            Creat_PanelConditionPort5();
            Creat_CheckBoxNodeCondPort5Active();
            Init_PanelConditionPort5();
        }

        private void Init_PanelConditionPWM0()
        {
            // The PWM gate is the checkbox again, as with the channels. CheckBoxNodeCondPWM0Active
            // must already exist, and Init_PanelConditionPWM creates it just before this call.
            if (CheckBoxNodeCondPWM0Active.Checked)
            {
                Creat_LabelNodeCondPWM0PWMInfo();
                Creat_LabelNodeCondPWM0PWMLocation();
                Creat_LabelNodeCondPWM0Frequency();
                // ShowItem_PanelConditionPWM0 runs only after the three PWM0 detail calls and only
                // when the checkbox is checked.
                ShowItem_PanelConditionPWM0();
            }
        }

        private void Init_PanelConditionPWM1()
        {
            // PWM1 follows the same checkbox gate as PWM0. Its three creation calls and
            // ShowItem_PanelConditionPWM1 are skipped when the box is unchecked.
            if (CheckBoxNodeCondPWM1Active.Checked)
            {
                Creat_LabelNodeCondPWM1PWMInfo();
                Creat_LabelNodeCondPWM1PWMLocation();
                Creat_LabelNodeCondPWM1Frequency();
                ShowItem_PanelConditionPWM1();
            }
        }

        private void Init_PanelConditionPWM()
        {
            // Each PWM group gets its panel, then its checkbox, then the checkbox-gated detail
            // step. Reordering these would make the Init_ step read an uncreated checkbox.
            Creat_PanelConditionPWM0();
            Creat_CheckBoxNodeCondPWM0Active();
            Init_PanelConditionPWM0();

            Creat_PanelConditionPWM1();
            Creat_CheckBoxNodeCondPWM1Active();
            Init_PanelConditionPWM1();
        }

        /// <summary>
        /// Others部生成
        /// </summary>
        private void Init_PanelConditionOthers()
        {
            // The others panel is created first, then Init_PanelConditionOther adds its
            // checkboxes. The two method names differ only by a trailing "s", so they are easy to
            // confuse when editing.
            Creat_PanelConditionOthers();
            Init_PanelConditionOther();
        }

        private void Init_PanelConditionOther()
        {
            // Five checkbox creation calls run unconditionally and in this order. No flag or
            // parameter decides whether the others group is populated.
            Creat_CheckBoxConditionInitMain();
            Creat_CheckBoxConditionInitChannel();
            Creat_CheckBoxConditionInitPort();
            Creat_CheckBoxConditionInitPWM();
            Creat_CheckBoxConditionInitCompany();
        }

        private void Dispose_PanelMainPortion()
        {
            // Each control field is disposed only if it is non-null, so this can run before the
            // main part has been fully built. The fields are not set back to null afterwards. A
            // second call therefore finds them non-null again and calls Dispose on already
            // disposed controls, and a null check cannot tell whether a control is still live.
            // Disposing a Windows Forms control also removes it from its parent's Controls
            // collection.
            if (ButtonNodeCondActive != null)
            { ButtonNodeCondActive.Dispose(); }

            if (ButtonNodeCondMesureStatus != null)
            { ButtonNodeCondMesureStatus.Dispose(); }


            // From here on the labels are paired with the input controls for the same item, such
            // as text boxes and combo boxes. Each control in a pair is checked and disposed on its
            // own, so a missing input control does not stop its label from being released.
            if (LabelNodeCondNetworkAddress != null)
            { LabelNodeCondNetworkAddress.Dispose(); }


            if (LabelNodeCondMacAddress != null)
            { LabelNodeCondMacAddress.Dispose(); }


            if (LabelNodeCondRemoteName != null)
            { LabelNodeCondRemoteName.Dispose(); }


            if (LabelNodeCondRemoteSite != null)
            { LabelNodeCondRemoteSite.Dispose(); }

            // The remote-site text box is released separately from its label.
            if (TextBoxNodeCondRemoteSite != null)
            { TextBoxNodeCondRemoteSite.Dispose(); }


            if (LabelNodeCondLotNumber != null)
            { LabelNodeCondLotNumber.Dispose(); }

            // The lot number has both a text box and a combo box field. Both are disposed
            // independently, whichever one was actually created.
            if (TextBoxNodeCondLotNumber != null)
            { TextBoxNodeCondLotNumber.Dispose(); }

            if (ComboBoxNodeCondLotNumber != null)
            { ComboBoxNodeCondLotNumber.Dispose(); }


            if (LabelNodeCondProductName != null)
            { LabelNodeCondProductName.Dispose(); }

            // Product name also has both a text box and a combo box field, and each is
            // null-checked and disposed separately.
            if (TextBoxNodeCondProductName != null)
            { TextBoxNodeCondProductName.Dispose(); }

            if (ComboBoxNodeCondProductName != null)
            { ComboBoxNodeCondProductName.Dispose(); }

            if (LabelNodeCondMeasureConfig != null)
            { LabelNodeCondMeasureConfig.Dispose(); }

            // The measurement-type combo box is disposed along with its label. The panel that
            // holds these controls, PanelConditionMainPart, is not disposed here.
            if (ComboBoxNodeCondMeasureConfig != null)
            { ComboBoxNodeCondMeasureConfig.Dispose(); }


            if (LabelNodeCondTestingStatus != null)
            { LabelNodeCondTestingStatus.Dispose(); }

            // The testing-status combo box is released after its label, in the same independent
            // null-checked way.
            if (ComboBoxNodeCondTestingStatus != null)
            { ComboBoxNodeCondTestingStatus.Dispose(); }


            if (LabelNodeCondSampling != null)
            { LabelNodeCondSampling.Dispose(); }

            if (TextBoxNodeCondSampling != null)
            { TextBoxNodeCondSampling.Dispose(); }

            // The sampling combo box field is named ComboBoxBoxNodeCondSampling, with "Box" twice.
            // Any code that refers to it must use that exact spelling.
            if (ComboBoxBoxNodeCondSampling != null)
            { ComboBoxBoxNodeCondSampling.Dispose(); }

            // The three assigned-channel labels are the last main-part controls released. No
            // paired input control is disposed for them here.
            if (LabelNodeCondAssignedChannel0 != null)
            { LabelNodeCondAssignedChannel0.Dispose(); }

            if (LabelNodeCondAssignedChannel1 != null)
            { LabelNodeCondAssignedChannel1.Dispose(); }

            if (LabelNodeCondAssignedChannel2 != null)
            { LabelNodeCondAssignedChannel2.Dispose(); }
        }



        /// <summary>
		/// Channel部削除
		/// </summary>
		private void Dispose_PanelConditionChannel0()
        {
            // Releases channel 0's detail controls in the same order in which
            // Init_PanelConditionChannel0 creates them. The channel panel and its active checkbox
            // are not touched, so the channel can be rebuilt by calling
            // Init_PanelConditionChannel0 again.
            if (LabelNodeCondChannel0Kind != null)
            { LabelNodeCondChannel0Kind.Dispose(); }

            if (ComboBoxNodeCondChannel0Kind != null)
            { ComboBoxNodeCondChannel0Kind.Dispose(); }


            if (LabelNodeCondChannel0Info != null)
            { LabelNodeCondChannel0Info.Dispose(); }

            if (TextBoxNodeCondChannel0Info != null)
            { TextBoxNodeCondChannel0Info.Dispose(); }


            if (LabelNodeCondChannel0Location != null)
            { LabelNodeCondChannel0Location.Dispose(); }

            if (TextBoxNodeCondChannel0Location != null)
            { TextBoxNodeCondChannel0Location.Dispose(); }

            // MaxMin, MaxValue and MinValue have only a label field disposed. Every other channel
            // item here also disposes an input control.
            if (LabelNodeCondChannel0MaxMin != null)
            { LabelNodeCondChannel0MaxMin.Dispose(); }

            if (LabelNodeCondChannel0MaxValue != null)
            { LabelNodeCondChannel0MaxValue.Dispose(); }


            if (LabelNodeCondChannel0MinValue != null)
            { LabelNodeCondChannel0MinValue.Dispose(); }


            // The display range and permitted range each pair a label with a text box, and both
            // halves are released independently.
            if (LabelNodeCondChannel0DisplayMax != null)
            { LabelNodeCondChannel0DisplayMax.Dispose(); }

            if (TextBoxNodeCondChannel0DisplayMax != null)
            { TextBoxNodeCondChannel0DisplayMax.Dispose(); }


            if (LabelNodeCondChannel0DisplayMin != null)
            { LabelNodeCondChannel0DisplayMin.Dispose(); }

            if (TextBoxNodeCondChannel0DisplayMin != null)
            { TextBoxNodeCondChannel0DisplayMin.Dispose(); }


            if (LabelNodeCondChannel0PermittedMax != null)
            { LabelNodeCondChannel0PermittedMax.Dispose(); }

            if (TextBoxNodeCondChannel0PermittedMax != null)
            { TextBoxNodeCondChannel0PermittedMax.Dispose(); }


            if (LabelNodeCondChannel0PermittedMin != null)
            { LabelNodeCondChannel0PermittedMin.Dispose(); }

            if (TextBoxNodeCondChannel0PermittedMin != null)
            { TextBoxNodeCondChannel0PermittedMin.Dispose(); }


            if (LabelNodeCondChannel0Unit != null)
            { LabelNodeCondChannel0Unit.Dispose(); }

            // Unit and Kind use combo boxes rather than text boxes, so their input field is a
            // ComboBox.
            if (ComboBoxNodeCondChannel0Unit != null)
            { ComboBoxNodeCondChannel0Unit.Dispose(); }


            if (LabelNodeCondChannel0ADCA != null)
            { LabelNodeCondChannel0ADCA.Dispose(); }

            if (TextBoxNodeCondChannel0ADCA != null)
            { TextBoxNodeCondChannel0ADCA.Dispose(); }


            if (LabelNodeCondChannel0ADCB != null)
            { LabelNodeCondChannel0ADCB.Dispose(); }

            if (TextBoxNodeCondChannel0ADCB != null)
            { TextBoxNodeCondChannel0ADCB.Dispose(); }


            if (LabelNodeCondChannel0AveragePoint != null)
            { LabelNodeCondChannel0AveragePoint.Dispose(); }

            if (TextBoxNodeCondChannel0AveragePoint != null)
            { TextBoxNodeCondChannel0AveragePoint.Dispose(); }
        }

        /// <summary>
        /// Channel部削除
        /// </summary>
        private void Dispose_PanelConditionChannel1()
        {
            // Channel 1 disposal mirrors channel 0 field for field, with the same label-only
            // handling for MaxMin, MaxValue and MinValue.
            if (LabelNodeCondChannel1Kind != null)
            { LabelNodeCondChannel1Kind.Dispose(); }

            if (ComboBoxNodeCondChannel1Kind != null)
            { ComboBoxNodeCondChannel1Kind.Dispose(); }


            if (LabelNodeCondChannel1Info != null)
            { LabelNodeCondChannel1Info.Dispose(); }

            if (TextBoxNodeCondChannel1Info != null)
            { TextBoxNodeCondChannel1Info.Dispose(); }


            if (LabelNodeCondChannel1Location != null)
            { LabelNodeCondChannel1Location.Dispose(); }

            if (TextBoxNodeCondChannel1Location != null)
            { TextBoxNodeCondChannel1Location.Dispose(); }


            if (LabelNodeCondChannel1MaxMin != null)
            { LabelNodeCondChannel1MaxMin.Dispose(); }

            if (LabelNodeCondChannel1MaxValue != null)
            { LabelNodeCondChannel1MaxValue.Dispose(); }


            if (LabelNodeCondChannel1MinValue != null)
            { LabelNodeCondChannel1MinValue.Dispose(); }


            if (LabelNodeCondChannel1DisplayMax != null)
            { LabelNodeCondChannel1DisplayMax.Dispose(); }

            if (TextBoxNodeCondChannel1DisplayMax != null)
            { TextBoxNodeCondChannel1DisplayMax.Dispose(); }


            if (LabelNodeCondChannel1DisplayMin != null)
            { LabelNodeCondChannel1DisplayMin.Dispose(); }

            if (TextBoxNodeCondChannel1DisplayMin != null)
            { TextBoxNodeCondChannel1DisplayMin.Dispose(); }


            if (LabelNodeCondChannel1PermittedMax != null)
            { LabelNodeCondChannel1PermittedMax.Dispose(); }

            if (TextBoxNodeCondChannel1PermittedMax != null)
            { TextBoxNodeCondChannel1PermittedMax.Dispose(); }


            if (LabelNodeCondChannel1PermittedMin != null)
            { LabelNodeCondChannel1PermittedMin.Dispose(); }

            if (TextBoxNodeCondChannel1PermittedMin != null)
            { TextBoxNodeCondChannel1PermittedMin.Dispose(); }


            if (LabelNodeCondChannel1Unit != null)
            { LabelNodeCondChannel1Unit.Dispose(); }

            if (ComboBoxNodeCondChannel1Unit != null)
            { ComboBoxNodeCondChannel1Unit.Dispose(); }


            if (LabelNodeCondChannel1ADCA != null)
            { LabelNodeCondChannel1ADCA.Dispose(); }

            if (TextBoxNodeCondChannel1ADCA != null)
            { TextBoxNodeCondChannel1ADCA.Dispose(); }


            if (LabelNodeCondChannel1ADCB != null)
            { LabelNodeCondChannel1ADCB.Dispose(); }

            if (TextBoxNodeCondChannel1ADCB != null)
            { TextBoxNodeCondChannel1ADCB.Dispose(); }


            if (LabelNodeCondChannel1AveragePoint != null)
            { LabelNodeCondChannel1AveragePoint.Dispose(); }

            if (TextBoxNodeCondChannel1AveragePoint != null)
            { TextBoxNodeCondChannel1AveragePoint.Dispose(); }
        }

        /// <summary>
        /// Channel部削除
        /// </summary>
        private void Dispose_PanelConditionChannel2()
        {
            // Channel 2 disposal repeats the same sequence. Like the other two, it leaves the
            // channel panel and checkbox in place and does not null the fields.
            if (LabelNodeCondChannel2Kind != null)
            { LabelNodeCondChannel2Kind.Dispose(); }

            if (ComboBoxNodeCondChannel2Kind != null)
            { ComboBoxNodeCondChannel2Kind.Dispose(); }


            if (LabelNodeCondChannel2Info != null)
            { LabelNodeCondChannel2Info.Dispose(); }

            if (TextBoxNodeCondChannel2Info != null)
            { TextBoxNodeCondChannel2Info.Dispose(); }


            if (LabelNodeCondChannel2Location != null)
            { LabelNodeCondChannel2Location.Dispose(); }

            if (TextBoxNodeCondChannel2Location != null)
            { TextBoxNodeCondChannel2Location.Dispose(); }


            if (LabelNodeCondChannel2MaxMin != null)
            { LabelNodeCondChannel2MaxMin.Dispose(); }

            if (LabelNodeCondChannel2MaxValue != null)
            { LabelNodeCondChannel2MaxValue.Dispose(); }


            if (LabelNodeCondChannel2MinValue != null)
            { LabelNodeCondChannel2MinValue.Dispose(); }


            if (LabelNodeCondChannel2DisplayMax != null)
            { LabelNodeCondChannel2DisplayMax.Dispose(); }

            if (TextBoxNodeCondChannel2DisplayMax != null)
            { TextBoxNodeCondChannel2DisplayMax.Dispose(); }


            if (LabelNodeCondChannel2DisplayMin != null)
            { LabelNodeCondChannel2DisplayMin.Dispose(); }

            if (TextBoxNodeCondChannel2DisplayMin != null)
            { TextBoxNodeCondChannel2DisplayMin.Dispose(); }


            if (LabelNodeCondChannel2PermittedMax != null)
            { LabelNodeCondChannel2PermittedMax.Dispose(); }

            if (TextBoxNodeCondChannel2PermittedMax != null)
            { TextBoxNodeCondChannel2PermittedMax.Dispose(); }


            if (LabelNodeCondChannel2PermittedMin != null)
            { LabelNodeCondChannel2PermittedMin.Dispose(); }

            if (TextBoxNodeCondChannel2PermittedMin != null)
            { TextBoxNodeCondChannel2PermittedMin.Dispose(); }


            if (LabelNodeCondChannel2Unit != null)
            { LabelNodeCondChannel2Unit.Dispose(); }

            if (ComboBoxNodeCondChannel2Unit != null)
            { ComboBoxNodeCondChannel2Unit.Dispose(); }


            if (LabelNodeCondChannel2ADCA != null)
            { LabelNodeCondChannel2ADCA.Dispose(); }

            if (TextBoxNodeCondChannel2ADCA != null)
            { TextBoxNodeCondChannel2ADCA.Dispose(); }


            if (LabelNodeCondChannel2ADCB != null)
            { LabelNodeCondChannel2ADCB.Dispose(); }

            if (TextBoxNodeCondChannel2ADCB != null)
            { TextBoxNodeCondChannel2ADCB.Dispose(); }


            if (LabelNodeCondChannel2AveragePoint != null)
            { LabelNodeCondChannel2AveragePoint.Dispose(); }

            if (TextBoxNodeCondChannel2AveragePoint != null)
            { TextBoxNodeCondChannel2AveragePoint.Dispose(); }
        }

        /// <summary>
        /// Port0部削除
        /// </summary>
        private void Dispose_PanelConditionPort0()
        {
            // Releases port 0's detail controls, pairing each label with its text box or combo
            // box. The port panel and its active checkbox remain.
            if (LabelNodeCondPort0Name != null)
            { LabelNodeCondPort0Name.Dispose(); }

            if (TextBoxNodeCondPort0Name != null)
            { TextBoxNodeCondPort0Name.Dispose(); }


            if (LabelNodeCondPort0Direction != null)
            { LabelNodeCondPort0Direction.Dispose(); }

            // Direction, alarm status, display priority and display colour index each use a combo
            // box field alongside their label.
            if (ComboBoxNodeCondPort0Direction != null)
            { ComboBoxNodeCondPort0Direction.Dispose(); }


            if (LabelNodeCondPort0AlarmStatus != null)
            { LabelNodeCondPort0AlarmStatus.Dispose(); }

            if (ComboBoxNodeCondPort0AlarmStatus != null)
            { ComboBoxNodeCondPort0AlarmStatus.Dispose(); }


            if (LabelNodeCondPort0DispPriority != null)
            { LabelNodeCondPort0DispPriority.Dispose(); }

            if (ComboBoxNodeCondPort0DispPriority != null)
            { ComboBoxNodeCondPort0DispPriority.Dispose(); }


            if (LabelNodeCondPort0DispColorIndex != null)
            { LabelNodeCondPort0DispColorIndex.Dispose(); }

            if (ComboBoxNodeCondPort0DispColorIndex != null)
            { ComboBoxNodeCondPort0DispColorIndex.Dispose(); }


            // Port logic ends the port 0 list with only its label field disposed, unlike the four
            // combo-box items above it.
            if (LabelNodeCondPort0PortLogic != null)
            { LabelNodeCondPort0PortLogic.Dispose(); }
        }

        /// <summary>
        /// Port1部削除
        /// </summary>
        private void Dispose_PanelConditionPort1()
        {
            // Port 1 disposal follows port 0 exactly: name with a text box, four items with combo
            // boxes, and each field null-checked before disposal.
            if (LabelNodeCondPort1Name != null)
            { LabelNodeCondPort1Name.Dispose(); }

            if (TextBoxNodeCondPort1Name != null)
            { TextBoxNodeCondPort1Name.Dispose(); }


            if (LabelNodeCondPort1Direction != null)
            { LabelNodeCondPort1Direction.Dispose(); }

            if (ComboBoxNodeCondPort1Direction != null)
            { ComboBoxNodeCondPort1Direction.Dispose(); }


            if (LabelNodeCondPort1AlarmStatus != null)
            { LabelNodeCondPort1AlarmStatus.Dispose(); }

            if (ComboBoxNodeCondPort1AlarmStatus != null)
            { ComboBoxNodeCondPort1AlarmStatus.Dispose(); }


            if (LabelNodeCondPort1DispPriority != null)
            { LabelNodeCondPort1DispPriority.Dispose(); }

            if (ComboBoxNodeCondPort1DispPriority != null)
            { ComboBoxNodeCondPort1DispPriority.Dispose(); }


            if (LabelNodeCondPort1DispColorIndex != null)
            { LabelNodeCondPort1DispColorIndex.Dispose(); }

            if (ComboBoxNodeCondPort1DispColorIndex != null)
            { ComboBoxNodeCondPort1DispColorIndex.Dispose(); }


            // As with port 0, only the port-logic label is released for port 1. The fields keep
            // their references after disposal.
            if (LabelNodeCondPort1PortLogic != null)
            { LabelNodeCondPort1PortLogic.Dispose(); }
        }

        #endregion
    }
}
