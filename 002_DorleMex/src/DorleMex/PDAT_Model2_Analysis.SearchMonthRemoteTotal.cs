/*
 * Builds the list of remote MAC folders found anywhere in a month's day folders, shows them on a
 * row of selection buttons, and turns per-day sample data into monthly per-port statistics.
 * FindMonthRemoteCanedates fills the shared PDAT_A2Parameter.MonthMACFolderName and
 * MonthMACFolderActive slots, and Display_ButtonSearchMonthRemote reads those same slots to label,
 * colour and enable buttons 0 to 19. A button click copies its slot's name into
 * DaySearchParam.AssignedMAC, then calls RemoteContent_Summation and Init_ResulttSearchMonthPT.
 * RemoteDayContent_Summation adds one day's samples into MonthSum, and Find_MonthTotalData reduces
 * the 31 MonthSum entries into PortMonthStat, so the days to be counted must be summed before the
 * reduction runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Runs only when slot 12 holds a found remote, because Display_ButtonSearchMonthRemote
        /// disables the button for any slot whose MonthMACFolderActive flag is false. The handlers
        /// for buttons 13 to 19 below follow the same four steps for their own slot index.
        /// </summary>
        private void Button12SearchMonthRemote_Click(Object sender, EventArgs e)
        {
            // The selection reaches the later steps only through this shared field, since
            // RemoteContent_Summation and Init_ResulttSearchMonthPT take no arguments.
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.MonthMACFolderName[12];
            // Substring(12, 10) takes characters 12 to 21 of the folder name, so the name must be
            // at least 22 characters long or the call throws ArgumentOutOfRangeException.
            LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            // The candidate panel is disposed first, then the totals are recomputed for the newly
            // assigned folder, and the result view is initialised last.
            Dispose_PanelSearchMonthRemote();
            RemoteContent_Summation();
            Init_ResulttSearchMonthPT();
        }

        /// <summary>
        /// Same sequence as the slot-12 handler, with index 13 used for the name lookup.
        /// </summary>
        private void Button13SearchMonthRemote_Click(Object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.MonthMACFolderName[13];
            LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            Dispose_PanelSearchMonthRemote();
            RemoteContent_Summation();
            Init_ResulttSearchMonthPT();
        }

        /// <summary>
        /// The index 14 must match the case that labels Button14SearchMonthRemote in
        /// Display_ButtonSearchMonthRemote, or the click would select a different remote than the
        /// button shows.
        /// </summary>
        private void Button14SearchMonthRemote_Click(Object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.MonthMACFolderName[14];
            LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            Dispose_PanelSearchMonthRemote();
            RemoteContent_Summation();
            Init_ResulttSearchMonthPT();
        }

        /// <summary>
        /// Slot 15 handler; only the index differs from the other handlers.
        /// </summary>
        private void Button15SearchMonthRemote_Click(Object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.MonthMACFolderName[15];
            LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            Dispose_PanelSearchMonthRemote();
            RemoteContent_Summation();
            Init_ResulttSearchMonthPT();
        }

        /// <summary>
        /// Slot 16 handler; its name needs the same 22-character minimum for the label slice.
        /// </summary>
        private void Button16SearchMonthRemote_Click(Object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.MonthMACFolderName[16];
            LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            Dispose_PanelSearchMonthRemote();
            RemoteContent_Summation();
            Init_ResulttSearchMonthPT();
        }

        /// <summary>
        /// Slot 17 handler; only the index differs.
        /// </summary>
        private void Button17SearchMonthRemote_Click(Object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.MonthMACFolderName[17];
            LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            Dispose_PanelSearchMonthRemote();
            RemoteContent_Summation();
            Init_ResulttSearchMonthPT();
        }

        /// <summary>
        /// Slot 18 handler; only the index differs.
        /// </summary>
        private void Button18SearchMonthRemote_Click(Object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.MonthMACFolderName[18];
            LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            Dispose_PanelSearchMonthRemote();
            RemoteContent_Summation();
            Init_ResulttSearchMonthPT();
        }

        /// <summary>
        /// Slot 19 handler, the last slot that has a button; slots from 20 up cannot be selected
        /// from this row.
        /// </summary>
        private void Button19SearchMonthRemote_Click(Object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = PDAT_A2Parameter.MonthMACFolderName[19];
            LabelSearchedMonthRemote.Text = String.Format(FormatLabelSearchedMonthRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            Dispose_PanelSearchMonthRemote();
            RemoteContent_Summation();
            Init_ResulttSearchMonthPT();
        }

        /// <summary>
        /// Maps the first 20 folder slots onto Button00 to Button19: an active slot gets its name
        /// as text, the colour named by OnColorButtonSearchMonthRemote and Enabled true; an
        /// inactive slot gets empty text, LightGray and Enabled false. After
        /// FindMonthRemoteCanedates has run, the enabled buttons form one unbroken run starting at
        /// Button00, since it marks slots active from index 0 upward.
        /// </summary>
        private void Display_ButtonSearchMonthRemote()
        //割り当てられたボタンのみ表示する（下側から使用する）
        {
            // The loop covers the whole name array, but the switch has cases only for 0 to 19, so
            // any slot from 20 up has no button and is passed over without effect.
            for (int i = 0; i < PDAT_A2Parameter.MonthMACFolderName.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Slot 0 shows only the 10-character slice at offset 12, the same slice
                        // the click handlers put into the label, so an active slot-0 name must be
                        // at least 22 characters; slots 1 to 19 show the full folder name instead.
                        Button00SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            String.Format(@"{0}", PDAT_A2Parameter.MonthMACFolderName[i].Substring(12,10)) : "";
                        Button00SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        // Disabling an inactive button keeps a click from selecting a slot that
                        // holds NameButtonNotAssigned rather than a found folder.
                        Button00SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    // Cases 1 to 19 repeat the slot-0 pattern except for the button text; a new
                    // button would need both its own case here and its own click handler.
                    case 1:
                        Button01SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button01SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button01SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 2:
                        Button02SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button02SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button02SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 3:
                        Button03SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button03SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button03SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 4:
                        Button04SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button04SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button04SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 5:
                        Button05SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button05SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button05SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 6:
                        Button06SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button06SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                           Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button06SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 7:
                        Button07SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button07SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                             Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button07SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 8:
                        Button08SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button08SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button08SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 9:
                        Button09SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button09SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button09SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 10:
                        Button10SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button10SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button10SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 11:
                        Button11SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button11SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button11SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 12:
                        Button12SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button12SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button12SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 13:
                        Button13SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button13SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button13SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 14:
                        Button14SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button14SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button14SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 15:
                        Button15SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button15SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button15SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 16:
                        Button16SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button16SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button16SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 17:
                        Button17SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button17SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button17SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 18:
                        Button18SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button18SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button18SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                    case 19:
                        Button19SearchMonthRemote.Text = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            PDAT_A2Parameter.MonthMACFolderName[i] : "";
                        Button19SearchMonthRemote.BackColor = PDAT_A2Parameter.MonthMACFolderActive[i] ?
                            Color.FromName(OnColorButtonSearchMonthRemote) : Color.FromName("LightGray");
                        Button19SearchMonthRemote.Enabled = PDAT_A2Parameter.MonthMACFolderActive[i];
                        break;
                }
            }
        }

        /// <summary>
        /// Scans every day folder, collects each distinct MAC folder name in first-seen order, then
        /// pads the unused slots and sets MonthMACFolderActive so that exactly the first
        /// RemoteCount slots are true. For example, day folders holding X, Y and then Y, Z give
        /// slots X, Y, Z with RemoteCount 3, and slots 3 to 39 become NameButtonNotAssigned and
        /// inactive.
        /// </summary>
        private void FindMonthRemoteCanedates()
        {
            String[] DayFolderName = PDAT_A2FileSystem.Get_DayFolderNames();
            // A null result from Get_DayFolderNames counts as zero day folders, so the scan is
            // skipped and every slot ends up inactive.
            int sizeDayFolderAry = (DayFolderName != null) ? DayFolderName.Length : 0;
            //子機リストの初期化
            int nochild;
            // Blanking the 40 slots first keeps a name left by an earlier scan out of the slot
            // that the duplicate check reads next.
            for (nochild = 0; nochild < 40; nochild++)
            {
                PDAT_A2Parameter.MonthMACFolderName[nochild] = "";
            }
            // RemoteCount is both the number of distinct names found so far and the index of the
            // next free slot.
            int RemoteCount = 0;
            for (int j = 0; j < sizeDayFolderAry; j++)
            {
                // Get_MACFolderNames takes no argument, and AssignedDay is set just before each
                // call; when the scan ends, AssignedDay is left holding the last day folder.
                PDAT_A2Parameter.DaySearchParam.AssignedDay = DayFolderName[j];
                String[] MACFolderName = PDAT_A2FileSystem.Get_MACFolderNames();
                for (int k = 0; k < MACFolderName.Length; k++)
                {
                    //子機リストのチェック
                    Boolean FindRemote = false;
                    // Slots 0 through RemoteCount inclusive are checked; slot RemoteCount is not
                    // filled yet and still holds the empty string, so it matches only an empty
                    // folder name. The i < 40 test keeps the index inside the 40 slots once
                    // RemoteCount reaches 40.
                    for (int i = 0; i <= RemoteCount; i++)
                    {
                        // FindRemote stays true after the first match, so later slots are still
                        // visited but cannot change the result.
                        if ((FindRemote == false) &&
                            (i < 40) &&
                            (MACFolderName[k] == PDAT_A2Parameter.MonthMACFolderName[i]))
                        {
                            FindRemote = true;
                        }
                    }
                    // A name absent from slots 0 to RemoteCount-1 goes into the next free slot, so
                    // slot order follows the first day folder in which each name appears.
                    if (FindRemote == false)
                    {
                        // まだ登録されていなかったので登録する。
                        PDAT_A2Parameter.MonthMACFolderName[RemoteCount] = MACFolderName[k];
                        RemoteCount++;
                    }
                }
            }
            for (int i = 0; i < 40; i++)
            {
                // Slots below RemoteCount keep their names; every slot from RemoteCount to 39 gets
                // NameButtonNotAssigned in place of the empty string.
                PDAT_A2Parameter.MonthMACFolderName[i] = (i < RemoteCount) ? PDAT_A2Parameter.MonthMACFolderName[i] : NameButtonNotAssigned;
                // These flags decide which buttons Display_ButtonSearchMonthRemote enables.
                PDAT_A2Parameter.MonthMACFolderActive[i] = (i < RemoteCount) ? true : false;
            }
        }

        /// <summary>
        /// Reduces the 31 MonthSum day entries to per-port monthly statistics in two passes: the
        /// first counts valid days and builds each port's total, highest and lowest daily sum;
        /// after the averages, the second sums squared deviations from them. Days whose Valid flag
        /// is false are left out of every figure. Starting values for Highest, Lowest and Sigma
        /// come from Init_PortMonthStat.
        /// </summary>
        private void Find_MonthTotalData()
        {
            // PortMonthStat is replaced with a freshly initialised value, so figures from an
            // earlier month do not carry over.
            PDAT_A2Parameter.PortMonthStat = PDAT_A2Parameter.Init_PortMonthStat();
            // Only indices 0 to 30 are read, so RemoteDayContent_Summation must be given day
            // numbers in that range for their sums to be counted.
            for (int Day = 0; Day < 31; Day++)
            {
                if (PDAT_A2Parameter.MonthSum[Day].Valid)
                {
                    PDAT_A2Parameter.PortMonthStat.Validdays++;
                    // Each port gets the same three updates: add the day's sum to Total, raise
                    // Highest if the day exceeds it, and lower Lowest if the day falls below it.
                    // Daily PT0 sums of 100, 300 and 200 end with Total 600, Highest 300 and
                    // Lowest 100, provided Highest starts below 300 and Lowest above 100.
                    PDAT_A2Parameter.PortMonthStat.Port0.Total += PDAT_A2Parameter.MonthSum[Day].PT0Sum;
                    if (PDAT_A2Parameter.PortMonthStat.Port0.Highest < PDAT_A2Parameter.MonthSum[Day].PT0Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port0.Highest = PDAT_A2Parameter.MonthSum[Day].PT0Sum;
                    }
                    if (PDAT_A2Parameter.PortMonthStat.Port0.Lowest > PDAT_A2Parameter.MonthSum[Day].PT0Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port0.Lowest = PDAT_A2Parameter.MonthSum[Day].PT0Sum;
                    }
                    // Port 1 repeats the port-0 updates with PT1Sum; ports 2 to 5 below do the
                    // same with their own sums.
                    PDAT_A2Parameter.PortMonthStat.Port1.Total += PDAT_A2Parameter.MonthSum[Day].PT1Sum;
                    if (PDAT_A2Parameter.PortMonthStat.Port1.Highest < PDAT_A2Parameter.MonthSum[Day].PT1Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port1.Highest = PDAT_A2Parameter.MonthSum[Day].PT1Sum;
                    }
                    if (PDAT_A2Parameter.PortMonthStat.Port1.Lowest > PDAT_A2Parameter.MonthSum[Day].PT1Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port1.Lowest = PDAT_A2Parameter.MonthSum[Day].PT1Sum;
                    }
                    PDAT_A2Parameter.PortMonthStat.Port2.Total += PDAT_A2Parameter.MonthSum[Day].PT2Sum;
                    if (PDAT_A2Parameter.PortMonthStat.Port2.Highest < PDAT_A2Parameter.MonthSum[Day].PT2Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port2.Highest = PDAT_A2Parameter.MonthSum[Day].PT2Sum;
                    }
                    if (PDAT_A2Parameter.PortMonthStat.Port2.Lowest > PDAT_A2Parameter.MonthSum[Day].PT2Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port2.Lowest = PDAT_A2Parameter.MonthSum[Day].PT2Sum;
                    }
                    PDAT_A2Parameter.PortMonthStat.Port3.Total += PDAT_A2Parameter.MonthSum[Day].PT3Sum;
                    if (PDAT_A2Parameter.PortMonthStat.Port3.Highest < PDAT_A2Parameter.MonthSum[Day].PT3Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port3.Highest = PDAT_A2Parameter.MonthSum[Day].PT3Sum;
                    }
                    if (PDAT_A2Parameter.PortMonthStat.Port3.Lowest > PDAT_A2Parameter.MonthSum[Day].PT3Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port3.Lowest = PDAT_A2Parameter.MonthSum[Day].PT3Sum;
                    }
                    PDAT_A2Parameter.PortMonthStat.Port4.Total += PDAT_A2Parameter.MonthSum[Day].PT4Sum;
                    if (PDAT_A2Parameter.PortMonthStat.Port4.Highest < PDAT_A2Parameter.MonthSum[Day].PT4Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port4.Highest = PDAT_A2Parameter.MonthSum[Day].PT4Sum;
                    }
                    if (PDAT_A2Parameter.PortMonthStat.Port4.Lowest > PDAT_A2Parameter.MonthSum[Day].PT4Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port4.Lowest = PDAT_A2Parameter.MonthSum[Day].PT4Sum;
                    }
                    PDAT_A2Parameter.PortMonthStat.Port5.Total += PDAT_A2Parameter.MonthSum[Day].PT5Sum;
                    if (PDAT_A2Parameter.PortMonthStat.Port5.Highest < PDAT_A2Parameter.MonthSum[Day].PT5Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port5.Highest = PDAT_A2Parameter.MonthSum[Day].PT5Sum;
                    }
                    if (PDAT_A2Parameter.PortMonthStat.Port5.Lowest > PDAT_A2Parameter.MonthSum[Day].PT5Sum)
                    {
                        PDAT_A2Parameter.PortMonthStat.Port5.Lowest = PDAT_A2Parameter.MonthSum[Day].PT5Sum;
                    }
                }
            }
            // Total divided by the valid-day count is cast to UInt32, dropping any fraction; with
            // no valid days the average is set to 0 instead of dividing. Totals of 600 and 601
            // over 3 days both give 200.
            PDAT_A2Parameter.PortMonthStat.Port0.Average = (PDAT_A2Parameter.PortMonthStat.Validdays > 0) ? 
                (UInt32)(PDAT_A2Parameter.PortMonthStat.Port0.Total / PDAT_A2Parameter.PortMonthStat.Validdays) : (UInt32)0;
            PDAT_A2Parameter.PortMonthStat.Port1.Average = (PDAT_A2Parameter.PortMonthStat.Validdays > 0) ? 
                (UInt32)(PDAT_A2Parameter.PortMonthStat.Port1.Total / PDAT_A2Parameter.PortMonthStat.Validdays) : (UInt32)0;
            PDAT_A2Parameter.PortMonthStat.Port2.Average = (PDAT_A2Parameter.PortMonthStat.Validdays > 0) ? 
                (UInt32)(PDAT_A2Parameter.PortMonthStat.Port2.Total / PDAT_A2Parameter.PortMonthStat.Validdays) : (UInt32)0;
            PDAT_A2Parameter.PortMonthStat.Port3.Average = (PDAT_A2Parameter.PortMonthStat.Validdays > 0) ? 
                (UInt32)(PDAT_A2Parameter.PortMonthStat.Port3.Total / PDAT_A2Parameter.PortMonthStat.Validdays) : (UInt32)0;
            PDAT_A2Parameter.PortMonthStat.Port4.Average = (PDAT_A2Parameter.PortMonthStat.Validdays > 0) ? 
                (UInt32)(PDAT_A2Parameter.PortMonthStat.Port4.Total / PDAT_A2Parameter.PortMonthStat.Validdays) : (UInt32)0;
            PDAT_A2Parameter.PortMonthStat.Port5.Average = (PDAT_A2Parameter.PortMonthStat.Validdays > 0) ? 
                (UInt32)(PDAT_A2Parameter.PortMonthStat.Port5.Total / PDAT_A2Parameter.PortMonthStat.Validdays) : (UInt32)0;
            // This pass needs the averages just computed, so it cannot be folded into the first
            // loop; deviations are taken in Single from the truncated average.
            for (int Day = 0; Day < 31; Day++)
            {
                if (PDAT_A2Parameter.MonthSum[Day].Valid)
                {
                    // For daily sums 100, 300 and 200 with average 200, the squared deviations are
                    // 10000, 10000 and 0, so Sigma holds 20000 after the loop if it started at 0.
                    Single distance = (Single)PDAT_A2Parameter.MonthSum[Day].PT0Sum - (Single)PDAT_A2Parameter.PortMonthStat.Port0.Average;
                    PDAT_A2Parameter.PortMonthStat.Port0.Sigma += distance * distance;
                    distance = (Single)PDAT_A2Parameter.MonthSum[Day].PT1Sum - (Single)PDAT_A2Parameter.PortMonthStat.Port1.Average;
                    PDAT_A2Parameter.PortMonthStat.Port1.Sigma += distance * distance;
                    distance = (Single)PDAT_A2Parameter.MonthSum[Day].PT2Sum - (Single)PDAT_A2Parameter.PortMonthStat.Port2.Average;
                    PDAT_A2Parameter.PortMonthStat.Port2.Sigma += distance * distance;
                    distance = (Single)PDAT_A2Parameter.MonthSum[Day].PT3Sum - (Single)PDAT_A2Parameter.PortMonthStat.Port3.Average;
                    PDAT_A2Parameter.PortMonthStat.Port3.Sigma += distance * distance;
                    distance = (Single)PDAT_A2Parameter.MonthSum[Day].PT4Sum - (Single)PDAT_A2Parameter.PortMonthStat.Port4.Average;
                    PDAT_A2Parameter.PortMonthStat.Port4.Sigma += distance * distance;
                    distance = (Single)PDAT_A2Parameter.MonthSum[Day].PT5Sum - (Single)PDAT_A2Parameter.PortMonthStat.Port5.Average;
                    PDAT_A2Parameter.PortMonthStat.Port5.Sigma += distance * distance;
                }
            }
            // Dividing by the valid-day count, not one less, gives the population standard
            // deviation: 20000 / 3 is about 6666.7, whose square root is about 81.65.
            PDAT_A2Parameter.PortMonthStat.Port0.Sigma = (Single)Math.Sqrt(PDAT_A2Parameter.PortMonthStat.Port0.Sigma / PDAT_A2Parameter.PortMonthStat.Validdays);
            PDAT_A2Parameter.PortMonthStat.Port1.Sigma = (Single)Math.Sqrt(PDAT_A2Parameter.PortMonthStat.Port1.Sigma / PDAT_A2Parameter.PortMonthStat.Validdays);
            PDAT_A2Parameter.PortMonthStat.Port2.Sigma = (Single)Math.Sqrt(PDAT_A2Parameter.PortMonthStat.Port2.Sigma / PDAT_A2Parameter.PortMonthStat.Validdays);
            PDAT_A2Parameter.PortMonthStat.Port3.Sigma = (Single)Math.Sqrt(PDAT_A2Parameter.PortMonthStat.Port3.Sigma / PDAT_A2Parameter.PortMonthStat.Validdays);
            PDAT_A2Parameter.PortMonthStat.Port4.Sigma = (Single)Math.Sqrt(PDAT_A2Parameter.PortMonthStat.Port4.Sigma / PDAT_A2Parameter.PortMonthStat.Validdays);
            PDAT_A2Parameter.PortMonthStat.Port5.Sigma = (Single)Math.Sqrt(PDAT_A2Parameter.PortMonthStat.Port5.Sigma / PDAT_A2Parameter.PortMonthStat.Validdays);
        }

        /// <summary>
        /// Adds one day's samples for every selected remote into MonthSum[DayNumber]: each sample
        /// adds the sampling interval in whole seconds to Measured, and to each PTn sum whose port
        /// is active and whose bit is set in that sample. Nothing here zeroes Measured or the PTn
        /// sums, so they add onto whatever the entry already holds and all selected remotes are
        /// combined into one entry; Time comes from the first sample of remote 0.
        /// </summary>
        private void RemoteDayContent_Summation(int DayNumber)
        {
            //データの時刻を設定
            PDAT_A2Parameter.MonthSum[DayNumber].Time = PDAT_A2Parameter.TempRemote0PortData[0].MeasuredTime[0];
            //データが有効であるフラグを立てる
            PDAT_A2Parameter.MonthSum[DayNumber].Valid = true;
            //各子機毎の処理
            for (int Remote = 0; Remote < PDAT_A2Parameter.NumberRemote0Selected; Remote++)
            {
                //サンプリング時間：ｍｓから秒に変更しておきます。
                UInt32 timeUnit = (UInt32)(PDAT_A2Parameter.TempRemote0[Remote].Sampling / 1000);
                // CurrentPosition bounds how many PortData samples are read for this remote. The
                // interval is divided by 1000 and cast to UInt32, so fractions of a second are
                // lost: 10000 ms gives 10, 1500 ms gives 1, and 500 ms gives 0, in which case this
                // remote adds nothing.
                for (int i = 0; i < PDAT_A2Parameter.TempRemote0[Remote].CurrentPosition; i++)
                {
                    // With timeUnit 10 and 360 samples, Measured grows by 3600; if 90 of those
                    // samples have bit 0 set and port 0 is active, PT0Sum grows by 900.
                    PDAT_A2Parameter.MonthSum[DayNumber].Measured += timeUnit;                  // タイマーの積算値
                    // Bit n of a sample (masks 1, 2, 4, 8, 16, 32 for ports 0 to 5) counts only
                    // when port n of this remote is marked Active; a sample value of 5 (binary
                    // 000101) adds timeUnit to PT0Sum and PT2Sum.
                    if ((PDAT_A2Parameter.TempRemote0[Remote].Port0.Active == true) &&
                        ((PDAT_A2Parameter.TempRemote0PortData[Remote].PortData[i] & 0b_00_0001) != 0))
                    {
                        PDAT_A2Parameter.MonthSum[DayNumber].PT0Sum += timeUnit;                // PT0の積算値
                    }
                    if ((PDAT_A2Parameter.TempRemote0[Remote].Port1.Active == true) &&
                        ((PDAT_A2Parameter.TempRemote0PortData[Remote].PortData[i] & 0b_00_0010) != 0))
                    {
                        PDAT_A2Parameter.MonthSum[DayNumber].PT1Sum += timeUnit;                // PT1の積算値
                    }
                    if ((PDAT_A2Parameter.TempRemote0[Remote].Port2.Active == true) &&
                        ((PDAT_A2Parameter.TempRemote0PortData[Remote].PortData[i] & 0b_00_0100) != 0))
                    {
                        PDAT_A2Parameter.MonthSum[DayNumber].PT2Sum += timeUnit;                // PT2の積算値
                    }
                    if ((PDAT_A2Parameter.TempRemote0[Remote].Port3.Active == true) &&
                        ((PDAT_A2Parameter.TempRemote0PortData[Remote].PortData[i] & 0b_00_1000) != 0))
                    {
                        PDAT_A2Parameter.MonthSum[DayNumber].PT3Sum += timeUnit;                // PT3の積算値
                    }
                    if ((PDAT_A2Parameter.TempRemote0[Remote].Port4.Active == true) &&
                        ((PDAT_A2Parameter.TempRemote0PortData[Remote].PortData[i] & 0b_01_0000) != 0))
                    {
                        PDAT_A2Parameter.MonthSum[DayNumber].PT4Sum += timeUnit;                // PT4の積算値
                    }
                    // Port 5 uses the highest mask, 0b_10_0000; any higher bits in PortData are
                    // not read.
                    if ((PDAT_A2Parameter.TempRemote0[Remote].Port5.Active == true) &&
                        ((PDAT_A2Parameter.TempRemote0PortData[Remote].PortData[i] & 0b_10_0000) != 0))
                    {
                        PDAT_A2Parameter.MonthSum[DayNumber].PT5Sum += timeUnit;                // PT5の積算値
                    }
                }
            }
        }
    }
}
