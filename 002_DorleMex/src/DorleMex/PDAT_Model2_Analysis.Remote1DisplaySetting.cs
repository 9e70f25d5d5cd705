/*
 * Builds the Remote1 part of the analysis form for three channels: text lists of samples (all,
 * abnormal only, normal only), axis labels, permitted-limit lines and the plotted data line. Every
 * method reads shared state held in PDAT_A2Parameter. That state is each channel's sample range,
 * [Remote1StartDrawPoint[ch], Remote1EndDrawPoint[ch]), plus the sample arrays in
 * DispRemote1ADCData, the channel settings in DispRemote1 and the pixel scale factors in
 * Remote1DispADCRect. GraphBoxRemote1Channel is the full redraw path: it sets the axis labels,
 * clears the graph, draws the limit lines and then the data line. Each method switches on channel
 * 0, 1 or 2, and its cases differ only in which channel's fields and controls they use.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        #region 全データ表示関連Subプロシージャ
        /// ADC値一覧表示データ作成
        ///<summary>ADC値一覧表示データ作成</summary>
        ///<param name="ChannelNumber">対象チャンネル</param>
        ///<returns>(返り値) 表示データ</returns>
        ///<remarks>
        ///<para>チャンネル-Aと同じ刻みで値が取得できる表示データを返す</para>
        ///</remarks>
        private string DispRemote1DataString(int ChannelNumber)
        {
            // The text grows by concatenation, one line per sample. If the range is empty or
            // ChannelNumber is not 0, 1 or 2, the empty string is returned.
            string DispData = "";
            DateTime tmpDatetime = new DateTime();
            // Timestamp prefix for each line. The year is zero-padded to four digits and month,
            // day, hour, minute and second to two, so a minute of 5 prints "05". The trailing
            // full-width space separates the time from the value.
            String DateFormat = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";

            // Each case uses its own channel's Kind, range bounds and sample array. MeasuredTime
            // is one array shared by all channels and is read with the same sample index.
            switch (ChannelNumber)
            {
                case 0:                 // Remote1-Ch1
                    // The value format joins the kind's number format, a space and the unit name.
                    // string.Format fills the kind format's {0} placeholder with CorrecteddData,
                    // and the unit text follows the number literally.
                    string DispADCFormat =
                            PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind)
                            + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind);

                    // -- データ表示 --
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[0]; i < PDAT_A2Parameter.Remote1EndDrawPoint[0]; i++)
                    {
                        // Start is inclusive and End is exclusive. i indexes MeasuredTime and
                        // Channel0 directly, so both bounds must lie inside both arrays.
                        tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[i];

                        DispData = DispData + string.Format(
                                 DateFormat, tmpDatetime.Year, tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour,
                                 tmpDatetime.Minute, tmpDatetime.Second);
                        DispData = DispData + string.Format(DispADCFormat, PDAT_A2Parameter.DispRemote1ADCData.Channel0[i].CorrecteddData);
                        // Each line ends with the status text that String_Remote1ErrorStatus
                        // returns for this sample and channel, then a newline.
                        DispData = DispData + String_Remote1ErrorStatus(i, ChannelNumber) + "\n";
                    }

                    break;

                case 1:                 // Remote1-Ch2
                    // Same steps as case 0, using Channel1's Kind, range index 1 and the Channel1
                    // samples.
                    DispADCFormat =
                            PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind)
                            + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind);

                    // -- データ表示 --
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[1]; i < PDAT_A2Parameter.Remote1EndDrawPoint[1]; i++)
                    {
                        tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[i];

                        DispData = DispData + string.Format(
                                 DateFormat, tmpDatetime.Year, tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour,
                                 tmpDatetime.Minute, tmpDatetime.Second);
                        DispData = DispData + string.Format(DispADCFormat, PDAT_A2Parameter.DispRemote1ADCData.Channel1[i].CorrecteddData);
                        DispData = DispData + String_Remote1ErrorStatus(i, ChannelNumber) + "\n";
                    }

                    break;

                case 2:                 // Remote1-Ch3
                    // Same steps as case 0, using Channel2's Kind, range index 2 and the Channel2
                    // samples.
                    DispADCFormat =
                            PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind)
                            + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind);

                    // -- データ表示 --
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[2]; i < PDAT_A2Parameter.Remote1EndDrawPoint[2]; i++)
                    {
                        tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[i];

                        DispData = DispData + string.Format(
                                 DateFormat, tmpDatetime.Year, tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour,
                                 tmpDatetime.Minute, tmpDatetime.Second);
                        DispData = DispData + string.Format(DispADCFormat, PDAT_A2Parameter.DispRemote1ADCData.Channel2[i].CorrecteddData);
                        DispData = DispData + String_Remote1ErrorStatus(i, ChannelNumber) + "\n";
                    }

                    break;
            }

            return DispData;
        }
        #endregion
        #region Analysisグラフ表示関連Subプロシージャ
        /// グラフ軸の数値情報を表示する
        ///<summary>グラフ軸の数値情報を表示する</summary>
        ///<param name="GraphNumber">グラフ番号（0:Channel_A, 1:Channel_B, 2:Channel_C）</param>
        ///<remarks>
        ///<para>  ※パラメータファイルから取得した値を表示する。</para>
        ///</remarks>
        private void Show_Remote1GraphAxis(int GraphNumber)
        {
            // These bounds are read before the switch, so GraphNumber must be a valid index of
            // both bounds arrays even when it matches no case.
            int tmpStart = PDAT_A2Parameter.Remote1StartDrawPoint[GraphNumber];
            // End is exclusive, so the last drawn sample is End - 1. A range of 100 to 160 labels
            // the X axis from sample 100 to sample 159. An empty range (End equal to Start) leaves
            // tmpEnd one index before tmpStart.
            int tmpEnd = PDAT_A2Parameter.Remote1EndDrawPoint[GraphNumber] - 1;
            string tmpFormat_MaxMin;
            DateTime tmpDatetime;

            switch (GraphNumber)
            {
                case 0:                 // Remote-Channel_0
                    string tmpUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind);
                    // Label text is the prefix in NameLabelRemoteGraphPermittedMax, then the
                    // kind's number format, then " {1}". {0} in the kind format receives
                    // PermittedMax and {1} receives the unit name.
                    tmpFormat_MaxMin = NameLabelRemoteGraphPermittedMax
                                     + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind)
                                     + " {1}";
                    LabelRemote1Graph0PermittedMax.Text =
                            string.Format(tmpFormat_MaxMin,
                                          PDAT_A2Parameter.DispRemote1.Channel0.PermittedMax,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));                                                
                    // Built the same way with the PermittedMin prefix. tmpFormat_MaxMin is rebuilt
                    // rather than reused because the prefix differs.
                    tmpFormat_MaxMin = NameLabelRemoteGraphPermittedMin
                                     + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind)
                                     + " {1}";
                    LabelRemote1Graph0PermittedMin.Text = 
                            string.Format(tmpFormat_MaxMin,
                                          PDAT_A2Parameter.DispRemote1.Channel0.PermittedMin,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
                    // The Y-axis labels append "{1}" to the kind format with no space. DisplayMin
                    // and DisplayMax therefore print with the unit directly after the number,
                    // unlike the permitted-limit labels.
                    LabelRemote1Graph0YMin.Text =
                            string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind)
                                          + "{1}", PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
                    LabelRemote1Graph0YMax.Text =
                            string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind)
                                          + "{1}", PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));

                    // The X-axis ends show month, day, hour and minute of the first and last drawn
                    // samples, unpadded, so hour 9 prints "9". Year and seconds are not shown.
                    tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[tmpStart];
                    LabelRemote1Graph0Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour, tmpDatetime.Minute);
                    tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[tmpEnd];
                    LabelRemote1Graph0XMax.Text = string.Format("{0}月{1}日{2}時{3}分", tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour, tmpDatetime.Minute);
                    break;

                case 1:                 // Remote-Channel_1
                    tmpUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind);
                    // Case 1 repeats case 0 against Channel1's settings and the Graph1 labels.
                    tmpFormat_MaxMin = NameLabelRemoteGraphPermittedMax
                                     + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind)
                                     + " {1}";
                    LabelRemote1Graph1PermittedMax.Text =
                            string.Format(tmpFormat_MaxMin,
                                          PDAT_A2Parameter.DispRemote1.Channel1.PermittedMax,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));                                                
                    tmpFormat_MaxMin = NameLabelRemoteGraphPermittedMin
                                     + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind)
                                     + " {1}";
                    LabelRemote1Graph1PermittedMin.Text =
                            string.Format(tmpFormat_MaxMin,
                                          PDAT_A2Parameter.DispRemote1.Channel1.PermittedMin,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
                    LabelRemote1Graph1YMin.Text =
                            string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind)
                                          + "{1}", PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
                    LabelRemote1Graph1YMax.Text =
                            string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind)
                                          + "{1}", PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));

                    tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[tmpStart];
                    LabelRemote1Graph1Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour, tmpDatetime.Minute);
                    tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[tmpEnd];
                    LabelRemote1Graph1XMax.Text = string.Format("{0}月{1}日{2}時{3}分", tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour, tmpDatetime.Minute);
                    break;

                case 2:                 // Remote-Channel_2
                    tmpUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind);
                    // Case 2 repeats case 0 against Channel2's settings and the Graph2 labels.
                    tmpFormat_MaxMin = NameLabelRemoteGraphPermittedMax
                                     + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind)
                                     + " {1}";
                    LabelRemote1Graph2PermittedMax.Text =
                            string.Format(tmpFormat_MaxMin,
                                          PDAT_A2Parameter.DispRemote1.Channel2.PermittedMax,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind));                                                
                    tmpFormat_MaxMin = NameLabelRemoteGraphPermittedMin
                                     + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind)
                                     + " {1}";
                    LabelRemote1Graph2PermittedMin.Text =
                            string.Format(tmpFormat_MaxMin,
                                          PDAT_A2Parameter.DispRemote1.Channel2.PermittedMin,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind));
                    LabelRemote1Graph2YMin.Text =
                            string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind)
                                          + "{1}", PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind));
                    LabelRemote1Graph2YMax.Text =
                            string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind)
                                          + "{1}", PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax,
                                          PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind));

                    tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[tmpStart];
                    LabelRemote1Graph2Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour, tmpDatetime.Minute);
                    tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[tmpEnd];
                    LabelRemote1Graph2XMax.Text = string.Format("{0}月{1}日{2}時{3}分", tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour, tmpDatetime.Minute);
                    break;

            }

        }

        /// 許容上下限ラインを１チャンネル分描画する
        ///<summary>許容上下限ラインを１チャンネル分描画する</summary>
        ///<param name="DispChannel">モデル機のチャンネル番号</param>
        ///<remarks>
        ///<para>  ※パラメータファイルから取得した値を表示する。</para>
        ///</remarks>
        private void Draw_LimitLineRemote1Channel(System.Drawing.Graphics g, int DispChannel)
        {
            // With a DispChannel outside 0 to 2 no case runs, so tmpLocateY_Max and tmpLocateY_Min
            // keep the value 1 and both lines are drawn at y = 1.
            double tmpMax = 0;
            double tmpMin = 0;
            int tmpLocateY_Max = 1;
            int tmpLocateY_Min = 1;

            switch (DispChannel)
            {
                case 0:
                    // Each limit is taken relative to DisplayMin, because an offset of zero maps
                    // to the baseline row in the formula below.
                    tmpMax = PDAT_A2Parameter.DispRemote1.Channel0.PermittedMax - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin;
                    tmpMin = PDAT_A2Parameter.DispRemote1.Channel0.PermittedMin - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin;
                    // Pixel row = (int)(350 × MagnifYAnalysisWindow) − (int)(offset × S0Y). Screen
                    // Y grows downward, so higher limits sit higher on the graph. With MagnifY
                    // 1.0, DisplayMin 10, PermittedMax 90 and S0Y 2.0, the row is 350 − 160 = 190.
                    // Each term is truncated separately before subtracting.
                    tmpLocateY_Max = (int)(350f * MagnifYAnalysisWindow) - (int)(tmpMax * PDAT_A2Parameter.Remote1DispADCRect.S0Y);
                    tmpLocateY_Min = (int)(350f * MagnifYAnalysisWindow) - (int)(tmpMin * PDAT_A2Parameter.Remote1DispADCRect.S0Y);
                    break;
                case 1:
                    // Same calculation for channel 1, scaled by S1Y.
                    tmpMax = PDAT_A2Parameter.DispRemote1.Channel1.PermittedMax - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin;
                    tmpMin = PDAT_A2Parameter.DispRemote1.Channel1.PermittedMin - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin;
                    tmpLocateY_Max = (int)(350f * MagnifYAnalysisWindow) - (int)(tmpMax * PDAT_A2Parameter.Remote1DispADCRect.S1Y);
                    tmpLocateY_Min = (int)(350f * MagnifYAnalysisWindow) - (int)(tmpMin * PDAT_A2Parameter.Remote1DispADCRect.S1Y);
                    break;
                case 2:
                    // Same calculation for channel 2, scaled by S2Y.
                    tmpMax = PDAT_A2Parameter.DispRemote1.Channel2.PermittedMax - PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin;
                    tmpMin = PDAT_A2Parameter.DispRemote1.Channel2.PermittedMin - PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin;
                    tmpLocateY_Max = (int)(350f * MagnifYAnalysisWindow) - (int)(tmpMax * PDAT_A2Parameter.Remote1DispADCRect.S2Y);
                    tmpLocateY_Min = (int)(350f * MagnifYAnalysisWindow) - (int)(tmpMin * PDAT_A2Parameter.Remote1DispADCRect.S2Y);
                    break;
            }

            Graphics GraphZone = g;
            // The upper limit is drawn in red and the lower limit in orange, both horizontal from
            // x = 0 to 348 × MagnifXAnalysisWindow.
            Pen PenColor = new Pen(System.Drawing.Color.FromName("Red"));
            GraphZone.DrawLine(PenColor, 0, tmpLocateY_Max, 348f * MagnifXAnalysisWindow, tmpLocateY_Max);
            PenColor = new Pen(System.Drawing.Color.FromName("Orange"));
            GraphZone.DrawLine(PenColor, 0, tmpLocateY_Min, 348f * MagnifXAnalysisWindow, tmpLocateY_Min);

        }


        /// グラフの許容上下限ラインを描画する
        ///<summary>グラフの許容上下限ラインを描画する</summary>
        ///<param name="ChannelNumber"> チャネル番号</param>
        ///<remarks>
        ///<para>  ※パラメータファイルから取得した値を表示する。</para>
        ///</remarks>
        private void Show_Remote1LimitLineChannel(bool Clear, int ChannelNumber)
        {
            // Draws only the limit lines onto the chosen channel's graph control, without the data
            // line. A ChannelNumber other than 0, 1 or 2 draws nothing.
            switch (ChannelNumber)
            {
                case 0:
                    // CreateGraphics draws straight onto the control's current surface. The
                    // control does not keep that drawing, so a later repaint of the control can
                    // erase these lines. The Graphics is disposed once the lines are drawn.
                    Graphics GraphZone = GraphRemote1Channel0.CreateGraphics();
                    // With Clear false, the lines go over whatever is already shown, such as an
                    // existing plot.
                    if (Clear == true)
                    {
                        // 下地消去
						GraphZone.Clear(System.Drawing.Color.FromName("LightGray"));
					}
                    Draw_LimitLineRemote1Channel(GraphZone, 0);

                    GraphZone.Dispose();
                    break;

                case 1:
                    GraphZone = GraphRemote1Channel1.CreateGraphics();
                    if (Clear == true)
                    {
                        // 下地消去
                        GraphZone.Clear(System.Drawing.Color.FromName("LightGray"));
                    }
                    Draw_LimitLineRemote1Channel(GraphZone, 1);

                    GraphZone.Dispose();
                    break;

                case 2:
                    GraphZone = GraphRemote1Channel2.CreateGraphics();
                    if (Clear == true)
                    {
						// 下地消去
						GraphZone.Clear(System.Drawing.Color.FromName("LightGray"));
					}
                    Draw_LimitLineRemote1Channel(GraphZone, 2);

                    GraphZone.Dispose();
                    break;
            }
        }


        /// データをグラフにプロットする
        ///<summary>データをグラフにプロットする</summary>
        ///<param name="GraphNumber">グラフ番号（0:Channel_0, 1:Channel_1, 2:Channel_2）</param>
        ///<remarks>
        ///<para>  ※パラメータファイルから取得した値を表示する。</para>
        ///</remarks>
        private void Draw_GraphBoxRemote1Channel(System.Drawing.Graphics g, int GraphNumber)
        {
            // The baseline height comes from GraphRemote1Channel0 for every GraphNumber, including
            // when channel 1 or 2 is plotted. If that control is null, 400 × MagnifYAnalysisWindow
            // is used instead.
            double tmpData = 0;
            int nBoxHeight;
            if(GraphRemote1Channel0 != null)
                 nBoxHeight = GraphRemote1Channel0.Height;
            else nBoxHeight = (int)(400f * MagnifYAnalysisWindow);

            switch (GraphNumber)
            {
                case 0:                 // Remote Channel_0

                    System.Drawing.Pen PenColor = new Pen(System.Drawing.Color.FromName("Black"));
                    // One point is allocated per sample in [Start, End). The array index is i −
                    // Start, so the first drawn sample lands at X = 0.
                    System.Drawing.Point[] DrawData = new System.Drawing.Point[PDAT_A2Parameter.Remote1EndDrawPoint[0] - PDAT_A2Parameter.Remote1StartDrawPoint[0]];
                    double tmpX;
                    double tmpY;
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[0]; i < PDAT_A2Parameter.Remote1EndDrawPoint[0]; i++)
                    {
                        // The sample's height above DisplayMin, matching the offset used for the
                        // limit lines.
                        tmpData = PDAT_A2Parameter.DispRemote1ADCData.Channel0[i].CorrecteddData - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin;
                        // X = (i − Start) × S0X, truncated to int. With S0X 2.5, sample Start + 5
                        // maps to x = 12.
                        tmpX = (double)(i - PDAT_A2Parameter.Remote1StartDrawPoint[0]) * (double)(PDAT_A2Parameter.Remote1DispADCRect.S0X);
                        DrawData[i - PDAT_A2Parameter.Remote1StartDrawPoint[0]].X = (int)tmpX;

                        tmpY = (PDAT_A2Parameter.Remote1DispADCRect.S0Y * tmpData);		// 20161013.

                        // Y = nBoxHeight − (int)tmpY. With height 400, value 30, DisplayMin 10 and
                        // S0Y 3, tmpY is 60 and y is 340. A value below DisplayMin gives a y past
                        // nBoxHeight, below the box.
                        DrawData[i - PDAT_A2Parameter.Remote1StartDrawPoint[0]].Y = nBoxHeight - (int)tmpY;		// 20161013.
                    }

                    // DrawLines joins consecutive points into one black line in sample order.
                    g.DrawLines(PenColor, DrawData);

                    break;

                case 1:                 // Remote Channel_1

                    PenColor = new Pen(System.Drawing.Color.FromName("Black"));
                    // Same plotting as case 0 for channel 1, using the S1X and S1Y scales and
                    // range index 1.
                    DrawData = new System.Drawing.Point[PDAT_A2Parameter.Remote1EndDrawPoint[1] - PDAT_A2Parameter.Remote1StartDrawPoint[1]];
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[1]; i < PDAT_A2Parameter.Remote1EndDrawPoint[1]; i++)
                    {
                        tmpData = PDAT_A2Parameter.DispRemote1ADCData.Channel1[i].CorrecteddData - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin;
                        tmpX = (double)(i - PDAT_A2Parameter.Remote1StartDrawPoint[1]) * (double)(PDAT_A2Parameter.Remote1DispADCRect.S1X);
                        DrawData[i - PDAT_A2Parameter.Remote1StartDrawPoint[1]].X = (int)tmpX;

                        tmpY = (PDAT_A2Parameter.Remote1DispADCRect.S1Y * tmpData);

                        DrawData[i - PDAT_A2Parameter.Remote1StartDrawPoint[1]].Y = nBoxHeight - (int)tmpY;
                    }

                    g.DrawLines(PenColor, DrawData);
                    break;

                case 2:                 // Remote Channel_2

                    PenColor = new Pen(System.Drawing.Color.FromName("Black"));
                    // Same plotting as case 0 for channel 2, using the S2X and S2Y scales and
                    // range index 2.
                    DrawData = new System.Drawing.Point[PDAT_A2Parameter.Remote1EndDrawPoint[2] - PDAT_A2Parameter.Remote1StartDrawPoint[2]];
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[2]; i < PDAT_A2Parameter.Remote1EndDrawPoint[2]; i++)
                    {
                        tmpData = PDAT_A2Parameter.DispRemote1ADCData.Channel2[i].CorrecteddData - PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin;
                        tmpX = (double)(i - PDAT_A2Parameter.Remote1StartDrawPoint[2]) * (double)(PDAT_A2Parameter.Remote1DispADCRect.S2X);
                        DrawData[i - PDAT_A2Parameter.Remote1StartDrawPoint[2]].X = (int)tmpX;

                        tmpY = (PDAT_A2Parameter.Remote1DispADCRect.S2Y * tmpData);

                        DrawData[i - PDAT_A2Parameter.Remote1StartDrawPoint[2]].Y = nBoxHeight - (int)tmpY;
                    }

                    g.DrawLines(PenColor, DrawData);
                    break;
            }
        }


        /// グラフをプロットし直す
        ///<summary>グラフをプロットし直す</summary>
        ///<param name="ChannelNumber">グラフ番号（0:Channel_0, 1:Channel_1, 2:Channel_2）</param>
        ///<remarks>
        ///<para>ADCデータ内のデータを元に、拡大率を考慮してグラフをプロットをし直す。</para>
        ///</remarks>
        private void GraphBoxRemote1Channel(int ChannelNumber)
        {
            System.Drawing.Graphics GraphZone;
            // Full redraw of one channel's graph. An inactive channel keeps its previous graph and
            // labels, and a ChannelNumber other than 0, 1 or 2 changes nothing.
            switch (ChannelNumber)
            {
                case 0:
                    if (PDAT_A2Parameter.DispRemote1.Channel0.Active == true)
                    {
                        // The axis labels are refreshed first, from the same range bounds the plot
                        // uses.
                        Show_Remote1GraphAxis(0);
                        // The same Graphics serves the clear, the limit lines and the plot, and is
                        // disposed once all three are done.
                        GraphZone = GraphRemote1Channel0.CreateGraphics();

						// 下地消去
						GraphZone.Clear(System.Drawing.Color.FromName("LightGray"));
						// Clearing first removes the previous plot. Drawing the limit lines before
						// the data places the data line on top of them where they cross.
						Draw_LimitLineRemote1Channel(GraphZone, 0);

                        Draw_GraphBoxRemote1Channel(GraphZone, 0);

                        GraphZone.Dispose();
                    }
                    break;
                case 1:
                    if (PDAT_A2Parameter.DispRemote1.Channel1.Active == true)
                    {
                        // Same sequence as case 0 for channel 1 and its graph control.
                        Show_Remote1GraphAxis(1);
                        GraphZone = GraphRemote1Channel1.CreateGraphics();

						// 下地消去
                        GraphZone.Clear(System.Drawing.Color.FromName("LightGray"));
                        Draw_LimitLineRemote1Channel(GraphZone, 1);

                        Draw_GraphBoxRemote1Channel(GraphZone, 1);
                        GraphZone.Dispose();
                    }
                    break;
                case 2:
                    if (PDAT_A2Parameter.DispRemote1.Channel2.Active == true)
                    {
                        // Same sequence as case 0 for channel 2 and its graph control.
                        Show_Remote1GraphAxis(2);
                        GraphZone = GraphRemote1Channel2.CreateGraphics();

                        // 下地消去
                        GraphZone.Clear(System.Drawing.Color.FromName("LightGray"));
                        Draw_LimitLineRemote1Channel(GraphZone, 2);

                        Draw_GraphBoxRemote1Channel(GraphZone, 2);
                        GraphZone.Dispose();
                    }
                    break;
            }

        }

        #endregion


        #region 異常データ一覧表示関連Subプロシージャ
        /// 異常データ一覧表示データ作成
        ///<summary>異常データ一覧表示データ作成</summary>
        ///<param name="ChannelNumber">対象チャンネル</param>
        ///<returns>(返り値) 表示データ</returns>
        ///<remarks>
        ///<para>チャンネル-Aと同じ刻みで値が取得できる表示データを返す</para>
        ///</remarks>
        private string DispRemote1AbnormalDataString(int ChannelNumber)
        {
            // Same line layout as DispRemote1DataString, but only samples with a nonzero ADCStatus
            // are listed. Returns an empty string when no sample in the range qualifies.
            string DispData = "";
            DateTime tmpDatetime = new DateTime();
            String DateFormat = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";

            switch (ChannelNumber)
            {
                case 0:                 // Remote1-Ch1
                    string DispADCFormat =
                            PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind)
                            + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind);

                    // -- データ表示 --
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[0]; i < PDAT_A2Parameter.Remote1EndDrawPoint[0]; i++)
                    {
                        // ADCStatus is a single array indexed by sample, not one per channel, so
                        // the same samples are selected whichever channel is listed.
                        if (PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[i] != 0)
                        {
                            tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[i];

                            DispData = DispData + string.Format(
                                     DateFormat, tmpDatetime.Year, tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour,
                                     tmpDatetime.Minute, tmpDatetime.Second);
                            // The value and status text are built exactly as in the full list, so
                            // a line here matches the full list's line for the same sample.
                            DispData = DispData + string.Format(DispADCFormat, PDAT_A2Parameter.DispRemote1ADCData.Channel0[i].CorrecteddData);
                            DispData = DispData + String_Remote1ErrorStatus(i, ChannelNumber) + "\n";
                        }
                    }

                    break;

                case 1:                 // Remote1-Ch2
                    DispADCFormat =
                            PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind)
                            + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind);

                    // -- データ表示 --
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[1]; i < PDAT_A2Parameter.Remote1EndDrawPoint[1]; i++)
                    {
                        // Same selection as case 0, for channel 1's range.
                        if (PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[i] != 0)
                        {
                            tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[i];

                            DispData = DispData + string.Format(
                                     DateFormat, tmpDatetime.Year, tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour,
                                     tmpDatetime.Minute, tmpDatetime.Second);
                            DispData = DispData + string.Format(DispADCFormat, PDAT_A2Parameter.DispRemote1ADCData.Channel1[i].CorrecteddData);
                            DispData = DispData + String_Remote1ErrorStatus(i, ChannelNumber) + "\n";
                        }
                    }

                    break;

                case 2:                 // Remote1-Ch3
                    DispADCFormat =
                            PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind)
                            + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind);

                    // -- データ表示 --
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[2]; i < PDAT_A2Parameter.Remote1EndDrawPoint[2]; i++)
                    {
                        // Same selection as case 0, for channel 2's range.
                        if (PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[i] != 0)
                        {
                            tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[i];

                            DispData = DispData + string.Format(
                                     DateFormat, tmpDatetime.Year, tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour,
                                     tmpDatetime.Minute, tmpDatetime.Second);
                            DispData = DispData + string.Format(DispADCFormat, PDAT_A2Parameter.DispRemote1ADCData.Channel2[i].CorrecteddData);
                            DispData = DispData + String_Remote1ErrorStatus(i, ChannelNumber) + "\n";
                        }
                    }

                    break;
            }

            return DispData;
        }

        #endregion

        #region 正常データ一覧表示関連Subプロシージャ
        /// 正常データ一覧表示データ作成
        ///<summary>正常データ一覧表示データ作成</summary>
        ///<param name="ChannelNumber">対象チャンネル</param>
        ///<returns>(返り値) 表示データ</returns>
        ///<remarks>
        ///<para>チャンネル-Aと同じ刻みで値が取得できる表示データを返す</para>
        ///</remarks>
        private string DispRemote1NormalDataString(int ChannelNumber)
        {
            // Lists only samples with ADCStatus equal to 0, the complement of
            // DispRemote1AbnormalDataString. Each sample in the range appears in exactly one of
            // the two lists, and both keep the full list's order.
            string DispData = "";
            DateTime tmpDatetime = new DateTime();
            String DateFormat = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";

            switch (ChannelNumber)
            {
                case 0:                 // Remote1-Ch1
                    string DispADCFormat =
                            PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind)
                            + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind);

                    // -- データ表示 --
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[0]; i < PDAT_A2Parameter.Remote1EndDrawPoint[0]; i++)
                    {
                        // Same shared per-sample ADCStatus test as the abnormal list, with the
                        // condition reversed.
                        if (PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[i] == 0)
                        {
                            tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[i];

                            DispData = DispData + string.Format(
                                     DateFormat, tmpDatetime.Year, tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour,
                                     tmpDatetime.Minute, tmpDatetime.Second);
                            DispData = DispData + string.Format(DispADCFormat, PDAT_A2Parameter.DispRemote1ADCData.Channel0[i].CorrecteddData);
                            DispData = DispData + String_Remote1ErrorStatus(i, ChannelNumber) + "\n";
                        }
                    }

                    break;

                case 1:                 // Remote1-Ch2
                    DispADCFormat =
                            PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind)
                            + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind);

                    // -- データ表示 --
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[1]; i < PDAT_A2Parameter.Remote1EndDrawPoint[1]; i++)
                    {
                        // Same selection as case 0, for channel 1's range.
                        if (PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[i] == 0)
                        {
                            tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[i];

                            DispData = DispData + string.Format(
                                     DateFormat, tmpDatetime.Year, tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour,
                                     tmpDatetime.Minute, tmpDatetime.Second);
                            DispData = DispData + string.Format(DispADCFormat, PDAT_A2Parameter.DispRemote1ADCData.Channel1[i].CorrecteddData);
                            DispData = DispData + String_Remote1ErrorStatus(i, ChannelNumber) + "\n";

                        }
                    }

                    break;

                case 2:                 // Remote1-Ch3
                    DispADCFormat =
                            PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind)
                            + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind);

                    // -- データ表示 --
                    for (int i = PDAT_A2Parameter.Remote1StartDrawPoint[2]; i < PDAT_A2Parameter.Remote1EndDrawPoint[2]; i++)
                    {
                        // Same selection as case 0, for channel 2's range.
                        if (PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[i] == 0)
                        {
                            tmpDatetime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[i];

                            DispData = DispData + string.Format(
                                     DateFormat, tmpDatetime.Year, tmpDatetime.Month, tmpDatetime.Day, tmpDatetime.Hour,
                                     tmpDatetime.Minute, tmpDatetime.Second);
                            DispData = DispData + string.Format(DispADCFormat, PDAT_A2Parameter.DispRemote1ADCData.Channel2[i].CorrecteddData);
                            DispData = DispData + String_Remote1ErrorStatus(i, ChannelNumber) + "\n";

                        }
                    }

                    break;
            }

            return DispData;
        }
        #endregion

        #region ADCデータ一覧表示ボタンの有効無効制御
        /// ADCデータ一覧表示ボタンの有効無効制御
        ///<summary>ADCデータ一覧表示ボタンの有効無効を制御する</summary>
        ///<param name="ChannelNumber">対象チャンネル</param>
        ///<returns>(返り値) なし</returns>
        ///<remarks>
        ///<para>引数で指定したチャンネルのボタンの有効無効を制御する。</para>
        ///</remarks>
        private void Valid_Remote1DataDispButtons(int ChannelNumber, bool Enable)
        {
            // Enables or disables one channel's all-data, abnormal-list and normal-list buttons
            // together, so they always share one state. A ChannelNumber other than 0, 1 or 2
            // leaves every button unchanged.
            switch (ChannelNumber)
            {
                case 0:                 // Remote1-Ch1
                    ButtonRemote1Graph0AllData.Enabled = Enable;
                    ButtonRemote1Graph0AbnormalList.Enabled = Enable;
                    ButtonRemote1Graph0NormalList.Enabled = Enable;
                    break;

                case 1:                 // Remote1-Ch2
                    ButtonRemote1Graph1AllData.Enabled = Enable;
                    ButtonRemote1Graph1AbnormalList.Enabled = Enable;
                    ButtonRemote1Graph1NormalList.Enabled = Enable;
                    break;

                case 2:                 // Remote1-Ch3
                    ButtonRemote1Graph2AllData.Enabled = Enable;
                    ButtonRemote1Graph2AbnormalList.Enabled = Enable;
                    ButtonRemote1Graph2NormalList.Enabled = Enable;
                    break;
            }
        }
        #endregion
    }
}
