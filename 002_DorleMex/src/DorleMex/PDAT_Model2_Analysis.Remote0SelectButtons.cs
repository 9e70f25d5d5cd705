/*
 * Builds and handles the Remote0 segment-selection strip of the analysis form: slot buttons 7 to
 * 9, return, back-to-main and other-part buttons, plus a draggable print panel whose two radio
 * buttons choose which remote's report lies on top. Each slot click stores its index in
 * PDAT_A2Parameter.SelectedDispRemote0. The slot's MeasureConfig then decides the path: ADCOnly
 * loads that slot's ADC data into the display fields and rebuilds the channel graphs, and PortOnly
 * relabels and redraws the port result. The Creat_ methods read the Active and Name arrays of
 * PDAT_A2Parameter for captions and visibility, so those arrays must be filled before the buttons
 * are built. The two return handlers tear down the report panels, reset port state through
 * Init_PortParameter, and then rebuild either the welcome panel or the date-search panel.
 */
namespace DorleMex
{
    using PDAT_Common_Model2;
    using System;
    using System.Drawing;
    using System.Media;
    using System.Windows.Forms;

    public partial class PDAT_Model2_Analysis : Form
    {
        #region Methods

        /// <summary>
        /// Click handler for slot 6; the handlers for slots 7 to 9 repeat it step for step with
        /// only the index changed. The index is stored before the switch, which has no default, so
        /// for any other MeasureConfig the selection still changes and nothing is redrawn.
        /// </summary>
        private void ButtonRemote0SearchDate06Go_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.SelectedDispRemote0 = 6;
            // TempRemote0 needs an entry at index 6 here, or indexing throws
            // IndexOutOfRangeException.
            switch (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].MeasureConfig)
            {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    PanelRemote0RemoteSelect.Visible = true;
                    // The sample count of the chosen slot's Channel0 is the size passed to
                    // Init_ADCData.
                    int Channel0Length = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0].Channel0.Length;
                    PDAT_A2Parameter.DispRemote0ADCData = PDAT_C2Parameter.Init_ADCData(Channel0Length);
                    PDAT_A2Parameter.DispRemote0ADCData = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0];
                    // Runs with the new slot index ahead of both graph initialisations below.
                    this.Assign_Remote0MagnifParams(PDAT_A2Parameter.SelectedDispRemote0);
                    // In two-remote mode Remote1 is forced to the same slot number, so every
                    // Remote1 array must also hold index 6. Remote1's graph is initialised before
                    // Remote0's.
                    if (PDAT_A2Parameter.ShowTwoRemote)
                    {
                        PDAT_A2Parameter.SelectedDispRemote1 = 6;
                        Channel0Length = PDAT_A2Parameter.TempRemote1ADCData[PDAT_A2Parameter.SelectedDispRemote1].Channel0.Length;
                        PDAT_A2Parameter.DispRemote1ADCData = PDAT_C2Parameter.Init_ADCData(Channel0Length);
                        PDAT_A2Parameter.DispRemote1ADCData = PDAT_A2Parameter.TempRemote1ADCData[PDAT_A2Parameter.SelectedDispRemote1];
                        PDAT_A2Parameter.DispRemote1 = PDAT_A2Parameter.TempRemote1[PDAT_A2Parameter.SelectedDispRemote1];
                        this.Assign_Remote1MagnifParams(PDAT_A2Parameter.SelectedDispRemote1);
                        this.Init_Remote1SelectedChannelGraph();
                    }
                    this.Init_Remote0SelectedChannelGraph();
                    break;
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    // The label is one-based, so slot 6 is formatted as 7 through
                    // FormatLabelRemoteGraphPortResultSegment.
                    LabelRemote0GraphPortResultSegment.Text = string.Format(FormatLabelRemoteGraphPortResultSegment, PDAT_A2Parameter.SelectedDispRemote0 + 1);
                    this.NewSegment_Remote0PortResult();
                    break;
            }
        }

        /// <summary>
        /// Any previous button is disposed first, which in WinForms also removes it from its
        /// parent's Controls. Repeated calls therefore leave a single button, with handlers bound
        /// only to the new instance. Position and size scale with the window magnification, and the
        /// int cast truncates: at MagnifX 1.5, x = 549 × 1.5 = 823.5, which becomes 823.
        /// </summary>
        private void Creat_ButtonRemote0SearchDate07Go()
        {
            if (this.ButtonRemote0SearchDate07Go != null) this.ButtonRemote0SearchDate07Go.Dispose();
            this.ButtonRemote0SearchDate07Go = new Button();
            PanelRemote0RemoteSelect.Controls.Add(this.ButtonRemote0SearchDate07Go);
            this.ButtonRemote0SearchDate07Go.Location = new Point((int)(549 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.ButtonRemote0SearchDate07Go.Size = new Size((int)(75 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            this.ButtonRemote0SearchDate07Go.FlatStyle = FlatStyle.Flat;
            // An inactive slot gets an empty caption and is hidden by the last line.
            // TempRemote0Active and TempRemote0Name must have at least eight entries.
            this.ButtonRemote0SearchDate07Go.Text = PDAT_A2Parameter.TempRemote0Active[7] ? PDAT_A2Parameter.TempRemote0Name[7] : "";
            // Both attached handlers have empty bodies, so hovering and leaving change nothing.
            this.ButtonRemote0SearchDate07Go.MouseHover += new EventHandler(ButtonRemote0SearchDate07Go_MouseHover);
            this.ButtonRemote0SearchDate07Go.MouseLeave += new EventHandler(ButtonRemote0SearchDate07Go_MouseLeave);
            this.ButtonRemote0SearchDate07Go.Click += new EventHandler(this.ButtonRemote0SearchDate07Go_Click);
            this.ButtonRemote0SearchDate07Go.Visible = (PDAT_A2Parameter.TempRemote0Active[7]);
        }

        private void ButtonRemote0SearchDate07Go_MouseHover(object sender, EventArgs e)
        {
        }

        private void ButtonRemote0SearchDate07Go_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same steps as the slot-6 handler with index 7; in PortOnly mode the label reads 8.
        /// </summary>
        private void ButtonRemote0SearchDate07Go_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.SelectedDispRemote0 = 7;
            switch (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].MeasureConfig)
            {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    PanelRemote0RemoteSelect.Visible = true;
                    int Channel0Length = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0].Channel0.Length;
                    PDAT_A2Parameter.DispRemote0ADCData = PDAT_C2Parameter.Init_ADCData(Channel0Length);
                    PDAT_A2Parameter.DispRemote0ADCData = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0];
                    this.Assign_Remote0MagnifParams(PDAT_A2Parameter.SelectedDispRemote0);
                    if (PDAT_A2Parameter.ShowTwoRemote)
                    {
                        PDAT_A2Parameter.SelectedDispRemote1 = 7;
                        Channel0Length = PDAT_A2Parameter.TempRemote1ADCData[PDAT_A2Parameter.SelectedDispRemote1].Channel0.Length;
                        PDAT_A2Parameter.DispRemote1ADCData = PDAT_C2Parameter.Init_ADCData(Channel0Length);
                        PDAT_A2Parameter.DispRemote1ADCData = PDAT_A2Parameter.TempRemote1ADCData[PDAT_A2Parameter.SelectedDispRemote1];
                        PDAT_A2Parameter.DispRemote1 = PDAT_A2Parameter.TempRemote1[PDAT_A2Parameter.SelectedDispRemote1];
                        this.Assign_Remote1MagnifParams(PDAT_A2Parameter.SelectedDispRemote1);
                        this.Init_Remote1SelectedChannelGraph();
                    }
                    this.Init_Remote0SelectedChannelGraph();
                    break;
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    LabelRemote0GraphPortResultSegment.Text = string.Format(FormatLabelRemoteGraphPortResultSegment, PDAT_A2Parameter.SelectedDispRemote0 + 1);
                    this.NewSegment_Remote0PortResult();
                    break;
            }
        }

        /// <summary>
        /// The x offset 626 is 77 units right of slot 7's 549, a 75-unit width plus a 2-unit gap.
        /// The same pitch puts slot 9 at 703.
        /// </summary>
        private void Creat_ButtonRemote0SearchDate08Go()
        {
            if (this.ButtonRemote0SearchDate08Go != null) this.ButtonRemote0SearchDate08Go.Dispose();
            this.ButtonRemote0SearchDate08Go = new Button();
            PanelRemote0RemoteSelect.Controls.Add(this.ButtonRemote0SearchDate08Go);
            this.ButtonRemote0SearchDate08Go.Location = new Point((int)(626 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.ButtonRemote0SearchDate08Go.Size = new Size((int)(75 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            this.ButtonRemote0SearchDate08Go.FlatStyle = FlatStyle.Flat;
            // Reads index 8 of the arrays, which Init_PortParameter sizes to 10.
            this.ButtonRemote0SearchDate08Go.Text = PDAT_A2Parameter.TempRemote0Active[8] ? PDAT_A2Parameter.TempRemote0Name[8] : "";
            this.ButtonRemote0SearchDate08Go.MouseHover += new EventHandler(ButtonRemote0SearchDate08Go_MouseHover);
            this.ButtonRemote0SearchDate08Go.MouseLeave += new EventHandler(ButtonRemote0SearchDate08Go_MouseLeave);
            this.ButtonRemote0SearchDate08Go.Click += new EventHandler(this.ButtonRemote0SearchDate08Go_Click);
            this.ButtonRemote0SearchDate08Go.Visible = (PDAT_A2Parameter.TempRemote0Active[8]);
        }

        private void ButtonRemote0SearchDate08Go_MouseHover(object sender, EventArgs e)
        {
        }

        private void ButtonRemote0SearchDate08Go_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same steps as the slot-6 handler with index 8; in PortOnly mode the label reads 9.
        /// </summary>
        private void ButtonRemote0SearchDate08Go_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.SelectedDispRemote0 = 8;
            switch (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].MeasureConfig)
            {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    PanelRemote0RemoteSelect.Visible = true;
                    int Channel0Length = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0].Channel0.Length;
                    PDAT_A2Parameter.DispRemote0ADCData = PDAT_C2Parameter.Init_ADCData(Channel0Length);
                    PDAT_A2Parameter.DispRemote0ADCData = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0];
                    this.Assign_Remote0MagnifParams(PDAT_A2Parameter.SelectedDispRemote0);
                    if (PDAT_A2Parameter.ShowTwoRemote)
                    {
                        PDAT_A2Parameter.SelectedDispRemote1 = 8;
                        Channel0Length = PDAT_A2Parameter.TempRemote1ADCData[PDAT_A2Parameter.SelectedDispRemote1].Channel0.Length;
                        PDAT_A2Parameter.DispRemote1ADCData = PDAT_C2Parameter.Init_ADCData(Channel0Length);
                        PDAT_A2Parameter.DispRemote1ADCData = PDAT_A2Parameter.TempRemote1ADCData[PDAT_A2Parameter.SelectedDispRemote1];
                        PDAT_A2Parameter.DispRemote1 = PDAT_A2Parameter.TempRemote1[PDAT_A2Parameter.SelectedDispRemote1];
                        this.Assign_Remote1MagnifParams(PDAT_A2Parameter.SelectedDispRemote1);
                        this.Init_Remote1SelectedChannelGraph();
                    }
                    this.Init_Remote0SelectedChannelGraph();
                    break;
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    LabelRemote0GraphPortResultSegment.Text = string.Format(FormatLabelRemoteGraphPortResultSegment, PDAT_A2Parameter.SelectedDispRemote0 + 1);
                    this.NewSegment_Remote0PortResult();
                    break;
            }
        }

        /// <summary>
        /// Slot 9 is the last slot button, ending at 703 + 75 = 778 scaled units, well left of
        /// ShowOtherPart at 980.
        /// </summary>
        private void Creat_ButtonRemote0SearchDate09Go()
        {
            if (this.ButtonRemote0SearchDate09Go != null) this.ButtonRemote0SearchDate09Go.Dispose();
            this.ButtonRemote0SearchDate09Go = new Button();
            PanelRemote0RemoteSelect.Controls.Add(this.ButtonRemote0SearchDate09Go);
            this.ButtonRemote0SearchDate09Go.Location = new Point((int)(703 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.ButtonRemote0SearchDate09Go.Size = new Size((int)(75 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            this.ButtonRemote0SearchDate09Go.FlatStyle = FlatStyle.Flat;
            // Index 9 is the last element of the ten-entry arrays created by Init_PortParameter.
            this.ButtonRemote0SearchDate09Go.Text = PDAT_A2Parameter.TempRemote0Active[9] ? PDAT_A2Parameter.TempRemote0Name[9] : "";
            this.ButtonRemote0SearchDate09Go.MouseHover += new EventHandler(ButtonRemote0SearchDate09Go_MouseHover);
            this.ButtonRemote0SearchDate09Go.MouseLeave += new EventHandler(ButtonRemote0SearchDate09Go_MouseLeave);
            this.ButtonRemote0SearchDate09Go.Click += new EventHandler(this.ButtonRemote0SearchDate09Go_Click);
            this.ButtonRemote0SearchDate09Go.Visible = (PDAT_A2Parameter.TempRemote0Active[9]);
        }

        private void ButtonRemote0SearchDate09Go_MouseHover(object sender, EventArgs e)
        {
        }

        private void ButtonRemote0SearchDate09Go_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same steps as the slot-6 handler with index 9; in PortOnly mode the label reads 10.
        /// </summary>
        private void ButtonRemote0SearchDate09Go_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.SelectedDispRemote0 = 9;
            switch (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].MeasureConfig)
            {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    PanelRemote0RemoteSelect.Visible = true;
                    int Channel0Length = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0].Channel0.Length;
                    PDAT_A2Parameter.DispRemote0ADCData = PDAT_C2Parameter.Init_ADCData(Channel0Length);
                    PDAT_A2Parameter.DispRemote0ADCData = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0];
                    this.Assign_Remote0MagnifParams(PDAT_A2Parameter.SelectedDispRemote0);
                    if (PDAT_A2Parameter.ShowTwoRemote)
                    {
                        PDAT_A2Parameter.SelectedDispRemote1 = 9;
                        Channel0Length = PDAT_A2Parameter.TempRemote1ADCData[PDAT_A2Parameter.SelectedDispRemote1].Channel0.Length;
                        PDAT_A2Parameter.DispRemote1ADCData = PDAT_C2Parameter.Init_ADCData(Channel0Length);
                        PDAT_A2Parameter.DispRemote1ADCData = PDAT_A2Parameter.TempRemote1ADCData[PDAT_A2Parameter.SelectedDispRemote1];
                        PDAT_A2Parameter.DispRemote1 = PDAT_A2Parameter.TempRemote1[PDAT_A2Parameter.SelectedDispRemote1];
                        this.Assign_Remote1MagnifParams(PDAT_A2Parameter.SelectedDispRemote1);
                        this.Init_Remote1SelectedChannelGraph();
                    }
                    this.Init_Remote0SelectedChannelGraph();
                    break;
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    LabelRemote0GraphPortResultSegment.Text = string.Format(FormatLabelRemoteGraphPortResultSegment, PDAT_A2Parameter.SelectedDispRemote0 + 1);
                    this.NewSegment_Remote0PortResult();
                    break;
            }
        }

        /// <summary>
        /// Sits at 1070, between ShowOtherPart (980) and ReturnToMain (1160), each 80 units wide.
        /// Unlike the slot buttons, its Visible property is never set here, so it keeps the
        /// WinForms default of true.
        /// </summary>
        private void Creat_ButtomRemote0ReturnSelection()
        {
            if (this.ButtomRemote0ReturnSelection != null) this.ButtomRemote0ReturnSelection.Dispose();
            this.ButtomRemote0ReturnSelection = new Button();
            PanelRemote0RemoteSelect.Controls.Add(this.ButtomRemote0ReturnSelection);
            // Same 5-unit top offset and 28-unit height as the slot buttons, so the strip stays on
            // one row at any magnification.
            this.ButtomRemote0ReturnSelection.Location = new Point((int)(1070 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.ButtomRemote0ReturnSelection.Size = new Size((int)(80 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            this.ButtomRemote0ReturnSelection.FlatStyle = FlatStyle.Flat;
            this.ButtomRemote0ReturnSelection.Text = NameButtomRemoteReturnSelection;
            this.ButtomRemote0ReturnSelection.MouseHover += new EventHandler(ButtomRemote0ReturnSelection_MouseHover);
            this.ButtomRemote0ReturnSelection.MouseLeave += new EventHandler(ButtomRemote0ReturnSelection_MouseLeave);
            this.ButtomRemote0ReturnSelection.Click += new EventHandler(ButtomRemote0ReturnSelection_Click);
        }

        private void ButtomRemote0ReturnSelection_MouseHover(object sender, EventArgs e)
        {
        }

        private void ButtomRemote0ReturnSelection_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the Remote0 selection state to empty: ten-slot arrays for names, active flags,
        /// remote records and port data, selection index 0, a fresh display remote and display port
        /// data, display rectangle, point range, selected count and time limit. The new bool array
        /// is all false, so slot buttons built before the arrays are refilled come out hidden with
        /// empty captions.
        /// </summary>
        private void Init_PortParameter()
        {
            // The size 10 matches the slot indices 0 to 9 that the slot buttons use.
            PDAT_A2Parameter.TempRemote0Name = new string[10];
            PDAT_A2Parameter.TempRemote0Active = new bool[10];
            PDAT_A2Parameter.TempRemote0 = PDAT_C2Parameter.Init_Remote(10);
            PDAT_A2Parameter.TempRemote0PortData = PDAT_C2Parameter.Init_PortData(10, 2048);
            PDAT_A2Parameter.SelectedDispRemote0 = 0;
            PDAT_A2Parameter.DispRemote0 = PDAT_C2Parameter.Init_Remote();
            PDAT_A2Parameter.DispRemote0PortData = PDAT_C2Parameter.Init_PortData(43200);
            PDAT_A2Parameter.Remote0DispPortRect = PDAT_A2Parameter.Init_DispPortRect();
            PDAT_A2Parameter.Remote0PortPointRange = PDAT_A2Parameter.Init_PortPointRange(3);
            // NumberRemote0Selected returns to zero together with SelectedDispRemote0.
            PDAT_A2Parameter.NumberRemote0Selected = 0;
            PDAT_A2Parameter.LimitTimeRemote0 = PDAT_A2Parameter.Init_LimitTime();
            // Also disposes the panel that Init_PanelSpecificGALBEDOR builds, so the ClientIndex 4
            // view does not outlive a reset.
            this.Dispose_PanelSpecificGALBEDOR();
        }

        /// <summary>
        /// Rightmost button of the strip, at 1160. Its font scales with MagnifFontSize: 10 pt at
        /// 1.0, 12 pt at 1.2. Unlike its neighbours, it sets no FlatStyle and no hover handlers,
        /// and BringToFront raises it above siblings added earlier.
        /// </summary>
        private void Creat_ButtomRemote0ReturnToMain()
        {
            if (this.ButtomRemote0ReturnToMain != null) this.ButtomRemote0ReturnToMain.Dispose();
            this.ButtomRemote0ReturnToMain = new Button();
            PanelRemote0RemoteSelect.Controls.Add(this.ButtomRemote0ReturnToMain);
            this.ButtomRemote0ReturnToMain.Location = new Point((int)(1160 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.ButtomRemote0ReturnToMain.Size = new Size((int)(80 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            this.ButtomRemote0ReturnToMain.Font = new Font(BasicFontName, 10 * this.MagnifFontSize);
            this.ButtomRemote0ReturnToMain.BringToFront();
            this.ButtomRemote0ReturnToMain.Text = "戻る";
            this.ButtomRemote0ReturnToMain.Click += new EventHandler(ButtomRemote0ReturnToMain_Click);
        }

        /// <summary>
        /// Tears down both report panels and the search buttons before Init_PortParameter clears
        /// the data they display. It then resets the day-search parameters and shows the welcome
        /// panel.
        /// </summary>
        private void ButtomRemote0ReturnToMain_Click(object sender, EventArgs e)
        {
            this.Dispose_PanelRemote0Report();
            this.Dispose_PanelRemote1Report();
            this.Dispose_Remote0SearchDateGo();

            this.Init_PortParameter();
            PDAT_A2Parameter.Init_DaySearchParam();
            this.Init_PanelAnalysisWelcome();
        }

        /// <summary>
        /// Same teardown and port reset as the back-to-main handler, but heads to date search. It
        /// disposes the welcome panel, searches for drives again with FindeDriveCanedates, rebuilds
        /// the search-date drive panel and enables it, and finally disposes the Remote0 general
        /// report print panel.
        /// </summary>
        private void ButtomRemote0ReturnSelection_Click(object sender, EventArgs e)
        {
            this.Dispose_PanelRemote0Report();
            this.Dispose_PanelRemote1Report();
            this.Dispose_Remote0SearchDateGo();

            this.Init_PortParameter();
            this.Dispose_PanelAnalysisWelcome();

            FindeDriveCanedates();
            Init_PanelSearchDateDrive();
            PanelSearchDate.Enabled = true;
            this.Dispose_PanelRemote0GeneralReportPrint();
        }

        /// <summary>
        /// Built like the return buttons: 80 units wide, at 980, left of ReturnSelection.
        /// </summary>
        private void Creat_ButtonRemote0ShowOtherPart()
        {
            if (this.ButtonRemote0ShowOtherPart != null) this.ButtonRemote0ShowOtherPart.Dispose();
            this.ButtonRemote0ShowOtherPart = new Button();
            PanelRemote0RemoteSelect.Controls.Add(this.ButtonRemote0ShowOtherPart);
            this.ButtonRemote0ShowOtherPart.Location = new Point((int)(980 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.ButtonRemote0ShowOtherPart.Size = new Size((int)(80 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            this.ButtonRemote0ShowOtherPart.FlatStyle = FlatStyle.Flat;
            this.ButtonRemote0ShowOtherPart.Text = NameButtonRemoteShowOtherPart;
            this.ButtonRemote0ShowOtherPart.MouseHover += new EventHandler(ButtonRemote0ShowOtherPart_MouseHover);
            this.ButtonRemote0ShowOtherPart.MouseLeave += new EventHandler(ButtonRemote0ShowOtherPart_MouseLeave);
            this.ButtonRemote0ShowOtherPart.Click += new EventHandler(this.ButtonRemote0ShowOtherPart_Click);
        }

        private void ButtonRemote0ShowOtherPart_MouseHover(object sender, EventArgs e)
        {
        }

        private void ButtonRemote0ShowOtherPart_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only ClientIndex 4 opens an extra panel. Values 0 to 3, and any value not listed, fall
        /// through with no effect.
        /// </summary>
        private void ButtonRemote0ShowOtherPart_Click(object sender, EventArgs e)
        {
            switch (PDAT_C2Parameter.ClientIndex)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    break;
                case 4:
                    Init_PanelSpecificGALBEDOR();
                    break;
            }
        }

        /// <summary>
        /// Refreshes slot buttons 00 to 04 with each slot's start time, resets the print buttons,
        /// then raises and shows the strip.
        /// </summary>
        private void Assign_Remote0SearchDateGo()
        {
            DateTime[] SegmentStart = new DateTime[5];          // 各測定の開始時刻: アナログ測定はADCデータ、ポート測定はポートデータから
            // The loop covers all five slots, including inactive ones. Each slot's chosen
            // MeasuredTime array must therefore have an element 0, or indexing throws
            // IndexOutOfRangeException.
            for (int i = 0; i < 5; i++) SegmentStart[i] = (PDAT_A2Parameter.TempRemote0[i].MeasureConfig == PDAT_C2Constant.MeasureConfig_Type.ADCOnly ? PDAT_A2Parameter.TempRemote0ADCData[i].MeasuredTime : PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime)[0];
            this.ButtonRemote0SearchDate00Go.Enabled = PDAT_A2Parameter.TempRemote0Active[0];
            // For example, an active slot starting at 14:07 passes hour 14 and minute 7 to
            // FormatButtonAssignedDate. An inactive slot is disabled and labelled
            // NameButtonNotAssigned rather than hidden, unlike slots 7 to 9.
            this.ButtonRemote0SearchDate00Go.Text = PDAT_A2Parameter.TempRemote0Active[0] ? string.Format(FormatButtonAssignedDate, SegmentStart[0].Hour, SegmentStart[0].Minute) : NameButtonNotAssigned;
            this.ButtonRemote0SearchDate01Go.Enabled = PDAT_A2Parameter.TempRemote0Active[1];
            this.ButtonRemote0SearchDate01Go.Text = PDAT_A2Parameter.TempRemote0Active[1] ? string.Format(FormatButtonAssignedDate, SegmentStart[1].Hour, SegmentStart[1].Minute) : NameButtonNotAssigned;
            this.ButtonRemote0SearchDate02Go.Enabled = PDAT_A2Parameter.TempRemote0Active[2];
            this.ButtonRemote0SearchDate02Go.Text = PDAT_A2Parameter.TempRemote0Active[2] ? string.Format(FormatButtonAssignedDate, SegmentStart[2].Hour, SegmentStart[2].Minute) : NameButtonNotAssigned;
            this.ButtonRemote0SearchDate03Go.Enabled = PDAT_A2Parameter.TempRemote0Active[3];
            this.ButtonRemote0SearchDate03Go.Text = PDAT_A2Parameter.TempRemote0Active[3] ? string.Format(FormatButtonAssignedDate, SegmentStart[3].Hour, SegmentStart[3].Minute) : NameButtonNotAssigned;
            this.ButtonRemote0SearchDate04Go.Enabled = PDAT_A2Parameter.TempRemote0Active[4];
            this.ButtonRemote0SearchDate04Go.Text = PDAT_A2Parameter.TempRemote0Active[4] ? string.Format(FormatButtonAssignedDate, SegmentStart[4].Hour, SegmentStart[4].Minute) : NameButtonNotAssigned;

            // The print buttons are reset before the panel is brought to the front and made
            // visible.
            this.Reset_Remote0PrintButtons();

            PanelRemote0RemoteSelect.BringToFront();
            PanelRemote0RemoteSelect.Visible = true;
        }

        /// <summary>
        /// The print panel is added to the form itself rather than to the strip, at (400, 20)
        /// scaled and 200 by 150 units in size. It starts hidden. Dragging with the left button
        /// moves it, and a right double-click hides it.
        /// </summary>
        private void Creat_PanelPrint6Graphs()
        {
            if (this.PanelPrint6Graphs != null) this.PanelPrint6Graphs.Dispose();
            this.PanelPrint6Graphs = new Panel();
            Controls.Add(this.PanelPrint6Graphs);
            this.PanelPrint6Graphs.Location = new Point((int)(400 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            this.PanelPrint6Graphs.Size = new Size((int)(200 * MagnifXAnalysisWindow), (int)(150 * MagnifYAnalysisWindow));
            this.PanelPrint6Graphs.BackColor = Color.FromName("LightGray");
            this.PanelPrint6Graphs.BorderStyle = BorderStyle.Fixed3D;
            this.PanelPrint6Graphs.MouseUp += new MouseEventHandler(PanelPrint6Graphs_MouseUp);
            this.PanelPrint6Graphs.MouseMove += new MouseEventHandler(PanelPrint6Graphs_MouseMove);
            this.PanelPrint6Graphs.MouseDown += new MouseEventHandler(PanelPrint6Graphs_MouseDown);
            this.PanelPrint6Graphs.MouseDoubleClick += new MouseEventHandler(PanelPrint6Graphs_MouseDoubleClick);
            this.PanelPrint6Graphs.Visible = false;
        }

        /// <summary>
        /// A left press starts a drag and records the press point in panel coordinates. A right
        /// press is ignored.
        /// </summary>
        private void PanelPrint6Graphs_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PanelMoving = true;
                    HoldPosX = e.X;
                    HoldPosY = e.Y;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to the panel, which moves with the drag, so adding their offset
        /// from the hold point keeps the grabbed spot under the cursor. For example, held at (30,
        /// 40) with the cursor now at (35, 38), the panel shifts by (+5, −2). Moves without the
        /// left button do nothing, and PanelMoving stops left-button drags that began outside the
        /// panel.
        /// </summary>
        private void PanelPrint6Graphs_MouseMove(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PanelMoving)
                    {
                        PanelPrint6Graphs.Location = new Point(PanelPrint6Graphs.Location.X + e.X - HoldPosX, PanelPrint6Graphs.Location.Y + e.Y - HoldPosY);
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Releasing the left button ends the drag.
        /// </summary>
        private void PanelPrint6Graphs_MouseUp(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PanelMoving = false;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Only a right double-click acts, and it hides the panel without disposing it.
        /// </summary>
        private void PanelPrint6Graphs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    PanelPrint6Graphs.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// First radio button in the print panel, at (10, 20) scaled, captioned with
        /// DispRemote0.RemoteName, so DispRemote0 must be set before this call. It starts
        /// unchecked. Both radio buttons share PanelPrint6Graphs as their container, so WinForms
        /// checks only one at a time.
        /// </summary>
        private void Creat_RadioButtonFirstRemote()
        {
            if (this.RadioButtonFirstRemote != null) this.RadioButtonFirstRemote.Dispose();
            this.RadioButtonFirstRemote = new RadioButton();
            PanelPrint6Graphs.Controls.Add(this.RadioButtonFirstRemote);
            this.RadioButtonFirstRemote.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            this.RadioButtonFirstRemote.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.RadioButtonFirstRemote.AutoSize = true;
            this.RadioButtonFirstRemote.BackColor = Color.FromName("LightGray");
            this.RadioButtonFirstRemote.Text = PDAT_A2Parameter.DispRemote0.RemoteName;
            this.RadioButtonFirstRemote.Checked = false;
            this.RadioButtonFirstRemote.BringToFront();
            this.RadioButtonFirstRemote.Visible = true;
            this.RadioButtonFirstRemote.Click += new EventHandler(RadioButtonFirstRemote_Click);
        }

        /// <summary>
        /// Shows the Remote0 report and raises its info panel and its three channel-graph panels.
        /// Each BringToFront call puts its panel on top, so channel 2 ends highest.
        /// </summary>
        private void RadioButtonFirstRemote_Click(object sender, EventArgs e)
        {
            PanelRemote0Report.Visible = true;
            PanelRemote0GeneralInfo.BringToFront();
            PanelRemote0GraphChannel0.BringToFront();
            PanelRemote0GraphChannel1.BringToFront();
            PanelRemote0GraphChannel2.BringToFront();
        }

        /// <summary>
        /// Placed 40 scaled units below the first radio button and checked at start. Its caption
        /// comes from DispRemote1.RemoteName, which the two-remote branch of the slot handlers
        /// assigns.
        /// </summary>
        private void Creat_RadioButtonSecondRemote()
        {
            if (this.RadioButtonSecondRemote != null) this.RadioButtonSecondRemote.Dispose();
            this.RadioButtonSecondRemote = new RadioButton();
            PanelPrint6Graphs.Controls.Add(this.RadioButtonSecondRemote);
            this.RadioButtonSecondRemote.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(60 * MagnifYAnalysisWindow));
            this.RadioButtonSecondRemote.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.RadioButtonSecondRemote.AutoSize = true;
            this.RadioButtonSecondRemote.BackColor = Color.FromName("LightGray");
            this.RadioButtonSecondRemote.Text = PDAT_A2Parameter.DispRemote1.RemoteName;
            this.RadioButtonSecondRemote.Checked = true;
            this.RadioButtonSecondRemote.BringToFront();
            this.RadioButtonSecondRemote.Visible = true;
            this.RadioButtonSecondRemote.Click += new EventHandler(RadioButtonSecondRemote_Click);
        }

        /// <summary>
        /// Hides the Remote0 report instead of showing a Remote1 report, then raises Remote1's info
        /// panel and three channel graphs in the same order as the first radio button does.
        /// </summary>
        private void RadioButtonSecondRemote_Click(object sender, EventArgs e)
        {
            PanelRemote0Report.Visible = false;
            PanelRemote1GeneralInfo.BringToFront();
            PanelRemote1GraphChannel0.BringToFront();
            PanelRemote1GraphChannel1.BringToFront();
            PanelRemote1GraphChannel2.BringToFront();
        }
        #endregion
    }
}
