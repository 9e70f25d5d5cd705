/*
 * Creates the print buttons on the Remote1 general information panel, and assembles the general
 * information area and the channel 0 and channel 1 graph panels. Each button builder disposes the
 * previous button held in its field, places a new one at magnified coordinates and attaches a
 * click handler. Each print handler wraps one print call between Init_PrintADCResorces and
 * Dispose_PrintADCResource. The channel initialisers always build the channel panel and its title.
 * Then, if the channel is active, they build the graph, condition, statistics and list controls;
 * otherwise they replace the title text with a message that the channel is not configured.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorleMex
{
    // *** Remote1 グラフ描画フォーム PDAT_Model2_Analysis部分クラス *** //
    // *** グラフ描画フォーム PDAT_Model2_Analysis部分クラス *** //
    // *** 2012/04/19 *** //
    /// <summary>
    /// 一般エリア（Creat_Remote1Graph.General.cs） の概要の説明です
    /// </summary>
    public partial class PDAT_Model2_Analysis
    {
        /// <summary>
        /// Places the report print button at the top right of the general info panel; it has the
        /// same location and size as the port print button built further down.
        /// </summary>
        private void Creat_ButtonRemote1GeneralReportPrint()
        {
            //'--- Create ButtonRemote1GeneralReportPrint on PanelRemote1GeneralInfo
            if (!(this.ButtonRemote1GeneralReportPrint == null))
            {
                this.ButtonRemote1GeneralReportPrint.Dispose();
            }

            this.ButtonRemote1GeneralReportPrint = new Button();
            // The button is added to PanelRemote1GeneralInfo, so that panel must be created before
            // this builder runs.
            this.PanelRemote1GeneralInfo.Controls.Add(ButtonRemote1GeneralReportPrint);
            this.ButtonRemote1GeneralReportPrint.Location = new Point((int)(1087 * MagnifXAnalysisWindow), (int)(8 * MagnifYAnalysisWindow));
            this.ButtonRemote1GeneralReportPrint.Size = new Size((int)(90 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.ButtonRemote1GeneralReportPrint.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.ButtonRemote1GeneralReportPrint.BackColor = Color.FromName("Wheat");
            // The Japanese caption reads "Print report".
            this.ButtonRemote1GeneralReportPrint.Text = "報告書印刷";

            //'--- 印刷機能を組み込む
            this.ButtonRemote1GeneralReportPrint.Click += new System.EventHandler(ButtonRemote1GeneralReportPrint_Click);
        }

        /// <summary>
        /// Printing resources are set up before Print_Report and released after it. There is no
        /// exception handling, so the release step runs only when printing returns normally.
        /// </summary>
        private void ButtonRemote1GeneralReportPrint_Click(object sender, System.EventArgs e)
        {
            Init_PrintADCResorces();

            Print_Report();

            Dispose_PrintADCResource();
        }

        /// <summary>
        /// Builds the graph 0 print button, the first of three 70-wide buttons in the second row at
        /// y = 51.
        /// </summary>
        private void Creat_ButtonRemote1GeneralGraph0Print()
        {
            //'--- Create ButtonRemote1GeneralGraph0Print on PanelRemote1GeneralInfo
            if (!(this.ButtonRemote1GeneralGraph0Print == null))
            {
                this.ButtonRemote1GeneralGraph0Print.Dispose();
            }

            this.ButtonRemote1GeneralGraph0Print = new Button();
            this.PanelRemote1GeneralInfo.Controls.Add(ButtonRemote1GeneralGraph0Print);
            // At magnification 1.0 the three graph buttons start at x 1027, 1099 and 1171, and
            // each is 70 wide. This leaves a 2-unit gap between them: 1027 + 70 = 1097, and the
            // next button starts at 1099.
            this.ButtonRemote1GeneralGraph0Print.Location = new Point((int)(1027 * MagnifXAnalysisWindow), (int)(51 * MagnifYAnalysisWindow));
            this.ButtonRemote1GeneralGraph0Print.Size = new Size((int)(70 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.ButtonRemote1GeneralGraph0Print.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            // The back colour comes from the colour name held in
            // BackColorPanelRemoteGraphChannel0, while the other two graph buttons use literal
            // colour names.
            this.ButtonRemote1GeneralGraph0Print.BackColor = Color.FromName(BackColorPanelRemoteGraphChannel0);
            this.ButtonRemote1GeneralGraph0Print.Text = NameButtonRemoteGeneralGraph0Print;

            //'--- 印刷機能を組み込む
            this.ButtonRemote1GeneralGraph0Print.Click += new System.EventHandler(ButtonRemote1GeneralGraph0Print_Click);
        }

        /// <summary>
        /// Uses the same set-up and release bracket as the report print, around
        /// Print_Remote1Graph0.
        /// </summary>
        private void ButtonRemote1GeneralGraph0Print_Click(object sender, System.EventArgs e)
        {
            Init_PrintADCResorces();

            Print_Remote1Graph0();

            Dispose_PrintADCResource();
        }

        private void Creat_ButtonRemote1GeneralGraph1Print()
        {
            //'--- Create ButtonRemote1GeneralGraph1Print on PanelRemote1GeneralInfo
            if (!(this.ButtonRemote1GeneralGraph1Print == null))
            {
                this.ButtonRemote1GeneralGraph1Print.Dispose();
            }

            this.ButtonRemote1GeneralGraph1Print = new Button();
            this.PanelRemote1GeneralInfo.Controls.Add(ButtonRemote1GeneralGraph1Print);
            this.ButtonRemote1GeneralGraph1Print.Location = new Point((int)(1099 * MagnifXAnalysisWindow), (int)(51 * MagnifYAnalysisWindow));
            this.ButtonRemote1GeneralGraph1Print.Size = new Size((int)(70 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.ButtonRemote1GeneralGraph1Print.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.ButtonRemote1GeneralGraph1Print.BackColor = Color.FromName("Ivory");
            this.ButtonRemote1GeneralGraph1Print.Text = NameButtonRemoteGeneralGraph1Print;

            //'--- 印刷機能を組み込む
            this.ButtonRemote1GeneralGraph1Print.Click += new System.EventHandler(ButtonRemote1GeneralGraph1Print_Click);
        }

        /// <summary>
        /// Uses the same bracket, around Print_Remote1Graph1.
        /// </summary>
        private void ButtonRemote1GeneralGraph1Print_Click(object sender, System.EventArgs e)
        {
            Init_PrintADCResorces();

            Print_Remote1Graph1();

            Dispose_PrintADCResource();
        }

        private void Creat_ButtonRemote1GeneralGraph2Print()
        {
            //'--- Create ButtonRemote1GeneralGraph2Print on PanelREmote1GeneralInfo
            if (!(this.ButtonRemote1GeneralGraph2Print == null))
            {
                this.ButtonRemote1GeneralGraph2Print.Dispose();
            }

            this.ButtonRemote1GeneralGraph2Print = new Button();
            this.PanelRemote1GeneralInfo.Controls.Add(ButtonRemote1GeneralGraph2Print);
            this.ButtonRemote1GeneralGraph2Print.Location = new Point((int)(1171 * MagnifXAnalysisWindow), (int)(51 * MagnifYAnalysisWindow));
            this.ButtonRemote1GeneralGraph2Print.Size = new Size((int)(70 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.ButtonRemote1GeneralGraph2Print.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.ButtonRemote1GeneralGraph2Print.BackColor = Color.FromName("White");
            this.ButtonRemote1GeneralGraph2Print.Text = NameButtonRemoteGeneralGraph2Print;

            //'--- 印刷機能を組み込む
            this.ButtonRemote1GeneralGraph2Print.Click += new System.EventHandler(ButtonRemote1GeneralGraph2Print_Click);
        }

        /// <summary>
        /// Uses the same bracket, around Print_Remote1Graph2.
        /// </summary>
        private void ButtonRemote1GeneralGraph2Print_Click(object sender, System.EventArgs e)
        {
            Init_PrintADCResorces();

            Print_Remote1Graph2();

            Dispose_PrintADCResource();
        }

        /// <summary>
        /// Builds the port print button at the same point and size as the report print button. Its
        /// back colour name comes from BackColorButtonRemoteGeneralPortPrint.
        /// </summary>
        private void Creat_ButtonRemote1GeneralPortPrint()
        {
            //'--- Create ButtonRemote1GeneralPortPrint on PanelRemote1GeneralInfo
            if (!(this.ButtonRemote1GeneralPortPrint == null))
            {
                this.ButtonRemote1GeneralPortPrint.Dispose();
            }

            this.ButtonRemote1GeneralPortPrint = new Button();
            this.PanelRemote1GeneralInfo.Controls.Add(ButtonRemote1GeneralPortPrint);
            this.ButtonRemote1GeneralPortPrint.Location = new Point((int)(1087 * MagnifXAnalysisWindow), (int)(8 * MagnifYAnalysisWindow));
            this.ButtonRemote1GeneralPortPrint.Size = new Size((int)(90 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.ButtonRemote1GeneralPortPrint.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.ButtonRemote1GeneralPortPrint.BackColor = Color.FromName(BackColorButtonRemoteGeneralPortPrint);
            this.ButtonRemote1GeneralPortPrint.Text = "報告書印刷";

            //'--- 印刷機能を組み込む
            this.ButtonRemote1GeneralPortPrint.Click += new System.EventHandler(ButtonRemote1GeneralPortPrint_Click);
        }

        private void ButtonRemote1GeneralPortPrint_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// PanelRemote1Report is created first, then the general info panel, then the labels on it.
        /// Display_PanelRemote1Info runs last, after every label listed above has been created.
        /// </summary>
        private void Init_PanelRemote1GeneralInfo()
        {
            Creat_PanelRemote1Report();

            Creat_PanelRemote1GeneralInfo();
            Creat_LabelRemote1GeneralTitle();
            Creat_LabelRemote1GeneralNetworkAddress();
            Creat_LabelRemote1GeneralMacAddress();
            Creat_LabelRemote1GeneralRemoteName();
            Creat_LabelRemote1GeneralRemoteSite();
            Creat_LabelRemote1GeneralLotNumber();
            Creat_LabelRemote1GeneralMethod();
            Creat_LabelRemote1GeneralProductName();
            Creat_LabelRemote1GeneralDataStatus();
            Creat_LabelRemote1GeneralSampling();
            Creat_LabelRemote1GeneralAssignedChannel();
            Display_PanelRemote1Info();

            return;
        }

        /// <summary>
        /// The channel 0 panel and title are built unconditionally, so that the title is available
        /// to carry the not-configured message when the channel is inactive.
        /// </summary>
        private void Init_PanelRemote1GraphChannel0()
        {
            Creat_PanelRemote1GraphChannel0();
            Creat_LabelRemote1GraphChannel0Title();

            if (PDAT_A2Parameter.DispRemote1.Channel0.Active)
            {
                // Only an active channel gets its graph and the axis, limit, data box, magnify,
                // statistics and list controls around it.
                Creat_GraphRemote1Channel0();

                Creat_LabelRemote1Graph0XMin();
                Creat_LabelRemote1Graph0XMax();
                Creat_LabelRemote1Graph0YMin();
                Creat_LabelRemote1Graph0YMax();
                Creat_LabelRemote1Graph0PermittedMax();
                Creat_LabelRemote1Graph0PermittedMin();

                Creat_RichTextRemote1Graph0DataBox();

                Creat_ButtonRemote1Graph0OnePointMag();
                Creat_ButtonRemote1Graph0TwoPointMag();

                // Calcul_Remote1DispRect is called again during each channel's initialisation,
                // always before the GraphBoxRemote1Channel call for that channel.
                Calcul_Remote1DispRect();

                GraphBoxRemote1Channel(0);

                Creat_PanelRemote1Channel0Condition();
                Creat_LabelRemote1Channel0Kind();
                Creat_LabelRemote1Channel0Info();
                Creat_LabelRemote1Channel0Location();

                Creat_PanelRemote1Channel0Statistics();
                // The channel 0 statistics are stored in slot 0 of Remote1Statistics before the
                // total, maximum, minimum, average and sigma labels are created.
                PDAT_A2Parameter.Remote1Statistics[0] = Calculate_Remote1Stat(0);
                Creat_LabelRemote1Channel0Total();
                Creat_LabelRemote1Channel0RecordedMax();
                Creat_LabelRemote1Channel0RecordedMin();
                Creat_LabelRemote1Channel0Average();
                Creat_LabelRemote1Channel0Sigma();

                Creat_ButtonRemote1Graph0NormalList();
                Creat_ButtonRemote1Graph0AllData();
                Creat_ButtonRemote1Graph0AbnormalList();
            }
            else
            {
                // The text means "This channel is not configured" and overwrites the title set by
                // the title builder.
                this.LabelRemote1GraphChannel0Title.Text = "このチャンネルは未設定です";
            }
        }
        /// <summary>
        /// Mirrors the channel 0 initialiser for channel 1, storing its statistics in slot 1 of
        /// Remote1Statistics.
        /// </summary>
        private void Init_PanelRemote1GraphChannel1()
        {
            Creat_PanelRemote1GraphChannel1();
            Creat_LabelRemote1GraphChannel1Title();
            if (PDAT_A2Parameter.DispRemote1.Channel1.Active)
            {
                Creat_GraphRemote1Channel1();

                Creat_LabelRemote1Graph1Xmin();
                Creat_LabelRemote1Graph1XMax();
                Creat_LabelRemote1Graph1YMin();
                Creat_LabelRemote1Graph1YMax();
                Creat_LabelRemote1Graph1PermittedMax();
                Creat_LabelRemote1Graph1PermittedMin();

                Creat_RichTextRemote1Graph1DataBox();

                Creat_ButtonRemote1Graph1OnePointMag();
                Creat_ButtonRemote1Graph1TwoPointMag();

                Calcul_Remote1DispRect();

                GraphBoxRemote1Channel(1);

                Creat_PanelRemote1Channel1Condition();        // 設定編集タブ
                Creat_LabelRemote1Channel1Kind();         // 種類
                Creat_LabelRemote1Channel1Info();             // 情報、最高・最低値
                Creat_LabelRemote1Channel1Location();         // 位置

                Creat_PanelRemote1Channel1Statistics();
                PDAT_A2Parameter.Remote1Statistics[1] = Calculate_Remote1Stat(1);
                Creat_LabelRemote1Channel1Total();
                Creat_LabelRemote1Channel1RecordedMax();      // 記録点と最高・最低値
                Creat_LabelRemote1Channel1RecordedMin();
                Creat_LabelRemote1Channel1Average();
                Creat_LabelRemote1Channel1Sigma();

                Creat_ButtonRemote1Graph1NormalList();
                Creat_ButtonRemote1Graph1AllData();
                Creat_ButtonRemote1Graph1AbnormalList();
            }
            else
            {
                this.LabelRemote1GraphChannel1Title.Text = "このチャンネルは未設定です";
            }
        }
    }
}
