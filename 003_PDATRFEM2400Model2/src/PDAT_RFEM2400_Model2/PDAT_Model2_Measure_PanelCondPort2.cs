/*
 * Manages port 2 of the selected remote on its condition panel: the enable check box, the name
 * label with its text-box editor, and the direction label. Values live in
 * PDAT_M2Parameter.Remote[SelectedRemote].Port2, and editors overlay labels on
 * PanelConditionPort2. Separate methods close all open editors with or without keeping their text,
 * and refresh the existing labels from stored values. Checking the box stores Active and rebuilds
 * the panel through Init_PanelConditionPort2 and then Show_NodeCondPort2; unchecking it calls
 * Dispose_PanelConditionPort2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using LPR2430ERAV2;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
	partial class PDAT_Model2_Measure : System.Windows.Forms.Form
	{
        /// <summary>
        /// Closes every port 2 editor without writing values or restoring label texts, so labels
        /// keep whatever caption they showed. Each null test skips an editor whose field was never
        /// assigned.
        /// </summary>
        private void DisposeBoX_PanelConditionPort2()
        {
            if (TextBoxNodeCondPort2Name != null) { TextBoxNodeCondPort2Name.Dispose(); }
            if (ComboBoxNodeCondPort2Direction != null) { ComboBoxNodeCondPort2Direction.Dispose(); }
            if (ComboBoxNodeCondPort2AlarmStatus != null) { ComboBoxNodeCondPort2AlarmStatus.Dispose(); }
            if (ComboBoxNodeCondPort2DispPriority != null) { ComboBoxNodeCondPort2DispPriority.Dispose(); }
            if (ComboBoxNodeCondPort2DispColorIndex != null) { ComboBoxNodeCondPort2DispColorIndex.Dispose(); }
        }

        /// <summary>
        /// Commits pending port 2 state. Active is always copied from the check box, so that box
        /// must already exist. The name is written only when the text box holds text. The combos'
        /// current selections are not read: each open combo is disposed, and its label is rebuilt
        /// from the value Port2 already holds.
        /// </summary>
        private void Replace_PanelConditionPort2()
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Active = CheckBoxNodeCondPort2Active.Checked;

            if (TextBoxNodeCondPort2Name != null)
            {
                // An empty text box leaves Name unchanged and the box stays open, while its label
                // is not rewritten. For example, clearing the box to "" and calling this method
                // keeps the previous name.
                if (TextBoxNodeCondPort2Name.Text != "")
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Name = TextBoxNodeCondPort2Name.Text;
                    LabelNodeCondPort2Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Name);
                    TextBoxNodeCondPort2Name.Dispose();
                }
            }

            if (ComboBoxNodeCondPort2Direction != null)
            {
                ComboBoxNodeCondPort2Direction.Dispose();
                LabelNodeCondPort2Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDiection));
            }
            if (ComboBoxNodeCondPort2AlarmStatus != null)
            {
                ComboBoxNodeCondPort2AlarmStatus.Dispose();
                LabelNodeCondPort2AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.AlarmStatus));
            }
            if (ComboBoxNodeCondPort2DispPriority != null)
            {
                ComboBoxNodeCondPort2DispPriority.Dispose();
                LabelNodeCondPort2DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex));
            }
            if (ComboBoxNodeCondPort2DispColorIndex != null)
            {
                ComboBoxNodeCondPort2DispColorIndex.Dispose();
                LabelNodeCondPort2DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispColorIndex));
            }
        }

        /// <summary>
        /// Creates the enable box at scaled (10,10) in a 12-point font, larger than the 10-point
        /// labels. Its text is formed by FormatCheckBoxNodeCondPortActive with the argument 3, and
        /// Checked is seeded from Port2.Active.
        /// </summary>
        private void Creat_CheckBoxNodeCondPort2Active()
        {
            if (CheckBoxNodeCondPort2Active != null) { CheckBoxNodeCondPort2Active.Dispose(); }
            CheckBoxNodeCondPort2Active = new CheckBox();
            this.PanelConditionPort2.Controls.Add(this.CheckBoxNodeCondPort2Active);
            CheckBoxNodeCondPort2Active.Location = new Point((int)(10 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            CheckBoxNodeCondPort2Active.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            CheckBoxNodeCondPort2Active.AutoSize = true;
            CheckBoxNodeCondPort2Active.Text = string.Format(FormatCheckBoxNodeCondPortActive, 3);
            CheckBoxNodeCondPort2Active.Checked = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Active;
            this.CheckBoxNodeCondPort2Active.Click += new EventHandler(CheckBoxNodeCondPort2Active_Click);
        }
        /// <summary>
        /// Refreshes each port 2 label that exists from the stored values. Open editors are left
        /// untouched.
        /// </summary>
        private void Show_NodeCondPort2()
        {
            if (LabelNodeCondPort2Name != null)
            {
                LabelNodeCondPort2Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Name);
            }
            if (LabelNodeCondPort2Direction != null)
            {
                LabelNodeCondPort2Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDiection));
            }
            if (LabelNodeCondPort2AlarmStatus != null)
            {
                LabelNodeCondPort2AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.AlarmStatus));
            }
            if (LabelNodeCondPort2DispPriority != null)
            {
                LabelNodeCondPort2DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex));
            }
            if (LabelNodeCondPort2DispColorIndex != null)
            {
                LabelNodeCondPort2DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispColorIndex));
            }
        }

        /// <summary>
        /// A user click toggles Checked before Click is raised, so Active receives the new state.
        /// ChangeMade is set whichever way the box goes.
        /// </summary>
        private void CheckBoxNodeCondPort2Active_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Active = CheckBoxNodeCondPort2Active.Checked;
            if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Active == true)
            {
                Init_PanelConditionPort2();
                Show_NodeCondPort2();
            }
            else
            {
                Dispose_PanelConditionPort2();
            }
        }
		/// <summary>
		/// Creates the name label at scaled (5,35); its text is set by Show_NodeCondPort2 or by the
		/// editor code.
		/// </summary>
		private void Creat_LabelNodeCondPort2Name()
		{
			if (LabelNodeCondPort2Name != null) { LabelNodeCondPort2Name.Dispose(); }
			LabelNodeCondPort2Name = new Label();
			this.PanelConditionPort2.Controls.Add(this.LabelNodeCondPort2Name);
			LabelNodeCondPort2Name.Location = new Point((int)(5 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
			LabelNodeCondPort2Name.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort2Name.AutoSize = true;
			this.LabelNodeCondPort2Name.BringToFront();
			this.LabelNodeCondPort2Name.MouseClick += new MouseEventHandler(LabelNodeCondPort2Name_MouseClick);
		}
		/// <summary>
		/// A left click opens the name text box and shows a fixed literal caption on the label
		/// while editing. A right click disposes an open text box without saving.
		/// </summary>
		private void LabelNodeCondPort2Name_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					Creat_TextBoxNodeCondPort2Name();
					LabelNodeCondPort2Name.Text = "名称";
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					if (TextBoxNodeCondPort2Name != null) { TextBoxNodeCondPort2Name.Dispose(); }
					break;
			}
		}
		/// <summary>
		/// Opens the name editor at scaled (45,33), 110 wide, seeded with the stored name and
		/// focused. It commits only on a double click of the box, not on Enter or on losing focus.
		/// </summary>
		private void Creat_TextBoxNodeCondPort2Name()
		{
			if (TextBoxNodeCondPort2Name != null) { TextBoxNodeCondPort2Name.Dispose(); }
			TextBoxNodeCondPort2Name = new TextBox();
			this.PanelConditionPort2.Controls.Add(this.TextBoxNodeCondPort2Name);
			TextBoxNodeCondPort2Name.Location = new Point((int)(45 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
			TextBoxNodeCondPort2Name.Size = new Size((int)(110 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
			TextBoxNodeCondPort2Name.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			TextBoxNodeCondPort2Name.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Name;
			this.TextBoxNodeCondPort2Name.BringToFront();
			this.TextBoxNodeCondPort2Name.Focus();
			this.TextBoxNodeCondPort2Name.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondPort2Name_MouseDoubleClick);
		}
		/// <summary>
		/// A left double click saves non-empty text and always rebuilds the label from the stored
		/// name. Empty text therefore restores the label with the old name. A right double click
		/// closes the box without saving and does not rewrite the label; other buttons do nothing.
		/// </summary>
		private void TextBoxNodeCondPort2Name_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (TextBoxNodeCondPort2Name.Text != "")
					{
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Name = TextBoxNodeCondPort2Name.Text;
					}
					LabelNodeCondPort2Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Name);
					TextBoxNodeCondPort2Name.Dispose();
					break;
				case MouseButtons.Right:
					TextBoxNodeCondPort2Name.Dispose();
					break;
			}
		}
		#region DispOffPort2
		/// <summary>
		/// Creates the direction label at scaled (5,60), below the name label; its text is set by
		/// Show_NodeCondPort2, Replace_PanelConditionPort2 or the direction editor.
		/// </summary>
		private void Creat_LabelNodeCondPort2Direction()
		{
			if (LabelNodeCondPort2Direction != null) { LabelNodeCondPort2Direction.Dispose(); }
			LabelNodeCondPort2Direction = new Label();
			this.PanelConditionPort2.Controls.Add(this.LabelNodeCondPort2Direction);
            LabelNodeCondPort2Direction.Location = new Point((int)(5 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
			LabelNodeCondPort2Direction.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort2Direction.AutoSize = true;
			this.LabelNodeCondPort2Direction.BringToFront();
			this.LabelNodeCondPort2Direction.MouseClick += new MouseEventHandler(LabelNodeCondPort2Direction_MouseClick);
		}
		/// <summary>
		/// A left click opens Creat_ComboBoxNodeCondPort2Direction, shows the plain caption
		/// NameLabelNodeCondPortDirection and marks ChangeMade. A right click disposes an open
		/// combo without storing a value.
		/// </summary>
		private void LabelNodeCondPort2Direction_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					Creat_ComboBoxNodeCondPort2Direction();
					LabelNodeCondPort2Direction.Text = NameLabelNodeCondPortDirection;
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					if (ComboBoxNodeCondPort2Direction != null) { ComboBoxNodeCondPort2Direction.Dispose(); }
					break;
			}
		}
		#endregion DispOffPort2
	}
}
