/*
 * Builds and paints a grid of bordered status panels, one per network node slot, inside the
 * PanelNewNetworkCreation container. Each Creat_ method disposes any previous panel in its field,
 * creates a new hidden one, places it by scaled grid coordinates and hooks its Paint handler. Each
 * Paint handler calls the matching Draw_ method, which reads the shared PDAT_M2Parameter.Node
 * entry and the NewNetworkDone flag on every repaint. A Creat_ call has to come before the panel
 * can paint, because the done branch of each Draw_ method writes BackColor through the panel
 * field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        /// <summary>
        /// Paints slot Node[0] in one of three states: absent (a not-found label), present while
        /// NewNetworkDone is false (a bold found label), or present after completion (seven detail
        /// lines on a ColorFound background). FontSize scales only the address, MAC, name and port
        /// lines; the status labels and the config line always use 8. Because the state is read on
        /// every repaint, the text changes as soon as Node[0] or NewNetworkDone changes and the
        /// panel is invalidated.
        /// </summary>
        private void Draw_PanelNewNetworkNode00(Graphics g, float FontSize) {
            // An absent slot takes priority: NewNetworkDone is not consulted, so an empty slot
            // shows the not-found text even after completion.
            if (!PDAT_M2Parameter.Node[0].Exist) {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
            } else {
                if (PDAT_M2Parameter.NewNetworkDone == false) {
                    // The number passed to the format is the index plus one, so Node[0] is shown
                    // as 1.
                    g.DrawString(string.Format(NameLabelNewNetworkNodeFound, 1), new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                } else {
                    // Nothing in these methods sets the colour back, so once the done state has
                    // been painted the panel keeps ColorFound even if the slot later reverts to
                    // absent or not done.
                    PanelNewNetworkNode00.BackColor = ColorFound;
                    // The higher byte is printed first, each as two uppercase hex digits:
                    // NetAddress {0x34, 0x12} is drawn as 12-34. A value of 0x0A is padded to 0A.
                    g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[0].NetAddress[1], PDAT_M2Parameter.Node[0].NetAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 5.0f * MagnifYMainWindow);
                    // The MAC field is rendered through EnumName_MAC rather than printed as a raw
                    // value.
                    g.DrawString(string.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[0].MAC)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[0].Name), 
                        new System.Drawing.Font(BasicFontName,FontSize * MagnifFontSize),Brushes.Black, 5.0f * MagnifXMainWindow, 35.0f * MagnifYMainWindow);
                    // This line uses a fixed 8-point base instead of FontSize, so it does not
                    // follow a different FontSize argument.
                    g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[0].Config)), 
                        new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize),Brushes.Black, 5.0f * MagnifXMainWindow, 50.0f * MagnifYMainWindow);
                    // The detail lines sit 15 units apart, starting at 5. Every offset is
                    // multiplied by the window magnification, so the layout scales with the panel.
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[0].Port0.Name), 
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize),Brushes.Black, 5.0f * MagnifXMainWindow, 65.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[0].Port1.Name), 
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize),Brushes.Black, 5.0f * MagnifXMainWindow, 80.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[0].Port2.Name), 
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize),Brushes.Black, 5.0f * MagnifXMainWindow, 95.0f * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// Repaints of panel 00 route here, always at base size 8, which makes FontSize and the
        /// fixed 8 lines identical in practice.
        /// </summary>
        private void PanelNewNetworkNode00_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode00(g,8.0f);
        }

        /// <summary>
        /// Rebuilds panel 01 in the first row, second column of the grid. Calling it again replaces
        /// the panel instead of stacking a second one, because the old instance is disposed first.
        /// </summary>
        private void Creat_PanelNewNetworkNode01() {
            // Disposing a WinForms control also removes it from its parent's Controls, so the
            // stale panel leaves PanelNewNetworkCreation before the new one is added.
            if (PanelNewNetworkNode01 != null) { PanelNewNetworkNode01.Dispose(); }
            PanelNewNetworkNode01 = new Panel();
            // Location is relative to the parent container, so the grid coordinates below are
            // offsets inside PanelNewNetworkCreation.
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode01);
            // Coordinates are scaled and then truncated by the int cast: with MagnifXMainWindow
            // 1.5, x = (int)(200 × 1.5) = 300.
            PanelNewNetworkNode01.Location = new Point((int)(200.0f * MagnifXMainWindow), (int)(30.0f * MagnifYMainWindow));
            // The 199 by 131 size equals the column and row pitch, so neighbouring panels touch
            // without a gap at magnification 1.
            PanelNewNetworkNode01.Size = new Size((int)(199.0f * MagnifXMainWindow), (int)(131.0f * MagnifYMainWindow));
            PanelNewNetworkNode01.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            PanelNewNetworkNode01.BorderStyle = BorderStyle.Fixed3D;
            PanelNewNetworkNode01.Paint += new PaintEventHandler(PanelNewNetworkNode01_Paint);
            // Among panels 01 to 06, only this one subscribes a double-click handler.
            PanelNewNetworkNode01.DoubleClick += new EventHandler(PanelNewNetworkNode01_DoubleClick);
            // The panel starts hidden, so nothing from this file displays it.
            PanelNewNetworkNode01.Visible = false;
        }

        private void PanelNewNetworkNode01_DoubleClick(object sender, EventArgs e) {
        }

        /// <summary>
        /// Same three-state drawing as panel 00, but reads Node[1] and labels the slot as number 2.
        /// </summary>
        private void Draw_PanelNewNetworkNode01(Graphics g, float FontSize) {
            if (!PDAT_M2Parameter.Node[1].Exist) {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
            } else {
                if (PDAT_M2Parameter.NewNetworkDone == false) {
                    // The literal 2 is the one-based slot number for Node[1]. It has to be changed
                    // together with the index if slots are renumbered.
                    g.DrawString(string.Format(NameLabelNewNetworkNodeFound, 2), new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                } else {
                    // The colour is set on PanelNewNetworkNode01, the field for this slot, not on
                    // the sender, so the field must refer to the panel being painted.
                    PanelNewNetworkNode01.BackColor = ColorFound;
                    // The byte order matches the other slots: NetAddress[1] is printed before
                    // NetAddress[0].
                    g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[1].NetAddress[1], PDAT_M2Parameter.Node[1].NetAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 5.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[1].MAC)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[1].Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 35.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[1].Config)),
                        new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 50.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[1].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 65.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[1].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 80.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[1].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 95.0f * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// The base size 8 is passed here as well, so every line of panel 01 renders at 8 ×
        /// MagnifFontSize.
        /// </summary>
        private void PanelNewNetworkNode01_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode01(g, 8.0f);
        }

        /// <summary>
        /// Places panel 02 in the third column. With MagnifXMainWindow 1.5, x = (int)(399 × 1.5) =
        /// (int)598.5 = 598, so truncation can shift edges by one pixel against neighbours.
        /// </summary>
        private void Creat_PanelNewNetworkNode02() {
            if (PanelNewNetworkNode02 != null) { PanelNewNetworkNode02.Dispose(); }
            PanelNewNetworkNode02 = new Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode02);
            PanelNewNetworkNode02.Location = new Point((int)(399.0f * MagnifXMainWindow), (int)(30.0f * MagnifYMainWindow));
            PanelNewNetworkNode02.Size = new Size((int)(199.0f * MagnifXMainWindow), (int)(131.0f * MagnifYMainWindow));
            PanelNewNetworkNode02.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            PanelNewNetworkNode02.BorderStyle = BorderStyle.Fixed3D;
            // Unlike panel 01, only Paint is hooked, so double-clicking this panel does nothing.
            PanelNewNetworkNode02.Paint += new PaintEventHandler(PanelNewNetworkNode02_Paint);
            PanelNewNetworkNode02.Visible = false;
        }

        /// <summary>
        /// Draws slot Node[2], shown as number 3, with the same state order: existence first, then
        /// NewNetworkDone.
        /// </summary>
        private void Draw_PanelNewNetworkNode02(Graphics g, float FontSize) {
            if (!PDAT_M2Parameter.Node[2].Exist) {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
            } else {
                if (PDAT_M2Parameter.NewNetworkDone == false) {
                    // The bold style applies only to the waiting-state label. The not-found label
                    // uses the regular style.
                    g.DrawString(string.Format(NameLabelNewNetworkNodeFound, 3), new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                } else {
                    // Assigning a new BackColor invalidates the control, so the first done-state
                    // paint is followed by one further repaint with the new background.
                    PanelNewNetworkNode02.BackColor = ColorFound;
                    g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[2].NetAddress[1], PDAT_M2Parameter.Node[2].NetAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 5.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[2].MAC)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[2].Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 35.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[2].Config)),
                        new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 50.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[2].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 65.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[2].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 80.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[2].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 95.0f * MagnifYMainWindow);

                }
            }
        }

        /// <summary>
        /// Forwards panel 02's paint event using the Graphics of the current paint pass.
        /// </summary>
        private void PanelNewNetworkNode02_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode02(g,8.0f);
        }

        /// <summary>
        /// Places panel 03 in the fourth column, at x = 598 (399 + 199), in the same row at y = 30.
        /// </summary>
        private void Creat_PanelNewNetworkNode03() {
            if (PanelNewNetworkNode03 != null) { PanelNewNetworkNode03.Dispose(); }
            PanelNewNetworkNode03 = new Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode03);
            PanelNewNetworkNode03.Location = new Point((int)(598.0f * MagnifXMainWindow), (int)(30.0f * MagnifYMainWindow));
            PanelNewNetworkNode03.Size = new Size((int)(199.0f * MagnifXMainWindow), (int)(131.0f * MagnifYMainWindow));
            PanelNewNetworkNode03.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            PanelNewNetworkNode03.BorderStyle = BorderStyle.Fixed3D;
            PanelNewNetworkNode03.Paint += new PaintEventHandler(PanelNewNetworkNode03_Paint);
            PanelNewNetworkNode03.Visible = false;
        }

        /// <summary>
        /// Draws slot Node[3], labelled number 4, in the same three states as the other slots.
        /// </summary>
        private void Draw_PanelNewNetworkNode03(Graphics g, float FontSize) {
            if (!PDAT_M2Parameter.Node[3].Exist) {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
            } else {
                if (PDAT_M2Parameter.NewNetworkDone == false) {
                    // The slot number 4 is written as a literal. Keep it in step with the Node
                    // index above.
                    g.DrawString(string.Format(NameLabelNewNetworkNodeFound, 4), new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                } else {
                    // The done state recolours PanelNewNetworkNode03. The not-found and waiting
                    // branches leave the existing background unchanged.
                    PanelNewNetworkNode03.BackColor = ColorFound;
                    // If NetAddress holds {0x00, 0x01}, this line renders as 01-00.
                    g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[3].NetAddress[1], PDAT_M2Parameter.Node[3].NetAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 5.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[3].MAC)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[3].Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 35.0f * MagnifYMainWindow);
                    // The config value passes through EnumName_MeasureConfig and is then inserted
                    // into FormatLabelNewNetworkNodeConfig.
                    g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[3].Config)),
                        new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 50.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[3].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 65.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[3].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 80.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[3].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 95.0f * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// Repaints of panel 03 call its draw method with size 8.
        /// </summary>
        private void PanelNewNetworkNode03_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode03(g,8.0f);
        }

        /// <summary>
        /// Places panel 04 in the fifth and last column of the first row. At magnification 1 its
        /// right edge is at 797 + 199 = 996.
        /// </summary>
        private void Creat_PanelNewNetworkNode04() {
            if (PanelNewNetworkNode04 != null) { PanelNewNetworkNode04.Dispose(); }
            PanelNewNetworkNode04 = new Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode04);
            PanelNewNetworkNode04.Location = new Point((int)(797.0f * MagnifXMainWindow), (int)(30.0f * MagnifYMainWindow));
            PanelNewNetworkNode04.Size = new Size((int)(199.0f * MagnifXMainWindow), (int)(131.0f * MagnifYMainWindow));
            PanelNewNetworkNode04.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            PanelNewNetworkNode04.BorderStyle = BorderStyle.Fixed3D;
            PanelNewNetworkNode04.Paint += new PaintEventHandler(PanelNewNetworkNode04_Paint);
            PanelNewNetworkNode04.Visible = false;
        }

        /// <summary>
        /// Draws slot Node[4], shown to the user as number 5.
        /// </summary>
        private void Draw_PanelNewNetworkNode04(Graphics g, float FontSize) {
            if (!PDAT_M2Parameter.Node[4].Exist) {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
            } else {
                if (PDAT_M2Parameter.NewNetworkDone == false) {
                    // Index 4 becomes the label number 5 by the same plus-one rule as the other
                    // slots.
                    g.DrawString(string.Format(NameLabelNewNetworkNodeFound, 5), new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                } else {
                    // The done branch here writes the background of the panel 04 field.
                    PanelNewNetworkNode04.BackColor = ColorFound;
                    g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[4].NetAddress[1], PDAT_M2Parameter.Node[4].NetAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 5.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[4].MAC)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[4].Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 35.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[4].Config)),
                        new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 50.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[4].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 65.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[4].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 80.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[4].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 95.0f * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// Routes panel 04's paint event to its draw method with the base font size.
        /// </summary>
        private void PanelNewNetworkNode04_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode04(g,8.0f);
        }

        /// <summary>
        /// Starts the second row: y = 161 is 30 + 131, the top row's offset plus one panel height,
        /// and x returns to the first column at 1.
        /// </summary>
        private void Creat_PanelNewNetworkNode05() {
            if (PanelNewNetworkNode05 != null) { PanelNewNetworkNode05.Dispose(); }
            PanelNewNetworkNode05 = new Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode05);
            // The first column sits at 1 rather than 0, and each later column adds 199: 1, 200,
            // 399, 598, 797.
            PanelNewNetworkNode05.Location = new Point((int)(1.0f * MagnifXMainWindow), (int)(161.0f * MagnifYMainWindow));
            PanelNewNetworkNode05.Size = new Size((int)(199.0f * MagnifXMainWindow), (int)(131.0f * MagnifYMainWindow));
            PanelNewNetworkNode05.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            PanelNewNetworkNode05.BorderStyle = BorderStyle.Fixed3D;
            PanelNewNetworkNode05.Paint += new PaintEventHandler(PanelNewNetworkNode05_Paint);
            PanelNewNetworkNode05.Visible = false;
        }

        /// <summary>
        /// Draws slot Node[5], labelled number 6. It reads the same shared NewNetworkDone flag as
        /// every other slot, so all slots switch to detail view together.
        /// </summary>
        private void Draw_PanelNewNetworkNode05(Graphics g, float FontSize) {
            if (!PDAT_M2Parameter.Node[5].Exist) {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
            } else {
                if (PDAT_M2Parameter.NewNetworkDone == false) {
                    // The label number 6 comes from Node index 5 plus one.
                    g.DrawString(string.Format(NameLabelNewNetworkNodeFound, 6), new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                } else {
                    // The background is changed only in this branch, so panel 05 stays uncoloured
                    // while waiting.
                    PanelNewNetworkNode05.BackColor = ColorFound;
                    g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[5].NetAddress[1], PDAT_M2Parameter.Node[5].NetAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 5.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[5].MAC)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[5].Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 35.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[5].Config)),
                        new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 50.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[5].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 65.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[5].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 80.0f * MagnifYMainWindow);
                    // The Port2 line at offset 95 is the last one drawn. At size 8 and
                    // magnification 1 it stays inside the 131-unit panel height.
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[5].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 95.0f * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// Panel 05's paint events arrive here and are drawn at base size 8.
        /// </summary>
        private void PanelNewNetworkNode05_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode05(g,8.0f);
        }

        /// <summary>
        /// Places panel 06 in the second row, second column at (200, 161), directly below panel 01.
        /// </summary>
        private void Creat_PanelNewNetworkNode06() {
            if (PanelNewNetworkNode06 != null) { PanelNewNetworkNode06.Dispose(); }
            PanelNewNetworkNode06 = new Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode06);
            // With MagnifYMainWindow 1.2, y = (int)(161 × 1.2) = (int)193.2 = 193.
            PanelNewNetworkNode06.Location = new Point((int)(200.0f * MagnifXMainWindow), (int)(161.0f * MagnifYMainWindow));
            PanelNewNetworkNode06.Size = new Size((int)(199.0f * MagnifXMainWindow), (int)(131.0f * MagnifYMainWindow));
            PanelNewNetworkNode06.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            PanelNewNetworkNode06.BorderStyle = BorderStyle.Fixed3D;
            PanelNewNetworkNode06.Paint += new PaintEventHandler(PanelNewNetworkNode06_Paint);
            PanelNewNetworkNode06.Visible = false;
        }

        /// <summary>
        /// Draws slot Node[6], labelled number 7, following the same branch order as the other
        /// slots.
        /// </summary>
        private void Draw_PanelNewNetworkNode06(Graphics g, float FontSize) {
            if (!PDAT_M2Parameter.Node[6].Exist) {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
            } else {
                if (PDAT_M2Parameter.NewNetworkDone == false) {
                    // The label number 7 is Node index 6 plus one.
                    g.DrawString(string.Format(NameLabelNewNetworkNodeFound, 7), new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                } else {
                    // The done state recolours PanelNewNetworkNode06, so
                    // Creat_PanelNewNetworkNode06 must have set that field before the panel
                    // paints.
                    PanelNewNetworkNode06.BackColor = ColorFound;
                    // The address is printed high byte first, as in every other slot: {0xFF, 0x02}
                    // renders as 02-FF.
                    g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[6].NetAddress[1], PDAT_M2Parameter.Node[6].NetAddress[0]),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 5.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[6].MAC)),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 20.0f * MagnifYMainWindow);
                    g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[6].Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 35.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[6].Config)),
                        new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 50.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[6].Port0.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 65.0f * MagnifYMainWindow);
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[6].Port1.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 80.0f * MagnifYMainWindow);
                    // The Port2 line at offset 95 ends the detail block for slot 6, as it does for
                    // every slot.
                    g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[6].Port2.Name),
                        new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXMainWindow, 95.0f * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// Panel 06's Paint handler passes size 8 to its draw method, like the other panels'
        /// handlers.
        /// </summary>
        private void PanelNewNetworkNode06_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode06(g,8.0f);
        }
    }
}
