/*
 * Draws, labels and lists the samples of the three measurement channels of remote unit 0 on the
 * analysis form. The scale factors in the shared PDAT_A2Parameter.Remote0DispADCRect are computed
 * by Calcul_Remote0DispADCRect or the Calcul_Remote0MagniRect overloads. The drawing code then
 * reads those scales: GraphBoxRemote0Channel fills the axis labels, clears the panel, draws the
 * red and orange limit lines and finally the black data polyline. Every per-sample routine walks
 * the window from Remote0StartDrawPoint[n] up to Remote0EndDrawPoint[n] over DispRemote0ADCData.
 * The abnormal and normal list builders split that window by whether ADCStatus is non-zero or
 * zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace DorleMex
{
	public partial class PDAT_Model2_Analysis : Form
	{
        // リモートユニット０の縦軸を表示
        private void Show_Remote0GraphAxis(int GraphNumber)
        {
            // The samples shown on graph n form a half-open range, from Remote0StartDrawPoint[n]
            // up to but not including Remote0EndDrawPoint[n]. Subtracting 1 gives the index of the
            // last sample actually plotted, so the right-hand time label matches the end of the
            // data line. Example: start 10 and end 110 give time labels taken from samples 10 and
            // 109.
            int BeginDrawPoint = PDAT_A2Parameter.Remote0StartDrawPoint[GraphNumber];
            int EndDrawPoint = PDAT_A2Parameter.Remote0EndDrawPoint[GraphNumber]-1;

            string Str;
            DateTime StrTime;

            int AxisNumber = GraphNumber;

            // The graph number 0 to 2 selects which channel's settings are read and which group of
            // labels is filled. Any other number matches no case and leaves every label unchanged.
            switch(AxisNumber)
            {
                case 0:
                    PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
                    /* リモートグラフ０表示のチャンネルの上限値 */
                    Str = NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + " {1}";
                    // Str is used as a composite format string. The label prefix goes in as
                    // literal text, the text returned by EnumFormat_ChannelKind decides how
                    // argument 0 (the permitted maximum) appears, and the trailing {1} takes the
                    // unit name after a space.
                    LabelRemote0Graph0PermittedMax.Text = string.Format(
                        Str,
                        PDAT_A2Parameter.DispRemote0.Channel0.PermittedMax,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));

                    /* リモートグラフ０表示のチャンネルの下限値 */
                    Str = NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + " {1}";
                    // Built the same way as the maximum label, with the minimum prefix and the
                    // permitted minimum as argument 0. The two Y-axis labels that follow use the
                    // same kind format with DisplayMin and DisplayMax, but put the unit straight
                    // after the value with no space.
                    LabelRemote0Graph0PermittedMin.Text = string.Format(
                        Str,
                        PDAT_A2Parameter.DispRemote0.Channel0.PermittedMin,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));

                    // Y軸最小値
                    LabelRemote0Graph0YMin.Text = string.Format(
                        PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + "{1}",
                        PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));

                    // Y軸最大値
                    LabelRemote0Graph0YMax.Text = string.Format(
                        PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + "{1}",
                        PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));

                    // X軸最小値
                    StrTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[BeginDrawPoint];
                    // Time labels show month, day, hour and minute with no year and no zero
                    // padding. For example, a sample taken at 9:07 on the 5th of March reads
                    // 3月5日9時7分. The label is read from MeasuredTime at the first sample of the
                    // window.
                    LabelRemote0Graph0Xmin.Text = string.Format(
                        "{0}月{1}日{2}時{3}分",
                        StrTime.Month,
                        StrTime.Day,
                        StrTime.Hour,
                        StrTime.Minute); 

                    // X軸最大値
                    StrTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndDrawPoint];
                    // EndDrawPoint has already been reduced by one, so this is the time of the
                    // last sample the data line reaches.
                    LabelRemote0Graph0XMax.Text = string.Format(
                        "{0}月{1}日{2}時{3}分",
                        StrTime.Month,
                        StrTime.Day,
                        StrTime.Hour,
                        StrTime.Minute); 
                    break;

                // Same steps as case 0, reading Channel1 settings and writing the Graph1 labels.
                // The time labels come from the same shared MeasuredTime array but use graph 1's
                // own window.
                case 1:
                    PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind);
                    /* リモートグラフ１表示のチャンネルの上限値 */
                    Str = NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + " {1}";
                    LabelRemote0Graph1PermittedMax.Text = string.Format(
                        Str,
                        PDAT_A2Parameter.DispRemote0.Channel1.PermittedMax,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));

                    /* リモートグラフ１表示のチャンネルの下限値 */
                    Str = NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + " {1}";
                    LabelRemote0Graph1PermittedMin.Text = string.Format(
                        Str,
                        PDAT_A2Parameter.DispRemote0.Channel1.PermittedMin,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));

                    // Y軸最小値
                    LabelRemote0Graph1YMin.Text = string.Format(
                        PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + "{1}",
                        PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));

                    // Y軸最大値
                    LabelRemote0Graph1YMax.Text = string.Format(
                        PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + "{1}",
                        PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));

                    // X軸最小値
                    StrTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[BeginDrawPoint];
                    LabelRemote0Graph1Xmin.Text = string.Format(
                        "{0}月{1}日{2}時{3}分",
                        StrTime.Month,
                        StrTime.Day,
                        StrTime.Hour,
                        StrTime.Minute); 

                    // X軸最大値
                    StrTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndDrawPoint];
                    LabelRemote0Graph1XMax.Text = string.Format(
                        "{0}月{1}日{2}時{3}分",
                        StrTime.Month,
                        StrTime.Day,
                        StrTime.Hour,
                        StrTime.Minute); 
                    break;

                // Same steps as case 0, reading Channel2 settings and writing the Graph2 labels
                // over graph 2's window.
                case 2:
                    PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
                    /* リモートグラフ２表示のチャンネルの上限値 */
                    Str = NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + " {1}";
                    LabelRemote0Graph2PermittedMax.Text = string.Format(
                        Str,
                        PDAT_A2Parameter.DispRemote0.Channel2.PermittedMax,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));

                    /* リモートグラフ２表示のチャンネルの下限値 */
                    Str = NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + " {1}";
                    LabelRemote0Graph2PermittedMin.Text = string.Format(
                        Str,
                        PDAT_A2Parameter.DispRemote0.Channel2.PermittedMin,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));

                    // Y軸最小値
                    LabelRemote0Graph2YMin.Text = string.Format(
                        PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + "{1}",
                        PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));

                    // Y軸最大値
                    LabelRemote0Graph2YMax.Text = string.Format(
                        PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + "{1}",
                        PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax,
                        PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));

                    // X軸最小値
                    StrTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[BeginDrawPoint];
                    LabelRemote0Graph2Xmin.Text = string.Format(
                        "{0}月{1}日{2}時{3}分",
                        StrTime.Month,
                        StrTime.Day,
                        StrTime.Hour,
                        StrTime.Minute); 

                    // X軸最大値
                    StrTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[EndDrawPoint];
                    LabelRemote0Graph2XMax.Text = string.Format(
                        "{0}月{1}日{2}時{3}分",
                        StrTime.Month,
                        StrTime.Day,
                        StrTime.Hour,
                        StrTime.Minute); 
                    break;
            }
        }

        /* リモート０リミット線 */
        private void Draw_LimitLineRemote0Channel(Graphics g, int DispChannel)
        {
            Pen myPen;

            // Each limit becomes a pixel row: its distance above DisplayMin is scaled by the
            // channel's SnY and subtracted from the base row 350·MagnifY, so higher values sit
            // higher on screen. Example with MagnifY 1, DisplayMin 0 and DisplayMax 100 (SnY 3.5):
            // a permitted maximum of 80 lands on row 350 − 280 = 70, and a minimum of 20 on row
            // 280.
            double Position0 = 0;
            double Position1 = 0;
            // These defaults of 1 survive when DispChannel is not 0 to 2, so both lines are then
            // drawn along row 1 at the top.
            int Max0 = 1;
            int Min1 = 1;

            switch (DispChannel)
            {
                case 0: // 計測チャンネル０
                    Position0 = PDAT_A2Parameter.DispRemote0.Channel0.PermittedMax - PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin;
                    Position1 = PDAT_A2Parameter.DispRemote0.Channel0.PermittedMin - PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin;

                    // The base row and the scaled offset are each truncated to int before
                    // subtracting, so fractional pixels are dropped toward zero.
                    Max0 = (int)(350 * MagnifYAnalysisWindow) - (int)(Position0 * PDAT_A2Parameter.Remote0DispADCRect.S0Y);
                    Min1 = (int)(350 * MagnifYAnalysisWindow) - (int)(Position1 * PDAT_A2Parameter.Remote0DispADCRect.S0Y);
                    break;
                case 1: // 計測チャンネル１
                    Position0 = PDAT_A2Parameter.DispRemote0.Channel1.PermittedMax - PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin;
                    Position1 = PDAT_A2Parameter.DispRemote0.Channel1.PermittedMin - PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin;

                    // Channel 1 uses its own vertical scale S1Y, while the base row 350·MagnifY is
                    // the same for every channel.
                    Max0 = (int)(350 * MagnifYAnalysisWindow) - (int)(Position0 * PDAT_A2Parameter.Remote0DispADCRect.S1Y);
                    Min1 = (int)(350 * MagnifYAnalysisWindow) - (int)(Position1 * PDAT_A2Parameter.Remote0DispADCRect.S1Y);
                    break;
                case 2: // 計測チャンネル２
                    Position0 = PDAT_A2Parameter.DispRemote0.Channel2.PermittedMax - PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin;
                    Position1 = PDAT_A2Parameter.DispRemote0.Channel2.PermittedMin - PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin;

                    Max0 = (int)(350 * MagnifYAnalysisWindow) - (int)(Position0 * PDAT_A2Parameter.Remote0DispADCRect.S2Y);
                    Min1 = (int)(350 * MagnifYAnalysisWindow) - (int)(Position1 * PDAT_A2Parameter.Remote0DispADCRect.S2Y);
                    break;
            }

            // The permitted maximum is drawn in red and the minimum in orange. Both run from x 0
            // to 348·MagnifX, the same width the X scales divide the samples over.
            myPen = new Pen(
                Color.FromName("Red"));
            g.DrawLine(myPen,
                0, Max0,
                (348 * MagnifXAnalysisWindow), Max0);

            myPen = new Pen(
                Color.FromName("Orange"));
            g.DrawLine(myPen,
                0, Min1,
                (348 * MagnifXAnalysisWindow), Min1);
        }

        /* リモート０リミット線表示 */
        private void Show_Remote0LimitLineChannel(
            bool Clear,
            int ChannelNumber
            )
        {
            // Draws only the limit lines onto one channel's panel through a temporary Graphics.
            // With Clear set, the panel is first filled with LightGray, which wipes any data line;
            // otherwise the lines are painted over what is already shown. Drawing made this way is
            // not kept by the control, so a later repaint of the panel can remove it.
            Graphics g;
            // A channel number outside 0 to 2 creates no Graphics and draws nothing.
            switch (ChannelNumber)
            {
                case 0:
                    g = this.GraphRemote0Channel0.CreateGraphics();
                    if (Clear == true)
                    {
                        g.Clear(Color.FromName("LightGray"));
                    }
                    Draw_LimitLineRemote0Channel(g, 0);
                    // Releases the Graphics obtained from CreateGraphics above; the panel itself
                    // is unaffected.
                    g.Dispose();
                    break;
                case 1:
                    g = this.GraphRemote0Channel1.CreateGraphics();
                    if (Clear == true)
                    {
                        g.Clear(Color.FromName("LightGray"));
                    }
                    Draw_LimitLineRemote0Channel(g, 1);
                    g.Dispose();
                    break;
                case 2:
                    g = this.GraphRemote0Channel2.CreateGraphics();
                    if (Clear == true)
                    {
                        g.Clear(Color.FromName("LightGray"));
                    }
                    Draw_LimitLineRemote0Channel(g, 2);
                    g.Dispose();
                    break;
            }
        }

        /* リモート０データ表示 */
        private void Draw_GraphBoxRemote0Channel(Graphics g, int GraphNumber)
        {
            // Kounyu holds each coordinate as a double before it is truncated to whole pixels.
            double Kounyu;

            int DrawTime0 = 1;
            // The bottom row of the plot comes from the height of the channel-0 panel, whichever
            // channel is being drawn. When that panel is null, 400·MagnifY is used instead. Data
            // values are measured upward from this row.
            if (GraphRemote0Channel0 != null)
            {
                DrawTime0 = GraphRemote0Channel0.Height;
            }
            else
            {
                DrawTime0 = (int)(400 * MagnifYAnalysisWindow);
            }

            Pen myPen;
            Point[] p;

            int ADCNumber;
            int AxisNumber = GraphNumber;

            switch (AxisNumber)
            {
                case 0:
                    /* 計測チャンネル0のデータ表示 */
                    myPen = new Pen(
                        Color.FromName("Black"));

                    // Holds one point per sample in the half-open window, so its length is End −
                    // Start and element 0 belongs to sample Start. A negative length throws
                    // OverflowException.
                    p = new Point[PDAT_A2Parameter.Remote0EndDrawPoint[0] - PDAT_A2Parameter.Remote0StartDrawPoint[0]];

                    // Trace with Start 10, S0X 2, S0Y 3.5, DisplayMin 0 and a 350-pixel baseline:
                    // sample 12 with corrected value 40 becomes x = (12 − 10)·2 = 4 and y = 350 −
                    // 140 = 210.
                    for (ADCNumber = PDAT_A2Parameter.Remote0StartDrawPoint[0]; ADCNumber < PDAT_A2Parameter.Remote0EndDrawPoint[0]; ADCNumber++)
                    {
                        // X
                        Kounyu = (double)(ADCNumber - PDAT_A2Parameter.Remote0StartDrawPoint[0]) * PDAT_A2Parameter.Remote0DispADCRect.S0X;
                        p[ADCNumber - PDAT_A2Parameter.Remote0StartDrawPoint[0]].X = (int)Kounyu;
                        // Y
                        Kounyu = PDAT_A2Parameter.Remote0DispADCRect.S0Y * (PDAT_A2Parameter.DispRemote0ADCData.Channel0[ADCNumber].CorrecteddData - PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin);
                        p[ADCNumber - PDAT_A2Parameter.Remote0StartDrawPoint[0]].Y = DrawTime0 - (int)Kounyu;
                    }
                    // The points are joined in sample order as one black polyline, drawn on top of
                    // whatever is already on g.
                    g.DrawLines(myPen, p);
                    break;
                case 1:
                    /* 計測チャンネル1のデータ表示 */
                    myPen = new Pen(
                        Color.FromName("Black"));

                    // Channel 1 walks its own window, reads Channel1 data and uses the S1X and S1Y
                    // scales. The baseline is still the one taken from the channel-0 panel above.
                    p = new Point[PDAT_A2Parameter.Remote0EndDrawPoint[1] - PDAT_A2Parameter.Remote0StartDrawPoint[1]];

                    for (ADCNumber = PDAT_A2Parameter.Remote0StartDrawPoint[1]; ADCNumber < PDAT_A2Parameter.Remote0EndDrawPoint[1]; ADCNumber++)
                    {
                        // X
                        Kounyu = (double)(ADCNumber - PDAT_A2Parameter.Remote0StartDrawPoint[1]) * PDAT_A2Parameter.Remote0DispADCRect.S1X;
                        p[ADCNumber - PDAT_A2Parameter.Remote0StartDrawPoint[1]].X = (int)Kounyu;
                        // Y
                        Kounyu = PDAT_A2Parameter.Remote0DispADCRect.S1Y * (PDAT_A2Parameter.DispRemote0ADCData.Channel1[ADCNumber].CorrecteddData - PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin);
                        p[ADCNumber - PDAT_A2Parameter.Remote0StartDrawPoint[1]].Y = DrawTime0 - (int)Kounyu;
                    }
                    g.DrawLines(myPen, p);
                    break;
                case 2:
                    /* 計測チャンネル2のデータ表示 */
                    myPen = new Pen(
                        Color.FromName("Black"));

                    // Channel 2 walks its own window, reads Channel2 data and uses S2X and S2Y,
                    // with the same shared baseline.
                    p = new Point[PDAT_A2Parameter.Remote0EndDrawPoint[2] - PDAT_A2Parameter.Remote0StartDrawPoint[2]];

                    for (ADCNumber = PDAT_A2Parameter.Remote0StartDrawPoint[2]; ADCNumber < PDAT_A2Parameter.Remote0EndDrawPoint[2]; ADCNumber++)
                    {
                        // X
                        Kounyu = (double)(ADCNumber - PDAT_A2Parameter.Remote0StartDrawPoint[2]) * PDAT_A2Parameter.Remote0DispADCRect.S2X;
                        p[ADCNumber - PDAT_A2Parameter.Remote0StartDrawPoint[2]].X = (int)Kounyu;

                        // Y
                        Kounyu = PDAT_A2Parameter.Remote0DispADCRect.S2Y * (PDAT_A2Parameter.DispRemote0ADCData.Channel2[ADCNumber].CorrecteddData - PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin);
                        p[ADCNumber - PDAT_A2Parameter.Remote0StartDrawPoint[2]].Y = DrawTime0 - (int)Kounyu;
                    }

                    g.DrawLines(myPen, p);
                    break;
            }
        }

        /// <summary>
        /// Fully redraws one channel graph, but only while that channel is Active. The axis labels
        /// are set first, then the panel is cleared to LightGray, the limit lines are drawn, and
        /// the data polyline goes on last so it overlays them. An inactive channel, or a number
        /// outside 0 to 2, leaves both the panel and the labels as they were. The scales in
        /// Remote0DispADCRect must already hold values for this channel.
        /// </summary>
        private void GraphBoxRemote0Channel(int ChannelNumber)
        {
            Graphics g;
            switch (ChannelNumber)
            {
                case 0:
                    if (PDAT_A2Parameter.DispRemote0.Channel0.Active == true)
                    {
                        this.Show_Remote0GraphAxis(0);               // 横軸表示
                        g = GraphRemote0Channel0.CreateGraphics();   //色を反転(次の行だけだと反対色になる)
                        g.Clear(Color.FromName("LightGray"));
                        Draw_LimitLineRemote0Channel(g, 0); //リミット線
                        Draw_GraphBoxRemote0Channel(g, 0);   //最新１画面のグラフ表示
                        // 利用終了
                        g.Dispose();
                    }
                    break;
                case 1:
                    if (PDAT_A2Parameter.DispRemote0.Channel1.Active == true)
                    {
                        this.Show_Remote0GraphAxis(1);               // 横軸表示

                        g = GraphRemote0Channel1.CreateGraphics();   //色を反転(次の行だけだと反対色になる)
                        g.Clear(Color.FromName("LightGray"));
                        Draw_LimitLineRemote0Channel(g, 1);          //リミット線
                        Draw_GraphBoxRemote0Channel(g, 1);           //最新１画面のグラフ表示
                        // 利用終了
                        g.Dispose();
                    }
                    break;
                case 2:
                    if (PDAT_A2Parameter.DispRemote0.Channel2.Active == true)
                    {
                        this.Show_Remote0GraphAxis(2);               // 横軸表示

                        g = GraphRemote0Channel2.CreateGraphics();   //色を反転(次の行だけだと反対色になる)
                        g.Clear(Color.FromName("LightGray"));
                        Draw_LimitLineRemote0Channel(g, 2);          //リミット線
                        Draw_GraphBoxRemote0Channel(g, 2);           //最新１画面のグラフ表示
                        // 利用終了
                        g.Dispose();
                    }
                    break;
            }
        }

        // リモートユニット０異常データリスト文字列
        private string DispRemote0AbnormalDataString(int ChannelNumber)
        {
            // Returns one line for each sample in channel n's window whose ADCStatus is non-zero.
            // The result is empty when no sample qualifies or when n is outside 0 to 2. Each line
            // has the timestamp and a full-width space, the corrected value formatted by
            // DataUnitStr, and the text from String_Remote0ErrorStatus, ending with \n.
            string Str = "";
            DateTime MeasuredTime = new DateTime();
            // The year is padded to four digits and every other field to two, so all timestamps in
            // the list have the same width.
            string UnitStr = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";
            string DataUnitStr;
            int PointNumber;
            switch (ChannelNumber)
            {
                case 0:
                    // DataUnitStr is the channel's kind format followed by a space and the unit
                    // name. It serves as the format string with the corrected value as argument 0,
                    // and the unit name comes through as plain text.
                    DataUnitStr = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
                    for (PointNumber = PDAT_A2Parameter.Remote0StartDrawPoint[0]; PointNumber < PDAT_A2Parameter.Remote0EndDrawPoint[0]; PointNumber++)
                    {
                        // ADCStatus is indexed by sample only, so one status value decides whether
                        // a sample is listed for any of the three channels.
                        if (PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[PointNumber] != 0)
                        {
                            MeasuredTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PointNumber];
                            Str += string.Format(
                                        UnitStr,
                                        MeasuredTime.Year,
                                        MeasuredTime.Month,
                                        MeasuredTime.Day,
                                        MeasuredTime.Hour,
                                        MeasuredTime.Minute,
                                        MeasuredTime.Second);

                            Str += string.Format(
                                    DataUnitStr,
                                    PDAT_A2Parameter.DispRemote0ADCData.Channel0[PointNumber].CorrecteddData);

                            // The status text is produced for this sample index with channel
                            // number 0, and each entry is closed with a newline.
                            Str = Str + String_Remote0ErrorStatus(PointNumber, 0) + "\n";
                        }
                    }
                    break;

                case 1:
                    // Channel 1 builds its lines the same way from Channel1's kind, unit and data,
                    // over graph 1's window.
                    DataUnitStr = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind);

                    for (PointNumber = PDAT_A2Parameter.Remote0StartDrawPoint[1]; PointNumber < PDAT_A2Parameter.Remote0EndDrawPoint[1]; PointNumber++)
                    {
                        if (PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[PointNumber] != 0)
                        {
                            MeasuredTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PointNumber];
                            Str += string.Format(
                                        UnitStr,
                                        MeasuredTime.Year,
                                        MeasuredTime.Month,
                                        MeasuredTime.Day,
                                        MeasuredTime.Hour,
                                        MeasuredTime.Minute,
                                        MeasuredTime.Second);

                            Str += string.Format(
                                    DataUnitStr,
                                    PDAT_A2Parameter.DispRemote0ADCData.Channel1[PointNumber].CorrecteddData);

                            Str = Str + String_Remote0ErrorStatus(PointNumber, 1) + "\n";
                        }
                    }
                    break;

                case 2:
                    // Channel 2 builds its lines the same way from Channel2's kind, unit and data,
                    // over graph 2's window.
                    DataUnitStr = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind);

                    for (PointNumber = PDAT_A2Parameter.Remote0StartDrawPoint[2]; PointNumber < PDAT_A2Parameter.Remote0EndDrawPoint[2]; PointNumber++)
                    {
                        if (PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[PointNumber] != 0)
                        {
                            MeasuredTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PointNumber];
                            Str += string.Format(
                                        UnitStr,
                                        MeasuredTime.Year,
                                        MeasuredTime.Month,
                                        MeasuredTime.Day,
                                        MeasuredTime.Hour,
                                        MeasuredTime.Minute,
                                        MeasuredTime.Second);

                            Str += string.Format(
                                    DataUnitStr,
                                    PDAT_A2Parameter.DispRemote0ADCData.Channel2[PointNumber].CorrecteddData);

                            Str = Str + String_Remote0ErrorStatus(PointNumber, 2) + "\n";
                        }
                    }
                    break;
            }
            return Str;
        }

        // リモートユニット０正常データリスト文字列
        private string DispRemote0NormalDataString(int ChannelNumber)
        {
            // Mirrors the abnormal list, using the same line layout and status text, but takes
            // only samples whose ADCStatus is exactly 0. Run over the same window, the two lists
            // together cover every sample exactly once.
            string Str = "";
            DateTime MeasuredTime = new DateTime();
            string UnitStr = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";
            string DataUnitStr;
            int PointNumber;
            switch (ChannelNumber)
            {
                case 0:
                    DataUnitStr = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind);

                    for (PointNumber = PDAT_A2Parameter.Remote0StartDrawPoint[0]; PointNumber < PDAT_A2Parameter.Remote0EndDrawPoint[0]; PointNumber++)
                    {
                        if (PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[PointNumber] == 0)
                        {
                            MeasuredTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PointNumber];
                            Str += string.Format(
                                        UnitStr,
                                        MeasuredTime.Year,
                                        MeasuredTime.Month,
                                        MeasuredTime.Day,
                                        MeasuredTime.Hour,
                                        MeasuredTime.Minute,
                                        MeasuredTime.Second);

                            Str += string.Format(
                                    DataUnitStr,
                                    PDAT_A2Parameter.DispRemote0ADCData.Channel0[PointNumber].CorrecteddData);

                            Str = Str + String_Remote0ErrorStatus(PointNumber, 0) + "\n";
                        }
                    }
                    break;

                case 1:
                    DataUnitStr = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind);

                    for (PointNumber = PDAT_A2Parameter.Remote0StartDrawPoint[1]; PointNumber < PDAT_A2Parameter.Remote0EndDrawPoint[1]; PointNumber++)
                    {
                        if (PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[PointNumber] == 0)
                        {
                            MeasuredTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PointNumber];
                            Str += string.Format(
                                        UnitStr,
                                        MeasuredTime.Year,
                                        MeasuredTime.Month,
                                        MeasuredTime.Day,
                                        MeasuredTime.Hour,
                                        MeasuredTime.Minute,
                                        MeasuredTime.Second);

                            Str += string.Format(
                                    DataUnitStr,
                                    PDAT_A2Parameter.DispRemote0ADCData.Channel1[PointNumber].CorrecteddData);

                            Str = Str + String_Remote0ErrorStatus(PointNumber, 1) + "\n";
                        }
                    }
                    break;

                case 2:
                    DataUnitStr = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + " " + PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind);

                    for (PointNumber = PDAT_A2Parameter.Remote0StartDrawPoint[2]; PointNumber < PDAT_A2Parameter.Remote0EndDrawPoint[2]; PointNumber++)
                    {
                        if (PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[PointNumber] == 0)
                        {
                            MeasuredTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PointNumber];
                            Str += string.Format(
                                        UnitStr,
                                        MeasuredTime.Year,
                                        MeasuredTime.Month,
                                        MeasuredTime.Day,
                                        MeasuredTime.Hour,
                                        MeasuredTime.Minute,
                                        MeasuredTime.Second);

                            Str += string.Format(
                                    DataUnitStr,
                                    PDAT_A2Parameter.DispRemote0ADCData.Channel2[PointNumber].CorrecteddData);

                            Str = Str + String_Remote0ErrorStatus(PointNumber, 2) + "\n";
                        }
                    }
                    break;
            }
            return Str;
        }

        /* リモート０のデータ表示ボタン制御 */
        private void Valid_Remote0DataDispButtons(
            int ChannelNumber,
            bool Enable
            )
        {
            // Turns the all-data, abnormal-list and normal-list buttons of one channel on or off
            // together. Channel numbers outside 0 to 2 change nothing.
            switch (ChannelNumber)
            {
                case 0:
                    ButtonRemote0Graph0AllData.Enabled = Enable;
                    ButtonRemote0Graph0AbnormalList.Enabled = Enable;
                    ButtonRemote0Graph0NormalList.Enabled = Enable;
                    break;
                case 1:
                    ButtonRemote0Graph1AllData.Enabled = Enable;
                    ButtonRemote0Graph1AbnormalList.Enabled = Enable;
                    ButtonRemote0Graph1NormalList.Enabled = Enable;
                    break;
                case 2:
                    ButtonRemote0Graph2AllData.Enabled = Enable;
                    ButtonRemote0Graph2AbnormalList.Enabled = Enable;
                    ButtonRemote0Graph2NormalList.Enabled = Enable;
                    break;
            }
        }

        /* リモートユニット０ */
        private void Calcul_Remote0DispADCRect()
        {
            /* 倍率変更 */
            PDAT_A2Parameter.Remote0DispADCRect = new PDAT_A2Parameter.DispADCRect_Type();

            /* 計測チャンネル0）を表示するか */
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active == true)
            {
                /*倍率 */
                PDAT_A2Parameter.Remote0DispADCRect.S0X = (348 * MagnifXAnalysisWindow) / PDAT_A2Parameter.DispRemote0.CurrentPosition;
                // The shared scale record has just been replaced with a fresh DispADCRect_Type, so
                // every scale is set again here. For an active channel, X spreads
                // DispRemote0.CurrentPosition samples over 348·MagnifX pixels and Y maps the
                // DisplayMin–DisplayMax span onto 350·MagnifY pixels; inactive channels get 1.
                // Example with magnifications of 1, CurrentPosition 174 and a span of 100: 2
                // pixels per sample and 3.5 pixels per unit. The float cast makes a zero span give
                // an infinite scale rather than an exception.
                PDAT_A2Parameter.Remote0DispADCRect.S0Y = (350 * MagnifYAnalysisWindow) / (float)(PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin);
            }
            else
            {
                // グラフエリアの横方向の幅
                PDAT_A2Parameter.Remote0DispADCRect.S0X = 1;
                // グラフエリアの縦方向の幅
                PDAT_A2Parameter.Remote0DispADCRect.S0Y = 1;
            }

            /* 計測チャンネル1）を表示するか */
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active == true)
            {
                // Channel 1 uses the same X formula, so all active channels share one horizontal
                // scale when set here.
                PDAT_A2Parameter.Remote0DispADCRect.S1X = (348 * MagnifXAnalysisWindow) / PDAT_A2Parameter.DispRemote0.CurrentPosition;
                PDAT_A2Parameter.Remote0DispADCRect.S1Y = (350 * MagnifYAnalysisWindow) / (float)(PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin);
            }
            else
            {
                // グラフエリアの横方向の幅
                PDAT_A2Parameter.Remote0DispADCRect.S1X = 1;
                // グラフエリアの縦方向の幅
                PDAT_A2Parameter.Remote0DispADCRect.S1Y = 1;
            }

            /* 計測チャンネル2）を表示するか */
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active == true)
            {
                // Channel 2 follows the same rule, with its own display span for Y.
                PDAT_A2Parameter.Remote0DispADCRect.S2X = (348 * MagnifXAnalysisWindow) / PDAT_A2Parameter.DispRemote0.CurrentPosition;
                PDAT_A2Parameter.Remote0DispADCRect.S2Y = (350 * MagnifYAnalysisWindow) / (float)(PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin);
            }
            else
            {
                // グラフエリアの横方向の幅
                PDAT_A2Parameter.Remote0DispADCRect.S2X = 1;
                // グラフエリアの縦方向の幅
                PDAT_A2Parameter.Remote0DispADCRect.S2Y = 1;
            }
     }

        /// <summary>
        /// Zoom scale for channel 0 over samples Start to Stop − 1. X divides 348·MagnifX by Stop −
        /// Start − 1, the number of gaps between those samples, so the first sample lands on x 0
        /// and the last on the right edge. Example with MagnifX 1, Start 0 and Stop 175: 174 gaps
        /// give 2 pixels per sample, and sample 174 lands on x 348. Y is recomputed from the
        /// display range; an inactive channel keeps its previous scales.
        /// </summary>
        private void Calcul_Remote0MagniRect0(int Start, int Stop)
        {
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active == true)
            {
                /* X = (ｽｸﾘｰﾝの画素数) / ADCの測定データ数 */
                PDAT_A2Parameter.Remote0DispADCRect.S0X = ((348 * MagnifXAnalysisWindow) / (Stop - Start -1));
                /* Y = (350) / (AxisMinimum ー AxisMaximum) */
                PDAT_A2Parameter.Remote0DispADCRect.S0Y = (350 * MagnifYAnalysisWindow) / (float)((PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin));
            }
        }

        /// <summary>
        /// Variant that scales Y to the caller's Low–High range instead of DisplayMin and
        /// DisplayMax, and needs High to differ from Low. Only the scale changes: the drawing code
        /// still measures values from DisplayMin, and the axis labels still show DisplayMin and
        /// DisplayMax. Example with MagnifY 1, Low 0 and High 50: 7 pixels per unit.
        /// </summary>
        private void Calcul_Remote0MagniRect0(int Start, int Stop, int Low, int High)
        {
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active == true)
            {
                /* X = (ｽｸﾘｰﾝの画素数) / ADCの測定データ数 */
                PDAT_A2Parameter.Remote0DispADCRect.S0X = ((348 * MagnifXAnalysisWindow) / (Stop - Start-1));
                /* Y = (350) / (AxisMinimum ー AxisMaximum) */
                PDAT_A2Parameter.Remote0DispADCRect.S0Y = (350 * MagnifYAnalysisWindow) / ((High - Low));
            }
        }

        /// <summary>
        /// Channel-1 counterpart of the two-argument form. It writes S1X and S1Y from Channel1's
        /// settings and leaves them untouched when Channel1 is inactive.
        /// </summary>
        private void Calcul_Remote0MagniRect1(int Start, int Stop)
        {
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active == true)
            {
                /* X = (ｽｸﾘｰﾝの画素数) / ADCの測定データ数 */
                PDAT_A2Parameter.Remote0DispADCRect.S1X = ((348 * MagnifXAnalysisWindow) / (Stop - Start-1));
                /* Y = (350) / (AxisMinimum ー AxisMaximum) */
                PDAT_A2Parameter.Remote0DispADCRect.S1Y = (350 * MagnifYAnalysisWindow) / (float)((PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin));
            }
        }

        /// <summary>
        /// Channel-1 counterpart of the Low–High form. X uses the gap count between Start and Stop
        /// − 1, and Y maps Low–High onto 350·MagnifY pixels.
        /// </summary>
        private void Calcul_Remote0MagniRect1(int Start, int Stop, int Low, int High)
        {
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active == true)
            {
                /* X = (ｽｸﾘｰﾝの画素数) / ADCの測定データ数 */
                PDAT_A2Parameter.Remote0DispADCRect.S1X = ((348 * MagnifXAnalysisWindow) / (Stop - Start-1));
                /* Y = (350) / (AxisMinimum ー AxisMaximum) */
                PDAT_A2Parameter.Remote0DispADCRect.S1Y = (350 * MagnifYAnalysisWindow) / ((High - Low));
            }
        }

    }
}
