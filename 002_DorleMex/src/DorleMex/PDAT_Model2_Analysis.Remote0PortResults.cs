/*
 * Draws and handles the Remote0 port-results view of the analysis form: a priority chart that lays
 * out every active selected entry side by side, a segment chart for the one entry chosen by
 * SelectedDispRemote0, start and stop time labels, and a yellow pop-up showing the time under the
 * pointer. All data comes from the shared PDAT_A2Parameter state: TempRemote0,
 * TempRemote0PortData, TempRemote0Active, the LimitTimeRemote0 times and the Remote0DispPortRect
 * scale factors. Each paint handler calls Calcul_Remote0DispPortRect before drawing, and both
 * charts place the first sample at the right edge and move leftward. Left and right clicks on
 * either chart step SelectedDispRemote0 within range and then call NewSegment_Remote0PortResult.
 * Each Creat_ method disposes the control already held in its field before making a new one, so it
 * can be called again.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        // ここから降順表示グラフの部分

        private void PictureRemote0GaphByPriority_MouseDown(object sender, MouseEventArgs e)
        {
            // Pointer coordinates are relative to the picture, but the pop-up is added to
            // PanelRemote0GraphPortResult, so a fixed (600, 40) offset is added. Then 70 and 35
            // units, the pop-up's width and height, are taken off so it sits up and to the left of
            // the pointer. Both vertical terms use MagnifXAnalysisWindow. With scale 1 and e =
            // (100, 60), the result is PosX 630 and PosY 65.
            int PosX = (int)(600 * MagnifXAnalysisWindow + e.X - 70 * MagnifXAnalysisWindow);
            int PosY = (int)(40 * MagnifXAnalysisWindow + e.Y - 35 * MagnifXAnalysisWindow);
            switch (e.Button)
            {
                case MouseButtons.Right:
                    // The pop-up is created while the right button is held down. The raw e.X is
                    // passed on, because the time lookup works in picture pixels.
                    Creat_PanelRemote0GaphPriorityTimeShow(PosX, PosY, e.X);
                    break;

                case MouseButtons.Left:
                    break;
            }
        }
        private void PictureRemote0GaphByPriority_MouseUp(object sender, MouseEventArgs e)
        {
            switch(e.Button)
            {
                case MouseButtons.Right:
                    // Releasing the right button removes the pop-up again, so the time shows only
                    // while the button is pressed.
                    Dispose_PanelRemote0GaphPriorityTimeShow();
                    break;

                case MouseButtons.Left:
                    break;
            }
        }
        private void PictureRemote0GaphByPriority_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click steps back one entry. The guard stops the index at 0.
                    if (PDAT_A2Parameter.SelectedDispRemote0 > 0)
                    {
                        PDAT_A2Parameter.SelectedDispRemote0--;

                        // The label shows the index plus one, so index 0 is shown as segment 1.
                        LabelRemote0GraphPortResultSegment.Text = string.Format(
                            FormatLabelRemoteGraphPortResultSegment,
                            PDAT_A2Parameter.SelectedDispRemote0 + 1);

                        // 複数回あるかもしれないので、確保しなおし
                        NewSegment_Remote0PortResult();
                    }
                    break;

                case MouseButtons.Right:
                    // A right click steps forward, but only up to NumberRemote0Selected - 1. With
                    // 3 entries the index stops at 2, and with 0 entries the bound is -1, so no
                    // step happens.
                    if (PDAT_A2Parameter.SelectedDispRemote0
                        < PDAT_A2Parameter.NumberRemote0Selected - 1)
                    {
                        PDAT_A2Parameter.SelectedDispRemote0++;

                        LabelRemote0GraphPortResultSegment.Text = string.Format(
                            FormatLabelRemoteGraphPortResultSegment,
                            PDAT_A2Parameter.SelectedDispRemote0 + 1);

                        // 複数回あるかもしれないので、確保しなおし
                        NewSegment_Remote0PortResult();
                    }
                    break;
            }
        }

        /// <summary>
        /// Draws one connection-state row and six port rows. Each row has its own cursor, which
        /// starts at the total sample count and drops by one per sample, so every row is
        /// right-aligned and entries follow one another from right to left.
        /// </summary>
        private void Draw_PictureRemote0GaphByPriority(Graphics g)
        {
            // Only entries flagged in TempRemote0Active add to the width. Their MeasuredTime
            // lengths are summed, so two active entries with 4 and 3 samples give 7.
            uint WidthCnt = 0;
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
            {
                if (PDAT_A2Parameter.TempRemote0Active[i])
                {
                    WidthCnt += (uint)PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length;
                }
            }

            // With no active samples nothing is drawn, and the paint handler leaves only the
            // cleared background.
            if (WidthCnt > 0)
            {
                // ポート０から順番に、左に寄る。
                uint Port0ChartX = WidthCnt;
                // Ports 1 to 5 have their own cursors like Port0ChartX, because each row either
                // draws or skips an entry on its own.
                uint Port1ChartX = WidthCnt;
                uint Port2ChartX = WidthCnt;
                uint Port3ChartX = WidthCnt;
                uint Port4ChartX = WidthCnt;
                uint Port5ChartX = WidthCnt;
                // This is the cursor for the connection-state row. Its samples always match the
                // total, so it ends at exactly 0.
                uint UsePositionCnt = WidthCnt;
                for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
                {
                    if (PDAT_A2Parameter.TempRemote0Active[i])
                    {
                        // Each sample gets a short segment whose colour comes from the entry's
                        // ColorIndex for that sample.
                        for (int j = 0; j < PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length; j++)
                        {
                            // 接続状態を表わす部分

                            Pen UsePen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                PDAT_A2Parameter.TempRemote0PortData[i].ColorIndex[j])), LineSizePictureRemoteGaphByPriority);

                            // Sample cursor c is drawn from c*STX to (c-1)*STX. With WidthCnt 3
                            // and STX 2, the first sample spans 6 to 4 and the last spans 2 to 0.
                            int ChartPosST = (int)((float)UsePositionCnt * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int ChartPosED = (int)((float)(UsePositionCnt - 1) * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            // Rows are at fixed unscaled heights: 50 for the connection state,
                            // then 130 to 280 in steps of 30 for ports 0 to 5, all multiplied by
                            // STY.
                            int LineYPoint = (int)(50 * PDAT_A2Parameter.Remote0DispPortRect.STY);

                            g.DrawLine(UsePen, ChartPosST, LineYPoint, ChartPosED, LineYPoint);

                            UsePositionCnt--;
                        }
                    }

                    // Inactive entries were left out of WidthCnt, so they must not move any port
                    // cursor either.
                    if (!PDAT_A2Parameter.TempRemote0Active[i]) continue;

                    // Port 0 is drawn from bit 0x1 of each sample's PortData. Ports 1 to 5 use
                    // 0x2, 0x4, 0x8, 0x10 and 0x20.
                    if(PDAT_A2Parameter.TempRemote0[i].Port0.Active)
                    {
                        for (int j = 0; j < PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length; j++)
                        {
                            // 波形を表わすやつ

                            Pen UsePen;
                            // A set bit draws the port's own display colour. For example, PortData
                            // 0x5 colours ports 0 and 2 and leaves the others white.
                            if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & 0x1) > 0)
                            {
                                UsePen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[i].Port0.PortDispColorIndex)), 20f);
                            }
                            else
                            {
                                // A clear bit draws white, which stands out against the SeaShell
                                // background, so "off" still shows as a band.
                                UsePen = new Pen(Color.FromName("White"), 20f);
                            }
                            int ChartPosST = (int)((float)Port0ChartX
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int ChartPosED = (int)((float)(Port0ChartX - 1)
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int LineYPoint = (int)(130 * PDAT_A2Parameter.Remote0DispPortRect.STY);

                            g.DrawLine(UsePen, ChartPosST, LineYPoint, ChartPosED, LineYPoint);

                            Port0ChartX--;
                        }
                    }
                    else
                    {
                        // A hidden port still moves its cursor past this entry's samples. This
                        // keeps later entries lined up under the connection row.
                        Port0ChartX -= (uint)PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length ;
                    }

                    if(PDAT_A2Parameter.TempRemote0[i].Port1.Active)
                    {
                        for (int j = 0; j < PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length; j++)
                        {
                            // 波形を表わすやつ

                            Pen UsePen;
                            // Port 1 uses the same layout, with bit 0x2 on the row at 160.
                            if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & 0x2) > 0)
                            {
                                UsePen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[i].Port1.PortDispColorIndex)), 20f);
                            }
                            else
                            {
                                UsePen = new Pen(Color.FromName("White"), 20f);
                            }

                            int ChartPosST = (int)((float)Port1ChartX
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int ChartPosED = (int)((float)(Port1ChartX - 1)
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int LineYPoint = (int)(160 * PDAT_A2Parameter.Remote0DispPortRect.STY);

                            g.DrawLine(UsePen, ChartPosST, LineYPoint, ChartPosED, LineYPoint);

                            Port1ChartX--;
                        }
                    }
                    else
                    {
                        // The skip keeps port 1 lined up in the same way as port 0.
                        Port1ChartX -= (uint)PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length ;
                    }

                    if (PDAT_A2Parameter.TempRemote0[i].Port2.Active)
                    {
                        for (int j = 0; j < PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length; j++)
                        {
                            // 波形を表わすやつ

                            Pen UsePen;
                            // Port 2 tests bit 0x4 and is drawn on the row at 190.
                            if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & 0x4) > 0)
                            {
                                UsePen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[i].Port2.PortDispColorIndex)), 20f);
                            }
                            else
                            {
                                UsePen = new Pen(Color.FromName("White"), 20f);
                            }

                            int ChartPosST = (int)((float)Port2ChartX
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int ChartPosED = (int)((float)(Port2ChartX - 1)
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int LineYPoint = (int)(190 * PDAT_A2Parameter.Remote0DispPortRect.STY);

                            g.DrawLine(UsePen, ChartPosST, LineYPoint, ChartPosED, LineYPoint);

                            Port2ChartX--;
                        }
                    }
                    else
                    {
                        Port2ChartX -= (uint)PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[i].Port3.Active)
                    {
                        for (int j = 0; j < PDAT_A2Parameter.TempRemote0[i].CurrentPosition; j++)
                        {
                            // 波形を表わすやつ

                            Pen UsePen;
                            // Port 3 tests bit 0x8 and is drawn on the row at 220.
                            if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & 0x8) > 0)
                            {
                                UsePen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[i].Port3.PortDispColorIndex)), 20f);
                            }
                            else
                            {
                                UsePen = new Pen(Color.FromName("White"), 20f);
                            }

                            int ChartPosST = (int)((float)Port3ChartX
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int ChartPosED = (int)((float)(Port3ChartX - 1)
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int LineYPoint = (int)(220 * PDAT_A2Parameter.Remote0DispPortRect.STY);

                            g.DrawLine(UsePen, ChartPosST, LineYPoint, ChartPosED, LineYPoint);

                            Port3ChartX--;
                        }
                    }
                    else
                    {
                        Port3ChartX -= (uint)PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length;
                    }

                    if(PDAT_A2Parameter.TempRemote0[i].Port4.Active)
                    {
                        for (int j = 0; j < PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length; j++)
                        {
                            // 波形を表わすやつ

                            Pen UsePen;
                            // Port 4 tests bit 0x10 and is drawn on the row at 250.
                            if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & 0x10) > 0)
                            {
                                UsePen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[i].Port4.PortDispColorIndex)), 20f);
                            }
                            else
                            {
                                UsePen = new Pen(Color.FromName("White"), 20f);
                            }

                            int ChartPosST = (int)((float)Port4ChartX
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int ChartPosED = (int)((float)(Port4ChartX - 1)
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int LineYPoint = (int)(250 * PDAT_A2Parameter.Remote0DispPortRect.STY);

                            g.DrawLine(UsePen, ChartPosST, LineYPoint, ChartPosED, LineYPoint);

                            Port4ChartX--;
                        }
                    }
                    else
                    {
                        Port4ChartX -= (uint)PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length;
                    }

                    if(PDAT_A2Parameter.TempRemote0[i].Port5.Active)
                    {
                        for (int j = 0; j < PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length; j++)
                        {
                            // 波形を表わすやつ

                            Pen UsePen;
                            // Port 5 tests bit 0x20 and is drawn on the row at 280, the lowest
                            // row.
                            if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & 0x20) > 0)
                            {
                                UsePen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                    PDAT_A2Parameter.TempRemote0[i].Port5.PortDispColorIndex)), 20f);
                            }
                            else
                            {
                                UsePen = new Pen(Color.FromName("White"), 20f);
                            }

                            int ChartPosST = (int)((float)Port5ChartX
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int ChartPosED = (int)((float)(Port5ChartX - 1)
                                * PDAT_A2Parameter.Remote0DispPortRect.STX);
                            int LineYPoint = (int)(280 * PDAT_A2Parameter.Remote0DispPortRect.STY);

                            g.DrawLine(UsePen, ChartPosST, LineYPoint, ChartPosED, LineYPoint);

                            Port5ChartX--;
                        }
                    }
                    else
                    {
                        Port5ChartX -= (uint)PDAT_A2Parameter.TempRemote0PortData[i].MeasuredTime.Length;
                    }
                }
            }
        }

        /// <summary>
        /// Turns a picture x pixel into the measured time of the sample under it, by counting
        /// samples from the start and then finding which entry holds that count.
        /// </summary>
        private DateTime Calculate_Remote0GraphPosition(int Pos)
        {
            DateTime ret = new DateTime();
            bool Flg = false;
            // 大きい順から、なのでトータルを出して、それを引いてゆく
            // 全測定数は
            int CntTotal = 0;
            int n;
            // The total is the sum of CurrentPosition over all selected entries.
            for (n = 0; n < PDAT_A2Parameter.NumberRemote0Selected; n++)
            {
                CntTotal += PDAT_A2Parameter.TempRemote0[n].CurrentPosition;
            }

            // Dividing the pixel by STX gives the cursor value there, with truncation. Because
            // drawing runs right to left, total minus cursor is the sample's index from the first
            // sample.
            CntTotal -= (int)((float)Pos/PDAT_A2Parameter.Remote0DispPortRect.STX);
            int Count = 0;

            // Entries are walked in order, taking off each entry's count until the remainder fits
            // inside one entry. Flg ends the loop at that entry.
            for (n = 0; n < PDAT_A2Parameter.NumberRemote0Selected && Flg == false; n++)
            {
                if (CntTotal < PDAT_A2Parameter.TempRemote0[n].CurrentPosition)
                {
                    Flg = true;
                }
                else
                {
                    CntTotal -= PDAT_A2Parameter.TempRemote0[n].CurrentPosition;
                }
                // Count keeps the last entry visited. Example with counts {4, 3}, STX 2 and Pos 6:
                // the total 7 minus 3 gives 4; entry 0 does not fit, leaving 0; entry 1 fits, so
                // the result is MeasuredTime[0] of entry 1.
                Count = n;
            }
            // At this point CntTotal has become an index inside entry Count.
            ret = PDAT_A2Parameter.TempRemote0PortData[Count].MeasuredTime[CntTotal];
            return ret;
        }
        /// <summary>
        /// Builds the time pop-up at the given panel position and fills it with the time for
        /// picture x Pos.
        /// </summary>
        private void Creat_PanelRemote0GaphPriorityTimeShow(int PosX, int PosY, int Pos)
        {
            // Only one pop-up is kept. An earlier one, with its label, is disposed first.
            if (PanelRemote0GaphPriorityTimeShow != null)
            {
                PanelRemote0GaphPriorityTimeShow.Dispose();
            }

            PanelRemote0GaphPriorityTimeShow = new Panel();
            PanelRemote0GraphPortResult.Controls.Add(PanelRemote0GaphPriorityTimeShow);

            PanelRemote0GaphPriorityTimeShow.Location = new Point(PosX, PosY);
            // The size is 70 by 35 units, the same sizes the MouseDown offset subtracts.
            PanelRemote0GaphPriorityTimeShow.Size = new Size(
                (int)(70 * MagnifXAnalysisWindow),
                (int)(70f/2 * MagnifYAnalysisWindow));

            PanelRemote0GaphPriorityTimeShow.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote0GaphPriorityTimeShow.BackColor = Color.FromName("Yellow");

            // BringToFront keeps the pop-up above the charts in the same results panel.
            PanelRemote0GaphPriorityTimeShow.BringToFront();

            // The label has to be created after the panel, because it is added to
            // PanelRemote0GaphPriorityTimeShow.
            Creat_LabelRemote0GaphPriorityTimeShow(Calculate_Remote0GraphPosition(Pos));
        }
        /// <summary>
        /// Fills the pop-up with the hour and minute of the given time, using
        /// FormatLabelRemote0GaphPriorityTimeShow.
        /// </summary>
        private void Creat_LabelRemote0GaphPriorityTimeShow(DateTime Current)
        {
            if (LabelRemote0GaphPriorityTimeShow != null)
            {
                LabelRemote0GaphPriorityTimeShow.Dispose();
            }

            LabelRemote0GaphPriorityTimeShow = new Label();
            PanelRemote0GaphPriorityTimeShow.Controls.Add(LabelRemote0GaphPriorityTimeShow);

            // The label is inset 5 units from the pop-up's corner. Its font grows with
            // MagnifFontSize.
            LabelRemote0GaphPriorityTimeShow.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            LabelRemote0GaphPriorityTimeShow.Font = new Font(BasicFontName, 11 * MagnifFontSize);

            LabelRemote0GaphPriorityTimeShow.AutoSize = true;
            // Only Hour and Minute go into the format, so seconds and the date are not shown.
            LabelRemote0GaphPriorityTimeShow.Text =
            string.Format(FormatLabelRemote0GaphPriorityTimeShow, Current.Hour, Current.Minute);

        }
        /// <summary>
        /// The start time goes under the priority chart's right end, because the first sample is
        /// drawn there.
        /// </summary>
        private void Creat_LabelRemote0GaphByPriorityStartTime()
        {
            if (LabelRemote0GaphByPriorityStartTime != null)
            {
                LabelRemote0GaphByPriorityStartTime.Dispose();
            }

            LabelRemote0GaphByPriorityStartTime = new Label();
            PanelRemote0GraphPortResult.Controls.Add(LabelRemote0GaphByPriorityStartTime);

            // The x of 1180 puts this label near the right end, and the y of 350 puts it below the
            // chart rows.
            LabelRemote0GaphByPriorityStartTime.Location = new Point((int)(1180 * MagnifXAnalysisWindow), (int)(350 * MagnifYAnalysisWindow));
            LabelRemote0GaphByPriorityStartTime.Font = new Font(BasicFontName, 10 * MagnifFontSize);

            LabelRemote0GaphByPriorityStartTime.AutoSize = true;
            LabelRemote0GaphByPriorityStartTime.BringToFront();
            LabelRemote0GaphByPriorityStartTime.Text = string.Format("{0} 時 {1} 分",
                PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Hour,
                PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Minute);

        }
        /// <summary>
        /// The stop time goes under the left end, where the last sample ends up.
        /// </summary>
        private void Creat_LabelRemote0GaphByPriorityStopTime()
        {
            if (LabelRemote0GaphByPriorityStopTime != null)
            {
                LabelRemote0GaphByPriorityStopTime.Dispose();
            }

            LabelRemote0GaphByPriorityStopTime = new Label();
            PanelRemote0GraphPortResult.Controls.Add(LabelRemote0GaphByPriorityStopTime);

            // The x of 600 lines this label up with the segment chart's left edge, and the y of
            // 350 matches the start label.
            LabelRemote0GaphByPriorityStopTime.Location = new Point((int)(600 * MagnifXAnalysisWindow), (int)(350 * MagnifYAnalysisWindow));
            LabelRemote0GaphByPriorityStopTime.Font = new Font(BasicFontName, 10 * MagnifFontSize);

            LabelRemote0GaphByPriorityStopTime.AutoSize = true;
            LabelRemote0GaphByPriorityStopTime.BringToFront();
            LabelRemote0GaphByPriorityStopTime.Text = string.Format("{0} 時 {1} 分",
                PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Hour,
                PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Minute);

        }

        // ここまで降順表示グラフの部分

        private void PictureRemote0GaphByPriority_Paint(object sender, PaintEventArgs e)
        {
            // Calcul_Remote0DispPortRect runs on every paint, ahead of drawing code that reads the
            // Remote0DispPortRect factors.
            Calcul_Remote0DispPortRect();

            Graphics mGraphics = e.Graphics;
            // The background is cleared before drawing, so segments from an earlier paint do not
            // remain.
            mGraphics.Clear(Color.FromName("SeaShell"));
            Draw_PictureRemote0GaphByPriority(mGraphics);
        }

        // ここから、より細かなセグメントを示すグラフ
        private void Creat_PictureRemote0GraphBySegment()
        {
            // Replaces the segment chart. The handlers are attached to the new instance only, and
            // the old one is disposed.
            if (PictureRemote0GraphBySegment != null)
            {
                PictureRemote0GraphBySegment.Dispose();
            }
            PictureRemote0GraphBySegment = new PictureBox();
            PanelRemote0GraphPortResult.Controls.Add(PictureRemote0GraphBySegment);

            // The box is 650 by 70 units starting at x 600, so its right edge is at 1250 units.
            PictureRemote0GraphBySegment.Location = new Point((int)(600 * MagnifXAnalysisWindow), (int)(400 * MagnifYAnalysisWindow));
            PictureRemote0GraphBySegment.Size = new Size((int)(650 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            PictureRemote0GraphBySegment.BorderStyle = BorderStyle.Fixed3D;
            PictureRemote0GraphBySegment.BackColor = Color.FromName("LightGray");

            // This chart has Paint and MouseClick handlers but no MouseDown handler, so it shows
            // no time pop-up.
            PictureRemote0GraphBySegment.Paint +=new PaintEventHandler(PictureRemote0GraphBySegment_Paint);
            PictureRemote0GraphBySegment.MouseClick += new MouseEventHandler(PictureRemote0GraphBySegment_MouseClick);

        }
        /// <summary>
        /// Steps through entries with the same left and right rules as the priority chart, so both
        /// charts share one SelectedDispRemote0.
        /// </summary>
        private void PictureRemote0GraphBySegment_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_A2Parameter.SelectedDispRemote0 > 0)
                    {
                        PDAT_A2Parameter.SelectedDispRemote0--;

                        LabelRemote0GraphPortResultSegment.Text = string.Format(
                            FormatLabelRemoteGraphPortResultSegment,
                            PDAT_A2Parameter.SelectedDispRemote0 + 1);

                        // 複数回あるかもしれないので、確保しなおし
                        NewSegment_Remote0PortResult();
                    }
                    break;

                case MouseButtons.Right:
                    if (PDAT_A2Parameter.SelectedDispRemote0
                        < PDAT_A2Parameter.NumberRemote0Selected - 1)
                    {
                        PDAT_A2Parameter.SelectedDispRemote0++;

                        LabelRemote0GraphPortResultSegment.Text = string.Format(
                            FormatLabelRemoteGraphPortResultSegment,
                            PDAT_A2Parameter.SelectedDispRemote0 + 1);

                        // 複数回あるかもしれないので、確保しなおし
                        NewSegment_Remote0PortResult();
                    }
                    break;
            }

        }

        /// <summary>
        /// Draws only the connection-state colours of the selected entry, as one thick band running
        /// from the right edge leftward.
        /// </summary>
        private void Draw_PictureRemote0GaphBySegment(Graphics g)
        {
            // The counter starts at 1, so the first sample begins exactly at the right edge.
            uint UsePositionCnt = 1;

            // The loop runs over CurrentPosition samples of the entry at SelectedDispRemote0.
            for (int j = 0; j < PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].CurrentPosition; j++)
            {
                // 右側から寄せてゆけばよし

                // 接続状態を表わす部分
                Pen UsePen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                    PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].ColorIndex[j])),
                    35);

                // Sample n spans from 650*M - (n-1)*SAX to 650*M - n*SAX. With scale 1 and SAX 5,
                // the first spans 650 to 645 and the second 645 to 640.
                int ChartPosST = (int)(650 * MagnifXAnalysisWindow
                    - (float)(UsePositionCnt - 1)
                    * PDAT_A2Parameter.Remote0DispPortRect.SAX);
                int ChartPosED = (int)(650 * MagnifXAnalysisWindow
                    - (float)UsePositionCnt
                    * PDAT_A2Parameter.Remote0DispPortRect.SAX);

                // The band is centred at half of the 70-unit height, scaled by SAY.
                int LineYPoint = (int)(70f/2
                    * PDAT_A2Parameter.Remote0DispPortRect.SAY);

                g.DrawLine(UsePen, ChartPosST, LineYPoint, ChartPosED, LineYPoint);

                UsePositionCnt++;
            }
        }

        /// <summary>
        /// Shows the segment start time at the right end, below the segment chart, because its
        /// first sample is drawn there.
        /// </summary>
        private void Creat_LabelRemote0GaphBySegmentStartTime()
        {
            if(LabelRemote0GaphBySegmentStartTime != null)
            {
                LabelRemote0GaphBySegmentStartTime.Dispose();
            }

            LabelRemote0GaphBySegmentStartTime = new Label();
            PanelRemote0GraphPortResult.Controls.Add(LabelRemote0GaphBySegmentStartTime);

            // The y of 470 is the segment chart's bottom edge (400 + 70), so the label sits just
            // under it.
            LabelRemote0GaphBySegmentStartTime.Location = new Point((int)(1180 * MagnifXAnalysisWindow), (int)(470 * MagnifYAnalysisWindow));
            LabelRemote0GaphBySegmentStartTime.Font = new Font(BasicFontName, 10 * MagnifFontSize);

            LabelRemote0GaphBySegmentStartTime.AutoSize = true;
            LabelRemote0GaphBySegmentStartTime.BringToFront();
            LabelRemote0GaphBySegmentStartTime.Text = string.Format("{0} 時 {1} 分",
                PDAT_A2Parameter.LimitTimeRemote0.SegmentStart.Hour,
                PDAT_A2Parameter.LimitTimeRemote0.SegmentStart.Minute);
        }
        /// <summary>
        /// Shows the segment stop time at the chart's left end, at the same height as the start
        /// label.
        /// </summary>
        private void Creat_LabelRemote0GaphBySegmentStopTime()
        {
            if (LabelRemote0GaphBySegmentStopTime != null)
            {
                LabelRemote0GaphBySegmentStopTime.Dispose();
            }

            LabelRemote0GaphBySegmentStopTime = new Label();
            PanelRemote0GraphPortResult.Controls.Add(LabelRemote0GaphBySegmentStopTime);

            LabelRemote0GaphBySegmentStopTime.Location = new Point((int)(600 * MagnifXAnalysisWindow), (int)(470 * MagnifYAnalysisWindow));
            LabelRemote0GaphBySegmentStopTime.Font = new Font(BasicFontName, 10 * MagnifFontSize);

            LabelRemote0GaphBySegmentStopTime.AutoSize = true;
            LabelRemote0GaphBySegmentStopTime.BringToFront();
            LabelRemote0GaphBySegmentStopTime.Text = string.Format("{0} 時 {1} 分",
                PDAT_A2Parameter.LimitTimeRemote0.SegmentStop.Hour,
                PDAT_A2Parameter.LimitTimeRemote0.SegmentStop.Minute);
        }
        /// <summary>
        /// Follows the same order as the priority chart: refresh the scale rectangle, clear to the
        /// box colour, then draw.
        /// </summary>
        private void PictureRemote0GraphBySegment_Paint(object sender, PaintEventArgs e)
        {
            Calcul_Remote0DispPortRect();

            Graphics mGraphics = e.Graphics;
            mGraphics.Clear(Color.FromName("LightGray"));
            Draw_PictureRemote0GaphBySegment(mGraphics);
        }

        // ここまで、より細かなセグメントを示すグラフ

        // 全体の時間に関するもの、もの凄く重要ではない
        private void Creat_PanelRemote0AllTimeLength()
        {
            // Replaces the panel that holds the overall time details, disposing an earlier one
            // first.
            if(PanelRemote0AllTimeLength != null)
            {
                PanelRemote0AllTimeLength.Dispose();
            }

            PanelRemote0AllTimeLength = new Panel();
            PanelRemote0GraphPortResult.Controls.Add(PanelRemote0AllTimeLength);

            PanelRemote0AllTimeLength.Location = new Point((int)(20 * MagnifXAnalysisWindow), (int)(50 * MagnifYAnalysisWindow));
            PanelRemote0AllTimeLength.Size = new Size((int)(530 * MagnifXAnalysisWindow), (int)(200 * MagnifYAnalysisWindow));
            PanelRemote0AllTimeLength.BackColor = Color.FromName("LightCyan");
            PanelRemote0AllTimeLength.BorderStyle = BorderStyle.Fixed3D;

            // The font is set on the panel, so child controls that do not set their own font take
            // this one.
            PanelRemote0AllTimeLength.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            PanelRemote0AllTimeLength.MouseDoubleClick += new MouseEventHandler(PanelRemote0AllTimeLength_MouseDoubleClick);
        }
        /// <summary>
        /// A double click is taken for both buttons, but neither case does anything yet.
        /// </summary>
        private void PanelRemote0AllTimeLength_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch(e.Button)
            {
                case MouseButtons.Right:

                    break;
                case MouseButtons.Left:
                    break;
            }
        }
        //ここまで全体の時間に関する部分
    }
}
