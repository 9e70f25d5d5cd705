/*
 * Prints the analysis window's reports and per-channel pages, and also updates some selection
 * state. Each parameterless Print_ method opens a new PrintDialog bound to PDATADCToPrint or
 * PDATPortToPrint. Only when the user confirms does it attach one PrintPage handler and call
 * Print, which raises that handler. The handler places drawing helpers at fixed page coordinates,
 * shrunk by integer divide factors. Drawing reads shared static state in PDAT_A2Parameter, such as
 * channel Active flags, ADC data and statistics. The other methods count out-of-range status bits
 * over a sample range, fill fixed-size folder candidate tables, build the main tooltip, and move
 * the selected data from the Remote0 slots into the Remote1 slots.
 */
namespace DorleMex {
    using PDAT_Common_Model2;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;

    public partial class PDAT_Model2_Analysis : Form {
        /// <summary>
        /// Draws a boxed block for Remote1 channel 1: a bold heading, then kind and channel info on
        /// one row, location and unit on the next, and a fixed noise-removal line. Nothing is drawn
        /// when the channel is inactive. Each offset is divided by FactorX or FactorY with integer
        /// division before TopX or TopY is added, so both factors must be nonzero. For example,
        /// with factor 2 the box is 350 by 65, and the rows sit at TopY+5, +22, +37 and +52 (45/2,
        /// 75/2 and 105/2 truncated).
        /// </summary>
        private void Print_Remote1ChannelInfo1(Graphics e, int TopX, int TopY, int FactorX, int FactorY) {
            if (PDAT_A2Parameter.DispRemote1.Channel1.Active) {
                // Font sizes shrink with FactorX in floating point: factor 1 gives 11 and 12
                // points, and factor 2 gives 5.5 and 6.
                Font font = new Font("ＭＳ Ｐ 明朝", (float) (11f / ((float) FactorX)), FontStyle.Regular);
                Font font2 = new Font("ＭＳ Ｐ 明朝", (float) (12f / ((float) FactorX)), FontStyle.Bold);
                Pen pen = new Pen(Color.FromName("black"));
                Brush black = Brushes.Black;
                e.DrawRectangle(pen, (10 / FactorX) + TopX, (0 / FactorY) + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString("測定子チャンネル情報", font2, black, (float) ((30 / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                // The kind is shown through PDAT_C2Constant.EnumName_ChannelKind rather than the
                // raw Kind value. 0x2d is 45, the first data row.
                e.DrawString(string.Format("測定器種類: {0}", PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind)), font, black, (float) ((30 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                e.DrawString(string.Format("チャンネル情報: {0}", PDAT_A2Parameter.DispRemote1.Channel1.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel1.ChannelLocation), font, black, (float) ((30 / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                e.DrawString(string.Format("表示単位: {0}", PDAT_A2Parameter.DispRemote1.Channel1.Unit), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                e.DrawString("雑音シュート除去法は未使用", font, black, (float) ((30 / FactorX) + TopX), (float) ((0x69 / FactorY) + TopY));
            }
        }

        /// <summary>
        /// Compact variant of the Remote1 channel 1 block used on the six-graph page. It keeps the
        /// same 700-by-130 box, scaled, but draws only kind, channel info and location, with no
        /// unit row and no noise line.
        /// </summary>
        private void Print_ChannelInfo6_11(Graphics e, int TopX, int TopY, int FactorX, int FactorY) {
            if (PDAT_A2Parameter.DispRemote1.Channel1.Active) {
                Font font = new Font("ＭＳ Ｐ 明朝", (float) (11f / ((float) FactorX)), FontStyle.Regular);
                Font font2 = new Font("ＭＳ Ｐ 明朝", (float) (12f / ((float) FactorX)), FontStyle.Bold);
                Pen pen = new Pen(Color.FromName("black"));
                Brush black = Brushes.Black;
                e.DrawRectangle(pen, (10 / FactorX) + TopX, (0 / FactorY) + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString("測定子チャンネル情報", font2, black, (float) ((30 / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                e.DrawString(string.Format("測定器種類: {0}", PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel1.Kind)), font, black, (float) ((30 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                e.DrawString(string.Format("チャンネル情報: {0}", PDAT_A2Parameter.DispRemote1.Channel1.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel1.ChannelLocation), font, black, (float) ((30 / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
            }
        }

        /// <summary>
        /// Same layout as the channel 1 block, but reads Remote1 Channel2 and draws nothing when
        /// that channel is inactive.
        /// </summary>
        private void Print_Remote1ChannelInfo2(Graphics e, int TopX, int TopY, int FactorX, int FactorY) {
            if (PDAT_A2Parameter.DispRemote1.Channel2.Active) {
                Font font = new Font("ＭＳ Ｐ 明朝", (float) (11f / ((float) FactorX)), FontStyle.Regular);
                Font font2 = new Font("ＭＳ Ｐ 明朝", (float) (12f / ((float) FactorX)), FontStyle.Bold);
                Pen pen = new Pen(Color.FromName("black"));
                Brush black = Brushes.Black;
                e.DrawRectangle(pen, (10 / FactorX) + TopX, (0 / FactorY) + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString("測定子チャンネル情報", font2, black, (float) ((30 / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                e.DrawString(string.Format("測定器種類: {0}", PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind)), font, black, (float) ((30 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                e.DrawString(string.Format("チャンネル情報: {0}", PDAT_A2Parameter.DispRemote1.Channel2.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel2.ChannelLocation), font, black, (float) ((30 / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                e.DrawString(string.Format("表示単位: {0}", PDAT_A2Parameter.DispRemote1.Channel2.Unit), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
                e.DrawString("雑音シュート除去法は未使用", font, black, (float) ((30 / FactorX) + TopX), (float) ((0x69 / FactorY) + TopY));
            }
        }

        /// <summary>
        /// Compact six-graph-page block for Remote1 channel 2. It omits the unit row and noise
        /// line, like the channel 1 compact block.
        /// </summary>
        private void Print_ChannelInfo6_12(Graphics e, int TopX, int TopY, int FactorX, int FactorY) {
            if (PDAT_A2Parameter.DispRemote1.Channel2.Active) {
                Font font = new Font("ＭＳ Ｐ 明朝", (float) (11f / ((float) FactorX)), FontStyle.Regular);
                Font font2 = new Font("ＭＳ Ｐ 明朝", (float) (12f / ((float) FactorX)), FontStyle.Bold);
                Pen pen = new Pen(Color.FromName("black"));
                Brush black = Brushes.Black;
                e.DrawRectangle(pen, (10 / FactorX) + TopX, (0 / FactorY) + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString("測定子チャンネル情報", font2, black, (float) ((30 / FactorX) + TopX), (float) ((10 / FactorY) + TopY));
                e.DrawString(string.Format("測定器種類: {0}", PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote1.Channel2.Kind)), font, black, (float) ((30 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                e.DrawString(string.Format("チャンネル情報: {0}", PDAT_A2Parameter.DispRemote1.Channel2.ChannelInfo), font, black, (float) ((400 / FactorX) + TopX), (float) ((0x2d / FactorY) + TopY));
                e.DrawString(string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel2.ChannelLocation), font, black, (float) ((30 / FactorX) + TopX), (float) ((0x4b / FactorY) + TopY));
            }
        }

        /// <summary>
        /// PrintPage handler for the single Remote0 channel 0 page, drawn at full scale (factors
        /// 1). If the channel is inactive the handler draws nothing, so the page comes out blank.
        /// </summary>
        private void PDATADCToPrint_PrintPage00(object sender, PrintPageEventArgs e) {
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active) {
                this.Print_Remote0Graph0(e.Graphics, 10, 50, 1, 1);
                // 0x1bd is 445, placing the info box right of the graph's left edge and 310 down.
                this.Print_Remote0ChannelInfo0(e.Graphics, 0x1bd, 310, 1, 1);
                // 0x41 is 65. Statistics take only a position and no scale factors.
                this.Print_Remote0Statistics(e.Graphics, 0x41, 700);
                // The out-of-bound check for channel 0 runs before that channel's abnormal-data
                // block is drawn at (460, 685), where 0x2ad is 685.
                this.Look_Remote0OutOfBound(0);
                this.Print_Remote0AbnormalData0(e.Graphics, 460, 0x2ad, 1, 1);
            }
        }

        /// <summary>
        /// Same page layout as PrintPage00, using the Remote0 channel 1 graph, info, statistics and
        /// abnormal-data helpers, with index 1 passed to the bound check.
        /// </summary>
        private void PDATADCToPrint_PrintPage01(object sender, PrintPageEventArgs e) {
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active) {
                this.Print_Remote0Graph1(e.Graphics, 10, 50, 1, 1);
                this.Print_Remote0ChannelInfo1(e.Graphics, 0x1bd, 310, 1, 1);
                this.Print_Remote0Statistics1(e.Graphics, 0x41, 700);
                this.Look_Remote0OutOfBound(1);
                this.Print_Remote0AbnormalData1(e.Graphics, 460, 0x2ad, 1, 1);
            }
        }

        /// <summary>
        /// Same page layout as PrintPage00, for Remote0 channel 2, with index 2 passed to the bound
        /// check.
        /// </summary>
        private void PDATADCToPrint_PrintPage02(object sender, PrintPageEventArgs e) {
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active) {
                this.Print_Remote0Graph2(e.Graphics, 10, 50, 1, 1);
                this.Print_Remote0ChannelInfo2(e.Graphics, 0x1bd, 310, 1, 1);
                this.Print_Remote0Statistics2(e.Graphics, 0x41, 700);
                this.Look_Remote0OutOfBound(2);
                this.Print_Remote0AbnormalData2(e.Graphics, 460, 0x2ad, 1, 1);
            }
        }

        /// <summary>
        /// Remote1 channel 0 page. It matches the Remote0 layout except that no statistics block is
        /// drawn.
        /// </summary>
        private void PDATADCToPrint_PrintPage10(object sender, PrintPageEventArgs e) {
            if (PDAT_A2Parameter.DispRemote1.Channel0.Active) {
                this.Print_Remote1Graph0(e.Graphics, 10, 50, 1, 1);
                this.Print_Remote1ChannelInfo0(e.Graphics, 0x1bd, 310, 1, 1);
                this.Look_Remote1OutOfBound(0);
                this.Print_Remote1AbnormalData0(e.Graphics, 460, 0x2ad, 1, 1);
            }
        }

        /// <summary>
        /// Remote1 channel 1 page. Graph, info, bound check and abnormal data are drawn only when
        /// the channel is active.
        /// </summary>
        private void PDATADCToPrint_PrintPage11(object sender, PrintPageEventArgs e) {
            if (PDAT_A2Parameter.DispRemote1.Channel1.Active) {
                this.Print_Remote1Graph1(e.Graphics, 10, 50, 1, 1);
                this.Print_Remote1ChannelInfo1(e.Graphics, 0x1bd, 310, 1, 1);
                this.Look_Remote1OutOfBound(1);
                this.Print_Remote1AbnormalData1(e.Graphics, 460, 0x2ad, 1, 1);
            }
        }

        /// <summary>
        /// Remote1 channel 2 page, with the same layout as the other Remote1 pages.
        /// </summary>
        private void PDATADCToPrint_PrintPage12(object sender, PrintPageEventArgs e) {
            if (PDAT_A2Parameter.DispRemote1.Channel2.Active) {
                this.Print_Remote1Graph2(e.Graphics, 10, 50, 1, 1);
                this.Print_Remote1ChannelInfo2(e.Graphics, 0x1bd, 310, 1, 1);
                this.Look_Remote1OutOfBound(2);
                this.Print_Remote1AbnormalData2(e.Graphics, 460, 0x2ad, 1, 1);
            }
        }

        /// <summary>
        /// Full Remote0 report page. Header and overview go at the top left, then statistics, then
        /// abnormal data at half scale. Each active channel's graph goes in the right column at x
        /// 420 (0x1a4), stacked at y 60, 400 and 740, with its info box 250 below the graph.
        /// </summary>
        private void PDATADCToPrint_PrintPage(object sender, PrintPageEventArgs e) {
            this.Print_ReportHeader(e.Graphics, 50, 20);
            this.Print_Remote0(e.Graphics, 40, 40);
            // Statistics for all three channels are calculated before the statistics block is
            // drawn at y 330.
            for (int i = 0; i < 3; i++) {
                this.Calculate_Remote0Stat(i);
            }
            this.Print_Remote0Statistics(e.Graphics, 40, 330);
            // All three bound checks run before the shared abnormal-data block is drawn.
            for (int j = 0; j < 3; j++) {
                this.Look_Remote0OutOfBound(j);
            }
            this.Print_AbnormalData(e.Graphics, 40, 500, 2, 2);
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active) {
                this.Print_Remote0Graph0(e.Graphics, 0x1a4, 60, 2, 2);
                this.Print_Remote0ChannelInfo0(e.Graphics, 0x1bd, 310, 2, 2);
            }
            if (PDAT_A2Parameter.DispRemote0.Channel1.Active) {
                this.Print_Remote0Graph1(e.Graphics, 0x1a4, 400, 2, 2);
                this.Print_Remote0ChannelInfo1(e.Graphics, 0x1bd, 650, 2, 2);
            }
            if (PDAT_A2Parameter.DispRemote0.Channel2.Active) {
                this.Print_Remote0Graph2(e.Graphics, 0x1a4, 740, 2, 2);
                this.Print_Remote0ChannelInfo2(e.Graphics, 0x1bd, 990, 2, 2);
            }
        }

        /// <summary>
        /// Parameterless overload, separate from the drawing overload that takes a Graphics. It
        /// opens a print dialog that allows page ranges and shows Help. Printing happens only when
        /// the user clicks OK.
        /// </summary>
        private void Print_Remote0Graph0() {
            this.PDATADCDialog = new PrintDialog();
            this.PDATADCDialog.AllowSomePages = true;
            this.PDATADCDialog.ShowHelp = true;
            this.PDATADCDialog.Document = this.PDATADCToPrint;
            if (this.PDATADCDialog.ShowDialog() == DialogResult.OK) {
                // Print runs synchronously and raises PrintPage, so the handler attached here
                // draws the Remote0 channel 0 page during that call.
                this.PDATADCToPrint.PrintPage += new PrintPageEventHandler(this.PDATADCToPrint_PrintPage00);
                this.PDATADCToPrint.Print();
            }
        }

        /// <summary>
        /// Dialog-and-print entry for the Remote0 channel 1 page, routed to PrintPage01.
        /// </summary>
        private void Print_Remote0Graph1() {
            this.PDATADCDialog = new PrintDialog();
            this.PDATADCDialog.AllowSomePages = true;
            this.PDATADCDialog.ShowHelp = true;
            this.PDATADCDialog.Document = this.PDATADCToPrint;
            if (this.PDATADCDialog.ShowDialog() == DialogResult.OK) {
                this.PDATADCToPrint.PrintPage += new PrintPageEventHandler(this.PDATADCToPrint_PrintPage01);
                this.PDATADCToPrint.Print();
            }
        }

        /// <summary>
        /// Dialog-and-print entry for the Remote0 channel 2 page, routed to PrintPage02.
        /// </summary>
        private void Print_Remote0Graph2() {
            this.PDATADCDialog = new PrintDialog();
            this.PDATADCDialog.AllowSomePages = true;
            this.PDATADCDialog.ShowHelp = true;
            this.PDATADCDialog.Document = this.PDATADCToPrint;
            if (this.PDATADCDialog.ShowDialog() == DialogResult.OK) {
                this.PDATADCToPrint.PrintPage += new PrintPageEventHandler(this.PDATADCToPrint_PrintPage02);
                this.PDATADCToPrint.Print();
            }
        }

        /// <summary>
        /// Dialog-and-print entry for the Remote1 channel 0 page, routed to PrintPage10.
        /// </summary>
        private void Print_Remote1Graph0() {
            this.PDATADCDialog = new PrintDialog();
            this.PDATADCDialog.AllowSomePages = true;
            this.PDATADCDialog.ShowHelp = true;
            this.PDATADCDialog.Document = this.PDATADCToPrint;
            if (this.PDATADCDialog.ShowDialog() == DialogResult.OK) {
                this.PDATADCToPrint.PrintPage += new PrintPageEventHandler(this.PDATADCToPrint_PrintPage10);
                this.PDATADCToPrint.Print();
            }
        }

        /// <summary>
        /// Dialog-and-print entry for the Remote1 channel 1 page, routed to PrintPage11.
        /// </summary>
        private void Print_Remote1Graph1() {
            this.PDATADCDialog = new PrintDialog();
            this.PDATADCDialog.AllowSomePages = true;
            this.PDATADCDialog.ShowHelp = true;
            this.PDATADCDialog.Document = this.PDATADCToPrint;
            if (this.PDATADCDialog.ShowDialog() == DialogResult.OK) {
                this.PDATADCToPrint.PrintPage += new PrintPageEventHandler(this.PDATADCToPrint_PrintPage11);
                this.PDATADCToPrint.Print();
            }
        }

        /// <summary>
        /// Dialog-and-print entry for the Remote1 channel 2 page, routed to PrintPage12.
        /// </summary>
        private void Print_Remote1Graph2() {
            this.PDATADCDialog = new PrintDialog();
            this.PDATADCDialog.AllowSomePages = true;
            this.PDATADCDialog.ShowHelp = true;
            this.PDATADCDialog.Document = this.PDATADCToPrint;
            if (this.PDATADCDialog.ShowDialog() == DialogResult.OK) {
                this.PDATADCToPrint.PrintPage += new PrintPageEventHandler(this.PDATADCToPrint_PrintPage12);
                this.PDATADCToPrint.Print();
            }
        }

        /// <summary>
        /// Full Remote1 report page, laid out at the same coordinates as the Remote0 report page.
        /// </summary>
        private void PDATADCToPrint_PrintPage1(object sender, PrintPageEventArgs e) {
            this.Print_ReportHeader(e.Graphics, 50, 20);
            this.Print_Remote1(e.Graphics, 40, 40);
            for (int i = 0; i < 3; i++) {
                // Unlike the Remote0 report, each channel's calculated statistics are stored into
                // Remote1Statistics[i], indexes 0 to 2, before the statistics block is drawn from
                // them.
                PDAT_A2Parameter.Remote1Statistics[i] = this.Calculate_Remote1Stat(i);
            }
            this.Print_Remote1Statistics(e.Graphics, 40, 330);
            for (int j = 0; j < 3; j++) {
                this.Look_Remote1OutOfBound(j);
            }
            // The abnormal-data block is drawn at half scale after all three bound checks have
            // run.
            this.Print_Remote1AbnormalData1(e.Graphics, 40, 500, 2, 2);
            if (PDAT_A2Parameter.DispRemote1.Channel0.Active) {
                this.Print_Remote1Graph0(e.Graphics, 0x1a4, 60, 2, 2);
                this.Print_Remote1ChannelInfo0(e.Graphics, 0x1bd, 310, 2, 2);
            }
            if (PDAT_A2Parameter.DispRemote1.Channel1.Active) {
                this.Print_Remote1Graph1(e.Graphics, 0x1a4, 400, 2, 2);
                this.Print_Remote1ChannelInfo1(e.Graphics, 0x1bd, 650, 2, 2);
            }
            if (PDAT_A2Parameter.DispRemote1.Channel2.Active) {
                this.Print_Remote1Graph2(e.Graphics, 0x1a4, 740, 2, 2);
                this.Print_Remote1ChannelInfo2(e.Graphics, 0x1bd, 990, 2, 2);
            }
        }

        /// <summary>
        /// Opens the dialog for the full Remote0 report and, on OK, prints it through
        /// PDATADCToPrint_PrintPage.
        /// </summary>
        private void Print_Report() {
            this.PDATADCDialog = new PrintDialog();
            this.PDATADCDialog.AllowSomePages = true;
            this.PDATADCDialog.ShowHelp = true;
            this.PDATADCDialog.Document = this.PDATADCToPrint;
            if (this.PDATADCDialog.ShowDialog() == DialogResult.OK) {
                this.PDATADCToPrint.PrintPage += new PrintPageEventHandler(this.PDATADCToPrint_PrintPage);
                this.PDATADCToPrint.Print();
            }
        }

        /// <summary>
        /// Opens the dialog for the full Remote1 report and, on OK, prints it through
        /// PDATADCToPrint_PrintPage1.
        /// </summary>
        private void Print_Report1() {
            this.PDATADCDialog = new PrintDialog();
            this.PDATADCDialog.AllowSomePages = true;
            this.PDATADCDialog.ShowHelp = true;
            this.PDATADCDialog.Document = this.PDATADCToPrint;
            if (this.PDATADCDialog.ShowDialog() == DialogResult.OK) {
                this.PDATADCToPrint.PrintPage += new PrintPageEventHandler(this.PDATADCToPrint_PrintPage1);
                this.PDATADCToPrint.Print();
            }
        }

        /// <summary>
        /// Draws all six channel graphs on one page at half scale. Remote0 goes in the left column
        /// at x 10 and Remote1 in the right column at x 410, with rows at y 150, 480 and 810. Each
        /// graph's compact info box sits 240 below it, the last at 1050 (0x41a). Graph calls here
        /// are not guarded by Active flags. The shown compact info methods check Active themselves.
        /// </summary>
        private void PDATADCToPrint_Print6Graphs(object sender, PrintPageEventArgs e) {
            this.Print_ReportHeader(e.Graphics, 50, 20);
            this.Print_RemoteExtract(e.Graphics, 0, 30, 2, 2);
            this.Print_Remote1Extract(e.Graphics, 400, 30, 2, 2);
            // PrintDocument reads HasMorePages only after the handler returns. The false set at
            // the end is the value that counts, so the job is a single page.
            e.HasMorePages = true;
            this.Print_Remote0Graph0(e.Graphics, 10, 150, 2, 2);
            // 0x23 is 35 for the left column and 0x1b3 is 435 for the right column, each 25 right
            // of its graph's x.
            this.Print_ChannelInfo6_0(e.Graphics, 0x23, 390, 2, 2);
            this.Print_Remote0Graph1(e.Graphics, 10, 480, 2, 2);
            this.Print_ChannelInfo6_1(e.Graphics, 0x23, 720, 2, 2);
            this.Print_Remote0Graph2(e.Graphics, 10, 810, 2, 2);
            this.Print_ChannelInfo6_2(e.Graphics, 0x23, 0x41a, 2, 2);
            this.Print_Remote1Graph0(e.Graphics, 410, 150, 2, 2);
            this.Print_ChannelInfo6_10(e.Graphics, 0x1b3, 390, 2, 2);
            this.Print_Remote1Graph1(e.Graphics, 410, 480, 2, 2);
            this.Print_ChannelInfo6_11(e.Graphics, 0x1b3, 720, 2, 2);
            this.Print_Remote1Graph2(e.Graphics, 410, 810, 2, 2);
            this.Print_ChannelInfo6_12(e.Graphics, 0x1b3, 0x41a, 2, 2);
            e.HasMorePages = false;
        }

        /// <summary>
        /// Opens the dialog and, on OK, prints the six-graph page through
        /// PDATADCToPrint_Print6Graphs.
        /// </summary>
        private void Print_6Graphs() {
            this.PDATADCDialog = new PrintDialog();
            this.PDATADCDialog.AllowSomePages = true;
            this.PDATADCDialog.ShowHelp = true;
            this.PDATADCDialog.Document = this.PDATADCToPrint;
            if (this.PDATADCDialog.ShowDialog() == DialogResult.OK) {
                this.PDATADCToPrint.PrintPage += new PrintPageEventHandler(this.PDATADCToPrint_Print6Graphs);
                this.PDATADCToPrint.Print();
            }
        }

        /// <summary>
        /// Draws the title and today's date on one line, with the date 570 right of TopX. It then
        /// draws the Remote0 overview, statistics 400 right and 20 down, and the channel 0 graph
        /// 310 down at full scale. With TopX 10 and TopY 20, as passed by the port handler, the
        /// statistics land at (410, 40) and the graph at y 330.
        /// </summary>
        private void Print_Document0(Graphics e, Font printFont, Brush printBrush, Pen printPen, int TopX, int TopY) {
            e.DrawString("製造データ解析報告書", printFont, printBrush, (float) (TopX + 10), (float) TopY);
            // The year is padded to four digits by {0:0000}. Month and day are printed without
            // padding.
            e.DrawString(string.Format("分析日: {0:0000}年 {1}月 {2}日実施", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day), printFont, printBrush, (float) (TopX + 570), (float) TopY);
            this.Print_Remote0(e, TopX, TopY);
            this.Print_Remote0Statistics(e, TopX + 400, TopY + 20);
            this.Print_Remote0Graph0(e, TopX, TopY + 310, 1, 1);
        }

        /// <summary>
        /// Counts status flags over the half-open sample range [Start, End) into a freshly
        /// initialised Remote0OutOfRange. Bits 1 and 2 are over-upper and below-lower for channel
        /// 0, 4 and 8 for channel 1, and 0x10 and 0x20 for channel 2. Bit 0x40 adds to ZeroValue
        /// and 0x80 to NoReplay. For example, a status of 0x05 adds one to OverUpperLimit[0] and to
        /// OverUpperLimit[1]. If Start is not below End, the counters keep their initial values.
        /// </summary>
        private void Extract_Remote0OutOfRange(ulong Start, ulong End) {
            PDAT_A2Parameter.Remote0OutOfRange = PDAT_A2Parameter.Init_OutOfRange();
            for (ulong i = Start; i < End; i += 1) {
                // Samples with status 0 are skipped without testing any bit. Indexes are cast to
                // int, so End must stay within the ADCStatus array.
                if (PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[(int) i] != 0) {
                    if ((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[(int) i] & 1) != 0) {
                        PDAT_A2Parameter.Remote0OutOfRange.OverUpperLimit[0]++;
                    }
                    if ((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[(int) i] & 2) != 0) {
                        PDAT_A2Parameter.Remote0OutOfRange.BelowLowerLimit[0]++;
                    }
                    if ((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[(int) i] & 4) != 0) {
                        PDAT_A2Parameter.Remote0OutOfRange.OverUpperLimit[1]++;
                    }
                    if ((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[(int) i] & 8) != 0) {
                        PDAT_A2Parameter.Remote0OutOfRange.BelowLowerLimit[1]++;
                    }
                    if ((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[(int) i] & 0x10) != 0) {
                        PDAT_A2Parameter.Remote0OutOfRange.OverUpperLimit[2]++;
                    }
                    if ((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[(int) i] & 0x20) != 0) {
                        PDAT_A2Parameter.Remote0OutOfRange.BelowLowerLimit[2]++;
                    }
                    if ((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[(int) i] & 0x40) != 0) {
                        PDAT_A2Parameter.Remote0OutOfRange.ZeroValue++;
                    }
                    if ((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[(int) i] & 0x80) != 0) {
                        PDAT_A2Parameter.Remote0OutOfRange.NoReplay++;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for the port document. It uses an unscaled 11-point font and copies the printer
        /// settings from PDATDialog, so Print_Document must have created that dialog before
        /// printing starts.
        /// </summary>
        private void PDATPortToPrint_PrintPage(object sender, PrintPageEventArgs e) {
            Font printFont = new Font("ＭＳ Ｐ 明朝", 11f, FontStyle.Regular);
            Pen printPen = new Pen(Color.FromName("black"));
            Brush black = Brushes.Black;
            e.PageSettings.PrinterSettings = this.PDATDialog.PrinterSettings;
            this.Print_Document0(e.Graphics, printFont, black, printPen, 10, 20);
        }

        /// <summary>
        /// Opens a dialog bound to PDATPortToPrint and, on OK, prints one page through
        /// PDATPortToPrint_PrintPage.
        /// </summary>
        private void Print_Document() {
            this.PDATDialog = new PrintDialog();
            this.PDATDialog.AllowSomePages = true;
            this.PDATDialog.ShowHelp = true;
            this.PDATDialog.Document = this.PDATPortToPrint;
            if (this.PDATDialog.ShowDialog() == DialogResult.OK) {
                this.PDATPortToPrint.PrintPage += new PrintPageEventHandler(this.PDATPortToPrint_PrintPage);
                this.PDATPortToPrint.Print();
            }
        }

        /// <summary>
        /// Disposes the ADC print dialog and document when they exist. The fields keep their
        /// references afterwards.
        /// </summary>
        private void Dispose_PrintADCResource() {
            if (this.PDATADCDialog != null) {
                this.PDATADCDialog.Dispose();
            }
            if (this.PDATADCToPrint != null) {
                this.PDATADCToPrint.Dispose();
            }
        }

        /// <summary>
        /// Disposes any previous tooltip before creating a new one, so repeated calls keep only one
        /// live instance. AutoPopDelay is 5000 ms (0x1388) and InitialDelay is 1000 ms (0x3e8).
        /// Only graph controls that already exist get tooltip text.
        /// </summary>
        private void Creat_toolTipMain() {
            if (this.toolTipMain != null) {
                this.toolTipMain.Dispose();
            }
            this.toolTipMain = new ToolTip();
            this.toolTipMain.AutoPopDelay = 0x1388;
            this.toolTipMain.InitialDelay = 0x3e8;
            this.toolTipMain.ReshowDelay = 500;
            this.toolTipMain.ShowAlways = true;
            if (this.GraphRemote0Channel0 != null) {
                this.toolTipMain.SetToolTip(this.GraphRemote0Channel0, "第１チャンネルグラフ");
            }
            if (this.GraphRemote0Channel1 != null) {
                this.toolTipMain.SetToolTip(this.GraphRemote0Channel1, "第２チャンネルグラフ");
            }
            if (this.GraphRemote0Channel2 != null) {
                this.toolTipMain.SetToolTip(this.GraphRemote0Channel2, "第３チャンネルグラフ");
            }
        }

        /// <summary>
        /// Fills the six drive slots in order. Slot i is active and named after the i-th logical
        /// drive only when that drive exists. Remaining slots get the placeholder 未設定 and stay
        /// inactive. A null list counts as zero drives, and drives beyond six are ignored. For
        /// example, three drives leave slots 3 to 5 inactive.
        /// </summary>
        private void FindeDriveCanedates() {
            string[] strArray = PDAT_A2FileSystem.Get_LogicalDrives();
            int DriveCount = (strArray != null) ? strArray.Length : 0;
            for (int i = 0; i < 6; i++) {
                PDAT_A2Parameter.DriveFolderActive[i] = i < DriveCount;
                PDAT_A2Parameter.DriveFolderName[i] = (i < DriveCount) ? strArray[i] : "未設定";
            }
        }

        /// <summary>
        /// Same filling rule as the drive slots, with 20 year-folder slots.
        /// </summary>
        private void FindYearCanedates() {
            string[] strArray = PDAT_A2FileSystem.Get_YearFolderName();
            int FolderCount = (strArray != null) ? strArray.Length : 0;
            for (int i = 0; i < 20; i++) {
                PDAT_A2Parameter.YearFolderName[i] = (i < FolderCount) ? strArray[i] : "未設定";
                PDAT_A2Parameter.YearFolderActive[i] = i < FolderCount;
            }
        }

        /// <summary>
        /// Same filling rule, with 12 month-folder slots.
        /// </summary>
        private void FindMonthCanedates() {
            string[] strArray = PDAT_A2FileSystem.Get_MonthFolderNames();
            int FolderCount = (strArray != null) ? strArray.Length : 0;
            for (int i = 0; i < 12; i++) {
                PDAT_A2Parameter.MonthFolderName[i] = (i < FolderCount) ? strArray[i] : "未設定";
                PDAT_A2Parameter.MonthFolderActive[i] = i < FolderCount;
            }
        }

        /// <summary>
        /// Same filling rule, with 32 (0x20) day-folder slots.
        /// </summary>
        private void FindDayCanedates() {
            string[] strArray = PDAT_A2FileSystem.Get_DayFolderNames();
            int FolderCount = (strArray != null) ? strArray.Length : 0;
            for (int i = 0; i < 0x20; i++) {
                PDAT_A2Parameter.DayFolderName[i] = (i < FolderCount) ? strArray[i] : "未設定";
                PDAT_A2Parameter.DayFolderActive[i] = i < FolderCount;
            }
        }

        /// <summary>
        /// Same filling rule, with 40 remote-folder slots filled from the MAC folder names.
        /// </summary>
        private void FindRemoteCanedates() {
            string[] strArray = PDAT_A2FileSystem.Get_MACFolderNames();
            int FolderCount = (strArray != null) ? strArray.Length : 0;
            for (int i = 0; i < 40; i++) {
                PDAT_A2Parameter.RemoteFolderName[i] = (i < FolderCount) ? strArray[i] : "未設定";
                PDAT_A2Parameter.RemoteFolderActive[i] = i < FolderCount;
            }
        }

        /// <summary>
        /// Moves the loaded data from the Remote0 side to the Remote1 side. SelectedDispRemote1 is
        /// reset to 0, so DispRemote1ADCData ends as entry 0 of TempRemote0ADCData.
        /// TempRemote1ADCData becomes a new array holding a shallow copy of TempRemote0's entries.
        /// TempRemote0 is re-initialised with size 10 and DispRemote0ADCData with 0x800 (2048)
        /// samples. Remote1 magnification parameters are then assigned for index 0.
        /// </summary>
        private void Locad_SelectedADCData() {
            PDAT_A2Parameter.DispRemote1ADCData = PDAT_A2Parameter.DispRemote0ADCData;
            PDAT_A2Parameter.DispRemote0ADCData = PDAT_C2Parameter.Init_ADCData(0x800);
            PDAT_A2Parameter.SelectedDispRemote1 = 0;
            // TempRemote0ADCData is indexed by SelectedDispRemote0 here, so that index must be
            // within the array.
            PDAT_A2Parameter.DispRemote1ADCData = PDAT_C2Parameter.Init_ADCData(PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length);
            PDAT_A2Parameter.DispRemote1ADCData = PDAT_A2Parameter.TempRemote0ADCData[PDAT_A2Parameter.SelectedDispRemote1];
            PDAT_A2Parameter.TempRemote1 = PDAT_A2Parameter.TempRemote0;
            PDAT_A2Parameter.TempRemote1ADCData = (PDAT_C2Parameter.ADCData_Type[])PDAT_A2Parameter.TempRemote0ADCData.Clone();
            PDAT_A2Parameter.TempRemote0 = PDAT_C2Parameter.Init_Remote(10);
            this.Assign_Remote1MagnifParams(PDAT_A2Parameter.SelectedDispRemote1);
        }

        /// <summary>
        /// Port-data counterpart of the ADC move. Display data goes to the Remote1 side as entry 0
        /// of TempRemote0PortData, and TempRemote0 is re-initialised. Unlike the ADC version, the
        /// temporary port array is not copied and no magnification parameters are assigned.
        /// </summary>
        private void Locad_SelectedPortData() {
            PDAT_A2Parameter.DispRemote1PortData = PDAT_A2Parameter.DispRemote0PortData;
            PDAT_A2Parameter.DispRemote0PortData = PDAT_C2Parameter.Init_PortData(0x800);
            PDAT_A2Parameter.SelectedDispRemote1 = 0;
            PDAT_A2Parameter.DispRemote1PortData = PDAT_C2Parameter.Init_PortData(PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote0].MeasuredTime.Length);
            PDAT_A2Parameter.DispRemote1PortData = PDAT_A2Parameter.TempRemote0PortData[PDAT_A2Parameter.SelectedDispRemote1];
            PDAT_A2Parameter.TempRemote1 = PDAT_A2Parameter.TempRemote0;
            PDAT_A2Parameter.TempRemote0 = PDAT_C2Parameter.Init_Remote(10);
        }
    }
}
