/*
 * Builds the monthly per-port section of the analysis form for six ports. It creates name and
 * standard-deviation labels, a read-only text list of daily totals, and a graph panel for each
 * port; each graph panel holds a line-chart picture box, a title label and a scale label. Every
 * control is placed by a position index into a grid of three columns and two rows, and its base
 * coordinates are scaled by the window magnification factors. All data comes from
 * PDAT_A2Parameter: MonthSum supplies the daily sums, PortMonthStat supplies Sigma and Highest,
 * and DispRemote0 supplies port names, active flags and colors. The graph panels must exist before
 * the picture boxes and labels are added to them. The text boxes are filled right after they are
 * created, and the charts are redrawn from MonthSum on each paint.
 */
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace DorleMex
{
public partial class PDAT_Model2_Analysis : System.Windows.Forms.Form
{
/// <summary>
/// Despite its name, this fills the standard-deviation labels of all six ports. Each label shows
/// its port's Sigma through FormatLabelSearchMonthPTSTD and is disabled when that port is not
/// active in DispRemote0. Position n pairs with Port n of both PortMonthStat and DispRemote0.
/// </summary>
private void Init_LabelSearchMonthPT0TimeSTD()
{
	LabelSearchMonthPT0TimeSTD = Creat_LabelSearchMonthPTTimeSTD(0);
	LabelSearchMonthPT1TimeSTD = Creat_LabelSearchMonthPTTimeSTD(1);
	LabelSearchMonthPT2TimeSTD = Creat_LabelSearchMonthPTTimeSTD(2);
	LabelSearchMonthPT3TimeSTD = Creat_LabelSearchMonthPTTimeSTD(3);
	LabelSearchMonthPT4TimeSTD = Creat_LabelSearchMonthPTTimeSTD(4);
	LabelSearchMonthPT5TimeSTD = Creat_LabelSearchMonthPTTimeSTD(5);
	LabelSearchMonthPT0TimeSTD.Text = string.Format(FormatLabelSearchMonthPTSTD, PDAT_A2Parameter.PortMonthStat.Port0.Sigma);
	LabelSearchMonthPT1TimeSTD.Text = string.Format(FormatLabelSearchMonthPTSTD, PDAT_A2Parameter.PortMonthStat.Port1.Sigma);
	LabelSearchMonthPT2TimeSTD.Text = string.Format(FormatLabelSearchMonthPTSTD, PDAT_A2Parameter.PortMonthStat.Port2.Sigma);
	LabelSearchMonthPT3TimeSTD.Text = string.Format(FormatLabelSearchMonthPTSTD, PDAT_A2Parameter.PortMonthStat.Port3.Sigma);
	LabelSearchMonthPT4TimeSTD.Text = string.Format(FormatLabelSearchMonthPTSTD, PDAT_A2Parameter.PortMonthStat.Port4.Sigma);
	LabelSearchMonthPT5TimeSTD.Text = string.Format(FormatLabelSearchMonthPTSTD, PDAT_A2Parameter.PortMonthStat.Port5.Sigma);

	// Enabled only changes how the label looks and reacts; the text is set either way, so an
	// inactive port still shows its Sigma in the disabled style.
	LabelSearchMonthPT0TimeSTD.Enabled = PDAT_A2Parameter.DispRemote0.Port0.Active;
	LabelSearchMonthPT1TimeSTD.Enabled = PDAT_A2Parameter.DispRemote0.Port1.Active;
	LabelSearchMonthPT2TimeSTD.Enabled = PDAT_A2Parameter.DispRemote0.Port2.Active;
	LabelSearchMonthPT3TimeSTD.Enabled = PDAT_A2Parameter.DispRemote0.Port3.Active;
	LabelSearchMonthPT4TimeSTD.Enabled = PDAT_A2Parameter.DispRemote0.Port4.Active;
	LabelSearchMonthPT5TimeSTD.Enabled = PDAT_A2Parameter.DispRemote0.Port5.Active;
}
/// <summary>
/// Pos % 3 is the column and Pos / 3 the row, so Pos 4 gives column 1, row 1 at base point (220,
/// 200). The base coordinates are multiplied by the magnification factors and truncated to int, and
/// the font size is scaled by MagnifFontSize. The label is added to PanelSearchMonth before it is
/// returned.
/// </summary>
private Label Creat_LabelSearchMonthPTName(int Pos)
{
	int XP = Pos % 3;
	int YP = Pos / 3;
	Label Label1 = new Label();
	PanelSearchMonth.Controls.Add(Label1);
	Label1.Location = new System.Drawing.Point((int)((10 + XP * 210) * MagnifXAnalysisWindow), (int)((40 + YP * 160) * MagnifYAnalysisWindow));
	Label1.Font = new System.Drawing.Font(BasicFontName, 11f * MagnifFontSize);
	Label1.AutoSize = true;
	// BringToFront moves the label to the top of PanelSearchMonth's z-order, so it draws over
	// sibling controls added earlier.
	Label1.BringToFront();
	return Label1;
}
private void Init_LabelSearchMonthPTName()
{
	LabelSearchMonthPT0Name = Creat_LabelSearchMonthPTName(0);
	LabelSearchMonthPT1Name = Creat_LabelSearchMonthPTName(1);
	LabelSearchMonthPT2Name = Creat_LabelSearchMonthPTName(2);
	LabelSearchMonthPT3Name = Creat_LabelSearchMonthPTName(3);
	LabelSearchMonthPT4Name = Creat_LabelSearchMonthPTName(4);
	LabelSearchMonthPT5Name = Creat_LabelSearchMonthPTName(5);
	// The first format argument is the one-based port number (Pos + 1), so port index 0 is shown
	// as 1; the second argument is the port name from DispRemote0.
	LabelSearchMonthPT0Name.Text = string.Format(FormatLabelSearchMonthPTName, 1, PDAT_A2Parameter.DispRemote0.Port0.Name);
	LabelSearchMonthPT1Name.Text = string.Format(FormatLabelSearchMonthPTName, 2, PDAT_A2Parameter.DispRemote0.Port1.Name);
	LabelSearchMonthPT2Name.Text = string.Format(FormatLabelSearchMonthPTName, 3, PDAT_A2Parameter.DispRemote0.Port2.Name);
	LabelSearchMonthPT3Name.Text = string.Format(FormatLabelSearchMonthPTName, 4, PDAT_A2Parameter.DispRemote0.Port3.Name);
	LabelSearchMonthPT4Name.Text = string.Format(FormatLabelSearchMonthPTName, 5, PDAT_A2Parameter.DispRemote0.Port4.Name);
	LabelSearchMonthPT5Name.Text = string.Format(FormatLabelSearchMonthPTName, 6, PDAT_A2Parameter.DispRemote0.Port5.Name);

	LabelSearchMonthPT0Name.Enabled = PDAT_A2Parameter.DispRemote0.Port0.Active;
	LabelSearchMonthPT1Name.Enabled = PDAT_A2Parameter.DispRemote0.Port1.Active;
	LabelSearchMonthPT2Name.Enabled = PDAT_A2Parameter.DispRemote0.Port2.Active;
	LabelSearchMonthPT3Name.Enabled = PDAT_A2Parameter.DispRemote0.Port3.Active;
	LabelSearchMonthPT4Name.Enabled = PDAT_A2Parameter.DispRemote0.Port4.Active;
	LabelSearchMonthPT5Name.Enabled = PDAT_A2Parameter.DispRemote0.Port5.Active;
}
/// <summary>
/// Rebuilds the text of one port's read-only box, chosen by Number 0 to 5; any other value changes
/// nothing. Each case reads the matching PTnSum field of MonthSum and writes to the matching
/// RichTextSearchMonthPTn. Those box fields must already be set, or assigning Text throws
/// NullReferenceException.
/// </summary>
private void Display_RichTextSearchMonthPT(int Number)
{
	string FullPortText = "";
	int j;
	int i;
	int k;
	int l;
	int m;
	int n;
	switch (Number)
	{
		case 0:
		{
			FullPortText = "";
			// Walks MonthSum indexes 0 through 30, 31 lines in all. MonthSum must hold at least 31
			// entries, or the loop throws IndexOutOfRangeException.
			for (i = 0; i <= 30; i++)
			{
				// Integer arithmetic splits the seconds total into hours, minutes and seconds. For
				// 3725: 3725 / 3600 = 1, 3725 / 60 % 60 = 2 and 3725 % 60 = 5. The day of the
				// month from the entry's Time leads the line.
				FullPortText = FullPortText + string.Format(FormatRichTextSearchMonthPT, PDAT_A2Parameter.MonthSum[i].Time.Day, PDAT_A2Parameter.MonthSum[i].PT0Sum / (long)3600, PDAT_A2Parameter.MonthSum[i].PT0Sum / (long)60 % (long)60, PDAT_A2Parameter.MonthSum[i].PT0Sum % (long)60);
				// The share is the port total as a float percentage of the entry's Measured value;
				// 1800 of 3600 gives 50. When Measured is zero or negative, the code appends the
				// placeholder NameRichTextSearchParcent instead, which also avoids dividing by
				// zero.
				FullPortText += PDAT_A2Parameter.MonthSum[i].Measured > 0 ? string.Format(FormatRichTextSearchParcent, PDAT_A2Parameter.MonthSum[i].PT0Sum * 100f / (float)PDAT_A2Parameter.MonthSum[i].Measured) : NameRichTextSearchParcent;
				FullPortText += "\n";
			}
			RichTextSearchMonthPT0.Text = FullPortText;
			break;
		}

		// Same per-day layout as case 0, read from PT1Sum and written to RichTextSearchMonthPT1;
		// cases 2 to 5 repeat it with their own port's sum and box.
		case 1:
		{
			FullPortText = "";
			for (j = 0; j <= 30; j++)
			{
				FullPortText = FullPortText + string.Format(FormatRichTextSearchMonthPT, PDAT_A2Parameter.MonthSum[j].Time.Day, PDAT_A2Parameter.MonthSum[j].PT1Sum / (long)3600, PDAT_A2Parameter.MonthSum[j].PT1Sum / (long)60 % (long)60, PDAT_A2Parameter.MonthSum[j].PT1Sum % (long)60);
				FullPortText += PDAT_A2Parameter.MonthSum[j].Measured > 0 ? string.Format(FormatRichTextSearchParcent, PDAT_A2Parameter.MonthSum[j].PT1Sum * 100f / (float)PDAT_A2Parameter.MonthSum[j].Measured) : NameRichTextSearchParcent;
				FullPortText += "\n";
			}
			RichTextSearchMonthPT1.Text = FullPortText;
			break;
		}

		case 2:
		{
			FullPortText = "";
			for (k = 0; k <= 30; k++)
			{
				FullPortText = FullPortText + string.Format(FormatRichTextSearchMonthPT, PDAT_A2Parameter.MonthSum[k].Time.Day, PDAT_A2Parameter.MonthSum[k].PT2Sum / (long)3600, PDAT_A2Parameter.MonthSum[k].PT2Sum / (long)60 % (long)60, PDAT_A2Parameter.MonthSum[k].PT2Sum % (long)60);
				FullPortText += PDAT_A2Parameter.MonthSum[k].Measured > 0 ? string.Format(FormatRichTextSearchParcent, PDAT_A2Parameter.MonthSum[k].PT2Sum * 100f / (float)PDAT_A2Parameter.MonthSum[k].Measured) : NameRichTextSearchParcent;
				FullPortText += "\n";
			}
			RichTextSearchMonthPT2.Text = FullPortText;
			break;
		}

		case 3:
		{
			FullPortText = "";
			for (l = 0; l <= 30; l++)
			{
				FullPortText = FullPortText + string.Format(FormatRichTextSearchMonthPT, PDAT_A2Parameter.MonthSum[l].Time.Day, PDAT_A2Parameter.MonthSum[l].PT3Sum / (long)3600, PDAT_A2Parameter.MonthSum[l].PT3Sum / (long)60 % (long)60, PDAT_A2Parameter.MonthSum[l].PT3Sum % (long)60);
				FullPortText += PDAT_A2Parameter.MonthSum[l].Measured > 0 ? string.Format(FormatRichTextSearchParcent, PDAT_A2Parameter.MonthSum[l].PT3Sum * 100f / (float)PDAT_A2Parameter.MonthSum[l].Measured) : NameRichTextSearchParcent;
				FullPortText += "\n";
			}
			RichTextSearchMonthPT3.Text = FullPortText;
			break;
		}

		case 4:
		{
			FullPortText = "";
			for (m = 0; m <= 30; m++)
			{
				FullPortText = FullPortText + string.Format(FormatRichTextSearchMonthPT, PDAT_A2Parameter.MonthSum[m].Time.Day, PDAT_A2Parameter.MonthSum[m].PT4Sum / (long)3600, PDAT_A2Parameter.MonthSum[m].PT4Sum / (long)60 % (long)60, PDAT_A2Parameter.MonthSum[m].PT4Sum % (long)60);
				FullPortText += PDAT_A2Parameter.MonthSum[m].Measured > 0 ? string.Format(FormatRichTextSearchParcent, PDAT_A2Parameter.MonthSum[m].PT4Sum * 100f / (float)PDAT_A2Parameter.MonthSum[m].Measured) : NameRichTextSearchParcent;
				FullPortText += "\n";
			}
			RichTextSearchMonthPT4.Text = FullPortText;
			break;
		}

		case 5:
		{
			FullPortText = "";
			for (n = 0; n <= 30; n++)
			{
				FullPortText = FullPortText + string.Format(FormatRichTextSearchMonthPT, PDAT_A2Parameter.MonthSum[n].Time.Day, PDAT_A2Parameter.MonthSum[n].PT5Sum / (long)3600, PDAT_A2Parameter.MonthSum[n].PT5Sum / (long)60 % (long)60, PDAT_A2Parameter.MonthSum[n].PT5Sum % (long)60);
				FullPortText += PDAT_A2Parameter.MonthSum[n].Measured > 0 ? string.Format(FormatRichTextSearchParcent, PDAT_A2Parameter.MonthSum[n].PT5Sum * 100f / (float)PDAT_A2Parameter.MonthSum[n].Measured) : NameRichTextSearchParcent;
				FullPortText += "\n";
			}
			RichTextSearchMonthPT5.Text = FullPortText;
			break;
		}
	}
}
/// <summary>
/// Creates one port's daily list in the same three-by-two grid as the name labels. Its base y of 65
/// + row * 160 puts it 25 base units below its name label in the same column. The base size of 200
/// by 140 leaves 10 units between columns that are 210 apart. ReadOnly keeps the user from editing
/// text that Display_RichTextSearchMonthPT overwrites.
/// </summary>
private RichTextBox Creat_RichTextSearchMonthPT(int Pos)
{
	int XP = Pos % 3;
	int YP = Pos / 3;
	RichTextBox TempBox = new RichTextBox();
	PanelSearchMonth.Controls.Add(TempBox);
	TempBox.Location = new System.Drawing.Point((int)((10 + XP * 210) * MagnifXAnalysisWindow), (int)((65 + YP * 160) * MagnifYAnalysisWindow));
	TempBox.Size = new System.Drawing.Size((int)(200f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
	TempBox.BorderStyle = BorderStyle.Fixed3D;
	TempBox.BackColor = System.Drawing.Color.FromName("Khaki");
	TempBox.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
	TempBox.BringToFront();
	TempBox.ReadOnly = true;
	return TempBox;
}
/// <summary>
/// The boxes are created before they are filled, because each Display call writes to its port's box
/// field.
/// </summary>
private void Init_RichTextSearchMonthPT()
{
	RichTextSearchMonthPT0 = Creat_RichTextSearchMonthPT(0);
	RichTextSearchMonthPT1 = Creat_RichTextSearchMonthPT(1);
	RichTextSearchMonthPT2 = Creat_RichTextSearchMonthPT(2);
	RichTextSearchMonthPT3 = Creat_RichTextSearchMonthPT(3);
	RichTextSearchMonthPT4 = Creat_RichTextSearchMonthPT(4);
	RichTextSearchMonthPT5 = Creat_RichTextSearchMonthPT(5);
	Display_RichTextSearchMonthPT(0);
	Display_RichTextSearchMonthPT(1);
	Display_RichTextSearchMonthPT(2);
	Display_RichTextSearchMonthPT(3);
	Display_RichTextSearchMonthPT(4);
	Display_RichTextSearchMonthPT(5);
}
/// <summary>
/// Each grid cell here is the full panel size, 428 by 280 base units, so the panels sit edge to
/// edge. Pos 5, for example, lands at base x 856 and base y TopYPanelSearchMonthPTGraph + 280. Each
/// panel later hosts a picture box, a title label and a scale label.
/// </summary>
private Panel Creat_PanelSearchMonthPTGraph(int Pos)
{
	int XP = Pos % 3;
	int YP = Pos / 3;
	Panel TempPanel = new Panel();
	PanelSearchMonth.Controls.Add(TempPanel);
	TempPanel.Location = new System.Drawing.Point((int)(XP * 428 * MagnifXAnalysisWindow), (int)((TopYPanelSearchMonthPTGraph + YP * 280) * MagnifYAnalysisWindow));
	TempPanel.Size = new System.Drawing.Size((int)(428f * MagnifXAnalysisWindow), (int)(280f * MagnifYAnalysisWindow));
	TempPanel.BorderStyle = BorderStyle.Fixed3D;
	TempPanel.BackColor = System.Drawing.Color.FromName("Linen");
	TempPanel.BringToFront();
	return TempPanel;
}
/// <summary>
/// Must run before Init_PictureBoxSearchMonthPT, Init_LabelSearchMonthPTGraph and
/// Init_LabelSearchMonthPTYTop, because those methods add controls to the panel fields set here.
/// </summary>
private void Init_PanelSearchMonthPTGraph()
{
	PanelSearchMonthPT0Graph = Creat_PanelSearchMonthPTGraph(0);
	PanelSearchMonthPT1Graph = Creat_PanelSearchMonthPTGraph(1);
	PanelSearchMonthPT2Graph = Creat_PanelSearchMonthPTGraph(2);
	PanelSearchMonthPT3Graph = Creat_PanelSearchMonthPTGraph(3);
	PanelSearchMonthPT4Graph = Creat_PanelSearchMonthPTGraph(4);
	PanelSearchMonthPT5Graph = Creat_PanelSearchMonthPTGraph(5);
}
/// <summary>
/// The chart area is offset 50 by 30 base units inside its panel and measures 376 by 248, so it
/// ends at 426 by 278, inside the 428 by 280 panel. The left and top margins leave room for the
/// scale label and the title label. The height of 248 matches BottomY in
/// Draw_PictureBoxSearchMonthPT. The box has no parent until Init_PictureBoxSearchMonthPT adds it
/// to a panel.
/// </summary>
private PictureBox Creat_PictureBoxSearchMonthPT()
{
	PictureBox TempBox = new PictureBox();
	TempBox.Location = new System.Drawing.Point((int)(50f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
	TempBox.Size = new System.Drawing.Size((int)(376f * MagnifXAnalysisWindow), (int)(248f * MagnifYAnalysisWindow));
	TempBox.BorderStyle = BorderStyle.Fixed3D;
	TempBox.BackColor = System.Drawing.Color.FromName("AliceBlue");
	TempBox.BringToFront();
	TempBox.BackColor = System.Drawing.Color.FromName("AliceBlue");
	return TempBox;
}
/// <summary>
/// Each picture box gets its own Paint handler, and each handler passes a fixed port index to
/// Draw_PictureBoxSearchMonthPT. The chart is therefore redrawn from the current MonthSum data
/// whenever the box repaints.
/// </summary>
private void Init_PictureBoxSearchMonthPT()
{
	PictureBoxSearchMonthPT0 = Creat_PictureBoxSearchMonthPT();
	PictureBoxSearchMonthPT1 = Creat_PictureBoxSearchMonthPT();
	PictureBoxSearchMonthPT2 = Creat_PictureBoxSearchMonthPT();
	PictureBoxSearchMonthPT3 = Creat_PictureBoxSearchMonthPT();
	PictureBoxSearchMonthPT4 = Creat_PictureBoxSearchMonthPT();
	PictureBoxSearchMonthPT5 = Creat_PictureBoxSearchMonthPT();
	PanelSearchMonthPT0Graph.Controls.Add(PictureBoxSearchMonthPT0);
	PanelSearchMonthPT1Graph.Controls.Add(PictureBoxSearchMonthPT1);
	PanelSearchMonthPT2Graph.Controls.Add(PictureBoxSearchMonthPT2);
	PanelSearchMonthPT3Graph.Controls.Add(PictureBoxSearchMonthPT3);
	PanelSearchMonthPT4Graph.Controls.Add(PictureBoxSearchMonthPT4);
	PanelSearchMonthPT5Graph.Controls.Add(PictureBoxSearchMonthPT5);
	PictureBoxSearchMonthPT0.Paint += PictureBoxSearchMonthPT0_Paint;
	PictureBoxSearchMonthPT1.Paint += PictureBoxSearchMonthPT1_Paint;
	PictureBoxSearchMonthPT2.Paint += PictureBoxSearchMonthPT2_Paint;
	PictureBoxSearchMonthPT3.Paint += PictureBoxSearchMonthPT3_Paint;
	PictureBoxSearchMonthPT4.Paint += PictureBoxSearchMonthPT4_Paint;
	PictureBoxSearchMonthPT5.Paint += PictureBoxSearchMonthPT5_Paint;
}
/// <summary>
/// Draws one port's monthly line chart, chosen by GraphNumber 0 to 5; any other value draws
/// nothing. BottomY equals the scaled picture box height, so a zero total sits on the bottom edge.
/// Larger totals rise by the total times the port's own vertical factor PnY from MonthPortRect, and
/// every port shares the horizontal step MonthPortRect.PTX.
/// </summary>
private void Draw_PictureBoxSearchMonthPT(Graphics g, int GraphNumber)
{
	int BottomY;
	BottomY = (int)(248f * MagnifYAnalysisWindow);
	Pen P1;
	// Every case replaces this black pen with one in the port's display color, a color name from
	// PDAT_C2Constant.EnumColor_PortDispColorIndex.
	P1 = new Pen(System.Drawing.Color.FromName("Black"), 3f);
	// Holds exactly 30 points, which DrawLines joins in order into one polyline.
	Point[] PrevP = new Point[30];
	int j;
	int k;
	int l;
	int m;
	int n;
	int o;
	switch (GraphNumber)
	{
		case 0:
		{
			P1 = new Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port0.PortDispColorIndex)), 3f);
			// As j goes from 1 to 30, the loop reads MonthSum[30] down to MonthSum[1], so the
			// leftmost point is index 30 and the rightmost is index 1. MonthSum[0], which the text
			// list includes, is not plotted. With PTX 12, j = 3 reads MonthSum[28] at x 24.
			for (j = 1; j <= 30; j++)
			{
				PrevP[j - 1].X = (int)((j - 1) * PDAT_A2Parameter.MonthPortRect.PTX);
				// The product is truncated to int before it is subtracted. With BottomY 248, a
				// total of 7200 and P0Y 0.02, y is 248 - 144 = 104.
				PrevP[j - 1].Y = BottomY - (int)(PDAT_A2Parameter.MonthSum[31 - j].PT0Sum * PDAT_A2Parameter.MonthPortRect.P0Y);
			}
			g.DrawLines(P1, PrevP);
			break;
		}

		// Same mapping as case 0, using PT1Sum and P1Y; the remaining cases repeat it with their
		// own port's sum and factor.
		case 1:
		{
			P1 = new Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port1.PortDispColorIndex)), 3f);
			for (k = 1; k <= 30; k++)
			{
				PrevP[k - 1].X = (int)((k - 1) * PDAT_A2Parameter.MonthPortRect.PTX);
				PrevP[k - 1].Y = BottomY - (int)(PDAT_A2Parameter.MonthSum[31 - k].PT1Sum * PDAT_A2Parameter.MonthPortRect.P1Y);
			}
			g.DrawLines(P1, PrevP);
			break;
		}

		case 2:
		{
			P1 = new Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port2.PortDispColorIndex)), 3f);
			for (l = 1; l <= 30; l++)
			{
				PrevP[l - 1].X = (int)((l - 1) * PDAT_A2Parameter.MonthPortRect.PTX);
				PrevP[l - 1].Y = BottomY - (int)(PDAT_A2Parameter.MonthSum[31 - l].PT2Sum * PDAT_A2Parameter.MonthPortRect.P2Y);
			}
			g.DrawLines(P1, PrevP);
			break;
		}

		case 3:
		{
			P1 = new Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port3.PortDispColorIndex)), 3f);
			for (m = 1; m <= 30; m++)
			{
				PrevP[m - 1].X = (int)((m - 1) * PDAT_A2Parameter.MonthPortRect.PTX);
				PrevP[m - 1].Y = BottomY - (int)(PDAT_A2Parameter.MonthSum[31 - m].PT3Sum * PDAT_A2Parameter.MonthPortRect.P3Y);
			}
			g.DrawLines(P1, PrevP);
			break;
		}

		case 4:
		{
			P1 = new Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port4.PortDispColorIndex)), 3f);
			for (n = 1; n <= 30; n++)
			{
				PrevP[n - 1].X = (int)((n - 1) * PDAT_A2Parameter.MonthPortRect.PTX);
				PrevP[n - 1].Y = BottomY - (int)(PDAT_A2Parameter.MonthSum[31 - n].PT4Sum * PDAT_A2Parameter.MonthPortRect.P4Y);
			}
			g.DrawLines(P1, PrevP);
			break;
		}

		case 5:
		{
			P1 = new Pen(System.Drawing.Color.FromName(PDAT_C2Constant.EnumColor_PortDispColorIndex(PDAT_A2Parameter.DispRemote0.Port5.PortDispColorIndex)), 3f);
			for (o = 1; o <= 30; o++)
			{
				PrevP[o - 1].X = (int)((o - 1) * PDAT_A2Parameter.MonthPortRect.PTX);
				PrevP[o - 1].Y = BottomY - (int)(PDAT_A2Parameter.MonthSum[31 - o].PT5Sum * PDAT_A2Parameter.MonthPortRect.P5Y);
			}
			g.DrawLines(P1, PrevP);
			break;
		}
	}
}
private void PictureBoxSearchMonthPT0_Paint(object sender, PaintEventArgs e)
{
	// Inactive ports skip drawing, so their box shows only its AliceBlue background. Active is
	// read at paint time, so a change shows on the next repaint.
	if (PDAT_A2Parameter.DispRemote0.Port0.Active)
	{
		Graphics graphics = e.Graphics;
		Draw_PictureBoxSearchMonthPT(graphics, 0);
	}
}
private void PictureBoxSearchMonthPT1_Paint(object sender, PaintEventArgs e)
{
	// Same gate as port 0, checked against Port1.Active; handlers for ports 2 to 5 below repeat it
	// for their own port.
	if (PDAT_A2Parameter.DispRemote0.Port1.Active)
	{
		Graphics graphics = e.Graphics;
		Draw_PictureBoxSearchMonthPT(graphics, 1);
	}
}
private void PictureBoxSearchMonthPT2_Paint(object sender, PaintEventArgs e)
{
	if (PDAT_A2Parameter.DispRemote0.Port2.Active)
	{
		Graphics graphics = e.Graphics;
		Draw_PictureBoxSearchMonthPT(graphics, 2);
	}
}
private void PictureBoxSearchMonthPT3_Paint(object sender, PaintEventArgs e)
{
	if (PDAT_A2Parameter.DispRemote0.Port3.Active)
	{
		Graphics graphics = e.Graphics;
		Draw_PictureBoxSearchMonthPT(graphics, 3);
	}
}
private void PictureBoxSearchMonthPT4_Paint(object sender, PaintEventArgs e)
{
	if (PDAT_A2Parameter.DispRemote0.Port4.Active)
	{
		Graphics graphics = e.Graphics;
		Draw_PictureBoxSearchMonthPT(graphics, 4);
	}
}
private void PictureBoxSearchMonthPT5_Paint(object sender, PaintEventArgs e)
{
	if (PDAT_A2Parameter.DispRemote0.Port5.Active)
	{
		Graphics graphics = e.Graphics;
		Draw_PictureBoxSearchMonthPT(graphics, 5);
	}
}
/// <summary>
/// Places the title at the panel's top-left, base point (10, 5), above the picture box that starts
/// at base y 30. The label has no parent until Init_LabelSearchMonthPTGraph adds it to a panel.
/// </summary>
private Label Creat_LabelSearchMonthPTGraph()
{
	Label TempLabel = new Label();
	TempLabel.Location = new System.Drawing.Point((int)(10f * MagnifXAnalysisWindow), (int)(5f * MagnifYAnalysisWindow));
	TempLabel.Font = new System.Drawing.Font(BasicFontName, 11f * MagnifFontSize);
	TempLabel.AutoSize = true;
	return TempLabel;
}
private void Init_LabelSearchMonthPTGraph()
{
	LabelSearchMonthPT0Graph = Creat_LabelSearchMonthPTGraph();
	LabelSearchMonthPT1Graph = Creat_LabelSearchMonthPTGraph();
	LabelSearchMonthPT2Graph = Creat_LabelSearchMonthPTGraph();
	LabelSearchMonthPT3Graph = Creat_LabelSearchMonthPTGraph();
	LabelSearchMonthPT4Graph = Creat_LabelSearchMonthPTGraph();
	LabelSearchMonthPT5Graph = Creat_LabelSearchMonthPTGraph();
	PanelSearchMonthPT0Graph.Controls.Add(LabelSearchMonthPT0Graph);
	PanelSearchMonthPT1Graph.Controls.Add(LabelSearchMonthPT1Graph);
	PanelSearchMonthPT2Graph.Controls.Add(LabelSearchMonthPT2Graph);
	PanelSearchMonthPT3Graph.Controls.Add(LabelSearchMonthPT3Graph);
	PanelSearchMonthPT4Graph.Controls.Add(LabelSearchMonthPT4Graph);
	PanelSearchMonthPT5Graph.Controls.Add(LabelSearchMonthPT5Graph);
	// Each title shows only the port name through FormatLabelSearchMonthPTGraph. Unlike the name
	// and deviation labels, these titles are not disabled for inactive ports.
	LabelSearchMonthPT0Graph.Text = string.Format(FormatLabelSearchMonthPTGraph, PDAT_A2Parameter.DispRemote0.Port0.Name);
	LabelSearchMonthPT1Graph.Text = string.Format(FormatLabelSearchMonthPTGraph, PDAT_A2Parameter.DispRemote0.Port1.Name);
	LabelSearchMonthPT2Graph.Text = string.Format(FormatLabelSearchMonthPTGraph, PDAT_A2Parameter.DispRemote0.Port2.Name);
	LabelSearchMonthPT3Graph.Text = string.Format(FormatLabelSearchMonthPTGraph, PDAT_A2Parameter.DispRemote0.Port3.Name);
	LabelSearchMonthPT4Graph.Text = string.Format(FormatLabelSearchMonthPTGraph, PDAT_A2Parameter.DispRemote0.Port4.Name);
	LabelSearchMonthPT5Graph.Text = string.Format(FormatLabelSearchMonthPTGraph, PDAT_A2Parameter.DispRemote0.Port5.Name);
}
/// <summary>
/// Sits at base point (2, 35), in the 50-unit left margin beside the top of the chart, with a
/// smaller 8-point base font.
/// </summary>
private Label Creat_LabelSearchMonthPTYTop()
{
	Label TempLabel = new Label();
	TempLabel.Location = new System.Drawing.Point((int)(2f * MagnifXAnalysisWindow), (int)(35f * MagnifYAnalysisWindow));
	TempLabel.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
	TempLabel.AutoSize = true;
	return TempLabel;
}
private void Init_LabelSearchMonthPTYTop()
{
	LabelSearchMonthPT0YTop = Creat_LabelSearchMonthPTYTop();
	LabelSearchMonthPT1YTop = Creat_LabelSearchMonthPTYTop();
	LabelSearchMonthPT2YTop = Creat_LabelSearchMonthPTYTop();
	LabelSearchMonthPT3YTop = Creat_LabelSearchMonthPTYTop();
	LabelSearchMonthPT4YTop = Creat_LabelSearchMonthPTYTop();
	LabelSearchMonthPT5YTop = Creat_LabelSearchMonthPTYTop();
	PanelSearchMonthPT0Graph.Controls.Add(LabelSearchMonthPT0YTop);
	PanelSearchMonthPT1Graph.Controls.Add(LabelSearchMonthPT1YTop);
	PanelSearchMonthPT2Graph.Controls.Add(LabelSearchMonthPT2YTop);
	PanelSearchMonthPT3Graph.Controls.Add(LabelSearchMonthPT3YTop);
	PanelSearchMonthPT4Graph.Controls.Add(LabelSearchMonthPT4YTop);
	PanelSearchMonthPT5Graph.Controls.Add(LabelSearchMonthPT5YTop);
	// Shows the port's Highest total as hours and two-digit minutes, with seconds dropped. For
	// 5430: 5430 / 3600 = 1 and 5430 / 60 % 60 = 30, shown as 1時間30分. The format string is written
	// inline here, while the other labels use Format fields.
	LabelSearchMonthPT0YTop.Text = string.Format("{0}時間{1:00}分", PDAT_A2Parameter.PortMonthStat.Port0.Highest / (long)3600, PDAT_A2Parameter.PortMonthStat.Port0.Highest / (long)60 % (long)60);
	LabelSearchMonthPT1YTop.Text = string.Format("{0}時間{1:00}分", PDAT_A2Parameter.PortMonthStat.Port1.Highest / (long)3600, PDAT_A2Parameter.PortMonthStat.Port1.Highest / (long)60 % (long)60);
	LabelSearchMonthPT2YTop.Text = string.Format("{0}時間{1:00}分", PDAT_A2Parameter.PortMonthStat.Port2.Highest / (long)3600, PDAT_A2Parameter.PortMonthStat.Port2.Highest / (long)60 % (long)60);
	LabelSearchMonthPT3YTop.Text = string.Format("{0}時間{1:00}分", PDAT_A2Parameter.PortMonthStat.Port3.Highest / (long)3600, PDAT_A2Parameter.PortMonthStat.Port3.Highest / (long)60 % (long)60);
	LabelSearchMonthPT4YTop.Text = string.Format("{0}時間{1:00}分", PDAT_A2Parameter.PortMonthStat.Port4.Highest / (long)3600, PDAT_A2Parameter.PortMonthStat.Port4.Highest / (long)60 % (long)60);
	LabelSearchMonthPT5YTop.Text = string.Format("{0}時間{1:00}分", PDAT_A2Parameter.PortMonthStat.Port5.Highest / (long)3600, PDAT_A2Parameter.PortMonthStat.Port5.Highest / (long)60 % (long)60);
}
/// <summary>
/// Runs the summary label setups in a fixed sequence. The last call fills the standard-deviation
/// labels of all six ports, not only port 0.
/// </summary>
private void Init_PanelSearchMonthTotalData()
{
	Init_LabelSearchMonthTitle();
	Init_LabelSearchMonthPTTimeSum();
	Init_LabelSearchMonthPTTimeAvg();
	Init_LabelSearchMonthPTTimeMax();
	Init_LabelSearchMonthPTTimeMin();
	Init_LabelSearchMonthPT0TimeSTD();
}
}
}
