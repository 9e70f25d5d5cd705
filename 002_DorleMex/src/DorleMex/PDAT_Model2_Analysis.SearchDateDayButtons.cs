/*
 * Builds the day picker and the remote-selection panel for the analysis window's date search. For
 * each of 32 day indexes, a Creat method replaces that day's button in PanelSearchDateDay. It
 * places the button on an 8-column, 4-row grid scaled by the window's X, Y and font factors,
 * captions it from DayFolderName at that index and wires a handler. A click stores that entry in
 * the shared DaySearchParam.AssignedDay, shows it in LabelSearchedDay, calls FindRemoteCanedates
 * and then swaps the day panel for the remote panel. The remote panel is a draggable box in
 * PanelSearchDate that a double-click closes; it holds a title and a checkbox tied to
 * ShowTwoRemote. Each panel must exist before the controls added to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO;                    // Für Streamreader, filenot found ändern eventl.
using PDAT_Common_Model2;
using System.Media;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        //Private methods

        //PANEL SearchDate 検索財布　Days of month 日付表示
        private void Creat_ButtonSearchDate15Day()
        {
            // Any earlier button from a previous build is disposed, which also removes it from its
            // parent's Controls. The field then gets a fresh button, so there is one live button
            // per day and a repeated call never stacks a second Click handler on the same
            // instance.
            if (this.ButtonSearchDate15Day != null)
            {
                this.ButtonSearchDate15Day.Dispose();
            }

            this.ButtonSearchDate15Day = new Button();
            // The button is added to PanelSearchDateDay before it is placed; that panel must
            // already exist or this line throws a NullReferenceException.
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate15Day);
            // Index 15 sits in column 7, row 1 of a grid where the unscaled slot is x = 1 + 124 *
            // column and y = 30 + 142 * row, here (869, 172). Each factor is applied and the int
            // cast then truncates, so with MagnifXAnalysisWindow = 1.5 the x is (int)1303.5 =
            // 1303.
            this.ButtonSearchDate15Day.Location = new Point((int)(869f * MagnifXAnalysisWindow), (int)(172f * MagnifYAnalysisWindow));
            // Every day button is 122 by 140 unscaled, two units less than the 124 and 142 grid
            // pitch, so neighbours keep a two-unit gap at a factor of 1.
            this.ButtonSearchDate15Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate15Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            // The caption comes from entry 15 of DayFolderName; string.Format writes a null entry
            // as an empty caption instead of throwing.
            this.ButtonSearchDate15Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[15]);

            this.ButtonSearchDate15Day.Click += this.ButtonSearchDate15Day_Click;
        }

        /// <summary>
        /// This handler is bound to one button, so sender and e are ignored and the index 15 is
        /// fixed in the code.
        /// </summary>
        private void ButtonSearchDate15Day_Click(object sender, EventArgs e)
        {
            // AssignedDay is set before FindRemoteCanedates is called, so anything that call reads
            // from DaySearchParam already sees the chosen day.
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[15];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            // The day panel, including the button whose Click is running, is disposed here, and
            // the handler touches no day-panel control after this line.
            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate16Day()
        {
            // This is the same replace-then-recreate step as for every day button: the old
            // instance is disposed, not reused.
            if (this.ButtonSearchDate16Day != null)
            {
                this.ButtonSearchDate16Day.Dispose();
            }

            this.ButtonSearchDate16Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate16Day);
            // Index 16 opens row 2: column 0 gives x = 1, and y = 30 + 2 * 142 = 314. With
            // MagnifYAnalysisWindow = 0.8 the y is (int)251.2 = 251.
            this.ButtonSearchDate16Day.Location = new Point((int)(1f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate16Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate16Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            // The handler reads DayFolderName[16] again at click time rather than this caption, so
            // any change to that entry made after the button was built is what gets stored.
            this.ButtonSearchDate16Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[16]);

            this.ButtonSearchDate16Day.Click += this.ButtonSearchDate16Day_Click;
        }

        private void ButtonSearchDate16Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[16];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            // If this call throws, the exception leaves the handler before the panel swap, so the
            // day grid stays on screen while the label already shows the new day.
            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            // Init_PanelSearchDateRemote runs last, after the day grid has been disposed and the
            // candidate lookup has returned.
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate17Day()
        {
            // Disposes the previous day-17 button, if there is one, before a new one is made.
            if (this.ButtonSearchDate17Day != null)
            {
                this.ButtonSearchDate17Day.Dispose();
            }

            this.ButtonSearchDate17Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate17Day);
            // Column 1, row 2: x = 1 + 124 = 125, y = 314. At a factor of 2.0 the column-0 button
            // ends at 2 + 244 = 246 and this one starts at 250, so the gap grows to 4.
            this.ButtonSearchDate17Day.Location = new Point((int)(125f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate17Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate17Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            // The caption is entry 17 of DayFolderName, the eighteenth element, since indexing
            // starts at 0.
            this.ButtonSearchDate17Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[17]);

            this.ButtonSearchDate17Day.Click += this.ButtonSearchDate17Day_Click;
        }

        private void ButtonSearchDate17Day_Click(object sender, EventArgs e)
        {
            // The label below is formatted from AssignedDay after this assignment, so it shows the
            // value just stored.
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[17];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            // This is a direct call inside the Click handler, so the panel swap below waits on the
            // UI thread until it returns.
            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate18Day()
        {
            // The old button is disposed first, so PanelSearchDateDay never holds two day-18
            // buttons.
            if (this.ButtonSearchDate18Day != null)
            {
                this.ButtonSearchDate18Day.Dispose();
            }

            this.ButtonSearchDate18Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate18Day);
            // Column 2, row 2: x = 1 + 2 * 124 = 249, y = 314.
            this.ButtonSearchDate18Day.Location = new Point((int)(249f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate18Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            // The font size scales by MagnifFontSize, independent of the X and Y factors; at 1.25
            // the 12-point base becomes 15 points.
            this.ButtonSearchDate18Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate18Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[18]);

            this.ButtonSearchDate18Day.Click += this.ButtonSearchDate18Day_Click;
        }

        private void ButtonSearchDate18Day_Click(object sender, EventArgs e)
        {
            // Index 18 decides what is stored; the caption text plays no part in the click.
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[18];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            // Disposing the day panel also disposes this button and its siblings, so this button
            // no longer exists for a second click.
            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate19Day()
        {
            // The same disposal guard; on the first build the field is null and the Dispose is
            // skipped.
            if (this.ButtonSearchDate19Day != null)
            {
                this.ButtonSearchDate19Day.Dispose();
            }

            this.ButtonSearchDate19Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate19Day);
            // Column 3, row 2: x = 1 + 3 * 124 = 373. At MagnifXAnalysisWindow = 1.1 the x is
            // (int)410.3 = 410 and the width is (int)134.2 = 134.
            this.ButtonSearchDate19Day.Location = new Point((int)(373f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate19Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate19Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate19Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[19]);

            this.ButtonSearchDate19Day.Click += this.ButtonSearchDate19Day_Click;
        }

        private void ButtonSearchDate19Day_Click(object sender, EventArgs e)
        {
            // Selecting day 19 follows the shared order: store, label, lookup, panel swap.
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[19];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            // Dispose runs before Init, in that order, so the remote panel is set up only after
            // the day grid is gone.
            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate20Day()
        {
            // Replaces any existing day-20 button.
            if (this.ButtonSearchDate20Day != null)
            {
                this.ButtonSearchDate20Day.Dispose();
            }

            this.ButtonSearchDate20Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate20Day);
            // Column 4, row 2: the unscaled slot is (497, 314), the fifth of eight columns.
            this.ButtonSearchDate20Day.Location = new Point((int)(497f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate20Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate20Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate20Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[20]);

            this.ButtonSearchDate20Day.Click += this.ButtonSearchDate20Day_Click;
        }

        /// <summary>
        /// Stores entry 20 as the search day; the label, the candidate lookup and the switch to the
        /// remote panel follow.
        /// </summary>
        private void ButtonSearchDate20Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[20];
            // LabelSearchedDay is set even when FindRemoteCanedates later fails, since the label
            // is updated first.
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate21Day()
        {
            // Disposal guard for the day-21 button.
            if (this.ButtonSearchDate21Day != null)
            {
                this.ButtonSearchDate21Day.Dispose();
            }

            this.ButtonSearchDate21Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate21Day);
            // Column 5, row 2: x = 1 + 5 * 124 = 621, y = 314.
            this.ButtonSearchDate21Day.Location = new Point((int)(621f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate21Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate21Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate21Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[21]);

            this.ButtonSearchDate21Day.Click += this.ButtonSearchDate21Day_Click;
        }

        /// <summary>
        /// Index 21 is fixed in the code; the caption shown on the button is not read back.
        /// </summary>
        private void ButtonSearchDate21Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[21];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            // Runs with AssignedDay already set to entry 21.
            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate22Day()
        {
            // The old day-22 button is disposed before rebuilding.
            if (this.ButtonSearchDate22Day != null)
            {
                this.ButtonSearchDate22Day.Dispose();
            }

            this.ButtonSearchDate22Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate22Day);
            // Column 6, row 2: (745, 314) unscaled. At a factor of 0.5 that becomes (372, 157),
            // with 372.5 truncated.
            this.ButtonSearchDate22Day.Location = new Point((int)(745f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate22Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate22Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate22Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[22]);

            this.ButtonSearchDate22Day.Click += this.ButtonSearchDate22Day_Click;
        }

        /// <summary>
        /// Chooses entry 22 and moves on to remote selection.
        /// </summary>
        private void ButtonSearchDate22Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[22];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            // After this call the day buttons, this one included, are disposed.
            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 日付表示
        private void Creat_ButtonSearchDate23Day()
        {
            // The same guard as for the other day buttons.
            if (this.ButtonSearchDate23Day != null)
            {
                this.ButtonSearchDate23Day.Dispose();
            }

            this.ButtonSearchDate23Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate23Day);
            // Last column of row 2: x = 869, so the unscaled right edge of the grid is 869 + 122 =
            // 991.
            this.ButtonSearchDate23Day.Location = new Point((int)(869f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate23Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate23Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate23Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[23]);

            this.ButtonSearchDate23Day.Click += this.ButtonSearchDate23Day_Click;
        }

        /// <summary>
        /// Stores entry 23; the rest of the sequence matches the other day handlers.
        /// </summary>
        private void ButtonSearchDate23Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[23];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            // The lookup sees AssignedDay = DayFolderName[23].
            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate24Day()
        {
            // Disposal guard for day 24.
            if (this.ButtonSearchDate24Day != null)
            {
                this.ButtonSearchDate24Day.Dispose();
            }

            this.ButtonSearchDate24Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate24Day);
            // Index 24 opens the bottom row: y = 30 + 3 * 142 = 456, and buttons in this row end
            // at 456 + 140 = 596 unscaled.
            this.ButtonSearchDate24Day.Location = new Point((int)(1f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate24Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate24Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate24Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[24]);

            this.ButtonSearchDate24Day.Click += this.ButtonSearchDate24Day_Click;
        }

        /// <summary>
        /// Entry 24 becomes the search day.
        /// </summary>
        private void ButtonSearchDate24Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[24];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            // The remote panel is initialised last.
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate25Day()
        {
            // Replaces any earlier day-25 button.
            if (this.ButtonSearchDate25Day != null)
            {
                this.ButtonSearchDate25Day.Dispose();
            }

            this.ButtonSearchDate25Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate25Day);
            // Column 1, row 3: (125, 456) unscaled.
            this.ButtonSearchDate25Day.Location = new Point((int)(125f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate25Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate25Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate25Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[25]);

            this.ButtonSearchDate25Day.Click += this.ButtonSearchDate25Day_Click;
        }

        /// <summary>
        /// Click for index 25: store, show, look up, swap panels.
        /// </summary>
        private void ButtonSearchDate25Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[25];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            // Called only after the label already reflects the new day.
            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate26Day()
        {
            // Guard before the day-26 button is recreated.
            if (this.ButtonSearchDate26Day != null)
            {
                this.ButtonSearchDate26Day.Dispose();
            }

            this.ButtonSearchDate26Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate26Day);
            // Column 2, row 3: (249, 456). At MagnifYAnalysisWindow = 1.2 the y is (int)547.2 =
            // 547.
            this.ButtonSearchDate26Day.Location = new Point((int)(249f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate26Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate26Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate26Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[26]);

            this.ButtonSearchDate26Day.Click += this.ButtonSearchDate26Day_Click;
        }

        /// <summary>
        /// Stores DayFolderName[26].
        /// </summary>
        private void ButtonSearchDate26Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[26];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            // The day panel is disposed before the remote panel is initialised.
            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate27Day()
        {
            // The old day-27 button is disposed first.
            if (this.ButtonSearchDate27Day != null)
            {
                this.ButtonSearchDate27Day.Dispose();
            }

            this.ButtonSearchDate27Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate27Day);
            // Column 3, row 3: (373, 456).
            this.ButtonSearchDate27Day.Location = new Point((int)(373f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate27Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate27Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate27Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[27]);

            this.ButtonSearchDate27Day.Click += this.ButtonSearchDate27Day_Click;
        }

        /// <summary>
        /// Entry 27 is stored as AssignedDay.
        /// </summary>
        private void ButtonSearchDate27Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[27];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            // Sees the new AssignedDay because the assignment came first.
            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate28Day()
        {
            // Disposal guard for day 28.
            if (this.ButtonSearchDate28Day != null)
            {
                this.ButtonSearchDate28Day.Dispose();
            }

            this.ButtonSearchDate28Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate28Day);
            // Column 4, row 3: (497, 456).
            this.ButtonSearchDate28Day.Location = new Point((int)(497f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate28Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate28Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate28Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[28]);

            this.ButtonSearchDate28Day.Click += this.ButtonSearchDate28Day_Click;
        }

        /// <summary>
        /// Index 28 uses the same sequence as every day handler.
        /// </summary>
        private void ButtonSearchDate28Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[28];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            // Removes the day grid, including this button.
            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate29Day()
        {
            // Guard for the day-29 button.
            if (this.ButtonSearchDate29Day != null)
            {
                this.ButtonSearchDate29Day.Dispose();
            }

            this.ButtonSearchDate29Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate29Day);
            // Column 5, row 3: (621, 456).
            this.ButtonSearchDate29Day.Location = new Point((int)(621f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate29Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate29Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate29Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[29]);

            this.ButtonSearchDate29Day.Click += this.ButtonSearchDate29Day_Click;
        }

        /// <summary>
        /// Stores entry 29.
        /// </summary>
        private void ButtonSearchDate29Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[29];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            // The remote panel is set up after the lookup.
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate30Day()
        {
            // Replaces any earlier day-30 button.
            if (this.ButtonSearchDate30Day != null)
            {
                this.ButtonSearchDate30Day.Dispose();
            }

            this.ButtonSearchDate30Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate30Day);
            // Column 6, row 3: (745, 456).
            this.ButtonSearchDate30Day.Location = new Point((int)(745f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate30Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate30Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate30Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[30]);

            this.ButtonSearchDate30Day.Click += this.ButtonSearchDate30Day_Click;
        }

        /// <summary>
        /// Entry 30 becomes the search day.
        /// </summary>
        private void ButtonSearchDate30Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[30];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            // Lookup for entry 30.
            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate31Day()
        {
            // Guard for the day-31 button.
            if (this.ButtonSearchDate31Day != null)
            {
                this.ButtonSearchDate31Day.Dispose();
            }

            this.ButtonSearchDate31Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate31Day);
            // Bottom-right slot, column 7, row 3: (869, 456). The full unscaled grid spans x 1 to
            // 991 and y 30 to 596.
            this.ButtonSearchDate31Day.Location = new Point((int)(869f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate31Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate31Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            // This is the highest index read in this file, so DayFolderName must hold at least 32
            // entries or this line throws when the button is built.
            this.ButtonSearchDate31Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[31]);

            this.ButtonSearchDate31Day.Click += this.ButtonSearchDate31Day_Click;
        }

        /// <summary>
        /// Stores entry 31.
        /// </summary>
        private void ButtonSearchDate31Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[31];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate00Day()
        {
            // Disposal guard for the index-0 button.
            if (this.ButtonSearchDate00Day != null)
            {
                this.ButtonSearchDate00Day.Dispose();
            }

            this.ButtonSearchDate00Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate00Day);
            // Index 0 is the top-left slot, column 0, row 0, at (1, 30); the rows start 30 units
            // below the panel's top edge.
            this.ButtonSearchDate00Day.Location = new Point((int)(1f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            this.ButtonSearchDate00Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate00Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            // Entry 0 of DayFolderName gets a button like every other index; it is not skipped.
            this.ButtonSearchDate00Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[0]);

            this.ButtonSearchDate00Day.Click += this.ButtonSearchDate00Day_Click;
        }

        /// <summary>
        /// Stores entry 0 as AssignedDay.
        /// </summary>
        private void ButtonSearchDate00Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[0];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            // Runs with AssignedDay = DayFolderName[0].
            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate01Day()
        {
            // Guard for the 01 button.
            if (this.ButtonSearchDate01Day != null)
            {
                this.ButtonSearchDate01Day.Dispose();
            }

            this.ButtonSearchDate01Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate01Day);
            // Column 1, row 0: (125, 30).
            this.ButtonSearchDate01Day.Location = new Point((int)(125f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            this.ButtonSearchDate01Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate01Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            // The 01 in the method name matches index 1 here.
            this.ButtonSearchDate01Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[1]);

            this.ButtonSearchDate01Day.Click += this.ButtonSearchDate01Day_Click;
        }

        /// <summary>
        /// Stores entry 1.
        /// </summary>
        private void ButtonSearchDate01Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[1];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate02Day()
        {
            // The old 02 button is disposed first.
            if (this.ButtonSearchDate02Day != null)
            {
                this.ButtonSearchDate02Day.Dispose();
            }

            this.ButtonSearchDate02Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate02Day);
            // Column 2, row 0: (249, 30).
            this.ButtonSearchDate02Day.Location = new Point((int)(249f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            this.ButtonSearchDate02Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate02Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate02Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[2]);

            this.ButtonSearchDate02Day.Click += this.ButtonSearchDate02Day_Click;
        }

        /// <summary>
        /// Entry 2 becomes the search day.
        /// </summary>
        private void ButtonSearchDate02Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[2];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            // The day grid is disposed before the remote panel appears.
            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate03Day()
        {
            // Guard for the 03 button.
            if (this.ButtonSearchDate03Day != null)
            {
                this.ButtonSearchDate03Day.Dispose();
            }

            this.ButtonSearchDate03Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate03Day);
            // Column 3, row 0: (373, 30). At a factor of 1.5 that becomes (559, 45), with 559.5
            // truncated.
            this.ButtonSearchDate03Day.Location = new Point((int)(373f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            this.ButtonSearchDate03Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate03Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate03Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[3]);

            this.ButtonSearchDate03Day.Click += this.ButtonSearchDate03Day_Click;
        }

        /// <summary>
        /// Stores entry 3.
        /// </summary>
        private void ButtonSearchDate03Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[3];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate04Day()
        {
            // Replaces any earlier 04 button.
            if (this.ButtonSearchDate04Day != null)
            {
                this.ButtonSearchDate04Day.Dispose();
            }

            this.ButtonSearchDate04Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate04Day);
            // Column 4, row 0: (497, 30).
            this.ButtonSearchDate04Day.Location = new Point((int)(497f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            this.ButtonSearchDate04Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate04Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate04Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[4]);

            this.ButtonSearchDate04Day.Click += this.ButtonSearchDate04Day_Click;
        }

        /// <summary>
        /// Stores entry 4; the label, lookup and panel swap follow.
        /// </summary>
        private void ButtonSearchDate04Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[4];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate05Day()
        {
            // Guard for the 05 button.
            if (this.ButtonSearchDate05Day != null)
            {
                this.ButtonSearchDate05Day.Dispose();
            }

            this.ButtonSearchDate05Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate05Day);
            // Column 5, row 0: (621, 30).
            this.ButtonSearchDate05Day.Location = new Point((int)(621f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            this.ButtonSearchDate05Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate05Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate05Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[5]);

            this.ButtonSearchDate05Day.Click += this.ButtonSearchDate05Day_Click;
        }

        /// <summary>
        /// Stores entry 5.
        /// </summary>
        private void ButtonSearchDate05Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[5];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            // Lookup with entry 5 as the day.
            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate06Day()
        {
            // The old 06 button is disposed first.
            if (this.ButtonSearchDate06Day != null)
            {
                this.ButtonSearchDate06Day.Dispose();
            }

            this.ButtonSearchDate06Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate06Day);
            // Column 6, row 0: (745, 30).
            this.ButtonSearchDate06Day.Location = new Point((int)(745f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            this.ButtonSearchDate06Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate06Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate06Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[6]);

            this.ButtonSearchDate06Day.Click += this.ButtonSearchDate06Day_Click;
        }

        /// <summary>
        /// Entry 6 becomes AssignedDay.
        /// </summary>
        private void ButtonSearchDate06Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[6];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate07Day()
        {
            // Guard for the 07 button.
            if (this.ButtonSearchDate07Day != null)
            {
                this.ButtonSearchDate07Day.Dispose();
            }

            this.ButtonSearchDate07Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate07Day);
            // Top-right slot, column 7, row 0: (869, 30); index 8 wraps to the next row.
            this.ButtonSearchDate07Day.Location = new Point((int)(869f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            this.ButtonSearchDate07Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate07Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate07Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[7]);

            this.ButtonSearchDate07Day.Click += this.ButtonSearchDate07Day_Click;
        }

        /// <summary>
        /// Stores entry 7.
        /// </summary>
        private void ButtonSearchDate07Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[7];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate08Day()
        {
            // Guard for the 08 button.
            if (this.ButtonSearchDate08Day != null)
            {
                this.ButtonSearchDate08Day.Dispose();
            }

            this.ButtonSearchDate08Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate08Day);
            // Index 8 starts row 1: y = 30 + 142 = 172, x = 1.
            this.ButtonSearchDate08Day.Location = new Point((int)(1f * MagnifXAnalysisWindow), (int)(172f * MagnifYAnalysisWindow));
            this.ButtonSearchDate08Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate08Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate08Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[8]);

            this.ButtonSearchDate08Day.Click += this.ButtonSearchDate08Day_Click;
        }

        /// <summary>
        /// Stores entry 8.
        /// </summary>
        private void ButtonSearchDate08Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[8];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate09Day()
        {
            // Replaces any earlier 09 button.
            if (this.ButtonSearchDate09Day != null)
            {
                this.ButtonSearchDate09Day.Dispose();
            }

            this.ButtonSearchDate09Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate09Day);
            // Column 1, row 1: (125, 172).
            this.ButtonSearchDate09Day.Location = new Point((int)(125f * MagnifXAnalysisWindow), (int)(172f * MagnifYAnalysisWindow));
            this.ButtonSearchDate09Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate09Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate09Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[9]);

            this.ButtonSearchDate09Day.Click += this.ButtonSearchDate09Day_Click;
        }

        /// <summary>
        /// Entry 9 is selected.
        /// </summary>
        private void ButtonSearchDate09Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[9];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate10Day()
        {
            // Guard for the 10 button.
            if (this.ButtonSearchDate10Day != null)
            {
                this.ButtonSearchDate10Day.Dispose();
            }

            this.ButtonSearchDate10Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate10Day);
            // Column 2, row 1: (249, 172). The column is the index mod 8 and the row is the index
            // divided by 8, so 10 gives column 2, row 1.
            this.ButtonSearchDate10Day.Location = new Point((int)(249f * MagnifXAnalysisWindow), (int)(172f * MagnifYAnalysisWindow));
            this.ButtonSearchDate10Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate10Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate10Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[10]);

            this.ButtonSearchDate10Day.Click += this.ButtonSearchDate10Day_Click;
        }

        /// <summary>
        /// Stores entry 10.
        /// </summary>
        private void ButtonSearchDate10Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[10];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate11Day()
        {
            // The old 11 button is disposed first.
            if (this.ButtonSearchDate11Day != null)
            {
                this.ButtonSearchDate11Day.Dispose();
            }

            this.ButtonSearchDate11Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate11Day);
            // Column 3, row 1: (373, 172).
            this.ButtonSearchDate11Day.Location = new Point((int)(373f * MagnifXAnalysisWindow), (int)(172f * MagnifYAnalysisWindow));
            this.ButtonSearchDate11Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate11Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate11Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[11]);

            this.ButtonSearchDate11Day.Click += this.ButtonSearchDate11Day_Click;
        }

        /// <summary>
        /// Entry 11 becomes AssignedDay.
        /// </summary>
        private void ButtonSearchDate11Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[11];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate12Day()
        {
            // Guard for the 12 button.
            if (this.ButtonSearchDate12Day != null)
            {
                this.ButtonSearchDate12Day.Dispose();
            }

            this.ButtonSearchDate12Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate12Day);
            // Column 4, row 1: (497, 172).
            this.ButtonSearchDate12Day.Location = new Point((int)(497f * MagnifXAnalysisWindow), (int)(172f * MagnifYAnalysisWindow));
            this.ButtonSearchDate12Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate12Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate12Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[12]);

            this.ButtonSearchDate12Day.Click += this.ButtonSearchDate12Day_Click;
        }

        /// <summary>
        /// Stores entry 12.
        /// </summary>
        private void ButtonSearchDate12Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[12];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate13Day()
        {
            // Guard for the 13 button.
            if (this.ButtonSearchDate13Day != null)
            {
                this.ButtonSearchDate13Day.Dispose();
            }

            this.ButtonSearchDate13Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate13Day);
            // Column 5, row 1: (621, 172).
            this.ButtonSearchDate13Day.Location = new Point((int)(621f * MagnifXAnalysisWindow), (int)(172f * MagnifYAnalysisWindow));
            this.ButtonSearchDate13Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate13Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate13Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[13]);

            this.ButtonSearchDate13Day.Click += this.ButtonSearchDate13Day_Click;
        }

        /// <summary>
        /// Entry 13 becomes the search day.
        /// </summary>
        private void ButtonSearchDate13Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[13];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate14Day()
        {
            // Guard for the 14 button.
            if (this.ButtonSearchDate14Day != null)
            {
                this.ButtonSearchDate14Day.Dispose();
            }

            this.ButtonSearchDate14Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate14Day);
            // Column 6, row 1: (745, 172), just left of index 15 at (869, 172).
            this.ButtonSearchDate14Day.Location = new Point((int)(745f * MagnifXAnalysisWindow), (int)(172f * MagnifYAnalysisWindow));
            this.ButtonSearchDate14Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate14Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate14Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[14]);

            this.ButtonSearchDate14Day.Click += this.ButtonSearchDate14Day_Click;
        }

        /// <summary>
        /// Stores entry 14 and, like the other indexes, moves on to the remote panel.
        /// </summary>
        private void ButtonSearchDate14Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[14];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDateRemote  財布　検索測定子機選択
        private void Creat_PanelSearchDateRemote()
        {

            // Rebuilding replaces any earlier remote panel. Disposing that panel also disposes its
            // child controls, so the title label and checkbox must be created again after this
            // method.
            if (this.PanelSearchDateRemote != null)
            {
                this.PanelSearchDateRemote.Dispose();
            }

            this.PanelSearchDateRemote = new Panel();
            // Placed in PanelSearchDate, so its location is measured from that panel's client
            // area.
            this.PanelSearchDate.Controls.Add(this.PanelSearchDateRemote);
            // The unscaled box runs from (343, 290) to (943, 690).
            this.PanelSearchDateRemote.Location = new Point((int)(343f * MagnifXAnalysisWindow), (int)(290f * MagnifYAnalysisWindow));
            this.PanelSearchDateRemote.Size = new Size((int)(600f * MagnifXAnalysisWindow), (int)(400f * MagnifYAnalysisWindow));
            this.PanelSearchDateRemote.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            this.PanelSearchDateRemote.BackColor = Color.FromName("Wheat");
            // Called after Add, so the panel moves to the top of PanelSearchDate's z-order and is
            // drawn over its siblings there.
            this.PanelSearchDateRemote.BringToFront();

            // Drag support: the three mouse handlers share the form fields PanelMoving, HoldPosX
            // and HoldPosY.
            this.PanelSearchDateRemote.MouseDown += PanelSearchDateRemote_MouseDown;
            this.PanelSearchDateRemote.MouseMove += PanelSearchDateRemote_MouseMove;
            this.PanelSearchDateRemote.MouseUp += PanelSearchDateRemote_MouseUp;
            this.PanelSearchDateRemote.Click += this.PanelSearchDateRemote_Click;
            this.PanelSearchDateRemote.DoubleClick += this.PanelSearchDateRemote_DoubleClick;
        }

        /// <summary>
        /// Records the grab point in panel-relative coordinates from MouseEventArgs, for any mouse
        /// button.
        /// </summary>
        private void PanelSearchDateRemote_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        private void PanelSearchDateRemote_MouseMove(object sender, MouseEventArgs e)
        {
            // Because e.X and e.Y are relative to the panel, which itself moves, adding the offset
            // from the grab point keeps that point under the cursor. Example: grabbed at (10, 20)
            // with the cursor now at (15, 22) in panel coordinates, the panel shifts by (5, 2) and
            // the cursor is again at (10, 20) within it.
            if (PanelMoving)
                PanelSearchDateRemote.Location = new Point(PanelSearchDateRemote.Location.X + e.X - HoldPosX, PanelSearchDateRemote.Location.Y + e.Y - HoldPosY);
        }

        private void PanelSearchDateRemote_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; mouse moves without a prior MouseDown leave the panel where it is.
            PanelMoving = false;
        }
        private void PanelSearchDateRemote_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double-click closes the remote panel through Dispose_PanelSearchDateRemote; no search
        /// parameter is changed here.
        /// </summary>
        private void PanelSearchDateRemote_DoubleClick(object sender, EventArgs e)
        {
            this.Dispose_PanelSearchDateRemote();
        }

        //TITLE  Searh device search
        private void Creat_LabelSearchDateRemoteTitle()
        {
            // Replaces an earlier title label if the field still holds one.
            if (this.LabelSearchDateRemoteTitle != null)
            {
                this.LabelSearchDateRemoteTitle.Dispose();
            }

            this.LabelSearchDateRemoteTitle = new Label();
            // PanelSearchDateRemote must exist here, so Creat_PanelSearchDateRemote has to run
            // first.
            this.PanelSearchDateRemote.Controls.Add(this.LabelSearchDateRemoteTitle);
            this.LabelSearchDateRemoteTitle.Location = new Point((int)(5f * MagnifXAnalysisWindow), (int)(9f * MagnifYAnalysisWindow));
            this.LabelSearchDateRemoteTitle.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            this.LabelSearchDateRemoteTitle.Text = NameLabelSearchDateRemoteTitle;
            // AutoSize fits the label to its text, so no Size is set.
            this.LabelSearchDateRemoteTitle.AutoSize = true;
        }
        private void Creat_CheckBoxShowTwoRemote()
        {
            // The same replace-on-rebuild guard as for the other controls.
            if (this.CheckBoxShowTwoRemote != null)
            {
                this.CheckBoxShowTwoRemote.Dispose();
            }

            this.CheckBoxShowTwoRemote = new CheckBox();
            // This also needs PanelSearchDateRemote to exist before the call.
            this.PanelSearchDateRemote.Controls.Add(this.CheckBoxShowTwoRemote);
            // Placed at x = 300 on the same top strip as the title (y = 7 versus 9).
            this.CheckBoxShowTwoRemote.Location = new Point((int)(300f * MagnifXAnalysisWindow), (int)(7f * MagnifYAnalysisWindow));
            this.CheckBoxShowTwoRemote.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.CheckBoxShowTwoRemote.AutoSize = true;
            this.CheckBoxShowTwoRemote.Text = NameCheckBoxShowTwoRemote;
            // Shown only when RemoteFolderActive[1] is true, so that collection must have an entry
            // at index 1.
            this.CheckBoxShowTwoRemote.Visible = PDAT_A2Parameter.RemoteFolderActive[1];
            // Checked mirrors the stored ShowTwoRemote, so a rebuilt panel keeps the earlier
            // choice. Setting Checked from code does not raise Click, and the handler is attached
            // only afterwards anyway.
            this.CheckBoxShowTwoRemote.Checked = PDAT_A2Parameter.ShowTwoRemote;
            // Because Click is used rather than CheckedChanged, programmatic changes to Checked do
            // not reach the handler.
            this.CheckBoxShowTwoRemote.Click += CheckBoxShowTwoRemote_Click;
        }

        private void CheckBoxShowTwoRemote_Click(object sender, EventArgs e)
        {
            // With the default AutoCheck, a CheckBox toggles Checked before it raises Click, so
            // the value copied here is the new state.
            PDAT_A2Parameter.ShowTwoRemote = (this.CheckBoxShowTwoRemote.Checked);
            // Every click, whether it checks or unchecks the box, resets RemoteNumberSelected to
            // 0.
            PDAT_A2Parameter.RemoteNumberSelected = 0;
        }
    }
}
