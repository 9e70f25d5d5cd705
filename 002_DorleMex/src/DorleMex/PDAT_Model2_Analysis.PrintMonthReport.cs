/*
 * Draws the monthly port report onto a print page and manages the print dialog, the print document
 * and the month-report and analysis-condition panels. PrintMonthReportPort recreates the dialog
 * and the document, then shows the dialog. On OK it attaches PrintMonthReportPort_Print and
 * prints. That handler draws the header, the data table, the statistics table, the daily line
 * graph and the reporter comment, each from its own top-left origin. The statistics and the graph
 * read the shared PDAT_A2Parameter month figures and port display settings, and they split second
 * counts into hours and minutes. Find_DayPortMax supplies the graph's vertical scale.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {

        #region 月ポート綱領表印刷 2012_08_29

        /// <summary>
        /// Draws the statistics block: a title, a 790 by 100 frame, and the month's total measured
        /// time. Below these come the column headings and one row for each of Port0 through Port4,
        /// showing total, average, highest, lowest and sigma.
        /// </summary>
        private void PrintMonthReportPortStat(System.Drawing.Graphics e, int TopX, int TopY)
        {
            System.Drawing.Font FontData8 = new System.Drawing.Font(BasicFontName, 8, FontStyle.Regular);
            System.Drawing.Font FontData11 = new System.Drawing.Font(BasicFontName, 11, FontStyle.Regular);
            System.Drawing.Pen PenKomoku = new System.Drawing.Pen(System.Drawing.Color.FromName(PrintPenColor));
            System.Drawing.Brush brushBlack = System.Drawing.Brushes.Black;

            // Starts 5 left of TopX, matching the frame and title offsets used by the graph and
            // comment sections.
            int PosX = TopX - 5;
            int PosY = TopY;
            e.DrawString("統計値", FontData11, brushBlack, PosX + 10, PosY); PosY += 20;

            e.DrawRectangle(PenKomoku, PosX, PosY, 790, 100);

            // Moves 90 right and back up 17, which puts the total 3 below the title line. With
            // TopX 20 and TopY 790 it lands at x 105, y 793, just above the frame that starts at y
            // 810.
            PosX += 90;
            PosY -= 17;
            // Splits the measured seconds into hours (divided by 3600) and minutes (divided by 60,
            // then modulo 60) for the two placeholders of FormatLabelSearchMonthTotalTitle.
            e.DrawString(string.Format(FormatLabelSearchMonthTotalTitle, PDAT_A2Parameter.PortMonthStat.TotalMeasure / 3600, PDAT_A2Parameter.PortMonthStat.TotalMeasure / 60 % 60), FontData8, brushBlack, PosX, PosY);


            PosX = TopX + 10;
            // Headings start TopYPrintMonthPortStatData below TopY. The columns sit at TopX+10 for
            // the name and then at +140, +250, +360, +470 and +580; the wider first step leaves
            // room for the port name.
            PosY = TopY + TopYPrintMonthPortStatData;

            e.DrawString(NameLabelSearchMonthTitleID, FontData8, brushBlack, PosX, PosY); PosX += 130;
            e.DrawString(NameLabelSearchMonthTitleSum, FontData8, brushBlack, PosX, PosY); PosX += 110;
            e.DrawString(NameLabelSearchMonthTitleAvg, FontData8, brushBlack, PosX, PosY); PosX += 110;
            e.DrawString(NameLabelSearchMonthTitleMax, FontData8, brushBlack, PosX, PosY); PosX += 110;
            e.DrawString(NameLabelSearchMonthTitleMin, FontData8, brushBlack, PosX, PosY); PosX += 110;
            e.DrawString(NameLabelSearchMonthTitleSTD, FontData8, brushBlack, PosX, PosY);
            PosX = TopX + 10;
            // Rows are 15 apart, and each row resets PosX to the left margin so that its cells
            // line up under the headings.
            PosY += 15;
            e.DrawString(PDAT_A2Parameter.DispRemote0.Port0.Name, FontData8, brushBlack, PosX, PosY); PosX += 130;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port0.Total / 3600,
                PDAT_A2Parameter.PortMonthStat.Port0.Total / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port0.Average / 3600,
                PDAT_A2Parameter.PortMonthStat.Port0.Average / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port0.Highest / 3600,
                PDAT_A2Parameter.PortMonthStat.Port0.Highest / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port0.Lowest / 3600,
                PDAT_A2Parameter.PortMonthStat.Port0.Lowest / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            // Sigma goes through FormatLabelSearchMonthPTSTD rather than the hours-and-minutes
            // format used by the other four columns.
            e.DrawString(string.Format(FormatLabelSearchMonthPTSTD,
                PDAT_A2Parameter.PortMonthStat.Port0.Sigma), FontData8, brushBlack, PosX, PosY);


            PosX = TopX + 10;
            PosY += 15;
            // Same layout as the Port0 row. Any added port row needs the same five cells, the same
            // 130/110 steps and the same 15-unit PosY advance.
            e.DrawString(PDAT_A2Parameter.DispRemote0.Port1.Name, FontData8, brushBlack, PosX, PosY); PosX += 130;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port1.Total / 3600,
                PDAT_A2Parameter.PortMonthStat.Port1.Total / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port1.Average / 3600,
                PDAT_A2Parameter.PortMonthStat.Port1.Average / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port1.Highest / 3600,
                PDAT_A2Parameter.PortMonthStat.Port1.Highest / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port1.Lowest / 3600,
                PDAT_A2Parameter.PortMonthStat.Port1.Lowest / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format(FormatLabelSearchMonthPTSTD,
                PDAT_A2Parameter.PortMonthStat.Port1.Sigma), FontData8, brushBlack, PosX, PosY);



            PosX = TopX + 10;
            PosY += 15;
            e.DrawString(PDAT_A2Parameter.DispRemote0.Port2.Name, FontData8, brushBlack, PosX, PosY); PosX += 130;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port2.Total / 3600,
                PDAT_A2Parameter.PortMonthStat.Port2.Total / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port2.Average / 3600,
                PDAT_A2Parameter.PortMonthStat.Port2.Average / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port2.Highest / 3600,
                PDAT_A2Parameter.PortMonthStat.Port2.Highest / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port2.Lowest / 3600,
                PDAT_A2Parameter.PortMonthStat.Port2.Lowest / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format(FormatLabelSearchMonthPTSTD,
                PDAT_A2Parameter.PortMonthStat.Port2.Sigma), FontData8, brushBlack, PosX, PosY);


            PosX = TopX + 10;
            PosY += 15;
            e.DrawString(PDAT_A2Parameter.DispRemote0.Port3.Name, FontData8, brushBlack, PosX, PosY); PosX += 130;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port3.Total / 3600,
                PDAT_A2Parameter.PortMonthStat.Port3.Total / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port3.Average / 3600,
                PDAT_A2Parameter.PortMonthStat.Port3.Average / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port3.Highest / 3600,
                PDAT_A2Parameter.PortMonthStat.Port3.Highest / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port3.Lowest / 3600,
                PDAT_A2Parameter.PortMonthStat.Port3.Lowest / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format(FormatLabelSearchMonthPTSTD,
                PDAT_A2Parameter.PortMonthStat.Port3.Sigma), FontData8, brushBlack, PosX, PosY);



            PosX = TopX + 10;
            PosY += 15;
            e.DrawString(PDAT_A2Parameter.DispRemote0.Port4.Name, FontData8, brushBlack, PosX, PosY); PosX += 130;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port4.Total / 3600,
                PDAT_A2Parameter.PortMonthStat.Port4.Total / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port4.Average / 3600,
                PDAT_A2Parameter.PortMonthStat.Port4.Average / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port4.Highest / 3600,
                PDAT_A2Parameter.PortMonthStat.Port4.Highest / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format("{0:0} 時間 {1:00} 分",
                PDAT_A2Parameter.PortMonthStat.Port4.Lowest / 3600,
                PDAT_A2Parameter.PortMonthStat.Port4.Lowest / 60 % 60), FontData8, brushBlack, PosX, PosY);
            PosX += 110;
            e.DrawString(string.Format(FormatLabelSearchMonthPTSTD,
                PDAT_A2Parameter.PortMonthStat.Port4.Sigma), FontData8, brushBlack, PosX, PosY);

        }

        /// <summary>
        /// 月の計測データから、各ポートの、最大値を探す。
        /// ページ内哀歌すべでこの値で記載できるようにするため。 
        /// </summary>
        /// <returns></returns>
        private uint Find_DayPortMax()
        {
            // Running maximum over the Highest value of Port0 through Port5, starting from 0. For
            // example, Highest values of 3600, 7200, 0, 1800, 900 and 0 give 7200.
            uint uiPortMax = 0;

            uiPortMax = (PDAT_A2Parameter.PortMonthStat.Port0.Highest > uiPortMax) ? PDAT_A2Parameter.PortMonthStat.Port0.Highest : uiPortMax;
            uiPortMax = (PDAT_A2Parameter.PortMonthStat.Port1.Highest > uiPortMax) ? PDAT_A2Parameter.PortMonthStat.Port1.Highest : uiPortMax;
            uiPortMax = (PDAT_A2Parameter.PortMonthStat.Port2.Highest > uiPortMax) ? PDAT_A2Parameter.PortMonthStat.Port2.Highest : uiPortMax;
            uiPortMax = (PDAT_A2Parameter.PortMonthStat.Port3.Highest > uiPortMax) ? PDAT_A2Parameter.PortMonthStat.Port3.Highest : uiPortMax;
            uiPortMax = (PDAT_A2Parameter.PortMonthStat.Port4.Highest > uiPortMax) ? PDAT_A2Parameter.PortMonthStat.Port4.Highest : uiPortMax;
            uiPortMax = (PDAT_A2Parameter.PortMonthStat.Port5.Highest > uiPortMax) ? PDAT_A2Parameter.PortMonthStat.Port5.Highest : uiPortMax;
            if (uiPortMax < 1) uiPortMax = 1;

            return uiPortMax;
        }

        /// <summary>
        /// Draws the daily graph: a legend for five channels, an outer frame, an inner plot box,
        /// and one 31-point polyline for each port from Port0 to Port4, built from the MonthSum day
        /// figures.
        /// </summary>
        private void PrintMonthReportPortGraph(System.Drawing.Graphics e, int TopX, int TopY)
        {
            System.Drawing.Font FontData10 = new System.Drawing.Font(BasicFontName, 10, FontStyle.Regular);
            System.Drawing.Font FontData11 = new System.Drawing.Font(BasicFontName, 11, FontStyle.Regular);
            System.Drawing.Font FontData8 = new System.Drawing.Font(BasicFontName, 8, FontStyle.Regular);

            // The frame pen takes its color from PrintPenColor, like the frames in the other
            // sections.
            System.Drawing.Pen PenWhite = new System.Drawing.Pen(System.Drawing.Color.FromName(PrintPenColor));
            System.Drawing.Brush brushBlack = System.Drawing.Brushes.Black;

            // One shared scale for all five lines, so the ports can be compared on the same axis.
            UInt32 uiDayPortMax = Find_DayPortMax();


            float deltaY = 144f / uiDayPortMax;

            // 一ヶ月31日で、22.806...
            float deltaX = 22.806452f; 


            // One point array reused by every port loop; each loop overwrites all 31 points before
            // DrawLines uses them. The 31 points, spaced 22.806452 apart, span about 684 units
            // from first to last.
            System.Drawing.Point[] lines = new System.Drawing.Point[31];

            // Index 0 plots at the right, 777 right of TopX, and each later index steps left;
            // index 30 lands about 92.8 right of TopX. The baseline is 167 below TopY, and a value
            // equal to the maximum reaches 144 above it.
            float StartPosX = 777 + TopX;
            float StartPosY = 167 + TopY;


            int PosX = TopX - 5;
            int PosY = TopY;
            e.DrawString(NamePrintMonthPortGraph, FontData11, brushBlack, PosX + 10, PosY); 
            // The axis labels show the maximum at TopY+25 and half of it 72 lower, in line with
            // the 144-unit scale. A maximum of 5430 seconds reads 1時間30分; its half uses integer
            // division, 2715, and reads 0時間45分.
            e.DrawString(string.Format("{0}時間{1:00}分", uiDayPortMax / 3600, uiDayPortMax / 60 % 60), FontData8, brushBlack, PosX, PosY + 25);
            e.DrawString(string.Format("{0}時間{1:00}分", uiDayPortMax / 2 / 3600, uiDayPortMax / 2 / 60 % 60), FontData8, brushBlack, PosX, PosY + 25 + 72); 

            PosX += 130;
            // Each legend entry is a CH label followed, 40 units to the right, by a stroke 20 long
            // and 15 thick in that port's display color. Entries are 120 apart.
            e.DrawString(string.Format("CH{0}",1), FontData10, brushBlack, PosX, PosY);
            System.Drawing.Pen PenY = new System.Drawing.Pen(System.Drawing.Color.FromName(
                PDAT_Common_Model2.PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port0.PortDispColorIndex)), 15);
            PosX += 40;
            e.DrawLine(PenY, PosX, PosY + 9, PosX + 20, PosY + 9); 
            PosX += 80;
            e.DrawString(string.Format("CH{0}",2), FontData10, brushBlack, PosX, PosY);
            PenY = new System.Drawing.Pen(System.Drawing.Color.FromName(
                PDAT_Common_Model2.PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port1.PortDispColorIndex)), 15);
            PosX += 40;
            e.DrawLine(PenY, PosX, PosY + 9, PosX + 20, PosY + 9);
            PosX += 80;
            e.DrawString(string.Format("CH{0}",3), FontData10, brushBlack, PosX, PosY);
            PenY = new System.Drawing.Pen(System.Drawing.Color.FromName(
                PDAT_Common_Model2.PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port2.PortDispColorIndex)), 15);
            PosX += 40;
            e.DrawLine(PenY, PosX, PosY + 9, PosX + 20, PosY + 9);
            PosX += 80;
            e.DrawString(string.Format("CH{0}",4), FontData10, brushBlack, PosX, PosY);
            PenY = new System.Drawing.Pen(System.Drawing.Color.FromName(
                PDAT_Common_Model2.PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port3.PortDispColorIndex)), 15);
            PosX += 40;
            e.DrawLine(PenY, PosX, PosY + 9, PosX + 20, PosY + 9);
            e.DrawLines(PenY, lines);
            PosX += 80;
            e.DrawString(string.Format("CH{0}",5), FontData10, brushBlack, PosX, PosY);
            PenY = new System.Drawing.Pen(System.Drawing.Color.FromName(
                PDAT_Common_Model2.PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port4.PortDispColorIndex)), 15);
            PosX += 40;
            e.DrawLine(PenY, PosX, PosY + 9, PosX + 20, PosY + 9); 

            PosX = TopX - 5;
            PosY += 20;
            // The outer frame is 790 by 150 and starts 20 below the legend. The inner plot box
            // sits 80 right of it and 3 down.
            e.DrawRectangle(PenWhite, PosX, PosY, 790, 150);

            PosX += 80; PosY += 3;
            e.DrawRectangle(PenWhite, PosX, PosY, SizeXPrintMonthPortGraphIn, SizeYPrintMonthPortGraphIn);

            // The plot pens are 2 wide and use the same color as the port's legend stroke.
            PenY = new System.Drawing.Pen(System.Drawing.Color.FromName(
                PDAT_Common_Model2.PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port0.PortDispColorIndex)), 2);
            for (int cnt = 0; cnt < 31; cnt++)
            {
                // Y falls by deltaY for each unit, so a day's sum equal to the maximum lands 144
                // above the baseline. The int cast truncates the fraction.
                lines[cnt].Y = (int)(StartPosY - (PDAT_A2Parameter.MonthSum[cnt].PT0Sum * deltaY));
                lines[cnt].X = (int)(StartPosX - (cnt * deltaX));
            }
           
            // DrawLines joins the 31 points in index order, so each line is traced from right to
            // left.
            e.DrawLines(PenY, lines);

            PenY = new System.Drawing.Pen(System.Drawing.Color.FromName(
                PDAT_Common_Model2.PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port1.PortDispColorIndex)), 2);
            // Uses the same X positions as the Port0 loop; only the Y source changes, to PT1Sum.
            for (int cnt = 0; cnt < 31; cnt++)
            {
                lines[cnt].Y = (int)(StartPosY - (PDAT_A2Parameter.MonthSum[cnt].PT1Sum * deltaY));
                lines[cnt].X = (int)(StartPosX - (cnt * deltaX));
            }
            e.DrawLines(PenY, lines);


            PenY = new System.Drawing.Pen(System.Drawing.Color.FromName(
                PDAT_Common_Model2.PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port2.PortDispColorIndex)), 2);
            for (int cnt = 0; cnt < 31; cnt++)
            {
                lines[cnt].Y = (int)(StartPosY - (PDAT_A2Parameter.MonthSum[cnt].PT2Sum * deltaY));
                lines[cnt].X = (int)(StartPosX - (cnt * deltaX));
            }
            e.DrawLines(PenY, lines);

            PenY = new System.Drawing.Pen(System.Drawing.Color.FromName(
                PDAT_Common_Model2.PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port3.PortDispColorIndex)), 2);
            for (int cnt = 0; cnt < 31; cnt++)
            {
                lines[cnt].Y = (int)(StartPosY - (PDAT_A2Parameter.MonthSum[cnt].PT3Sum * deltaY));
                lines[cnt].X = (int)(StartPosX - (cnt * deltaX));

            }
            e.DrawLines(PenY, lines);

            PenY = new System.Drawing.Pen(System.Drawing.Color.FromName(
                PDAT_Common_Model2.PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port4.PortDispColorIndex)), 2);
            for (int cnt = 0; cnt < 31; cnt++)
            {
                lines[cnt].Y = (int)(StartPosY - (PDAT_A2Parameter.MonthSum[cnt].PT4Sum * deltaY));
                lines[cnt].X = (int)(StartPosX - (cnt * deltaX));
            }
            e.DrawLines(PenY, lines);
        }
        /// <summary>
        /// Draws the reporter comment from RichTextPrintMonthCom as up to three lines of 76
        /// characters each, 22 units apart, under a title and inside a 790 by 40 frame.
        /// </summary>
        private void PrintMonthReportPortComment(System.Drawing.Graphics e, int TopX, int TopY)
        {
            System.Drawing.Font FontData9 = new System.Drawing.Font(BasicFontName, 9, FontStyle.Regular);
            System.Drawing.Font FontData11 = new System.Drawing.Font(BasicFontName, 11, FontStyle.Regular);
            System.Drawing.Pen PenKomoku = new System.Drawing.Pen(System.Drawing.Color.FromName(PrintPenColor));
            System.Drawing.Brush brushBlack = System.Drawing.Brushes.Black;

            int PosX = TopX - 5;
            int PosY = TopY;

            e.DrawString("報告者コメント", FontData11, brushBlack, PosX + 10, PosY); PosY += 20;

            e.DrawRectangle(PenKomoku, PosX, PosY, 790, 40);

            PosY += 7; PosX += 5;

            // The text box is read at print time, so edits made before printing are included.
            string sBuff = RichTextPrintMonthCom.Text;
            string sBuff2 = "";
            bool fDone = false;

            // Trace: 200 characters print as lines of 76, 76 and the last 48. For 300 characters,
            // three lines of 76 print and the final 72 are not drawn. Exactly 76 characters is not
            // over the limit and prints in one pass.
            for (int cnt = 0; cnt < 3 && !fDone; cnt++)
            {
                // The split counts characters, not words or drawn width, so a line can break in
                // the middle of a word.
                if (sBuff.Length > 76)
                {
                    sBuff2 = sBuff.Substring(0, 76);
                    sBuff = sBuff.Substring(76, sBuff.Length - 76);
                    e.DrawString(sBuff2, FontData9, brushBlack, PosX, PosY);
                    PosY += 22;
                }
                else
                {
                    e.DrawString(sBuff, FontData9, brushBlack, PosX, PosY);
                    fDone = true;
                }
            }
        }

        /// <summary>
        /// PrintPage handler. HasMorePages stays at its default of false, so each Print call
        /// produces one page. Every section starts at x 20; the statistics block is fixed at y 790,
        /// while the graph and the comment take their y from TopYPrintMonthPortGraph and
        /// TopYPrintMonthPortComment.
        /// </summary>
        private void PrintMonthReportPort_Print(object sender, PrintPageEventArgs e)
        {
            PrintMonthReportPortHeader(e.Graphics, 20, 10);
            PrintMonthReportPortData(e.Graphics, 20, 105);
            PrintMonthReportPortStat(e.Graphics, 20, 790);
            PrintMonthReportPortGraph(e.Graphics, 20, TopYPrintMonthPortGraph);
            PrintMonthReportPortComment(e.Graphics, 20, TopYPrintMonthPortComment);

        }


        private void PrintMonthReportPort()
        {
            // A new dialog and document are created on every call, so the PrintPage handler added
            // below goes onto a document with no earlier handler, and the page is drawn once.
            Init_MonthPrintResorces();

            PrintMonthDialog.AllowSomePages = true;
            PrintMonthDialog.ShowHelp = true;
            PrintMonthDialog.Document = MonthPrintDocument;
            // If the dialog is cancelled or closed, nothing is printed and the handler is never
            // attached.
            if (PrintMonthDialog.ShowDialog() == DialogResult.OK)
            {
                MonthPrintDocument.PrintPage +=
                    new PrintPageEventHandler(PrintMonthReportPort_Print);
                // Print raises PrintPage, which runs PrintMonthReportPort_Print.
                MonthPrintDocument.Print();
            }
        }
        /// <summary>
        /// 70年型から移譲 
        /// </summary>
        private void Init_MonthPrintResorces()
        {
            // Disposes the previous dialog and document before replacing them. New PrinterSettings
            // and PageSettings objects start from the default printer's settings.
            if (PrintMonthDialog != null) PrintMonthDialog.Dispose();
            PrintMonthDialog = new System.Windows.Forms.PrintDialog();
            PrintMonthDialog.PrinterSettings = new System.Drawing.Printing.PrinterSettings();

            if (MonthPrintDocument != null) MonthPrintDocument.Dispose();
            MonthPrintDocument = new System.Drawing.Printing.PrintDocument();
            MonthPrintDocument.DefaultPageSettings = new System.Drawing.Printing.PageSettings();
            MonthPrintDocument.PrinterSettings = new System.Drawing.Printing.PrinterSettings();

        }
        private void Init_PanelPrintMonthReport()
        {
            // The panel is created before the title, the print button, the company and person
            // labels and the comment box.
            Creat_PanelPrintMonthReport();								//印刷ダイアログ用PANEL 

            Creat_LabelMonthReportTitle();			    //タイトルラベル 

            Creat_ButtonPrintMonthGo();
            Creat_LabelPrintMonthMonthCompany();
            Creat_LabelPrintMonthMonthPerson();
            Creat_RichTextPrintMonthCom();

        }

        #endregion

        #region　70年式からコピー copy_from_70 
        private void Dispose_PrintDayPortResource()
        {
            if (PDATDialog != null) PDATDialog.Dispose();
            if (PDATPortToPrint != null) PDATPortToPrint.Dispose();
        }
        private void Dispose_PDATDayReport()
        {
            PDATDayReport.Dispose();
            DayReportToPrint.Dispose();

        }

        private void Dispose_PanelPrintMonthReport()
        {
            // Each reference is checked for null, so this can run before any of these controls
            // have been created.
            if (PrintMonthDialog != null) PrintMonthDialog.Dispose();
            if (MonthPrintDocument != null) MonthPrintDocument.Dispose();
            if (PanelPrintMonthReport != null) PanelPrintMonthReport.Dispose();

            if (LabelMonthReportTitle != null) LabelMonthReportTitle.Dispose();             //作業日報表 
            if (ButtonPrintMonthGo != null) ButtonPrintMonthGo.Dispose();                   // OKボタン 
            if (LabelPrintMonthMonthCompany != null) LabelPrintMonthMonthCompany.Dispose(); // ご検査会社名ラベル 
            if (LabelPrintMonthMonthPerson != null) LabelPrintMonthMonthPerson.Dispose();   // ご担当者名ラベル 
            if (TextBoxPrintMonthMonthCompany != null) TextBoxPrintMonthMonthCompany.Dispose(); // ご測定会社手入力枠 
            if (TextBoxPrintMonthMonthPerson != null) TextBoxPrintMonthMonthPerson.Dispose(); // ご測定担当者手入力枠 
            if (RichTextPrintMonthCom != null) RichTextPrintMonthCom.Dispose();            //コメント手入力枠 

        }

        #endregion

        #region 分析Welcome画面に向う前の選択メニュー ２−４００エポキシポート駆動中 2012_08_16 

        private void Creat_PanelAnalysisCondition()
        {
            if (PanelAnalysisCondition != null) PanelAnalysisCondition.Dispose();
            PanelAnalysisCondition = new System.Windows.Forms.Panel();
            // Added directly to the form at 100,100 with a size of 300 by 200, both scaled by the
            // window magnification.
            this.Controls.Add(PanelAnalysisCondition);		                                // ANALYSISフォームに結合

            PanelAnalysisCondition.Location = new System.Drawing.Point((int)(100 * MagnifXAnalysisWindow), (int)(100 * MagnifYAnalysisWindow));
            PanelAnalysisCondition.Size = new System.Drawing.Size((int)(300 * MagnifXAnalysisWindow), (int)(200 * MagnifYAnalysisWindow));
            PanelAnalysisCondition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelAnalysisCondition.BackColor = System.Drawing.Color.FromName("SeaShell");
            PanelAnalysisCondition.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelAnalysisCondition_MouseDoubleClick);
            PanelAnalysisCondition.MouseUp += new System.Windows.Forms.MouseEventHandler(PanelAnalysisCondition_MouseUp);
            PanelAnalysisCondition.MouseMove += new System.Windows.Forms.MouseEventHandler(PanelAnalysisCondition_MouseMove);
            PanelAnalysisCondition.MouseDown += new System.Windows.Forms.MouseEventHandler(PanelAnalysisCondition_MouseDown);
        }
        private void PanelAnalysisCondition_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        private void PanelAnalysisCondition_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        private void PanelAnalysisCondition_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        private void PanelAnalysisCondition_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseButtons sender2;
            sender2 = e.Button;
            switch (sender2)
            {
                case MouseButtons.Left:
                    break;
            }
        }
        private void Init_PanelAnalysisCondition()
        {
            Creat_PanelAnalysisCondition();				//分析条件入力用PANEL
        }
        private void Dispose_PanelAnalysisCondition()
        {
            if (PanelAnalysisCondition != null) PanelAnalysisCondition.Dispose();

        }
        #endregion
    }
}
