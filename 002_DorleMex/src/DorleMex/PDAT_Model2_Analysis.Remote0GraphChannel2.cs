/*
 * Builds and wires part of the remote-0 analysis window in code: the statistics panel, labels and
 * list buttons of channel 1, and the movable panel of channel 2 with its graph, axis labels, limit
 * labels and one-point magnification button. Every Creat_ method disposes any previous control in
 * its field, makes a new one and adds it to a parent panel. The new control is then placed from
 * base coordinates scaled by MagnifXAnalysisWindow and MagnifYAnalysisWindow, with fonts scaled by
 * MagnifFontSize. Parent panels must be created before their children, because each child is added
 * to its parent's Controls first. Display state lives in PDAT_A2Parameter, in arrays indexed by
 * channel number: start and end draw points, magnification and mode flags. The mouse handlers of
 * graph channel 2 change that range and then call Calcul_Remote0MagniRect2 and
 * GraphBoxRemote0Channel(2) to redraw.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Creates the channel 1 location label inside PanelRemote0Channel1Condition, which must
        /// already exist because the label is added to its Controls before anything else is set.
        /// </summary>
        private void Creat_LabelRemote0Channel1Location()
        {
            // Disposing the old label also removes it from its parent, so calling this method
            // again replaces the label instead of stacking a second copy.
            if (LabelRemote0Channel1Location != null) { LabelRemote0Channel1Location.Dispose(); }
            LabelRemote0Channel1Location = new Label();

            // The label is added before it is positioned, so the Location below is relative to
            // this panel.
            PanelRemote0Channel1Condition.Controls.Add(LabelRemote0Channel1Location);

            //表示位置
            LabelRemote0Channel1Location.Location = new Point(
                (int)(5F * MagnifXAnalysisWindow),
                (int)(25F * MagnifYAnalysisWindow));

            // The font scales with MagnifFontSize, so 9 pt at a factor of 1.2 gives 10.8 pt.
            // Positions scale separately in X and Y and are truncated by the int cast, so an X of
            // 5 at a factor of 1.5 gives 7.
            LabelRemote0Channel1Location.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelRemote0Channel1Location.AutoSize = true;

            // Puts the label on top of its siblings in the panel's z-order, so other controls in
            // the condition panel cannot cover it.
            LabelRemote0Channel1Location.BringToFront();

            // The text is read only at creation, so a later change to ChannelLocation shows only
            // after this method runs again.
            LabelRemote0Channel1Location.Text = string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel1.ChannelLocation);
        }

        /// <summary>
        /// Creates the channel 1 statistics panel inside PanelRemote0GraphChannel1. The five
        /// statistic labels below add themselves to this panel, so it must be created before them.
        /// </summary>
        private void Creat_PanelRemote0Channel1Statistics()
        {
            if (PanelRemote0Channel1Statistics != null) { PanelRemote0Channel1Statistics.Dispose(); }
            PanelRemote0Channel1Statistics = new Panel();

            PanelRemote0GraphChannel1.Controls.Add(PanelRemote0Channel1Statistics);

            //表示位置とサイズ
            PanelRemote0Channel1Statistics.Location = new Point(
                (int)(250F * MagnifXAnalysisWindow),
                (int)(625F * MagnifYAnalysisWindow));
            // At 170 by 150 base units it holds the five labels, which sit at base Y 5, 30, 55, 80
            // and 105.
            PanelRemote0Channel1Statistics.Size = new Size(
                (int)(170F * MagnifXAnalysisWindow),
                (int)(150F * MagnifYAnalysisWindow));

            PanelRemote0Channel1Statistics.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote0Channel1Statistics.BackColor = Color.FromName(BackColorPanelRemoteChannelStatistics);

            PanelRemote0Channel1Statistics.MouseClick += new MouseEventHandler(PanelRemote0Channel1Statistics_MouseClick);
        }

        private void PanelRemote0Channel1Statistics_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// First of the five statistic labels, stacked 25 base units apart. Each fills the {0} slot
        /// of its own format string with one field of Remote0Statistics[1]; index 1 selects channel
        /// 1, matching the channel-indexed arrays used elsewhere.
        /// </summary>
        private void Creat_LabelRemote0Channel1Total()
        {
            if (LabelRemote0Channel1Total != null) { LabelRemote0Channel1Total.Dispose(); }
            LabelRemote0Channel1Total = new Label();

            PanelRemote0Channel1Statistics.Controls.Add(LabelRemote0Channel1Total);

            //表示位置
            LabelRemote0Channel1Total.Location = new Point(
                (int)(5F * MagnifXAnalysisWindow),
                (int)(5F * MagnifYAnalysisWindow));

            LabelRemote0Channel1Total.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelRemote0Channel1Total.AutoSize = true;

            // Number from the channel 1 statistics fills the format's first placeholder.
            LabelRemote0Channel1Total.Text = string.Format(FormatLabelRemoteChannelTotal, PDAT_A2Parameter.Remote0Statistics[1].Number);

        }

        /// <summary>
        /// Second row at base Y 30, showing the Maximum of channel 1.
        /// </summary>
        private void Creat_LabelRemote0Channel1RecordedMax()
        {
            if (LabelRemote0Channel1RecordedMax != null) { LabelRemote0Channel1RecordedMax.Dispose(); }
            LabelRemote0Channel1RecordedMax = new Label();

            PanelRemote0Channel1Statistics.Controls.Add(LabelRemote0Channel1RecordedMax);

            //表示位置
            LabelRemote0Channel1RecordedMax.Location = new Point(
                (int)(5F * MagnifXAnalysisWindow),
                (int)(30F * MagnifYAnalysisWindow));

            LabelRemote0Channel1RecordedMax.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelRemote0Channel1RecordedMax.AutoSize = true;

            LabelRemote0Channel1RecordedMax.Text = string.Format(FormatLabelRemoteChannelRecordedMax, PDAT_A2Parameter.Remote0Statistics[1].Maximum);

        }

        /// <summary>
        /// Third row at base Y 55, showing the Minimum of channel 1.
        /// </summary>
        private void Creat_LabelRemote0Channel1RecordedMin()
        {
            if (LabelRemote0Channel1RecordedMin != null) { LabelRemote0Channel1RecordedMin.Dispose(); }
            LabelRemote0Channel1RecordedMin = new Label();

            PanelRemote0Channel1Statistics.Controls.Add(LabelRemote0Channel1RecordedMin);

            //表示位置
            LabelRemote0Channel1RecordedMin.Location = new Point(
                (int)(5F * MagnifXAnalysisWindow),
               (int)(55F * MagnifYAnalysisWindow));

            LabelRemote0Channel1RecordedMin.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelRemote0Channel1RecordedMin.AutoSize = true;

            LabelRemote0Channel1RecordedMin.Text = string.Format(FormatLabelRemoteChannelRecordedMin, PDAT_A2Parameter.Remote0Statistics[1].Minimum);
        }

        /// <summary>
        /// Fourth row at base Y 80, showing the Average of channel 1.
        /// </summary>
        private void Creat_LabelRemote0Channel1Average()
        {
            if (LabelRemote0Channel1Average != null) { LabelRemote0Channel1Average.Dispose(); }
            LabelRemote0Channel1Average = new Label();

            PanelRemote0Channel1Statistics.Controls.Add(LabelRemote0Channel1Average);

            //表示位置
            LabelRemote0Channel1Average.Location = new Point(
                (int)(5F * MagnifXAnalysisWindow),
               (int)(80F * MagnifYAnalysisWindow));

            LabelRemote0Channel1Average.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelRemote0Channel1Average.AutoSize = true;

            LabelRemote0Channel1Average.Text = string.Format(FormatLabelRemoteChannelAverage, PDAT_A2Parameter.Remote0Statistics[1].Average);

        }

        /// <summary>
        /// Fifth row at base Y 105, showing the Sigma of channel 1.
        /// </summary>
        private void Creat_LabelRemote0Channel1Sigma()
        {
            if (LabelRemote0Channel1Sigma != null) { LabelRemote0Channel1Sigma.Dispose(); }
            LabelRemote0Channel1Sigma = new Label();

            PanelRemote0Channel1Statistics.Controls.Add(LabelRemote0Channel1Sigma);

            //表示位置
            LabelRemote0Channel1Sigma.Location = new Point(
                (int)(5F * MagnifXAnalysisWindow),
                (int)(105F * MagnifYAnalysisWindow));

            LabelRemote0Channel1Sigma.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelRemote0Channel1Sigma.AutoSize = true;

            LabelRemote0Channel1Sigma.Text = string.Format(FormatLabelRemoteChannelSigma, PDAT_A2Parameter.Remote0Statistics[1].Sigma);

        }

        /// <summary>
        /// First of three list buttons in one column at base X 250, at Y 490, 535 and 580, above
        /// the statistics panel at Y 625. The first two are 40 high and bold; the normal-list
        /// button is 35 high with a regular font.
        /// </summary>
        private void Creat_ButtonRemote0Graph1AllData()
        {
            if (ButtonRemote0Graph1AllData != null) { ButtonRemote0Graph1AllData.Dispose(); }
            ButtonRemote0Graph1AllData = new Button();

            PanelRemote0GraphChannel1.Controls.Add(ButtonRemote0Graph1AllData);

            //表示位置
            ButtonRemote0Graph1AllData.Location = new Point(
                (int)(250F * MagnifXAnalysisWindow),
                (int)(490F * MagnifYAnalysisWindow));

            //サイズ
            ButtonRemote0Graph1AllData.Size = new Size(
                (int)(75F * MagnifXAnalysisWindow),
                (int)(40F * MagnifYAnalysisWindow));

            ButtonRemote0Graph1AllData.Font = new Font(BasicFontName, 9.0F * MagnifFontSize, FontStyle.Bold);

            ButtonRemote0Graph1AllData.Text = NameButtonRemoteGraphAllData;

            ButtonRemote0Graph1AllData.Click += new EventHandler(ButtonRemote0Graph1AllData_Click);
        }

        /// <summary>
        /// Resets the channel 1 draw range to the whole data set, then fills the channel 1 text box
        /// with the full data listing. With 1000 samples the range becomes 0 to 999.
        /// </summary>
        private void ButtonRemote0Graph1AllData_Click(object sender, EventArgs e)
        {
            //ボタンが押された場合

            PDAT_A2Parameter.Remote0StartDrawPoint[1] = 0;
            // Length - 1 is the last valid index, so the range is inclusive at both ends.
            PDAT_A2Parameter.Remote0EndDrawPoint[1] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1;
            RichTextRemote0Graph1DataBox.Text = DispRemote0DataString(1);
        }

        private void Creat_ButtonRemote0Graph1AbnormalList()
        {
            if (ButtonRemote0Graph1AbnormalList != null) { ButtonRemote0Graph1AbnormalList.Dispose(); }
            ButtonRemote0Graph1AbnormalList = new Button();

            PanelRemote0GraphChannel1.Controls.Add(ButtonRemote0Graph1AbnormalList);

            //表示位置
            ButtonRemote0Graph1AbnormalList.Location = new Point(
                (int)(250F * MagnifXAnalysisWindow),
                (int)(535F * MagnifYAnalysisWindow));

            //サイズ
            ButtonRemote0Graph1AbnormalList.Size = new Size(
                (int)(75F * MagnifXAnalysisWindow),
                (int)(40F * MagnifYAnalysisWindow));

            ButtonRemote0Graph1AbnormalList.Font = new Font(BasicFontName, 9.0F * MagnifFontSize, FontStyle.Bold);

            ButtonRemote0Graph1AbnormalList.Text = NameButtonRemoteGraphAbnormalList;

            ButtonRemote0Graph1AbnormalList.Click += new EventHandler(ButtonRemote0Graph1AbnormalList_Click);
        }

        /// <summary>
        /// Does the same full-range reset as the all-data button, but fills the text box with the
        /// abnormal-data listing for channel 1.
        /// </summary>
        private void ButtonRemote0Graph1AbnormalList_Click(object sender, EventArgs e)
        {
            //ボタンが押された場合

            PDAT_A2Parameter.Remote0StartDrawPoint[1] = 0;
            PDAT_A2Parameter.Remote0EndDrawPoint[1] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1;
            RichTextRemote0Graph1DataBox.Text = DispRemote0AbnormalDataString(1);
        }

        private void Creat_ButtonRemote0Graph1NormalList()
        {
            if (ButtonRemote0Graph1NormalList != null) { ButtonRemote0Graph1NormalList.Dispose(); }
            ButtonRemote0Graph1NormalList = new Button();

            PanelRemote0GraphChannel1.Controls.Add(ButtonRemote0Graph1NormalList);

            //表示位置
            ButtonRemote0Graph1NormalList.Location = new Point(
                (int)(250F * MagnifXAnalysisWindow),
               (int)(580F * MagnifYAnalysisWindow));

            //サイズ
            ButtonRemote0Graph1NormalList.Size = new Size(
                (int)(75F * MagnifXAnalysisWindow),
                (int)(35F * MagnifYAnalysisWindow));

            ButtonRemote0Graph1NormalList.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);

            ButtonRemote0Graph1NormalList.Text = NameButtonRemoteGraphNormalList;

            ButtonRemote0Graph1NormalList.Click += new EventHandler(ButtonRemote0Graph1NormalList_Click);
        }

        /// <summary>
        /// Does the same full-range reset, then shows the normal-data listing for channel 1.
        /// </summary>
        private void ButtonRemote0Graph1NormalList_Click(object sender, EventArgs e)
        {
            //ボタンが押された場合
            PDAT_A2Parameter.Remote0StartDrawPoint[1] = 0;
            PDAT_A2Parameter.Remote0EndDrawPoint[1] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1;
            RichTextRemote0Graph1DataBox.Text = DispRemote0NormalDataString(1);
        }

        /// <summary>
        /// Creates the movable channel 2 panel inside PanelRemote0Report. Its base X of 856 is
        /// exactly two panel widths of 428. The graph, labels and button of channel 2 add
        /// themselves to this panel, so it must be created before them.
        /// </summary>
        private void Creat_PanelRemote0GraphChannel2()
        {
            if (PanelRemote0GraphChannel2 != null) { PanelRemote0GraphChannel2.Dispose(); }
            PanelRemote0GraphChannel2 = new Panel();

            PanelRemote0Report.Controls.Add(PanelRemote0GraphChannel2);

            //表示位置とサイズ
            PanelRemote0GraphChannel2.Location = new Point(
                (int)(856F * MagnifXAnalysisWindow),
                (int)(130F * MagnifYAnalysisWindow));
            PanelRemote0GraphChannel2.Size = new Size(
                (int)(428F * MagnifXAnalysisWindow),
                (int)(850F * MagnifYAnalysisWindow));

            PanelRemote0GraphChannel2.BorderStyle = BorderStyle.Fixed3D;
            // An active channel gets a white panel; an inactive one is transparent, so the parent
            // shows through.
            PanelRemote0GraphChannel2.BackColor = PDAT_A2Parameter.DispRemote0.Channel2.Active ? Color.FromName("White") : Color.Transparent;

            // The double-click, up, move and down handlers together let the panel be dragged with
            // the left button and hidden by a right double-click.
            PanelRemote0GraphChannel2.MouseDoubleClick += new MouseEventHandler(PanelRemote0GraphChannel2_MouseDoubleClick);

            PanelRemote0GraphChannel2.MouseUp += new MouseEventHandler(PanelRemote0GraphChannel2_MouseUp);
            PanelRemote0GraphChannel2.MouseMove += new MouseEventHandler(PanelRemote0GraphChannel2_MouseMove);
            PanelRemote0GraphChannel2.MouseDown += new MouseEventHandler(PanelRemote0GraphChannel2_MouseDown);

            PanelRemote0GraphChannel2.MouseHover += new EventHandler(PanelRemote0GraphChannel2_MouseHover);
        }

        private void PanelRemote0GraphChannel2_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts a panel drag. The grab point is stored in the panel's own coordinates in HoldPosX
        /// and HoldPosY, fields that the graph handlers below also write.
        /// </summary>
        private void PanelRemote0GraphChannel2_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                //マウスの左ボタンが押された時
                case MouseButtons.Left:
                    //マウスを移動できるようにする
                    PanelRemote0GraphChannel2.BringToFront();

                    PanelMoving = true;
                    HoldPosX = e.X;
                    HoldPosY = e.Y;
                    break;
                //右
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Moves the panel by the cursor's offset from the grab point. A grab at (40,20) followed
        /// by a move event at (45,22) shifts the panel by (+5,+2). Because e is relative to the
        /// panel, which has just moved, the cursor is back at (40,20) in panel coordinates and the
        /// offset does not build up.
        /// </summary>
        private void PanelRemote0GraphChannel2_MouseMove(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                //マウスの左ボタンが押された時
                case MouseButtons.Left:
                    //マウスを移動できるようにする
                    if (PanelMoving == true)
                    {
                        PanelRemote0GraphChannel2.Location = new Point(
                            PanelRemote0GraphChannel2.Location.X + e.X - HoldPosX,
                            PanelRemote0GraphChannel2.Location.Y + e.Y - HoldPosY);
                    }
                    break;

                //右
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Releasing any button ends the drag, because PanelMoving is cleared before the button is
        /// checked.
        /// </summary>
        private void PanelRemote0GraphChannel2_MouseUp(object sender, MouseEventArgs e)
        {
            //動けなくする
            PanelMoving = false;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    //何もしない
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// A right double-click hides the panel. It is not disposed and stays in
        /// PanelRemote0Report.Controls, so setting Visible back to true restores it with its
        /// children.
        /// </summary>
        private void PanelRemote0GraphChannel2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                //右
                case MouseButtons.Right:
                    PanelRemote0GraphChannel2.Visible = false;
                    break;
                case MouseButtons.Left:
                    //ダブルクリックされた場合
                    break;
            }
        }

        /// <summary>
        /// The title label sits at the top-left of the channel 2 panel, in a 10 pt bold font, one
        /// point larger than the other labels.
        /// </summary>
        private void Creat_LabelRemote0GraphChannel2Title()
        {
            if (LabelRemote0GraphChannel2Title != null) { LabelRemote0GraphChannel2Title.Dispose(); }
            LabelRemote0GraphChannel2Title = new Label();

            PanelRemote0GraphChannel2.Controls.Add(LabelRemote0GraphChannel2Title);

            //表示位置
            LabelRemote0GraphChannel2Title.Location = new Point(
                (int)(10F * MagnifXAnalysisWindow),
                (int)(10F * MagnifYAnalysisWindow));

            LabelRemote0GraphChannel2Title.Font = new Font(BasicFontName, 10.0F * MagnifFontSize, FontStyle.Bold);
            LabelRemote0GraphChannel2Title.AutoSize = true;

            LabelRemote0GraphChannel2Title.Text = NameLabelRemoteGraphChannel2Title;
        }

        /// <summary>
        /// Creates the channel 2 graph at base (70,50), 348 by 350. The X-axis labels sit at Y 405,
        /// just below its bottom edge at 400, and the Y labels sit beside its top and bottom in the
        /// 70-unit margin on the left.
        /// </summary>
        private void Creat_GraphRemote0Channel2()
        {
            if (GraphRemote0Channel2 != null) { GraphRemote0Channel2.Dispose(); }
            GraphRemote0Channel2 = new PictureBox();

            PanelRemote0GraphChannel2.Controls.Add(GraphRemote0Channel2);

            GraphRemote0Channel2.Location = new Point(
                (int)(70 * MagnifXAnalysisWindow),
                (int)(50F * MagnifYAnalysisWindow));

            GraphRemote0Channel2.Size = new Size(
                (int)(348F * MagnifXAnalysisWindow),
                (int)(350F * MagnifYAnalysisWindow));

            GraphRemote0Channel2.BorderStyle = BorderStyle.Fixed3D;
            GraphRemote0Channel2.BackColor = Color.FromName("LightGray");

            // Painting draws only when the channel is active; the mouse handlers below do the
            // magnification work.
            GraphRemote0Channel2.Paint += new PaintEventHandler(GraphRemoteChannel2_Paint);

            GraphRemote0Channel2.MouseUp += new MouseEventHandler(GraphRemoteChannel2_MouseUp);
            GraphRemote0Channel2.MouseMove += new MouseEventHandler(GraphRemoteChannel2_MouseMove);
            // The MouseDown on the graph overwrites HoldPosX and HoldPosY, the same fields the
            // panel drag uses.
            GraphRemote0Channel2.MouseDown += new MouseEventHandler(GraphRemoteChannel2_MouseDown);

            GraphRemote0Channel2.MouseClick += new MouseEventHandler(GraphRemoteChannel2_MouseClick);
        }

        /// <summary>
        /// Maps the clicked pixel to a data index: X divided by Remote0DispADCRect.S2X, plus the
        /// current start point of channel 2. With e.X 120, S2X 2.0 and a start of 300, the index is
        /// 60 + 300 = 360.
        /// </summary>
        private void GraphRemoteChannel2_MouseClick(object sender, MouseEventArgs e)
        {
            //クリックされたdispADCindex
            int dispADCindex = (int)((double)(e.X) / PDAT_A2Parameter.Remote0DispADCRect.S2X) + PDAT_A2Parameter.Remote0StartDrawPoint[2];
            // The index is clamped to 0 through Length - 1 of MeasuredTime before it indexes
            // Channel2 for the tooltip text.
            dispADCindex = Math.Min(Math.Max(dispADCindex, 0), PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1);
            string tmpString = string.Format("開始より {0}回目\n測定値：{1:0.0}", dispADCindex, PDAT_A2Parameter.DispRemote0ADCData.Channel2[dispADCindex].CorrecteddData);

            switch (e.Button)
            {
                //左
                case MouseButtons.Left:
                    // In one-point mode, each left click doubles the magnification and centers a
                    // narrower range on the clicked index. Otherwise the click only shows the
                    // index and measured value as a tooltip.
                    if (PDAT_A2Parameter.Remote0OnePointMagMode[2] == true)
                    {
                        //拡大率を2倍にしてみる
                        PDAT_A2Parameter.Remote0ADCPointRange[2].Magnification *= 2;

                        //MagnificationがMaxを超えた場合　または　1点拡大後のデータ範囲が4点を下回った場合
                        if (PDAT_A2Parameter.Remote0ADCPointRange[2].Magnification > 128 || PDAT_A2Parameter.Remote0EndDrawPoint[2] < PDAT_A2Parameter.Remote0StartDrawPoint[2] + 4)
                        {
                            //拡大率を1倍に戻し
                            PDAT_A2Parameter.Remote0ADCPointRange[2].Magnification = 1;
                            // The range resets to magnification 1 and the full data once the
                            // doubled factor passes 128, that is on the click that would make it
                            // 256, after seven doublings from 1. It also resets when the range
                            // before this click was shorter than 4 points.
                            PDAT_A2Parameter.Remote0StartDrawPoint[2] = 0;
                            PDAT_A2Parameter.Remote0EndDrawPoint[2] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1;
                        }
                        else
                        {
                            // Half-width of the new range. With 1000 samples and a new
                            // magnification of 2, it is 1000 / (2 × 2) = 250, so a click at index
                            // 600 shows 350 to 850.
                            int dispPoints = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length / (PDAT_A2Parameter.Remote0ADCPointRange[2].Magnification * 2);
                            // Near the left edge the start stops at 0. A click at index 100 with a
                            // half-width of 250 gives a start of 0, and the window is not shifted
                            // to keep its full width.
                            PDAT_A2Parameter.Remote0StartDrawPoint[2] = (dispADCindex <= dispPoints) ? 0 : (dispADCindex - dispPoints);
                            // Near the right edge the end is capped at the last index, in the same
                            // way as the start above.
                            PDAT_A2Parameter.Remote0EndDrawPoint[2] = (dispADCindex + dispPoints >= PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length) ? PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1 : (dispADCindex + dispPoints);
                        }

                        //1点拡大率をボタンに上書き
                        ButtonRemote0Graph2OnePointMag.Text = string.Format(FormatButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote0ADCPointRange[2].Magnification);

                        //リサイズ後も拡大がつづくように
                        Calcul_Remote0MagniRect2(PDAT_A2Parameter.Remote0StartDrawPoint[2], PDAT_A2Parameter.Remote0EndDrawPoint[2]);

                        //グラフ描画
                        GraphBoxRemote0Channel(2);

                        //リッチテキストボックス描画
                        RichTextRemote0Graph2DataBox.Text = DispRemote0DataString(2);
                    }
                    else
                    {
                        // Shows the tooltip on the graph with the clicked index and its corrected
                        // value formatted to one decimal.
                        toolTipMain.Show(tmpString, GraphRemote0Channel2);
                    }
                    break;

                //右
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Draws only for an active channel. The limit lines are drawn before the graph box, so
        /// anything drawn by the graph box lies over them.
        /// </summary>
        private void GraphRemoteChannel2_Paint(object sender, PaintEventArgs e)
        {
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active)
            {
                //グラフ描画
                Graphics g = e.Graphics;
                Draw_LimitLineRemote0Channel(g, 2);
                Draw_GraphBoxRemote0Channel(g, 2);
            }
        }

        /// <summary>
        /// Records the press point for the two-point rubber band and for the range computed in
        /// MouseUp.
        /// </summary>
        private void GraphRemoteChannel2_MouseDown(object sender, MouseEventArgs e)
        {
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// In two-point mode, draws a 3-pixel black rectangle from the press point to the cursor
        /// directly on screen, outside Paint, so it lasts only until the graph is next repainted.
        /// </summary>
        private void GraphRemoteChannel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (PDAT_A2Parameter.Remote0TwoPointMagMode[2] == true)
            {
                //ドラッグ時
                Graphics g = GraphRemote0Channel2.CreateGraphics();
                Pen p = new Pen(Color.Black, 3.0F);

                g.DrawRectangle(p, HoldPosX, HoldPosY, e.X - HoldPosX, e.Y - HoldPosY);

                g.Dispose();
            }
        }

        /// <summary>
        /// Both modes are checked independently. In one-point mode the release marks the first
        /// point as set and stores its position.
        /// </summary>
        private void GraphRemoteChannel2_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_A2Parameter.Remote0OnePointMagMode[2] == true)
            {
                //１点拡大モードの場合は，１回目が読み取られた
                PDAT_A2Parameter.Remote0FirstPointSet[2] = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
            }

            // In two-point mode, the pixels of the press and the release become the new range,
            // whichever is left. With HoldPosX 50, e.X 150, S2X 2 and a start of 100, the end
            // becomes 75 + 100 = 175 and the start becomes 25 + 100 = 125.
            if (PDAT_A2Parameter.Remote0TwoPointMagMode[2] == true)
            {
                //２点拡大モードの場合は，押した点と離した点の間を拡大する
                PDAT_A2Parameter.Remote0EndDrawPoint[2] = Math.Min((int)(Math.Max(HoldPosX, e.X) / PDAT_A2Parameter.Remote0DispADCRect.S2X) + PDAT_A2Parameter.Remote0StartDrawPoint[2], PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1);
                // The start is computed after the end, still from the unchanged old start, so both
                // map from the same origin. Swapping these two lines would offset the end by the
                // new start.
                PDAT_A2Parameter.Remote0StartDrawPoint[2] = Math.Max((int)(Math.Min(HoldPosX, e.X) / PDAT_A2Parameter.Remote0DispADCRect.S2X) + PDAT_A2Parameter.Remote0StartDrawPoint[2], 0);
                // The recalculated rectangle keeps the zoom when the graph is resized, and
                // GraphBoxRemote0Channel(2) then redraws it.
                Calcul_Remote0MagniRect2(PDAT_A2Parameter.Remote0StartDrawPoint[2], PDAT_A2Parameter.Remote0EndDrawPoint[2]);
                GraphBoxRemote0Channel(2);
            }
        }

        /// <summary>
        /// Shows the time of the first measurement as month, day, hour and minute under the graph's
        /// left edge. It reads MeasuredTime[0], so at least one measurement must be loaded.
        /// </summary>
        private void Creat_LabelRemote0Graph2Xmin()
        {
            if (LabelRemote0Graph2Xmin != null) { LabelRemote0Graph2Xmin.Dispose(); }
            LabelRemote0Graph2Xmin = new Label();

            PanelRemote0GraphChannel2.Controls.Add(LabelRemote0Graph2Xmin);

            //表示位置         
            LabelRemote0Graph2Xmin.Location = new Point(
                (int)(72F * MagnifXAnalysisWindow),
               (int)(405F * MagnifYAnalysisWindow));

            LabelRemote0Graph2Xmin.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelRemote0Graph2Xmin.AutoSize = true;

            LabelRemote0Graph2Xmin.Text =
                string.Format("{0}月{1}日{2}時{3}分",
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[0].Month,
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[0].Day,
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[0].Hour,
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[0].Minute);
        }

        /// <summary>
        /// Shows the time of the last measurement at Length - 1 under the graph's right edge. Like
        /// Xmin, it needs a non-empty MeasuredTime.
        /// </summary>
        private void Creat_LabelRemote0Graph2XMax()
        {
            if (LabelRemote0Graph2XMax != null) { LabelRemote0Graph2XMax.Dispose(); }
            LabelRemote0Graph2XMax = new Label();

            PanelRemote0GraphChannel2.Controls.Add(LabelRemote0Graph2XMax);

            //表示位置
            LabelRemote0Graph2XMax.Location = new Point(
                (int)(318F * MagnifXAnalysisWindow),
               (int)(405F * MagnifYAnalysisWindow));

            LabelRemote0Graph2XMax.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
            LabelRemote0Graph2XMax.AutoSize = true;

            LabelRemote0Graph2XMax.Text =
                string.Format("{0}月{1}日{2}時{3}分",
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1].Month,
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1].Day,
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1].Hour,
                    PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1].Minute);
        }

        /// <summary>
        /// Bottom Y-axis label. The format returned for the channel kind must supply the {0} slot
        /// for DisplayMin, and the appended "{1}" adds the unit name for the same kind.
        /// </summary>
        private void Creat_LabelRemote0Graph2YMin()
        {
            if (LabelRemote0Graph2YMin != null) { LabelRemote0Graph2YMin.Dispose(); }
            LabelRemote0Graph2YMin = new Label();

            PanelRemote0GraphChannel2.Controls.Add(LabelRemote0Graph2YMin);

            //表示位置
            LabelRemote0Graph2YMin.Location = new Point(
                (int)(25F * MagnifXAnalysisWindow),
                (int)(390F * MagnifYAnalysisWindow));

            LabelRemote0Graph2YMin.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);

            LabelRemote0Graph2YMin.AutoSize = true;

            //表示ラベル
            LabelRemote0Graph2YMin.Text =
                string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + "{1}",
                    PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin,
                    PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));
        }

        /// <summary>
        /// Top Y-axis label, built the same way as YMin but with DisplayMax, at base Y 55, level
        /// with the top of the graph.
        /// </summary>
        private void Creat_LabelRemote0Graph2YMax()
        {
            if (LabelRemote0Graph2YMax != null) { LabelRemote0Graph2YMax.Dispose(); }
            LabelRemote0Graph2YMax = new Label();

            PanelRemote0GraphChannel2.Controls.Add(LabelRemote0Graph2YMax);

            //表示位置
            LabelRemote0Graph2YMax.Location = new Point(
                (int)(25F * MagnifXAnalysisWindow),
                (int)(55F * MagnifYAnalysisWindow));

            LabelRemote0Graph2YMax.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);

            LabelRemote0Graph2YMax.AutoSize = true;

            //表示ラベル
            LabelRemote0Graph2YMax.Text =
                string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + "{1}",
                    PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax,
                    PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));
        }

        /// <summary>
        /// Permitted-maximum label above the graph. Its format is the label name, then the kind's
        /// value format, then a space and the unit in slot {1}.
        /// </summary>
        private void Creat_LabelRemote0Graph2PermittedMax()
        {
            if (LabelRemote0Graph2PermittedMax != null) { LabelRemote0Graph2PermittedMax.Dispose(); }
            LabelRemote0Graph2PermittedMax = new Label();

            PanelRemote0GraphChannel2.Controls.Add(LabelRemote0Graph2PermittedMax);

            //表示位置
            LabelRemote0Graph2PermittedMax.Location = new Point(
                (int)(120F * MagnifXAnalysisWindow),
                (int)(30F * MagnifYAnalysisWindow));

            LabelRemote0Graph2PermittedMax.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);

            LabelRemote0Graph2PermittedMax.AutoSize = true;

            //表示ラベル
            string tmpFormat = NameLabelRemoteGraphPermittedMax + PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + " {1}";

            LabelRemote0Graph2PermittedMax.Text = string.Format(
                tmpFormat,
                PDAT_A2Parameter.DispRemote0.Channel2.PermittedMax,
                PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));
        }

        /// <summary>
        /// Permitted-minimum label, placed to the right of the maximum label at base X 270 and
        /// built the same way from PermittedMin.
        /// </summary>
        private void Creat_LabelRemote0Graph2PermittedMin()
        {
            if (LabelRemote0Graph2PermittedMin != null) { LabelRemote0Graph2PermittedMin.Dispose(); }
            LabelRemote0Graph2PermittedMin = new Label();

            PanelRemote0GraphChannel2.Controls.Add(LabelRemote0Graph2PermittedMin);

            //表示位置
            LabelRemote0Graph2PermittedMin.Location = new Point(
                (int)(270F * MagnifXAnalysisWindow),
                (int)(30F * MagnifYAnalysisWindow));

            LabelRemote0Graph2PermittedMin.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);

            LabelRemote0Graph2PermittedMin.AutoSize = true;

            //表示ラベル
            string tmpFormat = NameLabelRemoteGraphPermittedMin + PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + " {1}";

            LabelRemote0Graph2PermittedMin.Text = string.Format(
                tmpFormat,
                PDAT_A2Parameter.DispRemote0.Channel2.PermittedMin,
                PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));
        }

        /// <summary>
        /// Creates the one-point magnification button in the left margin beside the graph. It
        /// starts with NameButtonRemoteGraphOnePointMag; the graph click handler later replaces
        /// that text with the current magnification through FormatButtonRemoteGraphOnePointMag.
        /// </summary>
        private void Creat_ButtonRemote0Graph2OnePointMag()
        {
            if (ButtonRemote0Graph2OnePointMag != null) { ButtonRemote0Graph2OnePointMag.Dispose(); }
            ButtonRemote0Graph2OnePointMag = new Button();

            PanelRemote0GraphChannel2.Controls.Add(ButtonRemote0Graph2OnePointMag);

            //表示位置
            ButtonRemote0Graph2OnePointMag.Location = new Point(
                (int)(2F * MagnifXAnalysisWindow),
                (int)(90F * MagnifYAnalysisWindow));

            //サイズ
            ButtonRemote0Graph2OnePointMag.Size = new Size(
                (int)(66F * MagnifXAnalysisWindow),
                (int)(40F * MagnifYAnalysisWindow));

            ButtonRemote0Graph2OnePointMag.Font = new Font(BasicFontName, 9.0F * MagnifFontSize, FontStyle.Bold);
            // The color reflects Remote0OnePointMagMode[2] only at creation, showing the on-color
            // when the mode is already set.
            ButtonRemote0Graph2OnePointMag.BackColor = PDAT_A2Parameter.Remote0OnePointMagMode[2] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);

            ButtonRemote0Graph2OnePointMag.Text = NameButtonRemoteGraphOnePointMag;

            ButtonRemote0Graph2OnePointMag.Click += new EventHandler(ButtonRemote0Graph2OnePointMag_Click);
        }
    }
}
