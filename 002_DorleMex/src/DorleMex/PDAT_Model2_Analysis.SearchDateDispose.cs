/*
 * Releases the analysis form's search panels, namely the year, month, day and remote buttons with
 * their title labels, and the six-graph print controls. It also resets the zoom parameters for the
 * three channels of the Remote1 graphs. In each search-panel dispose method, a null-checked
 * Dispose runs on every child before the hosting panel, so a panel that was never built is simply
 * skipped. Assign_Remote1MagnifParams fans out to one method per channel, and each writes a
 * full-range view into static arrays in PDAT_A2Parameter indexed 0 to 2.
 */
namespace DorleMex {
    using PDAT_Common_Model2;
    using DorleMex.Properties;
    using System.Windows.Forms;

    public partial class PDAT_Model2_Analysis {

        /// <summary>
        /// Yearボタン表示用パネルのResourceの削除
        /// </summary>
        private void Dispose_PanelSearchDateYear() {

            // Each null check only skips a control that was never created. The fields are not set
            // to null afterwards, so a second call disposes the same objects again, which a
            // WinForms component treats as a no-op.
            if (this.LabelSearchDateYearTitle != null) this.LabelSearchDateYearTitle.Dispose();
            if (this.ButtonSearchDate00Year != null) this.ButtonSearchDate00Year.Dispose();
            if (this.ButtonSearchDate01Year != null) this.ButtonSearchDate01Year.Dispose();
            if (this.ButtonSearchDate02Year != null) this.ButtonSearchDate02Year.Dispose();
            if (this.ButtonSearchDate03Year != null) this.ButtonSearchDate03Year.Dispose();
            if (this.ButtonSearchDate04Year != null) this.ButtonSearchDate04Year.Dispose();
            if (this.ButtonSearchDate05Year != null) this.ButtonSearchDate05Year.Dispose();
            if (this.ButtonSearchDate06Year != null) this.ButtonSearchDate06Year.Dispose();
            if (this.ButtonSearchDate08Year != null) this.ButtonSearchDate08Year.Dispose();
            if (this.ButtonSearchDate09Year != null) this.ButtonSearchDate09Year.Dispose();
            if (this.ButtonSearchDate10Year != null) this.ButtonSearchDate10Year.Dispose();
            if (this.ButtonSearchDate11Year != null) this.ButtonSearchDate11Year.Dispose();
            if (this.ButtonSearchDate12Year != null) this.ButtonSearchDate12Year.Dispose();
            if (this.ButtonSearchDate13Year != null) this.ButtonSearchDate13Year.Dispose();
            if (this.ButtonSearchDate14Year != null) this.ButtonSearchDate14Year.Dispose();
            if (this.ButtonSearchDate15Year != null) this.ButtonSearchDate15Year.Dispose();
            if (this.ButtonSearchDate16Year != null) this.ButtonSearchDate16Year.Dispose();
            if (this.ButtonSearchDate17Year != null) this.ButtonSearchDate17Year.Dispose();
            if (this.ButtonSearchDate18Year != null) this.ButtonSearchDate18Year.Dispose();
            if (this.ButtonSearchDate19Year != null) this.ButtonSearchDate19Year.Dispose();
            // The panel goes last, after its buttons. Disposing a WinForms container also disposes
            // any controls still in its Controls collection.
            if (this.PanelSearchDateYear != null) this.PanelSearchDateYear.Dispose();

        }

