/*
 * Builds, wires and releases the WinForms controls for one part of the analysis form: a print
 * button, the date-selection screen for remote data, a draggable panel holding a strip chart of
 * per-sample port bits, and a draggable settings sub-panel whose labels turn into text boxes for
 * editing. Every position, size and font is a base value multiplied by MagnifXAnalysisWindow,
 * MagnifYAnalysisWindow or MagnifFontSize, so the layout scales with the window. The chart is
 * drawn in a Paint handler straight from the static PDAT_A2Parameter data. The two draggable
 * panels share PanelMoving, HoldPosX and HoldPosY. Creat_PanelSpecificGALBEDOR must run before any
 * helper that adds children to PanelSpecificGALBEDOR, and Creat_PanelSpecificGALBEDORSetting must
 * run before the helpers that add into the settings panel.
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
        /// Recreates the print button inside PanelPrint6Graphs. Any earlier instance is disposed
        /// first, so calling this again leaves one button rather than a stack of them. The Click
        /// handler is attached to the new instance only, so it is not attached twice to the same
        /// button.
        /// </summary>
        private void Creat_ButtonPrint6Graphs()
        {
            if(ButtonPrint6Graphs != null)
            {
                ButtonPrint6Graphs.Dispose();
            }
            ButtonPrint6Graphs = new Button();

            PanelPrint6Graphs.Controls.Add(ButtonPrint6Graphs);
            // With a magnification of 1.5 on both axes, the button lands at (90, 150) with size
            // 120 x 42. Location is relative to PanelPrint6Graphs, not to the form.
            ButtonPrint6Graphs.Location = new Point((int)(60.0F * MagnifXAnalysisWindow), (int)(100.0F * MagnifYAnalysisWindow));
            ButtonPrint6Graphs.Size = new Size((int)(80.0F * MagnifXAnalysisWindow), (int)(28.0F * MagnifYAnalysisWindow));
            ButtonPrint6Graphs.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);

            ButtonPrint6Graphs.Text = NameButtonPrint6Graphs;

            ButtonPrint6Graphs.BringToFront();
            ButtonPrint6Graphs.Visible = true;

            ButtonPrint6Graphs.Click += ButtonPrint6Graphs_Click;
        }

        /// <summary>
        /// Print_6Graphs runs between Init_PrintADCResorces and Dispose_PrintDayPortResource, so
        /// the print resources are set up and released again on every click.
        /// </summary>
        private void ButtonPrint6Graphs_Click(Object sender, System.EventArgs e)
        {
            Init_PrintADCResorces();
            Print_6Graphs();
            Dispose_PrintDayPortResource();
        }

        /////////////////////////////////////////////////////////////////////
        // 作業者が選択した領域のGWJからデータを呼び出した場合の日時指定画面 //
        //                        デプロイ                                //
        ////////////////////////////////////////////////////////////////////
        private void Init_PanelRemote0SearchDateGo()
        {
            // パネルを確保する
            Creat_PanelRemote0RemoteSelect();

            // データを探す為の日付候補ボタンを確保する
            Creat_ButtonRemote0SearchDate00Go();
            // The ten date-candidate buttons, 00 to 09, are created one by one after the panel
            // exists, since they are created after Creat_PanelRemote0RemoteSelect.
            Creat_ButtonRemote0SearchDate01Go();
            Creat_ButtonRemote0SearchDate02Go();
            Creat_ButtonRemote0SearchDate03Go();
            Creat_ButtonRemote0SearchDate04Go();
            Creat_ButtonRemote0SearchDate05Go();
            Creat_ButtonRemote0SearchDate06Go();
            Creat_ButtonRemote0SearchDate07Go();
            Creat_ButtonRemote0SearchDate08Go();
            Creat_ButtonRemote0SearchDate09Go();

            // 戻るボタンとその他リモートを開くボタンを確保する
            Creat_ButtomRemote0ReturnSelection();
            // The button that opens another remote's data sits between the two return buttons in
            // the creation order.
            Creat_ButtonRemote0ShowOtherPart();
            Creat_ButtomRemote0ReturnToMain();
       }

        /////////////////////////////////////////////////////////////////////
        // 作業者が選択した領域のGWJからデータを呼び出した場合の日時指定画面 //
        //                        リリース                                //
        ////////////////////////////////////////////////////////////////////
        private void Dispose_Remote0SearchDateGo()
        {
            // データを探す為の日付候補ボタンを解放する
            if (ButtonRemote0SearchDate00Go != null)
            {
                // Each field is null-checked because this may run before the matching Creat call.
                // The fields are not reset to null after Dispose, so a control that has already
                // been released still passes the check.
                ButtonRemote0SearchDate00Go.Dispose();
            }
            if (ButtonRemote0SearchDate01Go != null)
            {
                ButtonRemote0SearchDate01Go.Dispose();
            }
            if (ButtonRemote0SearchDate02Go != null)
            {
                ButtonRemote0SearchDate02Go.Dispose();
            }
            if (ButtonRemote0SearchDate03Go != null)
            {
                ButtonRemote0SearchDate03Go.Dispose();
            }
            if (ButtonRemote0SearchDate04Go != null)
            {
                ButtonRemote0SearchDate04Go.Dispose();
            }
            if (ButtonRemote0SearchDate05Go != null)
            {
                ButtonRemote0SearchDate05Go.Dispose();
            }
            if (ButtonRemote0SearchDate06Go != null)
            {
                ButtonRemote0SearchDate06Go.Dispose();
            }
            if (ButtonRemote0SearchDate07Go != null)
            {
                ButtonRemote0SearchDate07Go.Dispose();
            }
            if (ButtonRemote0SearchDate08Go != null)
            {
                ButtonRemote0SearchDate08Go.Dispose();
            }
            if (ButtonRemote0SearchDate09Go != null)
            {
                ButtonRemote0SearchDate09Go.Dispose();
            }

            // 戻るボタンとその他リモートを開くボタンを解放する
            if (ButtomRemote0ReturnSelection != null)
            {
                // The return buttons and the other-remote button are released after the date
                // buttons and before their panel.
                ButtomRemote0ReturnSelection.Dispose();
            }
            if (ButtonRemote0ShowOtherPart != null)
            {
                ButtonRemote0ShowOtherPart.Dispose();
            }
            if (ButtomRemote0ReturnToMain != null)
            {
                ButtomRemote0ReturnToMain.Dispose();
            }

            // パネルを解放する
            if (PanelRemote0RemoteSelect != null)
            {
                // The panel is released last, after its children. Disposing a WinForms container
                // also disposes any child controls still attached to it.
                PanelRemote0RemoteSelect.Dispose();
            }
        }

        /// <summary>
        /// Recreates the main floating panel directly on the form at (30, 80) with size 1200 x 850,
        /// scaled. It wires a double-click to close it and MouseDown/Move/Up for dragging. Every
        /// Creat_ helper that adds into PanelSpecificGALBEDOR depends on this having run first.
        /// </summary>
        private void Creat_PanelSpecificGALBEDOR()
        {
            if (PanelSpecificGALBEDOR != null)
            {
                PanelSpecificGALBEDOR.Dispose();
            }
            PanelSpecificGALBEDOR = new Panel();

            this.Controls.Add(PanelSpecificGALBEDOR);
            PanelSpecificGALBEDOR.Location = new Point((int)(30.0F * MagnifXAnalysisWindow), (int)(80.0F * MagnifYAnalysisWindow));
            PanelSpecificGALBEDOR.Size = new Size((int)(1200.0F * MagnifXAnalysisWindow), (int)(850.0F * MagnifYAnalysisWindow));
            PanelSpecificGALBEDOR.Font = new Font(BasicFontName, 11.0F * MagnifFontSize);
            PanelSpecificGALBEDOR.BorderStyle = BorderStyle.Fixed3D;
            // Color.FromName takes a known color name; the border and back color set the panel
            // apart from the form behind it.
            PanelSpecificGALBEDOR.BackColor = Color.FromName("SeaShell");
            PanelSpecificGALBEDOR.BringToFront();
            PanelSpecificGALBEDOR.MouseDoubleClick += PanelSpecificGALBEDOR_MouseDoubleClick;
            PanelSpecificGALBEDOR.MouseUp += PanelSpecificGALBEDOR_MouseUp;
            PanelSpecificGALBEDOR.MouseMove += PanelSpecificGALBEDOR_MouseMove;
            PanelSpecificGALBEDOR.MouseDown += PanelSpecificGALBEDOR_MouseDown;
            PanelSpecificGALBEDOR.MouseHover += PanelSpecificGALBEDOR_MouseHover;
        }

        /// <summary>
        /// A double-click with either the left or the right button closes the panel. Other buttons,
        /// such as the middle one, fall through the switch and do nothing.
        /// </summary>
        private void PanelSpecificGALBEDOR_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch(e.Button)
            {
                case MouseButtons.Left:
                    Dispose_PanelSpecificGALBEDOR();
                    break;

                case MouseButtons.Right:
                    Dispose_PanelSpecificGALBEDOR();
                    break;
            }
        }

        /// <summary>
        /// Records the grab point in panel-client coordinates and sets the drag flag. The flag and
        /// the grab point are shared with the settings panel's drag handlers.
        /// </summary>
        private void PanelSpecificGALBEDOR_MouseDown(Object sender, MouseEventArgs e)
        {
            PanelMoving = true;

            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// e.X and e.Y are relative to the panel, which moves with the cursor, so the offset from
        /// the grab point is the distance to shift. For example, grabbed at (50, 20) with the
        /// cursor now at (58, 17) inside the panel, Location moves by (+8, -3). After the move the
        /// grab point is back under the cursor.
        /// </summary>
        private void PanelSpecificGALBEDOR_MouseMove(Object sender, MouseEventArgs e)
        {
            if (PanelMoving == true)
            {
                PanelSpecificGALBEDOR.Location = new Point(PanelSpecificGALBEDOR.Location.X + e.X - HoldPosX, PanelSpecificGALBEDOR.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Clearing the flag ends the drag, so later mouse moves without a button held leave the
        /// panel where it is.
        /// </summary>
        private void PanelSpecificGALBEDOR_MouseUp(Object sender, MouseEventArgs e)
        {
            PanelMoving = false;
        }

        private void PanelSpecificGALBEDOR_MouseHover(Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Recreates the title label in the top-left corner of the main panel. AutoSize lets its
        /// width follow the text.
        /// </summary>
        private void Creat_LabelSpecificGALBEDORTitle()
        {
            if (LabelSpecificGALBEDORTitle != null)
            {
                LabelSpecificGALBEDORTitle.Dispose();
            }
            LabelSpecificGALBEDORTitle = new Label();

            PanelSpecificGALBEDOR.Controls.Add(LabelSpecificGALBEDORTitle);
            LabelSpecificGALBEDORTitle.Location = new System.Drawing.Point((int)(20 * MagnifXAnalysisWindow), (int)(10.0F * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORTitle.Font = new Font(BasicFontName, 14.0F * MagnifFontSize, FontStyle.Bold);
            LabelSpecificGALBEDORTitle.AutoSize = true;

            LabelSpecificGALBEDORTitle.Text = NameLabelSpecificGALBEDORTitle;
        }

        /// <summary>
        /// Recreates the chart surface at (100, 350) inside the main panel. Its base width of 1070
        /// is the same 1070 that Draw_GALBEDORGraphSpecial divides among the samples, so the chart
        /// fills the box exactly. The Paint handler redraws the chart whenever the box is
        /// repainted.
        /// </summary>
        private void Creat_PictureBoxSpecificGALBEDORTable()
        {
            if (PictureBoxSpecificGALBEDORTable != null)
            {
                PictureBoxSpecificGALBEDORTable.Dispose();
            }
            PictureBoxSpecificGALBEDORTable = new PictureBox();

            PanelSpecificGALBEDOR.Controls.Add(PictureBoxSpecificGALBEDORTable);
            PictureBoxSpecificGALBEDORTable.Location = new Point((int)(100.0F * MagnifXAnalysisWindow), (int)(350.0F * MagnifYAnalysisWindow));
            PictureBoxSpecificGALBEDORTable.Size = new Size((int)(1070.0F * MagnifXAnalysisWindow), (int)(450.0F * MagnifYAnalysisWindow));
            PictureBoxSpecificGALBEDORTable.Font = new Font(BasicFontName, 11.0F * MagnifFontSize);
            PictureBoxSpecificGALBEDORTable.BorderStyle = BorderStyle.Fixed3D;
            PictureBoxSpecificGALBEDORTable.BackColor = Color.FromName("AliceBlue");
            PictureBoxSpecificGALBEDORTable.BringToFront();
            PictureBoxSpecificGALBEDORTable.MouseDoubleClick += PictureBoxSpecificGALBEDORTable_MouseDoubleClick;
            PictureBoxSpecificGALBEDORTable.MouseClick += PictureBoxSpecificGALBEDORTable_MouseClick;
            PictureBoxSpecificGALBEDORTable.MouseHover += PictureBoxSpecificGALBEDORTable_MouseHover;

            PictureBoxSpecificGALBEDORTable.Paint += PictureBoxSpecificGALBEDORTable_Paint;
        }

        /// <summary>
        /// Draws a horizontal strip chart with one 40-pixel-thick band per signal. A background
        /// band is drawn at y=40. Ports 0 to 3 (bits BIT0 to BIT3) are drawn at y=101, 162, 223 and
        /// 284, each 61 units apart. BIT6 is drawn at y=345 and BIT7 at y=406. Samples from all
        /// selected remotes are laid end to end, in remote order, and run from the right edge
        /// toward the left.
        /// </summary>
        private void Draw_GALBEDORGraphSpecial(Graphics g)
        {
            // 全データ数を求める
            int TotalData = 0;
            // The total sample count is the sum of CurrentPosition over the NumberRemote0Selected
            // remotes. Each remote contributes that many entries of its PortData.
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
            {
                TotalData = TotalData + PDAT_A2Parameter.TempRemote0[i].CurrentPosition;
            }

            // With no samples there is nothing to draw. Returning here also avoids dividing by
            // zero in PerPixel.
            if (TotalData <= 0)
            {
                return;
            }

            // 1データ当たりの幅はピクセル数で？
            float PerPixel = (1070.0F * MagnifXAnalysisWindow) / TotalData;

            // A 1-based running index over all samples across all remotes. Each band resets it to
            // 1 so that sample n sits at the same x in every band.
            uint CurrentAcceptData = 1;

            //////////////////////////////////////////////////////////
            // 背景線                                               //
            // 色：LineOffColorPictureBoxSpecificGALBEDORWork            //
            //////////////////////////////////////////////////////////
            Pen Pen0 = new Pen(Color.FromName(LineOffColorPictureBoxSpecificGALBEDORWork), 40.0F);

            // 背景線の描画
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
            {
                for (int j = 0; j < PDAT_A2Parameter.TempRemote0[i].CurrentPosition; j++)
                {
                    // 描画位置情報
                    int LeftX = (int)((1070.0F * MagnifXAnalysisWindow) - ((CurrentAcceptData - 1) * PerPixel));
                    int RightX = (int)((1070.0F * MagnifXAnalysisWindow) - (CurrentAcceptData * PerPixel));
                    int DrawY = (int)(40.0F * MagnifYAnalysisWindow);

                    // 描画設定と描画
                    g.DrawLine(Pen0, LeftX, DrawY, RightX, DrawY);

                    // 次の描画位置
                    CurrentAcceptData++;
                }
            }

            //////////////////////////////////////////////////////////
            // 第１ポート：  PDAT_A2Parameter.GALBEDORBitAssignment.BIT0 //
            // 第２ポート：  PDAT_A2Parameter.GALBEDORBitAssignment.BIT1 //
            // 第３ポート：  PDAT_A2Parameter.GALBEDORBitAssignment.BIT2 //
            // 第４ポート：  PDAT_A2Parameter.GALBEDORBitAssignment.BIT3 //
            // 第１色：White                                        //
            // 第２色：各ポートのカラー                             //
            //////////////////////////////////////////////////////////
            // 第１ポートを確定する
            Pen Pen1;
            // データを確認する：ビット情報確認
            CurrentAcceptData = 1;
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
            {
                for (int j = 0; j < PDAT_A2Parameter.TempRemote0[i].CurrentPosition; j++)
                {
                    // ビット情報から対応する色を判別する
                    if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT0) > 0)
                    {
                        Pen1 = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[i].Port0.PortDispColorIndex)), 40.0F);
                    }
                    else
                    {
                        Pen1 = new Pen(Color.FromName("White"), 40.0F);
                    }

                    // 描画位置情報
                    int LeftX = (int)((1070.0F * MagnifXAnalysisWindow) - ((CurrentAcceptData - 1) * PerPixel));
                    int RightX = (int)((1070.0F * MagnifXAnalysisWindow) - (CurrentAcceptData * PerPixel));
                    int DrawY = (int)(101.0F * MagnifYAnalysisWindow);

                    // 描画設定と描画
                    g.DrawLine(Pen1, LeftX, DrawY, RightX, DrawY);

                    // 次の描画位置
                    CurrentAcceptData++;
                }
            }

            // 第２ポートを確定する
            CurrentAcceptData = 1;
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
            {
                // 第２ポートのカラーを設定する
                Pen1 = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[i].Port1.PortDispColorIndex)), 40.0F);

                for (int j = 0; j < PDAT_A2Parameter.TempRemote0[i].CurrentPosition; j++)
                {
                    // ビット情報から対応する色を判別する
                    if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT1) > 0)
                    {
                        Pen1 = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[i].Port1.PortDispColorIndex)), 40.0F);
                    }
                    else
                    {
                        Pen1 = new Pen(Color.FromName("White"), 40.0F);
                    }

                    // 描画位置情報
                    int LeftX = (int)((1070.0F * MagnifXAnalysisWindow) - ((CurrentAcceptData - 1) * PerPixel));
                    int RightX = (int)((1070.0F * MagnifXAnalysisWindow) - (CurrentAcceptData * PerPixel));
                    int DrawY = (int)(162.0F * MagnifYAnalysisWindow);

                    // 描画設定と描画
                    g.DrawLine(Pen1, LeftX, DrawY, RightX, DrawY);

                    // 次の描画位置
                    CurrentAcceptData++;
                }
            }

            // 第３ポートを確定する
            CurrentAcceptData = 1;
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
            {
                for (int j = 0; j < PDAT_A2Parameter.TempRemote0[i].CurrentPosition; j++)
                {
                    // ビット情報から対応する色を判別する
                    if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT2) > 0)
                    {
                        Pen1 = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[i].Port2.PortDispColorIndex)), 40.0F);
                    }
                    else
                    {
                        Pen1 = new Pen(Color.FromName("White"), 40.0F);
                    }

                    // 描画位置情報
                    int LeftX = (int)((1070.0F * MagnifXAnalysisWindow) - ((CurrentAcceptData - 1) * PerPixel));
                    int RightX = (int)((1070.0F * MagnifXAnalysisWindow) - (CurrentAcceptData * PerPixel));
                    int DrawY = (int)(223.0F * MagnifYAnalysisWindow);

                    // 描画設定と描画
                    g.DrawLine(Pen1, LeftX, DrawY, RightX, DrawY);

                    // 次の描画位置
                    CurrentAcceptData++;
                }
            }

            // 第４ポートを確定する
            CurrentAcceptData = 1;
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
            {
                for (int j = 0; j < PDAT_A2Parameter.TempRemote0[i].CurrentPosition; j++)
                {
                    // ビット情報から対応する色を判別する
                    if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT3) > 0)
                    {
                        Pen1 = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[i].Port3.PortDispColorIndex)), 40.0F);
                    }
                    else
                    {
                        Pen1 = new Pen(Color.FromName("White"), 40.0F);
                    }

                    // 描画位置情報
                    int LeftX = (int)((1070.0F * MagnifXAnalysisWindow) - ((CurrentAcceptData - 1) * PerPixel));
                    int RightX = (int)((1070.0F * MagnifXAnalysisWindow) - (CurrentAcceptData * PerPixel));
                    int DrawY = (int)(284.0F * MagnifYAnalysisWindow);

                    // 描画設定と描画
                    g.DrawLine(Pen1, LeftX, DrawY, RightX, DrawY);

                    // 次の描画位置
                    CurrentAcceptData++;
                }
            }

            ////////////////////////////////////////////////
            // GWj上部動作：  PDAT_A2Parameter.GALBEDORBitAssignment.BIT6 //
            // 第１色：White                              //
            // 第２色：画面接続線色：LineColorPictureBoxSpecificGALBEDORWormUp          //
            ////////////////////////////////////////////////
            CurrentAcceptData = 1;
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
            {
                for (int j = 0; j < PDAT_A2Parameter.TempRemote0[i].CurrentPosition; j++)
                {
                    // ビット情報から対応する色を判別する
                    if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT6) > 0)
                    {
                        Pen1 = new Pen(Color.FromName(LineColorPictureBoxSpecificGALBEDORWormUp), 40.0F);
                    }
                    else
                    {
                        Pen1 = new Pen(Color.FromName("White"), 40.0F);
                    }

                    // 描画位置情報
                    int LeftX = (int)((1070.0F * MagnifXAnalysisWindow) - ((CurrentAcceptData - 1) * PerPixel));
                    int RightX = (int)((1070.0F * MagnifXAnalysisWindow) - (CurrentAcceptData * PerPixel));
                    int DrawY = (int)(345.0F * MagnifYAnalysisWindow);

                    // 描画設定と描画
                    g.DrawLine(Pen1, LeftX, DrawY, RightX, DrawY);

                    // 次の描画位置
                    CurrentAcceptData++;
                }
            }

            //////////////////////////////////////////////////////////
            // 作業状態：  PDAT_A2Parameter.GALBEDORBitAssignment.BIT7   //
            // 第１色：White                                        //
            // 第２色：作業中の色：LineColorPictureBoxSpecificGALBEDOROnWork    //
            //////////////////////////////////////////////////////////
            CurrentAcceptData = 1;
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
            {
                for (int j = 0; j < PDAT_A2Parameter.TempRemote0[i].CurrentPosition; j++)
                {
                    // ビット情報から対応する色を判別する
                    if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT7) > 0)
                    {
                        Pen1 = new Pen(Color.FromName(LineColorPictureBoxSpecificGALBEDOROnWork), 40.0F);
                    }
                    else
                    {
                        Pen1 = new Pen(Color.FromName("White"), 40.0F);
                    }

                    // 描画位置情報
                    int LeftX = (int)((1070.0F * MagnifXAnalysisWindow) - ((CurrentAcceptData - 1) * PerPixel));
                    int RightX = (int)((1070.0F * MagnifXAnalysisWindow) - (CurrentAcceptData * PerPixel));
                    int DrawY = (int)(406.0F * MagnifYAnalysisWindow);

                    // 描画設定と描画
                    g.DrawLine(Pen1, LeftX, DrawY, RightX, DrawY);

                    // 次の描画位置
                    CurrentAcceptData++;
                }
            }
        }

        /// <summary>
        /// Draws with the Graphics the repaint supplies. New data in PDAT_A2Parameter shows up only
        /// after the picture box is repainted.
        /// </summary>
        private void PictureBoxSpecificGALBEDORTable_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_GALBEDORGraphSpecial(g);
        }

        private void PictureBoxSpecificGALBEDORTable_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

        private void PictureBoxSpecificGALBEDORTable_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

        private void PictureBoxSpecificGALBEDORTable_MouseHover(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Recreates the caption at y=320, just above the chart box that starts at y=350.
        /// </summary>
        private void Creat_LabelSpecificGALBEDORTableTitle()
        {
            if (LabelSpecificGALBEDORTableTitle != null)
            {
                LabelSpecificGALBEDORTableTitle.Dispose();
            }
            LabelSpecificGALBEDORTableTitle = new Label();

            PanelSpecificGALBEDOR.Controls.Add(LabelSpecificGALBEDORTableTitle);
            LabelSpecificGALBEDORTableTitle.Location = new System.Drawing.Point((int)(40.0F * MagnifXAnalysisWindow), (int)(320.0F * MagnifYAnalysisWindow));

            LabelSpecificGALBEDORTableTitle.Font = new Font(BasicFontName, 14.0F * MagnifFontSize, FontStyle.Bold);
            LabelSpecificGALBEDORTableTitle.AutoSize = true;

            LabelSpecificGALBEDORTableTitle.Text = NameLabelSpecificGALBEDORTableTitle;
        }

        /// <summary>
        /// Makes a bold label in a row layout. Rows are 60 base units apart, starting at TopY, and
        /// x is fixed at 20. For example, TopY 100 with YStep 2 gives y = 220 times MagnifY. The
        /// label is not kept in a field, so the caller holds the only reference; it is attached to
        /// the main panel.
        /// </summary>
        private Label Creat_LabelSpecificTable(int TopY, int YStep)
        {
            Label LabelRet = new System.Windows.Forms.Label();

            PanelSpecificGALBEDOR.Controls.Add(LabelRet);
            LabelRet.Location = new System.Drawing.Point((int)(20 * MagnifXAnalysisWindow), (int)((TopY + 60 * YStep) * MagnifYAnalysisWindow));
            LabelRet.Font = new Font(BasicFontName, 11.0F * MagnifFontSize, FontStyle.Bold);
            LabelRet.AutoSize = true;

            return LabelRet;
        }

        /// <summary>
        /// Same row layout as the overload above, but with a caller-chosen x. TopX is scaled by
        /// MagnifX just as TopY is scaled by MagnifY.
        /// </summary>
        private Label Creat_LabelSpecificTable(int TopX, int TopY, int YStep)
        {
            Label LabelRet = new System.Windows.Forms.Label();

            PanelSpecificGALBEDOR.Controls.Add(LabelRet);
            LabelRet.Location = new System.Drawing.Point((int)(TopX * MagnifXAnalysisWindow), (int)((TopY + 60 * YStep) * MagnifYAnalysisWindow));
            LabelRet.Font = new Font(BasicFontName, 11.0F * MagnifFontSize, FontStyle.Bold);
            LabelRet.AutoSize = true;

            return LabelRet;
        }

        /// <summary>
        /// Free placement: the top and offset are added before scaling. For example, TopX 100 with
        /// OffsetX 30 gives x = 130 times MagnifX.
        /// </summary>
        private Label Creat_LabelSpecificTable(int TopX, int TopY, int OffsetX, int OffsetY)
        {
            Label LabelRet = new System.Windows.Forms.Label();

            PanelSpecificGALBEDOR.Controls.Add(LabelRet);
            LabelRet.Location = new System.Drawing.Point((int)((TopX + OffsetX) * MagnifXAnalysisWindow), (int)((TopY + OffsetY) * MagnifYAnalysisWindow));
            LabelRet.Font = new Font(BasicFontName, 11.0F * MagnifFontSize, FontStyle.Bold);
            LabelRet.AutoSize = true;

            return LabelRet;
        }

        /// <summary>
        /// Makes a 75 x 35 button on a fixed top row at y=15 of the main panel. Only x varies, so
        /// callers space the buttons by passing different TopX values.
        /// </summary>
        private Button Creat_ButtonSpecificGALBEDOR(int TopX)
        {
            Button ButtonRet = new Button();

            PanelSpecificGALBEDOR.Controls.Add(ButtonRet);
            ButtonRet.Location = new Point((int)(TopX * MagnifXAnalysisWindow), (int)(15.0F * MagnifYAnalysisWindow));
            ButtonRet.Size = new Size((int)(75.0F * MagnifXAnalysisWindow), (int)(35.0F * MagnifYAnalysisWindow));
            ButtonRet.Font = new Font(BasicFontName, 11.0F * MagnifFontSize);

            return ButtonRet;
        }

        /// <summary>
        /// Label rows in the settings panel start at y=20 and are 35 apart, so YPos 3 gives y=125.
        /// The label sits at x=200.
        /// </summary>
        private Label Creat_LabelSpecificGWJCHSetting(int YPos)
        {
            Label LabelRet = new Label();

            PanelSpecificGALBEDORSetting.Controls.Add(LabelRet);
            LabelRet.Location = new Point((int)(200.0F * MagnifXAnalysisWindow), (int)((20 + YPos * 35) * MagnifYAnalysisWindow));
            LabelRet.Font = new Font(BasicFontName, 11.0F * MagnifFontSize);
            LabelRet.AutoSize = true;

            return LabelRet;
        }

        /// <summary>
        /// Uses the same row formula as Creat_LabelSpecificGWJCHSetting, so the label and combo box
        /// for one YPos line up. Items index 0 to 5 correspond to the first through sixth port.
        /// Text is set to empty so no choice shows until the user picks one.
        /// </summary>
        private ComboBox Creat_ComboBoxSpecificCHSetting(int YPos)
        {
            ComboBox ComboBoxRet = new ComboBox();

            PanelSpecificGALBEDORSetting.Controls.Add(ComboBoxRet);
            ComboBoxRet.Location = new Point((int)(300.0F * MagnifXAnalysisWindow), (int)((20 + YPos * 35) * MagnifYAnalysisWindow));
            ComboBoxRet.Size = new Size((int)(85.0F * MagnifXAnalysisWindow), (int)(25.0F * MagnifYAnalysisWindow));
            ComboBoxRet.Items.Clear();
            ComboBoxRet.Items.Add("第１ポート");
            ComboBoxRet.Items.Add("第２ポート");
            ComboBoxRet.Items.Add("第３ポート");
            ComboBoxRet.Items.Add("第４ポート");
            ComboBoxRet.Items.Add("第５ポート");
            ComboBoxRet.Items.Add("第６ポート");
            ComboBoxRet.Text = "";

            return ComboBoxRet;
        }

        /// <summary>
        /// Recreates the settings sub-panel inside the main panel at (460, 60) with size 400 x 300.
        /// Its location is therefore relative to the main panel, and dragging keeps it within that
        /// coordinate space. Its content is filled in only after the new panel and its handlers
        /// exist, so the content goes into this instance.
        /// </summary>
        private void Creat_PanelSpecificGALBEDORSetting()
        {
            if (PanelSpecificGALBEDORSetting != null)
            {
                PanelSpecificGALBEDORSetting.Dispose();
            }
            PanelSpecificGALBEDORSetting = new Panel();

            PanelSpecificGALBEDOR.Controls.Add(PanelSpecificGALBEDORSetting);
            PanelSpecificGALBEDORSetting.Location = new Point((int)(460.0F * MagnifXAnalysisWindow), (int)(60.0F * MagnifYAnalysisWindow));
            PanelSpecificGALBEDORSetting.Size = new Size((int)(400.0F * MagnifXAnalysisWindow), (int)(300.0F * MagnifYAnalysisWindow));
            PanelSpecificGALBEDORSetting.BorderStyle = BorderStyle.Fixed3D;
            PanelSpecificGALBEDORSetting.BackColor = Color.FromName("PaleGreen");
            PanelSpecificGALBEDORSetting.BringToFront();
            PanelSpecificGALBEDORSetting.MouseDoubleClick += PanelSpecificGALBEDORSetting_MouseDoubleClick;
            PanelSpecificGALBEDORSetting.MouseUp += PanelSpecificGALBEDORSetting_MouseUp;
            PanelSpecificGALBEDORSetting.MouseClick += PanelSpecificGALBEDORSetting_MouseClick;
            PanelSpecificGALBEDORSetting.MouseMove += PanelSpecificGALBEDORSetting_MouseMove;
            PanelSpecificGALBEDORSetting.MouseDown += PanelSpecificGALBEDORSetting_MouseDown;

            // パネルにコントロールを設置する
            Creat_PanelSpecificGALBEDORSetContent();
        }

        /// <summary>
        /// A left click on the bare panel commits any open text-box edits back into
        /// GALBEDORWorkStatus and turns them back into labels.
        /// </summary>
        private void PanelSpecificGALBEDORSetting_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Replace_PanelSpecificGALBEDORSetting();
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Same drag scheme as the main panel, using the same shared PanelMoving and HoldPos
        /// fields. Only one panel is dragged at a time.
        /// </summary>
        private void PanelSpecificGALBEDORSetting_MouseDown(Object sender, MouseEventArgs e)
        {
            PanelMoving = true;

            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        private void PanelSpecificGALBEDORSetting_MouseMove(Object sender, MouseEventArgs e)
        {
            if (PanelMoving == true)
            {
                PanelSpecificGALBEDORSetting.Location = new Point(PanelSpecificGALBEDORSetting.Location.X + e.X - HoldPosX, PanelSpecificGALBEDORSetting.Location.Y + e.Y - HoldPosY);
            }
        }

        private void PanelSpecificGALBEDORSetting_MouseUp(Object sender, MouseEventArgs e)
        {
            PanelMoving = false;
        }

        /// <summary>
        /// WinForms raises MouseClick for the first click of a double-click, so
        /// Replace_PanelSpecificGALBEDORSetting has already committed the edits by the time this
        /// handler closes the panel and runs Calculate_RealAtWork.
        /// </summary>
        private void PanelSpecificGALBEDORSetting_MouseDoubleClick(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // 表示パネルを解放する
                    Dispose_PanelSpecificGALBEDORSetting();
                    Calculate_RealAtWork();
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// For each of four editors, if the text box field is set, its text is copied into
        /// GALBEDORWorkStatus, the box is disposed, and the matching label is refilled from the
        /// stored value. Empty text leaves the stored value unchanged.
        /// </summary>
        private void Replace_PanelSpecificGALBEDORSetting()
        {
            if (TextBoxSpecificGALBEDORSetProduct != null)
            {
                if (TextBoxSpecificGALBEDORSetProduct.Text != "")
                {
                    PDAT_A2Parameter.GALBEDORWorkStatus.ProductName = TextBoxSpecificGALBEDORSetProduct.Text;
                }
                TextBoxSpecificGALBEDORSetProduct.Dispose();
                LabelSpecificGALBEDORSetProduct.Text = string.Format(FormatLabelSpecificGALBEDORSetProduct, PDAT_A2Parameter.GALBEDORWorkStatus.ProductName);
            }

            if (TextBoxSpecificGALBEDORSetLotNumber != null)
            {
                if (TextBoxSpecificGALBEDORSetLotNumber.Text != "")
                {
                    PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber = TextBoxSpecificGALBEDORSetLotNumber.Text;
                }
                TextBoxSpecificGALBEDORSetLotNumber.Dispose();
                LabelSpecificGALBEDORSetLotNumber.Text = string.Format(FormatLabelSpecificGALBEDORSetLotNumber, PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber);
            }

            if (TextBoxSpecificGALBEDORSetOperator != null)
            {
                if (TextBoxSpecificGALBEDORSetOperator.Text != "")
                {
                    PDAT_A2Parameter.GALBEDORWorkStatus.Operator = TextBoxSpecificGALBEDORSetOperator.Text;
                }
                TextBoxSpecificGALBEDORSetOperator.Dispose();
                LabelSpecificGALBEDORSetOperator.Text = string.Format(FormatLabelSpecificGALBEDORSetOperator, PDAT_A2Parameter.GALBEDORWorkStatus.Operator);
            }

            if (TextBoxSpecificGALBEDORWorkLine != null)
            {
                int TempGALBEDORWorkLine = 0;
                // The work number must parse as an int. For example, "12" stores 12, while "12a"
                // or an empty box keeps the previous WorkNumber. Either way the label shows the
                // stored number.
                if (TextBoxSpecificGALBEDORWorkLine.Text != "" && int.TryParse(TextBoxSpecificGALBEDORWorkLine.Text, out TempGALBEDORWorkLine))
                {
                    PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber = TempGALBEDORWorkLine;
                }
                TextBoxSpecificGALBEDORWorkLine.Dispose();
                LabelSpecificGALBEDORWorkLine.Text = string.Format(FormatLabelSpecificGALBEDORWorkLine, PDAT_A2Parameter.GALBEDORWorkStatus.WorkNumber);
            }
        }

        /// <summary>
        /// Recreates the product label at (10, 60) in the settings panel, showing the stored
        /// product name through its format string. Clicking the label switches it into edit mode.
        /// </summary>
        private void Creat_LabelSpecificGALBEDORSetProduct()
        {
            if (LabelSpecificGALBEDORSetProduct != null)
            {
                LabelSpecificGALBEDORSetProduct.Dispose();
            }
            LabelSpecificGALBEDORSetProduct = new Label();

            PanelSpecificGALBEDORSetting.Controls.Add(LabelSpecificGALBEDORSetProduct);
            LabelSpecificGALBEDORSetProduct.Location = new System.Drawing.Point((int)(10.0F * MagnifXAnalysisWindow), (int)(60.0F * MagnifYAnalysisWindow));
            LabelSpecificGALBEDORSetProduct.Font = new Font(BasicFontName, 11.0F * MagnifFontSize);
            LabelSpecificGALBEDORSetProduct.AutoSize = true;
            LabelSpecificGALBEDORSetProduct.Text = string.Format(FormatLabelSpecificGALBEDORSetProduct, PDAT_A2Parameter.GALBEDORWorkStatus.ProductName);
            LabelSpecificGALBEDORSetProduct.MouseClick += LabelSpecificGALBEDORSetProduct_MouseClick;
        }

        private void LabelSpecificGALBEDORSetProduct_MouseClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                // A left click swaps the label text for a fixed caption and opens a text box
                // beside it, prefilled with the current name.
                case MouseButtons.Left:
                    LabelSpecificGALBEDORSetProduct.Text = "製品名";
                    Creat_TextBoxSpecificGALBEDORSetProduct();
                    break;

                case MouseButtons.Right:
                    // A right click cancels the edit: the editor is disposed without saving, and
                    // the label shows the stored name again.
                    if (TextBoxSpecificGALBEDORSetProduct != null)
                    {
                        TextBoxSpecificGALBEDORSetProduct.Dispose();
                    }
                    LabelSpecificGALBEDORSetProduct.Text = string.Format(FormatLabelSpecificGALBEDORSetProduct, PDAT_A2Parameter.GALBEDORWorkStatus.ProductName);
                    break;
            }
        }
           
        /// <summary>
        /// Recreates the editor at x=70 on the same row as the label, brought to the front so it
        /// lies over the label. It starts with the stored product name. The edited value is saved
        /// only by Replace_PanelSpecificGALBEDORSetting.
        /// </summary>
        private void Creat_TextBoxSpecificGALBEDORSetProduct()
        {
            if (TextBoxSpecificGALBEDORSetProduct != null)
            {
                TextBoxSpecificGALBEDORSetProduct.Dispose();
            }
            TextBoxSpecificGALBEDORSetProduct = new TextBox();

            PanelSpecificGALBEDORSetting.Controls.Add(TextBoxSpecificGALBEDORSetProduct);
            TextBoxSpecificGALBEDORSetProduct.Location = new Point((int)(70 * MagnifXAnalysisWindow), (int)(60.0F * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORSetProduct.Size = new Size((int)(120.0F * MagnifXAnalysisWindow), (int)(30.0F * MagnifYAnalysisWindow));
            TextBoxSpecificGALBEDORSetProduct.BringToFront();
            TextBoxSpecificGALBEDORSetProduct.Focus();
            TextBoxSpecificGALBEDORSetProduct.Text = PDAT_A2Parameter.GALBEDORWorkStatus.ProductName;
            TextBoxSpecificGALBEDORSetProduct.MouseDoubleClick += TextBoxSpecificGALBEDORSetProduct_MouseDoubleClick;
        }
    }
}
