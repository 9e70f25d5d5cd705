/*
 * Builds and tears down the WinForms controls that show the received report for remote unit 1, and
 * prepares the printing of its ADC graphs. Init_PanelRemote1Report creates the report panel and
 * the general information block. It then uses DispRemote1.MeasureConfig to show either the three
 * ADC channel graphs or the port result view, and each of those two views first disposes the
 * controls of the other. The Dispose_ methods null-check every control field before disposing it,
 * so they can run whatever was built, and Dispose_PanelRemote1Report runs them all. Shared state
 * is the partial class's control fields plus PDAT_A2Parameter, which holds channel and port
 * settings, statistics and print scale factors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using PDAT_Common_Model2;
using System.IO.Ports;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis
    {
        #region "7.1.2.1 AVエラーな場合のADC表示"
        /// <summary>
        /// Builds the channel 2 graph area. The outer panel and the title label are created
        /// whatever the settings say, and everything else is created only when
        /// DispRemote1.Channel2.Active is true. When the channel is off, the title is the only
        /// content and its text is replaced with the not-configured message. In the active branch,
        /// Calcul_Remote1DispRect runs before GraphBoxRemote1Channel(2) builds the scale, lines and
        /// markers. The statistics result is stored in Remote1Statistics[2] before the total, max,
        /// min, average and sigma labels are created.
        /// </summary>
        private void Init_PanelRemote1GraphChannel2()
        {
            // PanelRemote1GraphChannel2
            Creat_PanelRemote1GraphChannel2();

            // タイトル
            //  LabelRemote1GraphChannel2Title
            Creat_LabelRemote1GraphChannel2Title();

            // チャンネル2は設定されているか
            if (PDAT_A2Parameter.DispRemote1.Channel2.Active)
            {
                //  GraphRemote1Channel2
                Creat_GraphRemote1Channel2();
                //  LabelRemote1Graph2Xmin
                Creat_LabelRemote1Graph2Xmin();
                //  LabelRemote1Graph2XMax
                Creat_LabelRemote1Graph2XMax();
                //  LabelRemote1Graph2YMin
                Creat_LabelRemote1Graph2YMin();
                //  LabelRemote1Graph2YMax
                Creat_LabelRemote1Graph2YMax();
                //  LabelRemote1Graph2PermittedMax
                Creat_LabelRemote1Graph2PermittedMax();
                //  LabelRemote1Graph2PermittedMin
                Creat_LabelRemote1Graph2PermittedMin();
                //  RichTextRemote1Graph2DataBox
                Creat_RichTextRemote1Graph2DataBox();
                // 1pt拡大ボタン
                //  ButtonRemote1Graph2OnePointMag
                Creat_ButtonRemote1Graph2OnePointMag();
                // 2pt表示ボタン
                //  ButtonRemote1Graph2TwoPointMag
                Creat_ButtonRemote1Graph2TwoPointMag();
                // 切り出し座標計算
                Calcul_Remote1DispRect();
                // Graph ボックスの作成（目盛り・線・マーカ）
                GraphBoxRemote1Channel(2);
                //  PanelRemote1Channel2Condition
                Creat_PanelRemote1Channel2Condition();
                //  LabelRemote1Channel2Kind
                Creat_LabelRemote1Channel2Kind();
                //  LabelRemote1Channel2Info
                Creat_LabelRemote1Channel2Info();
                //  LabelRemote1Channel2Location
                Creat_LabelRemote1Channel2Location();
                // 統計量・異常点数
                //  PanelRemote1Channel2Statistics
                Creat_PanelRemote1Channel2Statistics();
                // 統計量計算
                PDAT_A2Parameter.Remote1Statistics[2] = Calculate_Remote1Stat(2);
                //  LabelRemote1Channel2Total
                Creat_LabelRemote1Channel2Total();
                //  LabelRemote1Channel2RecordedMax
                Creat_LabelRemote1Channel2RecordedMax();
                //  LabelRemote1Channel2RecordedMin
                Creat_LabelRemote1Channel2RecordedMin();
                //  LabelRemote1Channel2Average
                Creat_LabelRemote1Channel2Average();
                //  LabelRemote1Channel2Sigma
                Creat_LabelRemote1Channel2Sigma();
                // 規格判定点数
                // チャンネル2正判定点数
                //  ButtonRemote1Graph2NormalList
                Creat_ButtonRemote1Graph2NormalList();

                // データの総数
                Creat_ButtonRemote1Graph2AllData();
                // Grapge ボックスの作成（異常点）
                Creat_ButtonRemote1Graph2AbnormalList();

            }
            else
            {
                //  LabelRemote1GraphChannel2Title
                LabelRemote1GraphChannel2Title.Text = "このチャンネルは未設定です";
            }

        }
        #endregion
        #region "7.1.2.2 PortResult表示"
        /// <summary>
        /// Builds the port result summary: the panel, the title, the picture box, then the two
        /// time-length panels, followed by the total label and one label for each of ports 0 to 5.
        /// None of these depends on a port's Active flag, so all seven time labels exist whenever
        /// this runs. The matching teardown is Dispose_Remote1GraphPortResult, which
        /// Init_Remote1DisplayADCResult calls before building the channel graphs.
        /// </summary>
        private void Init_PanelRemote1GraphPortResult()
        {
            // PanelRemote1GraphPortResult
            Creat_PanelRemote1GraphPortResult();
            // LabelRemote1GraphPortResultTitle
            Creat_LabelRemote1GraphPortResultTitle();
            //  PictureRemote1GaphByPriority
            Creat_PictureRemote1GaphByPriority();
            // 各ポートの検査時間
            //  PanelRemote1AllTimeLength
            Creat_PanelRemote1AllTimeLength();
            //  PanelRemote1EachTimeLength
            Creat_PanelRemote1EachTimeLength();
            //  LabelRemote1DispTimeLengthTotal
            Creat_LabelRemote1DispTimeLengthTotal();
            //  LabelRemote1DispTimeLengthPort0
            Creat_LabelRemote1DispTimeLengthPort0();
            //  LabelRemote1DispTimeLengthPort1
            Creat_LabelRemote1DispTimeLengthPort1();
            //  LabelRemote1DispTimeLengthPort2
            Creat_LabelRemote1DispTimeLengthPort2();
            //  LabelRemote1DispTimeLengthPort3
            Creat_LabelRemote1DispTimeLengthPort3();
            //  LabelRemote1DispTimeLengthPort4
            Creat_LabelRemote1DispTimeLengthPort4();
            //  LabelRemote1DispTimeLengthPort5
            Creat_LabelRemote1DispTimeLengthPort5();
        }

        #endregion
        #region "7.1.2.3 PortResult ポート表示 Port0~5"
        /// <summary>
        /// Creates the box for port 0. The box itself is created unconditionally, but its title,
        /// info label and trace panel are created only when DispRemote1.Port0.Active is true, so an
        /// inactive port appears as an empty box. Dispose_PanelRemote1GraphBoxPort0 removes
        /// whichever subset was made.
        /// </summary>
        private void Init_PanelRemote1GraphPort0()
        {
            // PanelRemote1GraphBoxPort0
            Creat_PanelRemote1GraphBoxPort0();
            // ポート0は設定されているか
            if (PDAT_A2Parameter.DispRemote1.Port0.Active)
            {
                //  LabelRemote1GraphBoxPort0Title
                Creat_LabelRemote1GraphBoxPort0Title();
                //  LabelRemote1GraphBoxPort0Info
                Creat_LabelRemote1GraphBoxPort0Info();
                //  PanelRemote1GraphBoxPort0Trace
                Creat_PanelRemote1GraphBoxPort0Trace();
            }
        }

        /// <summary>
        /// Same pattern as port 0: the port 1 box is always created, and its title, info label and
        /// trace panel only when DispRemote1.Port1.Active is true.
        /// </summary>
        private void Init_PanelRemote1GraphPort1()
        {
            // PanelRemote1GraphBoxPort1
            Creat_PanelRemote1GraphBoxPort1();
            // ポート1は設定されているか
            if (PDAT_A2Parameter.DispRemote1.Port1.Active)
            {
                //  LabelRemote1GraphBoxPort1Title
                Creat_LabelRemote1GraphBoxPort1Title();

                //  LabelRemote1GraphBoxPort1Info
                Creat_LabelRemote1GraphBoxPort1Info();

                //  PanelRemote1GraphBoxPort1Trace
                Creat_PanelRemote1GraphBoxPort1Trace();
            }
        }

        /// <summary>
        /// Port 2 follows the port 0 pattern, gated by DispRemote1.Port2.Active, with
        /// Dispose_PanelRemote1GraphBoxPort2 as its teardown.
        /// </summary>
        private void Init_PanelRemote1GraphPort2()
        {
            // PanelRemote1GraphBoxPort2
            Creat_PanelRemote1GraphBoxPort2();
            // ポート2は設定されているか
            if (PDAT_A2Parameter.DispRemote1.Port2.Active)
            {
                //  LabelRemote1GraphBoxPort2Title
                Creat_LabelRemote1GraphBoxPort2Title();

                //  LabelRemote1GraphBoxPort2Info
                Creat_LabelRemote1GraphBoxPort2Info();

                //  PanelRemote1GraphBoxPort2Trace
                Creat_PanelRemote1GraphBoxPort2Trace();
            }
        }
        /// <summary>
        /// Port 3 follows the port 0 pattern, gated by DispRemote1.Port3.Active, with
        /// Dispose_PanelRemote1GraphBoxPort3 as its teardown.
        /// </summary>
        private void Init_PanelRemote1GraphPort3()
        {
            // PanelRemote1GraphBoxPort3
            Creat_PanelRemote1GraphBoxPort3();
            // ポート3は設定されているか
            if (PDAT_A2Parameter.DispRemote1.Port3.Active)
            {
                //  LabelRemote1GraphBoxPort3Title
                Creat_LabelRemote1GraphBoxPort3Title();


                //  LabelRemote1GraphBoxPort3Info
                Creat_LabelRemote1GraphBoxPort3Info();


                //  PanelRemote1GraphBoxPort3Trace
                Creat_PanelRemote1GraphBoxPort3Trace();
            }
        }
        /// <summary>
        /// Port 4 follows the port 0 pattern, gated by DispRemote1.Port4.Active, with
        /// Dispose_PanelRemote1GraphBoxPort4 as its teardown.
        /// </summary>
        private void Init_PanelRemote1GraphPort4()
        {
            // PanelRemote1GraphBoxPort4
            Creat_PanelRemote1GraphBoxPort4();
            // ポート4は設定されているか
            if (PDAT_A2Parameter.DispRemote1.Port4.Active)
            {
                //  LabelRemote1GraphBoxPort4Title
                Creat_LabelRemote1GraphBoxPort4Title();
                //  LabelRemote1GraphBoxPort4Info
                Creat_LabelRemote1GraphBoxPort4Info();
                //  PanelRemote1GraphBoxPort4Trace
                Creat_PanelRemote1GraphBoxPort4Trace();
            }
        }
        /// <summary>
        /// Port 5 follows the port 0 pattern, gated by DispRemote1.Port5.Active, with
        /// Dispose_PanelRemote1GraphBoxPort5 as its teardown.
        /// </summary>
        private void Init_PanelRemote1GraphPort5()
        {
            // PanelRemote1GraphBoxPort5
            Creat_PanelRemote1GraphBoxPort5();
            // ポート5は設定されているか
            if (PDAT_A2Parameter.DispRemote1.Port5.Active)
            {
                //  LabelRemote1GraphBoxPort5Title
                Creat_LabelRemote1GraphBoxPort5Title();

                //  LabelRemote1GraphBoxPort5Info
                Creat_LabelRemote1GraphBoxPort5Info();

                //  PanelRemote1GraphBoxPort5Trace
                Creat_PanelRemote1GraphBoxPort5Trace();
            }
        }
        #endregion
        #region "7.1.2.4 ADC表示"
        /// <summary>
        /// Switches the report to the ADC view. The port result summary and all six port boxes are
        /// disposed first, so their controls do not remain alongside the channel graphs. Because
        /// every Dispose_ call is null-checked, this also works on a first build, when none of
        /// those controls exist yet. Channels 0, 1 and 2 are then built in order, followed by one
        /// report print button and one print button per channel graph.
        /// </summary>
        private void Init_Remote1DisplayADCResult()
        {

            // Teardown of the port view comes before any creation, so no port control from an
            // earlier report stays on screen with the new channel graphs.
            Dispose_Remote1GraphPortResult();
            Dispose_PanelRemote1GraphBoxPort0();
            Dispose_PanelRemote1GraphBoxPort1();
            Dispose_PanelRemote1GraphBoxPort2();
            Dispose_PanelRemote1GraphBoxPort3();
            Dispose_PanelRemote1GraphBoxPort4();
            Dispose_PanelRemote1GraphBoxPort5();
            Init_PanelRemote1GraphChannel0();
            Init_PanelRemote1GraphChannel1();
            // Init_PanelRemote1GraphChannel2 creates its panel and title even when channel 2 is
            // inactive, so the channel 2 frame appears in this view either way.
            Init_PanelRemote1GraphChannel2();
            // These four print buttons are created regardless of which channels are active.
            // Dispose_Remote1PrintButtons removes them when the port view takes over.
            Creat_ButtonRemote1GeneralReportPrint();
            Creat_ButtonRemote1GeneralGraph0Print();
            Creat_ButtonRemote1GeneralGraph1Print();
            Creat_ButtonRemote1GeneralGraph2Print();

        }
        #endregion
        #region "7.1.2.5 PortResult表示"
        /// <summary>
        /// Switches the report to the port view, mirroring Init_Remote1DisplayADCResult. The three
        /// channel graph areas and the print buttons are disposed, then the summary and ports 0 to
        /// 5 are built, and a single port print button is added.
        /// </summary>
        private void Init_Remote1DisplayPortResult()
        {
            // ポート設定時のリモート装置の一般情報
            Dispose_Remote1GraphChannel0();
            Dispose_Remote1GraphChannel1();
            Dispose_Remote1GraphChannel2();
            // All five print buttons are disposed here, including the port print button, so one
            // left by an earlier call is disposed before Creat_ButtonRemote1GeneralPortPrint runs
            // again.
            Dispose_Remote1PrintButtons();
            // The summary is built first, then the port boxes in port order 0 to 5.
            Init_PanelRemote1GraphPortResult();
            Init_PanelRemote1GraphPort0();
            Init_PanelRemote1GraphPort1();
            Init_PanelRemote1GraphPort2();
            Init_PanelRemote1GraphPort3();
            Init_PanelRemote1GraphPort4();
            Init_PanelRemote1GraphPort5();
            Creat_ButtonRemote1GeneralPortPrint();

        }
        #endregion
        #region  "7.2 受信結果の表示"
        /// <summary>
        /// Entry point for showing remote 1's received result. It creates the report panel and the
        /// general information block, then picks the detail view from DispRemote1.MeasureConfig.
        /// </summary>
        private void Init_PanelRemote1Report()
        {
            // PanelRemote1Report
            Creat_PanelRemote1Report();

            // リモート装置の一般情報
            Init_PanelRemote1GeneralInfo();

            // ADCOnly leads to the channel graphs, PortOnly to the port result view, and NoneAtAll
            // adds nothing beyond the general information. There is no default branch, so any
            // other value also adds nothing and raises no error.
            switch (PDAT_A2Parameter.DispRemote1.MeasureConfig)
            {
                // ２ ＡＤＣ値表示
                case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                    // ADC view: port controls from any earlier report are disposed inside this
                    // call before the channel graphs are built.
                    Init_Remote1DisplayADCResult();
                    break;
                // １ ＲＦモジュール測定値表示
                case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                    // Port view: channel graphs and print buttons from any earlier report are
                    // disposed inside this call before the port boxes are built.
                    Init_Remote1DisplayPortResult();
                    break;
                // ０ ＲＦモジュール測定状態表示
                case PDAT_C2Constant.MeasureConfig_Type.NoneAtAll:
                    // This case leaves the report with only the panel and general information
                    // built above.
                    ; break;

            }
        }
        #endregion
        #region "7.3 リモート側データの操作（クリア・退避など）"

        #region "7.3.1 測定リモートPanelのクリア"

        #region "7.3.1.1 PanelRemote1Report"
        /// <summary>
        /// Disposes the ten general information labels and then their panel. Each field is
        /// null-checked because it is set only once the matching control has been created. The
        /// fields are not cleared afterwards, so a later call disposes the same objects again, and
        /// Dispose on an already disposed control has no further effect.
        /// </summary>
        private void Dispose_PanelRemote1GeneralInfo1()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GeneralTitle != null)
            {
                LabelRemote1GeneralTitle.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GeneralNetworkAddress != null)
            {
                LabelRemote1GeneralNetworkAddress.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GeneralMacAddress != null)
            {
                LabelRemote1GeneralMacAddress.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GeneralRemoteName != null)
            {
                LabelRemote1GeneralRemoteName.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GeneralRemoteSite != null)
            {
                LabelRemote1GeneralRemoteSite.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GeneralLotNumber != null)
            {
                LabelRemote1GeneralLotNumber.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GeneralMethod != null)
            {
                LabelRemote1GeneralMethod.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GeneralProductName != null)
            {
                LabelRemote1GeneralProductName.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GeneralDataStatus != null)
            {
                LabelRemote1GeneralDataStatus.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GeneralSampling != null)
            {
                LabelRemote1GeneralSampling.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1GeneralInfo != null)
            {
                // The panel is disposed last, after the labels shown in the general information
                // block.
                PanelRemote1GeneralInfo.Dispose();
            }
        }
        #endregion
        #region "7.3.1.2 PanelRemote1GraphChannel0"
        // ---=== ADC 測定で使われています―――――――――――[ Rev04.10 2014/05/19 / Offsetメモリ用消去パターン ］
        // Graph フレーム削除-------------------------------------[ Rev04.10 2014/05/19 ］
        private void Dispose_Remote1GraphChannel0()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphChannel0Title != null)
            {
                // Teardown of channel 0 starts with the title, which exists even when the channel
                // was inactive at build time.
                LabelRemote1GraphChannel0Title.Dispose();
            }

            // Chart を破棄する-------[ Rev01.00 2013/04/25 ］
            if (GraphRemote1Channel0 != null)
            {
                // The chart is disposed right after the title, ahead of its axis, limit and data
                // box controls.
                GraphRemote1Channel0.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph0Xmin != null)
            {
                LabelRemote1Graph0Xmin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph0XMax != null)
            {
                LabelRemote1Graph0XMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph0YMin != null)
            {
                LabelRemote1Graph0YMin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph0YMax != null)
            {
                LabelRemote1Graph0YMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph0PermittedMax != null)
            {
                LabelRemote1Graph0PermittedMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph0PermittedMin != null)
            {
                LabelRemote1Graph0PermittedMin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (RichTextRemote1Graph0DataBox != null)
            {
                RichTextRemote1Graph0DataBox.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1Graph0OnePointMag != null)
            {
                ButtonRemote1Graph0OnePointMag.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1Graph0TwoPointMag != null)
            {
                ButtonRemote1Graph0TwoPointMag.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel0Kind != null)
            {
                LabelRemote1Channel0Kind.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel0Info != null)
            {
                LabelRemote1Channel0Info.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel0Location != null)
            {
                LabelRemote1Channel0Location.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1Channel0Statistics != null)
            {
                // The statistics panel is disposed before the total, max, min, average and sigma
                // labels that follow. If those labels are its child controls, disposing the panel
                // has already disposed them, and the later calls do nothing.
                PanelRemote1Channel0Statistics.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel0Total != null)
            {
                LabelRemote1Channel0Total.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel0RecordedMax != null)
            {
                LabelRemote1Channel0RecordedMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel0RecordedMin != null)
            {
                LabelRemote1Channel0RecordedMin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel0Average != null)
            {
                LabelRemote1Channel0Average.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel0Sigma != null)
            {
                LabelRemote1Channel0Sigma.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1Channel0Condition != null)
            {
                // The order here is the reverse of the statistics block: the kind, info and
                // location labels go first and the condition panel after them.
                PanelRemote1Channel0Condition.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1Graph0AbnormalList != null)
            {
                ButtonRemote1Graph0AbnormalList.Dispose();
            }

            // フレームに関連するものをすべて破棄する
            if (PanelRemote1GraphChannel0 != null)
            {
                // The outer channel 0 panel is disposed last, so every other control built for the
                // channel has already been disposed before its frame.
                PanelRemote1GraphChannel0.Dispose();
            }
        }
        #endregion

        #region "7.3.1.3 PanelRemote1GraphChannel1"
        // ---=== ADC 測定で使われています―――――――――――[ Rev04.10 2014/05/19 / Offsetメモリ用消去パターン ］
        // Graph フレーム削除-------------------------------------[ Rev04.10 2014/05/19 ］
        private void Dispose_Remote1GraphChannel1()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphChannel1Title != null)
            {
                // Channel 1 teardown follows the channel 0 method step for step, with the same
                // null checks and the same order, ending with PanelRemote1GraphChannel1.
                LabelRemote1GraphChannel1Title.Dispose();
            }

            // Chart を破棄する-------[ Rev01.00 2013/04/25 ］
            if (GraphRemote1Channel1 != null)
            {
                GraphRemote1Channel1.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph1Xmin != null)
            {
                LabelRemote1Graph1Xmin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph1XMax != null)
            {
                LabelRemote1Graph1XMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph1YMin != null)
            {
                LabelRemote1Graph1YMin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph1YMax != null)
            {
                LabelRemote1Graph1YMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph1PermittedMax != null)
            {
                LabelRemote1Graph1PermittedMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph1PermittedMin != null)
            {
                LabelRemote1Graph1PermittedMin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (RichTextRemote1Graph1DataBox != null)
            {
                RichTextRemote1Graph1DataBox.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1Graph1OnePointMag != null)
            {
                ButtonRemote1Graph1OnePointMag.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1Graph1TwoPointMag != null)
            {
                ButtonRemote1Graph1TwoPointMag.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel1Kind != null)
            {
                LabelRemote1Channel1Kind.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel1Info != null)
            {
                LabelRemote1Channel1Info.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel1Location != null)
            {
                LabelRemote1Channel1Location.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1Channel1Statistics != null)
            {
                PanelRemote1Channel1Statistics.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel1Total != null)
            {
                LabelRemote1Channel1Total.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel1RecordedMax != null)
            {
                LabelRemote1Channel1RecordedMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel1RecordedMin != null)
            {
                LabelRemote1Channel1RecordedMin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel1Average != null)
            {
                LabelRemote1Channel1Average.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel1Sigma != null)
            {
                LabelRemote1Channel1Sigma.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1Channel1Condition != null)
            {
                PanelRemote1Channel1Condition.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1Graph1AbnormalList != null)
            {
                ButtonRemote1Graph1AbnormalList.Dispose();
            }

            //フレームに関連するものをすべて破棄する == Title と ChartData
            if (PanelRemote1GraphChannel1 != null)
            {
                // Disposing the outer channel 1 frame last keeps the title and chart data controls
                // from being released after their container.
                PanelRemote1GraphChannel1.Dispose();
            }
        }

        #endregion

        #region "7.3.1.4 PanelRemote1GraphChannel2"
        // ---=== ADC 測定で使われています―――――――――――[ Rev04.10 2014/05/19 / Offsetメモリ用消去パターン ］
        // Graph フレーム削除-------------------------------------[ Rev04.10 2014/05/19 ］
        private void Dispose_Remote1GraphChannel2()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphChannel2Title != null)
            {
                // Channel 2 teardown uses the same order as channels 0 and 1, starting with the
                // title that Init_PanelRemote1GraphChannel2 creates unconditionally.
                LabelRemote1GraphChannel2Title.Dispose();
            }

            // Chart を破棄する-------[ Rev01.00 2013/04/25 ］
            if (GraphRemote1Channel2 != null)
            {
                // If channel 2 was inactive at build time, only the title and panel were created,
                // and the null checks skip the remaining fields unless an earlier build assigned
                // them.
                GraphRemote1Channel2.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph2Xmin != null)
            {
                LabelRemote1Graph2Xmin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph2XMax != null)
            {
                LabelRemote1Graph2XMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph2YMin != null)
            {
                LabelRemote1Graph2YMin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph2YMax != null)
            {
                LabelRemote1Graph2YMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph2PermittedMax != null)
            {
                LabelRemote1Graph2PermittedMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Graph2PermittedMin != null)
            {
                LabelRemote1Graph2PermittedMin.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (RichTextRemote1Graph2DataBox != null)
            {
                RichTextRemote1Graph2DataBox.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1Graph2OnePointMag != null)
            {
                ButtonRemote1Graph2OnePointMag.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1Graph2TwoPointMag != null)
            {
                ButtonRemote1Graph2TwoPointMag.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel2Kind != null)
            {
                LabelRemote1Channel2Kind.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel2Info != null)
            {
                LabelRemote1Channel2Info.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel2Location != null)
            {
                LabelRemote1Channel2Location.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1Channel2Statistics != null)
            {
                PanelRemote1Channel2Statistics.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel2Total != null)
            {
                LabelRemote1Channel2Total.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel2RecordedMax != null)
            {
                LabelRemote1Channel2RecordedMax.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel2RecordedMin != null)
            {
                LabelRemote1Channel2RecordedMin.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel2Average != null)
            {
                LabelRemote1Channel2Average.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1Channel2Sigma != null)
            {
                LabelRemote1Channel2Sigma.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1Graph2AllData != null)
            {
                // ButtonRemote1Graph2AllData is created in the active branch of
                // Init_PanelRemote1GraphChannel2 and is disposed here with the other channel 2
                // controls.
                ButtonRemote1Graph2AllData.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1Channel2Condition != null)
            {
                PanelRemote1Channel2Condition.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1Graph2AbnormalList != null)
            {
                ButtonRemote1Graph2AbnormalList.Dispose();
            }

            //フレームに関連するものをすべて破棄する == Title と ChartData
            if (PanelRemote1GraphChannel2 != null)
            {
                // The channel 2 frame goes last, after every control created inside the active
                // branch.
                PanelRemote1GraphChannel2.Dispose();
            }
        }
        #endregion

        #region "7.3.1.5 PanelRemote1GraphPortResult"
        /// <summary>
        /// Removes the port result summary built by Init_PanelRemote1GraphPortResult. Here the
        /// outer PanelRemote1GraphPortResult is disposed first, then the title, picture, time
        /// panels and labels. Any of them that were children of that panel are already disposed by
        /// then, and the later calls have no effect on them.
        /// </summary>
        private void Dispose_Remote1GraphPortResult()
        {
            // ポートグラフ判定状態----[ Rev01.00 2013/06/03 ］
            if (PanelRemote1GraphPortResult != null)
            {
                PanelRemote1GraphPortResult.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphPortResultTitle != null)
            {
                LabelRemote1GraphPortResultTitle.Dispose();
            }

            // テスト工程図
            // Picture 削除-------------------------------------[ Rev04.10 2014/05/19 ］
            if (PictureRemote1GaphByPriority != null)
            {
                PictureRemote1GaphByPriority.Dispose();
            }

            // 各ポートの検査時間-------[ Rev01.00 2013/06/03 ］
            if (PanelRemote1AllTimeLength != null)
            {
                // PanelRemote1AllTimeLength is disposed before the seven time labels, and
                // PanelRemote1EachTimeLength after them, so the two time panels bracket the
                // labels.
                PanelRemote1AllTimeLength.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1DispTimeLengthTotal != null)
            {
                LabelRemote1DispTimeLengthTotal.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1DispTimeLengthPort0 != null)
            {
                LabelRemote1DispTimeLengthPort0.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1DispTimeLengthPort1 != null)
            {
                LabelRemote1DispTimeLengthPort1.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1DispTimeLengthPort2 != null)
            {
                LabelRemote1DispTimeLengthPort2.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1DispTimeLengthPort3 != null)
            {
                LabelRemote1DispTimeLengthPort3.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1DispTimeLengthPort4 != null)
            {
                LabelRemote1DispTimeLengthPort4.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1DispTimeLengthPort5 != null)
            {
                LabelRemote1DispTimeLengthPort5.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1EachTimeLength != null)
            {
                PanelRemote1EachTimeLength.Dispose();
            }
        }
        #endregion

        #region "7.3.1.6 PanelRemote1GraphBoxPort0"
        /// <summary>
        /// Disposes the port 0 box contents and then the box. When port 0 was inactive at build
        /// time, only the box exists, and the three null checks skip the title, info and trace
        /// fields unless an earlier build set them.
        /// </summary>
        private void Dispose_PanelRemote1GraphBoxPort0()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort0Title != null)
            {
                LabelRemote1GraphBoxPort0Title.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort0Info != null)
            {
                LabelRemote1GraphBoxPort0Info.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1GraphBoxPort0Trace != null)
            {
                PanelRemote1GraphBoxPort0Trace.Dispose();
            }

            // The box comes last, after its title, info label and trace panel.
            if (PanelRemote1GraphBoxPort0 != null)
            {
                PanelRemote1GraphBoxPort0.Dispose();
            }
        }

        #endregion

        #region "7.3.1.7 PanelRemote1GraphBoxPort1"
        /// <summary>
        /// Same teardown as port 0, applied to port 1's title, info label, trace panel and box.
        /// </summary>
        private void Dispose_PanelRemote1GraphBoxPort1()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort1Title != null)
            {
                LabelRemote1GraphBoxPort1Title.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort1Info != null)
            {
                LabelRemote1GraphBoxPort1Info.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1GraphBoxPort1Trace != null)
            {
                PanelRemote1GraphBoxPort1Trace.Dispose();
            }

            if (PanelRemote1GraphBoxPort1 != null)
            {
                PanelRemote1GraphBoxPort1.Dispose();
            }
        }

        #endregion

        #region "7.3.1.8 PanelRemote1GraphBoxPort2"
        // ---=== 工程図が複雑になったため、特例部分を別項目として分離し、追加する。for .net形 2014/5/8
        private void Dispose_PanelRemote1GraphBoxPort2()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort2Title != null)
            {
                // Port 2 controls are released in the same title, info, trace, box order as ports
                // 0 and 1.
                LabelRemote1GraphBoxPort2Title.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort2Info != null)
            {
                LabelRemote1GraphBoxPort2Info.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1GraphBoxPort2Trace != null)
            {
                PanelRemote1GraphBoxPort2Trace.Dispose();
            }

            if (PanelRemote1GraphBoxPort2 != null)
            {
                PanelRemote1GraphBoxPort2.Dispose();
            }
        }
        #endregion

        #region "7.3.1.9 PanelRemote1GraphBoxPort3"
        // ---=== 工程図が複雑になったため、特例部分を別項目として分離し、追加する。for .net形 2014/5/8
        private void Dispose_PanelRemote1GraphBoxPort3()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort3Title != null)
            {
                // Port 3 controls are released in the same title, info, trace, box order as the
                // earlier ports.
                LabelRemote1GraphBoxPort3Title.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort3Info != null)
            {
                LabelRemote1GraphBoxPort3Info.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1GraphBoxPort3Trace != null)
            {
                PanelRemote1GraphBoxPort3Trace.Dispose();
            }
            if (PanelRemote1GraphBoxPort3 != null)
            {
                PanelRemote1GraphBoxPort3.Dispose();
            }
        }


        #endregion

        #region "7.3.1.10 PanelRemote1GraphBoxPort4"
        /// <summary>
        /// Port 4 controls are released in the same title, info, trace, box order as the earlier
        /// ports.
        /// </summary>
        private void Dispose_PanelRemote1GraphBoxPort4()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort4Title != null)
            {
                LabelRemote1GraphBoxPort4Title.Dispose();
            }
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort4Info != null)
            {
                LabelRemote1GraphBoxPort4Info.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1GraphBoxPort4Trace != null)
            {
                PanelRemote1GraphBoxPort4Trace.Dispose();
            }
            if (PanelRemote1GraphBoxPort4 != null)
            {
                PanelRemote1GraphBoxPort4.Dispose();
            }
        }
        #endregion

        #region "7.3.1.11 PanelRemote1GraphBoxPort5"
        /// <summary>
        /// Port 5 releases its trace panel before its info label; the box still goes last, after
        /// all three contents.
        /// </summary>
        private void Dispose_PanelRemote1GraphBoxPort5()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort5Title != null)
            {
                LabelRemote1GraphBoxPort5Title.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (PanelRemote1GraphBoxPort5Trace != null)
            {
                PanelRemote1GraphBoxPort5Trace.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (LabelRemote1GraphBoxPort5Info != null)
            {
                LabelRemote1GraphBoxPort5Info.Dispose();
            }

            if (PanelRemote1GraphBoxPort5 != null)
            {
                PanelRemote1GraphBoxPort5.Dispose();
            }
        }
        #endregion

        #region "7.3.1.12 印刷ボタン"
        // ---=== 工程図が複雑になったため、特例部分を別項目として分離し、追加する。for .net形 2014/5/8
        private void Dispose_Remote1PrintButtons()
        {
            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1GeneralReportPrint != null)
            {
                // All five print buttons are covered: the report button and three graph buttons
                // from the ADC view, and the port button from the port view, so this works
                // whichever view built them.
                ButtonRemote1GeneralReportPrint.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1GeneralGraph0Print != null)
            {
                ButtonRemote1GeneralGraph0Print.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1GeneralGraph1Print != null)
            {
                ButtonRemote1GeneralGraph1Print.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1GeneralGraph2Print != null)
            {
                ButtonRemote1GeneralGraph2Print.Dispose();
            }

            // 文字を作っているならば破棄する--------[ Rev01.00 2013/04/24 ］
            if (ButtonRemote1GeneralPortPrint != null)
            {
                ButtonRemote1GeneralPortPrint.Dispose();
            }
        }
        #endregion

        #region "7.3.1.13 Remote報告書全般を消去するルーチン"
        /// <summary>
        /// Full teardown of the remote 1 report, whichever MeasureConfig view was shown. It calls
        /// every Dispose_ method of this group and relies on their null checks to skip controls
        /// that were never created. PanelRemote1Report is disposed last, after everything else in
        /// the report.
        /// </summary>
        private void Dispose_PanelRemote1Report()
        {
            // General information goes first, matching the order in which Init_PanelRemote1Report
            // built it.
            Dispose_PanelRemote1GeneralInfo1();
            Dispose_Remote1GraphChannel0();
            Dispose_Remote1GraphChannel1();
            Dispose_Remote1GraphChannel2();
            // Port view teardown follows the channel teardown. Both run because this method does
            // not check which view was displayed.
            Dispose_Remote1GraphPortResult();
            Dispose_PanelRemote1GraphBoxPort0();
            Dispose_PanelRemote1GraphBoxPort1();
            Dispose_PanelRemote1GraphBoxPort2();
            Dispose_PanelRemote1GraphBoxPort3();
            Dispose_PanelRemote1GraphBoxPort4();
            Dispose_PanelRemote1GraphBoxPort5();
            // Print buttons from either view are removed before the report panel itself.
            Dispose_Remote1PrintButtons();
            if (PanelRemote1Report != null)
            {
                PanelRemote1Report.Dispose();
            }
        }
        #endregion

        #endregion

        #region "7.3.2 ADC値プリント用のプリンター設定"
        /// <summary>
        /// Replaces the print dialog and print document used for ADC printing with fresh instances,
        /// disposing any existing ones first. Each gets its own new PrinterSettings, which in .NET
        /// describes the default printer until changed. The dialog's settings and the document's
        /// settings are separate objects, so a choice made in the dialog reaches the document only
        /// where other code copies it across.
        /// </summary>
        private void Init_PrintADCResorces()
        {
            // プリンタを参照します。
            // Initialize PrintDialog
            if (PDATADCDialog != null)
            {
                // The previous dialog is disposed before the field is overwritten, so repeated
                // calls do not leave the old dialog undisposed.
                PDATADCDialog.Dispose();
            }
            PDATADCDialog = new System.Windows.Forms.PrintDialog();

            // The dialog gets a new PrinterSettings, so a printer selection made through an
            // earlier dialog is not carried over.
            PDATADCDialog.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
            //Initialize PrintDocument
            if (PDATADCToPrint != null)
            {
                PDATADCToPrint.Dispose();
            }

            // The document gets new default page settings and new printer settings, so margins,
            // orientation or a printer set on the previous document are not reused.
            PDATADCToPrint = new System.Drawing.Printing.PrintDocument();
            PDATADCToPrint.DefaultPageSettings = new System.Drawing.Printing.PageSettings();
            PDATADCToPrint.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
        }
        #endregion

        #region "7.3.3 プリント用の切り出し座標（描画が窮屈な場合）"
        /// <summary>
        /// Computes print scale factors for remote 0's active channels. X maps the sample range
        /// Start to Stop onto 640 units, Y maps the channel's DisplayMin to DisplayMax onto 400
        /// units, and each result is divided again by FactorX or FactorY. Inactive channels keep
        /// whatever values their fields already held.
        /// </summary>
        private void Calcul_Remote0PrintRect(int Start, int Stop, int FactorX, int FactorY)
        {
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active)
            {
                // Example: Start 100, Stop 420 and FactorX 2 give 640 / 320 / 2 = 1.0. Stop -
                // Start is computed as an integer and then divided as a float, so Stop equal to
                // Start yields an infinite factor rather than an exception.
                PDAT_A2Parameter.Remote0PrintADCRect.S0X = 640f / (Stop - Start) / FactorX;
                // Example: DisplayMin 0, DisplayMax 1000 and FactorY 1 give 400 / 1000 = 0.4. The
                // difference is cast to float before dividing, so the fraction is kept, and equal
                // limits give an infinite factor.
                PDAT_A2Parameter.Remote0PrintADCRect.S0Y = 400f / (float)(PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin) / FactorY;
            }
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active)
            {
                // The X factor uses the same formula for all three channels, so active channels
                // share one horizontal scale while each has its own vertical scale.
                PDAT_A2Parameter.Remote0PrintADCRect.S1X = 640f / (Stop - Start) / FactorX;
                PDAT_A2Parameter.Remote0PrintADCRect.S1Y = 400f / (float)(PDAT_A2Parameter.DispRemote0.Channel1.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel1.DisplayMin) / FactorY;
            }
            // Channel 2 is handled independently of channels 0 and 1, so any combination of active
            // channels gets its own factors set.
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active)
            {
                PDAT_A2Parameter.Remote0PrintADCRect.S2X = 640f / (Stop - Start) / FactorX;
                PDAT_A2Parameter.Remote0PrintADCRect.S2Y = 400f / (float)(PDAT_A2Parameter.DispRemote0.Channel2.DisplayMax - PDAT_A2Parameter.DispRemote0.Channel2.DisplayMin) / FactorY;
            }
        }

        /// <summary>
        /// Same calculation as Calcul_Remote0PrintRect, but it reads DispRemote1's channels and
        /// writes Remote1PrintRect instead of Remote0PrintADCRect.
        /// </summary>
        private void Calcul_Remote1PrintRect(int Start, int Stop, int FactorX, int FactorY)
        {
            if (PDAT_A2Parameter.DispRemote1.Channel0.Active)
            {
                // Example: Start 0, Stop 1280 and FactorX 1 give 640 / 1280 / 1 = 0.5, so two
                // samples share one horizontal unit.
                PDAT_A2Parameter.Remote1PrintRect.S0X = 640f / (Stop - Start) / FactorX;
                // Example: DisplayMin -200, DisplayMax 200 and FactorY 2 give 400 / 400 / 2 = 0.5.
                PDAT_A2Parameter.Remote1PrintRect.S0Y = 400f / (float)(PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin) / FactorY;
            }
            if (PDAT_A2Parameter.DispRemote1.Channel1.Active)
            {
                PDAT_A2Parameter.Remote1PrintRect.S1X = 640f / (Stop - Start) / FactorX;
                PDAT_A2Parameter.Remote1PrintRect.S1Y = 400f / (float)(PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin) / FactorY;
            }
            // As with remote 0, an inactive channel 2 leaves S2X and S2Y at their previous values.
            if (PDAT_A2Parameter.DispRemote1.Channel2.Active)
            {
                PDAT_A2Parameter.Remote1PrintRect.S2X = 640f / (Stop - Start) / FactorX;
                PDAT_A2Parameter.Remote1PrintRect.S2Y = 400f / (float)(PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin) / FactorY;
            }
        }
        #endregion

        #region "7.3.4 印刷ページの典型的なヘッダの書き方"
        /// <summary>
        /// Draws the standard report header onto a print page's Graphics: the report title in a 14
        /// point font and, to its right, the current date in 11 point. Both are offset from the
        /// caller's TopX, TopY origin.
        /// </summary>
        private void Print_ReportHeader(Graphics e, int TopX, int TopY)
        {
            // The title font is created from FontNamePrintDocument each time a header is drawn.
            Font MyPrintFont = new Font(FontNamePrintDocument, 14, FontStyle.Regular);
            var MyPen = new Pen(Color.FromName(PrintPenColor));
            // Brushes.Black is a shared system brush, so it is used here without creating or
            // disposing a brush.
            Brush MyBrush = Brushes.Black;

            // The title starts 100 to the right of and 10 below the origin; with TopX 50 and TopY
            // 30 it is drawn at (150, 40).
            e.DrawString(NamePrintReportTitle, MyPrintFont, MyBrush, TopX + 100, TopY + 10);
            // The same variable now holds an 11 point font for the date line.
            MyPrintFont = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
            // NamePrintDayReported is used as a composite format string that receives year, month
            // and day as arguments 0, 1 and 2, read from the local clock at print time. The date
            // sits 300 further right than the title at the same vertical offset, so with TopX 50
            // and TopY 30 it starts at (450, 40).
            e.DrawString(string.Format(NamePrintDayReported, System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day), MyPrintFont,
                MyBrush, TopX + 100 + 300, TopY + 10);
        }
        #endregion

        #endregion
    }
}
