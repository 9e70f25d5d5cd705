/*
 * Prepares and refreshes the analysis form's view of the selected Remote1 record, which has three
 * channels, 0 to 2. Init_Remote1SelectedChannelGraph is the entry point: it copies the chosen
 * record from TempRemote1 into the shared DispRemote1, resets each channel's draw range and scale
 * factors, and computes statistics. It then rebuilds the report panel and resets the magnifier and
 * print buttons. ReDisp_Remote1ADCData reads the same shared PDAT_A2Parameter state and writes the
 * header, axis, limit and statistics text for each active channel. The magnification helpers
 * overwrite one channel's scale for a chosen index range. The Creat_ methods rebuild the
 * port-result panel and its child controls, and the panel has to exist before its children are
 * created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using PDAT_Common_Model2;

namespace DorleMex
{
public partial class PDAT_Model2_Analysis : Form
{
	/// <summary>
	/// Sets each channel's X and Y scale factors in Remote1DispADCRect so the whole record fits a
	/// drawing area 348 by 350 units wide and high, scaled by the window magnification. Inactive
	/// channels get a neutral scale of 1. Because the divisions are done in float, a
	/// CurrentPosition of zero or a channel with DisplayMax equal to DisplayMin gives an infinite
	/// scale instead of throwing.
	/// </summary>
	private void Calcul_Remote1DispRect() {
		// Starts from the default value, so no field of the struct keeps a value computed for a
		// previously selected record.
		PDAT_A2Parameter.Remote1DispADCRect = default(PDAT_A2Parameter.DispADCRect_Type);
		if (PDAT_A2Parameter.DispRemote1.Channel0.Active) {
			// X scale spreads CurrentPosition samples over 348 units. For example, MagnifX 1 and
			// CurrentPosition 174 give S0X = 348 / 174 = 2.
			PDAT_A2Parameter.Remote1DispADCRect.S0X = MagnifXAnalysisWindow * 348.0f / (float)PDAT_A2Parameter.DispRemote1.CurrentPosition;
			// Y scale maps the display span onto 350 units. For example, MagnifY 1 with DisplayMin
			// 0 and DisplayMax 700 gives S0Y = 350 / 700 = 0.5.
			PDAT_A2Parameter.Remote1DispADCRect.S0Y = MagnifYAnalysisWindow * 350.0f / (float)(PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin);
		} else {
			// A scale of 1 keeps inactive channels at a harmless, finite value for any code that
			// reads the rectangle.
			PDAT_A2Parameter.Remote1DispADCRect.S0X = 1f;
			PDAT_A2Parameter.Remote1DispADCRect.S0Y = 1f;
		}
		if (PDAT_A2Parameter.DispRemote1.Channel1.Active) {
			PDAT_A2Parameter.Remote1DispADCRect.S1X = MagnifXAnalysisWindow * 348.0f / (float)PDAT_A2Parameter.DispRemote1.CurrentPosition;
			PDAT_A2Parameter.Remote1DispADCRect.S1Y = MagnifYAnalysisWindow * 350.0f / (float)(PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin);
		} else {
			PDAT_A2Parameter.Remote1DispADCRect.S1X = 1f;
			PDAT_A2Parameter.Remote1DispADCRect.S1Y = 1f;
		}
		if (PDAT_A2Parameter.DispRemote1.Channel2.Active) {
			PDAT_A2Parameter.Remote1DispADCRect.S2X = MagnifXAnalysisWindow * 348.0f / (float)PDAT_A2Parameter.DispRemote1.CurrentPosition;
			PDAT_A2Parameter.Remote1DispADCRect.S2Y = MagnifYAnalysisWindow * 350.0f / (float)(PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin);
		} else {
			PDAT_A2Parameter.Remote1DispADCRect.S2X = 1f;
			PDAT_A2Parameter.Remote1DispADCRect.S2Y = 1f;
		}
	}

	/// <summary>
	/// Single-range zoom for channel 0. X is rescaled to the sample range between Start and Stop,
	/// while Y keeps the channel's own display span. Nothing changes when the channel is inactive,
	/// so the value from Calcul_Remote1DispRect stays in place.
	/// </summary>
	private void Calcul_Remote1MagniRect0(int Start, int Stop) {
		if (PDAT_A2Parameter.DispRemote1.Channel0.Active) {
			// The divisor is Stop - Start - 1. For example, Start 0 and Stop 175 give 348 / 174 =
			// 2 times MagnifX. If Stop is Start + 1, the divisor is zero and the float result is
			// infinite.
			PDAT_A2Parameter.Remote1DispADCRect.S0X = MagnifXAnalysisWindow * 348.0f / (float)(Stop - Start - 1);
			PDAT_A2Parameter.Remote1DispADCRect.S0Y = MagnifYAnalysisWindow * 350.0f / (float)(PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin);
		}
	}

	/// <summary>
	/// Two-point zoom overload: Y uses the caller's Low and High instead of DisplayMin and
	/// DisplayMax. For example, Low 100 and High 450 give 350 / 350 = 1 times MagnifY.
	/// </summary>
	private void Calcul_Remote1MagniRect0(int Start, int Stop, int Low, int High) {
		if (PDAT_A2Parameter.DispRemote1.Channel0.Active) {
			PDAT_A2Parameter.Remote1DispADCRect.S0X = MagnifXAnalysisWindow * 348.0f / (float)(Stop - Start - 1);
			PDAT_A2Parameter.Remote1DispADCRect.S0Y = MagnifYAnalysisWindow * 350.0f / (float)(High - Low);
		}
	}

	/// <summary>
	/// Same as the channel 0 zoom, but it writes S1X and S1Y and depends only on Channel1.Active.
	/// </summary>
	private void Calcul_Remote1MagniRect1(int Start, int Stop) {
		if (PDAT_A2Parameter.DispRemote1.Channel1.Active) {
			PDAT_A2Parameter.Remote1DispADCRect.S1X = MagnifXAnalysisWindow * 348.0f / (float)(Stop - Start - 1);
			PDAT_A2Parameter.Remote1DispADCRect.S1Y = MagnifYAnalysisWindow * 350.0f / (float)(PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin);
		}
	}

	/// <summary>
	/// Channel 1 two-point zoom: X uses the range between Start and Stop, and Y uses the caller's
	/// Low to High span.
	/// </summary>
	private void Calcul_Remote1MagniRect1(int Start, int Stop, int Low, int High) {
		if (PDAT_A2Parameter.DispRemote1.Channel1.Active) {
			PDAT_A2Parameter.Remote1DispADCRect.S1X = MagnifXAnalysisWindow * 348.0f / (float)(Stop - Start - 1);
			PDAT_A2Parameter.Remote1DispADCRect.S1Y = MagnifYAnalysisWindow * 350.0f / (float)(High - Low);
		}
	}

	/// <summary>
	/// Channel 2 zoom, which writes S2X and S2Y.
	/// </summary>
	private void Calcul_Remote1MagniRect2(int Start, int Stop) {
		if (PDAT_A2Parameter.DispRemote1.Channel2.Active) {
			// Here the divisor is Stop - Start. For example, Start 0 and Stop 174 give 348 / 174 =
			// 2 times MagnifX, and Stop equal to Start gives an infinite scale.
			PDAT_A2Parameter.Remote1DispADCRect.S2X = MagnifXAnalysisWindow * 348.0f / (float)(Stop - Start);
			PDAT_A2Parameter.Remote1DispADCRect.S2Y = MagnifYAnalysisWindow * 350.0f / (float)(PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin);
		}
	}

	/// <summary>
	/// Channel 2 two-point zoom. The Y span is High - Low, so High equal to Low gives an infinite
	/// scale.
	/// </summary>
	private void Calcul_Remote1MagniRect2(int Start, int Stop, int Low, int High) {
		if (PDAT_A2Parameter.DispRemote1.Channel2.Active) {
			PDAT_A2Parameter.Remote1DispADCRect.S2X = MagnifXAnalysisWindow * 348.0f / (float)(Stop - Start);
			PDAT_A2Parameter.Remote1DispADCRect.S2Y = MagnifYAnalysisWindow * 350.0f / (float)(High - Low);
		}
	}

	/// <summary>
	/// Returns the one-point and two-point magnifier buttons of every active channel to the off
	/// color, then reapplies the magnification parameters for the selected record. Buttons of
	/// inactive channels keep whatever color they had.
	/// </summary>
	private void Reset_Remote1MagnifButtons() {
		if (PDAT_A2Parameter.DispRemote1.Channel0.Active) {
			// Each button is checked for null before use, so this can run before that channel's
			// buttons have been created.
			if (null != ButtonRemote1Graph0OnePointMag) {
				// Color.FromName accepts any string. An unknown name gives a color whose
				// components are all zero rather than throwing.
				ButtonRemote1Graph0OnePointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
			}
			if (null != ButtonRemote1Graph0TwoPointMag) {
				ButtonRemote1Graph0TwoPointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
			}
		}
		if (PDAT_A2Parameter.DispRemote1.Channel1.Active) {
			if (null != ButtonRemote1Graph1OnePointMag) {
				ButtonRemote1Graph1OnePointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
			}
			if (null != ButtonRemote1Graph1TwoPointMag) {
				ButtonRemote1Graph1TwoPointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
			}
		}
		if (PDAT_A2Parameter.DispRemote1.Channel2.Active) {
			if (null != ButtonRemote1Graph2OnePointMag) {
				ButtonRemote1Graph2OnePointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
			}
			if (null != ButtonRemote1Graph2TwoPointMag) {
				ButtonRemote1Graph2TwoPointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
			}
		}
		// This runs even when no channel is active, with the current SelectedDispRemote1 index.
		Assign_Remote1MagnifParams(PDAT_A2Parameter.SelectedDispRemote1);
	}

	/// <summary>
	/// Resets the drawable index range of each channel to the full record: start 0, end one past
	/// the last sample. The start and end arrays need at least three elements.
	/// </summary>
	private void Reset_Remote1DrawPoint() {
		PDAT_A2Parameter.Remote1StartDrawPoint[0] = 0;
		// An active channel ends at MeasuredTime.Length, so with 500 samples it draws indices 0 to
		// 499. An inactive channel gets an end of 1, which is a one-sample range.
		PDAT_A2Parameter.Remote1EndDrawPoint[0] = PDAT_A2Parameter.DispRemote1.Channel0.Active ? PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length : 1;
		PDAT_A2Parameter.Remote1StartDrawPoint[1] = 0;
		PDAT_A2Parameter.Remote1EndDrawPoint[1] = PDAT_A2Parameter.DispRemote1.Channel1.Active ? PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length : 1;
		PDAT_A2Parameter.Remote1StartDrawPoint[2] = 0;
		PDAT_A2Parameter.Remote1EndDrawPoint[2] = PDAT_A2Parameter.DispRemote1.Channel2.Active ? PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length : 1;
	}

	/// <summary>
	/// Enables a channel's print button only while that channel is active. There are no null checks
	/// here, so all three print buttons must already exist.
	/// </summary>
	private void Reset_Remote1PrintButtons() {
		ButtonRemote1GeneralGraph0Print.Enabled = PDAT_A2Parameter.DispRemote1.Channel0.Active;
		ButtonRemote1GeneralGraph1Print.Enabled = PDAT_A2Parameter.DispRemote1.Channel1.Active;
		ButtonRemote1GeneralGraph2Print.Enabled = PDAT_A2Parameter.DispRemote1.Channel2.Active;
	}

	/// <summary>
	/// Loads the record chosen by SelectedDispRemote1 and brings the state and controls that depend
	/// on it up to date. The order matters because every later step reads DispRemote1.
	/// </summary>
	private void Init_Remote1SelectedChannelGraph() {
		 // Fresh arrays turn off one-point and two-point zoom mode for all three channels and
		 // clear any half-finished two-point selection.
		 PDAT_A2Parameter.Remote1OnePointMagMode = new bool[] { false, false, false };
		 PDAT_A2Parameter.Remote1TwoPointMagMode = new bool[] { false, false ,false };
		 PDAT_A2Parameter.Remote1FirstPointSet = new bool[] {false,false,false};
		 // The panel is shown while this work runs and hidden again at the end.
		 PanelButtonSearchDateGo.Visible = true;
		 // SelectedDispRemote1 must be a valid index into TempRemote1. Otherwise an index
		 // exception stops the method with the panel still visible.
		 PDAT_A2Parameter.DispRemote1 = PDAT_A2Parameter.TempRemote1[PDAT_A2Parameter.SelectedDispRemote1];
		 // Draw ranges are reset before the scales are computed, so any zoom range left from the
		 // previous record is discarded.
		 Reset_Remote1DrawPoint();
		 Calcul_Remote1DispRect();
		 // Statistics are computed for all three indices, whether or not each channel is active.
		 for (int i = 0; i < 3; i++) {
			 PDAT_A2Parameter.Remote1Statistics[i] = Calculate_Remote1Stat(i);
		 }
		 Init_PanelRemote1Report();
		 // The magnifier buttons are reset after the report panel is initialised.
		 Reset_Remote1MagnifButtons();
		 Reset_Remote1PrintButtons();
		 PanelButtonSearchDateGo.Visible = false;
	}

	/// <summary>
	/// Fills the general header labels from DispRemote1. Then, for each active channel, it either
	/// fills that channel's axis, limit, data and statistics controls or, when they do not exist
	/// yet, calls the channel's panel initialiser instead.
	/// </summary>
	private void ReDisp_Remote1ADCData() {
		// The network address is passed with element 1 first and element 0 second, which fills the
		// {0} and {1} slots of the format in that order.
		LabelRemote1GeneralNetworkAddress.Text = string.Format(FormatLabelRemoteGeneralNetworkAddress,PDAT_A2Parameter.DispRemote1.NetworkAddress[1],PDAT_A2Parameter.DispRemote1.NetworkAddress[0]);
		LabelRemote1GeneralMacAddress.Text = string.Format(FormatLabelRemoteGeneralMacAddress,PDAT_C2Constant.EnumName_MAC(PDAT_A2Parameter.DispRemote1.MacAddress));
		LabelRemote1GeneralRemoteName.Text = string.Format(FormatLabelRemoteGeneralRemoteName,PDAT_A2Parameter.DispRemote1.RemoteName);
		LabelRemote1GeneralRemoteSite.Text = string.Format(FormatLabelRemoteGeneralRemoteSite,PDAT_A2Parameter.DispRemote1.RemoteSite);
		LabelRemote1GeneralLotNumber.Text = string.Format(FormatLabelRemoteGeneralLotNumber,PDAT_A2Parameter.DispRemote1.LotNumber);
		LabelRemote1GeneralMethod.Text = string.Format(FormatLabelRemoteGeneralMethod,PDAT_C2Constant.EnumName_MeasureConfig(PDAT_A2Parameter.DispRemote1.MeasureConfig));
		LabelRemote1GeneralProductName.Text = string.Format(FormatLabelRemoteGeneralProductName,PDAT_A2Parameter.DispRemote1.ProductName);
		// The assigned-channel label shows the preset kinds of channels 0, 1 and 2, in that order.
		LabelRemote1GeneralAssignedChannel.Text = string.Format(FormatLabelRemoteGeneralAssignedChannel,PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.PresetChannel.Channel0),PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.PresetChannel.Channel1),PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.PresetChannel.Channel2));
		if (PDAT_A2Parameter.DispRemote1.Channel0.Active) {
			// Only the Xmin label is tested for null. The code expects that when it exists, all
			// the other channel 0 controls used below exist too.
			if (null != LabelRemote1Graph0Xmin) {
				// The X axis labels come from the first and last sample times, so an empty
				// MeasuredTime array throws an index exception here.
				DateTime LabelTime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[0];
				// Month, day, hour and minute are written without zero padding. For example, 14:07
				// on 5 March becomes 3月5日14時7分.
				LabelRemote1Graph0Xmin.Text = string.Format("{0}月{1}日{2}時{3}分",LabelTime.Month,LabelTime.Day,LabelTime.Hour,LabelTime.Minute);
				LabelTime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1];
				LabelRemote1Graph0XMax.Text = string.Format("{0}月{1}日{2}時{3}分",LabelTime.Month,LabelTime.Day,LabelTime.Hour,LabelTime.Minute);
				// The value format for the channel kind supplies the {0} slot, and "{1}" appends
				// the unit. The Y axis therefore shows DisplayMin followed directly by its unit,
				// with no space.
				LabelRemote1Graph0YMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind) + "{1}", PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
				LabelRemote1Graph0YMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind) + "{1}", PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
				// The permitted-limit labels use a prefix, the kind's value format, and then a
				// space before the unit slot.
				string LabelFormat = NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind) + " {1}";
				LabelRemote1Graph0PermittedMax.Text = string.Format(LabelFormat,PDAT_A2Parameter.DispRemote1.Channel0.PermittedMax,PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
				LabelFormat = NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind) + " {1}";
				LabelRemote1Graph0PermittedMin.Text = string.Format(LabelFormat,PDAT_A2Parameter.DispRemote1.Channel0.PermittedMin,PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
				LabelRemote1Channel0Kind.Text = string.Format(FormatLabelRemoteChannelKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel0.Kind));
				LabelRemote1Channel0Info.Text = string.Format(FormatLabelRemoteChannelInfo,PDAT_A2Parameter.DispRemote1.Channel0.ChannelInfo);
				LabelRemote1Channel0Location.Text = string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel0.ChannelLocation);
				// The data box text is built for channel 0 by DispRemote1DataString.
				RichTextRemote1Graph0DataBox.Text = DispRemote1DataString(0);
				// Statistics are recomputed and stored before the labels below read Number,
				// Maximum, Minimum, Average and Sigma from them.
				PDAT_A2Parameter.Remote1Statistics[0] = Calculate_Remote1Stat(0);
				LabelRemote1Channel0Total.Text = string.Format(FormatLabelRemoteChannelTotal,PDAT_A2Parameter.Remote1Statistics[0].Number);
				LabelRemote1Channel0RecordedMax.Text = string.Format(FormatLabelRemoteChannelRecordedMax,PDAT_A2Parameter.Remote1Statistics[0].Maximum);
				LabelRemote1Channel0RecordedMin.Text = string.Format(FormatLabelRemoteChannelRecordedMin,PDAT_A2Parameter.Remote1Statistics[0].Minimum);
				LabelRemote1Channel0Average.Text = string.Format(FormatLabelRemoteChannelAverage,PDAT_A2Parameter.Remote1Statistics[0].Average);
				LabelRemote1Channel0Sigma.Text = string.Format(FormatLabelRemoteChannelSigma,PDAT_A2Parameter.Remote1Statistics[0].Sigma);
			} else {
				// When the channel's labels have not been created, the panel initialiser runs
				// instead, and none of the channel's text is filled during this call.
				Init_PanelRemote1GraphChannel0();
			}
		}
		// Channel 1 follows the same steps as channel 0, using the Graph1 and Channel1 controls
		// and statistics slot 1.
		if (PDAT_A2Parameter.DispRemote1.Channel1.Active) {
			if (null != LabelRemote1Graph1Xmin) {
				DateTime LabelTime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[0];
				LabelRemote1Graph1Xmin.Text = string.Format("{0}月{1}日{2}時{3}分",LabelTime.Month,LabelTime.Day,LabelTime.Hour,LabelTime.Minute);
				LabelTime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1];
				LabelRemote1Graph1XMax.Text = string.Format("{0}月{1}日{2}時{3}分",LabelTime.Month,LabelTime.Day,LabelTime.Hour,LabelTime.Minute);
				LabelRemote1Graph1YMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind) + "{1}", PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
				LabelRemote1Graph1YMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind) + "{1}", PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
				string LabelFormat = NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind) + " {1}";
				LabelRemote1Graph1PermittedMax.Text = string.Format(LabelFormat,PDAT_A2Parameter.DispRemote1.Channel1.PermittedMax,PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
				LabelFormat = NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind) + " {1}";
				LabelRemote1Graph1PermittedMin.Text = string.Format(LabelFormat,PDAT_A2Parameter.DispRemote1.Channel1.PermittedMin,PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
				LabelRemote1Channel1Kind.Text = string.Format(FormatLabelRemoteChannelKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind));
				LabelRemote1Channel1Info.Text = string.Format(FormatLabelRemoteChannelInfo,PDAT_A2Parameter.DispRemote1.Channel1.ChannelInfo);
				LabelRemote1Channel1Location.Text = string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel1.ChannelLocation);
				RichTextRemote1Graph1DataBox.Text = DispRemote1DataString(1);
				PDAT_A2Parameter.Remote1Statistics[1] = Calculate_Remote1Stat(1);
				LabelRemote1Channel1Total.Text = string.Format(FormatLabelRemoteChannelTotal,PDAT_A2Parameter.Remote1Statistics[1].Number);
				LabelRemote1Channel1RecordedMax.Text = string.Format(FormatLabelRemoteChannelRecordedMax,PDAT_A2Parameter.Remote1Statistics[1].Maximum);
				LabelRemote1Channel1RecordedMin.Text = string.Format(FormatLabelRemoteChannelRecordedMin,PDAT_A2Parameter.Remote1Statistics[1].Minimum);
				LabelRemote1Channel1Average.Text = string.Format(FormatLabelRemoteChannelAverage,PDAT_A2Parameter.Remote1Statistics[1].Average);
				LabelRemote1Channel1Sigma.Text = string.Format(FormatLabelRemoteChannelSigma,PDAT_A2Parameter.Remote1Statistics[1].Sigma);
			} else {
				Init_PanelRemote1GraphChannel1();
			}
		}
		// Channel 2 follows the same steps, using the Graph2 and Channel2 controls and statistics
		// slot 2.
		if (PDAT_A2Parameter.DispRemote1.Channel2.Active) {
			if (null != LabelRemote1Graph2Xmin) {
				DateTime LabelTime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[0];
				LabelRemote1Graph2Xmin.Text = string.Format("{0}月{1}日{2}時{3}分",LabelTime.Month,LabelTime.Day,LabelTime.Hour,LabelTime.Minute);
				LabelTime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1];
				LabelRemote1Graph2XMax.Text = string.Format("{0}月{1}日{2}時{3}分",LabelTime.Month,LabelTime.Day,LabelTime.Hour,LabelTime.Minute);
				LabelRemote1Graph2YMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind) + "{1}", PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind));
				LabelRemote1Graph2YMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind) + "{1}", PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind));
				string LabelFormat = NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind) + " {1}";
				LabelRemote1Graph2PermittedMax.Text = string.Format(LabelFormat,PDAT_A2Parameter.DispRemote1.Channel2.PermittedMax,PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind));
				LabelFormat = NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind) + " {1}";
				LabelRemote1Graph2PermittedMin.Text = string.Format(LabelFormat,PDAT_A2Parameter.DispRemote1.Channel2.PermittedMin,PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote1.Channel2.Kind));
				LabelRemote1Channel2Kind.Text = string.Format(FormatLabelRemoteChannelKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind));
				LabelRemote1Channel2Info.Text = string.Format(FormatLabelRemoteChannelInfo,PDAT_A2Parameter.DispRemote1.Channel2.ChannelInfo);
				LabelRemote1Channel2Location.Text = string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel2.ChannelLocation);
				RichTextRemote1Graph2DataBox.Text = DispRemote1DataString(2);
				PDAT_A2Parameter.Remote1Statistics[2] = Calculate_Remote1Stat(2);
				LabelRemote1Channel2Total.Text = string.Format(FormatLabelRemoteChannelTotal,PDAT_A2Parameter.Remote1Statistics[2].Number);
				LabelRemote1Channel2RecordedMax.Text = string.Format(FormatLabelRemoteChannelRecordedMax,PDAT_A2Parameter.Remote1Statistics[2].Maximum);
				LabelRemote1Channel2RecordedMin.Text = string.Format(FormatLabelRemoteChannelRecordedMin,PDAT_A2Parameter.Remote1Statistics[2].Minimum);
				LabelRemote1Channel2Average.Text = string.Format(FormatLabelRemoteChannelAverage,PDAT_A2Parameter.Remote1Statistics[2].Average);
				LabelRemote1Channel2Sigma.Text = string.Format(FormatLabelRemoteChannelSigma,PDAT_A2Parameter.Remote1Statistics[2].Sigma);
			} else {
				Init_PanelRemote1GraphChannel2();
			}
		}
	}

	/// <summary>
	/// Replaces the port-result panel inside PanelRemote1Report with a new one whose position and
	/// size are scaled by the window magnification. For example, with MagnifY 1.5 its top edge is
	/// at 135 × 1.5 = 202 pixels.
	/// </summary>
	private void Creat_PanelRemote1GraphPortResult() {
		// Disposing the old panel also removes it from its parent and disposes its child controls.
		// This prevents repeated calls from stacking panels.
		if (null != PanelRemote1GraphPortResult) {
			PanelRemote1GraphPortResult.Dispose();
		}
		PanelRemote1GraphPortResult = new Panel();
		PanelRemote1Report.Controls.Add(PanelRemote1GraphPortResult);
		// The (int) casts truncate. For example, 135 × 1.25 = 168.75 becomes 168.
		PanelRemote1GraphPortResult.Location = new Point((int)(0.0f * MagnifXAnalysisWindow), (int)(135.0f * MagnifYAnalysisWindow));
		PanelRemote1GraphPortResult.Size = new Size((int)(1286.0f * MagnifXAnalysisWindow),(int)(500.0f * MagnifYAnalysisWindow));
		PanelRemote1GraphPortResult.BackColor = Color.FromName("MintCream");
		PanelRemote1GraphPortResult.BorderStyle = BorderStyle.Fixed3D;
		PanelRemote1GraphPortResult.Font = new Font(BasicFontName, 10.0f*MagnifFontSize);
		// A new handler is attached to each new panel instance, so repeated rebuilds do not add
		// duplicate handlers to one control.
		PanelRemote1GraphPortResult.MouseDoubleClick += new MouseEventHandler(PanelRemote1GraphPortResult_MouseDoubleClick);
	}

	private void PanelRemote1GraphPortResult_MouseDoubleClick(object Sender, MouseEventArgs MDEvent) {
	}

	/// <summary>
	/// Recreates the bold title label at the top left of the port-result panel. Its text comes from
	/// NameLabelRemoteGraphPortResultTitle.
	/// </summary>
	private void Creat_LabelRemote1GraphPortResultTitle() {
		if (LabelRemote1GraphPortResultTitle != null) {
			LabelRemote1GraphPortResultTitle.Dispose();
		}
		LabelRemote1GraphPortResultTitle = new Label();
		// PanelRemote1GraphPortResult must already exist, so Creat_PanelRemote1GraphPortResult has
		// to run first. Otherwise Controls throws on a null panel.
		PanelRemote1GraphPortResult.Controls.Add(LabelRemote1GraphPortResultTitle);
		LabelRemote1GraphPortResultTitle.Location = new Point((int)(10.0f * MagnifXAnalysisWindow), (int)(10.0f * MagnifYAnalysisWindow));
		LabelRemote1GraphPortResultTitle.Font = new Font(BasicFontName, 14.0f*MagnifFontSize, FontStyle.Bold);
		// AutoSize sizes the label to fit its text and font, so no explicit size is set.
		LabelRemote1GraphPortResultTitle.AutoSize = true;
		LabelRemote1GraphPortResultTitle.BringToFront();
		LabelRemote1GraphPortResultTitle.Text = NameLabelRemoteGraphPortResultTitle;
	}

	/// <summary>
	/// Recreates the picture box on the right side of the port-result panel and wires its
	/// double-click and paint handlers. Like the title label, it requires the port-result panel to
	/// exist.
	/// </summary>
	private void Creat_PictureRemote1GaphByPriority() {
		if (null != PictureRemote1GaphByPriority) {
			PictureRemote1GaphByPriority.Dispose();
		}
		PictureRemote1GaphByPriority = new PictureBox();
		PanelRemote1GraphPortResult.Controls.Add(PictureRemote1GaphByPriority);
		PictureRemote1GaphByPriority.Location = new Point((int)(600.0f * MagnifXAnalysisWindow), (int)(40.0f * MagnifYAnalysisWindow));
		// The scaled size is 650 by 310 units. At magnification 1 its right edge reaches 600 + 650
		// = 1250, which is inside the panel's 1286 width.
		PictureRemote1GaphByPriority.Size = new Size((int)(650.0f * MagnifXAnalysisWindow),(int)(310.0f * MagnifYAnalysisWindow));
		PictureRemote1GaphByPriority.BackColor = Color.FromName("SeaShell");
		PictureRemote1GaphByPriority.BorderStyle = BorderStyle.Fixed3D;
		PictureRemote1GaphByPriority.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
		PictureRemote1GaphByPriority.MouseDoubleClick += new MouseEventHandler(PictureRemote1GaphByPriority_MouseDoubleClick);
		PictureRemote1GaphByPriority.Paint += new PaintEventHandler(PictureRemote1GaphByPriority_Paint);
	}

	private void PictureRemote1GaphByPriority_Paint(object Sender, PaintEventArgs PEvent) {
		bool visible = PictureRemote1GaphByPriority.Visible;
	}

	private void PictureRemote1GaphByPriority_MouseDoubleClick(object Sender, MouseEventArgs MDEvent) {
	}

	/// <summary>
	/// Recreates the light-cyan panel on the left side of the port-result panel, disposing any
	/// previous instance first. It also depends on PanelRemote1GraphPortResult having been created.
	/// </summary>
	private void Creat_PanelRemote1AllTimeLength() {
		if (null != PanelRemote1AllTimeLength) {
			PanelRemote1AllTimeLength.Dispose();
		}
		PanelRemote1AllTimeLength = new Panel();
		PanelRemote1GraphPortResult.Controls.Add(PanelRemote1AllTimeLength);
		// 20 × MagnifXAnalysisWindow is computed as a float before the int cast, the same as the
		// other coordinates.
		PanelRemote1AllTimeLength.Location = new Point((int)(20*MagnifXAnalysisWindow), (int)(50.0f * MagnifYAnalysisWindow));
		PanelRemote1AllTimeLength.Size = new Size((int)(530.0f * MagnifXAnalysisWindow),(int)(200.0f * MagnifYAnalysisWindow));
		PanelRemote1AllTimeLength.BackColor = Color.FromName("LightCyan");
		PanelRemote1AllTimeLength.BorderStyle = BorderStyle.Fixed3D;
		PanelRemote1AllTimeLength.Font = new Font(BasicFontName, 10.0f * MagnifFontSize);
		PanelRemote1AllTimeLength.MouseDoubleClick += new MouseEventHandler(PanelRemote1AllTimeLength_MouseDoubleClick);
	}
}
}
