/*
 * Builds and runs two pick-lists on the analysis form, one after the other: a 12-button grid for
 * choosing a month folder, then a 20-button grid in a draggable panel for choosing a remote device
 * folder. Creat_ButtonSearchMonthMonth lays out the month buttons, Init_ButtonSearchMonthMonth
 * wires them, and Display_ButtonSearchMonthMonth shows or greys each one from MonthFolderActive. A
 * month click stores the folder name in DaySearchParam.AssignedMonth, updates a label, runs
 * FindMonthRemoteCanedates, disposes the month panel and sets up the remote panel. A remote click
 * stores the MAC folder name in DaySearchParam.AssignedMAC, shows part of it, disposes the remote
 * panel and then runs RemoteContent_Summation and Init_ResulttSearchMonthPT. Both panels share the
 * PanelMoving, HoldPosX and HoldPosY drag fields.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Security.Principal;
using System.Windows.Forms;


namespace DorleMex
{
	public partial class PDAT_Model2_Analysis : Form
	{
		#region "DoMonthSearch_MonthMonth"

		//CLASS: TRANSPARENT SCREEN_PANEL
		void PanelSearchMonthMonth_MouseMove(object sender, MouseEventArgs e)
		{
			// Dragging works in panel-local coordinates. HoldPosX and HoldPosY hold the point
			// inside the panel where the button was pressed, so e.X - HoldPosX is how far the
			// cursor has slipped from that grab point, and the panel shifts by that amount.
			// Example: grabbed at (30, 20) with the cursor now at (35, 22) inside the panel, the
			// panel moves by (5, 2). The grab point is then under the cursor again, so HoldPos
			// never needs updating during a drag.
			if (PanelMoving)
				PanelSearchMonthMonth.Location = new Point(PanelSearchMonthMonth.Location.X + e.X - HoldPosX, PanelSearchMonthMonth.Location.Y + e.Y - HoldPosY);
		}
		void PanelSearchMonthMonth_MouseUp(object sender, MouseEventArgs e)
		{
			// PanelMoving is the same field that the remote panel's handlers set and clear, so a
			// release over either panel ends whichever drag is in progress.
			PanelMoving = false;
		}
		void PanelSearchMonthMonth_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left:
					
					break;
			}
		}

		//CLASS: LABEL PANEL TO SELECT SEARCH MONTH
		void Creat_LabelSearchMonthMonth()
		{
			// Disposing the previous label first leaves only one label after repeated calls. A
			// disposed WinForms control is removed from its parent's Controls, so stale labels do
			// not pile up in the panel.
			if (LabelSearchMonthMonth != null) {
				LabelSearchMonthMonth.Dispose();
			}
			LabelSearchMonthMonth = new Label();

			// The label goes into PanelSearchMonthMonth, which must already exist. It sits at a
			// scaled (10, 10), above the button grid that starts at y = 50.
			PanelSearchMonthMonth.Controls.Add(LabelSearchMonthMonth);

			LabelSearchMonthMonth.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
			// Font size scales with MagnifFontSize, which is separate from the X and Y factors
			// used for position and size, so text and layout can scale by different amounts.
			LabelSearchMonthMonth.Font = new Font(BasicFontName, 14 * MagnifFontSize);
			LabelSearchMonthMonth.AutoSize = true;
			// The text comes from NameLabelSearchMonthMonth, and AutoSize lets the label grow to
			// fit it.
			LabelSearchMonthMonth.Text = NameLabelSearchMonthMonth;
		}

		//CLASS: BUTTONS PANEL TO SELECT SEARCH MONTH
		//METHODE_2 INIT = MONTH_MONTH
		private Button Creat_ButtonSearchMonthMonth(int Number)
		{
			// Number is split into a column (Number % 4) and a row (Number / 4), which gives a
			// grid four buttons wide. Example: Number 6 gives column 2 and row 1, so the button
			// sits at (10 + 2*95, 50 + 1*75) = (200, 125) before magnification. The twelve month
			// buttons fill three rows.
			int RestNumber = Number % 4;
			int MultNumber = Number / 4;

			Button _ButtonSearchMonthMonth = new Button();
			// Location below is relative to PanelSearchMonthMonth, the parent the button is added
			// to.
			PanelSearchMonthMonth.Controls.Add(_ButtonSearchMonthMonth);
			// A column step of 95 and a row step of 75 leave a 5-unit gap around the 90 by 70
			// buttons. Every value is multiplied by the magnification and then truncated to int,
			// so fractional factors can shift edges by a pixel.
			_ButtonSearchMonthMonth.Location = new Point((int)((10 + RestNumber * 95) * MagnifXAnalysisWindow), (int)((50 + MultNumber * 75) * MagnifYAnalysisWindow));
			_ButtonSearchMonthMonth.Size = new Size((int)(90 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
			_ButtonSearchMonthMonth.Font = new Font(BasicFontName, 14 * MagnifFontSize, FontStyle.Bold);
			// BringToFront keeps the new button above controls already in the panel, such as the
			// label.
			_ButtonSearchMonthMonth.BringToFront();
			return _ButtonSearchMonthMonth;
		}
		//METHODE_1 INIT = MONTH_MONTH
		private void Init_ButtonSearchMonthMonth()
		{
			// Each button's number matches the MonthFolderName index its click handler reads:
			// button 00 stands for MonthFolderName[0] and button 11 for MonthFolderName[11]. The
			// buttons must exist before Display_ButtonSearchMonthMonth sets their text and state.
			// Calling this twice on the same panel adds a second set of buttons and rebinds the
			// fields to the newer set.
			Button00SearchMonthMonth = Creat_ButtonSearchMonthMonth(00);
			Button00SearchMonthMonth.Click += new System.EventHandler(Button00SearchMonthMonth_Click);

			Button01SearchMonthMonth = Creat_ButtonSearchMonthMonth(01);
			Button01SearchMonthMonth.Click += new System.EventHandler(Button01SearchMonthMonth_Click);

			Button02SearchMonthMonth = Creat_ButtonSearchMonthMonth(02);
			Button02SearchMonthMonth.Click += new System.EventHandler(Button02SearchMonthMonth_Click);

			Button03SearchMonthMonth = Creat_ButtonSearchMonthMonth(03);
			Button03SearchMonthMonth.Click += new System.EventHandler(Button03SearchMonthMonth_Click);

			Button04SearchMonthMonth = Creat_ButtonSearchMonthMonth(04);
			Button04SearchMonthMonth.Click += new System.EventHandler(Button04SearchMonthMonth_Click);

			Button05SearchMonthMonth = Creat_ButtonSearchMonthMonth(05);
			Button05SearchMonthMonth.Click += new System.EventHandler(Button05SearchMonthMonth_Click);

			Button06SearchMonthMonth = Creat_ButtonSearchMonthMonth(06);
			Button06SearchMonthMonth.Click += new System.EventHandler(Button06SearchMonthMonth_Click);

			Button07SearchMonthMonth = Creat_ButtonSearchMonthMonth(07);
			Button07SearchMonthMonth.Click += new System.EventHandler(Button07SearchMonthMonth_Click);

			Button08SearchMonthMonth = Creat_ButtonSearchMonthMonth(08);
			Button08SearchMonthMonth.Click += new System.EventHandler(Button08SearchMonthMonth_Click);

			Button09SearchMonthMonth = Creat_ButtonSearchMonthMonth(09);
			Button09SearchMonthMonth.Click += new System.EventHandler(Button09SearchMonthMonth_Click);

			Button10SearchMonthMonth = Creat_ButtonSearchMonthMonth(10);
			Button10SearchMonthMonth.Click += new System.EventHandler(Button10SearchMonthMonth_Click);

			Button11SearchMonthMonth = Creat_ButtonSearchMonthMonth(11);
			Button11SearchMonthMonth.Click += new System.EventHandler(Button11SearchMonthMonth_Click);

		}

		//CLICK EVENT METHODS
		void Button00SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[00];
			// The label is formatted from the value just stored in AssignedMonth, so the
			// assignment has to come first. After FindMonthRemoteCanedates runs, the month panel
			// is disposed and the remote selection panel is set up through
			// Init_PanelSearchMonthRemote. Buttons 01 to 11 repeat this exact sequence with their
			// own index.
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		/// <summary>
		/// Same sequence as button 00, reading MonthFolderName[1].
		/// </summary>
		void Button01SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[01];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		/// <summary>
		/// Button 02 reads MonthFolderName[2] and otherwise does what button 00 does.
		/// </summary>
		void Button02SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[02];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		void Button03SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[03];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		void Button04SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[04];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		void Button05SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[05];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		void Button06SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[06];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		void Button07SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[07];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		void Button08SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[08];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		void Button09SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[09];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		void Button10SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[10];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}
		/// <summary>
		/// This is the highest month index, so MonthFolderName needs at least twelve entries. With
		/// fewer entries, this lookup throws IndexOutOfRangeException.
		/// </summary>
		void Button11SearchMonthMonth_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMonth) = PDAT_A2Parameter.MonthFolderName[11];
			LabelSearchedMonthMonth.Text = String.Format(FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
			FindMonthRemoteCanedates();
			Dispose_PanelSearchMonthMonth();
			Init_PanelSearchMonthRemote();
		}


		//METHODE_3 DISPLAY = MONTH_MONTH
		void Display_ButtonSearchMonthMonth()
		{
			// The loop index picks the matching button through the switch, so MonthFolderActive
			// and MonthFolderName are each read at indexes 0 to 11. An active month shows its
			// folder name on a MistyRose button that can be clicked. An inactive month shows empty
			// text on LightGray and is disabled, so its click handler cannot run while this
			// display is current. Example: MonthFolderActive[3] false leaves button 03 grey, blank
			// and unclickable.
			for (int i = 0; i < 12; i++) {
				int Number = i;
				switch (Number) {
					case 00:
						// Text, colour and Enabled are all taken from the same flag, so for any
						// one button they agree after each pass.
						Button00SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button00SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button00SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 01:
						Button01SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button01SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button01SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 02:
						Button02SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button02SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button02SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 03:
						Button03SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button03SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button03SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 04:
						Button04SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button04SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button04SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 05:
						Button05SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button05SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button05SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 06:
						Button06SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button06SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button06SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 07:
						Button07SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button07SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button07SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 08:
						Button08SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button08SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button08SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 09:
						Button09SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button09SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button09SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 10:
						Button10SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button10SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button10SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
					case 11:
						Button11SearchMonthMonth.Text = PDAT_A2Parameter.MonthFolderActive[i] ? PDAT_A2Parameter.MonthFolderName[i] : "";
						Button11SearchMonthMonth.BackColor = PDAT_A2Parameter.MonthFolderActive[i] ? Color.FromName("MistyRose") : Color.FromName("LightGray");
						Button11SearchMonthMonth.Enabled = PDAT_A2Parameter.MonthFolderActive[i] ? true : false;
						break;
				}
			}
		}

		#endregion "DoMonthSearch_MonthMonth"

		//METHODE_1, INIT ... CLASS	
		#region "DoMonthSearch_MonthRemote"

		//CLASS: TRANSPARENT SCREEN_PANEL
		void Creat_PanelSearchMonthRemote()
		{
			// Any earlier remote panel is disposed along with its child label and buttons, and it
			// drops out of PanelSearchMonth. Each call therefore starts from an empty panel with
			// its own event subscriptions.
			if (PanelSearchMonthRemote != null) {
				PanelSearchMonthRemote.Dispose();
			}
			PanelSearchMonthRemote = new Panel();

			// The remote panel is a child of PanelSearchMonth, so its unscaled Location (418, 265)
			// is measured inside that panel. Its 450 by 450 size holds the full four-by-five
			// button grid made by Creat_ButtonSearchMonthRemote.
			PanelSearchMonth.Controls.Add(PanelSearchMonthRemote);

			PanelSearchMonthRemote.Location = new Point((int)(418 * MagnifXAnalysisWindow), (int)(265 * MagnifYAnalysisWindow));
			PanelSearchMonthRemote.Size = new Size((int)(450 * MagnifXAnalysisWindow), (int)(450 * MagnifYAnalysisWindow));
			PanelSearchMonthRemote.BorderStyle = BorderStyle.Fixed3D;
			// Color.FromName resolves the colour name held in BackColorPanelSearchMonthRemote. The
			// four mouse handlers below let this panel be dragged in the same way as the month
			// panel.
			PanelSearchMonthRemote.BackColor = Color.FromName(BackColorPanelSearchMonthRemote);
			PanelSearchMonthRemote.MouseDoubleClick += new MouseEventHandler(PanelSearchMonthRemote_MouseDoubleClick);
			PanelSearchMonthRemote.MouseUp += new MouseEventHandler(PanelSearchMonthRemote_MouseUp);
			PanelSearchMonthRemote.MouseMove += new MouseEventHandler(PanelSearchMonthRemote_MouseMove);
			PanelSearchMonthRemote.MouseDown += new MouseEventHandler(PanelSearchMonthRemote_MouseDown);
		}
		void PanelSearchMonthRemote_MouseDown(object sender, MouseEventArgs e)
		{
			// A press with any mouse button starts a drag and records the grab point in panel
			// coordinates. The MouseMove handler then shifts the panel by how far the cursor
			// drifts from this point. These are the same flag and position fields the month
			// panel's handlers use.
			PanelMoving = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
		}
		void PanelSearchMonthRemote_MouseMove(object sender, MouseEventArgs e)
		{
			// Same offset arithmetic as the month panel. Example: with the grab point at (40, 15)
			// and the cursor now at (32, 15), the panel moves 8 units to the left.
			if (PanelMoving)
				PanelSearchMonthRemote.Location = new Point(PanelSearchMonthRemote.Location.X + e.X - HoldPosX, PanelSearchMonthRemote.Location.Y + e.Y - HoldPosY);
		}
		void PanelSearchMonthRemote_MouseUp(object sender, MouseEventArgs e)
		{
			// Once the flag is cleared, further mouse moves leave the panel where it is until the
			// next MouseDown.
			PanelMoving = false;
		}
		void PanelSearchMonthRemote_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left:
					
					break;
			}
		}

		//CLASS: LABEL PANEL TO SELECT SEARCH DEVICE
		void Creat_LabelSearchMonthRemote()
		{
			// Same replace-then-create pattern as the month label. It is placed at a scaled (10,
			// 10) in the remote panel, which must already exist, above buttons that start at y =
			// 50.
			if (LabelSearchMonthRemote != null) {
				LabelSearchMonthRemote.Dispose();
			}
			LabelSearchMonthRemote = new Label();

			PanelSearchMonthRemote.Controls.Add(LabelSearchMonthRemote);

			LabelSearchMonthRemote.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
			LabelSearchMonthRemote.Font = new Font(BasicFontName, 14 * MagnifFontSize);
			LabelSearchMonthRemote.AutoSize = true;
			LabelSearchMonthRemote.Text = NameLabelSearchMonthRemote;
		}

		//CLASS: BUTTONS PANEL TO SELECT SEARCH DEVICE
		private Button Creat_ButtonSearchMonthRemote(int Number)
		{
			// The grid is again four columns wide, here with a 110 by 80 step for 100 by 70
			// buttons. For the last button, index 19, column 3 and row 4 give (10 + 330, 50 + 320)
			// = (340, 370) before scaling. Its far corner is then at (440, 440), inside the 450 by
			// 450 panel. A button at index 20 would start at y = 450, on the panel's edge.
			int RestNumber = Number % 4;
			int MultNumber = Number / 4;

			Button _ButtonSearchMonthRemote = new Button();
			PanelSearchMonthRemote.Controls.Add(_ButtonSearchMonthRemote);
			_ButtonSearchMonthRemote.Location = new Point((int)((10 + RestNumber * 110) * MagnifXAnalysisWindow), (int)((50 + MultNumber * 80) * MagnifYAnalysisWindow));
			_ButtonSearchMonthRemote.Size = new Size((int)(100 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
			_ButtonSearchMonthRemote.Font = new Font(BasicFontName, 12 * MagnifFontSize);
			return _ButtonSearchMonthRemote;
		}

		//CLASS: CREAT ONLY ONCE - PANEL
		//METHODE_4 INIT REMOTE BUTTON
		private void Init_ButtonSearchMonthRemote()
		{
			// Twenty buttons, 00 to 19, are created unconditionally, and each button's number is
			// the MonthMACFolderName index its handler reads. Creat_PanelSearchMonthRemote builds
			// a new panel on every call, so this must run after it for the buttons to land on the
			// current panel.
			Button00SearchMonthRemote = Creat_ButtonSearchMonthRemote(00);
			Button00SearchMonthRemote.Click += new System.EventHandler(Button00SearchMonthRemote_Click);

			Button01SearchMonthRemote = Creat_ButtonSearchMonthRemote(01);
			Button01SearchMonthRemote.Click += new System.EventHandler(Button01SearchMonthRemote_Click);

			Button02SearchMonthRemote = Creat_ButtonSearchMonthRemote(02);
			Button02SearchMonthRemote.Click += new System.EventHandler(Button02SearchMonthRemote_Click);

			Button03SearchMonthRemote = Creat_ButtonSearchMonthRemote(03);
			Button03SearchMonthRemote.Click += new System.EventHandler(Button03SearchMonthRemote_Click);

			Button04SearchMonthRemote = Creat_ButtonSearchMonthRemote(04);
			Button04SearchMonthRemote.Click += new System.EventHandler(Button04SearchMonthRemote_Click);

			Button05SearchMonthRemote = Creat_ButtonSearchMonthRemote(05);
			Button05SearchMonthRemote.Click += new System.EventHandler(Button05SearchMonthRemote_Click);

			Button06SearchMonthRemote = Creat_ButtonSearchMonthRemote(06);
			Button06SearchMonthRemote.Click += new System.EventHandler(Button06SearchMonthRemote_Click);

			Button07SearchMonthRemote = Creat_ButtonSearchMonthRemote(07);
			Button07SearchMonthRemote.Click += new System.EventHandler(Button07SearchMonthRemote_Click);

			Button08SearchMonthRemote = Creat_ButtonSearchMonthRemote(08);
			Button08SearchMonthRemote.Click += new System.EventHandler(Button08SearchMonthRemote_Click);

			Button09SearchMonthRemote = Creat_ButtonSearchMonthRemote(09);
			Button09SearchMonthRemote.Click += new System.EventHandler(Button09SearchMonthRemote_Click);

			Button10SearchMonthRemote = Creat_ButtonSearchMonthRemote(10);
			Button10SearchMonthRemote.Click += new System.EventHandler(Button10SearchMonthRemote_Click);

			Button11SearchMonthRemote = Creat_ButtonSearchMonthRemote(11);
			Button11SearchMonthRemote.Click += new System.EventHandler(Button11SearchMonthRemote_Click);

			Button12SearchMonthRemote = Creat_ButtonSearchMonthRemote(12);
			Button12SearchMonthRemote.Click += new System.EventHandler(Button12SearchMonthRemote_Click);

			Button13SearchMonthRemote = Creat_ButtonSearchMonthRemote(13);
			Button13SearchMonthRemote.Click += new System.EventHandler(Button13SearchMonthRemote_Click);

			Button14SearchMonthRemote = Creat_ButtonSearchMonthRemote(14);
			Button14SearchMonthRemote.Click += new System.EventHandler(Button14SearchMonthRemote_Click);

			Button15SearchMonthRemote = Creat_ButtonSearchMonthRemote(15);
			Button15SearchMonthRemote.Click += new System.EventHandler(Button15SearchMonthRemote_Click);

			Button16SearchMonthRemote = Creat_ButtonSearchMonthRemote(16);
			Button16SearchMonthRemote.Click += new System.EventHandler(Button16SearchMonthRemote_Click);

			Button17SearchMonthRemote = Creat_ButtonSearchMonthRemote(17);
			Button17SearchMonthRemote.Click += new System.EventHandler(Button17SearchMonthRemote_Click);

			Button18SearchMonthRemote = Creat_ButtonSearchMonthRemote(18);
			Button18SearchMonthRemote.Click += new System.EventHandler(Button18SearchMonthRemote_Click);

			Button19SearchMonthRemote = Creat_ButtonSearchMonthRemote(19);
			Button19SearchMonthRemote.Click += new System.EventHandler(Button19SearchMonthRemote_Click);
		}

		//METHODE_6 CLICK EVENT METHODS


		void Button00SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[0];
			// AssignedMAC is stored first because the label is built from it. Substring(12, 10)
			// takes characters 12 to 21, so the folder name needs at least 22 characters;
			// otherwise ArgumentOutOfRangeException is thrown before the panel is disposed. The
			// remote panel is then disposed, and RemoteContent_Summation runs before
			// Init_ResulttSearchMonthPT.
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		/// <summary>
		/// Same steps as button 00 with MonthMACFolderName[1]. Each index a clicked button reads
		/// must exist in that array.
		/// </summary>
		void Button01SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[1];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		/// <summary>
		/// Button 02 reads MonthMACFolderName[2], and its name must meet the same 22-character
		/// minimum for the label substring.
		/// </summary>
		void Button02SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[2];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		void Button03SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[3];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		void Button04SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[4];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		void Button05SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[5];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		void Button06SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[6];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		void Button07SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[7];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		void Button08SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[8];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		void Button09SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[9];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		/// <summary>
		/// Index 10 follows the same store, label, dispose, sum and result order as every other
		/// remote handler here.
		/// </summary>
		void Button10SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[10];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		/// <summary>
		/// Index 11 follows the same sequence. All remote handlers write the shared AssignedMAC
		/// field, so the last click decides which device the summation uses.
		/// </summary>
		void Button11SearchMonthRemote_Click(object sender, EventArgs e)
		{
			(PDAT_A2Parameter.DaySearchParam.AssignedMAC) = PDAT_A2Parameter.MonthMACFolderName[11];
			LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
			Dispose_PanelSearchMonthRemote();
			RemoteContent_Summation();
			Init_ResulttSearchMonthPT();
		}
		#endregion "DoMonthSearch_MonthRemote"
	}
}
