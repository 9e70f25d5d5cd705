/*
 * Builds and wires the hand-placed WinForms controls for one analysis view: a work-status panel
 * whose product name, line, lot and operator labels turn into in-place text boxes, a work-day
 * label stepped by clicks, a day-total panel and an eight-row summary panel. Values live in
 * PDAT_A2Parameter.GALBEDORWorkStatus, GALBEDORDayTotal and GALBEDORSummary. A label double-click
 * copies a value into a text box, and that box's own double-click, or a click on the summary
 * panel, writes it back and redraws the label through a format field. Every position, size and
 * font is a base number scaled by the MagnifX, MagnifY and MagnifFontSize factors. Containers must
 * exist before their children are created, and labels must exist before the Display methods run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form{
        /// <summary> 
        /// Mouth double click event for label 
        /// </summary>
        private void LabelSpecificGALBEDORProductName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click turns the label into an editor. The label text shrinks to the
            // bare caption in NameLabelSpecificGALBEDORProductName, and a text box beside it is
            // filled with the stored product name. Right and other buttons leave the label
            // unchanged.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORProductName.Text = NameLabelSpecificGALBEDORProductName;
                    // The box has to be created before the next line assigns its Text, because
                    // that line writes to the field this call replaces.
                    Creat_TextBoxSpecificGALBEDORProductName();
                    TextBoxSpecificGALBEDORProductName.Text = PDAT_A2Parameter.GALBEDORWorkStatus.ProductName;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        private void Creat_TextBoxSpecificGALBEDORProductName()
        {
            // Disposing the previous box removes it from its panel's Controls. Without this,
            // repeated double-clicks on the label would stack several editors in
            // PanelSpecificGALBEDORWork.
            if (TextBoxSpecificGALBEDORProductName != null)
            {
                TextBoxSpecificGALBEDORProductName.Dispose();
            }
            TextBoxSpecificGALBEDORProductName = new TextBox();
            PanelSpecificGALBEDORWork.Controls.Add(TextBoxSpecificGALBEDORProductName);
            // Base numbers are multiplied by the window scale and truncated by the int cast: with
            // a scale of 1.25, x 110 gives 137.5, which becomes 137. The box sits at x 110 on base
            // row 40, one row above the line-number row at 70.
            TextBoxSpecificGALBEDORProductName.Location = new Point((int)(110 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORProductName.Size = new Size((int)(100 * MagnifXAnalysisWindow), (int)(25 * MagnifYAnalysisWindow));
            // The 11-point base font is scaled by MagnifFontSize. A factor of 1.5 gives 16.5
            // points.
            TextBoxSpecificGALBEDORProductName.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            TextBoxSpecificGALBEDORProductName.Focus();
            // The edit is committed by double-clicking inside the box. Pressing Enter or moving
            // focus does not store anything.
            TextBoxSpecificGALBEDORProductName.MouseDoubleClick += TextBoxSpecificGALBEDORProductName_MouseDoubleClick;
        }
        private void TextBoxSpecificGALBEDORProductName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click with any mouse button closes the editor, but only the left button
            // keeps the typed text, so a right double-click acts as cancel. An empty box also
            // leaves ProductName as it was, so the stored name cannot be cleared through this
            // editor.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        if (TextBoxSpecificGALBEDORProductName.Text != "")
                        {
                            PDAT_A2Parameter.GALBEDORWorkStatus.ProductName = TextBoxSpecificGALBEDORProductName.Text;
                        }
                    }
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }

            // Disposing removes the box from its panel. The label is then rebuilt from the stored
            // value, not from the box text, so a cancelled or empty edit shows the previous name
            // again.
            TextBoxSpecificGALBEDORProductName.Dispose();
            LabelSpecificGALBEDORProductName.Text = string.Format(FormatLabelSpecificGALBEDORProductName,PDAT_A2Parameter.GALBEDORWorkStatus.ProductName);
        }
        /// <summary> 
        /// Creat label for Line Number
        /// </summary>
        private void Creat_LabelSpecificGALBEDORLineNumber()
        {
            // Recreating the label disposes the old one, so only one line-number label stays in
            // PanelSpecificGALBEDORWork. The new label starts with no text.
            if (LabelSpecificGALBEDORLineNumber != null)
            {
                LabelSpecificGALBEDORLineNumber.Dispose();
            }
            LabelSpecificGALBEDORLineNumber = new Label();
            PanelSpecificGALBEDORWork.Controls.Add(LabelSpecificGALBEDORLineNumber);
            // Work labels sit at x 10 in rows 30 base units apart: 70 for the line number, 100 for
            // the lot, 130 for the operator and 160 for the work day. AutoSize lets the width
            // follow the text, which switches between the caption and the formatted value.
            LabelSpecificGALBEDORLineNumber.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORLineNumber.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORLineNumber.AutoSize = true;
            LabelSpecificGALBEDORLineNumber.MouseDoubleClick += LabelSpecificGALBEDORLineNumber_MouseDoubleClick;

        }
        /// <summary> 
        /// Mouth double click event for label 
        /// </summary>
        private void LabelSpecificGALBEDORLineNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This follows the same editor pattern as the product name. A left double-click shows
            // the caption from NameLabelSpecificGALBEDORLineNumber and opens a prefilled box on
            // row 70.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORLineNumber.Text = NameLabelSpecificGALBEDORLineNumber;
                    Creat_TextBoxSpecificGALBEDORLineNumber();
                    TextBoxSpecificGALBEDORLineNumber.Text = PDAT_A2Parameter.GALBEDORWorkStatus.LineNumber;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        /// <summary> 
        /// Creat text box for Line Number
        /// </summary>
        private void Creat_TextBoxSpecificGALBEDORLineNumber()
        {
            // The old box is disposed first so that reopening the editor never leaves two
            // line-number boxes in the panel.
            if (TextBoxSpecificGALBEDORLineNumber != null)
            {
                TextBoxSpecificGALBEDORLineNumber.Dispose();
            }
            TextBoxSpecificGALBEDORLineNumber = new TextBox();
            PanelSpecificGALBEDORWork.Controls.Add(TextBoxSpecificGALBEDORLineNumber);
            TextBoxSpecificGALBEDORLineNumber.Location = new Point((int)(110 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORLineNumber.Size = new Size((int)(100 * MagnifXAnalysisWindow), (int)(25 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORLineNumber.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            TextBoxSpecificGALBEDORLineNumber.Focus();
            TextBoxSpecificGALBEDORLineNumber.MouseDoubleClick += TextBoxSpecificGALBEDORLineNumber_MouseDoubleClick;
        }

        private void TextBoxSpecificGALBEDORLineNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The commit rule matches the product name: only a left double-click on non-empty text
            // overwrites LineNumber, and any other double-click just closes the box.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        if (TextBoxSpecificGALBEDORLineNumber.Text != "")
                        {
                            PDAT_A2Parameter.GALBEDORWorkStatus.LineNumber = TextBoxSpecificGALBEDORLineNumber.Text;
                        }
                    }
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
            // Here the label is reformatted before the box is disposed, the reverse of the other
            // three commit handlers. Both orders read the stored LineNumber, so the label ends up
            // the same.
            LabelSpecificGALBEDORLineNumber.Text = string.Format(FormatLabelSpecificGALBEDORLineNumber,PDAT_A2Parameter.GALBEDORWorkStatus.LineNumber);
            TextBoxSpecificGALBEDORLineNumber.Dispose();
        }
        /// <summary> 
        /// Creat label for Lot Number
        /// </summary>
        private void Creat_LabelSpecificGALBEDORLotNumber()
        {
            // This is the same single-instance rule as the other work labels: dispose any earlier
            // lot label, then add a fresh one on row 100.
            if (LabelSpecificGALBEDORLotNumber != null)
            {
                LabelSpecificGALBEDORLotNumber.Dispose();
            }
            LabelSpecificGALBEDORLotNumber = new Label();
            PanelSpecificGALBEDORWork.Controls.Add(LabelSpecificGALBEDORLotNumber);
            LabelSpecificGALBEDORLotNumber.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(100 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORLotNumber.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORLotNumber.AutoSize = true;
            LabelSpecificGALBEDORLotNumber.MouseDoubleClick += LabelSpecificGALBEDORLotNumber_MouseDoubleClick;

        }
        /// <summary> 
        /// Mouth double click event for label 
        /// </summary>
        private void LabelSpecificGALBEDORLotNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The lot-number caption comes from a string literal rather than a Name field, so
            // changing the caption text means editing this line.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORLotNumber.Text = "ロット番号";
                    Creat_TextBoxSpecificGALBEDORLotNumber();
                    TextBoxSpecificGALBEDORLotNumber.Text = PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        /// <summary> 
        /// Creat text box for Lot Number
        /// </summary>
        private void Creat_TextBoxSpecificGALBEDORLotNumber()
        {
            // The box is placed on row 100, beside the lot label at x 110, with the same 100×25
            // base size as the other editors.
            if (TextBoxSpecificGALBEDORLotNumber != null)
            {
                TextBoxSpecificGALBEDORLotNumber.Dispose();
            }
            TextBoxSpecificGALBEDORLotNumber = new TextBox();
            PanelSpecificGALBEDORWork.Controls.Add(TextBoxSpecificGALBEDORLotNumber);
            TextBoxSpecificGALBEDORLotNumber.Location = new Point((int)(110 * MagnifXAnalysisWindow), (int)(100 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORLotNumber.Size = new Size((int)(100 * MagnifXAnalysisWindow), (int)(25 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORLotNumber.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            TextBoxSpecificGALBEDORLotNumber.Focus();
            TextBoxSpecificGALBEDORLotNumber.MouseDoubleClick += TextBoxSpecificGALBEDORLotNumber_MouseDoubleClick;
        }
        private void TextBoxSpecificGALBEDORLotNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A non-empty left double-click stores the text as LotNumber. Right, middle or empty
            // input keeps the previous lot number, and the box is disposed in every case.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        if (TextBoxSpecificGALBEDORLotNumber.Text != "")
                        {
                            PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber = TextBoxSpecificGALBEDORLotNumber.Text;
                        }
                    }
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }

            TextBoxSpecificGALBEDORLotNumber.Dispose();
            LabelSpecificGALBEDORLotNumber.Text = string.Format(FormatLabelSpecificGALBEDORLotNumber, PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber);
        }
        /// <summary> 
        /// Creat label for Operator
        /// </summary>
        private void Creat_LabelSpecificGALBEDOROperator()
        {
            // This creates the operator label on row 130 and replaces any earlier instance so only
            // one remains in the work panel.
            if (LabelSpecificGALBEDOROperator != null)
            {
                LabelSpecificGALBEDOROperator.Dispose();
            }
            LabelSpecificGALBEDOROperator = new Label();
            PanelSpecificGALBEDORWork.Controls.Add(LabelSpecificGALBEDOROperator);
            LabelSpecificGALBEDOROperator.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDOROperator.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDOROperator.AutoSize = true;
            LabelSpecificGALBEDOROperator.MouseDoubleClick += LabelSpecificGALBEDOROperator_MouseDoubleClick;

        }
        /// <summary> 
        /// Mouth double click event for label 
        /// </summary>
        private void LabelSpecificGALBEDOROperator_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The operator caption is also a string literal. The text box opened next is prefilled
            // with the stored operator so it can be edited in place.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelSpecificGALBEDOROperator.Text = "作業者名";
                    Creat_TextBoxSpecificGALBEDOROperator();
                    TextBoxSpecificGALBEDOROperator.Text = PDAT_A2Parameter.GALBEDORWorkStatus.Operator;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        /// <summary> 
        /// Creat text box for Operator
        /// </summary>
        private void Creat_TextBoxSpecificGALBEDOROperator()
        {
            // Disposing the previous operator box before adding a new one keeps a single editor on
            // row 130.
            if (TextBoxSpecificGALBEDOROperator != null)
            {
                TextBoxSpecificGALBEDOROperator.Dispose();
            }
            TextBoxSpecificGALBEDOROperator = new TextBox();
            PanelSpecificGALBEDORWork.Controls.Add(TextBoxSpecificGALBEDOROperator);
            TextBoxSpecificGALBEDOROperator.Location = new Point((int)(110 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDOROperator.Size = new Size((int)(100 * MagnifXAnalysisWindow), (int)(25 * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDOROperator.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            TextBoxSpecificGALBEDOROperator.Focus();
            TextBoxSpecificGALBEDOROperator.MouseDoubleClick += TextBoxSpecificGALBEDOROperator_MouseDoubleClick;
        }
        private void TextBoxSpecificGALBEDOROperator_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Operator is overwritten only by a left double-click on non-empty text. Every other
            // case closes the box and restores the formatted stored value.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        if (TextBoxSpecificGALBEDOROperator.Text != "")
                        {
                            PDAT_A2Parameter.GALBEDORWorkStatus.Operator = TextBoxSpecificGALBEDOROperator.Text;
                        }
                    }
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }

            TextBoxSpecificGALBEDOROperator.Dispose();
            LabelSpecificGALBEDOROperator.Text = string.Format(FormatLabelSpecificGALBEDOROperator,PDAT_A2Parameter.GALBEDORWorkStatus.Operator);
        }
        /// <summary> 
        /// Creat label for work day
        /// </summary>
        private void Creat_LanelSpecificGALBEDORWorkDay()
        {
            // This is the only label here that uses a single MouseClick, because its date is
            // stepped by clicks rather than edited in a box.
            if (LanelSpecificGALBEDORWorkDay != null)
            {
                LanelSpecificGALBEDORWorkDay.Dispose();
            }
            LanelSpecificGALBEDORWorkDay = new Label();
            PanelSpecificGALBEDORWork.Controls.Add(LanelSpecificGALBEDORWorkDay);
            LanelSpecificGALBEDORWorkDay.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(160 * MagnifYAnalysisWindow));
            LanelSpecificGALBEDORWorkDay.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LanelSpecificGALBEDORWorkDay.AutoSize = true;
            LanelSpecificGALBEDORWorkDay.MouseClick += LanelSpecificGALBEDORWorkDay_MouseClick;
        }
        /// <summary> 
        /// MOuse CLick event for label of work day
        /// </summary>
        private void LanelSpecificGALBEDORWorkDay_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click moves WorkDay forward one day and a right click moves it back one day.
            // DateTime.AddDays rolls over months and years: 31 January plus one gives 1 February,
            // and 1 March minus one gives 28 or 29 February depending on the year.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        PDAT_A2Parameter.GALBEDORWorkStatus.WorkDay = PDAT_A2Parameter.GALBEDORWorkStatus.WorkDay.AddDays(1);
                    }
                    break;
                case MouseButtons.Right:
                    {
                        PDAT_A2Parameter.GALBEDORWorkStatus.WorkDay = PDAT_A2Parameter.GALBEDORWorkStatus.WorkDay.AddDays(-1);
                    }
                    break;
                default:
                    break;
            }
            // The label is refreshed for every button, including the middle one, which redraws the
            // unchanged date. The format receives month and day as its two arguments and no year,
            // so a step across New Year shows only the month change.
            LanelSpecificGALBEDORWorkDay.Text = string.Format(FormatLanelSpecificGALBEDORWorkDay, PDAT_A2Parameter.GALBEDORWorkStatus.WorkDay.Month, PDAT_A2Parameter.GALBEDORWorkStatus.WorkDay.Day);

        }
        /// <summary> 
        /// Creat 生産状況
        /// </summary>
        private void Creat_PanelSpecificGALBEDORDayTotal()
        {
            // Disposing an existing day-total panel also disposes the six labels it holds. The six
            // label Creat methods must run again after this one so they add their labels to the
            // new panel.
            if (PanelSpecificGALBEDORDayTotal != null)
            {
                PanelSpecificGALBEDORDayTotal.Dispose();
            }
            PanelSpecificGALBEDORDayTotal = new Panel();
            PanelSpecificGALBEDOR.Controls.Add(PanelSpecificGALBEDORDayTotal);
            // The panel sits at base x 270 and is 250×250. The summary panel at x 530 therefore
            // leaves a 10-unit gap, since 270 + 250 = 520.
            PanelSpecificGALBEDORDayTotal.Location = new Point((int)(270 * MagnifXAnalysisWindow), (int)(60 * MagnifYAnalysisWindow));
            PanelSpecificGALBEDORDayTotal.Size = new Size((int)(250 * MagnifXAnalysisWindow), (int)(250 * MagnifYAnalysisWindow));
            PanelSpecificGALBEDORDayTotal.BorderStyle = BorderStyle.Fixed3D;
            PanelSpecificGALBEDORDayTotal.BackColor = Color.FromName("MistyRose");
        }
        private void Display_PanelSpecificGALBEDORDayTotal()
        {
            // All six day-total labels must exist before this runs. Each line formats one
            // GALBEDORDayTotal field through its own format field, so the displayed wording and
            // units come from those strings.
            LabelSpecificGALBEDORMachineInfo.Text = string.Format(FormatLabelSpecificGALBEDORMachineInfo, PDAT_A2Parameter.GALBEDORDayTotal.MachineInfo);
            LabelSpecificGALBEDORTotalPowerUp.Text = string.Format(FormatLabelSpecificGALBEDORTotalPowerUp, PDAT_A2Parameter.GALBEDORDayTotal.TotalPowerUp);
            LabelSpecificGALBEDORTotalWorkTime.Text = string.Format(FormatLabelSpecificGALBEDORTotalWorkTime, PDAT_A2Parameter.GALBEDORDayTotal.TotalWorkTime);
            LabelSpecificGALBEDORTotalWaitTime.Text = string.Format(FormatLabelSpecificGALBEDORTotalWaitTime, PDAT_A2Parameter.GALBEDORDayTotal.TotalWaitTime);
            LabelSpecificGALBEDORTotalUpTime.Text = string.Format(FormatLabelSpecificGALBEDORTotalUpTime, PDAT_A2Parameter.GALBEDORDayTotal.TotalUpTime);
            LabelSpecificGALBEDORStopTimes.Text = string.Format(FormatLabelSpecificGALBEDORStopTimes,PDAT_A2Parameter.GALBEDORDayTotal.StopTimes);
        }
        /// <summary> 
        /// Creat label for machine info
        /// </summary>
        private void Creat_LabelSpecificGALBEDORMachineInfo()
        {
            // The six day-total labels share one pattern: dispose the previous label, add a new
            // one to PanelSpecificGALBEDORDayTotal at x 10, and place it on row 10, 40, 70, 100,
            // 130 or 160. None gets a mouse handler, so the day totals are display-only in this
            // view.
            if (LabelSpecificGALBEDORMachineInfo != null)
            {
                LabelSpecificGALBEDORMachineInfo.Dispose();
            }
            LabelSpecificGALBEDORMachineInfo = new Label();
            PanelSpecificGALBEDORDayTotal.Controls.Add(LabelSpecificGALBEDORMachineInfo);
            LabelSpecificGALBEDORMachineInfo.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORMachineInfo.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORMachineInfo.AutoSize = true;
        }
        private void Creat_LabelSpecificGALBEDORTotalPowerUp()
        {
            if (LabelSpecificGALBEDORTotalPowerUp != null)
            {
                LabelSpecificGALBEDORTotalPowerUp.Dispose();
            }
            LabelSpecificGALBEDORTotalPowerUp = new Label();
            PanelSpecificGALBEDORDayTotal.Controls.Add(LabelSpecificGALBEDORTotalPowerUp);
            LabelSpecificGALBEDORTotalPowerUp.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORTotalPowerUp.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORTotalPowerUp.AutoSize = true;
        }
        private void Creat_LabelSpecificGALBEDORTotalWorkTime()
        {
            if (LabelSpecificGALBEDORTotalWorkTime != null)
            {
                LabelSpecificGALBEDORTotalWorkTime.Dispose();
            }
            LabelSpecificGALBEDORTotalWorkTime = new Label();
            PanelSpecificGALBEDORDayTotal.Controls.Add(LabelSpecificGALBEDORTotalWorkTime);
            LabelSpecificGALBEDORTotalWorkTime.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORTotalWorkTime.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORTotalWorkTime.AutoSize = true;
        }
        private void Creat_LabelSpecificGALBEDORTotalWaitTime()
        {
            if (LabelSpecificGALBEDORTotalWaitTime != null)
            {
                LabelSpecificGALBEDORTotalWaitTime.Dispose();
            }
            LabelSpecificGALBEDORTotalWaitTime = new Label();
            PanelSpecificGALBEDORDayTotal.Controls.Add(LabelSpecificGALBEDORTotalWaitTime);
            LabelSpecificGALBEDORTotalWaitTime.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(100 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORTotalWaitTime.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORTotalWaitTime.AutoSize = true;
        }
        private void Creat_LabelSpecificGALBEDORTotalUpTime()
        {
            if (LabelSpecificGALBEDORTotalUpTime != null)
            {
                LabelSpecificGALBEDORTotalUpTime.Dispose();
            }
            LabelSpecificGALBEDORTotalUpTime = new Label();
            PanelSpecificGALBEDORDayTotal.Controls.Add(LabelSpecificGALBEDORTotalUpTime);
            LabelSpecificGALBEDORTotalUpTime.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORTotalUpTime.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORTotalUpTime.AutoSize = true;
        }
        /// <summary>
        /// The stop-count label takes the last row, 160. The 250-unit panel height leaves room
        /// below it at every scale, because both are multiplied by the same MagnifYAnalysisWindow.
        /// </summary>
        private void Creat_LabelSpecificGALBEDORStopTimes()
        {
            if (LabelSpecificGALBEDORStopTimes != null)
            {
                LabelSpecificGALBEDORStopTimes.Dispose();
            }
            LabelSpecificGALBEDORStopTimes = new Label();
            PanelSpecificGALBEDORDayTotal.Controls.Add(LabelSpecificGALBEDORStopTimes);
            LabelSpecificGALBEDORStopTimes.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(160 * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORStopTimes.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelSpecificGALBEDORStopTimes.AutoSize = true;
        }
        /// <summary> 
        /// Creat 生産状況
        /// </summary>
        private void Creat_PanelSpecificGALBEDORSummary()
        {
            // Replacing the summary panel disposes the eight row labels it contains.
            // Init_PanelSpecificGALBEDORSummary must follow to rebuild the rows inside the new
            // panel.
            if (PanelSpecificGALBEDORSummary != null)
            {
                PanelSpecificGALBEDORSummary.Dispose();
            }
            PanelSpecificGALBEDORSummary = new Panel();
            PanelSpecificGALBEDOR.Controls.Add(PanelSpecificGALBEDORSummary);
            PanelSpecificGALBEDORSummary.Location = new Point((int)(530 * MagnifXAnalysisWindow), (int)(60 * MagnifYAnalysisWindow));
            PanelSpecificGALBEDORSummary.Size = new Size((int)(250 * MagnifXAnalysisWindow), (int)(250 * MagnifYAnalysisWindow));
            PanelSpecificGALBEDORSummary.BorderStyle = BorderStyle.Fixed3D;
            PanelSpecificGALBEDORSummary.BackColor = Color.FromName("Ivory");
            // Both handlers are attached to the panel itself, so they react to clicks on its empty
            // background, not on the labels or text boxes it contains.
            PanelSpecificGALBEDORSummary.MouseDoubleClick += PanelSpecificGALBEDORSummary_MouseDoubleClick;
            PanelSpecificGALBEDORSummary.MouseClick += PanelSpecificGALBEDORSummary_MouseClick;
        }

        private void PanelSpecificGALBEDORSummary_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click on the panel background is the commit gesture for the summary editors.
            // Every open summary text box is parsed into GALBEDORSummary and disposed, and then
            // the eight rows are redrawn.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        Replace_TextBoxSpecialGALBEDORSummary();
                        Display_PanelSpecificGALBEDORSummary();
                    }
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }

        private void PanelSpecificGALBEDORSummary_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }

        private void Display_PanelSpecificGALBEDORSummary()
        {
            // This writes all eight summary rows from GALBEDORSummary, each through its own format
            // field. It needs Init_PanelSpecificGALBEDORSummary to have created the labels;
            // otherwise the first line throws NullReferenceException.
            LabelSpecificGALBEDORSumPowerOn.Text = string.Format(FormatLabelSpecificGALBEDORSumPowerOn, PDAT_A2Parameter.GALBEDORSummary.SumPowerOn);
            LabelSpecificGALBEDORSumWorkHour.Text = string.Format(FormatLabelSpecificGALBEDORSumWorkHour, PDAT_A2Parameter.GALBEDORSummary.SumWorkHour);
            LabelSpecificGALBEDORSumWaitHour.Text = string.Format(FormatLabelSpecificGALBEDORSumWaitHour, PDAT_A2Parameter.GALBEDORSummary.SumWaitHour);
            LabelSpecificGALBEDORSumSetTime.Text = string.Format(FormatLabelSpecificGALBEDORSumSetTime, PDAT_A2Parameter.GALBEDORSummary.SumSetTime);
            LabelSpecificGALBEDORSumAtWork.Text = string.Format(FormatLabelSpecificGALBEDORSumAtWork, PDAT_A2Parameter.GALBEDORSummary.SumAtWork);
            LabelSpecificGALBEDORSumStopHour.Text = string.Format(FormatLabelSpecificGALBEDORSumStopHourt, PDAT_A2Parameter.GALBEDORSummary.SumStopHour);
            LabelSpecificGALBEDORSumStopTimes.Text = string.Format(FormatLabelSpecificGALBEDORSumStopTimes, PDAT_A2Parameter.GALBEDORSummary.SumStopTimes);
            LabelSpecificGALBEDORSumWorkRatio.Text = string.Format(FormatLabelSpecificGALBEDORSumWorkRatio, PDAT_A2Parameter.GALBEDORSummary.SumWorkRatio);

        }
        private void Replace_TextBoxSpecialGALBEDORSummary()
        {
            // Each non-null summary box is committed in turn. Non-empty text that parses replaces
            // the stored value, while empty or unparsable text leaves the old value. The box is
            // disposed either way. dummy_uint is reused for all six uint fields, and it is stored
            // only when TryParse returns true, so the 0 a failed parse writes into it never
            // reaches the summary.
            uint dummy_uint = 0;
            if (TextBoxSpecificGALBEDORSumPowerOn != null)
            {
                if (TextBoxSpecificGALBEDORSumPowerOn.Text != "")
                {
                    // uint.TryParse accepts 0 through 4294967295. Input such as "-5", "abc" or
                    // "4294967296" fails and the previous SumPowerOn stays.
                    if (uint.TryParse(TextBoxSpecificGALBEDORSumPowerOn.Text, out dummy_uint))
                    {
                        PDAT_A2Parameter.GALBEDORSummary.SumPowerOn = dummy_uint;
                    }
                }
                TextBoxSpecificGALBEDORSumPowerOn.Dispose();
            }
            if (TextBoxSpecificGALBEDORSumWorkHour != null)
            {
                if (TextBoxSpecificGALBEDORSumWorkHour.Text != "")
                {
                    if (uint.TryParse(TextBoxSpecificGALBEDORSumWorkHour.Text, out dummy_uint))
                    {
                        PDAT_A2Parameter.GALBEDORSummary.SumWorkHour = dummy_uint;
                    }
                }
                TextBoxSpecificGALBEDORSumWorkHour.Dispose();
            }
            if (TextBoxSpecificGALBEDORSumWaitHour != null)
            {
                if (TextBoxSpecificGALBEDORSumWaitHour.Text != "")
                {
                    if (uint.TryParse(TextBoxSpecificGALBEDORSumWaitHour.Text, out dummy_uint))
                    {
                        PDAT_A2Parameter.GALBEDORSummary.SumWaitHour = dummy_uint;
                    }
                }
                TextBoxSpecificGALBEDORSumWaitHour.Dispose();
            }
            if (TextBoxSpecificGALBEDORSumSetTime != null)
            {
                if (TextBoxSpecificGALBEDORSumSetTime.Text != "")
                {
                    if (uint.TryParse(TextBoxSpecificGALBEDORSumSetTime.Text, out dummy_uint))
                    {
                        PDAT_A2Parameter.GALBEDORSummary.SumSetTime = dummy_uint;
                    }
                }
                TextBoxSpecificGALBEDORSumSetTime.Dispose();
            }
            if (TextBoxSpecificGALBEDORSumAtWork != null)
            {
                if (TextBoxSpecificGALBEDORSumAtWork.Text != "")
                {
                    if (uint.TryParse(TextBoxSpecificGALBEDORSumAtWork.Text, out dummy_uint))
                    {
                        PDAT_A2Parameter.GALBEDORSummary.SumAtWork = dummy_uint;
                    }
                }
                TextBoxSpecificGALBEDORSumAtWork.Dispose();
            }
            if (TextBoxSpecificGALBEDORSumStopHour != null)
            {
                if (TextBoxSpecificGALBEDORSumStopHour.Text != "")
                {
                    if (uint.TryParse(TextBoxSpecificGALBEDORSumStopHour.Text, out dummy_uint))
                    {
                        PDAT_A2Parameter.GALBEDORSummary.SumStopHour = dummy_uint;
                    }
                }
                TextBoxSpecificGALBEDORSumStopHour.Dispose();
            }
            if (TextBoxSpecificGALBEDORSumStopTimes != null)
            {
                // SumStopTimes is an int, so unlike the six uint fields it accepts a leading minus
                // sign such as "-3".
                int dummy_int = 0;
                if (TextBoxSpecificGALBEDORSumStopTimes.Text != "")
                {
                    if (int.TryParse(TextBoxSpecificGALBEDORSumStopTimes.Text, out dummy_int))
                    {
                        PDAT_A2Parameter.GALBEDORSummary.SumStopTimes = dummy_int;
                    }
                }
                TextBoxSpecificGALBEDORSumStopTimes.Dispose();
            }
            if (TextBoxSpecificGALBEDORSumWorkRatio != null)
            {
                // Single.TryParse with no culture argument follows the current culture's number
                // format, so the separators accepted for the work ratio depend on the machine's
                // regional settings.
                float dummy_float = 0;
                if (TextBoxSpecificGALBEDORSumWorkRatio.Text != "")
                {
                    if (Single.TryParse(TextBoxSpecificGALBEDORSumWorkRatio.Text, out dummy_float))
                    {
                        PDAT_A2Parameter.GALBEDORSummary.SumWorkRatio = dummy_float;
                    }
                }
                TextBoxSpecificGALBEDORSumWorkRatio.Dispose();
            }
            // The redraw shows the committed values and replaces any edited text with the
            // formatted stored values. It also runs when no summary box was open.
            Display_PanelSpecificGALBEDORSummary();
        }


        /// <summary> 
        /// Creat label for summary
        /// </summary>
        /// <param name="Pos">row position</param>
        private Label Creat_LabelSpecificGALBEDORSummary(int Pos)
        {
            Label _label = new Label();
            PanelSpecificGALBEDORSummary.Controls.Add(_label);
            // Row Pos is placed at base y 10 + 30 × Pos, so Pos 0 gives 10 and Pos 7 gives 220.
            // With MagnifYAnalysisWindow at 1.5, the last row lands at 330 inside a panel that is
            // 375 high (250 × 1.5).
            _label.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)((10 + Pos * 30) * MagnifYAnalysisWindow));
            _label.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            _label.AutoSize = true;
            return _label;
        }
        private void Init_PanelSpecificGALBEDORSummary()
        {
            // The summary panel must already exist, because each row label is added to it. The
            // argument order 0 to 7 fixes each row's vertical position. Earlier labels are not
            // disposed here; recreating the panel with Creat_PanelSpecificGALBEDORSummary removes
            // them along with it.
            LabelSpecificGALBEDORSumPowerOn = Creat_LabelSpecificGALBEDORSummary(0);
            LabelSpecificGALBEDORSumWorkHour = Creat_LabelSpecificGALBEDORSummary(1);
            LabelSpecificGALBEDORSumWaitHour = Creat_LabelSpecificGALBEDORSummary(2);
            LabelSpecificGALBEDORSumSetTime = Creat_LabelSpecificGALBEDORSummary(3);
            LabelSpecificGALBEDORSumAtWork = Creat_LabelSpecificGALBEDORSummary(4);
            LabelSpecificGALBEDORSumStopHour = Creat_LabelSpecificGALBEDORSummary(5);
            LabelSpecificGALBEDORSumStopTimes = Creat_LabelSpecificGALBEDORSummary(6);
            LabelSpecificGALBEDORSumWorkRatio = Creat_LabelSpecificGALBEDORSummary(7);
            // Each row gets its own double-click handler, attached after all eight labels exist.
            // The final Display call gives the rows their initial text from GALBEDORSummary.
            LabelSpecificGALBEDORSumPowerOn.MouseDoubleClick += LabelSpecificGALBEDORSumPowerOn_MouseDoubleClick;
            LabelSpecificGALBEDORSumWorkHour.MouseDoubleClick += LabelSpecificGALBEDORSumWorkHour_MouseDoubleClick;
            LabelSpecificGALBEDORSumWaitHour.MouseDoubleClick += LabelSpecificGALBEDORSumWaitHour_MouseDoubleClick;
            LabelSpecificGALBEDORSumSetTime.MouseDoubleClick += LabelSpecificGALBEDORSumSetTime_MouseDoubleClick;
            LabelSpecificGALBEDORSumAtWork.MouseDoubleClick += LabelSpecificGALBEDORSumAtWork_MouseDoubleClick;
            LabelSpecificGALBEDORSumStopHour.MouseDoubleClick += LabelSpecificGALBEDORSumStopHour_MouseDoubleClick;
            LabelSpecificGALBEDORSumStopTimes.MouseDoubleClick += LabelSpecificGALBEDORSumStopTimes_MouseDoubleClick;
            LabelSpecificGALBEDORSumWorkRatio.MouseDoubleClick += LabelSpecificGALBEDORSumWorkRatio_MouseDoubleClick;
            Display_PanelSpecificGALBEDORSummary();
        }

        /// <summary> 
        /// Creat text box for summary
        /// </summary>
        /// <param name="Pos">row position</param>
        private TextBox Creat_TextBoxSpecificGALBEDORSummary(int Pos)
        {
            // Only boxes stored in the TextBoxSpecificGALBEDORSum fields are read back and
            // disposed by Replace_TextBoxSpecialGALBEDORSummary. A returned box kept anywhere else
            // stays on the panel after a commit click.
            TextBox _textbox = new TextBox();
            PanelSpecificGALBEDORSummary.Controls.Add(_textbox);
            // This uses the same row formula as the labels, shifted to x 110, so the box for Pos n
            // covers the right side of label row n. Its 25-unit height leaves a 5-unit gap between
            // rows spaced 30 apart.
            _textbox.Location = new Point((int)(110 * MagnifXAnalysisWindow), (int)((10 + Pos * 30) * MagnifYAnalysisWindow));
            _textbox.Size = new Size((int)(100 * MagnifXAnalysisWindow), (int)(25 * MagnifYAnalysisWindow));
            _textbox.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            _textbox.Focus();
            return _textbox;
        }

    }//< END
}
