/*
 * Builds the Port5 and PWM0 parts of the node-condition tab as click-to-edit fields. Each value is
 * shown in a Label, and a left click on the label swaps in a ComboBox or TextBox. Committing that
 * editor writes into PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote], rewrites the label
 * from the stored value and disposes the editor. Every Creat_ method disposes the control already
 * held in its field, builds a fresh one in PanelConditionPort5 or PanelConditionPWM0, and scales
 * its position, size where set, and font by MagnifXMainWindow, MagnifYMainWindow and
 * MagnifFontSize. Replace_PanelConditionPWM0 commits any PWM0 text boxes still open, and the PWM0
 * checkbox switches the PWM0 items on or off.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using LPR2430ERAV2;

using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
	public partial class PDAT_Model2_Measure : Form
	{
		//NodeConditionタブの<PanelPort>を表示する
		//
		private void Creat_ComboBoxNodeCondPort5Direction()
		{
			// IN / OUT / BOTH のコンボボックス
			if (ComboBoxNodeCondPort5Direction != null) {
				// Disposing the old combo first removes it from the panel, so a repeated call
				// leaves one editor; the field then points at the new instance.
				ComboBoxNodeCondPort5Direction.Dispose();
			}
			ComboBoxNodeCondPort5Direction = new ComboBox();
			PanelConditionPort5.Controls.Add(this.ComboBoxNodeCondPort5Direction);
			// Positions are design values multiplied by the window magnification and truncated by
			// the int cast; with MagnifXMainWindow = 1.5, x = 75 * 1.5 = 112.5 becomes 112.
			this.ComboBoxNodeCondPort5Direction.Location = 
				new Point((int)(75 * this.MagnifXMainWindow), 
				    (int)(58 * this.MagnifYMainWindow));
			this.ComboBoxNodeCondPort5Direction.Size =
				new Size((int)(80 * this.MagnifXMainWindow),
				    (int)(25 * this.MagnifYMainWindow));
			this.ComboBoxNodeCondPort5Direction.Font = new Font(
				BasicFontName, 10.0f * this.MagnifFontSize);

			// The three direction names come from EnumName_PortDirection, and the commit handler
			// turns the chosen text back through EnumType_PortDirection, so items and stored
			// values use the same naming.
			this.ComboBoxNodeCondPort5Direction.Items.Clear();
            ComboBoxNodeCondPort5Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Input));
			ComboBoxNodeCondPort5Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Output));
			ComboBoxNodeCondPort5Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Alarm));
			// Setting Text to the name of Port5's current direction makes the editor open on the
			// value already stored.
			this.ComboBoxNodeCondPort5Direction.Text = PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDiection);
			this.ComboBoxNodeCondPort5Direction.BringToFront();
			// Focus moves keyboard input to the new combo, so it can be used without a further
			// click.
			this.ComboBoxNodeCondPort5Direction.Focus();
			
			// SelectionChangeCommitted is raised only by a user's choice, not by the Text
			// assignment above, so the handler runs only on a real selection.
			this.ComboBoxNodeCondPort5Direction.SelectionChangeCommitted += this.ComboBoxNodeCondPort5Direction_SelectionChangeCommitted;
		}
		/// <summary>
		/// Converts the committed item's text to a PortDirection value and stores it on Port5, then
		/// rebuilds the label from the stored value rather than from the combo and disposes the
		/// combo to end editing; SelectedIndex is valid here because the event follows a user
		/// selection.
		/// </summary>
		void ComboBoxNodeCondPort5Direction_SelectionChangeCommitted(object sender, EventArgs e)
		{
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDiection = PDAT_C2Constant.EnumType_PortDirection(
				ComboBoxNodeCondPort5Direction.Items[ComboBoxNodeCondPort5Direction.SelectedIndex].ToString());
            LabelNodeCondPort5Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDiection));
			ComboBoxNodeCondPort5Direction.Dispose();
		}

		/// <summary>
		/// Text is not set here; it stays empty until something writes it, such as the commit
		/// handler below, and AutoSize lets the width follow that text.
		/// </summary>
		private void Creat_LabelNodeCondPort5AlarmStatus()
		{
			if (LabelNodeCondPort5AlarmStatus != null) {
				LabelNodeCondPort5AlarmStatus.Dispose();
			}
			LabelNodeCondPort5AlarmStatus = new Label();
			PanelConditionPort5.Controls.Add(LabelNodeCondPort5AlarmStatus);
			LabelNodeCondPort5AlarmStatus.Location =
				new Point((int)(5 * this.MagnifXMainWindow),
				    (int)(85 * this.MagnifYMainWindow));
			LabelNodeCondPort5AlarmStatus.Font = new Font(BasicFontName,
				10.0f * this.MagnifFontSize);
			LabelNodeCondPort5AlarmStatus.AutoSize = true;
			LabelNodeCondPort5AlarmStatus.BringToFront();
			
			LabelNodeCondPort5AlarmStatus.MouseClick += this.LabelNodeCondPort5AlarmStatus_MouseClick;
		}
		/// <summary>
		/// Left click opens the alarm-status combo and shows the field's caption in place of the
		/// value; right click closes an open combo without storing anything, so it acts as cancel.
		/// The null check is needed because the field stays null until the first left click.
		/// </summary>
		void LabelNodeCondPort5AlarmStatus_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left :
					Creat_ComboBoxNodeCondPort5AlarmStatus();
					LabelNodeCondPort5AlarmStatus.Text = NameLabelNodeCondPortAlarmStatus;
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right :
					if (ComboBoxNodeCondPort5AlarmStatus != null) {
						ComboBoxNodeCondPort5AlarmStatus.Dispose();
					}
					break;
			}
		}

		/// <summary>
		/// Same pattern as the direction combo, placed at x 75, y 83 just below it, offering the
		/// three AlarmStatus names and opening on Port5's current status.
		/// </summary>
		private void Creat_ComboBoxNodeCondPort5AlarmStatus()
		{
			if (ComboBoxNodeCondPort5AlarmStatus != null) {
				ComboBoxNodeCondPort5AlarmStatus.Dispose();
			}
			ComboBoxNodeCondPort5AlarmStatus = new ComboBox();
			PanelConditionPort5.Controls.Add(ComboBoxNodeCondPort5AlarmStatus);
			this.ComboBoxNodeCondPort5AlarmStatus.Location
				= new Point((int)(75 * this.MagnifXMainWindow),
				    (int)(83 * this.MagnifYMainWindow));
			this.ComboBoxNodeCondPort5AlarmStatus.Size =
				new Size((int)(100 * this.MagnifXMainWindow),
				    (int)(25 * this.MagnifYMainWindow));
			this.ComboBoxNodeCondPort5AlarmStatus.Font = new Font(BasicFontName,
				10.0f * this.MagnifFontSize);

			this.ComboBoxNodeCondPort5AlarmStatus.Items.Clear();
            ComboBoxNodeCondPort5AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.NoAlarm));
			ComboBoxNodeCondPort5AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.CPUAlarm));
			ComboBoxNodeCondPort5AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.AlarmBox));
            ComboBoxNodeCondPort5AlarmStatus.Text = PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.AlarmStatus);
			this.ComboBoxNodeCondPort5AlarmStatus.BringToFront();
			this.ComboBoxNodeCondPort5AlarmStatus.Focus();
			
			this.ComboBoxNodeCondPort5AlarmStatus.SelectionChangeCommitted += this.ComboBoxNodeCondPort5AlarmStatus_SelectionChangeCommitted;
		}
		/// <summary>
		/// Stores the chosen alarm status on Port5 of the selected remote, writes it back through
		/// FormatLabelNodeCondPortAlarmStatus, then disposes the combo.
		/// </summary>
		void ComboBoxNodeCondPort5AlarmStatus_SelectionChangeCommitted(object sender, EventArgs e)
		{
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.AlarmStatus = PDAT_C2Constant.EnumType_AlarmStatus(
				ComboBoxNodeCondPort5AlarmStatus.Items[ComboBoxNodeCondPort5AlarmStatus.SelectedIndex].ToString());
            LabelNodeCondPort5AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.AlarmStatus));
			ComboBoxNodeCondPort5AlarmStatus.Dispose();
		}

		/// <summary>
		/// Places the display-priority label at scaled x 150, y 35, to the left of the combo that
		/// opens at x 215.
		/// </summary>
		private void Creat_LabelNodeCondPort5DispPriority()
		{
			if (LabelNodeCondPort5DispPriority != null) {
				LabelNodeCondPort5DispPriority.Dispose();
			}
			LabelNodeCondPort5DispPriority = new Label();
			PanelConditionPort5.Controls.Add(LabelNodeCondPort5DispPriority);
			LabelNodeCondPort5DispPriority.Location =new Point((int)(150 * this.MagnifXMainWindow),(int)(35 * this.MagnifYMainWindow));
			LabelNodeCondPort5DispPriority.Font = new Font(BasicFontName,
				10.0f * this.MagnifFontSize);
			LabelNodeCondPort5DispPriority.AutoSize = true;
			LabelNodeCondPort5DispPriority.BringToFront();
			LabelNodeCondPort5DispPriority.MouseClick += this.LabelNodeCondPort5DispPriority_MouseClick;
		}
		/// <summary>
		/// Here the caption is written before the combo is built, the reverse of the alarm-status
		/// handler; right click does nothing, so an open priority combo closes only on a commit.
		/// </summary>
		void LabelNodeCondPort5DispPriority_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left :
					LabelNodeCondPort5DispPriority.Text = NameLabelNodeCondPortDispPriority;
					Creat_ComboBoxNodeCondPort5DispPriority();
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right :
					break;
			}
		}
		
		/// <summary>
		/// Unlike the direction and alarm combos, this one is neither brought to front nor focused.
		/// </summary>
		private void Creat_ComboBoxNodeCondPort5DispPriority()
		{
			if (ComboBoxNodeCondPort5DispPriority != null) {
				ComboBoxNodeCondPort5DispPriority.Dispose();
			}
			ComboBoxNodeCondPort5DispPriority = new ComboBox();
			PanelConditionPort5.Controls.Add(this.ComboBoxNodeCondPort5DispPriority);
			this.ComboBoxNodeCondPort5DispPriority.Location = 
				new Point((int)(215 * this.MagnifXMainWindow), 
				    (int)(33 * this.MagnifYMainWindow));
			this.ComboBoxNodeCondPort5DispPriority.Font = new Font(BasicFontName,
				10.0f * this.MagnifFontSize);
			this.ComboBoxNodeCondPort5DispPriority.Size =
				new Size((int)(90 * this.MagnifXMainWindow),
				    (int)(25 * this.MagnifYMainWindow));

			// Seven fixed priority names. The commit handler converts the selected item's text,
			// not its index, so each string here must be one that EnumType_PortDispPriorityIndex
			// accepts.
			this.ComboBoxNodeCondPort5DispPriority.Items.Clear();
			ComboBoxNodeCondPort5DispPriority.Items.Add("優先無し");
			ComboBoxNodeCondPort5DispPriority.Items.Add("最下優先");
			ComboBoxNodeCondPort5DispPriority.Items.Add("第５優先");
			ComboBoxNodeCondPort5DispPriority.Items.Add("第４優先");
			ComboBoxNodeCondPort5DispPriority.Items.Add("第３優先");
			ComboBoxNodeCondPort5DispPriority.Items.Add("第２優先");
			ComboBoxNodeCondPort5DispPriority.Items.Add("最高優先");
			this.ComboBoxNodeCondPort5DispPriority.Text = PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispPriorityIndex);

			this.ComboBoxNodeCondPort5DispPriority.SelectionChangeCommitted += this.ComboBoxNodeCondPort5DispPriority_SelectionChangeCommitted;
		}
		/// <summary>
		/// Converts the choice to a priority value and asks Check_PriorityConflict, with port
		/// number 5, whether it may be used; only a true result stores it. The label is refreshed
		/// from the stored value either way, so a rejected choice leaves the label showing the
		/// previous priority.
		/// </summary>
		void ComboBoxNodeCondPort5DispPriority_SelectionChangeCommitted(object sender, EventArgs e)
		{
			PDAT_C2Constant.PortDispPriorityIndex_Type tCalcPriority =
				PDAT_C2Constant.EnumType_PortDispPriorityIndex(
				ComboBoxNodeCondPort5DispPriority.Items[ComboBoxNodeCondPort5DispPriority.SelectedIndex].ToString()
			);
			if (Check_PriorityConflict(5, tCalcPriority)) {
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispPriorityIndex = tCalcPriority;
            }
			LabelNodeCondPort5DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority,
				PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispPriorityIndex));
			ComboBoxNodeCondPort5DispPriority.Dispose();
		}

		/// <summary>
		/// The color label sits at y 60, level with the color combo at y 58, one row below the
		/// priority pair.
		/// </summary>
		private void Creat_LabelNodeCondPort5DispColorIndex()
		{
			if (LabelNodeCondPort5DispColorIndex != null) {
				LabelNodeCondPort5DispColorIndex.Dispose();
			}
			LabelNodeCondPort5DispColorIndex = new Label();
			PanelConditionPort5.Controls.Add(LabelNodeCondPort5DispColorIndex);
			LabelNodeCondPort5DispColorIndex.Location =
				new Point((int)(150 * this.MagnifXMainWindow),
				    (int)(60 * this.MagnifYMainWindow));
			LabelNodeCondPort5DispColorIndex.Font =
				new Font(BasicFontName, 10.0f * this.MagnifFontSize);
			LabelNodeCondPort5DispColorIndex.AutoSize = true;
			LabelNodeCondPort5DispColorIndex.BringToFront();
			LabelNodeCondPort5DispColorIndex.MouseClick +=
				this.LabelNodeCondPort5DispColorIndex_MouseClick;
		}
		/// <summary>
		/// Same as the priority label: a left click writes the caption, opens the combo and marks a
		/// change; right click has no effect.
		/// </summary>
		void LabelNodeCondPort5DispColorIndex_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left :
					LabelNodeCondPort5DispColorIndex.Text = NameLabelNodeCondPortDispColorIndex;
					Creat_ComboBoxNodeCondPort5DispColorIndex();
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right :
					break;
			}
		}
		
		/// <summary>
		/// Builds the color combo under the same layout rules; like the priority combo, it is not
		/// focused.
		/// </summary>
		private void Creat_ComboBoxNodeCondPort5DispColorIndex()
		{
			if (ComboBoxNodeCondPort5DispColorIndex != null) {
				ComboBoxNodeCondPort5DispColorIndex.Dispose();
			}
			ComboBoxNodeCondPort5DispColorIndex = new ComboBox();
			PanelConditionPort5.Controls.Add(ComboBoxNodeCondPort5DispColorIndex);
			this.ComboBoxNodeCondPort5DispColorIndex.Location =
				new Point((int)(215 * this.MagnifXMainWindow),
				    (int)(58 * this.MagnifYMainWindow));
			this.ComboBoxNodeCondPort5DispColorIndex.Size =
				new Size((int)(90 * this.MagnifXMainWindow),
				    (int)(25 * this.MagnifYMainWindow));
			this.ComboBoxNodeCondPort5DispColorIndex.Font = new Font(
				BasicFontName, 10.0f * this.MagnifFontSize);

			// Seven fixed color names; as with priority, the committed item text goes to
			// EnumType_PortDispColorIndex, so these strings and that conversion must agree.
			this.ComboBoxNodeCondPort5DispColorIndex.Items.Clear();
			ComboBoxNodeCondPort5DispColorIndex.Items.Add("白色");
			ComboBoxNodeCondPort5DispColorIndex.Items.Add("灰色");
			ComboBoxNodeCondPort5DispColorIndex.Items.Add("茶色");
			ComboBoxNodeCondPort5DispColorIndex.Items.Add("青色");
			ComboBoxNodeCondPort5DispColorIndex.Items.Add("緑色");
			ComboBoxNodeCondPort5DispColorIndex.Items.Add("ピンク");
			ComboBoxNodeCondPort5DispColorIndex.Items.Add("赤色");
			this.ComboBoxNodeCondPort5DispColorIndex.Text =
				PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispColorIndex);

			this.ComboBoxNodeCondPort5DispColorIndex.SelectionChangeCommitted +=
				this.ComboBoxNodeCondPort5DispColorIndex_SelectionChangeCommitted;
		}
		/// <summary>
		/// Stores the chosen color index with no conflict check, refreshes the label from the
		/// stored value and closes the combo.
		/// </summary>
		void ComboBoxNodeCondPort5DispColorIndex_SelectionChangeCommitted(object sender, EventArgs e)
		{
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispColorIndex = PDAT_C2Constant.EnumType_PortDispColorIndex(
				ComboBoxNodeCondPort5DispColorIndex.Items[ComboBoxNodeCondPort5DispColorIndex.SelectedIndex].ToString());
            LabelNodeCondPort5DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex,
                PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispColorIndex));
            ComboBoxNodeCondPort5DispColorIndex.Dispose();
		}

		
		//NodeConditionタブの<PanelPWM0>を表示する
		
		private void Replace_PanelConditionPWM0()
		{
			// Reads the checkbox first, so CheckBoxNodeCondPWM0Active must already exist. Each
			// text box field is tested for null because a box exists only after its label has been
			// left-clicked.
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.Active = CheckBoxNodeCondPWM0Active.Checked;
			if (TextBoxNodeCondPWM0PWMInfo != null) {
				// An empty box leaves PWMInfo unchanged; the label is still rewritten and the box
				// disposed.
				if (TextBoxNodeCondPWM0PWMInfo.Text != "") {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMInfo = TextBoxNodeCondPWM0PWMInfo.Text;
				}
				LabelNodeCondPWM0PWMInfo.Text = string.Format(FormatLabelNodeCondPWMPWMInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMInfo);
				TextBoxNodeCondPWM0PWMInfo.Dispose();
			}
			if (TextBoxNodeCondPWM0PWMLocation != null) {
				if (TextBoxNodeCondPWM0PWMLocation.Text != "") {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMLocation = TextBoxNodeCondPWM0PWMLocation.Text;
				}
				LabelNodeCondPWM0PWMLocation.Text = string.Format(FormatLabelNodeCondPWMPWMLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMLocation);
				TextBoxNodeCondPWM0PWMLocation.Dispose();
			}
			if (TextBoxNodeCondPWM0Frequency != null) {
				uint tFrequency = 0;
				// TryParse fails on empty, negative, non-numeric or too-large text (above
				// 4294967295), so "-5" or "abc" keeps the previous Frequency while "1000" stores
				// 1000; the label shows the stored value in both cases.
				if (uint.TryParse(TextBoxNodeCondPWM0Frequency.Text, out tFrequency))
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.Frequency = tFrequency;
				}
				LabelNodeCondPWM0Frequency.Text = string.Format(FormatLabelNodeCondPWMFrequency, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.Frequency);
				TextBoxNodeCondPWM0Frequency.Dispose();
			}
		}
		/// <summary>
		/// Writes the three PWM0 labels from the stored values; all three labels must exist before
		/// this runs.
		/// </summary>
		private void ShowItem_PanelConditionPWM0()
		{
			LabelNodeCondPWM0PWMInfo.Text =
				string.Format(FormatLabelNodeCondPWMPWMInfo, 
				    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMInfo);
			LabelNodeCondPWM0PWMLocation.Text =
				string.Format(FormatLabelNodeCondPWMPWMLocation, 
				    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMLocation);
			LabelNodeCondPWM0Frequency.Text =
				string.Format(FormatLabelNodeCondPWMFrequency, 
				    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.Frequency);
		}
		/// <summary>
		/// Creates the PWM0 enable checkbox at the top of the PWM0 panel, captions it from
		/// FormatCheckBoxNodeCondPWMActive filled with 1, and sets it from PWM0.Active. Setting
		/// Checked in code does not raise Click, so the handler runs only on user clicks.
		/// </summary>
		private void Creat_CheckBoxNodeCondPWM0Active()
		{
			if (CheckBoxNodeCondPWM0Active != null) {
				CheckBoxNodeCondPWM0Active.Dispose();
			}
			CheckBoxNodeCondPWM0Active = new CheckBox();
			PanelConditionPWM0.Controls.Add(CheckBoxNodeCondPWM0Active);
			CheckBoxNodeCondPWM0Active.Location =
				new Point((int)(10  * this.MagnifXMainWindow),
				    (int)(10  * this.MagnifYMainWindow));
			CheckBoxNodeCondPWM0Active.Font = new Font(
				BasicFontName, 10.0f * this.MagnifFontSize);
			CheckBoxNodeCondPWM0Active.AutoSize = true;
			CheckBoxNodeCondPWM0Active.BringToFront();
			CheckBoxNodeCondPWM0Active.Text = string.Format(FormatCheckBoxNodeCondPWMActive, 1);
			CheckBoxNodeCondPWM0Active.Checked = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.Active;
			CheckBoxNodeCondPWM0Active.Click += this.CheckBoxNodeCondPWM0Active_Click;
		}
		/// <summary>
		/// Click fires after the box has toggled, so Checked already holds the new state when it is
		/// copied to PWM0.Active. When checked, Init_PanelConditionPWM0 runs before
		/// ShowItem_PanelConditionPWM0 because ShowItem writes into the PWM0 labels; when
		/// unchecked, Dispose_PanelConditionPWM0 is called.
		/// </summary>
		void CheckBoxNodeCondPWM0Active_Click(object sender, EventArgs e)
		{
			PDAT_M2Parameter.ChangeMade = true;
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.Active = CheckBoxNodeCondPWM0Active.Checked;
			if(CheckBoxNodeCondPWM0Active.Checked) {
				Init_PanelConditionPWM0();
				ShowItem_PanelConditionPWM0();
			}
			else {
				Dispose_PanelConditionPWM0();
			}
		}

		/// <summary>
		/// Info label at scaled x 10, y 40 in the PWM0 panel; its edit box opens beside it at x 80.
		/// </summary>
		private void Creat_LabelNodeCondPWM0PWMInfo()
		{
			if (LabelNodeCondPWM0PWMInfo != null) {
				LabelNodeCondPWM0PWMInfo.Dispose();
			}
			LabelNodeCondPWM0PWMInfo = new Label();
			PanelConditionPWM0.Controls.Add(LabelNodeCondPWM0PWMInfo);
			LabelNodeCondPWM0PWMInfo.Location =
				new Point((int)(10 * this.MagnifXMainWindow),
				    (int)(40 * this.MagnifYMainWindow));
			LabelNodeCondPWM0PWMInfo.Font = new Font(BasicFontName,
				10.0f * this.MagnifFontSize);
			LabelNodeCondPWM0PWMInfo.AutoSize = true;
			LabelNodeCondPWM0PWMInfo.BringToFront();
			LabelNodeCondPWM0PWMInfo.MouseClick += this.LabelNodeCondPWM0PWMInfo_MouseClick;
		}
		/// <summary>
		/// Left click opens the info text box and shows the caption; ChangeMade is set on opening,
		/// before any text is committed.
		/// </summary>
		void LabelNodeCondPWM0PWMInfo_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left :
					Creat_TextBoxNodeCondPWM0PWMInfo();
					LabelNodeCondPWM0PWMInfo.Text = NameLabelNodeCondPWMPWMInfo;
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right :
					break;
			}
		}

		/// <summary>
		/// The box starts with the stored PWMInfo, so editing changes the existing text. Editing
		/// ends on a double-click in the box or when Replace_PanelConditionPWM0 runs.
		/// </summary>
		private void Creat_TextBoxNodeCondPWM0PWMInfo()
		{
			if (TextBoxNodeCondPWM0PWMInfo != null) {
				TextBoxNodeCondPWM0PWMInfo.Dispose();
			}
			TextBoxNodeCondPWM0PWMInfo = new TextBox();
			PanelConditionPWM0.Controls.Add(TextBoxNodeCondPWM0PWMInfo);
			TextBoxNodeCondPWM0PWMInfo.Location =
				new Point((int)(80 * this.MagnifXMainWindow),
				    (int)(40 * this.MagnifYMainWindow));
			TextBoxNodeCondPWM0PWMInfo.Size =
				new Size((int)(100 * this.MagnifXMainWindow),
				    (int)(38 * this.MagnifYMainWindow));
			TextBoxNodeCondPWM0PWMInfo.Font = new Font(BasicFontName,
				10.0f * this.MagnifFontSize);
			TextBoxNodeCondPWM0PWMInfo.BringToFront();
			TextBoxNodeCondPWM0PWMInfo.Focus();
			TextBoxNodeCondPWM0PWMInfo.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMInfo;
			TextBoxNodeCondPWM0PWMInfo.MouseDoubleClick += this.TextBoxNodeCondPWM0PWMInfo_MouseDoubleClick;
		}
		/// <summary>
		/// Left double-click stores non-empty text; right double-click stores nothing. Either way
		/// the label is rebuilt from the stored value and the box disposed, so a right double-click
		/// works as cancel and an emptied box cannot clear PWMInfo.
		/// </summary>
		void TextBoxNodeCondPWM0PWMInfo_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left :
					if (TextBoxNodeCondPWM0PWMInfo.Text != "") {
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMInfo = TextBoxNodeCondPWM0PWMInfo.Text;
					}
					break;
				case MouseButtons.Right :
					break;
			}
			LabelNodeCondPWM0PWMInfo.Text = string.Format(FormatLabelNodeCondPWMPWMInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMInfo);
			TextBoxNodeCondPWM0PWMInfo.Dispose();
		}

		/// <summary>
		/// Location label at y 65, level with its text box at y 63.
		/// </summary>
		private void Creat_LabelNodeCondPWM0PWMLocation()
		{
			if (LabelNodeCondPWM0PWMLocation != null) {
				LabelNodeCondPWM0PWMLocation.Dispose();
			}
			LabelNodeCondPWM0PWMLocation = new Label();
			PanelConditionPWM0.Controls.Add(LabelNodeCondPWM0PWMLocation);
			LabelNodeCondPWM0PWMLocation.Location =
				new Point((int)(10 * this.MagnifXMainWindow),
				    (int)(65 * this.MagnifYMainWindow));
			LabelNodeCondPWM0PWMLocation.Font = new Font(BasicFontName,
				10.0f * this.MagnifFontSize);
			LabelNodeCondPWM0PWMLocation.AutoSize = true;
			LabelNodeCondPWM0PWMLocation.BringToFront();
			LabelNodeCondPWM0PWMLocation.MouseClick += this.LabelNodeCondPWM0PWMLocation_MouseClick;
		}
		/// <summary>
		/// Left click opens the location text box, shows the caption and marks a change; right
		/// click has no effect.
		/// </summary>
		void LabelNodeCondPWM0PWMLocation_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left :
					Creat_TextBoxNodeCondPWM0PWMLocation();
					LabelNodeCondPWM0PWMLocation.Text = NameLabelNodeCondPWMPWMLocation;
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right :
					break;
			}
		}
		/// <summary>
		/// Same as the info text box, but placed at x 90, 25 high instead of 38, and not brought to
		/// front.
		/// </summary>
		private void Creat_TextBoxNodeCondPWM0PWMLocation()
		{
			if (TextBoxNodeCondPWM0PWMLocation != null) {
				TextBoxNodeCondPWM0PWMLocation.Dispose();
			}
			TextBoxNodeCondPWM0PWMLocation = new TextBox();
			PanelConditionPWM0.Controls.Add(TextBoxNodeCondPWM0PWMLocation);
			TextBoxNodeCondPWM0PWMLocation.Location =
				new Point((int)(90 * this.MagnifXMainWindow),
				    (int)(63 * this.MagnifYMainWindow));
			TextBoxNodeCondPWM0PWMLocation.Size =
				new Size((int)(100 * this.MagnifXMainWindow),
				    (int)(25 * this.MagnifYMainWindow));
			TextBoxNodeCondPWM0PWMLocation.Font = new Font(BasicFontName,
				10.0f * this.MagnifFontSize);
			TextBoxNodeCondPWM0PWMLocation.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMLocation;
			TextBoxNodeCondPWM0PWMLocation.Focus();
			TextBoxNodeCondPWM0PWMLocation.MouseDoubleClick +=
				this.TextBoxNodeCondPWM0PWMLocation_MouseDoubleClick;
		}
		/// <summary>
		/// Same commit rules as the info box: left double-click stores non-empty text, right
		/// double-click cancels, and the box is disposed in both cases.
		/// </summary>
		void TextBoxNodeCondPWM0PWMLocation_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left :
					if (TextBoxNodeCondPWM0PWMLocation.Text != "") {
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMLocation = TextBoxNodeCondPWM0PWMLocation.Text;
					}
					break;
				case MouseButtons.Right :
					break;
			}
			LabelNodeCondPWM0PWMLocation.Text = string.Format(FormatLabelNodeCondPWMPWMLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.PWMLocation);
			TextBoxNodeCondPWM0PWMLocation.Dispose();
		}

		/// <summary>
		/// Frequency label at y 90, one row below the location label.
		/// </summary>
		private void Creat_LabelNodeCondPWM0Frequency()
		{
			if (LabelNodeCondPWM0Frequency != null) {
				LabelNodeCondPWM0Frequency.Dispose();
			}
			LabelNodeCondPWM0Frequency = new Label();
			PanelConditionPWM0.Controls.Add(LabelNodeCondPWM0Frequency);
			LabelNodeCondPWM0Frequency.Location =
				new Point((int)(10 * this.MagnifXMainWindow), 
				    (int)(90 * this.MagnifYMainWindow));
			LabelNodeCondPWM0Frequency.Font = new Font(BasicFontName, 
				10.0f * this.MagnifFontSize);
			LabelNodeCondPWM0Frequency.AutoSize = true;
			LabelNodeCondPWM0Frequency.BringToFront();
			LabelNodeCondPWM0Frequency.MouseClick += this.LabelNodeCondPWM0Frequency_MouseClick;
		}
		/// <summary>
		/// Left click opens the frequency text box and replaces the label with a literal caption,
		/// not one held in a Name field as the other labels use. Replace_PanelConditionPWM0 parses
		/// the box's text as a uint.
		/// </summary>
		void LabelNodeCondPWM0Frequency_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left :
					Creat_TextBoxNodeCondPWM0Frequency();
					LabelNodeCondPWM0Frequency.Text = "周波数";
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right :
					break;
			}
		}
	}
}
