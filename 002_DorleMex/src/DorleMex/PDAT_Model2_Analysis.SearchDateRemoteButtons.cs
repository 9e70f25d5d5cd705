/*
 * Builds a four-by-four grid of sixteen buttons on PanelSearchDateRemote, one for each of the
 * first sixteen entries of PDAT_A2Parameter.RemoteFolderName, and reacts when one is clicked. Each
 * click handler stores its folder name in DaySearchParam.AssignedMAC and then calls
 * RemoteContent_Selection, which reads that value back, loads data through Load_SelectedData and
 * picks which graphs and panels to show. In two-remote mode a counter in PDAT_A2Parameter tracks
 * whether this is the first or the second pick, and the remote panel stays open until the second
 * pick. In single-remote mode the graph set-up depends on the measure configuration of the loaded
 * data, and the panel is disposed at once. Helper methods also reset the draw range and height
 * limits of remote 0's three channels, and Init_PanelSearchDate runs the panel, label and button
 * creators in a set order.
 */
namespace DorleMex
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Expects DaySearchParam.AssignedMAC to be set beforehand; every click handler in this
        /// file assigns it just before calling here. AssignedMAC must be non-null, because its
        /// Length is read first.
        /// </summary>
        private void RemoteContent_Selection()
        {
            // Only a name exactly 22 characters long is shortened for the label; any other length
            // clears the label rather than showing the full name.
            if (PDAT_A2Parameter.DaySearchParam.AssignedMAC.Length == 22)
            {
                // Substring(12, 10) takes the characters at indices 12 through 21, which are the
                // last ten characters of a 22-character name. For example, a 22-character name
                // becomes its final ten characters, inserted into FormatLabelSearchedRemote.
                LabelSearchedRemote.Text = string.Format(FormatLabelSearchedRemote,
                    PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            }
            else
            {
                LabelSearchedRemote.Text = "";
            }

            // Two-remote mode uses RemoteNumberSelected as a pick counter. Each click adds one
            // before the switch, so a counter at 0 becomes 1 and takes the first-pick branch, and
            // the next click makes it 2 and takes the second-pick branch. A value that ends up
            // outside 1 and 2 matches no case, but Load_SelectedData still runs.
            if (PDAT_A2Parameter.ShowTwoRemote)
            {
                PDAT_A2Parameter.RemoteNumberSelected = PDAT_A2Parameter.RemoteNumberSelected + 1;
                // Load_SelectedData is called after the increment, so it receives the updated pick
                // count rather than the previous one.
                Load_SelectedData(PDAT_A2Parameter.ShowTwoRemote,
                    PDAT_A2Parameter.RemoteNumberSelected);
                switch (PDAT_A2Parameter.RemoteNumberSelected)
                {
                    // First pick: the first radio button takes the remote name from DispRemote0
                    // and is checked. PanelSearchDate is brought forward, and
                    // PanelSearchDateRemote is not disposed, so the remote buttons stay usable for
                    // the second pick.
                    case 1:
                        Init_Remote1SelectedChannelGraph();
                        RadioButtonFirstRemote.Text = PDAT_A2Parameter.DispRemote0.RemoteName;
                        RadioButtonFirstRemote.Checked = true;
                        PanelSearchDate.BringToFront();
                        break;
                    // Second pick: the report, info and graph panels are brought forward one after
                    // another. Each BringToFront puts its panel above the ones before it, so
                    // PanelPrint6Graphs, brought forward last, ends on top.
                    case 2:
                        PanelRemote1Report.BringToFront();
                        Init_Remote0SelectedChannelGraph();
                        RadioButtonFirstRemote.Text = PDAT_A2Parameter.DispRemote0.RemoteName;
                        // Both radio buttons are labelled here, from DispRemote0 and DispRemote1,
                        // because both remotes have now been chosen.
                        RadioButtonSecondRemote.Text = PDAT_A2Parameter.DispRemote1.RemoteName;
                        PanelRemote1GeneralInfo.BringToFront();
                        PanelRemote1GraphChannel0.BringToFront();
                        PanelRemote1GraphChannel1.BringToFront();
                        PanelRemote1GraphChannel2.BringToFront();
                        // The remote-button panel is disposed only after the second pick, which
                        // ends selection in two-remote mode.
                        Dispose_PanelSearchDateRemote();
                        // PanelPrint6Graphs is made visible before it is brought forward;
                        // BringToFront alone would not show a hidden panel.
                        PanelPrint6Graphs.Visible = true;
                        PanelPrint6Graphs.BringToFront();
                        break;
                }
            }
            else
            {
                // Single-remote path: data is loaded with the flag false and pick number 0. The
                // switch then reads TempRemote0[0], so that array must hold at least one element
                // after the load.
                Load_SelectedData(false, 0);
                // The graph type follows the measure configuration: ADC data gets the channel
                // graph, port data gets the port graph, and NoneAtAll sets up no graph. Any other
                // value also matches no case and sets up no graph.
                switch (PDAT_A2Parameter.TempRemote0[0].MeasureConfig)
                {
                    case PDAT_Common_Model2.PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                        Init_Remote0SelectedChannelGraph();
                        break;
                    case PDAT_Common_Model2.PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                        Init_Remote0SelectedPortGraph();
                        break;
                    case PDAT_Common_Model2.PDAT_C2Constant.MeasureConfig_Type.NoneAtAll:
                        break;
                }
                // Runs whatever the configuration was, including NoneAtAll, so in single-remote
                // mode one click always closes the remote selection panel.
                Dispose_PanelSearchDateRemote();
            }
        }

        #region ButtonSearchDate00Remote
        /// <summary>
        /// Grid cell (row 0, column 0). The sixteen creators share one layout: column x positions
        /// 3, 151, 299 and 447 step by 148 (146 width plus 2 gap), and row y positions 30, 121, 212
        /// and 303 step by 91 (89 height plus 2 gap). Button NN sits in column NN mod 4 and row NN
        /// div 4, and reads RemoteFolderName[NN].
        /// </summary>
        private void Creat_ButtonSearchDate00Remote()
        {
            // A button left from an earlier call is disposed first, which in WinForms also removes
            // it from its parent panel. Repeated calls therefore replace the button instead of
            // stacking copies.
            if (ButtonSearchDate00Remote != null)
            {
                ButtonSearchDate00Remote.Dispose();
            }
            ButtonSearchDate00Remote = new Button();
            // The button is added to the panel before it is placed, so its Location is measured
            // from the panel's top-left corner, not the form's.
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate00Remote);
            // Design coordinates are scaled by the window magnification and cast to int, which
            // truncates toward zero. For example, with a factor of 1.5, x becomes (int)(3 * 1.5) =
            // 4.
            ButtonSearchDate00Remote.Location = new Point(
                (int)(3 * MagnifXAnalysisWindow),
                (int)(30 * MagnifYAnalysisWindow));
            // The size is scaled the same way. With a factor of 1.5, the width is (int)(146 * 1.5)
            // = 219 and the height is (int)(89 * 1.5) = 133.
            ButtonSearchDate00Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            // The font size scales separately through MagnifFontSize from a 10-point base.
            ButtonSearchDate00Remote.Font = new System.Drawing.Font(
                BasicFontName,
                10F * MagnifFontSize);
            // Uses the same 22-character rule as the searched-remote label. A 22-character name
            // shows its last ten characters, and any other length shows the full name. The entry
            // must be non-null because its Length is read.
            if (PDAT_A2Parameter.RemoteFolderName[0].Length == 22)
            {
                // string.Format with the single placeholder "{0}" returns the substring unchanged.
                ButtonSearchDate00Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[0].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate00Remote.Text = PDAT_A2Parameter.RemoteFolderName[0];
            }
            // The handler is attached to the new button instance, so each live button has exactly
            // one Click subscription after each creation.
            ButtonSearchDate00Remote.Click += new System.EventHandler(ButtonSearchDate00Remote_Click);
        }

        /// <summary>
        /// The order matters: AssignedMAC must be written before RemoteContent_Selection runs,
        /// because that method reads it for the label and for the data load.
        /// </summary>
        private void ButtonSearchDate00Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[0];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate01Remote
        /// <summary>
        /// Grid cell (row 0, column 1) at design x 151; it reads RemoteFolderName[1], so the array
        /// needs at least two entries.
        /// </summary>
        private void Creat_ButtonSearchDate01Remote()
        {
            if (ButtonSearchDate01Remote != null)
            {
                ButtonSearchDate01Remote.Dispose();
            }
            ButtonSearchDate01Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate01Remote);
            ButtonSearchDate01Remote.Location = new Point(
                (int)(151 * MagnifXAnalysisWindow),
                (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate01Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate01Remote.Font = new System.Drawing.Font(
                BasicFontName,
                10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[1].Length == 22)
            {
                ButtonSearchDate01Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[1].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate01Remote.Text = PDAT_A2Parameter.RemoteFolderName[1];
            }
            ButtonSearchDate01Remote.Click += new System.EventHandler(ButtonSearchDate01Remote_Click);
        }

        /// <summary>
        /// Stores RemoteFolderName[1] as the selection, then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate01Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[1];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate02Remote
        /// <summary>
        /// Grid cell (row 0, column 2) at design x 299; it reads RemoteFolderName[2].
        /// </summary>
        private void Creat_ButtonSearchDate02Remote()
        {
            if (ButtonSearchDate02Remote != null)
            {
                ButtonSearchDate02Remote.Dispose();
            }
            ButtonSearchDate02Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate02Remote);
            ButtonSearchDate02Remote.Location = new Point(
                (int)(299 * MagnifXAnalysisWindow),
                (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate02Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate02Remote.Font = new System.Drawing.Font(
                BasicFontName,
                10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[2].Length == 22)
            {
                ButtonSearchDate02Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[2].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate02Remote.Text = PDAT_A2Parameter.RemoteFolderName[2];
            }
            ButtonSearchDate02Remote.Click += new System.EventHandler(ButtonSearchDate02Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[2], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate02Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[2];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate03Remote
        /// <summary>
        /// Grid cell (row 0, column 3) at design x 447, the last column of the top row; it reads
        /// RemoteFolderName[3].
        /// </summary>
        private void Creat_ButtonSearchDate03Remote()
        {
            if (ButtonSearchDate03Remote != null)
            {
                ButtonSearchDate03Remote.Dispose();
            }
            ButtonSearchDate03Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate03Remote);
            ButtonSearchDate03Remote.Location = new Point(
                (int)(447 * MagnifXAnalysisWindow),
                (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate03Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate03Remote.Font = new System.Drawing.Font(
                BasicFontName,
                10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[3].Length == 22)
            {
                ButtonSearchDate03Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[3].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate03Remote.Text = PDAT_A2Parameter.RemoteFolderName[3];
            }
            ButtonSearchDate03Remote.Click += new System.EventHandler(ButtonSearchDate03Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[3], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate03Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[3];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate04Remote
        /// <summary>
        /// Grid cell (row 1, column 0). The row starts at design y 121, which is 30 + 89 + 2,
        /// directly below button 00.
        /// </summary>
        private void Creat_ButtonSearchDate04Remote()
        {
            if (ButtonSearchDate04Remote != null)
            {
                ButtonSearchDate04Remote.Dispose();
            }
            ButtonSearchDate04Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate04Remote);
            ButtonSearchDate04Remote.Location = new Point(
                (int)(3 * MagnifXAnalysisWindow),
                (int)(121 * MagnifYAnalysisWindow));
            ButtonSearchDate04Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate04Remote.Font = new System.Drawing.Font(
                BasicFontName,
                10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[4].Length == 22)
            {
                ButtonSearchDate04Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[4].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate04Remote.Text = PDAT_A2Parameter.RemoteFolderName[4];
            }
            ButtonSearchDate04Remote.Click += new System.EventHandler(ButtonSearchDate04Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[4], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate04Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[4];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate05Remote
        /// <summary>
        /// Grid cell (row 1, column 1) at design (151, 121); it reads RemoteFolderName[5].
        /// </summary>
        private void Creat_ButtonSearchDate05Remote()
        {
            if (ButtonSearchDate05Remote != null)
            {
                ButtonSearchDate05Remote.Dispose();
            }
            ButtonSearchDate05Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate05Remote);
            ButtonSearchDate05Remote.Location = new Point(
                (int)(151 * MagnifXAnalysisWindow),
                (int)(121 * MagnifYAnalysisWindow));
            ButtonSearchDate05Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate05Remote.Font = new System.Drawing.Font(
                BasicFontName,
                10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[5].Length == 22)
            {
                ButtonSearchDate05Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[5].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate05Remote.Text = PDAT_A2Parameter.RemoteFolderName[5];
            }
            ButtonSearchDate05Remote.Click += new System.EventHandler(ButtonSearchDate05Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[5], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate05Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[5];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate06Remote
        /// <summary>
        /// Grid cell (row 1, column 2) at design (299, 121); it reads RemoteFolderName[6].
        /// </summary>
        private void Creat_ButtonSearchDate06Remote()
        {
            if (ButtonSearchDate06Remote != null)
            {
                ButtonSearchDate06Remote.Dispose();
            }
            ButtonSearchDate06Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate06Remote);
            ButtonSearchDate06Remote.Location = new Point(
                (int)(299 * MagnifXAnalysisWindow),
                (int)(121 * MagnifYAnalysisWindow));
            ButtonSearchDate06Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate06Remote.Font = new System.Drawing.Font(
                BasicFontName,
                10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[6].Length == 22)
            {
                ButtonSearchDate06Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[6].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate06Remote.Text = PDAT_A2Parameter.RemoteFolderName[6];
            }
            ButtonSearchDate06Remote.Click += new System.EventHandler(ButtonSearchDate06Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[6], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate06Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[6];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate07Remote
        /// <summary>
        /// Grid cell (row 1, column 3) at design (447, 121); it reads RemoteFolderName[7].
        /// </summary>
        private void Creat_ButtonSearchDate07Remote()
        {
            if (ButtonSearchDate07Remote != null)
            {
                ButtonSearchDate07Remote.Dispose();
            }
            ButtonSearchDate07Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate07Remote);
            ButtonSearchDate07Remote.Location = new Point((int)(447 * MagnifXAnalysisWindow), (int)(121 * MagnifYAnalysisWindow));
            ButtonSearchDate07Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate07Remote.Font = new System.Drawing.Font(BasicFontName, 10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[7].Length == 22)
            {
                ButtonSearchDate07Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[7].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate07Remote.Text = PDAT_A2Parameter.RemoteFolderName[7];
            }
            ButtonSearchDate07Remote.Click += new System.EventHandler(ButtonSearchDate07Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[7], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate07Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[7];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate08Remote
        /// <summary>
        /// Grid cell (row 2, column 0). The row starts at design y 212, which is 121 + 91; it reads
        /// RemoteFolderName[8].
        /// </summary>
        private void Creat_ButtonSearchDate08Remote()
        {
            if (ButtonSearchDate08Remote != null)
            {
                ButtonSearchDate08Remote.Dispose();
            }
            ButtonSearchDate08Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate08Remote);
            ButtonSearchDate08Remote.Location = new Point((int)(3 * MagnifXAnalysisWindow), (int)(212 * MagnifYAnalysisWindow));
            ButtonSearchDate08Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate08Remote.Font = new System.Drawing.Font(BasicFontName, 10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[8].Length == 22)
            {
                ButtonSearchDate08Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[8].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate08Remote.Text = PDAT_A2Parameter.RemoteFolderName[8];
            }
            ButtonSearchDate08Remote.Click += new System.EventHandler(ButtonSearchDate08Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[8], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate08Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[8];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate09Remote
        /// <summary>
        /// Grid cell (row 2, column 1) at design (151, 212); it reads RemoteFolderName[9].
        /// </summary>
        private void Creat_ButtonSearchDate09Remote()
        {
            if (ButtonSearchDate09Remote != null)
            {
                ButtonSearchDate09Remote.Dispose();
            }
            ButtonSearchDate09Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate09Remote);
            ButtonSearchDate09Remote.Location = new Point((int)(151 * MagnifXAnalysisWindow), (int)(212 * MagnifYAnalysisWindow));
            ButtonSearchDate09Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate09Remote.Font = new System.Drawing.Font(BasicFontName, 10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[9].Length == 22)
            {
                ButtonSearchDate09Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[9].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate09Remote.Text = PDAT_A2Parameter.RemoteFolderName[9];
            }
            ButtonSearchDate09Remote.Click += new System.EventHandler(ButtonSearchDate09Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[9], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate09Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[9];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate10Remote
        /// <summary>
        /// Grid cell (row 2, column 2) at design (299, 212); it reads RemoteFolderName[10].
        /// </summary>
        private void Creat_ButtonSearchDate10Remote()
        {
            if (ButtonSearchDate10Remote != null)
            {
                ButtonSearchDate10Remote.Dispose();
            }
            ButtonSearchDate10Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate10Remote);
            ButtonSearchDate10Remote.Location = new Point((int)(299 * MagnifXAnalysisWindow), (int)(212 * MagnifYAnalysisWindow));
            ButtonSearchDate10Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate10Remote.Font = new System.Drawing.Font(BasicFontName, 10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[10].Length == 22)
            {
                ButtonSearchDate10Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[10].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate10Remote.Text = PDAT_A2Parameter.RemoteFolderName[10];
            }
            ButtonSearchDate10Remote.Click += new System.EventHandler(ButtonSearchDate10Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[10], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate10Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[10];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate11Remote
        /// <summary>
        /// Grid cell (row 2, column 3) at design (447, 212); it reads RemoteFolderName[11].
        /// </summary>
        private void Creat_ButtonSearchDate11Remote()
        {
            if (ButtonSearchDate11Remote != null)
            {
                ButtonSearchDate11Remote.Dispose();
            }
            ButtonSearchDate11Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate11Remote);
            ButtonSearchDate11Remote.Location = new Point((int)(447 * MagnifXAnalysisWindow), (int)(212 * MagnifYAnalysisWindow));
            ButtonSearchDate11Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate11Remote.Font = new System.Drawing.Font(BasicFontName, 10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[11].Length == 22)
            {
                ButtonSearchDate11Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[11].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate11Remote.Text = PDAT_A2Parameter.RemoteFolderName[11];
            }
            ButtonSearchDate11Remote.Click += new System.EventHandler(ButtonSearchDate11Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[11], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate11Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[11];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate12Remote
        /// <summary>
        /// Grid cell (row 3, column 0). The bottom row starts at design y 303, which is 212 + 91;
        /// it reads RemoteFolderName[12].
        /// </summary>
        private void Creat_ButtonSearchDate12Remote()
        {
            if (ButtonSearchDate12Remote != null)
            {
                ButtonSearchDate12Remote.Dispose();
            }
            ButtonSearchDate12Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate12Remote);
            ButtonSearchDate12Remote.Location = new Point((int)(3 * MagnifXAnalysisWindow), (int)(303 * MagnifYAnalysisWindow));
            ButtonSearchDate12Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate12Remote.Font = new System.Drawing.Font(BasicFontName, 10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[12].Length == 22)
            {
                ButtonSearchDate12Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[12].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate12Remote.Text = PDAT_A2Parameter.RemoteFolderName[12];
            }
            ButtonSearchDate12Remote.Click += new System.EventHandler(ButtonSearchDate12Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[12], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate12Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[12];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate13Remote
        /// <summary>
        /// Grid cell (row 3, column 1) at design (151, 303); it reads RemoteFolderName[13].
        /// </summary>
        private void Creat_ButtonSearchDate13Remote()
        {
            if (ButtonSearchDate13Remote != null)
            {
                ButtonSearchDate13Remote.Dispose();
            }
            ButtonSearchDate13Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate13Remote);
            ButtonSearchDate13Remote.Location = new Point((int)(151 * MagnifXAnalysisWindow), (int)(303 * MagnifYAnalysisWindow));
            ButtonSearchDate13Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate13Remote.Font = new System.Drawing.Font(BasicFontName, 10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[13].Length == 22)
            {
                ButtonSearchDate13Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[13].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate13Remote.Text = PDAT_A2Parameter.RemoteFolderName[13];
            }
            ButtonSearchDate13Remote.Click += new System.EventHandler(ButtonSearchDate13Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[13], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate13Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[13];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate14Remote
        /// <summary>
        /// Grid cell (row 3, column 2) at design (299, 303); it reads RemoteFolderName[14].
        /// </summary>
        private void Creat_ButtonSearchDate14Remote()
        {
            if (ButtonSearchDate14Remote != null)
            {
                ButtonSearchDate14Remote.Dispose();
            }
            ButtonSearchDate14Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate14Remote);
            ButtonSearchDate14Remote.Location = new Point((int)(299 * MagnifXAnalysisWindow), (int)(303 * MagnifYAnalysisWindow));
            ButtonSearchDate14Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate14Remote.Font = new System.Drawing.Font(BasicFontName, 10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[14].Length == 22)
            {
                ButtonSearchDate14Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[14].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate14Remote.Text = PDAT_A2Parameter.RemoteFolderName[14];
            }
            ButtonSearchDate14Remote.Click += new System.EventHandler(ButtonSearchDate14Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[14], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate14Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[14];
            RemoteContent_Selection();
        }
        #endregion

        #region ButtonSearchDate15Remote
        /// <summary>
        /// Grid cell (row 3, column 3), the last of the sixteen, at design (447, 303). Its bottom
        /// edge sits at design y 303 + 89 = 392. It reads RemoteFolderName[15], so creating every
        /// button needs at least sixteen entries.
        /// </summary>
        private void Creat_ButtonSearchDate15Remote()
        {
            if (ButtonSearchDate15Remote != null)
            {
                ButtonSearchDate15Remote.Dispose();
            }
            ButtonSearchDate15Remote = new Button();
            PanelSearchDateRemote.Controls.Add(ButtonSearchDate15Remote);
            ButtonSearchDate15Remote.Location = new Point((int)(447 * MagnifXAnalysisWindow), (int)(303 * MagnifYAnalysisWindow));
            ButtonSearchDate15Remote.Size = new System.Drawing.Size(
                (int)(146 * MagnifXAnalysisWindow),
                (int)(89 * MagnifYAnalysisWindow));
            ButtonSearchDate15Remote.Font = new System.Drawing.Font(BasicFontName, 10F * MagnifFontSize);
            if (PDAT_A2Parameter.RemoteFolderName[15].Length == 22)
            {
                ButtonSearchDate15Remote.Text = string.Format("{0}",
                    PDAT_A2Parameter.RemoteFolderName[15].Substring(12, 10));
            }
            else
            {
                ButtonSearchDate15Remote.Text = PDAT_A2Parameter.RemoteFolderName[15];
            }
            ButtonSearchDate15Remote.Click += new System.EventHandler(ButtonSearchDate15Remote_Click);
        }

        /// <summary>
        /// Selects RemoteFolderName[15], then runs the shared selection logic.
        /// </summary>
        private void ButtonSearchDate15Remote_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.RemoteFolderName[15];
            RemoteContent_Selection();
        }
        #endregion

        /// <summary>
        /// Resets channel 0 of remote 0 to its full, unzoomed view. The point range runs from
        /// sample 0 to the last index of MeasuredTime when the channel is active, and collapses to
        /// 0..0 when it is inactive. For example, 500 measured samples give EndPoint 499. An empty
        /// MeasuredTime with an active channel would give -1.
        /// </summary>
        private void Assign_Remote0MagnifParam0(int SelectedDispRemote)
        {
            PDAT_A2Parameter.Remote0ADCPointRange[0].StartPoint = 0;
            PDAT_A2Parameter.Remote0ADCPointRange[0].EndPoint =
                (PDAT_A2Parameter.DispRemote0.Channel0.Active)
                ? PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1
                : 0;
            // The draw start and end points are copied from the range just set, so both pairs
            // agree after the reset.
            PDAT_A2Parameter.Remote0StartDrawPoint[0] =
                PDAT_A2Parameter.Remote0ADCPointRange[0].StartPoint;
            PDAT_A2Parameter.Remote0EndDrawPoint[0] =
                PDAT_A2Parameter.Remote0ADCPointRange[0].EndPoint;
            // The vertical draw limits come from the channel's DisplayMax and DisplayMin, not from
            // the data values.
            PDAT_A2Parameter.Remote0HighestDrawHeight[0] =
                PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax;
            PDAT_A2Parameter.Remote0LowestDrawHeight[0] =
                PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin;
        }

        /// <summary>
        /// Same reset as channel 0, applied to index 1 and DispRemote0.Channel1. It uses the same
        /// MeasuredTime array, so all active channels share one sample count.
        /// </summary>
        private void Assign_Remote0MagnifParam1(int SelectedDispRemote)
        {
            PDAT_A2Parameter.Remote0ADCPointRange[1].StartPoint =
                0;
            // An inactive channel 1 gets EndPoint 0, giving a single-point range that starts and
            // ends at sample 0.
            PDAT_A2Parameter.Remote0ADCPointRange[1].EndPoint =
                (PDAT_A2Parameter.DispRemote0.Channel1.Active)
                ? PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1
                : 0;
            PDAT_A2Parameter.Remote0StartDrawPoint[1] =
                PDAT_A2Parameter.Remote0ADCPointRange[1].StartPoint;
            PDAT_A2Parameter.Remote0EndDrawPoint[1] =
                PDAT_A2Parameter.Remote0ADCPointRange[1].EndPoint;
            PDAT_A2Parameter.Remote0HighestDrawHeight[1] =
                PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax;
            PDAT_A2Parameter.Remote0LowestDrawHeight[1] =
                PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin;
        }

        /// <summary>
        /// Same reset again, applied to index 2 and DispRemote0.Channel2.
        /// </summary>
        private void Assign_Remote0MagnifParam2(int SelectedDispRemote)
        {
            PDAT_A2Parameter.Remote0ADCPointRange[2].StartPoint =
                0;
            // An inactive channel 2 gets EndPoint 0, matching the other two channels' inactive
            // case.
            PDAT_A2Parameter.Remote0ADCPointRange[2].EndPoint =
                (PDAT_A2Parameter.DispRemote0.Channel2.Active)
                ? PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1
                : 0;
            PDAT_A2Parameter.Remote0StartDrawPoint[2] =
                PDAT_A2Parameter.Remote0ADCPointRange[2].StartPoint;
            PDAT_A2Parameter.Remote0EndDrawPoint[2] =
                PDAT_A2Parameter.Remote0ADCPointRange[2].EndPoint;
            PDAT_A2Parameter.Remote0HighestDrawHeight[2] =
                PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax;
            PDAT_A2Parameter.Remote0LowestDrawHeight[2] =
                PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin;
        }

        /// <summary>
        /// Resets all three channels of remote 0. Each helper writes only its own array index, so
        /// the calls do not depend on one another's results.
        /// </summary>
        private void Assign_Remote0MagnifParams(int SelectedDispRemote)
        {
            Assign_Remote0MagnifParam0(SelectedDispRemote);
            Assign_Remote0MagnifParam1(SelectedDispRemote);
            Assign_Remote0MagnifParam2(SelectedDispRemote);
        }

        /// <summary>
        /// Builds the search-date screen in a fixed order: the two panels first, then the title and
        /// searched-value labels, then the Go button panel, the print panel, the two radio buttons
        /// and finally the print button. The sixteen remote buttons are not created here; their
        /// creators add to PanelSearchDateRemote, which must already exist when they run.
        /// </summary>
        private void Init_PanelSearchDate()
        {
            // Created first so the later creators can have a container in place.
            Creat_PanelSearchDate();
            Creat_PanelSearchedDate();
            Creat_LabelSearchDateTitle();
            Creat_LabelSearchedDrive();
            Creat_LabelSearchedYear();
            Creat_LabelSearchedMonth();
            Creat_LabelSearchedDay();
            Creat_LabelSearchedRemote();
            Creat_PanelButtonSearchDateGo();
            // The print panel is created here, but RemoteContent_Selection makes it visible only
            // after a second remote is picked.
            Creat_PanelPrint6Graphs();
            // The radio button captions are set later, from DispRemote0 and DispRemote1, once
            // remotes are picked in RemoteContent_Selection.
            Creat_RadioButtonFirstRemote();
            Creat_RadioButtonSecondRemote();
            Creat_ButtonPrint6Graphs();
        }
    }
}
