/*
 * Prints a one-page equipment operation report onto a Graphics surface. Print_PortReportHeader
 * draws the title, the report date, the company and reporter lines, and a boxed block of product
 * details. It then calls Print_PortReportAll and Print_PortReportSegment to draw two matching
 * tables, side by side, of operating time for six ports. Both tables take their port names from
 * the TempRemote0 entry chosen by SelectedDispRemote0. The whole-period table reads its figures
 * from Remote0PortTimeAll and the segment table from Remote0PortTimeSum, so those aggregates must
 * be filled before printing. Only font sizes are scaled, by dividing them by FactorX; every
 * coordinate is added to TopX or TopY without scaling.
 */
using System;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;


namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form {

        #region >>> 印刷時のポート稼働時間の表記(全体) 2011.01.15 
        /// <summary>
        /// 印刷時のポート稼働時間の表記(全体)
        /// </summary>
        private void Print_PortReportAll(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // The size is 10f divided by the integer FactorX, so the division is in floating
            // point: a FactorX of 2 gives a 5-point font. A FactorX of 0 gives an infinite size,
            // and the Font constructor rejects that with an ArgumentException.
            Font drawFontL = new Font(BasicFontName, 10f / FactorX, FontStyle.Regular);
            Font drawFontLL = new Font(BasicFontName, 14f / FactorX, FontStyle.Regular);
            // Color.FromName builds the pen from the name stored in PrintPenColor. A name that is
            // not a known color gives a color with ARGB value 0, which would make the frame
            // invisible.
            Pen drawPenBlack = new Pen(Color.FromName(PrintPenColor));
            // Brushes.Black is a shared system brush, so all text stays black whatever
            // PrintPenColor holds. Only the frame follows the configured pen color.
            Brush drawBrushBlack = Brushes.Black;

            // The frame starts 10 units left of and above the text origin (TopX+5, TopY+100), so
            // it runs from TopX-5 to TopX+385 and from TopY+90 to TopY+310. That covers the title
            // at +100, the rows that follow at 20-unit steps, and the last port row at +280.
            e.DrawRectangle(drawPenBlack, TopX + 5 - 10, TopY + 100 - 10, 390, 220);

            e.DrawString("稼働時間全体集計", drawFontL, drawBrushBlack, TopX + 5, TopY + 100);

            // The hours of the whole measurement window come from TotalStart and TotalStop.
            // Minutes are zero-padded by the 00 format and hours are not, so a start of 8:05
            // prints as "8 時 05 分".
            e.DrawString(string.Format("測定時間帯 : {0} 時 {1:00} 分 〜 {2} 時 {3:00} 分迄",
                                        (int)PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Hour,
                                        (int)PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Minute,
                                        (int)PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Hour,
                                        (int)PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Minute),
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 20);

            // TotalTime is shown both split and raw. Dividing by 60 gives the minutes and the
            // remainder gives the seconds, so an integer value of 3725 prints "62 分 05 秒  (3725
            // 秒)".
            e.DrawString(string.Format("稼働時間全体 : {0} 分 {1:00} 秒  ({2} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeAll.TotalTime / 60,
                                        PDAT_A2Parameter.Remote0PortTimeAll.TotalTime % 60,
                                        PDAT_A2Parameter.Remote0PortTimeAll.TotalTime),
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 40);

            // These four column headings sit at offsets 0, 100, 200 and 300 from TopX+5, and each
            // port row below uses the same four x positions. string.Format with no placeholders
            // returns the literal unchanged.
            e.DrawString(string.Format("指標名"),
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 60);

            e.DrawString(string.Format("稼働時間"),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 60);

            e.DrawString(string.Format("秒数換算"),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 60);

            e.DrawString(string.Format("割合(%)"),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 60);

            // The row label is the name of port 0 in the selected TempRemote0 entry, while the
            // numbers beside it come from Remote0PortTimeAll. The row is only consistent if that
            // aggregate was computed for the same entry.
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name,
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 80);

            // SumPort0 is split into minutes and two-digit seconds in the same way as TotalTime
            // above; an integer value of 90 prints "1 分 30 秒".
            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort0 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort0 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 80);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort0),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 80);

            // The ratio is printed as stored, with two decimals and a percent sign appended. It
            // must already be a percentage: 33.3333 prints "33.33 %", but a fraction such as 0.25
            // would print "0.25 %".
            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeAll.RatioPort0),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 80);


            // Port 1 repeats the four-column pattern of port 0, 20 units lower at +100. Each later
            // port moves down another 20.
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name, 
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 100);

            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort1 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort1 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 100);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort1),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 100);

            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeAll.RatioPort1),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 100);


            // Port 2 row at +120, with name, split time, raw seconds and ratio at the same column
            // offsets.
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name,
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 120);

            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort2 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort2 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 120);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort2),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 120);

            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeAll.RatioPort2),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 120);


            // Port 3 row at +140.
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name,
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 140);

            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort3 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort3 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 140);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort3),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 140);

            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeAll.RatioPort3),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 140);


            // Port 4 row at +160.
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name,
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 160);

            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort4 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort4 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 160);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort4),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 160);

            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeAll.RatioPort4),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 160);


            // Port 5 is the last row, at +180, so its text starts at TopY+280. That leaves 30
            // units above the frame's bottom edge at TopY+310.
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name,
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 180);

            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort5 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort5 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 180);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeAll.SumPort5),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 180);

            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeAll.RatioPort5),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 180);

        }
        #endregion
        #region >>> 印刷時のポート稼働時間の表記(セグメント分の合計) 2011.01.15 
        /// <summary>
        /// 印刷時のポート稼働時間の表記(セグメント分の合計)
        /// </summary>
        private void Print_PortReportSegment(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // Same setup as the whole-period table, so the two tables share fonts, pen and brush
            // and look identical apart from their data.
            Font drawFontL = new Font(BasicFontName, 10f / FactorX, FontStyle.Regular);
            Font drawFontLL = new Font(BasicFontName, 14f / FactorX, FontStyle.Regular);
            Pen drawPenBlack = new Pen(Color.FromName(PrintPenColor));
            Brush drawBrushBlack = Brushes.Black;

            // The frame geometry matches the whole-period table. The header passes TopX+10 for
            // that table and TopX+410 for this one, so the frames span TopX+5..395 and
            // TopX+405..795, leaving a 10-unit gap between them.
            e.DrawRectangle(drawPenBlack, TopX + 5 - 10, TopY + 100 - 10, 390, 220);

            // The title text comes from the NameLabelRemotePortEachTime member rather than a
            // literal.
            e.DrawString(NameLabelRemotePortEachTime, drawFontL, drawBrushBlack, TopX + 5, TopY + 100);

            // The selected index is zero-based, so 1 is added before formatting: index 0 prints as
            // segment 1. The text goes 180 units to the right on the title line, through the
            // FormatRemotePrintGrafPortSegNum format string.
            e.DrawString(string.Format(FormatRemotePrintGrafPortSegNum,
                       (int)PDAT_A2Parameter.SelectedDispRemote0 + 1), drawFontL, drawBrushBlack, TopX + 5 + 180, TopY + 100);

            // The window shown here is SegmentStart to SegmentStop rather than the Total bounds.
            // Hours are unpadded and minutes two-digit, as in the other table.
            e.DrawString(string.Format("測定時間帯 : {0} 時 {1:00} 分 〜 {2} 時 {3:00} 分迄",
                                        (int)PDAT_A2Parameter.LimitTimeRemote0.SegmentStart.Hour,
                                        (int)PDAT_A2Parameter.LimitTimeRemote0.SegmentStart.Minute,
                                        (int)PDAT_A2Parameter.LimitTimeRemote0.SegmentStop.Hour,
                                        (int)PDAT_A2Parameter.LimitTimeRemote0.SegmentStop.Minute),
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 20);

            // The label matches the other table, but the total comes from Remote0PortTimeSum, the
            // aggregate for the segment.
            e.DrawString(string.Format("稼働時間全体 : {0} 分 {1:00} 秒  ({2} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeSum.TotalTime / 60,
                                        PDAT_A2Parameter.Remote0PortTimeSum.TotalTime % 60,
                                        PDAT_A2Parameter.Remote0PortTimeSum.TotalTime),
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 40);

            e.DrawString(string.Format("指標名"),
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 60);

            e.DrawString(string.Format("稼働時間"),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 60);

            e.DrawString(string.Format("秒数換算"),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 60);

            e.DrawString(string.Format("割合(%)"),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 60);

            // Port names come from the same selected TempRemote0 entry as in the whole-period
            // table, so both tables list the same six ports in the same order.
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name,
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 80);

            // Minutes and seconds of SumPort0 from the segment aggregate, split by 60 as in the
            // other table.
            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort0 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort0 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 80);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort0),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 80);

            // The segment ratio is printed with two decimals, so it must also already be a
            // percentage.
            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeSum.RatioPort0),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 80);


            // Ports 1 to 5 follow at 20-unit steps, from +100 down to +180, reading
            // Remote0PortTimeSum.
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name, 
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 100);

            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort1 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort1 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 100);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort1),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 100);

            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeSum.RatioPort1),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 100);


            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name,
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 120);

            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort2 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort2 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 120);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort2),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 120);

            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeSum.RatioPort2),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 120);


            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name,
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 140);

            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort3 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort3 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 140);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort3),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 140);

            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeSum.RatioPort3),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 140);


            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name,
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 160);

            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort4 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort4 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 160);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort4),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 160);

            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeSum.RatioPort4),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 160);


            // Last segment row; it lines up with port 5 of the whole-period table because both use
            // TopY+280.
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name,
                                        drawFontL, drawBrushBlack, TopX + 5, TopY + 100 + 180);

            e.DrawString(string.Format("{0} 分 {1:00} 秒",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort5 / 60,
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort5 % 60),
                                        drawFontL, drawBrushBlack, TopX + 5 + 100, TopY + 100 + 180);

            e.DrawString(string.Format("({0} 秒)",
                                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort5),
                                        drawFontL, drawBrushBlack, TopX + 5 + 200, TopY + 100 + 180);

            e.DrawString(string.Format("{0:0.00} %",
                                        PDAT_A2Parameter.Remote0PortTimeSum.RatioPort5),
                                        drawFontL, drawBrushBlack, TopX + 5 + 300, TopY + 100 + 180);

        }
        #endregion
        #region >>> 印刷時のヘッダー情報描画 2011.01.15 
        /// <summary>
        /// 印刷時のヘッダー情報描画
        /// </summary>
        private void Print_PortReportHeader(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // Here drawFontLL, the 14-point size divided by FactorX, is used for the report title.
            // The 10-point font is used for everything else.
            Font drawFontL = new Font(BasicFontName, 10f / FactorX, FontStyle.Regular);
            Font drawFontLL = new Font(BasicFontName, 14f / FactorX, FontStyle.Regular);
            Pen drawPenBlack = new Pen(Color.FromName(PrintPenColor));
            Brush drawBrushBlack = Brushes.Black;

            // PointF.Add shifts the origin 10 units right, which is the same as drawing at
            // (TopX+10, TopY).
            e.DrawString("製造設備稼働状況報告書", drawFontLL, drawBrushBlack, PointF.Add(new PointF(TopX, TopY), new SizeF(10, 0)));

            // The report date is the moment of printing, read from DateTime.Now, not the
            // measurement date. The year is padded to four digits and the month and day are left
            // unpadded.
            e.DrawString(string.Format("報告日: {0:0000}年 {1}月 {2}日実施",
                                        System.DateTime.Now.Year,
                                        System.DateTime.Now.Month,
                                        System.DateTime.Now.Day),
                                        drawFontL, drawBrushBlack, TopX + 500, TopY);

            // The right-hand column starts at TopX+500, to the right of the 480-wide product box.
            // Its lines are 18 units apart, at +0, +18 and +36.
            e.DrawString(string.Format("会社名： {0}",
                                        PDAT_A2Parameter.Company.CompanyName),
                                        drawFontL, drawBrushBlack, TopX + 500, TopY + 18);

            // Division, section and person in charge are joined with spaces on one line. A null
            // value is formatted as empty text.
            e.DrawString(string.Format("報告者： {0} {1}  {2}",
                                        PDAT_A2Parameter.Company.DivisionName,
                                        PDAT_A2Parameter.Company.SectionName,
                                        PDAT_A2Parameter.Company.PersonInCharge),
                                        drawFontL, drawBrushBlack, TopX + 500, TopY + 36);

            // The product box spans TopX+5 to TopX+485 and TopY+25 to TopY+80. It encloses the
            // three detail rows at +30, +46 and +62 and ends above the report tables, whose frames
            // start at TopY+90.
            e.DrawRectangle(drawPenBlack, TopX + 5, TopY + 25, 480, 55);

            // The product details come from DispRemote0, with two columns at x offsets 15 and 250
            // inside the box.
            e.DrawString(string.Format("製　品　名： {0}", PDAT_A2Parameter.DispRemote0.ProductName),
                                                         drawFontL, drawBrushBlack, TopX + 15, TopY + 30);

            e.DrawString(string.Format("設置場所： {0}", PDAT_A2Parameter.DispRemote0.RemoteSite), drawFontL, drawBrushBlack, TopX + 250, TopY + 30);

            e.DrawString(string.Format("ロット番号 ： {0}", PDAT_A2Parameter.DispRemote0.LotNumber), drawFontL, drawBrushBlack, TopX + 15, TopY + 46);

            // The measurement date comes from DaySearchParam, with year, month and day separated
            // only by spaces. They are formatted as stored, without units.
            e.DrawString(string.Format("測定日： {0} {1} {2}", PDAT_A2Parameter.DaySearchParam.AssignedYear,
                                                              PDAT_A2Parameter.DaySearchParam.AssignedMonth,
                                                              PDAT_A2Parameter.DaySearchParam.AssignedDay), drawFontL, drawBrushBlack, TopX + 250, TopY + 46);

            // The label is in seconds, so Sampling is scaled down by 1000 before printing; a value
            // of 5000 prints "5".
            e.DrawString(string.Format("測定間隔 ： {0} 秒", PDAT_A2Parameter.DispRemote0.Sampling / 1000), drawFontL, drawBrushBlack, TopX + 15, TopY + 62);

            // The whole-period table is drawn 10 units right of the page origin. Its frame begins
            // at TopY+90, just below the product box.
            Print_PortReportAll(e, TopX + 10, TopY, FactorX, FactorY);

            // The extra 400 units equal the 390-unit frame width plus a 10-unit gap, so the
            // segment table sits directly to the right of the whole-period table.
            Print_PortReportSegment(e, TopX + 10 + 400, TopY, FactorX, FactorY);

        }
        #endregion
    }
}
