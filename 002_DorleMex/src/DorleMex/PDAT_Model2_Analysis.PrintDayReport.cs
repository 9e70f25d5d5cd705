/*
 * Prints a one-page daily report and manages a draggable month-report panel. The report is drawn
 * section by section onto the printer Graphics from shared static state in PDAT_A2Parameter: a
 * table of per-port run times and ratios, a sample-by-sample priority and port on/off chart, an
 * hour-scaled timeline, and the reporter's comment wrapped into lines.
 * PrintRemote0GeneralDayReport prepares resources and shows the print dialog; on OK it hooks
 * DayReportToPrint_Print to the document, and that handler calls each section painter at a fixed
 * vertical offset. The panel code creates a small panel, moves it with the mouse, and on mouse-up
 * copies the company and person text boxes into the stored company data and their labels.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        #region private void Print_DayReportData

        /// <summary>
        /// Draws the day summary table inside a 790x300 frame below a title. The text rows start at
        /// TopY+30 and step down by 28: the measuring window, the total running time, a header row,
        /// then one row for each of ports 0 to 5. Columns sit at TopX+20 with further offsets of
        /// 150, 300 and 450 for the run time, the seconds value and the ratio. Port names come from
        /// the currently displayed remote entry (SelectedDispRemote0). Sums and ratios come from
        /// Remote0PortTimeAll and are printed as stored; nothing is computed here beyond the minute
        /// and second split.
        /// </summary>
        private void Print_DayReportData(Graphics g, int TopX, int TopY)
        {
            var f = new Font(BasicFontName, FontSizePrintDayPortData, FontStyle.Regular);
            var ftit = new Font(BasicFontName, 11f, FontStyle.Regular);
            var p = new Pen(Color.FromName(PrintPenColor));
            var b = Brushes.Black;
            // The frame starts 5 units left of TopX, so text placed at TopX+20 sits well inside
            // it.
            int px = TopX - 5;
            int py = TopY;

            g.DrawString(NamePrintDayPortData, ftit, b, px + 10, py);
            // The title takes the first 20 units, so the frame is drawn below it.
            py += 20;
            g.DrawRectangle(p, px, py, 790, 300);
            g.DrawString(
                "稼働時間全体集計",
                f, b, TopX + 20, TopY + 30
                );
            // Minutes use the {n:00} format so they are always two digits; a start of 8:05 prints
            // as 8 時 05 分.
            g.DrawString(
                "測定時間帯 : " +
                string.Format("{0} 時 {1:00} 分 〜 {2} 時 {3:00} 分迄",
                PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Hour,
                PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Minute,
                PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Hour,
                PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Minute),
                f, b, TopX + 20, TopY + 30 + 28
                );
            // TotalTime is split into whole minutes and the remainder in seconds, with the raw
            // seconds in brackets; for integer seconds, 125 prints as 2 分 05 秒 (125 秒).
            g.DrawString(
                "稼働時間全体 : " +
                string.Format("{0} 分 {1:00} 秒  ({2} 秒)",
                (PDAT_A2Parameter.Remote0PortTimeAll.TotalTime / 60),
                (PDAT_A2Parameter.Remote0PortTimeAll.TotalTime % 60),
                PDAT_A2Parameter.Remote0PortTimeAll.TotalTime),
                f, b, TopX + 20, TopY + 30 + 56
                );

            // Column headings sit at row offset 84, one row above the first port row at 112.
            g.DrawString(
                "指標名",
                f, b, TopX + 20, TopY + 30 + 84
                );
            g.DrawString(
                "稼働時間",
                f, b, TopX + 20 + 150, TopY + 30 + 84
                );
            g.DrawString(
                "秒数換算",
                f, b, TopX + 20 + 300, TopY + 30 + 84
                );
            g.DrawString(
                "割合(%)",
                f, b, TopX + 20 + 450, TopY + 30 + 84
                );

            // Rows for ports 0 to 5 repeat the same four cells at row offsets 112, 140, 168, 196,
            // 224 and 252.
            g.DrawString(
                PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name,
                f, b, TopX + 20, TopY + 30 + 112
                );
            // The same minute and second split as the total, applied to this port's summed
            // seconds.
            g.DrawString(
                string.Format("{0} 分 {1:00} 秒",
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort0 / 60),
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort0 % 60)),
                f, b, TopX + 20 + 150, TopY + 30 + 112
                );
            g.DrawString(
                string.Format("({0} 秒)",
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort0),
                f, b, TopX + 20 + 300, TopY + 30 + 112
                );
            // The ratio is shown to two decimals; a stored 12.345 prints as 12.35 %.
            g.DrawString(
                string.Format("{0:0.00} %",
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort0),
                f, b, TopX + 20 + 450, TopY + 30 + 112
                );

            g.DrawString(
                PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name,
                f, b, TopX + 20, TopY + 30 + 140
                );
            g.DrawString(
                string.Format("{0} 分 {1:00} 秒",
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort1 / 60),
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort1 % 60)),
                f, b, TopX + 20 + 150, TopY + 30 + 140
                );
            g.DrawString(
                string.Format("({0} 秒)",
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort1),
                f, b, TopX + 20 + 300, TopY + 30 + 140
                );
            g.DrawString(
                string.Format("{0:0.00} %",
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort1),
                f, b, TopX + 20 + 450, TopY + 30 + 140
                );

            g.DrawString(
                PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name,
                f, b, TopX + 20, TopY + 30 + 168
                );
            g.DrawString(
                string.Format("{0} 分 {1:00} 秒",
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort2 / 60),
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort2 % 60)),
                f, b, TopX + 20 + 150, TopY + 30 + 168
                );
            g.DrawString(
                string.Format("({0} 秒)",
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort2),
                f, b, TopX + 20 + 300, TopY + 30 + 168
                );
            g.DrawString(
                string.Format("{0:0.00} %",
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort2),
                f, b, TopX + 20 + 450, TopY + 30 + 168
                );

            g.DrawString(
                PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name,
                f, b, TopX + 20, TopY + 30 + 196
                );
            g.DrawString(
                string.Format("{0} 分 {1:00} 秒",
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort3 / 60),
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort3 % 60)),
                f, b, TopX + 20 + 150, TopY + 30 + 196
                );
            g.DrawString(
                string.Format("({0} 秒)",
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort3),
                f, b, TopX + 20 + 300, TopY + 30 + 196
                );
            g.DrawString(
                string.Format("{0:0.00} %",
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort3),
                f, b, TopX + 20 + 450, TopY + 30 + 196
                );

            g.DrawString(
                PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name,
                f, b, TopX + 20, TopY + 30 + 224
                );
            g.DrawString(
                string.Format("{0} 分 {1:00} 秒",
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort4 / 60),
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort4 % 60)),
                f, b, TopX + 20 + 150, TopY + 30 + 224
                );
            g.DrawString(
                string.Format("({0} 秒)",
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort4),
                f, b, TopX + 20 + 300, TopY + 30 + 224
                );
            g.DrawString(
                string.Format("{0:0.00} %",
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort4),
                f, b, TopX + 20 + 450, TopY + 30 + 224
                );

            g.DrawString(
                PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name,
                f, b, TopX + 20, TopY + 30 + 252
                );
            g.DrawString(
                string.Format("{0} 分 {1:00} 秒",
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort5 / 60),
                (PDAT_A2Parameter.Remote0PortTimeAll.SumPort5 % 60)),
                f, b, TopX + 20 + 150, TopY + 30 + 252
                );
            g.DrawString(
                string.Format("({0} 秒)",
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort5),
                f, b, TopX + 20 + 300, TopY + 30 + 252
                );
            g.DrawString(
                string.Format("{0:0.00} %",
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort5),
                f, b, TopX + 20 + 450, TopY + 30 + 252
                );
        }

        #endregion

        #region private void Print_DayReportGraph

        /// <summary>
        /// Draws a chart of every stored sample inside a 790x360 frame. The top row shows each
        /// sample's priority colour. Below it, six rows 40 units apart show ports 0 to 5, each
        /// either in the port's colour or in white, depending on that port's bit in the sample.
        /// Samples from all active selected remotes share one horizontal axis whose width is
        /// divided evenly by the total sample count. The first sample lands at the right edge and
        /// later samples move left, which is why the start time is printed on the right and the
        /// stop time on the left.
        /// </summary>
        private void Print_DayReportGraph(Graphics g, int TopX, int TopY)
        {
            var fsub = new Font(BasicFontName, 10f, FontStyle.Regular);
            var ftit = new Font(BasicFontName, 11f, FontStyle.Regular);
            var p = new Pen(Color.FromName(PrintPenColor));
            var b = Brushes.Black;
            int px = TopX - 5;
            int py = TopY;

            g.DrawString(NamePrintDayPortGraph, ftit, b, px + 10, py);
            py += 20;
            g.DrawRectangle(p, px, py, 790, 360);
            // The left-hand labels are placed 8 units above each bar's y position (125 versus 133
            // and so on), so each name lines up with its bar.
            g.DrawString(
                "優先付表示",
                fsub, b, TopX + 5, TopY + 65
                );
            g.DrawString(
                    PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name,
                    fsub, b, TopX + 5, TopY + 125
                    );
            g.DrawString(
                    PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name,
                    fsub, b, TopX + 5, TopY + 165
                    );
            g.DrawString(
                    PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name,
                    fsub, b, TopX + 5, TopY + 205
                    );
            g.DrawString(
                    PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name,
                    fsub, b, TopX + 5, TopY + 245
                    );
            g.DrawString(
                    PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name,
                    fsub, b, TopX + 5, TopY + 285
                    );
            g.DrawString(
                    PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name,
                    fsub, b, TopX + 5, TopY + 325
                    );
            // The start time is drawn at the right (x 700) and the stop time at the left (x 80),
            // matching the right-to-left order in which samples are plotted.
            g.DrawString(
                string.Format("{0} 時 {1:00} 分",
                PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Hour,
                PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Minute),
                fsub, b, 700 + TopX, 362 + TopY
                );
            g.DrawString(
                string.Format("{0} 時 {1:00} 分",
                PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Hour,
                PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Minute),
                fsub, b, 80 + TopX, 362 + TopY
                );

            // The total count of samples across active selected remotes sets the horizontal scale;
            // inactive remotes add nothing here and are skipped below as well.
            uint datalong = 0;
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; ++i)
            {
                if (PDAT_A2Parameter.TempRemote0Active[i])
                {
                    datalong +=
                        (uint)PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length;
                }
            }
            // With no samples, nothing is plotted, and the division that sets STX is never
            // reached.
            if (datalong > 0)
            {
                // Each row keeps its own cursor counting down from datalong: dlong for the
                // priority row and d0 to d5 for the ports. A cursor moves one step per sample
                // drawn, or jumps over a remote's whole sample count when that port is off, so all
                // rows stay aligned on the same x axis.
                uint dlong = datalong;
                uint d0 = datalong;
                uint d1 = datalong;
                uint d2 = datalong;
                uint d3 = datalong;
                uint d4 = datalong;
                uint d5 = datalong;
                // STX is the width in units of one sample across a 690-unit span; with 345
                // samples, each sample is 2 units wide. STY is kept at 1, so the row y values
                // below are used as they stand.
                PDAT_A2Parameter.Remote0PrintPortRect.STX = 690.0f / datalong;
                PDAT_A2Parameter.Remote0PrintPortRect.STY = 1.0f;
                for (int k = 0; k < PDAT_A2Parameter.NumberRemote0Selected; ++k)
                {
                    if (PDAT_A2Parameter.TempRemote0Active[k])
                    {
                        for (int m = 0;
                            m < PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                            ++m)
                        {
                            // The priority row is coloured per sample from ColorIndex[m] and drawn
                            // at y 75 below TopY.
                            Pen byp =
                                new Pen(
                                    Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                        PDAT_A2Parameter.TempRemote0PortData[k].ColorIndex[m]
                                        )),
                                    LineSizePictureRemoteGaphByPriority
                                    );
                            // A sample spans from its cursor position to one step left of it. With
                            // 345 samples, the first spans x 800 to 798. These x values are fixed
                            // page coordinates and do not use TopX; only y follows TopY.
                            int bpx1 = (int)(105 + dlong * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int bpx2 = (int)(105 + (dlong - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int bpy =
                                (int)(75f * PDAT_A2Parameter.Remote0PrintPortRect.STY) + TopY;
                            g.DrawLine(byp, bpx1, bpy, bpx2, bpy);
                            --dlong;
                        }
                    }

                    // Inactive remotes contribute no samples to datalong, so they are skipped for
                    // the port rows without moving any cursor.
                    if (!PDAT_A2Parameter.TempRemote0Active[k]) continue;

                    if (PDAT_A2Parameter.TempRemote0[k].Port0.Active)
                    {
                        for (int m = 0;
                            m < PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                            ++m)
                        {
                            // Bit 0 of the sample's PortData value marks port 0 as on and picks
                            // the port's colour; otherwise a white 20-wide stroke is drawn. The
                            // rows below test bits 2, 4, 8, 16 and 32 for ports 1 to 5.
                            Pen by0 =
                                (PDAT_A2Parameter.TempRemote0PortData[k].PortData[m] & 1) > 0
                                ? new Pen(Color.FromName(
                                    PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[k].Port0.PortDispColorIndex
                                    )),
                                    20f
                                    )
                                : new Pen(Color.FromName("White"), 20f);
                            int by0x1 = (int)(105 + d0 * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by0x2 = (int)(105 + (d0 - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by0y =
                                (int)(133f * PDAT_A2Parameter.Remote0PrintPortRect.STY) + TopY;
                            g.DrawLine(by0, by0x1, by0y, by0x2, by0y);
                            --d0;
                        }
                    }
                    else
                    {
                        // When this port is off for the remote, its cursor is moved past all of
                        // the remote's samples, so the next remote's samples in this row start at
                        // the same x as in the other rows.
                        d0 -= (uint)PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[k].Port1.Active)
                    {
                        for (int m = 0;
                            m < PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                            ++m)
                        {
                            Pen by1 =
                                (PDAT_A2Parameter.TempRemote0PortData[k].PortData[m] & 2) > 0
                                ? new Pen(Color.FromName(
                                    PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[k].Port1.PortDispColorIndex
                                    )),
                                    20f)
                                : new Pen(Color.FromName("White"), 20f);
                            int by1x1 = (int)(105 + d1 * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by1x2 = (int)(105 + (d1 - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by1y =
                                (int)(173f * PDAT_A2Parameter.Remote0PrintPortRect.STY) + TopY;
                            g.DrawLine(by1, by1x1, by1y, by1x2, by1y);
                            --d1;
                        }
                    }
                    else
                    {
                        d1 -= (uint)PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[k].Port2.Active)
                    {
                        for (int m = 0;
                            m < PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                            ++m)
                        {
                            Pen by2 =
                                (PDAT_A2Parameter.TempRemote0PortData[k].PortData[m] & 4) > 0
                                ? new Pen(Color.FromName(
                                    PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[k].Port2.PortDispColorIndex
                                    )),
                                    20f)
                                : new Pen(Color.FromName("White"), 20f);
                            int by2x1 = (int)(105 + d2 * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by2x2 = (int)(105 +
                                (d2 - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by2y =
                                (int)(213f * PDAT_A2Parameter.Remote0PrintPortRect.STY) + TopY;
                            g.DrawLine(by2, by2x1, by2y, by2x2, by2y);
                            --d2;
                        }
                    }
                    else
                    {
                        d2 -= (uint)PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[k].Port3.Active)
                    {
                        for (int m = 0;
                            m < PDAT_A2Parameter.TempRemote0[k].CurrentPosition;
                            ++m)
                        {
                            Pen by3 =
                                (PDAT_A2Parameter.TempRemote0PortData[k].PortData[m] & 8) > 0
                                ? new Pen(Color.FromName(
                                    PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[k].Port3.PortDispColorIndex
                                    )),
                                    20f)
                                : new Pen(Color.FromName("White"), 20f);
                            int by3x1 = (int)(105 +
                                d3 * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by3x2 = (int)(105 +
                                (d3 - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by3y =
                                (int)(253f * PDAT_A2Parameter.Remote0PrintPortRect.STY) + TopY;
                            g.DrawLine(by3, by3x1, by3y, by3x2, by3y);
                            --d3;
                        }
                    }
                    else
                    {
                        d3 -= (uint)PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[k].Port4.Active)
                    {
                        for (int m = 0;
                            m < PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                            ++m)
                        {
                            Pen by4 =
                                (PDAT_A2Parameter.TempRemote0PortData[k].PortData[m] & 16) > 0
                                ? new Pen(Color.FromName(
                                    PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[k].Port4.PortDispColorIndex
                                    )),
                                    20f)
                                : new Pen(Color.FromName("White"), 20f);
                            int by4x1 = (int)(105 +
                                d4 * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by4x2 = (int)(105 +
                                (d4 - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by4y =
                                (int)(293f * PDAT_A2Parameter.Remote0PrintPortRect.STY) + TopY;
                            g.DrawLine(by4, by4x1, by4y, by4x2, by4y);
                            --d4;
                        }
                    }
                    else
                    {
                        d4 -= (uint)PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[k].Port5.Active)
                    {
                        for (int m = 0;
                            m < PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                            ++m)
                        {
                            Pen by5 =
                                (PDAT_A2Parameter.TempRemote0PortData[k].PortData[m] & 32) > 0
                                ? new Pen(Color.FromName(
                                    PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[k].Port5.PortDispColorIndex
                                    )),
                                    20f)
                                : new Pen(Color.FromName("White"), 20f);
                            int by5x1 = (int)(105 +
                                d5 * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by5x2 = (int)(105 +
                                (d5 - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX + 5);
                            int by5y =
                                (int)(333f * PDAT_A2Parameter.Remote0PrintPortRect.STY) + TopY;
                            g.DrawLine(by5, by5x1, by5y, by5x2, by5y);
                            --d5;
                        }
                    }
                    else
                    {
                        d5 -= (uint)PDAT_A2Parameter.TempRemote0PortData[k].MeasuredTime.Length;
                    }
                }
            }
            // The plot-area border is drawn last, over the bars, at TopX+90 and TopY+35, with the
            // same 690-unit width used for STX.
            px = TopX - 10;
            g.DrawRectangle(p, 100 + px, 35 + TopY, 690, 325);
        }

        #endregion

        #region private void Print_DayReportHourGraph

        /// <summary>
        /// Draws all samples on a single timeline row whose x position comes from each sample's
        /// clock time rather than its index. The span runs from PrintInfo.DayPrintStartHour to
        /// DayPrintEndHour. It is mapped right-to-left onto a frame SizeXPrintHourPortGraphFrame
        /// wide, with the end hour at the left, the start hour at the right, and three evenly
        /// spaced time labels between them.
        /// </summary>
        private void Print_DayReportHourGraph(Graphics g, int TopX, int TopY)
        {
            var fsub = new Font(BasicFontName, 10f, FontStyle.Regular);
            var ftit = new Font(BasicFontName, 11f, FontStyle.Regular);
            var p = new Pen(Color.FromName(PrintPenColor));
            var b = Brushes.Black;
            // The end hour must be greater than the start hour. Equal hours make the float
            // division below infinite, and a reversed pair makes the scale negative.
            int hour = PDAT_A2Parameter.PrintInfo.DayPrintEndHour -
                PDAT_A2Parameter.PrintInfo.DayPrintStartHour;
            // Units per second across the frame. If the frame were 780 wide and the span 8 to 20
            // (12 hours), the scale would be 780 / 12 / 3600, about 0.018 per second or 65 per
            // hour.
            float scale = SizeXPrintHourPortGraphFrame / (float)hour / 3600f;
            // From here, hour holds the span in minutes, and pack is a quarter of it; for 12 hours
            // that is 720 and 180.
            hour *= 60;
            int pack = hour / 4;
            // The right edge of the frame plus 5 marks the start hour; samples are placed leftward
            // from here.
            int datastartx = TopX + SizeXPrintHourPortGraphFrame + 5;

            int px = TopX - 5;
            int py = TopY;

            g.DrawString(NamePrintHourPortGraph, ftit, b, px + 10, py);
            py += 20;
            g.DrawRectangle(p, px, py, 790, 150);
            px += 5;
            py += 5;
            g.DrawRectangle(p, px, py, SizeXPrintHourPortGraphFrame, SizeYPrintHourPortGraphFrame);
            py += SizeYPrintHourPortGraphFrame;
            // The end hour is labelled at the left edge, under the frame.
            g.DrawString(
                string.Format("{0}:{1:00}",
                    PDAT_A2Parameter.PrintInfo.DayPrintEndHour,
                    0),
                fsub, b, px, py
                );

            // Each label moves 195 units right and 'pack' minutes earlier. For 8 to 20 the labels
            // read 17:00, 14:00 and 11:00; a span of 5 hours (75-minute packs) gives 11:45, 10:30
            // and 9:15 from an 8:00 start.
            px += 195;
            hour -= pack;
            int temp, temp2;
            temp = PDAT_A2Parameter.PrintInfo.DayPrintStartHour + (hour / 60);
            temp2 = hour % 60;
            g.DrawString(
                string.Format("{0}:{1:00}", temp, temp2),
                fsub, b, px - 15, py
                );
            px += 195;
            hour -= pack;
            temp = PDAT_A2Parameter.PrintInfo.DayPrintStartHour + (hour / 60);
            temp2 = hour % 60;
            g.DrawString(
                string.Format("{0}:{1:00}", temp, temp2),
                fsub, b, px - 15, py
                );
            px += 195;
            hour -= pack;
            temp = PDAT_A2Parameter.PrintInfo.DayPrintStartHour + (hour / 60);
            temp2 = hour % 60;
            g.DrawString(
                string.Format("{0}:{1:00}", temp, temp2),
                fsub, b, px - 15, py
                );

            px += 195;
            // The start hour is labelled at the far right, shifted 30 units left instead of 15 so
            // that it stays near the frame's edge.
            g.DrawString(
                string.Format("{0}:{1:00}",
                    PDAT_A2Parameter.PrintInfo.DayPrintStartHour,
                    0),
                fsub, b, px - 30, py
                );

            // The total is used here only as a guard that some active remote has samples.
            uint datalong = 0;
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; ++i)
            {
                if (PDAT_A2Parameter.TempRemote0Active[i])
                {
                    datalong +=
                        (uint)PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length;
                }
            }
            if (datalong > 0)
            {
                for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; ++i)
                {
                    if (PDAT_A2Parameter.TempRemote0Active[i])
                    {
                        // Each segment joins sample j to sample j+1, so the loop stops one short
                        // of the end. A remote with a single sample draws nothing.
                        for (int j = 0;
                            j < (PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length - 1);
                            ++j)
                        {
                            // Only the first sample of a pair is tested against the window [start
                            // hour, end hour). The second point is not checked, so a segment may
                            // reach past the window's edge.
                            if (PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime[j].Hour <
                                PDAT_A2Parameter.PrintInfo.DayPrintEndHour &&
                                PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime[j].Hour >=
                                PDAT_A2Parameter.PrintInfo.DayPrintStartHour)
                            {
                                Pen byp = new Pen(Color.FromName(
                                    PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0PortData[i].ColorIndex[j]
                                    )),
                                    LineSizePictureRemoteGaphByPriority);

                                // Elapsed seconds since the start hour are scaled and subtracted
                                // from the right edge. With a start hour of 8, a sample at 9:30:00
                                // is 5400 s; at the 0.018 scale from the example above that is
                                // about 97 units, so P1 is datastartx minus 97.
                                int S1hour = PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime[j].Hour -
                                    PDAT_A2Parameter.PrintInfo.DayPrintStartHour;
                                int S1Sec = PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime[j].Minute * 60 +
                                    PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime[j].Second;
                                int P1 = datastartx - (int)((S1hour * 3600 + S1Sec) * scale);

                                int S2hour = PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime[j + 1].Hour -
                                    PDAT_A2Parameter.PrintInfo.DayPrintStartHour;
                                int S2Sec = PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime[j + 1].Minute * 60 +
                                    PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime[j + 1].Second;
                                int P2 = datastartx - (int)((S2hour * 3600 + S2Sec) * scale);
                                // Every segment is drawn on the same row, and the priority colour
                                // of the earlier sample sets the segment's colour.
                                int PY = 75 + TopY;

                                g.DrawLine(byp, P1, PY, P2, PY);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region private void Print_DayReportComment

        /// <summary>
        /// Draws the reporter's comment from RichTextRemote0PrintComment inside a 790x100 frame.
        /// The comment is cut into at most four lines of 76 characters, each 22 units below the
        /// last.
        /// </summary>
        private void Print_DayReportComment(Graphics g, int TopX, int TopY)
        {
            var fsub = new Font(BasicFontName, 10f, FontStyle.Regular);
            var ftit = new Font(BasicFontName, 11f, FontStyle.Regular);
            var p = new Pen(Color.FromName(PrintPenColor));
            var b = Brushes.Black;
            int px = TopX - 5;
            int py = TopY;

            g.DrawString("報告者コメント", ftit, b, px + 10, py);
            py += 20;
            g.DrawRectangle(p, px, py, 790, 100);
            py += 10;
            px += 5;
            string catstr = RichTextRemote0PrintComment.Text;
            string work = "";
            bool breakflag = false;
            // Each pass prints one full 76-character slice, or prints the remainder and stops.
            // Text of 200 characters gives lines of 76, 76 and 48. Text of 400 characters gives
            // four lines of 76, and the last 96 characters are not printed. Empty text prints one
            // empty string.
            for (int i = 0; i < 4 && !breakflag; ++i)
            {
                if (catstr.Length > 76)
                {
                    work = catstr.Substring(0, 76);
                    catstr = catstr.Substring(76, catstr.Length - 76);
                    g.DrawString(work, fsub, b, px, py);
                    py += 22;
                }
                else
                {
                    g.DrawString(catstr, fsub, b, px, py);
                    breakflag = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Paints the whole report on one page at fixed vertical positions: header 20, data 120,
        /// sample chart 450, hour chart 840, and the comment at TopYPrintDayPortComment.
        /// HasMorePages is left at its default of false, so printing ends after this page.
        /// </summary>
        private void DayReportToPrint_Print(object sender, PrintPageEventArgs e)
        {
            Print_DayReportHeader(e.Graphics, 20, 20);
            Print_DayReportData(e.Graphics, 20, 120);
            Print_DayReportGraph(e.Graphics, 20, 450);
            Print_DayReportHourGraph(e.Graphics, 20, 840);
            Print_DayReportComment(e.Graphics, 20, TopYPrintDayPortComment);
        }

        /// <summary>
        /// The order matters here. Print resources are prepared first, then the dialog is
        /// configured and bound to the DayReportToPrint document, so the chosen printer settings
        /// apply to it. The page handler is attached and printing starts only when the user
        /// confirms with OK.
        /// </summary>
        private void PrintRemote0GeneralDayReport()
        {
            Init_DayPrintResorces();
            PDATDayReport.AllowSomePages = true;
            PDATDayReport.ShowHelp = true;
            PDATDayReport.Document = DayReportToPrint;
            if (PDATDayReport.ShowDialog() == DialogResult.OK)
            {
                DayReportToPrint.PrintPage +=
                    new PrintPageEventHandler(DayReportToPrint_Print);
                DayReportToPrint.Print();
            }
        }

        #region private void Replace_PanelPrintMonthReport

        /// <summary>
        /// Commits the text boxes to the stored company data and shows the values in the labels. An
        /// empty box leaves the stored value as it was, but the label is still rewritten from the
        /// stored value and the box is disposed. This runs on every mouse-up on the panel.
        /// </summary>
        private void Replace_PanelPrintMonthReport()
        {
            if (TextBoxPrintMonthMonthCompany != null)
            {
                if (TextBoxPrintMonthMonthCompany.Text != "")
                {
                    PDAT_A2Parameter.Company.CompanyName =
                        TextBoxPrintMonthMonthCompany.Text;
                }
                LabelPrintMonthMonthCompany.Text =
                    string.Format("会社名:  {0}",
                    PDAT_A2Parameter.Company.CompanyName);
                TextBoxPrintMonthMonthCompany.Dispose();
            }
            if (TextBoxPrintMonthMonthPerson != null)
            {
                if (TextBoxPrintMonthMonthPerson.Text != "")
                {
                    PDAT_A2Parameter.Company.PersonInCharge =
                        TextBoxPrintMonthMonthPerson.Text;
                }
                LabelPrintMonthMonthPerson.Text =
                    string.Format("担当者名 {0}",PDAT_A2Parameter.Company.PersonInCharge);
                TextBoxPrintMonthMonthPerson.Dispose();
            }
        }
        #endregion

        #region void Creat_PanelPrintMonthReport()

        /// <summary>
        /// Replaces any existing month-report panel with a new one inside PanelSearchMonth. The
        /// panel's position and size are scaled by the window magnification factors; at factor 1 it
        /// sits at (600, 60) and is 300x200. Its four mouse handlers are then attached, providing
        /// the drag and double-click behaviour below.
        /// </summary>
        private void Creat_PanelPrintMonthReport()
        {
            if (PanelPrintMonthReport != null)
            {
                PanelPrintMonthReport.Dispose();
            }

            PanelPrintMonthReport = new Panel();

            // The panel is added to its parent before being positioned, so Location is measured
            // from PanelSearchMonth's client area.
            PanelSearchMonth.Controls.Add(PanelPrintMonthReport);

            PanelPrintMonthReport.Location =
                new Point(
                (int)(300 * 2 * MagnifXAnalysisWindow),
                (int)(15 * 4 * MagnifYAnalysisWindow));
            PanelPrintMonthReport.Size =
                new Size(
                (int)(150 * 2 * MagnifXAnalysisWindow),
                (int)(50 * 4 * MagnifYAnalysisWindow));

            PanelPrintMonthReport.BorderStyle = BorderStyle.Fixed3D;
            PanelPrintMonthReport.BringToFront();
            PanelPrintMonthReport.BackColor = Color.FromName("Azure");

            PanelPrintMonthReport.MouseDoubleClick +=
                new MouseEventHandler(PanelPrintMonthReport_MouseDoubleClick);
            PanelPrintMonthReport.MouseUp +=
                new MouseEventHandler(PanelPrintMonthReport_MouseUp);
            PanelPrintMonthReport.MouseMove +=
                new MouseEventHandler(PanelPrintMonthReport_MouseMove);
            PanelPrintMonthReport.MouseDown +=
                new MouseEventHandler(PanelPrintMonthReport_MouseDown);
        }

        #endregion

        #region private void PanelPrintMonthReport_Mouse～

        /// <summary>
        /// Records the grab point in the panel's own coordinates and starts a drag.
        /// </summary>
        private void PanelPrintMonthReport_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// e.X and e.Y are relative to the panel, which moves with the mouse. The difference from
        /// the grab point is therefore the distance still to move, and adding it keeps the grab
        /// point under the cursor.
        /// </summary>
        private void PanelPrintMonthReport_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving)
            {
                PanelPrintMonthReport.Location =
                    new Point(
                    PanelPrintMonthReport.Location.X + (e.X - HoldPosX),
                    PanelPrintMonthReport.Location.Y + (e.Y - HoldPosY)
                    );
            }
        }

        /// <summary>
        /// Ends the drag and then commits any text entered in the panel's boxes.
        /// </summary>
        private void PanelPrintMonthReport_MouseUp(object sender, MouseEventArgs e)
        {
            PanelMoving = false;
            Replace_PanelPrintMonthReport();
        }

        /// <summary>
        /// A left double-click removes the panel through Dispose_PanelPrintMonthReport; a right
        /// double-click does nothing.
        /// </summary>
        private void PanelPrintMonthReport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Dispose_PanelPrintMonthReport();
                    break;

                case MouseButtons.Right:

                    break;
            }
        }

        #endregion
    }
}
