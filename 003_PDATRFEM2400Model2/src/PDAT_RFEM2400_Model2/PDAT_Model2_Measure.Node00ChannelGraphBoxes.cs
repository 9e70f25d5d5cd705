/*
 * Builds and paints the measurement view for remote node 0 on this form. For each of three
 * channels it creates a small colored panel on the left, holding value, unit and location labels,
 * and a PictureBox graph strip to its right; both are created hidden. Each strip's Paint handler,
 * only while its channel is active and the strip is visible, draws the permitted-limit lines and
 * then the sample polyline from index 0 to CurrentPosition, scaled by ADCRect[0]. Separate
 * creators place labels for the permitted max/min and the vertical range of the channel chosen by
 * DispChannel, and for the horizontal time span. Every position is a design-unit constant
 * multiplied by MagnifXMainWindow or MagnifYMainWindow, and each creator disposes the control
 * already held in its field before making a new one, so repeated calls rebuild the view instead of
 * stacking copies.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model2;
using LPR2430ERAV2;


namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        #region "関数"
        //表示画面の上の[0][0]を選択してDISPLAYを実行すると表示される画面のデータ表示領域を作成
        private void Creat_GraphBoxNode00Channel()
        {
            // ↓「Channel0」表示領域を作る
            if (PanelGraphBoxNode00Channel0 != null)
            {   // すでに開かれていれば
                // Disposing a WinForms control also removes it from PanelNode00 and disposes its
                // child labels, so the old value, unit and place labels go with it; the field
                // still points at the disposed panel until the next line replaces it.
                PanelGraphBoxNode00Channel0.Dispose();  // それを破棄する
            }
            // The new panel is added to PanelNode00 right away, so the labels below can be
            // parented to it, and after a rebuild exactly one Channel0 panel sits on the node
            // panel.
            PanelGraphBoxNode00Channel0 = new Panel();      // データ表示領域(Channel0)のメモリを確保する
            PanelNode00.Controls.Add(PanelGraphBoxNode00Channel0);  // 表示画面の、データ表示領域にデータ表示領域(Channel0)を配置

            // Design units are scaled and truncated: with MagnifXMainWindow 1.5 and
            // MagnifYMainWindow 1.2 the panel sits at (1, 24) with size (118, 118). Its 79-unit
            // width, starting at x=1, ends at x=80, where the graph strip begins.
            PanelGraphBoxNode00Channel0.Location = new Point((int)(1 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));     // [1]領域の座標を決める
            PanelGraphBoxNode00Channel0.Size = new Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));        // [1]領域のサイズを決める
            // An active channel gets the color EnumColor_ChannelKind returns for its Kind; an
            // inactive one gets LightGray, matching the graph strip's background, so the whole row
            // reads as gray.
            PanelGraphBoxNode00Channel0.BackColor = (PDAT_M2Parameter.Remote[0].Channel0.Active ? PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[0].Channel0.Kind) : Color.FromName("LightGray"));  // このパネルの背景色をチャンネル種別の色で作成
            PanelGraphBoxNode00Channel0.BorderStyle = BorderStyle.FixedSingle;      // 枠線ありで表示させる
            // Nothing of this channel shows until its Visible flag is switched on.
            PanelGraphBoxNode00Channel0.Visible = false;                            // ボックスを非表示で作成

            if (LabelGraphBoxNode00Display0 != null)
            {   // すでに開かれていれば
                // The old label was normally already disposed along with its old parent panel
                // above; Dispose on an already disposed Control has no further effect, so the null
                // check only matters on the first call.
                LabelGraphBoxNode00Display0.Dispose();  // それを破棄する
            }
            LabelGraphBoxNode00Display0 = new Label();      // データ表示の、数値表示（データ）のメモリを確保する
            // Because the label is a child of the channel panel, its Location below is measured
            // from the panel's top-left corner, not from PanelNode00.
            PanelGraphBoxNode00Channel0.Controls.Add(LabelGraphBoxNode00Display0);  // データ表示領域に数値表示（データ）を配置
            LabelGraphBoxNode00Display0.Location = new Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow)); // Channel0領域内の座標を決める
            // Font size is FontSizeLabelGraphBoxNodeDisplay times MagnifFontSize, so the value
            // text grows with the same factor as the other fonts; each rebuild allocates a new
            // Font.
            LabelGraphBoxNode00Display0.Font = new Font(BasicFontName, FontSizeLabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);  // フォントを太字で作成
            LabelGraphBoxNode00Display0.AutoSize = true;                            // 自動サイズで作成
            // A disabled Label draws its text grayed, so an inactive channel's placeholder appears
            // dimmed.
            LabelGraphBoxNode00Display0.Enabled = PDAT_M2Parameter.Remote[0].Channel0.Active;    // チャンネルの有効状態に合わせて作成
            // Placeholder shown until a measured value is written into this label.
            LabelGraphBoxNode00Display0.Text = "---";                               // ---を表示

            if (LabelGraphBoxNode00Unit0 != null)
            {   // すでに開かれていれば
                LabelGraphBoxNode00Unit0.Dispose();  // それを破棄する
            }
            LabelGraphBoxNode00Unit0 = new Label();                                 // データ表示の、単位表示のメモリを確保する
            PanelGraphBoxNode00Channel0.Controls.Add(LabelGraphBoxNode00Unit0);     // データ表示領域に単位表示を配置
            // At (50, 45) design units the unit label sits below and to the right of the value
            // label at (2, 10), and the place label follows at (1, 65), all inside the
            // 99-unit-high panel.
            LabelGraphBoxNode00Unit0.Location = new Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));   // Channel0領域内の座標を決める
            LabelGraphBoxNode00Unit0.Font = new Font(BasicFontName, 7f * MagnifFontSize);            // フォントを作成
            LabelGraphBoxNode00Unit0.AutoSize = true;                               // 自動サイズで作成
            LabelGraphBoxNode00Unit0.Enabled = PDAT_M2Parameter.Remote[0].Channel0.Active;       // チャンネルの有効状態に合わせて作成
            // An inactive channel gets an empty unit text, so only the grayed placeholder remains
            // in its panel.
            LabelGraphBoxNode00Unit0.Text = (PDAT_M2Parameter.Remote[0].Channel0.Active ? PDAT_M2Parameter.Remote[0].Channel0.Unit : "");         // 文字列を表示

            if (LabelGraphBoxNode00Place0 != null)
            {   // すでに開かれていれば
                LabelGraphBoxNode00Place0.Dispose();  // それを破棄する
            }
            LabelGraphBoxNode00Place0 = new Label();                                // データ表示の、測定位置名表示のメモリを確保する
            PanelGraphBoxNode00Channel0.Controls.Add(LabelGraphBoxNode00Place0);    // データ表示領域に測定位置名表示を配置
            LabelGraphBoxNode00Place0.Location = new Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));    // Channel0領域内の座標を決める
            LabelGraphBoxNode00Place0.Font = new Font(BasicFontName, 7f * MagnifFontSize);            // フォントを作成
            LabelGraphBoxNode00Place0.AutoSize = true;                              // 自動サイズで作成
            LabelGraphBoxNode00Place0.Enabled = PDAT_M2Parameter.Remote[0].Channel0.Active;      // チャンネルの有効状態に合わせて作成
            // Same rule as the unit: the measuring-location name is shown only for an active
            // channel, otherwise the label is empty.
            LabelGraphBoxNode00Place0.Text = (PDAT_M2Parameter.Remote[0].Channel0.Active ? PDAT_M2Parameter.Remote[0].Channel0.ChannelLocation : "");        // 文字列を表示

            if (GraphBoxNode00Channel0 != null)
            {   // すでに開かれていれば
                // The graph strip is a sibling of the channel panel on PanelNode00, not its child,
                // so disposing the panel does not remove it; it needs its own dispose here.
                GraphBoxNode00Channel0.Dispose();  // それを破棄する
            }
            GraphBoxNode00Channel0 = new PictureBox();      // データ表示のメモリを確保する
            PanelNode00.Controls.Add(GraphBoxNode00Channel0);  // 表示画面の、データ表示領域にデータ表示領域(Channel0)を配置

            // The strip starts at x=80, where the channel panel ends, and is 553 units wide, so a
            // row spans 1..633 design units; with MagnifXMainWindow 1.5 it starts at 120 and is
            // (int)829.5 = 829 pixels wide.
            GraphBoxNode00Channel0.Location = new Point((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));     // [1]領域の座標を決める
            GraphBoxNode00Channel0.Size = new Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));          // [1]領域のサイズを決める          
            GraphBoxNode00Channel0.BorderStyle = BorderStyle.FixedSingle;          // 枠線ありで表示させる
            GraphBoxNode00Channel0.BackColor = Color.FromName("LightGray");         // このパネルの背景色を薄い灰色で作成
            // A disabled PictureBox still raises Paint; the Paint handler checks Active separately
            // before drawing.
            GraphBoxNode00Channel0.Enabled = PDAT_M2Parameter.Remote[0].Channel0.Active;          // チャンネルの有効状態に合わせて作成
            // The handler is attached to the newly created control; the previous control was
            // disposed, so handlers do not pile up on one instance across rebuilds.
            GraphBoxNode00Channel0.Paint += new PaintEventHandler(GraphBoxNode00Channel0_Paint);   // GraphBoxNode00Channel0の作図処理
            // Created hidden; GraphBoxNode00Channel0_Paint draws nothing while Visible is false.
            GraphBoxNode00Channel0.Visible = false;                                   // グラフを非表示で作成

            // ↓「Channel1」表示領域を作る
            if (PanelGraphBoxNode00Channel1 != null)
            {   // すでに開かれていれば
                PanelGraphBoxNode00Channel1.Dispose();  // それを破棄する
            }
            PanelGraphBoxNode00Channel1 = new Panel();      // データ表示領域(Channel1)のメモリを確保する
            PanelNode00.Controls.Add(PanelGraphBoxNode00Channel1);  // 表示画面の、データ表示領域にデータ表示領域(Channel1)を配置

            // Same layout as Channel0, one row lower: 119 = 20 + 99, so the rows touch without a
            // gap.
            PanelGraphBoxNode00Channel1.Location = new Point((int)(1 * MagnifXMainWindow), (int)(119 * MagnifYMainWindow));    // [2]領域の座標を決める
            PanelGraphBoxNode00Channel1.Size = new Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));       // [2]領域のサイズを決める
            // Color choice follows the same Active rule as Channel0, using Channel1's Kind.
            PanelGraphBoxNode00Channel1.BackColor = (PDAT_M2Parameter.Remote[0].Channel1.Active ? PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[0].Channel1.Kind) : Color.FromName("LightGray"));  // このパネルの背景色をチャンネル種別の色で作成
            PanelGraphBoxNode00Channel1.BorderStyle = BorderStyle.FixedSingle;      // 枠線ありで表示させる
            PanelGraphBoxNode00Channel1.Visible = false;                            // ボックスを非表示で作成

            if (LabelGraphBoxNode00Display1 != null)
            {   // すでに開かれていれば
                LabelGraphBoxNode00Display1.Dispose();  // それを破棄する
            }
            LabelGraphBoxNode00Display1 = new Label();      // データ表示の、数値表示（データ）のメモリを確保する
            PanelGraphBoxNode00Channel1.Controls.Add(LabelGraphBoxNode00Display1);  // データ表示領域に数値表示（データ）を配置
            LabelGraphBoxNode00Display1.Location = new Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow)); // Channel1領域内の座標を決める
            // Same bold, scaled value font as the other channels, so all three value readouts line
            // up.
            LabelGraphBoxNode00Display1.Font = new Font(BasicFontName, FontSizeLabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);  // フォントを太字で作成
            LabelGraphBoxNode00Display1.AutoSize = true;                            // 自動サイズで作成
            LabelGraphBoxNode00Display1.Enabled = PDAT_M2Parameter.Remote[0].Channel1.Active;    // チャンネルの有効状態に合わせて作成
            LabelGraphBoxNode00Display1.Text = "---";                               // ---を表示

            if (LabelGraphBoxNode00Unit1 != null)
            {   // すでに開かれていれば
                LabelGraphBoxNode00Unit1.Dispose();  // それを破棄する
            }
            LabelGraphBoxNode00Unit1 = new Label();                                 // データ表示の、単位表示のメモリを確保する
            PanelGraphBoxNode00Channel1.Controls.Add(LabelGraphBoxNode00Unit1);     // データ表示領域に単位表示を配置
            LabelGraphBoxNode00Unit1.Location = new Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));    // Channel1領域内の座標を決める
            LabelGraphBoxNode00Unit1.Font = new Font(BasicFontName, 7f * MagnifFontSize);            // フォントを作成
            LabelGraphBoxNode00Unit1.AutoSize = true;                               // 自動サイズで作成
            LabelGraphBoxNode00Unit1.Enabled = PDAT_M2Parameter.Remote[0].Channel1.Active;       // チャンネルの有効状態に合わせて作成
            // Unit text only for an active Channel1, otherwise empty.
            LabelGraphBoxNode00Unit1.Text = (PDAT_M2Parameter.Remote[0].Channel1.Active ? PDAT_M2Parameter.Remote[0].Channel1.Unit : "");         // 文字列を表示

            if (LabelGraphBoxNode00Place1 != null)
            {   // すでに開かれていれば
                LabelGraphBoxNode00Place1.Dispose();  // それを破棄する
            }
            LabelGraphBoxNode00Place1 = new Label();                                // データ表示の、測定位置名表示のメモリを確保する
            PanelGraphBoxNode00Channel1.Controls.Add(LabelGraphBoxNode00Place1);    // データ表示領域に測定位置名表示を配置
            LabelGraphBoxNode00Place1.Location = new Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));    //Channel1領域内の座標を決める
            LabelGraphBoxNode00Place1.Font = new Font(BasicFontName, 7f * MagnifFontSize);            // フォントを作成
            LabelGraphBoxNode00Place1.AutoSize = true;                              // 自動サイズで作成
            LabelGraphBoxNode00Place1.Enabled = PDAT_M2Parameter.Remote[0].Channel1.Active;      // チャンネルの有効状態に合わせて作成
            // Location name only for an active Channel1, otherwise empty.
            LabelGraphBoxNode00Place1.Text = (PDAT_M2Parameter.Remote[0].Channel1.Active ? PDAT_M2Parameter.Remote[0].Channel1.ChannelLocation : "");        // 文字列を表示

            if (GraphBoxNode00Channel1 != null)
            {   // すでに開かれていれば
                // Separate disposal is needed because the strip is a sibling of the Channel1
                // panel, not its child.
                GraphBoxNode00Channel1.Dispose();  // それを破棄する
            }
            GraphBoxNode00Channel1 = new PictureBox();      // データ表示のメモリを確保する
            PanelNode00.Controls.Add(GraphBoxNode00Channel1);  // 表示画面の、データ表示領域のデータ表示領域(Channel1)を配置

            // Row two of the graph area: same x=80 as Channel0, y=119 design units.
            GraphBoxNode00Channel1.Location = new Point((int)(80 * MagnifXMainWindow), (int)(119 * MagnifYMainWindow));    // [2]領域の座標を決める
            GraphBoxNode00Channel1.Size = new Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));         // [2]領域のサイズを決める          
            GraphBoxNode00Channel1.BorderStyle = BorderStyle.FixedSingle;          // 枠線ありで表示させる
            GraphBoxNode00Channel1.BackColor = Color.FromName("LightGray");         // このパネルの背景色を薄い灰色で作成
            GraphBoxNode00Channel1.Enabled = PDAT_M2Parameter.Remote[0].Channel1.Active;          // チャンネルの有効状態に合わせて作成
            // Each strip has its own handler that passes its channel index to the shared drawing
            // methods.
            GraphBoxNode00Channel1.Paint += new PaintEventHandler(GraphBoxNode00Channel1_Paint);   // GraphBoxNode00Channel1の作図処理
            GraphBoxNode00Channel1.Visible = false;                                   // グラフを非表示で作成

            // ↓「Channel2」表示領域を作る
            if (PanelGraphBoxNode00Channel2 != null)
            {   // すでに開かれていれば
                PanelGraphBoxNode00Channel2.Dispose();  // それを破棄する
            }
            PanelGraphBoxNode00Channel2 = new Panel();      // データ表示領域(Channel2)のメモリを確保する
            PanelNode00.Controls.Add(PanelGraphBoxNode00Channel2);  // 表示画面の、データ表示領域にデータ表示領域(Channel2)を配置

            // Third row: 218 = 119 + 99, so the last row ends at 317 design units.
            PanelGraphBoxNode00Channel2.Location = new Point((int)(1 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));    // [3]領域の座標を決める
            PanelGraphBoxNode00Channel2.Size = new Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));       // [3]領域のサイズを決める
            // Color choice follows the same Active rule, using Channel2's Kind.
            PanelGraphBoxNode00Channel2.BackColor = (PDAT_M2Parameter.Remote[0].Channel2.Active ? PDAT_C2Constant.EnumColor_ChannelKind(PDAT_M2Parameter.Remote[0].Channel2.Kind) : Color.FromName("LightGray"));  // このパネルの背景色をチャンネル種別の色で作成
            PanelGraphBoxNode00Channel2.BorderStyle = BorderStyle.FixedSingle;      // 枠線ありで表示させる
            PanelGraphBoxNode00Channel2.Visible = false;                            // ボックスを非表示で作成

            if (LabelGraphBoxNode00Display2 != null)
            {   // すでに開かれていれば
                LabelGraphBoxNode00Display2.Dispose();  // それを破棄する
            }
            LabelGraphBoxNode00Display2 = new Label();      // データ表示の、数値表示（データ）のメモリを確保する
            PanelGraphBoxNode00Channel2.Controls.Add(LabelGraphBoxNode00Display2);  // データ表示領域に数値表示（データ）を配置
            LabelGraphBoxNode00Display2.Location = new Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow)); // Channel2領域内の座標を決める
            LabelGraphBoxNode00Display2.Font = new Font(BasicFontName, FontSizeLabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);  // フォントを太字で作成
            LabelGraphBoxNode00Display2.AutoSize = true;                            // 自動サイズで作成
            LabelGraphBoxNode00Display2.Enabled = PDAT_M2Parameter.Remote[0].Channel2.Active;    // チャンネルの有効状態に合わせて作成
            LabelGraphBoxNode00Display2.Text = "---";                               // ---を表示

            if (LabelGraphBoxNode00Unit2 != null)
            {   // すでに開かれていれば
                LabelGraphBoxNode00Unit2.Dispose();  // それを破棄する
            }
            LabelGraphBoxNode00Unit2 = new Label();                                 // データ表示の、単位表示のメモリを確保する
            PanelGraphBoxNode00Channel2.Controls.Add(LabelGraphBoxNode00Unit2);     // データ表示領域に単位表示を配置
            LabelGraphBoxNode00Unit2.Location = new Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));    // Channel2領域内の座標を決める
            LabelGraphBoxNode00Unit2.Font = new Font(BasicFontName, 7f * MagnifFontSize);            // フォントを作成
            LabelGraphBoxNode00Unit2.AutoSize = true;                               // 自動サイズで作成
            LabelGraphBoxNode00Unit2.Enabled = PDAT_M2Parameter.Remote[0].Channel2.Active;       // チャンネルの有効状態に合わせて作成
            // Unit text only for an active Channel2, otherwise empty.
            LabelGraphBoxNode00Unit2.Text = (PDAT_M2Parameter.Remote[0].Channel2.Active ? PDAT_M2Parameter.Remote[0].Channel2.Unit : "");         // 文字列を表示

            if (LabelGraphBoxNode00Place2 != null)
            {   // すでに開かれていれば
                LabelGraphBoxNode00Place2.Dispose();  // それを破棄する
            }
            LabelGraphBoxNode00Place2 = new Label();                                // データ表示の、測定位置名表示のメモリを確保する
            PanelGraphBoxNode00Channel2.Controls.Add(LabelGraphBoxNode00Place2);    // データ表示領域に測定位置名表示を配置
            LabelGraphBoxNode00Place2.Location = new Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));    //Channel2領域内の座標を決める
            LabelGraphBoxNode00Place2.Font = new Font(BasicFontName, 7f * MagnifFontSize);            // フォントを作成
            LabelGraphBoxNode00Place2.AutoSize = true;                              // 自動サイズで作成
            LabelGraphBoxNode00Place2.Enabled = PDAT_M2Parameter.Remote[0].Channel2.Active;      // チャンネルの有効状態に合わせて作成
            // Location name only for an active Channel2, otherwise empty.
            LabelGraphBoxNode00Place2.Text = (PDAT_M2Parameter.Remote[0].Channel2.Active ? PDAT_M2Parameter.Remote[0].Channel2.ChannelLocation : "");        // 文字列を表示

            if (GraphBoxNode00Channel2 != null)
            {   // すでに開かれていれば
                // Separate disposal is needed because the strip is a sibling of the Channel2
                // panel, not its child.
                GraphBoxNode00Channel2.Dispose();  // それを破棄する
            }
            GraphBoxNode00Channel2 = new PictureBox();      // データ表示のメモリを確保する
            PanelNode00.Controls.Add(GraphBoxNode00Channel2);  // 表示画面の、データ表示領域のデータ表示領域(Channel2)を配置

            // Row three of the graph area, aligned with the Channel2 panel at y=218.
            GraphBoxNode00Channel2.Location = new Point((int)(80 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));    // [3]領域の座標を決める
            GraphBoxNode00Channel2.Size = new Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));         // [3]領域のサイズを決める          
            GraphBoxNode00Channel2.BorderStyle = BorderStyle.FixedSingle;          // 枠線ありで表示させる
            GraphBoxNode00Channel2.BackColor = Color.FromName("LightGray");         // このパネルの背景色を薄い灰色で作成
            GraphBoxNode00Channel2.Enabled = PDAT_M2Parameter.Remote[0].Channel2.Active;          // チャンネルの有効状態に合わせて作成
            // Attached on the new control so the strip's repaint goes through the Channel2
            // handler.
            GraphBoxNode00Channel2.Paint += new PaintEventHandler(GraphBoxNode00Channel2_Paint);   // GraphBoxNode00Channel2の作図処理
            GraphBoxNode00Channel2.Visible = false;                                   // グラフを非表示で作成
        }

        //表示画面のグラフ部分の描画処理
        private void GraphBoxNode00Channel0_Paint(object sender, PaintEventArgs e)
        {
            // Both conditions must hold, otherwise the strip shows only its LightGray background;
            // limits are drawn before the data so the data polyline lies on top of the limit
            // lines.
            if (PDAT_M2Parameter.Remote[0].Channel0.Active && GraphBoxNode00Channel0.Visible)
            {
                Graphics g = e.Graphics;                            // グラフィックスオブジェクト作成
                Draw_LimitGraphBoxNode00Channel(g, 0);              // 許容上限・下限を描く Channel0
                Draw_GraphBoxNode00Channel(g, 0);                   // グラフを描く Channel0
            }
        }

        /// <summary>
        /// Same as the Channel0 handler, using Channel1's Active flag and passing index 1 to both
        /// drawing methods.
        /// </summary>
        private void GraphBoxNode00Channel1_Paint(object sender, PaintEventArgs e)
        {
            if (PDAT_M2Parameter.Remote[0].Channel1.Active && GraphBoxNode00Channel1.Visible)
            {
                Graphics g = e.Graphics;                            // グラフィックスオブジェクト作成
                Draw_LimitGraphBoxNode00Channel(g, 1);              // 許容上限・下限を描く Channel1
                Draw_GraphBoxNode00Channel(g, 1);                   // グラフを描く Channel1
            }
        }

        /// <summary>
        /// Same as the Channel0 handler, using Channel2's Active flag and passing index 2 to both
        /// drawing methods.
        /// </summary>
        private void GraphBoxNode00Channel2_Paint(object sender, PaintEventArgs e)
        {
            if (PDAT_M2Parameter.Remote[0].Channel2.Active && GraphBoxNode00Channel2.Visible)
            {
                Graphics g = e.Graphics;                            // グラフィックスオブジェクト作成
                Draw_LimitGraphBoxNode00Channel(g, 2);              // 許容上限・下限を描く Channel2
                Draw_GraphBoxNode00Channel(g, 2);                   // グラフを描く Channel2
            }
        }

        // ↓ 許容上限・下限を描く
        private void Draw_LimitGraphBoxNode00Channel(Graphics g, int GraphNumber)
        {
            // Offsets of the upper and lower permitted limits above DisplayMin, in measured units;
            // they become pixel heights when multiplied by the channel's Y scale.
            double GraphedPosition = 0.0f;
            double LimitedPosition = 0.0f;
            int LimitPosition;
            Pen pen1;

            // GraphNumber picks the channel (0..2) and with it the matching Y scale S0Y, S1Y or
            // S2Y from ADCRect[0]; any other value draws nothing.
            switch (GraphNumber)
            {
                case 0:
                    GraphedPosition = PDAT_M2Parameter.Remote[0].Channel0.PermittedMax - PDAT_M2Parameter.Remote[0].Channel0.DisplayMin;  // グラフ部分の許容上限を表示最小値との差(対y位置)で決める
                    LimitedPosition = PDAT_M2Parameter.Remote[0].Channel0.PermittedMin - PDAT_M2Parameter.Remote[0].Channel0.DisplayMin;  // グラフ部分の許容下限を表示最小値との差(対y位置)で決める
                    // Pixel y = bottom edge minus offset times scale, truncated by the cast: with
                    // MagnifYMainWindow 1, DisplayMin 0, PermittedMax 80 and S0Y 1.0, the line
                    // lands at 99 - 80 = 19. A limit below DisplayMin gives a y below the strip
                    // and the line is clipped away.
                    LimitPosition = 1 * (int)(99 * MagnifYMainWindow) - (int)(GraphedPosition * PDAT_M2Parameter.ADCRect[0].S0Y); // グラフ領域[0]の許容上限の位置
                    pen1 = new Pen(Color.FromName("Red"));                                  // 書く・赤ペンを用意する
                    // The line runs across the full scaled strip width at the same y, giving a
                    // horizontal limit marker.
                    g.DrawLine(pen1, 0, LimitPosition, (int)(553 * MagnifXMainWindow), LimitPosition);    // 許容上限の位置に、赤のラインを作図する
                    LimitPosition = 1 * (int)(99 * MagnifYMainWindow) - (int)(LimitedPosition * PDAT_M2Parameter.ADCRect[0].S0Y); // グラフ領域[0]の許容下限の位置
                    // The lower-limit color is looked up by name from
                    // ColorNodeGraphBoxNodeLowLimit rather than fixed like the red upper line.
                    pen1 = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));          // 書く・オレンジペンを用意する
                    g.DrawLine(pen1, 0, LimitPosition, (int)(553 * MagnifXMainWindow), LimitPosition);    // 許容下限の位置に、オレンジのラインを作図する
                    break;
                case 1:
                    GraphedPosition = PDAT_M2Parameter.Remote[0].Channel1.PermittedMax - PDAT_M2Parameter.Remote[0].Channel1.DisplayMin;  // グラフ部分の許容上限を表示最小値との差(対y位置)で決める
                    LimitedPosition = PDAT_M2Parameter.Remote[0].Channel1.PermittedMin - PDAT_M2Parameter.Remote[0].Channel1.DisplayMin;  // グラフ部分の許容下限を表示最小値との差(対y位置)で決める
                    // Same mapping as Channel0, but with Channel1's limits and S1Y; ADCRect[0] is
                    // still used because this view is for node 0.
                    LimitPosition = 1 * (int)(99 * MagnifYMainWindow) - (int)(GraphedPosition * PDAT_M2Parameter.ADCRect[0].S1Y); // グラフ領域[0]の許容上限の位置
                    pen1 = new Pen(Color.FromName("Red"));                                  // 書く・赤ペンを用意する
                    g.DrawLine(pen1, 0, LimitPosition, (int)(553 * MagnifXMainWindow), LimitPosition);    // 許容上限の位置に、赤のラインを作図する
                    LimitPosition = 1 * (int)(99 * MagnifYMainWindow) - (int)(LimitedPosition * PDAT_M2Parameter.ADCRect[0].S1Y); // グラフ領域[0]の許容下限の位置
                    pen1 = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));          // 書く・オレンジペンを用意する
                    g.DrawLine(pen1, 0, LimitPosition, (int)(553 * MagnifXMainWindow), LimitPosition);    // 許容下限の位置に、オレンジのラインを作図する
                    break;
                case 2:
                    GraphedPosition = PDAT_M2Parameter.Remote[0].Channel2.PermittedMax - PDAT_M2Parameter.Remote[0].Channel2.DisplayMin;  // グラフ部分の許容上限を表示最小値との差(対y位置)で決める
                    LimitedPosition = PDAT_M2Parameter.Remote[0].Channel2.PermittedMin - PDAT_M2Parameter.Remote[0].Channel2.DisplayMin;  // グラフ部分の許容下限を表示最小値との差(対y位置)で決める
                    // Same mapping with Channel2's limits and S2Y.
                    LimitPosition = 1 * (int)(99 * MagnifYMainWindow) - (int)(GraphedPosition * PDAT_M2Parameter.ADCRect[0].S2Y); // グラフ領域[0]の許容上限の位置
                    pen1 = new Pen(Color.FromName("Red"));                                  // 書く・赤ペンを用意する
                    g.DrawLine(pen1, 0, LimitPosition, (int)(553 * MagnifXMainWindow), LimitPosition);    // 許容上限の位置に、赤のラインを作図する
                    LimitPosition = 1 * (int)(99 * MagnifYMainWindow) - (int)(LimitedPosition * PDAT_M2Parameter.ADCRect[0].S2Y); // グラフ領域[0]の許容下限の位置
                    pen1 = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));          // 書く・オレンジペンを用意する
                    g.DrawLine(pen1, 0, LimitPosition, (int)(553 * MagnifXMainWindow), LimitPosition);    // 許容下限の位置に、オレンジのラインを作図する
                    break;
                default:
                    break;
            }
        }

        //表示画面のグラフを描画
        private void Draw_GraphBoxNode00Channel(Graphics g, int GraphNumber)
        {
            double GraphedPosition = 0.0f;
            int DrawStart,DrawStop;
            DrawStart = 0;
            // CurrentPosition below 1 is raised to 1, so the polyline always has at least samples
            // 0 and 1 and DrawLines gets a two-point line even before much data has arrived.
            DrawStop = PDAT_M2Parameter.Remote[0].CurrentPosition < 1 ? 1: PDAT_M2Parameter.Remote[0].CurrentPosition;
            // The strip's bottom edge in pixels; data at DisplayMin is drawn here and larger
            // values rise above it.
            int BaseLine = (int)(99 * MagnifYMainWindow);       // グラフX軸の位置を計算
            Pen pen1;
            Point[] points;
            double TempPosition;

            // GraphNumber selects which ADCData[0] channel array, DisplayMin and X/Y scales are
            // used; any other value draws nothing.
            switch(GraphNumber)
            {
                case 0:
                    pen1 = new Pen(Color.FromName(ColorNodeGraph0));             // 書く・黒ペンを用意する
                    // One point per sample from DrawStart to DrawStop inclusive: CurrentPosition
                    // 100 gives 101 points, indices 0..100, so ADCData[0].Channel0 must hold at
                    // least DrawStop + 1 entries.
                    points = new Point[DrawStop - DrawStart + 1];       // ラインを複数にまとめて書くための領域を確保   
                    for (int i = DrawStart; i <= DrawStop; i++)
                    {
                        // The sample's height above the display floor, in measured units, before
                        // scaling.
                        GraphedPosition = PDAT_M2Parameter.ADCData[0].Channel0[i].CorrecteddData - PDAT_M2Parameter.Remote[0].Channel0.DisplayMin;  // グラフ部分の長さを表示最小値との差(対y位置)で決める

                        // x grows linearly with the sample index: with S0X 0.27, sample 100 lands
                        // at (int)27.0 = 27.
                        TempPosition = (double)(i) * PDAT_M2Parameter.ADCRect[0].S0X;
                        points[i - DrawStart].X = (int)(TempPosition);                     // グラフ表示部分のx座標を決める
                        TempPosition = (PDAT_M2Parameter.ADCRect[0].S0Y * GraphedPosition);
                        // y is measured down from the bottom edge: with baseline 99, S0Y 0.99 and
                        // an offset of 50, 49.5 truncates to 49 and the point is drawn at y = 50.
                        points[i - DrawStart].Y = BaseLine - (int)(TempPosition);      // グラフ表示部分のY座標を決める
                    }
                    // One DrawLines call joins consecutive points in index order, drawing the
                    // curve as connected segments.
                    g.DrawLines(pen1, points);                          // データ表示領域上に作図
                    break;
                case 1:
                    // Channel 1's color is fixed by name here, while channels 0 and 2 take theirs
                    // from ColorNodeGraph0 and ColorNodeGraph2.
                    pen1 = new Pen(Color.FromName("Green"));             // 書く・緑ペンを用意する
                    points = new Point[DrawStop - DrawStart + 1];       // ラインを複数にまとめて書くための領域を確保   
                    for (int i = DrawStart; i <= DrawStop; i++)
                    {
                        GraphedPosition = PDAT_M2Parameter.ADCData[0].Channel1[i].CorrecteddData - PDAT_M2Parameter.Remote[0].Channel1.DisplayMin;  // グラフ部分の長さを表示最小値との差(対y位置)で決める

                        // Channel 1 uses its own X and Y scales, S1X and S1Y, with the same
                        // formulas as channel 0.
                        TempPosition = (double)(i) * PDAT_M2Parameter.ADCRect[0].S1X;
                        points[i - DrawStart].X = (int)(TempPosition);                     // グラフ表示部分のx座標を決める
                        TempPosition = (PDAT_M2Parameter.ADCRect[0].S1Y * GraphedPosition);
                        points[i - DrawStart].Y = BaseLine - (int)(TempPosition);      // グラフ表示部分のY座標を決める
                    }
                    g.DrawLines(pen1, points);                          // データ表示領域上に作図
                    break;
                case 2:
                    pen1 = new Pen(Color.FromName(ColorNodeGraph2));             // 書く・青ペンを用意する
                    points = new Point[DrawStop - DrawStart + 1];       // ラインを複数にまとめて書くための領域を確保   
                    for (int i = DrawStart; i <= DrawStop; i++)
                    {
                        GraphedPosition = PDAT_M2Parameter.ADCData[0].Channel2[i].CorrecteddData - PDAT_M2Parameter.Remote[0].Channel2.DisplayMin;  // グラフ部分の長さを表示最小値との差(対y位置)で決める

                        // Channel 2 uses S2X and S2Y with the same formulas as channel 0.
                        TempPosition = (double)(i) * PDAT_M2Parameter.ADCRect[0].S2X;
                        points[i - DrawStart].X = (int)(TempPosition);                     // グラフ表示部分のx座標を決める
                        TempPosition = (PDAT_M2Parameter.ADCRect[0].S2Y * GraphedPosition);
                        points[i - DrawStart].Y = BaseLine - (int)(TempPosition);      // グラフ表示部分のY座標を決める
                    }
                    g.DrawLines(pen1, points);                          // データ表示領域上に作図
                    break;
                default:
                    break;
            }
        }

        //表示画面の、許容上限表示領域作成
        private void Creat_LabelPermitMax00()
        {
            if (LabelPermitMax00 != null)
            {   // すでに開かれていれば
                LabelPermitMax00.Dispose();  // それを破棄する
            }

            LabelPermitMax00 = new Label();      // データ表示の、数値表示（データ）のメモリを確保する
            // Added directly to PanelNode00 at y=6, above the first graph row that starts at y=20.
            PanelNode00.Controls.Add(LabelPermitMax00);  // データ表示領域に数値表示（許容上限）を配置
            LabelPermitMax00.Location = new Point((int)(220 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow)); // スロット03目([0])領域内の座標を決める
            LabelPermitMax00.Font = new Font(BasicFontName, 9f * MagnifFontSize);         // フォント作成
            LabelPermitMax00.AutoSize = true;                            // 自動サイズで作成

            // DispChannel selects which channel's upper limit is shown; a value other than 0, 1 or
            // 2 leaves the new label's Text empty.
            switch (PDAT_M2Parameter.Remote[0].DispChannel)
            {
                case 0:
                    // The prefix is joined to the format string EnumFormat_ChannelKind returns for
                    // the channel's Kind, then filled with PermittedMax as argument 0 and the unit
                    // as argument 1.
                    LabelPermitMax00.Text = string.Format("許容上限  " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel0.Kind), (PDAT_M2Parameter.Remote[0].Channel0.PermittedMax), PDAT_M2Parameter.Remote[0].Channel0.Unit);
                    break;
                case 1:
                    LabelPermitMax00.Text = string.Format("許容上限  " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel1.Kind), (PDAT_M2Parameter.Remote[0].Channel1.PermittedMax), PDAT_M2Parameter.Remote[0].Channel1.Unit);
                    break;
                case 2:
                    LabelPermitMax00.Text = string.Format("許容上限  " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel2.Kind), (PDAT_M2Parameter.Remote[0].Channel2.PermittedMax), PDAT_M2Parameter.Remote[0].Channel2.Unit);
                    break;
            }
            LabelPermitMax00.Visible = true;                                // 表示をONで作成
        }

        //表示画面の、許容下限表示領域作成
        private void Creat_LabelPermitMin00()
        {
            if (LabelPermitMin00 != null)
            {   // すでに開かれていれば
                LabelPermitMin00.Dispose();  // それを破棄する
            }

            LabelPermitMin00 = new Label();      // データ表示の、数値表示（データ）のメモリを確保する
            PanelNode00.Controls.Add(LabelPermitMin00);  // データ表示領域に数値表示（許容下限）を配置
            // Same row as the upper-limit label, 200 design units further right.
            LabelPermitMin00.Location = new Point((int)(420 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow)); // スロット03目([0])領域内の座標を決める
            LabelPermitMin00.Font = new Font(BasicFontName, 9f * MagnifFontSize);         // フォント作成
            LabelPermitMin00.AutoSize = true;                            // 自動サイズで作成

            // Same DispChannel choice as for the upper limit; other values leave the text empty.
            switch (PDAT_M2Parameter.Remote[0].DispChannel)
            {
                case 0:
                    // Same format pattern as the upper-limit label, filled with PermittedMin and
                    // the unit.
                    LabelPermitMin00.Text = string.Format("許容下限　 " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel0.Kind), (PDAT_M2Parameter.Remote[0].Channel0.PermittedMin), PDAT_M2Parameter.Remote[0].Channel0.Unit);
                    break;
                case 1:
                    LabelPermitMin00.Text = string.Format("許容下限　 " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel1.Kind), (PDAT_M2Parameter.Remote[0].Channel1.PermittedMin), PDAT_M2Parameter.Remote[0].Channel1.Unit);
                    break;
                case 2:
                    LabelPermitMin00.Text = string.Format("許容下限　 " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel2.Kind), (PDAT_M2Parameter.Remote[0].Channel2.PermittedMin), PDAT_M2Parameter.Remote[0].Channel2.Unit);
                    break;
            }
            LabelPermitMin00.Visible = true;                                // 表示をONで作成
        }

        //表示画面の、縦軸最大値表示領域作成
        private void Creat_LabelYDispMax00()
        {
            if (LabelYDispMax00 != null)
            {   // すでに開かれていれば
                LabelYDispMax00.Dispose();  // それを破棄する
            }

            LabelYDispMax00 = new Label();      // データ表示の、数値表示（データ）のメモリを確保する
            PanelNode00.Controls.Add(LabelYDispMax00);  // データ表示領域に数値表示(縦軸最大値)を配置
            // Placed near the top of the graph area at x=120, the label for the top of the
            // vertical range.
            LabelYDispMax00.Location = new Point((int)(120 * MagnifXMainWindow), (int)(1 * 18 * MagnifYMainWindow)); // 領域内の座標を決める
            LabelYDispMax00.Font = new Font(BasicFontName, 9f * MagnifFontSize);          // フォントを作成                
            LabelYDispMax00.AutoSize = true;                             // 自動サイズで作成

            // DispChannel picks the channel whose DisplayMax is shown; other values leave the text
            // empty.
            switch (PDAT_M2Parameter.Remote[0].DispChannel)
            {
                case 0:
                    // No prefix here: the kind-specific format string is filled with DisplayMax as
                    // argument 0 and the unit as argument 1.
                    LabelYDispMax00.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel0.Kind), (PDAT_M2Parameter.Remote[0].Channel0.DisplayMax), PDAT_M2Parameter.Remote[0].Channel0.Unit);
                    break;
                case 1:
                    LabelYDispMax00.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel1.Kind), (PDAT_M2Parameter.Remote[0].Channel1.DisplayMax), PDAT_M2Parameter.Remote[0].Channel1.Unit);
                    break;
                case 2:
                    LabelYDispMax00.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel2.Kind), (PDAT_M2Parameter.Remote[0].Channel2.DisplayMax), PDAT_M2Parameter.Remote[0].Channel2.Unit);
                    break;
            }

            LabelYDispMax00.Visible = true;                                // 表示をONで作成
        }

        //表示画面の、縦軸最小値表示領域作成
        private void Creat_LabelYDispMin00()
        {
            if (LabelYDispMin00 != null)
            {   // すでに開かれていれば
                LabelYDispMin00.Dispose();  // それを破棄する
            }

            LabelYDispMin00 = new Label();      // データ表示の、数値表示（データ）のメモリを確保する
            PanelNode00.Controls.Add(LabelYDispMin00);  // データ表示領域に数値表示(縦軸最小値)を配置
            // At y=285, inside the third row which ends at 317, marking the bottom of the vertical
            // range.
            LabelYDispMin00.Location = new Point((int)(125 * MagnifXMainWindow), (int)(285 * MagnifYMainWindow)); // 領域内の座標を決める
            LabelYDispMin00.Font = new Font(BasicFontName, 9f * MagnifFontSize);          // フォントを作成                
            LabelYDispMin00.AutoSize = true;                             // 自動サイズで作成

            // DispChannel picks the channel whose DisplayMin is shown; other values leave the text
            // empty.
            switch (PDAT_M2Parameter.Remote[0].DispChannel)
            {
                case 0:
                    // The kind-specific format string is filled with DisplayMin as argument 0 and
                    // the unit as argument 1.
                    LabelYDispMin00.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel0.Kind), (PDAT_M2Parameter.Remote[0].Channel0.DisplayMin), PDAT_M2Parameter.Remote[0].Channel0.Unit);
                    break;
                case 1:
                    LabelYDispMin00.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel1.Kind), (PDAT_M2Parameter.Remote[0].Channel1.DisplayMin), PDAT_M2Parameter.Remote[0].Channel1.Unit);
                    break;
                case 2:
                    LabelYDispMin00.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[0].Channel2.Kind), (PDAT_M2Parameter.Remote[0].Channel2.DisplayMin), PDAT_M2Parameter.Remote[0].Channel2.Unit);
                    break;
            }

            LabelYDispMin00.Visible = true;                                // 表示をONで作成
        }

        //表示画面の、横軸最大値表示領域作成
        private void Creat_LabelXDispMax00()
        {
            if (LabelXDispMax00 != null)
            {   // すでに開かれていれば
                LabelXDispMax00.Dispose();  // それを破棄する
            }
            LabelXDispMax00 = new Label();      // データ表示の、数値表示（データ）のメモリを確保する
            PanelNode00.Controls.Add(LabelXDispMax00);  // データ表示領域に数値表示(横軸最大値)を配置
            // Placed at the lower right of the graph area, marking the end of the horizontal axis.
            LabelXDispMax00.Location = new Point((int)(490 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow)); // 領域内の座標を決める
            LabelXDispMax00.Font = new Font(BasicFontName, 9f * MagnifFontSize);          // フォントを作成                
            LabelXDispMax00.AutoSize = true;                             // 自動サイズで作成

            DateTime Mike; /*◆サンプリング周期秒*2048の合計時間*/
            // A default DateTime starts at day 1 of year 1 at midnight, so adding seconds to it
            // turns a duration into day, hour and minute fields.
            Mike = new DateTime();
            // Seconds = 2048 × Sampling / 1000: Sampling 1000 gives 2048 s, i.e. Day 1, 0 h, 34
            // min; Sampling 60000 gives 122880 s, i.e. Day 2, 10 h, 8 min.
            Mike = Mike.AddSeconds((double)(2048 * PDAT_M2Parameter.Remote[0].Sampling / 1000));
            // Day minus 1 turns the calendar day back into elapsed days (1, 10, 8 in the second
            // example); seconds are not shown. FormatNodeLabelXDispMax receives days, hours and
            // minutes as arguments 0, 1 and 2.
            LabelXDispMax00.Text = string.Format(FormatNodeLabelXDispMax, Mike.Day - 1, Mike.Hour, Mike.Minute);

            LabelXDispMax00.Visible = true;                                // 表示をONで作成
        }
        #endregion
    }
}
