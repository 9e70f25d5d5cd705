/*
 * Builds and services the editors for channel 0 of the selected remote on PanelConditionChannel0:
 * a kind selector, info and location labels, max/min captions, and display and permitted limit
 * labels, all read from and written to PDAT_M2Parameter.Remote[SelectedRemote].Channel0. Each
 * control follows one cycle. A Creat_ method disposes whatever the field held, builds a new
 * control scaled by the magnification factors, fills it from the channel record and hooks a mouse
 * handler. A left click on a value label opens a TextBox, and a left double-click in that box
 * writes the text back, sets PDAT_M2Parameter.ChangeMade, refreshes the label and disposes the
 * box. Changing the kind resets the whole channel through NeedToBeModifiedRemoteChannel0, which
 * rewrites every channel label, so those labels must already exist.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;

namespace PDAT_RFEM2400_Model2
{
	public partial class PDAT_Model2_Measure : Form
	{
		/// <summary>
		/// Creates the one-shot kind selector that is laid over the kind label; the commit handler
		/// disposes it again after one choice.
		/// </summary>
		private void Creat_ComboBoxNodeCondChannel0Kind(){
			// Disposing the earlier combo also removes it from the panel, so repeated calls never
			// stack several selectors on top of each other.
			if (ComboBoxNodeCondChannel0Kind != null){
				ComboBoxNodeCondChannel0Kind.Dispose();
			}
			ComboBoxNodeCondChannel0Kind = new ComboBox();
			PanelConditionChannel0.Controls.Add(ComboBoxNodeCondChannel0Kind);
			// Design coordinates are multiplied by the window magnification and truncated to int;
			// with a factor of 1.5 the box lands at x 195 and is 180 wide.
			ComboBoxNodeCondChannel0Kind.Location        = new Point ((int)(130 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
			ComboBoxNodeCondChannel0Kind.Size            = new Size  ((int)(120 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
			// The 10-point base size is scaled by MagnifFontSize, so at 1.2 the font is 12 points.
			ComboBoxNodeCondChannel0Kind.Font            = new Font(BasicFontName, 10 * MagnifFontSize);
			// SelectionChangeCommitted fires only for a user choice, so setting Text below does
			// not start the change dialog.
			ComboBoxNodeCondChannel0Kind.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondChannel0Kind_SelectionChangeCommitted);

			ComboBoxNodeCondChannel0Kind.Items.Clear();
			// Shows the current kind's name as the box text while no item is selected yet.
			ComboBoxNodeCondChannel0Kind.Text = PDAT_Common_Model2.PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind);
			// The commit handler maps the item's text back to a kind through EnumType_ChannelType
			// rather than using the index, so changing these captions changes what that lookup
			// receives; the trailing numbers record each item's index, 0 to 15.
			ComboBoxNodeCondChannel0Kind.Items.Add("K型熱電対");                                     // 0
			ComboBoxNodeCondChannel0Kind.Items.Add("圧力センサ");                                    // 1
			ComboBoxNodeCondChannel0Kind.Items.Add("湿度センサ");                                    // 2
			ComboBoxNodeCondChannel0Kind.Items.Add("流量センサ");                                    // 3
			ComboBoxNodeCondChannel0Kind.Items.Add("電流センサ");                                    // 4
			ComboBoxNodeCondChannel0Kind.Items.Add("加速度センサ");                                  // 5
			ComboBoxNodeCondChannel0Kind.Items.Add("角度センサ");                                    // 6
			ComboBoxNodeCondChannel0Kind.Items.Add("その他の種");                                    // 7
			ComboBoxNodeCondChannel0Kind.Items.Add("温度制御機");                                    // 8
			ComboBoxNodeCondChannel0Kind.Items.Add("圧力制御機");                                    // 9
			ComboBoxNodeCondChannel0Kind.Items.Add("湿度制御機");                                    // 10
			ComboBoxNodeCondChannel0Kind.Items.Add("流量制御機");                                    // 11
			ComboBoxNodeCondChannel0Kind.Items.Add("酸素制御機");                                    // 12
			ComboBoxNodeCondChannel0Kind.Items.Add("炭酸ガス制御機");                                // 13
			ComboBoxNodeCondChannel0Kind.Items.Add("他の制御機");                                    // 14
			ComboBoxNodeCondChannel0Kind.Items.Add("未設定");                                        // 15
			// Brings the selector in front of LabelNodeCondChannel0Kind and focuses it so the user
			// can open the list at once.
			ComboBoxNodeCondChannel0Kind.BringToFront();
			ComboBoxNodeCondChannel0Kind.Focus();
		}

		/// <summary>
		/// Reinitialises channel 0 for its current Kind and redraws every value label of the
		/// channel; callers must store the new Kind before calling.
		/// </summary>
		private void NeedToBeModifiedRemoteChannel0() {
			// The kind is saved first because the next statement replaces the whole channel
			// record.
			PDAT_Common_Model2.PDAT_C2Constant.ChannelKind_Type NewKind = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind;

			// Every field other than Kind, including location, display and permitted limits, ADCA
			// and ADCB, takes the values Init_Channel returns, so earlier user edits are
			// discarded.
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0              = PDAT_Common_Model2.PDAT_C2Parameter.Init_Channel();

			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind         = NewKind;
			// The description and engineering unit are both derived from the kind, so the info
			// text starts out as the kind's name.
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelInfo  = PDAT_Common_Model2.PDAT_C2Constant.EnumName_ChannelKind(NewKind);
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit         = PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(NewKind);       // 工学単位名

			LabelNodeCondChannel0Info.Text          = String.Format(FormatLabelNodeCondChannelInfo,     PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelInfo);
			LabelNodeCondChannel0Location.Text      = String.Format(FormatLabelNodeCondChannelLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelLocation);
			// EnumFormat_ChannelKind supplies a per-kind format string, which is given the limit
			// as argument 0 and the unit as argument 1; the same pattern is used for all four
			// limit labels.
			LabelNodeCondChannel0DisplayMax.Text    = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
			LabelNodeCondChannel0DisplayMin.Text    = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
			LabelNodeCondChannel0PermittedMax.Text  = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
			LabelNodeCondChannel0PermittedMin.Text  = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
			LabelNodeCondChannel0Unit.Text          = String.Format(FormatLabelNodeCondChannelUnit,      PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
			// ADCA is shown with eight decimals and ADCB with six, so an ADCA of 0.0001 reads
			// 0.00010000.
			LabelNodeCondChannel0ADCA.Text			= String.Format("ADCA値     {0:0.00000000}",           PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCA);
			LabelNodeCondChannel0ADCB.Text          = String.Format("ADCB値     {0:0.000000}",             PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCB);
		}

		/// <summary>
		/// Applies a kind chosen in the selector, with three outcomes depending on how the choice
		/// compares with the remote's preset kind and the channel's current kind.
		/// </summary>
		private void ComboBoxNodeCondChannel0Kind_SelectionChangeCommitted(object sender, System.EventArgs e){
			// Takes the caption of the committed item and writes it into the box text.
			string TemporalText = ComboBoxNodeCondChannel0Kind.Items[ComboBoxNodeCondChannel0Kind.SelectedIndex].ToString();
			ComboBoxNodeCondChannel0Kind.Text = TemporalText;

			PDAT_Common_Model2.PDAT_C2Constant.ChannelKind_Type ComboKind = PDAT_Common_Model2.PDAT_C2Constant.EnumType_ChannelType(TemporalText);

			// A kind other than the preset needs an explicit Yes in a warning dialog; on No,
			// neither the kind nor ChangeMade is touched, but the selector is still closed below.
			if (ComboKind != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PresetChannel.Channel0){
				if (System.Windows.Forms.MessageBox.Show(String.Format(MessageLabelNodeCondChannelKind, TemporalText), CaptionLabelNodeCondChannelKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes){
					// Kind is stored before NeedToBeModifiedRemoteChannel0 runs because that
					// method reads Kind to rebuild the channel.
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind          = ComboKind;
					System.Windows.Forms.MessageBox.Show(MessageLabelNodeCondChannelKindDoChange, CaptionLabelNodeCondChannelKindChange, MessageBoxButtons.OK);
					NeedToBeModifiedRemoteChannel0();
					PDAT_M2Parameter.ChangeMade = true;
				}
			} else {
				// For example, a channel switched away from its preset and now switched back takes
				// this branch and is reset without asking.
				if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind != ComboKind){
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind          = ComboKind;
					System.Windows.Forms.MessageBox.Show(MessageLabelNodeCondChannelKindDoChange, CaptionLabelNodeCondChannelKindChange, MessageBoxButtons.OK);
					NeedToBeModifiedRemoteChannel0();
					PDAT_M2Parameter.ChangeMade = true;
				} else {
					// Choosing the kind already in force, which is also the preset, only offers to
					// reset the channel; Yes discards the user's edits for that channel.
					if (System.Windows.Forms.MessageBox.Show(MessageLabelNodeCondChannelKindChange, CaptionLabelNodeCondChannelKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes){
						NeedToBeModifiedRemoteChannel0();
						PDAT_M2Parameter.ChangeMade = true;
					}
				}
			}
			// The kind label is refreshed from the stored Kind in every branch, so a declined
			// change shows the old kind again.
			LabelNodeCondChannel0Kind.BackColor    = PDAT_Common_Model2.PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind);
			LabelNodeCondChannel0Kind.Text         = PDAT_Common_Model2.PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind);
			// Disposing the selector and showing the label again returns the row to its read-only
			// look.
			ComboBoxNodeCondChannel0Kind.Dispose();
			LabelNodeCondChannel0Kind.Visible      = true;
		}

		/// <summary>
		/// Creates the channel description label at scaled (5, 40); a left click on it opens an
		/// inline text editor.
		/// </summary>
		private void Creat_LabelNodeCondChannel0Info(){
			if (LabelNodeCondChannel0Info != null){
				LabelNodeCondChannel0Info.Dispose();
			}
			LabelNodeCondChannel0Info = new Label();
			PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0Info);
			LabelNodeCondChannel0Info.Location   = new Point ((int)(5 * MagnifXMainWindow),(int)(40 * MagnifYMainWindow));
			LabelNodeCondChannel0Info.Font       = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondChannel0Info.AutoSize   = true;
			LabelNodeCondChannel0Info.Text       = String.Format(FormatLabelNodeCondChannelInfo,    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelInfo);
			LabelNodeCondChannel0Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelNodeCondChannel0Info_MouseClick);
		}

		/// <summary>
		/// A left click changes the label to its caption text and opens the editor beside it; the
		/// label itself stays visible, unlike the limit labels further down.
		/// </summary>
		private void LabelNodeCondChannel0Info_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			switch (e.Button) {
				case MouseButtons.Left:
					LabelNodeCondChannel0Info.Text = NameLabelNodeCondChannelInfo;
					Creat_TextBoxNodeCondChannel0Info();
					break;
				case MouseButtons.Right:
					break;
			}
		}
/* ***********************************************************************/

		private void Creat_TextBoxNodeCondChannel0Info(){
			// The editor sits at x 105, y 38, to the right of the caption and two units above the
			// label, so the caption stays readable while editing.
			if (TextBoxNodeCondChannel0Info != null){
				TextBoxNodeCondChannel0Info.Dispose();
			}
			TextBoxNodeCondChannel0Info = new TextBox();
			PanelConditionChannel0.Controls.Add(TextBoxNodeCondChannel0Info);
			TextBoxNodeCondChannel0Info.Location   = new Point ((int)(105 * MagnifXMainWindow), (int)(38 * MagnifYMainWindow));
			TextBoxNodeCondChannel0Info.Size       = new Size  ((int)(150 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
			TextBoxNodeCondChannel0Info.Font       = new Font(BasicFontName, 10 * MagnifFontSize);
			TextBoxNodeCondChannel0Info.Text       = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelInfo;
			TextBoxNodeCondChannel0Info.BringToFront();
			TextBoxNodeCondChannel0Info.Focus();
			// The box attaches no other event, so a double-click is the only way to commit or
			// close it.
			TextBoxNodeCondChannel0Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TextBoxNodeCondChannel0Info_MouseDoubleClick);
		}

		private void TextBoxNodeCondChannel0Info_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			switch (e.Button) {
				case MouseButtons.Left:
					// Empty text keeps the previous description, yet ChangeMade is still set.
					if (TextBoxNodeCondChannel0Info.Text != ""){
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelInfo = TextBoxNodeCondChannel0Info.Text;
					}
					PDAT_M2Parameter.ChangeMade = true;
					break;
				// A right double-click stores nothing but still restores the label and disposes
				// the box, which makes it a cancel.
				case MouseButtons.Right:
					break;
			}
			LabelNodeCondChannel0Info.Text       = String.Format(FormatLabelNodeCondChannelInfo,    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelInfo);
			TextBoxNodeCondChannel0Info.Dispose();
		}

		/// <summary>
		/// Creates the location label one row below the info label at scaled (5, 60), using the
		/// same click-to-edit cycle.
		/// </summary>
		private void Creat_LabelNodeCondChannel0Location(){
			if (LabelNodeCondChannel0Location != null){
				LabelNodeCondChannel0Location.Dispose();
			}
			LabelNodeCondChannel0Location = new Label();
			PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0Location);
			LabelNodeCondChannel0Location.Location   = new Point ((int)(5 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
			LabelNodeCondChannel0Location.Font       = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondChannel0Location.AutoSize   = true;
			LabelNodeCondChannel0Location.BringToFront();
			LabelNodeCondChannel0Location.Text       = String.Format(FormatLabelNodeCondChannelLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelLocation);
			LabelNodeCondChannel0Location.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondChannel0Location_MouseClick);
		}

		/// <summary>
		/// A left click shows the caption text and opens the location editor; the right button is
		/// ignored.
		/// </summary>
		private void LabelNodeCondChannel0Location_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			switch (e.Button) {
				case MouseButtons.Left:
					LabelNodeCondChannel0Location.Text = NameLabelNodeCondChannelLocation;
					Creat_TextBoxNodeCondChannel0Location();
					break;
				case MouseButtons.Right:
					break;
			}
		}
