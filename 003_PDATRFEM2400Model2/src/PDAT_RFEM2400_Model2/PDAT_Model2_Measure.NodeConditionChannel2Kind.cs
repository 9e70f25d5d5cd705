/*
 * Builds the editors for one remote's channel settings on the measure form, always for the record
 * PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote]. Each setting is shown as a label. A
 * click swaps the label for a TextBox or ComboBox, and a left double-click, or a call to
 * Replace_RemoteChannel2, parses the entry back into the record, refreshes the label and disposes
 * the editor. Choosing a new channel kind resets Channel2 to defaults through
 * NeedToBeModifiedRemoteChannel2. Several paths set PDAT_M2Parameter.ChangeMade, and every
 * position and font size is scaled by the MagnifX/MagnifY/MagnifFontSize factors.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LPR2430ERAV2;
using PDAT_Common_Model2;
using PDAT_RFEM2400_Model2;

namespace PDAT_RFEM2400_Model2 {
	public partial class PDAT_Model2_Measure : Form {
		#region Remote Ch1 Label/TextBox creation and input handling

		/// <summary>
		/// Opens an in-place editor for Channel1.ADCB inside PanelConditionChannel1. Any earlier
		/// editor is disposed first, so only one such TextBox exists at a time. Coordinates are
		/// design values multiplied by the window magnification and then truncated by the int cast;
		/// with MagnifXMainWindow = 1.25, the x of 80 becomes 100 and a width of 100 becomes 125.
		/// </summary>
		private void Creat_TextBoxNodeCondChannel1ADCB() {
			if (TextBoxNodeCondChannel1ADCB != null) { TextBoxNodeCondChannel1ADCB.Dispose(); }
			TextBoxNodeCondChannel1ADCB						= new TextBox();
			PanelConditionChannel1.Controls.Add(			TextBoxNodeCondChannel1ADCB);
			TextBoxNodeCondChannel1ADCB.Location			= new Point( (int)(80f * MagnifXMainWindow), (int)(195f * MagnifYMainWindow));
			TextBoxNodeCondChannel1ADCB.Size				= new Size(  (int)(100f * MagnifXMainWindow), (int)( 20f * MagnifYMainWindow));
			TextBoxNodeCondChannel1ADCB.Font				= new Font(BasicFontName, (10f * MagnifFontSize));
			// Prefills the box with six decimals, the same precision the ADCB label uses, so an
			// unedited commit round-trips the displayed value.
			TextBoxNodeCondChannel1ADCB.Text				= string.Format("{0:0.000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCB);
			TextBoxNodeCondChannel1ADCB.BringToFront();
			// Focus puts the caret in the new box, so the user can type at once without clicking
			// it.
			TextBoxNodeCondChannel1ADCB.Focus();
			TextBoxNodeCondChannel1ADCB.MouseDoubleClick	+= new MouseEventHandler(TextBoxNodeCondChannel1ADCB_MouseDoubleClick);
		}
		/// <summary>
		/// A left double-click commits the entry. Any other button commits nothing, yet still falls
		/// through to the label refresh and disposal below, so it acts as cancel.
		/// </summary>
		private void TextBoxNodeCondChannel1ADCB_MouseDoubleClick(object sender, MouseEventArgs e) {
			double tempA = 0;
			switch (e.Button) {
				case MouseButtons.Left:
					// If TryParse fails (for example on "abc" or an empty box), the stored ADCB is
					// left as it was.
					if (double.TryParse(TextBoxNodeCondChannel1ADCB.Text, out tempA)) {
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCB = tempA;
					}
					// ChangeMade is set on every left double-click, even when parsing failed and
					// the value did not change.
					PDAT_M2Parameter.ChangeMade				= true;
					break;
				case MouseButtons.Right:
					break;
			}
			// The label is rebuilt from the stored value rather than from the box text, so it
			// always shows what the record really holds after the attempt.
			LabelNodeCondChannel1ADCB.Text					= string.Format("ADCB値     {0:0.000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCB);
			TextBoxNodeCondChannel1ADCB.Dispose();
		}
		/// <summary>
		/// Builds the clickable label that shows Channel1.AveragePoint through the shared
		/// FormatLabelNodeCondChannelAveragePoint format. Any previous label is disposed first.
		/// </summary>
		private void Creat_LabelNodeCondChannel1AveragePoint() {
			if (LabelNodeCondChannel1AveragePoint != null) { LabelNodeCondChannel1AveragePoint.Dispose(); }
			LabelNodeCondChannel1AveragePoint				= new Label();
			PanelConditionChannel1.Controls.Add(			LabelNodeCondChannel1AveragePoint);
			LabelNodeCondChannel1AveragePoint.Location		= new Point( (int)(	5f * MagnifXMainWindow), (int)(220f * MagnifYMainWindow));
			LabelNodeCondChannel1AveragePoint.Font			= new Font(BasicFontName, (10f * MagnifFontSize));
			LabelNodeCondChannel1AveragePoint.AutoSize		= true;
			LabelNodeCondChannel1AveragePoint.Text			= string.Format(FormatLabelNodeCondChannelAveragePoint, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.AveragePoint);
			LabelNodeCondChannel1AveragePoint.Visible		= true;
			LabelNodeCondChannel1AveragePoint.Click			+= new EventHandler(LabelNodeCondChannel1AveragePoint_Click);
		}
		/// <summary>
		/// While the editor is open, the label text is swapped for just the field name, so the
		/// value appears only in the TextBox placed beside it.
		/// </summary>
		private void LabelNodeCondChannel1AveragePoint_Click(object sender, EventArgs e) {
			LabelNodeCondChannel1AveragePoint.Text			= NameLabelNodeCondChannelAveragePoint;
			Creat_TextBoxNodeCondChannel1AveragePoint();
		}
		/// <summary>
		/// The TextBox sits at x 95, to the right of the label created at x 5, so the two appear on
		/// one line (y 218 against 220).
		/// </summary>
		private void Creat_TextBoxNodeCondChannel1AveragePoint() {
			if (TextBoxNodeCondChannel1AveragePoint != null) { TextBoxNodeCondChannel1AveragePoint.Dispose(); }
			TextBoxNodeCondChannel1AveragePoint				= new TextBox();
			PanelConditionChannel1.Controls.Add(			TextBoxNodeCondChannel1AveragePoint);
			TextBoxNodeCondChannel1AveragePoint.Location	= new Point( (int)( 95f * MagnifXMainWindow), (int)(218f * MagnifYMainWindow));
			TextBoxNodeCondChannel1AveragePoint.Size		= new Size(  (int)( 70f * MagnifXMainWindow), (int)( 20f * MagnifYMainWindow));
			TextBoxNodeCondChannel1AveragePoint.Font		= new Font(BasicFontName, (10f * MagnifFontSize));
			TextBoxNodeCondChannel1AveragePoint.Text		= string.Format(FormatTextBoxNodeCondChannelAveragePoint, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.AveragePoint);
			TextBoxNodeCondChannel1AveragePoint.MouseDoubleClick	+= new MouseEventHandler(TextBoxNodeCondChannel1AveragePoint_MouseDoubleClick);
		}
		/// <summary>
		/// Works the same way as the ADCB commit but parses an integer. Text such as "12.5" fails
		/// int.TryParse and keeps the old count. Unlike the ADCB handler, this path does not touch
		/// ChangeMade.
		/// </summary>
		private void TextBoxNodeCondChannel1AveragePoint_MouseDoubleClick(object sender, MouseEventArgs e) {
			switch (e.Button) {
				case MouseButtons.Left:
					int tempA = 0;
					if (int.TryParse(TextBoxNodeCondChannel1AveragePoint.Text, out tempA)) {
						PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.AveragePoint = tempA;
					}
					break;
				case MouseButtons.Right:
					break;
			}
			LabelNodeCondChannel1AveragePoint.Text			= string.Format(FormatLabelNodeCondChannelAveragePoint, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.AveragePoint);
			TextBoxNodeCondChannel1AveragePoint.Dispose();
		}
		#endregion
		#region Remote Ch2 Label/TextBox creation and input handling

		/// <summary>
		/// Commits every Channel2 editor that the form still references in one pass, then refreshes
		/// each label from the record. Every field follows the same pattern: copy or parse the box,
		/// dispose it, show the label, reformat the label from the stored value.
		/// CheckBoxNodeCondChannel2Active is read without a null check, so that checkbox must
		/// already exist before this is called.
		/// </summary>
		private void Replace_RemoteChannel2() {
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Active		= CheckBoxNodeCondChannel2Active.Checked;

			// A kind ComboBox that is still open is discarded without applying its text; kind
			// changes only take effect through the SelectionChangeCommitted handler. The label is
			// then reset to the stored kind's name.
			if (ComboBoxNodeCondChannel2Kind != null) { ComboBoxNodeCondChannel2Kind.Dispose(); }
			if (LabelNodeCondChannel2Kind != null) {
				LabelNodeCondChannel2Kind.Text												= PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind);
			}

			// tempA is reused for every double field. When a parse fails the assignment is
			// skipped, so no value from an earlier field carries over into the record.
			double tempA;
			if (TextBoxNodeCondChannel2Info != null) {
				// An empty box keeps the previous ChannelInfo rather than blanking it. The same
				// rule holds for ChannelLocation below.
				if (TextBoxNodeCondChannel2Info.Text != "") {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelInfo		= TextBoxNodeCondChannel2Info.Text;
				}
				LabelNodeCondChannel2Info.Text												= string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelInfo);
				LabelNodeCondChannel2Info.Visible											= true;
				TextBoxNodeCondChannel2Info.Dispose();
			}

			if (TextBoxNodeCondChannel2Location != null) {
				if (TextBoxNodeCondChannel2Location.Text != "") {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelLocation	= TextBoxNodeCondChannel2Location.Text;
				}
				LabelNodeCondChannel2Location.Text											= string.Format(FormatLabelNodeCondChannelLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelLocation);
				LabelNodeCondChannel2Location.Visible										= true;
				TextBoxNodeCondChannel2Location.Dispose();
			}

			// Refreshes the info label again outside the TextBox branch, so it is also updated
			// when no info editor was opened.
			if (LabelNodeCondChannel2Info != null) {
				LabelNodeCondChannel2Info.Text												= string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelInfo);
			}

			if (TextBoxNodeCondChannel2DisplayMax != null) {
				if (double.TryParse(TextBoxNodeCondChannel2DisplayMax.Text, out tempA)) {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMax	= tempA;
				}
				TextBoxNodeCondChannel2DisplayMax.Dispose();
				LabelNodeCondChannel2DisplayMax.Visible										= true;
			}
			if (LabelNodeCondChannel2DisplayMax != null) {
				// The format string depends on the channel kind, and each call passes two
				// arguments: the value as {0} and the Unit as {1}. Changing Kind or Unit therefore
				// changes how all four display and permitted limits are printed.
				LabelNodeCondChannel2DisplayMax.Text										= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			}

			if (TextBoxNodeCondChannel2DisplayMin != null) {
				if (double.TryParse(TextBoxNodeCondChannel2DisplayMin.Text, out tempA)) {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMin	= tempA;
				}
				TextBoxNodeCondChannel2DisplayMin.Dispose();
				LabelNodeCondChannel2DisplayMin.Visible										= true;
			}
			if (LabelNodeCondChannel2DisplayMin != null) {
				LabelNodeCondChannel2DisplayMin.Text										= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			}

			if (TextBoxNodeCondChannel2PermittedMax != null) {
				if (double.TryParse(TextBoxNodeCondChannel2PermittedMax.Text, out tempA)) {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMax	= tempA;
				}
				TextBoxNodeCondChannel2PermittedMax.Dispose();
				LabelNodeCondChannel2PermittedMax.Visible									= true;
			}
			if (LabelNodeCondChannel2PermittedMax != null) {
				LabelNodeCondChannel2PermittedMax.Text										= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			}

			if (TextBoxNodeCondChannel2PermittedMin != null) {
				if (double.TryParse(TextBoxNodeCondChannel2PermittedMin.Text, out tempA)) {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMin	= tempA;
				}
				TextBoxNodeCondChannel2PermittedMin.Dispose();
				LabelNodeCondChannel2PermittedMin.Visible									= true;
			}
			if (LabelNodeCondChannel2PermittedMin != null) {
				LabelNodeCondChannel2PermittedMin.Text										= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			}

			// The unit ComboBox is only disposed here; its text is not read back. Unit is left
			// exactly as the record already holds it.
			if (ComboBoxNodeCondChannel2Unit != null) {
				ComboBoxNodeCondChannel2Unit.Dispose();
				LabelNodeCondChannel2Unit.Visible											= true;
			}
			if (LabelNodeCondChannel2Unit != null) {
				LabelNodeCondChannel2Unit.Text												= string.Format(FormatLabelNodeCondChannelUnit, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			}
			if (TextBoxNodeCondChannel2ADCA != null) {
				if (double.TryParse(TextBoxNodeCondChannel2ADCA.Text, out tempA)) {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCA				= tempA;
				}
				TextBoxNodeCondChannel2ADCA.Dispose();
			}
			if (LabelNodeCondChannel2ADCA != null) {
				// ADCA is shown with eight decimals and ADCB with six, the same precision as the
				// matching Channel1 label and TextBox, so the displayed values match what is
				// edited.
				LabelNodeCondChannel2ADCA.Text												= string.Format("ADCA値     {0:0.00000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCA);
			}

			if (TextBoxNodeCondChannel2ADCB != null) {
				if (double.TryParse(TextBoxNodeCondChannel2ADCB.Text, out tempA)) {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCB				= tempA;
				}
				TextBoxNodeCondChannel2ADCB.Dispose();
			}
			if (LabelNodeCondChannel2ADCB != null) {
				LabelNodeCondChannel2ADCB.Text												= string.Format("ADCB値     {0:0.000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCB);
			}
	
			// AveragePoint is an int and is parsed into its own variable. Its label is only
			// rewritten when an average-point editor exists.
			if (TextBoxNodeCondChannel2AveragePoint != null) {
				int tempB = 0;
				if (int.TryParse(TextBoxNodeCondChannel2AveragePoint.Text, out tempB)) {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.AveragePoint		= tempB;
				}
				TextBoxNodeCondChannel2AveragePoint.Dispose();
				LabelNodeCondChannel2AveragePoint.Text										= string.Format(FormatLabelNodeCondChannelAveragePoint, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.AveragePoint);
			}
		}
		/// <summary>
		/// Creates the checkbox that turns Channel2 on and off, checked from the stored Active
		/// flag. It sits at the top left of PanelConditionChannel2, above the kind label at x 130.
		/// </summary>
		private void Creat_CheckBoxNodeCondChannel2Active() {
			if (CheckBoxNodeCondChannel2Active != null) { CheckBoxNodeCondChannel2Active.Dispose(); }
			CheckBoxNodeCondChannel2Active							= new CheckBox();
			PanelConditionChannel2.Controls.Add(					CheckBoxNodeCondChannel2Active);
			CheckBoxNodeCondChannel2Active.Location					= new Point( (int)(10f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));
			CheckBoxNodeCondChannel2Active.Font						= new Font(BasicFontName, (12f * MagnifFontSize));
			CheckBoxNodeCondChannel2Active.AutoSize					= true;
			CheckBoxNodeCondChannel2Active.Text						= string.Format(FormatCheckBoxNodeCondChannelActive, 3);
			CheckBoxNodeCondChannel2Active.Checked					= PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Active;
			CheckBoxNodeCondChannel2Active.Click					+= new EventHandler(CheckBoxNodeCondChannel2Active_Click);
		}
		/// <summary>
		/// By the time Click is raised the checkbox has already toggled, so Checked is the new
		/// state. Checked builds the Channel2 panel contents through Init_PanelConditionChannel2,
		/// and unchecked tears them down. The flag is stored only after the panel has been rebuilt
		/// or disposed.
		/// </summary>
		private void CheckBoxNodeCondChannel2Active_Click(object sender, EventArgs e) {
			if (CheckBoxNodeCondChannel2Active.Checked) {
				Init_PanelConditionChannel2();
			} else {
				Dispose_PanelConditionChannel2();
			}
			
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Active = CheckBoxNodeCondChannel2Active.Checked;
			PDAT_M2Parameter.ChangeMade = true;
		}

		/// <summary>
		/// Shows the channel kind as a label whose background colour and text both come from the
		/// stored Kind. Clicking it opens the kind selector in its place.
		/// </summary>
		private void Creat_LabelNodeCondChannel2Kind() {
			if (LabelNodeCondChannel2Kind != null) { LabelNodeCondChannel2Kind.Dispose(); }
			LabelNodeCondChannel2Kind								= new Label();
			PanelConditionChannel2.Controls.Add(					LabelNodeCondChannel2Kind);
			LabelNodeCondChannel2Kind.Location						= new Point( (int)(130f * MagnifXMainWindow), (int)(7f * MagnifYMainWindow));
			LabelNodeCondChannel2Kind.Font							= new Font(BasicFontName, (10f * MagnifFontSize));
			LabelNodeCondChannel2Kind.AutoSize						= true;
			LabelNodeCondChannel2Kind.BackColor						= PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind);
			LabelNodeCondChannel2Kind.Text							= PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind);
			LabelNodeCondChannel2Kind.MouseClick					+= new MouseEventHandler(LabelNodeCondChannel2Kind_MouseClick);
			LabelNodeCondChannel2Kind.Visible						= true;
		}
		/// <summary>
		/// The label is hidden rather than disposed, because the kind commit handler reuses it and
		/// makes it visible again.
		/// </summary>
		private void LabelNodeCondChannel2Kind_MouseClick(object sender, MouseEventArgs e) {
			LabelNodeCondChannel2Kind.Visible						= false;
			Creat_ComboBoxNodeCondChannel2Kind();
		}
		/// <summary>
		/// Builds the kind selector at nearly the label's position (y 5 against the label's 7), so
		/// it appears to replace the label in place. Any earlier selector is disposed first.
		/// </summary>
		private void Creat_ComboBoxNodeCondChannel2Kind() {
			if (ComboBoxNodeCondChannel2Kind != null) { ComboBoxNodeCondChannel2Kind.Dispose(); }
			ComboBoxNodeCondChannel2Kind							= new ComboBox();
			PanelConditionChannel2.Controls.Add(					ComboBoxNodeCondChannel2Kind);
			ComboBoxNodeCondChannel2Kind.Location					= new Point( (int)(130f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));
			ComboBoxNodeCondChannel2Kind.Size						= new Size(  (int)(120f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			ComboBoxNodeCondChannel2Kind.Font						= new Font(BasicFontName, (10f * MagnifFontSize));
			// SelectionChangeCommitted is raised only when the user commits a choice, not when
			// Text or Items are set in code below, so filling the list does not trigger a kind
			// change.
			ComboBoxNodeCondChannel2Kind.SelectionChangeCommitted	+= new EventHandler(ComboBoxNodeCondChannel2Kind_SelectionChangeCommitted);

			ComboBoxNodeCondChannel2Kind.Items.Clear();
			// The edit text shows the current kind's name before the list is filled, so the box
			// shows the current kind before the user opens the list.
			ComboBoxNodeCondChannel2Kind.Text						= PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind);
			// Sixteen entries in fixed order. The commit handler turns the chosen entry's text
			// back into a kind with EnumType_ChannelType, so these strings are exactly what that
			// conversion receives.
			ComboBoxNodeCondChannel2Kind.Items.Add("K型熱電対");
			ComboBoxNodeCondChannel2Kind.Items.Add("圧力センサ");
			ComboBoxNodeCondChannel2Kind.Items.Add("湿度センサ");
			ComboBoxNodeCondChannel2Kind.Items.Add("流量センサ");
			ComboBoxNodeCondChannel2Kind.Items.Add("電流センサ");
			ComboBoxNodeCondChannel2Kind.Items.Add("加速度センサ");
			ComboBoxNodeCondChannel2Kind.Items.Add("角度センサ");
			ComboBoxNodeCondChannel2Kind.Items.Add("その他の種");
			ComboBoxNodeCondChannel2Kind.Items.Add("温度制御機");
			ComboBoxNodeCondChannel2Kind.Items.Add("圧力制御機");
			ComboBoxNodeCondChannel2Kind.Items.Add("湿度制御機");
			ComboBoxNodeCondChannel2Kind.Items.Add("流量制御機");
			ComboBoxNodeCondChannel2Kind.Items.Add("酸素制御機");
			ComboBoxNodeCondChannel2Kind.Items.Add("炭酸ガス制御機");
			ComboBoxNodeCondChannel2Kind.Items.Add("他の制御機");
			ComboBoxNodeCondChannel2Kind.Items.Add("未設定");
			ComboBoxNodeCondChannel2Kind.BringToFront();
			ComboBoxNodeCondChannel2Kind.Focus();
		}
		/// <summary>
		/// Resets Channel2 to the defaults from PDAT_C2Parameter.Init_Channel() while keeping its
		/// kind. ChannelInfo becomes the kind's name and Unit becomes that kind's unit, then every
		/// Channel2 label is redrawn. The labels are used without null checks, so they must already
		/// exist.
		/// </summary>
		private void NeedToBeModifiedRemoteChannel2() {
			// The kind is cached first because replacing Channel2 below would otherwise lose the
			// kind that was just chosen.
			PDAT_C2Constant.ChannelKind_Type CachedKindNodeCondChannel2					= PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind;

			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2			= PDAT_C2Parameter.Init_Channel();

			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind		= CachedKindNodeCondChannel2;
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelInfo	= PDAT_C2Constant.EnumName_ChannelKind(CachedKindNodeCondChannel2);
			PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit		= PDAT_C2Constant.EnumName_Unit(CachedKindNodeCondChannel2);

			LabelNodeCondChannel2Info.Text												= string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelInfo);
			// The location label now shows whatever ChannelLocation Init_Channel() supplied,
			// because nothing after the reset sets it.
			LabelNodeCondChannel2Location.Text											= string.Format(FormatLabelNodeCondChannelLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelLocation);
			LabelNodeCondChannel2DisplayMax.Text										= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			LabelNodeCondChannel2DisplayMin.Text										= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			LabelNodeCondChannel2PermittedMax.Text										= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			LabelNodeCondChannel2PermittedMin.Text										= string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			LabelNodeCondChannel2Unit.Text												= string.Format(FormatLabelNodeCondChannelUnit, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
			LabelNodeCondChannel2ADCA.Text												= string.Format("ADCA値     {0:0.00000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCA);
			LabelNodeCondChannel2ADCB.Text												= string.Format("ADCB値     {0:0.000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ADCB);
		}
		/// <summary>
		/// Applies a committed kind choice, with three outcomes. If the choice differs from the
		/// remote's preset kind for Channel2, the user is warned and must answer Yes; only then is
		/// the kind set and the channel reset. If it matches the preset but not the current kind,
		/// the kind is set and the channel reset without asking. If it matches both, the user is
		/// asked whether to reset the channel anyway. For example, with preset P and current C,
		/// choosing P sets the kind silently, while choosing any X other than P asks first.
		/// </summary>
		private void ComboBoxNodeCondChannel2Kind_SelectionChangeCommitted(object sender, EventArgs e) {
			string selectedItem = ComboBoxNodeCondChannel2Kind.Items[ComboBoxNodeCondChannel2Kind.SelectedIndex].ToString();
			// Copies the chosen entry into the edit text, so the box shows the choice while the
			// message boxes below are open.
			ComboBoxNodeCondChannel2Kind.Text				= selectedItem;
			PDAT_C2Constant.ChannelKind_Type selectedKind	= PDAT_C2Constant.EnumType_ChannelType(selectedItem);
			if (selectedKind != PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PresetChannel.Channel2) {
				if (MessageBox.Show(string.Format(MessageLabelNodeCondChannelKind , selectedItem),
									CaptionLabelNodeCondChannelKind,
									MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
					// The kind is assigned before NeedToBeModifiedRemoteChannel2 runs, because
					// that method caches and restores the current Kind; this order makes the new
					// kind survive the reset.
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind	= selectedKind;
					MessageBox.Show(MessageLabelNodeCondChannelKindDoChange , CaptionLabelNodeCondChannelKindChange,
									MessageBoxButtons.OK);
					NeedToBeModifiedRemoteChannel2();
					PDAT_M2Parameter.ChangeMade					= true;
				}
			} else {
				if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind != selectedKind) {
					PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind	= selectedKind;
					MessageBox.Show(MessageLabelNodeCondChannelKindDoChange , CaptionLabelNodeCondChannelKindChange,
									MessageBoxButtons.OK);
					NeedToBeModifiedRemoteChannel2();
					PDAT_M2Parameter.ChangeMade					= true;
				} else {
					if (MessageBox.Show(MessageLabelNodeCondChannelKindChange , CaptionLabelNodeCondChannelKindChange,
										MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
						NeedToBeModifiedRemoteChannel2();
						PDAT_M2Parameter.ChangeMade			= true;
					}
				}
			}
			// Runs on every path, including a No answer, so the label always reverts to the stored
			// kind's colour and name. The selector is then disposed and the hidden label shown
			// again.
			LabelNodeCondChannel2Kind.BackColor				= PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind);
			LabelNodeCondChannel2Kind.Text					= PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind);
			ComboBoxNodeCondChannel2Kind.Dispose();
			LabelNodeCondChannel2Kind.Visible				= true;
		}

		/// <summary>
		/// Builds the clickable label that shows Channel2.ChannelInfo in the shared info format,
		/// below the active checkbox and kind label.
		/// </summary>
		private void Creat_LabelNodeCondChannel2Info() {
			if (LabelNodeCondChannel2Info != null) { LabelNodeCondChannel2Info.Dispose(); }
			LabelNodeCondChannel2Info								= new Label();
			PanelConditionChannel2.Controls.Add(					LabelNodeCondChannel2Info);
			LabelNodeCondChannel2Info.Location						= new Point( (int)(  5f * MagnifXMainWindow), (int)(40f * MagnifYMainWindow));
			LabelNodeCondChannel2Info.Font							= new Font(BasicFontName, (10f * MagnifFontSize));
			LabelNodeCondChannel2Info.AutoSize						= true;
			LabelNodeCondChannel2Info.Text							= string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelInfo);
			LabelNodeCondChannel2Info.MouseClick					+= new MouseEventHandler(LabelNodeCondChannel2Info_MouseClick);
		}
		/// <summary>
		/// Only a left click opens the editor. A right click leaves the label and record untouched.
		/// </summary>
		private void LabelNodeCondChannel2Info_MouseClick(object sender, MouseEventArgs e) {
			switch(e.Button) {
				case MouseButtons.Left:
					// While editing, the label shows just the field name, and the TextBox at x 105
					// shows the value beside it.
					LabelNodeCondChannel2Info.Text				= NameLabelNodeCondChannelInfo;
					Creat_TextBoxNodeCondChannel2Info();
					break;
				case MouseButtons.Right:
					break;
			}
		}
		/// <summary>
		/// Prefills the editor with the raw ChannelInfo, without the label format, so the exact
		/// stored text can be edited. Replace_RemoteChannel2 reads this box back and ignores it if
		/// it is empty.
		/// </summary>
		private void Creat_TextBoxNodeCondChannel2Info() {
			if (TextBoxNodeCondChannel2Info != null) { TextBoxNodeCondChannel2Info.Dispose(); }
			TextBoxNodeCondChannel2Info							= new TextBox();
			PanelConditionChannel2.Controls.Add(				TextBoxNodeCondChannel2Info);
			TextBoxNodeCondChannel2Info.Location				= new Point( (int)(105f * MagnifXMainWindow), (int)(38f * MagnifYMainWindow));
			TextBoxNodeCondChannel2Info.Size					= new Size(  (int)(150f * MagnifXMainWindow), (int)( 20f * MagnifYMainWindow));
			TextBoxNodeCondChannel2Info.Font					= new Font(BasicFontName, (10f * MagnifFontSize));
			TextBoxNodeCondChannel2Info.Text					= PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelInfo;
			TextBoxNodeCondChannel2Info.BringToFront();
			TextBoxNodeCondChannel2Info.Focus();
			TextBoxNodeCondChannel2Info.MouseDoubleClick		+= new MouseEventHandler(TextBoxNodeCondChannel2Info_MouseDoubleClick);
		}
		#endregion
	}
}
