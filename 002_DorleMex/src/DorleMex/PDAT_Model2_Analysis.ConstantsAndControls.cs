/*
 * Declares the analysis form's fixed screen and print layout: pixel positions and sizes, font
 * sizes, colour names held as strings, Japanese caption text and composite format strings,
 * followed by the private fields for the controls those values place. Nothing here runs. Each
 * const is compile-time, implicitly static and private, so a value takes effect only where the
 * form's code reads it, and changing one means rebuilding. Many groups follow a Top/Size/Offset
 * pattern in which an offset is slightly larger than its size, giving a grid pitch. Several panel
 * tops are fixed numbers equal to the panel centred in the 1286 by 980 window.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorleMex.Properties;
using System.Drawing.Imaging;
// Using the PDAT_Common_Model2 solution Project
using PDAT_Common_Model2;


namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : Form
    {

        // Constantes define
        #region "Constantes define"
        // Some debug lines
        const bool ShowItem = true;

        // Contantes Assigned to the Main Panel
        const string BasicFontName = "ＭＳ　明朝";
        /// <summary>
        /// Point size paired with BasicFontName. The same 9.0 value appears in
        /// FontSizeMenuStripMain and FontSizePanelDiskDataContent, so the menu and the main content
        /// panels are meant to share one base size.
        /// </summary>
        const float BasicFontSize = 9.0f;
        /// <summary>
        /// Window size in pixels, 1286 wide by 980 high. The centred panels below have tops
        /// precomputed as (1286 - width) / 2 and (980 - height) / 2, so changing these values
        /// leaves those tops where they are until they are recomputed by hand.
        /// </summary>
        const int SizeXBasicAnalysisWindow = 1286;
        /// <summary>
        /// The 980 height is repeated in SizeYPanelDiskDataContent and SizeYPanelSearchDate, and
        /// the 1286 width in many panel widths. They are separate literals, not references, so a
        /// resize needs each one edited.
        /// </summary>
        const int SizeYBasicAnalysisWindow = 980;
        const float FontSizeMenuStripMain = 9.0f;


        // Menu Screen Constantes
        const string AnalysisTitle = "製造データ自動転送無線ネットワーク  解析ソフトウエア";

        // MenuStripMain Constantes
        const int SizeXMenuStrip = 1270;
        /// <summary>
        /// The menu strip is 1270 by 30, which leaves 16 pixels of the 1286 window width uncovered
        /// at its right.
        /// </summary>
        const int SizeYMenuStrip = 30;
        /// <summary>
        /// The three menu captions line up, in order, with the three welcome buttons further down.
        /// The by-date caption is identical to NameButtonAnalysisDataByDate, while the month and
        /// condition captions use different wording from their button counterparts.
        /// </summary>
        const string NametoolStripMenuItemSearchByDate = "作業日集計";
        const string NametoolStripMenuItemSearchByMonth = "月度選択集計";
        const string NametoolStripMenuItemSearchByRemote = "条件入力集計";
        /// <summary>
        /// Colours in this file are name strings, not System.Drawing.Color values, because C#
        /// allows const only for built-in types, strings and enums. Each name therefore has to be
        /// turned into a Color wherever it is applied.
        /// </summary>
        const string BackColorMenuStrip = "LightGray";

        // PanelAnalysisWelcome Constants
        const int TopXPanelAnalysisWelcome = 380;
        /// <summary>
        /// The welcome panel sits at (380, 320) with a 400 by 400 size, so it spans X 380 to 780
        /// and Y 320 to 720 of the window.
        /// </summary>
        const int TopYPanelAnalysisWelcome = 320;
        const int SizeXPanelAnalysisWelcome = 400;
        const int SizeYPanelAnalysisWelcome = 400;
        /// <summary>
        /// Base size of 16 for the welcome panel. The title label and the buttons inside it carry
        /// their own sizes, 20 and 14, declared separately.
        /// </summary>
        const float FontSizePanelAnalysisWelcome = 16.0f;
        const string BackColorPanelAnalysisWelcome = "PaleGreen";
        // ButtonAnalysisWelcome Constants
        const int SizeXButtonAnalysisWelcome = 150;
        /// <summary>
        /// Each welcome button is 150 by 70. Placed at X 120, a button's right edge is at 270,
        /// inside the 400-wide welcome panel.
        /// </summary>
        const int SizeYButtonAnalysisWelcome = 70;
        const float FontSizeButtonAnalysisWelcome = 14.0f;

        // LabelAnalysisTitle Constantes
        const int TopXLabelAnalysisTitle = 40;
        /// <summary>
        /// Title label position inside the welcome panel, near its top-left corner.
        /// </summary>
        const int TopYLabelAnalysisTitle = 20;
        const float FontSizeLabelAnalysisTitle = 20.0f;
        /// <summary>
        /// Caption shown in the welcome title label. It is plain text, so editing it changes only
        /// what is displayed.
        /// </summary>
        const string NameLabelAnalysisTitle = "PDAT2型分析ソフトウエア　V1.4";

        // LabelAnlysisWorkSelect Constantes
        const int TopXLabelAnlysisWorkSelect = 70;
        /// <summary>
        /// The instruction label sits at (70, 70), between the title at Y 20 and the first button
        /// at Y 120.
        /// </summary>
        const int TopYLabelAnlysisWorkSelect = 70;
        const string NameLabelAnlysisWorkSelect = "次のメニューから選択してください";

        // ButtonAnalysisDataByDate Constants
        const int TopXButtonAnalysisDataByDate = 120;
        /// <summary>
        /// The three welcome buttons share X 120 and step down by 80: Y 120, 200 and 280. With a
        /// height of 70 that leaves a 10-pixel gap between them, and the last ends at 350, inside
        /// the 400-high panel.
        /// </summary>
        const int TopYButtonAnalysisDataByDate = 120;
        const string NameButtonAnalysisDataByDate = "作業日集計";
        /// <summary>
        /// Back colour names for the welcome buttons; all three use the same value.
        /// </summary>
        const string BackColorButtonAnalysisDataByDate = "White";

        // ButtonAnalysisDataByMonth Constants
        const int TopXButtonAnalysisDataByMonth = 120;
        /// <summary>
        /// Second welcome button, 80 below the first.
        /// </summary>
        const int TopYButtonAnalysisDataByMonth = 200;
        const string NameButtonAnalysisDataByMonth = "月度集計";
        const string BackColorButtonAnalysisDataByMonth = "White";

        // ButtonAnalysisDataByRemote Constants
        const int TopXButtonAnalysisDataByRemote = 120;
        /// <summary>
        /// Third welcome button, 80 below the second; its bottom is at 280 + 70 = 350.
        /// </summary>
        const int TopYButtonAnalysisDataByRemote = 280;
        const string NameButtonAnalysisDataByRemote = "条件検索集計";
        const string BackColorButtonAnalysisDataByRemote = "White";

        // PanelDiskDataContent Constants
        const int TopXPanelDiskDataContent = 0;
        /// <summary>
        /// The disk-content panel starts at the window origin and takes the full 1286 by 980 window
        /// size.
        /// </summary>
        const int TopYPanelDiskDataContent = 0;
        const int SizeXPanelDiskDataContent = 1286;
        const int SizeYPanelDiskDataContent = 980;
        /// <summary>
        /// Same base size of 9 as BasicFontSize.
        /// </summary>
        const float FontSizePanelDiskDataContent = 9.0f;
        /// <summary>
        /// AnalysisDataContentFound holds the no-data message and PanelDiskDataContentNotFound
        /// holds the data-present message, so choose between them by their text rather than by
        /// their names.
        /// </summary>
        const string AnalysisDataContentFound = "データがありません";
        const string PanelDiskDataContentNotFound = "データがあります";

        //PanelSearchDate Constants
        const int TopXPanelSearchDate = 0;
        /// <summary>
        /// The date-search panel starts 23 pixels down and is as wide as the window; its header
        /// strip, PanelSearchedDate, sits at its own origin.
        /// </summary>
        const int TopYPanelSearchDate = 23;
        const int SizeXPanelSearchDate = 1286;
        const int SizeYPanelSearchDate = 980;
        /// <summary>
        /// Smaller 8-point base for the search screens; the header strip below sets 10 separately.
        /// </summary>
        const float FontSizePanelSearchDate = 8.0f;
        const string BackColorPanelSearchDate = "LightCyan";

        // PanelSearchedDate Constants
        const int TopXPanelSearchedDate = 0;
        /// <summary>
        /// A 1286 by 40 header band. Its labels sit at Y 7 and its combo boxes at Y 5; with a combo
        /// height of 20 they end at 25, inside the 40-pixel band.
        /// </summary>
        const int TopYPanelSearchedDate = 0;
        const int SizeXPanelSearchedDate = 1286;
        const int SizeYPanelSearchedDate = 40;
        const string BackColorPanelSearchedDate = "LightBlue";
        const float FontSizePanelSearchedDate = 10.0f;

        // LabelSearchDateTitle Constants
        const int TopXLabelSearchDateTitle = 5;
        /// <summary>
        /// Section title at the far left of the header band, before the drive label at X 100.
        /// </summary>
        const int TopYLabelSearchDateTitle = 7;
        const float FontSizeLabelSearchDateTitle = 9.0f;
        const string NameLabelSearchDateTitle = "日付データ検索";

        //LabelSearchedDrive Constants
        const int TopXLabelSearchedDrive = 100;
        /// <summary>
        /// The header row runs left to right: drive label at X 100 and its combo at 175, year label
        /// 220 and combo 280, month label 340 and combo 400, day label 450 and combo 515, remote
        /// label 560 and combo 659.
        /// </summary>
        const int TopYLabelSearchedDrive = 7;
        const string NameLabelSearchedDrive = "検索ドライブ名";
        /// <summary>
        /// The {0} slot takes the chosen drive; the text before it is the fixed caption that
        /// NameLabelSearchedDrive shows alone.
        /// </summary>
        const string FormatLabelSearchedDrive = "検索ドライブ名 {0}";

        //ComboBoxSearchedDrive Constants
        const int TopXComboBoxSearchedDrive = 175;
        /// <summary>
        /// The drive combo is 50 wide, spanning X 175 to 225.
        /// </summary>
        const int TopYComboBoxSearchedDrive = 5;
        const int SizeXComboBoxSearchedDrive = 50;
        const int SizeYComboBoxSearchedDrive = 20;

        // LabelSearchedYear Constants
        const int TopXLabelSearchedYear = 220;
        const int TopYLabelSearchedYear = 7;
        const string NameLabelSearchedYear = "検索する年";
        /// <summary>
        /// The {0} slot receives the selected year; the fixed text up to the full-width colon
        /// matches NameLabelSearchedYear.
        /// </summary>
        const string FormatLabelSearchedYear = "検索する年： {0}";

        // ComboBoxSearchedYear Constants
        const int TopXComboBoxSearchedYear = 280;
        const int TopYComboBoxSearchedYear = 5;
        /// <summary>
        /// The year combo is 60 wide, spanning X 280 to 340, where the month label starts.
        /// </summary>
        const int SizeXComboBoxSearchedYear = 60;
        const int SizeYComboBoxSearchedYear = 20;

        // LabelSearchedMonth Constants
        const int TopXLabelSearchedMonth = 340;
        const int TopYLabelSearchedMonth = 7;
        const string NameLabelSearchedMonth = "検索する月";
        /// <summary>
        /// Same pattern as the year format, with the selected month in {0}.
        /// </summary>
        const string FormatLabelSearchedMonth = "検索する月： {0}";

        // ComboBoxSearchedMonth Constants
        const int TopXComboBoxSearchedMonth = 400;
        const int TopYComboBoxSearchedMonth = 5;
        /// <summary>
        /// The month combo spans X 400 to 460.
        /// </summary>
        const int SizeXComboBoxSearchedMonth = 60;
        const int SizeYComboBoxSearchedMonth = 20;

        // LabelSearchedDay Constants
        const int TopXLabelSearchedDay = 450;
        const int TopYLabelSearchedDay = 7;
        /// <summary>
        /// The day caption and its format both start with a space, unlike the year and month
        /// captions, so the displayed text begins one character in.
        /// </summary>
        const string NameLabelSearchedDay = " 検索する日";
        const string FormatLabelSearchedDay = " 検索する日： {0}";

        // ComboBoxSearchedDay Constants
        const int TopXComboBoxSearchedDay = 515;
        const int TopYComboBoxSearchedDay = 5;
        /// <summary>
        /// The day combo spans X 515 to 575.
        /// </summary>
        const int SizeXComboBoxSearchedDay = 60;
        const int SizeYComboBoxSearchedDay = 20;

        // LabelSearchedRemote Constants
        const int TopXLabelSearchedRemote = 560;
        const int TopYLabelSearchedRemote = 7;
        const string NameLabelSearchedRemote = "測定子機製造番号";
        /// <summary>
        /// Remote header caption; the format puts the selected remote's value after the ASCII
        /// colon.
        /// </summary>
        const string FormatLabelSearchedRemote = "測定子機製造番号: {0}";

        // ComboBoxSearchedRemote Constants
        const int TopXComboBoxSearchedRemote = 659;
        const int TopYComboBoxSearchedRemote = 5;
        /// <summary>
        /// The remote combo is the widest in the header at 150, spanning X 659 to 809.
        /// </summary>
        const int SizeXComboBoxSearchedRemote = 150;
        const int SizeYComboBoxSearchedRemote = 20;


        // PanelSearchDateDrive Constants
        const int SizeXPanelSearchDateDrive = 400;
        /// <summary>
        /// The drive panel of 400 by 200 at (443, 390) is centred in the window: (1286 - 400) / 2 =
        /// 443 and (980 - 200) / 2 = 390.
        /// </summary>
        const int SizeYPanelSearchDateDrive = 200;
        const int TopXPanelSearchDateDrive = 443;
        const int TopYPanelSearchDateDrive = 390;
        const string BackColorPanelSearchDateDrive = "MintCream";

        // LabelSearchDateSearchDrive Constants
        const int TopXLabelSearchDateDrive = 5;
        /// <summary>
        /// Title label at the panel's top-left, above the button grid that starts at Y 20.
        /// </summary>
        const int TopYLabelSearchDateDrive = 2;
        const string NameLabelSearchDateDrive = "検索ドライブの選択";

        // ButtonSearchDrive Constants
        const int TopXButtonSearchDateDrive = 2;
        /// <summary>
        /// Drive buttons start at (2, 20), are 129 by 87, and step by 131 and 89, the size plus a
        /// 2-pixel gap. Three per row fit the 400-wide panel (2 + 2*131 + 129 = 393), and two rows
        /// fit its 200 height (20 + 89 + 87 = 196), giving room for the six drive button fields
        /// declared below.
        /// </summary>
        const int TopYButtonSearchDateDrive = 20;
        const int SizeXButtonSearchDateDrive = 129;
        const int SizeYButtonSearchDateDrive = 87;
        const int OffsetXButtonSearchDateDrive = 131;
        const int OffsetYButtonSearchDateDrive = 89;
        const string BackColorButtonSearchDateDrive = "LightGray";

        // ButtonAssigned Date Constants
        const string FormatButtonAssignedDate = "{0}時{1}分";
        /// <summary>
        /// Caption for a button that has no assigned value.
        /// </summary>
        const string NameButtonNotAssigned = "未設定";


        // PanelSearchDateYear Constants
        const int SizeXPanelSearchDateYear = 700;
        /// <summary>
        /// The year panel of 700 by 600 at (293, 190) is centred: (1286 - 700) / 2 = 293 and (980 -
        /// 600) / 2 = 190.
        /// </summary>
        const int SizeYPanelSearchDateYear = 600;
        const int TopXPanelSearchDateYear = 293;
        const int TopYPanelSearchDateYear = 190;
        /// <summary>
        /// Base font size for the year panel; the title and the buttons set 9 and 12.
        /// </summary>
        const float FontSizePanelSearchDateYear = 8.0f;
        const string BackColorPanelSearchDateYear = "Ivory";

        // LabelSearchDateYear Constants
        const int TopXLabelSearchDateYearTitle = 5;
        /// <summary>
        /// Year panel title position; the buttons start 28 pixels lower, at Y 30.
        /// </summary>
        const int TopYLabelSearchDateYearTitle = 2;
        const float FontSizeLabelSearchDateYearTitle = 9.0f;
        const string NameLabelSearchDateYearTitle = "年度の選択";

        // ButtonSearchDateYear Constants
        const int TopXButtonSearchDateYear = 5;
        /// <summary>
        /// Year buttons are 136 by 139 from (5, 30), with a pitch of 138 by 141 (a 2-pixel gap).
        /// Five per row fit the 700 width (5 + 4*138 + 136 = 693), and four rows fit the 600 height
        /// (30 + 3*141 + 139 = 592): 20 slots, the number of ButtonSearchDate..Year fields.
        /// </summary>
        const int TopYButtonSearchDateYear = 30;
        const int SizeXButtonSearchDateYear = 136;
        const int SizeYButtonSearchDateYear = 139;
        const int OffsetXButtonSearchDateYear = 138;
        const int OffsetYButtonSearchDateYear = 141;
        /// <summary>
        /// Year buttons use a 12-point font, and their format "{0}" shows the value with no added
        /// text.
        /// </summary>
        const float FontSizeButtonSearchDateYear = 12.0f;
        const string FormatButtonSearchDateYear = "{0}";
        const string BackColorButtonSearchDateYear = "Moccasin";

        // PanelSearchDateMonth Constants
        const int SizeXPanelSearchDateMonth = 600;
        /// <summary>
        /// The month panel of 600 by 400 at (343, 290) is centred: (1286 - 600) / 2 = 343 and (980
        /// - 400) / 2 = 290.
        /// </summary>
        const int SizeYPanelSearchDateMonth = 400;
        const int TopXPanelSearchDateMonth = 343;
        const int TopYPanelSearchDateMonth = 290;
        const string BackColorPanelSearchDateMonth = "LawnGreen";

        // LabelSearchDateMonth Constants
        const int TopXLabelSearchDateMonthTitle = 5;
        /// <summary>
        /// Title at Y 10 inside the month panel, above the button grid at Y 30.
        /// </summary>
        const int TopYLabelSearchDateMonthTitle = 10;
        const float FontSizeLabelSearchDateMonthTitle = 9.0f;
        const string NameLabelSearchDateMonthTitle = "月度の選択";

        // ButtonSearchDateMonth Constants
        const int TopXButtonSearchDateMonth = 5;
        /// <summary>
        /// Month buttons are 146 by 113, with a pitch of 147 by 114, only a 1-pixel gap. Four per
        /// row fit (5 + 3*147 + 146 = 592 of 600), and three rows fit (30 + 2*114 + 113 = 371 of
        /// 400): 12 slots, one per month button field.
        /// </summary>
        const int TopYButtonSearchDateMonth = 30;
        const int SizeXButtonSearchDateMonth = 146;
        const int SizeYButtonSearchDateMonth = 113;
        const int OffsetXButtonSearchDateMonth = 147;
        const int OffsetYButtonSearchDateMonth = 114;
        const float FontSizeButtonSearchDateMonth = 12.0f;
        const string FormatButtonSearchDateMonth = "{0}";
        const string BackColorButtonSearchDateMonth = "Beige";

        // PanelSearchDateDay Constants
        const int SizeXPanelSearchDateDay = 1000;
        /// <summary>
        /// The day panel of 1000 by 600 at (143, 190) is centred: (1286 - 1000) / 2 = 143 and (980
        /// - 600) / 2 = 190.
        /// </summary>
        const int SizeYPanelSearchDateDay = 600;
        const int TopXPanelSearchDateDay = 143;
        const int TopYPanelSearchDateDay = 190;
        const string BackColorPanelSearchDateDay = "AliceBlue";

        // LabelSearchDateDay Constants
        const int TopXLabelSearchDateDayTitle = 5;
        /// <summary>
        /// Title position inside the day panel, above the button grid at Y 30.
        /// </summary>
        const int TopYLabelSearchDateDayTitle = 10;
        const float FontSizeLabelSearchDateDayTitle = 9.0f;
        const string NameLabelSearchDateDayTitle = "測定日の候補";

        // ButtonSearchDateDay Constants
        const int TopXButtonSearchDateDay = 1;
        /// <summary>
        /// Day buttons are 122 by 140 from (1, 30), with a pitch of 124 by 142. Eight per row fit
        /// the 1000 width (1 + 7*124 + 122 = 991), and four rows fit the 600 height (30 + 3*142 +
        /// 140 = 596): 32 slots, matching ButtonSearchDate00Day through ButtonSearchDate31Day.
        /// </summary>
        const int TopYButtonSearchDateDay = 30;
        const int SizeXButtonSearchDateDay = 122;
        const int SizeYButtonSearchDateDay = 140;
        const int OffsetXButtonSearchDateDay = 124;
        const int OffsetYButtonSearchDateDay = 142;
        const float FontSizeButtonSearchDateDay = 12.0f;
        const string FormatButtonSearchDateDay = "{0}";
        const string BackColorButtonSearchDateDay = "PaleGreen";

         // PanelSearchDateRemote Constants
        const int SizeXPanelSearchDateRemote = 600;
        /// <summary>
        /// The remote panel has the same 600 by 400 size and centred (343, 290) position as the
        /// month panel, so the two cover exactly the same area.
        /// </summary>
        const int SizeYPanelSearchDateRemote = 400;
        const int TopXPanelSearchDateRemote = 343;
        const int TopYPanelSearchDateRemote = 290;
        const string BackColorPanelSearchDateRemote = "Wheat";

        // LabelSearchDateRemote Contants
        const int TopXLabelSearchDateRemoteTitle = 5;
        /// <summary>
        /// Remote panel title at (5, 9); the check box shares its row further right.
        /// </summary>
        const int TopYLabelSearchDateRemoteTitle = 9;
        const float FontSizeLabelSearchDateRemoteTitle = 9.0f;
        const string NameLabelSearchDateRemoteTitle = "検索測定子機";

        // CheckBoxTwoRemote Contants
        const int TopXCheckBoxShowTwoRemote = 300;
        /// <summary>
        /// The two-remote check box sits at (300, 7), on the title row and clear of the button grid
        /// that starts at Y 30.
        /// </summary>
        const int TopYCheckBoxShowTwoRemote = 7;
        const string NameCheckBoxShowTwoRemote = "測定子機２台選択";

        // PanelButtonSearchDateGo Constants
        const int TopXPanelButtonSearchDateGo = 493;
        /// <summary>
        /// Position of the yellow wait panel; its message text is drawn at (5, 5) inside it.
        /// </summary>
        const int TopYPanelButtonSearchDateGo = 430;
        const float FontSizePanelButtonSearchDateGo = 10.0f;
        const string BackColorPanelButtonSearchDateGo = "Yellow";
        /// <summary>
        /// Wait message for the yellow panel, asking the user to wait while data loads.
        /// </summary>
        const string NamePanelButtonSearchDateGoText = "読み込み中です。　暫くお待ちください";
        const int TopXPanelButtonSearchDateGoText = 5;
        const int TopYPanelButtonSearchDateGoText = 5;

        // Panel0RemoteSelect
        const int TopXPanelRemote0RemoteSelect = 0;
        /// <summary>
        /// A remote-selection band at the window origin, 1286 by 40, the same size as the date
        /// header band.
        /// </summary>
        const int TopYPanelRemote0RemoteSelect = 0;
        const int SizeXPanelRemote0RemoteSelect = 1286;
        const int SizeYPanelRemote0RemoteSelect = 40;
        /// <summary>
        /// A 10-point base for the remote selection and report panels.
        /// </summary>
        const float FontSizePanelRemoteRemoteSelect = 10.0f;
        const string BackColorPanelRemote0RemoteSelect = "LightGray";

        // ButtonSearchDateGo Constants
        const int TopXButtonSearchDateGo = 10;
        /// <summary>
        /// Go buttons are 75 by 28 from (10, 5), with a pitch of 77. Ten of them,
        /// ButtonRemote0SearchDate00Go to 09Go, in one row end at 10 + 9*77 + 75 = 778, left of the
        /// other-graph button at X 980, and their 5 + 28 = 33 height fits the 40-pixel band.
        /// </summary>
        const int TopYButtonSearchDateGo = 5;
        const int SizeXButtonSearchDateGo = 75;
        const int SizeYButtonSearchDateGo = 28;
        const int OffsetXButtonSearchDateGo = 77;
        /// <summary>
        /// The vertical pitch of 30 is the button height 28 plus a 2-pixel gap, for laying out a
        /// second row.
        /// </summary>
        const int OffsetYButtonSearchDateGo = 30;
        const string NameButtonSearchDateGo = "";

        // ButtonRemote0ShowOtherPart Constants
        const int TopXButtonRemoteShowOtherPart = 980;
        /// <summary>
        /// Three right-hand buttons sit at X 980, 1070 and 1160, each 80 wide with 10-pixel gaps
        /// between them; the last ends at 1240, inside the 1286 width.
        /// </summary>
        const int TopYButtonRemoteShowOtherPart = 5;
        const int SizeXButtonRemoteShowOtherPart = 80;
        const int SizeYButtonRemoteShowOtherPart = 28;
        /// <summary>
        /// Caption of the button that shows the other graphs.
        /// </summary>
        const string NameButtonRemoteShowOtherPart = "他のグラフ";

        // ButtomReturnSelection Constants
        const int TopXButtomRemoteReturnSelection = 1070;
        const int TopYButtomRemoteReturnSelection = 5;
        const int SizeXButtomRemoteReturnSelection = 80;
        const int SizeYButtomRemoteReturnSelection = 28;
        /// <summary>
        /// Caption of the button that returns to the remote choice.
        /// </summary>
        const string NameButtomRemoteReturnSelection = "他の選択";

        // ButtomReturnToMain Constants
        const int TopXButtomRemote0ReturnToMain = 1160;
        const int TopYButtomRemote0ReturnToMain = 5;
        const int SizeXButtomRemote0ReturnToMain = 80;
        const int SizeYButtomRemote0ReturnToMain = 28;
        /// <summary>
        /// Caption of the button that returns to the main screen.
        /// </summary>
        const string NameButtomRemote0ReturnToMain = "戻る";

        // ButtonSearchDateRemote Constants
        const int T = 1;
        /// <summary>
        /// Remote buttons are 146 by 89 from (3, 30), with a pitch of 148 by 91. Four per row fit
        /// the 600 width (3 + 3*148 + 146 = 593), and four rows fit the 400 height (30 + 3*91 + 89
        /// = 392): 16 slots, matching ButtonSearchDate00Remote through 15Remote.
        /// </summary>
        const int TopXButtonSearchDateRemote = 3;
        const int TopYButtonSearchDateRemote = 30;
        const int SizeXButtonSearchDateRemote = 146;
        const int SizeYButtonSearchDateRemote = 89;
        const int OffsetXButtonSearchDateRemote = 148;
        const int OffsetYButtonSearchDateRemote = 91;
        /// <summary>
        /// Remote buttons use a 10-point font, smaller than the 12 used on the year, month and day
        /// buttons.
        /// </summary>
        const float FontSizeButtonSearchDateRemote = 10.0f;
        const string FormatButtonSearchDateRemote = "{0}";
        const string BackColorButtonSearchDateRemote = "Khaki";


        // When the Report page selected
        // Panel0Report Constants
        const int SizeXPanelRemoteReport = 1286;
        /// <summary>
        /// The report panel takes the full 1286 by 980 window.
        /// </summary>
        const int SizeYPanelRemoteReport = 980;
        const float FontSizePanelRemoteReport = 10.0f;
        const int TopXPanelRemote0Report = 0;
        /// <summary>
        /// The first remote's report starts at the origin, while the second remote's report below
        /// starts at (10, 10), so a second report drawn over the first sits 10 pixels in and down.
        /// </summary>
        const int TopYPanelRemote0Report = 0;
        const string BackColorPanelRemote0Report = "";
        /// <summary>
        /// Offset position used for the second remote's report panel.
        /// </summary>
        const int TopXPanelRemote1Report = 10;
        const int TopYPanelRemote1Report = 10;
        const string BackColorPanelRemote1Report = "";

        // PanelRemote0GeneralInfo Constants
        const int TopXPanelRemoteGeneralInfo = 0;
        /// <summary>
        /// The general-info band spans Y 35 to 135, and the port-result panel starts exactly at
        /// 135, directly below it.
        /// </summary>
        const int TopYPanelRemoteGeneralInfo = 35;
        const int SizeXPanelRemoteGeneralInfo = 1286;
        const int SizeYPanelRemoteGeneralInfo = 100;
        const string BackColorPanelRemoteGeneralInfo = "LightGray";
        /// <summary>
        /// A 9-point base for the general-info labels; the band title sets 10 separately.
        /// </summary>
        const float FontSizePanelRemoteGeneralInfo = 9.0f;

        // ButtonRemote0ViewChange Constants
        const int TopXButtonRemoteViewChange = 10;
        /// <summary>
        /// The view-change button is 80 by 25 at (10, 10) inside its parent.
        /// </summary>
        const int TopYButtonRemoteViewChange = 10;
        const int SizeXButtonRemoteViewChange = 80;
        const int SizeYButtonRemoteViewChange = 25;
        const string BackColorButtonRemoteViewChange= "LightGray";
        const string NameButtonRemoteViewChange = "切り替え";


        // LabelRemote0GeneralTitle Constants
        const int TopXLabelRemoteGeneralTitle = 5;
        /// <summary>
        /// Band title on the left; the first-row data labels start at X 100.
        /// </summary>
        const int TopYLabelRemoteGeneralTitle = 6;
        const float FontSizeLabelRemoteGeneralTitle = 10.0f;
        const string NameLabelRemoteGeneralTitle = "測定子機情報";

        // LabelRemoteNetworkAddress Constants
        const int TopXLabelRemoteGeneralNetworkAddress = 100;
        /// <summary>
        /// First row at Y 10: network address at X 100, then serial number 220, remote name 390,
        /// site 560, lot number 720 and method 880.
        /// </summary>
        const int TopYLabelRemoteGeneralNetworkAddress = 10;
        const string NameLabelRemoteGeneralNetworkAddress = "子機アドレス";
        /// <summary>
        /// Two values printed as two-digit uppercase hexadecimal and joined by a hyphen: 10 and 255
        /// give "子機アドレス : 0A-FF".
        /// </summary>
        const string FormatLabelRemoteGeneralNetworkAddress = "子機アドレス : {0:X2}-{1:X2}";

        // LabelRemote0GeneralMacAddress Constants
        const int TopXLabelRemoteGeneralMacAddress = 220;
        const int TopYLabelRemoteGeneralMacAddress = 10;
        const string NameLabelRemoteGeneralMacAddress = "製造番号";
        /// <summary>
        /// The {0} slot takes the value shown after the serial-number caption.
        /// </summary>
        const string FormatLabelRemoteGeneralMacAddress = "製造番号： {0}";

        // LabelRemote0GeneralRemoteName Constants
        const int TopXLabelRemoteGeneralRemoteName = 390;
        const int TopYLabelRemoteGeneralRemoteName = 10;
        const string NameLabelRemoteGeneralRemoteName = "測定子機名";
        /// <summary>
        /// Remote-name caption followed by its value.
        /// </summary>
        const string FormatLabelRemoteGeneralRemoteName = "測定子機名： {0}";

        // LabelRemote0GeneralRemoteSite Constants
        const int TopXLabelRemoteGeneralRemoteSite = 560;
        const int TopYLabelRemoteGeneralRemoteSite = 10;
        const string NameLabelRemoteGeneralRemoteSite = "子機設置場所";
        /// <summary>
        /// Caption for the remote's installation site followed by its value.
        /// </summary>
        const string FormatLabelRemoteGeneralRemoteSite = "子機設置場所： {0}";

        // LabelRemote0GeneralLotNumber Constants
        const int TopXLabelRemoteGeneralLotNumber = 720;
        const int TopYLabelRemoteGeneralLotNumber = 10;
        const string NameLabelRemoteGeneralLotNumber = "ロット番号";
        /// <summary>
        /// Lot-number caption followed by its value.
        /// </summary>
        const string FormatLabelRemoteGeneralLotNumber = "ロット番号： {0}";

        // LabelRemote0GeneralMethod Constants
        const int TopXLabelRemoteGeneralMethod = 880;
        const int TopYLabelRemoteGeneralMethod = 10;
        const string NameLabelRemoteGeneralMethod = "測定方法";
        /// <summary>
        /// Method caption followed by its value.
        /// </summary>
        const string FormatLabelRemoteGeneralMethod = "測定方法： {0}";

        // LabelRemote0GeneralProductName Constants
        const int TopXLabelRemoteGeneralProductName = 10;
        /// <summary>
        /// Second row at Y 35: product name at X 10, data status at 180 and sampling at 340.
        /// </summary>
        const int TopYLabelRemoteGeneralProductName = 35;
        const string NameLabelRemoteGeneralProductName = "製品名";
        const string FormatLabelRemoteGeneralProductName = "製品名： {0}";

        // LabelRemote0GeneralDataStatus Constants
        const int TopXLabelRemoteGeneralDataStatus = 180;
        const int TopYLabelRemoteGeneralDataStatus = 35;
        const string NameLabelRemoteGeneralDataStatus = "データ状況";
        /// <summary>
        /// Data-status caption followed by its value.
        /// </summary>
        const string FormatLabelRemoteGeneralDataStatus = "データ状況： {0}";

        // LabelRemote0GeneralSampling Constants
        const int TopXLabelRemoteGeneralSampling = 340;
        const int TopYLabelRemoteGeneralSampling = 35;
        const string NameLabelRemoteGeneralSampling = "測定間隔";
        /// <summary>
        /// Minutes and seconds of the sampling interval: 1 and 30 give "測定間隔： 1 分 30 秒間隔".
        /// </summary>
        const string FormatLabelRemoteGeneralSampling = "測定間隔： {0} 分 {1} 秒間隔";

        // LabelRemote0GeneralAssignedChannel Constants
        const int TopXLabelRemoteGeneralAssignedChannel = 10;
        /// <summary>
        /// Third row at Y 65, holding the assigned-channel line.
        /// </summary>
        const int TopYLabelRemoteGeneralAssignedChannel = 65;
        const string NameLabelRemoteGeneralAssignedChannel = "搭載ADCチャンネル";
        /// <summary>
        /// Three slots, one per ADC channel, padded with full-width spaces so the three parts stand
        /// apart on one line.
        /// </summary>
        const string FormatLabelRemoteGeneralAssignedChannel = "搭載ADCチャンネル 　　第１チャンネル: {0}    　　　第２チャンネル： {1}　　    　第３チャンネル： {2}";

        // ButtonRemote0GeneralReportPrint Constants
        const int TopXButtonRemoteGeneralReportPrint = 1087;
        /// <summary>
        /// The report-print button is 90 by 40 at (1087, 8), so it spans X 1087 to 1177 and ends at
        /// Y 48.
        /// </summary>
        const int TopYButtonRemoteGeneralReportPrint = 8;
        const int SizeXButtonRemoteGeneralReportPrint = 90;
        const int SizeYButtonRemoteGeneralReportPrint = 40;
        const string BackColorButtonRemoteGeneralReportPrint = "Wheat";
        const string NameButtonRemoteGeneralReportPrint = "報告書印刷";


        // ButtonGeneralGraphPrint Constants
        const int TopXButtonRemoteGeneralGraph0Print = 1027;
        /// <summary>
        /// Three graph-print buttons at X 1027, 1099 and 1171, each 70 wide with a 2-pixel gap
        /// (1027 + 72 = 1099). They sit at Y 51, below the report-print button, whose bottom is at
        /// 8 + 40 = 48.
        /// </summary>
        const int TopXButtonRemoteGeneralGraph1Print = 1099;
        const int TopXButtonRemoteGeneralGraph2Print = 1171;
        const int TopYButtonRemoteGeneralGraphPrint = 51;
        const int SizeXButtonRemoteGeneralGraphPrint = 70;
        const int SizeYButtonRemoteGeneralGraphPrint = 40;
        /// <summary>
        /// Captions name the channel each print button covers, CH1 to CH3.
        /// </summary>
        const string NameButtonRemoteGeneralGraph0Print = "印刷 CH1";
        const string NameButtonRemoteGeneralGraph1Print = "印刷 CH2";
        const string NameButtonRemoteGeneralGraph2Print = "印刷 CH3";


        // ButtonRemote0GeneralReportPrint Constants
        const int TopXButtonRemoteGeneralPortPrint = 1087;
        /// <summary>
        /// The port-print button has the same position, size and caption as the report-print
        /// button, so the two occupy the same spot.
        /// </summary>
        const int TopYButtonRemoteGeneralPortPrint = 8;
        const int SizeXButtonRemoteGeneralPortPrint = 90;
        const int SizeYButtonRemoteGeneralPortPrint = 40;
        const string BackColorButtonRemoteGeneralPortPrint = "Khakit";
        const string NameButtonRemoteGeneralPortPrint = "報告書印刷";

        // PanelRemote0GeneralReportPrint Constants
        const int TopXPanelRemoteGeneralReportPrint = 960;
        /// <summary>
        /// The print-options panel is 290 by 260 at (960, 90), so it spans X 960 to 1250 and Y 90
        /// to 350.
        /// </summary>
        const int TopYPanelRemoteGeneralReportPrint = 90;
        const int SizeXPanelRemoteGeneralReportPrint = 290;
        const int SizeYPanelRemoteGeneralReportPrint = 260;
        /// <summary>
        /// A 10-point base for the print-options panel; the file-name label inside sets 8.
        /// </summary>
        const float FontSizePanelRemoteGeneralReportPrint = 10.0f;
        const string BackColorPanelRemoteGeneralReportPrint = "Lavender";

        // ButtonRemote0GeneralPrintXLSReport Constants
        const int TopXButtonRemoteGeneralPrintXLSReport = 180;
        /// <summary>
        /// The three report-type buttons sit at X 180 and Y 30, 70 and 110, stepped by 40. With a
        /// height of 30 that leaves 10 pixels between them.
        /// </summary>
        const int TopYButtonRemoteGeneralPrintXLSReport = 30;
        const int SizeXButtonRemoteGeneralPrintXLSReport = 80;
        const int SizeYButtonRemoteGeneralPrintXLSReport = 30;
        /// <summary>
        /// Caption of the text-type report button.
        /// </summary>
        const string NameButtonRemoteGeneralPrintXLSReport = "文字列型";

        // LabelRemote0GeneralPrintFileName Constants
        const int TopXLabelRemoteGeneralPrintFileName = 160;
        /// <summary>
        /// The file-name label sits at (160, 10), above the first report-type button at Y 30.
        /// </summary>
        const int TopYLabelRemoteGeneralPrintFileName = 10;
        const float FontSizeLabelRemoteGeneralPrintFileName = 8.0f;
        /// <summary>
        /// The {0} slot takes the folder name shown after the caption.
        /// </summary>
        const string FormatLabelRemoteGeneralPrintFileName = "フォルダ名： {0}";

        // ButtonRemoteGeneralPrintISOReport Constants
        const int TopXButtonRemoteGeneralPrintISOReport = 180;
        /// <summary>
        /// Second report-type button, 40 below the first.
        /// </summary>
        const int TopYButtonRemoteGeneralPrintISOReport = 70;
        const int SizeXButtonRemoteGeneralPrintISOReport = 80;
        const int SizeYButtonRemoteGeneralPrintISOReport = 30;
        /// <summary>
        /// Caption of the measured-value report button.
        /// </summary>
        const string NameButtonRemoteGeneralPrintISOReport = "実験値型";
 
        // ButtonRemoteGeneralDayReport Constants
        const int TopXButtonRemoteGeneralDayReport = 180;
        /// <summary>
        /// Third report-type button; its bottom is at 110 + 30 = 140, just above the comment box at
        /// Y 150.
        /// </summary>
        const int TopYButtonRemoteGeneralDayReport = 110;
        const int SizeXButtonRemoteGeneralDayReport = 80;
        const int SizeYButtonRemoteGeneralDayReport = 30;
        /// <summary>
        /// Caption of the daily-report button.
        /// </summary>
        const string NameButtonRemoteGeneralDayReport = "日報型";

        // LabelRemoteGeneralDayCompany Constants
        const int TopXLabelRemoteGeneralDayCompany = 10;
        /// <summary>
        /// The company label at (10, 30) and its text box at (50, 30), 120 wide, end at X 170, left
        /// of the report-type buttons at 180.
        /// </summary>
        const int TopYLabelRemoteGeneralDayCompany = 30;
        const string NameLabelRemoteGeneralDayCompany = "会社名: ";
        /// <summary>
        /// Company caption followed by the entered name.
        /// </summary>
        const string FormatLabelRemoteGeneralDayCompany = "会社名:  {0}";

        // TextBoxRemoteGeneralDayCompany Constants
        const int TopXTextBoxRemoteGeneralDayCompany = 50;
        /// <summary>
        /// Company text box position and size.
        /// </summary>
        const int TopYTextBoxRemoteGeneralDayCompany = 30;
        const int SizeXTextBoxRemoteGeneralDayCompany = 120;
        const int SizeYTextBoxRemoteGeneralDayCompany = 30;

        // LabelRemoteGeneralDayPerson Constants
        const int TopXLabelRemoteGeneralDayPerson = 10;
        /// <summary>
        /// The person label at (10, 65) and its text box at (60, 65); the box's 120 width ends at
        /// 180, where the buttons start.
        /// </summary>
        const int TopYLabelRemoteGeneralDayPerson = 65;
        const string NameLabelRemoteGeneralDayPerson = "担当者名";
        /// <summary>
        /// Caption for the person in charge followed by the entered name.
        /// </summary>
        const string FormatLabelRemoteGeneralDayPerson = "担当者名 {0}";

        // TextBoxRemoteGeneralDayPerson Constants
        const int TopXTextBoxRemoteGeneralDayPerson = 60;
        /// <summary>
        /// Text box for the person in charge.
        /// </summary>
        const int TopYTextBoxRemoteGeneralDayPerson = 65;
        const int SizeXTextBoxRemoteGeneralDayPerson = 120;
        const int SizeYTextBoxRemoteGeneralDayPerson = 30;

        // RichTextRmoteGeneralDayComment Constants
        const int TopXRichTextRemotePrintComment = 10;
        /// <summary>
        /// The comment box at (10, 150), 270 by 100, ends at X 280 and Y 250, inside the 290 by 260
        /// panel.
        /// </summary>
        const int TopYRichTextRemotePrintComment = 150;
        const int SizeXRichTextRemotePrintComment = 270;
        const int SizeYRichTextRemotePrintComment = 100;
        const float FontSizeRichTextRemotePrintComment = 11.0f;
        /// <summary>
        /// Default text placed in the comment box.
        /// </summary>
        const string CommentRichTextRemotePrintComment = "上記の様にご報告申し上げます。";
   
         // When the Graph page selected
        const int SizeXPanelRemoteGraphChannel = 428;
        /// <summary>
        /// Three channel graph panels, each 428 by 850, sit at X 0, 428 and 856, so together they
        /// cover 3*428 = 1284 of the 1286 width. Each starts at Y 130.
        /// </summary>
        const int SizeYPanelRemoteGraphChannel = 850;
        const int TopXPanelRemoteGraphChannel0 = 0;
        const int TopXPanelRemoteGraphChannel1 = 428;
        const int TopXPanelRemoteGraphChannel2 = 856;
        const int TopYPanelRemoteGraphChannel = 130;
        /// <summary>
        /// A 9-point base inside each channel panel.
        /// </summary>
        const float FontSizePanelRemoteGraphChannel = 9.0f;
        /// <summary>
        /// Each of the three channel panels has its own back colour, so neighbours are told apart.
        /// </summary>
        const string BackColorPanelRemoteGraphChannel0 = "FloralWhite";
        const string BackColorPanelRemoteGraphChannel1 = "Ivory";
        const string BackColorPanelRemoteGraphChannel2 = "White";

        // SimboloforGraphChannel when the out of range occured
        const string SimbolAboveLimit = "↑";
        const string SimbolBolowLimit = "↓";
        /// <summary>
        /// Marker text for a zero return.
        /// </summary>
        const string SimbolZeroReturn = "0";
        /// <summary>
        /// Full-width at sign used as the marker for a lost remote.
        /// </summary>
        const string SimbolRemoteLost = "＠";

        // LabelRemote0GraphChannelTitle 
        const int TopXLabelRemoteGraphChannelTitle = 10;
        /// <summary>
        /// Channel title position at the top-left of each channel panel.
        /// </summary>
        const int TopYLabelRemoteGraphChannelTitle = 10;
        const float FontSizeLabelRemoteGraphChannelTitle = 10.0f;
        /// <summary>
        /// Titles for channels one to three; the last string is used when a channel has no
        /// assignment.
        /// </summary>
        const string NameLabelRemoteGraphChannel0Title = "第１チャンネル";
        const string NameLabelRemoteGraphChannel1Title = "第２チャンネル";
        const string NameLabelRemoteGraphChannel2Title = "第３チャンネル";
        const string NameChannelRemoteNotAssigned = "このチャンネルは未設定です";

        // GraphRemote0Channel
        const int TopXGraphRemoteChannel = 70;
        /// <summary>
        /// The graph picture is 348 by 350 at (70, 50), so it spans X 70 to 418 inside the 428-wide
        /// panel and Y 50 to 400.
        /// </summary>
        const int TopYGraphRemoteChannel = 50;
        const int SizeXGraphRemoteChannel = 348;
        const int SizeYGraphRemoteChannel = 350;
        /// <summary>
        /// Back colour name for the graph picture.
        /// </summary>
        const string BackColorGraphRemoteChannel = "LightGray";

        // LabelRemote0GraphChannel
        const int TopXLabelRemoteGraphChannel = 70;
        /// <summary>
        /// This label rectangle equals the graph picture rectangle exactly, so a label placed with
        /// it covers the picture.
        /// </summary>
        const int TopYLabelRemoteGraphChannel = 50;
        const int SizeXLabelRemoteGraphChannel = 348;
        const int SizeYLabelRemoteGraphChannel = 350;
        const string BackColorLabelRemoteGraphChannel = "LightGray";
        /// <summary>
        /// Red marks the high limit and orange the low limit; the print constants ColorOutHighLimit
        /// and ColorOutLowLimit use the same pair.
        /// </summary>
        const string ColorGraphBoxHighLimit = "Red";
        const string ColorGraphBoxLowLimit = "Orange";

        // LabelRemoteGraph0XMin Constants
        const int TopXLabelRemoteGraphXmin = 72;
        /// <summary>
        /// The X-minimum label at (72, 405) sits just under the graph's bottom at 400, two pixels
        /// right of its left edge at 70.
        /// </summary>
        const int TopYLabelRemoteGraphXmin = 405;
        /// <summary>
        /// Month, day, hour and minute with no zero padding: 3, 7, 9 and 5 give "3月7日9時5分".
        /// </summary>
        const string FormatLabelRemoteGraphXMin = "{0}月{1}日{2}時{3}分";

        // LabelRemoteGraph0XMax Constants
        const int TopXLabelRemoteGraphXMax = 318;
        /// <summary>
        /// The X-maximum label starts at 318, 100 pixels left of the graph's right edge at 418, so
        /// its text can end near that edge.
        /// </summary>
        const int TopYLabelRemoteGraphXMax = 405;
        /// <summary>
        /// Same format as the X-minimum label.
        /// </summary>
        const string FormatLabelRemoteGraphXMax = "{0}月{1}日{2}時{3}分";

        // LabelRemoteGraph0YMin Constants
        const int TopXLabelRemoteGraphYMin = 25;
        /// <summary>
        /// Y-axis labels at X 25, left of the graph at 70. The minimum sits at Y 390, near the
        /// graph bottom at 400; the maximum at Y 55, near its top at 50.
        /// </summary>
        const int TopYLabelRemoteGraphYMin = 390;

        // LabelRemoteGraph0YMax Constants
        const int TopXLabelRemoteGraphYMax = 25;
        const int TopYLabelRemoteGraphYMax = 55;

        // LabelRmoteGraph0PermittedMAX Constants
        const int TopXLabelRemoteGraphPermittedMax = 120;
        /// <summary>
        /// The permitted-maximum and permitted-minimum labels sit at Y 30, above the graph top at
        /// 50, at X 120 and 270.
        /// </summary>
        const int TopYLabelRemoteGraphPermittedMax = 30;
        /// <summary>
        /// Caption for the permitted-maximum label.
        /// </summary>
        const string NameLabelRemoteGraphPermittedMax = "許容最大値：　";

        // LabelRmoteGraph0PermittedMIN Constants
        const int TopXLabelRemoteGraphPermittedMin = 270;
        const int TopYLabelRemoteGraphPermittedMin = 30;
        /// <summary>
        /// Caption for the permitted-minimum label.
        /// </summary>
        const string NameLabelRemoteGraphPermittedMin = "許容最小値：　";

        // RichTextRemoteChannelDataBox Constants
        const int TopXRichTextRemoteGraphDataBox = 5;
        /// <summary>
        /// The data box at (5, 490), 240 by 290, ends at Y 780, inside the 850-high channel panel.
        /// </summary>
        const int TopYRichTextRemoteGraphDataBox = 490;
        const int SizeXRichTextRemoteGraphDataBox = 240;
        const int SizeYRichTextRemoteGraphDataBox = 290;
        /// <summary>
        /// A 9-point font for the data box.
        /// </summary>
        const float FontSizeRichTextRemoteGraphDataBox = 9.0f;
        const string BackColorRichTextRemoteGraphDataBox = "LightGray";

        /// <summary>
        /// Colour name for the graph's data points.
        /// </summary>
        const string ColorNodeGraph = "Black";

        /// <summary>
        /// Colour name used when a graph button is in its on state.
        /// </summary>
        const string ButtonRemoteGraphOnColor = "LightGreen";
        const string ButtonRemoteGraphOffColor = "Transparant";

        // ButtonOnePointMag Constants
        const int TopXButtonRemoteGraphOnePointMag = 2;
        /// <summary>
        /// The one-point zoom button, 66 wide at X 2, fits the 70-pixel margin left of the graph.
        /// </summary>
        const int TopYButtonRemoteGraphOnePointMag = 90;
        const int SizeXButtonRemoteGraphOnePointMag = 66;
        const int SizeYButtonRemoteGraphOnePointMag = 40;
        const float FontSizeButtonRemoteGraphOnePointMag = 9.0f;
        const string NameButtonRemoteGraphOnePointMag = "１点拡大";
        /// <summary>
        /// The {0} slot takes the zoom factor: 2 gives "倍率2倍".
        /// </summary>
        const string FormatButtonRemoteGraphOnePointMag = "倍率{0}倍";


        // ButtonTwoPointMag Constants
        const int TopXButtonRemoteGraphTwoPointMag = 2;
        /// <summary>
        /// The two-point zoom button sits at Y 140, which is 90 + 40 + 10, leaving 10 pixels below
        /// the one-point button.
        /// </summary>
        const int TopYButtonRemoteGraphTwoPointMag = 140;
        const int SizeXButtonRemoteGraphTwoPointMag = 66;
        const int SizeYButtonRemoteGraphTwoPointMag = 40;
        const float FontSizeButtonRemoteGraphTwoPointMag = 9.0f;
        const string NameButtonRemoteGraphTwoPointMag = "２点拡大";

        // PanelRemoteChannelCondition Constants
        const int TopXPanelRemoteChannelCondition = 5;
        /// <summary>
        /// The condition panel at (5, 435), 400 by 50, fills Y 435 to 485, between the axis labels
        /// at 405 and the data box at 490.
        /// </summary>
        const int TopYPanelRemoteChannelCondition = 435;
        const int SizeXPanelRemoteChannelCondition = 400;
        const int SizeYPanelRemoteChannelCondition = 50;
        const string BackColorPanelRemoteChannelCondition = "AliceBlue";
        /// <summary>
        /// A 9-point base for the channel condition panel.
        /// </summary>
        const float FontSizePanelRemoteChannelCondition = 9.0f;

        // LabelRemoteChannelKind Constants
        const int TopXLabelRemoteChannelKind = 5;
        /// <summary>
        /// Kind label at (5, 5), info label at X 160 on the same row, and location label on a
        /// second row at Y 25.
        /// </summary>
        const int TopYLabelRemoteChannelKind = 5;
        const string NameLabelRemoteChannelKind = "チャンネル種";
        /// <summary>
        /// Channel-kind caption followed by its value.
        /// </summary>
        const string FormatLabelRemoteChannelKind = "チャンネル種： {0}";

        // LabelRemoteChannelInfo Constants
        const int TopXLabelRemoteChannelInfo = 160;
        /// <summary>
        /// Channel-info label on the first row of the condition panel.
        /// </summary>
        const int TopYLabelRemoteChannelInfo = 5;
        const string NameLabelRemoteChannelInfo = "チャンネル情報";
        const string FormatLabelRemoteChannelInfo = "チャンネル情報： {0}";

        // LabelRemoteChannelLocation Constants
        const int TopXLabelRemoteChannelLocation = 5;
        /// <summary>
        /// Location label on the second row of the condition panel.
        /// </summary>
        const int TopYLabelRemoteChannelLocation = 25;
        const string NameLabelRemoteChannelLocation = "設置場所";
        const string FormatLabelRemoteChannelLocation = "設置場所: {0}";

        // ButtonRemoteGraphAllData Constants
        const int TopXButtonRemoteGraphAllData = 250;
        /// <summary>
        /// The list buttons sit at X 250, right of the data box that ends at 5 + 240 = 245, at Y
        /// 490, 535 and 580. The 40-high buttons leave 5-pixel gaps.
        /// </summary>
        const int TopYButtonRemoteGraphAllData = 490;
        const int SizeXButtonRemoteGraphAllData = 75;
        const int SizeYButtonRemoteGraphAllData = 40;
        const string NameButtonRemoteGraphAllData = "全データ表示";

        // ButtonRemoteGraphAbnormalList Constants
        const int TopXButtonRemoteGraphAbnormalList = 250;
        const int TopYButtonRemoteGraphAbnormalList = 535;
        const int SizeXButtonRemoteGraphAbnormalList = 75;
        const int SizeYButtonRemoteGraphAbnormalList = 40;
        /// <summary>
        /// A 9-point font for the abnormal-list button.
        /// </summary>
        const float FontSizeButtonRemoteGraphAbnormalList = 9.0f;
        const string NameButtonRemoteGraphAbnormalList = "異常値表示";

        // ButtonRemoteGraphNormalList Constants
        const int TopXButtonRemoteGraphNormalList = 250;
        /// <summary>
        /// The normal-list button is 35 high rather than 40, so it ends at 615.
        /// </summary>
        const int TopYButtonRemoteGraphNormalList = 580;
        const int SizeXButtonRemoteGraphNormalList = 75;
        const int SizeYButtonRemoteGraphNormalList = 35;
        const string NameButtonRemoteGraphNormalList = "正常値表示";

        // PanelRemoteChannelStatistics Constants
        const int TopXPanelRemoteChannelStatistics = 250;
        /// <summary>
        /// The statistics panel at (250, 625), 170 by 150, starts 10 below the normal-list button
        /// and ends at X 420 and Y 775.
        /// </summary>
        const int TopYPanelRemoteChannelStatistics = 625;
        const int SizeXPanelRemoteChannelStatistics = 170;
        const int SizeYPanelRemoteChannelStatistics = 150;
        /// <summary>
        /// A 9-point base for the statistics panel.
        /// </summary>
        const float FontSizePanelRemoteChannelStatistics = 9.0f;
        const string BackColorPanelRemoteChannelStatistics = "LightPink";

        // LabelRemoteChannelTotal Constants
        const int TopXLabelRemoteChannelTotal = 5;
        /// <summary>
        /// Statistics labels step by 25 from Y 5: total 5, maximum 30, minimum 55, average 80 and
        /// sigma 105.
        /// </summary>
        const int TopYLabelRemoteChannelTotal = 5;
        const string NameLabelRemoteChannelTotal = "統計母数";
        /// <summary>
        /// Count of values used for the statistics followed by the counter suffix.
        /// </summary>
        const string FormatLabelRemoteChannelTotal = "統計母数：　{0}個";

        // LabelRemoteChannelRecordedMax Constants
        const int TopXLabelRemoteChannelRecordedMax = 5;
        const int TopYLabelRemoteChannelRecordedMax = 30;
        const string NameLabelRemoteChannelRecordedMax = "最大値";
        const string FormatLabelRemoteChannelRecordedMax = "最大値：　{0:0.0}";

        // LabelRemoteChannelRecordedMin Constants
        const int TopXLabelRemoteChannelRecordedMin = 5;
        const int TopYLabelRemoteChannelRecordedMin = 55;
        const string NameLabelRemoteChannelRecordedMin = "最小値";
        /// <summary>
        /// Minimum value, also with one decimal place.
        /// </summary>
        const string FormatLabelRemoteChannelRecordedMin = "最小値：　{0:0.0}";

        // LabelRemoteChannelAverage Constants
        const int TopXLabelRemoteChannelAverage = 5;
        const int TopYLabelRemoteChannelAverage = 80;
        const string NameLabelRemoteChannelAverage = "平均値";
        /// <summary>
        /// Average value, also with one decimal place.
        /// </summary>
        const string FormatLabelRemoteChannelAverage = "平均値：　{0:0.0}";


        // LabelRemote0ChannelSigma Constants
        const int TopXLabelRemoteChannelSigma = 5;
        const int TopYLabelRemoteChannelSigma = 105;
        const string NameLabelRemoteChannelSigma = "標準偏差";
        /// <summary>
        /// Nine-digit zero-padded integer with no decimals: 12.3 shows as "000000012".
        /// </summary>
        const string FormatLabelRemoteChannelSigma = "標準偏差：　{0:000000000}";


        // PictureRemote0GraphBoxPort Constants
        const int TopXPanelRemoteGraphPortResult = 0;
        /// <summary>
        /// The port-result panel spans Y 135 to 635; the first row of port boxes starts at Y 635.
        /// </summary>
        const int TopYPanelRemoteGraphPortResult = 135;
        const int SizeXPanelRemoteGraphPortResult = 1286;
        const int SizeYPanelRemoteGraphPortResult = 500;
        /// <summary>
        /// A 10-point base for the port-result panel; its titles set 14.
        /// </summary>
        const float FontSizePanelRemoteGraphPortResult = 10.0f;
        const string BackColorPanelRemoteGraphPortResult = "MintCream";

        // LabelRemoteGraphPortResultTitle Constants
        const int TopXLabelRemoteGraphPortResultTitle = 10;
        /// <summary>
        /// Title at the top-left of the port-result panel.
        /// </summary>
        const int TopYLabelRemoteGraphPortResultTitle = 10;
        const float FontSizeLabelRemoteGraphPortResultTitle = 14.0f;
        const string NameLabelRemoteGraphPortResultTitle = "測定指標偏移総括";

        // LabelRemoteGraphPortResulGraph Constants
        const int TopXLabelRemoteGraphPortResultGraph = 600;
        /// <summary>
        /// The result-graph title at X 600 lines up with the priority picture, which also starts at
        /// X 600.
        /// </summary>
        const int TopYLabelRemoteGraphPortResultGraph = 8;
        const float FontSizeLabelRemoteGraphPortResultGraph = 14.0f;
        const string NameLabelRemoteGraphPortResultGraph = "優先順位付き測定全体グラフ";

        // LabelRemoteGraphPortDataDate Constants
        const int TopXLabelRemoteGraphPortDataDate = 300;
        /// <summary>
        /// The date label sits at X 300, between the two titles at X 10 and X 600.
        /// </summary>
        const int TopYLabelRemoteGraphPortDataDate = 15;
        const float FontSizeLabelRemoteGraphPortDataDate = 12.0f;
        /// <summary>
        /// Three slots for the parts of the measurement date, separated by two spaces.
        /// </summary>
        const string FormatLabelRemoteGraphPortDataDate = "測定日：{0}  {1}  {2}";

        // LabelRemoteGraphPortResultSegment Constants
        const int TopXLabelRemoteGraphPortResultSegment = 30;
        /// <summary>
        /// The segment label at (30, 255) sits lower on the left side of the panel.
        /// </summary>
        const int TopYLabelRemoteGraphPortResultSegment = 255;
        const float FontSizeLabelRemoteGraphPortResultSegment = 10.0f;
        /// <summary>
        /// The {0} slot takes the measurement number: 3 gives " 3 回目の測定結果".
        /// </summary>
        const string FormatLabelRemoteGraphPortResultSegment = " {0} 回目の測定結果";

        // LabelRemoteGraphPortResulSegName Constants
        const int TopXLabelRemoteGraphPortResultSegName = 600;
        /// <summary>
        /// The segment-name label at Y 375 sits between the priority picture's bottom at 350 and
        /// the segment picture's top at 400.
        /// </summary>
        const int TopYLabelRemoteGraphPortResultSegName = 375;
        const float FontSizeLabelRemoteGraphPortResultSegName = 10.0f;
        const string FormatLabelRemoteGraphPortResultSegName = "{0} 回目の測定優先順位グラフ";

        // PanelRemoteGraphMag Constants
        const int TopXPictureRemoteGaphByPriority = 600;
        /// <summary>
        /// The priority picture is 650 by 310 at (600, 40), so it spans X 600 to 1250 and Y 40 to
        /// 350.
        /// </summary>
        const int TopYPictureRemoteGaphByPriority = 40;
        const int SizeXPictureRemoteGaphByPriority = 650;
        const int SizeYPictureRemoteGaphByPriority = 310;
        /// <summary>
        /// Line width for the priority graph.
        /// </summary>
        const float LineSizePictureRemoteGaphByPriority = 70.0f;
        /// <summary>
        /// A 10-point font for the priority picture.
        /// </summary>
        const float FontSizePictureRemoteGaphByPriority = 10.0f;
        const string BackColorPictureRemoteGaphByPriority = "SeaShell";

        // LabelRemoteGraphPortTimeShow Constants
        const int SizeXPanelRemote0GaphPriorityTimeShow = 70;
        /// <summary>
        /// The time-show panel is a small 70 by 35 box.
        /// </summary>
        const int SizeYPanelRemote0GaphPriorityTimeShow = 35;
        /// <summary>
        /// An 11-point font for the time-show panel.
        /// </summary>
        const float FontSizePanelRemote0GaphPriorityTimeShow = 11.0f;
        const string BackColorPanelRemote0GaphPriorityTimeShow = "Yellow";

        // LabelRemote0GraphPortTimeShow Constants
        const int TopXLabelRemote0GaphPriorityTimeShow = 5;
        /// <summary>
        /// The time label is inset 5 pixels in the time-show panel.
        /// </summary>
        const int TopYLabelRemote0GaphPriorityTimeShow = 5;
        /// <summary>
        /// Hour unpadded and minute in two digits: 9 and 5 give "9時05分".
        /// </summary>
        const string FormatLabelRemote0GaphPriorityTimeShow = "{0:0}時{1:00}分";

        // GraphLineNode Constants
        const int OffsetYGraphLineNodePortEach      = 100;
        const int SizeYGraphLineNodePortEach        = 30;
        const int TopYGraphLineNodePriorityAll      = 50;
        /// <summary>
        /// The per-port rows in the priority picture start at Y 130 and step by 30, the same as
        /// SizeYGraphLineNodePortEach: 130, 160, 190, 220, 250 and 280. The six rows stack without
        /// gaps from 130 to 310, the picture's full 310 height, below the all-priority row at Y 50.
        /// </summary>
        const int TopYGraphLineNodePortEach0        = 130;
        const int TopYGraphLineNodePortEach1        = 160;
        const int TopYGraphLineNodePortEach2        = 190;
        const int TopYGraphLineNodePortEach3        = 220;
        const int TopYGraphLineNodePortEach4        = 250;
        const int TopYGraphLineNodePortEach5        = 280;
        /// <summary>
        /// The line width of 20 is narrower than the 30-pixel row, leaving room between the lines.
        /// </summary>
        const int LineSizeGraphBoxNodePortEach      = 20;
        /// <summary>
        /// Colour name used for zero values on the port lines.
        /// </summary>
        const string ZeroColorGraphLineNodePortEach = "White";

        // LabelGraphTimePosition
        const int TopXLabelRemoteGaphByPriorityStartTime   = 1180;
        /// <summary>
        /// The priority picture spans X 600 to 1250. The stop-time label sits at its left edge
        /// (600), the start-time label near its right (1180), and both at its bottom (Y 350).
        /// </summary>
        const int TopYLabelRemoteGaphByPriorityStartTime   = 350;
        /// <summary>
        /// Hour and minute with spaces and no padding.
        /// </summary>
        const string FormatLabelRemoteGaphByPriorityStartTime = "{0} 時 {1} 分";

        const int TopXLabelRemoteGaphByPriorityStopTime    = 600;
        /// <summary>
        /// Stop-time label for the priority picture, at its left edge.
        /// </summary>
        const int TopYLabelRemoteGaphByPriorityStopTime    = 350;
        const string FormatLabelRemoteGaphByPriorityStopTime = "{0} 時 {1} 分";

        // PanelRemoteAllTimePosition Constats
        const int TopXPanelRemoteAllTimePosition = 10;
        /// <summary>
        /// The all-time-position panel is a 100 by 100 box at (10, 10).
        /// </summary>
        const int TopYPanelRemoteAllTimePosition = 10;
        const int SizeXPanelRemoteAllTimePosition = 100;
        const int SizeYPanelRemoteAllTimePosition = 100;
        /// <summary>
        /// A 10-point font for the all-time-position panel.
        /// </summary>
        const float FontSizePanelRemoteAllTimePosition = 10.0f;
        const string BackColorPanelRemoteAllTimePosition = "Yellow";


        // LabelRemoteALLTimePosition Consts
        const int TopXLabelRemoteAllTimePositionTime = 10;
        /// <summary>
        /// Hour, minute and second, each two digits: 9, 5 and 0 give "09時 05分 00秒".
        /// </summary>
        const int TopYLabelRemoteAllTimePositionTime = 10;
        const string FormatLabelRemoteAllTimePositionTime = "{0:00}時 {1:00}分 {2:00}秒";

        const int TopXLabelRemoteAllTimePositionST = 10;
        /// <summary>
        /// The six ST labels step by 15 from Y 30: 30, 45, 60, 75, 90 and 105.
        /// </summary>
        const int TopYLabelRemoteAllTimePositionST = 30;
        /// <summary>
        /// Two values joined by an arrow.
        /// </summary>
        const string FormatLabelRemoteAllTimePositionST = "{0}⇒{1}";
        const int OffsetYLabelRemoteAllTimePositionST = 15;


        // LabelRemote0GaphBySegment
        const int TopXPictureRemoteGraphBySegment = 600;
        /// <summary>
        /// The segment picture at (600, 400), 650 by 70, ends at Y 470 and shares its X range with
        /// the priority picture above.
        /// </summary>
        const int TopYPictureRemoteGraphBySegment = 400;
        const int SizeXPictureRemoteGraphBySegment = 650;
        const int SizeYPictureRemoteGraphBySegment = 70;
        /// <summary>
        /// A line width of 35, half of the segment picture's 70 height.
        /// </summary>
        const int LineSizePictureRemoteGraphBySegment = 35;
        const string BackColorPictureRemoteGraphBySegment = "LightGray";

        const int TopXLabelRemoteGaphBySegmentStartTime   = 1180;
        /// <summary>
        /// The segment start and stop labels sit at Y 470, the segment picture's bottom, mirroring
        /// the priority labels at 350.
        /// </summary>
        const int TopYLabelRemoteGaphBySegmentStartTime   = 470;
        const string FormatLabelRemoteGaphBySegmentStartTime =  "{0} 時 {1} 分";

        const int TopXLabelRemoteGaphBySegmentStopTime    = 600;
        /// <summary>
        /// The segment stop label sits at the picture's left edge, X 600.
        /// </summary>
        const int TopYLabelRemoteGaphBySegmentStopTime    = 470;
        const string FormatLabelRemoteGaphBySegmentStopTime = "{0} 時 {1} 分";

        // PanelRemoteAllTimeLength Constants
        const int TopXPanelRemoteAllTimeLength = 20;
        /// <summary>
        /// The all-time panel spans Y 50 to 250 and the each-time panel Y 280 to 480, leaving a
        /// 30-pixel gap; both are 530 wide from X 20.
        /// </summary>
        const int TopYPanelRemoteAllTimeLength = 50;
        const int SizeXPanelRemoteAllTimeLength = 530;
        const int SizeYPanelRemoteAllTimeLength = 200;
        const float FontSizePanelRemoteAllTimeLength = 11.0f;
        const string BackColorPanelRemoteAllTimeLength = "LightCyan";

        // PanelRemoteEachTimeLength Constants
        const int TopXPanelRemoteEachTimeLength = 20;
        /// <summary>
        /// The each-time panel sits below the all-time panel.
        /// </summary>
        const int TopYPanelRemoteEachTimeLength = 280;
        const int SizeXPanelRemoteEachTimeLength = 530;
        const int SizeYPanelRemoteEachTimeLength = 200;
        const float FontSizePanelRemoteEachTimeLength = 10.0f;
        const string BackColorPanelRemoteEachTimeLength = "Linen";




        // LabelRemoteDispTimeLength
        const int TopXLabelRemoteDispTimeLength = 15;
        /// <summary>
        /// The time-length labels start at (15, 15) and step by 25. The total line plus six port
        /// lines end at Y 15 + 6*25 = 165, inside the 200-high panel.
        /// </summary>
        const int TopYLabelRemoteDispTimeLength = 15;
        const int OffsetYLabelRemoteDispTimeLength = 25;
        const string FormatLabelRemoteDispTimeLengthTotal = "測定全体時間: 　{0} 時間　{1} 分　{2} 秒　({3} 秒)";
        /// <summary>
        /// The combined port line joins, in order, the texts of the separate ID, TL, TS and PC
        /// formats below.
        /// </summary>
        const string FormatLabelRemoteDispTimeLengthPort = "指標名： {0}   稼働時間： {1:0} 分 {2:0} 秒 ({3:0} 秒)　　時間比：　{4:0.0} ％" ;
        const string FormatLabelRemoteDispTimeLengthID = "指標名： {0}";

        /// <summary>
        /// The active-time part is drawn 180 to the right of the line start.
        /// </summary>
        const int OffsetXLabelRemoteDispTimeLengthTL = 180;
        /// <summary>
        /// Minutes and seconds rounded to whole numbers: 12 and 5 give "稼働時間： 12 分 5 秒".
        /// </summary>
        const string FormatLabelRemoteDispTimeLengthTL = "稼働時間： {0:0} 分 {1:0} 秒";

        /// <summary>
        /// The seconds part is drawn at offset 320.
        /// </summary>
        const int OffsetXLabelRemoteDispTimeLengthTS = 320;
        const string FormatLabelRemoteDispTimeLengthTS = "({0:0} 秒)";

        /// <summary>
        /// The percentage part is drawn at offset 400.
        /// </summary>
        const int OffsetXLabelRemoteDispTimeLengthPC = 400;
        const string FormatLabelRemoteDispTimeLengthPC = "時間比：　{0:0.0} ％";



        // PictureRemote0GraphBoxPort Constants
        const int SizeXPanelRemoteGraphBoxPort = 422;
        /// <summary>
        /// Port boxes are 422 by 152, at X 0, 422 and 844 (3*422 = 1266 of 1286). The two rows sit
        /// at Y 635 and 787, which is 635 + 152, forming a 3 by 2 grid for ports 0 to 5 that ends
        /// at Y 939.
        /// </summary>
        const int SizeYPanelRemoteGraphBoxPort = 152;
        const int TopXPanelRemoteGraphBoxPort0 = 0;
        const int TopXPanelRemoteGraphBoxPort1 = 422;
        const int TopXPanelRemoteGraphBoxPort2 = 844;
        const int TopYPanelRemoteGraphBoxPort0 = 635;
        const int TopYPanelRemoteGraphBoxPort1 = 787;
        /// <summary>
        /// A 10-point base for the port boxes.
        /// </summary>
        const float FontSizePanelRemoteGraphBoxPort = 10.0f;
        const string BackColorPanelRemoteGraphBoxPort = "Wheat";


        // LabelRemoteGraphBoxPort
        const int TopXLabelRemoteGraphBoxPortTitle = 5;
        /// <summary>
        /// Title at the top-left of each port box.
        /// </summary>
        const int TopYLabelRemoteGraphBoxPortTitle = 5;
        const float FontSizeLabelRemoteGraphBoxPortTitle = 10.0f;
        const string FormatLabelRemoteGraphBoxPortTitle = "第{0}番指標　名称: {1}";

        // GraphRemoteGraphBoxPortTrace
        const int TopXPictureRemoteGraphBoxPortTrace = 20;
        /// <summary>
        /// The trace picture at (20, 40), 380 by 90, ends at X 400 and Y 130, inside the 422 by 152
        /// box.
        /// </summary>
        const int TopYPictureRemoteGraphBoxPortTrace = 40;
        const int SizeXPictureRemoteGraphBoxPortTrace = 380;
        const int SizeYPictureRemoteGraphBoxPortTrace = 90;
        const float FontSizePictureRemoteGraphBoxPortTrace = 10.0f;
        const string BackColorPictureRemoteGraphBoxPortTrace = "LightGray";
        /// <summary>
        /// A line width of 45, half of the trace picture's 90 height.
        /// </summary>
        const float LineSizePictureRemoteGraphBoxPortTrace = 45.0f;


        // LabbelRemoteGraphBoxPortInfo
        const int TopXLabelRemoteGraphBoxPortInfo = 240;
        /// <summary>
        /// The info label at X 240 shares the title's row at Y 5.
        /// </summary>
        const int TopYLabelRemoteGraphBoxPortInfo = 5;
        const float FontSizeLabelRemoteGraphBoxPorttInfo = 10.0f;
        /// <summary>
        /// Direction and priority values.
        /// </summary>
        const string FormatLabelRemoteGraphBoxPorttInfo = "方向: {0}   優先: {1}";


        #endregion
        // For the print document
        #region "Print document"

        // Constants for Print
        const string FontNamePrintDocument = "ＭＳ Ｐ 明朝";
        /// <summary>
        /// Base font size for the printed document.
        /// </summary>
        const float FontSizePrintDocument = 11.0F;                  // PrintDocument
        const float FontSizePrintTitle = 12.0F;                     // PrintDocument Title
        const float FontSizePrintGraph = 11.0F;                     // PrintDocument GraphBox
        const string PrintPenColor = "black";

        // For the standard Document 
        const int PrintOffsetXGraph = 10;
        /// <summary>
        /// Print offsets for the graph block of the standard document.
        /// </summary>
        const int PrintOffsetYGraph = 50;

        const int PrintOffsetXSensorInfo = 50;
        /// <summary>
        /// Print offsets for the sensor-info block.
        /// </summary>
        const int PrintOffsetYSensorInfo = 550;

        const int PrintOffsetXAbnormalData = 460;
        /// <summary>
        /// Print offsets for the abnormal-data block.
        /// </summary>
        const int PrintOffsetYAbnormalData = 685;

        const int PrintSingleXStatData = 65;
        /// <summary>
        /// Print position for the statistics of a single channel.
        /// </summary>
        const int PrintSingleYStatData = 700;

        const int PrintOffsetXGraphStat = -300;
        /// <summary>
        /// A negative X offset: added to a base X, it moves the graph statistics 300 units left.
        /// </summary>
        const int PrintOffsetYGraphStat = 400;

        const int PrintOffsetXDocument = 10;
        /// <summary>
        /// Print offsets for the standard document.
        /// </summary>
        const int PrintOffsetYDocument = 20;

        // For the Document of the Each Report
        const int PrintOffsetReportXGraph = 420;
        /// <summary>
        /// Report graphs start at (420, 60) with a vertical interval of 340. Three graphs stepped
        /// this way would start at Y 60, 400 and 740.
        /// </summary>
        const int PrintOffsetReportYGraph = 60;
        const int PrintOffsetGraphYInterval = 340;


        // Report Channel Informations                 
        const int PrintOffsetXChannelInfo = 445;
        /// <summary>
        /// Print position of the channel info in the report.
        /// </summary>
        const int PrintOffsetYChannelInfo = 310;

        // Report Abnormal Datd
        const int PrintReportXAbnormalData = 40;
        /// <summary>
        /// The abnormal-data block starts at (40, 500); stepping by 130 gives Y 630 and 760 for the
        /// next two channels.
        /// </summary>
        const int PrintReportYAbnormalData = 500;
        const int PrintIntervalYAbnormalData = 130;

        /// <summary>
        /// Title printed on the report.
        /// </summary>
        const string NamePrintReportTitle = "製造データ解析報告書";
        const float FontSizePrintReportTitle = 14.0F;
        const string NamePrintDayAnalysed = "分析日";
        /// <summary>
        /// Year, month and day slots.
        /// </summary>
        const string NamePrintDayReported = "報告日：　{0}年{1}月{2}日報告";



        // Constants for Remote
        const int PrintRemotePosX = 5;
        /// <summary>
        /// The remote block is 380 by 250 at (5, 40), with a label-to-value offset of 90 and rows
        /// 15 apart.
        /// </summary>
        const int PrintRemotePosY = 40;
        const int PrintRemoteSizeX = 380;
        const int PrintRemoteSizeY = 250;
        const int PrintRemoteOffsetX = 90;
        const int PrintRemoteOffsetY = 15;
        /// <summary>
        /// A 9-point print font for the remote block.
        /// </summary>
        const float FontSizePrintRemote = 9.0F;

        // Constants for the Statistic Value
        const int PrintStatPosX = 5;
        /// <summary>
        /// The statistics block is 380 by 130 at (5, 20), with rows 17 apart.
        /// </summary>
        const int PrintStatPosY = 20;
        const int PrintStatSizeX = 380;
        const int PrintStatSizeY = 130;
        const int PrintStatOffsetX = 90;
        const int PrintStatOffsetY = 17;
        /// <summary>
        /// A 9-point print font for the statistics block.
        /// </summary>
        const float FontSizePrintStat = 9.0F;


        // Constants for Extract
        const int TopXPrintRemoteExtract = 100;                              
        /// <summary>
        /// Extract layout: origin (100, 80), a column step of 400 and a row step of 30.
        /// </summary>
        const int TopYPrintRemoteExtract = 80;                               
        const int OffsetXprintRemoteExtract = 400;                            
        const int OffsetYRemoteExtract = 30;                                
        const float FontSizePrintRemoteExtract = 14.0F;     

        // Constants for the Graph 
         const int TopXGraphBoxChannel = 120;                               
         /// <summary>
         /// Printed channel graphs are 640 by 400 at (120, 32). The spacings of 645 and 405 are the
         /// size plus 5.
         /// </summary>
         const int TopYGraphBoxChannel = 32;
        const int SizeXGraphBoxChannel = 640;                               
        const int SizeYGraphBoxChannel = 400;                               
        /// <summary>
        /// Spacing between printed channel graphs, 5 more than their size.
        /// </summary>
        const int SpaceXGraphBoxChannel = 645;                              
        const int SpaceYGraphBoxChannel = 405;                              
         const float FontSizeGraphBoxChannel = 11.0F;                       
         /// <summary>
         /// Offsets for the X and Y axis text of the printed graph boxes.
         /// </summary>
         const int OffsetXGraphBoxXAxis = 120;  
        const int AdjustXGraphBoxXAxis = 110;  
        const int OffsetYGraphBoxXAxis = 5;                              
        const int OffsetXGraphBoxYAxis = 65;                                
        const int OffsetYGraphBoxYAxis = 10;                               
        /// <summary>
        /// X offsets for the min and max text, with a shared Y offset of 20.
        /// </summary>
        const int OffsetXGraphBoxMin = 400;                                
        const int OffsetXGraphBoxMax = 100;                                
        const int OffsetYGraphBoxMinMax = 20;                              
        const int TopXGraphBoxTitle = 5;                                    
        const int TopYGraphBoxTitle = 5;                                    
        const int TopXGraphBoxNoGraph = 20;                                 
        const int TopYGraphBoxNoGraph = 40;                                 
        /// <summary>
        /// Same text as NameChannelRemoteNotAssigned, printed inside a graph box for a channel with
        /// no assignment.
        /// </summary>
        const string NameGraphBoxNoGraph = "このチャンネルは未設定です";                       
        /// <summary>
        /// Printed title for each of the three channel graphs.
        /// </summary>
        const string NamePrintGraphBox0Title = "第１チャンネル図";           
        const string NamePrintGraphBox1Title = "第２チャンネル図";           
        const string NamePrintGraphBox2Title = "第３チャンネル図";           
        /// <summary>
        /// Captions for the display limits.
        /// </summary>
        const string NamePrintGraphBoxAbsoluteMax = "表示上限";             
        const string NamePrintGraphBoxAbsoluteMin = "表示下限";              
        /// <summary>
        /// Captions for the permitted limits, each followed by a colon.
        /// </summary>
        const string NamePrintGraphBoxPermittedMin = "許容下限：";           
        const string NamePrintGraphBoxPermittedMax = "許容上限：";     

        /// <summary>
        /// Captions for the ADC A and B values.
        /// </summary>
        const string NamePrintGraphBoxADCA = "ADC A値";
        const string NamePrintGraphBoxADCB = "ADC B値";
        /// <summary>
        /// Captions for calibration coefficients A and B.
        /// </summary>
        const string NamePrintGraphBoxCalibA = "検量線係数A";
        const string NamePrintGraphBoxCalibB = "検量線係数B";


        /// <summary>
        /// Same red and orange pair as the on-screen limit colours.
        /// </summary>
        const string ColorOutHighLimit = "Red";                             
        const string ColorOutLowLimit = "Orange";                           
        /// <summary>
        /// All three printed channel graphs use black.
        /// </summary>
        const string ColorPrintGraph0 = "Black";                             
        const string ColorPrintGraph1 = "Black";                             
        const string ColorPrintGraph2 = "Black";                             

        // Constants for the Channel Information    
        const int TopXPrintChannelInfo = 10;                                
        /// <summary>
        /// The channel-info print box is 700 by 130 at (10, 0).
        /// </summary>
        const int TopYPrintChannelInfo = 0;                                  
        const int SizeXPrintChannelInfo = 700;                              
        const int SizeYPrintChannelInfo = 130;                              
        /// <summary>
        /// Channel-info title position and the offsets between repeated blocks.
        /// </summary>
        const int TopXPrintChannelInfoTitle = 30;                           
        const int TopYPrintChannelInfoTitle = 10;                           
        const int OffsetXPrintChannelInfoTitle = 30;                        
        const int OffsetYPrintChannelInfoTitle = 210;                       
        const string NamePrintChannelInfoTitle = "測定子チャンネル情報";             
        /// <summary>
        /// A 9-point print font for the channel info.
        /// </summary>
        const float FontSizePrintChannelInfo = 9.0F;                        

        const int TopXPrintChannelInfoKind = 30;                             
        /// <summary>
        /// The channel-info fields form three rows, Y 45, 75 and 105, stepped by 30. Kind and info
        /// share the first row at X 30 and 400, location and unit the second, and the elimination,
        /// average-count and ADC-permit fields the third at X 30, 200 and 450.
        /// </summary>
        const int TopYPrintChannelInfoKind = 45;                            
        const string NamePrintChannelInfoKind = "測定器種類";
        /// <summary>
        /// Caption for the instrument kind followed by its value.
        /// </summary>
        const string FormatPrintChannelInfoKind = "測定器種類: {0}";        
       
        const int TopXPrintChannelInfoInfo = 400;                            
        /// <summary>
        /// Channel-info field, on the first row at X 400.
        /// </summary>
        const int TopYPrintChannelInfoInfo = 45;                            
        const string NamePrintChannelInfoInfo = "チャンネル情報";            
        const string FormatPrintChannelInfoInfo = "チャンネル情報: {0}";     

        const int TopXPrintChannelInfoLocation = 30;                          
        /// <summary>
        /// Location field, on the second row at X 30.
        /// </summary>
        const int TopYPrintChannelInfoLocation = 75;                          
        const string NamePrintChannelInfoLocation = "設置場所";            
        const string FormatPrintChannelInfoLocation = "設置場所: {0}";    

        const int TopXPrintChannelInfoUnit = 400;
        /// <summary>
        /// Unit field, on the second row at X 400.
        /// </summary>
        const int TopYPrintChannelInfoUnit = 75;
        const string NamePrintChannelInfoUnit = "表示単位";                
        const string FormatPrintChannelInfoUnit = "表示単位: {0}";

        const int TopXPrintChannelInfoHighElim = 30;
        /// <summary>
        /// Third row. When noise elimination is not used, the second string is printed instead of
        /// the coefficient caption.
        /// </summary>
        const int TopYPrintChannelInfoHighElim = 105;
        const string NamePrintChannelInfoHighElim = "雑音シュート除去係数";
        const string NamePrintChannelInfoNotHighElim = "雑音シュート除去法は未使用";

        const int TopXPrintChannelInfoAverageCount = 200;
        /// <summary>
        /// Average-count field, on the third row at X 200.
        /// </summary>
        const int TopYPrintChannelInfoAverageCount = 105;
        const string NamePrintChannelInfoAverageCount = "移動平均測定点数";
        /// <summary>
        /// Moving-average count followed by "pts".
        /// </summary>
        const string FormatPrintChannelInfoAverageCount = "移動平均測定点数: {0} pts";


        const int TopXPrintChannelInfoADCPermit = 450;
        /// <summary>
        /// ADC-permit field, on the third row at X 450.
        /// </summary>
        const int TopYPrintChannelInfoADCPermit = 105;
        const string NamePrintChannelInfoADCPermit = "ADC点数許容値";
        /// <summary>
        /// Permitted ADC count followed by "pts".
        /// </summary>
        const string FormatPrintChannelInfoADCPermit = "ADC点数許容値: {0} pts";        


        // Constants for Abnormal data
        const int TopXPrintAbnormaldataTitle = 10;
        /// <summary>
        /// Title position for the abnormal-data section.
        /// </summary>
        const int TopYPrintAbnormaldataTitle = 20; 
        const int SizeXPrintAbnormaldataCH = 250;
        /// <summary>
        /// Each channel's abnormal-data box is 250 by 110.
        /// </summary>
        const int SizeYPrintAbnormaldataCH = 110;    
        const string NamePrintAbnormaldataTitle = "異常値データ情報"; 
        const int TopXNamePrintAbnormaldataCH = 10;
        /// <summary>
        /// Channel heading position inside the abnormal-data box.
        /// </summary>
        const int TopYNamePrintAbnormaldataCH = 30;
        /// <summary>
        /// Headings for the abnormal data of channels one to three.
        /// </summary>
        const string NamePrintAbnormaldataCH0 = "第１チャンネル異常値データ情報";
        const string NamePrintAbnormaldataCH1 = "第２チャンネル異常値データ情報";
        const string NamePrintAbnormaldataCH2 = "第３チャンネル異常値データ情報";

        // Message for No Abnormal Data Found
        const string NamePrintNoUpAbnormalData = "上限逸脱値はありませんでした";
        /// <summary>
        /// Texts printed when no values fell above the upper limit or below the lower limit.
        /// </summary>
        const string NamePrintNoLowAbnormalData = "下限逸脱値はありませんでした";
        /// <summary>
        /// Vertical offset of 10 for the no-abnormal-data texts.
        /// </summary>
        const int OffsetYNoAbnormalData = 10;

        // Constants for The Data of the abnormal Date 
        const int TopXOutOfBoundUpperLimitOffNumber = 10;
        /// <summary>
        /// The out-of-bound lines step by 20: upper count Y 50, upper value 70, lower count 90 and
        /// lower value 110. The zero count and communication-error count follow at 160 and 180.
        /// </summary>
        const int TopYOutOfBoundUpperLimitOffNumber = 50;
        /// <summary>
        /// Number of times the upper limit was exceeded, followed by the counter word.
        /// </summary>
        const string FormatOutOfBoundUpperLimitOffNumber = "上限逸脱回数　　{0} 回";
        
        const int TopXOutOfBoundUpperLimitOffValue = 10;
        const int TopYOutOfBoundUpperLimitOffValue = 70;
        /// <summary>
        /// Caption for the highest value above the upper limit.
        /// </summary>
        const string NameOutOfBoundUpperLimitOffValue = "上限逸脱最高値 ";

        const int TopXOutOfBoundLowerLimitOffNumber = 10;
        const int TopYOutOfBoundLowerLimitOffNumber = 90;
        /// <summary>
        /// Number of times the value fell below the lower limit.
        /// </summary>
        const string FormatOutOfBoundLowerLimitOffNumber = "下限逸脱回数　　{0} 回";

        const int TopXOutOfBoundLowerLimitOffValue = 10;
        const int TopYOutOfBoundLowerLimitOffValue = 110;
        /// <summary>
        /// Caption for the lowest value below the lower limit.
        /// </summary>
        const string NameOutOfBoundLowerLimitOffValue = "下限逸脱最低値 ";

        const int TopXOutOfBoundZeroValueNumber = 10;
        /// <summary>
        /// Count of zero readings.
        /// </summary>
        const int TopYOutOfBoundZeroValueNumber = 160;
        const string FormatOutOfBoundZeroValueNumber = "ゼロ測定値応答　{0} 回";

        const int TopXOutOfBoundOutCommunicationNumber = 10;
        /// <summary>
        /// Count of communication errors.
        /// </summary>
        const int TopYOutOfBoundOutCommunicationNumber = 180;
        const string FormatOutOfBoundOutCommunicationNumber = "通信エラー回数　{0} 回";


        //Constants for The Data of Statistic Data
        const string NamePrintTitleStat = "統計値";
        /// <summary>
        /// Captions for the printed statistics.
        /// </summary>
        const string NamePrintTotalNumber = "総測定数";
        const string NamePrintStatMax = "最大値";
        const string NamePrintStatMin = "最小値";
        const string NamePrintStatAverage = "平均値";
        const string NamePrintStatSigma = "標準偏差値";

        // Constants for the sign of the almost Data
        const string NamePrintDataBoxAbno = "異常値";
        /// <summary>
        /// Captions for the classes of abnormal data.
        /// </summary>
        const string NamePrintOverUpperLimit = "許容上限超過値";
        const string NamePrintUnderLowerLimit = "許容加減超過値";
        /// <summary>
        /// Captions for zero replies and missing replies.
        /// </summary>
        const string NamePrintZeroValue = "ゼロ返信値";
        const string NamePrintNoReply = "未返信値";

        #endregion

        #region "Selected only the Remote being produced"

        // Constant for the Panel
        const int TopXPanelPrint6Graphs = 400;
        /// <summary>
        /// The 6-graph print panel is 200 by 150 at (400, 20).
        /// </summary>
        const int TopYPanelPrint6Graphs = 20;
        const int SizeXPanelPrint6Graphs = 200;
        const int SizeYPanelPrint6Graphs = 150;
        const string BackColorPanelPrint6Graphs = "LightGray";

        // Constants for the Graphs
        const int TopXGraph6TopLeft = 10;
        /// <summary>
        /// The six graph positions form two columns, X 10 and 410 (400 apart), and three rows, Y
        /// 150, 480 and 810 (330 apart).
        /// </summary>
        const int TopYGraph6TopLeft = 150;
        const int TopXGraph6MiddleLeft = 10;
        const int TopYGraph6MiddleLeft = 480;
        const int TopXGraph6BottomLeft = 10;
        const int TopYGraph6BottomLeft = 810;
        const int TopXGraph6TopRight = 410;
        const int TopYGraph6TopRight = 150;
        const int TopXGraph6MiddleRight = 410;
        const int TopYGraph6MiddleRight = 480;
        const int TopXGraph6BottomRight = 410;
        const int TopYGraph6BottomRight = 810;

        // Constants for the Special Offset for the 6 graphs
        const int OffsetX6GraphChannelInfo = 25;
        /// <summary>
        /// Offset used to place channel info beside each of the six graphs.
        /// </summary>
        const int OffsetY6GraphChannelInfo = 240;

        // Constants for the RadioButton
        const int TopXRadioButtonFirstRemote = 10;
        /// <summary>
        /// The two remote radio buttons sit at (10, 20) and (10, 60), 40 apart.
        /// </summary>
        const int TopYRadioButtonFirstRemote = 20;
        const int TopXRadioButtonSecondRemote = 10;
        const int TopYRadioButtonSecondRemote = 60;
        /// <summary>
        /// A 9-point font for the two radio buttons.
        /// </summary>
        const float FontSizeButtonTwoRemote = 9.0F;

        // Constants for Touch Panel Graphs
        const int TopXButtonPrint6Graphs = 60;
        /// <summary>
        /// The print button at (60, 100), 80 by 28, ends at X 140 and Y 128, inside the 200 by 150
        /// panel.
        /// </summary>
        const int TopYButtonPrint6Graphs = 100;
        const int SizeXButtonPrint6Graphs = 80;
        const int SizeYButtonPrint6Graphs = 28;
        /// <summary>
        /// Caption of the six-graph print button.
        /// </summary>
        const string NameButtonPrint6Graphs = "６グラフ印刷";

        #endregion

        // The Monthly Report from Now on and this is the special code
        #region "Monthly Report"

        // For Analysis Condition
        const int TopXPanelAnalysisCondition = 100;
        /// <summary>
        /// The analysis-condition panel is 300 by 200 at (100, 100).
        /// </summary>
        const int TopYPanelAnalysisCondition = 100;
        const int SizeXPanelAnalysisCondition = 300;
        const int SizeYPanelAnalysisCondition = 200;
        /// <summary>
        /// An 11-point base for the analysis-condition panel.
        /// </summary>
        const float FontSizePanelAnalysisCondition = 11.0F;
        const string BackColorPanelAnalysisCondition = "SeaShell";

        // PanelSearchMonth Constants
        const int TopXPanelSearchMonth = 0;
        /// <summary>
        /// The month-search panel starts 23 pixels down, like the date-search panel. Its height
        /// equals its width, 1286, so it reaches below the 980 window height.
        /// </summary>
        const int TopYPanelSearchMonth = 23;
        const int SizeXPanelSearchMonth = 1286;
        const int SizeYPanelSearchMonth = 1286;
        const string BackColorPanelSearchMonth = "SeaShell";


        const int TopXPanelSearchedMonth = 0;                       //[4.28]
        /// <summary>
        /// The month header band is 1286 by 40 at Y 3.
        /// </summary>
        const int TopYPanelSearchedMonth = 3;
        const int SizeXPanelSearchedMonth = 1286;
        const int SizeYPanelSearchedMonth = 40;
        /// <summary>
        /// A 12-point base for the month header band.
        /// </summary>
        const float FontSizePanelSearchedMonth = 12.0F;
        const string BackColorPanelSearchedMonth = "MistyRose";

        const int TopXLabelSearchedMonths = 10;
        /// <summary>
        /// Header labels start at X 10 and step by 120: title, drive, year, month and remote land
        /// at 10, 130, 250, 370 and 490.
        /// </summary>
        const int TopYLabelSearchedMonths = 5;
          const int OffsetXLabelSearchedMonths = 120;
        const float FontSizeLabelSearchedMonths = 11.0F;
        /// <summary>
        /// Title for the monthly summary header.
        /// </summary>
        const string NameLabelSearchedMonthTitle = "月度集計";
        /// <summary>
        /// Each format puts the selected value after its caption.
        /// </summary>
        const string FormatLabelSearchedMonthDrive = "ドライブ名： {0}";
        const string FormatLabelSearchedMonthYear= "検索年： {0}";
        const string FormatLabelSearchedMonthMonth= "検索月： {0}";
        const string FormatLabelSearchedMonthRemote= "検索子機： {0}";

        const int TopXButtonSearchedMonthReturn = 1150;
        /// <summary>
        /// The print button spans X 1050 to 1135 and the return button X 1150 to 1235, both 85 by
        /// 30 at Y 5.
        /// </summary>
        const int TopYButtonSearchedMonthReturn = 5;
        const int SizeXButtonSearchedMonthReturn = 85;
        const int SizeYButtonSearchedMonthReturn = 30;
        const float FontSizeButtonSearchedMonthReturn = 11.0F;      //[5.3]
        const string BackColorButtonSearchedMonthReturn = "LightGray";
        const string NameButtonSearchedMonthReturn = "戻る";

        const int TopXButtonSearchedMonthPrint = 1050;
        /// <summary>
        /// Print button in the month header band.
        /// </summary>
        const int TopYButtonSearchedMonthPrint = 5;
        const int SizeXButtonSearchedMonthPrint = 85;
        const int SizeYButtonSearchedMonthPrint = 30;
        const float FontSizeButtonSearchedMonthPrint = 11.0F;      //[5.3]
        const string BackColorButtonSearchedMonthPrint = "LightGray";
        const string NameButtonSearchedMonthPrint = "印刷";


        // PanelSearchMonthDrive Constants[5.3]
        const int SizeXPanelSearchMonthDrive = 270;
        /// <summary>
        /// The month drive panel of 270 by 210 at (508, 385) is centred: (1286 - 270) / 2 = 508 and
        /// (980 - 210) / 2 = 385.
        /// </summary>
        const int SizeYPanelSearchMonthDrive = 210;
        const int TopXPanelSearchMonthDrive = 508;
        const int TopYPanelSearchMonthDrive = 385;
        const string BackColorPanelSearchMonthDrive = "PaleTurquoise";
        /// <summary>
        /// A second colour name for the panel, alongside its back colour.
        /// </summary>
        const string OnColorPanelSearchMonthDrive = "LightYellow";
        const int TopXLabelSearchMonthDrive = 10;
        const int TopYLabelSearchMonthDrive = 10;
        const float FontSizeLabelSearchMonthDrive = 11.0f;
        const string NameLabelSearchMonthDrive = "月度集計：　希望のドライブを選んでください";
        /// <summary>
        /// Three buttons per row fit (10 + 2*85 + 80 = 260 of 270), and the six drive buttons need
        /// two rows (50 + 75 + 70 = 195 of 210).
        /// </summary>
        const int NumberXButtonSearchMonthDrive = 3;
        const int TopXButtonSearchMonthDrive = 10;
        const int TopYButtonSearchMonthDrive = 50;
        const int SizeXButtonSearchMonthDrive = 80;
        const int SizeYButtonSearchMonthDrive = 70;
        const int OffsetXButtonSearchMonthDrive = 85;
        const int OffsetYButtonSearchMonthDrive = 75;
        const float FontSizeButtonSearchMonthDrive = 14.0f;
        /// <summary>
        /// On and off colours for the drive buttons.
        /// </summary>
        const string OnColorButtonSearchMonthDrive = "LightYellow";
        const string OffColorButtonSearchMonthDrive = "LightGray";

        // PanelSearchMonthYear Constants[5.3]
        const int SizeXPanelSearchMonthYear = 500;
        /// <summary>
        /// The month year panel of 500 by 300 at (393, 340) is centred: (1286 - 500) / 2 = 393 and
        /// (980 - 300) / 2 = 340.
        /// </summary>
        const int SizeYPanelSearchMonthYear = 300;
        const int TopXPanelSearchMonthYear = 393;
        const int TopYPanelSearchMonthYear = 340;
        const float FontSizePanelSearchMonthYear = 11.0F;
        const string BackColorPanelSearchMonthYear = "Wheat";

        const int TopXLabelSearchMonthYear = 10;
        const int TopYLabelSearchMonthYear = 10;
        const float FontSizeLabelSearchMonthYear = 11.0f;
        /// <summary>
        /// Prompt asking the user to choose a year.
        /// </summary>
        const string NameLabelSearchMonthYear = "月度集計：　希望の年を選んでください";

        /// <summary>
        /// Five buttons per row fit (10 + 4*95 + 90 = 480 of 500), and the fifteen year buttons
        /// need three rows (50 + 2*75 + 70 = 270 of 300).
        /// </summary>
        const int NumberXButtonSearchMonthYear = 5;
        const int TopXButtonSearchMonthYear = 10;
        const int TopYButtonSearchMonthYear = 50;
        const int SizeXButtonSearchMonthYear = 90;
        const int SizeYButtonSearchMonthYear = 70;
        const int OffsetXButtonSearchMonthYear = 95;
        const int OffsetYButtonSearchMonthYear = 75;
        const float FontSizeButtonSearchMonthYear = 14.0f;
        /// <summary>
        /// On and off colours for the year buttons.
        /// </summary>
        const string OnColorButtonSearchMonthYear = "LightCyan";
        const string OffColorButtonSearchMonthYear = "LightGray";

        // PanelSearchMonthMonth Constants[5.4]
        const int SizeXPanelSearchMonthMonth = 410;
        /// <summary>
        /// The month panel of 410 by 300 at (438, 340) is centred: (1286 - 410) / 2 = 438 and (980
        /// - 300) / 2 = 340.
        /// </summary>
        const int SizeYPanelSearchMonthMonth = 300;
        const int TopXPanelSearchMonthMonth = 438;
        const int TopYPanelSearchMonthMonth = 340;
        const float FontSizePanelSearchMonthMonth = 14.0F;
        const string BackColorPanelSearchMonthMonth = "Azure";

        const int TopXLabelSearchMonthMonth = 10;
        const int TopYLabelSearchMonthMonth = 10;
        const float FontSizeLabelSearchMonthMonth = 14.0f;
        /// <summary>
        /// Prompt asking the user to choose a month.
        /// </summary>
        const string NameLabelSearchMonthMonth = "月度集計：　希望の月を選んでください";

        /// <summary>
        /// Four buttons per row fit (10 + 3*95 + 90 = 385 of 410), and the twelve month buttons
        /// need three rows (50 + 2*75 + 70 = 270 of 300).
        /// </summary>
        const int NumberXButtonSearchMonthMonth = 4;
        const int TopXButtonSearchMonthMonth = 10;
        const int TopYButtonSearchMonthMonth = 50;
        const int SizeXButtonSearchMonthMonth = 90;
        const int SizeYButtonSearchMonthMonth = 70;
        const int OffsetXButtonSearchMonthMonth = 95;
        const int OffsetYButtonSearchMonthMonth = 75;
        const float FontSizeButtonSearchMonthMonth = 14.0f;
        /// <summary>
        /// On and off colours for the month buttons.
        /// </summary>
        const string OnColorButtonSearchMonthMonth = "MistyRose";
        const string OffColorButtonSearchMonthMonth = "LightGray";

        // PanelSearchMonthRemote Constants[5.4]
        const int SizeXPanelSearchMonthRemote = 450;
        /// <summary>
        /// The remote panel of 450 by 450 at (418, 265) is centred: (1286 - 450) / 2 = 418 and (980
        /// - 450) / 2 = 265.
        /// </summary>
        const int SizeYPanelSearchMonthRemote = 450;
        const int TopXPanelSearchMonthRemote = 418;
        const int TopYPanelSearchMonthRemote = 265;
        const float FontSizePanelSearchMonthRemote = 14.0F;
        const string BackColorPanelSearchMonthRemote = "OldLace";

        const int TopXLabelSearchMonthRemote = 10;
        const int TopYLabelSearchMonthRemote = 10;
        const float FontSizeLabelSearchMonthRemote = 14.0f;
        /// <summary>
        /// Prompt asking the user to choose a remote.
        /// </summary>
        const string NameLabelSearchMonthRemote = "月度集計：　希望の測定子機を選んでください";

        /// <summary>
        /// The month-date label sits at (650, 45), left of the remote-data panel at X 840.
        /// </summary>
        const int TopXLabelSearchMonthDate = 650;
        const int TopYLabelSearchMonthDate = 45;
        const float FontSizeLabelSearchMonthDate = 14.0f;
        /// <summary>
        /// Two slots around the month caption text.
        /// </summary>
        const string FormatLabelSearchMonthDate = "月報月　{0}  {1}度";


        /// <summary>
        /// Four buttons per row fit (10 + 3*110 + 100 = 440 of 450), and the twenty remote buttons
        /// need five rows (50 + 4*80 + 70 = 440 of 450).
        /// </summary>
        const int NumberXButtonSearchMonthRemote = 4;
        const int TopXButtonSearchMonthRemote = 10;
        const int TopYButtonSearchMonthRemote = 50;
        const int SizeXButtonSearchMonthRemote = 100;
        const int SizeYButtonSearchMonthRemote = 70;
        const int OffsetXButtonSearchMonthRemote = 110;
        const int OffsetYButtonSearchMonthRemote = 80;
        const float FontSizeButtonSearchMonthRemote = 12.0f;
        /// <summary>
        /// On and off colours for the remote buttons.
        /// </summary>
        const string OnColorButtonSearchMonthRemote = "Lime";
        const string OffColorButtonSearchMonthRemote = "LightGray";

        // PanelSearchMonthRemoteData Constants
        const int TopXPanelSearchMonthRemoteData = 840;
        /// <summary>
        /// The remote-data panel at (840, 45), 420 by 60, ends at X 1260 and Y 105.
        /// </summary>
        const int TopYPanelSearchMonthRemoteData = 45;
        const int SizeXPanelSearchMonthRemoteData = 420;
        const int SizeYPanelSearchMonthRemoteData = 60;
        const float FontSizePanelSearchMonthRemoteData = 11.0F;
        const string BackColorPanelSearchMonthRemoteData = "LightYellow";

        /// <summary>
        /// The remote-data labels use columns X 10 and 210 and rows Y 5 and 30, for the three
        /// labels of this group.
        /// </summary>
        const int TopXLabelSearchMonthRemoteData = 10;
        const int TopYLabelSearchMonthRemoteData = 5;
        const int OffsetXLabelSearchMonthRemoteData = 200;
        const int OffsetYLabelSearchMonthRemoteData = 25;

        /// <summary>
        /// Product, lot number and place, each after a caption padded to line up.
        /// </summary>
        const string FormatLabelSearchMonthRemoteProduct = "製品名　　：  {0}";
        const string FormatLabelSearchMonthRemoteLotNum = "ロット番号：  {0}";
        const string FormatLabelSearchMonthRemotePlace = "設置場所　：  {0}";


         // Constants per Each Port
        const int NumberXRichTextSearchMonthPT = 3;
        const int TopXRichTextSearchMonthPT = 10;
        const int TopYRichTextSearchMonthPT = 65;
        const int SizeXRichTextSearchMonthPT = 200;
        const int SizeYRichTextSearchMonthPT = 140;
        const int OffsetXRichTextSearchMonthPT = 210;
        const int OffsetYRichTextSearchMonthPT = 160;
        /// <summary>
        /// A 9-point font for the port text boxes.
        /// </summary>
        const float FontSizeRichTextSearchMonthPT = 9.0F;
        const string BackColorRichTextSearchMonthPT = "Khaki";

        /// <summary>
        /// Day, hours, minutes and seconds, each two digits: 3, 1, 5 and 9 give " 03日 ： 01 時間 05 分
        /// 09 秒  ".
        /// </summary>
        const string FormatRichTextSearchMonthPT = " {0:00}日 ： {1:00} 時間 {2:00} 分 {3:00} 秒  ";
        /// <summary>
        /// Text shown in place of a percentage when it cannot be given.
        /// </summary>
        const string NameRichTextSearchParcent = "Error";
        /// <summary>
        /// At least two integer digits and one decimal: 7.5 gives "07.5 %".
        /// </summary>
        const string FormatRichTextSearchParcent = "{0:00.0} %";



        /// <summary>
        /// The name labels sit at Y 40, 25 above the port boxes at 65, in the same three columns,
        /// and repeat 160 lower for the second row.
        /// </summary>
        const int NumberXLabelSearchMonthPTName = 3;
        const int TopXLabelSearchMonthPTName = 10;
        const int TopYLabelSearchMonthPTName = 40;
        const int OffsetXLabelSearchMonthPTName = 210;
        const int OffsetYLabelSearchMonthPTName = 160;
        const float FontSizeLabelSearchMonthPTName = 11.0F;
        /// <summary>
        /// Port number and name, followed by the trend caption.
        /// </summary>
        const string FormatLabelSearchMonthPTName = "指標  {0}:  {1}   数値推移";

        // For the Panel
        const int NumberXPanelSearchMonthPTGraph = 3;
        const int SizeXPanelSearchMonthPTGraph = 428;
        const int SizeYPanelSearchMonthPTGraph = 280;
        const int TopXPanelSearchMonthPTGraph = 0;
        const int TopYPanelSearchMonthPTGraph = 370;
        const int OffsetXPanelSearchMonthPTGraph = 428;
        const int OffsetYPanelSearchMonthPTGraph = 280;
        const string BackColorPanelSearchMonthPTGraph = "Linen";

        // For the Label
        const int TopXLabelSearchMonthPTGraph = 10;
        /// <summary>
        /// Graph label at the top-left of each graph panel.
        /// </summary>
        const int TopYLabelSearchMonthPTGraph = 5;
        const float FontSizeLabelSearchMonthPTGraph = 11.0F;
        /// <summary>
        /// Port number followed by the graph caption.
        /// </summary>
        const string FormatLabelSearchMonthPTGraph = "指標  {0}   グラフ推移";

        // For the Picture Box
        const int TopXPictureBoxSearchMonthPT = 50;
        const int TopYPictureBoxSearchMonthPT = 30;
        const int SizeXPictureBoxSearchMonthPT = 376;
        const int SizeYPictureBoxSearchMonthPT = 248;
        const float LineSizePictureBoxSearchMonthPT = 3.0F;
        const string BackColorPictureBoxSearchMonthPT = "AliceBlue";

        /// <summary>
        /// The top-of-axis label at (2, 35) sits in the 50-pixel margin left of the picture, level
        /// with its top.
        /// </summary>
        const int TopXLabelSearchMonthPTYTop = 2;
        const int TopYLabelSearchMonthPTYTop = 35;
        const float FontSizeLabelSearchMonthPTYTop = 8.0F;
        /// <summary>
        /// Hours unpadded and minutes in two digits: 2 and 5 give "2時間05分".
        /// </summary>
        const string FormatLabelSearchMonthPTYTop = "{0}時間{1:00}分";


        // Constants for the Total Data
        const int TopXPanelSearchMonthTotalData = 650;
        /// <summary>
        /// The total-data panel at (650, 110), 610 by 255, ends at X 1260 and Y 365, below the
        /// remote-data panel.
        /// </summary>
        const int TopYPanelSearchMonthTotalData = 110;
        const int SizeXPanelSearchMonthTotalData = 610;
        const int SizeYPanelSearchMonthTotalData = 255;
        const string BackColorPanelSearchMonthTotalData = "MistyRose";

        const int TopXLabelSearchMonthTotalDataTitle = 10;
        const int TopYLabelSearchMonthTotalDataTitle = 10;
        const float FontSizeLabelSearchMonthTotalDataTitle = 11.0F;
        /// <summary>
        /// Monthly total: hours unpadded and minutes in two digits.
        /// </summary>
        const string FormatLabelSearchMonthTotalDataTitle = "月度集計データ     月間総測定時間  {0} 時間  {1:00} 分";


        const int TopXLabelSearchMonthTitle = 10;
        /// <summary>
        /// Column header row at Y 40.
        /// </summary>
        const int TopYLabelSearchMonthTitle = 40;
        const float FontSizeLabelSearchMonthTitle = 11.0F;
        /// <summary>
        /// Column headings: name, total, average, maximum, minimum and standard deviation.
        /// </summary>
        const string NameLabelSearchMonthTitleID = " 指標名";
        const string NameLabelSearchMonthTitleSum = "総合計時間";
        const string NameLabelSearchMonthTitleAvg = "月平均時間";
        const string NameLabelSearchMonthTitleMax = "月最大時間";
        const string NameLabelSearchMonthTitleMin = "月最小時間";
        const string NameLabelSearchMonthTitleSTD = "月標準偏差";


        /// <summary>
        /// The column X positions are 5, 100, 220, 320, 420 and 520. The six port rows start at Y
        /// 70 and step by 30, ending at 220, inside the 255-high panel.
        /// </summary>
        const int TopXLabelSearchMonthPTTimeID = 5; 
        /// <summary>
        /// Port number and port name.
        /// </summary>
        const string FormatLabelSearchMonthPTTimeID = "CH{0}: {1}";
        const int TopXLabelSearchMonthPTTimeSum = 100;
        const int TopXLabelSearchMonthPTTimeAvg = 220;
        const int TopXLabelSearchMonthPTTimeMax = 320;
        const int TopXLabelSearchMonthPTTimeMin = 420;
        const int TopXLabelSearchMonthPTTimeSTD = 520;

        /// <summary>
        /// Row start and step for the port rows in the total-data panel.
        /// </summary>
        const int TopYLabelSearchMonthPT = 70;
        const int OffsetYLabelSearchMonthPT = 30;
        const float FontSizeLabelSearchMonthPT = 11.0F;
        /// <summary>
        /// Hours unpadded and minutes in two digits: 12 and 5 give "12 時間 05 分".
        /// </summary>
        const string FormatLabelSearchMonthPTTotal = "{0:0} 時間 {1:00} 分";
        const string FormatLabelSearchMonthPT = "{0:0} 時間 {1:00} 分";
        /// <summary>
        /// Standard deviation with two decimal places.
        /// </summary>
        const string FormatLabelSearchMonthPTSTD = "{0:0.00}";

        /// <summary>
        /// Start, offsets and font for the port time labels.
        /// </summary>
        const int TopXLabelSearchMonthPTTime = 100;
        const int TopYLabelSearchMonthPTTime = 50;
        const int OffsetXLabelSearchMonthPTTime = 70;
        const int OffsetYLabelSearchMonthPTTime = 30;
        const float FontSizeLabelSearchMonthPTTime = 11.0F;
        /// <summary>
        /// Both parts in two digits: 7 and 5 give "07 時間 05 分".
        /// </summary>
        const string FormatLabelSearchMonthPTTime = "{0:00} 時間 {1:00} 分";

        #endregion

        // The Monthly special View of Portwise Each day version
        #region "Prot Monthly Report"


        #region " Monthly Report Contast"

        // Constants for Print
        const float FontSizePrintPort = 10.0F;                  // PrintDocument
        const float FontSizePrintPortTitle = 14.0F;             // PrintDocument
        /// <summary>
        /// Title printed on the port report.
        /// </summary>
        const string NamePrintPortTitle = "製造設備稼働状況報告書";
        const int PrintOffsetXPortDocument = 10;
        /// <summary>
        /// Print offsets for the port document.
        /// </summary>
        const int PrintOffsetYPortDocument = 20;

        // Constant For Graph Line
         const int PrintOffsetYPortGraphAll = 320;
        const int PrintOffsetYPortGraphEach = 720;

        // Constant for Report
        const int PrintRemotePortCondSizeX = 480;
        /// <summary>
        /// Size of the condition box on the port report.
        /// </summary>
        const int PrintRemotePortCondSizeY = 55;
        const int PrintRemotePortPosX = 5;
        const int PrintRemotePortPosY = 100;
        const int PrintRemotePortSizeX = 390;
        const int PrintRemotePortSizeY = 220;
        const int PrintRemotePortOffsetX = 100;
        const int PrintRemotePortOffsetY = 20;
        /// <summary>
        /// Header and report offsets on the port report.
        /// </summary>
        const int PrintRemotePortHeadOffsetX = 250;
        const int PrintRemotePortReportOffsetX = 410;
        const float FontSizePrintRemotePort = 9.0F;

        /// <summary>
        /// Captions for the port report header.
        /// </summary>
        const string NamePrintReportedDay = "報告日";
        const string NameLabelRemotePortProduct = "製　品　名";
        const string NameLabelRemotePortSite = "設置場所";
        const string NameLabelRemoteLotNumber = "ロット番号";
        const string NameLabelRemotePortMesDay = "測定日";
        const string NameLabelRemoteSampling = "測定間隔";

        /// <summary>
        /// Start and end hour and minute: 8, 0, 17 and 30 give "測定時間帯 : 8 時 00 分 〜 17 時 30 分迄".
        /// </summary>
        const string FormatLabelRemotePortDuration = "測定時間帯 : {0} 時 {1:00} 分 〜 {2} 時 {3:00} 分迄";

        // Name in the Table
       const string NameLabelRemotePortMarkName = "指標名";
       const string NameLabelRemotePortActiveTime = "稼働時間";
       const string NameLabelRemotePortTotalSec = "秒数換算";
       const string NameLabelRemotePortPercentage = "割合(%)";

        // Constant for GraphBoxPrint
        const int TopXRemoteGraphBoxPrintPort = 5;
        /// <summary>
        /// The port graph box is 790 by 360 at (5, 30). The inner box at (100, 35), 690 by 325,
        /// ends at exactly 790 and 360, the outer box's width and height.
        /// </summary>
        const int TopYRemoteGraphBoxPrintPort = 30;
         const int SizeXRemoteGraphBoxPrintPort = 790;
        const int SizeYRemoteGraphBoxPrintPort = 360;
        /// <summary>
        /// Position and size of the inner graph box.
        /// </summary>
        const int TopXRemoteInnerBoxPrintPort = 100;
        const int TopYRemoteInnerBoxPrintPort = 35;
        const int SizeXRemoteInnerBoxPrintPort = 690;
        const int SizeYRemoteInnerBoxPrintPort = 325;
        /// <summary>
        /// The priority label sits at Y 65 and the port labels start at Y 125, stepping by 40.
        /// </summary>
        const int TopXPrintRemotePortInd = 5;
        const int TopYPrintRemotePortPriority = 65;
        const int TopYPrintRemotePortInd = 125;
        const int OffsetYPrintRemotePortInd = 40;

        // Constants for DrawTimaPoints
        const int PosXRemoteGraphPortStart = 105;
        const int PosYRemoteGraphPortPrStart = 75;
        const int PosYRemoteGraphPortPT0Start = 133;
        const int PosYRemoteGraphPortPT1Start = 173;
        const int PosYRemoteGraphPortPT2Start = 213;
        const int PosYRemoteGraphPortPT3Start = 253;
        const int PosYRemoteGraphPortPT4Start = 293;
        const int PosYRemoteGraphPortPT5Start = 333;
        /// <summary>
        /// The time labels sit at Y 362, just below the inner box bottom at 360, with the stop time
        /// at X 80 and the start time at X 700.
        /// </summary>
        const int TopXRemoteGraphPortStopTime = 80;
        const int TopXRemoteGraphPortStartTime = 700;
        const int TopYRemoteGraphPortTimeDisp = 362;

        #endregion

        #region "Port Each Day Report Constants"

        /// <summary>
        /// Captions for the all-time section.
        /// </summary>
        const string NameLabelRemotePortAllTime = "稼働時間全体集計";
        const string NameLabelRemotePortAllTimeLength = "稼働時間全体";
        const string NameRemotePrintGraphPortAllTitle = "稼働全体グラフ";
 
        // each By Segment
        const string NameLabelRemotePortEachTime = "稼働時間セグメント集計";
        const string NameRemotePrintGraphPortEachTitle = "稼働セグメントグラフ";
        /// <summary>
        /// The {0} slot takes the segment number.
        /// </summary>
        const string FormatRemotePrintGrafPortSegNum  = "第 {0} セグメント";

        #endregion

        #region "Each Remote Day Report"
        // Constants for the Monthly Data Report

        // Constants for Header
        const int TopXPrintDayPortHeader = 20;
        /// <summary>
        /// The header starts at (20, 20), with a column step of 200 and a row step of 18.
        /// </summary>
        const int TopYPrintDayPortHeader = 20;
        const int OffsetXPrintDayPortHeader = 200;
        const int OffsetYPrintDayPortHeader = 18;
        /// <summary>
        /// Font sizes for the header title, section titles and header text.
        /// </summary>
        const float FontSizePrintDayPortHeadTitle = 14.0F;
        const float FontSizePrintDayPortTitle = 11.0F;
        const float FontSizePrintDayPortHeader = 9.0F;
        /// <summary>
        /// Title printed on the daily port report.
        /// </summary>
        const string NamePrintDayPortHeader = "製造設備稼働状況報告日報";
        /// <summary>
        /// Header field captions, each ending in a full-width colon.
        /// </summary>
        const string NamePrintDayPortProduct = "製品名：";
        const string NamePrintDayPortLotNum = "ロット番号：";
        const string NamePrintDayPortSampling = "測定間隔：";
        const string NamePrintDayPortSetPlace = "設置場所：";
        const string NamePrintDayPortMesMonth = "測定日：";
        const string NamePrintDayPortReportDay = "報告日：";
        const string NamePrintDayPortCompany = "会社名：";
        const string NamePrintDayPortReporter = "報告者：";


        // Size of the Box for the Report Header
        const int SizeXPrintDayPortHead0 = 420;
        /// <summary>
        /// The header box widths 420 + 250 + 60 + 60 add up to 790, the full print width of
        /// SizeXPrintDayPortData.
        /// </summary>
        const int SizeXPrintDayPortHead1 = 250;
        const int SizeXPrintDayPortHead2 = 60;
        const int SizeXPrintDayPortHead3 = 60;
        /// <summary>
        /// All header boxes are 60 high.
        /// </summary>
        const int SizeYPrintDayPortHead = 60;


        // Constant for the Data
        const int TopXPrintDayPortData = 20;
        /// <summary>
        /// The daily page stacks its blocks with 30-unit gaps: data from Y 120 to 420, graph from
        /// 450 to 810, hour graph from 840 to 990, and comment from 1020 to 1120, all 790 wide from
        /// X 20.
        /// </summary>
        const int TopYPrintDayPortData = 120;
        const int OffsetYPrintDayPortData = 30;
        /// <summary>
        /// A 13-point font for the daily data block.
        /// </summary>
        const float FontSizePrintDayPortData = 13.0F;
        const int SizeXPrintDayPortData = 790;
        const int SizeYPrintDayPortData = 300;
        /// <summary>
        /// Title of the data block.
        /// </summary>
        const string NamePrintDayPortData = "時間集計データ";
       
        const int PrintDayPortDataPosX = 20;
        /// <summary>
        /// Inside the data block, the text starts at (20, 30), with columns 150 apart and rows 28
        /// apart.
        /// </summary>
        const int PrintDayPortDataPosY = 30;
        const int PrintDayPortDataSizeX = 790;
        const int PrintDayPortDataSizeY = 300;
        const int PrintDayPortDataOffsetX = 150;
        const int PrintDayPortDataOffsetY = 28;

        // Constants for the date of DayPortData Column Label
        const string NameLabelDayPortDataAllTime = "稼働時間全体集計";
        const string NameLabelDayPortDataAllTimeLength = "稼働時間全体";
        /// <summary>
        /// Same text as FormatLabelRemotePortDuration.
        /// </summary>
        const string FormatLabelDayPortDataDuration = "測定時間帯 : {0} 時 {1:00} 分 〜 {2} 時 {3:00} 分迄";

        // Customer Code is Diffrent for DayPort
        const string NameLabelDayPortDataMarkName = "指標名";
        const string NameLabelDayPortDataActiveTime = "稼働時間";
        const string NameLabelDayPortDataTotalSec = "秒数換算";
        const string NameLabelDayPortDataPercentage = "割合(%)";

        const int TopXPrintRemoteDayPortInd = 5;
        /// <summary>
        /// In the daily graph the priority label sits at Y 35 rather than 65; the port labels still
        /// start at 125 and step by 40.
        /// </summary>
        const int TopYPrintRemoteDayPortPriority = 35;
        const int TopYPrintRemoteDayPortInd = 125;
        const int OffsetYPrintRemoteDayPortInd = 40;

        // Constants for Graph
        const int TopXPrintDayPortGraph = 20;
         /// <summary>
         /// The daily graph block sits at (20, 450), 790 by 360.
         /// </summary>
         const int TopYPrintDayPortGraph = 450;
         const float FontSizePrintDayPortGraph = 10.0F;
         const int SizeXPrintDayPortGraph = 790;
         const int SizeYPrintDayPortGraph = 360;
         /// <summary>
         /// Title of the daily graph block.
         /// </summary>
         const string NamePrintDayPortGraph = "優先順位及び指標個別グラフ";

        const int TopXPrintHourPortGraph = 20;
        /// <summary>
        /// The hour graph block sits at (20, 840), 790 by 150.
        /// </summary>
        const int TopYPrintHourPortGraph = 840;
        const float FontSizePrintHourPortGraph = 10.0F;
        const int SizeXPrintHourPortGraph = 790;
        const int SizeYPrintHourPortGraph = 150;
        /// <summary>
        /// Title of the hour graph block.
        /// </summary>
        const string NamePrintHourPortGraph = "時間割グラフ";

        const int TopXPrintHourPortGraphFrame = 5;
        /// <summary>
        /// The frame at (5, 5), 780 by 115, lies inside the 790 by 150 hour graph.
        /// </summary>
        const int TopYPrintHourPortGraphFrame = 5;
        const int SizeXPrintHourPortGraphFrame = 780;
        const int SizeYPrintHourPortGraphFrame = 115;

        // Constants for Commnets
         const int TopXPrintDayPortComment = 20;
         /// <summary>
         /// The comment box sits at (20, 1020), 790 by 100.
         /// </summary>
         const int TopYPrintDayPortComment = 1020;
         const float FontSizePrintDayPortComment = 10.0F;
         const int SizeXPrintDayPortComment = 790;
         const int SizeYPrintDayPortComment = 100;
        /// <summary>
        /// Title of the comment box.
        /// </summary>
        const string NamePrintDayPortComment = "報告者コメント";
        /// <summary>
        /// If the comment is cut into pieces of 76 characters drawn 22 apart, four full lines (4 *
        /// 22 = 88) fit in the 100-high box.
        /// </summary>
        const int SubStrPrintDayPortComment = 76;
        const int YSpacePrintDayPortComment = 22;

        #endregion

        #region "Month Printing Document"
        const int TopXPanelPrintMonthReport = 600;
        /// <summary>
        /// The month-report panel is 300 by 200 at (600, 60).
        /// </summary>
        const int TopYPanelPrintMonthReport = 60;
        const int SizeXPanelPrintMonthReport = 300;
        const int SizeYPanelPrintMonthReport = 200;
        /// <summary>
        /// An 11-point base for the month-report panel.
        /// </summary>
        const float FontSizePanelPrintMonthReport = 11.0F;
        const string BackColorPanelPrintMonthReport = "Azure";


        /// <summary>
        /// Title position in the month-report panel.
        /// </summary>
        const int TopXLabelMonthReportTitle = 10;
        const int TopYLabelMonthReportTitle = 10;
        const float FontSizeLabelMonthReportTitle = 12.0F;
        /// <summary>
        /// Title text of the month-report panel.
        /// </summary>
        const string NameLabelMonthReportTitle = "月報報告書作成";

        /// <summary>
        /// The go button at (200, 20), 90 by 30, ends at X 290, inside the 300-wide panel.
        /// </summary>
        const int TopXButtonPrintMonthGo = 200;
        const int TopYButtonPrintMonthGo = 20;
        const int SizeXButtonPrintMonthGo = 90;
        const int SizeYButtonPrintMonthGo = 30;
        const float FontSizeButtonPrintMonthGo = 11.0F;
        /// <summary>
        /// Caption of the month-print button.
        /// </summary>
        const string NameButtonPrintMonthGo = "月報印刷";


        /// <summary>
        /// The company label sits at (10, 38) and its text box at (50, 38), ending at X 170.
        /// </summary>
        const int TopXLabelPrintMonthMonthCompany = 10;
        const int TopYLabelPrintMonthMonthCompany = 38;
        const string NameLabelPrintMonthMonthCompany = "会社名: ";
        /// <summary>
        /// Company caption followed by the entered name.
        /// </summary>
        const string FormatLabelPrintMonthMonthCompany = "会社名:  {0}";

        const int TopXTextBoxPrintMonthMonthCompany = 50;
        const int TopYTextBoxPrintMonthMonthCompany = 38;
        const int SizeXTextBoxPrintMonthMonthCompany = 120;
        const int SizeYTextBoxPrintMonthMonthCompany = 30;

        /// <summary>
        /// The person label sits at (10, 65) and its text box at (60, 65).
        /// </summary>
        const int TopXLabelPrintMonthMonthPerson = 10;
        const int TopYLabelPrintMonthMonthPerson = 65;
        const string NameLabelPrintMonthMonthPerson = "担当者名";
        /// <summary>
        /// Caption for the person in charge followed by the entered name.
        /// </summary>
        const string FormatLabelPrintMonthMonthPerson = "担当者名 {0}";

        const int TopXTextBoxPrintMonthMonthPerson = 60;
        const int TopYTextBoxPrintMonthMonthPerson = 65;
        const int SizeXTextBoxPrintMonthMonthPerson = 120;
        const int SizeYTextBoxPrintMonthMonthPerson = 30;


        /// <summary>
        /// The comment box at (10, 100), 280 by 90, ends at 290 and 190, inside the 300 by 200
        /// panel.
        /// </summary>
        const int TopXRichTextPrintMonthCom = 10;
        const int TopYRichTextPrintMonthCom = 100;
        const int SizeXRichTextPrintMonthCom = 280;
        const int SizeYRichTextPrintMonthCom = 90;
        const float FontSizeRichTextPrintMonthCom = 11.0F;
        /// <summary>
        /// Back colour name for the comment box.
        /// </summary>
        const string BackColorRichTextPrintMonthCom = "MistyRose";
        #endregion

        #region "Month Printing Constants"

        /// <summary>
        /// The monthly header starts at Y 10, 10 higher than the daily header.
        /// </summary>
        const int TopXPrintMonthPortHeader = 20;
        const int TopYPrintMonthPortHeader = 10;
        const int OffsetXPrintMonthPortHeader = 200;
        const int OffsetYPrintMonthPortHeader = 18;
        const float FontSizePrintMonthPortHeadTitle = 14.0F;
        const float FontSizePrintMonthPortTitle = 11.0F;
        const float FontSizePrintMonthPortHeader = 9.0F;
         /// <summary>
         /// Title printed on the monthly port report.
         /// </summary>
         const string NamePrintMonthPortHeader = "製造設備稼働状況報告書";
        const string NamePrintMonthPortProduct = "製品名：";
        const string NamePrintMonthPortLotNum = "ロット番号：";
        const string NamePrintMonthPortSampling = "測定間隔：";
        const string NamePrintMonthPortSetPlace = "設置場所：";
        /// <summary>
        /// The monthly header prints the measured month where the daily one prints the measured
        /// day.
        /// </summary>
        const string NamePrintMonthPortMesMonth = "測定月：";
        const string NamePrintMonthPortReportDay = "報告日：";
        const string NamePrintMonthPortCompany = "会社名：";
        const string NamePrintMonthPortReporter = "報告者：";


        // Size of the Box for the Report Header
        const int SizeXPrintMonthPortHead0 = 420;
        const int SizeXPrintMonthPortHead1 = 250;
        const int SizeXPrintMonthPortHead2 = 60;
        const int SizeXPrintMonthPortHead3 = 60;
        /// <summary>
        /// All monthly header boxes are 60 high.
        /// </summary>
        const int SizeYPrintMonthPortHead = 60;


        // Constant for the Data
        const int TopXPrintMonthPortData = 20;
        /// <summary>
        /// The monthly data starts at Y 105, with rows 20 apart.
        /// </summary>
        const int TopYPrintMonthPortData = 105;
         const int OffsetYPrintMonthPortData = 20;
        const float FontSizePrintMonthPortData = 8.0F;              // Reduce the Font Size
        /// <summary>
        /// Spacing for the day-of-week column and offset for the measure column.
        /// </summary>
        const int SpaceXPrintMonthDayOfWeek = 65;
        const int OffsetXPrintMonthMeasure = 80;
        /// <summary>
        /// Length of 20 for the product text on the monthly report.
        /// </summary>
        const int PrintProductLength = 20;

        /// <summary>
        /// The column widths D0, T0, T1, T2, P0, P1, P2 and A0 add up to 90 + 110 + 70 + 40 + 100 +
        /// 60 + 40 + 90 = 600.
        /// </summary>
        const int SizeXPrintMonthPortDataD0 = 90;
        const int SizeXPrintMonthPortDataT0 = 110;
        const int SizeXPrintMonthPortDataT1 = 70;
        const int SizeXPrintMonthPortDataT2 = 40;
        const int SizeXPrintMonthPortDataP0 = 100;
        const int SizeXPrintMonthPortDataP1 = 60;
        const int SizeXPrintMonthPortDataP2 = 40;
        const int SizeXPrintMonthPortDataA0 = 90;
        /// <summary>
        /// Row heights for the monthly data table.
        /// </summary>
        const int SizeYPrintMonthPortData0 = 20;
        const int SizeYPrintMonthPortData1 = 20;

        /// <summary>
        /// The table body is 620 high, so from Y 105 it reaches 725, before the statistics block at
        /// 790.
        /// </summary>
        const int SizeYPrintMonthPortData2 = 620;

        /// <summary>
        /// Column headings for the monthly table.
        /// </summary>
        const string NamePrintMonthPortDataDate = "測定日";
        const string NamePrintMonthPortDataAll = "日測全体時間";
        const string NamePrintMonthPortDataTime = "時:分:秒";
        const string NamePrintMonthPortDataRatio = "比率％";

        /// <summary>
        /// The channel number followed by "CH": 2 gives "2CH".
        /// </summary>
        const string FormatPrintMonthPortDataPort = "{0}CH";
        const string NamePrintMonthPortDataAssum = "備考";
        /// <summary>
        /// Month unpadded and day in two digits: 4 and 3 give "4月03日".
        /// </summary>
        const string FormatPrintMonthPortDataDate = "{0}月{1:00}日";
        /// <summary>
        /// Hours unpadded, minutes and seconds in two digits: 3, 7 and 9 give "3:07:09".
        /// </summary>
        const string FormatPrintMonthPortDataActive = "{0}:{1:00}:{2:00}";
        /// <summary>
        /// Ratio with one decimal place.
        /// </summary>
        const string FormatPrintMonthPortDataRatio = "{0:0.0}";
        /// <summary>
        /// Text printed when no value is available.
        /// </summary>
        const string NamePrintMonthPortDataNA = "N/A";
        const string NamePrintMonthPortDataAverage = "平均値";

        // Constants for the Statistic Part
        const int TopXPrintMonthPortStat = 20;
        /// <summary>
        /// The monthly page stacks statistics from Y 790 to 890, the graph from 915 to 1065, and
        /// the comment from 1090 to 1130, with 25-unit gaps.
        /// </summary>
        const int TopYPrintMonthPortStat = 790;
        const float FontSizePrintMonthPortStat = 8.0F;
         const int SizeXPrintMonthPortStat = 790;
         const int SizeYPrintMonthPortStat = 100;
        /// <summary>
        /// Title of the statistics block.
        /// </summary>
        const string NamePrintMonthPortStat = "統計値";

        /// <summary>
        /// Same text as FormatLabelSearchMonthTotalDataTitle without its leading caption.
        /// </summary>
        const string FormatLabelSearchMonthTotalTitle= "月間総測定時間  {0} 時間  {1:00} 分";  //[5.9]

        /// <summary>
        /// Statistics text starts at (10, 27), with a 130-wide ID column, 110-wide data columns,
        /// and rows 15 apart.
        /// </summary>
        const int TopXPrintMonthPortStatData = 10;
        const int TopYPrintMonthPortStatData = 27;
        const int OffsetXPrintMonthPortStatID = 130;
        const int OffsetXPrintMonthPortStatData = 110;
        const int OffsetYPrintMonthPortStatData = 15;

        // Constants for the Monthly Graph Line
        const int TopXPrintMonthPortGraph = 20;
        /// <summary>
        /// The monthly graph sits at (20, 915), 790 by 150.
        /// </summary>
        const int TopYPrintMonthPortGraph = 915;
        const float FontSizePrintMonthPortGraph = 10.0F;
        const float FontSizePrintMonthPortLabelY = 8.0F;
        const int SizeXPrintMonthPortGraph = 790;
        const int SizeYPrintMonthPortGraph = 150;

        /// <summary>
        /// Title of the monthly graph.
        /// </summary>
        const string NamePrintMonthPortGraph = "集合グラフ";

        /// <summary>
        /// Offsets and sizes for the colour key and its bars.
        /// </summary>
        const int OffsetXPrintPortColorIndexPos = 80;

        const int OffsetXPrintPortColorBarPos = 40;
        const int OffsetYPrintPortColorIndexPos = 9;  
        /// <summary>
        /// Length and height of each colour bar.
        /// </summary>
        const int LengthPrintPortColorBar = 20;
        const int SizeYPrintPortColorBar = 15;
        const int SizeYPrintPortGraphColor = 2;


        /// <summary>
        /// Same format as FormatLabelSearchMonthPTYTop.
        /// </summary>
        const string FormatPrintPortGraphMaxY = "{0}時間{1:00}分";
        /// <summary>
        /// The inner graph at (80, 3), 707 by 144, ends at 787 and 147, inside the 790 by 150
        /// graph.
        /// </summary>
        const int TopXPrintMonthPortGraphIn = 80;
        const int TopYPrintMonthPortGraphIn = 3;
        const int SizeXPrintMonthPortGraphIn = 707;
        const int SizeYPrintMonthPortGraphIn = 144;

        // Constants for Commnets
        const int TopXPrintMonthPortComment = 20;
        /// <summary>
        /// The comment box is only 40 high; at a line spacing of 22 it holds one full line.
        /// </summary>
        const int TopYPrintMonthPortComment = 1090;
        const float FontSizePrintMonthPortComment = 9.0F;
        const int SizeXPrintMonthPortComment = 790;
        const int SizeYPrintMonthPortComment = 40;
        /// <summary>
        /// Title of the monthly comment box.
        /// </summary>
        const string NamePrintMonthPortComment = "報告者コメント";
        /// <summary>
        /// Piece length and line spacing for the monthly comment.
        /// </summary>
        const int SubStrPrintMonthPortComment = 76;
        const int YSpacePrintMonthPortComment = 22;
        #endregion


        #region "PDAT-GALBEDOR The Monthly Chart display"
        

        #region "PDAT-GALBEDOR Main Constatns"


        // For the General Line Picture Box
        const int TopXPanelSpecificGALBEDOR = 30;
        /// <summary>
        /// The main panel at (30, 80), 1200 by 850, ends at X 1230 and Y 930.
        /// </summary>
        const int TopYPanelSpecificGALBEDOR = 80;
        const int SizeXPanelSpecificGALBEDOR = 1200;
        const int SizeYPanelSpecificGALBEDOR = 850;
        /// <summary>
        /// An 11-point base for the main panel.
        /// </summary>
        const float FontSizePanelSpecificGALBEDOR = 11.0F;
        const string BackColorPanelSpecificGALBEDOR = "SeaShell";

        /// <summary>
        /// Title position of the main panel.
        /// </summary>
        const int TopXLabelSpecificGALBEDORTitle = 20;
        const int TopYLabelSpecificGALBEDORTitle = 10;
        const float FontSizeLabelSpecificGALBEDORTitle = 14.0F;
        /// <summary>
        /// Title text of the main panel.
        /// </summary>
        const string NameLabelSpecificGALBEDORTitle = "製造装置稼働状況推移図";

        /// <summary>
        /// The table picture at (100, 350), 1070 by 450, ends at X 1170 and Y 800.
        /// </summary>
        const int TopXPictureBoxSpecificGALBEDORTable = 100;
        const int TopYPictureBoxSpecificGALBEDORTable = 350;
        const int SizeXPictureBoxSpecificGALBEDORTable = 1070;
        const int SizeYPictureBoxSpecificGALBEDORTable = 450;

        /// <summary>
        /// Font and back colour for the table picture.
        /// </summary>
        const float FontSizePictureBoxSpecificGALBEDORTable = 11.0F;
        const string BackColorPictureBoxSpecificGALBEDORTable = "AliceBlue";

        /// <summary>
        /// Line colours for the off, work, warm-up and on-work states.
        /// </summary>
        const string LineOffColorPictureBoxSpecificGALBEDORTable   = "White";
        const string LineOffColorPictureBoxSpecificGALBEDORWork    = "Tan";
        const string LineColorPictureBoxSpecificGALBEDORWormUp     = "Pink";
        const string LineColorPictureBoxSpecificGALBEDOROnWork     = "Green";
        /// <summary>
        /// Line width of 40 for the table rows.
        /// </summary>
        const int LineSizePictureBoxSpecificGALBEDORTable      = 40;

        /// <summary>
        /// The table rows start at Y 40 and step by 61. The seven PosY values, 40, 101, 162, 223,
        /// 284, 345 and 406, follow that step, and the last 40-wide line ends at 446, inside the
        /// 450 height.
        /// </summary>
        const int TopYPosPictureBoxSpecificGALBEDORTable       = 40;
        const int OffseYPosPictureBoxSpecificGALBEDORTable     = 61;

        /// <summary>
        /// Y position of each table row line.
        /// </summary>
        const int PosYPTPictureBoxSpecificGALBEDORTable        = 40;
        const int PosYP0PictureBoxSpecificGALBEDORTable        = 101;
        const int PosYP1PictureBoxSpecificGALBEDORTable        = 162;
        const int PosYP2PictureBoxSpecificGALBEDORTable        = 223;
        const int PosYP3PictureBoxSpecificGALBEDORTable        = 284;
        const int PosYP5PictureBoxSpecificGALBEDORTable        = 345;
        const int PosYP6PictureBoxSpecificGALBEDORTable        = 406;

        /// <summary>
        /// The table title at (40, 320) sits above the table picture at Y 350.
        /// </summary>
        const int TopXLabelSpecificGALBEDORTableTitle = 40;
        const int TopYLabelSpecificGALBEDORTableTitle = 320;
        const float FontSizeLabelSpecificGALBEDORTableTitle = 14.0F;
        const string NameLabelSpecificGALBEDORTableTitle = "指標日生推移";

        /// <summary>
        /// The three buttons are 75 by 35 at Y 15, at X 800, 890 and 980, a pitch of 90 that leaves
        /// 15-pixel gaps.
        /// </summary>
        const int TopYButtonSpecificGALBEDOR = 15;
        const int SizeXButtonSpecificGALBEDOR = 75;
        const int SizeYButtonSpecificGALBEDOR = 35;
        /// <summary>
        /// An 11-point font for the three buttons.
        /// </summary>
        const float FontSizeButtonSpecificGALBEDOR = 11.0F;

        const int TopXButtonSpecificGALBEDORSetting = 800;    // Setting Configulation of the component for the main line this constants is used for the other place
        const int TopXButtonSpecificGALBEDORPrint = 890;     // Printout to the laser / inkjet printer       
        const int TopXButtonSpecificGALBEDORReturn = 980;    // return to the main window
        /// <summary>
        /// Button captions.
        /// </summary>
        const string NameButtonSpecificGALBEDORUpward = "製造品";
        const string NameButtonSpecificGALBEDORDownward = "集計";
        const string NameButtonSpecificGALBEDORSetting = "接続構成";
        /// <summary>
        /// Message used when a port is assigned to more than one item.
        /// </summary>
        const string MessageDoubleBitValePort = "このポートは他の項目にも割り当てられています";
        /// <summary>
        /// Captions of the print and return buttons.
        /// </summary>
        const string NameButtonSpecificGALBEDORPrint = "印刷";
        const string NameButtonSpecificGALBEDORReturn = "戻る";

        // Tatble for the Data 
        const int TopXLabelSpecificTable = 20;
        const int TopYLabelSpecificTable = 380;
        const int OffsetYLabelSpecificTable = 60;

        // Label for the Date
        const int TopXLabelSpecificMeasuredDate = 250;
        const int TopYLabelSpecificMeasuredDate = 15;
        /// <summary>
        /// Year, month and day slots, separated by spaces.
        /// </summary>
        const string FormatLabelSpecificMeasuredDate = "{0} 年 {1} 月 {2} 日";

        // Labe for Time
        const int TopXLabelSpecificTableTime= 100;
        const int OffsetXLabelSpecificTableTime = 1010;
        const int TopYLabelSpecificPTableTime= 810;
        /// <summary>
        /// Hour and minute slots.
        /// </summary>
        const string FormatLabelSpecificTableTime = "{0} 時 {1} 分";
        #endregion

        #region "GALBEDOR State Diaplay On oprating Time"
        // for the Work Information
        // PanelSpecificGALBEDORWork Constatns
        const int TopXPanelSpecificGALBEDORWork = 10;
        const int TopYPanelSpecificGALBEDORWork = 60;
        const int SizeXPanelSpecificGALBEDORWork = 250;
        const int SizeYPanelSpecificGALBEDORWork = 250;
        /// <summary>
        /// An 11-point base for the work panel.
        /// </summary>
        const float FontSizePanelSpecificGALBEDORWork = 11.0F;
        const string BackColorPanelSpecificGALBEDORWork = "Wheat";

        /// <summary>
        /// Work labels at X 10 step by 30 from Y 10 to 160; each text box sits at X 110, 100 by 25,
        /// on its label's row.
        /// </summary>
        const int TopXLabelSpecificGALBEDORWorkNumber = 10;
        const int TopYLabelSpecificGALBEDORWorkNumber = 10;
        const string NameLabelSpecificGALBEDORWorkNumber = "作業番号";
        /// <summary>
        /// Work-number caption followed by its value.
        /// </summary>
        const string FormatLabelSpecificGALBEDORWorkNumber = "作業番号  {0}";   //[6.15]

        /// <summary>
        /// Text box for the work number.
        /// </summary>
        const int TopXTextBoxSpecificGALBEDORWorkNumber = 110;
        const int TopYTextBoxSpecificGALBEDORWorkNumber = 10;
        const int SizeXTextBoxSpecificGALBEDORWorkNumber = 100;
        const int SizeYTextBoxSpecificGALBEDORWorkNumber = 25;

        /// <summary>
        /// Product-name row.
        /// </summary>
        const int TopXLabelSpecificGALBEDORProductName = 10;
        const int TopYLabelSpecificGALBEDORProductName = 40;
        const string NameLabelSpecificGALBEDORProductName = "品種名　";
        const string FormatLabelSpecificGALBEDORProductName = "品種名　 {0}";    //[6.15]

        const int TopXTextBoxSpecificGALBEDORProductName = 110;
        const int TopYTextBoxSpecificGALBEDORProductName = 40;
        const int SizeXTextBoxSpecificGALBEDORProductName = 100;
        const int SizeYTextBoxSpecificGALBEDORProductName = 25;

        /// <summary>
        /// Line-number row.
        /// </summary>
        const int TopXLabelSpecificGALBEDORLineNumber = 10;
        const int TopYLabelSpecificGALBEDORLineNumber = 70;
        const string NameLabelSpecificGALBEDORLineNumber = "工程番号";
        const string FormatLabelSpecificGALBEDORLineNumber = "工程番号  {0}";    //[6.15]

        const int TopXTextBoxSpecificGALBEDORLineNumber = 110;
        const int TopYTextBoxSpecificGALBEDORLineNumber = 70;
        const int SizeXTextBoxSpecificGALBEDORLineNumber = 100;
        const int SizeYTextBoxSpecificGALBEDORLineNumber = 25;

        /// <summary>
        /// Lot-number row.
        /// </summary>
        const int TopXLabelSpecificGALBEDORLotNumber = 10;
        const int TopYLabelSpecificGALBEDORLotNumber = 100;
        const string NameLabelSpecificGALBEDORLotNumber = "ロット番号";
        const string FormatLabelSpecificGALBEDORLotNumber = "ロット番号 {0}";    //[6.15]

        const int TopXTextBoxSpecificGALBEDORLotNumber = 110;
        const int TopYTextBoxSpecificGALBEDORLotNumber = 100;
        const int SizeXTextBoxSpecificGALBEDORLotNumber = 100;
        const int SizeYTextBoxSpecificGALBEDORLotNumber = 25;

        /// <summary>
        /// Operator row.
        /// </summary>
        const int TopXLabelSpecificGALBEDOROperator = 10;
        const int TopYLabelSpecificGALBEDOROperator = 130;
        const string NameLabelSpecificGALBEDOROperator = "作業者名";
        const string FormatLabelSpecificGALBEDOROperator = "作業者名 {0}";       //[6.15]

        const int TopXTextBoxSpecificGALBEDOROperator = 110;
        const int TopYTextBoxSpecificGALBEDOROperator = 130;
        const int SizeXTextBoxSpecificGALBEDOROperator = 100;
        const int SizeYTextBoxSpecificGALBEDOROperator = 25;

        /// <summary>
        /// The work-day label is the sixth row, at Y 160; it has no text box.
        /// </summary>
        const int TopXLanelSpecificGALBEDORWorkDay = 10;
        const int TopYLanelSpecificGALBEDORWorkDay= 160;
        const string NameLanelSpecificGALBEDORWorkDay= "作業日";
        /// <summary>
        /// Month and day slots.
        /// </summary>
        const string FormatLanelSpecificGALBEDORWorkDay = "作業日  {0}月 {1}日";     //[6.15]

        // For DisplayData

        const int TopXPanelSpecificGALBEDORDayTotal = 270;
        const int TopYPanelSpecificGALBEDORDayTotal= 60;
        const int SizeXPanelSpecificGALBEDORDayTotal = 250;
        const int SizeYPanelSpecificGALBEDORDayTotal= 250;
        /// <summary>
        /// An 11-point base for the day-total panel.
        /// </summary>
        const float FontSizePanelSpecificGALBEDORDayTotal = 11.0F;
        const string BackColorPanelSpecificGALBEDORDayTotal = "MistyRose";

        /// <summary>
        /// Day-total labels at X 10 step by 30 from Y 10 to 160.
        /// </summary>
        const int TopXLabelSpecificGALBEDORMachineInfo = 10;
        const int TopYLabelSpecificGALBEDORMachineInfo = 10;
        const string FormatLabelSpecificGALBEDORMachineInfo = "設備情報   {0}";

        const int TopXLabelSpecificGALBEDORTotalPowerUp = 10;
        const int TopYLabelSpecificGALBEDORTotalPowerUp = 40;
        /// <summary>
        /// Value in hours per day.
        /// </summary>
        const string FormatLabelSpecificGALBEDORTotalPowerUp= "総電源投入    {0} h/日";    //[6.15]

        const int TopXLabelSpecificGALBEDORTotalWorkTime = 10;
        const int TopYLabelSpecificGALBEDORTotalWorkTime = 70;
        /// <summary>
        /// Work time in hours per day.
        /// </summary>
        const string FormatLabelSpecificGALBEDORTotalWorkTime = "総作業時間    {0} h/日";          //[6.15]

        const int TopXLabelSpecificGALBEDORTotalWaitTime = 10;
        const int TopYLabelSpecificGALBEDORTotalWaitTime = 100;
        /// <summary>
        /// Wait time in hours per day.
        /// </summary>
        const string FormatLabelSpecificGALBEDORTotalWaitTime = "総待機時間    {0} h/日";         //[6.15]

        const int TopXLabelSpecificGALBEDORTotalUpTime = 10;
        const int TopYLabelSpecificGALBEDORTotalUpTime = 130;
        /// <summary>
        /// Up time in hours per day.
        /// </summary>
        const string FormatLabelSpecificGALBEDORTotalUpTime = "総稼働時間    {0} h/日";          //[6.15]

        const int TopXLabelSpecificGALBEDORStopTimes = 10;
        const int TopYLabelSpecificGALBEDORStopTimes = 160;
        /// <summary>
        /// Stop count per day.
        /// </summary>
        const string FormatLabelSpecificGALBEDORStopTimes = "総停止回数    {0} 回/日";         //[6.15]

        /// <summary>
        /// Position and size of the summary panel.
        /// </summary>
        const int TopXPanelSpecificGALBEDORSummary = 530;
        const int TopYPanelSpecificGALBEDORSummary = 60;
        const int SizeXPanelSpecificGALBEDORSummary = 250;
        const int SizeYPanelSpecificGALBEDORSummary = 250;
        const float FontSizePanelSpecificGALBEDORSummary = 11.0F;
        const string BackColorPanelSpecificGALBEDORSummary = "Ivory";

        /// <summary>
        /// Summary labels step by 30 from Y 10; the eight of them reach Y 220, inside the 250
        /// height.
        /// </summary>
        const int TopXLabelSpecificGALBEDORSummary = 10;
        const int TopYLabelSpecificGALBEDORSummary = 10;
        const int OffsetYLabelSpecificGALBEDORSummary = 30;
        /// <summary>
        /// Names padded with trailing spaces so they line up.
        /// </summary>
        const string NameLabelSpecificGALBEDORSumPowerOn = "電源投入  ";
        const string NameLabelSpecificGALBEDORSumWorkHour = "作業時間  ";
        const string NameLabelSpecificGALBEDORSumWaitHour = "待機時間  ";
        const string NameLabelSpecificGALBEDORSumSetTime = "段取り時間";
        const string NameLabelSpecificGALBEDORSumAtWork = "稼働時間  ";
        const string NameLabelSpecificGALBEDORSumStopHour = "停止時間  ";
        const string NameLabelSpecificGALBEDORSumStopTimes = "停止回数  ";
        const string NameLabelSpecificGALBEDORSumWorkRatio = "稼働率    ";

        /// <summary>
        /// Summary text boxes sit at X 110, 100 by 25, from Y 10.
        /// </summary>
        const int TopXTextBoxSpecificGALBEDORSummary = 110;
        const int TopYTextBoxSpecificGALBEDORSummary = 10;
        const int SizeXTextBoxSpecificGALBEDORSummary = 100;
        const int SizeYTextBoxSpecificGALBEDORSummary = 25;
        /// <summary>
        /// Values in hours per day.
        /// </summary>
        const string FormatLabelSpecificGALBEDORSumPowerOn = "電源投入     {0}  h/日";    //[6.15]
        const string FormatLabelSpecificGALBEDORSumWorkHour = "作業時間     {0}  h/日";
        const string FormatLabelSpecificGALBEDORSumWaitHour = "待機時間     {0}  h/日";
        const string FormatLabelSpecificGALBEDORSumSetTime  = "段取り時間   {0}  h/日";
        const string FormatLabelSpecificGALBEDORSumAtWork   = "稼働時間     {0}  h/日";
        const string FormatLabelSpecificGALBEDORSumStopHourt= "停止時間     {0}  h/日";
        const string FormatLabelSpecificGALBEDORSumStopTimes= "停止回数     {0}  回/日";
        /// <summary>
        /// Two decimal places: 87.5 gives "87.50".
        /// </summary>
        const string FormatLabelSpecificGALBEDORSumWorkRatio= "稼働率        {0:0.00}  %";

        /// <summary>
        /// Position and size of the day-sum panel.
        /// </summary>
        const int TopXPanelSpecificGALBEDORDaySum = 790;
        const int TopYPanelSpecificGALBEDORDaySum = 60;
        const int SizeXPanelSpecificGALBEDORDaySum = 250;
        const int SizeYPanelSpecificGALBEDORDaySum = 250;
        const float FontSizePanelSpecificGALBEDORDaySum = 11.0F;
        const string BackColorPanelSpecificGALBEDORDaySum = "LightCyan";

        /// <summary>
        /// Day-sum labels step by 30 from Y 10; the seven of them reach Y 190.
        /// </summary>
        const int TopXLabelSpecificGALBEDORDaySum = 10;
        const int TopYLabelSpecificGALBEDORDaySum = 10;
        const int OffsetYLabelSpecificGALBEDORDaySum = 30;


        /// <summary>
        /// Hours unpadded, minutes and seconds in two digits: 1, 5 and 9 give "1 時間  05 分 09 秒".
        /// </summary>
        const string FormatLabelSpecificGALBEDORDaySumMeasured = "作業状況:  {0} 時間  {1:00} 分 {2:00} 秒";        //[6.15]
        const string FormatLabelSpecificGALBEDORDaySumPowerUpTime = "電源投入:  {0} 時間  {1:00} 分 {2:00} 秒";
        const string FormatLabelSpecificGALBEDORDaySumDieOnTime = "型取付け:  {0} 時間  {1:00} 分 {2:00} 秒";
        const string FormatLabelSpecificGALBEDORDaySumOAtWorkTime = "設備稼働:  {0} 時間  {1:00} 分 {2:00} 秒";
        const string FormatLabelSpecificGALBEDORDaySumStopTime = "エラー停止:  {0} 時間  {1:00} 分 {2:00} 秒";
        const string FormatLabelSpecificGALBEDORDaySumWarmUpTime = "暖気運転:  {0} 時間  {1:00} 分 {2:00} 秒";
        const string FormatLabelSpecificGALBEDORDaySumOnProduction = "生産稼働:  {0} 時間  {1:00} 分 {2:00} 秒";
        #endregion

        #region "Setting data To The PDAT-GALBEDOR"
        // PanelSpecificGALBEDORDayTotal Constats
        const int TopXPanelSpecificGALBEDORSetting = 460;
        const int TopYPanelSpecificGALBEDORSetting = 60;
        const int SizeXPanelSpecificGALBEDORSetting = 400;
        const int SizeYPanelSpecificGALBEDORSetting = 300;
        /// <summary>
        /// An 11-point base for the settings panel.
        /// </summary>
        const float FontSizePanelSpecificGALBEDORSetting = 11.0F;
        const string BackColorPanelSpecificGALBEDORSetting = "PaleGreen";

        /// <summary>
        /// Channel labels at X 200 step by 35 from Y 20; the six rows reach Y 195.
        /// </summary>
        const int TopXLabelSpecificGWJCHSetting = 200;          // paramater for Label and ComboBox
        const int TopYLabelSpecificGWJCHSetting = 20;
        const int OffsetYLabelSpecificGWJCHSetting = 35;        // -----------------------------
        /// <summary>
        /// The {0} slot takes the value shown after the caption.
        /// </summary>
        const string FormatLabelSpecificGWJCHSetting = "指標: {0}";  //[6.15]

        /// <summary>
        /// Channel combos at X 300 use the same rows; at 85 wide they end at 385, inside the 400
        /// width.
        /// </summary>
        const int TopXComboBoxSpecificCHSetting = 300;          // position of LabelChanelSetting
        const int TopYComboBoxSpecificCHSetting = 20;
        const int OffsetYComboBoxSpecificCHSetting = 35;        // -----------------------------
        const int SizeXComboBoxSpecificCHSetting = 85;          // Size of LabelChanelSetting
        const int SizeYComboBoxSpecificCHSetting = 25;          //-------------------------------

        /// <summary>
        /// The work-line label sits at (10, 30) and its text box at (110, 30).
        /// </summary>
        const int TopXLabelSpecificGALBEDORWorkLine = 10;
        const int TopYLabelSpecificGALBEDORWorkLine = 30;
        const float FontSizeLabelSpecificGALBEDORWorkLine = 11.0F;
        const string NameLabelSpecificGALBEDORWorkLine = "製造工程番号";
        /// <summary>
        /// Work-line caption followed by its value.
        /// </summary>
        const string FormatLabelSpecificGALBEDORWorkLine = "製造工程番号:  {0}";

        const int TopXTextBoxSpecificGALBEDORWorkLine = 110;
        const int TopYTextBoxSpecificGALBEDORWorkLine = 30;
        const int SizeXTextBoxSpecificGALBEDORWorkLine = 100;
        const int SizeYTextBoxSpecificGALBEDORWorkLine = 25;

        /// <summary>
        /// The product, lot and operator rows sit at Y 60, 90 and 120, with text boxes at X 70, 120
        /// wide, ending at 190, left of the channel labels at 200.
        /// </summary>
        const int TopXLabelSpecificGALBEDORSetProduct = 10;
        const int TopYLabelSpecificGALBEDORSetProduct = 60;
        const string NameLabelSpecificGALBEDORSetProduct= "製品名";
        const string FormatLabelSpecificGALBEDORSetProduct = "製品名:  {0}";     //[6.15]

        const int TopXTextBoxSpecificGALBEDORSetProduct = 70;
        const int TopYTextBoxSpecificGALBEDORSetProduct = 60;
        const int SizeXTextBoxSpecificGALBEDORSetProduct = 120;
        const int SizeYTextBoxSpecificGALBEDORSetProduct = 30;

        /// <summary>
        /// Lot-number row of the settings panel.
        /// </summary>
        const int TopXLabelSpecificGALBEDORSetLotNumber = 10;
        const int TopYLabelSpecificGALBEDORSetLotNumber = 90;
        const string NameLabelSpecificGALBEDORSetLotNumber = "ロット番号";
        const string FormatLabelSpecificGALBEDORSetLotNumber = "ロット番号:  {0}";  //[6.15]

        const int TopXTextBoxSpecificGALBEDORSetLotNumber = 70;
        const int TopYTextBoxSpecificGALBEDORSetLotNumber = 90;
        const int SizeXTextBoxSpecificGALBEDORSetLotNumber = 120;
        const int SizeYTextBoxSpecificGALBEDORSetLotNumber = 30;

        /// <summary>
        /// Operator row of the settings panel.
        /// </summary>
        const int TopXLabelSpecificGALBEDORSetOperator = 10;
        const int TopYLabelSpecificGALBEDORSetOperator = 120;
        const string NameLabelSpecificGALBEDORSetOperator= "作業者名";
        const string FormatLabelSpecificGALBEDORSetOperator = "作業者名:  {0}";    //[6.15]

        const int TopXTextBoxSpecificGALBEDORSetOperator = 70;
        const int TopYTextBoxSpecificGALBEDORSetOperator = 120;
        const int SizeXTextBoxSpecificGALBEDORSetOperator = 120;
        const int SizeYTextBoxSpecificGALBEDORSetOperator = 30;


        #endregion

        #region "PDAT-GALBEDOR Printing Constants"

        /// <summary>
        /// The print header is 790 by 200 at (20, 20).
        /// </summary>
        const int TopXPrintGALBEDORPortHeader = 20;
        const int TopYPrintGALBEDORPortHeader = 20;
        const int SizeXPrintGALBEDORPortHeader = 790;
        const int SizeYPrintGALBEDORPortHeader = 200;
        /// <summary>
        /// Title printed on this port report.
        /// </summary>
        const string NamePrintGALBEDORPortHeader = "製造設備稼働状況報告(GWJ専用)";

        /// <summary>
        /// The print data block is 790 by 300 at (20, 110).
        /// </summary>
        const int TopXPrintGALBEDORPortData = 20;
        const int TopYPrintGALBEDORPortData = 110;
        const int SizeXPrintGALBEDORPortData = 790;
        const int SizeYPrintGALBEDORPortData = 300;
        /// <summary>
        /// Font sizes for the data and the spec text.
        /// </summary>
        const float FontSizePrintGALBEDORPortData = 11.0F;
        const float FontSizePrintGALBEDORPortSpec = 12.0F;
       
        /// <summary>
        /// Inside the data block, the text starts at (20, 30), with columns 150 apart and rows 22
        /// apart.
        /// </summary>
        const int PrintGALBEDORPortDataPosX = 20;
        const int PrintGALBEDORPortDataPosY = 30;
        const int PrintGALBEDORPortDataOffsetX = 150;
        const int PrintGALBEDORPortDataOffsetY = 22;

        // Constants for Graph
        const int TopXPrintGALBEDORPortGraph   = 20;
         const int TopYPrintGALBEDORPortGraph = 440;
         const int SizeXPrintGALBEDORPortGraph = 790;
         const int SizeYPrintGALBEDORPortGraph = 360;
         const float FontSizePrintGALBEDORPortGraph = 10.0F;
         /// <summary>
         /// Line widths for the component lines and the table lines.
         /// </summary>
         const int LineSizePrintSpecificGALBEDORComp  = 55;
         const int LineSizePrintSpecificGALBEDORTable = 20;
        const string NamePrintGALBEDORPortGraph = "暖気/生産及び指標個別グラフ";
        
       
        /// <summary>
        /// The inner box at (100, 35), 685 by 323, ends at 785 and 358, inside the 790 by 360
        /// graph.
        /// </summary>
        const int TopXPrintGALBEDORInnerPrintPort = 100;
        const int TopYPrintGALBEDORInnerPrintPort = 35;
        const int SizeXPrintIGWJnnerPrintPort= 685;
        const int SizeYPrintIGWJnnerPrintPort= 323;

        /// <summary>
        /// Time text sits at Y 362, with the stop time at X 80 and the start time at 700.
        /// </summary>
        const int TopXPrintGALBEDORPortStopTime = 80;
        const int TopXPrintGALBEDORPortStartTime = 700;
        const int TopYPrintGALBEDORPortTimeDisp  = 362;
        
        /// <summary>
        /// The priority label sits at Y 70; the port labels start at Y 130 and step by 40.
        /// </summary>
        const int TopXPrintGALBEDORInnerPortInd    = 5;
        const int TopYPrintGALBEDORPortPriority    = 70;
        const int TopYPrintGALBEDORInnerPortInd    = 130;
        const int OffsetYPrintGALBEDORInnerPortInd = 40;

        /// <summary>
        /// The lines start at X 105. The port lines run from Y 138 to 338, 40 apart, each 8 below
        /// its label (130 gives 138); the priority line sits at 80.
        /// </summary>
        const int PosXPrintGALBEDORPortStart       = 105;
        const int PosYPrintGALBEDORPortPrStart     = 80;
        const int PosYPrintGALBEDORPortPT0Start    = 138;
        const int PosYPrintGALBEDORPortPT1Start    = 178;
        const int PosYPrintGALBEDORPortPT2Start    = 218;
        const int PosYPrintGALBEDORPortPT3Start    = 258;
        const int PosYPrintGALBEDORPortPT4Start    = 298;
        const int PosYPrintGALBEDORPortPT5Start    = 338;

        #endregion
        #endregion
        #endregion

        #region "Definition of Control Part"

/*******************************************************************************************************************************/
        #region "Defintion fo Page Control"
        //Panel, Label, Button are defined in these section 

       // Added for remote selection panel group
        private System.Windows.Forms.Panel PanelRemote0RemoteSelect;
        /// <summary>
        /// Ten go buttons, 00 to 09, laid out with the ButtonSearchDateGo constants.
        /// </summary>
        private System.Windows.Forms.Button ButtonRemote0SearchDate00Go;
        private System.Windows.Forms.Button ButtonRemote0SearchDate01Go;
        private System.Windows.Forms.Button ButtonRemote0SearchDate02Go;
        private System.Windows.Forms.Button ButtonRemote0SearchDate03Go;
        private System.Windows.Forms.Button ButtonRemote0SearchDate04Go;
        private System.Windows.Forms.Button ButtonRemote0SearchDate05Go;
        private System.Windows.Forms.Button ButtonRemote0SearchDate06Go;
        private System.Windows.Forms.Button ButtonRemote0SearchDate07Go;
        private System.Windows.Forms.Button ButtonRemote0SearchDate08Go;
        private System.Windows.Forms.Button ButtonRemote0SearchDate09Go;
       /// <summary>
       /// Buttons for the other graph, the other choice and the return to main.
       /// </summary>
       private System.Windows.Forms.Button ButtonRemote0ShowOtherPart;
       private System.Windows.Forms.Button ButtomRemote0ReturnSelection;
       private System.Windows.Forms.Button ButtomRemote0ReturnToMain;

      

        // PanelPrint6Graphs Group Components
       private System.Windows.Forms.Panel PanelPrint6Graphs;
       /// <summary>
       /// The two radio buttons choose between the first and second remote for the 6-graph print.
       /// </summary>
       private System.Windows.Forms.RadioButton RadioButtonFirstRemote;
       private System.Windows.Forms.RadioButton RadioButtonSecondRemote;
       private System.Windows.Forms.Button ButtonPrint6Graphs;

       // Specific PDAT-GALBEDOR Control Definition
       private System.Windows.Forms.Panel PanelSpecificGALBEDOR;
       /// <summary>
       /// Main title label and table picture of the specific view.
       /// </summary>
       private System.Windows.Forms.Label LabelSpecificGALBEDORTitle;
       private System.Windows.Forms.PictureBox PictureBoxSpecificGALBEDORTable;
       private System.Windows.Forms.Label LabelSpecificGALBEDORTableTitle;
       /// <summary>
       /// Print, setting and return buttons, positioned with the three TopX button constants.
       /// </summary>
       private System.Windows.Forms.Button ButtonSpecificGALBEDORPrint;
       private System.Windows.Forms.Button ButtonSpecificGALBEDORSetting;
       private System.Windows.Forms.Button ButtonSpecificGALBEDORReturn;
       private System.Windows.Forms.Label LabelSpecificMeasuredDate;
       /// <summary>
       /// Start and stop time labels of the table.
       /// </summary>
       private System.Windows.Forms.Label LabelSpecificPStartTime;
       private System.Windows.Forms.Label LabelSpecificPStopTime;
       /// <summary>
       /// Table row labels.
       /// </summary>
       private System.Windows.Forms.Label LabelSpecificP0Table;
       private System.Windows.Forms.Label LabelSpecificP1Table;
       private System.Windows.Forms.Label LabelSpecificP2Table;
       private System.Windows.Forms.Label LabelSpecificP3Table;
       private System.Windows.Forms.Label LabelSpecificP4Table;
       private System.Windows.Forms.Label LabelSpecificP6Table;
       private System.Windows.Forms.Label LabelSpecificP7Table;

        //  PanelSpecificGALBEDORWork Group Component
        private System.Windows.Forms.Panel PanelSpecificGALBEDORWork;
        /// <summary>
        /// Each label here is paired with a text box that sits 100 to its right on the same row.
        /// </summary>
        private System.Windows.Forms.Label LabelSpecificGALBEDORWorkNumber;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORWorkNumber;
        private System.Windows.Forms.Label LabelSpecificGALBEDORProductName;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORProductName;
        private System.Windows.Forms.Label LabelSpecificGALBEDORLineNumber;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORLineNumber;
        private System.Windows.Forms.Label LabelSpecificGALBEDORLotNumber;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORLotNumber;
        private System.Windows.Forms.Label LabelSpecificGALBEDOROperator;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDOROperator;
        private System.Windows.Forms.Label LanelSpecificGALBEDORWorkDay;

        // PanelSpecificGALBEDORDayTotal Group Component
        private System.Windows.Forms.Panel PanelSpecificGALBEDORDayTotal;
        /// <summary>
        /// Day-total labels.
        /// </summary>
        private System.Windows.Forms.Label LabelSpecificGALBEDORMachineInfo;
        private System.Windows.Forms.Label LabelSpecificGALBEDORTotalPowerUp;
        private System.Windows.Forms.Label LabelSpecificGALBEDORTotalWorkTime;
        private System.Windows.Forms.Label LabelSpecificGALBEDORTotalWaitTime;
        private System.Windows.Forms.Label LabelSpecificGALBEDORTotalUpTime;
        private System.Windows.Forms.Label LabelSpecificGALBEDORStopTimes;

        // PanelSpecificGALBEDORDayTotal Group Component
        private System.Windows.Forms.Panel PanelSpecificGALBEDORSummary;
        /// <summary>
        /// Eight summary labels, each with a matching text box below.
        /// </summary>
        private System.Windows.Forms.Label LabelSpecificGALBEDORSumPowerOn;
        private System.Windows.Forms.Label LabelSpecificGALBEDORSumWorkHour;
        private System.Windows.Forms.Label LabelSpecificGALBEDORSumWaitHour;
        private System.Windows.Forms.Label LabelSpecificGALBEDORSumSetTime;
        private System.Windows.Forms.Label LabelSpecificGALBEDORSumAtWork;
        private System.Windows.Forms.Label LabelSpecificGALBEDORSumStopHour;
        private System.Windows.Forms.Label LabelSpecificGALBEDORSumStopTimes;
        private System.Windows.Forms.Label LabelSpecificGALBEDORSumWorkRatio;
        /// <summary>
        /// Summary text boxes, one per summary label.
        /// </summary>
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSumPowerOn;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSumWorkHour;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSumWaitHour;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSumSetTime;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSumAtWork;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSumStopHour;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSumStopTimes;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSumWorkRatio;

        // PanelSpecificGALBEDORDaySum Group Component from the PDAT model1
        private System.Windows.Forms.Panel PanelSpecificGALBEDORDaySum;
        /// <summary>
        /// Seven day-sum labels, one for each FormatLabelSpecificGALBEDORDaySum string.
        /// </summary>
        private System.Windows.Forms.Label LabelSpecificGALBEDORDaySumMeasured;
        private System.Windows.Forms.Label LabelSpecificGALBEDORDaySumPowerUpTime;
        private System.Windows.Forms.Label LabelSpecificGALBEDORDaySumDieOnTime;
        private System.Windows.Forms.Label LabelSpecificGALBEDORDaySumOAtWorkTime;
        private System.Windows.Forms.Label LabelSpecificGALBEDORDaySumStopTime;
        private System.Windows.Forms.Label LabelSpecificGALBEDORDaySumWarmUpTime;
        private System.Windows.Forms.Label LabelSpecificGALBEDORDaySumOnProduction;

        // PanelSpecificGALBEDORSetting Group Component from the PDAT model1
        private System.Windows.Forms.Panel PanelSpecificGALBEDORSetting;
        /// <summary>
        /// Six channel labels and six combos, CH0 to CH5, on the 35-pixel rows of the settings
        /// panel.
        /// </summary>
        private System.Windows.Forms.Label LabelSpecificCH0Setting;
        private System.Windows.Forms.Label LabelSpecificCH1Setting;
        private System.Windows.Forms.Label LabelSpecificCH2Setting;
        private System.Windows.Forms.Label LabelSpecificCH3Setting;
        private System.Windows.Forms.Label LabelSpecificCH4Setting;
        private System.Windows.Forms.Label LabelSpecificCH5Setting;
        private System.Windows.Forms.ComboBox ComboBoxSpecificCH0Setting;
        private System.Windows.Forms.ComboBox ComboBoxSpecificCH1Setting;
        private System.Windows.Forms.ComboBox ComboBoxSpecificCH2Setting;
        private System.Windows.Forms.ComboBox ComboBoxSpecificCH3Setting;
        private System.Windows.Forms.ComboBox ComboBoxSpecificCH4Setting;
        private System.Windows.Forms.ComboBox ComboBoxSpecificCH5Setting;
        /// <summary>
        /// Text boxes for product, work line, lot and operator in the settings panel.
        /// </summary>
        private System.Windows.Forms.Label LabelSpecificGALBEDORSetProduct;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSetProduct;
        private System.Windows.Forms.Label LabelSpecificGALBEDORWorkLine;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORWorkLine;
        private System.Windows.Forms.Label LabelSpecificGALBEDORSetLotNumber;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSetLotNumber;
        private System.Windows.Forms.Label LabelSpecificGALBEDORSetOperator;
        private System.Windows.Forms.TextBox TextBoxSpecificGALBEDORSetOperator;
        /// <summary>
        /// Dialog and document used for printing this report.
        /// </summary>
        private System.Windows.Forms.PrintDialog PrintGALBEDORDialog;
        private System.Drawing.Printing.PrintDocument GJWPortToPrint;

        // When the Report page selected in RemoteCentral Model
        private System.Windows.Forms.Panel PanelRemote0Report;
        /// <summary>
        /// Controls of the first remote's report.
        /// </summary>
        private System.Windows.Forms.Panel PanelRemote0GeneralInfo;
        private System.Windows.Forms.Button ButtonRemote0ViewChange;
        private System.Windows.Forms.Label LabelRemote0GeneralTitle;
        private System.Windows.Forms.Label LabelRemote0GeneralNetworkAddress;
        private System.Windows.Forms.Label LabelRemote0GeneralMacAddress;
        private System.Windows.Forms.Label LabelRemote0GeneralRemoteName;
        private System.Windows.Forms.Label LabelRemote0GeneralRemoteSite;
        private System.Windows.Forms.Label LabelRemote0GeneralLotNumber;
        private System.Windows.Forms.Label LabelRemote0GeneralMethod;
        private System.Windows.Forms.Label LabelRemote0GeneralProductName;
        private System.Windows.Forms.Label LabelRemote0GeneralDataStatus;
        private System.Windows.Forms.Label LabelRemote0GeneralSampling;
        private System.Windows.Forms.Label LabelRemote0GeneralAssignedChannel;
        /// <summary>
        /// Channel 0 graph group; channels 1 and 2 below repeat the same member set.
        /// </summary>
        private System.Windows.Forms.Panel PanelRemote0GraphChannel0;
        private System.Windows.Forms.Label LabelRemote0GraphChannel0Title;
        private System.Windows.Forms.PictureBox GraphRemote0Channel0;
        private System.Windows.Forms.Label LabelRemote0Graph0Xmin;
        private System.Windows.Forms.Label LabelRemote0Graph0XMax;
        private System.Windows.Forms.Label LabelRemote0Graph0YMin;
        private System.Windows.Forms.Label LabelRemote0Graph0YMax;
        private System.Windows.Forms.Label LabelRemote0Graph0PermittedMax;
        private System.Windows.Forms.Label LabelRemote0Graph0PermittedMin;
        private System.Windows.Forms.RichTextBox RichTextRemote0Graph0DataBox;
        private System.Windows.Forms.Button ButtonRemote0Graph0OnePointMag;
        private System.Windows.Forms.Button ButtonRemote0Graph0TwoPointMag;
        private System.Windows.Forms.Panel PanelRemote0Channel0Condition;
        private System.Windows.Forms.Label LabelRemote0Channel0Kind;
        private System.Windows.Forms.Label LabelRemote0Channel0Info;
        private System.Windows.Forms.Label LabelRemote0Channel0Location;
        private System.Windows.Forms.Panel PanelRemote0Channel0Statistics;
        private System.Windows.Forms.Label LabelRemote0Channel0Total;
        private System.Windows.Forms.Label LabelRemote0Channel0RecordedMax;
        private System.Windows.Forms.Label LabelRemote0Channel0RecordedMin;
        private System.Windows.Forms.Label LabelRemote0Channel0Average;
        private System.Windows.Forms.Label LabelRemote0Channel0Sigma;
        private System.Windows.Forms.Button ButtonRemote0Graph0AllData;
        private System.Windows.Forms.Button ButtonRemote0Graph0AbnormalList;
        private System.Windows.Forms.Button ButtonRemote0Graph0NormalList;
        /// <summary>
        /// Channel 1 graph group.
        /// </summary>
        private System.Windows.Forms.Panel PanelRemote0GraphChannel1;
        private System.Windows.Forms.Label LabelRemote0GraphChannel1Title;
        private System.Windows.Forms.PictureBox GraphRemote0Channel1;
        private System.Windows.Forms.Label LabelRemote0Graph1Xmin;
        private System.Windows.Forms.Label LabelRemote0Graph1XMax;
        private System.Windows.Forms.Label LabelRemote0Graph1YMin;
        private System.Windows.Forms.Label LabelRemote0Graph1YMax;
        private System.Windows.Forms.Label LabelRemote0Graph1PermittedMax;
        private System.Windows.Forms.Label LabelRemote0Graph1PermittedMin;
        private System.Windows.Forms.RichTextBox RichTextRemote0Graph1DataBox;
        private System.Windows.Forms.Button ButtonRemote0Graph1OnePointMag;
        private System.Windows.Forms.Button ButtonRemote0Graph1TwoPointMag;
        private System.Windows.Forms.Panel PanelRemote0Channel1Condition;
        private System.Windows.Forms.Label LabelRemote0Channel1Kind;
        private System.Windows.Forms.Label LabelRemote0Channel1Info;
        private System.Windows.Forms.Label LabelRemote0Channel1Location;
        private System.Windows.Forms.Panel PanelRemote0Channel1Statistics;
        private System.Windows.Forms.Label LabelRemote0Channel1Total;
        private System.Windows.Forms.Label LabelRemote0Channel1RecordedMax;
        private System.Windows.Forms.Label LabelRemote0Channel1RecordedMin;
        private System.Windows.Forms.Label LabelRemote0Channel1Average;
        private System.Windows.Forms.Label LabelRemote0Channel1Sigma;
        private System.Windows.Forms.Button ButtonRemote0Graph1AllData;
        private System.Windows.Forms.Button ButtonRemote0Graph1AbnormalList;
        private System.Windows.Forms.Button ButtonRemote0Graph1NormalList;
        /// <summary>
        /// Channel 2 graph group.
        /// </summary>
        private System.Windows.Forms.Panel PanelRemote0GraphChannel2;
        private System.Windows.Forms.Label LabelRemote0GraphChannel2Title;
        private System.Windows.Forms.PictureBox GraphRemote0Channel2;
        private System.Windows.Forms.Label LabelRemote0Graph2Xmin;
        private System.Windows.Forms.Label LabelRemote0Graph2XMax;
        private System.Windows.Forms.Label LabelRemote0Graph2YMin;
        private System.Windows.Forms.Label LabelRemote0Graph2YMax;
        private System.Windows.Forms.Label LabelRemote0Graph2PermittedMax;
        private System.Windows.Forms.Label LabelRemote0Graph2PermittedMin;
        private System.Windows.Forms.RichTextBox RichTextRemote0Graph2DataBox;
        private System.Windows.Forms.Button ButtonRemote0Graph2OnePointMag;
        private System.Windows.Forms.Button ButtonRemote0Graph2TwoPointMag;
        private System.Windows.Forms.Panel PanelRemote0Channel2Condition;
        private System.Windows.Forms.Label LabelRemote0Channel2Kind;
        private System.Windows.Forms.Label LabelRemote0Channel2Info;
        private System.Windows.Forms.Label LabelRemote0Channel2Location;
        private System.Windows.Forms.Panel PanelRemote0Channel2Statistics;
        private System.Windows.Forms.Label LabelRemote0Channel2Total;
        private System.Windows.Forms.Label LabelRemote0Channel2RecordedMax;
        private System.Windows.Forms.Label LabelRemote0Channel2RecordedMin;
        private System.Windows.Forms.Label LabelRemote0Channel2Average;
        private System.Windows.Forms.Label LabelRemote0Channel2Sigma;
        private System.Windows.Forms.Button ButtonRemote0Graph2AllData;
        private System.Windows.Forms.Button ButtonRemote0Graph2AbnormalList;
        private System.Windows.Forms.Button ButtonRemote0Graph2NormalList;
        /// <summary>
        /// Port-result group.
        /// </summary>
        private System.Windows.Forms.Panel PanelRemote0GraphPortResult;
        private System.Windows.Forms.Label LabelRemote0GraphPortResultTitle;
        private System.Windows.Forms.Label LabelRemote0GraphPortResultGraph;
        private System.Windows.Forms.Label LabelRemote0GraphPortDataDate;
        private System.Windows.Forms.Label LabelRemote0GraphPortResultSegment;
        private System.Windows.Forms.Label LabelRemote0GraphPortResultSegName;
        private System.Windows.Forms.Panel PanelRemote0AllTimeLength;
        private System.Windows.Forms.Panel PanelRemote0EachTimeLength;
        /// <summary>
        /// Priority picture with its time panel and labels.
        /// </summary>
        private System.Windows.Forms.PictureBox PictureRemote0GaphByPriority;
        private System.Windows.Forms.Panel PanelRemote0GaphPriorityTimeShow;
        private System.Windows.Forms.Label LabelRemote0GaphPriorityTimeShow;
        private System.Windows.Forms.Label LabelRemote0GaphByPriorityStartTime;
        private System.Windows.Forms.Label LabelRemote0GaphByPriorityStopTime;
        /// <summary>
        /// Segment picture with its labels.
        /// </summary>
        private System.Windows.Forms.PictureBox PictureRemote0GraphBySegment;
        private System.Windows.Forms.Label LabelRemote0GaphBySegmentStartTime;
        private System.Windows.Forms.Label LabelRemote0GaphBySegmentStopTime;
        /// <summary>
        /// Six port boxes, 0 to 5, for the 3 by 2 grid; each has a title, an info label and a trace
        /// picture.
        /// </summary>
        private System.Windows.Forms.Panel PanelRemote0GraphBoxPort0;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort0Title;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort0Info;
        private System.Windows.Forms.PictureBox PictureRemote0GraphBoxPort0Trace;
        private System.Windows.Forms.Panel PanelRemote0GraphBoxPort1;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort1Title;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort1Info;
        private System.Windows.Forms.PictureBox PictureRemote0GraphBoxPort1Trace;
        private System.Windows.Forms.Panel PanelRemote0GraphBoxPort2;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort2Title;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort2Info;
        private System.Windows.Forms.PictureBox PictureRemote0GraphBoxPort2Trace;
        private System.Windows.Forms.Panel PanelRemote0GraphBoxPort3;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort3Title;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort3Info;
        private System.Windows.Forms.PictureBox PictureRemote0GraphBoxPort3Trace;
        private System.Windows.Forms.Panel PanelRemote0GraphBoxPort4;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort4Title;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort4Info;
        private System.Windows.Forms.PictureBox PictureRemote0GraphBoxPort4Trace;
        private System.Windows.Forms.Panel PanelRemote0GraphBoxPort5;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort5Title;
        private System.Windows.Forms.Label LabelRemote0GraphBoxPort5Info;
        private System.Windows.Forms.PictureBox PictureRemote0GraphBoxPort5Trace;
        /// <summary>
        /// All-time labels: ID, active time, seconds and percentage for each of ports 0 to 5, using
        /// the split formats and their X offsets.
        /// </summary>
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTotal;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthIDPT0;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthIDPT1;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthIDPT2;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthIDPT3;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthIDPT4;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthIDPT5;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTLPT0;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTLPT1;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTLPT2;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTLPT3;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTLPT4;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTLPT5;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTSPT0;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTSPT1;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTSPT2;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTSPT3;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTSPT4;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthTSPT5;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthPCPT0;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthPCPT1;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthPCPT2;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthPCPT3;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthPCPT4;
        private System.Windows.Forms.Label LabelRemote0AllTimeLengthPCPT5;
        /// <summary>
        /// Each-time labels, with the same layout as the all-time ones.
        /// </summary>
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTotal;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthIDPT0;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthIDPT1;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthIDPT2;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthIDPT3;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthIDPT4;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthIDPT5;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTLPT0;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTLPT1;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTLPT2;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTLPT3;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTLPT4;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTLPT5;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTSPT0;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTSPT1;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTSPT2;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTSPT3;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTSPT4;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthTSPT5;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthPCPT0;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthPCPT1;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthPCPT2;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthPCPT3;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthPCPT4;
        private System.Windows.Forms.Label LabelRemote0EachTimeLengthPCPT5;
        /// <summary>
        /// All-time-position panel.
        /// </summary>
        private System.Windows.Forms.Panel PanelRemote0AllTimePosition;
        private System.Windows.Forms.Label LabelRemote0AllTimePositionTime;
        /// <summary>
        /// Six ST labels, 0 to 5, stepped by 15.
        /// </summary>
        private System.Windows.Forms.Label LabelRemote0AllTimePositionST0;
        private System.Windows.Forms.Label LabelRemote0AllTimePositionST1;
        private System.Windows.Forms.Label LabelRemote0AllTimePositionST2;
        private System.Windows.Forms.Label LabelRemote0AllTimePositionST3;
        private System.Windows.Forms.Label LabelRemote0AllTimePositionST4;
        private System.Windows.Forms.Label LabelRemote0AllTimePositionST5;
        /// <summary>
        /// Report-print controls and their options panel.
        /// </summary>
        private System.Windows.Forms.Button ButtonRemote0GeneralReportPrint;
        private System.Windows.Forms.Panel PanelRemote0GeneralReportPrint;
        private System.Windows.Forms.Button ButtonRemote0GeneralPrintXLSReport;
        private System.Windows.Forms.Label LabelRemote0GeneralPrintFileName;
        private System.Windows.Forms.Button ButtonRemote0GeneralPrintISOReport;
        private System.Windows.Forms.Button ButtonRemote0GeneralDayReport;
        private System.Windows.Forms.Label LabelRemote0GeneralDayCompany;
        private System.Windows.Forms.Label LabelRemote0GeneralDayPerson;
        private System.Windows.Forms.TextBox TextBoxRemote0GeneralDayCompany;
        private System.Windows.Forms.TextBox TextBoxRemote0GeneralDayPerson;
        private System.Windows.Forms.RichTextBox RichTextRemote0PrintComment;
        /// <summary>
        /// Graph-print and port-print buttons.
        /// </summary>
        private System.Windows.Forms.Button ButtonRemote0GeneralGraph0Print;
        private System.Windows.Forms.Button ButtonRemote0GeneralGraph1Print;
        private System.Windows.Forms.Button ButtonRemote0GeneralGraph2Print;
        private System.Windows.Forms.Button ButtonRemote0GeneralPortPrint;

        //  Panel for Print Condition
        private System.Windows.Forms.Panel PanelSearchMonth;
        //[5.13]　[5.23] The Group for the Montly Data
        private System.Windows.Forms.Panel PanelSearchedMonth;
        /// <summary>
        /// Labels and buttons of the month header band.
        /// </summary>
        private System.Windows.Forms.Label LabelSearchedMonthTitle;
        private System.Windows.Forms.Label LabelSearchedMonthDrive;
        private System.Windows.Forms.Label LabelSearchedMonthYear;
        private System.Windows.Forms.Label LabelSearchedMonthMonth;
        private System.Windows.Forms.Label LabelSearchedMonthRemote;
        private System.Windows.Forms.Button ButtonSearchedMonthReturn;
        private System.Windows.Forms.Button ButtonSearchedMonthPrint;     //[5.26]
        
        // PanelSearcMonthDrive Group
        private System.Windows.Forms.Panel PanelSearchMonthDrive;
        private System.Windows.Forms.Label LabelSearchMonthDrive;
        /// <summary>
        /// Six drive buttons for the 3 by 2 grid.
        /// </summary>
        private System.Windows.Forms.Button Button00SearchMonthDrive;
        private System.Windows.Forms.Button Button01SearchMonthDrive;
        private System.Windows.Forms.Button Button02SearchMonthDrive;
        private System.Windows.Forms.Button Button03SearchMonthDrive;
        private System.Windows.Forms.Button Button04SearchMonthDrive;
        private System.Windows.Forms.Button Button05SearchMonthDrive;

        // PanelSearcMonthYear Group
        private System.Windows.Forms.Panel PanelSearchMonthYear;
        private System.Windows.Forms.Label LabelSearchMonthYear;
        /// <summary>
        /// Fifteen year buttons for the 5 by 3 grid.
        /// </summary>
        private System.Windows.Forms.Button Button00SearchMonthYear;
        private System.Windows.Forms.Button Button01SearchMonthYear;
        private System.Windows.Forms.Button Button02SearchMonthYear;
        private System.Windows.Forms.Button Button03SearchMonthYear;
        private System.Windows.Forms.Button Button04SearchMonthYear;
        private System.Windows.Forms.Button Button05SearchMonthYear;
        private System.Windows.Forms.Button Button06SearchMonthYear;
        private System.Windows.Forms.Button Button07SearchMonthYear;
        private System.Windows.Forms.Button Button08SearchMonthYear;
        private System.Windows.Forms.Button Button09SearchMonthYear;
        private System.Windows.Forms.Button Button10SearchMonthYear;
        private System.Windows.Forms.Button Button11SearchMonthYear;
        private System.Windows.Forms.Button Button12SearchMonthYear;
        private System.Windows.Forms.Button Button13SearchMonthYear;
        private System.Windows.Forms.Button Button14SearchMonthYear;

        // PanelSearcMonthMonth Group
        private System.Windows.Forms.Panel PanelSearchMonthMonth;
        private System.Windows.Forms.Label LabelSearchMonthMonth;
        /// <summary>
        /// Twelve month buttons for the 4 by 3 grid.
        /// </summary>
        private System.Windows.Forms.Button Button00SearchMonthMonth;
        private System.Windows.Forms.Button Button01SearchMonthMonth;
        private System.Windows.Forms.Button Button02SearchMonthMonth;
        private System.Windows.Forms.Button Button03SearchMonthMonth;
        private System.Windows.Forms.Button Button04SearchMonthMonth;
        private System.Windows.Forms.Button Button05SearchMonthMonth;
        private System.Windows.Forms.Button Button06SearchMonthMonth;
        private System.Windows.Forms.Button Button07SearchMonthMonth;
        private System.Windows.Forms.Button Button08SearchMonthMonth;
        private System.Windows.Forms.Button Button09SearchMonthMonth;
        private System.Windows.Forms.Button Button10SearchMonthMonth;
        private System.Windows.Forms.Button Button11SearchMonthMonth;
 
        // PanelSearcMonthRemote Group
        private System.Windows.Forms.Panel PanelSearchMonthRemote;
        private System.Windows.Forms.Label LabelSearchMonthRemote;
        /// <summary>
        /// Twenty remote buttons for the 4 by 5 grid.
        /// </summary>
        private System.Windows.Forms.Button Button00SearchMonthRemote;
        private System.Windows.Forms.Button Button01SearchMonthRemote;
        private System.Windows.Forms.Button Button02SearchMonthRemote;
        private System.Windows.Forms.Button Button03SearchMonthRemote;
        private System.Windows.Forms.Button Button04SearchMonthRemote;
        private System.Windows.Forms.Button Button05SearchMonthRemote;
        private System.Windows.Forms.Button Button06SearchMonthRemote;
        private System.Windows.Forms.Button Button07SearchMonthRemote;
        private System.Windows.Forms.Button Button08SearchMonthRemote;
        private System.Windows.Forms.Button Button09SearchMonthRemote;
        private System.Windows.Forms.Button Button10SearchMonthRemote;
        private System.Windows.Forms.Button Button11SearchMonthRemote;
        private System.Windows.Forms.Button Button12SearchMonthRemote;
        private System.Windows.Forms.Button Button13SearchMonthRemote;
        private System.Windows.Forms.Button Button14SearchMonthRemote;
        private System.Windows.Forms.Button Button15SearchMonthRemote;       //[5.23]
        private System.Windows.Forms.Button Button16SearchMonthRemote;      //[5.23]
        private System.Windows.Forms.Button Button17SearchMonthRemote;      //[5.23]
        private System.Windows.Forms.Button Button18SearchMonthRemote;      //[5.23]
        private System.Windows.Forms.Button Button19SearchMonthRemote;      //[5.23]
       
        // PanelSearchMonthRemoteData Group
        private System.Windows.Forms.Panel PanelSearchMonthRemoteData;
        /// <summary>
        /// Remote-data labels.
        /// </summary>
        private System.Windows.Forms.Label LabelSearchMonthRemoteProduct;
        private System.Windows.Forms.Label LabelSearchMonthRemoteLotNum;
        private System.Windows.Forms.Label LabelSearchMonthRemotePlace;
        private System.Windows.Forms.Label LabelSearchMonthDate;

        // PanelSearchMonthTotalData Group
        private System.Windows.Forms.Panel PanelSearchMonthTotalData;
        /// <summary>
        /// Total-data title and column headings.
        /// </summary>
        private System.Windows.Forms.Label LabelSearchMonthTotalDataTitle;
        private System.Windows.Forms.Label LabelSearchMonthTitleID;
        private System.Windows.Forms.Label LabelSearchMonthTitleSum;
        private System.Windows.Forms.Label LabelSearchMonthTitleAvg;
        private System.Windows.Forms.Label LabelSearchMonthTitleMax;
        private System.Windows.Forms.Label LabelSearchMonthTitleMin;
        private System.Windows.Forms.Label LabelSearchMonthTitleSTD;
        /// <summary>
        /// Six port rows, 0 to 5, each with ID, total, average, maximum, minimum and
        /// standard-deviation labels.
        /// </summary>
        private System.Windows.Forms.Label LabelSearchMonthPT0TimeID;
        private System.Windows.Forms.Label LabelSearchMonthPT1TimeID;
        private System.Windows.Forms.Label LabelSearchMonthPT2TimeID;
        private System.Windows.Forms.Label LabelSearchMonthPT3TimeID;
        private System.Windows.Forms.Label LabelSearchMonthPT4TimeID;
        private System.Windows.Forms.Label LabelSearchMonthPT5TimeID;
        private System.Windows.Forms.Label LabelSearchMonthPT0TimeSum;
        private System.Windows.Forms.Label LabelSearchMonthPT1TimeSum;
        private System.Windows.Forms.Label LabelSearchMonthPT2TimeSum;
        private System.Windows.Forms.Label LabelSearchMonthPT3TimeSum;
        private System.Windows.Forms.Label LabelSearchMonthPT4TimeSum;
        private System.Windows.Forms.Label LabelSearchMonthPT5TimeSum;
        private System.Windows.Forms.Label LabelSearchMonthPT0TimeAvg;
        private System.Windows.Forms.Label LabelSearchMonthPT1TimeAvg;
        private System.Windows.Forms.Label LabelSearchMonthPT2TimeAvg;
        private System.Windows.Forms.Label LabelSearchMonthPT3TimeAvg;
        private System.Windows.Forms.Label LabelSearchMonthPT4TimeAvg;
        private System.Windows.Forms.Label LabelSearchMonthPT5TimeAvg;
        private System.Windows.Forms.Label LabelSearchMonthPT0TimeMax;
        private System.Windows.Forms.Label LabelSearchMonthPT1TimeMax;
        private System.Windows.Forms.Label LabelSearchMonthPT2TimeMax;
        private System.Windows.Forms.Label LabelSearchMonthPT3TimeMax;
        private System.Windows.Forms.Label LabelSearchMonthPT4TimeMax;
        private System.Windows.Forms.Label LabelSearchMonthPT5TimeMax;
        private System.Windows.Forms.Label LabelSearchMonthPT0TimeMin;
        private System.Windows.Forms.Label LabelSearchMonthPT1TimeMin;
        private System.Windows.Forms.Label LabelSearchMonthPT2TimeMin;
        private System.Windows.Forms.Label LabelSearchMonthPT3TimeMin;
        private System.Windows.Forms.Label LabelSearchMonthPT4TimeMin;
        private System.Windows.Forms.Label LabelSearchMonthPT5TimeMin;
        private System.Windows.Forms.Label LabelSearchMonthPT0TimeSTD;
        private System.Windows.Forms.Label LabelSearchMonthPT1TimeSTD;
        private System.Windows.Forms.Label LabelSearchMonthPT2TimeSTD;
        private System.Windows.Forms.Label LabelSearchMonthPT3TimeSTD;
        private System.Windows.Forms.Label LabelSearchMonthPT4TimeSTD;
        private System.Windows.Forms.Label LabelSearchMonthPT5TimeSTD;

        // Name of the Measuring Point id
        private System.Windows.Forms.Label LabelSearchMonthPT0Name;
        /// <summary>
        /// Port name labels.
        /// </summary>
        private System.Windows.Forms.Label LabelSearchMonthPT1Name;
        private System.Windows.Forms.Label LabelSearchMonthPT2Name;
        private System.Windows.Forms.Label LabelSearchMonthPT3Name;
        private System.Windows.Forms.Label LabelSearchMonthPT4Name;
        private System.Windows.Forms.Label LabelSearchMonthPT5Name;
        /// <summary>
        /// Six port text boxes for the 3 by 2 box grid.
        /// </summary>
        private System.Windows.Forms.RichTextBox RichTextSearchMonthPT0;
        private System.Windows.Forms.RichTextBox RichTextSearchMonthPT1;
        private System.Windows.Forms.RichTextBox RichTextSearchMonthPT2;
        private System.Windows.Forms.RichTextBox RichTextSearchMonthPT3;
        private System.Windows.Forms.RichTextBox RichTextSearchMonthPT4;
        private System.Windows.Forms.RichTextBox RichTextSearchMonthPT5;
        /// <summary>
        /// Six graph panels for the 3 by 2 grid below the text boxes.
        /// </summary>
        private System.Windows.Forms.Panel PanelSearchMonthPT0Graph;
        private System.Windows.Forms.Panel PanelSearchMonthPT1Graph;
        private System.Windows.Forms.Panel PanelSearchMonthPT2Graph;
        private System.Windows.Forms.Panel PanelSearchMonthPT3Graph;
        private System.Windows.Forms.Panel PanelSearchMonthPT4Graph;
        private System.Windows.Forms.Panel PanelSearchMonthPT5Graph;
        /// <summary>
        /// Graph panel labels.
        /// </summary>
        private System.Windows.Forms.Label LabelSearchMonthPT0Graph;
        private System.Windows.Forms.Label LabelSearchMonthPT1Graph;
        private System.Windows.Forms.Label LabelSearchMonthPT2Graph;
        private System.Windows.Forms.Label LabelSearchMonthPT3Graph;
        private System.Windows.Forms.Label LabelSearchMonthPT4Graph;
        private System.Windows.Forms.Label LabelSearchMonthPT5Graph;

        /// <summary>
        /// Graph pictures.
        /// </summary>
        private System.Windows.Forms.PictureBox PictureBoxSearchMonthPT0;
        private System.Windows.Forms.PictureBox PictureBoxSearchMonthPT1;
        private System.Windows.Forms.PictureBox PictureBoxSearchMonthPT2;
        private System.Windows.Forms.PictureBox PictureBoxSearchMonthPT3;
        private System.Windows.Forms.PictureBox PictureBoxSearchMonthPT4;
        private System.Windows.Forms.PictureBox PictureBoxSearchMonthPT5;
        /// <summary>
        /// Top-of-axis labels.
        /// </summary>
        private System.Windows.Forms.Label LabelSearchMonthPT0YTop;
        private System.Windows.Forms.Label LabelSearchMonthPT1YTop;
        private System.Windows.Forms.Label LabelSearchMonthPT2YTop;
        private System.Windows.Forms.Label LabelSearchMonthPT3YTop;
        private System.Windows.Forms.Label LabelSearchMonthPT4YTop;
        private System.Windows.Forms.Label LabelSearchMonthPT5YTop;
        //[5.26]
        private System.Windows.Forms.PrintDialog PDATDialog;
        /// <summary>
        /// Three print dialogs and three print documents.
        /// </summary>
        private System.Windows.Forms.PrintDialog PDATDayReport;
        private System.Windows.Forms.PrintDialog PrintMonthDialog;
        private System.Drawing.Printing.PrintDocument PDATPortToPrint;
        private System.Drawing.Printing.PrintDocument DayReportToPrint;
        private System.Drawing.Printing.PrintDocument MonthPrintDocument;
        /// <summary>
        /// Month-report panel controls.
        /// </summary>
        private System.Windows.Forms.Panel PanelPrintMonthReport;
        private System.Windows.Forms.Label LabelMonthReportTitle;
        private System.Windows.Forms.Button ButtonPrintMonthGo;
        private System.Windows.Forms.Label LabelPrintMonthMonthCompany;
        private System.Windows.Forms.Label LabelPrintMonthMonthPerson;
        private System.Windows.Forms.TextBox TextBoxPrintMonthMonthCompany;
        private System.Windows.Forms.TextBox TextBoxPrintMonthMonthPerson;
        private System.Windows.Forms.RichTextBox RichTextPrintMonthCom;
        #endregion

        #region "Page Controls"
        // Paamther for SearchCondition
        private System.Windows.Forms.Panel PanelAnalysisCondition;

        // Group1  Pre-Panel for Showing the Disk Contatns
        private System.Windows.Forms.Panel PanelAnalysisWelcome;
        /// <summary>
        /// Welcome panel controls.
        /// </summary>
        private System.Windows.Forms.Label LabelAnalysisTitle;
        private System.Windows.Forms.Label LabelAnlysisWorkSelect;
        private System.Windows.Forms.Button ButtonAnalysisDataByDate;
        private System.Windows.Forms.Button ButtonAnalysisDataByMonth;
        private System.Windows.Forms.Button ButtonAnalysisDataByRemote;

        // Define the Container
        private System.ComponentModel.IContainer components;

        #endregion
        #region "Search Data"

        // Bool Value to Choos the Panel Flash
        private bool PanelMoving = false;
        private int HoldPosX, HoldPosY;

        /// <summary>
        /// Main menu strip; the captions of its three items come from the Nametool constants.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStripPDAT_A1Main;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearchByDate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearchByMonth;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearchByRemote;

        #endregion
