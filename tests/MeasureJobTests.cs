using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PDAT_Common_Model2;
using PDAT_RFEM2400_Model2;
using Xunit;
using static PDAT_Common_Model2.PDAT_C2Constant;
using S = MeasureSupport;

// Measuring program with the radio base stand-in: node 1 analog (remote 0), node 2 port-reading (remote 1).
[Collection("PDATSystem2 files")]
public class MeasureJobTests : IDisposable
{
    /// <summary>
    /// The two node MACs differ only in their first byte; the hex names passed to Data_File list
    /// the same bytes in reverse order.
    /// </summary>
    static readonly byte[] Mac1 = { 0x01, 0x01, 0x5A, 0x30, 0x24, 0x2C, 0x1C, 0x00 };
    static readonly byte[] Mac2 = { 0x02, 0x01, 0x5A, 0x30, 0x24, 0x2C, 0x1C, 0x00 };

    /// <summary>
    /// xUnit creates a new instance for each test and disposes it afterwards, so Finish runs after
    /// every test, including failed ones.
    /// </summary>
    public void Dispose()
    {
        S.Finish();
    }

    // First start against the stand-in: the program builds a new network, 作成 assigns the nodes to remotes 0 and 1
    static PDAT_Model2_Measure New_Network()
    {
        // Wiping first leaves no stored network, so the program opens its new-network panel
        // instead of registration.
        S.Wipe();
        S.Start_StandIn(2);
        var form = S.Start_Program();
        // Done assigns each node found to a remote in order and writes the remote and node files.
        S.Click("ButtonNewNetworkDone_Click");
        return form;
    }

    // Remote 0 measures its three channels, remote 1 its ports 0-2 (as the condition panel sets them) every 200 ms;
    // frame 0 is switched to its channel page, then 自動測定 is started and confirmed
    static PDAT_Model2_Measure Start_Measuring()
    {
        var form = New_Network();
        var r = PDAT_M2Parameter.Remote;
        // r refers to the program's own array, so these settings take effect without going through
        // the condition panel.
        r[0].Channel0.Active = r[0].Channel1.Active = r[0].Channel2.Active = true;
        r[1].Port0.Active = r[1].Port1.Active = r[1].Port2.Active = true;
        r[0].Sampling = r[1].Sampling = 200;
        S.Click("ButtonShowPageSelect00_Click");
        // The queued Yes answers the confirmation box that the menu click opens; without it the
        // box would get OK and measuring would not start.
        S.Answers.Enqueue(DialogResult.Yes);
        S.Click("toolStripMenuItemMeasurement_Click");
        Assert.True(PDAT_M2Parameter.Go_Measure);
        return form;
    }

    // pumps until the remote has Count samples (its ring position counts 0, 1, ... from 2047 at the start)
    static bool Samples(int Remote, int Count)
    {
        // The ring position starts at 2047, so the first sample moves it to 0. Excluding 2047
        // stops 2047 + 1 = 2048 from meeting any Count before a sample has arrived. For Count 8
        // the wait ends at position 7. The result is false after 15000 ms.
        return S.Pump_Until(() => PDAT_M2Parameter.Remote[Remote].CurrentPosition + 1 >= Count && PDAT_M2Parameter.Remote[Remote].CurrentPosition < 2047, 15000);
    }

