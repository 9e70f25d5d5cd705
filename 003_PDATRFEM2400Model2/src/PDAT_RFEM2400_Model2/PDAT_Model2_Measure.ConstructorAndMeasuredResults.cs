/*
 * Builds the measurement main form and turns shared measurement state into on-screen text,
 * warnings and alarms. The constructor initialises parameters, then sets up the window, the main
 * frame and the eight remote-unit panels in a fixed order. The display routines read the static
 * state in PDAT_M2Parameter (Remote settings, ADCData, PortData, PortDispData, error and alarm
 * flags) and write it into buttons, labels and graphs. They act only when the remote's selected
 * page matches the kind of data. Show_WarningBox and Set_SmallAbnormalString both work from the
 * same per-remote error flags. Per-remote controls are chosen by switch statements on the remote
 * number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using LPR2430ERAV2.Constant;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        #region 定数と変数

        // 基準メインウィンドウサイズ X方向ドット
        const int     SizeXStandardMainWindow = 1286;
        // 基準メインウィンドウサイズ Y方向ドット
        const int     SizeYStandardMainWindow = 738;
        // 子機番号
        const int     REMOTE00 = 0;
        /// <summary>
        /// Remote numbers 0 to 7 select per-remote controls in the switch statements below, and the
        /// same value indexes PDAT_M2Parameter.Remote and the per-remote data arrays.
        /// </summary>
        const int     REMOTE01 = 1;
        const int     REMOTE02 = 2;
        const int     REMOTE03 = 3;
        const int     REMOTE04 = 4;
        const int     REMOTE05 = 5;
        const int     REMOTE06 = 6;
        const int     REMOTE07 = 7;
        // 測定チャンネル番号
        const int     MeasureChannel00 = 0;
        /// <summary>
        /// Channel numbers index the per-channel DataStatus arrays and select a case on
        /// DispChannel; the user sees channel index 0 as channel 1.
        /// </summary>
        const int     MeasureChannel01 = 1;
        const int     MeasureChannel02 = 2;
        // 測定ポート番号
        const int     MeasurePort00 = 0;
        // 現在のメインウィンドウサイズ X方向ドット
        private int   SizeXCurrentMainWindow = SizeXStandardMainWindow;
        // 現在のメインウィンドウサイズ Y方向ドット
        private int   SizeYCurrentMainWindow = SizeYStandardMainWindow;
        // フルスクリーン時サイズ X方向ドット
        private int   SizeXFullScreen = SizeXStandardMainWindow;
        // フルスクリーン時サイズ Y方向ドット
        private int   SizeYFullScreen = SizeYStandardMainWindow;
        // メインウィンドウX軸倍率
        private float MagnifXMainWindow = 1;
        // メインウィンドウY軸倍率
        private float MagnifYMainWindow = 1;
        // フォント倍率
        private float MagnifFontSize = 1;
    

        private bool FirstTime = true;


        // ＯＮの色
        private Color ColorOnColor           = Color.LightCyan;
        // 見つかった子機
        private Color ColorFound             = Color.PaleTurquoise;
        // ＯＦＦの色
        private Color ColorOffColor          = Color.Transparent;
        // 枠ボタンの色
        private Color ColorBordButtonWarning = Color.Red;
        // 値異常時
        private Color ColorNodeWarningValue  = Color.Pink;
        // 通信エラー時                                       
        private Color ColorNodeWarningCom    = Color.Red;



	    /// <summary>
	    /// The selected channel kind starts as CurrentChannel_Type.AmbTemp.
	    /// </summary>
	    private CurrentChannel_Type SelectedChannel = CurrentChannel_Type.AmbTemp;

        #endregion



        // 測定メイン
        public PDAT_Model2_Measure()
        {
            // InitializeComponent runs first so the designer-created controls exist before the
            // later steps use the form.
            InitializeComponent();

            // パラメータ初期化
            Parameter.Init_Parameter();
  

            // Parameter.Init_Parameter has already run at this point, so window setup and panel
            // creation see initialised parameters. The main frame is built before the eight remote
            // panels, which are created in order 0 to 7.
            Set_MainWindow();

            // メインフレーム作成
            Creat_MainFrame();


            // 測定子機０
            Creat_PanelNode00();

            // 測定子機１
            Creat_PanelNode01();

            // 測定子機２
            Creat_PanelNode02();

            // 測定子機３
            Creat_PanelNode03();

            // 測定子機４
            Creat_PanelNode04();

            // 測定子機５
            Creat_PanelNode05();

            // 測定子機６
            Creat_PanelNode06();

            // 測定子機７
            Creat_PanelNode07();


        }


        #region 通信または測定に関するサブルーチン

        // 引数のようにポート名を表示
        private void Set_PortName(bool connected)
        {
            // When connected, the menu item shows the port name in green and the port selector
            // combo box is hidden.
            if (connected)
            {
               toolStripComboBoxComPortSelect.Text = Parameter.comPortName;
               toolStripMenuItemComPortName.Text = "接続中 " + Parameter.comPortName;
               toolStripMenuItemComPortName.BackColor = Color.FromName("LightGreen");
               toolStripComboBoxComPortSelect.Visible = false;
            }
            else
            {
                // When not connected, a modal message box waits for OK, and then the menu item is
                // marked unconnected in pink. The selector combo box keeps its current visibility.
                MessageBox.Show("接続された親機が見つかりません", "製造データ自動転送システム 　PDAT２型無線ネットワークにようこそ", MessageBoxButtons.OK);
                toolStripMenuItemComPortName.Text = "未接続";
                toolStripMenuItemComPortName.BackColor = Color.FromName("LightPink");
            }
        }


        // ADCの測定結果を表示
        private void Disp_MeasuredADCResult(int RemoteNumber)
        {
            // WorkString is reused from one channel to the next. An inactive channel leaves its
            // button and label text as it was rather than clearing it.
            string WorkString = "";
            
            // Nothing is updated unless the remote is active, is measuring, and is showing its
            // channel page. RemoteNumber indexes Remote and ADCData directly, so it must be a
            // valid index into both.
            if (PDAT_M2Parameter.Remote[RemoteNumber].Active && PDAT_M2Parameter.Remote[RemoteNumber].MeasureStatus && PDAT_M2Parameter.Remote[RemoteNumber].ShowPageSelect == PDAT_C2Constant.ShowPageSelect_Type.ChannelPage)
            {
                // Only remote numbers 0 and 1 have cases here; any other number passes through
                // without changing a control.
                switch (RemoteNumber)
                {
                    // 測定子機０のボタンとグラフボード
                    case REMOTE00 :

                        // Ch0 温度
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
                        {
                            // The format string comes from the channel's kind, and element [0] of
                            // that channel's ADC data supplies the corrected value. The same text
                            // goes to both the button and the graph-box label.
                            WorkString = string.Format
                                        (
                                             PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Kind),
                                             PDAT_M2Parameter.ADCData[RemoteNumber].Channel0[0].CorrecteddData
                                        );
                            ButtonR00S0.Text = WorkString;
                            LabelGraphBoxNode00Display0.Text = WorkString;
                        }

                        // Ch1 温度
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
                        {
                            WorkString = string.Format
                                        (
                                             PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Kind),
                                             PDAT_M2Parameter.ADCData[RemoteNumber].Channel1[0].CorrecteddData
                                        );
                            ButtonR00S1.Text = WorkString;
                            LabelGraphBoxNode00Display1.Text = WorkString;
                        }

                        // Ch2 温度
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
                        {
                            WorkString = string.Format
                                        (
                                             PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Kind),
                                             PDAT_M2Parameter.ADCData[RemoteNumber].Channel2[0].CorrecteddData
                                        );
                            ButtonR00S2.Text = WorkString;
                            LabelGraphBoxNode00Display2.Text = WorkString;
                        }

                        // The main graph is redrawn only while it is visible, with 0 and the
                        // remote's LastDisplayed value as arguments.
                        if (GraphBoxNode00.Visible)
                        {
                             Show_GraphMainRemote00(0,PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed);
                        }

                        // The per-channel graph box is refreshed when its channel-0 box is
                        // visible.
                        if (GraphBoxNode00Channel0.Visible)
                        {
                             Show_GraphBoxNode00Channel();
                        }
                        break;

                    
                    // 測定子機１のボタンとグラフボード
                    case REMOTE01 :

                        // Ch0 温度
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
                        {
                            WorkString = string.Format
                                        (
                                             PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Kind),
                                             PDAT_M2Parameter.ADCData[RemoteNumber].Channel0[0].CorrecteddData
                                        );
                            ButtonR01S0.Text = WorkString;
                            LabelGraphBoxNode01Display0.Text = WorkString;
                        }

                        // Ch1 温度
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
                        {
                            WorkString = string.Format
                                        (
                                             PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Kind),
                                             PDAT_M2Parameter.ADCData[RemoteNumber].Channel1[0].CorrecteddData
                                        );
                            ButtonR01S1.Text = WorkString;
                            LabelGraphBoxNode01Display1.Text = WorkString;
                        }

                        // Ch2 温度
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
                        {
                            WorkString = string.Format
                                        (
                                             PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Kind),
                                             PDAT_M2Parameter.ADCData[RemoteNumber].Channel2[0].CorrecteddData
                                        );
                            ButtonR01S2.Text = WorkString;
                            LabelGraphBoxNode01Display2.Text = WorkString;
                        }

                        // Remote 1 uses the same refresh rule as remote 0, with its own graph
                        // boxes.
                        if (GraphBoxNode01.Visible)
                        {
                             Show_GraphMainRemote01(0, PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed);
                        }

                        if (GraphBoxNode01Channel0.Visible)
                        {
                             Show_GraphBoxNode01Channel();
                        }

                        break;

                }
            }

        }

        // 端子の測定結果を表示
        private void Disp_MeasuredPortResult(int RemoteNumber)
        {
            // This works like Disp_MeasuredADCResult but for the port page: it runs only when the
            // remote is active, is measuring, and is showing PortPage.
            if (PDAT_M2Parameter.Remote[RemoteNumber].Active && PDAT_M2Parameter.Remote[RemoteNumber].MeasureStatus && PDAT_M2Parameter.Remote[RemoteNumber].ShowPageSelect == PDAT_C2Constant.ShowPageSelect_Type.PortPage)
            {
                switch (RemoteNumber)
                {

                    // ３連子機０のボタンとグラフボード
                    case REMOTE00 :

                        // Each of the six ports shows its PortDispData value as text only if that
                        // port is active; an inactive port keeps its previous text.
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port0.Active)
                        {
                            ButtonR00P0.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port0.ToString();
                        }
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port1.Active)
                        {
                            ButtonR00P1.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port1.ToString();
                        }
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port2.Active)
                        {
                            ButtonR00P2.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port2.ToString();
                        }
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port3.Active)
                        {
                            ButtonR00P3.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port3.ToString();
                        }
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port4.Active)
                        {
                            ButtonR00P4.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port4.ToString();
                        }
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port5.Active)
                        {
                            ButtonR00P5.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port5.ToString();
                        }

                        // The work graph and the each-port graph are each redrawn only if visible,
                        // with 0 and LastDisplayed as arguments.
                        if (GraphBoxNode00PortWork.Visible)
                        {
                             Show_GraphRemote00PortWork(
                                         0, PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed);
                        }

                        if (GraphBoxNode00PortEach.Visible)
                        {
                             Show_GraphRemote00PortEach(
                                         0, PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed);
                        }

                        break;

                    // ３連子機１のボタンとグラフボード
                    case REMOTE01 :

                        // Remote 1 repeats remote 0's logic with its own buttons and graph boxes;
                        // no other remote number has a case.
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port0.Active)
                        {
                            ButtonR01P0.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port0.ToString();
                        }
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port1.Active)
                        {
                            ButtonR01P1.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port1.ToString();
                        }
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port2.Active)
                        {
                            ButtonR01P2.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port2.ToString();
                        }
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port3.Active)
                        {
                            ButtonR01P3.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port3.ToString();
                        }
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port4.Active)
                        {
                            ButtonR01P4.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port4.ToString();
                        }
                        if (PDAT_M2Parameter.Remote[RemoteNumber].Port5.Active)
                        {
                            ButtonR01P5.Text = PDAT_M2Parameter.PortDispData[RemoteNumber].Port5.ToString();
                        }

                        if (GraphBoxNode01PortWork.Visible)
                        {
                             Show_GraphRemote01PortWork(
                                         0, PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed);
                        }

                        if (GraphBoxNode01PortEach.Visible)
                        {
                             Show_GraphRemote01PortEach(
                                         0, PDAT_M2Parameter.Remote[RemoteNumber].LastDisplayed);
                        }

                        break;
                }
            }

        }

    
     
        // 選択された子機の測定開始／停止ボタンの切り替え
        private void Enable_ButtonShowPageSelect00(int Number,  bool Enable)
        {
                // Every case from REMOTE00 to REMOTE07 sets ButtonShowPageSelect00.Enabled. A
                // number outside 0 to 7 leaves the button unchanged.
                switch (Number)
                {
                    case REMOTE00 :
                        ButtonShowPageSelect00.Enabled = Enable ;
                         break;

                    case REMOTE01 :
                        ButtonShowPageSelect00.Enabled = Enable ;
                        break;

                    case REMOTE02 :
                        ButtonShowPageSelect00.Enabled = Enable ;
                        break;

                    case REMOTE03 :
                        ButtonShowPageSelect00.Enabled = Enable ;
                        break;

                    case REMOTE04 :
                        ButtonShowPageSelect00.Enabled = Enable ;
                        break;

                    case REMOTE05 :
                        ButtonShowPageSelect00.Enabled = Enable ;
                        break;

                    case REMOTE06 :
                        ButtonShowPageSelect00.Enabled = Enable ;
                        break;

                    case REMOTE07 :
                        ButtonShowPageSelect00.Enabled = Enable ;
                        break;
                }


        }


        /// <summary>
        /// Builds a status line for the selected remote's displayed channel, showing remote,
        /// channel and count 1-based by adding 1. For example, SelectedRemote 0, DispChannel 2 and
        /// CurrentPosition 9 give "測定子機番号: 1  チャンネル番号: 3  既測定数: 10 ".
        /// </summary>
        private string String_ADCLook()
        {
    
            string WorkString = string.Format("測定子機番号: {0}", PDAT_M2Parameter.SelectedRemote + 1) +
                                            string.Format("  チャンネル番号: {0}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel + 1) +
                                            string.Format("  既測定数: {0} ", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].CurrentPosition + 1);


            // The matching channel case appends the raw, calculated and corrected values from
            // element [0]. The last two are rounded to two decimals, so 23.456 shows as 23.46. A
            // DispChannel outside 0 to 2 appends no values, but the closing suffix is still added.
            switch (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].DispChannel)
            {

                case MeasureChannel00 :
                    WorkString += string.Format("読み値: {0} 直近値: {1:0.00} 最終値: {2:0.00} ",
                                      PDAT_M2Parameter.ADCData[PDAT_M2Parameter.SelectedRemote].Channel0[0].RawData,
                                      PDAT_M2Parameter.ADCData[PDAT_M2Parameter.SelectedRemote].Channel0[0].CalculatedData,
                                      PDAT_M2Parameter.ADCData[PDAT_M2Parameter.SelectedRemote].Channel0[0].CorrecteddData) ;
                    break;

                case MeasureChannel01 :
                    WorkString += string.Format("読み値: {0} 直近値: {1:0.00} 最終値: {2:0.00} ",
                                      PDAT_M2Parameter.ADCData[PDAT_M2Parameter.SelectedRemote].Channel1[0].RawData,
                                      PDAT_M2Parameter.ADCData[PDAT_M2Parameter.SelectedRemote].Channel1[0].CalculatedData,
                                      PDAT_M2Parameter.ADCData[PDAT_M2Parameter.SelectedRemote].Channel1[0].CorrecteddData) ;
                    break;

                case MeasureChannel02 :
                    WorkString += string.Format("読み値: {0} 直近値: {1:0.00} 最終値: {2:0.00} ",
                                      PDAT_M2Parameter.ADCData[PDAT_M2Parameter.SelectedRemote].Channel2[0].RawData,
                                      PDAT_M2Parameter.ADCData[PDAT_M2Parameter.SelectedRemote].Channel2[0].CalculatedData,
                                      PDAT_M2Parameter.ADCData[PDAT_M2Parameter.SelectedRemote].Channel2[0].CorrecteddData) ;
                    break;

            }

            WorkString += " を測定中" ;

            return WorkString;
        }



        /// <summary>
        /// Builds a status line for the selected remote's port readings: its count, the raw port
        /// byte, a concatenated view of all six port values, and the port status.
        /// </summary>
        private string String_PortLook()
        {

            // Ports are concatenated from 5 down to 0, so port 5 is leftmost. If Port5 to Port0
            // print as 1,0,0,0,1,1, the string is "100011".
            string WorkString = PDAT_M2Parameter.PortDispData[PDAT_M2Parameter.SelectedRemote].Port5.ToString() +
                                PDAT_M2Parameter.PortDispData[PDAT_M2Parameter.SelectedRemote].Port4.ToString() +
                                PDAT_M2Parameter.PortDispData[PDAT_M2Parameter.SelectedRemote].Port3.ToString() ;
            WorkString = WorkString + PDAT_M2Parameter.PortDispData[PDAT_M2Parameter.SelectedRemote].Port2.ToString() + 
                                PDAT_M2Parameter.PortDispData[PDAT_M2Parameter.SelectedRemote].Port1.ToString() + 
                                PDAT_M2Parameter.PortDispData[PDAT_M2Parameter.SelectedRemote].Port0.ToString() ;

           // The count is shown 1-based, as in String_ADCLook.
           string ResultString = string.Format("測定子機番号: {0}", PDAT_M2Parameter.SelectedRemote + 1) +
                        string.Format(" 既測定数: {0}  ", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].CurrentPosition + 1);
            
            // The raw port byte and the status come from index MeasurePort00 (0) and are printed
            // as two uppercase hex digits after a literal 0X, so 10 shows as 0X0A.
            ResultString += string.Format("読み値: 0X{0:X2} ",   PDAT_M2Parameter.PortData[PDAT_M2Parameter.SelectedRemote].PortData[MeasurePort00]) +
                           string.Format("二値: {0} ",         WorkString) +
                           string.Format("通信状態: 0X{0:X2} ", PDAT_M2Parameter.PortData[PDAT_M2Parameter.SelectedRemote].PortStatus[MeasurePort00]) ;
            ResultString += " を測定中" ;

                return ResultString ;
        }

   
        #endregion



        #region グラフィックスウィンドウに関するサブルーチンと関数

   


        // 警告を表示する
        private void Show_WarningBox(int RemoteNumber, bool Show)
        {
            // Only remotes 0 and 1 have cases; any other number changes nothing and triggers no
            // node alarm or beep.
            switch (RemoteNumber)
            {
                case REMOTE00 :
                    // 通信エラー
                    if (PDAT_M2Parameter.CommunicateError[RemoteNumber])
                    {
                        // A communication error takes precedence: its colour and text are used
                        // instead of the value-abnormality ones, which apply in every other case.
                        // This happens whether Show is true or false.
                        ButtonWarning00.BackColor = ColorNodeWarningCom;
                        ButtonWarning00.Text      = NameNodeWarningCom;
                    }
                    // 値異常
                    else
                    {
                        ButtonWarning00.BackColor = ColorNodeWarningValue;
                        ButtonWarning00.Text      = NameNodeWarningValue;
                    }
        
                    // LargeAlarm decides which indicator is toggled, the large panel or the small
                    // warning button; the other indicator keeps its current visibility.
                    if (PDAT_M2Parameter.AlarmSetting.LargeAlarm)
                    {
                         PanelLargeWarning00.Visible = Show;                  
                    }
                    else
                    {
                        ButtonWarning00.Visible = Show;
                    }

                    // ノードアラートに送る
                    if (PDAT_M2Parameter.AlarmSetting.NodeAlarm &&  !PDAT_M2Parameter.AlarmStopReceived[RemoteNumber])
                    {
                         // The node alarm is sent both when showing and when hiding, unless node
                         // alarms are off or a stop has been received for this remote.
                         Send_AlarmToNodeAlarm(RemoteNumber, Show);
                    }

                    // 警報音を鳴らす
                    if (PDAT_M2Parameter.AlarmSetting.DoAlarm)
                    {
                        // One beep sounds per call, and only when showing with sound enabled;
                        // hiding never beeps.
                        if (Show)
                        {
                                Console.Beep();
                        }
                    }

                    break;

            
                // Remote 1 follows the same steps with its own warning button and large panel.
                case REMOTE01 :
                    // 通信エラー
                    if (PDAT_M2Parameter.CommunicateError[RemoteNumber])
                    {
                        ButtonWarning01.BackColor = ColorNodeWarningCom;
                        ButtonWarning01.Text      = NameNodeWarningCom;
                    }
                    // 値異常
                    else
                    {
                        ButtonWarning01.BackColor = ColorNodeWarningValue;
                        ButtonWarning01.Text      = NameNodeWarningValue;
                    }

                    if (PDAT_M2Parameter.AlarmSetting.LargeAlarm)
                    {
                         PanelLargeWarning01.Visible = Show;                  
                    }
                    else
                    {
                        ButtonWarning01.Visible      = Show;
                    }

                   // ノードアラートに送る
                    if (PDAT_M2Parameter.AlarmSetting.NodeAlarm && !PDAT_M2Parameter.AlarmStopReceived[RemoteNumber])
                    {
                         Send_AlarmToNodeAlarm(RemoteNumber, Show);
                    }


                    // 警報音を鳴らす
                    if (PDAT_M2Parameter.AlarmSetting.DoAlarm)
                    {
                        if (Show)
                        {
                                Console.Beep();
                        }
                    }

                    break;          
            }
         }


        // 何も見れないランプの異常個所を表示
        private string Set_SmallAbnormalString(int RemoteNumber)
        {
            // The result starts with the header line, and each raised flag adds one
            // newline-terminated line. With no flags set, only the header is returned.
            String WorkString = "異常発生個所" + "\n";
            
            // 上限
            if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[MeasureChannel00]
                   && PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
            {
                 // A limit or zero flag counts only for an active channel, and channel indexes 0
                 // to 2 are shown as 1 to 3. For example, an active channel index 1 over its upper
                 // limit adds "チャンネル ２ 許容上限超過". Lines are grouped by kind (upper, then lower, then
                 // zero), not by channel.
                 WorkString += "チャンネル １ 許容上限超過" + "\n";
            }
            if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[MeasureChannel01]
                   && PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
            {
                 WorkString += "チャンネル ２ 許容上限超過" + "\n";
            }
            if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[MeasureChannel02]
                   && PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
            {
                 WorkString += "チャンネル ３ 許容上限超過" + "\n";
            }

            // 下限
            if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[MeasureChannel00]
                   && PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
            {
                 WorkString += "チャンネル １ 許容下限超過" + "\n";
            }
            if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[MeasureChannel01]
                   && PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
            {
                 WorkString += "チャンネル ２ 許容下限超過" + "\n";
            }
            if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[MeasureChannel02]
                   && PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
            {
                 WorkString += "チャンネル ３ 許容下限超過" + "\n";
            }
            

            // ゼロ測定値
            if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[MeasureChannel00]
                   && PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
            {
                 WorkString += "チャンネル １ ゼロ測定値" + "\n";
            }
            if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[MeasureChannel01]
                   && PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
            {
                 WorkString += "チャンネル ２ ゼロ測定値" + "\n";
            }
            if (PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[MeasureChannel02]
                   && PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
            {
                 WorkString += "チャンネル ３ ゼロ測定値" + "\n";
            }
                       
            // 通信異常
            if (!PDAT_M2Parameter.Got_Reply(RemoteNumber))
            {
                 // The communication line depends only on Got_Reply and not on channel activity,
                 // and it always comes last.
                 WorkString += "測定子機通信異常" + "\n";
            }

            return WorkString;
        }

      #endregion
    }
}
