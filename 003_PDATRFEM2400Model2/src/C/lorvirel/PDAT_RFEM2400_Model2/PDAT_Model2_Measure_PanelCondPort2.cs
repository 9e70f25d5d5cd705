using System;
using System.Drawing;
using System.Windows.Forms;


using LPR2430ERAV2;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
	partial class PDAT_Model2_Measure : System.Windows.Forms.Form
	{
        private void DisposeBoX_PanelConditionPort2()
        {
            if (TextBoxNodeCondPort2Name != null) { TextBoxNodeCondPort2Name.Dispose(); }
            if (ComboBoxNodeCondPort2Direction != null) { ComboBoxNodeCondPort2Direction.Dispose(); }
            if (ComboBoxNodeCondPort2AlarmStatus != null) { ComboBoxNodeCondPort2AlarmStatus.Dispose(); }
            if (ComboBoxNodeCondPort2DispPriority != null) { ComboBoxNodeCondPort2DispPriority.Dispose(); }
            if (ComboBoxNodeCondPort2DispColorIndex != null) { ComboBoxNodeCondPort2DispColorIndex.Dispose(); }
        }

        private void Replace_PanelConditionPort2()
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Active = CheckBoxNodeCondPort2Active.Checked;

            if (TextBoxNodeCondPort2Name != null)
            {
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
		private void Creat_TextBoxNodeCondPort2Name()
		{
			if (TextBoxNodeCondPort2Name != null) { TextBoxNodeCondPort2Name.Dispose(); }
			TextBoxNodeCondPort2Name = new TextBox();
			this.PanelConditionPort2.Controls.Add(this.TextBoxNodeCondPort2Name);
			TextBoxNodeCondPort2Name.Location = new Point((int)(45 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
			TextBoxNodeCondPort2Name.Size = new Size((int)(110 * MagnifXMainWindow), (int)(LineSizeGraphBoxNodePortEach * MagnifYMainWindow));
			TextBoxNodeCondPort2Name.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			TextBoxNodeCondPort2Name.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.Name;
			this.TextBoxNodeCondPort2Name.BringToFront();
			this.TextBoxNodeCondPort2Name.Focus();
			this.TextBoxNodeCondPort2Name.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondPort2Name_MouseDoubleClick);
		}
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
		private void Creat_LabelNodeCondPort2Direction()
		{
			if (LabelNodeCondPort2Direction != null) { LabelNodeCondPort2Direction.Dispose(); }
			LabelNodeCondPort2Direction = new Label();
			this.PanelConditionPort2.Controls.Add(this.LabelNodeCondPort2Direction);
            LabelNodeCondPort2Direction.Location = new Point((int)(5 * MagnifXMainWindow), (int)(LineSizeGraphLineNodePortWork * MagnifYMainWindow));
			LabelNodeCondPort2Direction.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort2Direction.AutoSize = true;
			this.LabelNodeCondPort2Direction.BringToFront();
			this.LabelNodeCondPort2Direction.MouseClick += new MouseEventHandler(LabelNodeCondPort2Direction_MouseClick);
		}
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
		private void Creat_ComboBoxNodeCondPort2Direction()
		{
			if (ComboBoxNodeCondPort2Direction != null) { ComboBoxNodeCondPort2Direction.Dispose(); }
			ComboBoxNodeCondPort2Direction = new ComboBox();
			this.PanelConditionPort2.Controls.Add(this.ComboBoxNodeCondPort2Direction);
			ComboBoxNodeCondPort2Direction.Location = new Point((int)(75 * MagnifXMainWindow), (int)(58 * MagnifYMainWindow));
			ComboBoxNodeCondPort2Direction.Size = new Size((int)(80 * MagnifXMainWindow), (int)(LineSizeGraphBoxNodePortEach * MagnifYMainWindow));
			ComboBoxNodeCondPort2Direction.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort2Direction.Items.Clear();
			ComboBoxNodeCondPort2Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.PortNoUse));
			ComboBoxNodeCondPort2Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.PortIn));
			ComboBoxNodeCondPort2Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.PortOut));
			ComboBoxNodeCondPort2Direction.Text = PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDiection);
			this.ComboBoxNodeCondPort2Direction.BringToFront();
			this.ComboBoxNodeCondPort2Direction.Focus();
			this.ComboBoxNodeCondPort2Direction.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondPort2Direction_SelectionChangeCommitted);
		}
		private void ComboBoxNodeCondPort2Direction_SelectionChangeCommitted(object sender, EventArgs e)
		{
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDiection = PDAT_C2Constant.EnumType_PortDirection(ComboBoxNodeCondPort2Direction.Items[ComboBoxNodeCondPort2Direction.SelectedIndex].ToString());
			LabelNodeCondPort2Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDiection));
			ComboBoxNodeCondPort2Direction.Dispose();
		}
		private void Creat_LabelNodeCondPort2AlarmStatus()
		{
			if (LabelNodeCondPort2AlarmStatus != null) { LabelNodeCondPort2AlarmStatus.Dispose(); }
			LabelNodeCondPort2AlarmStatus = new Label();
			this.PanelConditionPort2.Controls.Add(this.LabelNodeCondPort2AlarmStatus);
			LabelNodeCondPort2AlarmStatus.Location = new Point((int)(5 * MagnifXMainWindow), (int)(85 * MagnifYMainWindow));
			LabelNodeCondPort2AlarmStatus.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort2AlarmStatus.AutoSize = true;
			this.LabelNodeCondPort2AlarmStatus.BringToFront();
			this.LabelNodeCondPort2AlarmStatus.MouseClick += new MouseEventHandler(LabelNodeCondPort2AlarmStatus_MouseClick);
		}
		private void LabelNodeCondPort2AlarmStatus_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					Creat_ComboBoxNodeCondPort2AlarmStatus();
					LabelNodeCondPort2AlarmStatus.Text = NameLabelNodeCondPortAlarmStatus;
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					if (ComboBoxNodeCondPort2AlarmStatus != null) { ComboBoxNodeCondPort2AlarmStatus.Dispose(); }
					break;
			}
		}
		private void Creat_ComboBoxNodeCondPort2AlarmStatus()
		{
			if (ComboBoxNodeCondPort2AlarmStatus != null) { ComboBoxNodeCondPort2AlarmStatus.Dispose(); }
			ComboBoxNodeCondPort2AlarmStatus = new ComboBox();
			this.PanelConditionPort2.Controls.Add(this.ComboBoxNodeCondPort2AlarmStatus);
			ComboBoxNodeCondPort2AlarmStatus.Location = new Point((int)(75 * MagnifXMainWindow), (int)(83 * MagnifYMainWindow));
			ComboBoxNodeCondPort2AlarmStatus.Size = new Size((int)(100 * MagnifXMainWindow), (int)(LineSizeGraphBoxNodePortEach * MagnifYMainWindow));
			ComboBoxNodeCondPort2AlarmStatus.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort2AlarmStatus.Items.Clear();
			ComboBoxNodeCondPort2AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.NonAlarm));
			ComboBoxNodeCondPort2AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.Attention));
			ComboBoxNodeCondPort2AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.Alarm));
			ComboBoxNodeCondPort2AlarmStatus.Text = PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.AlarmStatus);
			this.ComboBoxNodeCondPort2AlarmStatus.BringToFront();
			this.ComboBoxNodeCondPort2AlarmStatus.Focus();
			this.ComboBoxNodeCondPort2AlarmStatus.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondPort2AlarmStatus_SelectionChangeCommitted);
		}
		private void ComboBoxNodeCondPort2AlarmStatus_SelectionChangeCommitted(object sender, EventArgs e)
		{
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.AlarmStatus = PDAT_C2Constant.EnumType_AlarmStatus(ComboBoxNodeCondPort2AlarmStatus.Items[ComboBoxNodeCondPort2AlarmStatus.SelectedIndex].ToString());
			LabelNodeCondPort2AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.AlarmStatus));
			ComboBoxNodeCondPort2AlarmStatus.Dispose();
		}
		private void Creat_LabelNodeCondPort2DispPriority()
		{
			if (LabelNodeCondPort2DispPriority != null) { LabelNodeCondPort2DispPriority.Dispose(); }
			LabelNodeCondPort2DispPriority = new Label();
			this.PanelConditionPort2.Controls.Add(this.LabelNodeCondPort2DispPriority);
			LabelNodeCondPort2DispPriority.Location = new Point((int)(150 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
			LabelNodeCondPort2DispPriority.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort2DispPriority.AutoSize = true;
			this.LabelNodeCondPort2DispPriority.BringToFront();
			this.LabelNodeCondPort2DispPriority.MouseClick += new MouseEventHandler(LabelNodeCondPort2DispPriority_MouseClick);
		}
		private void LabelNodeCondPort2DispPriority_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					LabelNodeCondPort2DispPriority.Text = NameLabelNodeCondPortDispPriority;
					Creat_ComboBoxNodeCondPort2DispPriority();
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}
		private void Creat_ComboBoxNodeCondPort2DispPriority()
		{
			if (ComboBoxNodeCondPort2DispPriority != null) { ComboBoxNodeCondPort2DispPriority.Dispose(); }
			ComboBoxNodeCondPort2DispPriority = new ComboBox();
			this.PanelConditionPort2.Controls.Add(this.ComboBoxNodeCondPort2DispPriority);
			ComboBoxNodeCondPort2DispPriority.Location = new Point((int)(215 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
			ComboBoxNodeCondPort2DispPriority.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort2DispPriority.Size = new Size((int)(90 * MagnifXMainWindow), (int)(LineSizeGraphBoxNodePortEach * MagnifYMainWindow));
			ComboBoxNodeCondPort2DispPriority.Items.Clear();
            ComboBoxNodeCondPort2DispPriority.Items.Add("優先無し");
            ComboBoxNodeCondPort2DispPriority.Items.Add("最下優先");
            ComboBoxNodeCondPort2DispPriority.Items.Add("第５優先");
            ComboBoxNodeCondPort2DispPriority.Items.Add("第４優先");
            ComboBoxNodeCondPort2DispPriority.Items.Add("第３優先");
            ComboBoxNodeCondPort2DispPriority.Items.Add("第２優先");
            ComboBoxNodeCondPort2DispPriority.Items.Add("最高優先");
			ComboBoxNodeCondPort2DispPriority.Text = PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex);
			this.ComboBoxNodeCondPort2DispPriority.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondPort2DispPriority_SelectionChangeCommitted);
		}
		private void ComboBoxNodeCondPort2DispPriority_SelectionChangeCommitted(object sender, EventArgs e)
		{
            PDAT_C2Constant.PortDispPriorityIndex_Type wPortDispPriorityIndex = PDAT_C2Constant.EnumType_PortDispPriorityIndex(ComboBoxNodeCondPort2DispPriority.Items[ComboBoxNodeCondPort2DispPriority.SelectedIndex].ToString());
            if (this.Check_PriorityConflict(2, wPortDispPriorityIndex) == true)
            {
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex = wPortDispPriorityIndex;
            }
			LabelNodeCondPort2DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex));
			ComboBoxNodeCondPort2DispPriority.Dispose();
		}
		private void Creat_LabelNodeCondPort2DispColorIndex()
		{
			if (LabelNodeCondPort2DispColorIndex != null) { LabelNodeCondPort2DispColorIndex.Dispose(); }
			LabelNodeCondPort2DispColorIndex = new Label();
			this.PanelConditionPort2.Controls.Add(this.LabelNodeCondPort2DispColorIndex);
            LabelNodeCondPort2DispColorIndex.Location = new Point((int)(150 * MagnifXMainWindow), (int)(LineSizeGraphLineNodePortWork * MagnifYMainWindow));
			LabelNodeCondPort2DispColorIndex.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort2DispColorIndex.AutoSize = true;
			this.LabelNodeCondPort2DispColorIndex.BringToFront();
			this.LabelNodeCondPort2DispColorIndex.MouseClick += new MouseEventHandler(LabelNodeCondPort2DispColorIndex_MouseClick);
		}
		private void LabelNodeCondPort2DispColorIndex_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					LabelNodeCondPort2DispColorIndex.Text = NameLabelNodeCondPortDispColorIndex;
					Creat_ComboBoxNodeCondPort2DispColorIndex();
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}
		private void Creat_ComboBoxNodeCondPort2DispColorIndex()
		{
			if (ComboBoxNodeCondPort2DispColorIndex != null) { ComboBoxNodeCondPort2DispColorIndex.Dispose(); }
			ComboBoxNodeCondPort2DispColorIndex = new ComboBox();
			this.PanelConditionPort2.Controls.Add(this.ComboBoxNodeCondPort2DispColorIndex);
			ComboBoxNodeCondPort2DispColorIndex.Location = new Point((int)(215 * MagnifXMainWindow), (int)(58 * MagnifYMainWindow));
			ComboBoxNodeCondPort2DispColorIndex.Size = new Size((int)(90 * MagnifXMainWindow), (int)(LineSizeGraphBoxNodePortEach * MagnifYMainWindow));
			ComboBoxNodeCondPort2DispColorIndex.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort2DispColorIndex.Items.Clear();
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("白色");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("灰色");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("茶色");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("青色");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("緑色");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("ピンク");
            ComboBoxNodeCondPort2DispColorIndex.Items.Add("赤色");
			ComboBoxNodeCondPort2DispColorIndex.Text = PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispColorIndex);
			this.ComboBoxNodeCondPort2DispColorIndex.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondPort2DispColorIndex_SelectionChangeCommitted);
		}
		private void ComboBoxNodeCondPort2DispColorIndex_SelectionChangeCommitted(object sender, EventArgs e)
		{
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispColorIndex = PDAT_C2Constant.EnumType_PortDispColorIndex(ComboBoxNodeCondPort2DispColorIndex.Items[ComboBoxNodeCondPort2DispColorIndex.SelectedIndex].ToString());
			LabelNodeCondPort2DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispColorIndex));
			ComboBoxNodeCondPort2DispColorIndex.Dispose();
		}
		#endregion DispOffPort2
	}
}
