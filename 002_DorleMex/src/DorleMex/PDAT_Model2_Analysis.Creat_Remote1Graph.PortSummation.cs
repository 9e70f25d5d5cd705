/*
 * Computes scale factors for the Remote1 port time view, and totals for each port how long it was
 * on. Calcul_Remote1DispPortRect replaces PDAT_A2Parameter.Remote1DispPortRect with a new
 * instance. Its horizontal factors come from the current position, and its vertical factors come
 * from the channel 0 and channel 1 display ranges. Summing_Remote1PortTime walks
 * Remote1PortData.PortData once, testing bit k of each sample for port k across ports 0 to 5, and
 * returns the totals along with an on-time percentage for each port.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using PDAT_Common_Model2;

namespace DorleMex
{
    // *** Remote1 グラフ描画フォーム PDAT_Model2_Analysis部分クラス *** //
    // *** グラフ描画フォーム PDAT_Model2_Analysis部分クラス *** //
    // *** 2012/05/21 *** //
    /// <summary>
    /// ポートチャンネルボックス（Creat_Remote1Graph.PortSummation.cs） の概要の説明です
    /// </summary>
    public partial class PDAT_Model2_Analysis
    {
        //****************************************
        // Calcul_Remote1DispPortRect 関数
        // 　　ポート時間軸 物理グラフ表示領域 計算
        //****************************************
        private void Calcul_Remote1DispPortRect()
        {
            //'--- Define DispPortRect
            PDAT_A2Parameter.Remote1DispPortRect = new PDAT_A2Parameter.DispPortRect_Type();

            //'--- Gain DispPortRect.STX
            PDAT_A2Parameter.Remote1DispPortRect.STX = ((float)(348 * MagnifXAnalysisWindow)) / PDAT_A2Parameter.DispRemote1.CurrentPosition;

            //'--- Gain DispPortRect.STY
            PDAT_A2Parameter.Remote1DispPortRect.STY = ((float)(350 * MagnifYAnalysisWindow)) / ((float)(PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin));

            //'--- Gain DispPortRect.SEX
            PDAT_A2Parameter.Remote1DispPortRect.SEX = ((float)(348 * MagnifXAnalysisWindow)) / PDAT_A2Parameter.DispRemote1.CurrentPosition;

            //'--- Gain DispPortRect.SEY
            PDAT_A2Parameter.Remote1DispPortRect.SEY = ((float)(350 * MagnifYAnalysisWindow)) / ((float)(PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax - PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin));

            // STX and SEX hold the same value: 348 magnified units divided by CurrentPosition, so
            // CurrentPosition 1000 at magnification 1.0 gives 0.348. STY uses the channel 0
            // display range and SEY the channel 1 range; a range of 350 gives 1.0. All divisions
            // are floating point, so a zero denominator gives an infinite or NaN value instead of
            // an exception.
            return;
        }

        //****************************************
        // Summing_Remote1PortTime 関数
        //　　ポート時間軸集計（時間軸上のポート値を得る）
        //****************************************
        private PDAT_A2Parameter.PortTimeSummation_Type Summing_Remote1PortTime()
        {
            //'--- Define Summation as PortTimeSummation
            PDAT_A2Parameter.PortTimeSummation_Type TempPortSumming = PDAT_A2Parameter.Init_PortTimeSummation();

            //'--- Gain Unit Time 
            //'--- Sampling as microsec
            UInt64 DataTime = PDAT_A2Parameter.DispRemote1.Sampling / 1000;

            //'--- Grouping to every Port
            UInt64 PortDatum = 0;

            //'--- Port Data が何も入っていなければ集計しない
            if (PDAT_A2Parameter.Remote1PortData.PortData.Length > 0)
            {

                // DataTime uses integer division, so Sampling 1500 gives 1, and any Sampling below
                // 1000 gives 0, which leaves every sum and TotalTime unchanged. An empty PortData
                // array skips the loop entirely.
                for (int Count = 0; Count < PDAT_A2Parameter.Remote1PortData.PortData.Length; Count++)
                {
                    //'--- Get Port 0 ---------
                    if ((PDAT_A2Parameter.DispRemote1.Port0.Active == true) &&
                        (PDAT_A2Parameter.DispRemote1.Port0.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        // Port k reads bit k of the sample (masks 1, 2, 4, 8, 16, 32) as 0 or 1,
                        // so multiplying by DataTime adds either nothing or one full period.
                        PortDatum = (UInt64)((PDAT_A2Parameter.Remote1PortData.PortData[Count] & 1) > 0 ? 1 : 0);

                        TempPortSumming.SumPort0 += (PortDatum * DataTime);
                    }

                    //'--- Get Port 1 ---------
                    if ((PDAT_A2Parameter.DispRemote1.Port1.Active == true) &&
                        (PDAT_A2Parameter.DispRemote1.Port1.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        // An inactive port or an output port never adds to its sum, so that total
                        // keeps the value set by Init_PortTimeSummation.
                        PortDatum = (UInt64)((PDAT_A2Parameter.Remote1PortData.PortData[Count] & 2) > 0 ? 1 : 0);
                        TempPortSumming.SumPort1 += (PortDatum * DataTime);
                    }

                    //'--- Get Port 2 ---------
                    if ((PDAT_A2Parameter.DispRemote1.Port2.Active == true) &&
                        (PDAT_A2Parameter.DispRemote1.Port2.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        PortDatum = (UInt64)((PDAT_A2Parameter.Remote1PortData.PortData[Count] & 4) > 0 ? 1 : 0);
                        TempPortSumming.SumPort2 += (PortDatum * DataTime);
                    }

                    //'--- Get Port 3 ---------
                    if ((PDAT_A2Parameter.DispRemote1.Port3.Active == true) &&
                        (PDAT_A2Parameter.DispRemote1.Port3.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        PortDatum = (UInt64)((PDAT_A2Parameter.Remote1PortData.PortData[Count] & 8) > 0 ? 1 : 0);
                        TempPortSumming.SumPort3 += (PortDatum * DataTime);
                    }

                    //'--- Get Port 4 ---------
                    if ((PDAT_A2Parameter.DispRemote1.Port4.Active == true) &&
                        (PDAT_A2Parameter.DispRemote1.Port4.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        PortDatum = (UInt64)((PDAT_A2Parameter.Remote1PortData.PortData[Count] & 16) > 0 ? 1 : 0);
                        TempPortSumming.SumPort4 += (PortDatum * DataTime);
                    }

                    //'--- Get Port 5 ---------
                    if ((PDAT_A2Parameter.DispRemote1.Port5.Active == true) &&
                        (PDAT_A2Parameter.DispRemote1.Port5.PortDiection == PDAT_C2Constant.PortDirection_Type.Input))
                    {
                        PortDatum = (UInt64)((PDAT_A2Parameter.Remote1PortData.PortData[Count] & 32) > 0 ? 1 : 0);
                        TempPortSumming.SumPort5 += (PortDatum * DataTime);
                    }

                    // TotalTime grows for every sample, whether or not any port is active or set
                    // as an input.
                    TempPortSumming.TotalTime += DataTime;
                }
            }
            //'--- Calculate of Ratio
            TempPortSumming.RatioPort0 = TempPortSumming.TotalTime > 0 ? ((float)(100.0 * TempPortSumming.SumPort0 / TempPortSumming.TotalTime)) : 0;
            TempPortSumming.RatioPort1 = TempPortSumming.TotalTime > 0 ? ((float)(100.0 * TempPortSumming.SumPort1 / TempPortSumming.TotalTime)) : 0;
            TempPortSumming.RatioPort2 = TempPortSumming.TotalTime > 0 ? ((float)(100.0 * TempPortSumming.SumPort2 / TempPortSumming.TotalTime)) : 0;
            TempPortSumming.RatioPort3 = TempPortSumming.TotalTime > 0 ? ((float)(100.0 * TempPortSumming.SumPort3 / TempPortSumming.TotalTime)) : 0;
            TempPortSumming.RatioPort4 = TempPortSumming.TotalTime > 0 ? ((float)(100.0 * TempPortSumming.SumPort4 / TempPortSumming.TotalTime)) : 0;
            TempPortSumming.RatioPort5 = TempPortSumming.TotalTime > 0 ? ((float)(100.0 * TempPortSumming.SumPort5 / TempPortSumming.TotalTime)) : 0;

            // Each ratio is 100 × sum / TotalTime, computed in double and narrowed to float. For
            // example, with DataTime 2 and port 0 on in 3 of 4 samples, SumPort0 = 6, TotalTime =
            // 8 and RatioPort0 = 75. When TotalTime is 0, every ratio is set to 0.
            return TempPortSumming;
        }
    }
}
