/*
 * Builds the text and scale values that the measurement form shows, and switches automatic
 * measurement on and off. Per-remote state lives in the shared PDAT_M2Parameter arrays, indexed by
 * remote number: flags, samples, scale factors and colour order. These helpers read and write that
 * state. Measure is the central toggle: Go_Measure decides whether a call starts a run or stops
 * one. Start writes file headers and colour order before the timer runs. Stop saves data for all
 * 16 remotes. BaseLost and the menu click both go through Measure, and the form's timer keeps
 * running between runs.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using PDAT_Common_Model2;
using LPR2430ERAV2;


namespace PDAT_RFEM2400_Model2
{
	/// <summary>
	/// フォームクラス
	/// </summary>
	public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
	{
		#region メソッド

		//以下警告メッセージの生成および表示パネルの発生1-1分担メソッド
		/// <summary>
		/// パネル表示用警告メッセージの生成
		/// </summary>
		private string Set_LargeAbnormalString(int RemoteNumber)
		{
			// Starts with a centred title line and the remote's site name, followed by a blank
			// line. Each condition below appends exactly one line, so the panel is at least these
			// three lines long even when nothing is wrong.
			string LargeString = "                警告表示" + "\n"
				+ "     対象測定場所  " + PDAT_M2Parameter.Remote[RemoteNumber].RemoteSite + "\n\n";

			// A flag is reported only while its channel is active, so stale flags on a disabled
			// channel never appear. Lines are grouped by kind (upper, then lower, then zero) and
			// within each group by channel 1 to 3. For example, channel 2 over the upper limit and
			// channel 1 at zero gives the upper line for channel 2 followed by the zero line for
			// channel 1.
			if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[0] && PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
			{
				LargeString += "チャンネル １ 許容上限超過" + "\n";
			}
			if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[1] && PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
			{
				LargeString += "チャンネル ２ 許容上限超過" + "\n";
			}
			if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[2] && PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
			{
				LargeString += "チャンネル ３ 許容上限超過" + "\n";
			}

			if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[0] && PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
			{
				LargeString += "チャンネル １ 許容下限超過" + "\n";
			}
			if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[1] && PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
			{
				LargeString += "チャンネル ２ 許容下限超過" + "\n";
			}
			if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[2] && PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
			{
				LargeString += "チャンネル ３ 許容下限超過" + "\n";
			}

			if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[0] && PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
			{
				LargeString += "チャンネル １ ゼロ測定値" + "\n";
			}
			if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[1] && PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
			{
				LargeString += "チャンネル ２ ゼロ測定値" + "\n";
			}
			if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[2] && PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
			{
				LargeString += "チャンネル ３ ゼロ測定値" + "\n";
			}

			// The communication line does not depend on any channel being active. It is added
			// whenever Got_Reply reports no answer from this remote, so a silent remote with all
			// channels off still shows it.
			if (!PDAT_M2Parameter.Got_Reply(RemoteNumber))
			{
				LargeString += "測定子機通信異常" + "\n";
			}

			return LargeString;
		}

		/// <summary>
		/// パネル表示用測定データ文字列の生成
		/// </summary>
		private string String_Data(int Remote_Number)
		{
			// Holds one line per sample. Each line has the time stamp and then every active
			// channel's corrected value and unit, in channel order.
			string StrAc = "";
			//１パネルあたり30データを表示する。
			int N;
			// N is the smaller of CurrentPosition and 30. With CurrentPosition 12, rows 0 to 11
			// are shown; with 45, only rows 0 to 29 are shown. Rows are always taken from index 0
			// upward, and 0 gives an empty string.
			if (PDAT_M2Parameter.Remote[Remote_Number].CurrentPosition < 30)
			{
				N = PDAT_M2Parameter.Remote[Remote_Number].CurrentPosition;
			}
			else
			{
				N = 30;
			}

			for (int i = 0; i < N; i++)
			{
				// The time stamp uses two-digit hour, minute and second; for example, 9:05:03
				// becomes 09時05分03秒, followed by a space.
				StrAc += String.Format("{0:00}時{1:00}分{2:00}秒 " ,
					PDAT_M2Parameter.ADCData[Remote_Number].MeasuredTime[i].Hour ,
					PDAT_M2Parameter.ADCData[Remote_Number].MeasuredTime[i].Minute ,
					PDAT_M2Parameter.ADCData[Remote_Number].MeasuredTime[i].Second);
				if (PDAT_M2Parameter.Remote[Remote_Number].Channel0.Active)
				{
					// The format string comes from the channel kind and must accept two arguments:
					// the corrected value and the channel's Unit. Two spaces separate each channel
					// from the next.
					StrAc += String.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[Remote_Number].Channel0.Kind) + "  " , 
						PDAT_M2Parameter.ADCData[Remote_Number].Channel0[i].CorrecteddData ,
						PDAT_M2Parameter.Remote[Remote_Number].Channel0.Unit);
				}
				if (PDAT_M2Parameter.Remote[Remote_Number].Channel1.Active)
				{
					StrAc += String.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[Remote_Number].Channel1.Kind) + "  " , 
						PDAT_M2Parameter.ADCData[Remote_Number].Channel1[i].CorrecteddData , 
						PDAT_M2Parameter.Remote[Remote_Number].Channel1.Unit);
				}
				if (PDAT_M2Parameter.Remote[Remote_Number].Channel2.Active)
				{
					// The last channel gets no trailing spaces, because the newline follows
					// directly.
					StrAc += String.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[Remote_Number].Channel2.Kind) , 
						PDAT_M2Parameter.ADCData[Remote_Number].Channel2[i].CorrecteddData , 
						PDAT_M2Parameter.Remote[Remote_Number].Channel2.Unit);
				}
				StrAc +="\n";
			}
			return StrAc;
		}

		/// <summary>
		/// パネル表示用統計データ文字列の生成
		/// </summary>
		private string String_Stat(int RemoteNumber , int ChannelNumber)
		{
			// Max and Min start at the opposite extremes so that the first sample always replaces
			// both. Tot and SDv accumulate from zero across the loops below.
			string StrAc = "";	//戻り値
			string Unit = "未設定";	//拡張可能性のある項目に用いる為
			double Rec = 0.0d;	//記録値
			double Max = double.MinValue;	//最大値
			double Min = double.MaxValue;	//最小値
			double Tot = 0.0d;	//合計
			double Avg = 0.0d;	//平均
			double SDv = 0.0d;	//標準偏差

			// Picks the summary unit name from the selected channel's kind. A ChannelNumber
			// outside 0 to 2 leaves Unit as 未設定 and skips both switches. Only the summary part is
			// then appended, using the starting values of Avg, Max and Min.
			switch (ChannelNumber)
			{
				case 0://チャンネル１
					Unit = PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Kind);//表示欄
					break;
				case 1://チャンネル２
					Unit = PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Kind);//表示欄
					break;
				case 2://チャンネル３
					Unit = PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Kind);//表示欄
					break;
			}


			//①最大値・最小値・平均値・標準偏差を求める。
			switch (ChannelNumber)
			{
				case 0://チャンネル１
					// The header shows the kind name and the channel info text. It is followed by
					// the permitted maximum and minimum, formatted with the same per-kind format
					// string used in String_Data.
					StrAc += String.Format(FormatString_Stat_ChannelKind , 
						PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Kind) ,
						PDAT_M2Parameter.Remote[RemoteNumber].Channel0.ChannelInfo );
					StrAc += String.Format(NameString_Stat_PermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Kind) + "  " ,
						PDAT_M2Parameter.Remote[RemoteNumber].Channel0.PermittedMax , 
						PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Unit );
					StrAc += String.Format(NameString_Stat_PermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Kind) + "\n",
						PDAT_M2Parameter.Remote[RemoteNumber].Channel0.PermittedMin , 
						PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Unit);
					// Only the first LastDisplayed samples, from index 0, enter the statistics.
					// One pass gathers the total, maximum and minimum.
					for (int i = 0; i < PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed; i++)
					{
						Rec = PDAT_M2Parameter.ADCData[RemoteNumber].Channel0[i].CorrecteddData;
						Tot = Tot + Rec;
						Max = (Rec > Max) ? Rec : Max;
						Min = (Rec < Min) ? Rec : Min;
					}
					// The mean must be known before the second pass, because that pass sums
					// squared distances from it. For samples 1, 2 and 3: Avg is 2, the squares are
					// 1, 0 and 1, their sum is 2, divided by 3 gives 0.667, and the square root is
					// 0.8165.
					Avg = Tot / (double)(PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed);
					for (int i = 0; i < PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed; i++)
					{
						Rec = PDAT_M2Parameter.ADCData[RemoteNumber].Channel0[i].CorrecteddData - Avg;
						SDv = SDv + Rec * Rec;
					}
					// Divides by the sample count rather than count minus one, so this is the
					// population standard deviation. When LastDisplayed is 0, both divisions are
					// 0/0 and give NaN. Those values are never printed, because the branch below
					// shows the zero-count message instead.
					SDv = SDv / (double)(PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed);//表示欄
					SDv = Math.Sqrt(SDv);
					Unit = PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Kind);
					break;
				case 1://チャンネル２
					// Same steps as channel 1, reading Channel1 settings and samples.
					StrAc += String.Format(FormatString_Stat_ChannelKind , 
						PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Kind) ,
						PDAT_M2Parameter.Remote[RemoteNumber].Channel1.ChannelInfo );
					StrAc += String.Format(NameString_Stat_PermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Kind) + "  ", 
						PDAT_M2Parameter.Remote[RemoteNumber].Channel1.PermittedMax , 
						PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Unit );
					StrAc += String.Format(NameString_Stat_PermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Kind) + "\n" , 
						PDAT_M2Parameter.Remote[RemoteNumber].Channel1.PermittedMin , 
						PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Unit );
					for (int i = 0; i < PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed; i++)
					{
						Rec = PDAT_M2Parameter.ADCData[RemoteNumber].Channel1[i].CorrecteddData;
						Tot = Tot + Rec;
						Max = (Rec > Max) ? Rec : Max;
						Min = (Rec < Min) ? Rec : Min;
					}
					Avg = Tot / (double)(PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed) ;
					for (int i = 0; i < PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed; i++)
					{
						Rec = PDAT_M2Parameter.ADCData[RemoteNumber].Channel1[i].CorrecteddData - Avg;
						SDv = SDv + Rec * Rec;
					}
					SDv = SDv / (double)(PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed);//表示欄
					SDv =  Math.Sqrt(SDv);
					Unit = PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Kind);
					break;
				case 2://チャンネル３
					// Same steps as channel 1, reading Channel2 settings and samples.
					StrAc += String.Format(FormatString_Stat_ChannelKind , 
						PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Kind) ,
						PDAT_M2Parameter.Remote[RemoteNumber].Channel2.ChannelInfo );
					StrAc += String.Format(NameString_Stat_PermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Kind) + "  ", 
						PDAT_M2Parameter.Remote[RemoteNumber].Channel2.PermittedMax , 
						PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Unit );
					StrAc += String.Format(NameString_Stat_PermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Kind) + "\n" , 
						PDAT_M2Parameter.Remote[RemoteNumber].Channel2.PermittedMin , 
						PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Unit );
					for (int i = 0; i < PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed; i++)
					{
						Rec = PDAT_M2Parameter.ADCData[RemoteNumber].Channel2[i].CorrecteddData;
						Tot = Tot + Rec;
						Max = (Rec > Max) ? Rec : Max;
						Min = (Rec < Min) ? Rec : Min;
					}
					Avg = Tot / (double)(PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed) ;
					for (int i = 0; i < PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed; i++)
					{
						Rec = PDAT_M2Parameter.ADCData[RemoteNumber].Channel2[i].CorrecteddData - Avg;
						SDv = SDv + Rec * Rec;
					}
					SDv = SDv / (double)(PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed);//表示欄

					SDv =  Math.Sqrt(SDv);
					Unit = PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Kind);
					break;
			}

			//②各データを代入する。
			if (PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed > 0)
			{
				// The mean is printed with three decimals, and max and min with two. The deviation
				// uses six decimals and has no unit.
				StrAc += String.Format("\n母数：{0} " + "平均値:{1:0.000}{2}",
					PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed ,Avg ,Unit);
				StrAc += String.Format("\n最大値：{0:0.00}{1} " + "最小値：{2:0.00}{3}\u3000標準偏差：{4:0.000000}" ,
					Max ,Unit ,Min ,Unit ,SDv);
			}
			else
			{
				StrAc += "\n 母数が0です";
			}
			return StrAc;
		}


		/// <summary>
		/// USB通信エラー時強制的に記録データを閉じる。
		/// </summary>
		private void BaseLost()
		{
			// The timer is stopped first so that no tick runs while the modal message boxes below
			// are open.
			timer.Stop();
			MessageBox.Show("無線親機とパソコンの通信が途切れました。測定継続ができません。測定を中止します" , "無線親機USB通信エラー" , 
				MessageBoxButtons.OK , MessageBoxIcon.Hand);
			// Measure checks Go_Measure. During a run it takes the stop branch, which saves every
			// remote's acquired data before the form closes.
			PDAT_M2Parameter.BaseExist = true;			//強制測定を行うのでTrueとする。

			Measure();
			MessageBox.Show("既測定データは保存しました。制御ソフトウエアを終了します。\nUSB通信を回復してから制御ソフトウエアを再起動してください。" , "制御ソフトウエアの終了" , 
				MessageBoxButtons.OK , MessageBoxIcon.Exclamation);
			// Closing the form ends the program, as the message above tells the user.
			this.Close();
		}
		#endregion //メソッド

		#region SetterGetter

		#region TabPage0
		/// <summary>
		/// TabPageParameterの項目を適宜更新する
		/// ノードごとに進行する為表示アップデートの元と成るタブ番号を渡す。
		/// </summary>
		/// <param name="tabPage">更新基のtabPageの番号</param>
		private void Set_tabPageParameter(int tabPage)
		{
			// Tab 0 refreshes the panels of remotes 0 to 3, and tab 1 those of remotes 4 to 7.
			// Tabs 2 and 3 do nothing. A panel is refreshed only when its remote is active.
			switch (tabPage)
			{
				case 0://Firstのタブが表示されている時（かつTimerが機能している時）
					if (PDAT_M2Parameter.Remote[0].Active)
					{
						this.Init_PanelNode00();
					}
					if (PDAT_M2Parameter.Remote[1].Active)
					{
						this.Init_PanelNode01();
					}
					if (PDAT_M2Parameter.Remote[2].Active)
					{
						this.Init_PanelNode02();
					}
					if (PDAT_M2Parameter.Remote[3].Active)
					{
						this.Init_PanelNode03();
					}
					break;
				case 1://Secondのタブが表示されている時（かつTimerが機能している時）
					if (PDAT_M2Parameter.Remote[4].Active)
					{
						this.Init_PanelNode04();
					}
					if (PDAT_M2Parameter.Remote[5].Active)
					{
						this.Init_PanelNode05();
					}
					if (PDAT_M2Parameter.Remote[6].Active)
					{
						this.Init_PanelNode06();
					}
					if (PDAT_M2Parameter.Remote[7].Active)
					{
						this.Init_PanelNode07();
					}
					break;
				case 2://Thirdのタブが表示されている時（かつTimerが機能している時）

					break;
				case 3:

					break;
			}
		}

		#endregion //TabPage0

		#region TabControlPDAT_M2Main
		private void tabControlPDAT_M2Main_Click(System.Object sender, System.EventArgs e)
		{
			// Forwards the selected tab index 0 to 3 unchanged. Any other index does nothing.
			switch (this.TabControlPDAT_M2Main.SelectedIndex)//ここに選択された番号が入っている。
			{
				case 0:

					this.Set_tabPageParameter(0);
					break;
				case 1:
					this.Set_tabPageParameter(1);
					break;
				case 2:
					this.Set_tabPageParameter(2);
					break;
				case 3:
					this.Set_tabPageParameter(3);
					break;
			}
		}
		#endregion //TabControlPDAT_M2Main

		#region ComPortSelect
		private void toolStripComboBoxComPortSelect_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// The selected combo item's text becomes the port name that the transmitter uses on
			// its next open.
			LPR2430ERAV2.Parameter.comPortName = this.toolStripComboBoxComPortSelect.Items[this.toolStripComboBoxComPortSelect.SelectedIndex].ToString();
			try
			{
				// Any open port is closed before the new one is opened. If closing throws, the
				// state is forced to disconnected and the open is still attempted.
				LPR2430ERAV2.Parameter.connected = LPR2430ERAV2.Transmitter.ComPort_Close();
			}
			catch
			{
				LPR2430ERAV2.Parameter.connected = false;
			}
			// The result of the open decides the connected state and the label shown by
			// Set_PortName. The combo box is then hidden in favour of the port-name menu item.
			LPR2430ERAV2.Parameter.connected = LPR2430ERAV2.Transmitter.ComPort_Open();
			Set_PortName(LPR2430ERAV2.Parameter.connected);
			this.toolStripComboBoxComPortSelect.Visible = false;
			this.toolStripComboBoxComPortSelect.Enabled = false;
			this.toolStripComboBoxComPortSelect.Visible = false;
			this.toolStripMenuItemComPortName.Visible = true;
		}
		#endregion ComPortSelect

		#region Display
		/// <summary>
		///Displayの拡大率を求めて保存する。
		/// </summary>
		/// <param name="RemoteNumber">計測子機ノンブル</param>
		private void Calcul_ADCRect(int RemoteNumber)
		{
			//波形表示の為の矩形計算
			//ゲレンデマップ上にデータグラフとして表示する rectMapADC　Y=0の位置はY:274

			//Yが0の位置２７３　高さ２７０

			PDAT_M2Parameter.ADCRect[RemoteNumber].SX = 1.0f;
			// Both main scale factors default to 1.0. They keep that value when the displayed
			// channel is inactive or DispChannel is not 0 to 2.
			PDAT_M2Parameter.ADCRect[RemoteNumber].SY = 1.0f;

			//求めた拡大率で画像をスケーリングする

			switch(PDAT_M2Parameter.Remote[RemoteNumber].DispChannel)
			{
				case 0:
					if (PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
					{
						// X scale is 460 times the window's X magnification, divided by 2048; at
						// magnification 1 this is about 0.2246. Y scale spreads the channel's
						// display range over 270 pixels times the Y magnification. With DisplayMin
						// 0, DisplayMax 100 and magnification 1 this gives 2.7 pixels per unit.
						// Equal DisplayMax and DisplayMin divide by zero.
						PDAT_M2Parameter.ADCRect[RemoteNumber].SX = (460.0f * MagnifXMainWindow) / 2048.0f;
						PDAT_M2Parameter.ADCRect[RemoteNumber].SY = (270.0f * MagnifYMainWindow) / (float)(PDAT_M2Parameter.Remote[RemoteNumber].Channel0.DisplayMax
							- PDAT_M2Parameter.Remote[RemoteNumber].Channel0.DisplayMin);
					}
					break;
				case 1:
					if (PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
					{
						PDAT_M2Parameter.ADCRect[RemoteNumber].SX = (460.0f * MagnifXMainWindow) / 2048.0f;
						PDAT_M2Parameter.ADCRect[RemoteNumber].SY = (270.0f * MagnifYMainWindow) / (float)(PDAT_M2Parameter.Remote[RemoteNumber].Channel1.DisplayMax
							- PDAT_M2Parameter.Remote[RemoteNumber].Channel1.DisplayMin);
					}
					break;
				case 2:
					if (PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
					{
						PDAT_M2Parameter.ADCRect[RemoteNumber].SX = (460.0f * MagnifXMainWindow) / 2048.0f;
						PDAT_M2Parameter.ADCRect[RemoteNumber].SY = (270.0f * MagnifYMainWindow) / (float)(PDAT_M2Parameter.Remote[RemoteNumber].Channel2.DisplayMax
							- PDAT_M2Parameter.Remote[RemoteNumber].Channel2.DisplayMin);
					}
					break;
			}

			//付加情報グラフ
			if (PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
			{
				// The per-channel extra graphs use a 553-wide, 99-high area. With DisplayMin 0,
				// DisplayMax 50 and magnification 1, S0Y is 1.98. Inactive channels reset to 1.0.
				PDAT_M2Parameter.ADCRect[RemoteNumber].S0X = (float)(553f * MagnifXMainWindow) / 2048f;
				PDAT_M2Parameter.ADCRect[RemoteNumber].S0Y = (float)(99f * MagnifYMainWindow) / (float)(PDAT_M2Parameter.Remote[RemoteNumber].Channel0.DisplayMax - PDAT_M2Parameter.Remote[RemoteNumber].Channel0.DisplayMin);
			}
			else
			{
				PDAT_M2Parameter.ADCRect[RemoteNumber].S0X = 1.0f;
				PDAT_M2Parameter.ADCRect[RemoteNumber].S0Y = 1.0f;
			}
			if (PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
			{
				PDAT_M2Parameter.ADCRect[RemoteNumber].S1X = (float)(553f * MagnifXMainWindow) / 2048f;
				PDAT_M2Parameter.ADCRect[RemoteNumber].S1Y = (float)(99f * MagnifYMainWindow) / (float)(PDAT_M2Parameter.Remote[RemoteNumber].Channel1.DisplayMax - PDAT_M2Parameter.Remote[RemoteNumber].Channel1.DisplayMin);
			}
			else
			{
				PDAT_M2Parameter.ADCRect[RemoteNumber].S1X = 1.0f;
				PDAT_M2Parameter.ADCRect[RemoteNumber].S1Y = 1.0f;
			}
			if (PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
			{
				PDAT_M2Parameter.ADCRect[RemoteNumber].S2X = (float)(553f * MagnifXMainWindow) / 2048f;
				PDAT_M2Parameter.ADCRect[RemoteNumber].S2Y = (float)(99f * MagnifYMainWindow) / (float)(PDAT_M2Parameter.Remote[RemoteNumber].Channel2.DisplayMax - PDAT_M2Parameter.Remote[RemoteNumber].Channel2.DisplayMin);
			}
			else
			{
				PDAT_M2Parameter.ADCRect[RemoteNumber].S2X = 1.0f;
				PDAT_M2Parameter.ADCRect[RemoteNumber].S2Y = 1.0f;
			}
		}

		/// <summary>
		/// ポート表示の拡大率を求めて保存する。
		/// </summary>
		/// <param name="RemoteNumber">計測子機ノンブル</param>
		private PDAT_M2Parameter.PortRect_Type Calcul_PortRect(int RemoteNumber)
		{
			// The returned value is the fresh one from Init_PortRect. The computed start and end
			// factors are written only into the shared PortRect entry for this remote.
			PDAT_M2Parameter.PortRect_Type PortRectAc = PDAT_M2Parameter.Init_PortRect();
			// Start and end both use the same X formula as the main waveform (460 times
			// magnification over 2048) and the plain Y magnification.
			PDAT_M2Parameter.PortRect[RemoteNumber].STX = (460f * MagnifXMainWindow) / 2048f;
			PDAT_M2Parameter.PortRect[RemoteNumber].STY = 1f * MagnifYMainWindow;

			PDAT_M2Parameter.PortRect[RemoteNumber].SEX = (460f * MagnifXMainWindow) / 2048f;
			PDAT_M2Parameter.PortRect[RemoteNumber].SEY = 1f * MagnifYMainWindow;
			return PortRectAc;
		}

		private void Set_PriorityColorSearch(int RemoteNumber)
		{
			// Resets this remote's entry before filling it, so nothing from a previous run
			// remains.
			PDAT_M2Parameter.PriorityColorSearch[RemoteNumber] = PDAT_M2Parameter.Init_PriorityColorSearch();
			//buildmessage,sceneCreate共通部分
			for (int i = 0; i < 6; i++)
			{
				// The switch maps the loop index to Port0 through Port5, because each port is a
				// separate field. After the loop, Destinate[port] holds that port's priority.
				// ColorIndex is indexed by priority and holds the colour of the port with that
				// priority. If two ports share a priority, the higher-numbered port's colour wins.
				// A priority outside ColorIndex's bounds throws.
				switch (i)
				{
					case 0:
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i] = (int)PDAT_M2Parameter.Remote[RemoteNumber].Port0.PortDispPriorityIndex;
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].ColorIndex[PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i]] = PDAT_M2Parameter.Remote[RemoteNumber].Port0.PortDispColorIndex;
						break;
					case 1:
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i] = (int)PDAT_M2Parameter.Remote[RemoteNumber].Port1.PortDispPriorityIndex;
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].ColorIndex[PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i]] = PDAT_M2Parameter.Remote[RemoteNumber].Port1.PortDispColorIndex;
						break;
					case 2:
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i] = (int)PDAT_M2Parameter.Remote[RemoteNumber].Port2.PortDispPriorityIndex;
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].ColorIndex[PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i]] = PDAT_M2Parameter.Remote[RemoteNumber].Port2.PortDispColorIndex;
						break;
					case 3:
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i] = (int)PDAT_M2Parameter.Remote[RemoteNumber].Port3.PortDispPriorityIndex;
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].ColorIndex[PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i]] = PDAT_M2Parameter.Remote[RemoteNumber].Port3.PortDispColorIndex;
						break;
					case 4:
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i] = (int)PDAT_M2Parameter.Remote[RemoteNumber].Port4.PortDispPriorityIndex;
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].ColorIndex[PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i]] = PDAT_M2Parameter.Remote[RemoteNumber].Port4.PortDispColorIndex;
						break;
					case 5:
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i] = (int)PDAT_M2Parameter.Remote[RemoteNumber].Port5.PortDispPriorityIndex;
						PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].ColorIndex[PDAT_M2Parameter.PriorityColorSearch[RemoteNumber].Destinate[i]] = PDAT_M2Parameter.Remote[RemoteNumber].Port5.PortDispColorIndex;
						break;
				}
			}
		}
		#endregion //Display
		#region Measure
		/// <summary>
		/// 測定モード選択のメインメソッド
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItemMeasurement_Click(object sender, EventArgs e)
		{
			//表示中のパネルを一端解除する。
			Dispose_PreviousPanel();
			// Measurement mode is set before Measure. In the stop branch, Measure sets the mode
			// back to FreeOperation.
			PDAT_M2Parameter.MainMode = PDAT_M2Constant.MainMode_Type.Measurement;
			Measure();
		}

		/// <summary>
		/// メニュー及び表示パネルのマスク
		/// </summary>
		private void Mask_RemoteDisplayButtons()
		{
			// Only remote 0's buttons are masked here.
			if (PDAT_M2Parameter.Remote[0].Active)
			{
				Mask_Remote00DisplayButtons();
			}
		}

		/// <summary>
		/// 測定手続用メソッド
		/// 測定中と測定停止でこのメソッドに入ってくる。
		/// </summary>
		private void Measure()
		{
			// With no registered remote, only the message below is shown and no state changes.
			if (LPR2430ERAV2.Parameter.Registered_Remote > 0)//測定子機が登録されている時
			{
				//タイマー開始または停止する時
				if (!PDAT_M2Parameter.Go_Measure)//測定中ではない時
				{
					System.Windows.Forms.DialogResult DialogResReset;
					// A run always starts with the first tab selected.
					TabControlPDAT_M2Main.SelectTab(0);
					//自動測定モードに入る
					PDAT_M2Parameter.MainMode = PDAT_M2Constant.MainMode_Type.Measurement;
					//自動測定時クロック時刻確認
					if (FirstTime)
					{
						// On the first run, StreightToMeasure skips the question and behaves as
						// Yes. Otherwise, any answer other than Yes becomes Cancel and drops back
						// to free operation.
						if (PDAT_M2Parameter.MeasureSetting.StreightToMeasure)
						{
							DialogResReset = System.Windows.Forms.DialogResult.Yes;
						}
						else
						{
							DialogResReset = MessageBox.Show("自動測定を開始しますか？" , "自動測定開始" , MessageBoxButtons.YesNo , MessageBoxIcon.Information);
							if (DialogResReset != System.Windows.Forms.DialogResult.Yes)
							{
								DialogResReset = System.Windows.Forms.DialogResult.Cancel;
								//測定モードを解除する
								PDAT_M2Parameter.MainMode = PDAT_M2Constant.MainMode_Type.FreeOperation;
							}
						}
					}
					else
					{
						// After the first run the user chooses Yes for a new run, No to continue,
						// or Cancel to abort. The answer later decides the argument passed to
						// Set_Clock.
						DialogResReset = MessageBox.Show("新規自動測定を開始しますか？\n\nはい　　　　→　新規測定\nいいえ　　　→　継続測定\nキャンセル　→　中止" , "自動測定開始" , MessageBoxButtons.YesNoCancel , MessageBoxIcon.Information , MessageBoxDefaultButton.Button1);
						if (DialogResReset == System.Windows.Forms.DialogResult.No)
						{
							FirstTime = false;
						}
					}

					// Cancel leaves the timer, files and buttons unchanged.
					if (DialogResReset != System.Windows.Forms.DialogResult.Cancel)
					{
						// Limit lines are cleared and redrawn, and the timer is held, while
						// headers are written. This keeps ticks from acquiring data before the
						// files exist.
						Show_Permitted(true);
						timer.Stop();
						//計測データ記録ファイルの準備　タイマー稼働前に行う。
						for (int i = 0; i < 16; i++)
						{
							//規制値表示パネルを非表示にする。
							if (PDAT_M2Parameter.Remote[i].Active)
							{
								// Hides each active remote's warning panel so that alarms from a
								// previous run do not stay visible.
								Show_WarningBox(i , false);
							}
							//測定要フラグが立っているもののみセーブファイルを作る
							if (PDAT_M2Parameter.Remote[i].MeasureStatus)
							{
								// Only remotes flagged for measurement get a header written and
								// their port colour order recomputed. Ticks can then rely on both.
								PDAT_M2FileSystem.Save_Acquired_Header(i);
								//ポート表示色と順番を割り出す。
								Set_PriorityColorSearch(i);
							}
						}
						this.toolStripProgressBarMain.Style = ProgressBarStyle.Marquee;
						this.toolStripProgressBarMain.Visible = true;
						this.toolStripStatusLabelComment.Text = StatusMessage_Measure;
						this.toolStripMenuItemMeasurement.Text = ButtonMeasure_Stop;
						//進行状況表示バーのつかみ設置
						this.toolStripStatusLabelComment.Text = StatusMessage_Measure;
						// Disables the port, registration, parameter and network menus for the
						// duration of the run.
						this.OnOff_Buttons(false);
						Mask_RemoteDisplayButtons();
						//各子機にクロック時刻を送る
						switch (DialogResReset)
						{
							case DialogResult.Yes://クロック刻時を再設定する
								// Yes sends the clock with reset, and No sends it without reset.
								Set_Clock(true);
								break;
							case DialogResult.No://クロック刻時を再設定しない
								Set_Clock(false);
								break;
						}
						this.toolStripMenuItemRegistration.Enabled = false;
						this.toolStripMenuItemMeasurement.Text = PDAT_Model2_Measure.ButtonMeasure_Stop;
						// Set_Clock is called again with FirstTime as the argument.
						Set_Clock(FirstTime);
						// Go_Measure is set only after all setup is done. The received flag is
						// cleared so that the first tick does not act on a reply left over from
						// earlier.
						PDAT_M2Parameter.Go_Measure = true;
						LPR2430ERAV2.Parameter.received = false;
						timer.Start();
						return;
					}
				}
				else//タイマーが回っている時//測定中の時
				{
					// The timer is held while data is saved, so that no tick adds samples halfway
					// through.
					timer.Stop();
					PDAT_M2Parameter.Go_Measure = false;
					//最早計測記録をやめる旨をパラメータに書き込み
					for (int i = 0; i < 16; i++)
					{
						// Saves all 16 remotes, whether or not they were flagged for measurement.
						PDAT_M2FileSystem.Save_Acquired_Data(i);
						if (PDAT_M2Parameter.AlarmSetting.NodeAlarm && PDAT_M2Parameter.AlarmSetting.DoAlarm)//アラーム設定以上時は子機のブザーを鳴らす。
						{
							// Node buzzers are switched off only when both node alarm and alarm
							// output are enabled.
							Send_AlarmToNodeAlarm(i, false);
						}
						// Clears the per-remote alarm-acknowledged state so that the next run
						// starts unacknowledged.
						PDAT_M2Parameter.AlarmStopReceived[i] = false;	//アラーム解除継続状態を解除
					}
					this.toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
					this.toolStripProgressBarMain.Visible = false;
					this.toolStripMenuItemMeasurement.Text = PDAT_Model2_Measure.ButtonMeasure_Go;
					this.OnOff_Buttons(true);
					this.toolStripStatusLabelComment.Text = StatusMessage_MeasureDone;
					// Clearing FirstTime makes the next start ask new, continue or cancel instead
					// of the first-run question.
					FirstTime = false;
					PDAT_M2Parameter.MainMode = PDAT_M2Constant.MainMode_Type.FreeOperation;
					// The timer runs again outside measurement. With Go_Measure false, later calls
					// to Measure take the start branch.
					timer.Start();
					return;
				}
			}
			else//if （LPR2430ERAV2.Parameter.Registered_Remote > ０//測定子機が登録されていない時
			{
				DialogResult DialogResRegistration;
				DialogResRegistration=MessageBox.Show("先に測定子機登録を行ってください" , "測定子機登録未完了" , MessageBoxButtons.OK , MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// 測定中ボタンのＯｏｆ制御
		/// </summary>
		/// <param name="On">Onの時測定停止ボタン、測定中ボタンのOffの時測定開始ボタン,測定中ボタンのONの時測定開始ボタンのONOFF</param>
		private void OnOff_Buttons(bool On)
		{
			// False disables these five menu items, which is what happens during a run. True
			// restores them.
			this.toolStripMenuItemComPortName.Enabled = On;
			this.toolStripMenuItemRegistration.Enabled = On;
			this.toolStripMenuItemParameter.Enabled = On;
			this.toolStripMenuItemParsonal.Enabled = On;
			this.toolStripMenuItemNewNetworkCreation.Enabled = On;
		}

		/// <summary>
		/// 許容範囲を示すした直線を測定が始まったら表示する
		/// </summary>
		/// <param name="Clear">
		/// True 全チャンネル表示、非表示、クリア
		/// False アクティブ表示チャンネルのみ更新</param>
		private void Show_Permitted(bool Clear)
		{
			// Only remotes 0 and 1 have limit lines drawn here. Each is drawn only when that
			// remote is active.
			if (PDAT_M2Parameter.Remote[0].Active)
			{
				Show_LimitLineMainRemote00(Clear);
			}
			if (PDAT_M2Parameter.Remote[1].Active)
			{
				Show_LimitLineMainRemote01(Clear);
			}
		}
		#endregion //Measure
		#endregion //SetterGetter

	}
}
