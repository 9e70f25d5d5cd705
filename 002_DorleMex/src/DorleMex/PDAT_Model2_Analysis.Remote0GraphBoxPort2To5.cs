/*
 * Builds and paints the remote parent unit's per-port trace boxes for ports 2 to 5 on the analysis
 * form, and computes the scale factors they share. Each Creat_ method disposes any earlier control
 * in its field, creates a new one and adds it to a parent panel, so each panel must be created
 * before its labels and picture box. Each picture box's Paint handler first recomputes
 * PDAT_A2Parameter.Remote0DispPortRect from the current sample counts, clears to LightGray, and
 * then calls that port's Draw_ method. The Draw_ method walks the selected remote's samples and
 * draws one horizontal segment per sample, coloured when that port's bit is set in the sample
 * byte. All four ports read the same shared state in PDAT_A2Parameter: the selected remote index,
 * its CurrentPosition, its PortData bytes and the scale record.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

using PDAT_Common_Model2;

namespace DorleMex
{
	public partial class PDAT_Model2_Analysis : Form
	{
        #region メソッド

        #region リモート親機第１グラフボックス（ポート２）

        /// <summary>
        /// Creates the bold title label of the port 2 box at (5,5) inside
        /// PanelRemote0GraphBoxPort2, so that panel must already exist or Controls.Add throws.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort2Title()
        {
            // Disposing a WinForms control also removes it from its parent's Controls, so calling
            // this method again replaces the label instead of stacking a second one.
            if (this.LabelRemote0GraphBoxPort2Title != null) this.LabelRemote0GraphBoxPort2Title.Dispose();

            this.LabelRemote0GraphBoxPort2Title = new Label();
            this.PanelRemote0GraphBoxPort2.Controls.Add(this.LabelRemote0GraphBoxPort2Title);

            // Layout values are in base units, multiplied by the window magnification and
            // truncated by the int cast; with MagnifXAnalysisWindow 1.5, for example, 5 becomes
            // 7.5 and then 7.
            this.LabelRemote0GraphBoxPort2Title.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote0GraphBoxPort2Title.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            this.LabelRemote0GraphBoxPort2Title.AutoSize = true;
            this.LabelRemote0GraphBoxPort2Title.BringToFront();
        }

        /// <summary>
        /// Creates the port 2 info label at (240,5) in regular weight, next to the title. Neither
        /// label's Text is set in this method.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort2Info()
        {
            if (this.LabelRemote0GraphBoxPort2Info != null) this.LabelRemote0GraphBoxPort2Info.Dispose();

            this.LabelRemote0GraphBoxPort2Info = new Label();
            this.PanelRemote0GraphBoxPort2.Controls.Add(this.LabelRemote0GraphBoxPort2Info);

            this.LabelRemote0GraphBoxPort2Info.Location = new System.Drawing.Point((int)(240 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote0GraphBoxPort2Info.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.LabelRemote0GraphBoxPort2Info.AutoSize = true;
            this.LabelRemote0GraphBoxPort2Info.BringToFront();
        }

        /// <summary>
        /// Creates the port 2 trace picture box, 380 by 90 base units at (20,40) in its panel, and
        /// hooks its Paint handler, so every repaint of the box redraws the trace from current
        /// data.
        /// </summary>
        private void Creat_PictureRemote0GraphBoxPort2Trace()
        {
            if (this.PictureRemote0GraphBoxPort2Trace != null) this.PictureRemote0GraphBoxPort2Trace.Dispose();

            this.PictureRemote0GraphBoxPort2Trace = new PictureBox();
            this.PanelRemote0GraphBoxPort2.Controls.Add(this.PictureRemote0GraphBoxPort2Trace);

            this.PictureRemote0GraphBoxPort2Trace.Location = new System.Drawing.Point((int)(20 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.PictureRemote0GraphBoxPort2Trace.Size = new System.Drawing.Size((int)(380 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            this.PictureRemote0GraphBoxPort2Trace.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.PictureRemote0GraphBoxPort2Trace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureRemote0GraphBoxPort2Trace.BackColor = System.Drawing.Color.FromName("LightGray");
            this.PictureRemote0GraphBoxPort2Trace.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureRemote0GraphBoxPort2Trace_Paint);
        }

        /// <summary>
        /// Draws port 2's trace for the selected remote, one segment per recorded sample, laid out
        /// from the box's right edge toward the left. It reads SEX and SEY from
        /// Remote0DispPortRect, so Calcul_Remote0DispPortRect must have run first, as the Paint
        /// handler ensures.
        /// </summary>
        private void Draw_PictureRemote0GraphBoxPort2Trace(Graphics g)
        {
            // With no samples (CurrentPosition 0) nothing is drawn, and the box shows only the
            // LightGray clear from the Paint handler.
            if (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition > 0)
            {
                // sx is a 1-based segment counter that runs alongside i; segment sx covers the
                // slot between sx-1 and sx widths left of the right edge.
                int sx = 1;
                for (int i = 0; i < PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition; i++)
                {
                    // Port 2 is bit value 4 of each sample byte. A set bit draws in the port's
                    // configured colour. A clear bit draws in LightGray, the same colour the box
                    // is cleared to, so an off period shows as blank background.
                    Pen p = ((PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].PortData[i] & 4) > 0)
                          ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.PortDispColorIndex)), LineSizePictureRemoteGraphBoxPortTrace)
                          : new Pen(Color.FromName("LightGray"), LineSizePictureRemoteGraphBoxPortTrace);

                    // Worked example with MagnifX 1 and 4 samples: SEX is 422/4 = 105.5. Sample 0
                    // runs from 380 to 274 (274.5 truncated), and sample 3 from 63 (63.5) to -42.
                    // The whole run is N*SEX = 422 units long, ending at the box's right edge.
                    int sxp = (int)(380 * MagnifXAnalysisWindow - (sx - 1) * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    int sxe = (int)(380 * MagnifXAnalysisWindow - (sx - 0) * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    // SEY equals MagnifYAnalysisWindow, so y is 45 scaled units, the vertical
                    // middle of the 90-unit-high box.
                    int y   = (int)(45 * PDAT_A2Parameter.Remote0DispPortRect.SEY);

                    g.DrawLine(p, sxp, y, sxe, y);

                    sx++;
                }
            }
        }

        /// <summary>
        /// Paint handler for the port 2 trace box. It recomputes the shared scale, clears the
        /// surface and draws the trace, in that order.
        /// </summary>
        private void PictureRemote0GraphBoxPort2Trace_Paint(object sender, PaintEventArgs e)
        {
            // Must come before drawing, because Draw_ reads SEX and SEY. This recomputes them from
            // the current sample counts on every repaint, so the scale follows newly arrived data.
            Calcul_Remote0DispPortRect();

            Graphics g = e.Graphics;

            // Clearing to the same LightGray used for unset bits makes off segments
            // indistinguishable from empty background.
            g.Clear(Color.FromName("LightGray"));
            Draw_PictureRemote0GraphBoxPort2Trace(g);
        }

        #endregion

        #region リモート親機第１グラフボックス（ポート３）

        /// <summary>
        /// Creates the port 3 panel inside PanelRemote0Report, which must already exist. Ports 3, 4
        /// and 5 sit in one row at y 787 with x 0, 422 and 844, each 422 wide, so the three panels
        /// abut edge to edge.
        /// </summary>
        private void Creat_PanelRemote0GraphBoxPort3()
        {
            if (this.PanelRemote0GraphBoxPort3 != null) this.PanelRemote0GraphBoxPort3.Dispose();

            this.PanelRemote0GraphBoxPort3 = new Panel();
            this.PanelRemote0Report.Controls.Add(this.PanelRemote0GraphBoxPort3);

            this.PanelRemote0GraphBoxPort3.Location = new System.Drawing.Point((int)(0 * MagnifXAnalysisWindow), (int)(787 * MagnifYAnalysisWindow));
            this.PanelRemote0GraphBoxPort3.Size = new System.Drawing.Size((int)(422 * MagnifXAnalysisWindow), (int)(152 * MagnifYAnalysisWindow));
            this.PanelRemote0GraphBoxPort3.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.PanelRemote0GraphBoxPort3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelRemote0GraphBoxPort3.BackColor = System.Drawing.Color.FromName("Wheat");
            this.PanelRemote0GraphBoxPort3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort3_MouseClick);
            this.PanelRemote0GraphBoxPort3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort3_MouseDoubleClick);
        }

        private void PanelRemote0GraphBoxPort3_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    {
                    }
                    break;
            }
        }

        private void PanelRemote0GraphBoxPort3_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates the bold port 3 title label at (5,5). PanelRemote0GraphBoxPort3 must already be
        /// created, because the label is added to it.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort3Title()
        {
            if (this.LabelRemote0GraphBoxPort3Title != null) this.LabelRemote0GraphBoxPort3Title.Dispose();

            this.LabelRemote0GraphBoxPort3Title = new Label();
            this.PanelRemote0GraphBoxPort3.Controls.Add(this.LabelRemote0GraphBoxPort3Title);

            this.LabelRemote0GraphBoxPort3Title.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote0GraphBoxPort3Title.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            this.LabelRemote0GraphBoxPort3Title.AutoSize = true;
            this.LabelRemote0GraphBoxPort3Title.BringToFront();
        }

        /// <summary>
        /// Creates the port 3 info label at (240,5) in regular weight, inside the port 3 panel.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort3Info()
        {
            if (this.LabelRemote0GraphBoxPort3Info != null) this.LabelRemote0GraphBoxPort3Info.Dispose();

            this.LabelRemote0GraphBoxPort3Info = new Label();
            this.PanelRemote0GraphBoxPort3.Controls.Add(this.LabelRemote0GraphBoxPort3Info);

            this.LabelRemote0GraphBoxPort3Info.Location = new System.Drawing.Point((int)(240 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote0GraphBoxPort3Info.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.LabelRemote0GraphBoxPort3Info.AutoSize = true;
            this.LabelRemote0GraphBoxPort3Info.BringToFront();
        }

        /// <summary>
        /// Creates the port 3 trace picture box, 380 by 90 base units at (20,40), and hooks its
        /// Paint handler so repaints redraw the trace.
        /// </summary>
        private void Creat_PictureRemote0GraphBoxPort3Trace()
        {
            if (this.PictureRemote0GraphBoxPort3Trace != null) this.PictureRemote0GraphBoxPort3Trace.Dispose();

            this.PictureRemote0GraphBoxPort3Trace = new PictureBox();
            this.PanelRemote0GraphBoxPort3.Controls.Add(this.PictureRemote0GraphBoxPort3Trace);

            this.PictureRemote0GraphBoxPort3Trace.Location = new System.Drawing.Point((int)(20 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.PictureRemote0GraphBoxPort3Trace.Size = new System.Drawing.Size((int)(380 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            this.PictureRemote0GraphBoxPort3Trace.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.PictureRemote0GraphBoxPort3Trace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureRemote0GraphBoxPort3Trace.BackColor = System.Drawing.Color.FromName("LightGray");
            this.PictureRemote0GraphBoxPort3Trace.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureRemote0GraphBoxPort3Trace_Paint);
        }

        /// <summary>
        /// Draws port 3's trace for the selected remote. Unlike ports 2 and 4, segments are
        /// positioned from x 0 upward by counting sx down from the sample count, while sample 0
        /// still lands rightmost.
        /// </summary>
        private void Draw_PictureRemote0GraphBoxPort3Trace(Graphics g)
        {
            if (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition > 0)
            {
                // sx starts at CurrentPosition and decreases once per sample, so sample i occupies
                // the slot between N-i-1 and N-i widths from the left.
                int sx = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition;
                for (int i = 0; i < PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition; i++)
                {
                    // Port 3 is bit value 8 of each sample byte. Unset samples are drawn in the
                    // LightGray background colour.
                    Pen p = ((PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].PortData[i] & 8) > 0)
                          ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.PortDispColorIndex)), LineSizePictureRemoteGraphBoxPortTrace)
                          : new Pen(Color.FromName("LightGray"), LineSizePictureRemoteGraphBoxPortTrace);

                    // Worked example with MagnifX 1 and 4 samples: SEX is 105.5. Sample 0 (sx 4)
                    // runs from 422 to 316 (316.5 truncated), and sample 3 (sx 1) from 105 (105.5)
                    // to 0, so the run spans 0 to 422.
                    int sxp = (int)((sx - 0) * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    int sxe = (int)((sx - 1) * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    int y   = (int)(45 * PDAT_A2Parameter.Remote0DispPortRect.SEY);

                    g.DrawLine(p, sxp, y, sxe, y);

                    sx--;
                }
            }
        }

        /// <summary>
        /// Paint handler for port 3. It recomputes the scale before drawing, for the same reason as
        /// port 2, then clears and draws.
        /// </summary>
        private void PictureRemote0GraphBoxPort3Trace_Paint(object sender, PaintEventArgs e)
        {
            Calcul_Remote0DispPortRect();

            Graphics g = e.Graphics;

            g.Clear(Color.FromName("LightGray"));
            Draw_PictureRemote0GraphBoxPort3Trace(g);
        }

        #endregion

        #region リモート親機第１グラフボックス（ポート４）

        /// <summary>
        /// Creates the port 4 panel, the middle of the three at x 422, y 787, inside
        /// PanelRemote0Report.
        /// </summary>
        private void Creat_PanelRemote0GraphBoxPort4()
        {
            if (this.PanelRemote0GraphBoxPort4 != null) this.PanelRemote0GraphBoxPort4.Dispose();

            this.PanelRemote0GraphBoxPort4 = new Panel();
            this.PanelRemote0Report.Controls.Add(this.PanelRemote0GraphBoxPort4);

            this.PanelRemote0GraphBoxPort4.Location = new System.Drawing.Point((int)(422 * MagnifXAnalysisWindow), (int)(787 * MagnifYAnalysisWindow));
            this.PanelRemote0GraphBoxPort4.Size = new System.Drawing.Size((int)(422 * MagnifXAnalysisWindow), (int)(152 * MagnifYAnalysisWindow));
            this.PanelRemote0GraphBoxPort4.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.PanelRemote0GraphBoxPort4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelRemote0GraphBoxPort4.BackColor = System.Drawing.Color.FromName("Wheat");
            this.PanelRemote0GraphBoxPort4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort4_MouseClick);
            this.PanelRemote0GraphBoxPort4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort4_MouseDoubleClick);
        }

        private void PanelRemote0GraphBoxPort4_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    {
                    }
                    break;
            }
        }

        private void PanelRemote0GraphBoxPort4_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates the bold port 4 title label at (5,5) in the port 4 panel, which must be created
        /// first.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort4Title()
        {
            if (this.LabelRemote0GraphBoxPort4Title != null) this.LabelRemote0GraphBoxPort4Title.Dispose();

            this.LabelRemote0GraphBoxPort4Title = new Label();
            this.PanelRemote0GraphBoxPort4.Controls.Add(this.LabelRemote0GraphBoxPort4Title);

            this.LabelRemote0GraphBoxPort4Title.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote0GraphBoxPort4Title.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            this.LabelRemote0GraphBoxPort4Title.AutoSize = true;
            this.LabelRemote0GraphBoxPort4Title.BringToFront();
        }

        /// <summary>
        /// Creates the port 4 info label at (240,5) in regular weight.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort4Info()
        {
            if (this.LabelRemote0GraphBoxPort4Info != null) this.LabelRemote0GraphBoxPort4Info.Dispose();

            this.LabelRemote0GraphBoxPort4Info = new Label();
            this.PanelRemote0GraphBoxPort4.Controls.Add(this.LabelRemote0GraphBoxPort4Info);

            this.LabelRemote0GraphBoxPort4Info.Location = new System.Drawing.Point((int)(240 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote0GraphBoxPort4Info.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.LabelRemote0GraphBoxPort4Info.AutoSize = true;
            this.LabelRemote0GraphBoxPort4Info.BringToFront();
        }

        /// <summary>
        /// Creates the port 4 trace picture box with the same size and position as the other ports,
        /// and hooks its Paint handler.
        /// </summary>
        private void Creat_PictureRemote0GraphBoxPort4Trace()
        {
            if (this.PictureRemote0GraphBoxPort4Trace != null) this.PictureRemote0GraphBoxPort4Trace.Dispose();

            this.PictureRemote0GraphBoxPort4Trace = new PictureBox();
            this.PanelRemote0GraphBoxPort4.Controls.Add(this.PictureRemote0GraphBoxPort4Trace);

            this.PictureRemote0GraphBoxPort4Trace.Location = new System.Drawing.Point((int)(20 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.PictureRemote0GraphBoxPort4Trace.Size = new System.Drawing.Size((int)(380 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            this.PictureRemote0GraphBoxPort4Trace.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.PictureRemote0GraphBoxPort4Trace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureRemote0GraphBoxPort4Trace.BackColor = System.Drawing.Color.FromName("LightGray");
            this.PictureRemote0GraphBoxPort4Trace.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureRemote0GraphBoxPort4Trace_Paint);
        }

        /// <summary>
        /// Draws port 4's trace with the same right-edge-anchored layout as port 2, counting sx up
        /// from 1.
        /// </summary>
        private void Draw_PictureRemote0GraphBoxPort4Trace(Graphics g)
        {
            if (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition > 0)
            {
                int sx = 1;
                for (int i = 0; i < PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition; i++)
                {
                    // Port 4 is bit value 16 of each sample byte; ports 2 to 5 use values 4, 8, 16
                    // and 32, that is 1 shifted left by the port number.
                    Pen p = ((PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].PortData[i] & 16) > 0)
                          ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.PortDispColorIndex)), LineSizePictureRemoteGraphBoxPortTrace)
                          : new Pen(Color.FromName("LightGray"), LineSizePictureRemoteGraphBoxPortTrace);

                    // Segment sx spans from 380*MagnifX minus (sx-1)*SEX to 380*MagnifX minus
                    // sx*SEX. With 2 samples at MagnifX 1, SEX is 211, giving 380 to 169 and then
                    // 169 to -42.
                    int sxp = (int)(380 * MagnifXAnalysisWindow - (sx - 1) * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    int sxe = (int)(380 * MagnifXAnalysisWindow - (sx - 0) * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    int y   = (int)(45 * PDAT_A2Parameter.Remote0DispPortRect.SEY);

                    g.DrawLine(p, sxp, y, sxe, y);

                    sx++;
                }
            }
        }

        /// <summary>
        /// Paint handler for port 4. It recomputes the scale, clears to LightGray, then draws.
        /// </summary>
        private void PictureRemote0GraphBoxPort4Trace_Paint(object sender, PaintEventArgs e)
        {
            Calcul_Remote0DispPortRect();

            Graphics g = e.Graphics;

            g.Clear(Color.FromName("LightGray"));
            Draw_PictureRemote0GraphBoxPort4Trace(g);
        }

        #endregion

        #region リモート親機第１グラフボックス（ポート５）

        /// <summary>
        /// Creates the port 5 panel, the rightmost of the row at x 844, y 787, inside
        /// PanelRemote0Report.
        /// </summary>
        private void Creat_PanelRemote0GraphBoxPort5()
        {
            if (this.PanelRemote0GraphBoxPort5 != null) this.PanelRemote0GraphBoxPort5.Dispose();

            this.PanelRemote0GraphBoxPort5 = new Panel();
            this.PanelRemote0Report.Controls.Add(this.PanelRemote0GraphBoxPort5);

            this.PanelRemote0GraphBoxPort5.Location = new System.Drawing.Point((int)(844 * MagnifXAnalysisWindow), (int)(787 * MagnifYAnalysisWindow));
            this.PanelRemote0GraphBoxPort5.Size = new System.Drawing.Size((int)(422 * MagnifXAnalysisWindow), (int)(152 * MagnifYAnalysisWindow));
            this.PanelRemote0GraphBoxPort5.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.PanelRemote0GraphBoxPort5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelRemote0GraphBoxPort5.BackColor = System.Drawing.Color.FromName("Wheat");
            this.PanelRemote0GraphBoxPort5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort5_MouseClick);
            this.PanelRemote0GraphBoxPort5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort5_MouseDoubleClick);
        }

        private void PanelRemote0GraphBoxPort5_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    {
                    }
                    break;
            }
        }

        private void PanelRemote0GraphBoxPort5_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates the bold port 5 title label at (5,5) in the port 5 panel, which must be created
        /// first.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort5Title()
        {
            if (this.LabelRemote0GraphBoxPort5Title != null) this.LabelRemote0GraphBoxPort5Title.Dispose();

            this.LabelRemote0GraphBoxPort5Title = new Label();
            this.PanelRemote0GraphBoxPort5.Controls.Add(this.LabelRemote0GraphBoxPort5Title);

            this.LabelRemote0GraphBoxPort5Title.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote0GraphBoxPort5Title.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            this.LabelRemote0GraphBoxPort5Title.AutoSize = true;
            this.LabelRemote0GraphBoxPort5Title.BringToFront();
        }

        /// <summary>
        /// Creates the port 5 info label at (240,5) in regular weight.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort5Info()
        {
            if (this.LabelRemote0GraphBoxPort5Info != null) this.LabelRemote0GraphBoxPort5Info.Dispose();

            this.LabelRemote0GraphBoxPort5Info = new Label();
            this.PanelRemote0GraphBoxPort5.Controls.Add(this.LabelRemote0GraphBoxPort5Info);

            this.LabelRemote0GraphBoxPort5Info.Location = new System.Drawing.Point((int)(240 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            this.LabelRemote0GraphBoxPort5Info.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.LabelRemote0GraphBoxPort5Info.AutoSize = true;
            this.LabelRemote0GraphBoxPort5Info.BringToFront();
        }

        /// <summary>
        /// Creates the port 5 trace picture box and hooks its Paint handler, which redraws on every
        /// invalidate.
        /// </summary>
        private void Creat_PictureRemote0GraphBoxPort5Trace()
        {
            if (this.PictureRemote0GraphBoxPort5Trace != null) this.PictureRemote0GraphBoxPort5Trace.Dispose();

            this.PictureRemote0GraphBoxPort5Trace = new PictureBox();
            this.PanelRemote0GraphBoxPort5.Controls.Add(this.PictureRemote0GraphBoxPort5Trace);

            this.PictureRemote0GraphBoxPort5Trace.Location = new System.Drawing.Point((int)(20 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            this.PictureRemote0GraphBoxPort5Trace.Size = new System.Drawing.Size((int)(380 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            this.PictureRemote0GraphBoxPort5Trace.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            this.PictureRemote0GraphBoxPort5Trace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureRemote0GraphBoxPort5Trace.BackColor = System.Drawing.Color.FromName("LightGray");
            this.PictureRemote0GraphBoxPort5Trace.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureRemote0GraphBoxPort5Trace_Paint);
        }

        /// <summary>
        /// Draws port 5's trace with the same count-down layout as port 3, placing the last sample
        /// at x 0 and sample 0 at the far end.
        /// </summary>
        private void Draw_PictureRemote0GraphBoxPort5Trace(Graphics g)
        {
            if (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition > 0)
            {
                int sx = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition;
                for (int i = 0; i < PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition; i++)
                {
                    // Port 5 is bit value 32 of each sample byte. Unset samples are drawn in
                    // LightGray.
                    Pen p = ((PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].PortData[i] & 32) > 0)
                          ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.PortDispColorIndex)), LineSizePictureRemoteGraphBoxPortTrace)
                          : new Pen(Color.FromName("LightGray"), LineSizePictureRemoteGraphBoxPortTrace);

                    // With 2 samples at MagnifX 1, SEX is 211: sample 0 (sx 2) runs from 422 to
                    // 211, and sample 1 (sx 1) from 211 to 0.
                    int sxp = (int)((sx - 0) * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    int sxe = (int)((sx - 1) * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    int y   = (int)(45 * PDAT_A2Parameter.Remote0DispPortRect.SEY);

                    g.DrawLine(p, sxp, y, sxe, y);

                    sx--;
                }
            }
        }

        /// <summary>
        /// Paint handler for port 5. It recomputes the scale, clears, then draws.
        /// </summary>
        private void PictureRemote0GraphBoxPort5Trace_Paint(object sender, PaintEventArgs e)
        {
            Calcul_Remote0DispPortRect();

            Graphics g = e.Graphics;

            g.Clear(Color.FromName("LightGray"));
            Draw_PictureRemote0GraphBoxPort5Trace(g);
        }

        #endregion



        #region (リモート親機)グラフ表示位置整理用

        /// <summary>
        /// Replaces the shared Remote0DispPortRect with a fresh record and fills its scale factors
        /// from the current sample counts. Any field this method does not set keeps the default of
        /// the new record. It is called at the start of each trace Paint handler, so the factors
        /// always match the data being drawn.
        /// </summary>
        private void Calcul_Remote0DispPortRect()
        {
            ////////グラフ全体の表示位置及び表示時間をトランジションデータをもとに求める
            PDAT_A2Parameter.Remote0DispPortRect = new PDAT_A2Parameter.DispPortRect_Type();

            // Sums CurrentPosition over the active entries among indices 0 to 9, so
            // TempRemote0Active and TempRemote0 must each have at least 10 entries. Inactive
            // entries add nothing.
            float Temp_FristDispPosition = 0.0F;
            for (int i=0; i < 10; i++) if(PDAT_A2Parameter.TempRemote0Active[i]) Temp_FristDispPosition += PDAT_A2Parameter.TempRemote0[i].CurrentPosition;

            // Horizontal scale for the total span, 650 scaled units divided by the total sample
            // count. For example, active counts of 100 and 200 at MagnifX 1 give 650/300, about
            // 2.17 per sample. A total of 0 falls back to 1, which avoids dividing by zero.
            PDAT_A2Parameter.Remote0DispPortRect.STX = (Temp_FristDispPosition > 0) ? (float)(650 * MagnifXAnalysisWindow) / ((float)Temp_FristDispPosition) : 1;
            PDAT_A2Parameter.Remote0DispPortRect.STY = (float)(MagnifYAnalysisWindow);
            // Same 650-unit scale, but over the selected remote's count alone: with 200 samples,
            // 650/200 = 3.25. A count of 0 falls back to 1.
            PDAT_A2Parameter.Remote0DispPortRect.SAX = (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition > 0) ? (float)(650 * MagnifXAnalysisWindow) / ((float)PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition) : 1;
            PDAT_A2Parameter.Remote0DispPortRect.SAY = (float)(MagnifYAnalysisWindow);
            // Per-sample width used by the port traces: 422 scaled units divided by the selected
            // remote's count, so N segments always total 422*MagnifX. With 200 samples this is
            // 2.11. A count of 0 gives 1, but the Draw_ methods skip drawing in that case anyway.
            PDAT_A2Parameter.Remote0DispPortRect.SEX = (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition > 0) ? (float)(422 * MagnifXAnalysisWindow) / ((float)PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition) : 1;
            // Every vertical factor is the plain Y magnification, so the Draw_ methods' 45*SEY is
            // just 45 base units scaled.
            PDAT_A2Parameter.Remote0DispPortRect.SEY = (float)(MagnifYAnalysisWindow);
        }

        #endregion
        #endregion
    }
}