    [Fact]
    public void Registration_FindsTheStandInRemotes_AndMarksThemActive()
    {
        New_Network();
        // Closing stores the network, so the next start reads it back and registers the stored
        // remotes.
        S.Close_Program();

        // second start: the stored remotes are registered; all answer, so the panel closes and the frames light up
        var form = S.Start_Program();
        // Each shown message box is recorded as caption|text, so the prefix matches the caption
        // only.
        Assert.Contains(S.Messages, m => m.StartsWith("測定作業の開始|"));
        Assert.Equal(2, LPR2430ERAV2.Parameter.Registered_Remote);
        for (int i = 0; i < 2; i++)
        {
            Assert.True(PDAT_M2Parameter.Remote[i].Active && PDAT_M2Parameter.Remote[i].MeasureStatus);
            // The network address is the node number in the first byte and 0 in the second.
            Assert.Equal(new[] { (byte)(i + 1), (byte)0 }, PDAT_M2Parameter.Remote[i].NetworkAddress);
        }
        Assert.Equal("NODE01 ADC", PDAT_M2Parameter.Remote[0].RemoteName);
        Assert.True(S.Get<Panel>(form, "PanelRegistration").IsDisposed);
        Assert.Equal(System.Drawing.Color.LightCyan, S.Get<Panel>(form, "PanelNode01").BackColor);

        // a stored remote that does not answer: the title says so, もう一度 asks again, 確認 closes the panel
        PDAT_M2Parameter.Remote[2].Assigned = true;
        PDAT_M2Parameter.Remote[2].MacAddress = new byte[] { 9, 9, 9, 9, 9, 9, 9, 9 };
        S.Close_Program();
        form = S.Start_Program();
        Assert.EndsWith("(登録されていない測定子機があります)", S.Get<Label>(form, "LabelRegistrationTitle").Text);
        S.Click("ButtonRegistrationAgain_Click");
        Assert.Equal(2, LPR2430ERAV2.Parameter.Registered_Remote);
        // After asking again the unanswered remote is still inactive, and its frame stays
        // transparent after the panel closes.
        Assert.False(PDAT_M2Parameter.Remote[2].Active);
        S.Click("ButtonRegistrationDone_Click");
        Assert.True(S.Get<Panel>(form, "PanelRegistration").IsDisposed);
        Assert.Equal(System.Drawing.Color.LightCyan, S.Get<Panel>(form, "PanelNode00").BackColor);
        Assert.Equal(System.Drawing.Color.Transparent, S.Get<Panel>(form, "PanelNode02").BackColor);
    }

    [Fact]
    public void NewNetwork_WritesRemotesAndNodes_WithTheStandInMacs()
    {
        S.Wipe();
        S.Start_StandIn(2);
        var form = S.Start_Program();
        Assert.True(S.Get<Panel>(form, "PanelNewNetworkCreation").Visible);
        S.Click("ButtonNewNetworkAgain_Click");
        // Asking again rebuilds the node table, with one entry for each of the 20 node slots; only
        // the two nodes started exist.
        Assert.Equal(new[] { true, true }.Concat(Enumerable.Repeat(false, 18)), PDAT_M2Parameter.Node.Select(n => n.Exist));
        S.Click("ButtonNewNetworkDone_Click");
        Assert.True(S.Get<Panel>(form, "PanelNewNetworkCreation").IsDisposed);

        PDAT_C2Parameter.Remote_Type[] remotes;
        using (var r = new BinaryReader(File.OpenRead(PDAT_C2FileSystem.Remote_FileName())))
            remotes = Enumerable.Range(0, 16).Select(i => PDAT_C2FileSystem.Read_Remote(r)).ToArray();
        Assert.Equal(new[] { true, true, false }, remotes.Take(3).Select(x => x.Assigned));
        Assert.Equal(Mac1, remotes[0].MacAddress);
        Assert.Equal(Mac2, remotes[1].MacAddress);
        Assert.Equal("NODE02 PORT", remotes[1].RemoteName);
        // the measure configuration each node reports in its user tag goes with it to its remote
        Assert.Equal(MeasureConfig_Type.ADCOnly, remotes[0].MeasureConfig);
        Assert.Equal(MeasureConfig_Type.PortOnly, remotes[1].MeasureConfig);
        Assert.Equal(ChannelKind_Type.ThermoCouple, remotes[0].Channel0.Kind);
        using (var r = new BinaryReader(File.OpenRead(PDAT_C2FileSystem.Node_FileName())))
        {
            // The node file holds 20 records, read the same way.
            var nodes = Enumerable.Range(0, 20).Select(i => PDAT_C2FileSystem.Read_Node(r)).ToArray();
            Assert.Equal(Mac1, nodes[0].MAC);
            Assert.Equal(Mac2, nodes[1].MAC);
            Assert.False(nodes[2].Exist);
        }

        // 新ネットワーク構成 (manager mode) shows the current network; 中止 leaves it as it is
        var written = File.ReadAllBytes(PDAT_C2FileSystem.Remote_FileName());
        S.Click("toolStripMenuItemNewNetworkCreation_Click");
        Assert.True(S.Get<Panel>(form, "PanelNewNetworkCreation").Visible);
        S.Click("ButtonNewNetworkCancel_Click");
        Assert.True(S.Get<Panel>(form, "PanelNewNetworkCreation").IsDisposed);
        Assert.False(PDAT_M2Parameter.NewNetworktoBuild);
        Assert.Equal(written, File.ReadAllBytes(PDAT_C2FileSystem.Remote_FileName()));

        // 作成 again while frame 0 shows its channel page: the frame is built anew with only its port page
        S.Click("ButtonShowPageSelect00_Click");
        S.Click("toolStripMenuItemNewNetworkCreation_Click");
        S.Click("ButtonNewNetworkDone_Click");
        // The rebuilt frame has no channel buttons but does have the port buttons.
        Assert.True(S.Get<Button>(form, "ButtonR00S0").IsDisposed);
        Assert.False(S.Get<Button>(form, "ButtonR00P0").IsDisposed);
    }

