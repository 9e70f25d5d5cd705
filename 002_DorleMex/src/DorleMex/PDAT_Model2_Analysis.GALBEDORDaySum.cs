/*
 * Lets the user edit eight values of PDAT_A2Parameter.GALBEDORSummary in place, builds a panel of
 * seven day-sum labels, totals sampled port bits into day sums, and draws the header of a printed
 * report. Each summary value has a pair of handlers. A left double-click on its label replaces the
 * label text with the bare name and opens a text box filled with the current value. A double-click
 * on that box parses the text, stores it if it is valid, reformats the label and disposes the box.
 * Calculate_RealAtWork fills GALBEDORDaySum from the sample bytes of every selected remote, and
 * Init_PanelSpecificGALBEDORDaySum shows whatever GALBEDORDaySum holds when it runs.
 */
#region  using
using System;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using PDAT_Common_Model2;
#endregion

namespace DorleMex
    {
    public partial class PDAT_Model2_Analysis
        {
        /// <summary>
        /// Starts editing SumPowerOn. Each field passes its own index to
        /// Creat_TextBoxSpecificGALBEDORSummary: 0 here, then 1 to 7 in the handlers below, ending
        /// with SumWorkRatio. A right double-click, or any other button, leaves the label as it is.
        /// </summary>
        private void LabelSpecificGALBEDORSumPowerOn_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            switch (e.Button)
                {
                case MouseButtons.Left:

                    LabelSpecificGALBEDORSumPowerOn.Text = NameLabelSpecificGALBEDORSumPowerOn;
                    TextBoxSpecificGALBEDORSumPowerOn = Creat_TextBoxSpecificGALBEDORSummary(0);
                    // The box needs this subscription, because its own double-click is the only
                    // path that commits the edit and disposes it. Each left double-click on the
                    // label makes a new box and a new subscription.
                    TextBoxSpecificGALBEDORSumPowerOn.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORSumPowerOn_MouseDoubleClick);
                    TextBoxSpecificGALBEDORSumPowerOn.Text = PDAT_A2Parameter.GALBEDORSummary.SumPowerOn.ToString();
                    break;

                case MouseButtons.Right:
                    break;
                }
            }


        /// <summary>
        /// Ends the edit on a double-click with any button. Only a left double-click whose text
        /// parses as UInt32 writes a value. For every button, though, the label is refilled from
        /// the stored value and the box is disposed. For example, "120" stores 120, while "-5",
        /// "1.5" or an empty box leaves SumPowerOn unchanged, and the label shows the old value.
        /// </summary>
        private void TextBoxSpecificGALBEDORSumPowerOn_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            UInt32 Tempo_UInt = 0;
            switch (e.Button)
                {
                case MouseButtons.Left:
                    if ((TextBoxSpecificGALBEDORSumPowerOn.Text != "") && (UInt32.TryParse(TextBoxSpecificGALBEDORSumPowerOn.Text, out Tempo_UInt)))
                        {
                        PDAT_A2Parameter.GALBEDORSummary.SumPowerOn = Tempo_UInt;
                        }
                    break;

                case MouseButtons.Right:
                    break;
                }
            // Puts the formatted name-and-value text back in place of the bare name that was set
            // when editing started.
            LabelSpecificGALBEDORSumPowerOn.Text = string.Format(FormatLabelSpecificGALBEDORSumPowerOn, PDAT_A2Parameter.GALBEDORSummary.SumPowerOn);
            // Disposing the control also removes it from its parent. The field still refers to the
            // disposed box until the next label double-click assigns a new one.
            TextBoxSpecificGALBEDORSumPowerOn.Dispose();

            }
        /// <summary>
        /// Same edit cycle as SumPowerOn, for SumWorkHour, with box index 1.
        /// </summary>
        private void LabelSpecificGALBEDORSumWorkHour_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            switch (e.Button)
                {
                case MouseButtons.Left:

                    LabelSpecificGALBEDORSumWorkHour.Text = NameLabelSpecificGALBEDORSumWorkHour;
                    TextBoxSpecificGALBEDORSumWorkHour = Creat_TextBoxSpecificGALBEDORSummary(1);
                    TextBoxSpecificGALBEDORSumWorkHour.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORSumWorkHour_MouseDoubleClick);
                    TextBoxSpecificGALBEDORSumWorkHour.Text = PDAT_A2Parameter.GALBEDORSummary.SumWorkHour.ToString();
                    break;

                case MouseButtons.Right:
                    break;
                }
            }
        /// <summary>
        /// Same commit rules as SumPowerOn: only non-negative whole numbers that fit in UInt32 are
        /// stored, and anything else keeps the old SumWorkHour.
        /// </summary>
        private void TextBoxSpecificGALBEDORSumWorkHour_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            UInt32 Tempo_UInt = 0;
            switch (e.Button)
                {
                case MouseButtons.Left:
                    if ((TextBoxSpecificGALBEDORSumWorkHour.Text != "") && (UInt32.TryParse(TextBoxSpecificGALBEDORSumWorkHour.Text, out Tempo_UInt)))
                        {
                        PDAT_A2Parameter.GALBEDORSummary.SumWorkHour = Tempo_UInt;
                        }
                    break;

                case MouseButtons.Right:
                    break;
                }
            LabelSpecificGALBEDORSumWorkHour.Text = string.Format(FormatLabelSpecificGALBEDORSumWorkHour, PDAT_A2Parameter.GALBEDORSummary.SumWorkHour);
            TextBoxSpecificGALBEDORSumWorkHour.Dispose();

            }
        /// <summary>
        /// Same edit cycle for SumWaitHour, with box index 2.
        /// </summary>
        private void LabelSpecificGALBEDORSumWaitHour_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            switch (e.Button)
                {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORSumWaitHour.Text = NameLabelSpecificGALBEDORSumWaitHour;
                    TextBoxSpecificGALBEDORSumWaitHour = Creat_TextBoxSpecificGALBEDORSummary(2);
                    TextBoxSpecificGALBEDORSumWaitHour.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORSumWaitHour_MouseDoubleClick);
                    TextBoxSpecificGALBEDORSumWaitHour.Text = PDAT_A2Parameter.GALBEDORSummary.SumWaitHour.ToString();
                    break;

                case MouseButtons.Right:
                    break;
                }
            }
        /// <summary>
        /// Commits SumWaitHour under the same UInt32 rules. Parsing, storing, relabelling and
        /// disposing follow the same order as the other handlers.
        /// </summary>
        private void TextBoxSpecificGALBEDORSumWaitHour_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            UInt32 Tempo_UInt = 0;
            switch (e.Button)
                {
                case MouseButtons.Left:
                    if ((TextBoxSpecificGALBEDORSumWaitHour.Text != "") && (UInt32.TryParse(TextBoxSpecificGALBEDORSumWaitHour.Text, out Tempo_UInt)))
                        {
                        PDAT_A2Parameter.GALBEDORSummary.SumWaitHour = Tempo_UInt;
                        }
                    break;

                case MouseButtons.Right:
                    break;
                }
            LabelSpecificGALBEDORSumWaitHour.Text = string.Format(FormatLabelSpecificGALBEDORSumWaitHour, PDAT_A2Parameter.GALBEDORSummary.SumWaitHour);
            TextBoxSpecificGALBEDORSumWaitHour.Dispose();

            }
        /// <summary>
        /// Same edit cycle for SumSetTime, with box index 3.
        /// </summary>
        private void LabelSpecificGALBEDORSumSetTime_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            switch (e.Button)
                {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORSumSetTime.Text = NameLabelSpecificGALBEDORSumSetTime;
                    TextBoxSpecificGALBEDORSumSetTime = Creat_TextBoxSpecificGALBEDORSummary(3);
                    TextBoxSpecificGALBEDORSumSetTime.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORSumSetTime_MouseDoubleClick);
                    TextBoxSpecificGALBEDORSumSetTime.Text = PDAT_A2Parameter.GALBEDORSummary.SumSetTime.ToString();
                    break;

                case MouseButtons.Right:
                    break;
                }
            }
        /// <summary>
        /// Commits SumSetTime under the same UInt32 rules. A value above 4294967295 fails TryParse
        /// and is ignored.
        /// </summary>
        private void TextBoxSpecificGALBEDORSumSetTime_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            UInt32 Tempo_UInt = 0;
            switch (e.Button)
                {
                case MouseButtons.Left:
                    if ((TextBoxSpecificGALBEDORSumSetTime.Text != "") && (UInt32.TryParse(TextBoxSpecificGALBEDORSumSetTime.Text, out Tempo_UInt)))
                        {
                        PDAT_A2Parameter.GALBEDORSummary.SumSetTime = Tempo_UInt;
                        }
                    break;

                case MouseButtons.Right:
                    break;
                }
            LabelSpecificGALBEDORSumSetTime.Text = string.Format(FormatLabelSpecificGALBEDORSumSetTime, PDAT_A2Parameter.GALBEDORSummary.SumSetTime);
            TextBoxSpecificGALBEDORSumSetTime.Dispose();

            }
        /// <summary>
        /// Same edit cycle for SumAtWork, with box index 4.
        /// </summary>
        private void LabelSpecificGALBEDORSumAtWork_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            switch (e.Button)
                {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORSumAtWork.Text = NameLabelSpecificGALBEDORSumAtWork;
                    TextBoxSpecificGALBEDORSumAtWork = Creat_TextBoxSpecificGALBEDORSummary(4);
                    TextBoxSpecificGALBEDORSumAtWork.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORSumAtWork_MouseDoubleClick);
                    TextBoxSpecificGALBEDORSumAtWork.Text = PDAT_A2Parameter.GALBEDORSummary.SumAtWork.ToString();
                    break;

                case MouseButtons.Right:
                    break;
                }
            }
        /// <summary>
        /// Commits SumAtWork under the same UInt32 rules as the other hour fields.
        /// </summary>
        private void TextBoxSpecificGALBEDORSumAtWork_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            UInt32 Tempo_UInt = 0;
            switch (e.Button)
                {
                case MouseButtons.Left:
                    if ((TextBoxSpecificGALBEDORSumAtWork.Text != "") && (UInt32.TryParse(TextBoxSpecificGALBEDORSumAtWork.Text, out Tempo_UInt)))
                        {
                        PDAT_A2Parameter.GALBEDORSummary.SumAtWork = Tempo_UInt;
                        }
                    break;

                case MouseButtons.Right:
                    break;
                }
            LabelSpecificGALBEDORSumAtWork.Text = string.Format(FormatLabelSpecificGALBEDORSumAtWork, PDAT_A2Parameter.GALBEDORSummary.SumAtWork);
            TextBoxSpecificGALBEDORSumAtWork.Dispose();

            }
        /// <summary>
        /// Same edit cycle for SumStopHour, with box index 5.
        /// </summary>
        private void LabelSpecificGALBEDORSumStopHour_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            switch (e.Button)
                {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORSumStopHour.Text = NameLabelSpecificGALBEDORSumStopHour;
                    TextBoxSpecificGALBEDORSumStopHour = Creat_TextBoxSpecificGALBEDORSummary(5);
                    TextBoxSpecificGALBEDORSumStopHour.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORSumStopHour_MouseDoubleClick);
                    TextBoxSpecificGALBEDORSumStopHour.Text = PDAT_A2Parameter.GALBEDORSummary.SumStopHour.ToString();
                    break;

                case MouseButtons.Right:
                    break;
                }
            }
        /// <summary>
        /// Commits SumStopHour under the same UInt32 rules. The label is rebuilt with
        /// FormatLabelSpecificGALBEDORSumStopHourt.
        /// </summary>
        private void TextBoxSpecificGALBEDORSumStopHour_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            UInt32 Tempo_UInt = 0;
            switch (e.Button)
                {
                case MouseButtons.Left:
                    if ((TextBoxSpecificGALBEDORSumStopHour.Text != "") && (UInt32.TryParse(TextBoxSpecificGALBEDORSumStopHour.Text, out Tempo_UInt)))
                        {
                        PDAT_A2Parameter.GALBEDORSummary.SumStopHour = Tempo_UInt;
                        }
                    break;

                case MouseButtons.Right:
                    break;
                }
            LabelSpecificGALBEDORSumStopHour.Text = string.Format(FormatLabelSpecificGALBEDORSumStopHourt, PDAT_A2Parameter.GALBEDORSummary.SumStopHour);
            TextBoxSpecificGALBEDORSumStopHour.Dispose();
            }
        /// <summary>
        /// Same edit cycle for SumStopTimes, with box index 6.
        /// </summary>
        private void LabelSpecificGALBEDORSumStopTimes_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            switch (e.Button)
                {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORSumStopTimes.Text = NameLabelSpecificGALBEDORSumStopTimes;
                    TextBoxSpecificGALBEDORSumStopTimes = Creat_TextBoxSpecificGALBEDORSummary(6);
                    TextBoxSpecificGALBEDORSumStopTimes.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORSumStopTimes_MouseDoubleClick);
                    TextBoxSpecificGALBEDORSumStopTimes.Text = PDAT_A2Parameter.GALBEDORSummary.SumStopTimes.ToString();
                    break;

                case MouseButtons.Right:
                    break;
                }
            }
        /// <summary>
        /// Unlike the hour fields, SumStopTimes is parsed as Int32, so a negative entry such as
        /// "-3" is accepted and stored. The local is declared inside the Left case because only
        /// that case uses it.
        /// </summary>
        private void TextBoxSpecificGALBEDORSumStopTimes_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            switch (e.Button)
                {
                case MouseButtons.Left:
                    Int32 Tempo_Int = 0;

                    if ((TextBoxSpecificGALBEDORSumStopTimes.Text != "") && (Int32.TryParse(TextBoxSpecificGALBEDORSumStopTimes.Text, out Tempo_Int)))
                        {
                        PDAT_A2Parameter.GALBEDORSummary.SumStopTimes = Tempo_Int;
                        }
                    break;

                case MouseButtons.Right:
                    break;
                }
            LabelSpecificGALBEDORSumStopTimes.Text = string.Format(FormatLabelSpecificGALBEDORSumStopTimes, PDAT_A2Parameter.GALBEDORSummary.SumStopTimes);
            TextBoxSpecificGALBEDORSumStopTimes.Dispose();
            }
        /// <summary>
        /// Same edit cycle for SumWorkRatio, with box index 7. The box is filled with two decimals,
        /// so 0.456 appears as "0.46".
        /// </summary>
        private void LabelSpecificGALBEDORSumWorkRatio_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            switch (e.Button)
                {
                case MouseButtons.Left:
                    LabelSpecificGALBEDORSumWorkRatio.Text = NameLabelSpecificGALBEDORSumWorkRatio;
                    TextBoxSpecificGALBEDORSumWorkRatio = Creat_TextBoxSpecificGALBEDORSummary(7);
                    TextBoxSpecificGALBEDORSumWorkRatio.MouseDoubleClick += new MouseEventHandler(TextBoxSpecificGALBEDORSumWorkRatio_MouseDoubleClick);
                    TextBoxSpecificGALBEDORSumWorkRatio.Text = string.Format("{0:0.00}", PDAT_A2Parameter.GALBEDORSummary.SumWorkRatio);
                    break;

                case MouseButtons.Right:
                    break;
                }
            }
        /// <summary>
        /// Parses SumWorkRatio with float.TryParse, which follows the current culture's decimal
        /// separator. If the prefilled text is committed unchanged, the stored ratio becomes the
        /// two-decimal value shown, so 0.456 is saved as 0.46.
        /// </summary>
        private void TextBoxSpecificGALBEDORSumWorkRatio_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            switch (e.Button)
                {
                case MouseButtons.Left:
                    float Tempo_float = 0;

                    if ((TextBoxSpecificGALBEDORSumWorkRatio.Text != "") && (float.TryParse(TextBoxSpecificGALBEDORSumWorkRatio.Text, out Tempo_float)))
                        {
                        PDAT_A2Parameter.GALBEDORSummary.SumWorkRatio = Tempo_float;
                        }
                    break;

                case MouseButtons.Right:
                    break;
                }
            LabelSpecificGALBEDORSumWorkRatio.Text = string.Format(FormatLabelSpecificGALBEDORSumWorkRatio, PDAT_A2Parameter.GALBEDORSummary.SumWorkRatio);
            TextBoxSpecificGALBEDORSumWorkRatio.Dispose();
            }


        /// <summary>
        /// Disposes any earlier day-sum panel before making a new one, so repeated calls do not
        /// pile up panels. Position 790,60 and size 250 by 250 are design units scaled by the
        /// window magnification. For example, MagnifXAnalysisWindow 1.2 puts the panel at x 948
        /// with a width of 300. Must run before Creat_LabelSpecificGALBEDORDaySum, which adds its
        /// labels to this panel.
        /// </summary>
        private void Creat_PanelSpecificGALBEDORDaySum()
            {
            if (PanelSpecificGALBEDORDaySum != null)
                { PanelSpecificGALBEDORDaySum.Dispose(); }
            PanelSpecificGALBEDORDaySum = new Panel();

            PanelSpecificGALBEDOR.Controls.Add(PanelSpecificGALBEDORDaySum);
            PanelSpecificGALBEDORDaySum.Location = new Point((int)(790 * MagnifXAnalysisWindow), (int)(60 * MagnifYAnalysisWindow));
            PanelSpecificGALBEDORDaySum.Size = new System.Drawing.Size((int)(250 * MagnifXAnalysisWindow), (int)(250 * MagnifYAnalysisWindow));
            PanelSpecificGALBEDORDaySum.BorderStyle = BorderStyle.Fixed3D;
            PanelSpecificGALBEDORDaySum.BackColor = Color.FromName("LightCyan");
            }

        /// <summary>
        /// Adds one auto-sized label to the day-sum panel at row Pos. Rows start at 10 design units
        /// and are 30 apart, so Pos 3 gives y = (10 + 90) * MagnifYAnalysisWindow, which is 100 at
        /// magnification 1. Font size is 11 scaled by MagnifFontSize.
        /// </summary>
        private Label Creat_LabelSpecificGALBEDORDaySum(int Pos)
            {
            Label TempButtonGalbedorReport = new Label();
            PanelSpecificGALBEDORDaySum.Controls.Add(TempButtonGalbedorReport);
            TempButtonGalbedorReport.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)((10 + Pos * 30) * MagnifYAnalysisWindow));
            TempButtonGalbedorReport.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 11);
            TempButtonGalbedorReport.AutoSize = true;

            return TempButtonGalbedorReport;
            }

        /// <summary>
        /// Creates the seven rows in fixed order, 0 to 6, and then fills each row's text from
        /// GALBEDORDaySum, so this reads the sums rather than computing them.
        /// </summary>
        private void Init_PanelSpecificGALBEDORDaySum()
            {
            LabelSpecificGALBEDORDaySumMeasured = Creat_LabelSpecificGALBEDORDaySum(0);
            LabelSpecificGALBEDORDaySumPowerUpTime = Creat_LabelSpecificGALBEDORDaySum(1);
            LabelSpecificGALBEDORDaySumDieOnTime = Creat_LabelSpecificGALBEDORDaySum(2);
            LabelSpecificGALBEDORDaySumOAtWorkTime = Creat_LabelSpecificGALBEDORDaySum(3);
            LabelSpecificGALBEDORDaySumStopTime = Creat_LabelSpecificGALBEDORDaySum(4);
            LabelSpecificGALBEDORDaySumWarmUpTime = Creat_LabelSpecificGALBEDORDaySum(5);
            LabelSpecificGALBEDORDaySumOnProduction = Creat_LabelSpecificGALBEDORDaySum(6);

            // Every day sum is a count of seconds, split here into hours, minutes and seconds. For
            // a whole-second value of 3725, the arguments are 3725/3600 = 1, (3725/60)%60 = 62%60
            // = 2 and 3725%60 = 5. Hours are not wrapped at 24.
            LabelSpecificGALBEDORDaySumMeasured.Text = string.Format(FormatLabelSpecificGALBEDORDaySumMeasured, PDAT_A2Parameter.GALBEDORDaySum.Measured / 3600, (PDAT_A2Parameter.GALBEDORDaySum.Measured / 60) % 60, PDAT_A2Parameter.GALBEDORDaySum.Measured % 60);
            LabelSpecificGALBEDORDaySumPowerUpTime.Text = string.Format(FormatLabelSpecificGALBEDORDaySumPowerUpTime, PDAT_A2Parameter.GALBEDORDaySum.PowerUpTime / 3600, (PDAT_A2Parameter.GALBEDORDaySum.PowerUpTime / 60) % 60, PDAT_A2Parameter.GALBEDORDaySum.PowerUpTime % 60);
            LabelSpecificGALBEDORDaySumDieOnTime.Text = string.Format(FormatLabelSpecificGALBEDORDaySumDieOnTime, PDAT_A2Parameter.GALBEDORDaySum.DieOnTime / 3600, (PDAT_A2Parameter.GALBEDORDaySum.DieOnTime / 60) % 60, PDAT_A2Parameter.GALBEDORDaySum.DieOnTime % 60);
            LabelSpecificGALBEDORDaySumOAtWorkTime.Text = string.Format(FormatLabelSpecificGALBEDORDaySumOAtWorkTime, PDAT_A2Parameter.GALBEDORDaySum.OAtWorkTime / 3600, (PDAT_A2Parameter.GALBEDORDaySum.OAtWorkTime / 60) % 60, PDAT_A2Parameter.GALBEDORDaySum.OAtWorkTime % 60);
            LabelSpecificGALBEDORDaySumStopTime.Text = string.Format(FormatLabelSpecificGALBEDORDaySumStopTime, PDAT_A2Parameter.GALBEDORDaySum.StopTime / 3600, (PDAT_A2Parameter.GALBEDORDaySum.StopTime / 60) % 60, PDAT_A2Parameter.GALBEDORDaySum.StopTime % 60);
            LabelSpecificGALBEDORDaySumWarmUpTime.Text = string.Format(FormatLabelSpecificGALBEDORDaySumWarmUpTime, PDAT_A2Parameter.GALBEDORDaySum.WarmUpTime / 3600, (PDAT_A2Parameter.GALBEDORDaySum.WarmUpTime / 60) % 60, PDAT_A2Parameter.GALBEDORDaySum.WarmUpTime % 60);
            LabelSpecificGALBEDORDaySumOnProduction.Text = string.Format(FormatLabelSpecificGALBEDORDaySumOnProduction, PDAT_A2Parameter.GALBEDORDaySum.OnProduction / 3600, (PDAT_A2Parameter.GALBEDORDaySum.OnProduction / 60) % 60, PDAT_A2Parameter.GALBEDORDaySum.OnProduction % 60);

            // The Measured, warm-up and production rows stay enabled. The four raw-bit rows are
            // greyed out when the matching DispRemote0 port is inactive. Port0 to Port3 pair with
            // the rows that Calculate_RealAtWork fills from BIT0 to BIT3.
            LabelSpecificGALBEDORDaySumMeasured.Enabled = true;
            LabelSpecificGALBEDORDaySumPowerUpTime.Enabled = PDAT_A2Parameter.DispRemote0.Port0.Active;
            LabelSpecificGALBEDORDaySumDieOnTime.Enabled = PDAT_A2Parameter.DispRemote0.Port1.Active;
            LabelSpecificGALBEDORDaySumOAtWorkTime.Enabled = PDAT_A2Parameter.DispRemote0.Port2.Active;
            LabelSpecificGALBEDORDaySumStopTime.Enabled = PDAT_A2Parameter.DispRemote0.Port3.Active;
            LabelSpecificGALBEDORDaySumWarmUpTime.Enabled = true;
            LabelSpecificGALBEDORDaySumOnProduction.Enabled = true;
            }

        /// <summary>
        /// Rebuilds the day sums. The three Init_ calls replace GALBEDORDaySum, GALBEDORDayTotal
        /// and GALBEDORSummary before any sample is added, so totals from an earlier run and
        /// summary values typed into the boxes are not carried over.
        /// </summary>
        private void Calculate_RealAtWork()
            {
            PDAT_A2Parameter.GALBEDORDaySum = PDAT_A2Parameter.Init_GALBEDORDaySum();
            PDAT_A2Parameter.GALBEDORDayTotal = PDAT_A2Parameter.Init_GALBEDORDayTotal();
            PDAT_A2Parameter.GALBEDORSummary = PDAT_A2Parameter.Init_GALBEDORSummary();

            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
                {
                // Sampling is divided by 1000 to get the seconds one sample stands for, so 60000
                // gives 60. The division or the cast drops any fraction: 1500 counts as 1 second,
                // and a value under 1000 adds nothing.
                UInt32 OneMinData = (UInt32)(PDAT_A2Parameter.TempRemote0[i].Sampling / 1000);
                // Only the first CurrentPosition samples of remote i are read. TempRemote0 and
                // TempRemote0PortData share the index i, so both need at least
                // NumberRemote0Selected entries.
                for (int j = 0; j < PDAT_A2Parameter.TempRemote0[i].CurrentPosition; j++)
                    {
                    // warmup is Bit2 is on and Bit1 is off.
                    bool IsWarmUp = (PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT0) > 0;
                    // Together with the lines around it, warm-up needs BIT0 as well as BIT2 set
                    // and BIT1 clear. BIT3 plays no part.
                    IsWarmUp = IsWarmUp && (PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT1) == 0;
                    IsWarmUp = IsWarmUp && (PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT2) > 0;

                    // OnProduction is Bit0, Bit1 and Bit2 are all on.
                    bool IsOnProduction = (PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT0) > 0;
                    // Warm-up needs BIT1 clear and production needs it set, so one sample adds to
                    // at most one of the two.
                    IsOnProduction = IsOnProduction && (PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT1) > 0;
                    IsOnProduction = IsOnProduction && (PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT2) > 0;

                    if (IsWarmUp)
                        {
                        PDAT_A2Parameter.GALBEDORDaySum.WarmUpTime += OneMinData;        // second
                        // Marks the stored sample byte with 0x40 in place. The mark stays in
                        // TempRemote0PortData after this method returns.
                        PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] |= 0x40;
                        }
                    if (IsOnProduction)
                        {
                        PDAT_A2Parameter.GALBEDORDaySum.OnProduction += OneMinData;        // second
                        // Production samples are marked in place with 0x80.
                        PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] |= 0x80;
                        }
                    // Every sample counts toward Measured whatever its bits. With one remote
                    // holding 1440 samples at 60000 ms, Measured becomes 86400.
                    PDAT_A2Parameter.GALBEDORDaySum.Measured += OneMinData;        // second
                    // The four raw-bit buckets are independent of each other and of warm-up and
                    // production. A BIT0|BIT2 sample adds to PowerUpTime, OAtWorkTime and
                    // WarmUpTime alike, so these sums together can exceed Measured.
                    if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT0) > 0)
                        {
                        PDAT_A2Parameter.GALBEDORDaySum.PowerUpTime += OneMinData;
                        }
                    if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT1) > 0)
                        {
                        PDAT_A2Parameter.GALBEDORDaySum.DieOnTime += OneMinData;
                        }
                    if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT2) > 0)
                        {
                        PDAT_A2Parameter.GALBEDORDaySum.OAtWorkTime += OneMinData;
                        }
                    if ((PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] & PDAT_A2Parameter.GALBEDORBitAssignment.BIT3) > 0)
                        {
                        PDAT_A2Parameter.GALBEDORDaySum.StopTime += OneMinData;
                        }
                    }
                }
            }

        /// <summary>
        /// Overwrites product name, lot number and operator unconditionally, unlike
        /// Assign_DispRemote0, which fills only empty fields.
        /// </summary>
        private void Assign_RealAtWork()
            {
            PDAT_A2Parameter.GALBEDORWorkStatus.ProductName = PDAT_A2Parameter.DispRemote0.ProductName;
            PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber = PDAT_A2Parameter.DispRemote0.LotNumber;
            PDAT_A2Parameter.GALBEDORWorkStatus.Operator = PDAT_A2Parameter.Company.PersonInCharge;
            }

        /// <summary>
        /// The print objects are recreated before every print, so each report starts from new
        /// dialog, page and printer settings.
        /// </summary>
        private void ButtonSpecificGALBEDORPrint_Click(object sender, EventArgs e)
            {
            Init_PrintGALBEDORResorces();
            Print_GALBEDORReort();
            }

        private void ButtonSpecificGALBEDORSetting_Click(object sender, EventArgs e)
            {
            Creat_PanelSpecificGALBEDORSetting();
            Creat_PanelSpecificGALBEDORSetting();
            }

        /// <summary>
        /// Leaving the view is handled entirely by Dispose_PanelSpecificGALBEDOR.
        /// </summary>
        private void ButtonSpecificGALBEDORReturn_Click(object sender, System.EventArgs e)
            {
            Dispose_PanelSpecificGALBEDOR();
            }

        /// <summary>
        /// Fills only fields that are equal to "", so values already entered are kept. A field
        /// holding null is not equal to "" and is left as it is.
        /// </summary>
        private void Assign_DispRemote0()
            {
            if (PDAT_A2Parameter.GALBEDORWorkStatus.ProductName == "")
                {
                PDAT_A2Parameter.GALBEDORWorkStatus.ProductName = PDAT_A2Parameter.DispRemote0.ProductName;
                }

            if (PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber == "")
                {
                PDAT_A2Parameter.GALBEDORWorkStatus.LotNumber = PDAT_A2Parameter.DispRemote0.LotNumber;
                }

            if (PDAT_A2Parameter.GALBEDORWorkStatus.Operator == "")
                {
                PDAT_A2Parameter.GALBEDORWorkStatus.Operator = PDAT_A2Parameter.Company.PersonInCharge;
                }
            }

        // Assign a data for test only.
        private void DummyuDataGALBEDOR()
            {
            // Splits each remote's samples into thirds. With 10 samples, FirstPause is 3 and
            // SecondPause is 6. Samples 0-2 get BIT0 alone, 3-5 get BIT0|BIT2 (warm-up in
            // Calculate_RealAtWork), and 6-9 get all three bits (production). The remainder of the
            // division goes to the last block.
            for (int i = 0; i < PDAT_A2Parameter.NumberRemote0Selected; i++)
                {
                int FirstPause = PDAT_A2Parameter.TempRemote0[i].CurrentPosition / 3;
                int SecondPause = FirstPause * 2;
                for (int j = 0; j < PDAT_A2Parameter.TempRemote0[i].CurrentPosition; j++)
                    {
                    if (j < FirstPause)
                        {
                        // BIT0 alone matches neither warm-up, which needs BIT2, nor production, so
                        // these samples count only toward Measured and PowerUpTime.
                        PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] = (Byte)PDAT_A2Parameter.GALBEDORBitAssignment.BIT0;
                        }
                    else if (j < SecondPause)
                        {
                        PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] = (Byte)(PDAT_A2Parameter.GALBEDORBitAssignment.BIT0 | PDAT_A2Parameter.GALBEDORBitAssignment.BIT2);
                        }
                    else
                        {
                        PDAT_A2Parameter.TempRemote0PortData[i].PortData[j] = (Byte)(PDAT_A2Parameter.GALBEDORBitAssignment.BIT0 |
                                                                           PDAT_A2Parameter.GALBEDORBitAssignment.BIT1 |
                                                                           PDAT_A2Parameter.GALBEDORBitAssignment.BIT2);
                        }
                    }
                }
            }

        /// <summary>
        /// Disposes any earlier dialog and document before replacing them. Both get new default
        /// PrinterSettings, and the document also gets new PageSettings.
        /// </summary>
        private void Init_PrintGALBEDORResorces()
            {
            if (PrintGALBEDORDialog != null)
                { PrintGALBEDORDialog.Dispose(); }
            PrintGALBEDORDialog = new PrintDialog();
            PrintGALBEDORDialog.PrinterSettings = new PrinterSettings();

            if (GJWPortToPrint != null)
                { GJWPortToPrint.Dispose(); }
            GJWPortToPrint = new PrintDocument();
            GJWPortToPrint.DefaultPageSettings = new PageSettings();
            GJWPortToPrint.PrinterSettings = new PrinterSettings();
            }

        /// <summary>
        /// Draws the report header at TopX,TopY. A row of four boxes starts 5 units left of TopX
        /// and 25 units below TopY, with widths 420, 250, 60 and 60, all 60 high. The title goes on
        /// top, and two captions sit over the two 60-wide boxes.
        /// </summary>
        private void PrintGALBEDORReportPortHeader(Graphics g, int TopX, int TopY)
            {
            Font TempFontTitle = new Font(BasicFontName, 14, FontStyle.Regular);
            Font TempFont = new Font(BasicFontName, 9, FontStyle.Regular);
            Pen MyPen = new Pen(Color.FromName(PrintPenColor));
            Brush MyBrush = Brushes.Black;

            int PosX = TopX - 5;
            int PosY = TopY + 25;
            // The boxes sit side by side: the third starts at TopX+665 and the fourth at TopX+725,
            // so the captions at offsets 680 and 740 fall over them.
            g.DrawRectangle(MyPen, PosX, PosY, 420, 60);
            PosX += 420;
            g.DrawRectangle(MyPen, PosX, PosY, 250, 60);
            PosX += 250;
            g.DrawRectangle(MyPen, PosX, PosY, 60, 60);
            PosX += 60;
            g.DrawRectangle(MyPen, PosX, PosY, 60, 60);

            PosX = TopX;
            PosY = TopY;
            // The title line carries the searched month and day from DaySearchParam.
            g.DrawString(string.Format("製造設備稼働状況報告(GWJ専用) ({0}{1}の結果)", PDAT_A2Parameter.DaySearchParam.AssignedMonth, PDAT_A2Parameter.DaySearchParam.AssignedDay), TempFontTitle, MyBrush, PosX, PosY);
            g.DrawString("承認", TempFont, MyBrush, PosX + 680, PosY + 10);
            g.DrawString("作成", TempFont, MyBrush, PosX + 740, PosY + 10);

            // The left column lists product, lot and the sampling interval in whole seconds. It
            // starts 30 below TopY and steps down 18 each line, so all three lines stay inside the
            // 60-high first box.
            PosY += 30;
            g.DrawString(string.Format(FormatLabelRemoteGeneralProductName, PDAT_A2Parameter.DispRemote0.ProductName), TempFont, MyBrush, PosX, PosY);
            PosY += 18;
            g.DrawString(string.Format(FormatLabelRemoteGeneralLotNumber, PDAT_A2Parameter.DispRemote0.LotNumber), TempFont, MyBrush, PosX, PosY);
            PosY += 18;
            g.DrawString(string.Format("測定間隔： {0:0} 秒", PDAT_A2Parameter.DispRemote0.Sampling / 1000), TempFont, MyBrush, PosX, PosY);

            // The second column starts at TopX+200, still within the 420-wide first box, and shows
            // site and measurement date.
            PosY = TopY + 30;
            PosX = TopX + 200;
            g.DrawString(string.Format("設置場所： {0}", PDAT_A2Parameter.DispRemote0.RemoteSite), TempFont, MyBrush, PosX, PosY);
            PosY += 18;
            g.DrawString(string.Format("測定日： {0} {1} {2}", PDAT_A2Parameter.DaySearchParam.AssignedYear, PDAT_A2Parameter.DaySearchParam.AssignedMonth, PDAT_A2Parameter.DaySearchParam.AssignedDay), TempFont, MyBrush, PosX, PosY);
            PosY = TopY + 30;
            // The third column starts at TopX+420, just inside the 250-wide second box, which
            // begins at TopX+415.
            PosX = TopX + 420;
            // The report date comes from the local clock at print time, not from the searched day.
            g.DrawString(string.Format("報告日： {0} 年 {1} 月 {2} 日", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day), TempFont, MyBrush, PosX, PosY);
            PosY += 18;
            g.DrawString(string.Format("会社名： {0}", PDAT_A2Parameter.Company.CompanyName), TempFont, MyBrush, PosX, PosY);
            PosY += 18;
            g.DrawString(string.Format("報告者： {0}", PDAT_A2Parameter.Company.PersonInCharge), TempFont, MyBrush, PosX, PosY);
            }
        }
    }
