/*
 * Builds the analysis window's welcome screen, main menu and the first remote report layout at run
 * time, and sizes every control to the current screen. Set_AnalysisWindow fills the screen's
 * working area and calls ReMagnif_AnalysisWindow to set the scale factors, which all Creat_
 * methods read when they run. Each Creat_ method disposes any earlier control held in its field
 * and builds a fresh one, so the order of calls must place parents before children. The welcome
 * buttons and the menu items both store a menu kind in PDAT_A2Parameter.AnalysisMenu and pass it
 * to Select_DisplayNemu. That method tears down the welcome panel and builds the date or month
 * search panels.
 */
namespace DorleMex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using PDAT_Common_Model2;

    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Builds the welcome screen's remote button, disabled, so it can be shown but not pressed
        /// until something enables it. Location and size are base-layout units times the window
        /// magnification, so at MagnifX 1.5 the left edge lands at 180 pixels instead of 120.
        /// </summary>
        private void Creat_ButtonAnalysisDataByRemote()
        {
            // Dispose does not clear the field, so a later call also finds the old, already
            // disposed button here and disposes it again before replacing it.
            if (ButtonAnalysisDataByRemote != null) ButtonAnalysisDataByRemote.Dispose();
            ButtonAnalysisDataByRemote = new Button();

            // PanelAnalysisWelcome must exist before this runs, which is why
            // Init_PanelAnalysisWelcome creates the panel first.
            PanelAnalysisWelcome.Controls.Add(ButtonAnalysisDataByRemote);
            ButtonAnalysisDataByRemote.Location = new Point((int)(120f * MagnifXAnalysisWindow), (int)(280f * MagnifYAnalysisWindow));
            ButtonAnalysisDataByRemote.Size = new Size((int)(150f * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            ButtonAnalysisDataByRemote.Font = new Font(BasicFontName, 14f * MagnifFontSize);
            ButtonAnalysisDataByRemote.Text = NameButtonAnalysisDataByRemote;
            ButtonAnalysisDataByRemote.BackColor = Color.FromName("White");
            // The handler is attached to the new button only; the disposed one is no longer shown,
            // so its old subscription is not hit again.
            ButtonAnalysisDataByRemote.Click += new EventHandler(ButtonAnalysisDataByRemote_Click);
            ButtonAnalysisDataByRemote.Enabled = false;
        }

        /// <summary>
        /// Stores the chosen menu kind in the shared parameters before switching views, so other
        /// code that reads PDAT_A2Parameter.AnalysisMenu sees the current choice.
        /// </summary>
        private void ButtonAnalysisDataByRemote_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.AnalysisMenu = PDAT_A2Constant.AnalysisMenu_Type.DataByRemote;
            Select_DisplayNemu(PDAT_A2Parameter.AnalysisMenu);
        }

        /// <summary>
        /// Switches the window to the chosen analysis view. The welcome controls are always
        /// disposed first, for every menu kind, so returning to the welcome screen means calling
        /// Init_PanelAnalysisWelcome again.
        /// </summary>
        private void Select_DisplayNemu(PDAT_A2Constant.AnalysisMenu_Type Menu)
        {
            Dispose_PanelAnalysisWelcome();
            switch (Menu)
            {
                // The date view disposes any month panel, rebuilds the date panel, looks up the
                // drive candidates, then builds the drive list inside the date panel. The drive
                // list is built after FindeDriveCanedates so that it can use the result. The panel
                // was disabled at load, so it is enabled last.
                case PDAT_A2Constant.AnalysisMenu_Type.DataByDate:
                    if (PanelSearchMonth != null) PanelSearchMonth.Dispose();
                    Init_PanelSearchDate();
                    FindeDriveCanedates();
                    Init_PanelSearchDateDrive();
                    PanelSearchDate.Enabled = true;
                    break;
                // The month view disposes the date panel, including the one built and disabled at
                // load, and looks up drive candidates before building the month panel from them.
                case PDAT_A2Constant.AnalysisMenu_Type.DataByMonth:
                    if (PanelSearchDate != null) PanelSearchDate.Dispose();
                    FindeDriveCanedates();
                    Init_PanelSearchMonth();
                    break;
                // The remote choice only clears the welcome controls; this switch builds no remote
                // panel.
                case PDAT_A2Constant.AnalysisMenu_Type.DataByRemote:
                    break;

            }
        }

        #region Assistant process
        /// <summary>
        /// Load sequence: reset the day search parameters, build the date search panel but keep it
        /// disabled behind the welcome screen, then build the welcome screen. The date panel is
        /// created first, so Select_DisplayNemu can dispose or rebuild it later.
        /// </summary>
        private void PDAT_Model2_Analysis_Load(object sender, EventArgs e)
        {
            PDAT_A2Parameter.Init_DaySearchParam();
            Init_PanelSearchDate();
            PanelSearchDate.Enabled = false;
            Init_PanelAnalysisWelcome();
            // Company_File is called with true first; only when that returns false is it called
            // again with false, and the second call's result is not checked.
            if (!PDAT_A2FileSystem.Company_File(true))
            {
                PDAT_A2FileSystem.Company_File(false);
            }
        }

        /// <summary>
        /// Subscribed in InitializeComponent; closing does no extra work here.
        /// </summary>
        private void PDAT_Model2_Analysis_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void PDAT_Model2_Analysis_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        /// <summary>
        /// The three menu handlers mirror the welcome buttons: each one records its menu kind and
        /// hands it to Select_DisplayNemu.
        /// </summary>
        private void toolStripMenuItemSearchByDate_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.AnalysisMenu = PDAT_A2Constant.AnalysisMenu_Type.DataByDate;
            Select_DisplayNemu(PDAT_A2Parameter.AnalysisMenu);
        }
        private void toolStripMenuItemSearchByMonth_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.AnalysisMenu = PDAT_A2Constant.AnalysisMenu_Type.DataByMonth;
            Select_DisplayNemu(PDAT_A2Parameter.AnalysisMenu);
        }
        private void toolStripMenuItemSearchByRemote_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.AnalysisMenu = PDAT_A2Constant.AnalysisMenu_Type.DataByRemote;
            Select_DisplayNemu(PDAT_A2Parameter.AnalysisMenu);
        }
        #endregion
        #region Welcome window procees
        /// <summary>
        /// The panel is created before the label and button builders because they add themselves to
        /// it, as Creat_ButtonAnalysisDataByRemote does.
        /// </summary>
        private void Init_PanelAnalysisWelcome()
        {
            Creat_PanelAnalysisWelcome();
            Creat_LabelAnalysisTitle();
            Creat_LabelAnlysisWorkSelect();
            Creat_ButtonAnalysisDataByDate();
            Creat_ButtonAnalysisDataByMonth();
            Creat_ButtonAnalysisDataByRemote();
        }
        /// <summary>
        /// Disposing the panel also disposes the controls in its Controls collection. The separate
        /// calls then cover each field in turn. The fields still hold the disposed objects
        /// afterwards, so null checks elsewhere stay true.
        /// </summary>
        private void Dispose_PanelAnalysisWelcome()
        {
            if (PanelAnalysisWelcome != null) PanelAnalysisWelcome.Dispose();
            if (LabelAnalysisTitle != null) LabelAnalysisTitle.Dispose();
            if (LabelAnlysisWorkSelect != null) LabelAnlysisWorkSelect.Dispose();
            if (ButtonAnalysisDataByDate != null) ButtonAnalysisDataByDate.Dispose();
            if (ButtonAnalysisDataByMonth != null) ButtonAnalysisDataByMonth.Dispose();
            if (ButtonAnalysisDataByRemote != null) ButtonAnalysisDataByRemote.Dispose();
        }
        #endregion


        /// <summary>
        /// Standard form cleanup: the components container is disposed only on an explicit Dispose,
        /// not from a finalizer, and the base Form always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup that gives the form its icon from the resources and wires the close
        /// and load events. Size and Text set here are overwritten by Set_AnalysisWindow when that
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PDAT_Model2_Analysis));
            this.SuspendLayout();
            // 
            // PDAT_Model2_Analysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 261);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PDAT_Model2_Analysis";
            this.Text = "Form1";
            this.FormClosing += new FormClosingEventHandler(this.PDAT_Model2_Analysis_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.PDAT_Model2_Analysis_FormClosed);
            this.Load += new EventHandler(this.PDAT_Model2_Analysis_Load);
            this.ResumeLayout(false);
        }
        #region Analysis window resize
        /// <summary>
        /// Works out scale factors against a 1286 by 980 base layout, which every Creat_ method
        /// multiplies its coordinates by. The vertical factor is capped at the horizontal one, but
        /// the horizontal one is not capped. Example: a 1920 by 1040 window gives X = 1920/1286 ≈
        /// 1.493 and Y = 1040/980 ≈ 1.061. Y stays 1.061 because it is already smaller, and the
        /// font factor is (1.493 + 1.061)/2 ≈ 1.277.
        /// </summary>
        private void ReMagnif_AnalysisWindow()
        {
            const float ORISinalHorizontalResolution = 1286f;
            const float ORISinalVerticalResolution = 980f;
            SizeXCurrentAnalysisWindow = this.Size.Width;
            SizeYCurrentAnalysisWindow = this.Size.Height;
            MagnifXAnalysisWindow = SizeXCurrentAnalysisWindow / ORISinalHorizontalResolution;
            MagnifYAnalysisWindow = SizeYCurrentAnalysisWindow / ORISinalVerticalResolution;
            // After this line MagnifYAnalysisWindow is min(X, Y), so vertical positions never grow
            // faster than horizontal ones.
            MagnifYAnalysisWindow = MagnifXAnalysisWindow > MagnifYAnalysisWindow ? MagnifYAnalysisWindow : MagnifXAnalysisWindow;

            // Fonts scale by the mean of the two factors. Font sizes must stay above zero because
            // the Font constructor rejects a non-positive size.
            MagnifFontSize = (MagnifXAnalysisWindow + MagnifYAnalysisWindow) / 2;
        }
        /// <summary>
        /// Fills the working area of the screen that holds the form, which leaves out the taskbar,
        /// and anchors the form at the top left.
        /// </summary>
        private void Set_AnalysisWindow()
        {
            SizeXFullScreen = Screen.GetWorkingArea(this).Width;
            SizeYFullScreen = Screen.GetWorkingArea(this).Height;
            this.Size = new Size(SizeXFullScreen, SizeYFullScreen);
            this.Location = new Point(0, 0);
            // This must follow the Size assignment, because ReMagnif_AnalysisWindow reads
            // this.Size. Controls built before this call keep the sizes computed from the old
            // factors.
            ReMagnif_AnalysisWindow();
            this.Text = AnalysisTitle;
            // StartPosition only takes effect when the form is first shown; after that it does not
            // move the window.
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion
        #region Create main frame
        /// <summary>
        /// Builds the top menu bar from the three item fields, so Creat_MainFrame creates those
        /// items first. Docked to the top, the bar's width follows the form, so the scaled width
        /// given below is overridden by the docking.
        /// </summary>
        private void Creat_menuStripPDAT_A1Main()
        {
            if (menuStripPDAT_A1Main != null) menuStripPDAT_A1Main.Dispose();
            menuStripPDAT_A1Main = new MenuStrip();
            menuStripPDAT_A1Main.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            // Items are added in the order date, month, remote, and that is their left-to-right
            // order on the bar.
            menuStripPDAT_A1Main.Items.Add(toolStripMenuItemSearchByDate);
            menuStripPDAT_A1Main.Items.Add(toolStripMenuItemSearchByMonth);
            menuStripPDAT_A1Main.Items.Add(toolStripMenuItemSearchByRemote);
            menuStripPDAT_A1Main.Location = new Point(0, 0);
            menuStripPDAT_A1Main.Name = "menuStripPDAT_M1Main";
            menuStripPDAT_A1Main.Size = new Size((int)(1270f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            menuStripPDAT_A1Main.BackColor = Color.FromName("LightGray");
            menuStripPDAT_A1Main.TabIndex = 1;
            menuStripPDAT_A1Main.Text = "分析画面";
            menuStripPDAT_A1Main.Dock = DockStyle.Top;
            this.Controls.Add(menuStripPDAT_A1Main);
        }

        /// <summary>
        /// The date item's caption is a literal, while the month and remote items take theirs from
        /// the Name fields.
        /// </summary>
        private void Creat_toolStripMenuItemSearchByDate()
        {
            if (toolStripMenuItemSearchByDate != null) toolStripMenuItemSearchByDate.Dispose();
            toolStripMenuItemSearchByDate = new ToolStripMenuItem();
            toolStripMenuItemSearchByDate.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            toolStripMenuItemSearchByDate.Text = "作業日集計";
            toolStripMenuItemSearchByDate.Click += new EventHandler(toolStripMenuItemSearchByDate_Click);
        }

        private void Creat_toolStripMenuItemSearchByMonth()
        {
            if (toolStripMenuItemSearchByMonth != null) toolStripMenuItemSearchByMonth.Dispose();
            toolStripMenuItemSearchByMonth = new ToolStripMenuItem();
            toolStripMenuItemSearchByMonth.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            toolStripMenuItemSearchByMonth.Text = NametoolStripMenuItemSearchByMonth;
            toolStripMenuItemSearchByMonth.Click += new EventHandler(toolStripMenuItemSearchByMonth_Click);
        }

        /// <summary>
        /// Built disabled like the welcome remote button, so the remote view cannot be opened from
        /// the menu either until something enables it.
        /// </summary>
        private void Creat_toolStripMenuItemSearchByRemote()
        {
            if (toolStripMenuItemSearchByRemote != null) toolStripMenuItemSearchByRemote.Dispose();
            toolStripMenuItemSearchByRemote = new ToolStripMenuItem();
            toolStripMenuItemSearchByRemote.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            toolStripMenuItemSearchByRemote.Text = NametoolStripMenuItemSearchByRemote;
            toolStripMenuItemSearchByRemote.Click += new EventHandler(toolStripMenuItemSearchByRemote_Click);
            toolStripMenuItemSearchByRemote.Enabled = false;
        }

        /// <summary>
        /// Order matters: all three items must exist before Creat_menuStripPDAT_A1Main adds them to
        /// the strip.
        /// </summary>
        private void Creat_MainFrame()
        {
            Creat_toolStripMenuItemSearchByDate();
            Creat_toolStripMenuItemSearchByMonth();
            Creat_toolStripMenuItemSearchByRemote();
            Creat_menuStripPDAT_A1Main();
        }
        #endregion create main frame
        #region Remote1
        #region Remote1 report
        /// <summary>
        /// Builds the remote report panel directly on the form. It is sized to the whole base
        /// layout, 1286 by 980 scaled, and offset 10 units from the top left. BringToFront lifts it
        /// above the form's other controls, such as the welcome and search panels, in z-order.
        /// </summary>
        private void Creat_PanelRemote1Report()
        {
            if (PanelRemote1Report != null) PanelRemote1Report.Dispose();
            PanelRemote1Report = new Panel();
            // It is added to the form before it is positioned. Its children, the general-info
            // panel and the graph panels, are attached to this panel, so it must be created before
            // them.
            this.Controls.Add(PanelRemote1Report);
            PanelRemote1Report.Location = new Point((int)(10f * MagnifXAnalysisWindow), (int)(10f * MagnifYAnalysisWindow));
            PanelRemote1Report.Size = new Size((int)(1286f * MagnifXAnalysisWindow), (int)(980f * MagnifYAnalysisWindow));
            PanelRemote1Report.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            PanelRemote1Report.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote1Report.BackColor = Color.FromName("");
            PanelRemote1Report.BringToFront();
            PanelRemote1Report.MouseDoubleClick += new MouseEventHandler(this.PanelRemote1Report_MouseDoubleClick);
            PanelRemote1Report.MouseUp += new MouseEventHandler(this.PanelRemote1Report_MouseUp);
            PanelRemote1Report.MouseMove += new MouseEventHandler(this.PanelRemote1Report_MouseMove);
            PanelRemote1Report.MouseDown += new MouseEventHandler(this.PanelRemote1Report_MouseDown);
            PanelRemote1Report.MouseHover += new EventHandler(this.PanelRemote1Report_MouseHover);
        }
        private void PanelRemote1Report_MouseHover(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Left and right presses are split out, but neither branch does anything, and other
        /// buttons fall through.
        /// </summary>
        private void PanelRemote1Report_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        private void PanelRemote1Report_MouseMove(object sender, MouseEventArgs e)
        {
        }
        private void PanelRemote1Report_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Double-clicks on the report panel are split by button, but both branches are empty.
        /// </summary>
        private void PanelRemote1Report_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion Remote1 report
        #region Remote1 general information
        /// <summary>
        /// Builds the general-information strip inside the report panel, at offset 35 and 100 base
        /// units tall. The remote labels and the view-change button are added to it, so it must
        /// exist before their Creat_ methods run.
        /// </summary>
        private void Creat_PanelRemote1GeneralInfo()
        {
            if (PanelRemote1GeneralInfo != null) PanelRemote1GeneralInfo.Dispose();
            PanelRemote1GeneralInfo = new Panel();
            PanelRemote1Report.Controls.Add(PanelRemote1GeneralInfo);
            PanelRemote1GeneralInfo.Location = new Point((int)(0f * MagnifXAnalysisWindow), (int)(35f * MagnifYAnalysisWindow));
            PanelRemote1GeneralInfo.Size = new Size((int)(1286f * MagnifXAnalysisWindow), (int)(100f * MagnifYAnalysisWindow));
            PanelRemote1GeneralInfo.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote1GeneralInfo.BackColor = Color.FromName("LightGray");
            PanelRemote1GeneralInfo.MouseDoubleClick += new MouseEventHandler(this.PanelRemote1GeneralInfo_MouseDoubleClick);
            PanelRemote1GeneralInfo.MouseUp += new MouseEventHandler(this.PanelRemote1GeneralInfo_MouseUp);
            PanelRemote1GeneralInfo.MouseMove += new MouseEventHandler(this.PanelRemote1GeneralInfo_MouseMove);
            PanelRemote1GeneralInfo.MouseDown += new MouseEventHandler(this.PanelRemote1GeneralInfo_MouseDown);
            PanelRemote1GeneralInfo.MouseHover += new EventHandler(this.PanelRemote1GeneralInfo_MouseHover);
        }
        private void PanelRemote1GeneralInfo_MouseHover(object sender, EventArgs e)
        {
        }
        private void PanelRemote1GeneralInfo_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        private void PanelRemote1GeneralInfo_MouseMove(object sender, MouseEventArgs e)
        {
        }
        private void PanelRemote1GeneralInfo_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// A right double-click moves the strip back to its creation point of (0, 35) scaled, using
        /// the current factors. A left double-click does nothing.
        /// </summary>
        private void PanelRemote1GeneralInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    PanelRemote1GeneralInfo.Location = new Point((int)(0f * MagnifXAnalysisWindow), (int)(35f * MagnifYAnalysisWindow));
                    break;
                case MouseButtons.Left:
                    break;
            }
        }
        #endregion Remote1 general information
        #region Remote1 control button
        /// <summary>
        /// Places the view-change button inside the general-info strip at (10, 10) scaled; its
        /// click handler below is empty.
        /// </summary>
        private void Creat_ButtonRemote1ViewChange()
        {
            if (ButtonRemote1ViewChange != null) ButtonRemote1ViewChange.Dispose();
            ButtonRemote1ViewChange = new Button();

            PanelRemote1GeneralInfo.Controls.Add(ButtonRemote1ViewChange);
            ButtonRemote1ViewChange.Location = new Point((int)(10f * MagnifXAnalysisWindow), (int)(10f * MagnifYAnalysisWindow));
            ButtonRemote1ViewChange.Size = new Size((int)(80f * MagnifXAnalysisWindow), (int)(25f * MagnifYAnalysisWindow));
            ButtonRemote1ViewChange.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            ButtonRemote1ViewChange.BackColor = System.Drawing.Color.FromName("LightGray");
            ButtonRemote1ViewChange.Text = NameButtonRemoteViewChange;
            ButtonRemote1ViewChange.Click += new EventHandler(ButtonRemote1ViewChange_Click);
        }
        private void ButtonRemote1ViewChange_Click(object sender, EventArgs e)
        {
        }
        #endregion Remote1 control button
        /*
         *  Remote1 current condition information
         */
        private void Display_PanelRemote1Info()
        {
            // Copies the current remote's details into the labels, so every label Creat_ method
            // must have run first. The network address format gets element 1 as its first argument
            // and element 0 as its second. Enum values go through the EnumName_ helpers to become
            // display text.
            LabelRemote1GeneralNetworkAddress.Text = String.Format(FormatLabelRemoteGeneralNetworkAddress,PDAT_A2Parameter.DispRemote1.NetworkAddress[1],PDAT_A2Parameter.DispRemote1.NetworkAddress[0]);
            LabelRemote1GeneralMacAddress.Text = String.Format(FormatLabelRemoteGeneralMacAddress, PDAT_C2Constant.EnumName_MAC(PDAT_A2Parameter.DispRemote1.MacAddress));
            LabelRemote1GeneralRemoteName.Text = String.Format(FormatLabelRemoteGeneralRemoteName, PDAT_A2Parameter.DispRemote1.RemoteName);
            LabelRemote1GeneralRemoteSite.Text = String.Format(FormatLabelRemoteGeneralRemoteSite, PDAT_A2Parameter.DispRemote1.RemoteSite);
            LabelRemote1GeneralLotNumber.Text = String.Format(FormatLabelRemoteGeneralLotNumber, PDAT_A2Parameter.DispRemote1.LotNumber);
            LabelRemote1GeneralMethod.Text = String.Format(FormatLabelRemoteGeneralMethod, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_A2Parameter.DispRemote1.MeasureConfig));
            LabelRemote1GeneralProductName.Text = String.Format(FormatLabelRemoteGeneralProductName, PDAT_A2Parameter.DispRemote1.ProductName);
            LabelRemote1GeneralDataStatus.Text = String.Format(FormatLabelRemoteGeneralDataStatus, PDAT_A2Constant.EnumName_ADCData_Status(PDAT_A2Parameter.DispRemote1.DataStatus));
            // Sampling is split as if it were milliseconds into whole minutes and leftover
            // seconds. With an integer value of 150000, the arguments are 150000/1000/60 = 2 and
            // (150000/1000)%60 = 30.
            LabelRemote1GeneralSampling.Text = String.Format(FormatLabelRemoteGeneralSampling, PDAT_A2Parameter.DispRemote1.Sampling / 1000 / 60,(PDAT_A2Parameter.DispRemote1.Sampling / 1000)%60);
            // The three preset channels are each turned into a name and passed in the order
            // Channel0, Channel1, Channel2.
            LabelRemote1GeneralAssignedChannel.Text = String.Format(FormatLabelRemoteGeneralAssignedChannel,
                PDAT_C2Constant.EnumName_ChannelKind( PDAT_A2Parameter.DispRemote1.PresetChannel.Channel0),
                PDAT_C2Constant.EnumName_ChannelKind( PDAT_A2Parameter.DispRemote1.PresetChannel.Channel1),
                PDAT_C2Constant.EnumName_ChannelKind( PDAT_A2Parameter.DispRemote1.PresetChannel.Channel2));
        }
        /// <summary>
        /// The title label is bold and sized to its text. Unlike the data labels, it gets its
        /// caption here rather than in Display_PanelRemote1Info.
        /// </summary>
        private void Creat_LabelRemote1GeneralTitle()
        {
            if (LabelRemote1GeneralTitle != null) LabelRemote1GeneralTitle.Dispose();
            LabelRemote1GeneralTitle = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralTitle);
            LabelRemote1GeneralTitle.Location = new Point((int)(5f * MagnifXAnalysisWindow), (int)(6f * MagnifYAnalysisWindow));
            LabelRemote1GeneralTitle.Font = new Font(BasicFontName, 10f * MagnifFontSize, FontStyle.Bold);
            LabelRemote1GeneralTitle.AutoSize = true;
            LabelRemote1GeneralTitle.Text = NameLabelRemoteGeneralTitle;
        }
        /// <summary>
        /// The data labels below are created with no text; Display_PanelRemote1Info fills them in.
        /// The first row sits at y = 10, with x positions 100, 220, 390, 560, 720 and 880. AutoSize
        /// lets each label grow with its text, so long values can run into the next column.
        /// </summary>
        private void Creat_LabelRemote1GeneralNetworkAddress()
        {
            if (LabelRemote1GeneralNetworkAddress != null) LabelRemote1GeneralNetworkAddress.Dispose();
            LabelRemote1GeneralNetworkAddress = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralNetworkAddress);

            LabelRemote1GeneralNetworkAddress.Location = new Point((int)(100f * MagnifXAnalysisWindow), (int)(10f * MagnifYAnalysisWindow));
            LabelRemote1GeneralNetworkAddress.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            LabelRemote1GeneralNetworkAddress.AutoSize = true;
            // BringToFront puts the label above its siblings in the strip, so it draws over
            // anything it overlaps.
            LabelRemote1GeneralNetworkAddress.BringToFront();
        }
        private void Creat_LabelRemote1GeneralMacAddress()
        {
            if (LabelRemote1GeneralMacAddress != null) LabelRemote1GeneralMacAddress.Dispose();
            LabelRemote1GeneralMacAddress = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralMacAddress);

            LabelRemote1GeneralMacAddress.Location = new Point((int)(220f * MagnifXAnalysisWindow), (int)(10f * MagnifYAnalysisWindow));
            LabelRemote1GeneralMacAddress.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            LabelRemote1GeneralMacAddress.AutoSize = true;
            LabelRemote1GeneralMacAddress.BringToFront(); 
        }
        private void Creat_LabelRemote1GeneralRemoteName()
        {
            if (LabelRemote1GeneralRemoteName != null) LabelRemote1GeneralRemoteName.Dispose();
            LabelRemote1GeneralRemoteName = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralRemoteName);

            LabelRemote1GeneralRemoteName.Location = new Point((int)(390f * MagnifXAnalysisWindow), (int)(10f * MagnifYAnalysisWindow));
            LabelRemote1GeneralRemoteName.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            LabelRemote1GeneralRemoteName.AutoSize = true;
            LabelRemote1GeneralRemoteName.BringToFront(); 
        }
        private void Creat_LabelRemote1GeneralRemoteSite()
        {
            if (LabelRemote1GeneralRemoteSite != null) LabelRemote1GeneralRemoteSite.Dispose();
            LabelRemote1GeneralRemoteSite = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralRemoteSite);
            LabelRemote1GeneralRemoteSite.Location = new Point((int)(560f * MagnifXAnalysisWindow), (int)(10f * MagnifYAnalysisWindow));
            LabelRemote1GeneralRemoteSite.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            LabelRemote1GeneralRemoteSite.AutoSize = true;
            LabelRemote1GeneralRemoteSite.BringToFront(); 
        }
        private void Creat_LabelRemote1GeneralLotNumber()
        {
            if (LabelRemote1GeneralLotNumber != null) LabelRemote1GeneralLotNumber.Dispose();
            LabelRemote1GeneralLotNumber = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralLotNumber);

            LabelRemote1GeneralLotNumber.Location = new Point((int)(720f * MagnifXAnalysisWindow), (int)(10f * MagnifYAnalysisWindow));
            LabelRemote1GeneralLotNumber.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            LabelRemote1GeneralLotNumber.AutoSize = true;
            LabelRemote1GeneralLotNumber.BringToFront(); 
        }
        private void Creat_LabelRemote1GeneralMethod()
        {
            if (LabelRemote1GeneralMethod != null) LabelRemote1GeneralMethod.Dispose();
            LabelRemote1GeneralMethod = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralMethod);

            LabelRemote1GeneralMethod.Location = new Point((int)(880f * MagnifXAnalysisWindow), (int)(10f * MagnifYAnalysisWindow));
            LabelRemote1GeneralMethod.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            LabelRemote1GeneralMethod.AutoSize = true;
            LabelRemote1GeneralMethod.BringToFront();
        }

        private void Creat_LabelRemote1GeneralProductName()
        {
            if (LabelRemote1GeneralProductName != null) LabelRemote1GeneralProductName.Dispose();
            LabelRemote1GeneralProductName = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralProductName);

            // The second row, at y = 35, starts here with product name at x = 10, followed by data
            // status at 180 and sampling at 340.
            LabelRemote1GeneralProductName.Location = new Point((int)(10f * MagnifXAnalysisWindow), (int)(35f * MagnifYAnalysisWindow));
            LabelRemote1GeneralProductName.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            LabelRemote1GeneralProductName.AutoSize = true;
            LabelRemote1GeneralProductName.BringToFront();
        }
        private void Creat_LabelRemote1GeneralDataStatus()
        {
            if (LabelRemote1GeneralDataStatus != null) LabelRemote1GeneralDataStatus.Dispose();
            LabelRemote1GeneralDataStatus = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralDataStatus);

            LabelRemote1GeneralDataStatus.Location = new Point((int)(180f * MagnifXAnalysisWindow), (int)(35f * MagnifYAnalysisWindow));
            LabelRemote1GeneralDataStatus.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            LabelRemote1GeneralDataStatus.AutoSize = true;
            LabelRemote1GeneralDataStatus.BringToFront();
        }
        private void Creat_LabelRemote1GeneralSampling()
        {
            if (LabelRemote1GeneralSampling != null) LabelRemote1GeneralSampling.Dispose();
            LabelRemote1GeneralSampling = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralSampling);

            LabelRemote1GeneralSampling.Location = new Point((int)(340f * MagnifXAnalysisWindow), (int)(35f * MagnifYAnalysisWindow));
            LabelRemote1GeneralSampling.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            LabelRemote1GeneralSampling.AutoSize = true;
            LabelRemote1GeneralSampling.BringToFront();
        }
        /// <summary>
        /// The assigned-channel label sits alone on a third row at y = 65. It is not brought to
        /// front, so it keeps the z-order it got when it was added.
        /// </summary>
        private void Creat_LabelRemote1GeneralAssignedChannel()
        {
            if (LabelRemote1GeneralAssignedChannel != null) LabelRemote1GeneralAssignedChannel.Dispose();
            LabelRemote1GeneralAssignedChannel = new Label();
            PanelRemote1GeneralInfo.Controls.Add(LabelRemote1GeneralAssignedChannel);

            LabelRemote1GeneralAssignedChannel.Location = new Point((int)(10f * MagnifXAnalysisWindow), (int)(65f * MagnifYAnalysisWindow));
            LabelRemote1GeneralAssignedChannel.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            LabelRemote1GeneralAssignedChannel.AutoSize = true;
        }
        #region Remote1 report graph global
        /// <summary>
        /// Builds the graph column for channel 0 inside the report panel. It starts at y = 130 and
        /// is 850 base units tall, so it reaches the 980-unit base height. Its width of 428 units
        /// is about a third of the 1286-unit base width.
        /// </summary>
        private void Creat_PanelRemote1GraphChannel0()
        {
            if (PanelRemote1GraphChannel0 != null) PanelRemote1GraphChannel0.Dispose();
            PanelRemote1GraphChannel0 = new Panel();
            PanelRemote1Report.Controls.Add(PanelRemote1GraphChannel0);

            PanelRemote1GraphChannel0.Location = new Point((int)(0f * MagnifXAnalysisWindow), (int)(130f * MagnifYAnalysisWindow));
            PanelRemote1GraphChannel0.Size = new Size((int)(428f * MagnifXAnalysisWindow), (int)(850f * MagnifYAnalysisWindow));
            // The column is colored only when channel 0 is active. An inactive channel gets a
            // transparent background.
            PanelRemote1GraphChannel0.BackColor = (PDAT_A2Parameter.DispRemote1.Channel0.Active == true) ? Color.FromName(BackColorPanelRemoteGraphChannel0) : Color.Transparent;
            PanelRemote1GraphChannel0.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote1GraphChannel0.MouseDoubleClick += new MouseEventHandler(this.PanelRemote1GraphChannel0_MouseDoubleClick);
            PanelRemote1GraphChannel0.MouseUp += new MouseEventHandler(this.PanelRemote1GraphChannel0_MouseUp);
            PanelRemote1GraphChannel0.MouseMove += new MouseEventHandler(this.PanelRemote1GraphChannel0_MouseMove);
            PanelRemote1GraphChannel0.MouseDown += new MouseEventHandler(this.PanelRemote1GraphChannel0_MouseDown);
            PanelRemote1GraphChannel0.MouseHover += new EventHandler(this.PanelRemote1GraphChannel0_MouseHover);
            // The SizeChanged handler is attached along with the mouse handlers, so it runs
            // whenever the column's size changes.
            PanelRemote1GraphChannel0.SizeChanged += new EventHandler(this.PanelRemote1GraphChannel0_SizeChanged);
        }
        private void PanelRemote1GraphChannel0_MouseHover(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A left press starts a drag: the column is raised above its siblings, PanelMoving is set,
        /// and the press point is stored. A right press does nothing.
        /// </summary>
        private void PanelRemote1GraphChannel0_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PanelRemote1GraphChannel0.BringToFront();
                    PanelMoving = true;
                    // e.X and e.Y are relative to the column's own top-left corner, so HoldPosX
                    // and HoldPosY record where inside the panel it was grabbed, not a screen
                    // position.
                    HoldPosX = e.X; HoldPosY  = e.Y;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #endregion
    }
}
