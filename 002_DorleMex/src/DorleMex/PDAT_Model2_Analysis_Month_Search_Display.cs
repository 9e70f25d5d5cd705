/*
 * Builds and tears down the Windows Forms controls of a month search screen, and tears down a set
 * of remote-0 report controls. The teardown methods each dispose a group of control fields in
 * turn, and Dispose_PanelRemote0Report runs them in sequence before disposing the outer report
 * panel. The month screen hangs from PanelSearchMonth on the form: Init_LabelSearchedMonth builds
 * a header strip inside it with labels for drive, year, month and remote, plus print and return
 * buttons. Clicking a header label clears the current result and opens a selector; the year, month
 * and remote clicks also reset the temporary month data first. The creators read shared state:
 * MagnifX/MagnifY scale positions and sizes, MagnifFontSize scales fonts, and
 * PDAT_A2Parameter.DaySearchParam supplies the header texts.
 */
namespace DorleMex {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using PDAT_Common_Model2;

    partial class PDAT_Model2_Analysis    {

        //**************************************************************************
        //	パネル　リモート０のグラフformatで表示されたグラフ類印刷ボタン群の画面
        //**************************************************************************
        private void Dispose_Remote0GraphPortResult()
        {
            // Each field is disposed only if it was ever assigned; the fields are not set back to
            // null afterwards, so a later call still finds the old reference and only
            // never-created controls are skipped.
            if (PanelRemote0GraphPortResult != null)            PanelRemote0GraphPortResult.Dispose();
            if (LabelRemote0GraphPortResultTitle != null)       LabelRemote0GraphPortResultTitle.Dispose();
            // Graph back panelはPanelRemote0GeneralGraphに包含されるの不要
            if (LabelRemote0GraphPortResultGraph != null)       LabelRemote0GraphPortResultGraph.Dispose();
            if (LabelRemote0GraphPortDataDate != null)          LabelRemote0GraphPortDataDate.Dispose();
            if (LabelRemote0GraphPortResultSegment != null)     LabelRemote0GraphPortResultSegment.Dispose();
            if (LabelRemote0GraphPortResultSegName != null)     LabelRemote0GraphPortResultSegName.Dispose();
            if (PictureRemote0GaphByPriority != null)           PictureRemote0GaphByPriority.Dispose();
            if (LabelRemote0GaphByPriorityStartTime != null)    LabelRemote0GaphByPriorityStartTime.Dispose();
            if (LabelRemote0GaphByPriorityStopTime != null)     LabelRemote0GaphByPriorityStopTime.Dispose();
            if (PictureRemote0GraphBySegment != null)           PictureRemote0GraphBySegment.Dispose();
            if (LabelRemote0GaphBySegmentStartTime != null)     LabelRemote0GaphBySegmentStartTime.Dispose();
            if (LabelRemote0GaphBySegmentStopTime != null)      LabelRemote0GaphBySegmentStopTime.Dispose();
            // The next block covers four label families, ID, TL, TS and PC, each with suffixes PT0
            // to PT5, giving twenty-four all-time-length labels plus the total label above them.
            if (PanelRemote0EachTimeLength != null)             PanelRemote0EachTimeLength.Dispose();
            if (LabelRemote0AllTimeLengthTotal != null)         LabelRemote0AllTimeLengthTotal.Dispose();
            if (LabelRemote0AllTimeLengthIDPT0 != null)         LabelRemote0AllTimeLengthIDPT0.Dispose();
            if (LabelRemote0AllTimeLengthIDPT1 != null)         LabelRemote0AllTimeLengthIDPT1.Dispose();
            if (LabelRemote0AllTimeLengthIDPT2 != null)         LabelRemote0AllTimeLengthIDPT2.Dispose();
            if (LabelRemote0AllTimeLengthIDPT3 != null)         LabelRemote0AllTimeLengthIDPT3.Dispose();
            if (LabelRemote0AllTimeLengthIDPT4 != null)         LabelRemote0AllTimeLengthIDPT4.Dispose();
            if (LabelRemote0AllTimeLengthIDPT5 != null)         LabelRemote0AllTimeLengthIDPT5.Dispose();
            if (LabelRemote0AllTimeLengthTLPT0 != null)         LabelRemote0AllTimeLengthTLPT0.Dispose();
            if (LabelRemote0AllTimeLengthTLPT1 != null)         LabelRemote0AllTimeLengthTLPT1.Dispose();
            if (LabelRemote0AllTimeLengthTLPT2 != null)         LabelRemote0AllTimeLengthTLPT2.Dispose();
            if (LabelRemote0AllTimeLengthTLPT3 != null)         LabelRemote0AllTimeLengthTLPT3.Dispose();
            if (LabelRemote0AllTimeLengthTLPT4 != null)         LabelRemote0AllTimeLengthTLPT4.Dispose();
            if (LabelRemote0AllTimeLengthTLPT5 != null)         LabelRemote0AllTimeLengthTLPT5.Dispose();
            if (LabelRemote0AllTimeLengthTSPT0 != null)         LabelRemote0AllTimeLengthTSPT0.Dispose();
            if (LabelRemote0AllTimeLengthTSPT1 != null)         LabelRemote0AllTimeLengthTSPT1.Dispose();
            if (LabelRemote0AllTimeLengthTSPT2 != null)         LabelRemote0AllTimeLengthTSPT2.Dispose();
            if (LabelRemote0AllTimeLengthTSPT3 != null)         LabelRemote0AllTimeLengthTSPT3.Dispose();
            if (LabelRemote0AllTimeLengthTSPT4 != null)         LabelRemote0AllTimeLengthTSPT4.Dispose();
            if (LabelRemote0AllTimeLengthTSPT5 != null)         LabelRemote0AllTimeLengthTSPT5.Dispose();
            if (LabelRemote0AllTimeLengthPCPT0 != null)         LabelRemote0AllTimeLengthPCPT0.Dispose();
            if (LabelRemote0AllTimeLengthPCPT1 != null)         LabelRemote0AllTimeLengthPCPT1.Dispose();
            if (LabelRemote0AllTimeLengthPCPT2 != null)         LabelRemote0AllTimeLengthPCPT2.Dispose();
            if (LabelRemote0AllTimeLengthPCPT3 != null)         LabelRemote0AllTimeLengthPCPT3.Dispose();
            if (LabelRemote0AllTimeLengthPCPT4 != null)         LabelRemote0AllTimeLengthPCPT4.Dispose();
            if (LabelRemote0AllTimeLengthPCPT5 != null)         LabelRemote0AllTimeLengthPCPT5.Dispose();
            // The each-time-length labels follow the same layout as the all-time-length block: one
            // total label and the same four families with suffixes PT0 to PT5.
            if (LabelRemote0EachTimeLengthTotal != null)        LabelRemote0EachTimeLengthTotal.Dispose();
            if (LabelRemote0EachTimeLengthIDPT0 != null)        LabelRemote0EachTimeLengthIDPT0.Dispose();
            if (LabelRemote0EachTimeLengthIDPT1 != null)        LabelRemote0EachTimeLengthIDPT1.Dispose();
            if (LabelRemote0EachTimeLengthIDPT2 != null)        LabelRemote0EachTimeLengthIDPT2.Dispose();
            if (LabelRemote0EachTimeLengthIDPT3 != null)        LabelRemote0EachTimeLengthIDPT3.Dispose();
            if (LabelRemote0EachTimeLengthIDPT4 != null)        LabelRemote0EachTimeLengthIDPT4.Dispose();
            if (LabelRemote0EachTimeLengthIDPT5 != null)        LabelRemote0EachTimeLengthIDPT5.Dispose();
            if (LabelRemote0EachTimeLengthTLPT0 != null)        LabelRemote0EachTimeLengthTLPT0.Dispose();
            if (LabelRemote0EachTimeLengthTLPT1 != null)        LabelRemote0EachTimeLengthTLPT1.Dispose();
            if (LabelRemote0EachTimeLengthTLPT2 != null)        LabelRemote0EachTimeLengthTLPT2.Dispose();
            if (LabelRemote0EachTimeLengthTLPT3 != null)        LabelRemote0EachTimeLengthTLPT3.Dispose();
            if (LabelRemote0EachTimeLengthTLPT4 != null)        LabelRemote0EachTimeLengthTLPT4.Dispose();
            if (LabelRemote0EachTimeLengthTLPT5 != null)        LabelRemote0EachTimeLengthTLPT5.Dispose();
            if (LabelRemote0EachTimeLengthTSPT0 != null)        LabelRemote0EachTimeLengthTSPT0.Dispose();
            if (LabelRemote0EachTimeLengthTSPT1 != null)        LabelRemote0EachTimeLengthTSPT1.Dispose();
            if (LabelRemote0EachTimeLengthTSPT2 != null)        LabelRemote0EachTimeLengthTSPT2.Dispose();
            if (LabelRemote0EachTimeLengthTSPT3 != null)        LabelRemote0EachTimeLengthTSPT3.Dispose();
            if (LabelRemote0EachTimeLengthTSPT4 != null)        LabelRemote0EachTimeLengthTSPT4.Dispose();
            if (LabelRemote0EachTimeLengthTSPT5 != null)        LabelRemote0EachTimeLengthTSPT5.Dispose();
            if (LabelRemote0EachTimeLengthPCPT0 != null)        LabelRemote0EachTimeLengthPCPT0.Dispose();
            if (LabelRemote0EachTimeLengthPCPT1 != null)        LabelRemote0EachTimeLengthPCPT1.Dispose();
            if (LabelRemote0EachTimeLengthPCPT2 != null)        LabelRemote0EachTimeLengthPCPT2.Dispose();
            if (LabelRemote0EachTimeLengthPCPT3 != null)        LabelRemote0EachTimeLengthPCPT3.Dispose();
            if (LabelRemote0EachTimeLengthPCPT4 != null)        LabelRemote0EachTimeLengthPCPT4.Dispose();
            if (LabelRemote0EachTimeLengthPCPT5 != null)        LabelRemote0EachTimeLengthPCPT5.Dispose();
            if (PanelRemote0EachTimeLength != null)                 PanelRemote0EachTimeLength.Dispose();
        }
        /// <summary>
        /// Each of the six GraphBoxPort disposers handles one box: its title label, info label and
        /// trace picture, then the box panel field last.
        /// </summary>
        private void Dispose_PanelRemote0GraphBoxPort0()
        {
            // Disposing a Windows Forms control removes it from its parent's Controls collection
            // and disposes its own child controls, so the box panel takes any remaining children
            // with it.
            if (LabelRemote0GraphBoxPort0Title != null)     LabelRemote0GraphBoxPort0Title.Dispose();
            if (LabelRemote0GraphBoxPort0Info  != null)     LabelRemote0GraphBoxPort0Info.Dispose();
            if (PictureRemote0GraphBoxPort0Trace != null)   PictureRemote0GraphBoxPort0Trace.Dispose();
            if (PanelRemote0GraphBoxPort0 != null)          PanelRemote0GraphBoxPort0.Dispose();
        }
        private void Dispose_PanelRemote0GraphBoxPort1()
        {
            if (LabelRemote0GraphBoxPort1Title != null)     LabelRemote0GraphBoxPort1Title.Dispose();
            if (LabelRemote0GraphBoxPort1Info  != null)     LabelRemote0GraphBoxPort1Info.Dispose();
            if (PictureRemote0GraphBoxPort1Trace != null)   PictureRemote0GraphBoxPort1Trace.Dispose();
            if (PanelRemote0GraphBoxPort1 != null)          PanelRemote0GraphBoxPort1.Dispose();
        }
        private void Dispose_PanelRemote0GraphBoxPort2()
        {
            if (LabelRemote0GraphBoxPort2Title != null)     LabelRemote0GraphBoxPort2Title.Dispose();
            if (LabelRemote0GraphBoxPort2Info  != null)     LabelRemote0GraphBoxPort2Info.Dispose();
            if (PictureRemote0GraphBoxPort2Trace != null)   PictureRemote0GraphBoxPort2Trace.Dispose();
            if (PanelRemote0GraphBoxPort2 != null)          PanelRemote0GraphBoxPort2.Dispose();
        }
        private void Dispose_PanelRemote0GraphBoxPort3()
        {
            if (LabelRemote0GraphBoxPort3Title != null)     LabelRemote0GraphBoxPort3Title.Dispose();
            if (LabelRemote0GraphBoxPort3Info  != null)     LabelRemote0GraphBoxPort3Info.Dispose();
            if (PictureRemote0GraphBoxPort3Trace != null)   PictureRemote0GraphBoxPort3Trace.Dispose();
            if (PanelRemote0GraphBoxPort3 != null)          PanelRemote0GraphBoxPort3.Dispose();
        }
        private void Dispose_PanelRemote0GraphBoxPort4()
        {
            if (LabelRemote0GraphBoxPort4Title != null)     LabelRemote0GraphBoxPort4Title.Dispose();
            if (LabelRemote0GraphBoxPort4Info  != null)     LabelRemote0GraphBoxPort4Info.Dispose();
            if (PictureRemote0GraphBoxPort4Trace != null)   PictureRemote0GraphBoxPort4Trace.Dispose();
            if (PanelRemote0GraphBoxPort4 != null)          PanelRemote0GraphBoxPort4.Dispose();
        }
        private void Dispose_PanelRemote0GraphBoxPort5()
        {
            if (LabelRemote0GraphBoxPort5Title != null)     LabelRemote0GraphBoxPort5Title.Dispose();
            // Port 5 disposes its trace picture before its info label; each field is checked and
            // disposed on its own, so the order within the group does not change the result.
            if (PictureRemote0GraphBoxPort5Trace != null)   PictureRemote0GraphBoxPort5Trace.Dispose();
            if (LabelRemote0GraphBoxPort5Info  != null)     LabelRemote0GraphBoxPort5Info.Dispose();
            if (PanelRemote0GraphBoxPort5 != null)          PanelRemote0GraphBoxPort5.Dispose();
        }
        private void Dispose_Remote0PrintButtons()
        {
            // The print buttons are disposed as a separate group so Dispose_PanelRemote0Report can
            // drop them together with the other report parts.
            if (ButtonRemote0GeneralReportPrint != null) ButtonRemote0GeneralReportPrint.Dispose();
            if (ButtonRemote0GeneralGraph0Print != null) ButtonRemote0GeneralGraph0Print.Dispose();
            if (ButtonRemote0GeneralGraph1Print != null) ButtonRemote0GeneralGraph1Print.Dispose();
            if (ButtonRemote0GeneralGraph2Print != null) ButtonRemote0GeneralGraph2Print.Dispose();
            if (ButtonRemote0GeneralPortPrint   != null) ButtonRemote0GeneralPortPrint.Dispose();
        }
        private void Dispose_PanelRemote0GeneralReportPrint()
        {
            // Disposes the report print panel, then its file-name label, its print buttons, and
            // the company, person and comment inputs, each guarded by its own null check.
            if (PanelRemote0GeneralReportPrint != null)     PanelRemote0GeneralReportPrint.Dispose();
            if (ButtonRemote0GeneralPrintXLSReport != null) ButtonRemote0GeneralPrintXLSReport.Dispose();
            if (LabelRemote0GeneralPrintFileName != null)   LabelRemote0GeneralPrintFileName.Dispose();
            if (ButtonRemote0GeneralPrintISOReport != null) ButtonRemote0GeneralPrintISOReport.Dispose();
            if (ButtonRemote0GeneralDayReport != null)      ButtonRemote0GeneralDayReport.Dispose();
            if (LabelRemote0GeneralDayCompany != null)      LabelRemote0GeneralDayCompany.Dispose();
            if (TextBoxRemote0GeneralDayCompany != null)    TextBoxRemote0GeneralDayCompany.Dispose();
            if (LabelRemote0GeneralDayPerson != null)       LabelRemote0GeneralDayPerson.Dispose();
            if (TextBoxRemote0GeneralDayPerson != null)     TextBoxRemote0GeneralDayPerson.Dispose();
            if (RichTextRemote0PrintComment != null)        RichTextRemote0PrintComment.Dispose();
        }
        private void Dispose_PanelRemote0AllTimePosition()
        {
            // The all-time position group is one panel, a time label and position labels with
            // suffixes ST0 to ST5.
            if (PanelRemote0AllTimePosition != null)   PanelRemote0AllTimePosition.Dispose();
            if (LabelRemote0AllTimePositionTime != null)    LabelRemote0AllTimePositionTime.Dispose();
            if (LabelRemote0AllTimePositionST0 != null)     LabelRemote0AllTimePositionST0.Dispose();
            if (LabelRemote0AllTimePositionST1 != null)     LabelRemote0AllTimePositionST1.Dispose();
            if (LabelRemote0AllTimePositionST2 != null)     LabelRemote0AllTimePositionST2.Dispose();
            if (LabelRemote0AllTimePositionST3 != null)     LabelRemote0AllTimePositionST3.Dispose();
            if (LabelRemote0AllTimePositionST4 != null)     LabelRemote0AllTimePositionST4.Dispose();
            if (LabelRemote0AllTimePositionST5 != null)     LabelRemote0AllTimePositionST5.Dispose();
        }
        private void Dispose_PanelRemote0GaphPriorityTimeShow()
        {
            // Disposes the priority time display panel and its single label.
            if (PanelRemote0GaphPriorityTimeShow != null)        PanelRemote0GaphPriorityTimeShow.Dispose();
            if (LabelRemote0GaphPriorityTimeShow != null) LabelRemote0GaphPriorityTimeShow.Dispose();
        }
        /// <summary>
        /// Tears the report down group by group and disposes the outer PanelRemote0Report last, so
        /// every group field is handled before the container goes.
        /// </summary>
        private void Dispose_PanelRemote0Report()
        {
            // Dispose_PanelRemote0GeneralInfo1 and the three channel-graph disposers are called
            // first.
            Dispose_PanelRemote0GeneralInfo1();
            Dispose_Remote0GraphChannel0();
            Dispose_Remote0GraphChannel1();
            Dispose_Remote0GraphChannel2();
            Dispose_Remote0GraphPortResult();
            Dispose_PanelRemote0GraphBoxPort0();
            Dispose_PanelRemote0GraphBoxPort1();
            Dispose_PanelRemote0GraphBoxPort2();
            Dispose_PanelRemote0GraphBoxPort3();
            Dispose_PanelRemote0GraphBoxPort4();
            Dispose_PanelRemote0GraphBoxPort5();
            Dispose_PanelRemote0GaphPriorityTimeShow();
            Dispose_Remote0PrintButtons();
            // The outer report panel is disposed last; disposing it also disposes any of its
            // children not already handled by the group methods above.
            if (PanelRemote0Report != null)                     PanelRemote0Report.Dispose();
        }

