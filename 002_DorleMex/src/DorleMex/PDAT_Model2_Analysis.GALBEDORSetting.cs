/*
 * Builds and handles the GALBEDOR setting and work panels of the analysis form, where labels show
 * values from the shared PDAT_A2Parameter.GALBEDORWorkStatus and GALBEDORBitAssignment objects and
 * let the user edit them with the mouse. Text fields such as lot number and operator follow one
 * cycle. A click on the label swaps its text for a caption and creates a prefilled TextBox. A left
 * double-click on that box writes non-empty text back to the shared status, disposes the box and
 * reformats the label. Six channel combo boxes write a byte into BIT0–BIT5 and warn when another
 * channel already holds that byte. Every position and size is a base pixel value scaled by
 * MagnifXAnalysisWindow and MagnifYAnalysisWindow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace DorleMex
{
    public partial class PDAT_Model2_Analysis: Form
    {
        /// <summary>
        /// Only a left double-click commits, and only non-empty text. A right double-click or an
        /// empty box leaves ProductName as it was, but the editor is still closed and the label is
        /// redrawn from the stored value.
        /// </summary>
        private void TextBoxSpecificGALBEDORSetProduct_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (TextBoxSpecificGALBEDORSetProduct.Text != "")
                    {
                        PDAT_A2Parameter.GALBEDORWorkStatus.ProductName = TextBoxSpecificGALBEDORSetProduct.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Disposing removes the box from its parent panel. The label is reformatted afterwards
            // so it returns from its caption to the formatted value.
            TextBoxSpecificGALBEDORSetProduct.Dispose();
            LabelSpecificGALBEDORSetProduct.Text = string.Format(FormatLabelSpecificGALBEDORSetProduct,PDAT_A2Parameter.GALBEDORWorkStatus.ProductName);

        }
        /// <summary>
        /// Recreates the lot-number label at base position (10, 90) in the settings panel. Any
        /// previous label is disposed first, so rebuilding the panel does not stack duplicates.
        /// </summary>
        private void Creat_LabelSpecificGALBEDORSetLotNumber()
        {
            if (LabelSpecificGALBEDORSetLotNumber != null)
            {
                LabelSpecificGALBEDORSetLotNumber.Dispose();
            }
            LabelSpecificGALBEDORSetLotNumber = new Label();
            PanelSpecificGALBEDORSetting.Controls.Add(LabelSpecificGALBEDORSetLotNumber);
            // Scaling truncates toward zero. For example, with MagnifXAnalysisWindow = 1.25 the x
            // value 10 becomes (int)12.5 = 12.
            LabelSpecificGALBEDORSetLotNumber.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORSetLotNumber.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORSetLotNumber.AutoSize = true;
            LabelSpecificGALBEDORSetLotNumber.Text = string.Format(FormatLabelSpecificGALBEDORSetLotNumber, PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber);
            // Only MouseClick is hooked here. The editor opens on a single left click, and its
            // double-click commits the value.
            LabelSpecificGALBEDORSetLotNumber.MouseClick += new MouseEventHandler(LabelSpecificGALBEDORSetLotNumber_MouseClick);
        }
        /// <summary>
        /// A left click enters edit mode and a right click cancels it: any editor is disposed and
        /// the stored lot number is shown again without reading the box.
        /// </summary>
        private void LabelSpecificGALBEDORSetLotNumber_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // While the editor is open the label holds a fixed short caption. The text box
                    // is then placed at x = 70, to the right of that caption.
                    LabelSpecificGALBEDORSetLotNumber.Text = "ロット番号";
                    Creat_TextBoxSpecificGALBEDORSetLotNumber();
                    break;
                case MouseButtons.Right:
                    // Dispose does not set the field to null, so this check only skips the case
                    // where no editor has been created yet.
                    if (TextBoxSpecificGALBEDORSetLotNumber != null)
                    {
                        TextBoxSpecificGALBEDORSetLotNumber.Dispose();
                    }

                    LabelSpecificGALBEDORSetLotNumber.Text = string.Format(FormatLabelSpecificGALBEDORSetLotNumber, PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber);
                    break;
            }
        }
        /// <summary>
        /// Creates the lot-number editor at base (70, 90), size 120×30, beside the label.
        /// BringToFront keeps it above the auto-sized label if that label grows wide enough to
        /// reach it.
        /// </summary>
        private void Creat_TextBoxSpecificGALBEDORSetLotNumber()
        {
            if (TextBoxSpecificGALBEDORSetLotNumber != null)
            {
                TextBoxSpecificGALBEDORSetLotNumber.Dispose();
            }
            TextBoxSpecificGALBEDORSetLotNumber = new TextBox(); 
            PanelSpecificGALBEDORSetting.Controls.Add(TextBoxSpecificGALBEDORSetLotNumber);
            TextBoxSpecificGALBEDORSetLotNumber.Location = new Point((int)(70 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORSetLotNumber.Size = new Size((int)(120 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORSetLotNumber.BringToFront();
            TextBoxSpecificGALBEDORSetLotNumber.Focus();
            // The box starts with the stored lot number. A double-click without typing therefore
            // writes back the same value.
            TextBoxSpecificGALBEDORSetLotNumber.Text = PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber;
            TextBoxSpecificGALBEDORSetLotNumber.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORSetLotNumber_MouseDoubleClick);
        }
        /// <summary>
        /// Same commit rule as the product editor: a left double-click with non-empty text stores
        /// it in LotNumber, and every double-click closes the editor and refreshes the label.
        /// </summary>
        private void TextBoxSpecificGALBEDORSetLotNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (TextBoxSpecificGALBEDORSetLotNumber.Text != "")
                    {
                        PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber = TextBoxSpecificGALBEDORSetLotNumber.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            TextBoxSpecificGALBEDORSetLotNumber.Dispose();
            LabelSpecificGALBEDORSetLotNumber.Text = string.Format(FormatLabelSpecificGALBEDORSetLotNumber, PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber);

        }
        /// <summary>
        /// Recreates the work-line label at base (10, 30). It has two gestures: single clicks step
        /// the number, and a left double-click opens a numeric editor.
        /// </summary>
        private void Creat_LabelSpecificGALBEDORWorkLine()
        {
            if (LabelSpecificGALBEDORWorkLine != null)
            {
                LabelSpecificGALBEDORWorkLine.Dispose();
            }
            LabelSpecificGALBEDORWorkLine = new Label();
            PanelSpecificGALBEDORSetting.Controls.Add(LabelSpecificGALBEDORWorkLine);
            LabelSpecificGALBEDORWorkLine.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORWorkLine.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORWorkLine.AutoSize = true;
            LabelSpecificGALBEDORWorkLine.Text = string.Format(FormatLabelSpecificGALBEDORWorkLine, PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber);
            LabelSpecificGALBEDORWorkLine.MouseClick+=new MouseEventHandler(LabelSpecificGALBEDORWorkLine_MouseClick);
            // Per the Windows Forms mouse event order, the first click of a double-click still
            // raises MouseClick. A left double-click therefore steps the number once before the
            // editor opens.
            LabelSpecificGALBEDORWorkLine.MouseDoubleClick +=new MouseEventHandler(LabelSpecificGALBEDORWorkLine_MouseDoubleClick);
        }
        /// <summary>
        /// A left click increments WorkNumber up to 20 and a right click decrements it down to 1.
        /// For example, 20 stays 20 on a left click, and 1 stays 1 on a right click.
        /// </summary>
        private void LabelSpecificGALBEDORWorkLine_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber < 20)
                    {
                        PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber++;
                    };
                    break;
                case MouseButtons.Right:
                    if (PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber > 1)
                    {
                        PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber--;
                    };
                    break;
            }
            LabelSpecificGALBEDORWorkLine.Text = string.Format(FormatLabelSpecificGALBEDORWorkLine, PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber);

        }
        /// <summary>
        /// The editor is created before its Text is set, because
        /// Creat_TextBoxSpecificGALBEDORWorkLine replaces the field with a new TextBox. Setting
        /// Text first would fill the box that is about to be disposed.
        /// </summary>
        private void LabelSpecificGALBEDORWorkLine_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORWorkLine.Text = NameLabelSpecificGALBEDORWorkLine;
                    Creat_TextBoxSpecificGALBEDORWorkLine();
                    TextBoxSpecificGALBEDORWorkLine.Text = PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber.ToString();
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Creates the work-line editor at base (110, 30), size 100×25, in the label's font. It
        /// leaves Text empty, so the caller fills it.
        /// </summary>
        private void Creat_TextBoxSpecificGALBEDORWorkLine()
        {
            if (TextBoxSpecificGALBEDORWorkLine != null)
            {
                TextBoxSpecificGALBEDORWorkLine.Dispose();
            }
            TextBoxSpecificGALBEDORWorkLine = new TextBox();
            PanelSpecificGALBEDORSetting.Controls.Add(TextBoxSpecificGALBEDORWorkLine);
            TextBoxSpecificGALBEDORWorkLine.Location = new Point((int)(110 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORWorkLine.Size = new Size((int)(100 * MagnifXAnalysisWindow), (int)(25 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORWorkLine.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            TextBoxSpecificGALBEDORWorkLine.Focus();
            TextBoxSpecificGALBEDORWorkLine.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORWorkLine_MouseDoubleClick);

        }
        /// <summary>
        /// This handler does not check the mouse button, so any double-click commits. The text is
        /// stored only if it parses as Int32; for example "7" stores 7, while "abc" or "" keeps the
        /// old number. The 1–20 stepping limits apply only in the click handler.
        /// </summary>
        private void TextBoxSpecificGALBEDORWorkLine_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int WorkLine = 0;
            if (TextBoxSpecificGALBEDORWorkLine.Text != "" && Int32.TryParse(TextBoxSpecificGALBEDORWorkLine.Text, out WorkLine))
            {
                {
                    PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber = WorkLine;
                }
            }
            TextBoxSpecificGALBEDORWorkLine.Dispose();
            LabelSpecificGALBEDORWorkLine.Text = string.Format(FormatLabelSpecificGALBEDORWorkLine, PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber);
        }
        /// <summary>
        /// Recreates the operator label at base (10, 120). It uses the same click-to-edit cycle as
        /// the lot number.
        /// </summary>
        private void Creat_LabelSpecificGALBEDORSetOperator()
        {
            if (LabelSpecificGALBEDORSetOperator != null)
            {
                LabelSpecificGALBEDORSetOperator.Dispose();
            }
            LabelSpecificGALBEDORSetOperator = new Label();
            PanelSpecificGALBEDORSetting.Controls.Add(LabelSpecificGALBEDORSetOperator);
            LabelSpecificGALBEDORSetOperator.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(120 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORSetOperator.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORSetOperator.AutoSize = true;
            LabelSpecificGALBEDORSetOperator.BringToFront();
            LabelSpecificGALBEDORSetOperator.Text = string.Format(FormatLabelSpecificGALBEDORSetOperator, PDAT_A2Parameter.GALBEDORWorkStatus.Operator);
            LabelSpecificGALBEDORSetOperator.MouseClick += new MouseEventHandler(LabelSpecificGALBEDORSetOperator_MouseClick);
        }
        
        /// <summary>
        /// A left click opens the operator editor under a fixed caption. A right click disposes any
        /// editor and shows the stored Operator unchanged.
        /// </summary>
        private void LabelSpecificGALBEDORSetOperator_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORSetOperator.Text = "作業者名";
                    Creat_TextBoxSpecificGALBEDORSetOperator();
                    break;
                case MouseButtons.Right:
                    if (TextBoxSpecificGALBEDORSetOperator != null)
                    {
                        TextBoxSpecificGALBEDORSetOperator.Dispose();
                    }

                    LabelSpecificGALBEDORSetOperator.Text = string.Format(FormatLabelSpecificGALBEDORSetOperator, PDAT_A2Parameter.GALBEDORWorkStatus.Operator);
                    break;
            }
        }
        /// <summary>
        /// Creates the operator editor at base (70, 120), size 120×30. It is prefilled with the
        /// stored Operator and brought to the front over the label.
        /// </summary>
        private void Creat_TextBoxSpecificGALBEDORSetOperator()
        {
            if (TextBoxSpecificGALBEDORSetOperator != null)
            {
                TextBoxSpecificGALBEDORSetOperator.Dispose();
            }
            TextBoxSpecificGALBEDORSetOperator = new TextBox();
            PanelSpecificGALBEDORSetting.Controls.Add(TextBoxSpecificGALBEDORSetOperator);
            TextBoxSpecificGALBEDORSetOperator.Location = new Point((int)(70 * MagnifXAnalysisWindow), (int)(120 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORSetOperator.Size = new Size((int)(120 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORSetOperator.BringToFront();
            TextBoxSpecificGALBEDORSetOperator.Focus();
            TextBoxSpecificGALBEDORSetOperator.Text = PDAT_A2Parameter.GALBEDORWorkStatus.Operator;
            TextBoxSpecificGALBEDORSetOperator.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORSetOperator_MouseDoubleClick);
        }
        /// <summary>
        /// A left double-click with non-empty text stores Operator. Either button then closes the
        /// editor and reformats the label.
        /// </summary>
        private void TextBoxSpecificGALBEDORSetOperator_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (TextBoxSpecificGALBEDORSetOperator.Text != "") 
                    {
                        PDAT_A2Parameter.GALBEDORWorkStatus.Operator = TextBoxSpecificGALBEDORSetOperator.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            TextBoxSpecificGALBEDORSetOperator.Dispose();
            LabelSpecificGALBEDORSetOperator.Text = string.Format(FormatLabelSpecificGALBEDORSetOperator, PDAT_A2Parameter.GALBEDORWorkStatus.Operator);
        }

        /// <summary>
        /// Builds the channel section for channels 0–5. For each channel it creates a label and a
        /// combo box, shows the current bit assignment and hooks a commit handler. It then builds
        /// the work-line, lot and operator labels, along with the product label.
        /// </summary>
        private void Creat_PanelSpecificGALBEDORSetContent()
        {
            
            LabelSpecificCH0Setting = Creat_LabelSpecificGWJCHSetting(0);

            LabelSpecificCH1Setting = Creat_LabelSpecificGWJCHSetting(1);
            LabelSpecificCH2Setting = Creat_LabelSpecificGWJCHSetting(2);
            LabelSpecificCH3Setting = Creat_LabelSpecificGWJCHSetting(3);
            LabelSpecificCH4Setting = Creat_LabelSpecificGWJCHSetting(4);
            LabelSpecificCH5Setting = Creat_LabelSpecificGWJCHSetting(5);

            // Channels 0–3 get fixed signal names, and channels 4 and 5 are shown as not assigned.
            LabelSpecificCH0Setting.Text = string.Format(FormatLabelSpecificGWJCHSetting,"主電源");
            LabelSpecificCH1Setting.Text = string.Format(FormatLabelSpecificGWJCHSetting, "型取付");
            LabelSpecificCH2Setting.Text = string.Format(FormatLabelSpecificGWJCHSetting, "稼働中");
            LabelSpecificCH3Setting.Text = string.Format(FormatLabelSpecificGWJCHSetting, "エラー");
            LabelSpecificCH4Setting.Text = string.Format(FormatLabelSpecificGWJCHSetting, NameButtonNotAssigned);
            LabelSpecificCH5Setting.Text = string.Format(FormatLabelSpecificGWJCHSetting, NameButtonNotAssigned);

            ComboBoxSpecificCH0Setting = Creat_ComboBoxSpecificCHSetting(0);
            ComboBoxSpecificCH1Setting = Creat_ComboBoxSpecificCHSetting(1);
            ComboBoxSpecificCH2Setting = Creat_ComboBoxSpecificCHSetting(2);
            ComboBoxSpecificCH3Setting = Creat_ComboBoxSpecificCHSetting(3);
            ComboBoxSpecificCH4Setting = Creat_ComboBoxSpecificCHSetting(4);
            ComboBoxSpecificCH5Setting = Creat_ComboBoxSpecificCHSetting(5);

            // EnumName_BitValePort turns a stored byte into display text, and the handlers below
            // use EnumByte_BitValePort to turn the chosen text back into a byte. The two
            // conversions must map back onto each other, or the combo box will show a different
            // entry from the stored one.
            ComboBoxSpecificCH0Setting.Text = PDAT_A2Constant.EnumName_BitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT0);
            ComboBoxSpecificCH1Setting.Text = PDAT_A2Constant.EnumName_BitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT1);
            ComboBoxSpecificCH2Setting.Text = PDAT_A2Constant.EnumName_BitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT2);
            ComboBoxSpecificCH3Setting.Text = PDAT_A2Constant.EnumName_BitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT3);
            ComboBoxSpecificCH4Setting.Text = PDAT_A2Constant.EnumName_BitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT4);
            ComboBoxSpecificCH5Setting.Text = PDAT_A2Constant.EnumName_BitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT5);



            // SelectionChangeCommitted fires only on a user's choice. Setting Text above does not
            // trigger these handlers.
            ComboBoxSpecificCH0Setting.SelectionChangeCommitted +=new EventHandler(ComboBoxSpecificCH0Setting_SelectionChangeCommitted);
            ComboBoxSpecificCH1Setting.SelectionChangeCommitted +=new EventHandler(ComboBoxSpecificCH1Setting_SelectionChangeCommitted);
            ComboBoxSpecificCH2Setting.SelectionChangeCommitted +=new EventHandler(ComboBoxSpecificCH2Setting_SelectionChangeCommitted);
            ComboBoxSpecificCH3Setting.SelectionChangeCommitted +=new EventHandler(ComboBoxSpecificCH3Setting_SelectionChangeCommitted);
            ComboBoxSpecificCH4Setting.SelectionChangeCommitted +=new EventHandler(ComboBoxSpecificCH4Setting_SelectionChangeCommitted);
            ComboBoxSpecificCH5Setting.SelectionChangeCommitted +=new EventHandler(ComboBoxSpecificCH5Setting_SelectionChangeCommitted);

            Creat_LabelSpecificGALBEDORSetProduct();
            Creat_LabelSpecificGALBEDORWorkLine();
            Creat_LabelSpecificGALBEDORSetLotNumber();
            Creat_LabelSpecificGALBEDORSetOperator();
        }

        /// <summary>
        /// Returns true when NewValue equals the assignment of any channel other than Pos. For
        /// example, with BIT0 = 2 and BIT3 = 2, a call with (2, 0) skips i = 0, matches at i = 3
        /// and returns true. All six slots are checked, with no early exit.
        /// </summary>
        private bool Check_DoubleBitValePort(byte NewValue,int Pos)
        {
            bool DoubleBit = false;

            for (int i = 0; i < 6; i++)
            {
                // The channel's own slot is skipped. It already holds NewValue, so comparing it
                // would always report a duplicate.
                if (i != Pos)
                {
                    switch (i)
                    {
                        case 0:
                            if (NewValue == PDAT_A2Parameter.GALBEDORBitAssignment.BIT0) {
                                DoubleBit=true;
                            };
                            break; 
                        case 1:
                            if (NewValue == PDAT_A2Parameter.GALBEDORBitAssignment.BIT1)
                            { 
                                DoubleBit=true;
                            };
                            break;
                        case 2:
                            if (NewValue == PDAT_A2Parameter.GALBEDORBitAssignment.BIT2) 
                            {
                                DoubleBit=true;
                            };
                            break;
                        case 3:
                            if (NewValue == PDAT_A2Parameter.GALBEDORBitAssignment.BIT3)
                            {
                                DoubleBit=true;
                            };
                            break;
                            
                        case 4:
                            if (NewValue == PDAT_A2Parameter.GALBEDORBitAssignment.BIT4) 
                            {
                                DoubleBit=true;
                            };
                            break;
                        case 5:
                            if (NewValue == PDAT_A2Parameter.GALBEDORBitAssignment.BIT5)
                            {
                                DoubleBit=true;
                            };
                            break;
                    }
                }
            }
            return DoubleBit;
        }

        /// <summary>
        /// Reads the chosen item by SelectedIndex, converts it to a byte and stores it in BIT0,
        /// then checks the other channels. The value is stored before the check, so a duplicate
        /// stays assigned and the message box only warns.
        /// </summary>
        private void ComboBoxSpecificCH0Setting_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String SelectedString = ComboBoxSpecificCH0Setting.Items[ComboBoxSpecificCH0Setting.SelectedIndex].ToString();
            PDAT_A2Parameter.GALBEDORBitAssignment.BIT0 = PDAT_A2Constant.EnumByte_BitValePort(SelectedString);

            if (Check_DoubleBitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT0,0))
            {
                MessageBox.Show(MessageDoubleBitValePort, NameButtonSpecificGALBEDORSetting, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        /// <summary>
        /// Same flow as channel 0, for BIT1 with position 1.
        /// </summary>
        private void ComboBoxSpecificCH1Setting_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String SelectedString = ComboBoxSpecificCH1Setting.Items[ComboBoxSpecificCH1Setting.SelectedIndex].ToString();
            PDAT_A2Parameter.GALBEDORBitAssignment.BIT1= PDAT_A2Constant.EnumByte_BitValePort(SelectedString);

            if (Check_DoubleBitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT1, 1))
            {
                MessageBox.Show(MessageDoubleBitValePort, NameButtonSpecificGALBEDORSetting, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        /// <summary>
        /// Same flow as channel 0, for BIT2 with position 2.
        /// </summary>
        private void ComboBoxSpecificCH2Setting_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String SelectedString = ComboBoxSpecificCH2Setting.Items[ComboBoxSpecificCH2Setting.SelectedIndex].ToString();
            PDAT_A2Parameter.GALBEDORBitAssignment.BIT2 = PDAT_A2Constant.EnumByte_BitValePort(SelectedString);

            if (Check_DoubleBitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT2, 2))
            {
                MessageBox.Show(MessageDoubleBitValePort, NameButtonSpecificGALBEDORSetting, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Same flow as channel 0, for BIT3 with position 3.
        /// </summary>
        private void ComboBoxSpecificCH3Setting_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String SelectedString = ComboBoxSpecificCH3Setting.Items[ComboBoxSpecificCH3Setting.SelectedIndex].ToString();
            PDAT_A2Parameter.GALBEDORBitAssignment.BIT3 = PDAT_A2Constant.EnumByte_BitValePort(SelectedString);

            if (Check_DoubleBitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT3, 3))
            {
                MessageBox.Show(MessageDoubleBitValePort, NameButtonSpecificGALBEDORSetting, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Same flow as channel 0, for BIT4 with position 4.
        /// </summary>
        private void ComboBoxSpecificCH4Setting_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String SelectedString = ComboBoxSpecificCH4Setting.Items[ComboBoxSpecificCH4Setting.SelectedIndex].ToString();
            PDAT_A2Parameter.GALBEDORBitAssignment.BIT4 = PDAT_A2Constant.EnumByte_BitValePort(SelectedString);

            if (Check_DoubleBitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT4, 4))
            {
                MessageBox.Show(MessageDoubleBitValePort, NameButtonSpecificGALBEDORSetting, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Same flow as channel 0, for BIT5 with position 5.
        /// </summary>
        private void ComboBoxSpecificCH5Setting_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String SelectedString = ComboBoxSpecificCH5Setting.Items[ComboBoxSpecificCH5Setting.SelectedIndex].ToString();
            PDAT_A2Parameter.GALBEDORBitAssignment.BIT5 = PDAT_A2Constant.EnumByte_BitValePort(SelectedString);

            if (Check_DoubleBitValePort(PDAT_A2Parameter.GALBEDORBitAssignment.BIT5, 5))
            {
                MessageBox.Show(MessageDoubleBitValePort, NameButtonSpecificGALBEDORSetting, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        
        /// <summary>
        /// Recreates the work panel at base (10, 60), size 250×250, inside PanelSpecificGALBEDOR.
        /// Disposing a panel also disposes its child controls, so the work labels must be created
        /// after this call.
        /// </summary>
        private void Creat_PanelSpecificGALBEDORWork()
        {
            if (PanelSpecificGALBEDORWork != null)
            {
                PanelSpecificGALBEDORWork.Dispose();
            }
            PanelSpecificGALBEDORWork = new Panel();
            PanelSpecificGALBEDOR.Controls.Add(PanelSpecificGALBEDORWork);
            PanelSpecificGALBEDORWork.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(60 * MagnifYAnalysisWindow));
            PanelSpecificGALBEDORWork.Size = new Size((int)(250 * MagnifXAnalysisWindow), (int)(250 * MagnifYAnalysisWindow));
            PanelSpecificGALBEDORWork.BorderStyle = BorderStyle.Fixed3D;
            PanelSpecificGALBEDORWork.BackColor = Color.FromName("Wheat");
            PanelSpecificGALBEDORWork.MouseClick += new MouseEventHandler(PanelSpecificGALBEDORWork_MouseClick);

        }
        /// <summary>
        /// A left click on the panel background commits every open work editor: work number,
        /// product name, line number, lot number and operator. Each follows the same rule, where a
        /// box that exists is read, stored if non-empty (and, for the number, parseable) and then
        /// disposed. A right click commits nothing, and both buttons end by redrawing all labels.
        /// </summary>
        private void PanelSpecificGALBEDORWork_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (TextBoxSpecificGALBEDORWorkNumber != null)
                    {
                        int WorkLine = 0;
                        if (TextBoxSpecificGALBEDORWorkNumber.Text != "" && Int32.TryParse(TextBoxSpecificGALBEDORWorkNumber.Text, out WorkLine))
                        {
                            {
                                PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber = WorkLine;
                            }
                        }
                        TextBoxSpecificGALBEDORWorkNumber.Dispose();
                    }
                    if (TextBoxSpecificGALBEDORProductName != null)
                    {
                        if (TextBoxSpecificGALBEDORProductName.Text != "")
                        {
                            PDAT_A2Parameter.GALBEDORWorkStatus.ProductName = TextBoxSpecificGALBEDORProductName.Text;
                        }
                        TextBoxSpecificGALBEDORProductName.Dispose();
                    }
                    if (TextBoxSpecificGALBEDORLineNumber != null)
                    {
                        if (TextBoxSpecificGALBEDORLineNumber.Text != "")
                        {
                            PDAT_A2Parameter.GALBEDORWorkStatus.LineNumber = TextBoxSpecificGALBEDORLineNumber.Text;
                        }
                        TextBoxSpecificGALBEDORLineNumber.Dispose();
                    }
                    if (TextBoxSpecificGALBEDORLotNumber != null)
                    {
                        if (TextBoxSpecificGALBEDORLotNumber.Text != "")
                        {
                            PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber = TextBoxSpecificGALBEDORLotNumber.Text;
                        }
                        TextBoxSpecificGALBEDORLotNumber.Dispose();
                    }
                    if (TextBoxSpecificGALBEDOROperator != null)
                    {
                        if (TextBoxSpecificGALBEDOROperator.Text != "")
                        {
                            PDAT_A2Parameter.GALBEDORWorkStatus.Operator = TextBoxSpecificGALBEDOROperator.Text;
                        }
                        TextBoxSpecificGALBEDOROperator.Dispose();
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Redraws from the shared status, so values that were not committed fall back to their
            // stored text.
            Display_GALBEDORWorkStatus();
        }
        /// <summary>
        /// Formats the six work labels from GALBEDORWorkStatus. All of these labels must already
        /// exist. The work day is passed to its format string as two arguments, month then day.
        /// </summary>
        private void Display_GALBEDORWorkStatus()
        {
            LabelSpecificGALBEDORWorkNumber.Text =string.Format(FormatLabelSpecificGALBEDORWorkNumber,PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber);
            LabelSpecificGALBEDORProductName.Text=string.Format(FormatLabelSpecificGALBEDORProductName,PDAT_A2Parameter.GALBEDORWorkStatus.ProductName);
            LabelSpecificGALBEDORLineNumber.Text=string.Format(FormatLabelSpecificGALBEDORLineNumber,PDAT_A2Parameter.GALBEDORWorkStatus.LineNumber);
            LabelSpecificGALBEDORLotNumber.Text=string.Format(FormatLabelSpecificGALBEDORLotNumber,PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber);
            LabelSpecificGALBEDOROperator.Text=string.Format(FormatLabelSpecificGALBEDOROperator,PDAT_A2Parameter.GALBEDORWorkStatus.Operator);
            LanelSpecificGALBEDORWorkDay.Text= string.Format(FormatLanelSpecificGALBEDORWorkDay ,PDAT_A2Parameter.GALBEDORWorkStatus.WorkDay.Month, PDAT_A2Parameter.GALBEDORWorkStatus.WorkDay.Day);
        }
        /// <summary>
        /// Creates the work-number label at base (10, 10) without setting Text.
        /// Display_GALBEDORWorkStatus fills it.
        /// </summary>
        private void Creat_LabelSpecificGALBEDORWorkNumber()
        {
            if (LabelSpecificGALBEDORWorkNumber != null)
            {
                LabelSpecificGALBEDORWorkNumber.Dispose();
            }
            LabelSpecificGALBEDORWorkNumber = new Label();
            PanelSpecificGALBEDORWork.Controls.Add(LabelSpecificGALBEDORWorkNumber);
            LabelSpecificGALBEDORWorkNumber.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORWorkNumber.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORWorkNumber.AutoSize = true;
            LabelSpecificGALBEDORWorkNumber.MouseDoubleClick += new MouseEventHandler(LabelSpecificGALBEDORWorkNumber_MouseDoubleClick);
            LabelSpecificGALBEDORWorkNumber.MouseClick += new MouseEventHandler(LabelSpecificGALBEDORWorkNumber_MouseClick);
        }
        /// <summary>
        /// Steps WorkNumber within 1–20 in the same way as the work-line label. For example, a
        /// right click on 1 leaves 1.
        /// </summary>
        private void LabelSpecificGALBEDORWorkNumber_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber < 20)
                    {
                        PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber++;
                    };
                    break;
                case MouseButtons.Right:
                    if (PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber > 1)
                    {
                        PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber--;
                    };
                    break;
            }
            LabelSpecificGALBEDORWorkNumber.Text = string.Format(FormatLabelSpecificGALBEDORWorkNumber, PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber);

        }
        /// <summary>
        /// A left double-click opens the editor prefilled with the next number; with WorkNumber 4
        /// it shows "5". A right double-click sets the stored number to 0, while the label is
        /// formatted with 0 + 1 = 1.
        /// </summary>
        private void LabelSpecificGALBEDORWorkNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORWorkNumber.Text = NameLabelSpecificGALBEDORWorkNumber;
                    Creat_TextBoxSpecificGALBEDORWorkNumber();
                    TextBoxSpecificGALBEDORWorkNumber.Text = (PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber+1).ToString();
                    break;
                case MouseButtons.Right:
                    PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber = 0;
                    LabelSpecificGALBEDORWorkNumber.Text = string.Format(FormatLabelSpecificGALBEDORWorkNumber, PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber+1);
                    break;
            }
        }
        /// <summary>
        /// Creates the work-number editor at base (110, 10) in the work panel with the label's
        /// font. The caller sets its Text after creation.
        /// </summary>
        private void Creat_TextBoxSpecificGALBEDORWorkNumber()
        {
            if (TextBoxSpecificGALBEDORWorkNumber != null)
            {
                TextBoxSpecificGALBEDORWorkNumber.Dispose();
            }
            TextBoxSpecificGALBEDORWorkNumber = new TextBox();
            PanelSpecificGALBEDORWork.Controls.Add(TextBoxSpecificGALBEDORWorkNumber);
            TextBoxSpecificGALBEDORWorkNumber.Location = new Point((int)(110 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORWorkNumber.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            TextBoxSpecificGALBEDORWorkNumber.Focus();
            TextBoxSpecificGALBEDORWorkNumber.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORWorkNumber_MouseDoubleClick);

        }
        /// <summary>
        /// A left double-click stores the text only if it parses as Int32; for example "12" stores
        /// 12 and "x" keeps the old value. A right double-click discards the edit. Both close the
        /// editor and reformat the label.
        /// </summary>
        private void TextBoxSpecificGALBEDORWorkNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    int WorkNumber = 0;
                    if (TextBoxSpecificGALBEDORWorkNumber.Text != "" && Int32.TryParse(TextBoxSpecificGALBEDORWorkNumber.Text, out WorkNumber))
                    {
                        PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber = WorkNumber;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            TextBoxSpecificGALBEDORWorkNumber.Dispose();
            LabelSpecificGALBEDORWorkNumber.Text= string.Format(FormatLabelSpecificGALBEDORWorkNumber, PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber);

        }
        /// <summary>
        /// Recreates the product-name label at base (10, 40) in the work panel. Only
        /// MouseDoubleClick is hooked on it, and its Text is left for Display_GALBEDORWorkStatus to
        /// fill.
        /// </summary>
        private void Creat_LabelSpecificGALBEDORProductName()
        {
            if (LabelSpecificGALBEDORProductName != null)
            {
                LabelSpecificGALBEDORProductName.Dispose();
            }
            LabelSpecificGALBEDORProductName = new Label();
            PanelSpecificGALBEDORWork.Controls.Add(LabelSpecificGALBEDORProductName);
            LabelSpecificGALBEDORProductName.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORProductName.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORProductName.AutoSize = true;
            LabelSpecificGALBEDORProductName.MouseDoubleClick += new MouseEventHandler(LabelSpecificGALBEDORProductName_MouseDoubleClick);
        }
    }
}