/* ***********************************************************************/

		private void Creat_TextBoxNodeCondChannel0Location(){
			// The location editor is placed at x 105, y 58, just above the label row, and starts
			// with the stored location.
			if (TextBoxNodeCondChannel0Location != null){
				TextBoxNodeCondChannel0Location.Dispose();
			}
			TextBoxNodeCondChannel0Location = new TextBox();
			PanelConditionChannel0.Controls.Add(TextBoxNodeCondChannel0Location);
			TextBoxNodeCondChannel0Location.Location   = new Point ((int)(105 * MagnifXMainWindow), (int)(58 * MagnifYMainWindow));
			TextBoxNodeCondChannel0Location.Size       = new Size  ((int)(150 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
			TextBoxNodeCondChannel0Location.Font       = new Font(BasicFontName, 10 * MagnifFontSize);
			TextBoxNodeCondChannel0Location.Text       = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelLocation;
			TextBoxNodeCondChannel0Location.BringToFront();
			TextBoxNodeCondChannel0Location.Focus();
			TextBoxNodeCondChannel0Location.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TextBoxNodeCondChannel0Location_MouseDoubleClick);
		}

		/// <summary>
		/// The left button stores non-empty text and marks a change, while the right button only
		/// closes the editor; both paths refresh the label.
		/// </summary>
		private void TextBoxNodeCondChannel0Location_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			switch (e.Button) {
				case MouseButtons.Left:
					if (TextBoxNodeCondChannel0Location.Text != ""){
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelLocation = TextBoxNodeCondChannel0Location.Text;
					}
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
			LabelNodeCondChannel0Location.Text       = String.Format(FormatLabelNodeCondChannelLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelLocation);
			TextBoxNodeCondChannel0Location.Dispose();
		}

		/// <summary>
		/// Static heading above the two limit columns, at scaled (63, 85); it has no handler.
		/// </summary>
		private void Creat_LabelNodeCondChannel0MaxMin(){
			if (LabelNodeCondChannel0MaxMin != null){
				LabelNodeCondChannel0MaxMin.Dispose();
			}
			LabelNodeCondChannel0MaxMin = new Label();
			PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0MaxMin);
			LabelNodeCondChannel0MaxMin.Location = new Point                              ((int)(63 * MagnifXMainWindow),(int)(85 * MagnifYMainWindow));
			LabelNodeCondChannel0MaxMin.Font     = new Font(BasicFontName,10 * MagnifFontSize);
			LabelNodeCondChannel0MaxMin.AutoSize = true;
			LabelNodeCondChannel0MaxMin.Text     = NameLabelNodeCondChannelMaxMin;
		}

		/// <summary>
		/// Row caption for the maximum values, sharing y 105 with the display and permitted maximum
		/// labels.
		/// </summary>
		private void Creat_LabelNodeCondChannel0MaxValue(){
			if (LabelNodeCondChannel0MaxValue != null){
				LabelNodeCondChannel0MaxValue.Dispose();
			}
			LabelNodeCondChannel0MaxValue = new Label();
			PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0MaxValue);
			LabelNodeCondChannel0MaxValue.Location = new Point                            ((int)(5 * MagnifXMainWindow),(int)(105 * MagnifYMainWindow));
			LabelNodeCondChannel0MaxValue.Font     = new Font(BasicFontName,10 * MagnifFontSize);
			LabelNodeCondChannel0MaxValue.AutoSize = true;
			LabelNodeCondChannel0MaxValue.Text     = NameLabelNodeCondChannelMaxValue;
		}

		/// <summary>
		/// Row caption for the minimum values, sharing y 125 with the minimum value labels.
		/// </summary>
		private void Creat_LabelNodeCondChannel0MinValue(){
			if (LabelNodeCondChannel0MinValue != null){
				LabelNodeCondChannel0MinValue.Dispose();
			}
			LabelNodeCondChannel0MinValue = new Label();
			PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0MinValue);
			LabelNodeCondChannel0MinValue.Location = new Point                          ((int)(5 * MagnifXMainWindow),(int)(125 * MagnifYMainWindow));
			LabelNodeCondChannel0MinValue.Font     = new Font(BasicFontName,10 * MagnifFontSize);
			LabelNodeCondChannel0MinValue.AutoSize = true;
			LabelNodeCondChannel0MinValue.Text     = NameLabelNodeCondChannelMinValue;
		}

