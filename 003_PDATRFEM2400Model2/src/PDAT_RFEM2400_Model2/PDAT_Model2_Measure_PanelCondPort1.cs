/*
 * Builds and handles the in-place editors for port 1 of the selected remote on the condition panel
 * of the measurement form. Each label made here shows one setting; a left click opens a combo box
 * over it, seeded from PDAT_M2Parameter.Remote[SelectedRemote].Port1. Committing a choice writes
 * the value back, rebuilds the label through its Format string and disposes the combo. Port logic
 * has no combo and instead toggles on a double click of its label. Every Creat_ method first
 * disposes the control already held in its field, and all positions and sizes are scaled by the
 * form's magnification factors.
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
        /// Opens the direction picker at scaled (75,58) with three items in the order Alarm, Input,
        /// Output. Each item is produced by EnumName_PortDirection, so the commit handler can turn
        /// the chosen text back into a value with EnumType_PortDirection. Setting Text to the
        /// stored direction's name makes the box open on the current value.
        /// </summary>
        private void Creat_ComboBoxNodeCondPort1Direction()
        {
            // Disposing the earlier box before reassigning the field means a repeated call
            // replaces the open editor rather than stacking a second one on the panel.
            if (ComboBoxNodeCondPort1Direction != null) { ComboBoxNodeCondPort1Direction.Dispose(); }
            ComboBoxNodeCondPort1Direction = new ComboBox();
            this.PanelConditionPort1.Controls.Add(this.ComboBoxNodeCondPort1Direction);
            // Coordinates are relative to PanelConditionPort1 and truncated, not rounded. For
            // example, with MagnifXMainWindow at 1.5 the x becomes (int)112.5 = 112.
            ComboBoxNodeCondPort1Direction.Location = new Point((int)(75 * MagnifXMainWindow), (int)(58 * MagnifYMainWindow));
            ComboBoxNodeCondPort1Direction.Size = new Size((int)(80 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort1Direction.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10 * MagnifFontSize);
            ComboBoxNodeCondPort1Direction.Items.Clear();
            ComboBoxNodeCondPort1Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Alarm));
            ComboBoxNodeCondPort1Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Input));
            ComboBoxNodeCondPort1Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Output));
            ComboBoxNodeCondPort1Direction.Text = PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDiection);
            // The box overlays the setting's label, so BringToFront keeps it visible above it, and
            // Focus sends keyboard input straight to the picker.
            this.ComboBoxNodeCondPort1Direction.BringToFront();
            this.ComboBoxNodeCondPort1Direction.Focus();
            // SelectionChangeCommitted is raised only by a user's choice, so seeding Text above
            // does not trigger a write-back.
            this.ComboBoxNodeCondPort1Direction.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondPort1Direction_SelectionChangeCommitted);
        }
        /// <summary>
        /// Converts the chosen item's text to a direction and stores it on Port1. The label is then
        /// rebuilt from the stored value, not from the item text. Disposing the combo closes the
        /// editor, so each open-and-choose cycle writes exactly once.
        /// </summary>
        private void ComboBoxNodeCondPort1Direction_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDiection = PDAT_C2Constant.EnumType_PortDirection(ComboBoxNodeCondPort1Direction.Items[ComboBoxNodeCondPort1Direction.SelectedIndex].ToString());
            LabelNodeCondPort1Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDiection));
            ComboBoxNodeCondPort1Direction.Dispose();
        }
        /// <summary>
        /// Creates the alarm-status label at scaled (5,85) without setting its text; the text is
        /// filled in by the commit handler or by other code. AutoSize lets the label grow to fit
        /// whatever text the format string produces.
        /// </summary>
        private void Creat_LabelNodeCondPort1AlarmStatus()
        {
            if (LabelNodeCondPort1AlarmStatus != null) { LabelNodeCondPort1AlarmStatus.Dispose(); }
            LabelNodeCondPort1AlarmStatus = new Label();
            this.PanelConditionPort1.Controls.Add(this.LabelNodeCondPort1AlarmStatus);
            LabelNodeCondPort1AlarmStatus.Location = new Point((int)(5 * MagnifXMainWindow), (int)(85 * MagnifYMainWindow));
            LabelNodeCondPort1AlarmStatus.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort1AlarmStatus.AutoSize = true;
            this.LabelNodeCondPort1AlarmStatus.BringToFront();
            this.LabelNodeCondPort1AlarmStatus.MouseClick += new MouseEventHandler(LabelNodeCondPort1AlarmStatus_MouseClick);
        }
        /// <summary>
        /// A left click opens the alarm-status combo and swaps the label to the plain caption while
        /// editing. It also sets ChangeMade as soon as the editor opens, whether or not a new value
        /// is then committed. A right click only disposes an open combo, writing nothing back to
        /// Port1.
        /// </summary>
        private void LabelNodeCondPort1AlarmStatus_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Creat_ComboBoxNodeCondPort1AlarmStatus();
                    LabelNodeCondPort1AlarmStatus.Text = NameLabelNodeCondPortAlarmStatus;
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    if (ComboBoxNodeCondPort1AlarmStatus != null) { ComboBoxNodeCondPort1AlarmStatus.Dispose(); }
                    break;
            }
        }
        /// <summary>
        /// Same pattern as the direction picker, at scaled (75,83) and 100 wide. Its three items
        /// are NoAlarm, CPUAlarm and AlarmBox, named through EnumName_AlarmStatus so
        /// EnumType_AlarmStatus can map them back.
        /// </summary>
        private void Creat_ComboBoxNodeCondPort1AlarmStatus()
        {
            if (ComboBoxNodeCondPort1AlarmStatus != null) { ComboBoxNodeCondPort1AlarmStatus.Dispose(); }
            ComboBoxNodeCondPort1AlarmStatus = new ComboBox();
            this.PanelConditionPort1.Controls.Add(this.ComboBoxNodeCondPort1AlarmStatus);
            ComboBoxNodeCondPort1AlarmStatus.Location = new Point((int)(75 * MagnifXMainWindow), (int)(83 * MagnifYMainWindow));
            ComboBoxNodeCondPort1AlarmStatus.Size = new Size((int)(100 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort1AlarmStatus.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10 * MagnifFontSize);
            ComboBoxNodeCondPort1AlarmStatus.Items.Clear();
            ComboBoxNodeCondPort1AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.NoAlarm));
            ComboBoxNodeCondPort1AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.CPUAlarm));
            ComboBoxNodeCondPort1AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.AlarmBox));
            ComboBoxNodeCondPort1AlarmStatus.Text = PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.AlarmStatus);
            this.ComboBoxNodeCondPort1AlarmStatus.BringToFront();
            this.ComboBoxNodeCondPort1AlarmStatus.Focus();
            this.ComboBoxNodeCondPort1AlarmStatus.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondPort1AlarmStatus_SelectionChangeCommitted);
        }
        /// <summary>
        /// Stores the chosen alarm status on Port1, rebuilds the label from the stored value and
        /// disposes the combo.
        /// </summary>
        private void ComboBoxNodeCondPort1AlarmStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.AlarmStatus = PDAT_C2Constant.EnumType_AlarmStatus(ComboBoxNodeCondPort1AlarmStatus.Items[ComboBoxNodeCondPort1AlarmStatus.SelectedIndex].ToString());
            LabelNodeCondPort1AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.AlarmStatus));
            ComboBoxNodeCondPort1AlarmStatus.Dispose();
        }
        /// <summary>
        /// Creates the display-priority label at scaled (150,35), to the right of the direction and
        /// alarm column; its text is set elsewhere.
        /// </summary>
        private void Creat_LabelNodeCondPort1DispPriority()
        {
            if (LabelNodeCondPort1DispPriority != null) { LabelNodeCondPort1DispPriority.Dispose(); }
            LabelNodeCondPort1DispPriority = new Label();
            this.PanelConditionPort1.Controls.Add(this.LabelNodeCondPort1DispPriority);
            LabelNodeCondPort1DispPriority.Location = new Point((int)(150 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
            LabelNodeCondPort1DispPriority.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort1DispPriority.AutoSize = true;
            this.LabelNodeCondPort1DispPriority.BringToFront();
            this.LabelNodeCondPort1DispPriority.MouseClick += new MouseEventHandler(LabelNodeCondPort1DispPriority_MouseClick);
        }
        /// <summary>
        /// Here the caption is set before the combo is created, the reverse of the alarm-status
        /// handler. The end state is the same: the caption is shown, the box is open and ChangeMade
        /// is true. A right click does nothing.
        /// </summary>
        private void LabelNodeCondPort1DispPriority_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelNodeCondPort1DispPriority.Text = NameLabelNodeCondPortDispPriority;
                    Creat_ComboBoxNodeCondPort1DispPriority();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Opens the priority picker at scaled (215,33) with seven fixed literal items. Unlike the
        /// direction and alarm boxes it calls neither BringToFront nor Focus. The commit handler
        /// converts the chosen literal with EnumType_PortDispPriorityIndex, so each literal has to
        /// be text that function accepts.
        /// </summary>
        private void Creat_ComboBoxNodeCondPort1DispPriority()
        {
            if (ComboBoxNodeCondPort1DispPriority != null) { ComboBoxNodeCondPort1DispPriority.Dispose(); }
            ComboBoxNodeCondPort1DispPriority = new ComboBox();
            this.PanelConditionPort1.Controls.Add(this.ComboBoxNodeCondPort1DispPriority);
            ComboBoxNodeCondPort1DispPriority.Location = new Point((int)(215 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            ComboBoxNodeCondPort1DispPriority.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10 * MagnifFontSize);
            ComboBoxNodeCondPort1DispPriority.Size = new Size((int)(90 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort1DispPriority.Items.Clear();
            ComboBoxNodeCondPort1DispPriority.Items.Add("優先無し");
            ComboBoxNodeCondPort1DispPriority.Items.Add("最下優先");
            ComboBoxNodeCondPort1DispPriority.Items.Add("第５優先");
            ComboBoxNodeCondPort1DispPriority.Items.Add("第４優先");
            ComboBoxNodeCondPort1DispPriority.Items.Add("第３優先");
            ComboBoxNodeCondPort1DispPriority.Items.Add("第２優先");
            ComboBoxNodeCondPort1DispPriority.Items.Add("最高優先");
            ComboBoxNodeCondPort1DispPriority.Text = PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispPriorityIndex);
            this.ComboBoxNodeCondPort1DispPriority.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondPort1DispPriority_SelectionChangeCommitted);
        }
        /// <summary>
        /// The chosen priority is stored only when Check_PriorityConflict(1, value) returns true,
        /// with 1 passed as this port's number. Otherwise Port1 keeps its previous priority.
        /// Because the label is always rebuilt from the stored value, a refused choice shows the
        /// old priority again. The combo is disposed in both cases.
        /// </summary>
        private void ComboBoxNodeCondPort1DispPriority_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_C2Constant.PortDispPriorityIndex_Type wPortDispPriorityIndex = PDAT_C2Constant.EnumType_PortDispPriorityIndex(ComboBoxNodeCondPort1DispPriority.Items[ComboBoxNodeCondPort1DispPriority.SelectedIndex].ToString());
            if (this.Check_PriorityConflict(1, wPortDispPriorityIndex) == true)
            {
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispPriorityIndex = wPortDispPriorityIndex;
            }
            LabelNodeCondPort1DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispPriorityIndex));
            ComboBoxNodeCondPort1DispPriority.Dispose();
        }
        /// <summary>
        /// Creates the display-colour label at scaled (150,60); its text is set elsewhere.
        /// </summary>
        private void Creat_LabelNodeCondPort1DispColorIndex()
        {
            if (LabelNodeCondPort1DispColorIndex != null) { LabelNodeCondPort1DispColorIndex.Dispose(); }
            LabelNodeCondPort1DispColorIndex = new Label();
            this.PanelConditionPort1.Controls.Add(this.LabelNodeCondPort1DispColorIndex);
            LabelNodeCondPort1DispColorIndex.Location = new Point((int)(150 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            LabelNodeCondPort1DispColorIndex.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort1DispColorIndex.AutoSize = true;
            this.LabelNodeCondPort1DispColorIndex.BringToFront();
            this.LabelNodeCondPort1DispColorIndex.MouseClick += new MouseEventHandler(LabelNodeCondPort1DispColorIndex_MouseClick);
        }
        /// <summary>
        /// Same behaviour as the priority label: a left click sets the caption, opens the colour
        /// combo and marks ChangeMade; a right click does nothing.
        /// </summary>
        private void LabelNodeCondPort1DispColorIndex_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelNodeCondPort1DispColorIndex.Text = NameLabelNodeCondPortDispColorIndex;
                    Creat_ComboBoxNodeCondPort1DispColorIndex();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Opens the colour picker at scaled (215,58) with seven fixed literal items. As with
        /// priority, there is no BringToFront or Focus, and each literal must be text that
        /// EnumType_PortDispColorIndex converts.
        /// </summary>
        private void Creat_ComboBoxNodeCondPort1DispColorIndex()
        {
            if (ComboBoxNodeCondPort1DispColorIndex != null) { ComboBoxNodeCondPort1DispColorIndex.Dispose(); }
            ComboBoxNodeCondPort1DispColorIndex = new ComboBox();
            this.PanelConditionPort1.Controls.Add(this.ComboBoxNodeCondPort1DispColorIndex);
            ComboBoxNodeCondPort1DispColorIndex.Location = new Point((int)(215 * MagnifXMainWindow), (int)(58 * MagnifYMainWindow));
            ComboBoxNodeCondPort1DispColorIndex.Size = new Size((int)(90 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort1DispColorIndex.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10 * MagnifFontSize);
            ComboBoxNodeCondPort1DispColorIndex.Items.Clear();
            ComboBoxNodeCondPort1DispColorIndex.Items.Add("白色");
            ComboBoxNodeCondPort1DispColorIndex.Items.Add("灰色");
            ComboBoxNodeCondPort1DispColorIndex.Items.Add("茶色");
            ComboBoxNodeCondPort1DispColorIndex.Items.Add("青色");
            ComboBoxNodeCondPort1DispColorIndex.Items.Add("緑色");
            ComboBoxNodeCondPort1DispColorIndex.Items.Add("ピンク");
            ComboBoxNodeCondPort1DispColorIndex.Items.Add("赤色");
            ComboBoxNodeCondPort1DispColorIndex.Text = PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispColorIndex);
            this.ComboBoxNodeCondPort1DispColorIndex.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondPort1DispColorIndex_SelectionChangeCommitted);
        }
        /// <summary>
        /// Unlike priority, the colour is stored with no conflict check; the label is then rebuilt
        /// from Port1 and the combo disposed.
        /// </summary>
        private void ComboBoxNodeCondPort1DispColorIndex_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispColorIndex = PDAT_C2Constant.EnumType_PortDispColorIndex(ComboBoxNodeCondPort1DispColorIndex.Items[ComboBoxNodeCondPort1DispColorIndex.SelectedIndex].ToString());
            LabelNodeCondPort1DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispColorIndex));
            ComboBoxNodeCondPort1DispColorIndex.Dispose();
        }
        /// <summary>
        /// Creates the port-logic label at scaled (150,85). Unlike the other labels here, its text
        /// is set at creation from the stored flag: true selects the Positive text and false the
        /// Negative text.
        /// </summary>
        private void Creat_LabelNodeCondPort1PortLogic()
        {
            if (LabelNodeCondPort1PortLogic != null) { LabelNodeCondPort1PortLogic.Dispose(); }
            LabelNodeCondPort1PortLogic = new Label();
            this.PanelConditionPort1.Controls.Add(this.LabelNodeCondPort1PortLogic);
            LabelNodeCondPort1PortLogic.Location = new Point((int)(150 * MagnifXMainWindow), (int)(85 * MagnifYMainWindow));
            LabelNodeCondPort1PortLogic.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort1PortLogic.AutoSize = true;
            this.LabelNodeCondPort1PortLogic.BringToFront();
            LabelNodeCondPort1PortLogic.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
            // This label listens for a double click rather than a single click, and no editor is
            // involved.
            this.LabelNodeCondPort1PortLogic.MouseDoubleClick += new MouseEventHandler(LabelNodeCondPort1PortLogic_MouseDoubleClick);
        }
        /// <summary>
        /// Flips the stored flag and redraws the label from it. e.Button is not checked, so a
        /// double click with any button toggles the value.
        /// </summary>
        private void LabelNodeCondPort1PortLogic_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortLogic = !PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortLogic;
            LabelNodeCondPort1PortLogic.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
        }
    }
}
