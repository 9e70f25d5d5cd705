using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
	// 測定機器管理のMandelクラス
	partial class PDAT_Model2_Measure
	{
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber04_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the left button acts. Right and any other button fall through the switch and
			// leave the selection unchanged.
			switch (e.Button)
			{
				// Display_LotNumber gets the index still held in SelectedLotNumber, so the
				// previously selected row is redrawn before the selection moves to 4. Swapping
				// these two steps would redraw row 4 and leave the old row untouched.
				// SelectedLotNumber is also set before Creat_TextBoxParsonalNewLotNumber, so
				// anything that call reads from it already sees 4.
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を4に設定
					PDAT_M2Parameter.SelectedLotNumber = 4;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber04.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber05()
		{
			// 日本語:LabelParsonalLotNumber05がからでないとき
			// English:When LabelParsonalLotNumber05 is not empty
			if (LabelParsonalLotNumber05 != null)
			{
				// 日本語:LabelParsonalLotNumber05部品を削除
				// English:Delete LabelParsonalLotNumber05 part
				LabelParsonalLotNumber05.Dispose();
			}
			// 日本語:LabelParsonalLotNumber05インスタンス作成
			// English:Create LabelParsonalLotNumber05 instance
			LabelParsonalLotNumber05 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber05);
			// 表示位置座標
			LabelParsonalLotNumber05.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(150 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber05.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber05.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber05.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber05_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber05_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The steps run in the same order as for label 04: redraw the old selection, set 5,
			// build the edit box, then overwrite this label's text. Label 05 is at row 5 of the
			// left column, and its y of 150 is 40 + 5 × 22 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を5に設定
					PDAT_M2Parameter.SelectedLotNumber = 5;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber05.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber06()
		{
			// 日本語:LabelParsonalLotNumber06がからでないとき
			// English:When LabelParsonalLotNumber06 is not empty
			if (LabelParsonalLotNumber06 != null)
			{
				// 日本語:LabelParsonalLotNumber06部品を削除
				// English:Delete LabelParsonalLotNumber06 part
				LabelParsonalLotNumber06.Dispose();
			}
			// 日本語:LabelParsonalLotNumber06インスタンス作成
			// English:Create LabelParsonalLotNumber06 instance
			LabelParsonalLotNumber06 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber06);
			// 表示位置座標
			LabelParsonalLotNumber06.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber06.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber06.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber06.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber06_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber06_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 6 is row 6, column 0, so y = 40 +
			// 6 × 22 = 172 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を6に設定
					PDAT_M2Parameter.SelectedLotNumber = 6;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber06.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber07()
		{
			// 日本語:LabelParsonalLotNumber07がからでないとき
			// English:When LabelParsonalLotNumber07 is not empty
			if (LabelParsonalLotNumber07 != null)
			{
				// 日本語:LabelParsonalLotNumber07部品を削除
				// English:Delete LabelParsonalLotNumber07 part
				LabelParsonalLotNumber07.Dispose();
			}
			// 日本語:LabelParsonalLotNumber07インスタンス作成
			// English:Create LabelParsonalLotNumber07 instance
			LabelParsonalLotNumber07 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber07);
			// 表示位置座標
			LabelParsonalLotNumber07.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(194 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber07.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber07.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber07.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber07_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber07_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 7 is row 7, column 0, so y = 40 +
			// 7 × 22 = 194 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を7に設定
					PDAT_M2Parameter.SelectedLotNumber = 7;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber07.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber08()
		{
			// 日本語:LabelParsonalLotNumber08がからでないとき
			// English:When LabelParsonalLotNumber08 is not empty
			if (LabelParsonalLotNumber08 != null)
			{
				// 日本語:LabelParsonalLotNumber08部品を削除
				// English:Delete LabelParsonalLotNumber08 part
				LabelParsonalLotNumber08.Dispose();
			}
			// 日本語:LabelParsonalLotNumber08インスタンス作成
			// English:Create LabelParsonalLotNumber08 instance
			LabelParsonalLotNumber08 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber08);
			// 表示位置座標
			LabelParsonalLotNumber08.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(216 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber08.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber08.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber08.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber08_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber08_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 8 is row 8, column 0, so y = 40 +
			// 8 × 22 = 216 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を8に設定
					PDAT_M2Parameter.SelectedLotNumber = 8;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber08.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber09()
		{
			// 日本語:LabelParsonalLotNumber09がからでないとき
			// English:When LabelParsonalLotNumber09 is not empty
			if (LabelParsonalLotNumber09 != null)
			{
				// 日本語:LabelParsonalLotNumber09部品を削除
				// English:Delete LabelParsonalLotNumber09 part
				LabelParsonalLotNumber09.Dispose();
			}
			// 日本語:LabelParsonalLotNumber09インスタンス作成
			// English:Create LabelParsonalLotNumber09 instance
			LabelParsonalLotNumber09 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber09);
			// 表示位置座標
			LabelParsonalLotNumber09.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(238 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber09.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber09.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber09.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber09_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber09_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 9 is the last row of the left
			// column, so y = 40 + 9 × 22 = 238 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を9に設定
					PDAT_M2Parameter.SelectedLotNumber = 9;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber09.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber10()
		{
			// 日本語:LabelParsonalLotNumber10がからでないとき
			// English:When LabelParsonalLotNumber10 is not empty
			if (LabelParsonalLotNumber10 != null)
			{
				// 日本語:LabelParsonalLotNumber10部品を削除
				// English:Delete LabelParsonalLotNumber10 part
				LabelParsonalLotNumber10.Dispose();
			}
			// 日本語:LabelParsonalLotNumber10インスタンス作成
			// English:Create LabelParsonalLotNumber10 instance
			LabelParsonalLotNumber10 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber10);
			// 表示位置座標
			LabelParsonalLotNumber10.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(40 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber10.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber10.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber10.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber10_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber10_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 10 is row 10 % 10 = 0 and column
			// 10 / 10 = 1. That puts it at the top of the right column: x = 10 + 160 = 170, y = 40
			// + 0 × 22 = 40 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を10に設定
					PDAT_M2Parameter.SelectedLotNumber = 10;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber10.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber11()
		{
			// 日本語:LabelParsonalLotNumber11がからでないとき
			// English:When LabelParsonalLotNumber11 is not empty
			if (LabelParsonalLotNumber11 != null)
			{
				// 日本語:LabelParsonalLotNumber11部品を削除
				// English:Delete LabelParsonalLotNumber11 part
				LabelParsonalLotNumber11.Dispose();
			}
			// 日本語:LabelParsonalLotNumber11インスタンス作成
			// English:Create LabelParsonalLotNumber11 instance
			LabelParsonalLotNumber11 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber11);
			// 表示位置座標
			LabelParsonalLotNumber11.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(62 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber11.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber11.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber11.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber11_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber11_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 11 is row 1, column 1, so y = 40 +
			// 1 × 22 = 62 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を11に設定
					PDAT_M2Parameter.SelectedLotNumber = 11;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber11.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber12()
		{
			// 日本語:LabelParsonalLotNumber12がからでないとき
			// English:When LabelParsonalLotNumber12 is not empty
			if (LabelParsonalLotNumber12 != null)
			{
				// 日本語:LabelParsonalLotNumber12部品を削除
				// English:Delete LabelParsonalLotNumber12 part
				LabelParsonalLotNumber12.Dispose();
			}
			// 日本語:LabelParsonalLotNumber12インスタンス作成
			// English:Create LabelParsonalLotNumber12 instance
			LabelParsonalLotNumber12 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber12);
			// 表示位置座標
			LabelParsonalLotNumber12.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(84 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber12.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber12.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber12.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber12_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber12_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 12 is row 2, column 1, so y = 40 +
			// 2 × 22 = 84 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を12に設定
					PDAT_M2Parameter.SelectedLotNumber = 12;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber12.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber13()
		{
			// 日本語:LabelParsonalLotNumber13がからでないとき
			// English:When LabelParsonalLotNumber13 is not empty
			if (LabelParsonalLotNumber13 != null)
			{
				// 日本語:LabelParsonalLotNumber13部品を削除
				// English:Delete LabelParsonalLotNumber13 part
				LabelParsonalLotNumber13.Dispose();
			}
			// 日本語:LabelParsonalLotNumber13インスタンス作成
			// English:Create LabelParsonalLotNumber13 instance
			LabelParsonalLotNumber13 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber13);
			// 表示位置座標
			LabelParsonalLotNumber13.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(106 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber13.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber13.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber13.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber13_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber13_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 13 is row 3, column 1, so y = 40 +
			// 3 × 22 = 106 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を13に設定
					PDAT_M2Parameter.SelectedLotNumber = 13;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber13.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber14()
		{
			// 日本語:LabelParsonalLotNumber14がからでないとき
			// English:When LabelParsonalLotNumber14 is not empty
			if (LabelParsonalLotNumber14 != null)
			{
				// 日本語:LabelParsonalLotNumber14部品を削除
				// English:Delete LabelParsonalLotNumber14 part
				LabelParsonalLotNumber14.Dispose();
			}
			// 日本語:LabelParsonalLotNumber14インスタンス作成
			// English:Create LabelParsonalLotNumber14 instance
			LabelParsonalLotNumber14 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber14);
			// 表示位置座標
			LabelParsonalLotNumber14.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(128 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber14.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber14.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber14.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber14_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber14_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 14 is row 4, column 1, so y = 40 +
			// 4 × 22 = 128 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を14に設定
					PDAT_M2Parameter.SelectedLotNumber = 14;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber14.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber15()
		{
			// 日本語:LabelParsonalLotNumber15がからでないとき
			// English:When LabelParsonalLotNumber15 is not empty
			if (LabelParsonalLotNumber15 != null)
			{
				// 日本語:LabelParsonalLotNumber15部品を削除
				// English:Delete LabelParsonalLotNumber15 part
				LabelParsonalLotNumber15.Dispose();
			}
			// 日本語:LabelParsonalLotNumber15インスタンス作成
			// English:Create LabelParsonalLotNumber15 instance
			LabelParsonalLotNumber15 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber15);
			// 表示位置座標
			LabelParsonalLotNumber15.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(150 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber15.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber15.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber15.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber15_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber15_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 15 is row 5, column 1, so y = 40 +
			// 5 × 22 = 150 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を15に設定
					PDAT_M2Parameter.SelectedLotNumber = 15;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber15.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber16()
		{
			// 日本語:LabelParsonalLotNumber16がからでないとき
			// English:When LabelParsonalLotNumber16 is not empty
			if (LabelParsonalLotNumber16 != null)
			{
				// 日本語:LabelParsonalLotNumber16部品を削除
				// English:Delete LabelParsonalLotNumber16 part
				LabelParsonalLotNumber16.Dispose();
			}
			// 日本語:LabelParsonalLotNumber16インスタンス作成
			// English:Create LabelParsonalLotNumber16 instance
			LabelParsonalLotNumber16 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber16);
			// 表示位置座標
			LabelParsonalLotNumber16.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber16.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber16.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber16.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber16_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber16_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 16 is row 6, column 1, so y = 40 +
			// 6 × 22 = 172 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を16に設定
					PDAT_M2Parameter.SelectedLotNumber = 16;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber16.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber17()
		{
			// 日本語:LabelParsonalLotNumber17がからでないとき
			// English:When LabelParsonalLotNumber17 is not empty
			if (LabelParsonalLotNumber17 != null)
			{
				// 日本語:LabelParsonalLotNumber17部品を削除
				// English:Delete LabelParsonalLotNumber17 part
				LabelParsonalLotNumber17.Dispose();
			}
			// 日本語:LabelParsonalLotNumber17インスタンス作成
			// English:Create LabelParsonalLotNumber17 instance
			LabelParsonalLotNumber17 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber17);
			// 表示位置座標
			LabelParsonalLotNumber17.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(194 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber17.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber17.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber17.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber17_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber17_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 17 is row 7, column 1, so y = 40 +
			// 7 × 22 = 194 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を17に設定
					PDAT_M2Parameter.SelectedLotNumber = 17;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber17.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber18()
		{
			// 日本語:LabelParsonalLotNumber18がからでないとき
			// English:When LabelParsonalLotNumber18 is not empty
			if (LabelParsonalLotNumber18 != null)
			{
				// 日本語:LabelParsonalLotNumber18部品を削除
				// English:Delete LabelParsonalLotNumber18 part
				LabelParsonalLotNumber18.Dispose();
			}
			// 日本語:LabelParsonalLotNumber18インスタンス作成
			// English:Create LabelParsonalLotNumber18 instance
			LabelParsonalLotNumber18 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber18);
			// 表示位置座標
			LabelParsonalLotNumber18.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(216 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber18.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber18.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber18.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber18_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber18_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 18 is row 8, column 1, so y = 40 +
			// 8 × 22 = 216 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を18に設定
					PDAT_M2Parameter.SelectedLotNumber = 18;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber18.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」を作成
		void Creat_LabelParsonalLotNumber19()
		{
			// 日本語:LabelParsonalLotNumber19がからでないとき
			// English:When LabelParsonalLotNumber19 is not empty
			if (LabelParsonalLotNumber19 != null)
			{
				// 日本語:LabelParsonalLotNumber19部品を削除
				// English:Delete LabelParsonalLotNumber19 part
				LabelParsonalLotNumber19.Dispose();
			}
			// 日本語:LabelParsonalLotNumber19インスタンス作成
			// English:Create LabelParsonalLotNumber19 instance
			LabelParsonalLotNumber19 = new System.Windows.Forms.Label();
			// PanelParsonalLotNumberに作ったLabelの登録
			PanelParsonalLotNumber.Controls.Add(LabelParsonalLotNumber19);
			// 表示位置座標
			LabelParsonalLotNumber19.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(238 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalLotNumber19.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalLotNumber19.AutoSize = true;
			// マウスクリックイベント
			LabelParsonalLotNumber19.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalLotNumber19_MouseClick);
		}
		// LotNumber変更ビューのキャプションのLabel「LotNumberle選択」のマウスクリックイベントブロック
		void LabelParsonalLotNumber19_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The step order is the same as for label 04. Index 19 is the last row of the right
			// column, so y = 40 + 9 × 22 = 238 before scaling.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 製造番号の表示
					Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
					// 製造番号番号変更列を19に設定
					PDAT_M2Parameter.SelectedLotNumber = 19;
					// 日本語:TextBox製造番号変更の場作成
					// English:Create a place of TextBox production number change
					Creat_TextBoxParsonalNewLotNumber();
					// 日本語:数量選択列のLabelProductの改行文字列を設定
					// English:Set the line feed character string of LabelProduct in the quantity selection line
					LabelParsonalLotNumber19.Text = NameLabelParsonalLotNumber;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// 品種のビューのパネルPanelParsonalProductを作成
		void Creat_PanelParsonalProduct()
		{
			// 日本語:PanelParsonalProductがからでないとき
			// English:When PanelParsonalProduct is not empty
			if (PanelParsonalProduct != null)
			{
				// 日本語:PanelParsonalProductを破棄
				// English:Discard PanelParsonalProduct
				PanelParsonalProduct.Dispose();
			}
			// 日本語:PanelParsonalProductインスタンス作成
			// English:Create PanelParsonalProduct instance
			PanelParsonalProduct = new System.Windows.Forms.Panel();
			// PanelParsonalに作ったパネルの登録
			PanelParsonal.Controls.Add(PanelParsonalProduct);
			// 表示位置座標
			PanelParsonalProduct.Location = new System.Drawing.Point((int)(350 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			// サイズ
			PanelParsonalProduct.Size = new System.Drawing.Size((int)(350 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
			// 文字フォント
			PanelParsonalProduct.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
			// 枠線の表示
			PanelParsonalProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 背景色指定
			PanelParsonalProduct.BackColor = System.Drawing.Color.FromName("Azure");
			// マウスダブルクリック時のイベント登録
			PanelParsonalProduct.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelParsonalProduct_MouseDoubleClick);
			// マウスクリックイベント登録
			PanelParsonalProduct.MouseClick += new System.Windows.Forms.MouseEventHandler(PanelParsonalProduct_MouseClick);
		}
		// 品種のビューのパネルPanelParsonalProductのマウスクリック時のgイベント追加
		void PanelParsonalProduct_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a left click can write the edit back. The code after the switch runs for every
			// button, though: the edit box is disposed and the selected row redrawn whatever was
			// pressed, so a right click drops the edit without storing it.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 日本語:TextBoxParsonalNewProductがからでないとき
					// English:When TextBoxParsonalNewProduct is not empty
					if (TextBoxParsonalNewProduct != null)
					{
						// 日本語:内容の入れ替え
						// English:Replacement of contents
						if (!TextBoxParsonalNewProduct.IsDisposed && TextBoxParsonalNewProduct.Text != "")
						{
							// The text box field is not set to null after Dispose, so a later
							// click can find a box that is already disposed, and IsDisposed keeps
							// its text from being used. Empty text leaves the stored product
							// unchanged. The value goes only into the in-memory
							// PDAT_C2Parameter.Product; the file is written only from the panel's
							// double-click.
							PDAT_C2Parameter.Product[PDAT_M2Parameter.SelectedProduct]
								= TextBoxParsonalNewProduct.Text;
						}
						// This is set whenever the edit box field is non-null, even if nothing was
						// written above. So any click after an edit session makes the next
						// double-click on the panel show the save prompt.
						PDAT_M2Parameter.ChangeMade = true; // ファイル記録必要
					}
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
			// 日本語:TextBoxParsonalNewProductがからでないとき
			// English:When TextBoxParsonalNewProduct is not empty
			if (TextBoxParsonalNewProduct != null)
			{
				// 日本語:TextBoxParsonalNewProductを破棄
				// English:Discard TextBoxParsonalNewProduct
				TextBoxParsonalNewProduct.Dispose();
			}
			// 日本語:品種の表示
			// English:Display of product
			Display_Product(PDAT_M2Parameter.SelectedProduct);
		}
		// 品種のビューのパネルPanelParsonalProductのダブルクリック時のイベント登録
		void PanelParsonalProduct_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// In Windows Forms a double-click raises MouseClick for the first click before
			// MouseDoubleClick. By the time this runs, PanelParsonalProduct_MouseClick has already
			// stored any open edit and set ChangeMade, so that edit is included in the save.
			switch (e.Button)
			{
				// The && short-circuits, so with no pending change the message box is never shown.
				// Answering No leaves ChangeMade true, and the next double-click asks again.
				case System.Windows.Forms.MouseButtons.Left:
					// 日本語:内容が変わっているとき
					// English:When the contents change
					if ((PDAT_M2Parameter.ChangeMade == true)
						&& (System.Windows.Forms.MessageBox.Show(MeassageProductSave,
						CaptionProductSave,
						System.Windows.Forms.MessageBoxButtons.YesNo,
						System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes))
					{
						// 内容をファイルに保存
						PDAT_M2FileSystem.Product_File(false);
						// The flag is cleared only after Product_File returns. If that call
						// throws, the flag stays true and the data is still treated as unsaved.
						PDAT_M2Parameter.ChangeMade = false; // ファイル記録不要
					}
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
		}
		// 品種のビューのキャプションのLabel「ProductParsonalSelect」を作成
		void Creat_LabelParsonalProductTitle()
		{
			// 日本語:LabelParsonalProductTitleがからでないとき
			// English:When LabelParsonalProductTitle is not empty
			if (LabelParsonalProductTitle != null)
			{
				// 日本語:LabelParsonalProductTitle部品を削除
				// English:Delete LabelParsonalProductTitle part
				LabelParsonalProductTitle.Dispose();
			}
			// 日本語:LabelParsonalProductTitleインスタンス作成
			// English:Create LabelParsonalProductTitle instance
			LabelParsonalProductTitle = new System.Windows.Forms.Label();
			// PanelParsonalProductに作ったLabelの登録
			PanelParsonalProduct.Controls.Add(LabelParsonalProductTitle);
			// 表示位置座標
			LabelParsonalProductTitle.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
			// 文字フォント
			LabelParsonalProductTitle.Font = new System.Drawing.Font(
				BasicFontName, 12 * MagnifFontSize, System.Drawing.FontStyle.Bold);
			// キャプション AutoSize プロパティ trueのとき自動サイズ調整同時にMultilineは False
			LabelParsonalProductTitle.AutoSize = true;
			// 最前面に表示
			LabelParsonalProductTitle.BringToFront();
			// キャプション表示
			LabelParsonalProductTitle.Text = NameLabelParsonalProductTitle;
		}
		// データの品種のテキスト設定ルーチン
		void Display_Product(int Number)
		{  // 選択番号違いのとき
			// Number is a 0-based index into PDAT_C2Parameter.Product, but the label shows it
			// 1-based. For example, Number 9 writes LabelParsonalProduct09 with 10 and Product[9].
			// Values outside 0 to 19 hit default, change no label and do not read Product.
			switch (Number)
			{
				case 0:
					LabelParsonalProduct00.Text = string.Format(FormatLabelParsonalProduct,
						1, PDAT_C2Parameter.Product[Number]);
					break;
				case 1:
					LabelParsonalProduct01.Text = string.Format(FormatLabelParsonalProduct,
						2, PDAT_C2Parameter.Product[Number]);
					break;
				case 2:
					LabelParsonalProduct02.Text = string.Format(FormatLabelParsonalProduct,
						3, PDAT_C2Parameter.Product[Number]);
					break;
				case 3:
					LabelParsonalProduct03.Text = string.Format(FormatLabelParsonalProduct,
						4, PDAT_C2Parameter.Product[Number]);
					break;
				case 4:
					LabelParsonalProduct04.Text = string.Format(FormatLabelParsonalProduct,
						5, PDAT_C2Parameter.Product[Number]);
					break;
				case 5:
					LabelParsonalProduct05.Text = string.Format(FormatLabelParsonalProduct,
						6, PDAT_C2Parameter.Product[Number]);
					break;
				case 6:
					LabelParsonalProduct06.Text = string.Format(FormatLabelParsonalProduct,
						7, PDAT_C2Parameter.Product[Number]);
					break;
				case 7:
					LabelParsonalProduct07.Text = string.Format(FormatLabelParsonalProduct,
						8, PDAT_C2Parameter.Product[Number]);
					break;
				case 8:
					LabelParsonalProduct08.Text = string.Format(FormatLabelParsonalProduct,
						9, PDAT_C2Parameter.Product[Number]);
					break;
				case 9:
					LabelParsonalProduct09.Text = string.Format(FormatLabelParsonalProduct,
						10, PDAT_C2Parameter.Product[Number]);
					break;
				case 10:
					LabelParsonalProduct10.Text = string.Format(FormatLabelParsonalProduct,
						11, PDAT_C2Parameter.Product[Number]);
					break;
				case 11:
					LabelParsonalProduct11.Text = string.Format(FormatLabelParsonalProduct,
						12, PDAT_C2Parameter.Product[Number]);
					break;
				case 12:
					LabelParsonalProduct12.Text = string.Format(FormatLabelParsonalProduct,
						13, PDAT_C2Parameter.Product[Number]);
					break;
				case 13:
					LabelParsonalProduct13.Text = string.Format(FormatLabelParsonalProduct,
						14, PDAT_C2Parameter.Product[Number]);
					break;
				case 14:
					LabelParsonalProduct14.Text = string.Format(FormatLabelParsonalProduct,
						15, PDAT_C2Parameter.Product[Number]);
					break;
				case 15:
					LabelParsonalProduct15.Text = string.Format(FormatLabelParsonalProduct,
						16, PDAT_C2Parameter.Product[Number]);
					break;
				case 16:
					LabelParsonalProduct16.Text = string.Format(FormatLabelParsonalProduct,
						17, PDAT_C2Parameter.Product[Number]);
					break;
				case 17:
					LabelParsonalProduct17.Text = string.Format(FormatLabelParsonalProduct,
						18, PDAT_C2Parameter.Product[Number]);
					break;
				case 18:
					LabelParsonalProduct18.Text = string.Format(FormatLabelParsonalProduct,
						19, PDAT_C2Parameter.Product[Number]);
					break;
				case 19:
					LabelParsonalProduct19.Text = string.Format(FormatLabelParsonalProduct,
						20, PDAT_C2Parameter.Product[Number]);
					break;
				default:
					break;
			}
		}
		// 品種のビューのなかでの「品種テキスト書き換え」ルーチンの追加
		void Creat_TextBoxParsonalNewProduct()
		{
			// 品種のビューのなかでの「品種テキスト書き換え」がからでないとき
			// English:When the "product text rewrite" in the product view is not empty
			if (TextBoxParsonalNewProduct != null)
			{
				// 品種のビューのなかでの「品種テキスト書き換え」を削除
				// Delete "Variety text rewrite" in product view
				TextBoxParsonalNewProduct.Dispose();
			}
			// 品種のビューのなかでの「品種テキスト書き換え」インスタンス作成
			TextBoxParsonalNewProduct = new System.Windows.Forms.TextBox();
			// PanelParsonalProductに「品種テキスト書き換え」の登録
			PanelParsonalProduct.Controls.Add(TextBoxParsonalNewProduct);
			// 何番目か行番号と桁番号
			int Num = PDAT_M2Parameter.SelectedProduct;
			// There are ten rows per column. Num 13 gives row 3 and column 1, so the box is placed
			// at x = 55 + 1 × 160 = 215 and y = 40 + 3 × 22 = 106 before scaling. The lot-number
			// labels use the same 22-unit row step and 160-unit column step.
			int A0 = (Num % 10); // 行番号
			// Integer division picks the column: indexes 0 to 9 give column 0 and 10 to 19 give
			// column 1. The magnification is applied after the offsets are added, and the (int)
			// cast truncates the scaled result.
			int B0 = (Num / 10); // 桁番号
								 // 表示位置座標
			TextBoxParsonalNewProduct.Location = new System.Drawing.Point((int)((55 + B0 * 160) * MagnifXMainWindow),
				(int)((40 + A0 * 22) * MagnifYMainWindow));
			// サイズ
			TextBoxParsonalNewProduct.Size = new System.Drawing.Size((int)(110 * MagnifXMainWindow),
				(int)(25 * MagnifYMainWindow));
			// 前の内容を挿入
			TextBoxParsonalNewProduct.Text = PDAT_C2Parameter.Product[Num];
			// 最前面に表示
			TextBoxParsonalNewProduct.BringToFront();
			// フォーカスを当てる
			TextBoxParsonalNewProduct.Focus();
			// マウスダブルクリック時のイベント登録
			TextBoxParsonalNewProduct.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TextBoxParsonalNewProduct_MouseDoubleClick);
		}
		// 品種のビューのなかでの「品種テキスト書き換え」ルーチンのマウスダブルクリック時のイベントブロック
		void TextBoxParsonalNewProduct_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// As with the panel click, only the left button writes back, but the box is disposed
			// and the row redrawn for any button. No IsDisposed check is needed here because the
			// event is raised by the box itself while it is still alive.
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// 内容の入れ替え
					if (TextBoxParsonalNewProduct.Text != "")
					{
						// Empty text keeps the old product name. ChangeMade is still set below in
						// that case, so the save prompt appears even when nothing was stored.
						PDAT_C2Parameter.Product[PDAT_M2Parameter.SelectedProduct]
							= TextBoxParsonalNewProduct.Text;
					}
					// ファイル記録必要
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:
					break;
			}
			// 品種のビューのなかでの「品種テキスト書き換え」を削除
			// Delete "Variety text rewrite" in product view
			TextBoxParsonalNewProduct.Dispose();
			// 数量のなかの文言変更
			Display_Product(PDAT_M2Parameter.SelectedProduct);
		}
	}
}