    [Fact]
    public void Measurement_AcquiresChangingValues_OfAnAnalogAndAPortRemote()
    {
        var form = Start_Measuring();
        // Both remotes must have at least eight samples before the ring's first eight entries are
        // inspected.
        Assert.True(Samples(0, 8) && Samples(1, 8));

        var adc = PDAT_M2Parameter.ADCData[0];
        foreach (var channel in new[] { adc.Channel0, adc.Channel1, adc.Channel2 })
        {
            var raw = channel.Take(8).Select(c => c.RawData).ToArray();
            Assert.All(raw, v => Assert.InRange(v, (ushort)1000, (ushort)3100));
            // More than one distinct raw value shows that readings change from sample to sample
            // rather than repeating one value.
            Assert.True(raw.Distinct().Count() > 1);
        }
        Assert.True(PDAT_M2Parameter.PortData[1].PortData.Take(8).Distinct().Count() > 1);
        // A status of 0 means every port answered.
        Assert.All(PDAT_M2Parameter.PortData[1].PortStatus.Take(8), s => Assert.Equal(0, s));

        // the value buttons of both frames and the status line show the latest values
        Assert.Equal(string.Format(EnumFormat_ChannelKind(ChannelKind_Type.ThermoCouple), adc.Channel0[0].CorrecteddData),
                     S.Get<Button>(form, "ButtonR00S0").Text);
        Assert.Equal(PDAT_M2Parameter.PortDispData[1].Port1.ToString(), S.Get<Button>(form, "ButtonR01P1").Text);
        Assert.StartsWith("通常測定: 測定子機番号: 1", S.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelComment").Text);
        Assert.Equal("測定停止", S.Get<ToolStripMenuItem>(form, "toolStripMenuItemMeasurement").Text);

        // The same menu item toggles measuring, so a second click stops it and sets its text back.
        S.Click("toolStripMenuItemMeasurement_Click");
        Assert.False(PDAT_M2Parameter.Go_Measure);
        Assert.Equal("測定開始", S.Get<ToolStripMenuItem>(form, "toolStripMenuItemMeasurement").Text);
    }

    // a .PDB file as 001's Write_Binary_* lay it out: the header (read with 001's Read_Remote), then data blocks;
    // per block the raw value and the value of channel 0 (analog) or the port byte, oldest first
    class Block { public ushort[] Raw; public float[] Value; public float[] Channel1Calculated; public byte[] Port; }

    /// <summary>
    /// Parses a data file independently of the program. After the tag string and the remote record
    /// come blocks until the end of the stream. Each block has a tag string telling analog from
    /// port data, a flag that must be true, 3 or 6 active flags, and the stored sample count minus
    /// one. Each sample then has a descending Int32 index, six Int32 time fields, raw, calculated
    /// and value for each active channel (or two port bytes), and one trailing byte.
    /// </summary>
    static (PDAT_C2Parameter.Remote_Type Remote, Block[] Blocks) Read_PDB(string File_Name)
    {
        using (var r = new BinaryReader(File.OpenRead(File_Name)))
        {
            Assert.Equal(PDAT_C2FileSystem.DataFileHeader, r.ReadString());
            var remote = PDAT_C2FileSystem.Read_Remote(r);
            var blocks = new System.Collections.Generic.List<Block>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                bool adc = r.ReadString() == PDAT_C2FileSystem.DataFileADCData;
                Assert.True(r.ReadBoolean());
                var active = Enumerable.Range(0, adc ? 3 : 6).Select(i => r.ReadBoolean()).ToArray();
                // The stored count is the last ring position, so 1 is added: a stored 2047 means
                // 2048 samples.
                int count = r.ReadInt16() + 1;
                var b = new Block { Raw = new ushort[count], Value = new float[count], Channel1Calculated = new float[count], Port = new byte[count] };
                for (int k = 0; k < count; k++)
                {
                    // Samples are written oldest first with descending indices: for a count of 3
                    // the indices read are 2, 1, 0.
                    Assert.Equal(count - 1 - k, r.ReadInt32());
                    for (int t = 0; t < 6; t++) r.ReadInt32();
                    for (int c = 0; c < 3 && adc; c++)
                        if (active[c])
                        {
                            ushort v = r.ReadUInt16(); float calculated = r.ReadSingle(); float f = r.ReadSingle();
                            if (c == 0) { b.Raw[k] = v; b.Value[k] = f; }
                            if (c == 1) b.Channel1Calculated[k] = calculated;
                        }
                    // Port samples carry the port byte, then a second byte that is skipped.
                    if (!adc) { b.Port[k] = r.ReadByte(); r.ReadByte(); }
                    r.ReadByte();
                }
                blocks.Add(b);
            }
            return (remote, blocks.ToArray());
        }
    }

