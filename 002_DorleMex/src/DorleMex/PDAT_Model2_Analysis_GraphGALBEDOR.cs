/*
 * Builds the GALBEDOR report view in one pass. It first runs Assign_DispRemote0,
 * Calculate_RealAtWork and Assign_RealAtWork, ahead of all control creation. It then creates the
 * main panel with its title, table picture box and buttons, the seven row labels, and the date and
 * time labels. Last come the work, day-total, day-sum and summary sub-panels, each made by its
 * creators before the Display_ or Init_ call that fills it.
 */
using System;
using System.Windows.Forms;

using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        private void Init_PanelSpecificGALBEDOR()
        {
            Assign_DispRemote0();
            Calculate_RealAtWork();
            Assign_RealAtWork();
            Creat_PanelSpecificGALBEDOR();
            Creat_LabelSpecificGALBEDORTitle();
            Creat_PictureBoxSpecificGALBEDORTable();
            Creat_LabelSpecificGALBEDORTableTitle();

            // The three buttons share one creator that takes only a horizontal position, and text
            // and Click handlers are attached afterwards. Each call puts a new button in the
            // field, so the handlers must be attached again whenever this method reruns.
            ButtonSpecificGALBEDORPrint = Creat_ButtonSpecificGALBEDOR(TopXButtonSpecificGALBEDORPrint);
            ButtonSpecificGALBEDORSetting = Creat_ButtonSpecificGALBEDOR(TopXButtonSpecificGALBEDORSetting);
            ButtonSpecificGALBEDORReturn = Creat_ButtonSpecificGALBEDOR(980);
            ButtonSpecificGALBEDORPrint.Text = "印刷";
            ButtonSpecificGALBEDORSetting.Text = NameButtonSpecificGALBEDORSetting;
            ButtonSpecificGALBEDORReturn.Text = "戻る";
            ButtonSpecificGALBEDORPrint.Click += new EventHandler(ButtonSpecificGALBEDORPrint_Click);
            ButtonSpecificGALBEDORSetting.Click += new EventHandler(ButtonSpecificGALBEDORSetting_Click);
            ButtonSpecificGALBEDORReturn.Click += new EventHandler(ButtonSpecificGALBEDORReturn_Click);

            // Seven row labels share the same first argument, with a second argument counting 0 to
            // 6. The field names skip P5, so LabelSpecificP6Table gets index 5 and
            // LabelSpecificP7Table gets index 6.
            LabelSpecificP0Table = Creat_LabelSpecificTable(380, 0);
            LabelSpecificP1Table = Creat_LabelSpecificTable(380, 1);
            LabelSpecificP2Table = Creat_LabelSpecificTable(380, 2);
            LabelSpecificP3Table = Creat_LabelSpecificTable(380, 3);
            LabelSpecificP4Table = Creat_LabelSpecificTable(380, 4);
            LabelSpecificP6Table = Creat_LabelSpecificTable(380, 5);
            LabelSpecificP7Table = Creat_LabelSpecificTable(380, 6);
            LabelSpecificP0Table.Text = "作業状況";
            LabelSpecificP1Table.Text = "電源投入";
            LabelSpecificP2Table.Text = "型取付け";
            LabelSpecificP3Table.Text = "設備稼働";
            LabelSpecificP4Table.Text = "エラー停止";
            LabelSpecificP6Table.Text = "暖気運転";
            LabelSpecificP7Table.Text = "生産稼働";

            LabelSpecificMeasuredDate = Creat_LabelSpecificTable(250, 15, 0, 0);
            LabelSpecificPStartTime = Creat_LabelSpecificTable(100, 810, OffsetXLabelSpecificTableTime, 0);
            LabelSpecificPStopTime = Creat_LabelSpecificTable(100, 810, 0, 0);
            // The date and both times come from LimitTimeRemote0's TotalStart and TotalStop. Hour
            // and minute are not zero-padded, so a start at 9:05 shows as "9 時 5 分".
            LabelSpecificMeasuredDate.Text = string.Format(FormatLabelSpecificMeasuredDate, PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Year, PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Month, PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Day);
            LabelSpecificPStartTime.Text = string.Format("{0} 時 {1} 分", PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Hour, PDAT_A2Parameter.LimitTimeRemote0.TotalStart.Minute);
            LabelSpecificPStopTime.Text = string.Format("{0} 時 {1} 分", PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Hour, PDAT_A2Parameter.LimitTimeRemote0.TotalStop.Minute);

            // Each group below creates its panel, then its labels, then calls the method that
            // fills them, and that order is kept for every group.
            Creat_PanelSpecificGALBEDORWork();
            Creat_LabelSpecificGALBEDORWorkNumber();
            Creat_LabelSpecificGALBEDORProductName();
            Creat_LabelSpecificGALBEDORLineNumber();
            Creat_LabelSpecificGALBEDORLotNumber();
            Creat_LabelSpecificGALBEDOROperator();
            Creat_LanelSpecificGALBEDORWorkDay();
            Display_GALBEDORWorkStatus();

            Creat_PanelSpecificGALBEDORDayTotal();
            Creat_LabelSpecificGALBEDORMachineInfo();
            Creat_LabelSpecificGALBEDORTotalPowerUp();
            Creat_LabelSpecificGALBEDORTotalWorkTime();
            Creat_LabelSpecificGALBEDORTotalWaitTime();
            Creat_LabelSpecificGALBEDORTotalUpTime();
            Creat_LabelSpecificGALBEDORStopTimes();
            Display_PanelSpecificGALBEDORDayTotal();

            Creat_PanelSpecificGALBEDORDaySum();
            Init_PanelSpecificGALBEDORDaySum();

            Creat_PanelSpecificGALBEDORSummary();
            Init_PanelSpecificGALBEDORSummary();
        }
    }
}
