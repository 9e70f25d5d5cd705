/*
 * Builds a stepwise folder chooser on the analysis window: a grid of drive buttons, then a grid of
 * year buttons, then a month panel. Clicking a drive button stores that drive's name in
 * PDAT_A2Parameter.DaySearchParam.AssignedDrive, updates a label, calls FindYearCanedates, removes
 * the drive panel and builds the year step; year buttons do the same with AssignedYear,
 * FindMonthCanedates and the month step. The display methods set each button's text, colour and
 * enabled state from the parallel Name and Active arrays in PDAT_A2Parameter. The year and month
 * panels can be dragged with the mouse and share the PanelMoving, HoldPosX and HoldPosY fields.
 * Every position and size is a design value multiplied by the window's magnification factors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace DorleMex
{
    ///<summary> Secondary method by Searched date setting mthod </summary>      
    public partial class PDAT_Model2_Analysis : Form
    {
        ///<summary> Creat button console toward drive folder indexing
        /// </summary> 
        ///<param name="Number"> Nuber for button objectting
        ///<retval> button object for indexing drive
        ///</returns>
        Button Creat_ButtonSearchMonthDrive(int Number)
        {
            // Builds one drive button and places it in the next cell of a grid three buttons wide,
            // so the caller only supplies the button's position in the sequence.
            Button temBut = new Button();   // for temporal button restore
            // The remainder gives the column and the quotient the row, so Number 4 gives column 1,
            // row 1 and Number 5 gives column 2, row 1.
            int idx = Number % 3;           // Number of button in row
            int idy = Number / 3;
            // The button is placed on PanelSearchMonthDrive, so that panel must already exist; if
            // the field is null this line throws NullReferenceException.
            PanelSearchMonthDrive.Controls.Add(temBut); // registration of Contol
            // Cells are 85 units apart across and 75 down, after a 10,50 margin, so Number 5 lands
            // at (180,125) before scaling; the (int) cast truncates, so with a factor of 1.5 the
            // 85 step becomes 127.5 and then 127.
            temBut.Location = new Point((int)((10 + idx * 85) * MagnifXAnalysisWindow), (int)((50 + idy * 75) * MagnifYAnalysisWindow));
            // An 80 by 70 button in an 85 by 75 cell leaves a 5-unit gap between neighbours before
            // scaling.
            temBut.Size = new Size((int)(80 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            // The font size is scaled by its own factor, apart from the X and Y layout factors.
            temBut.Font = new Font(BasicFontName, 14 * MagnifFontSize, FontStyle.Bold);
            return temBut;
        }

        ///<summary> Init button console toward drive folder indexing
        /// </summary>  
        void Init_ButtonSearchMonthDrive()
        {
            // Six buttons, numbered 0 to 5, fill two rows of three; each button number matches the
            // DriveFolderName index its handler reads, so the field, the handler and the array
            // position must stay in step when one is added or moved.
            Button00SearchMonthDrive = Creat_ButtonSearchMonthDrive(0);
            Button00SearchMonthDrive.Click += Button00SearchMonthDrive_Click;

            Button01SearchMonthDrive = Creat_ButtonSearchMonthDrive(1);
            Button01SearchMonthDrive.Click += Button01SearchMonthDrive_Click;

            Button02SearchMonthDrive = Creat_ButtonSearchMonthDrive(2);
            Button02SearchMonthDrive.Click += Button02SearchMonthDrive_Click;

            Button03SearchMonthDrive = Creat_ButtonSearchMonthDrive(3);
            Button03SearchMonthDrive.Click += Button03SearchMonthDrive_Click;

            Button04SearchMonthDrive = Creat_ButtonSearchMonthDrive(4);
            Button04SearchMonthDrive.Click += Button04SearchMonthDrive_Click;

            Button05SearchMonthDrive = Creat_ButtonSearchMonthDrive(5);
            Button05SearchMonthDrive.Click += Button05SearchMonthDrive_Click;      
        }
        /// <summary>
        /// Handles the first drive button. Each of the six drive handlers runs the same four steps
        /// and differs only in the array index it reads.
        /// </summary>
        private void Button00SearchMonthDrive_Click(object sender, EventArgs e)
        {
            // Copies entry 0 of DriveFolderName into the shared search parameters; the array needs
            // at least one entry or this throws IndexOutOfRangeException.
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[0];

            // FormatLabelSearchedMonthDrive is used as a composite format string, so it must
            // contain a {0} placeholder for the drive name to appear.
            LabelSearchedMonthDrive.Text = string.Format(FormatLabelSearchedMonthDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);
            // Called after AssignedDrive is written and before the year step is built; keep this
            // order so whatever the call fills is in place when the next panel is created.
            FindYearCanedates();

            // The drive panel is removed first and the year step built after, so the drive chooser
            // and the year chooser are not both on screen.
            Dispose_PanelSearchMonthDrive();
            Init_PanelSearchMonthYear();
        }
        /// <summary>
        /// Same steps as the index-0 handler, reading DriveFolderName[1].
        /// </summary>
        private void Button01SearchMonthDrive_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[1];

            LabelSearchedMonthDrive.Text = string.Format(FormatLabelSearchedMonthDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);
            FindYearCanedates();

            Dispose_PanelSearchMonthDrive();
            Init_PanelSearchMonthYear();
        }
        /// <summary>
        /// Same steps as the index-0 handler, reading DriveFolderName[2].
        /// </summary>
        private void Button02SearchMonthDrive_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[2];

            LabelSearchedMonthDrive.Text = string.Format(FormatLabelSearchedMonthDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);
            FindYearCanedates();

            Dispose_PanelSearchMonthDrive();
            Init_PanelSearchMonthYear();
        }
        /// <summary>
        /// Same steps as the index-0 handler, reading DriveFolderName[3].
        /// </summary>
        private void Button03SearchMonthDrive_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[3];

            LabelSearchedMonthDrive.Text = string.Format(FormatLabelSearchedMonthDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);
            FindYearCanedates();

            Dispose_PanelSearchMonthDrive();
            Init_PanelSearchMonthYear();
        }
        /// <summary>
        /// Same steps as the index-0 handler, reading DriveFolderName[4].
        /// </summary>
        private void Button04SearchMonthDrive_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[4];

            LabelSearchedMonthDrive.Text = string.Format(FormatLabelSearchedMonthDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);
            FindYearCanedates();

            Dispose_PanelSearchMonthDrive();
            Init_PanelSearchMonthYear();
        }
        /// <summary>
        /// Same steps as the index-0 handler, reading DriveFolderName[5]; this is the highest drive
        /// index, so the drive arrays need six entries.
        /// </summary>
        private void Button05SearchMonthDrive_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[5];

            LabelSearchedMonthDrive.Text = string.Format(FormatLabelSearchedMonthDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);
            FindYearCanedates();

            Dispose_PanelSearchMonthDrive();
            Init_PanelSearchMonthYear();
        }
        /// <summary>
        /// Display of button specified the drive folder for searching 
        /// </summary>
        void Display_ButtonSearchMonthDrive()
        {
            // The loop and switch visit each of the six drive buttons once, in order. The arrays
            // are read only at indices 0 to 5, so DriveFolderActive and DriveFolderName both need
            // at least six entries.
            for (int idx = 0; idx < 6; idx++)
            {
                switch (idx)
                {
                    case 00:
                        // An inactive slot gets empty text, a LightGray background and is
                        // disabled, so it cannot be clicked. Its handler can therefore only run
                        // for an active drive. An active slot shows the folder name on
                        // LightYellow.
                        Button00SearchMonthDrive.Text = PDAT_A2Parameter.DriveFolderActive[idx] ? PDAT_A2Parameter.DriveFolderName[idx] : "";
                        Button00SearchMonthDrive.BackColor = PDAT_A2Parameter.DriveFolderActive[idx] ? Color.FromName("LightYellow") : Color.FromName("LightGray");
                        Button00SearchMonthDrive.Enabled = PDAT_A2Parameter.DriveFolderActive[idx];
                        break;
                    case 1:
                        Button01SearchMonthDrive.Text = PDAT_A2Parameter.DriveFolderActive[idx] ? PDAT_A2Parameter.DriveFolderName[idx] : "";
                        Button01SearchMonthDrive.BackColor = PDAT_A2Parameter.DriveFolderActive[idx] ? Color.FromName("LightYellow") : Color.FromName("LightGray");
                        Button01SearchMonthDrive.Enabled = PDAT_A2Parameter.DriveFolderActive[idx];
                        break;
                    case 2:
                        Button02SearchMonthDrive.Text = PDAT_A2Parameter.DriveFolderActive[idx] ? PDAT_A2Parameter.DriveFolderName[idx] : "";
                        Button02SearchMonthDrive.BackColor = PDAT_A2Parameter.DriveFolderActive[idx] ? Color.FromName("LightYellow") : Color.FromName("LightGray");
                        Button02SearchMonthDrive.Enabled = PDAT_A2Parameter.DriveFolderActive[idx];
                        break;
                    case 3:
                        Button03SearchMonthDrive.Text = PDAT_A2Parameter.DriveFolderActive[idx] ? PDAT_A2Parameter.DriveFolderName[idx] : "";
                        Button03SearchMonthDrive.BackColor = PDAT_A2Parameter.DriveFolderActive[idx] ? Color.FromName("LightYellow") : Color.FromName("LightGray");
                        Button03SearchMonthDrive.Enabled = PDAT_A2Parameter.DriveFolderActive[idx];
                        break;
                    case 4:
                        Button04SearchMonthDrive.Text = PDAT_A2Parameter.DriveFolderActive[idx] ? PDAT_A2Parameter.DriveFolderName[idx] : "";
                        Button04SearchMonthDrive.BackColor = PDAT_A2Parameter.DriveFolderActive[idx] ? Color.FromName("LightYellow") : Color.FromName("LightGray");
                        Button04SearchMonthDrive.Enabled = PDAT_A2Parameter.DriveFolderActive[idx];
                        break;
                    case 5:
                        Button05SearchMonthDrive.Text = PDAT_A2Parameter.DriveFolderActive[idx] ? PDAT_A2Parameter.DriveFolderName[idx] : "";
                        Button05SearchMonthDrive.BackColor = PDAT_A2Parameter.DriveFolderActive[idx] ? Color.FromName("LightYellow") : Color.FromName("LightGray");
                        Button05SearchMonthDrive.Enabled = PDAT_A2Parameter.DriveFolderActive[idx];
                        break;
                }
            }
        }

        #region    /// Selecting month year option
        //Pair panel and buttons                                                  002020/02/03

        ///<summary> Creat pannel console toward year folder indexing
        /// </summary> 
        void Creat_PanelSearchMonthYear()
        {
            //objecting disposal if old panel existing
            if (PanelSearchMonthYear != null)
                PanelSearchMonthYear.Dispose();

            //Initialize Panel 
            PanelSearchMonthYear = new Panel();
            // The panel is added to PanelSearchMonth, so its Location is measured from that
            // panel's client area rather than from the form.
            PanelSearchMonth.Controls.Add(PanelSearchMonthYear);
            // The year panel and the month panel share one centre line: 393 + 500/2 = 643 here and
            // 438 + 410/2 = 643 for the month panel, both at y 340 before scaling.
            PanelSearchMonthYear.Location = new Point((int)(393 * MagnifXAnalysisWindow), (int)(340 * MagnifYAnalysisWindow));
            PanelSearchMonthYear.Size = new Size((int)(500 * MagnifXAnalysisWindow), (int)(300 * MagnifYAnalysisWindow));
            PanelSearchMonthYear.BorderStyle = BorderStyle.Fixed3D;
            // A Wheat background sets the year step apart from the Azure month panel.
            PanelSearchMonthYear.BackColor = Color.FromName("Wheat");

            // The handlers are attached to the newly created Panel. After the old panel is
            // disposed and replaced, each panel carries one set of subscriptions.
            PanelSearchMonthYear.MouseDoubleClick += PanelSearchMonthYear_MouseDoubleClick;
            PanelSearchMonthYear.MouseUp += PanelSearchMonthYear_MouseUp;
            PanelSearchMonthYear.MouseMove += PanelSearchMonthYear_MouseMove;
            PanelSearchMonthYear.MouseDown += PanelSearchMonthYear_MouseDown;
        }
        /// <summary>
        /// Starts a drag by recording where the pointer was pressed. The point is in the panel's
        /// own client coordinates.
        /// </summary>
        private void PanelSearchMonthYear_MouseDown(object sender, MouseEventArgs e)
        {
            // PanelMoving, HoldPosX and HoldPosY are shared with the month panel's MouseDown
            // handler, so one drag state serves both panels.
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        private void PanelSearchMonthYear_MouseMove(object sender, MouseEventArgs e)
        {
            // e.X is measured from the panel, which itself moves, so shifting the panel by e.X -
            // HoldPosX puts the grab point back under the pointer. Example: pressed at (20,15) and
            // moved to (30,18), the panel moves by (+10,+3) and the pointer is again at (20,15)
            // inside it.
            if (PanelMoving)
                PanelSearchMonthYear.Location = new Point(
                    PanelSearchMonthYear.Location.X + e.X - HoldPosX,
                    PanelSearchMonthYear.Location.Y + e.Y - HoldPosY);
        }
        private void PanelSearchMonthYear_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag. Until this runs, every MouseMove keeps repositioning the panel.
            PanelMoving = false;
        }
        private void PanelSearchMonthYear_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }
        /// <summary>
        /// Creates the caption label on the year panel. If a label already exists, it is disposed
        /// first, so rebuilding the step does not stack a second label.
        /// </summary>
        void Creat_LabelSearchMonthYear()
        {
            //objecting disposal if old label existing
            if (LabelSearchMonthYear != null)
                LabelSearchMonthYear.Dispose();

            //Initialize Label 
            LabelSearchMonthYear = new Label();
            // The label goes onto PanelSearchMonthYear, so Creat_PanelSearchMonthYear must run
            // first or this line throws NullReferenceException.
            PanelSearchMonthYear.Controls.Add(LabelSearchMonthYear);
            LabelSearchMonthYear.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            LabelSearchMonthYear.Font = new Font(BasicFontName, 11 * MagnifFontSize, FontStyle.Bold);
            // AutoSize lets the label's size follow its text and font, so no Size is set here.
            LabelSearchMonthYear.AutoSize = true;

            // NameLabelSearchMonthYear supplies the caption text.
            LabelSearchMonthYear.Text = NameLabelSearchMonthYear;
        }
        ///<summary> Creat button console toward year folder indexing
        /// </summary> 
        ///<param name="Number"> Number for button objectting 
        ///<retval> button object for indexing drive
        ///</returns>
        Button Creat_ButtonSearchMonthYear(int Number)
        {
            // Builds one year button and places it in a grid five buttons wide on the year panel.
            Button temBut = new Button();   // for temporal button restore
            // Five columns here against three for the drive grid. Number 14 gives column 4, row 2,
            // and Number 7 gives column 2, row 1.
            int idx = Number % 5;           // Number of button in row
            int idy = Number / 5;
            PanelSearchMonthYear.Controls.Add(temBut); // registration of Contol
            // Cells are 95 units across and 75 down. Number 14 lands at (390,200), so its 90 by 70
            // button ends at (480,270), inside the 500 by 300 year panel before scaling.
            temBut.Location = new Point((int)((10 + idx * 95) * MagnifXAnalysisWindow), (int)((50 + idy * 75) * MagnifYAnalysisWindow));
            // A 90 by 70 button in a 95 by 75 cell leaves a 5-unit gap between neighbours.
            temBut.Size = new Size((int)(90 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            temBut.Font = new Font(BasicFontName, 14 * MagnifFontSize, FontStyle.Bold);

            return temBut;
        }
        ///<summary> Init button console toward year folder indexing
        /// </summary>  
        void Init_ButtonSearchMonthYear()
        {          
            // Fifteen buttons, numbered 0 to 14, fill three rows of five. Each number matches the
            // YearFolderName index read by its handler, so fields, handlers and array positions
            // must stay aligned.
            Button00SearchMonthYear = Creat_ButtonSearchMonthYear(0);
            Button00SearchMonthYear.Click += Button00SearchMonthYear_Click;

            Button01SearchMonthYear = Creat_ButtonSearchMonthYear(1);
            Button01SearchMonthYear.Click += Button01SearchMonthYear_Click;

            Button02SearchMonthYear = Creat_ButtonSearchMonthYear(2);
            Button02SearchMonthYear.Click += Button02SearchMonthYear_Click;

            Button03SearchMonthYear = Creat_ButtonSearchMonthYear(3);
            Button03SearchMonthYear.Click += Button03SearchMonthYear_Click;

            Button04SearchMonthYear = Creat_ButtonSearchMonthYear(4);
            Button04SearchMonthYear.Click += Button04SearchMonthYear_Click;

            Button05SearchMonthYear = Creat_ButtonSearchMonthYear(5);
            Button05SearchMonthYear.Click += Button05SearchMonthYear_Click;

            Button06SearchMonthYear = Creat_ButtonSearchMonthYear(6);
            Button06SearchMonthYear.Click += Button06SearchMonthYear_Click;

            Button07SearchMonthYear = Creat_ButtonSearchMonthYear(7);
            Button07SearchMonthYear.Click += Button07SearchMonthYear_Click;

            Button08SearchMonthYear = Creat_ButtonSearchMonthYear(8);
            Button08SearchMonthYear.Click += Button08SearchMonthYear_Click;

            Button09SearchMonthYear = Creat_ButtonSearchMonthYear(9);
            Button09SearchMonthYear.Click += Button09SearchMonthYear_Click;

            Button10SearchMonthYear = Creat_ButtonSearchMonthYear(10);
            Button10SearchMonthYear.Click += Button10SearchMonthYear_Click;

            Button11SearchMonthYear = Creat_ButtonSearchMonthYear(11);
            Button11SearchMonthYear.Click += Button11SearchMonthYear_Click;

            Button12SearchMonthYear = Creat_ButtonSearchMonthYear(12);
            Button12SearchMonthYear.Click += Button12SearchMonthYear_Click;

            Button13SearchMonthYear = Creat_ButtonSearchMonthYear(13);
            Button13SearchMonthYear.Click += Button13SearchMonthYear_Click;

            Button14SearchMonthYear = Creat_ButtonSearchMonthYear(14);
            Button14SearchMonthYear.Click += Button14SearchMonthYear_Click;
        }
        /// <summary>
        /// Handles the first year button. Each of the fifteen year handlers runs the same four
        /// steps and differs only in the array index it reads.
        /// </summary>
        private void Button00SearchMonthYear_Click(object sender, EventArgs e)
        {
            // Copies entry 0 of YearFolderName into the shared search parameters, next to the
            // AssignedDrive set in the drive step.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[0];

            // FormatLabelSearchedMonthYear needs a {0} placeholder for the chosen year to appear
            // in the label.
            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            // Called after AssignedYear is set and before the month step is built; keep that order
            // so whatever this call fills is ready for the month panel.
            FindMonthCanedates();

            // The year panel is removed and then the month step built, so only one chooser step is
            // on screen.
            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[1].
        /// </summary>
        private void Button01SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[1];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[2].
        /// </summary>
        private void Button02SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[2];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[3].
        /// </summary>
        private void Button03SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[3];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[4].
        /// </summary>
        private void Button04SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[4];


            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[5].
        /// </summary>
        private void Button05SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[5];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }

        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[6].
        /// </summary>
        private void Button06SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[6];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[7].
        /// </summary>
        private void Button07SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[7];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();

        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[8].
        /// </summary>
        private void Button08SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[8];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();

        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[9].
        /// </summary>
        private void Button09SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[9];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();

        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[10].
        /// </summary>
        private void Button10SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[10];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[11].
        /// </summary>
        private void Button11SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[11];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();

        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[12].
        /// </summary>
        private void Button12SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[12];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[13].
        /// </summary>
        private void Button13SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[13];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }
        /// <summary>
        /// Same steps as the index-0 year handler, reading YearFolderName[14]; this is the highest
        /// year index, so YearFolderName needs fifteen entries.
        /// </summary>
        private void Button14SearchMonthYear_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[14];

            LabelSearchedMonthYear.Text = string.Format(FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            FindMonthCanedates();

            Dispose_PanelSearchMonthYear();
            Init_PanelSearchMonthMonth();
        }

        /// <summary>
        /// Display of button specified the year folder for searching 
        /// </summary>
        void Display_ButtonSearchMonthYear()
        {
            // The loop runs idx from 0 to 19, but the switch has cases only for 0 to 14. Values 15
            // to 19 match no case and do nothing, so the year arrays are read only at 0 to 14 and
            // need at least fifteen entries.
            for (int idx = 0; idx < 20; idx++)
            {
                switch (idx)
                {
                    case 00:
                        // An inactive year slot gets empty text, LightGray and is disabled, so its
                        // handler cannot run. An active slot shows the year folder name on
                        // LightCyan.
                        Button00SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button00SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button00SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 1:
                        Button01SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button01SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button01SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 2:
                        Button02SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button02SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button02SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 3:
                        Button03SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button03SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button03SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 4:
                        Button04SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button04SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button04SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 5:
                        Button05SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button05SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button05SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 6:
                        Button06SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button06SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button06SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 7:
                        Button07SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button07SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button07SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 8:
                        Button08SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button08SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button08SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 9:
                        Button09SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button09SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button09SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 10:
                        Button10SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button10SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button10SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 11:
                        Button11SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button11SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button11SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 12:
                        Button12SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button12SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button12SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 13:
                        Button13SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button13SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button13SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                    case 14:
                        Button14SearchMonthYear.Text = PDAT_A2Parameter.YearFolderActive[idx] ? PDAT_A2Parameter.YearFolderName[idx] : "";
                        Button14SearchMonthYear.BackColor = PDAT_A2Parameter.YearFolderActive[idx] ? Color.FromName("LightCyan") : Color.FromName("LightGray");
                        Button14SearchMonthYear.Enabled = PDAT_A2Parameter.YearFolderActive[idx];
                        break;
                }
            }
        }
        #endregion

    #region    /// Selecting month month option
     //Pair panel and buttons                                                  002020/02/03


        ///<summary> Creat pannel console toward month folder indexing
        /// </summary> 
        void Creat_PanelSearchMonthMonth()
        {
            //objecting disposal if old panel existing
            if (PanelSearchMonthMonth != null)
                PanelSearchMonthMonth.Dispose();

            //Initialize Panel 
            PanelSearchMonthMonth = new Panel();
            // The month panel is also a child of PanelSearchMonth, placed in the same area the
            // year panel used, with coordinates relative to PanelSearchMonth.
            PanelSearchMonth.Controls.Add(PanelSearchMonthMonth);
            PanelSearchMonthMonth.Location = new Point((int)(438 * MagnifXAnalysisWindow), (int)(340 * MagnifYAnalysisWindow));
            // At 410 wide against the year panel's 500, it starts 45 units further right so that
            // both panels stay centred at x 643 before scaling.
            PanelSearchMonthMonth.Size = new Size((int)(410 * MagnifXAnalysisWindow), (int)(300 * MagnifYAnalysisWindow));
            PanelSearchMonthMonth.BorderStyle = BorderStyle.Fixed3D;
            // Azure marks the month step apart from the Wheat year panel.
            PanelSearchMonthMonth.BackColor = Color.FromName("Azure");

            // Wires the same four mouse events as the year panel, so the month panel can be
            // dragged the same way.
            PanelSearchMonthMonth.MouseDoubleClick += PanelSearchMonthMonth_MouseDoubleClick;
            PanelSearchMonthMonth.MouseUp += PanelSearchMonthMonth_MouseUp;
            PanelSearchMonthMonth.MouseMove += PanelSearchMonthMonth_MouseMove;
            PanelSearchMonthMonth.MouseDown += PanelSearchMonthMonth_MouseDown;

        }
        /// <summary>
        /// Starts a drag of the month panel. It writes the same shared PanelMoving, HoldPosX and
        /// HoldPosY fields as the year panel's MouseDown.
        /// </summary>
        private void PanelSearchMonthMonth_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            // Stores the press point in the month panel's client coordinates, which is the offset
            // a move handler needs to keep the grab point under the pointer.
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        #endregion
    }
}
