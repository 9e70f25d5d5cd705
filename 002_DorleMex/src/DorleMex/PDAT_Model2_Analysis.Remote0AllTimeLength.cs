/*
 * Builds and fills the labels of a six-port time table for Remote0 that is laid out on two panels,
 * PanelRemote0AllTimeLength and PanelRemote0EachTimeLength. Each Creat_ method replaces one label
 * field with a fresh Label and adds it to its panel. It sets the label's position from base
 * coordinates multiplied by the window magnification factors, and its font size from BasicFontName
 * and MagnifFontSize. Display_Remote0AllTimeLength reads totals, per-port sums, ratios and port
 * names from the shared PDAT_A2Parameter state and writes formatted text into whichever of its
 * labels already exist. The Creat_ methods must therefore run before Display_Remote0AllTimeLength
 * for that text to appear.
 */
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model2;
namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
	{
#region LabelRemote0EachTimeLengthXX

		/// <summary>
		/// Places the TS label of port 5 on PanelRemote0EachTimeLength at base point (335, 165).
		/// That is the same column and bottom row that TSPT5 would take on the all-time panel, but
		/// with the 10-point base font used by this panel.
		/// </summary>
		void Creat_LabelRemote0EachTimeLengthTSPT5()
		{
			// The old label is disposed before the field is reassigned. WinForms Dispose also
			// removes a control from its parent's Controls collection, so calling this method
			// again leaves one label on the panel instead of stacking copies.
			if (LabelRemote0EachTimeLengthTSPT5 != null)
				LabelRemote0EachTimeLengthTSPT5.Dispose();
			// A brand-new Label is created on every call, so any text set earlier is lost and must
			// be written again by whatever fills this label.
			LabelRemote0EachTimeLengthTSPT5 = new Label();
			// The label is added to the panel before it is positioned, so the Location set next is
			// measured from the panel's top-left corner, not the form's.
			PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthTSPT5);
			// Base coordinates are scaled and then truncated by the int cast. For example, with
			// MagnifXAnalysisWindow at 1.25 the x value is 335 × 1.25 = 418.75, which becomes 418.
			LabelRemote0EachTimeLengthTSPT5.Location = new Point((int)(335f * MagnifXAnalysisWindow), (int)(165f * MagnifYAnalysisWindow));
			// The font size scales with MagnifFontSize. A factor of 1.5 gives 10 × 1.5 = 15
			// points, and a new Font object is built on each call.
			LabelRemote0EachTimeLengthTSPT5.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			// AutoSize lets the label grow to fit its text, so longer formatted numbers are not
			// clipped.
			LabelRemote0EachTimeLengthTSPT5.AutoSize = true;
			// BringToFront raises the label to the top of the panel's z-order, so other controls
			// already on PanelRemote0EachTimeLength cannot cover it.
			LabelRemote0EachTimeLengthTSPT5.BringToFront();
		}
		/// <summary>
		/// The PC column of the per-port panel sits at base x 415. Port n goes at base y = 40 +
		/// 25n, so port 0 is at 40 and port 5 at 165.
		/// </summary>
		void Creat_LabelRemote0EachTimeLengthPCPT0()
		{
			if (LabelRemote0EachTimeLengthPCPT0 != null)
				LabelRemote0EachTimeLengthPCPT0.Dispose();
			LabelRemote0EachTimeLengthPCPT0 = new Label();
			PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthPCPT0);
			LabelRemote0EachTimeLengthPCPT0.Location = new Point((int)(415f * MagnifXAnalysisWindow), (int)(40f * MagnifYAnalysisWindow));
			LabelRemote0EachTimeLengthPCPT0.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			LabelRemote0EachTimeLengthPCPT0.AutoSize = true;
			LabelRemote0EachTimeLengthPCPT0.BringToFront();
		}
		/// <summary>
		/// Port 1 of the PC column, at base y 65 (40 + 25 × 1).
		/// </summary>
		void Creat_LabelRemote0EachTimeLengthPCPT1()
		{
			if (LabelRemote0EachTimeLengthPCPT1 != null)
				LabelRemote0EachTimeLengthPCPT1.Dispose();
			LabelRemote0EachTimeLengthPCPT1 = new Label();
			PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthPCPT1);
			LabelRemote0EachTimeLengthPCPT1.Location = new Point((int)(415f * MagnifXAnalysisWindow), (int)(65f * MagnifYAnalysisWindow));
			LabelRemote0EachTimeLengthPCPT1.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			LabelRemote0EachTimeLengthPCPT1.AutoSize = true;
			LabelRemote0EachTimeLengthPCPT1.BringToFront();
		}
		/// <summary>
		/// Port 2 of the PC column, at base y 90.
		/// </summary>
		void Creat_LabelRemote0EachTimeLengthPCPT2()
		{
			if (LabelRemote0EachTimeLengthPCPT2 != null)
				LabelRemote0EachTimeLengthPCPT2.Dispose();
			LabelRemote0EachTimeLengthPCPT2 = new Label();
			PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthPCPT2);
			LabelRemote0EachTimeLengthPCPT2.Location = new Point((int)(415f * MagnifXAnalysisWindow), (int)(90f * MagnifYAnalysisWindow));
			LabelRemote0EachTimeLengthPCPT2.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			LabelRemote0EachTimeLengthPCPT2.AutoSize = true;
			LabelRemote0EachTimeLengthPCPT2.BringToFront();
		}
		/// <summary>
		/// Port 3 of the PC column, at base y 115.
		/// </summary>
		void Creat_LabelRemote0EachTimeLengthPCPT3()
		{
			if (LabelRemote0EachTimeLengthPCPT3 != null)
				LabelRemote0EachTimeLengthPCPT3.Dispose();
			LabelRemote0EachTimeLengthPCPT3 = new Label();
			PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthPCPT3);
			LabelRemote0EachTimeLengthPCPT3.Location = new Point((int)(415f * MagnifXAnalysisWindow), (int)(115f * MagnifYAnalysisWindow));
			LabelRemote0EachTimeLengthPCPT3.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			LabelRemote0EachTimeLengthPCPT3.AutoSize = true;
			LabelRemote0EachTimeLengthPCPT3.BringToFront();
		}
		/// <summary>
		/// Port 4 of the PC column, at base y 140.
		/// </summary>
		void Creat_LabelRemote0EachTimeLengthPCPT4()
		{
			if (LabelRemote0EachTimeLengthPCPT4 != null)
				LabelRemote0EachTimeLengthPCPT4.Dispose();
			LabelRemote0EachTimeLengthPCPT4 = new Label();
			PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthPCPT4);
			LabelRemote0EachTimeLengthPCPT4.Location = new Point((int)(415f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
			LabelRemote0EachTimeLengthPCPT4.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			LabelRemote0EachTimeLengthPCPT4.AutoSize = true;
			LabelRemote0EachTimeLengthPCPT4.BringToFront();
		}
		/// <summary>
		/// Port 5 of the PC column, at base y 165, the last row of the grid.
		/// </summary>
		void Creat_LabelRemote0EachTimeLengthPCPT5()
		{
			if (LabelRemote0EachTimeLengthPCPT5 != null)
				LabelRemote0EachTimeLengthPCPT5.Dispose();
			LabelRemote0EachTimeLengthPCPT5 = new Label();
			PanelRemote0EachTimeLength.Controls.Add(LabelRemote0EachTimeLengthPCPT5);
			LabelRemote0EachTimeLengthPCPT5.Location = new Point((int)(415f * MagnifXAnalysisWindow), (int)(165f * MagnifYAnalysisWindow));
			LabelRemote0EachTimeLengthPCPT5.Font = new Font(BasicFontName, 10f * MagnifFontSize);
			LabelRemote0EachTimeLengthPCPT5.AutoSize = true;
			LabelRemote0EachTimeLengthPCPT5.BringToFront();
		}
		/// <summary>
		/// Fills every all-time label that exists from PDAT_A2Parameter. It writes the grand total
		/// as hours, minutes and seconds, each port's name from the currently selected Remote0
		/// entry, each port's sum as minutes and seconds and as a raw value, and each port's ratio.
		/// It only sets Text and creates no controls.
		/// </summary>
		void Display_Remote0AllTimeLength() {
			// The whole-hour count is the total divided by 3600 and cast to int, so any fraction
			// is dropped.
			int tmpHourALL = (int)(PDAT_A2Parameter.Remote0PortTimeAll.TotalTime / 3600);
			// Whatever remains below one hour is kept here and then split into minutes and
			// seconds. For example, a total of 3725 gives 1 hour, a remainder of 125, then 2
			// minutes and 5 seconds.
			int tmpRemainderDivision = (int)(PDAT_A2Parameter.Remote0PortTimeAll.TotalTime % 3600);
			int ddTailSs = tmpRemainderDivision % 60;
			int ddTailMm = tmpRemainderDivision / 60;
			// Every assignment is guarded by a null check. A label whose Creat_ method has not run
			// yet is simply skipped rather than raising an exception.
			if (LabelRemote0AllTimeLengthTotal != null)
				LabelRemote0AllTimeLengthTotal.Text = string.Format(FormatLabelRemoteDispTimeLengthTotal, tmpHourALL, ddTailMm, ddTailSs, PDAT_A2Parameter.Remote0PortTimeAll.TotalTime);
			// The port name comes from TempRemote0 indexed by SelectedDispRemote0, so that index
			// must point at an existing entry whenever any ID label exists.
			if (LabelRemote0AllTimeLengthIDPT0 != null)
				LabelRemote0AllTimeLengthIDPT0.Text = string.Format(FormatLabelRemoteDispTimeLengthID, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name);
			if (LabelRemote0AllTimeLengthIDPT1 != null)
				LabelRemote0AllTimeLengthIDPT1.Text = string.Format(FormatLabelRemoteDispTimeLengthID, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name);
			if (LabelRemote0AllTimeLengthIDPT2 != null)
				LabelRemote0AllTimeLengthIDPT2.Text = string.Format(FormatLabelRemoteDispTimeLengthID, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name);
			if (LabelRemote0AllTimeLengthIDPT3 != null)
				LabelRemote0AllTimeLengthIDPT3.Text = string.Format(FormatLabelRemoteDispTimeLengthID, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name);
			if (LabelRemote0AllTimeLengthIDPT4 != null)
				LabelRemote0AllTimeLengthIDPT4.Text = string.Format(FormatLabelRemoteDispTimeLengthID, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name);
			if (LabelRemote0AllTimeLengthIDPT5 != null)
				LabelRemote0AllTimeLengthIDPT5.Text = string.Format(FormatLabelRemoteDispTimeLengthID, PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name);
			// Each port sum is passed as a quotient and remainder by 60 (minutes and seconds). For
			// an integer sum of 130, that is 2 and 10.
			if (LabelRemote0AllTimeLengthTLPT0 != null)
				LabelRemote0AllTimeLengthTLPT0.Text = string.Format(FormatLabelRemoteDispTimeLengthTL, PDAT_A2Parameter.Remote0PortTimeAll.SumPort0 / 60, PDAT_A2Parameter.Remote0PortTimeAll.SumPort0 % 60);
			if (LabelRemote0AllTimeLengthTLPT1 != null)
				LabelRemote0AllTimeLengthTLPT1.Text = string.Format(FormatLabelRemoteDispTimeLengthTL, PDAT_A2Parameter.Remote0PortTimeAll.SumPort1 / 60, PDAT_A2Parameter.Remote0PortTimeAll.SumPort1 % 60);
			if (LabelRemote0AllTimeLengthTLPT2 != null)
				LabelRemote0AllTimeLengthTLPT2.Text = string.Format(FormatLabelRemoteDispTimeLengthTL, PDAT_A2Parameter.Remote0PortTimeAll.SumPort2 / 60, PDAT_A2Parameter.Remote0PortTimeAll.SumPort2 % 60);
			if (LabelRemote0AllTimeLengthTLPT3 != null)
				LabelRemote0AllTimeLengthTLPT3.Text = string.Format(FormatLabelRemoteDispTimeLengthTL, PDAT_A2Parameter.Remote0PortTimeAll.SumPort3 / 60, PDAT_A2Parameter.Remote0PortTimeAll.SumPort3 % 60);
			if (LabelRemote0AllTimeLengthTLPT4 != null)
				LabelRemote0AllTimeLengthTLPT4.Text = string.Format(FormatLabelRemoteDispTimeLengthTL, PDAT_A2Parameter.Remote0PortTimeAll.SumPort4 / 60, PDAT_A2Parameter.Remote0PortTimeAll.SumPort4 % 60);
			if (LabelRemote0AllTimeLengthTLPT5 != null)
				LabelRemote0AllTimeLengthTLPT5.Text = string.Format(FormatLabelRemoteDispTimeLengthTL, PDAT_A2Parameter.Remote0PortTimeAll.SumPort5 / 60, PDAT_A2Parameter.Remote0PortTimeAll.SumPort5 % 60);
			// The TS labels show the same per-port sums unsplit, using
			// FormatLabelRemoteDispTimeLengthTS.
			if (LabelRemote0AllTimeLengthTSPT0 != null)
				LabelRemote0AllTimeLengthTSPT0.Text = string.Format(FormatLabelRemoteDispTimeLengthTS, PDAT_A2Parameter.Remote0PortTimeAll.SumPort0);
			if (LabelRemote0AllTimeLengthTSPT1 != null)
				LabelRemote0AllTimeLengthTSPT1.Text = string.Format(FormatLabelRemoteDispTimeLengthTS, PDAT_A2Parameter.Remote0PortTimeAll.SumPort1);
			if (LabelRemote0AllTimeLengthTSPT2 != null)
				LabelRemote0AllTimeLengthTSPT2.Text = string.Format(FormatLabelRemoteDispTimeLengthTS, PDAT_A2Parameter.Remote0PortTimeAll.SumPort2);
			if (LabelRemote0AllTimeLengthTSPT3 != null)
				LabelRemote0AllTimeLengthTSPT3.Text = string.Format(FormatLabelRemoteDispTimeLengthTS, PDAT_A2Parameter.Remote0PortTimeAll.SumPort3);
			if (LabelRemote0AllTimeLengthTSPT4 != null)
				LabelRemote0AllTimeLengthTSPT4.Text = string.Format(FormatLabelRemoteDispTimeLengthTS, PDAT_A2Parameter.Remote0PortTimeAll.SumPort4);
			if (LabelRemote0AllTimeLengthTSPT5 != null)
				LabelRemote0AllTimeLengthTSPT5.Text = string.Format(FormatLabelRemoteDispTimeLengthTS, PDAT_A2Parameter.Remote0PortTimeAll.SumPort5);
			// The ratio value is passed to the format string unchanged. Any scaling or percentage
			// formatting is left to FormatLabelRemoteDispTimeLengthPC.
			if (LabelRemote0AllTimeLengthPCPT0 != null)
				LabelRemote0AllTimeLengthPCPT0.Text = string.Format(FormatLabelRemoteDispTimeLengthPC, PDAT_A2Parameter.Remote0PortTimeAll.RatioPort0);
			if (LabelRemote0AllTimeLengthPCPT1 != null)
				LabelRemote0AllTimeLengthPCPT1.Text = string.Format(FormatLabelRemoteDispTimeLengthPC, PDAT_A2Parameter.Remote0PortTimeAll.RatioPort1);
			if (LabelRemote0AllTimeLengthPCPT2 != null)
				LabelRemote0AllTimeLengthPCPT2.Text = string.Format(FormatLabelRemoteDispTimeLengthPC, PDAT_A2Parameter.Remote0PortTimeAll.RatioPort2);
			if (LabelRemote0AllTimeLengthPCPT3 != null)
				LabelRemote0AllTimeLengthPCPT3.Text = string.Format(FormatLabelRemoteDispTimeLengthPC, PDAT_A2Parameter.Remote0PortTimeAll.RatioPort3);
			if (LabelRemote0AllTimeLengthPCPT4 != null)
				LabelRemote0AllTimeLengthPCPT4.Text = string.Format(FormatLabelRemoteDispTimeLengthPC, PDAT_A2Parameter.Remote0PortTimeAll.RatioPort4);
			if (LabelRemote0AllTimeLengthPCPT5 != null)
				LabelRemote0AllTimeLengthPCPT5.Text = string.Format(FormatLabelRemoteDispTimeLengthPC, PDAT_A2Parameter.Remote0PortTimeAll.RatioPort5);
		}
		/// <summary>
		/// The total label sits alone in the top row at base (15, 15), above the port rows, which
		/// start at y 40. Like every all-time label, it uses an 11-point base font.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTotal()
		{
			// The same dispose-and-replace step as the other Creat_ methods. The previous total
			// text disappears until Display_Remote0AllTimeLength runs again.
			if (LabelRemote0AllTimeLengthTotal != null)
				LabelRemote0AllTimeLengthTotal.Dispose();
			LabelRemote0AllTimeLengthTotal = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTotal);
			// With both magnification factors at 2, this point becomes (30, 30).
			LabelRemote0AllTimeLengthTotal.Location = new Point((int)(15f * MagnifXAnalysisWindow), (int)(15f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTotal.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTotal.AutoSize = true;
			LabelRemote0AllTimeLengthTotal.BringToFront();
		}
		/// <summary>
		/// The ID column shares base x 15 with the total label. Port n is at base y 40 + 25n.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthIDPT0()
		{
			if (LabelRemote0AllTimeLengthIDPT0 != null)
				LabelRemote0AllTimeLengthIDPT0.Dispose();
			LabelRemote0AllTimeLengthIDPT0 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthIDPT0);
			LabelRemote0AllTimeLengthIDPT0.Location = new Point((int)(15f * MagnifXAnalysisWindow), (int)(40f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthIDPT0.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthIDPT0.AutoSize = true;
			LabelRemote0AllTimeLengthIDPT0.BringToFront();
		}
		/// <summary>
		/// Port 1 of the ID column, at base y 65.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthIDPT1()
		{
			if (LabelRemote0AllTimeLengthIDPT1 != null)
				LabelRemote0AllTimeLengthIDPT1.Dispose();
			LabelRemote0AllTimeLengthIDPT1 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthIDPT1);
			LabelRemote0AllTimeLengthIDPT1.Location = new Point((int)(15f * MagnifXAnalysisWindow), (int)(65f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthIDPT1.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthIDPT1.AutoSize = true;
			LabelRemote0AllTimeLengthIDPT1.BringToFront();
		}
		/// <summary>
		/// Port 2 of the ID column, at base y 90.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthIDPT2()
		{
			if (LabelRemote0AllTimeLengthIDPT2 != null)
				LabelRemote0AllTimeLengthIDPT2.Dispose();
			LabelRemote0AllTimeLengthIDPT2 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthIDPT2);
			LabelRemote0AllTimeLengthIDPT2.Location = new Point((int)(15f * MagnifXAnalysisWindow), (int)(90f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthIDPT2.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthIDPT2.AutoSize = true;
			LabelRemote0AllTimeLengthIDPT2.BringToFront();
		}
		/// <summary>
		/// Port 3 of the ID column, at base y 115.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthIDPT3()
		{
			if (LabelRemote0AllTimeLengthIDPT3 != null)
				LabelRemote0AllTimeLengthIDPT3.Dispose();
			LabelRemote0AllTimeLengthIDPT3 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthIDPT3);
			LabelRemote0AllTimeLengthIDPT3.Location = new Point((int)(15f * MagnifXAnalysisWindow), (int)(115f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthIDPT3.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthIDPT3.AutoSize = true;
			LabelRemote0AllTimeLengthIDPT3.BringToFront();
		}
		/// <summary>
		/// Port 4 of the ID column, at base y 140.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthIDPT4()
		{
			if (LabelRemote0AllTimeLengthIDPT4 != null)
				LabelRemote0AllTimeLengthIDPT4.Dispose();
			LabelRemote0AllTimeLengthIDPT4 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthIDPT4);
			LabelRemote0AllTimeLengthIDPT4.Location = new Point((int)(15f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthIDPT4.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthIDPT4.AutoSize = true;
			LabelRemote0AllTimeLengthIDPT4.BringToFront();
		}
		/// <summary>
		/// Port 5 of the ID column, at base y 165.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthIDPT5()
		{
			if (LabelRemote0AllTimeLengthIDPT5 != null)
				LabelRemote0AllTimeLengthIDPT5.Dispose();
			LabelRemote0AllTimeLengthIDPT5 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthIDPT5);
			LabelRemote0AllTimeLengthIDPT5.Location = new Point((int)(15f * MagnifXAnalysisWindow), (int)(165f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthIDPT5.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthIDPT5.AutoSize = true;
			LabelRemote0AllTimeLengthIDPT5.BringToFront();
		}
		/// <summary>
		/// The TL column of the all-time panel starts at base x 195, using the same row spacing of
		/// 25 as the ID column.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTLPT0()
		{
			if (LabelRemote0AllTimeLengthTLPT0 != null)
				LabelRemote0AllTimeLengthTLPT0.Dispose();
			LabelRemote0AllTimeLengthTLPT0 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTLPT0);
			LabelRemote0AllTimeLengthTLPT0.Location = new Point((int)(195f * MagnifXAnalysisWindow), (int)(40f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTLPT0.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTLPT0.AutoSize = true;
			LabelRemote0AllTimeLengthTLPT0.BringToFront();
		}
		/// <summary>
		/// Port 1 of the TL column, at base y 65.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTLPT1()
		{
			if (LabelRemote0AllTimeLengthTLPT1 != null)
				LabelRemote0AllTimeLengthTLPT1.Dispose();
			LabelRemote0AllTimeLengthTLPT1 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTLPT1);
			LabelRemote0AllTimeLengthTLPT1.Location = new Point((int)(195f * MagnifXAnalysisWindow), (int)(65f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTLPT1.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTLPT1.AutoSize = true;
			LabelRemote0AllTimeLengthTLPT1.BringToFront();
		}
		/// <summary>
		/// Port 2 of the TL column, at base y 90.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTLPT2()
		{
			if (LabelRemote0AllTimeLengthTLPT2 != null)
				LabelRemote0AllTimeLengthTLPT2.Dispose();
			LabelRemote0AllTimeLengthTLPT2 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTLPT2);
			LabelRemote0AllTimeLengthTLPT2.Location = new Point((int)(195f * MagnifXAnalysisWindow), (int)(90f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTLPT2.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTLPT2.AutoSize = true;
			LabelRemote0AllTimeLengthTLPT2.BringToFront();
		}
		/// <summary>
		/// Port 3 of the TL column, at base y 115.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTLPT3()
		{
			if (LabelRemote0AllTimeLengthTLPT3 != null)
				LabelRemote0AllTimeLengthTLPT3.Dispose();
			LabelRemote0AllTimeLengthTLPT3 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTLPT3);
			LabelRemote0AllTimeLengthTLPT3.Location = new Point((int)(195f * MagnifXAnalysisWindow), (int)(115f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTLPT3.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTLPT3.AutoSize = true;
			LabelRemote0AllTimeLengthTLPT3.BringToFront();
		}
		/// <summary>
		/// Port 4 of the TL column, at base y 140.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTLPT4()
		{
			if (LabelRemote0AllTimeLengthTLPT4 != null)
				LabelRemote0AllTimeLengthTLPT4.Dispose();
			LabelRemote0AllTimeLengthTLPT4 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTLPT4);
			LabelRemote0AllTimeLengthTLPT4.Location = new Point((int)(195f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTLPT4.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTLPT4.AutoSize = true;
			LabelRemote0AllTimeLengthTLPT4.BringToFront();
		}
		/// <summary>
		/// Port 5 of the TL column, at base y 165.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTLPT5()
		{
			if (LabelRemote0AllTimeLengthTLPT5 != null)
				LabelRemote0AllTimeLengthTLPT5.Dispose();
			LabelRemote0AllTimeLengthTLPT5 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTLPT5);
			LabelRemote0AllTimeLengthTLPT5.Location = new Point((int)(195f * MagnifXAnalysisWindow), (int)(165f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTLPT5.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTLPT5.AutoSize = true;
			LabelRemote0AllTimeLengthTLPT5.BringToFront();
		}
		/// <summary>
		/// The TS column of the all-time panel is at base x 335. Each TS label sits on the same row
		/// as the ID and TL labels of the same port, so the three read as one line.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTSPT0()
		{
			if (LabelRemote0AllTimeLengthTSPT0 != null)
				LabelRemote0AllTimeLengthTSPT0.Dispose();
			LabelRemote0AllTimeLengthTSPT0 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTSPT0);
			LabelRemote0AllTimeLengthTSPT0.Location = new Point((int)(335f * MagnifXAnalysisWindow), (int)(40f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTSPT0.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTSPT0.AutoSize = true;
			LabelRemote0AllTimeLengthTSPT0.BringToFront();
		}
		/// <summary>
		/// Port 1 of the TS column, at base y 65.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTSPT1()
		{
			if (LabelRemote0AllTimeLengthTSPT1 != null)
				LabelRemote0AllTimeLengthTSPT1.Dispose();
			LabelRemote0AllTimeLengthTSPT1 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTSPT1);
			LabelRemote0AllTimeLengthTSPT1.Location = new Point((int)(335f * MagnifXAnalysisWindow), (int)(65f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTSPT1.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTSPT1.AutoSize = true;
			LabelRemote0AllTimeLengthTSPT1.BringToFront();
		}
		/// <summary>
		/// Port 2 of the TS column, at base y 90.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTSPT2()
		{
			if (LabelRemote0AllTimeLengthTSPT2 != null)
				LabelRemote0AllTimeLengthTSPT2.Dispose();
			LabelRemote0AllTimeLengthTSPT2 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTSPT2);
			LabelRemote0AllTimeLengthTSPT2.Location = new Point((int)(335f * MagnifXAnalysisWindow), (int)(90f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTSPT2.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTSPT2.AutoSize = true;
			LabelRemote0AllTimeLengthTSPT2.BringToFront();
		}
		/// <summary>
		/// Port 3 of the TS column, at base y 115.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTSPT3()
		{
			if (LabelRemote0AllTimeLengthTSPT3 != null)
				LabelRemote0AllTimeLengthTSPT3.Dispose();
			LabelRemote0AllTimeLengthTSPT3 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTSPT3);
			LabelRemote0AllTimeLengthTSPT3.Location = new Point((int)(335f * MagnifXAnalysisWindow), (int)(115f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTSPT3.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTSPT3.AutoSize = true;
			LabelRemote0AllTimeLengthTSPT3.BringToFront();
		}
		/// <summary>
		/// Port 4 of the TS column, at base y 140. With MagnifYAnalysisWindow at 0.8, that becomes
		/// 140 × 0.8 = 112.
		/// </summary>
		void Creat_LabelRemote0AllTimeLengthTSPT4()
		{
			if (LabelRemote0AllTimeLengthTSPT4 != null)
				LabelRemote0AllTimeLengthTSPT4.Dispose();
			LabelRemote0AllTimeLengthTSPT4 = new Label();
			PanelRemote0AllTimeLength.Controls.Add(LabelRemote0AllTimeLengthTSPT4);
			LabelRemote0AllTimeLengthTSPT4.Location = new Point((int)(335f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
			LabelRemote0AllTimeLengthTSPT4.Font = new Font(BasicFontName, 11f * MagnifFontSize);
			LabelRemote0AllTimeLengthTSPT4.AutoSize = true;
			LabelRemote0AllTimeLengthTSPT4.BringToFront();
		}
#endregion LabelRemote0AllTimeLengthXX
	}
}
