/*
 * Tests the month summary of the analysis form. Port data for several days of one month is opened
 * with the drive, year, month and remote buttons. The tests then check the per-day sums, the port
 * day tables, the month statistics, the printed month report and the return to the welcome panel.
 * A second test writes two remotes in one month and checks that the sums cover only the chosen
 * remote's days and change when the other remote is picked. Each test ends with Wipe, and the
 * collection keeps these tests serial with the others that write the same folders.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorleMex;
using Xunit;
using static AnalysisSupport;
using static PDAT_Common_Model2.PDAT_C2Constant;

// Analysis program, 月度集計: month search, per-port day table and statistics of a remote, month report, on data files
// written with 001's writers.
[Collection("PDATSystem2 files")]
public class AnalysisMonthTests
{
    /// <summary>
    /// Counts the records with bit Port set, e.g. On({0x01, 0x03, 0x02}, 1) = 2, so the expected
    /// sums come from the same bytes written to the files.
    /// </summary>
    static uint On(byte[] Bits, int Port) => (uint)Bits.Count(b => (b & (1 << Port)) != 0);

    // 月度集計, then the drive, year, month and remote buttons as the user clicks them
    static void Open_Month(Form f, DateTime Month, string File)
    {
        Call(f, "ButtonAnalysisDataByMonth_Click");
        Call(f, "Button00SearchMonthDrive_Click");
        // A button's index is the position of its folder name in the list the previous click
        // filled, so the clicks must come in this order.
        Call(f, string.Format("Button{0:00}SearchMonthYear_Click", Array.IndexOf(PDAT_A2Parameter.YearFolderName, Month.Year + "年")));
        Call(f, string.Format("Button{0:00}SearchMonthMonth_Click", Array.IndexOf(PDAT_A2Parameter.MonthFolderName, Month.ToString("MM") + "月")));
        // The remote is identified by its MAC folder, the parent folder of the written .PDB.
        Call(f, string.Format("Button{0:00}SearchMonthRemote_Click", Array.IndexOf(PDAT_A2Parameter.MonthMACFolderName, Path.GetFileName(Path.GetDirectoryName(File)))));
    }

    [Fact]
    public void MonthSearch_DayTableStatisticsReportAndReturn()
    {
        // d10a and d10b are two measurements on day 10, at 9:00 and 9:30, which the day sum merges
        // into 6 records.
        byte[] d3 = { 0x01, 0x01, 0x03, 0x02, 0x00, 0x10 }, d10a = { 0x11, 0x11, 0x11, 0x00 }, d10b = { 0x01, 0x01 };
        byte[] d21 = { 0x00, 0x00, 0x02, 0x02, 0x02, 0x02, 0x02, 0x13 };
        var days = new[] { (3, d3), (10, d10a.Concat(d10b).ToArray()), (21, d21) };
        try
        {
            Write_Company("月報株式会社", "月報太郎", 0);
            var r = Remote("MON1", 0x71, MeasureConfig_Type.PortOnly);
            Write_Port(new DateTime(2022, 7, 3, 8, 0, 0), r, d3);
            Write_Port(new DateTime(2022, 7, 10, 9, 0, 0), r, d10a);
            Write_Port(new DateTime(2022, 7, 10, 9, 30, 0), r, d10b);
            string file = Write_Port(new DateTime(2022, 7, 21, 10, 0, 0), r, d21);
            using (Form f = Start_Form())
            {
                Open_Month(f, new DateTime(2022, 7, 1), file);

                foreach (var (day, bits) in days)
                {
                    // MonthSum is indexed by day - 1.
                    var s = PDAT_A2Parameter.MonthSum[day - 1];
                    Assert.True(s.Valid);
                    Assert.Equal((uint)bits.Length, s.Measured);
                    Assert.Equal(new[] { On(bits, 0), On(bits, 1), On(bits, 4) }, new[] { s.PT0Sum, s.PT1Sum, s.PT4Sum });
                }
                Assert.Equal(3, PDAT_A2Parameter.MonthSum.Count(s => s.Valid));
                // the port's day table: on-time and % of the measured time of each day
                Assert.Equal(" 03日 ： 00 時間 00 分 03 秒  50.0 %", Get<RichTextBox>(f, "RichTextSearchMonthPT0").Lines[2]);
                Assert.Equal(" 21日 ： 00 時間 00 分 06 秒  75.0 %", Get<RichTextBox>(f, "RichTextSearchMonthPT1").Lines[20]);
                // Day 4 has no data, so its line shows zero time and Error instead of a
                // percentage.
                Assert.StartsWith(" 04日 ： 00 時間 00 分 00 秒  Error", Get<RichTextBox>(f, "RichTextSearchMonthPT1").Lines[3]);

                var m = PDAT_A2Parameter.PortMonthStat;
                // 6 + 6 + 8 records over the 3 valid days.
                Assert.Equal((3, 20u), (m.Validdays, m.TotalMeasure));
                // The P0 on-times per day are 3, 5 and 1 s: total 9, average 3, highest 5, lowest
                // 1.
                Assert.Equal((9u, 3u, 5u, 1u), (m.Port0.Total, m.Port0.Average, m.Port0.Highest, m.Port0.Lowest));
                // The P1 on-times are 2, 0 and 6 s; the average 8 / 3 is kept as the integer 2.
                Assert.Equal((8u, 2u, 6u, 0u), (m.Port1.Total, m.Port1.Average, m.Port1.Highest, m.Port1.Lowest));
                // Population σ: the deviations from the mean 3 are 0, 2 and -2, divided by 3 days.
                Assert.Equal(Math.Sqrt((0 + 4 + 4) / 3.0), m.Port0.Sigma, 3);                 // σ of the days' P0 times 3, 5, 1 s

                Call(f, "ButtonSearchedMonthPrint_Click");                                   // 印刷: the month report panel
                Assert.Equal("会社名:  月報株式会社", Get<Label>(f, "LabelPrintMonthMonthCompany").Text);
                Assert.Equal("担当者名 月報太郎", Get<Label>(f, "LabelPrintMonthMonthPerson").Text);
                Call(f, "Init_MonthPrintResorces");                                          // 月報印刷 prints this page
                using (Bitmap page = Print_Page(f, "PrintMonthReportPort_Print"))
                {
                    var graph = new Rectangle(95, 945, 705, 132);                             // month graph above its zero line
                    Assert.True(Pixels(page, "Gray", graph) > 0);                             // P0 (on some days)
                    Assert.Equal(0, Pixels(page, "Blue", graph));                             // P2 (never on)
                }

                Call(f, "ButtonSearchedMonthReturn_Click");                                  // 戻る: back to the welcome panel
                Assert.True(Get<Panel>(f, "PanelSearchMonth").IsDisposed);
                // Returning disposes the month panel and puts the welcome panel back on the form.
                Assert.Same(f, Get<Panel>(f, "PanelAnalysisWelcome").Parent);
            }
        }
        finally { Wipe(); }
    }

    [Fact]
    public void MonthSearch_RemoteMissingOnSomeDays_CountsOnlyTheDaysItHasData()
    {
        // A's P0 is on in 2 of 3 records on day 3 and 1 of 2 on day 21; B's day 10 has P0 and P1
        // each on in 3 of 4.
        byte[] a3 = { 0x01, 0x01, 0x00 }, b10 = { 0x01, 0x03, 0x03, 0x02 }, a21 = { 0x02, 0x03 };
        try
        {
            var a = Remote("MONA", 0x72, MeasureConfig_Type.PortOnly);
            // A different MAC byte gives B its own remote folder under day 10.
            var b = Remote("MONB", 0x73, MeasureConfig_Type.PortOnly);
            Write_Port(new DateTime(2022, 8, 3, 8, 0, 0), a, a3);
            string fileB = Write_Port(new DateTime(2022, 8, 10, 8, 0, 0), b, b10);
            string fileA = Write_Port(new DateTime(2022, 8, 21, 8, 0, 0), a, a21);
            using (Form f = Start_Form())
            {
                Open_Month(f, new DateTime(2022, 8, 1), fileA);
                // Both remote folders of the month are active, though A was opened.
                Assert.Equal(2, PDAT_A2Parameter.MonthMACFolderActive.Count(x => x));       // every remote of the month is offered
                Assert.Equal(new[] { 3, 21 }, Enumerable.Range(1, 31).Where(d => PDAT_A2Parameter.MonthSum[d - 1].Valid));
                Assert.Equal((3u, 2u), (PDAT_A2Parameter.MonthSum[2].Measured, PDAT_A2Parameter.MonthSum[2].PT0Sum));
                Assert.Equal((2u, 1u), (PDAT_A2Parameter.MonthSum[20].Measured, PDAT_A2Parameter.MonthSum[20].PT0Sum));

                // The remote label, then B's button, recompute the month for B alone, so A's days
                // 3 and 21 drop out.
                Call(f, "LabelSearchedMonthRemote_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Call(f, string.Format("Button{0:00}SearchMonthRemote_Click", Array.IndexOf(PDAT_A2Parameter.MonthMACFolderName, Path.GetFileName(Path.GetDirectoryName(fileB)))));
                Assert.Equal(new[] { 10 }, Enumerable.Range(1, 31).Where(d => PDAT_A2Parameter.MonthSum[d - 1].Valid));
                Assert.Equal((4u, 3u, 3u), (PDAT_A2Parameter.MonthSum[9].Measured, PDAT_A2Parameter.MonthSum[9].PT0Sum, PDAT_A2Parameter.MonthSum[9].PT1Sum));
                Assert.Equal("MONB", PDAT_A2Parameter.DispRemote0.RemoteName);             // names and colours of the chosen remote
            }
        }
        finally { Wipe(); }
    }
}
