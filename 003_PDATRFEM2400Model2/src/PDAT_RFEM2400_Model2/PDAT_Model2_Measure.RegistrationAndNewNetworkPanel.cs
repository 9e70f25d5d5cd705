/*
 * Drives the registration screen for the 16 remote slots and the new-network creation panel of the
 * measurement form. Go_Registration stops the timer, resets the node table and, for each slot,
 * calls Find_Remote and then builds that slot's registration panel, advancing a 16-step progress
 * bar. Registration either re-shows earlier results or runs a fresh scan and checks every Assigned
 * remote against the count in LPR2430ERAV2.Parameter.Registered_Remote. On success it closes the
 * screen and switches the menu to free operation; otherwise it leaves Done and Again buttons for
 * the user. The shared state is the PDAT_M2Parameter.Remote array and its RegistrationDone flag,
 * and Init_Registration must create the panel and title before Registration runs. The new-network
 * panel can be dragged with the mouse and closed by double-click.
 */
using PDAT_Common_Model2;
using LPR2430ERAV2;
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        /// <summary>
        /// Paints slot 15's registration panel in two modes. Once RegistrationDone is set, it shows
        /// either the registered details from Remote[15] or the not-found text. Before that, it
        /// shows only the discovery result in Node[15]. Text rows are 15 units apart, and both the
        /// offsets and the font sizes are scaled by the window magnification factors.
        /// </summary>
        private void Draw_PanelRegistrationRemote15(Graphics g, float FontSize)
        {
            // RegistrationDone is cleared by the Again button and set at the end of
            // Go_Registration, so this choice follows the scan's progress.
            if (PDAT_M2Parameter.RegistrationDone == true)
            {
                if (PDAT_M2Parameter.Remote[15].Active == true)
                {
                    // The found color is applied only in this branch, so a panel whose remote is
                    // inactive keeps whatever background it was created with.
                    PanelRegistrationRemote15.BackColor = ColorFound;
                    // The high byte is printed first, each byte as two hex digits. For example,
                    // NetworkAddress[0]=0x34 and [1]=0x12 draw as "12-34".
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Remote[15].NetworkAddress[1], PDAT_M2Parameter.Remote[15].NetworkAddress[0]), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXMainWindow, 5.0F * MagnifYMainWindow);
                    g.DrawString(String.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[15].MacAddress)), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXMainWindow, 20.0F * MagnifYMainWindow);
                    g.DrawString(String.Format("名称 {0}", PDAT_M2Parameter.Remote[15].RemoteName), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXMainWindow, 35.0F * MagnifYMainWindow);
                    // This row uses a fixed 8.0F base size instead of the FontSize argument, so it
                    // does not follow the caller's size.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteSite, PDAT_M2Parameter.Remote[15].RemoteSite), new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXMainWindow, 50.0F * MagnifYMainWindow);
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort0, PDAT_M2Parameter.Remote[15].Port0.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXMainWindow, 65.0F * MagnifYMainWindow);
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort1, PDAT_M2Parameter.Remote[15].Port1.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXMainWindow, 80.0F * MagnifYMainWindow);
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort2, PDAT_M2Parameter.Remote[15].Port2.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXMainWindow, 95.0F * MagnifYMainWindow);
                }
                else
                {
                    g.DrawString(NameLabelRegistrationRemoteNotFound, new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 10.0F * MagnifXMainWindow, 20.0F * MagnifYMainWindow);
                }
            }
            else
            {
                // Before registration completes, only the Exist flag of the discovered node
                // matters here; the Remote entry is not consulted.
                if (PDAT_M2Parameter.Node[15].Exist == true)
                {
                    // Uses the same high-byte-first order as above, but reads NetAddress from the
                    // node table and draws in bold.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteFound, PDAT_M2Parameter.Node[15].NetAddress[1], PDAT_M2Parameter.Node[15].NetAddress[0]), new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0F * MagnifXMainWindow, 20.0F * MagnifYMainWindow);
                }
                else
                {
                    g.DrawString(NameLabelRegistrationRemoteNotFound, new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 10.0F * MagnifXMainWindow, 20.0F * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// Builds the Done button inside PanelRegistration, so that panel must already exist.
        /// Registration can call this more than once, so any earlier button is disposed first to
        /// avoid stacking duplicates.
        /// </summary>
        private void Creat_ButtonRegistrationDone()
        {
            if (ButtonRegistrationDone != null) ButtonRegistrationDone.Dispose();
            ButtonRegistrationDone = new Button();
            PanelRegistration.Controls.Add(ButtonRegistrationDone);
            // Positions and sizes are design-space values multiplied by the X and Y magnification,
            // then truncated to int.
            ButtonRegistrationDone.Location = new Point((int)(680.0F * MagnifXMainWindow), (int)(516.0F * MagnifYMainWindow));
            ButtonRegistrationDone.Size = new Size((int)(110.0F * MagnifXMainWindow), (int)(36.0F * MagnifYMainWindow));
            ButtonRegistrationDone.Font = new System.Drawing.Font(BasicFontName, 9.0F * MagnifFontSize, FontStyle.Bold);
            ButtonRegistrationDone.FlatStyle = FlatStyle.Flat;
            ButtonRegistrationDone.FlatAppearance.BorderSize = 3;
            ButtonRegistrationDone.FlatAppearance.BorderColor = Color.FromName("Green");
            ButtonRegistrationDone.Text = NameButtonRegistrationDone;
            // The handler is attached to the new instance only, so a disposed predecessor leaves
            // no extra subscription on this button.
            ButtonRegistrationDone.Click += ButtonRegistrationDone_Click;
        }

        /// <summary>
        /// Accepts the current scan as it is. It rebuilds or removes the main-screen node panels
        /// for all 16 slots from their Active flags, switches the menu to free operation and then
        /// tears down the registration UI. Unlike the all-found path in Registration, it does not
        /// call Assign_LivePortNumber here.
        /// </summary>
        private void ButtonRegistrationDone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                Show_ActiveRemote(i);
            }
            Set_MenuStripMain(PDAT_M2Constant.MainMode_Type.FreeOperation);
            Dispose_PanelRegistration();
        }

        /// <summary>
        /// Same pattern as the Done button: any old instance is disposed, then a new button is
        /// added to PanelRegistration, placed just left of Done and given a yellow border.
        /// </summary>
        private void Creat_ButtonRegistrationAgain()
        {
            if (ButtonRegistrationAgain != null) ButtonRegistrationAgain.Dispose();
            ButtonRegistrationAgain = new Button();
            PanelRegistration.Controls.Add(ButtonRegistrationAgain);
            ButtonRegistrationAgain.Location = new Point((int)(570.0F * MagnifXMainWindow), (int)(519.0F * MagnifYMainWindow));
            ButtonRegistrationAgain.Size = new Size((int)(80.0F * MagnifXMainWindow), (int)(30.0F * MagnifYMainWindow));
            ButtonRegistrationAgain.Font = new System.Drawing.Font(BasicFontName, 9.0F * MagnifFontSize, FontStyle.Bold);
            ButtonRegistrationAgain.FlatStyle = FlatStyle.Flat;
            ButtonRegistrationAgain.FlatAppearance.BorderSize = 3;
            ButtonRegistrationAgain.FlatAppearance.BorderColor = Color.FromName("Yellow");
            ButtonRegistrationAgain.Text = "もう一度";
            ButtonRegistrationAgain.Click += ButtonRegistrationAgain_Click;
        }

        /// <summary>
        /// Clearing RegistrationDone first makes slot painting fall back to the node-discovery view
        /// while the rescan runs. The slot panels are removed so Go_Registration can rebuild them
        /// one by one. This path does not recompute the title text or the all-found result.
        /// </summary>
        private void ButtonRegistrationAgain_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.RegistrationDone = false;
            Dispose_PanelRemote();
            Go_Registration();
        }


        /// <summary>
        /// Disposes each of the 16 slot panels that exists. The fields are not set to null, so they
        /// still hold the disposed instances afterwards.
        /// </summary>
        private void Dispose_PanelRemote()
        {
            if (PanelRegistrationRemote00 != null) PanelRegistrationRemote00.Dispose();
            if (PanelRegistrationRemote01 != null) PanelRegistrationRemote01.Dispose();
            if (PanelRegistrationRemote02 != null) PanelRegistrationRemote02.Dispose();
            if (PanelRegistrationRemote03 != null) PanelRegistrationRemote03.Dispose();
            if (PanelRegistrationRemote04 != null) PanelRegistrationRemote04.Dispose();
            if (PanelRegistrationRemote05 != null) PanelRegistrationRemote05.Dispose();
            if (PanelRegistrationRemote06 != null) PanelRegistrationRemote06.Dispose();
            if (PanelRegistrationRemote07 != null) PanelRegistrationRemote07.Dispose();
            if (PanelRegistrationRemote08 != null) PanelRegistrationRemote08.Dispose();
            if (PanelRegistrationRemote09 != null) PanelRegistrationRemote09.Dispose();
            if (PanelRegistrationRemote10 != null) PanelRegistrationRemote10.Dispose();
            if (PanelRegistrationRemote11 != null) PanelRegistrationRemote11.Dispose();
            if (PanelRegistrationRemote12 != null) PanelRegistrationRemote12.Dispose();
            if (PanelRegistrationRemote13 != null) PanelRegistrationRemote13.Dispose();
            if (PanelRegistrationRemote14 != null) PanelRegistrationRemote14.Dispose();
            if (PanelRegistrationRemote15 != null) PanelRegistrationRemote15.Dispose();
        }

        /// <summary>
        /// Removes the slot panels, then the title and both buttons, and finally the container that
        /// held them.
        /// </summary>
        private void Dispose_PanelRegistration()
        {
            Dispose_PanelRemote();
            if (LabelRegistrationTitle != null) LabelRegistrationTitle.Dispose();
            if (ButtonRegistrationAgain != null) ButtonRegistrationAgain.Dispose();
            if (ButtonRegistrationDone != null) ButtonRegistrationDone.Dispose();
            if (PanelRegistration != null) PanelRegistration.Dispose();
        }

        /// <summary>
        /// Must run before Registration, which reads PanelRegistration and LabelRegistrationTitle
        /// directly.
        /// </summary>
        private void Init_Registration()
        {
            Creat_PanelRegistration();
            Creat_LabelRegistrationTitle();
        }

        /// <summary>
        /// Maps a slot index 0 to 15 onto its panel creator. Any other number falls to the default
        /// case and creates nothing.
        /// </summary>
        private void Show_PanelRegistrationRemoteByOne(int Number)
        {
            switch (Number)
            {
                case 0:
                    Creat_PanelRegistrationRemote00();
                    break;
                case 1:
                    Creat_PanelRegistrationRemote01();
                    break;
                case 2:
                    Creat_PanelRegistrationRemote02();
                    break;
                case 3:
                    Creat_PanelRegistrationRemote03();
                    break;
                case 4:
                    Creat_PanelRegistrationRemote04();
                    break;
                case 5:
                    Creat_PanelRegistrationRemote05();
                    break;
                case 6:
                    Creat_PanelRegistrationRemote06();
                    break;
                case 7:
                    Creat_PanelRegistrationRemote07();
                    break;
                case 8:
                    Creat_PanelRegistrationRemote08();
                    break;
                case 9:
                    Creat_PanelRegistrationRemote09();
                    break;
                case 10:
                    Creat_PanelRegistrationRemote10();
                    break;
                case 11:
                    Creat_PanelRegistrationRemote11();
                    break;
                case 12:
                    Creat_PanelRegistrationRemote12();
                    break;
                case 13:
                    Creat_PanelRegistrationRemote13();
                    break;
                case 14:
                    Creat_PanelRegistrationRemote14();
                    break;
                case 15:
                    Creat_PanelRegistrationRemote15();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Records each remote's on or off color in its Remote entry. For slots 0 to 7 it also
        /// creates the main-screen node panel when the remote is Active, or disposes it when not,
        /// and then paints that panel with the recorded color. Indexes outside 0 to 15 do nothing.
        /// </summary>
        private void Show_ActiveRemote(int RemoteNumber)
        {
            switch (RemoteNumber)
            {
                case 0:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode00();
                        // The color is stored on the Remote entry as well as on the panel, so
                        // later code can read it without the panel.
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        Dispose_PanelNode00();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    // Reached from both branches, so the panel always ends up with the color just
                    // stored.
                    PanelNode00.BackColor = PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 1:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode01();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        Dispose_PanelNode01();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    PanelNode01.BackColor = PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 2:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode02();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        Dispose_PanelNode02();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    PanelNode02.BackColor = PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 3:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode03();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        Dispose_PanelNode03();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    PanelNode03.BackColor = PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 4:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode04();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        Dispose_PanelNode04();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    PanelNode04.BackColor = PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 5:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode05();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        Dispose_PanelNode05();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    PanelNode05.BackColor = PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 6:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode06();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        Dispose_PanelNode06();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    PanelNode06.BackColor = PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 7:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode07();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        Dispose_PanelNode07();
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    PanelNode07.BackColor = PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                // Slots 8 to 15 only store the color; no node panel is created, disposed or
                // recolored for them here.
                case 8:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 9:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 10:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 11:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 12:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 13:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 14:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 15:
                    if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                    }
                    else
                    {
                        PDAT_M2Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs a full scan of all 16 slots synchronously. The timer is stopped for the duration
        /// and restarted only after RegistrationDone is set, so the timer cannot fire mid-scan and
        /// any later tick sees the completed flag.
        /// </summary>
        private void Go_Registration()
        {
            timer.Stop();

            TabControlPDAT_M2Main.SelectTab(0);

            // Go_Measure is cleared and the node table is reset before scanning, so no earlier
            // measurement or discovery state carries over.
            PDAT_M2Parameter.Go_Measure = false;

            PDAT_C2Parameter.Init_Node();

            FirstTime = true;

            // Switches the shared status-bar progress bar from marquee to block mode for a counted
            // scan.
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            // The maximum matches the loop count. The value i+1 goes from 1 to 16, so the last
            // slot fills the bar exactly without exceeding Maximum.
            toolStripProgressBarMain.Maximum = 16;
            toolStripProgressBarMain.Visible = true;

            Start_Registration();

            for (int i = 0; i < 16; i++)
            {
                toolStripProgressBarMain.Value = i + 1;
                // Each slot is searched before its panel is created, so the panel is built from
                // that slot's fresh result.
                Find_Remote(i);
                Show_PanelRegistrationRemoteByOne(i);
            }

            PDAT_M2Parameter.RegistrationDone = true;

            timer.Start();

            // Restores the marquee style after hiding, leaving the bar as it was before the scan.
            toolStripProgressBarMain.Visible = false;
            toolStripProgressBarMain.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// For each active remote, picks the first active port in the order 0, 1, 2 as the display
        /// port. For example, Port0 inactive and Port1 active gives DispPort 1, and no active port
        /// falls back to 0. Inactive remotes keep their previous DispPort.
        /// </summary>
        private void Assign_LivePortNumber()
        {
            for (int i = 0; i < 16; i++)
            {
                if (PDAT_M2Parameter.Remote[i].Active)
                {
                    if (PDAT_M2Parameter.Remote[i].Port0.Active == true)
                    {
                        PDAT_M2Parameter.Remote[i].DispPort = 0;
                    }
                    else if (PDAT_M2Parameter.Remote[i].Port1.Active == true)
                    {
                        PDAT_M2Parameter.Remote[i].DispPort = 1;
                    }
                    else if (PDAT_M2Parameter.Remote[i].Port2.Active == true)
                    {
                        PDAT_M2Parameter.Remote[i].DispPort = 2;
                    }
                    else
                    {
                        PDAT_M2Parameter.Remote[i].DispPort = 0;
                    }
                }
                // Sits outside the Active check, so every one of the 16 slots is reset to the main
                // display type, active or not.
                PDAT_M2Parameter.MainDisplay[i] = PDAT_M2Constant.MainDisplay_Type.Main;
            }
        }

        /// <summary>
        /// Returns true only when a fresh scan finds every Assigned remote Active and
        /// Registered_Remote equals the number of Assigned slots. When RegistrationDone is already
        /// set, it only re-shows the stored results with Done and Again buttons and returns false.
        /// </summary>
        private bool Registration()
        {
            bool AllRemoteFound = false;
            int RemoteCount = 0;

            Set_MenuStripMain(PDAT_M2Constant.MainMode_Type.Registration);

            PanelRegistration.Visible = true;

            // RemoteCount counts Assigned slots, not found ones. It is compared with the external
            // registered count below.
            for (int i = 0; i < 16; i++)
            {
                if (PDAT_M2Parameter.Remote[i].Assigned)
                {
                    RemoteCount++;
                }
            }

            if (PDAT_M2Parameter.RegistrationDone)
            {
                PanelRegistration.Visible = true;
                for (int i = 0; i < 16; i++)
                {
                    Show_PanelRegistrationRemoteByOne(i);
                }
                Creat_ButtonRegistrationDone();
                Creat_ButtonRegistrationAgain();
            }
            else
            {
                Go_Registration();

                // A count mismatch leaves AllRemoteFound false without checking any slot. With
                // zero Assigned slots and a registered count of 0, the result is true.
                if (LPR2430ERAV2.Parameter.Registered_Remote == RemoteCount)
                {
                    AllRemoteFound = true;
                    for (int i = 0; i < 16; i++)
                    {
                        if (PDAT_M2Parameter.Remote[i].Assigned == true)
                        {
                            // ANDs the Active flag of each Assigned slot. For example, three
                            // assigned slots with one inactive give false; unassigned slots never
                            // affect the result.
                            AllRemoteFound &= PDAT_M2Parameter.Remote[i].Active;
                        }
                    }
                }

                if (!AllRemoteFound)
                {
                    // The title marks that some units are not registered, and the screen stays
                    // open so the user can accept with Done or rescan with Again.
                    LabelRegistrationTitle.Text = "登録測定子機状況        (登録されていない測定子機があります)";
                    Creat_ButtonRegistrationDone();
                    Creat_ButtonRegistrationAgain();
                }
                else
                {
                    // The title reports a normal registration. Display ports and display types are
                    // set before the node panels are built, and the registration UI is disposed
                    // before the menu switches to free operation.
                    LabelRegistrationTitle.Text = "登録測定子機状況        (正常に登録されました)";
                    Assign_LivePortNumber();
                    for (int i = 0; i < 16; i++)
                    {
                        Show_ActiveRemote(i);
                    }
                    Dispose_PanelRegistration();
                    Set_MenuStripMain(PDAT_M2Constant.MainMode_Type.FreeOperation);
                }
            }


            // In the re-show branch, AllRemoteFound keeps its initial false.
            return AllRemoteFound;
        }

        /// <summary>
        /// Creates the new-network panel directly on the form rather than inside a tab and brings
        /// it to the front so it overlays the rest. Any previous instance is disposed first. Drag
        /// handling and close-on-double-click are wired here.
        /// </summary>
        private void Creat_PanelNewNetworkCreation()
        {
            if (PanelNewNetworkCreation != null) PanelNewNetworkCreation.Dispose();
            PanelNewNetworkCreation = new Panel();
            Controls.Add(PanelNewNetworkCreation);
            PanelNewNetworkCreation.Location = new Point((int)(140.0F * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            PanelNewNetworkCreation.Size = new Size((int)(1000 * MagnifXMainWindow), (int)(605 * MagnifYMainWindow));
            PanelNewNetworkCreation.Font = new System.Drawing.Font(BasicFontName, 10.0F * MagnifFontSize);
            PanelNewNetworkCreation.BackColor = Color.FromName(BackColorPanelNewNetworkCreation);
            PanelNewNetworkCreation.BorderStyle = BorderStyle.Fixed3D;
            PanelNewNetworkCreation.BringToFront();
            PanelNewNetworkCreation.DoubleClick += PanelNewNetworkCreation_DoubleClick;
            PanelNewNetworkCreation.MouseUp += PanelNewNetworkCreation_MouseUp;
            PanelNewNetworkCreation.MouseMove += PanelNewNetworkCreation_MouseMove;
            PanelNewNetworkCreation.MouseDown += PanelNewNetworkCreation_MouseDown;
            PanelNewNetworkCreation.Paint += PanelNewNetworkCreation_Paint;
        }


        /// <summary>
        /// Registered but empty, so painting of this panel adds nothing beyond its controls.
        /// </summary>
        private void PanelNewNetworkCreation_Paint(object sender, PaintEventArgs e)
        {
        }


        /// <summary>
        /// Records the grab point in the panel's own coordinates and starts a drag.
        /// </summary>
        private void PanelNewNetworkCreation_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        private void PanelNewNetworkCreation_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving == true)
            {
                // e.X and e.Y are relative to the panel, which moves with the cursor, so adding
                // their change from the grab point keeps that point under the cursor. For example,
                // grabbing at (50,20) and then moving to (58,17) shifts the panel by +8 and -3.
                PanelNewNetworkCreation.Location = new Point(PanelNewNetworkCreation.Location.X + e.X - HoldPosX, PanelNewNetworkCreation.Location.Y + e.Y - HoldPosY);
            }
        }

        private void PanelNewNetworkCreation_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; later moves without a press leave the panel where it is.
            PanelMoving = false;
        }

        private void PanelNewNetworkCreation_DoubleClick(object sender, EventArgs e)
        {
            // get out from new network making
            Dispose_PanelNewNetworkCreation();
        }


        /// <summary>
        /// The title label is added inside the new-network panel, so Creat_PanelNewNetworkCreation
        /// must run first.
        /// </summary>
        private void Creat_LabelNewNetworkTitle()
        {
            if (LabelNewNetworkTitle != null) LabelNewNetworkTitle.Dispose();
            LabelNewNetworkTitle = new Label();
            PanelNewNetworkCreation.Controls.Add(LabelNewNetworkTitle);
            LabelNewNetworkTitle.Location = new Point((int)(20.0F * MagnifXMainWindow), (int)(5.0F * MagnifYMainWindow));
            LabelNewNetworkTitle.Font = new System.Drawing.Font(BasicFontName, 10.0F * MagnifFontSize, FontStyle.Bold);
            LabelNewNetworkTitle.AutoSize = true;
            LabelNewNetworkTitle.Text = NameLabelNewNetworkTitle;
        }

        /// <summary>
        /// The two radio buttons mirror the single NewNetworkCurrent flag: this one is checked when
        /// the flag is false and the other when it is true, so exactly one starts checked. Both sit
        /// in the same container, so WinForms makes them mutually exclusive.
        /// </summary>
        private void Creat_RadioButtonNewNetworkNewConfig()
        {
            if (RadioButtonNewNetworkNewConfig != null) RadioButtonNewNetworkNewConfig.Dispose();
            RadioButtonNewNetworkNewConfig = new RadioButton();
            PanelNewNetworkCreation.Controls.Add(RadioButtonNewNetworkNewConfig);
            RadioButtonNewNetworkNewConfig.Location = new Point((int)(800.0F * MagnifXMainWindow), (int)(5.0F * MagnifYMainWindow));
            RadioButtonNewNetworkNewConfig.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            RadioButtonNewNetworkNewConfig.AutoSize = true;
            RadioButtonNewNetworkNewConfig.Text = NameRadioButtonNewNetworkNewConfig;
            RadioButtonNewNetworkNewConfig.Checked = !PDAT_M2Parameter.NewNetworkCurrent;
            RadioButtonNewNetworkNewConfig.Click += RadioButtonNewNetworkNewConfig_Click;
        }

        /// <summary>
        /// Chooses to build a new configuration. It sets the build flag, clears the current flag,
        /// resets the node colors and re-shows all 20 node panels with false. Done is hidden, while
        /// Again and Cancel are shown; those buttons must already exist when this runs.
        /// </summary>
        private void RadioButtonNewNetworkNewConfig_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.NewNetworktoBuild = true;
            PDAT_M2Parameter.NewNetworkCurrent = false;
            Reset_PanelNewNetworkNodeBackColor();
            // This panel has 20 node slots, unlike the 16 remote slots used by registration.
            for (int i = 0; i < 20; i++)
            {
                Show_PanelNewNetworkNode(i, false);
            }
            ButtonNewNetworkAgain.Visible = true;
            ButtonNewNetworkCancel.Visible = true;
            ButtonNewNetworkDone.Visible = false;
        }


        /// <summary>
        /// Placed just right of the new-config button and checked when NewNetworkCurrent is true.
        /// </summary>
        private void Creat_RadioButtonNewNetworkOldConfig()
        {
            if (RadioButtonNewNetworkOldConfig != null) RadioButtonNewNetworkOldConfig.Dispose();
            RadioButtonNewNetworkOldConfig = new RadioButton();
            PanelNewNetworkCreation.Controls.Add(RadioButtonNewNetworkOldConfig);
            RadioButtonNewNetworkOldConfig.Location = new Point((int)(880.0F * MagnifXMainWindow), (int)(5.0F * MagnifYMainWindow));
            RadioButtonNewNetworkOldConfig.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            RadioButtonNewNetworkOldConfig.AutoSize = true;
            RadioButtonNewNetworkOldConfig.Text = NameRadioButtonNewNetworkOldConfig;
            RadioButtonNewNetworkOldConfig.Checked = PDAT_M2Parameter.NewNetworkCurrent;
            RadioButtonNewNetworkOldConfig.Click += RadioButtonNewNetworkOldConfig_Click;
        }

        /// <summary>
        /// Keeps the current configuration: the flags are the reverse of the new-config click, all
        /// 20 node panels are shown with true, and Done is made visible as well.
        /// </summary>
        private void RadioButtonNewNetworkOldConfig_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.NewNetworktoBuild = false;
            PDAT_M2Parameter.NewNetworkCurrent = true;
            Reset_PanelNewNetworkNodeBackColor();
            for (int i = 0; i < 20; i++)
            {
                Show_PanelNewNetworkNode(i, true);
            }
            ButtonNewNetworkAgain.Visible = true;
            ButtonNewNetworkCancel.Visible = true;
            ButtonNewNetworkDone.Visible = true;
        }

        /// <summary>
        /// Node panel 00 sits at the top-left below the title and is created hidden, so it appears
        /// only when something later makes it visible. Any earlier instance is disposed first.
        /// </summary>
        private void Creat_PanelNewNetworkNode00()
        {
            if (PanelNewNetworkNode00 != null) PanelNewNetworkNode00.Dispose();
            PanelNewNetworkNode00 = new Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode00);
            PanelNewNetworkNode00.BorderStyle = BorderStyle.Fixed3D;
            PanelNewNetworkNode00.Location = new Point((int)(1.0F * MagnifXMainWindow), (int)(30.0F * MagnifYMainWindow));
            PanelNewNetworkNode00.Size = new Size((int)(199.0F * MagnifXMainWindow), (int)(131.0F * MagnifYMainWindow));
            PanelNewNetworkNode00.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            PanelNewNetworkNode00.Paint += PanelNewNetworkNode00_Paint;
            PanelNewNetworkNode00.DoubleClick += PanelNewNetworkNode00_DoubleClick;
            PanelNewNetworkNode00.Visible = false;
        }

        /// <summary>
        /// Registered on node panel 00 but empty, so double-clicking that panel does nothing.
        /// </summary>
        private void PanelNewNetworkNode00_DoubleClick(object sender, EventArgs e)
        {

        }
    }
}
