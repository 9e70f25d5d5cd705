/*
 * Builds and handles click-to-edit controls on two node-condition panels: channel 2's unit, ADCA,
 * ADCB and average-point settings, and port 0's active flag, name and direction. Each value is
 * shown on a label. Clicking the label creates a TextBox or ComboBox, and a double-click on a text
 * box writes the parsed entry into PDAT_M2Parameter.Remote[SelectedRemote], rewrites the label and
 * disposes the editor. Every Creat_ method first disposes the control its field already holds, so
 * repeated calls leave one control per field. All reads and writes go through SelectedRemote,
 * which must index a valid remote. Check_PriorityConflict compares a display priority with the
 * other ports of that remote.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
	public partial class PDAT_Model2_Measure : Form
	{
		/// <summary>
		/// Stores the chosen unit text for channel 2, then reformats the unit label and all four
		/// limit labels, because each of those strings embeds the unit and would otherwise still
		/// show the old one. SelectionChangeCommitted fires after the user picks an item, so
		/// SelectedIndex points at that item. The combo box is disposed at the end, so each one
		/// serves a single selection.
		/// </summary>
		void ComboBoxNodeCondChannel2Unit_SelectionChangeCommitted(Object sender, EventArgs e)
		{
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit = ComboBoxNodeCondChannel2Unit.Items[ComboBoxNodeCondChannel2Unit.SelectedIndex].ToString();
			LabelNodeCondChannel2Unit.Text = string.Format(FormatLabelNodeCondChannelUnit,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			
			// The format string depends on the channel kind. The limit value is format argument 0
			// and the unit is argument 1, so the same number can render differently for different
			// kinds.
			LabelNodeCondChannel2DisplayMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMax,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			LabelNodeCondChannel2DisplayMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMin,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			
			LabelNodeCondChannel2PermittedMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMax,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			LabelNodeCondChannel2PermittedMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMin,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			
			// The unit label is made visible again and the combo box used for the choice is
			// removed from the panel by Dispose.
			LabelNodeCondChannel2Unit.Visible = true;
			ComboBoxNodeCondChannel2Unit.Dispose();
		}
		
		/// <summary>
		/// Rebuilds the ADCA label on the channel 2 panel. Base pixel positions are multiplied by
		/// the window magnification and truncated by the int cast. For example, with
		/// MagnifXMainWindow at 1.5, x 5 becomes 7.5 and then 7. Disposing the previous label also
		/// removes it from the panel, so the panel never holds two.
		/// </summary>
		void Creat_LabelNodeCondChannel2ADCA()
		{
			if(LabelNodeCondChannel2ADCA != null)
			{
				LabelNodeCondChannel2ADCA.Dispose();
			}
			LabelNodeCondChannel2ADCA = new Label();
			PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2ADCA);
			LabelNodeCondChannel2ADCA.Location = new Point((int)(5*MagnifXMainWindow),(int)(175*MagnifYMainWindow));
			LabelNodeCondChannel2ADCA.Font = new Font(BasicFontName,10f*MagnifFontSize);
			LabelNodeCondChannel2ADCA.AutoSize = true;
			// ADCA is shown with eight decimals, so 0.0012 appears as 0.00120000. The editor
			// prefill and the post-edit label use the same format.
			LabelNodeCondChannel2ADCA.Text = string.Format("ADCA値     {0:0.00000000}",PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCA);
			LabelNodeCondChannel2ADCA.Click += new EventHandler(LabelNodeCondChannel2ADCA_Click); 
		}
		
		/// <summary>
		/// Opens the editor and replaces the value on the label with a bare caption while editing.
		/// The value text returns when the text box's double-click handler rewrites the label.
		/// </summary>
		void LabelNodeCondChannel2ADCA_Click(Object sender, EventArgs e)
		{
			Creat_TextBoxNodeCondChannel2ADCA();
			LabelNodeCondChannel2ADCA.Text = NameLabelNodeCondChannelADCA;
		}
		
		/// <summary>
		/// Creates the ADCA editor at base x 80, on the same row (y 175) as the label, prefilled
		/// with the current value. It is brought to the front and focused. Editing ends only
		/// through a double-click on it.
		/// </summary>
		void Creat_TextBoxNodeCondChannel2ADCA()
		{
			if(TextBoxNodeCondChannel2ADCA != null)
			{
				TextBoxNodeCondChannel2ADCA.Dispose();
			}
			TextBoxNodeCondChannel2ADCA = new TextBox();
			PanelConditionChannel2.Controls.Add(TextBoxNodeCondChannel2ADCA);
			TextBoxNodeCondChannel2ADCA.Location = new Point((int)(80*MagnifXMainWindow),(int)(175*MagnifYMainWindow));
			TextBoxNodeCondChannel2ADCA.Size = new Size((int)(100*MagnifXMainWindow),(int)(20*MagnifYMainWindow));
			TextBoxNodeCondChannel2ADCA.Font = new Font(BasicFontName,10f*MagnifFontSize);
			// The prefill is rounded to eight decimals. A stored value with more digits, such as
			// 0.123456789, is offered as 0.12345679 and is saved in that rounded form if the user
			// confirms without typing.
			TextBoxNodeCondChannel2ADCA.Text = string.Format("{0:0.00000000}",PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCA);
			TextBoxNodeCondChannel2ADCA.BringToFront();
			TextBoxNodeCondChannel2ADCA.Focus();
			TextBoxNodeCondChannel2ADCA.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondChannel2ADCA_MouseDoubleClick);
		}
		
		/// <summary>
		/// A left double-click parses the text with Double.TryParse, which uses the current
		/// culture. On success ADCA takes the value; on failure, such as "abc" or an empty box, the
		/// old value stays. ChangeMade is set on any left double-click, whether or not parsing
		/// succeeded. A right or any other button writes nothing. In every case the label is
		/// rebuilt from the stored value and the text box is disposed, so every double-click ends
		/// the edit.
		/// </summary>
		void TextBoxNodeCondChannel2ADCA_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			double K;
			switch(e.Button)
			{
				case MouseButtons.Left:
					if(Double.TryParse(TextBoxNodeCondChannel2ADCA.Text,out K))
					{
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCA = K;
					}
					
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
			
			LabelNodeCondChannel2ADCA.Text = string.Format("ADCA値     {0:0.00000000}",PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCA);
			TextBoxNodeCondChannel2ADCA.Dispose();
		}

		
		/// <summary>
		/// Follows the same pattern as the ADCA label, one row lower at base y 195. It formats ADCB
		/// with six decimals, so 1.5 shows as 1.500000.
		/// </summary>
		void Creat_LabelNodeCondChannel2ADCB()
		{
			if(LabelNodeCondChannel2ADCB != null)
			{
				LabelNodeCondChannel2ADCB.Dispose();
			}
			LabelNodeCondChannel2ADCB = new Label();
			PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2ADCB);
			LabelNodeCondChannel2ADCB.Location = new Point((int)(5*MagnifXMainWindow),(int)(195*MagnifYMainWindow));
			LabelNodeCondChannel2ADCB.Font = new Font(BasicFontName,10f*MagnifFontSize);
			LabelNodeCondChannel2ADCB.AutoSize = true;
			LabelNodeCondChannel2ADCB.Text = string.Format("ADCB値     {0:0.000000}",PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCB);
			LabelNodeCondChannel2ADCB.Click += new EventHandler(LabelNodeCondChannel2ADCB_Click); 
		}
		
		void LabelNodeCondChannel2ADCB_Click(Object sender, EventArgs e)
		{
			Creat_TextBoxNodeCondChannel2ADCB();
			LabelNodeCondChannel2ADCB.Text = NameLabelNodeCondChannelADCB;
		}
		
		/// <summary>
		/// Mirrors the ADCA editor at y 195. The six-decimal prefill means a stored 0.1234567 is
		/// offered as 0.123457.
		/// </summary>
		void Creat_TextBoxNodeCondChannel2ADCB()
		{
			if(TextBoxNodeCondChannel2ADCB != null)
			{
				TextBoxNodeCondChannel2ADCB.Dispose();
			}
			TextBoxNodeCondChannel2ADCB = new TextBox();
			PanelConditionChannel2.Controls.Add(TextBoxNodeCondChannel2ADCB);
			TextBoxNodeCondChannel2ADCB.Location = new Point((int)(80*MagnifXMainWindow),(int)(195*MagnifYMainWindow));
			TextBoxNodeCondChannel2ADCB.Size = new Size((int)(100*MagnifXMainWindow),(int)(20*MagnifYMainWindow));
			TextBoxNodeCondChannel2ADCB.Font = new Font(BasicFontName,10f*MagnifFontSize);
			TextBoxNodeCondChannel2ADCB.Text = string.Format("{0:0.000000}",PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCB);
			TextBoxNodeCondChannel2ADCB.BringToFront();
			TextBoxNodeCondChannel2ADCB.Focus();
			TextBoxNodeCondChannel2ADCB.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondChannel2ADCB_MouseDoubleClick);
		}
		
		/// <summary>
		/// Uses the same commit rules as the ADCA handler. Only a left double-click with parseable
		/// text changes ADCB, ChangeMade follows any left double-click, and a double-click with any
		/// button closes the editor and restores the label text.
		/// </summary>
		void TextBoxNodeCondChannel2ADCB_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			double K;
			switch(e.Button)
			{
				case MouseButtons.Left:
					if(Double.TryParse(TextBoxNodeCondChannel2ADCB.Text,out K))
					{
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCB = K;
					}
					
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
			
			LabelNodeCondChannel2ADCB.Text = string.Format("ADCB値     {0:0.000000}",PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCB);
			TextBoxNodeCondChannel2ADCB.Dispose();
		}
		
		/// <summary>
		/// Builds the average-point label at base y 220. The text comes from the
		/// FormatLabelNodeCondChannelAveragePoint format field rather than an inline literal, and
		/// the label is set visible explicitly.
		/// </summary>
		void Creat_LabelNodeCondChannel2AveragePoint()
		{
			if(LabelNodeCondChannel2AveragePoint != null)
			{
				LabelNodeCondChannel2AveragePoint.Dispose();
			}
			LabelNodeCondChannel2AveragePoint = new Label();
			PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2AveragePoint);
			LabelNodeCondChannel2AveragePoint.Location = new Point((int)(5*MagnifXMainWindow),(int)(220*MagnifYMainWindow));
			LabelNodeCondChannel2AveragePoint.Font = new Font(BasicFontName,10f*MagnifFontSize);
			LabelNodeCondChannel2AveragePoint.AutoSize = true;
			LabelNodeCondChannel2AveragePoint.Text = string.Format(FormatLabelNodeCondChannelAveragePoint,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.AveragePoint);
			LabelNodeCondChannel2AveragePoint.Visible = true;
			LabelNodeCondChannel2AveragePoint.Click += new EventHandler(LabelNodeCondChannel2AveragePoint_Click);
		}
		
		/// <summary>
		/// Here the caption is written before the editor is built, the reverse of the ADCA and ADCB
		/// handlers. Neither step reads what the other sets, so the order has no effect.
		/// </summary>
		void LabelNodeCondChannel2AveragePoint_Click(Object sender, EventArgs e)
		{
			LabelNodeCondChannel2AveragePoint.Text = NameLabelNodeCondChannelAveragePoint;
			Creat_TextBoxNodeCondChannel2AveragePoint();
		}
		
		/// <summary>
		/// Places the average-point editor at base x 95, y 218, with a base width of 70. Unlike the
		/// ADCA and ADCB editors, it is not brought to the front or focused here.
		/// </summary>
		void Creat_TextBoxNodeCondChannel2AveragePoint()
		{
			if(TextBoxNodeCondChannel2AveragePoint != null)
			{
				TextBoxNodeCondChannel2AveragePoint.Dispose();
			}
			TextBoxNodeCondChannel2AveragePoint = new TextBox();
			PanelConditionChannel2.Controls.Add(TextBoxNodeCondChannel2AveragePoint);
			TextBoxNodeCondChannel2AveragePoint.Location = new Point((int)(95*MagnifXMainWindow),(int)(218*MagnifYMainWindow));
			TextBoxNodeCondChannel2AveragePoint.Size = new Size((int)(70*MagnifXMainWindow),(int)(20*MagnifYMainWindow));
			TextBoxNodeCondChannel2AveragePoint.Font = new Font(BasicFontName,10f*MagnifFontSize);
			TextBoxNodeCondChannel2AveragePoint.Text = string.Format(FormatTextBoxNodeCondChannelAveragePoint,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.AveragePoint);
			TextBoxNodeCondChannel2AveragePoint.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondChannel2AveragePoint_MouseDoubleClick);
		}
		
		/// <summary>
		/// Parses with Int32.TryParse, so input such as "2.5" or "3000000000" (beyond Int32 range)
		/// leaves AveragePoint unchanged. Zero and negative integers are stored as typed, since no
		/// range is checked here. As in the ADCA handler, ChangeMade is set on any left
		/// double-click, and every double-click rewrites the label and disposes the text box.
		/// </summary>
		void TextBoxNodeCondChannel2AveragePoint_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			switch(e.Button)
			{
				case MouseButtons.Left:
					int Kai;
					if(Int32.TryParse(TextBoxNodeCondChannel2AveragePoint.Text,out Kai))
					{
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.AveragePoint = Kai;
					}
					
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
			
			LabelNodeCondChannel2AveragePoint.Text = string.Format(FormatLabelNodeCondChannelAveragePoint,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.AveragePoint);
			TextBoxNodeCondChannel2AveragePoint.Dispose();
		}
		
		/// <summary>
		/// Disposes each port 0 editor that has been created without writing any of their values,
		/// and leaves the labels as they are. The fields are not set back to null, so later null
		/// checks still see the disposed controls.
		/// </summary>
		void DisposeBoX_PanelConditionPort0()
		{
			if(TextBoxNodeCondPort0Name != null)
			{
				TextBoxNodeCondPort0Name.Dispose();
			}
			
			if(ComboBoxNodeCondPort0Direction != null)
			{
				ComboBoxNodeCondPort0Direction.Dispose();
			}
			
			if(ComboBoxNodeCondPort0AlarmStatus != null)
			{
				ComboBoxNodeCondPort0AlarmStatus.Dispose();
			}
			
			if(ComboBoxNodeCondPort0DispPriority != null)
			{
				ComboBoxNodeCondPort0DispPriority.Dispose();
			}
			
			if(ComboBoxNodeCondPort0DispColorIndex != null)
			{
				ComboBoxNodeCondPort0DispColorIndex.Dispose();
			}
		}
		
		/// <summary>
		/// Commits port 0's open editors. The Active flag is copied from the check box, which must
		/// already exist because it is used without a null check. The name is stored only when its
		/// text box holds non-empty text. Each open combo box is disposed and its label is rebuilt
		/// from the value already in the model; the combo boxes' own selections are not read here.
		/// </summary>
		void Replace_PanelConditionPort0()
		{
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Active = CheckBoxNodeCondPort0Active.Checked;
			
			if(TextBoxNodeCondPort0Name != null)
			{
				// With empty text, neither the stored name nor the label changes, and the text box
				// stays open on the panel.
				if(TextBoxNodeCondPort0Name.Text != "")
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Name = TextBoxNodeCondPort0Name.Text;
					LabelNodeCondPort0Name.Text = string.Format(FormatLabelNodeCondPortName,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Name);
					
					TextBoxNodeCondPort0Name.Dispose();
				}
			}
			
			if(ComboBoxNodeCondPort0Direction != null)
			{
				ComboBoxNodeCondPort0Direction.Dispose();
				LabelNodeCondPort0Direction.Text = string.Format(FormatLabelNodeCondPortDirection,PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDiection));
			}
			
			if(ComboBoxNodeCondPort0AlarmStatus != null)
			{
				ComboBoxNodeCondPort0AlarmStatus.Dispose();
				LabelNodeCondPort0AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus,PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.AlarmStatus));
			}
			
			if(ComboBoxNodeCondPort0DispPriority != null)
			{
				ComboBoxNodeCondPort0DispPriority.Dispose();
				LabelNodeCondPort0DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority,PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDispPriorityIndex));
			}
			
			if(ComboBoxNodeCondPort0DispColorIndex != null)
			{
				ComboBoxNodeCondPort0DispColorIndex.Dispose();
				LabelNodeCondPort0DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex,PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDispColorIndex));
			}
		}
		
		/// <summary>
		/// Returns true when Priority is free for the given port and false when any other port of
		/// the selected remote already uses it. The port's own current value is not compared.
		/// NoPriority always returns true, as does a PortNumber outside 0 to 5, because no case
		/// matches. The &amp;= steps keep the flag false once any comparison fails. For example,
		/// checking port 2 against a priority port 4 already has clears the flag at the Port4 line,
		/// and the result is false.
		/// </summary>
		bool Check_PriorityConflict(int PortNumber,PDAT_C2Constant.PortDispPriorityIndex_Type Priority)
		{
			bool priority = true;
			
			if(Priority != PDAT_C2Constant.PortDispPriorityIndex_Type.NoPriority)
			{
				switch(PortNumber)
				{
					case 0:
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispPriorityIndex;
						break;
					case 1:
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispPriorityIndex;
						break;
					case 2:
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispPriorityIndex;
						break;
					case 3:
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispPriorityIndex;
						break;
					case 4:
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispPriorityIndex;
						break;
					case 5:
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port1.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port2.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port3.PortDispPriorityIndex;
						priority &= Priority != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispPriorityIndex;
						break;
				}
			}
			
			return priority;
		}
		
		/// <summary>
		/// Builds the active check box at the top of the port 0 panel with a 12-point base font,
		/// against 10 points for the rows below. The caption receives 1 for port index 0, so ports
		/// are numbered from one on screen. The box starts with the stored Active flag.
		/// </summary>
		void Creat_CheckBoxNodeCondPort0Active()
		{
			if(CheckBoxNodeCondPort0Active != null)
			{
				CheckBoxNodeCondPort0Active.Dispose();
			}
			CheckBoxNodeCondPort0Active = new CheckBox();
			PanelConditionPort0.Controls.Add(CheckBoxNodeCondPort0Active);
			CheckBoxNodeCondPort0Active.Location = new Point((int)(10*MagnifXMainWindow),(int)(10*MagnifYMainWindow));
			CheckBoxNodeCondPort0Active.Font = new Font(BasicFontName,12f*MagnifFontSize);
			CheckBoxNodeCondPort0Active.AutoSize = true;
			CheckBoxNodeCondPort0Active.Text = string.Format(FormatCheckBoxNodeCondPortActive,1);
			CheckBoxNodeCondPort0Active.Checked = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Active;
			CheckBoxNodeCondPort0Active.Click += new EventHandler(CheckBoxNodeCondPort0Active_Click);
		}
		
		/// <summary>
		/// Refreshes each port 0 label from the model and skips any label not yet created. It only
		/// sets text and creates no controls.
		/// </summary>
		void Show_NodeCondPort0()
		{	
			if(LabelNodeCondPort0Name != null)
			{
				LabelNodeCondPort0Name.Text = string.Format(FormatLabelNodeCondPortName,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Name);
			}
			if(LabelNodeCondPort0Direction != null)
			{
				LabelNodeCondPort0Direction.Text = string.Format(FormatLabelNodeCondPortDirection,PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDiection));
			}
			if(LabelNodeCondPort0AlarmStatus != null)
			{
				LabelNodeCondPort0AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus,PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.AlarmStatus));
			}
			if(LabelNodeCondPort0DispPriority != null)
			{
				LabelNodeCondPort0DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority,PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDispPriorityIndex));
			}
			if(LabelNodeCondPort0DispColorIndex != null)
			{
				LabelNodeCondPort0DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.PortDispColorIndex));
			}
		}
		
		/// <summary>
		/// Click fires after Checked has toggled, so the new state is copied into the model, and
		/// ChangeMade is set on every click. Turning the port on calls Init_PanelConditionPort0 and
		/// then Show_NodeCondPort0, which fills only labels that already exist. Turning it off
		/// calls Dispose_PanelConditionPort0.
		/// </summary>
		void CheckBoxNodeCondPort0Active_Click(Object sender, EventArgs e)
		{
			PDAT_M2Parameter.ChangeMade = true;
			
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Active = CheckBoxNodeCondPort0Active.Checked;
			
			if(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Active == true)
			{
				Init_PanelConditionPort0();
				Show_NodeCondPort0();
			}
			else
			{
				Dispose_PanelConditionPort0();
			}
		}
	
		/// <summary>
		/// Creates the name label without text. Show_NodeCondPort0 or a commit from the editor
		/// fills it in later.
		/// </summary>
		void Creat_LabelNodeCondPort0Name()
		{
			if(LabelNodeCondPort0Name != null)
			{
				LabelNodeCondPort0Name.Dispose();
			}
			LabelNodeCondPort0Name = new Label();
			PanelConditionPort0.Controls.Add(LabelNodeCondPort0Name);
			LabelNodeCondPort0Name.Location = new Point((int)(5*MagnifXMainWindow),(int)(35*MagnifYMainWindow));
			LabelNodeCondPort0Name.Font = new Font(BasicFontName,10f*MagnifFontSize);
			LabelNodeCondPort0Name.AutoSize = true;
			LabelNodeCondPort0Name.BringToFront();
			LabelNodeCondPort0Name.MouseClick += new MouseEventHandler(LabelNodeCondPort0Name_MouseClick);
		}
		
		/// <summary>
		/// A left click opens the name editor, shows the fixed caption in place of the name, and
		/// sets ChangeMade before anything is typed. A right click disposes an open editor without
		/// storing anything, and the label keeps showing the caption.
		/// </summary>
		void LabelNodeCondPort0Name_MouseClick(Object sender, MouseEventArgs e)
		{
			switch(e.Button)
			{
				case MouseButtons.Left:
					Creat_TextBoxNodeCondPort0Name();
					LabelNodeCondPort0Name.Text = "名称";
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					if(TextBoxNodeCondPort0Name != null)
					{
						TextBoxNodeCondPort0Name.Dispose();
					}
					break;
			}
		}
		
		/// <summary>
		/// Places the name editor at base x 45, y 33, two base pixels above the label row at 35. It
		/// is prefilled with the stored name and focused.
		/// </summary>
		void Creat_TextBoxNodeCondPort0Name()
		{
			if(TextBoxNodeCondPort0Name != null)
			{
				TextBoxNodeCondPort0Name.Dispose();
			}
			TextBoxNodeCondPort0Name = new TextBox();
			PanelConditionPort0.Controls.Add(TextBoxNodeCondPort0Name);
			TextBoxNodeCondPort0Name.Location = new Point((int)(45*MagnifXMainWindow),(int)(33*MagnifYMainWindow));
			TextBoxNodeCondPort0Name.Size = new Size((int)(110*MagnifXMainWindow),(int)(25*MagnifYMainWindow));
			TextBoxNodeCondPort0Name.Font = new Font(BasicFontName,10f*MagnifFontSize);
			TextBoxNodeCondPort0Name.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Name;
			TextBoxNodeCondPort0Name.BringToFront();
			TextBoxNodeCondPort0Name.Focus();
			TextBoxNodeCondPort0Name.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondPort0Name_MouseDoubleClick);
		}
		
		/// <summary>
		/// A left double-click stores the text unless it is empty, so the name cannot be cleared
		/// this way, then shows the stored name on the label. A right double-click disposes the
		/// editor without updating the label. Other buttons leave the editor open.
		/// </summary>
		void TextBoxNodeCondPort0Name_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			switch(e.Button)
			{
				case MouseButtons.Left:
					if(TextBoxNodeCondPort0Name.Text != "")
					{
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Name = TextBoxNodeCondPort0Name.Text;
					}
					
					LabelNodeCondPort0Name.Text = string.Format(FormatLabelNodeCondPortName,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port0.Name);
					
					TextBoxNodeCondPort0Name.Dispose();
					break;
				case MouseButtons.Right:
					TextBoxNodeCondPort0Name.Dispose();
					break;
			}
		}
				
		/// <summary>
		/// Builds the direction label at base y 60. Its text is filled in by Show_NodeCondPort0 or
		/// Replace_PanelConditionPort0 through EnumName_PortDirection.
		/// </summary>
		void Creat_LabelNodeCondPort0Direction()
		{
			if(LabelNodeCondPort0Direction != null)
			{
				LabelNodeCondPort0Direction.Dispose();
			}
			LabelNodeCondPort0Direction = new Label();
			PanelConditionPort0.Controls.Add(LabelNodeCondPort0Direction);
			LabelNodeCondPort0Direction.Location = new Point((int)(5*MagnifXMainWindow),(int)(60*MagnifYMainWindow));
			LabelNodeCondPort0Direction.Font = new Font(BasicFontName,10f*MagnifFontSize);
			LabelNodeCondPort0Direction.AutoSize = true;
			LabelNodeCondPort0Direction.BringToFront();
			LabelNodeCondPort0Direction.MouseClick += new MouseEventHandler(LabelNodeCondPort0Direction_MouseClick);
		}
		
		/// <summary>
		/// A left click opens the direction combo box and sets ChangeMade. A right click removes an
		/// open combo box and leaves the caption on the label. Replace_PanelConditionPort0 later
		/// disposes the combo box and rebuilds the label from the stored PortDiection.
		/// </summary>
		void LabelNodeCondPort0Direction_MouseClick(Object sender, MouseEventArgs e)
		{
			switch(e.Button)
			{
				case MouseButtons.Left:
					Creat_ComboBoxNodeCondPort0Direction();
					LabelNodeCondPort0Direction.Text = NameLabelNodeCondPortDirection;
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					if(ComboBoxNodeCondPort0Direction != null)
					{
						ComboBoxNodeCondPort0Direction.Dispose();
					}
					break;
			}
		}
	}
}