/* ***********************************************************************/

		private void Creat_LabelNodeCondChannel0DisplayMax(){
			// Display maximum label in the first value column at x 83; the permitted limits use x
			// 163 on the same rows.
			if (LabelNodeCondChannel0DisplayMax != null){
				LabelNodeCondChannel0DisplayMax.Dispose();
			}
			LabelNodeCondChannel0DisplayMax = new Label();
			PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0DisplayMax);
			LabelNodeCondChannel0DisplayMax.Location = new Point ((int)(83 * MagnifXMainWindow),(int)(105 * MagnifYMainWindow));
			LabelNodeCondChannel0DisplayMax.Font     = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondChannel0DisplayMax.AutoSize = true;
			LabelNodeCondChannel0DisplayMax.Text     = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
			LabelNodeCondChannel0DisplayMax.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondChannel0DisplayMax_MouseClick);
		}

		/// <summary>
		/// The label is hidden because its editor occupies exactly the same spot; the editor's
		/// double-click handler shows it again.
		/// </summary>
		private void LabelNodeCondChannel0DisplayMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			switch (e.Button) {
				case MouseButtons.Left:
					Creat_TextBoxNodeCondChannel0DisplayMax();
					LabelNodeCondChannel0DisplayMax.Visible = false;
					break;
				case MouseButtons.Right:
					break;
			}
		}