        /// <summary>
        /// Monthボタン表示用パネルのResourceの削除
        /// </summary>
        private void Dispose_PanelSearchDateMonth() {

            // The same pattern as the year panel, covering the title label and the twelve buttons
            // 00 to 11.
            if (this.LabelSearchDateMonthTitle != null) this.LabelSearchDateMonthTitle.Dispose();
            if (this.ButtonSearchDate00Month != null) this.ButtonSearchDate00Month.Dispose();
            if (this.ButtonSearchDate01Month != null) this.ButtonSearchDate01Month.Dispose();
            if (this.ButtonSearchDate02Month != null) this.ButtonSearchDate02Month.Dispose();
            if (this.ButtonSearchDate03Month != null) this.ButtonSearchDate03Month.Dispose();
            if (this.ButtonSearchDate04Month != null) this.ButtonSearchDate04Month.Dispose();
            if (this.ButtonSearchDate05Month != null) this.ButtonSearchDate05Month.Dispose();
            if (this.ButtonSearchDate06Month != null) this.ButtonSearchDate06Month.Dispose();
            if (this.ButtonSearchDate07Month != null) this.ButtonSearchDate07Month.Dispose();
            if (this.ButtonSearchDate08Month != null) this.ButtonSearchDate08Month.Dispose();
            if (this.ButtonSearchDate09Month != null) this.ButtonSearchDate09Month.Dispose();
            if (this.ButtonSearchDate10Month != null) this.ButtonSearchDate10Month.Dispose();
            if (this.ButtonSearchDate11Month != null) this.ButtonSearchDate11Month.Dispose();
            if (this.PanelSearchDateMonth != null) this.PanelSearchDateMonth.Dispose();

        }

        /// <summary>
        /// Dayボタン表示用パネルのResourceの削除
        /// </summary>
        private void Dispose_PanelSearchDateDay() {

            // The button calls are independent of one another, so their order among themselves
            // does not change the outcome. The panel is still left to the end.
            if (this.LabelSearchDateDayTitle != null) this.LabelSearchDateDayTitle.Dispose();
            if (this.ButtonSearchDate00Day != null) this.ButtonSearchDate00Day.Dispose();
            if (this.ButtonSearchDate01Day != null) this.ButtonSearchDate01Day.Dispose();
            if (this.ButtonSearchDate02Day != null) this.ButtonSearchDate02Day.Dispose();
            if (this.ButtonSearchDate03Day != null) this.ButtonSearchDate03Day.Dispose();
            if (this.ButtonSearchDate04Day != null) this.ButtonSearchDate04Day.Dispose();
            if (this.ButtonSearchDate05Day != null) this.ButtonSearchDate05Day.Dispose();
            if (this.ButtonSearchDate09Day != null) this.ButtonSearchDate09Day.Dispose();
            if (this.ButtonSearchDate06Day != null) this.ButtonSearchDate06Day.Dispose();
            if (this.ButtonSearchDate08Day != null) this.ButtonSearchDate08Day.Dispose();
            if (this.ButtonSearchDate10Day != null) this.ButtonSearchDate10Day.Dispose();
            if (this.ButtonSearchDate11Day != null) this.ButtonSearchDate11Day.Dispose();
            if (this.ButtonSearchDate12Day != null) this.ButtonSearchDate12Day.Dispose();
            if (this.ButtonSearchDate13Day != null) this.ButtonSearchDate13Day.Dispose();
            if (this.ButtonSearchDate14Day != null) this.ButtonSearchDate14Day.Dispose();
            if (this.ButtonSearchDate15Day != null) this.ButtonSearchDate15Day.Dispose();
            if (this.ButtonSearchDate16Day != null) this.ButtonSearchDate16Day.Dispose();
            if (this.ButtonSearchDate17Day != null) this.ButtonSearchDate17Day.Dispose();
            if (this.ButtonSearchDate18Day != null) this.ButtonSearchDate18Day.Dispose();
            if (this.ButtonSearchDate19Day != null) this.ButtonSearchDate19Day.Dispose();
            if (this.ButtonSearchDate20Day != null) this.ButtonSearchDate20Day.Dispose();
            if (this.ButtonSearchDate21Day != null) this.ButtonSearchDate21Day.Dispose();
            if (this.ButtonSearchDate22Day != null) this.ButtonSearchDate22Day.Dispose();
            if (this.ButtonSearchDate23Day != null) this.ButtonSearchDate23Day.Dispose();
            if (this.ButtonSearchDate24Day != null) this.ButtonSearchDate24Day.Dispose();
            if (this.ButtonSearchDate25Day != null) this.ButtonSearchDate25Day.Dispose();
            if (this.ButtonSearchDate26Day != null) this.ButtonSearchDate26Day.Dispose();
            if (this.ButtonSearchDate27Day != null) this.ButtonSearchDate27Day.Dispose();
            if (this.ButtonSearchDate28Day != null) this.ButtonSearchDate28Day.Dispose();
            if (this.ButtonSearchDate29Day != null) this.ButtonSearchDate29Day.Dispose();
            if (this.ButtonSearchDate30Day != null) this.ButtonSearchDate30Day.Dispose();
            if (this.PanelSearchDateDay != null) this.PanelSearchDateDay.Dispose();

        }

