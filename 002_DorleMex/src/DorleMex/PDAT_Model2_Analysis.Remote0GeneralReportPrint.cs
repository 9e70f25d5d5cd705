/*
 * Builds and tears down the WinForms controls for the remote0 part of the analysis form. The
 * controls are time-position labels, a report area, a floating print panel and the channel graph
 * views. The report area picks the ADC channel graphs or the port results view from the stored
 * measure configuration, and disposes the other view's controls first. The print panel holds three
 * report buttons, company and person labels that turn into text boxes when clicked, and a comment
 * box. Every control is a field on the partial form, and each creator defined here disposes any
 * existing instance before building a new one, so calling it again replaces the control. Positions
 * and sizes are design values multiplied by MagnifXAnalysisWindow and MagnifYAnalysisWindow, and
 * font sizes by MagnifFontSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using PDAT_Common_Model2;


namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {

        // 時間位置ラベルの行番号
        static class STLabel_Type
        {
            /// <summary>
            /// Row indices handed to Creat_LabelRemote0AllTimePositionST, one per time-position
            /// label: ST0 through ST5 map to rows 0 through 5.
            /// </summary>
            internal const int ST0 = 0, ST1 = 1, ST2 = 2, ST3 = 3, ST4 = 4, ST5 = 5;
        }

        /// <summary>
        /// Creates the time-position panel at PosX, PosY and its time label, then six ST labels,
        /// then fills each label from the matching PDAT_A2Parameter.TimePosition value. The Text
        /// assignments come after all six fields are assigned, because the creator's return value
        /// is what gets stored.
        /// </summary>
        private void Init_PanelRemote0AllTimePosition(int PosX, int PosY)
        {
            Creat_PanelRemote0AllTimePosition(PosX, PosY);
            Creat_LabelRemote0AllTimePositionTime();

            // Each returned label is kept in its own field so its text can be set below and the
            // label can be reached later.
            LabelRemote0AllTimePositionST0 = Creat_LabelRemote0AllTimePositionST(STLabel_Type.ST0);
            LabelRemote0AllTimePositionST1 = Creat_LabelRemote0AllTimePositionST(STLabel_Type.ST1);
            LabelRemote0AllTimePositionST2 = Creat_LabelRemote0AllTimePositionST(STLabel_Type.ST2);
            LabelRemote0AllTimePositionST3 = Creat_LabelRemote0AllTimePositionST(STLabel_Type.ST3);
            LabelRemote0AllTimePositionST4 = Creat_LabelRemote0AllTimePositionST(STLabel_Type.ST4);
            LabelRemote0AllTimePositionST5 = Creat_LabelRemote0AllTimePositionST(STLabel_Type.ST5);

            // All six labels share one format string and differ only in which TimePosition value
            // they show.
            LabelRemote0AllTimePositionST0.Text = string.Format(FormatLabelRemoteAllTimePositionST, PDAT_A2Parameter.TimePosition.ST0);
            LabelRemote0AllTimePositionST1.Text = string.Format(FormatLabelRemoteAllTimePositionST, PDAT_A2Parameter.TimePosition.ST1);
            LabelRemote0AllTimePositionST2.Text = string.Format(FormatLabelRemoteAllTimePositionST, PDAT_A2Parameter.TimePosition.ST2);
            LabelRemote0AllTimePositionST3.Text = string.Format(FormatLabelRemoteAllTimePositionST, PDAT_A2Parameter.TimePosition.ST3);
            LabelRemote0AllTimePositionST4.Text = string.Format(FormatLabelRemoteAllTimePositionST, PDAT_A2Parameter.TimePosition.ST4);
            LabelRemote0AllTimePositionST5.Text = string.Format(FormatLabelRemoteAllTimePositionST, PDAT_A2Parameter.TimePosition.ST5);

        }

        /// <summary>
        /// Switches remote0 to the ADC view. The port result panel and all six port graph boxes are
        /// disposed first so the two views never overlap. Then the three channel graph panels and
        /// their print buttons are built.
        /// </summary>
        private void Init_Remote0DisplayADCResult()
        {
            // remote0 のpictureboxの破棄 
            Dispose_Remote0GraphPortResult();//port result表示画面を破棄
            // Port boxes 0 to 5 are released one by one, matching the six ports built in
            // Init_Remote0DisplayPortResult.
            Dispose_PanelRemote0GraphBoxPort0();
            Dispose_PanelRemote0GraphBoxPort1();
            Dispose_PanelRemote0GraphBoxPort2();
            Dispose_PanelRemote0GraphBoxPort3();
            Dispose_PanelRemote0GraphBoxPort4();
            Dispose_PanelRemote0GraphBoxPort5();


            // remote0のpictureboxの作成
            Init_PanelRemote0GraphChannel0();
            // Three channels are built here, matching the three channel disposers below.
            Init_PanelRemote0GraphChannel1();
            Init_PanelRemote0GraphChannel2();

            //// データ表示のremote0の印刷ボタン作成 remote0
            Creat_ButtonRemote0GeneralReportPrint();

            //各グラフボタン用のプリントボタンを作成

            Creat_ButtonRemote0GeneralGraph0Print();
            // One print button per channel graph, in addition to the whole-report print button
            // created above.
            Creat_ButtonRemote0GeneralGraph1Print();
            Creat_ButtonRemote0GeneralGraph2Print();
        }

        /// <summary>
        /// Switches remote0 to the port view, the mirror of Init_Remote0DisplayADCResult. It
        /// disposes the three channel graphs and the print buttons, then builds the port result
        /// panel, six port panels, their info labels and a single port print button.
        /// </summary>
        private void Init_Remote0DisplayPortResult()
        {

            //remote0 のADC表示用の部品の破棄 
            Dispose_Remote0GraphChannel0();//pictureboxの破棄 remote0             
            Dispose_Remote0GraphChannel1();//pictureboxの破棄 remote0             
            Dispose_Remote0GraphChannel2();//pictureboxの破棄 remote0             
            Dispose_Remote0PrintButtons();

            //各PortResultの表示部品の作成 remote0
            Init_PanelRemote0GraphPortResult();// port result表示用のpanel表示 
            // Ports 0 to 5 are created after the port result panel they are shown in.
            Init_PanelRemote0GraphPort0();
            Init_PanelRemote0GraphPort1();
            Init_PanelRemote0GraphPort2();
            Init_PanelRemote0GraphPort3();
            Init_PanelRemote0GraphPort4();
            Init_PanelRemote0GraphPort5();



            // Port毎の情報の表示  remote0
            Display_LabelRemote0GraphBoxPortInfo();

            //// データ表示のremote0の印刷ボタン作成 remote0
            Creat_ButtonRemote0GeneralPortPrint();

        }

        /// <summary>
        /// Builds the remote0 report panel and its general info, then builds the view that matches
        /// DispRemote0.MeasureConfig.
        /// </summary>
        private void Init_PanelRemote0Report()
        {
            Creat_PanelRemote0Report();

            //==  PanelGeneralReportの部品作成 002==============================
            //=== 作成した解析データを表示する画面を作成する ==
            Init_PanelRemote0GeneralInfo();

            // ADCOnly builds the channel graphs and PortOnly builds the port results. Any other
            // value builds neither view and disposes neither, so controls left from an earlier
            // view stay as they were.
            switch (PDAT_A2Parameter.DispRemote0.MeasureConfig)
            {
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:

                    Init_Remote0DisplayADCResult();

                    break;
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    Init_Remote0DisplayPortResult();
                    break;
                default:
                    break;
            }




        }


        /// <summary>
        /// Creates the floating print panel directly on the form;
        /// Init_PanelRemote0GeneralReportPrint fills it with its children.
        /// </summary>
        private void Creat_PanelRemote0GeneralReportPrint()
        {
            if (this.PanelRemote0GeneralReportPrint != null)
            {
                // Calling this again disposes the previous panel, so repeated opening leaves a
                // single print panel on the form.
                this.PanelRemote0GeneralReportPrint.Dispose();
            }

            PanelRemote0GeneralReportPrint = new Panel();
            // The panel joins the form's Controls before BringToFront, since z-order is set within
            // the parent's collection.
            this.Controls.Add(this.PanelRemote0GeneralReportPrint);
            // Scaled design box: with MagnifX 1.25 and MagnifY 1.0 the panel lands at (1200, 90)
            // with size (362, 260), because 290 × 1.25 = 362.5 truncates to 362.
            PanelRemote0GeneralReportPrint.Location = new System.Drawing.Point(
                (int)(960f * this.MagnifXAnalysisWindow), (int)(90f * this.MagnifYAnalysisWindow));
            PanelRemote0GeneralReportPrint.Size = new System.Drawing.Size((int)(290f * this.MagnifXAnalysisWindow), (int)(260f * this.MagnifYAnalysisWindow));
            // Font size is 10 points times MagnifFontSize, so a factor of 1.2 gives 12 points.
            PanelRemote0GeneralReportPrint.Font = new Font(BasicFontName, 10f * this.MagnifFontSize);
            PanelRemote0GeneralReportPrint.BackColor = System.Drawing.Color.FromName(BackColorPanelRemoteGeneralReportPrint);
            PanelRemote0GeneralReportPrint.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote0GeneralReportPrint.BringToFront();
            // Four mouse handlers are attached, but only the double-click handler acts.
            PanelRemote0GeneralReportPrint.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelRemote0GeneralReportPrint_MouseDoubleClick);
            PanelRemote0GeneralReportPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(PanelRemote0GeneralReportPrint_MouseUp);
            PanelRemote0GeneralReportPrint.MouseMove += new System.Windows.Forms.MouseEventHandler(PanelRemote0GeneralReportPrint_MouseMove);
            PanelRemote0GeneralReportPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(PanelRemote0GeneralReportPrint_MouseDown);

        }

        /// <summary>
        /// No action. The panel responds only to double-click.
        /// </summary>
        private void PanelRemote0GeneralReportPrint_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void PanelRemote0GeneralReportPrint_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void PanelRemote0GeneralReportPrint_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// A left double-click closes the print panel without printing. A right double-click, or
        /// any other button, does nothing.
        /// </summary>
        private void PanelRemote0GeneralReportPrint_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    this.Dispose_PanelRemote0GeneralReportPrint();
                    break;
                case MouseButtons.Right:
                    break;
            }

        }

        /// <summary>
        /// The XLS report button sits at design position (180, 30) inside the print panel. The ISO
        /// and day buttons follow 40 units lower each time, at 70 and 110.
        /// </summary>
        private void Creat_ButtonRemote0GeneralPrintXLSReport()
        {
            if (this.ButtonRemote0GeneralPrintXLSReport != null)
            {
                this.ButtonRemote0GeneralPrintXLSReport.Dispose();
            }

            ButtonRemote0GeneralPrintXLSReport = new Button();
            // The button goes into the print panel, not the form, so the panel must already exist.
            this.PanelRemote0GeneralReportPrint.Controls.Add(this.ButtonRemote0GeneralPrintXLSReport);
            ButtonRemote0GeneralPrintXLSReport.Location = new System.Drawing.Point((int)(180f * this.MagnifXAnalysisWindow), (int)(30f * this.MagnifYAnalysisWindow));
            ButtonRemote0GeneralPrintXLSReport.Size = new System.Drawing.Size((int)(80f * this.MagnifXAnalysisWindow), (int)(30f * this.MagnifYAnalysisWindow));
            ButtonRemote0GeneralPrintXLSReport.Font = new Font(BasicFontName, 10f * this.MagnifFontSize);
            ButtonRemote0GeneralPrintXLSReport.Text = NameButtonRemoteGeneralPrintXLSReport;
            // Hover shows the output file name label and leave removes it, so the name is visible
            // only while the pointer is over the button.
            ButtonRemote0GeneralPrintXLSReport.Click += new EventHandler(ButtonRemote0GeneralPrintXLSReport_Click);
            ButtonRemote0GeneralPrintXLSReport.MouseLeave += new EventHandler(ButtonRemote0GeneralPrintXLSReport_MouseLeave);
            ButtonRemote0GeneralPrintXLSReport.MouseHover += new EventHandler(ButtonRemote0GeneralPrintXLSReport_MouseHover);



        }

        private void ButtonRemote0GeneralPrintXLSReport_MouseHover(object sender, EventArgs e)
        {
            // Repeated hovers do not pile up labels, because the creator disposes the previous
            // label before making a new one.
            this.Creat_LabelRemote0GeneralPrintFileName();
        }

        private void ButtonRemote0GeneralPrintXLSReport_MouseLeave(object sender, EventArgs e)
        {

            if (this.LabelRemote0GeneralPrintFileName != null)
            {
                LabelRemote0GeneralPrintFileName.Dispose();
            }
        }

        /// <summary>
        /// Prints the XLS report, then closes the print panel.
        /// </summary>
        private void ButtonRemote0GeneralPrintXLSReport_Click(object sender, EventArgs e)
        {
            // Printing runs before the panel is disposed, so the panel and its children still
            // exist while the report is produced.
            this.PrintRemote0GeneralXLSReport();
            this.Dispose_PanelRemote0GeneralReportPrint();

        }


        /// <summary>
        /// Label that shows the XLS output location above the buttons; created on hover and removed
        /// on leave.
        /// </summary>
        private void Creat_LabelRemote0GeneralPrintFileName()
        {
            if (this.LabelRemote0GeneralPrintFileName != null)
            {
                this.LabelRemote0GeneralPrintFileName.Dispose();
            }
            LabelRemote0GeneralPrintFileName = new Label();
            this.PanelRemote0GeneralReportPrint.Controls.Add(this.LabelRemote0GeneralPrintFileName);
            LabelRemote0GeneralPrintFileName.Location = new System.Drawing.Point((int)(160f * this.MagnifXAnalysisWindow), (int)(10f * this.MagnifYAnalysisWindow));

            LabelRemote0GeneralPrintFileName.Font = new System.Drawing.Font(BasicFontName, 8f * this.MagnifFontSize);
            // AutoSize lets the width follow the formatted text instead of a fixed size.
            LabelRemote0GeneralPrintFileName.AutoSize = true;

            // The location shown is a fixed string put through
            // FormatLabelRemoteGeneralPrintFileName, not a value read from settings.
            LabelRemote0GeneralPrintFileName.Text = string.Format(FormatLabelRemoteGeneralPrintFileName, "C:MTCXLSHolder");

        }

        private void Creat_ButtonRemote0GeneralPrintISOReport()
        {
            if (this.ButtonRemote0GeneralPrintISOReport != null)
            {
                this.ButtonRemote0GeneralPrintISOReport.Dispose();
            }

            ButtonRemote0GeneralPrintISOReport = new Button();
            this.PanelRemote0GeneralReportPrint.Controls.Add(this.ButtonRemote0GeneralPrintISOReport);
            // Same column as the XLS button, one row lower.
            ButtonRemote0GeneralPrintISOReport.Location = new System.Drawing.Point(
                (int)(180f * this.MagnifXAnalysisWindow), (int)(70 * this.MagnifYAnalysisWindow));
            ButtonRemote0GeneralPrintISOReport.Size = new System.Drawing.Size((int)(80f * this.MagnifXAnalysisWindow), (int)(30f * this.MagnifYAnalysisWindow));
            ButtonRemote0GeneralPrintISOReport.Font = new Font(BasicFontName, 10f * this.MagnifFontSize);
            ButtonRemote0GeneralPrintISOReport.Text = NameButtonRemoteGeneralPrintISOReport;
            ButtonRemote0GeneralPrintISOReport.Click += new EventHandler(ButtonRemote0GeneralPrintISOReport_Click);




        }

        /// <summary>
        /// Prints the ISO report with print port resources that are set up just before and released
        /// just after.
        /// </summary>
        private void ButtonRemote0GeneralPrintISOReport_Click(object sender, EventArgs e)
        {

            // Resources are initialised first because the print call that follows runs between
            // this setup and the release below.
            Init_PrintPortResorces();
            PrintRemote0GeneralSOReport();

            // The panel is closed after printing and before the print resources are released.
            Dispose_PanelRemote0GeneralReportPrint();
            Dispose_PrintDayPortResource();

        }

        /// <summary>
        /// The day report button is the third in the column, at design y 110.
        /// </summary>
        private void Creat_ButtonRemote0GeneralDayReport()
        {
            if (this.ButtonRemote0GeneralDayReport != null)
            {
                this.ButtonRemote0GeneralDayReport.Dispose();
            }

            ButtonRemote0GeneralDayReport = new Button();
            this.PanelRemote0GeneralReportPrint.Controls.Add(this.ButtonRemote0GeneralDayReport);
            ButtonRemote0GeneralDayReport.Location = new System.Drawing.Point(
                (int)(180f * this.MagnifXAnalysisWindow), (int)(110f * this.MagnifYAnalysisWindow));
            ButtonRemote0GeneralDayReport.Size = new System.Drawing.Size((int)(80f * this.MagnifXAnalysisWindow), (int)(30f * this.MagnifYAnalysisWindow));
            ButtonRemote0GeneralDayReport.Font = new Font(BasicFontName, 10f * this.MagnifFontSize);
            ButtonRemote0GeneralDayReport.Text = NameButtonRemoteGeneralDayReport;
            ButtonRemote0GeneralDayReport.Click += new EventHandler(ButtonRemote0GeneralDayReport_Click);


        }

        /// <summary>
        /// Same sequence as the ISO button: set up resources, print the day report, close the
        /// panel, release resources.
        /// </summary>
        private void ButtonRemote0GeneralDayReport_Click(object sender, EventArgs e)
        {

            Init_PrintPortResorces();
            PrintRemote0GeneralDayReport();

            Dispose_PanelRemote0GeneralReportPrint();
            Dispose_PrintDayPortResource();

        }

        /// <summary>
        /// Multi-line comment box across the bottom of the print panel, prefilled with
        /// CommentRichTextRemotePrintComment.
        /// </summary>
        private void Creat_RichTextRemote0PrintComment()
        {

            if (this.RichTextRemote0PrintComment != null)
            {
                this.RichTextRemote0PrintComment.Dispose();
            }

            RichTextRemote0PrintComment = new RichTextBox();
            this.PanelRemote0GeneralReportPrint.Controls.Add(this.RichTextRemote0PrintComment);
            // At design x 10 with width 270 it spans almost the full 290-wide panel, and starting
            // at y 150 it sits below the last button, which ends at y 140.
            RichTextRemote0PrintComment.Location = new System.Drawing.Point((int)(10f * this.MagnifXAnalysisWindow), (int)(150f * this.MagnifYAnalysisWindow));
            RichTextRemote0PrintComment.Size = new System.Drawing.Size((int)(270f * this.MagnifXAnalysisWindow), (int)(100f * this.MagnifYAnalysisWindow));
            RichTextRemote0PrintComment.Font = new Font(BasicFontName, 11f * this.MagnifFontSize);
            RichTextRemote0PrintComment.BorderStyle = BorderStyle.Fixed3D;
            RichTextRemote0PrintComment.Focus();
            RichTextRemote0PrintComment.Text = CommentRichTextRemotePrintComment;



        }

        /// <summary>
        /// Shows the company name from PDAT_A2Parameter.Company. A left click swaps in an editor
        /// for it.
        /// </summary>
        private void Creat_LabelRemote0GeneralDayCompany()
        {
            if (this.LabelRemote0GeneralDayCompany != null)
            {
                this.LabelRemote0GeneralDayCompany.Dispose();
            }

            LabelRemote0GeneralDayCompany = new Label();
            this.PanelRemote0GeneralReportPrint.Controls.Add(this.LabelRemote0GeneralDayCompany);
            LabelRemote0GeneralDayCompany.Location = new System.Drawing.Point((int)(10f * this.MagnifXAnalysisWindow), (int)(30f * this.MagnifYAnalysisWindow));
            LabelRemote0GeneralDayCompany.Font = new System.Drawing.Font(BasicFontName, 10f * this.MagnifFontSize);
            LabelRemote0GeneralDayCompany.AutoSize = true;
            // The label keeps a "会社名:" prefix followed by the stored name, and the double-click
            // handler below rebuilds the same layout.
            LabelRemote0GeneralDayCompany.Text = string.Format("会社名:  {0}",PDAT_A2Parameter.Company.CompanyName);
            LabelRemote0GeneralDayCompany.MouseClick += new MouseEventHandler(LabelRemote0GeneralDayCompany_MouseClick);

        }

        /// <summary>
        /// A left click starts editing: the label is cut to its prefix and a text box prefilled
        /// with the current name is placed over the rest. A right click does nothing.
        /// </summary>
        private void LabelRemote0GeneralDayCompany_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelRemote0GeneralDayCompany.Text = "会社名: ";
                    this.Creat_TextBoxRemote0GeneralDayCompany();
                    // The text is set after the creator returns, because the creator builds a new
                    // empty text box each time.
                    TextBoxRemote0GeneralDayCompany.Text = PDAT_A2Parameter.Company.CompanyName;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Editor for the company name at design (50, 30), on the same row as the label and to the
        /// right of its prefix.
        /// </summary>
        private void Creat_TextBoxRemote0GeneralDayCompany()
        {
            if (this.TextBoxRemote0GeneralDayCompany != null)
            {
                this.TextBoxRemote0GeneralDayCompany.Dispose();
            }

            TextBoxRemote0GeneralDayCompany = new TextBox();
            this.PanelRemote0GeneralReportPrint.Controls.Add(this.TextBoxRemote0GeneralDayCompany);
            TextBoxRemote0GeneralDayCompany.Location = new System.Drawing.Point((int)(50f * this.MagnifXAnalysisWindow), (int)(30f * this.MagnifYAnalysisWindow));
            TextBoxRemote0GeneralDayCompany.Size = new System.Drawing.Size((int)(120f * this.MagnifXAnalysisWindow), (int)(30f * this.MagnifYAnalysisWindow));
            TextBoxRemote0GeneralDayCompany.Font = new System.Drawing.Font(BasicFontName, 10f * this.MagnifFontSize);
            // Brought to front so it covers the AutoSize label, whose text can reach under it.
            TextBoxRemote0GeneralDayCompany.BringToFront();
            TextBoxRemote0GeneralDayCompany.Focus();
            TextBoxRemote0GeneralDayCompany.MouseDoubleClick += new MouseEventHandler(TextBoxRemote0GeneralDayCompany_MouseDoubleClick);

        }

        /// <summary>
        /// Ends company name editing. A left double-click stores the text only when it is
        /// non-empty. Whatever the button, the label is then rebuilt from the stored name and the
        /// editor is disposed.
        /// </summary>
        private void TextBoxRemote0GeneralDayCompany_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An empty box keeps the earlier name. For example, a stored name "A" with the
                    // box cleared leaves "A", and the label again shows "A".
                    if (TextBoxRemote0GeneralDayCompany.Text != "")
                    {
                        PDAT_A2Parameter.Company.CompanyName = TextBoxRemote0GeneralDayCompany.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Reached on every double-click, so a right double-click acts as cancel: the label is
            // restored without storing anything.
            LabelRemote0GeneralDayCompany.Text = string.Format("会社名:  {0}", PDAT_A2Parameter.Company.CompanyName);
            TextBoxRemote0GeneralDayCompany.Dispose();
        }

        /// <summary>
        /// Shows the person in charge from PDAT_A2Parameter.Company one row below the company
        /// label, at design y 65. A left click swaps in an editor.
        /// </summary>
        private void Creat_LabelRemote0GeneralDayPerson()
        {
            if (this.LabelRemote0GeneralDayPerson != null)
            {
                this.LabelRemote0GeneralDayPerson.Dispose();
            }

            LabelRemote0GeneralDayPerson = new Label();
            this.PanelRemote0GeneralReportPrint.Controls.Add(this.LabelRemote0GeneralDayPerson);
            LabelRemote0GeneralDayPerson.Location = new System.Drawing.Point((int)(10f * this.MagnifXAnalysisWindow), (int)(65f * this.MagnifYAnalysisWindow));
            LabelRemote0GeneralDayPerson.Font = new System.Drawing.Font(BasicFontName, 10f * this.MagnifFontSize);
            LabelRemote0GeneralDayPerson.AutoSize = true;
            LabelRemote0GeneralDayPerson.Text = string.Format("担当者名 {0}", PDAT_A2Parameter.Company.PersonInCharge);
            LabelRemote0GeneralDayPerson.MouseClick += new MouseEventHandler(LabelRemote0GeneralDayPerson_MouseClick);

        }

        /// <summary>
        /// A left click starts editing the person name: the label is cut to its prefix and a text
        /// box prefilled with the stored value appears. A right click does nothing.
        /// </summary>
        private void LabelRemote0GeneralDayPerson_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelRemote0GeneralDayPerson.Text = "担当者名";
                    this.Creat_TextBoxRemote0GeneralDayPerson();
                    TextBoxRemote0GeneralDayPerson.Text = PDAT_A2Parameter.Company.PersonInCharge;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Editor for the person name at design (60, 65). It sets no Font of its own, so it takes
        /// the print panel's font.
        /// </summary>
        private void Creat_TextBoxRemote0GeneralDayPerson()
        {
            if (this.TextBoxRemote0GeneralDayPerson != null)
            {
                this.TextBoxRemote0GeneralDayPerson.Dispose();
            }

            TextBoxRemote0GeneralDayPerson = new TextBox();
            this.PanelRemote0GeneralReportPrint.Controls.Add(this.TextBoxRemote0GeneralDayPerson);
            TextBoxRemote0GeneralDayPerson.Location = new System.Drawing.Point((int)(60f * this.MagnifXAnalysisWindow), (int)(65f * this.MagnifYAnalysisWindow));
            TextBoxRemote0GeneralDayPerson.Size = new System.Drawing.Size((int)(120f * this.MagnifXAnalysisWindow), (int)(30f * this.MagnifYAnalysisWindow));
            // Brought to front so it sits over the label it replaces while editing.
            TextBoxRemote0GeneralDayPerson.BringToFront();
            TextBoxRemote0GeneralDayPerson.Focus();
            TextBoxRemote0GeneralDayPerson.MouseDoubleClick += new MouseEventHandler(TextBoxRemote0GeneralDayPerson_MouseDoubleClick);

        }

        /// <summary>
        /// Ends person name editing with the same rules as the company editor: a non-empty text is
        /// stored only on a left double-click, and any double-click restores the label and disposes
        /// the box.
        /// </summary>
        private void TextBoxRemote0GeneralDayPerson_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (TextBoxRemote0GeneralDayPerson.Text != "")
                    {
                        PDAT_A2Parameter.Company.PersonInCharge = TextBoxRemote0GeneralDayPerson.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is rebuilt from the stored value, so it shows the old name when nothing
            // was stored.
            LabelRemote0GeneralDayPerson.Text = string.Format("担当者名 {0}", PDAT_A2Parameter.Company.PersonInCharge);
            TextBoxRemote0GeneralDayPerson.Dispose();
        }

        /// <summary>
        /// Opens the print panel. The panel is created first because each following creator adds
        /// its control to PanelRemote0GeneralReportPrint.Controls. The text box editors are not
        /// created here, only when a label is clicked.
        /// </summary>
        private void Init_PanelRemote0GeneralReportPrint()
        {


            Creat_PanelRemote0GeneralReportPrint();

            // The three report buttons are created top to bottom: XLS, ISO, day.
            Creat_ButtonRemote0GeneralPrintXLSReport();

            Creat_ButtonRemote0GeneralPrintISOReport();

            Creat_ButtonRemote0GeneralDayReport();

            // The company and person labels sit in the left column beside the buttons.
            Creat_LabelRemote0GeneralDayCompany();

            Creat_LabelRemote0GeneralDayPerson();

            // The comment box is last, below both columns.
            Creat_RichTextRemote0PrintComment();

        }

        /// <summary>
        /// Disposes the general info title and detail labels of remote0, each only if it was ever
        /// created, and then their panel.
        /// </summary>
        private void Dispose_PanelRemote0GeneralInfo1()
        {
            if (LabelRemote0GeneralTitle != null)
            {
                LabelRemote0GeneralTitle.Dispose();
            }

            if (LabelRemote0GeneralNetworkAddress != null)
            {
                LabelRemote0GeneralNetworkAddress.Dispose();
            }
            if (LabelRemote0GeneralMacAddress != null)
            {
                LabelRemote0GeneralMacAddress.Dispose();
            }
            if (LabelRemote0GeneralRemoteName != null)
            {
                LabelRemote0GeneralRemoteName.Dispose();
            }

            if (LabelRemote0GeneralRemoteSite != null)
            {
                LabelRemote0GeneralRemoteSite.Dispose();
            }

            if (LabelRemote0GeneralLotNumber != null)
            {
                LabelRemote0GeneralLotNumber.Dispose();
            }
            if (LabelRemote0GeneralMethod != null)
            {
                LabelRemote0GeneralMethod.Dispose();
            }
            if (LabelRemote0GeneralProductName != null)
            {
                LabelRemote0GeneralProductName.Dispose();
            }
            if (LabelRemote0GeneralDataStatus != null)
            {
                LabelRemote0GeneralDataStatus.Dispose();
            }
            if (LabelRemote0GeneralSampling != null)
            {
                LabelRemote0GeneralSampling.Dispose();
            }
            // The panel is released after its labels.
            if (PanelRemote0GeneralInfo != null)
            {
                PanelRemote0GeneralInfo.Dispose();
            }
        }


        /// <summary>
        /// Disposes every control of the channel 0 graph view: title, graph, axis and limit labels,
        /// data box, zoom buttons, statistics and condition parts. The panel is last.
        /// </summary>
        private void Dispose_Remote0GraphChannel0()
        {

            if (LabelRemote0GraphChannel0Title != null)
            {
                LabelRemote0GraphChannel0Title.Dispose();
            }
            // The graph object is disposed like the labels, through Dispose.
            if (GraphRemote0Channel0 != null)
            {
                GraphRemote0Channel0.Dispose();//オブジェクトの解放
            }

            if (LabelRemote0Graph0Xmin != null)
            {
                LabelRemote0Graph0Xmin.Dispose();
            }
            if (LabelRemote0Graph0XMax != null)
            {
                LabelRemote0Graph0XMax.Dispose();
            }
            if (LabelRemote0Graph0YMin != null)
            {
                LabelRemote0Graph0YMin.Dispose();
            }

            if (LabelRemote0Graph0YMax != null)
            {
                LabelRemote0Graph0YMax.Dispose();
            }
            if (LabelRemote0Graph0PermittedMax != null)
            {
                LabelRemote0Graph0PermittedMax.Dispose();
            }
            if (LabelRemote0Graph0PermittedMin != null)
            {
                LabelRemote0Graph0PermittedMin.Dispose();
            }
            if (RichTextRemote0Graph0DataBox != null)
            {
                RichTextRemote0Graph0DataBox.Dispose();
            }
            if (ButtonRemote0Graph0OnePointMag != null)
            {
                ButtonRemote0Graph0OnePointMag.Dispose();
            }
            if (ButtonRemote0Graph0TwoPointMag != null)
            {
                ButtonRemote0Graph0TwoPointMag.Dispose();
            }

            if (LabelRemote0Channel0Kind != null)
            {
                LabelRemote0Channel0Kind.Dispose();
            }
            if (LabelRemote0Channel0Info != null)
            {
                LabelRemote0Channel0Info.Dispose();
            }
            if (LabelRemote0Channel0Location != null)
            {
                LabelRemote0Channel0Location.Dispose();
            }
            if (PanelRemote0Channel0Statistics != null)
            {
                PanelRemote0Channel0Statistics.Dispose();
            }
            if (LabelRemote0Channel0Total != null)
            {
                LabelRemote0Channel0Total.Dispose();
            }


            if (LabelRemote0Channel0RecordedMax != null)
            {
                LabelRemote0Channel0RecordedMax.Dispose();
            }
            if (LabelRemote0Channel0RecordedMin != null)
            {
                LabelRemote0Channel0RecordedMin.Dispose();
            }
            if (LabelRemote0Channel0Average != null)
            {
                LabelRemote0Channel0Average.Dispose();
            }
            if (LabelRemote0Channel0Sigma != null)
            {
                LabelRemote0Channel0Sigma.Dispose();
            }
            if (PanelRemote0Channel0Condition != null)
            {
                PanelRemote0Channel0Condition.Dispose();
            }
            if (ButtonRemote0Graph0AbnormalList != null)
            {
                ButtonRemote0Graph0AbnormalList.Dispose();
            }




            // The containing panel goes after all the controls shown on it.
            if (PanelRemote0GraphChannel0 != null)
            {
                PanelRemote0GraphChannel0.Dispose();
            }


        }

        /// <summary>
        /// Same teardown as channel 0, for the channel 1 controls.
        /// </summary>
        private void Dispose_Remote0GraphChannel1()
        {

            if (LabelRemote0GraphChannel1Title != null)
            {
                LabelRemote0GraphChannel1Title.Dispose();
            }
            if (GraphRemote0Channel1 != null)
            {
                GraphRemote0Channel1.Dispose();//オブジェクトの解放
            }

            if (LabelRemote0Graph1Xmin != null)
            {
                LabelRemote0Graph1Xmin.Dispose();
            }
            if (LabelRemote0Graph1XMax != null)
            {
                LabelRemote0Graph1XMax.Dispose();
            }
            if (LabelRemote0Graph1YMin != null)
            {
                LabelRemote0Graph1YMin.Dispose();
            }

            if (LabelRemote0Graph1YMax != null)
            {
                LabelRemote0Graph1YMax.Dispose();
            }
            if (LabelRemote0Graph1PermittedMax != null)
            {
                LabelRemote0Graph1PermittedMax.Dispose();
            }
            if (LabelRemote0Graph1PermittedMin != null)
            {
                LabelRemote0Graph1PermittedMin.Dispose();
            }
            if (RichTextRemote0Graph1DataBox != null)
            {
                RichTextRemote0Graph1DataBox.Dispose();
            }
            if (ButtonRemote0Graph1OnePointMag != null)
            {
                ButtonRemote0Graph1OnePointMag.Dispose();
            }
            if (ButtonRemote0Graph1TwoPointMag != null)
            {
                ButtonRemote0Graph1TwoPointMag.Dispose();
            }

            if (LabelRemote0Channel1Kind != null)
            {
                LabelRemote0Channel1Kind.Dispose();
            }
            if (LabelRemote0Channel1Info != null)
            {
                LabelRemote0Channel1Info.Dispose();
            }
            if (LabelRemote0Channel1Location != null)
            {
                LabelRemote0Channel1Location.Dispose();
            }
            if (PanelRemote0Channel1Statistics != null)
            {
                PanelRemote0Channel1Statistics.Dispose();
            }
            if (LabelRemote0Channel1Total != null)
            {
                LabelRemote0Channel1Total.Dispose();
            }


            if (LabelRemote0Channel1RecordedMax != null)
            {
                LabelRemote0Channel1RecordedMax.Dispose();
            }
            if (LabelRemote0Channel1RecordedMin != null)
            {
                LabelRemote0Channel1RecordedMin.Dispose();
            }
            if (LabelRemote0Channel1Average != null)
            {
                LabelRemote0Channel1Average.Dispose();
            }
            if (LabelRemote0Channel1Sigma != null)
            {
                LabelRemote0Channel1Sigma.Dispose();
            }
            if (PanelRemote0Channel1Condition != null)
            {
                PanelRemote0Channel1Condition.Dispose();
            }
            if (ButtonRemote0Graph1AbnormalList != null)
            {
                ButtonRemote0Graph1AbnormalList.Dispose();
            }



            if (PanelRemote0GraphChannel1 != null)
            {
                PanelRemote0GraphChannel1.Dispose();
            }


        }

        /// <summary>
        /// Same teardown as channel 0, for the channel 2 controls, plus one extra button.
        /// </summary>
        private void Dispose_Remote0GraphChannel2()
        {

            if (LabelRemote0GraphChannel2Title != null)
            {
                LabelRemote0GraphChannel2Title.Dispose();
            }
            if (GraphRemote0Channel2 != null)
            {
                GraphRemote0Channel2.Dispose();//オブジェクトの解放
            }

            if (LabelRemote0Graph2Xmin != null)
            {
                LabelRemote0Graph2Xmin.Dispose();
            }
            if (LabelRemote0Graph2XMax != null)
            {
                LabelRemote0Graph2XMax.Dispose();
            }
            if (LabelRemote0Graph2YMin != null)
            {
                LabelRemote0Graph2YMin.Dispose();
            }

            if (LabelRemote0Graph2YMax != null)
            {
                LabelRemote0Graph2YMax.Dispose();
            }
            if (LabelRemote0Graph2PermittedMax != null)
            {
                LabelRemote0Graph2PermittedMax.Dispose();
            }
            if (LabelRemote0Graph2PermittedMin != null)
            {
                LabelRemote0Graph2PermittedMin.Dispose();
            }
            if (RichTextRemote0Graph2DataBox != null)
            {
                RichTextRemote0Graph2DataBox.Dispose();
            }
            if (ButtonRemote0Graph2OnePointMag != null)
            {
                ButtonRemote0Graph2OnePointMag.Dispose();
            }
            if (ButtonRemote0Graph2TwoPointMag != null)
            {
                ButtonRemote0Graph2TwoPointMag.Dispose();
            }

            if (LabelRemote0Channel2Kind != null)
            {
                LabelRemote0Channel2Kind.Dispose();
            }
            if (LabelRemote0Channel2Info != null)
            {
                LabelRemote0Channel2Info.Dispose();
            }
            if (LabelRemote0Channel2Location != null)
            {
                LabelRemote0Channel2Location.Dispose();
            }
            if (PanelRemote0Channel2Statistics != null)
            {
                PanelRemote0Channel2Statistics.Dispose();
            }
            if (LabelRemote0Channel2Total != null)
            {
                LabelRemote0Channel2Total.Dispose();
            }


            if (LabelRemote0Channel2RecordedMax != null)
            {
                LabelRemote0Channel2RecordedMax.Dispose();
            }
            if (LabelRemote0Channel2RecordedMin != null)
            {
                LabelRemote0Channel2RecordedMin.Dispose();
            }
            if (LabelRemote0Channel2Average != null)
            {
                LabelRemote0Channel2Average.Dispose();
            }
            if (LabelRemote0Channel2Sigma != null)
            {
                LabelRemote0Channel2Sigma.Dispose();
            }
            // ButtonRemote0Graph2AllData is disposed only for channel 2; the channel 0 and 1
            // teardowns have no matching button.
            if (ButtonRemote0Graph2AllData != null)
            {
                ButtonRemote0Graph2AllData.Dispose();
            }
            if (PanelRemote0Channel2Condition != null)
            {
                PanelRemote0Channel2Condition.Dispose();
            }
            if (ButtonRemote0Graph2AbnormalList != null)
            {
                ButtonRemote0Graph2AbnormalList.Dispose();
            }




            // The channel 2 panel is released last, after the controls placed on it.
            if (PanelRemote0GraphChannel2 != null)
            {
                PanelRemote0GraphChannel2.Dispose();
            }


        }

    }
}
