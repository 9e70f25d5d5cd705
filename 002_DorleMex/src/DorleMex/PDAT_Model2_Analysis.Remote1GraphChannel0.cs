using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;


namespace DorleMex
{
    public partial class PDAT_Model2_Analysis
    {

        //*************************************
        // @概要  ： パネルに関わるイベント処理関数
        //*************************************
        #region Pannel_Event_method

        /// <summary>
        /// パネルの上でのマウスの動きを制御する
        /// </summary>
        /// <remarks></remarks>
        private void PanelRemote1GraphChannel0_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Dragging works because e.X/e.Y are relative to the panel itself: the panel moves by
            // the cursor's offset from the held point, which brings the cursor back to that point.
            // For example, HoldPosX 20 and e.X 25 move the panel 5 pixels right.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                {
                    // Movement happens only while PanelMoving is set, and MouseUp clears it on any
                    // button release.
                    if (this.PanelMoving)
                    {
                        this.PanelRemote1GraphChannel0.Location = new Point(this.PanelRemote1GraphChannel0.Location.X + (e.X - this.HoldPosX), this.PanelRemote1GraphChannel0.Location.Y + (e.Y - this.HoldPosY));
                    }
                    break;
                }
                // The right button has no drag behaviour, so a right-drag leaves the panel in
                // place.
                case System.Windows.Forms.MouseButtons.Right:
                {
                    break;
                }
                        // No special processing!
            }
        }

        /// <summary>
        /// マウスを移動させたのちにクリックを離した（ボタンを話した）際の処理をまとめたもの
        /// </summary>
        /// <remarks></remarks>
        private void PanelRemote1GraphChannel0_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
            // The flag is cleared before the switch, so releasing any button, not only the left
            // one, ends a drag.
            this.PanelMoving = false;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                {
                    this.PanelMoving = false;
                    break;
                }
                case System.Windows.Forms.MouseButtons.Right:
                {
                    break;
                }

            }
        }


        /// <summary>
        /// パネル上でダブルクリックした時に参照するイベント
        /// </summary>
        /// <remarks></remarks>
        private void PanelRemote1GraphChannel0_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right double-click hides the whole channel panel, including every child control
            // built below. A left double-click does nothing.
            switch (e.Button)
            {
                case MouseButtons.Right:
                {
                    this.PanelRemote1GraphChannel0.Visible = false;
                    break;
                }
                case MouseButtons.Left:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// パネルのサイズが変わる時に呼び出されるイベント処理関数
        /// </summary>
        /// <remarks></remarks>
        private void PanelRemote1GraphChannel0_SizeChanged(System.Object sender, System.EventArgs e)
        {
        }
        #endregion

        //*************************************
        // @概要  ： ラベルの作成関数
        //*************************************
        #region Create_Labels_method

        /// <summary>
        /// チャンネル０の見出しを作成する
        /// </summary>
        /// <remarks></remarks>
        private void Creat_LabelRemote1GraphChannel0Title()
        {
            // Disposing the old label also removes it from its parent's Controls, so repeated
            // calls leave only one title on the panel.
            if ((LabelRemote1GraphChannel0Title != null))
                LabelRemote1GraphChannel0Title.Dispose();
            LabelRemote1GraphChannel0Title = new System.Windows.Forms.Label();
            this.PanelRemote1GraphChannel0.Controls.Add(LabelRemote1GraphChannel0Title);
            // Offsets are design-time pixels multiplied by the window scale and truncated; at
            // MagnifXAnalysisWindow 1.5 the x of 10 becomes 15.
            LabelRemote1GraphChannel0Title.Location = new System.Drawing.Point((int)(10f * this.MagnifXAnalysisWindow), (int)(10f * this.MagnifYAnalysisWindow));
            LabelRemote1GraphChannel0Title.Font = new System.Drawing.Font(BasicFontName, 10f * this.MagnifFontSize, System.Drawing.FontStyle.Bold);
            LabelRemote1GraphChannel0Title.AutoSize = true;
            LabelRemote1GraphChannel0Title.Text = NameLabelRemoteGraphChannel0Title;
        }
        #endregion

        //*************************************
        // @概要  ： ボックス、ボタン等の作成関数
        //*************************************
        #region Create_Box_method

        /// <summary>
        /// チャンネル０のグラフボックスを作成する
        /// </summary>
        /// <remarks></remarks>
        private void Creat_GraphRemote1Channel0()
        {
            // The plot is rebuilt from scratch, and its handlers are attached below to the new
            // instance only, so rebuilding never subscribes a handler twice on one PictureBox.
            if ((GraphRemote1Channel0 != null))
                GraphRemote1Channel0.Dispose();
            GraphRemote1Channel0 = new System.Windows.Forms.PictureBox();
            this.PanelRemote1GraphChannel0.Controls.Add(GraphRemote1Channel0);
            // The plot spans design x 70..418 and y 50..400. The Y min/max labels, the time labels
            // and the limit labels below are placed around these edges.
            GraphRemote1Channel0.Location = new System.Drawing.Point((int)(70 * this.MagnifXAnalysisWindow), (int)(50f * this.MagnifYAnalysisWindow));
            GraphRemote1Channel0.Size = new System.Drawing.Size((int)(348f * this.MagnifXAnalysisWindow), (int)(350f * this.MagnifYAnalysisWindow));
            GraphRemote1Channel0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            GraphRemote1Channel0.BackColor = System.Drawing.Color.FromName(BackColorPanelRemoteGraphChannel0);

            // These five handlers carry all graph interaction: the click zoom or tooltip, the
            // rubber-band sequence of down, move and up, and the limit-line repaint.
            GraphRemote1Channel0.MouseUp += GraphRemote1Channel0_MouseUp;
            GraphRemote1Channel0.MouseMove += GraphRemote1Channel0_MouseMove;
            GraphRemote1Channel0.MouseDown += GraphRemote1Channel0_MouseDown;
            GraphRemote1Channel0.Paint += GraphRemote1Channel0_Paint;
            GraphRemote1Channel0.MouseClick += GraphRemote1Channel0_MouseClick;

        }

        /// <summary>
        /// グラフをクリックした時に変数ボックスに値を表示させるためのイベント処理関数
        /// </summary>
        private void GraphRemote1Channel0_MouseClick(object sender, MouseEventArgs e)
        {
            // Converts the click's pixel x into a sample index. Dividing by S0X gives the offset
            // within the visible window, and adding the window start gives the absolute index.
            // Example: S0X 2.0, e.X 101 and start 200 give 50 + 200 = 250.
            var DrawPoint = (int)(e.X / PDAT_A2Parameter.Remote1DispADCRect.S0X);
            DrawPoint += PDAT_A2Parameter.Remote1StartDrawPoint[0];
            // The index is clamped to 0..Length-1 of MeasuredTime, so clicks past either end of
            // the plot hit the first or last sample. This needs at least one sample, since an
            // empty array would give -1.
            DrawPoint = Math.Min(Math.Max(DrawPoint, 0), PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1);

            // The tooltip text, showing the index and the corrected value to one decimal, is built
            // before the button check but used only by the non-zoom branch.
            var ShowText = string.Format("開始より {0}回目\n測定値：{1:0.0}", DrawPoint, (PDAT_A2Parameter.DispRemote1ADCData.Channel0[DrawPoint].CorrecteddData));

            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // In one-point mode each left click doubles the magnification and
                        // recentres the window on the clicked sample instead of showing a tooltip.
                        if (PDAT_A2Parameter.Remote1OnePointMagMode[0])
                        {
                            PDAT_A2Parameter.Remote1ADCPointRange[0].Magnification *= 2;
                            // The zoom wraps back to the full range once magnification goes past
                            // 128 (1, 2, ... 128, then 256 resets). It also wraps when the window
                            // before this click held fewer than four samples, because End < Start
                            // + 3 tests the previous window.
                            if (PDAT_A2Parameter.Remote1ADCPointRange[0].Magnification > 128 ||
                                PDAT_A2Parameter.Remote1EndDrawPoint[0] < PDAT_A2Parameter.Remote1StartDrawPoint[0] + 3)
                            {
                                // The reset restores magnification 1 and the whole index range
                                // 0..Length-1.
                                PDAT_A2Parameter.Remote1ADCPointRange[0].Magnification = 1;
                                PDAT_A2Parameter.Remote1StartDrawPoint[0] = 0;
                                PDAT_A2Parameter.Remote1EndDrawPoint[0] = (PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1);
                            }
                            else
                            {

                                // The half-width of the new window is the full sample count
                                // divided by twice the magnification. With 1000 samples and
                                // magnification 2 it is 250, so a click at index 600 shows
                                // 350..850.
                                var range = (int)(PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length / (PDAT_A2Parameter.Remote1ADCPointRange[0].Magnification * 2));

                                // When the clicked index is within range of the start, the window
                                // is clipped at 0 instead of shifted, so it ends up narrower than
                                // 2*range.
                                PDAT_A2Parameter.Remote1StartDrawPoint[0] = (DrawPoint <= range) ? (PDAT_A2Parameter.Remote1StartDrawPoint[0] = 0) : (DrawPoint - range);

                                // The right edge is clipped the same way to the last valid index,
                                // Length-1.
                                PDAT_A2Parameter.Remote1EndDrawPoint[0] = ((DrawPoint + range >= PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length) ? (PDAT_A2Parameter.Remote1EndDrawPoint[0] = (PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1)) : (DrawPoint + range));
                            }

                            // The button caption is refreshed with the new magnification through
                            // FormatButtonRemoteGraphOnePointMag.
                            ButtonRemote1Graph0OnePointMag.Text = String.Format(FormatButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote1ADCPointRange[0].Magnification);

                            // The new start and end indices go to Calcul_Remote1MagniRect0 before
                            // the plot is redrawn and the data box text is regenerated for channel
                            // 0.
                            this.Calcul_Remote1MagniRect0(PDAT_A2Parameter.Remote1StartDrawPoint[0], PDAT_A2Parameter.Remote1EndDrawPoint[0]);
                            GraphBoxRemote1Channel(0);
                            RichTextRemote1Graph0DataBox.Text = DispRemote1DataString(0);
                        }
                        else
                        {
                            // Outside one-point mode a left click only shows the index and value
                            // tooltip over the plot.
                            toolTipMain.Show(ShowText, this.GraphRemote1Channel0);
                        }
                        break;
                    }
                case MouseButtons.Right:
                    {
                        if (PDAT_A2Parameter.Remote1OnePointMagMode[0])
                        {
                        }
                        break;
                    }
            }
        }


        /// <summary>
        /// 描画直後に呼び出され、許容限界値の表示線を描画する
        /// </summary>
        private void GraphRemote1Channel0_Paint(object sender, PaintEventArgs e)
        {
            // Inactive channels get no overlay. For active ones the limit lines are drawn and then
            // Draw_GraphBoxRemote1Channel, both on the paint Graphics, so they come back after
            // every repaint.
            if (PDAT_A2Parameter.DispRemote1.Channel0.Active)
            {
                var g = e.Graphics;

                this.Draw_LimitLineRemote1Channel(g, 0);
                this.Draw_GraphBoxRemote1Channel(g, 0);
            }
        }

        /// <summary>
        /// ２点拡大はマウスダウンでを始点を記録し、拡大領域の長方形をペイントする
        /// </summary>
        private void GraphRemote1Channel0_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // Starting a two-point selection clears tooltips so none cover the plot
                        // while dragging.
                        if (PDAT_A2Parameter.Remote1TwoPointMagMode[0])
                        {
                            toolTipMain.RemoveAll();

                            // AreaRect is indexed as an array of Rectangle, and an array element
                            // is a variable, so setting .Location on it changes the stored
                            // rectangle in place.
                            AreaRect[0] = new Rectangle();
                            StartPoint[0] = e.Location;
                            AreaRect[0].Location = e.Location;
                            // Remote1FirstPointSet[0] marks that a drag began inside the plot in
                            // two-point mode. MouseUp zooms only when it is set.
                            PDAT_A2Parameter.Remote1FirstPointSet[0] = true;
                        }
                        break;
                    }
                case MouseButtons.Right:
                    {
                        if (PDAT_A2Parameter.Remote1TwoPointMagMode[0])
                        {
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// ボタンを押して拡大範囲を長方形で示す
        /// </summary>
        private void GraphRemote1Channel0_MouseMove(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        if (PDAT_A2Parameter.Remote1TwoPointMagMode[0])
                        {
                            // The rubber band is drawn with CreateGraphics, so it is not kept: the
                            // previous rectangle is erased by redrawing it in the background
                            // colour, and a later Paint shows the plot without it.
                            var g = GraphRemote1Channel0.CreateGraphics();
                            using (var backPen = new Pen(ColorGraphBack)) g.DrawRectangle(backPen, AreaRect[0]);

                            // The rectangle is normalised so width and height are never negative
                            // whatever the drag direction. Example: start (100,80) and cursor
                            // (60,120) give X 60, Y 80, Width 40, Height 40. An equal x goes to
                            // the else branch with width 0.
                            if (e.X > StartPoint[0].X)
                            {
                                AreaRect[0].X = StartPoint[0].X;
                                if (e.Y > StartPoint[0].Y)
                                {
                                    AreaRect[0].Height = e.Y - StartPoint[0].Y;
                                    AreaRect[0].Width = e.X - StartPoint[0].X;
                                    AreaRect[0].Y = StartPoint[0].Y;
                                }
                                else
                                {
                                    AreaRect[0].Height = StartPoint[0].Y - e.Y;
                                    AreaRect[0].Width = e.X - StartPoint[0].X;
                                    AreaRect[0].Y = e.Y;
                                }
                            }
                            else
                            {
                                AreaRect[0].X = e.X;
                                if (e.Y > StartPoint[0].Y)
                                {
                                    AreaRect[0].Height = e.Y - StartPoint[0].Y;
                                    AreaRect[0].Width = StartPoint[0].X - e.X;
                                    AreaRect[0].Y = StartPoint[0].Y;
                                }
                                else
                                {
                                    AreaRect[0].Height = StartPoint[0].Y - e.Y;
                                    AreaRect[0].Width = StartPoint[0].X - e.X;
                                    AreaRect[0].Y = e.Y;
                                }
                            }
                            // The new rectangle is drawn in ColorGraphPen.
                            using (var rectPen = new Pen(ColorGraphPen)) g.DrawRectangle(rectPen, AreaRect[0]);
                            // The limit lines and graph are redrawn over the rectangle because the
                            // erase stroke may have painted over plotted pixels.
                            this.Draw_LimitLineRemote1Channel(g, 0);
                            this.Draw_GraphBoxRemote1Channel(g, 0);
                            // The Graphics from CreateGraphics is disposed here, after the last
                            // draw that uses it.
                            g.Dispose();
                        }
                        break;
                    }
                case MouseButtons.Right:
                    {
                        if (PDAT_A2Parameter.Remote1TwoPointMagMode[0])
                        {
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// ボタンを離したらその地点を最終点とし、長方形を描画してから後、それを拡大し、拡大画面を生成する
        /// </summary>
        private void GraphRemote1Channel0_MouseUp(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // Zooming needs the mode flag and a MouseDown in this mode, so a release
                        // after toggling the mode mid-drag, or with no press on the plot, does
                        // nothing.
                        if (PDAT_A2Parameter.Remote1TwoPointMagMode[0] && PDAT_A2Parameter.Remote1FirstPointSet[0])
                        {
                            var g = GraphRemote1Channel0.CreateGraphics();
                            // The last rubber-band outline is erased in the background colour
                            // before the zoomed plot is drawn.
                            g.DrawRectangle(new Pen(ColorGraphBack), AreaRect[0]);
                            g.Dispose();

                            //がぞうのゲタの時間を求めて開始時間と終了時間を求める
                            var previousStart = PDAT_A2Parameter.Remote1StartDrawPoint[0];
                            // Only the rectangle's left and right edges are used, converted to
                            // indices like a click and offset by the old start. That old start is
                            // saved first because this line overwrites the field the end
                            // computation needs. Example: S0X 2, start 100, Left 40 and Right 140
                            // give 120..170.
                            PDAT_A2Parameter.Remote1StartDrawPoint[0] = Math.Max((int)(AreaRect[0].Left / PDAT_A2Parameter.Remote1DispADCRect.S0X) + previousStart, 0);
                            // The end is clamped to the last sample. A release with no drag leaves
                            // a zero-width rectangle, so start and end become the same index.
                            PDAT_A2Parameter.Remote1EndDrawPoint[0] = Math.Min((int)(AreaRect[0].Right / PDAT_A2Parameter.Remote1DispADCRect.S0X) + previousStart, PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1);
                            this.Calcul_Remote1MagniRect0(PDAT_A2Parameter.Remote1StartDrawPoint[0], PDAT_A2Parameter.Remote1EndDrawPoint[0]);

                            // The vertical extent of the rectangle plays no part; only the index
                            // window passed to Calcul_Remote1MagniRect0 changes before the redraw.
                            GraphBoxRemote1Channel(0);

                            // The flag is cleared so a later release without a new press cannot
                            // repeat the zoom.
                            PDAT_A2Parameter.Remote1FirstPointSet[0] = false;
                        }
                        break;
                    }
                case MouseButtons.Right:
                    {
                        if (PDAT_A2Parameter.Remote1TwoPointMagMode[0])
                        {
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 計測開始時間を表示するラベル
        /// </summary>
        private void Creat_LabelRemote1Graph0XMin()
        {
            if ((LabelRemote1Graph0Xmin != null))
                LabelRemote1Graph0Xmin.Dispose();
            LabelRemote1Graph0Xmin = new System.Windows.Forms.Label();
            this.PanelRemote1GraphChannel0.Controls.Add(LabelRemote1Graph0Xmin);
            // Placed just below the plot's left edge (design y 405), opposite the end-time label
            // at x 318.
            LabelRemote1Graph0Xmin.Location = new System.Drawing.Point((int)(72f * this.MagnifXAnalysisWindow), (int)(405f * this.MagnifYAnalysisWindow));
            LabelRemote1Graph0Xmin.Font = new System.Drawing.Font(BasicFontName, 9f * this.MagnifFontSize);
            LabelRemote1Graph0Xmin.AutoSize = true;

            // Shows the first sample's timestamp as month, day, hour and minute only, without year
            // or seconds. MeasuredTime must hold at least one entry.
            var dt = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[0];
            LabelRemote1Graph0Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", dt.Month, dt.Day, dt.Hour, dt.Minute);
        }

        /// <summary>
        /// 計測終了時間を表示するラベル
        /// </summary>
        private void Creat_LabelRemote1Graph0XMax()
        {
            if ((LabelRemote1Graph0XMax != null))
                LabelRemote1Graph0XMax.Dispose();
            LabelRemote1Graph0XMax = new System.Windows.Forms.Label();
            this.PanelRemote1GraphChannel0.Controls.Add(LabelRemote1Graph0XMax);
            LabelRemote1Graph0XMax.Location = new System.Drawing.Point((int)(318f * this.MagnifXAnalysisWindow), (int)(405f * this.MagnifYAnalysisWindow));
            LabelRemote1Graph0XMax.Font = new System.Drawing.Font(BasicFontName, 9f * this.MagnifFontSize);
            LabelRemote1Graph0XMax.AutoSize = true;

            // Uses the last timestamp, MeasuredTime.Length - 1, with the same month, day, hour and
            // minute format as the start label.
            var dt = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1];
            LabelRemote1Graph0XMax.Text = string.Format("{0}月{1}日{2}時{3}分", dt.Month, dt.Day, dt.Hour, dt.Minute);
        }

        /// <summary>
        /// 現在拡大描画されている下限値
        /// </summary>
        private void Creat_LabelRemote1Graph0YMin()
        {
            if ((LabelRemote1Graph0YMin != null))
                LabelRemote1Graph0YMin.Dispose();
            LabelRemote1Graph0YMin = new System.Windows.Forms.Label();
            this.PanelRemote1GraphChannel0.Controls.Add(LabelRemote1Graph0YMin);
            // Sits at design y 390, near the bottom of the plot, while the max label sits at y 55
            // near its top.
            LabelRemote1Graph0YMin.Location = new System.Drawing.Point((int)(25f * this.MagnifXAnalysisWindow), (int)(390f * this.MagnifYAnalysisWindow));
            LabelRemote1Graph0YMin.Font = new System.Drawing.Font(BasicFontName, 8f * this.MagnifFontSize);
            LabelRemote1Graph0YMin.AutoSize = true;
            // The format string is the kind-specific format from EnumFormat_ChannelKind with "{1}"
            // appended. DisplayMin is argument 0 and the unit name from EnumName_Unit is argument
            // 1.
            LabelRemote1Graph0YMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind) + "{1}", PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin, PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
        }

        /// <summary>
        /// 現在拡大描画されている上限値
        /// </summary>
        private void Creat_LabelRemote1Graph0YMax()
        {
            if ((LabelRemote1Graph0YMax != null))
                LabelRemote1Graph0YMax.Dispose();
            LabelRemote1Graph0YMax = new System.Windows.Forms.Label();
            this.PanelRemote1GraphChannel0.Controls.Add(LabelRemote1Graph0YMax);
            LabelRemote1Graph0YMax.Location = new System.Drawing.Point((int)(25f * this.MagnifXAnalysisWindow), (int)(55f * this.MagnifYAnalysisWindow));
            LabelRemote1Graph0YMax.Font = new System.Drawing.Font(BasicFontName, 8f * this.MagnifFontSize);
            LabelRemote1Graph0YMax.AutoSize = true;
            // Built the same way as the minimum label but with DisplayMax as argument 0.
            LabelRemote1Graph0YMax.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind) + "{1}", PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax, PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
        }

        /// <summary>
        /// 許容最大値を表示するラベル
        /// </summary>
        private void Creat_LabelRemote1Graph0PermittedMax()
        {
            if ((LabelRemote1Graph0PermittedMax != null))
                LabelRemote1Graph0PermittedMax.Dispose();
            LabelRemote1Graph0PermittedMax = new System.Windows.Forms.Label();
            this.PanelRemote1GraphChannel0.Controls.Add(LabelRemote1Graph0PermittedMax);
            // The permitted max label sits above the plot at design x 120, left of the permitted
            // min label at x 270.
            LabelRemote1Graph0PermittedMax.Location = new System.Drawing.Point((int)(120f * this.MagnifXAnalysisWindow), (int)(30f * this.MagnifYAnalysisWindow));
            LabelRemote1Graph0PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8f * this.MagnifFontSize);
            LabelRemote1Graph0PermittedMax.AutoSize = true;

            // The local named Color holds a composite format string, not a colour: the label
            // prefix, the kind-specific format, then a space and {1} for the unit.
            var Color = NameLabelRemoteGraphPermittedMax + PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind) + " {1}";
            // PermittedMax fills argument 0 and the unit name fills argument 1.
            LabelRemote1Graph0PermittedMax.Text = string.Format(Color, PDAT_A2Parameter.DispRemote1.Channel0.PermittedMax, PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
        }

        /// <summary>
        /// 許容最小値を表示するラベル
        /// </summary>
        private void Creat_LabelRemote1Graph0PermittedMin()
        {
            if ((LabelRemote1Graph0PermittedMin != null))
                LabelRemote1Graph0PermittedMin.Dispose();
            LabelRemote1Graph0PermittedMin = new System.Windows.Forms.Label();
            this.PanelRemote1GraphChannel0.Controls.Add(LabelRemote1Graph0PermittedMin);
            LabelRemote1Graph0PermittedMin.Location = new System.Drawing.Point((int)(270f * this.MagnifXAnalysisWindow), (int)(30f * this.MagnifYAnalysisWindow));
            LabelRemote1Graph0PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8f * this.MagnifFontSize);
            LabelRemote1Graph0PermittedMin.AutoSize = true;

            // Same composite format as the maximum label, with the min prefix.
            var Color = NameLabelRemoteGraphPermittedMin + PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind) +  " {1}";
            // PermittedMin fills argument 0 and the unit name fills argument 1.
            LabelRemote1Graph0PermittedMin.Text = String.Format(Color, PDAT_A2Parameter.DispRemote1.Channel0.PermittedMin, PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
        }

        /// <summary>
        /// １点拡大ボタンを作成する
        /// </summary>
        private void Creat_ButtonRemote1Graph0OnePointMag()
        {
            if ((ButtonRemote1Graph0OnePointMag != null))
                ButtonRemote1Graph0OnePointMag.Dispose();
            ButtonRemote1Graph0OnePointMag = new System.Windows.Forms.Button();
            this.PanelRemote1GraphChannel0.Controls.Add(ButtonRemote1Graph0OnePointMag);
            ButtonRemote1Graph0OnePointMag.Location = new System.Drawing.Point((int)(2f * this.MagnifXAnalysisWindow), (int)(90f * this.MagnifYAnalysisWindow));
            ButtonRemote1Graph0OnePointMag.Size = new System.Drawing.Size((int)(66f * this.MagnifXAnalysisWindow), (int)(40f * this.MagnifYAnalysisWindow));
            ButtonRemote1Graph0OnePointMag.Font = new System.Drawing.Font(BasicFontName, 9f * this.MagnifFontSize, System.Drawing.FontStyle.Bold);
            // The colour reflects the current mode flag, so a rebuilt button keeps its on or off
            // look.
            ButtonRemote1Graph0OnePointMag.BackColor = PDAT_A2Parameter.Remote1OnePointMagMode[0] ? System.Drawing.Color.FromName(ButtonRemoteGraphOnColor) :
                System.Drawing.Color.FromName(ButtonRemoteGraphOffColor);
            ButtonRemote1Graph0OnePointMag.Text = NameButtonRemoteGraphOnePointMag;
            // The click handler is attached to the new button only.
            ButtonRemote1Graph0OnePointMag.Click += ButtonRemote1Graph0OnePointMag_Click;
        }

        /// <summary>
        /// 1点拡大ボタンのクリックイベント処理関数
        /// </summary>
        private void ButtonRemote1Graph0OnePointMag_Click(object sender, EventArgs e)
        {
            // Toggles one-point mode and forces two-point mode off, so at most one zoom mode is on
            // after this handler.
            PDAT_A2Parameter.Remote1OnePointMagMode[0] = !(PDAT_A2Parameter.Remote1OnePointMagMode[0]);
            PDAT_A2Parameter.Remote1TwoPointMagMode[0] = false;
            ButtonRemote1Graph0OnePointMag.BackColor = PDAT_A2Parameter.Remote1OnePointMagMode[0] ? System.Drawing.Color.FromName(ButtonRemoteGraphOnColor)
                : System.Drawing.Color.FromName(ButtonRemoteGraphOffColor);
            // Both buttons are recoloured, so the two-point button must already exist when this
            // one is clicked.
            ButtonRemote1Graph0TwoPointMag.BackColor = PDAT_A2Parameter.Remote1TwoPointMagMode[0] ? System.Drawing.Color.FromName(ButtonRemoteGraphOnColor)
                : System.Drawing.Color.FromName(ButtonRemoteGraphOffColor);
            // Magnification goes back to 1 whether the mode turns on or off, so a new one-point
            // session starts from no zoom.
            PDAT_A2Parameter.Remote1ADCPointRange[0].Magnification = 1;
            Assign_Remote1MagnifParam0(PDAT_A2Parameter.SelectedDispRemote1);
            if (PDAT_A2Parameter.Remote1OnePointMagMode[0])
            {
                // Turning the mode on only passes false to Valid_Remote1DataDispButtons for
                // channel 0. Zooming then starts with the next plot click.
                Valid_Remote1DataDispButtons(0, false);
            }
            else
            {
                // Turning it off restores the plain caption, recomputes with the current indices,
                // calls Assign_Remote1MagnifParam0 again, redraws, refreshes the data box and
                // passes true back to Valid_Remote1DataDispButtons.
                ButtonRemote1Graph0OnePointMag.Text = NameButtonRemoteGraphOnePointMag;
                this.Calcul_Remote1MagniRect0(PDAT_A2Parameter.Remote1StartDrawPoint[0], PDAT_A2Parameter.Remote1EndDrawPoint[0]);
                Assign_Remote1MagnifParam0(PDAT_A2Parameter.SelectedDispRemote1);
                GraphBoxRemote1Channel(0);
                RichTextRemote1Graph0DataBox.Text = DispRemote1DataString(0);
                Valid_Remote1DataDispButtons(0, true);
            }
        }

        /// <summary>
        /// ２点拡大ボタンを作成する
        /// </summary>
        private void Creat_ButtonRemote1Graph0TwoPointMag()
        {
            if ((ButtonRemote1Graph0TwoPointMag != null))
                ButtonRemote1Graph0TwoPointMag.Dispose();
            ButtonRemote1Graph0TwoPointMag = new System.Windows.Forms.Button();
            this.PanelRemote1GraphChannel0.Controls.Add(ButtonRemote1Graph0TwoPointMag);
            ButtonRemote1Graph0TwoPointMag.Location = new System.Drawing.Point((int)(2f * this.MagnifXAnalysisWindow), (int)(140f * this.MagnifYAnalysisWindow));
            ButtonRemote1Graph0TwoPointMag.Size = new System.Drawing.Size((int)(66f * this.MagnifXAnalysisWindow), (int)(40f * this.MagnifYAnalysisWindow));
            ButtonRemote1Graph0TwoPointMag.Font = new System.Drawing.Font(BasicFontName, 9f * this.MagnifFontSize, System.Drawing.FontStyle.Bold);
            // The colour is taken from the two-point flag so a rebuilt button keeps its on or off
            // look.
            ButtonRemote1Graph0TwoPointMag.BackColor = PDAT_A2Parameter.Remote1TwoPointMagMode[0] ? System.Drawing.Color.FromName(ButtonRemoteGraphOnColor) :
                System.Drawing.Color.FromName(ButtonRemoteGraphOffColor);
            ButtonRemote1Graph0TwoPointMag.Text = NameButtonRemoteGraphTwoPointMag;
            ButtonRemote1Graph0TwoPointMag.Click += ButtonRemote1Graph0TwoPointMag_Click;
        }

        /// <summary>
        /// 二点拡大ボタンのクリックイベント処理関数
        /// </summary>
        private void ButtonRemote1Graph0TwoPointMag_Click(object sender, EventArgs e)
        {
            // Toggles two-point mode and forces one-point mode off, keeping the two modes
            // exclusive.
            PDAT_A2Parameter.Remote1TwoPointMagMode[0] = !(PDAT_A2Parameter.Remote1TwoPointMagMode[0]);
            PDAT_A2Parameter.Remote1OnePointMagMode[0] = false;
            ButtonRemote1Graph0OnePointMag.BackColor = PDAT_A2Parameter.Remote1OnePointMagMode[0] ? System.Drawing.Color.FromName(ButtonRemoteGraphOnColor)
                : System.Drawing.Color.FromName(ButtonRemoteGraphOffColor);
            ButtonRemote1Graph0TwoPointMag.BackColor = PDAT_A2Parameter.Remote1TwoPointMagMode[0] ? System.Drawing.Color.FromName(ButtonRemoteGraphOnColor)
                : System.Drawing.Color.FromName(ButtonRemoteGraphOffColor);
            if (PDAT_A2Parameter.Remote1TwoPointMagMode[0])
            {
                // Entering two-point mode resets the index window to all samples and the vertical
                // draw range to the channel's DisplayMin..DisplayMax. Nothing is redrawn here; the
                // first drag applies the zoom.
                PDAT_A2Parameter.Remote1StartDrawPoint[0] = 0;
                PDAT_A2Parameter.Remote1EndDrawPoint[0] = (PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1);

                PDAT_A2Parameter.Remote1LowestDrawHeight[0] = PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin;
                PDAT_A2Parameter.Remote1HighestDrawHeight[0] = PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax;
            }
            else
            {
                // Leaving two-point mode restores the caption and calls Assign_Remote1MagnifParam0
                // before Calcul_Remote1MagniRect0, then redraws channel 0.
                ButtonRemote1Graph0TwoPointMag.Text = NameButtonRemoteGraphTwoPointMag;
                Assign_Remote1MagnifParam0(PDAT_A2Parameter.SelectedDispRemote1);
                this.Calcul_Remote1MagniRect0(PDAT_A2Parameter.Remote1StartDrawPoint[0], PDAT_A2Parameter.Remote1EndDrawPoint[0]);
                GraphBoxRemote1Channel(0);
            }
        }

        /// <summary>
        /// 計測値を表示するテキストボックスを作成する
        /// </summary>
        private void Creat_RichTextRemote1Graph0DataBox()
        {
            if ((RichTextRemote1Graph0DataBox != null))
                RichTextRemote1Graph0DataBox.Dispose();
            RichTextRemote1Graph0DataBox = new System.Windows.Forms.RichTextBox();
            this.PanelRemote1GraphChannel0.Controls.Add(RichTextRemote1Graph0DataBox);
            RichTextRemote1Graph0DataBox.Location = new System.Drawing.Point((int)(5f * this.MagnifXAnalysisWindow), (int)(490f * this.MagnifYAnalysisWindow));
            RichTextRemote1Graph0DataBox.Size = new System.Drawing.Size((int)(240f * this.MagnifXAnalysisWindow), (int)(290f * this.MagnifYAnalysisWindow));
            RichTextRemote1Graph0DataBox.Font = new System.Drawing.Font(BasicFontName, 9f * this.MagnifFontSize);
            RichTextRemote1Graph0DataBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            RichTextRemote1Graph0DataBox.BackColor = System.Drawing.Color.FromName("LightGray");
            // The box is filled at creation from DispRemote1DataString(0), the same string the
            // zoom handlers write back after changing the window.
            RichTextRemote1Graph0DataBox.Text = DispRemote1DataString(0);
        }
        #endregion

        //*************************************
        // @概要  ： 状態表示用パネル、ラベルの作成関数
        //*************************************
        #region Creat_Pannel_Label_method

        /// <summary>
        /// チャンネル０の状態表示用パネルを作成する
        /// </summary>
        /// <remarks></remarks>
        private void Creat_PanelRemote1Channel0Condition()
        {
            // Recreating the condition panel disposes its child labels with it, so its three label
            // creators have to be called again afterwards.
            if ((PanelRemote1Channel0Condition != null))
                PanelRemote1Channel0Condition.Dispose();
            PanelRemote1Channel0Condition = new System.Windows.Forms.Panel();
            this.PanelRemote1GraphChannel0.Controls.Add(PanelRemote1Channel0Condition);
            PanelRemote1Channel0Condition.Location = new System.Drawing.Point((int)(5f * this.MagnifXAnalysisWindow), (int)(435f * this.MagnifYAnalysisWindow));
            // It spans design x 5..405 between the time labels (y 405) and the data box (y 490).
            PanelRemote1Channel0Condition.Size = new System.Drawing.Size((int)(400f * this.MagnifXAnalysisWindow), (int)(50f * this.MagnifYAnalysisWindow));
            PanelRemote1Channel0Condition.BackColor = System.Drawing.Color.FromName("AliceBlue");
            PanelRemote1Channel0Condition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }

        /// <summary>
        /// チャンネル０を含むパネルのラベルにチャンネル種を表示する
        /// </summary>
        /// <remarks></remarks>
        private void Creat_LabelRemote1Channel0Kind()
        {
            if ((LabelRemote1Channel0Kind != null))
                LabelRemote1Channel0Kind.Dispose();
            LabelRemote1Channel0Kind = new System.Windows.Forms.Label();
            // The label is added to the condition panel rather than the graph panel, so its
            // coordinates are relative to that panel.
            PanelRemote1Channel0Condition.Controls.Add(LabelRemote1Channel0Kind);
            LabelRemote1Channel0Kind.Location = new System.Drawing.Point((int)(5f * this.MagnifXAnalysisWindow), (int)(5f * this.MagnifYAnalysisWindow));
            LabelRemote1Channel0Kind.Font = new System.Drawing.Font(BasicFontName, 9f * this.MagnifFontSize);
            LabelRemote1Channel0Kind.AutoSize = true;
            // BringToFront puts the label at the top of the condition panel's z-order.
            LabelRemote1Channel0Kind.BringToFront();
            // FormatLabelRemoteChannelKind receives the kind's display name from
            // EnumName_ChannelKind as argument 0.
            LabelRemote1Channel0Kind.Text = string.Format(FormatLabelRemoteChannelKind, PDAT_Common_Model2.PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
        }

        /// <summary>
        /// チャンネル０を含むパネルのラベルにチャンネル情報を表示する
        /// </summary>
        /// <remarks></remarks>
        private void Creat_LabelRemote1Channel0Info()
        {
            if ((LabelRemote1Channel0Info != null))
                LabelRemote1Channel0Info.Dispose();
            LabelRemote1Channel0Info = new System.Windows.Forms.Label();
            PanelRemote1Channel0Condition.Controls.Add(LabelRemote1Channel0Info);
            // Placed at design x 160 on the same row as the kind label, inside the condition
            // panel.
            LabelRemote1Channel0Info.Location = new System.Drawing.Point((int)(160f * this.MagnifXAnalysisWindow), (int)(5f * this.MagnifYAnalysisWindow));
            LabelRemote1Channel0Info.Font = new System.Drawing.Font(BasicFontName, 9f * this.MagnifFontSize);
            LabelRemote1Channel0Info.AutoSize = true;
            LabelRemote1Channel0Info.BringToFront();
            // FormatLabelRemoteChannelInfo receives ChannelInfo as argument 0.
            LabelRemote1Channel0Info.Text = string.Format(FormatLabelRemoteChannelInfo, PDAT_A2Parameter.DispRemote1.Channel0.ChannelInfo);
        }

        /// <summary>
        /// チャンネル０を含むパネルのラベルにチャンネル設置場所を表示する
        /// </summary>
        /// <remarks></remarks>
        private void Creat_LabelRemote1Channel0Location()
        {
            if ((LabelRemote1Channel0Location != null))
                LabelRemote1Channel0Location.Dispose();
            LabelRemote1Channel0Location = new System.Windows.Forms.Label();
            PanelRemote1Channel0Condition.Controls.Add(LabelRemote1Channel0Location);
            // Uses the second row (design y 25) of the condition panel, under the kind label.
            LabelRemote1Channel0Location.Location = new System.Drawing.Point((int)(5f * this.MagnifXAnalysisWindow), (int)(25f * this.MagnifYAnalysisWindow));
            LabelRemote1Channel0Location.Font = new System.Drawing.Font(BasicFontName, 9f * this.MagnifFontSize);
            LabelRemote1Channel0Location.AutoSize = true;
            LabelRemote1Channel0Location.BringToFront();
            // The text is a fixed location prefix followed by the channel's ChannelLocation value.
            LabelRemote1Channel0Location.Text = string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel0.ChannelLocation);
        }
        #endregion

    }
}
