/*
 * Builds and drives node panel 01, which shows remote 1. It creates the select button, the
 * current-value label, and three channel buttons with unit labels inside PanelNode01. It cycles
 * the panel through Main, Graph, Data and Param views, and draws the displayed channel's trace and
 * limit lines onto GraphBoxNode01. All state is read from or written to the shared
 * PDAT_M2Parameter tables at index 1 (Remote[1], ADCData[1], ADCRect[1], MainDisplay[1]). Each
 * creator disposes any earlier control before building a new one. A channel button must be created
 * before its unit label, because the label is added to that button.
 */
using System;
using System.Net.Sockets;

using LPR2430ERAV2;
using PDAT_Common_Model2;

#pragma warning disable CS0642
#pragma warning disable CS0168

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure
    {
        /// <summary>
        /// Recreates the current-value label inside PanelNode01 at a fixed scaled position,
        /// auto-sized to its text.
        /// </summary>
        void Creat_LabelXDispPortMin01()
        {
            // Disposing the old label also removes it from its parent's Controls, so repeated
            // calls do not stack duplicate labels.
            if (LabelXDispPortMin01 != null) LabelXDispPortMin01.Dispose();

            LabelXDispPortMin01 = new System.Windows.Forms.Label();
            PanelNode01.Controls.Add(LabelXDispPortMin01);
            // Design coordinates are scaled by the window magnification, e.g. with
            // MagnifXMainWindow and MagnifYMainWindow of 1.5, (170, 296) becomes (255, 444).
            LabelXDispPortMin01.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(296 * MagnifYMainWindow));
            LabelXDispPortMin01.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            LabelXDispPortMin01.AutoSize = true;
            LabelXDispPortMin01.BringToFront();
            LabelXDispPortMin01.Text = "現在値";
        }

        #region Creat_ButtonSelect01
        /// <summary>
        /// Recreates the view-select button. It starts with the Main caption and LightGreen colour,
        /// the same pair Select_PanelNode01 sets when it returns to the Main view.
        /// </summary>
        void Creat_ButtonSelect01()
        {
            if (ButtonSelect01 != null) ButtonSelect01.Dispose();

            ButtonSelect01 = new System.Windows.Forms.Button();
            PanelNode01.Controls.Add(ButtonSelect01);
            ButtonSelect01.Location = new System.Drawing.Point((int)(48 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            ButtonSelect01.Size = new System.Drawing.Size((int)(72 * MagnifXMainWindow), (int)(27 * MagnifYMainWindow));
            ButtonSelect01.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            ButtonSelect01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ButtonSelect01.Text = NameNodeButtonSelectMain;
            ButtonSelect01.Visible = true;
            ButtonSelect01.FlatAppearance.BorderSize = 2;
            ButtonSelect01.FlatAppearance.BorderColor = System.Drawing.Color.FromName("LightGray");
            ButtonSelect01.BackColor = System.Drawing.Color.FromName("LightGreen");

            // The handlers are attached to the new instance only, so each call wires exactly one
            // set of handlers to the live button.
            ButtonSelect01.Click += new EventHandler(ButtonSelect01_Click);
            ButtonSelect01.MouseHover += new EventHandler(ButtonSelect01_MouseHover);
            ButtonSelect01.MouseLeave += new EventHandler(ButtonSelect01_MouseLeave);
        }

        void ButtonSelect01_MouseLeave(object sender, EventArgs e)
        {
        }

        void ButtonSelect01_MouseHover(object sender, EventArgs e)
        {
        }

        void ButtonSelect01_Click(object sender, EventArgs e)
        {
            Select_PanelNode01();
        }
        #endregion

        /// <summary>
        /// Advances MainDisplay[1] one step around the cycle Main, Graph, Data, Param, Main, then
        /// updates the button caption and colour and swaps the visible controls. A value outside
        /// these four matches no case and leaves the panel unchanged.
        /// </summary>
        void Select_PanelNode01()
        {
            switch (PDAT_M2Parameter.MainDisplay[1])
            {
                case PDAT_M2Constant.MainDisplay_Type.Main:
                    PDAT_M2Parameter.MainDisplay[1] = PDAT_M2Constant.MainDisplay_Type.Graph;
                    ButtonSelect01.Text = NameNodeButtonSelectGraph;
                    ButtonSelect01.BackColor = System.Drawing.Color.FromName("Yellow");

                    // Graph view: hides both control groups and draws the three per-channel graph
                    // boxes, then recomputes the ADC scaling and draws samples 0 to remote 1's
                    // CurrentPosition.
                    Show_PanelNode01Channel(false, false);
                    Show_GraphBoxNode01Channel();
                    Calcul_ADCRect(0);
                    Show_GraphMainRemote01(0, PDAT_M2Parameter.Remote[1].CurrentPosition);
                    break;

                case PDAT_M2Constant.MainDisplay_Type.Graph:
                    PDAT_M2Parameter.MainDisplay[1] = PDAT_M2Constant.MainDisplay_Type.Data;
                    ButtonSelect01.Text = NameNodeButtonSelectData;
                    ButtonSelect01.BackColor = System.Drawing.Color.FromName("LightGray");

                    // Data view: removes the channel graphs and shows only the left group. The
                    // rich text box is filled with String_Data(0) and raised above the panel
                    // controls.
                    Erase_GraphBoxNode01Channel();
                    Show_PanelNode01Channel(true, false);
                    RichTextBoxNode01.Text = String_Data(0);
                    RichTextBoxNode01.Visible = true;
                    RichTextBoxNode01.BringToFront();
                    break;

                case PDAT_M2Constant.MainDisplay_Type.Data:
                    PDAT_M2Parameter.MainDisplay[1] = PDAT_M2Constant.MainDisplay_Type.Param;
                    ButtonSelect01.Text = NameNodeButtonSelectParam;
                    ButtonSelect01.BackColor = System.Drawing.Color.FromName(ColorDispParam);

                    // Param view reuses the text box that is already visible from the Data view,
                    // replacing its text with statistics for the displayed channel.
                    RichTextBoxNode01.Text = String_Stat(0, PDAT_M2Parameter.Remote[1].DispChannel);
                    break;

                case PDAT_M2Constant.MainDisplay_Type.Param:
                    PDAT_M2Parameter.MainDisplay[1] = PDAT_M2Constant.MainDisplay_Type.Main;
                    ButtonSelect01.Text = NameNodeButtonSelectMain;
                    ButtonSelect01.BackColor = System.Drawing.Color.FromName("LightGreen");

                    // Main view: hides the text box and shows both the left and right control
                    // groups again.
                    RichTextBoxNode01.Visible = false;
                    Show_PanelNode01Channel(true, true);
                    break;
            }
            // Raises the button after every switch so the text box or graph boxes just shown
            // cannot cover it.
            ButtonSelect01.BringToFront();
        }

        /// <summary>
        /// Left toggles the node identity labels and the three channel buttons with their units.
        /// Right toggles the limit and axis labels and the main graph box.
        /// </summary>
        void Show_PanelNode01Channel(bool Left, bool Right)
        {
            LabelMAC01.Visible = Left;
            LabelNodeSite01.Visible = Left;

            LabelNodeLotNumber01.Visible = Left;
            LabelProductName01.Visible = Left;

            ButtonR01S0.Visible = Left;
            ButtonR01S1.Visible = Left;
            ButtonR01S2.Visible = Left;

            LabelUnitR01S0.Visible = Left;
            LabelUnitR01S1.Visible = Left;
            LabelUnitR01S2.Visible = Left;

            LabelPermitMax01.Visible = Right;
            LabelPermitMin01.Visible = Right;
            LabelYDispMax01.Visible = Right;
            LabelYDispMin01.Visible = Right;
            LabelXDispMax01.Visible = Right;
            LabelXDispMin01.Visible = Right;

            GraphBoxNode01.Visible = Right;
            GraphBoxNode01.Visible = Right;

            // The panel back colour is restored only when the left group is shown; hiding it keeps
            // whatever colour the panel already had.
            if (Left == true)
            {
                PanelNode01.BackColor = PDAT_M2Parameter.Remote[1].PanelBackColor;
            }
        }

        /// <summary>
        /// Rewrites the four limit and axis labels from the settings of Remote[1]'s displayed
        /// channel. EnumFormat_ChannelKind supplies the format string, and the value and unit are
        /// passed as its arguments. A DispChannel outside 0 to 2 leaves all four labels as they
        /// were.
        /// </summary>
        void Display_Remote01ChannelLavel()
        {
            switch (PDAT_M2Parameter.Remote[1].DispChannel)
            {
                case 0:
                    LabelPermitMax01.Text = String.Format("許容上限  " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel0.Kind), PDAT_M2Parameter.Remote[1].Channel0.PermittedMax, PDAT_M2Parameter.Remote[1].Channel0.Unit);
                    LabelPermitMin01.Text = String.Format("許容下限" + '\u3000' + " " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel0.Kind), PDAT_M2Parameter.Remote[1].Channel0.PermittedMin, PDAT_M2Parameter.Remote[1].Channel0.Unit);
                    LabelYDispMax01.Text = String.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel0.Kind), PDAT_M2Parameter.Remote[1].Channel0.DisplayMax, PDAT_M2Parameter.Remote[1].Channel0.Unit);
                    LabelYDispMin01.Text = String.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel0.Kind), PDAT_M2Parameter.Remote[1].Channel0.DisplayMin, PDAT_M2Parameter.Remote[1].Channel0.Unit);
                    break;

                case 1:
                    LabelPermitMax01.Text = String.Format("許容上限  " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel1.Kind), PDAT_M2Parameter.Remote[1].Channel1.PermittedMax, PDAT_M2Parameter.Remote[1].Channel1.Unit);
                    LabelPermitMin01.Text = String.Format("許容下限" + '\u3000' + " " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel1.Kind), PDAT_M2Parameter.Remote[1].Channel1.PermittedMin, PDAT_M2Parameter.Remote[1].Channel1.Unit);
                    LabelYDispMax01.Text = String.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel1.Kind), PDAT_M2Parameter.Remote[1].Channel1.DisplayMax, PDAT_M2Parameter.Remote[1].Channel1.Unit);
                    LabelYDispMin01.Text = String.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel1.Kind), PDAT_M2Parameter.Remote[1].Channel1.DisplayMin, PDAT_M2Parameter.Remote[1].Channel1.Unit);
                    break;

                case 2:
                    LabelPermitMax01.Text = String.Format("許容上限  " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel2.Kind), PDAT_M2Parameter.Remote[1].Channel2.PermittedMax, PDAT_M2Parameter.Remote[1].Channel2.Unit);
                    LabelPermitMin01.Text = String.Format("許容下限" + '\u3000' + " " + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel2.Kind), PDAT_M2Parameter.Remote[1].Channel2.PermittedMin, PDAT_M2Parameter.Remote[1].Channel2.Unit);
                    LabelYDispMax01.Text = String.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel2.Kind), PDAT_M2Parameter.Remote[1].Channel2.DisplayMax, PDAT_M2Parameter.Remote[1].Channel2.Unit);
                    LabelYDispMin01.Text = String.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[1].Channel2.Kind), PDAT_M2Parameter.Remote[1].Channel2.DisplayMin, PDAT_M2Parameter.Remote[1].Channel2.Unit);
                    break;
            }
        }


        #region Creat_ButtonR01S0
        /// <summary>
        /// Recreates the channel 0 button at scaled (3, 110), 118 by 50. It is LightBlue when
        /// channel 0 is the displayed channel and White otherwise, the same scheme
        /// TurnOn_ChannelButtonPanel01 applies later.
        /// </summary>
        void Creat_ButtonR01S0()
        {
            if (ButtonR01S0 != null) ButtonR01S0.Dispose();

            ButtonR01S0 = new System.Windows.Forms.Button();
            PanelNode01.Controls.Add(ButtonR01S0);
            ButtonR01S0.Location = new System.Drawing.Point((int)(3 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            ButtonR01S0.Size = new System.Drawing.Size((int)(118 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonR01S0.Font = new System.Drawing.Font(BasicFontName, 24F * MagnifFontSize);

            if (PDAT_M2Parameter.Remote[1].DispChannel == 0)
            {
                ButtonR01S0.BackColor = System.Drawing.Color.FromName("LightBlue");
            }
            else
            {
                ButtonR01S0.BackColor = System.Drawing.Color.FromName("White");
            }

            ButtonR01S0.Text = "---";
            ButtonR01S0.Click += new EventHandler(ButtonR01S0_Click);
            ButtonR01S0.MouseHover += new EventHandler(ButtonR01S0_MouseHover);
            // The button is disabled when channel 0 is inactive, so clicks cannot select a channel
            // that has no data.
            ButtonR01S0.Enabled = PDAT_M2Parameter.Remote[1].Channel0.Active;
            ButtonR01S0.Visible = true;
        }

        /// <summary>
        /// The unit label is a child of ButtonR01S0 and is placed at (82, 33) relative to the
        /// button. ButtonR01S0 must already exist, and recreating the button disposes this label
        /// along with it.
        /// </summary>
        void Creat_LabelUnitR01S0()
        {
            if (LabelUnitR01S0 != null) LabelUnitR01S0.Dispose();

            LabelUnitR01S0 = new System.Windows.Forms.Label();
            ButtonR01S0.Controls.Add(LabelUnitR01S0);
            LabelUnitR01S0.Location = new System.Drawing.Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            LabelUnitR01S0.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            LabelUnitR01S0.AutoSize = true;
            LabelUnitR01S0.Text = PDAT_M2Parameter.Remote[1].Channel0.Unit;
            LabelUnitR01S0.Visible = true;
        }
        #endregion

        #region Creat_ButtonR01S1
        /// <summary>
        /// Channel 1 button, same layout as channel 0 but 50 scaled pixels lower at y 160, so the
        /// three buttons stack with no gap.
        /// </summary>
        void Creat_ButtonR01S1()
        {
            if (ButtonR01S1 != null) ButtonR01S1.Dispose();

            ButtonR01S1 = new System.Windows.Forms.Button();
            PanelNode01.Controls.Add(ButtonR01S1);
            ButtonR01S1.Location = new System.Drawing.Point((int)(3 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            ButtonR01S1.Size = new System.Drawing.Size((int)(118 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonR01S1.Font = new System.Drawing.Font(BasicFontName, 24F * MagnifFontSize);

            if (PDAT_M2Parameter.Remote[1].DispChannel == 1)
            {
                ButtonR01S1.BackColor = System.Drawing.Color.FromName("LightBlue");
            }
            else
            {
                ButtonR01S1.BackColor = System.Drawing.Color.FromName("White");
            }

            ButtonR01S1.Text = "---";
            ButtonR01S1.Click += new EventHandler(ButtonR01S1_Click);
            ButtonR01S1.MouseHover += new EventHandler(ButtonR01S1_MouseHover);
            ButtonR01S1.Enabled = PDAT_M2Parameter.Remote[1].Channel1.Active;
            ButtonR01S1.Visible = true;
        }

        /// <summary>
        /// Unit label for channel 1, placed inside ButtonR01S1 the same way, so that button must be
        /// created first.
        /// </summary>
        void Creat_LabelUnitR01S1()
        {
            if (LabelUnitR01S1 != null) LabelUnitR01S1.Dispose();

            LabelUnitR01S1 = new System.Windows.Forms.Label();
            ButtonR01S1.Controls.Add(LabelUnitR01S1);
            LabelUnitR01S1.Location = new System.Drawing.Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            LabelUnitR01S1.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            LabelUnitR01S1.AutoSize = true;
            LabelUnitR01S1.Text = PDAT_M2Parameter.Remote[1].Channel1.Unit;
            LabelUnitR01S1.Visible = true;
        }
        #endregion

        #region Creat_ButtonR01S2
        /// <summary>
        /// Channel 2 button at y 210, directly under channel 1, highlighted when channel 2 is
        /// displayed and enabled only if Channel2 is active.
        /// </summary>
        void Creat_ButtonR01S2()
        {
            if (ButtonR01S2 != null) ButtonR01S2.Dispose();

            ButtonR01S2 = new System.Windows.Forms.Button();
            PanelNode01.Controls.Add(ButtonR01S2);
            ButtonR01S2.Location = new System.Drawing.Point((int)(3 * MagnifXMainWindow), (int)(210 * MagnifYMainWindow));
            ButtonR01S2.Size = new System.Drawing.Size((int)(118 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonR01S2.Font = new System.Drawing.Font(BasicFontName, 24F * MagnifFontSize);

            if (PDAT_M2Parameter.Remote[1].DispChannel == 2)
            {
                ButtonR01S2.BackColor = System.Drawing.Color.FromName("LightBlue");
            }
            else
            {
                ButtonR01S2.BackColor = System.Drawing.Color.FromName("White");
            }

            ButtonR01S2.Text = "---";
            ButtonR01S2.Click += new EventHandler(ButtonR01S2_Click);
            ButtonR01S2.MouseHover += new EventHandler(ButtonR01S2_MouseHover);
            ButtonR01S2.Enabled = PDAT_M2Parameter.Remote[1].Channel2.Active;
            ButtonR01S2.Visible = true;
        }

        /// <summary>
        /// Unit label for channel 2, a child of ButtonR01S2.
        /// </summary>
        void Creat_LabelUnitR01S2()
        {
            if (LabelUnitR01S2 != null) LabelUnitR01S2.Dispose();

            LabelUnitR01S2 = new System.Windows.Forms.Label();
            ButtonR01S2.Controls.Add(LabelUnitR01S2);
            LabelUnitR01S2.Location = new System.Drawing.Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            LabelUnitR01S2.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            LabelUnitR01S2.AutoSize = true;
            LabelUnitR01S2.Text = PDAT_M2Parameter.Remote[1].Channel2.Unit;
            LabelUnitR01S2.Visible = true;
        }
        #endregion

        /// <summary>
        /// Draws the permitted-max line in red and the permitted-min line in the low-limit colour
        /// across the graph width. Each line's height is its distance above DisplayMin, scaled by
        /// ADCRect[1].SY and subtracted from the baseline at 270 scaled pixels, because screen y
        /// grows downward.
        /// </summary>
        void Draw_LimitLineMainRemote01(System.Drawing.Graphics g)
        {
            double ax = 0;
            double bx = 0;

            // If DispChannel is outside 0 to 2, ax and bx stay 0 and both lines fall on the
            // baseline.
            switch (PDAT_M2Parameter.Remote[1].DispChannel)
            {
                case 0:
                    ax = PDAT_M2Parameter.Remote[1].Channel0.PermittedMax - PDAT_M2Parameter.Remote[1].Channel0.DisplayMin;
                    bx = PDAT_M2Parameter.Remote[1].Channel0.PermittedMin - PDAT_M2Parameter.Remote[1].Channel0.DisplayMin;
                    break;
                case 1:
                    ax = PDAT_M2Parameter.Remote[1].Channel1.PermittedMax - PDAT_M2Parameter.Remote[1].Channel1.DisplayMin;
                    bx = PDAT_M2Parameter.Remote[1].Channel1.PermittedMin - PDAT_M2Parameter.Remote[1].Channel1.DisplayMin;
                    break;
                case 2:
                    ax = PDAT_M2Parameter.Remote[1].Channel2.PermittedMax - PDAT_M2Parameter.Remote[1].Channel2.DisplayMin;
                    bx = PDAT_M2Parameter.Remote[1].Channel2.PermittedMin - PDAT_M2Parameter.Remote[1].Channel2.DisplayMin;
                    break;
            }

            // Example: DisplayMin 0, PermittedMax 80, SY 2.5 and MagnifYMainWindow 1 give ax 80
            // and iy = 270 - 200 = 70.
            int iy = (int)(270 * MagnifYMainWindow) - (int)(ax * PDAT_M2Parameter.ADCRect[1].SY);
            System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.FromName("Red"));

            g.DrawLine(p, 0, iy, 460 * MagnifXMainWindow, iy);

            iy = (int)(270 * MagnifYMainWindow) - (int)(bx * PDAT_M2Parameter.ADCRect[1].SY);
            p = new System.Drawing.Pen(System.Drawing.Color.FromName(ColorNodeGraphBoxNodeLowLimit));
            g.DrawLine(p, 0, iy, 460 * MagnifXMainWindow, iy);

        }

        /// <summary>
        /// Redraws only the limit lines, skipping the call when the graph box is missing or
        /// disposed. With Clear it first fills the box LightGray, which wipes any trace.
        /// </summary>
        void Show_LimitLineMainRemote01(bool Clear)
        {
            if ((GraphBoxNode01 != null) && (!GraphBoxNode01.IsDisposed))
            {
                System.Drawing.Graphics g = GraphBoxNode01.CreateGraphics();

                if (Clear == true)
                {
                    g.Clear(System.Drawing.Color.FromName("LightGray"));
                }

                Draw_LimitLineMainRemote01(g);
                g.Dispose();
            }
        }


        /// <summary>
        /// Clears GraphBoxNode01 and draws the limit lines followed by the trace, so the trace ends
        /// up on top. Unlike Show_LimitLineMainRemote01, this expects GraphBoxNode01 to exist and
        /// not be disposed.
        /// </summary>
        void Show_GraphMainRemote01(int Start, int Stop)
        {
            System.Drawing.Graphics g = GraphBoxNode01.CreateGraphics();
            g.Clear(System.Drawing.Color.FromName("LightGray"));

            Draw_LimitLineMainRemote01(g);
            Draw_GraphMainRemote01(g, Start, Stop);

            g.Dispose();
        }

        /// <summary>
        /// Draws Remote[1]'s displayed channel as one polyline from sample Start to Stop inclusive.
        /// Start must lie in 0 to 2046 and be below Stop, otherwise nothing is drawn.
        /// </summary>
        void Draw_GraphMainRemote01(System.Drawing.Graphics g, int Start, int Stop)
        {
            if ((Start < 0) || (Start >= 2047)) return;
            if (Start >= Stop) return;

            double iy = 0;
            double Ye;

            // Both indexes are reduced modulo 2048 only after the range checks.
            Start = Start % 2048;
            Stop = Stop % 2048;

            System.Drawing.Pen p0;
            // Holds one point per sample in the inclusive range, e.g. Start 0 and Stop 3 give 4
            // points and three segments.
            System.Drawing.Point[] P0 = new System.Drawing.Point[Stop - Start + 1];
            switch (PDAT_M2Parameter.Remote[1].DispChannel)
            {
                case 0:
                    p0 = new System.Drawing.Pen(System.Drawing.Color.FromName(ColorNodeGraph0));
                    for (int i = Start; i <= Stop; i++)
                    {
                        // x uses the absolute sample index, not the offset from Start, so a
                        // partial range lands at its own place on the time axis. Example: SX 0.25
                        // and i 100 give x 25; data 30, DisplayMin 10 and SY 2 give y = 270 - 40 =
                        // 230 at magnification 1.
                        iy = PDAT_M2Parameter.ADCData[1].Channel0[i].CorrecteddData - PDAT_M2Parameter.Remote[1].Channel0.DisplayMin;
                        Ye = (double)i * (double)PDAT_M2Parameter.ADCRect[1].SX;
                        P0[i - Start].X = (int)Ye;
                        Ye = PDAT_M2Parameter.ADCRect[1].SY * iy;
                        P0[i - Start].Y = (int)(270 * MagnifYMainWindow) - (int)Ye;
                    }
                    g.DrawLines(p0, P0);
                    break;

                case 1:
                    // Channel 1 uses a fixed green pen, while channels 0 and 2 take their colours
                    // from ColorNodeGraph0 and ColorNodeGraph2.
                    p0 = new System.Drawing.Pen(System.Drawing.Color.FromName("Green"));
                    for (int i = Start; i <= Stop; i++)
                    {
                        iy = PDAT_M2Parameter.ADCData[1].Channel1[i].CorrecteddData - PDAT_M2Parameter.Remote[1].Channel1.DisplayMin;
                        Ye = (double)i * (double)PDAT_M2Parameter.ADCRect[1].SX;
                        P0[i - Start].X = (int)Ye;
                        Ye = PDAT_M2Parameter.ADCRect[1].SY * iy;
                        P0[i - Start].Y = (int)(270 * MagnifYMainWindow) - (int)Ye;
                    }
                    g.DrawLines(p0, P0);
                    break;

                case 2:
                    p0 = new System.Drawing.Pen(System.Drawing.Color.FromName(ColorNodeGraph2));
                    for (int i = Start; i <= Stop; i++)
                    {
                        iy = PDAT_M2Parameter.ADCData[1].Channel2[i].CorrecteddData - PDAT_M2Parameter.Remote[1].Channel2.DisplayMin;
                        Ye = (double)i * (double)PDAT_M2Parameter.ADCRect[1].SX;
                        P0[i - Start].X = (int)Ye;
                        Ye = PDAT_M2Parameter.ADCRect[1].SY * iy;
                        P0[i - Start].Y = (int)(270 * MagnifYMainWindow) - (int)Ye;
                    }
                    g.DrawLines(p0, P0);
                    break;

            }
        }

        void Clear_GraphBoxNode01Channel(System.Drawing.Graphics g)
        {
        }

        /// <summary>
        /// Shows the caption and all three per-channel graph boxes with their panels. Only active
        /// channels are cleared and redrawn, limits first and then the trace, with the channel
        /// index passed through. An inactive channel's box becomes visible but is not repainted
        /// here.
        /// </summary>
        void Show_GraphBoxNode01Channel()
        {
            LabelGraphBoxNode01Channel.Visible = true;

            GraphBoxNode01Channel0.Visible = true;
            PanelGraphBoxNode01Channel0.Visible = true;
            if (PDAT_M2Parameter.Remote[1].Channel0.Active == true)
            {
                System.Drawing.Graphics g = GraphBoxNode01Channel0.CreateGraphics();
                g.Clear(System.Drawing.Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode01Channel(g, 0);
                Draw_GraphBoxNode01Channel(g, 0);
                g.Dispose();
            }

            GraphBoxNode01Channel1.Visible = true;
            PanelGraphBoxNode01Channel1.Visible = true;
            if (PDAT_M2Parameter.Remote[1].Channel1.Active == true)
            {
                System.Drawing.Graphics g = GraphBoxNode01Channel1.CreateGraphics();
                g.Clear(System.Drawing.Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode01Channel(g, 1);
                Draw_GraphBoxNode01Channel(g, 1);
                g.Dispose();
            }

            GraphBoxNode01Channel2.Visible = true;
            PanelGraphBoxNode01Channel2.Visible = true;
            if (PDAT_M2Parameter.Remote[1].Channel2.Active == true)
            {
                System.Drawing.Graphics g = GraphBoxNode01Channel2.CreateGraphics();
                g.Clear(System.Drawing.Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode01Channel(g, 2);
                Draw_GraphBoxNode01Channel(g, 2);
                g.Dispose();
            }
        }

        /// <summary>
        /// Only hides the per-channel graph controls; nothing drawn on them is cleared.
        /// </summary>
        void Erase_GraphBoxNode01Channel()
        {
            LabelGraphBoxNode01Channel.Visible = false;

            GraphBoxNode01Channel0.Visible = false;
            PanelGraphBoxNode01Channel0.Visible = false;
            GraphBoxNode01Channel1.Visible = false;
            PanelGraphBoxNode01Channel1.Visible = false;
            GraphBoxNode01Channel2.Visible = false;
            PanelGraphBoxNode01Channel2.Visible = false;
        }

        /// <summary>
        /// Highlights exactly the button whose index equals OnNumber and whitens the other two. A
        /// value outside 0 to 2 leaves all three white.
        /// </summary>
        void TurnOn_ChannelButtonPanel01(int OnNumber)
        {
            if (OnNumber == 0)
            {
                ButtonR01S0.BackColor = System.Drawing.Color.FromName("LightBlue");
            }
            else
            {
                ButtonR01S0.BackColor = System.Drawing.Color.FromName("White");
            }

            if (OnNumber == 1)
            {
                ButtonR01S1.BackColor = System.Drawing.Color.FromName("LightBlue");
            }
            else
            {
                ButtonR01S1.BackColor = System.Drawing.Color.FromName("White");
            }

            if (OnNumber == 2)
            {
                ButtonR01S2.BackColor = System.Drawing.Color.FromName("LightBlue");
            }
            else
            {
                ButtonR01S2.BackColor = System.Drawing.Color.FromName("White");
            }
        }

        void ButtonR01S0_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selecting channel 0 sets remote 1 as the selected remote and channel 0 as its displayed
        /// channel before anything else. TurnOn_ChannelButtonPanel01, Display_Remote01ChannelLavel
        /// and Calcul_ADCRect all read that state, so it must be set first. The graph itself is not
        /// redrawn here.
        /// </summary>
        void ButtonR01S0_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.SelectedRemote = 1;
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel = 0;
            TurnOn_ChannelButtonPanel01(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel);
            Display_Remote01ChannelLavel();

            Calcul_ADCRect(PDAT_M2Parameter.SelectedRemote);
        }

        void ButtonR01S1_MouseHover(object sender, EventArgs e)
        {

        }
    }

}
