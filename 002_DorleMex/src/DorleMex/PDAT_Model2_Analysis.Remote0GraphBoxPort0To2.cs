/*
 * Builds part of the analysis form's remote-0 report at run time and fills it with the selected
 * remote's port settings. One group of methods makes the labels in PanelRemote0AllTimeLength and
 * the PanelRemote0EachTimeLength panel. Another makes the graph boxes for ports 0 to 2 inside
 * PanelRemote0Report, each a panel holding a title label, an info label and a trace picture box.
 * Display_LabelRemote0GraphBoxPortInfo copies names, direction, priority and active state from
 * PDAT_A2Parameter into those controls. Each trace picture's Paint handler draws one bit of every
 * stored port-data byte as a row of line segments.
 */
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model2;
namespace DorleMex
{
    /// <summary>
    /// PDAT_Model2_Analysis の概要の説明です。
    /// </summary>
    public partial class PDAT_Model2_Analysis : System.Windows.Forms.Form
    {
        #region event 処理

        /// <summary>
        /// Makes the label at design position (335, 165) in PanelRemote0AllTimeLength, on the same
        /// row as the PCPT5 label and 80 design units to its left.
        /// </summary>
        private void Creat_LabelRemote0AllTimeLengthTSPT5()
        {
            // Disposing a WinForms control also removes it from its parent's Controls, so calling
            // this again swaps in a fresh label instead of stacking a second one.
            if (LabelRemote0AllTimeLengthTSPT5 != null)
            {
                LabelRemote0AllTimeLengthTSPT5.Dispose();
            }

            LabelRemote0AllTimeLengthTSPT5 = new System.Windows.Forms.Label();
            // PanelRemote0AllTimeLength must already exist, or this Add throws a
            // NullReferenceException.
            PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTSPT5);
            // Design coordinates are scaled by the window magnification factors and truncated by
            // the int cast; with MagnifXAnalysisWindow 1.5, 335 becomes 502 (502.5 truncated).
            LabelRemote0AllTimeLengthTSPT5.Location = new System.Drawing.Point((int)(335 * MagnifXAnalysisWindow), (int)(165 * MagnifYAnalysisWindow));
            LabelRemote0AllTimeLengthTSPT5.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            // AutoSize lets the label grow to fit whatever text is set on it later, so no fixed
            // Size is needed here.
            LabelRemote0AllTimeLengthTSPT5.AutoSize = true;
            // BringToFront keeps the new label above any sibling controls that overlap it in the
            // panel.
            LabelRemote0AllTimeLengthTSPT5.BringToFront();
        }

        /// <summary>
        /// The PCPT0 to PCPT5 labels form one column at design x 415, spaced 25 units apart from y
        /// 40 down to y 165; this one is the top row.
        /// </summary>
        private void Creat_LabelRemote0AllTimeLengthPCPT0()
        {
            if (LabelRemote0AllTimeLengthPCPT0 != null)
            {
                LabelRemote0AllTimeLengthPCPT0.Dispose();
            }

            LabelRemote0AllTimeLengthPCPT0 = new System.Windows.Forms.Label();
            PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthPCPT0);
            LabelRemote0AllTimeLengthPCPT0.Location = new System.Drawing.Point((int)(415 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            LabelRemote0AllTimeLengthPCPT0.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelRemote0AllTimeLengthPCPT0.AutoSize = true;
            LabelRemote0AllTimeLengthPCPT0.BringToFront();
        }
        
        /// <summary>
        /// Second row of the x 415 column, at design y 65.
        /// </summary>
        private void Creat_LabelRemote0AllTimeLengthPCPT1()
        {
            if (LabelRemote0AllTimeLengthPCPT1 != null)
            {
                LabelRemote0AllTimeLengthPCPT1.Dispose();
            }

            LabelRemote0AllTimeLengthPCPT1 = new System.Windows.Forms.Label();
            PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthPCPT1);
            LabelRemote0AllTimeLengthPCPT1.Location = new System.Drawing.Point((int)(415 * MagnifXAnalysisWindow), (int)(65 * MagnifYAnalysisWindow));
            LabelRemote0AllTimeLengthPCPT1.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelRemote0AllTimeLengthPCPT1.AutoSize = true;
            LabelRemote0AllTimeLengthPCPT1.BringToFront();
        }

