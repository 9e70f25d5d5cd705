using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO;                    // Für Streamreader, filenot found ändern eventl.
using PDAT_Common_Model2;
using System.Media;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        //Private methods

        //PANEL SearchDate 検索財布　Days of month 日付表示
        private void Creat_ButtonSearchDate15Day()
        {
            if (this.ButtonSearchDate15Day != null)
            {
                this.ButtonSearchDate15Day.Dispose();
            }

            this.ButtonSearchDate15Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate15Day);
            this.ButtonSearchDate15Day.Location = new Point((int)(869f * MagnifXAnalysisWindow), (int)(172f * MagnifYAnalysisWindow));
            this.ButtonSearchDate15Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate15Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate15Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[15]);

            this.ButtonSearchDate15Day.Click += this.ButtonSearchDate15Day_Click;
        }

        private void ButtonSearchDate15Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[15];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate16Day()
        {
            if (this.ButtonSearchDate16Day != null)
            {
                this.ButtonSearchDate16Day.Dispose();
            }

            this.ButtonSearchDate16Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate16Day);
            this.ButtonSearchDate16Day.Location = new Point((int)(1f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate16Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate16Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate16Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[16]);

            this.ButtonSearchDate16Day.Click += this.ButtonSearchDate16Day_Click;
        }

        private void ButtonSearchDate16Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[16];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate17Day()
        {
            if (this.ButtonSearchDate17Day != null)
            {
                this.ButtonSearchDate17Day.Dispose();
            }

            this.ButtonSearchDate17Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate17Day);
            this.ButtonSearchDate17Day.Location = new Point((int)(125f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate17Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate17Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate17Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[PrintStatOffsetY]);

            this.ButtonSearchDate17Day.Click += this.ButtonSearchDate17Day_Click;
        }

        private void ButtonSearchDate17Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[PrintStatOffsetY];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate18Day()
        {
            if (this.ButtonSearchDate18Day != null)
            {
                this.ButtonSearchDate18Day.Dispose();
            }

            this.ButtonSearchDate18Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate18Day);
            this.ButtonSearchDate18Day.Location = new Point((int)(249f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate18Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate18Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate18Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[18]);

            this.ButtonSearchDate18Day.Click += this.ButtonSearchDate18Day_Click;
        }

        private void ButtonSearchDate18Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[18];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate19Day()
        {
            if (this.ButtonSearchDate19Day != null)
            {
                this.ButtonSearchDate19Day.Dispose();
            }

            this.ButtonSearchDate19Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate19Day);
            this.ButtonSearchDate19Day.Location = new Point((int)(373f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate19Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate19Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate19Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[19]);

            this.ButtonSearchDate19Day.Click += this.ButtonSearchDate19Day_Click;
        }

        private void ButtonSearchDate19Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[19];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate20Day()
        {
            if (this.ButtonSearchDate20Day != null)
            {
                this.ButtonSearchDate20Day.Dispose();
            }

            this.ButtonSearchDate20Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate20Day);
            this.ButtonSearchDate20Day.Location = new Point((int)(497f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate20Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate20Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate20Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[20]);

            this.ButtonSearchDate20Day.Click += this.ButtonSearchDate20Day_Click;
        }

        private void ButtonSearchDate20Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[20];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate21Day()
        {
            if (this.ButtonSearchDate21Day != null)
            {
                this.ButtonSearchDate21Day.Dispose();
            }

            this.ButtonSearchDate21Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate21Day);
            this.ButtonSearchDate21Day.Location = new Point((int)(621f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate21Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate21Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate21Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[21]);

            this.ButtonSearchDate21Day.Click += this.ButtonSearchDate21Day_Click;
        }

        private void ButtonSearchDate21Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[21];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate22Day()
        {
            if (this.ButtonSearchDate22Day != null)
            {
                this.ButtonSearchDate22Day.Dispose();
            }

            this.ButtonSearchDate22Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate22Day);
            this.ButtonSearchDate22Day.Location = new Point((int)(745f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate22Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate22Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate22Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[22]);

            this.ButtonSearchDate22Day.Click += this.ButtonSearchDate22Day_Click;
        }

        private void ButtonSearchDate22Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[22];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 日付表示
        private void Creat_ButtonSearchDate23Day()
        {
            if (this.ButtonSearchDate23Day != null)
            {
                this.ButtonSearchDate23Day.Dispose();
            }

            this.ButtonSearchDate23Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate23Day);
            this.ButtonSearchDate23Day.Location = new Point((int)(869f * MagnifXAnalysisWindow), (int)(314f * MagnifYAnalysisWindow));
            this.ButtonSearchDate23Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate23Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate23Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[23]);

            this.ButtonSearchDate23Day.Click += this.ButtonSearchDate23Day_Click;
        }

        private void ButtonSearchDate23Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[23];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate24Day()
        {
            if (this.ButtonSearchDate24Day != null)
            {
                this.ButtonSearchDate24Day.Dispose();
            }

            this.ButtonSearchDate24Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate24Day);
            this.ButtonSearchDate24Day.Location = new Point((int)(1f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate24Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate24Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate24Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[24]);

            this.ButtonSearchDate24Day.Click += this.ButtonSearchDate24Day_Click;
        }

        private void ButtonSearchDate24Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[24];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate25Day()
        {
            if (this.ButtonSearchDate25Day != null)
            {
                this.ButtonSearchDate25Day.Dispose();
            }

            this.ButtonSearchDate25Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate25Day);
            this.ButtonSearchDate25Day.Location = new Point((int)(125f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate25Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate25Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate25Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[25]);

            this.ButtonSearchDate25Day.Click += this.ButtonSearchDate25Day_Click;
        }

        private void ButtonSearchDate25Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[25];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate26Day()
        {
            if (this.ButtonSearchDate26Day != null)
            {
                this.ButtonSearchDate26Day.Dispose();
            }

            this.ButtonSearchDate26Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate26Day);
            this.ButtonSearchDate26Day.Location = new Point((int)(249f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate26Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate26Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate26Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[26]);

            this.ButtonSearchDate26Day.Click += this.ButtonSearchDate26Day_Click;
        }

        private void ButtonSearchDate26Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[26];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate27Day()
        {
            if (this.ButtonSearchDate27Day != null)
            {
                this.ButtonSearchDate27Day.Dispose();
            }

            this.ButtonSearchDate27Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate27Day);
            this.ButtonSearchDate27Day.Location = new Point((int)(373f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate27Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate27Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate27Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[TopYPrintMonthPortStatData]);

            this.ButtonSearchDate27Day.Click += this.ButtonSearchDate27Day_Click;
        }

        private void ButtonSearchDate27Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[TopYPrintMonthPortStatData];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate28Day()
        {
            if (this.ButtonSearchDate28Day != null)
            {
                this.ButtonSearchDate28Day.Dispose();
            }

            this.ButtonSearchDate28Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate28Day);
            this.ButtonSearchDate28Day.Location = new Point((int)(497f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate28Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate28Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate28Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[28]);

            this.ButtonSearchDate28Day.Click += this.ButtonSearchDate28Day_Click;
        }

        private void ButtonSearchDate28Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[28];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate29Day()
        {
            if (this.ButtonSearchDate29Day != null)
            {
                this.ButtonSearchDate29Day.Dispose();
            }

            this.ButtonSearchDate29Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate29Day);
            this.ButtonSearchDate29Day.Location = new Point((int)(621f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate29Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate29Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate29Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[29]);

            this.ButtonSearchDate29Day.Click += this.ButtonSearchDate29Day_Click;
        }

        private void ButtonSearchDate29Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[29];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate30Day()
        {
            if (this.ButtonSearchDate30Day != null)
            {
                this.ButtonSearchDate30Day.Dispose();
            }

            this.ButtonSearchDate30Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate30Day);
            this.ButtonSearchDate30Day.Location = new Point((int)(745f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate30Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate30Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate30Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[30]);

            this.ButtonSearchDate30Day.Click += this.ButtonSearchDate30Day_Click;
        }

        private void ButtonSearchDate30Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[30];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDate 検索財布　Days of month 　日付表示
        private void Creat_ButtonSearchDate31Day()
        {
            if (this.ButtonSearchDate31Day != null)
            {
                this.ButtonSearchDate31Day.Dispose();
            }

            this.ButtonSearchDate31Day = new Button();
            this.PanelSearchDateDay.Controls.Add(this.ButtonSearchDate31Day);
            this.ButtonSearchDate31Day.Location = new Point((int)(869f * MagnifXAnalysisWindow), (int)(456f * MagnifYAnalysisWindow));
            this.ButtonSearchDate31Day.Size = new Size((int)(122f * MagnifXAnalysisWindow), (int)(140f * MagnifYAnalysisWindow));
            this.ButtonSearchDate31Day.Font = new Font(BasicFontName, 12f * MagnifFontSize);

            this.ButtonSearchDate31Day.Text = string.Format("{0}", PDAT_A2Parameter.DayFolderName[31]);

            this.ButtonSearchDate31Day.Click += this.ButtonSearchDate31Day_Click;
        }

        private void ButtonSearchDate31Day_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDay = PDAT_A2Parameter.DayFolderName[31];
            this.LabelSearchedDay.Text = string.Format(FormatLabelSearchedDay, PDAT_A2Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            this.Dispose_PanelSearchDateDay();
            this.Init_PanelSearchDateRemote();
        }

        //PANEL SearchDateRemote  財布　検索測定子機選択
        private void Creat_PanelSearchDateRemote()
        {

            if (this.PanelSearchDateRemote != null)
            {
                this.PanelSearchDateRemote.Dispose();
            }

            this.PanelSearchDateRemote = new Panel();
            this.PanelSearchDate.Controls.Add(this.PanelSearchDateRemote);
            this.PanelSearchDateRemote.Location = new Point((int)(343f * MagnifXAnalysisWindow), (int)(290f * MagnifYAnalysisWindow));
            this.PanelSearchDateRemote.Size = new Size((int)(600f * MagnifXAnalysisWindow), (int)(400f * MagnifYAnalysisWindow));
            this.PanelSearchDateRemote.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            this.PanelSearchDateRemote.BackColor = Color.FromName("Wheat");
            this.PanelSearchDateRemote.BringToFront();

            this.PanelSearchDateRemote.MouseDown += PanelSearchDateRemote_MouseDown;
            this.PanelSearchDateRemote.MouseMove += PanelSearchDateRemote_MouseMove;
            this.PanelSearchDateRemote.MouseUp += PanelSearchDateRemote_MouseUp;
            this.PanelSearchDateRemote.Click += this.PanelSearchDateRemote_Click;
            this.PanelSearchDateRemote.DoubleClick += this.PanelSearchDateRemote_DoubleClick;
        }

        private void PanelSearchDateRemote_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        private void PanelSearchDateRemote_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving)
                PanelSearchDateRemote.Location = new Point(PanelSearchDateRemote.Location.X + e.X - HoldPosX, PanelSearchDateRemote.Location.Y + e.Y - HoldPosY);
        }

        private void PanelSearchDateRemote_MouseUp(object sender, MouseEventArgs e)
        {
            PanelMoving = false;
        }
        private void PanelSearchDateRemote_Click(object sender, EventArgs e)
        {

        }

        private void PanelSearchDateRemote_DoubleClick(object sender, EventArgs e)
        {
            this.Dispose_PanelSearchDateRemote();
        }

        //TITLE  Searh device search
        private void Creat_LabelSearchDateRemoteTitle()
        {
            if (this.LabelSearchDateRemoteTitle != null)
            {
                this.LabelSearchDateRemoteTitle.Dispose();
            }

            this.LabelSearchDateRemoteTitle = new Label();
            this.PanelSearchDateRemote.Controls.Add(this.LabelSearchDateRemoteTitle);
            this.LabelSearchDateRemoteTitle.Location = new Point((int)(5f * MagnifXAnalysisWindow), (int)(9f * MagnifYAnalysisWindow));
            this.LabelSearchDateRemoteTitle.Font = new Font(BasicFontName, 9f * MagnifFontSize);

            this.LabelSearchDateRemoteTitle.Text = NameLabelSearchDateRemoteTitle;
            this.LabelSearchDateRemoteTitle.AutoSize = true;
        }
        private void Creat_CheckBoxShowTwoRemote()
        {
            if (this.CheckBoxShowTwoRemote != null)
            {
                this.CheckBoxShowTwoRemote.Dispose();
            }

            this.CheckBoxShowTwoRemote = new CheckBox();
            this.PanelSearchDateRemote.Controls.Add(this.CheckBoxShowTwoRemote);
            this.CheckBoxShowTwoRemote.Location = new Point((int)(300f * MagnifXAnalysisWindow), (int)(7f * MagnifYAnalysisWindow));
            this.CheckBoxShowTwoRemote.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.CheckBoxShowTwoRemote.AutoSize = true;
            this.CheckBoxShowTwoRemote.Text = NameCheckBoxShowTwoRemote;
            this.CheckBoxShowTwoRemote.Visible = PDAT_A2Parameter.RemoteFolderActive[1];
            this.CheckBoxShowTwoRemote.Checked = PDAT_A2Parameter.ShowTwoRemote;
            this.CheckBoxShowTwoRemote.Click += CheckBoxShowTwoRemote_Click;
        }

        private void CheckBoxShowTwoRemote_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.ShowTwoRemote = (this.CheckBoxShowTwoRemote.Checked);
            PDAT_A2Parameter.RemoteNumberSelected = 0;
        }
    }
}
