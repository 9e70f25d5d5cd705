/*
 * Builds the search header of the analysis form: a strip of clickable labels and inline combo
 * boxes for drive, year, month, day and remote, plus a hidden wait panel, and copies loaded
 * acquisition records into the display buffers. Every label takes its text from the shared
 * PDAT_A2Parameter.DaySearchParam. A left click on a label recomputes that level's candidates,
 * disposes the other selection panels and the remote displays, then opens that level's panel. A
 * right click swaps the label for a combo box, and committing a drive, year, month or day choice
 * writes it back to DaySearchParam and steps to the next level. PanelSearchDate must be created
 * before PanelSearchedDate, and PanelSearchedDate before the labels and combo boxes that are added
 * to it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;  // to use PrintDocument object


using PDAT_Common_Model2;


namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        #region Define / Read data from files / dt manipulation / Tables and charts updates

        /// <summary>
        /// Loads acquired data and then routes it by measurement configuration. With TwoRemote set
        /// and Number equal to 1, the work goes to the ADC loader, the port loader or both.
        /// Otherwise the first temp record is copied into the Remote0 display buffers. Only ADC
        /// data gets magnification parameters assigned.
        /// </summary>
        private void Load_SelectedData(bool TwoRemote, int Number)
        {
            // The loader's return value plus one becomes NumberRemote0Selected, so a return of 2
            // stores 3. Loading runs first, so the switches below read the TempRemote0 arrays only
            // after this call.
            PDAT_A2Parameter.NumberRemote0Selected = PDAT_A2FileSystem.Load_Acquired_Data() + 1;

            if (TwoRemote && Number == 1)
            {
                // In the two-remote branch the configuration always comes from element 0 of
                // TempRemote0, whatever Number is.
                PDAT_C2Constant.MeasureConfig_Type temp = PDAT_A2Parameter.TempRemote0[0].MeasureConfig;
                switch (temp)
                {
                    // ADCOnly loads only the ADC side.
                    case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                        Locad_SelectedADCData();
                        break;

                    // PortOnly loads only the port side.
                    case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                        Locad_SelectedPortData();
                        break;

                    // Any configuration other than ADCOnly and PortOnly loads both sides, ADC
                    // first.
                    default:
                        Locad_SelectedADCData();
                        Locad_SelectedPortData();
                        break;

                }//switch (PDAT_A2Parameter.TempRemote0[Number].MeasureConfig)
            }//if (TwoRemote && Number == 1)
            else
            {
                // The display index is reset to 0, so the first temp record is shown. The
                // configuration switched on below is still read from TempRemote0[Number].
                PDAT_A2Parameter.SelectedDispRemote0 = 0;
                switch (PDAT_A2Parameter.TempRemote0[Number].MeasureConfig)
                {
                    case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                        // The buffer is initialised with the length of the record's MeasuredTime
                        // array. The next line then sets the field to the temp record itself, so
                        // the display field ends up referring to TempRemote0ADCData[0].
                        PDAT_A2Parameter.DispRemote0ADCData = PDAT_C2Parameter.Init_ADCData(PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length);
                        PDAT_A2Parameter.DispRemote0ADCData = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0];
                        // Magnification parameters are derived for the same index only after the
                        // ADC display data is in place.
                        Assign_Remote0MagnifParams(PDAT_A2Parameter.SelectedDispRemote0);
                        break;

                    case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                        // Port data follows the same initialise-then-assign pattern as ADC data,
                        // but no magnification step follows for port-only records.
                        PDAT_A2Parameter.DispRemote0PortData = PDAT_C2Parameter.Init_PortData(PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length);
                        PDAT_A2Parameter.DispRemote0PortData = PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0];
                        break;

                    // The combined case repeats the ADC steps, including magnification, and then
                    // the port steps, all for index 0.
                    default:
                        PDAT_A2Parameter.DispRemote0ADCData = PDAT_C2Parameter.Init_ADCData(PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length);
                        PDAT_A2Parameter.DispRemote0ADCData = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0];
                        Assign_Remote0MagnifParams(PDAT_A2Parameter.SelectedDispRemote0);
                        PDAT_A2Parameter.DispRemote0PortData = PDAT_C2Parameter.Init_PortData(PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length);
                        PDAT_A2Parameter.DispRemote0PortData = PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0];
                        break;

                }//switch (PDAT_A2Parameter.TempRemote0[Number].MeasureConfig)
            }//else.. if (TwoRemote && Number == 1)
        }//private void Load_SelectedData(bool TwoRemote, int Number)

        #endregion //Define / Read data from files / dt manipulation / Tables and charts updates 
        #region Model / PanelSearchDateGo

        /// <summary>
        /// Recreates the wait panel. Any previous instance is disposed, which also removes it from
        /// the form's controls. The panel is placed at (493, 430) scaled by the window
        /// magnification, is sized to WaitImage without scaling, and starts hidden, so it only
        /// appears once something sets Visible.
        /// </summary>
        private void Creat_PanelButtonSearchDateGo()
        {
            // Disposing before re-creating keeps repeated calls from leaving several wait panels
            // on the form.
            if (PanelButtonSearchDateGo != null) PanelButtonSearchDateGo.Dispose();
            PanelButtonSearchDateGo = new Panel();
            this.Controls.Add(PanelButtonSearchDateGo);
            // With both magnifications at 1.0 the panel sits at (493, 430); at 1.5 it moves to
            // (739, 645), because the product is truncated by the int cast.
            PanelButtonSearchDateGo.Location = new Point((int)(493 * MagnifXAnalysisWindow), (int)(430 * MagnifYAnalysisWindow));
            PanelButtonSearchDateGo.Size = new Size(WaitImage.Width, WaitImage.Height);
            PanelButtonSearchDateGo.BackColor = Color.FromName("Yellow");
            PanelButtonSearchDateGo.BorderStyle = BorderStyle.Fixed3D;
            PanelButtonSearchDateGo.BackgroundImage = WaitImage;            
            // BringToFront comes before the panel is hidden, so it will be on top once it is
            // shown.
            PanelButtonSearchDateGo.BringToFront();
            PanelButtonSearchDateGo.Visible = false;


        }//private void Creat_PanelButtonSearchDateGo()

        #endregion //Model / PanelSearchDateGo


        #region Model / PanelSearchDate 
        //**********************************************************************************************

        private void Creat_PanelSearchDate()
        {
            // Disposing the old panel also disposes every child added to it, including
            // PanelSearchedDate and its labels and combo boxes, so those must be recreated
            // afterwards.
            if (PanelSearchDate != null) PanelSearchDate.Dispose();
            PanelSearchDate = new Panel();
            this.Controls.Add(PanelSearchDate);
            // Only the top offset of 23 is scaled; the left edge stays at 0.
            PanelSearchDate.Location = new Point((int)(0 * MagnifXAnalysisWindow), (int)(23 * MagnifYAnalysisWindow));
            // The width is scaled by MagnifXAnalysisWindow, but the height is a fixed 980 pixels
            // at any magnification.
            PanelSearchDate.Size = new Size((int)(1286 * MagnifXAnalysisWindow), 980);
            // Font size scales with MagnifFontSize, so 8 becomes 12 at a factor of 1.5.
            PanelSearchDate.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            PanelSearchDate.BorderStyle = BorderStyle.Fixed3D;
            PanelSearchDate.BackColor = Color.FromName("LightCyan");
            // Double-clicking the background closes the Remote0 report, and right-clicking it can
            // bring back the general info panel.
            PanelSearchDate.DoubleClick += new EventHandler(PanelSearchDate_DoubleClick);
            PanelSearchDate.MouseClick += new MouseEventHandler(PanelSearchDate_MouseClick);


        }//private void Creat_PanelSearchDate()

        /// <summary>
        /// A right click recreates PanelRemote0GeneralInfo only when the existing one has been
        /// disposed. IsDisposed is read without a null check, so this field must already hold a
        /// control. A left click does nothing.
        /// </summary>
        private void PanelSearchDate_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (PanelRemote0GeneralInfo.IsDisposed == true) Creat_PanelRemote0GeneralInfo();
    		        break;

                case MouseButtons.Left:
                    break;

            }//switch (e.Button)
        }//private void PanelSearchDate_MouseClick(object sender, MouseEventArgs e)

        /// <summary>
        /// Delegates entirely to Dispose_PanelRemote0Report.
        /// </summary>
        private void PanelSearchDate_DoubleClick(object sender, EventArgs e)
        {
            Dispose_PanelRemote0Report();
        }//private void PanelSearchDate_DoubleClick(object sender, EventArgs e)

        /// <summary>
        /// Builds the 40-pixel strip at the top of PanelSearchDate that holds the search labels and
        /// combo boxes. PanelSearchDate must already exist, because the strip is added to its
        /// Controls.
        /// </summary>
        private void Creat_PanelSearchedDate()
        {
            if (PanelSearchedDate != null) PanelSearchedDate.Dispose();
            PanelSearchedDate = new Panel();
            PanelSearchDate.Controls.Add(PanelSearchedDate);
            PanelSearchedDate.Location = new Point((int)(0 * MagnifXAnalysisWindow), (int)(0 * MagnifYAnalysisWindow));
            PanelSearchedDate.Size = new Size((int)(1286 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            PanelSearchedDate.BorderStyle = BorderStyle.Fixed3D;
            // The back colour is looked up by the name stored in BackColorPanelSearchedDate.
            PanelSearchedDate.BackColor = Color.FromName(BackColorPanelSearchedDate);
            PanelSearchedDate.MouseClick += new MouseEventHandler(PanelSearchedDate_MouseClick);
            PanelSearchedDate.MouseDoubleClick += new MouseEventHandler(PanelSearchedDate_MouseDoubleClick);


        }//private void Creat_PanelSearchedDate()

        /// <summary>
        /// A left click re-shows a remote's report sub-panels in a fixed layout: general info at y
        /// = 35 and three channel graphs at y = 130, each 428 apart. A right click raises the print
        /// panel if it exists.
        /// </summary>
        private void PanelSearchedDate_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Each remote's group is handled only when its report panel is non-null. The
                    // sub-panels inside are then dereferenced without their own null checks.
                    if(PanelRemote0Report != null)
                    {
                        PanelRemote0GeneralInfo.Visible = true;
                        // The channel x positions are 0, 428 and 856 before scaling; at
                        // MagnifXAnalysisWindow 1.5 they become 0, 642 and 1284.
                        PanelRemote0GeneralInfo.Location = new Point((int)(0 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
                        PanelRemote0GraphChannel0.Visible = true;
                        PanelRemote0GraphChannel0.Location = new Point((int)(0 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
                        PanelRemote0GraphChannel1.Visible = true;
                        PanelRemote0GraphChannel1.Location = new Point((int)(428 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
                        PanelRemote0GraphChannel2.Visible = true;
                        PanelRemote0GraphChannel2.Location = new Point((int)(856 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));

                    }//if(PanelRemote0Report != null)
                    // Remote1 uses exactly the same coordinates as Remote0, so when both reports
                    // exist their panels occupy the same places.
                    if (PanelRemote1Report != null)
                    {
                        PanelRemote1GeneralInfo.Visible = true;
                        PanelRemote1GeneralInfo.Location = new Point((int)(0 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
                        PanelRemote1GraphChannel0.Visible = true;
                        PanelRemote1GraphChannel0.Location = new Point((int)(0 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
                        PanelRemote1GraphChannel1.Visible = true;
                        PanelRemote1GraphChannel1.Location = new Point((int)(428 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
                        PanelRemote1GraphChannel2.Visible = true;
                        PanelRemote1GraphChannel2.Location = new Point((int)(856 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));

                    }//if (PanelRemote1Report != null)
    		        break;

                case MouseButtons.Right:
                    // The print panel is raised above its siblings before it is made visible.
                    if(PanelPrint6Graphs != null)
                    {
                        PanelPrint6Graphs.BringToFront();
                        PanelPrint6Graphs.Visible = true;
                    }//if(PanelPrint6Graphs != null)
    		        break;

            }//switch (e.Button)

        }//private void PanelSearchedDate_MouseClick(object sender, MouseEventArgs e)

        /// <summary>
        /// A left double click abandons any inline edit. Every label is rewritten from
        /// DaySearchParam and each existing combo box is hidden rather than disposed, so a later
        /// right click recreates it.
        /// </summary>
        private void PanelSearchedDate_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelSearchedDrive.Text = String.Format(FormatLabelSearchedDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);
                    if (ComboBoxSearchedDrive != null) ComboBoxSearchedDrive.Visible = false;

                    LabelSearchedYear.Text = String.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
                    if (ComboBoxSearchedYear != null) ComboBoxSearchedYear.Visible = false;

                    LabelSearchedMonth.Text = String.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
                    if (ComboBoxSearchedMonth != null) ComboBoxSearchedMonth.Visible = false;

                    LabelSearchedDay.Text = String.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);
                    if (ComboBoxSearchedDay != null) ComboBoxSearchedDay.Visible = false;

                    // A remote is shown only when AssignedMAC is exactly 22 characters long, and
                    // then only the 10 characters from index 12 appear, which is the tail of the
                    // string since 12 + 10 = 22. Any other length leaves the label empty.
                    LabelSearchedRemote.Text = (PDAT_A2Parameter.DaySearchParam.AssignedMAC.Length == 22) ? String.Format(FormatLabelSearchedRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10)) : "";
                    if (ComboBoxSearchedRemote != null) ComboBoxSearchedRemote.Visible = false;

                    break;

                case MouseButtons.Right:
                    break;

            }//switch (e.Button)

        }//private void PanelSearchedDate_MouseDoubleClick(object sender, MouseEventArgs e)

        /// <summary>
        /// Adds the bold title at the left end of the strip at x = 5; it has no click handler.
        /// </summary>
        private void Creat_LabelSearchDateTitle()
        {
            if (LabelSearchDateTitle != null) LabelSearchDateTitle.Dispose();
            LabelSearchDateTitle = new Label();
            PanelSearchedDate.Controls.Add(LabelSearchDateTitle);
            LabelSearchDateTitle.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            LabelSearchDateTitle.Font = new Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            LabelSearchDateTitle.Text = NameLabelSearchDateTitle;
            LabelSearchDateTitle.AutoSize = true;
        }//private void Creat_LabelSearchDateTitle()        
        
        /// <summary>
        /// The drive label sits at x = 100 and shows AssignedDrive through
        /// FormatLabelSearchedDrive.
        /// </summary>
        private void Creat_LabelSearchedDrive()
        {
            if (LabelSearchedDrive != null) LabelSearchedDrive.Dispose();
            LabelSearchedDrive = new Label();
            PanelSearchedDate.Controls.Add(LabelSearchedDrive);
            LabelSearchedDrive.Location = new Point((int)(100 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            LabelSearchedDrive.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelSearchedDrive.AutoSize = true;
            LabelSearchedDrive.Text = String.Format(FormatLabelSearchedDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);
            LabelSearchedDrive.MouseClick += new MouseEventHandler(LabelSearchedDrive_MouseClick);

        }//private void Creat_LabelSearchedDrive()

        /// <summary>
        /// Left: finds drive candidates, closes the year, month, day and remote panels and the
        /// remote displays, then opens the drive panel. Right: replaces the label with its prompt
        /// name and an inline combo box.
        /// </summary>
        private void LabelSearchedDrive_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Candidates are computed before Init_PanelSearchDateDrive so the panel is
                    // built from the current list.
                    FindeDriveCanedates();
                    Dispose_PanelSearchDateYear();
                    Dispose_PanelSearchDateMonth();
                    Dispose_PanelSearchDateDay();
                    Dispose_PanelSearchDateRemote();
                    Dispose_AllRemoteDisplay();
                    Init_PanelSearchDateDrive();
		            break;

                case MouseButtons.Right:
                    LabelSearchedDrive.Text = NameLabelSearchedDrive;
                    Creat_ComboBoxSearchedDrive();
		            break;

            }//switch (e.Button)

        }//private void LabelSearchedDrive_MouseClick(object sender, MouseEventArgs e)

        /// <summary>
        /// Recreates the inline drive selector at x = 175, filled from DriveFolderName. The initial
        /// text is the first folder name, or empty when there are none, but it is then overwritten
        /// by AssignedDrive, so the current choice is what the user sees.
        /// </summary>
        private void Creat_ComboBoxSearchedDrive()
        {
            if (ComboBoxSearchedDrive != null) ComboBoxSearchedDrive.Dispose(); ;
            ComboBoxSearchedDrive = new ComboBox();
            PanelSearchedDate.Controls.Add(ComboBoxSearchedDrive);
            ComboBoxSearchedDrive.Location = new Point((int)(175 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            ComboBoxSearchedDrive.Size = new Size((int)(50 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            ComboBoxSearchedDrive.Font = new Font(BasicFontName, 10 * MagnifFontSize);            

            ComboBoxSearchedDrive.Items.Clear();
            // Items are added in DriveFolderName order, and SelectedIndex in the commit handler
            // indexes this same order.
            for (int i = 0; i < PDAT_A2Parameter.DriveFolderName.Length; i++) ComboBoxSearchedDrive.Items.Add(PDAT_A2Parameter.DriveFolderName[i]);
            ComboBoxSearchedDrive.Text = (PDAT_A2Parameter.DriveFolderName.Length > 0) ? PDAT_A2Parameter.DriveFolderName[0] : "";
            ComboBoxSearchedDrive.BringToFront();
            ComboBoxSearchedDrive.Text = PDAT_A2Parameter.DaySearchParam.AssignedDrive;
            ComboBoxSearchedDrive.SelectionChangeCommitted += new EventHandler(ComboBoxSearchedDrive_SelectionChangeCommitted);
        }//private void Creat_ComboBoxSearchedDrive()

        /// <summary>
        /// Runs only when the user commits a choice. The chosen item becomes AssignedDrive, the
        /// label is refreshed and the combo is hidden. Month, day and remote panels are closed, and
        /// the search moves straight on to year candidates and the year panel.
        /// </summary>
        private void ComboBoxSearchedDrive_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = ComboBoxSearchedDrive.Items[ComboBoxSearchedDrive.SelectedIndex].ToString();
            LabelSearchedDrive.Text = String.Format(FormatLabelSearchedDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);
            ComboBoxSearchedDrive.Visible = false;

            Dispose_PanelSearchDateMonth();
            Dispose_PanelSearchDateDay();
            Dispose_PanelSearchDateRemote();

            // The year candidates are found before the year panel is initialised, matching the
            // order used in the label click handlers.
            FindYearCanedates();
            Init_PanelSearchDateYear();
        }//private void ComboBoxSearchedDrive_SelectionChangeCommitted(object sender, EventArgs e)

        /// <summary>
        /// The year label sits at x = 220 and is shown explicitly after creation.
        /// </summary>
        private void Creat_LabelSearchedYear()
        {
            if (LabelSearchedYear != null) LabelSearchedYear.Dispose();
            LabelSearchedYear = new Label();
            PanelSearchedDate.Controls.Add(LabelSearchedYear);
            LabelSearchedYear.Location = new Point((int)(220 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            LabelSearchedYear.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelSearchedYear.AutoSize = true;
            LabelSearchedYear.Text = String.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            LabelSearchedYear.MouseClick += new MouseEventHandler(LabelSearchedYear_MouseClick);
            LabelSearchedYear.Visible = true;

        }//private void Creat_LabelSearchedYear()

        /// <summary>
        /// Same pattern as the drive label, one level down. A left click closes every other level's
        /// panel, the drive panel included, before opening the year panel.
        /// </summary>
        private void LabelSearchedYear_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    FindYearCanedates();
                    Dispose_PanelSearchDateDrive();
                    Dispose_PanelSearchDateMonth();
                    Dispose_PanelSearchDateDay();
                    Dispose_PanelSearchDateRemote();
                    Dispose_AllRemoteDisplay();
                    Init_PanelSearchDateYear();
		            break;
                case MouseButtons.Right:
                    LabelSearchedYear.Text = NameLabelSearchedYear;
                    Creat_ComboBoxSearchedYear();
		            break;

            }//switch (e.Button)
        }//private void LabelSearchedYear_MouseClick(object sender, MouseEventArgs e)


        /// <summary>
        /// The inline year selector at x = 280, 60 wide, is filled from YearFolderName. Its visible
        /// text ends up as AssignedYear, which replaces the first-entry default set just before it.
        /// </summary>
        private void Creat_ComboBoxSearchedYear()
        {
            if (ComboBoxSearchedYear != null) ComboBoxSearchedYear.Dispose(); ;
            ComboBoxSearchedYear = new ComboBox();
            PanelSearchedDate.Controls.Add(ComboBoxSearchedYear);
            ComboBoxSearchedYear.Location = new Point((int)(280 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            ComboBoxSearchedYear.Size = new Size((int)(60 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            ComboBoxSearchedYear.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            ComboBoxSearchedYear.BringToFront();

            ComboBoxSearchedYear.Items.Clear();
            for (int i = 0; i < PDAT_A2Parameter.YearFolderName.Length; i++) ComboBoxSearchedYear.Items.Add(PDAT_A2Parameter.YearFolderName[i]);
            ComboBoxSearchedYear.Text = (PDAT_A2Parameter.YearFolderName.Length > 0) ? PDAT_A2Parameter.YearFolderName[0] : "";
            
            ComboBoxSearchedYear.Text = PDAT_A2Parameter.DaySearchParam.AssignedYear;
            ComboBoxSearchedYear.SelectionChangeCommitted += new EventHandler(ComboBoxSearchedYear_SelectionChangeCommitted);
        }//private void Creat_ComboBoxSearchedYear()

        /// <summary>
        /// Stores the chosen year and refreshes the label. The year, day and remote panels are
        /// closed, then month candidates are found and the month panel is opened. The combo is
        /// hidden only after all of this.
        /// </summary>
        private void ComboBoxSearchedYear_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = ComboBoxSearchedYear.Items[ComboBoxSearchedYear.SelectedIndex].ToString();
            LabelSearchedYear.Text = String.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            Dispose_PanelSearchDateYear();
            Dispose_PanelSearchDateDay();
            Dispose_PanelSearchDateRemote();
            FindMonthCanedates();
            Init_PanelSearchDateMonth();

            ComboBoxSearchedYear.Visible = false;

        }//private void ComboBoxSearchedYear_SelectionChangeCommitted(object sender, EventArgs e)

        /// <summary>
        /// The month label sits at x = 340; its text comes from AssignedMonth through
        /// FormatLabelSearchedMonth.
        /// </summary>
        private void Creat_LabelSearchedMonth()
        {
            if (LabelSearchedMonth != null) LabelSearchedMonth.Dispose();
            LabelSearchedMonth = new Label();
            PanelSearchedDate.Controls.Add(LabelSearchedMonth);
            LabelSearchedMonth.Location = new Point((int)(340 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            LabelSearchedMonth.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelSearchedMonth.AutoSize = true;
            LabelSearchedMonth.Text = String.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);
            LabelSearchedMonth.MouseClick += new MouseEventHandler(LabelSearchedMonth_MouseClick);
            LabelSearchedMonth.Visible = true;

        }//private void Creat_LabelSearchedMonth()

        /// <summary>
        /// A left click reopens the month level after closing the drive, year, day and remote
        /// panels and the remote displays. A right click swaps in the month combo box.
        /// </summary>
        private void LabelSearchedMonth_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    FindMonthCanedates();
                    Dispose_PanelSearchDateDrive();
                    Dispose_PanelSearchDateYear();
                    Dispose_PanelSearchDateDay();
                    Dispose_PanelSearchDateRemote();
                    Dispose_AllRemoteDisplay();
                    Init_PanelSearchDateMonth();
		            break;

                case MouseButtons.Right:
                    LabelSearchedMonth.Text = NameLabelSearchedMonth;
                    Creat_ComboBoxSearchedMonth();
		            break;

            }//switch (e.Button)
        }//private void LabelSearchedMonth_MouseClick(object sender, MouseEventArgs e)


        /// <summary>
        /// The inline month selector at x = 400 is filled from MonthFolderName. AssignedMonth
        /// overrides the first-entry default text.
        /// </summary>
        private void Creat_ComboBoxSearchedMonth()
        {
            if (ComboBoxSearchedMonth != null) ComboBoxSearchedMonth.Dispose(); ;
            ComboBoxSearchedMonth = new ComboBox();
            PanelSearchedDate.Controls.Add(ComboBoxSearchedMonth);
            ComboBoxSearchedMonth.Location = new Point((int)(400 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            ComboBoxSearchedMonth.Size = new Size((int)(60 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            ComboBoxSearchedMonth.Font = new Font(BasicFontName, 10 * MagnifFontSize);

            ComboBoxSearchedMonth.Items.Clear();
            for (int i = 0; i < PDAT_A2Parameter.MonthFolderName.Length; i++) ComboBoxSearchedMonth.Items.Add(PDAT_A2Parameter.MonthFolderName[i]);
            ComboBoxSearchedMonth.Text = (PDAT_A2Parameter.MonthFolderName.Length > 0) ? PDAT_A2Parameter.MonthFolderName[0] : "";

            ComboBoxSearchedMonth.BringToFront();
            ComboBoxSearchedMonth.Text = PDAT_A2Parameter.DaySearchParam.AssignedMonth;
            ComboBoxSearchedMonth.SelectionChangeCommitted += new EventHandler(ComboBoxSearchedMonth_SelectionChangeCommitted);
        }//private void Creat_ComboBoxSearchedMonth()

        /// <summary>
        /// Stores the chosen month and moves to the day level. The year, month and remote panels
        /// are closed, day candidates are found, the day panel is opened, and then the combo is
        /// hidden.
        /// </summary>
        private void ComboBoxSearchedMonth_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMonth = ComboBoxSearchedMonth.Items[ComboBoxSearchedMonth.SelectedIndex].ToString();
            LabelSearchedMonth.Text = String.Format(FormatLabelSearchedMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth);

            Dispose_PanelSearchDateYear();
            Dispose_PanelSearchDateMonth();
            Dispose_PanelSearchDateRemote();
            FindDayCanedates();
            Init_PanelSearchDateDay();

            ComboBoxSearchedMonth.Visible = false;

        }//private void ComboBoxSearchedMonth_SelectionChangeCommitted(object sender, EventArgs e)


        /// <summary>
        /// The day label sits at x = 450. Visible is not set here, so it keeps the control's
        /// default.
        /// </summary>
        private void Creat_LabelSearchedDay()
        {
            if (LabelSearchedDay != null) LabelSearchedDay.Dispose();
            LabelSearchedDay = new Label();
            PanelSearchedDate.Controls.Add(LabelSearchedDay);
            LabelSearchedDay.Location = new Point((int)(450 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            LabelSearchedDay.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelSearchedDay.AutoSize = true;
            LabelSearchedDay.Text = String.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);
            LabelSearchedDay.MouseClick += new MouseEventHandler(LabelSearchedDay_MouseClick);
        }//private void Creat_LabelSearchedDay()

        /// <summary>
        /// A left click rebuilds the day level after closing the drive, year, month and remote
        /// panels and the remote displays. A right click shows the day combo box.
        /// </summary>
        private void LabelSearchedDay_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    FindDayCanedates();
                    Dispose_PanelSearchDateDrive();
                    Dispose_PanelSearchDateYear();
                    Dispose_PanelSearchDateMonth();
                    Dispose_PanelSearchDateRemote();
                    Dispose_AllRemoteDisplay();
                    Init_PanelSearchDateDay();
		            break;

                case MouseButtons.Right:
                    LabelSearchedDay.Text = NameLabelSearchedDay;
                    Creat_ComboBoxSearchedDay();
		            break;

            }//switch (e.Button)

        }//private void LabelSearchedDay_MouseClick(object sender, MouseEventArgs e)

        /// <summary>
        /// The inline day selector at x = 515 is filled from DayFolderName. AssignedDay replaces
        /// the first-entry default as the shown text.
        /// </summary>
        private void Creat_ComboBoxSearchedDay()
        {
            if (ComboBoxSearchedDay != null) ComboBoxSearchedDay.Dispose(); ;
            ComboBoxSearchedDay = new ComboBox();
            PanelSearchedDate.Controls.Add(ComboBoxSearchedDay);
            ComboBoxSearchedDay.Location = new Point((int)(515 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            ComboBoxSearchedDay.Size = new Size((int)(60 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            ComboBoxSearchedDay.Font = new Font(BasicFontName, 10 * MagnifFontSize);

            ComboBoxSearchedDay.Items.Clear();
            for (int i = 0; i < PDAT_A2Parameter.DayFolderName.Length; i++) ComboBoxSearchedDay.Items.Add(PDAT_A2Parameter.DayFolderName[i]);
            ComboBoxSearchedDay.Text = (PDAT_A2Parameter.DayFolderName.Length > 0) ? PDAT_A2Parameter.DayFolderName[0] : "";

            ComboBoxSearchedDay.BringToFront();
            ComboBoxSearchedDay.Text = PDAT_A2Parameter.DaySearchParam.AssignedDay;
            ComboBoxSearchedDay.SelectionChangeCommitted += new EventHandler(ComboBoxSearchedDay_SelectionChangeCommitted);
        }//private void Creat_ComboBoxSearchedDay()


        /// <summary>
        /// Stores the chosen day and moves to the remote level. The year, month and day panels are
        /// closed, remote candidates are found and the remote panel is opened. The drive panel is
        /// not touched here.
        /// </summary>
        private void ComboBoxSearchedDay_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = ComboBoxSearchedDay.Items[ComboBoxSearchedDay.SelectedIndex].ToString();
            LabelSearchedDay.Text = String.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            Dispose_PanelSearchDateYear();
            Dispose_PanelSearchDateMonth();
            Dispose_PanelSearchDateDay();
            FindRemoteCanedates();
            Init_PanelSearchDateRemote();
            ComboBoxSearchedDay.Visible = false;

        }//ComboBoxSearchedDay_SelectionChangeCommitted(object sender, EventArgs e)


        /// <summary>
        /// The remote label sits at x = 560 and uses the same 22-character rule as the double-click
        /// handler to decide between a formatted slice and an empty string.
        /// </summary>
        private void Creat_LabelSearchedRemote()
        {
            if (LabelSearchedRemote != null) LabelSearchedRemote.Dispose();
            LabelSearchedRemote = new Label();
            PanelSearchedDate.Controls.Add(LabelSearchedRemote);
            LabelSearchedRemote.Location = new Point((int)(560 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            LabelSearchedRemote.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelSearchedRemote.AutoSize = true;
            LabelSearchedRemote.Text = (PDAT_A2Parameter.DaySearchParam.AssignedMAC.Length == 22) ? String.Format(FormatLabelSearchedRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10)) : "";
            LabelSearchedRemote.MouseClick += new MouseEventHandler(LabelSearchedRemote_MouseClick);
            LabelSearchedRemote.Visible = true;

        }//private void Creat_LabelSearchedRemote()

        /// <summary>
        /// A left click rebuilds the remote level after closing the drive, year, month and day
        /// panels and the remote displays. A right click recomputes the normal label text rather
        /// than switching to a prompt name as the other levels do, then opens the combo box.
        /// </summary>
        private void LabelSearchedRemote_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    FindRemoteCanedates();
                    Dispose_PanelSearchDateDrive();
                    Dispose_PanelSearchDateYear();
                    Dispose_PanelSearchDateMonth();
                    Dispose_PanelSearchDateDay();
                    Dispose_AllRemoteDisplay();
                    Init_PanelSearchDateRemote();
		            break;

                case MouseButtons.Right:
                    LabelSearchedRemote.Text = (PDAT_A2Parameter.DaySearchParam.AssignedMAC.Length == 22) ? String.Format(FormatLabelSearchedRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10)) : "";
                    Creat_ComboBoxSearchedRemote();
		            break;

            }//switch (e.Button)
        }//LabelSearchedRemote_MouseClick(object sender, MouseEventArgs e)

        /// <summary>
        /// The inline remote selector at x = 659 is wider than the others at 150, to fit full
        /// entries from RemoteFolderName. Its text becomes the full AssignedMAC, not the
        /// 10-character slice shown in the label.
        /// </summary>
        private void Creat_ComboBoxSearchedRemote()
        {
            if (ComboBoxSearchedRemote != null) ComboBoxSearchedRemote.Dispose(); ;
            ComboBoxSearchedRemote = new ComboBox();
            PanelSearchedDate.Controls.Add(ComboBoxSearchedRemote);
            ComboBoxSearchedRemote.Location = new Point((int)(659 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            ComboBoxSearchedRemote.Size = new Size((int)(150 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            ComboBoxSearchedRemote.Font = new Font(BasicFontName, 10 * MagnifFontSize);

            ComboBoxSearchedRemote.Items.Clear();
            for (int i = 0; i < PDAT_A2Parameter.RemoteFolderName.Length; i++) ComboBoxSearchedRemote.Items.Add(PDAT_A2Parameter.RemoteFolderName[i]);
            ComboBoxSearchedRemote.Text = (PDAT_A2Parameter.RemoteFolderName.Length > 0) ? PDAT_A2Parameter.RemoteFolderName[0] : "";

            ComboBoxSearchedRemote.BringToFront();
            // AssignedMAC is written into Text last, so it replaces the first-entry default set
            // above.
            ComboBoxSearchedRemote.Text = PDAT_A2Parameter.DaySearchParam.AssignedMAC;
            ComboBoxSearchedRemote.SelectionChangeCommitted += new EventHandler(ComboBoxSearchedRemote_SelectionChangeCommitted);
        }//private void Creat_ComboBoxSearchedRemote()

        #endregion //Model / PanelSearchDate  
    }//public partial class PDAT_Model2_Analysis : Form
}//namespace DorleMex