/* ***********************************************************************/

		private void Creat_TextBoxNodeCondChannel0DisplayMax(){
			if (TextBoxNodeCondChannel0DisplayMax != null){
				TextBoxNodeCondChannel0DisplayMax.Dispose();
			}
			TextBoxNodeCondChannel0DisplayMax = new TextBox();
			PanelConditionChannel0.Controls.Add(TextBoxNodeCondChannel0DisplayMax);
			// Same position as the display maximum label, so the box appears in its place.
			TextBoxNodeCondChannel0DisplayMax.Location = new Point ((int)(83 * MagnifXMainWindow),(int)(105 * MagnifYMainWindow));
			TextBoxNodeCondChannel0DisplayMax.Size     = new Size  ((int)(70 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
			TextBoxNodeCondChannel0DisplayMax.Font     = new Font(BasicFontName, 10 * MagnifFontSize);
			TextBoxNodeCondChannel0DisplayMax.BringToFront();
			TextBoxNodeCondChannel0DisplayMax.Focus();
			// The value is rendered with the default ToString, which uses the current culture's
			// number format.
			TextBoxNodeCondChannel0DisplayMax.Text     = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMax.ToString();
			TextBoxNodeCondChannel0DisplayMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TextBoxNodeCondChannel0DisplayMax_MouseDoubleClick);
		}

		private void TextBoxNodeCondChannel0DisplayMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			double ParsedValue = 0;
			switch (e.Button) {
				case MouseButtons.Left:
					// TryParse uses the current culture; text such as 12.5 stores 12.5, while text
					// that fails to parse leaves DisplayMax unchanged but still sets ChangeMade.
					if (double.TryParse(TextBoxNodeCondChannel0DisplayMax.Text, out ParsedValue)){
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMax = ParsedValue;
					}
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// The label is rebuilt from the stored value whether or not parsing succeeded, then
			// shown again before the editor is disposed.
			LabelNodeCondChannel0DisplayMax.Text     = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
			LabelNodeCondChannel0DisplayMax.Visible  = true;
			TextBoxNodeCondChannel0DisplayMax.Dispose();
		}

		/// <summary>
		/// Display minimum label at scaled (83, 125), directly below the display maximum.
		/// </summary>
		private void Creat_LabelNodeCondChannel0DisplayMin(){
			if (LabelNodeCondChannel0DisplayMin != null){
				LabelNodeCondChannel0DisplayMin.Dispose();
			}
			LabelNodeCondChannel0DisplayMin = new Label();
			PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0DisplayMin);
			LabelNodeCondChannel0DisplayMin.Location = new Point ((int)(83 * MagnifXMainWindow),(int)(125 * MagnifYMainWindow));
			LabelNodeCondChannel0DisplayMin.Font     = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondChannel0DisplayMin.AutoSize = true;
			LabelNodeCondChannel0DisplayMin.Text     = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
			LabelNodeCondChannel0DisplayMin.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondChannel0DisplayMin_MouseClick);
		}

		/// <summary>
		/// Opens the minimum editor and hides the label underneath it, following the same cycle as
		/// the maximum.
		/// </summary>
		private void LabelNodeCondChannel0DisplayMin_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			switch (e.Button) {
				case MouseButtons.Left:
					Creat_TextBoxNodeCondChannel0DisplayMin();
					LabelNodeCondChannel0DisplayMin.Visible = false;
					break;
				case MouseButtons.Right:
					break;
			}
		}
