/*
 * Builds and repaints the remote-registration panels for slots 03 to 09 of the measurement form.
 * Each slot's creator replaces any earlier panel and adds a new one to PanelRegistration at a grid
 * position. It then draws once through CreateGraphics and hooks the Paint event, so that later
 * repaints call the same Draw method with base size 8. Every Draw method reads shared state in
 * PDAT_M2Parameter. RegistrationDone chooses between the registered record Remote[n] and the
 * discovery record Node[n], where n is the slot number in the method's name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LPR2430ERAV2;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
    /// <summary>
    /// PocketDatalogger プロファイルコミュニケーションツールの、RFEM Ver 2.x モデルの測定画面に関する処理クラス
    /// </summary>
    public partial class PDAT_Model2_Measure : Form
    {
        /// <summary>
        /// 描画 リモート登録設定０３パネル.
        /// </summary>
        /// <param name="g">ｇ</param>
        /// <param name="FontSize">フォント サイズ</param>
        private void Draw_PanelRegistrationRemote03(Graphics g, float FontSize)
        {
            // Two flags choose among three outcomes. When RegistrationDone is true, the registered
            // record Remote[3] is used. Otherwise the discovery record Node[3] is used. Only the
            // registered-and-active case sets the panel's BackColor. The other branches draw a
            // single line and leave whatever background the panel already has.
            if (PDAT_M2Parameter.RegistrationDone)
            {
                // 登録されている場合
                if (PDAT_M2Parameter.Remote[3].Active)
                {
                    // 値が設定されていて、かつ正しかった場合
                    PanelRegistrationRemote03.BackColor = ColorFound;
                    // Index 1 is printed before index 0, each as at least two upper-case hex
                    // digits. So NetworkAddress[1] = 0x1A and NetworkAddress[0] = 0x05 give "アドレス
                    // 1A-05". All registered lines use x = 5 and start at y = 5, stepping 15
                    // units. Both coordinates are multiplied by the window magnification, so with
                    // MagnifYMainWindow = 2 this first line lands at y = 10 pixels.
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M2Parameter.Remote[3].NetworkAddress[1],
                        PDAT_M2Parameter.Remote[3].NetworkAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 5 * MagnifYMainWindow); // (RemoteAddress0,1)

                    // The MAC text is whatever PDAT_C2Constant.EnumName_MAC returns for
                    // MacAddress; this method only puts "MAC " in front of it.
                    g.DrawString(String.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[3].MacAddress)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 20 * MagnifYMainWindow); // (HexaString)

                    // RemoteName is inserted unchanged. String.Format turns a null argument into
                    // an empty string, so a null name draws just the label.
                    g.DrawString(String.Format("名称 {0}", PDAT_M2Parameter.Remote[3].RemoteName),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 35 * MagnifYMainWindow); // (RemoteName)

                    // This site line uses the literal size 8 instead of FontSize. Passing any size
                    // other than 8 would therefore resize every line of this branch except this
                    // one. The wording comes from FormatLabelRegistrationRemoteSite, with
                    // RemoteSite as argument {0}.
                    g.DrawString(String.Format( FormatLabelRegistrationRemoteSite, PDAT_M2Parameter.Remote[3].RemoteSite),
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 50 * MagnifYMainWindow); // (Site)

                    // Each of Port0, Port1 and Port2 has its own format field and its own row, at
                    // y = 65, 80 and 95. Port0.Name here fills the first of these rows.
                    g.DrawString(String.Format( FormatLabelRegistrationRemotePort0, PDAT_M2Parameter.Remote[3].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 65 * MagnifYMainWindow); // (RemoteChannelName0)

                    // Second port row at y = 80, i.e. 160 pixels when MagnifYMainWindow is 2.
                    g.DrawString(String.Format( FormatLabelRegistrationRemotePort1, PDAT_M2Parameter.Remote[3].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 80 * MagnifYMainWindow); // (RemoteChannelName1)

                    // The last row starts at 95 units, which leaves 25 units before the panel's
                    // 120-unit height ends.
                    g.DrawString(String.Format( FormatLabelRegistrationRemotePort2, PDAT_M2Parameter.Remote[3].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 95 * MagnifYMainWindow); // (RemoteChannelName2)
                }
                // 値がおかしかった場合
                else
                {
                    // Registration is done but this slot is not active. Only the not-found label
                    // is drawn, at (10, 20) rather than in the x = 5 column used for registered
                    // data.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black,
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);

                }
            }
            else
            {
                // 子機が見つかっていない時
                if (!PDAT_M2Parameter.Node[3].Exist)
                {
                    // Before registration, Node[3].Exist chooses between the not-found label and
                    // the found label. Both are drawn at (10, 20) with base size 8.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black,
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
                else
                {
                    // FormatLabelRegistrationRemoteFound receives NetAddress[1] as {0} and
                    // NetAddress[0] as {1}, the same high-index-first order as the registered
                    // address line. In these methods this is the only text drawn with
                    // FontStyle.Bold.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteFound,
                        PDAT_M2Parameter.Node[3].NetAddress[1],
                        PDAT_M2Parameter.Node[3].NetAddress[0]), // (NetAddress1, NetAddress0)
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold),
                        System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// REMOTE REGISTRATION パネル PANEL３を作る.
        /// </summary>
        private void Creat_PanelRegistrationRemote04()
        {
            // Calling the creator again first disposes the existing panel, which also takes it out
            // of its parent's Controls. Repeated calls therefore leave one panel for this slot
            // instead of stacking copies.
            if (PanelRegistrationRemote04 != null)
                PanelRegistrationRemote04.Dispose();

            // The new panel goes into the same field that Draw_PanelRegistrationRemote04 colors.
            // The immediate draw below must therefore come after this assignment.
            PanelRegistrationRemote04 = new Panel();
            // Once the panel is a child of PanelRegistration, the Location set below is measured
            // from that container, not from the form.
            this.PanelRegistration.Controls.Add(PanelRegistrationRemote04);

            // The fixed 3D border is the only frame separating neighbouring panels, which touch
            // edge to edge.
            PanelRegistrationRemote04.BorderStyle = BorderStyle.Fixed3D;
            // Drawing through a Graphics from CreateGraphics is not kept by the control. The Paint
            // subscription at the end is what puts the text back after the panel is covered,
            // resized or invalidated.
            Graphics g = PanelRegistrationRemote04.CreateGraphics();
            // Columns start at x = 1 and step by 199, the panel width. Slots 04 to 07 sit edge to
            // edge in one row at y = 150, and slots 08 and 09 start a second row at y = 270 = 150
            // + 120. The int cast truncates: with MagnifXMainWindow = 1.5, 199 × 1.5 = 298.5
            // becomes 298.
            PanelRegistrationRemote04.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(150 * MagnifYMainWindow));
            // Every slot panel is 199 × 120 units before magnification. The Draw methods place all
            // their text inside this box.
            PanelRegistrationRemote04.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            // The panel's own Font is the 8-point base scaled by MagnifFontSize, for example 8 ×
            // 1.25 = 10 points. The Draw methods build their own fonts and do not read this
            // property.
            PanelRegistrationRemote04.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // The first draw passes 8, the same size the Paint handler uses, so the first frame
            // matches later repaints.
            Draw_PanelRegistrationRemote04(g, 8);
            // The handler is attached after the first draw. Each call of the creator builds a new
            // panel, so the handler ends up on that new instance once.
            PanelRegistrationRemote04.Paint += new System.Windows.Forms.PaintEventHandler(PanelRegistrationRemote04_Paint);
        }

        /// <summary>
        /// 描画 リモート登録設定０４パネル.
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ペイントイベント引数</param>
        private void PanelRegistrationRemote04_Paint(object sender, PaintEventArgs e)
        {
            // The framework supplies this Graphics for the panel being painted, so the text goes
            // to the panel's surface, not to the form.
            Graphics g = e.Graphics;
            // Every repaint redraws all lines with base size 8 from the current PDAT_M2Parameter
            // values. Any change in registration state shows up on the next paint.
            Draw_PanelRegistrationRemote04(g, 8);
        }

        /// <summary>
        /// 描画 リモート登録設定０４パネル.
        /// </summary>
        /// <param name="g">ｇ</param>
        /// <param name="FontSize">フォント サイズ</param>
        private void Draw_PanelRegistrationRemote04(Graphics g, float FontSize)
        {
            // The same three-way choice as slot 03, but reading index 4 of Remote and Node. Both
            // arrays need at least five entries for this method.
            if (PDAT_M2Parameter.RegistrationDone)
            {
                // 登録されている場合
                if (PDAT_M2Parameter.Remote[4].Active)
                {
                    // 値が設定されていて、かつ正しかった場合
                    PanelRegistrationRemote04.BackColor = ColorFound;
                    // The address is printed as NetworkAddress[1]-NetworkAddress[0]. With values
                    // 255 and 0 the text is "アドレス FF-00".
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M2Parameter.Remote[4].NetworkAddress[1],
                        PDAT_M2Parameter.Remote[4].NetworkAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize),
                        System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);

                    // MAC row at y = 20, the second 15-unit step. Its text is built by
                    // EnumName_MAC.
                    g.DrawString(String.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[4].MacAddress)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 20 * MagnifYMainWindow);

                    // The name row at y = 35 sits between the MAC row and the site row.
                    g.DrawString(String.Format("名称 {0}", PDAT_M2Parameter.Remote[4].RemoteName),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

                    // The site row is fixed at 8 × MagnifFontSize whatever FontSize is passed in.
                    // With the shown callers, which always pass 8, it matches the other rows.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteSite,
                        PDAT_M2Parameter.Remote[4].RemoteSite),
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 50 * MagnifYMainWindow);

                    // Port rows follow at y = 65, 80 and 95, each filled through its own format
                    // field.
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort0,
                        PDAT_M2Parameter.Remote[4].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 65 * MagnifYMainWindow);

                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort1,
                        PDAT_M2Parameter.Remote[4].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 80 * MagnifYMainWindow); // (RemoteChannelName1)

                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort2,
                        PDAT_M2Parameter.Remote[4].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 95 * MagnifYMainWindow); // (RemoteChannelName2)
                }
                // 値がおかしかった場合
                else
                {
                    // Registered but inactive. The panel keeps its current background and shows
                    // only the not-found label.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black,
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
            }
            else
            {
                // 子機が見つかっていない時
                if (!PDAT_M2Parameter.Node[4].Exist)
                {
                    // Before registration, a node that is not present shows the same not-found
                    // label as an inactive registered slot.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black,
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
                else
                {
                    // A discovered node shows its address through
                    // FormatLabelRegistrationRemoteFound in bold, with NetAddress[1] as the first
                    // argument.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteFound,
                        PDAT_M2Parameter.Node[4].NetAddress[1],
                        PDAT_M2Parameter.Node[4].NetAddress[0]),
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold),
                        System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// REMOTE REGISTRATION パネル PANEL４を作る.
        /// </summary>
        private void Creat_PanelRegistrationRemote05()
        {
            // Disposing the earlier slot-05 panel detaches it from PanelRegistration before the
            // replacement is added.
            if (PanelRegistrationRemote05 != null)
                PanelRegistrationRemote05.Dispose();

            // The field is reassigned before any drawing, because Draw_PanelRegistrationRemote05
            // writes BackColor through this field, not through the Graphics it is given.
            PanelRegistrationRemote05 = new Panel();
            // The panel joins PanelRegistration, so its position is relative to that container.
            this.PanelRegistration.Controls.Add(PanelRegistrationRemote05);

            PanelRegistrationRemote05.BorderStyle = BorderStyle.Fixed3D;
            // A one-off Graphics for the immediate draw. Only the Paint handler keeps the text on
            // screen afterwards.
            Graphics g = PanelRegistrationRemote05.CreateGraphics();
            // x = 200 puts this panel directly right of slot 04, whose left edge is 1 and width
            // 199. With MagnifXMainWindow = 1.2 it starts at (int)240.0 = 240 pixels.
            PanelRegistrationRemote05.Location = new System.Drawing.Point((int)(200 * MagnifXMainWindow), (int)(150 * MagnifYMainWindow));
            PanelRegistrationRemote05.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            PanelRegistrationRemote05.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // The immediate draw shows the current state as soon as the panel is built, without
            // waiting for a Paint event.
            Draw_PanelRegistrationRemote05(g, 8);
            // From here on, repaints of this panel go through PanelRegistrationRemote05_Paint.
            PanelRegistrationRemote05.Paint += new System.Windows.Forms.PaintEventHandler(PanelRegistrationRemote05_Paint);
        }

        /// <summary>
        /// 描画 リモート登録設定０５パネル.
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ペイントイベント引数</param>
        private void PanelRegistrationRemote05_Paint(object sender, PaintEventArgs e)
        {
            // Uses the Graphics from the paint event rather than creating one, so nothing extra is
            // allocated for drawing.
            Graphics g = e.Graphics;
            // Base size 8 here matches the creator's first call.
            Draw_PanelRegistrationRemote05(g, 8);
        }

        /// <summary>
        /// 描画 リモート登録設定０５パネル.
        /// </summary>
        /// <param name="g">ｇ</param>
        /// <param name="FontSize">フォント サイズ</param>
        private void Draw_PanelRegistrationRemote05(Graphics g, float FontSize)
        {
            // The slot-05 version of the three-way choice, reading Remote[5] when registration is
            // done and Node[5] otherwise.
            if (PDAT_M2Parameter.RegistrationDone)
            {
                // 登録されている場合
                if (PDAT_M2Parameter.Remote[5].Active)
                {
                    // 値が設定されていて、かつ正しかった場合
                    PanelRegistrationRemote05.BackColor = ColorFound;
                    // High byte first: NetworkAddress[1] = 0x00 and NetworkAddress[0] = 0x7F print
                    // "アドレス 00-7F". The X2 format keeps the leading zero.
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M2Parameter.Remote[5].NetworkAddress[1],
                        PDAT_M2Parameter.Remote[5].NetworkAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 5 * MagnifYMainWindow);

                    // The MAC row uses FontSize × MagnifFontSize, so it scales with the size
                    // argument, unlike the site row.
                    g.DrawString(String.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[5].MacAddress)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 20 * MagnifYMainWindow);

                    // The name row at y = 35. A long name is not wrapped and can run past the
                    // panel's right edge, where drawing is clipped.
                    g.DrawString(String.Format("名称 {0}", PDAT_M2Parameter.Remote[5].RemoteName),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

                    // The site row uses the literal size 8 instead of FontSize.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteSite,
                        PDAT_M2Parameter.Remote[5].RemoteSite),
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 50 * MagnifYMainWindow);

                    // Port0 row at y = 65 units.
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort0,
                        PDAT_M2Parameter.Remote[5].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 65 * MagnifYMainWindow);

                    // Port1 row at y = 80 units.
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort1,
                        PDAT_M2Parameter.Remote[5].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 80 * MagnifYMainWindow); // (RemoteChannelName1)

                    // Port2 row at y = 95 units, the lowest line drawn in the registered layout.
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort2,
                        PDAT_M2Parameter.Remote[5].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 95 * MagnifYMainWindow); // (RemoteChannelName2)
                }
                // 値がおかしかった場合
                else
                {
                    // Registered but inactive slot 05. Only the not-found label is drawn.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
            }
            else
            {
                // 子機が見つかっていない時
                if (!PDAT_M2Parameter.Node[5].Exist)
                {
                    // Node[5] not present before registration, so the not-found label is drawn at
                    // (10, 20).
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
                else
                {
                    // Node[5] present. The found label is shown bold with NetAddress[1] before
                    // NetAddress[0].
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteFound,
                        PDAT_M2Parameter.Node[5].NetAddress[1],
                        PDAT_M2Parameter.Node[5].NetAddress[0]), // (NetAddress1, NetAddress0)
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold),
                        System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// REMOTE REGISTRATION パネル PANEL５を作る.
        /// </summary>
        private void Creat_PanelRegistrationRemote06()
        {
            // The old slot-06 panel, if any, is disposed, so only the panel created below stays in
            // PanelRegistration.
            if (PanelRegistrationRemote06 != null)
                PanelRegistrationRemote06.Dispose();

            // The new panel takes the field that both the draw and paint methods for slot 06 refer
            // to.
            PanelRegistrationRemote06 = new Panel();
            this.PanelRegistration.Controls.Add(PanelRegistrationRemote06);

            PanelRegistrationRemote06.BorderStyle = BorderStyle.Fixed3D;
            // The Graphics used for the first visible frame. Later frames come from the Paint
            // event.
            Graphics g = PanelRegistrationRemote06.CreateGraphics();
            // x = 399 = 200 + 199 makes this the third panel of the first row at y = 150.
            PanelRegistrationRemote06.Location = new System.Drawing.Point((int)(399 * MagnifXMainWindow), (int)(150 * MagnifYMainWindow));
            PanelRegistrationRemote06.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            PanelRegistrationRemote06.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // The first draw runs after Location, Size and Font are set. The Paint event later
            // repeats the same drawing.
            Draw_PanelRegistrationRemote06(g, 8);
            // Hooks the repaint path for this new panel instance.
            PanelRegistrationRemote06.Paint += new System.Windows.Forms.PaintEventHandler(PanelRegistrationRemote06_Paint);
        }

        /// <summary>
        /// 描画 リモート登録設定０６パネル.
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ペイントイベント引数</param>
        private void PanelRegistrationRemote06_Paint(object sender, PaintEventArgs e)
        {
            // The paint event's Graphics belongs to the slot-06 panel.
            Graphics g = e.Graphics;
            // Redraws from current state with base size 8.
            Draw_PanelRegistrationRemote06(g, 8);
        }

        /// <summary>
        /// 描画 リモート登録設定０６パネル.
        /// </summary>
        /// <param name="g">ｇ</param>
        /// <param name="FontSize">フォント サイズ</param>
        private void Draw_PanelRegistrationRemote06(Graphics g, float FontSize)
        {
            // Slot 06 reads index 6 of Remote and Node, so both arrays need at least seven
            // entries.
            if (PDAT_M2Parameter.RegistrationDone)
            {
                // 登録されている場合
                if (PDAT_M2Parameter.Remote[6].Active)
                {
                    // 値が設定されていて、かつ正しかった場合
                    PanelRegistrationRemote06.BackColor = ColorFound;
                    // The address row shows NetworkAddress[1] then NetworkAddress[0] as hex pairs.
                    // For example, 0x0C and 0xA0 give "アドレス 0C-A0".
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M2Parameter.Remote[6].NetworkAddress[1],
                        PDAT_M2Parameter.Remote[6].NetworkAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 5 * MagnifYMainWindow);

                    // The MAC string comes from EnumName_MAC on Remote[6].MacAddress.
                    g.DrawString(String.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[6].MacAddress)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 20 * MagnifYMainWindow);

                    // Name row, 15 units below the MAC row.
                    g.DrawString(String.Format("名称 {0}", PDAT_M2Parameter.Remote[6].RemoteName),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

                    // The site row stays at base size 8 regardless of FontSize.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteSite,
                        PDAT_M2Parameter.Remote[6].RemoteSite),
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 50 * MagnifYMainWindow);

                    // The three port rows use Port0, Port1 and Port2 of Remote[6] in that order,
                    // top to bottom.
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort0,
                        PDAT_M2Parameter.Remote[6].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 65 * MagnifYMainWindow);

                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort1,
                        PDAT_M2Parameter.Remote[6].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 80 * MagnifYMainWindow); // (RemoteChannelName1)

                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort2, 
                        PDAT_M2Parameter.Remote[6].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 95 * MagnifYMainWindow); // (RemoteChannelName2)
                }
                // 値がおかしかった場合
                else
                {
                    // Inactive registered slot. The background is not changed here.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
            }
            else
            {
                // 子機が見つかっていない時
                if (!PDAT_M2Parameter.Node[6].Exist)
                {
                    // The undiscovered-node case shares the not-found label and position with the
                    // inactive case.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black,
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
                else
                {
                    // The discovered node's address is passed high index first to the found format
                    // and drawn bold.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteFound, 
                        PDAT_M2Parameter.Node[6].NetAddress[1],
                        PDAT_M2Parameter.Node[6].NetAddress[0]), // (NetAddress1, NetAddress0)
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold),
                        System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
        }

        /// <summary>
        /// REMOTE REGISTRATION パネル PANEL６を作る.
        /// </summary>
        private void Creat_PanelRegistrationRemote07()
        {
            // Disposing removes the old slot-07 panel from the container before it is replaced.
            if (PanelRegistrationRemote07 != null)
                PanelRegistrationRemote07.Dispose();

            // Reassigns the field the slot-07 draw method uses for BackColor.
            PanelRegistrationRemote07 = new Panel();
            this.PanelRegistration.Controls.Add(PanelRegistrationRemote07);

            PanelRegistrationRemote07.BorderStyle = BorderStyle.Fixed3D;
            // Immediate, non-persistent drawing surface for the first frame.
            Graphics g = PanelRegistrationRemote07.CreateGraphics();
            // x = 598 = 399 + 199, the fourth and last panel of the first row. Its right edge is
            // at 598 + 199 = 797 units.
            PanelRegistrationRemote07.Location = new System.Drawing.Point((int)(598 * MagnifXMainWindow), (int)(150 * MagnifYMainWindow));
            PanelRegistrationRemote07.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            PanelRegistrationRemote07.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Draws once right away with base size 8.
            Draw_PanelRegistrationRemote07(g, 8);
            // Later repaints of this panel go through PanelRegistrationRemote07_Paint.
            PanelRegistrationRemote07.Paint += new System.Windows.Forms.PaintEventHandler(PanelRegistrationRemote07_Paint);
        }

        /// <summary>
        /// 描画 リモート登録設定０７パネル.
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ペイントイベント引数</param>
        private void PanelRegistrationRemote07_Paint(object sender, PaintEventArgs e)
        {
            // Framework-supplied Graphics for the slot-07 panel.
            Graphics g = e.Graphics;
            // The same base size as the creator's first draw.
            Draw_PanelRegistrationRemote07(g, 8);
        }

        /// <summary>
        /// 描画 リモート登録設定０７パネル.
        /// </summary>
        /// <param name="g">ｇ</param>
        /// <param name="FontSize">フォント サイズ</param>
        private void Draw_PanelRegistrationRemote07(Graphics g, float FontSize)
        {
            // Slot 07 uses Remote[7] and Node[7] under the same rules as the other slots.
            if (PDAT_M2Parameter.RegistrationDone)
            {
                // 登録されている場合
                if (PDAT_M2Parameter.Remote[7].Active)
                {
                    // 値が設定されていて、かつ正しかった場合
                    PanelRegistrationRemote07.BackColor = ColorFound;
                    // The first line, the address, is drawn at (5, 5) units, high index first.
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M2Parameter.Remote[7].NetworkAddress[1],
                        PDAT_M2Parameter.Remote[7].NetworkAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 5 * MagnifYMainWindow); // (RemoteAddress0,1)

                    // MAC row at y = 20 units.
                    g.DrawString(String.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[7].MacAddress)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 20 * MagnifYMainWindow); // (HexaString)

                    // Name row at y = 35 units.
                    g.DrawString(String.Format("名称 {0}", PDAT_M2Parameter.Remote[7].RemoteName),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 35 * MagnifYMainWindow); // (RemoteName)

                    // The site row uses the literal 8 instead of FontSize.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteSite,
                        PDAT_M2Parameter.Remote[7].RemoteSite),
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 50 * MagnifYMainWindow); // (Site)

                    // Port0 row at y = 65 units.
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort0, 
                        PDAT_M2Parameter.Remote[7].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 65 * MagnifYMainWindow); // (RemoteChannel0

                    // Port1 row at y = 80 units.
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort1, 
                        PDAT_M2Parameter.Remote[7].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 80 * MagnifYMainWindow); // (RemoteChannel1

                    // Port2 row at y = 95 units.
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort2,
                        PDAT_M2Parameter.Remote[7].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 95 * MagnifYMainWindow); // (RemoteChannel2

                }
                // 値がおかしかった場合
                else
                {
                    // Registered but not active: only the not-found label is drawn.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
            }
            else
            {
                // 子機が見つかっていない時
                if (!PDAT_M2Parameter.Node[7].Exist)
                {
                    // Node[7] absent before registration: the not-found label is drawn.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black,
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
                else
                {
                    // Node[7] present: bold found label with NetAddress[1] first.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteFound,
                        PDAT_M2Parameter.Node[7].NetAddress[1],
                        PDAT_M2Parameter.Node[7].NetAddress[0]), // (NetAddress1, NetAddress0)
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold),
                        System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// REMOTE REGISTRATION パネル PANEL７を作る.
        /// </summary>
        private void Creat_PanelRegistrationRemote08()
        {
            // Dispose any previous slot-08 panel so that only one exists in PanelRegistration.
            if (PanelRegistrationRemote08 != null)
                PanelRegistrationRemote08.Dispose();

            // The new instance is stored before drawing because the draw method sets its
            // BackColor.
            PanelRegistrationRemote08 = new Panel();
            this.PanelRegistration.Controls.Add(PanelRegistrationRemote08);

            PanelRegistrationRemote08.BorderStyle = BorderStyle.Fixed3D;
            // One-off Graphics for the first frame only.
            Graphics g = PanelRegistrationRemote08.CreateGraphics();
            // x = 1, y = 270 starts the second row directly under slot 04. With MagnifYMainWindow
            // = 1.5 that is (int)405.0 = 405 pixels down.
            PanelRegistrationRemote08.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(270 * MagnifYMainWindow));
            PanelRegistrationRemote08.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            PanelRegistrationRemote08.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // The immediate draw uses the same base size 8 as the paint handler.
            Draw_PanelRegistrationRemote08(g, 8);
            // Attaches the repaint path to this new panel.
            PanelRegistrationRemote08.Paint += new System.Windows.Forms.PaintEventHandler(PanelRegistrationRemote08_Paint);
        }

        /// <summary>
        /// 描画 リモート登録設定０８パネル.
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ペイントイベント引数</param>
        private void PanelRegistrationRemote08_Paint(object sender, PaintEventArgs e)
        {
            // The paint event's Graphics targets the slot-08 panel.
            Graphics g = e.Graphics;
            // Redraws slot 08 from current PDAT_M2Parameter values.
            Draw_PanelRegistrationRemote08(g, 8);
        }

        /// <summary>
        /// 描画 リモート登録設定０８パネル.
        /// </summary>
        /// <param name="g">ｇ</param>
        /// <param name="FontSize">フォント サイズ</param>
        private void Draw_PanelRegistrationRemote08(Graphics g, float FontSize)
        {
            // Reads index 8 of Remote and Node, so both arrays need at least nine entries.
            if (PDAT_M2Parameter.RegistrationDone)
            {
                // 登録されている場合
                if (PDAT_M2Parameter.Remote[8].Active)
                {
                    // 値が設定されていて、かつ正しかった場合
                    PanelRegistrationRemote08.BackColor = ColorFound;
                    // The address prints NetworkAddress[1] before NetworkAddress[0] as two-digit
                    // hex. For example, 0x30 and 0x01 give "アドレス 30-01".
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M2Parameter.Remote[8].NetworkAddress[1],
                        PDAT_M2Parameter.Remote[8].NetworkAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 5 * MagnifYMainWindow); // (RemoteAddress0,1)

                    // The MAC text comes from EnumName_MAC.
                    g.DrawString(String.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[8].MacAddress)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 20 * MagnifYMainWindow); // (HexaString)

                    // The name is inserted unchanged in the third row.
                    g.DrawString(String.Format("名称 {0}", PDAT_M2Parameter.Remote[8].RemoteName),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 35 * MagnifYMainWindow); // (RemoteName)

                    // Site row at the literal size 8.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteSite,
                        PDAT_M2Parameter.Remote[8].RemoteSite),
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 50 * MagnifYMainWindow); // (Site)

                    // Port rows at y = 65, 80 and 95 units.
                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort0,
                        PDAT_M2Parameter.Remote[8].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 
                        5 * MagnifXMainWindow, 65 * MagnifYMainWindow); // (RemoteChannelName0)

                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort1,
                        PDAT_M2Parameter.Remote[8].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 80 * MagnifYMainWindow); // (RemoteChannelName1)

                    g.DrawString(String.Format(FormatLabelRegistrationRemotePort2, PDAT_M2Parameter.Remote[8].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black,
                        5 * MagnifXMainWindow, 95 * MagnifYMainWindow); // (RemoteChannelName2)

                }
                // 値がおかしかった場合
                else
                {
                    // Inactive registered slot shows only the not-found label.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black,
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
            }
            else
            {
                // 子機が見つかっていない時
                if (!PDAT_M2Parameter.Node[8].Exist)
                {
                    // An undiscovered node before registration shows the not-found label.
                    g.DrawString(NameLabelRegistrationRemoteNotFound,
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 
                        10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
                else
                {
                    // A discovered node shows its high-index-first address in bold through the
                    // found format.
                    g.DrawString(String.Format(FormatLabelRegistrationRemoteFound,
                        PDAT_M2Parameter.Node[8].NetAddress[1],
                        PDAT_M2Parameter.Node[8].NetAddress[0]), // (NetAddress1, NetAddress0)
                        new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold),
                        System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// REMOTE REGISTRATION パネル PANEL８を作る.
        /// </summary>
        private void Creat_PanelRegistrationRemote09()
        {
            // Disposing the old slot-09 panel removes it from PanelRegistration first.
            if (PanelRegistrationRemote09 != null)
                PanelRegistrationRemote09.Dispose();

            // Stores the new panel in the field the slot-09 draw and paint methods use.
            PanelRegistrationRemote09 = new Panel();
            this.PanelRegistration.Controls.Add(PanelRegistrationRemote09);

            PanelRegistrationRemote09.BorderStyle = BorderStyle.Fixed3D;
            // A Graphics for the immediate draw, which is not kept across repaints.
            Graphics g = PanelRegistrationRemote09.CreateGraphics();
            // x = 200, y = 270 places this panel under slot 05 and right of slot 08 in the second
            // row.
            PanelRegistrationRemote09.Location = new System.Drawing.Point((int)(200 * MagnifXMainWindow), (int)(270 * MagnifYMainWindow));
            PanelRegistrationRemote09.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            PanelRegistrationRemote09.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // First draw with base size 8.
            Draw_PanelRegistrationRemote09(g, 8);
            // Repaints of this panel go through PanelRegistrationRemote09_Paint from here on.
            PanelRegistrationRemote09.Paint += new System.Windows.Forms.PaintEventHandler(PanelRegistrationRemote09_Paint);
        }

        /// <summary>
        /// 描画 リモート登録設定０９パネル.
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ペイントイベント引数</param>
        private void PanelRegistrationRemote09_Paint(object sender, PaintEventArgs e)
        {
            // Uses the Graphics supplied for the slot-09 panel's paint event.
            Graphics g = e.Graphics;
            // Repaints call Draw_PanelRegistrationRemote09 with base size 8, the same value the
            // creator passes.
            Draw_PanelRegistrationRemote09(g, 8);
        }
    }
}