    /// <summary>
    /// Builds the same year, month and month-day folder path that Binary_DataFileName produces;
    /// callers append the .PDA or .PDB extension.
    /// </summary>
    static string Data_File(string Mac, string Name)
    {
        var now = DateTime.Now;
        return Path.Combine(S.SystemRoot, "DataFiles", now.ToString("yyyy年"), now.ToString("MM月"), now.ToString("MM月dd日"), "PDATM2" + Mac, Name);
    }

    [Fact]
    public void Stop_WritesDataFiles_ThatTheReaderPartsReadBack()
    {
        Start_Measuring();
        string analog = Data_File("001C2C24305A0101", "NODE01 ADC"), port = Data_File("001C2C24305A0102", "NODE02 PORT");
        // The files exist right after the start because the headers are written when measuring
        // begins.
        Assert.True(File.Exists(analog + ".PDA") && File.Exists(analog + ".PDB") && File.Exists(port + ".PDB"));  // headers at start
        Assert.True(Samples(0, 3) && Samples(1, 3));
        S.Click("toolStripMenuItemMeasurement_Click");

        // The position is read after the stop, so it matches the number of samples that were
        // saved.
        int n = PDAT_M2Parameter.Remote[0].CurrentPosition + 1;
        var adc = PDAT_M2Parameter.ADCData[0];
        var a = Read_PDB(analog + ".PDB");
        Assert.Equal(Mac1, a.Remote.MacAddress);
        // The ring did not wrap, so the stop saves exactly one block.
        Assert.Single(a.Blocks);
        // Ring index n - 1 is the oldest sample, so file entry k matches ring index n - 1 - k.
        Assert.Equal(Enumerable.Range(0, n).Select(k => adc.Channel0[n - 1 - k].RawData), a.Blocks[0].Raw);
        Assert.Equal(Enumerable.Range(0, n).Select(k => adc.Channel0[n - 1 - k].CorrecteddData), a.Blocks[0].Value);
        // averaging off: each channel's calculated value is its value (channel 2 too)
        Assert.Equal(Enumerable.Range(0, n).Select(k => adc.Channel1[n - 1 - k].CorrecteddData), a.Blocks[0].Channel1Calculated);
        var text = File.ReadAllLines(analog + ".PDA", Encoding.UTF8);
        // The text file is UTF-8. Its first numbered line, 0001, holds the oldest sample as a
        // three-decimal value followed by 度C.
        Assert.Contains(text, l => l.StartsWith("0001 ") && l.Contains(string.Format("S1:{0:0.000}度C", adc.Channel0[n - 1].CorrecteddData)));

        int m = PDAT_M2Parameter.Remote[1].CurrentPosition + 1;
        var p = Read_PDB(port + ".PDB");
        Assert.Equal(Mac2, p.Remote.MacAddress);
        // The port remote's block follows the same reversed order, built from its own sample count
        // m.
        Assert.Equal(Enumerable.Range(0, m).Select(k => PDAT_M2Parameter.PortData[1].PortData[m - 1 - k]), p.Blocks.Single().Port);
    }

