/*
 * Builds, shows and removes the Windows Forms controls that edit the measurement conditions of the
 * remote picked by PDAT_M2Parameter.SelectedRemote, on PanelConditionMainPart and
 * PanelConditionChannel0. Most settings follow one cycle. A label shows the stored value. Clicking
 * it creates a combo box or text box over the same spot. Committing the edit writes the parsed
 * value into PDAT_M2Parameter.Remote[SelectedRemote], sets PDAT_M2Parameter.ChangeMade, rewrites
 * the label through its format string and disposes the editor. Every position, size and font size
 * is a design value multiplied by MagnifXMainWindow, MagnifYMainWindow or MagnifFontSize.
 * Replace_RemoteChannel0 commits any channel 0 editors that are still open in one pass.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model2;

// ---------------------------------------------------------------------------
// クラスのセットアップ
// ---------------------------------------------------------------------------
namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {


        /// <summary>
        /// コンボボックス 測定条件の生成： Creat_ComboBoxNodeCondMeasureConfig
        /// </summary>
        private void Creat_ComboBoxNodeCondMeasureConfig()
        {
            // The earlier combo box is disposed before the field is replaced, so repeated calls
            // don't leave a stack of duplicate controls on the panel; disposing a control also
            // takes it out of its parent's Controls collection.
            if (ComboBoxNodeCondMeasureConfig != null)
            {
                ComboBoxNodeCondMeasureConfig.Dispose();
            }
            ComboBoxNodeCondMeasureConfig = new ComboBox();
            PanelConditionMainPart.Controls.Add(ComboBoxNodeCondMeasureConfig);
            // Design point (80, 198) is scaled and truncated by the int cast; for example,
            // MagnifXMainWindow 1.5 and MagnifYMainWindow 1.2 give (120, 237).
            ComboBoxNodeCondMeasureConfig.Location = new Point((int)(80.0f * MagnifXMainWindow), (int)(198.0f * MagnifYMainWindow));
            ComboBoxNodeCondMeasureConfig.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
            ComboBoxNodeCondMeasureConfig.Items.Clear();
            // The handler maps the chosen item back by its text, not its index, through
            // EnumType_MeasureConfig, so renaming an item here changes the string that call
            // receives.
            ComboBoxNodeCondMeasureConfig.Items.Add("機能停止");
            ComboBoxNodeCondMeasureConfig.Items.Add("ポートのみ");
            ComboBoxNodeCondMeasureConfig.Items.Add("ADCのみ");
            ComboBoxNodeCondMeasureConfig.Items.Add("ポートADC混合");
            ComboBoxNodeCondMeasureConfig.Items.Add("全機能");

            // The stored setting is shown by name through Text rather than by setting
            // SelectedIndex, so no item is formally selected until the user picks one.
            ComboBoxNodeCondMeasureConfig.Text = PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureConfig);
            // SelectionChangeCommitted fires only on a user choice, so setting Text above does not
            // raise it and does not mark a change.
            ComboBoxNodeCondMeasureConfig.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondMeasureConfig_SelectionChangeCommitted);
        }
        /// <summary>
        /// Commit path for the measure-config box: store the mapped value, re-lay out the condition
        /// part for that config with SelectDisplay_ConditionPart, flag the change, close the box
        /// and refresh LabelNodeCondMeasureConfig from the stored value.
        /// </summary>
        private void ComboBoxNodeCondMeasureConfig_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedIndex indexes Items, and a committed selection implies a valid index; the
            // item's text is converted back to the config value.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureConfig = PDAT_C2Constant.EnumType_MeasureConfig(ComboBoxNodeCondMeasureConfig.Items[ComboBoxNodeCondMeasureConfig.SelectedIndex].ToString());

            SelectDisplay_ConditionPart(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureConfig);
            PDAT_M2Parameter.ChangeMade = true;
            // The box is disposed from inside its own event handler; the label is refreshed
            // afterwards from the stored record, not from the disposed control.
            ComboBoxNodeCondMeasureConfig.Dispose();
            LabelNodeCondMeasureConfig.Text = string.Format(FormatLabelNodeCondMethod, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureConfig));
        }

        /// <summary>
        /// The label's text is not set here; it only gets its place and font. A left click on it
        /// opens the testing-status combo box.
        /// </summary>
        private void Creat_LabelNodeCondTestingStatus()
        {
            if (LabelNodeCondTestingStatus != null)
            {
                LabelNodeCondTestingStatus.Dispose();
            }
            LabelNodeCondTestingStatus = new Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondTestingStatus);
            LabelNodeCondTestingStatus.Location = new Point((int)(5.0f * MagnifXMainWindow), (int)(225.0f * MagnifYMainWindow));
            LabelNodeCondTestingStatus.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
            LabelNodeCondTestingStatus.AutoSize = true;
            LabelNodeCondTestingStatus.BringToFront();
            LabelNodeCondTestingStatus.MouseClick += new MouseEventHandler(LabelNodeCondTestingStatus_MouseClick);
        }
        private void LabelNodeCondTestingStatus_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Before the combo opens, the label is cut back to its bare caption,
                    // NameLabelNodeCondTestingStatus, because the combo box at x 75 shows the
                    // value beside it.
                    LabelNodeCondTestingStatus.Text = NameLabelNodeCondTestingStatus;
                    Creat_ComboBoxNodeCondTestingStatus();
                    break;

                // A right click does nothing, so only the left button opens the editor.
                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// コンボボックス 測定状態の生成： Creat_ComboBoxNodeCondTestingStatus
        /// </summary>
        private void Creat_ComboBoxNodeCondTestingStatus()
        {
            if (ComboBoxNodeCondTestingStatus != null)
            {
                ComboBoxNodeCondTestingStatus.Dispose();
            }
            ComboBoxNodeCondTestingStatus = new ComboBox();
            PanelConditionMainPart.Controls.Add(ComboBoxNodeCondTestingStatus);
            // The box is placed at design point (75, 223) with a fixed design size of 100 by 25,
            // both scaled like the label.
            ComboBoxNodeCondTestingStatus.Location = new Point((int)(75 * MagnifXMainWindow), (int)(223 * MagnifYMainWindow));
            ComboBoxNodeCondTestingStatus.Size = new Size((int)(100 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondTestingStatus.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
            ComboBoxNodeCondTestingStatus.BringToFront();
            ComboBoxNodeCondTestingStatus.Focus();
            ComboBoxNodeCondTestingStatus.Items.Clear();
            // The list and its order come straight from PDAT_C2Constant.NameTestingStatus, one
            // item per array entry, with none added or removed here.
            for (int i = 0; i < PDAT_C2Constant.NameTestingStatus.Length; i++)
            {
                ComboBoxNodeCondTestingStatus.Items.Add(PDAT_C2Constant.NameTestingStatus[i]);
            }
            ComboBoxNodeCondTestingStatus.Text = PDAT_C2Constant.EnumName_TestingStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].TestingStatus);
            ComboBoxNodeCondTestingStatus.SelectionChangeCommitted += new EventHandler(ComboBoxNodeCondTestingStatus_SelectionChangeCommitted);
        }
        /// <summary>
        /// The chosen item's text is turned back into a status value by EnumType_TestingStatus. The
        /// label is rewritten with FormatLabelNodeCondTestingStatus before the box is disposed.
        /// </summary>
        private void ComboBoxNodeCondTestingStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].TestingStatus = PDAT_C2Constant.EnumType_TestingStatus(ComboBoxNodeCondTestingStatus.Items[ComboBoxNodeCondTestingStatus.SelectedIndex].ToString());
            PDAT_M2Parameter.ChangeMade = true;
            // The label text is rebuilt from the stored status through EnumName_TestingStatus, so
            // it shows the normalised name and not the raw combo text.
            LabelNodeCondTestingStatus.Text = String.Format(FormatLabelNodeCondTestingStatus, PDAT_C2Constant.EnumName_TestingStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].TestingStatus));
            ComboBoxNodeCondTestingStatus.Dispose();
        }

        /// <summary>
        /// サンプリングラベルの生成： Creat_LabelNodeCondSampling
        /// </summary>
        private void Creat_LabelNodeCondSampling()
        {
            // The sampling label has two editors over the same spot at design x 80, y 248: a
            // free-entry text box and a combo box of preset times.
            if (LabelNodeCondSampling != null)
            {
                LabelNodeCondSampling.Dispose();
            }
            LabelNodeCondSampling = new Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondSampling);
            LabelNodeCondSampling.Location = new Point((int)(5.0f * MagnifXMainWindow), (int)(250.0f * MagnifYMainWindow));
            LabelNodeCondSampling.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
            LabelNodeCondSampling.AutoSize = true;
            LabelNodeCondSampling.MouseClick += new MouseEventHandler(LabelNodeCondSampling_MouseClick);
            LabelNodeCondSampling.DoubleClick += new EventHandler(LabelNodeCondSampling_DoubleClick);
        }
        /// <summary>
        /// A left click opens the free-entry text box and a right click opens the preset combo box;
        /// both first cut the label back to its bare caption.
        /// </summary>
        private void LabelNodeCondSampling_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelNodeCondSampling.Text = NameLabelNodeCondSampling;
                    Creat_TextBoxNodeCondSampling();
                    break;

                case MouseButtons.Right:
                    LabelNodeCondSampling.Text = NameLabelNodeCondSampling;
                    Creat_ComboBoxBoxNodeCondSampling();
                    break;
            }
        }
        private void Creat_TextBoxNodeCondSampling()
        {
            if (TextBoxNodeCondSampling != null)
            {
                TextBoxNodeCondSampling.Dispose();
            }
            TextBoxNodeCondSampling = new TextBox();
            PanelConditionMainPart.Controls.Add(TextBoxNodeCondSampling);
            TextBoxNodeCondSampling.BringToFront();
            TextBoxNodeCondSampling.Focus();
            TextBoxNodeCondSampling.Location = new Point((int)(80.0 * MagnifXMainWindow), (int)(248.0 * MagnifYMainWindow));
            TextBoxNodeCondSampling.Size = new Size((int)(60 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            TextBoxNodeCondSampling.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
            // Sampling is stored at 1000 times the value shown, so the editor shows Sampling /
            // 1000; for example, a stored 20000 shows as 20.
            TextBoxNodeCondSampling.Text = string.Format("{0}", (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Sampling / 1000));
            TextBoxNodeCondSampling.BringToFront();
            TextBoxNodeCondSampling.Focus();
            // A double-click in the text box commits or cancels the entry, and the Enter key does
            // nothing special. Either way, the label is refreshed and the text box closed.
            TextBoxNodeCondSampling.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondSampling_MouseDoubleClick);
        }
        private void TextBoxNodeCondSampling_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    
                    UInt64 tmpSampling;
                    // UInt64.TryParse rejects blanks, signs, decimals and out-of-range text, and
                    // then the stored value stays as it was. A typed "20" stores 20000.
                    if (UInt64.TryParse(TextBoxNodeCondSampling.Text, out tmpSampling))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Sampling = tmpSampling * 1000;
                        PDAT_M2Parameter.ChangeMade = true;
                    }
                    break;
                    
                // A right double-click skips the parse, so it works as a cancel that still closes
                // the editor.
                case MouseButtons.Right:
                    break;
            }
            // The label is always rebuilt from the stored record, so after a rejected or cancelled
            // entry it shows the previous value again.
            LabelNodeCondSampling.Text = string.Format(FormatLabelNodeCondSampling, (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Sampling / 1000));
            TextBoxNodeCondSampling.Dispose();
        }
        private void LabelNodeCondSampling_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The combo box lists PDAT_C2Parameter.SamplingTime as strings. Its Text is set to the
        /// stored value / 1000, so a current value that is not in the list still appears.
        /// </summary>
        private void Creat_ComboBoxBoxNodeCondSampling()
        {
            if (ComboBoxBoxNodeCondSampling != null)
            {
                ComboBoxBoxNodeCondSampling.Dispose();
            }
            ComboBoxBoxNodeCondSampling = new ComboBox();
            PanelConditionMainPart.Controls.Add(ComboBoxBoxNodeCondSampling);
            ComboBoxBoxNodeCondSampling.Focus();
            ComboBoxBoxNodeCondSampling.BringToFront();
            ComboBoxBoxNodeCondSampling.Location = new Point((int)(80 * MagnifXMainWindow), (int)(248 * MagnifYMainWindow));
            ComboBoxBoxNodeCondSampling.Size = new Size((int)(70 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxBoxNodeCondSampling.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
            ComboBoxBoxNodeCondSampling.Items.Clear();
            for (int i = 0; i < PDAT_C2Parameter.SamplingTime.Length; i++)
            {
                ComboBoxBoxNodeCondSampling.Items.Add(PDAT_C2Parameter.SamplingTime[i].ToString());
            }
            ComboBoxBoxNodeCondSampling.Text = (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Sampling / 1000).ToString();
            ComboBoxBoxNodeCondSampling.SelectionChangeCommitted += new EventHandler(ComboBoxBoxNodeCondSampling_SelectionChangeCommitted);
        }
        private void ComboBoxBoxNodeCondSampling_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt64 tmpSampling;
            // Items are SamplingTime values turned into strings. If one doesn't parse as a UInt64,
            // nothing is stored and the label falls back to the old value.
            if(UInt64.TryParse(ComboBoxBoxNodeCondSampling.Items[ComboBoxBoxNodeCondSampling.SelectedIndex].ToString(),out tmpSampling))
            {
                // The chosen display value is multiplied by 1000 for storage, matching the
                // division used wherever it is shown; for example, picking "50" stores 50000.
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Sampling = tmpSampling * 1000;
                PDAT_M2Parameter.ChangeMade = true;
            }
            LabelNodeCondSampling.Text = string.Format(FormatLabelNodeCondSampling, (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Sampling / 1000));
            ComboBoxBoxNodeCondSampling.Dispose();
        }

        /// <summary>
        /// The three assigned-channel labels are display-only, with no click handlers. Their text
        /// is filled in by Display_MainPortion.
        /// </summary>
        private void Creat_LabelNodeCondAssignedChannel0()
        {
            if (LabelNodeCondAssignedChannel0 != null)
            {
                LabelNodeCondAssignedChannel0.Dispose();
            }
            LabelNodeCondAssignedChannel0 = new Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondAssignedChannel0);
            LabelNodeCondAssignedChannel0.Location = new Point((int)(5.0f * MagnifXMainWindow), (int)(290.0f * MagnifYMainWindow));
            LabelNodeCondAssignedChannel0.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
            LabelNodeCondAssignedChannel0.AutoSize = true;
        }
        private void Creat_LabelNodeCondAssignedChannel1()
        {
            if (LabelNodeCondAssignedChannel1 != null)
            {
                LabelNodeCondAssignedChannel1.Dispose();
            }
            LabelNodeCondAssignedChannel1 = new Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondAssignedChannel1);
            LabelNodeCondAssignedChannel1.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(315.0f * MagnifYMainWindow));
            LabelNodeCondAssignedChannel1.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
            LabelNodeCondAssignedChannel1.AutoSize = true;
        }
        private void Creat_LabelNodeCondAssignedChannel2()
        {
            if (LabelNodeCondAssignedChannel2 != null)
            {
                LabelNodeCondAssignedChannel2.Dispose();
            }
            LabelNodeCondAssignedChannel2 = new Label();
            PanelConditionMainPart.Controls.Add(LabelNodeCondAssignedChannel2);
            LabelNodeCondAssignedChannel2.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(335.0f * MagnifYMainWindow));
            LabelNodeCondAssignedChannel2.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
            LabelNodeCondAssignedChannel2.AutoSize = true;
        }

        // 設定内容パラメータの表示
        private void Display_MainPortion()
        {
            // ---------------------------------------------------------------
            // ラベルにケーブル接続窓の内容を表示
            // ---------------------------------------------------------------
            LabelNodeCondRemoteSite.Text = string.Format(FormatLabelNodeCondRemoteSite, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].RemoteSite);
            // Each label here is used without a null check, so all of them must have been created
            // before this method runs, or a NullReferenceException is thrown.
            LabelNodeCondProductName.Text = string.Format(FormatLabelNodeCondProductName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].ProductName);
            LabelNodeCondLotNumber.Text = string.Format(FormatLabelNodeCondLotNumber, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].LotNumber);
            LabelNodeCondMeasureConfig.Text = string.Format(FormatLabelNodeCondMethod, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureConfig));
            // The assigned-channel lines show PresetChannel.Channel0, Channel1 and Channel2
            // through EnumName_ChannelKind, which are separate from the editable Channel0 settings
            // below.
            LabelNodeCondAssignedChannel0.Text = string.Format(FormatLabelNodeCondAssignedChannel0, PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PresetChannel.Channel0));
            LabelNodeCondAssignedChannel1.Text = string.Format(FormatLabelNodeCondAssignedChannel1, PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PresetChannel.Channel1));
            LabelNodeCondAssignedChannel2.Text = string.Format(FormatLabelNodeCondAssignedChannel2, PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PresetChannel.Channel2));
        }
        /// <summary>
        /// リモートチャンネル０の設定交換： Replace_RemoteChannel0
        /// </summary>
        private void Replace_RemoteChannel0()
        {
            // The checkbox is read without a null check, so it must exist. Its state is copied
            // first so Active is stored even if no editor is open.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Active = CheckBoxNodeCondChannel0Active.Checked;
            // One scratch variable serves every numeric field; it is only written to the record
            // after its own TryParse succeeds, so leftover values never leak across fields.
            Double tmpValue = 0.0;
            if (ComboBoxNodeCondChannel0Kind != null)
            {
                // The kind combo box is closed without reading its selection; the label then shows
                // whatever Kind is already stored in the record.
                ComboBoxNodeCondChannel0Kind.Dispose();
            }
            if (LabelNodeCondChannel0Kind != null)
            {
                LabelNodeCondChannel0Kind.Text = PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind);
            }
            if (TextBoxNodeCondChannel0Info != null)
            {
                // An empty text box leaves the stored text unchanged, so blanking the box cannot
                // clear ChannelInfo; the same rule holds for ChannelLocation below.
                if (TextBoxNodeCondChannel0Info.Text != "")
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelInfo = TextBoxNodeCondChannel0Info.Text;
                }
                LabelNodeCondChannel0Info.Text = string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelInfo);
                LabelNodeCondChannel0Info.Visible = true;
                TextBoxNodeCondChannel0Info.Dispose();
            }
            if (TextBoxNodeCondChannel0Location != null)
            {
                if (TextBoxNodeCondChannel0Location.Text != "")
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelLocation = TextBoxNodeCondChannel0Location.Text;
                }
                LabelNodeCondChannel0Location.Text = string.Format(FormatLabelNodeCondChannelLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelLocation);
                LabelNodeCondChannel0Location.Visible = true;
                TextBoxNodeCondChannel0Location.Dispose();
            }
            // ChannelInfo is rewritten here whether or not a text box was open, so the label also
            // refreshes when no edit took place.
            if (LabelNodeCondChannel0Info != null)
            {
                LabelNodeCondChannel0Info.Text = string.Format(FormatLabelNodeCondChannelInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ChannelInfo);
            }
            if (TextBoxNodeCondChannel0DisplayMax != null)
            {
                // Double.TryParse uses the current culture, so the decimal separator follows
                // system settings. Text such as "abc" keeps the old DisplayMax, while "12.5"
                // stores 12.5.
                if (Double.TryParse(TextBoxNodeCondChannel0DisplayMax.Text, out tmpValue))
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMax = tmpValue;
                }
                TextBoxNodeCondChannel0DisplayMax.Dispose();
                LabelNodeCondChannel0DisplayMax.Visible = true;
            }
            if (LabelNodeCondChannel0DisplayMax != null)
            {
                // The format string is chosen by channel kind through EnumFormat_ChannelKind. It
                // gets the value as argument 0 and the unit as argument 1, so the limit labels
                // follow the kind's precision.
                LabelNodeCondChannel0DisplayMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
            }
            if (TextBoxNodeCondChannel0DisplayMin != null)
            {
                if (Double.TryParse(TextBoxNodeCondChannel0DisplayMin.Text, out tmpValue))
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMin = tmpValue;
                }
                TextBoxNodeCondChannel0DisplayMin.Dispose();
                LabelNodeCondChannel0DisplayMin.Visible = true;
            }
            if (LabelNodeCondChannel0DisplayMin != null)
            {
                LabelNodeCondChannel0DisplayMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
            }
            // The permitted limits follow the same parse, keep-on-failure and reshow pattern as
            // the display limits; nothing here checks that Min is below Max.
            if (TextBoxNodeCondChannel0PermittedMax != null)
            {
                if (Double.TryParse(TextBoxNodeCondChannel0PermittedMax.Text, out tmpValue))
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMax = tmpValue;
                }
                TextBoxNodeCondChannel0PermittedMax.Dispose();
                LabelNodeCondChannel0PermittedMax.Visible = true;
            }
            if (LabelNodeCondChannel0PermittedMax != null)
            {
                LabelNodeCondChannel0PermittedMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMax,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
            }
            if (TextBoxNodeCondChannel0PermittedMin != null)
            {
                if (Double.TryParse(TextBoxNodeCondChannel0PermittedMin.Text, out tmpValue))
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMin = tmpValue;
                }
                TextBoxNodeCondChannel0PermittedMin.Dispose();
                LabelNodeCondChannel0PermittedMin.Visible = true;
            }
            if (LabelNodeCondChannel0PermittedMin != null)
            {
                LabelNodeCondChannel0PermittedMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
            }
            // The unit combo box is disposed without reading it, so the unit label and the limit
            // labels above show the Unit already stored.
            if (ComboBoxNodeCondChannel0Unit != null)
            {
                ComboBoxNodeCondChannel0Unit.Dispose();
                LabelNodeCondChannel0Unit.Visible = true;
            }
            if (LabelNodeCondChannel0Unit != null)
            {
                LabelNodeCondChannel0Unit.Text = string.Format(FormatLabelNodeCondChannelUnit,PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
            }
            // Unlike the other fields, the ADCA and ADCB editors are disposed without making their
            // labels visible; only the label text is refreshed.
            if (TextBoxNodeCondChannel0ADCA != null)
            {
                if (Double.TryParse(TextBoxNodeCondChannel0ADCA.Text, out tmpValue))
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCA = tmpValue;
                }
                TextBoxNodeCondChannel0ADCA.Dispose();
            }
            if (LabelNodeCondChannel0ADCA != null)
            {
                // ADCA is shown with eight decimals and ADCB with six; for example, ADCA 0.5
                // becomes "0.50000000".
                LabelNodeCondChannel0ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCA); 
            }
            if (TextBoxNodeCondChannel0ADCB != null)
            {
                if (Double.TryParse(TextBoxNodeCondChannel0ADCB.Text, out tmpValue))
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCB = tmpValue;
                }
                TextBoxNodeCondChannel0ADCB.Dispose();
            }
            if (LabelNodeCondChannel0ADCB != null)
            {
                LabelNodeCondChannel0ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCB);
            }
            // AveragePoint is parsed as an Int32. Its label is refreshed only inside this branch,
            // so with no open text box the label keeps its current text.
            if (TextBoxNodeCondChannel0AveragePoint != null)
            {
                int tmpAveragePoint = 0;
                if (Int32.TryParse(TextBoxNodeCondChannel0AveragePoint.Text, out tmpAveragePoint))
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.AveragePoint = tmpAveragePoint;
                }
                TextBoxNodeCondChannel0AveragePoint.Dispose();
                LabelNodeCondChannel0AveragePoint.Text = string.Format(FormatLabelNodeCondChannelAveragePoint, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.AveragePoint);
            }
        }
        // チェックボックス チャンネルチェックするか NodeCondChannel0Active
        private void Creat_CheckBoxNodeCondChannel0Active()
        {
            // The checkbox sits on PanelConditionChannel0, not on the main panel, and is rebuilt
            // from the stored Active flag each time it is created.
            if (CheckBoxNodeCondChannel0Active != null)
            {
                CheckBoxNodeCondChannel0Active.Dispose();
            }
            CheckBoxNodeCondChannel0Active = new CheckBox();
            PanelConditionChannel0.Controls.Add(CheckBoxNodeCondChannel0Active);
            CheckBoxNodeCondChannel0Active.Location = new Point((int)(10 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            CheckBoxNodeCondChannel0Active.Font = new Font(BasicFontName, 12.0f * MagnifFontSize);
            CheckBoxNodeCondChannel0Active.AutoSize = true;
            // The caption is formatted with 1 for Channel0, so channels are numbered from one on
            // screen.
            CheckBoxNodeCondChannel0Active.Text = string.Format(FormatCheckBoxNodeCondChannelActive, 1);
            CheckBoxNodeCondChannel0Active.Checked = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Active;
            // The Click event is used rather than CheckedChanged, so setting Checked above does
            // not rebuild or dispose the panel.
            CheckBoxNodeCondChannel0Active.Click += new EventHandler(CheckBoxNodeCondChannel0Active_Click);
        }
        // チェックボックス チェック NodeCondChannel0Active
        private void CheckBoxNodeCondChannel0Active_Click(object sender, EventArgs e)
        {
            // By the time Click is raised, Checked already holds the new state. Checking builds
            // the channel 0 panel and clearing it removes that panel.
            if (CheckBoxNodeCondChannel0Active.Checked)
            {
                // チェックされたのなら、表示する
                Init_PanelConditionChannel0();
            }
            else
            {
                // チェックなしのら、表示を消去する
                Dispose_PanelConditionChannel0();
            }
            // The record and the change flag are updated after the panel is built or removed, so
            // both paths store the new Active state.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Active = CheckBoxNodeCondChannel0Active.Checked;
            PDAT_M2Parameter.ChangeMade = true;
        }

        // ラベル チャンネル０の用途は何かラベル NodeCondChannel0Kind
        private void Creat_LabelNodeCondChannel0Kind()
        {
            if (LabelNodeCondChannel0Kind != null)
            {
                LabelNodeCondChannel0Kind.Dispose();
            }
            LabelNodeCondChannel0Kind = new Label();
            PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0Kind);
            LabelNodeCondChannel0Kind.Location = new Point((int)(130.0f * MagnifXMainWindow), (int)(7.0f * MagnifYMainWindow));
            LabelNodeCondChannel0Kind.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
            LabelNodeCondChannel0Kind.AutoSize = true;
            // The background colour comes from EnumColor_ChannelKind for the stored kind, so each
            // kind is marked by its own colour.
            LabelNodeCondChannel0Kind.BackColor = PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind);
            LabelNodeCondChannel0Kind.Text = PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind);
            LabelNodeCondChannel0Kind.MouseClick += new MouseEventHandler(LabelNodeCondChannel0Kind_MouseClick);
            LabelNodeCondChannel0Kind.Visible = true;
        }
        /// <summary>
        /// Any mouse button hides the kind label and opens the kind combo box in its place; the
        /// button is not checked here.
        /// </summary>
        private void LabelNodeCondChannel0Kind_MouseClick(object sender, MouseEventArgs e)
        {
            LabelNodeCondChannel0Kind.Visible = false;
            Creat_ComboBoxNodeCondChannel0Kind();
        }
    }
}