        /// <summary>
        /// Remoteボタン表示用パネルのResourceの削除
        /// </summary>
        private void Dispose_PanelSearchDateRemote() {

            if (this.LabelSearchDateRemoteTitle != null) this.LabelSearchDateRemoteTitle.Dispose();
            // Besides the numbered buttons, the remote panel carries the CheckBoxShowTwoRemote
            // checkbox, which is released here with them.
            if (this.CheckBoxShowTwoRemote != null) this.CheckBoxShowTwoRemote.Dispose();
            if (this.ButtonSearchDate00Remote != null) this.ButtonSearchDate00Remote.Dispose();
            if (this.ButtonSearchDate01Remote != null) this.ButtonSearchDate01Remote.Dispose();
            if (this.ButtonSearchDate02Remote != null) this.ButtonSearchDate02Remote.Dispose();
            if (this.ButtonSearchDate03Remote != null) this.ButtonSearchDate03Remote.Dispose();
            if (this.ButtonSearchDate04Remote != null) this.ButtonSearchDate04Remote.Dispose();
            if (this.ButtonSearchDate05Remote != null) this.ButtonSearchDate05Remote.Dispose();
            if (this.ButtonSearchDate06Remote != null) this.ButtonSearchDate06Remote.Dispose();
            if (this.ButtonSearchDate08Remote != null) this.ButtonSearchDate08Remote.Dispose();
            if (this.ButtonSearchDate09Remote != null) this.ButtonSearchDate09Remote.Dispose();
            if (this.ButtonSearchDate10Remote != null) this.ButtonSearchDate10Remote.Dispose();
            if (this.ButtonSearchDate11Remote != null) this.ButtonSearchDate11Remote.Dispose();
            if (this.ButtonSearchDate12Remote != null) this.ButtonSearchDate12Remote.Dispose();
            if (this.ButtonSearchDate13Remote != null) this.ButtonSearchDate13Remote.Dispose();
            if (this.ButtonSearchDate14Remote != null) this.ButtonSearchDate14Remote.Dispose();
            if (this.ButtonSearchDate15Remote != null) this.ButtonSearchDate15Remote.Dispose();
            // Disposing the panel last matches the other search panels, so controls released above
            // are not touched again through the panel.
            if (this.PanelSearchDateRemote != null) this.PanelSearchDateRemote.Dispose();

        }

        /// <summary>
        /// 6グラフ印刷ボタンのResourceを破棄する
        /// </summary>
        private void Dispose_Print6GraphButton() {

            // Here the panel is disposed before the radio buttons and the print button. If those
            // controls sit inside PanelPrint6Graphs, the panel's disposal has already released
            // them and the later calls do nothing further.
            if (this.PanelPrint6Graphs != null) this.PanelPrint6Graphs.Dispose();
            if (this.RadioButtonFirstRemote != null) this.RadioButtonFirstRemote.Dispose();
            if (this.RadioButtonSecondRemote != null) this.RadioButtonSecondRemote.Dispose();
            if (this.ButtonPrint6Graphs != null) this.ButtonPrint6Graphs.Dispose();

        }

        /// <summary>
        /// Releases the Remote0 report through Dispose_PanelRemote0Report, then only hides
        /// PanelPrint6Graphs rather than disposing it, so the panel object stays available. Unlike
        /// the methods above, there is no null check, so PanelPrint6Graphs must exist when this
        /// runs.
        /// </summary>
        private void Dispose_AllRemoteDisplay() {

            this.Dispose_PanelRemote0Report();
            this.PanelPrint6Graphs.Visible = false;

        }