    [Fact]
    public void DataSave_WhenTheRingWraps_AndAtExit()
    {
        Start_Measuring();
        Assert.True(Samples(0, 2));
        // From 2045 the next samples move the position to 2046 and 2047, then wrap to 0. The wrap
        // saves a full block of 2048, and waiting for position 1 leaves two samples in the new
        // ring.
        PDAT_M2Parameter.Remote[0].CurrentPosition = 2045;            // as after 2046 samples
        Assert.True(S.Pump_Until(() => PDAT_M2Parameter.Remote[0].CurrentPosition == 1, 5000));
        // Closing while measuring saves the two new samples as a second block, giving lengths 2048
        // and 2.
        S.Close_Program();                                              // closing while measuring saves too

        var blocks = Read_PDB(Data_File("001C2C24305A0101", "NODE01 ADC") + ".PDB").Blocks;
        Assert.Equal(new[] { 2048, 2 }, blocks.Select(b => b.Raw.Length));
        // Only the newest ring entries are known to be readings from this run: the two in the
        // second block, and the last four of the full block (two taken before the position jump,
        // two after it).
        Assert.All(blocks[1].Raw.Concat(blocks[0].Raw.Skip(2048 - 4)), v => Assert.InRange(v, (ushort)1000, (ushort)3100));
    }

    [Fact]
    public void AlarmRules_Limits_Acknowledge_StartAndMaintenancePause()
    {
        // Fresh_Statics resets the shared parameters without starting the program, so
        // Find_OutLimits is tested on its own.
        S.Fresh_Statics();
        var r = PDAT_M2Parameter.Remote;
        r[0].Active = r[0].MeasureStatus = r[0].Channel0.Active = true;
        r[0].Channel0.PermittedMax = 100;
        r[0].Channel0.PermittedMin = 10;
        var data = PDAT_M2Parameter.ADCData[0];
        // Each call clears the reply flags, marks channel 0 as answered, stores the value as the
        // newest sample and runs Find_OutLimits through reflection. It returns whether remote 0 is
        // in alarm.
        Func<float, bool> sample = value =>                             // one sample of channel 0 as Calculation ends it
        {
            r[0].DataStatus = PDAT_C2Parameter.Init_DataStatus();
            r[0].DataStatus.Reply[0] = true;
            data.Channel0[0].CorrecteddData = value;
            S.Call(typeof(PDAT_Model2_Measure), "Find_OutLimits", 0);
            return PDAT_M2Parameter.Test_ADCAlarmStatus(0);
        };

        // With alarms off the excursion is still recorded: ADCStatus 1 marks above the maximum, 2
        // below the minimum and 0 in range.
        Assert.False(sample(150));                                      // alarms off
        Assert.Equal(1, data.ADCStatus[0]);
        PDAT_M2Parameter.AlarmSetting.DoAlarm = true;
        PDAT_M2Parameter.StartAlarmDone[0] = true;                      // as Load sets it when the start alarm is off
        Assert.True(sample(150));
        Assert.True(sample(5));
        Assert.Equal(2, data.ADCStatus[0]);
        Assert.False(sample(50));
        Assert.Equal(0, data.ADCStatus[0]);
        r[0].DataStatus.Reply[0] = false;                               // no reply
        // A missing reply counts as abnormal data and sets the communication error flag.
        Assert.True(PDAT_M2Parameter.Find_AbnormalData(0) && PDAT_M2Parameter.CommunicateError[0]);

        // acknowledged (警告 clicked): quiet until the value was back in range
        PDAT_M2Parameter.AlarmStopReceived[0] = true;
        PDAT_M2Parameter.AlarmInRange[0] = false;
        Assert.False(sample(150));
        // 50 is back in range, so the next excursion, 150, alarms again and clears the
        // acknowledgement.
        Assert.False(sample(50));
        Assert.True(sample(150));
        Assert.False(PDAT_M2Parameter.AlarmStopReceived[0]);

        // start alarm: quiet from the start until the value has been in range
        PDAT_M2Parameter.AlarmSetting.StartAlarm = true;
        PDAT_M2Parameter.StartAlarmDone[0] = PDAT_M2Parameter.AlarmInRange[0] = false;
        // 150 stays quiet before any in-range value. After 50 the first excursion is still quiet
        // and the second one alarms.
        Assert.False(sample(150));
        Assert.False(sample(50));
        Assert.False(sample(150));
        Assert.True(sample(150));

        // maintenance pause: an excursion is quiet for MaintAlarmLength seconds
        PDAT_M2Parameter.AlarmSetting.MaintAlarm = true;
        PDAT_M2Parameter.AlarmSetting.MaintAlarmLength = 60;
        Assert.False(sample(150));
        Assert.False(sample(50));
        Assert.False(sample(150));
        // During the pause both excursions stay quiet and the pause clock is marked as set.
        Assert.True(PDAT_M2Parameter.AlarmClockSet[0]);

        // a port remote alarms when a port did not answer
        PDAT_M2Parameter.PortData[1].PortStatus[0] = 0x01;
        Assert.True(PDAT_M2Parameter.Test_PortAlarmStatus(1));
        PDAT_M2Parameter.PortData[1].PortStatus[0] = 0;
        Assert.False(PDAT_M2Parameter.Test_PortAlarmStatus(1));
    }

