/*
 * Builds, rebuilds and removes the Windows Forms controls of the first node display panel and of
 * the remote registration panel. Each Creat_ method disposes any control already held in its
 * field, creates a new one, adds it to its parent and scales its location, size and font by the
 * window and font magnification factors. Init_PanelNode00 first creates the shared header
 * controls. It then reads the page chosen for remote 0 and builds either the port widgets or the
 * channel widgets, with the matching Dispose_ methods clearing the old ones first. The
 * registration panel can be dragged with the mouse and closed by double-click. Its remote tiles
 * draw their text from the shared parameter store both once at creation and again on every Paint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PDAT_Common_Model2;
using LPR2430ERAV2;

namespace PDAT_RFEM2400_Model2
{
    partial class PDAT_Model2_Measure
    {
        #region ノード表示パネルのラベル

        #region ノード表示パネルの現在値の最小値のラベルxを作る(Creat_LabelXDispMin00())

        /// <summary>
        /// Places the "現在値" caption inside PanelNode00, which must already exist. Design
        /// coordinates 175,298 are each multiplied by their magnification and truncated by the int
        /// cast, so with MagnifXMainWindow at 1.5 the x position becomes 262. Disposing the old
        /// label first lets the method run again without leaving a second copy in the panel.
        /// </summary>
        private void Creat_LabelXDispMin00()	/* ノード表示パネルの現在値の最小値のラベルx */
        {
			if (LabelXDispMin00 != null)
			{
				LabelXDispMin00.Dispose();
			}

			LabelXDispMin00 = new Label();
			PanelNode00.Controls.Add(LabelXDispMin00);
			LabelXDispMin00.Location = new Point((int)(175 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
			LabelXDispMin00.Font = new Font(BasicFontName, 9.0f * MagnifFontSize);
			LabelXDispMin00.AutoSize = true;
			LabelXDispMin00.Text = "現在値";
			LabelXDispMin00.Visible = true;
        }

        #endregion

        #region ノード表示パネルのリッチテキストボックスを作る(Creat_RichTextBoxNode00())

        /// <summary>
        /// Covers a 505 by 305 area starting at 124,4 in design units, which overlaps most of the
        /// node panel. The box is created hidden, so other code must set Visible before it appears.
        /// </summary>
        private void Creat_RichTextBoxNode00()	/* ノード表示パネルのリッチテキストボックスを作る */
        {
			if (RichTextBoxNode00 != null)
			{
				RichTextBoxNode00.Dispose();
			}

			RichTextBoxNode00 = new RichTextBox();
			PanelNode00.Controls.Add(RichTextBoxNode00);
			RichTextBoxNode00.Location = new Point((int)(124 * MagnifXMainWindow), (int)(4 * MagnifYMainWindow));
			RichTextBoxNode00.Size = new Size((int)(505 * MagnifXMainWindow), (int)(305 * MagnifYMainWindow));
			RichTextBoxNode00.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			RichTextBoxNode00.Visible = false;
        }

        #endregion

        #region リモート00の表示ボタン群をマスクする(Mask_Remote00DisplayButtons())

        /// <summary>
        /// Overwrites the caption with "---" only on buttons that exist and are currently visible.
        /// Hidden buttons and fields that were never created are skipped. Because of this the
        /// method can run before either page has been built without raising a null reference.
        /// </summary>
        private void Mask_Remote00DisplayButtons()	/* リモート00の表示ボタン群のマスク */
        {
			if (ButtonR00S0 != null && ButtonR00S0.Visible == true)
			{
				ButtonR00S0.Text = "---";
			}
			
			if (ButtonR00S1 != null && ButtonR00S1.Visible == true)
			{
				ButtonR00S1.Text = "---";
			}
			
			if (ButtonR00S2 != null && ButtonR00S2.Visible == true)
			{
				ButtonR00S2.Text = "---";
			}
			
			if (ButtonR00P0 != null && ButtonR00P0.Visible == true)
			{
				ButtonR00P0.Text = "---";
			}
			
			if (ButtonR00P1 != null && ButtonR00P1.Visible == true)
			{
				ButtonR00P1.Text = "---";
			}
			
			if (ButtonR00P2 != null && ButtonR00P2.Visible == true)
			{
				ButtonR00P2.Text = "---";
			}
			
			if (ButtonR00P3 != null && ButtonR00P3.Visible == true)
			{
				ButtonR00P3.Text = "---";
			}
			
			if (ButtonR00P4 != null && ButtonR00P4.Visible == true)
			{
				ButtonR00P4.Text = "---";
			}
			
			if (ButtonR00P5 != null && ButtonR00P5.Visible == true)
			{
				ButtonR00P5.Text = "---";
			}
        }
        
        #endregion

        #region ノード表示パネルのポートの初期化(Init_PanelNode00Port())

        /// <summary>
        /// Sets Visible on four header labels before building anything, and reads their fields
        /// directly. Those labels are created by Init_PanelNode00 before it calls this method, so
        /// calling it first on a fresh form would touch null fields. It then creates six port
        /// buttons, their six name labels, two graph boxes and the port minimum label.
        /// </summary>
        private void Init_PanelNode00Port() /* ノード00のポートを初期化する */
        {
			LabelMAC00.Visible = true;
			LabelNodeSite00.Visible = true;
			LabelNodeLotNumber00.Visible = true;
			LabelProductName00.Visible = true;
			
			Creat_ButtonR00P0();
			Creat_ButtonR00P1();
			Creat_ButtonR00P2();
			Creat_ButtonR00P3();
			Creat_ButtonR00P4();
			Creat_ButtonR00P5();
			
			Creat_LabelR00P0Name();
			Creat_LabelR00P1Name();
			Creat_LabelR00P2Name();
			Creat_LabelR00P3Name();
			Creat_LabelR00P4Name();
			Creat_LabelR00P5Name();
			
			Creat_GraphBoxNode00PortWork();
			Creat_GraphBoxNode00PortEach();
			Creat_LabelXDispPortMin00();
        }

        #endregion

        #region ノード表示パネルのチャンネルの初期化(Init_PanelNode00Channel())

        /// <summary>
        /// Creates the channel page: the select button, three channel buttons with their unit
        /// labels, the permit limits, the Y and X axis labels, the graph boxes and finally the
        /// hidden rich text box. Each helper replaces its own control, so calling this twice leaves
        /// one set.
        /// </summary>
        private void Init_PanelNode00Channel()	/* ノード00のチャンネルを初期化する */
        {
			Creat_ButtonSelect00();
			
			Creat_ButtonR00S0();
			Creat_ButtonR00S1();
			Creat_ButtonR00S2();
			
			Creat_LabelUnitR00S0();
			Creat_LabelUnitR00S1();
			Creat_LabelUnitR00S2();
			
			Creat_LabelPermitMax00();
			Creat_LabelPermitMin00();
			
			Creat_LabelYDispMax00();
			Creat_LabelYDispMin00();
			
			Creat_LabelXDispMax00();
			Creat_LabelXDispMin00();
			
			Creat_GraphBoxNode00();
			Creat_LabelGraphBoxNode00Channel();
			
			Creat_GraphBoxNode00Channel();
			
			Creat_RichTextBoxNode00();
        }

        #endregion

        #region ノード表示パネルの共通部分の初期化(Init_PanelNode00())

        /// <summary>
        /// Entry point for setting up node 0. The header controls come first because the port
        /// branch makes them visible. Page-specific controls follow, and the warning controls come
        /// last.
        /// </summary>
        private void Init_PanelNode00()	/* ノード00を初期化する */
        {
			Creat_ButtonShowPageSelect00();

			Creat_LabelNodeSite00();
			
			Creat_LabelMAC00();
			
			Creat_LabelNodeLotNumber00();
			
			Creat_LabelProductName00();

			// Each page branch disposes both widget sets before creating its own. Switching
			// between the port and channel pages therefore never leaves the other page's controls
			// inside PanelNode00.
			switch (PDAT_M2Parameter.Remote[0].ShowPageSelect)
			{
				case PDAT_C2Constant.ShowPageSelect_Type.PortPage:
					{
						Dispose_PanelNode00Port();
						Dispose_PanelNode00Channel();
						
						Init_PanelNode00Port();
						
						// Runs after the port widgets exist. The display-area coordinates for
						// remote 0 are stored in the shared PortRect array, where other code reads
						// them.
						PDAT_M2Parameter.PortRect[0] = Calcul_PortRect(0); /* ポートの表示エリアごとの座標位置を計算する */
						
						break;
					}
					
				case PDAT_C2Constant.ShowPageSelect_Type.ChannelPage:
					{
						Dispose_PanelNode00Channel();
						Dispose_PanelNode00Port();
						
						Init_PanelNode00Channel();
						
						// The limit lines are drawn before the graph. The graph is drawn from the
						// LastDisplayed value of remote 0. The ADC area coordinates are computed
						// last, after the channel controls exist.
						Show_LimitLineMainRemote00(true);	/* リミットラインの表示を作る */
						
						Show_GraphMainRemote00(0, PDAT_M2Parameter.Remote[0].LastDisplayed);	/* 混合ポート・チャンネルのグラフを出す */
						
						Calcul_ADCRect(0); /* ADC各部の表示エリアごとの座標位置を計算する */
						
						break;
					}
					
				// Creates and disposes nothing, so any port or channel controls from an earlier
				// setup stay as they were.
				case PDAT_C2Constant.ShowPageSelect_Type.ComplexPage:
					{
						break;
					}
			}
			
			// Runs for every page value, including ComplexPage, because it sits after the switch.
			Creat_ButtonWarning00();
			Creat_PanelLargeWarning00();
        }

        #endregion

        #region ノード表示パネルの破棄(Dispose_PanelNode00Port(), Dispose_PanelNode00Channel(), Dispose_PanelNode00())

        /// <summary>
        /// Disposes every port-page control whose field is not null. Disposing a WinForms control
        /// also removes it from its parent's Controls collection, so PanelNode00 no longer shows
        /// it.
        /// </summary>
        private void Dispose_PanelNode00Port()	/* ノード00のポート */
        {
			if (ButtonR00P0 != null)
			{
				ButtonR00P0.Dispose();
			}
			
			if (ButtonR00P1 != null)
			{
				ButtonR00P1.Dispose();
			}

			if (ButtonR00P2 != null)
			{
				ButtonR00P2.Dispose();
			}

			if (ButtonR00P3 != null)
			{
				ButtonR00P3.Dispose();
			}

			if (ButtonR00P4 != null)
			{
				ButtonR00P4.Dispose();
			}

			if (ButtonR00P5 != null)
			{
				ButtonR00P5.Dispose();
			}

			if (LabelR00P0Name != null)
			{
				LabelR00P0Name.Dispose();
			}

			if (LabelR00P1Name != null)
			{
				LabelR00P1Name.Dispose();
			}

			if (LabelR00P2Name != null)
			{
				LabelR00P2Name.Dispose();
			}

			if (LabelR00P3Name != null)
			{
				LabelR00P3Name.Dispose();
			}

			if (LabelR00P4Name != null)
			{
				LabelR00P4Name.Dispose();
			}

			if (LabelR00P5Name != null)
			{
				LabelR00P5Name.Dispose();
			}

			if (GraphBoxNode00PortWork != null)
			{
				GraphBoxNode00PortWork.Dispose();
			}
			
			if (GraphBoxNode00PortEach != null)
			{
				GraphBoxNode00PortEach.Dispose();
			}
			
			if (LabelXDispPortMin00 != null)
			{
				LabelXDispPortMin00.Dispose();
			}
        }
        
        /// <summary>
        /// Besides the controls made directly by Init_PanelNode00Channel, this also disposes the
        /// three per-channel panels and their display, unit and place labels. Every control the
        /// channel page may hold is therefore removed.
        /// </summary>
        private void Dispose_PanelNode00Channel()	/* ノード00のチャンネル */
        {
			if (ButtonSelect00 != null)
			{
				ButtonSelect00.Dispose();
			}
			
			if (ButtonR00S0 != null)
			{
				ButtonR00S0.Dispose();
			}
			
			if (ButtonR00S1 != null)
			{
				ButtonR00S1.Dispose();
			}
			
			if (ButtonR00S2 != null)
			{
				ButtonR00S2.Dispose();
			}
			
			if (LabelUnitR00S0 != null)
			{
				LabelUnitR00S0.Dispose();
			}
			
			if (LabelUnitR00S1 != null)
			{
				LabelUnitR00S1.Dispose();
			}
			
			if (LabelUnitR00S2 != null)
			{
				LabelUnitR00S2.Dispose();
			}

			if (LabelPermitMax00 != null)
			{
				LabelPermitMax00.Dispose();
			}
			
			if (LabelPermitMin00 != null)
			{
				LabelPermitMin00.Dispose();
			}

			if (LabelYDispMax00 != null)
			{
				LabelYDispMax00.Dispose();
			}

			if (LabelYDispMin00 != null)
			{
				LabelYDispMin00.Dispose();
			}

			if (LabelXDispMax00 != null)
			{
				LabelXDispMax00.Dispose();
			}

			if (LabelXDispMin00 != null)
			{
				LabelXDispMin00.Dispose();
			}
			
			if (GraphBoxNode00 != null)
			{
				GraphBoxNode00.Dispose();
			}
			
			if (LabelGraphBoxNode00Channel != null)
			{
				LabelGraphBoxNode00Channel.Dispose();
			}
			
			if (PanelGraphBoxNode00Channel0 != null)
			{
				PanelGraphBoxNode00Channel0.Dispose();
			}
			
			if (PanelGraphBoxNode00Channel1 != null)
			{
				PanelGraphBoxNode00Channel1.Dispose();
			}
			
			if (PanelGraphBoxNode00Channel2 != null)
			{
				PanelGraphBoxNode00Channel2.Dispose();
			}
			
			if (LabelGraphBoxNode00Display0 != null)
			{
				LabelGraphBoxNode00Display0.Dispose();
			}
			
			if (LabelGraphBoxNode00Display1 != null)
			{
				LabelGraphBoxNode00Display1.Dispose();
			}
			
			if (LabelGraphBoxNode00Display2 != null)
			{
				LabelGraphBoxNode00Display2.Dispose();
			}
			
			if (LabelGraphBoxNode00Unit0 != null)
			{
				LabelGraphBoxNode00Unit0.Dispose();
			}
			
			if (LabelGraphBoxNode00Unit1 != null)
			{
				LabelGraphBoxNode00Unit1.Dispose();
			}
			
			if (LabelGraphBoxNode00Unit2 != null)
			{
				LabelGraphBoxNode00Unit2.Dispose();
			}
			
			if (LabelGraphBoxNode00Place0 != null)
			{
				LabelGraphBoxNode00Place0.Dispose();
			}
			
			if (LabelGraphBoxNode00Place1 != null)
			{
				LabelGraphBoxNode00Place1.Dispose();
			}
			
			if (LabelGraphBoxNode00Place2 != null)
			{
				LabelGraphBoxNode00Place2.Dispose();
			}
			
			if (GraphBoxNode00Channel0 != null)
			{
				GraphBoxNode00Channel0.Dispose();
			}
			
			if (GraphBoxNode00Channel1 != null)
			{
				GraphBoxNode00Channel1.Dispose();
			}
			
			if (GraphBoxNode00Channel2 != null)
			{
				GraphBoxNode00Channel2.Dispose();
			}
			
			if (RichTextBoxNode00 != null)
			{
				RichTextBoxNode00.Dispose();
			}
        }

        /// <summary>
        /// Removes both page sets through the two helpers. It then disposes the MAC label, page
        /// select button, site label, graph box and explanation panel of node 0.
        /// </summary>
        private void Dispose_PanelNode00()	/* ノード00のすべて */
        {
			Dispose_PanelNode00Port();
			
			Dispose_PanelNode00Channel();

			if (LabelMAC00 != null)
			{
				LabelMAC00.Dispose();
			}

			if (ButtonShowPageSelect00 != null)
			{
				ButtonShowPageSelect00.Dispose();
			}

			if (LabelNodeSite00 != null)
			{
				LabelNodeSite00.Dispose();
			}
			
			if (GraphBoxNode00 != null)
			{
				GraphBoxNode00.Dispose();
			}
			
			if (PanelExplainContent00 != null)
			{
				PanelExplainContent00.Dispose();
			}
        }

        #endregion
        
        #endregion

		#region リモート登録表示パネルを作る(Creat_PanelRegistration())

        /// <summary>
        /// The panel is added to the form itself rather than to a node panel. It spans 800 by 560
        /// design units at 250,80 and is brought in front of the form's other controls. It starts
        /// hidden, so other code must show it.
        /// </summary>
        private void Creat_PanelRegistration()	/* リモート登録表示パネルを作る */
        {
			if (PanelRegistration != null)
			{
				PanelRegistration.Dispose();
			}

			PanelRegistration = new Panel();
			Controls.Add(PanelRegistration);
			PanelRegistration.Location = new Point((int)(250 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			PanelRegistration.Size = new Size((int)(800 * MagnifXMainWindow), (int)(560 * MagnifYMainWindow));
			PanelRegistration.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			PanelRegistration.BackColor = Color.FromName("Lavender");
			PanelRegistration.BorderStyle = BorderStyle.Fixed3D;
			PanelRegistration.BringToFront();
			// Wires the handlers that let the user drag the panel, close it by double-click, and
			// repaint it.
			PanelRegistration.DoubleClick += new EventHandler(PanelRegistration_DoubleClick);
			PanelRegistration.MouseUp += new MouseEventHandler(PanelRegistration_MouseUp);
			PanelRegistration.MouseMove += new MouseEventHandler(PanelRegistration_MouseMove);
			PanelRegistration.MouseDown += new MouseEventHandler(PanelRegistration_MouseDown);
			PanelRegistration.Paint += new PaintEventHandler(PanelRegistration_Paint);
			PanelRegistration.Visible = false;
        }

		/// <summary>
		/// Starts a drag. e.X and e.Y are relative to the panel, so HoldPos records where inside
		/// the panel the pointer was pressed.
		/// </summary>
		private void PanelRegistration_MouseDown(object sender, MouseEventArgs e) /* マウスダウンイベント */
		{
			PanelMoving = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
		}

		private void PanelRegistration_MouseMove(object sender, MouseEventArgs e) /* マウスムーブイベント */
		{
			if (PanelMoving == true)
			{
				// Shifts the panel by the pointer's movement since the press. If the press was at
				// 10,10 and the pointer is now at 15,12, the panel moves 5 right and 2 down. That
				// puts the pointer back at 10,10 in panel coordinates, so the held offset stays
				// valid for the next move.
				PanelRegistration.Location = new Point(PanelRegistration.Location.X + e.X - HoldPosX, PanelRegistration.Location.Y + e.Y - HoldPosY);
			}
		}

		private void PanelRegistration_MouseUp(object sender, MouseEventArgs e ) /* マウスアップイベント */
		{
			// Ends the drag, so later mouse moves without a pressed button leave the panel in
			// place.
			PanelMoving = false;
		}

		private void PanelRegistration_DoubleClick(object sender, EventArgs e)	/* ダブルクリックイベント */
		{
			// Closes the registration view and returns the main menu strip to free-operation mode.
			Dispose_PanelRegistration();

			Set_MenuStripMain(PDAT_M2Constant.MainMode_Type.FreeOperation);
		}

		private void PanelRegistration_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
		}

        #endregion

        #region リモート登録表示パネルのタイトルラベルを作る(Creat_LabelRegistrationTitle())

        /// <summary>
        /// Adds a bold title to PanelRegistration, so Creat_PanelRegistration must run first. The
        /// text comes from NameLabelRegistrationTitle.
        /// </summary>
        private void Creat_LabelRegistrationTitle()	/* リモート登録表示パネルのタイトルラベルを作る */
        {
			if (LabelRegistrationTitle != null)
			{
				LabelRegistrationTitle.Dispose();
			}

			LabelRegistrationTitle = new Label();
			PanelRegistration.Controls.Add(LabelRegistrationTitle);
			LabelRegistrationTitle.Location = new Point((int)(10 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
			LabelRegistrationTitle.Font = new Font(BasicFontName, 10.0f * MagnifFontSize, FontStyle.Bold);
			LabelRegistrationTitle.AutoSize = true;
			LabelRegistrationTitle.Text = NameLabelRegistrationTitle;
        }

		#endregion

        #region ノード登録表示パネルのリモート00を作る(Creat_PanelRegistrationRemote00())

        /// <summary>
        /// Builds the first of four side-by-side tiles, each 199 design units wide at x = 1, 200,
        /// 399 and 598. The last tile ends at 797, inside the 800-wide registration panel. The
        /// tiles sit 30 units down, below the title.
        /// </summary>
        private void Creat_PanelRegistrationRemote00()	/* ノード登録表示パネルのリモート00を作る */
        {
			if (PanelRegistrationRemote00 != null)
			{
				PanelRegistrationRemote00.Dispose();
			}

            PanelRegistrationRemote00 = new Panel();
			PanelRegistration.Controls.Add(PanelRegistrationRemote00);
			PanelRegistrationRemote00.BorderStyle = BorderStyle.Fixed3D;

			// Text is drawn once immediately through a Graphics made for the panel. The Paint
			// handler registered below draws the same content again whenever the panel is
			// repainted.
			Graphics g = PanelRegistrationRemote00.CreateGraphics();

			PanelRegistrationRemote00.Location = new Point((int)(1 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
			PanelRegistrationRemote00.Size = new Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			PanelRegistrationRemote00.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);

			Draw_PanelRegistrationRemote00(g, 8.0f);

			PanelRegistrationRemote00.Paint += new PaintEventHandler(PanelRegistrationRemote00_Paint);

			PanelRegistrationRemote00.DoubleClick += new EventHandler(PanelRegistrationRemote00_DoubleClick);
        }

		private void PanelRegistrationRemote00_DoubleClick(object sender, EventArgs e)	/* ダブルクリックイベント */
		{ 
		}
		
		/// <summary>
		/// Redraws remote 0's text on each repaint, using the 8-point base size.
		/// </summary>
		private void PanelRegistrationRemote00_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			Draw_PanelRegistrationRemote00(g, 8.0f);
		}

		/// <summary>
		/// Chooses what to draw from two shared flags. After registration it uses the Remote record
		/// and its Active flag. Before registration it uses the Node record and its Exist flag.
		/// </summary>
		private void Draw_PanelRegistrationRemote00(Graphics g, float FontSize)
		{
			if (PDAT_M2Parameter.RegistrationDone == true)
			{
				if (PDAT_M2Parameter.Remote[0].Active == true)
				{
					// The background is set to ColorFound only in the active branch. Nothing here
					// changes it in the other branches.
					PanelRegistrationRemote00.BackColor = ColorFound;
					// Draws seven lines at y = 5, 20, 35, 50, 65, 80 and 95 design units, each 15
					// units apart. The address prints element 1 before element 0 as two-digit hex,
					// so values 0x0A and 0x03 appear as "0A-03".
					g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Remote[0].NetworkAddress[1], PDAT_M2Parameter.Remote[0].NetworkAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
					g.DrawString(string.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[0].MacAddress)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
					g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Remote[0].RemoteName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
					// Unlike the other lines, the site line always uses the 8-point base size
					// rather than the FontSize argument.
					g.DrawString(string.Format(FormatLabelRegistrationRemoteSite, PDAT_M2Parameter.Remote[0].RemoteSite), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemotePort0, PDAT_M2Parameter.Remote[0].Port0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemotePort1, PDAT_M2Parameter.Remote[0].Port1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemotePort2, PDAT_M2Parameter.Remote[0].Port2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
				}
				else
				{
					// The remote is not active after registration, so only the not-found text is
					// drawn, at 10,20.
					g.DrawString(NameLabelRegistrationRemoteNotFound, new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
				}
			}
			else
			{
				if (PDAT_M2Parameter.Node[0].Exist == true)
				{
					// Before registration, a detected node is shown as one bold line built from
					// FormatLabelRegistrationRemoteFound. Its NetAddress elements are passed in
					// the same order, element 1 first and then element 0.
					g.DrawString(string.Format(FormatLabelRegistrationRemoteFound, PDAT_M2Parameter.Node[0].NetAddress[1], PDAT_M2Parameter.Node[0].NetAddress[0]), new Font(BasicFontName, 8.0f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
				}
				else
				{
					g.DrawString(NameLabelRegistrationRemoteNotFound, new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
				}
			}
		}

        #endregion
			
        #region ノード登録表示パネルのリモート01を作る(Creat_PanelRegistrationRemote01())

        /// <summary>
        /// Same build as remote 00, but placed at x = 200. It registers no double-click handler.
        /// </summary>
        private void Creat_PanelRegistrationRemote01()	/* ノード登録表示パネルのリモート01を作る */
        {
			if (PanelRegistrationRemote01 != null)
			{
				PanelRegistrationRemote01.Dispose();
			}

            PanelRegistrationRemote01 = new Panel();
			PanelRegistration.Controls.Add(PanelRegistrationRemote01);
			PanelRegistrationRemote01.BorderStyle = BorderStyle.Fixed3D;

			Graphics g = PanelRegistrationRemote01.CreateGraphics();

			PanelRegistrationRemote01.Location = new Point((int)(200 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
			PanelRegistrationRemote01.Size = new Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			PanelRegistrationRemote01.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			
			Draw_PanelRegistrationRemote01(g, 8.0f);

			PanelRegistrationRemote01.Paint += new PaintEventHandler(PanelRegistrationRemote01_Paint);
        }

		private void PanelRegistrationRemote01_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			Draw_PanelRegistrationRemote01(g, 8.0f);
		}

		/// <summary>
		/// Same logic as remote 00's drawing, but reads index 1 of the Remote and Node arrays and
		/// paints PanelRegistrationRemote01.
		/// </summary>
		private void Draw_PanelRegistrationRemote01(Graphics g, float FontSize)
		{
			if (PDAT_M2Parameter.RegistrationDone == true)
			{
				if (PDAT_M2Parameter.Remote[1].Active == true)
				{
					PanelRegistrationRemote01.BackColor = ColorFound;
					g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Remote[1].NetworkAddress[1], PDAT_M2Parameter.Remote[1].NetworkAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
					g.DrawString(string.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[1].MacAddress)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
					g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Remote[1].RemoteName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemoteSite, PDAT_M2Parameter.Remote[1].RemoteSite), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemotePort0, PDAT_M2Parameter.Remote[1].Port0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemotePort1, PDAT_M2Parameter.Remote[1].Port1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemotePort2, PDAT_M2Parameter.Remote[1].Port2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
				}
				else
				{
					g.DrawString(NameLabelRegistrationRemoteNotFound, new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
				}
			}
			else
			{
				if (PDAT_M2Parameter.Node[1].Exist == true)
				{
					g.DrawString(string.Format(FormatLabelRegistrationRemoteFound, PDAT_M2Parameter.Node[1].NetAddress[1], PDAT_M2Parameter.Node[1].NetAddress[0]), new Font(BasicFontName, 8.0f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
				}
				else
				{
					g.DrawString(NameLabelRegistrationRemoteNotFound, new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
				}
			}
		}

        #endregion

        #region ノード登録表示パネルのリモート02を作る(Creat_PanelRegistrationRemote02())

        /// <summary>
        /// Same build as remote 00, but placed at x = 399.
        /// </summary>
        private void Creat_PanelRegistrationRemote02()	/* ノード登録表示パネルのリモート02を作る */
        {
			if (PanelRegistrationRemote02 != null)
			{
				PanelRegistrationRemote02.Dispose();
			}

            PanelRegistrationRemote02 = new Panel();
			PanelRegistration.Controls.Add(PanelRegistrationRemote02);
			PanelRegistrationRemote02.BorderStyle = BorderStyle.Fixed3D;

			Graphics g = PanelRegistrationRemote02.CreateGraphics();

			PanelRegistrationRemote02.Location = new Point((int)(399 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
			PanelRegistrationRemote02.Size = new Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			PanelRegistrationRemote02.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			
			Draw_PanelRegistrationRemote02(g, 8.0f);

			PanelRegistrationRemote02.Paint += new PaintEventHandler(PanelRegistrationRemote02_Paint);
        }

		private void PanelRegistrationRemote02_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			Draw_PanelRegistrationRemote02(g, 8.0f);
		}
    
		/// <summary>
		/// Same logic as remote 00's drawing, but reads index 2 of the Remote and Node arrays and
		/// paints PanelRegistrationRemote02.
		/// </summary>
		private void Draw_PanelRegistrationRemote02(Graphics g, float FontSize)
		{
			if (PDAT_M2Parameter.RegistrationDone == true)
			{
				if (PDAT_M2Parameter.Remote[2].Active == true)
				{
					PanelRegistrationRemote02.BackColor = ColorFound;
					g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Remote[2].NetworkAddress[1], PDAT_M2Parameter.Remote[2].NetworkAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
					g.DrawString(string.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[2].MacAddress)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
					g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Remote[2].RemoteName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemoteSite, PDAT_M2Parameter.Remote[2].RemoteSite), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemotePort0, PDAT_M2Parameter.Remote[2].Port0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemotePort1, PDAT_M2Parameter.Remote[2].Port1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
					g.DrawString(string.Format(FormatLabelRegistrationRemotePort2, PDAT_M2Parameter.Remote[2].Port2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
				}
				else
				{
					g.DrawString(NameLabelRegistrationRemoteNotFound, new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
				}
			}
			else
			{
				if (PDAT_M2Parameter.Node[2].Exist == true)
				{
					g.DrawString(string.Format(FormatLabelRegistrationRemoteFound, PDAT_M2Parameter.Node[2].NetAddress[1], PDAT_M2Parameter.Node[2].NetAddress[0]), new Font(BasicFontName, 8.0f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
				}
				else
				{
					g.DrawString(NameLabelRegistrationRemoteNotFound, new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
				}
			}
		}

        #endregion

        #region ノード登録表示パネルのリモート03を作る(Creat_PanelRegistrationRemote03())

        /// <summary>
        /// Same build as remote 00, but placed at x = 598. This is the rightmost tile, ending at
        /// 797.
        /// </summary>
        private void Creat_PanelRegistrationRemote03()	/* ノード登録表示パネルのリモート03を作る */
        {
			if (PanelRegistrationRemote03 != null)
			{
				PanelRegistrationRemote03.Dispose();
			}

            PanelRegistrationRemote03 = new Panel();
			PanelRegistration.Controls.Add(PanelRegistrationRemote03);
			PanelRegistrationRemote03.BorderStyle = BorderStyle.Fixed3D;

			Graphics g = PanelRegistrationRemote03.CreateGraphics();

			PanelRegistrationRemote03.Location = new Point((int)(598 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
			PanelRegistrationRemote03.Size = new Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			PanelRegistrationRemote03.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);

			Draw_PanelRegistrationRemote03(g, 8.0f);

			PanelRegistrationRemote03.Paint += new PaintEventHandler(PanelRegistrationRemote03_Paint);
        }

		/// <summary>
		/// Repaints remote 03's tile through Draw_PanelRegistrationRemote03, using the 8-point base
		/// size.
		/// </summary>
		private void PanelRegistrationRemote03_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			Draw_PanelRegistrationRemote03(g, 8.0f);
		}
		#endregion
	}
}
