/*
 * Summarises a month of per-day acquisition folders into a 31-slot month table and per-port
 * statistics, then builds the month-search panels and labels that display them.
 * RemoteContent_Summation drives the data side: it resets MonthSum, stamps each slot with its
 * date, loads every day folder into the shared PDAT_A2Parameter state, adds up measured time, then
 * runs Find_MonthTotalData and Calcul_MonthPortRect. The Creat_/Init_ methods only read that
 * shared state (PortMonthStat, DispRemote0), so they show current figures only when called after
 * the summation. Each control is placed at a fixed design coordinate multiplied by
 * MagnifXAnalysisWindow or MagnifYAnalysisWindow, and its font size by MagnifFontSize. Row labels
 * go into PanelSearchMonthRemoteData or PanelSearchMonthTotalData, so the matching panel must be
 * created first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using PDAT_Common_Model2;
using System.IO.Ports;
using System.Diagnostics;
using System.Media;
namespace DorleMex
{
	public partial class PDAT_Model2_Analysis : Form
	{

//		/*============================================================================
//		 * 関数型　イベント処理関数
//		 *----------------------------------------------------------------------------
//		 *   月別のポート別最高値
//		 ===========================================================================*/
		private void Calcul_MonthPortRect()
		{
			// Resets the rectangle, then sets its scale factors. PTX spreads 376 scaled pixels
			// over 31 day slots, so at MagnifX 1 each day gets about 12.13 px.
			PDAT_A2Parameter.Init_MonthPortRect();
			
			//パネルに表示できる天数：３１日
			PDAT_A2Parameter.MonthPortRect.PTX = (float)(376f * MagnifXAnalysisWindow) / 31;
			
			// Each port's Y factor maps its month Highest onto 248 scaled pixels, so the highest
			// value fills the full height. For example, Highest 7200 at MagnifY 1 gives 248/7200,
			// about 0.0344 px per unit. A Highest of 0 or less falls back to 1.0, which avoids
			// dividing by zero.
			PDAT_A2Parameter.MonthPortRect.P0Y = (PDAT_A2Parameter.PortMonthStat.Port0.Highest > 0) ? (float)(248f * MagnifYAnalysisWindow) / (float)PDAT_A2Parameter.PortMonthStat.Port0.Highest : 1.0f ;
			PDAT_A2Parameter.MonthPortRect.P1Y = (PDAT_A2Parameter.PortMonthStat.Port1.Highest > 0) ? (float)(248f * MagnifYAnalysisWindow) / (float)PDAT_A2Parameter.PortMonthStat.Port1.Highest : 1.0f ;
			PDAT_A2Parameter.MonthPortRect.P2Y = (PDAT_A2Parameter.PortMonthStat.Port2.Highest > 0) ? (float)(248f * MagnifYAnalysisWindow) / (float)PDAT_A2Parameter.PortMonthStat.Port2.Highest : 1.0f ;
			PDAT_A2Parameter.MonthPortRect.P3Y = (PDAT_A2Parameter.PortMonthStat.Port3.Highest > 0) ? (float)(248f * MagnifYAnalysisWindow) / (float)PDAT_A2Parameter.PortMonthStat.Port3.Highest : 1.0f ;
			PDAT_A2Parameter.MonthPortRect.P4Y = (PDAT_A2Parameter.PortMonthStat.Port4.Highest > 0) ? (float)(248f * MagnifYAnalysisWindow) / (float)PDAT_A2Parameter.PortMonthStat.Port4.Highest : 1.0f ;
			PDAT_A2Parameter.MonthPortRect.P5Y = (PDAT_A2Parameter.PortMonthStat.Port5.Highest > 0) ? (float)(248f * MagnifYAnalysisWindow) / (float)PDAT_A2Parameter.PortMonthStat.Port5.Highest : 1.0f ;
		}
		//月のデフォルト日付を３１日に設定
		private void Assign_Monthdays()
		{
			// TmpYear serves first as a parse target and then as the slot counter. ReadPoint holds
			// the parsed year.
			int TmpYear = 0;
			int TmpMonth = 0;
			int ReadPoint = 0;

			// Only the first four characters of AssignedYear are parsed. If parsing fails,
			// ReadPoint stays 0, and the DateTime constructor in the loop below then throws,
			// because year 0 is out of range.
			if(int.TryParse(PDAT_A2Parameter.DaySearchParam.AssignedYear.Substring(0,4), out TmpYear))
			{
					ReadPoint = TmpYear;
			}

			// The month is parsed through TmpYear and copied into TmpMonth. A failed parse leaves
			// TmpMonth 0, which the DateTime constructor also rejects.
			if(int.TryParse(PDAT_A2Parameter.DaySearchParam.AssignedMonth.Substring(0,2), out TmpYear))
			{
					TmpMonth = TmpYear;
			}

			TmpYear = 0;
			// First pass: every one of the 31 slots is set to the first day of the assigned month.
			while(TmpYear<31)
			{
				PDAT_A2Parameter.MonthSum[TmpYear].Time = new DateTime(ReadPoint,TmpMonth,1);
				TmpYear += 1;
			}

			TmpYear = 0;
			// Second pass: slot n is shifted by n days, so it holds day n+1. In a 30-day month,
			// slot 30 rolls over into the first day of the next month.
			while(TmpYear<31)
			{
				PDAT_A2Parameter.MonthSum[TmpYear].Time = PDAT_A2Parameter.MonthSum[TmpYear].Time.AddDays(TmpYear);
				TmpYear += 1;
			}
		}
		//月間の総測定時間
		private void RemoteContent_Summation()
		{
			int ReadPoint = 0;
			uint TotalTmpTime = 0;

			string[] FolderNameStores;
System.Diagnostics.Debug.WriteLine("RemoteContent_Summation");

			// Each returned folder name is treated as one day of the assigned month.
			FolderNameStores = PDAT_A2FileSystem.Get_DayFolderNames();

			// MonthSum is replaced before Assign_Monthdays runs, because that method writes Time
			// into the new slots. Reversing the order would stamp the dates onto the discarded
			// array.
			PDAT_A2Parameter.MonthSum = PDAT_A2Parameter.Init_MonthSum();
			Assign_Monthdays();

			for(int idx=0; idx<FolderNameStores.Length; idx++)
			{
				// Selecting the folder through AssignedDay determines what Load_Acquired_Data
				// reads. One is added to its return value before it is stored.
				PDAT_A2Parameter.DaySearchParam.AssignedDay = FolderNameStores[idx];
				PDAT_A2Parameter.NumberRemote0Selected = PDAT_A2FileSystem.Load_Acquired_Data() + 1;
				// Days whose first remote is not active are skipped entirely. They leave their
				// slot with only its date and add nothing to the total.
				if (!PDAT_A2Parameter.TempRemote0Active[0]) continue;

				//locating position on monthbox
				ReadPoint = PDAT_A2Parameter.TempRemote0PortData[0].MeasuredTime[0].Day - 1;

				// The slot comes from the day-of-month of the first measured time minus one, so
				// data measured on day 15 lands in slot 14.
				PDAT_A2Parameter.MonthSum[ReadPoint].Product = PDAT_A2Parameter.TempRemote0[0].ProductName;
				PDAT_A2Parameter.MonthSum[ReadPoint].LotNumber = PDAT_A2Parameter.TempRemote0[0].LotNumber;


				RemoteDayContent_Summation(ReadPoint);
				// After RemoteDayContent_Summation fills the slot, its Measured value is added to
				// the running month total.
				TotalTmpTime += PDAT_A2Parameter.MonthSum[ReadPoint].Measured;

				// The total equals this slot's Measured only when every earlier included day added
				// zero. With days measuring 0, 3600 and 1800, the first two match and the third
				// doesn't. DispRemote0 therefore ends on the first day with nonzero time, or on
				// the last day if all are zero.
				if(TotalTmpTime == PDAT_A2Parameter.MonthSum[ReadPoint].Measured)
				{
					PDAT_A2Parameter.DispRemote0 = PDAT_A2Parameter.TempRemote0[0];
				}

System.Diagnostics.Debug.WriteLine("Founded Folder Name "+FolderNameStores[idx]);				
			}

			// Month statistics are computed only after every day slot has been filled.
			Find_MonthTotalData();

			PDAT_A2Parameter.PortMonthStat.TotalMeasure = TotalTmpTime;
			PDAT_A2Parameter.SelectedDispRemote0 = 0;

			// Runs last because it reads each port's Highest from PortMonthStat to set the graph
			// scale.
			Calcul_MonthPortRect();
		}