        /// <summary>
        /// Third row of the x 415 column, at design y 90.
        /// </summary>
        private void Creat_LabelRemote0AllTimeLengthPCPT2()
        {
            if (LabelRemote0AllTimeLengthPCPT2 != null)
            {
                LabelRemote0AllTimeLengthPCPT2.Dispose();
            }

            LabelRemote0AllTimeLengthPCPT2 = new System.Windows.Forms.Label();
            PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthPCPT2);
            LabelRemote0AllTimeLengthPCPT2.Location = new System.Drawing.Point((int)(415 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            LabelRemote0AllTimeLengthPCPT2.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelRemote0AllTimeLengthPCPT2.AutoSize = true;
            LabelRemote0AllTimeLengthPCPT2.BringToFront();
        }

        /// <summary>
        /// Fourth row of the x 415 column, at design y 115.
        /// </summary>
        private void Creat_LabelRemote0AllTimeLengthPCPT3()
        {
            if (LabelRemote0AllTimeLengthPCPT3 != null)
            {
                LabelRemote0AllTimeLengthPCPT3.Dispose();
            }

            LabelRemote0AllTimeLengthPCPT3 = new System.Windows.Forms.Label();
            PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthPCPT3);
            LabelRemote0AllTimeLengthPCPT3.Location = new System.Drawing.Point((int)(415 * MagnifXAnalysisWindow), (int)(115 * MagnifYAnalysisWindow));
            LabelRemote0AllTimeLengthPCPT3.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelRemote0AllTimeLengthPCPT3.AutoSize = true;
            LabelRemote0AllTimeLengthPCPT3.BringToFront();
        }

        /// <summary>
        /// Fifth row of the x 415 column, at design y 140.
        /// </summary>
        private void Creat_LabelRemote0AllTimeLengthPCPT4()
        {
            if (LabelRemote0AllTimeLengthPCPT4 != null)
            {
                LabelRemote0AllTimeLengthPCPT4.Dispose();
            }

            LabelRemote0AllTimeLengthPCPT4 = new System.Windows.Forms.Label();
            PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthPCPT4);
            LabelRemote0AllTimeLengthPCPT4.Location = new System.Drawing.Point((int)(415 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            LabelRemote0AllTimeLengthPCPT4.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelRemote0AllTimeLengthPCPT4.AutoSize = true;
            LabelRemote0AllTimeLengthPCPT4.BringToFront();
        }

        /// <summary>
        /// Last row of the x 415 column, at design y 165, level with the TSPT5 label.
        /// </summary>
        private void Creat_LabelRemote0AllTimeLengthPCPT5()
        {
            if (LabelRemote0AllTimeLengthPCPT5 != null)
            {
                LabelRemote0AllTimeLengthPCPT5.Dispose();
            }

            LabelRemote0AllTimeLengthPCPT5 = new System.Windows.Forms.Label();
            PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthPCPT5);
            LabelRemote0AllTimeLengthPCPT5.Location = new System.Drawing.Point((int)(415 * MagnifXAnalysisWindow), (int)(165 * MagnifYAnalysisWindow));
            LabelRemote0AllTimeLengthPCPT5.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelRemote0AllTimeLengthPCPT5.AutoSize = true;
            LabelRemote0AllTimeLengthPCPT5.BringToFront();
        }
        #endregion

        #region event 処理

