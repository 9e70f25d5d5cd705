/*
 * Turns sampled Remote0 port bitmasks into per-port on-time totals and percentages, and builds the
 * WinForms controls of the Remote0 report, graph and port panels. The indexed summing method walks
 * one selected record's samples, adds one time tick to each active input port whose bit is set,
 * and also rewrites the shared PDAT_A2Parameter.LimitTimeRemote0 bounds. The parameterless
 * overload resets PDAT_A2Parameter.Remote0PortTimeAll, calls the indexed method for every selected
 * record, adds up the raw sums and derives overall percentages from them. Most Creat_ methods
 * dispose the control they previously stored, create a new one, attach it to a parent panel and
 * scale its geometry by the MagnifX/MagnifY factors, so each parent panel must exist first. The
 * Init_ methods call these creators in a fixed order, and the print handlers run each print call
 * between Init_PrintADCResorces and Dispose_PrintADCResource.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model2;


namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Returns the port on-time sums and percentages for selected record Number. A Number at or
        /// past NumberRemote0Selected gets back the Init_PortTimeSummation result unchanged. Every
        /// call, whatever Number is, also overwrites the four LimitTimeRemote0 bounds at the end.
        /// </summary>
        PDAT_A2Parameter.PortTimeSummation_Type Summing_Remote0PortTime(int Number)
        {
            PDAT_A2Parameter.PortTimeSummation_Type ReturnData = PDAT_A2Parameter.Init_PortTimeSummation();

            // Integer division turns Sampling into the time one sample adds. Sampling 2500 gives a
            // tick of 2, and any Sampling below 1000 gives 0, which leaves every sum and TotalTime
            // at 0. TempRemote0[Number] is read before the range check below, so Number must
            // already be a valid index into TempRemote0.
            ulong PortTimeTick = PDAT_A2Parameter.TempRemote0[Number].Sampling / 1000;
            ulong PortTimeData;
            // Only records inside the selected count are summed.
            if (Number < PDAT_A2Parameter.NumberRemote0Selected)
            {
                // PortData[i] is a per-sample bitmask: bit 0x01 is port 0, and each following port
                // doubles it, up to 0x20 for port 5. Only the first CurrentPosition samples are
                // counted.
                for (int i = 0; i < PDAT_A2Parameter.TempRemote0[Number].CurrentPosition; i++)
                {
                    // A port adds time only when it is active and set to input. Inactive or output
                    // ports keep a sum of 0, but TotalTime still grows, so their ratio comes out
                    // as 0%.
                    if (PDAT_A2Parameter.TempRemote0[Number].Port0.Active == true && PDAT_A2Parameter.TempRemote0[Number].Port0.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
                    {
                        if ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & 0x01) > 0)
                        {
                            PortTimeData = 1;
                        }
                        else
                        {
                            PortTimeData = 0;
                        }
                        // PortTimeData is 0 or 1, so this adds a whole tick only when the bit is
                        // set. With tick 2 and a sample byte of 0x05, SumPort0 and SumPort2 each
                        // gain 2 and the other ports gain nothing.
                        ReturnData.SumPort0 += PortTimeData * PortTimeTick;
                    }
                    if (PDAT_A2Parameter.TempRemote0[Number].Port1.Active == true && PDAT_A2Parameter.TempRemote0[Number].Port1.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
                    {
                        if ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & 0x02) > 0)
                        {
                            PortTimeData = 1;
                        }
                        else
                        {
                            PortTimeData = 0;
                        }
                        ReturnData.SumPort1 += PortTimeData * PortTimeTick;
                    }
                    if (PDAT_A2Parameter.TempRemote0[Number].Port2.Active == true && PDAT_A2Parameter.TempRemote0[Number].Port2.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
                    {
                        if ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & 0x04) > 0)
                        {
                            PortTimeData = 1;
                        }
                        else
                        {
                            PortTimeData = 0;
                        }
                        ReturnData.SumPort2 += PortTimeData * PortTimeTick;
                    }
                    if (PDAT_A2Parameter.TempRemote0[Number].Port3.Active == true && PDAT_A2Parameter.TempRemote0[Number].Port3.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
                    {
                        if ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & 0x08) > 0)
                        {
                            PortTimeData = 1;
                        }
                        else
                        {
                            PortTimeData = 0;
                        }
                        ReturnData.SumPort3 += PortTimeData * PortTimeTick;
                    }
                    if (PDAT_A2Parameter.TempRemote0[Number].Port4.Active == true && PDAT_A2Parameter.TempRemote0[Number].Port4.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
                    {
                        if ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & 0x10) > 0)
                        {
                            PortTimeData = 1;
                        }
                        else
                        {
                            PortTimeData = 0;
                        }
                        ReturnData.SumPort4 += PortTimeData * PortTimeTick;
                    }
                    if (PDAT_A2Parameter.TempRemote0[Number].Port5.Active == true && PDAT_A2Parameter.TempRemote0[Number].Port5.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
                    {
                        if ((PDAT_A2Parameter.TempRemote0PortData[Number].PortData[i] & 0x20) > 0)
                        {
                            PortTimeData = 1;
                        }
                        else
                        {
                            PortTimeData = 0;
                        }
                        ReturnData.SumPort5 += PortTimeData * PortTimeTick;
                    }
                    // TotalTime advances once per sample whatever the port bits are, so all six
                    // ports share it as their denominator.
                    ReturnData.TotalTime += PortTimeTick;
                }
                // Guards the division when there are no samples or the tick is 0. The ratios are
                // then set to 0 instead of being divided.
                if (ReturnData.TotalTime > 0)
                {
                    // The 100.0 makes the division floating-point before the cast to float. For
                    // example, SumPort0 30 over TotalTime 120 gives 25.0.
                    ReturnData.RatioPort0 = (float)(100.0 * ReturnData.SumPort0 / ReturnData.TotalTime);
                    ReturnData.RatioPort1 = (float)(100.0 * ReturnData.SumPort1 / ReturnData.TotalTime);
                    ReturnData.RatioPort2 = (float)(100.0 * ReturnData.SumPort2 / ReturnData.TotalTime);
                    ReturnData.RatioPort3 = (float)(100.0 * ReturnData.SumPort3 / ReturnData.TotalTime);
                    ReturnData.RatioPort4 = (float)(100.0 * ReturnData.SumPort4 / ReturnData.TotalTime);
                    ReturnData.RatioPort5 = (float)(100.0 * ReturnData.SumPort5 / ReturnData.TotalTime);
                }
                else
                {
                    ReturnData.RatioPort0 = 0;
                    ReturnData.RatioPort1 = 0;
                    ReturnData.RatioPort2 = 0;
                    ReturnData.RatioPort3 = 0;
                    ReturnData.RatioPort4 = 0;
                    ReturnData.RatioPort5 = 0;
                }
            }
            // These bounds do not depend on Number. The total span runs from record 0's first
            // MeasuredTime to the last selected record's final MeasuredTime. The segment span
            // covers the record chosen by SelectedDispRemote0. This needs NumberRemote0Selected of
            // at least 1 and non-empty MeasuredTime arrays.
            PDAT_A2Parameter.LimitTimeRemote0.TotalStart = PDAT_A2Parameter.TempRemote0PortData[0].MeasuredTime[0];
            PDAT_A2Parameter.LimitTimeRemote0.SegmentStart = PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime[0];
            // j is the last index of the displayed record's MeasuredTime array, so SegmentStop is
            // its final timestamp.
            int j = PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length - 1;
            PDAT_A2Parameter.LimitTimeRemote0.SegmentStop= PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime[j];
            // NumberRemote0Selected-1 is the last selected record, so TotalStop is that record's
            // final timestamp.
            j = PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.NumberRemote0Selected-1].MeasuredTime.Length - 1;
            PDAT_A2Parameter.LimitTimeRemote0.TotalStop = PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.NumberRemote0Selected-1].MeasuredTime[j];
            return ReturnData;
        }

        /// <summary>
        /// Builds the combined port time over all selected records in Remote0PortTimeAll. It resets
        /// the struct first, so repeated calls do not pile totals on top of old results.
        /// </summary>
        void Summing_Remote0PortTime()
        {
            PDAT_A2Parameter.Remote0PortTimeAll = PDAT_A2Parameter.Init_PortTimeSummation();
            for (int i = 0; i< PDAT_A2Parameter.NumberRemote0Selected; i++)
            {
                // Each call also rewrites LimitTimeRemote0, but the values are the same on every
                // pass because they do not depend on i.
                PDAT_A2Parameter.PortTimeSummation_Type PortTimeTempData = Summing_Remote0PortTime(i);
                // Raw tick sums are added, not per-record ratios, so each record counts in
                // proportion to its length. Take record A with 10 of 100 ticks (10%) and record B
                // with 50 of 50 (100%). Together they give 60 of 150, which is 40%, not the 55%
                // mean of the two ratios.
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort0 += PortTimeTempData.SumPort0;
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort1 += PortTimeTempData.SumPort1;
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort2 += PortTimeTempData.SumPort2;
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort3 += PortTimeTempData.SumPort3;
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort4 += PortTimeTempData.SumPort4;
                PDAT_A2Parameter.Remote0PortTimeAll.SumPort5 += PortTimeTempData.SumPort5;
                PDAT_A2Parameter.Remote0PortTimeAll.TotalTime += PortTimeTempData.TotalTime;
            }
            // Same zero guard as in the indexed method. With no selected records, or all ticks 0,
            // every overall ratio is 0.
            if (PDAT_A2Parameter.Remote0PortTimeAll.TotalTime > 0)
            {
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort0 = (float)(100.0 * PDAT_A2Parameter.Remote0PortTimeAll.SumPort0 / PDAT_A2Parameter.Remote0PortTimeAll.TotalTime);
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort1 = (float)(100.0 * PDAT_A2Parameter.Remote0PortTimeAll.SumPort1 / PDAT_A2Parameter.Remote0PortTimeAll.TotalTime);
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort2 = (float)(100.0 * PDAT_A2Parameter.Remote0PortTimeAll.SumPort2 / PDAT_A2Parameter.Remote0PortTimeAll.TotalTime);
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort3 = (float)(100.0 * PDAT_A2Parameter.Remote0PortTimeAll.SumPort3 / PDAT_A2Parameter.Remote0PortTimeAll.TotalTime);
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort4 = (float)(100.0 * PDAT_A2Parameter.Remote0PortTimeAll.SumPort4 / PDAT_A2Parameter.Remote0PortTimeAll.TotalTime);
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort5 = (float)(100.0 * PDAT_A2Parameter.Remote0PortTimeAll.SumPort5 / PDAT_A2Parameter.Remote0PortTimeAll.TotalTime);
            }
            else
            {
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort0 = 0;
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort1 = 0;
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort2 = 0;
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort3 = 0;
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort4 = 0;
                PDAT_A2Parameter.Remote0PortTimeAll.RatioPort5 = 0;
            }
        }

        /// <summary>
        /// Replaces the all-time position panel inside PanelRemote0Report, so PanelRemote0Report
        /// must already exist. The 10-unit margin is added before scaling. PosX 50 with
        /// MagnifXAnalysisWindow 1.5 gives x = (10 + 50) × 1.5 = 90.
        /// </summary>
        private void Creat_PanelRemote0AllTimePosition(int PosX, int PosY)
        {
            // Disposing the previous panel before creating a new one keeps repeated calls from
            // stacking duplicate panels in PanelRemote0Report.
            if (PanelRemote0AllTimePosition != null)
            {
                PanelRemote0AllTimePosition.Dispose();
            }
            PanelRemote0AllTimePosition = new System.Windows.Forms.Panel();
            PanelRemote0Report.Controls.Add(PanelRemote0AllTimePosition);
            PanelRemote0AllTimePosition.Location = new Point((int)((10 + PosX) * MagnifXAnalysisWindow), (int)((10 + PosY) * MagnifYAnalysisWindow));
            PanelRemote0AllTimePosition.Size = new Size((int)(100 * MagnifXAnalysisWindow), (int)(100 * MagnifYAnalysisWindow));
            PanelRemote0AllTimePosition.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote0AllTimePosition.BackColor = Color.FromName("Yellow");
        }

        /// <summary>
        /// Places the time label inside PanelRemote0AllTimePosition, so
        /// Creat_PanelRemote0AllTimePosition must run first. Otherwise the Controls.Add call has no
        /// panel to use.
        /// </summary>
        private void Creat_LabelRemote0AllTimePositionTime()
        {
            if (LabelRemote0AllTimePositionTime != null)
            {
                LabelRemote0AllTimePositionTime.Dispose();
            }
            LabelRemote0AllTimePositionTime = new System.Windows.Forms.Label();
            PanelRemote0AllTimePosition.Controls.Add(LabelRemote0AllTimePositionTime);
            LabelRemote0AllTimePositionTime.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
        }

        /// <summary>
        /// Unlike the other creators, this one neither stores nor disposes the label. Each call
        /// adds a new label to PanelRemote0AllTimePosition and hands it to the caller. Rows start
        /// at 30 and are 15 units apart: PosY 2 gives y = (30 + 30) × MagnifYAnalysisWindow.
        /// </summary>
        Label Creat_LabelRemote0AllTimePositionST(int PosY)
        {
            Label TempLabelLocal_RemoteX;

            TempLabelLocal_RemoteX = new System.Windows.Forms.Label();
            PanelRemote0AllTimePosition.Controls.Add(TempLabelLocal_RemoteX);
            TempLabelLocal_RemoteX.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)((30 + PosY * 15) * MagnifYAnalysisWindow));
            TempLabelLocal_RemoteX.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            // AutoSize lets the label's width follow its text, since no Size is set here.
            TempLabelLocal_RemoteX.AutoSize = true;
            return TempLabelLocal_RemoteX;
        }

        /// <summary>
        /// Creates the report print button at the top right of PanelRemote0GeneralInfo. It replaces
        /// any earlier instance, so calling it again does not stack buttons.
        /// </summary>
        private void Creat_ButtonRemote0GeneralReportPrint()
        {
            if (ButtonRemote0GeneralReportPrint != null)
            {
                ButtonRemote0GeneralReportPrint.Dispose();
            }
            ButtonRemote0GeneralReportPrint = new System.Windows.Forms.Button();
            PanelRemote0GeneralInfo.Controls.Add(ButtonRemote0GeneralReportPrint);
            // The port print button below uses this same position and size. Both buttons sit on
            // one spot in PanelRemote0GeneralInfo.
            ButtonRemote0GeneralReportPrint.Location = new Point((int)(1087 * MagnifXAnalysisWindow), (int)(8 * MagnifYAnalysisWindow));
            ButtonRemote0GeneralReportPrint.Size = new Size((int)(90 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            ButtonRemote0GeneralReportPrint.Font = new Font(BasicFontName, 9*MagnifFontSize);
            ButtonRemote0GeneralReportPrint.BackColor = Color.FromName("Wheat");
            ButtonRemote0GeneralReportPrint.Text = "報告書印刷";
            // The handler is attached to the newly created button. Repeated creation therefore
            // leaves one live subscription, not an extra one per call.
            ButtonRemote0GeneralReportPrint.Click += new System.EventHandler(this.ButtonRemote0GeneralReportPrint_Click);
        }

        /// <summary>
        /// Prints the report inside the print-resource bracket. Init_PrintADCResorces is called
        /// before the print call and Dispose_PrintADCResource after it, as in every graph print
        /// handler here.
        /// </summary>
        private void ButtonRemote0GeneralReportPrint_Click(System.Object sender, System.EventArgs e)
        {
            Init_PrintADCResorces();
            Print_Report();
            Dispose_PrintADCResource();
        }

        /// <summary>
        /// Creates the print button for graph 0. Its background takes the colour named by
        /// BackColorPanelRemoteGraphChannel0, which matches it to the channel 0 graph panel
        /// setting.
        /// </summary>
        private void Creat_ButtonRemote0GeneralGraph0Print()
        {
            if (ButtonRemote0GeneralGraph0Print != null)
            {
                ButtonRemote0GeneralGraph0Print.Dispose();
            }
            ButtonRemote0GeneralGraph0Print = new System.Windows.Forms.Button();
            PanelRemote0GeneralInfo.Controls.Add(ButtonRemote0GeneralGraph0Print);
            // The three graph buttons sit at x = 1027, 1099 and 1171 with width 70. That is a
            // 72-unit pitch, leaving a 2-unit gap between buttons before scaling.
            ButtonRemote0GeneralGraph0Print.Location = new Point((int)(1027 * MagnifXAnalysisWindow), (int)(51 * MagnifYAnalysisWindow));
            ButtonRemote0GeneralGraph0Print.Size = new Size((int)(70 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            ButtonRemote0GeneralGraph0Print.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            // Color.FromName accepts any string. A name it does not recognise gives a colour with
            // all-zero ARGB, not an exception.
            ButtonRemote0GeneralGraph0Print.BackColor = Color.FromName(BackColorPanelRemoteGraphChannel0);
            ButtonRemote0GeneralGraph0Print.Text = NameButtonRemoteGeneralGraph0Print;
            ButtonRemote0GeneralGraph0Print.Click += new System.EventHandler(this.ButtonRemote0GeneralGraph0Print_Click);
        }

        /// <summary>
        /// Prints the graph 0 page between the same resource set-up and release calls.
        /// </summary>
        private void ButtonRemote0GeneralGraph0Print_Click(System.Object sender, System.EventArgs e)
        {
            Init_PrintADCResorces();
            Print_Remote0Graph0();
            Dispose_PrintADCResource();
        }

        /// <summary>
        /// Graph 1 button. It has the same size and font as the graph 0 button, a fixed Ivory
        /// colour and the middle x slot.
        /// </summary>
        private void Creat_ButtonRemote0GeneralGraph1Print()
        {
            if (ButtonRemote0GeneralGraph1Print != null)
            {
                ButtonRemote0GeneralGraph1Print.Dispose();
            }
            ButtonRemote0GeneralGraph1Print = new System.Windows.Forms.Button();
            PanelRemote0GeneralInfo.Controls.Add(ButtonRemote0GeneralGraph1Print);
            ButtonRemote0GeneralGraph1Print.Location = new Point((int)(1099 * MagnifXAnalysisWindow), (int)(51 * MagnifYAnalysisWindow));
            ButtonRemote0GeneralGraph1Print.Size = new Size((int)(70 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            ButtonRemote0GeneralGraph1Print.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            ButtonRemote0GeneralGraph1Print.BackColor = Color.FromName("Ivory");
            ButtonRemote0GeneralGraph1Print.Text = NameButtonRemoteGeneralGraph1Print;
            ButtonRemote0GeneralGraph1Print.Click += new System.EventHandler(this.ButtonRemote0GeneralGraph1Print_Click);
        }

        /// <summary>
        /// Prints the graph 1 page inside the print-resource bracket.
        /// </summary>
        private void ButtonRemote0GeneralGraph1Print_Click(System.Object sender, System.EventArgs e)
        {
            Init_PrintADCResorces();
            Print_Remote0Graph1();
            Dispose_PrintADCResource();
        }

        /// <summary>
        /// Graph 2 button. It takes the rightmost slot and a fixed White colour.
        /// </summary>
        private void Creat_ButtonRemote0GeneralGraph2Print()
        {
            if (ButtonRemote0GeneralGraph2Print != null)
            {
                ButtonRemote0GeneralGraph2Print.Dispose();
            }
            ButtonRemote0GeneralGraph2Print = new System.Windows.Forms.Button();
            PanelRemote0GeneralInfo.Controls.Add(ButtonRemote0GeneralGraph2Print);
            ButtonRemote0GeneralGraph2Print.Location = new Point((int)(1171 * MagnifXAnalysisWindow), (int)(51 * MagnifYAnalysisWindow));
            ButtonRemote0GeneralGraph2Print.Size = new Size((int)(70 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            ButtonRemote0GeneralGraph2Print.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            ButtonRemote0GeneralGraph2Print.BackColor = Color.FromName("White");
            ButtonRemote0GeneralGraph2Print.Text = NameButtonRemoteGeneralGraph2Print;
            ButtonRemote0GeneralGraph2Print.Click += new System.EventHandler(this.ButtonRemote0GeneralGraph2Print_Click);
        }

        /// <summary>
        /// Prints the graph 2 page inside the print-resource bracket.
        /// </summary>
        private void ButtonRemote0GeneralGraph2Print_Click(System.Object sender, System.EventArgs e)
        {
            Init_PrintADCResorces();
            Print_Remote0Graph2();
            Dispose_PrintADCResource();
        }

        /// <summary>
        /// Creates the port-panel counterpart of the report button, with the same caption. Its
        /// colour comes from BackColorButtonRemoteGeneralPortPrint instead of a fixed name.
        /// </summary>
        private void Creat_ButtonRemote0GeneralPortPrint()
        {
            if(ButtonRemote0GeneralPortPrint != null)
            {
                ButtonRemote0GeneralPortPrint.Dispose();
            }
            ButtonRemote0GeneralPortPrint = new System.Windows.Forms.Button();
            PanelRemote0GeneralInfo.Controls.Add(ButtonRemote0GeneralPortPrint);
            ButtonRemote0GeneralPortPrint.Location = new Point((int)(1087 * MagnifXAnalysisWindow), (int)(8 * MagnifYAnalysisWindow));
            ButtonRemote0GeneralPortPrint.Size = new Size((int)(90 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            ButtonRemote0GeneralPortPrint.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            ButtonRemote0GeneralPortPrint.BackColor = Color.FromName(BackColorButtonRemoteGeneralPortPrint);
            ButtonRemote0GeneralPortPrint.Text = "報告書印刷";
            ButtonRemote0GeneralPortPrint.Click += new System.EventHandler(this.ButtonRemote0GeneralPortPrint_Click);
        }

        /// <summary>
        /// This handler does not print directly. It calls Init_PanelRemote0GeneralReportPrint, with
        /// no print-resource bracket around it.
        /// </summary>
        private void ButtonRemote0GeneralPortPrint_Click(System.Object sender, System.EventArgs e)
        {
            Init_PanelRemote0GeneralReportPrint();
        }

        /// <summary>
        /// Creates the report panel before the info panel, then the labels inside it, and calls
        /// Display_PanelRemote0Info last so that every label exists before it is filled.
        /// </summary>
        private void Init_PanelRemote0GeneralInfo()
        {
            Creat_PanelRemote0Report();
            Creat_PanelRemote0GeneralInfo();
            Creat_LabelRemote0GeneralTitle();
            Creat_LabelRemote0GeneralNetworkAddress();
            Creat_LabelRemote0GeneralMacAddress();
            Creat_LabelRemote0GeneralRemoteName();
            Creat_LabelRemote0GeneralRemoteSite();
            Creat_LabelRemote0GeneralLotNumber();
            Creat_LabelRemote0GeneralMethod();
            Creat_LabelRemote0GeneralProductName();
            Creat_LabelRemote0GeneralDataStatus();
            Creat_LabelRemote0GeneralSampling();
            Creat_LabelRemote0GeneralAssignedChannel();
            Display_PanelRemote0Info();
        }

        /// <summary>
        /// The channel 0 panel and its title are always created. The graph, labels, buttons and
        /// statistics appear only when DispRemote0.Channel0 is active. Calcul_Remote0DispADCRect
        /// runs before GraphBoxRemote0Channel(0), which draws channel 0.
        /// </summary>
        private void Init_PanelRemote0GraphChannel0()
        {
            Creat_PanelRemote0GraphChannel0();
            Creat_LabelRemote0GraphChannel0Title();
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active)
            {
                Creat_GraphRemote0Channel0();
                Creat_LabelRemote0Graph0XMin();
                Creat_LabelRemote0Graph0XMax();
                Creat_LabelRemote0Graph0YMin();
                Creat_LabelRemote0Graph0YMax();
                Creat_LabelRemote0Graph0PermittedMax();
                Creat_LabelRemote0Graph0PermittedMin();
                Creat_RichTextRemote0Graph0DataBox();
                Creat_ButtonRemote0Graph0OnePointMag();
                Creat_ButtonRemote0Graph0TwoPointMag();
                Calcul_Remote0DispADCRect();
                GraphBoxRemote0Channel(0);
                Creat_PanelRemote0Channel0Condition();
                Creat_LabelRemote0Channel0Kind();
                Creat_LabelRemote0Channel0Info();
                Creat_LabelRemote0Channel0Location();
                Creat_PanelRemote0Channel0Statistics();
                // The statistics are computed and stored in slot 0 before the total, max, min,
                // average and sigma labels are created.
                PDAT_A2Parameter.Remote0Statistics[0] = Calculate_Remote0Stat(0);
                Creat_LabelRemote0Channel0Total();
                Creat_LabelRemote0Channel0RecordedMax();
                Creat_LabelRemote0Channel0RecordedMin();
                Creat_LabelRemote0Channel0Average();
                Creat_LabelRemote0Channel0Sigma();
                Creat_ButtonRemote0Graph0NormalList();
                Creat_ButtonRemote0Graph0AllData();
                Creat_ButtonRemote0Graph0AbnormalList();
            }
            else
            {
                // For an inactive channel, only the panel and title exist, and the title shows a
                // not-configured message.
                LabelRemote0GraphChannel0Title.Text = "このチャンネルは未設定です";
            }
        }

        /// <summary>
        /// Same sequence as channel 0, using the channel 1 controls, GraphBoxRemote0Channel(1) and
        /// Remote0Statistics[1].
        /// </summary>
        private void Init_PanelRemote0GraphChannel1()
        {
            Creat_PanelRemote0GraphChannel1();
            Creat_LabelRemote0GraphChannel1Title();
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active)
            {
                Creat_GraphRemote0Channel1();
                Creat_LabelRemote0Graph1Xmin();
                Creat_LabelRemote0Graph1XMax();
                Creat_LabelRemote0Graph1YMin();
                Creat_LabelRemote0Graph1YMax();
                Creat_LabelRemote0Graph1PermittedMax();
                Creat_LabelRemote0Graph1PermittedMin();
                Creat_RichTextRemote0Graph1DataBox();
                Creat_ButtonRemote0Graph1OnePointMag();
                Creat_ButtonRemote0Graph1TwoPointMag();
                Calcul_Remote0DispADCRect();
                GraphBoxRemote0Channel(1);
                Creat_PanelRemote0Channel1Condition();
                Creat_LabelRemote0Channel1Kind();
                Creat_LabelRemote0Channel1Info();
                Creat_LabelRemote0Channel1Location();
                Creat_PanelRemote0Channel1Statistics();
                // The slot index matches the channel number, so channel 1 fills
                // Remote0Statistics[1].
                PDAT_A2Parameter.Remote0Statistics[1] = Calculate_Remote0Stat(1);
                Creat_LabelRemote0Channel1Total();
                Creat_LabelRemote0Channel1RecordedMax();
                Creat_LabelRemote0Channel1RecordedMin();
                Creat_LabelRemote0Channel1Average();
                Creat_LabelRemote0Channel1Sigma();
                Creat_ButtonRemote0Graph1NormalList();
                Creat_ButtonRemote0Graph1AllData();
                Creat_ButtonRemote0Graph1AbnormalList();
            }
            else
            {
                LabelRemote0GraphChannel1Title.Text = "このチャンネルは未設定です";
            }
        }

        /// <summary>
        /// Same sequence for channel 2, gated on DispRemote0.Channel2.Active and storing its
        /// statistics in Remote0Statistics[2].
        /// </summary>
        private void Init_PanelRemote0GraphChannel2()
        {
            Creat_PanelRemote0GraphChannel2();
            Creat_LabelRemote0GraphChannel2Title();
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active)
            {
                Creat_GraphRemote0Channel2();
                Creat_LabelRemote0Graph2Xmin();
                Creat_LabelRemote0Graph2XMax();
                Creat_LabelRemote0Graph2YMin();
                Creat_LabelRemote0Graph2YMax();
                Creat_LabelRemote0Graph2PermittedMax();
                Creat_LabelRemote0Graph2PermittedMin();
                Creat_RichTextRemote0Graph2DataBox();
                Creat_ButtonRemote0Graph2OnePointMag();
                Creat_ButtonRemote0Graph2TwoPointMag();
                Calcul_Remote0DispADCRect();
                GraphBoxRemote0Channel(2);
                Creat_PanelRemote0Channel2Condition();
                Creat_LabelRemote0Channel2Kind();
                Creat_LabelRemote0Channel2Info();
                Creat_LabelRemote0Channel2Location();
                Creat_PanelRemote0Channel2Statistics();
                PDAT_A2Parameter.Remote0Statistics[2] = Calculate_Remote0Stat(2);
                Creat_LabelRemote0Channel2Total();
                Creat_LabelRemote0Channel2RecordedMax();
                Creat_LabelRemote0Channel2RecordedMin();
                Creat_LabelRemote0Channel2Average();
                Creat_LabelRemote0Channel2Sigma();
                Creat_ButtonRemote0Graph2NormalList();
                Creat_ButtonRemote0Graph2AllData();
                Creat_ButtonRemote0Graph2AbnormalList();
            }
            else
            {
                LabelRemote0GraphChannel2Title.Text = "このチャンネルは未設定です";
            }
        }

        /// <summary>
        /// Builds the port result panel. First come its titles, the two timeline pictures and their
        /// start and stop labels, and the two time-length panels. Then it fills the all-records
        /// block and the displayed-record block, each holding 6 ports × 4 label kinds plus a total
        /// label.
        /// </summary>
        private void Init_PanelRemote0GraphPortResult()
        {
            Creat_PanelRemote0GraphPortResult();
            Creat_LabelRemote0GraphPortResultTitle();
            Creat_LabelRemote0GraphPortResultGraph();
            Creat_LabelRemote0GraphPortDataDate();
            Creat_LabelRemote0GraphPortResultSegment();
            Creat_LabelRemote0GraphPortResultSegName();
            Creat_PictureRemote0GaphByPriority();
            Creat_LabelRemote0GaphByPriorityStartTime();
            Creat_LabelRemote0GaphByPriorityStopTime();
            Creat_PictureRemote0GraphBySegment();
            Creat_LabelRemote0GaphBySegmentStartTime();
            Creat_LabelRemote0GaphBySegmentStopTime();
            Creat_PanelRemote0AllTimeLength();
            Creat_PanelRemote0EachTimeLength();
            Creat_LabelRemote0AllTimeLengthTotal();
            Creat_LabelRemote0AllTimeLengthIDPT0();
            Creat_LabelRemote0AllTimeLengthIDPT1();
            Creat_LabelRemote0AllTimeLengthIDPT2();
            Creat_LabelRemote0AllTimeLengthIDPT3();
            Creat_LabelRemote0AllTimeLengthIDPT4();
            Creat_LabelRemote0AllTimeLengthIDPT5();
            Creat_LabelRemote0AllTimeLengthTLPT0();
            Creat_LabelRemote0AllTimeLengthTLPT1();
            Creat_LabelRemote0AllTimeLengthTLPT2();
            Creat_LabelRemote0AllTimeLengthTLPT3();
            Creat_LabelRemote0AllTimeLengthTLPT4();
            Creat_LabelRemote0AllTimeLengthTLPT5();
            Creat_LabelRemote0AllTimeLengthTSPT0();
            Creat_LabelRemote0AllTimeLengthTSPT1();
            Creat_LabelRemote0AllTimeLengthTSPT2();
            Creat_LabelRemote0AllTimeLengthTSPT3();
            Creat_LabelRemote0AllTimeLengthTSPT4();
            Creat_LabelRemote0AllTimeLengthTSPT5();
            Creat_LabelRemote0AllTimeLengthPCPT0();
            Creat_LabelRemote0AllTimeLengthPCPT1();
            Creat_LabelRemote0AllTimeLengthPCPT2();
            Creat_LabelRemote0AllTimeLengthPCPT3();
            Creat_LabelRemote0AllTimeLengthPCPT4();
            Creat_LabelRemote0AllTimeLengthPCPT5();
            // Runs only after all 25 all-records labels exist, because it fills those labels.
            Display_Remote0AllTimeLength();
            Creat_LabelRemote0EachTimeLengthTotal();
            Creat_LabelRemote0EachTimeLengthIDPT0();
            Creat_LabelRemote0EachTimeLengthIDPT1();
            Creat_LabelRemote0EachTimeLengthIDPT2();
            Creat_LabelRemote0EachTimeLengthIDPT3();
            Creat_LabelRemote0EachTimeLengthIDPT4();
            Creat_LabelRemote0EachTimeLengthIDPT5();
            Creat_LabelRemote0EachTimeLengthTLPT0();
            Creat_LabelRemote0EachTimeLengthTLPT1();
            Creat_LabelRemote0EachTimeLengthTLPT2();
            Creat_LabelRemote0EachTimeLengthTLPT3();
            Creat_LabelRemote0EachTimeLengthTLPT4();
            Creat_LabelRemote0EachTimeLengthTLPT5();
            Creat_LabelRemote0EachTimeLengthTSPT0();
            Creat_LabelRemote0EachTimeLengthTSPT1();
            Creat_LabelRemote0EachTimeLengthTSPT2();
            Creat_LabelRemote0EachTimeLengthTSPT3();
            Creat_LabelRemote0EachTimeLengthTSPT4();
            Creat_LabelRemote0EachTimeLengthTSPT5();
            Creat_LabelRemote0EachTimeLengthPCPT0();
            Creat_LabelRemote0EachTimeLengthPCPT1();
            Creat_LabelRemote0EachTimeLengthPCPT2();
            Creat_LabelRemote0EachTimeLengthPCPT3();
            Creat_LabelRemote0EachTimeLengthPCPT4();
            Creat_LabelRemote0EachTimeLengthPCPT5();
            // Enable_Remote0EachTimeLength runs with the displayed record index before
            // Display_Remote0EachTimeLength fills the per-record labels.
            Enable_Remote0EachTimeLength(PDAT_A2Parameter.SelectedDispRemote0);
            Display_Remote0EachTimeLength();
        }

        /// <summary>
        /// Each port panel is built in the same order: panel, title, info label, then the trace
        /// picture. Ports 1 to 5 below repeat this with their own controls.
        /// </summary>
        private void Init_PanelRemote0GraphPort0()
        {
            Creat_PanelRemote0GraphBoxPort0();
            Creat_LabelRemote0GraphBoxPort0Title();
            Creat_LabelRemote0GraphBoxPort0Info();
            Creat_PictureRemote0GraphBoxPort0Trace();
        }

        private void Init_PanelRemote0GraphPort1()
        {
            Creat_PanelRemote0GraphBoxPort1();
            Creat_LabelRemote0GraphBoxPort1Title();
            Creat_LabelRemote0GraphBoxPort1Info();
            Creat_PictureRemote0GraphBoxPort1Trace();
        }

        private void Init_PanelRemote0GraphPort2()
        {
            Creat_PanelRemote0GraphBoxPort2();
            Creat_LabelRemote0GraphBoxPort2Title();
            Creat_LabelRemote0GraphBoxPort2Info();
            Creat_PictureRemote0GraphBoxPort2Trace();
        }

        private void Init_PanelRemote0GraphPort3()
        {
            Creat_PanelRemote0GraphBoxPort3();
            Creat_LabelRemote0GraphBoxPort3Title();
            Creat_LabelRemote0GraphBoxPort3Info();
            Creat_PictureRemote0GraphBoxPort3Trace();
        }

        private void Init_PanelRemote0GraphPort4()
        {
            Creat_PanelRemote0GraphBoxPort4();
            Creat_LabelRemote0GraphBoxPort4Title();
            Creat_LabelRemote0GraphBoxPort4Info();
            Creat_PictureRemote0GraphBoxPort4Trace();
        }

        private void Init_PanelRemote0GraphPort5()
        {
            Creat_PanelRemote0GraphBoxPort5();
            Creat_LabelRemote0GraphBoxPort5Title();
            Creat_LabelRemote0GraphBoxPort5Info();
            Creat_PictureRemote0GraphBoxPort5Trace();
        }

        /// <summary>
        /// Calls PDAT_C2Parameter.Init_Remote and returns a newly constructed TimePosition_Type.
        /// </summary>
        PDAT_A2Parameter.TimePosition_Type Search_TimePosition(int Pos)
        {
            PDAT_A2Parameter.TimePosition_Type ReturnData = new PDAT_A2Parameter.TimePosition_Type();

            PDAT_C2Parameter.Init_Remote();
            return ReturnData;
        }
    }
}
