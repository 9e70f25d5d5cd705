/*
 * Turns each remote's raw ADC readings into calibrated values, checks them against permitted
 * limits, saves a full buffer to file, exchanges node tag and calibration registers with remote
 * nodes, and builds the scaled main menu strip. Calculation maps raw data linearly through ADCA
 * and ADCB. It can hold the last value when the raw reading is zero and can average over the
 * history slots. It then calls Find_OutLimits, which packs range, zero and reply flags into one
 * status byte. The register methods all fill the shared Parameter.Sending fields, send through
 * Transmitter and read the shared Parameter.Receiving fields, so each exchange must finish before
 * the next is built. The menu builders read MagnifFontSize and the magnification fields, so
 * ReMagnif_MainWindow must run before them.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2;

public partial class PDAT_Model2_Measure : Form
{
	/// <summary>
	/// Runs only while the remote is measuring, and handles each active channel separately. Slot 0
	/// of each channel array holds the newest sample and slots 1 and up hold older ones.
	/// CalculatedData keeps the unaveraged value, which later averages read back, and
	/// CorrecteddData keeps the averaged value, which the limit check reads.
	/// </summary>
	private void Calculation(int Remote_Number)
	{
		var Value = 0f;
		if (PDAT_M2Parameter.Remote[Remote_Number].MeasureStatus)
		{
			if (PDAT_M2Parameter.Remote[Remote_Number].Channel0.Active)
			{
				// Linear calibration: for example, RawData 1000, ADCA 0.01 and ADCB -2 give 8.0.
				Value = (float)(PDAT_M2Parameter.ADCData[Remote_Number].Channel0[0].RawData * PDAT_M2Parameter.Remote[Remote_Number].Channel0.ADCA + PDAT_M2Parameter.Remote[Remote_Number].Channel0.ADCB);
				// A raw reading of exactly zero is taken as no data, and with SustainPreviousValue
				// set, the last good calculated value is shown again.
				if (PDAT_M2Parameter.ADCData[Remote_Number].Channel0[0].RawData == 0 && PDAT_M2Parameter.MeasureSetting.SustainPreviousValue)
				{
					Value = PDAT_M2Parameter.PreviousValue[Remote_Number].CalculatedValue0;
				}
				PDAT_M2Parameter.ADCData[Remote_Number].Channel0[0].CalculatedData = Value;
				if (PDAT_M2Parameter.MeasureSetting.DoAverage)
				{
					// The window is capped at LastDisplayed, so it never reaches older slots than
					// the count that value allows. For example, AveragePoint 4 and LastDisplayed 2
					// give 2, so slots 0, 1 and 2 are summed and divided by 3. With 0, the value
					// is divided by 1 and stays as it is.
					var AveragePoints = ((PDAT_M2Parameter.Remote[Remote_Number].Channel0.AveragePoint <= PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed) ? PDAT_M2Parameter.Remote[Remote_Number].Channel0.AveragePoint : PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed);
					for (var i = 1; i <= AveragePoints; i++)
					{
						Value += PDAT_M2Parameter.ADCData[Remote_Number].Channel0[i].CalculatedData;
					}
					Value /= AveragePoints + 1;
				}
				PDAT_M2Parameter.ADCData[Remote_Number].Channel0[0].CorrecteddData = Value;
				// Only a nonzero raw reading refreshes the held value, so a run of zero readings
				// keeps repeating the last real one.
				if (PDAT_M2Parameter.ADCData[Remote_Number].Channel0[0].RawData != 0)
				{
					PDAT_M2Parameter.PreviousValue[Remote_Number].CalculatedValue0 = PDAT_M2Parameter.ADCData[Remote_Number].Channel0[0].CalculatedData;
				}
			}
			if (PDAT_M2Parameter.Remote[Remote_Number].Channel1.Active)
			{
				Value = (float)(PDAT_M2Parameter.ADCData[Remote_Number].Channel1[0].RawData * PDAT_M2Parameter.Remote[Remote_Number].Channel1.ADCA + PDAT_M2Parameter.Remote[Remote_Number].Channel1.ADCB);
				// For this channel, a zero reading substitutes the held value, and a nonzero
				// reading stores the fresh calibrated value as the new held value before
				// averaging.
				if (PDAT_M2Parameter.MeasureSetting.SustainPreviousValue)
				{
					if (PDAT_M2Parameter.ADCData[Remote_Number].Channel1[0].RawData == 0)
					{
						Value = PDAT_M2Parameter.PreviousValue[Remote_Number].CalculatedValue1;
					}
					else
					{
						PDAT_M2Parameter.PreviousValue[Remote_Number].CalculatedValue1 = Value;
					}
				}
				PDAT_M2Parameter.ADCData[Remote_Number].Channel1[0].CalculatedData = Value;
				if (PDAT_M2Parameter.MeasureSetting.DoAverage)
				{
					var AveragePoints = ((PDAT_M2Parameter.Remote[Remote_Number].Channel1.AveragePoint <= PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed) ? PDAT_M2Parameter.Remote[Remote_Number].Channel1.AveragePoint : PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed);
					for (var j = 1; j <= AveragePoints; j++)
					{
						Value += PDAT_M2Parameter.ADCData[Remote_Number].Channel1[j].CalculatedData;
					}
					Value /= AveragePoints + 1;
				}
				PDAT_M2Parameter.ADCData[Remote_Number].Channel1[0].CorrecteddData = Value;
				if (PDAT_M2Parameter.ADCData[Remote_Number].Channel1[0].RawData == 0)
				{
					PDAT_M2Parameter.PreviousValue[Remote_Number].CalculatedValue1 = Value;
				}
			}
			if (PDAT_M2Parameter.Remote[Remote_Number].Channel2.Active)
			{
				Value = (float)(PDAT_M2Parameter.ADCData[Remote_Number].Channel2[0].RawData * PDAT_M2Parameter.Remote[Remote_Number].Channel2.ADCA + PDAT_M2Parameter.Remote[Remote_Number].Channel2.ADCB);
				if (PDAT_M2Parameter.ADCData[Remote_Number].Channel2[0].RawData == 0 && PDAT_M2Parameter.MeasureSetting.SustainPreviousValue)
				{
					Value = PDAT_M2Parameter.PreviousValue[Remote_Number].CalculatedValue2;
				}
				PDAT_M2Parameter.ADCData[Remote_Number].Channel2[0].CalculatedData = Value;
				if (PDAT_M2Parameter.MeasureSetting.DoAverage)
				{
					var AveragePoints = ((PDAT_M2Parameter.Remote[Remote_Number].Channel2.AveragePoint <= PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed) ? PDAT_M2Parameter.Remote[Remote_Number].Channel2.AveragePoint : PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed);
					for (var k = 1; k <= AveragePoints; k++)
					{
						Value += PDAT_M2Parameter.ADCData[Remote_Number].Channel2[k].CalculatedData;
					}
					Value /= AveragePoints + 1;
				}
				PDAT_M2Parameter.ADCData[Remote_Number].Channel2[0].CorrecteddData = Value;
				if (PDAT_M2Parameter.ADCData[Remote_Number].Channel2[0].RawData != 0)
				{
					PDAT_M2Parameter.PreviousValue[Remote_Number].CalculatedValue2 = PDAT_M2Parameter.ADCData[Remote_Number].Channel2[0].CalculatedData;
				}
			}
			// Runs after every active channel has written CorrecteddData, which the limit check
			// reads.
			Find_OutLimits(Remote_Number);
		}
	}

	/// <summary>
	/// Builds ADCStatus[0] as a bit mask. Bits 1 and 2 mark channel 0 above its maximum or below
	/// its minimum, bits 4 and 8 do the same for channel 1, and bits 0x10 and 0x20 for channel 2.
	/// Bit 64 means some active channel reported a zero value, and bit 128 means no active channel
	/// replied. For example, channel 1 above its maximum with no replies gives 4 | 128 = 132.
	/// </summary>
	private static void Find_OutLimits(int Remote_Number)
	{
		// Positions outside 0 to 2047 are skipped, which matches the 2048-entry buffer used in
		// Save_DatatoFile.
		if (PDAT_M2Parameter.Remote[Remote_Number].CurrentPosition < 0 || PDAT_M2Parameter.Remote[Remote_Number].CurrentPosition >= 2048 || !PDAT_M2Parameter.Remote[Remote_Number].MeasureStatus)
		{
			return;
		}
		var AnyZeroValue = false;
		var AnyReplyReceived = false;
		// Cleared on every call, so the flags always describe the current sample only.
		PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[0] = 0;
		if (PDAT_M2Parameter.Remote[Remote_Number].Channel0.Active)
		{
			// The comparison is strict, so a value equal to PermittedMax or PermittedMin counts as
			// in range.
			PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[0] = PDAT_M2Parameter.ADCData[Remote_Number].Channel0[0].CorrecteddData > (double)PDAT_M2Parameter.Remote[Remote_Number].Channel0.PermittedMax;
			if (PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[0])
			{
				PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[0] |= 1;
			}
			PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[0] = PDAT_M2Parameter.ADCData[Remote_Number].Channel0[0].CorrecteddData < (double)PDAT_M2Parameter.Remote[Remote_Number].Channel0.PermittedMin;
			if (PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[0])
			{
				PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[0] |= 2;
			}
			AnyZeroValue |= PDAT_M2Parameter.Remote[Remote_Number].DataStatus.ZeroValue[0];
			AnyReplyReceived |= PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0];
		}
		if (PDAT_M2Parameter.Remote[Remote_Number].Channel1.Active)
		{
			PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[1] = PDAT_M2Parameter.ADCData[Remote_Number].Channel1[0].CorrecteddData > (double)PDAT_M2Parameter.Remote[Remote_Number].Channel1.PermittedMax;
			if (PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[1])
			{
				PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[0] |= 4;
			}
			PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[1] = PDAT_M2Parameter.ADCData[Remote_Number].Channel1[0].CorrecteddData < (double)PDAT_M2Parameter.Remote[Remote_Number].Channel1.PermittedMin;
			if (PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[1])
			{
				PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[0] |= 8;
			}
			AnyZeroValue |= PDAT_M2Parameter.Remote[Remote_Number].DataStatus.ZeroValue[1];
			AnyReplyReceived |= PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[1];
		}
		if (PDAT_M2Parameter.Remote[Remote_Number].Channel2.Active)
		{
			PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[2] = PDAT_M2Parameter.ADCData[Remote_Number].Channel2[0].CorrecteddData > (double)PDAT_M2Parameter.Remote[Remote_Number].Channel2.PermittedMax;
			if (PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[2])
			{
				PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[0] |= 0x10;
			}
			PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[2] = PDAT_M2Parameter.ADCData[Remote_Number].Channel2[0].CorrecteddData < (double)PDAT_M2Parameter.Remote[Remote_Number].Channel2.PermittedMin;
			if (PDAT_M2Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[2])
			{
				PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[0] |= 0x20;
			}
			AnyZeroValue |= PDAT_M2Parameter.Remote[Remote_Number].DataStatus.ZeroValue[2];
			AnyReplyReceived |= PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[2];
		}
		if (AnyZeroValue)
		{
			PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[0] |= 64;
		}
		// With no channel active, nothing sets this flag, so bit 128 is set.
		if (!AnyReplyReceived)
		{
			PDAT_M2Parameter.ADCData[Remote_Number].ADCStatus[0] |= 128;
		}
	}

	/// <summary>
	/// Writes the acquired data only when the current position is the last slot, 2047, of the
	/// 2048-entry buffer. Any exception during the save is caught and dropped, so a failed write
	/// does not stop measurement.
	/// </summary>
	private void Save_DatatoFile(int Remote_Number)
	{
		try
		{
			if (!PDAT_M2Parameter.Remote[Remote_Number].MeasureStatus)
			{
				return;
			}
			var currentPosition = PDAT_M2Parameter.Remote[Remote_Number].CurrentPosition;
			var BufferFull = currentPosition + 1 == 2048;
			if (BufferFull)
			{
				PDAT_M2FileSystem.Save_Acquired_Data(Remote_Number);
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Writes the node's name and mode word to bank 0, register 28, as 16 bytes. Returns whether a
	/// reply arrived before Received_or_Timeout gave up, and false at once for a node marked as not
	/// existing.
	/// </summary>
	private bool Write_UserTagChannel(int NodeNumber)
	{
		var result = false;
		var RegisterData = new byte[16];
		var value = default(PDAT_C2Parameter.NodeMode_Type);
		if (PDAT_M2Parameter.Node[NodeNumber].Exist)
		{
			// Node addresses are one-based. The low byte is the remainder mod 256 and the high
			// byte is the truncated quotient, so node 299 gives address 300 and bytes [44, 1].
			var NodeAddress = NodeNumber + 1;
			Parameter.Sending.NwkAddr[0] = (byte)(NodeAddress % 256);
			Parameter.Sending.NwkAddr[1] = (byte)((double)NodeAddress / 256.0);
			Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;
			Parameter.Sending.Bank = 0;
			Parameter.Sending.Reg = 28;
			Parameter.Sending.Span = 16;
			// Each character is cast to one byte. Bytes 14 and 15 are overwritten by the mode word
			// below, and a name longer than 16 characters would index past the array.
			for (var i = 0; i < PDAT_M2Parameter.Node[NodeNumber].Name.Length; i++)
			{
				RegisterData[i] = (byte)PDAT_M2Parameter.Node[NodeNumber].Name[i];
			}
			value.HardWare = PDAT_M2Parameter.Node[NodeNumber].NodeHardWare;
			value.Config = PDAT_M2Parameter.Node[NodeNumber].Config;
			value.Channel0 = PDAT_M2Parameter.Node[NodeNumber].Channel0.Kind;
			value.Channel1 = PDAT_M2Parameter.Node[NodeNumber].Channel1.Kind;
			value.Channel2 = PDAT_M2Parameter.Node[NodeNumber].Channel2.Kind;
			var NodeModeBytes = new byte[2];
			// SetByte_NodeMode packs hardware, config and the three channel kinds into two bytes,
			// placed at the end of the 16-byte block.
			NodeModeBytes = PDAT_C2Parameter.SetByte_NodeMode(value);
			RegisterData[14] = NodeModeBytes[0];
			RegisterData[15] = NodeModeBytes[1];
			Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, RegisterData);
			Transmitter.Send_Network_Command();
			result = Utillities.Received_or_Timeout(5, 300, false);
			// Cleared after each exchange so the next wait does not see this reply.
			Parameter.received = false;
		}
		return result;
	}

	/// <summary>
	/// Reads back the same 16-byte block that Write_UserTagChannel writes and copies the decoded
	/// mode and name into the node entry. If the node does not exist, no reply arrives or the
	/// transmit status test fails, the method returns a default NodeMode_Type and leaves the node
	/// unchanged.
	/// </summary>
	private PDAT_C2Parameter.NodeMode_Type Read_UserTagChannel(int NodeNumber)
	{
		var result = new PDAT_C2Parameter.NodeMode_Type();
		if (PDAT_M2Parameter.Node[NodeNumber].Exist)
		{
			var NodeAddress = NodeNumber + 1;
			Parameter.Sending.NwkAddr[0] = (byte)(NodeAddress % 256);
			Parameter.Sending.NwkAddr[1] = (byte)((double)NodeAddress / 256.0);
			Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;
			Parameter.Sending.Bank = 0;
			Parameter.Sending.Reg = 28;
			Parameter.Sending.Span = 16;
			Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
			Transmitter.Send_Network_Command();
			var ReplyReceived = Utillities.Received_or_Timeout(5, 300, false);
			Parameter.received = false;
			if (ReplyReceived && Utillities.Test_4thByte(Parameter.Receiving.TxStatus))
			{
				// The mode bytes are passed as Val[15] then Val[14], the reverse of their order in
				// the block.
				var val = new byte[2]
				{
					Parameter.Receiving.Val[15],
					Parameter.Receiving.Val[14]
				};
				result = PDAT_C2Parameter.GetType_NodeMode(val);
				PDAT_M2Parameter.Node[NodeNumber].NodeHardWare = result.HardWare;
				PDAT_M2Parameter.Node[NodeNumber].Config = result.Config;
				PDAT_M2Parameter.Node[NodeNumber].Channel0.Kind = result.Channel0;
				PDAT_M2Parameter.Node[NodeNumber].Channel1.Kind = result.Channel1;
				PDAT_M2Parameter.Node[NodeNumber].Channel2.Kind = result.Channel2;
				// The name length is the position found by FindNull, capped at Span minus 2 (14
				// for a 16-byte span), so the two mode bytes are never decoded as text.
				var NameLength = Utillities.FindNull(Parameter.Receiving.Val);
				if (NameLength >= Parameter.Receiving.Span - 2)
				{
					NameLength = Parameter.Receiving.Span - 2;
				}
				// The name bytes are decoded with the Shift_JIS code page.
				PDAT_M2Parameter.Node[NodeNumber].Name = Encoding.GetEncoding("Shift_JIS").GetString(Parameter.Receiving.Val, 0, NameLength);
			}
		}
		return result;
	}

	/// <summary>
	/// Reads one 2-byte raw ADC register from the remote for calibration and stores it in the
	/// reading box chosen by the box and measure indexes. Channels 0, 1 and 2 use registers 6, 8
	/// and 10. The result is the return value of the last Send_Network_Command, and it is false
	/// when the channel is inactive or the remote is not measuring.
	/// </summary>
	private bool ADCCoef_Measurement(int Remote_Number, int ChannelNumber, int BoxNumber, int MeasureNumber)
	{
		var result = false;
		var AttemptCount = 0;
		Parameter.Sending.NwkAddr[0] = PDAT_M2Parameter.Remote[Remote_Number].NetworkAddress[0];
		Parameter.Sending.NwkAddr[1] = PDAT_M2Parameter.Remote[Remote_Number].NetworkAddress[1];
		// Sending.Bank is not set in this method, so whatever bank the previous command left is
		// sent.
		Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;
		Parameter.received = false;
		switch (ChannelNumber)
		{
		case 0:
			if (PDAT_M2Parameter.Remote[Remote_Number].MeasureStatus && PDAT_M2Parameter.Remote[Remote_Number].Active && PDAT_M2Parameter.Remote[Remote_Number].Channel0.Active)
			{
				// At most three attempts are made: the loop repeats while AttemptCount is 1 or 2
				// and no reply has been confirmed.
				do
				{
					AttemptCount++;
					Parameter.Sending.Reg = 6;
					Parameter.Sending.Span = 2;
					Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
					result = Transmitter.Send_Network_Command();
					// A received reply proves the base unit exists. On timeout, its presence falls
					// back to whether the COM port is still open.
					PDAT_M2Parameter.BaseExist = ((!Utillities.Received_or_Timeout(5, 300, false)) ? Transmitter.ComPortIsOpen() : true);
					PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0] = Utillities.Test_4thByte(Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);
				}
				while (AttemptCount <= 2 && !PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0]);
				// The register is little-endian and signed, so Val[0] 0x18 and Val[1] 0xFC give
				// 64536, which the short cast turns into -1000. After three failed attempts, 0 is
				// stored.
				PDAT_M2Parameter.ADCCoefSetChannel0.ChannelReadingBox[BoxNumber].ReadingValue[MeasureNumber] = ((!PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0]) ? 0 : ((short)(Parameter.Receiving.Val[1] * 256 + Parameter.Receiving.Val[0])));
			}
			break;
		case 1:
			if (PDAT_M2Parameter.Remote[Remote_Number].MeasureStatus && PDAT_M2Parameter.Remote[Remote_Number].Active && PDAT_M2Parameter.Remote[Remote_Number].Channel1.Active)
			{
				do
				{
					AttemptCount++;
					Parameter.Sending.Reg = 8;
					Parameter.Sending.Span = 2;
					Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
					result = Transmitter.Send_Network_Command();
					PDAT_M2Parameter.BaseExist = ((!Utillities.Received_or_Timeout(5, 300, false)) ? Transmitter.ComPortIsOpen() : true);
					PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0] = Utillities.Test_4thByte(Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);
				}
				while (AttemptCount <= 2 && !PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0]);
				PDAT_M2Parameter.ADCCoefSetChannel1.ChannelReadingBox[BoxNumber].ReadingValue[MeasureNumber] = ((!PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0]) ? 0 : ((short)(Parameter.Receiving.Val[1] * 256 + Parameter.Receiving.Val[0])));
			}
			break;
		case 2:
			if (PDAT_M2Parameter.Remote[Remote_Number].MeasureStatus && PDAT_M2Parameter.Remote[Remote_Number].Active && PDAT_M2Parameter.Remote[Remote_Number].Channel2.Active)
			{
				do
				{
					AttemptCount++;
					Parameter.Sending.Reg = 10;
					Parameter.Sending.Span = 2;
					Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
					result = Transmitter.Send_Network_Command();
					PDAT_M2Parameter.BaseExist = ((!Utillities.Received_or_Timeout(5, 300, false)) ? Transmitter.ComPortIsOpen() : true);
					PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0] = Utillities.Test_4thByte(Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);
				}
				while (AttemptCount <= 2 && !PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0]);
				PDAT_M2Parameter.ADCCoefSetChannel2.ChannelReadingBox[BoxNumber].ReadingValue[MeasureNumber] = ((!PDAT_M2Parameter.Remote[Remote_Number].DataStatus.Reply[0]) ? 0 : ((short)(Parameter.Receiving.Val[1] * 256 + Parameter.Receiving.Val[0])));
			}
			break;
		}
		return result;
	}

	/// <summary>
	/// Disposes the designer component container only when called from Dispose rather than from a
	/// finalizer, then lets the Form base release the window.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Sets only the form icon, base size and lifecycle event handlers. The menu and other controls
	/// are built in code by the Creat_ methods.
	/// </summary>
	private void InitializeComponent()
	{
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(PDAT_RFEM2400_Model2.PDAT_Model2_Measure));
		SuspendLayout();
		AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
		AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new global::System.Drawing.Size(284, 261);
		base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		base.Name = "PDAT_Model2_Measure";
		base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(PDAT_Model2_Measure_FormClosing);
		base.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(PDAT_Model2_Measure_FormClosed);
		base.Load += new global::System.EventHandler(PDAT_Model2_Measure_Load);
		base.Shown += new global::System.EventHandler(PDAT_Model2_Measure_Shown);
		base.SizeChanged += new global::System.EventHandler(PDAT_Model2_Measure_SizeChanged);
		ResumeLayout(false);
	}

	/// <summary>
	/// Scales against a 1286 by 738 layout. The Y factor becomes the smaller of the two ratios. For
	/// example, a 643 by 738 window gives X 0.5, Y 0.5 and font 0.5, while 1286 by 738 gives 1 for
	/// all three.
	/// </summary>
	private void ReMagnif_MainWindow()
	{
		SizeXCurrentMainWindow = base.Size.Width;
		SizeYCurrentMainWindow = base.Size.Height;
		MagnifXMainWindow = (float)SizeXCurrentMainWindow / 1286f;
		MagnifYMainWindow = (float)SizeYCurrentMainWindow / 738f;
		MagnifYMainWindow = ((!(MagnifXMainWindow > MagnifYMainWindow)) ? MagnifXMainWindow : MagnifYMainWindow);
		MagnifFontSize = (MagnifXMainWindow + MagnifYMainWindow) / 2f;
	}

	/// <summary>
	/// Fills the working area of the screen that holds the form, then recomputes magnification,
	/// which reads the size just set.
	/// </summary>
	private void Set_MainWindow()
	{
		SizeXFullScreen = Screen.GetWorkingArea(this).Width;
		SizeYFullScreen = Screen.GetWorkingArea(this).Height;
		base.Size = new global::System.Drawing.Size(SizeXFullScreen, SizeYFullScreen);
		base.Location = new global::System.Drawing.Point(0, 0);
		SetStyle(global::System.Windows.Forms.ControlStyles.StandardDoubleClick, value: true);
		ReMagnif_MainWindow();
		Text = MainTitle;
		base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
	}

	/// <summary>
	/// Disposes any earlier strip and builds a new one from the current item fields. The Creat_
	/// item methods must therefore run first, or stale or null items are added. The 1270 by 30
	/// design size is scaled by the window factors.
	/// </summary>
	private void Creat_menuStripPDAT_M2Main()
	{
		menuStripPDAT_M2Main?.Dispose();
		menuStripPDAT_M2Main = new global::System.Windows.Forms.MenuStrip();
		// The font size follows MagnifFontSize, so it is only as current as the last
		// ReMagnif_MainWindow call.
		menuStripPDAT_M2Main.Font = new global::System.Drawing.Font("ＭＳ\u3000明朝", 9f * MagnifFontSize);
		// The COM port item doubles as the list of open MDI child windows.
		menuStripPDAT_M2Main.MdiWindowListItem = toolStripMenuItemComPortName;
		menuStripPDAT_M2Main.Items.Add(toolStripComboBoxComPortSelect);
		menuStripPDAT_M2Main.Items.Add(toolStripMenuItemComPortName);
		menuStripPDAT_M2Main.Items.Add(toolStripMenuItemRegistration);
		menuStripPDAT_M2Main.Items.Add(toolStripMenuItemMeasurement);
		menuStripPDAT_M2Main.Items.Add(toolStripMenuItemParsonal);
		menuStripPDAT_M2Main.Items.Add(toolStripMenuItemParameter);
		menuStripPDAT_M2Main.Items.Add(toolStripMenuItemNewNetworkCreation);
		menuStripPDAT_M2Main.Items.Add(toolStripMenuItemADCCoefSet);
		menuStripPDAT_M2Main.Location = new global::System.Drawing.Point(0, 0);
		menuStripPDAT_M2Main.Name = "menuStripPDAT_M2Main";
		menuStripPDAT_M2Main.Size = new global::System.Drawing.Size((int)(1270f * MagnifXMainWindow), (int)(30f * MagnifYMainWindow));
		menuStripPDAT_M2Main.BackColor = global::System.Drawing.Color.FromName("LightGray");
		menuStripPDAT_M2Main.TabIndex = 1;
		menuStripPDAT_M2Main.Text = "menuStrip1";
		menuStripPDAT_M2Main.Dock = global::System.Windows.Forms.DockStyle.Top;
		Controls.Add(menuStripPDAT_M2Main);
	}

	/// <summary>
	/// The port selector starts hidden. It appears only when the port name item is clicked.
	/// </summary>
	private void Creat_toolStripComboBoxComPortSelect()
	{
		toolStripComboBoxComPortSelect?.Dispose();
		toolStripComboBoxComPortSelect = new global::System.Windows.Forms.ToolStripComboBox();
		toolStripComboBoxComPortSelect.Font = new global::System.Drawing.Font("ＭＳ\u3000明朝", 9f * MagnifFontSize);
		toolStripComboBoxComPortSelect.Visible = false;
		toolStripComboBoxComPortSelect.SelectedIndexChanged += new global::System.EventHandler(toolStripComboBoxComPortSelect_SelectedIndexChanged);
	}

	private void Creat_toolStripMenuItemComPortName()
	{
		toolStripMenuItemComPortName?.Dispose();
		toolStripMenuItemComPortName = new global::System.Windows.Forms.ToolStripMenuItem();
		toolStripMenuItemComPortName.Font = new global::System.Drawing.Font("ＭＳ\u3000明朝", 9f * MagnifFontSize);
		toolStripMenuItemComPortName.Text = "通信ポート";
		toolStripMenuItemComPortName.Click += new global::System.EventHandler(toolStripMenuItemComPortName_Click);
	}

	/// <summary>
	/// Swaps the port name label for the port selector, which is enabled and shown in its place.
	/// </summary>
	private void toolStripMenuItemComPortName_Click(object sender, global::System.EventArgs e)
	{
		toolStripComboBoxComPortSelect.Enabled = true;
		toolStripComboBoxComPortSelect.Visible = true;
		toolStripMenuItemComPortName.Visible = false;
	}

	/// <summary>
	/// Each item builder disposes the previous item before creating a new one and wiring its Click
	/// handler, so it can be called again after a resize.
	/// </summary>
	private void Creat_toolStripMenuItemRegistration()
	{
		toolStripMenuItemRegistration?.Dispose();
		toolStripMenuItemRegistration = new global::System.Windows.Forms.ToolStripMenuItem();
		toolStripMenuItemRegistration.Font = new global::System.Drawing.Font("ＭＳ\u3000明朝", 9f * MagnifFontSize);
		toolStripMenuItemRegistration.Text = "子機登録";
		toolStripMenuItemRegistration.Click += new global::System.EventHandler(toolStripMenuItemRegistration_Click);
	}

	private void Creat_toolStripMenuItemMeasurement()
	{
		toolStripMenuItemMeasurement?.Dispose();
		toolStripMenuItemMeasurement = new global::System.Windows.Forms.ToolStripMenuItem();
		toolStripMenuItemMeasurement.Font = new global::System.Drawing.Font("ＭＳ\u3000明朝", 9f * MagnifFontSize);
		toolStripMenuItemMeasurement.Text = "自動測定";
		toolStripMenuItemMeasurement.Click += new global::System.EventHandler(toolStripMenuItemMeasurement_Click);
	}

	private void Creat_toolStripMenuItemParsonal()
	{
		toolStripMenuItemParsonal?.Dispose();
		toolStripMenuItemParsonal = new global::System.Windows.Forms.ToolStripMenuItem();
		toolStripMenuItemParsonal.Font = new global::System.Drawing.Font("ＭＳ\u3000明朝", 9f * MagnifFontSize);
		toolStripMenuItemParsonal.Text = "個々設定";
		toolStripMenuItemParsonal.Click += new global::System.EventHandler(toolStripMenuItemParsonal_Click);
	}

	/// <summary>
	/// Builds the parameter settings item, following the same pattern as the other item builders.
	/// </summary>
	private void Creat_toolStripMenuItemParameter()
	{
		toolStripMenuItemParameter?.Dispose();
		toolStripMenuItemParameter = new global::System.Windows.Forms.ToolStripMenuItem();
		toolStripMenuItemParameter.Font = new global::System.Drawing.Font("ＭＳ\u3000明朝", 9f * MagnifFontSize);
		toolStripMenuItemParameter.Text = "設定条件";
		toolStripMenuItemParameter.Click += new global::System.EventHandler(toolStripMenuItemParameter_Click);
	}
}
