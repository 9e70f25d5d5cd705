/*
 * Builds and runs the in-place editors for the condition panels of remote ports 3 and 4, keeping
 * each port's settings in PDAT_M2Parameter.Remote[SelectedRemote] matched to what the labels show.
 * Each setting has a label in the port's panel. A left click on the label replaces its text with a
 * heading and lays a ComboBox or TextBox over it, pre-filled from the stored value and placed
 * using the window magnification factors. Committing a choice writes the converted value into the
 * port record, reformats the label from that record and disposes the editor; a right click closes
 * an open editor without saving. Every read and write goes through whatever SelectedRemote holds
 * at that moment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
	public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
	{
		#region Panel 2.0 Remote 3 port
		/// <summary>
		/// Disposes any earlier direction combo first, so only one editor covers the label and the
		/// handler is attached once to the new instance. Position and size scale design coordinates
		/// by the magnification: with MagnifXMainWindow at 1.5, x = 75 gives 112.5, and the int
		/// cast truncates that to 112.
		/// </summary>
		void Creat_ComboBoxNodeCondPort3Direction()
		{
			if (ComboBoxNodeCondPort3Direction != null) ComboBoxNodeCondPort3Direction.Dispose();
			ComboBoxNodeCondPort3Direction = new System.Windows.Forms.ComboBox();
			PanelConditionPort3.Controls.Add(ComboBoxNodeCondPort3Direction);
			ComboBoxNodeCondPort3Direction.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (75)), (int)(MagnifYMainWindow * (58)));
			ComboBoxNodeCondPort3Direction.Size = new Size((int)(MagnifXMainWindow * (80)), (int)(MagnifYMainWindow * (25)));
			ComboBoxNodeCondPort3Direction.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort3Direction.Items.Clear();
			// The item texts come from EnumName_PortDirection so that EnumType_PortDirection can
			// turn the chosen text back into the enum in the commit handler; the two conversions
			// must stay matched.
			ComboBoxNodeCondPort3Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Input));
			ComboBoxNodeCondPort3Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Output));
			ComboBoxNodeCondPort3Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Alarm));
			// Showing the stored value's name lets the user see the current setting before
			// choosing.
			ComboBoxNodeCondPort3Direction.Text = PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDiection);
			ComboBoxNodeCondPort3Direction.BringToFront();
			ComboBoxNodeCondPort3Direction.Focus();
			ComboBoxNodeCondPort3Direction.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondPort3Direction_SelectionChangeCommitted);
		}

		/// <summary>
		/// SelectionChangeCommitted fires when the user commits a choice, so SelectedIndex points
		/// at one of the three items. The value is stored first and the label is then formatted
		/// from the stored record, so the label reflects what was saved rather than the combo text.
		/// </summary>
		void ComboBoxNodeCondPort3Direction_SelectionChangeCommitted(Object sender, System.EventArgs e)
		{
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDiection = PDAT_C2Constant.EnumType_PortDirection(ComboBoxNodeCondPort3Direction.Items[ComboBoxNodeCondPort3Direction.SelectedIndex].ToString());
			LabelNodeCondPort3Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDiection));
			ComboBoxNodeCondPort3Direction.Dispose();
		}

		/// <summary>
		/// Disposing the old label before creating a new one keeps a single MouseClick subscription
		/// per label. Text is not set here.
		/// </summary>
		void Creat_LabelNodeCondPort3AlarmStatus()
		{
			if (LabelNodeCondPort3AlarmStatus != null) LabelNodeCondPort3AlarmStatus.Dispose();
			LabelNodeCondPort3AlarmStatus = new System.Windows.Forms.Label();
			PanelConditionPort3.Controls.Add(LabelNodeCondPort3AlarmStatus);
			LabelNodeCondPort3AlarmStatus.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (5)), (int)(MagnifYMainWindow * (85)));
			LabelNodeCondPort3AlarmStatus.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort3AlarmStatus.AutoSize = true;
			LabelNodeCondPort3AlarmStatus.BringToFront();
			LabelNodeCondPort3AlarmStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort3AlarmStatus_MouseClick);
		}

		void LabelNodeCondPort3AlarmStatus_MouseClick(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A left click opens the editor, swaps the label to its heading name while the combo
			// covers the value, and sets ChangeMade as soon as the editor opens, before anything
			// is chosen. A right click closes an open editor without writing anything, so the
			// label keeps the heading text until something reformats it.
			switch (e.Button)
			{
				case MouseButtons.Left:
					Creat_ComboBoxNodeCondPort3AlarmStatus();
					LabelNodeCondPort3AlarmStatus.Text = NameLabelNodeCondPortAlarmStatus;
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					if (ComboBoxNodeCondPort3AlarmStatus != null) ComboBoxNodeCondPort3AlarmStatus.Dispose();
					break;
			}
		}

		/// <summary>
		/// Follows the same pattern as the direction combo, one row lower and wider (100 design
		/// units), with the three alarm status names whose text EnumType_AlarmStatus must accept on
		/// commit.
		/// </summary>
		void Creat_ComboBoxNodeCondPort3AlarmStatus()
		{
			if (ComboBoxNodeCondPort3AlarmStatus != null) ComboBoxNodeCondPort3AlarmStatus.Dispose();
			ComboBoxNodeCondPort3AlarmStatus = new System.Windows.Forms.ComboBox();
			PanelConditionPort3.Controls.Add(ComboBoxNodeCondPort3AlarmStatus);
			ComboBoxNodeCondPort3AlarmStatus.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (75)), (int)(MagnifYMainWindow * (83)));
			ComboBoxNodeCondPort3AlarmStatus.Size = new Size((int)(MagnifXMainWindow * (100)), (int)(MagnifYMainWindow * (25)));
			ComboBoxNodeCondPort3AlarmStatus.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort3AlarmStatus.Items.Clear();
			ComboBoxNodeCondPort3AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.NoAlarm));
			ComboBoxNodeCondPort3AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.CPUAlarm));
			ComboBoxNodeCondPort3AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.AlarmBox));
			ComboBoxNodeCondPort3AlarmStatus.Text = PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.AlarmStatus);
			ComboBoxNodeCondPort3AlarmStatus.BringToFront();
			ComboBoxNodeCondPort3AlarmStatus.Focus();
			ComboBoxNodeCondPort3AlarmStatus.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondPort3AlarmStatus_SelectionChangeCommitted);
		}

		/// <summary>
		/// Stores the chosen alarm status, then formats the label from the stored value and closes
		/// the editor.
		/// </summary>
		void ComboBoxNodeCondPort3AlarmStatus_SelectionChangeCommitted(Object sender, System.EventArgs e)
		{
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.AlarmStatus = PDAT_C2Constant.EnumType_AlarmStatus(ComboBoxNodeCondPort3AlarmStatus.Items[ComboBoxNodeCondPort3AlarmStatus.SelectedIndex].ToString());
			LabelNodeCondPort3AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.AlarmStatus));
			ComboBoxNodeCondPort3AlarmStatus.Dispose();
		}

		void Creat_LabelNodeCondPort3DispPriority()
		{
			if (LabelNodeCondPort3DispPriority != null) LabelNodeCondPort3DispPriority.Dispose();
			LabelNodeCondPort3DispPriority = new System.Windows.Forms.Label();
			PanelConditionPort3.Controls.Add(LabelNodeCondPort3DispPriority);
			LabelNodeCondPort3DispPriority.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (150)), (int)(MagnifYMainWindow * (35)));
			LabelNodeCondPort3DispPriority.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort3DispPriority.AutoSize = true;
			LabelNodeCondPort3DispPriority.BringToFront();
			LabelNodeCondPort3DispPriority.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort3DispPriority_MouseClick);
		}

		/// <summary>
		/// Only the left button acts here; a right click does nothing, and an open priority combo
		/// stays until a choice is committed or another method disposes it.
		/// </summary>
		void LabelNodeCondPort3DispPriority_MouseClick(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					LabelNodeCondPort3DispPriority.Text = NameLabelNodeCondPortDispPriority;
					Creat_ComboBoxNodeCondPort3DispPriority();
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// The seven fixed literal entries are converted back through
		/// EnumType_PortDispPriorityIndex on commit, so they must match the names that conversion
		/// accepts. Text is set from EnumName_PortDispPriorityIndex, which must return one of these
		/// same strings for the current value to display as a list entry.
		/// </summary>
		void Creat_ComboBoxNodeCondPort3DispPriority()
		{
			if (ComboBoxNodeCondPort3DispPriority != null) ComboBoxNodeCondPort3DispPriority.Dispose();
			ComboBoxNodeCondPort3DispPriority = new System.Windows.Forms.ComboBox();
			PanelConditionPort3.Controls.Add(ComboBoxNodeCondPort3DispPriority);
			ComboBoxNodeCondPort3DispPriority.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (215)), (int)(MagnifYMainWindow * (33)));
			ComboBoxNodeCondPort3DispPriority.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort3DispPriority.Size = new Size((int)(MagnifXMainWindow * (90)), (int)(MagnifYMainWindow * (25)));
			ComboBoxNodeCondPort3DispPriority.Items.Clear();
			ComboBoxNodeCondPort3DispPriority.Items.Add("優先無し");
			ComboBoxNodeCondPort3DispPriority.Items.Add("最下優先");
			ComboBoxNodeCondPort3DispPriority.Items.Add("第５優先");
			ComboBoxNodeCondPort3DispPriority.Items.Add("第４優先");
			ComboBoxNodeCondPort3DispPriority.Items.Add("第３優先");
			ComboBoxNodeCondPort3DispPriority.Items.Add("第２優先");
			ComboBoxNodeCondPort3DispPriority.Items.Add("最高優先");
			ComboBoxNodeCondPort3DispPriority.Text = PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispPriorityIndex);
			ComboBoxNodeCondPort3DispPriority.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondPort3DispPriority_SelectionChangeCommitted);
		}

		void ComboBoxNodeCondPort3DispPriority_SelectionChangeCommitted(Object sender, System.EventArgs e)
		{
			// Converts the choice into a local variable first so the conflict check can test it
			// before anything is stored.
			PDAT_C2Constant.PortDispPriorityIndex_Type PortPriority = PDAT_C2Constant.EnumType_PortDispPriorityIndex(ComboBoxNodeCondPort3DispPriority.Items[ComboBoxNodeCondPort3DispPriority.SelectedIndex].ToString());
			// Check_PriorityConflict receives port number 3 and the candidate priority, and only a
			// true result stores it. On false the stored priority is kept; because the next line
			// formats the label from the stored record, the label shows the old priority and the
			// rejected choice is dropped.
			if (Check_PriorityConflict(3, PortPriority)) PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispPriorityIndex = PortPriority;
			LabelNodeCondPort3DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispPriorityIndex));
			ComboBoxNodeCondPort3DispPriority.Dispose();
		}

		void Creat_LabelNodeCondPort3DispColorIndex()
		{
			if (LabelNodeCondPort3DispColorIndex != null) LabelNodeCondPort3DispColorIndex.Dispose();
			LabelNodeCondPort3DispColorIndex = new System.Windows.Forms.Label();
			PanelConditionPort3.Controls.Add(LabelNodeCondPort3DispColorIndex);
			LabelNodeCondPort3DispColorIndex.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (150)), (int)(MagnifYMainWindow * (60)));
			LabelNodeCondPort3DispColorIndex.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort3DispColorIndex.AutoSize = true;
			LabelNodeCondPort3DispColorIndex.BringToFront();
			LabelNodeCondPort3DispColorIndex.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort3DispColorIndex_MouseClick);
		}

		void LabelNodeCondPort3DispColorIndex_MouseClick(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					LabelNodeCondPort3DispColorIndex.Text = NameLabelNodeCondPortDispColorIndex;
					Creat_ComboBoxNodeCondPort3DispColorIndex();
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// Seven fixed colour entries, converted back through EnumType_PortDispColorIndex on
		/// commit, so their text must match the names that function accepts.
		/// </summary>
		void Creat_ComboBoxNodeCondPort3DispColorIndex()
		{
			if (ComboBoxNodeCondPort3DispColorIndex != null) ComboBoxNodeCondPort3DispColorIndex.Dispose();
			ComboBoxNodeCondPort3DispColorIndex = new System.Windows.Forms.ComboBox();
			PanelConditionPort3.Controls.Add(ComboBoxNodeCondPort3DispColorIndex);
			ComboBoxNodeCondPort3DispColorIndex.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (215)), (int)(MagnifYMainWindow * (58)));
			ComboBoxNodeCondPort3DispColorIndex.Size = new Size((int)(MagnifXMainWindow * (90)), (int)(MagnifYMainWindow * (25)));
			ComboBoxNodeCondPort3DispColorIndex.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort3DispColorIndex.Items.Clear();
			ComboBoxNodeCondPort3DispColorIndex.Items.Add("白色");
			ComboBoxNodeCondPort3DispColorIndex.Items.Add("灰色");
			ComboBoxNodeCondPort3DispColorIndex.Items.Add("茶色");
			ComboBoxNodeCondPort3DispColorIndex.Items.Add("青色");
			ComboBoxNodeCondPort3DispColorIndex.Items.Add("緑色");
			ComboBoxNodeCondPort3DispColorIndex.Items.Add("ピンク");
			ComboBoxNodeCondPort3DispColorIndex.Items.Add("赤色");
			ComboBoxNodeCondPort3DispColorIndex.Text = PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispColorIndex);
			ComboBoxNodeCondPort3DispColorIndex.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondPort3DispColorIndex_SelectionChangeCommitted);
		}

		/// <summary>
		/// Stores the colour with no conflict check, unlike priority, then refreshes the label from
		/// the stored value and closes the editor.
		/// </summary>
		void ComboBoxNodeCondPort3DispColorIndex_SelectionChangeCommitted(Object sender, System.EventArgs e)
		{
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispColorIndex = PDAT_C2Constant.EnumType_PortDispColorIndex(ComboBoxNodeCondPort3DispColorIndex.Items[ComboBoxNodeCondPort3DispColorIndex.SelectedIndex].ToString());
			LabelNodeCondPort3DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispColorIndex));
			ComboBoxNodeCondPort3DispColorIndex.Dispose();
		}

		/// <summary>
		/// Unlike the other labels, this one gets its text at creation: true maps to
		/// LabelNodeCondPortPortLogic_Positive, false to LabelNodeCondPortPortLogic_Negative.
		/// </summary>
		void Creat_LabelNodeCondPort3PortLogic() // No combo box needed
		{
			if (LabelNodeCondPort3PortLogic != null) LabelNodeCondPort3PortLogic.Dispose();
			LabelNodeCondPort3PortLogic = new System.Windows.Forms.Label();
			PanelConditionPort3.Controls.Add(LabelNodeCondPort3PortLogic);
			LabelNodeCondPort3PortLogic.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (150)), (int)(MagnifYMainWindow * (85)));
			LabelNodeCondPort3PortLogic.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort3PortLogic.AutoSize = true;
			LabelNodeCondPort3PortLogic.BringToFront();
			LabelNodeCondPort3PortLogic.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
			LabelNodeCondPort3PortLogic.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort3PortLogic_MouseDoubleClick);
		}

		/// <summary>
		/// Each double click flips the stored boolean once and relabels from the new value. No
		/// editor control is involved, so there is nothing to commit or dispose.
		/// </summary>
		void LabelNodeCondPort3PortLogic_MouseDoubleClick(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortLogic = !PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortLogic;
			LabelNodeCondPort3PortLogic.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
		}

		/// <summary>
		/// Disposes only the editor controls of port 4, not its labels or check box. Any
		/// uncommitted name text or combo choice is discarded, and labels keep their current text,
		/// which may still be a heading. The null checks skip editors that were never created.
		/// </summary>
		void DisposeBoX_PanelConditionPort4()
		{
			if (TextBoxNodeCondPort4Name != null) TextBoxNodeCondPort4Name.Dispose();
			if (ComboBoxNodeCondPort4Direction != null) ComboBoxNodeCondPort4Direction.Dispose();
			if (ComboBoxNodeCondPort4AlarmStatus != null) ComboBoxNodeCondPort4AlarmStatus.Dispose();
			if (ComboBoxNodeCondPort4DispPriority != null) ComboBoxNodeCondPort4DispPriority.Dispose();
			if (ComboBoxNodeCondPort4DispColorIndex != null) ComboBoxNodeCondPort4DispColorIndex.Dispose();
		}

		/// <summary>
		/// Closes port 4's open editors while keeping their effect: it commits pending name text
		/// and restores label texts from the stored record.
		/// </summary>
		void Replace_PanelConditionPort4()
		{
			// Copies the check box state into the record so Active matches the screen, even if no
			// Click event has run.
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Active = CheckBoxNodeCondPort4Active.Checked;

			// Name text is committed only when it is not empty. With empty text the box stays open
			// and the label keeps its heading, so an empty name is never stored from here.
			if (TextBoxNodeCondPort4Name != null)
				if (!(TextBoxNodeCondPort4Name.Text == ""))
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Name = TextBoxNodeCondPort4Name.Text;
					LabelNodeCondPort4Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Name);
					TextBoxNodeCondPort4Name.Dispose();
				}

			// Combo values are already stored when a choice is committed, so disposing the combo
			// and reformatting the label shows the stored value and drops any uncommitted choice.
			// The shown methods never reset these fields to null after Dispose, so once a combo
			// has existed this branch runs on every later call and just refreshes the label.
			if (ComboBoxNodeCondPort4Direction != null)
			{
				ComboBoxNodeCondPort4Direction.Dispose();
				LabelNodeCondPort4Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDiection));
			}
			if (ComboBoxNodeCondPort4AlarmStatus != null)
			{
				ComboBoxNodeCondPort4AlarmStatus.Dispose();
				LabelNodeCondPort4AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.AlarmStatus));
			}

			if (ComboBoxNodeCondPort4DispPriority != null)
			{
				ComboBoxNodeCondPort4DispPriority.Dispose();
				LabelNodeCondPort4DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispPriorityIndex));
			}

			if (ComboBoxNodeCondPort4DispColorIndex != null)
			{
				ComboBoxNodeCondPort4DispColorIndex.Dispose();
				LabelNodeCondPort4DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispColorIndex));
			}
		}

		/// <summary>
		/// Initialises Checked from the stored Active flag, so rebuilding the check box does not
		/// change the record. Changes are handled on Click, not CheckedChanged, so setting Checked
		/// here raises no handler.
		/// </summary>
		void Creat_CheckBoxNodeCondPort4Active()
		{
			if (CheckBoxNodeCondPort4Active != null) CheckBoxNodeCondPort4Active.Dispose();
			CheckBoxNodeCondPort4Active = new System.Windows.Forms.CheckBox();
			PanelConditionPort4.Controls.Add(CheckBoxNodeCondPort4Active);
			CheckBoxNodeCondPort4Active.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (10)), (int)(MagnifYMainWindow * (10)));
			CheckBoxNodeCondPort4Active.Font = new Font(BasicFontName, 12 * MagnifFontSize);
			CheckBoxNodeCondPort4Active.AutoSize = true;
			CheckBoxNodeCondPort4Active.Text = string.Format(FormatCheckBoxNodeCondPortActive, 5);
			CheckBoxNodeCondPort4Active.Checked = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Active;
			CheckBoxNodeCondPort4Active.Click += new System.EventHandler(CheckBoxNodeCondPort4Active_Click);
		}

		// Display Node Port 4 conditions
		void Show_NodeCondPort4()
		{
			// Each label is checked for null, so this can run before all of port 4's labels exist.
			// It only sets text from the stored record and creates nothing.
			if (LabelNodeCondPort4Name != null) LabelNodeCondPort4Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Name);
			if (LabelNodeCondPort4Direction != null) LabelNodeCondPort4Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDiection));
			if (LabelNodeCondPort4AlarmStatus != null) LabelNodeCondPort4AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.AlarmStatus));
			if (LabelNodeCondPort4DispPriority != null) LabelNodeCondPort4DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispPriorityIndex));
			if (LabelNodeCondPort4DispColorIndex != null) LabelNodeCondPort4DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispColorIndex));
		}

		/// <summary>
		/// WinForms toggles a check box's Checked before raising Click, so the value read here is
		/// the new state. Show_NodeCondPort4 runs after Init_PanelConditionPort4 so that labels
		/// created during init get their text from the record.
		/// </summary>
		void CheckBoxNodeCondPort4Active_Click(Object sender, System.EventArgs e)
		{
			PDAT_M2Parameter.ChangeMade = true;
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Active = CheckBoxNodeCondPort4Active.Checked;
			if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Active)
			{
				Init_PanelConditionPort4();
				Show_NodeCondPort4();
			}
			else
			{
				Dispose_PanelConditionPort4();
			}
		}

		/// <summary>
		/// Name label of port 4, on the same row used by the name text box at y = 33.
		/// </summary>
		void Creat_LabelNodeCondPort4Name()
		{
			if (LabelNodeCondPort4Name != null) LabelNodeCondPort4Name.Dispose();
			LabelNodeCondPort4Name = new System.Windows.Forms.Label();
			PanelConditionPort4.Controls.Add(LabelNodeCondPort4Name);
			LabelNodeCondPort4Name.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (5)), (int)(MagnifYMainWindow * (35)));
			LabelNodeCondPort4Name.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort4Name.AutoSize = true;
			LabelNodeCondPort4Name.BringToFront();
			LabelNodeCondPort4Name.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort4Name_MouseClick);
		}

		/// <summary>
		/// A left click opens the name editor and shows the heading literal in place of the name,
		/// setting ChangeMade on opening. A right click closes the editor without saving.
		/// </summary>
		void LabelNodeCondPort4Name_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					Creat_TextBoxNodeCondPort4Name();
					LabelNodeCondPort4Name.Text = "名称";
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					if (TextBoxNodeCondPort4Name != null) TextBoxNodeCondPort4Name.Dispose();
					break;
			}
		}

		/// <summary>
		/// Pre-filled with the stored name and focused so typing goes straight into it. It has no
		/// key handler; the edit is committed only by a double click on the box or by
		/// Replace_PanelConditionPort4.
		/// </summary>
		void Creat_TextBoxNodeCondPort4Name()
		{
			if (TextBoxNodeCondPort4Name != null) TextBoxNodeCondPort4Name.Dispose();
			TextBoxNodeCondPort4Name = new System.Windows.Forms.TextBox();
			PanelConditionPort4.Controls.Add(TextBoxNodeCondPort4Name);
			TextBoxNodeCondPort4Name.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (45)), (int)(MagnifYMainWindow * (33)));
			TextBoxNodeCondPort4Name.Size = new Size((int)(MagnifXMainWindow * (110)), (int)(MagnifYMainWindow * (25)));
			TextBoxNodeCondPort4Name.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			TextBoxNodeCondPort4Name.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Name;
			TextBoxNodeCondPort4Name.BringToFront();
			TextBoxNodeCondPort4Name.Focus();
			TextBoxNodeCondPort4Name.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TextBoxNodeCondPort4Name_MouseDoubleClick);
		}

		void TextBoxNodeCondPort4Name_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					// Empty text leaves the stored name unchanged, but the label is still restored
					// and the box closed. For example, clearing the box and double-clicking shows
					// the old name again.
					if (!(TextBoxNodeCondPort4Name.Text == "")) PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Name = TextBoxNodeCondPort4Name.Text;
					LabelNodeCondPort4Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.Name);
					TextBoxNodeCondPort4Name.Dispose();
					break;
				// A right double click discards the typed text; the label keeps its heading until
				// something reformats it.
				case MouseButtons.Right:
					TextBoxNodeCondPort4Name.Dispose();
					break;
			}
		}

		/// <summary>
		/// Direction label of port 4, in the same row as its combo (design x 5, y 60).
		/// </summary>
		void Creat_LabelNodeCondPort4Direction()
		{
			if (LabelNodeCondPort4Direction != null) LabelNodeCondPort4Direction.Dispose();
			LabelNodeCondPort4Direction = new System.Windows.Forms.Label();
			PanelConditionPort4.Controls.Add(LabelNodeCondPort4Direction);
			LabelNodeCondPort4Direction.Location = new System.Drawing.Point((int)(MagnifXMainWindow * (5)), (int)(MagnifYMainWindow * (60)));
			LabelNodeCondPort4Direction.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort4Direction.AutoSize = true;
			LabelNodeCondPort4Direction.BringToFront();
			LabelNodeCondPort4Direction.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort4Direction_MouseClick);
		}

		/// <summary>
		/// Same flow as port 3's direction label: a left click opens the combo and sets ChangeMade,
		/// and a right click closes the combo without storing a choice.
		/// </summary>
		void LabelNodeCondPort4Direction_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					Creat_ComboBoxNodeCondPort4Direction();
					LabelNodeCondPort4Direction.Text = NameLabelNodeCondPortDirection;
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					if (ComboBoxNodeCondPort4Direction != null) ComboBoxNodeCondPort4Direction.Dispose();
					break;
			}
		}
		#endregion
    }
}
