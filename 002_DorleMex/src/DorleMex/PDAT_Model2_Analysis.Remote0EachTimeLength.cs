/*
 * Builds, fills and enables a grid of WinForms labels that report per-port time figures for one
 * remote entry on the analysis form. Each Creat_ method makes one label, replacing any earlier
 * instance, places it in PanelRemote0EachTimeLength at base coordinates scaled by the window
 * magnification, and leaves its text empty. Display_Remote0EachTimeLength then writes text from
 * the shared PDAT_A2Parameter state: a total split into hours, minutes and seconds, the port names
 * of the selected entry, per-port sums in two forms, per-port ratios, and the segment start and
 * stop times. Enable_Remote0EachTimeLength greys out the labels of ports whose Active flag is off
 * for the entry it is given. Display and Enable skip any label that is still null, so they can run
 * before creation, but text only appears once Display runs after the labels exist.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis: Form
    {
        //*******************************

        //Remote0
        private void Display_Remote0EachTimeLength()
        {
            // The total is split into clock parts in two stages. First, hour is the number of
            // whole 3600-unit blocks in TotalTime. For example, a TotalTime of 3725 gives an hour
            // of 1, and the remainder of 125 is split further below.
            int hour    = (int)(PDAT_A2Parameter.Remote0PortTimeSum.TotalTime / 3600);
            // At this point minute holds the remainder within the hour, not a minute count. It
            // becomes minutes only two lines later, so second must be taken from it first.
            int minute  = (int)(PDAT_A2Parameter.Remote0PortTimeSum.TotalTime % 3600);
            // With a remainder of 125, second becomes 5.
            int second  = minute % 60;
                // minute now becomes 2, so a TotalTime of 3725 is shown as 1, 2 and 5. Running
                // this division before the modulo line would make second the minute count modulo
                // 60 instead of the leftover units.
                minute /= 60;

            // The format receives four arguments: the three clock parts plus the unsplit TotalTime
            // as the fourth. FormatLabelRemoteDispTimeLengthTotal can therefore show either form
            // or both. Each label is null-checked, so this method may run before the Creat_
            // methods have built it, and a missing label is simply skipped.
            if (LabelRemote0EachTimeLengthTotal!=null)
                LabelRemote0EachTimeLengthTotal.Text=string.Format(FormatLabelRemoteDispTimeLengthTotal,
                         hour  ,
                         minute,
                         second,PDAT_A2Parameter.Remote0PortTimeSum.TotalTime);
            // Port names come from the entry at SelectedDispRemote0 in TempRemote0. That index
            // must therefore be valid whenever an ID label exists, because the lookup only happens
            // inside the null check. The six ID rows differ only in the port number read.
            if (LabelRemote0EachTimeLengthIDPT0!=null)
                LabelRemote0EachTimeLengthIDPT0.Text=string.Format(FormatLabelRemoteDispTimeLengthID,PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name);
            if (LabelRemote0EachTimeLengthIDPT1!=null)
                LabelRemote0EachTimeLengthIDPT1.Text=string.Format(FormatLabelRemoteDispTimeLengthID,PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name);
            if (LabelRemote0EachTimeLengthIDPT2!=null)
                LabelRemote0EachTimeLengthIDPT2.Text=string.Format(FormatLabelRemoteDispTimeLengthID,PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name);
            if (LabelRemote0EachTimeLengthIDPT3!=null)
                LabelRemote0EachTimeLengthIDPT3.Text=string.Format(FormatLabelRemoteDispTimeLengthID,PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name);
            if (LabelRemote0EachTimeLengthIDPT4!=null)
                LabelRemote0EachTimeLengthIDPT4.Text=string.Format(FormatLabelRemoteDispTimeLengthID,PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name);
            if (LabelRemote0EachTimeLengthIDPT5!=null)
                LabelRemote0EachTimeLengthIDPT5.Text=string.Format(FormatLabelRemoteDispTimeLengthID,PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name);

            // Each TL label gets its port sum split by 60, as the quotient and the remainder. For
            // example, a SumPort0 of 135 passes 2 and 15 to FormatLabelRemoteDispTimeLengthTL.
            if (LabelRemote0EachTimeLengthTLPT0!=null)
                LabelRemote0EachTimeLengthTLPT0.Text=string.Format(FormatLabelRemoteDispTimeLengthTL,
                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort0/60,PDAT_A2Parameter.Remote0PortTimeSum.SumPort0%60);
            if (LabelRemote0EachTimeLengthTLPT1!=null)
                LabelRemote0EachTimeLengthTLPT1.Text=string.Format(FormatLabelRemoteDispTimeLengthTL,
                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort1/60,PDAT_A2Parameter.Remote0PortTimeSum.SumPort1%60);
            if (LabelRemote0EachTimeLengthTLPT2!=null)
                LabelRemote0EachTimeLengthTLPT2.Text=string.Format(FormatLabelRemoteDispTimeLengthTL,
                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort2/60,PDAT_A2Parameter.Remote0PortTimeSum.SumPort2%60);
            if (LabelRemote0EachTimeLengthTLPT3!=null)
                LabelRemote0EachTimeLengthTLPT3.Text=string.Format(FormatLabelRemoteDispTimeLengthTL,
                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort3/60,PDAT_A2Parameter.Remote0PortTimeSum.SumPort3%60);
            if (LabelRemote0EachTimeLengthTLPT4!=null)
                LabelRemote0EachTimeLengthTLPT4.Text=string.Format(FormatLabelRemoteDispTimeLengthTL,
                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort4/60,PDAT_A2Parameter.Remote0PortTimeSum.SumPort4%60);
            if (LabelRemote0EachTimeLengthTLPT5!=null)
                LabelRemote0EachTimeLengthTLPT5.Text=string.Format(FormatLabelRemoteDispTimeLengthTL,
                        PDAT_A2Parameter.Remote0PortTimeSum.SumPort5/60,PDAT_A2Parameter.Remote0PortTimeSum.SumPort5%60);

            // TS labels show the same per-port sums unsplit. A port with a sum of 135 therefore
            // shows 135 here, beside 2 and 15 in its TL label.
            if (LabelRemote0EachTimeLengthTSPT0!=null)
                LabelRemote0EachTimeLengthTSPT0.Text=string.Format(FormatLabelRemoteDispTimeLengthTS,PDAT_A2Parameter.Remote0PortTimeSum.SumPort0);
            if (LabelRemote0EachTimeLengthTSPT1!=null)
                LabelRemote0EachTimeLengthTSPT1.Text=string.Format(FormatLabelRemoteDispTimeLengthTS,PDAT_A2Parameter.Remote0PortTimeSum.SumPort1);
            if (LabelRemote0EachTimeLengthTSPT2!=null)
                LabelRemote0EachTimeLengthTSPT2.Text=string.Format(FormatLabelRemoteDispTimeLengthTS,PDAT_A2Parameter.Remote0PortTimeSum.SumPort2);
            if (LabelRemote0EachTimeLengthTSPT3!=null)
                LabelRemote0EachTimeLengthTSPT3.Text=string.Format(FormatLabelRemoteDispTimeLengthTS,PDAT_A2Parameter.Remote0PortTimeSum.SumPort3);
            if (LabelRemote0EachTimeLengthTSPT4!=null)
                LabelRemote0EachTimeLengthTSPT4.Text=string.Format(FormatLabelRemoteDispTimeLengthTS,PDAT_A2Parameter.Remote0PortTimeSum.SumPort4);
            if (LabelRemote0EachTimeLengthTSPT5!=null)
                LabelRemote0EachTimeLengthTSPT5.Text=string.Format(FormatLabelRemoteDispTimeLengthTS,PDAT_A2Parameter.Remote0PortTimeSum.SumPort5);


            // PC labels show the RatioPortN values as stored, with no arithmetic done here. Any
            // scaling or rounding comes from FormatLabelRemoteDispTimeLengthPC alone.
            if (LabelRemote0EachTimeLengthPCPT0!=null)
                LabelRemote0EachTimeLengthPCPT0.Text=string.Format(FormatLabelRemoteDispTimeLengthPC,PDAT_A2Parameter.Remote0PortTimeSum.RatioPort0);
            if (LabelRemote0EachTimeLengthPCPT1!=null)
                LabelRemote0EachTimeLengthPCPT1.Text=string.Format(FormatLabelRemoteDispTimeLengthPC,PDAT_A2Parameter.Remote0PortTimeSum.RatioPort1);
            if (LabelRemote0EachTimeLengthPCPT2!=null)
                LabelRemote0EachTimeLengthPCPT2.Text=string.Format(FormatLabelRemoteDispTimeLengthPC,PDAT_A2Parameter.Remote0PortTimeSum.RatioPort2);
            if (LabelRemote0EachTimeLengthPCPT3!=null)
                LabelRemote0EachTimeLengthPCPT3.Text=string.Format(FormatLabelRemoteDispTimeLengthPC,PDAT_A2Parameter.Remote0PortTimeSum.RatioPort3);
            if (LabelRemote0EachTimeLengthPCPT4!=null)
                LabelRemote0EachTimeLengthPCPT4.Text=string.Format(FormatLabelRemoteDispTimeLengthPC,PDAT_A2Parameter.Remote0PortTimeSum.RatioPort4);
            if (LabelRemote0EachTimeLengthPCPT5!=null)
                LabelRemote0EachTimeLengthPCPT5.Text=string.Format(FormatLabelRemoteDispTimeLengthPC,PDAT_A2Parameter.Remote0PortTimeSum.RatioPort5);

            // Only the Hour and Minute of SegmentStart are shown, so seconds are dropped. The
            // plain {0} and {1} placeholders do not zero-pad, so 9:05 appears as 9 and 5 around
            // the hour and minute marks.
            if (LabelRemote0GaphBySegmentStartTime!=null)
                LabelRemote0GaphBySegmentStartTime.Text=string.Format("{0} 時 {1} 分",
                        PDAT_A2Parameter.LimitTimeRemote0.SegmentStart.Hour,PDAT_A2Parameter.LimitTimeRemote0.SegmentStart.Minute);
            // SegmentStop is formatted the same way. Start and stop are read independently, and
            // nothing here compares them.
            if (LabelRemote0GaphBySegmentStopTime!=null)
                LabelRemote0GaphBySegmentStopTime.Text=string.Format("{0} 時 {1} 分",
                        PDAT_A2Parameter.LimitTimeRemote0.SegmentStop.Hour,PDAT_A2Parameter.LimitTimeRemote0.SegmentStop.Minute);
        }

        //Remote0
        private void Enable_Remote0EachTimeLength(int RemoteNumber)
        {
            // Each label's Enabled flag follows the Active flag of its port. The ID, TL, TS and PC
            // labels of one port all receive the same value, so a whole row greys out together.
            // The entry is TempRemote0[RemoteNumber], taken from the argument rather than from
            // SelectedDispRemote0 as in Display_Remote0EachTimeLength. RemoteNumber must be a
            // valid index and decides whose flags apply. Only Enabled changes here; label text is
            // left as it was.
            if (LabelRemote0EachTimeLengthIDPT0!=null)
                LabelRemote0EachTimeLengthIDPT0.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port0.Active;
            if (LabelRemote0EachTimeLengthIDPT1!=null)
                LabelRemote0EachTimeLengthIDPT1.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port1.Active;
            if (LabelRemote0EachTimeLengthIDPT2!=null)
                LabelRemote0EachTimeLengthIDPT2.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port2.Active;
            if (LabelRemote0EachTimeLengthIDPT3!=null)
                LabelRemote0EachTimeLengthIDPT3.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port3.Active;
            if (LabelRemote0EachTimeLengthIDPT4!=null)
                LabelRemote0EachTimeLengthIDPT4.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port4.Active;
            if (LabelRemote0EachTimeLengthIDPT5!=null)
                LabelRemote0EachTimeLengthIDPT5.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port5.Active;
            // The TL column repeats, port by port, the Active flags already applied to the ID
            // column above.
            if (LabelRemote0EachTimeLengthTLPT0!=null)
                LabelRemote0EachTimeLengthTLPT0.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port0.Active;
            if (LabelRemote0EachTimeLengthTLPT1!=null)
                LabelRemote0EachTimeLengthTLPT1.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port1.Active;
            if (LabelRemote0EachTimeLengthTLPT2!=null)
                LabelRemote0EachTimeLengthTLPT2.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port2.Active;
            if (LabelRemote0EachTimeLengthTLPT3!=null)
                LabelRemote0EachTimeLengthTLPT3.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port3.Active;
            if (LabelRemote0EachTimeLengthTLPT4!=null)
                LabelRemote0EachTimeLengthTLPT4.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port4.Active;
            if (LabelRemote0EachTimeLengthTLPT5!=null)
                LabelRemote0EachTimeLengthTLPT5.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port5.Active;
            // The TS column follows the same port-to-flag pairing, so a sum is greyed exactly when
            // its port name is.
            if (LabelRemote0EachTimeLengthTSPT0!=null)
                LabelRemote0EachTimeLengthTSPT0.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port0.Active;
            if (LabelRemote0EachTimeLengthTSPT1!=null)
                LabelRemote0EachTimeLengthTSPT1.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port1.Active;
            if (LabelRemote0EachTimeLengthTSPT2!=null)
                LabelRemote0EachTimeLengthTSPT2.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port2.Active;
            if (LabelRemote0EachTimeLengthTSPT3!=null)
                LabelRemote0EachTimeLengthTSPT3.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port3.Active;
            if (LabelRemote0EachTimeLengthTSPT4!=null)
                LabelRemote0EachTimeLengthTSPT4.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port4.Active;
            if (LabelRemote0EachTimeLengthTSPT5!=null)
                LabelRemote0EachTimeLengthTSPT5.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port5.Active;
            // The PC column completes the row pattern. LabelRemote0EachTimeLengthTotal is not
            // touched by this method, so it keeps its current Enabled state whatever the ports'
            // flags are.
            if (LabelRemote0EachTimeLengthPCPT0!=null)
                LabelRemote0EachTimeLengthPCPT0.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port0.Active;
            if (LabelRemote0EachTimeLengthPCPT1!=null)
                LabelRemote0EachTimeLengthPCPT1.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port1.Active;
            if (LabelRemote0EachTimeLengthPCPT2!=null)
                LabelRemote0EachTimeLengthPCPT2.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port2.Active;
            if (LabelRemote0EachTimeLengthPCPT3!=null)
                LabelRemote0EachTimeLengthPCPT3.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port3.Active;
            if (LabelRemote0EachTimeLengthPCPT4!=null)
                LabelRemote0EachTimeLengthPCPT4.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port4.Active;
            if (LabelRemote0EachTimeLengthPCPT5!=null)
                LabelRemote0EachTimeLengthPCPT5.Enabled=PDAT_A2Parameter.TempRemote0[RemoteNumber].Port5.Active;
        }

        //Remote0
        //*******************************
        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTotal()
        {
            // The old label is disposed before it is replaced, so a repeated call, for example
            // after the magnification changes, does not leave a stale copy in the panel. A
            // disposed WinForms control removes itself from its parent's Controls. On the first
            // call the field is null and this step is skipped.
            if (LabelRemote0EachTimeLengthTotal!=null) LabelRemote0EachTimeLengthTotal.Dispose();
            // The new label starts with empty text. Display_Remote0EachTimeLength must run after
            // creation for anything to show in it.
            LabelRemote0EachTimeLengthTotal=new Label();
            // Adding the label to PanelRemote0EachTimeLength makes the panel its parent, so the
            // Location below is relative to the panel, not the form. The panel must already exist
            // when this runs.
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTotal);
            // X and Y are scaled by separate factors and truncated by the int cast. For example, a
            // base of 15 with a MagnifXAnalysisWindow of 1.5 gives 22.5 and then 22. The total
            // label sits at row 15, above the six port rows.
            LabelRemote0EachTimeLengthTotal.Location=new Point((int)(15*MagnifXAnalysisWindow),(int)(15*MagnifYAnalysisWindow));
            // The font size scales with MagnifFontSize. For example, a base of 10 with a factor of
            // 1.2 gives a 12-point font, since the Font constructor taking a name and a size
            // measures in points.
            LabelRemote0EachTimeLengthTotal.Font=new Font(BasicFontName,10*MagnifFontSize);

            // AutoSize lets the label grow to fit whatever text Display writes later, so no width
            // has to be worked out from the magnification.
            LabelRemote0EachTimeLengthTotal.AutoSize=true;
            // BringToFront moves the label to the top of the panel's z-order. It stays above
            // overlapping siblings, including those added after it, unless they are brought
            // forward themselves.
            LabelRemote0EachTimeLengthTotal.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthIDPT0()
        {
            // The ID labels follow the same replace-and-place sequence as the total label. They
            // form the first column at x 15, with port n at y 40 plus 25 times n.
            if (LabelRemote0EachTimeLengthIDPT0!=null) LabelRemote0EachTimeLengthIDPT0.Dispose();
            LabelRemote0EachTimeLengthIDPT0=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthIDPT0);
            // The port 0 row sits at y 40, 25 below the total label at 15.
            LabelRemote0EachTimeLengthIDPT0.Location=new Point((int)(15*MagnifXAnalysisWindow),(int)(40*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthIDPT0.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthIDPT0.AutoSize=true;
            LabelRemote0EachTimeLengthIDPT0.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthIDPT1()
        {
            if (LabelRemote0EachTimeLengthIDPT1!=null) LabelRemote0EachTimeLengthIDPT1.Dispose();
            LabelRemote0EachTimeLengthIDPT1=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthIDPT1);
            // The port 1 row sits at y 65. With a MagnifYAnalysisWindow of 1.5 that is 97.5,
            // truncated to 97, so rounding can shift rows by up to one pixel.
            LabelRemote0EachTimeLengthIDPT1.Location=new Point((int)(15*MagnifXAnalysisWindow),(int)(65*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthIDPT1.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthIDPT1.AutoSize=true;
            LabelRemote0EachTimeLengthIDPT1.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthIDPT2()
        {
            if (LabelRemote0EachTimeLengthIDPT2!=null) LabelRemote0EachTimeLengthIDPT2.Dispose();
            LabelRemote0EachTimeLengthIDPT2=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthIDPT2);
            // The port 2 row sits at 90, continuing the 25-unit step.
            LabelRemote0EachTimeLengthIDPT2.Location=new Point((int)(15*MagnifXAnalysisWindow),(int)(90*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthIDPT2.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthIDPT2.AutoSize=true;
            LabelRemote0EachTimeLengthIDPT2.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthIDPT3()
        {
            if (LabelRemote0EachTimeLengthIDPT3!=null) LabelRemote0EachTimeLengthIDPT3.Dispose();
            LabelRemote0EachTimeLengthIDPT3=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthIDPT3);
            // The port 3 row sits at 115, which is 40 plus 3 times 25.
            LabelRemote0EachTimeLengthIDPT3.Location=new Point((int)(15*MagnifXAnalysisWindow),(int)(115*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthIDPT3.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthIDPT3.AutoSize=true;
            LabelRemote0EachTimeLengthIDPT3.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthIDPT4()
        {
            if (LabelRemote0EachTimeLengthIDPT4!=null) LabelRemote0EachTimeLengthIDPT4.Dispose();
            LabelRemote0EachTimeLengthIDPT4=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthIDPT4);
            // The port 4 row sits at 140.
            LabelRemote0EachTimeLengthIDPT4.Location=new Point((int)(15*MagnifXAnalysisWindow),(int)(140*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthIDPT4.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthIDPT4.AutoSize=true;
            LabelRemote0EachTimeLengthIDPT4.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthIDPT5()
        {
            if (LabelRemote0EachTimeLengthIDPT5!=null) LabelRemote0EachTimeLengthIDPT5.Dispose();
            LabelRemote0EachTimeLengthIDPT5=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthIDPT5);
            // The port 5 row sits at 165, the last row of the name column.
            LabelRemote0EachTimeLengthIDPT5.Location=new Point((int)(15*MagnifXAnalysisWindow),(int)(165*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthIDPT5.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthIDPT5.AutoSize=true;
            LabelRemote0EachTimeLengthIDPT5.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTLPT0()
        {
            // The TL column starts at x 195, to the right of the names. It uses the same y rows as
            // the ID labels, so each port's name and split sum read across one line.
            if (LabelRemote0EachTimeLengthTLPT0!=null) LabelRemote0EachTimeLengthTLPT0.Dispose();
            LabelRemote0EachTimeLengthTLPT0=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTLPT0);
            // Row 40 lines this label up with the port 0 name.
            LabelRemote0EachTimeLengthTLPT0.Location=new Point((int)(195*MagnifXAnalysisWindow),(int)(40*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTLPT0.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTLPT0.AutoSize=true;
            LabelRemote0EachTimeLengthTLPT0.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTLPT1()
        {
            if (LabelRemote0EachTimeLengthTLPT1!=null) LabelRemote0EachTimeLengthTLPT1.Dispose();
            LabelRemote0EachTimeLengthTLPT1=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTLPT1);
            // Row 65 matches the port 1 name. Both columns use the same MagnifYAnalysisWindow, so
            // they stay aligned at any magnification.
            LabelRemote0EachTimeLengthTLPT1.Location=new Point((int)(195*MagnifXAnalysisWindow),(int)(65*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTLPT1.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTLPT1.AutoSize=true;
            LabelRemote0EachTimeLengthTLPT1.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTLPT2()
        {
            if (LabelRemote0EachTimeLengthTLPT2!=null) LabelRemote0EachTimeLengthTLPT2.Dispose();
            LabelRemote0EachTimeLengthTLPT2=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTLPT2);
            LabelRemote0EachTimeLengthTLPT2.Location=new Point((int)(195*MagnifXAnalysisWindow),(int)(90*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTLPT2.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTLPT2.AutoSize=true;
            LabelRemote0EachTimeLengthTLPT2.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTLPT3()
        {
            if (LabelRemote0EachTimeLengthTLPT3!=null) LabelRemote0EachTimeLengthTLPT3.Dispose();
            LabelRemote0EachTimeLengthTLPT3=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTLPT3);
            // The port 3 row sits at 115.
            LabelRemote0EachTimeLengthTLPT3.Location=new Point((int)(195*MagnifXAnalysisWindow),(int)(115*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTLPT3.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTLPT3.AutoSize=true;
            LabelRemote0EachTimeLengthTLPT3.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTLPT4()
        {
            if (LabelRemote0EachTimeLengthTLPT4!=null) LabelRemote0EachTimeLengthTLPT4.Dispose();
            LabelRemote0EachTimeLengthTLPT4=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTLPT4);
            LabelRemote0EachTimeLengthTLPT4.Location=new Point((int)(195*MagnifXAnalysisWindow),(int)(140*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTLPT4.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTLPT4.AutoSize=true;
            LabelRemote0EachTimeLengthTLPT4.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTLPT5()
        {
            if (LabelRemote0EachTimeLengthTLPT5!=null) LabelRemote0EachTimeLengthTLPT5.Dispose();
            LabelRemote0EachTimeLengthTLPT5=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTLPT5);
            // The port 5 row sits at 165, the last row of the TL column.
            LabelRemote0EachTimeLengthTLPT5.Location=new Point((int)(195*MagnifXAnalysisWindow),(int)(165*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTLPT5.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTLPT5.AutoSize=true;
            LabelRemote0EachTimeLengthTLPT5.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTSPT0()
        {
            // The TS column starts at x 335, right of the TL column. It shares the same y rows, so
            // the unsplit sum sits on the same line as its split form.
            if (LabelRemote0EachTimeLengthTSPT0!=null) LabelRemote0EachTimeLengthTSPT0.Dispose();
            LabelRemote0EachTimeLengthTSPT0=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTSPT0);
            // Row 40 aligns with the port 0 entries in the other two columns.
            LabelRemote0EachTimeLengthTSPT0.Location=new Point((int)(335*MagnifXAnalysisWindow),(int)(40*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTSPT0.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTSPT0.AutoSize=true;
            LabelRemote0EachTimeLengthTSPT0.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTSPT1()
        {
            if (LabelRemote0EachTimeLengthTSPT1!=null) LabelRemote0EachTimeLengthTSPT1.Dispose();
            LabelRemote0EachTimeLengthTSPT1=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTSPT1);
            LabelRemote0EachTimeLengthTSPT1.Location=new Point((int)(335*MagnifXAnalysisWindow),(int)(65*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTSPT1.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTSPT1.AutoSize=true;
            LabelRemote0EachTimeLengthTSPT1.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTSPT2()
        {
            if (LabelRemote0EachTimeLengthTSPT2!=null) LabelRemote0EachTimeLengthTSPT2.Dispose();
            LabelRemote0EachTimeLengthTSPT2=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTSPT2);
            // The port 2 row sits at 90.
            LabelRemote0EachTimeLengthTSPT2.Location=new Point((int)(335*MagnifXAnalysisWindow),(int)(90*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTSPT2.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTSPT2.AutoSize=true;
            LabelRemote0EachTimeLengthTSPT2.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTSPT3()
        {
            if (LabelRemote0EachTimeLengthTSPT3!=null) LabelRemote0EachTimeLengthTSPT3.Dispose();
            LabelRemote0EachTimeLengthTSPT3=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTSPT3);
            LabelRemote0EachTimeLengthTSPT3.Location=new Point((int)(335*MagnifXAnalysisWindow),(int)(115*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTSPT3.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTSPT3.AutoSize=true;
            LabelRemote0EachTimeLengthTSPT3.BringToFront();
        }

        //EachTimeLength
        private void Creat_LabelRemote0EachTimeLengthTSPT4()
        {
            if (LabelRemote0EachTimeLengthTSPT4!=null) LabelRemote0EachTimeLengthTSPT4.Dispose();
            LabelRemote0EachTimeLengthTSPT4=new Label();
            PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTSPT4);
            // The port 4 row sits at 140, matching the ID and TL labels of port 4.
            LabelRemote0EachTimeLengthTSPT4.Location=new Point((int)(335*MagnifXAnalysisWindow),(int)(140*MagnifYAnalysisWindow));
            LabelRemote0EachTimeLengthTSPT4.Font=new Font(BasicFontName,10*MagnifFontSize);

            LabelRemote0EachTimeLengthTSPT4.AutoSize=true;
            LabelRemote0EachTimeLengthTSPT4.BringToFront();
        }
        //EachTimeLength
        //*******************************
    }
}
