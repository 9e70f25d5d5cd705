/*
 * Builds a strip of slot buttons across the top of the analysis form and turns clicks on them into
 * changes of the shared selection state in PDAT_A2Parameter. Creat_PanelRemote0RemoteSelect has to
 * run before any Creat_ButtonRemote0SearchDateNNGo method, because each button is added to the
 * panel's Controls collection and recreating the panel disposes the buttons inside it. A click on
 * slot N writes N into SelectedDispRemote0 and copies the matching TempRemote0 entries into the
 * DispRemote0 fields. It then redraws either the ADC channel graphs or the port result graphs,
 * depending on that segment's MeasureConfig. Double-clicking the strip itself either opens the
 * drive search sub-window or resets the date search, and every size and position is a fixed design
 * value scaled by MagnifXAnalysisWindow and MagnifYAnalysisWindow.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model2;

namespace DorleMex {
    public partial class PDAT_Model2_Analysis : Form {
        /// <summary>
        /// Creates the strip panel at the form's top-left corner. Each number below is a design
        /// value for scale 1.0, multiplied by the window magnification and truncated to int. At
        /// MagnifX and MagnifY 1.5 the panel is 1929 by 60 pixels; at MagnifY 1.33 the 40 pixel
        /// height becomes 53.2, which is cut to 53.
        /// </summary>
        private void Creat_PanelRemote0RemoteSelect() {
            if (
                PanelRemote0RemoteSelect != null
                ) {
                // Disposing the old panel takes it off the form and disposes the buttons it
                // contains. After this method runs again, the button creators must be rerun, or
                // the new strip stays empty.
                PanelRemote0RemoteSelect.Dispose();
            }
            PanelRemote0RemoteSelect = new Panel();
            // The panel is placed directly on the form rather than inside another container, so
            // its Location is in form client coordinates.
            this.Controls.Add(PanelRemote0RemoteSelect);
            PanelRemote0RemoteSelect.Location = new Point(
                (int)(0.0f * MagnifXAnalysisWindow)
                , (int)(0.0f * MagnifYAnalysisWindow)
                );
            PanelRemote0RemoteSelect.Size = new Size(
                (int)(1286.0f * MagnifXAnalysisWindow)
                , (int)(40.0f * MagnifYAnalysisWindow));
            PanelRemote0RemoteSelect.BackColor = Color.LightGray;
            PanelRemote0RemoteSelect.BorderStyle = BorderStyle.Fixed3D;
            // Raises the strip above the other form controls in the z-order, so controls that
            // overlap the top band do not cover it.
            PanelRemote0RemoteSelect.BringToFront();
            // The handler is attached to the newly created panel, so repeated calls to this method
            // never stack two handlers on one instance.
            PanelRemote0RemoteSelect.MouseDoubleClick +=
                new MouseEventHandler(PanelRemote0RemoteSelect_MouseDoubleClick);
            #region return
            return;
            #endregion
        }
        /// <summary>
        /// Handles a double-click on the strip area itself; the buttons get their own mouse events.
        /// Left switches to the drive search view and right resets the search. Any other mouse
        /// button only performs the two disposals that come before the switch, because the switch
        /// has no default branch.
        /// </summary>
        private void PanelRemote0RemoteSelect_MouseDoubleClick
            (
            object sender, MouseEventArgs e
            ) {
            // These two disposals run for every double-click before the branch is chosen, so both
            // the left and the right path start with the report panel removed.
            Dispose_PanelRemote0Report();
            Dispose_Remote0SearchDateGo();
            switch (e.Button) {
                case MouseButtons.Left: //Get_SearchDateDrive
                    // Left path, in this order: the welcome panel is removed, drive candidates are
                    // looked up, the search sub-window is built, and the search date panel is
                    // enabled so the user can work in it.
                    Dispose_PanelAnalysisWelcome();
                    FindeDriveCanedates();
                    //SubWindow
                    Init_PanelSearchDateDrive();
                    PanelSearchDate.Enabled = true;
                    #region break
                    break;
                #endregion
                case MouseButtons.Right: //reset - search drive and date
                    // Right path: the day search parameters are reset first, so the search date
                    // panel rebuilt on the next line is built after the reset. The panel is then
                    // disabled and the welcome panel is shown again.
                    PDAT_A2Parameter.Init_DaySearchParam();
                    Init_PanelSearchDate();
                    PanelSearchDate.Enabled = false;
                    Init_PanelAnalysisWelcome();
                    #region break
                    break;
                #endregion
            }
            #region return
            return;
            #endregion
        }
        #region SearchDateGo
        /// <summary>
        /// Refreshes the port result view for the segment whose index is already in
        /// SelectedDispRemote0. Callers must set that index first, because it picks DispRemote0,
        /// numbers both labels and is passed to the port time sum and enable calls.
        /// </summary>
        private void NewSegment_Remote0PortResult() {
            // All seven picture boxes are hidden while the data, labels and figures are replaced,
            // and they are shown again at the end, so the view is never shown half-updated.
            PictureRemote0GraphBySegment.Visible = false;
            PictureRemote0GraphBoxPort0Trace.Visible = false;
            PictureRemote0GraphBoxPort1Trace.Visible = false;
            PictureRemote0GraphBoxPort2Trace.Visible = false;
            PictureRemote0GraphBoxPort3Trace.Visible = false;
            PictureRemote0GraphBoxPort4Trace.Visible = false;
            PictureRemote0GraphBoxPort5Trace.Visible = false;
            // The selected segment record goes into DispRemote0 before any display call below
            // runs. If SelectedDispRemote0 lies outside TempRemote0, this line throws and the
            // seven picture boxes stay hidden.
            PDAT_A2Parameter.DispRemote0 = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0];
            Display_PanelRemote0Info();
            // Segment numbers shown to the user are 1-based: index 0 is formatted as 1 and index 5
            // as 6. The name label below uses the same number.
            LabelRemote0GraphPortResultSegment.Text = String.Format(
                FormatLabelRemoteGraphPortResultSegment
                , PDAT_A2Parameter.SelectedDispRemote0 + 1
                );
            LabelRemote0GraphPortResultSegName.Text = String.Format(
                FormatLabelRemoteGraphPortResultSegName
                , PDAT_A2Parameter.SelectedDispRemote0 + 1
                );
            //calculation Remote0PortTimeSum
            PDAT_A2Parameter.Remote0PortTimeSum =
                Summing_Remote0PortTime(PDAT_A2Parameter.SelectedDispRemote0);
            //Figure
            Display_Remote0EachTimeLength();
            // Enable_Remote0EachTimeLength is given the index explicitly, while
            // Display_Remote0EachTimeLength takes no argument.
            Enable_Remote0EachTimeLength(PDAT_A2Parameter.SelectedDispRemote0);
            Display_LabelRemote0GraphBoxPortInfo();
            //visible
            PictureRemote0GraphBySegment.Visible = true;
            PictureRemote0GraphBoxPort0Trace.Visible = true;
            PictureRemote0GraphBoxPort1Trace.Visible = true;
            PictureRemote0GraphBoxPort2Trace.Visible = true;
            PictureRemote0GraphBoxPort3Trace.Visible = true;
            PictureRemote0GraphBoxPort4Trace.Visible = true;
            PictureRemote0GraphBoxPort5Trace.Visible = true;
            #region return;
            return;
            #endregion
        }
        #region Remote0SearchDateGo
        /// <summary>
        /// Button for slot 0. Every slot button is 75 by 28 at scale 1.0 and sits 5 pixels down
        /// inside the 40 pixel high strip. Slots step 77 pixels to the right, leaving a 2 pixel
        /// gap: slot 0 spans x 10 to 85 and slot 1 starts at 87.
        /// </summary>
        private void Creat_ButtonRemote0SearchDate00Go() {
            if (
                ButtonRemote0SearchDate00Go != null
                ) {
                // Disposing the previous button removes it from the panel before the new one is
                // created. A rerun therefore does not leave two buttons stacked at the same spot.
                ButtonRemote0SearchDate00Go.Dispose();
            }
            ButtonRemote0SearchDate00Go = new Button();
            // The button goes into the strip panel, so its Location is relative to the panel, not
            // to the form; the panel must already exist here.
            PanelRemote0RemoteSelect.Controls.Add(ButtonRemote0SearchDate00Go);
            ButtonRemote0SearchDate00Go.Location = new Point(
                (int)(10.0f * MagnifXAnalysisWindow)
                , (int)(5.0f * MagnifYAnalysisWindow)
                );
            ButtonRemote0SearchDate00Go.Size = new Size(
                (int)(75.0f * MagnifXAnalysisWindow)
                , (int)(28.0f * MagnifYAnalysisWindow));
            ButtonRemote0SearchDate00Go.FlatStyle = FlatStyle.Flat;
            // An inactive slot gets empty text. TempRemote0Active and TempRemote0Name both need at
            // least one entry, or this indexing throws.
            ButtonRemote0SearchDate00Go.Text =
                (PDAT_A2Parameter.TempRemote0Active[0]) ? (PDAT_A2Parameter.TempRemote0Name[0]) : ("");
            ButtonRemote0SearchDate00Go.MouseHover +=
                new System.EventHandler(ButtonRemote0SearchDate00Go_MouseHover);
            ButtonRemote0SearchDate00Go.MouseLeave +=
                new System.EventHandler(ButtonRemote0SearchDate00Go_MouseLeave);
            // Click is the handler that selects slot 0 and redraws its segment.
            ButtonRemote0SearchDate00Go.Click +=
                new System.EventHandler(ButtonRemote0SearchDate00Go_Click);
            // Visibility comes from the same active flag as the text, so an inactive slot is both
            // blank and hidden.
            ButtonRemote0SearchDate00Go.Visible = PDAT_A2Parameter.TempRemote0Active[0];
            #region return
            return;
            #endregion
        }
        private void ButtonRemote0SearchDate00Go_MouseHover(
            object sender, EventArgs e) {
        }
        private void ButtonRemote0SearchDate00Go_MouseLeave(
            object sender, EventArgs e) {
        }
        /// <summary>
        /// Selects slot 0, then branches on that segment's MeasureConfig. The index is written
        /// before the switch, so for a MeasureConfig that is neither ADCOnly nor PortOnly nothing
        /// is redrawn, yet SelectedDispRemote0 already points at slot 0.
        /// </summary>
        private void ButtonRemote0SearchDate00Go_Click(
            object sender, EventArgs e) {
            PDAT_A2Parameter.SelectedDispRemote0 = 0;
            switch (PDAT_A2Parameter.TempRemote0[
                PDAT_A2Parameter.SelectedDispRemote0].MeasureConfig) {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    // ADC path: the strip is kept visible while the channel graphs are rebuilt
                    // beneath it.
                    PanelRemote0RemoteSelect.Visible = true;
                    #region new Disp
                    // dataLength is the sample count of channel 0 of the chosen segment, so
                    // Channel0 must be non-null for this read.
                    int dataLength =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0
                            ].Channel0.Length;
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_C2Parameter.Init_ADCData(dataLength);
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    // The segment record and the magnification parameters are switched to the same
                    // slot as the ADC data, so data, record and scale describe one segment.
                    PDAT_A2Parameter.DispRemote0 =
                        PDAT_A2Parameter.TempRemote0[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    Assign_Remote0MagnifParams(
                            PDAT_A2Parameter.SelectedDispRemote0
                        );
                    // When two remotes are shown, Remote1 is forced to the same slot index as
                    // Remote0. TempRemote1ADCData and TempRemote1 must therefore also have an
                    // entry at index 0. Remote1's graph is initialised before Remote0's.
                    if (PDAT_A2Parameter.ShowTwoRemote) {
                        PDAT_A2Parameter.SelectedDispRemote1 =
                            PDAT_A2Parameter.SelectedDispRemote0;
                        dataLength =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1
                                ].Channel0.Length;
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_C2Parameter.Init_ADCData(dataLength);
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        PDAT_A2Parameter.DispRemote1 =
                            PDAT_A2Parameter.TempRemote1[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        Assign_Remote1MagnifParams(
                                PDAT_A2Parameter.SelectedDispRemote1
                            );
                        Init_Remote1SelectedChannelGraph();
                    }
                    // Remote0's graph is initialised last, after its data, record and
                    // magnification have all been replaced.
                    Init_Remote0SelectedChannelGraph();
                    #endregion
                    #region break;
                    break;
                #endregion
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    // PortOnly path: the segment label is written here.
                    // NewSegment_Remote0PortResult then writes it again with the same format and
                    // index while it refreshes the name, the port time sum and the figures.
                    LabelRemote0GraphPortResultSegment.Text = String.Format(
                        FormatLabelRemoteGraphPortResultSegment
                        , PDAT_A2Parameter.SelectedDispRemote0 + 1
                        );
                    NewSegment_Remote0PortResult();
                    #region break;
                    break;
                #endregion
            }
            #region return;
            return;
            #endregion
        }
        /// <summary>
        /// Slot 1 button, at x 87 to 162 at scale 1.0. At MagnifX 1.25 its left edge is 108.75,
        /// truncated to 108, and its width is 93.75, truncated to 93.
        /// </summary>
        private void Creat_ButtonRemote0SearchDate01Go() {
            if (
                ButtonRemote0SearchDate01Go != null
                ) {
                ButtonRemote0SearchDate01Go.Dispose();
            }
            ButtonRemote0SearchDate01Go = new Button();
            // Like every slot button, it is parented to the strip panel, so disposing the panel
            // also disposes this button.
            PanelRemote0RemoteSelect.Controls.Add(ButtonRemote0SearchDate01Go);
            ButtonRemote0SearchDate01Go.Location = new Point(
                (int)(87.0f * MagnifXAnalysisWindow)
                , (int)(5.0f * MagnifYAnalysisWindow)
                );
            ButtonRemote0SearchDate01Go.Size = new Size(
                (int)(75.0f * MagnifXAnalysisWindow)
                , (int)(28.0f * MagnifYAnalysisWindow));
            ButtonRemote0SearchDate01Go.FlatStyle = FlatStyle.Flat;
            // Reads index 1 of the active and name arrays, so both need at least two entries.
            ButtonRemote0SearchDate01Go.Text =
                (PDAT_A2Parameter.TempRemote0Active[1]) ? (PDAT_A2Parameter.TempRemote0Name[1]) : ("");
            ButtonRemote0SearchDate01Go.MouseHover +=
                new System.EventHandler(ButtonRemote0SearchDate01Go_MouseHover);
            ButtonRemote0SearchDate01Go.MouseLeave +=
                new System.EventHandler(ButtonRemote0SearchDate01Go_MouseLeave);
            ButtonRemote0SearchDate01Go.Click +=
                new System.EventHandler(ButtonRemote0SearchDate01Go_Click);
            // Shown only when slot 1 is active; the text set above is empty otherwise.
            ButtonRemote0SearchDate01Go.Visible = PDAT_A2Parameter.TempRemote0Active[1];
            #region return
            return;
            #endregion
        }
        private void ButtonRemote0SearchDate01Go_MouseHover(
            object sender, EventArgs e) {
        }
        private void ButtonRemote0SearchDate01Go_MouseLeave(
            object sender, EventArgs e) {
        }
        /// <summary>
        /// Same flow as slot 0 with index 1. A PortOnly segment here is labelled as segment 2.
        /// </summary>
        private void ButtonRemote0SearchDate01Go_Click(
            object sender, EventArgs e) {
            PDAT_A2Parameter.SelectedDispRemote0 = 1;
            switch (PDAT_A2Parameter.TempRemote0[
                PDAT_A2Parameter.SelectedDispRemote0].MeasureConfig) {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    PanelRemote0RemoteSelect.Visible = true;
                    #region new Disp
                    int dataLength =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0
                            ].Channel0.Length;
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_C2Parameter.Init_ADCData(dataLength);
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    PDAT_A2Parameter.DispRemote0 =
                        PDAT_A2Parameter.TempRemote0[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    Assign_Remote0MagnifParams(
                            PDAT_A2Parameter.SelectedDispRemote0
                        );
                    // With two remotes shown, Remote1 also switches to slot 1 and needs its own
                    // entry at index 1.
                    if (PDAT_A2Parameter.ShowTwoRemote) {
                        PDAT_A2Parameter.SelectedDispRemote1 =
                            PDAT_A2Parameter.SelectedDispRemote0;
                        dataLength =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1
                                ].Channel0.Length;
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_C2Parameter.Init_ADCData(dataLength);
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        PDAT_A2Parameter.DispRemote1 =
                            PDAT_A2Parameter.TempRemote1[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        Assign_Remote1MagnifParams(
                                PDAT_A2Parameter.SelectedDispRemote1
                            );
                        Init_Remote1SelectedChannelGraph();
                    }
                    Init_Remote0SelectedChannelGraph();
                    #endregion
                    #region break;
                    break;
                #endregion
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    // The label shows 2 for this slot, because the stored index 1 has 1 added.
                    LabelRemote0GraphPortResultSegment.Text = String.Format(
                        FormatLabelRemoteGraphPortResultSegment
                        , PDAT_A2Parameter.SelectedDispRemote0 + 1
                        );
                    NewSegment_Remote0PortResult();
                    #region break;
                    break;
                #endregion
            }
            #region return;
            return;
            #endregion
        }
        /// <summary>
        /// Slot 2 button, at x 164 to 239 at scale 1.0. At MagnifX 2.0 it spans 328 to 478.
        /// </summary>
        private void Creat_ButtonRemote0SearchDate02Go() {
            if (
                ButtonRemote0SearchDate02Go != null
                ) {
                ButtonRemote0SearchDate02Go.Dispose();
            }
            ButtonRemote0SearchDate02Go = new Button();
            // Placed in the strip panel like the other slot buttons, inside its 40 pixel height.
            PanelRemote0RemoteSelect.Controls.Add(ButtonRemote0SearchDate02Go);
            ButtonRemote0SearchDate02Go.Location = new Point(
                (int)(164.0f * MagnifXAnalysisWindow)
                , (int)(5.0f * MagnifYAnalysisWindow)
                );
            ButtonRemote0SearchDate02Go.Size = new Size(
                (int)(75.0f * MagnifXAnalysisWindow)
                , (int)(28.0f * MagnifYAnalysisWindow));
            ButtonRemote0SearchDate02Go.FlatStyle = FlatStyle.Flat;
            // Reads index 2, so the active and name arrays need at least three entries.
            ButtonRemote0SearchDate02Go.Text =
                (PDAT_A2Parameter.TempRemote0Active[2]) ? (PDAT_A2Parameter.TempRemote0Name[2]) : ("");
            ButtonRemote0SearchDate02Go.MouseHover +=
                new System.EventHandler(ButtonRemote0SearchDate02Go_MouseHover);
            ButtonRemote0SearchDate02Go.MouseLeave +=
                new System.EventHandler(ButtonRemote0SearchDate02Go_MouseLeave);
            ButtonRemote0SearchDate02Go.Click +=
                new System.EventHandler(ButtonRemote0SearchDate02Go_Click);
            // Hidden while slot 2 is inactive.
            ButtonRemote0SearchDate02Go.Visible = PDAT_A2Parameter.TempRemote0Active[2];
            #region return
            return;
            #endregion
        }
        private void ButtonRemote0SearchDate02Go_MouseHover(
            object sender, EventArgs e) {
        }
        private void ButtonRemote0SearchDate02Go_MouseLeave(
            object sender, EventArgs e) {
        }
        /// <summary>
        /// Same flow with index 2. A PortOnly segment here is labelled as segment 3.
        /// </summary>
        private void ButtonRemote0SearchDate02Go_Click(
            object sender, EventArgs e) {
            PDAT_A2Parameter.SelectedDispRemote0 = 2;
            switch (PDAT_A2Parameter.TempRemote0[
                PDAT_A2Parameter.SelectedDispRemote0].MeasureConfig) {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    PanelRemote0RemoteSelect.Visible = true;
                    #region new Disp
                    int dataLength =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0
                            ].Channel0.Length;
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_C2Parameter.Init_ADCData(dataLength);
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    PDAT_A2Parameter.DispRemote0 =
                        PDAT_A2Parameter.TempRemote0[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    Assign_Remote0MagnifParams(
                            PDAT_A2Parameter.SelectedDispRemote0
                        );
                    // With two remotes shown, Remote1 follows to index 2, so its ADC data and
                    // record arrays must reach that far.
                    if (PDAT_A2Parameter.ShowTwoRemote) {
                        PDAT_A2Parameter.SelectedDispRemote1 =
                            PDAT_A2Parameter.SelectedDispRemote0;
                        dataLength =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1
                                ].Channel0.Length;
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_C2Parameter.Init_ADCData(dataLength);
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        PDAT_A2Parameter.DispRemote1 =
                            PDAT_A2Parameter.TempRemote1[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        Assign_Remote1MagnifParams(
                                PDAT_A2Parameter.SelectedDispRemote1
                            );
                        Init_Remote1SelectedChannelGraph();
                    }
                    // Remote0's graph is built after Remote1's, once the slot 2 data and scale are
                    // in place.
                    Init_Remote0SelectedChannelGraph();
                    #endregion
                    #region break;
                    break;
                #endregion
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    LabelRemote0GraphPortResultSegment.Text = String.Format(
                        FormatLabelRemoteGraphPortResultSegment
                        , PDAT_A2Parameter.SelectedDispRemote0 + 1
                        );
                    NewSegment_Remote0PortResult();
                    #region break;
                    break;
                #endregion
            }
            #region return;
            return;
            #endregion
        }
        /// <summary>
        /// Slot 3 button, at x 241 to 316 at scale 1.0. At MagnifX 0.8 the left edge is 192.8,
        /// truncated to 192, and the width is 60.
        /// </summary>
        private void Creat_ButtonRemote0SearchDate03Go() {
            if (
                ButtonRemote0SearchDate03Go != null
                ) {
                ButtonRemote0SearchDate03Go.Dispose();
            }
            ButtonRemote0SearchDate03Go = new Button();
            PanelRemote0RemoteSelect.Controls.Add(ButtonRemote0SearchDate03Go);
            ButtonRemote0SearchDate03Go.Location = new Point(
                (int)(241.0f * MagnifXAnalysisWindow)
                , (int)(5.0f * MagnifYAnalysisWindow)
                );
            ButtonRemote0SearchDate03Go.Size = new Size(
                (int)(75.0f * MagnifXAnalysisWindow)
                , (int)(28.0f * MagnifYAnalysisWindow));
            ButtonRemote0SearchDate03Go.FlatStyle = FlatStyle.Flat;
            // Reads index 3, so four entries are needed in the active and name arrays.
            ButtonRemote0SearchDate03Go.Text =
                (PDAT_A2Parameter.TempRemote0Active[3]) ? (PDAT_A2Parameter.TempRemote0Name[3]) : ("");
            ButtonRemote0SearchDate03Go.MouseHover +=
                new System.EventHandler(ButtonRemote0SearchDate03Go_MouseHover);
            ButtonRemote0SearchDate03Go.MouseLeave +=
                new System.EventHandler(ButtonRemote0SearchDate03Go_MouseLeave);
            ButtonRemote0SearchDate03Go.Click +=
                new System.EventHandler(ButtonRemote0SearchDate03Go_Click);
            // Hidden while slot 3 is inactive.
            ButtonRemote0SearchDate03Go.Visible = PDAT_A2Parameter.TempRemote0Active[3];
            #region return
            return;
            #endregion
        }
        private void ButtonRemote0SearchDate03Go_MouseHover(
            object sender, EventArgs e) {
        }
        private void ButtonRemote0SearchDate03Go_MouseLeave(
            object sender, EventArgs e) {
        }
        /// <summary>
        /// Same flow with index 3. A PortOnly segment here is labelled as segment 4.
        /// </summary>
        private void ButtonRemote0SearchDate03Go_Click(
            object sender, EventArgs e) {
            PDAT_A2Parameter.SelectedDispRemote0 = 3;
            switch (PDAT_A2Parameter.TempRemote0[
                PDAT_A2Parameter.SelectedDispRemote0].MeasureConfig) {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    PanelRemote0RemoteSelect.Visible = true;
                    #region new Disp
                    int dataLength =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0
                            ].Channel0.Length;
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_C2Parameter.Init_ADCData(dataLength);
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    PDAT_A2Parameter.DispRemote0 =
                        PDAT_A2Parameter.TempRemote0[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    Assign_Remote0MagnifParams(
                            PDAT_A2Parameter.SelectedDispRemote0
                        );
                    // Remote1 is moved to index 3 too when two remotes are shown.
                    if (PDAT_A2Parameter.ShowTwoRemote) {
                        PDAT_A2Parameter.SelectedDispRemote1 =
                            PDAT_A2Parameter.SelectedDispRemote0;
                        dataLength =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1
                                ].Channel0.Length;
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_C2Parameter.Init_ADCData(dataLength);
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        PDAT_A2Parameter.DispRemote1 =
                            PDAT_A2Parameter.TempRemote1[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        Assign_Remote1MagnifParams(
                                PDAT_A2Parameter.SelectedDispRemote1
                            );
                        Init_Remote1SelectedChannelGraph();
                    }
                    Init_Remote0SelectedChannelGraph();
                    #endregion
                    #region break;
                    break;
                #endregion
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    // Shown as segment 4, the 1-based form of index 3.
                    LabelRemote0GraphPortResultSegment.Text = String.Format(
                        FormatLabelRemoteGraphPortResultSegment
                        , PDAT_A2Parameter.SelectedDispRemote0 + 1
                        );
                    NewSegment_Remote0PortResult();
                    #region break;
                    break;
                #endregion
            }
            #region return;
            return;
            #endregion
        }
        /// <summary>
        /// Slot 4 button, at x 318 to 393 at scale 1.0, 2 pixels after the end of slot 3.
        /// </summary>
        private void Creat_ButtonRemote0SearchDate04Go() {
            if (
                ButtonRemote0SearchDate04Go != null
                ) {
                ButtonRemote0SearchDate04Go.Dispose();
            }
            ButtonRemote0SearchDate04Go = new Button();
            PanelRemote0RemoteSelect.Controls.Add(ButtonRemote0SearchDate04Go);
            ButtonRemote0SearchDate04Go.Location = new Point(
                (int)(318.0f * MagnifXAnalysisWindow)
                , (int)(5.0f * MagnifYAnalysisWindow)
                );
            ButtonRemote0SearchDate04Go.Size = new Size(
                (int)(75.0f * MagnifXAnalysisWindow)
                , (int)(28.0f * MagnifYAnalysisWindow));
            ButtonRemote0SearchDate04Go.FlatStyle = FlatStyle.Flat;
            // Reads index 4, so five entries are needed in the active and name arrays.
            ButtonRemote0SearchDate04Go.Text =
                (PDAT_A2Parameter.TempRemote0Active[4]) ? (PDAT_A2Parameter.TempRemote0Name[4]) : ("");
            ButtonRemote0SearchDate04Go.MouseHover +=
                new System.EventHandler(ButtonRemote0SearchDate04Go_MouseHover);
            ButtonRemote0SearchDate04Go.MouseLeave +=
                new System.EventHandler(ButtonRemote0SearchDate04Go_MouseLeave);
            ButtonRemote0SearchDate04Go.Click +=
                new System.EventHandler(ButtonRemote0SearchDate04Go_Click);
            // Hidden while slot 4 is inactive.
            ButtonRemote0SearchDate04Go.Visible = PDAT_A2Parameter.TempRemote0Active[4];
            #region return
            return;
            #endregion
        }
        private void ButtonRemote0SearchDate04Go_MouseHover(
            object sender, EventArgs e) {
        }
        private void ButtonRemote0SearchDate04Go_MouseLeave(
            object sender, EventArgs e) {
        }
        /// <summary>
        /// Same flow with index 4. A PortOnly segment here is labelled as segment 5.
        /// </summary>
        private void ButtonRemote0SearchDate04Go_Click(
            object sender, EventArgs e) {
            PDAT_A2Parameter.SelectedDispRemote0 = 4;
            switch (PDAT_A2Parameter.TempRemote0[
                PDAT_A2Parameter.SelectedDispRemote0].MeasureConfig) {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    PanelRemote0RemoteSelect.Visible = true;
                    #region new Disp
                    int dataLength =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0
                            ].Channel0.Length;
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_C2Parameter.Init_ADCData(dataLength);
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    PDAT_A2Parameter.DispRemote0 =
                        PDAT_A2Parameter.TempRemote0[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    Assign_Remote0MagnifParams(
                            PDAT_A2Parameter.SelectedDispRemote0
                        );
                    // Remote1 is moved to index 4 too when two remotes are shown.
                    if (PDAT_A2Parameter.ShowTwoRemote) {
                        PDAT_A2Parameter.SelectedDispRemote1 =
                            PDAT_A2Parameter.SelectedDispRemote0;
                        dataLength =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1
                                ].Channel0.Length;
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_C2Parameter.Init_ADCData(dataLength);
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        PDAT_A2Parameter.DispRemote1 =
                            PDAT_A2Parameter.TempRemote1[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        Assign_Remote1MagnifParams(
                                PDAT_A2Parameter.SelectedDispRemote1
                            );
                        Init_Remote1SelectedChannelGraph();
                    }
                    // Remote0's graph for slot 4 is drawn after any Remote1 graph.
                    Init_Remote0SelectedChannelGraph();
                    #endregion
                    #region break;
                    break;
                #endregion
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    LabelRemote0GraphPortResultSegment.Text = String.Format(
                        FormatLabelRemoteGraphPortResultSegment
                        , PDAT_A2Parameter.SelectedDispRemote0 + 1
                        );
                    NewSegment_Remote0PortResult();
                    #region break;
                    break;
                #endregion
            }
            #region return;
            return;
            #endregion
        }
        /// <summary>
        /// Slot 5 button, at x 395 to 470 at scale 1.0. At MagnifY 1.5 it sits 7 pixels down (7.5
        /// truncated) and is 42 pixels high.
        /// </summary>
        private void Creat_ButtonRemote0SearchDate05Go() {
            if (
                ButtonRemote0SearchDate05Go != null
                ) {
                ButtonRemote0SearchDate05Go.Dispose();
            }
            ButtonRemote0SearchDate05Go = new Button();
            PanelRemote0RemoteSelect.Controls.Add(ButtonRemote0SearchDate05Go);
            ButtonRemote0SearchDate05Go.Location = new Point(
                (int)(395.0f * MagnifXAnalysisWindow)
                , (int)(5.0f * MagnifYAnalysisWindow)
                );
            ButtonRemote0SearchDate05Go.Size = new Size(
                (int)(75.0f * MagnifXAnalysisWindow)
                , (int)(28.0f * MagnifYAnalysisWindow));
            ButtonRemote0SearchDate05Go.FlatStyle = FlatStyle.Flat;
            // Reads index 5, so six entries are needed in the active and name arrays.
            ButtonRemote0SearchDate05Go.Text =
                (PDAT_A2Parameter.TempRemote0Active[5]) ? (PDAT_A2Parameter.TempRemote0Name[5]) : ("");
            ButtonRemote0SearchDate05Go.MouseHover +=
                new System.EventHandler(ButtonRemote0SearchDate05Go_MouseHover);
            ButtonRemote0SearchDate05Go.MouseLeave +=
                new System.EventHandler(ButtonRemote0SearchDate05Go_MouseLeave);
            ButtonRemote0SearchDate05Go.Click +=
                new System.EventHandler(ButtonRemote0SearchDate05Go_Click);
            // Hidden while slot 5 is inactive.
            ButtonRemote0SearchDate05Go.Visible = PDAT_A2Parameter.TempRemote0Active[5];
            #region return
            return;
            #endregion
        }
        private void ButtonRemote0SearchDate05Go_MouseHover(
            object sender, EventArgs e) {
        }
        private void ButtonRemote0SearchDate05Go_MouseLeave(
            object sender, EventArgs e) {
        }
        /// <summary>
        /// Same flow with index 5. A PortOnly segment here is labelled as segment 6.
        /// </summary>
        private void ButtonRemote0SearchDate05Go_Click(
            object sender, EventArgs e) {
            PDAT_A2Parameter.SelectedDispRemote0 = 5;
            switch (PDAT_A2Parameter.TempRemote0[
                PDAT_A2Parameter.SelectedDispRemote0].MeasureConfig) {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    PanelRemote0RemoteSelect.Visible = true;
                    #region new Disp
                    int dataLength =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0
                            ].Channel0.Length;
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_C2Parameter.Init_ADCData(dataLength);
                    PDAT_A2Parameter.DispRemote0ADCData =
                        PDAT_A2Parameter.TempRemote0ADCData[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    PDAT_A2Parameter.DispRemote0 =
                        PDAT_A2Parameter.TempRemote0[
                            PDAT_A2Parameter.SelectedDispRemote0];
                    Assign_Remote0MagnifParams(
                            PDAT_A2Parameter.SelectedDispRemote0
                        );
                    // Remote1 is moved to index 5 too when two remotes are shown.
                    if (PDAT_A2Parameter.ShowTwoRemote) {
                        PDAT_A2Parameter.SelectedDispRemote1 =
                            PDAT_A2Parameter.SelectedDispRemote0;
                        dataLength =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1
                                ].Channel0.Length;
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_C2Parameter.Init_ADCData(dataLength);
                        PDAT_A2Parameter.DispRemote1ADCData =
                            PDAT_A2Parameter.TempRemote1ADCData[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        PDAT_A2Parameter.DispRemote1 =
                            PDAT_A2Parameter.TempRemote1[
                                PDAT_A2Parameter.SelectedDispRemote1];
                        Assign_Remote1MagnifParams(
                                PDAT_A2Parameter.SelectedDispRemote1
                            );
                        Init_Remote1SelectedChannelGraph();
                    }
                    Init_Remote0SelectedChannelGraph();
                    #endregion
                    #region break;
                    break;
                #endregion
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    // Shown as segment 6, the 1-based form of index 5.
                    LabelRemote0GraphPortResultSegment.Text = String.Format(
                        FormatLabelRemoteGraphPortResultSegment
                        , PDAT_A2Parameter.SelectedDispRemote0 + 1
                        );
                    NewSegment_Remote0PortResult();
                    #region break;
                    break;
                #endregion
            }
            #region return;
            return;
            #endregion
        }
        /// <summary>
        /// Slot 6 button, at x 472 to 547 at scale 1.0. This is the rightmost slot placed here,
        /// well inside the 1286 pixel wide strip.
        /// </summary>
        private void Creat_ButtonRemote0SearchDate06Go() {
            if (
                ButtonRemote0SearchDate06Go != null
                ) {
                ButtonRemote0SearchDate06Go.Dispose();
            }
            ButtonRemote0SearchDate06Go = new Button();
            PanelRemote0RemoteSelect.Controls.Add(ButtonRemote0SearchDate06Go);
            ButtonRemote0SearchDate06Go.Location = new Point(
                (int)(472.0f * MagnifXAnalysisWindow)
                , (int)(5.0f * MagnifYAnalysisWindow)
                );
            ButtonRemote0SearchDate06Go.Size = new Size(
                (int)(75.0f * MagnifXAnalysisWindow)
                , (int)(28.0f * MagnifYAnalysisWindow));
            ButtonRemote0SearchDate06Go.FlatStyle = FlatStyle.Flat;
            // Reads index 6, so seven entries are needed in the active and name arrays.
            ButtonRemote0SearchDate06Go.Text =
                (PDAT_A2Parameter.TempRemote0Active[6]) ? (PDAT_A2Parameter.TempRemote0Name[6]) : ("");
            ButtonRemote0SearchDate06Go.MouseHover +=
                new System.EventHandler(ButtonRemote0SearchDate06Go_MouseHover);
            ButtonRemote0SearchDate06Go.MouseLeave +=
                new System.EventHandler(ButtonRemote0SearchDate06Go_MouseLeave);
            // The Click handler for slot 6 is attached in the same way as for the earlier slots.
            ButtonRemote0SearchDate06Go.Click +=
                new System.EventHandler(ButtonRemote0SearchDate06Go_Click);
            // Hidden while slot 6 is inactive.
            ButtonRemote0SearchDate06Go.Visible = PDAT_A2Parameter.TempRemote0Active[6];
            #region return
            return;
            #endregion
        }
        private void ButtonRemote0SearchDate06Go_MouseHover(
            object sender, EventArgs e) {
        }
        private void ButtonRemote0SearchDate06Go_MouseLeave(
            object sender, EventArgs e) {
        }
        #endregion
        #endregion
    }
}
