/*
 * Draws printed panels that describe two remote measuring units, and computes summary statistics
 * of their corrected ADC samples, as part of the analysis form. Every routine reads shared static
 * state on PDAT_A2Parameter: DispRemote0 and DispRemote1 for settings, and DispRemote0ADCData and
 * DispRemote1ADCData for samples. PDAT_C2Constant turns enum values into names, format strings and
 * units. Layout is absolute: callers pass a top-left origin and each method places text at fixed
 * offsets from it, and the Extract variants scale positions and font size by integer factors. The
 * statistics panel first computes channel 0 of remote 0, stores the result in
 * Remote0Statistics[0], and then draws from that stored slot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using PDAT_Common_Model2;
using System.Drawing.Printing;

namespace DorleMex
{
	public partial class PDAT_Model2_Analysis : Form
	{
		/// <summary>
		/// Draws the full settings panel for DispRemote0: a framed block of general fields, then a
		/// three-column table of per-channel limits and ADC coefficients. Text rows step 15 units
		/// down from TopY + 40. Channels 0, 1 and 2 sit 90, 180 and 270 units right of the label
		/// column at TopX + 5.
		/// </summary>
		private void Print_Remote0(Graphics e, int TopX, int TopY)
		{
			Font NameFont = new Font(FontNamePrintDocument, 9, FontStyle.Regular);
			// Color.FromName resolves PrintPenColor by its known-color name; a name it does not
			// recognise yields a color whose ARGB is zero.
			Pen NamePen = new Pen(Color.FromName(PrintPenColor));
			Brush NameBrush = Brushes.Black;
			// The frame starts 10 units left of and above the first text line, so the title sits
			// just inside its top-left corner; its 250-unit height spans the rows drawn below.
			e.DrawRectangle(NamePen, TopX + 5 - 10, TopY + 40 - 10, 380, 250);
			e.DrawString(NameLabelRemoteGeneralTitle, NameFont, NameBrush, TopX + 5, TopY + 40);
			e.DrawString(string.Format("測定子機名 {0}", PDAT_A2Parameter.DispRemote0.RemoteName), NameFont, NameBrush, TopX + 5, TopY + 40 + 15);
			e.DrawString(string.Format("子機設置場所 {0}", PDAT_A2Parameter.DispRemote0.RemoteSite), NameFont, NameBrush, TopX + 5, TopY + 40 + 30);
			// The MAC address is converted to text by EnumName_MAC before it is printed on the
			// serial-number row.
			e.DrawString(string.Format("製造番号 {0}", PDAT_C2Constant.EnumName_MAC(PDAT_A2Parameter.DispRemote0.MacAddress)), NameFont, NameBrush, TopX + 5, TopY + 40 + 45);
			// Sampling is read as milliseconds: whole minutes come from division by 60000, and
			// leftover seconds from division by 1000 then modulo 60. With an integer Sampling of
			// 90000, this prints 1 and 30.
			e.DrawString(string.Format("測定間隔 {0}分 {1}秒", PDAT_A2Parameter.DispRemote0.Sampling / 60000, PDAT_A2Parameter.DispRemote0.Sampling / 1000 % 60), NameFont, NameBrush, TopX + 5, TopY + 40 + 60);
			e.DrawString(string.Format(FormatLabelRemoteGeneralMacAddress, PDAT_A2Parameter.DispRemote0.LotNumber), NameFont, NameBrush, TopX + 5, TopY + 40 + 75);
			// Row offset 90 is the column header: each channel's kind name appears above its
			// column of values.
			e.DrawString(string.Format("{0}", PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind)), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 90);
			e.DrawString(string.Format("{0}", PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind)), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 90);
			e.DrawString(string.Format("{0}", PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind)), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 90);
			// Format strings and units depend only on each channel's Kind, so they are looked up
			// once and reused for the four limit rows. ChannelFormat belongs to channel 1; the A
			// and C names belong to channels 0 and 2.
			string ChannelFormat = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind);
			string ChannelAFormat = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
			string ChannelCFormat = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
			string ChannelAUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
			string ChannelBUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind);
			string ChannelCUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
			e.DrawString(NamePrintGraphBoxAbsoluteMax, NameFont, NameBrush, TopX + 5, TopY + 40 + 105);
			// The kind's format string is expected to carry the {0} placeholder for the value, and
			// " {1}" appends the unit after a space. The Display pair fills the absolute max/min
			// rows and the Permitted pair fills the permitted rows.
			e.DrawString(string.Format(ChannelAFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax, ChannelAUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 105);
			e.DrawString(string.Format(ChannelFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax, ChannelBUnit), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 105);
			e.DrawString(string.Format(ChannelCFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax, ChannelCUnit), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 105);
			e.DrawString(NamePrintGraphBoxAbsoluteMin, NameFont, NameBrush, TopX + 5, TopY + 40 + 120);
			e.DrawString(string.Format(ChannelAFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin, ChannelAUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 120);
			e.DrawString(string.Format(ChannelFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin, ChannelBUnit), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 120);
			e.DrawString(string.Format(ChannelCFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin, ChannelCUnit), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 120);
			e.DrawString(NamePrintGraphBoxPermittedMax, NameFont, NameBrush, TopX + 5, TopY + 40 + 135);
			e.DrawString(string.Format(ChannelAFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel0.PermittedMax, ChannelAUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 135);
			e.DrawString(string.Format(ChannelFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel1.PermittedMax, ChannelBUnit), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 135);
			e.DrawString(string.Format(ChannelCFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel2.PermittedMax, ChannelCUnit), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 135);
			e.DrawString(NamePrintGraphBoxPermittedMin, NameFont, NameBrush, TopX + 5, TopY + 40 + 150);
			e.DrawString(string.Format(ChannelAFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel0.PermittedMin, ChannelAUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 150);
			e.DrawString(string.Format(ChannelFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel1.PermittedMin, ChannelBUnit), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 150);
			e.DrawString(string.Format(ChannelCFormat + " {1}", PDAT_A2Parameter.DispRemote0.Channel2.PermittedMin, ChannelCUnit), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 150);
			e.DrawString(NamePrintGraphBoxADCA, NameFont, NameBrush, TopX + 5, TopY + 40 + 165);
			// ADC coefficients use fixed decimals regardless of channel kind and carry no unit:
			// eight places for ADCA here, six for ADCB below.
			e.DrawString(string.Format("{0:0.00000000}", PDAT_A2Parameter.DispRemote0.Channel0.ADCA), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 165);
			e.DrawString(string.Format("{0:0.00000000}", PDAT_A2Parameter.DispRemote0.Channel1.ADCA), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 165);
			e.DrawString(string.Format("{0:0.00000000}", PDAT_A2Parameter.DispRemote0.Channel2.ADCA), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 165);
			e.DrawString(NamePrintGraphBoxADCB, NameFont, NameBrush, TopX + 5, TopY + 40 + 180);
			e.DrawString(string.Format("{0:0.000000}", PDAT_A2Parameter.DispRemote0.Channel0.ADCB), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 180);
			e.DrawString(string.Format("{0:0.000000}", PDAT_A2Parameter.DispRemote0.Channel1.ADCB), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 180);
			e.DrawString(string.Format("{0:0.000000}", PDAT_A2Parameter.DispRemote0.Channel2.ADCB), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 180);
			// The last label row, at offset 195, is drawn with no per-channel values beside it.
			e.DrawString(NamePrintGraphBoxCalibA, NameFont, NameBrush, TopX + 5, TopY + 40 + 195);
		}

		/// <summary>
		/// Uses the same layout as Print_Remote0 but reads DispRemote1, and it stops after the ADCB
		/// row without a CalibA label.
		/// </summary>
		private void Print_Remote1(Graphics e, int TopX, int TopY)
		{
			Font NameFont = new Font(FontNamePrintDocument, 9, FontStyle.Regular);
			Pen NamePen = new Pen(Color.FromName(PrintPenColor));
			Brush NameBrush = Brushes.Black;
			// The frame uses the same 10-unit inset and 380 by 250 size as the remote 0 panel, so
			// both boxes line up when placed at matching origins.
			e.DrawRectangle(NamePen, TopX + 5 - 10, TopY + 40 - 10, 380, 250);
			e.DrawString(NameLabelRemoteGeneralTitle, NameFont, NameBrush, TopX + 5, TopY + 40);
			e.DrawString(string.Format("測定子機名 {0}", PDAT_A2Parameter.DispRemote1.RemoteName), NameFont, NameBrush, TopX + 5, TopY + 40 + 15);
			e.DrawString(string.Format("子機設置場所 {0}", PDAT_A2Parameter.DispRemote1.RemoteSite), NameFont, NameBrush, TopX + 5, TopY + 40 + 30);
			e.DrawString(string.Format("製造番号 {0}", PDAT_C2Constant.EnumName_MAC(PDAT_A2Parameter.DispRemote1.MacAddress)), NameFont, NameBrush, TopX + 5, TopY + 40 + 45);
			// Uses the same millisecond split as the remote 0 panel: minutes from division by
			// 60000, seconds from division by 1000 modulo 60.
			e.DrawString(string.Format("測定間隔 {0}分 {1}秒", PDAT_A2Parameter.DispRemote1.Sampling / 60000, PDAT_A2Parameter.DispRemote1.Sampling / 1000 % 60), NameFont, NameBrush, TopX + 5, TopY + 40 + 60);
			e.DrawString(string.Format(FormatLabelRemoteGeneralMacAddress, PDAT_A2Parameter.DispRemote1.LotNumber), NameFont, NameBrush, TopX + 5, TopY + 40 + 75);
			e.DrawString(string.Format("{0}", PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind)), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 90);
			e.DrawString(string.Format("{0}", PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind)), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 90);
			e.DrawString(string.Format("{0}", PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind)), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 90);
			// The format and unit lookups mirror the remote 0 panel, keyed by each DispRemote1
			// channel's Kind.
			string ChannelFormat = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind);
			string ChannelAFormat = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind);
			string ChannelCFormat = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind);
			string ChannelAUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind);
			string ChannelBUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind);
			string ChannelCUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind);
			e.DrawString(NamePrintGraphBoxAbsoluteMax, NameFont, NameBrush, TopX + 5, TopY + 40 + 105);
			e.DrawString(string.Format(ChannelAFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax, ChannelAUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 105);
			e.DrawString(string.Format(ChannelFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax, ChannelBUnit), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 105);
			e.DrawString(string.Format(ChannelCFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax, ChannelCUnit), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 105);
			e.DrawString(NamePrintGraphBoxAbsoluteMin, NameFont, NameBrush, TopX + 5, TopY + 40 + 120);
			e.DrawString(string.Format(ChannelAFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin, ChannelAUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 120);
			e.DrawString(string.Format(ChannelFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin, ChannelBUnit), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 120);
			e.DrawString(string.Format(ChannelCFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin, ChannelCUnit), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 120);
			e.DrawString(NamePrintGraphBoxPermittedMax, NameFont, NameBrush, TopX + 5, TopY + 40 + 135);
			e.DrawString(string.Format(ChannelAFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel0.PermittedMax, ChannelAUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 135);
			e.DrawString(string.Format(ChannelFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel1.PermittedMax, ChannelBUnit), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 135);
			e.DrawString(string.Format(ChannelCFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel2.PermittedMax, ChannelCUnit), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 135);
			e.DrawString(NamePrintGraphBoxPermittedMin, NameFont, NameBrush, TopX + 5, TopY + 40 + 150);
			e.DrawString(string.Format(ChannelAFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel0.PermittedMin, ChannelAUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 150);
			e.DrawString(string.Format(ChannelFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel1.PermittedMin, ChannelBUnit), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 150);
			e.DrawString(string.Format(ChannelCFormat + " {1}", PDAT_A2Parameter.DispRemote1.Channel2.PermittedMin, ChannelCUnit), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 150);
			e.DrawString(NamePrintGraphBoxADCA, NameFont, NameBrush, TopX + 5, TopY + 40 + 165);
			// Uses eight decimals for ADCA and six for ADCB below, as on the remote 0 panel.
			e.DrawString(string.Format("{0:0.00000000}", PDAT_A2Parameter.DispRemote1.Channel0.ADCA), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 165);
			e.DrawString(string.Format("{0:0.00000000}", PDAT_A2Parameter.DispRemote1.Channel1.ADCA), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 165);
			e.DrawString(string.Format("{0:0.00000000}", PDAT_A2Parameter.DispRemote1.Channel2.ADCA), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 165);
			e.DrawString(NamePrintGraphBoxADCB, NameFont, NameBrush, TopX + 5, TopY + 40 + 180);
			e.DrawString(string.Format("{0:0.000000}", PDAT_A2Parameter.DispRemote1.Channel0.ADCB), NameFont, NameBrush, TopX + 5 + 90, TopY + 40 + 180);
			e.DrawString(string.Format("{0:0.000000}", PDAT_A2Parameter.DispRemote1.Channel1.ADCB), NameFont, NameBrush, TopX + 5 + 180, TopY + 40 + 180);
			e.DrawString(string.Format("{0:0.000000}", PDAT_A2Parameter.DispRemote1.Channel2.ADCB), NameFont, NameBrush, TopX + 5 + 270, TopY + 40 + 180);
		}

		/// <summary>
		/// Draws a compact four-line identity block for DispRemote0: name, site, LotNumber and
		/// product name. Unscaled positions are x = 100 and y = 80, 110, 140 and 170. Each is
		/// divided by FactorX or FactorY before TopX or TopY is added, and the font size is 14
		/// divided by FactorX.
		/// </summary>
		private void Print_RemoteExtract(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
		{
			int sx = 10;
			// sy is the unscaled line pitch of 30 units, three times sx.
			int sy = sx * 3;
			// The font size uses float division, so a FactorX of 3 gives about 4.67 points. The
			// positions below use integer division and truncate, so 100 / 3 becomes 33. FactorX
			// and FactorY must be non-zero.
			Font NameFont = new Font(FontNamePrintDocument, 14f / FactorX, FontStyle.Regular);
			Pen NamePen = new Pen(Color.FromName(PrintPenColor));
			Brush NameBrush = Brushes.Black;
			e.DrawString(string.Format(FormatLabelRemoteGeneralRemoteName, PDAT_A2Parameter.DispRemote0.RemoteName), NameFont, NameBrush, 100 / FactorX + TopX, 80 / FactorY + TopY);
			// For example, with FactorY 2 and TopY 0, the four rows land at 40, 55, 70 and 85.
			e.DrawString(string.Format(FormatLabelRemoteGeneralRemoteSite, PDAT_A2Parameter.DispRemote0.RemoteSite), NameFont, NameBrush, 100 / FactorX + TopX, (80 + sy) / FactorY + TopY);
			e.DrawString(string.Format(FormatLabelRemoteGeneralMacAddress, PDAT_A2Parameter.DispRemote0.LotNumber), NameFont, NameBrush, 100 / FactorX + TopX, (80 + sy + sy) / FactorY + TopY);
			e.DrawString(string.Format(FormatLabelRemoteGeneralProductName, PDAT_A2Parameter.DispRemote0.ProductName), NameFont, NameBrush, 100 / FactorX + TopX, (80 + sy + sy + sy) / FactorY + TopY);
		}

		/// <summary>
		/// Identical to Print_RemoteExtract except that every field comes from DispRemote1, with
		/// the same integer scaling and non-zero factor requirement.
		/// </summary>
		private void Print_Remote1Extract(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
		{
			int sx = 10;
			int sy = sx * 3;
			Font NameFont = new Font(FontNamePrintDocument, 14f / FactorX, FontStyle.Regular);
			Pen NamePen = new Pen(Color.FromName(PrintPenColor));
			Brush NameBrush = Brushes.Black;
			e.DrawString(string.Format(FormatLabelRemoteGeneralRemoteName, PDAT_A2Parameter.DispRemote1.RemoteName), NameFont, NameBrush, 100 / FactorX + TopX, 80 / FactorY + TopY);
			e.DrawString(string.Format(FormatLabelRemoteGeneralRemoteSite, PDAT_A2Parameter.DispRemote1.RemoteSite), NameFont, NameBrush, 100 / FactorX + TopX, (80 + sy) / FactorY + TopY);
			e.DrawString(string.Format(FormatLabelRemoteGeneralMacAddress, PDAT_A2Parameter.DispRemote1.LotNumber), NameFont, NameBrush, 100 / FactorX + TopX, (80 + sy + sy) / FactorY + TopY);
			e.DrawString(string.Format(FormatLabelRemoteGeneralProductName, PDAT_A2Parameter.DispRemote1.ProductName), NameFont, NameBrush, 100 / FactorX + TopX, (80 + sy + sy + sy) / FactorY + TopY);
		}

		/// <summary>
		/// Returns the count, maximum, minimum, mean and population standard deviation of the
		/// CorrecteddData values in one channel (0, 1 or 2) of DispRemote0ADCData. Any other
		/// ChannelNum matches no case and returns the Init_Statistics value untouched. The chosen
		/// channel array must hold at least one sample, because element 0 is read before the loops
		/// and an empty array throws there.
		/// </summary>
		private PDAT_A2Parameter.Statistic_Type Calculate_Remote0Stat(int ChannelNum)
		{
			double Sum = 0.0;
			PDAT_A2Parameter.Statistic_Type Statistic = PDAT_A2Parameter.Init_Statistics();
			switch (ChannelNum)
			{
				case 0:
					// Seeding Minimum with the first sample makes the minimum depend on the data
					// alone. Maximum is not seeded here; it starts from whatever Init_Statistics
					// sets.
					Statistic.Minimum = PDAT_A2Parameter.DispRemote0ADCData.Channel0[0].CorrecteddData;
					// The array length is stored as a UInt64 count, which bounds both loops and
					// later divides the sums.
					Statistic.Number = (UInt64)PDAT_A2Parameter.DispRemote0ADCData.Channel0.Length;
					// The first pass accumulates the sum and tracks both extremes in a single walk
					// over the samples.
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote0ADCData.Channel0[Count].CorrecteddData;
						Sum += Data;
						Statistic.Maximum = Data > Statistic.Maximum ? Data : Statistic.Maximum;
						Statistic.Minimum = Data < Statistic.Minimum ? Data : Statistic.Minimum;
					}
					// The UInt64 count converts to double for this division, so the mean keeps its
					// fraction.
					Statistic.Average = Sum / Statistic.Number;
					// The second pass needs the finished average, so it cannot be merged into the
					// first. It adds squared deviations onto whatever Sigma Init_Statistics left.
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote0ADCData.Channel0[Count].CorrecteddData - Statistic.Average;
						Statistic.Sigma += Data * Data;
					}
					// Dividing by N rather than N - 1 gives the population deviation. For samples
					// 2, 4 and 6, the mean is 4 and the squared deviations are 4, 0 and 4, summing
					// to 8; then 8 / 3 ≈ 2.667, whose square root is about 1.633.
					Statistic.Sigma /= Statistic.Number;
					Statistic.Sigma = Math.Sqrt(Statistic.Sigma);
					break;
				// Channels 1 and 2 repeat the same two passes on their own arrays, including the
				// read of element 0 that requires a non-empty array.
				case 1:
					Statistic.Minimum = PDAT_A2Parameter.DispRemote0ADCData.Channel1[0].CorrecteddData;
					Statistic.Number = (UInt64)PDAT_A2Parameter.DispRemote0ADCData.Channel1.Length;
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote0ADCData.Channel1[Count].CorrecteddData;
						Sum += Data;
						Statistic.Maximum = Data > Statistic.Maximum ? Data : Statistic.Maximum;
						Statistic.Minimum = Data < Statistic.Minimum ? Data : Statistic.Minimum;
					}
					Statistic.Average = Sum / Statistic.Number;
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote0ADCData.Channel1[Count].CorrecteddData - Statistic.Average;
						Statistic.Sigma += Data * Data;
					}
					Statistic.Sigma /= Statistic.Number;
					Statistic.Sigma = Math.Sqrt(Statistic.Sigma);
					break;
				case 2:
					Statistic.Minimum = PDAT_A2Parameter.DispRemote0ADCData.Channel2[0].CorrecteddData;
					Statistic.Number = (UInt64)PDAT_A2Parameter.DispRemote0ADCData.Channel2.Length;
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote0ADCData.Channel2[Count].CorrecteddData;
						Sum += Data;
						Statistic.Maximum = Data > Statistic.Maximum ? Data : Statistic.Maximum;
						Statistic.Minimum = Data < Statistic.Minimum ? Data : Statistic.Minimum;
					}
					Statistic.Average = Sum / Statistic.Number;
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote0ADCData.Channel2[Count].CorrecteddData - Statistic.Average;
						Statistic.Sigma += Data * Data;
					}
					Statistic.Sigma /= Statistic.Number;
					Statistic.Sigma = Math.Sqrt(Statistic.Sigma);
					break;
			}

			return Statistic;
		}

		/// <summary>
		/// Performs the same computation as Calculate_Remote0Stat over DispRemote1ADCData. It has
		/// the same non-empty array requirement and the same untouched result for channel numbers
		/// outside 0 to 2.
		/// </summary>
		private PDAT_A2Parameter.Statistic_Type Calculate_Remote1Stat(int ChannelNum)
		{
			double Sum = 0.0;
			PDAT_A2Parameter.Statistic_Type Statistic = PDAT_A2Parameter.Init_Statistics();
			switch (ChannelNum)
			{
				case 0:
					// Minimum is seeded from the first sample of channel 0 of remote 1; Maximum
					// again starts from the Init_Statistics value.
					Statistic.Minimum = PDAT_A2Parameter.DispRemote1ADCData.Channel0[0].CorrecteddData;
					Statistic.Number = (UInt64)PDAT_A2Parameter.DispRemote1ADCData.Channel0.Length;
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote1ADCData.Channel0[Count].CorrecteddData;
						Sum += Data;
						Statistic.Maximum = Data > Statistic.Maximum ? Data : Statistic.Maximum;
						Statistic.Minimum = Data < Statistic.Minimum ? Data : Statistic.Minimum;
					}
					// The mean divides the running sum by the sample count converted to double.
					Statistic.Average = Sum / Statistic.Number;
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote1ADCData.Channel0[Count].CorrecteddData - Statistic.Average;
						Statistic.Sigma += Data * Data;
					}
					// Dividing by the count and then taking the square root yields the population
					// standard deviation, as for remote 0.
					Statistic.Sigma /= Statistic.Number;
					Statistic.Sigma = Math.Sqrt(Statistic.Sigma);
					break;
				case 1:
					Statistic.Minimum = PDAT_A2Parameter.DispRemote1ADCData.Channel1[0].CorrecteddData;
					Statistic.Number = (UInt64)PDAT_A2Parameter.DispRemote1ADCData.Channel1.Length;
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote1ADCData.Channel1[Count].CorrecteddData;
						Sum += Data;
						Statistic.Maximum = Data > Statistic.Maximum ? Data : Statistic.Maximum;
						Statistic.Minimum = Data < Statistic.Minimum ? Data : Statistic.Minimum;
					}
					Statistic.Average = Sum / Statistic.Number;
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote1ADCData.Channel1[Count].CorrecteddData - Statistic.Average;
						Statistic.Sigma += Data * Data;
					}
					Statistic.Sigma /= Statistic.Number;
					Statistic.Sigma = Math.Sqrt(Statistic.Sigma);
					break;
				// Channel 2 of remote 1 follows the identical two-pass sequence.
				case 2:
					Statistic.Minimum = PDAT_A2Parameter.DispRemote1ADCData.Channel2[0].CorrecteddData;
					Statistic.Number = (UInt64)PDAT_A2Parameter.DispRemote1ADCData.Channel2.Length;
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote1ADCData.Channel2[Count].CorrecteddData;
						Sum += Data;
						Statistic.Maximum = Data > Statistic.Maximum ? Data : Statistic.Maximum;
						Statistic.Minimum = Data < Statistic.Minimum ? Data : Statistic.Minimum;
					}
					Statistic.Average = Sum / Statistic.Number;
					for (UInt64 Count = 0; Count < Statistic.Number; Count++)
					{
						double Data = PDAT_A2Parameter.DispRemote1ADCData.Channel2[Count].CorrecteddData - Statistic.Average;
						Statistic.Sigma += Data * Data;
					}
					// Again, dividing by N rather than N - 1 keeps the result a population
					// deviation consistent with the other channels.
					Statistic.Sigma /= Statistic.Number;
					Statistic.Sigma = Math.Sqrt(Statistic.Sigma);
					break;
			}

			return Statistic;
		}

		/// <summary>
		/// Draws the statistics box for channel 0 of remote 0. Labels sit in the left column at
		/// 17-unit steps starting from offset 51, and values sit 90 units to the right. The count
		/// row is placed by PrintStatOffsetY instead of a fixed step.
		/// </summary>
		private void Print_Remote0Statistics0(Graphics e, int TopX, int TopY)
		{
			Font NameFont = new Font(FontNamePrintDocument, 9, FontStyle.Regular);
			Brush NameBrush = Brushes.Black;
			Pen NamePen = new Pen(Color.FromName(PrintPenColor));
			// The frame uses the same 10-unit inset as the settings panels, but it is 130 units
			// tall, enough for the heading, count, kind and four value rows.
			e.DrawRectangle(NamePen, TopX + 5 - 10, TopY + 20 - 10, 380, 130);
			e.DrawString("統計値", NameFont, NameBrush, TopX + 5, TopY + 20);
			e.DrawString("統計値", NameFont, NameBrush, TopX + 5, TopY + 20);
			// The statistics are computed and written into Remote0Statistics[0] before any value
			// is drawn, because the draws below read that shared slot rather than a local. The
			// slot is overwritten on every call.
			PDAT_A2Parameter.Remote0Statistics[0] = Calculate_Remote0Stat(0);
			e.DrawString(string.Format("総測定数: {0} 点", PDAT_A2Parameter.Remote0Statistics[0].Number), NameFont, NameBrush, TopX + 5, TopY + 20 + PrintStatOffsetY);
			e.DrawString("最大値", NameFont, NameBrush, TopX + 5, TopY + 20 + 51);
			e.DrawString("最小値", NameFont, NameBrush, TopX + 5, TopY + 20 + 68);
			e.DrawString("平均値", NameFont, NameBrush, TopX + 5, TopY + 20 + 85);
			e.DrawString(NamePrintStatSigma, NameFont, NameBrush, TopX + 5, TopY + 20 + 102);
			// Format, unit and kind name all come from channel 0's Kind, matching the channel
			// whose statistics were just computed.
			string ChannelFormat = PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
			string ChannelUnit = PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
			string ChannelKind = PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
			// The kind name at offset 34 acts as the header above the value column.
			e.DrawString(string.Format("{0}", ChannelKind), NameFont, NameBrush, TopX + 5 + 90, TopY + 20 + 34);
			// Maximum, minimum and mean reuse the channel kind's value format, with the unit
			// appended directly and no space, unlike the settings panel.
			e.DrawString(string.Format(ChannelFormat + "{1}", PDAT_A2Parameter.Remote0Statistics[0].Maximum, ChannelUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 20 + 51);
			e.DrawString(string.Format(ChannelFormat + "{1}", PDAT_A2Parameter.Remote0Statistics[0].Minimum, ChannelUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 20 + 68);
			e.DrawString(string.Format(ChannelFormat + "{1}", PDAT_A2Parameter.Remote0Statistics[0].Average, ChannelUnit), NameFont, NameBrush, TopX + 5 + 90, TopY + 20 + 85);
			// Sigma is printed with five fixed decimals and no unit, regardless of channel kind.
			e.DrawString(string.Format("{0:0.00000}", PDAT_A2Parameter.Remote0Statistics[0].Sigma), NameFont, NameBrush, TopX + 5 + 90, TopY + 20 + 102);
		}
	}
}
