/*
 * Builds and wires the Windows Forms controls for two parts of the remote‑1 analysis report: the
 * statistics box and list buttons on the channel 0 graph panel, and the draggable channel 1 panel
 * with its graph, axis labels, limit labels and one‑point zoom button. Each Creat_ method disposes
 * the control already held in its field, creates a new one, and adds it to a parent that an
 * earlier call must already have created. Position, size and font are scaled by the shared
 * magnification factors. Mouse handlers on the channel 1 graph turn pointer coordinates into
 * sample indexes and rewrite the shared draw range and magnification in PDAT_A2Parameter, then
 * call Calcul_Remote1MagniRect1 and GraphBoxRemote1Channel to redraw. HoldPosX, HoldPosY and
 * PanelMoving are shared by panel dragging and graph selection, so each gesture overwrites the
 * values left by the previous one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Timers;
using PDAT_Common_Model2;



namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : System.Windows.Forms.Form
    {
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_PanelRemote1Channel0Statistics
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	統計パネルを作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_PanelRemote1Channel0Statistics()
		{
			// Disposing the previous panel before replacing it means a rebuild leaves no old panel
			// or its child labels behind; on the first call the field is null and this step is
			// skipped.
			if (PanelRemote1Channel0Statistics != null) PanelRemote1Channel0Statistics.Dispose();
			PanelRemote1Channel0Statistics = new System.Windows.Forms.Panel();

			// PanelRemote1GraphChannel0 must already exist when this runs, and this statistics
			// panel must in turn exist before the five statistics labels below, because each of
			// them is added to it.
			PanelRemote1GraphChannel0.Controls.Add(PanelRemote1Channel0Statistics);             //パネルをベースにコントロールする

			// Layout values are base units multiplied by the window magnification and truncated to
			// int. For example, with MagnifXAnalysisWindow = 1.5 the x of 250 becomes 375. The box
			// starts at y = 625, just below the three list buttons, whose lowest one ends at 580 +
			// 35 = 615.
			PanelRemote1Channel0Statistics.Location = new System.Drawing.Point((int)(250 * MagnifXAnalysisWindow), (int)(625 * MagnifYAnalysisWindow));
			PanelRemote1Channel0Statistics.Size = new System.Drawing.Size((int)(170 * MagnifXAnalysisWindow), (int)(150 * MagnifYAnalysisWindow));

			PanelRemote1Channel0Statistics.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			PanelRemote1Channel0Statistics.BackColor = Color.FromName(BackColorPanelRemoteChannelStatistics);
			// The attached handler has an empty body, so a click on the statistics box has no
			// effect.
			PanelRemote1Channel0Statistics.MouseClick += new System.Windows.Forms.MouseEventHandler(PanelRemote1Channel0Statistics_MouseClick);    //マウスクリック
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	PanelRemote1Channel0Statistics_MouseClick
		//	処理内容	：	イベント
		//	機能説明	：	Panelのマウスクリック時のイベントをキャッチ
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void PanelRemote1Channel0Statistics_MouseClick(Object sender, MouseEventArgs e)
		{
		}


		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Channel0Total
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	0ch統計のラベルを生成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Channel0Total()
		{
			// This label and the four that follow are replaced on every call. Because a new
			// control receives the properties and text, the earlier label's settings are not
			// carried over.
			if (LabelRemote1Channel0Total != null) LabelRemote1Channel0Total.Dispose();
			LabelRemote1Channel0Total = new System.Windows.Forms.Label();

			PanelRemote1Channel0Statistics.Controls.Add(LabelRemote1Channel0Total);             //パネルをベースにコントロールする

			// The five statistics labels stack at y = 5, 30, 55, 80 and 105 base units, 25 apart,
			// inside a box 150 units tall.
			LabelRemote1Channel0Total.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));

			// The font size is scaled like the layout, so 9 * 1.2 gives a 10.8‑point font.
			// AutoSize lets each label's width follow its formatted text.
			LabelRemote1Channel0Total.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			LabelRemote1Channel0Total.AutoSize = true;
			// Index 0 selects the channel 0 entry of Remote1Statistics. The text is set only when
			// the label is created, so it does not follow later changes to the statistics unless
			// this method runs again.
			LabelRemote1Channel0Total.Text = string.Format(FormatLabelRemoteChannelTotal, PDAT_A2Parameter.Remote1Statistics[0].Number);
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Channel0RecordedMax
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	0ch最大値のラベルを生成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Channel0RecordedMax()
		{
			if (LabelRemote1Channel0RecordedMax != null) LabelRemote1Channel0RecordedMax.Dispose();
			LabelRemote1Channel0RecordedMax = new System.Windows.Forms.Label();

			PanelRemote1Channel0Statistics.Controls.Add(LabelRemote1Channel0RecordedMax);             //パネルをベースにコントロールする

			LabelRemote1Channel0RecordedMax.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));

			LabelRemote1Channel0RecordedMax.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			LabelRemote1Channel0RecordedMax.AutoSize = true;
			// The maximum fills the first placeholder of the shared format string, and that string
			// decides how the value is shown.
			LabelRemote1Channel0RecordedMax.Text = string.Format(FormatLabelRemoteChannelRecordedMax, PDAT_A2Parameter.Remote1Statistics[0].Maximum);
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Channel0RecordedMin
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	0ch最小値のラベルを生成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Channel0RecordedMin()
		{
			if (LabelRemote1Channel0RecordedMin != null) LabelRemote1Channel0RecordedMin.Dispose();
			LabelRemote1Channel0RecordedMin = new System.Windows.Forms.Label();

			PanelRemote1Channel0Statistics.Controls.Add(LabelRemote1Channel0RecordedMin);             //パネルをベースにコントロールする

			LabelRemote1Channel0RecordedMin.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(55 * MagnifYAnalysisWindow));

			LabelRemote1Channel0RecordedMin.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			LabelRemote1Channel0RecordedMin.AutoSize = true;
			// The minimum is formatted the same way, one row (25 units) below the maximum.
			LabelRemote1Channel0RecordedMin.Text = string.Format(FormatLabelRemoteChannelRecordedMin, PDAT_A2Parameter.Remote1Statistics[0].Minimum);
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Channel0Average
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	0ch平均値のラベルを生成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Channel0Average()
		{
			if (LabelRemote1Channel0Average != null) LabelRemote1Channel0Average.Dispose();
			LabelRemote1Channel0Average = new System.Windows.Forms.Label();

			PanelRemote1Channel0Statistics.Controls.Add(LabelRemote1Channel0Average);             //パネルをベースにコントロールする

			LabelRemote1Channel0Average.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(80 * MagnifYAnalysisWindow));

			LabelRemote1Channel0Average.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			LabelRemote1Channel0Average.AutoSize = true;
			// The average goes into the fourth row at y = 80.
			LabelRemote1Channel0Average.Text = string.Format(FormatLabelRemoteChannelAverage, PDAT_A2Parameter.Remote1Statistics[0].Average);
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Channel0Sigma
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	0ch標準偏差のラベルを生成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Channel0Sigma()
		{
			if (LabelRemote1Channel0Sigma != null) LabelRemote1Channel0Sigma.Dispose();
			LabelRemote1Channel0Sigma = new System.Windows.Forms.Label();

			PanelRemote1Channel0Statistics.Controls.Add(LabelRemote1Channel0Sigma);             //パネルをベースにコントロールする

			LabelRemote1Channel0Sigma.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(105 * MagnifYAnalysisWindow));

			LabelRemote1Channel0Sigma.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			LabelRemote1Channel0Sigma.AutoSize = true;
			// The sigma row at y = 105 is the last one. Its bottom must stay inside the 150‑unit
			// box for the text to be visible.
			LabelRemote1Channel0Sigma.Text = string.Format(FormatLabelRemoteChannelSigma, PDAT_A2Parameter.Remote1Statistics[0].Sigma);
		}




		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_ButtonRemote1Graph0AllData
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	[全データ]ボタンを作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_ButtonRemote1Graph0AllData()
		{
			if (ButtonRemote1Graph0AllData != null) ButtonRemote1Graph0AllData.Dispose();
			ButtonRemote1Graph0AllData = new System.Windows.Forms.Button();

			PanelRemote1GraphChannel0.Controls.Add(ButtonRemote1Graph0AllData);             //パネルをベースにコントロールする

			// The three list buttons stack at y = 490, 535 and 580. With heights 40, 40 and 35
			// this leaves 5‑unit gaps: 490 + 40 = 530 and 535 + 40 = 575.
			ButtonRemote1Graph0AllData.Location = new System.Drawing.Point((int)(250 * MagnifXAnalysisWindow), (int)(490 * MagnifYAnalysisWindow));
			ButtonRemote1Graph0AllData.Size = new System.Drawing.Size((int)(75 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));

			ButtonRemote1Graph0AllData.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
			ButtonRemote1Graph0AllData.Text = NameButtonRemoteGraphAllData;
			// The handler is attached only to the newly created instance. Recreating the button
			// therefore does not register the click twice.
			ButtonRemote1Graph0AllData.Click += new System.EventHandler(this.ButtonRemote1Graph0AllData_Click);       //クリック
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	ButtonRemote1Graph0AllData_Click
		//	処理内容	：	イベント
		//	機能説明	：	[全データ]ボタンをキャッチしたときの処理
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void ButtonRemote1Graph0AllData_Click(Object sender, EventArgs e)
		{
			// Before the list is rebuilt, the channel 0 draw range is reset to the whole sample
			// array. For example, 1000 samples give a start of 0 and an end of 999, and an empty
			// array gives an end of -1.
			PDAT_A2Parameter.Remote1StartDrawPoint[0] = 0;
			PDAT_A2Parameter.Remote1EndDrawPoint[0] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;

			// The full‑data text for channel index 0 replaces the whole contents of the box.
			RichTextRemote1Graph0DataBox.Text = DispRemote1DataString(0);
		}






		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_ButtonRemote1Graph0AbnormalList
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	[異常リスト]ボタンを作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_ButtonRemote1Graph0AbnormalList()
		{
			if (ButtonRemote1Graph0AbnormalList != null) ButtonRemote1Graph0AbnormalList.Dispose();
			ButtonRemote1Graph0AbnormalList = new System.Windows.Forms.Button();

			PanelRemote1GraphChannel0.Controls.Add(ButtonRemote1Graph0AbnormalList);             //パネルをベースにコントロールする

			ButtonRemote1Graph0AbnormalList.Location = new System.Drawing.Point((int)(250 * MagnifXAnalysisWindow), (int)(535 * MagnifYAnalysisWindow));
			ButtonRemote1Graph0AbnormalList.Size = new System.Drawing.Size((int)(75 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));

			ButtonRemote1Graph0AbnormalList.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
			ButtonRemote1Graph0AbnormalList.Text = NameButtonRemoteGraphAbnormalList;
			ButtonRemote1Graph0AbnormalList.Click += new System.EventHandler(this.ButtonRemote1Graph0AbnormalList_Click);       //クリック
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	ButtonRemote1Graph0AbnormalList_Click
		//	処理内容	：	イベント
		//	機能説明	：	[異常リスト]ボタンをキャッチしたときの処理
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void ButtonRemote1Graph0AbnormalList_Click(Object sender, EventArgs e)
		{
			// The abnormal list uses the same full‑range reset as the other list buttons, so it
			// always starts from the whole data set rather than from a zoomed range.
			PDAT_A2Parameter.Remote1StartDrawPoint[0] = 0;
			PDAT_A2Parameter.Remote1EndDrawPoint[0] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;

			// The box text is replaced with the abnormal entries for channel index 0.
			RichTextRemote1Graph0DataBox.Text = DispRemote1AbnormalDataString(0);
		}



		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_ButtonRemote1Graph0NormalList
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	[正常リスト]ボタンを作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_ButtonRemote1Graph0NormalList()
		{
			if (ButtonRemote1Graph0NormalList != null) ButtonRemote1Graph0NormalList.Dispose();
			ButtonRemote1Graph0NormalList = new System.Windows.Forms.Button();

			PanelRemote1GraphChannel0.Controls.Add(ButtonRemote1Graph0NormalList);             //パネルをベースにコントロールする

			ButtonRemote1Graph0NormalList.Location = new System.Drawing.Point((int)(250 * MagnifXAnalysisWindow), (int)(580 * MagnifYAnalysisWindow));
			ButtonRemote1Graph0NormalList.Size = new System.Drawing.Size((int)(75 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));

			ButtonRemote1Graph0NormalList.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			ButtonRemote1Graph0NormalList.Text = NameButtonRemoteGraphNormalList;
			ButtonRemote1Graph0NormalList.Click += new System.EventHandler(this.ButtonRemote1Graph0NormalList_Click);       //クリック
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	ButtonRemote1Graph0NormalList_Click
		//	処理内容	：	イベント
		//	機能説明	：	[正常リスト]ボタンをキャッチしたときの処理
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void ButtonRemote1Graph0NormalList_Click(Object sender, EventArgs e)
		{
			// The same full‑range reset is done for the normal list.
			PDAT_A2Parameter.Remote1StartDrawPoint[0] = 0;
			PDAT_A2Parameter.Remote1EndDrawPoint[0] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;

			// The box text is replaced with the normal entries for channel index 0.
			RichTextRemote1Graph0DataBox.Text = DispRemote1NormalDataString(0);
		}


		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_PanelRemote1GraphChannel1
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	信号１用のパネルを生成し設定
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_PanelRemote1GraphChannel1()
		{
			if (PanelRemote1GraphChannel1 != null) PanelRemote1GraphChannel1.Dispose();
			PanelRemote1GraphChannel1 = new System.Windows.Forms.Panel();

			// This panel is a child of PanelRemote1Report, which must be created first. The graph,
			// labels and button built below are all added to this panel, so it must also exist
			// before them.
			PanelRemote1Report.Controls.Add(PanelRemote1GraphChannel1);

			PanelRemote1GraphChannel1.Location = new System.Drawing.Point((int)(428 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
			PanelRemote1GraphChannel1.Size = new System.Drawing.Size((int)(428 * MagnifXAnalysisWindow), (int)(850 * MagnifYAnalysisWindow));
			// The panel is Ivory when channel 1 is active and Transparent otherwise. The Paint
			// handler also checks Active, so an inactive channel shows an empty panel.
			PanelRemote1GraphChannel1.BackColor = (PDAT_A2Parameter.DispRemote1.Channel1.Active) ? Color.FromName("Ivory") : System.Drawing.Color.Transparent;

			PanelRemote1GraphChannel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Together, Down, Move and Up implement dragging of the panel, and a right
			// double‑click hides it. The hover handler is empty.
			PanelRemote1GraphChannel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphChannel1_MouseDoubleClick);     //マウスダブルクリック
			PanelRemote1GraphChannel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphChannel1_MouseUp);                       //マウスアップ
			PanelRemote1GraphChannel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphChannel1_MouseMove);                     //マウス移動
			PanelRemote1GraphChannel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphChannel1_MouseDown);                     //マウスダウン
			PanelRemote1GraphChannel1.MouseHover += new System.EventHandler(this.PanelRemote1GraphChannel1_MouseHover);                                      //マウス静止
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	PanelRemote1GraphChannel1_MouseHover
		//	処理内容	：	イベント
		//	機能説明	：	[信号1のパネル]マウスがパネル上で静止したときの処理
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void PanelRemote1GraphChannel1_MouseHover(object sender, EventArgs e)
		{

		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	PanelRemote1GraphChannel1_MouseDown
		//	処理内容	：	イベント
		//	機能説明	：	[信号1のパネル]マウス押下時の処理（移動用）
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void PanelRemote1GraphChannel1_MouseDown(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					// A left press brings the panel in front of overlapping siblings so it stays
					// visible while dragged. It also records the grab point in panel‑relative
					// coordinates, in the fields that the graph handlers also write.
					PanelRemote1GraphChannel1.BringToFront();
					PanelMoving = true;
					HoldPosX = e.X;
					HoldPosY = e.Y;
					break;

				// A right press does nothing here. Hiding the panel is handled by the double‑click
				// handler instead.
				case MouseButtons.Right:
					break;
			}
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	PanelRemote1GraphChannel1_MouseMove
		//	処理内容	：	イベント
		//	機能説明	：	[信号1のパネル]マウス移動時の処理（移動用）
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void PanelRemote1GraphChannel1_MouseMove(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					// PanelMoving is set only by a left press on this panel and cleared on
					// release. This makes a left‑button move without such a press leave the panel
					// where it is.
					if (PanelMoving)
					{
						// The panel shifts by the pointer's offset from the grab point. Because
						// the coordinates are relative to the panel itself and the panel follows
						// the pointer, the grab point stays under the cursor. For example,
						// location (428, 130), HoldPos (20, 10) and pointer (35, 10) give a new
						// location of (443, 130).
						PanelRemote1GraphChannel1.Location = new System.Drawing.Point(PanelRemote1GraphChannel1.Location.X + e.X - HoldPosX, PanelRemote1GraphChannel1.Location.Y + e.Y - HoldPosY);
					}
					break;

				case MouseButtons.Right:
					break;
			}
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	PanelRemote1GraphChannel1_MouseUp
		//	処理内容	：	イベント
		//	機能説明	：	[信号1のパネル]マウスアップ時の処理（移動用）
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void PanelRemote1GraphChannel1_MouseUp(object sender, MouseEventArgs e)
		{
			// The flag is cleared before the switch, so releasing any button ends a drag.
			PanelMoving = false;

			switch (e.Button)
			{
				case MouseButtons.Left:
					break;

				case MouseButtons.Right:
					break;
			}
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	PanelRemote1GraphChannel1_MouseDoubleClick
		//	処理内容	：	イベント
		//	機能説明	：	[信号1のパネル]ダブルクリックしたときの処理
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void PanelRemote1GraphChannel1_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Right:
					// A right double‑click hides the whole channel 1 panel. Nothing in these
					// handlers makes it visible again.
					PanelRemote1GraphChannel1.Visible = false;
					break;

				case MouseButtons.Left:
					break;
			}
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1GraphChannel1Title
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	信号１のタイトル名を作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1GraphChannel1Title()
		{
			if (LabelRemote1GraphChannel1Title != null) LabelRemote1GraphChannel1Title.Dispose();
			LabelRemote1GraphChannel1Title = new System.Windows.Forms.Label();

			PanelRemote1GraphChannel1.Controls.Add(LabelRemote1GraphChannel1Title);             //パネルをベースにコントロールする

			// The title sits at the panel's top‑left corner, above the permitted‑limit labels at y
			// = 30 and the graph at y = 50.
			LabelRemote1GraphChannel1Title.Location = new System.Drawing.Point((int)(10 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));

			LabelRemote1GraphChannel1Title.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
			LabelRemote1GraphChannel1Title.AutoSize = true;
			LabelRemote1GraphChannel1Title.Text = NameLabelRemoteGraphChannel1Title;

		}


		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_GraphRemote1Channel1
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	信号１のグラフを作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_GraphRemote1Channel1()
		{
			if (GraphRemote1Channel1 != null) GraphRemote1Channel1.Dispose();
			GraphRemote1Channel1 = new System.Windows.Forms.PictureBox();

			PanelRemote1GraphChannel1.Controls.Add(GraphRemote1Channel1);             //パネルをベースにコントロールする

			// The 348‑unit‑wide graph starts at x = 70 and ends at 418 in a 428‑unit panel. The
			// 70‑unit margin on the left holds the Y labels and the 66‑unit zoom button. The
			// graph's bottom edge at 50 + 350 = 400 sits just above the X labels at 405.
			GraphRemote1Channel1.Location = new System.Drawing.Point((int)(70 * MagnifXAnalysisWindow), (int)(50 * MagnifYAnalysisWindow));
			GraphRemote1Channel1.Size = new System.Drawing.Size((int)(348 * MagnifXAnalysisWindow), (int)(350 * MagnifYAnalysisWindow));

			GraphRemote1Channel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			GraphRemote1Channel1.BackColor = Color.FromName("LightGray");
			// Paint does all drawing of the curve. The mouse handlers only change the shared range
			// and trigger a redraw.
			GraphRemote1Channel1.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphRemote1Channel1_Paint);
			GraphRemote1Channel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GraphRemote1Channel1_MouseUp);                       //マウスアップ
			GraphRemote1Channel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphRemote1Channel1_MouseMove);                     //マウス移動
			GraphRemote1Channel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GraphRemote1Channel1_MouseDown);                     //マウスダウン
			GraphRemote1Channel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GraphRemote1Channel1_MouseClick);
		}

		/// <summary>
		/// Turns a click position into a sample index. In one‑point mode a left click zooms in
		/// around that sample; otherwise it shows the sample's measured time in a tooltip.
		/// </summary>
		private void GraphRemote1Channel1_MouseClick(object sender, MouseEventArgs e)
		{
			int pointX;
			string str;

			// Below magnification 16, the x offset is divided by S1X. From 16 upward it is divided
			// by S1X / Magnification, which scales the offset up by the magnification. For
			// example, S1X = 2.0, e.X = 100 and a start of 50 give 100 + ... = 50 + 50 = 100; with
			// S1X = 4, magnification 16 and e.X = 8, the offset is 8 / 0.25 = 32 before the start
			// is added.
			if(PDAT_A2Parameter.Remote1ADCPointRange[1].Magnification < 16)
			{
				pointX = (int)((double)e.X / PDAT_A2Parameter.Remote1DispADCRect.S1X) + PDAT_A2Parameter.Remote1StartDrawPoint[1];
			}
			else
			{
				pointX = (int)((double)e.X / (PDAT_A2Parameter.Remote1DispADCRect.S1X / PDAT_A2Parameter.Remote1ADCPointRange[1].Magnification)) + PDAT_A2Parameter.Remote1StartDrawPoint[1];
			}

			// The index is clamped into the sample array, so a computed 1200 with 1000 samples
			// becomes 999 and a negative value becomes 0. At least one sample is required, because
			// with an empty array the upper bound is -1.
			pointX = Math.Min(Math.Max(pointX, 0), PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1);
			// The tooltip text is built for every button, but only the non‑zoom left‑click path
			// uses it.
			str = "処理開始時間：" + PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[pointX].ToString();

			switch (e.Button)
            {
				case MouseButtons.Left:
					if (PDAT_A2Parameter.Remote1OnePointMagMode[1])       //1点拡大画像モード
					{
						// Each zooming click doubles the magnification, for example 1 → 2 → 4 … →
						// 64. The next doubling to 128 exceeds 64 and triggers the reset below.
						PDAT_A2Parameter.Remote1ADCPointRange[1].Magnification *= 2;
						// A reset also happens when the current range spans fewer than 4 samples
						// past its start. This check uses the range from before this click, so
						// zooming stops once the window becomes that narrow.
						if (PDAT_A2Parameter.Remote1ADCPointRange[1].Magnification > 64 || PDAT_A2Parameter.Remote1EndDrawPoint[1] < PDAT_A2Parameter.Remote1StartDrawPoint[1] + 4)
						{
							// The reset returns to magnification 1 and the full range, 0 to the
							// last index.
							PDAT_A2Parameter.Remote1ADCPointRange[1].Magnification = 1;
							PDAT_A2Parameter.Remote1StartDrawPoint[1] = 0;
							PDAT_A2Parameter.Remote1EndDrawPoint[1] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;
						}
						else
						{
							// ada is half the window width, computed with integer division. For
							// example, 1000 samples at magnification 4 give 1000 / 4 / 2 = 125, so
							// the window spans about 250 samples centred on the clicked sample.
							int ada = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length / PDAT_A2Parameter.Remote1ADCPointRange[1].Magnification / 2;
							// The start is clamped at 0. A click at index 100 with ada = 125
							// starts at 0 instead of -25.
							PDAT_A2Parameter.Remote1StartDrawPoint[1] = (pointX <= ada) ? 0 : pointX - ada;
							// The end is clamped to the last index. A click at 900 with ada = 125
							// would reach 1025, which is at least 1000, so the end becomes 999.
							// Near either edge the window becomes shorter rather than shifting.
							PDAT_A2Parameter.Remote1EndDrawPoint[1] = (pointX + ada >= PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length) ? PDAT_A2Parameter.Remote1EndDrawPoint[1] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1 : pointX + ada;
						}

						// The zoom button caption is refreshed to show the new magnification.
						ButtonRemote1Graph1OnePointMag.Text = string.Format(FormatButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote1ADCPointRange[1].Magnification);
						// The display rectangle is recomputed for the new start and end, and
						// channel 1 is then redrawn.
						Calcul_Remote1MagniRect1(PDAT_A2Parameter.Remote1StartDrawPoint[1], PDAT_A2Parameter.Remote1EndDrawPoint[1]);         //拡大値を設定
						GraphBoxRemote1Channel(1);

						// DispMode 0, 1 and 2 select the full, abnormal and normal list for
						// channel 1. Any other value leaves the text box unchanged.
						switch (PDAT_A2Parameter.DispRemote1DispMode)
						{
							case 0:
								RichTextRemote1Graph1DataBox.Text = DispRemote1DataString(1);
								break;
							case 1:
								RichTextRemote1Graph1DataBox.Text = DispRemote1AbnormalDataString(1);
								break;
							case 2:
								RichTextRemote1Graph1DataBox.Text = DispRemote1NormalDataString(1);
								break;
						}
					}
					else
					{
						// Outside one‑point mode, a left click shows the clamped sample's measured
						// time over the graph.
						toolTipMain.Show(str, GraphRemote1Channel1);
					}
					break;

				case MouseButtons.Right:
					break;
			}


		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	GraphRemote1Channel1_Paint
		//	処理内容	：	イベント
		//	機能説明	：	信号1のpaintキャッチ時の処理（グラフ描画）
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void GraphRemote1Channel1_Paint(object sender, PaintEventArgs e)
		{
			// The graph draws nothing while channel 1 is inactive.
			if (PDAT_A2Parameter.DispRemote1.Channel1.Active)
			{
				Graphics g = e.Graphics;

				// Limit lines are drawn first and the graph box second, so the graph box output is
				// painted over the limit lines wherever they overlap.
				Draw_LimitLineRemote1Channel(g, 1);
				Draw_GraphBoxRemote1Channel(g, 1);
			}
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	GraphRemote1Channel1_MouseDown
		//	処理内容	：	イベント
		//	機能説明	：	[信号1のグラフ]マウス押下時の処理
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void GraphRemote1Channel1_MouseDown(object sender, MouseEventArgs e)
		{
			// The press point is stored in graph‑relative coordinates in the same fields the panel
			// drag uses. It serves as the fixed corner of the two‑point selection.
			HoldPosX = e.X;
			HoldPosY = e.Y;
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	GraphRemote1Channel1_MouseMove
		//	処理内容	：	イベント
		//	機能説明	：	[信号1のグラフ]マウス移動時の処理
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void GraphRemote1Channel1_MouseMove(object sender, MouseEventArgs e)
		{
			if (PDAT_A2Parameter.Remote1TwoPointMagMode[1])      //2点拡大画像モード
			{
				// The rubber‑band rectangle is drawn straight onto the control through
				// CreateGraphics and is not stored. It lasts only until the control repaints, and
				// each move adds another rectangle over the earlier ones until a repaint clears
				// them.
				Graphics g = GraphRemote1Channel1.CreateGraphics();

				// The rectangle runs from the press point to the current pointer with a 3‑pixel
				// black pen.
				g.DrawRectangle(new Pen(Color.Black, 3), HoldPosX, HoldPosY, e.X - HoldPosX, e.Y - HoldPosY);
				g.Dispose();
			}
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	GraphRemote1Channel1_MouseUp
		//	処理内容	：	イベント
		//	機能説明	：	[信号1のグラフ]マウスアップ時の処理
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void GraphRemote1Channel1_MouseUp(object sender, MouseEventArgs e)
		{
			if (PDAT_A2Parameter.Remote1OnePointMagMode[1])
			{
				// In one‑point mode, a release marks the first point as set and replaces the
				// stored press point with the release position.
				PDAT_A2Parameter.Remote1FirstPointSet[1] = true;

				HoldPosX = e.X;
				HoldPosY = e.Y;


			}

			// If one‑point mode is also on, HoldPosX was just set to e.X above, so both ends of
			// the selection come from the release point.
			if (PDAT_A2Parameter.Remote1TwoPointMagMode[1])
			{
				// The end is computed before the start because both add the current start index.
				// Updating the start first would shift the end by the new value. For example, S1X
				// = 2, HoldPosX = 40, e.X = 100 and start = 10 give end = 50 + 10 = 60 (capped at
				// the last index) and then start = 20 + 10 = 30.
				PDAT_A2Parameter.Remote1EndDrawPoint[1] = Math.Min((int)(Math.Max(HoldPosX, e.X) / PDAT_A2Parameter.Remote1DispADCRect.S1X) + PDAT_A2Parameter.Remote1StartDrawPoint[1], PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1);
				PDAT_A2Parameter.Remote1StartDrawPoint[1] = Math.Max((int)(Math.Min(HoldPosX, e.X) / PDAT_A2Parameter.Remote1DispADCRect.S1X) + PDAT_A2Parameter.Remote1StartDrawPoint[1], 0);
				// The rectangle is recomputed for the selected range and channel 1 is redrawn, in
				// the same order as the one‑point zoom.
				Calcul_Remote1MagniRect1(PDAT_A2Parameter.Remote1StartDrawPoint[1], PDAT_A2Parameter.Remote1EndDrawPoint[1]);
				GraphBoxRemote1Channel(1);
			}
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Graph1Xmin
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	[信号1のグラフ]X軸の最小値の作成
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Graph1Xmin()
		{
			if (LabelRemote1Graph1Xmin != null) LabelRemote1Graph1Xmin.Dispose();
			LabelRemote1Graph1Xmin = new System.Windows.Forms.Label();

			PanelRemote1GraphChannel1.Controls.Add(LabelRemote1Graph1Xmin);             //パネルをベースにコントロールする

			// The X labels sit at y = 405, just under the graph's bottom edge at 400. The min
			// label starts near the graph's left edge at x = 72.
			LabelRemote1Graph1Xmin.Location = new System.Drawing.Point((int)(72 * MagnifXAnalysisWindow), (int)(405 * MagnifYAnalysisWindow));
			LabelRemote1Graph1Xmin.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			LabelRemote1Graph1Xmin.AutoSize = true;
			// The text takes month, day, hour and minute from the first sample of the whole array,
			// not from the current draw range, so zooming does not change it. At least one sample
			// is required.
			LabelRemote1Graph1Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[0].Month, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[0].Day,
				PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[0].Hour, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[0].Minute);
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Graph1XMax
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	[信号1のグラフ]X軸の最大値の作成
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Graph1XMax()
		{
			if (LabelRemote1Graph1XMax != null) LabelRemote1Graph1XMax.Dispose();
			LabelRemote1Graph1XMax = new System.Windows.Forms.Label();

			PanelRemote1GraphChannel1.Controls.Add(LabelRemote1Graph1XMax);             //パネルをベースにコントロールする

			LabelRemote1Graph1XMax.Location = new System.Drawing.Point((int)(318 * MagnifXAnalysisWindow), (int)(405 * MagnifYAnalysisWindow));
			LabelRemote1Graph1XMax.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			LabelRemote1Graph1XMax.AutoSize = true;
			// The text uses the last sample of the whole array in the same way, so it marks the
			// end of all data regardless of zoom.
			LabelRemote1Graph1XMax.Text = string.Format("{0}月{1}日{2}時{3}分", PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1].Month, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1].Day,
				PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1].Hour, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1].Minute);
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Graph1YMin
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	[信号1のグラフ]Y軸の最小値を作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Graph1YMin()
		{
			if (LabelRemote1Graph1YMin != null) LabelRemote1Graph1YMin.Dispose();
			LabelRemote1Graph1YMin = new System.Windows.Forms.Label();

			PanelRemote1GraphChannel1.Controls.Add(LabelRemote1Graph1YMin);             //パネルをベースにコントロールする

			// The Y labels sit left of the graph at x = 25. The min label at y = 390 is near the
			// graph bottom and the max label at y = 55 is near its top.
			LabelRemote1Graph1YMin.Location = new System.Drawing.Point((int)(25 * MagnifXAnalysisWindow), (int)(390 * MagnifYAnalysisWindow));
			LabelRemote1Graph1YMin.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			LabelRemote1Graph1YMin.AutoSize = true;
			// The format is the kind‑specific format followed by "{1}". DisplayMin fills {0} and
			// the unit name fills {1}, so a kind format that refers to a placeholder above 1 would
			// make string.Format throw.
			LabelRemote1Graph1YMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind) + "{1}", PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Graph1YMax
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	[信号1のグラフ]Y軸の最大値を作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Graph1YMax()
		{
			if (LabelRemote1Graph1YMax != null) LabelRemote1Graph1YMax.Dispose();
			LabelRemote1Graph1YMax = new System.Windows.Forms.Label();

			PanelRemote1GraphChannel1.Controls.Add(LabelRemote1Graph1YMax);             //パネルをベースにコントロールする

			LabelRemote1Graph1YMax.Location = new System.Drawing.Point((int)(25 * MagnifXAnalysisWindow), (int)(55 * MagnifYAnalysisWindow));
			LabelRemote1Graph1YMax.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			LabelRemote1Graph1YMax.AutoSize = true;
			// The Y max label uses the same composed format, filled with DisplayMax.
			LabelRemote1Graph1YMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind) + "{1}", PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Graph1PermittedMax
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	[信号1のグラフ]規格値の上限値を作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Graph1PermittedMax()
		{
			if (LabelRemote1Graph1PermittedMax != null) LabelRemote1Graph1PermittedMax.Dispose();
			LabelRemote1Graph1PermittedMax = new System.Windows.Forms.Label();

			PanelRemote1GraphChannel1.Controls.Add(LabelRemote1Graph1PermittedMax);             //パネルをベースにコントロールする

			LabelRemote1Graph1PermittedMax.Location = new System.Drawing.Point((int)(120 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
			LabelRemote1Graph1PermittedMax.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			LabelRemote1Graph1PermittedMax.AutoSize = true;
			// The format is the permitted‑max caption, then the kind format for the value in {0},
			// then a space and the unit in {1}.
			string format = NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind) + " {1}";
			LabelRemote1Graph1PermittedMax.Text = string.Format(format, PDAT_A2Parameter.DispRemote1.Channel1.PermittedMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_LabelRemote1Graph1PermittedMin
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	[信号1のグラフ]規格値の下限値を作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_LabelRemote1Graph1PermittedMin()
		{
			if (LabelRemote1Graph1PermittedMin != null) LabelRemote1Graph1PermittedMin.Dispose();
			LabelRemote1Graph1PermittedMin = new System.Windows.Forms.Label();

			PanelRemote1GraphChannel1.Controls.Add(LabelRemote1Graph1PermittedMin);             //パネルをベースにコントロールする

			// The permitted‑min label sits at x = 270, on the same row as the permitted‑max label
			// at x = 120, above the graph.
			LabelRemote1Graph1PermittedMin.Location = new System.Drawing.Point((int)(270 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
			LabelRemote1Graph1PermittedMin.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			LabelRemote1Graph1PermittedMin.AutoSize = true;
			string format = NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind) + " {1}";
			// PermittedMin fills {0} and the unit fills {1}, as in the max label.
			LabelRemote1Graph1PermittedMin.Text = string.Format(format, PDAT_A2Parameter.DispRemote1.Channel1.PermittedMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));

		}

		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		//	名前		：	Creat_ButtonRemote1Graph1OnePointMag
		//	処理内容	：	オブジェクト生成
		//	機能説明	：	[信号1の1点拡大]ボタンを作成する
		//	備考		：	
		//‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐----‐
		private void Creat_ButtonRemote1Graph1OnePointMag()
		{
			if (ButtonRemote1Graph1OnePointMag != null) ButtonRemote1Graph1OnePointMag.Dispose();
			ButtonRemote1Graph1OnePointMag = new System.Windows.Forms.Button();

			PanelRemote1GraphChannel1.Controls.Add(ButtonRemote1Graph1OnePointMag);             //パネルをベースにコントロールする

			// The button at x = 2 with width 66 fits inside the 70‑unit margin left of the graph.
			// At y = 90 it lies below the Y max label.
			ButtonRemote1Graph1OnePointMag.Location = new System.Drawing.Point((int)(2 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
			ButtonRemote1Graph1OnePointMag.Size = new System.Drawing.Size((int)(66 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));

			ButtonRemote1Graph1OnePointMag.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
			// The colour reflects the one‑point mode flag of channel 1 at the moment the button is
			// created. It is set only here.
			ButtonRemote1Graph1OnePointMag.BackColor = PDAT_A2Parameter.Remote1OnePointMagMode[1] ? Color.FromName(ButtonRemoteGraphOnColor):Color.FromName(ButtonRemoteGraphOffColor);
			ButtonRemote1Graph1OnePointMag.Text = NameButtonRemoteGraphOnePointMag;
			ButtonRemote1Graph1OnePointMag.Click += new System.EventHandler(this.ButtonRemote1Graph1OnePointMag_Click);      //クリック
		}
	}
}
