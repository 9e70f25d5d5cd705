/*
 * Prints the report for this analysis screen and releases the screen's dynamically created
 * controls. Print_GALBEDORReort prepares print resources and shows the print dialog. On OK it
 * attaches PrintGALBEDORReport_Print to the print document and starts printing. That page handler
 * draws a header, the operating-time summary table and the port bar graph at fixed page offsets,
 * reading shared totals and per-remote sample arrays from PDAT_A2Parameter. The two Dispose
 * methods free labels, text boxes, panels and the print objects, with the settings controls freed
 * before the outer panel that follows them.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO.Ports;
using PDAT_Common_Model2;


namespace DorleMex
{
	public partial class PDAT_Model2_Analysis : System.Windows.Forms.Form
	{
		/************************************************************************/
		/// <summary>
		/// GWJ専用解析画面(印刷　レポート） --- ポート稼働集計表データ 印刷
		/// </summary>
		/// <param name="g">印刷オブジェクト</param>
		/// <param name="TopX">印刷領域 左上 Ｘ座標</param>
		/// <param name="TopY">印刷領域 左上 Ｙ座標</param>
        private void PrintGALBEDORReportPortData(Graphics g, int TopX, int TopY)
		{
			// Both fonts start at 11pt. FontLabelTitle stays 11pt for the section title, while
			// FontLabelTitle0 is swapped to 12pt further down for the special-value rows.
			Font FontLabelTitle0  = new Font(BasicFontName, 11, FontStyle.Regular);
			Font FontLabelTitle   = new Font(BasicFontName, 11, FontStyle.Regular);
			// The frame pen colour is looked up by name from PrintPenColor, so the outline colour
			// is set by that string rather than by a fixed Color.
			Pen trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(PrintPenColor));
			float xLeft1,yLeft1;

			//line
			Brush BrushPrintColorBlack = Brushes.Black;

			// xLeft1 sits 5 units left of TopX so the frame encloses text drawn from TopX+20. The
			// title lands at xLeft1+10, which is TopX+5.
			xLeft1 = TopX - 5;
			yLeft1 = TopY;
			g.DrawString(NamePrintDayPortData, FontLabelTitle, BrushPrintColorBlack, xLeft1 + 10, yLeft1);
			// The frame starts 20 units below the title. It is 790 wide and 300 tall, enough for
			// the last table row at TopY+272.
			yLeft1 = yLeft1 + 20;
			// The frame's left edge is TopX-5 and its top is TopY+20. With TopX=20 and TopY=110,
			// it spans x 15..805 and y 130..430 on the page.
			g.DrawRectangle(trgPen, xLeft1, yLeft1, 790, 300);  //一般 ポート 稼働 集計表 印刷 枠
				//稼働時間全体集計
            g.DrawString("稼働時間全体集計", FontLabelTitle0, BrushPrintColorBlack, TopX + 20, TopY + 30);
            // Minutes are zero-padded by {1:00} and hours are not. A range of 8:05 to 17:30 prints
            // as "8 時 05 分 〜 17 時 30 分迄".
            g.DrawString(string.Format("測定時間帯 : {0} 時 {1:00} 分 〜 {2} 時 {3:00} 分迄",
                PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Hour, PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Minute,
                PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Hour, PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Minute), FontLabelTitle0, BrushPrintColorBlack, TopX + 20, TopY + 30 + 22);
			// TotalTime is in seconds and is split by integer division and remainder. For example,
			// 125 prints as "2 分 05 秒  (125 秒)".
			g.DrawString(string.Format("稼働時間全体 : {0} 分 {1:00} 秒  ({2} 秒)", 
                PDAT_A2Parameter.Remote0PortTimeAll.TotalTime / 60, PDAT_A2Parameter.Remote0PortTimeAll.TotalTime % 60, 
                PDAT_A2Parameter.Remote0PortTimeAll.TotalTime), FontLabelTitle0, BrushPrintColorBlack, TopX + 20, TopY + 30 + 44);

			// The header row sits at TopY+96. The four columns are 150 units apart starting at
			// TopX+20, and each data row below is 22 units lower than the one before.
			g.DrawString("指標名"   ,FontLabelTitle0, BrushPrintColorBlack, TopX + 20      , TopY + 30 + 66);
			g.DrawString("稼働時間" ,FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 150, TopY + 30 + 66);
			g.DrawString("秒数換算" ,FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 300, TopY + 30 + 66);
			g.DrawString("割合(%)"  ,FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 450, TopY + 30 + 66);
			// The first data row divides Measured by itself, so it is the 100 % reference. Every
			// other row's percentage is taken against the same Measured value.
			g.DrawString("作業状況" ,FontLabelTitle0, BrushPrintColorBlack, TopX + 20      , TopY + 30 + 88);
            g.DrawString(string.Format("{0} 分 {1:00} 秒", PDAT_A2Parameter.GALBEDORDaySum.Measured / 60, PDAT_A2Parameter.GALBEDORDaySum.Measured % 60), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 150, TopY + 30 + 88);
			g.DrawString(string.Format("({0} 秒)"  , PDAT_A2Parameter.GALBEDORDaySum.Measured)                  , FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 300, TopY + 30 + 88);
			// 100.0 makes the whole expression double arithmetic, so a zero Measured gives NaN or
			// Infinity text here instead of throwing a divide-by-zero exception.
			g.DrawString(string.Format("{0:0.00} %", 100.0 * PDAT_A2Parameter.GALBEDORDaySum.Measured / PDAT_A2Parameter.GALBEDORDaySum.Measured), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 450, TopY + 30 + 88);
			g.DrawString("電源投入" ,FontLabelTitle0, BrushPrintColorBlack, TopX + 20      , TopY + 30 + 110);
            // Minutes and seconds come from the same seconds value by /60 and %60. A PowerUpTime
            // of 2705 prints as "45 分 05 秒".
            g.DrawString(string.Format("{0} 分 {1:00} 秒", PDAT_A2Parameter.GALBEDORDaySum.PowerUpTime / 60, PDAT_A2Parameter.GALBEDORDaySum.PowerUpTime % 60), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 150, TopY + 30 + 110);
			g.DrawString(string.Format("({0} 秒)"  , PDAT_A2Parameter.GALBEDORDaySum.PowerUpTime)                  , FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 300, TopY + 30 + 110);
			// For example, PowerUpTime 2700 with Measured 3600 gives 100.0*2700/3600 = 75, printed
			// as "75.00 %" by the 0.00 format.
			g.DrawString(string.Format("{0:0.00} %", 100.0 * PDAT_A2Parameter.GALBEDORDaySum.PowerUpTime / PDAT_A2Parameter.GALBEDORDaySum.Measured), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 450, TopY + 30 + 110);
			g.DrawString("型取付け" ,FontLabelTitle0, BrushPrintColorBlack, TopX + 20      , TopY + 30 + 132);
            g.DrawString(string.Format("{0} 分 {1:00} 秒", PDAT_A2Parameter.GALBEDORDaySum.DieOnTime / 60, PDAT_A2Parameter.GALBEDORDaySum.DieOnTime % 60), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 150, TopY + 30 + 132);
			g.DrawString(string.Format("({0} 秒)", PDAT_A2Parameter.GALBEDORDaySum.DieOnTime)                   , FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 300, TopY + 30 + 132);
			// DieOnTime uses the same three-column pattern: formatted duration, raw seconds, and
			// share of Measured.
			g.DrawString(string.Format("{0:0.00} %", 100.0 * PDAT_A2Parameter.GALBEDORDaySum.DieOnTime / PDAT_A2Parameter.GALBEDORDaySum.Measured), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 450, TopY + 30 + 132);
			g.DrawString("設備稼働" ,FontLabelTitle0, BrushPrintColorBlack, TopX + 20      , TopY + 30 + 154);
            g.DrawString(string.Format("{0} 分 {1:00} 秒", PDAT_A2Parameter.GALBEDORDaySum.OAtWorkTime / 60, PDAT_A2Parameter.GALBEDORDaySum.OAtWorkTime % 60), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 150, TopY + 30 + 154);
			g.DrawString(string.Format("({0} 秒)"  , PDAT_A2Parameter.GALBEDORDaySum.OAtWorkTime)                  , FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 300, TopY + 30 + 154);
			// OAtWorkTime is printed in the same row layout, with its percentage again taken
			// against Measured.
			g.DrawString(string.Format("{0:0.00} %", 100.0 * PDAT_A2Parameter.GALBEDORDaySum.OAtWorkTime / PDAT_A2Parameter.GALBEDORDaySum.Measured), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 450, TopY + 30 + 154);
			g.DrawString("エラー停止", FontLabelTitle0,BrushPrintColorBlack, TopX + 20     , TopY + 30 + 176);
            g.DrawString(string.Format("{0} 分 {1:00} 秒", PDAT_A2Parameter.GALBEDORDaySum.StopTime / 60, PDAT_A2Parameter.GALBEDORDaySum.StopTime % 60), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 150, TopY + 30 + 176);
			g.DrawString(string.Format("({0} 秒)"  , PDAT_A2Parameter.GALBEDORDaySum.StopTime)                   , FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 300, TopY + 30 + 176);
			// StopTime is the last row in the 11pt block, at TopY+206.
			g.DrawString(string.Format("{0:0.00} %", 100.0 * PDAT_A2Parameter.GALBEDORDaySum.StopTime / PDAT_A2Parameter.GALBEDORDaySum.Measured), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 450, TopY + 30 + 176);
			// This separator is drawn in the duration column and marks the rows below as specially
			// computed values rather than direct state totals.
			g.DrawString("**** 特殊計算値 ****",FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 150, TopY + 30 + 198);
			// From here on the two remaining rows are drawn in 12pt. The earlier 11pt font object
			// is simply replaced by the new one.
			FontLabelTitle0 = new System.Drawing.Font(BasicFontName, 12, FontStyle.Regular);
			g.DrawString("暖気運転" ,FontLabelTitle0, BrushPrintColorBlack, TopX + 20      , TopY + 30 + 220);
            g.DrawString(string.Format("{0} 分 {1:00} 秒", PDAT_A2Parameter.GALBEDORDaySum.WarmUpTime / 60, PDAT_A2Parameter.GALBEDORDaySum.WarmUpTime % 60), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 150, TopY + 30 + 220);
			g.DrawString(string.Format("({0} 秒)"  , PDAT_A2Parameter.GALBEDORDaySum.WarmUpTime)                   , FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 300, TopY + 30 + 220);
			// The WarmUpTime share uses the same Measured denominator as the rows above, so the
			// special rows are directly comparable with them.
			g.DrawString(string.Format("{0:0.00} %", 100.0 * PDAT_A2Parameter.GALBEDORDaySum.WarmUpTime / PDAT_A2Parameter.GALBEDORDaySum.Measured), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 450, TopY + 30 + 220);
			g.DrawString("生産稼働" ,FontLabelTitle0, BrushPrintColorBlack, TopX + 20      , TopY + 30 + 242);
            g.DrawString(string.Format("{0} 分 {1:00} 秒", PDAT_A2Parameter.GALBEDORDaySum.OnProduction / 60, PDAT_A2Parameter.GALBEDORDaySum.OnProduction % 60), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 150, TopY + 30 + 242);
			g.DrawString(string.Format("({0} 秒)"  , PDAT_A2Parameter.GALBEDORDaySum.OnProduction)                 , FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 300, TopY + 30 + 242);
			// OnProduction is the last row, at TopY+272, which still fits inside the 300-tall
			// frame that begins at TopY+20.
			g.DrawString(string.Format("{0:0.00} %", 100.0 * PDAT_A2Parameter.GALBEDORDaySum.OnProduction / PDAT_A2Parameter.GALBEDORDaySum.Measured), FontLabelTitle0, BrushPrintColorBlack, TopX + 20 + 450, TopY + 30 + 242);
		}


		/************************************************************************/
		/// <summary>
		/// GWJ専用解析画面(印刷　レポート） --- ポートデータのグラフ 印刷
		/// レポート画面に使用して印刷する
		/// </summary>
		/// <param name="g">印刷オブジェクト</param>
		/// <param name="TopX">印刷領域 左上 Ｘ座標</param>
		/// <param name="TopY">印刷領域 左上 Ｙ座標</param>
        private void PrintGALBEDORReportPortGraph(Graphics g, int TopX, int TopY)
		{
			// The 10pt font is used for the row labels and the time-axis labels. The 11pt font is
			// used only for the section title.
			Font FontLabelTitle1  = new Font(BasicFontName, 10, FontStyle.Regular);
			Font FontLabelTitle2  = new Font(BasicFontName, 11, FontStyle.Regular);
			Pen  trgPen           = new System.Drawing.Pen(System.Drawing.Color.FromName(PrintPenColor));
			//line
			Brush BrushPrintColorBlack = Brushes.Black;
			float xLeft2, yLeft2;
			// The same offset scheme as the table applies: the frame starts at TopX-5, and the
			// title is drawn 10 units to the right of that.
			xLeft2 = TopX - 5;
			yLeft2 = TopY;
			g.DrawString(NamePrintGALBEDORPortGraph, FontLabelTitle2, BrushPrintColorBlack, xLeft2 + 10, yLeft2);
			yLeft2 = yLeft2 + 20;
			// The graph frame is 790 wide and 360 tall, starting 20 units below the graph title.
			g.DrawRectangle(trgPen, xLeft2, yLeft2, 790, 360);  //GWJポート						      //一般 ポート 稼働 集計表 印刷 枠

			// The row labels run top to bottom in the same order as the bar rows drawn below. The
			// first label is for the combined band that shows warm-up and production together.
			g.DrawString("暖気/生産", FontLabelTitle1, BrushPrintColorBlack, TopX +   5, TopY +  70);
			g.DrawString("電源投入", FontLabelTitle1, BrushPrintColorBlack, TopX +   5, TopY + 130);
			g.DrawString("型取付け", FontLabelTitle1, BrushPrintColorBlack, TopX +   5, TopY + 170);
			g.DrawString("設備稼働", FontLabelTitle1, BrushPrintColorBlack, TopX +   5, TopY + 210);
			g.DrawString("エラー停止", FontLabelTitle1, BrushPrintColorBlack, TopX +  5, TopY + 250);
			g.DrawString("暖気運転", FontLabelTitle1, BrushPrintColorBlack, TopX +   5, TopY + 290);
			g.DrawString("生産稼働", FontLabelTitle1, BrushPrintColorBlack, TopX +   5, TopY + 330);

			//時間
			g.DrawString(string.Format("{0} 時 {1:00} 分", PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Hour, PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Minute), FontLabelTitle1, BrushPrintColorBlack, 700 + TopX, 362 + TopY);
			g.DrawString(string.Format("{0} 時 {1:00} 分", PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Hour, PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Minute), FontLabelTitle1, BrushPrintColorBlack, 80 + TopX, 362 + TopY);

            // The total counts samples from active remotes only, and it fixes the horizontal
            // scale. Inactive remotes add nothing here and are also skipped when drawing, so the
            // two stay consistent.
            uint TotalMeasurementCountGALBEDORPrintPort = 0;
            for (int iCount = 0; iCount < PDAT_A2Parameter.NumberRemote0Selected; iCount++)
            {
                if (PDAT_A2Parameter.TempRemote0Active[iCount])
                {
                    TotalMeasurementCountGALBEDORPrintPort = TotalMeasurementCountGALBEDORPrintPort + (uint)PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length;
                }
            }
			// With no samples, no bars and no inner frame are drawn, which also keeps 685/0 from
			// being evaluated. The outer frame, row labels and time labels above are still
			// printed.
			if (TotalMeasurementCountGALBEDORPrintPort > 0)
			{
				// The drawable width of 685 is shared evenly across all samples. With 137 samples
				// each gets 5 units; with 1370 each gets 0.5, and the int casts below can then
				// round a segment's two ends to the same x.
				float fStepUpPrintForGALBEDOR = 685f / ((float)TotalMeasurementCountGALBEDORPrintPort);
				// There is one position counter per bar row. Each starts at the total and drops by
				// one per sample drawn, or by a whole array length when a port row is skipped, so
				// sample k of the combined stream lands at the same x in every row.
				uint TotalMeasurementCountGPrintPortPitch0 = TotalMeasurementCountGALBEDORPrintPort;
				uint TotalMeasurementCountGPrintPortPitch1 = TotalMeasurementCountGALBEDORPrintPort;
				uint TotalMeasurementCountGPrintPortPitch2 = TotalMeasurementCountGALBEDORPrintPort;
				uint TotalMeasurementCountGPrintPortPitch3 = TotalMeasurementCountGALBEDORPrintPort;
				uint TotalMeasurementCountGPrintPortPitch4 = TotalMeasurementCountGALBEDORPrintPort;
				uint TotalMeasurementCountGPrintPortPitch5 = TotalMeasurementCountGALBEDORPrintPort;
				uint TotalMeasurementCountGPrintPortPitch6 = TotalMeasurementCountGALBEDORPrintPort;
				// Remotes are walked in index order, so the samples of a later remote continue
				// leftward from where the previous remote's samples ended.
				for (int iCount = 0; iCount < PDAT_A2Parameter.NumberRemote0Selected; iCount++)
				{
					if (PDAT_A2Parameter.TempRemote0Active[iCount] == true)
					{
						// The combined band checks BIT7 first, then BIT6, then BIT0. A sample with
						// both BIT7 and BIT6 set is therefore painted in the production colour.
						for (int iCount1 = 0; iCount1 < PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length; iCount1++)
						{
							if ((PDAT_A2Parameter.TempRemote0PortData[iCount].PortData[iCount1] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT7) > 0)
							{
                                // A 55-wide pen makes the combined band much taller than the
                                // 20-wide port rows below.
                                trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(LineColorPictureBoxSpecificGALBEDOROnWork), 55f);
							}
							else if ((PDAT_A2Parameter.TempRemote0PortData[iCount].PortData[iCount1] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT6) > 0)
							{
                                trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(LineColorPictureBoxSpecificGALBEDORWormUp), 55f);
							}
							else if ((PDAT_A2Parameter.TempRemote0PortData[iCount].PortData[iCount1] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT0) > 0)
							{
                                // When neither special bit is set, port 0's own display colour is
                                // used, mapped from its PortDispColorIndex. A sample with none of
                                // the three bits set falls to white.
                                trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[iCount].Port0.PortDispColorIndex)), 55f);
							}
							else
							{
								trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), 55f);
							}
                            // The x position is 105 + counter*step + 5 for the start and one step
                            // less for the end; TopX is not added. With step 1 and counter 685 the
                            // segment runs 795→794, and the final sample (counter 1) runs 111→110.
                            // The y position is STY*80 plus TopY.
                            g.DrawLine(trgPen, (int)(105f + (float)TotalMeasurementCountGPrintPortPitch0 * fStepUpPrintForGALBEDOR + 5f), (int)(PDAT_A2Parameter.Remote0PrintPortRect.STY * 80f) + TopY, (int)(105f + (float)(TotalMeasurementCountGPrintPortPitch0 - 1) * fStepUpPrintForGALBEDOR + 5f), (int)(PDAT_A2Parameter.Remote0PrintPortRect.STY * 80f) + TopY);
							// Pitch0 is decremented only for active remotes' samples, so after all
							// remotes it reaches 0. During drawing its smallest value is 1, which
							// keeps counter-1 from wrapping the uint.
							TotalMeasurementCountGPrintPortPitch0 = TotalMeasurementCountGPrintPortPitch0 - 1;
						}
					}
					// Inactive remotes skip every port row as well. Their counters are left
					// untouched, which is consistent with the total that excluded them.
					if (PDAT_A2Parameter.TempRemote0Active[iCount] != true)
					{
						continue;
					}
					// Each port row uses 20-wide pens. When the port is active, each sample is
					// drawn in the port's display colour if its bit is set and in white otherwise.
					if (PDAT_A2Parameter.TempRemote0[iCount].Port0.Active == true)
					{
						for (int iCount1 = 0; iCount1 < PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length; iCount1++)
						{
							if ((PDAT_A2Parameter.TempRemote0PortData[iCount].PortData[iCount1] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT0) > 0)
							{
                                trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[iCount].Port0.PortDispColorIndex)), 20f);
							}
							else
							{
								trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), 20f);
							}
                            // Port 0's row is fixed at 138+TopY. The other port rows take their y
                            // from the PosYPrintGALBEDORPortPT*Start values.
                            g.DrawLine(trgPen, (int)(105f + (float)TotalMeasurementCountGPrintPortPitch1 * fStepUpPrintForGALBEDOR + 5f), 138 + TopY, (int)(105f + (float)(TotalMeasurementCountGPrintPortPitch1 - 1) * fStepUpPrintForGALBEDOR + 5f), 138 + TopY);
							TotalMeasurementCountGPrintPortPitch1 = TotalMeasurementCountGPrintPortPitch1 - 1;
						}
					}
					else
					{
                        // For an inactive port the counter jumps by the remote's sample count, so
                        // the next remote's bars in this row still line up with the other rows.
                        TotalMeasurementCountGPrintPortPitch1 = TotalMeasurementCountGPrintPortPitch1 - (uint)PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length;
					}
					if (PDAT_A2Parameter.TempRemote0[iCount].Port1.Active == true)
					{
						for (int iCount1 = 0; iCount1 < PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length; iCount1++)
						{
							if ((PDAT_A2Parameter.TempRemote0PortData[iCount].PortData[iCount1] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT1) > 0)
							{
                                trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[iCount].Port1.PortDispColorIndex)), 20f);
							}
							else
							{
								trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), 20f);
							}
                            g.DrawLine(trgPen, (int)(105f + (float)TotalMeasurementCountGPrintPortPitch2 * fStepUpPrintForGALBEDOR + 5f), PosYPrintGALBEDORPortPT1Start + TopY, (int)(105f + (float)(TotalMeasurementCountGPrintPortPitch2 - 1) * fStepUpPrintForGALBEDOR + 5f), PosYPrintGALBEDORPortPT1Start + TopY);
							TotalMeasurementCountGPrintPortPitch2 = TotalMeasurementCountGPrintPortPitch2 - 1;
						}
					}
					else
					{
                        // The port 1 row skips ahead in the same way as port 0 when the port is
                        // inactive, keeping Pitch2 in step with the other counters.
                        TotalMeasurementCountGPrintPortPitch2 = TotalMeasurementCountGPrintPortPitch2 - (uint)PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length;
					}
					if (PDAT_A2Parameter.TempRemote0[iCount].Port2.Active == true)
					{
						for (int iCount1 = 0; iCount1 < PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length; iCount1++)
						{
							if ((PDAT_A2Parameter.TempRemote0PortData[iCount].PortData[iCount1] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT2) > 0)
							{
                                trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[iCount].Port2.PortDispColorIndex)), 20f);
							}
							else
							{
								trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), 20f);
							}
                            g.DrawLine(trgPen, (int)(105f + (float)TotalMeasurementCountGPrintPortPitch3 * fStepUpPrintForGALBEDOR + 5f), PosYPrintGALBEDORPortPT2Start + TopY, (int)(105f + (float)(TotalMeasurementCountGPrintPortPitch3 - 1) * fStepUpPrintForGALBEDOR + 5f), PosYPrintGALBEDORPortPT2Start + TopY);
							TotalMeasurementCountGPrintPortPitch3 = TotalMeasurementCountGPrintPortPitch3 - 1;
						}
					}
					else
					{
                        TotalMeasurementCountGPrintPortPitch3 = TotalMeasurementCountGPrintPortPitch3 - (uint)PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length;
					}
					if (PDAT_A2Parameter.TempRemote0[iCount].Port3.Active == true)
					{
                        // This loop is bounded by the remote's CurrentPosition rather than the
                        // MeasuredTime length used by the other rows. Pitch4 therefore drops by
                        // CurrentPosition for each active port 3.
                        for (int iCount1 = 0; iCount1 < PDAT_A2Parameter.TempRemote0[iCount].CurrentPosition; iCount1++)
						{
							if ((PDAT_A2Parameter.TempRemote0PortData[iCount].PortData[iCount1] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT3) > 0)
							{
                                trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[iCount].Port3.PortDispColorIndex)), 20f);
							}
							else
							{
								trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), 20f);
							}
                            g.DrawLine(trgPen, (int)(105f + (float)TotalMeasurementCountGPrintPortPitch4 * fStepUpPrintForGALBEDOR + 5f), PosYPrintGALBEDORPortPT3Start + TopY, (int)(105f + (float)(TotalMeasurementCountGPrintPortPitch4 - 1) * fStepUpPrintForGALBEDOR + 5f), PosYPrintGALBEDORPortPT3Start + TopY);
							TotalMeasurementCountGPrintPortPitch4 = TotalMeasurementCountGPrintPortPitch4 - 1;
						}
					}
					else
					{
                        // An inactive port 3 subtracts the MeasuredTime length, the same amount
                        // the other rows use when skipping.
                        TotalMeasurementCountGPrintPortPitch4 = TotalMeasurementCountGPrintPortPitch4 - (uint)PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length;
					}
					//bit6
					for (int iCount1 = 0; iCount1 < PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length; iCount1++)
					{
						if ((PDAT_A2Parameter.TempRemote0PortData[iCount].PortData[iCount1] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT6) > 0)
						{
                            trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(LineColorPictureBoxSpecificGALBEDORWormUp), 20f);
						}
						else
						{
							trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), 20f);
						}
                        g.DrawLine(trgPen, (int)(105f + (float)TotalMeasurementCountGPrintPortPitch5 * fStepUpPrintForGALBEDOR + 5f), PosYPrintGALBEDORPortPT4Start + TopY, (int)(105f + (float)(TotalMeasurementCountGPrintPortPitch5 - 1) * fStepUpPrintForGALBEDOR + 5f), PosYPrintGALBEDORPortPT4Start + TopY);
						TotalMeasurementCountGPrintPortPitch5 = TotalMeasurementCountGPrintPortPitch5 - 1;
					}
					//bit7
					for (int iCount1 = 0; iCount1 < PDAT_A2Parameter.TempRemote0PortData[iCount].MeasuredTime.Length; iCount1++)
					{
						if ((PDAT_A2Parameter.TempRemote0PortData[iCount].PortData[iCount1] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT7) > 0)
						{
                            trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(LineColorPictureBoxSpecificGALBEDOROnWork), 20f);
						}
						else
						{
							trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName("White"), 20f);
						}
                        g.DrawLine(trgPen, (int)(105f + (float)TotalMeasurementCountGPrintPortPitch6 * fStepUpPrintForGALBEDOR + 5f), PosYPrintGALBEDORPortPT5Start + TopY, (int)(105f + (float)(TotalMeasurementCountGPrintPortPitch6 - 1) * fStepUpPrintForGALBEDOR + 5f), PosYPrintGALBEDORPortPT5Start + TopY);
						TotalMeasurementCountGPrintPortPitch6 = TotalMeasurementCountGPrintPortPitch6 - 1;
					}
				}
                // The inner frame's left edge is 100+TopX-10. With TopX=20 that is x=110, and its
                // width of 685 reaches 795, matching the bar span traced above.
                xLeft2 = TopX - 10;
                // The pen is reset to the plain print colour because trgPen last held a thick
                // coloured or white bar pen.
                trgPen = new System.Drawing.Pen(System.Drawing.Color.FromName(PrintPenColor));
                g.DrawRectangle(trgPen, 100 + xLeft2, 35 + TopY, 685, SizeYPrintIGWJnnerPrintPort);
            }
        }


		/***********************************************************************/
		///<summary>
		/// GWJ専用解析画面(印刷　レポート）イベント
		///</summary>
        private void PrintGALBEDORReport_Print(object sender, PrintPageEventArgs e)
		{
            // Fixed page layout: the header at (20,20), the summary table at (20,110), and the
            // graph at TopYPrintGALBEDORPortGraph. HasMorePages is never set here, so it keeps its
            // default of false and each print job produces one page.
            PrintGALBEDORReportPortHeader(e.Graphics, 20, 20);
            PrintGALBEDORReportPortData(e.Graphics, 20, 110);
            PrintGALBEDORReportPortGraph(e.Graphics, 20, TopYPrintGALBEDORPortGraph);
		}


        #region ========== レポート印刷メニュー処理 ==========

        /// <summary>GWJ専用解析画面 --- ポートの稼働率集計表／ポートデータのグラフ</summary>
        /// <remarks>レポート画面に使用して印刷する</remarks>
		private void Print_GALBEDORReort()
		{
			// Print resources are initialised first because the dialog is bound to GJWPortToPrint
			// on the next lines.
			Init_PrintGALBEDORResorces();
			// AllowSomePages enables page-range selection in the dialog, and ShowHelp adds its
			// Help button.
			PrintGALBEDORDialog.AllowSomePages = true;
			PrintGALBEDORDialog.ShowHelp       = true;
			PrintGALBEDORDialog.Document       = GJWPortToPrint;
			// Only on OK is the page handler attached and printing started. Print raises
			// PrintPage, which runs PrintGALBEDORReport_Print to draw the page.
			if (PrintGALBEDORDialog.ShowDialog() == DialogResult.OK)
			{
				GJWPortToPrint.PrintPage += new PrintPageEventHandler(this.PrintGALBEDORReport_Print);
				GJWPortToPrint.Print();
			}
		}

        #endregion

            
		#region ========== Dispose文処理 ==========
    
        /// <summary>GWJ専用解析 画面のメモリー開放を設定（アプリケーション終了直前の処理）</summary>
        /// <remarks>GWJ専用解析 設定パネル 配置アイテム（動的に作動）領域のメモリー開放を設定</remarks>
        private void Dispose_PanelSpecificGALBEDORSetting()
        {
            //配置アイテム CH0 CH1 CH2 CH3 CH4 CH5 設定
            if (LabelSpecificCH0Setting != null)
            {
                // Each null check lets this method run even if the settings panel items were never
                // created. The channel labels are freed first, then the combo boxes and input
                // pairs, and the containing panel last.
                LabelSpecificCH0Setting.Dispose();
            }
            if (LabelSpecificCH1Setting != null)
            {
                LabelSpecificCH1Setting.Dispose();
            }
            if (LabelSpecificCH2Setting != null)
            {
                LabelSpecificCH2Setting.Dispose();
            }
            if (LabelSpecificCH3Setting != null)
            {
                LabelSpecificCH3Setting.Dispose();
            }
            if (LabelSpecificCH4Setting != null)
            {
                LabelSpecificCH4Setting.Dispose();
            }
            if (LabelSpecificCH5Setting != null)
            {
                LabelSpecificCH5Setting.Dispose();
            }
            //配置アイテム CH0 CH1 CH2 CH3 CH4 CH5 設定
            if (ComboBoxSpecificCH0Setting != null)
            {
                // The six channel combo boxes are released in the same channel order as their
                // labels above.
                ComboBoxSpecificCH0Setting.Dispose();
            }
            if (ComboBoxSpecificCH1Setting != null)
            {
                ComboBoxSpecificCH1Setting.Dispose();
            }
            if (ComboBoxSpecificCH2Setting != null)
            {
                ComboBoxSpecificCH2Setting.Dispose();
            }
            if (ComboBoxSpecificCH3Setting != null)
            {
                ComboBoxSpecificCH3Setting.Dispose();
            }
            if (ComboBoxSpecificCH4Setting != null)
            {
                ComboBoxSpecificCH4Setting.Dispose();
            }
            if (ComboBoxSpecificCH5Setting != null)
            {
                ComboBoxSpecificCH5Setting.Dispose();
            }
            //配置アイテム 品種入力
            if (LabelSpecificGALBEDORSetProduct != null)
            {
                // The product, line, lot and operator label/text-box pairs are freed in pairs
                // before the settings panel.
                LabelSpecificGALBEDORSetProduct.Dispose();
            }
            if (TextBoxSpecificGALBEDORSetProduct != null)
            {
                TextBoxSpecificGALBEDORSetProduct.Dispose();
            }
            //配置アイテム LINE番号入力
            if (LabelSpecificGALBEDORWorkLine != null)
            {
                LabelSpecificGALBEDORWorkLine.Dispose();
            }
            if (TextBoxSpecificGALBEDORWorkLine != null)
            {
                TextBoxSpecificGALBEDORWorkLine.Dispose();
            }
            //配置アイテム Lot番号入力
            if (LabelSpecificGALBEDORSetLotNumber != null)
            {
                LabelSpecificGALBEDORSetLotNumber.Dispose();
            }
            if (TextBoxSpecificGALBEDORSetLotNumber != null)
            {
                TextBoxSpecificGALBEDORSetLotNumber.Dispose();
            }
            //配置アイテム 作業者入力
            if (LabelSpecificGALBEDORSetOperator != null)
            {
                LabelSpecificGALBEDORSetOperator.Dispose();
            }
            if (TextBoxSpecificGALBEDORSetOperator != null)
            {
                TextBoxSpecificGALBEDORSetOperator.Dispose();
            }
            //配置アイテム 設定表示パネル登録
            if (PanelSpecificGALBEDORSetting != null)
            {
                // The settings panel is released only after all the items listed above it.
                PanelSpecificGALBEDORSetting.Dispose();
            }
        }


        /// <summary>GWJ専用解析 画面のメモリー開放を設定（アプリケーション終了直前の処理）</summary>
        /// <remarks>GWJ専用解析画面（配置アイテム　全て）の領域のメモリー開放を設定</remarks>
        private void Dispose_PanelSpecificGALBEDOR()
        {
            //配置アイテム "Title"
            if (LabelSpecificGALBEDORTitle != null)
            {
                // The main screen items are released here. Each null check allows disposal when
                // some items were never created, for example if the screen was never opened.
                LabelSpecificGALBEDORTitle.Dispose();
            }
            //配置アイテム "Tクランク軸ケースＡ" "Sクランク軸ケースＡ-jk"
            if (PictureBoxSpecificGALBEDORTable != null)
            {
                PictureBoxSpecificGALBEDORTable.Dispose();
            }
            //配置アイテム "工程製品ｐdata"
            if (LabelSpecificGALBEDORTableTitle != null)
            {
                LabelSpecificGALBEDORTableTitle.Dispose();
            }
            //配置アイテム "印刷"
            if (ButtonSpecificGALBEDORPrint != null)
            {
                ButtonSpecificGALBEDORPrint.Dispose();
            }
            //配置アイテム "設定"
            if (ButtonSpecificGALBEDORSetting != null)
            {
                ButtonSpecificGALBEDORSetting.Dispose();
            }
            //配置アイテム "戻る"
            if (ButtonSpecificGALBEDORReturn != null)
            {
                ButtonSpecificGALBEDORReturn.Dispose();
            }
            //配置アイテム "P0 Labeleデータ"
            if (LabelSpecificP0Table != null)
            {
                // The P-row table labels are freed one by one. Only the labels whose fields are
                // listed here are released.
                LabelSpecificP0Table.Dispose();
            }
            //配置アイテム "P1 Labelデータ"
            if (LabelSpecificP1Table != null)
            {
                LabelSpecificP1Table.Dispose();
            }
            //配置アイテム "P2 Labelデータ"
            if (LabelSpecificP2Table != null)
            {
                LabelSpecificP2Table.Dispose();
            }
            //配置アイテム "P3 Labelデータ"
            if (LabelSpecificP3Table != null)
            {
                LabelSpecificP3Table.Dispose();
            }
            //配置アイテム "P4 Labelデータ"
            if (LabelSpecificP4Table != null)
            {
                LabelSpecificP4Table.Dispose();
            }
            //配置アイテム "P6 Labelデータ"
            if (LabelSpecificP6Table != null)
            {
                LabelSpecificP6Table.Dispose();
            }
            //配置アイテム "P7 Labelデータ"
            if (LabelSpecificP7Table != null)
            {
                LabelSpecificP7Table.Dispose();
            }
            //配置アイテム "計測日"
            if (LabelSpecificMeasuredDate != null)
            {
                LabelSpecificMeasuredDate.Dispose();
            }
            //配置アイテム "開始"
            if (LabelSpecificPStartTime != null)
            {
                LabelSpecificPStartTime.Dispose();
            }
            //配置アイテム "終了"
            if (LabelSpecificPStopTime != null)
            {
                LabelSpecificPStopTime.Dispose();
            }
            //配置アイテム "MACHINE名："
            if (LabelSpecificGALBEDORMachineInfo != null)
            {
                LabelSpecificGALBEDORMachineInfo.Dispose();
            }
            //配置アイテム "トータル電源投入時間"
            if (LabelSpecificGALBEDORTotalPowerUp != null)
            {
                LabelSpecificGALBEDORTotalPowerUp.Dispose();
            }
            //配置アイテム "トータル稼働時間"
            if (LabelSpecificGALBEDORTotalWorkTime != null)
            {
                LabelSpecificGALBEDORTotalWorkTime.Dispose();
            }
            //配置アイテム "トータル待機時間"
            if (LabelSpecificGALBEDORTotalWaitTime != null)
            {
                LabelSpecificGALBEDORTotalWaitTime.Dispose();
            }
            //配置アイテム "トータル稼働時間"
            if (LabelSpecificGALBEDORTotalUpTime != null)
            {
                LabelSpecificGALBEDORTotalUpTime.Dispose();
            }
            //配置アイテム "停止回数"
            if (LabelSpecificGALBEDORStopTimes != null)
            {
                LabelSpecificGALBEDORStopTimes.Dispose();
            }
            //配置アイテム "1.作業状況"
            if (LabelSpecificGALBEDORSumPowerOn != null)
            {
                // Each summary label is freed before the text boxes that follow it.
                LabelSpecificGALBEDORSumPowerOn.Dispose();
            }
            //配置アイテム "2.電源投入"
            if (LabelSpecificGALBEDORSumWorkHour != null)
            {
                LabelSpecificGALBEDORSumWorkHour.Dispose();
            }
            //配置アイテム "3.型取付け"
            if (LabelSpecificGALBEDORSumWaitHour != null)
            {
                LabelSpecificGALBEDORSumWaitHour.Dispose();
            }
            //配置アイテム "4.設備稼働"
            if (LabelSpecificGALBEDORSumSetTime != null)
            {
                LabelSpecificGALBEDORSumSetTime.Dispose();
            }
            //配置アイテム "5.エラー停止"
            if (LabelSpecificGALBEDORSumAtWork != null)
            {
                LabelSpecificGALBEDORSumAtWork.Dispose();
            }
            //配置アイテム "6.暖機運転"
            if (LabelSpecificGALBEDORSumStopHour != null)
            {
                LabelSpecificGALBEDORSumStopHour.Dispose();
            }
            //配置アイテム "7.生産稼働"
            if (LabelSpecificGALBEDORSumStopTimes != null)
            {
                LabelSpecificGALBEDORSumStopTimes.Dispose();
            }
            //配置アイテム "エラー率"
            if (LabelSpecificGALBEDORSumWorkRatio != null)
            {
                LabelSpecificGALBEDORSumWorkRatio.Dispose();
            }
            //配置アイテム "テキスト 作業状況"
            if (TextBoxSpecificGALBEDORSumPowerOn != null)
            {
                // These summary text boxes pair with the summary labels freed above.
                TextBoxSpecificGALBEDORSumPowerOn.Dispose();
            }
            //配置アイテム "テキスト 電源投入"
            if (TextBoxSpecificGALBEDORSumWorkHour != null)
            {
                TextBoxSpecificGALBEDORSumWorkHour.Dispose();
            }
            //配置アイテム "テキスト 型取付け"
            if (TextBoxSpecificGALBEDORSumWaitHour != null)
            {
                TextBoxSpecificGALBEDORSumWaitHour.Dispose();
            }
            //配置アイテム "テキスト 設備稼働"
            if (TextBoxSpecificGALBEDORSumSetTime != null)
            {
                TextBoxSpecificGALBEDORSumSetTime.Dispose();
            }
            //配置アイテム "テキスト エラー停止"
            if (TextBoxSpecificGALBEDORSumAtWork != null)
            {
                TextBoxSpecificGALBEDORSumAtWork.Dispose();
            }
            //配置アイテム "テキスト 暖機運転"
            if (TextBoxSpecificGALBEDORSumStopHour != null)
            {
                TextBoxSpecificGALBEDORSumStopHour.Dispose();
            }
            //配置アイテム "テキスト 生産稼働"
            if (TextBoxSpecificGALBEDORSumStopTimes != null)
            {
                TextBoxSpecificGALBEDORSumStopTimes.Dispose();
            }
            if (TextBoxSpecificGALBEDORSumWorkRatio != null)
            {
                TextBoxSpecificGALBEDORSumWorkRatio.Dispose();
            }
            //配置アイテム "作業番号"
            if (LabelSpecificGALBEDORWorkNumber != null)
            {
                // The work-number, product, line, lot and operator label/text-box pairs are
                // released before the panels.
                LabelSpecificGALBEDORWorkNumber.Dispose();
            }
            //配置アイテム "Text 作業番号"
            if (TextBoxSpecificGALBEDORWorkNumber != null)
            {
                TextBoxSpecificGALBEDORWorkNumber.Dispose();
            }
            //配置アイテム "品種"
            if (LabelSpecificGALBEDORProductName != null)
            {
                LabelSpecificGALBEDORProductName.Dispose();
            }
            //配置アイテム "Text 品種"
            if (TextBoxSpecificGALBEDORProductName != null)
            {
                TextBoxSpecificGALBEDORProductName.Dispose();
            }
            //配置アイテム "MachineLINE"
            if (LabelSpecificGALBEDORLineNumber != null)
            {
                LabelSpecificGALBEDORLineNumber.Dispose();
            }
            //配置アイテム "Text MachineLINE"
            if (TextBoxSpecificGALBEDORLineNumber != null)
            {
                TextBoxSpecificGALBEDORLineNumber.Dispose();
            }
            //配置アイテム "Lot番号"
            if (LabelSpecificGALBEDORLotNumber != null)
            {
                LabelSpecificGALBEDORLotNumber.Dispose();
            }
            //配置アイテム "Text Lot番号"
            if (TextBoxSpecificGALBEDORLotNumber != null)
            {
                TextBoxSpecificGALBEDORLotNumber.Dispose();
            }
            //配置アイテム "作業者"
            if (LabelSpecificGALBEDOROperator != null)
            {
                LabelSpecificGALBEDOROperator.Dispose();
            }
            //配置アイテム "Text 作業者"
            if (TextBoxSpecificGALBEDOROperator != null)
            {
                TextBoxSpecificGALBEDOROperator.Dispose();
            }
            //配置アイテム "実働日数"
            if (LanelSpecificGALBEDORWorkDay != null)
            {
                LanelSpecificGALBEDORWorkDay.Dispose();
            }
            //配置アイテム "パネル　サマリー 画面表示登録用"
            if (PanelSpecificGALBEDORSummary != null)
            {
                // The sub-panels are freed after all the labels and text boxes disposed above.
                PanelSpecificGALBEDORSummary.Dispose();
            }
            //配置アイテム "パネル１ 作業状況"
            if (PanelSpecificGALBEDORWork != null)
            {
                PanelSpecificGALBEDORWork.Dispose();
            }
            //配置アイテム "パネル２ 日別サマリーデータ 画面表示登録用"
            if (PanelSpecificGALBEDORDayTotal != null)
            {
                PanelSpecificGALBEDORDayTotal.Dispose();
            }
            //配置アイテム "パネル３ 日別サマリー集計 表示登録用"
            if (PanelSpecificGALBEDORDaySum != null)
            {
                PanelSpecificGALBEDORDaySum.Dispose();
            }
            //GWJ専用解析 設定パネル 配置アイテム（動的に作動）領域のメモリー開放を設定
            this.Dispose_PanelSpecificGALBEDORSetting();
            //配置アイテム "パネル４ 全体設定 画面表示登録"
            if (PanelSpecificGALBEDOR != null)
            {
                // The outer panel is freed only after Dispose_PanelSpecificGALBEDORSetting has
                // released the settings items and settings panel.
                PanelSpecificGALBEDOR.Dispose();
            }
            //印刷
            if (PrintGALBEDORDialog != null)
            {
                // The print dialog and print document are freed last. Print_GALBEDORReort uses
                // both, so it must not run after this method.
                PrintGALBEDORDialog.Dispose();
            }
            if (GJWPortToPrint != null)
            {
                // The document is checked for null separately from the dialog, so either one may
                // be missing without blocking disposal of the other.
                GJWPortToPrint.Dispose();
            }
        }
		#endregion
	}
}
