using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorleMex;
using PDAT_Common_Model2;
using Xunit;
using static AnalysisSupport;
using static FormSupport;
using static PDAT_Common_Model2.PDAT_C2Constant;

// Analysis program: the GALBEDOR customer's machine-state chart (company client index 4) from the port day view,
// on data files written with 001's writers. Port bits: 0x10 power, 0x08 die set, 0x02 running, 0x01 error stop.
[Collection("PDATSystem2 files")]
public class AnalysisGalbedorTests
{
    static readonly byte[] S1 = { 0x00, 0x10, 0x12, 0x12, 0x1A, 0x1A, 0x1A, 0x19, 0x18, 0x1A, 0x10, 0x00 }, S2 = { 0x1A, 0x1A, 0x12 };

    static uint Count(Func<byte, bool> State) => (uint)S1.Concat(S2).Count(State);

    // the day's two measurements written as the measuring program writes them
    static string Write_Day(DateTime Day)
    {
        var r = Remote("GWJ1", 0x81, MeasureConfig_Type.PortOnly);
        Write_Port(Day, r, S1);
        return Write_Port(Day.AddMinutes(30), r, S2);
    }

    // the port day view of the company with ClientIndex, then 他のグラフ
    static Form Open_Chart(DateTime Day, string File, int ClientIndex)
    {
        Write_Company("ガルベドール工業", "稼働一郎", ClientIndex);
        Form f = Start_Form();
        Open_Day(f, Day, File);
        Call(f, "ButtonRemote0ShowOtherPart_Click");
        return f;
    }

    [Fact]
    public void Galbedor_StateChartOfTheDay_SettingsReportAndReturn()
    {
        var day = new DateTime(2022, 9, 5, 7, 0, 0);
        try
        {
            using (Form f = Open_Chart(day, Write_Day(day), 4))
            {
                Assert.Equal("製造装置稼働状況推移図", Get<Label>(f, "LabelSpecificGALBEDORTitle").Text);
                Assert.Equal("2022 年 9 月 5 日", Get<Label>(f, "LabelSpecificMeasuredDate").Text);
                var s = PDAT_A2Parameter.GALBEDORDaySum;
                uint warm = Count(b => (b & 0x1A) == 0x12), production = Count(b => (b & 0x1A) == 0x1A);
                Assert.Equal(new[] { (uint)(S1.Length + S2.Length), Count(b => (b & 0x10) != 0), Count(b => (b & 0x08) != 0), Count(b => (b & 0x02) != 0), Count(b => (b & 0x01) != 0), warm, production },
                             new[] { s.Measured, s.PowerUpTime, s.DieOnTime, s.OAtWorkTime, s.StopTime, s.WarmUpTime, s.OnProduction });
                Assert.Equal("電源投入:  0 時間  00 分 13 秒", Get<Label>(f, "LabelSpecificGALBEDORDaySumPowerUpTime").Text);
                Assert.Equal("稼働一郎", PDAT_A2Parameter.GALBEDORWorkStatus.Operator);                 // work status: operator from the company file

                Call(f, "ButtonSpecificGALBEDORSetting_Click");                               // 接続構成: port of each state
                Assert.Equal(new[] { "第５ポート", "第４ポート", "第２ポート", "第１ポート" },
                             new[] { 0, 1, 2, 3 }.Select(i => Get<ComboBox>(f, "ComboBoxSpecificCH" + i + "Setting").Text));

                Call(f, "Init_PrintGALBEDORResorces");                                         // 印刷 prints this page
                using (Bitmap page = Print_Page(f, "PrintGALBEDORReport_Print"))
                {
                    float perRecord = 685f / (S1.Length + S2.Length);                          // state rows of the day graph (from y = 440)
                    Assert.InRange(Pixels(page, "Green", new Rectangle(100, 440 + 338, 700, 1)), production * (perRecord - 2), production * (perRecord + 2));
                    Assert.InRange(Pixels(page, "Pink", new Rectangle(100, 440 + 298, 700, 1)), warm * (perRecord - 2), warm * (perRecord + 2));
                }

                Call(f, "ButtonSpecificGALBEDORReturn_Click");                                 // 戻る: back to the port day view
                Assert.True(Get<Panel>(f, "PanelSpecificGALBEDOR").IsDisposed);
                Assert.False(Get<Panel>(f, "PanelRemote0Report").IsDisposed);
            }
        }
        finally { Wipe(); }
    }

    [Fact]
    public void Galbedor_OnlyForClientIndex4_PortChoiceDrivesTheSums_SummaryStartsAgainEachTime()
    {
        var day = new DateTime(2022, 9, 6, 7, 0, 0);
        try
        {
            string file = Write_Day(day);
            using (Form f = Open_Chart(day, file, 0))
                Assert.Null(Get<Panel>(f, "PanelSpecificGALBEDOR"));                            // other customers: 他のグラフ shows nothing

            using (Form f = Open_Chart(day, file, 4))
            {
                Mouse(f, "LabelSpecificGALBEDORSumPowerOn_MouseDoubleClick", MouseButtons.Left);  // the summary is edited in place
                Get<TextBox>(f, "TextBoxSpecificGALBEDORSumPowerOn").Text = "7";
                Mouse(f, "TextBoxSpecificGALBEDORSumPowerOn_MouseDoubleClick", MouseButtons.Left);
                Assert.Equal("電源投入     7  h/日", Get<Label>(f, "LabelSpecificGALBEDORSumPowerOn").Text);

                Call(f, "ButtonSpecificGALBEDORSetting_Click");
                var power = Get<ComboBox>(f, "ComboBoxSpecificCH0Setting");
                var shown = new List<string>();
                using (Answer_MessageBoxes(shown))
                {
                    power.SelectedIndex = 0;                                                    // 主電源 on 第１ポート (bit 0x01), エラー's port: warned
                    Call(f, "ComboBoxSpecificCH0Setting_SelectionChangeCommitted");
                    Get<ComboBox>(f, "ComboBoxSpecificCH3Setting").SelectedIndex = 4;           // エラー on the freed 第５ポート: no warning
                    Call(f, "ComboBoxSpecificCH3Setting_SelectionChangeCommitted");
                }
                Assert.Equal(new[] { "接続構成|このポートは他の項目にも割り当てられています" }, shown);
                Call(f, "ButtonSpecificGALBEDORReturn_Click");
                Call(f, "ButtonRemote0ShowOtherPart_Click");
                Assert.Equal(Count(b => (b & 0x01) != 0), PDAT_A2Parameter.GALBEDORDaySum.PowerUpTime);
                Assert.Equal(Count(b => (b & 0x0B) == 0x0B), PDAT_A2Parameter.GALBEDORDaySum.OnProduction);
                Assert.Equal("電源投入     0  h/日", Get<Label>(f, "LabelSpecificGALBEDORSumPowerOn").Text);
            }
        }
        finally { Wipe(); }
    }
}