/* ***********************************************************************/

		private void Creat_TextBoxNodeCondChannel0DisplayMin(){
			// Box placed exactly over the display minimum label and filled with the stored value.
			if (TextBoxNodeCondChannel0DisplayMin != null){
				TextBoxNodeCondChannel0DisplayMin.Dispose();
			}
			TextBoxNodeCondChannel0DisplayMin = new TextBox();
			PanelConditionChannel0.Controls.Add(TextBoxNodeCondChannel0DisplayMin);
			TextBoxNodeCondChannel0DisplayMin.Location = new Point ((int)(83 * MagnifXMainWindow),(int)(125 * MagnifYMainWindow));
			TextBoxNodeCondChannel0DisplayMin.Size     = new Size  ((int)(70 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
			TextBoxNodeCondChannel0DisplayMin.Font     = new Font(BasicFontName, 10 * MagnifFontSize);
			TextBoxNodeCondChannel0DisplayMin.Text     = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMin.ToString();
			TextBoxNodeCondChannel0DisplayMin.BringToFront();
			TextBoxNodeCondChannel0DisplayMin.Focus();
			TextBoxNodeCondChannel0DisplayMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(TextBoxNodeCondChannel0DisplayMin_MouseDoubleClick);
		}

		/// <summary>
		/// Parses the minimum the same way as the maximum; no comparison between minimum and
		/// maximum is made here.
		/// </summary>
		private void TextBoxNodeCondChannel0DisplayMin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			double ParsedValue = 0;
			switch (e.Button) {
				case MouseButtons.Left:
					if (double.TryParse(TextBoxNodeCondChannel0DisplayMin.Text, out ParsedValue)){
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMin = ParsedValue;
					}
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// Restores the label from the stored value and removes the editor.
			LabelNodeCondChannel0DisplayMin.Text     = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
			LabelNodeCondChannel0DisplayMin.Visible  = true;
			TextBoxNodeCondChannel0DisplayMin.Dispose();
		}

		/// <summary>
		/// Permitted maximum label in the second value column at scaled (163, 105), formatted with
		/// the same per-kind pattern as the display limits.
		/// </summary>
		private void Creat_LabelNodeCondChannel0PermittedMax(){
			if (LabelNodeCondChannel0PermittedMax != null){
				LabelNodeCondChannel0PermittedMax.Dispose();
			}
			LabelNodeCondChannel0PermittedMax = new Label();
			PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0PermittedMax);
			LabelNodeCondChannel0PermittedMax.Location = new Point ((int)(163 * MagnifXMainWindow),(int)(105 * MagnifYMainWindow));
			LabelNodeCondChannel0PermittedMax.Font     = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondChannel0PermittedMax.AutoSize  = true;
			LabelNodeCondChannel0PermittedMax.Text     = String.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
			LabelNodeCondChannel0PermittedMax.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondChannel0PermittedMax_MouseClick);
		}

		/// <summary>
		/// A left click opens the permitted maximum editor and hides this label, matching the
		/// display limit cycle.
		/// </summary>
		private void LabelNodeCondChannel0PermittedMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			switch (e.Button) {
				case MouseButtons.Left:
					Creat_TextBoxNodeCondChannel0PermittedMax();
					LabelNodeCondChannel0PermittedMax.Visible = false;
					break;
				case MouseButtons.Right:
					break;
			}
		}
	}
}
