/*
 * Builds and tears down the controls of the month search view in PDAT_Model2_Analysis. Each Init_
 * method runs a fixed sequence for one selection group: create the panel, create or init its
 * label, init its buttons, then display the buttons. The Dispose_ methods check each control field
 * of a group for null before disposing it, so they can run whether or not that group was ever
 * built. Dispose_PanelSearchMonthResult and Dispose_PanelSearchMonth combine the per-group methods
 * so the result area or the selection area can be cleared in one call.
 */
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis
    {
		#region Init Panel
        /// <summary>
        /// Sets up the outer month search panel and its label, then the drive selection group in
        /// the same order the other groups use: drive panel, drive label, drive buttons, then the
        /// display step.
        /// </summary>
        private void Init_PanelSearchMonth()
        {
            Creat_PanelSearchMonth();
            Init_LabelSearchedMonth();
            Creat_PanelSearchMonthDrive();
            Creat_LabelSearchMonthDrive();
            Init_ButtonSearchMonthDrive();
            // The display step is called last, after Init_ButtonSearchMonthDrive, so it works on
            // buttons that have already been initialised in this pass.
            Display_ButtonSearchMonthDrive();
        }
        /// <summary>
        /// Builds the year selection group in the same four-step order as the drive group. Its
        /// disposal counterpart, Dispose_PanelSearchMonthYear, releases the panel, the label and
        /// fifteen buttons, numbered 00 to 14.
        /// </summary>
        private void Init_PanelSearchMonthYear()
        {
            Creat_PanelSearchMonthYear();
            Creat_LabelSearchMonthYear();
            Init_ButtonSearchMonthYear();
            Display_ButtonSearchMonthYear();
        }
        /// <summary>
        /// Builds the month selection group in the same four-step order.
        /// Dispose_PanelSearchMonthMonth releases its panel, label and twelve buttons, numbered 00
        /// to 11.
        /// </summary>
        private void Init_PanelSearchMonthMonth()
        {
            Creat_PanelSearchMonthMonth();
            Creat_LabelSearchMonthMonth();
            Init_ButtonSearchMonthMonth();
            Display_ButtonSearchMonthMonth();
        }
        /// <summary>
        /// Builds the remote selection group in the same four-step order.
        /// Dispose_PanelSearchMonthRemote releases its panel, label and twenty buttons, numbered 00
        /// to 19.
        /// </summary>
        private void Init_PanelSearchMonthRemote()
        {
            Creat_PanelSearchMonthRemote();
            Creat_LabelSearchMonthRemote();
            Init_ButtonSearchMonthRemote();
            Display_ButtonSearchMonthRemote();
        }
		#endregion

		#region Disposing Panel
        /// <summary>
        /// Releases the header shown for a finished search: its panel, the drive, year, month and
        /// remote labels, and the print and return buttons. No field is set to null afterwards, so
        /// the fields keep referring to the disposed controls and a later call passes the null
        /// checks and calls Dispose on the same objects again.
        /// </summary>
        private void Dispose_PanelSearchedMonth()
        {
            if (PanelSearchedMonth != null) { PanelSearchedMonth.Dispose(); }
            if (LabelSearchedMonthDrive != null) { LabelSearchedMonthDrive.Dispose(); }
            if (LabelSearchedMonthYear != null) { LabelSearchedMonthYear.Dispose(); }
            if (LabelSearchedMonthMonth != null) { LabelSearchedMonthMonth.Dispose(); }
            if (LabelSearchedMonthRemote != null) { LabelSearchedMonthRemote.Dispose(); }
            if (ButtonSearchedMonthPrint != null) { ButtonSearchedMonthPrint.Dispose(); }
            if (ButtonSearchedMonthReturn != null) { ButtonSearchedMonthReturn.Dispose(); }
        }
        /// <summary>
        /// Releases the drive selection group: the panel, its label and six buttons numbered 00 to
        /// 05. Each field is checked on its own, so a group that was only partly built is still
        /// released as far as it exists.
        /// </summary>
        private void Dispose_PanelSearchMonthDrive()
        {
            if (PanelSearchMonthDrive != null) { PanelSearchMonthDrive.Dispose(); }
            if (LabelSearchMonthDrive != null) { LabelSearchMonthDrive.Dispose(); }
            if (Button00SearchMonthDrive != null) { Button00SearchMonthDrive.Dispose(); }
            if (Button01SearchMonthDrive != null) { Button01SearchMonthDrive.Dispose(); }
            if (Button02SearchMonthDrive != null) { Button02SearchMonthDrive.Dispose(); }
            if (Button03SearchMonthDrive != null) { Button03SearchMonthDrive.Dispose(); }
            if (Button04SearchMonthDrive != null) { Button04SearchMonthDrive.Dispose(); }
            if (Button05SearchMonthDrive != null) { Button05SearchMonthDrive.Dispose(); }
        }
        /// <summary>
        /// Releases the year selection group in the same pattern: panel, label, then buttons 00 to
        /// 14 in index order.
        /// </summary>
        private void Dispose_PanelSearchMonthYear()
        {
            if (PanelSearchMonthYear != null) { PanelSearchMonthYear.Dispose(); }
            if (LabelSearchMonthYear != null) { LabelSearchMonthYear.Dispose(); }
            if (Button00SearchMonthYear != null) { Button00SearchMonthYear.Dispose(); }
            if (Button01SearchMonthYear != null) { Button01SearchMonthYear.Dispose(); }
            if (Button02SearchMonthYear != null) { Button02SearchMonthYear.Dispose(); }
            if (Button03SearchMonthYear != null) { Button03SearchMonthYear.Dispose(); }
            if (Button04SearchMonthYear != null) { Button04SearchMonthYear.Dispose(); }
            if (Button05SearchMonthYear != null) { Button05SearchMonthYear.Dispose(); }
            if (Button06SearchMonthYear != null) { Button06SearchMonthYear.Dispose(); }
            if (Button07SearchMonthYear != null) { Button07SearchMonthYear.Dispose(); }
            if (Button08SearchMonthYear != null) { Button08SearchMonthYear.Dispose(); }
            if (Button09SearchMonthYear != null) { Button09SearchMonthYear.Dispose(); }
            if (Button10SearchMonthYear != null) { Button10SearchMonthYear.Dispose(); }
            if (Button11SearchMonthYear != null) { Button11SearchMonthYear.Dispose(); }
            if (Button12SearchMonthYear != null) { Button12SearchMonthYear.Dispose(); }
            if (Button13SearchMonthYear != null) { Button13SearchMonthYear.Dispose(); }
            if (Button14SearchMonthYear != null) { Button14SearchMonthYear.Dispose(); }
        }
        /// <summary>
        /// Releases the month selection group: panel, label, then buttons 00 to 11 in index order.
        /// </summary>
        private void Dispose_PanelSearchMonthMonth()
        {
            if (PanelSearchMonthMonth != null) { PanelSearchMonthMonth.Dispose(); }
            if (LabelSearchMonthMonth != null) { LabelSearchMonthMonth.Dispose(); }
            if (Button00SearchMonthMonth != null) { Button00SearchMonthMonth.Dispose(); }
            if (Button01SearchMonthMonth != null) { Button01SearchMonthMonth.Dispose(); }
            if (Button02SearchMonthMonth != null) { Button02SearchMonthMonth.Dispose(); }
            if (Button03SearchMonthMonth != null) { Button03SearchMonthMonth.Dispose(); }
            if (Button04SearchMonthMonth != null) { Button04SearchMonthMonth.Dispose(); }
            if (Button05SearchMonthMonth != null) { Button05SearchMonthMonth.Dispose(); }
            if (Button06SearchMonthMonth != null) { Button06SearchMonthMonth.Dispose(); }
            if (Button07SearchMonthMonth != null) { Button07SearchMonthMonth.Dispose(); }
            if (Button08SearchMonthMonth != null) { Button08SearchMonthMonth.Dispose(); }
            if (Button09SearchMonthMonth != null) { Button09SearchMonthMonth.Dispose(); }
            if (Button10SearchMonthMonth != null) { Button10SearchMonthMonth.Dispose(); }
            if (Button11SearchMonthMonth != null) { Button11SearchMonthMonth.Dispose(); }
        }
        /// <summary>
        /// Releases the remote selection group: panel, label, then buttons 00 to 19 in index order.
        /// </summary>
        private void Dispose_PanelSearchMonthRemote()
        {
            if (PanelSearchMonthRemote != null) { PanelSearchMonthRemote.Dispose(); }
            if (LabelSearchMonthRemote != null) { LabelSearchMonthRemote.Dispose(); }
            if (Button00SearchMonthRemote != null) { Button00SearchMonthRemote.Dispose(); }
            if (Button01SearchMonthRemote != null) { Button01SearchMonthRemote.Dispose(); }
            if (Button02SearchMonthRemote != null) { Button02SearchMonthRemote.Dispose(); }
            if (Button03SearchMonthRemote != null) { Button03SearchMonthRemote.Dispose(); }
            if (Button04SearchMonthRemote != null) { Button04SearchMonthRemote.Dispose(); }
            if (Button05SearchMonthRemote != null) { Button05SearchMonthRemote.Dispose(); }
            if (Button06SearchMonthRemote != null) { Button06SearchMonthRemote.Dispose(); }
            if (Button07SearchMonthRemote != null) { Button07SearchMonthRemote.Dispose(); }
            if (Button08SearchMonthRemote != null) { Button08SearchMonthRemote.Dispose(); }
            if (Button09SearchMonthRemote != null) { Button09SearchMonthRemote.Dispose(); }
            if (Button10SearchMonthRemote != null) { Button10SearchMonthRemote.Dispose(); }
            if (Button11SearchMonthRemote != null) { Button11SearchMonthRemote.Dispose(); }
            if (Button12SearchMonthRemote != null) { Button12SearchMonthRemote.Dispose(); }
            if (Button13SearchMonthRemote != null) { Button13SearchMonthRemote.Dispose(); }
            if (Button14SearchMonthRemote != null) { Button14SearchMonthRemote.Dispose(); }
            if (Button15SearchMonthRemote != null) { Button15SearchMonthRemote.Dispose(); }
            if (Button16SearchMonthRemote != null) { Button16SearchMonthRemote.Dispose(); }
            if (Button17SearchMonthRemote != null) { Button17SearchMonthRemote.Dispose(); }
            if (Button18SearchMonthRemote != null) { Button18SearchMonthRemote.Dispose(); }
            if (Button19SearchMonthRemote != null) { Button19SearchMonthRemote.Dispose(); }
        }
        /// <summary>
        /// Releases the per-port result controls for six slots, PT0 to PT5, along with the date
        /// label, the total data and remote data panels and the remote product, lot number and
        /// place labels.
        /// </summary>
        private void Dispose_RichTextSearchMonthPT()
        {
            if (LabelSearchMonthDate != null) { LabelSearchMonthDate.Dispose(); }
            if (PanelSearchMonthTotalData != null) { PanelSearchMonthTotalData.Dispose(); }
            if (LabelSearchMonthTotalDataTitle != null) { LabelSearchMonthTotalDataTitle.Dispose(); }
            if (PanelSearchMonthRemoteData != null) { PanelSearchMonthRemoteData.Dispose(); }
            if (LabelSearchMonthRemoteProduct != null) { LabelSearchMonthRemoteProduct.Dispose(); }
            if (LabelSearchMonthRemoteLotNum != null) { LabelSearchMonthRemoteLotNum.Dispose(); }
            if (LabelSearchMonthRemotePlace != null) { LabelSearchMonthRemotePlace.Dispose(); }
            // The slot controls are released by kind, each kind in slot order 0 to 5: name labels,
            // rich text boxes, graph panels, picture boxes and YTop labels.
            if (LabelSearchMonthPT0Name != null) { LabelSearchMonthPT0Name.Dispose(); }
            if (LabelSearchMonthPT1Name != null) { LabelSearchMonthPT1Name.Dispose(); }
            if (LabelSearchMonthPT2Name != null) { LabelSearchMonthPT2Name.Dispose(); }
            if (LabelSearchMonthPT3Name != null) { LabelSearchMonthPT3Name.Dispose(); }
            if (LabelSearchMonthPT4Name != null) { LabelSearchMonthPT4Name.Dispose(); }
            if (LabelSearchMonthPT5Name != null) { LabelSearchMonthPT5Name.Dispose(); }
            if (RichTextSearchMonthPT0 != null) { RichTextSearchMonthPT0.Dispose(); }
            if (RichTextSearchMonthPT1 != null) { RichTextSearchMonthPT1.Dispose(); }
            if (RichTextSearchMonthPT2 != null) { RichTextSearchMonthPT2.Dispose(); }
            if (RichTextSearchMonthPT3 != null) { RichTextSearchMonthPT3.Dispose(); }
            if (RichTextSearchMonthPT4 != null) { RichTextSearchMonthPT4.Dispose(); }
            if (RichTextSearchMonthPT5 != null) { RichTextSearchMonthPT5.Dispose(); }
            if (PanelSearchMonthPT0Graph != null) { PanelSearchMonthPT0Graph.Dispose(); }
            if (PanelSearchMonthPT1Graph != null) { PanelSearchMonthPT1Graph.Dispose(); }
            if (PanelSearchMonthPT2Graph != null) { PanelSearchMonthPT2Graph.Dispose(); }
            if (PanelSearchMonthPT3Graph != null) { PanelSearchMonthPT3Graph.Dispose(); }
            if (PanelSearchMonthPT4Graph != null) { PanelSearchMonthPT4Graph.Dispose(); }
            if (PanelSearchMonthPT5Graph != null) { PanelSearchMonthPT5Graph.Dispose(); }
            if (PictureBoxSearchMonthPT0 != null) { PictureBoxSearchMonthPT0.Dispose(); }
            if (PictureBoxSearchMonthPT1 != null) { PictureBoxSearchMonthPT1.Dispose(); }
            if (PictureBoxSearchMonthPT2 != null) { PictureBoxSearchMonthPT2.Dispose(); }
            if (PictureBoxSearchMonthPT3 != null) { PictureBoxSearchMonthPT3.Dispose(); }
            if (PictureBoxSearchMonthPT4 != null) { PictureBoxSearchMonthPT4.Dispose(); }
            if (PictureBoxSearchMonthPT5 != null) { PictureBoxSearchMonthPT5.Dispose(); }
            if (LabelSearchMonthPT0YTop != null) { LabelSearchMonthPT0YTop.Dispose(); }
            if (LabelSearchMonthPT1YTop != null) { LabelSearchMonthPT1YTop.Dispose(); }
            if (LabelSearchMonthPT2YTop != null) { LabelSearchMonthPT2YTop.Dispose(); }
            if (LabelSearchMonthPT3YTop != null) { LabelSearchMonthPT3YTop.Dispose(); }
            if (LabelSearchMonthPT4YTop != null) { LabelSearchMonthPT4YTop.Dispose(); }
            if (LabelSearchMonthPT5YTop != null) { LabelSearchMonthPT5YTop.Dispose(); }
        }
        /// <summary>
        /// Releases the statistics table: five column title labels (Sum, Avg, Max, Min, STD), then
        /// for each of the six slots a TimeID label and one value label per statistic, 36 slot
        /// labels in all, and the table panel last.
        /// </summary>
        private void Dispose_PanelSearchMonthTotalData()
        {
            if (LabelSearchMonthTitleSum != null) { LabelSearchMonthTitleSum.Dispose(); }
            if (LabelSearchMonthTitleAvg != null) { LabelSearchMonthTitleAvg.Dispose(); }
            if (LabelSearchMonthTitleMax != null) { LabelSearchMonthTitleMax.Dispose(); }
            if (LabelSearchMonthTitleMin != null) { LabelSearchMonthTitleMin.Dispose(); }
            if (LabelSearchMonthTitleSTD != null) { LabelSearchMonthTitleSTD.Dispose(); }

            // The slot labels are released column by column: all six TimeID labels, then all six
            // TimeSum labels, and so on through TimeSTD.
            if (LabelSearchMonthPT0TimeID != null) { LabelSearchMonthPT0TimeID.Dispose(); }
            if (LabelSearchMonthPT1TimeID != null) { LabelSearchMonthPT1TimeID.Dispose(); }
            if (LabelSearchMonthPT2TimeID != null) { LabelSearchMonthPT2TimeID.Dispose(); }
            if (LabelSearchMonthPT3TimeID != null) { LabelSearchMonthPT3TimeID.Dispose(); }
            if (LabelSearchMonthPT4TimeID != null) { LabelSearchMonthPT4TimeID.Dispose(); }
            if (LabelSearchMonthPT5TimeID != null) { LabelSearchMonthPT5TimeID.Dispose(); }
            if (LabelSearchMonthPT0TimeSum != null) { LabelSearchMonthPT0TimeSum.Dispose(); }
            if (LabelSearchMonthPT1TimeSum != null) { LabelSearchMonthPT1TimeSum.Dispose(); }
            if (LabelSearchMonthPT2TimeSum != null) { LabelSearchMonthPT2TimeSum.Dispose(); }
            if (LabelSearchMonthPT3TimeSum != null) { LabelSearchMonthPT3TimeSum.Dispose(); }
            if (LabelSearchMonthPT4TimeSum != null) { LabelSearchMonthPT4TimeSum.Dispose(); }
            if (LabelSearchMonthPT5TimeSum != null) { LabelSearchMonthPT5TimeSum.Dispose(); }
            if (LabelSearchMonthPT0TimeAvg != null) { LabelSearchMonthPT0TimeAvg.Dispose(); }
            if (LabelSearchMonthPT1TimeAvg != null) { LabelSearchMonthPT1TimeAvg.Dispose(); }
            if (LabelSearchMonthPT2TimeAvg != null) { LabelSearchMonthPT2TimeAvg.Dispose(); }
            if (LabelSearchMonthPT3TimeAvg != null) { LabelSearchMonthPT3TimeAvg.Dispose(); }
            if (LabelSearchMonthPT4TimeAvg != null) { LabelSearchMonthPT4TimeAvg.Dispose(); }
            if (LabelSearchMonthPT5TimeAvg != null) { LabelSearchMonthPT5TimeAvg.Dispose(); }
            if (LabelSearchMonthPT0TimeMax != null) { LabelSearchMonthPT0TimeMax.Dispose(); }
            if (LabelSearchMonthPT1TimeMax != null) { LabelSearchMonthPT1TimeMax.Dispose(); }
            if (LabelSearchMonthPT2TimeMax != null) { LabelSearchMonthPT2TimeMax.Dispose(); }
            if (LabelSearchMonthPT3TimeMax != null) { LabelSearchMonthPT3TimeMax.Dispose(); }
            if (LabelSearchMonthPT4TimeMax != null) { LabelSearchMonthPT4TimeMax.Dispose(); }
            if (LabelSearchMonthPT5TimeMax != null) { LabelSearchMonthPT5TimeMax.Dispose(); }
            if (LabelSearchMonthPT0TimeMin != null) { LabelSearchMonthPT0TimeMin.Dispose(); }
            if (LabelSearchMonthPT1TimeMin != null) { LabelSearchMonthPT1TimeMin.Dispose(); }
            if (LabelSearchMonthPT2TimeMin != null) { LabelSearchMonthPT2TimeMin.Dispose(); }
            if (LabelSearchMonthPT3TimeMin != null) { LabelSearchMonthPT3TimeMin.Dispose(); }
            if (LabelSearchMonthPT4TimeMin != null) { LabelSearchMonthPT4TimeMin.Dispose(); }
            if (LabelSearchMonthPT5TimeMin != null) { LabelSearchMonthPT5TimeMin.Dispose(); }
            if (LabelSearchMonthPT0TimeSTD != null) { LabelSearchMonthPT0TimeSTD.Dispose(); }
            if (LabelSearchMonthPT1TimeSTD != null) { LabelSearchMonthPT1TimeSTD.Dispose(); }
            if (LabelSearchMonthPT2TimeSTD != null) { LabelSearchMonthPT2TimeSTD.Dispose(); }
            if (LabelSearchMonthPT3TimeSTD != null) { LabelSearchMonthPT3TimeSTD.Dispose(); }
            if (LabelSearchMonthPT4TimeSTD != null) { LabelSearchMonthPT4TimeSTD.Dispose(); }
            if (LabelSearchMonthPT5TimeSTD != null) { LabelSearchMonthPT5TimeSTD.Dispose(); }
            // PanelSearchMonthTotalData is also released in Dispose_RichTextSearchMonthPT;
            // Dispose_PanelSearchMonthResult runs this method first, so the panel's first Dispose
            // happens here.
            if (PanelSearchMonthTotalData != null) { PanelSearchMonthTotalData.Dispose(); }
        }
        /// <summary>
        /// Clears the whole result area: the statistics table first, then the per-port controls,
        /// date label and remote data panel. The selection groups and the searched-month header are
        /// not touched here.
        /// </summary>
        private void Dispose_PanelSearchMonthResult()
        {
            Dispose_PanelSearchMonthTotalData();
            Dispose_RichTextSearchMonthPT();
        }
        /// <summary>
        /// Clears the selection side: the drive, year, month and remote groups, then the statistics
        /// table, and the outer search panel last. The per-port controls and the searched-month
        /// header are not released here; Dispose_PanelSearchMonthResult and
        /// Dispose_PanelSearchedMonth cover those.
        /// </summary>
        private void Dispose_PanelSearchMonth()
        {
            Dispose_PanelSearchMonthDrive();
            Dispose_PanelSearchMonthYear();
            Dispose_PanelSearchMonthMonth();
            Dispose_PanelSearchMonthRemote();
            Dispose_PanelSearchMonthRemote();
            Dispose_PanelSearchMonthTotalData();
            if (PanelSearchMonth != null) { PanelSearchMonth.Dispose(); }
        }
		#endregion
    }
}
