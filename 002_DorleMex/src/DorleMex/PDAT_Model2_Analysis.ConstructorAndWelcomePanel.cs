/*
 * Builds the analysis form's welcome panel and its child controls in code, scaling every base
 * position and size by the form's magnification factors. The constructor runs designer
 * initialization and then the window, main-frame and tooltip setup. Each Creat_ method disposes
 * the control it is about to replace and creates a new one, so calling it again rebuilds that
 * control instead of adding a duplicate. The labels and buttons attach to PanelAnalysisWelcome, so
 * the panel has to be created first. Each of the two buttons stores its menu choice in
 * PDAT_A2Parameter.AnalysisMenu and passes it to Select_DisplayNemu.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DorleMex.Properties;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {
        #region Rectangle&Pointステート変数 
        Rectangle[] AreaRect = new Rectangle[3];
        Point[] StartPoint = new Point[3];

        #endregion

        #region プロパティー表示パネル用変数 
        System.Drawing.Image WaitImage = global::DorleMex.Properties.Resources.PleaseWait;

        #endregion
        /// <summary>
        /// Window size defaults in pixels; the current-window pair and the full-screen pair both
        /// start at 1286 by 980.
        /// </summary>
        int SizeXCurrentAnalysisWindow = 1286;
        int SizeYCurrentAnalysisWindow = 980;

        int SizeXFullScreen = 1286;
        int SizeYFullScreen = 980;

        /// <summary>
        /// Every base coordinate and size is multiplied by these when a control is created. At 1.0
        /// the base values are used as they are; at 1.5 the welcome panel's 380,320 origin becomes
        /// 570,480. A control keeps the values that were in force when it was built until it is
        /// rebuilt.
        /// </summary>
        float MagnifXAnalysisWindow = (float)1.0;
        float MagnifYAnalysisWindow = (float)1.0;

        /// <summary>
        /// Multiplies each base font size, so the 14-point buttons are drawn at 14 × MagnifFontSize
        /// points.
        /// </summary>
        float MagnifFontSize = (float)1.0;

        // グラフ背景色 
        System.Drawing.Color ColorGraphBack = System.Drawing.Color.LightGray;
        // graph description color
        System.Drawing.Color ColorGraphPen = System.Drawing.Color.Black;

        public PDAT_Model2_Analysis()
        {
            // Designer initialization runs first so that the form exists before the code-built
            // controls are added to it.
            InitializeComponent();
            Set_AnalysisWindow();
            Creat_MainFrame();          //メイン画面をロード
            Creat_toolTipMain();

        }
        #region 分析Welcome画面 

        /// <summary>
        /// 分析選択画面パネル 
        /// </summary>
        private void Creat_PanelAnalysisWelcome()
        {
            // Disposing the old panel also disposes its child controls and removes the panel from
            // the form, so a rebuild leaves only one welcome panel.
            if (PanelAnalysisWelcome != null) PanelAnalysisWelcome.Dispose();
            PanelAnalysisWelcome = new System.Windows.Forms.Panel();
            this.Controls.Add(PanelAnalysisWelcome);
            PanelAnalysisWelcome.Location = new System.Drawing.Point((int)(380 * MagnifXAnalysisWindow), (int)(320 * MagnifYAnalysisWindow));
            PanelAnalysisWelcome.Size = new System.Drawing.Size((int)(400 * MagnifXAnalysisWindow), (int)(400 * MagnifYAnalysisWindow));
            PanelAnalysisWelcome.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelAnalysisWelcome.BackColor = System.Drawing.Color.FromName("PaleGreen");
            // Brought to front so it draws above the controls already on the form.
            PanelAnalysisWelcome.BringToFront();
        }
        /// <summary>
        /// Analysisタイトル 
        /// </summary>
        private void Creat_LabelAnalysisTitle()
        {
            if (LabelAnalysisTitle != null) LabelAnalysisTitle.Dispose();
            LabelAnalysisTitle = new System.Windows.Forms.Label();
            // Needs PanelAnalysisWelcome to exist; calling this before Creat_PanelAnalysisWelcome
            // throws a NullReferenceException.
            PanelAnalysisWelcome.Controls.Add(LabelAnalysisTitle);
            LabelAnalysisTitle.Location = new System.Drawing.Point((int)(40 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            LabelAnalysisTitle.Font = new System.Drawing.Font(BasicFontName, FontSizeLabelAnalysisTitle * MagnifFontSize);
            // AutoSize lets the label grow to fit the scaled font, which is why no size is set.
            LabelAnalysisTitle.AutoSize = true;
            LabelAnalysisTitle.Text = NameLabelAnalysisTitle;

        }
        /// <summary>
        /// Analysis作業インストラクション 
        /// </summary>
        private void Creat_LabelAnlysisWorkSelect()
        {
            if (LabelAnlysisWorkSelect != null) LabelAnlysisWorkSelect.Dispose();
            LabelAnlysisWorkSelect = new System.Windows.Forms.Label();
            PanelAnalysisWelcome.Controls.Add(LabelAnlysisWorkSelect);
            LabelAnlysisWorkSelect.Location = new System.Drawing.Point((int)(70 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            LabelAnlysisWorkSelect.Font = new System.Drawing.Font(BasicFontName, FontSizePanelAnalysisWelcome * MagnifFontSize);
            LabelAnlysisWorkSelect.AutoSize = true;
            LabelAnlysisWorkSelect.Text = NameLabelAnlysisWorkSelect;
        }

        private void Creat_ButtonAnalysisDataByDate()
        {
            if (ButtonAnalysisDataByDate != null) ButtonAnalysisDataByDate.Dispose();
            ButtonAnalysisDataByDate = new System.Windows.Forms.Button();
            PanelAnalysisWelcome.Controls.Add(ButtonAnalysisDataByDate);
            ButtonAnalysisDataByDate.Location = new System.Drawing.Point((int)(120 * MagnifXAnalysisWindow), (int)(120 * MagnifYAnalysisWindow));
            ButtonAnalysisDataByDate.Size = new System.Drawing.Size((int)(150 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            ButtonAnalysisDataByDate.Font = new System.Drawing.Font(BasicFontName, (14) * MagnifFontSize);
            ButtonAnalysisDataByDate.Text = "作業日集計";
            ButtonAnalysisDataByDate.BackColor = System.Drawing.Color.FromName("White");
            // The handler is attached to the newly created button, so each rebuild wires it
            // exactly once.
            ButtonAnalysisDataByDate.Click += new System.EventHandler(ButtonAnalysisDataByDate_Click);
            ButtonAnalysisDataByDate.Enabled = true;
        }
        private void ButtonAnalysisDataByDate_Click(object sender, System.EventArgs e)
        {
            // The choice is stored in the shared parameter before dispatch, so any later code that
            // reads PDAT_A2Parameter.AnalysisMenu sees the same menu that was displayed.
            PDAT_A2Parameter.AnalysisMenu = PDAT_A2Constant.AnalysisMenu_Type.DataByDate;
            Select_DisplayNemu(PDAT_A2Parameter.AnalysisMenu);
        }
        private void Creat_ButtonAnalysisDataByMonth()
        {
            if (ButtonAnalysisDataByMonth != null) ButtonAnalysisDataByMonth.Dispose();
            ButtonAnalysisDataByMonth = new System.Windows.Forms.Button();
            PanelAnalysisWelcome.Controls.Add(ButtonAnalysisDataByMonth);
            // Placed 80 base units below the by-date button, which is 70 tall, so the two buttons
            // are 10 units apart at magnification 1.0.
            ButtonAnalysisDataByMonth.Location = new System.Drawing.Point((int)(120 * MagnifXAnalysisWindow), (int)(200 * MagnifYAnalysisWindow));
            ButtonAnalysisDataByMonth.Size = new System.Drawing.Size((int)(150 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            ButtonAnalysisDataByMonth.Font = new System.Drawing.Font(BasicFontName, (14) * MagnifFontSize);
            ButtonAnalysisDataByMonth.Text = "月度集計";
            ButtonAnalysisDataByMonth.BackColor = System.Drawing.Color.FromName("White");
            ButtonAnalysisDataByMonth.Click += new System.EventHandler(ButtonAnalysisDataByMonth_Click);
            ButtonAnalysisDataByMonth.Enabled = true;
        }

        private void ButtonAnalysisDataByMonth_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.AnalysisMenu = PDAT_A2Constant.AnalysisMenu_Type.DataByMonth;
            Select_DisplayNemu(PDAT_A2Parameter.AnalysisMenu);
        } 

        #endregion
    }
}
