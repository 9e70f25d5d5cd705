/*
 * Builds and handles part of the condition-setting screen: editors for the PWM0 frequency and the
 * PWM1 fields, a toggle for the Port5 logic, one-shot client initialization check boxes and a
 * client selector. Each editable value follows one pattern. A label shows the stored value from
 * PDAT_M2Parameter.Remote[SelectedRemote], a left click on it swaps in a text box, and a double
 * click on that box writes the text back, refreshes the label and disposes the box.
 * Replace_PanelConditionPWM1 commits any PWM1 editors still present in one pass. The init check
 * boxes pass the ClientIndex chosen in the combo box to CustomerSpecificAssignment, and all
 * positions, sizes and fonts are scaled by the shared magnification factors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        #region 設定画面
        #region PWM条件用のラベルとテキストボックスの定義

        /// <summary>
        /// Creates the PWM0 frequency editor on PanelConditionPWM0. Any earlier editor is disposed
        /// first, which also removes it from the panel, so repeated calls leave only one box. The
        /// box starts empty, so its content is committed only if the user types a number.
        /// </summary>
        private void Creat_TextBoxNodeCondPWM0Frequency()
        {
            if (TextBoxNodeCondPWM0Frequency != null)
            {
                TextBoxNodeCondPWM0Frequency.Dispose();
            }

            // 条件の入力用
            TextBoxNodeCondPWM0Frequency = new TextBox();

            PanelConditionPWM0.Controls.Add(TextBoxNodeCondPWM0Frequency);
            // Positions and sizes are design values multiplied by the window factors and truncated
            // by the int cast. For example, if MagnifXMainWindow is 1.5, x becomes (int)(80 * 1.5)
            // = 120 and the width becomes 150.
            TextBoxNodeCondPWM0Frequency.Location = new Point((int)(80 * MagnifXMainWindow), 
                                                             (int)(88 * MagnifYMainWindow));
            TextBoxNodeCondPWM0Frequency.Size = new Size((int)(100 * MagnifXMainWindow), 
                                                         (int)(25 * MagnifYMainWindow));
            TextBoxNodeCondPWM0Frequency.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            TextBoxNodeCondPWM0Frequency.BringToFront();
            // Gives the new box the keyboard focus so the user can type into it at once.
            TextBoxNodeCondPWM0Frequency.Focus();
            TextBoxNodeCondPWM0Frequency.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondPWM0Frequency_MouseDoubleClick);
        }
        /// <summary>
        /// A left double click commits the text as the PWM0 frequency. A right double click, or any
        /// other button, commits nothing. In every case the label is refreshed and the box is
        /// disposed, which ends the edit.
        /// </summary>
        private void TextBoxNodeCondPWM0Frequency_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            UInt32 uintparameter = 0;


            switch (e.Button)
            {
                case MouseButtons.Left:
                    // TryParse fails on empty text, a minus sign, non-digits or any value above
                    // 4294967295, and the stored frequency then stays as it was. For example,
                    // "1000" stores 1000, while "-5" or "abc" leaves the old value.
                    if (UInt32.TryParse(TextBoxNodeCondPWM0Frequency.Text, out uintparameter))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.Frequency = uintparameter;
                    }
                    break;

                case MouseButtons.Right:
                    break;
            }


            // The label is built from the stored parameter, not from the box text, so after a
            // rejected entry it still shows the value that was kept.
            LabelNodeCondPWM0Frequency.Text = string.Format(FormatLabelNodeCondPWMFrequency, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM0.Frequency);
            TextBoxNodeCondPWM0Frequency.Dispose();
        }

        #endregion


        #region Port5ポートの論理条件用のラベルの定義

        /// <summary>
        /// Creates the Port5 logic label. Its text is one of two captions, chosen by the boolean
        /// PortLogic of the selected remote.
        /// </summary>
        private void Creat_LabelNodeCondPort5PortLogic()
        {
            if (LabelNodeCondPort5PortLogic != null)
            {
                LabelNodeCondPort5PortLogic.Dispose();
            }
            LabelNodeCondPort5PortLogic = new Label();
            PanelConditionPort5.Controls.Add(LabelNodeCondPort5PortLogic);
            LabelNodeCondPort5PortLogic.Location = new Point((int)(150 * MagnifXMainWindow), 
                                                            (int)(85 * MagnifYMainWindow));
            LabelNodeCondPort5PortLogic.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort5PortLogic.AutoSize = true;
            LabelNodeCondPort5PortLogic.BringToFront();
            LabelNodeCondPort5PortLogic.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
            LabelNodeCondPort5PortLogic.MouseDoubleClick += new MouseEventHandler(LabelNodeCondPort5PortLogic_MouseDoubleClick);
        }
        private void LabelNodeCondPort5PortLogic_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Each double click flips the stored logic and then rewrites the label, so two double
            // clicks return it to where it started.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortLogic = !PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortLogic;
            LabelNodeCondPort5PortLogic.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
        }
        #endregion

        #region PWMパネル条件の全体の入出力の制御

        /// <summary>
        /// Commits the PWM1 panel in one pass. Active is copied from the check box. Each PWM1 text
        /// box field that is not null goes through the same rules as its double-click handler:
        /// empty text keeps the old string, and an unparsable frequency keeps the old number. After
        /// that, the label is refreshed and the box is disposed.
        /// </summary>
        private void Replace_PanelConditionPWM1()
        {
            // 使用条件の反映
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.Active = CheckBoxNodeCondPWM1Active.Checked;
            // PWM情報の反映
            if (TextBoxNodeCondPWM1PWMInfo != null)
            {
                // Empty text keeps the stored info rather than clearing it, so a string field
                // can't be emptied through this editor.
                if (TextBoxNodeCondPWM1PWMInfo.Text != "")
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMInfo = TextBoxNodeCondPWM1PWMInfo.Text;
                }
                LabelNodeCondPWM1PWMInfo.Text = string.Format(FormatLabelNodeCondPWMPWMInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMInfo);
                TextBoxNodeCondPWM1PWMInfo.Dispose();
            }

            // PWM使用場所の反映
            if (TextBoxNodeCondPWM1PWMLocation != null)
            {
                if (TextBoxNodeCondPWM1PWMLocation.Text != "")
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMLocation = TextBoxNodeCondPWM1PWMLocation.Text;
                }
                LabelNodeCondPWM1PWMLocation.Text = string.Format(FormatLabelNodeCondPWMPWMLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMLocation);
                TextBoxNodeCondPWM1PWMLocation.Dispose();
            }

            // PWM1周波数の反映
            if (TextBoxNodeCondPWM1Frequency != null)
            {
                // Uses the same rule as the double-click handler: non-numeric, negative or
                // overflowing text leaves the stored frequency unchanged.
                UInt32 uintparameter = 0;
                if (UInt32.TryParse(TextBoxNodeCondPWM1Frequency.Text, out uintparameter))
                {
                    PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.Frequency = uintparameter;
                }
                LabelNodeCondPWM1Frequency.Text = string.Format(FormatLabelNodeCondPWMFrequency, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.Frequency);
                TextBoxNodeCondPWM1Frequency.Dispose();
            }
        }
        /// <summary>
        /// Rewrites the three PWM1 labels from the stored parameters. It only sets their text, so
        /// the labels must already exist when it runs.
        /// </summary>
        private void ShowItem_PanelConditionPWM1()
        {
            LabelNodeCondPWM1PWMInfo.Text = string.Format(FormatLabelNodeCondPWMPWMInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMInfo);
            LabelNodeCondPWM1PWMLocation.Text = string.Format(FormatLabelNodeCondPWMPWMLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMLocation);
            LabelNodeCondPWM1Frequency.Text = string.Format(FormatLabelNodeCondPWMFrequency, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.Frequency);

        }
        #endregion

        #region PWM条件用のラベル定義

        /// <summary>
        /// Creates the PWM1 active check box in the top-left corner of its panel. Its checked state
        /// is taken from the stored Active flag, so recreating it does not lose the setting.
        /// </summary>
        private void Creat_CheckBoxNodeCondPWM1Active()
        {
            if (CheckBoxNodeCondPWM1Active != null)
            {
                CheckBoxNodeCondPWM1Active.Dispose();
            }
            CheckBoxNodeCondPWM1Active = new CheckBox();

            PanelConditionPWM1.Controls.Add(CheckBoxNodeCondPWM1Active);
            CheckBoxNodeCondPWM1Active.Location = new Point((int)(10 * MagnifXMainWindow),
                                                            (int)(10 * MagnifYMainWindow));
            CheckBoxNodeCondPWM1Active.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            CheckBoxNodeCondPWM1Active.AutoSize = true;
            CheckBoxNodeCondPWM1Active.BringToFront();
            CheckBoxNodeCondPWM1Active.Text = string.Format(FormatCheckBoxNodeCondPWMActive, 2); // 画面の2はPWM2を意味している
            CheckBoxNodeCondPWM1Active.Checked = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.Active;
            CheckBoxNodeCondPWM1Active.Click += new EventHandler(CheckBoxNodeCondPWM1Active_Click);
        }
        /// <summary>
        /// Marks the settings as changed, then stores the new Active state. When the box is
        /// checked, the PWM1 detail controls are built and then filled; Show runs after Init
        /// because it only writes text into labels. When the box is unchecked, the detail controls
        /// are removed.
        /// </summary>
        private void CheckBoxNodeCondPWM1Active_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.Active = CheckBoxNodeCondPWM1Active.Checked;
            
            if (CheckBoxNodeCondPWM1Active.Checked)
            {
                Init_PanelConditionPWM1();
                ShowItem_PanelConditionPWM1();
            }
            else
            {
                Dispose_PanelConditionPWM1();
            }
        }
        /// <summary>
        /// Creates the PWM1 info label at y = 40. Its text is left empty here and is filled in by
        /// ShowItem_PanelConditionPWM1.
        /// </summary>
        private void Creat_LabelNodeCondPWM1PWMInfo()
        {
            if (LabelNodeCondPWM1PWMInfo != null)
            {
                LabelNodeCondPWM1PWMInfo.Dispose();
            }
            // PWM情報
            LabelNodeCondPWM1PWMInfo = new Label();
            PanelConditionPWM1.Controls.Add(LabelNodeCondPWM1PWMInfo);
            LabelNodeCondPWM1PWMInfo.Location = new Point((int)(10 * MagnifXMainWindow),
                                                          (int)(40 * MagnifYMainWindow));
            LabelNodeCondPWM1PWMInfo.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPWM1PWMInfo.AutoSize = true;
            LabelNodeCondPWM1PWMInfo.BringToFront();
            LabelNodeCondPWM1PWMInfo.MouseClick += new MouseEventHandler(LabelNodeCondPWM1PWMInfo_MouseClick);
        }
        /// <summary>
        /// A left click opens the info editor and replaces the label text with the field's caption
        /// while editing. ChangeMade is set when editing starts, even if the edit later commits
        /// nothing.
        /// </summary>
        private void LabelNodeCondPWM1PWMInfo_MouseClick(object sender, MouseEventArgs e)
        {

            switch (e.Button)
            {
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondPWM1PWMInfo();
                    LabelNodeCondPWM1PWMInfo.Text = NameLabelNodeCondPWMPWMInfo;
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Creates the info editor just right of the label. It is taller than the other editors (38
        /// units instead of 25) and is prefilled with the stored info, so committing without typing
        /// keeps the same value.
        /// </summary>
        private void Creat_TextBoxNodeCondPWM1PWMInfo()
        {
            if (TextBoxNodeCondPWM1PWMInfo != null)
            {
                TextBoxNodeCondPWM1PWMInfo.Dispose();
            }

            TextBoxNodeCondPWM1PWMInfo = new TextBox();

            PanelConditionPWM1.Controls.Add(TextBoxNodeCondPWM1PWMInfo);
            TextBoxNodeCondPWM1PWMInfo.Location = new Point((int)(80 * MagnifXMainWindow),
                                                           (int)(40 * MagnifYMainWindow));
            TextBoxNodeCondPWM1PWMInfo.Size = new Size((int)(100 * MagnifXMainWindow),
                                                       (int)(38 * MagnifYMainWindow));
            TextBoxNodeCondPWM1PWMInfo.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            TextBoxNodeCondPWM1PWMInfo.BringToFront();
            TextBoxNodeCondPWM1PWMInfo.Focus();
            TextBoxNodeCondPWM1PWMInfo.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMInfo;
            TextBoxNodeCondPWM1PWMInfo.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondPWM1PWMInfo_MouseDoubleClick);
        }
        /// <summary>
        /// A left double click commits non-empty text, and a right double click discards it. Either
        /// way the label goes back to the formatted stored value and the editor is disposed.
        /// </summary>
        private void TextBoxNodeCondPWM1PWMInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Empty text leaves the stored info unchanged.
                    if (TextBoxNodeCondPWM1PWMInfo.Text != "")
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMInfo = TextBoxNodeCondPWM1PWMInfo.Text;
                    }
                    break;

                case MouseButtons.Right:
                    break;
            }
            LabelNodeCondPWM1PWMInfo.Text = string.Format(FormatLabelNodeCondPWMPWMInfo, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMInfo);
            // テキストボックスを無効化
            TextBoxNodeCondPWM1PWMInfo.Dispose();



        }

        /// <summary>
        /// Creates the PWM1 location label at y = 65, below the info label. Its text is filled in
        /// later by ShowItem_PanelConditionPWM1.
        /// </summary>
        private void Creat_LabelNodeCondPWM1PWMLocation()
        {
            if (LabelNodeCondPWM1PWMLocation != null)
            {
                LabelNodeCondPWM1PWMLocation.Dispose();
            }
            // PWM使用場所
            LabelNodeCondPWM1PWMLocation = new Label();
            PanelConditionPWM1.Controls.Add(LabelNodeCondPWM1PWMLocation);
            LabelNodeCondPWM1PWMLocation.Location = new Point((int)(10 * MagnifXMainWindow),
                                                              (int)(65 * MagnifYMainWindow));
            LabelNodeCondPWM1PWMLocation.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPWM1PWMLocation.AutoSize = true;
            LabelNodeCondPWM1PWMLocation.BringToFront();
            LabelNodeCondPWM1PWMLocation.MouseClick += new MouseEventHandler(LabelNodeCondPWM1PWMLocation_MouseClick);
        }
        /// <summary>
        /// A left click opens the location editor, shows the field caption in the label while
        /// editing and marks the settings as changed.
        /// </summary>
        private void LabelNodeCondPWM1PWMLocation_MouseClick(object sender, MouseEventArgs e)
        {

            switch (e.Button)
            {
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondPWM1PWMLocation();
                    LabelNodeCondPWM1PWMLocation.Text = NameLabelNodeCondPWMPWMLocation;
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Creates the location editor at x = 90, prefilled with the stored location, so a commit
        /// without typing keeps it.
        /// </summary>
        private void Creat_TextBoxNodeCondPWM1PWMLocation()
        {
            if (TextBoxNodeCondPWM1PWMLocation != null)
            {
                TextBoxNodeCondPWM1PWMLocation.Dispose();
            }

            TextBoxNodeCondPWM1PWMLocation = new TextBox();

            PanelConditionPWM1.Controls.Add(TextBoxNodeCondPWM1PWMLocation);
            TextBoxNodeCondPWM1PWMLocation.Location = new Point((int)(90 * MagnifXMainWindow),
                                                               (int)(63 * MagnifYMainWindow));
            TextBoxNodeCondPWM1PWMLocation.Size = new Size((int)(100 * MagnifXMainWindow),
                                                           (int)(25 * MagnifYMainWindow));
            TextBoxNodeCondPWM1PWMLocation.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            TextBoxNodeCondPWM1PWMLocation.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMLocation;
            TextBoxNodeCondPWM1PWMLocation.Focus();
            TextBoxNodeCondPWM1PWMLocation.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondPWM1PWMLocation_MouseDoubleClick);
        }
        /// <summary>
        /// Uses the same commit rules as the info editor: a left double click stores non-empty
        /// text, a right one discards it, and both refresh the label and dispose the box.
        /// </summary>
        private void TextBoxNodeCondPWM1PWMLocation_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (TextBoxNodeCondPWM1PWMLocation.Text != "")
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMLocation = TextBoxNodeCondPWM1PWMLocation.Text;
                    }
                    break;

                case MouseButtons.Right:
                    break;
            }
            LabelNodeCondPWM1PWMLocation.Text = string.Format(FormatLabelNodeCondPWMPWMLocation, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.PWMLocation);
            // テキストボックスを無効化
            TextBoxNodeCondPWM1PWMLocation.Dispose();

        }


        /// <summary>
        /// Creates the PWM1 frequency label at y = 90, the lowest row of the panel. Its text comes
        /// from ShowItem_PanelConditionPWM1.
        /// </summary>
        private void Creat_LabelNodeCondPWM1Frequency()
        {
            if (LabelNodeCondPWM1Frequency != null)
            {
                LabelNodeCondPWM1Frequency.Dispose();
            }
            LabelNodeCondPWM1Frequency = new Label();
            PanelConditionPWM1.Controls.Add(LabelNodeCondPWM1Frequency);
            LabelNodeCondPWM1Frequency.Location = new Point((int)(10 * MagnifXMainWindow),
                                                            (int)(90 * MagnifYMainWindow));
            LabelNodeCondPWM1Frequency.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPWM1Frequency.AutoSize = true;
            LabelNodeCondPWM1Frequency.BringToFront();
            LabelNodeCondPWM1Frequency.MouseClick += new MouseEventHandler(LabelNodeCondPWM1Frequency_MouseClick);
        }
        /// <summary>
        /// A left click opens an empty frequency editor and shows a fixed caption in the label
        /// until the edit ends. ChangeMade is set at this point.
        /// </summary>
        private void LabelNodeCondPWM1Frequency_MouseClick(object sender, MouseEventArgs e)
        {

            switch (e.Button)
            {
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondPWM1Frequency();
                    LabelNodeCondPWM1Frequency.Text = "周波数";
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Creates the PWM1 frequency editor at the same scaled position as the PWM0 one, but on
        /// the PWM1 panel. It starts empty.
        /// </summary>
        private void Creat_TextBoxNodeCondPWM1Frequency()
        {
            if (TextBoxNodeCondPWM1Frequency != null)
            {
                TextBoxNodeCondPWM1Frequency.Dispose();
            }

            // 条件の入力用
            TextBoxNodeCondPWM1Frequency = new TextBox();

            PanelConditionPWM1.Controls.Add(TextBoxNodeCondPWM1Frequency);
            TextBoxNodeCondPWM1Frequency.Location = new Point((int)(80 * MagnifXMainWindow),
                                                             (int)(88 * MagnifYMainWindow));
            TextBoxNodeCondPWM1Frequency.Size = new Size((int)(100 * MagnifXMainWindow),
                                                         (int)(25 * MagnifYMainWindow));
            TextBoxNodeCondPWM1Frequency.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            TextBoxNodeCondPWM1Frequency.BringToFront();
            TextBoxNodeCondPWM1Frequency.Focus();
            TextBoxNodeCondPWM1Frequency.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondPWM1Frequency_MouseDoubleClick);
        }
        /// <summary>
        /// A left double click stores the parsed frequency; for example, "2000" stores 2000, and
        /// "1e3" is rejected so the old value stays. A right double click stores nothing. Both
        /// refresh the label from the stored value and dispose the box.
        /// </summary>
        private void TextBoxNodeCondPWM1Frequency_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            UInt32 uintparameter = 0;


            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (UInt32.TryParse(TextBoxNodeCondPWM1Frequency.Text, out uintparameter))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.Frequency = uintparameter;
                    }
                    break;

                case MouseButtons.Right:
                    break;
            }


            LabelNodeCondPWM1Frequency.Text = string.Format(FormatLabelNodeCondPWMFrequency, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].PWM1.Frequency);
            TextBoxNodeCondPWM1Frequency.Dispose();
        }


        #endregion
        #region その他条件（リセット等）用のラベル定義

        /// <summary>
        /// Creates the first of five init check boxes, stacked in the others panel at y = 5, 25,
        /// 45, 65 and 85. Every one starts hidden, so other code has to make it visible before it
        /// can be used.
        /// </summary>
        private void Creat_CheckBoxConditionInitMain()
        {
            if (CheckBoxConditionInitMain != null)
            {
                CheckBoxConditionInitMain.Dispose();
            }
            CheckBoxConditionInitMain = new CheckBox();
            PanelConditionOthers.Controls.Add(CheckBoxConditionInitMain);
            CheckBoxConditionInitMain.Location = new Point((int)(10 * MagnifXMainWindow),
                                                           (int)(5 * MagnifYMainWindow));
            CheckBoxConditionInitMain.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            CheckBoxConditionInitMain.AutoSize = true;
            CheckBoxConditionInitMain.BringToFront();
            CheckBoxConditionInitMain.Text = NameCheckBoxConditionInitMain;
            CheckBoxConditionInitMain.Visible = false;
            CheckBoxConditionInitMain.Click += new EventHandler(CheckBoxConditionInitMain_Click);
        }
        /// <summary>
        /// Only a click that leaves the box checked does anything. OK applies the main settings for
        /// the current ClientIndex, redraws the main portion and disables the box so it can't be
        /// applied twice. Cancel unchecks the box again.
        /// </summary>
        private void CheckBoxConditionInitMain_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (CheckBoxConditionInitMain.Checked == true)
            {
                result = MessageBox.Show(MessageCheckBoxConditionInitMain,
                                         CaptionCheckBoxConditionInitMain,
                                         MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Question
                                         );
                if (result == DialogResult.OK)
                {
                    // クライアント特定の条件実施
                    CustomerSpecificAssignment.Assign_ClientMain(PDAT_Common_Model2.PDAT_C2Parameter.ClientIndex);

                    //　表示を強制的に更新
                    Display_MainPortion();
                    PDAT_M2Parameter.ChangeMade = true;
                    CheckBoxConditionInitMain.Enabled = false;
                }
                else
                {
                    CheckBoxConditionInitMain.Checked = false;
                }
            }
        }
        private void Creat_CheckBoxConditionInitChannel()
        {
            if (CheckBoxConditionInitChannel != null)
            {
                CheckBoxConditionInitChannel.Dispose();
            }
            CheckBoxConditionInitChannel = new CheckBox();
            PanelConditionOthers.Controls.Add(CheckBoxConditionInitChannel);
            CheckBoxConditionInitChannel.Location = new Point((int)(10 * MagnifXMainWindow),
                                                              (int)(25 * MagnifYMainWindow));
            CheckBoxConditionInitChannel.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            CheckBoxConditionInitChannel.AutoSize = true;
            CheckBoxConditionInitChannel.BringToFront();
            CheckBoxConditionInitChannel.Text = NameCheckBoxConditionInitChannel;
            CheckBoxConditionInitChannel.Visible = false;
            CheckBoxConditionInitChannel.Click += new EventHandler(CheckBoxConditionInitChannel_Click);
        }
        /// <summary>
        /// Works like the main init, but for channel settings, with no redraw step.
        /// </summary>
        private void CheckBoxConditionInitChannel_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (CheckBoxConditionInitChannel.Checked == true)
            {
                result = MessageBox.Show(MessageCheckBoxConditionInitChannel,
                                         CaptionCheckBoxConditionInitChannel,
                                         MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Question
                                         );
                if (result == DialogResult.OK)
                {
                    // クライアント特定の条件実施
                    CustomerSpecificAssignment.Assign_ClientChannel(PDAT_Common_Model2.PDAT_C2Parameter.ClientIndex);

                    CheckBoxConditionInitChannel.Enabled = false;
                    PDAT_M2Parameter.ChangeMade = true;
                }
                else
                {
                    CheckBoxConditionInitChannel.Checked = false;
                }
            }
        }
        private void Creat_CheckBoxConditionInitPort()
        {
            if (CheckBoxConditionInitPort != null)
            {
                CheckBoxConditionInitPort.Dispose();
            }
            CheckBoxConditionInitPort = new CheckBox();
            PanelConditionOthers.Controls.Add(CheckBoxConditionInitPort);
            CheckBoxConditionInitPort.Location = new Point((int)(10 * MagnifXMainWindow),
                                                           (int)(45 * MagnifYMainWindow));
            CheckBoxConditionInitPort.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            CheckBoxConditionInitPort.AutoSize = true;
            CheckBoxConditionInitPort.BringToFront();
            CheckBoxConditionInitPort.Text = NameCheckBoxConditionInitPort;
            CheckBoxConditionInitPort.Visible = false;
            CheckBoxConditionInitPort.Click += new EventHandler(CheckBoxConditionInitPort_Click);
        }
        private void CheckBoxConditionInitPort_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (CheckBoxConditionInitPort.Checked == true)
            {
                result = MessageBox.Show(MessageCheckBoxConditionInitPort,
                                         CaptionCheckBoxConditionInitPort,
                                         MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Question
                                         );
                if (result == DialogResult.OK)
                {
                    // クライアント特定の条件実施
                    CustomerSpecificAssignment.Assign_ClientPort(PDAT_Common_Model2.PDAT_C2Parameter.ClientIndex);

                    // Redraws ports 0 to 5 so the screen shows the values that the port assignment
                    // just replaced.
                    Show_NodeCondPort0();       // ポート0の表示
                    Show_NodeCondPort1();       // ポート1の表示
                    Show_NodeCondPort2();       // ポート2の表示
                    Show_NodeCondPort3();       // ポート3の表示
                    Show_NodeCondPort4();       // ポート4の表示
                    Show_NodeCondPort5();       // ポート5の表示

                    CheckBoxConditionInitPort.Enabled = false;
                    PDAT_M2Parameter.ChangeMade = true;
                }
                else
                {
                    CheckBoxConditionInitPort.Checked = false;
                }
            }
        }
        private void Creat_CheckBoxConditionInitPWM()
        {
            if (CheckBoxConditionInitPWM != null)
            {
                CheckBoxConditionInitPWM.Dispose();
            }
            CheckBoxConditionInitPWM = new CheckBox();
            PanelConditionOthers.Controls.Add(CheckBoxConditionInitPWM);
            CheckBoxConditionInitPWM.Location = new Point((int)(10 * MagnifXMainWindow),
                                                          (int)(65 * MagnifYMainWindow));
            CheckBoxConditionInitPWM.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            CheckBoxConditionInitPWM.AutoSize = true;
            CheckBoxConditionInitPWM.BringToFront();
            CheckBoxConditionInitPWM.Text = NameCheckBoxConditionInitPWM;
            CheckBoxConditionInitPWM.Visible = false;
            CheckBoxConditionInitPWM.Click += new EventHandler(CheckBoxConditionInitPWM_Click);
        }
        /// <summary>
        /// Works like the other init boxes, but for PWM settings. No panel is redrawn here after
        /// the assignment.
        /// </summary>
        private void CheckBoxConditionInitPWM_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (CheckBoxConditionInitPWM.Checked == true)
            {
                result = MessageBox.Show(MessageCheckBoxConditionInitPWM,
                                         CaptionCheckBoxConditionInitPWM,
                                         MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Question
                                         );
                if (result == DialogResult.OK)
                {
                    // クライアント特定の条件実施
                    CustomerSpecificAssignment.Assign_ClientPWM(PDAT_Common_Model2.PDAT_C2Parameter.ClientIndex);


                    PDAT_M2Parameter.ChangeMade = true;
                    CheckBoxConditionInitPWM.Enabled = false;
                }
                else
                {
                    CheckBoxConditionInitPWM.Checked = false;
                }
            }
        }
        private void Creat_CheckBoxConditionInitCompany()
        {
            if (CheckBoxConditionInitCompany != null)
            {
                CheckBoxConditionInitCompany.Dispose();
            }
            CheckBoxConditionInitCompany = new CheckBox();
            PanelConditionOthers.Controls.Add(CheckBoxConditionInitCompany);
            CheckBoxConditionInitCompany.Location = new Point((int)(10 * MagnifXMainWindow),
                                                              (int)(85 * MagnifYMainWindow));
            CheckBoxConditionInitCompany.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            CheckBoxConditionInitCompany.AutoSize = true;
            CheckBoxConditionInitCompany.BringToFront();
            CheckBoxConditionInitCompany.Text = NameCheckBoxConditionInitCompany;
            CheckBoxConditionInitCompany.Visible = false;
            CheckBoxConditionInitCompany.Click += new EventHandler(CheckBoxConditionInitCompany_Click);
        }
        private void CheckBoxConditionInitCompany_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (CheckBoxConditionInitCompany.Checked == true)
            {
                result = MessageBox.Show(MessageCheckBoxConditionInitCompany,
                                         CaptionCheckBoxConditionInitCompany,
                                         MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Question
                                         );
                if (result == DialogResult.OK)
                {
                    // クライアント特定の条件実施
                    CustomerSpecificAssignment.Assign_ClientCompany(PDAT_Common_Model2.PDAT_C2Parameter.ClientIndex);

                    // Refreshes the main-part panel so the reassigned company values appear at
                    // once.
                    ShowItem_PanelConditionMainPart();
                    CheckBoxConditionInitCompany.Enabled = false;
                    PDAT_M2Parameter.ChangeMade = true;
                }
                else
                {
                    CheckBoxConditionInitCompany.Checked = false;
                }
            }
        }
        /// <summary>
        /// Creates the client selector that decides which ClientIndex the init boxes use. The order
        /// of the added items defines the index: the first item is 0 and the last is 4. The initial
        /// text matches the first item, but no item is selected until the user commits a choice.
        /// </summary>
        private void Creat_ComboBoxConditionClientIndex()
        {
            if (ComboBoxConditionClientIndex != null)
            {
                ComboBoxConditionClientIndex.Dispose();
            }

            ComboBoxConditionClientIndex = new ComboBox();
            PanelConditionOthers.Controls.Add(ComboBoxConditionClientIndex);
            ComboBoxConditionClientIndex.Location = new Point((int)(150 * MagnifXMainWindow),
                                                              (int)(60 * MagnifYMainWindow));
            ComboBoxConditionClientIndex.Size = new Size((int)(90 * MagnifXMainWindow),
                                                         (int)(25 * MagnifYMainWindow));
            ComboBoxConditionClientIndex.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            ComboBoxConditionClientIndex.Items.Clear();
            ComboBoxConditionClientIndex.Text = "無指定";
            ComboBoxConditionClientIndex.Items.Add("無指定");
            ComboBoxConditionClientIndex.Items.Add("北山工業");
            ComboBoxConditionClientIndex.Items.Add("南川製作所");
            ComboBoxConditionClientIndex.Items.Add("東野精機");
            ComboBoxConditionClientIndex.Items.Add("West Works");
            ComboBoxConditionClientIndex.SelectionChangeCommitted += new EventHandler(ComboBoxConditionClientIndex_SelectionChangeCommitted);
        }
        /// <summary>
        /// SelectionChangeCommitted fires for a user choice, not for programmatic changes. The
        /// chosen index is stored, and then the combo box is disposed, so each created selector
        /// accepts a single choice.
        /// </summary>
        private void ComboBoxConditionClientIndex_SelectionChangeCommitted(object sender, EventArgs e)
        {

            PDAT_Common_Model2.PDAT_C2Parameter.ClientIndex = ComboBoxConditionClientIndex.SelectedIndex;

            ComboBoxConditionClientIndex.Dispose();
        }
        /// <summary>
        /// Builds the whole condition screen in order: the outer panel, its title label and the
        /// main part (contents set, then displayed), then the channel, port, PWM and other
        /// sub-panels. It then switches MainMode to Condition and lets the MeasureConfig of the
        /// selected remote decide which part is shown.
        /// </summary>
        private void Init_PanelCondition()
        {
            Creat_PanelCondition();
            Creat_LabelPanelCondition();
            Creat_PanelConditionMainPart();
            Init_PanelConditionMainPart();      // パネルの内容決定
            ShowItem_PanelConditionMainPart();  // パネルの内容を表示

            Init_PanelConditionChannel();
            Init_PanelConditionPort();
            Init_PanelConditionPWM();
            Init_PanelConditionOthers();

            PDAT_M2Parameter.MainMode = PDAT_M2Constant.MainMode_Type.Condition;
            SelectDisplay_ConditionPart(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].MeasureConfig);
        }
        #endregion
        #endregion
    }
}
