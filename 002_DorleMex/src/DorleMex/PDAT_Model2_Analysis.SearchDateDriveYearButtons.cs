/*
 * Builds, at runtime, the drive-choice and year-choice pop-up panels of a step-by-step search:
 * first a remote-device choice, then a drive, then a year. Each step writes its pick into
 * PDAT_A2Parameter.DaySearchParam and shows it in a summary label. Each Creat_ method disposes the
 * control its field still holds, makes a new one, adds it to its parent and scales it by the
 * window magnification factors, so a panel must be created before its label and buttons. A drive
 * button click records the drive, runs FindYearCanedates, closes the drive panel and calls
 * Init_PanelSearchDateYear. A year button click does the same one level down, with
 * FindMonthCanedates and Init_PanelSearchDateMonth. Both panels can be dragged with the mouse
 * through the shared PanelMoving, HoldPosX and HoldPosY fields, and a double-click closes either
 * one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



// ライブラリ取込
using PDAT_Common_Model2;

using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Security.Principal;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        //=========ここからコンポーネント関係の関数=========
        /// <summary>
        /// 機器選択コンボボックスからMACアドレスを設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxSearchedRemote_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Takes the text of the chosen entry as the MAC to search on. SelectionChangeCommitted
            // is raised when the user commits a choice, so SelectedIndex points at the item just
            // picked.
            PDAT_A2Parameter.DaySearchParam.AssignedMAC = ComboBoxSearchedRemote.Items[ComboBoxSearchedRemote.SelectedIndex].ToString();
            // Only a 22-character entry gets a summary. Substring(12, 10) takes characters 12
            // through 21, which are the last ten. Any other length leaves the label blank, and a
            // string shorter than 22 would make Substring(12, 10) throw.
            if (PDAT_A2Parameter.DaySearchParam.AssignedMAC.Length == 22)
            {
                LabelSearchedRemote.Text = string.Format(FormatLabelSearchedRemote, PDAT_A2Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            }
            else
            {
                LabelSearchedRemote.Text = "";
            }
            // A new device choice tears down any year, month, day and device panels built for the
            // old one, and then hides the combo box.
            Dispose_PanelSearchDateYear();
            Dispose_PanelSearchDateMonth();
            Dispose_PanelSearchDateDay();
            Dispose_PanelSearchDateRemote();
            ComboBoxSearchedRemote.Visible = false;
        }

        /* 検索ドライブ選択パネル===================================== */
        void Creat_PanelSearchDateDrive()
        {
            // Rebuilding replaces the previous drive panel. Disposing a WinForms control also
            // disposes its children, so the old label and buttons go with it, and their fields
            // keep pointing at disposed controls until their Creat_ methods run again.
            if (PanelSearchDateDrive != null)
            {
                PanelSearchDateDrive.Dispose();
            }

            // パネルに載せるのは直接載せず、mainタグが載っているパネル1に載せる
            PanelSearchDateDrive = new System.Windows.Forms.Panel();
            // The panel is added to PanelSearchDate before it is placed. Coordinates are scaled by
            // the magnification factors and then truncated by the int cast. For example, with
            // MagnifXAnalysisWindow at 1.5, X = (int)(443 * 1.5) = (int)664.5 = 664.
            PanelSearchDate.Controls.Add(PanelSearchDateDrive);
            PanelSearchDateDrive.Location = new Point((int)(443 * MagnifXAnalysisWindow), (int)(390 * MagnifYAnalysisWindow));
            PanelSearchDateDrive.Size = new Size((int)(400 * MagnifXAnalysisWindow), (int)(200 * MagnifYAnalysisWindow));
            PanelSearchDateDrive.BorderStyle = BorderStyle.Fixed3D;
            // これをつけないとmainのコントロールが前に来る
            PanelSearchDateDrive.BringToFront();
            PanelSearchDateDrive.BackColor = Color.FromName("MintCream");

            // パネル関係のイベント追加
            PanelSearchDateDrive.DoubleClick += new EventHandler(PanelSearchDateDrive_DoubleClick);
            // Each new panel instance gets its own subscriptions. Mouse down, move and up together
            // drag the panel, and a double-click closes it.
            PanelSearchDateDrive.MouseClick += new MouseEventHandler(PanelSearchDateDrive_MouseClick);
            PanelSearchDateDrive.MouseUp += new MouseEventHandler(PanelSearchDateDrive_MouseUp);
            PanelSearchDateDrive.MouseMove += new MouseEventHandler(PanelSearchDateDrive_MouseMove);
            PanelSearchDateDrive.MouseDown += new MouseEventHandler(PanelSearchDateDrive_MouseDown);
        }
        /// <summary>
        /// Records where the panel was grabbed, in coordinates relative to the panel. These fields,
        /// and PanelMoving, are the same ones the year panel uses for its drag, so only one drag
        /// can be tracked at a time.
        /// </summary>
        private void PanelSearchDateDrive_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        private void PanelSearchDateDrive_MouseMove(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the panel, so shifting Location by their change from the
            // grab point keeps the grab point under the cursor. Example: grabbed at (10, 10) with
            // the mouse now at (15, 12), the panel moves 5 right and 2 down, and the cursor is
            // back at (10, 10) within it.
            if (PanelMoving)
            {
                PanelSearchDateDrive.Location = new Point(
                                PanelSearchDateDrive.Location.X + e.X - HoldPosX,
                                PanelSearchDateDrive.Location.Y + e.Y - HoldPosY);
            }
        }
        /// <summary>
        /// Ends the drag. Without this, every later mouse move over the panel would keep moving it.
        /// </summary>
        private void PanelSearchDateDrive_MouseUp(object sender, MouseEventArgs e)
        {
            PanelMoving = false;
        }
        private void PanelSearchDateDrive_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }
        /// <summary>
        /// Double-clicking the panel background closes it without choosing a drive, so
        /// AssignedDrive keeps its earlier value.
        /// </summary>
        private void PanelSearchDateDrive_DoubleClick(object sender, EventArgs e)
        {
            Dispose_PanelSearchDateDrive();
        }

        /* 検索ドライブ名表示ラベル */
        void Creat_LabelSearchDateDrive()
        {
            // Replaces any earlier label. PanelSearchDateDrive must already exist, because the
            // label is added to it just below.
            if (LabelSearchDateDrive != null)
            {
                LabelSearchDateDrive.Dispose();
            }
            LabelSearchDateDrive = new System.Windows.Forms.Label();

            PanelSearchDateDrive.Controls.Add(LabelSearchDateDrive);
            // Only the location is scaled. AutoSize makes the width follow the
            // NameLabelSearchDateDrive text.
            LabelSearchDateDrive.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(2 * MagnifYAnalysisWindow));

            LabelSearchDateDrive.Text = NameLabelSearchDateDrive;
            LabelSearchDateDrive.AutoSize = true;
        }

        /* 検索ドライブ選択ボタン */
        void Creat_ButtonSearchDate00Drive()
        {
            // The six drive buttons form a 3 by 2 grid of 129 by 87 cells, stepped 131 across and
            // 89 down, which leaves 2-pixel gaps before scaling. This button is the top-left cell
            // at (2, 20).
            if (ButtonSearchDate00Drive != null)
            {
                ButtonSearchDate00Drive.Dispose();
            }

            ButtonSearchDate00Drive = new System.Windows.Forms.Button();
            PanelSearchDateDrive.Controls.Add(ButtonSearchDate00Drive);

            ButtonSearchDate00Drive.Location = new Point((int)(2 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            ButtonSearchDate00Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));

            // The text is read from DriveFolderName once, when the button is created. A later
            // change to the array shows only after the button is rebuilt. With indices 0 to 5 in
            // use, the array needs at least six entries.
            ButtonSearchDate00Drive.Text = PDAT_A2Parameter.DriveFolderName[0];

            ButtonSearchDate00Drive.Click += new System.EventHandler(ButtonSearchDate00Drive_Click);
        }
        private void ButtonSearchDate00Drive_Click(System.Object sender, System.EventArgs e)
        {
            // Stores the chosen drive folder name in the shared search parameters and shows it
            // through FormatLabelSearchedDrive.
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[0];
            LabelSearchedDrive.Text = string.Format(FormatLabelSearchedDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);

            // FindYearCanedates runs after AssignedDrive is set and before
            // Init_PanelSearchDateYear, so the year step starts from the drive just picked. In
            // between, the drive panel is disposed, and this button goes with it as its child.
            FindYearCanedates();
            Dispose_PanelSearchDateDrive();
            Init_PanelSearchDateYear();
        }
        /// <summary>
        /// Same as button 0, but for DriveFolderName[1], in the top-row middle cell at (133, 20);
        /// 133 = 2 + 131.
        /// </summary>
        void Creat_ButtonSearchDate01Drive()
        {
            if (ButtonSearchDate01Drive != null)
            {
                ButtonSearchDate01Drive.Dispose();
            }

            ButtonSearchDate01Drive = new System.Windows.Forms.Button();
            PanelSearchDateDrive.Controls.Add(ButtonSearchDate01Drive);

            ButtonSearchDate01Drive.Location = new Point((int)(133 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            ButtonSearchDate01Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));

            ButtonSearchDate01Drive.Text = PDAT_A2Parameter.DriveFolderName[1];

            ButtonSearchDate01Drive.Click += new System.EventHandler(ButtonSearchDate01Drive_Click);
        }
        /// <summary>
        /// Matches the button 0 handler except for the index. A change to this selection flow has
        /// to be made in all six handlers.
        /// </summary>
        private void ButtonSearchDate01Drive_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[1];
            LabelSearchedDrive.Text = string.Format(FormatLabelSearchedDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);

            FindYearCanedates();
            Dispose_PanelSearchDateDrive();
            Init_PanelSearchDateYear();
        }
        /// <summary>
        /// Top-right cell at (264, 20). Its right edge, 264 + 129 = 393, stays inside the 400-wide
        /// panel.
        /// </summary>
        void Creat_ButtonSearchDate02Drive()
        {
            if (ButtonSearchDate02Drive != null)
            {
                ButtonSearchDate02Drive.Dispose();
            }

            ButtonSearchDate02Drive = new System.Windows.Forms.Button();
            PanelSearchDateDrive.Controls.Add(ButtonSearchDate02Drive);

            ButtonSearchDate02Drive.Location = new Point((int)(264 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            ButtonSearchDate02Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));

            ButtonSearchDate02Drive.Text = PDAT_A2Parameter.DriveFolderName[2];

            ButtonSearchDate02Drive.Click += new System.EventHandler(ButtonSearchDate02Drive_Click);
        }
        /// <summary>
        /// Same flow as the other drive handlers, using DriveFolderName[2].
        /// </summary>
        private void ButtonSearchDate02Drive_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[2];
            LabelSearchedDrive.Text = string.Format(FormatLabelSearchedDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);

            FindYearCanedates();
            Dispose_PanelSearchDateDrive();
            Init_PanelSearchDateYear();
        }
        /// <summary>
        /// Bottom-left cell. Its Y of 109 is 20 + 89, one row step below the top row.
        /// </summary>
        void Creat_ButtonSearchDate03Drive()
        {
            if (ButtonSearchDate03Drive != null)
            {
                ButtonSearchDate03Drive.Dispose();
            }

            ButtonSearchDate03Drive = new System.Windows.Forms.Button();
            PanelSearchDateDrive.Controls.Add(ButtonSearchDate03Drive);

            ButtonSearchDate03Drive.Location = new Point((int)(2 * MagnifXAnalysisWindow), (int)(109 * MagnifYAnalysisWindow));
            ButtonSearchDate03Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));

            ButtonSearchDate03Drive.Text = PDAT_A2Parameter.DriveFolderName[3];

            ButtonSearchDate03Drive.Click += new System.EventHandler(ButtonSearchDate03Drive_Click);
        }
        /// <summary>
        /// Same flow, using DriveFolderName[3].
        /// </summary>
        private void ButtonSearchDate03Drive_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[3];
            LabelSearchedDrive.Text = string.Format(FormatLabelSearchedDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);

            FindYearCanedates();
            Dispose_PanelSearchDateDrive();
            Init_PanelSearchDateYear();
        }
        /// <summary>
        /// Bottom-row middle cell at (133, 109).
        /// </summary>
        void Creat_ButtonSearchDate04Drive()
        {
            if (ButtonSearchDate04Drive != null)
            {
                ButtonSearchDate04Drive.Dispose();
            }

            ButtonSearchDate04Drive = new System.Windows.Forms.Button();
            PanelSearchDateDrive.Controls.Add(ButtonSearchDate04Drive);

            ButtonSearchDate04Drive.Location = new Point((int)(133 * MagnifXAnalysisWindow), (int)(109 * MagnifYAnalysisWindow));
            ButtonSearchDate04Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));

            ButtonSearchDate04Drive.Text = PDAT_A2Parameter.DriveFolderName[4];

            ButtonSearchDate04Drive.Click += new System.EventHandler(ButtonSearchDate04Drive_Click);
        }
        /// <summary>
        /// Same flow, using DriveFolderName[4].
        /// </summary>
        private void ButtonSearchDate04Drive_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[4];
            LabelSearchedDrive.Text = string.Format(FormatLabelSearchedDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);

            FindYearCanedates();
            Dispose_PanelSearchDateDrive();
            Init_PanelSearchDateYear();
        }
        /// <summary>
        /// Bottom-right cell at (264, 109). Its bottom edge, 109 + 87 = 196, stays inside the
        /// 200-high panel. It reads the highest index used, 5.
        /// </summary>
        void Creat_ButtonSearchDate05Drive()
        {
            if (ButtonSearchDate05Drive != null)
            {
                ButtonSearchDate05Drive.Dispose();
            }

            ButtonSearchDate05Drive = new System.Windows.Forms.Button();
            PanelSearchDateDrive.Controls.Add(ButtonSearchDate05Drive);

            ButtonSearchDate05Drive.Location = new Point((int)(264 * MagnifXAnalysisWindow), (int)(109 * MagnifYAnalysisWindow));
            ButtonSearchDate05Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));

            ButtonSearchDate05Drive.Text = PDAT_A2Parameter.DriveFolderName[5];

            ButtonSearchDate05Drive.Click += new System.EventHandler(ButtonSearchDate05Drive_Click);
        }
        /// <summary>
        /// Same flow, using DriveFolderName[5], the last drive handler.
        /// </summary>
        private void ButtonSearchDate05Drive_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedDrive = PDAT_A2Parameter.DriveFolderName[5];
            LabelSearchedDrive.Text = string.Format(FormatLabelSearchedDrive, PDAT_A2Parameter.DaySearchParam.AssignedDrive);

            FindYearCanedates();
            Dispose_PanelSearchDateDrive();
            Init_PanelSearchDateYear();
        }

        /* 検索年度選択パネル===================================== */
        void Creat_PanelSearchDateYear()
        {
            // Replacing the year panel also disposes its title label and year buttons, because
            // they are its child controls.
            if (PanelSearchDateYear != null)
            {
                PanelSearchDateYear.Dispose();
            }
            PanelSearchDateYear = new System.Windows.Forms.Panel();

            // パネルに載せるのは直接載せず、mainタグが載っているパネル１に載せる
            PanelSearchDate.Controls.Add(PanelSearchDateYear);
            // The year panel is larger than the drive panel: 700 by 600 at (293, 190), before
            // scaling. Its font is 12 points times MagnifFontSize.
            PanelSearchDateYear.Location = new Point((int)(293 * MagnifXAnalysisWindow), (int)(190 * MagnifYAnalysisWindow));
            PanelSearchDateYear.Size = new Size((int)(700 * MagnifXAnalysisWindow), (int)(600 * MagnifYAnalysisWindow));
            PanelSearchDateYear.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            PanelSearchDateYear.BorderStyle = BorderStyle.Fixed3D;
            // これをつけないとmainのコントロールが前に来る
            PanelSearchDateYear.BringToFront();
            PanelSearchDateYear.BackColor = Color.FromName("Ivory");
            // パネル関係のイベント追加

            PanelSearchDateYear.DoubleClick += new EventHandler(PanelSearchDateYear_DoubleClick);
            // The Click handler is empty. Dragging follows the same down, move, up pattern as the
            // drive panel, but the move step goes through PDAT_Model1_Analysis_MouseMove.
            PanelSearchDateYear.Click += new System.EventHandler(PanelSearchDateYear_Click);
            PanelSearchDateYear.MouseUp += new MouseEventHandler(PanelSearchDateYear_MouseUp);
            PanelSearchDateYear.MouseMove += new MouseEventHandler(PDAT_Model1_Analysis_MouseMove);
            PanelSearchDateYear.MouseDown += new MouseEventHandler(PanelSearchDateYear_MouseDown);

        }
        /// <summary>
        /// Uses the same PanelMoving, HoldPosX and HoldPosY as the drive panel's handlers, so both
        /// panels' drags share one state.
        /// </summary>
        private void PanelSearchDateYear_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        /// <summary>
        /// Moves PanelSearchDateYear by the pointer's offset from the grab point, in the same way
        /// as the drive panel's move handler. Here it is wired only to the year panel.
        /// </summary>
        private void PDAT_Model1_Analysis_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving)
            {
                PanelSearchDateYear.Location = new Point(
                                PanelSearchDateYear.Location.X + e.X - HoldPosX,
                                PanelSearchDateYear.Location.Y + e.Y - HoldPosY);
            }
        }
        /// <summary>
        /// Clears the shared drag flag, so mouse moves without a pressed grab leave the panel in
        /// place.
        /// </summary>
        private void PanelSearchDateYear_MouseUp(object sender, MouseEventArgs e)
        {
            PanelMoving = false;
        }
        private void PanelSearchDateYear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the year panel with no year chosen. The drive already stored in AssignedDrive is
        /// kept.
        /// </summary>
        private void PanelSearchDateYear_DoubleClick(object sender, EventArgs e)
        {
            Dispose_PanelSearchDateYear();
        }

        /* 検索年度選択ラベル */
        void Creat_LabelSearchDateYearTitle()
        {
            // Replaces any earlier title. PanelSearchDateYear must already exist. The title uses a
            // 9-point base font, smaller than the panel's 12.
            if (LabelSearchDateYearTitle != null)
            {
                LabelSearchDateYearTitle.Dispose();
            }
            LabelSearchDateYearTitle = new System.Windows.Forms.Label();

            PanelSearchDateYear.Controls.Add(LabelSearchDateYearTitle);
            LabelSearchDateYearTitle.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));

            LabelSearchDateYearTitle.Font = new Font(BasicFontName, 9 * MagnifFontSize);

            LabelSearchDateYearTitle.Text = NameLabelSearchDateYearTitle;
            LabelSearchDateYearTitle.AutoSize = true;
        }

        /* ボタン 0  */
        void Creat_ButtonSearchDate00Year()
        {
            // The ten year buttons form a 5 by 2 grid of 136 by 139 cells, stepped 138 across and
            // 141 down, with 2-pixel gaps before scaling. The columns sit at 5, 143, 281, 419 and
            // 557, and the rows at 30 and 171. This button is top-left.
            if (ButtonSearchDate00Year != null)
            {
                ButtonSearchDate00Year.Dispose();
            }

            ButtonSearchDate00Year = new System.Windows.Forms.Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate00Year);

            ButtonSearchDate00Year.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate00Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            // Each button sets its own font, the same size as the panel's.
            ButtonSearchDate00Year.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            // string.Format with "{0}" yields the string form of the YearFolderName entry. Across
            // the ten buttons, indices 0 to 9 are read, so the array needs ten entries.
            ButtonSearchDate00Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[0]);

            ButtonSearchDate00Year.Click += new System.EventHandler(ButtonSearchDate00Year_Click);
        }
        private void ButtonSearchDate00Year_Click(System.Object sender, System.EventArgs e)
        {
            // Records the year and shows it through FormatLabelSearchedYear. As in the drive step,
            // the next level's candidates are found before this panel is closed and the month
            // panel is set up.
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[0];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            FindMonthCanedates();
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }

        /// <summary>
        /// Second column of the top row at (143, 30); 143 = 5 + 138.
        /// </summary>
        void Creat_ButtonSearchDate01Year()
        {
            if (ButtonSearchDate01Year != null)
            {
                ButtonSearchDate01Year.Dispose();
            }

            ButtonSearchDate01Year = new System.Windows.Forms.Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate01Year);

            ButtonSearchDate01Year.Location = new Point((int)(143 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate01Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate01Year.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            ButtonSearchDate01Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[1]);

            ButtonSearchDate01Year.Click += new System.EventHandler(ButtonSearchDate01Year_Click);
        }
        /// <summary>
        /// Same flow as the year 0 handler, using YearFolderName[1]. A change to the flow belongs
        /// in all ten handlers.
        /// </summary>
        private void ButtonSearchDate01Year_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[1];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            FindMonthCanedates();
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }

        /// <summary>
        /// Third column of the top row at (281, 30).
        /// </summary>
        void Creat_ButtonSearchDate02Year()
        {
            if (ButtonSearchDate02Year != null)
            {
                ButtonSearchDate02Year.Dispose();
            }

            ButtonSearchDate02Year = new System.Windows.Forms.Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate02Year);

            ButtonSearchDate02Year.Location = new Point((int)(281 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate02Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate02Year.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            ButtonSearchDate02Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[2]);

            ButtonSearchDate02Year.Click += new System.EventHandler(ButtonSearchDate02Year_Click);
        }
        /// <summary>
        /// Same flow, using YearFolderName[2].
        /// </summary>
        private void ButtonSearchDate02Year_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[2];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            FindMonthCanedates();
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }

        /// <summary>
        /// Fourth column of the top row at (419, 30).
        /// </summary>
        void Creat_ButtonSearchDate03Year()
        {
            if (ButtonSearchDate03Year != null)
            {
                ButtonSearchDate03Year.Dispose();
            }

            ButtonSearchDate03Year = new System.Windows.Forms.Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate03Year);

            ButtonSearchDate03Year.Location = new Point((int)(419 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate03Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate03Year.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            ButtonSearchDate03Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[3]);

            ButtonSearchDate03Year.Click += new System.EventHandler(ButtonSearchDate03Year_Click);
        }
        /// <summary>
        /// Same flow, using YearFolderName[3].
        /// </summary>
        private void ButtonSearchDate03Year_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[3];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            FindMonthCanedates();
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }

        /// <summary>
        /// Last column of the top row at (557, 30). Its right edge, 557 + 136 = 693, fits inside
        /// the 700-wide panel.
        /// </summary>
        void Creat_ButtonSearchDate04Year()
        {
            if (ButtonSearchDate04Year != null)
            {
                ButtonSearchDate04Year.Dispose();
            }

            ButtonSearchDate04Year = new System.Windows.Forms.Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate04Year);

            ButtonSearchDate04Year.Location = new Point((int)(557 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            ButtonSearchDate04Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate04Year.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            ButtonSearchDate04Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[4]);

            ButtonSearchDate04Year.Click += new System.EventHandler(ButtonSearchDate04Year_Click);
        }
        /// <summary>
        /// Same flow, using YearFolderName[4].
        /// </summary>
        private void ButtonSearchDate04Year_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[4];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            FindMonthCanedates();
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }

        /// <summary>
        /// Starts the second row at (5, 171). 171 = 30 + 141, which leaves the same 2-pixel gap
        /// below the top row.
        /// </summary>
        void Creat_ButtonSearchDate05Year()
        {
            if (ButtonSearchDate05Year != null)
            {
                ButtonSearchDate05Year.Dispose();
            }

            ButtonSearchDate05Year = new System.Windows.Forms.Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate05Year);

            ButtonSearchDate05Year.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(171 * MagnifYAnalysisWindow));
            ButtonSearchDate05Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate05Year.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            ButtonSearchDate05Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[5]);

            ButtonSearchDate05Year.Click += new System.EventHandler(ButtonSearchDate05Year_Click);
        }
        /// <summary>
        /// Same flow, using YearFolderName[5].
        /// </summary>
        private void ButtonSearchDate05Year_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[5];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            FindMonthCanedates();
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }

        /// <summary>
        /// Second column of the bottom row at (143, 171).
        /// </summary>
        void Creat_ButtonSearchDate06Year()
        {
            if (ButtonSearchDate06Year != null)
            {
                ButtonSearchDate06Year.Dispose();
            }

            ButtonSearchDate06Year = new System.Windows.Forms.Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate06Year);

            ButtonSearchDate06Year.Location = new Point((int)(143 * MagnifXAnalysisWindow), (int)(171 * MagnifYAnalysisWindow));
            ButtonSearchDate06Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate06Year.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            ButtonSearchDate06Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[6]);

            ButtonSearchDate06Year.Click += new System.EventHandler(ButtonSearchDate06Year_Click);
        }
        /// <summary>
        /// Same flow, using YearFolderName[6].
        /// </summary>
        private void ButtonSearchDate06Year_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[6];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            FindMonthCanedates();
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }

        /// <summary>
        /// Third column of the bottom row at (281, 171).
        /// </summary>
        void Creat_ButtonSearchDate07Year()
        {
            if (ButtonSearchDate07Year != null)
            {
                ButtonSearchDate07Year.Dispose();
            }

            ButtonSearchDate07Year = new System.Windows.Forms.Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate07Year);

            ButtonSearchDate07Year.Location = new Point((int)(281 * MagnifXAnalysisWindow), (int)(171 * MagnifYAnalysisWindow));
            ButtonSearchDate07Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate07Year.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            ButtonSearchDate07Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[7]);

            ButtonSearchDate07Year.Click += new System.EventHandler(ButtonSearchDate07Year_Click);
        }
        /// <summary>
        /// Same flow, using YearFolderName[7].
        /// </summary>
        private void ButtonSearchDate07Year_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[7];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            FindMonthCanedates();
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }

        /// <summary>
        /// Fourth column of the bottom row at (419, 171).
        /// </summary>
        void Creat_ButtonSearchDate08Year()
        {
            if (ButtonSearchDate08Year != null)
            {
                ButtonSearchDate08Year.Dispose();
            }

            ButtonSearchDate08Year = new System.Windows.Forms.Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate08Year);

            ButtonSearchDate08Year.Location = new Point((int)(419 * MagnifXAnalysisWindow), (int)(171 * MagnifYAnalysisWindow));
            ButtonSearchDate08Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate08Year.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            ButtonSearchDate08Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[8]);

            ButtonSearchDate08Year.Click += new System.EventHandler(ButtonSearchDate08Year_Click);
        }
        /// <summary>
        /// Same flow, using YearFolderName[8].
        /// </summary>
        private void ButtonSearchDate08Year_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[8];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            FindMonthCanedates();
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }

        /// <summary>
        /// Last cell at (557, 171). Its bottom edge, 171 + 139 = 310, sits well inside the 600-high
        /// panel.
        /// </summary>
        void Creat_ButtonSearchDate09Year()
        {
            if (ButtonSearchDate09Year != null)
            {
                ButtonSearchDate09Year.Dispose();
            }

            ButtonSearchDate09Year = new System.Windows.Forms.Button();
            PanelSearchDateYear.Controls.Add(ButtonSearchDate09Year);

            ButtonSearchDate09Year.Location = new Point((int)(557 * MagnifXAnalysisWindow), (int)(171 * MagnifYAnalysisWindow));
            ButtonSearchDate09Year.Size = new Size((int)(136 * MagnifXAnalysisWindow), (int)(139 * MagnifYAnalysisWindow));
            ButtonSearchDate09Year.Font = new Font(BasicFontName, 12 * MagnifFontSize);

            ButtonSearchDate09Year.Text = string.Format("{0}", PDAT_A2Parameter.YearFolderName[9]);

            ButtonSearchDate09Year.Click += new System.EventHandler(ButtonSearchDate09Year_Click);
        }
        /// <summary>
        /// Last year handler, reading index 9. The ten handlers differ only in the YearFolderName
        /// index.
        /// </summary>
        private void ButtonSearchDate09Year_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.DaySearchParam.AssignedYear = PDAT_A2Parameter.YearFolderName[9];
            LabelSearchedYear.Text = string.Format(FormatLabelSearchedYear, PDAT_A2Parameter.DaySearchParam.AssignedYear);

            FindMonthCanedates();
            Dispose_PanelSearchDateYear();
            Init_PanelSearchDateMonth();
        }
    }
}