    [Fact]
    public void OutOfRangeValue_RaisesTheWarning_AndWritesTheBuzzerRegister()
    {
        var form = New_Network();
        PDAT_M2Parameter.Remote[0].Channel0.Active = true;
        PDAT_M2Parameter.Remote[0].Channel0.PermittedMax = 100;    // the stand-in's K-type values are 170..520 度C
        PDAT_M2Parameter.Remote[0].Sampling = 200;
        PDAT_M2Parameter.AlarmSetting.DoAlarm = PDAT_M2Parameter.AlarmSetting.NodeAlarm = true;
        S.Answers.Enqueue(DialogResult.Yes);                        // frame 0 still shows its port page, as after a new network
        S.Click("toolStripMenuItemMeasurement_Click");

        var warning = S.Get<Button>(form, "ButtonWarning00");
        Assert.True(S.Pump_Until(() => warning.Visible, 5000));
        Assert.Equal("警告", warning.Text);
        // A value of 01 in register 5.5 turns node 1's buzzer on; the stop writes 00 again.
        Assert.Contains("SET node 1 5.5 = 01", S.Log_Lines());
        // Calling the hover and leave handlers opens and closes the small warning panel without a
        // mouse.
        S.Click("ButtonWarning00_MouseHover");
        Assert.False(S.Get<Panel>(form, "PanelSmallWarning00").IsDisposed);
        // Channel numbers in the warning text are 1-based, in full-width digits.
        Assert.Contains("チャンネル １ 許容上限超過", (string)S.Call(form, "Set_SmallAbnormalString", 0));
        S.Click("ButtonWarning00_MouseLeave");
        S.Click("ButtonWarning00_Click");                            // acknowledged: stays off while measuring
        // Pumping for a second shows that the acknowledged warning stays hidden while samples keep
        // arriving.
        S.Pump(1000);
        Assert.False(warning.Visible);
        S.Click("toolStripMenuItemMeasurement_Click");
        Assert.Equal("SET node 1 5.5 = 00", S.Log_Lines().Last(l => l.StartsWith("SET node 1")));

        // with "large alarm" the large warning panel shows instead; the master beeper (node 2, as 設定条件 stores it) sounds for all
        PDAT_M2Parameter.AlarmSetting.LargeAlarm = PDAT_M2Parameter.AlarmSetting.MasterBeeper = true;
        PDAT_M2Parameter.AlarmSetting.BeeperNode = 2;
        // Lines logged so far are counted, so the checks below only see what this second run
        // writes.
        int logged = S.Log_Lines().Length;
        S.Answers.Enqueue(DialogResult.Yes);
        S.Click("toolStripMenuItemMeasurement_Click");
        Assert.True(S.Pump_Until(() => S.Get<Panel>(form, "PanelLargeWarning00").Visible, 5000));
        Assert.Contains("SET node 2 5.5 = 01", S.Log_Lines().Skip(logged));
        // With the master beeper only the beeper node's register is written, not the register of
        // the node that alarms.
        Assert.DoesNotContain("SET node 1 5.5 = 01", S.Log_Lines().Skip(logged));
        S.Click("toolStripMenuItemMeasurement_Click");
    }

