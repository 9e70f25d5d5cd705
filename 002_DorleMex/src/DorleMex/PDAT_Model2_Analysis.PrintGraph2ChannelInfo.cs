/*
 * Draws printed page sections for the analysis form onto a Graphics surface: a channel-2 trend
 * graph for each of two remotes, and boxed channel-information panels for channels 0 to 2 of
 * remote 0 and channel 0 of remote 1. Every method reads its settings and samples from the static
 * PDAT_A2Parameter state. Every method places its output at (TopX, TopY) plus layout constants
 * integer-divided by FactorX or FactorY, so larger factors shrink the layout. The graph methods
 * call the matching Calcul_Remote…PrintRect method before they read the print rectangle's S2X and
 * S2Y scales, then draw the frame, the labels, two permitted-limit lines and a clamped data trace.
 * An inactive channel gets only a title and a not-configured notice in the graph, and nothing at
 * all in the info panels.
 */
namespace DorleMex
{
    using PDAT_Common_Model2;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Prints remote 0's channel-2 graph with its origin at (TopX, TopY). FactorX and FactorY
        /// must be nonzero because every layout constant is integer-divided by them, which
        /// truncates: 120 / 3 gives 40, and 5 / 2 gives 2.
        /// </summary>
        private void Print_Remote0Graph2(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // Holds the current sample's height above DisplayMin after clamping. The loop
            // overwrites it for every sample, so its starting value is never plotted.
            double d = 0.0;
            // Only FactorX scales the font, so FactorX 2 gives a 5.5 em font while FactorY affects
            // positions only. The using blocks dispose the font and pen when the method leaves,
            // even if drawing throws.
            using (Font font = new Font(FontNamePrintDocument, 11f / ((float) FactorX), FontStyle.Regular))
            {
                using (Pen pen = new Pen(Color.FromName(PrintPenColor)))
                {
                    // Brushes.Black is a shared system brush. It is taken without a using block,
                    // unlike the font and pens created here.
                    Brush black = Brushes.Black;
                    // When Active is false the else branch runs instead, and no draw-point slot,
                    // sample array or timestamp is read.
                    if (PDAT_A2Parameter.DispRemote0.Channel2.Active)
                    {
                        // unit and unit2 come from the same call on the same Kind. unit labels the
                        // permitted limits and unit2 labels the display range.
                        string unit2 = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
                        string unit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
                        // str4 is spliced into the composite format strings below. Argument 0, the
                        // numeric value, can only appear through a placeholder in str4 or in the
                        // prefix text. The unit is always argument 1.
                        string str4 = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
                        // Slot 2 of the per-channel draw-point arrays holds this channel's range.
                        // The start value indexes MeasuredTime and Channel2 directly.
                        int remote0StartDrawPoint = PDAT_A2Parameter.Remote0StartDrawPoint[2];
                        // The end draw point counts one past the last sample. An end point of 100
                        // gives last index 99, and any end point below 1 gives 0 rather than -1.
                        int index = (PDAT_A2Parameter.Remote0EndDrawPoint[2] < 1) ? 0 : (PDAT_A2Parameter.Remote0EndDrawPoint[2] - 1);
                        e.DrawString(NamePrintGraphBox2Title, font, black, (float) ((5 / FactorX) + TopX), (float) ((5 / FactorY) + TopY));
                        // This is the frame of the plotting area: left edge at 120/FactorX, top at
                        // TopYGraphBoxChannel/FactorY, height 400/FactorY. The trace below uses
                        // the same left edge and bottom edge, so samples at DisplayMin sit on the
                        // frame's bottom line.
                        e.DrawRectangle(pen, new Rectangle(((120 / FactorX) + TopX), ((TopYGraphBoxChannel / FactorY) + TopY), (SizeXGraphBoxChannel / FactorX), (400 / FactorY)));
                        // The magnification label appears only for a value above 1, so graphs at 1
                        // or below carry no extra text.
                        if (PDAT_A2Parameter.Remote0ADCPointRange[2].Magnification > 1)
                        {
                            e.DrawString(string.Format(NameButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote0ADCPointRange[2].Magnification), font, black, (float) ((0x19 / FactorX) + TopX), (float) ((0x3e / FactorY) + TopY));
                        }
                        // Both limit labels go on the same row near the top. The maximum goes at x
                        // 220/FactorX, to the left of the minimum at 520/FactorX.
                        e.DrawString(string.Format(NamePrintGraphBoxPermittedMin + str4 + " {1}", PDAT_A2Parameter.DispRemote0.Channel2.PermittedMin, unit), font, black, (float) ((520 / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                        e.DrawString(string.Format(NamePrintGraphBoxPermittedMax + str4 + " {1}", PDAT_A2Parameter.DispRemote0.Channel2.PermittedMax, unit), font, black, (float) ((220 / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                        // Both display-range labels use the same x. The minimum goes low and the
                        // maximum high, matching the trace, where larger values plot higher.
                        e.DrawString(string.Format(str4 + "{1}", PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin, unit2), font, black, (float) ((0x2d / FactorX) + TopX), (float) ((0x1a6 / FactorY) + TopY));
                        e.DrawString(string.Format(str4 + "{1}", PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax, unit2), font, black, (float) ((0x2d / FactorX) + TopX), (float) ((27 / FactorY) + TopY));
                        // The first plotted sample's timestamp is formatted as month, day, hour
                        // and minute. Year and seconds are not printed.
                        object[] args = new object[] { PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[remote0StartDrawPoint].Month, PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[remote0StartDrawPoint].Day, PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[remote0StartDrawPoint].Hour, PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[remote0StartDrawPoint].Minute };
                        e.DrawString(string.Format("{0}月{1}日{2}時{3}分", args), font, black, (float) ((110 / FactorX) + TopX), (float) ((0x1b5 / FactorY) + TopY));
                        object[] objArray2 = new object[] { PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[index].Month, PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[index].Day, PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[index].Hour, PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[index].Minute };
                        // The last plotted sample's timestamp goes on the same row at the
                        // right-hand side, so the two times bracket the plotted span.
                        e.DrawString(string.Format("{0}月{1}日{2}時{3}分", objArray2), font, black, (float) ((640 / FactorX) + TopX), (float) ((0x1b5 / FactorY) + TopY));
                        // The print rectangle's S2X and S2Y are read only after this call, so the
                        // limit lines and trace use the values present once it has run for this
                        // start, last index and pair of factors.
                        this.Calcul_Remote0PrintRect(remote0StartDrawPoint, index, FactorX, FactorY);
                        // The limit offsets are measured from DisplayMin, the same baseline as the
                        // samples, so both use the one S2Y scale.
                        double PermittedMaxOffset = PDAT_A2Parameter.DispRemote0.Channel2.PermittedMax - PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin;
                        double PermittedMinOffset = PDAT_A2Parameter.DispRemote0.Channel2.PermittedMin - PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin;
                        // The limit's y is 0x1b0/FactorY minus the scaled offset, plus TopY. With
                        // FactorY 1, S2Y 2 and an offset of 50, the line lies 100 units above
                        // 0x1b0. The offsets are not clamped, so a limit outside the display range
                        // puts the line outside the frame.
                        int LimitLineY = (0x1b0 / FactorY) - ((int) (PermittedMaxOffset * PDAT_A2Parameter.Remote0PrintADCRect.S2Y));
                        using (Pen pen2 = new Pen(Color.FromName("Red"), 1.5f))
                        {
                            // The permitted-maximum line is drawn in red and spans x from
                            // 120/FactorX to 760/FactorX. Its pen is disposed right after the line
                            // is drawn.
                            e.DrawLine(pen2, (int) ((120 / FactorX) + TopX), (int) (LimitLineY + TopY), (int) ((760 / FactorX) + TopX), (int) (LimitLineY + TopY));
                        }
                        // LimitLineY is reused for the permitted-minimum line, which uses the same
                        // baseline and scale and is drawn in orange.
                        LimitLineY = (0x1b0 / FactorY) - ((int) (PermittedMinOffset * PDAT_A2Parameter.Remote0PrintADCRect.S2Y));
                        using (Pen pen3 = new Pen(Color.FromName("Orange"), 1.5f))
                        {
                            e.DrawLine(pen3, (int) ((120 / FactorX) + TopX), (int) (LimitLineY + TopY), (int) ((760 / FactorX) + TopX), (int) (LimitLineY + TopY));
                        }
                        using (Pen pen4 = new Pen(Color.FromName("Black"), 2f))
                        {
                            // The array holds one point per sample from start to last index
                            // inclusive, which needs start ≤ last index. Start 10 and last index
                            // 99 give 90 points.
                            Point[] points = new Point[(index - remote0StartDrawPoint) + 1];
                            int DataIndex = remote0StartDrawPoint;
                            // Each pass fills exactly one slot, points[DataIndex - start], so the
                            // slots are filled in sample order without gaps.
                            while (DataIndex <= index)
                            {
                                // Samples are clamped into the display range. With DisplayMin 10
                                // and DisplayMax 50, a value of 60 plots at 40 (the top), 5
                                // becomes -5 and is raised to 0 (the bottom), and 30 plots at 20.
                                if (PDAT_A2Parameter.DispRemote0ADCData.Channel2[DataIndex].CorrecteddData > PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax)
                                {
                                    d = PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin;
                                }
                                else
                                {
                                    d = PDAT_A2Parameter.DispRemote0ADCData.Channel2[DataIndex].CorrecteddData - PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin;
                                    if (d < 0.0)
                                    {
                                        d = 0.0;
                                    }
                                }
                                // The x coordinate is the sample's position in the range times
                                // S2X, truncated, plus the frame's left edge. With S2X 0.5, the
                                // tenth sample (offset 9) gives (int)4.5 = 4.
                                double ScaledOffset = ((double) (DataIndex - remote0StartDrawPoint)) * PDAT_A2Parameter.Remote0PrintADCRect.S2X;
                                points[DataIndex - remote0StartDrawPoint].X = (((int) ScaledOffset) + (120 / FactorX)) + TopX;
                                ScaledOffset = PDAT_A2Parameter.Remote0PrintADCRect.S2Y * d;
                                // Y grows downward, so the scaled height is subtracted from the
                                // frame's bottom edge. With FactorY 1, S2Y 10 and d 20, the point
                                // sits 200 units above TopYGraphBoxChannel + 400 + TopY.
                                points[DataIndex - remote0StartDrawPoint].Y = ((400 / FactorY) - ((int) ScaledOffset)) + (TopYGraphBoxChannel / FactorY) + TopY;
                                DataIndex++;
                            }
                            // DrawLines joins consecutive points in array order, so the samples
                            // print as one connected polyline rather than as separate markers.
                            e.DrawLines(pen4, points);
                        }
                    }
                    else
                    {
                        // For an unconfigured channel, only the title is printed at the same place
                        // as in the active layout, with a fixed notice beneath it. No frame or
                        // axes are drawn.
                        e.DrawString(NamePrintGraphBox2Title, font, black, (float) ((5 / FactorX) + TopX), (float) ((5 / FactorY) + TopY));
                        // The fixed Japanese text says that this channel is not configured.
                        e.DrawString("このチャンネルは未設定です", font, black, (float) ((0x14 / FactorX) + TopX), (float) ((40 / FactorY) + TopY));
                    }
                }
            }
        }

        /// <summary>
        /// Prints remote 1's channel-2 graph with the same layout, clamping and ordering as the
        /// remote 0 version. It reads DispRemote1, DispRemote1ADCData and the Remote1 draw-point
        /// arrays, and takes its scales from Remote1PrintRect after calling
        /// Calcul_Remote1PrintRect.
        /// </summary>
        private void Print_Remote1Graph2(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            double d = 0.0;
            using (Font font = new Font(FontNamePrintDocument, 11f / ((float) FactorX), FontStyle.Regular))
            {
                using (Pen pen = new Pen(Color.FromName(PrintPenColor)))
                {
                    Brush black = Brushes.Black;
                    // When Active is false, only the title and notice are drawn, and no remote 1
                    // samples or timestamps are read.
                    if (PDAT_A2Parameter.DispRemote1.Channel2.Active)
                    {
                        string unit2 = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind);
                        string unit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind);
                        string str4 = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind);
                        int remote1StartDrawPoint = PDAT_A2Parameter.Remote1StartDrawPoint[2];
                        // The end draw point is exclusive here as well: 1 or more becomes the
                        // point minus one, and less than 1 becomes 0.
                        int index = (PDAT_A2Parameter.Remote1EndDrawPoint[2] < 1) ? 0 : (PDAT_A2Parameter.Remote1EndDrawPoint[2] - 1);
                        e.DrawString(NamePrintGraphBox2Title, font, black, (float) ((5 / FactorX) + TopX), (float) ((5 / FactorY) + TopY));
                        e.DrawRectangle(pen, new Rectangle(((120 / FactorX) + TopX), ((TopYGraphBoxChannel / FactorY) + TopY), (SizeXGraphBoxChannel / FactorX), (400 / FactorY)));
                        // The magnification comes from slot 2 of Remote1ADCPointRange and is shown
                        // only when it is above 1.
                        if (PDAT_A2Parameter.Remote1ADCPointRange[2].Magnification > 1)
                        {
                            e.DrawString(string.Format(NameButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote1ADCPointRange[2].Magnification), font, black, (float) ((0x19 / FactorX) + TopX), (float) ((0x3e / FactorY) + TopY));
                        }
                        e.DrawString(string.Format(NamePrintGraphBoxPermittedMin + str4 + " {1}", PDAT_A2Parameter.DispRemote1.Channel2.PermittedMin, unit), font, black, (float) ((520 / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                        e.DrawString(string.Format(NamePrintGraphBoxPermittedMax + str4 + " {1}", PDAT_A2Parameter.DispRemote1.Channel2.PermittedMax, unit), font, black, (float) ((220 / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                        e.DrawString(string.Format(str4 + "{1}", PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin, unit2), font, black, (float) ((0x2d / FactorX) + TopX), (float) ((0x1a6 / FactorY) + TopY));
                        e.DrawString(string.Format(str4 + "{1}", PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax, unit2), font, black, (float) ((0x2d / FactorX) + TopX), (float) ((27 / FactorY) + TopY));
                        object[] args = new object[] { PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[remote1StartDrawPoint].Month, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[remote1StartDrawPoint].Day, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[remote1StartDrawPoint].Hour, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[remote1StartDrawPoint].Minute };
                        e.DrawString(string.Format("{0}月{1}日{2}時{3}分", args), font, black, (float) ((110 / FactorX) + TopX), (float) ((0x1b5 / FactorY) + TopY));
                        // The last sample's timestamp uses the same month, day, hour and minute
                        // format as the first one.
                        object[] objArray2 = new object[] { PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[index].Month, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[index].Day, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[index].Hour, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[index].Minute };
                        e.DrawString(string.Format("{0}月{1}日{2}時{3}分", objArray2), font, black, (float) ((640 / FactorX) + TopX), (float) ((0x1b5 / FactorY) + TopY));
                        // This call precedes every read of Remote1PrintRect.S2X and S2Y below, so
                        // the values read afterwards are the ones present once it has run for this
                        // range and pair of factors.
                        this.Calcul_Remote1PrintRect(remote1StartDrawPoint, index, FactorX, FactorY);
                        double PermittedMaxOffset = PDAT_A2Parameter.DispRemote1.Channel2.PermittedMax - PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin;
                        double PermittedMinOffset = PDAT_A2Parameter.DispRemote1.Channel2.PermittedMin - PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin;
                        // The maximum limit's y uses Remote1PrintRect.S2Y, the same scale as the
                        // trace below, so the line and the data share one vertical mapping. The
                        // offset is not clamped.
                        int LimitLineY = (0x1b0 / FactorY) - ((int) (PermittedMaxOffset * PDAT_A2Parameter.Remote1PrintRect.S2Y));
                        using (Pen pen2 = new Pen(Color.FromName("Red"), 1.5f))
                        {
                            e.DrawLine(pen2, (int) ((120 / FactorX) + TopX), (int) (LimitLineY + TopY), (int) ((760 / FactorX) + TopX), (int) (LimitLineY + TopY));
                        }
                        // The minimum limit line is placed the same way from PermittedMinOffset,
                        // and the orange pen marks it.
                        LimitLineY = (0x1b0 / FactorY) - ((int) (PermittedMinOffset * PDAT_A2Parameter.Remote1PrintRect.S2Y));
                        using (Pen pen3 = new Pen(Color.FromName("Orange"), 1.5f))
                        {
                            e.DrawLine(pen3, (int) ((120 / FactorX) + TopX), (int) (LimitLineY + TopY), (int) ((760 / FactorX) + TopX), (int) (LimitLineY + TopY));
                        }
                        using (Pen pen4 = new Pen(Color.FromName("Black"), 2f))
                        {
                            // The array is sized from start through last index inclusive, so start
                            // must not exceed the last index.
                            Point[] points = new Point[(index - remote1StartDrawPoint) + 1];
                            int DataIndex = remote1StartDrawPoint;
                            while (DataIndex <= index)
                            {
                                // A value above DisplayMax plots at full height, and a value below
                                // DisplayMin is raised to 0. This keeps the trace between the
                                // frame's top and bottom edges.
                                if (PDAT_A2Parameter.DispRemote1ADCData.Channel2[DataIndex].CorrecteddData > PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax)
                                {
                                    d = PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin;
                                }
                                else
                                {
                                    d = PDAT_A2Parameter.DispRemote1ADCData.Channel2[DataIndex].CorrecteddData - PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin;
                                    if (d < 0.0)
                                    {
                                        d = 0.0;
                                    }
                                }
                                // The horizontal step per sample is S2X. The truncation to int
                                // happens after the multiplication, so rounding errors do not add
                                // up across samples.
                                double ScaledOffset = ((double) (DataIndex - remote1StartDrawPoint)) * PDAT_A2Parameter.Remote1PrintRect.S2X;
                                points[DataIndex - remote1StartDrawPoint].X = (((int) ScaledOffset) + (120 / FactorX)) + TopX;
                                ScaledOffset = PDAT_A2Parameter.Remote1PrintRect.S2Y * d;
                                // The bottom edge, 400/FactorY plus TopYGraphBoxChannel/FactorY
                                // plus TopY, matches the frame drawn above, so d equal to 0 lands
                                // on the frame's lower line.
                                points[DataIndex - remote1StartDrawPoint].Y = ((400 / FactorY) - ((int) ScaledOffset)) + (TopYGraphBoxChannel / FactorY) + TopY;
                                DataIndex++;
                            }
                            // The clamped samples are drawn as a single black polyline with a
                            // 2-unit pen.
                            e.DrawLines(pen4, points);
                        }
                    }
                    else
                    {
                        // In the inactive case, the title and the not-configured notice use the
                        // same coordinates as in remote 0's graph.
                        e.DrawString(NamePrintGraphBox2Title, font, black, (float) ((5 / FactorX) + TopX), (float) ((5 / FactorY) + TopY));
                        e.DrawString("このチャンネルは未設定です", font, black, (float) ((0x14 / FactorX) + TopX), (float) ((40 / FactorY) + TopY));
                    }
                }
            }
        }

        /// <summary>
        /// Prints a full info panel for remote 0, channel 0. It has a bold title, kind and info on
        /// row one, location and unit on row two, and a fixed text on row three. Nothing is drawn
        /// when the channel is inactive, so the panel area stays blank.
        /// </summary>
        private void Print_Remote0ChannelInfo0(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active)
            {
                // The title font is 12/FactorX in bold and the body font is 11/FactorX. Both
                // shrink with FactorX only.
                float emSize = 11f / ((float) FactorX);
                float TitleEmSize = 12f / ((float) FactorX);
                using (Font font = new Font(FontNamePrintDocument, emSize, FontStyle.Regular))
                {
                    using (Font font2 = new Font(FontNamePrintDocument, TitleEmSize, FontStyle.Bold))
                    {
                        using (Pen pen = new Pen(Color.FromName(PrintPenColor)))
                        {
                            Brush black = Brushes.Black;
                            // The panel box starts at x 10/FactorX and at exactly TopY, because 0
                            // / FactorY is 0. It is 700/FactorX wide and 130/FactorY tall.
                            e.DrawRectangle(pen, new Rectangle(((10 / FactorX) + TopX), ((0 / FactorY) + TopY), (700 / FactorX), (130 / FactorY)));
                            e.DrawString(NamePrintChannelInfoTitle, font2, black, (float) ((0x1e / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                            // The layout has two columns, left at 0x1e/FactorX and right at
                            // 400/FactorX. The rows are at 0x2d, 0x4b and 0x69 divided by FactorY.
                            e.DrawString(string.Format(FormatPrintChannelInfoKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind)), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoInfo, PDAT_A2Parameter.DispRemote0.Channel0.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            // The location label is a fixed Japanese literal meaning installation
                            // location. Unlike the other labels, it does not come from a format
                            // field.
                            e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel0.ChannelLocation), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoUnit, PDAT_A2Parameter.DispRemote0.Channel0.Unit), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                            // The third row shows a fixed string field and uses no channel data.
                            e.DrawString(NamePrintChannelInfoNotHighElim, font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x69 / FactorY) + TopY));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is a shorter variant of remote 0's channel-0 panel. It uses the same box, title,
        /// kind, info and location, but leaves out the unit and the third-row text, so the third
        /// row stays empty.
        /// </summary>
        private void Print_ChannelInfo6_0(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // This method checks the same Active flag as Print_Remote0ChannelInfo0. For a given
            // channel, both variants print or both print nothing.
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active)
            {
                float emSize = 11f / ((float) FactorX);
                float TitleEmSize = 12f / ((float) FactorX);
                using (Font font = new Font(FontNamePrintDocument, emSize, FontStyle.Regular))
                {
                    using (Font font2 = new Font(FontNamePrintDocument, TitleEmSize, FontStyle.Bold))
                    {
                        using (Pen pen = new Pen(Color.FromName(PrintPenColor)))
                        {
                            Brush black = Brushes.Black;
                            e.DrawRectangle(pen, new Rectangle(((10 / FactorX) + TopX), ((0 / FactorY) + TopY), (700 / FactorX), (130 / FactorY)));
                            e.DrawString(NamePrintChannelInfoTitle, font2, black, (float) ((0x1e / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind)), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoInfo, PDAT_A2Parameter.DispRemote0.Channel0.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel0.ChannelLocation), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the full info panel for remote 0, channel 1, with the same box and rows as the
        /// channel-0 panel.
        /// </summary>
        private void Print_Remote0ChannelInfo1(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // The panel depends only on channel 1's Active flag, whatever the state of the other
            // channels.
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active)
            {
                float emSize = 11f / ((float) FactorX);
                float TitleEmSize = 12f / ((float) FactorX);
                using (Font font = new Font(FontNamePrintDocument, emSize, FontStyle.Regular))
                {
                    using (Font font2 = new Font(FontNamePrintDocument, TitleEmSize, FontStyle.Bold))
                    {
                        using (Pen pen = new Pen(Color.FromName(PrintPenColor)))
                        {
                            Brush black = Brushes.Black;
                            e.DrawRectangle(pen, new Rectangle(((10 / FactorX) + TopX), ((0 / FactorY) + TopY), (700 / FactorX), (130 / FactorY)));
                            e.DrawString(NamePrintChannelInfoTitle, font2, black, (float) ((0x1e / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind)), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoInfo, PDAT_A2Parameter.DispRemote0.Channel1.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel1.ChannelLocation), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                            // The unit comes from the channel's own Unit value and is shown in the
                            // right column of the second row.
                            e.DrawString(string.Format(FormatPrintChannelInfoUnit, PDAT_A2Parameter.DispRemote0.Channel1.Unit), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                            e.DrawString(NamePrintChannelInfoNotHighElim, font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x69 / FactorY) + TopY));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the shorter channel-1 panel for remote 0. It has no unit line and no third-row
        /// text.
        /// </summary>
        private void Print_ChannelInfo6_1(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // When the channel is inactive, the method returns without creating any font or pen.
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active)
            {
                float emSize = 11f / ((float) FactorX);
                float TitleEmSize = 12f / ((float) FactorX);
                using (Font font = new Font(FontNamePrintDocument, emSize, FontStyle.Regular))
                {
                    using (Font font2 = new Font(FontNamePrintDocument, TitleEmSize, FontStyle.Bold))
                    {
                        using (Pen pen = new Pen(Color.FromName(PrintPenColor)))
                        {
                            Brush black = Brushes.Black;
                            e.DrawRectangle(pen, new Rectangle(((10 / FactorX) + TopX), ((0 / FactorY) + TopY), (700 / FactorX), (130 / FactorY)));
                            e.DrawString(NamePrintChannelInfoTitle, font2, black, (float) ((0x1e / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind)), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoInfo, PDAT_A2Parameter.DispRemote0.Channel1.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel1.ChannelLocation), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the full info panel for remote 0, channel 2, which is the channel shown by
        /// Print_Remote0Graph2.
        /// </summary>
        private void Print_Remote0ChannelInfo2(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // This is the same Active flag that selects between the graph and the not-configured
            // notice in Print_Remote0Graph2.
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active)
            {
                float emSize = 11f / ((float) FactorX);
                float TitleEmSize = 12f / ((float) FactorX);
                using (Font font = new Font(FontNamePrintDocument, emSize, FontStyle.Regular))
                {
                    using (Font font2 = new Font(FontNamePrintDocument, TitleEmSize, FontStyle.Bold))
                    {
                        using (Pen pen = new Pen(Color.FromName(PrintPenColor)))
                        {
                            Brush black = Brushes.Black;
                            e.DrawRectangle(pen, new Rectangle(((10 / FactorX) + TopX), ((0 / FactorY) + TopY), (700 / FactorX), (130 / FactorY)));
                            e.DrawString(NamePrintChannelInfoTitle, font2, black, (float) ((0x1e / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind)), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoInfo, PDAT_A2Parameter.DispRemote0.Channel2.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel2.ChannelLocation), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                            // The panel prints Channel2.Unit as stored. The graph labels instead
                            // use the unit name derived from Kind.
                            e.DrawString(string.Format(FormatPrintChannelInfoUnit, PDAT_A2Parameter.DispRemote0.Channel2.Unit), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                            e.DrawString(NamePrintChannelInfoNotHighElim, font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x69 / FactorY) + TopY));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the shorter channel-2 panel for remote 0. It prints the box, title, kind, info
        /// and location only.
        /// </summary>
        private void Print_ChannelInfo6_2(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // Nothing is drawn when channel 2 is inactive. A caller that places this panel still
            // leaves its area blank.
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active)
            {
                float emSize = 11f / ((float) FactorX);
                float TitleEmSize = 12f / ((float) FactorX);
                using (Font font = new Font(FontNamePrintDocument, emSize, FontStyle.Regular))
                {
                    using (Font font2 = new Font(FontNamePrintDocument, TitleEmSize, FontStyle.Bold))
                    {
                        using (Pen pen = new Pen(Color.FromName(PrintPenColor)))
                        {
                            Brush black = Brushes.Black;
                            e.DrawRectangle(pen, new Rectangle(((10 / FactorX) + TopX), ((0 / FactorY) + TopY), (700 / FactorX), (130 / FactorY)));
                            e.DrawString(NamePrintChannelInfoTitle, font2, black, (float) ((0x1e / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind)), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoInfo, PDAT_A2Parameter.DispRemote0.Channel2.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel2.ChannelLocation), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the full info panel for remote 1, channel 0. It has the same layout as the remote
        /// 0 panels but reads DispRemote1.
        /// </summary>
        private void Print_Remote1ChannelInfo0(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // Only remote 1's channel-0 Active flag is checked here.
            if (PDAT_A2Parameter.DispRemote1.Channel0.Active)
            {
                float emSize = 11f / ((float) FactorX);
                float TitleEmSize = 12f / ((float) FactorX);
                using (Font font = new Font(FontNamePrintDocument, emSize, FontStyle.Regular))
                {
                    using (Font font2 = new Font(FontNamePrintDocument, TitleEmSize, FontStyle.Bold))
                    {
                        using (Pen pen = new Pen(Color.FromName(PrintPenColor)))
                        {
                            Brush black = Brushes.Black;
                            e.DrawRectangle(pen, new Rectangle(((10 / FactorX) + TopX), ((0 / FactorY) + TopY), (700 / FactorX), (130 / FactorY)));
                            e.DrawString(NamePrintChannelInfoTitle, font2, black, (float) ((0x1e / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind)), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoInfo, PDAT_A2Parameter.DispRemote1.Channel0.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel0.ChannelLocation), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                            // The unit text and the following fixed line complete the second and
                            // third rows.
                            e.DrawString(string.Format(FormatPrintChannelInfoUnit, PDAT_A2Parameter.DispRemote1.Channel0.Unit), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                            e.DrawString(NamePrintChannelInfoNotHighElim, font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x69 / FactorY) + TopY));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the shorter panel for remote 1, channel 0. Despite its numbering, it reads
        /// DispRemote1.Channel0, and it leaves out the unit and the third-row text.
        /// </summary>
        private void Print_ChannelInfo6_10(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // When remote 1's channel 0 is inactive, the method returns without drawing anything.
            if (PDAT_A2Parameter.DispRemote1.Channel0.Active)
            {
                float emSize = 11f / ((float) FactorX);
                float TitleEmSize = 12f / ((float) FactorX);
                using (Font font = new Font(FontNamePrintDocument, emSize, FontStyle.Regular))
                {
                    using (Font font2 = new Font(FontNamePrintDocument, TitleEmSize, FontStyle.Bold))
                    {
                        using (Pen pen = new Pen(Color.FromName(PrintPenColor)))
                        {
                            Brush black = Brushes.Black;
                            e.DrawRectangle(pen, new Rectangle(((10 / FactorX) + TopX), ((0 / FactorY) + TopY), (700 / FactorX), (130 / FactorY)));
                            e.DrawString(NamePrintChannelInfoTitle, font2, black, (float) ((0x1e / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind)), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            e.DrawString(string.Format(FormatPrintChannelInfoInfo, PDAT_A2Parameter.DispRemote1.Channel0.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                            // The location row is the last item printed. The rest of the
                            // 130/FactorY-tall box stays empty.
                            e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel0.ChannelLocation), font, black, (float) ((0x1e / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                        }
                    }
                }
            }
        }
    }
}
