/*
 * Builds and handles the in-place editors on the node-condition panels for ports 2 and 3 of the
 * remote selected in PDAT_M2Parameter. Each setting is shown as a label, and a left click swaps in
 * a ComboBox or TextBox placed at scaled coordinates. Committing a choice writes the value into
 * PDAT_M2Parameter.Remote[SelectedRemote].PortN, reformats the label from the stored value and
 * disposes the editor, while a right click on the label's editor path disposes it without writing.
 * The port 3 part adds an Active check box that rebuilds or tears down its panel, plus helpers
 * that dispose open editors, fold pending edits back into the model and refresh all labels. All
 * controls live in fields of the partial form class, and every Creat_ method disposes its previous
 * instance before making a new one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using PDAT_Common_Model2;
using LPR2430ERAV2;


namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the port 2 direction editor: disposes any earlier combo, places a new one in
        /// PanelConditionPort2, fills the three direction names and preselects the stored
        /// direction. Coordinates are scaled by MagnifXMainWindow and MagnifYMainWindow and
        /// truncated by the int cast, so with both factors at 1.5 the location becomes (112, 87),
        /// since 75 * 1.5 = 112.5 is cut down to 112.
        /// </summary>
        private void Creat_ComboBoxNodeCondPort2Direction()
        {


            if (ComboBoxNodeCondPort2Direction != null)
            {
                // Disposing a control removes it from its parent panel, so repeated left clicks
                // leave only one direction combo on screen.
                ComboBoxNodeCondPort2Direction.Dispose();
            }
            ComboBoxNodeCondPort2Direction = new System.Windows.Forms.ComboBox();
            PanelConditionPort2.Controls.Add(ComboBoxNodeCondPort2Direction);
            ComboBoxNodeCondPort2Direction.Location = new System.Drawing.Point((int)(75f * MagnifXMainWindow), (int)(58f * MagnifYMainWindow));
            ComboBoxNodeCondPort2Direction.Size = new System.Drawing.Size((int)(80f * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort2Direction.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);

            ComboBoxNodeCondPort2Direction.Items.Clear();
            // The order Alarm, Input, Output only sets display order; the commit handler maps the
            // chosen text back through EnumType_PortDirection, not by index.
            ComboBoxNodeCondPort2Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Alarm));
            ComboBoxNodeCondPort2Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Input));
            ComboBoxNodeCondPort2Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Output));

            // Setting Text shows the stored value without raising SelectionChangeCommitted, which
            // fires only on a user selection, so opening the editor by itself writes nothing to
            // the model.
            ComboBoxNodeCondPort2Direction.Text = PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDiection);

            ComboBoxNodeCondPort2Direction.BringToFront();
            ComboBoxNodeCondPort2Direction.Focus();
            // The handler is attached to this new instance, which gets exactly one subscription,
            // so one commit runs the handler once.
            ComboBoxNodeCondPort2Direction.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxNodeCondPort2Direction_SelectionChangeCommitted);

        }

        /// <summary>
        /// Commits a user choice: turns the selected item text back into a PortDirection_Type,
        /// stores it on Port2, rebuilds the label through FormatLabelNodeCondPortDirection from the
        /// stored value so label and model agree, then closes the editor.
        /// </summary>
        private void ComboBoxNodeCondPort2Direction_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDiection = PDAT_C2Constant.EnumType_PortDirection(ComboBoxNodeCondPort2Direction.Items[ComboBoxNodeCondPort2Direction.SelectedIndex].ToString());
            LabelNodeCondPort2Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDiection));
            // The field keeps pointing at the disposed combo, so a later != null test on it does
            // not mean the editor is still open.
            ComboBoxNodeCondPort2Direction.Dispose();
        }


        /// <summary>
        /// Creates the clickable alarm-status label at scaled (5, 85) in the port 2 panel; its text
        /// is not set here but by the commit handler or a refresh.
        /// </summary>
        private void Creat_LabelNodeCondPort2AlarmStatus()
        {
            if (LabelNodeCondPort2AlarmStatus != null)
            {
                LabelNodeCondPort2AlarmStatus.Dispose();
            }
            LabelNodeCondPort2AlarmStatus = new System.Windows.Forms.Label();
            PanelConditionPort2.Controls.Add(LabelNodeCondPort2AlarmStatus);
            LabelNodeCondPort2AlarmStatus.Location = new Point((int)(5f * MagnifXMainWindow), (int)(85f * MagnifYMainWindow));
            LabelNodeCondPort2AlarmStatus.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondPort2AlarmStatus.AutoSize = true;
            LabelNodeCondPort2AlarmStatus.BringToFront();
            LabelNodeCondPort2AlarmStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelNodeCondPort2AlarmStatus_MouseClick);

        }

        /// <summary>
        /// Left click opens the alarm-status combo and replaces the label text with the bare
        /// NameLabelNodeCondPortAlarmStatus caption while editing. ChangeMade is set when the
        /// editor opens, before any value is committed, so opening alone marks the parameters as
        /// changed. Right click disposes an open combo without writing, and the label keeps the
        /// caption until it is next reformatted.
        /// </summary>
        private void LabelNodeCondPort2AlarmStatus_MouseClick(System.Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Creat_ComboBoxNodeCondPort2AlarmStatus();
                    LabelNodeCondPort2AlarmStatus.Text = NameLabelNodeCondPortAlarmStatus;
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    if (ComboBoxNodeCondPort2AlarmStatus != null)
                    {
                        ComboBoxNodeCondPort2AlarmStatus.Dispose();
                    }
                    break;

            }
        }
        /// <summary>
        /// Same pattern as the direction editor: a 100-wide combo at scaled (75, 83) with the three
        /// alarm-status names and the stored status preselected.
        /// </summary>
        private void Creat_ComboBoxNodeCondPort2AlarmStatus()
        {

            if (ComboBoxNodeCondPort2AlarmStatus != null)
            {
                ComboBoxNodeCondPort2AlarmStatus.Dispose();
            }
            ComboBoxNodeCondPort2AlarmStatus = new System.Windows.Forms.ComboBox();
            PanelConditionPort2.Controls.Add(ComboBoxNodeCondPort2AlarmStatus);
            ComboBoxNodeCondPort2AlarmStatus.Location = new System.Drawing.Point((int)(75f * MagnifXMainWindow), (int)(83f * MagnifYMainWindow));
            ComboBoxNodeCondPort2AlarmStatus.Size = new System.Drawing.Size((int)(100f * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort2AlarmStatus.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);

            ComboBoxNodeCondPort2AlarmStatus.Items.Clear();
            ComboBoxNodeCondPort2AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.NoAlarm));
            ComboBoxNodeCondPort2AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.CPUAlarm));
            ComboBoxNodeCondPort2AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.AlarmBox));

            // Preselection goes through EnumName_AlarmStatus, the same conversion the label uses,
            // so the combo text matches the label shown before editing.
            ComboBoxNodeCondPort2AlarmStatus.Text = PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.AlarmStatus);

            ComboBoxNodeCondPort2AlarmStatus.BringToFront();
            ComboBoxNodeCondPort2AlarmStatus.Focus();
            ComboBoxNodeCondPort2AlarmStatus.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxNodeCondPort2AlarmStatus_SelectionChangeCommitted);

        }

        /// <summary>
        /// Converts the chosen text with EnumType_AlarmStatus, stores it on Port2, reformats the
        /// label from the stored value and disposes the combo.
        /// </summary>
        private void ComboBoxNodeCondPort2AlarmStatus_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.AlarmStatus = PDAT_C2Constant.EnumType_AlarmStatus(ComboBoxNodeCondPort2AlarmStatus.Items[ComboBoxNodeCondPort2AlarmStatus.SelectedIndex].ToString());
            LabelNodeCondPort2AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.AlarmStatus));
            ComboBoxNodeCondPort2AlarmStatus.Dispose();
        }


        /// <summary>
        /// Creates the display-priority label in the second column of the port 2 panel, at scaled
        /// (150, 35).
        /// </summary>
        private void Creat_LabelNodeCondPort2DispPriority()
        {
            if (LabelNodeCondPort2DispPriority != null)
            {
                LabelNodeCondPort2DispPriority.Dispose();
            }
            LabelNodeCondPort2DispPriority = new System.Windows.Forms.Label();
            PanelConditionPort2.Controls.Add(LabelNodeCondPort2DispPriority);
            LabelNodeCondPort2DispPriority.Location = new Point((int)(150f * MagnifXMainWindow), (int)(35f * MagnifYMainWindow));
            LabelNodeCondPort2DispPriority.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondPort2DispPriority.AutoSize = true;
            LabelNodeCondPort2DispPriority.BringToFront();
            LabelNodeCondPort2DispPriority.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelNodeCondPort2DispPriority_MouseClick);

        }
        /// <summary>
        /// Left click sets the caption and then opens the combo; creating the combo does not touch
        /// the label, so this order gives the same result as the alarm-status handler. The
        /// right-click branch is empty, so a right click does not close an open priority combo.
        /// </summary>
        private void LabelNodeCondPort2DispPriority_MouseClick(System.Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    LabelNodeCondPort2DispPriority.Text = NameLabelNodeCondPortDispPriority;
                    Creat_ComboBoxNodeCondPort2DispPriority();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Builds the priority combo at scaled (215, 33), beside the priority label.
        /// </summary>
        private void Creat_ComboBoxNodeCondPort2DispPriority()
        {
            if (ComboBoxNodeCondPort2DispPriority != null)
            {
                ComboBoxNodeCondPort2DispPriority.Dispose();
            }
            ComboBoxNodeCondPort2DispPriority = new System.Windows.Forms.ComboBox();
            PanelConditionPort2.Controls.Add(ComboBoxNodeCondPort2DispPriority);
            ComboBoxNodeCondPort2DispPriority.Location = new System.Drawing.Point((int)(215f * MagnifXMainWindow), (int)(33f * MagnifYMainWindow));
            ComboBoxNodeCondPort2DispPriority.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            ComboBoxNodeCondPort2DispPriority.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));

            ComboBoxNodeCondPort2DispPriority.Items.Clear();
            // These seven fixed literals are the texts that EnumType_PortDispPriorityIndex
            // receives on commit, so changing them changes what that conversion must recognise.
            ComboBoxNodeCondPort2DispPriority.Items.Add("優先無し");
            ComboBoxNodeCondPort2DispPriority.Items.Add("最下優先");
            ComboBoxNodeCondPort2DispPriority.Items.Add("第５優先");
            ComboBoxNodeCondPort2DispPriority.Items.Add("第４優先");
            ComboBoxNodeCondPort2DispPriority.Items.Add("第３優先");
            ComboBoxNodeCondPort2DispPriority.Items.Add("第２優先");
            ComboBoxNodeCondPort2DispPriority.Items.Add("最高優先");
            // Preselects using EnumName_PortDispPriorityIndex of the stored value; the handler is
            // attached after this, and setting Text does not raise SelectionChangeCommitted
            // anyway.
            ComboBoxNodeCondPort2DispPriority.Text = PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex);
            ComboBoxNodeCondPort2DispPriority.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxNodeCondPort2DispPriority_SelectionChangeCommitted);
        }

        /// <summary>
        /// Converts the chosen text, then asks Check_PriorityConflict, passing 2 for this port,
        /// whether the priority may be used; only a true result stores it. The label is always
        /// rebuilt from the stored value, so when the check rejects a choice the label shows the
        /// previous priority and the combo still closes.
        /// </summary>
        private void ComboBoxNodeCondPort2DispPriority_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            PDAT_C2Constant.PortDispPriorityIndex_Type portDispPriorityIndex_Type = PDAT_C2Constant.EnumType_PortDispPriorityIndex(ComboBoxNodeCondPort2DispPriority.Items[ComboBoxNodeCondPort2DispPriority.SelectedIndex].ToString());
            if (Check_PriorityConflict(2, portDispPriorityIndex_Type))
            {
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex = portDispPriorityIndex_Type;
            }
            LabelNodeCondPort2DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex));
            ComboBoxNodeCondPort2DispPriority.Dispose();
        }


        /// <summary>
        /// Creates the display-colour label at scaled (150, 60), under the priority label.
        /// </summary>
        private void Creat_LabelNodeCondPort2DispColorIndex()
        {
            if (LabelNodeCondPort2DispColorIndex != null)
            {
                LabelNodeCondPort2DispColorIndex.Dispose();
            }
            LabelNodeCondPort2DispColorIndex = new System.Windows.Forms.Label();
            PanelConditionPort2.Controls.Add(LabelNodeCondPort2DispColorIndex);
            LabelNodeCondPort2DispColorIndex.Location = new Point((int)(150f * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            LabelNodeCondPort2DispColorIndex.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondPort2DispColorIndex.AutoSize = true;
            LabelNodeCondPort2DispColorIndex.BringToFront();
            LabelNodeCondPort2DispColorIndex.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelNodeCondPort2DispColorIndex_MouseClick);

        }

        /// <summary>
        /// Left click swaps the label text for its caption, opens the colour combo and sets
        /// ChangeMade; the right-click branch does nothing.
        /// </summary>
        private void LabelNodeCondPort2DispColorIndex_MouseClick(System.Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    LabelNodeCondPort2DispColorIndex.Text = NameLabelNodeCondPortDispColorIndex;
                    Creat_ComboBoxNodeCondPort2DispColorIndex();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Builds the colour combo at scaled (215, 58) and preselects the stored colour through
        /// EnumName_PortDispColorIndex.
        /// </summary>
        private void Creat_ComboBoxNodeCondPort2DispColorIndex()
        {
            if (ComboBoxNodeCondPort2DispColorIndex != null)
            {
                ComboBoxNodeCondPort2DispColorIndex.Dispose();
            }
            ComboBoxNodeCondPort2DispColorIndex = new System.Windows.Forms.ComboBox();
            PanelConditionPort2.Controls.Add(ComboBoxNodeCondPort2DispColorIndex);
            ComboBoxNodeCondPort2DispColorIndex.Location = new System.Drawing.Point((int)(215f * MagnifXMainWindow), (int)(58f * MagnifYMainWindow));
            ComboBoxNodeCondPort2DispColorIndex.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort2DispColorIndex.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);

            ComboBoxNodeCondPort2DispColorIndex.Items.Clear();
            // The seven colour literals are what EnumType_PortDispColorIndex receives on commit,
            // in the same way as the priority list.
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("白色");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("灰色");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("茶色");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("青色");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("緑色");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("ピンク");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("赤色");
            ComboBoxNodeCondPort2DispColorIndex.Text = PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispColorIndex);
            ComboBoxNodeCondPort2DispColorIndex.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxNodeCondPort2DispColorIndex_SelectionChangeCommitted);

        }
        /// <summary>
        /// Unlike priority, colour has no conflict check: any selected colour is stored directly,
        /// then the label is rebuilt and the combo disposed.
        /// </summary>
        private void ComboBoxNodeCondPort2DispColorIndex_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispColorIndex = PDAT_C2Constant.EnumType_PortDispColorIndex(ComboBoxNodeCondPort2DispColorIndex.Items[ComboBoxNodeCondPort2DispColorIndex.SelectedIndex].ToString());
            LabelNodeCondPort2DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispColorIndex));
            ComboBoxNodeCondPort2DispColorIndex.Dispose();
        }


        /// <summary>
        /// Creates the port-logic label at scaled (150, 85). It has no editor: its text comes
        /// straight from the bool PortLogic, true giving LabelNodeCondPortPortLogic_Positive and
        /// false giving LabelNodeCondPortPortLogic_Negative.
        /// </summary>
        private void Creat_LabelNodeCondPort2PortLogic()
        {
            if (LabelNodeCondPort2PortLogic != null)
            {
                LabelNodeCondPort2PortLogic.Dispose();
            }
            LabelNodeCondPort2PortLogic = new System.Windows.Forms.Label();
            PanelConditionPort2.Controls.Add(LabelNodeCondPort2PortLogic);
            LabelNodeCondPort2PortLogic.Location = new Point((int)(150f * MagnifXMainWindow), (int)(85f * MagnifYMainWindow));
            LabelNodeCondPort2PortLogic.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondPort2PortLogic.AutoSize = true;
            LabelNodeCondPort2PortLogic.BringToFront();

            LabelNodeCondPort2PortLogic.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
            // Uses MouseDoubleClick rather than MouseClick, so a single click leaves the logic
            // unchanged.
            LabelNodeCondPort2PortLogic.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LabelNodeCondPort2PortLogic_MouseDoubleClick);

        }
        /// <summary>
        /// Each double-click flips PortLogic and redraws the label from the new value, so two
        /// double-clicks return to the starting state.
        /// </summary>
        private void LabelNodeCondPort2PortLogic_MouseDoubleClick(System.Object sender, MouseEventArgs e)
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortLogic = !PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortLogic;
            LabelNodeCondPort2PortLogic.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
        }



        /// <summary>
        /// Disposes every port 3 editor (the name text box and four combos) without writing to the
        /// model. Labels are left as they are, so one switched to its caption for editing keeps
        /// showing the caption.
        /// </summary>
        private void DisposeBoX_PanelConditionPort3()
        {
            if (TextBoxNodeCondPort3Name != null)
            {
                TextBoxNodeCondPort3Name.Dispose();
            }
            if (ComboBoxNodeCondPort3Direction != null)
            {
                ComboBoxNodeCondPort3Direction.Dispose();
            }
            if (ComboBoxNodeCondPort3AlarmStatus != null)
            {
                ComboBoxNodeCondPort3AlarmStatus.Dispose();
            }
            if (ComboBoxNodeCondPort3DispPriority != null)
            {
                ComboBoxNodeCondPort3DispPriority.Dispose();
            }
            if (ComboBoxNodeCondPort3DispColorIndex != null)
            {
                ComboBoxNodeCondPort3DispColorIndex.Dispose();
            }
        }
        /// <summary>
        /// Folds open port 3 edits back into the model: stores the Active flag, stores a non-empty
        /// name, and closes each combo while reformatting its label from the model. Combo
        /// selections are not read here, only values already committed, so an uncommitted selection
        /// is dropped.
        /// </summary>
        private void Replace_PanelConditionPort3()
        {
            // The check box is read without a null test, so Creat_CheckBoxNodeCondPort3Active must
            // have run before this method is called.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Active = CheckBoxNodeCondPort3Active.Checked;

            if (TextBoxNodeCondPort3Name != null)
            {
                // An empty name is not stored and the text box stays open; a cleared box therefore
                // stays on screen with the label still showing its caption.
                if (TextBoxNodeCondPort3Name.Text != "")
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Name = TextBoxNodeCondPort3Name.Text;
                    LabelNodeCondPort3Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Name);
                    TextBoxNodeCondPort3Name.Dispose();

                }
            }

            // Because the fields are not cleared after Dispose, this test is true whenever the
            // combo was ever created, so the label is reformatted even if the combo was already
            // closed; disposing an already disposed control again is harmless.
            if (ComboBoxNodeCondPort3Direction != null)
            {
                ComboBoxNodeCondPort3Direction.Dispose();
                LabelNodeCondPort3Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDiection));

            }
            if (ComboBoxNodeCondPort3AlarmStatus != null)
            {
                ComboBoxNodeCondPort3AlarmStatus.Dispose();
                LabelNodeCondPort3AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.AlarmStatus));

            }
            if (ComboBoxNodeCondPort3DispPriority != null)
            {
                ComboBoxNodeCondPort3DispPriority.Dispose();
                LabelNodeCondPort3DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispPriorityIndex));

            }
            if (ComboBoxNodeCondPort3DispColorIndex != null)
            {
                ComboBoxNodeCondPort3DispColorIndex.Dispose();
                LabelNodeCondPort3DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispColorIndex));

            }

        }
        /// <summary>
        /// Creates the port 3 Active check box at scaled (10, 10) with a 12-point font, labelled
        /// through FormatCheckBoxNodeCondPortActive and ticked from the stored Port3.Active.
        /// </summary>
        private void Creat_CheckBoxNodeCondPort3Active()
        {
            if (CheckBoxNodeCondPort3Active != null)
            {
                CheckBoxNodeCondPort3Active.Dispose();
            }
            CheckBoxNodeCondPort3Active = new System.Windows.Forms.CheckBox();
            PanelConditionPort3.Controls.Add(CheckBoxNodeCondPort3Active);
            CheckBoxNodeCondPort3Active.Location = new Point((int)(10f * MagnifXMainWindow), (int)(10f * MagnifYMainWindow));
            CheckBoxNodeCondPort3Active.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);
            CheckBoxNodeCondPort3Active.AutoSize = true;
            CheckBoxNodeCondPort3Active.Text = string.Format(FormatCheckBoxNodeCondPortActive, 4);

            // Setting Checked in code does not raise Click, so building the check box neither sets
            // ChangeMade nor rebuilds the panel.
            CheckBoxNodeCondPort3Active.Checked = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Active;

            CheckBoxNodeCondPort3Active.Click += new System.EventHandler(this.CheckBoxNodeCondPort3Active_Click);
        }

        /// <summary>
        /// Rewrites the five port 3 labels from the model; each is guarded by a null test, so
        /// labels that have not been created yet are skipped.
        /// </summary>
        private void Show_NodeCondPort3()
        {
            if (LabelNodeCondPort3Name != null)
            {
                LabelNodeCondPort3Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Name);
            }
            if (LabelNodeCondPort3Direction != null)
            {
                LabelNodeCondPort3Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDiection));
            }
            if (LabelNodeCondPort3AlarmStatus != null)
            {
                LabelNodeCondPort3AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.AlarmStatus));
            }
            if (LabelNodeCondPort3DispPriority != null)
            {
                LabelNodeCondPort3DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispPriorityIndex));
            }
            if (LabelNodeCondPort3DispColorIndex != null)
            {
                LabelNodeCondPort3DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispColorIndex));
            }
        }


        /// <summary>
        /// Runs after a user click has already toggled Checked: sets ChangeMade, copies Checked
        /// into Port3.Active, then either rebuilds the panel or disposes it.
        /// </summary>
        private void CheckBoxNodeCondPort3Active_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Active = CheckBoxNodeCondPort3Active.Checked;
            if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Active)
            {
                // Init_PanelConditionPort3 runs before Show_NodeCondPort3 because Show skips
                // labels that are still null, so reversing the order could leave the new labels
                // blank.
                Init_PanelConditionPort3();
                Show_NodeCondPort3();
            }
            else
            {

                // Turning the port off only disposes the panel contents; the stored port 3 values
                // stay in the model for when it is turned on again.
                Dispose_PanelConditionPort3();
            }
        }


        /// <summary>
        /// Creates the port 3 name label at scaled (5, 35), the first row under the Active check
        /// box.
        /// </summary>
        private void Creat_LabelNodeCondPort3Name()
        {
            if (LabelNodeCondPort3Name != null)
            {
                LabelNodeCondPort3Name.Dispose();
            }
            LabelNodeCondPort3Name = new System.Windows.Forms.Label();
            PanelConditionPort3.Controls.Add(LabelNodeCondPort3Name);
            LabelNodeCondPort3Name.Location = new Point((int)(5f * MagnifXMainWindow), (int)(35f * MagnifYMainWindow));
            LabelNodeCondPort3Name.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondPort3Name.AutoSize = true;
            LabelNodeCondPort3Name.BringToFront();
            LabelNodeCondPort3Name.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelNodeCondPort3Name_MouseClick);

        }

        /// <summary>
        /// Left click opens the name text box and shows a fixed caption on the label while editing,
        /// marking ChangeMade; right click disposes an open text box without storing the name.
        /// </summary>
        private void LabelNodeCondPort3Name_MouseClick(System.Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Creat_TextBoxNodeCondPort3Name();
                    LabelNodeCondPort3Name.Text = "名称";
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    if (TextBoxNodeCondPort3Name != null)
                    {
                        TextBoxNodeCondPort3Name.Dispose();
                    }
                    break;

            }
        }
        /// <summary>
        /// Builds the name text box at scaled (45, 33), 110 wide, prefilled with the stored name
        /// and focused so typing goes straight into it.
        /// </summary>
        private void Creat_TextBoxNodeCondPort3Name()
        {
            if (TextBoxNodeCondPort3Name != null)
            {
                TextBoxNodeCondPort3Name.Dispose();
            }
            TextBoxNodeCondPort3Name = new System.Windows.Forms.TextBox();
            PanelConditionPort3.Controls.Add(TextBoxNodeCondPort3Name);
            TextBoxNodeCondPort3Name.Location = new System.Drawing.Point((int)(45f * MagnifXMainWindow), (int)(33f * MagnifYMainWindow));
            TextBoxNodeCondPort3Name.Size = new System.Drawing.Size((int)(110f * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            TextBoxNodeCondPort3Name.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            TextBoxNodeCondPort3Name.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Name;
            TextBoxNodeCondPort3Name.BringToFront();
            TextBoxNodeCondPort3Name.Focus();
            // The edit is committed by a double-click on the text box rather than by Enter or
            // losing focus.
            TextBoxNodeCondPort3Name.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxNodeCondPort3Name_MouseDoubleClick);

        }
        /// <summary>
        /// Left double-click stores non-empty text, then always reformats the label from the stored
        /// name and closes the box. With a stored name "P3" and a cleared box, the name stays "P3"
        /// and the label shows it again. Right double-click closes the box without storing and
        /// leaves the label as the caption.
        /// </summary>
        private void TextBoxNodeCondPort3Name_MouseDoubleClick(System.Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (TextBoxNodeCondPort3Name.Text != "")
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Name = TextBoxNodeCondPort3Name.Text;
                    }
                    LabelNodeCondPort3Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.Name);
                    TextBoxNodeCondPort3Name.Dispose();
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    TextBoxNodeCondPort3Name.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Creates the port 3 direction label at scaled (5, 60), under the name label.
        /// </summary>
        private void Creat_LabelNodeCondPort3Direction()
        {
            if (LabelNodeCondPort3Direction != null)
            {
                LabelNodeCondPort3Direction.Dispose();
            }
            LabelNodeCondPort3Direction = new System.Windows.Forms.Label();
            PanelConditionPort3.Controls.Add(LabelNodeCondPort3Direction);
            LabelNodeCondPort3Direction.Location = new Point((int)(5f * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            LabelNodeCondPort3Direction.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondPort3Direction.AutoSize = true;
            LabelNodeCondPort3Direction.BringToFront();
            LabelNodeCondPort3Direction.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelNodeCondPort3Direction_MouseClick);

        }
        /// <summary>
        /// Same handling as the port 2 alarm-status label: left click opens the port 3 direction
        /// combo, shows the caption and sets ChangeMade, and right click disposes an open combo
        /// without writing.
        /// </summary>
        private void LabelNodeCondPort3Direction_MouseClick(System.Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Creat_ComboBoxNodeCondPort3Direction();
                    LabelNodeCondPort3Direction.Text = NameLabelNodeCondPortDirection;
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    if (ComboBoxNodeCondPort3Direction != null)
                    {
                        ComboBoxNodeCondPort3Direction.Dispose();
                    }
                    break;
            }
        }
    }
}
