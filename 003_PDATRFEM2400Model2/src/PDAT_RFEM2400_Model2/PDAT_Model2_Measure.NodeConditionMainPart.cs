/*
 * Builds and drives the WinForms editing surface for one remote node's conditions, reading and
 * writing the entry `PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote]`. Each `Creat_`
 * method disposes any earlier control held in its field, builds a new one inside
 * `PanelConditionMainPart` or `PanelCondition`, scales its position and size by the window
 * magnification factors, and wires its mouse handlers. Clicking a label hides its value behind a
 * literal caption and opens a TextBox or ComboBox for that field. A double-click on the TextBox,
 * or a committed ComboBox choice, writes the value back, sets `ChangeMade`, refreshes the label
 * and disposes the editor. `Replace_PanelCondMaipart` commits any editors still open and
 * `Erase_PanelCondMaipart` discards them.
 */
namespace PDAT_RFEM2400_Model2
{
    using PDAT_Common_Model2;

    using System;
    using System.Net.Sockets;
    using System.Windows.Forms;

    public partial class PDAT_Model2_Measure : Form
    {
    /// <summary>
    /// Left-click on the PWM0 panel calls Replace_PanelConditionPWM0; the right button and any
    /// other button fall through with no effect.
    /// </summary>
    private void PanelConditionPWM0_MouseClick(object sender, MouseEventArgs e) {

            switch (e.Button) {
            case MouseButtons.Left:
                Replace_PanelConditionPWM0();
                break;
            case MouseButtons.Right:
                break;
            default:
                break;
            }
    }

    /// <summary>
    /// Double-click on the PWM0 panel: left calls MakeChangeSave_PanelCondition and right calls
    /// Dispose_PanelCondition. The PWM1 panel's handler follows the same split.
    /// </summary>
    private void PanelConditionPWM0_MouseDoubleClick(object sender, MouseEventArgs e) {

            switch (e.Button) {
            case MouseButtons.Left:
                MakeChangeSave_PanelCondition();
                break;
            case MouseButtons.Right:
                Dispose_PanelCondition();
                break;
            default:
                break;
            }
    }


    /// <summary>
    /// Builds the PWM1 sub-panel inside PanelCondition, at design coordinates (566, 520) and size
    /// 316 by 250 before scaling.
    /// </summary>
    private void Creat_PanelConditionPWM1(){
            // Disposing the earlier instance first means a repeated call replaces the panel
            // instead of stacking a second one on top of it.
            if(PanelConditionPWM1 != null)	PanelConditionPWM1.Dispose();

            PanelConditionPWM1 = new System.Windows.Forms.Panel();
            PanelCondition.Controls.Add(PanelConditionPWM1);
            // Design coordinates are multiplied by the magnification factors and then cast to int,
            // which drops the fraction: with MagnifXMainWindow = 1.5, x = 566 * 1.5 = 849.
            PanelConditionPWM1.Location = new System.Drawing.Point((int)(566 * MagnifXMainWindow), (int)(520 * MagnifYMainWindow));
            PanelConditionPWM1.Size = new System.Drawing.Size((int)(316 * MagnifXMainWindow),(int)(250 * MagnifYMainWindow));
            PanelConditionPWM1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Color.FromName resolves the configured color name; a name it does not recognise
            // gives a color with all components zero rather than an exception.
            PanelConditionPWM1.BackColor = System.Drawing.Color.FromName(BackColorPanelConditionPWM);
            PanelConditionPWM1.BringToFront();

            // These handlers are attached to a freshly created panel, so each panel carries
            // exactly one subscription per event.
            PanelConditionPWM1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionPWM1_MouseDoubleClick);
            PanelConditionPWM1.MouseClick += new System.Windows.Forms.MouseEventHandler(PanelConditionPWM1_MouseClick);

    }


    /// <summary>
    /// Left-click on the PWM1 panel calls Replace_PanelConditionPWM1; a right-click does nothing.
    /// </summary>
    private void PanelConditionPWM1_MouseClick(object sender, MouseEventArgs e) {

            switch (e.Button) {
            case MouseButtons.Left:
                Replace_PanelConditionPWM1();
                break;
            case MouseButtons.Right:
                break;
            default:
                break;
            }
    }