        /// <summary>
        /// Creates the outermost month-search panel on the form; every other month-screen control
        /// is added beneath it, so this must run before Creat_PanelSearchedMonth and
        /// Creat_PanelSearchMonthDrive.
        /// </summary>
        private void Creat_PanelSearchMonth()
        {
            // A previous panel is disposed first, which also disposes the header and selector
            // panels created inside it, so a rebuild starts with no old children.
            if (PanelSearchMonth != null)    PanelSearchMonth.Dispose();
            PanelSearchMonth = new System.Windows.Forms.Panel();
            this.Controls.Add(PanelSearchMonth);
            // Base coordinates are multiplied by the window scale and cast to int, which drops the
            // fraction: with a Y scale of 0.7 the top is 23 × 0.7 = 16.1, giving 16 pixels.
            PanelSearchMonth.Location = new System.Drawing.Point((int)(  0 * MagnifXAnalysisWindow),
                                                                    (int)( 23 * MagnifYAnalysisWindow));
            // The panel is 1286 by 1286 base units; the header and drive panels below are placed
            // inside this area.
            PanelSearchMonth.Size = new System.Drawing.Size((int)(1286 * MagnifXAnalysisWindow),
                                                               (int)(1286 * MagnifYAnalysisWindow));
            PanelSearchMonth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelSearchMonth.BackColor = Color.FromName( "SeaShell" );
            PanelSearchMonth.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelSearchMonth_MouseDoubleClick);
            PanelSearchMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelSearchMonth_MouseUp);
            PanelSearchMonth.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelSearchMonth_MouseMove);
            PanelSearchMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelSearchMonth_MouseDown);
        }
        private void PanelSearchMonth_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        private void PanelSearchMonth_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        private void PanelSearchMonth_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        private void PanelSearchMonth_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button) {
            case MouseButtons.Left:
                break;
            }
            return;
        }
        /// <summary>
        /// Builds the header strip at the top of PanelSearchMonth; PanelSearchMonth must already
        /// exist or the Controls.Add call throws a NullReferenceException.
        /// </summary>
        private void Creat_PanelSearchedMonth()
        {
            // Disposing the old header also disposes the labels and buttons previously created in
            // it, so Init_LabelSearchedMonth does not stack duplicates.
            if (PanelSearchedMonth != null) PanelSearchedMonth.Dispose();
            PanelSearchedMonth = new System.Windows.Forms.Panel();
            PanelSearchMonth.Controls.Add(PanelSearchedMonth);
            PanelSearchedMonth.Location = new System.Drawing.Point((int)(  0 * MagnifXAnalysisWindow),
                                                                      (int)(  3 * MagnifYAnalysisWindow));
            // The strip spans the full 1286-unit width and is 40 units tall, leaving room for the
            // 30-unit buttons placed 5 units from its top.
            PanelSearchedMonth.Size = new System.Drawing.Size((int)(1286 * MagnifXAnalysisWindow),
                                                                 (int)(  40 * MagnifYAnalysisWindow));
            PanelSearchedMonth.BackColor = Color.FromName( "MistyRose" );
            PanelSearchedMonth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // BringToFront moves the strip to the top of its siblings' z-order, so panels added to
            // PanelSearchMonth later, which join at the back, do not draw over it when dragged
            // there.
            PanelSearchedMonth.BringToFront();
            PanelSearchedMonth.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelSearchedMonth_MouseDoubleClick);
            PanelSearchedMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(PanelSearchedMonth_MouseDown);
            PanelSearchedMonth.MouseMove += new System.Windows.Forms.MouseEventHandler(PanelSearchedMonth_MouseMove);
            PanelSearchedMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(PanelSearchedMonth_MouseUp);
        }
        private void PanelSearchedMonth_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        private void PanelSearchedMonth_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        private void PanelSearchedMonth_MouseUp(object sender, MouseEventArgs e) {
        }
        private void PanelSearchedMonth_MouseDoubleClick(object sender, MouseEventArgs e) {
        }
        /// <summary>
        /// Creates one auto-sized label in the header strip at slot Pos, 120 base units apart; the
        /// caller sets its text and handlers.
        /// </summary>
        private Label Creat_LabelSearchedMonths(int Pos)
        {
            Label LabelSearch = new System.Windows.Forms.Label();
            PanelSearchedMonth.Controls.Add( LabelSearch);
            // X is (10 + Pos × 120) × scale: slots 0 to 4 give 10, 130, 250, 370 and 490 base
            // units, and slot 2 with a 1.5 scale gives 250 × 1.5 = 375 pixels.
            LabelSearch.Location = new System.Drawing.Point((int)((  10 + Pos * 120) * MagnifXAnalysisWindow),
                                                            (int)(   5 * MagnifYAnalysisWindow));
            LabelSearch.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            // AutoSize lets each label fit its own text; a label longer than 120 units would run
            // under the next slot's label.
            LabelSearch.AutoSize = true;
            return ( LabelSearch );
        }
        private void Init_LabelSearchedMonth() {
            // The strip has to be created first because every label and button below is added to
            // PanelSearchedMonth.
            Creat_PanelSearchedMonth();// コントロールの表示位置決定後処理可
            // Slots 0 to 4 fix the left-to-right order: title, drive, year, month, remote.
            LabelSearchedMonthTitle = Creat_LabelSearchedMonths(0);
            LabelSearchedMonthDrive = Creat_LabelSearchedMonths(1);
            LabelSearchedMonthYear = Creat_LabelSearchedMonths(2);
            LabelSearchedMonthMonth = Creat_LabelSearchedMonths(3);
            LabelSearchedMonthRemote = Creat_LabelSearchedMonths(4);
            // The title's font from Creat_LabelSearchedMonths is replaced with a larger bold one.
            LabelSearchedMonthTitle.Font = new System.Drawing.Font(BasicFontName, 12 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            LabelSearchedMonthTitle.Text = "月度集計";

            // The four labels show the assigned drive, year, month and remote values from
            // DaySearchParam through their format strings, so the header reflects whatever those
            // parameters held when the strip was built.
            LabelSearchedMonthDrive.Text = string.Format( FormatLabelSearchedMonthDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive );
            LabelSearchedMonthYear.Text = string.Format( FormatLabelSearchedMonthYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);
            LabelSearchedMonthMonth.Text = string.Format( FormatLabelSearchedMonthMonth, PDAT_A2Parameter.DaySearchParam.AssignedMonth );
            LabelSearchedMonthRemote.Text = string.Format( FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC );

            // The handlers attach to the labels just created, so rebuilding the strip never
            // attaches a second handler to the same label; the title label gets no click handler.
            LabelSearchedMonthDrive.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelSearchedMonthDrive_MouseClick);
            LabelSearchedMonthYear.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelSearchedMonthYear_MouseClick);
            LabelSearchedMonthMonth.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelSearchedMonthMonth_MouseClick);
            LabelSearchedMonthRemote.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelSearchedMonthRemote_MouseClick);
            // Both buttons are added to PanelSearchedMonth, so they must be created after
            // Creat_PanelSearchedMonth.
            Creat_ButtonSearchedMonthPrint();
            Creat_ButtonSearchedMonthReturn();
        }
        /// <summary>
        /// Switches to drive selection: the current result panel is cleared, then the drive panel,
        /// its label and its buttons are created, initialised and displayed in that order.
        /// </summary>
        private void LabelSearchedMonthDrive_MouseClick(object sender, MouseEventArgs e)
        {
            Dispose_PanelSearchMonthResult();
            // The panel must exist before Creat_LabelSearchMonthDrive, which adds its label to
            // PanelSearchMonthDrive.
            Creat_PanelSearchMonthDrive();
            Creat_LabelSearchMonthDrive();
            Init_ButtonSearchMonthDrive();
            Display_ButtonSearchMonthDrive();
        }
        private void Init_MonthDataParameter()
        {
            // Reassigns TempRemote0 and TempRemote0PortData with the results of the shared
            // library's init calls, so a new year, month or remote selection does not start from
            // the previous selection's data.
            PDAT_A2Parameter.TempRemote0 = PDAT_Common_Model2.PDAT_C2Parameter.Init_Remote(10);
            PDAT_A2Parameter.TempRemote0PortData = PDAT_Common_Model2.PDAT_C2Parameter.Init_PortData(10, 2048);
        }
        private void LabelSearchedMonthYear_MouseClick(object sender, MouseEventArgs e)
        {
            // Year selection: clears the shown result, resets the temporary month data, then opens
            // the year selector.
            Dispose_PanelSearchMonthResult();
            Init_MonthDataParameter();
            Init_PanelSearchMonthYear();
        }
        private void LabelSearchedMonthMonth_MouseClick(object sender, MouseEventArgs e)
        {
            // Month selection follows the same sequence as the year click, ending in the month
            // selector.
            Dispose_PanelSearchMonthResult();
            Init_MonthDataParameter();
            Init_PanelSearchMonthMonth();
        }
        private void LabelSearchedMonthRemote_MouseClick(object sender, MouseEventArgs e)
        {
            // Remote selection also resets the month data, then runs FindMonthRemoteCanedates
            // before Init_PanelSearchMonthRemote builds the remote selector.
            Dispose_PanelSearchMonthResult();
            Init_MonthDataParameter();
            FindMonthRemoteCanedates();
            Init_PanelSearchMonthRemote();
        }
        /// <summary>
        /// Creates the return button at the right end of the header strip, replacing any earlier
        /// instance.
        /// </summary>
        private void Creat_ButtonSearchedMonthReturn()
        {
            if (ButtonSearchedMonthReturn != null) ButtonSearchedMonthReturn.Dispose();
            ButtonSearchedMonthReturn = new System.Windows.Forms.Button();
            PanelSearchedMonth.Controls.Add(ButtonSearchedMonthReturn);
            // The button spans x 1150 to 1235 base units; the print button spans 1050 to 1135,
            // leaving a 15-unit gap between them.
            ButtonSearchedMonthReturn.Location = new System.Drawing.Point((int)(1150 * MagnifXAnalysisWindow),
                                                                             (int)(   5 * MagnifYAnalysisWindow));
            ButtonSearchedMonthReturn.Size = new System.Drawing.Size((int)(85 * MagnifXAnalysisWindow),
                                                                        (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchedMonthReturn.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            ButtonSearchedMonthReturn.BringToFront();
            ButtonSearchedMonthReturn.BackColor = System.Drawing.Color.FromName("LightGray");
            ButtonSearchedMonthReturn.Text = "戻る";
            ButtonSearchedMonthReturn.Click += new System.EventHandler(this.ButtonSearchedMonthReturn_Click);
        }
        private void Clear_SearchedMonthParameter()
        {
        }
        private void ButtonSearchedMonthReturn_Click(object sender, EventArgs e)
        {
            // Leaves the month screen: it is disposed first, the day search parameters are reset,
            // then the date search panel and the welcome panel are set up again.
            Dispose_PanelSearchMonth();
            Clear_SearchedMonthParameter();
            // Resetting DaySearchParam here means the next strip built by Init_LabelSearchedMonth
            // formats its labels from the reset values.
            PDAT_A2Parameter.Init_DaySearchParam();
            Init_PanelSearchDate();
            // The date search panel is rebuilt but disabled; a disabled Windows Forms panel
            // ignores input for itself and all its child controls.
            PanelSearchDate.Enabled = false;
            Init_PanelAnalysisWelcome();
        }
        /// <summary>
        /// Creates the print button left of the return button in the header strip, replacing any
        /// earlier instance.
        /// </summary>
        private void Creat_ButtonSearchedMonthPrint()
        {
            if (ButtonSearchedMonthPrint != null) ButtonSearchedMonthPrint.Dispose();
            ButtonSearchedMonthPrint = new System.Windows.Forms.Button();
            PanelSearchedMonth.Controls.Add(ButtonSearchedMonthPrint);
            ButtonSearchedMonthPrint.Location = new System.Drawing.Point((int)(1050 * MagnifXAnalysisWindow),
                                                                            (int)(   5 * MagnifYAnalysisWindow));
            ButtonSearchedMonthPrint.Size = new System.Drawing.Size((int)(85 * MagnifXAnalysisWindow),
                                                                       (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchedMonthPrint.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            ButtonSearchedMonthPrint.BringToFront();
            ButtonSearchedMonthPrint.BackColor = System.Drawing.Color.FromName("LightGray");
            ButtonSearchedMonthPrint.Text = "印刷";
            ButtonSearchedMonthPrint.Click += new System.EventHandler(this.ButtonSearchedMonthPrint_Click);
        }
        private void ButtonSearchedMonthPrint_Click(object sender, EventArgs e)
        {
            // Printing is handed to Init_PanelPrintMonthReport.
            Init_PanelPrintMonthReport();
        }
        /// <summary>
        /// Builds the movable drive-selection panel inside PanelSearchMonth; the drag handlers
        /// below move it with the mouse.
        /// </summary>
        private void Creat_PanelSearchMonthDrive()
        {
            if (PanelSearchMonthDrive != null) PanelSearchMonthDrive.Dispose();
            PanelSearchMonthDrive = new System.Windows.Forms.Panel();
            PanelSearchMonth.Controls.Add(PanelSearchMonthDrive);
            // The panel is centred horizontally in the 1286-unit area: 508 + 270 / 2 = 643 = 1286
            // / 2.
            PanelSearchMonthDrive.Location = new System.Drawing.Point((int)(508 * MagnifXAnalysisWindow),
                                                                         (int)(385 * MagnifYAnalysisWindow));
            PanelSearchMonthDrive.Size = new System.Drawing.Size((int)(270 * MagnifXAnalysisWindow),
                                                                    (int)(210 * MagnifYAnalysisWindow));
            PanelSearchMonthDrive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The back colour is looked up by name from BackColorPanelSearchMonthDrive.
            PanelSearchMonthDrive.BackColor = System.Drawing.Color.FromName(BackColorPanelSearchMonthDrive);
            PanelSearchMonthDrive.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelSearchMonthDrive_MouseDoubleClick);
            PanelSearchMonthDrive.MouseUp += new System.Windows.Forms.MouseEventHandler(PanelSearchMonthDrive_MouseUp);
            PanelSearchMonthDrive.MouseMove += new System.Windows.Forms.MouseEventHandler(PanelSearchMonthDrive_MouseMove);
            PanelSearchMonthDrive.MouseDown += new System.Windows.Forms.MouseEventHandler(PanelSearchMonthDrive_MouseDown);
        }
        private void PanelSearchMonthDrive_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Starts a drag: e.X and e.Y are relative to the panel, so they record where inside
            // the panel it was grabbed.
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        private void PanelSearchMonthDrive_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving) {
                // The panel shifts by the pointer's offset from the grab point: grabbed at X 40
                // with the panel at 508, a move to e.X 55 gives 508 + 55 − 40 = 523, and the
                // pointer is again 40 units into the panel.
                PanelSearchMonthDrive.Location = new System.Drawing.Point((int)(PanelSearchMonthDrive.Location.X + e.X - HoldPosX),
                                                                             (int)(PanelSearchMonthDrive.Location.Y + e.Y - HoldPosY));
            }
        }
        private void PanelSearchMonthDrive_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so later mouse moves no longer shift the panel.
            PanelMoving = false;
        }
        private void PanelSearchMonthDrive_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button) {
            case MouseButtons.Left:
                break;
            }
            return;
        }
        private void Creat_LabelSearchMonthDrive()
        {
            // Creates the bold caption label at the top left of the drive panel;
            // PanelSearchMonthDrive must exist first, as LabelSearchedMonthDrive_MouseClick
            // ensures.
            if (LabelSearchMonthDrive != null) LabelSearchMonthDrive.Dispose();
            LabelSearchMonthDrive = new System.Windows.Forms.Label();
            PanelSearchMonthDrive.Controls.Add( LabelSearchMonthDrive);
            LabelSearchMonthDrive.Location = new System.Drawing.Point((int)(10 * MagnifXAnalysisWindow),
                                                                        (int)(10 * MagnifYAnalysisWindow));
            LabelSearchMonthDrive.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize,
                                                                    System.Drawing.FontStyle.Bold);
            LabelSearchMonthDrive.AutoSize = true;
            LabelSearchMonthDrive.Text = ( NameLabelSearchMonthDrive );
        }
    }
}
