/*
 * Builds the Windows Forms controls for the Remote1 port boxes: the port 3 info label and trace
 * panel, and for ports 4 and 5 the outer box panel with its title label, info label and trace
 * panel. Every builder first disposes the control held in its field and then creates a fresh one,
 * so calling it again replaces the control instead of stacking a second one. A port box panel must
 * be built before its labels and trace panel, because those children are added to the box panel's
 * Controls collection. Positions, sizes and font sizes are base values multiplied by the analysis
 * window magnification factors, and label texts come from the PDAT_A2Parameter.DispRemote1 port
 * settings.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using PDAT_Common_Model2;

namespace DorleMex
{
    // *** Remote1 グラフ描画フォーム PDAT_Model2_Analysis部分クラス *** //
    // *** グラフ描画フォーム PDAT_Model2_Analysis部分クラス *** //
    // *** 2012/04/19 *** //
    /// <summary>
    /// ポートチャンネルボックス（Creat_Remote1Graph.Box.cs） の概要の説明です
    /// </summary>
    public partial class PDAT_Model2_Analysis
    {
        /// <summary>
        /// Places the port 3 direction and display priority text to the right of the title row;
        /// PanelRemote1GraphBoxPort3 must already exist, or the Controls.Add call throws a
        /// NullReferenceException.
        /// </summary>
        private void Creat_LabelRemote1GraphBoxPort3Info()
        {
            if (this.LabelRemote1GraphBoxPort3Info != null)
            {
                // Disposing a control also removes it from its parent's Controls collection, so
                // the old label does not stay behind under the new one.
                LabelRemote1GraphBoxPort3Info.Dispose();
            }

            //'--- Create LabelRemote1GraphBox3Info on PanelRemote1GraphBox3
            this.LabelRemote1GraphBoxPort3Info = new Label();
            this.PanelRemote1GraphBoxPort3.Controls.Add(LabelRemote1GraphBoxPort3Info);
            // At magnification 1.0 the label starts at x = 240, y = 5. The int cast drops any
            // fraction, so with a factor of 1.25 x is 300 and y is 6 (6.25 truncated).
            this.LabelRemote1GraphBoxPort3Info.Location = new Point((int)(240 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            // The font size scales with MagnifFontSize from a base of 10 points.
            this.LabelRemote1GraphBoxPort3Info.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            this.LabelRemote1GraphBoxPort3Info.AutoSize = true;
            // Raises the label to the top of the z-order among the box panel's children, so it
            // draws over any sibling that overlaps it.
            this.LabelRemote1GraphBoxPort3Info.BringToFront();
            // PDAT_C2Constant turns the port's direction and its display priority index into
            // names, which are passed in that order as the format arguments.
            this.LabelRemote1GraphBoxPort3Info.Text = string.Format(FormatLabelRemoteGraphBoxPorttInfo,
                PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.DispRemote1.Port3.PortDiection),
                PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.DispRemote1.Port3.PortDispPriorityIndex));

            return;
        }
        /// <summary>
        /// Adds the grey trace area below the title row of the port 3 box.
        /// </summary>
        private void Creat_PanelRemote1GraphBoxPort3Trace()
        {
            if (this.PanelRemote1GraphBoxPort3Trace != null)
            {
                PanelRemote1GraphBoxPort3Trace.Dispose();
            }

            //'--- Create PanelRemote1GraphBoxPort3Trace on PanelRemote1GraphBoxPort3
            this.PanelRemote1GraphBoxPort3Trace = new Panel();
            this.PanelRemote1GraphBoxPort3.Controls.Add(PanelRemote1GraphBoxPort3Trace);
            // At magnification 1.0 the trace area spans x 20 to 400 and y 40 to 130, which fits
            // inside the 422 by 152 box panel and leaves the title row above it clear.
            this.PanelRemote1GraphBoxPort3Trace.Location = new Point((int)(20 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.PanelRemote1GraphBoxPort3Trace.Size = new Size((int)(380 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            this.PanelRemote1GraphBoxPort3Trace.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            this.PanelRemote1GraphBoxPort3Trace.BorderStyle = BorderStyle.Fixed3D;
            this.PanelRemote1GraphBoxPort3Trace.BackColor = Color.FromName("LightGray");
        }

        /// <summary>
        /// Creates the outer port 4 box directly on PanelRemote1Report. This must run before the
        /// port 4 title, info and trace builders, because they add their controls to this panel.
        /// </summary>
        private void Creat_PanelRemote1GraphBoxPort4()
        {
            if (this.PanelRemote1GraphBoxPort4 != null)
            {
                // Disposing the old box also disposes the child controls it contains. Until their
                // own builders run again, the label and trace fields still refer to those disposed
                // controls, and calling Dispose on them a second time has no further effect.
                this.PanelRemote1GraphBoxPort4.Dispose();
            }

            //'--- Create PanelRemote1GraphBoxPort4 on PanelRemote1Report
            this.PanelRemote1GraphBoxPort4 = new Panel();
            this.PanelRemote1Report.Controls.Add(PanelRemote1GraphBoxPort4);
            // Port boxes are 422 wide at y = 787 and sit side by side. At magnification 1.0 the
            // port 4 box covers x 422 to 844, and the port 5 box starts at 844.
            this.PanelRemote1GraphBoxPort4.Location = new Point((int)(422 * MagnifXAnalysisWindow),
                (int)(787 * MagnifYAnalysisWindow));
            this.PanelRemote1GraphBoxPort4.Size = new Size((int)(422 * MagnifXAnalysisWindow), (int)(152 * MagnifYAnalysisWindow));
            this.PanelRemote1GraphBoxPort4.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            this.PanelRemote1GraphBoxPort4.BorderStyle = BorderStyle.Fixed3D;
            // Wheat marks the outer box, and LightGray marks the trace area inside it.
            this.PanelRemote1GraphBoxPort4.BackColor = Color.FromName("Wheat");
            // The handlers are attached to the newly created panel, so rebuilding the box never
            // attaches them twice to the same control.
            this.PanelRemote1GraphBoxPort4.MouseClick += new MouseEventHandler(this.PanelRemote1GraphBoxPort4_MouseClick);
            this.PanelRemote1GraphBoxPort4.MouseDoubleClick += new MouseEventHandler(this.PanelRemote1GraphBoxPort4_MouseDoubleClick);
        }
        private void PanelRemote1GraphBoxPort4_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    break;
                default:
                    break;
            }
        }
        private void PanelRemote1GraphBoxPort4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Creates the bold title of the port 4 box in the top left corner of the panel, on the
        /// same row as the info label at x = 240.
        /// </summary>
        private void Creat_LabelRemote1GraphBoxPort4Title()
        {
            if (this.LabelRemote1GraphBoxPort4Title != null)
            {
                this.LabelRemote1GraphBoxPort4Title.Dispose();
            }

            //'--- Create LabelRemote1GraphBoxPort4Title on PanelRemote1GraphBoxPort4
            this.LabelRemote1GraphBoxPort4Title = new Label();
            this.PanelRemote1GraphBoxPort4.Controls.Add(LabelRemote1GraphBoxPort4Title);
            this.LabelRemote1GraphBoxPort4Title.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote1GraphBoxPort4Title.Font = new Font(BasicFontName, 10 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            this.LabelRemote1GraphBoxPort4Title.AutoSize = true;
            this.LabelRemote1GraphBoxPort4Title.BringToFront();
            // The number passed with port 4 is the literal 5, which is one more than the port's
            // suffix; port 5 likewise passes 6.
            this.LabelRemote1GraphBoxPort4Title.Text = string.Format(FormatLabelRemoteGraphBoxPortTitle, 5, PDAT_A2Parameter.DispRemote1.Port4.Name);

            return;
        }
        /// <summary>
        /// Uses the same layout as the port 3 info label, but reads the direction and display
        /// priority of port 4 and attaches to the port 4 box.
        /// </summary>
        private void Creat_LabelRemote1GraphBoxPort4Info()
        {
            if (this.LabelRemote1GraphBoxPort4Info != null)
            {
                LabelRemote1GraphBoxPort4Info.Dispose();
            }

            //'--- Create LabelRemote1GraphBox4Info on PanelRemote1GraphBox4
            this.LabelRemote1GraphBoxPort4Info = new Label();
            this.PanelRemote1GraphBoxPort4.Controls.Add(LabelRemote1GraphBoxPort4Info);
            this.LabelRemote1GraphBoxPort4Info.Location = new Point((int)(240 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote1GraphBoxPort4Info.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            this.LabelRemote1GraphBoxPort4Info.AutoSize = true;
            this.LabelRemote1GraphBoxPort4Info.BringToFront();
            this.LabelRemote1GraphBoxPort4Info.Text = string.Format(FormatLabelRemoteGraphBoxPorttInfo,
                PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.DispRemote1.Port4.PortDiection),
                PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.DispRemote1.Port4.PortDispPriorityIndex));

            return;
        }
        /// <summary>
        /// Builds the port 4 trace area, identical in position, size and colour to the port 3 one,
        /// but placed inside the port 4 box.
        /// </summary>
        private void Creat_PanelRemote1GraphBoxPort4Trace()
        {
            if (this.PanelRemote1GraphBoxPort4Trace != null)
            {
                PanelRemote1GraphBoxPort4Trace.Dispose();
            }

            //'--- Create PanelRemote1GraphBoxPort4Trace on PanelRemote1GraphBoxPort4
            this.PanelRemote1GraphBoxPort4Trace = new Panel();
            this.PanelRemote1GraphBoxPort4.Controls.Add(PanelRemote1GraphBoxPort4Trace);
            this.PanelRemote1GraphBoxPort4Trace.Location = new Point((int)(20 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.PanelRemote1GraphBoxPort4Trace.Size = new Size((int)(380 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            this.PanelRemote1GraphBoxPort4Trace.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            this.PanelRemote1GraphBoxPort4Trace.BorderStyle = BorderStyle.Fixed3D;
            this.PanelRemote1GraphBoxPort4Trace.BackColor = Color.FromName("LightGray");
        }

        /// <summary>
        /// Builds the port 5 box at the same size and height as port 4, shifted right by another
        /// 422 base units; at magnification 1.0 its right edge lands at 1266.
        /// </summary>
        private void Creat_PanelRemote1GraphBoxPort5()
        {
            if (this.PanelRemote1GraphBoxPort5 != null)
            {
                this.PanelRemote1GraphBoxPort5.Dispose();
            }

            //'--- Create PanelRemote1GraphBoxPort5 on PanelRemote1Report
            this.PanelRemote1GraphBoxPort5 = new Panel();
            this.PanelRemote1Report.Controls.Add(PanelRemote1GraphBoxPort5);
            this.PanelRemote1GraphBoxPort5.Location = new Point((int)(844 * MagnifXAnalysisWindow),
                (int)(787 * MagnifYAnalysisWindow));
            this.PanelRemote1GraphBoxPort5.Size = new Size((int)(422 * MagnifXAnalysisWindow), (int)(152 * MagnifYAnalysisWindow));
            this.PanelRemote1GraphBoxPort5.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            this.PanelRemote1GraphBoxPort5.BorderStyle = BorderStyle.Fixed3D;
            this.PanelRemote1GraphBoxPort5.BackColor = Color.FromName("Wheat");
            // The click and double-click handlers are wired to the new panel only, in the same way
            // as for port 4.
            this.PanelRemote1GraphBoxPort5.MouseClick += new MouseEventHandler(this.PanelRemote1GraphBoxPort5_MouseClick);
            this.PanelRemote1GraphBoxPort5.MouseDoubleClick += new MouseEventHandler(this.PanelRemote1GraphBoxPort5_MouseDoubleClick);
        }
        private void PanelRemote1GraphBoxPort5_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    break;
                default:
                    break;
            }
        }
        private void PanelRemote1GraphBoxPort5_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Creates the port 5 title; PanelRemote1GraphBoxPort5 must be built first.
        /// </summary>
        private void Creat_LabelRemote1GraphBoxPort5Title()
        {
            if (this.LabelRemote1GraphBoxPort5Title != null)
            {
                this.LabelRemote1GraphBoxPort5Title.Dispose();
            }

            //'--- Create LabelRemote1GraphBoxPort5Title on PanelRemote1GraphBoxPort5
            this.LabelRemote1GraphBoxPort5Title = new Label();
            this.PanelRemote1GraphBoxPort5.Controls.Add(LabelRemote1GraphBoxPort5Title);
            this.LabelRemote1GraphBoxPort5Title.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote1GraphBoxPort5Title.Font = new Font(BasicFontName, 10 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            this.LabelRemote1GraphBoxPort5Title.AutoSize = true;
            this.LabelRemote1GraphBoxPort5Title.BringToFront();
            this.LabelRemote1GraphBoxPort5Title.Text = string.Format(FormatLabelRemoteGraphBoxPortTitle, 6, PDAT_A2Parameter.DispRemote1.Port5.Name);

            return;
        }
        /// <summary>
        /// Builds the info label for port 5 from its direction and display priority, placed at x =
        /// 240 on the title row.
        /// </summary>
        private void Creat_LabelRemote1GraphBoxPort5Info()
        {
            if (this.LabelRemote1GraphBoxPort5Info != null)
            {
                LabelRemote1GraphBoxPort5Info.Dispose();
            }

            //'--- Create LabelRemote1GraphBox5Info on PanelRemote1GraphBox5
            this.LabelRemote1GraphBoxPort5Info = new Label();
            this.PanelRemote1GraphBoxPort5.Controls.Add(LabelRemote1GraphBoxPort5Info);
            this.LabelRemote1GraphBoxPort5Info.Location = new Point((int)(240 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote1GraphBoxPort5Info.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            this.LabelRemote1GraphBoxPort5Info.AutoSize = true;
            this.LabelRemote1GraphBoxPort5Info.BringToFront();
            this.LabelRemote1GraphBoxPort5Info.Text = string.Format(FormatLabelRemoteGraphBoxPorttInfo,
                PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.DispRemote1.Port5.PortDiection),
                PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.DispRemote1.Port5.PortDispPriorityIndex));

            return;
        }
        /// <summary>
        /// Builds the port 5 trace area with the same 380 by 90 base size, 40 units below the top
        /// of the box.
        /// </summary>
        private void Creat_PanelRemote1GraphBoxPort5Trace()
        {
            if (this.PanelRemote1GraphBoxPort5Trace != null)
            {
                PanelRemote1GraphBoxPort5Trace.Dispose();
            }

            //'--- Create PanelRemote1GraphBoxPort5Trace on PanelRemote1GraphBoxPort5
            this.PanelRemote1GraphBoxPort5Trace = new Panel();
            this.PanelRemote1GraphBoxPort5.Controls.Add(PanelRemote1GraphBoxPort5Trace);
            this.PanelRemote1GraphBoxPort5Trace.Location = new Point((int)(20 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.PanelRemote1GraphBoxPort5Trace.Size = new Size((int)(380 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            this.PanelRemote1GraphBoxPort5Trace.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            this.PanelRemote1GraphBoxPort5Trace.BorderStyle = BorderStyle.Fixed3D;
            this.PanelRemote1GraphBoxPort5Trace.BackColor = Color.FromName("LightGray");
        }
    }
}
