/*
 * Builds and drives the node 00 area of the measurement form: a warning panel shown while
 * hovering, six port-selection buttons with name labels, two graph boxes and a select button. Each
 * Creat_ method disposes whatever control its field still holds, builds a fresh one sized by the
 * magnification factors and wires its handlers, so the layout can be rebuilt without stacking
 * controls. The port buttons and their click handlers share Remote[0].DispPort: a click writes it,
 * and TurnOn_PortButtonPanel00 recolors all six buttons from it. The graphs read the sample
 * buffers in PortData[0] up to Remote[0].CurrentPosition. Paint handlers redraw from sample 0,
 * while Show_ methods draw only a new range straight onto the box and clear it when the position
 * is back at 0. Each port name label lives inside its button, so it must be created after that
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LPR2430ERAV2;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
	////////////////////////////////////////////////////////////
	//
	//メインフォームクラス
	//
	////////////////////////////////////////////////////////////
    public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
	{
        #region ********* ポイント共通 *****************

        //********************************************************************
        //
        //小警報情報パネル
        //
        //********************************************************************
        void Creat_PanelSmallWarning00(int X, int Y)
        {
            // Disposing the previous panel first means repeated hovers replace the panel instead
            // of adding another one to the form.
            if (PanelSmallWarning00 != null) PanelSmallWarning00.Dispose();
            PanelSmallWarning00 = new Panel();
            // The panel goes on the form itself, not on PanelNode00, so its Location is in form
            // coordinates and BringToFront raises it above the form's other child controls.
            this.Controls.Add(PanelSmallWarning00);
            PanelSmallWarning00.Location = new Point(X, Y);
            // Base size is 150 x 100 scaled by the window factors and truncated, e.g.
            // MagnifXMainWindow 1.3 gives a width of (int)195.0 = 195.
            PanelSmallWarning00.Size = new Size((int)(150F * MagnifXMainWindow), (int)(100F * MagnifYMainWindow));
            PanelSmallWarning00.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            PanelSmallWarning00.BorderStyle = BorderStyle.Fixed3D;
            PanelSmallWarning00.BackColor = Color.FromName(BackColorPanelSmallWarning);
            PanelSmallWarning00.BringToFront();

            // Draws the text once right away through a temporary Graphics, which the caller owns
            // and so disposes two lines below.
            Graphics g = PanelSmallWarning00.CreateGraphics();

            Draw_PanelSmallWarningInfo00(g);

            g.Dispose();

            // Repaints of the panel redraw the text through this handler; because each call builds
            // a new panel, the handler is attached once per panel.
            PanelSmallWarning00.Paint += new System.Windows.Forms.PaintEventHandler(PanelSmallWarning00_Paint);
        }
        //********************************************************************
        //
        //小警報情報パネルの表示
        //
        //********************************************************************
        void Draw_PanelSmallWarningInfo00(Graphics g)
        {
            // Index 0 selects node 00's warning text; it is drawn 5 x 5 scaled units in from the
            // panel's top-left corner.
            g.DrawString(Set_SmallAbnormalString(0),
                new Font(BasicFontName, 8F * MagnifFontSize),
                Brushes.Black, 5F * MagnifXMainWindow, 5F * MagnifYMainWindow);
        }
        void PanelSmallWarning00_Paint(object sender, PaintEventArgs e)
        {
            // This Graphics belongs to the paint event, so it is not disposed here, unlike the one
            // in Creat_PanelSmallWarning00.
            Graphics g = e.Graphics;

            Draw_PanelSmallWarningInfo00(g);
        }
        void ButtonWarning00_MouseHover(object sender, EventArgs e)
        {
            // Places the panel 10 unscaled pixels to the right of the warning button, with its top
            // level with the button's top.
            Creat_PanelSmallWarning00(ButtonWarning00.Location.X + ButtonWarning00.Width + 10,
                ButtonWarning00.Location.Y);
        }
        void ButtonWarning00_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button removes the panel, so it is only visible while the pointer rests
            // on the button.
            if (PanelSmallWarning00 != null) PanelSmallWarning00.Dispose();
        }

        void ButtonWarning00_Click(object sender, EventArgs e)
        {
            // Resets node 0's entries in four parallel status arrays: alarm, in-range and
            // communication-error flags go false, and the stop-received flag goes true.
            PDAT_M2Parameter.AlarmStatus[0] = false;
            PDAT_M2Parameter.AlarmInRange[0] = false;
            PDAT_M2Parameter.AlarmStopReceived[0] = true;
            PDAT_M2Parameter.CommunicateError[0] = false;

            // Hides the warning button after acknowledging; nothing in this file shows it again.
            ButtonWarning00.Visible = false;
        }
        #endregion

        #region ******************** ポート箇所 ***************
        //ポートボタンを光らせる
        void TurnOn_PortButtonPanel00(int OnNumber)    //OnNumber…光らせるポート番号　0～5
        {
            // Exactly one of the six buttons turns light blue when OnNumber is 0 to 5; any other
            // value leaves all six white. For OnNumber 3, ButtonR00P3 is light blue and P0, P1,
            // P2, P4 and P5 are white.
            if (OnNumber == 0) ButtonR00P0.BackColor = Color.FromName("LightBlue");
            else ButtonR00P0.BackColor = Color.FromName("White");

            if (OnNumber == 1) ButtonR00P1.BackColor = Color.FromName("LightBlue");
            else ButtonR00P1.BackColor = Color.FromName("White");

            if (OnNumber == 2) ButtonR00P2.BackColor = Color.FromName("LightBlue");
            else ButtonR00P2.BackColor = Color.FromName("White");

            if (OnNumber == 3) ButtonR00P3.BackColor = Color.FromName("LightBlue");
            else ButtonR00P3.BackColor = Color.FromName("White");

            if (OnNumber == 4) ButtonR00P4.BackColor = Color.FromName("LightBlue");
            else ButtonR00P4.BackColor = Color.FromName("White");

            if (OnNumber == 5) ButtonR00P5.BackColor = Color.FromName("LightBlue");
            else ButtonR00P5.BackColor = Color.FromName("White");
        }
        //******************************************************************************
        //
        //ボタン作成
        //
        //******************************************************************************
        void Creat_ButtonR00P0()
        {
            // Port buttons form a 2 x 3 grid of 80 x 50 unscaled cells: P0 to P2 in the left
            // column at x 3, P3 to P5 in the right at x 84, rows at y 110, 160 and 210.
            if (ButtonR00P0 != null) ButtonR00P0.Dispose();
            ButtonR00P0 = new System.Windows.Forms.Button();
            // Parent is PanelNode00, so Location is relative to that panel.
            PanelNode00.Controls.Add(ButtonR00P0);
            ButtonR00P0.Location = new System.Drawing.Point((int)(3F * MagnifXMainWindow),
                (int)(110F * MagnifYMainWindow));
            ButtonR00P0.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow),
                (int)(50F * MagnifYMainWindow));
            ButtonR00P0.Font = new System.Drawing.Font(BasicFontName, 24F * MagnifFontSize);
            // The starting color follows the stored DispPort, so a rebuilt button keeps the
            // current selection highlighted.
            if (PDAT_M2Parameter.Remote[0].DispPort == 0)
                ButtonR00P0.BackColor = Color.FromName("LightBlue");
            else
                ButtonR00P0.BackColor = Color.FromName("White");
            // The placeholder text stays fixed; the port name is shown by a separate label placed
            // inside the button.
            ButtonR00P0.Text = "---";
            ButtonR00P0.Click += new System.EventHandler(ButtonR00P0_Click);
            // An inactive port gets a disabled button, so its click handler cannot run and it
            // cannot become the displayed port.
            ButtonR00P0.Enabled = PDAT_M2Parameter.Remote[0].Port0.Active;
            ButtonR00P0.Visible = true;
        }
        void ButtonR00P0_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.SelectedRemote = 0;    //ユニットを最初にもどす
            // SelectedRemote was just set to 0, so this writes Remote[0].DispPort.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort = 0;
            // Recoloring all six buttons from the stored value also clears the highlight of the
            // previously chosen port.
            TurnOn_PortButtonPanel00(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort);
        }
        //******************************************************************************
        //
        //ポート名ラベル作成
        //
        //******************************************************************************
        void Creat_LabelR00P0Name()
        {
            // Disposes the old label before building its replacement, the same pattern as the
            // button creators.
            if (LabelR00P0Name != null) LabelR00P0Name.Dispose();
            LabelR00P0Name = new Label();
            // The label is a child of ButtonR00P0, so that button must already exist; when the
            // button is rebuilt, disposing it also disposes this child, so the label must be
            // created again afterwards.
            ButtonR00P0.Controls.Add(LabelR00P0Name);
            // Sits 2 x 2 scaled units inside the button's top-left corner, over the button face;
            // BringToFront keeps it above other children of the button.
            LabelR00P0Name.Location = new Point((int)(2F * MagnifXMainWindow), (int)(2F * MagnifYMainWindow));
            LabelR00P0Name.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            LabelR00P0Name.AutoSize = true;
            LabelR00P0Name.BringToFront();
            // Shows the configured name of remote 0's port 0.
            LabelR00P0Name.Text = PDAT_M2Parameter.Remote[0].Port0.Name;
        }
        //******************************************************************************
        //
        //ボタン作成
        //
        //******************************************************************************
        void Creat_ButtonR00P1()
        {
            if (ButtonR00P1 != null) ButtonR00P1.Dispose();
            ButtonR00P1 = new System.Windows.Forms.Button();
            PanelNode00.Controls.Add(ButtonR00P1);
            // Left column, second row: y 160, directly below P0, which spans y 110 to 160
            // unscaled.
            ButtonR00P1.Location = new System.Drawing.Point((int)(3F * MagnifXMainWindow),
                (int)(160F * MagnifYMainWindow));
            ButtonR00P1.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow),
                (int)(50F * MagnifYMainWindow));
            // The integer 24 is promoted to float before multiplying, so the size matches the 24F
            // used by the other buttons.
            ButtonR00P1.Font = new System.Drawing.Font(BasicFontName, 24 * MagnifFontSize);
            if (PDAT_M2Parameter.Remote[0].DispPort == 1)
                ButtonR00P1.BackColor = Color.FromName("LightBlue");
            else
                ButtonR00P1.BackColor = Color.FromName("White");
            ButtonR00P1.Text = "---";
            ButtonR00P1.Click += new System.EventHandler(ButtonR00P1_Click);
            // Enabled only while remote 0's port 1 is active.
            ButtonR00P1.Enabled = PDAT_M2Parameter.Remote[0].Port1.Active;
            ButtonR00P1.Visible = true;
        }
        void ButtonR00P1_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.SelectedRemote = 0;    //ユニットを最初にもどす
            // Writes 1 into Remote[0].DispPort because SelectedRemote was set to 0 on the line
            // above.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort = 1;
            TurnOn_PortButtonPanel00(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort);
        }
        //******************************************************************************
        //
        //ポート名ラベル作成
        //
        //******************************************************************************
        void Creat_LabelR00P1Name()
        {
            if (LabelR00P1Name != null) LabelR00P1Name.Dispose();
            LabelR00P1Name = new Label();
            // Must run after Creat_ButtonR00P1, because the label is placed inside that button.
            ButtonR00P1.Controls.Add(LabelR00P1Name);
            LabelR00P1Name.Location = new Point((int)(2F * MagnifXMainWindow), (int)(2F * MagnifYMainWindow));
            LabelR00P1Name.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            LabelR00P1Name.AutoSize = true;
            LabelR00P1Name.BringToFront();
            LabelR00P1Name.Text = PDAT_M2Parameter.Remote[0].Port1.Name;
        }
        //******************************************************************************
        //
        //ボタン作成
        //
        //******************************************************************************
        void Creat_ButtonR00P2()
        {
            if (ButtonR00P2 != null) ButtonR00P2.Dispose();
            ButtonR00P2 = new System.Windows.Forms.Button();
            PanelNode00.Controls.Add(ButtonR00P2);
            // Left column, third row at y 210.
            ButtonR00P2.Location = new System.Drawing.Point((int)(3F * MagnifXMainWindow),
                (int)(210F * MagnifYMainWindow));
            ButtonR00P2.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow),
                (int)(50F * MagnifYMainWindow));
            ButtonR00P2.Font = new System.Drawing.Font(BasicFontName, 24F * MagnifFontSize);
            if (PDAT_M2Parameter.Remote[0].DispPort == 2)
                ButtonR00P2.BackColor = Color.FromName("LightBlue");
            else
                ButtonR00P2.BackColor = Color.FromName("White");
            ButtonR00P2.Text = "---";
            ButtonR00P2.Click += new System.EventHandler(ButtonR00P2_Click);
            // Enabled only while remote 0's port 2 is active.
            ButtonR00P2.Enabled = PDAT_M2Parameter.Remote[0].Port2.Active;
            ButtonR00P2.Visible = true;
        }
        void ButtonR00P2_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.SelectedRemote = 0;    //ユニットを最初にもどす
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort = 2;
            TurnOn_PortButtonPanel00(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort);
        }
        //******************************************************************************
        //
        //ポート名ラベル作成
        //
        //******************************************************************************
        void Creat_LabelR00P2Name()
        {
            if (LabelR00P2Name != null) LabelR00P2Name.Dispose();
            LabelR00P2Name = new Label();
            // Must run after Creat_ButtonR00P2, because the label is placed inside that button.
            ButtonR00P2.Controls.Add(LabelR00P2Name);
            LabelR00P2Name.Location = new Point((int)(2F * MagnifXMainWindow), (int)(2F * MagnifYMainWindow));
            LabelR00P2Name.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            LabelR00P2Name.AutoSize = true;
            LabelR00P2Name.BringToFront();
            LabelR00P2Name.Text = PDAT_M2Parameter.Remote[0].Port2.Name;
        }
        //******************************************************************************
        //
        //ボタン作成
        //
        //******************************************************************************
        void Creat_ButtonR00P3()
        {
            if (ButtonR00P3 != null) ButtonR00P3.Dispose();
            ButtonR00P3 = new System.Windows.Forms.Button();
            PanelNode00.Controls.Add(ButtonR00P3);
            // Right column starts at x 84, one pixel past the left column's edge at 3 + 80 = 83,
            // unscaled.
            ButtonR00P3.Location = new System.Drawing.Point((int)(84F * MagnifXMainWindow),
                (int)(110F * MagnifYMainWindow));
            ButtonR00P3.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow),
                (int)(50F * MagnifYMainWindow));
            ButtonR00P3.Font = new System.Drawing.Font(BasicFontName, 24F * MagnifFontSize);
            if (PDAT_M2Parameter.Remote[0].DispPort == 3)
                ButtonR00P3.BackColor = Color.FromName("LightBlue");
            else
                ButtonR00P3.BackColor = Color.FromName("White");
            ButtonR00P3.Text = "---";
            ButtonR00P3.Click += new System.EventHandler(ButtonR00P3_Click);
            // Enabled only while remote 0's port 3 is active.
            ButtonR00P3.Enabled = PDAT_M2Parameter.Remote[0].Port3.Active;
            ButtonR00P3.Visible = true;
        }
        void ButtonR00P3_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.SelectedRemote = 0;    //ユニットを最初にもどす
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort = 3;
            TurnOn_PortButtonPanel00(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort);
        }
        //******************************************************************************
        //
        //ポート名ラベル作成
        //
        //******************************************************************************
        void Creat_LabelR00P3Name()
        {
            if (LabelR00P3Name != null) LabelR00P3Name.Dispose();
            LabelR00P3Name = new Label();
            // Must run after Creat_ButtonR00P3, because the label is placed inside that button.
            ButtonR00P3.Controls.Add(LabelR00P3Name);
            LabelR00P3Name.Location = new Point((int)(2F * MagnifXMainWindow), (int)(2F * MagnifYMainWindow));
            LabelR00P3Name.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            LabelR00P3Name.AutoSize = true;
            LabelR00P3Name.BringToFront();
            LabelR00P3Name.Text = PDAT_M2Parameter.Remote[0].Port3.Name;
        }
        //******************************************************************************
        //
        //ボタン作成
        //
        //******************************************************************************
        void Creat_ButtonR00P4()
        {
            if (ButtonR00P4 != null) ButtonR00P4.Dispose();
            ButtonR00P4 = new System.Windows.Forms.Button();
            PanelNode00.Controls.Add(ButtonR00P4);
            // Right column, second row at y 160.
            ButtonR00P4.Location = new System.Drawing.Point((int)(84F * MagnifXMainWindow),
                (int)(160F * MagnifYMainWindow));
            ButtonR00P4.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow),
                (int)(50F * MagnifYMainWindow));
            ButtonR00P4.Font = new System.Drawing.Font(BasicFontName, 24F * MagnifFontSize);
            if (PDAT_M2Parameter.Remote[0].DispPort == 4)
                ButtonR00P4.BackColor = Color.FromName("LightBlue");
            else
                ButtonR00P4.BackColor = Color.FromName("White");
            ButtonR00P4.Text = "---";
            ButtonR00P4.Click += new System.EventHandler(ButtonR00P4_Click);
            // Enabled only while remote 0's port 4 is active.
            ButtonR00P4.Enabled = PDAT_M2Parameter.Remote[0].Port4.Active;
            ButtonR00P4.Visible = true;
        }
        void ButtonR00P4_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.SelectedRemote = 0;    //ユニットを最初にもどす
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort = 4;
            TurnOn_PortButtonPanel00(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort);
        }
        //******************************************************************************
        //
        //ポート名ラベル作成
        //
        //******************************************************************************
        void Creat_LabelR00P4Name()
        {
            if (LabelR00P4Name != null) LabelR00P4Name.Dispose();
            LabelR00P4Name = new Label();
            // Must run after Creat_ButtonR00P4, because the label is placed inside that button.
            ButtonR00P4.Controls.Add(LabelR00P4Name);
            LabelR00P4Name.Location = new Point((int)(2F * MagnifXMainWindow), (int)(2F * MagnifYMainWindow));
            LabelR00P4Name.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            LabelR00P4Name.AutoSize = true;
            LabelR00P4Name.BringToFront();
            LabelR00P4Name.Text = PDAT_M2Parameter.Remote[0].Port4.Name;
        }
        //******************************************************************************
        //
        //ボタン作成
        //
        //******************************************************************************
        void Creat_ButtonR00P5()
        {
            if (ButtonR00P5 != null) ButtonR00P5.Dispose();
            ButtonR00P5 = new System.Windows.Forms.Button();
            PanelNode00.Controls.Add(ButtonR00P5);
            // Right column, third row at y 210, the last cell of the grid.
            ButtonR00P5.Location = new System.Drawing.Point((int)(84F * MagnifXMainWindow),
                (int)(210F * MagnifYMainWindow));
            ButtonR00P5.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow),
                (int)(50F * MagnifYMainWindow));
            ButtonR00P5.Font = new System.Drawing.Font(BasicFontName, 24F * MagnifFontSize);
            if (PDAT_M2Parameter.Remote[0].DispPort == 5)
                ButtonR00P5.BackColor = Color.FromName("LightBlue");
            else
                ButtonR00P5.BackColor = Color.FromName("White");
            ButtonR00P5.Text = "---";
            ButtonR00P5.Click += new System.EventHandler(ButtonR00P5_Click);
            // Enabled only while remote 0's port 5 is active.
            ButtonR00P5.Enabled = PDAT_M2Parameter.Remote[0].Port5.Active;
            ButtonR00P5.Visible = true;
        }
        void ButtonR00P5_Click(object sender, System.EventArgs e)
        {
            PDAT_M2Parameter.SelectedRemote = 0;    //ユニットを最初にもどす
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort = 5;
            TurnOn_PortButtonPanel00(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispPort);
        }
        //******************************************************************************
        //
        //ポート名ラベル作成
        //
        //******************************************************************************
        void Creat_LabelR00P5Name()
        {
            if (LabelR00P5Name != null) LabelR00P5Name.Dispose();
            LabelR00P5Name = new Label();
            // Must run after Creat_ButtonR00P5, because the label is placed inside that button.
            ButtonR00P5.Controls.Add(LabelR00P5Name);
            LabelR00P5Name.Location = new Point((int)(2F * MagnifXMainWindow), (int)(2F * MagnifYMainWindow));
            LabelR00P5Name.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            LabelR00P5Name.AutoSize = true;
            LabelR00P5Name.BringToFront();
            LabelR00P5Name.Text = PDAT_M2Parameter.Remote[0].Port5.Name;
        }
        //******************************************************************************
        //
        //グラフボックス作成
        //
        //******************************************************************************
        void Creat_GraphBoxNode00PortWork()
        {
            // This box sits at the top right of PanelNode00, 460 x 96 unscaled; the per-port box
            // is placed directly below it at y 101.
            if (GraphBoxNode00PortWork != null) GraphBoxNode00PortWork.Dispose();
            GraphBoxNode00PortWork = new PictureBox();
            PanelNode00.Controls.Add(GraphBoxNode00PortWork);
            GraphBoxNode00PortWork.Location = new Point((int)(170F * MagnifXMainWindow),
                (int)(5F * MagnifYMainWindow));
            GraphBoxNode00PortWork.Size = new Size((int)(460F * MagnifXMainWindow),
                (int)(96F * MagnifYMainWindow));
            GraphBoxNode00PortWork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GraphBoxNode00PortWork.BackColor = Color.FromName(BackColorGraphBoxNodePortWork);
            // Attaching handlers to a newly built box means rebuilding never leaves duplicate
            // Paint subscriptions on one control.
            GraphBoxNode00PortWork.Paint += new System.Windows.Forms.PaintEventHandler(GraphBoxNode00PortWork_Paint);
            GraphBoxNode00PortWork.MouseClick += new System.Windows.Forms.MouseEventHandler(GraphBoxNode00PortWork_MouseClick);
        }
        void GraphBoxNode00PortWork_MouseClick(object sender, MouseEventArgs e)
        {
            //マウスの左ボタンが押されたか調べる
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
            }
        }
        void GraphBoxNode00PortWork_Paint(object sender, PaintEventArgs e)
        {
            // A hidden box skips the draw.
            if (GraphBoxNode00PortWork.Visible == true)
            {
                // Called before drawing; the drawing reads the scale factors STX and STY from
                // PortRect[0].
                Calcul_PortRect(0);
                Graphics g = e.Graphics;
                // A repaint wipes the box and then redraws the whole history from sample 0 up to
                // the current position.
                g.Clear(System.Drawing.Color.FromName(BackColorGraphBoxNodePortWork));
                //折れ線グラフ描画
                Draw_GraphRemote00PortWork(g, 0, PDAT_M2Parameter.Remote[0].CurrentPosition);
            }
        }
        /// <summary>
        /// Draws only the Start-to-Stop range onto the visible box without a paint event, so
        /// earlier segments stay on screen between calls.
        /// </summary>
        void Show_GraphRemote00PortWork(int Start, int Stop)
        {
            //グラフボックスに折れ線グラフ描画
            System.Drawing.Graphics g = GraphBoxNode00PortWork.CreateGraphics();

            //先頭から描くとき、または先頭まで回ったときはクリア
            if (PDAT_M2Parameter.Remote[0].CurrentPosition == 0)
                g.Clear(System.Drawing.Color.FromName(BackColorGraphBoxNodePortWork));

            //折れ線表示
            Draw_GraphRemote00PortWork(g, Start, Stop);

            // The Graphics from CreateGraphics is owned by this method, so it is released here.
            g.Dispose();
        }
        void Draw_GraphRemote00PortWork(Graphics g, int Start, int Stop)
        {
            // Both indices wrap into the 2048-sample ring. For Start 2040 and Stop 2050, Stop
            // becomes 2, the Start < Stop test fails and nothing is drawn. A negative value stays
            // negative under C# %, so it fails the Start >= 0 test.
            Start = Start % 2048;
            Stop = Stop % 2048;
            // Stop is at most 2047 after wrapping, so Start < Stop already keeps Start below 2047;
            // the loop therefore reads indices 1 to 2047 only.
            if (Start >= 0 && Start < 2047 && Start < Stop)
            {
                // One segment per sample from i-1 to i, so Start 0 and Stop 3 draws three
                // segments: 0-1, 1-2 and 2-3.
                for (int i = Start + 1; i <= Stop; i++)
                {
                    // The color comes from each sample's stored color index, so the band shows,
                    // sample by sample, which port or state was recorded.
                    Pen p = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                    PDAT_M2Parameter.PortData[0].ColorIndex[i])), LineSizeGraphLineNodePortWork);
                    // X grows linearly with the sample index; with STX 0.5, sample 10 ends at x 5
                    // and starts at x 4.
                    int x2 = (int)(i * PDAT_M2Parameter.PortRect[0].STX);
                    int x1 = (int)((i - 1) * PDAT_M2Parameter.PortRect[0].STX);
                    // Every segment lies on one horizontal row, 48 unscaled units down, which is
                    // half the box's 96-unit base height.
                    int y = (int)(48F * PDAT_M2Parameter.PortRect[0].STY);

                    g.DrawLine(p, x1, y, x2, y);
                }
            }
        }
        //******************************************************************************
        //
        //グラフボックス作成
        //
        //******************************************************************************
        void Creat_GraphBoxNode00PortEach()
        {
            // Per-port box, 460 x 192 unscaled, placed right under the work box with an Azure
            // background.
            if (GraphBoxNode00PortEach != null) GraphBoxNode00PortEach.Dispose();
            GraphBoxNode00PortEach = new PictureBox();
            PanelNode00.Controls.Add(GraphBoxNode00PortEach);
            GraphBoxNode00PortEach.Location = new Point((int)(170F * MagnifXMainWindow),
                (int)(101F * MagnifYMainWindow));
            GraphBoxNode00PortEach.Size = new Size((int)(460F * MagnifXMainWindow),
                (int)(192F * MagnifYMainWindow));
            GraphBoxNode00PortEach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GraphBoxNode00PortEach.BackColor = Color.FromName("Azure");
            // Attaching handlers to a newly built box means rebuilding never leaves duplicate
            // Paint subscriptions on one control.
            GraphBoxNode00PortEach.Paint += new System.Windows.Forms.PaintEventHandler(GraphBoxNode00PortEach_Paint);
            GraphBoxNode00PortEach.MouseClick += new System.Windows.Forms.MouseEventHandler(GraphBoxNode00PortEach_MouseClick);
        }
        void GraphBoxNode00PortEach_MouseClick(object sender, MouseEventArgs e)
        {
            //マウスの左ボタンが押されたか調べる
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
            }
        }
        void GraphBoxNode00PortEach_Paint(object sender, PaintEventArgs e)
        {
            // A hidden box skips the draw.
            if (GraphBoxNode00PortEach.Visible == true)
            {
                Graphics g = e.Graphics;
                // Clears to the same Azure background used at creation, then redraws from sample 0
                // up to the current position.
                g.Clear(Color.FromName("Azure"));
                //折れ線グラフ描画
                Draw_GraphRemote00PortEach(g, 0, PDAT_M2Parameter.Remote[0].CurrentPosition);
            }
        }
        /// <summary>
        /// Draws only the new range onto the visible box; the box is cleared first only when the
        /// position is back at 0.
        /// </summary>
        void Show_GraphRemote00PortEach(int Start, int Stop)
        {
            //グラフボックスに折れ線グラフ描画
            System.Drawing.Graphics g = GraphBoxNode00PortEach.CreateGraphics();

            //先頭から描くとき、または先頭まで回ったときはクリア
            if (PDAT_M2Parameter.Remote[0].CurrentPosition == 0)
                g.Clear(Color.FromName("Azure"));

            //折れ線表示
            Draw_GraphRemote00PortEach(g, Start, Stop);

            // The Graphics from CreateGraphics is owned by this method, so it is released here.
            g.Dispose();
        }
        void Draw_GraphRemote00PortEach(Graphics g, int Start, int Stop)
        {
            // Same wrap into the 2048-sample ring and the same range check as the work graph.
            Start = Start % 2048;
            Stop = Stop % 2048;
            if (Start >= 0 && Start < 2047 && Start < Stop)
            {
                // Each active port gets its own horizontal row. An inactive port's row is skipped
                // entirely, so anything drawn there before stays until the box is cleared.
                if (PDAT_M2Parameter.Remote[0].Port0.Active == true)
                {
                    //0ビット目を描く
                    for (int i = Start + 1; i <= Stop; i++)
                    {
                        Pen p;
                        //ON
                        if ((PDAT_M2Parameter.PortData[0].PortData[i] & (byte)0x01) > 0)
                        {
                            // ON segments use the color configured for port 0 on remote 0.
                            p = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                PDAT_M2Parameter.Remote[0].Port0.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                        }
                        else
                        {
                            // OFF segments are drawn in white over the Azure background, so off
                            // periods show as a pale gap instead of disappearing.
                            p = new Pen(Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                        }
                        // X scaling uses SEX from PortRect[0], separate from the STX factor used
                        // by the work graph.
                        int x2 = (int)(i * PDAT_M2Parameter.PortRect[0].SEX);
                        int x1 = (int)((i - 1) * PDAT_M2Parameter.PortRect[0].SEX);
                        // Rows are 27 unscaled units apart (27, 54, 81, 108, 135, 162), scaled by
                        // SEY, giving six rows inside the 192-unit box.
                        int y = (int)(27F * PDAT_M2Parameter.PortRect[0].SEY);

                        g.DrawLine(p, x1, y, x2, y);
                    }
                }
                // Port 1 reads bit 0x02 and draws on row 54.
                if (PDAT_M2Parameter.Remote[0].Port1.Active == true)
                {
                    //1ビット目を描く
                    for (int i = Start + 1; i <= Stop; i++)
                    {
                        Pen p;
                        //ON
                        if ((PDAT_M2Parameter.PortData[0].PortData[i] & (byte)0x02) > 0)
                        {
                            // ON segments use port 1's configured display color.
                            p = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                PDAT_M2Parameter.Remote[0].Port1.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                        }
                        else
                        {
                            p = new Pen(Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                        }
                        int x2 = (int)(i * PDAT_M2Parameter.PortRect[0].SEX);
                        int x1 = (int)((i - 1) * PDAT_M2Parameter.PortRect[0].SEX);
                        // Second row, 54 unscaled units down.
                        int y = (int)(54F * PDAT_M2Parameter.PortRect[0].SEY);

                        g.DrawLine(p, x1, y, x2, y);
                    }
                }
                // Port 2 reads bit 0x04 and draws on row 81.
                if (PDAT_M2Parameter.Remote[0].Port2.Active == true)
                {
                    //2ビット目を描く
                    for (int i = Start + 1; i <= Stop; i++)
                    {
                        Pen p;
                        //ON
                        if ((PDAT_M2Parameter.PortData[0].PortData[i] & (byte)0x04) > 0)
                        {
                            // ON segments use port 2's configured display color.
                            p = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                PDAT_M2Parameter.Remote[0].Port2.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                        }
                        else
                        {
                            p = new Pen(Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                        }
                        int x2 = (int)(i * PDAT_M2Parameter.PortRect[0].SEX);
                        int x1 = (int)((i - 1) * PDAT_M2Parameter.PortRect[0].SEX);
                        // Third row, 81 unscaled units down.
                        int y = (int)(81F * PDAT_M2Parameter.PortRect[0].SEY);

                        g.DrawLine(p, x1, y, x2, y);
                    }
                }
                // Port 3 reads bit 0x08 and draws on row 108.
                if (PDAT_M2Parameter.Remote[0].Port3.Active == true)
                {
                    //3ビット目を描く
                    for (int i = Start + 1; i <= Stop; i++)
                    {
                        Pen p;
                        //ON
                        if ((PDAT_M2Parameter.PortData[0].PortData[i] & (byte)0x08) > 0)
                        {
                            // ON segments use port 3's configured display color.
                            p = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                PDAT_M2Parameter.Remote[0].Port3.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                        }
                        else
                        {
                            p = new Pen(Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                        }
                        int x2 = (int)(i * PDAT_M2Parameter.PortRect[0].SEX);
                        int x1 = (int)((i - 1) * PDAT_M2Parameter.PortRect[0].SEX);
                        // Fourth row, 108 unscaled units down.
                        int y = (int)(108F * PDAT_M2Parameter.PortRect[0].SEY);

                        g.DrawLine(p, x1, y, x2, y);
                    }
                }
                // Port 4 reads bit 0x10 and draws on row 135.
                if (PDAT_M2Parameter.Remote[0].Port4.Active == true)
                {
                    //4ビット目を描く
                    for (int i = Start + 1; i <= Stop; i++)
                    {
                        Pen p;
                        //ON
                        if ((PDAT_M2Parameter.PortData[0].PortData[i] & (byte)0x10) > 0)
                        {
                            // ON segments use port 4's configured display color.
                            p = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                PDAT_M2Parameter.Remote[0].Port4.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                        }
                        else
                        {
                            p = new Pen(Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                        }
                        int x2 = (int)(i * PDAT_M2Parameter.PortRect[0].SEX);
                        int x1 = (int)((i - 1) * PDAT_M2Parameter.PortRect[0].SEX);
                        // Fifth row, 135 unscaled units down.
                        int y = (int)(135F * PDAT_M2Parameter.PortRect[0].SEY);

                        g.DrawLine(p, x1, y, x2, y);
                    }
                }
                // Port 5 reads bit 0x20 and draws on row 162.
                if (PDAT_M2Parameter.Remote[0].Port5.Active == true)
                {
                    //5ビット目を描く
                    for (int i = Start + 1; i <= Stop; i++)
                    {
                        Pen p;
                        //ON
                        if ((PDAT_M2Parameter.PortData[0].PortData[i] & (byte)0x20) > 0)
                        {
                            // ON segments use port 5's configured display color.
                            p = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(
                                PDAT_M2Parameter.Remote[0].Port5.PortDispColorIndex)), LineSizeGraphBoxNodePortEach);
                        }
                        else
                        {
                            p = new Pen(Color.FromName("White"), LineSizeGraphBoxNodePortEach);
                        }
                        int x2 = (int)(i * PDAT_M2Parameter.PortRect[0].SEX);
                        int x1 = (int)((i - 1) * PDAT_M2Parameter.PortRect[0].SEX);
                        // Sixth and last row, 162 unscaled units down; bits 0x40 and 0x80 are
                        // never drawn.
                        int y = (int)(162F * PDAT_M2Parameter.PortRect[0].SEY);

                        g.DrawLine(p, x1, y, x2, y);
                    }
                }
            }
        }
        //******************************************************************************
        //
        //Xラベル作成
        //
        //******************************************************************************
        void Creat_LabelXDispPortMin00()
        {
            // The caption is placed at x 170, level with the graphs' left edge, and at y 296, just
            // under the per-port box, which ends at 101 + 192 = 293 unscaled.
            if (LabelXDispPortMin00 != null) LabelXDispPortMin00.Dispose();
            LabelXDispPortMin00 = new Label();
            PanelNode00.Controls.Add(LabelXDispPortMin00);
            LabelXDispPortMin00.Location = new Point((int)(170F * MagnifXMainWindow),
                (int)(296F * MagnifYMainWindow));
            LabelXDispPortMin00.Font = new Font(BasicFontName, 9F * MagnifFontSize);
            LabelXDispPortMin00.AutoSize = true;
            LabelXDispPortMin00.BringToFront();
            LabelXDispPortMin00.Text = "現在値";
        }
        //******************************************************************************
        //
        //ボタン作成
        //
        //******************************************************************************
        void Creat_ButtonSelect00()
        {
            // Small flat button at the top of PanelNode00, left of the graph boxes, which start at
            // x 170.
            if (ButtonSelect00 != null) ButtonSelect00.Dispose();
            ButtonSelect00 = new System.Windows.Forms.Button();
            PanelNode00.Controls.Add(ButtonSelect00);
            ButtonSelect00.Location = new System.Drawing.Point((int)(48F * MagnifXMainWindow),
                (int)(5F * MagnifYMainWindow));
            ButtonSelect00.Size = new System.Drawing.Size((int)(72F * MagnifXMainWindow),
                (int)(27F * MagnifYMainWindow));
            ButtonSelect00.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            ButtonSelect00.FlatStyle = FlatStyle.Flat;
            // The caption comes from a shared name field, not a literal.
            ButtonSelect00.Text = NameNodeButtonSelectMain;
            ButtonSelect00.Visible = true;
            // A 2-pixel light gray border on a light green face.
            ButtonSelect00.FlatAppearance.BorderSize = 2;
            ButtonSelect00.FlatAppearance.BorderColor = Color.FromName("LightGray");
            ButtonSelect00.BackColor = Color.FromName("LightGreen");
            ButtonSelect00.Click += new System.EventHandler(ButtonSelect00_Click);
            ButtonSelect00.MouseHover += new System.EventHandler(ButtonSelect00_MouseHover);
            ButtonSelect00.MouseLeave += new System.EventHandler(ButtonSelect00_MouseLeave);
        }
        void ButtonSelect00_MouseLeave(object sender, EventArgs e)
        {
        }
        void ButtonSelect00_MouseHover(object sender, EventArgs e)
        {
        }
        void ButtonSelect00_Click(object sender, EventArgs e)
        {
            // A click on this button hands off to Select_PanelNode00.
            Select_PanelNode00();
        }
        #endregion
	}
}
