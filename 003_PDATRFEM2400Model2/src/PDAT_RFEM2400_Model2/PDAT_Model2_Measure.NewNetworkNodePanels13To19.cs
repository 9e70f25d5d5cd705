/*
 * Builds and paints the status panels for network nodes 13 to 19 in the new-network area of the
 * measurement page, as part of the main window form. Each Creat_ method replaces any earlier panel
 * for its node with a new hidden panel inside PanelNewNetworkCreation. It sizes and places the
 * panel using the window magnification factors and hooks up its Paint event. Each Paint handler
 * passes font size 8 to the matching Draw_ method. On every repaint, that method reads the shared
 * PDAT_M2Parameter node table and draws one of three views: not found; found while network
 * creation is unfinished; or the full address, MAC, name, config and port details once
 * NewNetworkDone is set.
 */
using System.Windows.Forms;

namespace PDAT_RFEM2400_Model2
{
    /// <summary>
    /// メインウィンドウ：測定ページ
    /// </summary>
    public partial class PDAT_Model2_Measure : Form
    {
        #region ノードラベル・他生成

        #region PanelNewNetworkNode13
        /// <summary>
        /// Exist is checked before NewNetworkDone, so a node that was not found shows the not-found
        /// text even after the network is done. Positions are unscaled design units multiplied by
        /// the X and Y magnification factors, so with both factors at 1.5 the status text starts at
        /// (15, 30) in panel coordinates.
        /// </summary>
        private void Draw_PanelNewNetworkNode13(System.Drawing.Graphics g, float FontSize)
        {
            // ラベルの計算
            if (!PDAT_M2Parameter.Node[13].Exist)
            {
                // The status text uses a fixed base size of 8 scaled by MagnifFontSize and ignores
                // the FontSize argument. Returning here skips every detail line and leaves
                // BackColor unchanged.
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            // This point is reached only when the node exists. The check separates a node found
            // during the search from one whose details are ready to show.
            if (!PDAT_M2Parameter.NewNetworkDone)
            {
                // The index is zero-based and is shown plus one, so Node[13] is passed as 14 in
                // the first format argument of NameLabelNewNetworkNodeFound. The bold style marks
                // a found node.
                g.DrawString(string.Format(NameLabelNewNetworkNodeFound, (13 + 1)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            // BackColor is set from inside painting, and nothing in these methods sets it back.
            // The panel keeps ColorFound on later repaints. Changing the colour invalidates the
            // panel, so the first pass here triggers one more repaint; later passes set the same
            // colour and trigger none.
            PanelNewNetworkNode13.BackColor = ColorFound;
            // Byte 1 is printed before byte 0, each as two-digit upper-case hex, so NetAddress[0]
            // = 0x05 and NetAddress[1] = 0x1A appear as 1A-05. The detail lines start at y = 5 and
            // step down by 15 units each, ending at y = 95.
            g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[13].NetAddress[1], PDAT_M2Parameter.Node[13].NetAddress[0]), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
            // EnumName_MAC turns the node's MAC value into its display text, so this line shows a
            // name rather than a raw number.
            g.DrawString(string.Format("MAC {0}", PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[13].MAC)), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[13].Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
            // Unlike the lines around it, the config line uses the fixed size 8 × MagnifFontSize.
            // Changing the FontSize passed by the Paint handler does not resize it.
            g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[13].Config)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
            // The three port lines read Port0, Port1 and Port2 in turn, each filling the single
            // argument of its own format string, at y = 65, 80 and 95.
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[13].Port0.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[13].Port1.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[13].Port2.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
        }
        /// <summary>
        /// Windows Forms calls this on every repaint of the panel, so the text always reflects
        /// PDAT_M2Parameter at paint time rather than when the panel was created.
        /// </summary>
        private void PanelNewNetworkNode13_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            // The 8 passed here is the base size for the address, MAC, name and port lines;
            // MagnifFontSize is applied inside the Draw_ method.
            Draw_PanelNewNetworkNode13(g, 8);
        }
        #endregion

        #region PanelNewNetworkNode14
        /// <summary>
        /// Repeated calls replace the panel instead of stacking new ones, because the old one is
        /// disposed first; in Windows Forms, disposing a control also removes it from its parent's
        /// Controls collection. The new panel is added to PanelNewNetworkCreation before its
        /// position and size are set.
        /// </summary>
        private void Creat_PanelNewNetworkNode14()
        {
            if (PanelNewNetworkNode14 != null) { PanelNewNetworkNode14.Dispose(); }
            PanelNewNetworkNode14 = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode14);

            // Panels form a grid of 199 × 131 design-unit cells, five per row, placed edge to
            // edge. The column is the node index mod 5, and x = 1 + 199 × column, so 14 mod 5 = 4
            // gives 797. This panel is in the row at y = 292, one panel height above the row at
            // 423.
            PanelNewNetworkNode14.Location = new System.Drawing.Point((int)(797 * MagnifXMainWindow), (int)(292 * MagnifYMainWindow));
            PanelNewNetworkNode14.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
            // This sets the panel's own font. The Draw_ method creates its own fonts for every
            // string, so this setting does not affect the drawn text.
            PanelNewNetworkNode14.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            PanelNewNetworkNode14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The handler is attached to the newly created object, so each panel gets exactly one
            // subscription, however often this method runs.
            PanelNewNetworkNode14.Paint += new System.Windows.Forms.PaintEventHandler(PanelNewNetworkNode14_Paint);
            // The panel starts hidden and only appears when something else sets Visible. Until
            // then its Paint handler does not run.
            PanelNewNetworkNode14.Visible = false;
        }
        /// <summary>
        /// The three-way logic matches node 13 but reads Node[14]. With MagnifXMainWindow = 2 and
        /// MagnifYMainWindow = 1.25, the port 2 line is drawn at (10, 118.75). DrawString accepts
        /// the float as it is, unlike the panel layout, which truncates to int.
        /// </summary>
        private void Draw_PanelNewNetworkNode14(System.Drawing.Graphics g, float FontSize)
        {
            // ラベルの計算
            if (!PDAT_M2Parameter.Node[14].Exist)
            {
                // The not-found text is drawn at (10, 20) design units, away from the detail
                // column at x = 5, and uses the plain, non-bold font.
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            if (!PDAT_M2Parameter.NewNetworkDone)
            {
                // Node[14] is shown as number 15 because the zero-based index is shifted by one.
                g.DrawString(string.Format(NameLabelNewNetworkNodeFound, (14 + 1)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            // The found colour is applied only in the fully detailed view. The two status views
            // above leave whatever BackColor the panel already has.
            PanelNewNetworkNode14.BackColor = ColorFound;
            // The address prints the high-index byte first: NetAddress[1] = 0x00 and NetAddress[0]
            // = 0xFF appear as 00-FF.
            g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[14].NetAddress[1], PDAT_M2Parameter.Node[14].NetAddress[0]), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
            g.DrawString(string.Format("MAC {0}", PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[14].MAC)), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[14].Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[14].Config)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[14].Port0.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[14].Port1.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[14].Port2.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
        }
        /// <summary>
        /// This handler is attached by Creat_PanelNewNetworkNode14, so it fires only for the panel
        /// created there.
        /// </summary>
        private void PanelNewNetworkNode14_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode14(g, 8);
        }
        #endregion

        #region PanelNewNetworkNode15
        /// <summary>
        /// Node 15 starts the second row shown here: 15 mod 5 = 0 puts it in the first column, at
        /// the left edge of PanelNewNetworkCreation.
        /// </summary>
        private void Creat_PanelNewNetworkNode15()
        {
            if (PanelNewNetworkNode15 != null) { PanelNewNetworkNode15.Dispose(); }
            PanelNewNetworkNode15 = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode15);

            // Values are scaled first and then cast to int, which truncates. At a factor of 1.5
            // the location becomes (1, 634), because 1.5 and 634.5 both lose their fractions; y =
            // 423 is 292 + 131, one row below node 14.
            PanelNewNetworkNode15.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(423 * MagnifYMainWindow));
            PanelNewNetworkNode15.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
            PanelNewNetworkNode15.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            PanelNewNetworkNode15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelNewNetworkNode15.Paint += new System.Windows.Forms.PaintEventHandler(PanelNewNetworkNode15_Paint);
            // The panel is hidden like the others; its Paint handler stays attached while it is
            // hidden.
            PanelNewNetworkNode15.Visible = false;
        }
        /// <summary>
        /// Reads Node[15] and the shared NewNetworkDone flag. The flag is common to every node, so
        /// all panels switch from the found view to the detail view together once their node
        /// exists.
        /// </summary>
        private void Draw_PanelNewNetworkNode15(System.Drawing.Graphics g, float FontSize)
        {
            // ラベルの計算
            if (!PDAT_M2Parameter.Node[15].Exist)
            {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            if (!PDAT_M2Parameter.NewNetworkDone)
            {
                // Node[15] is labelled 16 through the index + 1 argument.
                g.DrawString(string.Format(NameLabelNewNetworkNodeFound, (15 + 1)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            PanelNewNetworkNode15.BackColor = ColorFound;
            // Address, MAC and name use FontSize × MagnifFontSize, so with FontSize 8 and
            // MagnifFontSize 1.25 they are drawn at size 10.
            g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[15].NetAddress[1], PDAT_M2Parameter.Node[15].NetAddress[0]), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
            g.DrawString(string.Format("MAC {0}", PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[15].MAC)), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[15].Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[15].Config)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[15].Port0.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[15].Port1.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[15].Port2.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
        }
        /// <summary>
        /// This forwards the panel's Graphics unchanged, so drawing is clipped to this panel and
        /// its coordinates are relative to the panel's top-left corner.
        /// </summary>
        private void PanelNewNetworkNode15_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode15(g, 8);
        }
        #endregion

        #region PanelNewNetworkNode16
        /// <summary>
        /// Follows the same dispose, create, add, lay out and hide sequence as the other Creat_
        /// methods; only the location differs.
        /// </summary>
        private void Creat_PanelNewNetworkNode16()
        {
            if (PanelNewNetworkNode16 != null) { PanelNewNetworkNode16.Dispose(); }
            PanelNewNetworkNode16 = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode16);

            // 16 mod 5 = 1 gives x = 1 + 199 = 200, on the second row at y = 423. At a factor of
            // 1.25, x becomes 250 and the width 199 × 1.25 = 248.75 truncates to 248.
            PanelNewNetworkNode16.Location = new System.Drawing.Point((int)(200 * MagnifXMainWindow), (int)(423 * MagnifYMainWindow));
            PanelNewNetworkNode16.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
            PanelNewNetworkNode16.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            PanelNewNetworkNode16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelNewNetworkNode16.Paint += new System.Windows.Forms.PaintEventHandler(PanelNewNetworkNode16_Paint);
            PanelNewNetworkNode16.Visible = false;
        }
        /// <summary>
        /// Reads Node[16]. Its address, MAC, name, config and port values must be filled in before
        /// NewNetworkDone is set, because they are read as soon as that flag is true.
        /// </summary>
        private void Draw_PanelNewNetworkNode16(System.Drawing.Graphics g, float FontSize)
        {
            // ラベルの計算
            if (!PDAT_M2Parameter.Node[16].Exist)
            {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            if (!PDAT_M2Parameter.NewNetworkDone)
            {
                // Node[16] is shown as 17.
                g.DrawString(string.Format(NameLabelNewNetworkNodeFound, (16 + 1)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            // Node 16 has the same permanent colour change as the other panels once its details
            // are shown.
            PanelNewNetworkNode16.BackColor = ColorFound;
            g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[16].NetAddress[1], PDAT_M2Parameter.Node[16].NetAddress[0]), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
            g.DrawString(string.Format("MAC {0}", PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[16].MAC)), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[16].Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[16].Config)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[16].Port0.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[16].Port1.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[16].Port2.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
        }
        /// <summary>
        /// Passes the fixed base size 8, like every other Paint handler here, so all panels use the
        /// same text size.
        /// </summary>
        private void PanelNewNetworkNode16_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode16(g, 8);
        }
        #endregion

        #region PanelNewNetworkNode17
        /// <summary>
        /// Rebuilds the node 17 panel. Any panel previously stored in PanelNewNetworkNode17 is
        /// disposed before the field is reassigned.
        /// </summary>
        private void Creat_PanelNewNetworkNode17()
        {
            if (PanelNewNetworkNode17 != null) { PanelNewNetworkNode17.Dispose(); }
            PanelNewNetworkNode17 = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode17);

            // 17 mod 5 = 2 gives x = 1 + 2 × 199 = 399, the middle of the five columns.
            PanelNewNetworkNode17.Location = new System.Drawing.Point((int)(399 * MagnifXMainWindow), (int)(423 * MagnifYMainWindow));
            PanelNewNetworkNode17.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
            PanelNewNetworkNode17.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            PanelNewNetworkNode17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelNewNetworkNode17.Paint += new System.Windows.Forms.PaintEventHandler(PanelNewNetworkNode17_Paint);
            PanelNewNetworkNode17.Visible = false;
        }
        /// <summary>
        /// Reads Node[17]. With MagnifFontSize = 1 and FontSize = 8, every line here is drawn at
        /// size 8, so the config line matches the others only in that case.
        /// </summary>
        private void Draw_PanelNewNetworkNode17(System.Drawing.Graphics g, float FontSize)
        {
            // ラベルの計算
            if (!PDAT_M2Parameter.Node[17].Exist)
            {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            if (!PDAT_M2Parameter.NewNetworkDone)
            {
                // Node[17] is labelled 18.
                g.DrawString(string.Format(NameLabelNewNetworkNodeFound, (17 + 1)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            // ColorFound is set here, before any detail text is drawn in this pass.
            PanelNewNetworkNode17.BackColor = ColorFound;
            g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[17].NetAddress[1], PDAT_M2Parameter.Node[17].NetAddress[0]), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
            g.DrawString(string.Format("MAC {0}", PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[17].MAC)), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[17].Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[17].Config)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[17].Port0.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[17].Port1.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[17].Port2.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
        }
        /// <summary>
        /// Attached by Creat_PanelNewNetworkNode17. It repaints whenever Windows Forms invalidates
        /// the panel, including after the BackColor change in the Draw_ method.
        /// </summary>
        private void PanelNewNetworkNode17_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode17(g, 8);
        }
        #endregion

        #region PanelNewNetworkNode18
        /// <summary>
        /// Creates the fourth-column panel of the row at y = 423 and hooks it to
        /// PanelNewNetworkNode18_Paint.
        /// </summary>
        private void Creat_PanelNewNetworkNode18()
        {
            if (PanelNewNetworkNode18 != null) { PanelNewNetworkNode18.Dispose(); }
            PanelNewNetworkNode18 = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode18);

            // 18 mod 5 = 3 gives x = 1 + 3 × 199 = 598, so this panel's left edge meets the right
            // edge of node 17's panel (399 + 199).
            PanelNewNetworkNode18.Location = new System.Drawing.Point((int)(598 * MagnifXMainWindow), (int)(423 * MagnifYMainWindow));
            PanelNewNetworkNode18.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
            PanelNewNetworkNode18.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            PanelNewNetworkNode18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelNewNetworkNode18.Paint += new System.Windows.Forms.PaintEventHandler(PanelNewNetworkNode18_Paint);
            PanelNewNetworkNode18.Visible = false;
        }
        /// <summary>
        /// Reads Node[18]. The seven detail lines at 15-unit spacing end at y = 95, leaving room
        /// inside the 131-unit panel height.
        /// </summary>
        private void Draw_PanelNewNetworkNode18(System.Drawing.Graphics g, float FontSize)
        {
            // ラベルの計算
            if (!PDAT_M2Parameter.Node[18].Exist)
            {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            if (!PDAT_M2Parameter.NewNetworkDone)
            {
                // Node[18] is shown as 19.
                g.DrawString(string.Format(NameLabelNewNetworkNodeFound, (18 + 1)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            // The colour change here affects only this node's panel; each Draw_ method sets
            // BackColor on its own field.
            PanelNewNetworkNode18.BackColor = ColorFound;
            g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[18].NetAddress[1], PDAT_M2Parameter.Node[18].NetAddress[0]), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
            g.DrawString(string.Format("MAC {0}", PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[18].MAC)), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[18].Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[18].Config)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[18].Port0.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[18].Port1.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[18].Port2.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
        }
        /// <summary>
        /// Paint handler for the node 18 panel; it passes FontSize 8.
        /// </summary>
        private void PanelNewNetworkNode18_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode18(g, 8);
        }
        #endregion

        #region PanelNewNetworkNode19
        /// <summary>
        /// Creates the last panel shown, in the fifth column of the row at y = 423.
        /// </summary>
        private void Creat_PanelNewNetworkNode19()
        {
            if (PanelNewNetworkNode19 != null) { PanelNewNetworkNode19.Dispose(); }
            PanelNewNetworkNode19 = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add(PanelNewNetworkNode19);

            // 19 mod 5 = 4 gives x = 797, the same column as node 14 one row above. Its right edge
            // is at 797 + 199 = 996 design units.
            PanelNewNetworkNode19.Location = new System.Drawing.Point((int)(797 * MagnifXMainWindow), (int)(423 * MagnifYMainWindow));
            PanelNewNetworkNode19.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
            PanelNewNetworkNode19.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            PanelNewNetworkNode19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelNewNetworkNode19.Paint += new System.Windows.Forms.PaintEventHandler(PanelNewNetworkNode19_Paint);
            PanelNewNetworkNode19.Visible = false;
        }
        /// <summary>
        /// Reads Node[19], the highest index drawn here. The node table must hold at least 20
        /// entries for this access to succeed.
        /// </summary>
        private void Draw_PanelNewNetworkNode19(System.Drawing.Graphics g, float FontSize)
        {
            // ラベルの計算
            if (!PDAT_M2Parameter.Node[19].Exist)
            {
                g.DrawString(NameLabelNewNetworkNodeNotFound, new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            if (!PDAT_M2Parameter.NewNetworkDone)
            {
                // Node[19] is labelled 20, the highest number shown by these panels.
                g.DrawString(string.Format(NameLabelNewNetworkNodeFound, (19 + 1)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            // This is the final panel's switch to ColorFound; like the others, it is never reset
            // within these methods.
            PanelNewNetworkNode19.BackColor = ColorFound;
            // The address is formatted the same way as for the other nodes: byte 1 then byte 0, as
            // two-digit hex separated by a dash.
            g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M2Parameter.Node[19].NetAddress[1], PDAT_M2Parameter.Node[19].NetAddress[0]), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
            g.DrawString(string.Format("MAC {0}", PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[19].MAC)), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            g.DrawString(string.Format("名称 {0}", PDAT_M2Parameter.Node[19].Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodeConfig, PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[19].Config)), new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[19].Port0.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[19].Port1.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
            g.DrawString(string.Format(FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[19].Port2.Name), new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize), System.Drawing.Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
        }
        /// <summary>
        /// Paint handler for the last panel; it forwards to Draw_PanelNewNetworkNode19 with base
        /// size 8.
        /// </summary>
        private void PanelNewNetworkNode19_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_PanelNewNetworkNode19(g, 8);
        }
        #endregion

        #endregion
    }
}
