/*
 * Builds the year-selection buttons for YearFolderName entries 10 through 19, the month and day
 * panels with their title labels, and the month-selection buttons for MonthFolderName entries 0
 * through 11 of the date search, and chains them into a drill-down. A year click stores the chosen
 * year in PDAT_A2Parameter.DaySearchParam, updates LabelSearchedYear, runs FindMonthCanedates,
 * disposes the year panel and starts the month step; a month click does the same for the month and
 * moves on to the day step. Each creator first disposes any earlier control held in its field,
 * then creates, parents, positions and wires a fresh one. All positions and sizes are design
 * pixels multiplied by MagnifXAnalysisWindow and MagnifYAnalysisWindow, and font sizes by
 * MagnifFontSize. The month and day panels can be dragged with the mouse through the shared
 * PanelMoving, HoldPosX and HoldPosY fields, and a double-click on either one closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using PDAT_Common_Model2;
using System.Threading.Tasks; //System.Threading.Tasksを参照

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {

        //********************************************************************************
       //■■■SearchDate■■■ "10年" button 
        private void Creat_ButtonSearchDate10Year()
        {
            // Disposing the earlier button also removes it from its parent's Controls collection,
            // so running this creator again leaves one live 10-year button rather than a stale,
            // still clickable copy under the new one.
            if (ButtonSearchDate10Year != null)
            { ButtonSearchDate10Year.Dispose(); }

            // The handler is subscribed only on this new instance, so each live button has exactly
            // one Click subscription, however often the creator runs.
            ButtonSearchDate10Year = new Button();
            // The button must be parented to PanelSearchDateYear, which has to exist at this
            // point. Location below is then measured from that panel's client area, not from the
            // form.
            PanelSearchDateYear.Controls.Add(ButtonSearchDate10Year);
            // The year buttons form a grid of two rows of five. x steps by 138 (136 width plus a 2
            // pixel gap) through 5, 143, 281, 419, 557, and the rows sit at y 312 and 453 (139
            // height plus 2). With both factors at 1.5 this button lands at (int)7.5 = 7 and
            // (int)468.0 = 468.
            ButtonSearchDate10Year.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(312 * MagnifYAnalysisWindow));
            // Every year button shares the 136 by 139 design size. The int casts truncate, so a
            // factor of 1.25 gives a width of 170 and a height of 173 (173.75 cut down).
            ButtonSearchDate10Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            // Each button gets its own Font at 12 points times MagnifFontSize, for example 18
            // points at a factor of 1.5.
            ButtonSearchDate10Year.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // The caption and the value stored on click both come from YearFolderName[10], so the
            // text the user reads is exactly what becomes AssignedYear. The array needs at least
            // 11 entries here, or indexing throws.
            ButtonSearchDate10Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[10]);
            ButtonSearchDate10Year.Click += new EventHandler(ButtonSearchDate10Year_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate10Year_Click(object sender, EventArgs e)
        {
            // AssignedYear is set first, so every call made later in this handler already sees the
            // newly chosen year.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[10];
            // The year goes in as argument {0} of the composite format FormatLabelSearchedYear. A
            // placeholder above {0} in that string would make string.Format throw a
            // FormatException.
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            // This runs after AssignedYear is set and before the month step is started, so
            // whatever it finds is already in place when Init_PanelSearchDateMonth runs.
            FindMonthCanedates();

            // This handler runs inside the Click of a button that sits on PanelSearchDateYear, and
            // it touches no year-panel control after this call.
            Dispose_PanelSearchDateYear();
            // This moves the drill-down on to month selection, whose buttons are built by the
            // month creators later in this class.
            Init_PanelSearchDateMonth();
        }



        //********************************************************************************
       //■■■SearchDate■■■ "11年" button 
        private void Creat_ButtonSearchDate11Year()
        {
            // Same dispose-then-recreate pattern as the 10-year creator, so at most one
            // ButtonSearchDate11Year is kept in the field at a time.
            if (ButtonSearchDate11Year != null)
            { ButtonSearchDate11Year.Dispose(); }

            ButtonSearchDate11Year = new Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate11Year);
            // Second column of the upper row: 5 + 138 = 143 design pixels. With MagnifX 1.5 this
            // is 214 after truncation of 214.5.
            ButtonSearchDate11Year.Location = new Point((int)(143 * MagnifXAnalysisWindow), (int)(312 * MagnifYAnalysisWindow));
            ButtonSearchDate11Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate11Year.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // The caption is taken from YearFolderName[11], the same entry the click handler
            // stores.
            ButtonSearchDate11Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[11]);
            ButtonSearchDate11Year.Click += new EventHandler(ButtonSearchDate11Year_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate11Year_Click(object sender, EventArgs e)
        {
            // The year comes from index 11 of the same array that supplied the caption, so the
            // label, the parameter and the caption always agree.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[11];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            // The month search runs only after AssignedYear holds the 11-year entry.
            FindMonthCanedates();

            // The year step is torn down before the month step starts, the same order as in every
            // year handler here.
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }



        //********************************************************************************
       //■■■SearchDate■■■ "12年" button 
        private void Creat_ButtonSearchDate12Year()
        {
            // An earlier 12-year button is disposed, which also detaches it from
            // PanelSearchDateYear.
            if (ButtonSearchDate12Year != null)
            { ButtonSearchDate12Year.Dispose(); }

            ButtonSearchDate12Year = new Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate12Year);
            // Third column: 143 + 138 = 281, the centre of the five-column row. Its right edge is
            // 281 + 136 = 417, two pixels short of the next column at 419.
            ButtonSearchDate12Year.Location = new Point((int)(281 * MagnifXAnalysisWindow), (int)(312 * MagnifYAnalysisWindow));
            ButtonSearchDate12Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate12Year.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // Entry 12 of YearFolderName becomes both the caption and, on click, AssignedYear.
            ButtonSearchDate12Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[12]);
            ButtonSearchDate12Year.Click += new EventHandler(ButtonSearchDate12Year_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate12Year_Click(object sender, EventArgs e)
        {
            // Index 12 must match the index used for the caption, or the button would show one
            // year and search another.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[12];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            // Month candidates are looked up for the year just stored.
            FindMonthCanedates();

            // The year panel is disposed before the month panel is initialised.
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "13年" button 
        private void Creat_ButtonSearchDate13Year()
        {
            // The earlier 13-year button is disposed before it is replaced.
            if (ButtonSearchDate13Year != null)
            { ButtonSearchDate13Year.Dispose(); }

            ButtonSearchDate13Year = new Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate13Year);
            // Fourth column at 281 + 138 = 419 on the upper row at y 312.
            ButtonSearchDate13Year.Location = new Point((int)(419 * MagnifXAnalysisWindow), (int)(312 * MagnifYAnalysisWindow));
            ButtonSearchDate13Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate13Year.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // Caption from YearFolderName[13], the array entry this button's handler stores.
            ButtonSearchDate13Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[13]);
            ButtonSearchDate13Year.Click += new EventHandler(ButtonSearchDate13Year_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate13Year_Click(object sender, EventArgs e)
        {
            // The stored year and the caption both read YearFolderName[13].
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[13];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            // Same step order as the other year handlers: store the year, update the label, search
            // months, dispose the year panel, then build the month panel.
            FindMonthCanedates();

            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }




        //********************************************************************************
       //■■■SearchDate■■■ "14年" button 
        private void Creat_ButtonSearchDate14Year()
        {
            // The earlier 14-year button is disposed, leaving one live instance after this creator
            // runs.
            if (ButtonSearchDate14Year != null)
            { ButtonSearchDate14Year.Dispose(); }

            ButtonSearchDate14Year = new Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate14Year);
            // Last column of the upper row: 419 + 138 = 557. The right edge sits at 557 + 136 =
            // 693 design pixels, the widest point of the year grid.
            ButtonSearchDate14Year.Location = new Point((int)(557 * MagnifXAnalysisWindow), (int)(312 * MagnifYAnalysisWindow));
            ButtonSearchDate14Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate14Year.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // Caption from YearFolderName[14].
            ButtonSearchDate14Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[14]);
            ButtonSearchDate14Year.Click += new EventHandler(ButtonSearchDate14Year_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate14Year_Click(object sender, EventArgs e)
        {
            // AssignedYear takes the value shown on this button.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[14];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            // The month search follows the year assignment so it works on the 14-year entry.
            FindMonthCanedates();

            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }




        //********************************************************************************
       //■■■SearchDate■■■ "15年" button 
        private void Creat_ButtonSearchDate15Year()
        {
            // Any previous 15-year button is disposed before being rebuilt.
            if (ButtonSearchDate15Year != null)
            { ButtonSearchDate15Year.Dispose(); }

            ButtonSearchDate15Year = new Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate15Year);
            // This button starts the lower row: x returns to 5 and y is 312 + 141 = 453.
            ButtonSearchDate15Year.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(453 * MagnifYAnalysisWindow));
            ButtonSearchDate15Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate15Year.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // Caption from YearFolderName[15].
            ButtonSearchDate15Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[15]);
            ButtonSearchDate15Year.Click += new EventHandler(ButtonSearchDate15Year_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate15Year_Click(object sender, EventArgs e)
        {
            // Stores entry 15, the same value as the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[15];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            // The month search runs for the newly stored year before any month control is built.
            FindMonthCanedates();

            // The order is the same as in the upper-row handlers, so the row a button sits in
            // changes nothing but its position.
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }




        //********************************************************************************
       //■■■SearchDate■■■ "16年" button 
        private void Creat_ButtonSearchDate16Year()
        {
            // The previous 16-year button is disposed first.
            if (ButtonSearchDate16Year != null)
            { ButtonSearchDate16Year.Dispose(); }

            ButtonSearchDate16Year = new Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate16Year);
            // Lower row, second column: x 143, y 453.
            ButtonSearchDate16Year.Location = new Point((int)(143 * MagnifXAnalysisWindow), (int)(453 * MagnifYAnalysisWindow));
            ButtonSearchDate16Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate16Year.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // Caption from YearFolderName[16].
            ButtonSearchDate16Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[16]);
            ButtonSearchDate16Year.Click += new EventHandler(ButtonSearchDate16Year_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate16Year_Click(object sender, EventArgs e)
        {
            // The year stored is index 16, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[16];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            // Month candidates are looked up for the 16-year entry.
            FindMonthCanedates();

            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }



        //********************************************************************************
       //■■■SearchDate■■■ "17年" button 
        private void Creat_ButtonSearchDate17Year()
        {
            // The previous 17-year button is disposed first.
            if (ButtonSearchDate17Year != null)
            { ButtonSearchDate17Year.Dispose(); }

            ButtonSearchDate17Year = new Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate17Year);
            // Lower row, third column: x 281, y 453.
            ButtonSearchDate17Year.Location = new Point((int)(281 * MagnifXAnalysisWindow), (int)(453 * MagnifYAnalysisWindow));
            ButtonSearchDate17Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate17Year.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // Caption from YearFolderName[17].
            ButtonSearchDate17Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[17]);
            ButtonSearchDate17Year.Click += new EventHandler(ButtonSearchDate17Year_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate17Year_Click(object sender, EventArgs e)
        {
            // Stores index 17, the same entry as the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[17];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            // The month search runs after the year is set.
            FindMonthCanedates();

            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }




        //********************************************************************************
       //■■■SearchDate■■■ "18年" button 
        private void Creat_ButtonSearchDate18Year()
        {
            // The previous 18-year button is disposed first.
            if (ButtonSearchDate18Year != null)
            { ButtonSearchDate18Year.Dispose(); }

            ButtonSearchDate18Year = new Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate18Year);
            // Lower row, fourth column: x 419, y 453.
            ButtonSearchDate18Year.Location = new Point((int)(419 * MagnifXAnalysisWindow), (int)(453 * MagnifYAnalysisWindow));
            ButtonSearchDate18Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate18Year.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // Caption from YearFolderName[18].
            ButtonSearchDate18Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[18]);
            ButtonSearchDate18Year.Click += new EventHandler(ButtonSearchDate18Year_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate18Year_Click(object sender, EventArgs e)
        {
            // Stores index 18 to match the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[18];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            // Month candidates are looked up for the 18-year entry.
            FindMonthCanedates();

            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "19年" button 
        private void Creat_ButtonSearchDate19Year()
        {
            // The previous 19-year button is disposed first.
            if (ButtonSearchDate19Year != null)
            { ButtonSearchDate19Year.Dispose(); }

            ButtonSearchDate19Year = new Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate19Year);
            // Bottom-right cell of the grid. At scale 1.0 it ends at x 693 and y 453 + 139 = 592.
            ButtonSearchDate19Year.Location = new Point((int)(557 * MagnifXAnalysisWindow), (int)(453 * MagnifYAnalysisWindow));
            ButtonSearchDate19Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate19Year.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // The last index used by the year buttons here; YearFolderName needs at least 20
            // entries for this line.
            ButtonSearchDate19Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[19]);
            ButtonSearchDate19Year.Click += new EventHandler(ButtonSearchDate19Year_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate19Year_Click(object sender, EventArgs e)
        {
            // Stores index 19, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[19];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            // The month search runs with the 19-year entry in place.
            FindMonthCanedates();

            // The year panel goes before the month step begins, as in the other year handlers.
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }






        //********************************************************************************
       //■■■SearchDate■■■"PanelSearchStatusDataMonth"
        private void Creat_PanelSearchDateMonth()
        {
            // Disposing the old panel also disposes the child controls it holds, such as month
            // buttons and the title label. Their fields still point at the disposed objects, so
            // the month creators dispose them again, which has no further effect.
            if (PanelSearchDateMonth != null)
            { PanelSearchDateMonth.Dispose(); }

            PanelSearchDateMonth = new System.Windows.Forms.Panel();

            // Its parent is PanelSearchDate, the same container the day panel is added to below.
            PanelSearchDate.Controls.Add(PanelSearchDateMonth);
            // At scale 1.0 the panel's top-left corner is at (343, 290) inside PanelSearchDate.
            PanelSearchDateMonth.Location = new Point((int)(343 * MagnifXAnalysisWindow), (int)(290 * MagnifYAnalysisWindow));
            // The width scales with MagnifX, but the height stays at 400 pixels at every
            // magnification. At MagnifY 1.0 the third month row ends at 258 + 113 = 371, inside
            // that height.
            PanelSearchDateMonth.Size = new Size((int)(600 * MagnifXAnalysisWindow), (int)400);
            PanelSearchDateMonth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // BringToFront raises the panel above its siblings in PanelSearchDate so they cannot
            // cover it.
            PanelSearchDateMonth.BringToFront();
            // The colour is looked up by name from BackColorPanelSearchDateMonth; Color.FromName
            // does not throw on a name it does not know.
            PanelSearchDateMonth.BackColor = Color.FromName(BackColorPanelSearchDateMonth);

            // A double-click closes the panel, while MouseDown, MouseMove and MouseUp together let
            // the user drag it.
            PanelSearchDateMonth.DoubleClick += new EventHandler(PanelSearchDateMonth_DoubleClick);
            PanelSearchDateMonth.MouseClick += new MouseEventHandler(PanelSearchDateMonth_MouseClick);
            PanelSearchDateMonth.MouseUp += new MouseEventHandler(PanelSearchDateMonth_MouseUp);
            PanelSearchDateMonth.MouseMove += new MouseEventHandler(PanelSearchDateMonth_MouseMove);
            PanelSearchDateMonth.MouseDown += new MouseEventHandler(PanelSearchDateMonth_MouseDown);
        }
        //------------------------------------------------------------
        private void PanelSearchDateMonth_MouseDown(object sender, MouseEventArgs e)
        {
            // The grab point is stored in the panel's own client coordinates, which are the
            // coordinates MouseMove reports as well.
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        //------------------------------------------------------------
        private void PanelSearchDateMonth_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves are ignored unless a MouseDown on this panel has started a drag and no MouseUp
            // has ended it.
            if (PanelMoving == true)
            {
                // The panel is shifted by how far the pointer has moved from the grab point. Grab
                // at (20, 15), then move to (30, 12): the panel moves by (+10, -3). After that
                // shift the pointer is again at (20, 15) relative to the panel, so each move is
                // measured from the same grab point.
                PanelSearchDateMonth.Location = new System.Drawing.Point((PanelSearchDateMonth.Location.X + e.X - HoldPosX), (PanelSearchDateMonth.Location.Y + e.Y - HoldPosY));
            }
        }

        //------------------------------------------------------------
        private void PanelSearchDateMonth_MouseUp(object sender, MouseEventArgs e)
        {
            // Ending the drag here stops later mouse moves over the panel from shifting it
            // further.
            PanelMoving = false;
        }

        //------------------------------------------------------------
        private void PanelSearchDateMonth_MouseClick(object sender, MouseEventArgs e)
        {
        }

        //------------------------------------------------------------
        private void PanelSearchDateMonth_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on the panel's own surface reaches this handler; clicks on the
            // month buttons go to the buttons.
            Dispose_PanelSearchDateMonth();
        }





        //********************************************************************************
       //■■■SearchDate■■■ month title
        private void Creat_LabelSearchDateMonthTitle()
        {
            // The previous title label is disposed first, so repeated calls keep one label per
            // field.
            if (LabelSearchDateMonthTitle != null)
            { LabelSearchDateMonthTitle.Dispose(); }


            LabelSearchDateMonthTitle = new Label();
            // PanelSearchDateMonth must already exist; the label is positioned inside it.
            PanelSearchDateMonth.Controls.Add(LabelSearchDateMonthTitle);
            // At (5, 10) the title sits above the first month row, which starts at y 30.
            LabelSearchDateMonthTitle.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            // The title uses 9 points times MagnifFontSize, smaller than the 12-point captions of
            // the buttons.
            LabelSearchDateMonthTitle.Font = new System.Drawing.Font(BasicFontName, (float)(9.0 * MagnifFontSize));
            // With AutoSize on, the label's width follows its text and font, so no Size is set.
            LabelSearchDateMonthTitle.AutoSize = true;
            LabelSearchDateMonthTitle.Text = NameLabelSearchDateMonthTitle;
        }



        //********************************************************************************
       //■■■SearchDate■■■"PanelSearchStatusDataDay"
        private void Creat_PanelSearchDateDay()
        {
            // Disposing the old day panel also disposes its children, including the day title
            // label.
            if (PanelSearchDateDay != null)
            { PanelSearchDateDay.Dispose(); }

            PanelSearchDateDay = new System.Windows.Forms.Panel();

            // Like the month panel, this panel is parented to PanelSearchDate.
            PanelSearchDate.Controls.Add(PanelSearchDateDay);
            // At scale 1.0 the top-left corner is (143, 190), up and to the left of the month
            // panel's (343, 290).
            PanelSearchDateDay.Location = new Point((int)(143 * MagnifXAnalysisWindow), (int)(190 * MagnifYAnalysisWindow));
            // Both dimensions scale, unlike the month panel's fixed height: at 1.5 the panel
            // measures 1500 by 900.
            PanelSearchDateDay.Size = new Size((int)(1000 * MagnifXAnalysisWindow), (int)(600 * MagnifYAnalysisWindow));
            PanelSearchDateDay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // BringToFront raises the day panel above its siblings in PanelSearchDate.
            PanelSearchDateDay.BringToFront();
            PanelSearchDateDay.BackColor = Color.FromName(BackColorPanelSearchDateDay);

            // The day panel uses the same drag and double-click-to-close behaviour as the month
            // panel.
            PanelSearchDateDay.DoubleClick += new EventHandler(PanelSearchDateDay_DoubleClick);
            PanelSearchDateDay.MouseUp += new MouseEventHandler(PanelSearchDateDay_MouseUp);
            PanelSearchDateDay.MouseMove += new MouseEventHandler(PanelSearchDateDay_MouseMove);
            PanelSearchDateDay.MouseDown += new MouseEventHandler(PanelSearchDateDay_MouseDown);
        }
        //------------------------------------------------------------
        private void PanelSearchDateDay_MouseDown(object sender, MouseEventArgs e)
        {
            // The same PanelMoving, HoldPosX and HoldPosY fields are shared with the month panel's
            // drag; only one drag runs at a time because a single mouse button press goes to one
            // control.
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        //------------------------------------------------------------
        private void PanelSearchDateDay_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving == true)
            {
                // The same delta arithmetic as the month panel: current location plus pointer
                // movement from the grab point.
                PanelSearchDateDay.Location = new System.Drawing.Point((PanelSearchDateDay.Location.X + e.X - HoldPosX), (PanelSearchDateDay.Location.Y + e.Y - HoldPosY));
            }
        }

        //------------------------------------------------------------
        private void PanelSearchDateDay_MouseUp(object sender, MouseEventArgs e)
        {
            // This clears the shared drag flag, so a later move over either panel does nothing
            // until a new MouseDown.
            PanelMoving = false;
        }

        //------------------------------------------------------------
        private void PanelSearchDateDay_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the panel's own surface closes the day panel.
            Dispose_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ day title
        private void Creat_LabelSearchDateDayTitle()
        {
            // The previous day title label is disposed before it is recreated.
            if (LabelSearchDateDayTitle != null)
            { LabelSearchDateDayTitle.Dispose(); }


            LabelSearchDateDayTitle = new Label();
            // PanelSearchDateDay must already exist when this creator runs.
            PanelSearchDateDay.Controls.Add(LabelSearchDateDayTitle);
            // Placed at (5, 10) scaled, the same spot the month title takes in its panel.
            LabelSearchDateDayTitle.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            LabelSearchDateDayTitle.Font = new System.Drawing.Font(BasicFontName, (float)(9.0 * MagnifFontSize));
            LabelSearchDateDayTitle.AutoSize = true;
            // The text comes from NameLabelSearchDateDayTitle; AutoSize above fits the label to
            // it.
            LabelSearchDateDayTitle.Text = NameLabelSearchDateDayTitle;
        }





        //********************************************************************************
       //■■■SearchDate■■■ "00月" button 
        private void Creat_ButtonSearchDate00Month()
        {
            // The previous 00-month button is disposed, detaching it from the month panel.
            if (ButtonSearchDate00Month != null)
            { ButtonSearchDate00Month.Dispose(); }

            ButtonSearchDate00Month = new Button();
            // Month buttons go into PanelSearchDateMonth, which has to exist at this point.
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate00Month);
            // The month buttons form four columns by three rows. x steps by 147 (146 width plus 1)
            // through 5, 152, 299, 446, and y by 114 (113 height plus 1) through 30, 144, 258.
            // Index 0 is the top-left cell.
            ButtonSearchDate00Month.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            // Every month button shares the 146 by 113 design size; at a factor of 1.5 this is 219
            // by 169 after truncation of 169.5.
            ButtonSearchDate00Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate00Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // The caption is MonthFolderName[0]; the month indices here run 0 to 11, so the array
            // needs at least 12 entries.
            ButtonSearchDate00Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[0]);
            ButtonSearchDate00Month.Click += new EventHandler(ButtonSearchDate00Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate00Month_Click(object sender, EventArgs e)
        {
            // AssignedMonth is set before FindDayCanedates so that call sees the chosen month;
            // AssignedYear stays as the year click left it.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[0];
            // The month goes in as argument {0} of FormatLabelSearchedMonth, in the same way as
            // the year label.
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            // The day search runs after the month is stored and before the day step is started.
            FindDayCanedates();

            // The month panel and the buttons it contains are disposed from inside this button's
            // own Click; the handler touches no month control after this call.
            Dispose_PanelSearchDateMonth();
            // This moves the drill-down on to the day step, the panel built by
            // Creat_PanelSearchDateDay.
            Init_PanelSearchDateDay();

        }



        //********************************************************************************
       //■■■SearchDate■■■ "01月" button 
        private void Creat_ButtonSearchDate01Month()
        {
            // The previous 01-month button is disposed first.
            if (ButtonSearchDate01Month != null)
            { ButtonSearchDate01Month.Dispose(); }

            ButtonSearchDate01Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate01Month);
            // Top row, second column: 5 + 147 = 152.
            ButtonSearchDate01Month.Location = new Point((int)(152 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate01Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate01Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // Caption from MonthFolderName[1], the same entry the handler stores.
            ButtonSearchDate01Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[1]);
            ButtonSearchDate01Month.Click += new EventHandler(ButtonSearchDate01Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate01Month_Click(object sender, EventArgs e)
        {
            // Stores index 1 to match the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[1];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            // Day candidates are looked up for the stored year and month.
            FindDayCanedates();

            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "02月" button 
        private void Creat_ButtonSearchDate02Month()
        {
            // The previous 02-month button is disposed first.
            if (ButtonSearchDate02Month != null)
            { ButtonSearchDate02Month.Dispose(); }

            ButtonSearchDate02Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate02Month);
            // Top row, third column: 152 + 147 = 299.
            ButtonSearchDate02Month.Location = new Point((int)(299 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate02Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate02Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            ButtonSearchDate02Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[2]);
            ButtonSearchDate02Month.Click += new EventHandler(ButtonSearchDate02Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate02Month_Click(object sender, EventArgs e)
        {
            // Stores index 2, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[2];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            // Same order as every month handler: store, label, search days, dispose the month
            // panel, then build the day step.
            FindDayCanedates();

            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "03月" button 
        private void Creat_ButtonSearchDate03Month()
        {
            // The previous 03-month button is disposed first.
            if (ButtonSearchDate03Month != null)
            { ButtonSearchDate03Month.Dispose(); }

            ButtonSearchDate03Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate03Month);
            // Last column of the top row at 299 + 147 = 446; its right edge is 446 + 146 = 592,
            // inside the 600-pixel panel width at scale 1.0.
            ButtonSearchDate03Month.Location = new Point((int)(446 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate03Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate03Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            ButtonSearchDate03Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[3]);
            ButtonSearchDate03Month.Click += new EventHandler(ButtonSearchDate03Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate03Month_Click(object sender, EventArgs e)
        {
            // Stores index 3, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[3];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            FindDayCanedates();

            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "04月" button 
        private void Creat_ButtonSearchDate04Month()
        {
            // The previous 04-month button is disposed first.
            if (ButtonSearchDate04Month != null)
            { ButtonSearchDate04Month.Dispose(); }

            ButtonSearchDate04Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate04Month);
            // This starts the second row: x returns to 5 and y is 30 + 114 = 144.
            ButtonSearchDate04Month.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(144 * MagnifYAnalysisWindow));
            ButtonSearchDate04Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate04Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            ButtonSearchDate04Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[4]);
            ButtonSearchDate04Month.Click += new EventHandler(ButtonSearchDate04Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate04Month_Click(object sender, EventArgs e)
        {
            // Stores index 4, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[4];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            FindDayCanedates();

            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "05月" button 
        private void Creat_ButtonSearchDate05Month()
        {
            // The previous 05-month button is disposed first.
            if (ButtonSearchDate05Month != null)
            { ButtonSearchDate05Month.Dispose(); }

            ButtonSearchDate05Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate05Month);
            // Second row, second column: x 152, y 144.
            ButtonSearchDate05Month.Location = new Point((int)(152 * MagnifXAnalysisWindow), (int)(144 * MagnifYAnalysisWindow));
            ButtonSearchDate05Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate05Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            ButtonSearchDate05Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[5]);
            ButtonSearchDate05Month.Click += new EventHandler(ButtonSearchDate05Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate05Month_Click(object sender, EventArgs e)
        {
            // Stores index 5, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[5];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            FindDayCanedates();

            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "06月" button 
        private void Creat_ButtonSearchDate06Month()
        {
            // The previous 06-month button is disposed first.
            if (ButtonSearchDate06Month != null)
            { ButtonSearchDate06Month.Dispose(); }

            ButtonSearchDate06Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate06Month);
            // Second row, third column: x 299, y 144.
            ButtonSearchDate06Month.Location = new Point((int)(299 * MagnifXAnalysisWindow), (int)(144 * MagnifYAnalysisWindow));
            ButtonSearchDate06Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate06Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            ButtonSearchDate06Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[6]);
            ButtonSearchDate06Month.Click += new EventHandler(ButtonSearchDate06Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate06Month_Click(object sender, EventArgs e)
        {
            // Stores index 6, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[6];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            FindDayCanedates();

            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "07月" button 
        private void Creat_ButtonSearchDate07Month()
        {
            // The previous 07-month button is disposed first.
            if (ButtonSearchDate07Month != null)
            { ButtonSearchDate07Month.Dispose(); }

            ButtonSearchDate07Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate07Month);
            // Second row, last column: x 446, y 144.
            ButtonSearchDate07Month.Location = new Point((int)(446 * MagnifXAnalysisWindow), (int)(144 * MagnifYAnalysisWindow));
            ButtonSearchDate07Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate07Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            ButtonSearchDate07Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[7]);
            ButtonSearchDate07Month.Click += new EventHandler(ButtonSearchDate07Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate07Month_Click(object sender, EventArgs e)
        {
            // Stores index 7, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[7];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            FindDayCanedates();

            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "08月" button 
        private void Creat_ButtonSearchDate08Month()
        {
            // The previous 08-month button is disposed first.
            if (ButtonSearchDate08Month != null)
            { ButtonSearchDate08Month.Dispose(); }

            ButtonSearchDate08Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate08Month);
            // This starts the third row: y is 144 + 114 = 258, ending at 371 at scale 1.0.
            ButtonSearchDate08Month.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(258 * MagnifYAnalysisWindow));
            ButtonSearchDate08Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate08Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            ButtonSearchDate08Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[8]);
            ButtonSearchDate08Month.Click += new EventHandler(ButtonSearchDate08Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate08Month_Click(object sender, EventArgs e)
        {
            // Stores index 8, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[8];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            FindDayCanedates();

            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "09月" button 
        private void Creat_ButtonSearchDate09Month()
        {
            // The previous 09-month button is disposed first.
            if (ButtonSearchDate09Month != null)
            { ButtonSearchDate09Month.Dispose(); }

            ButtonSearchDate09Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate09Month);
            // Third row, second column: x 152, y 258.
            ButtonSearchDate09Month.Location = new Point((int)(152 * MagnifXAnalysisWindow), (int)(258 * MagnifYAnalysisWindow));
            ButtonSearchDate09Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate09Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            ButtonSearchDate09Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[9]);
            ButtonSearchDate09Month.Click += new EventHandler(ButtonSearchDate09Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate09Month_Click(object sender, EventArgs e)
        {
            // Stores index 9, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[9];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            FindDayCanedates();

            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "10月" button 
        private void Creat_ButtonSearchDate10Month()
        {
            // The previous 10-month button is disposed first.
            if (ButtonSearchDate10Month != null)
            { ButtonSearchDate10Month.Dispose(); }

            ButtonSearchDate10Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate10Month);
            // Third row, third column: x 299, y 258.
            ButtonSearchDate10Month.Location = new Point((int)(299 * MagnifXAnalysisWindow), (int)(258 * MagnifYAnalysisWindow));
            ButtonSearchDate10Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate10Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            ButtonSearchDate10Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[10]);
            ButtonSearchDate10Month.Click += new EventHandler(ButtonSearchDate10Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate10Month_Click(object sender, EventArgs e)
        {
            // Stores index 10, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[10];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            FindDayCanedates();

            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }


        //********************************************************************************
       //■■■SearchDate■■■ "11月" button 
        private void Creat_ButtonSearchDate11Month()
        {
            // The previous 11-month button is disposed first.
            if (ButtonSearchDate11Month != null)
            { ButtonSearchDate11Month.Dispose(); }

            ButtonSearchDate11Month = new Button();
            PanelSearchDateMonth.Controls.Add(ButtonSearchDate11Month);
            // Bottom-right cell: x 446, y 258; at scale 1.0 it ends at (592, 371).
            ButtonSearchDate11Month.Location = new Point((int)(446 * MagnifXAnalysisWindow), (int)(258 * MagnifYAnalysisWindow));
            ButtonSearchDate11Month.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(113 * MagnifYAnalysisWindow));
            ButtonSearchDate11Month.Font = new Font(BasicFontName, (float)(12.0 * MagnifFontSize));
            // Index 11 is the highest month index used here.
            ButtonSearchDate11Month.Text = string.Format("{0}", PDAT_A2Parameter.MonthFolderName[11]);
            ButtonSearchDate11Month.Click += new EventHandler(ButtonSearchDate11Month_Click);
        }
        //------------------------------------------------------------
        private void ButtonSearchDate11Month_Click(object sender, EventArgs e)
        {
            // Stores index 11, matching the caption.
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = PDAT_A2Parameter.MonthFolderName[11];
            LabelSearchedMonth.Text = string.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            // The day search runs with the year and month now both assigned.
            FindDayCanedates();

            // After this disposal no month button is left in the month panel; the day step builds
            // its own controls.
            Dispose_PanelSearchDateMonth();
            Init_PanelSearchDateDay();
        }
    }
}