    [Fact]
    public void ViewButtons_SwitchTheNodeFrame()
    {
        var form = Start_Measuring();
        Assert.True(Samples(0, 4));
        var text = S.Get<RichTextBox>(form, "RichTextBoxNode00");
        var select = S.Get<Button>(form, "ButtonSelect00");

        // Each click moves the view one step: main, graph, data, parameters, then main again.
        S.Click("ButtonSelect00_Click");
        Assert.Equal(PDAT_M2Constant.MainDisplay_Type.Graph, PDAT_M2Parameter.MainDisplay[0]);
        Assert.True(S.Get<PictureBox>(form, "GraphBoxNode00Channel0").Visible);
        S.Click("ButtonSelect00_Click");
        Assert.Equal(PDAT_M2Constant.MainDisplay_Type.Data, PDAT_M2Parameter.MainDisplay[0]);
        Assert.True(text.Visible);
        // The data view lists at most 30 samples, and the number of non-empty lines follows the
        // current position.
        Assert.Equal(Math.Min(30, PDAT_M2Parameter.Remote[0].CurrentPosition), text.Lines.Count(l => l.Length > 0));
        S.Click("ButtonSelect00_Click");
        Assert.Equal(PDAT_M2Constant.MainDisplay_Type.Param, PDAT_M2Parameter.MainDisplay[0]);
        Assert.Contains("最大値", text.Text);
        S.Click("ButtonSelect00_Click");
        Assert.Equal(PDAT_M2Constant.MainDisplay_Type.Main, PDAT_M2Parameter.MainDisplay[0]);
        Assert.False(text.Visible);
        Assert.Equal("主画面", select.Text);

        // The channel and port value buttons select which channel or port the frame's display
        // follows.
        S.Click("ButtonR00S2_Click");
        Assert.Equal(2, PDAT_M2Parameter.Remote[0].DispChannel);
        S.Click("ButtonR01P2_Click");
        Assert.Equal(2, PDAT_M2Parameter.Remote[1].DispPort);

        // the page button: channel page -> port page, and the frame keeps running
        S.Click("ButtonShowPageSelect00_Click");
        Assert.Equal(ShowPageSelect_Type.PortPage, PDAT_M2Parameter.Remote[0].ShowPageSelect);
        Assert.True(S.Get<Button>(form, "ButtonR00S0").IsDisposed);
        Assert.False(S.Get<Button>(form, "ButtonR00P0").IsDisposed);
        int before = PDAT_M2Parameter.Remote[0].CurrentPosition;
        // Samples keep arriving after the page switch, so measuring goes on while the frame is
        // rebuilt.
        Assert.True(Samples(0, before + 3));

        // 標準偏差 of the statistics view: √(Σd²/n), values 2, 4, 4, 6 -> 1.414214
        PDAT_M2Parameter.Remote[0].LastDisplayed = 4;
        for (int i = 0; i < 4; i++) PDAT_M2Parameter.ADCData[0].Channel0[i].CorrecteddData = new[] { 2, 4, 4, 6 }[i];
        Assert.Contains("標準偏差：1.414214", (string)S.Call(form, "String_Stat", 0, 0));
    }
}
