/*
 * Prints a boxed statistics table for the channels of two remote units and counts the flagged
 * samples of the first unit. Each print method draws onto the Graphics object passed in by its
 * caller, which places the box through TopX and TopY. Most values are computed on the spot by
 * Calculate_Remote0Stat or Calculate_Remote1Stat and written back into the PDAT_A2Parameter
 * statistics arrays before they are drawn, so printing also refreshes what other code later reads
 * from those arrays. Look_Remote0OutOfBound reads the per-sample ADCStatus bits of
 * DispRemote0ADCData and fills the Remote0OutOfBound counters and extreme values for one channel,
 * plus the two unit-wide counters.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using PDAT_Common_Model2;



namespace DorleMex
{
	public partial class PDAT_Model2_Analysis : Form
	{
        /// <summary>
        /// Draws the statistics box for channel 1 of remote unit 0 only, with its values in the
        /// middle column (TopX+185). The row labels and the total count come from slot 0, which is
        /// recomputed here as well.
        /// </summary>
        private void Print_Remote0Statistics1(System.Drawing.Graphics e, int TopX, int TopY)
        {
            Font NewFont = new Font(FontNamePrintDocument, 9f, FontStyle.Regular);
            Brush FontBrush = Brushes.Black;
            Pen DrawPen = new Pen(Color.FromName(PrintPenColor));
            // The frame starts 10 pixels left of and above the first text line, at (TopX-5,
            // TopY+10), and is 380 by 130, so it reaches TopY+140 and encloses the last row at
            // TopY+122.
            e.DrawRectangle(DrawPen, TopX + 5 - 10, TopY + 20 - 10, 380, 130);
            e.DrawString("統計値", NewFont, FontBrush, TopX + 5, TopY + 20);
            e.DrawString("統計値", NewFont, FontBrush, TopX + 5, TopY + 20);
            // Slot 0 is recomputed so that the total count drawn next is current, even though
            // channel 0's own values are not printed by this method.
            PDAT_A2Parameter.Remote0Statistics[0] = Calculate_Remote0Stat(0);
            // The vertical position of the count line comes from PrintStatOffsetY rather than from
            // the fixed 17-pixel row pitch used below.
            e.DrawString(string.Format("総測定数: {0} 点", PDAT_A2Parameter.Remote0Statistics[0].Number), NewFont, FontBrush, TopX + 5, TopY + 20 + PrintStatOffsetY);
            // Row labels sit 17 pixels apart, at TopY+71, 88, 105 and 122, and each channel column
            // below uses the same offsets so that its values line up with these labels.
            e.DrawString("最大値", NewFont, FontBrush, TopX + 5, TopY + 20 + 51);
            e.DrawString("最小値", NewFont, FontBrush, TopX + 5, TopY + 20 + 68);
            e.DrawString("平均値", NewFont, FontBrush, TopX + 5, TopY + 20 + 85);
            // The label for the sigma row is taken from the NamePrintStatSigma field rather than
            // written as a literal like the other three labels.
            e.DrawString(NamePrintStatSigma, NewFont, FontBrush, TopX + 5, TopY + 20 + 102);
            // All three strings depend only on the channel's Kind. The first is used as a
            // composite format, the second supplies the unit text and the third is the column
            // heading.
            string ChannelKind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind);
            string ChannelUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind);
            string ChannelKindName = PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind);
            // Column headings sit 17 pixels above the maximum row, at TopY+54.
            e.DrawString(string.Format("{0}", ChannelKindName), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 34);
            PDAT_A2Parameter.Remote0Statistics[1] = Calculate_Remote0Stat(1);
            // The format is the kind-specific string with "{1}" appended. string.Format puts the
            // statistic into whatever "{0...}" item that string contains and the unit after it. If
            // the string has no "{0}" item, only its literal text and the unit are printed.
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[1].Maximum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 51);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[1].Minimum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 68);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[1].Average, ChannelUnit), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 85);
            // Sigma ignores the channel kind and always shows five decimals, so for example
            // 0.1234567 prints as "0.12346".
            e.DrawString(string.Format("{0:0.00000}", PDAT_A2Parameter.Remote0Statistics[1].Sigma), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 102);
        }

        /// <summary>
        /// Same layout as the channel 1 variant, but for channel 2 of remote unit 0, placed in the
        /// right-hand column at TopX+275.
        /// </summary>
        private void Print_Remote0Statistics2(System.Drawing.Graphics e, int TopX, int TopY)
        {
            Font NewFont = new Font(FontNamePrintDocument, 9f, FontStyle.Regular);
            Brush FontBrush = Brushes.Black;
            Pen DrawPen = new Pen(Color.FromName(PrintPenColor));
            // The frame keeps the full 380-pixel width even though only the label column and one
            // value column are filled.
            e.DrawRectangle(DrawPen, TopX + 5 - 10, TopY + 20 - 10, 380, 130);
            e.DrawString("統計値", NewFont, FontBrush, TopX + 5, TopY + 20);
            e.DrawString("統計値", NewFont, FontBrush, TopX + 5, TopY + 20);
            // Slot 0 is refreshed for the total count, and slot 2 is refreshed further down for
            // this channel's values.
            PDAT_A2Parameter.Remote0Statistics[0] = Calculate_Remote0Stat(0);
            e.DrawString(string.Format("総測定数: {0} 点", PDAT_A2Parameter.Remote0Statistics[0].Number), NewFont, FontBrush, TopX + 5, TopY + 20 + PrintStatOffsetY);
            e.DrawString("最大値", NewFont, FontBrush, TopX + 5, TopY + 20 + 51);
            e.DrawString("最小値", NewFont, FontBrush, TopX + 5, TopY + 20 + 68);
            e.DrawString("平均値", NewFont, FontBrush, TopX + 5, TopY + 20 + 85);
            e.DrawString(NamePrintStatSigma, NewFont, FontBrush, TopX + 5, TopY + 20 + 102);
            string ChannelKind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
            string ChannelUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
            string ChannelKindName = PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
            e.DrawString(string.Format("{0}", ChannelKindName), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 34);
            // Channel 2's statistics are stored in slot 2, keeping the rule that the slot index
            // matches the channel number passed to Calculate_Remote0Stat.
            PDAT_A2Parameter.Remote0Statistics[2] = Calculate_Remote0Stat(2);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[2].Maximum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 51);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[2].Minimum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 68);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[2].Average, ChannelUnit), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}", PDAT_A2Parameter.Remote0Statistics[2].Sigma), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 102);
        }

        /// <summary>
        /// Draws all three channels of remote unit 0 side by side, in columns at TopX+95, +185 and
        /// +275 that are 90 pixels apart. Each column repeats the same sequence: resolve the kind
        /// strings, recompute the slot, then draw the heading and four values.
        /// </summary>
        private void Print_Remote0Statistics(System.Drawing.Graphics e, int TopX, int TopY)
        {
            Font NewFont = new Font(FontNamePrintDocument, 9f, FontStyle.Regular);
            Brush FontBrush = Brushes.Black;
            Pen DrawPen = new Pen(Color.FromName(PrintPenColor));
            e.DrawRectangle(DrawPen, TopX + 5 - 10, TopY + 20 - 10, 380, 130);
            e.DrawString("統計値", NewFont, FontBrush, TopX + 5, TopY + 20);
            // The count is read from slot 0 before Calculate_Remote0Stat(0) runs below. It
            // therefore shows the Number left in that slot by an earlier calculation, not the one
            // made in this call.
            e.DrawString(string.Format("総測定数: {0} 点", PDAT_A2Parameter.Remote0Statistics[0].Number), NewFont, FontBrush, TopX + 5, TopY + 20 + PrintStatOffsetY);
            e.DrawString("最大値", NewFont, FontBrush, TopX + 5, TopY + 20 + 51);
            e.DrawString("最小値", NewFont, FontBrush, TopX + 5, TopY + 20 + 68);
            e.DrawString("平均値", NewFont, FontBrush, TopX + 5, TopY + 20 + 85);
            e.DrawString(NamePrintStatSigma, NewFont, FontBrush, TopX + 5, TopY + 20 + 102);
            string ChannelKind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
            string ChannelUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
            string ChannelKindName = PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
            // From here on, slot 0 holds this call's channel 0 results, and the maximum, minimum,
            // average and sigma below are drawn from them.
            PDAT_A2Parameter.Remote0Statistics[0] = Calculate_Remote0Stat(0);
            e.DrawString(string.Format("{0}", ChannelKindName), NewFont, FontBrush, TopX + 5 + 90, TopY + 20 + 34);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[0].Maximum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 90, TopY + 20 + 51);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[0].Minimum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 90, TopY + 20 + 68);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[0].Average, ChannelUnit), NewFont, FontBrush, TopX + 5 + 90, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}", PDAT_A2Parameter.Remote0Statistics[0].Sigma), NewFont, FontBrush, TopX + 5 + 90, TopY + 20 + 102);
            // The same three locals are reassigned for channel 1, so each column's formatting
            // follows that column's own Kind.
            ChannelKind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind);
            ChannelUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind);
            ChannelKindName = PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind);
            e.DrawString(string.Format("{0}", ChannelKindName), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 34);
            PDAT_A2Parameter.Remote0Statistics[1] = Calculate_Remote0Stat(1);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[1].Maximum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 51);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[1].Minimum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 68);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[1].Average, ChannelUnit), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}", PDAT_A2Parameter.Remote0Statistics[1].Sigma), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 102);
            // Channel 2 fills the right-hand column, and its results are stored in slot 2 as in
            // the single-channel variant.
            ChannelKind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
            ChannelUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
            ChannelKindName = PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
            e.DrawString(string.Format("{0}", ChannelKindName), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 34);
            PDAT_A2Parameter.Remote0Statistics[2] = Calculate_Remote0Stat(2);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[2].Maximum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 51);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[2].Minimum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 68);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote0Statistics[2].Average, ChannelUnit), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}", PDAT_A2Parameter.Remote0Statistics[2].Sigma), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 102);
        }

        /// <summary>
        /// Draws the same three-column table as the unit 0 version, using DispRemote1 channel
        /// kinds, Calculate_Remote1Stat and the Remote1Statistics array.
        /// </summary>
        private void Print_Remote1Statistics(System.Drawing.Graphics e, int TopX, int TopY)
        {
            Font NewFont = new Font(FontNamePrintDocument, 9f, FontStyle.Regular);
            Brush FontBrush = Brushes.Black;
            Pen DrawPen = new Pen(Color.FromName(PrintPenColor));
            e.DrawRectangle(DrawPen, TopX + 5 - 10, TopY + 20 - 10, 380, 130);
            e.DrawString("統計値", NewFont, FontBrush, TopX + 5, TopY + 20);
            // As for unit 0, the total count is taken from Remote1Statistics[0] before that slot
            // is recomputed below.
            e.DrawString(string.Format("総測定数: {0} 点", PDAT_A2Parameter.Remote1Statistics[0].Number), NewFont, FontBrush, TopX + 5, TopY + 20 + PrintStatOffsetY);
            e.DrawString("最大値", NewFont, FontBrush, TopX + 5, TopY + 20 + 51);
            e.DrawString("最小値", NewFont, FontBrush, TopX + 5, TopY + 20 + 68);
            e.DrawString("平均値", NewFont, FontBrush, TopX + 5, TopY + 20 + 85);
            e.DrawString(NamePrintStatSigma, NewFont, FontBrush, TopX + 5, TopY + 20 + 102);
            string ChannelKind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind);
            string ChannelUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind);
            string ChannelKindName = PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind);
            e.DrawString(string.Format("{0}", ChannelKindName), NewFont, FontBrush, TopX + 5 + 90, TopY + 20 + 34);
            // Slot 0 is recomputed only after the heading is drawn, and before the values that
            // read it.
            PDAT_A2Parameter.Remote1Statistics[0] = Calculate_Remote1Stat(0);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote1Statistics[0].Maximum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 90, TopY + 20 + 51);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote1Statistics[0].Minimum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 90, TopY + 20 + 68);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote1Statistics[0].Average, ChannelUnit), NewFont, FontBrush, TopX + 5 + 90, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}", PDAT_A2Parameter.Remote1Statistics[0].Sigma), NewFont, FontBrush, TopX + 5 + 90, TopY + 20 + 102);
            // The column for channel 1 reuses the locals, and its index 1 links the Kind, the
            // Calculate_Remote1Stat argument and the statistics slot.
            ChannelKind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind);
            ChannelUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind);
            ChannelKindName = PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind);
            e.DrawString(string.Format("{0}", ChannelKindName), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 34);
            PDAT_A2Parameter.Remote1Statistics[1] = Calculate_Remote1Stat(1);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote1Statistics[1].Maximum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 51);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote1Statistics[1].Minimum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 68);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote1Statistics[1].Average, ChannelUnit), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}", PDAT_A2Parameter.Remote1Statistics[1].Sigma), NewFont, FontBrush, TopX + 5 + 180, TopY + 20 + 102);
            ChannelKind = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind);
            ChannelUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind);
            ChannelKindName = PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind);
            e.DrawString(string.Format("{0}", ChannelKindName), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 34);
            // Writing slot 2 completes the refresh of all three Remote1Statistics entries that
            // this method prints.
            PDAT_A2Parameter.Remote1Statistics[2] = Calculate_Remote1Stat(2);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote1Statistics[2].Maximum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 51);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote1Statistics[2].Minimum, ChannelUnit), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 68);
            e.DrawString(string.Format(ChannelKind + "{1}", PDAT_A2Parameter.Remote1Statistics[2].Average, ChannelUnit), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}", PDAT_A2Parameter.Remote1Statistics[2].Sigma), NewFont, FontBrush, TopX + 5 + 270, TopY + 20 + 102);
        }

        /// <summary>
        /// Number selects channel 0, 1 or 2 of remote unit 0. Any other value skips the per-channel
        /// work, but the unit-wide counters at the end are still recomputed. Every loop runs to
        /// MeasuredTime.Length, so ADCStatus and the channel arrays must have at least that many
        /// entries.
        /// </summary>
        private void Look_Remote0OutOfBound(int Number)
        {
            double low;
            int i;
            // Each channel owns two ADCStatus bits, its lower-limit bit being twice its
            // upper-limit bit: 1 and 2 for channel 0, 4 and 8 for channel 1, 16 and 32 for channel
            // 2.
            switch (Number)
            {
            case 0:
                //リモート系０サンプル点数が１では検出されませんので。。。！！
                low = PDAT_A2Parameter.DispRemote0ADCData.Channel0[0].CorrecteddData;
                PDAT_A2Parameter.Remote0OutOfBound.Channel0.UpperLimitOffNumber = 0;
                // Seeding the upper value at DisplayMin means the largest flagged sample replaces
                // it only when it exceeds DisplayMin. With no flagged samples, DisplayMin stays as
                // the value.
                PDAT_A2Parameter.Remote0OutOfBound.Channel0.UpperLimitOffValue = PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin;
                PDAT_A2Parameter.Remote0OutOfBound.Channel0.LowerLimitOffNumber = 0;
                // DisplayMax is a placeholder for the lower value, replaced after the loop only if
                // at least one sample carries the lower bit.
                PDAT_A2Parameter.Remote0OutOfBound.Channel0.LowerLimitOffValue = PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax;
                for (i = 0; i < PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length; i++)
                {
                    // A sample can carry both bits at once. It is then counted in both tallies and
                    // can feed both extreme values.
                    if ((2 & PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i]) > 0)
                    {
                        PDAT_A2Parameter.Remote0OutOfBound.Channel0.LowerLimitOffNumber += 1;
                        if (PDAT_A2Parameter.DispRemote0ADCData.Channel0[i].CorrecteddData < low)
                            low = PDAT_A2Parameter.DispRemote0ADCData.Channel0[i].CorrecteddData;
                    }
                    // Example: with DisplayMin = -10 and upper-flagged samples of 12 and 15,
                    // UpperLimitOffNumber ends at 2 and UpperLimitOffValue at 15.
                    if ((1 & PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i]) > 0)
                    {
                        PDAT_A2Parameter.Remote0OutOfBound.Channel0.UpperLimitOffNumber += 1;
                        if (PDAT_A2Parameter.DispRemote0ADCData.Channel0[i].CorrecteddData > PDAT_A2Parameter.Remote0OutOfBound.Channel0.UpperLimitOffValue)
                            PDAT_A2Parameter.Remote0OutOfBound.Channel0.UpperLimitOffValue = PDAT_A2Parameter.DispRemote0ADCData.Channel0[i].CorrecteddData;
                    }
                }
                // This guard keeps DisplayMax as the lower value when nothing was flagged, instead
                // of the sample-0 seed.
                if (PDAT_A2Parameter.Remote0OutOfBound.Channel0.LowerLimitOffNumber > 0)
                    PDAT_A2Parameter.Remote0OutOfBound.Channel0.LowerLimitOffValue = low;
                break;
            // Channel 1 follows the same scheme as channel 0, shifted two bits: the lower limit is
            // bit 8 and the upper limit is bit 4.
            case 1:
                //リモート系０サンプル点数が１では検出されませんので。。。！！
                low = PDAT_A2Parameter.DispRemote0ADCData.Channel1[0].CorrecteddData;
                PDAT_A2Parameter.Remote0OutOfBound.Channel1.UpperLimitOffNumber = 0;
                PDAT_A2Parameter.Remote0OutOfBound.Channel1.UpperLimitOffValue = PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin;
                PDAT_A2Parameter.Remote0OutOfBound.Channel1.LowerLimitOffNumber = 0;
                PDAT_A2Parameter.Remote0OutOfBound.Channel1.LowerLimitOffValue = PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax;
                for (i = 0; i < PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length; i++)
                {
                    // Bit 8 marks a lower-limit sample for channel 1 and increments its count. The
                    // running minimum again starts from channel 1's sample 0.
                    if ((8 & PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i]) > 0)
                    {
                        PDAT_A2Parameter.Remote0OutOfBound.Channel1.LowerLimitOffNumber += 1;
                        if (PDAT_A2Parameter.DispRemote0ADCData.Channel1[i].CorrecteddData < low)
                            low = PDAT_A2Parameter.DispRemote0ADCData.Channel1[i].CorrecteddData;
                    }
                    if ((4 & PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i]) > 0)
                    {
                        PDAT_A2Parameter.Remote0OutOfBound.Channel1.UpperLimitOffNumber += 1;
                        if (PDAT_A2Parameter.DispRemote0ADCData.Channel1[i].CorrecteddData > PDAT_A2Parameter.Remote0OutOfBound.Channel1.UpperLimitOffValue)
                            PDAT_A2Parameter.Remote0OutOfBound.Channel1.UpperLimitOffValue = PDAT_A2Parameter.DispRemote0ADCData.Channel1[i].CorrecteddData;
                    }
                }
                if (PDAT_A2Parameter.Remote0OutOfBound.Channel1.LowerLimitOffNumber > 0)
                    PDAT_A2Parameter.Remote0OutOfBound.Channel1.LowerLimitOffValue = low;
                break;
            // Channel 2 uses bit 32 for the lower limit and bit 16 for the upper limit, with the
            // same seeding and guard rules as the other channels.
            case 2:
                //リモート系０サンプル点数が１では検出されませんので。。。！！
                low = PDAT_A2Parameter.DispRemote0ADCData.Channel2[0].CorrecteddData;
                PDAT_A2Parameter.Remote0OutOfBound.Channel2.UpperLimitOffNumber = 0;
                PDAT_A2Parameter.Remote0OutOfBound.Channel2.UpperLimitOffValue = PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin;
                PDAT_A2Parameter.Remote0OutOfBound.Channel2.LowerLimitOffNumber = 0;
                PDAT_A2Parameter.Remote0OutOfBound.Channel2.LowerLimitOffValue = PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax;
                for (i = 0; i < PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length; i++)
                {
                    if ((32 & PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i]) > 0)
                    {
                        PDAT_A2Parameter.Remote0OutOfBound.Channel2.LowerLimitOffNumber += 1;
                        if (PDAT_A2Parameter.DispRemote0ADCData.Channel2[i].CorrecteddData < low)
                            low = PDAT_A2Parameter.DispRemote0ADCData.Channel2[i].CorrecteddData;
                    }
                    if ((16 & PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i]) > 0)
                    {
                        PDAT_A2Parameter.Remote0OutOfBound.Channel2.UpperLimitOffNumber += 1;
                        if (PDAT_A2Parameter.DispRemote0ADCData.Channel2[i].CorrecteddData > PDAT_A2Parameter.Remote0OutOfBound.Channel2.UpperLimitOffValue)
                            PDAT_A2Parameter.Remote0OutOfBound.Channel2.UpperLimitOffValue = PDAT_A2Parameter.DispRemote0ADCData.Channel2[i].CorrecteddData;
                    }
                }
                if (PDAT_A2Parameter.Remote0OutOfBound.Channel2.LowerLimitOffNumber > 0)
                    PDAT_A2Parameter.Remote0OutOfBound.Channel2.LowerLimitOffValue = low;
                break;
            }
            // These two counters belong to the whole unit rather than to one channel. They are
            // reset and recounted on every call, whichever Number was given.
            PDAT_A2Parameter.Remote0OutOfBound.OutCommunicationNumber = 0;
            PDAT_A2Parameter.Remote0OutOfBound.ZeroValueNumber = 0;
            // This is a second full pass over the samples, independent of the per-channel loop
            // above.
            for (i = 0; i < PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length; i++)
            {
                // Bit 64 is counted into ZeroValueNumber. Example: a status of 66 (64 + 2) adds
                // one here and one to channel 0's lower-limit count.
                if ((64 & PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i]) > 0)
                {
                    PDAT_A2Parameter.Remote0OutOfBound.ZeroValueNumber += 1;
                }
                // Bit 128 is tallied into OutCommunicationNumber. Because the bits are tested
                // separately, a sample with status 192 (128 + 64) is counted in both counters.
                if ((128 & PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i]) > 0)
                {
                    PDAT_A2Parameter.Remote0OutOfBound.OutCommunicationNumber += 1;
                }
            }
        }
    }
}
