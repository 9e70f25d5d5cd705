/*
 * Builds and rebuilds the WinForms controls of the Remote1 report, using the port settings in
 * PDAT_A2Parameter.DispRemote1 and the time totals in PDAT_A2Parameter.Remote1PortTimeSum. A
 * column of labels inside PanelRemote1AllTimeLength shows the total time and a time line for ports
 * 0 to 5. A separate panel is created for the per-port time view, and Wheat-coloured graph boxes
 * for ports 0 to 3 are laid out on PanelRemote1Report, each holding a bold title label and, where
 * created, an info label and a gray trace panel. Every creator disposes the control its form field
 * already holds, builds a new one, adds it to a parent panel and scales its position, size and
 * font by the form's magnification factors. Parent panels must exist before their children are
 * created, so a graph box must be created before its title, info or trace.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model2;

/// PDAT_Model2_Analysis に関する汎用的関数群 Remote1 報告ウィンドウ

namespace DorleMex
{
  /// PDAT_Model2_Analysis クラスの定義

  public partial class PDAT_Model2_Analysis:Form
  {
    // Remote1 報告ウィンドウ

    // Remote1 Panel All Time Length 表示がダブルクリックされたらどうするか
    private void PanelRemote1AllTimeLength_MouseDoubleClick(object sender, MouseEventArgs e)
    {
    }

    // Remote1 Time Length 表示 Count All
    private void Creat_LabelRemote1DispTimeLengthTotal()
    {
      // Disposing the old label first lets this creator be called again to rebuild the display;
      // Dispose also takes the label out of its parent's Controls collection, so repeated calls
      // leave only one label instead of stacking copies.
      if(this.LabelRemote1DispTimeLengthTotal != null)
      {
        this.LabelRemote1DispTimeLengthTotal.Dispose();
      }

      // A fresh Label replaces the disposed one; PanelRemote1AllTimeLength must already exist,
      // otherwise adding to its Controls throws a NullReferenceException.
      this.LabelRemote1DispTimeLengthTotal = new Label();
      this.PanelRemote1AllTimeLength.Controls.Add(this.LabelRemote1DispTimeLengthTotal);      

      // Design coordinates are multiplied by the magnification factors and truncated toward zero
      // by the int cast; with MagnifXAnalysisWindow 1.5 the x offset 15 becomes 22.5 and then 22.
      this.LabelRemote1DispTimeLengthTotal.Location = new System.Drawing.Point((int)((float)15*this.MagnifXAnalysisWindow), (int)((float)15*this.MagnifYAnalysisWindow));
      // The point size scales the same way, so with MagnifFontSize 1.2 the 11 pt design size
      // becomes 13.2 pt.
      this.LabelRemote1DispTimeLengthTotal.Font = new System.Drawing.Font(BasicFontName, ((float)11*this.MagnifFontSize));
      // AutoSize fits the label to its formatted text, which is why no Size is set here, unlike
      // the panels further down.
      this.LabelRemote1DispTimeLengthTotal.AutoSize = true;
      // BringToFront puts the label above its siblings in the panel's z-order so that a later
      // control cannot cover it.
      this.LabelRemote1DispTimeLengthTotal.BringToFront();
      // Only the total time goes into the total format string, so
      // FormatLabelRemoteDispTimeLengthTotal must use no placeholder beyond index 0.
      this.LabelRemote1DispTimeLengthTotal.Text = String.Format(FormatLabelRemoteDispTimeLengthTotal, PDAT_A2Parameter.Remote1PortTimeSum.TotalTime);
    }

    // port0 Time Length 表示
    private void Creat_LabelRemote1DispTimeLengthPort0()
    {
      // The per-port labels share one pattern and differ only in their field, their vertical
      // offset and the port data they show; the rows step 25 design units down from the total
      // label at 15, so port0 sits at 40.
      if(this.LabelRemote1DispTimeLengthPort0 != null)
      {
        this.LabelRemote1DispTimeLengthPort0.Dispose();
      }

      this.LabelRemote1DispTimeLengthPort0 = new Label();
      this.PanelRemote1AllTimeLength.Controls.Add(this.LabelRemote1DispTimeLengthPort0);      

      this.LabelRemote1DispTimeLengthPort0.Location = new System.Drawing.Point((int)((float)15*this.MagnifXAnalysisWindow), (int)((float)40*this.MagnifYAnalysisWindow));
      this.LabelRemote1DispTimeLengthPort0.Font = new System.Drawing.Font(BasicFontName, ((float)11*this.MagnifFontSize));
      this.LabelRemote1DispTimeLengthPort0.AutoSize = true;
      this.LabelRemote1DispTimeLengthPort0.BringToFront();
      // The format receives the port name as {0}, its summed time as {1}, the integer quotient of
      // that sum by 60 as {2} and its ratio as {3}; the quotient drops the remainder, so a sum of
      // 125 shows 2 in the {2} slot.
      this.LabelRemote1DispTimeLengthPort0.Text = String.Format(FormatLabelRemoteDispTimeLengthPort, PDAT_A2Parameter.DispRemote1.Port0.Name, PDAT_A2Parameter.Remote1PortTimeSum.SumPort0, PDAT_A2Parameter.Remote1PortTimeSum.SumPort0/(ulong)60, PDAT_A2Parameter.Remote1PortTimeSum.RatioPort0);
    }

    // port1 Time Length 表示
    private void Creat_LabelRemote1DispTimeLengthPort1()
    {
      if(this.LabelRemote1DispTimeLengthPort1 != null)
      {
        this.LabelRemote1DispTimeLengthPort1.Dispose();
      }

      this.LabelRemote1DispTimeLengthPort1 = new Label();
      this.PanelRemote1AllTimeLength.Controls.Add(this.LabelRemote1DispTimeLengthPort1);      

      // Port1 takes the next row, 25 design units below port0, at y = 65.
      this.LabelRemote1DispTimeLengthPort1.Location = new System.Drawing.Point((int)((float)15*this.MagnifXAnalysisWindow), (int)((float)65*this.MagnifYAnalysisWindow));
      this.LabelRemote1DispTimeLengthPort1.Font = new System.Drawing.Font(BasicFontName, ((float)11*this.MagnifFontSize));
      this.LabelRemote1DispTimeLengthPort1.AutoSize = true;
      this.LabelRemote1DispTimeLengthPort1.BringToFront();
      // The same four values are passed, taken from the Port1 and SumPort1/RatioPort1 members
      // instead of Port0.
      this.LabelRemote1DispTimeLengthPort1.Text = String.Format(FormatLabelRemoteDispTimeLengthPort, PDAT_A2Parameter.DispRemote1.Port1.Name, PDAT_A2Parameter.Remote1PortTimeSum.SumPort1, PDAT_A2Parameter.Remote1PortTimeSum.SumPort1/(ulong)60, PDAT_A2Parameter.Remote1PortTimeSum.RatioPort1);
    }

    // port2 Time Length 表示
    private void Creat_LabelRemote1DispTimeLengthPort2()
    {
      if(this.LabelRemote1DispTimeLengthPort2 != null)
      {
        this.LabelRemote1DispTimeLengthPort2.Dispose();
      }

      this.LabelRemote1DispTimeLengthPort2 = new Label();
      this.PanelRemote1AllTimeLength.Controls.Add(this.LabelRemote1DispTimeLengthPort2);      

      // Port2 row at y = 90; with MagnifYAnalysisWindow 0.8 this becomes (int)72.0 = 72.
      this.LabelRemote1DispTimeLengthPort2.Location = new System.Drawing.Point((int)((float)15*this.MagnifXAnalysisWindow), (int)((float)90*this.MagnifYAnalysisWindow));
      this.LabelRemote1DispTimeLengthPort2.Font = new System.Drawing.Font(BasicFontName, ((float)11*this.MagnifFontSize));
      this.LabelRemote1DispTimeLengthPort2.AutoSize = true;
      this.LabelRemote1DispTimeLengthPort2.BringToFront();
      this.LabelRemote1DispTimeLengthPort2.Text = String.Format(FormatLabelRemoteDispTimeLengthPort, PDAT_A2Parameter.DispRemote1.Port2.Name, PDAT_A2Parameter.Remote1PortTimeSum.SumPort2, PDAT_A2Parameter.Remote1PortTimeSum.SumPort2/(ulong)60, PDAT_A2Parameter.Remote1PortTimeSum.RatioPort2);
    }

    // port3 Time Length 表示
    private void Creat_LabelRemote1DispTimeLengthPort3()
    {
      if(this.LabelRemote1DispTimeLengthPort3 != null)
      {
        this.LabelRemote1DispTimeLengthPort3.Dispose();
      }

      this.LabelRemote1DispTimeLengthPort3 = new Label();
      this.PanelRemote1AllTimeLength.Controls.Add(this.LabelRemote1DispTimeLengthPort3);      

      // Port3 row at y = 115, keeping the 25-unit spacing.
      this.LabelRemote1DispTimeLengthPort3.Location = new System.Drawing.Point((int)((float)15*this.MagnifXAnalysisWindow), (int)((float)115*this.MagnifYAnalysisWindow));
      this.LabelRemote1DispTimeLengthPort3.Font = new System.Drawing.Font(BasicFontName, ((float)11*this.MagnifFontSize));
      this.LabelRemote1DispTimeLengthPort3.AutoSize = true;
      this.LabelRemote1DispTimeLengthPort3.BringToFront();
      // Reading Port3.Name fails if DispRemote1.Port3 is null, and the label then stays empty but
      // already attached to the panel, because Text is set only after the Add.
      this.LabelRemote1DispTimeLengthPort3.Text = String.Format(FormatLabelRemoteDispTimeLengthPort, PDAT_A2Parameter.DispRemote1.Port3.Name, PDAT_A2Parameter.Remote1PortTimeSum.SumPort3, PDAT_A2Parameter.Remote1PortTimeSum.SumPort3/(ulong)60, PDAT_A2Parameter.Remote1PortTimeSum.RatioPort3);
    }

    // port4 Time Length 表示
    private void Creat_LabelRemote1DispTimeLengthPort4()
    {
      if(this.LabelRemote1DispTimeLengthPort4 != null)
      {
        this.LabelRemote1DispTimeLengthPort4.Dispose();
      }

      this.LabelRemote1DispTimeLengthPort4 = new Label();
      this.PanelRemote1AllTimeLength.Controls.Add(this.LabelRemote1DispTimeLengthPort4);      

      // Port4 row at y = 140; all six port rows together reach y = 165 at design scale, so the
      // AutoSize labels need PanelRemote1AllTimeLength to be at least that tall plus one line of
      // text.
      this.LabelRemote1DispTimeLengthPort4.Location = new System.Drawing.Point((int)((float)15*this.MagnifXAnalysisWindow), (int)((float)140*this.MagnifYAnalysisWindow));
      this.LabelRemote1DispTimeLengthPort4.Font = new System.Drawing.Font(BasicFontName, ((float)11*this.MagnifFontSize));
      this.LabelRemote1DispTimeLengthPort4.AutoSize = true;
      this.LabelRemote1DispTimeLengthPort4.BringToFront();
      // SumPort4/(ulong)60 is unsigned integer division, so any sum below 60 shows 0 in the {2}
      // slot.
      this.LabelRemote1DispTimeLengthPort4.Text = String.Format(FormatLabelRemoteDispTimeLengthPort, PDAT_A2Parameter.DispRemote1.Port4.Name, PDAT_A2Parameter.Remote1PortTimeSum.SumPort4, PDAT_A2Parameter.Remote1PortTimeSum.SumPort4/(ulong)60, PDAT_A2Parameter.Remote1PortTimeSum.RatioPort4);
    }

    // port5 Time Length 表示
    private void Creat_LabelRemote1DispTimeLengthPort5()
    {
      if(this.LabelRemote1DispTimeLengthPort5 != null)
      {
        this.LabelRemote1DispTimeLengthPort5.Dispose();
      }

      this.LabelRemote1DispTimeLengthPort5 = new Label();
      this.PanelRemote1AllTimeLength.Controls.Add(this.LabelRemote1DispTimeLengthPort5);      

      // Port5 is the last row, at y = 165.
      this.LabelRemote1DispTimeLengthPort5.Location = new System.Drawing.Point((int)((float)15*this.MagnifXAnalysisWindow), (int)((float)165*this.MagnifYAnalysisWindow));
      this.LabelRemote1DispTimeLengthPort5.Font = new System.Drawing.Font(BasicFontName, ((float)11*this.MagnifFontSize));
      this.LabelRemote1DispTimeLengthPort5.AutoSize = true;
      this.LabelRemote1DispTimeLengthPort5.BringToFront();
      // Port5 uses the same format as the other ports, so all six port rows line up in the same
      // text layout.
      this.LabelRemote1DispTimeLengthPort5.Text = String.Format(FormatLabelRemoteDispTimeLengthPort, PDAT_A2Parameter.DispRemote1.Port5.Name, PDAT_A2Parameter.Remote1PortTimeSum.SumPort5, PDAT_A2Parameter.Remote1PortTimeSum.SumPort5/(ulong)60, PDAT_A2Parameter.Remote1PortTimeSum.RatioPort5);
    }

    // Remote1 Panel Each Time Length 表示
    private void Creat_PanelRemote1EachTimeLength()
    {
      // Disposing the old panel also disposes every child control it holds, so anything placed
      // inside it must be created again after this method runs.
      if(this.PanelRemote1EachTimeLength != null)
      {
        this.PanelRemote1EachTimeLength.Dispose();
      }

      // The new panel is attached to PanelRemote1GraphPortResult, which must already exist when
      // this is called.
      this.PanelRemote1EachTimeLength = new Panel();
      this.PanelRemote1GraphPortResult.Controls.Add(this.PanelRemote1EachTimeLength);
      // Offset (20, 280) and size 530 × 200 are design units scaled by the X and Y factors
      // separately, so a non-uniform magnification stretches the panel.
      this.PanelRemote1EachTimeLength.Location = new System.Drawing.Point((int)((float)20*this.MagnifXAnalysisWindow), (int)((float)280*this.MagnifYAnalysisWindow));
      this.PanelRemote1EachTimeLength.Size = new System.Drawing.Size((int)((float)530*this.MagnifXAnalysisWindow), (int)((float)200*this.MagnifYAnalysisWindow));
      // Color.FromName needs a known color name such as Linen to give a visible color; an unknown
      // name yields a color whose ARGB value is zero.
      this.PanelRemote1EachTimeLength.BackColor = Color.FromName("Linen");
      this.PanelRemote1EachTimeLength.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // The panel's font is inherited by child controls that set no font of their own.
      this.PanelRemote1EachTimeLength.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      // The handler is attached to each newly built panel, so rebuilding does not add extra
      // subscriptions to a panel that stays on screen.
      this.PanelRemote1EachTimeLength.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1EachTimeLength_MouseDoubleClick);
    }

    // Remote1 Panel Each Time Length 表示がダブルクリックされたらどうするか
    private void PanelRemote1EachTimeLength_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
    }

    // Remote1 グラフ表示のボックス PORT0
    private void Creat_PanelRemote1GraphBoxPort0()
    {
      // The graph boxes are built in the same dispose-and-recreate way, and disposing a box also
      // disposes its title, info and trace children, which must then be rebuilt by their own
      // creators.
      if(this.PanelRemote1GraphBoxPort0 != null)
      {
        this.PanelRemote1GraphBoxPort0.Dispose();
      }

      this.PanelRemote1GraphBoxPort0 = new Panel();
      // The graph boxes are placed directly on PanelRemote1Report, which must exist before any box
      // creator runs.
      this.PanelRemote1Report.Controls.Add(this.PanelRemote1GraphBoxPort0);

      // Boxes form a grid of 422 × 152 design-unit cells: port0, port1 and port2 sit at x = 0, 422
      // and 844 on the row at y = 635, and port3 starts the next row at y = 787, which is 635 +
      // 152.
      this.PanelRemote1GraphBoxPort0.Location = new System.Drawing.Point((int)((float)0*this.MagnifXAnalysisWindow), (int)((float)635*this.MagnifYAnalysisWindow));
      // Width 422 equals the horizontal step between boxes, so adjacent boxes touch without a gap
      // at design scale; rounding after scaling can still leave a one-pixel gap or overlap.
      this.PanelRemote1GraphBoxPort0.Size = new System.Drawing.Size((int)((float)422*this.MagnifXAnalysisWindow), (int)((float)152*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort0.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      this.PanelRemote1GraphBoxPort0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.PanelRemote1GraphBoxPort0.BackColor = Color.FromName("Wheat");
      // Click and double-click handlers are subscribed on each new box, so a rebuilt box carries
      // exactly one subscription of each.
      this.PanelRemote1GraphBoxPort0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphBoxPort0_MouseClick);
      this.PanelRemote1GraphBoxPort0.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphBoxPort0_MouseDoubleClick);
    }
    // Remote1 グラフ表示のボックスがクリックされたらどうするか
    private void PanelRemote1GraphBoxPort0_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      switch(e.Button)
      {
      case MouseButtons.Left:
        break;
      }
    }
    // Remote1 グラフ表示のボックスがダブルクリックされたらどうするか
    private void PanelRemote1GraphBoxPort0_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      switch(e.Button)
      {
      case MouseButtons.Left:
        break;
      }
    }

    // Remote1 グラフ表示のボックスのタイトル
    private void Creat_LabelRemote1GraphBoxPort0Title()
    {
      // Title, info and trace for a port are children of that port's graph box, so
      // Creat_PanelRemote1GraphBoxPort0 must run first or the Controls.Add below throws a
      // NullReferenceException.
      if(this.LabelRemote1GraphBoxPort0Title != null)
      {
        this.LabelRemote1GraphBoxPort0Title.Dispose();
      }

      this.LabelRemote1GraphBoxPort0Title = new Label();
      this.PanelRemote1GraphBoxPort0.Controls.Add(this.LabelRemote1GraphBoxPort0Title);
      
      // The title sits at the box's top-left corner (5, 5), and the info label on the same line at
      // x = 240.
      this.LabelRemote1GraphBoxPort0Title.Location = new System.Drawing.Point((int)((float)5*this.MagnifXAnalysisWindow), (int)((float)5*this.MagnifYAnalysisWindow));
      // Unlike the info label, the title uses a bold font at the same scaled 10 pt size.
      this.LabelRemote1GraphBoxPort0Title.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize), FontStyle.Bold);
      this.LabelRemote1GraphBoxPort0Title.AutoSize = true;
      this.LabelRemote1GraphBoxPort0Title.BringToFront();
      // The number passed to the title format is one-based, so port0 is shown as 1, and the port
      // name comes from DispRemote1.Port0.
      this.LabelRemote1GraphBoxPort0Title.Text = String.Format(FormatLabelRemoteGraphBoxPortTitle, 1, PDAT_A2Parameter.DispRemote1.Port0.Name);
    }

    // Remote1 グラフ表示のボックスのタイトル情報
    private void Creat_LabelRemote1GraphBoxPort0Info()
    {
      // The info label is rebuilt in the same way as the title and needs the same box to exist
      // first.
      if(this.LabelRemote1GraphBoxPort0Info != null)
      {
        this.LabelRemote1GraphBoxPort0Info.Dispose();
      }

      this.LabelRemote1GraphBoxPort0Info = new Label();
      this.PanelRemote1GraphBoxPort0.Controls.Add(this.LabelRemote1GraphBoxPort0Info);
      
      // At x = 240 the info label is level with the title; a long title can run under it, because
      // both labels are AutoSize and nothing here checks their widths.
      this.LabelRemote1GraphBoxPort0Info.Location = new System.Drawing.Point((int)((float)240*this.MagnifXAnalysisWindow), (int)((float)5*this.MagnifYAnalysisWindow));
      this.LabelRemote1GraphBoxPort0Info.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      this.LabelRemote1GraphBoxPort0Info.AutoSize = true;
      this.LabelRemote1GraphBoxPort0Info.BringToFront();
      // PDAT_C2Constant turns the port's direction and display-priority index into display names,
      // which fill {0} and {1} of the info format.
      this.LabelRemote1GraphBoxPort0Info.Text = String.Format(FormatLabelRemoteGraphBoxPorttInfo, PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.DispRemote1.Port0.PortDiection), PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.DispRemote1.Port0.PortDispPriorityIndex));
    }

    // Remote1 グラフ表示のボックス中のトレース
    private void Creat_PanelRemote1GraphBoxPort0Trace()
    {
      // The trace panel is the drawing area inside the box and is rebuilt like the labels.
      if(this.PanelRemote1GraphBoxPort0Trace != null)
      {
        this.PanelRemote1GraphBoxPort0Trace.Dispose();
      }

      this.PanelRemote1GraphBoxPort0Trace = new Panel();
      // The trace is added to the port's graph box, so it moves with the box and is disposed along
      // with it.
      this.PanelRemote1GraphBoxPort0.Controls.Add(this.PanelRemote1GraphBoxPort0Trace);
      // Offset (20, 40) places the trace below the title line at y = 5, leaving room for a 10 pt
      // label.
      this.PanelRemote1GraphBoxPort0Trace.Location = new System.Drawing.Point((int)((float)20*this.MagnifXAnalysisWindow), (int)((float)40*this.MagnifYAnalysisWindow));
      // With size 380 × 90 at offset (20, 40), the trace ends at x = 400 and y = 130, inside the
      // 422 × 152 box with 22 and 22 units to spare.
      this.PanelRemote1GraphBoxPort0Trace.Size = new System.Drawing.Size((int)((float)380*this.MagnifXAnalysisWindow), (int)((float)90*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort0Trace.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      this.PanelRemote1GraphBoxPort0Trace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // LightGray sets the trace area apart from the Wheat box around it.
      this.PanelRemote1GraphBoxPort0Trace.BackColor = Color.FromName("LightGray");
    }

    // グラフ表示のボックス PORT1
    private void Creat_PanelRemote1GraphBoxPort1()
    {
      // The port1 box repeats the port0 box and differs only in its field, its handlers and its
      // grid position.
      if(this.PanelRemote1GraphBoxPort1 != null)
      {
        this.PanelRemote1GraphBoxPort1.Dispose();
      }

      this.PanelRemote1GraphBoxPort1 = new Panel();
      this.PanelRemote1Report.Controls.Add(this.PanelRemote1GraphBoxPort1);

      // Port1 occupies the second cell of the first row, x = 422, directly to the right of port0.
      this.PanelRemote1GraphBoxPort1.Location = new System.Drawing.Point((int)((float)422*this.MagnifXAnalysisWindow), (int)((float)635*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort1.Size = new System.Drawing.Size((int)((float)422*this.MagnifXAnalysisWindow), (int)((float)152*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort1.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      this.PanelRemote1GraphBoxPort1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.PanelRemote1GraphBoxPort1.BackColor = Color.FromName("Wheat");
      this.PanelRemote1GraphBoxPort1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphBoxPort1_MouseClick);
      this.PanelRemote1GraphBoxPort1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphBoxPort1_MouseDoubleClick);
    }
    // Remote1 グラフ表示のボックスがクリックされたらどうするか
    private void PanelRemote1GraphBoxPort1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      switch(e.Button)
      {
      case MouseButtons.Left:
        break;
      }
    }
    // Remote1 グラフ表示のボックスがダブルクリックされたらどうするか
    private void PanelRemote1GraphBoxPort1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      switch(e.Button)
      {
      case MouseButtons.Left:
        break;
      }
    }

    // Remote1 グラフ表示のボックスのタイトル
    private void Creat_LabelRemote1GraphBoxPort1Title()
    {
      // The port1 title is a child of PanelRemote1GraphBoxPort1, so that box must be created
      // first.
      if(this.LabelRemote1GraphBoxPort1Title != null)
      {
        this.LabelRemote1GraphBoxPort1Title.Dispose();
      }

      this.LabelRemote1GraphBoxPort1Title = new Label();
      this.PanelRemote1GraphBoxPort1.Controls.Add(this.LabelRemote1GraphBoxPort1Title);
      
      this.LabelRemote1GraphBoxPort1Title.Location = new System.Drawing.Point((int)((float)5*this.MagnifXAnalysisWindow), (int)((float)5*this.MagnifYAnalysisWindow));
      this.LabelRemote1GraphBoxPort1Title.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize), FontStyle.Bold);
      this.LabelRemote1GraphBoxPort1Title.AutoSize = true;
      this.LabelRemote1GraphBoxPort1Title.BringToFront();
      // The one-based title number for port1 is 2.
      this.LabelRemote1GraphBoxPort1Title.Text = String.Format(FormatLabelRemoteGraphBoxPortTitle, 2, PDAT_A2Parameter.DispRemote1.Port1.Name);
    }

    // Remote1 グラフ表示のボックスのタイトル情報
    private void Creat_LabelRemote1GraphBoxPort1Info()
    {
      // The port1 info label takes its direction and priority from DispRemote1.Port1.
      if(this.LabelRemote1GraphBoxPort1Info != null)
      {
        this.LabelRemote1GraphBoxPort1Info.Dispose();
      }

      this.LabelRemote1GraphBoxPort1Info = new Label();
      this.PanelRemote1GraphBoxPort1.Controls.Add(this.LabelRemote1GraphBoxPort1Info);
      
      this.LabelRemote1GraphBoxPort1Info.Location = new System.Drawing.Point((int)((float)240*this.MagnifXAnalysisWindow), (int)((float)5*this.MagnifYAnalysisWindow));
      this.LabelRemote1GraphBoxPort1Info.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      this.LabelRemote1GraphBoxPort1Info.AutoSize = true;
      this.LabelRemote1GraphBoxPort1Info.BringToFront();
      this.LabelRemote1GraphBoxPort1Info.Text = String.Format(FormatLabelRemoteGraphBoxPorttInfo, PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.DispRemote1.Port1.PortDiection), PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.DispRemote1.Port1.PortDispPriorityIndex));
    }

    // Remote1 グラフ表示のボックス中のトレース
    private void Creat_PanelRemote1GraphBoxPort1Trace()
    {
      // The port1 trace panel has the same offset and size as port0's, relative to its own box.
      if(this.PanelRemote1GraphBoxPort1Trace != null)
      {
        this.PanelRemote1GraphBoxPort1Trace.Dispose();
      }

      this.PanelRemote1GraphBoxPort1Trace = new Panel();
      this.PanelRemote1GraphBoxPort1.Controls.Add(this.PanelRemote1GraphBoxPort1Trace);
      this.PanelRemote1GraphBoxPort1Trace.Location = new System.Drawing.Point((int)((float)20*this.MagnifXAnalysisWindow), (int)((float)40*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort1Trace.Size = new System.Drawing.Size((int)((float)380*this.MagnifXAnalysisWindow), (int)((float)90*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort1Trace.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      this.PanelRemote1GraphBoxPort1Trace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.PanelRemote1GraphBoxPort1Trace.BackColor = Color.FromName("LightGray");
    }

    // グラフ表示のボックス PORT2
    private void Creat_PanelRemote1GraphBoxPort2()
    {
      // The port2 box repeats the same pattern for the third cell of the first row.
      if(this.PanelRemote1GraphBoxPort2 != null)
      {
        this.PanelRemote1GraphBoxPort2.Dispose();
      }

      this.PanelRemote1GraphBoxPort2 = new Panel();
      this.PanelRemote1Report.Controls.Add(this.PanelRemote1GraphBoxPort2);

      // At x = 844 the port2 box ends at 1266 design units, which is the width the three-box row
      // needs in PanelRemote1Report.
      this.PanelRemote1GraphBoxPort2.Location = new System.Drawing.Point((int)((float)844*this.MagnifXAnalysisWindow), (int)((float)635*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort2.Size = new System.Drawing.Size((int)((float)422*this.MagnifXAnalysisWindow), (int)((float)152*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort2.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      this.PanelRemote1GraphBoxPort2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.PanelRemote1GraphBoxPort2.BackColor = Color.FromName("Wheat");
      this.PanelRemote1GraphBoxPort2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphBoxPort2_MouseClick);
      this.PanelRemote1GraphBoxPort2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphBoxPort2_MouseDoubleClick);
    }
    // Remote1 グラフ表示のボックスがクリックされたらどうするか
    private void PanelRemote1GraphBoxPort2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      switch(e.Button)
      {
      case MouseButtons.Left:
        break;
      }
    }
    // Remote1 グラフ表示のボックスがダブルクリックされたらどうするか
    private void PanelRemote1GraphBoxPort2_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      switch(e.Button)
      {
      case MouseButtons.Left:
        break;
      }
    }

    // Remote1 グラフ表示のボックスのタイトル
    private void Creat_LabelRemote1GraphBoxPort2Title()
    {
      // The port2 title needs PanelRemote1GraphBoxPort2 to exist first.
      if(this.LabelRemote1GraphBoxPort2Title != null)
      {
        this.LabelRemote1GraphBoxPort2Title.Dispose();
      }

      this.LabelRemote1GraphBoxPort2Title = new Label();
      this.PanelRemote1GraphBoxPort2.Controls.Add(this.LabelRemote1GraphBoxPort2Title);
      
      this.LabelRemote1GraphBoxPort2Title.Location = new System.Drawing.Point((int)((float)5*this.MagnifXAnalysisWindow), (int)((float)5*this.MagnifYAnalysisWindow));
      this.LabelRemote1GraphBoxPort2Title.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize), FontStyle.Bold);
      this.LabelRemote1GraphBoxPort2Title.AutoSize = true;
      this.LabelRemote1GraphBoxPort2Title.BringToFront();
      // The one-based title number for port2 is 3.
      this.LabelRemote1GraphBoxPort2Title.Text = String.Format(FormatLabelRemoteGraphBoxPortTitle, 3, PDAT_A2Parameter.DispRemote1.Port2.Name);
    }

    // Remote1 グラフ表示のボックスのタイトル情報
    private void Creat_LabelRemote1GraphBoxPort2Info()
    {
      // The port2 info label reads its direction and priority from DispRemote1.Port2.
      if(this.LabelRemote1GraphBoxPort2Info != null)
      {
        this.LabelRemote1GraphBoxPort2Info.Dispose();
      }

      this.LabelRemote1GraphBoxPort2Info = new Label();
      this.PanelRemote1GraphBoxPort2.Controls.Add(this.LabelRemote1GraphBoxPort2Info);
      
      this.LabelRemote1GraphBoxPort2Info.Location = new System.Drawing.Point((int)((float)240*this.MagnifXAnalysisWindow), (int)((float)5*this.MagnifYAnalysisWindow));
      this.LabelRemote1GraphBoxPort2Info.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      this.LabelRemote1GraphBoxPort2Info.AutoSize = true;
      this.LabelRemote1GraphBoxPort2Info.BringToFront();
      this.LabelRemote1GraphBoxPort2Info.Text = String.Format(FormatLabelRemoteGraphBoxPorttInfo, PDAT_C2Constant.EnumName_PortDirection(PDAT_A2Parameter.DispRemote1.Port2.PortDiection), PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_A2Parameter.DispRemote1.Port2.PortDispPriorityIndex));
    }

    // Remote1 グラフ表示のボックス中のトレース
    private void Creat_PanelRemote1GraphBoxPort2Trace()
    {
      // The port2 trace panel has the same offset and size as the other traces, relative to its
      // own box.
      if(this.PanelRemote1GraphBoxPort2Trace != null)
      {
        this.PanelRemote1GraphBoxPort2Trace.Dispose();
      }

      this.PanelRemote1GraphBoxPort2Trace = new Panel();
      this.PanelRemote1GraphBoxPort2.Controls.Add(this.PanelRemote1GraphBoxPort2Trace);
      this.PanelRemote1GraphBoxPort2Trace.Location = new System.Drawing.Point((int)((float)20*this.MagnifXAnalysisWindow), (int)((float)40*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort2Trace.Size = new System.Drawing.Size((int)((float)380*this.MagnifXAnalysisWindow), (int)((float)90*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort2Trace.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      this.PanelRemote1GraphBoxPort2Trace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.PanelRemote1GraphBoxPort2Trace.BackColor = Color.FromName("LightGray");
    }

    // グラフ表示のボックス PORT3
    private void Creat_PanelRemote1GraphBoxPort3()
    {
      // The port3 box starts the second row of the grid.
      if(this.PanelRemote1GraphBoxPort3 != null)
      {
        this.PanelRemote1GraphBoxPort3.Dispose();
      }

      this.PanelRemote1GraphBoxPort3 = new Panel();
      this.PanelRemote1Report.Controls.Add(this.PanelRemote1GraphBoxPort3);

      // y = 787 places port3 directly under port0, one box height (152) lower, back at x = 0.
      this.PanelRemote1GraphBoxPort3.Location = new System.Drawing.Point((int)((float)0*this.MagnifXAnalysisWindow), (int)((float)787*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort3.Size = new System.Drawing.Size((int)((float)422*this.MagnifXAnalysisWindow), (int)((float)152*this.MagnifYAnalysisWindow));
      this.PanelRemote1GraphBoxPort3.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize));
      this.PanelRemote1GraphBoxPort3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.PanelRemote1GraphBoxPort3.BackColor = Color.FromName("Wheat");
      this.PanelRemote1GraphBoxPort3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphBoxPort3_MouseClick);
      this.PanelRemote1GraphBoxPort3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelRemote1GraphBoxPort3_MouseDoubleClick);
    }
    // Remote1 グラフ表示のボックスがクリックされたらどうするか
    private void PanelRemote1GraphBoxPort3_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      switch(e.Button)
      {
      case MouseButtons.Left:
        break;
      }
    }
    // Remote1 グラフ表示のボックスがダブルクリックされたらどうするか
    private void PanelRemote1GraphBoxPort3_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      switch(e.Button)
      {
      case MouseButtons.Left:
        break;
      }
    }

    // Remote1 グラフ表示のボックスのタイトル
    private void Creat_LabelRemote1GraphBoxPort3Title()
    {
      // The port3 title is attached to PanelRemote1GraphBoxPort3, so
      // Creat_PanelRemote1GraphBoxPort3 has to run before it.
      if(this.LabelRemote1GraphBoxPort3Title != null)
      {
        this.LabelRemote1GraphBoxPort3Title.Dispose();
      }

      this.LabelRemote1GraphBoxPort3Title = new Label();
      this.PanelRemote1GraphBoxPort3.Controls.Add(this.LabelRemote1GraphBoxPort3Title);
      
      this.LabelRemote1GraphBoxPort3Title.Location = new System.Drawing.Point((int)((float)5*this.MagnifXAnalysisWindow), (int)((float)5*this.MagnifYAnalysisWindow));
      this.LabelRemote1GraphBoxPort3Title.Font = new System.Drawing.Font(BasicFontName, ((float)10*this.MagnifFontSize), FontStyle.Bold);
      this.LabelRemote1GraphBoxPort3Title.AutoSize = true;
      this.LabelRemote1GraphBoxPort3Title.BringToFront();
      // The one-based title number for port3 is 4, with the name taken from DispRemote1.Port3.
      this.LabelRemote1GraphBoxPort3Title.Text = String.Format(FormatLabelRemoteGraphBoxPortTitle, 4, PDAT_A2Parameter.DispRemote1.Port3.Name);
    }
  }
}
