/*
 * Runs the node-0 panel of the measurement form. A select button cycles the panel through four
 * display modes. Three channel buttons choose which channel the main graph and the limit labels
 * show. Drawing routines paint limit lines and a sample curve into GraphBoxNode00, and fill the
 * per-channel small graphs. Everything reads and writes shared static state in PDAT_M2Parameter
 * (MainDisplay[0], Remote[0].DispChannel, the Remote[0] channel settings, ADCData[0] and
 * ADCRect[0]), so Calcul_ADCRect must set ADCRect[0] before any draw that uses its SX/SY scale.
 * Each unit label sits inside its channel button, so a button's Creat_ method must run before its
 * label's.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_RFEM2400_Model2
{
	public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each call moves the panel one step round the cycle Main, Graph, Data, Param, then back
		/// to Main, chosen from the mode stored in MainDisplay[0]. The new mode is written back
		/// first, then the button caption and colour change, and then the panel layout changes to
		/// match.
		/// </summary>
		private void Select_PanelNode00()
		{
			PDAT_M2Constant.MainDisplay_Type Before;

			Before = (PDAT_M2Constant.MainDisplay_Type)PDAT_M2Parameter.MainDisplay[0];
			switch (Before)
			{
				case PDAT_M2Constant.MainDisplay_Type.Main:
					PDAT_M2Parameter.MainDisplay[0] = PDAT_M2Constant.MainDisplay_Type.Graph;
					ButtonSelect00.Text = NameNodeButtonSelectGraph;
					ButtonSelect00.BackColor = Color.FromName("Yellow");
					// Graph mode hides both halves of the panel, including GraphBoxNode00, and
					// shows the three per-channel graphs in their place.
					Show_PanelNode00Channel(false, false);
					Show_GraphBoxNode00Channel();
					Calcul_ADCRect(0); // Reset the scaling.
					// Draws samples 0 through CurrentPosition using the scale just recomputed; the
					// draw routine skips the curve unless CurrentPosition is greater than 0.
					Show_GraphMainRemote00(0, PDAT_M2Parameter.Remote[0].CurrentPosition);
					break;

				case PDAT_M2Constant.MainDisplay_Type.Graph:
					PDAT_M2Parameter.MainDisplay[0] = PDAT_M2Constant.MainDisplay_Type.Data;
					ButtonSelect00.Text = NameNodeButtonSelectData;
					ButtonSelect00.BackColor = Color.FromName("LightGray");
					Erase_GraphBoxNode00Channel();
					// Data mode shows only the left half, with the text box laid over the rest of
					// the panel.
					Show_PanelNode00Channel(true, false);
					RichTextBoxNode00.Text = String_Data(0);
					RichTextBoxNode00.Visible = true;
					// The text box must be on top or the left-half controls would cover it.
					RichTextBoxNode00.BringToFront();
					break;

				case PDAT_M2Constant.MainDisplay_Type.Data:
					PDAT_M2Parameter.MainDisplay[0] = PDAT_M2Constant.MainDisplay_Type.Param;
					ButtonSelect00.Text = NameNodeButtonSelectParam;
					ButtonSelect00.BackColor = Color.FromName(ColorDispParam);
					// Moving from Data to Param leaves the text box visible and replaces only its
					// text, with statistics for the channel currently chosen by DispChannel.
					RichTextBoxNode00.Text = String_Stat(0, PDAT_M2Parameter.Remote[0].DispChannel);
					break;

				case PDAT_M2Constant.MainDisplay_Type.Param:
					PDAT_M2Parameter.MainDisplay[0] = PDAT_M2Constant.MainDisplay_Type.Main;
					ButtonSelect00.Text = NameNodeButtonSelectMain;
					ButtonSelect00.BackColor = Color.FromName("LightGreen");
					// The text box is hidden before both halves are restored, so Main mode shows
					// the full panel again.
					RichTextBoxNode00.Visible = false;
					Show_PanelNode00Channel(true, true);
					break;

				default:
					// Reached only if MainDisplay[0] holds a value outside the four modes; in that
					// case no state changes, and the button is still raised below.
					System.Diagnostics.Debug.Assert(false);
					break;
			}
			// Keeps the select button above the text box, which the Data step brings to the front.
			ButtonSelect00.BringToFront();
		}

		/// <summary>
		/// Left covers the node information labels and the three channel buttons with their unit
		/// labels. Right covers the limit and axis labels and the main graph box. The panel
		/// background is reset from Remote[0] only when Left is true, so Graph mode's (false,
		/// false) call keeps the current colour.
		/// </summary>
		private void Show_PanelNode00Channel(bool Left, bool Right)
		{
			//-------------
			// Left Size
			//-------------
			LabelMAC00.Visible           = Left;
			LabelNodeSite00.Visible      = Left;
			LabelNodeLotNumber00.Visible = Left;
			LabelProductName00.Visible   = Left;

			ButtonR00S0.Visible = Left;
			ButtonR00S1.Visible = Left;
			ButtonR00S2.Visible = Left;
			LabelUnitR00S0.Visible    = Left;
			LabelUnitR00S1.Visible    = Left;
			LabelUnitR00S2.Visible    = Left;

			//-------------
			// Right Size
			//-------------
			LabelPermitMax00.Visible = Right;
			LabelPermitMin00.Visible = Right;
			LabelYDispMax00.Visible = Right;
			LabelYDispMin00.Visible = Right;
			LabelXDispMax00.Visible = Right;
			LabelXDispMin00.Visible = Right;

			GraphBoxNode00.Visible = Right;

			if (Left == true)
			{
				PanelNode00.BackColor = PDAT_M2Parameter.Remote[0].PanelBackColor;
			}
		}

		/// <summary>
		/// Fills the two permitted-limit labels and the two vertical-axis labels from the channel
		/// selected by DispChannel. The format string is obtained from EnumFormat_ChannelKind for
		/// that channel's kind and is given the value and the unit. The permitted labels add a text
		/// prefix before that format. A DispChannel outside 0 to 2 leaves all four labels as they
		/// were. The X-axis labels are not touched here.
		/// </summary>
		private void Display_Remote00ChannelLavel()
		{
			switch (PDAT_M2Parameter.Remote[0].DispChannel)
			{
				case 0:
					LabelPermitMax00.Text = String.Format("許容上限  " + PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel0.Kind), PDAT_M2Parameter.Remote[0].Channel0.PermittedMax, PDAT_M2Parameter.Remote[0].Channel0.Unit);
					LabelPermitMin00.Text = String.Format("許容下限　 " + PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel0.Kind), PDAT_M2Parameter.Remote[0].Channel0.PermittedMin, PDAT_M2Parameter.Remote[0].Channel0.Unit);
					LabelYDispMax00.Text  = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel0.Kind), PDAT_M2Parameter.Remote[0].Channel0.DisplayMax, PDAT_M2Parameter.Remote[0].Channel0.Unit);
					LabelYDispMin00.Text  = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel0.Kind), PDAT_M2Parameter.Remote[0].Channel0.DisplayMin, PDAT_M2Parameter.Remote[0].Channel0.Unit);
					break;

				case 1:
					LabelPermitMax00.Text = String.Format("許容上限  " + PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel1.Kind), PDAT_M2Parameter.Remote[0].Channel1.PermittedMax, PDAT_M2Parameter.Remote[0].Channel1.Unit);
					LabelPermitMin00.Text = String.Format("許容下限　 " + PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel1.Kind), PDAT_M2Parameter.Remote[0].Channel1.PermittedMin, PDAT_M2Parameter.Remote[0].Channel1.Unit);
					LabelYDispMax00.Text = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel1.Kind), PDAT_M2Parameter.Remote[0].Channel1.DisplayMax, PDAT_M2Parameter.Remote[0].Channel1.Unit);
					LabelYDispMin00.Text = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel1.Kind), PDAT_M2Parameter.Remote[0].Channel1.DisplayMin, PDAT_M2Parameter.Remote[0].Channel1.Unit);
					break;

				case 2:
					LabelPermitMax00.Text = String.Format("許容上限  " + PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel2.Kind), PDAT_M2Parameter.Remote[0].Channel2.PermittedMax, PDAT_M2Parameter.Remote[0].Channel2.Unit);
					LabelPermitMin00.Text = String.Format("許容下限　 " + PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel2.Kind), PDAT_M2Parameter.Remote[0].Channel2.PermittedMin, PDAT_M2Parameter.Remote[0].Channel2.Unit);
					LabelYDispMax00.Text = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel2.Kind), PDAT_M2Parameter.Remote[0].Channel2.DisplayMax, PDAT_M2Parameter.Remote[0].Channel2.Unit);
					LabelYDispMin00.Text = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel2.Kind), PDAT_M2Parameter.Remote[0].Channel2.DisplayMin, PDAT_M2Parameter.Remote[0].Channel2.Unit);
					break;

			}
		}

		/// <summary>
		/// Disposes any previous button, which also removes it from PanelNode00, then builds a
		/// fresh one with new Click and MouseHover handlers. Positions are in design units scaled
		/// by the window factors: the three buttons sit at y = 110, 160 and 210, so with
		/// MagnifYMainWindow = 1.5 this one's top is (int)165. It starts highlighted only if
		/// channel 0 is the displayed channel, and it is disabled while channel 0 is inactive.
		/// </summary>
		private void Creat_ButtonR00S0()
		{
			if (ButtonR00S0 != null)
			{
				ButtonR00S0.Dispose();
			}

			ButtonR00S0 = new System.Windows.Forms.Button();
			PanelNode00.Controls.Add(ButtonR00S0);
			ButtonR00S0.Location = new System.Drawing.Point((int)( 3 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
			ButtonR00S0.Size     = new System.Drawing.Size((int)(118 * MagnifXMainWindow), (int)( 50 * MagnifYMainWindow));
			ButtonR00S0.Font = new System.Drawing.Font(BasicFontName, 24 * MagnifFontSize);
 			ButtonR00S0.BackColor = PDAT_M2Parameter.Remote[0].DispChannel == 0 ? System.Drawing.Color.FromName("LightBlue") : System.Drawing.Color.FromName("White");			
			ButtonR00S0.Text         =  "---";
			ButtonR00S0.Click      += new System.EventHandler(this.ButtonR00S0_Click);
			ButtonR00S0.MouseHover += new System.EventHandler(this.ButtonR00S0_MouseHover);
			ButtonR00S0.Enabled      = PDAT_M2Parameter.Remote[0].Channel0.Active;
			ButtonR00S0.Visible      = true;
		}

		/// <summary>
		/// The label is added to ButtonR00S0's controls, so its location (82, 33) is relative to
		/// the button, not the panel. Disposing the button disposes this child as well, which is
		/// why the label has to be recreated after each new button.
		/// </summary>
		private void Creat_LabelUnitR00S0()
		{
			if (LabelUnitR00S0 != null)
			{
				LabelUnitR00S0.Dispose();
			}

			LabelUnitR00S0 = new System.Windows.Forms.Label();
			ButtonR00S0.Controls.Add(LabelUnitR00S0);
			LabelUnitR00S0.Location = new System.Drawing.Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
			LabelUnitR00S0.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			LabelUnitR00S0.AutoSize = true;
			LabelUnitR00S0.Text = PDAT_M2Parameter.Remote[0].Channel0.Unit;
			LabelUnitR00S0.Visible = true;
		}

		/// <summary>
		/// Same construction as the channel 0 button, one row lower at y = 160, highlighted and
		/// enabled from channel 1's state.
		/// </summary>
		private void Creat_ButtonR00S1()
		{
			if (ButtonR00S1 != null)
			{
				ButtonR00S1.Dispose();
			}

			ButtonR00S1 = new System.Windows.Forms.Button();
			PanelNode00.Controls.Add(ButtonR00S1);
			ButtonR00S1.Location = new System.Drawing.Point((int)( 3 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
			ButtonR00S1.Size     = new System.Drawing.Size((int)(118 * MagnifXMainWindow), (int)( 50 * MagnifYMainWindow));
			ButtonR00S1.Font = new System.Drawing.Font(BasicFontName, 24 * MagnifFontSize);
			ButtonR00S1.BackColor = PDAT_M2Parameter.Remote[0].DispChannel == 1 ? System.Drawing.Color.FromName("LightBlue") : System.Drawing.Color.FromName("White");
			ButtonR00S1.Text         =  "---";
			ButtonR00S1.Click      += new System.EventHandler(this.ButtonR00S1_Click);
			ButtonR00S1.MouseHover += new System.EventHandler(this.ButtonR00S1_MouseHover);
			ButtonR00S1.Enabled      = PDAT_M2Parameter.Remote[0].Channel1.Active;
			ButtonR00S1.Visible      = true;
		}

		/// <summary>
		/// Places channel 1's unit inside ButtonR00S1, so that button must already exist.
		/// </summary>
		private void Creat_LabelUnitR00S1()
		{
			if (LabelUnitR00S1 != null)
			{
				LabelUnitR00S1.Dispose();
			}

			LabelUnitR00S1 = new System.Windows.Forms.Label();
			ButtonR00S1.Controls.Add(LabelUnitR00S1);
			LabelUnitR00S1.Location = new System.Drawing.Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
			LabelUnitR00S1.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			LabelUnitR00S1.AutoSize = true;
			LabelUnitR00S1.Text = PDAT_M2Parameter.Remote[0].Channel1.Unit;
			LabelUnitR00S1.Visible = true;
		}

		/// <summary>
		/// Third row at y = 210, highlighted and enabled from channel 2's state.
		/// </summary>
		private void Creat_ButtonR00S2()
		{
			if (ButtonR00S2 != null)
			{
				ButtonR00S2.Dispose();
			}

			ButtonR00S2 = new System.Windows.Forms.Button();
			PanelNode00.Controls.Add(ButtonR00S2);
			ButtonR00S2.Location = new System.Drawing.Point((int)( 3 * MagnifXMainWindow), (int)(210 * MagnifYMainWindow));
			ButtonR00S2.Size     = new System.Drawing.Size((int)(118 * MagnifXMainWindow), (int)( 50 * MagnifYMainWindow));
			ButtonR00S2.Font = new System.Drawing.Font(BasicFontName, 24 * MagnifFontSize);
			ButtonR00S2.BackColor = PDAT_M2Parameter.Remote[0].DispChannel == 2 ? System.Drawing.Color.FromName("LightBlue") : System.Drawing.Color.FromName("White");
			ButtonR00S2.Text         =  "---";
			ButtonR00S2.Click      += new System.EventHandler(this.ButtonR00S2_Click);
			ButtonR00S2.MouseHover += new System.EventHandler(this.ButtonR00S2_MouseHover);
			ButtonR00S2.Enabled      = PDAT_M2Parameter.Remote[0].Channel2.Active;
			ButtonR00S2.Visible      = true;
		}

		/// <summary>
		/// Places channel 2's unit inside ButtonR00S2, so that button must already exist.
		/// </summary>
		private void Creat_LabelUnitR00S2()
		{
			if (LabelUnitR00S2 != null)
			{
				LabelUnitR00S2.Dispose();
			}

			LabelUnitR00S2 = new System.Windows.Forms.Label();
			ButtonR00S2.Controls.Add(LabelUnitR00S2);
			LabelUnitR00S2.Location = new System.Drawing.Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
			LabelUnitR00S2.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
			LabelUnitR00S2.AutoSize = true;
			LabelUnitR00S2.Text = PDAT_M2Parameter.Remote[0].Channel2.Unit;
			LabelUnitR00S2.Visible = true;
		}

		/// <summary>
		/// Draws two horizontal lines across the graph width, scaled from 460: red for the
		/// permitted maximum and the configured low-limit colour for the permitted minimum. Each
		/// limit is measured from the displayed channel's DisplayMin. If DispChannel is not 0 to 2,
		/// both offsets stay 0 and both lines fall on the baseline.
		/// </summary>
		private void Draw_LimitLineMainRemote00(System.Drawing.Graphics g)
		{
			int    Y1 = 0;
			int    Y2 = 0;
			double D1 = 0;
			double D2 = 0;

			switch (PDAT_M2Parameter.Remote[0].DispChannel)
			{
				case 0:
					D1 = PDAT_M2Parameter.Remote[0].Channel0.PermittedMax - PDAT_M2Parameter.Remote[0].Channel0.DisplayMin;
					D2 = PDAT_M2Parameter.Remote[0].Channel0.PermittedMin - PDAT_M2Parameter.Remote[0].Channel0.DisplayMin;
					break;

				case 1:
					D1 = PDAT_M2Parameter.Remote[0].Channel1.PermittedMax - PDAT_M2Parameter.Remote[0].Channel1.DisplayMin;
					D2 = PDAT_M2Parameter.Remote[0].Channel1.PermittedMin - PDAT_M2Parameter.Remote[0].Channel1.DisplayMin;
					break;

				case 2:
					D1 = PDAT_M2Parameter.Remote[0].Channel2.PermittedMax - PDAT_M2Parameter.Remote[0].Channel2.DisplayMin;
					D2 = PDAT_M2Parameter.Remote[0].Channel2.PermittedMin - PDAT_M2Parameter.Remote[0].Channel2.DisplayMin;
					break;
			}
			// The baseline is 270 scaled, and larger values rise toward y = 0. For example, with a
			// scale of 1, DisplayMin 0, PermittedMax 80 and SY 2.5, Y1 = 270 - 200 = 70. Each term
			// is truncated to int separately.
			Y1 = (int)(270 * MagnifYMainWindow) - (int)(D1 * PDAT_M2Parameter.ADCRect[0].SY);
			System.Drawing.Pen p = new System.Drawing.Pen(Color.FromName("Red"));
			g.DrawLine(p, 0, Y1, 460 * MagnifXMainWindow, Y1);

			Y2 = (int)(270 * MagnifYMainWindow) - (int)(D2 * PDAT_M2Parameter.ADCRect[0].SY);
			p = new System.Drawing.Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
			g.DrawLine(p, 0, Y2, 460 * MagnifXMainWindow, Y2);
		}

		/// <summary>
		/// Does nothing when the graph box is absent or disposed. With Clear false, the lines are
		/// drawn over whatever is already painted. The drawing comes from CreateGraphics, so the
		/// next repaint of the control erases it.
		/// </summary>
		private void Show_LimitLineMainRemote00(bool Clear)
		{
			if (GraphBoxNode00 != null)
			{
				if (! GraphBoxNode00.IsDisposed)
				{
					System.Drawing.Graphics g = GraphBoxNode00.CreateGraphics();
					if (Clear == true)
					{
						g.Clear(Color.FromName("LightGray"));
					}
					Draw_LimitLineMainRemote00(g);
					g.Dispose();
				}
			}
		}

		/// <summary>
		/// Order matters: clear to grey first, then the limit lines, then the curve, so the curve
		/// stays visible on top of the limits. GraphBoxNode00 must already exist.
		/// </summary>
		private void Show_GraphMainRemote00(int Start, int Stop)
		{
			System.Drawing.Graphics g = GraphBoxNode00.CreateGraphics();
			g.Clear(Color.FromName("LightGray"));
			Draw_LimitLineMainRemote00(g);
			Draw_GraphMainRemote00(g, Start, Stop);
			g.Dispose();
		}

		/// <summary>
		/// Plots the displayed channel's corrected samples from Start through Stop as one connected
		/// line, using the same baseline and SY scale as the limit lines. Nothing is drawn unless
		/// Start is in 0 to 2046 and less than Stop. For example, Start 0 and Stop 3 give four
		/// points.
		/// </summary>
		private void Draw_GraphMainRemote00(System.Drawing.Graphics g, int Start, int Stop)
		{
			int CDIV = 2048;
			double D = 0.0;

			if (Start >= 0 && Start < 2047 && Start < Stop)
			{
				// Start is already below 2047, so the wrap at 2048 can only change Stop.
				Start = Start % CDIV;
				Stop = Stop % CDIV;
				switch (PDAT_M2Parameter.Remote[0].DispChannel)
				{
					case 0:
						{
							System.Drawing.Pen p = new System.Drawing.Pen(Color.FromName(ColorNodeGraph0));
							// One point per sample, from Start through Stop inclusive.
							System.Drawing.Point[] dp = new Point[Stop - Start + 1];
							for (int I = Start; I <= Stop; I++)
							{
								D = PDAT_M2Parameter.ADCData[0].Channel0[I].CorrecteddData - PDAT_M2Parameter.Remote[0].Channel0.DisplayMin;
								// X comes from the absolute sample index, not the offset from
								// Start, so a partial range is drawn at its own horizontal
								// position.
								dp[I - Start].X = (int)((double)I * PDAT_M2Parameter.ADCRect[0].SX);
								dp[I - Start].Y = (int)(270 * MagnifYMainWindow) - (int)(PDAT_M2Parameter.ADCRect[0].SY * D);
							}
							g.DrawLines(p, dp);
							break;
						}

					case 1:
						{
							// Channel 1 uses a fixed green pen; channels 0 and 2 use configured
							// colours.
							System.Drawing.Pen p = new System.Drawing.Pen(Color.FromName("Green"));
							System.Drawing.Point[] dp = new Point[Stop - Start + 1];
							for (int I = Start; I <= Stop; I++)
							{
								D = PDAT_M2Parameter.ADCData[0].Channel1[I].CorrecteddData - PDAT_M2Parameter.Remote[0].Channel1.DisplayMin;
								dp[I - Start].X = (int)((double)I * PDAT_M2Parameter.ADCRect[0].SX);
								dp[I - Start].Y = (int)(270 * MagnifYMainWindow) - (int)(PDAT_M2Parameter.ADCRect[0].SY * D);
							}
							g.DrawLines(p, dp);
							break;
						}

					case 2:
						{
							System.Drawing.Pen p;
							p = new System.Drawing.Pen(Color.FromName(ColorNodeGraph2));
							System.Drawing.Point[] dp = new Point[Stop - Start + 1];
							for (int I = Start; I <= Stop; I++)
							{
								D = PDAT_M2Parameter.ADCData[0].Channel2[I].CorrecteddData - PDAT_M2Parameter.Remote[0].Channel2.DisplayMin;
								dp[I - Start].X = (int)((double)I * PDAT_M2Parameter.ADCRect[0].SX);
								dp[I - Start].Y = (int)(270 * MagnifYMainWindow) - (int)(PDAT_M2Parameter.ADCRect[0].SY * D);
							}
							g.DrawLines(p, dp);
							break;
						}
					default:
						{
							// Reached only for a DispChannel outside 0 to 2, in which case nothing
							// is drawn.
							System.Diagnostics.Debug.Assert(false);
							break;
						}

				}
			}
		}

		private void Clear_GraphBoxNode00Channel(System.Drawing.Graphics g)
		{
		}

		//---------------
		// Show
		//---------------
		private void Show_GraphBoxNode00Channel()
		{
			// All three small graphs and their panels are made visible, but only an active
			// channel's graph is cleared and drawn. Each is drawn with its limits first and then
			// its curve, so an inactive channel's box shows whatever it held before.
			LabelGraphBoxNode00Channel.Visible = true;

			GraphBoxNode00Channel0.Visible = true;
			PanelGraphBoxNode00Channel0.Visible= true;
			if (PDAT_M2Parameter.Remote[0].Channel0.Active == true)
			{
				System.Drawing.Graphics g = GraphBoxNode00Channel0.CreateGraphics();
				g.Clear(Color.FromName("LightGray"));
				Draw_LimitGraphBoxNode00Channel(g, 0);
				Draw_GraphBoxNode00Channel(g, 0);
				g.Dispose();
			}

			GraphBoxNode00Channel1.Visible = true;
			PanelGraphBoxNode00Channel1.Visible = true;
			if (PDAT_M2Parameter.Remote[0].Channel1.Active == true)
			{
				System.Drawing.Graphics g = GraphBoxNode00Channel1.CreateGraphics();
				g.Clear(Color.FromName("LightGray"));
				Draw_LimitGraphBoxNode00Channel(g, 1);
				Draw_GraphBoxNode00Channel(g, 1);
				g.Dispose();
			}

			GraphBoxNode00Channel2.Visible = true;
			PanelGraphBoxNode00Channel2.Visible= true;
			if (PDAT_M2Parameter.Remote[0].Channel2.Active == true)
			{
				System.Drawing.Graphics g = GraphBoxNode00Channel2.CreateGraphics();
				g.Clear(Color.FromName("LightGray"));
				Draw_LimitGraphBoxNode00Channel(g, 2);
				Draw_GraphBoxNode00Channel(g, 2);
				g.Dispose();
			}
		}

		//---------------
		// Erase
		//---------------
		private void Erase_GraphBoxNode00Channel()
		{
			// Hides the caption and all three small graphs with their panels without drawing;
			// Show_GraphBoxNode00Channel redraws them when Graph mode returns.
			LabelGraphBoxNode00Channel.Visible = false;

			GraphBoxNode00Channel0.Visible = false;
			PanelGraphBoxNode00Channel0.Visible = false;

			GraphBoxNode00Channel1.Visible = false;
			PanelGraphBoxNode00Channel1.Visible = false;

			GraphBoxNode00Channel2.Visible = false;
			PanelGraphBoxNode00Channel2.Visible = false;
		}

		/// <summary>
		/// Highlights the one button whose index matches and whitens the other two. A number
		/// outside 0 to 2 leaves all three white.
		/// </summary>
		private void TurnOn_ChannelButtonPanel00(int OnNumber)
		{
			if (OnNumber == 0)
			{
				this.ButtonR00S0.BackColor = System.Drawing.Color.FromName("LightBlue");
			}
			else
			{
				this.ButtonR00S0.BackColor = System.Drawing.Color.FromName("White");
			}
			if (OnNumber == 1)
			{
				this.ButtonR00S1.BackColor = System.Drawing.Color.FromName("LightBlue");
			}
			else
			{
				this.ButtonR00S1.BackColor = System.Drawing.Color.FromName("White");
			}
			if (OnNumber == 2)
			{
				this.ButtonR00S2.BackColor = System.Drawing.Color.FromName("LightBlue");
			}
			else
			{
				this.ButtonR00S2.BackColor = System.Drawing.Color.FromName("White");
			}
		}

		private void ButtonR00S0_MouseHover(object sender, System.EventArgs e)
		{
		}

		private void ButtonR00S0_Click(object sender, System.EventArgs e)
		{
			// These buttons always belong to remote 0, so the selection is forced to 0 before
			// DispChannel is written. The three calls that follow read DispChannel, so it must be
			// set first: they update the highlight, then the limit and axis labels, then the
			// scale. No redraw happens here; the new scale applies to later draws.
			PDAT_M2Parameter.SelectedRemote = (int)(0);
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel = 0;
			TurnOn_ChannelButtonPanel00(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel);
			Display_Remote00ChannelLavel();
			Calcul_ADCRect(PDAT_M2Parameter.SelectedRemote);
		}

		private void ButtonR00S1_MouseHover(object sender, System.EventArgs e)
		{
		}

		private void ButtonR00S1_Click(object sender, System.EventArgs e)
		{
			// Same sequence as the channel 0 button, choosing channel 1.
			PDAT_M2Parameter.SelectedRemote = (int)(0);
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel = 1;
			TurnOn_ChannelButtonPanel00(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel);
			Display_Remote00ChannelLavel();
			Calcul_ADCRect(PDAT_M2Parameter.SelectedRemote);
		}

		private void ButtonR00S2_MouseHover(object sender, System.EventArgs e)
		{
		}

		private void ButtonR00S2_Click(object sender, System.EventArgs e)
		{
			// Same sequence as the channel 0 button, choosing channel 2.
			PDAT_M2Parameter.SelectedRemote = (int)(0);
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel = 2;
			TurnOn_ChannelButtonPanel00(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel);
			Display_Remote00ChannelLavel();
			Calcul_ADCRect(PDAT_M2Parameter.SelectedRemote);
		}

		/// <summary>
		/// Builds the caption over the small graphs. Each channel contributes its kind's name, or
		/// the not-active text when the channel is inactive, and the three parts are formatted in
		/// channel order. The caption starts hidden; Show_GraphBoxNode00Channel shows it in Graph
		/// mode and Erase_GraphBoxNode00Channel hides it again.
		/// </summary>
		private void Creat_LabelGraphBoxNode00Channel()
        {
            if (LabelGraphBoxNode00Channel != null)
            {
				LabelGraphBoxNode00Channel.Dispose();
            }

			LabelGraphBoxNode00Channel = new System.Windows.Forms.Label();
			PanelNode00.Controls.Add(LabelGraphBoxNode00Channel);
			LabelGraphBoxNode00Channel.Location = new System.Drawing.Point((int)(130 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
			LabelGraphBoxNode00Channel.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
			LabelGraphBoxNode00Channel.AutoSize = true;
			string                First  = PDAT_M2Parameter.Remote[0].Channel0.Active ? PDAT_Common_Model2.PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[0].Channel0.Kind)
																				: NameLabelGraphBoxNodeChannelNotActive;
			string                Second = PDAT_M2Parameter.Remote[0].Channel1.Active ? PDAT_Common_Model2.PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[0].Channel1.Kind)
																				: NameLabelGraphBoxNodeChannelNotActive;
			string                Third  = PDAT_M2Parameter.Remote[0].Channel2.Active ? PDAT_Common_Model2.PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[0].Channel2.Kind)
																				: NameLabelGraphBoxNodeChannelNotActive;
			LabelGraphBoxNode00Channel.Text = String.Format(FormatLabelGraphBoxNodeChannel, First, Second, Third);
			LabelGraphBoxNode00Channel.Visible = false;
		}
	}
}
