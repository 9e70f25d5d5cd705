/*
 * Builds and paints node 1's three channel strips on the measurement form, along with the labels
 * at the top of node 1's panel. Creat_GraphBoxNode01Channel places one row for each of channels
 * 0–2. Each row has a colored info panel with reading, unit and location labels, next to a
 * PictureBox. The PictureBox's Paint handler draws the permitted-limit lines and then the waveform
 * from PDAT_M2Parameter.ADCData[1], scaled by that channel's factors in
 * PDAT_M2Parameter.ADCRect[1]. All positions, sizes and fonts are base values multiplied by
 * MagnifXMainWindow, MagnifYMainWindow and MagnifFontSize. The R01 button handlers write the shown
 * channel into PDAT_M2Parameter.Remote[1].DispChannel, which the permit and Y-axis label builders
 * read.
 */
using LPR2430ERAV2;
using PDAT_Common_Model2;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_RFEM2400_Model2
{
    /// <summary>
    /// 測定データ画面
    /// </summary>
    public partial class PDAT_Model2_Measure : Form
    {
        #region "ノード1ボタンアクセス"
        /// <summary>
        /// Makes remote 1 the selected remote and sets its displayed channel to 1, then refreshes
        /// the channel buttons, the channel labels and the ADCRect entry for that remote.
        /// SelectedRemote and DispChannel must be written first, because the three calls after them
        /// are passed or indexed by those values.
        /// </summary>
        private void ButtonR01S1_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.SelectedRemote = 1;
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel = 1;
            TurnOn_ChannelButtonPanel01(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel);
            Display_Remote01ChannelLavel();
            // Calcul_ADCRect is given remote number 1, the same index the drawing code below uses
            // for ADCRect.
            Calcul_ADCRect(PDAT_M2Parameter.SelectedRemote);
        }



        private void ButtonR01S2_MouseHover(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same sequence as ButtonR01S1_Click but selects display channel 2, which the label
        /// switches below map to Channel2.
        /// </summary>
        private void ButtonR01S2_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.SelectedRemote = 1;
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel = 2;
            TurnOn_ChannelButtonPanel01(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel);
            Display_Remote01ChannelLavel();
            Calcul_ADCRect(PDAT_M2Parameter.SelectedRemote);
        }

        #endregion

        #region "ラベル表示関連"
        /// <summary>
        /// Rebuilds the hidden legend label at the top of PanelNode01 that names node 1's three
        /// channels. An Active channel shows its kind name from EnumName_ChannelKind, and an
        /// inactive one shows NameLabelGraphBoxNodeChannelNotActive. The three strings fill
        /// placeholders 0, 1 and 2 of FormatLabelGraphBoxNodeChannel.
        /// </summary>
        private void Creat_LabelGraphBoxNode01Channel()
        {
            //ノード01グラフ波形の判別ラベルを製作
            if (LabelGraphBoxNode01Channel != null)
            {
                // Disposing the earlier label first lets this method run again without leaving an
                // older label on the panel.
                LabelGraphBoxNode01Channel.Dispose();
            }

            LabelGraphBoxNode01Channel = new Label();
            PanelNode01.Controls.Add(LabelGraphBoxNode01Channel);
            // With magnification 1.5 on both axes the label lands at (195, 4), because the int
            // casts truncate and 3 × 1.5 = 4.5 becomes 4.
            LabelGraphBoxNode01Channel.Location = new System.Drawing.Point((int)(130 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            LabelGraphBoxNode01Channel.Font = new Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            LabelGraphBoxNode01Channel.AutoSize = true;
            string LCH0 = PDAT_M2Parameter.Remote[1].Channel0.Active ? PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[1].Channel0.Kind) : NameLabelGraphBoxNodeChannelNotActive;
            string LCH1 = PDAT_M2Parameter.Remote[1].Channel1.Active ? PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[1].Channel1.Kind) : NameLabelGraphBoxNodeChannelNotActive;
            string LCH2 = PDAT_M2Parameter.Remote[1].Channel2.Active ? PDAT_C2Constant.EnumName_ChannelKind(PDAT_M2Parameter.Remote[1].Channel2.Kind) : NameLabelGraphBoxNodeChannelNotActive;
            LabelGraphBoxNode01Channel.Text = string.Format(FormatLabelGraphBoxNodeChannel, LCH0, LCH1, LCH2);
            LabelGraphBoxNode01Channel.Visible = false;
        }

        /// <summary>
        /// Rebuilds node 1's three channel rows inside PanelNode01. Row n (n = 0, 1, 2) starts at y
        /// = 20 + 99·n base pixels, giving 20, 119 and 218, and is 99 high. Each row has a 79-wide
        /// info panel at x = 1 colored by channel kind, and a 553-wide PictureBox at x = 80 for the
        /// waveform. Every control is disposed and replaced if it already exists, and all are left
        /// hidden. For an inactive channel the panel is LightGray, the unit and location texts are
        /// blank, and the labels and graph box are disabled.
        /// </summary>
        private void Creat_GraphBoxNode01Channel()
        {
            //ノード01グラフ波形の判別パネルを製作
            if (PanelGraphBoxNode01Channel0 != null)
            {
                PanelGraphBoxNode01Channel0.Dispose();
            }
            PanelGraphBoxNode01Channel0 = new Panel();
            PanelNode01.Controls.Add(PanelGraphBoxNode01Channel0);
            PanelGraphBoxNode01Channel0.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            PanelGraphBoxNode01Channel0.Size = new System.Drawing.Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            // The panel color shows the channel kind; LightGray marks an inactive channel and
            // matches the graph box background.
            PanelGraphBoxNode01Channel0.BackColor = PDAT_M2Parameter.Remote[1].Channel0.Active ? PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[1].Channel0.Kind) : Color.FromName("LightGray");
            PanelGraphBoxNode01Channel0.BorderStyle = BorderStyle.FixedSingle;
            PanelGraphBoxNode01Channel0.Visible = false;

            if (LabelGraphBoxNode01Display0 != null)
            {
                LabelGraphBoxNode01Display0.Dispose();
            }
            LabelGraphBoxNode01Display0 = new Label();
            // These labels are children of the info panel, so their positions are relative to it.
            // At magnification 1 the reading sits at (2, 10), the unit at (50, 45) and the
            // location at (1, 65) inside the 79 × 99 panel.
            PanelGraphBoxNode01Channel0.Controls.Add(LabelGraphBoxNode01Display0);
            LabelGraphBoxNode01Display0.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            LabelGraphBoxNode01Display0.Font = new Font(BasicFontName, FontSizeLabelGraphBoxNodeDisplay * MagnifFontSize, System.Drawing.FontStyle.Bold);
            LabelGraphBoxNode01Display0.AutoSize = true;
            // A disabled label is drawn grayed, so an inactive channel's texts look dimmed next to
            // the LightGray panel.
            LabelGraphBoxNode01Display0.Enabled = PDAT_M2Parameter.Remote[1].Channel0.Active;
            // Shows "---" as the reading when the row is built.
            LabelGraphBoxNode01Display0.Text = "---";

            if (LabelGraphBoxNode01Unit0 != null)
            {
                LabelGraphBoxNode01Unit0.Dispose();
            }
            LabelGraphBoxNode01Unit0 = new Label();
            PanelGraphBoxNode01Channel0.Controls.Add(LabelGraphBoxNode01Unit0);
            LabelGraphBoxNode01Unit0.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            LabelGraphBoxNode01Unit0.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            LabelGraphBoxNode01Unit0.AutoSize = true;
            LabelGraphBoxNode01Unit0.Enabled = PDAT_M2Parameter.Remote[1].Channel0.Active;
            // Unit and location come from the channel settings only for an active channel;
            // otherwise they stay empty.
            LabelGraphBoxNode01Unit0.Text = PDAT_M2Parameter.Remote[1].Channel0.Active ? PDAT_M2Parameter.Remote[1].Channel0.Unit : "";

            if (LabelGraphBoxNode01Place0 != null)
            {
                LabelGraphBoxNode01Place0.Dispose();
            }
            LabelGraphBoxNode01Place0 = new Label();
            PanelGraphBoxNode01Channel0.Controls.Add(LabelGraphBoxNode01Place0);
            LabelGraphBoxNode01Place0.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
            LabelGraphBoxNode01Place0.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            LabelGraphBoxNode01Place0.AutoSize = true;
            LabelGraphBoxNode01Place0.Enabled = PDAT_M2Parameter.Remote[1].Channel0.Active;
            LabelGraphBoxNode01Place0.Text = PDAT_M2Parameter.Remote[1].Channel0.Active ? PDAT_M2Parameter.Remote[1].Channel0.ChannelLocation : "";

            //ノード01グラフ波形を製作
            if (GraphBoxNode01Channel0 != null)
            {
                GraphBoxNode01Channel0.Dispose();
            }
            // The PictureBox holds no image; everything in it is drawn by the Paint handler
            // attached below.
            GraphBoxNode01Channel0 = new PictureBox();

            PanelNode01.Controls.Add(GraphBoxNode01Channel0);
            GraphBoxNode01Channel0.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            GraphBoxNode01Channel0.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            GraphBoxNode01Channel0.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode01Channel0.BackColor = Color.FromName("LightGray");
            GraphBoxNode01Channel0.Enabled = PDAT_M2Parameter.Remote[1].Channel0.Active;
            // The handler is added once to each new box, so rebuilding never attaches it twice to
            // the same control.
            GraphBoxNode01Channel0.Paint += new PaintEventHandler(GraphBoxNode01Channel0_Paint);
            GraphBoxNode01Channel0.Visible = false;

            if (PanelGraphBoxNode01Channel1 != null)
            {
                PanelGraphBoxNode01Channel1.Dispose();
            }
            PanelGraphBoxNode01Channel1 = new Panel();
            PanelNode01.Controls.Add(PanelGraphBoxNode01Channel1);
            // The second row has the same layout as channel 0, moved down by 99 base pixels so the
            // bordered rows sit edge to edge.
            PanelGraphBoxNode01Channel1.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(119 * MagnifYMainWindow));
            PanelGraphBoxNode01Channel1.Size = new System.Drawing.Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            PanelGraphBoxNode01Channel1.BackColor = PDAT_M2Parameter.Remote[1].Channel1.Active ? PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[1].Channel1.Kind) : Color.FromName("LightGray");
            PanelGraphBoxNode01Channel1.BorderStyle = BorderStyle.FixedSingle;
            PanelGraphBoxNode01Channel1.Visible = false;

            if (LabelGraphBoxNode01Display1 != null)
            {
                LabelGraphBoxNode01Display1.Dispose();
            }
            LabelGraphBoxNode01Display1 = new Label();
            PanelGraphBoxNode01Channel1.Controls.Add(LabelGraphBoxNode01Display1);
            LabelGraphBoxNode01Display1.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            LabelGraphBoxNode01Display1.Font = new Font(BasicFontName, FontSizeLabelGraphBoxNodeDisplay * MagnifFontSize, System.Drawing.FontStyle.Bold);
            LabelGraphBoxNode01Display1.AutoSize = true;
            LabelGraphBoxNode01Display1.Enabled = PDAT_M2Parameter.Remote[1].Channel1.Active;
            LabelGraphBoxNode01Display1.Text = "---";

            if (LabelGraphBoxNode01Unit1 != null)
            {
                LabelGraphBoxNode01Unit1.Dispose();
            }
            LabelGraphBoxNode01Unit1 = new Label();
            PanelGraphBoxNode01Channel1.Controls.Add(LabelGraphBoxNode01Unit1);
            LabelGraphBoxNode01Unit1.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            LabelGraphBoxNode01Unit1.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            LabelGraphBoxNode01Unit1.AutoSize = true;
            LabelGraphBoxNode01Unit1.Enabled = PDAT_M2Parameter.Remote[1].Channel1.Active;
            LabelGraphBoxNode01Unit1.Text = PDAT_M2Parameter.Remote[1].Channel1.Active ? PDAT_M2Parameter.Remote[1].Channel1.Unit : "";

            if (LabelGraphBoxNode01Place1 != null)
            {
                LabelGraphBoxNode01Place1.Dispose();
            }
            LabelGraphBoxNode01Place1 = new Label();
            PanelGraphBoxNode01Channel1.Controls.Add(LabelGraphBoxNode01Place1);
            LabelGraphBoxNode01Place1.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
            LabelGraphBoxNode01Place1.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            LabelGraphBoxNode01Place1.AutoSize = true;
            LabelGraphBoxNode01Place1.Enabled = PDAT_M2Parameter.Remote[1].Channel1.Active;
            LabelGraphBoxNode01Place1.Text = PDAT_M2Parameter.Remote[1].Channel1.Active ? PDAT_M2Parameter.Remote[1].Channel1.ChannelLocation : "";

            //ノード01グラフ波形を製作
            if (GraphBoxNode01Channel1 != null)
            {
                GraphBoxNode01Channel1.Dispose();
            }
            GraphBoxNode01Channel1 = new PictureBox();

            PanelNode01.Controls.Add(GraphBoxNode01Channel1);
            GraphBoxNode01Channel1.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(119 * MagnifYMainWindow));
            GraphBoxNode01Channel1.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            GraphBoxNode01Channel1.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode01Channel1.BackColor = Color.FromName("LightGray");
            GraphBoxNode01Channel1.Enabled = PDAT_M2Parameter.Remote[1].Channel1.Active;
            GraphBoxNode01Channel1.Paint += new PaintEventHandler(GraphBoxNode01Channel1_Paint);
            GraphBoxNode01Channel1.Visible = false;

            if (PanelGraphBoxNode01Channel2 != null)
            {
                PanelGraphBoxNode01Channel2.Dispose();
            }
            PanelGraphBoxNode01Channel2 = new Panel();
            PanelNode01.Controls.Add(PanelGraphBoxNode01Channel2);
            // The third row starts at 218 = 20 + 2 × 99 base pixels.
            PanelGraphBoxNode01Channel2.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));
            PanelGraphBoxNode01Channel2.Size = new System.Drawing.Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            PanelGraphBoxNode01Channel2.BackColor = PDAT_M2Parameter.Remote[1].Channel2.Active ? PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[1].Channel2.Kind) : Color.FromName("LightGray");
            PanelGraphBoxNode01Channel2.BorderStyle = BorderStyle.FixedSingle;
            PanelGraphBoxNode01Channel2.Visible = false;

            if (LabelGraphBoxNode01Display2 != null)
            {
                LabelGraphBoxNode01Display2.Dispose();
            }
            LabelGraphBoxNode01Display2 = new Label();
            PanelGraphBoxNode01Channel2.Controls.Add(LabelGraphBoxNode01Display2);
            LabelGraphBoxNode01Display2.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            LabelGraphBoxNode01Display2.Font = new Font(BasicFontName, FontSizeLabelGraphBoxNodeDisplay * MagnifFontSize, System.Drawing.FontStyle.Bold);
            LabelGraphBoxNode01Display2.AutoSize = true;
            LabelGraphBoxNode01Display2.Enabled = PDAT_M2Parameter.Remote[1].Channel2.Active;
            LabelGraphBoxNode01Display2.Text = "---";

            if (LabelGraphBoxNode01Unit2 != null)
            {
                LabelGraphBoxNode01Unit2.Dispose();
            }
            LabelGraphBoxNode01Unit2 = new Label();
            PanelGraphBoxNode01Channel2.Controls.Add(LabelGraphBoxNode01Unit2);
            LabelGraphBoxNode01Unit2.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            LabelGraphBoxNode01Unit2.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            LabelGraphBoxNode01Unit2.AutoSize = true;
            LabelGraphBoxNode01Unit2.Enabled = PDAT_M2Parameter.Remote[1].Channel2.Active;
            LabelGraphBoxNode01Unit2.Text = PDAT_M2Parameter.Remote[1].Channel2.Active ? PDAT_M2Parameter.Remote[1].Channel2.Unit : "";

            if (LabelGraphBoxNode01Place2 != null)
            {
                LabelGraphBoxNode01Place2.Dispose();
            }
            LabelGraphBoxNode01Place2 = new Label();
            PanelGraphBoxNode01Channel2.Controls.Add(LabelGraphBoxNode01Place2);
            LabelGraphBoxNode01Place2.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
            LabelGraphBoxNode01Place2.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            LabelGraphBoxNode01Place2.AutoSize = true;
            LabelGraphBoxNode01Place2.Enabled = PDAT_M2Parameter.Remote[1].Channel2.Active;
            LabelGraphBoxNode01Place2.Text = PDAT_M2Parameter.Remote[1].Channel2.Active ? PDAT_M2Parameter.Remote[1].Channel2.ChannelLocation : "";

            //ノード01グラフ波形を製作
            if (GraphBoxNode01Channel2 != null)
            {
                GraphBoxNode01Channel2.Dispose();
            }
            GraphBoxNode01Channel2 = new PictureBox();

            PanelNode01.Controls.Add(GraphBoxNode01Channel2);
            GraphBoxNode01Channel2.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));
            GraphBoxNode01Channel2.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            GraphBoxNode01Channel2.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode01Channel2.BackColor = Color.FromName("LightGray");
            GraphBoxNode01Channel2.Enabled = PDAT_M2Parameter.Remote[1].Channel2.Active;
            GraphBoxNode01Channel2.Paint += new PaintEventHandler(GraphBoxNode01Channel2_Paint);
            GraphBoxNode01Channel2.Visible = false;

        }

        /// <summary>
        /// Paints channel 0 only when the channel is active and its box is visible. Limits are
        /// drawn before the waveform, so the trace lies on top where they cross.
        /// </summary>
        private void GraphBoxNode01Channel0_Paint(object sender, PaintEventArgs e)
        {
            //ノード01パワー波形チャネル0を表示
            if (PDAT_M2Parameter.Remote[1].Channel0.Active && GraphBoxNode01Channel0.Visible)
            {
                System.Drawing.Graphics graph = e.Graphics;
                Draw_LimitGraphBoxNode01Channel(graph, 0);
                Draw_GraphBoxNode01Channel(graph, 0);
            }
        }

        /// <summary>
        /// Same as the channel 0 handler, for Channel1 and graph number 1.
        /// </summary>
        private void GraphBoxNode01Channel1_Paint(object sender, PaintEventArgs e)
        {
            //ノード01パワー波形チャネル1を表示
            if (PDAT_M2Parameter.Remote[1].Channel1.Active && GraphBoxNode01Channel1.Visible)
            {
                System.Drawing.Graphics graph = e.Graphics;
                Draw_LimitGraphBoxNode01Channel(graph, 1);
                Draw_GraphBoxNode01Channel(graph, 1);
            }
        }

        /// <summary>
        /// Same as the channel 0 handler, for Channel2 and graph number 2.
        /// </summary>
        private void GraphBoxNode01Channel2_Paint(object sender, PaintEventArgs e)
        {
            //ノード01パワー波形チャネル2を表示
            if (PDAT_M2Parameter.Remote[1].Channel2.Active && GraphBoxNode01Channel2.Visible)
            {
                System.Drawing.Graphics graph = e.Graphics;
                Draw_LimitGraphBoxNode01Channel(graph, 2);
                Draw_GraphBoxNode01Channel(graph, 2);
            }
        }

        /// <summary>
        /// Draws two horizontal lines across the chosen channel's box: PermittedMax in red and
        /// PermittedMin in ColorNodeGraphBoxNodeLowLimit. Each limit is offset by DisplayMin,
        /// scaled by the channel's Y factor from ADCRect[1], and subtracted from the box's bottom
        /// edge at 99 base pixels. This is the same mapping Draw_GraphBoxNode01Channel uses for
        /// samples, so limits and trace line up. A GraphNumber other than 0, 1 or 2 draws nothing.
        /// </summary>
        private void Draw_LimitGraphBoxNode01Channel(System.Drawing.Graphics g, int GraphNumber)
        {
            double ValueDplMax = 0, ValueDplMin = 0;
            int LimitY;
            System.Drawing.Pen RedPen;

            //ノードの許容値を水平線で表示
            switch (GraphNumber)
            {
                case 0:
                    ValueDplMax = PDAT_M2Parameter.Remote[1].Channel0.PermittedMax - PDAT_M2Parameter.Remote[1].Channel0.DisplayMin;
                    ValueDplMin = PDAT_M2Parameter.Remote[1].Channel0.PermittedMin - PDAT_M2Parameter.Remote[1].Channel0.DisplayMin;

                    // Example: at magnification 1, with DisplayMin 0, PermittedMax 80 and S0Y 1.0,
                    // LimitY = 99 − 80 = 19. A limit below DisplayMin gives a Y past the bottom
                    // edge, where the Paint graphics clip it.
                    LimitY = (int)(0 + 99 * MagnifYMainWindow) - (int)(ValueDplMax * PDAT_M2Parameter.ADCRect[1].S0Y);
                    RedPen = new Pen(Color.FromName("Red"));
                    // Each line runs from x = 0 to the box width of 553 × MagnifXMainWindow, the
                    // same width set for the PictureBox.
                    g.DrawLine(RedPen, 0, LimitY, (int)(553 * MagnifXMainWindow), LimitY);
                    LimitY = (int)(0 + 99 * MagnifYMainWindow) - (int)(ValueDplMin * PDAT_M2Parameter.ADCRect[1].S0Y);
                    RedPen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(RedPen, 0, LimitY, (int)(553 * MagnifXMainWindow), LimitY);
                    break;
                case 1:
                    ValueDplMax = PDAT_M2Parameter.Remote[1].Channel1.PermittedMax - PDAT_M2Parameter.Remote[1].Channel1.DisplayMin;
                    ValueDplMin = PDAT_M2Parameter.Remote[1].Channel1.PermittedMin - PDAT_M2Parameter.Remote[1].Channel1.DisplayMin;

                    LimitY = (int)(0 + 99 * MagnifYMainWindow) - (int)(ValueDplMax * PDAT_M2Parameter.ADCRect[1].S1Y);
                    RedPen = new Pen(Color.FromName("Red"));
                    g.DrawLine(RedPen, 0, LimitY, (int)(553 * MagnifXMainWindow), LimitY);
                    LimitY = (int)(0 + 99 * MagnifYMainWindow) - (int)(ValueDplMin * PDAT_M2Parameter.ADCRect[1].S1Y);
                    RedPen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(RedPen, 0, LimitY, (int)(553 * MagnifXMainWindow), LimitY);
                    break;
                case 2:
                    ValueDplMax = PDAT_M2Parameter.Remote[1].Channel2.PermittedMax - PDAT_M2Parameter.Remote[1].Channel2.DisplayMin;
                    ValueDplMin = PDAT_M2Parameter.Remote[1].Channel2.PermittedMin - PDAT_M2Parameter.Remote[1].Channel2.DisplayMin;

                    LimitY = (int)(0 + 99 * MagnifYMainWindow) - (int)(ValueDplMax * PDAT_M2Parameter.ADCRect[1].S2Y);
                    RedPen = new Pen(Color.FromName("Red"));
                    g.DrawLine(RedPen, 0, LimitY, (int)(553 * MagnifXMainWindow), LimitY);
                    LimitY = (int)(0 + 99 * MagnifYMainWindow) - (int)(ValueDplMin * PDAT_M2Parameter.ADCRect[1].S2Y);
                    RedPen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(RedPen, 0, LimitY, (int)(553 * MagnifXMainWindow), LimitY);
                    break;
            }
        }

        /// <summary>
        /// Draws the chosen channel's trace as one polyline through samples 0 to CurrentPosition of
        /// ADCData[1]. Sample i maps to X = i × SnX and Y = bottom edge − SnY × (CorrecteddData −
        /// DisplayMin), where n is the channel number. The curve therefore reaches further right as
        /// CurrentPosition grows. Channels 0 and 2 use the pen colors ColorNodeGraph0 and
        /// ColorNodeGraph2, while channel 1 is drawn in Green.
        /// </summary>
        private void Draw_GraphBoxNode01Channel(System.Drawing.Graphics g, int GraphNumber)
        {
            double ValueDpl = 0;
            int CornerXend, CornerY0;
            // Clamped to at least 1 so the point array has at least two entries, the fewest
            // Graphics.DrawLines accepts. With CurrentPosition 0, the line joins samples 0 and 1.
            int CornerEndID = PDAT_M2Parameter.Remote[1].CurrentPosition < 1 ? 1 : PDAT_M2Parameter.Remote[1].CurrentPosition;
            int CornerStID = 0;
            // The Y origin is the bottom of the 99-base-pixel box, because screen Y grows
            // downward; larger values therefore plot higher.
            CornerY0 = (int)(0 + 99 * MagnifYMainWindow);
            double CX = 0;

            //ノード01制御しているチャネルのパワー波形を表示
            switch (GraphNumber)
            {
                case 0:
                    //line drawing setting
                    var ChP0GColor = new Pen(Color.FromName(ColorNodeGraph0));
                    // One point per sample from CornerStID to CornerEndID inclusive, stored from
                    // index zero as i − CornerStID.
                    var ChP0GCorner = new Point[CornerEndID - CornerStID + 1];

                    //Gather Line Corners for Display Channel
                    for (int i = CornerStID; i <= CornerEndID; i++)
                    {
                        // Example: at magnification 1, with DisplayMin 0, S0X 0.5, S0Y 0.4, i =
                        // 100 and CorrecteddData 50, the point is (50, 99 − 20) = (50, 79). Each
                        // coordinate is truncated toward zero by the int cast.
                        ValueDpl = PDAT_M2Parameter.ADCData[1].Channel0[i].CorrecteddData - PDAT_M2Parameter.Remote[1].Channel0.DisplayMin;
                        CX = i * PDAT_M2Parameter.ADCRect[1].S0X;
                        // CX holds the X product here and is then reused for the Y product.
                        ChP0GCorner[i - CornerStID].X = (int)(CX);
                        CX = PDAT_M2Parameter.ADCRect[1].S0Y * ValueDpl;
                        ChP0GCorner[i - CornerStID].Y = CornerY0 - (int)CX;

                    }

                    //Line Drawing with Line Corners
                    g.DrawLines(ChP0GColor, ChP0GCorner);

                    break;

                case 1:
                    var ChP1GColor = new Pen(Color.FromName("Green"));
                    var ChP1GCorner = new Point[CornerEndID - CornerStID + 1];
                    for (int i = CornerStID; i <= CornerEndID; i++)
                    {
                        ValueDpl = PDAT_M2Parameter.ADCData[1].Channel1[i].CorrecteddData - PDAT_M2Parameter.Remote[1].Channel1.DisplayMin;
                        CX = i * PDAT_M2Parameter.ADCRect[1].S1X;
                        ChP1GCorner[i - CornerStID].X = (int)(CX);
                        CX = PDAT_M2Parameter.ADCRect[1].S1Y * ValueDpl;
                        ChP1GCorner[i - CornerStID].Y = CornerY0 - (int)CX;
                    }
                    g.DrawLines(ChP1GColor, ChP1GCorner);
                    break;

                case 2:
                    var ChP2GColor = new Pen(Color.FromName(ColorNodeGraph2));

                    var ChP2GCorner = new Point[CornerEndID - CornerStID + 1];
                    for (int i = CornerStID; i <= CornerEndID; i++)
                    {
                        ValueDpl = PDAT_M2Parameter.ADCData[1].Channel2[i].CorrecteddData - PDAT_M2Parameter.Remote[1].Channel2.DisplayMin;
                        CX = i * PDAT_M2Parameter.ADCRect[1].S2X;
                        ChP2GCorner[i - CornerStID].X = (int)(CX);
                        CX = PDAT_M2Parameter.ADCRect[1].S2Y * ValueDpl;
                        ChP2GCorner[i - CornerStID].Y = CornerY0 - (int)CX;
                    }
                    g.DrawLines(ChP2GColor, ChP2GCorner);
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the visible upper-limit label at (220, 6) base pixels for the channel in
        /// Remote[1].DispChannel. The format string is the fixed caption plus the kind-specific
        /// format from EnumFormat_ChannelKind. PermittedMax fills argument 0 and Unit fills
        /// argument 1. If DispChannel is outside 0–2, no case matches and the new label shows empty
        /// text.
        /// </summary>
        private void Creat_LabelPermitMax01()
        {
            //ノード01の許容値上限のラベルを製作
            if (LabelPermitMax01 != null)
            {
                LabelPermitMax01.Dispose();
            }
            LabelPermitMax01 = new Label();
            PanelNode01.Controls.Add(LabelPermitMax01);
            LabelPermitMax01.Location = new System.Drawing.Point((int)(220 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow));
            LabelPermitMax01.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelPermitMax01.AutoSize = true;
            //許容上限
            switch (PDAT_M2Parameter.Remote[1].DispChannel)
            {
                case 0:
                    // The caption is joined to the kind format before formatting, so any brace in
                    // the caption would be read as a placeholder.
                    LabelPermitMax01.Text = string.Format("許容上限  " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel0.Kind), PDAT_M2Parameter.Remote[1].Channel0.PermittedMax, PDAT_M2Parameter.Remote[1].Channel0.Unit);
                    break;
                case 1:
                    LabelPermitMax01.Text = string.Format("許容上限  " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel1.Kind), PDAT_M2Parameter.Remote[1].Channel1.PermittedMax, PDAT_M2Parameter.Remote[1].Channel1.Unit);
                    break;
                case 2:
                    LabelPermitMax01.Text = string.Format("許容上限  " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel2.Kind), PDAT_M2Parameter.Remote[1].Channel2.PermittedMax, PDAT_M2Parameter.Remote[1].Channel2.Unit);
                    break;
            }
            LabelPermitMax01.Visible = true;

        }

        /// <summary>
        /// Same as Creat_LabelPermitMax01, but placed at x = 420 and filled with PermittedMin. The
        /// caption contains a full-width space, which is part of the shown text.
        /// </summary>
        private void Creat_LabelPermitMin01()
        {
            //ノード01の許容値下限のラベルを製作
            if (LabelPermitMin01 != null)
            {
                LabelPermitMin01.Dispose();
            }
            LabelPermitMin01 = new Label();
            PanelNode01.Controls.Add(LabelPermitMin01);
            LabelPermitMin01.Location = new System.Drawing.Point((int)(420 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow));
            LabelPermitMin01.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelPermitMin01.AutoSize = true;

            //許容下限
            switch (PDAT_M2Parameter.Remote[1].DispChannel)
            {
                case 0:
                    LabelPermitMin01.Text = string.Format("許容下限　 " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel0.Kind), PDAT_M2Parameter.Remote[1].Channel0.PermittedMin, PDAT_M2Parameter.Remote[1].Channel0.Unit);
                    break;
                case 1:
                    LabelPermitMin01.Text = string.Format("許容下限　 " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel1.Kind), PDAT_M2Parameter.Remote[1].Channel1.PermittedMin, PDAT_M2Parameter.Remote[1].Channel1.Unit);
                    break;
                case 2:
                    LabelPermitMin01.Text = string.Format("許容下限　 " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel2.Kind), PDAT_M2Parameter.Remote[1].Channel2.PermittedMin, PDAT_M2Parameter.Remote[1].Channel2.Unit);
                    break;
            }
            LabelPermitMin01.Visible = true;

        }

        /// <summary>
        /// Builds the Y-axis maximum label at (120, 18) base pixels, near the top of the first
        /// graph row, which starts at y = 20. It shows the displayed channel's DisplayMax in that
        /// channel's kind format and unit. Unlike the permit labels it has no caption, and a
        /// DispChannel outside 0–2 leaves it empty.
        /// </summary>
        private void Creat_LabelYDispMax01()
        {
            //ノード01グラフ波のY軸の最大値ラベルを製作
            if (LabelYDispMax01 != null)
            {
                LabelYDispMax01.Dispose();
            }
            LabelYDispMax01 = new Label();
            PanelNode01.Controls.Add(LabelYDispMax01);
            LabelYDispMax01.Location = new System.Drawing.Point((int)(120 * MagnifXMainWindow), (int)(18 * MagnifYMainWindow));
            LabelYDispMax01.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            LabelYDispMax01.AutoSize = true;
            switch (PDAT_M2Parameter.Remote[1].DispChannel)
            {
                case 0:
                    LabelYDispMax01.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel0.Kind), PDAT_M2Parameter.Remote[1].Channel0.DisplayMax, PDAT_M2Parameter.Remote[1].Channel0.Unit);
                    break;
                case 1:
                    LabelYDispMax01.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel1.Kind), PDAT_M2Parameter.Remote[1].Channel1.DisplayMax, PDAT_M2Parameter.Remote[1].Channel1.Unit);
                    break;
                case 2:
                    LabelYDispMax01.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel2.Kind), PDAT_M2Parameter.Remote[1].Channel2.DisplayMax, PDAT_M2Parameter.Remote[1].Channel2.Unit);
                    break;
            }
            LabelYDispMax01.Visible = true;
        }

        #endregion

    }
}
