namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
    {
        #region 定数定義
        // デザイン画面の目印表示の有無。
        private const bool ShowItem = true;
        //
        // 基本フォント名称
        private const string BasicFontName = "ＭＳ　明朝";
        // 基本フォントサイズ
        private const float BasicFontSize = 9;

        // 主画面の基本表示画素数
        private const int SizeXBasicMainWindow = 1286;
        private const int SizeYBasicMainWindow = 738;

        private const string MainTitle = "製造データ自動転送システム 　PDAT２型";

        private const string MessageRegistrationStart = "無線ネットワークの状態確認を開始します\nOKを押してください";
        private const string CaptionRegistrationStart = "測定作業の開始";

        // メニュースイップ
        private const int SizeXMenuStrip = 1270;
        private const int SizeYMenuStrip = 30;

        // 通信ポートタブ用文字列
        private const string NametoolStripMenuItemComPortName = "通信ポート";
        // 「子機登録」メニュータブ用文字列
        private const string NametoolStripMenuItemRegistration = "子機登録";
        // 「自動測定」メニュータブ用文字列
        private const string NametoolStripMenuItemMeasurement = "自動測定";
        // 「個々設定」メニュータブ用文字列
        private const string NametoolStripMenuItemParsonal = "個々設定";
        // 「設定条件」メニュータブ用文字列
        private const string NametoolStripMenuItemParameter = "設定条件";
        // 「新ネットワーク構成」メニュータブ用文字列
        private const string NametoolStripMenuItemNewNetworkCreation = "新ネットワーク構成";
        // 「変換係数設定」メニュータブ用文字列
        private const string NametoolStripMenuItemADCCoefSet = "変換係数設定";

        // 測定開始ボタン用文字列
        private const string ButtonMeasure_Go = "測定開始";
        // 測定中止ボタン用文字列
        private const string ButtonMeasure_Stop = "測定停止";

        // メニュータブに対するフォントサイズ
        private const float FontSizeMenuStripMain = 9f;

        // 「MenuStrip」の背景色
        private const string BackColorMenuStrip = "LightGray";
        //
        // 正常読み込みが終わって「通信ポート」タブの色指定
        // 受信に成功したかどうかを表示する色
        public const string ColorComportOk = "LightGreen";
        public const string ColorComportNG = "LightPink";

        // ステイタスバーのデザイン指定
        private const int SizeXStatusStrip = 1270;
        private const int SizeYStatusStrip = 30;

        // 現在の日付を表示させるラベルへのフォーマット入力
        private const string FormattoolStripStatusLabelDate = "　平成{0}年{1}月{2}日";
        // コメント表示用ステイタスバーチェンジ用名称
        private const string NametoolStripStatusLabelComment = "コメント表示";
        // 子機番号表示用文字列
        private const string FormattoolStripStatusLabelRemote = "子機番号 {0} が選択されました";
        // 時刻表示用文字列
        private const string FormattoolStripStatusLabelTime = "現在 {0}時{1}分";
        // 初期化時にメッセージ用
        private const string NametoolStripStatusLabelMessageReady = "準備完了";

        public const string StatusMessage_MeasureDone = "測定が完了しました";
        public const string StatusMessage_Measure = "自動測定中です";

        // ステイタスバー文字サイズ
        private const float FontSizeStatusStrip = 9f;
        // 「StatusStrip」の背景色
        private const string BackColorStatusStrip = "LightGray";

        // ステイタスページ
        private const int TopXtabPageControlMain = 0;
        private const int TopYtabPageControlMain = 25;
        private const int SizeXTabControlMain = 1274;
        private const int SizeYTabControlMain = 664;

        // ステイタスページのフォントの大きさ
        private const float FontSizetabControlMain = 10F;

        // グラフィック子機８台分表示の制御タブ用文字列
        private const string NametabPageMainPage0 = "第１～第４番子機";
        // 計測情報子機８台分表示の制御タブ用文字列
        private const string NametabPageMainPage1 = "第５～第８番子機";

        // 子機の位置情報をデザイン画面に持ってくる
        private const int TabPageMainSizeX = 1270;
        private const int TabPageMainSizeY = 636;

        // 設定条件多層画面での並び順
        private const int TabPageRemoteSet0 = 0;
        private const int TabPageRemoteSet1 = 1;
        private const int TabPageRemoteSet2 = 2;
        private const int TabPageRemoteSet3 = 3;

        //-----------------------------------------------------------
        // チャンネル情報最大最小イベント
        //-----------------------------------------------------------
        private const string FormatString_Stat_ChannelKind = "センサ種  {0}  補足情報  {1}\n";
        private const string NameString_Stat_PermittedMax = "許容上限値  ";
        private const string NameString_Stat_PermittedMin = "許容下限値  ";

        //-----------------------------------------------------------
        // 自動測定条件設定
        //-----------------------------------------------------------
        private const string MessageAutoNetworkEstablish = "最初に測定ネットワークを自動的に構成します\n親機をパソコンに接続し、子機にセンサと電源を接続してください\nOKを押すと構成が始まります。　準備は良いですか　？";
        private const string CaptionAutoNetworkEstablish = "無線ネットワークシステムにようこそ";

        private const string MessageUSBNotEstablished = "無線親機とパソコン間のUSB通信が正しく行われていない可能性があります。\n作業を中止し、無線親機とパソコンの接続を確認してから制御ソフトウエアを再起動してください";
        private const string CaptionUSBNotEstablished = "無線親機USB通信エラーの可能性";

        //----------------------------------
        // 測定子機の形態規程
        //----------------------------------
        private const int SizeXPanelForNode = 633;            // パネルs xサイズ
        private const int SizeYPanelForNode = 318;            // パネルs yサイズ

        private const int OffsetXNodePos = 1;
        private const int OffsetYNodePos = 1;
        //
        private const int TopXLeftNode = OffsetXNodePos;                                // パネルlの左上
        private const int TopXRightNode = SizeXPanelForNode + 2 * OffsetXNodePos;              // パネルrの左上
        private const int TopYTopNode = OffsetYNodePos;                                 // パネルtの左上  
        private const int TopYBottomNode = SizeYPanelForNode + 2 * OffsetYNodePos;               // パネルbの左上

        // 子機画面デザイン切り替えボタンボディ
        private const int TopXButtonShowPageSelect = 2;
        private const int TopYButtonShowPageSelect = 5;
        private const int SizeXButtonShowPageSelect = 46;
        private const int SizeYButtonShowPageSelect = 27;

        // ボタン画面に於ける文字サイズ
        private const float FontSizeButtonShowPageSelect = 9;

        // 子機MACアドレス表示ラベル
        private const int TopXNodeLabelMAC = 5;
        private const int TopYNodeLabelMAC = 34;
        private const float FontSizeNodeLabelMAC = 8.5f;
        private const string NameNodeLabelMAC = "MAC";

        // 子機MACアドレスフォーマット
        private const string FormatNodeLabelMAC = "MAC  {0}";

        // 子機の名称表示用ラベル
        private const int TopXNodeLabelNodeName = 5;
        private const int TopYNodeLabelNodeName = 50;
        private const float FontSizeNodeLabelNodeName = 9;                                 // text size
        private const string NameNodeLabelNodeName = "測定子機名";                        // text name

        // 現在設定されている子機子機名称フォーマット
        private const string FormatNodeLabelNodeName = "測定子機名  {0}";

        // ロット名表示用ラベル
        private const int TopXLabelNodeLotNumber = 5;
        private const int TopYLabelNodeLotNumber = 50;
        private const float FontSizeLabelNodeLotNumber = 9;
        private const string NameLabelNodeLotNumber = "ロット番号";

        // 現在設定されているロット番号フォーマット
        private const string FormatLabelNodeLotNumber = "ロット番号 {0}";

        // 子機設置現場の名称表示用ラベル
        private const int TopXNodeLabelNodeSite = 5;
        private const int TopYNodeLabelNodeSite = 69;
        private const float FontSizeNodeLabelNodeSite = 9;
        private const string NameNodeLabelNodeSite = "設置現場";

        // 現在設定されている子機設置現場フォーマット
        private const string FormatNodeLabelNodeSite = "設置現場 {0}";

        // 子機に於ける製品名表示
        private const int TopXLabelProductName = 5;
        private const int TopYLabelProductName = 86;
        private const float FontSizeLabelProductName = 9;                                 // text size
        private const string NameLabelProductName = "製品名";                        // text name
        private const string FormatLabelProductName = "製品名 {0}";

        // 子機の操作方法表示パネル
        private const int TopXPanelExplainContent = 100;
        private const int TopYPanelExplainContent = 50;
        private const int SizeXPanelExplainContent = 100;
        private const int SizeYPanelExplainContent = 100;
        private const float FontSizePanelExplainContent = 10f;

        // パネル説明図略の背景色
        private const string BackColorPanelExplainContent = "Yellow";

        // パネル説明図略のタイトル
        private const int TopXCaptionPanelExplainContent = 5;
        private const int TopYCaptionPanelExplainContent = 25;
        private const string Caption0PanelExplainContent = "子機の操作方法";

        // パネル説明図略の中味
        private const int TopXMessagePanelExplainContent = 5;
        private const int TopYMessagePanelExplainContent = 5;
        private const string Message0PanelExplainContent = "左ダブルクリック➡子機情報表示\n右ダブルクリック➡表示変更";

        // 測定結果グラフ（最大４枚)
        private const int TopXNodeGraphBoxPort = 170;
        private const int TopYNodeGraphBoxPort = 5;
        private const int SizeXNodeGraphBoxPort = 460;                              // グラフ全体の子機の横サイズ(SizeX)
        private const int SizeYNodeGraphBoxPort = 290;                              // グラフ全体の子機の縦サイズ(SizeY)

        //-----------------------------------------------------------
        // 子機計測表示（第一チャンネル）
        //-----------------------------------------------------------
        private const int TopXNodeGraphBoxChannel = 170;
        private const int TopYNodeGraphBoxChannel = 25;
        private const int SizeXNodeGraphBoxChannel = 460;                              // グラフ全体の子機の横サイズ(SizeX)
        private const int SizeYNodeGraphBoxChannel = 270;                              // グラフ全体の子機の縦サイズ(SizeY)

        //-----------------------------------------------------------
        // 子機計測表示（チャンネル総合）
        //-----------------------------------------------------------
        private const int TopXNodeGraphBoxComplex = 170;
        private const int TopYNodeGraphBoxComplex = 25;
        private const int SizeXNodeGraphBoxComplex = 460;                              // グラフ全体の子機の横サイズ(SizeX)
        private const int SizeYNodeGraphBoxComplex = 270;                              // グラフ全体の子機の縦サイズ(SizeY)

        // 警報線　赤色
        private const string ColorNodeGraphBoxNodeHighLimit = "Red";
        private const string ColorNodeGraphBoxNodeLowLimit = "Orange";

        //-----------------------------------------------------------
        // リモートチャンネルに於けるグラフ表示色変更用制御変数
        //-----------------------------------------------------------
        private const string ColorNodeGraph0 = "Black";
        private const string ColorNodeGraph1 = "Green";
        private const string ColorNodeGraph2 = "Blue";
        private const string ColorNodeGraph3 = "Lime";
        private const string ColorNodeGraph4 = "Pink";
        private const string ColorNodeGraph5 = "Silver";

        // 無効チャンネルに対するグラフ表示色
        private const string ColorNackNoNodeGrapphDisplay = "White";


        // グラフ色コントロールボタン(6)
        private const int SizeXNodeButtonPort = 80;
        private const int SizeYNodeButtonPort = 50;
        private const int TopXNodeButtonPort0 = 3;
        private const int TopYNodeButtonPort0 = 110;
        private const int TopXNodeButtonPort1 = 3;
        private const int TopYNodeButtonPort1 = 160;
        private const int TopXNodeButtonPort2 = 3;
        private const int TopYNodeButtonPort2 = 210;
        private const int TopXNodeButtonPort3 = 3 + SizeXNodeButtonPort + 1;
        private const int TopYNodeButtonPort3 = 110;
        private const int TopXNodeButtonPort4 = 3 + SizeXNodeButtonPort + 1;
        private const int TopYNodeButtonPort4 = 160;
        private const int TopXNodeButtonPort5 = 3 + SizeXNodeButtonPort + 1;
        private const int TopYNodeButtonPort5 = 210;
        private const float FontSizeNodeButtonPort = 24;
        private const float FontSizeNodeButtonPortUnit = 9;
        private const string NameNodeButtonPort = "---";
        private const string ColorOnNodeButtonPort = "LightBlue";
        private const string ColorOffNodeButtonPort = "White";

        // 制御子機子機番号表示ラベル
        private const int TopXLabelRPName = 2;
        private const int TopYLabelRPName = 2;
        private const float FontSizeLabelRPName = 8f;

        // 第１子機計測Whole画面デザイン
        private const int TopXGraphBoxNodePortWork = 170;
        private const int TopYGraphBoxNodePortWork = 5;
        private const int SizeXGraphBoxNodePortWork = 460;                              // 計測位置合計子機の横サイズ(SizeX)
        private const int SizeYGraphBoxNodePortWork = 96;                               // 計測位置合計子機の縦サイズ(SizeY)
        private const string BackColorGraphBoxNodePortWork = "MintCream";
        private const int SizeYGraphLineNodePortWork = 48;
        private const float LineSizeGraphLineNodePortWork = 60f;

        // 計測位置グラフ枠子機デザイン
        private const int TopXGraphBoxNodePortEach = 170;
        private const int TopYGraphBoxNodePortEach = 101;       // 140を101に変更する(2012/08/04/)
        private const int SizeXGraphBoxNodePortEach = 460;
        private const int SizeYGraphBoxNodePortEach = 192;
        private const string BackColorGraphBoxNodePortEach = "Azure";

        // 計測位置グラフバー子機窯
        private const float LineSizeGraphBoxNodePortEach = 25f;
        private const int SizeYGraphLineNodePortEach = 27;

        // ポジショングラフ値
        private const int TopYGraphLineNodePortEach0 = 27;
        private const int TopYGraphLineNodePortEach1 = 54;
        private const int TopYGraphLineNodePortEach2 = 81;
        private const int TopYGraphLineNodePortEach3 = 108;
        private const int TopYGraphLineNodePortEach4 = 135;
        private const int TopYGraphLineNodePortEach5 = 162;

        // 厚みグラフの表示ゼロ位置線の色
        private const string ZeroColorGraphLineNodePortEach = "White";

        // 計測位置最大最小値表示
        private const int TopXLabelXDispPortMin = 170;
        private const int TopYLabelXDispPortMin = 296;
        private const float FontSizeLabelXDispPortMin = 9;
        private const string NameLabelXDispPortMin = "現在値";

        // 各子機画面選択子機
        // グラフ
        private const int TopXNodeButtonSelect = 48;
        private const int TopYNodeButtonSelect = 5;
        private const int SizeXNodeButtonSelect = 72;
        private const int SizeYNodeButtonSelect = 27;
        private const float FontSizeNodeButtonSelect = 9;
        private const string NameNodeButtonSelectMain = "主画面";
        private const string NameNodeButtonSelectParam = "統計値";
        private const string NameNodeButtonSelectData = "測定値";
        private const string NameNodeButtonSelectGraph = "グラフ";
        private const string BackColorNodeButtonSelect = "LightGreen";
        private const string BordColorNodeButtonSelect = "LightGray";
        public const string ColorDispMain = "LightGreen";
        public const string ColorDispGraph = "Yellow";
        public const string ColorDispParam = "LightCoral";
        public const string ColorDispData = "LightGray";

        // 第１子機チャンネル計測値表示(000.000)
        private const int SizeXNodeButtonChannel = 118;
        private const int SizeYNodeButtonChannel = 50;
        private const int TopXNodeButtonChannel0 = 3;
        private const int TopYNodeButtonChannel0 = 110;
        private const int TopXNodeButtonChannel1 = 3;
        private const int TopYNodeButtonChannel1 = 160;
        private const int TopXNodeButtonChannel2 = 3;
        private const int TopYNodeButtonChannel2 = 210;
        private const int TopXNodeButtonChannelUnit = 82;
        private const int TopYNodeButtonChannelUnit = 33;
        private const float FontSizeNodeButtonChannel = 24;
        private const float FontSizeNodeButtonChannelUnit = 9;
        private const string NameNodeButtonChannel = "---";
        private const string NameNodeButtonChannelUnit = "単位";
        private const string ColorOnNodeButtonChannel = "LightBlue";
        private const string ColorOffNodeButtonChannel = "White";

        // 第１子機警報表示窯
        private const int TopXNodeButtonWarning = 2;
        private const int TopYNodeButtonWarning = 262;
        private const int SizeXNodeButtonWarning = 120;
        private const int SizeYNodeButtonWarning = 52;
        private const float FontSizeNodeButtonWarning = 24;
        private const string NameNodeWarningValue = "警告";
        private const string NameNodeWarningCom = "通信";

        // エラー表示本文の制御語
        private const string Device_Channel = "チャンネル";
        private const string Device_Remote = "測定子機";
        private const string ErrorCond_UpperLimit = "許容上限";
        private const string ErrorCond_LowerLimit = "許容下限";
        private const string ErrorCond_Angle = "許容角度";
        private const string ErrorCond_Displace = "許容移動";
        private const string ErrorCond_Exceed = "超過";
        private const string ErrorCond_RechargeReq = "要充電";
        private const string ErrorCond_InterHighHeat = "内部高温";
        private const string ErrorCond_ZeroValue = "ゼロ測定値";
        private const string ErrorCond_NoReply = "通信異常";

        // 警告表示党
        private const int OffsetXPanelLargeWarning = 50;
        private const int OffsetYPanelLargeWarning = 50;
        private const int SizeXPanelLargeWarning = 483;
        private const int SizeYPanelLargeWarning = 268;
        private const string ColorBackPanelLargeWarning = "HotPink";

        // タイトル部
        private const float FontSizePanelLargeWarning = 18;
        private const int TopXLabelTitelLargeWarning = 50;
        private const int TopYLabelTitelLargeWarning = 50;
        private const string NameTitelLargeWarning = "警告表示";

        // エラー発生個所表示窯
        private const int TopXPanelSmallWarning = 5;
        private const int TopYPanelSmallWarning = 5;
        private const int SizeXPanelSmallWarning = 150;
        private const int SizeYPanelSmallWarning = 100;
        private const int SpaceXPanelSmallWarning = 100;
        private const int SpaceYPanelSmallWarning = 15;
        private const int OffsetXPanelSmallWarning = 10;
        private const string NamePanelSmallWarning = "異常発生個所";
        private const float FontSizePanelSmallWarning = 8;
        private const string BackColorPanelSmallWarning = "Khaki";

        // 測定ブロック振り当て色
        private const string ColorBackNodeGraphBoxNode = "LightGray";

        // ブロックに振り当てられたチャンネル情報
        private const int TopXLabelGraphBoxNodeChannel = 130;
        private const int TopYLabelGraphBoxNodeChannel = 3;
        private const float FontSizeLabelGraphBoxNodeChannel = 9;
        private const string FormatLabelGraphBoxNodeChannel = "第１チャンネル: {0} 　第２チャンネル: {1}  第３チャンネル: {2}";
        private const string NameLabelGraphBoxNodeChannelNotActive = "未稼働";

        // 測定ブロックのラベル
        private const int TopXLabelGraphBoxNodeDisplay = 2;
        private const int TopYLabelGraphBoxNodeDisplay = 10;
        private const float FontSizeLabelGraphBoxNodeDisplay = 22;

        private const int TopXLabelGraphBoxNodeUnit = 50;
        private const int TopYLabelGraphBoxNodeUnit = 45;
        private const float FontSizeLabelGraphBoxNodeUnit = 7;

        private const int TopXLabelGraphBoxNodePlace = 1;
        private const int TopYLabelGraphBoxNodePlace = 65;
        private const int SizeLabelGraphBoxNodePlace = 10;
        private const float FontSizeLabelGraphBoxNodePlace = 7;

        // 測定ブロックのセット
        private const int TopXNodeGraphBoxNodeChannel = 80;
        private const int TopYNodeGraphBoxNodeChannel = 20;
        private const int SizeXNodeGraphBoxNodeChannel = 553;
        private const int SizeYNodeGraphBoxNodeChannel = 99;

        // パネル
        private const int TopXPanelGraphBoxNodeChannel = 1;
        private const int TopYPanelGraphBoxNodeChannel = 20;
        private const int SizeXPanelGraphBoxNodeChannel = 79;
        private const int SizeYPanelGraphBoxNodeChannel = 99;

        //-----------------------------------------------------------
        // 最大値設定許容線
        //-----------------------------------------------------------
        private const int TopXNodeLabelPermitMax = 220;
        private const int TopYNodeLabelPermitMax = 6;
        private const string NameNodeLabelPermitMax = "許容上限 ";
        private const float FontSizeNodeLabelPermit = 9f;

        //-----------------------------------------------------------
        // 最小値設定許容線
        //-----------------------------------------------------------
        private const int TopXNodeLabelPermitMin = 420;
        private const int TopYNodeLabelPermitMin = 6;
        private const string NameNodeLabelPermitMin = "許容下限　";

        // グラフに於ける表示制御文字列
        private const int TopXNodeLabelYDispMax = 120;
        private const int TopYNodeLabelYDispMax = 18;            // 19から18に変更
        private const string NameNodeLabelYDispMax = "Y最大";
        private const float FontSizeLabelDisp = 9f;

        //-----------------------------------------------------------
        // グラフに於ける表示制御文字列
        //-----------------------------------------------------------
        private const int TopXNodeLabelYDispMin = 125;
        private const int TopYNodeLabelYDispMin = 285;
        private const string NameNodeLabelYDispMin = "Y最小";

        // 測定時間
        private const int TopXNodeLabelXDispMax = 490;
        private const int TopYNodeLabelXDispMax = 298;
        private const string NameNodeLabelXDispMax = "所要時間";
        private const string FormatNodeLabelXDispMax = "所要時間 {0}日{1}時間{2}分";

        // 表示（開始時間～）
        private const int TopXNodeLabelXDispMin = 175;
        private const int TopYNodeLabelXDispMin = 298;
        private const string NameNodeLabelXDispMin = "現在値";

        // テキスト部
        private const int TopXNodeRichTextBoxNode = 124;
        private const int TopYNodeRichTextBoxNode = 4;
        private const int SizeXNodeRichTextBoxNode = 505;
        private const int SizeYNodeRichTextBoxNode = 305;
        private const float FontSizeNodeRichTextBoxNode = 8f;

        // 「条件変更」ダイアログのデザイン
        private const int TopXPanelCondition = 30;
        private const int TopYPanelCondition = 55;
        private const int SizeXPanelCondition = 1200;
        private const int SizeYPanelCondition = 640;

        // 背景色
        private const string BackColorPanelCondition = "BurlyWood";

        // 表示
        private const string CaptionPanelCondition = "変更条件の保存";
        private const string MessagePanelCondition = "変更した測定子機条件を保存しますか？";

        // 現在の子機設定条件表示気文字列
        private const int TopXLabelPanelCondition = 5;
        private const int TopYLabelPanelCondition = 5;
        private const float FontSizeLabelPanelCondition = 14f;
        private const string FormatLabelPanelCondition = "条件確認変更　　子機番号 {0}　　子機名 {1}";

        // 15の第０パネルの複数パネル（マスター部）
        private const int TopXPanelConditionMainPart = 0;
        private const int TopYPanelConditionMainPart = 30;
        private const int SizeXPanelConditionMainPart = 250;
        private const int SizeYPanelConditionMainPart = 610;
        private const string BackColorPanelConditionMainPart = "FloralWhite";

        //-----------------------------------------------------------
        // ３分の１複数パネル（チャンネルごとの設定）
        //-----------------------------------------------------------
        private const int SizeXPanelConditionChannel = 316;
        private const int SizeYPanelConditionChannel = 250;
        private const int TopYPanelConditionChannel = 30;
        private const string BackColorPanelConditionChannel = "Honeydew";
        private const int TopXPanelConditionChannel0 = 250;
        private const int TopXPanelConditionChannel1 = 566;
        private const int TopXPanelConditionChannel2 = 882;

        //-----------------------------------------------------------
        // ポート複数パネル（その１入力ポート、その２出力ポート、その３警報ポート）
        //-----------------------------------------------------------
        private const int SizeXPanelConditionPort = 316;
        private const int SizeYPanelConditionPort = 120;
        private const int TopXPanelConditionPort0 = 250;                                            // 上段の座標を定める
        private const int TopYPanelConditionPortU = 280;
        private const string BackColorPanelConditionPort = "Lavender";
        private const string BackColorPanelConditionPortIn = "";
        private const string BackColorPanelConditionPortOut = "";
        private const string BackColorPanelConditionPortAlarm = "LightPink";
        private const int TopXPanelConditionPort1 = 566;                                                      // 上段の座標を定める
        private const int TopXPanelConditionPort2 = 882;                                                      // 上段の座標を定める
        private const int TopXPanelConditionPort3 = 250;                                            // 下段の座標を定める
        private const int TopYPanelConditionPortD = 400;
        private const int TopXPanelConditionPort4 = 566;                                                            // 下段の座標を定める
        private const int TopXPanelConditionPort5 = 882;                                                            // 下段の座標を定める

        //-----------------------------------------------------------
        // PWM複数パネル
        //-----------------------------------------------------------
        private const int SizeXPanelConditionPWM = 316;
        private const int SizeYPanelConditionPWM = 120;
        private const int TopXPanelConditionPWM0 = 250;                                            // 上段の座標を定める
        private const int TopYPanelConditionPWM0 = 520;                                            // 上段の座標を定める
        private const string BackColorPanelConditionPWM = "Bisque";
        private const int TopXPanelConditionPWM1 = 566;                                                      // 上段の座標を定める
        private const int TopYPanelConditionPWM1 = 520;                                            // 上段の座標を定める

        //-----------------------------------------------------------
        // その他のパネル
        //-----------------------------------------------------------
        private const int TopXPanelConditionOthers = 882;                                                      // 上段の座標を定める
        private const int TopYPanelConditionOthers = 520;                                            // 上段の座標を定める
        private const int SizeXPanelConditionOthers = 316;
        private const int SizeYPanelConditionOthers = 120;
        private const string BackColorPanelConditionOthers = "LemonChiffon";
        private const float FontSizePanelConditionOthers = 10f;                                       // パネル条件「その他」での文字サイズ

        // パネル条件ページに於ける共通文字点
        private const float FontSizeMainPortion = 10f;

        //-----------------------------------------------------------
        // パネルのボタン情報
        //-----------------------------------------------------------
        private const int TopXButtonNodeCondActive = 20;
        private const int TopYButtonNodeCondActive = 10;
        private const int SizeXButtonNodeCondActive = 90;
        private const int SizeYButtonNodeCondActive = 30;
        private const string NamePosButtonNodeCondActive = "稼働中";
        private const string NameNegButtonNodeCondActive = "停止中";

        private const int TopXButtonNodeCondMesureStatus = 135;
        private const int TopYButtonNodeCondMesureStatus = 10;
        private const int SizeXButtonNodeCondMesureStatus = 90;
        private const int SizeYButtonNodeCondMesureStatus = 30;
        private const string NamePosButtonNodeCondMesureStatus = "測定可";
        private const string NameNegButtonNodeCondMesureStatus = "停止中";

        // パネルの注意事項情報(その１)
        private const int TopXLabelNodeCondNetworkAddress = 5;
        private const int TopYLabelNodeCondNetworkAddress = 50;
        private const string NameLabelNodeCondNetworkAddress = "アドレス";
        private const string FormatLabelNodeCondNetworkAddress = "アドレス  {0:X2}-{1:X2}";

        private const int TopXLabelNodeCondMacAddress = 5;
        private const int TopYLabelNodeCondMacAddress = 75;
        private const string NameLabelNodeCondMacAddress = "製造番号";
        private const string FormatLabelNodeCondMacAddress = "製造番号  {0}";

        private const int TopXLabelNodeCondRemoteName = 5;
        private const int TopYLabelNodeCondRemoteName = 100;
        private const string NameLabelNodeCondRemoteName = "子機名";
        private const string FormatLabelNodeCondRemoteName = "子機名 {0}";

        private const int TopXLabelNodeCondRemoteSite = 5;
        private const int TopYLabelNodeCondRemoteSite = 125;
        private const int TopXTextBoxNodeCondRemoteSite = 45;
        private const int TopYTextBoxNodeCondRemoteSite = 123;
        private const int SizeXTextBoxNodeCondRemoteSite = 120;
        private const int SizeYTextBoxNodeCondRemoteSite = 20;
        private const string NameLabelNodeCondRemoteSite = "場所";                                                // 測定子機の子の設置場所
        private const string FormatLabelNodeCondRemoteSite = "場所  {0}";

        private const int TopXLabelNodeCondLotNumber = 5;
        private const int TopYLabelNodeCondLotNumber = 150;
        private const int TopXTextBoxNodeCondLotNumber = 75;
        private const int TopYTextBoxNodeCondLotNumber = 148;
        private const int SizeXTextBoxNodeCondLotNumber = 120;
        private const int SizeYTextBoxNodeCondLotNumber = 20;
        private const string NameLabelNodeCondLotNumber = "ロット番号";
        private const string FormatLabelNodeCondLotNumber = "ロット番号  {0}";
        private const int TopXComboBoxNodeCondLotNumber = 75;
        private const int TopYComboBoxNodeCondLotNumber = 148;
        private const int SizeXComboBoxNodeCondLotNumber = 130;
        private const int SizeYComboBoxNodeCondLotNumber = 20;

        private const int TopXLabelNodeCondProductName = 5;
        private const int TopYLabelNodeCondProductName = 175;
        private const int TopXTextBoxNodeCondProductName = 43;
        private const int TopYTextBoxNodeCondProductName = 173;
        private const int SizeXTextBoxNodeCondProductName = 120;
        private const int SizeYTextBoxNodeCondProductName = 20;
        private const string NameLabelNodeCondProductName = "製品";
        private const string FormatLabelNodeCondProductName = "製品  {0}";
        private const int TopXComboBoxNodeCondProductName = 43;
        private const int TopYComboBoxNodeCondProductName = 173;
        private const int SizeXComboBoxNodeCondProductName = 130;
        private const int SizeYComboBoxNodeCondProductName = 20;

        private const int TopXLabelNodeCondMethod = 5;
        private const int TopYLabelNodeCondMethod = 200;
        private const int TopXComboBoxNodeCondMethod = 80;
        private const int TopYComboBoxNodeCondMethod = 198;
        private const int SizeXComboBoxNodeCondMethod = 90;
        private const int SizeComboBoxNodeCondMethod = 20;
        private const string NameLabelNodeCondMethod = "測定手順";
        private const string FormatLabelNodeCondMethod = "測定手順  {0}";

        private const int TopXLabelNodeCondTestingStatus = 5;
        private const int TopYLabelNodeCondTestingStatus = 225;
        private const string NameLabelNodeCondTestingStatus = "稼働分類";
        private const string FormatLabelNodeCondTestingStatus = "稼働分類  {0}";
        private const int TopXComboBoxNodeCondTestingStatus = 75;
        private const int TopYComboBoxNodeCondTestingStatus = 223;
        private const int SizeXComboBoxNodeCondTestingStatus = 100;
        private const int SizeYComboBoxNodeCondTestingStatus = 25;

        private const int TopXLabelNodeCondSampling = 5;
        private const int TopYLabelNodeCondSampling = 250;
        private const int TopXTextBoxNodeCondSampling = 80;
        private const int TopYTextBoxNodeCondSampling = 248;
        private const int SizeXTextBoxNodeCondSampling = 60;
        private const int SizeYTextBoxNodeCondSampling = 25;
        private const int TopXComboBoxNodeCondSampling = 80;
        private const int TopYComboBoxNodeCondSampling = 248;
        private const int SizeXComboBoxNodeCondSampling = 70;
        private const int SizeYComboBoxNodeCondSampling = 25;
        private const string NameLabelNodeCondSampling = "測定時間";
        private const string FormatLabelNodeCondSampling = "測定時間  {0:0} 秒間隔";

        // パネルの注意事項情報(その２=チャンネルに振り当てて良いチャンネル)
        private const int TopXLabelNodeCondAssignedChannel0 = 5;
        private const int TopYLabelNodeCondAssignedChannel0 = 290;

        private const string NameLabelNodeCondAssignedChannel0 = "規定第１チャンネル";
        private const string FormatLabelNodeCondAssignedChannel0 = "規定第１チャンネル  {0}";

        private const int TopXLabelNodeCondAssignedChannel1 = 2;
        private const int TopYLabelNodeCondAssignedChannel1 = 315;

        private const string NameLabelNodeCondAssignedChannel1 = "規定第２チャンネル";
        private const string FormatLabelNodeCondAssignedChannel1 = "規定第２チャンネル  {0}";

        private const int TopXLabelNodeCondAssignedChannel2 = 2;
        private const int TopYLabelNodeCondAssignedChannel2 = 335;

        private const string NameLabelNodeCondAssignedChannel2 = "規定第３チャンネル";
        private const string FormatLabelNodeCondAssignedChannel2 = "規定第３チャンネル  {0}";

        //-----------------------------------------------------------
        // パネルの注意事項情報無線チャンネルの設定
        //-----------------------------------------------------------
        private const int TopXCheckBoxNodeCondChannelActive = 10;
        private const int TopYCheckBoxNodeCondChannelActive = 5;
        private const float FontSizeCheckBoxNodeCondChannelActive = 12f;
        private const string FormatCheckBoxNodeCondChannelActive = "第{0}チャンネル";

        private const int TopXLabelNodeCondChannelKind = 130;
        private const int TopYLabelNodeCondChannelKind = 7;
        private const int SizeXLabelNodeCondChannelKind = 120;
        private const int SizeYLabelNodeCondChannelKind = 20;
        private const float FontSizeLabelNodeCondChannelKind = 10f;

        private const int TopXComboBoxNodeCondChannelKind = 130;
        private const int TopYComboBoxNodeCondChannelKind = 5;
        private const int SizeXComboBoxNodeCondChannelKind = 120;
        private const int SizeYComboBoxNodeCondChannelKind = 20;
        private const float FontSizeComboBoxNodeCondChannelKind = 10f;

        private const int TopXLabelNodeCondChannelInfo = 5;
        private const int TopYLabelNodeCondChannelInfo = 40;
        private const float FontSizeLabelNodeCondChannelInfo = 10f;
        private const string NameLabelNodeCondChannelInfo = "チャンネル情報:";
        private const string FormatLabelNodeCondChannelInfo = "チャンネル情報:  {0}";
        private const int TopXTextBoxNodeCondChannelInfo = 105;
        private const int TopYTextBoxNodeCondChannelInfo = 38;
        private const int SizeXTextBoxNodeCondChannelInfo = 150;
        private const int SizeYTextBoxNodeCondChannelInfo = 20;

        private const int TopXLabelNodeCondChannelLocation = 5;
        private const int TopYLabelNodeCondChannelLocation = 60;
        private const float FontSizeLabelNodeCondChannelLocation = 10f;
        private const string NameLabelNodeCondChannelLocation = "チャンネル位置:";
        private const string FormatLabelNodeCondChannelLocation = "チャンネル位置:  {0}";
        private const int TopXTextBoxNodeCondChannelLocation = 105;
        private const int TopYTextBoxNodeCondChannelLocation = 58;
        private const int SizeXTextBoxNodeCondChannelLocation = 150;
        private const int SizeYTextBoxNodeCondChannelLocation = 20;
        private const float FontSizeTextBoxNodeCondChannelLocation = 10f;
        private const int TopXLabelNodeCondChannelMaxMin = 63;
        private const int TopYLabelNodeCondChannelMaxMin = 85;
        private const string NameLabelNodeCondChannelMaxMin = "表示限界　  許容限界";
        private const float FontSizeLabelNodeCondChannelMaxMin = 10f;
        private const float FontSizeTextBoxNodeCondChannelMaxMin = 10f;

        private const int TopXLabelNodeCondChannelValue = 5;
        private const int TopYLabelNodeCondChannelMaxValue = 105;
        private const int TopYLabelNodeCondChannelMinValue = 125;
        private const string NameLabelNodeCondChannelMaxValue = "上限値";
        private const string NameLabelNodeCondChannelMinValue = "下限値";
        private const int TopXLabelNodeCondChannelDisplayMax = 83;
        private const int TopYLabelNodeCondChannelDisplayMax = 105;
        private const int TopXLabelNodeCondChannelDisplayMin = 83;
        private const int TopYLabelNodeCondChannelDisplayMin = 125;
        private const int SizeXTextBoxNodeCondChannelDisplay = 70;
        private const int SizeYTextBoxNodeCondChannelDisplay = 20;

        private const int TopXLabelNodeCondChannelPermittedMax = 163;
        private const int TopYLabelNodeCondChannelPermittedMax = 105;
        private const int TopXLabelNodeCondChannelPermittedMin = 163;
        private const int TopYLabelNodeCondChannelPermittedMin = 125;
        private const int SizeXTextBoxNodeCondChannelPermitted = 70;
        private const int SizeYTextBoxNodeCondChannelPermitted = 20;

        private const int TopXLabelNodeCondChannelUnit = 5;
        private const int TopYLabelNodeCondChannelUnit = 150;
        private const float FontSizeLabelNodeCondChannelUnit = 10f;
        private const string NameLabelNodeCondChannelUnit = "単位";
        private const string FormatLabelNodeCondChannelUnit = "単位  {0}";
        private const int TopXComboBoxNodeCondChannelUnit = 75;
        private const int TopYComboBoxNodeCondChannelUnit = 148;
        private const int SizeXComboBoxNodeCondChannelUnit = 75;
        private const int SizeYComboBoxNodeCondChannelUnit = 20;
        private const float FontSizeComboBoxNodeCondChannelUnit = 10f;

        private const int OffsetXTextBoxNodeCondChannel = 75;

        private const int TopXLabelNodeCondChannelADCA = 5;
        private const int TopYLabelNodeCondChannelADCA = 175;
        private const string NameLabelNodeCondChannelADCA = "ADCA値";

        private const int TopXLabelNodeCondChannelADCB = 5;
        private const int TopYLabelNodeCondChannelADCB = 195;
        private const string NameLabelNodeCondChannelADCB = "ADCB値";

        private const int SizeXTextBoxNodeCondChannelADC = 100;
        private const int SizeYTextBoxNodeCondChannelADC = 20;
        private const float FontSizeLabelNodeCondChannelADC = 10f;

        private const int TopXLabelNodeCondChannelAveragePoint = 5;
        private const int TopYLabelNodeCondChannelAveragePoint = 220;
        private const float FontSizeLabelNodeCondChannelAveragePoint = 10f;
        private const string NameLabelNodeCondChannelAveragePoint = "移動平均数:";
        private const string FormatLabelNodeCondChannelAveragePoint = "移動平均数:  {0:0} 点";
        private const int TopXTextBoxNodeCondChannelAveragePoint = 95;
        private const int TopYTextBoxNodeCondChannelAveragePoint = 218;
        private const int SizeXTextBoxNodeCondChannelAveragePoint = 70;
        private const int SizeYTextBoxNodeCondChannelAveragePoint = 20;

        private const string FormatTextBoxNodeCondChannelAveragePoint = "{0:0}";

        private const string MessageLabelNodeCondChannelKind = "{0}は規定センサー種と異なります。\n変更を継続しますか？";
        private const string CaptionLabelNodeCondChannelKind = "センサー種の変更";

        private const string MessageLabelNodeCondChannelKindDoChange = "センサー種が異なるので基礎データを入れ替えます。";
        private const string MessageLabelNodeCondChannelKindChange = "新しいセンサーの標準条件を反映させますか？";
        private const string CaptionLabelNodeCondChannelKindChange = "センサー種基礎データの反映";

        private const string MessagePanelNodeModifSave = "条件が変更されました。変更を保存しますか？";
        private const string CaptionPanelNodeModifSave = "条件変更の保存";

        //-----------------------------------------------------------
        // 無線ポートの動作条件設定(第０ポートから第５ポートまで)
        //-----------------------------------------------------------
        private const int TopXCheckBoxNodeCondPortActive = 10;
        private const int TopYCheckBoxNodeCondPortActive = 10;
        private const float FontSizeCheckBoxNodeCondPortActive = 12f;
        private const string FormatCheckBoxNodeCondPortActive = "第{0}ポート";

        private const int TopXLabelNodeCondPortName = 5;
        private const int TopYLabelNodeCondPortName = 35;
        private const float FontSizeLabelNodeCondPortName = 10f;
        private const string NameLabelNodeCondPortName = "名称";                                                         // 無線ポートの子の名称
        private const string FormatLabelNodeCondPortName = "名称  {0}";
        private const int TopXTextBoxNodeCondPortName = 45;
        private const int TopYTextBoxNodeCondPortName = 33;
        private const int SizeXTextBoxNodeCondPortName = 110;
        private const int SizeYTextBoxNodeCondPortName = 25;
        private const float FontSizeTextBoxNodeCondPortName = 10f;

        private const int TopXLabelNodeCondPortDirection = 5;
        private const int TopYLabelNodeCondPortDirection = 60;
        private const float FontSizeLabelNodeCondPortDirection = 10f;
        private const string NameLabelNodeCondPortDirection = "信号方向";
        private const string FormatLabelNodeCondPortDirection = "信号方向  {0}";
        private const int TopXComboBoxNodeCondPortDirection = 75;
        private const int TopYComboBoxNodeCondPortDirection = 58;
        private const int SizeXComboBoxNodeCondPortDirection = 80;
        private const int SizeYComboBoxNodeCondPortDirection = 25;
        private const float FontSizeComboBoxNodeCondPortDirection = 10f;

        private const int TopXLabelNodeCondPortAlarmStatus = 5;
        private const int TopYLabelNodeCondPortAlarmStatus = 85;
        private const float FontSizeLabelNodeCondPortAlarmStatus = 10f;
        private const string NameLabelNodeCondPortAlarmStatus = "警報方法";
        private const string FormatLabelNodeCondPortAlarmStatus = "警報方法  {0}";
        private const int TopXComboBoxNodeCondPortAlarmStatus = 75;
        private const int TopYComboBoxNodeCondPortAlarmStatus = 83;
        private const int SizeXComboBoxNodeCondPortAlarmStatus = 100;
        private const int SizeYComboBoxNodeCondPortAlarmStatus = 25;
        private const float FontSizeComboBoxNodeCondPortAlarmStatus = 10f;

        private const int TopXLabelNodeCondPortDispPriority = 150;
        private const int TopYLabelNodeCondPortDispPriority = 35;
        private const float FontSizeLabelNodeCondPortDispPriority = 10f;
        private const string NameLabelNodeCondPortDispPriority = "表示順位";
        private const string FormatLabelNodeCondPortDispPriority = "表示順位  {0}";
        private const int TopXComboBoxNodeCondPortDispPriority = 215;
        private const int TopYComboBoxNodeCondPortDispPriority = 33;
        private const int SizeXComboBoxNodeCondPortDispPriority = 90;
        private const int SizeYComboBoxNodeCondPortDispPriority = 25;

        private const int TopXLabelNodeCondPortDispColorIndex = 150;
        private const int TopYLabelNodeCondPortDispColorIndex = 60;
        private const float FontSizeLabelNodeCondPortDispColorIndex = 10f;
        private const string NameLabelNodeCondPortDispColorIndex = "表示線色";
        private const string FormatLabelNodeCondPortDispColorIndex = "表示線色  {0}";
        private const int TopXComboBoxNodeCondPortDispColorIndex = 215;
        private const int TopYComboBoxNodeCondPortDispColorIndex = 58;
        private const int SizeXComboBoxNodeCondPortDispColorIndex = 90;
        private const int SizeYComboBoxNodeCondPortDispColorIndex = 25;

        private const int TopXLabelNodeCondPortPortLogic = 150;
        private const int TopYLabelNodeCondPortPortLogic = 85;
        private const float FontSizeLabelNodeCondPortPortLogic = 10f;
        private const string LabelNodeCondPortPortLogic_Positive = "論理： 正論理";
        private const string LabelNodeCondPortPortLogic_Negative = "論理： 負論理";

        //-----------------------------------------------------------
        // ＰＷＭ出力設定（アクチュエータ）設定
        //-----------------------------------------------------------
        private const int TopXCheckBoxNodeCondPWMActive = 10;
        private const int TopYCheckBoxNodeCondPWMActive = 10;
        private const float FontSizeCheckBoxNodeCondPWMActive = 10f;
        private const string NameCheckBoxNodeCondPWMActive = "PWM 第";
        private const string FormatCheckBoxNodeCondPWMActive = "PWM 第 {0} 番";

        private const int TopXLabelNodeCondPWMPWMInfo = 10;
        private const int TopYLabelNodeCondPWMPWMInfo = 40;
        private const float FontSizeLabelNodeCondPWMPWMInfo = 10f;
        private const string NameLabelNodeCondPWMPWMInfo = "名称等";
        private const string FormatLabelNodeCondPWMPWMInfo = "名称等  {0}";
        private const int TopXTextBoxNodeCondPWMPWMInfo = 80;
        private const int TopYTextBoxNodeCondPWMPWMInfo = 38;
        private const int SizeXTextBoxNodeCondPWMPWMInfo = 100;
        private const int SizeYTextBoxNodeCondPWMPWMInfo = 25;

        private const int TopXLabelNodeCondPWMPWMLocation = 10;
        private const int TopYLabelNodeCondPWMPWMLocation = 65;
        private const float FontSizeLabelNodeCondPWMPWMLocation = 10f;
        private const string NameLabelNodeCondPWMPWMLocation = "設置場所";
        private const string FormatLabelNodeCondPWMPWMLocation = "設置場所  {0}";
        private const int TopXTextBoxNodeCondPWMPWMLocation = 90;
        private const int TopYTextBoxNodeCondPWMPWMLocation = 63;
        private const int SizeXTextBoxNodeCondPWMPWMLocation = 100;
        private const int SizeYTextBoxNodeCondPWMPWMLocation = 25;
        private const int TopXLabelNodeCondPWMFrequency = 10;
        private const int TopYLabelNodeCondPWMFrequency = 90;
        private const float FontSizeLabelNodeCondPWMFrequency = 10f;
        private const string NameLabelNodeCondPWMFrequency = "周波数";
        private const string FormatLabelNodeCondPWMFrequency = "周波数  {0} Hz";
        private const int TopXTextBoxNodeCondPWMFrequency = 80;
        private const int TopYTextBoxNodeCondPWMFrequency = 88;
        private const int SizeXTextBoxNodeCondPWMFrequency = 100;
        private const int SizeYTextBoxNodeCondPWMFrequency = 25;

        //-----------------------------------------------------------
        // No.7  共通初期条件下値
        //-----------------------------------------------------------
        // チェック
        private const int TopXCheckBoxConditionInitMain = 10;
        private const int TopYCheckBoxConditionInitMain = 5;
        private const string NameCheckBoxConditionInitMain = "子機情報設定を初期値に戻す";     // 子機本体にたいする注意書きチェックボックス文字
        private const string CaptionCheckBoxConditionInitMain = "子機情報の設定の初期値設定";
        private const string MessageCheckBoxConditionInitMain = "子機情報設定を登録初期値に戻して宜しいですか？";

        private const int TopXCheckBoxConditionInitChannel = 10;
        private const int TopYCheckBoxConditionInitChannel = 25;
        private const string NameCheckBoxConditionInitChannel = "チャンネル設定を初期値に戻す";
        private const string CaptionCheckBoxConditionInitChannel = "チャンネル設定の初期値設定";
        private const string MessageCheckBoxConditionInitChannel = "チャンネル設定を登録初期値に戻して宜しいですか？";

        private const int TopXCheckBoxConditionInitPort = 10;
        private const int TopYCheckBoxConditionInitPort = 45;
        private const string NameCheckBoxConditionInitPort = "ポート設定を初期値に戻す";
        private const string CaptionCheckBoxConditionInitPort = "ポート設定の初期値設定";
        private const string MessageCheckBoxConditionInitPort = "ポート設定を登録初期値に戻して宜しいですか？";

        private const int TopXCheckBoxConditionInitPWM = 10;
        private const int TopYCheckBoxConditionInitPWM = 65;
        private const string NameCheckBoxConditionInitPWM = "ＰＷＭ設定を初期値に戻す";
        private const string CaptionCheckBoxConditionInitPWM = "ＰＷＭ設定の初期値設定";
        private const string MessageCheckBoxConditionInitPWM = "ＰＷＭ設定を登録初期値に戻して宜しいですか？";

        private const int TopXCheckBoxConditionInitCompany = 10;
        private const int TopYCheckBoxConditionInitCompany = 85;
        private const string NameCheckBoxConditionInitCompany = "会社設定を初期値に戻す";
        private const string CaptionCheckBoxConditionInitCompany = "会社設定の初期値設定";
        private const string MessageCheckBoxConditionInitCompany = "会社設定を登録初期値に戻して宜しいですか？";

        //-----------------------------------------------------------
        // コンボボックス　クライアント
        //-----------------------------------------------------------
        private const int TopXComboBoxConditionClientIndex = 150;
        private const int TopYComboBoxConditionClientIndex = 60;
        private const int SizeXComboBoxConditionClientIndex = 90;
        private const int SizeYComboBoxConditionClientIndex = 25;

        //-----------------------------------------------------------
        // 「登録子機状況」指定条件
        //-----------------------------------------------------------
        private const int TopXPanelRegistration = 250;
        private const int TopYPanelRegistration = 80;
        private const int SizeXPanelRegistration = 800;
        private const int SizeYPanelRegistration = 560;
        private const float FontSizePanelRegistration = 8f;
        private const string BackColorPanelRegistration = "Lavender";

        // 「登録子機状況」の中の表示文字列
        private const int TopXLabelRegistrationTitle = 10;
        private const int TopYLabelRegistrationTitle = 5;
        private const float FontSizeLabelRegistrationTitle = 10f;
        private const string NameLabelRegistrationTitle = "登録測定子機状況";

        // no error
        private const string NameLabelRegistrationNormal = "(正常に登録されました)";

        // error
        private const string NameLabelRegistrationAbnormal = "(登録されていない測定子機があります)";

        // 登録個所ラベル「登録子子機」
        private const int TopXPanelRegistrationRemote = 1;
        private const int TopYPanelRegistrationRemote = 30;
        private const int SizeXPanelRegistrationRemote = 199;
        private const int SizeYPanelRegistrationRemote = 120;
        private const float FontSizePanelRegistrationRemote = 8f;

        // 未登録通知表示
        private const int TopXLabelRegistrationRemote = 10;
        private const int TopYLabelRegistrationRemote = 20;
        private const string NameLabelRegistrationRemoteNotFound = "測定子機が未登録です";

        // 登録済み（即符号)表示
        private const string NameLabelRegistrationRemoteFound = "測定子機を登録 ";
        private const string FormatLabelRegistrationRemoteFound = "測定子機を登録  {0:X2}-{1:X2}";

        // 登録終了ボタン
        private const float FontSizeButtonRegistration = 9f;
        private const int BorderSizeButtonRegistration = 3;
        private const int TopXButtonRegistrationDone = 680;
        private const int TopYButtonRegistrationDone = 516;
        private const int SizeXButtonRegistrationDone = 110;
        private const int SizeYButtonRegistrationDone = 36;
        private const string NameButtonRegistrationDone = "確認";
        private const string BorderColorButtonRegistrationDone = "Green";

        // 再試行ボタン
        private const int TopXButtonRegistrationAgain = 570;
        private const int TopYButtonRegistrationAgain = 519;
        private const int SizeXButtonRegistrationAgain = 80;
        private const int SizeYButtonRegistrationAgain = 30;
        private const string NameButtonRegistrationAgain = "もう一度";
        private const string BorderColorButtonRegistrationAgain = "Yellow";

        //---------------------------------------------------
        // 個別パネルの配置
        //---------------------------------------------------
        private const int TopXLabelRegistrationRemoteAddress = 5;
        private const int TopYLabelRegistrationRemoteAddress = 5;
        private const string NameLabelRegistrationRemoteAddress = "アドレス";
        private const string FormatLabelRegistrationRemoteAddress = "アドレス {0:X2}-{1:X2}";

        private const int TopXLabelRegistrationRemoteMAC = 5;
        private const int TopYLabelRegistrationRemoteMAC = 20;                                    // Text value
        private const string NameLabelRegistrationRemoteMAC = "MAC";
        private const string FormatLabelRegistrationRemoteMAC = "MAC {0}";

        private const int TopXLabelRegistrationRemoteName = 5;
        private const int TopYLabelRegistrationRemoteName = 35;                                    // ラベル子機子機名称
        private const string NameLabelRegistrationRemoteName = "名称";
        private const string FormatLabelRegistrationRemoteName = "名称 {0}";

        private const int TopXLabelRegistrationRemoteSite = 5;
        private const int TopYLabelRegistrationRemoteSite = 50;                                     // 子機設置現場ラベル
        private const string NameLabelRegistrationRemoteSite = "場所";
        private const string FormatLabelRegistrationRemoteSite = "場所 {0}";

        // 定義ポートについて
        private const int TopXLabelRegistrationRemotePort0 = 5;
        private const int TopYLabelRegistrationRemotePort0 = 65;
        private const string NameLabelRegistrationRemotePort0 = "設定チャンネル１";
        private const string FormatLabelRegistrationRemotePort0 = "設定チャンネル１ {0}";

        private const int TopXLabelRegistrationRemotePort1 = 5;
        private const int TopYLabelRegistrationRemotePort1 = 80;
        private const string NameLabelRegistrationRemotePort1 = "設定チャンネル２";
        private const string FormatLabelRegistrationRemotePort1 = "設定チャンネル２ {0}";

        private const int TopXLabelRegistrationRemotePort2 = 5;
        private const int TopYLabelRegistrationRemotePort2 = 95;
        private const string NameLabelRegistrationRemotePort2 = "設定チャンネル３";
        private const string FormatLabelRegistrationRemotePort2 = "設定チャンネル３ {0}";

        //-----------------------------------------------------------
        // 「新規無線ネットワーク作成」指定条件
        //-----------------------------------------------------------
        private const int TopXPanelNewNetworkCreation = 140;
        private const int TopYPanelNewNetworkCreation = 60;          // 70ー＞６０
        private const int SizeXPanelNewNetworkCreation = 1000;
        private const int SizeYPanelNewNetworkCreation = 605;       // 560-->700-->660 最終605
        private const float FontSizePanelNewNetworkCreation = 10f;
        private const string BackColorPanelNewNetworkCreation = "LightSkyBlue";

        // パネルの中の構成
        private const int TopXLabelNewNetworkTitle = 20;
        private const int TopYLabelNewNetworkTitle = 5;
        private const float FontSizeLabelNewNetworkTitle = 10f;
        private const string NameLabelNewNetworkTitle = "新規無線ネットワーク作成";

        private const int TopXRadioButtonNewNetworkNewConfig = 800;
        private const int TopYRadioButtonNewNetworkNewConfig = 5;
        private const float FontSizeRadioButtonNewNetworkConfig = 8f;
        private const string NameRadioButtonNewNetworkNewConfig = "新規の構成";

        private const int TopXRadioButtonNewNetworkOldConfig = 880;
        private const int TopYRadioButtonNewNetworkOldConfig = 5;
        private const string NameRadioButtonNewNetworkOldConfig = "現状の構成";

        //------------------------------------------
        // 新規に発見した子機の配置
        //------------------------------------------
        private const int TopXPanelNewNetworkNode = 1;
        private const int TopYPanelNewNetworkNode = 30;
        private const int SizeXPanelNewNetworkNode = 199;
        private const int SizeYPanelNewNetworkNode = 131;
        private const float FontSizePanelNewNetworkNode = 8f;

        // 「作成する」ボタンボディ
        private const float FontSizeButtonNewNetworkCreation = 9f;
        private const int BorderSizeButtonNewNetworkCreation = 3;
        private const int TopXButtonNewNetworkDone = 880;
        private const int TopYButtonNewNetworkDone = 561; // 600-->565-->561
        private const int SizeXButtonNewNetworkDone = 110;
        private const int SizeYButtonNewNetworkDone = 36;
        private const string NameButtonNewNetworkDone = "作成";
        private const string BorderColorButtonNewNetworkDone = "Green";

        // 「もう一度」ボタンボディ
        private const int TopXButtonNewNetworkAgain = 770;
        private const int TopYButtonNewNetworkAgain = 564; // 603--->564
        private const int SizeXButtonNewNetworkAgain = 80;
        private const int SizeYButtonNewNetworkAgain = 30;
        private const string NameButtonNewNetworkAgain = "もう一度";
        private const string BorderColorButtonNewNetworkAgain = "Yellow";

        // 「中止するボタンボディ
        private const int TopXButtonNewNetworkCancel = 670;
        private const int TopYButtonNewNetworkCancel = 564; // 603--->564
        private const int SizeXButtonNewNetworkCancel = 80;
        private const int SizeYButtonNewNetworkCancel = 30;
        private const string NameButtonNewNetworkCancel = "中止";
        private const string BorderColorButtonNewNetworkCancel = "Red";


        private const float FontSizeLabelNewNetworkCreation = 8f;

        //--------------------------------------------
        // パネルを括る四角形の中未身
        //--------------------------------------------
        // アドレス設定ラベルの座標情報
        private const int TopXLabelNewNetworkNodeAddress = 5;
        private const int TopYLabelNewNetworkNodeAddress = 5;
        private const string NameLabelNewNetworkNodeAddress = "アドレス";
        private const string FormatLabelNewNetworkNodeAddress = "アドレス {0:X2}-{1:X2}";

        // 子機MACラベルの座標情報（表示）
        private const int TopXLabelNewNetworkNodeMAC = 5;
        private const int TopYLabelNewNetworkNodeMAC = 20;                                            // Text value
        private const string NameLabelNewNetworkNodeMAC = "MAC";
        private const string FormatLabelNewNetworkNodeMAC = "MAC {0}";

        // 子機名称座標情報
        private const int TopXLabelNewNetworkNodeName = 5;
        private const int TopYLabelNewNetworkNodeName = 35;                                     // ラベル子機子機名称
        private const string NameLabelNewNetworkNodeName = "名称";
        private const string FormatLabelNewNetworkNodeName = "名称 {0}";

        // 測定方法ラベル
        private const int TopXLabelNewNetworkNodeConfig = 5;
        private const int TopYLabelNewNetworkNodeConfig = 50;
        private const string ConfigLabelNewNetworkNodeConfig = "測定方法";
        private const string FormatLabelNewNetworkNodeConfig = "測定方法 {0}";

        // 定義ポートについて
        private const int TopXLabelNewNetworkNodePort0 = 5;
        private const int TopYLabelNewNetworkNodePort0 = 65;
        private const string NameLabelNewNetworkNodePort0 = "設定ポート１";
        private const string FormatLabelNewNetworkNodePort0 = "設定ポート１ {0}";

        private const int TopXLabelNewNetworkNodePort1 = 5;
        private const int TopYLabelNewNetworkNodePort1 = 80;
        private const string NameLabelNewNetworkNodePort1 = "設定ポート２";
        private const string FormatLabelNewNetworkNodePort1 = "設定ポート２ {0}";

        private const int TopXLabelNewNetworkNodePort2 = 5;
        private const int TopYLabelNewNetworkNodePort2 = 95;
        private const string NameLabelNewNetworkNodePort2 = "設定ポート３";
        private const string FormatLabelNewNetworkNodePort2 = "設定ポート３ {0}";

        // 測定子機を発見できない時の表示
        private const int TopXLabelNewNetworkNodeMessage = 10;
        private const int TopYLabelNewNetworkNodeMessage = 20;
        private const string NameLabelNewNetworkNodeNotFound = "アドレス設定された子機がありません";
        private const string NameLabelNewNetworkNodeFound = "測定子機を発見　アドレス 00-{0:X2}";

        //-----------------------------------------------------------
        // 「設定条件」指定条件
        //-----------------------------------------------------------
        private const int TopXPanelParameter = 200;
        private const int TopYPanelParameter = 60;
        private const int SizeXPanelParameter = 700;
        private const int SizeYPanelParameter = 560;
        private const float FontSizePanelParameter = 9f;
        private const string BackColorPanelParameter = "LightPink";

        // 設定条件-タイトル
        private const int TopXLabelParameterTitle = 10;
        private const int TopYLabelParameterTitle = 5;
        private const float FontSizeLabelParameterTitle = 10f;
        private const string NameLabelParameterTitle = "設定条件";

        //-----------------------------------------------------------
        // パネル「使用周波数設定」（左上）
        //-----------------------------------------------------------
        private const int TopXLabelParameterFrequencyTitle = 10;
        private const int TopYLabelParameterFrequencyTitle = 5;
        private const float FontSizeLabelParameterFrequencyTitle = 10f;
        private const string NameLabelParameterFrequencyTitle = "使用周波数";

        // パネルのなかみ
        private const int TopXPanelParameterFrequency = 1;
        private const int TopYPanelParameterFrequency = 25;
        private const int SizeXPanelParameterFrequency = 349;
        private const int SizeYPanelParameterFrequency = 170;

        // パネルの初期化ボタン
        private const int TopXButtonParameterFrequencyInitialization = 30;
        private const int TopYButtonParameterFrequencyInitialization = 135;
        private const int SizeXButtonParameterFrequencyInitialization = 80;
        private const int SizeYButtonParameterFrequencyInitialization = 25;
        private const float FontSizeButtonParameterFrequencyButtons = 9;
        private const string BorderColorButtonParameterFrequencyInitialization = "Red";
        private const string NameButtonParameterFrequencyInitialization = "初期化";

        // 周波数取得ボタン
        private const int TopXButtonParameterFrequencyGetFrequency = 150;
        private const int TopYButtonParameterFrequencyGetFrequency = 135;
        private const int SizeXButtonParameterFrequencyGetFrequency = 75;
        private const int SizeYButtonParameterFrequencyGetFrequency = 25;
        private const string BorderColorButtonParameterFrequencyGetFrequency = "Green";
        private const string NameButtonParameterFrequencyGetFrequency = "取得";

        // 周波数設定ボタン
        private const int TopXButtonParameterFrequencySetFrequency = 240;
        private const int TopYButtonParameterFrequencySetFrequency = 135;
        private const int SizeXButtonParameterFrequencySetFrequency = 75;
        private const int SizeYButtonParameterFrequencySetFrequency = 25;
        private const string BorderColorButtonParameterFrequencySetFrequency = "Yellow";
        private const string NameButtonParameterFrequencySetFrequency = "設定";

        //-----------------------------------------------------------
        // パネル「使用可能チャンネル設定次イ」（右上）
        //-----------------------------------------------------------
        private const int TopXLabelParameterChannelTitle = 10;
        private const int TopYLabelParameterChannelTitle = 5;
        private const float FontSizeLabelParameterChannelTitle = 10f;
        private const string NameLabelParameterChannelTitle = "使用可能チャンネル";

        // パネルのなかみ
        private const int TopXPanelParameterChannel = 350;
        private const int TopYPanelParameterChannel = 25;
        private const int SizeXPanelParameterChannel = 349;
        private const int SizeYPanelParameterChannel = 170;

        // ラジョボタン周波数
        private const int TopXRadioButtonParameterFrequency = 15;
        private const int TopYRadioButtonParameterFrequency = 30;
        private const int OffsetXRadioButtonParameterFrequency = 110;
        private const int OffsetYRadioButtonParameterFrequency = 20;
        private const float FontSizeRadioButtonParameterFrequency = 8;
        private const string NameRadioButtonParameterFrequency = "周波数";

        // チャンネルチェックボックス
        private const int TopXCheckBoxParameterChannel = 15;
        private const int TopYCheckBoxParameterChannel = 30;
        private const int OffsetXCheckBoxParameterChannel = 110;
        private const int OffsetYCheckBoxParameterChannel = 20;
        private const float FontSizeCheckBoxParameterChannel = 8;
        private const string NameCheckBoxParameterChannel = "ﾁｬﾝﾈﾙ";

        // チャンネル取得ボタン
        private const int TopXButtonParameterChannelGetChannel = 150;
        private const int TopYButtonParameterChannelGetChannel = 135;
        private const int SizeXButtonParameterChannelGetChannel = 75;
        private const int SizeYButtonParameterChannelGetChannel = 25;
        private const float FontSizeButtonParameterChannelButtons = 8;
        private const string BorderColorButtonParameterChannelGetChannel = "Green";
        private const string NameButtonParameterChannelGetChannel = "取得";

        // チャンネル設定ボタン
        private const int TopXButtonParameterChannelSetChannel = 240;
        private const int TopYButtonParameterChannelSetChannel = 135;
        private const int SizeXButtonParameterChannelSetChannel = 75;
        private const int SizeYButtonParameterChannelSetChannel = 25;
        private const string BorderColorButtonParameterChannelSetChannel = "Yellow";
        private const string NameButtonParameterChannelSetChannel = "設定";

        //-----------------------------------------------------------
        // パネル「計測設定」（左下）
        //-----------------------------------------------------------
        private const int TopXPanelParameterMeasureSet = 0;
        private const int TopYPanelParameterMeasureSet = 195;
        private const int SizeXPanelParameterMeasureSet = 349;
        private const int SizeYPanelParameterMeasureSet = 190;

        private const int TopXLabelParameterMeasureSetTitle = 5;
        private const int TopYLabelParameterMeasureSetTitle = 5;
        private const float FontSizeLabelParameterMeasureSetTitle = 10f;
        private const string NameLabelParameterMeasureSetTitle = "測定関連条件";

        private const int TopXCheckBoxParameterMeasureSet = 10;
        private const int TopYCheckBoxParameterMeasureSet = 30;
        private const int OffsetXCheckBoxParameterMeasureSet = 100;
        private const int OffsetYCheckBoxParameterMeasureSet = 20;
        private const float FontSizeCheckBoxParameterMeasureSet = 8;
        private const string NameCheckBoxParameterMeasureSetMessageTipDisp = "説明文を表示する";
        private const string NameCheckBoxParameterMeasureSetDoAverage = "移動平均値を取る";
        private const string NameCheckBoxParameterMeasureSetMeasureTimeoutEnable = "測提時のタイムアウトを許可する";
        private const string NameCheckBoxParameterMeasureSetSustainPreviousValue = "測定値がゼロの時直線の値を踏襲する";
        private const string NameCheckBoxParameterMeasureSetDoubleRegistration = "子機登録で２回呼び出しを行う";
        private const string NameCheckBoxParameterMeasureSetStreightToMeasure = "子機確認後直接測定開始";
        private const string NameCheckBoxParameterMeasureSetNewnetworkCreation = "新規ネットワークの構築";
        private const string NameCheckBoxParameterMeasureSetNewADCCoefSet = "変換係数の構成";

        //-----------------------------------------------------------
        // パネル「無線親機の動作条件」（右)
        //-----------------------------------------------------------
        private const int TopXPanelParameterRadioSet = 350;
        private const int TopYPanelParameterRadioSet = 195;
        private const int SizeXPanelParameterRadioSet = 349;
        private const int SizeYPanelParameterRadioSet = 320;

        private const int TopXLabelParameterRadioSetTitle = 5;
        private const int TopYLabelParameterRadioSetTitle = 5;
        private const float FontSizeLabelParameterRadioSetTitle = 10f;
        private const string NameLabelParameterRadioSetTitle = "無線親機の動作条件";

        private const int TopXLabelParameterRadioSet = 10;
        private const int TopYLabelParameterRadioSet = 30;
        private const int OffsetXLabelParameterRadioSet = 100;
        private const int OffsetYLabelParameterRadioSet = 20;
        private const float FontSizeLabelParameterRadioSet = 8;

        // 取得ボタン
        private const int TopXButtonParameterRadioSetGetBase = 240;
        private const int TopYButtonParameterRadioSetGetBase = 285;
        private const int SizeXButtonParameterRadioSetGetBase = 75;
        private const int SizeYButtonParameterRadioSetGetBase = 25;
        private const string BorderColorButtonParameterRadioSetGetBase = "Green";
        private const string NameButtonParameterRadioSetGetBase = "取得";

        // 各種設定ラベルの情報
        private const string FormatLabelParameterRadioSetBaseMACAddress = "親機のMAC {0}";
        private const string FormatLabelParameterRadioSetBaseName = "親機の名称 {0}";
        private const string FormatLabelParameterRadioSetCurrentChannel = "使用中のチャンネル {0}";
        private const string FormatLabelParameterRadioSetDeviceMode = "親機の設定モード {0}";
        private const string FormatLabelParameterRadioSetProtocolMode = "親機の通信モード {0}";
        private const string FormatLabelParameterRadioSetSerialRate = "USB送信速度 {0}";
        private const string FormatLabelParameterRadioSetCurrentPANID = "現在のPANID {0:X2}-{1:X2}";
        private const string FormatLabelParameterRadioSetInitialChannel = "初期設定チャンネル {0}";
        private const string FormatLabelParameterRadioSetBaseTXPower = "親機の送信出力 {0}";
        private const string FormatLabelParameterRadioSetInitialPANID = "初期設定PANID {0:X2}-{1:X2}";
        private const string FormatLabelParameterRadioSetLink_Status = "リンク状況  {0}";
        private const string FormatLabelParameterRadioSetSerialParam = "USB通信 {0}";
        private const string FormatLabelParameterRadioSetHardwareVesion = "ハードウエア V.{0}版";
        private const string FormatLabelParameterRadioSetFirmwareVersion = "ソフトウエア V.{0}版";

        //-----------------------------------------------------------
        // パネル「警告発信条件」（左下）
        //-----------------------------------------------------------
        private const int TopXPanelParameterAlarmSet = 0;
        private const int TopYPanelParameterAlarmSet = 385;
        private const int SizeXPanelParameterAlarmSet = 349;
        private const int SizeYPanelParameterAlarmSet = 250;

        private const int TopXLabelParameterAlarmSetTitle = 5;
        private const int TopYLabelParameterAlarmSetTitle = 5;
        private const float FontSizeLabelParameterAlarmSetTitle = 10f;
        private const string NameLabelParameterAlarmSetTitle = "警告発信条件";

        private const int TopXCheckBoxParameterAlarmSet = 10;
        private const int TopYCheckBoxParameterAlarmSet = 30;
        private const int OffsetXCheckBoxParameterAlarmSet = 120;
        private const int OffsetYCheckBoxParameterAlarmSet = 20;
        private const float FontSizeCheckBoxParameterAlarmSet = 8;
        private const string NameCheckBoxParameterAlarmSetDoAlarm = "アラームを鳴らす";
        private const string NameCheckBoxParameterAlarmSetLargeAlarm = "大きな警告表示をする";
        private const string NameCheckBoxParameterAlarmSetNodeAlarm = "測定子機のアラームを起動";
        private const string NameCheckBoxParameterAlarmSetStartAlarm = "立上時時同期警報";
        private const string NameCheckBoxParameterAlarmSetMaintAlarm = "保守時の警報停止";
        private const string NameLabelParameterAlarmSetMaintAlarmLength = "保守許容時間";
        private const string NameCheckBoxParameterAlarmSetMasterBeeper = "集中警報子機を使う";
        private const string NameCheckBoxParameterAlarmSetAlarmKeepOn = "アラームを鳴らし続ける";
        private const string NameLabelParameterAlarmSetMasterBeeper = "集中警報子機";
        private const string FormatLabelParameterAlarmSetMasterBeeper = "集中警報子機 {0:0}番";
        private const int OffsetXComboBoxParameterAlarmSetMaintAlarmLength = 200;
        private const int OffsetXComboBoxParameterAlarmSetMasterAlarm = 200;
        private const int SizeXComboBoxParameterAlarmSetMaintAlarmLength = 65;
        private const int SizeYComboBoxParameterAlarmSetMaintAlarmLength = 20;
        private const int SizeXComboBoxParameterAlarmSetBeeperNodeSelect = 65;
        private const int SizeYComboBoxParameterAlarmSetBeeperNodeSelect = 20;
        private const string FormatLabelParameterAlarmSetMaintAlarmLength = "保守許容時間 {0}秒間";

        private const int TopXButtonParameterAlarmSetResetAlarmCondition = 229;
        private const int TopYButtonParameterAlarmSetResetAlarmCondition = 130;
        private const int SizeXButtonParameterAlarmSetResetAlarmCondition = 100;
        private const int SizeYButtonParameterAlarmSetResetAlarmCondition = 25;

        private const float FontSizeButtonParameterAlarmSet = 8;
        private const string NameButtonParameterAlarmSetResetAlarmCondition = "アラーム条件";

        //-----------------------------------------------------------
        // パネル「管理者権限」（右下）
        //-----------------------------------------------------------
        private const int TopXPanelParameterManagerSet = 350;
        private const int TopYPanelParameterManagerSet = 515;
        private const int SizeXPanelParameterManagerSet = 349;
        private const int SizeYPanelParameterManagerSet = 45;
        private const float FontSizePanelParameterManagerSet = 8;

        private const int TopXCheckBoxParameterManagerSet = 10;
        private const int TopYCheckBoxParameterManagerSet = 10;
        private const string NameCheckBoxParameterManagerSet = "管理者権限";

        // 設定条件登録時のメッセージ
        private const string MessageParameterSave = "設定条件が変更されました\n変更を保存しますか？";
        private const string CaptionParameterSave = "設定条件変更保存";

        // 「個々設定」指定条件
        private const int TopXPanelParsonal = 50;
        private const int TopYPanelParsonal = 50;
        private const int SizeXPanelParsonal = 700;
        private const int SizeYPanelParsonal = 400;
        private const float FontSizePanelParsonal = 10f;
        private const string BackColorPanelParsonal = "Honeydew";

        // 個々設定-タイトル
        private const int TopXLabelParsonalTitle = 10;
        private const int TopYLabelParsonalTitle = 5;
        private const float FontSizeLabelParsonalTitle = 12f;
        private const string NameLabelParsonalTitle = "個々設定の確認と変更";

        // 会社確認行
        private const int TopXPanelParsoCompanyInformation = 0;
        private const int TopYPanelParsoCompanyInformation = 30;
        private const int SizeXPanelParsoCompanyInformation = 700;
        private const int SizeYPanelParsoCompanyInformation = 90;
        private const float FontSizePanelParsoCompanyInformation = 10f;
        private const string BackColorPanelParsoCompanyInformation = "FloralWhite";

        // 会社の選択
        private const int TopXComboBoxParsonalClientIndex = 550;
        private const int TopYComboBoxParsonalClientIndex = 4;
        private const int SizeXComboBoxParsonalClientIndex = 100;
        private const int SizeYComboBoxParsonalClientIndex = 25;

        // 会社名の登録と確認
        private const int TopXLabelParsoCompanyInfoCompanyName = 10;
        private const int TopYLabelParsoCompanyInfoCompanyName = 10;
        private const float FontSizeLabelParsoCompanyInfoCompanyName = 10f;
        private const string NameLabelParsoCompanyInfoCompanyName = "会社名";
        private const string FormatLabelParsoCompanyInfoCompanyName = "会社名  {0}";
        private const int TopXTextBoxParsoCompanyInfoCompanyName = 70;
        private const int TopYTextBoxParsoCompanyInfoCompanyName = 8;
        private const int SizeXTextBoxParsoCompanyInfoCompanyName = 140;
        private const int SizeYTextBoxParsoCompanyInfoCompanyName = 25;

        // 郵便番号
        private const int TopXLabelParsoCompanyInfoPostalCode = 220;
        private const int TopYLabelParsoCompanyInfoPostalCode = 10;
        private const float FontSizeLabelParsoCompanyInfoPostalCode = 10f;
        private const string NameLabelParsoCompanyInfoPostalCode = "郵便番号";
        private const string FormatLabelParsoCompanyInfoPostalCode = "郵便番号  {0}";
        private const int TopXTextBoxParsoCompanyInfoPostalCode = 280;
        private const int TopYTextBoxParsoCompanyInfoPostalCode = 8;
        private const int SizeXTextBoxParsoCompanyInfoPostalCode = 90;
        private const int SizeYTextBoxParsoCompanyInfoPostalCode = 25;

        // 会社住所
        private const int TopXLabelParsoCompanyInfoCompanyAddress = 400;
        private const int TopYLabelParsoCompanyInfoCompanyAddress = 10;
        private const float FontSizeLabelParsoCompanyInfoCompanyAddress = 10f;
        private const string NameLabelParsoCompanyInfoCompanyAddress = "住所";
        private const string FormatLabelParsoCompanyInfoCompanyAddress = "住所 {0}";
        private const int TopXTextBoxParsoCompanyInfoCompanyAddress = 440;
        private const int TopYTextBoxParsoCompanyInfoCompanyAddress = 8;
        private const int SizeXTextBoxParsoCompanyInfoCompanyAddress = 220;
        private const int SizeYTextBoxParsoCompanyInfoCompanyAddress = 25;

        // 部門名
        private const int TopXLabelParsoCompanyInfoDivisionName = 10;
        private const int TopYLabelParsoCompanyInfoDivisionName = 35;
        private const float FontSizeLabelParsoCompanyInfoDivisionName = 10f;
        private const string NameLabelParsoCompanyInfoDivisionName = "部門名";
        private const string FormatLabelParsoCompanyInfoDivisionName = "部門名  {0}";
        private const int TopXTextBoxParsoCompanyInfoDivisionName = 70;
        private const int TopYTextBoxParsoCompanyInfoDivisionName = 33;
        private const int SizeXTextBoxParsoCompanyInfoDivisionName = 134;
        private const int SizeYTextBoxParsoCompanyInfoDivisionName = 25;

        // 課名
        private const int TopXLabelParsoCompanyInfoSectionName = 220;
        private const int TopYLabelParsoCompanyInfoSectionName = 35;
        private const float FontSizeLabelParsoCompanyInfoSectionName = 10f;
        private const string NameLabelParsoCompanyInfoSectionName = "課名";
        private const string FormatLabelParsoCompanyInfoSectionName = "課名  {0}";
        private const int TopXTextBoxParsoCompanyInfoSectionName = 280;
        private const int TopYTextBoxParsoCompanyInfoSectionName = 33;
        private const int SizeXTextBoxParsoCompanyInfoSectionName = 90;
        private const int SizeYTextBoxParsoCompanyInfoSectionName = 25;

        // 担当者名
        private const int TopXLabelParsoCompanyInfoPersonInCharge = 400;
        private const int TopYLabelParsoCompanyInfoPersonInCharge = 35;
        private const float FontSizeLabelParsoCompanyInfoPersonInCharge = 10f;
        private const string NameLabelParsoCompanyInfoPersonInCharge = "担当者名";
        private const string FormatLabelParsoCompanyInfoPersonInCharge = "担当者名  {0}";
        private const int TopXTextBoxParsoCompanyInfoPersonInCharge = 460;
        private const int TopYTextBoxParsoCompanyInfoPersonInCharge = 33;
        private const int SizeXTextBoxParsoCompanyInfoPersonInCharge = 120;
        private const int SizeYTextBoxParsoCompanyInfoPersonInCharge = 25;

        // 電話番号
        private const int TopXLabelParsoCompanyInfoPhoneNumber = 10;
        private const int TopYLabelParsoCompanyInfoPhoneNumber = 60;
        private const float FontSizeLabelParsoCompanyInfoPhoneNumber = 10f;
        private const string NameLabelParsoCompanyInfoPhoneNumber = "電話番号";
        private const string FormatLabelParsoCompanyInfoPhoneNumber = "電話番号  {0}";
        private const int TopXTextBoxParsoCompanyInfoPhoneNumber = 70;
        private const int TopYTextBoxParsoCompanyInfoPhoneNumber = 58;
        private const int SizeXTextBoxParsoCompanyInfoPhoneNumber = 100;
        private const int SizeYTextBoxParsoCompanyInfoPhoneNumber = 25;

        // FAX
        private const int TopXLabelParsoCompanyInfoFaxNumber = 220;
        private const int TopYLabelParsoCompanyInfoFaxNumber = 60;
        private const float FontSizeLabelParsoCompanyInfoFaxNumber = 10f;
        private const string NameLabelParsoCompanyInfoFaxNumber = "FAX番号";
        private const string FormatLabelParsoCompanyInfoFaxNumber = "FAX番号  {0}";
        private const int TopXTextBoxParsoCompanyInfoFaxNumber = 280;
        private const int TopYTextBoxParsoCompanyInfoFaxNumber = 58;
        private const int SizeXTextBoxParsoCompanyInfoFaxNumber = 100;
        private const int SizeYTextBoxParsoCompanyInfoFaxNumber = 25;

        // 携帯番号
        private const int TopXLabelParsoCompanyInfoMobileNumber = 400;
        private const int TopYLabelParsoCompanyInfoMobileNumber = 60;
        private const float FontSizeLabelParsoCompanyInfoMobileNumber = 10f;
        private const string NameLabelParsoCompanyInfoMobileNumber = "携帯電話番号";
        private const string FormatLabelParsoCompanyInfoMobileNumber = "携帯電話番号  {0}";
        private const int TopXTextBoxParsoCompanyInfoMobileNumber = 485;
        private const int TopYTextBoxParsoCompanyInfoMobileNumber = 58;
        private const int SizeXTextBoxParsoCompanyInfoMobileNumber = 100;
        private const int SizeYTextBoxParsoCompanyInfoMobileNumber = 25;

        //-----------------------------------------------------------
        // パネル「ロット番号設定」（左）
        //-----------------------------------------------------------
        private const int TopXPanelParsonalLotNumber = 0;
        private const int TopYPanelParsonalLotNumber = 120;
        private const int SizeXPanelParsonalLotNumber = 350;
        private const int SizeYPanelParsonalLotNumber = 300;
        private const float FontSizePanelParsonalLotNumber = 10f;
        private const string BackColorPanelParsonalLotNumber = "LavenderBlush";

        // ロット自動作成ボタン
        private const int TopXButtonParsonalAutoLotNumber = 250;
        private const int TopYButtonParsonalAutoLotNumber = 5;
        private const int SizeXButtonParsonalAutoLotNumber = 90;
        private const int SizeYButtonParsonalAutoLotNumber = 30;
        private const string NameButtonParsonalAutoLotNumber = "自動作成";

        // 自動ロット番号作成パネル
        private const int TopXPanelParsonalAutoLotNumber = 50;
        private const int TopYPanelParsonalAutoLotNumber = 50;
        private const int SizeXPanelParsonalAutoLotNumber = 250;
        private const int SizeYPanelParsonalAutoLotNumber = 110;
        private const float FontSizePanelParsonalAutoLotNumber = 11f;
        private const string BackColorPanelParsonalAutoLotNumber = "LightGreen";

        // テキストボックス作業　日付　開始の高さは同じ
        private const int TopYTextBoxParsonalAutoLotNumber = 30;

        // 自動作成ラベル
        private const int TopXLabelParsonalAutoLotNumber = 10;
        private const int TopYLabelParsonalAutoLotNumber = 7;
        private const float FontSizeLabelParsonalAutoLotNumber = 11f;
        private const string NameLabelParsonalAutoLotNumber = "自動ロット番号作成";

        // 作業行
        private const int TopXTextBoxParsonalAutoLotWorker = 10;
        private const int SizeXTextBoxParsonalAutoLotWorker = 80;
        private const int SizeYTextBoxParsonalAutoLotWorker = 25;

        // 日付
        private const int TopXTextBoxParsonalAutoLotDate = 95;
        private const int SizeXTextBoxParsonalAutoLotDate = 80;
        private const int SizeYTextBoxParsonalAutoLotDate = 25;

        // 開始
        private const int TopXTextBoxParsonalAutoLotStart = 180;
        private const int SizeXTextBoxParsonalAutoLotStart = 50;
        private const int SizeYTextBoxParsonalAutoLotStart = 25;

        // ボタン
        private const int TopXButtonParsonalAutoLotNumberGo = 150;
        private const int TopYButtonParsonalAutoLotNumberGo = 65;
        private const int SizeXButtonParsonalAutoLotNumberGo = 80;
        private const int SizeYButtonParsonalAutoLotNumberGo = 30;
        private const string NameButtonParsonalAutoLotNumberGo = "作成開始";

        //-----------------------------------------------------------
        // 「ロット番号設定」（左）のタイトル
        //-----------------------------------------------------------
        private const int TopXLabelParsonalLotNumberTitle = 5;
        private const int TopYLabelParsonalLotNumberTitle = 5;
        private const float FontSizeLabelParsonalLotNumberTitle = 12f;
        private const string NameLabelParsonalLotNumberTitle = "ロット番号確認・変更";

        // 作成するロット番号の接頭辞
        private const int TopXLabelParsonallotNumberPrefix = 10;
        private const int TopYLabelParsonallotNumberPrefix = 30;
        private const string NameLabelParsonallotNumberPrefix = "";

        // 登録すロット番号ラベルの座標情報（表示）
        private const int TopXLabelParsonalLotNumber = 10;
        private const int TopYLabelParsonalLotNumber = 40;

        private const int OffsetXLabelParsonalLotNumber = 160;
        private const int OffsetYLabelParsonalLotNumber = 22;

        private const string NameLabelParsonalLotNumber = "ロット";
        private const string FormatLabelParsonalLotNumber = "ロット {0}番  {1}";

        // 新ロット番号入力ボックスの座標情報（入力）
        private const int OffsetXTextBoxParsonalNewLotNumber = 40;
        private const int SizeXTextBoxParsonalNewLotNumber = 110;
        private const int SizeYTextBoxParsonalNewLotNumber = 25;

        private const int RawLotNumber = 10;

        //-----------------------------------------------------------
        // パネル「製品設定」（右）
        //-----------------------------------------------------------
        private const int TopXPanelParsonalProduct = 350;
        private const int TopYPanelParsonalProduct = 120;
        private const int SizeXPanelParsonalProduct = 350;
        private const int SizeYPanelParsonalProduct = 300;
        private const float FontSizePanelParsonalProduct = 10f;
        private const string BackColorPanelParsonalProduct = "Azure";

        // プロダクト確認変更行
        private const int TopXLabelParsonalProductTitle = 5;
        private const int TopYLabelParsonalProductTitle = 5;
        private const float FontSizeLabelParsonalProductTitle = 12f;
        private const string NameLabelParsonalProductTitle = "製品名確認・変更";

        // 新製品名入力ボックスの座標情報（入力）
        private const int OffsetXTextBoxParsonalNewProduct = 45;
        private const int SizeXTextBoxParsonalNewProduct = 110;
        private const int SizeYTextBoxParsonalNewProduct = 25;

        // 行数
        private const int RawProduct = 10;

        // プロダクト登録ラベル
        private const int TopXLabelParsonalProduct = 10;
        private const int TopYLabelParsonalProduct = 40;
        private const int OffsetXLabelParsonalProduct = 160;
        private const int OffsetYLabelParsonalProduct = 22;
        private const string NameLabelParsonalProduct = "製品名";
        private const string FormatLabelParsonalProduct = "製品名 {0}番  {1}";

        //-----------------------------------------------------------------
        // 確認メッセージ条件設定
        //-----------------------------------------------------------------
        // 個々設定修正時のメッセージ
        private const string MessageParsonalSave = "個々設定が変更されました\n変更を保存しますか？";
        private const string CaptionParsonalSave = "個々設定変更保存";

        // 製造会社情報保存時の確認
        private const string MessageCompanySave = "会社情報が変更されました\n変更を保存しますか？";
        private const string CaptionCompanySave = "会社情報変更保存";

        // ロット番号保存時の確認
        private const string MeassageLotNumberSave = "変更したロット番号を保存しますか？";
        private const string CaptionLotNumberSave = "ロット番号保存";

        // 製品名保存説時の確認
        private const string MeassageProductSave = "変更した製品名を保存しますか？";
        private const string CaptionProductSave = "製品名の保存";


        #endregion

        #region コードの自動生成されたコード

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        private bool PanelMoving;
        private int HoldPosX;
        private int HoldPosY;

        //-------------------------------------------
        // デザインモードに於けるデザイン関連の定義
        //-------------------------------------------

        //-------------------------------------
        // 事務用メニュー
        //-------------------------------------
        private System.Windows.Forms.MenuStrip menuStripPDAT_M2Main;

        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxComPortSelect;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemComPortName;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRegistration;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMeasurement;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemParsonal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemParameter;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNewNetworkCreation;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemADCCoefSet;

        //-------------------------------------
        // ステイタスバー
        //-------------------------------------
        private System.Windows.Forms.StatusStrip statusStripPDAT_M2Main;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDate;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelComment;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelTime;

        //-------------------------------------
        // タブ展開パネル
        //-------------------------------------
        private System.Windows.Forms.TabControl TabControlPDAT_M2Main;
        private System.Windows.Forms.TabPage TabPageMainPage0;
        private System.Windows.Forms.TabPage TabPageMainPage1;

        //-------------------------------------------
        // パネル条件
        //-------------------------------------------

        // パネル全体
        private System.Windows.Forms.Panel PanelCondition;

        // 「注意事項」のタイトル
        private System.Windows.Forms.Label LabelPanelCondition;

        //-------------------------------------------
        // パネル条件：0
        //-------------------------------------------
        private System.Windows.Forms.Panel PanelConditionMainPart;

        //-------------------------------------------
        // パネル条件：その1
        //-------------------------------------------
        //---------------------------
        // チャンネル設定
        //---------------------------
        private System.Windows.Forms.Panel PanelConditionChannel0;
        private System.Windows.Forms.Panel PanelConditionChannel1;
        private System.Windows.Forms.Panel PanelConditionChannel2;

        //---------------------------
        // ポート設定
        //---------------------------
        private System.Windows.Forms.Panel PanelConditionPort0;
        private System.Windows.Forms.Panel PanelConditionPort1;
        private System.Windows.Forms.Panel PanelConditionPort2;
        private System.Windows.Forms.Panel PanelConditionPort3;
        private System.Windows.Forms.Panel PanelConditionPort4;
        private System.Windows.Forms.Panel PanelConditionPort5;

        //---------------------------
        // PWM出力設定 
        //---------------------------
        private System.Windows.Forms.Panel PanelConditionPWM0;
        private System.Windows.Forms.Panel PanelConditionPWM1;

        //---------------------------
        // その他の設定
        //---------------------------
        private System.Windows.Forms.Panel PanelConditionOthers;
        private System.Windows.Forms.Button ButtonNodeCondActive;
        private System.Windows.Forms.Button ButtonNodeCondMesureStatus;
        private System.Windows.Forms.Label LabelNodeCondNetworkAddress;
        private System.Windows.Forms.Label LabelNodeCondMacAddress;
        private System.Windows.Forms.Label LabelNodeCondRemoteName;
        private System.Windows.Forms.Label LabelNodeCondRemoteSite;
        private System.Windows.Forms.TextBox TextBoxNodeCondRemoteSite;
        private System.Windows.Forms.Label LabelNodeCondLotNumber;
        private System.Windows.Forms.TextBox TextBoxNodeCondLotNumber;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondLotNumber;
        private System.Windows.Forms.Label LabelNodeCondProductName;
        private System.Windows.Forms.TextBox TextBoxNodeCondProductName;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondProductName;
        private System.Windows.Forms.Label LabelNodeCondMeasureConfig;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondMeasureConfig;
        private System.Windows.Forms.Label LabelNodeCondTestingStatus;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondTestingStatus;
        private System.Windows.Forms.Label LabelNodeCondSampling;
        private System.Windows.Forms.TextBox TextBoxNodeCondSampling;
        private System.Windows.Forms.ComboBox ComboBoxBoxNodeCondSampling;
        private System.Windows.Forms.Label LabelNodeCondAssignedChannel0;
        private System.Windows.Forms.Label LabelNodeCondAssignedChannel1;
        private System.Windows.Forms.Label LabelNodeCondAssignedChannel2;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondChannel0Active;
        private System.Windows.Forms.Label LabelNodeCondChannel0Kind;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondChannel0Kind;
        private System.Windows.Forms.Label LabelNodeCondChannel0Info;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel0Info;
        private System.Windows.Forms.Label LabelNodeCondChannel0Location;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel0Location;
        private System.Windows.Forms.Label LabelNodeCondChannel0MaxMin;
        private System.Windows.Forms.Label LabelNodeCondChannel0MaxValue;
        private System.Windows.Forms.Label LabelNodeCondChannel0MinValue;
        private System.Windows.Forms.Label LabelNodeCondChannel0DisplayMax;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel0DisplayMax;
        private System.Windows.Forms.Label LabelNodeCondChannel0DisplayMin;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel0DisplayMin;
        private System.Windows.Forms.Label LabelNodeCondChannel0PermittedMax;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel0PermittedMax;
        private System.Windows.Forms.Label LabelNodeCondChannel0PermittedMin;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel0PermittedMin;
        private System.Windows.Forms.Label LabelNodeCondChannel0Unit;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondChannel0Unit;
        private System.Windows.Forms.Label LabelNodeCondChannel0ADCA;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel0ADCA;
        private System.Windows.Forms.Label LabelNodeCondChannel0ADCB;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel0ADCB;
        private System.Windows.Forms.Label LabelNodeCondChannel0AveragePoint;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel0AveragePoint;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondChannel1Active;
        private System.Windows.Forms.Label LabelNodeCondChannel1Kind;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondChannel1Kind;
        private System.Windows.Forms.Label LabelNodeCondChannel1Info;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel1Info;
        private System.Windows.Forms.Label LabelNodeCondChannel1Location;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel1Location;
        private System.Windows.Forms.Label LabelNodeCondChannel1MaxMin;
        private System.Windows.Forms.Label LabelNodeCondChannel1MaxValue;
        private System.Windows.Forms.Label LabelNodeCondChannel1MinValue;
        private System.Windows.Forms.Label LabelNodeCondChannel1DisplayMax;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel1DisplayMax;
        private System.Windows.Forms.Label LabelNodeCondChannel1DisplayMin;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel1DisplayMin;
        private System.Windows.Forms.Label LabelNodeCondChannel1PermittedMax;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel1PermittedMax;
        private System.Windows.Forms.Label LabelNodeCondChannel1PermittedMin;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel1PermittedMin;
        private System.Windows.Forms.Label LabelNodeCondChannel1Unit;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondChannel1Unit;
        private System.Windows.Forms.Label LabelNodeCondChannel1ADCA;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel1ADCA;
        private System.Windows.Forms.Label LabelNodeCondChannel1ADCB;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel1ADCB;
        private System.Windows.Forms.Label LabelNodeCondChannel1AveragePoint;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel1AveragePoint;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondChannel2Active;
        private System.Windows.Forms.Label LabelNodeCondChannel2Kind;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondChannel2Kind;
        private System.Windows.Forms.Label LabelNodeCondChannel2Info;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel2Info;
        private System.Windows.Forms.Label LabelNodeCondChannel2Location;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel2Location;
        private System.Windows.Forms.Label LabelNodeCondChannel2MaxMin;
        private System.Windows.Forms.Label LabelNodeCondChannel2MaxValue;
        private System.Windows.Forms.Label LabelNodeCondChannel2MinValue;
        private System.Windows.Forms.Label LabelNodeCondChannel2DisplayMax;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel2DisplayMax;
        private System.Windows.Forms.Label LabelNodeCondChannel2DisplayMin;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel2DisplayMin;
        private System.Windows.Forms.Label LabelNodeCondChannel2PermittedMax;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel2PermittedMax;
        private System.Windows.Forms.Label LabelNodeCondChannel2PermittedMin;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel2PermittedMin;
        private System.Windows.Forms.Label LabelNodeCondChannel2Unit;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondChannel2Unit;
        private System.Windows.Forms.Label LabelNodeCondChannel2ADCA;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel2ADCA;
        private System.Windows.Forms.Label LabelNodeCondChannel2ADCB;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel2ADCB;
        private System.Windows.Forms.Label LabelNodeCondChannel2AveragePoint;
        private System.Windows.Forms.TextBox TextBoxNodeCondChannel2AveragePoint;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondPort0Active;
        private System.Windows.Forms.Label LabelNodeCondPort0Name;
        private System.Windows.Forms.TextBox TextBoxNodeCondPort0Name;
        private System.Windows.Forms.Label LabelNodeCondPort0Direction;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort0Direction;
        private System.Windows.Forms.Label LabelNodeCondPort0AlarmStatus;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort0AlarmStatus;
        private System.Windows.Forms.Label LabelNodeCondPort0DispPriority;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort0DispPriority;
        private System.Windows.Forms.Label LabelNodeCondPort0DispColorIndex;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort0DispColorIndex;
        private System.Windows.Forms.Label LabelNodeCondPort0PortLogic;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondPort1Active;
        private System.Windows.Forms.Label LabelNodeCondPort1Name;
        private System.Windows.Forms.TextBox TextBoxNodeCondPort1Name;
        private System.Windows.Forms.Label LabelNodeCondPort1Direction;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort1Direction;
        private System.Windows.Forms.Label LabelNodeCondPort1AlarmStatus;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort1AlarmStatus;
        private System.Windows.Forms.Label LabelNodeCondPort1DispPriority;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort1DispPriority;
        private System.Windows.Forms.Label LabelNodeCondPort1DispColorIndex;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort1DispColorIndex;
        private System.Windows.Forms.Label LabelNodeCondPort1PortLogic;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondPort2Active;
        private System.Windows.Forms.Label LabelNodeCondPort2Name;
        private System.Windows.Forms.TextBox TextBoxNodeCondPort2Name;
        private System.Windows.Forms.Label LabelNodeCondPort2Direction;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort2Direction;
        private System.Windows.Forms.Label LabelNodeCondPort2AlarmStatus;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort2AlarmStatus;
        private System.Windows.Forms.Label LabelNodeCondPort2DispPriority;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort2DispPriority;
        private System.Windows.Forms.Label LabelNodeCondPort2DispColorIndex;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort2DispColorIndex;
        private System.Windows.Forms.Label LabelNodeCondPort2PortLogic;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondPort3Active;
        private System.Windows.Forms.Label LabelNodeCondPort3Name;
        private System.Windows.Forms.TextBox TextBoxNodeCondPort3Name;
        private System.Windows.Forms.Label LabelNodeCondPort3Direction;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort3Direction;
        private System.Windows.Forms.Label LabelNodeCondPort3AlarmStatus;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort3AlarmStatus;
        private System.Windows.Forms.Label LabelNodeCondPort3DispPriority;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort3DispPriority;
        private System.Windows.Forms.Label LabelNodeCondPort3DispColorIndex;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort3DispColorIndex;
        private System.Windows.Forms.Label LabelNodeCondPort3PortLogic;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondPort4Active;
        private System.Windows.Forms.Label LabelNodeCondPort4Name;
        private System.Windows.Forms.TextBox TextBoxNodeCondPort4Name;
        private System.Windows.Forms.Label LabelNodeCondPort4Direction;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort4Direction;
        private System.Windows.Forms.Label LabelNodeCondPort4AlarmStatus;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort4AlarmStatus;
        private System.Windows.Forms.Label LabelNodeCondPort4DispPriority;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort4DispPriority;
        private System.Windows.Forms.Label LabelNodeCondPort4DispColorIndex;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort4DispColorIndex;
        private System.Windows.Forms.Label LabelNodeCondPort4PortLogic;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondPort5Active;
        private System.Windows.Forms.Label LabelNodeCondPort5Name;
        private System.Windows.Forms.TextBox TextBoxNodeCondPort5Name;
        private System.Windows.Forms.Label LabelNodeCondPort5Direction;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort5Direction;
        private System.Windows.Forms.Label LabelNodeCondPort5AlarmStatus;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort5AlarmStatus;
        private System.Windows.Forms.Label LabelNodeCondPort5DispPriority;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort5DispPriority;
        private System.Windows.Forms.Label LabelNodeCondPort5DispColorIndex;
        private System.Windows.Forms.ComboBox ComboBoxNodeCondPort5DispColorIndex;
        private System.Windows.Forms.Label LabelNodeCondPort5PortLogic;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondPWM0Active;
        private System.Windows.Forms.Label LabelNodeCondPWM0PWMInfo;
        private System.Windows.Forms.TextBox TextBoxNodeCondPWM0PWMInfo;
        private System.Windows.Forms.Label LabelNodeCondPWM0PWMLocation;
        private System.Windows.Forms.TextBox TextBoxNodeCondPWM0PWMLocation;
        private System.Windows.Forms.Label LabelNodeCondPWM0Frequency;
        private System.Windows.Forms.TextBox TextBoxNodeCondPWM0Frequency;
        private System.Windows.Forms.CheckBox CheckBoxNodeCondPWM1Active;
        private System.Windows.Forms.Label LabelNodeCondPWM1PWMInfo;
        private System.Windows.Forms.TextBox TextBoxNodeCondPWM1PWMInfo;
        private System.Windows.Forms.Label LabelNodeCondPWM1PWMLocation;
        private System.Windows.Forms.TextBox TextBoxNodeCondPWM1PWMLocation;
        private System.Windows.Forms.Label LabelNodeCondPWM1Frequency;
        private System.Windows.Forms.TextBox TextBoxNodeCondPWM1Frequency;
        private System.Windows.Forms.CheckBox CheckBoxConditionInitMain;             // チェックボックス
        private System.Windows.Forms.CheckBox CheckBoxConditionInitChannel;
        private System.Windows.Forms.CheckBox CheckBoxConditionInitPort;
        private System.Windows.Forms.CheckBox CheckBoxConditionInitPWM;
        private System.Windows.Forms.CheckBox CheckBoxConditionInitCompany;

        // クライアント選択
        private System.Windows.Forms.ComboBox ComboBoxConditionClientIndex;

        //-----------------------------------------------------------
        // 登録子機用のパネルの定義
        //-----------------------------------------------------------
        // 登録子機情報全体
        private System.Windows.Forms.Panel PanelRegistration;

        // パネルタイトル　登録子機
        private System.Windows.Forms.Label LabelRegistrationTitle;

        // 登録子機個別パネル
        private System.Windows.Forms.Panel PanelRegistrationRemote00;
        private System.Windows.Forms.Panel PanelRegistrationRemote01;
        private System.Windows.Forms.Panel PanelRegistrationRemote02;
        private System.Windows.Forms.Panel PanelRegistrationRemote03;
        private System.Windows.Forms.Panel PanelRegistrationRemote04;
        private System.Windows.Forms.Panel PanelRegistrationRemote05;
        private System.Windows.Forms.Panel PanelRegistrationRemote06;
        private System.Windows.Forms.Panel PanelRegistrationRemote07;
        private System.Windows.Forms.Panel PanelRegistrationRemote08;
        private System.Windows.Forms.Panel PanelRegistrationRemote09;
        private System.Windows.Forms.Panel PanelRegistrationRemote10;
        private System.Windows.Forms.Panel PanelRegistrationRemote11;
        private System.Windows.Forms.Panel PanelRegistrationRemote12;
        private System.Windows.Forms.Panel PanelRegistrationRemote13;
        private System.Windows.Forms.Panel PanelRegistrationRemote14;
        private System.Windows.Forms.Panel PanelRegistrationRemote15;

        // 完了ボタン
        private System.Windows.Forms.Button ButtonRegistrationDone;

        // 再試行ボタン
        private System.Windows.Forms.Button ButtonRegistrationAgain;
        private System.Windows.Forms.Timer timer;

        private System.Windows.Forms.Panel PanelNode07;
        private System.Windows.Forms.Panel PanelNode06;
        private System.Windows.Forms.Panel PanelNode05;

        // 新規ネットワーク構築パネル
        private System.Windows.Forms.Panel PanelNewNetworkCreation;

        // パネル情報
        private System.Windows.Forms.Label LabelNewNetworkTitle;
        private System.Windows.Forms.RadioButton RadioButtonNewNetworkNewConfig;
        private System.Windows.Forms.RadioButton RadioButtonNewNetworkOldConfig;

        // 新規登録子機個別パネル（０）
        private System.Windows.Forms.Panel PanelNewNetworkNode00;

        // 新規登録子機個別パネル（１）
        private System.Windows.Forms.Panel PanelNewNetworkNode01;

        // 新規登録子機個別パネル（２）
        private System.Windows.Forms.Panel PanelNewNetworkNode02;

        // 新規登録子機個別パネル（３）
        private System.Windows.Forms.Panel PanelNewNetworkNode03;

        // 新規登録子機個別パネル（４）
        private System.Windows.Forms.Panel PanelNewNetworkNode04;

        // 新規登録子機個別パネル（５）
        private System.Windows.Forms.Panel PanelNewNetworkNode05;

        // 新規登録子機個別パネル（６）
        private System.Windows.Forms.Panel PanelNewNetworkNode06;

        // 新規登録子機個別パネル（７）
        private System.Windows.Forms.Panel PanelNewNetworkNode07;
        private System.Windows.Forms.Panel PanelNewNetworkNode08;
        private System.Windows.Forms.Panel PanelNewNetworkNode09;
        private System.Windows.Forms.Panel PanelNewNetworkNode10;
        private System.Windows.Forms.Panel PanelNewNetworkNode11;
        private System.Windows.Forms.Panel PanelNewNetworkNode12;
        private System.Windows.Forms.Panel PanelNewNetworkNode13;
        private System.Windows.Forms.Panel PanelNewNetworkNode14;
        private System.Windows.Forms.Panel PanelNewNetworkNode15;
        private System.Windows.Forms.Panel PanelNewNetworkNode16;
        private System.Windows.Forms.Panel PanelNewNetworkNode17;
        private System.Windows.Forms.Panel PanelNewNetworkNode18;
        private System.Windows.Forms.Panel PanelNewNetworkNode19;

        // 作成するボタン
        private System.Windows.Forms.Button ButtonNewNetworkDone;

        // もう一度ボタン
        private System.Windows.Forms.Button ButtonNewNetworkAgain;

        // 中止ボタン
        private System.Windows.Forms.Button ButtonNewNetworkCancel;

        // 各測定子機の宣言
        private System.Windows.Forms.Panel PanelNode04;
        private System.Windows.Forms.Panel PanelNode03;
        private System.Windows.Forms.Panel PanelNode02;
        private System.Windows.Forms.Panel PanelNode01;

        // 制御子機子機切り替えボタン
        private System.Windows.Forms.Button ButtonShowPageSelect01;

        // 子機情報子機子機番号
        private System.Windows.Forms.Label LabelMAC01;

        // 子機設置現場
        private System.Windows.Forms.Label LabelNodeSite01;

        // 子機情報ロット番号
        private System.Windows.Forms.Label LabelNodeLotNumber01;

        // 子機情報製品名
        private System.Windows.Forms.Label LabelProductName01;

        // 子機の操作方法表示パネル
        private System.Windows.Forms.Panel PanelExplainContent01;

        // 警報表示　ボタン
        private System.Windows.Forms.Button ButtonWarning01;

        //-----------------------------------------------------------
        // 子機個所エラー表示パネル
        //-----------------------------------------------------------
        private System.Windows.Forms.Panel PanelSmallWarning01;

        // 警告表示パネル
        private System.Windows.Forms.Panel PanelLargeWarning01;

        // ポート表示ボタンと名称ラベル
        private System.Windows.Forms.Button ButtonR01P0;
        private System.Windows.Forms.Label LabelR01P0Name;
        private System.Windows.Forms.Button ButtonR01P1;
        private System.Windows.Forms.Label LabelR01P1Name;
        private System.Windows.Forms.Button ButtonR01P2;
        private System.Windows.Forms.Label LabelR01P2Name;
        private System.Windows.Forms.Button ButtonR01P3;
        private System.Windows.Forms.Label LabelR01P3Name;
        private System.Windows.Forms.Button ButtonR01P4;
        private System.Windows.Forms.Label LabelR01P4Name;
        private System.Windows.Forms.Button ButtonR01P5;
        private System.Windows.Forms.Label LabelR01P5Name;

        //-----------------------------------------------------------
        // 計測位置情報の第一描画ポイント
        //-----------------------------------------------------------
        private System.Windows.Forms.PictureBox GraphBoxNode01PortWork;

        //-----------------------------------------------------------
        // 計測位置情報計測途中の時間情報（厚み／横軸）
        //-----------------------------------------------------------
        private System.Windows.Forms.PictureBox GraphBoxNode01PortEach;

        //-----------------------------------------------------------
        // 計測位置情報最大値最小値かかわり情報
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelXDispPortMin01;

        //-----------------------------------------------------------
        // 計測子機切り替えボタン
        //-----------------------------------------------------------
        private System.Windows.Forms.Button ButtonSelect01;

        //-----------------------------------------------------------
        // 測定値１
        //-----------------------------------------------------------
        private System.Windows.Forms.Button ButtonR01S0;

        //-----------------------------------------------------------
        // 測定値２
        //-----------------------------------------------------------
        private System.Windows.Forms.Button ButtonR01S1;

        //-----------------------------------------------------------
        // 測定値３
        //-----------------------------------------------------------
        private System.Windows.Forms.Button ButtonR01S2;

        //-----------------------------------------------------------
        // 測定値の単位１
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelUnitR01S0;

        //-----------------------------------------------------------
        // 測定値の単位２
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelUnitR01S1;

        //-----------------------------------------------------------
        // 測定値の単位３
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelUnitR01S2;

        //-----------------------------------------------------------
        // 許容上限値
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelPermitMax01;

        //-----------------------------------------------------------
        // 許容下限値
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelPermitMin01;

        //-----------------------------------------------------------
        // 計測値情報の最大値
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelYDispMax01;

        //-----------------------------------------------------------
        // 計測値情報の最小値
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelYDispMin01;

        //-----------------------------------------------------------
        // 計測位置情報表示の最大値
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelXDispMax01;

        //-----------------------------------------------------------
        // 計測位置情報表示
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelXDispMin01;

        //-----------------------------------------------------------
        // 計測ブロック表示全体表示床
        //-----------------------------------------------------------
        private System.Windows.Forms.PictureBox GraphBoxNode01;

        //-----------------------------------------------------------
        // 計測ブロック表示　上部文字指定部の定義
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelGraphBoxNode01Channel;
        private System.Windows.Forms.Panel PanelGraphBoxNode01Channel0;
        private System.Windows.Forms.Panel PanelGraphBoxNode01Channel1;
        private System.Windows.Forms.Panel PanelGraphBoxNode01Channel2;
        private System.Windows.Forms.Label LabelGraphBoxNode01Display0;
        private System.Windows.Forms.Label LabelGraphBoxNode01Display1;
        private System.Windows.Forms.Label LabelGraphBoxNode01Display2;
        private System.Windows.Forms.Label LabelGraphBoxNode01Unit0;
        private System.Windows.Forms.Label LabelGraphBoxNode01Unit1;
        private System.Windows.Forms.Label LabelGraphBoxNode01Unit2;
        private System.Windows.Forms.Label LabelGraphBoxNode01Place0;
        private System.Windows.Forms.Label LabelGraphBoxNode01Place1;
        private System.Windows.Forms.Label LabelGraphBoxNode01Place2;
        private System.Windows.Forms.PictureBox GraphBoxNode01Channel0;
        private System.Windows.Forms.PictureBox GraphBoxNode01Channel1;
        private System.Windows.Forms.PictureBox GraphBoxNode01Channel2;

        //-----------------------------------------------------------
        // リモート子機メッセージを表示する入力ボックス示
        //-----------------------------------------------------------
        private System.Windows.Forms.RichTextBox RichTextBoxNode01;
        private System.Windows.Forms.Panel PanelNode00;
        private System.Windows.Forms.Button ButtonShowPageSelect00;
        private System.Windows.Forms.Label LabelMAC00;
        private System.Windows.Forms.Label LabelNodeSite00;
        private System.Windows.Forms.Label LabelNodeLotNumber00;
        private System.Windows.Forms.Label LabelProductName00;
        private System.Windows.Forms.Panel PanelExplainContent00;
        private System.Windows.Forms.Button ButtonWarning00;
        private System.Windows.Forms.Panel PanelSmallWarning00;
        private System.Windows.Forms.Panel PanelLargeWarning00;
        private System.Windows.Forms.Button ButtonR00P0;
        private System.Windows.Forms.Label LabelR00P0Name;
        private System.Windows.Forms.Button ButtonR00P1;
        private System.Windows.Forms.Label LabelR00P1Name;
        private System.Windows.Forms.Button ButtonR00P2;
        private System.Windows.Forms.Label LabelR00P2Name;
        private System.Windows.Forms.Button ButtonR00P3;
        private System.Windows.Forms.Label LabelR00P3Name;
        private System.Windows.Forms.Button ButtonR00P4;
        private System.Windows.Forms.Label LabelR00P4Name;
        private System.Windows.Forms.Button ButtonR00P5;
        private System.Windows.Forms.Label LabelR00P5Name;
        private System.Windows.Forms.PictureBox GraphBoxNode00PortWork;
        private System.Windows.Forms.PictureBox GraphBoxNode00PortEach;
        private System.Windows.Forms.Label LabelXDispPortMin00;
        private System.Windows.Forms.Button ButtonSelect00;
        private System.Windows.Forms.Button ButtonR00S0;
        private System.Windows.Forms.Button ButtonR00S1;
        private System.Windows.Forms.Button ButtonR00S2;
        private System.Windows.Forms.Label LabelUnitR00S0;
        private System.Windows.Forms.Label LabelUnitR00S1;
        private System.Windows.Forms.Label LabelUnitR00S2;
        private System.Windows.Forms.Label LabelPermitMax00;
        private System.Windows.Forms.Label LabelPermitMin00;
        private System.Windows.Forms.Label LabelYDispMax00;
        private System.Windows.Forms.Label LabelYDispMin00;
        private System.Windows.Forms.Label LabelXDispMax00;
        private System.Windows.Forms.Label LabelXDispMin00;
        private System.Windows.Forms.PictureBox GraphBoxNode00;
        private System.Windows.Forms.Label LabelGraphBoxNode00Channel;
        private System.Windows.Forms.Panel PanelGraphBoxNode00Channel0;
        private System.Windows.Forms.Panel PanelGraphBoxNode00Channel1;
        private System.Windows.Forms.Panel PanelGraphBoxNode00Channel2;
        private System.Windows.Forms.Label LabelGraphBoxNode00Display0;
        private System.Windows.Forms.Label LabelGraphBoxNode00Display1;
        private System.Windows.Forms.Label LabelGraphBoxNode00Display2;
        private System.Windows.Forms.Label LabelGraphBoxNode00Unit0;
        private System.Windows.Forms.Label LabelGraphBoxNode00Unit1;
        private System.Windows.Forms.Label LabelGraphBoxNode00Unit2;
        private System.Windows.Forms.Label LabelGraphBoxNode00Place0;
        private System.Windows.Forms.Label LabelGraphBoxNode00Place1;
        private System.Windows.Forms.Label LabelGraphBoxNode00Place2;
        private System.Windows.Forms.PictureBox GraphBoxNode00Channel0;
        private System.Windows.Forms.PictureBox GraphBoxNode00Channel1;
        private System.Windows.Forms.PictureBox GraphBoxNode00Channel2;
        private System.Windows.Forms.RichTextBox RichTextBoxNode00;
        private System.Windows.Forms.Panel PanelParameter;
        private System.Windows.Forms.Label LabelParameterTitle;
        private System.Windows.Forms.Panel PanelParameterFrequency;

        //-----------------------------------------------------------
        // パネル「使用周波数設定」（左上）
        //-----------------------------------------------------------
        private System.Windows.Forms.Label LabelParameterFrequencyTitle;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2405;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2410;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2415;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2420;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2425;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2430;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2435;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2440;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2445;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2450;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2455;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2460;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2465;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2470;
        private System.Windows.Forms.RadioButton RadioButtonParameterFrequency2475;
        private System.Windows.Forms.Button ButtonParameterFrequencyInitialization;
        private System.Windows.Forms.Button ButtonParameterFrequencyGetFrequency;
        private System.Windows.Forms.Button ButtonParameterFrequencySetFrequency;

        //-----------------------------------------------------------
        // パネル「使用可能チャンネル設定次イ」（右上）
        //-----------------------------------------------------------
        private System.Windows.Forms.Panel PanelParameterChannel;
        private System.Windows.Forms.Label LabelParameterChannelTitle;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2405;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2410;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2415;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2420;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2425;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2430;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2435;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2440;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2445;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2450;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2455;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2460;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2465;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2470;
        private System.Windows.Forms.CheckBox CheckBoxParameterChannel2475;
        private System.Windows.Forms.Button ButtonParameterChannelGetChannel;
        private System.Windows.Forms.Button ButtonParameterChannelSetChannel;

        //-----------------------------------------------------------
        // パネル「無線親機の動作条件」（右）
        //-----------------------------------------------------------
        private System.Windows.Forms.Panel PanelParameterRadioSet;
        private System.Windows.Forms.Label LabelParameterRadioSetTitle;
        private System.Windows.Forms.Label LabelParameterRadioSetBaseMACAddress;
        private System.Windows.Forms.Label LabelParameterRadioSetBaseName;
        private System.Windows.Forms.Label LabelParameterRadioSetCurrentChannel;
        private System.Windows.Forms.Label LabelParameterRadioSetDeviceMode;
        private System.Windows.Forms.Label LabelParameterRadioSetProtocolMode;
        private System.Windows.Forms.Label LabelParameterRadioSetSerialRate;
        private System.Windows.Forms.Label LabelParameterRadioSetCurrentPANID;
        private System.Windows.Forms.Label LabelParameterRadioSetInitialChannel;
        private System.Windows.Forms.Label LabelParameterRadioSetBaseTXPower;
        private System.Windows.Forms.Label LabelParameterRadioSetInitialPANID;
        private System.Windows.Forms.Label LabelParameterRadioSetLink_Status;
        private System.Windows.Forms.Label LabelParameterRadioSetSerialParam;
        private System.Windows.Forms.Label LabelParameterRadioSetHardwareVesion;
        private System.Windows.Forms.Label LabelParameterRadioSetFirmwareVersion;
        private System.Windows.Forms.Button ButtonParameterRadioSetGetBase;

        //-----------------------------------------------------------
        // パネル「計測設定」（左下）
        //-----------------------------------------------------------
        private System.Windows.Forms.Panel PanelParameterMeasureSet;
        private System.Windows.Forms.Label LabelParameterMeasureSetTitle;
        private System.Windows.Forms.CheckBox CheckBoxParameterMeasureSetMessageTipDisp;
        private System.Windows.Forms.CheckBox CheckBoxParameterMeasureSetDoAverage;
        private System.Windows.Forms.CheckBox CheckBoxParameterMeasureSetMeasureTimeoutEnable;
        private System.Windows.Forms.CheckBox CheckBoxParameterMeasureSetSustainPreviousValue;
        private System.Windows.Forms.CheckBox CheckBoxParameterMeasureSetDoubleRegistration;
        private System.Windows.Forms.CheckBox CheckBoxParameterMeasureSetStreightToMeasure;

        // 新規ネットワーク構築チェックボックス
        private System.Windows.Forms.CheckBox CheckBoxParameterMeasureSetNewnetworkCreation;

        // 変換係数の構成チェックボックス
        private System.Windows.Forms.CheckBox CheckBoxParameterMeasureSetNewADCCoefSet;
        private System.Windows.Forms.Panel PanelParameterAlarmSet;
        private System.Windows.Forms.Label LabelParameterAlarmSetTitle;
        private System.Windows.Forms.CheckBox CheckBoxParameterAlarmSetDoAlarm;
        private System.Windows.Forms.CheckBox CheckBoxParameterAlarmSetLargeAlarm;
        private System.Windows.Forms.CheckBox CheckBoxParameterAlarmSetNodeAlarm;
        private System.Windows.Forms.CheckBox CheckBoxParameterAlarmSetStartAlarm;
        private System.Windows.Forms.CheckBox CheckBoxParameterAlarmSetMaintAlarm;
        private System.Windows.Forms.Label LabelParameterAlarmSetMaintAlarmLength;
        private System.Windows.Forms.ComboBox comboBoxParameterAlarmSetMaintAlarmLength;
        private System.Windows.Forms.CheckBox CheckBoxParameterAlarmSetMasterBeeper;
        private System.Windows.Forms.Label LabelParameterAlarmSetMasterBeeper;
        private System.Windows.Forms.ComboBox comboBoxParameterAlarmSetBeeperNodeSelect;
        private System.Windows.Forms.CheckBox CheckBoxParameterAlarmSetAlarmKeepOn;
        private System.Windows.Forms.Button ButtonParameterAlarmSetResetAlarmCondition;
        private System.Windows.Forms.Panel PanelParameterManagerSet;
        private System.Windows.Forms.CheckBox CheckBoxParameterManagerSet;

        //-----------------------------------------------------------
        //　個々設定
        //-----------------------------------------------------------
        // 条件の編集パネル
        private System.Windows.Forms.Panel PanelParsonal;

        // パネルタイトル
        private System.Windows.Forms.Label LabelParsonalTitle;

        //-----------------------------------------------
        // 会社情報パネル
        //-----------------------------------------------
        private System.Windows.Forms.Panel PanelParsoCompanyInformation;

        // 「会社名」
        private System.Windows.Forms.Label LabelParsoCompanyInfoCompanyName;

        // 会社名
        private System.Windows.Forms.TextBox TextBoxParsoCompanyInfoCompanyName;

        // 「郵便番号」
        private System.Windows.Forms.Label LabelParsoCompanyInfoPostalCode;

        // 郵便番号
        private System.Windows.Forms.TextBox TextBoxParsoCompanyInfoPostalCode;

        // 「住所」
        private System.Windows.Forms.Label LabelParsoCompanyInfoCompanyAddress;

        // 住所
        private System.Windows.Forms.TextBox TextBoxParsoCompanyInfoCompanyAddress;

        // 「部門名」
        private System.Windows.Forms.Label LabelParsoCompanyInfoDivisionName;

        // 部門名
        private System.Windows.Forms.TextBox TextBoxParsoCompanyInfoDivisionName;

        // 「課名」
        private System.Windows.Forms.Label LabelParsoCompanyInfoSectionName;

        // 課名
        private System.Windows.Forms.TextBox TextBoxParsoCompanyInfoSectionName;

        // 「担当者名」
        private System.Windows.Forms.Label LabelParsoCompanyInfoPersonInCharge;

        // 担当者名
        private System.Windows.Forms.TextBox TextBoxParsoCompanyInfoPersonInCharge;

        // 「電話番号」
        private System.Windows.Forms.Label LabelParsoCompanyInfoPhoneNumber;

        // 電話番号
        private System.Windows.Forms.TextBox TextBoxParsoCompanyInfoPhoneNumber;

        // FAX番号
        private System.Windows.Forms.Label LabelParsoCompanyInfoFaxNumber;
        private System.Windows.Forms.TextBox TextBoxParsoCompanyInfoFaxNumber;

        // 携帯電話番号
        private System.Windows.Forms.Label LabelParsoCompanyInfoMobileNumber;
        private System.Windows.Forms.TextBox TextBoxParsoCompanyInfoMobileNumber;

        //-----------------------------------------------
        // ロット番号指定パネル
        //-----------------------------------------------
        private System.Windows.Forms.Panel PanelParsonalLotNumber;                // ロット番号パネル
        private System.Windows.Forms.Label LabelParsonalLotNumberTitle;            // Lot番号確認変更ラベル
        private System.Windows.Forms.Label LabelParsonallotNumberPrefix;           // Lot番号専用の文字パネル
        private System.Windows.Forms.TextBox TextBoxParsonalNewLotNumber;          // ロット番号書き換えボックス

        // 現在設定されているロット番号（ボタン　Lot番号(0)）
        private System.Windows.Forms.Label LabelParsonalLotNumber00;

        // 現在設定されているロット番号（ボタン　Lot番号(1)）
        private System.Windows.Forms.Label LabelParsonalLotNumber01;

        // 現在設定されているロット番号（ボタン　Lot番号(2)）
        private System.Windows.Forms.Label LabelParsonalLotNumber02;

        // 現在設定されているロット番号（ボタン　Lot番号(3)）
        private System.Windows.Forms.Label LabelParsonalLotNumber03;

        // 現在設定されているロット番号（ボタン　Lot番号(4)）
        private System.Windows.Forms.Label LabelParsonalLotNumber04;

        // 現在設定されているロット番号（ボタン　Lot番号(5)）
        private System.Windows.Forms.Label LabelParsonalLotNumber05;

        // 現在設定されているロット番号（ボタン　Lot番号(6)）
        private System.Windows.Forms.Label LabelParsonalLotNumber06;

        // 現在設定されているロット番号（ボタン　Lot番号(7)）
        private System.Windows.Forms.Label LabelParsonalLotNumber07;

        // 現在設定されているロット番号（ボタン　Lot番号(8)）
        private System.Windows.Forms.Label LabelParsonalLotNumber08;

        // 現在設定されているロット番号（ボタン　Lot番号(9)）
        private System.Windows.Forms.Label LabelParsonalLotNumber09;

        // 現在設定されているロット番号（ボタン　Lot番号(10)）
        private System.Windows.Forms.Label LabelParsonalLotNumber10;

        // 現在設定されているロット番号（ボタン　Lot番号(11)）
        private System.Windows.Forms.Label LabelParsonalLotNumber11;

        // 現在設定されているロット番号（ボタン　Lot番号(12)）
        private System.Windows.Forms.Label LabelParsonalLotNumber12;

        // 現在設定されているロット番号（ボタン　Lot番号(13)）
        private System.Windows.Forms.Label LabelParsonalLotNumber13;

        // 現在設定されているロット番号（ボタン　Lot番号(14)）
        private System.Windows.Forms.Label LabelParsonalLotNumber14;

        // 現在設定されているロット番号（ボタン　Lot番号(15)）
        private System.Windows.Forms.Label LabelParsonalLotNumber15;

        // 現在設定されているロット番号（ボタン　Lot番号(16)）
        private System.Windows.Forms.Label LabelParsonalLotNumber16;

        // 現在設定されているロット番号（ボタン　Lot番号(17)）
        private System.Windows.Forms.Label LabelParsonalLotNumber17;

        // 現在設定されているロット番号（ボタン　Lot番号(18)）
        private System.Windows.Forms.Label LabelParsonalLotNumber18;

        // 現在設定されているロット番号（ボタン　Lot番号(19)）
        private System.Windows.Forms.Label LabelParsonalLotNumber19;

        // ロット一括作成ボタン（パネル側に入っているため呼び出しはパネルから）
        private System.Windows.Forms.Button ButtonParsonalAutoLotNumber;

        //-----------------------------------------------
        // 自動ロット番号入力パネル情報
        //-----------------------------------------------
        private System.Windows.Forms.Panel PanelParsonalAutoLotNumber;

        // 名称
        private System.Windows.Forms.Label LabelParsonalAutoLotNumber;

        // 作業場所
        private System.Windows.Forms.TextBox TextBoxParsonalAutoLotWorker;

        // 日付
        private System.Windows.Forms.TextBox TextBoxParsonalAutoLotDate;

        // 開始番号
        private System.Windows.Forms.TextBox TextBoxParsonalAutoLotStart;

        // 作成ボタン
        private System.Windows.Forms.Button ButtonParsonalAutoLotNumberGo;

        //-----------------------------------------------
        // 製品確認変更パネル情報
        //-----------------------------------------------
        private System.Windows.Forms.Panel PanelParsonalProduct;   // 製品確認パネル

        // タイトルのラベル
        private System.Windows.Forms.Label LabelParsonalProductTitle;

        // 変更する製品名称
        private System.Windows.Forms.TextBox TextBoxParsonalNewProduct;

        // 現在設定されている製品名（００）
        private System.Windows.Forms.Label LabelParsonalProduct00;

        // 現在設定されている製品名（01）
        private System.Windows.Forms.Label LabelParsonalProduct01;

        // 現在設定されている製品名（02）
        private System.Windows.Forms.Label LabelParsonalProduct02;

        // 現在設定されている製品名（03）
        private System.Windows.Forms.Label LabelParsonalProduct03;

        // 現在設定されている製品名（04）
        private System.Windows.Forms.Label LabelParsonalProduct04;

        // 現在設定されている製品名（05）
        private System.Windows.Forms.Label LabelParsonalProduct05;

        // 現在設定されている製品名（06）
        private System.Windows.Forms.Label LabelParsonalProduct06;

        // 現在設定されている製品名（07）
        private System.Windows.Forms.Label LabelParsonalProduct07;

        // 現在設定されている製品名（08）
        private System.Windows.Forms.Label LabelParsonalProduct08;

        // 現在設定されている製品名（09）
        private System.Windows.Forms.Label LabelParsonalProduct09;

        // 現在設定されている製品名（10）
        private System.Windows.Forms.Label LabelParsonalProduct10;

        // 現在設定されている製品名（11）
        private System.Windows.Forms.Label LabelParsonalProduct11;

        // 現在設定されている製品名（12）
        private System.Windows.Forms.Label LabelParsonalProduct12;

        // 現在設定されている製品名（13）
        private System.Windows.Forms.Label LabelParsonalProduct13;

        // 現在設定されている製品名（14）
        private System.Windows.Forms.Label LabelParsonalProduct14;

        // 現在設定されている製品名（15）
        private System.Windows.Forms.Label LabelParsonalProduct15;

        // 現在設定されている製品名（16）
        private System.Windows.Forms.Label LabelParsonalProduct16;

        // 現在設定されている製品名（17）
        private System.Windows.Forms.Label LabelParsonalProduct17;

        // 現在設定されている製品名（18）
        private System.Windows.Forms.Label LabelParsonalProduct18;

        // 現在設定されている製品名（19）
        private System.Windows.Forms.Label LabelParsonalProduct19;

        // クライアント選択
        private System.Windows.Forms.ComboBox ComboBoxParsonalClientIndex;
    }
}