/*******************************************************************************************************************************/

        private System.Windows.Forms.Panel PanelRemote1Report;
        /// <summary>
        /// Report controls for the second remote.
        /// </summary>
        private System.Windows.Forms.Panel PanelRemote1GeneralInfo;
        private System.Windows.Forms.Button ButtonRemote1ViewChange;
        private System.Windows.Forms.Label LabelRemote1GeneralTitle;
        private System.Windows.Forms.Label LabelRemote1GeneralNetworkAddress;
        private System.Windows.Forms.Label LabelRemote1GeneralMacAddress;
        private System.Windows.Forms.Label LabelRemote1GeneralRemoteName;
        private System.Windows.Forms.Label LabelRemote1GeneralRemoteSite;
        private System.Windows.Forms.Label LabelRemote1GeneralLotNumber;
        private System.Windows.Forms.Label LabelRemote1GeneralMethod;
        private System.Windows.Forms.Label LabelRemote1GeneralProductName;
        private System.Windows.Forms.Label LabelRemote1GeneralDataStatus;
        private System.Windows.Forms.Label LabelRemote1GeneralSampling;
        private System.Windows.Forms.Label LabelRemote1GeneralAssignedChannel;
        private System.Windows.Forms.Panel PanelRemote1GraphChannel0;
        private System.Windows.Forms.Label LabelRemote1GraphChannel0Title;
        private System.Windows.Forms.PictureBox GraphRemote1Channel0;
        private System.Windows.Forms.Label LabelRemote1Graph0Xmin;
        private System.Windows.Forms.Label LabelRemote1Graph0XMax;
        private System.Windows.Forms.Label LabelRemote1Graph0YMin;
        private System.Windows.Forms.Label LabelRemote1Graph0YMax;
        private System.Windows.Forms.Label LabelRemote1Graph0PermittedMax;
        private System.Windows.Forms.Label LabelRemote1Graph0PermittedMin;
        private System.Windows.Forms.RichTextBox RichTextRemote1Graph0DataBox;
        private System.Windows.Forms.Button ButtonRemote1Graph0OnePointMag;
        private System.Windows.Forms.Button ButtonRemote1Graph0TwoPointMag;
        private System.Windows.Forms.Panel PanelRemote1Channel0Condition;
        private System.Windows.Forms.Label LabelRemote1Channel0Kind;
        private System.Windows.Forms.Label LabelRemote1Channel0Info;
        private System.Windows.Forms.Label LabelRemote1Channel0Location;
        private System.Windows.Forms.Panel PanelRemote1Channel0Statistics;
        private System.Windows.Forms.Label LabelRemote1Channel0Total;
        private System.Windows.Forms.Label LabelRemote1Channel0RecordedMax;
        private System.Windows.Forms.Label LabelRemote1Channel0RecordedMin;
        private System.Windows.Forms.Label LabelRemote1Channel0Average;
        private System.Windows.Forms.Label LabelRemote1Channel0Sigma;
        private System.Windows.Forms.Button ButtonRemote1Graph0AllData;
        private System.Windows.Forms.Button ButtonRemote1Graph0AbnormalList;
        private System.Windows.Forms.Button ButtonRemote1Graph0NormalList;
        private System.Windows.Forms.Panel PanelRemote1GraphChannel1;
        private System.Windows.Forms.Label LabelRemote1GraphChannel1Title;
        private System.Windows.Forms.PictureBox GraphRemote1Channel1;
        private System.Windows.Forms.Label LabelRemote1Graph1Xmin;
        private System.Windows.Forms.Label LabelRemote1Graph1XMax;
        private System.Windows.Forms.Label LabelRemote1Graph1YMin;
        private System.Windows.Forms.Label LabelRemote1Graph1YMax;
        private System.Windows.Forms.Label LabelRemote1Graph1PermittedMax;
        private System.Windows.Forms.Label LabelRemote1Graph1PermittedMin;
        private System.Windows.Forms.RichTextBox RichTextRemote1Graph1DataBox;
        private System.Windows.Forms.Button ButtonRemote1Graph1OnePointMag;
        private System.Windows.Forms.Button ButtonRemote1Graph1TwoPointMag;
        private System.Windows.Forms.Panel PanelRemote1Channel1Condition;
        private System.Windows.Forms.Label LabelRemote1Channel1Kind;
        private System.Windows.Forms.Label LabelRemote1Channel1Info;
        private System.Windows.Forms.Label LabelRemote1Channel1Location;
        private System.Windows.Forms.Panel PanelRemote1Channel1Statistics;
        private System.Windows.Forms.Label LabelRemote1Channel1Total;
        private System.Windows.Forms.Label LabelRemote1Channel1RecordedMax;
        private System.Windows.Forms.Label LabelRemote1Channel1RecordedMin;
        private System.Windows.Forms.Label LabelRemote1Channel1Average;
        private System.Windows.Forms.Label LabelRemote1Channel1Sigma;
        private System.Windows.Forms.Button ButtonRemote1Graph1AllData;
        private System.Windows.Forms.Button ButtonRemote1Graph1AbnormalList;
        private System.Windows.Forms.Button ButtonRemote1Graph1NormalList;
        private System.Windows.Forms.Panel PanelRemote1GraphChannel2;
        private System.Windows.Forms.Label LabelRemote1GraphChannel2Title;
        private System.Windows.Forms.PictureBox GraphRemote1Channel2;
        private System.Windows.Forms.Label LabelRemote1Graph2Xmin;
        private System.Windows.Forms.Label LabelRemote1Graph2XMax;
        private System.Windows.Forms.Label LabelRemote1Graph2YMin;
        private System.Windows.Forms.Label LabelRemote1Graph2YMax;
        private System.Windows.Forms.Label LabelRemote1Graph2PermittedMax;
        private System.Windows.Forms.Label LabelRemote1Graph2PermittedMin;
        private System.Windows.Forms.RichTextBox RichTextRemote1Graph2DataBox;
        private System.Windows.Forms.Button ButtonRemote1Graph2OnePointMag;
        private System.Windows.Forms.Button ButtonRemote1Graph2TwoPointMag;
        private System.Windows.Forms.Panel PanelRemote1Channel2Condition;
        private System.Windows.Forms.Label LabelRemote1Channel2Kind;
        private System.Windows.Forms.Label LabelRemote1Channel2Info;
        private System.Windows.Forms.Label LabelRemote1Channel2Location;
        private System.Windows.Forms.Panel PanelRemote1Channel2Statistics;
        private System.Windows.Forms.Label LabelRemote1Channel2Total;
        private System.Windows.Forms.Label LabelRemote1Channel2RecordedMax;
        private System.Windows.Forms.Label LabelRemote1Channel2RecordedMin;
        private System.Windows.Forms.Label LabelRemote1Channel2Average;
        private System.Windows.Forms.Label LabelRemote1Channel2Sigma;
        private System.Windows.Forms.Button ButtonRemote1Graph2AllData;
        private System.Windows.Forms.Button ButtonRemote1Graph2AbnormalList;
        private System.Windows.Forms.Button ButtonRemote1Graph2NormalList;
        private System.Windows.Forms.Panel PanelRemote1GraphPortResult;
        private System.Windows.Forms.Label LabelRemote1GraphPortResultTitle;
        /// <summary>
        /// Priority picture of the second remote.
        /// </summary>
        private System.Windows.Forms.PictureBox PictureRemote1GaphByPriority;
        private System.Windows.Forms.Panel PanelRemote1AllTimeLength;
        private System.Windows.Forms.Panel PanelRemote1EachTimeLength;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort0;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort0Title;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort0Info;
        /// <summary>
        /// For the second remote, each port trace is declared as a Panel, where the first remote's
        /// traces are PictureBoxes.
        /// </summary>
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort0Trace;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort1;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort1Title;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort1Info;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort1Trace;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort2;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort2Title;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort2Info;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort2Trace;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort3;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort3Title;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort3Info;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort3Trace;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort4;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort4Title;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort4Info;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort4Trace;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort5;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort5Title;
        private System.Windows.Forms.Label LabelRemote1GraphBoxPort5Info;
        private System.Windows.Forms.Panel PanelRemote1GraphBoxPort5Trace;
        /// <summary>
        /// Seven labels, the total and ports 0 to 5, filling rows 15 to 165.
        /// </summary>
        private System.Windows.Forms.Label LabelRemote1DispTimeLengthTotal;
        private System.Windows.Forms.Label LabelRemote1DispTimeLengthPort0;
        private System.Windows.Forms.Label LabelRemote1DispTimeLengthPort1;
        private System.Windows.Forms.Label LabelRemote1DispTimeLengthPort2;
        private System.Windows.Forms.Label LabelRemote1DispTimeLengthPort3;
        private System.Windows.Forms.Label LabelRemote1DispTimeLengthPort4;
        private System.Windows.Forms.Label LabelRemote1DispTimeLengthPort5;
        /// <summary>
        /// Print buttons of the second remote.
        /// </summary>
        private System.Windows.Forms.Button ButtonRemote1GeneralReportPrint;
        private System.Windows.Forms.Button ButtonRemote1GeneralGraph0Print;
        private System.Windows.Forms.Button ButtonRemote1GeneralGraph1Print;
        private System.Windows.Forms.Button ButtonRemote1GeneralGraph2Print;
        private System.Windows.Forms.Button ButtonRemote1GeneralPortPrint;
        /// <summary>
        /// ADC print dialog and document.
        /// </summary>
        private System.Windows.Forms.PrintDialog PDATADCDialog;
        private System.Drawing.Printing.PrintDocument PDATADCToPrint;
        /// <summary>
        /// Tool tip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipMain;
        /// <summary>
        /// Go panel and the date-search panels.
        /// </summary>
        private System.Windows.Forms.Panel PanelButtonSearchDateGo;
        private System.Windows.Forms.Panel PanelSearchDate;
        private System.Windows.Forms.Panel PanelSearchedDate;
        private System.Windows.Forms.Label LabelSearchDateTitle;
        private System.Windows.Forms.Label LabelSearchedDrive;
        /// <summary>
        /// Header combo boxes of the date search.
        /// </summary>
        private System.Windows.Forms.ComboBox ComboBoxSearchedDrive;
        private System.Windows.Forms.Label LabelSearchedYear;
        private System.Windows.Forms.ComboBox ComboBoxSearchedYear;
        private System.Windows.Forms.Label LabelSearchedMonth;
        private System.Windows.Forms.ComboBox ComboBoxSearchedMonth;
        private System.Windows.Forms.Label LabelSearchedDay;
        private System.Windows.Forms.ComboBox ComboBoxSearchedDay;
        private System.Windows.Forms.Label LabelSearchedRemote;
        private System.Windows.Forms.ComboBox ComboBoxSearchedRemote;
        /// <summary>
        /// Drive panel.
        /// </summary>
        private System.Windows.Forms.Panel PanelSearchDateDrive;
        private System.Windows.Forms.Label LabelSearchDateDrive;
        /// <summary>
        /// Six drive buttons for the 3 by 2 grid.
        /// </summary>
        private System.Windows.Forms.Button ButtonSearchDate00Drive;
        private System.Windows.Forms.Button ButtonSearchDate01Drive;
        private System.Windows.Forms.Button ButtonSearchDate02Drive;
        private System.Windows.Forms.Button ButtonSearchDate03Drive;
        private System.Windows.Forms.Button ButtonSearchDate04Drive;
        private System.Windows.Forms.Button ButtonSearchDate05Drive;
        private System.Windows.Forms.Panel PanelSearchDateYear;
        private System.Windows.Forms.Label LabelSearchDateYearTitle;
        /// <summary>
        /// Twenty year buttons for the 5 by 4 grid.
        /// </summary>
        private System.Windows.Forms.Button ButtonSearchDate00Year;
        private System.Windows.Forms.Button ButtonSearchDate01Year;
        private System.Windows.Forms.Button ButtonSearchDate02Year;
        private System.Windows.Forms.Button ButtonSearchDate03Year;
        private System.Windows.Forms.Button ButtonSearchDate04Year;
        private System.Windows.Forms.Button ButtonSearchDate05Year;
        private System.Windows.Forms.Button ButtonSearchDate06Year;
        private System.Windows.Forms.Button ButtonSearchDate07Year;
        private System.Windows.Forms.Button ButtonSearchDate08Year;
        private System.Windows.Forms.Button ButtonSearchDate09Year;
        private System.Windows.Forms.Button ButtonSearchDate10Year;
        private System.Windows.Forms.Button ButtonSearchDate11Year;
        private System.Windows.Forms.Button ButtonSearchDate12Year;
        private System.Windows.Forms.Button ButtonSearchDate13Year;
        private System.Windows.Forms.Button ButtonSearchDate14Year;
        private System.Windows.Forms.Button ButtonSearchDate15Year;
        private System.Windows.Forms.Button ButtonSearchDate16Year;
        private System.Windows.Forms.Button ButtonSearchDate17Year;
        private System.Windows.Forms.Button ButtonSearchDate18Year;
        private System.Windows.Forms.Button ButtonSearchDate19Year;
        private System.Windows.Forms.Panel PanelSearchDateMonth;
        private System.Windows.Forms.Label LabelSearchDateMonthTitle;
        /// <summary>
        /// Twelve month buttons for the 4 by 3 grid.
        /// </summary>
        private System.Windows.Forms.Button ButtonSearchDate00Month;
        private System.Windows.Forms.Button ButtonSearchDate01Month;
        private System.Windows.Forms.Button ButtonSearchDate02Month;
        private System.Windows.Forms.Button ButtonSearchDate03Month;
        private System.Windows.Forms.Button ButtonSearchDate04Month;
        private System.Windows.Forms.Button ButtonSearchDate05Month;
        private System.Windows.Forms.Button ButtonSearchDate06Month;
        private System.Windows.Forms.Button ButtonSearchDate07Month;
        private System.Windows.Forms.Button ButtonSearchDate08Month;
        private System.Windows.Forms.Button ButtonSearchDate09Month;
        private System.Windows.Forms.Button ButtonSearchDate10Month;
        private System.Windows.Forms.Button ButtonSearchDate11Month;
        private System.Windows.Forms.Panel PanelSearchDateDay;
        private System.Windows.Forms.Label LabelSearchDateDayTitle;
        /// <summary>
        /// Thirty-two day buttons, 00 to 31, for the 8 by 4 grid.
        /// </summary>
        private System.Windows.Forms.Button ButtonSearchDate00Day;
        private System.Windows.Forms.Button ButtonSearchDate01Day;
        private System.Windows.Forms.Button ButtonSearchDate02Day;
        private System.Windows.Forms.Button ButtonSearchDate03Day;
        private System.Windows.Forms.Button ButtonSearchDate04Day;
        private System.Windows.Forms.Button ButtonSearchDate05Day;
        private System.Windows.Forms.Button ButtonSearchDate06Day;
        private System.Windows.Forms.Button ButtonSearchDate07Day;
        private System.Windows.Forms.Button ButtonSearchDate08Day;
        private System.Windows.Forms.Button ButtonSearchDate09Day;
        private System.Windows.Forms.Button ButtonSearchDate10Day;
        private System.Windows.Forms.Button ButtonSearchDate11Day;
        private System.Windows.Forms.Button ButtonSearchDate12Day;
        private System.Windows.Forms.Button ButtonSearchDate13Day;
        private System.Windows.Forms.Button ButtonSearchDate14Day;
        private System.Windows.Forms.Button ButtonSearchDate15Day;
        private System.Windows.Forms.Button ButtonSearchDate16Day;
        private System.Windows.Forms.Button ButtonSearchDate17Day;
        private System.Windows.Forms.Button ButtonSearchDate18Day;
        private System.Windows.Forms.Button ButtonSearchDate19Day;
        private System.Windows.Forms.Button ButtonSearchDate20Day;
        private System.Windows.Forms.Button ButtonSearchDate21Day;
        private System.Windows.Forms.Button ButtonSearchDate22Day;
        private System.Windows.Forms.Button ButtonSearchDate23Day;
        private System.Windows.Forms.Button ButtonSearchDate24Day;
        private System.Windows.Forms.Button ButtonSearchDate25Day;
        private System.Windows.Forms.Button ButtonSearchDate26Day;
        private System.Windows.Forms.Button ButtonSearchDate27Day;
        private System.Windows.Forms.Button ButtonSearchDate28Day;
        private System.Windows.Forms.Button ButtonSearchDate29Day;
        private System.Windows.Forms.Button ButtonSearchDate30Day;
        private System.Windows.Forms.Button ButtonSearchDate31Day;
        private System.Windows.Forms.Panel PanelSearchDateRemote;
        private System.Windows.Forms.Label LabelSearchDateRemoteTitle;
        /// <summary>
        /// Two-remote check box.
        /// </summary>
        private System.Windows.Forms.CheckBox CheckBoxShowTwoRemote;
        /// <summary>
        /// Sixteen remote buttons, 00 to 15, for the 4 by 4 grid.
        /// </summary>
        private System.Windows.Forms.Button ButtonSearchDate00Remote;
        private System.Windows.Forms.Button ButtonSearchDate01Remote;
        private System.Windows.Forms.Button ButtonSearchDate02Remote;
        private System.Windows.Forms.Button ButtonSearchDate03Remote;
        private System.Windows.Forms.Button ButtonSearchDate04Remote;
        private System.Windows.Forms.Button ButtonSearchDate05Remote;
        private System.Windows.Forms.Button ButtonSearchDate06Remote;
        private System.Windows.Forms.Button ButtonSearchDate07Remote;
        private System.Windows.Forms.Button ButtonSearchDate08Remote;
        private System.Windows.Forms.Button ButtonSearchDate09Remote;
        private System.Windows.Forms.Button ButtonSearchDate10Remote;
        private System.Windows.Forms.Button ButtonSearchDate11Remote;
        private System.Windows.Forms.Button ButtonSearchDate12Remote;
        private System.Windows.Forms.Button ButtonSearchDate13Remote;
        private System.Windows.Forms.Button ButtonSearchDate14Remote;
        /// <summary>
        /// Last of the sixteen remote buttons.
        /// </summary>
        private System.Windows.Forms.Button ButtonSearchDate15Remote;
        #endregion
    }
}
