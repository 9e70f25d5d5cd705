/*
 * Drives the measuring form end to end by running its own event handlers, found by name through
 * MeasureSupport reflection, instead of real input. Each full test wipes the system files and
 * starts a two-node scripted base. It then opens editors by clicking labels, sets the controls,
 * runs the commit handler, and confirms the save prompt with a queued answer. Before rereading the
 * saved file, the test resets the static parameter data, so every value it asserts must come from
 * disk. The last two tests only construct the form and call its helpers directly.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PDAT_Common_Model2;
using PDAT_RFEM2400_Model2;
using Xunit;
using static PDAT_Common_Model2.PDAT_C2Constant;
using CH = LPR2430ERAV2.Constant.CurrentChannel_Type;
using S = MeasureSupport;

// Measuring program: node conditions and customer presets, radio/measurement/alarm settings (設定条件),
// company (個々設定), lot numbers and products; driven through the form's own handlers with the radio stand-in.
[Collection("PDATSystem2 files")]
public class MeasureSettingsTests : IDisposable
{
    /// <summary>
    /// Covers public, private, instance and static members, so private handlers and static helpers
    /// can be looked up by name alike.
    /// </summary>
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    /// <summary>
    /// Short names for the mouse button that Choose passes on to MeasureSupport.Click as the button
    /// of the simulated click.
    /// </summary>
    const MouseButtons Left = MouseButtons.Left, Right = MouseButtons.Right;

    // First start against the stand-in: 作成 of the new network assigns node 1 to remote 0 and node 2 to remote 1
    static void Start()
    {
        // With no system files the program starts as on its first run, which is what opens the
        // new-network flow that the last click completes.
        S.Wipe();
        // Two nodes, so exactly remotes 0 and 1 exist for the tests; Start_StandIn returns only
        // once the base has logged READY.
        S.Start_StandIn(2);
        // Start_Program reruns the static initialisers and pumps until Shown, so Load has finished
        // before the click below.
        S.Start_Program();
        S.Click("ButtonNewNetworkDone_Click");
    }

    /// <summary>
    /// Runs after every test: closes the form, stops the base process and drops any answers left in
    /// the queue, so none reach the next test.
    /// </summary>
    public void Dispose() => S.Finish();

    /// <summary>
    /// Reads a private field of the current form; a misspelled name fails with a null reference
    /// inside Get rather than with an assertion.
    /// </summary>
    static T F<T>(string Name) => S.Get<T>(S.Form, Name);
    static string Text(string Control) => F<Control>(Control).Text;

    // Click a label, type into the text box it opens, double-click the text box to take the value
    static void Enter(string LabelHandler, string TextBox, string Text)
    {
        // The label click comes first, so the text typed afterwards is what the double-click
        // handler takes.
        S.Click(LabelHandler);
        F<TextBox>(TextBox).Text = Text;
        // Some text boxes have a MouseDoubleClick handler and others a plain DoubleClick one; the
        // lookup prefers the mouse variant, and Click then builds MouseEventArgs or
        // EventArgs.Empty to match.
        S.Click(S.Form.GetType().GetMethod(TextBox + "_MouseDoubleClick", All) != null ? TextBox + "_MouseDoubleClick" : TextBox + "_DoubleClick");
    }

    // Click a label (left or right), pick an item of the combo box it opens; returns the combo's items
    static string[] Choose(string LabelHandler, MouseButtons Button, string Combo, string Item)
    {
        S.Click(LabelHandler, Button);
        ComboBox c = F<ComboBox>(Combo);
        // Items are captured as strings so callers can compare the whole list.
        string[] Items = c.Items.Cast<object>().Select(o => o?.ToString()).ToArray();
        // If Item is absent, IndexOf gives -1 and the combo is left with no selection when the
        // commit handler runs.
        c.SelectedIndex = Array.IndexOf(Items, Item);
        // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so that handler
        // is run by hand.
        S.Click(Combo + "_SelectionChangeCommitted");
        return Items;
    }

    /// <summary>
    /// Sets the state first and then runs the Click handler, so the handler sees the new Checked
    /// value as after a real click; passing false unticks.
    /// </summary>
    static void Tick(string CheckBox, bool Value = true)
    {
        F<CheckBox>(CheckBox).Checked = Value;
        S.Click(CheckBox + "_Click");
    }

    [Fact]
    public void Conditions_EditedInThePanel_AreSavedToRemotesPMT_AndShownAgain()
    {
        Start();
        S.Click("PanelNode01_MouseDoubleClick");                        // frame of the second remote
        // The double-click selects remote 1 (zero-based) and switches to condition editing; the
        // address shows node 02 because the new network gave node 2 to remote 1.
        Assert.Equal(1, PDAT_M2Parameter.SelectedRemote);
        Assert.Equal(PDAT_M2Constant.MainMode_Type.Condition, PDAT_M2Parameter.MainMode);
        Assert.Equal("アドレス  00-02", Text("LabelNodeCondNetworkAddress"));

        // The full-function configuration enables the PWM panel, which the PWM0 check box and
        // frequency edits below depend on.
        Choose("LabelNodeCondMeasureConfig_Click", Left, "ComboBoxNodeCondMeasureConfig", "全機能");
        Assert.True(F<Panel>("PanelConditionPWM0").Enabled);
        Enter("LabelNodeCondRemoteSite_Click", "TextBoxNodeCondRemoteSite", "第二工場");
        // The combo items are PDAT_C2Parameter.SamplingTime in order; 15 is chosen in seconds and
        // stored in milliseconds, 15 to 15000, as asserted after the file read.
        string[] Sampling = Choose("LabelNodeCondSampling_MouseClick", Right, "ComboBoxBoxNodeCondSampling", "15");
        Assert.Equal(PDAT_C2Parameter.SamplingTime.Select(s => s.ToString()), Sampling);
        Assert.Equal("測定時間  15 秒間隔", Text("LabelNodeCondSampling"));
        Tick("CheckBoxNodeCondChannel2Active");
        Enter("LabelNodeCondChannel2Info_MouseClick", "TextBoxNodeCondChannel2Info", "金型温度");
        Tick("CheckBoxNodeCondPort0Active");
        Enter("LabelNodeCondPort0Name_MouseClick", "TextBoxNodeCondPort0Name", "扉開閉");
        Choose("LabelNodeCondPort0DispPriority_MouseClick", Left, "ComboBoxNodeCondPort0DispPriority", "最高優先");
        Tick("CheckBoxNodeCondPWM0Active");
        Enter("LabelNodeCondPWM0Frequency_MouseClick", "TextBoxNodeCondPWM0Frequency", "250");

        // Port 0 is not yet active, so its frame button is disabled until the frame is rebuilt on
        // saving.
        Assert.False(F<Button>("ButtonR01P0").Enabled);
        // Queued before the click, because the save prompt is shown inside the handler and
        // answered from Answers at once.
        S.Answers.Enqueue(DialogResult.Yes);
        S.Click("PanelConditionPort0_MouseDoubleClick");               // closed from a port box: "save?" -> Remotes.PMT
        Assert.Contains(S.Messages, m => m.StartsWith("変更条件の保存|"));
        Assert.True(F<Button>("ButtonR01P0").Enabled);                  // and the frame is built again with the new ports

        // A fresh 16-entry remote table replaces the edited one, so each value asserted below must
        // have been read back from Remotes.PMT.
        PDAT_M2Parameter.Remote = PDAT_C2Parameter.Init_Remote(16);
        Assert.True(PDAT_M2FileSystem.Remote_File(true));
        var r = PDAT_M2Parameter.Remote[1];
        Assert.Equal(MeasureConfig_Type.All, r.MeasureConfig);
        Assert.Equal("第二工場", r.RemoteSite);
        Assert.Equal(15000UL, r.Sampling);
        Assert.True(r.Channel2.Active);
        Assert.Equal("金型温度", r.Channel2.ChannelInfo);
        Assert.True(r.Port0.Active);
        Assert.Equal("扉開閉", r.Port0.Name);
        Assert.Equal(PortDispPriorityIndex_Type.Hightest, r.Port0.PortDispPriorityIndex);
        Assert.True(r.PWM0.Active);
        Assert.Equal(250u, r.PWM0.Frequency);

        // opened again, the panel shows what was read from the file
        S.Click("PanelNode01_MouseDoubleClick");
        // Channel2 is the third channel: the check box text counts from one while the field counts
        // from zero.
        Assert.Equal("第3チャンネル", Text("CheckBoxNodeCondChannel2Active"));
        Assert.True(F<CheckBox>("CheckBoxNodeCondChannel2Active").Checked);
        Assert.True(F<CheckBox>("CheckBoxNodeCondPWM0Active").Checked);
        Assert.Equal("周波数  250 Hz", Text("LabelNodeCondPWM0Frequency"));
        // The right click opens the sampling combo, which then shows the stored value.
        S.Click("LabelNodeCondSampling_MouseClick", Right);
        Assert.Equal("15", Text("ComboBoxBoxNodeCondSampling"));
    }

    [Fact]
    public void CustomerPresetBox_AppliesTheChosenClientsPresets()
    {
        Start();
        // Remote 0's channel 0 is edited first so the preset can be seen to overwrite it.
        S.Click("PanelNode00_MouseDoubleClick");
        Tick("CheckBoxNodeCondChannel0Active");
        Enter("LabelNodeCondChannel0Info_MouseClick", "TextBoxNodeCondChannel0Info", "炉内温度");

        Choose("PanelConditionOthers_MouseDoubleClick", Right, "ComboBoxConditionClientIndex", "南川製作所");   // hidden client combo
        // The client index is the chosen item's position in the combo list, 2 here.
        Assert.Equal(2, PDAT_C2Parameter.ClientIndex);
        // A left double-click on the same panel now brings up the preset check boxes, as the
        // Visible check confirms.
        S.Click("PanelConditionOthers_MouseDoubleClick");              // the five preset check boxes
        Assert.True(F<CheckBox>("CheckBoxConditionInitChannel").Visible);

        S.Answers.Enqueue(DialogResult.Cancel);                         // asked, refused: nothing changes
        Tick("CheckBoxConditionInitMain");
        // After a refused prompt the box is unticked again and the remote's site stays empty.
        Assert.False(F<CheckBox>("CheckBoxConditionInitMain").Checked);
        Assert.Equal("", PDAT_M2Parameter.Remote[0].RemoteSite);

        // The four presets are applied one by one, each confirmed with OK; the Enabled check shows
        // that an applied box is then locked.
        foreach (string Box in new[] { "CheckBoxConditionInitMain", "CheckBoxConditionInitChannel", "CheckBoxConditionInitPort", "CheckBoxConditionInitCompany" })
        {
            S.Answers.Enqueue(DialogResult.OK);
            Tick(Box);
            Assert.False(F<CheckBox>(Box).Enabled);
        }
        var r = PDAT_M2Parameter.Remote[0];
        // The main preset sets the site and its label; the channel preset returns channel 0 to
        // Init_Channel's values, undoing the earlier edit; the port preset renames port 0 and
        // deactivates port 5; the company preset replaces the company name.
        Assert.Equal("埼玉工場", r.RemoteSite);
        Assert.Equal("場所  埼玉工場", Text("LabelNodeCondRemoteSite"));
        Assert.Equal(PDAT_C2Parameter.Init_Channel().ChannelInfo, r.Channel0.ChannelInfo);
        Assert.False(r.Channel0.Active);
        Assert.Equal("アラーム", r.Port0.Name);
        Assert.Equal(PortDispPriorityIndex_Type.Hightest, r.Port0.PortDispPriorityIndex);
        Assert.False(r.Port5.Active);
        Assert.Equal("株式会社サンプル第二", PDAT_M2Parameter.Company.CompanyName);
    }

    [Fact]
    public void FrequencyReachesTheBase_AndSettingsAreReadBackAtTheNextStart()
    {
        Start();
        S.Click("toolStripMenuItemParameter_Click");
        Assert.Equal(CH.CH_11, PDAT_M2Parameter.RadioSetting.CurrentChannel);     // read from the base on opening
        // The radio buttons follow CurrentChannel: channel 11 is 2405 MHz.
        Assert.True(F<RadioButton>("RadioButtonParameterFrequency2405").Checked);

        F<RadioButton>("RadioButtonParameterFrequency2430").Checked = true;
        // Choosing the radio button only picks the frequency; nothing reaches the base until the
        // set button below.
        S.Click("RadioButtonParameterFrequency2430_Click");
        S.Click("ButtonParameterFrequencySetFrequency_Click");                    // 設定: mask of 2430 only, reset
        // The base writes its log on its own, so messages are pumped until READY and the three
        // commands are all there.
        S.Pump_Until(() => S.Log_Lines().Length > 3, 5000);                       // the stand-in logs the reset after its reply
        // Skip(1) drops READY. 2430 is k=5 in 5 MHz steps from 2405, bit 5 of the first byte, so
        // the mask is 20 00.
        Assert.Equal(new[] { "SET base 1.17 = 20 00", "SET base 255.0 = 00", "RESET base" }, S.Log_Lines().Skip(1));
        // After setting, the channel check boxes show the new single-bit mask.
        Assert.True(F<CheckBox>("CheckBoxParameterChannel2430").Checked);
        Assert.False(F<CheckBox>("CheckBoxParameterChannel2405").Checked);
        // Gives the base time after its reset before it is queried again.
        S.Pump(300);
        // The radio button is moved back to 2405 on purpose, so only the base's answer can make it
        // 2430 again.
        F<RadioButton>("RadioButtonParameterFrequency2405").Checked = true;
        S.Click("ButtonParameterFrequencyGetFrequency_Click");                    // 取得: the base now works on 2430
        Assert.Equal(CH.Channel2430, PDAT_M2Parameter.RadioSetting.CurrentChannel);
        Assert.True(F<RadioButton>("RadioButtonParameterFrequency2430").Checked);

        // 2475 is k=14, bit 14-8=6 of the second byte, 0x40, so the mask sent becomes 20 40.
        Tick("CheckBoxParameterChannel2475");
        S.Click("ButtonParameterChannelSetChannel_Click");
        Assert.Equal("SET base 1.17 = 20 40", S.Log_Lines().Last());
        Assert.Equal(new byte[] { 0x20, 0x40 }, PDAT_M2Parameter.RadioSetting.ChannelMask);   // taken once the base replies
        // Reading the mask from the base returns the same two bytes.
        S.Click("ButtonParameterChannelGetChannel_Click");
        Assert.Equal(new byte[] { 0x20, 0x40 }, PDAT_M2Parameter.RadioSetting.ChannelMask);

        S.Click("ButtonParameterRadioSetGetBase_Click");                          // the stand-in has hardware 2, firmware 0x13
        Assert.Equal(0x02, PDAT_M2Parameter.RadioSetting.HardwareVesion);
        Assert.Equal(0x13, PDAT_M2Parameter.RadioSetting.FirmwareVersion);
        Assert.Equal("ハードウエア V.2版", Text("LabelParameterRadioSetHardwareVesion"));

        Tick("CheckBoxParameterMeasureSetDoAverage");
        Tick("CheckBoxParameterMeasureSetSustainPreviousValue");
        foreach (string n in new[] { "DoAlarm", "StartAlarm", "MaintAlarm", "MasterBeeper", "AlarmKeepOn" })
            Tick("CheckBoxParameterAlarmSet" + n);
        // The maintenance alarm length is chosen as the item "30" and read back as the number 30
        // after the restart.
        Choose("LabelParameterAlarmSetMaintAlarmLength_Click", Left, "comboBoxParameterAlarmSetMaintAlarmLength", "30");
        // The beeper node combo lists one entry per node, matching the two nodes the base was
        // started with.
        Assert.Equal(new[] { "1", "2" }, Choose("LabelParameterAlarmSetMasterBeeper_Click", Left, "comboBoxParameterAlarmSetBeeperNodeSelect", "2"));

        S.Click("PanelParameterManagerSet_DoubleClick");                          // manager box unlocks its check box
        Assert.True(F<CheckBox>("CheckBoxParameterManagerSet").Enabled);
        // Only the property is set and no handler is called by name, so the two asserts rely on a
        // change event the form wires to this check box.
        F<CheckBox>("CheckBoxParameterManagerSet").Checked = true;
        Assert.True(PDAT_M2Parameter.StatusManager);
        Assert.True(F<Button>("ButtonParameterAlarmSetResetAlarmCondition").Visible);

        S.Answers.Enqueue(DialogResult.Yes);
        S.Click("PanelParameter_DoubleClick");                                    // "save?" -> PMS, PRS, PAS
        Assert.Contains(S.Messages, m => m.StartsWith("設定条件変更保存|"));

        // Start_Program reruns the static initialisers, so the settings asserted after the restart
        // can only come from the files Load reads.
        S.Close_Program();
        S.Start_Program();                                                        // restart: Load reads the files
        var a = PDAT_M2Parameter.AlarmSetting;
        Assert.True(a.DoAlarm && a.StartAlarm && a.MaintAlarm && a.MasterBeeper && a.AlarmKeepOn);
        Assert.Equal(30, a.MaintAlarmLength);
        Assert.Equal(2, a.BeeperNode);
        Assert.True(PDAT_M2Parameter.MeasureSetting.DoAverage && PDAT_M2Parameter.MeasureSetting.SustainPreviousValue);
        // StreightToMeasure was never ticked and reads back false, so reading does not just set
        // every flag.
        Assert.False(PDAT_M2Parameter.MeasureSetting.StreightToMeasure);
        Assert.Equal(0x13, PDAT_M2Parameter.RadioSetting.FirmwareVersion);

        S.Click("toolStripMenuItemParameter_Click");
        Assert.True(F<RadioButton>("RadioButtonParameterFrequency2430").Checked);
        Assert.True(F<CheckBox>("CheckBoxParameterAlarmSetMasterBeeper").Checked);
        Assert.True(F<CheckBox>("CheckBoxParameterMeasureSetDoAverage").Checked);

        Tick("CheckBoxParameterAlarmSetAlarmKeepOn", false);                      // the only change is offered for saving too
        S.Answers.Enqueue(DialogResult.Yes);
        S.Click("PanelParameter_DoubleClick");
        // The flag is set back to true in memory first, so false after AlarmSetting_File(true)
        // proves that the unticked value was saved.
        PDAT_M2Parameter.AlarmSetting.AlarmKeepOn = true;
        Assert.True(PDAT_M2FileSystem.AlarmSetting_File(true) && !PDAT_M2Parameter.AlarmSetting.AlarmKeepOn);
    }

    [Fact]
    public void Company_PresetAndEditedFields_AreSavedToCompanyPCF()
    {
        Start();
        S.Click("toolStripMenuItemParsonal_Click");
        // The right double-click opens the hidden client combo; client 2's preset fills the
        // company fields, shown in the name label.
        Choose("PanelParsoCompanyInformation_MouseDoubleClick", Right, "ComboBoxParsonalClientIndex", "緑川製作所");
        Assert.Equal(2, PDAT_C2Parameter.ClientIndex);
        Assert.Equal("会社名  株式会社サンプル第二", Text("LabelParsoCompanyInfoCompanyName"));
        S.Click("LabelParsoCompanyInfoCompanyName_MouseClick");           // a double-click on the name: its box opens and closes, the name stays
        S.Click("LabelParsoCompanyInfoCompanyName_MouseDoubleClick");
        Assert.Equal("会社名  株式会社サンプル第二", Text("LabelParsoCompanyInfoCompanyName"));

        // The name comes from the preset, so only the other eight fields are typed, each with its
        // own field name in the value so a mix-up between fields would show.
        string[] Fields = { "CompanyName", "PostalCode", "CompanyAddress", "DivisionName", "SectionName", "PersonInCharge", "PhoneNumber", "FaxNumber", "MobileNumber" };
        foreach (string f in Fields.Skip(1))
            Enter("LabelParsoCompanyInfo" + f + "_MouseClick", "TextBoxParsoCompanyInfo" + f, f + "-値");
        S.Answers.Enqueue(DialogResult.Yes);
        S.Click("PanelParsoCompanyInformation_MouseDoubleClick");      // "save?" -> Company.PCF
        Assert.Contains(S.Messages, m => m.StartsWith("会社情報変更保存|"));

        // Company data and client index are reset before reading, so the name, the eight fields
        // and client index 2 all have to be restored from Company.PCF.
        PDAT_M2Parameter.Company = PDAT_C2Parameter.Init_Company();
        PDAT_C2Parameter.ClientIndex = 0;
        Assert.True(PDAT_M2FileSystem.Company_File(true));
        // Held as object so each field can be read by reflection from the one loaded instance.
        object Company = PDAT_M2Parameter.Company;
        Assert.Equal("株式会社サンプル第二", PDAT_M2Parameter.Company.CompanyName);
        foreach (string f in Fields.Skip(1))
            Assert.Equal(f + "-値", typeof(PDAT_C2Parameter.Company_Type).GetField(f).GetValue(Company));
        Assert.Equal(2, PDAT_C2Parameter.ClientIndex);
    }

    [Fact]
    public void LotNumbersAndProducts_AreSaved_AndOfferedInTheConditionsPanel()
    {
        Start();
        S.Click("toolStripMenuItemParsonal_Click");
        S.Click("ButtonParsonalAutoLotNumber_MouseClick");             // 自動作成: worker / date / first number
        F<TextBox>("TextBoxParsonalAutoLotWorker").Text = "YT";
        F<TextBox>("TextBoxParsonalAutoLotDate").Text = "2406";
        F<TextBox>("TextBoxParsonalAutoLotStart").Text = "7";
        // Forty numbers count up from the start value, zero-padded to three digits: from 7 they
        // run 007 to 046, so index 3 holds 010 and index 39 holds 046.
        S.Click("ButtonParsonalAutoLotNumberGo_MouseClick");
        Assert.Equal(Enumerable.Range(7, 40).Select(n => "YT/2406-" + n.ToString("000")), PDAT_C2Parameter.LotNumber);
        // Labels count lots from one while the array counts from zero.
        Assert.Equal("ロット 1番  YT/2406-007", Text("LabelParsonalLotNumber00"));
        // Label 04 edits LotNumber[4], replacing its generated value; product label 03 edits
        // Product[3] the same way.
        Enter("LabelParsonalLotNumber04_MouseClick", "TextBoxParsonalNewLotNumber", "特注-5");
        Enter("LabelParsonalProduct03_MouseClick", "TextBoxParsonalNewProduct", "ダイカスト品D");

        S.Answers.Enqueue(DialogResult.Yes);
        S.Click("PanelParsonal_MouseDoubleClick");                     // "save?" -> Company, LotNumber.PLN, Product.PPN
        Assert.Contains(S.Messages, m => m.StartsWith("個々設定変更保存|"));

        // Both arrays are replaced by empty 40-entry arrays, so the asserts see only what the two
        // files restore.
        PDAT_C2Parameter.LotNumber = new string[40];
        PDAT_C2Parameter.Product = new string[40];
        Assert.True(PDAT_M2FileSystem.LotNumber_File(true) && PDAT_M2FileSystem.Product_File(true));
        Assert.Equal("YT/2406-010", PDAT_C2Parameter.LotNumber[3]);
        Assert.Equal("特注-5", PDAT_C2Parameter.LotNumber[4]);
        Assert.Equal("YT/2406-046", PDAT_C2Parameter.LotNumber[39]);
        Assert.Equal("ダイカスト品D", PDAT_C2Parameter.Product[3]);

        S.Click("PanelNode00_MouseDoubleClick");
        // Remote 0's condition panel offers the saved lot numbers and products as combo items in
        // the same order, and a choice is stored in the remote.
        Assert.Equal(PDAT_C2Parameter.LotNumber, Choose("LabelNodeCondLotNumber_MouseClick", Right, "ComboBoxNodeCondLotNumber", "特注-5"));
        Assert.Equal(PDAT_C2Parameter.Product, Choose("LabelNodeCondProductName_MouseClick", Right, "ComboBoxNodeCondProductName", "ダイカスト品D"));
        Assert.Equal("特注-5", PDAT_M2Parameter.Remote[0].LotNumber);
        Assert.Equal("ダイカスト品D", PDAT_M2Parameter.Remote[0].ProductName);
    }

    // Each frequency 2405..2475 MHz (channels 11..25) is one bit of the two-byte mask (bank 1 reg 17-18), the same bit
    // in the frequency box, in both check-box views of the mask and in the mask the 設定 button sends
    [Fact]
    public void ChannelMask_EachFrequencyIsOneBit_InEveryView()
    {
        var Form = S.Form = new PDAT_Model2_Measure();                    // constructed only: no base, no Load
        try
        {
            // Builds the parameter panels and the fifteen radio buttons and channel check boxes
            // with the form's own Creat_ methods, enough for the helpers called below.
            S.Call(Form, "Creat_PanelParameter");
            S.Call(Form, "Creat_PanelParameterFrequency");
            S.Call(Form, "Creat_PanelParameterChannel");
            for (int k = 0; k < 15; k++)
            {
                S.Call(Form, "Creat_RadioButtonParameterFrequency" + (2405 + 5 * k));
                S.Call(Form, "Creat_CheckBoxParameterChannel" + (2405 + 5 * k));
            }
            // Names of the channel check boxes currently ticked, in frequency order.
            Func<string[]> Ticked = () => Enumerable.Range(0, 15).Select(i => "CheckBoxParameterChannel" + (2405 + 5 * i))
                                                  .Where(n => F<CheckBox>(n).Checked).ToArray();
            for (int k = 0; k < 15; k++)
            {
                var Channel = (CH)(11 + k);
                // k 0-7 (2405-2440) are bits of the first byte, k 8-14 (2445-2475) bits of the
                // second; for 2450, k=9 gives { 0x00, 0x02 }.
                byte[] Bit = { (byte)(k < 8 ? 1 << k : 0), (byte)(k < 8 ? 0 : 1 << (k - 8)) };
                Assert.Equal(Bit, (byte[])S.Call(Form, "Set_WorkingChannelList", Channel));

                S.Call(Form, "Show_ChannelList", Bit);
                Assert.Equal(new[] { "CheckBoxParameterChannel" + (2405 + 5 * k) }, Ticked());
                // A zero mask between the two views shows that Check_ChannelMask ticks the box
                // itself rather than keeping what Show_ChannelList ticked.
                S.Call(Form, "Check_ChannelMask", new byte[2]);
                Assert.Empty(Ticked());
                S.Call(Form, "Check_ChannelMask", Bit);
                Assert.Equal(new[] { "CheckBoxParameterChannel" + (2405 + 5 * k) }, Ticked());

                S.Click("ButtonParameterChannelSetChannel_Click");          // no base: only the mask it builds is seen
                // Take(2) compares only the mask bytes at the start of the send buffer.
                Assert.Equal(Bit, LPR2430ERAV2.Parameter.Sending.Val.Take(2));

                // Setting the channel as current ticks the radio button of the same frequency.
                S.Call(Form, "Check_CurrrentChannel", Channel);
                Assert.True(F<RadioButton>("RadioButtonParameterFrequency" + (2405 + 5 * k)).Checked);
            }
        }
        finally { S.Form = null; Form.Dispose(); }
    }

    // A display priority already held by another port of the selected remote is refused; "no priority" never conflicts
    [Fact]
    public void PortPriority_ConflictsOnlyWithTheOtherPortsOfTheSelectedRemote()
    {
        // Only constructed; Check_PriorityConflict is checked against the static remote table and
        // selected remote set below.
        var Form = new PDAT_Model2_Measure();
        try
        {
            // True means the priority may be given to that port of the selected remote.
            Func<int, PortDispPriorityIndex_Type, bool> Allowed = (Port, p) => (bool)S.Call(Form, "Check_PriorityConflict", Port, p);
            PDAT_M2Parameter.Remote = PDAT_C2Parameter.Init_Remote(16);
            // Only remote 3's port 4 holds SecondHigh.
            PDAT_M2Parameter.Remote[3].Port4.PortDispPriorityIndex = PortDispPriorityIndex_Type.SecondHigh;
            PDAT_M2Parameter.SelectedRemote = 2;
            Assert.True(Allowed(0, PortDispPriorityIndex_Type.SecondHigh));            // another remote's port
            PDAT_M2Parameter.SelectedRemote = 3;
            for (int Port = 0; Port < 6; Port++)
            {
                // With remote 3 selected, SecondHigh is allowed only for port 4, the port already
                // holding it, and refused for ports 0-3 and 5.
                Assert.Equal(Port == 4, Allowed(Port, PortDispPriorityIndex_Type.SecondHigh));
                // No port holds Hightest here, so it is allowed for every port.
                Assert.True(Allowed(Port, PortDispPriorityIndex_Type.Hightest));
                Assert.True(Allowed(Port, PortDispPriorityIndex_Type.NoPriority));     // all ports start with no priority
            }
        }
        finally { Form.Dispose(); }
    }
}
