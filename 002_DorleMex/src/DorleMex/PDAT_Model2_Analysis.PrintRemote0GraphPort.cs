/*
 * Draws the Remote0 port-state charts and the day-report title block with GDI+ onto a print
 * Graphics, and sets up the printing that uses them. PortPDATPortToPrint_Print stacks three blocks
 * down one page: a header, a chart covering every active remote, and a chart for the single remote
 * at SelectedDispRemote0. PrintRemote0GeneralSOReport attaches that handler to PDATPortToPrint
 * once the print dialog returns OK. Both charts read the shared PDAT_A2Parameter tables
 * (TempRemote0, TempRemote0Active, TempRemote0PortData) and write their horizontal scale back into
 * Remote0PrintPortRect. Init_DayPrintResorces replaces the day-report dialog and document, and
 * Print_DayReportHeader draws that report's header.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Draws the combined chart: a frame with row labels and a time axis, then horizontal bands
        /// built from one short segment per sample of each active remote. The priority-colour band
        /// sits at y 75, and ports 0 to 5 sit at y 133 to 333, 40 apart. TopX/TopY offset the block
        /// on the page. FactorX/FactorY divide every size, and int positions use integer division,
        /// so a factor of 2 turns 5 into 2.
        /// </summary>
        private void Print_Remote0GraphPortAll(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // The font size is scaled by FactorX as a float, so it is not truncated the way the
            // int positions are.
            Font Continue = new Font(FontNamePrintDocument, 11f / FactorX, FontStyle.Regular);
            Pen TokenPen = new Pen(Color.FromName(PrintPenColor));
            Brush DrawBrush = Brushes.Black;

            e.DrawString(NameRemotePrintGraphPortAllTitle, Continue, DrawBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);

            // The frame is 790 x 360 and starts 30 below TopY; with the caller's TopY of 340 it
            // ends at y 730, just above the segment chart placed at 740.
            e.DrawRectangle(TokenPen, 5 / FactorX + TopX, 30 / FactorY + TopY, 790 / FactorX, 360 / FactorY);

            // Row labels run from y 65 down to 325; each port label sits 8 units above the centre
            // line of its band (for example, 125 versus 133).
            e.DrawString("優先付表示", Continue, DrawBrush, TopX + (5 / FactorX), TopY + (65 / FactorY));
            // Port names come from the remote at SelectedDispRemote0, even though the bands below
            // combine all active remotes.
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (125 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (165 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (205 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (245 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (285 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (325 / FactorY));

            // The start time goes on the right (x 700) and the stop time on the left (x 80)
            // because samples are placed right to left. The first sample of the first remote lands
            // at the right edge. Minutes are zero-padded, so 9:05 prints as 9 and 05.
            e.DrawString(string.Format("{0} 時 {1:00} 分", PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Hour, PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Minute), Continue, DrawBrush, 700 / FactorX + TopX, 362 / FactorY + TopY);
            e.DrawString(string.Format("{0} 時 {1:00} 分", PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Hour, PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Minute), Continue, DrawBrush, 80 / FactorX + TopX, 362 / FactorY + TopY);

            // N counts the samples of every active remote among the first NumberRemote0Selected
            // entries. Inactive remotes add nothing here, and the drawing loop skips them too, so
            // the slots line up with N.
            UInt32 CountTotalEntry = 0;
            for (int CountLoop = 0; CountLoop < PDAT_A2Parameter.NumberRemote0Selected; CountLoop++)
            {
                if (PDAT_A2Parameter.TempRemote0Active[CountLoop])
                {
                    CountTotalEntry += (UInt32)PDAT_A2Parameter.TempRemote0PortData[CountLoop].MeasuredTime.Length;
                }
            }

            // With no samples, nothing is plotted and the division by N below is never reached;
            // the frame, labels and inner box are still drawn.
            if (CountTotalEntry > 0)
            {

                // Each band has its own countdown, starting at N and falling by one per sample
                // slot. A given sample therefore gets the same x in every band. The counters run
                // on across remotes, so each remote follows the previous one in selection order.
                UInt32 StartPortColorCount = CountTotalEntry;
                UInt32 StartPort0Count = CountTotalEntry;
                UInt32 StartPort1Count = CountTotalEntry;
                UInt32 StartPort2Count = CountTotalEntry;
                UInt32 StartPort3Count = CountTotalEntry;
                UInt32 StartPort4Count = CountTotalEntry;
                UInt32 StartPort5Count = CountTotalEntry;

                // Width per sample is 690 units shared among all N samples; for example, N = 138
                // with FactorX 1 gives STX = 5. The scale is written into the shared
                // Remote0PrintPortRect and replaced on every call.
                PDAT_A2Parameter.Remote0PrintPortRect.STX = 690 / (float)CountTotalEntry / FactorX;
                PDAT_A2Parameter.Remote0PrintPortRect.STY = 1f / FactorY;

                // Remotes are visited in index order; the priority band is drawn first, then each
                // port band in turn, all with the same per-band countdowns.
                for (int SelectedCount = 0; SelectedCount < PDAT_A2Parameter.NumberRemote0Selected; SelectedCount++)
                {
                    if (PDAT_A2Parameter.TempRemote0Active[SelectedCount])
                    {
                        for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length; LoopCount++)
                        {
                            // The priority band colours each sample separately from its ColorIndex
                            // entry, turned into a colour name by EnumColor_PortDispColorIndex.
                            Pen PortColorPen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0PortData[SelectedCount].ColorIndex[LoopCount])), LineSizePictureRemoteGaphByPriority);
                            // x = 105 + count * STX + 5 / FactorX, and TopX is not added. With N =
                            // 138 and STX = 5, the first sample spans 800 to 795 and the last
                            // spans 115 to 110. That left end meets the inner box at 100 + TopX
                            // when TopX is 10.
                            int CurrentX = (int)(105 + (StartPortColorCount * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int BeforeX = (int)(105 + ((StartPortColorCount - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            // The band's y is its fixed row value scaled by 1 / FactorY, then
                            // offset by TopY.
                            int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.STY * 75) + TopY;
                            e.DrawLine(PortColorPen, CurrentX, CurrentY, BeforeX, CurrentY);
                            StartPortColorCount--;
                        }
                    }

                    // An inactive remote skips every port band, leaving the counters untouched,
                    // which matches N excluding its samples.
                    if (!PDAT_A2Parameter.TempRemote0Active[SelectedCount])
                    {
                        continue;
                    }

                    if (PDAT_A2Parameter.TempRemote0[SelectedCount].Port0.Active)
                    {
                        for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length; LoopCount++)
                        {
                            // Bit 0x01 of the sample's PortData picks the port's display colour; a
                            // clear bit draws a 20-wide white segment, leaving that slot blank on
                            // white paper. Ports 1 to 5 test 0x02, 0x04, 0x08, 0x10 and 0x20 in
                            // the same way.
                            Pen Port0Pen = (PDAT_A2Parameter.TempRemote0PortData[SelectedCount].PortData[LoopCount] & 0x01) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[SelectedCount].Port0.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                            // x uses the same formula as the priority band, with this band's own
                            // countdown, so a port segment lines up under its priority-colour
                            // segment.
                            int CurrentX = (int)(105 + (StartPort0Count * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int BeforeX = (int)(105 + ((StartPort0Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.STY * 133) + TopY;
                            e.DrawLine(Port0Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                            StartPort0Count--;
                        }
                    }
                    else
                    {
                        // For an inactive port, the countdown still moves past this remote's
                        // samples without drawing, so the next remote's segments keep the same x
                        // as in the other bands.
                        StartPort0Count -= (UInt32)PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[SelectedCount].Port1.Active)
                    {
                        for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length; LoopCount++)
                        {
                            Pen Port1Pen = (PDAT_A2Parameter.TempRemote0PortData[SelectedCount].PortData[LoopCount] & 0x02) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[SelectedCount].Port1.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                            int CurrentX = (int)(105 + (StartPort1Count * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int BeforeX = (int)(105 + ((StartPort1Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.STY * 173) + TopY;
                            e.DrawLine(Port1Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                            StartPort1Count--;
                        }
                    }
                    else
                    {
                        StartPort1Count -= (UInt32)PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[SelectedCount].Port2.Active)
                    {
                        for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length; LoopCount++)
                        {
                            Pen Port2Pen = (PDAT_A2Parameter.TempRemote0PortData[SelectedCount].PortData[LoopCount] & 0x04) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[SelectedCount].Port2.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                            int CurrentX = (int)(105 + (StartPort2Count * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int BeforeX = (int)(105 + ((StartPort2Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.STY * 213) + TopY;
                            e.DrawLine(Port2Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                            StartPort2Count--;
                        }
                    }
                    else
                    {
                        StartPort2Count -= (UInt32)PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[SelectedCount].Port3.Active)
                    {
                        for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0[SelectedCount].CurrentPosition; LoopCount++)
                        {
                            Pen Port3Pen = (PDAT_A2Parameter.TempRemote0PortData[SelectedCount].PortData[LoopCount] & 0x08) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[SelectedCount].Port3.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                            int CurrentX = (int)(105 + (StartPort3Count * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int BeforeX = (int)(105 + ((StartPort3Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.STY * 253) + TopY;
                            e.DrawLine(Port3Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                            StartPort3Count--;
                        }
                    }
                    else
                    {
                        StartPort3Count -= (UInt32)PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[SelectedCount].Port4.Active)
                    {
                        for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length; LoopCount++)
                        {
                            Pen Port4Pen = (PDAT_A2Parameter.TempRemote0PortData[SelectedCount].PortData[LoopCount] & 0x10) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[SelectedCount].Port4.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                            int CurrentX = (int)(105 + (StartPort4Count * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int BeforeX = (int)(105 + ((StartPort4Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.STY * 293) + TopY;
                            e.DrawLine(Port4Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                            StartPort4Count--;
                        }
                    }
                    else
                    {
                        StartPort4Count -= (UInt32)PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length;
                    }

                    if (PDAT_A2Parameter.TempRemote0[SelectedCount].Port5.Active)
                    {
                        for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length; LoopCount++)
                        {
                            Pen Port5Pen = (PDAT_A2Parameter.TempRemote0PortData[SelectedCount].PortData[LoopCount] & 0x20) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[SelectedCount].Port5.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                            int CurrentX = (int)(105 + (StartPort5Count * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int BeforeX = (int)(105 + ((StartPort5Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.STX) + (5.0 / FactorX));
                            int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.STY * 333) + TopY;
                            e.DrawLine(Port5Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                            StartPort5Count--;
                        }
                    }
                    else
                    {
                        StartPort5Count -= (UInt32)PDAT_A2Parameter.TempRemote0PortData[SelectedCount].MeasuredTime.Length;
                    }
                }
            }

            // The inner box is drawn last, so its outline lies over the ends of the bands; its
            // size comes from SizeXRemoteInnerBoxPrintPort and SizeYRemoteInnerBoxPrintPort,
            // divided by the factors.
            e.DrawRectangle(TokenPen, 100 / FactorX + TopX, 35 / FactorY + TopY, SizeXRemoteInnerBoxPrintPort / FactorX, SizeYRemoteInnerBoxPrintPort / FactorY);
        }

        /// <summary>
        /// Draws the same layout for the single remote at SelectedDispRemote0 only. It uses that
        /// remote's sample count as N, the segment start and stop times, and stores its scale in
        /// SEX/SEY instead of STX/STY.
        /// </summary>
        private void Print_Remote0GraphPortSegment(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            Font Continue = new Font(FontNamePrintDocument, 11f / FactorX, FontStyle.Regular);
            Pen TokenPen = new Pen(Color.FromName(PrintPenColor));
            Brush DrawBrush = Brushes.Black;

            e.DrawString(NameRemotePrintGraphPortEachTitle, Continue, DrawBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);
            // The segment number is printed one-based, so index 0 appears as 1.
            e.DrawString(string.Format(FormatRemotePrintGrafPortSegNum, PDAT_A2Parameter.SelectedDispRemote0 + 1), Continue, DrawBrush, 205 / FactorX + TopX, 5 / FactorY + TopY);

            e.DrawRectangle(TokenPen, 5 / FactorX + TopX, 30 / FactorY + TopY, 790 / FactorX, 360 / FactorY);

            e.DrawString("優先付表示", Continue, DrawBrush, TopX + (5 / FactorX), TopY + (65 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (125 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (165 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (205 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (245 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (285 / FactorY));
            e.DrawString(PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name, Continue, DrawBrush, TopX + (5 / FactorX), TopY + (325 / FactorY));

            e.DrawString(string.Format("{0} 時 {1:00} 分", PDAT_A2Parameter.LimitTimeRemote0.SegmentStart.Hour, PDAT_A2Parameter.LimitTimeRemote0.SegmentStart.Minute), Continue, DrawBrush, 700 / FactorX + TopX, 362 / FactorY + TopY);
            e.DrawString(string.Format("{0} 時 {1:00} 分", PDAT_A2Parameter.LimitTimeRemote0.SegmentStop.Hour, PDAT_A2Parameter.LimitTimeRemote0.SegmentStop.Minute), Continue, DrawBrush, 80 / FactorX + TopX, 362 / FactorY + TopY);

            UInt32 CountTotalEntry = 0;

            // N comes from this one remote's sample count, whether or not the remote is marked
            // active.
            CountTotalEntry = (UInt32)PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length;
            if (CountTotalEntry > 0)
            {
                int DispNo = PDAT_A2Parameter.SelectedDispRemote0;
                UInt32 StartPortColorCount = CountTotalEntry;
                UInt32 StartPort0Count = CountTotalEntry;
                UInt32 StartPort1Count = CountTotalEntry;
                UInt32 StartPort2Count = CountTotalEntry;
                UInt32 StartPort3Count = CountTotalEntry;
                UInt32 StartPort4Count = CountTotalEntry;
                UInt32 StartPort5Count = CountTotalEntry;

                // The whole 690-unit width goes to one remote; for example, 345 samples give 2
                // units each.
                PDAT_A2Parameter.Remote0PrintPortRect.SEX = 690 / (float)CountTotalEntry / FactorX;
                PDAT_A2Parameter.Remote0PrintPortRect.SEY = 1f / FactorY;

                // The priority band needs the remote to be active, while each port band below
                // depends only on that port's own Active flag.
                if (PDAT_A2Parameter.TempRemote0Active[DispNo])
                {
                    for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[DispNo].MeasuredTime.Length; LoopCount++)
                    {
                        Pen PortColorPen = new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0PortData[DispNo].ColorIndex[LoopCount])), LineSizePictureRemoteGaphByPriority);
                        int CurrentX = (int)(105 + (StartPortColorCount * PDAT_A2Parameter.Remote0PrintPortRect.SEX) + (5.0 / FactorX));
                        int BeforeX = (int)(105 + ((StartPortColorCount - 1) * PDAT_A2Parameter.Remote0PrintPortRect.SEX) + (5.0 / FactorX));
                        int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.SEY * 75) + TopY;
                        e.DrawLine(PortColorPen, CurrentX, CurrentY, BeforeX, CurrentY);
                        StartPortColorCount--;
                    }
                }

                // With a single remote, every band counts down from N on its own, and no counter
                // has to skip samples for a later remote.
                if (PDAT_A2Parameter.TempRemote0[DispNo].Port0.Active)
                {
                    for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[DispNo].MeasuredTime.Length; LoopCount++)
                    {
                        // The bit test and colouring match the combined chart: the port's colour
                        // if bit 0x01 is set, otherwise a white 20-wide segment.
                        Pen Port0Pen = (PDAT_A2Parameter.TempRemote0PortData[DispNo].PortData[LoopCount] & 0x01) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[DispNo].Port0.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                        int CurrentX = (int)(105 + (StartPort0Count * PDAT_A2Parameter.Remote0PrintPortRect.SEX) + (5.0 / FactorX));
                        int BeforeX = (int)(105 + (StartPort0Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.SEX + (5.0 / FactorX));
                        int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.SEY * 133) + TopY;
                        e.DrawLine(Port0Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                        StartPort0Count--;
                    }
                }

                if (PDAT_A2Parameter.TempRemote0[DispNo].Port1.Active)
                {
                    for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[DispNo].MeasuredTime.Length; LoopCount++)
                    {
                        Pen Port1Pen = (PDAT_A2Parameter.TempRemote0PortData[DispNo].PortData[LoopCount] & 0x02) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[DispNo].Port1.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                        int CurrentX = (int)(105 + (StartPort1Count * PDAT_A2Parameter.Remote0PrintPortRect.SEX) + (5.0 / FactorX));
                        int BeforeX = (int)(105 + ((StartPort1Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.SEX) + (5.0 / FactorX));
                        int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.SEY * 173) + TopY;
                        e.DrawLine(Port1Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                        StartPort1Count--;
                    }
                }

                if (PDAT_A2Parameter.TempRemote0[DispNo].Port2.Active)
                {
                    for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[DispNo].MeasuredTime.Length; LoopCount++)
                    {
                        Pen Port2Pen = (PDAT_A2Parameter.TempRemote0PortData[DispNo].PortData[LoopCount] & 0x04) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[DispNo].Port2.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                        int CurrentX = (int)(105 + (StartPort2Count * PDAT_A2Parameter.Remote0PrintPortRect.SEX) + (5.0 / FactorX));
                        int BeforeX = (int)(105 + ((StartPort2Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.SEX) + (5.0 / FactorX));
                        int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.SEY * 213) + TopY;
                        e.DrawLine(Port2Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                        StartPort2Count--;
                    }
                }

                if (PDAT_A2Parameter.TempRemote0[DispNo].Port3.Active)
                {
                    for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0[DispNo].CurrentPosition; LoopCount++)
                    {
                        Pen Port3Pen = (PDAT_A2Parameter.TempRemote0PortData[DispNo].PortData[LoopCount] & 0x08) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[DispNo].Port3.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                        int CurrentX = (int)(105 + StartPort3Count * PDAT_A2Parameter.Remote0PrintPortRect.SEX + (5.0 / FactorX));
                        int BeforeX = (int)(105 + ((StartPort3Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.SEX) + (5.0 / FactorX));
                        int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.SEY * 253) + TopY;
                        e.DrawLine(Port3Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                        StartPort3Count--;
                    }
                }

                if (PDAT_A2Parameter.TempRemote0[DispNo].Port4.Active)
                {
                    for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[DispNo].MeasuredTime.Length; LoopCount++)
                    {
                        Pen Port4Pen = (PDAT_A2Parameter.TempRemote0PortData[DispNo].PortData[LoopCount] & 0x10) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[DispNo].Port4.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                        int CurrentX = (int)(105 + StartPort4Count * PDAT_A2Parameter.Remote0PrintPortRect.SEX + (5.0 / FactorX));
                        int BeforeX = (int)(105 + (StartPort4Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.SEX + (5.0 / FactorX));
                        int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.SEY * 293) + TopY;
                        e.DrawLine(Port4Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                        StartPort4Count--;
                    }
                }
                else
                {
                    StartPort4Count -= (UInt32)PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length;
                }

                if (PDAT_A2Parameter.TempRemote0[DispNo].Port5.Active)
                {
                    for (int LoopCount = 0; LoopCount < PDAT_A2Parameter.TempRemote0PortData[DispNo].MeasuredTime.Length; LoopCount++)
                    {
                        Pen Port5Pen = (PDAT_A2Parameter.TempRemote0PortData[DispNo].PortData[LoopCount] & 0x20) > 0 ? new Pen(Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.TempRemote0[DispNo].Port5.PortDispColorIndex)), 20f) : new Pen(Color.FromName("White"), 20f);
                        int CurrentX = (int)(105 + (StartPort5Count * PDAT_A2Parameter.Remote0PrintPortRect.SEX) + (5.0 / FactorX));
                        int BeforeX = (int)(105 + ((StartPort5Count - 1) * PDAT_A2Parameter.Remote0PrintPortRect.SEX) + (5.0 / FactorX));
                        int CurrentY = (int)(PDAT_A2Parameter.Remote0PrintPortRect.SEY * 333) + TopY;
                        e.DrawLine(Port5Pen, CurrentX, CurrentY, BeforeX, CurrentY);
                        StartPort5Count--;
                    }
                }
            }

            // The inner box is drawn last, over the band ends, exactly as in the combined chart.
            e.DrawRectangle(TokenPen, 100 / FactorX + TopX, 35 / FactorY + TopY, SizeXRemoteInnerBoxPrintPort / FactorX, SizeYRemoteInnerBoxPrintPort / FactorY);
        }

        /// <summary>
        /// Lays out one page at x 10 and scale 1: the header at y 20, the all-remote chart at 340,
        /// and the single-remote chart at 740. Each chart fills 30 to 390 below its top, so the
        /// first ends at 730.
        /// </summary>
        private void PortPDATPortToPrint_Print(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Print_PortReportHeader(e.Graphics, 10, 20, 1, 1);
            Print_Remote0GraphPortAll(e.Graphics, 10, 340, 1, 1);
            Print_Remote0GraphPortSegment(e.Graphics, 10, 740, 1, 1);
        }

        /// <summary>
        /// Shows the print dialog with page selection and help enabled. The page handler is
        /// attached and printing starts only when the user confirms; cancelling prints nothing.
        /// </summary>
        private void PrintRemote0GeneralSOReport()
        {
            PDATDialog.AllowSomePages = true;
            PDATDialog.ShowHelp = true;

            // The document is assigned before ShowDialog, so the printer and pages the user picks
            // go into PDATPortToPrint's settings.
            PDATDialog.Document = PDATPortToPrint;

            if (PDATDialog.ShowDialog() == DialogResult.OK)
            {
                PDATPortToPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PortPDATPortToPrint_Print);
                PDATPortToPrint.Print();
            }
        }

        /// <summary>
        /// Hands the export entirely to PDAT_A2FileSystem.WritePortXLSFile_File; nothing is drawn
        /// here.
        /// </summary>
        private void PrintRemote0GeneralXLSReport()
        {
            PDAT_A2FileSystem.WritePortXLSFile_File();
        }

        /// <summary>
        /// Any earlier dialog and document are disposed before being replaced, so repeated calls
        /// release the old instances. The new ones start from fresh default page and printer
        /// settings.
        /// </summary>
        private void Init_DayPrintResorces()
        {
            if (PDATDayReport != null)
            {
                PDATDayReport.Dispose();
            }
            PDATDayReport = new PrintDialog();
            PDATDayReport.PrinterSettings = new System.Drawing.Printing.PrinterSettings();

            if (DayReportToPrint != null)
            {
                DayReportToPrint.Dispose();
            }
            DayReportToPrint = new System.Drawing.Printing.PrintDocument();
            DayReportToPrint.DefaultPageSettings = new System.Drawing.Printing.PageSettings();
            DayReportToPrint.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
        }

        /// <summary>
        /// Draws the day-report header at TopX/TopY with fixed, unscaled sizes: a title line, a row
        /// of four boxes, and three columns of text inside them.
        /// </summary>
        private void Print_DayReportHeader(System.Drawing.Graphics g, int TopX, int TopY)
        {
            Font HeaderFont = new Font(BasicFontName, 14, FontStyle.Regular);
            Font ReportFont = new Font(BasicFontName, 9, FontStyle.Regular);
            Pen TokenPen = new Pen(Color.FromName(PrintPenColor));
            Brush DrawBrush = Brushes.Black;
            int XPosition, YPosition;

            // The four boxes sit side by side, 25 below TopY and starting 5 left of TopX. Widths
            // 420, 250, 60 and 60 put the edges at TopX-5, +415, +665, +725 and +785.
            XPosition = TopX - 5;
            YPosition = TopY + 25;
            g.DrawRectangle(TokenPen, XPosition, YPosition, 420, 60);
            XPosition += 420;
            g.DrawRectangle(TokenPen, XPosition, YPosition, 250, 60);
            XPosition += 250;
            g.DrawRectangle(TokenPen, XPosition, YPosition, 60, 60);
            XPosition += 60;
            g.DrawRectangle(TokenPen, XPosition, YPosition, 60, 60);

            XPosition = TopX;
            YPosition = TopY;
            // The title shows the month and day taken from DaySearchParam, not the current date.
            g.DrawString(string.Format("製造設備稼働状況報告日報 ({0}{1}の結果)",
                        PDAT_A2Parameter.DaySearchParam.AssignedMonth,
                        PDAT_A2Parameter.DaySearchParam.AssignedDay),
                        HeaderFont, DrawBrush, XPosition, YPosition);
            // These two labels at +680 and +740 fall inside the two 60-wide boxes (665 to 725 and
            // 725 to 785).
            g.DrawString("承認", ReportFont, DrawBrush, XPosition + 680, YPosition + 10);
            g.DrawString("作成", ReportFont, DrawBrush, XPosition + 740, YPosition + 10);
            YPosition += 30;
            g.DrawString(string.Format(FormatLabelRemoteGeneralProductName, PDAT_A2Parameter.DispRemote0.ProductName), ReportFont, DrawBrush, XPosition, YPosition);
            YPosition += 18;
            g.DrawString(string.Format(FormatLabelRemoteGeneralLotNumber, PDAT_A2Parameter.DispRemote0.LotNumber), ReportFont, DrawBrush, XPosition, YPosition);
            YPosition += 18;
            // Sampling is divided by 1000 before formatting, so 5000 prints as 5; the {0:0} format
            // drops any decimals.
            g.DrawString(string.Format("測定間隔： {0:0} 秒", PDAT_A2Parameter.DispRemote0.Sampling / 1000), ReportFont, DrawBrush, XPosition, YPosition);
            // Y is reset so the next column starts at the same height as the first.
            YPosition = TopY + 30;

            // The second column starts at TopX + 200, still inside the first, 420-wide box.
            XPosition = TopX + 200;
            g.DrawString(string.Format("設置場所： {0}", PDAT_A2Parameter.DispRemote0.RemoteSite), ReportFont, DrawBrush, XPosition, YPosition);
            YPosition += 18;
            g.DrawString(string.Format("測定日： {0} {1} {2}",
                         PDAT_A2Parameter.DaySearchParam.AssignedYear,
                         PDAT_A2Parameter.DaySearchParam.AssignedMonth,
                         PDAT_A2Parameter.DaySearchParam.AssignedDay),
                         ReportFont, DrawBrush, XPosition, YPosition);
            YPosition = TopY + 30;

            // The third column starts at TopX + 420, inside the second box.
            XPosition = TopX + 420;
            // The report date is read from the clock at print time, unlike the measurement date
            // above, which comes from the search parameters.
            g.DrawString(string.Format("報告日： {0} 年 {1} 月 {2} 日", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day), ReportFont, DrawBrush, XPosition, YPosition);
            YPosition += 18;
            g.DrawString(string.Format("会社名： {0}", PDAT_A2Parameter.Company.CompanyName), ReportFont, DrawBrush, XPosition, YPosition);
            YPosition += 18;
            g.DrawString(string.Format("報告者： {0}", PDAT_A2Parameter.Company.PersonInCharge), ReportFont, DrawBrush, XPosition, YPosition);
        }
    }
}
