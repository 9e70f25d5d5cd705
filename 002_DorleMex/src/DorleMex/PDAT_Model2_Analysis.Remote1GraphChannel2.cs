/*
 * Builds and drives the Remote1 report controls for channel 1 and channel 2 on this form. For
 * channel 1 it builds the magnify buttons, the data text box, a condition panel and a statistics
 * panel with their labels, and the list buttons. For channel 2 it builds a draggable panel holding
 * a title and a PictureBox graph that zooms on click or on a dragged span. Channel state is shared
 * through arrays on PDAT_A2Parameter indexed by channel number (1 or 2): the magnify modes, the
 * start and end draw points, and the magnification. Every Creat_ method disposes the control in
 * its field, builds a new one and scales its position, size and font by the window and font
 * factors, so a parent panel must be built before its children. Zoom handlers change the draw
 * range and then call Calcul_Remote1MagniRect, GraphBoxRemote1Channel and the text-box refresh in
 * that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model2;


namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Toggles one-point magnify for channel 1 and forces two-point magnify off, so at most one
        /// mode is on after any click. Either way the magnification goes back to 1. Turning the
        /// mode on only passes false to Valid_Remote1DataDispButtons for channel 1. Turning it off
        /// rebuilds the view for the current draw range and passes true.
        /// </summary>
        private void ButtonRemote1Graph1OnePointMag_Click(object sender, EventArgs e)
        {
            //1チャンネルの拡大表示
            PDAT_A2Parameter.Remote1OnePointMagMode[1] = !PDAT_A2Parameter.Remote1OnePointMagMode[1];
            //２スポットを択一
            PDAT_A2Parameter.Remote1TwoPointMagMode[1] = false;

            // Both buttons are recolored because the other mode may have just been cleared by the
            // line above.
            ButtonRemote1Graph1OnePointMag.BackColor = PDAT_A2Parameter.Remote1OnePointMagMode[1] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
            ButtonRemote1Graph1TwoPointMag.BackColor = PDAT_A2Parameter.Remote1TwoPointMagMode[1] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);

            // The reset runs on every toggle, on or off, so each new one-point session starts
            // doubling from 1.
            PDAT_A2Parameter.Remote1ADCPointRange[1].Magnification = 1;
            // Runs before the branch, so the reset magnification is applied whichever way the mode
            // went.
            Assign_Remote1MagnifParam1(PDAT_A2Parameter.SelectedDispRemote1);

            if (PDAT_A2Parameter.Remote1OnePointMagMode[1])
            {
                Valid_Remote1DataDispButtons(1, false);                
            }
            else
            {
                ButtonRemote1Graph1OnePointMag.Text = NameButtonRemoteGraphOnePointMag;
                // Start and end draw points are not reset here, so the graph keeps whatever range
                // the zoom clicks left behind.
                Calcul_Remote1MagniRect1(PDAT_A2Parameter.Remote1StartDrawPoint[1], PDAT_A2Parameter.Remote1EndDrawPoint[1]);
                Assign_Remote1MagnifParam1(PDAT_A2Parameter.SelectedDispRemote1);
                GraphBoxRemote1Channel(1);
                RichTextRemote1Graph1DataBox.Text = DispRemote1DataString(1);
                Valid_Remote1DataDispButtons(1, true);
            }

            return;
        }

        //Remote1チャネル１　２ポイント拡大ボタン生成
        private void Creat_ButtonRemote1Graph1TwoPointMag()
        {
            // Calling this again replaces the button; disposing the old one also takes it out of
            // its parent's control list, so buttons do not stack up.
            if (ButtonRemote1Graph1TwoPointMag != null) ButtonRemote1Graph1TwoPointMag.Dispose();

            ButtonRemote1Graph1TwoPointMag = new Button();
            PanelRemote1GraphChannel1.Controls.Add(ButtonRemote1Graph1TwoPointMag);
            // Design coordinates are scaled and then truncated: with MagnifXAnalysisWindow 1.5 and
            // MagnifYAnalysisWindow 1.5 this gives (3, 210).
            ButtonRemote1Graph1TwoPointMag.Location = new Point((int)(2.0f * MagnifXAnalysisWindow), (int)(140.0f * MagnifYAnalysisWindow));
            ButtonRemote1Graph1TwoPointMag.Size = new Size((int)(66.0f * MagnifXAnalysisWindow), (int)(40.0f * MagnifYAnalysisWindow));
            ButtonRemote1Graph1TwoPointMag.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize, FontStyle.Bold);
            // The first color comes from the current mode, so a rebuilt button keeps showing the
            // state it had before.
            ButtonRemote1Graph1TwoPointMag.BackColor = PDAT_A2Parameter.Remote1TwoPointMagMode[1] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
            ButtonRemote1Graph1TwoPointMag.Text = NameButtonRemoteGraphTwoPointMag;
            // The handler is attached to the new instance only; the disposed one keeps its own
            // subscription.
            ButtonRemote1Graph1TwoPointMag.Click += new System.EventHandler(ButtonRemote1Graph1TwoPointMag_Click);

            Calcul_Remote1DispRect(); //短縮化
        }

        //Remote1チャネル１　２ポイント拡大ボタンクリック
        private void ButtonRemote1Graph1TwoPointMag_Click(object sender, EventArgs e)
        {
            //２ポイント拡大モード
            PDAT_A2Parameter.Remote1TwoPointMagMode[1] = !PDAT_A2Parameter.Remote1TwoPointMagMode[1];
            //１ポイント拡大モードを択一
            PDAT_A2Parameter.Remote1OnePointMagMode[1] = false;

            // Only the mode flags and colors change here; the zoom itself happens later when a
            // span is dragged on the graph and released, as the channel 2 mouse handlers show.
            ButtonRemote1Graph1OnePointMag.BackColor = PDAT_A2Parameter.Remote1OnePointMagMode[1] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
            ButtonRemote1Graph1TwoPointMag.BackColor = PDAT_A2Parameter.Remote1TwoPointMagMode[1] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
        }

        //Remote1チャネル１mVデータ表示ボックス制作
        private void Creat_RichTextRemote1Graph1DataBox()
        {
            // Rebuilding drops the old box and whatever list text it showed; the new box starts
            // again with the plain data string.
            if (RichTextRemote1Graph1DataBox != null) RichTextRemote1Graph1DataBox.Dispose();

            RichTextRemote1Graph1DataBox = new RichTextBox();
            PanelRemote1GraphChannel1.Controls.Add(RichTextRemote1Graph1DataBox);
            RichTextRemote1Graph1DataBox.Location = new Point((int)(5.0f * MagnifXAnalysisWindow), (int)(490.0f * MagnifYAnalysisWindow));
            RichTextRemote1Graph1DataBox.Size = new Size((int)(240.0f * MagnifXAnalysisWindow), (int)(290.0f * MagnifYAnalysisWindow));
            RichTextRemote1Graph1DataBox.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            RichTextRemote1Graph1DataBox.BorderStyle = BorderStyle.Fixed3D;
            RichTextRemote1Graph1DataBox.BackColor = Color.FromName("LightGray");
            // This text is later replaced by the all-data, abnormal-list and normal-list button
            // handlers.
            RichTextRemote1Graph1DataBox.Text = DispRemote1DataString(1);
        }

        //Remote1チャネル条件の表示パネル制作
        private void Creat_PanelRemote1Channel1Condition()
        {
            // This panel must exist before the kind, info and location labels are built, because
            // they add themselves to it.
            if (PanelRemote1Channel1Condition != null) PanelRemote1Channel1Condition.Dispose();

            PanelRemote1Channel1Condition = new System.Windows.Forms.Panel();
            PanelRemote1GraphChannel1.Controls.Add(PanelRemote1Channel1Condition);
            // Sits at y=435 with height 50, which ends just above the data box at y=490.
            PanelRemote1Channel1Condition.Location = new Point((int)(5.0f * MagnifXAnalysisWindow), (int)(435.0f * MagnifYAnalysisWindow));
            PanelRemote1Channel1Condition.Size = new Size((int)(400.0f * MagnifXAnalysisWindow), (int)(50.0f * MagnifYAnalysisWindow));
            PanelRemote1Channel1Condition.BackColor = Color.FromName("AliceBlue");
            PanelRemote1Channel1Condition.BorderStyle = BorderStyle.Fixed3D;
        }

        //Remote1チャネル１の kind
        private void Creat_LabelRemote1Channel1Kind()
        {
            if (LabelRemote1Channel1Kind != null) LabelRemote1Channel1Kind.Dispose();

            LabelRemote1Channel1Kind = new Label();
            // If Creat_PanelRemote1Channel1Condition has not run yet, this field is null or points
            // at a disposed panel.
            PanelRemote1Channel1Condition.Controls.Add(LabelRemote1Channel1Kind);
            LabelRemote1Channel1Kind.Location = new Point((int)(5.0f * MagnifXAnalysisWindow), (int)(5.0f * MagnifYAnalysisWindow));
            LabelRemote1Channel1Kind.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            // AutoSize lets the label grow to fit its text, and BringToFront keeps it above the
            // panel's other children.
            LabelRemote1Channel1Kind.AutoSize = true; LabelRemote1Channel1Kind.BringToFront();
            // The channel kind enum is first turned into display text by
            // PDAT_C2Constant.EnumName_ChannelKind, then placed in the shared format string.
            LabelRemote1Channel1Kind.Text = string.Format(FormatLabelRemoteChannelKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
        }


        //Remote1チャネル１の Channel.ChannelInfo
        private void Creat_LabelRemote1Channel1Info()
        {
            if (LabelRemote1Channel1Info != null) LabelRemote1Channel1Info.Dispose();

            LabelRemote1Channel1Info = new Label();
            PanelRemote1Channel1Condition.Controls.Add(LabelRemote1Channel1Info);
            // Same row as the kind label (y=5) but shifted to x=160, so both fit on one line of
            // the condition panel.
            LabelRemote1Channel1Info.Location = new Point((int)(160.0f * MagnifXAnalysisWindow), (int)(5.0f * MagnifYAnalysisWindow));
            LabelRemote1Channel1Info.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            LabelRemote1Channel1Info.AutoSize = true; LabelRemote1Channel1Info.BringToFront();
            LabelRemote1Channel1Info.Text = string.Format(FormatLabelRemoteChannelInfo, PDAT_A2Parameter.DispRemote1.Channel1.ChannelInfo);
        }

        //Remote1チャネル１の Channel.ChannelLocation 
        private void Creat_LabelRemote1Channel1Location()
        {
            if (LabelRemote1Channel1Location != null) LabelRemote1Channel1Location.Dispose();

            LabelRemote1Channel1Location = new Label();
            PanelRemote1Channel1Condition.Controls.Add(LabelRemote1Channel1Location);
            // Second row of the condition panel, 20 design units below the first.
            LabelRemote1Channel1Location.Location = new Point((int)(5.0f * MagnifXAnalysisWindow), (int)(25.0f * MagnifYAnalysisWindow));
            LabelRemote1Channel1Location.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            LabelRemote1Channel1Location.AutoSize = true; LabelRemote1Channel1Location.BringToFront();
            // The text uses an inline Japanese format literal rather than one of the shared format
            // fields used by the other labels.
            LabelRemote1Channel1Location.Text = string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel1.ChannelLocation);
        }

        /// <summary>
        /// Places the statistics panel at (250, 625), under the three list buttons, the last of
        /// which ends at y=615. Its five labels sit 25 design units apart from y=5 to y=105, inside
        /// its height of 150.
        /// </summary>
        private void Creat_PanelRemote1Channel1Statistics()
        {
            if (PanelRemote1Channel1Statistics != null) PanelRemote1Channel1Statistics.Dispose();

            PanelRemote1Channel1Statistics = new System.Windows.Forms.Panel();
            PanelRemote1GraphChannel1.Controls.Add(PanelRemote1Channel1Statistics);
            PanelRemote1Channel1Statistics.Location = new Point((int)(250.0f * MagnifXAnalysisWindow), (int)(625.0f * MagnifYAnalysisWindow));
            PanelRemote1Channel1Statistics.Size = new Size((int)(170.0f * MagnifXAnalysisWindow), (int)(150.0f * MagnifYAnalysisWindow));
            PanelRemote1Channel1Statistics.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote1Channel1Statistics.BackColor = Color.FromName(BackColorPanelRemoteChannelStatistics);
            // Clicks on the statistics panel go to PanelRemote1Channel1Statistics_MouseClick.
            PanelRemote1Channel1Statistics.MouseClick += new System.Windows.Forms.MouseEventHandler(PanelRemote1Channel1Statistics_MouseClick);
        }

        private void PanelRemote1Channel1Statistics_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void Creat_LabelRemote1Channel1Total()
        {
            if (LabelRemote1Channel1Total != null) LabelRemote1Channel1Total.Dispose();

            LabelRemote1Channel1Total = new Label();
            // Needs Creat_PanelRemote1Channel1Statistics to have run first, since the label is
            // added to that panel.
            PanelRemote1Channel1Statistics.Controls.Add(LabelRemote1Channel1Total);
            LabelRemote1Channel1Total.Location = new Point((int)(5.0f * MagnifXAnalysisWindow), (int)(5.0f * MagnifYAnalysisWindow));
            LabelRemote1Channel1Total.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            LabelRemote1Channel1Total.AutoSize = true;
            // Index 1 selects channel 1's statistics. The value is read once here, so the label
            // changes only when it is rebuilt.
            LabelRemote1Channel1Total.Text = string.Format(FormatLabelRemoteChannelTotal, PDAT_A2Parameter.Remote1Statistics[1].Number);
        }

        //Remote1チャネル１記録時の最大値のLabel表示
        private void Creat_LabelRemote1Channel1RecordedMax()
        {
            if (LabelRemote1Channel1RecordedMax != null) LabelRemote1Channel1RecordedMax.Dispose();

            LabelRemote1Channel1RecordedMax = new Label();
            PanelRemote1Channel1Statistics.Controls.Add(LabelRemote1Channel1RecordedMax);
            LabelRemote1Channel1RecordedMax.Location = new Point((int)(5.0f * MagnifXAnalysisWindow), (int)(30.0f * MagnifYAnalysisWindow));
            LabelRemote1Channel1RecordedMax.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            LabelRemote1Channel1RecordedMax.AutoSize = true;
            // Second statistics row (y=30), formatted from the recorded maximum of channel 1.
            LabelRemote1Channel1RecordedMax.Text = string.Format(FormatLabelRemoteChannelRecordedMax, PDAT_A2Parameter.Remote1Statistics[1].Maximum);
        }

        //Remote1チャネル１記録時の最小値のLabel表示
        private void Creat_LabelRemote1Channel1RecordedMin()
        {
            if (LabelRemote1Channel1RecordedMin != null) LabelRemote1Channel1RecordedMin.Dispose();

            LabelRemote1Channel1RecordedMin = new Label();
            PanelRemote1Channel1Statistics.Controls.Add(LabelRemote1Channel1RecordedMin);
            LabelRemote1Channel1RecordedMin.Location = new Point((int)(5.0f * MagnifXAnalysisWindow), (int)(55.0f * MagnifYAnalysisWindow));
            LabelRemote1Channel1RecordedMin.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            LabelRemote1Channel1RecordedMin.AutoSize = true;
            // Third statistics row (y=55), formatted from the recorded minimum.
            LabelRemote1Channel1RecordedMin.Text = string.Format(FormatLabelRemoteChannelRecordedMin, PDAT_A2Parameter.Remote1Statistics[1].Minimum);
        }


        //Remote1チャネル１記録時の平均値のLabel表示
        private void Creat_LabelRemote1Channel1Average()
        {
            if (LabelRemote1Channel1Average != null) LabelRemote1Channel1Average.Dispose();

            LabelRemote1Channel1Average = new Label();
            PanelRemote1Channel1Statistics.Controls.Add(LabelRemote1Channel1Average);
            LabelRemote1Channel1Average.Location = new Point((int)(5.0f * MagnifXAnalysisWindow), (int)(80.0f * MagnifYAnalysisWindow));
            LabelRemote1Channel1Average.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            LabelRemote1Channel1Average.AutoSize = true;
            // Fourth statistics row (y=80), formatted from the average.
            LabelRemote1Channel1Average.Text = string.Format(FormatLabelRemoteChannelAverage, PDAT_A2Parameter.Remote1Statistics[1].Average);
        }


        //Remote1チャネル１記録時の標準偏差値のLabel表示
        private void Creat_LabelRemote1Channel1Sigma()
        {
            if (LabelRemote1Channel1Sigma != null) LabelRemote1Channel1Sigma.Dispose();

            LabelRemote1Channel1Sigma = new Label();
            PanelRemote1Channel1Statistics.Controls.Add(LabelRemote1Channel1Sigma);
            LabelRemote1Channel1Sigma.Location = new Point((int)(5.0f * MagnifXAnalysisWindow), (int)(105.0f * MagnifYAnalysisWindow));
            LabelRemote1Channel1Sigma.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            LabelRemote1Channel1Sigma.AutoSize = true;
            // Fifth statistics row (y=105), formatted from the sigma value.
            LabelRemote1Channel1Sigma.Text = string.Format(FormatLabelRemoteChannelSigma, PDAT_A2Parameter.Remote1Statistics[1].Sigma);
        }

        //Remote1チャネル１ 全データボタンを生成
        private void Creat_ButtonRemote1Graph1AllData()
        {
            if (ButtonRemote1Graph1AllData != null) ButtonRemote1Graph1AllData.Dispose();

            ButtonRemote1Graph1AllData = new Button();
            PanelRemote1GraphChannel1.Controls.Add(ButtonRemote1Graph1AllData);
            // Lines up with the top of the data box (y=490) and sits just right of it, since the
            // box spans x=5 to x=245.
            ButtonRemote1Graph1AllData.Location = new Point((int)(250.0f * MagnifXAnalysisWindow), (int)(490.0f * MagnifYAnalysisWindow));
            ButtonRemote1Graph1AllData.Size = new Size((int)(75.0f * MagnifXAnalysisWindow), (int)(40.0f * MagnifYAnalysisWindow));
            ButtonRemote1Graph1AllData.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize, FontStyle.Bold);
            ButtonRemote1Graph1AllData.Text = NameButtonRemoteGraphAllData;
            ButtonRemote1Graph1AllData.Click += new System.EventHandler(ButtonRemote1Graph1AllData_Click);
        }

        //Remote1チャネル1 全データボタンをクリック
        private void ButtonRemote1Graph1AllData_Click(object sender, EventArgs e)
        {
            // Widens channel 1's draw range to the whole record. With 1000 samples in MeasuredTime
            // the range becomes 0 to 999, and an empty record gives an end of -1.
            PDAT_A2Parameter.Remote1StartDrawPoint[1] = 0;
            PDAT_A2Parameter.Remote1EndDrawPoint[1] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;
            // Only the text box is refreshed here. Magnification is not touched and the graph is
            // not redrawn.
            RichTextRemote1Graph1DataBox.Text = DispRemote1DataString(1);
        }

        //Remote1チャネル１　異常データリストボタンを生成
        private void Creat_ButtonRemote1Graph1AbnormalList()
        {
            if (ButtonRemote1Graph1AbnormalList != null) ButtonRemote1Graph1AbnormalList.Dispose();

            ButtonRemote1Graph1AbnormalList = new Button();
            PanelRemote1GraphChannel1.Controls.Add(ButtonRemote1Graph1AbnormalList);
            ButtonRemote1Graph1AbnormalList.Location = new Point((int)(250.0f * MagnifXAnalysisWindow), (int)(535.0f * MagnifYAnalysisWindow));
            ButtonRemote1Graph1AbnormalList.Size = new Size((int)(75.0f * MagnifXAnalysisWindow), (int)(40.0f * MagnifYAnalysisWindow));
            ButtonRemote1Graph1AbnormalList.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize, FontStyle.Bold);
            ButtonRemote1Graph1AbnormalList.Text = NameButtonRemoteGraphAbnormalList;
            ButtonRemote1Graph1AbnormalList.Click += new System.EventHandler(ButtonRemote1Graph1AbnormalList_Click);
        }

        //Remote1チャネル1 異常データリストボタンをクリック
        private void ButtonRemote1Graph1AbnormalList_Click(object sender, EventArgs e)
        {
            // Same full-range reset as the all-data button, but the box is filled with the
            // abnormal-data list instead.
            PDAT_A2Parameter.Remote1StartDrawPoint[1] = 0;
            PDAT_A2Parameter.Remote1EndDrawPoint[1] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;
            RichTextRemote1Graph1DataBox.Text = DispRemote1AbnormalDataString(1);
        }

        //Remote1チャネル１　正常データリストボタンを生成
        private void Creat_ButtonRemote1Graph1NormalList()
        {
            if (ButtonRemote1Graph1NormalList != null) ButtonRemote1Graph1NormalList.Dispose();

            ButtonRemote1Graph1NormalList = new Button();
            PanelRemote1GraphChannel1.Controls.Add(ButtonRemote1Graph1NormalList);
            ButtonRemote1Graph1NormalList.Location = new Point((int)(250.0f * MagnifXAnalysisWindow), (int)(580.0f * MagnifYAnalysisWindow));
            ButtonRemote1Graph1NormalList.Size = new Size((int)(75.0f * MagnifXAnalysisWindow), (int)(35.0f * MagnifYAnalysisWindow));
            ButtonRemote1Graph1NormalList.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            ButtonRemote1Graph1NormalList.Text = NameButtonRemoteGraphNormalList;
            ButtonRemote1Graph1NormalList.Click += new System.EventHandler(ButtonRemote1Graph1NormalList_Click);
        }

        //Remote1チャネル1 正常データリストボタンをクリック
        private void ButtonRemote1Graph1NormalList_Click(object sender, EventArgs e)
        {
            // Same full-range reset, then the box is filled with the normal-data list.
            PDAT_A2Parameter.Remote1StartDrawPoint[1] = 0;
            PDAT_A2Parameter.Remote1EndDrawPoint[1] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;
            RichTextRemote1Graph1DataBox.Text = DispRemote1NormalDataString(1);
        }

        // ここまで GraphicsRemote1 の  1行目 パネルPanelRemote1GraphChannel1

        //***********************************************************
        //2行目
        //パネルPanelRemote1GraphChannel2

        //Remote1のデータをグラフ表示するPanelRemote1GraphChannel2を生成
        private void Creat_PanelRemote1GraphChannel2()
        {
            // Parent is PanelRemote1Report, not the channel 1 panel; x=856 with width 428 places
            // it as its own column in the report.
            if (PanelRemote1GraphChannel2 != null) PanelRemote1GraphChannel2.Dispose();

            PanelRemote1GraphChannel2 = new System.Windows.Forms.Panel();
            PanelRemote1Report.Controls.Add(PanelRemote1GraphChannel2);
            PanelRemote1GraphChannel2.Location = new Point((int)(856.0f * MagnifXAnalysisWindow), (int)(130.0f * MagnifYAnalysisWindow));
            PanelRemote1GraphChannel2.Size = new Size((int)(428.0f * MagnifXAnalysisWindow), (int)(850.0f * MagnifYAnalysisWindow));
            PanelRemote1GraphChannel2.BorderStyle = BorderStyle.Fixed3D;
            // A white background marks an active channel 2, and an inactive one is transparent.
            PanelRemote1GraphChannel2.BackColor = PDAT_A2Parameter.DispRemote1.Channel2.Active ? Color.FromName("White") : Color.Transparent;
            // These handlers let the panel be dragged with the left button and hidden with a right
            // double-click.
            PanelRemote1GraphChannel2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelRemote1GraphChannel2_MouseDoubleClick);
            PanelRemote1GraphChannel2.MouseUp += new System.Windows.Forms.MouseEventHandler(PanelRemote1GraphChannel2_MouseUp);
            PanelRemote1GraphChannel2.MouseMove += new System.Windows.Forms.MouseEventHandler(PanelRemote1GraphChannel2_MouseMove);
            PanelRemote1GraphChannel2.MouseDown += new System.Windows.Forms.MouseEventHandler(PanelRemote1GraphChannel2_MouseDown);
            PanelRemote1GraphChannel2.MouseHover += new System.EventHandler(PanelRemote1GraphChannel2_MouseHover);
        }

        //Remote1のデータをグラフ表示するPanelRemote1GraphChannel2マウスホバー
        private void PanelRemote1GraphChannel2_MouseHover(object sender, EventArgs e)
        {
        }

        //Remote1のデータをグラフ表示するPanelRemote1GraphChannel2マウスダウン
        private void PanelRemote1GraphChannel2_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press brings the panel to the top and records the grab point in panel
            // coordinates. HoldPosX and HoldPosY are also written by the graph box's MouseDown, so
            // the last press on either control wins.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PanelRemote1GraphChannel2.BringToFront();
                    PanelMoving = true;
                    HoldPosX = e.X; HoldPosY = e.Y;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        //Remote1のデータをグラフ表示するPanelRemote1GraphChannel2マウスムーブ
        private void PanelRemote1GraphChannel2_MouseMove(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PanelMoving)
                        PanelRemote1GraphChannel2.Location = new System.Drawing.Point(PanelRemote1GraphChannel2.Location.X + e.X - HoldPosX, PanelRemote1GraphChannel2.Location.Y + e.Y - HoldPosY);
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        //Remote1のデータをグラフ表示するPanelRemote1GraphChannel2マウスアップ
        private void PanelRemote1GraphChannel2_MouseUp(object sender, MouseEventArgs e)
        {
            // Dragging ends on release of any button, so a later move without a new press does not
            // drag.
            PanelMoving = false;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        //Remote1のデータをグラフ表示するPanelRemote1GraphChannel2マウスダブルクリック
        private void PanelRemote1GraphChannel2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    // A right double-click hides the panel; nothing in these handlers shows it
                    // again.
                    PanelRemote1GraphChannel2.Visible = false;
                    break;
            }
        }

        //Remote1のデータをグラフ表示するPanelRemote1GraphChannel2タイトル生成
        private void Creat_LabelRemote1GraphChannel2Title()
        {
            if (LabelRemote1GraphChannel2Title != null) LabelRemote1GraphChannel2Title.Dispose();

            LabelRemote1GraphChannel2Title = new Label();
            PanelRemote1GraphChannel2.Controls.Add(LabelRemote1GraphChannel2Title);
            LabelRemote1GraphChannel2Title.Location = new Point((int)(10.0f * MagnifXAnalysisWindow), (int)(10.0f * MagnifYAnalysisWindow));
            LabelRemote1GraphChannel2Title.Font = new System.Drawing.Font(BasicFontName, 10.0f * MagnifFontSize, FontStyle.Bold);
            LabelRemote1GraphChannel2Title.AutoSize = true;
            LabelRemote1GraphChannel2Title.Text = NameLabelRemoteGraphChannel2Title;
        }

        //Remote1のデータをグラフ表示するPanelRemote1GraphChannel2に描画ボックスGraphRemote1Channel2を生成
        private void Creat_GraphRemote1Channel2()
        {
            // Rebuilding drops the old graph box along with its handlers; the new one is wired to
            // Paint and the four mouse handlers below.
            if (GraphRemote1Channel2 != null) GraphRemote1Channel2.Dispose();
            GraphRemote1Channel2 = new PictureBox();
            PanelRemote1GraphChannel2.Controls.Add(GraphRemote1Channel2);
            // The graph is offset 70 design units from the panel's left edge and 50 from its top,
            // below the title at y=10.
            GraphRemote1Channel2.Location = new Point((int)(70 * MagnifXAnalysisWindow), (int)(50.0f * MagnifYAnalysisWindow));
            GraphRemote1Channel2.Size = new Size((int)(348.0f * MagnifXAnalysisWindow), (int)(350.0f * MagnifYAnalysisWindow));
            GraphRemote1Channel2.BorderStyle = BorderStyle.Fixed3D;
            GraphRemote1Channel2.BackColor = Color.FromName("LightGray");
            GraphRemote1Channel2.Paint += new System.Windows.Forms.PaintEventHandler(GraphRemote1Channel2_Paint);
            GraphRemote1Channel2.MouseUp += new System.Windows.Forms.MouseEventHandler(GraphRemote1Channel2_MouseUp);
            GraphRemote1Channel2.MouseMove += new System.Windows.Forms.MouseEventHandler(GraphRemote1Channel2_MouseMove);
            GraphRemote1Channel2.MouseDown += new System.Windows.Forms.MouseEventHandler(GraphRemote1Channel2_MouseDown);
            GraphRemote1Channel2.MouseClick += new System.Windows.Forms.MouseEventHandler(GraphRemote1Channel2_MouseClick);
        }

        /// <summary>
        /// Converts the click's x pixel to a sample index. S2X is used as pixels per sample, and
        /// the result is offset by channel 2's current start point. Example: e.X=100, S2X=0.5 and
        /// start 300 give 100/0.5+300 = 500.
        /// </summary>
        private void GraphRemote1Channel2_MouseClick(object sender, MouseEventArgs e)
        {

            //マウスポイントのデータ番号＝開始ポイント＋（マウスポイント位置/グラフエリアの横軸）

            int mouseCurentPoint = (int)((float)(e.X) / PDAT_A2Parameter.Remote1DispADCRect.S2X)
                                            + PDAT_A2Parameter.Remote1StartDrawPoint[2];
            // Clamps the index into 0 to Length-1, so clicks past the right edge pick the last
            // sample.
            mouseCurentPoint = Math.Min(Math.Max(mouseCurentPoint, 0), PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1);
            // The message holds the sample index and its corrected value with one decimal; it is
            // shown only when one-point mode is off.
            string msg = string.Format("開始より {0}回目\n測定値：{1:0.0}",
                            mouseCurentPoint, PDAT_A2Parameter.DispRemote1ADCData.Channel2[mouseCurentPoint].CorrecteddData);
            int LinesCount;
            
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Each left click in one-point mode doubles the magnification: 1, 2, 4 and so
                    // on up to 128. The next doubling goes past 128 and resets to the full record.
                    if (PDAT_A2Parameter.Remote1OnePointMagMode[2])
                    {
                        PDAT_A2Parameter.Remote1ADCPointRange[2].Magnification *= 2;
                        // Also resets when the current range spans fewer than 4 samples past the
                        // start, e.g. start 500 and end 503.
                        if ((PDAT_A2Parameter.Remote1ADCPointRange[2].Magnification > 128) ||
                            (PDAT_A2Parameter.Remote1EndDrawPoint[2] < PDAT_A2Parameter.Remote1StartDrawPoint[2] + 4)
                            )
                        {
                            PDAT_A2Parameter.Remote1ADCPointRange[2].Magnification = 1;
                            PDAT_A2Parameter.Remote1StartDrawPoint[2] = 0;
                            PDAT_A2Parameter.Remote1EndDrawPoint[2] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;
                        }
                        else
                        {
                            // LinesCount is half the width of the new window. With 1000 samples
                            // and magnification 2 it is 1000/4 = 250, so a click at sample 600
                            // gives the range 350 to 850. At magnification 4 it is 125.
                            LinesCount = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length / (PDAT_A2Parameter.Remote1ADCPointRange[2].Magnification * 2);
                            // Clicks within LinesCount of sample 0 pin the start at 0, so the
                            // window is cut off rather than shifted.
                            PDAT_A2Parameter.Remote1StartDrawPoint[2] = (mouseCurentPoint <= LinesCount) ? 0 : mouseCurentPoint - LinesCount;
                            // A window that would pass the last sample has its end set to
                            // Length-1.
                            PDAT_A2Parameter.Remote1EndDrawPoint[2] =
                                (mouseCurentPoint + LinesCount) >= PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length ?
                                PDAT_A2Parameter.Remote1EndDrawPoint[2] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1 :
                                mouseCurentPoint + LinesCount;
                        }
                        // The button text shows the current magnification through its format
                        // string.
                        ButtonRemote1Graph2OnePointMag.Text = string.Format(FormatButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote1ADCPointRange[2].Magnification);
                        // The order matters: the magnify rectangle is recomputed for the new range
                        // before the graph is redrawn and the text box refreshed.
                        Calcul_Remote1MagniRect2(PDAT_A2Parameter.Remote1StartDrawPoint[2], PDAT_A2Parameter.Remote1EndDrawPoint[2]);
                        GraphBoxRemote1Channel(2);
                        RichTextRemote1Graph2DataBox.Text = DispRemote1DataString(2);
                    }
                    else
                    {
                        // Outside one-point mode a left click only shows the sample tooltip
                        // anchored to the graph box.
                        toolTipMain.Show(msg, GraphRemote1Channel2);
                    }
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

        //Remote1のデータをグラフ表示するPanelRemote1GraphChannel2に描画ボックスGraphRemote1Channel2の描画

        private void GraphRemote1Channel2_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn for an inactive channel 2, leaving only the LightGray background.
            // Limit lines are drawn first so the graph is drawn over them.
            if (PDAT_A2Parameter.DispRemote1.Channel2.Active)
            {
                System.Drawing.Graphics formGraphics = e.Graphics;
                Draw_LimitLineRemote1Channel(formGraphics, 2);
                Draw_GraphBoxRemote1Channel(formGraphics, 2);
            }
        }

        //PanelRemote1GraphChannel2のGraphRemote1Channel2描画ボックスマウスダウン
        private void GraphRemote1Channel2_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the press point in graph-box coordinates as the first corner of a two-point
            // drag, sharing the fields used by the panel drag.
            HoldPosX = e.X; HoldPosY = e.Y;
        }

        //PanelRemote1GraphChannel2のGraphRemote1Channel2描画ボックスマウスムーブ
        private void GraphRemote1Channel2_MouseMove(object sender, MouseEventArgs e)
        {
            // Draws straight onto the control through CreateGraphics, not in Paint, so the
            // rectangle is not part of the stored picture and goes away on the next repaint. Its
            // corners are the press point and the cursor, drawn with a 3-pixel black pen.
            if (PDAT_A2Parameter.Remote1TwoPointMagMode[2])
            {
                Graphics g = GraphRemote1Channel2.CreateGraphics();
                g.DrawRectangle(new Pen(Color.Black, 3F), HoldPosX, HoldPosY, e.X - HoldPosX, e.Y - HoldPosY);
                // The Graphics from CreateGraphics is released after each rectangle.
                g.Dispose();
            }
        }

        //PanelRemote1GraphChannel2のGraphRemote1Channel2描画ボックスマウスアップ
        private void GraphRemote1Channel2_MouseUp(object sender, MouseEventArgs e)
        {
            // In one-point mode the release sets Remote1FirstPointSet for channel 2 and stores the
            // release point.
            if (PDAT_A2Parameter.Remote1OnePointMagMode[2])
            {
                PDAT_A2Parameter.Remote1FirstPointSet[2] = true;
                HoldPosX = e.X; HoldPosY = e.Y;
            }
            // Both x positions become sample indices relative to the old start, and the larger one
            // becomes the end. The end is computed before the start because both use the start
            // value from before this release. Example: start 200, S2X 2, press x 40, release x 100
            // give end 100/2+200 = 250 and start 40/2+200 = 220.
            if (PDAT_A2Parameter.Remote1TwoPointMagMode[2])
            {
                PDAT_A2Parameter.Remote1EndDrawPoint[2] = Math.Min((int)(Math.Max(HoldPosX, e.X) / PDAT_A2Parameter.Remote1DispADCRect.S2X) + PDAT_A2Parameter.Remote1StartDrawPoint[2], PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1);
                PDAT_A2Parameter.Remote1StartDrawPoint[2] = Math.Max((int)(Math.Min(HoldPosX, e.X) / PDAT_A2Parameter.Remote1DispADCRect.S2X) + PDAT_A2Parameter.Remote1StartDrawPoint[2], 0);
                // The graph is redrawn for the new span. The text box is not refreshed here.
                Calcul_Remote1MagniRect2(PDAT_A2Parameter.Remote1StartDrawPoint[2], PDAT_A2Parameter.Remote1EndDrawPoint[2]);
                GraphBoxRemote1Channel(2);
            }
        }
    }
}