        /// <summary>
        /// チャンネル１拡大表示用パラメータをアサインする
        /// </summary>
        /// <param name="SelectedDispRemote">表示チャンネル</param>
        private void Assign_Remote1MagnifParam0(int SelectedDispRemote) {

            // Channel 0's data window always begins at the first sample.
            PDAT_A2Parameter.Remote1ADCPointRange[0].StartPoint = 0;
            // An active channel spans every sample: with 100 MeasuredTime entries EndPoint is 99.
            // An inactive channel collapses to 0..0. All three channels index the same
            // MeasuredTime array and so share one time axis. An empty array on an active channel
            // yields an EndPoint of -1.
            PDAT_A2Parameter.Remote1ADCPointRange[0].EndPoint = PDAT_A2Parameter.DispRemote1.Channel0.Active ? (PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1) : 0;
            // The draw window is copied from the range set just above, so these copies must come
            // after it. The visible window is reset to the whole data range, overwriting any
            // earlier zoomed start and end.
            PDAT_A2Parameter.Remote1StartDrawPoint[0] = PDAT_A2Parameter.Remote1ADCPointRange[0].StartPoint;
            PDAT_A2Parameter.Remote1EndDrawPoint[0] = PDAT_A2Parameter.Remote1ADCPointRange[0].EndPoint;
            // The vertical bounds come from the channel's configured DisplayMax and DisplayMin,
            // not from the measured values.
            PDAT_A2Parameter.Remote1HighestDrawHeight[0] = PDAT_A2Parameter.DispRemote1.Channel0.DisplayMax;
            PDAT_A2Parameter.Remote1LowestDrawHeight[0] = PDAT_A2Parameter.DispRemote1.Channel0.DisplayMin;

        }

        /// <summary>
        /// チャンネル２拡大表示用パラメータをアサインする
        /// </summary>
        /// <param name="SelectedDispRemote">表示チャンネル</param>
        private void Assign_Remote1MagnifParam1(int SelectedDispRemote) {

            // Mirrors the channel 0 method but uses slot 1 and Channel1. A change to one of the
            // three per-channel methods needs the same change in the other two.
            PDAT_A2Parameter.Remote1ADCPointRange[1].StartPoint = 0;
            PDAT_A2Parameter.Remote1ADCPointRange[1].EndPoint = PDAT_A2Parameter.DispRemote1.Channel1.Active ? (PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1) : 0;
            PDAT_A2Parameter.Remote1StartDrawPoint[1] = PDAT_A2Parameter.Remote1ADCPointRange[1].StartPoint;
            PDAT_A2Parameter.Remote1EndDrawPoint[1] = PDAT_A2Parameter.Remote1ADCPointRange[1].EndPoint;
            PDAT_A2Parameter.Remote1HighestDrawHeight[1] = PDAT_A2Parameter.DispRemote1.Channel1.DisplayMax;
            PDAT_A2Parameter.Remote1LowestDrawHeight[1] = PDAT_A2Parameter.DispRemote1.Channel1.DisplayMin;

        }

        /// <summary>
        /// チャンネル３拡大表示用パラメータをアサインする
        /// </summary>
        /// <param name="SelectedDispRemote">表示チャンネル</param>
        private void Assign_Remote1MagnifParam2(int SelectedDispRemote) {

            // Mirrors the channel 0 method but uses slot 2 and Channel2.
            PDAT_A2Parameter.Remote1ADCPointRange[2].StartPoint = 0;
            PDAT_A2Parameter.Remote1ADCPointRange[2].EndPoint = PDAT_A2Parameter.DispRemote1.Channel2.Active ? (PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1) : 0;
            PDAT_A2Parameter.Remote1StartDrawPoint[2] = PDAT_A2Parameter.Remote1ADCPointRange[2].StartPoint;
            PDAT_A2Parameter.Remote1EndDrawPoint[2] = PDAT_A2Parameter.Remote1ADCPointRange[2].EndPoint;
            PDAT_A2Parameter.Remote1HighestDrawHeight[2] = PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax;
            PDAT_A2Parameter.Remote1LowestDrawHeight[2] = PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin;

        }

        /// <summary>
        /// チャンネル拡大表示用パラメータをアサインする
        /// </summary>
        /// <param name="SelectedDispRemote">表示チャンネル</param>
        private void Assign_Remote1MagnifParams(int SelectedDispRemote) {

            // Each call writes only its own array slot, so running channels 0, 1 and 2 in this
            // order gives the same state as any other order.
            Assign_Remote1MagnifParam0(SelectedDispRemote);
            Assign_Remote1MagnifParam1(SelectedDispRemote);
            Assign_Remote1MagnifParam2(SelectedDispRemote);

        }

    }

}