    /// <summary>
    /// The double-click actions here match the PWM0 panel: left saves through
    /// MakeChangeSave_PanelCondition and right calls Dispose_PanelCondition.
    /// </summary>
    private void PanelConditionPWM1_MouseDoubleClick(object sender, MouseEventArgs e) {

            switch (e.Button) {
            case MouseButtons.Left:
                MakeChangeSave_PanelCondition();
                break;
            case MouseButtons.Right:
                Dispose_PanelCondition();
                break;
            default:
                break;
            }
    }

    /// <summary>
    /// Builds the "Others" sub-panel to the right of PWM1. It shares PWM1's top edge at y = 520 and
    /// is 120 units tall instead of 250.
    /// </summary>
    private void Creat_PanelConditionOthers(){
            if(PanelConditionOthers != null)	PanelConditionOthers.Dispose();

            PanelConditionOthers = new System.Windows.Forms.Panel();
            PanelCondition.Controls.Add(PanelConditionOthers);
            // x = 882 is 566 + 316, so before scaling this panel starts exactly at PWM1's right
            // edge.
            PanelConditionOthers.Location = new System.Drawing.Point((int)(882 * MagnifXMainWindow), (int)(520 * MagnifYMainWindow));
            PanelConditionOthers.Size = new System.Drawing.Size((int)(316 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            PanelConditionOthers.BackColor = System.Drawing.Color.FromName(BackColorPanelConditionOthers);
            PanelConditionOthers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelConditionOthers.BringToFront();

            PanelConditionOthers.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionOthers_MouseDoubleClick);
            PanelConditionOthers.MouseClick += new System.Windows.Forms.MouseEventHandler(PanelConditionOthers_MouseClick);
    }

    /// <summary>
    /// Neither single-click branch does anything; on this panel, only a double-click has an effect.
    /// </summary>
    private void PanelConditionOthers_MouseClick(object sender, MouseEventArgs e) {

            switch (e.Button) {
            case MouseButtons.Left:
                break;
            case MouseButtons.Right:
                break;
            default:
                break;
            }
    }

    /// <summary>
    /// Left double-click reveals the five initialisation checkboxes, and right double-click builds
    /// the client-index ComboBox. The checkboxes must already exist, since this handler only
    /// changes their visibility.
    /// </summary>
    private void PanelConditionOthers_MouseDoubleClick(object sender, MouseEventArgs e) {
            switch (e.Button) {
            case MouseButtons.Left:
                // Visible is only ever set to true here, so a later double-click leaves the
                // checkboxes shown.
                CheckBoxConditionInitMain.Visible=true;
                CheckBoxConditionInitChannel.Visible=true;
                CheckBoxConditionInitPort.Visible=true;
                CheckBoxConditionInitPWM.Visible=true;
                CheckBoxConditionInitCompany.Visible=true;
                break;
            case MouseButtons.Right:
                // A right double-click delegates entirely to Creat_ComboBoxConditionClientIndex.
                Creat_ComboBoxConditionClientIndex();
                break;
            default:
                break;
            }
    }

    /// <summary>
    /// Fills the display labels from the selected remote's record. It writes Text on labels that
    /// must already exist; if one of those fields is still null, the call throws
    /// NullReferenceException. The label creators for site, lot, product and measure configuration
    /// set no Text themselves, so this method is what makes those labels show a value.
    /// </summary>
    private void ShowItem_PanelConditionMainPart() {
            // SelectedRemote is used as the index into Remote on every line, so it must be a valid
            // index into that array before this is called.
            LabelNodeCondRemoteSite.Text           = String.Format(FormatLabelNodeCondRemoteSite,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].RemoteSite);
            LabelNodeCondLotNumber.Text            = String.Format(FormatLabelNodeCondLotNumber,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].LotNumber);
            LabelNodeCondProductName.Text          = String.Format(FormatLabelNodeCondProductName,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].ProductName);
            // Enum-typed fields are passed through the EnumName_ helpers, so the label shows the
            // name those helpers return instead of the raw value.
            LabelNodeCondMeasureConfig.Text        = String.Format(FormatLabelNodeCondMethod,PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureConfig));
            // Sampling is stored at 1000 times the unit shown and entered by the user, so a stored
            // 5000 is shown as 5. Replace_PanelCondMaipart applies the inverse factor.
            LabelNodeCondSampling.Text             = String.Format(FormatLabelNodeCondSampling,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Sampling/1000);
            LabelNodeCondTestingStatus.Text        = String.Format(FormatLabelNodeCondTestingStatus, PDAT_C2Constant.EnumName_TestingStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].TestingStatus));
            LabelNodeCondAssignedChannel0.Text     = String.Format(FormatLabelNodeCondAssignedChannel0,PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PresetChannel.Channel0));
            LabelNodeCondAssignedChannel1.Text     = String.Format(FormatLabelNodeCondAssignedChannel1,PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PresetChannel.Channel1));
            LabelNodeCondAssignedChannel2.Text     = String.Format(FormatLabelNodeCondAssignedChannel2,PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PresetChannel.Channel2));
    }

    /// <summary>
    /// Commits every editor that may still be open, then disposes each one. Non-empty TextBox text
    /// is copied into the selected remote's record, while open ComboBoxes are simply disposed,
    /// because their values are written only when the user commits a selection. Unlike the
    /// double-click handlers, this method does not set ChangeMade or refresh the labels.
    /// </summary>
    private void Replace_PanelCondMaipart() {
            if(TextBoxNodeCondRemoteSite != null) {
                // An empty TextBox leaves the stored value as it is, so clearing a field can never
                // blank it.
                if(TextBoxNodeCondRemoteSite.Text != "") {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].RemoteSite =TextBoxNodeCondRemoteSite.Text;
                }
                TextBoxNodeCondRemoteSite.Dispose();
            }
            if(TextBoxNodeCondLotNumber != null) {
                if(TextBoxNodeCondLotNumber.Text != "") {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].LotNumber =TextBoxNodeCondLotNumber.Text;
                }
                TextBoxNodeCondLotNumber.Dispose();
            }
            // The lot and product ComboBoxes sit at the same positions as their TextBoxes, so
            // either kind of editor may be the one that is open.
            if(ComboBoxNodeCondLotNumber != null) {
                ComboBoxNodeCondLotNumber.Dispose();
            }

            if(TextBoxNodeCondProductName != null) {
                if(TextBoxNodeCondProductName.Text != "") {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].ProductName =TextBoxNodeCondProductName.Text;
                }
                TextBoxNodeCondProductName.Dispose();
            }
            if(ComboBoxNodeCondProductName != null) {
                ComboBoxNodeCondProductName.Dispose();
            }
            // No editor for measure configuration or testing status is read back here; both are
            // only disposed.
            if(ComboBoxNodeCondMeasureConfig != null) {
                ComboBoxNodeCondMeasureConfig.Dispose();
            }
            if(ComboBoxNodeCondTestingStatus != null) {
                ComboBoxNodeCondTestingStatus.Dispose();
            }
            // The sampling text is parsed as an unsigned integer and scaled by 1000 before it is
            // stored: "5" becomes 5000.
            if(TextBoxNodeCondSampling != null) {
                if(TextBoxNodeCondSampling.Text != "") {
                    ulong temp = 0;
                    // TryParse rejects negative numbers, decimals, stray letters and values past
                    // ulong's range; in each of those cases the previous Sampling stays in place.
                    if(ulong.TryParse(TextBoxNodeCondSampling.Text,out temp)) {
                        // The multiplication is not range-checked: an input above ulong.MaxValue /
                        // 1000 wraps around rather than throwing, unless the project compiles with
                        // overflow checking.
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Sampling=temp*1000;
                    }
                }
                TextBoxNodeCondSampling.Dispose();
            }
            if(ComboBoxBoxNodeCondSampling != null) {
                ComboBoxBoxNodeCondSampling.Dispose();
            }
    }

    /// <summary>
    /// Disposes every open editor without reading it, so anything typed but not committed is lost.
    /// It covers the same controls as Replace_PanelCondMaipart.
    /// </summary>
    private void Erase_PanelCondMaipart() {
            if(TextBoxNodeCondRemoteSite != null) {
                TextBoxNodeCondRemoteSite.Dispose();
            }
            if(TextBoxNodeCondLotNumber != null) {
                TextBoxNodeCondLotNumber.Dispose();
            }
            if(ComboBoxNodeCondLotNumber != null) {
                ComboBoxNodeCondLotNumber.Dispose();
            }
            if(TextBoxNodeCondProductName != null) {
                TextBoxNodeCondProductName.Dispose();
            }
            if(ComboBoxNodeCondProductName != null) {
                ComboBoxNodeCondProductName.Dispose();
            }
            if(ComboBoxNodeCondMeasureConfig != null) {
                ComboBoxNodeCondMeasureConfig.Dispose();
            }
            if(ComboBoxNodeCondTestingStatus != null) {
                ComboBoxNodeCondTestingStatus.Dispose();
            }
            if(TextBoxNodeCondSampling != null) {
                TextBoxNodeCondSampling.Dispose();
            }
            if(ComboBoxBoxNodeCondSampling != null) {
                ComboBoxBoxNodeCondSampling.Dispose();
            }
    }

    /// <summary>
    /// Creates the Active toggle button at the top left of the main part, captioned and colored
    /// from the remote's current Active flag.
    /// </summary>
    private void Creat_ButtonNodeCondActive() {
            if(ButtonNodeCondActive != null)  ButtonNodeCondActive.Dispose();

            ButtonNodeCondActive = new  System.Windows.Forms.Button();
            PanelConditionMainPart.Controls.Add(ButtonNodeCondActive);
            // The two toggle buttons are each 90 wide and sit at x = 20 and x = 135, which leaves
            // a 25-unit gap between them before scaling.
            ButtonNodeCondActive.Location = new System.Drawing.Point((int)(20 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            ButtonNodeCondActive.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            ButtonNodeCondActive.Font = new System.Drawing.Font(BasicFontName,10*MagnifFontSize);
            // When Active is false, the caption is a fixed literal instead of a configurable name;
            // the Mesure-status button uses the same literal.
            ButtonNodeCondActive.Text = (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Active)?NamePosButtonNodeCondActive:"停止中";
            ButtonNodeCondActive.BackColor=(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Active)?ColorOnColor:ColorOffColor;
            ButtonNodeCondActive.Click += new System.EventHandler(ButtonNodeCondActive_Click);
    }
    /// <summary>
    /// Flips Active on the selected remote and redraws the caption and color with the same
    /// expressions used when the button was created. ChangeMade is not touched here.
    /// </summary>
    private void ButtonNodeCondActive_Click(object sender, EventArgs e) {
            // The flag is toggled in the shared record first, so the caption and color on the next
            // two lines reflect the new value.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Active=!PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Active;
            ButtonNodeCondActive.Text = (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Active)?NamePosButtonNodeCondActive:"停止中";
            ButtonNodeCondActive.BackColor=(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Active)?ColorOnColor:ColorOffColor;
    }

    /// <summary>
    /// Builds the measure-status toggle next to the Active button; it works the same way but is
    /// driven by MeasureStatus.
    /// </summary>
    private void Creat_ButtonNodeCondMesureStatus() {
            if(ButtonNodeCondMesureStatus != null)  ButtonNodeCondMesureStatus.Dispose();

            ButtonNodeCondMesureStatus = new  System.Windows.Forms.Button();
            PanelConditionMainPart.Controls.Add(ButtonNodeCondMesureStatus);
            ButtonNodeCondMesureStatus.Location = new System.Drawing.Point((int)(135 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            ButtonNodeCondMesureStatus.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            ButtonNodeCondMesureStatus.Font = new System.Drawing.Font(BasicFontName,10*MagnifFontSize);
            ButtonNodeCondMesureStatus.Text = (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureStatus)?NamePosButtonNodeCondMesureStatus:"停止中";
            ButtonNodeCondMesureStatus.BackColor=(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureStatus)?ColorOnColor:ColorOffColor;
            ButtonNodeCondMesureStatus.Click += new System.EventHandler(ButtonNodeCondMesureStatus_Click);
    }
    /// <summary>
    /// Flips MeasureStatus and redraws its button. As with Active, ChangeMade is left unchanged.
    /// </summary>
    private void ButtonNodeCondMesureStatus_Click(object sender, EventArgs e) {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureStatus=!PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureStatus;
            ButtonNodeCondMesureStatus.Text = (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureStatus)?NamePosButtonNodeCondMesureStatus:"停止中";
            ButtonNodeCondMesureStatus.BackColor=(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureStatus)?ColorOnColor:ColorOffColor;
    }

    /// <summary>
    /// Creates the read-only network-address label at y = 50, the first line of the label column
    /// below the buttons.
    /// </summary>
    private void Creat_LabelNodeCondNetworkAddress() {
            if(LabelNodeCondNetworkAddress != null)	LabelNodeCondNetworkAddress.Dispose();

            LabelNodeCondNetworkAddress = new System.Windows.Forms.Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondNetworkAddress);
            LabelNodeCondNetworkAddress.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow),(int)(50 * MagnifYMainWindow));
            LabelNodeCondNetworkAddress.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            LabelNodeCondNetworkAddress.AutoSize = true;
            LabelNodeCondNetworkAddress.BringToFront();
            // Element 1 of NetworkAddress is passed as format argument {0} and element 0 as {1},
            // so the format string receives the two parts in reverse array order.
            LabelNodeCondNetworkAddress.Text = String.Format(FormatLabelNodeCondNetworkAddress,
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].NetworkAddress[1],
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].NetworkAddress[0]);

    }

    /// <summary>
    /// Creates the read-only MAC label at y = 75; the address is rendered through EnumName_MAC
    /// before formatting.
    /// </summary>
    private void Creat_LabelNodeCondMacAddress() {
            if(LabelNodeCondMacAddress != null)	LabelNodeCondMacAddress.Dispose();

            LabelNodeCondMacAddress = new System.Windows.Forms.Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondMacAddress);
            LabelNodeCondMacAddress.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow),(int)(75 * MagnifYMainWindow));
            LabelNodeCondMacAddress.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            LabelNodeCondMacAddress.AutoSize = true;
            // The label's Text is fixed at creation, so it shows a later change to MacAddress only
            // after this method runs again.
            LabelNodeCondMacAddress.Text = String.Format(FormatLabelNodeCondMacAddress,PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MacAddress));
    }

    /// <summary>
    /// Creates the remote-name label at y = 100. No click handler is wired, so this field cannot be
    /// edited from this panel.
    /// </summary>
    private void Creat_LabelNodeCondRemoteName() {
            if(LabelNodeCondRemoteName != null)	LabelNodeCondRemoteName.Dispose();

            LabelNodeCondRemoteName = new System.Windows.Forms.Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondRemoteName);
            LabelNodeCondRemoteName.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow),(int)(100 * MagnifYMainWindow));
            LabelNodeCondRemoteName.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            LabelNodeCondRemoteName.AutoSize = true;
            LabelNodeCondRemoteName.Text = String.Format(FormatLabelNodeCondRemoteName,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].RemoteName);
    }
    /// <summary>
    /// Creates the editable site label at y = 125 and leaves its Text for
    /// ShowItem_PanelConditionMainPart to fill.
    /// </summary>
    private void Creat_LabelNodeCondRemoteSite() {
            if(LabelNodeCondRemoteSite != null)	LabelNodeCondRemoteSite.Dispose();

            LabelNodeCondRemoteSite = new System.Windows.Forms.Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondRemoteSite);
            LabelNodeCondRemoteSite.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow),(int)(125 * MagnifYMainWindow));

            LabelNodeCondRemoteSite.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            LabelNodeCondRemoteSite.AutoSize = true;
            // A click starts editing the site: the label switches to a caption and a TextBox opens
            // beside it.
            LabelNodeCondRemoteSite.Click += new System.EventHandler(LabelNodeCondRemoteSite_Click);
    }

    /// <summary>
    /// The label's value is replaced by a fixed caption while the TextBox holds the value.
    /// TextBoxNodeCondRemoteSite_DoubleClick later restores the formatted text.
    /// </summary>
    private void LabelNodeCondRemoteSite_Click(object sender, EventArgs e) {
            LabelNodeCondRemoteSite.Text = "場所";
            Creat_TextBoxNodeCondRemoteSite();
    }

    /// <summary>
    /// Creates the site TextBox at x = 45, just right of the caption, prefilled with the stored
    /// site so that editing starts from the current value.
    /// </summary>
    private void Creat_TextBoxNodeCondRemoteSite() {
            if(TextBoxNodeCondRemoteSite != null )	TextBoxNodeCondRemoteSite.Dispose();

            TextBoxNodeCondRemoteSite = new System.Windows.Forms.TextBox();
            PanelConditionMainPart.Controls.Add(TextBoxNodeCondRemoteSite);
            // y = 123 is 2 above the label's 125, which lines the taller TextBox up with the label
            // text.
            TextBoxNodeCondRemoteSite.Location = new System.Drawing.Point((int)(45 * MagnifXMainWindow),(int)(123 * MagnifYMainWindow));
            TextBoxNodeCondRemoteSite.Size = new System.Drawing.Size((int)(120 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
            TextBoxNodeCondRemoteSite.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            TextBoxNodeCondRemoteSite.BringToFront();
            // Because of this prefill, a double-click with no changes stores the same string
            // again, yet still sets ChangeMade.
            TextBoxNodeCondRemoteSite.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].RemoteSite;
            TextBoxNodeCondRemoteSite.DoubleClick += new System.EventHandler(TextBoxNodeCondRemoteSite_DoubleClick); 
     }

    /// <summary>
    /// Double-click is the commit gesture: it stores non-empty text, refreshes the label and
    /// disposes the TextBox.
    /// </summary>
    private void TextBoxNodeCondRemoteSite_DoubleClick(object sender, EventArgs e) {
            // Empty text skips both the store and ChangeMade, but the label is still reformatted
            // from the old value and the editor still closes, which cancels the edit.
            if(TextBoxNodeCondRemoteSite.Text != "") {
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].RemoteSite =TextBoxNodeCondRemoteSite.Text;
                PDAT_M2Parameter.ChangeMade=true;
            }
            // The label is reformatted from the record rather than from the TextBox, so it always
            // shows what was actually stored.
            LabelNodeCondRemoteSite.Text = String.Format(FormatLabelNodeCondRemoteSite,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].RemoteSite);
            // The field still refers to the disposed TextBox afterwards, so later `!= null` checks
            // in this file still pass and Dispose is called on it again.
            TextBoxNodeCondRemoteSite.Dispose();
    }

    /// <summary>
    /// Creates the lot-number label at y = 150; its MouseClick handler tells the two mouse buttons
    /// apart.
    /// </summary>
    private void Creat_LabelNodeCondLotNumber() {
            if(LabelNodeCondLotNumber != null)	LabelNodeCondLotNumber.Dispose();

            LabelNodeCondLotNumber = new System.Windows.Forms.Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondLotNumber);
            LabelNodeCondLotNumber.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow),(int)(150 * MagnifYMainWindow));
            LabelNodeCondLotNumber.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            LabelNodeCondLotNumber.AutoSize = true;
            LabelNodeCondLotNumber.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondLotNumber_MouseClick);
    }

    /// <summary>
    /// Left-click opens a free-text TextBox and right-click opens a ComboBox of preset lot numbers;
    /// both first replace the label with the same literal caption.
    /// </summary>
    private void LabelNodeCondLotNumber_MouseClick(object sender, MouseEventArgs e) {

            switch (e.Button) {
            case MouseButtons.Left:
                LabelNodeCondLotNumber.Text = "ロット番号";
                Creat_TextBoxNodeCondLotNumber();
                break;
            // The right-click path offers only the values listed in PDAT_C2Parameter.LotNumber.
            case MouseButtons.Right:
                LabelNodeCondLotNumber.Text = "ロット番号";
                Creat_ComboBoxNodeCondLotNumber();
                break;
            default:
                break;
            }
    }

    /// <summary>
    /// Creates the lot-number TextBox at x = 75, leaving room for the longer caption; it is
    /// prefilled and committed by double-click like the site editor.
    /// </summary>
    private void Creat_TextBoxNodeCondLotNumber() {
            if(TextBoxNodeCondLotNumber != null )	TextBoxNodeCondLotNumber.Dispose();

            TextBoxNodeCondLotNumber = new System.Windows.Forms.TextBox();
            PanelConditionMainPart.Controls.Add(TextBoxNodeCondLotNumber);
            TextBoxNodeCondLotNumber.Location = new System.Drawing.Point((int)(75 * MagnifXMainWindow),(int)(148 * MagnifYMainWindow));
            TextBoxNodeCondLotNumber.Size = new System.Drawing.Size((int)(120 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
            TextBoxNodeCondLotNumber.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            TextBoxNodeCondLotNumber.BringToFront();
            TextBoxNodeCondLotNumber.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].LotNumber;
            TextBoxNodeCondLotNumber.DoubleClick += new System.EventHandler(TextBoxNodeCondLotNumber_DoubleClick); 
     }

    /// <summary>
    /// Commits the lot number under the same rules as the site editor: empty text keeps the old
    /// value and skips ChangeMade.
    /// </summary>
    private void TextBoxNodeCondLotNumber_DoubleClick(object sender, EventArgs e) {
            if(TextBoxNodeCondLotNumber.Text != "") {
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].LotNumber =TextBoxNodeCondLotNumber.Text;
                PDAT_M2Parameter.ChangeMade=true;
            }
            LabelNodeCondLotNumber.Text = String.Format(FormatLabelNodeCondLotNumber,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].LotNumber);
            TextBoxNodeCondLotNumber.Dispose();
    }

    /// <summary>
    /// Builds a ComboBox listing every entry of PDAT_C2Parameter.LotNumber in array order, at the
    /// TextBox's position and 10 units wider.
    /// </summary>
    private void Creat_ComboBoxNodeCondLotNumber() {
            if(ComboBoxNodeCondLotNumber != null)	ComboBoxNodeCondLotNumber.Dispose();

            ComboBoxNodeCondLotNumber = new System.Windows.Forms.ComboBox();
            PanelConditionMainPart.Controls.Add(ComboBoxNodeCondLotNumber);
            ComboBoxNodeCondLotNumber.Location = new System.Drawing.Point((int)(75 * MagnifXMainWindow),(int)(148 * MagnifYMainWindow));
            ComboBoxNodeCondLotNumber.Size = new System.Drawing.Size((int)(130 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
            ComboBoxNodeCondLotNumber.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            // The ComboBox is brand new, so clearing it removes nothing; the list is then filled
            // from the preset array.
            ComboBoxNodeCondLotNumber.Items.Clear();
            for(int i = 0; i < PDAT_C2Parameter.LotNumber.Length; i++) {
                ComboBoxNodeCondLotNumber.Items.Add(PDAT_C2Parameter.LotNumber[i]);
            }
            // Setting Text shows the current lot number even when it is not in the preset list,
            // and SelectedIndex is not set by this.
            ComboBoxNodeCondLotNumber.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].LotNumber;
            ComboBoxNodeCondLotNumber.BringToFront();
            ComboBoxNodeCondLotNumber.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondLotNumber_SelectionChangeCommitted); 
    }

    /// <summary>
    /// SelectionChangeCommitted fires only on a user choice from the list, not when Text was set
    /// during creation. The chosen item is stored, the label refreshed, ChangeMade set and the
    /// ComboBox disposed.
    /// </summary>
    private void ComboBoxNodeCondLotNumber_SelectionChangeCommitted(object sender, EventArgs e) {
            // The item is read through SelectedIndex; the event is raised by a committed choice
            // from the list, so the index points at a real entry.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].LotNumber =ComboBoxNodeCondLotNumber.Items[ComboBoxNodeCondLotNumber.SelectedIndex].ToString();
            LabelNodeCondLotNumber.Text = String.Format(FormatLabelNodeCondLotNumber,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].LotNumber);
            PDAT_M2Parameter.ChangeMade=true;

            // Disposing here closes the editor straight after a single choice; to choose again,
            // the user right-clicks the label.
            ComboBoxNodeCondLotNumber.Dispose();
    }

    /// <summary>
    /// Creates the product-name label at y = 175, with the same left/right click split as the lot
    /// number.
    /// </summary>
    private void Creat_LabelNodeCondProductName() {
            if(LabelNodeCondProductName != null)	LabelNodeCondProductName.Dispose();

            LabelNodeCondProductName = new System.Windows.Forms.Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondProductName);
            LabelNodeCondProductName.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow),(int)(175 * MagnifYMainWindow));
            LabelNodeCondProductName.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            LabelNodeCondProductName.AutoSize = true;
            LabelNodeCondProductName.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondProductName_MouseClick);
    }

    /// <summary>
    /// Both branches first set the label to NameLabelNodeCondProductName, which is a configurable
    /// field rather than a literal, then open the free-text or list editor.
    /// </summary>
    private void LabelNodeCondProductName_MouseClick(object sender, MouseEventArgs e) {

            switch (e.Button) {
            case MouseButtons.Left:
                LabelNodeCondProductName.Text = NameLabelNodeCondProductName;
                Creat_TextBoxNodeCondProductName();
                break;
            case MouseButtons.Right:
                LabelNodeCondProductName.Text = NameLabelNodeCondProductName;
                Creat_ComboBoxNodeCondProductName();
                break;
            default:
                break;
            }
    }

    /// <summary>
    /// Creates the product-name TextBox at x = 43, prefilled with the stored product name.
    /// </summary>
    private void Creat_TextBoxNodeCondProductName() {
            if(TextBoxNodeCondProductName != null )	TextBoxNodeCondProductName.Dispose();

            TextBoxNodeCondProductName = new System.Windows.Forms.TextBox();
            PanelConditionMainPart.Controls.Add(TextBoxNodeCondProductName);
            TextBoxNodeCondProductName.Location = new System.Drawing.Point((int)(43 * MagnifXMainWindow),(int)(173 * MagnifYMainWindow));
            TextBoxNodeCondProductName.Size = new System.Drawing.Size((int)(120 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
            TextBoxNodeCondProductName.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            TextBoxNodeCondProductName.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].ProductName;
            TextBoxNodeCondProductName.BringToFront();
            // Focus is requested only for this editor; the site and lot TextBoxes are not given
            // focus when they open.
            TextBoxNodeCondProductName.Focus();
            TextBoxNodeCondProductName.DoubleClick += new System.EventHandler(TextBoxNodeCondProductName_DoubleClick); 
     }

    /// <summary>
    /// Commits the product name under the same rules as the other TextBoxes: non-empty text is
    /// stored and sets ChangeMade, and the editor always closes.
    /// </summary>
    private void TextBoxNodeCondProductName_DoubleClick(object sender, EventArgs e) {
            if(TextBoxNodeCondProductName.Text != "") {
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].ProductName =TextBoxNodeCondProductName.Text;
                PDAT_M2Parameter.ChangeMade=true;
            }
            LabelNodeCondProductName.Text = String.Format(FormatLabelNodeCondProductName,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].ProductName);
            TextBoxNodeCondProductName.Dispose();
    }

    /// <summary>
    /// Builds the product ComboBox from PDAT_C2Parameter.Product, shown in array order and
    /// prefilled with the current product name.
    /// </summary>
    private void Creat_ComboBoxNodeCondProductName() {
            if(ComboBoxNodeCondProductName != null)	ComboBoxNodeCondProductName.Dispose();

            ComboBoxNodeCondProductName = new System.Windows.Forms.ComboBox();
            PanelConditionMainPart.Controls.Add(ComboBoxNodeCondProductName);
            ComboBoxNodeCondProductName.Location = new System.Drawing.Point((int)(43 * MagnifXMainWindow),(int)(173 * MagnifYMainWindow));
            ComboBoxNodeCondProductName.Size = new System.Drawing.Size((int)(130 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
            ComboBoxNodeCondProductName.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            ComboBoxNodeCondProductName.Items.Clear();
            // If the Product array is empty, the list is empty, no selection can be committed and
            // the stored name is left as it is.
            for(int i = 0; i < PDAT_C2Parameter.Product.Length; i++) {
                ComboBoxNodeCondProductName.Items.Add(PDAT_C2Parameter.Product[i]);
            }
            ComboBoxNodeCondProductName.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].ProductName;
            ComboBoxNodeCondProductName.BringToFront();
            ComboBoxNodeCondProductName.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondProductName_SelectionChangeCommitted); 
    }

    /// <summary>
    /// Stores the chosen product, refreshes the label, sets ChangeMade and closes the ComboBox, in
    /// the same order as the lot-number handler.
    /// </summary>
    private void ComboBoxNodeCondProductName_SelectionChangeCommitted(object sender, EventArgs e) {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].ProductName =ComboBoxNodeCondProductName.Items[ComboBoxNodeCondProductName.SelectedIndex].ToString();
            LabelNodeCondProductName.Text = String.Format(FormatLabelNodeCondProductName,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].ProductName);
            PDAT_M2Parameter.ChangeMade=true;

            ComboBoxNodeCondProductName.Dispose();
    }

    /// <summary>
    /// Creates the measure-configuration label at y = 200, the last row built in this part of the
    /// panel.
    /// </summary>
    private void Creat_LabelNodeCondMeasureConfig() {
            if(LabelNodeCondMeasureConfig != null)	LabelNodeCondMeasureConfig.Dispose();

            LabelNodeCondMeasureConfig = new System.Windows.Forms.Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondMeasureConfig);
            LabelNodeCondMeasureConfig.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow),(int)(200 * MagnifYMainWindow));
            LabelNodeCondMeasureConfig.Font = new System.Drawing.Font(BasicFontName,10 * MagnifFontSize);
            LabelNodeCondMeasureConfig.AutoSize = true;
            LabelNodeCondMeasureConfig.Click += new System.EventHandler(LabelNodeCondMeasureConfig_Click);
    }
    /// <summary>
    /// The ComboBox is created before the label text changes; the other click handlers set the
    /// caption first and then create the editor.
    /// </summary>
    private void LabelNodeCondMeasureConfig_Click(object sender, EventArgs e) {
            // Creat_ComboBoxNodeCondMeasureConfig handles the commit for measure configuration,
            // since this file wires no handler for it.
            Creat_ComboBoxNodeCondMeasureConfig();
            LabelNodeCondMeasureConfig.Text = NameLabelNodeCondMethod;
    }
    }
}
