/*
 * Refreshes the analysis form's view of the remote unit chosen by
 * PDAT_A2Parameter.SelectedDispRemote0, using the shared PDAT_A2Parameter object as the state
 * every method reads and writes. The channel path copies the selected TempRemote0 entry into
 * DispRemote0, resets draw ranges, magnify flags, statistics and button states, and
 * ReDisp_Remote0ADCData fills the labels of up to three channels from it. The port path computes a
 * time sum instead and builds a result panel holding labels and a picture box. DispRemote0 must be
 * assigned before anything reads it, and Creat_PanelRemote0GraphPortResult must run before the
 * label and picture builders, which add their controls to that panel.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Calcul_Remote0MagniRect2()：
        /// 補正するコードと機構データから表示するデータの変換係数を計算
        /// </summary>
        /// <param name="Start"></param>
        /// <param name="Stop"></param>
        private void Calcul_Remote0MagniRect2(int Start, int Stop)
        {
            // Only channel 2's factors are set here; channels 0 and 1 keep whatever they held. S2X
            // is pixels per sample: with MagnifXAnalysisWindow 1.0, Start 0 and Stop 174, 348 /
            // 174 gives 2.0. S2Y is pixels per display unit: DisplayMin 0 and DisplayMax 100 give
            // 350 / 100 = 3.5. Because the numerators are float, equal Start and Stop, or equal
            // DisplayMin and DisplayMax, yield an infinite factor rather than an exception.
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active)
            {
                PDAT_A2Parameter.Remote0DispADCRect.S2X = (float)(348.0F * MagnifXAnalysisWindow) / (Stop - Start);
                PDAT_A2Parameter.Remote0DispADCRect.S2Y = (float)(350.0F * MagnifYAnalysisWindow) / (float)(PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin);
            }
        }

        /// <summary>
        /// Calcul_Remote0MagniRect2()：
        /// 補正するコードと機構データから表示するデータの変換係数を計算
        /// 拡大バージョン
        /// </summary>
        /// <param name="Start"></param>
        /// <param name="Stop"></param>
        /// <param name="Low"></param>
        /// <param name="High"></param>
        private void Calcul_Remote0MagniRect2(int Start, int Stop, int Low, int High)
        {
            // Same horizontal factor as the two-argument overload, but the vertical span comes
            // from the caller's Low and High instead of the channel's display limits. For example,
            // Low 20 and High 90 with MagnifYAnalysisWindow 1.0 give 350 / 70 = 5.0.
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active)
            {
                PDAT_A2Parameter.Remote0DispADCRect.S2X = (float)(348.0F * MagnifXAnalysisWindow) / (Stop - Start);
                PDAT_A2Parameter.Remote0DispADCRect.S2Y = (float)(350.0F * MagnifYAnalysisWindow) / (High - Low);
            }
        }

        /// <summary>
        /// Reset_Remote0MagnifButtons()：
        /// MagnifButtonのリセット
        /// </summary>
        private void Reset_Remote0MagnifButtons()
        {
            // Each channel's two magnify buttons go back to the off colour only when that channel
            // is active and the button has been created; the null checks cover buttons that do not
            // exist yet.
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active)
            {
                if (ButtonRemote0Graph0OnePointMag != null)
                {
                    ButtonRemote0Graph0OnePointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
                }

                if (ButtonRemote0Graph0TwoPointMag != null)
                {
                    ButtonRemote0Graph0TwoPointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
                }
            }

            if (PDAT_A2Parameter.DispRemote0.Channel1.Active)
            {
                if (ButtonRemote0Graph1OnePointMag != null)
                {
                    ButtonRemote0Graph1OnePointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
                }

                if (ButtonRemote0Graph1TwoPointMag != null)
                {
                    ButtonRemote0Graph1TwoPointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
                }
            }

            if (PDAT_A2Parameter.DispRemote0.Channel2.Active)
            {
                if (ButtonRemote0Graph2OnePointMag != null)
                {
                    ButtonRemote0Graph2OnePointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
                }

                if (ButtonRemote0Graph2TwoPointMag != null)
                {
                    ButtonRemote0Graph2TwoPointMag.BackColor = Color.FromName(ButtonRemoteGraphOffColor);
                }
            }
            // Runs whether or not any channel is active, so the magnify parameters are reassigned
            // for the selected unit even when no button was recoloured.
            Assign_Remote0MagnifParams(PDAT_A2Parameter.SelectedDispRemote0);
        }

        /// <summary>
        /// Reset_Remote0DrawPoint()
        /// 描画ポインタのリセット
        /// </summary>
        private void Reset_Remote0DrawPoint()
        {
            // Each channel's draw range runs from sample 0 to the full MeasuredTime length when
            // the channel is active, and to 1 otherwise. With 1440 samples, an active channel 0
            // gets 0..1440 and an inactive one gets 0..1. The range therefore never spans zero
            // samples. Indexes 0 to 2 assume both arrays hold at least three entries.
            PDAT_A2Parameter.Remote0StartDrawPoint[0] = 0;
            PDAT_A2Parameter.Remote0EndDrawPoint[0] = PDAT_A2Parameter.DispRemote0.Channel0.Active ? PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length : 1;

            PDAT_A2Parameter.Remote0StartDrawPoint[1] = 0;
            PDAT_A2Parameter.Remote0EndDrawPoint[1] = PDAT_A2Parameter.DispRemote0.Channel1.Active ? PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length : 1;

            PDAT_A2Parameter.Remote0StartDrawPoint[2] = 0;
            PDAT_A2Parameter.Remote0EndDrawPoint[2] = PDAT_A2Parameter.DispRemote0.Channel2.Active ? PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length : 1;
        }

        /// <summary>
        /// Reset_Remote0PrintButtons()
        /// プリントボタンの描画状態の更新
        /// </summary>
        private void Reset_Remote0PrintButtons()
        {
            // Each print button's Enabled state mirrors its channel's Active flag, so inactive
            // channels cannot be printed; buttons not yet created are skipped.
            if (ButtonRemote0GeneralGraph0Print != null)
            {
                ButtonRemote0GeneralGraph0Print.Enabled = PDAT_A2Parameter.DispRemote0.Channel0.Active;
            }

            if (ButtonRemote0GeneralGraph1Print != null)
            {
                ButtonRemote0GeneralGraph1Print.Enabled = PDAT_A2Parameter.DispRemote0.Channel1.Active;
            }

            if (ButtonRemote0GeneralGraph2Print != null)
            {
                ButtonRemote0GeneralGraph2Print.Enabled = PDAT_A2Parameter.DispRemote0.Channel2.Active;
            }
        }

        /// <summary>
        /// Init_Remote0SelectedChannelGraph()
        /// チャンネル表示のためのデータの再構築
        /// 機構補正データの計算
        /// 統計データの計算（数値表示部分）
        /// </summary>
        private void Init_Remote0SelectedChannelGraph()
        {
            int i;

            // Fresh bool[3] arrays clear the one-point and two-point magnify modes and the
            // first-point flag for all three channels, because every element defaults to false.
            PDAT_A2Parameter.Remote0OnePointMagMode = new bool[3];
            PDAT_A2Parameter.Remote0TwoPointMagMode = new bool[3];
            PDAT_A2Parameter.Remote0FirstPointSet = new bool[3];

            // The button panel is shown only for the duration of the rebuild and hidden again once
            // the rebuild ends.
            PanelButtonSearchDateGo.Visible = true;

            // Must come first: the draw-point reset, the rectangle calculation, the statistics and
            // the button resets that follow all read DispRemote0.
            PDAT_A2Parameter.DispRemote0 = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0];

            // Draw ranges are set to the full data length before the display rectangle factors are
            // computed.
            Reset_Remote0DrawPoint();
            Calcul_Remote0DispADCRect();

            // Statistics are computed for all three indexes here regardless of each channel's
            // Active flag, whereas ReDisp_Remote0ADCData recomputes them only for active channels
            // whose labels exist.
            for (i = 0; i < 3; i++)
            {
                PDAT_A2Parameter.Remote0Statistics[i] = Calculate_Remote0Stat(i);
            }

            Init_PanelRemote0Report();
            Init_PanelRemote0SearchDateGo();
            Assign_Remote0SearchDateGo();

            // Besides recolouring buttons, this calls Assign_Remote0MagnifParams for the selected
            // unit, so it has to follow the DispRemote0 assignment.
            Reset_Remote0MagnifButtons();
            Reset_Remote0PrintButtons();
            PanelButtonSearchDateGo.Visible = false;
            // In two-remote mode, the first remote is selected and the six-graph print panel is
            // raised above its siblings. Setting Checked raises CheckedChanged if the radio button
            // was not already checked.
            if (PDAT_A2Parameter.ShowTwoRemote)
            {
                RadioButtonFirstRemote.Checked = true;
                PanelPrint6Graphs.BringToFront();
            }
        }

        /// <summary>
        /// ReDisp_Remote0ADCData()
        /// チャンネル表示の一部（数値データの表示、時間の表示）
        /// フォームを再描画したい時に使う
        /// PDAT_A2Parameter.SelectedDispRemote0で指定されている要素を画面表示
        ///選択時のためのメソッド
        /// </summary>
        private void ReDisp_Remote0ADCData()
        {
            // NetworkAddress[1] is passed as format argument 0 and NetworkAddress[0] as argument
            // 1, so the element order in the label follows FormatLabelRemoteGeneralNetworkAddress.
            LabelRemote0GeneralNetworkAddress.Text = string.Format(FormatLabelRemoteGeneralNetworkAddress, PDAT_A2Parameter.DispRemote0.NetworkAddress[1], PDAT_A2Parameter.DispRemote0.NetworkAddress[0]);
            LabelRemote0GeneralMacAddress.Text = string.Format(FormatLabelRemoteGeneralMacAddress, PDAT_C2Constant.EnumName_MAC(PDAT_A2Parameter.DispRemote0.MacAddress));
            LabelRemote0GeneralRemoteName.Text = string.Format(FormatLabelRemoteGeneralRemoteName, PDAT_A2Parameter.DispRemote0.RemoteName);
            LabelRemote0GeneralRemoteSite.Text = string.Format(FormatLabelRemoteGeneralRemoteSite, PDAT_A2Parameter.DispRemote0.RemoteSite);
            LabelRemote0GeneralLotNumber.Text = string.Format(FormatLabelRemoteGeneralLotNumber, PDAT_A2Parameter.DispRemote0.LotNumber);
            LabelRemote0GeneralMethod.Text = string.Format(FormatLabelRemoteGeneralMethod, PDAT_C2Constant.EnumName_MeasureConfig(PDAT_A2Parameter.DispRemote0.MeasureConfig));
            LabelRemote0GeneralProductName.Text = string.Format(FormatLabelRemoteGeneralProductName, PDAT_A2Parameter.DispRemote0.ProductName);
            LabelRemote0GeneralAssignedChannel.Text = string.Format(FormatLabelRemoteGeneralAssignedChannel,
                                                                    PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.PresetChannel.Channel0),
                                                                    PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.PresetChannel.Channel1),
                                                                    PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.PresetChannel.Channel2)
                                                                    );

            // For each active channel, a non-null Xmin label is taken as the sign that the
            // channel's labels exist. If so, they are filled; if not, the channel panel is built
            // instead and the labels are not filled in this call.
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active)
            {
                if (LabelRemote0Graph0Xmin != null)
                {
                    DateTime VorkDateTime;

                    // Both ends of MeasuredTime are read, so it must hold at least one sample; an
                    // empty array throws IndexOutOfRangeException. The axis labels show month,
                    // day, hour and minute but no year.
                    VorkDateTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[0];
                    LabelRemote0Graph0Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", VorkDateTime.Month, VorkDateTime.Day, VorkDateTime.Hour, VorkDateTime.Minute);
                    VorkDateTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1];
                    LabelRemote0Graph0XMax.Text = string.Format("{0}月{1}日{2}時{3}分", VorkDateTime.Month, VorkDateTime.Day, VorkDateTime.Hour, VorkDateTime.Minute);

                    // The format string is the kind-specific format from EnumFormat_ChannelKind
                    // with "{1}" appended, so the value in argument 0 appears only through that
                    // format and the unit follows it with no space. The permitted-limit labels
                    // below put a space before the unit.
                    LabelRemote0Graph0YMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + "{1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));
                    LabelRemote0Graph0YMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + "{1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));
                    LabelRemote0Graph0PermittedMax.Text = string.Format(NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + " {1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel0.PermittedMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));
                    LabelRemote0Graph0PermittedMin.Text = string.Format(NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + " {1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel0.PermittedMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));


                    LabelRemote0Channel0Kind.Text = string.Format(FormatLabelRemoteChannelKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind));
                    LabelRemote0Channel0Info.Text = string.Format(FormatLabelRemoteChannelInfo, PDAT_A2Parameter.DispRemote0.Channel0.ChannelInfo);
                    LabelRemote0Channel0Location.Text = string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel0.ChannelLocation);

                    RichTextRemote0Graph0DataBox.Text = DispRemote0DataString(0);

                    // Statistics for this channel are recomputed and stored again before the
                    // total, max, min, average and sigma labels read them.
                    PDAT_A2Parameter.Remote0Statistics[0] = Calculate_Remote0Stat(0);

                    LabelRemote0Channel0Total.Text = string.Format(FormatLabelRemoteChannelTotal, PDAT_A2Parameter.Remote0Statistics[0].Number);
                    LabelRemote0Channel0RecordedMax.Text = string.Format(FormatLabelRemoteChannelRecordedMax, PDAT_A2Parameter.Remote0Statistics[0].Maximum);
                    LabelRemote0Channel0RecordedMin.Text = string.Format(FormatLabelRemoteChannelRecordedMin, PDAT_A2Parameter.Remote0Statistics[0].Minimum);
                    LabelRemote0Channel0Average.Text = string.Format(FormatLabelRemoteChannelAverage, PDAT_A2Parameter.Remote0Statistics[0].Average);
                    LabelRemote0Channel0Sigma.Text = string.Format(FormatLabelRemoteChannelSigma, PDAT_A2Parameter.Remote0Statistics[0].Sigma);
                }
                else
                {
                    // Building the channel 0 panel is the alternative to filling the labels when
                    // they have not been created yet.
                    Init_PanelRemote0GraphChannel0();
                }
            }

            if (PDAT_A2Parameter.DispRemote0.Channel1.Active)
            {
                // Same steps as channel 0, using channel 1's limits, unit and statistics slot 1.
                if (LabelRemote0Graph1Xmin != null)
                {
                    DateTime VorkDateTime;

                    VorkDateTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[0];
                    LabelRemote0Graph1Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", VorkDateTime.Month, VorkDateTime.Day, VorkDateTime.Hour, VorkDateTime.Minute);
                    VorkDateTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1];
                    LabelRemote0Graph1XMax.Text = string.Format("{0}月{1}日{2}時{3}分", VorkDateTime.Month, VorkDateTime.Day, VorkDateTime.Hour, VorkDateTime.Minute);

                    LabelRemote0Graph1YMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + "{1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));
                    LabelRemote0Graph1YMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + "{1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));
                    LabelRemote0Graph1PermittedMax.Text = string.Format(NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + " {1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel1.PermittedMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));
                    LabelRemote0Graph1PermittedMin.Text = string.Format(NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind) + " {1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel1.PermittedMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind));


                    LabelRemote0Channel1Kind.Text = string.Format(FormatLabelRemoteChannelKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind));
                    LabelRemote0Channel1Info.Text = string.Format(FormatLabelRemoteChannelInfo, PDAT_A2Parameter.DispRemote0.Channel1.ChannelInfo);
                    LabelRemote0Channel1Location.Text = string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel1.ChannelLocation);

                    RichTextRemote0Graph1DataBox.Text = DispRemote0DataString(1);

                    PDAT_A2Parameter.Remote0Statistics[1] = Calculate_Remote0Stat(1);

                    LabelRemote0Channel1Total.Text = string.Format(FormatLabelRemoteChannelTotal, PDAT_A2Parameter.Remote0Statistics[1].Number);
                    LabelRemote0Channel1RecordedMax.Text = string.Format(FormatLabelRemoteChannelRecordedMax, PDAT_A2Parameter.Remote0Statistics[1].Maximum);
                    LabelRemote0Channel1RecordedMin.Text = string.Format(FormatLabelRemoteChannelRecordedMin, PDAT_A2Parameter.Remote0Statistics[1].Minimum);
                    LabelRemote0Channel1Average.Text = string.Format(FormatLabelRemoteChannelAverage, PDAT_A2Parameter.Remote0Statistics[1].Average);
                    LabelRemote0Channel1Sigma.Text = string.Format(FormatLabelRemoteChannelSigma, PDAT_A2Parameter.Remote0Statistics[1].Sigma);
                }
                else
                {
                    // Builds the channel 1 panel when its labels have not been created.
                    Init_PanelRemote0GraphChannel1();
                }
            }

            if (PDAT_A2Parameter.DispRemote0.Channel2.Active)
            {
                // Same steps as channel 0, using channel 2's limits, unit and statistics slot 2.
                if (LabelRemote0Graph2Xmin != null)
                {
                    DateTime VorkDateTime;

                    VorkDateTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[0];
                    LabelRemote0Graph2Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", VorkDateTime.Month, VorkDateTime.Day, VorkDateTime.Hour, VorkDateTime.Minute);
                    VorkDateTime = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1];
                    LabelRemote0Graph2XMax.Text = string.Format("{0}月{1}日{2}時{3}分", VorkDateTime.Month, VorkDateTime.Day, VorkDateTime.Hour, VorkDateTime.Minute);

                    LabelRemote0Graph2YMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + "{1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));
                    LabelRemote0Graph2YMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + "{1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));
                    LabelRemote0Graph2PermittedMax.Text = string.Format(NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + " {1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel2.PermittedMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));
                    LabelRemote0Graph2PermittedMin.Text = string.Format(NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind) + " {1}",
                                                                                PDAT_A2Parameter.DispRemote0.Channel2.PermittedMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind));


                    LabelRemote0Channel2Kind.Text = string.Format(FormatLabelRemoteChannelKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind));
                    LabelRemote0Channel2Info.Text = string.Format(FormatLabelRemoteChannelInfo, PDAT_A2Parameter.DispRemote0.Channel2.ChannelInfo);
                    LabelRemote0Channel2Location.Text = string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel2.ChannelLocation);

                    RichTextRemote0Graph2DataBox.Text = DispRemote0DataString(2);

                    PDAT_A2Parameter.Remote0Statistics[2] = Calculate_Remote0Stat(2);

                    LabelRemote0Channel2Total.Text = string.Format(FormatLabelRemoteChannelTotal, PDAT_A2Parameter.Remote0Statistics[2].Number);
                    LabelRemote0Channel2RecordedMax.Text = string.Format(FormatLabelRemoteChannelRecordedMax, PDAT_A2Parameter.Remote0Statistics[2].Maximum);
                    LabelRemote0Channel2RecordedMin.Text = string.Format(FormatLabelRemoteChannelRecordedMin, PDAT_A2Parameter.Remote0Statistics[2].Minimum);
                    LabelRemote0Channel2Average.Text = string.Format(FormatLabelRemoteChannelAverage, PDAT_A2Parameter.Remote0Statistics[2].Average);
                    LabelRemote0Channel2Sigma.Text = string.Format(FormatLabelRemoteChannelSigma, PDAT_A2Parameter.Remote0Statistics[2].Sigma);
                }
                else
                {
                    // Builds the channel 2 panel when its labels have not been created.
                    Init_PanelRemote0GraphChannel2();
                }
            }
        }

        /// <summary>
        /// Init_Remote0SelectedPortGraph()
        /// ポートの集計ビューの描画に際して初期化
        /// </summary>
        private void Init_Remote0SelectedPortGraph()
        {
            // Magnify modes are cleared as in the channel view, but neither the draw points nor
            // the statistics are reset on this path.
            PDAT_A2Parameter.Remote0OnePointMagMode = new bool[3];
            PDAT_A2Parameter.Remote0TwoPointMagMode = new bool[3];
            PDAT_A2Parameter.Remote0FirstPointSet = new bool[3];

            PDAT_A2Parameter.DispRemote0 = PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0];
            // The indexed overload's result is stored in Remote0PortTimeSum before the
            // parameterless overload runs, so that call runs with the updated field already in
            // place.
            PDAT_A2Parameter.Remote0PortTimeSum = Summing_Remote0PortTime(PDAT_A2Parameter.SelectedDispRemote0);
            Summing_Remote0PortTime();

            Init_PanelRemote0Report();
            Init_PanelRemote0SearchDateGo();
            Assign_Remote0SearchDateGo();
        }

        /// <summary>
        /// Creat_PanelRemote0GraphPortResult()
        /// ポートの集計結果を表示するパネル
        /// </summary>
        private void Creat_PanelRemote0GraphPortResult()
        {
            // Any earlier panel is disposed, which in WinForms also removes it from its parent's
            // Controls collection. Rebuilding therefore does not stack panels, and the
            // double-click handler attached below lives only on the new panel.
            if (PanelRemote0GraphPortResult != null)
            {
                PanelRemote0GraphPortResult.Dispose();
            }
            PanelRemote0GraphPortResult = new Panel();
            // PanelRemote0Report must already exist; the result panel becomes its child.
            PanelRemote0Report.Controls.Add(PanelRemote0GraphPortResult);

            // Positions are in design units scaled by the window magnification and then truncated
            // to int. For example, MagnifYAnalysisWindow 1.5 gives y = 202.5, stored as 202.
            PanelRemote0GraphPortResult.Location = new Point((int)(0.0F * MagnifXAnalysisWindow), (int)(135.0F * MagnifYAnalysisWindow));
            PanelRemote0GraphPortResult.Size = new Size((int)(1286.0F * MagnifXAnalysisWindow), (int)(500.0F * MagnifYAnalysisWindow));
            PanelRemote0GraphPortResult.BackColor = Color.FromName("MintCream");
            PanelRemote0GraphPortResult.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote0GraphPortResult.Font = new System.Drawing.Font(BasicFontName, 10.0F * MagnifFontSize);
            PanelRemote0GraphPortResult.MouseDoubleClick += new MouseEventHandler(this.PanelRemote0GraphPortResult_MouseDoubleClick);
        }

        /// <summary>
        /// PanelRemote0GraphPortResult_MouseDoubleClick()
        /// ポートの集計結果を表示するパネルに対するダブルクリックのトリガー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelRemote0GraphPortResult_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // すべてのパネルを閉じる

            Dispose_PanelRemote0Report();
            Dispose_Remote0SearchDateGo();

            // The report and search panels are disposed for every button, including middle and
            // other buttons, and those buttons do nothing further.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 0.00 mouse left button double clicked
                    Dispose_PanelAnalysisWelcome();

                    // 集計日選択画面の表示
                    FindeDriveCanedates();
                    // After the welcome panel is dropped and drive candidates are looked up, the
                    // drive-based search panel is built and enabled for picking a day.
                    Init_PanelSearchDateDrive();
                    PanelSearchDate.Enabled = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 0.00 mause right button double clicked
                    PDAT_A2Parameter.Init_DaySearchParam();
                    Init_PanelSearchDate();
                    PanelSearchDate.Enabled = false;

                    Init_PanelAnalysisWelcome();
                    break;

                case System.Windows.Forms.MouseButtons.Middle:
                    // 0.00 middle button double clicked
                    break;

                default:
                    // 0.00 other button double clicked
                    break;

            }


        }

        /// <summary>
        /// Creat_LabelRemote0GraphPortResultTitle()
        /// ポートの集計結果を表示するパネル上のレポート名表示用Label作成
        /// </summary>
        private void Creat_LabelRemote0GraphPortResultTitle()
        {
            // Uses the same dispose-then-recreate pattern as the panel.
            // PanelRemote0GraphPortResult must exist first, or Controls.Add throws
            // NullReferenceException.
            if (LabelRemote0GraphPortResultTitle != null)
            {
                LabelRemote0GraphPortResultTitle.Dispose();
            }

            LabelRemote0GraphPortResultTitle = new Label();
            PanelRemote0GraphPortResult.Controls.Add(LabelRemote0GraphPortResultTitle);
            LabelRemote0GraphPortResultTitle.Location = new Point((int)(10.0F * MagnifXAnalysisWindow), (int)(10.0F * MagnifYAnalysisWindow));
            LabelRemote0GraphPortResultTitle.Font = new System.Drawing.Font(BasicFontName, 14.0F * MagnifFontSize, FontStyle.Bold);
            LabelRemote0GraphPortResultTitle.AutoSize = true;
            // BringToFront puts the label at the top of the panel's z-order, so sibling controls
            // do not cover it.
            LabelRemote0GraphPortResultTitle.BringToFront();
            LabelRemote0GraphPortResultTitle.Text = NameLabelRemoteGraphPortResultTitle;
        }

        /// <summary>
        /// Creat_LabelRemote0GraphPortResultGraph()
        /// ポートの集計結果を表示するパネル上のレフラベル表示用Label作成
        /// </summary>
        private void Creat_LabelRemote0GraphPortResultGraph()
        {
            if (LabelRemote0GraphPortResultGraph != null)
            {
                LabelRemote0GraphPortResultGraph.Dispose();
            }

            LabelRemote0GraphPortResultGraph = new Label();
            PanelRemote0GraphPortResult.Controls.Add(LabelRemote0GraphPortResultGraph);
            // x = 600 matches the picture box's left edge, and y = 8 places this heading just
            // above the picture box, which starts at y = 40.
            LabelRemote0GraphPortResultGraph.Location = new Point((int)(600.0F * MagnifXAnalysisWindow), (int)(8.0F * MagnifYAnalysisWindow));
            LabelRemote0GraphPortResultGraph.Font = new System.Drawing.Font(BasicFontName, 14.0F * MagnifFontSize, FontStyle.Bold);
            LabelRemote0GraphPortResultGraph.AutoSize = true;
            LabelRemote0GraphPortResultGraph.BringToFront();
            LabelRemote0GraphPortResultGraph.Text = NameLabelRemoteGraphPortResultGraph;
        }

        /// <summary>
        /// Creat_LabelRemote0GraphPortDataDate()
        /// ポートの集計結果を表示するパネル上のデータ取得日表示用Label作成
        /// </summary>
        private void Creat_LabelRemote0GraphPortDataDate()
        {
            if (LabelRemote0GraphPortDataDate != null)
            {
                LabelRemote0GraphPortDataDate.Dispose();
            }

            LabelRemote0GraphPortDataDate = new Label();
            PanelRemote0GraphPortResult.Controls.Add(LabelRemote0GraphPortDataDate);

            LabelRemote0GraphPortDataDate.Location = new Point((int)(300.0F * MagnifXAnalysisWindow), (int)(15.0F * MagnifYAnalysisWindow));
            LabelRemote0GraphPortDataDate.Font = new System.Drawing.Font(BasicFontName, 12.0F * MagnifFontSize);
            LabelRemote0GraphPortDataDate.AutoSize = true;
            LabelRemote0GraphPortDataDate.BringToFront();
            // Shows the year, month and day held in DaySearchParam; a right double-click resets
            // these through Init_DaySearchParam.
            LabelRemote0GraphPortDataDate.Text = string.Format(FormatLabelRemoteGraphPortDataDate, PDAT_A2Parameter.DaySearchParam.AssignedYear, PDAT_A2Parameter.DaySearchParam.AssignedMonth, PDAT_A2Parameter.DaySearchParam.AssignedDay);
        }

        /// <summary>
        /// Creat_LabelRemote0GraphPortResultSegment()
        /// ポートの集計結果を表示するパネル上のポート識別名表示用Label作成
        /// </summary>
        private void Creat_LabelRemote0GraphPortResultSegment()
        {
            if (LabelRemote0GraphPortResultSegment != null)
            {
                LabelRemote0GraphPortResultSegment.Dispose();
            }

            LabelRemote0GraphPortResultSegment = new Label();
            PanelRemote0GraphPortResult.Controls.Add(LabelRemote0GraphPortResultSegment);
            LabelRemote0GraphPortResultSegment.Location = new Point((int)(30.0F * MagnifXAnalysisWindow), (int)(255.0F * MagnifYAnalysisWindow));
            LabelRemote0GraphPortResultSegment.Font = new System.Drawing.Font(BasicFontName, 10.0F * MagnifFontSize, FontStyle.Bold);
            LabelRemote0GraphPortResultSegment.AutoSize = true;
            LabelRemote0GraphPortResultSegment.BringToFront();
            // The zero-based SelectedDispRemote0 is shown one-based, so index 0 is displayed as 1.
            LabelRemote0GraphPortResultSegment.Text = string.Format(FormatLabelRemoteGraphPortResultSegment, PDAT_A2Parameter.SelectedDispRemote0 + 1);
        }

        /// <summary>
        /// Creat_LabelRemote0GraphPortResultSegName()
        /// ポートの集計結果を表示するパネル上のポート接続機器名表示用Label作成
        /// </summary>
        private void Creat_LabelRemote0GraphPortResultSegName()
        {
            if (LabelRemote0GraphPortResultSegName != null)
            {
                LabelRemote0GraphPortResultSegName.Dispose();
            }

            LabelRemote0GraphPortResultSegName = new Label();
            PanelRemote0GraphPortResult.Controls.Add(LabelRemote0GraphPortResultSegName);
            // y = 375 places this label under the picture box, whose bottom edge is at 40 + 310 =
            // 350 design units.
            LabelRemote0GraphPortResultSegName.Location = new Point((int)(600.0F * MagnifXAnalysisWindow), (int)(375.0F * MagnifYAnalysisWindow));
            LabelRemote0GraphPortResultSegName.Font = new System.Drawing.Font(BasicFontName, 10.0F * MagnifFontSize, FontStyle.Bold);
            LabelRemote0GraphPortResultSegName.AutoSize = true;
            LabelRemote0GraphPortResultSegName.BringToFront();
            // Like the segment label, it passes the one-based port number to its own format
            // string.
            LabelRemote0GraphPortResultSegName.Text = string.Format(FormatLabelRemoteGraphPortResultSegName, PDAT_A2Parameter.SelectedDispRemote0 + 1);
        }

        /// <summary>
        /// Creat_PictureRemote0GaphByPriority()
        /// ポートの集計結果を表示するパネル上の優先チャンネル表示用Picture作成
        /// </summary>
        private void Creat_PictureRemote0GaphByPriority()
        {
            // Disposing the old picture box drops its Paint and mouse handlers with it, so
            // re-creating the box does not register them twice on the same control.
            if (PictureRemote0GaphByPriority != null)
            {
                PictureRemote0GaphByPriority.Dispose();
            }

            PictureRemote0GaphByPriority = new PictureBox();
            PanelRemote0GraphPortResult.Controls.Add(PictureRemote0GaphByPriority);
            PictureRemote0GaphByPriority.Location = new Point((int)(600.0F * MagnifXAnalysisWindow), (int)(40.0F * MagnifYAnalysisWindow));
            // The box spans x 600 to 1250 in design units, inside the result panel's width of
            // 1286.
            PictureRemote0GaphByPriority.Size = new Size((int)(650.0F * MagnifXAnalysisWindow), (int)(310.0F * MagnifYAnalysisWindow));
            PictureRemote0GaphByPriority.BorderStyle = BorderStyle.Fixed3D;
            PictureRemote0GaphByPriority.BackColor = Color.FromName("SeaShell");
            // Painting and mouse interaction on the picture box are handled entirely by these four
            // handlers; the picture box has no Image set here.
            PictureRemote0GaphByPriority.Paint += new PaintEventHandler(this.PictureRemote0GaphByPriority_Paint);
            PictureRemote0GaphByPriority.MouseClick += new MouseEventHandler(this.PictureRemote0GaphByPriority_MouseClick);
            PictureRemote0GaphByPriority.MouseUp += new MouseEventHandler(this.PictureRemote0GaphByPriority_MouseUp);
            PictureRemote0GaphByPriority.MouseDown += new MouseEventHandler(this.PictureRemote0GaphByPriority_MouseDown);
        }
    }
}
