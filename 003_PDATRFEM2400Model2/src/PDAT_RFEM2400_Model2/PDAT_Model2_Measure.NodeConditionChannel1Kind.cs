/*
 * Builds and runs the Channel1 settings controls on PanelConditionChannel1 for the selected
 * remote. Each value is shown as a label, and a click swaps it for an edit control: a combo box
 * for the kind, text boxes for info and location. The event handlers write accepted edits into
 * PDAT_M2Parameter.Remote[SelectedRemote].Channel1 and set ChangeMade, then dispose the edit
 * control and refresh the label from the model. Replace_RemoteChannel1 flushes any edit controls
 * still held in the fields back into the model and rewrites the labels. A kind change can reset
 * the whole channel to defaults through NeedToBeModifiedRemoteChannel1, which keeps only the kind.
 * Positions and font sizes are base values multiplied by MagnifXMainWindow, MagnifYMainWindow and
 * MagnifFontSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
	///グラフ画面用クラス
	public partial class PDAT_Model2_Measure: Form
	{
		///Remote1の計測出力元の種類に関する処置
		private void Replace_RemoteChannel1()
		{
			// Flushes the Channel1 edit controls that are still held in fields into the model and
			// refreshes the matching labels. Each block checks its field for null, stores a value
			// only when the text is non-empty or parses, disposes the edit control and shows its
			// label. The active flag is read from the check box first without a null check, so
			// CheckBoxNodeCondChannel1Active must already exist or this throws.
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Active = CheckBoxNodeCondChannel1Active.Checked;
			// Shared out target for every double TryParse below. It is copied into the model only
			// on success, so a failed parse such as "1,2x" keeps the previous value.
			double Buffer = 0.0;
			// The kind combo box is disposed without reading it. A kind is stored only by the
			// selection handler, so an open but uncommitted combo box is simply dropped.
			if(ComboBoxNodeCondChannel1Kind != null)
			{
				ComboBoxNodeCondChannel1Kind.Dispose();
			}
			if(LabelNodeCondChannel1Kind != null)
			{
				// Only the text is refreshed from the model kind. The label's Visible flag is left
				// as it is.
				LabelNodeCondChannel1Kind.Text = PDAT_C2Constant.EnumName_ChannelKind( PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind );
			}
			// チャンネルに関する情報
			if(TextBoxNodeCondChannel1Info != null)
			{
				// An empty box keeps the stored ChannelInfo, so this path cannot clear the info to
				// an empty string.
				if( TextBoxNodeCondChannel1Info.Text != "" )
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelInfo = TextBoxNodeCondChannel1Info.Text;
				}
				LabelNodeCondChannel1Info.Text = string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelInfo);
				LabelNodeCondChannel1Info.Visible = true;
				TextBoxNodeCondChannel1Info.Dispose();
			}
			if(TextBoxNodeCondChannel1Location != null)
			{
				if( TextBoxNodeCondChannel1Location.Text != "" )
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelLocation = TextBoxNodeCondChannel1Location.Text;
				}
				LabelNodeCondChannel1Location.Text = string.Format(FormatLabelNodeCondChannelLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelLocation);
				LabelNodeCondChannel1Location.Visible = true;
				TextBoxNodeCondChannel1Location.Dispose();
			}
			if(LabelNodeCondChannel1Info != null)
			{
				// Runs even when no text box was open, so the info label always reflects the
				// current model value after this method.
				LabelNodeCondChannel1Info.Text = string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelInfo);
			}
			// DisplayMax
			if(TextBoxNodeCondChannel1DisplayMax != null)
			{
				if( Double.TryParse(TextBoxNodeCondChannel1DisplayMax.Text, out Buffer) )
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMax = Buffer;
				}
				// The text box is disposed even when parsing failed, so invalid input is discarded
				// rather than left open for correction.
				TextBoxNodeCondChannel1DisplayMax.Dispose();
				LabelNodeCondChannel1DisplayMax.Visible = true;
			}
			if(LabelNodeCondChannel1DisplayMax != null)
			{
				// Display and permitted limits use a format string chosen by the channel kind,
				// with the value as argument 0 and the unit as argument 1.
				LabelNodeCondChannel1DisplayMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind),
				                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMax,
				                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
			}
			// DisplayMin
			if(TextBoxNodeCondChannel1DisplayMin != null)
			{
				if( Double.TryParse(TextBoxNodeCondChannel1DisplayMin.Text, out Buffer) )
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMin = Buffer;
				}
				TextBoxNodeCondChannel1DisplayMin.Dispose();
				LabelNodeCondChannel1DisplayMin.Visible = true;
			}
			if(LabelNodeCondChannel1DisplayMin != null)
			{
				LabelNodeCondChannel1DisplayMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind),
				                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMin,
				                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
			}
			// PermittedMax
			if(TextBoxNodeCondChannel1PermittedMax != null)
			{
				if( Double.TryParse(TextBoxNodeCondChannel1PermittedMax.Text, out Buffer) )
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMax = Buffer;
				}
				TextBoxNodeCondChannel1PermittedMax.Dispose();
				LabelNodeCondChannel1PermittedMax.Visible = true;
			}
			if(LabelNodeCondChannel1PermittedMax != null)
			{
				LabelNodeCondChannel1PermittedMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind),
				                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMax,
				                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
			}
			// PermittedMin
			if(TextBoxNodeCondChannel1PermittedMin != null)
			{
				if( Double.TryParse(TextBoxNodeCondChannel1PermittedMin.Text, out Buffer) )
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMin = Buffer;
				}
				TextBoxNodeCondChannel1PermittedMin.Dispose();
				LabelNodeCondChannel1PermittedMin.Visible = true;
			}
			if(LabelNodeCondChannel1PermittedMin != null)
			{
				LabelNodeCondChannel1PermittedMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind),
				                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMin,
				                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
			}
			// 単位
			if(ComboBoxNodeCondChannel1Unit != null)
			{
				// The unit combo box is disposed without reading any value from it. The label
				// below shows the unit already stored in the model.
				ComboBoxNodeCondChannel1Unit.Dispose();
				LabelNodeCondChannel1Unit.Visible = true;
			}
			if(LabelNodeCondChannel1Unit != null)
			{
				LabelNodeCondChannel1Unit.Text = string.Format(FormatLabelNodeCondChannelUnit, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
			}
			// ADCA
			if(TextBoxNodeCondChannel1ADCA != null)
			{
				if( Double.TryParse(TextBoxNodeCondChannel1ADCA.Text, out Buffer) )
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCA = Buffer;
				}
				// Unlike the limit fields, the ADCA and ADCB labels are not made visible in this
				// method.
				TextBoxNodeCondChannel1ADCA.Dispose();
			}
			if(LabelNodeCondChannel1ADCA != null)
			{
				// Eight decimal places: an ADCA of 0.0123 shows as 0.01230000.
				LabelNodeCondChannel1ADCA.Text = string.Format("ADCA値     {0:0.00000000}",PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCA);
			}
			// ADCB
			if(TextBoxNodeCondChannel1ADCB != null)
			{
				if( Double.TryParse(TextBoxNodeCondChannel1ADCB.Text, out Buffer) )
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCB = Buffer;
				}
				TextBoxNodeCondChannel1ADCB.Dispose();
			}
			if(LabelNodeCondChannel1ADCB != null)
			{
				// Six decimal places: an ADCB of -1.5 shows as -1.500000.
				LabelNodeCondChannel1ADCB.Text = string.Format("ADCB値     {0:0.000000}",PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCB);
			}
			// AveragePoint
			if(TextBoxNodeCondChannel1AveragePoint != null)
			{
				int Buffer2 = 0;
				// The average point count is parsed as an integer, so input such as "12.5" fails
				// and the stored count stays.
				if( int.TryParse(TextBoxNodeCondChannel1AveragePoint.Text, out Buffer2) )
				{
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.AveragePoint = Buffer2;
				}
				TextBoxNodeCondChannel1AveragePoint.Dispose();
				// This label is refreshed only inside this branch. When no text box exists, the
				// AveragePoint label is left untouched.
				LabelNodeCondChannel1AveragePoint.Text = string.Format(PDAT_Model2_Measure.FormatLabelNodeCondChannelAveragePoint, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.AveragePoint);
			}
		}
		
		///Remote1活性化/非活性機構の生成処置
		private void Creat_CheckBoxNodeCondChannel1Active()
		{
			// Disposes any earlier check box before creating a new one, so repeated calls leave
			// one instance on the panel.
			if(CheckBoxNodeCondChannel1Active != null)
			{
				CheckBoxNodeCondChannel1Active.Dispose();
			}
			
			CheckBoxNodeCondChannel1Active = new CheckBox();
			PanelConditionChannel1.Controls.Add(CheckBoxNodeCondChannel1Active);
			// Base coordinates are scaled by the window magnification. With both factors at 1.5
			// the point is (15, 7), because the int cast truncates 7.5.
			CheckBoxNodeCondChannel1Active.Location = new Point((int)( 10.0F * MagnifXMainWindow), (int)( 5.0F * MagnifYMainWindow));
			CheckBoxNodeCondChannel1Active.Font = new Font(PDAT_Model2_Measure.BasicFontName, 12.0F * MagnifFontSize);
			CheckBoxNodeCondChannel1Active.AutoSize = true;
			CheckBoxNodeCondChannel1Active.Text = string.Format(PDAT_Model2_Measure.FormatCheckBoxNodeCondChannelActive, 2);
			CheckBoxNodeCondChannel1Active.Checked = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Active;
			CheckBoxNodeCondChannel1Active.Click += new EventHandler(this.CheckBoxNodeCondChannel1Active_Click);
		}
		///Remote1活性化非活性のイベント
		private void CheckBoxNodeCondChannel1Active_Click(object sender, EventArgs e)
		{
			// A checked box builds the rest of the channel panel through
			// Init_PanelConditionChannel1, and an unchecked box tears it down through
			// Dispose_PanelConditionChannel1. The new state is then stored and the parameters are
			// flagged as changed.
			if( CheckBoxNodeCondChannel1Active.Checked == true)
			{
				Init_PanelConditionChannel1();
			}else{
				Dispose_PanelConditionChannel1();
			}
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Active = CheckBoxNodeCondChannel1Active.Checked;
			PDAT_M2Parameter.ChangeMade = true;
		}

		///Remote1計測出力元の種類の生成処置
		private void Creat_LabelNodeCondChannel1Kind()
		{
			// Recreates the kind label. Its background colour and name both come from the model
			// kind through PDAT_C2Constant, and a mouse click on it opens the kind combo box.
			if(LabelNodeCondChannel1Kind != null)
			{
				LabelNodeCondChannel1Kind.Dispose();
			}
			
			LabelNodeCondChannel1Kind = new Label();
			PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1Kind);
			LabelNodeCondChannel1Kind.Location = new Point((int)( 130.0F * MagnifXMainWindow), (int)( 7.0F * MagnifYMainWindow));
			LabelNodeCondChannel1Kind.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
			LabelNodeCondChannel1Kind.AutoSize = true;
			LabelNodeCondChannel1Kind.BackColor = PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind);
			LabelNodeCondChannel1Kind.Text = PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind);
			LabelNodeCondChannel1Kind.MouseClick += new MouseEventHandler(this.LabelNodeCondChannel1Kind_MouseClick);
			LabelNodeCondChannel1Kind.Visible = true;
		}
		///Remote1計測出力元の種類の更新処置
		private void LabelNodeCondChannel1Kind_MouseClick(object sender, MouseEventArgs e)
		{
			// The label is hidden rather than disposed, because the selection handler refreshes
			// and shows this same label again afterwards.
			LabelNodeCondChannel1Kind.Visible = false;
			Creat_ComboBoxNodeCondChannel1Kind();
		}
		///Remote1計測出力元の種類の更新機構の生成処置
		private void Creat_ComboBoxNodeCondChannel1Kind()
		{
			// The combo box sits over the hidden kind label, at nearly the same spot (base y 5
			// rather than 7). It commits only through SelectionChangeCommitted, which WinForms
			// raises for user selections and not for programmatic ones.
			if(ComboBoxNodeCondChannel1Kind != null)
			{
				ComboBoxNodeCondChannel1Kind.Dispose();
			}
			
			ComboBoxNodeCondChannel1Kind = new ComboBox();
			PanelConditionChannel1.Controls.Add(ComboBoxNodeCondChannel1Kind);
			ComboBoxNodeCondChannel1Kind.Location = new Point((int)( 130.0F * MagnifXMainWindow), (int)( 5.0F * MagnifYMainWindow));
			ComboBoxNodeCondChannel1Kind.Size = new Size((int)( 120.0F * MagnifXMainWindow), (int)( 20.0F * MagnifYMainWindow));
			ComboBoxNodeCondChannel1Kind.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
			ComboBoxNodeCondChannel1Kind.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondChannel1Kind_SelectionChangeCommitted);
			ComboBoxNodeCondChannel1Kind.Items.Clear();
			// The text is set to the current kind name before the list is filled, so the box shows
			// the current value without any item being selected.
			ComboBoxNodeCondChannel1Kind.Text = PDAT_C2Constant.EnumName_ChannelKind( PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind );
			// The selection handler turns these sixteen strings back into a kind with
			// EnumType_ChannelType, so each one must match a name that method recognises.
			ComboBoxNodeCondChannel1Kind.Items.Add("K型熱電対");
			ComboBoxNodeCondChannel1Kind.Items.Add("圧力センサ");
			ComboBoxNodeCondChannel1Kind.Items.Add("湿度センサ");
			ComboBoxNodeCondChannel1Kind.Items.Add("流量センサ");
			ComboBoxNodeCondChannel1Kind.Items.Add("電流センサ");
			ComboBoxNodeCondChannel1Kind.Items.Add("加速度センサ");
			ComboBoxNodeCondChannel1Kind.Items.Add("角度センサ");
			ComboBoxNodeCondChannel1Kind.Items.Add("その他の種");
			ComboBoxNodeCondChannel1Kind.Items.Add("温度制御機");
			ComboBoxNodeCondChannel1Kind.Items.Add("圧力制御機");
			ComboBoxNodeCondChannel1Kind.Items.Add("湿度制御機");
			ComboBoxNodeCondChannel1Kind.Items.Add("流量制御機");
			ComboBoxNodeCondChannel1Kind.Items.Add("酸素制御機");
			ComboBoxNodeCondChannel1Kind.Items.Add("炭酸ガス制御機");
			ComboBoxNodeCondChannel1Kind.Items.Add("他の制御機");
			ComboBoxNodeCondChannel1Kind.Items.Add("未設定");
			// Raises the box above the hidden label and focuses it so the user can pick at once.
			ComboBoxNodeCondChannel1Kind.BringToFront();
			ComboBoxNodeCondChannel1Kind.Focus();
		}
		///Remote1単位等の変更
		private void NeedToBeModifiedRemoteChannel1()
		{
			// Resets Channel1 to the defaults from PDAT_C2Parameter.Init_Channel while keeping its
			// kind. It then derives ChannelInfo and Unit from that kind and rewrites the value
			// labels. Limits, ADC values and location all return to their defaults. The labels are
			// used without null checks, so they must already exist.
			PDAT_C2Constant.ChannelKind_Type ChType = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind;
			// Replaces the whole channel value, which is why the kind is captured first and
			// written back on the next line.
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1 = PDAT_C2Parameter.Init_Channel();
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind = ChType;
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelInfo = PDAT_C2Constant.EnumName_ChannelKind( ChType );
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit = PDAT_C2Constant.EnumName_Unit( ChType );
			// The AveragePoint label is not rewritten in this method, so it keeps showing its
			// earlier text.
			LabelNodeCondChannel1Info.Text = string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelInfo);
			LabelNodeCondChannel1Location.Text = string.Format(FormatLabelNodeCondChannelLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelLocation);
			LabelNodeCondChannel1DisplayMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind),
			                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMax,
			                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
			LabelNodeCondChannel1DisplayMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind),
			                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMin,
			                                                     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
			LabelNodeCondChannel1PermittedMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind),
			                                                       PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMax,
			                                                       PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
			LabelNodeCondChannel1PermittedMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind),
			                                                       PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMin,
			                                                       PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
			LabelNodeCondChannel1Unit.Text = string.Format(FormatLabelNodeCondChannelUnit, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
			LabelNodeCondChannel1ADCA.Text = string.Format("ADCA値     {0:0.00000000}",PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCA);
			LabelNodeCondChannel1ADCB.Text = string.Format("ADCB値     {0:0.000000}",PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCB);
		}
		
		///Remote1の計測出力元の種類のコンボボックスのイベント
		private void ComboBoxNodeCondChannel1Kind_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Maps the chosen item text back to a kind, and three cases follow. A kind other than
			// the remote's preset asks for confirmation with a warning. The preset kind, when it
			// differs from the current kind, is applied with only a notice. Picking the current
			// kind, which equals the preset, asks whether to reset the channel anyway. For
			// example, with preset and current both a pressure sensor, picking the thermocouple
			// entry takes the first branch.
			string List_String = ComboBoxNodeCondChannel1Kind.Items[ComboBoxNodeCondChannel1Kind.SelectedIndex].ToString();
			ComboBoxNodeCondChannel1Kind.Text = List_String;
			PDAT_C2Constant.ChannelKind_Type List_Kind = PDAT_C2Constant.EnumType_ChannelType(List_String);
			if(List_Kind != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PresetChannel.Channel1)
			{
				// Answering No leaves Kind untouched, so the label refresh at the end shows the
				// old kind again.
				if(MessageBox.Show( string.Format(PDAT_Model2_Measure.MessageLabelNodeCondChannelKind,List_String), CaptionLabelNodeCondChannelKind, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
				   DialogResult.Yes)
				{
					//単位等を変更する場合
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind =  List_Kind;
					// Kind is set before the reset so that NeedToBeModifiedRemoteChannel1 keeps
					// the new kind and derives info and unit from it.
					MessageBox.Show( PDAT_Model2_Measure.MessageLabelNodeCondChannelKindDoChange, PDAT_Model2_Measure.CaptionLabelNodeCondChannelKindChange, MessageBoxButtons.OK);
					NeedToBeModifiedRemoteChannel1();
					PDAT_M2Parameter.ChangeMade = true;
				}
			}else if(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind != List_Kind){
				// Returning to the preset kind needs no confirmation, only the notice.
				PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind =  List_Kind;
				MessageBox.Show( PDAT_Model2_Measure.MessageLabelNodeCondChannelKindDoChange, PDAT_Model2_Measure.CaptionLabelNodeCondChannelKindChange, MessageBoxButtons.OK);
				NeedToBeModifiedRemoteChannel1();
				PDAT_M2Parameter.ChangeMade = true;
			}else{
				// 要変更と要求された場合
				if( MessageBox.Show( PDAT_Model2_Measure.MessageLabelNodeCondChannelKindChange, PDAT_Model2_Measure.CaptionLabelNodeCondChannelKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Information) ==
				   DialogResult.Yes)
				{
					// Resets the channel without changing its kind, restoring default limits and
					// the kind's default info and unit.
					NeedToBeModifiedRemoteChannel1();
					PDAT_M2Parameter.ChangeMade = true;
				}
			}
			// Whichever branch ran, the label is rebuilt from the model and shown again, and the
			// combo box is disposed to end the edit.
			LabelNodeCondChannel1Kind.BackColor = PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind);
			LabelNodeCondChannel1Kind.Text = PDAT_C2Constant.EnumName_ChannelKind( PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind );
			ComboBoxNodeCondChannel1Kind.Dispose();
			LabelNodeCondChannel1Kind.Visible = true;
		}
		
		///Remote1チャンネルに関するラベルの生成処置
		private void Creat_LabelNodeCondChannel1Info()
		{
			// Recreates the ChannelInfo label at base (5, 40). Its text is formatted from the
			// model with FormatLabelNodeCondChannelInfo.
			if(LabelNodeCondChannel1Info != null)
			{
				LabelNodeCondChannel1Info.Dispose();
			}
			
			LabelNodeCondChannel1Info = new Label();
			PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1Info);
			LabelNodeCondChannel1Info.Location = new Point((int)( 5.0F * MagnifXMainWindow), (int)( 40.0F * MagnifYMainWindow));
			LabelNodeCondChannel1Info.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
			LabelNodeCondChannel1Info.AutoSize = true;
			LabelNodeCondChannel1Info.Text = string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelInfo);
			LabelNodeCondChannel1Info.MouseClick += new MouseEventHandler(LabelNodeCondChannel1Info_MouseClick);
		}
		private void LabelNodeCondChannel1Info_MouseClick(object sender, MouseEventArgs e)
		{
			// Only a left click starts editing. The label text becomes the bare caption
			// NameLabelNodeCondChannelInfo, and the text box opened at base x 105 holds the value.
			switch( e.Button )
			{
				case MouseButtons.Left:
					LabelNodeCondChannel1Info.Text = PDAT_Model2_Measure.NameLabelNodeCondChannelInfo;
					Creat_TextBoxNodeCondChannel1Info();
					break;
				case MouseButtons.Right:
					break;
				default:
					break;
			}
		}

		///Remote1チャンネルに関するテキストボックスの生成処置
		private void Creat_TextBoxNodeCondChannel1Info()
		{
			// Recreates the editor text box, prefilled with the stored ChannelInfo. A mouse
			// double-click on it commits or cancels the edit.
			if(TextBoxNodeCondChannel1Info != null)
			{
				TextBoxNodeCondChannel1Info.Dispose();
			}
			
			TextBoxNodeCondChannel1Info = new TextBox();
			PanelConditionChannel1.Controls.Add(TextBoxNodeCondChannel1Info);
			TextBoxNodeCondChannel1Info.Location = new Point((int)( 105.0F * MagnifXMainWindow), (int)( 38.0F * MagnifYMainWindow));
			TextBoxNodeCondChannel1Info.Size = new Size((int)( 150.0F * MagnifXMainWindow), (int)( 20.0F * MagnifYMainWindow));
			TextBoxNodeCondChannel1Info.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
			TextBoxNodeCondChannel1Info.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelInfo;
			TextBoxNodeCondChannel1Info.BringToFront();
			TextBoxNodeCondChannel1Info.Focus();
			TextBoxNodeCondChannel1Info.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondChannel1Info_MouseDoubleClick);
		}
		private void TextBoxNodeCondChannel1Info_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// A left double-click stores non-empty text and sets ChangeMade even when the text was
			// empty or unchanged. A right or other double-click stores nothing. In every case the
			// label is reformatted from the model and the box is disposed, so a right double-click
			// discards the edit.
			switch( e.Button )
			{
				case MouseButtons.Left:
					if( TextBoxNodeCondChannel1Info.Text != "" )
					{
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelInfo = TextBoxNodeCondChannel1Info.Text;
					}
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
				default:
					break;
			}
			LabelNodeCondChannel1Info.Text = string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelInfo);
			TextBoxNodeCondChannel1Info.Dispose();
		}

		///Remote1チャンネルの位置に関するラベルの生成処置
		private void Creat_LabelNodeCondChannel1Location()
		{
			// Same pattern as the info label, one row lower at base y 60, showing ChannelLocation.
			if(LabelNodeCondChannel1Location != null)
			{
				LabelNodeCondChannel1Location.Dispose();
			}
			
			LabelNodeCondChannel1Location = new Label();
			PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1Location);
			LabelNodeCondChannel1Location.Location = new Point((int)( 5.0F * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
			LabelNodeCondChannel1Location.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
			LabelNodeCondChannel1Location.AutoSize = true;
			LabelNodeCondChannel1Location.BringToFront();
			LabelNodeCondChannel1Location.Text = string.Format(FormatLabelNodeCondChannelLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelLocation);
			LabelNodeCondChannel1Location.MouseClick += new MouseEventHandler(LabelNodeCondChannel1Location_MouseClick);
		}
		private void LabelNodeCondChannel1Location_MouseClick(object sender, MouseEventArgs e)
		{
			// A left click swaps the location label for its caption and opens the location text
			// box. Other buttons are ignored.
			switch( e.Button )
			{
				case MouseButtons.Left:
					LabelNodeCondChannel1Location.Text = PDAT_Model2_Measure.NameLabelNodeCondChannelLocation;
					Creat_TextBoxNodeCondChannel1Location();
					break;
				case MouseButtons.Right:
					break;
				default:
					break;
			}
		}

		///Remote1チャンネルの位置に関するテキストボックスの生成処置
		private void Creat_TextBoxNodeCondChannel1Location()
		{
			// Editor for ChannelLocation, prefilled from the model and closed by a double-click.
			if(TextBoxNodeCondChannel1Location != null)
			{
				TextBoxNodeCondChannel1Location.Dispose();
			}
			
			TextBoxNodeCondChannel1Location = new TextBox();
			PanelConditionChannel1.Controls.Add(TextBoxNodeCondChannel1Location);
			TextBoxNodeCondChannel1Location.Location = new Point((int)( 105.0F * MagnifXMainWindow), (int)( 58.0F * MagnifYMainWindow));
			TextBoxNodeCondChannel1Location.Size = new Size((int)( 150.0F * MagnifXMainWindow), (int)( 20.0F * MagnifYMainWindow));
			TextBoxNodeCondChannel1Location.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
			TextBoxNodeCondChannel1Location.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelLocation;
			TextBoxNodeCondChannel1Location.BringToFront();
			TextBoxNodeCondChannel1Location.Focus();
			TextBoxNodeCondChannel1Location.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondChannel1Location_MouseDoubleClick);
		}
		private void TextBoxNodeCondChannel1Location_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Same commit rules as the info box: a left double-click stores non-empty text and
			// sets ChangeMade, and other buttons discard the edit. The box is disposed in every
			// case.
			switch( e.Button )
			{
				case MouseButtons.Left:
					if( TextBoxNodeCondChannel1Location.Text != "" )
					{
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelLocation = TextBoxNodeCondChannel1Location.Text;
					}
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
				default:
					break;
			}
			LabelNodeCondChannel1Location.Text = string.Format(FormatLabelNodeCondChannelLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ChannelLocation);
			TextBoxNodeCondChannel1Location.Dispose();
		}

		///Remote1チャンネルの最大・最小値のラベルの生成処置
		private void Creat_LabelNodeCondChannel1MaxMin()
		{
			// Static caption over the limit rows. It has no click handler, so it is never edited.
			if(LabelNodeCondChannel1MaxMin != null)
			{
				LabelNodeCondChannel1MaxMin.Dispose();
			}
			
			LabelNodeCondChannel1MaxMin = new Label();
			PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1MaxMin);
			LabelNodeCondChannel1MaxMin.Location = new Point((int)( 63.0F * MagnifXMainWindow), (int)( 85.0F * MagnifYMainWindow));
			LabelNodeCondChannel1MaxMin.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
			LabelNodeCondChannel1MaxMin.AutoSize = true;
			LabelNodeCondChannel1MaxMin.Text = PDAT_Model2_Measure.NameLabelNodeCondChannelMaxMin;
		}
		///Remote1チャンネルの最大値のラベルの生成処置
		private void Creat_LabelNodeCondChannel1MaxValue()
		{
			// Static caption for the maximum row at base y 105, also without a click handler.
			if(LabelNodeCondChannel1MaxValue != null)
			{
				LabelNodeCondChannel1MaxValue.Dispose();
			}
			
			LabelNodeCondChannel1MaxValue = new Label();
			PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1MaxValue);
			LabelNodeCondChannel1MaxValue.Location = new Point((int)( 5.0F * MagnifXMainWindow), (int)( 105.0F * MagnifYMainWindow));
			LabelNodeCondChannel1MaxValue.Font = new Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
			LabelNodeCondChannel1MaxValue.AutoSize = true;
			LabelNodeCondChannel1MaxValue.Text = PDAT_Model2_Measure.NameLabelNodeCondChannelMaxValue;
		}
	}
}
