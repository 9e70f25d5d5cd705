/*
 * Prepares printing resources and printable figures for the month search result.
 * Init_PrintPortResorces replaces the shared print dialog and print document with fresh instances.
 * PrintSumming_Remote0PortTime adds up, from the sampled port bits held in PDAT_A2Parameter, how
 * long each input port of one remote entry was set and what share of the sampled time that is.
 * Print_CompanyID draws a title string onto a page Graphics at a scaled offset.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis
    {
        /// <summary>
        /// Can be called more than once: any existing dialog and document are disposed before new
        /// ones replace them. The dialog and the document each get their own new PrinterSettings
        /// object.
        /// </summary>
        private void Init_PrintPortResorces()
        {
            if (PDATDialog != null) { PDATDialog.Dispose(); }
            PDATDialog = new PrintDialog();
            PDATDialog.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
            if (PDATPortToPrint != null) { PDATPortToPrint.Dispose(); }
            PDATPortToPrint = new PrintDocument();
            PDATPortToPrint.DefaultPageSettings = new PageSettings();
            PDATPortToPrint.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
        }

        /// <summary>
        /// Returns, for the remote entry at index Number, the time each port was set and that time
        /// as a percentage of the total sampled time. If Number is not below NumberRemote0Selected,
        /// the value from Init_PortTimeSummation is returned without the loop or the ratios being
        /// run.
        /// </summary>
        private PDAT_A2Parameter.PortTimeSummation_Type PrintSumming_Remote0PortTime(int Number)
        {
            PDAT_A2Parameter.PortTimeSummation_Type TempSummation = PDAT_A2Parameter.Init_PortTimeSummation();
            // Sampling is divided by 1000 in integer arithmetic, so 2500 gives 2 and any value
            // under 1000 gives 0; with 0, every sum and TotalTime stay 0 and every ratio ends up
            // 0.
            ulong TempSampling = PDAT_A2Parameter.TempRemote0[Number].Sampling / 1000;
            ulong TempPortContent = 0;
            if (Number < PDAT_A2Parameter.NumberRemote0Selected)
            {
                // Walks the samples recorded so far, up to CurrentPosition. Each sample adds
                // TempSampling to TotalTime and, for each counted port whose bit is set, to that
                // port's sum.
                for (int i = 0; i < PDAT_A2Parameter.TempRemote0[Number].CurrentPosition; i++)
                {
                    // A port is counted only when it is both active and configured as input. Port
                    // k is read from bit k of the sample word (masks 1, 2, 4, 8, 16, 32), so a
                    // sample value of 5 marks ports 0 and 2.
                    if ((PDAT_A2Parameter.TempRemote0[Number].Port0.Active) && (PDAT_A2Parameter.TempRemote0[Number].Port0.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        TempPortContent = ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & (UInt16)1) > 0) ? (ulong)1 : 0;
                        TempSummation.SumPort0 += (TempPortContent * TempSampling);
                    }
                    if ((PDAT_A2Parameter.TempRemote0[Number].Port1.Active) && (PDAT_A2Parameter.TempRemote0[Number].Port1.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        TempPortContent = ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & (UInt16)2) > 0) ? (ulong)1 : 0;
                        TempSummation.SumPort1 += (TempPortContent * TempSampling);
                    }
                    if ((PDAT_A2Parameter.TempRemote0[Number].Port2.Active) && (PDAT_A2Parameter.TempRemote0[Number].Port2.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        TempPortContent = ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & (UInt16)4) > 0) ? (ulong)1 : 0;
                        TempSummation.SumPort2 += (TempPortContent * TempSampling);
                    }
                    if ((PDAT_A2Parameter.TempRemote0[Number].Port3.Active) && (PDAT_A2Parameter.TempRemote0[Number].Port3.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        TempPortContent = ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & (UInt16)8) > 0) ? (ulong)1 : 0;
                        TempSummation.SumPort3 += (TempPortContent * TempSampling);
                    }
                    if ((PDAT_A2Parameter.TempRemote0[Number].Port4.Active) && (PDAT_A2Parameter.TempRemote0[Number].Port4.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        TempPortContent = ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & (UInt16)16) > 0) ? (ulong)1 : 0;
                        TempSummation.SumPort4 += (TempPortContent * TempSampling);
                    }
                    if ((PDAT_A2Parameter.TempRemote0[Number].Port5.Active) && (PDAT_A2Parameter.TempRemote0[Number].Port5.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        TempPortContent = ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & (UInt16)32) > 0) ? (ulong)1 : 0;
                        TempSummation.SumPort5 += (TempPortContent * TempSampling);
                    }
                    // TotalTime grows for every sample whether or not any port is counted, so it
                    // is the shared denominator for all six ratios.
                    TempSummation.TotalTime += TempSampling;
                }
                // Each ratio is a percentage computed in double and cast to float. For example, 4
                // samples with TempSampling 2 give TotalTime 8; if bit 0 is set in 3 of them,
                // SumPort0 is 6 and RatioPort0 is 75. When there are no samples, the TotalTime
                // check yields 0 instead of dividing by zero.
                TempSummation.RatioPort0 = (float)((TempSummation.TotalTime > 0) ? 100.0 * TempSummation.SumPort0 / TempSummation.TotalTime : 0);
                TempSummation.RatioPort1 = (float)((TempSummation.TotalTime > 0) ? 100.0 * TempSummation.SumPort1 / TempSummation.TotalTime : 0);
                TempSummation.RatioPort2 = (float)((TempSummation.TotalTime > 0) ? 100.0 * TempSummation.SumPort2 / TempSummation.TotalTime : 0);
                TempSummation.RatioPort3 = (float)((TempSummation.TotalTime > 0) ? 100.0 * TempSummation.SumPort3 / TempSummation.TotalTime : 0);
                TempSummation.RatioPort4 = (float)((TempSummation.TotalTime > 0) ? 100.0 * TempSummation.SumPort4 / TempSummation.TotalTime : 0);
                TempSummation.RatioPort5 = (float)((TempSummation.TotalTime > 0) ? 100.0 * TempSummation.SumPort5 / TempSummation.TotalTime : 0);
            }
            return TempSummation;
        }
        /// <summary>
        /// Draws NamePrintGraphBox0Title in black at 5 units right of and below (TopX, TopY), with
        /// both the offset and the font size divided by the scale factors.
        /// </summary>
        private void Print_CompanyID(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // The font size uses float division, so FactorX 2 gives 5.5. The offsets on the next
            // lines use integer division instead, so a factor of 2 gives an offset of 2 and any
            // factor above 5 gives 0.
            Font drawFont = new Font(FontNamePrintDocument, 11f / FactorX, FontStyle.Regular);
            Pen PenSmall = new Pen(Color.FromName(PrintPenColor));
            Brush TempBrush = Brushes.Black;

            e.DrawString(NamePrintGraphBox0Title, drawFont, TempBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);
        }
    }
}
