/*
 * Lays out the printed abnormal-data section for two remote units and recomputes the second unit's
 * out-of-bound statistics from per-sample status flags. For each active channel, a boxed block
 * shows how many samples went over the upper limit and under the lower limit, with the extreme
 * value and its unit, or a no-abnormal-data message. Two unit-wide lines follow: the zero-value
 * count and the out-of-communication count. All values come from the shared PDAT_A2Parameter
 * state. Look_Remote1OutOfBound writes the Remote1OutOfBound fields that Print_Remote1AbnormalData
 * reads, so a printout shows the statistics from the last recompute.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {

        //---------------------------------------
        private void Print_Remote0AbnormalData0(System.Drawing.Graphics e
                                                                , int TopX
                                                                , int TopY
                                                                , int FactorX
                                                                , int FactorY)
        {
            // Each channel-block method builds its own 11-point font and pen from the configured
            // print settings, so the blocks do not depend on each other's drawing objects.
            Font fMsGM = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
            Pen PenMsGM = new Pen(Color.FromName(PrintPenColor));
            Brush TextMsGM = Brushes.Black;

            // The box spans 250 by 110 units from TopY + 25 down to TopY + 135. The caller spaces
            // channels 130 apart, which leaves a gap of 20 between stacked boxes.
            e.DrawRectangle(PenMsGM, TopX, 25 + TopY, 250, 110);
            // Within the box, the text rows sit at offsets 30, 50, 70, 90 and 110 from TopY, all
            // indented 10 from TopX.
            e.DrawString(NamePrintAbnormaldataCH0, fMsGM, TextMsGM, 10 + TopX, 30 + TopY);
            // A zero upper-limit count takes the else branch and prints a message instead of a
            // count and a value. A nonzero count prints both rows.
            if (PDAT_A2Parameter.Remote0OutOfBound.Channel0.UpperLimitOffNumber != 0)
            {
                // The count row sits at TopY + 50, and the extreme value row goes 20 below it.
                e.DrawString(String.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A2Parameter.Remote0OutOfBound.Channel0.UpperLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 50 + TopY);
                // The format string is joined from the label, a piece chosen by the channel kind,
                // and " {1}". Argument 1 is the unit name, and argument 0 is the recorded value,
                // which shows only where one of the leading pieces carries a {0} placeholder.
                e.DrawString(String.Format(NameOutOfBoundUpperLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote0OutOfBound.Channel0.UpperLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 70 + TopY);
            }
            else
            {
                // The no-data message is drawn at TopY + 60, midway between the count and value
                // rows that it replaces.
                e.DrawString(NamePrintNoUpAbnormalData, fMsGM, TextMsGM, 10 + TopX, 50 + (TopY + 10));
            }
            // The lower limit is checked on its own, so a channel can show upper data together
            // with a lower no-data message, or the reverse.
            if (PDAT_A2Parameter.Remote0OutOfBound.Channel0.LowerLimitOffNumber != 0)
            {
                // The lower rows sit at TopY + 90 and TopY + 110, the last row inside the box.
                e.DrawString(String.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A2Parameter.Remote0OutOfBound.Channel0.LowerLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 90 + TopY);
                // This is built like the upper value row, but it formats LowerLimitOffValue.
                // Look_Remote1OutOfBound fills that field with the smallest corrected reading.
                e.DrawString(String.Format(NameOutOfBoundLowerLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote0OutOfBound.Channel0.LowerLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 110 + TopY);
            }
            else
            {
                // The lower no-data message is drawn at TopY + 100, centred in the space for the
                // two lower rows.
                e.DrawString(NamePrintNoLowAbnormalData, fMsGM, TextMsGM, 10 + TopX, 90 + (TopY + 10));
            }
        }
        /// <summary>
        /// Draws the same block as the channel 0 method for Remote0 channel 1, reading Channel1 of
        /// Remote0OutOfBound and DispRemote0 and using the CH1 heading.
        /// </summary>
        private void Print_Remote0AbnormalData1(System.Drawing.Graphics e
                                                                , int TopX
                                                                , int TopY
                                                                , int FactorX
                                                                , int FactorY)
        {
            Font fMsGM = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
            Pen PenMsGM = new Pen(Color.FromName(PrintPenColor));
            Brush TextMsGM = Brushes.Black;


            e.DrawRectangle(PenMsGM, TopX, 25 + TopY, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH1, fMsGM, TextMsGM, 10 + TopX, 30 + TopY);
            if (PDAT_A2Parameter.Remote0OutOfBound.Channel1.UpperLimitOffNumber != 0)
            {
                e.DrawString(String.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A2Parameter.Remote0OutOfBound.Channel1.UpperLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 50 + TopY);
                e.DrawString(String.Format(NameOutOfBoundUpperLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote0OutOfBound.Channel1.UpperLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 70 + TopY);
            }
            else
            {
                e.DrawString(NamePrintNoUpAbnormalData, fMsGM, TextMsGM, 10 + TopX, 50 + (TopY + 10));
            }
            if (PDAT_A2Parameter.Remote0OutOfBound.Channel1.LowerLimitOffNumber != 0)
            {
                e.DrawString(String.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A2Parameter.Remote0OutOfBound.Channel1.LowerLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 90 + TopY);
                e.DrawString(String.Format(NameOutOfBoundLowerLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote0OutOfBound.Channel1.LowerLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 110 + TopY);
            }
            else
            {
                e.DrawString(NamePrintNoLowAbnormalData, fMsGM, TextMsGM, 10 + TopX, 90 + (TopY + 10));
            }
        }
        /// <summary>
        /// Draws the same block for Remote0 channel 2, reading the Channel2 fields and using the
        /// CH2 heading.
        /// </summary>
        private void Print_Remote0AbnormalData2(System.Drawing.Graphics e
                                                                , int TopX
                                                                , int TopY
                                                                , int FactorX
                                                                , int FactorY)
        {
            Font fMsGM = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
            Pen PenMsGM = new Pen(Color.FromName(PrintPenColor));
            Brush TextMsGM = Brushes.Black;


            e.DrawRectangle(PenMsGM, TopX, 25 + TopY, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH2, fMsGM, TextMsGM, 10 + TopX, 30 + TopY);
            if (PDAT_A2Parameter.Remote0OutOfBound.Channel2.UpperLimitOffNumber != 0)
            {
                e.DrawString(String.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A2Parameter.Remote0OutOfBound.Channel2.UpperLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 50 + TopY);
                e.DrawString(String.Format(NameOutOfBoundUpperLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote0OutOfBound.Channel2.UpperLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 70 + TopY);
            }
            else
            {
                e.DrawString(NamePrintNoUpAbnormalData, fMsGM, TextMsGM, 10 + TopX, 50 + (TopY + 10));
            }
            if (PDAT_A2Parameter.Remote0OutOfBound.Channel2.LowerLimitOffNumber != 0)
            {
                e.DrawString(String.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A2Parameter.Remote0OutOfBound.Channel2.LowerLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 90 + TopY);
                e.DrawString(String.Format(NameOutOfBoundLowerLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote0OutOfBound.Channel2.LowerLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 110 + TopY);
            }
            else
            {
                e.DrawString(NamePrintNoLowAbnormalData, fMsGM, TextMsGM, 10 + TopX, 90 + (TopY + 10));
            }
        }
        /// <summary>
        /// Draws the Remote0 abnormal-data section: a title, up to three channel blocks, then the
        /// two unit-wide counts. Worked layout with TopY = 100: the title at 100, channel 0 box
        /// from 125 to 235, channel 1 box from 255 to 365, channel 2 box from 385 to 495,
        /// zero-value line at 510 and communication line at 530.
        /// </summary>
        private void Print_AbnormalData(System.Drawing.Graphics e
                                        , int TopX
                                        , int TopY
                                        , int FactorX
                                        , int FactorY)
        {
            Font fMsGM = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
            Pen PenMsGM = new Pen(Color.FromName(PrintPenColor));
            Brush TextMsGM = Brushes.Black;

            // The title row shares TopY with channel 0's block. This works because the block
            // starts its box and text at TopY + 25 and TopY + 30, below the title.
            e.DrawString(NamePrintAbnormaldataTitle, fMsGM, TextMsGM, TopX, TopY);
            // Only channels flagged Active in the display settings get a block. An inactive
            // channel leaves its 130-unit slot blank rather than moving later channels up.
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active == true)
            {
                Print_Remote0AbnormalData0(e, TopX, TopY, FactorX, FactorY);
            }
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active == true)
            {
                // Channel 1 is offset by 130 and channel 2 by 260, so each slot is fixed whatever
                // other channels are active.
                Print_Remote0AbnormalData1(e, TopX, 130 + TopY, FactorX, FactorY);
            }
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active == true)
            {
                Print_Remote0AbnormalData2(e, TopX, 260 + TopY, FactorX, FactorY);
            }
            // The summary lines start 20 below TopY + 390, clear of the lowest possible box edge
            // at TopY + 395. They are drawn whether or not any channel is active.
            e.DrawString(String.Format(FormatOutOfBoundZeroValueNumber, PDAT_A2Parameter.Remote0OutOfBound.ZeroValueNumber), fMsGM, TextMsGM, TopX, 390 + TopY + 20);
            // The out-of-communication count is printed even when it is zero. Channel blocks, by
            // contrast, switch to a message when their count is zero.
            e.DrawString(String.Format(FormatOutOfBoundOutCommunicationNumber, PDAT_A2Parameter.Remote0OutOfBound.OutCommunicationNumber), fMsGM, TextMsGM, TopX, 390 + TopY + 40);
        }

        /// <summary>
        /// This is the Remote1 counterpart of the Remote0 channel 0 block. It uses the same layout,
        /// but reads Remote1OutOfBound and DispRemote1, which Look_Remote1OutOfBound fills.
        /// </summary>
        private void Print_Remote1AbnormalData0(System.Drawing.Graphics e
                                                                , int TopX
                                                                , int TopY
                                                                , int FactorX
                                                                , int FactorY)
        {
            Font fMsGM = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
            Pen PenMsGM = new Pen(Color.FromName(PrintPenColor));
            Brush TextMsGM = Brushes.Black;


            e.DrawRectangle(PenMsGM, TopX, 25 + TopY, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH0, fMsGM, TextMsGM, 10 + TopX, 30 + TopY);
            if (PDAT_A2Parameter.Remote1OutOfBound.Channel0.UpperLimitOffNumber != 0)
            {
                e.DrawString(String.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A2Parameter.Remote1OutOfBound.Channel0.UpperLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 50 + TopY);
                e.DrawString(String.Format(NameOutOfBoundUpperLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote1OutOfBound.Channel0.UpperLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 70 + TopY);
            }
            else
            {
                e.DrawString(NamePrintNoUpAbnormalData, fMsGM, TextMsGM, 10 + TopX, 50 + (TopY + 10));
            }
            if (PDAT_A2Parameter.Remote1OutOfBound.Channel0.LowerLimitOffNumber != 0)
            {
                e.DrawString(String.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A2Parameter.Remote1OutOfBound.Channel0.LowerLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 90 + TopY);
                e.DrawString(String.Format(NameOutOfBoundLowerLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote1OutOfBound.Channel0.LowerLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 110 + TopY);
            }
            else
            {
                e.DrawString(NamePrintNoLowAbnormalData, fMsGM, TextMsGM, 10 + TopX, 90 + (TopY + 10));
            }
        }
        /// <summary>
        /// Draws the Remote1 channel 1 block, reading the Channel1 fields of Remote1OutOfBound and
        /// DispRemote1.
        /// </summary>
        private void Print_Remote1AbnormalData1(System.Drawing.Graphics e
                                                                , int TopX
                                                                , int TopY
                                                                , int FactorX
                                                                , int FactorY)
        {
            Font fMsGM = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
            Pen PenMsGM = new Pen(Color.FromName(PrintPenColor));
            Brush TextMsGM = Brushes.Black;


            e.DrawRectangle(PenMsGM, TopX, 25 + TopY, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH1, fMsGM, TextMsGM, 10 + TopX, 30 + TopY);
            if (PDAT_A2Parameter.Remote1OutOfBound.Channel1.UpperLimitOffNumber != 0)
            {
                e.DrawString(String.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A2Parameter.Remote1OutOfBound.Channel1.UpperLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 50 + TopY);
                e.DrawString(String.Format(NameOutOfBoundUpperLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote1OutOfBound.Channel1.UpperLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 70 + TopY);
            }
            else
            {
                e.DrawString(NamePrintNoUpAbnormalData, fMsGM, TextMsGM, 10 + TopX, 50 + (TopY + 10));
            }
            if (PDAT_A2Parameter.Remote1OutOfBound.Channel1.LowerLimitOffNumber != 0)
            {
                e.DrawString(String.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A2Parameter.Remote1OutOfBound.Channel1.LowerLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 90 + TopY);
                e.DrawString(String.Format(NameOutOfBoundLowerLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote1OutOfBound.Channel1.LowerLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 110 + TopY);
            }
            else
            {
                e.DrawString(NamePrintNoLowAbnormalData, fMsGM, TextMsGM, 10 + TopX, 90 + (TopY + 10));
            }
        }
        /// <summary>
        /// Draws the Remote1 channel 2 block, reading the Channel2 fields of Remote1OutOfBound and
        /// DispRemote1.
        /// </summary>
        private void Print_Remote1AbnormalData2(System.Drawing.Graphics e
                                                                , int TopX
                                                                , int TopY
                                                                , int FactorX
                                                                , int FactorY)
        {
            Font fMsGM = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
            Pen PenMsGM = new Pen(Color.FromName(PrintPenColor));
            Brush TextMsGM = Brushes.Black;


            e.DrawRectangle(PenMsGM, TopX, 25 + TopY, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH2, fMsGM, TextMsGM, 10 + TopX, 30 + TopY);
            if (PDAT_A2Parameter.Remote1OutOfBound.Channel2.UpperLimitOffNumber != 0)
            {
                e.DrawString(String.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A2Parameter.Remote1OutOfBound.Channel2.UpperLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 50 + TopY);
                e.DrawString(String.Format(NameOutOfBoundUpperLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote1OutOfBound.Channel2.UpperLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 70 + TopY);
            }
            else
            {
                e.DrawString(NamePrintNoUpAbnormalData, fMsGM, TextMsGM, 10 + TopX, 50 + (TopY + 10));
            }
            if (PDAT_A2Parameter.Remote1OutOfBound.Channel2.LowerLimitOffNumber != 0)
            {
                e.DrawString(String.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A2Parameter.Remote1OutOfBound.Channel2.LowerLimitOffNumber), fMsGM, TextMsGM, 10 + TopX, 90 + TopY);
                e.DrawString(String.Format(NameOutOfBoundLowerLimitOffValue + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind) + " {1}"
                                          , PDAT_A2Parameter.Remote1OutOfBound.Channel2.LowerLimitOffValue
                                          , PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind))
                                          , fMsGM, TextMsGM
                                          , 10 + TopX, 110 + TopY);
            }
            else
            {
                e.DrawString(NamePrintNoLowAbnormalData, fMsGM, TextMsGM, 10 + TopX, 90 + (TopY + 10));
            }
        }
        /// <summary>
        /// Draws the Remote1 abnormal-data section with the same fixed slots as the Remote0
        /// section. Per-channel values are current only for channels passed to
        /// Look_Remote1OutOfBound since the data last changed.
        /// </summary>
        private void Print_Remote1AbnormalData(System.Drawing.Graphics e
                                        , int TopX
                                        , int TopY
                                        , int FactorX
                                        , int FactorY)
        {
            Font fMsGM = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
            Pen PenMsGM = new Pen(Color.FromName(PrintPenColor));
            Brush TextMsGM = Brushes.Black;

            // As in the Remote0 section, the title shares TopY with channel 0's block, whose
            // content starts 25 lower.
            e.DrawString(NamePrintAbnormaldataTitle, fMsGM, TextMsGM, TopX, TopY);
            if (PDAT_A2Parameter.DispRemote1.Channel0.Active == true)
            {
                Print_Remote1AbnormalData0(e, TopX, TopY, FactorX, FactorY);
            }
            if (PDAT_A2Parameter.DispRemote1.Channel1.Active == true)
            {
                Print_Remote1AbnormalData1(e, TopX, 130 + TopY, FactorX, FactorY);
            }
            if (PDAT_A2Parameter.DispRemote1.Channel2.Active == true)
            {
                Print_Remote1AbnormalData2(e, TopX, 260 + TopY, FactorX, FactorY);
            }
            // These counts are reset and recounted on every call to Look_Remote1OutOfBound,
            // whatever channel number is passed.
            e.DrawString(String.Format(FormatOutOfBoundZeroValueNumber, PDAT_A2Parameter.Remote1OutOfBound.ZeroValueNumber), fMsGM, TextMsGM, TopX, 390 + TopY + 20);
            e.DrawString(String.Format(FormatOutOfBoundOutCommunicationNumber, PDAT_A2Parameter.Remote1OutOfBound.OutCommunicationNumber), fMsGM, TextMsGM, TopX, 390 + TopY + 40);
        }

        /// <summary>
        /// Recounts the out-of-bound statistics for Remote1 channel Number (0, 1 or 2) from the
        /// ADCStatus flags. Each sample's status has one upper bit and one lower bit per channel:
        /// upper is 1 shl 2n and lower is 1 shl (2n+1). Any other Number skips the per-channel
        /// work, but still refreshes the zero-value and communication counts.
        /// </summary>
        private void Look_Remote1OutOfBound(int Number)
        {
            // This holds the running minimum corrected reading. It is seeded from sample 0 whether
            // or not that sample is flagged, so the reported lower value is never above sample 0's
            // corrected value.
            double ViewData = 0;
            // The three cases are identical apart from the channel fields and the two status bits
            // they test.
            switch (Number)
            {
                //---------------------------------
                case 0:
                    // Sample 0 is read here before the loop, so the Channel0 array must have at
                    // least one element. The loop also indexes ADCStatus and Channel0 up to
                    // MeasuredTime.Length, so those arrays must be at least that long.
                    ViewData = PDAT_A2Parameter.DispRemote1ADCData.Channel0[0].CorrecteddData;
                    // The upper value starts at the display minimum and only increases. If no
                    // sample is flagged, the display minimum is what remains stored.
                    PDAT_A2Parameter.Remote1OutOfBound.Channel0.UpperLimitOffNumber = 0;
                    PDAT_A2Parameter.Remote1OutOfBound.Channel0.UpperLimitOffValue
                                            = PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin;
                    // The lower value starts at the display maximum. It is replaced after the loop
                    // only when at least one sample is flagged low.
                    PDAT_A2Parameter.Remote1OutOfBound.Channel0.LowerLimitOffNumber = 0;
                    PDAT_A2Parameter.Remote1OutOfBound.Channel0.LowerLimitOffValue
                                            = PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax;

                    // A single pass counts both directions. A sample carrying both bits adds to
                    // both counts.
                    for (int I = 0; I < PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length; I++)
                    {
                        // Worked example: a status of 0x03 sets both channel 0 bits, so the lower
                        // and upper counts each go up by one for that sample.
                        if ((2 & PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[I]) > 0) //0x02
                        {
                            PDAT_A2Parameter.Remote1OutOfBound.Channel0.LowerLimitOffNumber
                                                        = PDAT_A2Parameter.Remote1OutOfBound.Channel0.LowerLimitOffNumber + 1;
                            // The lower extreme compares CorrecteddData, while the upper extreme
                            // below compares RawData. The two printed values therefore come from
                            // different fields of the sample.
                            if (PDAT_A2Parameter.DispRemote1ADCData.Channel0[I].CorrecteddData < ViewData)
                            {
                                ViewData = PDAT_A2Parameter.DispRemote1ADCData.Channel0[I].CorrecteddData;
                            }
                        }
                        // Bit 0x01 marks a channel 0 upper-limit sample. It is checked after the
                        // lower bit, but the order makes no difference because the two branches
                        // update separate fields.
                        if ((1 & PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[I]) > 0) //0x01
                        {
                            PDAT_A2Parameter.Remote1OutOfBound.Channel0.UpperLimitOffNumber
                                                        = PDAT_A2Parameter.Remote1OutOfBound.Channel0.UpperLimitOffNumber + 1;
                            // This keeps the largest RawData among upper-flagged samples. Worked
                            // example: display minimum 0 and flagged raw values 12 then 9 leave 12
                            // stored.
                            if (PDAT_A2Parameter.DispRemote1ADCData.Channel0[I].RawData
                                                            > PDAT_A2Parameter.Remote1OutOfBound.Channel0.UpperLimitOffValue)
                            {
                                PDAT_A2Parameter.Remote1OutOfBound.Channel0.UpperLimitOffValue
                                                        = PDAT_A2Parameter.DispRemote1ADCData.Channel0[I].RawData;
                            }
                        }
                    }
                    // ViewData is copied only when something was flagged low. Otherwise the stored
                    // value stays at DisplayMax, which the print path hides behind its no-data
                    // message because the count is zero.
                    if (PDAT_A2Parameter.Remote1OutOfBound.Channel0.LowerLimitOffNumber > 0)
                    {
                        PDAT_A2Parameter.Remote1OutOfBound.Channel0.LowerLimitOffValue = ViewData;
                    }
                    break;
                //---------------------------------
                case 1:
                    // Channel 1 follows the same steps, using bits 0x04 (upper) and 0x08 (lower)
                    // and the Channel1 arrays and settings.
                    ViewData = PDAT_A2Parameter.DispRemote1ADCData.Channel1[0].CorrecteddData;
                    PDAT_A2Parameter.Remote1OutOfBound.Channel1.UpperLimitOffNumber = 0;
                    PDAT_A2Parameter.Remote1OutOfBound.Channel1.UpperLimitOffValue
                                            = PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin;
                    PDAT_A2Parameter.Remote1OutOfBound.Channel1.LowerLimitOffNumber = 0;
                    PDAT_A2Parameter.Remote1OutOfBound.Channel1.LowerLimitOffValue
                                            = PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax;

                    for (int I = 0; I < PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length; I++)
                    {
                        // For channel 1 the lower bit is 0x08, one position above its upper bit
                        // 0x04, following the same pattern as channel 0.
                        if ((8 & PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[I]) > 0) //0x08
                        {
                            PDAT_A2Parameter.Remote1OutOfBound.Channel1.LowerLimitOffNumber
                                                        = PDAT_A2Parameter.Remote1OutOfBound.Channel1.LowerLimitOffNumber + 1;
                            if (PDAT_A2Parameter.DispRemote1ADCData.Channel1[I].CorrecteddData < ViewData)
                            {
                                ViewData = PDAT_A2Parameter.DispRemote1ADCData.Channel1[I].CorrecteddData;
                            }
                        }
                        // Worked example: a status of 0x0C sets both channel 1 bits, and a status
                        // of 0x06 counts a channel 0 lower and a channel 1 upper.
                        if ((4 & PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[I]) > 0) //0x04
                        {
                            PDAT_A2Parameter.Remote1OutOfBound.Channel1.UpperLimitOffNumber
                                                        = PDAT_A2Parameter.Remote1OutOfBound.Channel1.UpperLimitOffNumber + 1;
                            if (PDAT_A2Parameter.DispRemote1ADCData.Channel1[I].RawData
                                                            > PDAT_A2Parameter.Remote1OutOfBound.Channel1.UpperLimitOffValue)
                            {
                                PDAT_A2Parameter.Remote1OutOfBound.Channel1.UpperLimitOffValue
                                                        = PDAT_A2Parameter.DispRemote1ADCData.Channel1[I].RawData;
                            }
                        }
                    }
                    if (PDAT_A2Parameter.Remote1OutOfBound.Channel1.LowerLimitOffNumber > 0)
                    {
                        PDAT_A2Parameter.Remote1OutOfBound.Channel1.LowerLimitOffValue = ViewData;
                    }
                    break;
                //---------------------------------
                case 2:
                    // Channel 2 follows the same steps, using bits 0x10 (upper) and 0x20 (lower)
                    // and the Channel2 arrays and settings.
                    ViewData = PDAT_A2Parameter.DispRemote1ADCData.Channel2[0].CorrecteddData;
                    PDAT_A2Parameter.Remote1OutOfBound.Channel2.UpperLimitOffNumber = 0;
                    PDAT_A2Parameter.Remote1OutOfBound.Channel2.UpperLimitOffValue
                                            = PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin;
                    PDAT_A2Parameter.Remote1OutOfBound.Channel2.LowerLimitOffNumber = 0;
                    PDAT_A2Parameter.Remote1OutOfBound.Channel2.LowerLimitOffValue
                                            = PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax;

                    for (int I = 0; I < PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length; I++)
                    {
                        // For channel 2 the lower bit is 0x20, so channel 2 occupies the third
                        // pair of status bits.
                        if ((32 & PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[I]) > 0) //0x20
                        {
                            PDAT_A2Parameter.Remote1OutOfBound.Channel2.LowerLimitOffNumber
                                                        = PDAT_A2Parameter.Remote1OutOfBound.Channel2.LowerLimitOffNumber + 1;
                            if (PDAT_A2Parameter.DispRemote1ADCData.Channel2[I].CorrecteddData < ViewData)
                            {
                                ViewData = PDAT_A2Parameter.DispRemote1ADCData.Channel2[I].CorrecteddData;
                            }
                        }
                        // Bit 0x10 is channel 2's upper flag. Together with the channel 0 and 1
                        // pairs, it leaves bits 0x40 and 0x80 for the unit-wide flags counted
                        // below.
                        if ((16 & PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[I]) > 0) //0x10
                        {
                            PDAT_A2Parameter.Remote1OutOfBound.Channel2.UpperLimitOffNumber
                                                        = PDAT_A2Parameter.Remote1OutOfBound.Channel2.UpperLimitOffNumber + 1;
                            if (PDAT_A2Parameter.DispRemote1ADCData.Channel2[I].RawData
                                                            > PDAT_A2Parameter.Remote1OutOfBound.Channel2.UpperLimitOffValue)
                            {
                                PDAT_A2Parameter.Remote1OutOfBound.Channel2.UpperLimitOffValue
                                                        = PDAT_A2Parameter.DispRemote1ADCData.Channel2[I].RawData;
                            }
                        }
                    }
                    if (PDAT_A2Parameter.Remote1OutOfBound.Channel2.LowerLimitOffNumber > 0)
                    {
                        PDAT_A2Parameter.Remote1OutOfBound.Channel2.LowerLimitOffValue = ViewData;
                    }
                    break;
            }
            //----------------------
            PDAT_A2Parameter.Remote1OutOfBound.OutCommunicationNumber = 0;
            // Both unit-wide counts are zeroed before a fresh pass, so repeated calls do not add
            // to the previous totals.
            PDAT_A2Parameter.Remote1OutOfBound.ZeroValueNumber = 0;
            // This pass runs after the switch on every call and uses the same sample range as the
            // channel loops.
            for (int I = 0; I < PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length; I++)
            {
                // Bit 0x40 counts zero-value samples. It is independent of the channel bits, so a
                // status of 0x41 counts both a channel 0 upper hit and a zero value.
                if ((64 & PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[I]) > 0) //0x40
                {
                    PDAT_A2Parameter.Remote1OutOfBound.ZeroValueNumber
                                                = PDAT_A2Parameter.Remote1OutOfBound.ZeroValueNumber + 1;
                }
                // Bit 0x80 counts out-of-communication samples. Print_Remote1AbnormalData prints
                // this count as its last line.
                if ((128 & PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[I]) > 0) //0x80
                {
                    PDAT_A2Parameter.Remote1OutOfBound.OutCommunicationNumber
                                        = PDAT_A2Parameter.Remote1OutOfBound.OutCommunicationNumber + 1;
                }
            }
        }
    }
}
