/*
 * Prints one channel graph per method, for two remote data sets (Remote0 and Remote1) with two
 * channels each, onto a supplied Graphics at offset TopX/TopY. Most layout constants are divided
 * by the integer factors FactorX/FactorY. Each method reads its channel settings, draw-point range
 * and samples from the shared PDAT_A2Parameter state. It draws a title, frame, limit and range
 * labels and the first and last measurement times, then calls Calcul_Remote0PrintRect or
 * Calcul_Remote1PrintRect before reading the scale fields for the red and orange limit lines and
 * the black data polyline. Channel 0 uses index 0 and the S0 scales, channel 1 index 1 and S1.
 */
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Draws channel 0 of Remote0, scaled from Remote0PrintADCRect.S0X/S0Y. FactorX and FactorY
        /// must be non-zero because every position term uses integer division, and each term
        /// truncates on its own: with FactorX 3, 400/3 + 120/3 gives 133 + 40 = 173. The font size
        /// 11.0f / FactorX is float division, so it is not truncated.
        /// </summary>
        private void Print_Remote0Graph0(System.Drawing.Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // --- ﾛ ｰ ｶ ﾙ 定 数 ---

            double StepY = 0; // Drow % Y Step

            // --- Print枠   ---

            Font DrawFont = new Font(FontNamePrintDocument, 11.0f / FactorX, FontStyle.Regular);
            // Border pen for the frame, whose color is looked up by name from PrintPenColor; the
            // limit and data pens below use fixed color names instead.
            System.Drawing.Pen PrintPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
            System.Drawing.Brush PrintBrush = Brushes.Black;

            // Only an active channel reaches the draw-point arrays and samples; the else branch
            // prints just the title and a notice, so an unconfigured channel never indexes
            // MeasuredTime or Channel0.
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active)
            {
                string UnitString = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind);    // 単位文字列
                // Same value as UnitString, kept separate and used only for the display-range
                // labels.
                string UnitYmin = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind);      // 単位㎏に使用
                // kind is concatenated into format strings below, so any placeholder it contains
                // is filled by string.Format with the limit or range value passed as argument 0.
                string kind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind); // ﾁｬﾝﾈﾙの種類
                int StartPoint = PDAT_A2Parameter.Remote0StartDrawPoint[0];                                       // ﾃﾞ-ﾀの初めのﾎﾟｲﾝﾄ
                // The stored end point is treated as one past the last sample, so one is
                // subtracted; values below 1 map to index 0. Example: 250 gives 249, and 0 gives 0
                // rather than -1.
                int EndPoint = PDAT_A2Parameter.Remote0EndDrawPoint[0] < 1 ? 0 : PDAT_A2Parameter.Remote0EndDrawPoint[0] - 1; // ﾃﾞ-ﾀの最後のﾎﾟｲﾝﾄ

                // ﾀｲﾄﾙ文字
                e.DrawString(NamePrintGraphBox0Title, DrawFont, PrintBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);

                // ｸﾞﾗﾌ枠
                e.DrawRectangle(PrintPen, 120 / FactorX + TopX, TopYGraphBoxChannel / FactorY + TopY, SizeXGraphBoxChannel / FactorX, 400 / FactorY);

                //拡大されている場合は、表示する。
                if (PDAT_A2Parameter.Remote0ADCPointRange[0].Magnification > 1)
                {
                    // Shown only when the zoom factor exceeds 1. The offsets 25 and 62 here are
                    // added to TopX/TopY as they are, without division by the factors.
                    e.DrawString(string.Format(NameButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote0ADCPointRange[0].Magnification),
                        DrawFont, PrintBrush, (int)(25) + TopX, (int)(62) + TopY);    // ﾗﾍﾞﾙ文字
                }

                // 許容値文字
                e.DrawString(string.Format(NamePrintGraphBoxPermittedMin + kind + " {1}",
                    PDAT_A2Parameter.DispRemote0.Channel0.PermittedMin, UnitString), DrawFont, PrintBrush, 400 / FactorX + 120 / FactorX + TopX, 20 / FactorY - 10 / FactorY + TopY);  // ﾗﾍﾞﾙ文字
                // Each limit label is built by concatenating the label prefix, kind and " {1}", so
                // argument 0 is the permitted value and {1} receives the unit. The max label sits
                // left of the min label on the same row.
                e.DrawString(string.Format(NamePrintGraphBoxPermittedMax + kind + " {1}",
                    PDAT_A2Parameter.DispRemote0.Channel0.PermittedMax, UnitString), DrawFont, PrintBrush, 100 / FactorX + 120 / FactorY + TopX, 20 / FactorY - 10 / FactorY + TopY);  // ﾗﾍﾞﾙ文字
                
                // %の文字
                e.DrawString(string.Format(kind + "{1}",
                    PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin, UnitYmin), DrawFont, PrintBrush, 120 / FactorX - 65 / FactorX - 10 / FactorX + TopX, TopYGraphBoxChannel / FactorX + 400 / FactorY - 10 / FactorY + TopY);   // ﾗﾍﾞﾙ文字
                // Range labels sit left of the frame: DisplayMax near the top edge and DisplayMin
                // (two statements up) near the bottom edge, marking the values that map to the
                // frame's top and bottom.
                e.DrawString(string.Format(kind + "{1}",
                    PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax, UnitYmin), DrawFont, PrintBrush, 120 / FactorX - 65 / FactorX - 10 / FactorX + TopX, TopYGraphBoxChannel / FactorX - 10 / FactorY + 5 / FactorY + TopY);        // ﾗﾍﾞﾙ文字
                
                // 日付の文字
                string DateString = "{0}月{1}日{2}時{3}分";
                // The same template prints month, day, hour and minute of the first and last
                // plotted samples. The year is not printed.
                string DrawString;
                // StartPoint must be a valid index into MeasuredTime; nothing here checks the
                // range.
                DrawString = string.Format(DateString,
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[StartPoint].Month,    // 測定日時（月）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[StartPoint].Day,      // 測定日時（日）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[StartPoint].Hour,     // 測定日時（時）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[StartPoint].Minute);  // 測定日時（分）
                // 120/FactorX - 120/FactorX cancels exactly, so the start time's X is 110/FactorX
                // + TopX, just below the frame's lower left.
                e.DrawString(DrawString, DrawFont, PrintBrush, 120 / FactorX - 120 / FactorX + 110 / FactorX + TopX, TopYGraphBoxChannel / FactorY + 400 / FactorY + 5 / FactorY + TopY);      // ﾗﾍﾞﾙ文字
                // Same template reused for the last plotted sample, read at EndPoint.
                DrawString = string.Format(DateString,
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndPoint].Month,    // 測定日時（月）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndPoint].Day,      // 測定日時（日）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndPoint].Hour,     // 測定日時（時）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndPoint].Minute);  // 測定日時（分）
                // Here 120/FactorX cancels again, leaving SizeXGraphBoxChannel/FactorX + TopX, so
                // the end time sits under the frame's right side.
                e.DrawString(DrawString, DrawFont, PrintBrush, 120 / FactorX + SizeXGraphBoxChannel / FactorX - 120 / FactorX + TopX, TopYGraphBoxChannel / FactorY + 400 / FactorY + 5 / FactorY + TopY);    // ﾗﾍﾞﾙ文字

                // Prin変数計算
                Calcul_Remote0PrintRect(StartPoint, EndPoint, FactorX, FactorY);

                // 最大値を割る倍率を計算
                StepY = PDAT_A2Parameter.DispRemote0.Channel0.PermittedMax - PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin;
                // StepY and StepY2 hold how far the permitted max and min lie above DisplayMin in
                // data units. Multiplying by S0Y turns them into pixels measured up from the frame
                // bottom.
                double StepY2 = PDAT_A2Parameter.DispRemote0.Channel0.PermittedMin - PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin;


                // 基準値（下）の直線データ
                int GraphTop = TopYGraphBoxChannel / FactorY + 400 / FactorY - (int)(StepY * (PDAT_A2Parameter.Remote0PrintADCRect.S0Y));        // ｸﾞﾗﾌの基準線 配置位置（下）
                // Red line for the permitted maximum. Worked case: with FactorY 1, DisplayMin 0,
                // PermittedMax 80 and S0Y 4, the line sits 320 pixels above the frame bottom
                // TopYGraphBoxChannel + 400.
                System.Drawing.Pen ADCPen = new System.Drawing.Pen(Color.FromName("Red"), 1.5f);
                // Spans the full frame width, from its left edge at 120/FactorX to that edge plus
                // SizeXGraphBoxChannel/FactorX.
                e.DrawLine(ADCPen, 120 / FactorX + TopX, GraphTop + TopY, SizeXGraphBoxChannel / FactorX + 120 / FactorX + TopX, GraphTop + TopY);

                // Orange line for the permitted minimum, placed the same way: PermittedMin 20 with
                // DisplayMin 0 and S0Y 4 gives 80 pixels above the frame bottom.
                int GraphTop2 = TopYGraphBoxChannel / FactorY + 400 / FactorY - (int)(StepY2 * (PDAT_A2Parameter.Remote0PrintADCRect.S0Y));          // ｸﾞﾗﾌの基準線 配置位置（下）
                // The ADCPen variable is reassigned rather than recolored, so the red line above
                // keeps its own pen.
                ADCPen = new System.Drawing.Pen(Color.FromName("Orange"), 1.5f);
                e.DrawLine(ADCPen, 120 / FactorX + TopX, GraphTop2 + TopY, SizeXGraphBoxChannel / FactorX + 120 / FactorX + TopX, GraphTop2 + TopY);


                // 実データの描く
                System.Drawing.Pen PenADCGraph = new System.Drawing.Pen(Color.FromName("Black"), 2.0f);
                // One point per sample from StartPoint to EndPoint inclusive. Example: StartPoint
                // 10 and EndPoint 109 give 100 points. The length must not be negative, so
                // StartPoint may exceed EndPoint by at most one.
                Point[] GraphData = new Point[EndPoint - StartPoint + 1];
                // Sample StepX is stored at slot StepX - StartPoint, so the array starts at 0
                // whatever StartPoint is.
                for (int StepX = StartPoint; StepX <= EndPoint; StepX++)
                {
                    // Values above DisplayMax are clamped to the full range height, so a spike is
                    // drawn on the frame's top edge rather than above it.
                    if (PDAT_A2Parameter.DispRemote0ADCData.Channel0[StepX].CorrecteddData > PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax)
                    {
                        StepY = PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin;
                    }
                    else
                    {
                        // Height of the sample above DisplayMin in data units. Example: DisplayMin
                        // 0, value 40 gives 40; a value of 150 with DisplayMax 100 was clamped to
                        // 100 above.
                        StepY = PDAT_A2Parameter.DispRemote0ADCData.Channel0[StepX].CorrecteddData - PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin;
                        // Values below DisplayMin give a negative height, which is floored to 0 so
                        // the point rests on the frame bottom; -5 becomes 0.
                        if (StepY < 0)
                        {
                            StepY = 0;
                        }
                    }

                    // 倍率で割る
                    double GRAPH_X = (StepX - StartPoint) * (double)PDAT_A2Parameter.Remote0PrintADCRect.S0X;
                    // X offset is the sample's position in the range times S0X, truncated to int,
                    // then shifted to the frame's left edge. Example: slot 25 with S0X 6.4 gives
                    // 160.
                    GraphData[StepX - StartPoint].X = (int)GRAPH_X + 120 / FactorX + TopX;
                    double GRAPH_Y = (PDAT_A2Parameter.Remote0PrintADCRect.S0Y * StepY);
                    // Screen Y grows downward, so the pixel height is subtracted from the frame
                    // bottom. With S0Y 4 and height 40 the point sits 160 pixels above it.
                    GraphData[StepX - StartPoint].Y = TopYGraphBoxChannel / FactorY + 400 / FactorY - (int)GRAPH_Y + TopY;
                }
                // DrawLines joins consecutive points, so samples are connected in index order with
                // no gap handling.
                e.DrawLines(PenADCGraph, GraphData);
            }
            else
            {
                // ﾀｲﾄﾙ文字
                e.DrawString(NamePrintGraphBox0Title, DrawFont, PrintBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);

                // Inactive channel: only the title and a fixed not-configured notice are printed;
                // no scale calculation runs.
                e.DrawString("このチャンネルは未設定です",
                      DrawFont, PrintBrush, 20 / FactorX + TopX, 40 / FactorY + TopY);
            }
        }

        /// <summary>
        /// Draws channel 0 of Remote1, reading DispRemote1, the Remote1 draw points and
        /// Remote1PrintRect.S0X/S0Y. Unlike the Remote0 channel 0 method, label, limit-line and
        /// date positions use fixed constants divided by the factors, not expressions built from
        /// SizeXGraphBoxChannel.
        /// </summary>
        private void Print_Remote1Graph0(System.Drawing.Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // --- ﾛ ｰ ｶ ﾙ 定 数 ---

            double StepY = 0; // Drow % Y Step

            // --- Print枠   ---

            Font DrawFont = new Font(FontNamePrintDocument, 11.0f / FactorX, FontStyle.Regular);
            // Frame pen colored by the name in PrintPenColor, shared by all four graph methods.
            System.Drawing.Pen PrintPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
            System.Drawing.Brush PrintBrush = Brushes.Black;

            // Only an active Remote1 channel 0 reads its samples and draw-point range; otherwise
            // the else branch prints the notice.
            if (PDAT_A2Parameter.DispRemote1.Channel0.Active)
            {
                string UnitString = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind);    // 単位文字列
                string UnitYmin = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind);      // 単位㎏に使用
                string kind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind); // ﾁｬﾝﾈﾙの種類
                int StartPoint = PDAT_A2Parameter.Remote1StartDrawPoint[0];                                       // ﾃﾞ-ﾀの初めのﾎﾟｲﾝﾄ
                // Same end-index rule as for Remote0: the stored value minus one, with anything
                // below 1 giving index 0.
                int EndPoint = PDAT_A2Parameter.Remote1EndDrawPoint[0] < 1 ? 0 : PDAT_A2Parameter.Remote1EndDrawPoint[0] - 1; // ﾃﾞ-ﾀの最後のﾎﾟｲﾝﾄ

                // ﾀｲﾄﾙ文字

                e.DrawString(NamePrintGraphBox0Title, DrawFont, PrintBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);

                // ｸﾞﾗﾌ枠
                e.DrawRectangle(PrintPen, 120 / FactorX + TopX, TopYGraphBoxChannel / FactorY + TopY, SizeXGraphBoxChannel / FactorX, 400 / FactorY);

                //拡大されている場合は、表示する。
                if (PDAT_A2Parameter.Remote1ADCPointRange[0].Magnification > 1)
                {
                    // The zoom label uses the channel 0 entry of Remote1ADCPointRange and is
                    // placed at unscaled offsets 25 and 62.
                    e.DrawString(string.Format(NameButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote1ADCPointRange[0].Magnification),
                        DrawFont, PrintBrush, (int)(25) + TopX, (int)(62) + TopY);    // ﾗﾍﾞﾙ文字
                }

                // 許容値文字

                e.DrawString(string.Format(NamePrintGraphBoxPermittedMin + kind + " {1}",
                    PDAT_A2Parameter.DispRemote1.Channel0.PermittedMin, UnitString), DrawFont, PrintBrush, 520 / FactorX + TopX, 10 / FactorY + TopY);    // ﾗﾍﾞﾙ文字
                // Limit labels use fixed positions: max at 220, min at 520, both 10 below TopY,
                // each divided by its factor.
                e.DrawString(string.Format(NamePrintGraphBoxPermittedMax + kind + " {1}",
                    PDAT_A2Parameter.DispRemote1.Channel0.PermittedMax, UnitString), DrawFont, PrintBrush, 220 / FactorX + TopX, 10 / FactorY + TopY);        // ﾗﾍﾞﾙ文字


                // %の文字

                e.DrawString(string.Format(kind + "{1}",
                    PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin, UnitYmin), DrawFont, PrintBrush, 45 / FactorX + TopX, 422 / FactorY + TopY);                // ﾗﾍﾞﾙ文字
                // DisplayMax label at Y 27/FactorY and DisplayMin label (above) at 422/FactorY,
                // both at X 45/FactorX.
                e.DrawString(string.Format(kind + "{1}",
                    PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax, UnitYmin), DrawFont, PrintBrush, 45 / FactorX + TopX, 27 / FactorY + TopY);        // ﾗﾍﾞﾙ文字

                // 日付の文字

                string DateString = "{0}月{1}日{2}時{3}分";
                string DrawString;
                DrawString = string.Format(DateString,
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[StartPoint].Month,    // 測定日時（月）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[StartPoint].Day,      // 測定日時（日）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[StartPoint].Hour,     // 測定日時（時）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[StartPoint].Minute);  // 測定日時（分）
                // Start time at X 110/FactorX and Y 437/FactorY, below the frame's left side.
                e.DrawString(DrawString, DrawFont, PrintBrush, 110 / FactorX + TopX, 437 / FactorY + TopY);      // ﾗﾍﾞﾙ文字
                DrawString = string.Format(DateString,
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[EndPoint].Month,    // 測定日時（月）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[EndPoint].Day,      // 測定日時（日）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[EndPoint].Hour,     // 測定日時（時）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[EndPoint].Minute);  // 測定日時（分）
                // End time at X 640/FactorX on the same row, below the frame's right side.
                e.DrawString(DrawString, DrawFont, PrintBrush, 640 / FactorX + TopX, 437 / FactorY + TopY);    // ﾗﾍﾞﾙ文字

                // Prin変数計算
                Calcul_Remote1PrintRect(StartPoint, EndPoint, FactorX, FactorY);

                // 最大値を割る倍率を計算
                StepY = PDAT_A2Parameter.DispRemote1.Channel0.PermittedMax - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin;
                // Limit heights above DisplayMin in data units, turned into pixels below with
                // Remote1PrintRect.S0Y.
                double StepY2 = PDAT_A2Parameter.DispRemote1.Channel0.PermittedMin - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin;

                // 基準値（下）の直線データ
                System.Drawing.Pen ADCPen = new System.Drawing.Pen(Color.FromName("Red"), 1.5f);
                // The limit lines here measure up from the constant 432/FactorY, while the data
                // points below measure from TopYGraphBoxChannel/FactorY + 400/FactorY.
                int GraphTop = 432 / FactorY - (int)(StepY * (PDAT_A2Parameter.Remote1PrintRect.S0Y));        // ｸﾞﾗﾌの基準線 配置位置（下）
                // The end Y repeats the GraphTop expression, so the line stays horizontal; its X
                // runs from 120/FactorX to the fixed 760/FactorX.
                e.DrawLine(ADCPen, 120 / FactorX + TopX, GraphTop + TopY, 760 / FactorX + TopX, 432 / FactorY - (int)(StepY * (PDAT_A2Parameter.Remote1PrintRect.S0Y)) + TopY);
                //PDAT_A2Parameter.StandardMax(基準値)のデータ描写、位置を修正Y
                int GraphTop2 = 432 / FactorY - (int)(StepY2 * (PDAT_A2Parameter.Remote1PrintRect.S0Y));          // ｸﾞﾗﾌの基準線 配置位置（下）
                // New orange pen for the permitted-minimum line, leaving the red pen used above
                // untouched.
                ADCPen = new System.Drawing.Pen(Color.FromName("Orange"), 1.5f);
                // Same form as the red line, with StepY2 in place of StepY, so a lower
                // PermittedMin draws lower on the page.
                e.DrawLine(ADCPen, 120 / FactorX + TopX, GraphTop2 + TopY, 760 / FactorX + TopX, 432 / FactorY - (int)(StepY2 * (PDAT_A2Parameter.Remote1PrintRect.S0Y)) + TopY);


                // 実データの描く
                System.Drawing.Pen PenADCGraph = new System.Drawing.Pen(Color.FromName("Black"), 2.0f);
                // Point count is EndPoint - StartPoint + 1, inclusive of both ends.
                Point[] GraphData = new Point[EndPoint - StartPoint + 1];
                for (int StepX = StartPoint; StepX <= EndPoint; StepX++)
                {
                    // Clamp at DisplayMax, so the trace cannot rise above the top of the range.
                    if (PDAT_A2Parameter.DispRemote1ADCData.Channel0[StepX].CorrecteddData > PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax)
                        StepY = PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin;
                    else
                    {
                        // Offset above DisplayMin, floored at zero just below so low values sit on
                        // the bottom line.
                        StepY = PDAT_A2Parameter.DispRemote1ADCData.Channel0[StepX].CorrecteddData - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin;
                        if (StepY < 0)
                        {
                            StepY = 0;
                        }
                    }

                    // 倍率で割る
                    double GRAPH_X = (StepX - StartPoint) * (double)PDAT_A2Parameter.Remote1PrintRect.S0X;
                    // X comes from the slot index times Remote1PrintRect.S0X, truncated, plus the
                    // left frame edge.
                    GraphData[StepX - StartPoint].X = (int)GRAPH_X + 120 / FactorX + TopX;
                    double GRAPH_Y = (PDAT_A2Parameter.Remote1PrintRect.S0Y * StepY);
                    // Y counts up from the frame bottom TopYGraphBoxChannel/FactorY + 400/FactorY,
                    // minus the truncated pixel height.
                    GraphData[StepX - StartPoint].Y = TopYGraphBoxChannel / FactorY + 400 / FactorY - (int)GRAPH_Y + TopY;
                }
                // Draws the whole sample series as one connected polyline in black, 2.0 wide.
                e.DrawLines(PenADCGraph, GraphData);
            }
            else
            {
                // ﾀｲﾄﾙ文字
                e.DrawString(NamePrintGraphBox0Title, DrawFont, PrintBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);

                // Not-configured notice for Remote1 channel 0, under the same title as the active
                // case.
                e.DrawString("このチャンネルは未設定です",
                      DrawFont, PrintBrush, 20 / FactorX + TopX, 40 / FactorY + TopY);
            }
        }
        /// <summary>
        /// Draws channel 1 of Remote0, reading Channel1, index 1 of the Remote0 draw-point and zoom
        /// arrays, and the S1X/S1Y fields of Remote0PrintADCRect. It shares the Remote0 scale call
        /// with channel 0 and uses the fixed-constant layout.
        /// </summary>
        private void Print_Remote0Graph1(System.Drawing.Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // --- ﾛ ｰ ｶ ﾙ 定 数 ---

            double StepY = 0; // Drow % Y Step

            // --- Print枠   ---

            Font DrawFont = new Font(FontNamePrintDocument, 11.0f / FactorX, FontStyle.Regular);
            // Frame pen, looked up by name from PrintPenColor like the other methods.
            System.Drawing.Pen PrintPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
            System.Drawing.Brush PrintBrush = Brushes.Black;

            // Gate on channel 1's Active flag; the inactive path prints the title from
            // NamePrintGraphBox1Title and the notice.
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active)
            {
                string UnitString = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind);    // 単位文字列
                string UnitYmin = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind);      // 単位㎏に使用
                string kind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind); // ﾁｬﾝﾈﾙの種類
                int StartPoint = PDAT_A2Parameter.Remote0StartDrawPoint[1];                                       // ﾃﾞ-ﾀの初めのﾎﾟｲﾝﾄ
                // End index taken from slot 1 of Remote0EndDrawPoint, minus one, with stored
                // values below 1 giving 0.
                int EndPoint = PDAT_A2Parameter.Remote0EndDrawPoint[1] < 1 ? 0 : PDAT_A2Parameter.Remote0EndDrawPoint[1] - 1; // ﾃﾞ-ﾀの最後のﾎﾟｲﾝﾄ

                // ﾀｲﾄﾙ文字
                e.DrawString(NamePrintGraphBox1Title, DrawFont, PrintBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);

                // ｸﾞﾗﾌ枠
                e.DrawRectangle(PrintPen, 120 / FactorX + TopX, TopYGraphBoxChannel / FactorY + TopY, SizeXGraphBoxChannel / FactorX, 400 / FactorY);

                //拡大されている場合は、表示する。
                if (PDAT_A2Parameter.Remote0ADCPointRange[1].Magnification > 1)
                {
                    // Zoom label for channel 1; in this method its offsets are divided by FactorX
                    // and FactorY like the other positions.
                    e.DrawString(string.Format(NameButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote0ADCPointRange[1].Magnification),
                        DrawFont, PrintBrush, 25 / FactorX + TopX, 62 / FactorY + TopY);    // ﾗﾍﾞﾙ文字                    
                }

                // 許容値文字
                e.DrawString(string.Format(NamePrintGraphBoxPermittedMin + kind + " {1}",
                    PDAT_A2Parameter.DispRemote0.Channel1.PermittedMin, UnitString), DrawFont, PrintBrush, 520 / FactorX + TopX, 10 / FactorY + TopY);     // ﾗﾍﾞﾙ文字
                // Max limit label at 220/FactorX, min (above) at 520/FactorX, both on the row
                // 10/FactorY below TopY.
                e.DrawString(string.Format(NamePrintGraphBoxPermittedMax + kind + " {1}",
                    PDAT_A2Parameter.DispRemote0.Channel1.PermittedMax, UnitString), DrawFont, PrintBrush, 220 / FactorX + TopX, 10 / FactorY + TopY);         // ﾗﾍﾞﾙ文字

                // %の文字
                e.DrawString(string.Format(kind + "{1}",
                    PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin, UnitYmin), DrawFont, PrintBrush, 45 / FactorX + TopX, 422 / FactorY + TopY);                 // ﾗﾍﾞﾙ文字
                // DisplayMax label near the top of the frame at Y 27/FactorY; DisplayMin sits at
                // 422/FactorY.
                e.DrawString(string.Format(kind + "{1}",
                    PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax, UnitYmin), DrawFont, PrintBrush, 45 / FactorX + TopX, 27 / FactorY + TopY);         // ﾗﾍﾞﾙ文字

                // 日付の文字

                string DateString = "{0}月{1}日{2}時{3}分";
                string DrawString;
                DrawString = string.Format(DateString,
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[StartPoint].Month,    // 測定日時（月）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[StartPoint].Day,      // 測定日時（日）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[StartPoint].Hour,     // 測定日時（時）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[StartPoint].Minute);  // 測定日時（分）
                // Start time uses MeasuredTime of Remote0 at StartPoint, so channel 1 shares the
                // Remote0 time series with channel 0.
                e.DrawString(DrawString, DrawFont, PrintBrush, 110 / FactorX + TopX, 437 / FactorY + TopY);      // ﾗﾍﾞﾙ文字
                DrawString = string.Format(DateString,
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndPoint].Month,    // 測定日時（月）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndPoint].Day,      // 測定日時（日）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndPoint].Hour,     // 測定日時（時）
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndPoint].Minute);  // 測定日時（分）
                // End time at 640/FactorX, read from MeasuredTime at EndPoint.
                e.DrawString(DrawString, DrawFont, PrintBrush, 640 / FactorX + TopX, 437 / FactorY + TopY);    // ﾗﾍﾞﾙ文字

                // Prin変数計算
                Calcul_Remote0PrintRect(StartPoint, EndPoint, FactorX, FactorY);

                // 最大値を割る倍率を計算
                StepY = PDAT_A2Parameter.DispRemote0.Channel1.PermittedMax - PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin;
                // StepY2 can be negative if PermittedMin is below DisplayMin, which places the
                // orange line below the baseline.
                double StepY2 = PDAT_A2Parameter.DispRemote0.Channel1.PermittedMin - PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin;

                // 基準値（下）の直線データ
                System.Drawing.Pen ADCPen = new System.Drawing.Pen(Color.FromName("Red"), 1.5f);
                // Limit line Y measured from 432/FactorY using the channel 1 scale S1Y.
                int GraphTop = 432 / FactorY - (int)(StepY * (PDAT_A2Parameter.Remote0PrintADCRect.S1Y));        // ｸﾞﾗﾌの基準線 配置位置（下）
                e.DrawLine(ADCPen, 120 / FactorX + TopX, GraphTop + TopY, 760 / FactorX + TopX, 432 / FactorY - (int)(StepY * (PDAT_A2Parameter.Remote0PrintADCRect.S1Y)) + TopY);
                //PDAT_A2Parameter.StandardMax(基準値)のデータ描写、位置を修正Y
                int GraphTop2 = 432 / FactorY - (int)(StepY2 * (PDAT_A2Parameter.Remote0PrintADCRect.S1Y));          // ｸﾞﾗﾌの基準線 配置位置（下）
                // Orange pen for the permitted-minimum line, replacing the red pen in ADCPen.
                ADCPen = new System.Drawing.Pen(Color.FromName("Orange"), 1.5f);
                // Horizontal line from 120/FactorX to 760/FactorX at the GraphTop2 height.
                e.DrawLine(ADCPen, 120 / FactorX + TopX, GraphTop2 + TopY, 760 / FactorX + TopX, 432 / FactorY - (int)(StepY2 * (PDAT_A2Parameter.Remote0PrintADCRect.S1Y)) + TopY);


                // 実データの描く
                System.Drawing.Pen PenADCGraph = new System.Drawing.Pen(Color.FromName("Black"), 2.0f);
                // Inclusive range again: StartPoint 0 and EndPoint 0 give a single point.
                Point[] GraphData = new Point[EndPoint - StartPoint + 1];
                for (int StepX = StartPoint; StepX <= EndPoint; StepX++)
                {
                    // Samples come from the Channel1 array of the Remote0 data and are clamped at
                    // channel 1's DisplayMax.
                    if (PDAT_A2Parameter.DispRemote0ADCData.Channel1[StepX].CorrecteddData > PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax)
                    {
                        StepY = PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin;
                    }
                    else
                    {
                        // Height above channel 1's DisplayMin, floored at zero below.
                        StepY = PDAT_A2Parameter.DispRemote0ADCData.Channel1[StepX].CorrecteddData - PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin;
                        if (StepY < 0)
                        {
                            StepY = 0;
                        }
                    }

                    // 倍率で割る
                    double GRAPH_X = (StepX - StartPoint) * (double)PDAT_A2Parameter.Remote0PrintADCRect.S1X;
                    // X scale S1X is used here, so the channel 1 trace spreads independently of
                    // channel 0's S0X.
                    GraphData[StepX - StartPoint].X = (int)GRAPH_X + 120 / FactorX + TopX;
                    double GRAPH_Y = (PDAT_A2Parameter.Remote0PrintADCRect.S1Y * StepY);
                    // Baseline is the frame bottom expression, as in every data loop in this file.
                    GraphData[StepX - StartPoint].Y = TopYGraphBoxChannel / FactorY + 400 / FactorY - (int)GRAPH_Y + TopY;
                }
                // Black polyline through all channel 1 points of Remote0.
                e.DrawLines(PenADCGraph, GraphData);
            }
            else
            {
                // ﾀｲﾄﾙ文字
                e.DrawString(NamePrintGraphBox1Title, DrawFont, PrintBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);

                // Notice printed when Remote0 channel 1 is not active.
                e.DrawString("このチャンネルは未設定です",
                      DrawFont, PrintBrush, 20 / FactorX + TopX, 40 / FactorY + TopY);
            }
        }

        /// <summary>
        /// Draws channel 1 of Remote1, reading Channel1, index 1 of the Remote1 arrays, and the
        /// S1X/S1Y fields of Remote1PrintRect. Its layout matches the other fixed-constant methods.
        /// </summary>
        private void Print_Remote1Graph1(System.Drawing.Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // --- ﾛ ｰ ｶ ﾙ 定 数 ---

            double StepY = 0; // Drow % Y Step

            // --- Print枠   ---

            Font DrawFont = new Font(FontNamePrintDocument, 11.0f / FactorX, FontStyle.Regular);
            // Frame pen from PrintPenColor, as in the other three methods.
            System.Drawing.Pen PrintPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
            System.Drawing.Brush PrintBrush = Brushes.Black;

            // Only an active Remote1 channel 1 reaches its samples and draw-point range.
            if (PDAT_A2Parameter.DispRemote1.Channel1.Active)
            {
                string UnitString = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind);    // 単位文字列
                string UnitYmin = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind);      // 単位㎏に使用
                string kind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind); // ﾁｬﾝﾈﾙの種類
                int StartPoint = PDAT_A2Parameter.Remote1StartDrawPoint[1];                                       // ﾃﾞ-ﾀの初めのﾎﾟｲﾝﾄ
                // Last index is slot 1 of Remote1EndDrawPoint minus one, or 0 when the stored
                // value is below 1.
                int EndPoint = PDAT_A2Parameter.Remote1EndDrawPoint[1] < 1 ? 0 : PDAT_A2Parameter.Remote1EndDrawPoint[1] - 1; // ﾃﾞ-ﾀの最後のﾎﾟｲﾝﾄ

                // ﾀｲﾄﾙ文字
                e.DrawString(NamePrintGraphBox1Title, DrawFont, PrintBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);

                // ｸﾞﾗﾌ枠
                e.DrawRectangle(PrintPen, 120 / FactorX + TopX, TopYGraphBoxChannel / FactorY + TopY, SizeXGraphBoxChannel / FactorX, 400 / FactorY);

                //拡大されている場合は、表示する。
                if (PDAT_A2Parameter.Remote1ADCPointRange[1].Magnification > 1)
                {
                    // Zoom label for channel 1 of Remote1, placed at offsets 25 and 62 added
                    // directly to TopX/TopY.
                    e.DrawString(string.Format(NameButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote1ADCPointRange[1].Magnification),
                        DrawFont, PrintBrush, (int)(25) + TopX, (int)(62) + TopY);    // ﾗﾍﾞﾙ文字
                }

                // 許容値文字
                e.DrawString(string.Format(NamePrintGraphBoxPermittedMin + kind + " {1}",
                    PDAT_A2Parameter.DispRemote1.Channel1.PermittedMin, UnitString), DrawFont, PrintBrush, 520 / FactorX + TopX, 10 / FactorY + TopY);        // ﾗﾍﾞﾙ文字
                // Limit labels use the same fixed positions as the other fixed-layout methods, 220
                // for max and 520 for min.
                e.DrawString(string.Format(NamePrintGraphBoxPermittedMax + kind + " {1}",
                    PDAT_A2Parameter.DispRemote1.Channel1.PermittedMax, UnitString), DrawFont, PrintBrush, 220 / FactorX + TopX, 10 / FactorY + TopY);            // ﾗﾍﾞﾙ文字

                // %の文字
                e.DrawString(string.Format(kind + "{1}",
                    PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin, UnitYmin), DrawFont, PrintBrush, 45 / FactorX + TopX, 422 / FactorY + TopY);                // ﾗﾍﾞﾙ文字
                // DisplayMax label drawn at the top of the frame, opposite the DisplayMin label at
                // 422/FactorY.
                e.DrawString(string.Format(kind + "{1}",
                    PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax, UnitYmin), DrawFont, PrintBrush, 45 / FactorX + TopX, 27 / FactorY + TopY);          // ﾗﾍﾞﾙ文字

                // 日付の文字
                string DateString = "{0}月{1}日{2}時{3}分";
                string DrawString;
                DrawString = string.Format(DateString,
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[StartPoint].Month,    // 測定日時（月）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[StartPoint].Day,      // 測定日時（日）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[StartPoint].Hour,     // 測定日時（時）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[StartPoint].Minute);  // 測定日時（分）
                // Start time from the Remote1 MeasuredTime series at StartPoint, below the frame's
                // left side.
                e.DrawString(DrawString, DrawFont, PrintBrush, 110 / FactorX + TopX, 437 / FactorY + TopY);      // ﾗﾍﾞﾙ文字

                DrawString = string.Format(DateString,
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[EndPoint].Month,    // 測定日時（月）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[EndPoint].Day,      // 測定日時（日）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[EndPoint].Hour,     // 測定日時（時）
                    PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[EndPoint].Minute);  // 測定日時（分）
                // End time from MeasuredTime at EndPoint, at 640/FactorX.
                e.DrawString(DrawString, DrawFont, PrintBrush, 640 / FactorX + TopX, 437 / FactorY + TopY);    // ﾗﾍﾞﾙ文字

                // Prin変数計算
                Calcul_Remote1PrintRect(StartPoint, EndPoint, FactorX, FactorY);

                // 最大値を割る倍率を計算
                StepY = PDAT_A2Parameter.DispRemote1.Channel1.PermittedMax - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin;
                // Limit heights in data units for channel 1, scaled by Remote1PrintRect.S1Y below.
                double StepY2 = PDAT_A2Parameter.DispRemote1.Channel1.PermittedMin - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin;

                // 基準値（下）の直線データ
                System.Drawing.Pen ADCPen = new System.Drawing.Pen(Color.FromName("Red"), 1.5f);
                // Red line Y counts up from 432/FactorY by the permitted-max height times S1Y,
                // truncated to int.
                int GraphTop = 432 / FactorY - (int)(StepY * (PDAT_A2Parameter.Remote1PrintRect.S1Y)); // ｸﾞﾗﾌの基準線 配置位置（下)
                // End Y repeats the same expression, keeping the line horizontal from 120/FactorX
                // to 760/FactorX.
                e.DrawLine(ADCPen, 120 / FactorX + TopX, GraphTop + TopY, 760 / FactorX + TopX, 432 / FactorY - (int)(StepY * (PDAT_A2Parameter.Remote1PrintRect.S1Y)) + TopY);
                //PDAT_A2Parameter.StandardMax(基準値)のデータ描写、位置を修正Y
                int GraphTop2 = 432 / FactorY - (int)(StepY2 * (PDAT_A2Parameter.Remote1PrintRect.S1Y));          // ｸﾞﾗﾌの基準線 配置位置（下）
                // Orange pen for the permitted-minimum line.
                ADCPen = new System.Drawing.Pen(Color.FromName("Orange"), 1.5f);
                e.DrawLine(ADCPen, 120 / FactorX + TopX, GraphTop2 + TopY, 760 / FactorX + TopX, 432 / FactorY - (int)(StepY2 * (PDAT_A2Parameter.Remote1PrintRect.S1Y)) + TopY);

                // 実データの描く
                System.Drawing.Pen PenADCGraph = new System.Drawing.Pen(Color.FromName("Black"), 2.0f);
                // Point buffer sized to the inclusive StartPoint..EndPoint range of channel 1.
                Point[] GraphData = new Point[EndPoint - StartPoint + 1];
                for (int StepX = StartPoint; StepX <= EndPoint; StepX++)
                {
                    // Clamp at DisplayMax so out-of-range samples draw on the frame's top edge.
                    if (PDAT_A2Parameter.DispRemote1ADCData.Channel1[StepX].CorrecteddData > PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax)
                        StepY = PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin;
                    else
                    {
                        // Height above DisplayMin, with negative results floored to zero just
                        // below.
                        StepY = PDAT_A2Parameter.DispRemote1ADCData.Channel1[StepX].CorrecteddData - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin;
                        if (StepY < 0)
                        {
                            StepY = 0;
                        }
                    }

                    // 倍率で割る
                    double GRAPH_X = (StepX - StartPoint) * (double)PDAT_A2Parameter.Remote1PrintRect.S1X;
                    // X uses S1X times the slot index, truncated, plus the frame's left edge.
                    GraphData[StepX - StartPoint].X = (int)GRAPH_X + 120 / FactorX + TopX;
                    double GRAPH_Y = (PDAT_A2Parameter.Remote1PrintRect.S1Y * StepY);
                    // Y counts up from the frame bottom by the truncated pixel height S1Y * StepY.
                    GraphData[StepX - StartPoint].Y = TopYGraphBoxChannel / FactorY + 400 / FactorY - (int)GRAPH_Y + TopY;
                }
                // Connects the channel 1 points in index order with the 2.0-wide black pen.
                e.DrawLines(PenADCGraph, GraphData);
            }
            else
            {
                // ﾀｲﾄﾙ文字
                e.DrawString(NamePrintGraphBox1Title, DrawFont, PrintBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);

                // Notice printed when Remote1 channel 1 is not active, below the channel 1 title.
                e.DrawString("このチャンネルは未設定です",
                      DrawFont, PrintBrush, 20 / FactorX + TopX, 40 / FactorY + TopY);
            }
        }
    }
}
