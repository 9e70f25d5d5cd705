/*
 * Builds and runs node 1's controls on the main measurement form: a warning button with a hover
 * panel, a draggable large warning panel, six port-selection buttons with name labels, and two
 * picture boxes that graph port data. Every Creat_ method first disposes the control already held
 * in its field and then makes a new one, so it can be called again to rebuild the layout.
 * Positions and sizes are unscaled numbers multiplied by MagnifXMainWindow, MagnifYMainWindow and
 * MagnifFontSize. State shared with the rest of the form lives in Remote[1], PortData[1],
 * PortRect[1], the alarm flag arrays at index 1 and SelectedRemote. Port buttons must exist before
 * their labels are created. Text on panels and graphs is redrawn from Paint handlers, because
 * drawing done through CreateGraphics is not kept.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using static PDAT_Common_Model2.PDAT_C2Constant;

namespace PDAT_RFEM2400_Model2
{
    using static PDAT_M2Parameter;

    /// <summary>
    /// 本体画面をクラスでする
    /// </summary>
    public partial class PDAT_Model2_Measure : Form
    {
        // 警告ボタン
        private void Creat_ButtonWarning01()
        {
            // 再描画できるか
            if (ButtonWarning01 != null)
                ButtonWarning01.Dispose();

            // The button is added to PanelNode01, so its Location is relative to that panel, not
            // to the form; disposing the old instance just above also removes it from the panel.
            ButtonWarning01 = new Button();
            PanelNode01.Controls.Add(ButtonWarning01);
            ButtonWarning01.FlatStyle = FlatStyle.Flat;
            // The int casts truncate the scaled values: with both window magnifications at 1.5,
            // the button lands at (3, 393) and is 180 by 78.
            ButtonWarning01.Location = new Point((int)(2 * MagnifXMainWindow), (int)(262 * MagnifYMainWindow));
            ButtonWarning01.Size = new Size((int)(120 * MagnifXMainWindow), (int)(52 * MagnifYMainWindow));
            ButtonWarning01.FlatAppearance.BorderSize = 2;
            ButtonWarning01.FlatAppearance.BorderColor = ColorBordButtonWarning;
            ButtonWarning01.BackColor = ColorNodeWarningValue;
            ButtonWarning01.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            ButtonWarning01.Text = NameNodeWarningValue;

            // Hover builds the small warning panel, leave disposes it, and click clears node 1's
            // alarm flags.
            ButtonWarning01.Click += ButtonWarning01_Click;
            ButtonWarning01.MouseHover += ButtonWarning01_MouseHover;
            ButtonWarning01.MouseLeave += ButtonWarning01_MouseLeave;
            // The button is created hidden, and the click handler hides it again; nothing in this
            // file sets it visible.
            ButtonWarning01.Visible = false;
        }

        // 警告情報大
        private void Creat_PanelLargeWarning01()
        {
            // 再描画できるか
            if (PanelLargeWarning01 != null)
                PanelLargeWarning01.Dispose();

            PanelLargeWarning01 = new Panel();
            // Unlike the warning button, this panel is added to the form itself, so its location
            // is in form coordinates and dragging can move it anywhere on the form.
            Controls.Add(PanelLargeWarning01);
            PanelLargeWarning01.Visible = false;
            PanelLargeWarning01.Location = new Point((int)(51 * MagnifXMainWindow), (int)(370 * MagnifYMainWindow));
            PanelLargeWarning01.Size = new Size((int)(483 * MagnifXMainWindow), (int)(268 * MagnifYMainWindow));
            PanelLargeWarning01.Font = new Font(BasicFontName, FontSizePanelLargeWarning * MagnifFontSize);
            PanelLargeWarning01.BorderStyle = BorderStyle.Fixed3D;
            PanelLargeWarning01.BackColor = Color.FromName(ColorBackPanelLargeWarning);
            // BringToFront raises it above the sibling controls already on the form, so the popup
            // is not covered.
            PanelLargeWarning01.BringToFront();
            // パネルにちゃんと書ける
            Graphics PG = PanelLargeWarning01.CreateGraphics();
            // Draws the text once right away; that drawing is lost on the next repaint, so the
            // Paint and VisibleChanged handlers also call WarningContentDisplay01.
            WarningContentDisplay01(PG);
            PG.Dispose();

            // パネルイベントハンドラ登録
            PanelLargeWarning01.DoubleClick += PanelLargeWarning01_DoubleClick;
            // Paint redraws the warning text whenever the panel is invalidated, and VisibleChanged
            // redraws it when the panel is shown.
            PanelLargeWarning01.Paint += PanelLargeWarning01_Paint;
            PanelLargeWarning01.VisibleChanged += PanelLargeWarning01_VisibleChanged;

            // MouseDown, MouseMove and MouseUp together implement dragging through the PanelMoving
            // flag and HoldPosX/HoldPosY.
            PanelLargeWarning01.MouseUp += PanelLargeWarning01_MouseUp;
            PanelLargeWarning01.MouseMove += PanelLargeWarning01_MouseMove;
            PanelLargeWarning01.MouseDown += PanelLargeWarning01_MouseDown;
        }

        /// <summary>
        /// Redraws the content only when the panel becomes visible; hiding it draws nothing.
        /// </summary>
        private void PanelLargeWarning01_VisibleChanged(object sender, EventArgs e)
        {
            if(PanelLargeWarning01.Visible)
            {
                Graphics PG = PanelLargeWarning01.CreateGraphics();
                WarningContentDisplay01(PG);
                PG.Dispose();
            }
        }

        // Painltの中身を書くだけ
        private void WarningContentDisplay01(Graphics g)
        {
            // Draws the string from Set_LargeAbnormalString(1) in bold white at the scaled offset
            // (50, 50). It uses only the Graphics passed in, so both the Paint handler and the
            // direct CreateGraphics calls can share it.
            Brush CharColor1 = Brushes.White;

            // The font is created on every call and disposed after drawing, since the method can
            // run on every repaint.
            Font CharFont1 = new Font(BasicFontName, FontSizePanelLargeWarning * MagnifFontSize, FontStyle.Bold);   // bold 太字

            Point Char1 = new Point((int)(50 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Argument 1 selects node 1's message, matching the index used by every other member
            // here.
            g.DrawString(Set_LargeAbnormalString(1), CharFont1, CharColor1, Char1);
            CharFont1.Dispose();
        }

        // 中身が書かれている
        private void PanelLargeWarning01_Paint(object sender, PaintEventArgs e)
        {
            // e.Graphics belongs to the paint event, so it is not disposed here.
            Graphics G = e.Graphics;
            WarningContentDisplay01(G);
        }

        // PositionをPanelLargeWarning01で固定する
        // １．Panelを左クリックで移動します
        // ２．PanelをDoubleクリックで表示取り消し
        #region J_MyPanel_マウス左クリック移動
        private void PanelLargeWarning01_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the press point in panel-relative coordinates; it stays valid during the drag
            // because the panel moves along under the cursor.
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        private void PanelLargeWarning01_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving)
            {
                // Shifts the panel by how far the pointer has moved from the press point. With the
                // panel at X 100, pressed at e.X 20 and the pointer now at e.X 35, the new X is
                // 100 - 20 + 35 = 115, which keeps the grab point under the cursor.
                PanelLargeWarning01.Location = new Point((this.PanelLargeWarning01.Location.X - HoldPosX + e.X), (this.PanelLargeWarning01.Location.Y - HoldPosY + e.Y));
            }
        }

        private void PanelLargeWarning01_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; without this, any later mouse movement over the panel would keep
            // moving it.
            PanelMoving = false;
        }

        private void PanelLargeWarning01_DoubleClick(object sender, EventArgs e)
        {
            // Hiding the panel instead of disposing it keeps it available to show again, and
            // VisibleChanged then redraws its text.
            PanelLargeWarning01.Visible = false;
        }
        #endregion

        // 警告情報小
        private void Creat_PanelSmallWarning01(int X, int Y)
        {
            // 再描画できるか
            if (PanelSmallWarning01 != null)
                PanelSmallWarning01.Dispose();

            // Each hover over the warning button builds a fresh panel, after the previous one is
            // disposed above.
            PanelSmallWarning01 = new Panel();
            Controls.Add(PanelSmallWarning01);
            // X and Y come from the caller already in pixels and are used as form coordinates
            // without further scaling.
            PanelSmallWarning01.Location = new Point(X, Y);
            PanelSmallWarning01.Size = new Size((int)(150 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            PanelSmallWarning01.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            PanelSmallWarning01.BorderStyle = BorderStyle.Fixed3D;
            PanelSmallWarning01.BackColor = Color.FromName(BackColorPanelSmallWarning);
            PanelSmallWarning01.BringToFront();

            // パネルにちゃんと書ける
            Graphics PG = PanelSmallWarning01.CreateGraphics();
            // Draws once right away; the Paint handler registered below repeats this on each
            // repaint.
            Draw_PanelSmallWarningInfo01(PG);
            PG.Dispose();

            // Paintイベント
            PanelSmallWarning01.Paint += PanelSmallWarning01_Paint;
        }
        private void Draw_PanelSmallWarningInfo01(Graphics g)
        {
            // Draws node 1's short message in black at the scaled offset (5, 5), with the same
            // 8-point scaled size as the panel font.
            g.DrawString(Set_SmallAbnormalString(1), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
        }
        private void PanelSmallWarning01_Paint(object sender, PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            Draw_PanelSmallWarningInfo01(G);
        }

        private void ButtonWarning01_MouseHover(object sender, EventArgs e)
        {
            // Places the small panel 10 pixels right of the warning button's right edge and 318
            // scaled pixels below its top. At scale 1, with the button at (2, 262) and width 120,
            // the panel goes to (132, 580).
            Creat_PanelSmallWarning01(ButtonWarning01.Location.X + ButtonWarning01.Width + 10, ButtonWarning01.Location.Y + (int)(318 * MagnifYMainWindow));
        }

        private void ButtonWarning01_MouseLeave(object sender, EventArgs e)
        {
            // The field keeps the disposed reference; the next hover's Creat_PanelSmallWarning01
            // disposes it again and replaces it.
            if (PanelSmallWarning01 != null)
                PanelSmallWarning01.Dispose();
        }

        // 警告ボタンクリック
        private void ButtonWarning01_Click(object sender, EventArgs e)
        {
            // All four flags are changed only at index 1, so other nodes' states are untouched;
            // the button is hidden last.
            AlarmStatus[1] = false;   //1号機の警告状態を解除
            AlarmInRange[1] = false;   //1号機の警告状態を解除
            AlarmStopReceived[1] = true;  //1号機の警告停止スイッチを解除
            CommunicateError[1] = false;  //1号機の通信エラーを解除
            ButtonWarning01.Visible = false;
        }

        // -------------------------以後、detail------------------------
        // ポートボタントグル設定
        // OnNumberをもらってトグル設定
        private void TurnOn_PortButtonPanel01(int OnNumber)
        {
            // Only the button whose number equals OnNumber turns LightBlue, and the other five
            // turn White; OnNumber 4 highlights ButtonR01P4 alone, and a value outside 0–5 leaves
            // all six White.
            if (OnNumber == 0)
                ButtonR01P0.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P0.BackColor = Color.FromName("White");

            if (OnNumber == 1)
                ButtonR01P1.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P1.BackColor = Color.FromName("White");

            if (OnNumber == 2)
                ButtonR01P2.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P2.BackColor = Color.FromName("White");

            if (OnNumber == 3)
                ButtonR01P3.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P3.BackColor = Color.FromName("White");

            if (OnNumber == 4)
                ButtonR01P4.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P4.BackColor = Color.FromName("White");

            if (OnNumber == 5)
                ButtonR01P5.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P5.BackColor = Color.FromName("White");
        }

        // Creat_ButtonR01P0
        private void Creat_ButtonR01P0()
        {
            // 再描画できるか
            if (ButtonR01P0 != null)
                ButtonR01P0.Dispose();

            // Port buttons form two columns of three inside PanelNode01: P0–P2 at scaled x 3 and
            // P3–P5 at x 84, with rows at y 110, 160 and 210. Each is 80 by 50, so 3 + 80 = 83 and
            // 110 + 50 = 160 place them edge to edge.
            ButtonR01P0 = new Button();
            PanelNode01.Controls.Add(ButtonR01P0);
            ButtonR01P0.Location = new Point((int)(3 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            ButtonR01P0.Size = new Size((int)(80 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonR01P0.Font = new Font(BasicFontName, 24 * MagnifFontSize);


            // The initial highlight follows Remote[1].DispPort, the same rule
            // TurnOn_PortButtonPanel01 applies after a click.
            if (Remote[1].DispPort == 0)
                ButtonR01P0.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P0.BackColor = Color.FromName("White");
            // The caption is a fixed placeholder; the port name is shown by the child label
            // LabelR01P0Name.
            ButtonR01P0.Text = "---";

            ButtonR01P0.Click += ButtonR01P0_Click;
            // If port 0's Active flag is false, the button is disabled, so its Click handler
            // cannot run.
            ButtonR01P0.Enabled = Remote[1].Port0.Active;
            ButtonR01P0.Visible = true;
        }

        // ButtonR01P0クリック
        private void ButtonR01P0_Click(object sender, EventArgs e)
        {
            // SelectedRemote is set first because the next two lines index Remote through it.
            SelectedRemote = 1;   //1号機
            Remote[SelectedRemote].DispPort = 0;
            // Recolours all six buttons from the stored DispPort, which also clears the previous
            // highlight.
            TurnOn_PortButtonPanel01(Remote[SelectedRemote].DispPort);
        }

        // LabelR01P0Name
        private void Creat_LabelR01P0Name()
        {
            // 再描画できるか
            if (LabelR01P0Name != null)
                LabelR01P0Name.Dispose();

            LabelR01P0Name = new Label();
            // The label is a child of ButtonR01P0, so this must run after Creat_ButtonR01P0.
            // Disposing the button during a rebuild also disposes this label, so the label has to
            // be recreated afterwards.
            ButtonR01P0.Controls.Add(LabelR01P0Name);
            // (2, 2) is relative to the button's top-left corner, and AutoSize sizes the label to
            // the port name.
            LabelR01P0Name.Location = new Point((int)(2 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            LabelR01P0Name.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            LabelR01P0Name.AutoSize = true;
            LabelR01P0Name.BringToFront();
            LabelR01P0Name.Text = Remote[1].Port0.Name;
        }

        // Creat_ButtonR01P1
        private void Creat_ButtonR01P1()
        {
            // 再描画できるか
            if (ButtonR01P1 != null)
                ButtonR01P1.Dispose();

            ButtonR01P1 = new Button();
            PanelNode01.Controls.Add(ButtonR01P1);
            // Same build as ButtonR01P0, placed one row lower in the left column.
            ButtonR01P1.Location = new Point((int)(3 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            ButtonR01P1.Size = new Size((int)(80 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonR01P1.Font = new Font(BasicFontName, 24 * MagnifFontSize);

            if (Remote[1].DispPort == 1)
                ButtonR01P1.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P1.BackColor = Color.FromName("White");
            ButtonR01P1.Text = "---";

            ButtonR01P1.Click += ButtonR01P1_Click;
            // Enabled follows Remote[1].Port1.Active.
            ButtonR01P1.Enabled = Remote[1].Port1.Active;
            ButtonR01P1.Visible = true;
        }

        // ButtonR01P1クリック
        private void ButtonR01P1_Click(object sender, EventArgs e)
        {
            SelectedRemote = 1;   //1号機
            // Sets node 1's displayed port to 1, then recolours the whole group.
            Remote[SelectedRemote].DispPort = 1;
            TurnOn_PortButtonPanel01(Remote[SelectedRemote].DispPort);
        }

        // LabelR01P1Name
        private void Creat_LabelR01P1Name()
        {
            // 再描画できるか
            if (LabelR01P1Name != null)
                LabelR01P1Name.Dispose();

            LabelR01P1Name = new Label();
            // Child of ButtonR01P1, so that button must already exist.
            ButtonR01P1.Controls.Add(LabelR01P1Name);
            LabelR01P1Name.Location = new Point((int)(2 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            LabelR01P1Name.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            LabelR01P1Name.AutoSize = true;
            LabelR01P1Name.BringToFront();
            LabelR01P1Name.Text = Remote[1].Port1.Name;
        }

        // Creat_ButtonR01P2
        private void Creat_ButtonR01P2()
        {
            // 再描画できるか
            if (ButtonR01P2 != null)
                ButtonR01P2.Dispose();

            ButtonR01P2 = new Button();
            PanelNode01.Controls.Add(ButtonR01P2);
            // Bottom row of the left column.
            ButtonR01P2.Location = new Point((int)(3 * MagnifXMainWindow), (int)(210 * MagnifYMainWindow));
            ButtonR01P2.Size = new Size((int)(80 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonR01P2.Font = new Font(BasicFontName, 24 * MagnifFontSize);

            if (Remote[1].DispPort == 2)
                ButtonR01P2.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P2.BackColor = Color.FromName("White");
            ButtonR01P2.Text = "---";

            ButtonR01P2.Click += ButtonR01P2_Click;
            // Enabled follows Remote[1].Port2.Active.
            ButtonR01P2.Enabled = Remote[1].Port2.Active;
            ButtonR01P2.Visible = true;
        }

        // ButtonR01P2クリック
        private void ButtonR01P2_Click(object sender, EventArgs e)
        {
            SelectedRemote = 1;   //1号機
            Remote[SelectedRemote].DispPort = 2;
            TurnOn_PortButtonPanel01(Remote[SelectedRemote].DispPort);
        }

        // LabelR01P2Name
        private void Creat_LabelR01P2Name()
        {
            // 再描画できるか
            if (LabelR01P2Name != null)
                LabelR01P2Name.Dispose();

            LabelR01P2Name = new Label();
            // Child of ButtonR01P2; rebuilding that button disposes this label too.
            ButtonR01P2.Controls.Add(LabelR01P2Name);
            LabelR01P2Name.Location = new Point((int)(2 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            LabelR01P2Name.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            LabelR01P2Name.AutoSize = true;
            LabelR01P2Name.BringToFront();
            LabelR01P2Name.Text = Remote[1].Port2.Name;
        }

        // Creat_ButtonR01P3
        private void Creat_ButtonR01P3()
        {
            // 再描画できるか
            if (ButtonR01P3 != null)
                ButtonR01P3.Dispose();

            ButtonR01P3 = new Button();
            PanelNode01.Controls.Add(ButtonR01P3);
            // Top of the right column, at x 84 just past the left column's edge at 83.
            ButtonR01P3.Location = new Point((int)(84 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            ButtonR01P3.Size = new Size((int)(80 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonR01P3.Font = new Font(BasicFontName, 24 * MagnifFontSize);

            if (Remote[1].DispPort == 3)
                ButtonR01P3.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P3.BackColor = Color.FromName("White");
            ButtonR01P3.Text = "---";

            ButtonR01P3.Click += ButtonR01P3_Click;
            // Enabled follows Remote[1].Port3.Active.
            ButtonR01P3.Enabled = Remote[1].Port3.Active;
            ButtonR01P3.Visible = true;
        }

        // ButtonR01P3クリック
        private void ButtonR01P3_Click(object sender, EventArgs e)
        {
            SelectedRemote = 1;   //1号機
            Remote[SelectedRemote].DispPort = 3;
            TurnOn_PortButtonPanel01(Remote[SelectedRemote].DispPort);
        }

        // LabelR01P3Name
        private void Creat_LabelR01P3Name()
        {
            // 再描画できるか
            if (LabelR01P3Name != null)
                LabelR01P3Name.Dispose();

            LabelR01P3Name = new Label();
            // Child of ButtonR01P3, so that button must exist first.
            ButtonR01P3.Controls.Add(LabelR01P3Name);
            LabelR01P3Name.Location = new Point((int)(2 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            LabelR01P3Name.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            LabelR01P3Name.AutoSize = true;
            LabelR01P3Name.BringToFront();
            LabelR01P3Name.Text = Remote[1].Port3.Name;
        }

        // Creat_ButtonR01P4
        private void Creat_ButtonR01P4()
        {
            // 再描画できるか
            if (ButtonR01P4 != null)
                ButtonR01P4.Dispose();

            ButtonR01P4 = new Button();
            PanelNode01.Controls.Add(ButtonR01P4);
            // Middle row of the right column.
            ButtonR01P4.Location = new Point((int)(84 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            ButtonR01P4.Size = new Size((int)(80 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonR01P4.Font = new Font(BasicFontName, 24 * MagnifFontSize);

            if (Remote[1].DispPort == 4)
                ButtonR01P4.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P4.BackColor = Color.FromName("White");
            ButtonR01P4.Text = "---";

            ButtonR01P4.Click += ButtonR01P4_Click;
            // Enabled follows Remote[1].Port4.Active.
            ButtonR01P4.Enabled = Remote[1].Port4.Active;
            ButtonR01P4.Visible = true;
        }

        // ButtonR01P4クリック
        private void ButtonR01P4_Click(object sender, EventArgs e)
        {
            SelectedRemote = 1;   //1号機
            Remote[SelectedRemote].DispPort = 4;
            TurnOn_PortButtonPanel01(Remote[SelectedRemote].DispPort);
        }

        // LabelR01P4Name
        private void Creat_LabelR01P4Name()
        {
            // 再描画できるか
            if (LabelR01P4Name != null)
                LabelR01P4Name.Dispose();

            LabelR01P4Name = new Label();
            // Child of ButtonR01P4; rebuilding that button disposes this label too.
            ButtonR01P4.Controls.Add(LabelR01P4Name);
            LabelR01P4Name.Location = new Point((int)(2 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            LabelR01P4Name.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            LabelR01P4Name.AutoSize = true;
            LabelR01P4Name.BringToFront();
            LabelR01P4Name.Text = Remote[1].Port4.Name;
        }

        // Creat_ButtonR01P5
        private void Creat_ButtonR01P5()
        {
            // 再描画できるか
            if (ButtonR01P5 != null)
                ButtonR01P5.Dispose();

            ButtonR01P5 = new Button();
            PanelNode01.Controls.Add(ButtonR01P5);
            // Bottom row of the right column.
            ButtonR01P5.Location = new Point((int)(84 * MagnifXMainWindow), (int)(210 * MagnifYMainWindow));
            ButtonR01P5.Size = new Size((int)(80 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonR01P5.Font = new Font(BasicFontName, 24 * MagnifFontSize);

            if (Remote[1].DispPort == 5)
                ButtonR01P5.BackColor = Color.FromName("LightBlue");
            else
                ButtonR01P5.BackColor = Color.FromName("White");
            ButtonR01P5.Text = "---";

            ButtonR01P5.Click += ButtonR01P5_Click;
            // Enabled follows Remote[1].Port5.Active.
            ButtonR01P5.Enabled = Remote[1].Port5.Active;
            ButtonR01P5.Visible = true;
        }

        // ButtonR01P5クリック
        private void ButtonR01P5_Click(object sender, EventArgs e)
        {
            SelectedRemote = 1;   //1号機
            Remote[SelectedRemote].DispPort = 5;
            TurnOn_PortButtonPanel01(Remote[SelectedRemote].DispPort);
        }

        // LabelR01P5Name
        private void Creat_LabelR01P5Name()
        {
            // 再描画できるか
            if (LabelR01P5Name != null)
                LabelR01P5Name.Dispose();

            LabelR01P5Name = new Label();
            // Child of ButtonR01P5, so that button must exist first.
            ButtonR01P5.Controls.Add(LabelR01P5Name);
            LabelR01P5Name.Location = new Point((int)(2 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            LabelR01P5Name.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            LabelR01P5Name.AutoSize = true;
            LabelR01P5Name.BringToFront();
            LabelR01P5Name.Text = Remote[1].Port5.Name;
        }

        private void Creat_GraphBoxNode01PortWork()
        {
            // 再描画できるか
            if (GraphBoxNode01PortWork != null)
                GraphBoxNode01PortWork.Dispose();

            GraphBoxNode01PortWork = new PictureBox();
            PanelNode01.Controls.Add(GraphBoxNode01PortWork);
            // Sits at scaled (170, 5), to the right of the port buttons, which end at 84 + 80 =
            // 164, and is 460 by 96.
            GraphBoxNode01PortWork.Location = new Point((int)(170 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            GraphBoxNode01PortWork.Size = new Size((int)(460 * MagnifXMainWindow), (int)(96 * MagnifYMainWindow));
            GraphBoxNode01PortWork.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode01PortWork.BackColor = Color.FromName(BackColorGraphBoxNodePortWork);

            // paintイベント
            GraphBoxNode01PortWork.Paint += GraphBoxNode01PortWork_Paint;
            GraphBoxNode01PortWork.MouseClick += GraphBoxNode01PortWork_MouseClick;
        }

        private void GraphBoxNode01PortWork_MouseClick(object sender, MouseEventArgs e)
        {
            MouseButtons Mouse = e.Button;
            if (Mouse == MouseButtons.Left)
            {
            }
        }

        private void GraphBoxNode01PortWork_Paint(object sender, PaintEventArgs e)
        {
            // Draws only while the box is visible.
            if (GraphBoxNode01PortWork.Visible)
            {
                // PortRect[1] is recalculated first because Draw_GraphRemote01PortWork scales
                // every point by PortRect[1].STX and STY.
                Calcul_PortRect(1);  // 付随計算
                // canvasの位置は．．．Boxの位置
                Graphics Pic = e.Graphics;
                // A repaint starts from an empty surface, so the box is cleared to its background
                // colour and the whole trace is redrawn from index 0 to Remote[1].CurrentPosition.
                Pic.Clear(Color.FromName(BackColorGraphBoxNodePortWork));  // 消してかける

                Draw_GraphRemote01PortWork(Pic, 0, Remote[1].CurrentPosition);
            }
        }

        // グラフ書き変え
        private void Show_GraphRemote01PortWork(int Start, int Stop)
        {
            // Draws straight onto the box for incremental updates between repaints; the surface is
            // wiped only when CurrentPosition is 0, and otherwise new segments are added over the
            // existing picture.
            Graphics Pic = GraphBoxNode01PortWork.CreateGraphics();
            if (Remote[1].CurrentPosition == 0)
                Pic.Clear(Color.FromName(BackColorGraphBoxNodePortWork));
            // This path does not call Calcul_PortRect, so it uses the PortRect[1] values left by
            // the last calculation.
            Draw_GraphRemote01PortWork(Pic, Start, Stop);
            Pic.Dispose();
        }

        // 実際に書きます
        private void Draw_GraphRemote01PortWork(Graphics g, int Start, int Stop)
        {
            // Both ends are wrapped into 0–2047. C#'s % keeps the sign, so a negative input stays
            // negative and fails the check below.
            Start = Start % 2048;
            Stop = Stop % 2048;

            // Draws only when the wrapped range runs forward. Start 2050 and Stop 2060 become 2
            // and 12, which draws segments 3 to 12. Start 2040 and Stop 2050 become 2040 and 2,
            // which draws nothing.
            if (Start >= 0 && Start < 2047 && Start < Stop)
                for (int i = Start + 1; i <= Stop; i++)  // 一つ次からStopまで
                {
                    // Each segment gets its own pen, coloured by PortData[1].ColorIndex[i] through
                    // EnumColor_PortDispColorIndex, so the colour can change at every index.
                    Pen OneDot = new Pen(Color.FromName(EnumColor_PortDispColorIndex(PortData[1].ColorIndex[i])), LineSizeGraphLineNodePortWork);
                    // Segment i runs from x (i - 1) * STX to i * STX; with STX 0.5, i = 10 gives
                    // 4.5 truncated to 4 and then 5.
                    int X2 = (int)(i * PortRect[1].STX);
                    int X1 = (int)((i - 1) * PortRect[1].STX);
                    // Every segment lies on one horizontal line; 48 is half the box's unscaled
                    // height of 96.
                    int Ypos = (int)(48 * PortRect[1].STY);
                    g.DrawLine(OneDot, X1, Ypos, X2, Ypos);  // (X1,X2)をつなぐ
                }
        }

        private void Creat_GraphBoxNode01PortEach()
        {
            // 再描画できるか
            if (GraphBoxNode01PortEach != null)
                GraphBoxNode01PortEach.Dispose();

            GraphBoxNode01PortEach = new PictureBox();
            PanelNode01.Controls.Add(GraphBoxNode01PortEach);
            // Placed directly under the work graph, since 5 + 96 = 101, with the same left edge
            // and width and twice the height.
            GraphBoxNode01PortEach.Location = new Point((int)(170 * MagnifXMainWindow), (int)(101 * MagnifYMainWindow));
            GraphBoxNode01PortEach.Size = new Size((int)(460 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            GraphBoxNode01PortEach.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode01PortEach.BackColor = Color.FromName(ColorJudgmentGraphBoxNodePortEach);

            // paintイベント
            GraphBoxNode01PortEach.Paint += GraphBoxNode01PortEach_Paint;
            GraphBoxNode01PortEach.MouseClick += GraphBoxNode01PortEach_MouseClick;
        }
        /// <summary>
        /// Background colour name for the per-port graph, also used when Show_GraphRemote01PortEach
        /// clears it.
        /// </summary>
        private const String ColorJudgmentGraphBoxNodePortEach = "Azure";

        private void GraphBoxNode01PortEach_MouseClick(object sender, MouseEventArgs e)
        {
            MouseButtons Mouse = e.Button;
            if (Mouse == MouseButtons.Left)
            {
            }
        }

        private void GraphBoxNode01PortEach_Paint(object sender, PaintEventArgs e)
        {
            if (GraphBoxNode01PortEach.Visible)
            {
                // canvasの位置は．．．Boxの位置
                Graphics Pic = e.Graphics;
                Pic.Clear(Color.FromName("Azure"));  // 消してかける
                // A repaint clears the box and redraws from index 0 through
                // Remote[1].CurrentPosition.
                Draw_GraphRemote01PortEach(Pic, 0, Remote[1].CurrentPosition);
            }
        }

        // グラフ書き変え
        private void Show_GraphRemote01PortEach(int Start, int Stop)
        {
            Graphics Pic = GraphBoxNode01PortEach.CreateGraphics();
            // As in Show_GraphRemote01PortWork, the box is cleared only when CurrentPosition is 0;
            // otherwise the new range is drawn over the existing picture.
            if (Remote[1].CurrentPosition == 0)
                Pic.Clear(Color.FromName(ColorJudgmentGraphBoxNodePortEach));

            Draw_GraphRemote01PortEach(Pic, Start, Stop);
            Pic.Dispose();
        }
    }
}
