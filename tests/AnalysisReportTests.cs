/*
 * Runs the analysis form's port and analog day views end to end: each test writes measurement
 * files with the shared writers, opens the day in a started form, invokes handlers by name, then
 * checks labels, the exported text file or pixel counts on printed page bitmaps. Expected values
 * are computed from the same byte and float arrays the test wrote, so changing the data changes
 * the expectation with it. Every test wipes the written files in its finally block, and the export
 * tests also delete their text file, so a later test does not meet leftover files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorleMex;
using Xunit;
using static AnalysisSupport;
using static FormSupport;
using static PDAT_Common_Model2.PDAT_C2Constant;

// Analysis program: port day reports (文字列型 text export, 実験値型 and 日報型 prints), the analog report and channel prints,
// on data files written with 001's writers, through the day views the user opens.
[Collection("PDATSystem2 files")]
public class AnalysisReportTests
{
    /// <summary>
    /// Indexed by port number, so Trace can only be given ports 0 to 5.
    /// </summary>
    static readonly string[] Colour = { "Gray", "Brown", "Blue", "Green", "Pink", "Red" };   // port n's colour as Remote() sets it

    /// <summary>
    /// Counts the records with the port's bit set; for example, On(s1, 0) picks 0x01, 0x03, 0x03
    /// and 0x01 out of s1, giving 4.
    /// </summary>
    static int On(byte[] Bits, int Port) => Bits.Count(b => (b & (1 << Port)) != 0);

    // length of port trace drawn in row Y of a page: on-records × pixels per record (each record's end may shift by a pixel)
    static void Trace(Bitmap Page, int Port, int Y, int OnRecords, float PerRecord)
        => Assert.InRange(Pixels(Page, Colour[Port], new Rectangle(100, Y, 700, 1)), OnRecords * (PerRecord - 2) - 2, OnRecords * (PerRecord + 2) + 2);

    // black pixels of a graph line drawn (2 px wide) at row Y between X0 and X1
    static int Line(Bitmap Page, int Y, int X0, int X1)
        => Enumerable.Range(-1, 3).Max(d => Pixels(Page, "Black", new Rectangle(X0, Y + d, X1 - X0, 1)));

    // the text export of a day: /MTCXLSHolder/YYYY年/M月/<remote name><D>日.txt (C:\MTCXLSHolder on Windows)
    static string Export(DateTime Day, string Name)
        => Path.Combine(Path.DirectorySeparatorChar == '\\' ? @"C:\" : "/", "MTCXLSHolder", Day.Year + "年", Day.Month + "月", Name + Day.Day + "日.txt");

    /// <summary>
    /// Takes the third whitespace-separated field of an export line as an integer, which the test
    /// compares directly with a record count.
    /// </summary>
    static int Seconds(string Line) => int.Parse(Line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[2]);

    [Fact]
    public void PortDayReports_TextExportAndTheTwoPrintedReports()
    {
        // Two measurements of 10 and 5 records make a 15-record day, so whole-day and
        // measurement-1 figures differ.
        var day = new DateTime(2021, 3, 9, 8, 0, 0);
        byte[] s1 = { 0x01, 0x03, 0x03, 0x02, 0x00, 0x06, 0x06, 0x04, 0x01, 0x00 }, s2 = { 0x02, 0x02, 0x03, 0x00, 0x01 };
        byte[] all = s1.Concat(s2).ToArray();
        // Computed before the try block so that finally can delete the export even when an
        // assertion fails.
        string txt = Export(day, "PORT5");
        try
        {
            Write_Company("報告テスト株式会社", "報告花子", 0);
            var r = Remote("PORT5", 0x51, MeasureConfig_Type.PortOnly);
            Write_Port(day, r, s1);
            string file = Write_Port(day.AddMinutes(30), r, s2);
            // A leftover export from an earlier run would make the export ask whether to append
            // (see the next test), which needs a message-box answer.
            if (File.Exists(txt)) File.Delete(txt);
            using (Form f = Start_Form())
            {
                Open_Day(f, day, file);
                Call(f, "ButtonRemote0GeneralPortPrint_Click");                       // 報告書印刷: the report panel
                Assert.Equal("会社名:  報告テスト株式会社", Get<Label>(f, "LabelRemote0GeneralDayCompany").Text);
                Assert.Equal("担当者名 報告花子", Get<Label>(f, "LabelRemote0GeneralDayPerson").Text);

                Call(f, "ButtonRemote0GeneralPrintXLSReport_Click");                  // 文字列型: the whole day, then measurement 1
                string[] lines = File.ReadAllLines(txt);
                // lines[2] is the whole day's total, which must equal all 15 records.
                Assert.Equal(all.Length, Seconds(lines[2]));
                Assert.Equal("測定番号    1", lines[10]);
                Assert.Equal(s1.Length, Seconds(lines[12]));
                for (int k = 0; k < 6; k++)
                {
                    Assert.Equal(On(all, k), Seconds(lines[4 + k]));
                    Assert.EndsWith("P" + k, lines[4 + k]);
                    Assert.Equal(On(s1, k), Seconds(lines[14 + k]));
                }

                // 実験値型 and 日報型 print these pages (their buttons first show the modal PrintDialog)
                Call(f, "Init_PanelRemote0GeneralReportPrint");
                // These set up the print resources directly, avoiding the modal PrintDialog the
                // buttons would show first.
                Call(f, "Init_PrintPortResorces");
                Call(f, "Init_DayPrintResorces");
                using (Bitmap iso = Print_Page(f, "PortPDATPortToPrint_Print"))
                using (Bitmap daily = Print_Page(f, "DayReportToPrint_Print"))
                    for (int k = 0; k < 3; k++)
                    {
                        // 690 px over 15 records gives 46 px per record; port 0 is on in 6
                        // records, so its row at y 473 must hold between 262 and 290 pixels of
                        // Gray.
                        Trace(iso, k, 340 + 133 + 40 * k, On(all, k), 690f / all.Length);    // 稼働全体グラフ
                        // Measurement 1 alone spreads 10 records over the same 690 px, so each
                        // record is 69 px wide.
                        Trace(iso, k, 740 + 133 + 40 * k, On(s1, k), 690f / s1.Length);     // 稼働セグメントグラフ (measurement 1)
                        Trace(daily, k, 450 + 133 + 40 * k, On(all, k), 690f / all.Length);
                    }
            }
        }
        finally
        {
            Wipe();
            if (File.Exists(txt)) File.Delete(txt);
        }
    }

    /// <summary>
    /// An existing export triggers a prompt: Yes appends, No replaces the file, and Cancel leaves
    /// it untouched.
    /// </summary>
    [Fact]
    public void TextExport_WhenTheDayFileExists_AsksToAppendStartNewOrStop()
    {
        var day = new DateTime(2021, 3, 10, 8, 0, 0);
        string txt = Export(day, "PORT6");
        try
        {
            // A single three-record measurement keeps the new export's length fixed at 20 lines.
            string file = Write_Port(day, Remote("PORT6", 0x52, MeasureConfig_Type.PortOnly), new byte[] { 0x01, 0x00, 0x01 });
            Directory.CreateDirectory(Path.GetDirectoryName(txt));
            File.WriteAllText(txt, "前回分\n");
            var asked = new List<string>();
            using (Form f = Start_Form())
            {
                Open_Day(f, day, file);
                using (Answer_MessageBoxes(asked, DialogResult.Yes)) Call(f, "PrintRemote0GeneralXLSReport");
                string[] appended = File.ReadAllLines(txt);
                Assert.Equal(new[] { "前回分", "稼働全体" }, appended.Take(2));
                // One kept line plus a fresh export of 20 lines.
                Assert.Equal(21, appended.Length);

                using (Answer_MessageBoxes(asked, DialogResult.No)) Call(f, "PrintRemote0GeneralXLSReport");
                // Answering No rewrites the file with only the new export, i.e. the appended file
                // minus its first line.
                Assert.Equal(appended.Skip(1), File.ReadAllLines(txt));

                // Restores the one-line file so that Cancel can be shown to write nothing.
                File.WriteAllText(txt, "前回分\n");
                using (Answer_MessageBoxes(asked, DialogResult.Cancel)) Call(f, "PrintRemote0GeneralXLSReport");
                Assert.Equal("前回分\n", File.ReadAllText(txt));
            }
            // Each of the three calls asked exactly once.
            Assert.Equal(3, asked.Count);
            Assert.All(asked, a => Assert.StartsWith("ファイル操作：ファイルが存在します|", a));
        }
        finally
        {
            Wipe();
            if (File.Exists(txt)) File.Delete(txt);
        }
    }

    [Fact]
    public void ReportPanel_CompanyAndPersonEditedThere_AreWhatTheReportsCarry()
    {
        var day = new DateTime(2021, 3, 11, 8, 0, 0);
        try
        {
            Write_Company("旧会社", "旧担当", 0);
            string file = Write_Port(day, Remote("PORT7", 0x53, MeasureConfig_Type.PortOnly), new byte[] { 0x01, 0x02, 0x03 });
            using (Form f = Start_Form())
            {
                Open_Day(f, day, file);
                Call(f, "ButtonRemote0GeneralPortPrint_Click");
                Call(f, "Init_DayPrintResorces");
                // Printed before the edits so that the header can be compared afterwards; it is
                // disposed by the using block further down.
                Bitmap before = Print_Page(f, "DayReportToPrint_Print");

                Mouse(f, "LabelRemote0GeneralDayCompany_MouseClick", MouseButtons.Left);   // click the field: a box with the name
                Assert.Equal("旧会社", Get<TextBox>(f, "TextBoxRemote0GeneralDayCompany").Text);
                Get<TextBox>(f, "TextBoxRemote0GeneralDayCompany").Text = "新会社";
                Mouse(f, "TextBoxRemote0GeneralDayCompany_MouseDoubleClick", MouseButtons.Left);
                Mouse(f, "LabelRemote0GeneralDayPerson_MouseClick", MouseButtons.Left);
                // Clearing the box and confirming must leave the person label unchanged.
                Get<TextBox>(f, "TextBoxRemote0GeneralDayPerson").Text = "";                 // an empty entry keeps the name
                Mouse(f, "TextBoxRemote0GeneralDayPerson_MouseDoubleClick", MouseButtons.Left);
                Assert.Equal("会社名:  新会社", Get<Label>(f, "LabelRemote0GeneralDayCompany").Text);
                Assert.Equal("担当者名 旧担当", Get<Label>(f, "LabelRemote0GeneralDayPerson").Text);
                // The edit reaches the shared company parameters, which the report prints from.
                Assert.Equal("新会社", PDAT_A2Parameter.Company.CompanyName);

                using (before)
                using (Bitmap after = Print_Page(f, "DayReportToPrint_Print"))
                {
                    var company = new Rectangle(440, 68, 240, 16);                              // 会社名 line of the header
                    var person = new Rectangle(440, 86, 240, 16);                               // 報告者 line
                    // A different company name changes the white-pixel count in its header line,
                    // while the unchanged person line must match exactly.
                    Assert.NotEqual(Pixels(before, "White", company), Pixels(after, "White", company));
                    Assert.Equal(Pixels(before, "White", person), Pixels(after, "White", person));
                }
            }
        }
        finally { Wipe(); }
    }

    [Fact]
    public void AnalogDayView_OffersReportAndChannelPrints_AndEachDrawsItsPage()
    {
        var day = new DateTime(2021, 4, 12, 9, 0, 0);
        try
        {
            // Two measured channels, so the third channel's page has nothing to draw.
            var r = Remote("ADC6", 0x61, MeasureConfig_Type.ADCOnly, 2);               // CH1 and CH2 measured, CH3 not set
            string file = Write_Analog(day, r, new[] { Enumerable.Repeat(30f, 20).ToArray(), Enumerable.Repeat(50f, 20).ToArray() });
            using (Form f = Start_Form())
            {
                Open_Day(f, day, file);
                Assert.Equal("報告書印刷", Get<Button>(f, "ButtonRemote0GeneralReportPrint").Text);
                Assert.Equal(new[] { "印刷 CH1", "印刷 CH2", "印刷 CH3" }, new[] { 0, 1, 2 }.Select(i => Get<Button>(f, "ButtonRemote0GeneralGraph" + i + "Print").Text));
                // Only measured channels get an enabled print button.
                Assert.Equal(new[] { true, true, false }, new[] { 0, 1, 2 }.Select(i => Get<Button>(f, "ButtonRemote0GeneralGraph" + i + "Print").Enabled));

                Call(f, "Init_PrintADCResorces");
                // a channel page: the channel's graph (display 0..100 on 400 px from y = 82) with the day's values
                using (Bitmap ch1 = Print_Page(f, "PDATADCToPrint_PrintPage00"))
                using (Bitmap ch2 = Print_Page(f, "PDATADCToPrint_PrintPage01"))
                using (Bitmap ch3 = Print_Page(f, "PDATADCToPrint_PrintPage02"))
                using (Bitmap report = Print_Page(f, "PDATADCToPrint_PrintPage"))
                {
                    // The graph's 0 to 100 range spans 400 px ending at y 482, so a value of 30
                    // sits at y 362; Line checks three rows because the line is 2 px wide.
                    Assert.True(Line(ch1, 482 - 4 * 30, 130, 450) > 300);
                    // A few pixels may cross the 50 row (axes, ticks), but no trace runs along it.
                    Assert.True(Line(ch1, 482 - 4 * 50, 130, 450) < 20);
                    Assert.True(Line(ch2, 482 - 4 * 50, 130, 450) > 300);
                    Assert.True(Line(ch2, 482 - 4 * 30, 130, 450) < 20);
                    // An unmeasured channel prints a completely white page.
                    Assert.Equal(0, 850 * 1100 - Pixels(ch3, "White", new Rectangle(0, 0, 850, 1100)));
                    // 報告書: the channels' graphs at half size on the right (CH1 from y = 60, CH2 from y = 400)
                    Assert.True(Line(report, 276 - 2 * 30, 480, 800) > 250);
                    // At half size a unit is 2 px, so CH2's value of 50 lies 100 px above that
                    // graph's base at 616.
                    Assert.True(Line(report, 616 - 2 * 50, 480, 800) > 250);
                }
                // the port document's first page: the statistics box beside the remote box, not over it (boxes from y = 50)
                using (Bitmap doc = new Bitmap(850, 1100))
                {
                    using (Graphics g = Graphics.FromImage(doc))
                    {
                        g.Clear(Color.White);
                        // Draws the document's first page directly onto a white bitmap instead of
                        // going through a print job.
                        Call(f, "Print_Document0", g, SystemFonts.DefaultFont, Brushes.Black, Pens.Black, 10, 20);
                    }
                    // An unbroken black run along y 50 from 420 to 780 is the top edge of the
                    // statistics box standing clear of the remote box.
                    Assert.True(Line(doc, 50, 420, 780) > 300);
                }
            }
        }
        finally { Wipe(); }
    }

    [Fact]
    public void AnalogPrint_AbnormalDataSummary_CountsTheStatusBitsAndKeepsTheExtremeValues()
    {
        var day = new DateTime(2021, 4, 13, 9, 0, 0);
        try
        {
            // Above 80 are 85, 90 and 95 (3 values, maximum 95); below 20, with index 0 replaced
            // by 50, are 5, 10 and 15 (3 values, minimum 5).
            float[] ch1 = Enumerable.Range(0, 20).Select(i => 5f * i).ToArray();       // 50, 5..95; permitted 20..80
            ch1[0] = 50;
            float[] ch2 = Enumerable.Repeat(50f, 20).ToArray();
            // One high value and one low value give CH2 a count of 1 on each side.
            ch2[3] = 12; ch2[7] = 99;
            byte[] status = new byte[20];
            // The status bits mirror the limits: 0x01 and 0x02 for CH1 upper and lower, 0x04 and
            // 0x08 for CH2.
            for (int i = 0; i < 20; i++)
                status[i] = (byte)((ch1[i] > 80 ? 0x01 : 0) | (ch1[i] < 20 ? 0x02 : 0) | (ch2[i] > 80 ? 0x04 : 0) | (ch2[i] < 20 ? 0x08 : 0));
            status[5] |= 0x40;                                                         // zero value
            status[8] |= 0x80; status[9] |= 0x80;                                      // no reply
            string file = Write_Analog(day, Remote("ADC7", 0x62, MeasureConfig_Type.ADCOnly, 2), new[] { ch1, ch2 }, status);
            using (Form f = Start_Form())
            {
                Open_Day(f, day, file);
                Call(f, "Init_PrintADCResorces");
                // The summary is filled while the channel page prints, so the page must be drawn
                // before the parameters are read.
                Print_Page(f, "PDATADCToPrint_PrintPage00").Dispose();
                var c = PDAT_A2Parameter.Remote0OutOfBound.Channel0;
                Assert.Equal((3UL, 95.0, 3UL, 5.0), ((ulong)c.UpperLimitOffNumber, (double)c.UpperLimitOffValue, (ulong)c.LowerLimitOffNumber, (double)c.LowerLimitOffValue));
                Assert.Equal((1UL, 2UL), ((ulong)PDAT_A2Parameter.Remote0OutOfBound.ZeroValueNumber, (ulong)PDAT_A2Parameter.Remote0OutOfBound.OutCommunicationNumber));
                // Channel 1's figures are read only after its own page, page 01, has been drawn.
                Print_Page(f, "PDATADCToPrint_PrintPage01").Dispose();
                c = PDAT_A2Parameter.Remote0OutOfBound.Channel1;
                Assert.Equal((1UL, 99.0, 1UL, 12.0), ((ulong)c.UpperLimitOffNumber, (double)c.UpperLimitOffValue, (ulong)c.LowerLimitOffNumber, (double)c.LowerLimitOffValue));
            }
        }
        finally { Wipe(); }
    }
}
