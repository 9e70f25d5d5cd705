/*
 * Builds the WinForms controls for the second channel graph (channel index 1) of the remote-0
 * report, along with the abnormal/normal list buttons placed on the channel-0 panel. Each Creat_
 * method disposes the control already held in its field, creates a new one, adds it to a parent
 * container, and scales its design coordinates by MagnifXAnalysisWindow/MagnifYAnalysisWindow and
 * its font by MagnifFontSize. Parents must exist before their children: PanelRemote0GraphChannel1
 * before its graph, labels and buttons, and PanelRemote0Channel1Condition before the kind and info
 * labels. Zoom state lives in PDAT_A2Parameter arrays indexed by channel: the start/end draw
 * window, the one-point and two-point mode flags, and the magnification. The graph's mouse
 * handlers update that state, then call Calcul_Remote0MagniRect1 and GraphBoxRemote0Channel(1) to
 * redraw.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using PDAT_Common_Model2;
using DorleMex;
#endregion

namespace DorleMex
{
	public partial class PDAT_Model2_Analysis : Form
	{
		/// <summary>
		/// Recreates the abnormal-list button on the channel-0 panel, which must already exist.
		/// Disposing the previous button also removes it from its parent's Controls, so calling
		/// this again leaves only one button.
		/// </summary>
		private void Creat_ButtonRemote0Graph0AbnormalList()
		{
			if(ButtonRemote0Graph0AbnormalList != null)
			{
				ButtonRemote0Graph0AbnormalList.Dispose();
			}

			ButtonRemote0Graph0AbnormalList = new Button();

			PanelRemote0GraphChannel0.Controls.Add(ButtonRemote0Graph0AbnormalList);
			// Design coordinates are scaled and then truncated by the int cast. For example, 250 ×
			// 1.2 gives x = 300 px, and 535 × 0.9 = 481.5 gives y = 481.
			ButtonRemote0Graph0AbnormalList.Location = new Point((int)(250f * MagnifXAnalysisWindow), (int)(535f * MagnifYAnalysisWindow));
			ButtonRemote0Graph0AbnormalList.Size = new Size((int)(75f * MagnifXAnalysisWindow), (int)(40f * MagnifYAnalysisWindow));
			ButtonRemote0Graph0AbnormalList.Font = new Font(BasicFontName, 9f * MagnifFontSize, FontStyle.Bold);
			ButtonRemote0Graph0AbnormalList.Text = NameButtonRemoteGraphAbnormalList;
			ButtonRemote0Graph0AbnormalList.Click += new EventHandler(ButtonRemote0Graph0AbnormalList_Click);
		}


		/// <summary>
		/// Resets channel 0's draw window to the whole record (0 to Length-1) before filling its
		/// data box with the abnormal-data text. If MeasuredTime is empty, the end index becomes
		/// -1.
		/// </summary>
		private void ButtonRemote0Graph0AbnormalList_Click(object sender, EventArgs e)
		{
				PDAT_A2Parameter.Remote0StartDrawPoint[0] = 0;
				PDAT_A2Parameter.Remote0EndDrawPoint[0] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1;
				RichTextRemote0Graph0DataBox.Text = DispRemote0AbnormalDataString(0);
		}

		/// <summary>
		/// Same construction as the abnormal-list button, placed 45 design units lower, with a
		/// regular-weight font and a height of 35.
		/// </summary>
		private void Creat_ButtonRemote0Graph0NormalList()
		{
			if(ButtonRemote0Graph0NormalList != null)
			{
				ButtonRemote0Graph0NormalList.Dispose();
			}

			ButtonRemote0Graph0NormalList = new Button();

			PanelRemote0GraphChannel0.Controls.Add(ButtonRemote0Graph0NormalList);
			ButtonRemote0Graph0NormalList.Location = new Point((int)(250f * MagnifXAnalysisWindow), (int)(580f * MagnifYAnalysisWindow));
			ButtonRemote0Graph0NormalList.Size = new Size((int)(75f * MagnifXAnalysisWindow), (int)(35f * MagnifYAnalysisWindow));
			ButtonRemote0Graph0NormalList.Font = new Font(BasicFontName, 9f * MagnifFontSize);
			ButtonRemote0Graph0NormalList.Text = NameButtonRemoteGraphNormalList;
			ButtonRemote0Graph0NormalList.Click += new EventHandler(ButtonRemote0Graph0NormalList_Click);
		}

		/// <summary>
		/// Like the abnormal-list handler: widens channel 0's window to the full record, then shows
		/// the normal-data text instead.
		/// </summary>
		private void ButtonRemote0Graph0NormalList_Click(object sender, EventArgs e)
		{
			PDAT_A2Parameter.Remote0StartDrawPoint[0] = 0;
			PDAT_A2Parameter.Remote0EndDrawPoint[0] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1;
			RichTextRemote0Graph0DataBox.Text = DispRemote0NormalDataString(0);
		}

		/// <summary>
		/// Creates the draggable container for channel 1 inside PanelRemote0Report. The background
		/// is Ivory only while channel 1 is active and transparent otherwise, so an inactive
		/// channel shows no fill.
		/// </summary>
		private void Creat_PanelRemote0GraphChannel1()
		{
			if(PanelRemote0GraphChannel1 != null)
			{
				PanelRemote0GraphChannel1.Dispose();
			}

			PanelRemote0GraphChannel1 = new Panel();

			PanelRemote0Report.Controls.Add(PanelRemote0GraphChannel1);
			PanelRemote0GraphChannel1.Location = new Point((int)(428f * MagnifXAnalysisWindow), (int)(130f * MagnifYAnalysisWindow));
			PanelRemote0GraphChannel1.Size = new Size((int)(428f * MagnifXAnalysisWindow), (int)(850f * MagnifYAnalysisWindow));
			PanelRemote0GraphChannel1.BackColor = (PDAT_A2Parameter.DispRemote0.Channel1.Active)? Color.FromName("Ivory") : Color.Transparent;
			PanelRemote0GraphChannel1.BorderStyle = BorderStyle.Fixed3D;

			PanelRemote0GraphChannel1.MouseDoubleClick += new MouseEventHandler(PanelRemote0GraphChannel1_MouseDoubleClick);
			PanelRemote0GraphChannel1.MouseUp += new MouseEventHandler(PanelRemote0GraphChannel1_MouseUp);
			PanelRemote0GraphChannel1.MouseMove += new MouseEventHandler(PanelRemote0GraphChannel1_MouseMove);
			PanelRemote0GraphChannel1.MouseDown += new MouseEventHandler(PanelRemote0GraphChannel1_MouseDown);
			PanelRemote0GraphChannel1.MouseHover += new EventHandler(PanelRemote0GraphChannel1_MouseHover);
		}

		private void PanelRemote0GraphChannel1_MouseHover(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A left press raises the panel above its siblings, starts a drag and stores the grab
		/// point. The point is in panel-relative coordinates, which MouseMove relies on.
		/// </summary>
		private void PanelRemote0GraphChannel1_MouseDown(object sender, MouseEventArgs e)
		{
			switch(e.Button)
			{
				case MouseButtons.Left:
					PanelRemote0GraphChannel1.BringToFront();
					PanelMoving = true;
					HoldPosX = e.X;
					HoldPosY = e.Y;
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// e.X and e.Y are relative to the panel, which moves with the cursor, so adding the offset
		/// from the grab point keeps that point under the cursor. For example, grab at (10,10) and
		/// move to (15,12): the panel shifts by (5,2), and the cursor is again at (10,10) relative
		/// to it.
		/// </summary>
		private void PanelRemote0GraphChannel1_MouseMove(object sender, MouseEventArgs e)
		{
			switch(e.Button)
			{
				case MouseButtons.Left:
					if(PanelMoving)
					{
						PanelRemote0GraphChannel1.Location = new Point(PanelRemote0GraphChannel1.Location.X + e.X - HoldPosX, 
							PanelRemote0GraphChannel1.Location.Y + e.Y - HoldPosY);
					}
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// Ends dragging on release of any button, not only the left one.
		/// </summary>
		private void PanelRemote0GraphChannel1_MouseUp(object sender, MouseEventArgs e)
		{
			PanelMoving = false;

			switch(e.Button)
			{
				case MouseButtons.Left:
					break;
			}
		}

		/// <summary>
		/// A right double-click hides the whole channel-1 panel. This handler has no path that
		/// makes it visible again.
		/// </summary>
		private void PanelRemote0GraphChannel1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch(e.Button)
			{
				case MouseButtons.Right:
					PanelRemote0GraphChannel1.Visible = false;
					break;
				case MouseButtons.Left:
					break;
			}
		}

		/// <summary>
		/// The title label sits at the panel's top-left and sizes itself to its text.
		/// </summary>
		private void Creat_LabelRemote0GraphChannel1Title()
		{
			if(LabelRemote0GraphChannel1Title != null)
			{
				LabelRemote0GraphChannel1Title.Dispose();
			}

			LabelRemote0GraphChannel1Title = new Label();

			PanelRemote0GraphChannel1.Controls.Add(LabelRemote0GraphChannel1Title);
			LabelRemote0GraphChannel1Title.Location = new Point((int)(10f * MagnifXAnalysisWindow), (int)(10f * MagnifYAnalysisWindow));
			LabelRemote0GraphChannel1Title.Font = new Font(BasicFontName, 10f * MagnifFontSize, FontStyle.Bold);
			LabelRemote0GraphChannel1Title.AutoSize = true;
			LabelRemote0GraphChannel1Title.Text = NameLabelRemoteGraphChannel1Title;
		}

		/// <summary>
		/// The picture box that holds the channel-1 plot. Its Paint handler draws the plot, and its
		/// mouse handlers drive both zoom modes.
		/// </summary>
		private void Creat_GraphRemote0Channel1()
		{
			if(GraphRemote0Channel1 != null)
			{
				GraphRemote0Channel1.Dispose();
			}

			GraphRemote0Channel1 = new PictureBox();

			PanelRemote0GraphChannel1.Controls.Add(GraphRemote0Channel1);
			GraphRemote0Channel1.Location = new Point((int)(70 * MagnifXAnalysisWindow), (int)(50f * MagnifYAnalysisWindow));
			GraphRemote0Channel1.Size = new Size((int)(348f * MagnifXAnalysisWindow), (int)(350f * MagnifYAnalysisWindow));
			GraphRemote0Channel1.BorderStyle = BorderStyle.Fixed3D;
			GraphRemote0Channel1.BackColor = Color.FromName("LightGray");

			GraphRemote0Channel1.Paint += new PaintEventHandler(GraphRemote0Channel1_Paint);
			GraphRemote0Channel1.MouseUp += new MouseEventHandler(GraphRemote0Channel1_MouseUp);
			GraphRemote0Channel1.MouseMove += new MouseEventHandler(GraphRemote0Channel1_MouseMove);
			GraphRemote0Channel1.MouseDown += new MouseEventHandler(GraphRemote0Channel1_MouseDown);
			GraphRemote0Channel1.MouseClick += new MouseEventHandler(GraphRemote0Channel1_MouseClick);
		}

		/// <summary>
		/// Maps the click's x pixel to a sample index: e.X is divided by Remote0DispADCRect.S1X and
		/// offset by the current window start. For example, e.X = 100, S1X = 2.5 and start = 40
		/// give 40 + 40 = 80. The result is clamped to 0..Length-1 so the Channel1 array lookup
		/// stays in range.
		/// </summary>
		private void GraphRemote0Channel1_MouseClick(object sender, MouseEventArgs e)
		{
			int PointCount;
			string ToolTipString;

			PointCount = (int)((double)e.X / PDAT_A2Parameter.Remote0DispADCRect.S1X) + PDAT_A2Parameter.Remote0StartDrawPoint[1];
			PointCount = Math.Min(Math.Max(PointCount, 0), PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1);
			// The tooltip text shows the sample index counted from the start of the record and
			// that sample's corrected value with one decimal place.
			ToolTipString = string.Format("開始より {0}回目\n測定値：{1:0.0}", PointCount,
				PDAT_A2Parameter.DispRemote0ADCData.Channel1[PointCount].CorrecteddData);

			switch(e.Button)
			{
				case MouseButtons.Left:
					// In one-point mode, each left click doubles the magnification and centres a
					// window of about Length/Magnification samples on the clicked sample. The
					// reset test uses the window from before this click, so an already narrow
					// window (fewer than 4 samples) resets instead of shrinking further. Starting
					// from 1, the magnification goes 2, 4 … 128; the next click reaches 256, which
					// is over 128 and resets to 1 with the full range.
					if(PDAT_A2Parameter.Remote0OnePointMagMode[1])
					{
						PDAT_A2Parameter.Remote0ADCPointRange[1].Magnification *= 2;
						if(PDAT_A2Parameter.Remote0ADCPointRange[1].Magnification > 128 || 
							PDAT_A2Parameter.Remote0EndDrawPoint[1] < PDAT_A2Parameter.Remote0StartDrawPoint[1] + 4)
						{
							PDAT_A2Parameter.Remote0ADCPointRange[1].Magnification = 1;
							PDAT_A2Parameter.Remote0StartDrawPoint[1] = 0;
							PDAT_A2Parameter.Remote0EndDrawPoint[1] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1;
						}
						else
						{
							// Half is half the new window width, computed in unsigned integer
							// division. For example, Length = 1000 and magnification 4 give 1000 /
							// 8 = 125, so a click at sample 80 gives start 0 (since 80 ≤ 125) and
							// end 205.
							uint Half = (uint)PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length /
								((uint)PDAT_A2Parameter.Remote0ADCPointRange[1].Magnification * 2);
							PDAT_A2Parameter.Remote0StartDrawPoint[1] = (PointCount <= Half)? 0 : PointCount - (int)Half;
							PDAT_A2Parameter.Remote0EndDrawPoint[1] = 
								(PointCount + Half >= PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length)? PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1 : PointCount + (int)Half;
						}

						// After the window changes, the button label, the magnified rectangle, the
						// plot and the data box are all refreshed from the new start/end values.
						ButtonRemote0Graph1OnePointMag.Text = string.Format(FormatButtonRemoteGraphOnePointMag, (uint)PDAT_A2Parameter.Remote0ADCPointRange[1].Magnification);
						Calcul_Remote0MagniRect1(PDAT_A2Parameter.Remote0StartDrawPoint[1], PDAT_A2Parameter.Remote0EndDrawPoint[1]);
						GraphBoxRemote0Channel(1);

						RichTextRemote0Graph1DataBox.Text = DispRemote0DataString(1);
					}
					else
					{
						// Outside one-point mode, a left click only shows the value tooltip; it
						// does not change the zoom.
						toolTipMain.Show(ToolTipString, GraphRemote0Channel1);
					}
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// Draws nothing for an inactive channel. Limit lines are drawn before the graph box, so
		/// the graph is painted over them.
		/// </summary>
		private void GraphRemote0Channel1_Paint(object sender, PaintEventArgs e)
		{
			if(PDAT_A2Parameter.DispRemote0.Channel1.Active)
			{
				Graphics g = e.Graphics;

				Draw_LimitLineRemote0Channel(g, 1);

				Draw_GraphBoxRemote0Channel(g, 1);
			}
		}

		/// <summary>
		/// Stores the anchor of a possible two-point selection. HoldPosX and HoldPosY are the same
		/// fields the panel drag uses.
		/// </summary>
		private void GraphRemote0Channel1_MouseDown(object sender, MouseEventArgs e)
		{
			HoldPosX = e.X;
			HoldPosY = e.Y;
		}

		/// <summary>
		/// In two-point mode, outlines the selection from the anchor to the cursor straight onto
		/// the control surface. The outline is not stored, so the next repaint of the picture box
		/// erases it.
		/// </summary>
		private void GraphRemote0Channel1_MouseMove(object sender, MouseEventArgs e)
		{
			if(PDAT_A2Parameter.Remote0TwoPointMagMode[1])
			{
				Graphics g = GraphRemote0Channel1.CreateGraphics();

				g.DrawRectangle(new Pen(Color.Black, 3), HoldPosX, HoldPosY, 
					e.X - HoldPosX, e.Y - HoldPosY);
				g.Dispose();
			}
		}

		/// <summary>
		/// In one-point mode, marks that a first point is set and stores the release position.
		/// </summary>
		private void GraphRemote0Channel1_MouseUp(object sender, MouseEventArgs e)
		{
			if(PDAT_A2Parameter.Remote0OnePointMagMode[1])
			{
				PDAT_A2Parameter.Remote0FirstPointSet[1] = true;
				HoldPosX = e.X;
				HoldPosY = e.Y;
			}
			// Two-point mode converts both x edges to sample indices relative to the current
			// window start. The end is computed first because it needs the old start value;
			// updating the start first would shift the end. For example, with start 100 and S1X =
			// 2, a drag from x = 40 to x = 10 gives end 120 and start 105.
			if(PDAT_A2Parameter.Remote0TwoPointMagMode[1])
			{
				PDAT_A2Parameter.Remote0EndDrawPoint[1] = Math.Min((int)(Math.Max(HoldPosX, e.X) / PDAT_A2Parameter.Remote0DispADCRect.S1X) + PDAT_A2Parameter.Remote0StartDrawPoint[1],
					PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1);
				PDAT_A2Parameter.Remote0StartDrawPoint[1] = Math.Max((int)(Math.Min(HoldPosX, e.X) / PDAT_A2Parameter.Remote0DispADCRect.S1X) + PDAT_A2Parameter.Remote0StartDrawPoint[1], 0);
				Calcul_Remote0MagniRect1(PDAT_A2Parameter.Remote0StartDrawPoint[1], PDAT_A2Parameter.Remote0EndDrawPoint[1]);
				GraphBoxRemote0Channel(1);
			}
		}

		/// <summary>
		/// The x-axis labels show the first and last timestamps of the whole record, not of the
		/// zoomed window. Both read MeasuredTime directly, so an empty array throws here.
		/// </summary>
		private void Creat_LabelRemote0Graph1Xmin()
		{
			if(LabelRemote0Graph1Xmin != null)
			{
				LabelRemote0Graph1Xmin.Dispose();
			}

			LabelRemote0Graph1Xmin = new Label();

			PanelRemote0GraphChannel1.Controls.Add(LabelRemote0Graph1Xmin);
			LabelRemote0Graph1Xmin.Location = new Point((int)(72f * MagnifXAnalysisWindow), (int)(405f * MagnifYAnalysisWindow));
			LabelRemote0Graph1Xmin.Font = new Font(BasicFontName, 9f * MagnifFontSize);
			LabelRemote0Graph1Xmin.AutoSize = true;
			DateTime NoteTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[0];
			
			// The timestamp is shown as month, day, hour and minute, with no year or seconds.
			LabelRemote0Graph1Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", NoteTime.Month, NoteTime.Day, NoteTime.Hour, NoteTime.Minute);
		}
		private void Creat_LabelRemote0Graph1XMax()
		{
			if(LabelRemote0Graph1XMax != null)
			{
				LabelRemote0Graph1XMax.Dispose();
			}

			LabelRemote0Graph1XMax = new Label();

			PanelRemote0GraphChannel1.Controls.Add(LabelRemote0Graph1XMax);
			LabelRemote0Graph1XMax.Location = new Point((int)(318f * MagnifXAnalysisWindow), (int)(405f * MagnifYAnalysisWindow));
			LabelRemote0Graph1XMax.Font = new Font(BasicFontName, 9f * MagnifFontSize);
			LabelRemote0Graph1XMax.AutoSize = true;
			DateTime NoteTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1];

			LabelRemote0Graph1XMax.Text = string.Format("{0}月{1}日{2}時{3}分", NoteTime.Month, NoteTime.Day, NoteTime.Hour, NoteTime.Minute);
		}
		/// <summary>
		/// DisplayMin is format argument 0, so it appears only where the kind-specific format text
		/// places {0}. The unit from EnumName_Unit is appended as argument 1.
		/// </summary>
		private void Creat_LabelRemote0Graph1YMin()
		{
			if(LabelRemote0Graph1YMin != null)
			{
				LabelRemote0Graph1YMin.Dispose();
			}

			LabelRemote0Graph1YMin = new Label();

			PanelRemote0GraphChannel1.Controls.Add(LabelRemote0Graph1YMin);
			LabelRemote0Graph1YMin.Location = new Point((int)(25f * MagnifXAnalysisWindow), (int)(390f * MagnifYAnalysisWindow));
			LabelRemote0Graph1YMin.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			LabelRemote0Graph1YMin.AutoSize = true;

			LabelRemote0Graph1YMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + "{1}",
				PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin, 
				PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));
		}
		/// <summary>
		/// Same layout as the minimum label, but it shows DisplayMax and sits near the top of the
		/// plot (y = 55 instead of 390).
		/// </summary>
		private void Creat_LabelRemote0Graph1YMax()
		{
			if(LabelRemote0Graph1YMax != null)
			{
				LabelRemote0Graph1YMax.Dispose();
			}

			LabelRemote0Graph1YMax = new Label();

			PanelRemote0GraphChannel1.Controls.Add(LabelRemote0Graph1YMax);
			LabelRemote0Graph1YMax.Location = new Point((int)(25f * MagnifXAnalysisWindow), (int)(55f * MagnifYAnalysisWindow));
			LabelRemote0Graph1YMax.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			LabelRemote0Graph1YMax.AutoSize = true;

			LabelRemote0Graph1YMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + "{1}",
				PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax, 
				PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));
		}
		/// <summary>
		/// The permitted-limit labels build their format by joining the name prefix, the kind
		/// format and " {1}". Any braces in the prefix are therefore parsed as format placeholders
		/// too.
		/// </summary>
		private void Creat_LabelRemote0Graph1PermittedMax()
		{
			if(LabelRemote0Graph1PermittedMax != null)
			{
				LabelRemote0Graph1PermittedMax.Dispose();
			}

			LabelRemote0Graph1PermittedMax = new Label();

			PanelRemote0GraphChannel1.Controls.Add(LabelRemote0Graph1PermittedMax);
			LabelRemote0Graph1PermittedMax.Location = new Point((int)(120f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
			LabelRemote0Graph1PermittedMax.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			LabelRemote0Graph1PermittedMax.AutoSize = true;

			string FormatString = NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + " {1}";
			LabelRemote0Graph1PermittedMax.Text = string.Format(FormatString,
				PDAT_A2Parameter.DispRemote0.Channel1.PermittedMax, 
				PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));
		}
		/// <summary>
		/// Counterpart of the permitted-max label, placed further right at x = 270 and showing
		/// PermittedMin.
		/// </summary>
		private void Creat_LabelRemote0Graph1PermittedMin()
		{
			if(LabelRemote0Graph1PermittedMin != null)
			{
				LabelRemote0Graph1PermittedMin.Dispose();
			}

			LabelRemote0Graph1PermittedMin = new Label();

			PanelRemote0GraphChannel1.Controls.Add(LabelRemote0Graph1PermittedMin);
			LabelRemote0Graph1PermittedMin.Location = new Point((int)(270f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
			LabelRemote0Graph1PermittedMin.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			LabelRemote0Graph1PermittedMin.AutoSize = true;

			string FormatString = NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + " {1}";
			LabelRemote0Graph1PermittedMin.Text = string.Format(FormatString,
				PDAT_A2Parameter.DispRemote0.Channel1.PermittedMin, 
				PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));
		}

		/// <summary>
		/// The button colour reflects the current one-point flag when the button is rebuilt, so the
		/// mode survives re-creation of the controls.
		/// </summary>
		private void Creat_ButtonRemote0Graph1OnePointMag()
		{
			if(ButtonRemote0Graph1OnePointMag != null)
			{
				ButtonRemote0Graph1OnePointMag.Dispose();
			}

			ButtonRemote0Graph1OnePointMag = new Button();

			PanelRemote0GraphChannel1.Controls.Add(ButtonRemote0Graph1OnePointMag);
			ButtonRemote0Graph1OnePointMag.Location = new Point((int)(2f * MagnifXAnalysisWindow), (int)(90f * MagnifYAnalysisWindow));
			ButtonRemote0Graph1OnePointMag.Size = new Size((int)(66f * MagnifXAnalysisWindow), (int)(40f * MagnifYAnalysisWindow));
			ButtonRemote0Graph1OnePointMag.Font = new Font(BasicFontName, 9f * MagnifFontSize, FontStyle.Bold);
			ButtonRemote0Graph1OnePointMag.BackColor = (PDAT_A2Parameter.Remote0OnePointMagMode[1])? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
			ButtonRemote0Graph1OnePointMag.Text = NameButtonRemoteGraphOnePointMag;
			ButtonRemote0Graph1OnePointMag.Click += new EventHandler(ButtonRemote0Graph1OnePointMag_Click);
		}

		/// <summary>
		/// Toggles one-point mode and always clears two-point mode, so at most one zoom mode is on;
		/// both buttons are recoloured to match. ButtonRemote0Graph1TwoPointMag must already exist.
		/// The magnification is reset to 1 in both directions. Turning the mode on disables the
		/// data-display buttons. Turning it off restores the label, redraws the current window,
		/// refreshes the data box and re-enables those buttons.
		/// </summary>
		private void ButtonRemote0Graph1OnePointMag_Click(object sender, EventArgs e)
		{
			PDAT_A2Parameter.Remote0OnePointMagMode[1] = !PDAT_A2Parameter.Remote0OnePointMagMode[1];
			PDAT_A2Parameter.Remote0TwoPointMagMode[1] = false;
			ButtonRemote0Graph1OnePointMag.BackColor = (PDAT_A2Parameter.Remote0OnePointMagMode[1])? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
			ButtonRemote0Graph1TwoPointMag.BackColor = (PDAT_A2Parameter.Remote0TwoPointMagMode[1])? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
			PDAT_A2Parameter.Remote0ADCPointRange[1].Magnification = 1;
			Assign_Remote0MagnifParam1(PDAT_A2Parameter.SelectedDispRemote0);

			if(PDAT_A2Parameter.Remote0OnePointMagMode[1])
			{
				Valid_Remote0DataDispButtons(1, false);
			}
			else
			{
				ButtonRemote0Graph1OnePointMag.Text = NameButtonRemoteGraphOnePointMag;
				Calcul_Remote0MagniRect1(PDAT_A2Parameter.Remote0StartDrawPoint[1], PDAT_A2Parameter.Remote0EndDrawPoint[1]);
				Assign_Remote0MagnifParam1(PDAT_A2Parameter.SelectedDispRemote0);
				GraphBoxRemote0Channel(1);

				RichTextRemote0Graph1DataBox.Text = DispRemote0DataString(1);
				Valid_Remote0DataDispButtons(1, true);
			}
		}

		/// <summary>
		/// Builds the two-point button under the one-point button (y = 140 against 90), then calls
		/// Calcul_Remote0DispADCRect.
		/// </summary>
		private void Creat_ButtonRemote0Graph1TwoPointMag()
		{
			if(ButtonRemote0Graph1TwoPointMag != null)
			{
				ButtonRemote0Graph1TwoPointMag.Dispose();
			}

			ButtonRemote0Graph1TwoPointMag = new Button();

			PanelRemote0GraphChannel1.Controls.Add(ButtonRemote0Graph1TwoPointMag);
			ButtonRemote0Graph1TwoPointMag.Location = new Point((int)(2f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
			ButtonRemote0Graph1TwoPointMag.Size = new Size((int)(66f * MagnifXAnalysisWindow), (int)(40f * MagnifYAnalysisWindow));
			ButtonRemote0Graph1TwoPointMag.Font = new Font(BasicFontName, 9f * MagnifFontSize, FontStyle.Bold);
			ButtonRemote0Graph1TwoPointMag.BackColor = (PDAT_A2Parameter.Remote0TwoPointMagMode[1])? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
			ButtonRemote0Graph1TwoPointMag.Text = NameButtonRemoteGraphTwoPointMag;
			ButtonRemote0Graph1TwoPointMag.Click += new EventHandler(ButtonRemote0Graph1TwoPointMag_Click);

			Calcul_Remote0DispADCRect();
		}

		/// <summary>
		/// Toggles two-point mode and clears one-point mode. Unlike the one-point toggle, it leaves
		/// the magnification and the draw window unchanged.
		/// </summary>
		private void ButtonRemote0Graph1TwoPointMag_Click(object sender, EventArgs e)
		{
			PDAT_A2Parameter.Remote0TwoPointMagMode[1] = !PDAT_A2Parameter.Remote0TwoPointMagMode[1];
			PDAT_A2Parameter.Remote0OnePointMagMode[1] = false;
			ButtonRemote0Graph1OnePointMag.BackColor = (PDAT_A2Parameter.Remote0OnePointMagMode[1])? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
			ButtonRemote0Graph1TwoPointMag.BackColor = (PDAT_A2Parameter.Remote0TwoPointMagMode[1])? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
        }

		/// <summary>
		/// Creates the channel-1 data text box and fills it once with DispRemote0DataString(1). The
		/// zoom handlers refresh it later.
		/// </summary>
		private void Creat_RichTextRemote0Graph1DataBox()
		{
			if(RichTextRemote0Graph1DataBox != null)
			{
				RichTextRemote0Graph1DataBox.Dispose();
			}

			RichTextRemote0Graph1DataBox = new RichTextBox();

			PanelRemote0GraphChannel1.Controls.Add(RichTextRemote0Graph1DataBox);
			RichTextRemote0Graph1DataBox.Location = new Point((int)(5f * MagnifXAnalysisWindow), (int)(490f * MagnifYAnalysisWindow));
			RichTextRemote0Graph1DataBox.Size = new Size((int)(240f * MagnifXAnalysisWindow), (int)(290f * MagnifYAnalysisWindow));
			RichTextRemote0Graph1DataBox.Font = new Font(BasicFontName, 9f * MagnifFontSize);
			RichTextRemote0Graph1DataBox.BorderStyle = BorderStyle.Fixed3D;
			RichTextRemote0Graph1DataBox.BackColor = Color.FromName("LightGray");
			RichTextRemote0Graph1DataBox.Text = DispRemote0DataString(1);
		}

		/// <summary>
		/// Container for the channel's kind and info labels. It must be created before
		/// Creat_LabelRemote0Channel1Kind and Creat_LabelRemote0Channel1Info, which add themselves
		/// to it.
		/// </summary>
		private void Creat_PanelRemote0Channel1Condition()
		{
			if(PanelRemote0Channel1Condition != null)
			{
				PanelRemote0Channel1Condition.Dispose();
			}

			PanelRemote0Channel1Condition = new Panel();

			PanelRemote0GraphChannel1.Controls.Add(PanelRemote0Channel1Condition);
			PanelRemote0Channel1Condition.Location = new Point((int)(5f * MagnifXAnalysisWindow), (int)(435f * MagnifYAnalysisWindow));
			PanelRemote0Channel1Condition.Size = new Size((int)(400f * MagnifXAnalysisWindow), (int)(50f * MagnifYAnalysisWindow));
			PanelRemote0Channel1Condition.BackColor = Color.FromName("AliceBlue");
			PanelRemote0Channel1Condition.BorderStyle = BorderStyle.Fixed3D;
		}

		/// <summary>
		/// Shows the channel kind's display name through FormatLabelRemoteChannelKind. BringToFront
		/// keeps it above other controls in the condition panel.
		/// </summary>
		private void Creat_LabelRemote0Channel1Kind()
		{
			if(LabelRemote0Channel1Kind != null)
			{
				LabelRemote0Channel1Kind.Dispose();
			}

			LabelRemote0Channel1Kind = new Label();

			PanelRemote0Channel1Condition.Controls.Add(LabelRemote0Channel1Kind);
			LabelRemote0Channel1Kind.Location = new Point((int)(5f * MagnifXAnalysisWindow), (int)(5f * MagnifYAnalysisWindow));
			LabelRemote0Channel1Kind.Font = new Font(BasicFontName, 9f * MagnifFontSize);
			LabelRemote0Channel1Kind.AutoSize = true;
			LabelRemote0Channel1Kind.BringToFront();

			LabelRemote0Channel1Kind.Text = string.Format(FormatLabelRemoteChannelKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind));
		}

		/// <summary>
		/// Placed on the same row as the kind label at x = 160, it shows the channel's ChannelInfo
		/// through FormatLabelRemoteChannelInfo.
		/// </summary>
		private void Creat_LabelRemote0Channel1Info()
		{
			if(LabelRemote0Channel1Info != null)
			{
				LabelRemote0Channel1Info.Dispose();
			}

			LabelRemote0Channel1Info = new Label();

			PanelRemote0Channel1Condition.Controls.Add(LabelRemote0Channel1Info);
			LabelRemote0Channel1Info.Location = new Point((int)(160f * MagnifXAnalysisWindow), (int)(5f * MagnifYAnalysisWindow));
			LabelRemote0Channel1Info.Font = new Font(BasicFontName, 9f * MagnifFontSize);
			LabelRemote0Channel1Info.AutoSize = true;
			LabelRemote0Channel1Info.BringToFront();

			LabelRemote0Channel1Info.Text = string.Format(FormatLabelRemoteChannelInfo, PDAT_A2Parameter.DispRemote0.Channel1.ChannelInfo);
		}
	}
}
