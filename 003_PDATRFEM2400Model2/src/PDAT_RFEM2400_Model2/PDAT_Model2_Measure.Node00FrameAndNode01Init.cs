/*
 * Builds and tears down the WinForms controls of two device panels on the measurement form, node
 * 01 and node 00, and handles their mouse events. Each Creat_ method disposes the control already
 * held in its field, creates a new one and adds it to a parent. It then places the control at
 * fixed design coordinates multiplied by MagnifXMainWindow and MagnifYMainWindow, with font sizes
 * multiplied by MagnifFontSize. A node panel switches between a port page and a channel page
 * according to Remote[n].ShowPageSelect: the Dispose_ methods remove one page's controls and the
 * Init_ methods build the other page's. Texts are read from PDAT_M2Parameter.Remote[0] or
 * Remote[1] only when a control is created, so those values must be current before it is built.
 * The explanation panel and the large warning panel can be dragged with the mouse, and both use
 * the shared PanelMoving, HoldPosX and HoldPosY fields.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using PDAT_Common_Model2;		// 共通定義
using PDAT_RFEM2400_Model2;		// サーモ計測モデル型定義

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
		// ***** 選択機器の各項目表示用ラベル作成 *****
		// 選択機器の表示最小ラベル1
		private void Creat_LabelYDispMin01()
		{
			// Disposing the old label also detaches it from PanelNode01, so repeated calls leave a
			// single label instead of stacking copies before the field is overwritten.
			if (LabelYDispMin01 != null) LabelYDispMin01.Dispose();
			
			LabelYDispMin01			= new Label();
            this.PanelNode01.Controls.Add(this.LabelYDispMin01);
            // The design coordinate is multiplied by the window magnification and truncated by the
            // int cast; for example, with MagnifXMainWindow at 1.5, x 125 becomes 187.
            LabelYDispMin01.Location	= new Point((int)(125 * MagnifXMainWindow), (int)(285 * MagnifYMainWindow));
            // The font size is also scaled; for example, 9 points at a MagnifFontSize of 1.2 gives
            // 10.8 points.
            LabelYDispMin01.Font    = new Font(BasicFontName, (float)(9 * MagnifFontSize));
            LabelYDispMin01.AutoSize= true;
			
			// DispChannel picks which of remote 1's three channels supplies the format, the lower
			// display limit and the unit. Any value other than 0, 1 or 2 matches no case, so Text
			// is never set, yet the label is still shown.
			switch(PDAT_M2Parameter.Remote[1].DispChannel)
			{
			case 0:
				// The format string depends on the channel's Kind, so different channel kinds can
				// format the number differently. DisplayMin and Unit are passed as the first and
				// second format arguments.
				LabelYDispMin01.Text	= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel0.Kind),
												PDAT_M2Parameter.Remote[1].Channel0.DisplayMin, PDAT_M2Parameter.Remote[1].Channel0.Unit);
				break;
			case 1:
				LabelYDispMin01.Text	= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel1.Kind),
												PDAT_M2Parameter.Remote[1].Channel1.DisplayMin, PDAT_M2Parameter.Remote[1].Channel1.Unit);
				break;
			case 2:
				LabelYDispMin01.Text	= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel2.Kind),
												PDAT_M2Parameter.Remote[1].Channel2.DisplayMin, PDAT_M2Parameter.Remote[1].Channel2.Unit);
				break;
			}
			LabelYDispMin01.Visible	= true;
		}
		// 選択機器の表示最大ラベル1
		private void Creat_LabelXDispMax01()
		{
			// Uses the same dispose-then-recreate pattern as the other labels, so this method can
			// be called again whenever Sampling changes.
			if (LabelXDispMax01 != null) LabelXDispMax01.Dispose();
			
			LabelXDispMax01			= new Label();
            this.PanelNode01.Controls.Add(this.LabelXDispMax01);
            LabelXDispMax01.Location	= new Point((int)(490 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
            LabelXDispMax01.Font    = new Font(BasicFontName, (float)(9 * MagnifFontSize));
            LabelXDispMax01.AutoSize= true;
			
			// A default DateTime starts at midnight on the calendar's first day, so after seconds
			// are added, Day - 1, Hour and Minute read back the elapsed span.
			DateTime	DT	= new DateTime();
			// Sampling * 2048 is computed as a ulong and divided by 1010 in integer arithmetic
			// before the cast to double, so any fraction of a second is dropped. For example,
			// Sampling 1010 gives 1010 * 2048 / 1010 = 2048 seconds, which is 34 minutes 8
			// seconds.
			DT			= DT.AddSeconds((double)((ulong)PDAT_M2Parameter.Remote[1].Sampling * 2048 / 1010));
			
			// For 2048 seconds this passes Day - 1 = 0, Hour = 0 and Minute = 34 to
			// FormatNodeLabelXDispMax; the leftover 8 seconds are not shown.
			LabelXDispMax01.Text	= string.Format(FormatNodeLabelXDispMax, DT.Day - 1, DT.Hour, DT.Minute);
			LabelXDispMax01.Visible	= true;
		}
		// 選択機器の表示最小ラベル（1）
		private void Creat_LabelXDispMin01()
		{
			if (LabelXDispMin01 != null) LabelXDispMin01.Dispose();

			LabelXDispMin01			= new Label();
            this.PanelNode01.Controls.Add(this.LabelXDispMin01);
            // Sits at y 298, the same row as the label built by Creat_LabelXDispMax01, and at x
            // 175, to the left of that label's x 490.
            LabelXDispMin01.Location	= new Point((int)(175 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
            LabelXDispMin01.Font    = new Font(BasicFontName, (float)(9 * MagnifFontSize));
            LabelXDispMin01.AutoSize= true;

            // The text is a fixed literal; unlike the other labels here, it does not depend on
            // Remote[1].
            LabelXDispMin01.Text	= "現在値";
			LabelXDispMin01.Visible	= true;
		}
		// 選択機器のリッチテキストボックス（１）
		private void Creat_RichTextBoxNode01()
		{
			if (RichTextBoxNode01 != null) RichTextBoxNode01.Dispose();
			
			// The rich text box is rebuilt like the labels, so a second call replaces the old box
			// rather than adding another one.
			RichTextBoxNode01		= new RichTextBox();
            this.PanelNode01.Controls.Add(this.RichTextBoxNode01);
            RichTextBoxNode01.Location	= new Point((int)(124 * MagnifXMainWindow), (int)(4 * MagnifYMainWindow));
			// At 505 by 305 design units from (124, 4), the box covers most of PanelNode01,
			// overlapping the graph labels placed in the same area.
			RichTextBoxNode01.Size	= new Size((int)(505 * MagnifXMainWindow), (int)(305 * MagnifYMainWindow));
			RichTextBoxNode01.Font	= new Font(BasicFontName, (float)(8 * MagnifFontSize));
			// The box is created hidden, and nothing in this method shows it.
			RichTextBoxNode01.Visible	= false;
		}
		// ***** ボタンの表示内容の初期化 *****
		// 機器０１他の切り替えボタン表示内容のマスク
		private void Mask_Remote01DisplayButtons()
		{
            // Each button is touched only if it exists and is visible. Missing or hidden buttons
            // are skipped without error, and visible ones have their text replaced by "---".
            // Nothing is recreated here.
            if (this.ButtonR01S0 != null && this.ButtonR01S0.Visible)
            {
				ButtonR01S0.Text	= "---";
			}
            if (this.ButtonR01S1 != null && this.ButtonR01S1.Visible)
            {	// 機器０１の出力２のボタン
				ButtonR01S1.Text	= "---";
			}
            if (this.ButtonR01S2 != null && this.ButtonR01S2.Visible)
            {	// 機器０１の出力３のボタン
				ButtonR01S2.Text	= "---";
			}
            if (this.ButtonR01P0 != null && this.ButtonR01P0.Visible)
            {	// 機器０１のポート０のボタン
				ButtonR01P0.Text	= "---";
			}
            if (this.ButtonR01P1 != null && this.ButtonR01P1.Visible)
            {	// 機器０１のポート１のボタン
				ButtonR01P1.Text	= "---";
			}
            if (this.ButtonR01P2 != null && this.ButtonR01P2.Visible)
            {	// 機器０１のポート２のボタン
				ButtonR01P2.Text	= "---";
			}
            if (this.ButtonR01P3 != null && this.ButtonR01P3.Visible)
            {	// 機器０１のポート３のボタン
				ButtonR01P3.Text	= "---";
			}
            if (this.ButtonR01P4 != null && this.ButtonR01P4.Visible)
            {	// 機器０１のポート４のボタン
				ButtonR01P4.Text	= "---";
			}
            if (this.ButtonR01P5 != null && this.ButtonR01P5.Visible)
            {	// 機器０１のポート５のボタン
				ButtonR01P5.Text	= "---";
			}
		}
		// 機器０１のパネルを個別ポート用に初期化
		private void Init_PanelNode01Port()
		{
			// ポート用パネル構成表示
			LabelMAC01.Visible		= true;
            // These header labels are only made visible here, not created. Init_PanelNode01
            // creates them just before it calls this method, so a call made before those fields
            // are set would dereference null.
            LabelNodeSite01.Visible	= true;
            LabelNodeLotNumber01.Visible= true;
            LabelProductName01.Visible  = true;
			// 機器０１のポート０のボタンを作成
			Creat_ButtonR01P0();
			// 機器０１のポート１のボタンを作成
			Creat_ButtonR01P1();
			// 機器０１のポート２のボタンを作成
			Creat_ButtonR01P2();
			// 機器０１のポート３のボタンを作成
			Creat_ButtonR01P3();
			// 機器０１のポート４のボタンを作成
			Creat_ButtonR01P4();
			// 機器０１のポート５のボタンを作成
			Creat_ButtonR01P5();
			// ポート表示ラベルの作成
			Creat_LabelR01P0Name();
			// ポート表示ラベルの作成
			Creat_LabelR01P1Name();
			// ポート表示ラベルの作成
			Creat_LabelR01P2Name();
			// ポート表示ラベルの作成
			Creat_LabelR01P3Name();
			// ポート表示ラベルの作成
			Creat_LabelR01P4Name();
			// ポート表示ラベルの作成
			Creat_LabelR01P5Name();
			// 機器０１用のグラフ表示ボックスを作成
			Creat_GraphBoxNode01PortWork();
			// 機器０１用の個別端子グラフ表示ボックスを作成
			Creat_GraphBoxNode01PortEach();
			// 表示最小ラベルの作成
			Creat_LabelXDispPortMin01();
		}
		// 機器０１のパネルをチャンネル用に初期化
		private void Init_PanelNode01Channel()
		{
			// チャンネル用パネル構成表示
			// 選択ボタンの作成
			Creat_ButtonSelect01();
			// 機器０１の出力１のボタンを表示
			Creat_ButtonR01S0();
			// 機器０１の出力２のボタンを表示
			Creat_ButtonR01S1();
			// 機器０１の出力３のボタンを表示
			Creat_ButtonR01S2();
			// 機器０１の出力１のエンジニアリング単位を表示
			Creat_LabelUnitR01S0();
			// 機器０１の出力２のエンジニアリング単位を表示
			Creat_LabelUnitR01S1();
			// 機器０１の出力３のエンジニアリング単位を表示
			Creat_LabelUnitR01S2();
			// TSVS時上限の水平表示制限ラインを作成
			Creat_LabelPermitMax01();
			// TSVS時下限の水平表示制限ラインを作成
			Creat_LabelPermitMin01();
			// 選択機器の表示最大ラベル1
			Creat_LabelYDispMax01();
			// 選択機器の表示最小ラベル1
			Creat_LabelYDispMin01();
			// 選択機器の表示最大ラベル（時間）
			Creat_LabelXDispMax01();
			// 選択機器の表示最小ラベル（時間）
			Creat_LabelXDispMin01();
			// 機器０１用のグラフ表示ボックスを作成
			Creat_GraphBoxNode01();
			// 機器０１用のグラフ表示ボックスを作成
			Creat_LabelGraphBoxNode01Channel();
			// 機器０１用のグラフ表示ボックスを作成
			Creat_GraphBoxNode01Channel();
			// 選択機器のリッチテキストボックス（１）
			Creat_RichTextBoxNode01();
		}
		// 機器０１のパネルを初期化
		//	初期化の前に、PDAT_M2Parameter.Remote[1]の値は最新のにしておくこと
		//	Remote[1].ShowPageSelectに従ってパネルを表示
		private void Init_PanelNode01()
		{
            // 選択機器上部固定文言の作成
            Creat_ButtonShowPageSelect01();
            // The header controls are rebuilt on every call, whatever the page, so their texts
            // always pick up the current Remote[1] values.
            Creat_LabelNodeSite01();
            Creat_LabelMAC01();
            Creat_LabelNodeLotNumber01();
            Creat_LabelProductName01();
			// The port and channel cases each dispose both page sections before building their
			// own, so controls left from either earlier page are removed first. ComplexPage builds
			// nothing, leaving only the header and the warning controls.
			switch(PDAT_M2Parameter.Remote[1].ShowPageSelect)
			{
			case PDAT_C2Constant.ShowPageSelect_Type.PortPage:		// 次回の計測結果で再表示
				Dispose_PanelNode01Port();
				Dispose_PanelNode01Channel();
				// Port controls are created before PortRect[1] is computed, so the stored
				// rectangle is ready when this device's port graphs are drawn.
				Init_PanelNode01Port();
																// PortRect用長方形領域寸法計算
				PDAT_M2Parameter.PortRect[1]	= Calcul_PortRect(1);	// 個別ポートグラフＸ座標計算
				break;
			case PDAT_C2Constant.ShowPageSelect_Type.ChannelPage:
				Dispose_PanelNode01Channel();
				Dispose_PanelNode01Port();
				Init_PanelNode01Channel();
				// The limit lines and the graph are shown immediately after the channel controls
				// exist, with the graph given 0 and Remote[1].LastDisplayed, instead of waiting
				// for a later update.
				Show_LimitLineMainRemote01(true);
				Show_GraphMainRemote01(0, PDAT_M2Parameter.Remote[1].LastDisplayed);
				// The channel page then recalculates the ADC drawing rectangle by calling
				// Calcul_ADCRect with 0.
				Calcul_ADCRect(0);									// ADCRect用長方形領域寸法計算
				break;
			case PDAT_C2Constant.ShowPageSelect_Type.ComplexPage:

				break;
			}
			// 選択機器の異常警告ボタンを表示
            Creat_ButtonWarning01();
            // The warning button and the large warning panel are created last on every page, after
            // any page controls.
            Creat_PanelLargeWarning01();
		}
		// Port表示時の区画の削除
        private void Dispose_PanelNode01Port()
		{
			// Each field is checked for null because a section may never have been built.
			// Disposing also removes the control from its parent.
			if (ButtonR01P0 != null) ButtonR01P0.Dispose();					// 機器０１の個別端子ボタンの削除
			if (ButtonR01P1 != null) ButtonR01P1.Dispose();					// 機器０１の個別端子ボタンの削除
			if (ButtonR01P2 != null) ButtonR01P2.Dispose();					// 機器０１の個別端子ボタンの削除
			if (ButtonR01P3 != null) ButtonR01P3.Dispose();					// 機器０１の個別端子ボタンの削除
			if (ButtonR01P4 != null) ButtonR01P4.Dispose();					// 機器０１の個別端子ボタンの削除
			if (ButtonR01P5 != null) ButtonR01P5.Dispose();					// 機器０１の個別端子ボタンの削除
			
            if (LabelR01P0Name != null) LabelR01P0Name.Dispose();			// ポート名表示ラベルの削除
            if (LabelR01P1Name != null) LabelR01P1Name.Dispose();			// ポート名表示ラベルの削除
            if (LabelR01P2Name != null) LabelR01P2Name.Dispose();			// ポート名表示ラベルの削除
            if (LabelR01P3Name != null) LabelR01P3Name.Dispose();			// ポート名表示ラベルの削除
            if (LabelR01P4Name != null) LabelR01P4Name.Dispose();			// ポート名表示ラベルの削除
            if (LabelR01P5Name != null) LabelR01P5Name.Dispose();			// ポート名表示ラベルの削除

            // Both port graph boxes are removed together with the buttons and labels, so the whole
            // port section goes at once.
            if (GraphBoxNode01PortWork != null) GraphBoxNode01PortWork.Dispose();	// ＮＯＤＥ０１下部、端子別表示ボックスの削除
            if (GraphBoxNode01PortEach != null) GraphBoxNode01PortEach.Dispose();	// ＮＯＤＥ０１下部、端子別表示ボックスの削除

			if (LabelXDispPortMin01 != null) LabelXDispPortMin01.Dispose();	// 表示最小ラベル（時間）
		}
		// Channel表示時の区画の削除
		private void Dispose_PanelNode01Channel()
		{
            // Removes every control of the channel page, in the same groups
            // Init_PanelNode01Channel builds them. This includes three sets of per-channel panels,
            // labels and graph boxes, indexed 0 to 2 like the three channels.
            if (ButtonSelect01 != null) ButtonSelect01.Dispose();			// 選択ボタン

            if (ButtonR01S0 != null) ButtonR01S0.Dispose();					// 出力ボタン
            if (ButtonR01S1 != null) ButtonR01S1.Dispose();
            if (ButtonR01S2 != null) ButtonR01S2.Dispose();

            if (LabelUnitR01S0 != null) LabelUnitR01S0.Dispose();			// 選択機器の単位ラベル
            if (LabelUnitR01S1 != null) LabelUnitR01S1.Dispose();
            if (LabelUnitR01S2 != null) LabelUnitR01S2.Dispose();
			
			if (LabelPermitMax01 != null) LabelPermitMax01.Dispose();		// 制限ラベル
			if (LabelPermitMin01 != null) LabelPermitMin01.Dispose();		// 制限ラベル

            if (LabelYDispMax01 != null) LabelYDispMax01.Dispose();			// 選択機器の表示最大ラベル
            if (LabelYDispMin01 != null) LabelYDispMin01.Dispose();			// 選択機器の表示最小ラベル
            if (LabelXDispMax01 != null) LabelXDispMax01.Dispose();			// 選択機器の表示最大ラベル（時間）
            if (LabelXDispMin01 != null) LabelXDispMin01.Dispose();			// 選択機器の表示最小ラベル（時間）
			
            if (GraphBoxNode01 != null) GraphBoxNode01.Dispose();			// ＮＯＤＥ上部　グラフ表示ボックス
            if (LabelGraphBoxNode01Channel != null) LabelGraphBoxNode01Channel.Dispose();	// ＮＯＤＥ上部下の　表示チャンネルラベルボックス

            // These per-channel controls are not created directly by Init_PanelNode01Channel, but
            // they are still cleared here so the channel section is fully removed.
            if (PanelGraphBoxNode01Channel0 != null) PanelGraphBoxNode01Channel0.Dispose();			// ＮＯＤＥ上部下の　表示チャンネルラベルパネル
            if (PanelGraphBoxNode01Channel1 != null) PanelGraphBoxNode01Channel1.Dispose();
            if (PanelGraphBoxNode01Channel2 != null) PanelGraphBoxNode01Channel2.Dispose();
            if (LabelGraphBoxNode01Display0 != null) LabelGraphBoxNode01Display0.Dispose();			// ＮＯＤＥ上部下の　表示チャンネルラベルボックス
            if (LabelGraphBoxNode01Display1 != null) LabelGraphBoxNode01Display1.Dispose();
            if (LabelGraphBoxNode01Display2 != null) LabelGraphBoxNode01Display2.Dispose();
            if (LabelGraphBoxNode01Unit0 != null) LabelGraphBoxNode01Unit0.Dispose();				// ＮＯＤＥ上部下の　表示チャンネルラベルボックス
            if (LabelGraphBoxNode01Unit1 != null) LabelGraphBoxNode01Unit1.Dispose();
            if (LabelGraphBoxNode01Unit2 != null) LabelGraphBoxNode01Unit2.Dispose();
            if (LabelGraphBoxNode01Place0 != null) LabelGraphBoxNode01Place0.Dispose();				// ＮＯＤＥ上部下の　表示チャンネルラベルボックス
            if (LabelGraphBoxNode01Place1 != null) LabelGraphBoxNode01Place1.Dispose();
            if (LabelGraphBoxNode01Place2 != null) LabelGraphBoxNode01Place2.Dispose();
            if (GraphBoxNode01Channel0 != null) GraphBoxNode01Channel0.Dispose();
            if (GraphBoxNode01Channel1 != null) GraphBoxNode01Channel1.Dispose();
            if (GraphBoxNode01Channel2 != null) GraphBoxNode01Channel2.Dispose();

            // The rich text box belongs to the channel page and is the last thing
            // Init_PanelNode01Channel creates.
            if (RichTextBoxNode01 != null) RichTextBoxNode01.Dispose();

		}
		// 機器０１のパネルのリソース解放
		private void Dispose_PanelNode01()
		{
			// 接続モードに関係なく作成するもの
			Dispose_PanelNode01Port();												// Port表示時の区画の削除
			// Both page sections are torn down first; after that come the MAC label, the page
			// switch button, the site label, the graph box and the explanation panel.
			Dispose_PanelNode01Channel();											// Channel表示時の区画の削除
			
            if (LabelMAC01!= null) LabelMAC01.Dispose();							// ＭＡＣアドレス表示ラベル
            if (ButtonShowPageSelect01 != null) ButtonShowPageSelect01.Dispose();	// ＮＯＤＥ上部固定表示の　表示ページ切替ボタン
            if (LabelNodeSite01 != null) LabelNodeSite01.Dispose();					// ＮＯＤＥ上部固定表示の　設置場所ラベル
			
			if (GraphBoxNode01   != null) GraphBoxNode01.Dispose();					// ＮＯＤＥ上部　グラフ表示ボックス
            if (PanelExplainContent01 != null) PanelExplainContent01.Dispose();

		}
		// ***** ノードパネルのメインモード表示時の初期化 *****
        // パネル00の作成
        private void Creat_PanelNode00()
		{
			// Disposing an old PanelNode00 also disposes every child control inside it before the
			// replacement is created.
			if (PanelNode00 != null) PanelNode00.Dispose();
			PanelNode00					= new Panel();
			TabPageMainPage0.Controls.Add(this.PanelNode00);
			PanelNode00.Location    	= new Point((int)(  1 * MagnifXMainWindow), (int)(  1 * MagnifYMainWindow));
			// The panel takes 633 by 318 design units at (1, 1) on the first main tab page, and
			// all node 00 parts are placed inside it.
			PanelNode00.Size       		= new Size( (int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
			PanelNode00.BorderStyle 	= BorderStyle.FixedSingle;
            // Only the double-click handler does anything. The hover, leave and click handlers are
            // attached but have empty bodies.
            PanelNode00.MouseDoubleClick += new MouseEventHandler(PanelNode00_MouseDoubleClick);
            PanelNode00.MouseClick      += new MouseEventHandler(PanelNode00_MouseClick);
            PanelNode00.MouseHover      += new EventHandler(PanelNode00_MouseHover);
            PanelNode00.MouseLeave      += new EventHandler(PanelNode00_MouseLeave);
		}
        // ***** マウスイベント処理 *****
        // マウスオーバーイベント
        private void PanelNode00_MouseHover(System.Object sender, System.EventArgs e)
        {
        }
        // マウスリーブイベント
        private void PanelNode00_MouseLeave(System.Object sender, System.EventArgs e)
        {
		}
		// マウスクリックイベント
        private void PanelNode00_MouseClick(System.Object sender, MouseEventArgs e)
		{
		}
		// マウスダブルクリックイベント
        private void PanelNode00_MouseDoubleClick(System.Object sender, MouseEventArgs e)
        {
			// A left double-click sets SelectedRemote to 0 even in measurement mode, but the
			// condition panel opens only outside Measurement mode. A right double-click closes the
			// condition panel. Any other mouse button is ignored.
			switch(e.Button) {
			case MouseButtons.Left:
				PDAT_M2Parameter.SelectedRemote	= 0;		// 機器00の条件設定
				// 条件設定開始
				if (PDAT_M2Parameter.MainMode != PDAT_M2Constant.MainMode_Type.Measurement) {
					Init_PanelCondition();
				}
				break;
			case MouseButtons.Right:
				Dispose_PanelCondition();
				break;
			}
		}
		// ***** ノードパネル用部品の作成 *****
    	// 接続機器のＭＡＣ表示ラベルの作成
		private void Creat_LabelMAC00()
		{
			if (LabelMAC00 != null) LabelMAC00.Dispose();
			LabelMAC00  			= new Label();
			PanelNode00.Controls.Add(this.LabelMAC00);
			LabelMAC00.Location 	= new Point((int)(  5 * MagnifXMainWindow), (int)( 34 * MagnifYMainWindow));
            // The MAC label uses its own size constant FontSizeNodeLabelMAC, scaled by
            // MagnifFontSize.
            LabelMAC00.Font			= new Font(BasicFontName, (float)(FontSizeNodeLabelMAC * MagnifFontSize));
			LabelMAC00.AutoSize		= true;
			
			// EnumName_MAC turns Remote[0].MacAddress into text, and FormatNodeLabelMAC then wraps
			// that text.
			LabelMAC00.Text			= string.Format(FormatNodeLabelMAC, PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[0].MacAddress));
			
			LabelMAC00.Visible		= true;
		}
		// 選択端子画面移動ボタンの作成
		private void Creat_ButtonShowPageSelect00()
		{
			if (ButtonShowPageSelect00 != null) ButtonShowPageSelect00.Dispose();
			
			ButtonShowPageSelect00		= new Button();
			PanelNode00.Controls.Add(this.ButtonShowPageSelect00);
			ButtonShowPageSelect00.Location	= new Point((int)(  2 * MagnifXMainWindow), (int)(  5 * MagnifYMainWindow));
	        ButtonShowPageSelect00.Size		= new Size((int)( 46 * MagnifXMainWindow), (int)( 27 * MagnifYMainWindow));
			// This font is a fixed 9 points and, unlike the labels, is not multiplied by
			// MagnifFontSize.
			ButtonShowPageSelect00.Font		= new Font(  BasicFontName,  9);
			ButtonShowPageSelect00.BringToFront();
			// The button shows the name of remote 0's current page; BringToFront keeps it above
			// the other controls in PanelNode00.
			ButtonShowPageSelect00.Text		= PDAT_C2Constant.EnumName_ShowPageSelect(PDAT_M2Parameter.Remote[0].ShowPageSelect);
			
			// The click handler is attached to the new button only; the old button with its
			// handler was disposed above.
			ButtonShowPageSelect00.Click	+= new EventHandler(ButtonShowPageSelect00_Click);
		}
		// 表示ページ切替ボタンのイベント処理
		// ノード表示 Channel <-> Port <-> Report
		private void ButtonShowPageSelect00_Click(System.Object sender, EventArgs e)
		{
			// The next page comes from CoutUp_ShowPageSelect applied to the current page. It is
			// written back to Remote[0] before the switch reads it.
			PDAT_M2Parameter.Remote[0].ShowPageSelect	= PDAT_M2Constant.CoutUp_ShowPageSelect(PDAT_M2Parameter.Remote[0].ShowPageSelect);
			
			// Unlike Init_PanelNode01, each case here disposes only the opposite page's section
			// before building its own. The ComplexPage case stores the new value and builds
			// nothing.
			switch(PDAT_M2Parameter.Remote[0].ShowPageSelect)
			{
				case PDAT_C2Constant.ShowPageSelect_Type.PortPage:			// 個別ポートのグラフを表示
				Dispose_PanelNode00Channel();							// Channel表示時の区画の削除
				Init_PanelNode00Port();									// ポート用に初期化
				break;
				case PDAT_C2Constant.ShowPageSelect_Type.ChannelPage:		// チャンネルのグラフを表示
				Dispose_PanelNode00Port();								// Port表示時の区画の削除
				Init_PanelNode00Channel();
				break;
				case PDAT_C2Constant.ShowPageSelect_Type.ComplexPage:		// レポート用に初期化
				
				break;
			}
		}
		// 接続機器の設置場所ラベルの作成
		private void Creat_LabelNodeSite00()
		{
			if (LabelNodeSite00 != null) LabelNodeSite00.Dispose();
			LabelNodeSite00			= new Label();
			PanelNode00.Controls.Add(this.LabelNodeSite00);
			// Header labels all sit at x 5. By y they run MAC (34), lot number (50), site (69),
			// product name (86), so the vertical order differs from the order in which the methods
			// appear.
			LabelNodeSite00.Location= new Point((int)(  5 * MagnifXMainWindow), (int)( 69 * MagnifYMainWindow));
            LabelNodeSite00.Font    = new Font(BasicFontName, (float)(9 * MagnifFontSize));
            LabelNodeSite00.AutoSize= true;
			
			// RemoteSite, LotNumber and ProductName each fill their own format string from
			// Remote[0] when the label is created.
			LabelNodeSite00.Text	= string.Format(FormatNodeLabelNodeSite, PDAT_M2Parameter.Remote[0].RemoteSite);
			
			LabelNodeSite00.Visible	= true;
		}
		// 接続機器のロット番号ラベルの作成
		private void Creat_LabelNodeLotNumber00()
		{
			if (LabelNodeLotNumber00 != null) LabelNodeLotNumber00.Dispose();
			LabelNodeLotNumber00		= new Label();
			PanelNode00.Controls.Add(this.LabelNodeLotNumber00);
			LabelNodeLotNumber00.Location= new Point((int)(  5 * MagnifXMainWindow), (int)( 50 * MagnifYMainWindow));
            LabelNodeLotNumber00.Font    = new Font(BasicFontName, (float)(9 * MagnifFontSize));
            LabelNodeLotNumber00.AutoSize= true;
			
			LabelNodeLotNumber00.Text	= string.Format(FormatLabelNodeLotNumber, PDAT_M2Parameter.Remote[0].LotNumber);
			
			LabelNodeLotNumber00.Visible	= true;
		}
		// 計測機器の製品モデル名ラベルの作成
		private void Creat_LabelProductName00()
		{
			if (LabelProductName00 != null) LabelProductName00.Dispose();
			LabelProductName00		= new Label();
			PanelNode00.Controls.Add(this.LabelProductName00);
			LabelProductName00.Location= new Point((int)(  5 * MagnifXMainWindow), (int)( 86 * MagnifYMainWindow));
            LabelProductName00.Font    = new Font(BasicFontName, (float)(9 * MagnifFontSize));
            LabelProductName00.AutoSize= true;
			
			LabelProductName00.Text	= string.Format(FormatLabelProductName, PDAT_M2Parameter.Remote[0].ProductName);
			
			LabelProductName00.Visible	= true;
		}
		// 説明文表示パネル00の作成
		private void Creat_PanelExplainContent00()
		{
			// Replaces any earlier explanation panel, including one the user has already dragged,
			// so its position resets to the design location.
			if (PanelExplainContent00 != null) PanelExplainContent00.Dispose();
			
			PanelExplainContent00		= new Panel();
			
			PanelNode00.Controls.Add(this.PanelExplainContent00);
			PanelExplainContent00.Location=new Point((int)(100 * MagnifXMainWindow), (int)( 50 * MagnifYMainWindow));
			PanelExplainContent00.Size	= new Size ((int)(100 * MagnifXMainWindow), (int)( 100 * MagnifYMainWindow));
			// The panel is a yellow 100 by 100 box at (100, 50) inside PanelNode00. It has no
			// child controls, and all of its content comes from its Paint handler.
			PanelExplainContent00.BackColor = Color.FromName("Yellow");
			PanelExplainContent00.BorderStyle = BorderStyle.Fixed3D;
			
			PanelExplainContent00.MouseDoubleClick += new MouseEventHandler(PanelExplainContent00_MouseDoubleClick);
			PanelExplainContent00.MouseDown += new MouseEventHandler(PanelExplainContent00_MouseDown);
			PanelExplainContent00.MouseMove += new MouseEventHandler(PanelExplainContent00_MouseMove);
			PanelExplainContent00.MouseUp   += new MouseEventHandler(PanelExplainContent00_MouseUp);
			// The mouse handlers give the panel drag-to-move and right-double-click-to-close
			// behaviour; the Paint handler draws its text.
			PanelExplainContent00.Paint += new PaintEventHandler(PanelExplainContent00_Paint);
		}
		// メッセージ用パネルの再描画
		private void PanelExplainContent00_Paint(System.Object sender, PaintEventArgs e)
		{
			// The caption is drawn at y 25 and the message at y 5, so the message line appears
			// above the caption. A new Font is created for each string on every paint.
			Graphics    G   = e.Graphics;
			// タイトル文字列表示
			G.DrawString(Caption0PanelExplainContent, new Font(BasicFontName, (float)(10 * MagnifFontSize)),
			             Brushes.Black, (float)(  5 * MagnifXMainWindow), (float)( 25 * MagnifYMainWindow));
			// 表示文字列
			G.DrawString(Message0PanelExplainContent, new Font(BasicFontName, (float)(10 * MagnifFontSize)),
			             Brushes.Black, (float)(  5 * MagnifXMainWindow), (float)(  5 * MagnifYMainWindow));
			G.Dispose();
		}
		// 説明文メッセージパネルのクリック処理
		private void PanelExplainContent00_MouseDown(System.Object sender, MouseEventArgs e)
		{
			// パネル移動準備
			PanelMoving = true;
			// 元のマウス座標を保持
			HoldPosX = e.X;
			// The grab point is stored in the panel's own coordinates. MouseMove adds the cursor's
			// offset from it to Location; for example, grabbed at (10, 10) with the cursor moved
			// to (15, 12), the panel shifts by (5, 2) and the cursor is again at (10, 10) relative
			// to it. PanelMoving and HoldPos are shared with the large warning panel.
			HoldPosY = e.Y;
		}
		// 説明文メッセージパネルのクリック処理
		private void PanelExplainContent00_MouseMove(System.Object sender, MouseEventArgs e)
		{
			// パネル移動中ならば
			if (PanelMoving)
			{
				// パネルを移動
				PanelExplainContent00.Location = new Point(PanelExplainContent00.Location.X + e.X - HoldPosX,
				    PanelExplainContent00.Location.Y + e.Y - HoldPosY);
			}
		}
		// 説明文メッセージパネルのクリック処理
		private void PanelExplainContent00_MouseUp(System.Object sender, MouseEventArgs e)
		{
			// パネル移動停止
			PanelMoving = false;
		}
		// 説明文メッセージパネルのダブルクリック処理
		private void PanelExplainContent00_MouseDoubleClick(System.Object sender, MouseEventArgs e)
		{
			// A right double-click disposes the panel, which also detaches it from PanelNode00; it
			// comes back only when Creat_PanelExplainContent00 runs again. A left double-click
			// does nothing.
			switch (e.Button)
			{
			case MouseButtons.Right:// 右ダブルクリックならばパネルを非表示にする
				PanelExplainContent00.Dispose();
				break;
			case MouseButtons.Left:
				break;
			}
		}
		// グラフ表示ボックス00の作成
		private void Creat_GraphBoxNode00()
		{
			if (GraphBoxNode00 != null) GraphBoxNode00.Dispose();
			
			GraphBoxNode00			= new PictureBox();
			PanelNode00.Controls.Add(this.GraphBoxNode00);
			// The graph box takes the right side of PanelNode00, from x 170, leaving the left
			// column for the header labels and the warning button.
			GraphBoxNode00.Location	= new Point((int)(170 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
			GraphBoxNode00.Size		= new Size ((int)(460 * MagnifXMainWindow), (int)(270 * MagnifYMainWindow));
			GraphBoxNode00.BorderStyle = BorderStyle.FixedSingle;
			GraphBoxNode00.BackColor= Color.FromName("LightGray");
			// All drawing happens in the Paint handler. The click, hover and leave handlers below
			// are empty.
			GraphBoxNode00.Paint 	+= new PaintEventHandler(GraphBoxNode00_Paint);
		    GraphBoxNode00.MouseClick 	+= new MouseEventHandler(GraphBoxNode00_MouseClick);
		    GraphBoxNode00.MouseHover   += new EventHandler(GraphBoxNode00_MouseHover);
		    GraphBoxNode00.MouseLeave   += new EventHandler(GraphBoxNode00_MouseLeave);
			GraphBoxNode00.Visible	= true;
		}
		// グラフ表示ボックスのマウスオーバーイベント処理
		private void GraphBoxNode00_MouseHover(System.Object sender, System.EventArgs e)
		{
		}
		// グラフ表示ボックスのマウスリーブイベント処理
		private void GraphBoxNode00_MouseLeave(System.Object sender, System.EventArgs e)
		{
		}
		// グラフ表示ボックスのマウスクリックイベント処理
		private void GraphBoxNode00_MouseClick(System.Object sender, MouseEventArgs e)
		{
		}
		// グラフ表示ボックスのPaintイベント
		// グラフエリアにグラフを描画
        private void GraphBoxNode00_Paint(System.Object sender, PaintEventArgs e)
		{
			// The graph is drawn only while the box is visible. Calcul_ADCRect(0) runs on every
			// paint, so the drawing rectangle is recalculated before each redraw.
			if (GraphBoxNode00.Visible)
			{
				// 描画矩形用長方形領域寸法計算
				Calcul_ADCRect(0);
				Graphics	g = e.Graphics;
				// The box is cleared to the same light gray as its BackColor, then the limit lines
				// are drawn and the graph after them, so the graph is painted over the lines. The
				// graph is drawn at Remote[0].CurrentPosition.
				g.Clear(Color.FromName("LightGray"));
				Draw_LimitLineMainRemote00(g);
				// センサー計測結果表示
				Draw_GraphMainRemote00(g, 0, PDAT_M2Parameter.Remote[0].CurrentPosition);
			}
		}
		// 異常ボタンをパネル００に作成
		private void Creat_ButtonWarning00()
		{
			// Replaces any existing warning button with a new flat button using a 2-pixel border,
			// warning colours and a scaled 24-point font.
			if (ButtonWarning00 != null) ButtonWarning00.Dispose();
			ButtonWarning00			= new Button();
			PanelNode00.Controls.Add(this.ButtonWarning00);
			ButtonWarning00.FlatStyle	= FlatStyle.Flat;
			ButtonWarning00.Location= new Point((int)(  2 * MagnifXMainWindow), (int)(262 * MagnifYMainWindow));
			ButtonWarning00.Size	= new Size( (int)(120 * MagnifXMainWindow), (int)( 52 * MagnifYMainWindow));
			ButtonWarning00.FlatAppearance.BorderSize = 2;
			ButtonWarning00.FlatAppearance.BorderColor = ColorBordButtonWarning;
			ButtonWarning00.BackColor	= ColorNodeWarningValue;
			ButtonWarning00.Font    	= new Font(BasicFontName, (float)(24 * MagnifFontSize));
			ButtonWarning00.Text		= NameNodeWarningValue;
			
			ButtonWarning00.Click		+= new EventHandler(ButtonWarning00_Click);
		    ButtonWarning00.MouseHover	+= new EventHandler(ButtonWarning00_MouseHover);
		    ButtonWarning00.MouseLeave	+= new EventHandler(ButtonWarning00_MouseLeave);
			// The button is created hidden and is shown only when Visible is set elsewhere.
			ButtonWarning00.Visible		= false;
		}
		// 大型異常表示用パネル００を表示
		private void Creat_PanelLargeWarning00()
		{
			if (PanelLargeWarning00 != null) PanelLargeWarning00.Dispose();
            PanelLargeWarning00 = new Panel();
            // This panel is added to the form's own Controls rather than PanelNode00, so it can
            // lie over the whole form. BringToFront places it above the form's other controls, and
            // it starts hidden.
            Controls.Add(this.PanelLargeWarning00);
            PanelLargeWarning00.Visible = false;
            PanelLargeWarning00.Location = new Point((int)(51 * MagnifXMainWindow), (int)(51 * MagnifYMainWindow));
            PanelLargeWarning00.Size = new Size((int)(483 * MagnifXMainWindow), (int)(268 * MagnifYMainWindow));
            PanelLargeWarning00.Font = new Font(BasicFontName, (float)(FontSizePanelLargeWarning * MagnifFontSize));
            PanelLargeWarning00.BorderStyle = BorderStyle.Fixed3D;

            PanelLargeWarning00.BackColor = Color.FromName(ColorBackPanelLargeWarning);
            PanelLargeWarning00.BringToFront();
            
            // This draws the content once with CreateGraphics while the panel is still hidden.
            // Drawing done through CreateGraphics is not kept, so the Paint and VisibleChanged
            // handlers attached below redraw it.
            Graphics g      = PanelLargeWarning00.CreateGraphics();
            WarningContentDisplay00(g);
            g.Dispose();

            PanelLargeWarning00.DoubleClick		+= new EventHandler(PanelLargeWarning00_DoubleClick);
            PanelLargeWarning00.Paint			+= new PaintEventHandler(PanelLargeWarning00_Paint);
            PanelLargeWarning00.VisibleChanged	+= new EventHandler(PanelLargeWarning00_VisibleChanged);
            
            PanelLargeWarning00.MouseUp     	+= new MouseEventHandler(PanelLargeWarning00_MouseUp);
            PanelLargeWarning00.MouseMove   	+= new MouseEventHandler(PanelLargeWarning00_MouseMove);
            PanelLargeWarning00.MouseDown   	+= new MouseEventHandler(PanelLargeWarning00_MouseDown);
		}
		// 異常表示パネルのデータを更新
		private void PanelLargeWarning00_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			// The content is drawn at once each time the panel becomes visible; hiding the panel
			// draws nothing.
			if (PanelLargeWarning00.Visible)
			{
				// 警告表示の内容を作成
	            Graphics g = PanelLargeWarning00.CreateGraphics();
	            WarningContentDisplay00(g);
	            g.Dispose();
        	}
		}
		// 異常表示パネルの内容
		private void WarningContentDisplay00(Graphics g)
		{
			// 大型異常表示パネルの描画
        	Brush		BrushWarn	= Brushes.White;
        	// A bold font at the scaled warning size is created for each draw and disposed
        	// afterwards. The white brush comes from the shared Brushes set and is not disposed.
        	Font		FontMess	= new Font(BasicFontName, (float)(FontSizePanelLargeWarning * MagnifFontSize), FontStyle.Bold);
			Point		TargetPoint	= new Point((int)(50 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			
            // The text comes from Set_LargeAbnormalString(0) and is drawn at the scaled point (50,
            // 50).
            g.DrawString(Set_LargeAbnormalString(0), FontMess, BrushWarn, TargetPoint);
            FontMess.Dispose();
		}
		// 異常表示パネルを再描画
	    private void PanelLargeWarning00_Paint(object sender, PaintEventArgs e)
	    {
			Graphics	g	= e.Graphics;
			// Paint calls the same routine, so the warning text returns after the panel is
			// covered, moved or resized.
			WarningContentDisplay00(g);
	    }
		// 異常表示パネルのマウス処理
        private void PanelLargeWarning00_MouseDown(object sender, MouseEventArgs e)
        {
            // パネル移動準備
            PanelMoving = true;
            // 元のマウス座標を保持
            HoldPosX = e.X;
            // The drag works the same way as on the explanation panel and uses the same shared
            // PanelMoving and HoldPos fields.
            HoldPosY = e.Y;
        }
        // 異常表示パネルのマウス処理
        private void PanelLargeWarning00_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving)
            {
                // X - HoldPosX + e.X is the same sum as the explanation panel's X + e.X -
                // HoldPosX, written in a different order.
                PanelLargeWarning00.Location =
                    new Point(PanelLargeWarning00.Location.X - HoldPosX + e.X, PanelLargeWarning00.Location.Y + e.Y - HoldPosY);
            }
        }
        // 異常表示パネルのマウス処理
        private void PanelLargeWarning00_MouseUp(object sender, MouseEventArgs e)
        {
            // パネル移動停止
            PanelMoving = false;
        }
        // 異常表示パネルをダブルクリックで非表示にする
        private void PanelLargeWarning00_DoubleClick(object sender, EventArgs e)
        {
	        // A double-click only hides the panel; it keeps its handlers, so setting Visible to
	        // true again shows it and redraws its content through VisibleChanged.
	        PanelLargeWarning00.Visible	= false;
        }
        
	}
}
