/*
 * Writes measurement files for one or more remotes into the shared data tree, then starts the
 * analysis form and drives it by calling its event handlers by name. Each test then checks the
 * shared PDAT_A2Parameter state and the text, enablement, parenting and painted pixels of the
 * form's controls. Every test writes its files first, then opens the form or calls the loader
 * directly, and calls Wipe in a finally block even when an assertion fails. The collection
 * attribute keeps these tests from running in parallel with the other tests of that collection,
 * which share the same files and static parameters. Ramp builds the sample series, Text and Format
 * read labels and the form's private format strings, and Paint renders a graph box off screen so
 * its drawn pixels can be counted.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorleMex;
using PDAT_Common_Model2;
using Xunit;
using static AnalysisSupport;
using Config = PDAT_Common_Model2.PDAT_C2Constant.MeasureConfig_Type;

// Analysis program, 作業日集計: day search, analog day view, port day view, two remotes compared, on data files
// written with 001's writers in the measuring program's layout, driven through the form's own handlers.
[Collection("PDATSystem2 files")]
public class AnalysisDayJobsTests
{
    /// <summary>
    /// Shared measurement start at hour 8, minute 0, so the first segment button reads 8:0 and a
    /// measurement written two hours later reads 10:0.
    /// </summary>
    static readonly DateTime Day = new DateTime(2019, 5, 13, 8, 0, 0);

    // Values[c][i] = Start[c] + Step[c] * i
    static float[][] Ramp(int n, float[] Start, float[] Step)
        => Start.Select((s, c) => Enumerable.Range(0, n).Select(i => s + Step[c] * i).ToArray()).ToArray();

    /// <summary>
    /// Reads the Text of the named form control through Get; it serves labels, buttons and rich
    /// text boxes alike.
    /// </summary>
    static string Text(Form f, string Control) => Get<Control>(f, Control).Text;

    /// <summary>
    /// Looks up a non-public static field by name on the form's runtime type and uses its value as
    /// the format string for Args, so expected texts follow the form's own formats. A wrong name
    /// makes GetField return null, and the call then throws.
    /// </summary>
    static string Format(Form f, string Const, params object[] Args)
        => string.Format((string)f.GetType().GetField(Const, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null), Args);

    // Pixels of the graph box as its Paint handler draws them: dark = data line, red = permitted maximum line
    static (int Dark, int Red) Paint(Form f, string Box, string Handler)
    {
        // The bitmap is sized to the box, so the clip rectangle passed below covers exactly the
        // area the handler would paint on screen.
        var box = Get<PictureBox>(f, Box);
        using (var b = new Bitmap(box.Width, box.Height))
        {
            using (var g = Graphics.FromImage(b))
            {
                // Light gray has every component at 211, which falls in neither counted band, so
                // every counted pixel comes from the handler's drawing.
                g.Clear(Color.LightGray);
                // Invokes the named Paint handler with the box as sender, so it draws into the
                // bitmap instead of onto the screen.
                Call(f, Handler, box, new PaintEventArgs(g, new Rectangle(Point.Empty, box.Size)));
            }
            int dark = 0, red = 0;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                {
                    Color c = b.GetPixel(x, y);
                    // Dark means all three components are under 80. Red means R is above 200 and G
                    // and B are under 60, so pure red counts only as red and black counts only as
                    // dark.
                    if (c.R < 80 && c.G < 80 && c.B < 80) dark++;
                    if (c.R > 200 && c.G < 60 && c.B < 60) red++;
                }
            return (dark, red);
        }
    }

    [Fact]
    public void DaySearch_ListsTheYearsMonthsDaysAndRemotesOfTheTree()
    {
        try
        {
            // The files cover two other days in different years and months, plus a port remote and
            // an analog remote on Day, so the tree has two years, two months in one year and two
            // remotes on one day.
            var a = Remote("ANA", 0x11, Config.ADCOnly);
            var p = Remote("PRT", 0x12, Config.PortOnly);
            // Ramp with three samples gives the channel series 30..32, 40..42 and 50..52.
            float[][] v = Ramp(3, new float[] { 30, 40, 50 }, new float[] { 1, 1, 1 });
            Write_Analog(new DateTime(2020, 1, 7, 9, 0, 0), a, v);
            Write_Analog(new DateTime(2019, 6, 2, 9, 0, 0), a, v);
            Write_Port(Day, p, new byte[] { 1, 0, 1 });
            Write_Analog(Day, a, v);
            using (Form f = Start_Form())
            {
                Call(f, "toolStripMenuItemSearchByDate_Click");     // menu 作業日集計
                // The drive button shows the root of the running platform: "/" where the directory
                // separator is '/', otherwise "C:".
                Assert.Equal(Path.DirectorySeparatorChar == '/' ? "/" : "C:", Text(f, "ButtonSearchDate00Drive"));
                Assert.True(Get<Button>(f, "ButtonSearchDate00Drive").Enabled);

                Call(f, "ButtonSearchDate00Drive_Click");
                // The year button is found through the year's index in YearFolderName, formatted
                // with two digits, so index 0 maps to ButtonSearchDate00Year.
                var years = PDAT_A2Parameter.YearFolderName.ToList();
                int y2019 = years.IndexOf("2019年");
                Assert.InRange(y2019, 0, years.IndexOf("2020年") - 1);   // listed, in order
                Assert.Equal("2019年", Text(f, string.Format("ButtonSearchDate{0:00}Year", y2019)));

                Call(f, string.Format("ButtonSearchDate{0:00}Year_Click", y2019));
                // Only two months of the earlier year hold files, so the third slot holds the
                // placeholder and the third month button is disabled.
                Assert.Equal(new[] { "05月", "06月", "未設定" }, PDAT_A2Parameter.MonthFolderName.Take(3));
                Assert.False(Get<Button>(f, "ButtonSearchDate02Month").Enabled);

                // Month button 00 is the first listed month, whose only day folder is the 13th.
                Call(f, "ButtonSearchDate00Month_Click");
                Assert.Equal(new[] { "13日", "未設定" }, PDAT_A2Parameter.DayFolderName.Take(2));

                Call(f, "ButtonSearchDate00Day_Click");
                // Both remotes of the day are listed in folder order, followed by the placeholder.
                // Each button shows the last ten characters of its folder name, and the third
                // remote button stays disabled.
                Assert.Equal(new[] { "PDATM2001C2C4305A00111", "PDATM2001C2C4305A00112", "未設定" }, PDAT_A2Parameter.RemoteFolderName.Take(3));
                Assert.Equal("4305A00111", Text(f, "ButtonSearchDate00Remote"));
                Assert.Equal("4305A00112", Text(f, "ButtonSearchDate01Remote"));
                Assert.False(Get<Button>(f, "ButtonSearchDate02Remote").Enabled);
                Assert.True(Get<CheckBox>(f, "CheckBoxShowTwoRemote").Visible);      // two remotes that day

                // right click on the month label of the search bar: its combo, and choosing June lists June's days
                Mouse(f, "LabelSearchedMonth_MouseClick", MouseButtons.Right);
                var combo = Get<ComboBox>(f, "ComboBoxSearchedMonth");
                Assert.Equal(new object[] { "05月", "06月" }, combo.Items.Cast<object>().Take(2));
                // Index 1 is the second month listed, which holds a single day.
                combo.SelectedIndex = 1;
                Call(f, "ComboBoxSearchedMonth_SelectionChangeCommitted");
                Assert.Equal(new[] { "02日", "未設定" }, PDAT_A2Parameter.DayFolderName.Take(2));
            }
        }
        finally { Wipe(); }
    }

    [Fact]
    public void AnalogRemote_ShowsEachChannelWithStatisticsValueListsAndZoom()
    {
        try
        {
            // n is both the sample count of each channel and the divisor of the population sigma
            // checked below.
            const int n = 20;
            var a = Remote("ANA1", 0x11, Config.ADCOnly);
            // Ramp gives channel 2 the values 30 to 68 in steps of 2 and channel 3 the values 50
            // down to -7 in steps of -3. Channel 1 is then replaced by a hand-made series that
            // crosses both limits.
            float[][] v = Ramp(n, new float[] { 10, 30, 50 }, new float[] { 4, 2, -3 });
            v[0] = new float[] { 10, 14, 18, 30, 40, 50, 60, 70, 82, 86, 60, 50, 40, 30, 30, 30, 30, 30, 30, 30 };
            // status as the measuring program sets it: CH1 under (bit1) for 10,14,18, CH1 over (bit0) for 82,86
            byte[] status = v[0].Select(x => (byte)(x < 20 ? 2 : x > 80 ? 1 : 0)).ToArray();
            // Passing the status series attaches one status byte to each of the n samples of this
            // measurement.
            Write_Analog(Day, a, v, status);
            // The same remote name and address two hours later, with one channel and five samples
            // that all equal 1; it becomes the second segment of the day.
            Write_Analog(Day.AddHours(2), Remote("ANA1", 0x11, Config.ADCOnly, Channels: 1), Ramp(5, new float[] { 1 }, new float[] { 0 }));  // a second measurement, CH1 only
            using (Form f = Start_Form())
            {
                Open_Remote(f, Day, 0x11);

                Assert.Contains("ANA1", Text(f, "LabelRemote0GeneralRemoteName"));
                Assert.Contains("00-11", Text(f, "LabelRemote0GeneralNetworkAddress"));
                // the segment bar: a button per measurement, named by its start
                Assert.Equal(Format(f, "FormatButtonAssignedDate", 8, 0), Text(f, "ButtonRemote0SearchDate00Go"));
                Assert.Equal(Format(f, "FormatButtonAssignedDate", 10, 0), Text(f, "ButtonRemote0SearchDate01Go"));
                for (int c = 0; c < 3; c++)
                {
                    // The expected figures are computed from the written values: the mean over n,
                    // and sigma as the square root of the mean squared deviation, dividing by n
                    // rather than n - 1. Each is compared to three decimal places.
                    double avg = v[c].Average(), sigma = Math.Sqrt(v[c].Sum(x => (x - avg) * (x - avg)) / n);
                    var st = PDAT_A2Parameter.Remote0Statistics[c];
                    Assert.Equal((ulong)n, st.Number);
                    Assert.Equal(v[c].Max(), st.Maximum, 3);
                    Assert.Equal(v[c].Min(), st.Minimum, 3);
                    Assert.Equal(avg, st.Average, 3);
                    Assert.Equal(sigma, st.Sigma, 3);
                    Assert.Equal(Format(f, "FormatLabelRemoteChannelRecordedMax", st.Maximum), Text(f, "LabelRemote0Channel" + c + "RecordedMax"));
                    Assert.Contains("CH" + (c + 1), Text(f, "LabelRemote0Channel" + c + "Info"));
                    Assert.Contains("80.00", Text(f, "LabelRemote0Graph" + c + "PermittedMax"));
                    Assert.Contains("100.00", Text(f, "LabelRemote0Graph" + c + "YMax"));
                    // Channel 3's box has a Paint handler whose name omits the remote number, so
                    // its name is chosen separately here.
                    var drawn = Paint(f, "GraphRemote0Channel" + c, c == 2 ? "GraphRemoteChannel2_Paint" : "GraphRemote0Channel" + c + "_Paint");
                    // Requiring more than 50 pixels of each kind shows that both the series and
                    // the permitted maximum line landed inside the box, not just a few stray
                    // pixels.
                    Assert.True(drawn.Dark > 50 && drawn.Red > 50, "channel " + c + " graph: data line and limit line inside its box");
                }
                // Channel 2's condition panel must be parented inside that channel's graph panel.
                Assert.Same(Get<Panel>(f, "PanelRemote0GraphChannel1"), Get<Panel>(f, "PanelRemote0Channel1Condition").Parent);
                // The x-axis minimum label shows the measurement start as month, day, hour and
                // minute.
                Assert.Equal("5月13日8時0分", Text(f, "LabelRemote0Graph0Xmin"));

                // 異常値 / 正常値 / 全データ lists of channel 1
                Call(f, "ButtonRemote0Graph0AbnormalList_Click");
                string[] abnormal = Text(f, "RichTextRemote0Graph0DataBox").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                // Each line holds a timestamp, a full-width space, then the value followed by a
                // plain space. Splitting first on the full-width space and then on ' ' isolates
                // the value. Only the samples with status 2 or 1 appear here, in time order.
                Assert.Equal(new[] { "10.00", "14.00", "18.00", "82.00", "86.00" }, abnormal.Select(l => l.Split('　')[1].Split(' ')[0]));
                Assert.StartsWith("2019年05月13日08時00分00秒", abnormal[0]);
                Call(f, "ButtonRemote0Graph0NormalList_Click");
                string normal = Text(f, "RichTextRemote0Graph0DataBox");
                // The fourth sample, 30, has status 0 and is stamped three seconds after the
                // start. 18 carries the under bit, so the normal list leaves it out.
                Assert.Contains("08時00分03秒　30.00", normal);
                Assert.DoesNotContain("18.00", normal);
                // The all-data list holds every sample, whatever its status.
                Call(f, "ButtonRemote0Graph0AllData_Click");
                Assert.Contains("18.00", Text(f, "RichTextRemote0Graph0DataBox"));

                // outside zoom mode a click on the graph shows its tool tip; in １点拡大 mode it zooms (x2) around the point
                Mouse(f, "GraphRemote0Channel0_MouseClick", MouseButtons.Left, 100, 50);
                // After a plain click this only checks that the tool tip component exists.
                Assert.NotNull(Get<ToolTip>(f, "toolTipMain"));
                Call(f, "ButtonRemote0Graph0OnePointMag_Click");
                Mouse(f, "GraphRemote0Channel0_MouseClick", MouseButtons.Left, 100, 50);
                Assert.Equal(Format(f, "FormatButtonRemoteGraphOnePointMag", 2), Text(f, "ButtonRemote0Graph0OnePointMag"));
                // After one x2 click, channel 1's visible span must shrink to at most n / 2 + 1 =
                // 11 points and still keep at least 2.
                Assert.InRange(PDAT_A2Parameter.Remote0EndDrawPoint[0] - PDAT_A2Parameter.Remote0StartDrawPoint[0], 2, n / 2 + 1);
                // Turning the mode off brings the view back to point 0.
                Call(f, "ButtonRemote0Graph0OnePointMag_Click");
                Assert.Equal(0, PDAT_A2Parameter.Remote0StartDrawPoint[0]);
                // channel 3's １点拡大 rescales channel 3, not channel 2
                float s1x = PDAT_A2Parameter.Remote0DispADCRect.S1X, s2x = PDAT_A2Parameter.Remote0DispADCRect.S2X;
                // S1X and S2X are captured beforehand, so a changed S2X with an unchanged S1X
                // shows that only channel 3's scale moved.
                Call(f, "ButtonRemote0Graph2OnePointMag_Click");
                Mouse(f, "GraphRemoteChannel2_MouseClick", MouseButtons.Left, 100, 50);
                Assert.Equal(s1x, PDAT_A2Parameter.Remote0DispADCRect.S1X);
                Assert.NotEqual(s2x, PDAT_A2Parameter.Remote0DispADCRect.S2X);
                Call(f, "ButtonRemote0Graph2OnePointMag_Click");

                // in ２点拡大 mode a rectangle dragged from x=100 to x=300 selects the points under it
                Call(f, "ButtonRemote0Graph0TwoPointMag_Click");
                // S0X serves as channel 1's pixels per point. Each drag end is divided by it and
                // truncated, so at 20 pixels per point x = 100 and x = 300 select points 5 and 15.
                float sx = PDAT_A2Parameter.Remote0DispADCRect.S0X;
                Mouse(f, "GraphRemote0Channel0_MouseDown", MouseButtons.Left, 100, 50);
                Mouse(f, "GraphRemote0Channel0_MouseMove", MouseButtons.Left, 300, 150);
                Mouse(f, "GraphRemote0Channel0_MouseUp", MouseButtons.Left, 300, 150);
                Assert.Equal(new[] { (int)(100 / sx), (int)(300 / sx) }, new[] { PDAT_A2Parameter.Remote0StartDrawPoint[0], PDAT_A2Parameter.Remote0EndDrawPoint[0] });
                Assert.True(Paint(f, "GraphRemote0Channel0", "GraphRemote0Channel0_Paint").Dark > 50, "zoomed trace inside its box");
                // ２点拡大 off: the whole measurement again, at its whole-width scale
                Call(f, "ButtonRemote0Graph0TwoPointMag_Click");
                // Leaving the mode resets the span to 0..n-1, that is 0..19, and restores the
                // scale captured before the drag.
                Assert.Equal(new[] { 0, n - 1 }, new[] { PDAT_A2Parameter.Remote0StartDrawPoint[0], PDAT_A2Parameter.Remote0EndDrawPoint[0] });
                Assert.Equal(sx, PDAT_A2Parameter.Remote0DispADCRect.S0X);
                // released left of channel 2's graph (and its click): the span starts at the first point
                Call(f, "ButtonRemote0Graph1TwoPointMag_Click");
                Mouse(f, "GraphRemote0Channel1_MouseDown", MouseButtons.Left, 100, 50);
                // x = -50 lies left of the box, and the start point must come out as 0 rather than
                // a negative index.
                Mouse(f, "GraphRemote0Channel1_MouseClick", MouseButtons.Left, -50, 50);
                Mouse(f, "GraphRemote0Channel1_MouseUp", MouseButtons.Left, -50, 50);
                Assert.Equal(0, PDAT_A2Parameter.Remote0StartDrawPoint[1]);

                // a segment button shows that measurement as its first showing does: its own channels, statistics and print buttons
                Call(f, "ButtonRemote0SearchDate01Go_Click");
                // The second segment has five samples on a single channel. Channel 2 therefore
                // shows the unset title, and its print button is disabled.
                Assert.Equal(5UL, PDAT_A2Parameter.Remote0Statistics[0].Number);
                Assert.Equal("このチャンネルは未設定です", Text(f, "LabelRemote0GraphChannel1Title"));
                Assert.False(Get<Button>(f, "ButtonRemote0GeneralGraph1Print").Enabled);
                Call(f, "ButtonRemote0SearchDate00Go_Click");
                // Going back to segment 00 restores the three-channel totals and re-enables
                // channel 2's print button.
                Assert.Equal(Format(f, "FormatLabelRemoteChannelTotal", (ulong)n), Text(f, "LabelRemote0Channel1Total"));
                Assert.True(Get<Button>(f, "ButtonRemote0GeneralGraph1Print").Enabled);
            }
        }
        finally { Wipe(); }
    }

    [Fact]
    public void PortRemote_OnTimesPerPortAndOneSegmentButtonPerMeasurement()
    {
        try
        {
            // SamplingMs 2000 makes each port sample worth two seconds in the sums below.
            var p = Remote("PRT1", 0x13, Config.PortOnly, SamplingMs: 2000);
            p.Port4.PortDiection = PDAT_C2Constant.PortDirection_Type.Output;   // not summed
            p.Port5.Active = false;                                               // not summed
            // Six samples give a total of 6 × 2 = 12. Bit 0 is set in the first four bytes, giving
            // 8; bit 1 in 0x33, 0x03 and 0x02, giving 6; bits 2 and 3 in none. Bits 4 and 5 are
            // set in the first three bytes, yet both sum to 0 under the settings above.
            Write_Port(Day, p, new byte[] { 0x31, 0x31, 0x33, 0x03, 0x02, 0x00 });
            // the second measurement made after P4 was set to input and P5 ticked: the whole day sums each with its own settings
            Write_Port(Day.AddHours(2), Remote("PRT1", 0x13, Config.PortOnly, SamplingMs: 2000), new byte[] { 0x34, 0x04, 0x05, 0x00 });
            using (Form f = Start_Form())
            {
                Open_Remote(f, Day, 0x13);

                var seg = PDAT_A2Parameter.Remote0PortTimeSum;
                Assert.Equal(new ulong[] { 12, 8, 6, 0, 0, 0, 0 }, new[] { seg.TotalTime, seg.SumPort0, seg.SumPort1, seg.SumPort2, seg.SumPort3, seg.SumPort4, seg.SumPort5 });
                var all = PDAT_A2Parameter.Remote0PortTimeAll;
                // For the whole day, the second measurement adds 8 to the total, 2 to P0 from
                // 0x05, 6 to P2 from 0x34, 0x04 and 0x05, and 2 each to P4 and P5 from 0x34 alone.
                // The totals become 20, 10, 6, 6, 0, 2, 2.
                Assert.Equal(new ulong[] { 20, 10, 6, 6, 0, 2, 2 }, new[] { all.TotalTime, all.SumPort0, all.SumPort1, all.SumPort2, all.SumPort3, all.SumPort4, all.SumPort5 });
                // 10 of 20 seconds is 50 percent.
                Assert.Equal(50, all.RatioPort0);
                // The segment label shows P0's 8 seconds, and the percentage below is formatted
                // from the float 100 × 8 / 12, about 66.67.
                Assert.Equal(Format(f, "FormatLabelRemoteDispTimeLengthTS", 8UL), Text(f, "LabelRemote0EachTimeLengthTSPT0"));
                Assert.Equal(Format(f, "FormatLabelRemoteDispTimeLengthPC", 100f * 8 / 12), Text(f, "LabelRemote0EachTimeLengthPCPT0"));   // 66.7, not 66.0
                Assert.Equal(Format(f, "FormatLabelRemoteDispTimeLengthTS", 10UL), Text(f, "LabelRemote0AllTimeLengthTSPT0"));
                // Each of the six port graph panels must be attached to a parent.
                for (int i = 0; i < 6; i++) Assert.NotNull(Get<Panel>(f, "PanelRemote0GraphBoxPort" + i).Parent);
                Assert.NotNull(Get<PictureBox>(f, "PictureRemote0GaphByPriority").Parent);
                Assert.NotNull(Get<PictureBox>(f, "PictureRemote0GraphBySegment").Parent);

                // one segment button per measurement, labelled with its start time
                Assert.Equal(Format(f, "FormatButtonAssignedDate", 8, 0), Text(f, "ButtonRemote0SearchDate00Go"));
                Assert.Equal(Format(f, "FormatButtonAssignedDate", 10, 0), Text(f, "ButtonRemote0SearchDate01Go"));
                // Only two measurements exist, so the third segment button is disabled.
                Assert.False(Get<Button>(f, "ButtonRemote0SearchDate02Go").Enabled);
                Call(f, "ButtonRemote0SearchDate01Go_Click");
                seg = PDAT_A2Parameter.Remote0PortTimeSum;
                // The second segment alone: 4 samples × 2 = 8 in total, P0 2 from 0x05, P1 0, P2
                // 6.
                Assert.Equal(new ulong[] { 8, 2, 0, 6 }, new[] { seg.TotalTime, seg.SumPort0, seg.SumPort1, seg.SumPort2 });
                Assert.Equal(Format(f, "FormatLabelRemoteGraphPortResultSegment", 2), Text(f, "LabelRemote0GraphPortResultSegment"));
                // LimitTimeRemote0 keeps the day's first start as TotalStart and moves
                // SegmentStart to the chosen measurement.
                Assert.Equal((Day, Day.AddHours(2)), (PDAT_A2Parameter.LimitTimeRemote0.TotalStart, PDAT_A2Parameter.LimitTimeRemote0.SegmentStart));

                // 他の選択: back to the drive choice; 戻る: back to the welcome panel
                Call(f, "ButtomRemote0ReturnSelection_Click");
                // The return to the selection disposes the report panel and brings the drive panel
                // back. The remote is then reopened, so the return to the main screen is checked
                // from the same state.
                Assert.True(Get<Panel>(f, "PanelRemote0Report").IsDisposed);
                Assert.False(Get<Panel>(f, "PanelSearchDateDrive").IsDisposed);
                Open_Remote(f, Day, 0x13);
                Call(f, "ButtomRemote0ReturnToMain_Click");
                Assert.Same(f, Get<Panel>(f, "PanelAnalysisWelcome").Parent);
                Assert.True(Get<Panel>(f, "PanelRemote0Report").IsDisposed);
            }
        }
        finally { Wipe(); }
    }

    [Fact]
    public void TwoRemotesOfADay_SideBySide_AndTheSixGraphPage()
    {
        try
        {
            var a = Remote("FIRST", 0x21, Config.ADCOnly);
            var b = Remote("SECOND", 0x22, Config.ADCOnly);
            // Remote A rises 10..65, 20..75 and 30..85, while B falls 90..35, 80..25 and 70..15,
            // so the two remotes' maxima differ on every channel.
            float[][] va = Ramp(12, new float[] { 10, 20, 30 }, new float[] { 5, 5, 5 });
            float[][] vb = Ramp(12, new float[] { 90, 80, 70 }, new float[] { -5, -5, -5 });
            Write_Analog(Day, a, va);
            Write_Analog(Day, b, vb);
            Write_Analog(Day.AddHours(2), a, Ramp(5, new float[] { 1, 1, 1 }, new float[] { 0, 0, 0 }));   // second measurements
            Write_Analog(Day.AddHours(2), b, Ramp(5, new float[] { 2, 2, 2 }, new float[] { 0, 0, 0 }));
            using (Form f = Start_Form())
            {
                Open_Day(f, Day);
                // Checked is set directly and the Click handler is then invoked, because setting
                // the property raises CheckedChanged, not Click.
                Get<CheckBox>(f, "CheckBoxShowTwoRemote").Checked = true;
                Call(f, "CheckBoxShowTwoRemote_Click");
                Click_Remote(f, 0x21);
                // the first remote's view stays behind the remote buttons, so the second one can be clicked
                var next = Get<Button>(f, "ButtonSearchDate01Remote");
                // The centre of the second remote button is converted to form client coordinates.
                // The topmost child at that point must be the search panel, not a report panel.
                Assert.Same(Get<Panel>(f, "PanelSearchDate"), f.GetChildAtPoint(f.PointToClient(next.PointToScreen(new Point(next.Width / 2, next.Height / 2)))));
                Click_Remote(f, 0x22);

                // the first remote chosen is shown as remote 1, the second as remote 0 (the "first" radio button)
                Assert.Equal("FIRST", PDAT_A2Parameter.DispRemote1.RemoteName);
                Assert.Equal("SECOND", PDAT_A2Parameter.DispRemote0.RemoteName);
                Assert.Equal("SECOND", Text(f, "RadioButtonFirstRemote"));
                Assert.Equal("FIRST", Text(f, "RadioButtonSecondRemote"));
                Assert.Contains("FIRST", Text(f, "LabelRemote1GeneralRemoteName"));
                for (int c = 0; c < 3; c++)
                {
                    Assert.Equal(va[c].Max(), PDAT_A2Parameter.Remote1Statistics[c].Maximum, 3);
                    Assert.Equal(vb[c].Max(), PDAT_A2Parameter.Remote0Statistics[c].Maximum, 3);
                }
                Assert.True(Paint(f, "GraphRemote1Channel1", "GraphRemote1Channel1_Paint").Dark > 50);
                Assert.Same(Get<Panel>(f, "PanelRemote1GraphChannel1"), Get<Panel>(f, "PanelRemote1Channel1Condition").Parent);
                Assert.True(Get<Panel>(f, "PanelPrint6Graphs").Visible);

                // The second radio button hides remote 0's report panel, and the first shows it
                // again.
                Call(f, "RadioButtonSecondRemote_Click");
                Assert.False(Get<Panel>(f, "PanelRemote0Report").Visible);
                Call(f, "RadioButtonFirstRemote_Click");
                Assert.True(Get<Panel>(f, "PanelRemote0Report").Visible);

                // remote 1, channel 2 zoom writes its list into its own box
                string box0 = Text(f, "RichTextRemote1Graph0DataBox"), box1 = Text(f, "RichTextRemote1Graph1DataBox");
                Call(f, "ButtonRemote1Graph1OnePointMag_Click");
                Mouse(f, "GraphRemote1Channel1_MouseClick", MouseButtons.Left, 100, 50);
                Assert.Equal(box0, Text(f, "RichTextRemote1Graph0DataBox"));
                Assert.NotEqual(box1, Text(f, "RichTextRemote1Graph1DataBox"));

                // ６グラフ印刷: the page handler draws both remotes' three graphs (left column remote 0, right remote 1)
                Call(f, "Init_PrintADCResorces");
                // An 850 × 1100 page bitmap, with margin bounds of 750 × 1000 starting at 50,50.
                using (var page = new Bitmap(850, 1100))
                {
                    using (var g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        Call(f, "PDATADCToPrint_Print6Graphs", null, new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings()));
                    }
                    // Six windows are checked: two columns starting at x 70 and 470 and three rows
                    // at y 170, 500 and 830. Each window is inset 5 pixels and spans 310 × 180.
                    // Only the red component is tested, so any dark line counts.
                    foreach (int x0 in new[] { 70, 470 })
                        foreach (int y0 in new[] { 170, 500, 830 })
                        {
                            int dark = 0;
                            for (int x = x0 + 5; x < x0 + 315; x++)          // inside the graph box: the data line
                                for (int y = y0 + 5; y < y0 + 185; y++)
                                    if (page.GetPixel(x, y).R < 80) dark++;
                            Assert.True(dark > 50, "graph at " + x0 + "," + y0);
                        }
                }

                // a segment button shows that measurement of both remotes; 他の選択 closes both views
                Call(f, "ButtonRemote0SearchDate01Go_Click");
                // In the second segment, B's values are all 2 and A's are all 1, and remote 0
                // shows B.
                Assert.Equal(2, PDAT_A2Parameter.Remote0Statistics[0].Maximum, 3);
                Assert.Equal(1, PDAT_A2Parameter.Remote1Statistics[0].Maximum, 3);
                Assert.Equal(Format(f, "FormatLabelRemoteChannelTotal", 5UL), Text(f, "LabelRemote1Channel2Total"));
                // In a Controls collection, a lower child index sits nearer the front of the
                // z-order.
                Assert.True(f.Controls.GetChildIndex(Get<Panel>(f, "PanelRemote0Report")) < f.Controls.GetChildIndex(Get<Panel>(f, "PanelRemote1Report")), "remote 0's view stays over remote 1's");
                Call(f, "ButtonRemote0SearchDate00Go_Click");
                // Segment 00 brings back A's first measurement on remote 1.
                Assert.Equal(va[0].Max(), PDAT_A2Parameter.Remote1Statistics[0].Maximum, 3);
                Call(f, "ButtomRemote0ReturnSelection_Click");
                // Returning from remote 0's view also disposes remote 1's report panel.
                Assert.True(Get<Panel>(f, "PanelRemote1Report").IsDisposed);
            }
        }
        finally { Wipe(); }
    }

    [Fact]
    public void Reader_KeepsEveryMeasurementOfTheDayApart()
    {
        try
        {
            var a = Remote("ANA", 0x31, Config.ADCOnly, Channels: 2);
            Write_Analog(Day, a, Ramp(5, new float[] { 1, 11 }, new float[] { 1, 1 }));
            // The headerless block continues measurement 0, so its channel 1 runs 1..5 and then
            // 6..8.
            Write_Analog(Day.AddMinutes(5), a, Ramp(3, new float[] { 6, 16 }, new float[] { 1, 1 }), Header: false);  // ring wrap: same measurement
            Write_Analog(Day.AddHours(1), a, Ramp(4, new float[] { 100, 200 }, new float[] { 1, 1 }));
            Write_Analog(Day.AddHours(2), a, Ramp(2, new float[] { 300, 400 }, new float[] { 1, 1 }));
            var p = Remote("PRT", 0x32, Config.PortOnly);
            Write_Port(Day, p, new byte[] { 1, 2, 3 });
            Write_Port(Day.AddHours(1), p, new byte[] { 4, 8 });
            var m = Remote("MIX", 0x33, Config.PortADC, Channels: 1);
            Write_Analog(Day, m, Ramp(3, new float[] { 5 }, new float[] { 1 }));
            Write_Port(Day, m, new byte[] { 1, 2, 3 }, Header: false);          // a measurement of both: its ADC block, then its port block

            // The four search fields choose the day and remote before each load. Below, only
            // AssignedMAC changes between loads, to read other remotes of the same day.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = "2019年";
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = "05月";
            PDAT_A2Parameter.DaySearchParam.AssignedDay = "13日";
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = "PDATM2001C2C4305A00131";
            Assert.Equal(2, PDAT_A2FileSystem.Load_Acquired_Data());          // index of the last measurement
            // Three measurements set the first three active flags, and the fourth flag stays
            // false.
            Assert.Equal(new[] { true, true, true, false }, PDAT_A2Parameter.TempRemote0Active.Take(4));
            // The positions are 5 + 3 = 8 for the wrapped measurement, then 4 and 2.
            Assert.Equal(new[] { 8, 4, 2 }, Enumerable.Range(0, 3).Select(m => PDAT_A2Parameter.TempRemote0[m].CurrentPosition));
            Assert.Equal(Enumerable.Range(1, 8).Select(x => (float)x), PDAT_A2Parameter.TempRemote0ADCData[0].Channel0.Select(d => d.CorrecteddData));
            // Channel 2 of measurement 1 starts at 200 and rises by 1 over its 4 samples.
            Assert.Equal(new float[] { 200, 201, 202, 203 }, PDAT_A2Parameter.TempRemote0ADCData[1].Channel1.Select(d => d.CorrecteddData));
            Assert.Equal(new float[] { 300, 301 }, PDAT_A2Parameter.TempRemote0ADCData[2].Channel0.Select(d => d.CorrecteddData));
            Assert.Equal(Day, PDAT_A2Parameter.TempRemote0ADCData[0].MeasuredTime[0]);

            PDAT_A2Parameter.DaySearchParam.AssignedMAC = "PDATM2001C2C4305A00132";
            // The port remote has two measurements, so the last index is 1, and each keeps its own
            // bytes and start time.
            Assert.Equal(1, PDAT_A2FileSystem.Load_Acquired_Data());
            Assert.Equal(new byte[] { 1, 2, 3 }, PDAT_A2Parameter.TempRemote0PortData[0].PortData);
            Assert.Equal(new byte[] { 4, 8 }, PDAT_A2Parameter.TempRemote0PortData[1].PortData);
            Assert.Equal(Day.AddHours(1), PDAT_A2Parameter.TempRemote0PortData[1].MeasuredTime[0]);

            PDAT_A2Parameter.DaySearchParam.AssignedMAC = "PDATM2001C2C4305A00133";
            // The mixed remote's analog and port blocks form one measurement, so index 0 holds
            // both the analog values 5, 6, 7 and the port bytes 1, 2, 3.
            Assert.Equal(0, PDAT_A2FileSystem.Load_Acquired_Data());
            Assert.Equal(new float[] { 5, 6, 7 }, PDAT_A2Parameter.TempRemote0ADCData[0].Channel0.Select(d => d.CorrecteddData));
            Assert.Equal(new byte[] { 1, 2, 3 }, PDAT_A2Parameter.TempRemote0PortData[0].PortData);
        }
        finally { Wipe(); }
    }
}
