/*
 * Builds the controls of the monthly-report print panel and draws the monthly report's header
 * block and daily port table onto a Graphics surface. Each Creat_ method disposes any control
 * already held in its field, creates a new one and adds it to PanelPrintMonthReport. Positions and
 * sizes are multiplied by MagnifXAnalysisWindow and MagnifYAnalysisWindow, and font sizes by
 * MagnifFontSize. A left click on the company or person label swaps in a text box, and a double
 * click in that box writes non-empty text back to PDAT_A2Parameter.Company and removes the box.
 * The drawing methods read MonthSum, PortMonthStat, DispRemote0, DaySearchParam and Company from
 * PDAT_A2Parameter and place fixed-size cells at offsets from TopX and TopY.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DorleMex
{
	// Declaration class
	public partial class PDAT_Model2_Analysis : Form
	{
		#region Methods
	
		// ラベルを作成
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		private void Creat_LabelMonthReportTitle()
		{
			// Disposing the previous label first keeps repeated calls from piling up duplicate
			// labels; a disposed WinForms control is also removed from its parent's Controls
			// collection.
			if (this.LabelMonthReportTitle != null)
			{
				this.LabelMonthReportTitle.Dispose();
			}
			this.LabelMonthReportTitle = new Label();
			PanelPrintMonthReport.Controls.Add(this.LabelMonthReportTitle);
			// Layout numbers are unscaled design units multiplied by the window magnification and
			// truncated by the int cast, so with MagnifXAnalysisWindow at 1.5 the x position
			// becomes 15.
			this.LabelMonthReportTitle.Location = new Point((int)(10 * this.MagnifXAnalysisWindow), (int)(10 * this.MagnifYAnalysisWindow));
			// The title's point size follows MagnifFontSize as well, so a factor of 1.25 gives a
			// 15-point bold font.
			this.LabelMonthReportTitle.Font = new Font(BasicFontName, 12 * this.MagnifFontSize, FontStyle.Bold);
			this.LabelMonthReportTitle.AutoSize = true;
			this.LabelMonthReportTitle.Text = NameLabelMonthReportTitle;
		}

		/// <summary>
		/// Places the print button at the top right of the panel: 200, 20 design units, 90 by 30 in
		/// size, all scaled by the window magnification.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		private void Creat_ButtonPrintMonthGo()
		{
			if (this.ButtonPrintMonthGo != null)
			{
				this.ButtonPrintMonthGo.Dispose();
			}
			this.ButtonPrintMonthGo = new Button();
			PanelPrintMonthReport.Controls.Add(this.ButtonPrintMonthGo);
			this.ButtonPrintMonthGo.Location = new Point((int)(200 * this.MagnifXAnalysisWindow), (int)(20 * this.MagnifYAnalysisWindow));
			this.ButtonPrintMonthGo.Size = new Size((int)(90 * this.MagnifXAnalysisWindow), (int)(30 * this.MagnifYAnalysisWindow));
			this.ButtonPrintMonthGo.Font = new Font(BasicFontName, 11 * this.MagnifFontSize);
			this.ButtonPrintMonthGo.Text = NameButtonPrintMonthGo;
			// The handler is attached to the newly created button, so the button that was disposed
			// above does not also trigger printing.
			this.ButtonPrintMonthGo.Click += new System.EventHandler(this.ButtonPrintMonthGo_Click);
		}
		private void ButtonPrintMonthGo_Click(object sender, EventArgs e)
		{
			// Printing runs first and the panel is disposed afterwards, so its controls are still
			// alive while the report is produced; nothing should touch them after this call.
			this.PrintMonthReportPort();
			this.Dispose_PanelPrintMonthReport();
		}

		/// <summary>
		/// The comment box sits at y = 100, below the company row at 38 and the person row at 65,
		/// and spans most of the panel width.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		private void Creat_RichTextPrintMonthCom()
		{
			if (this.RichTextPrintMonthCom != null)
			{
				this.RichTextPrintMonthCom.Dispose();
			}
			this.RichTextPrintMonthCom = new RichTextBox();
			PanelPrintMonthReport.Controls.Add(this.RichTextPrintMonthCom);
			this.RichTextPrintMonthCom.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(100 * MagnifYAnalysisWindow));
			this.RichTextPrintMonthCom.Size = new Size((int)(280 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
			this.RichTextPrintMonthCom.Font = new Font(BasicFontName, 11 * MagnifFontSize);
			this.RichTextPrintMonthCom.BorderStyle = BorderStyle.Fixed3D;
			this.RichTextPrintMonthCom.Focus();
			// The box starts out holding a preset closing sentence, which the user can edit.
			this.RichTextPrintMonthCom.Text = "上記の様に報告致します。";
		}
		
		// ラベルを作成
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		private void Creat_LabelPrintMonthMonthCompany()
		{
			if (this.LabelPrintMonthMonthCompany != null)
			{
				this.LabelPrintMonthMonthCompany.Dispose();
			}
			this.LabelPrintMonthMonthCompany = new Label();
			PanelPrintMonthReport.Controls.Add(this.LabelPrintMonthMonthCompany);
			this.LabelPrintMonthMonthCompany.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(38 * MagnifYAnalysisWindow));
			this.LabelPrintMonthMonthCompany.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			this.LabelPrintMonthMonthCompany.AutoSize = true;
			// The label shows the company name currently stored in the shared parameters, so it
			// reflects any earlier edits.
			this.LabelPrintMonthMonthCompany.Text = string.Format("会社名:  {0}", PDAT_A2Parameter.Company.CompanyName);
			this.LabelPrintMonthMonthCompany.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelPrintMonthMonthCompany_MouseClick);
		}
		
		/// <summary>
		/// Only a left click starts editing: the label is cut back to its prefix and a text box
		/// holding the current name appears beside it. Right and other clicks do nothing.
		/// </summary>
		void LabelPrintMonthMonthCompany_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					this.LabelPrintMonthMonthCompany.Text = "会社名: ";
					// Creat_TextBoxPrintMonthMonthCompany disposes any box left over from an
					// earlier click, so repeated clicks still leave a single edit box.
					Creat_TextBoxPrintMonthMonthCompany();
					TextBoxPrintMonthMonthCompany.Text = PDAT_A2Parameter.Company.CompanyName;
					break;
				case MouseButtons.Right:
					break;
				default:
					break;
			}
		}
		
		// テキストボックスを作成
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		private void Creat_TextBoxPrintMonthMonthCompany()
		{
			if (this.TextBoxPrintMonthMonthCompany != null)
			{
				this.TextBoxPrintMonthMonthCompany.Dispose();
			}
			this.TextBoxPrintMonthMonthCompany = new TextBox();
			PanelPrintMonthReport.Controls.Add(this.TextBoxPrintMonthMonthCompany);
			// The box starts at x = 50 on the label's row (y = 38), just past the shortened prefix
			// text.
			this.TextBoxPrintMonthMonthCompany.Location = new Point((int)(50 * MagnifXAnalysisWindow), (int)(38 * MagnifYAnalysisWindow));
			this.TextBoxPrintMonthMonthCompany.Size = new Size((int)(120 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
			this.TextBoxPrintMonthMonthCompany.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			// The AutoSize label starts at x = 10 and can reach under the box, so the box is
			// raised to the top of the panel's z-order.
			this.TextBoxPrintMonthMonthCompany.BringToFront();
			this.TextBoxPrintMonthMonthCompany.Focus();
			this.TextBoxPrintMonthMonthCompany.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxPrintMonthMonthCompany_MouseDoubleClick);
		}
		
		/// <summary>
		/// A left double click commits the edit. An empty box leaves the stored name unchanged. Any
		/// other button also closes the box, because the label refresh and Dispose below run after
		/// the switch whatever button was pressed.
		/// </summary>
		void TextBoxPrintMonthMonthCompany_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					if(TextBoxPrintMonthMonthCompany.Text != "")
					{
						PDAT_A2Parameter.Company.CompanyName = TextBoxPrintMonthMonthCompany.Text;
					}
					break;
				case MouseButtons.Right:
					break;
				default:
					break;
			}
			// Restores the full label text from the stored value, so cancelling or committing
			// empty text brings back the previous name.
			LabelPrintMonthMonthCompany.Text = string.Format("会社名:  {0}", PDAT_A2Parameter.Company.CompanyName);
			this.TextBoxPrintMonthMonthCompany.Dispose();
		}
		
		// ラベルを作成
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		private void Creat_LabelPrintMonthMonthPerson()
		{
			if (this.LabelPrintMonthMonthPerson != null)
			{
				this.LabelPrintMonthMonthPerson.Dispose();
			}
			this.LabelPrintMonthMonthPerson = new Label();
			PanelPrintMonthReport.Controls.Add(this.LabelPrintMonthMonthPerson);
			this.LabelPrintMonthMonthPerson.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(65 * MagnifYAnalysisWindow));
			this.LabelPrintMonthMonthPerson.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			this.LabelPrintMonthMonthPerson.AutoSize = true;
			this.LabelPrintMonthMonthPerson.Text = string.Format("担当者名 {0}", PDAT_A2Parameter.Company.PersonInCharge);
			this.LabelPrintMonthMonthPerson.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelPrintMonthMonthPerson_MouseClick);
		}
		
		/// <summary>
		/// Same edit flow as the company label, but for the person in charge; only a left click
		/// opens the box.
		/// </summary>
		void LabelPrintMonthMonthPerson_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					this.LabelPrintMonthMonthPerson.Text = "担当者名";
					Creat_TextBoxPrintMonthMonthPerson();
					TextBoxPrintMonthMonthPerson.Text = PDAT_A2Parameter.Company.PersonInCharge;
					break;
				case MouseButtons.Right:
					break;
				default:
					break;
			}
		}
		
		// テキストボックスを作成
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		private void Creat_TextBoxPrintMonthMonthPerson()
		{
			if (this.TextBoxPrintMonthMonthPerson != null)
			{
				this.TextBoxPrintMonthMonthPerson.Dispose();
			}
			this.TextBoxPrintMonthMonthPerson = new TextBox();
			PanelPrintMonthReport.Controls.Add(this.TextBoxPrintMonthMonthPerson);
			// Uses x = 60 instead of 50 because this label's prefix is wider than the company
			// prefix.
			this.TextBoxPrintMonthMonthPerson.Location = new Point((int)(60 * MagnifXAnalysisWindow), (int)(65 * MagnifYAnalysisWindow));
			this.TextBoxPrintMonthMonthPerson.Size = new Size((int)(120 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
			this.TextBoxPrintMonthMonthPerson.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			this.TextBoxPrintMonthMonthPerson.BringToFront();
			this.TextBoxPrintMonthMonthPerson.Focus();
			this.TextBoxPrintMonthMonthPerson.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxPrintMonthMonthPerson_MouseDoubleClick);
		}
		
		/// <summary>
		/// Commits non-empty text to PersonInCharge on a left double click. Every other case still
		/// refreshes the label and disposes the box, which discards the edit.
		/// </summary>
		void TextBoxPrintMonthMonthPerson_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					if(TextBoxPrintMonthMonthPerson.Text != "")
					{
						PDAT_A2Parameter.Company.PersonInCharge = TextBoxPrintMonthMonthPerson.Text;
					}
					break;
				case MouseButtons.Right:
					break;
				default:
					break;
			}
			LabelPrintMonthMonthPerson.Text = string.Format("担当者名 {0}", PDAT_A2Parameter.Company.PersonInCharge);
			this.TextBoxPrintMonthMonthPerson.Dispose();
		}
		
		/// <summary>
		/// Draws a row of four frames 60 high, starting at TopX - 5 and TopY + 25, with widths 420,
		/// 250, 60 and 60, for a total of 790. The text is laid out in three columns inside the
		/// first two frames, and the two 60-wide frames take the stamp captions.
		/// </summary>
		private void PrintMonthReportPortHeader(Graphics e, int TopX, int TopY)
		{
			// Print fonts use fixed point sizes and ignore MagnifFontSize, so the printed layout
			// does not change with the window's magnification.
			Font Font14 = new Font(BasicFontName, 14, FontStyle.Regular);
			Font Font9 = new Font(BasicFontName, 9, FontStyle.Regular);
			Pen penBlue = new Pen(Color.FromName(PrintPenColor));
			Brush fillbrushBlack = Brushes.Black;
			
			int MoveX = TopX - 5;
			int MoveY = TopY + 25;
			e.DrawRectangle(penBlue, MoveX, MoveY, 420, 60);
			
			MoveX += 420;
			e.DrawRectangle(penBlue, MoveX, MoveY, 250, 60);
			
			MoveX += 250;
			e.DrawRectangle(penBlue, MoveX, MoveY, 60, 60);
			
			MoveX += 60;
			e.DrawRectangle(penBlue, MoveX, MoveY, 60, 60);
			
			MoveX = TopX;
			MoveY = TopY;
			
			e.DrawString(string.Format("製造設備稼働状況報告書 ({0} 度)", PDAT_A2Parameter.DaySearchParam.AssignedMonth), Font14, fillbrushBlack, MoveX, MoveY);
			// The captions at TopX + 680 and + 740 fall 15 units inside the third frame (TopX +
			// 665) and the fourth frame (TopX + 725).
			e.DrawString("承認", Font9, fillbrushBlack, MoveX + 680, MoveY + 10);
			e.DrawString("作成", Font9, fillbrushBlack, MoveX + 740, MoveY + 10);
			
			// The left column's three lines start at TopY + 30, 18 units apart, inside the first
			// frame, which runs from TopY + 25 to TopY + 85.
			MoveY += 30;
			e.DrawString(string.Format(FormatLabelRemoteGeneralProductName, PDAT_A2Parameter.DispRemote0.ProductName), Font9, fillbrushBlack, MoveX, MoveY);
			MoveY += 18;
			e.DrawString(string.Format(FormatLabelRemoteGeneralLotNumber, PDAT_A2Parameter.DispRemote0.LotNumber), Font9, fillbrushBlack, MoveX, MoveY);
			MoveY += 18;
			// Sampling is divided by 1000 before it is shown with the seconds caption, and the
			// {0:0} format drops decimals, so 5000 prints as 5.
			e.DrawString(string.Format("測定間隔： {0:0} 秒", PDAT_A2Parameter.DispRemote0.Sampling / (uint)1000), Font9, fillbrushBlack, MoveX, MoveY);
			MoveY = TopY + 30;
			// The second column starts at TopX + 200, still inside the 420-wide first frame.
			MoveX = TopX + 200;
			e.DrawString(string.Format("設置場所： {0}", PDAT_A2Parameter.DispRemote0.RemoteSite), Font9, fillbrushBlack, MoveX, MoveY);
			MoveY += 18;
			e.DrawString(string.Format("測定月： {0} {1}", PDAT_A2Parameter.DaySearchParam.AssignedYear, PDAT_A2Parameter.DaySearchParam.AssignedMonth ), Font9, fillbrushBlack, MoveX, MoveY);
			MoveY = TopY + 30;
			// The third column starts at TopX + 420, just inside the second frame, which begins at
			// TopX + 415.
			MoveX = TopX + 420;
			// The report date comes from the clock at drawing time, not from the measured year and
			// month shown in the second column.
			e.DrawString(string.Format("報告日： {0} 年 {1} 月 {2} 日", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day), Font9, fillbrushBlack, MoveX, MoveY);
			MoveY += 18;
			e.DrawString(string.Format("会社名： {0}" , PDAT_A2Parameter.Company.CompanyName), Font9, fillbrushBlack, MoveX, MoveY);
			MoveY += 18;
			e.DrawString(string.Format("報告者： {0}" , PDAT_A2Parameter.Company.PersonInCharge), Font9, fillbrushBlack, MoveX, MoveY);
		}
		
		// ポートデータ印刷
		private void PrintMonthReportPortData(Graphics e, int TopX, int TopY)
		{
			// The table grid is 790 wide, the same as the header: a 90 date column, a 110 overall
			// column (70 for time, 40 for ratio), five 100-wide port columns (60 for time, 40 for
			// ratio) and a 90 product column. Vertically it has two 20-high header rows, a body
			// SizeYPrintMonthPortData2 tall and a 20-high average row.
			Font Font1 = new Font(BasicFontName, 8, FontStyle.Regular);
			Pen penBlue = new Pen(Color.FromName(PrintPenColor));
			Brush fillbrushBlack = Brushes.Black;
			string Temp1 = "";
			
			int MoveX = TopX - 5;
			int MoveY = TopY;
			e.DrawRectangle(penBlue, MoveX, MoveY, 90, 20 + 20);
			e.DrawRectangle(penBlue, MoveX, MoveY + 20 + 20, 90, SizeYPrintMonthPortData2);
			e.DrawRectangle(penBlue, MoveX, MoveY + 20 + 20 + SizeYPrintMonthPortData2, 90, 20);
			
			MoveX += 90;
			e.DrawRectangle(penBlue, MoveX, MoveY, 110, 20);
			MoveX += 110;
			for(int i = 0; i < 5; i++)
			{
				e.DrawRectangle(penBlue, MoveX, MoveY, 100, 20);
				MoveX += 100;
			}
			
			e.DrawRectangle(penBlue, MoveX, MoveY, 90, 20 + 20);
			// The product column's body frame has a fixed height of 640 and does not use
			// SizeYPrintMonthPortData2.
			e.DrawRectangle(penBlue, MoveX, MoveY + 20 + 20, 90, 640);

			// This second pass draws the lower header row and splits each column into its time and
			// ratio cells, with the same three-part vertical split as the first pass.
			MoveX = TopX - 5 + 90;
			MoveY += 20;
			e.DrawRectangle(penBlue, MoveX, MoveY, 70, 20);
			e.DrawRectangle(penBlue, MoveX, MoveY + 20, 70, SizeYPrintMonthPortData2);
			e.DrawRectangle(penBlue, MoveX, MoveY + 20 + SizeYPrintMonthPortData2, 70, 20);
			
			MoveX += 70;
			e.DrawRectangle(penBlue, MoveX, MoveY, 40, 20);
			e.DrawRectangle(penBlue, MoveX, MoveY + 20 + SizeYPrintMonthPortData2, 40, 20);
			
			MoveX += 40;
			for(int i = 0; i < 5; i++)
			{
				e.DrawRectangle(penBlue, MoveX, MoveY, 60, 20);
				e.DrawRectangle(penBlue, MoveX, MoveY + 20, 60, SizeYPrintMonthPortData2);
				e.DrawRectangle(penBlue, MoveX, MoveY + 20 + SizeYPrintMonthPortData2, 60, 20);
				MoveX += 60;

				e.DrawRectangle(penBlue, MoveX, MoveY, 40, 20);
				e.DrawRectangle(penBlue, MoveX, MoveY + 20, 40, SizeYPrintMonthPortData2);
				e.DrawRectangle(penBlue, MoveX, MoveY + 20 + SizeYPrintMonthPortData2, 40, 20);
				MoveX += 40;
			}
			
			// Text is placed from TopX, while the frames start at TopX - 5, so each string sits 5
			// units inside its cell.
			MoveX = TopX;
			MoveY = TopY;
			// The y offset of 13 centres the caption roughly across the two header rows, which are
			// 40 high together.
			e.DrawString("測定日", Font1, fillbrushBlack, MoveX + 20, MoveY + 20 - 7);
			
			MoveX += 90;
			e.DrawString(NamePrintMonthPortDataAll, Font1, fillbrushBlack, MoveX + 10, MoveY + 4);
			e.DrawString(NamePrintMonthPortDataTime, Font1, fillbrushBlack, MoveX, MoveY + 20 + 4);
			e.DrawString(NamePrintMonthPortDataRatio, Font1, fillbrushBlack, MoveX - 5 + 70, MoveY + 20 + 4);
			
			MoveX += 110;
			for(int i = 0; i < 5; i++)
			{
				// Port captions are numbered 1 to 5 from i + 1, while the data below comes from
				// PT0Sum to PT4Sum.
				e.DrawString(string.Format(FormatPrintMonthPortDataPort, i + 1), Font1, fillbrushBlack, MoveX + 30, MoveY + 4);
				e.DrawString(NamePrintMonthPortDataTime, Font1, fillbrushBlack, MoveX, MoveY + 20 + 4);
				e.DrawString(NamePrintMonthPortDataRatio, Font1, fillbrushBlack, MoveX - 15 + 70, MoveY + 20 + 4);
				MoveX += 100;
			}
			e.DrawString(NamePrintMonthPortDataAssum, Font1, fillbrushBlack, MoveX + 20, MoveY + 20 - 7);

			// The first data row is 5 units below the 40-high header. Exactly 31 rows are drawn
			// whatever the month's length, so MonthSum must hold at least 31 entries or the index
			// throws.
			MoveY = TopY + 20 + 20 + 5;
			for(int i = 0; i < 31; i++)
			{
				MoveX = TopX;
				// 日
				e.DrawString(
					string.Format(FormatPrintMonthPortDataDate, PDAT_A2Parameter.MonthSum[i].Time.Month, PDAT_A2Parameter.MonthSum[i].Time.Day),
					Font1,
					fillbrushBlack,
					MoveX,
					MoveY);
				// The weekday name is drawn 65 units to the right of the date, still inside the
				// 90-wide date column.
				e.DrawString(string.Format("{0}", PDAT_A2Parameter.EnumName_DatOfWeek(PDAT_A2Parameter.MonthSum[i].Time)), Font1, fillbrushBlack, MoveX + 65, MoveY);
				
				// 日測全体時間
				MoveX += 90;
				// Splits integer seconds into hours, minutes and seconds: 45296 gives 12, 34 and
				// 56.
				e.DrawString(
					string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.MonthSum[i].Measured / 3600, PDAT_A2Parameter.MonthSum[i].Measured / 60 % 60, PDAT_A2Parameter.MonthSum[i].Measured % 60),
					Font1,
					fillbrushBlack,
					MoveX,
					MoveY
				);
				// The day's ratio is measured seconds out of a full day of 86400, so 43200 gives
				// 50. A day with no measurement shows the N/A text instead of 0.
				Temp1 = PDAT_A2Parameter.MonthSum[i].Measured > 0
					? string.Format(FormatPrintMonthPortDataRatio, 100f * (float)PDAT_A2Parameter.MonthSum[i].Measured / (24 * 60 * 60))
					: NamePrintMonthPortDataNA;
				e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 80, MoveY);
					
				// ポート0時間
				MoveX += 110;
				e.DrawString(
					string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.MonthSum[i].PT0Sum / 3600, PDAT_A2Parameter.MonthSum[i].PT0Sum / 60 % 60, PDAT_A2Parameter.MonthSum[i].PT0Sum % 60),
					Font1,
					fillbrushBlack,
					MoveX,
					MoveY
				);
				// Port ratios are taken against that day's measured time, not the full day: PT0Sum
				// 10800 out of Measured 43200 gives 25. The Measured > 0 guard also prevents
				// division by zero.
				Temp1 = PDAT_A2Parameter.MonthSum[i].Measured > 0
					? string.Format(FormatPrintMonthPortDataRatio, 100f * (float)PDAT_A2Parameter.MonthSum[i].PT0Sum / PDAT_A2Parameter.MonthSum[i].Measured)
					: NamePrintMonthPortDataNA;
				e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 70, MoveY);
				
				// ポート1時間
				MoveX += 100;
				e.DrawString(
					string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.MonthSum[i].PT1Sum / 3600, PDAT_A2Parameter.MonthSum[i].PT1Sum / 60 % 60, PDAT_A2Parameter.MonthSum[i].PT1Sum % 60),
					Font1,
					fillbrushBlack,
					MoveX,
					MoveY
				);
				Temp1 = PDAT_A2Parameter.MonthSum[i].Measured > 0
					? string.Format(FormatPrintMonthPortDataRatio, 100f * (float)PDAT_A2Parameter.MonthSum[i].PT1Sum / PDAT_A2Parameter.MonthSum[i].Measured)
					: NamePrintMonthPortDataNA;
				e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 70, MoveY);
					
				// ポート2時間
				MoveX += 100;
				e.DrawString(
					string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.MonthSum[i].PT2Sum / 3600, PDAT_A2Parameter.MonthSum[i].PT2Sum / 60 % 60, PDAT_A2Parameter.MonthSum[i].PT2Sum % 60),
					Font1,
					fillbrushBlack,
					MoveX,
					MoveY
				);
				Temp1 = PDAT_A2Parameter.MonthSum[i].Measured > 0
					? string.Format(FormatPrintMonthPortDataRatio, 100f * (float)PDAT_A2Parameter.MonthSum[i].PT2Sum / PDAT_A2Parameter.MonthSum[i].Measured)
					: NamePrintMonthPortDataNA;
				e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 70, MoveY);
					
				// ポート3時間
				MoveX += 100;
				e.DrawString(
					string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.MonthSum[i].PT3Sum / 3600, PDAT_A2Parameter.MonthSum[i].PT3Sum / 60 % 60, PDAT_A2Parameter.MonthSum[i].PT3Sum % 60),
					Font1,
					fillbrushBlack,
					MoveX,
					MoveY
				);
				Temp1 = PDAT_A2Parameter.MonthSum[i].Measured > 0
					? string.Format(FormatPrintMonthPortDataRatio, 100f * (float)PDAT_A2Parameter.MonthSum[i].PT3Sum / PDAT_A2Parameter.MonthSum[i].Measured)
					: NamePrintMonthPortDataNA;
				e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 70, MoveY);
					
				// ポート4時間
				MoveX += 100;
				e.DrawString(
					string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.MonthSum[i].PT4Sum / 3600, PDAT_A2Parameter.MonthSum[i].PT4Sum / 60 % 60, PDAT_A2Parameter.MonthSum[i].PT4Sum % 60),
					Font1,
					fillbrushBlack,
					MoveX,
					MoveY
				);
				Temp1 = PDAT_A2Parameter.MonthSum[i].Measured > 0
					? string.Format(FormatPrintMonthPortDataRatio, 100f * (float)PDAT_A2Parameter.MonthSum[i].PT4Sum / PDAT_A2Parameter.MonthSum[i].Measured)
					: NamePrintMonthPortDataNA;
				e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 70, MoveY);
				
				MoveX += 100;
				// The product name is cut to its first 20 characters so it stays inside the
				// product column.
				Temp1 = PDAT_A2Parameter.MonthSum[i].Product.Length > 20 ? PDAT_A2Parameter.MonthSum[i].Product.Substring(0, 20) : PDAT_A2Parameter.MonthSum[i].Product;
				e.DrawString(string.Format("{0}", Temp1), Font1, fillbrushBlack, MoveX, MoveY);
				
				MoveY += 20;
			}
			// After the loop MoveY is TopY + 45 + 31 × 20 = TopY + 665, so the average row follows
			// the last day.
			MoveX = TopX;
			e.DrawString("平均値", Font1, fillbrushBlack, MoveX + 10, MoveY);
			
			MoveX += 90;
			// The overall average is TotalMeasure divided by Validdays, so 864000 seconds over 20
			// valid days is 43200, which prints as 12:00:00. The cell is left blank when there are
			// no valid days, which prevents division by zero.
			if(PDAT_A2Parameter.PortMonthStat.Validdays > 0)
			{
				e.DrawString(string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.PortMonthStat.TotalMeasure / PDAT_A2Parameter.PortMonthStat.Validdays / 3600, PDAT_A2Parameter.PortMonthStat.TotalMeasure / PDAT_A2Parameter.PortMonthStat.Validdays / 60 % 60, PDAT_A2Parameter.PortMonthStat.TotalMeasure / PDAT_A2Parameter.PortMonthStat.Validdays % 60), Font1, fillbrushBlack, MoveX, MoveY);
			}
			
			MoveX += 110;
			// The time cell prints Port0.Average directly with no zero check. The ratio is the
			// month's total port time over the month's total measured time, so days with more
			// measured time count for more than in a plain average of the daily ratios.
			e.DrawString(string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.PortMonthStat.Port0.Average / 3600, PDAT_A2Parameter.PortMonthStat.Port0.Average / 60 % 60, PDAT_A2Parameter.PortMonthStat.Port0.Average % 60), Font1, fillbrushBlack, MoveX, MoveY);
			// The ratio prints the N/A text when nothing was measured all month.
			Temp1 = PDAT_A2Parameter.PortMonthStat.TotalMeasure > 0
				? string.Format(FormatPrintMonthPortDataRatio, 100f * PDAT_A2Parameter.PortMonthStat.Port0.Total / PDAT_A2Parameter.PortMonthStat.TotalMeasure)
				: NamePrintMonthPortDataNA;
			e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 70, MoveY);
			
			MoveX += 100;
			// Port 1 follows the same average and ratio rules as port 0.
			e.DrawString(string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.PortMonthStat.Port1.Average / 3600, PDAT_A2Parameter.PortMonthStat.Port1.Average / 60 % 60, PDAT_A2Parameter.PortMonthStat.Port1.Average % 60), Font1, fillbrushBlack, MoveX, MoveY);
			Temp1 = PDAT_A2Parameter.PortMonthStat.TotalMeasure > 0
				? string.Format(FormatPrintMonthPortDataRatio, 100f * PDAT_A2Parameter.PortMonthStat.Port1.Total / PDAT_A2Parameter.PortMonthStat.TotalMeasure)
				: NamePrintMonthPortDataNA;
			e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 70, MoveY);
			
			MoveX += 100;
			// Port 2 follows the same average and ratio rules as port 0.
			e.DrawString(string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.PortMonthStat.Port2.Average / 3600, PDAT_A2Parameter.PortMonthStat.Port2.Average / 60 % 60, PDAT_A2Parameter.PortMonthStat.Port2.Average % 60), Font1, fillbrushBlack, MoveX, MoveY);
			Temp1 = PDAT_A2Parameter.PortMonthStat.TotalMeasure > 0
				? string.Format(FormatPrintMonthPortDataRatio, 100f * PDAT_A2Parameter.PortMonthStat.Port2.Total / PDAT_A2Parameter.PortMonthStat.TotalMeasure)
				: NamePrintMonthPortDataNA;
			e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 70, MoveY);
			
			MoveX += 100;
			// Port 3 follows the same average and ratio rules as port 0.
			e.DrawString(string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.PortMonthStat.Port3.Average / 3600, PDAT_A2Parameter.PortMonthStat.Port3.Average / 60 % 60, PDAT_A2Parameter.PortMonthStat.Port3.Average % 60), Font1, fillbrushBlack, MoveX, MoveY);
			Temp1 = PDAT_A2Parameter.PortMonthStat.TotalMeasure > 0
				? string.Format(FormatPrintMonthPortDataRatio, 100f * PDAT_A2Parameter.PortMonthStat.Port3.Total / PDAT_A2Parameter.PortMonthStat.TotalMeasure)
				: NamePrintMonthPortDataNA;
			e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 70, MoveY);

			MoveX += 100;
			// Port 4 ends the row. No average is drawn for the product column.
			e.DrawString(string.Format(FormatPrintMonthPortDataActive, PDAT_A2Parameter.PortMonthStat.Port4.Average / 3600, PDAT_A2Parameter.PortMonthStat.Port4.Average / 60 % 60, PDAT_A2Parameter.PortMonthStat.Port4.Average % 60), Font1, fillbrushBlack, MoveX, MoveY);
			Temp1 = PDAT_A2Parameter.PortMonthStat.TotalMeasure > 0
				? string.Format(FormatPrintMonthPortDataRatio, 100f * PDAT_A2Parameter.PortMonthStat.Port4.Total / PDAT_A2Parameter.PortMonthStat.TotalMeasure)
				: NamePrintMonthPortDataNA;
			e.DrawString(Temp1, Font1, fillbrushBlack, MoveX - 10 + 70, MoveY);
		}
		
		#endregion Methods
	}
}