//		/*============================================================================
//		 *
//		 *  Object Initialization for Month Search
//		 *
//		 ==============================================================================*/

		private void Creat_LabelSearchMonthDate()
		{
			// Disposing the previous label removes it from its parent, so repeated calls replace
			// the label instead of stacking copies.
			if(LabelSearchMonthDate != null)
			{
				LabelSearchMonthDate.Dispose();
			}

			LabelSearchMonthDate = new System.Windows.Forms.Label();
			PanelSearchMonth.Controls.Add(LabelSearchMonthDate);

			LabelSearchMonthDate.Location = new Point((int)(650*MagnifXAnalysisWindow), (int)(45*MagnifYAnalysisWindow));
			LabelSearchMonthDate.Font = new Font(BasicFontName, 14*MagnifFontSize);
			LabelSearchMonthDate.AutoSize = true;
			// The format receives the assigned year and month strings as its two arguments.
			LabelSearchMonthDate.Text = string.Format(FormatLabelSearchMonthDate, PDAT_A2Parameter.DaySearchParam.AssignedYear, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
		}

		private void Creat_PanelSearchMonthRemoteData()
		{
			// The previous panel is disposed along with its child labels, so
			// Init_LabelSearchMonthRemote must run again after this.
			if(PanelSearchMonthRemoteData != null)
			{
				PanelSearchMonthRemoteData.Dispose();
			}

			PanelSearchMonthRemoteData = new System.Windows.Forms.Panel();
			PanelSearchMonth.Controls.Add(PanelSearchMonthRemoteData);

			PanelSearchMonthRemoteData.Location = new Point((int)(840*MagnifXAnalysisWindow), (int)((45)*MagnifYAnalysisWindow));
			PanelSearchMonthRemoteData.Size = new Size((int)(420*MagnifXAnalysisWindow), (int)(60*MagnifYAnalysisWindow));
			PanelSearchMonthRemoteData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			PanelSearchMonthRemoteData.BackColor = Color.FromName("LightYellow");
		}

		private Label Creat_LabelSearchMonthRemoteData(int Pos)
		{
			Label ReqestLabel = new System.Windows.Forms.Label();
			PanelSearchMonthRemoteData.Controls.Add(ReqestLabel);

			// Labels are laid out on a two-column grid: even Pos at x 10, odd Pos at x 210, and a
			// new row every 25 px. Pos 2 therefore lands at (10, 30) before scaling.
			ReqestLabel.Location = new Point((int)((10+(Pos%2)*200)*MagnifXAnalysisWindow), (int)((5+(Pos/2)*25)*MagnifYAnalysisWindow));
			ReqestLabel.Font = new Font(BasicFontName, 11*MagnifFontSize);
			ReqestLabel.AutoSize = true;
			// Raises the label above its siblings in the panel's z-order.
			ReqestLabel.BringToFront();

			return ReqestLabel;
		}

		private void Init_LabelSearchMonthRemote()
		{
			
			// Product and lot share the first row, and the site takes the left column of the
			// second row. These labels are never disposed here; they go with their parent panel.
			LabelSearchMonthRemoteProduct = Creat_LabelSearchMonthRemoteData(0);
			LabelSearchMonthRemoteLotNum = Creat_LabelSearchMonthRemoteData(1);
			LabelSearchMonthRemotePlace = Creat_LabelSearchMonthRemoteData(2);

			// DispRemote0 is the remote chosen in RemoteContent_Summation, so these texts reflect
			// that day's data.
			LabelSearchMonthRemoteProduct.Text = string.Format(FormatLabelSearchMonthRemoteProduct, PDAT_A2Parameter.DispRemote0.ProductName);
			LabelSearchMonthRemoteLotNum.Text = string.Format(FormatLabelSearchMonthRemoteLotNum, PDAT_A2Parameter.DispRemote0.LotNumber);
			LabelSearchMonthRemotePlace.Text = string.Format(FormatLabelSearchMonthRemotePlace, PDAT_A2Parameter.DispRemote0.RemoteSite);
		}

		private void Creat_PanelSearchMonthTotalData()
		{
			// Replacing this panel also disposes every title and per-port row label inside it. All
			// the Init_ methods for the table must then be rerun.
			if(PanelSearchMonthTotalData != null)
			{
				PanelSearchMonthTotalData.Dispose();
			}

			PanelSearchMonthTotalData = new System.Windows.Forms.Panel();
			PanelSearchMonth.Controls.Add(PanelSearchMonthTotalData);

			// Sits below the remote-data panel, which ends at y 105 in design units.
			PanelSearchMonthTotalData.Location = new Point((int)(650*MagnifXAnalysisWindow), (int)(110*MagnifYAnalysisWindow));
			PanelSearchMonthTotalData.Size = new Size((int)(610*MagnifXAnalysisWindow), (int)(255*MagnifYAnalysisWindow));
			PanelSearchMonthTotalData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			PanelSearchMonthTotalData.BackColor = Color.FromName("MistyRose");
		}


		private void Creat_LabelSearchMonthTotalDataTitle()
		{
			if(LabelSearchMonthTotalDataTitle != null)
			{
				LabelSearchMonthTotalDataTitle.Dispose();
			}

			LabelSearchMonthTotalDataTitle = new System.Windows.Forms.Label();
			PanelSearchMonthTotalData.Controls.Add(LabelSearchMonthTotalDataTitle);

			LabelSearchMonthTotalDataTitle.Location = new Point((int)(10*MagnifXAnalysisWindow), (int)(10*MagnifYAnalysisWindow));
			LabelSearchMonthTotalDataTitle.AutoSize = true;
			LabelSearchMonthTotalDataTitle.Font = new Font(BasicFontName, 11*MagnifFontSize);
			// TotalMeasure is split into hours and leftover minutes. With integer division, 5430
			// gives 1 and 30 (5430/60 = 90, 90 % 60 = 30).
			LabelSearchMonthTotalDataTitle.Text = string.Format(FormatLabelSearchMonthTotalDataTitle,
							PDAT_A2Parameter.PortMonthStat.TotalMeasure / 3600,
							(PDAT_A2Parameter.PortMonthStat.TotalMeasure / 60) % 60);
		}

		private Label Creat_LabelSearchMonthTitle(int Pos)
		{
			int TopXLabel = 0;

			// Column headers use the same x values as the per-column row creators (5, 100, 220,
			// 320, 420). Each is shifted left by 5 and placed at y 40, above the first data row at
			// 70. A Pos outside 0 to 5 leaves TopXLabel 0, giving x -5.
			switch(Pos)
			{
				case 0:		//月検索画面の　"測定ＩＤ"
					TopXLabel = 5;
					break;
				case 1:		//月検索画面の　"測定総時間"
					TopXLabel = 100;
					break;
				case 2:		//月検索画面の　" 〃 平均"
					TopXLabel = 220;
					break;
				case 3:		//月検索画面の　" 〃 最高"
					TopXLabel = 320;
					break;
				case 4:		//月検索画面の　" 〃 最低"
					TopXLabel = 420;
					break;
				case 5:		//月検索画面の　" 〃 標準偏差"
					// The standard-deviation column takes its x from a form field instead of a
					// literal.
					TopXLabel = TopXLabelSearchMonthPTTimeSTD;
					break;
			}

			Label ReqestLabel = new System.Windows.Forms.Label();
			PanelSearchMonthTotalData.Controls.Add(ReqestLabel);

			ReqestLabel.Location = new Point((int)((TopXLabel-5)*MagnifXAnalysisWindow), (int)((45-5)*MagnifYAnalysisWindow));
			ReqestLabel.Font = new Font(BasicFontName, 11*MagnifFontSize);
			ReqestLabel.AutoSize = true;

			return ReqestLabel;
		}

		private void Init_LabelSearchMonthTitle()
		{
			// Pos selects the column, and the assignment order matches the header names set below.
			LabelSearchMonthTitleID = Creat_LabelSearchMonthTitle(0);
			LabelSearchMonthTitleSum = Creat_LabelSearchMonthTitle(1);
			LabelSearchMonthTitleAvg = Creat_LabelSearchMonthTitle(2);
			LabelSearchMonthTitleMax = Creat_LabelSearchMonthTitle(3);
			LabelSearchMonthTitleMin = Creat_LabelSearchMonthTitle(4);
			LabelSearchMonthTitleSTD = Creat_LabelSearchMonthTitle(5);

			LabelSearchMonthTitleID.Text = NameLabelSearchMonthTitleID;
			LabelSearchMonthTitleSum.Text = NameLabelSearchMonthTitleSum;
			LabelSearchMonthTitleAvg.Text = NameLabelSearchMonthTitleAvg;
			LabelSearchMonthTitleMax.Text = NameLabelSearchMonthTitleMax;
			LabelSearchMonthTitleMin.Text = NameLabelSearchMonthTitleMin;
			LabelSearchMonthTitleSTD.Text = NameLabelSearchMonthTitleSTD;
		}

		private Label Creat_LabelSearchMonthPTTimeID(int Pos)
		{
			Label ReqestLabel = new System.Windows.Forms.Label();
			PanelSearchMonthTotalData.Controls.Add(ReqestLabel);

			// Rows start at y 70 and step by 30, so Pos 5 sits at y 220, inside the 255-high table
			// panel. The Sum, Avg, Max, Min and STD creators below use the same row rule and
			// differ only in their x column.
			ReqestLabel.Location = new Point((int)(5*MagnifXAnalysisWindow), (int)((70+Pos*30)*MagnifYAnalysisWindow));
			ReqestLabel.Font = new Font(BasicFontName, 11*MagnifFontSize);
			ReqestLabel.AutoSize = true;

			return ReqestLabel;
		}

		private void Init_LabelSearchMonthPTTimeID()
		{

			// Pos 0 to 5 maps to ports 0 to 5, one row each.
			LabelSearchMonthPT0TimeID = Creat_LabelSearchMonthPTTimeID(0);
			LabelSearchMonthPT1TimeID = Creat_LabelSearchMonthPTTimeID(1);
			LabelSearchMonthPT2TimeID = Creat_LabelSearchMonthPTTimeID(2);
			LabelSearchMonthPT3TimeID = Creat_LabelSearchMonthPTTimeID(3);
			LabelSearchMonthPT4TimeID = Creat_LabelSearchMonthPTTimeID(4);
			LabelSearchMonthPT5TimeID = Creat_LabelSearchMonthPTTimeID(5);

			// Port numbers are displayed 1-based, while the fields and rows are 0-based.
			LabelSearchMonthPT0TimeID.Text = string.Format(FormatLabelSearchMonthPTTimeID, 1, PDAT_A2Parameter.DispRemote0.Port0.Name);
			LabelSearchMonthPT1TimeID.Text = string.Format(FormatLabelSearchMonthPTTimeID, 2, PDAT_A2Parameter.DispRemote0.Port1.Name);
			LabelSearchMonthPT2TimeID.Text = string.Format(FormatLabelSearchMonthPTTimeID, 3, PDAT_A2Parameter.DispRemote0.Port2.Name);
			LabelSearchMonthPT3TimeID.Text = string.Format(FormatLabelSearchMonthPTTimeID, 4, PDAT_A2Parameter.DispRemote0.Port3.Name);
			LabelSearchMonthPT4TimeID.Text = string.Format(FormatLabelSearchMonthPTTimeID, 5, PDAT_A2Parameter.DispRemote0.Port4.Name);
			LabelSearchMonthPT5TimeID.Text = string.Format(FormatLabelSearchMonthPTTimeID, 6, PDAT_A2Parameter.DispRemote0.Port5.Name);

			// A label is greyed out when the matching port of DispRemote0 is inactive. The Sum,
			// Avg, Max and Min columns below repeat this rule, so a row dims as a whole.
			LabelSearchMonthPT0TimeID.Enabled = PDAT_A2Parameter.DispRemote0.Port0.Active;
			LabelSearchMonthPT1TimeID.Enabled = PDAT_A2Parameter.DispRemote0.Port1.Active;
			LabelSearchMonthPT2TimeID.Enabled = PDAT_A2Parameter.DispRemote0.Port2.Active;
			LabelSearchMonthPT3TimeID.Enabled = PDAT_A2Parameter.DispRemote0.Port3.Active;
			LabelSearchMonthPT4TimeID.Enabled = PDAT_A2Parameter.DispRemote0.Port4.Active;
			LabelSearchMonthPT5TimeID.Enabled = PDAT_A2Parameter.DispRemote0.Port5.Active;
		}

		private Label Creat_LabelSearchMonthPTTimeSum(int Pos)
		{
			Label ReqestLabel = new System.Windows.Forms.Label();
			PanelSearchMonthTotalData.Controls.Add(ReqestLabel);

			// Second column of the table, at x 100, aligned under the "sum" header.
			ReqestLabel.Location = new Point((int)(100*MagnifXAnalysisWindow), (int)((70+Pos*30)*MagnifYAnalysisWindow));
			ReqestLabel.Font = new Font(BasicFontName, 11*MagnifFontSize);
			ReqestLabel.AutoSize = true;

			return ReqestLabel;
		}

		private void Init_LabelSearchMonthPTTimeSum()
		{
			LabelSearchMonthPT0TimeSum = Creat_LabelSearchMonthPTTimeSum(0);
			LabelSearchMonthPT1TimeSum = Creat_LabelSearchMonthPTTimeSum(1);
			LabelSearchMonthPT2TimeSum = Creat_LabelSearchMonthPTTimeSum(2);
			LabelSearchMonthPT3TimeSum = Creat_LabelSearchMonthPTTimeSum(3);
			LabelSearchMonthPT4TimeSum = Creat_LabelSearchMonthPTTimeSum(4);
			LabelSearchMonthPT5TimeSum = Creat_LabelSearchMonthPTTimeSum(5);

			// Each port's month Total is shown as whole hours plus zero-padded minutes. Leftover
			// seconds are dropped.
			LabelSearchMonthPT0TimeSum.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port0.Total / 3600, (PDAT_A2Parameter.PortMonthStat.Port0.Total / 60) % 60);
			LabelSearchMonthPT1TimeSum.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port1.Total / 3600, (PDAT_A2Parameter.PortMonthStat.Port1.Total / 60) % 60);
			LabelSearchMonthPT2TimeSum.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port2.Total / 3600, (PDAT_A2Parameter.PortMonthStat.Port2.Total / 60) % 60);
			LabelSearchMonthPT3TimeSum.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port3.Total / 3600, (PDAT_A2Parameter.PortMonthStat.Port3.Total / 60) % 60);
			LabelSearchMonthPT4TimeSum.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port4.Total / 3600, (PDAT_A2Parameter.PortMonthStat.Port4.Total / 60) % 60);
			LabelSearchMonthPT5TimeSum.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port5.Total / 3600, (PDAT_A2Parameter.PortMonthStat.Port5.Total / 60) % 60);


			// Activity comes from the displayed remote, not from the month statistics. A port can
			// therefore show month totals yet be drawn greyed.
			LabelSearchMonthPT0TimeSum.Enabled = PDAT_A2Parameter.DispRemote0.Port0.Active;
			LabelSearchMonthPT1TimeSum.Enabled = PDAT_A2Parameter.DispRemote0.Port1.Active;
			LabelSearchMonthPT2TimeSum.Enabled = PDAT_A2Parameter.DispRemote0.Port2.Active;
			LabelSearchMonthPT3TimeSum.Enabled = PDAT_A2Parameter.DispRemote0.Port3.Active;
			LabelSearchMonthPT4TimeSum.Enabled = PDAT_A2Parameter.DispRemote0.Port4.Active;
			LabelSearchMonthPT5TimeSum.Enabled = PDAT_A2Parameter.DispRemote0.Port5.Active;
		}

		private Label Creat_LabelSearchMonthPTTimeAvg(int Pos)
		{
			Label ReqestLabel = new System.Windows.Forms.Label();
			PanelSearchMonthTotalData.Controls.Add(ReqestLabel);

			// Third column, at x 220, matching the average header.
			ReqestLabel.Location = new Point((int)(220*MagnifXAnalysisWindow), (int)((70+Pos*30)*MagnifYAnalysisWindow));
			ReqestLabel.Font = new Font(BasicFontName, 11*MagnifFontSize);
			ReqestLabel.AutoSize = true;

			return ReqestLabel;
		}

		private void Init_LabelSearchMonthPTTimeAvg()
		{
			LabelSearchMonthPT0TimeAvg = Creat_LabelSearchMonthPTTimeAvg(0);
			LabelSearchMonthPT1TimeAvg = Creat_LabelSearchMonthPTTimeAvg(1);
			LabelSearchMonthPT2TimeAvg = Creat_LabelSearchMonthPTTimeAvg(2);
			LabelSearchMonthPT3TimeAvg = Creat_LabelSearchMonthPTTimeAvg(3);
			LabelSearchMonthPT4TimeAvg = Creat_LabelSearchMonthPTTimeAvg(4);
			LabelSearchMonthPT5TimeAvg = Creat_LabelSearchMonthPTTimeAvg(5);

			// Average is split into hours and minutes the same way as Total; only the source field
			// changes.
			LabelSearchMonthPT0TimeAvg.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port0.Average / 3600, (PDAT_A2Parameter.PortMonthStat.Port0.Average / 60) % 60);
			LabelSearchMonthPT1TimeAvg.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port1.Average / 3600, (PDAT_A2Parameter.PortMonthStat.Port1.Average / 60) % 60);
			LabelSearchMonthPT2TimeAvg.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port2.Average / 3600, (PDAT_A2Parameter.PortMonthStat.Port2.Average / 60) % 60);
			LabelSearchMonthPT3TimeAvg.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port3.Average / 3600, (PDAT_A2Parameter.PortMonthStat.Port3.Average / 60) % 60);
			LabelSearchMonthPT4TimeAvg.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port4.Average / 3600, (PDAT_A2Parameter.PortMonthStat.Port4.Average / 60) % 60);
			LabelSearchMonthPT5TimeAvg.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port5.Average / 3600, (PDAT_A2Parameter.PortMonthStat.Port5.Average / 60) % 60);

			LabelSearchMonthPT0TimeAvg.Enabled = PDAT_A2Parameter.DispRemote0.Port0.Active;
			LabelSearchMonthPT1TimeAvg.Enabled = PDAT_A2Parameter.DispRemote0.Port1.Active;
			LabelSearchMonthPT2TimeAvg.Enabled = PDAT_A2Parameter.DispRemote0.Port2.Active;
			LabelSearchMonthPT3TimeAvg.Enabled = PDAT_A2Parameter.DispRemote0.Port3.Active;
			LabelSearchMonthPT4TimeAvg.Enabled = PDAT_A2Parameter.DispRemote0.Port4.Active;
			LabelSearchMonthPT5TimeAvg.Enabled = PDAT_A2Parameter.DispRemote0.Port5.Active;
		}


		private Label Creat_LabelSearchMonthPTTimeMax(int Pos)
		{
			Label ReqestLabel = new System.Windows.Forms.Label();
			PanelSearchMonthTotalData.Controls.Add(ReqestLabel);

			// Fourth column, at x 320, matching the maximum header.
			ReqestLabel.Location = new Point((int)(320*MagnifXAnalysisWindow), (int)((70+Pos*30)*MagnifYAnalysisWindow));
			ReqestLabel.Font = new Font(BasicFontName, 11*MagnifFontSize);
			ReqestLabel.AutoSize = true;

			return ReqestLabel;
		}

		private void Init_LabelSearchMonthPTTimeMax()
		{
			LabelSearchMonthPT0TimeMax = Creat_LabelSearchMonthPTTimeMax(0);
			LabelSearchMonthPT1TimeMax = Creat_LabelSearchMonthPTTimeMax(1);
			LabelSearchMonthPT2TimeMax = Creat_LabelSearchMonthPTTimeMax(2);
			LabelSearchMonthPT3TimeMax = Creat_LabelSearchMonthPTTimeMax(3);
			LabelSearchMonthPT4TimeMax = Creat_LabelSearchMonthPTTimeMax(4);
			LabelSearchMonthPT5TimeMax = Creat_LabelSearchMonthPTTimeMax(5);

			// Shows each port's month Highest. This is the same value that sets the graph's
			// vertical scale in Calcul_MonthPortRect.
			LabelSearchMonthPT0TimeMax.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port0.Highest / 3600, (PDAT_A2Parameter.PortMonthStat.Port0.Highest / 60) % 60);
			LabelSearchMonthPT1TimeMax.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port1.Highest / 3600, (PDAT_A2Parameter.PortMonthStat.Port1.Highest / 60) % 60);
			LabelSearchMonthPT2TimeMax.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port2.Highest / 3600, (PDAT_A2Parameter.PortMonthStat.Port2.Highest / 60) % 60);
			LabelSearchMonthPT3TimeMax.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port3.Highest / 3600, (PDAT_A2Parameter.PortMonthStat.Port3.Highest / 60) % 60);
			LabelSearchMonthPT4TimeMax.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port4.Highest / 3600, (PDAT_A2Parameter.PortMonthStat.Port4.Highest / 60) % 60);
			LabelSearchMonthPT5TimeMax.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port5.Highest / 3600, (PDAT_A2Parameter.PortMonthStat.Port5.Highest / 60) % 60);

			LabelSearchMonthPT0TimeMax.Enabled = PDAT_A2Parameter.DispRemote0.Port0.Active;
			LabelSearchMonthPT1TimeMax.Enabled = PDAT_A2Parameter.DispRemote0.Port1.Active;
			LabelSearchMonthPT2TimeMax.Enabled = PDAT_A2Parameter.DispRemote0.Port2.Active;
			LabelSearchMonthPT3TimeMax.Enabled = PDAT_A2Parameter.DispRemote0.Port3.Active;
			LabelSearchMonthPT4TimeMax.Enabled = PDAT_A2Parameter.DispRemote0.Port4.Active;
			LabelSearchMonthPT5TimeMax.Enabled = PDAT_A2Parameter.DispRemote0.Port5.Active;
		}

		private Label Creat_LabelSearchMonthPTTimeMin(int Pos)
		{
			Label ReqestLabel = new System.Windows.Forms.Label();
			PanelSearchMonthTotalData.Controls.Add(ReqestLabel);

			// Fifth column, at x 420, matching the minimum header.
			ReqestLabel.Location = new Point((int)(420*MagnifXAnalysisWindow), (int)((70+Pos*30)*MagnifYAnalysisWindow));
			ReqestLabel.Font = new Font(BasicFontName, 11*MagnifFontSize);
			ReqestLabel.AutoSize = true;

			return ReqestLabel;
		}

		private void Init_LabelSearchMonthPTTimeMin()
		{
			LabelSearchMonthPT0TimeMin = Creat_LabelSearchMonthPTTimeMin(0);
			LabelSearchMonthPT1TimeMin = Creat_LabelSearchMonthPTTimeMin(1);
			LabelSearchMonthPT2TimeMin = Creat_LabelSearchMonthPTTimeMin(2);
			LabelSearchMonthPT3TimeMin = Creat_LabelSearchMonthPTTimeMin(3);
			LabelSearchMonthPT4TimeMin = Creat_LabelSearchMonthPTTimeMin(4);
			LabelSearchMonthPT5TimeMin = Creat_LabelSearchMonthPTTimeMin(5);

			// Shows each port's month Lowest, in the same hours-and-minutes form.
			LabelSearchMonthPT0TimeMin.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port0.Lowest / 3600, (PDAT_A2Parameter.PortMonthStat.Port0.Lowest / 60) % 60);
			LabelSearchMonthPT1TimeMin.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port1.Lowest / 3600, (PDAT_A2Parameter.PortMonthStat.Port1.Lowest / 60) % 60);
			LabelSearchMonthPT2TimeMin.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port2.Lowest / 3600, (PDAT_A2Parameter.PortMonthStat.Port2.Lowest / 60) % 60);
			LabelSearchMonthPT3TimeMin.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port3.Lowest / 3600, (PDAT_A2Parameter.PortMonthStat.Port3.Lowest / 60) % 60);
			LabelSearchMonthPT4TimeMin.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port4.Lowest / 3600, (PDAT_A2Parameter.PortMonthStat.Port4.Lowest / 60) % 60);
			LabelSearchMonthPT5TimeMin.Text = string.Format("{0:0} 時間 {1:00} 分", PDAT_A2Parameter.PortMonthStat.Port5.Lowest / 3600, (PDAT_A2Parameter.PortMonthStat.Port5.Lowest / 60) % 60);

			LabelSearchMonthPT0TimeMin.Enabled = PDAT_A2Parameter.DispRemote0.Port0.Active;
			LabelSearchMonthPT1TimeMin.Enabled = PDAT_A2Parameter.DispRemote0.Port1.Active;
			LabelSearchMonthPT2TimeMin.Enabled = PDAT_A2Parameter.DispRemote0.Port2.Active;
			LabelSearchMonthPT3TimeMin.Enabled = PDAT_A2Parameter.DispRemote0.Port3.Active;
			LabelSearchMonthPT4TimeMin.Enabled = PDAT_A2Parameter.DispRemote0.Port4.Active;
			LabelSearchMonthPT5TimeMin.Enabled = PDAT_A2Parameter.DispRemote0.Port5.Active;
		}

		private Label Creat_LabelSearchMonthPTTimeSTD(int Pos)
		{
			Label ReqestLabel = new System.Windows.Forms.Label();
			PanelSearchMonthTotalData.Controls.Add(ReqestLabel);

			// Sixth column, at a fixed x of 520. Its header is instead positioned from
			// TopXLabelSearchMonthPTTimeSTD.
			ReqestLabel.Location = new Point((int)(520*MagnifXAnalysisWindow), (int)((70+Pos*30)*MagnifYAnalysisWindow));
			ReqestLabel.Font = new Font(BasicFontName, 11*MagnifFontSize);
			ReqestLabel.AutoSize = true;

			return ReqestLabel;
		}
	}
}
