/*
 * Builds the draggable panel that holds remote 0's channel 0 graph, together with the graph
 * picture box inside it. Creat_PanelRemote0GraphChannel0 needs PanelRemote0Report to exist, and it
 * must run before the title and graph creators, since both add their controls to this panel.
 * Dragging works through the form fields PanelMoving, HoldPosX and HoldPosY, which MouseDown,
 * MouseMove and MouseUp share. A click on the graph maps the cursor to a sample index, then either
 * zooms around that sample or shows its value in a tooltip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        //Event PanelRemote0GraphChannel0

        private void Creat_PanelRemote0GraphChannel0()
        {
            // The previous panel is disposed before it is replaced, so a second call swaps the
            // panel instead of stacking another one in PanelRemote0Report.
            if (PanelRemote0GraphChannel0 != null) { PanelRemote0GraphChannel0.Dispose(); }
            PanelRemote0GraphChannel0 = new Panel();
            PanelRemote0Report.Controls.Add(PanelRemote0GraphChannel0);
            // Design values are scaled by the window factors: with MagnifYAnalysisWindow at 1.5,
            // the panel starts at y=195 and is 1275 high.
            PanelRemote0GraphChannel0.Location = new Point((int)(0.0F * MagnifXAnalysisWindow), (int)(130.0F * MagnifYAnalysisWindow));
            PanelRemote0GraphChannel0.Size = new Size((int)(428.0F * MagnifXAnalysisWindow), (int)(850.0F * MagnifYAnalysisWindow));
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active)
            {
                PanelRemote0GraphChannel0.BackColor = Color.FromName(BackColorPanelRemoteGraphChannel0);
            }
            else
            {
                PanelRemote0GraphChannel0.BackColor = Color.Transparent;
            }
            PanelRemote0GraphChannel0.BorderStyle = BorderStyle.Fixed3D;

            PanelRemote0GraphChannel0.MouseDoubleClick += new MouseEventHandler(PanelRemote0GraphChannel0_MouseDoubleClick);
            PanelRemote0GraphChannel0.MouseUp += new MouseEventHandler(PanelRemote0GraphChannel0_MouseUp);
            PanelRemote0GraphChannel0.MouseMove += new MouseEventHandler(PanelRemote0GraphChannel0_MouseMove);
            PanelRemote0GraphChannel0.MouseDown += new MouseEventHandler(PanelRemote0GraphChannel0_MouseDown);
            PanelRemote0GraphChannel0.MouseHover += new EventHandler(PanelRemote0GraphChannel0_MouseHover);
            PanelRemote0GraphChannel0.SizeChanged += new EventHandler(PanelRemote0GraphChannel0_SizeChanged);
        }
        private void PanelRemote0GraphChannel0_MouseHover(Object sender, EventArgs e)
        {
        }
        private void PanelRemote0GraphChannel0_MouseDown(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left press raises the panel above its siblings and records the grab point
                    // in panel coordinates, which MouseMove then uses as the offset.
                    PanelRemote0GraphChannel0.BringToFront();
                    PanelMoving = true;
                    HoldPosX = e.X;
                    HoldPosY = e.Y;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        private void PanelRemote0GraphChannel0_MouseMove(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PanelMoving)
                    {
                        // e.X and e.Y are relative to the panel, which itself moves, so adding the
                        // offset from the grab point keeps that point under the cursor. Grabbed at
                        // (20,30) and seen at (25,28), the panel shifts 5 right and 2 up.
                        PanelRemote0GraphChannel0.Location = new Point(PanelRemote0GraphChannel0.Location.X + e.X - HoldPosX, PanelRemote0GraphChannel0.Location.Y + e.Y - HoldPosY);
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        private void PanelRemote0GraphChannel0_MouseUp(Object sender, MouseEventArgs e)
        {
            // The flag is cleared when any button is released, so a drag ends with its press.
            PanelMoving = false;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PanelMoving = false;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        private void PanelRemote0GraphChannel0_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    // A right double-click hides the panel, and nothing in this method shows it
                    // again.
                    PanelRemote0GraphChannel0.Visible = false;
                    break;
                case MouseButtons.Left:
                    break;
            }
        }
        private void PanelRemote0GraphChannel0_SizeChanged(Object sender, EventArgs e)
        {
        }
        //Event PanelRemote0GraphChannel0 End.

        private void Creat_LabelRemote0GraphChannel0Title()
        {
            if (LabelRemote0GraphChannel0Title != null) { LabelRemote0GraphChannel0Title.Dispose(); }
            LabelRemote0GraphChannel0Title = new Label();
            PanelRemote0GraphChannel0.Controls.Add(LabelRemote0GraphChannel0Title);
            LabelRemote0GraphChannel0Title.Location = new Point((int)(10.0F * MagnifXAnalysisWindow), (int)(10.0F * MagnifYAnalysisWindow));
            LabelRemote0GraphChannel0Title.Font = new Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            LabelRemote0GraphChannel0Title.AutoSize = true;
            LabelRemote0GraphChannel0Title.Text = NameLabelRemoteGraphChannel0Title;
        }
        private void Creat_GraphRemote0Channel0()
        {
            if (GraphRemote0Channel0 != null) { GraphRemote0Channel0.Dispose(); }
            GraphRemote0Channel0 = new PictureBox();
            PanelRemote0GraphChannel0.Controls.Add(GraphRemote0Channel0);
            GraphRemote0Channel0.Location = new Point((int)(70 * MagnifXAnalysisWindow), (int)(50.0F * MagnifYAnalysisWindow));
            GraphRemote0Channel0.Size = new Size((int)(348.0F * MagnifXAnalysisWindow), (int)(350.0F * MagnifYAnalysisWindow));
            GraphRemote0Channel0.BorderStyle = BorderStyle.Fixed3D;
            // The picture box always takes the channel colour, whether or not the channel is
            // active.
            GraphRemote0Channel0.BackColor = Color.FromName(BackColorPanelRemoteGraphChannel0);
            GraphRemote0Channel0.MouseUp += new MouseEventHandler(GraphRemote0Channel0_MouseUp);
            GraphRemote0Channel0.MouseMove += new MouseEventHandler(GraphRemote0Channel0_MouseMove);
            GraphRemote0Channel0.MouseDown += new MouseEventHandler(GraphRemote0Channel0_MouseDown);
            GraphRemote0Channel0.Paint += new PaintEventHandler(GraphRemote0Channel0_Paint);
            GraphRemote0Channel0.MouseClick += new MouseEventHandler(GraphRemote0Channel0_MouseClick);
        }
        private void GraphRemote0Channel0_MouseClick(Object sender, MouseEventArgs e)
        {
            // The X position is divided by S0X from Remote0DispADCRect and offset by the first
            // drawn point to get a sample index. With e.X=150, S0X=2.5 and start 100, the index is
            // 160; the int cast drops any fraction.
            int TempNumPoint = (int)(((double)e.X / (double)PDAT_A2Parameter.Remote0DispADCRect.S0X)) + PDAT_A2Parameter.Remote0StartDrawPoint[0];
            // Clamping to 0..MeasuredTime.Length-1 keeps clicks near the edges in range. Channel0
            // is indexed with the same bound, so it must hold at least that many entries.
            TempNumPoint = Math.Min(Math.Max(TempNumPoint, 0), PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1);
            string MouseClickText = string.Format("開始より {0}回目\n測定値：{1:0.0}",
                TempNumPoint, PDAT_A2Parameter.DispRemote0ADCData.Channel0[TempNumPoint].CorrecteddData);

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_A2Parameter.Remote0OnePointMagMode[0])
                    {
                        // Each left click in one-point mode doubles the magnification. After 128,
                        // the next click makes 256, which resets to 1 and the full range, so the
                        // zoom cycles 2, 4 … 128, 1. The reset also fires when the current window
                        // spans fewer than three points.
                        PDAT_A2Parameter.Remote0ADCPointRange[0].Magnification *= 2;
                        if (PDAT_A2Parameter.Remote0ADCPointRange[0].Magnification > 128
                            || PDAT_A2Parameter.Remote0EndDrawPoint[0] < PDAT_A2Parameter.Remote0StartDrawPoint[0] + 3)
                        {
                            PDAT_A2Parameter.Remote0ADCPointRange[0].Magnification = 1;
                            PDAT_A2Parameter.Remote0StartDrawPoint[0] = 0;
                            PDAT_A2Parameter.Remote0EndDrawPoint[0] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1;
                        }
                        else
                        {
                            // Otherwise the window is centred on the clicked sample with
                            // half-width Length/(2×magnification) and clipped at both ends. With
                            // Length 1000 and magnification 4 the half-width is 125, so a click at
                            // 50 draws 0..175 and a click at 950 draws 825..999.
                            int TempMContMove = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length / (PDAT_A2Parameter.Remote0ADCPointRange[0].Magnification * 2);
                            PDAT_A2Parameter.Remote0StartDrawPoint[0] = (TempNumPoint <= TempMContMove) ? 0 : (TempNumPoint - TempMContMove);
                            PDAT_A2Parameter.Remote0EndDrawPoint[0] = (TempNumPoint + TempMContMove >= PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length) ? (PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1) : (TempNumPoint + TempMContMove);
                        }
                        // The button text, drawing rectangle, graph and data text box are all
                        // refreshed from the new start and end points.
                        ButtonRemote0Graph0OnePointMag.Text = string.Format(FormatButtonRemoteGraphOnePointMag, PDAT_A2Parameter.Remote0ADCPointRange[0].Magnification);
                        Calcul_Remote0MagniRect0(PDAT_A2Parameter.Remote0StartDrawPoint[0], PDAT_A2Parameter.Remote0EndDrawPoint[0]);
                        GraphBoxRemote0Channel(0);
                        RichTextRemote0Graph0DataBox.Text = DispRemote0DataString(0);
                    }
                    else
                    {
                        // Outside one-point mode, a left click only shows the sample number and
                        // its corrected value to one decimal place.
                        toolTipMain.Show(MouseClickText, GraphRemote0Channel0);
                    }
                    break;

                case MouseButtons.Right:
                    if (PDAT_A2Parameter.Remote0OnePointMagMode[0])
                    {
                    }
                    else
                    {
                    }
                    break;
            }
        }
    }
}