        /// <summary>
        /// Makes a 530 by 200 design-unit panel at (20, 280) inside PanelRemote0GraphPortResult,
        /// which must already exist; any earlier instance is disposed first.
        /// </summary>
        private void Creat_PanelRemote0EachTimeLength()
        {
            if (PanelRemote0EachTimeLength != null)
            {
                PanelRemote0EachTimeLength.Dispose();
            }

            PanelRemote0EachTimeLength = new System.Windows.Forms.Panel();
            PanelRemote0GraphPortResult.Controls.Add(PanelRemote0EachTimeLength);
            PanelRemote0EachTimeLength.Location = new System.Drawing.Point((int)(20 * MagnifXAnalysisWindow), (int)(280 * MagnifYAnalysisWindow));
            PanelRemote0EachTimeLength.Size = new System.Drawing.Size((int)(530 * MagnifXAnalysisWindow), (int)(200 * MagnifYAnalysisWindow));
            // The color is looked up by its known color name.
            PanelRemote0EachTimeLength.BackColor = Color.FromName("Linen");
            PanelRemote0EachTimeLength.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelRemote0EachTimeLength.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
          
            // The handler is attached only to the new instance, and the old one was disposed, so
            // recreating the panel does not double the subscription.
            this.PanelRemote0EachTimeLength.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0EachTimeLength_MouseDoubleClick);
        }

        private void PanelRemote0EachTimeLength_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Reads the record at TempRemote0[SelectedDispRemote0] for every port, so
        /// SelectedDispRemote0 must be a valid index into TempRemote0. Each control is checked for
        /// null first, so the method can run before or after the graph boxes are built and fills
        /// only those that exist.
        /// </summary>
        private void Display_LabelRemote0GraphBoxPortInfo()
        {
            if (LabelRemote0GraphBoxPort0Title != null)
            {
                // The format gets a one-based port number, so Port0 is shown as 1 and Port5 as 6,
                // followed by the port's name.
                LabelRemote0GraphBoxPort0Title.Text = string.Format(FormatLabelRemoteGraphBoxPortTitle, 1, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name);
            }
            if (LabelRemote0GraphBoxPort1Title != null)
            {
                LabelRemote0GraphBoxPort1Title.Text = string.Format(FormatLabelRemoteGraphBoxPortTitle, 2, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name);
            }
            if (LabelRemote0GraphBoxPort2Title != null)
            {
                LabelRemote0GraphBoxPort2Title.Text = string.Format(FormatLabelRemoteGraphBoxPortTitle, 3, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name);
            }
            if (LabelRemote0GraphBoxPort3Title != null)
            {
                LabelRemote0GraphBoxPort3Title.Text = string.Format(FormatLabelRemoteGraphBoxPortTitle, 4, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name);
            }
            if (LabelRemote0GraphBoxPort4Title != null)
            {
                LabelRemote0GraphBoxPort4Title.Text = string.Format(FormatLabelRemoteGraphBoxPortTitle, 5, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name);
            }
            if (LabelRemote0GraphBoxPort5Title != null)
            {
                LabelRemote0GraphBoxPort5Title.Text = string.Format(FormatLabelRemoteGraphBoxPortTitle, 6, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name);
            }
            

            // Direction and display priority are turned into display text by PDAT_C2Constant
            // before being placed into FormatLabelRemoteGraphBoxPorttInfo.
            if (LabelRemote0GraphBoxPort0Info != null)
            {
                LabelRemote0GraphBoxPort0Info.Text = string.Format(FormatLabelRemoteGraphBoxPorttInfo
                    , PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.PortDiection)
                    , PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.PortDispPriorityIndex));
            }
            if (LabelRemote0GraphBoxPort1Info != null)
            {
                LabelRemote0GraphBoxPort1Info.Text = string.Format(FormatLabelRemoteGraphBoxPorttInfo
                    , PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.PortDiection)
                    , PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.PortDispPriorityIndex));
            }
            if (LabelRemote0GraphBoxPort2Info != null)
            {
                LabelRemote0GraphBoxPort2Info.Text = string.Format(FormatLabelRemoteGraphBoxPorttInfo
                    , PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.PortDiection)
                    , PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.PortDispPriorityIndex));
            }
            if (LabelRemote0GraphBoxPort3Info != null)
            {
                LabelRemote0GraphBoxPort3Info.Text = string.Format(FormatLabelRemoteGraphBoxPorttInfo
                    , PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.PortDiection)
                    , PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.PortDispPriorityIndex));
            }
            if (LabelRemote0GraphBoxPort4Info != null)
            {
                LabelRemote0GraphBoxPort4Info.Text = string.Format(FormatLabelRemoteGraphBoxPorttInfo
                    , PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.PortDiection)
                    , PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.PortDispPriorityIndex));
            }
            if (LabelRemote0GraphBoxPort5Info != null)
            {
                LabelRemote0GraphBoxPort5Info.Text = string.Format(FormatLabelRemoteGraphBoxPorttInfo
                    , PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.PortDiection)
                    , PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.PortDispPriorityIndex));
            }

            // A disabled WinForms panel also disables the controls it contains, so a port whose
            // Active is false greys out its whole graph box.
            if (PanelRemote0GraphBoxPort0 != null)
            {
                PanelRemote0GraphBoxPort0.Enabled = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Active;
            }
            if (PanelRemote0GraphBoxPort1 != null)
            {
                PanelRemote0GraphBoxPort1.Enabled = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Active;
            }
            if (PanelRemote0GraphBoxPort2 != null)
            {
                PanelRemote0GraphBoxPort2.Enabled = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Active;
            }
            if (PanelRemote0GraphBoxPort3 != null)
            {
                PanelRemote0GraphBoxPort3.Enabled = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Active;
            }
            if (PanelRemote0GraphBoxPort4 != null)
            {
                PanelRemote0GraphBoxPort4.Enabled = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Active;
            }
            if (PanelRemote0GraphBoxPort5 != null)
            {
                PanelRemote0GraphBoxPort5.Enabled = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Active;
            }
        }

        /// <summary>
        /// Graph box for port 0, at the left end of a row at design y 635; boxes for ports 0, 1 and
        /// 2 are 422 units wide and start at x 0, 422 and 844, so they sit edge to edge. Disposing
        /// this panel also disposes its child title, info and trace controls, so those must be
        /// created again after it.
        /// </summary>
        private void Creat_PanelRemote0GraphBoxPort0()
        {
            if (PanelRemote0GraphBoxPort0 != null)
            {
                PanelRemote0GraphBoxPort0.Dispose();
            }

            PanelRemote0GraphBoxPort0 = new System.Windows.Forms.Panel();
            // PanelRemote0Report must exist before this call, and this panel must exist before its
            // title, info and trace controls are created, since they are added to it.
            PanelRemote0Report.Controls.Add(PanelRemote0GraphBoxPort0);
            PanelRemote0GraphBoxPort0.Location = new System.Drawing.Point((int)(0 * MagnifXAnalysisWindow), (int)(635 * MagnifYAnalysisWindow));
            PanelRemote0GraphBoxPort0.Size = new System.Drawing.Size((int)(422 * MagnifXAnalysisWindow), (int)(152 * MagnifYAnalysisWindow));
            PanelRemote0GraphBoxPort0.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            PanelRemote0GraphBoxPort0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelRemote0GraphBoxPort0.BackColor = Color.FromName("Wheat");
            
            // Both handlers are attached to this new instance only; a disposed predecessor takes
            // its own subscriptions with it.
            this.PanelRemote0GraphBoxPort0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort0_MouseClick);
            this.PanelRemote0GraphBoxPort0.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort0_MouseDoubleClick);
        }
        #region event 処理

        private void PanelRemote0GraphBoxPort0_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
             }
        }

        private void PanelRemote0GraphBoxPort0_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
           }
        }
        #endregion

        /// <summary>
        /// Bold title in the top-left corner of the port-0 box; its text is set later by
        /// Display_LabelRemote0GraphBoxPortInfo.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort0Title()
        {
            if (LabelRemote0GraphBoxPort0Title != null)
            {
                LabelRemote0GraphBoxPort0Title.Dispose();
            }

            LabelRemote0GraphBoxPort0Title = new System.Windows.Forms.Label();
            // Throws if PanelRemote0GraphBoxPort0 has not been created yet.
            PanelRemote0GraphBoxPort0.Controls.Add(LabelRemote0GraphBoxPort0Title);
            LabelRemote0GraphBoxPort0Title.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            LabelRemote0GraphBoxPort0Title.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            LabelRemote0GraphBoxPort0Title.AutoSize = true;
            LabelRemote0GraphBoxPort0Title.BringToFront();
        }

        /// <summary>
        /// Info label on the same line as the title, at design x 240, for the direction and
        /// priority text.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort0Info()
        {
            if (LabelRemote0GraphBoxPort0Info != null)
            {
                LabelRemote0GraphBoxPort0Info.Dispose();
            }

            LabelRemote0GraphBoxPort0Info = new System.Windows.Forms.Label();
            PanelRemote0GraphBoxPort0.Controls.Add(LabelRemote0GraphBoxPort0Info);
            LabelRemote0GraphBoxPort0Info.Location = new System.Drawing.Point((int)(240 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
           LabelRemote0GraphBoxPort0Info.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            LabelRemote0GraphBoxPort0Info.AutoSize = true;
            LabelRemote0GraphBoxPort0Info.BringToFront();
        }

        /// <summary>
        /// Trace area at (20, 40), 380 by 90 design units, which fits inside the 422 by 152 box (20
        /// + 380 = 400, 40 + 90 = 130).
        /// </summary>
        private void Creat_PictureRemote0GraphBoxPort0Trace()
        {
            if (PictureRemote0GraphBoxPort0Trace != null)
            {
                PictureRemote0GraphBoxPort0Trace.Dispose();
            }

            PictureRemote0GraphBoxPort0Trace = new System.Windows.Forms.PictureBox();
            PanelRemote0GraphBoxPort0.Controls.Add(PictureRemote0GraphBoxPort0Trace);
            PictureRemote0GraphBoxPort0Trace.Location = new System.Drawing.Point((int)(20 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            PictureRemote0GraphBoxPort0Trace.Size = new System.Drawing.Size((int)(380 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            PictureRemote0GraphBoxPort0Trace.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            PictureRemote0GraphBoxPort0Trace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The background matches the color the Paint handler clears to, so the area looks the
            // same before and after the first paint.
            PictureRemote0GraphBoxPort0Trace.BackColor = Color.FromName("LightGray");

            // Drawing happens only in this Paint handler, so the trace is redrawn each time
            // WinForms repaints the picture box.
            this.PictureRemote0GraphBoxPort0Trace.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureRemote0GraphBoxPort0Trace_Paint);
        }


        /// <summary>
        /// Draws bit 0 of each sample byte in PortData as one horizontal segment, with one segment
        /// per entry of MeasuredTime. PortData must have at least as many entries as MeasuredTime,
        /// because it is indexed by the same loop counter.
        /// </summary>
        private void Draw_PictureRemote0GraphBoxPort0Trace(Graphics g)
        {
            // Nothing is drawn while CurrentPosition is zero or negative, which leaves only the
            // cleared background.
            if (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition > 0)
            {
                // iIndex counts down from the sample count, so sample 0 is drawn at the right end
                // and later samples move leftward.
                int iIndex = PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length;

                for (int iLoop = 0; iLoop < PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length; iLoop++)
                {
                    Pen pDataPen;
                    // Port n is bit n of each byte; mask 1 selects port 0, so a set bit draws in
                    // the port's configured color.
                    if ((PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].PortData[iLoop] & (byte)(1)) > 0)
                    {
                        pDataPen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                            PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.PortDispColorIndex)), LineSizePictureRemoteGraphBoxPortTrace);
                    }
                    else
                    {
                        // A clear bit is drawn in LightGray, the same color the background is
                        // cleared to, so it shows as a gap in the line.
                        pDataPen = new Pen(Color.FromName("LightGray"), LineSizePictureRemoteGraphBoxPortTrace);
                    }
                    // Segment i runs from (Length - i) * SEX to (Length - i - 1) * SEX; with 4
                    // samples and SEX 2.5, sample 0 spans x 10 to 7 and sample 3 spans x 2 to 0,
                    // each end truncated by the int cast.
                    int iDrawLine0SX = (int)(iIndex * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    int iDrawLine0EX = (int)((iIndex - 1) * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    // Every segment uses the same height, 45 times SEY; 45 is half of the picture
                    // box's 90-unit design height.
                    int iDrawLine0Y = (int)(45 * PDAT_A2Parameter.Remote0DispPortRect.SEY);
                    g.DrawLine(pDataPen, iDrawLine0SX, iDrawLine0Y, iDrawLine0EX, iDrawLine0Y);

                    iIndex--;
                }
            }
        }
        #region event 処理

        /// <summary>
        /// Calcul_Remote0DispPortRect runs before drawing because the draw step reads SEX and SEY
        /// from Remote0DispPortRect, so whatever it stores there is used in this same paint.
        /// </summary>
        private void PictureRemote0GraphBoxPort0Trace_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Calcul_Remote0DispPortRect();
            Graphics g = e.Graphics;
            // Clearing first removes the previous trace, so a repaint never leaves old segments
            // visible under the new ones.
            g.Clear(Color.FromName("LightGray"));
            this.Draw_PictureRemote0GraphBoxPort0Trace(g);
        }
        #endregion

        /// <summary>
        /// Graph box for port 1, next to the port-0 box; as with port 0, recreating it disposes its
        /// children, so title, info and trace must be created again afterwards.
        /// </summary>
        private void Creat_PanelRemote0GraphBoxPort1()
        {
            if (PanelRemote0GraphBoxPort1 != null)
            {
                PanelRemote0GraphBoxPort1.Dispose();
            }

            PanelRemote0GraphBoxPort1 = new System.Windows.Forms.Panel();
            PanelRemote0Report.Controls.Add(PanelRemote0GraphBoxPort1);
            // Starts at design x 422, which is exactly where the 422-wide port-0 box ends.
            PanelRemote0GraphBoxPort1.Location = new System.Drawing.Point((int)(422 * MagnifXAnalysisWindow), (int)(635 * MagnifYAnalysisWindow));
            PanelRemote0GraphBoxPort1.Size = new System.Drawing.Size((int)(422 * MagnifXAnalysisWindow), (int)(152 * MagnifYAnalysisWindow));
            PanelRemote0GraphBoxPort1.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            PanelRemote0GraphBoxPort1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelRemote0GraphBoxPort1.BackColor = Color.FromName("Wheat");

            // Handlers go on the new instance only, so recreating the panel does not add duplicate
            // subscriptions.
            this.PanelRemote0GraphBoxPort1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort1_MouseClick);
            this.PanelRemote0GraphBoxPort1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort1_MouseDoubleClick);

        }

    #region event 処理

        private void PanelRemote0GraphBoxPort1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }

        private void PanelRemote0GraphBoxPort1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }
    #endregion

        /// <summary>
        /// Bold title for port 1 at (5, 5); PanelRemote0GraphBoxPort1 must already exist or the Add
        /// below throws.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort1Title()
        {
            if (LabelRemote0GraphBoxPort1Title != null)
            {
                LabelRemote0GraphBoxPort1Title.Dispose();
            }

            LabelRemote0GraphBoxPort1Title = new System.Windows.Forms.Label();
            PanelRemote0GraphBoxPort1.Controls.Add(LabelRemote0GraphBoxPort1Title);
            LabelRemote0GraphBoxPort1Title.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            LabelRemote0GraphBoxPort1Title.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            LabelRemote0GraphBoxPort1Title.AutoSize = true;
            LabelRemote0GraphBoxPort1Title.BringToFront();
        }

        /// <summary>
        /// Info label for port 1 at design x 240, on the title's line; it needs
        /// PanelRemote0GraphBoxPort1 to exist.
        /// </summary>
        private void Creat_LabelRemote0GraphBoxPort1Info()
        {
            if (LabelRemote0GraphBoxPort1Info != null)
            {
                LabelRemote0GraphBoxPort1Info.Dispose();
            }

            LabelRemote0GraphBoxPort1Info = new System.Windows.Forms.Label();
            PanelRemote0GraphBoxPort1.Controls.Add(LabelRemote0GraphBoxPort1Info);
            LabelRemote0GraphBoxPort1Info.Location = new System.Drawing.Point((int)(240 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            LabelRemote0GraphBoxPort1Info.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            LabelRemote0GraphBoxPort1Info.AutoSize = true;
            LabelRemote0GraphBoxPort1Info.BringToFront();
        }

        /// <summary>
        /// Trace area for port 1, same size and offset as port 0's, with a LightGray background
        /// matching its Paint clear color.
        /// </summary>
        private void Creat_PictureRemote0GraphBoxPort1Trace()
        {
            if (PictureRemote0GraphBoxPort1Trace != null)
            {
                PictureRemote0GraphBoxPort1Trace.Dispose();
            }

            PictureRemote0GraphBoxPort1Trace = new System.Windows.Forms.PictureBox();
            PanelRemote0GraphBoxPort1.Controls.Add(PictureRemote0GraphBoxPort1Trace);
            PictureRemote0GraphBoxPort1Trace.Location = new System.Drawing.Point((int)(20 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            PictureRemote0GraphBoxPort1Trace.Size = new System.Drawing.Size((int)(380 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            PictureRemote0GraphBoxPort1Trace.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            PictureRemote0GraphBoxPort1Trace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PictureRemote0GraphBoxPort1Trace.BackColor = Color.FromName("LightGray");

            this.PictureRemote0GraphBoxPort1Trace.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureRemote0GraphBoxPort1Trace_Paint);
        }

        /// <summary>
        /// Same layout as the port-0 trace, but tests mask 2 (bit 1) and uses Port1's color index;
        /// PortData must again have at least MeasuredTime.Length entries.
        /// </summary>
        private void Draw_PictureRemote0GraphBoxPort1Trace(Graphics g)
        {
            if (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition > 0)
            {
                int iIndex = PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length;

                for (int iLoop = 0; iLoop < PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length; iLoop++)
                {
                    Pen pDataPen;
                    // Mask 2 picks bit 1, so a byte of 3 draws both the port-0 and port-1 segments
                    // for that sample, while a byte of 1 draws only port 0.
                    if ((PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].PortData[iLoop] & (byte)(2)) > 0)
                    {
                        pDataPen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                            PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.PortDispColorIndex)), LineSizePictureRemoteGraphBoxPortTrace);
                    }
                    else
                    {
                        pDataPen = new Pen(Color.FromName("LightGray"), LineSizePictureRemoteGraphBoxPortTrace);
                    }
                    int iDrawLine0SX = (int)(iIndex * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    int iDrawLine0EX = (int)((iIndex - 1) * PDAT_A2Parameter.Remote0DispPortRect.SEX);
                    int iDrawLine0Y = (int)(45 * PDAT_A2Parameter.Remote0DispPortRect.SEY);
                    g.DrawLine(pDataPen, iDrawLine0SX, iDrawLine0Y, iDrawLine0EX, iDrawLine0Y);

                    iIndex--;
                }
            }
        }
        #region event 処理

        /// <summary>
        /// Same order as port 0: recompute the display rectangle, clear to LightGray, then draw.
        /// </summary>
        private void PictureRemote0GraphBoxPort1Trace_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Calcul_Remote0DispPortRect();
            Graphics g = e.Graphics;
            g.Clear(Color.FromName("LightGray"));
            this.Draw_PictureRemote0GraphBoxPort1Trace(g);
        }
        #endregion

        /// <summary>
        /// Graph box for port 2, at the right of the three; PanelRemote0Report must exist, and its
        /// children must be created again after a recreate because disposing the panel disposes
        /// them.
        /// </summary>
        private void Creat_PanelRemote0GraphBoxPort2()
        {
            if (PanelRemote0GraphBoxPort2 != null)
            {
                PanelRemote0GraphBoxPort2.Dispose();
            }

            PanelRemote0GraphBoxPort2 = new System.Windows.Forms.Panel();
            PanelRemote0Report.Controls.Add(PanelRemote0GraphBoxPort2);
            // Starts at design x 844, which is 2 times 422, right after the port-1 box.
            PanelRemote0GraphBoxPort2.Location = new System.Drawing.Point((int)(844 * MagnifXAnalysisWindow), (int)(635 * MagnifYAnalysisWindow));
            PanelRemote0GraphBoxPort2.Size = new System.Drawing.Size((int)(422 * MagnifXAnalysisWindow), (int)(152 * MagnifYAnalysisWindow));
            PanelRemote0GraphBoxPort2.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            PanelRemote0GraphBoxPort2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelRemote0GraphBoxPort2.BackColor = Color.FromName("Wheat");

            // Both handlers are bound only to the new panel instance, so repeated calls leave one
            // subscription each.
            this.PanelRemote0GraphBoxPort2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort2_MouseClick);
            this.PanelRemote0GraphBoxPort2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote0GraphBoxPort2_MouseDoubleClick);

        }

        #region event 処理

        private void PanelRemote0GraphBoxPort2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }

        private void PanelRemote0GraphBoxPort2_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }
        #endregion
    }
}
