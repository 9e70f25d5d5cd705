/*
 * Runs the main measurement form: it switches the form between operating modes from the menu
 * strip, runs the 50 ms timer that pushes newly measured node data to the screen, and handles the
 * form's load, shown, closing and closed events. Each menu handler first disposes the panel that
 * belongs to the current PDAT_M2Parameter.MainMode and only then writes the new mode, so disposal
 * can still see which panel to remove. Load prepares the COM port list, restores system files and
 * works out per-node port rectangles. Shown then starts a new-network search or registration, or
 * closes the form when no base station exists. The rest builds scaled panels for nodes and a
 * draggable parameter panel whose radio buttons pick a radio channel and flag unsaved changes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LPR2430ERAV2;
using static PDAT_RFEM2400_Model2.PDAT_M2Constant;
using static PDAT_Common_Model2.PDAT_C2Constant;
using Constant = LPR2430ERAV2.Constant;

// Drawing of Measured Data
using System.Collections;       // For ArrayList
using System.IO;                // For Stream

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        /// <summary>
        /// Enables each menu item only in FreeOperation or in the item's own mode. For example, in
        /// Measurement mode only the Measurement item stays enabled among these five, while
        /// FreeOperation enables all five.
        /// </summary>
        private void Set_MenuStripMain(MainMode_Type MainMode)
        {
            toolStripMenuItemComPortName.Enabled = (MainMode ==     MainMode_Type.FreeOperation                             ||
                                                                    MainMode ==     MainMode_Type.ComPortSelect);
            toolStripMenuItemRegistration.Enabled = (MainMode ==     MainMode_Type.FreeOperation                             ||
                                                                    MainMode ==     MainMode_Type.Registration);
            toolStripMenuItemMeasurement.Enabled = (MainMode ==     MainMode_Type.FreeOperation                             ||
                                                                MainMode ==     MainMode_Type.Measurement);
            toolStripMenuItemParameter.Enabled = (MainMode ==     MainMode_Type.FreeOperation                               ||
                                                                MainMode ==     MainMode_Type.Parameter);
            toolStripMenuItemNewNetworkCreation.Enabled = (MainMode ==   MainMode_Type.FreeOperation                        ||
                                                                        MainMode ==   MainMode_Type.NewNetworkCreation);
        }
        /// <summary>
        /// Disposes the panel belonging to the mode still stored in MainMode, so it must be called
        /// before any handler overwrites MainMode. Modes without a dedicated panel, such as
        /// FreeOperation, ComPortSelect, Measurement or ChannelSet, fall to the default branch and
        /// nothing is disposed.
        /// </summary>
        private void Dispose_PreviousPanel()
        {
            switch (PDAT_M2Parameter.MainMode)
            {
                case MainMode_Type.Registration:
                    Dispose_PanelRegistration();
                    break;

                case MainMode_Type.Parameter:
                    Dispose_PanelParameter();
                    break;

                case MainMode_Type.NewNetworkCreation:
                    Dispose_PanelNewNetworkCreation();
                    break;

                case MainMode_Type.Parsonal:
                    Dispose_PanelParsonal();
                    break;

                case MainMode_Type.Condition:
                    Dispose_PanelCondition();
                    break;

                case MainMode_Type.FreeOperation:
                case MainMode_Type.ComPortSelect:
                default:
                    break;
            }
        }
        /// <summary>
        /// Order matters here: the old panel is removed while MainMode still names it, then the new
        /// mode is set before the registration panel is built and Registration() runs.
        /// </summary>
        private void toolStripMenuItemRegistration_Click(object sender, EventArgs e)
        {
            Dispose_PreviousPanel();
            PDAT_M2Parameter.MainMode = MainMode_Type.Registration;

            Init_Registration();
            Registration();
        }
        /// <summary>
        /// Same dispose-then-switch order as the other menu handlers, followed by building the
        /// Parsonal panel.
        /// </summary>
        private void toolStripMenuItemParsonal_Click(object sender, EventArgs e)
        {
            Dispose_PreviousPanel();
            PDAT_M2Parameter.MainMode       = MainMode_Type.Parsonal;

            Init_PanelParsonal();
        }
        /// <summary>
        /// Switches to Parameter mode; Init_PanelParameter builds the pink parameter panel, whose
        /// double-click later offers to save settings and disposes it.
        /// </summary>
        private void toolStripMenuItemParameter_Click(object sender, EventArgs e)
        {
            Dispose_PreviousPanel();
            PDAT_M2Parameter.MainMode = MainMode_Type.Parameter;

            Init_PanelParameter();
        }
        /// <summary>
        /// Starts a new network build: both NewNetworktoBuild and NewNetworkCurrent are raised
        /// before the header panel is built and the search runs.
        /// </summary>
        private void toolStripMenuItemNewNetworkCreation_Click(object sender, EventArgs e)
        {
            Dispose_PreviousPanel();
            PDAT_M2Parameter.MainMode       = MainMode_Type.NewNetworkCreation;
            PDAT_M2Parameter.NewNetworktoBuild = true;
            PDAT_M2Parameter.NewNetworkCurrent = true;

            Init_PanelNewNetworkHeader();
            SearchNewNetwork();
            // After the search, the library's registered-remote count is cleared to 0.
            LPR2430ERAV2.Parameter.Registered_Remote = 0;
            // The menu item is hidden, so this form no longer offers a second network creation
            // from the menu.
            this.toolStripMenuItemNewNetworkCreation.Visible = false;
        }
        /// <summary>
        /// Only disposes the current panel and records ChannelSet as the mode; no panel is built
        /// here, and a later mode switch finds no ChannelSet case to dispose.
        /// </summary>
        private void toolStripMenuItemADCCoefSet_Click(object sender, EventArgs e)
        {
            Dispose_PreviousPanel();
            PDAT_M2Parameter.MainMode = MainMode_Type.ChannelSet;
        }

        /// <summary>
        /// Runs every 50 ms on the UI thread. Node data is only drawn while Go_Measure is set, but
        /// the date and time labels refresh on every tick.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Update Remote Measurement Value at main screen once 50mSec. reading value is updated from 2400Rx thread.
            //   Update ending condition:   GO_Measure == false or no new blocks come from RFEM2400.
            if (PDAT_M2Parameter.Go_Measure)
            {
                // Measurement() runs first in each tick, before base-station loss is checked and
                // before any node results are drawn.
                Measurement();

                #region Base Station Detection
                // BaseLost is only called when the measure timeout option is on and BaseExist has
                // been cleared.
                if (PDAT_M2Parameter.MeasureSetting.MeasureTimeoutEnable && !PDAT_M2Parameter.BaseExist)
                {
                    BaseLost();
                }
                #endregion

                #region Display ADC Counts or Port Data

                // Walks all 16 node slots; each slot's Measure_Done flag says whether a new result
                // arrived since the previous tick.
                for (int Ix = 0; Ix < 16; Ix++)
                {
                    if (PDAT_M2Parameter.Measure_Done[Ix])  // Measurement is done per node , latest data is stored in PDAT_M2Parameter.Remote[]
                    {
                        // The node's MeasureConfig picks which alarm test and which display run.
                        // PortADC runs both, ORing the port alarm into the ADC alarm, so either
                        // one raises AlarmStatus.
                        switch (PDAT_M2Parameter.Remote[Ix].MeasureConfig)  
                        {
                            case MeasureConfig_Type.ADCOnly:
                                // Alarm state is worked out before the display call, so the
                                // drawing sees this tick's value.
                                PDAT_M2Parameter.AlarmStatus[Ix] = PDAT_M2Parameter.Test_ADCAlarmStatus(Ix);  // See the definition of "AlarmStatus[16]"
                                Disp_MeasuredADCResult(Ix);       // Display remote[Ix] measured results
                                toolStripStatusLabelComment.Text = string.Format("通常測定: {0}", String_ADCLook());
                                break;

                            case MeasureConfig_Type.PortOnly:
                                PDAT_M2Parameter.AlarmStatus[Ix] = PDAT_M2Parameter.Test_PortAlarmStatus(Ix);
                                Disp_MeasuredPortResult(Ix);
                                toolStripStatusLabelComment.Text = string.Format("通常測定: {0}", String_PortLook());
                                break;

                            // Combined case: an ADC alarm stays set even when the port test
                            // returns false, because the port result is ORed in rather than
                            // assigned. The status bar shows the ADC text.
                            case MeasureConfig_Type.PortADC:
                                PDAT_M2Parameter.AlarmStatus[Ix] = PDAT_M2Parameter.Test_ADCAlarmStatus(Ix);
                                Disp_MeasuredADCResult(Ix);
                                PDAT_M2Parameter.AlarmStatus[Ix] |= PDAT_M2Parameter.Test_PortAlarmStatus(Ix);
                                Disp_MeasuredPortResult(Ix);
                                toolStripStatusLabelComment.Text = string.Format("通常測定: {0}", String_ADCLook());
                                break;

                            default:
                                break;
                        }
                        // Show_WarningBox is only called when one of the alarm tests above
                        // reported an alarm for this node.
                        if (PDAT_M2Parameter.AlarmStatus[Ix]) Show_WarningBox(Ix, PDAT_M2Parameter.AlarmStatus[Ix]);
                        // LastDisplayed counts displayed updates but stops at 2047; a node already
                        // at 2047 keeps that value.
                        if (PDAT_M2Parameter.Remote[Ix].LastDisplayed < 2047) PDAT_M2Parameter.Remote[Ix].LastDisplayed++;
                    }
                    // Every slot's flag is cleared each tick, whether or not it was set. A node
                    // shows again only after new data sets its flag before a later tick.
                    PDAT_M2Parameter.Measure_Done[Ix] = false;
                }
                #endregion
            }

            #region System Time Indication
            // DateTime.Now is read once, so the date and the time labels come from the same
            // moment.
            DateTime    d = DateTime.Now;
            string  st = d.ToShortDateString();

            // Adding the char ' ' to the date string gives a string with a leading space.
            toolStripStatusLabelDate.Text = ' ' + st;
            // For 9:05:03 the format gives " 09:05:03"; each field is padded to two digits with a
            // leading zero.
            st = String.Format(" {0:00}:{1:00}:{2:00}", d.Hour, d.Minute, d.Second);    //One digit is formatted into 2 digits with zero(s) added.
            toolStripStatusLabelTime.Text = st;
            #endregion
        }

        /// <summary>
        /// Puts all 16 nodes back to the main display with channel and port index 0, then sets
        /// MainMode to Registration, which is the mode Shown normally enters next.
        /// </summary>
        private void Reset_RemoteParameter()
        {
            for (int Ix = 0; Ix < 16; Ix++)
            {
                PDAT_M2Parameter.MainDisplay[Ix] = MainDisplay_Type.Main;        
                PDAT_M2Parameter.Remote[Ix].DispChannel = 0;
                PDAT_M2Parameter.Remote[Ix].DispPort = 0;
            }
            PDAT_M2Parameter.MainMode = MainMode_Type.Registration;

        }
        /// <summary>
        /// Startup work: a WelcomePage form is shown while the steps below run and is disposed at
        /// the end of this handler.
        /// </summary>
        private void PDAT_Model2_Measure_Load(object sender, EventArgs e)
        {
            string[]    CurrentName = new string[10];
            Form    wppage = new WelcomePage();

            // The COM settings below are 9600 baud, no parity and one stop bit.
            wppage.Show();
            //---- Temporary initial value of virtual comport
            LPR2430ERAV2.Parameter.Set_VirtualComport (Constant.BaudRate.BR09600, 
                System.IO.Ports.Parity.None, 
                System.IO.Ports.StopBits.One);

            // Timer setting for update of running status
            timer = new System.Windows.Forms.Timer();
            // The tick handler is attached and the timer started here, before the system files are
            // loaded, so ticks may run once this handler returns.
            timer.Interval = 50; //Ticks every 50 milliseconds;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();

            // Set COM port name
            toolStripComboBoxComPortSelect.Text = LPR2430ERAV2.Utillities.FindBaseStationComPort(ref CurrentName);   //appended comport name is stored in original variables
            // All ten CurrentName entries are added to the combo box; FindBaseStationComPort fills
            // the array through ref, and its return value becomes the combo's text.
            for (int i = 0; i < CurrentName.Length; i++)
            {
                toolStripComboBoxComPortSelect.Items.Add(CurrentName[i]);
            }
            // Set_PortName gets the library's connected flag as read after the port search.
            Set_PortName(LPR2430ERAV2.Parameter.connected);

            //----- Measurement status restore ----------
            PDAT_M2FileSystem.Load_SystemFiles(true);

            // Base station parameters are only requested when the library reports a connection.
            if (LPR2430ERAV2.Parameter.connected)
            {
                // Read Base Station parameters
                BaseCommand.Get_BaseParam();
            }          

            //----------------
            // Only Once when 'RUN' menu is selected
            this.Text = "製造データ自動転送システム \u3000PDAT２型無線ネットワーク";

            // From here on the form's title and ready message are set.
            toolStripStatusLabelComment.Text = NametoolStripStatusLabelMessageReady;
            // Start capture remote sensor value after measurement is going.
            if (!PDAT_M2Parameter.AlarmSetting.StartAlarm)
            {
                // When the start alarm setting is off, all 16 StartAlarmDone flags are set to true
                // at startup.
                for (int i = 0; i < 16; i++) PDAT_M2Parameter.StartAlarmDone[i] = true;
            }

            // Resets node displays and sets MainMode to Registration before Shown runs.
            Reset_RemoteParameter();

            for (int Ix = 0; Ix < 16; Ix++)
            {
                // Each node's port rectangle is computed once at load and cached in PortRect for
                // later drawing.
                PDAT_M2Parameter.PortRect[Ix] = Calcul_PortRect(Ix);
            }
            // The welcome page stays up for the whole load sequence and is released only here.
            wppage.Dispose();
        }
        /// <summary>
        /// Runs after Load, once the form is first shown; it picks the startup path from BaseExist
        /// and NewNetworktoBuild.
        /// </summary>
        private void PDAT_Model2_Measure_Shown(object sender, EventArgs e)
        {
            if (PDAT_M2Parameter.BaseExist)          // Must be USB connected
            {
                // New-network path: the user is told with a message, then the header panel is
                // built, a dummy transmission is sent and the search starts.
                if (PDAT_M2Parameter.NewNetworktoBuild)        // Control Mode: button initial value; selected in others
                {
                    MessageBox.Show(MessageAutoNetworkEstablish,
                                "製造データ自動転送システム \u3000PDAT２型無線ネットワークシステムにようこそ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    Init_PanelNewNetworkHeader();                       // Process for displaying "出荷試験モード"

                    BaseCommand.Dammy_Transmission(1);          // Reaction AAA---> <<<BBB Delay is required
                    SearchNewNetwork();
                }
                else
                {
                    // Registration path: after the message, the registration panel is built and a
                    // dummy transmission sent before Registration() runs.
                    MessageBox.Show(MessageRegistrationStart,
                        CaptionRegistrationStart, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    Init_Registration();                            // Process for displaying "機器設定"

                    BaseCommand.Dammy_Transmission(1);          // Reaction AAA---> <<<BBB Delay is required

                    // Measure() runs only when Registration() returns true and StreightToMeasure
                    // is set. Because of &&, a failed registration skips the setting check and
                    // never measures.
                    if (Registration() && PDAT_M2Parameter.MeasureSetting.StreightToMeasure) Measure();         // Measurement automatically starts.
                }
            }
            else
            {
                // Without a base station the user is told and the form closes, which runs the
                // closing and closed handlers below.
                MessageBox.Show(MessageUSBNotEstablished,
                                                    CaptionUSBNotEstablished, MessageBoxButtons.OK);

                Close();        // Main procedure terminated 
            }
        }

        /// <summary>
        /// Writes the remote file on every close. When measuring, it first clears Go_Measure so
        /// later timer ticks stop processing node data, then saves acquired data for all 16 nodes.
        /// </summary>
        private void PDAT_Model2_Measure_FormClosing(object sender, FormClosingEventArgs e)     //------------------------------
        {
            PDAT_M2FileSystem.Remote_File(false);
            if (PDAT_M2Parameter.Go_Measure)                        // !!!!!!!!!! Caution  !!!!!!!!!!
            {
                PDAT_M2Parameter.Go_Measure = false;
                for (int Ix = 0; Ix < 16; Ix++) PDAT_M2FileSystem.Save_Acquired_Data(Ix);
            }
        }
        /// <summary>
        /// The timer is stopped before it is disposed, so no tick can run after the form is gone;
        /// then the transmitter's COM port is closed.
        /// </summary>
        private void PDAT_Model2_Measure_FormClosed(object sender, FormClosedEventArgs e)       //--------------------------
        {
            timer.Stop();
            timer.Dispose();
            Transmitter.ComPort_Close();
        }
        private void PDAT_Model2_Measure_SizeChanged(object sender, EventArgs e)    //----------------------------------------------
        {
        }

        //----------------------------------------------------------------------------
        //     For Node Dots
        //----------------------------------------------------------------------------
        private void Creat_PanelNode07()       // mother Panel matching exactly to other panel
        {
            // Any earlier PanelNode07 is disposed first, so repeated calls leave only one such
            // panel on the tab page.
            if (PanelNode07 != null) PanelNode07.Dispose();
            PanelNode07 = new Panel();

            this.TabPageMainPage1.Controls.Add(PanelNode07);
            // Node panels sit in a 2x2 grid of 633x318 cells at x 1 or 635 and y 1 or 320, scaled
            // by the window factors. The (int) cast truncates, so with a factor of 1.5, 635 gives
            // 952.
            PanelNode07.Location = new Point((int)(635 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            PanelNode07.Size = new Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));

            PanelNode07.BorderStyle = BorderStyle.FixedSingle;
        }
        /// <summary>
        /// Only creates the panel; nothing else is initialised for node 07.
        /// </summary>
        private void Init_PanelNode07()
        {
            Creat_PanelNode07();     // Panel position

        }
        private void Dispose_PanelNode07()
        {

        }

        private void Creat_PanelNode06()       // mother Panel matching exactly to other panel
        {
            // Top-right cell of the grid: x 635, y 1 before scaling.
            if (PanelNode06 != null) PanelNode06.Dispose();
            PanelNode06 = new Panel();

            this.TabPageMainPage1.Controls.Add(PanelNode06);
            PanelNode06.Location = new Point((int)(635 * MagnifXMainWindow), (int)(1 * MagnifYMainWindow));
            PanelNode06.Size = new Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));

            PanelNode06.BorderStyle = BorderStyle.FixedSingle;
        }
        /// <summary>
        /// Only creates the panel for node 06.
        /// </summary>
        private void Init_PanelNode06()
        {
            Creat_PanelNode06();     // Panel position

        }
        private void Dispose_PanelNode06()
        {

        }

        private void Creat_PanelNode05()       // mother Panel matching exactly to other panel
        {
            // Bottom-left cell of the grid: x 1, y 320 before scaling.
            if (PanelNode05 != null) PanelNode05.Dispose();
            PanelNode05 = new Panel();

            this.TabPageMainPage1.Controls.Add(PanelNode05);
            PanelNode05.Location = new Point((int)(1 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            PanelNode05.Size = new Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));

            PanelNode05.BorderStyle = BorderStyle.FixedSingle;
        }
        /// <summary>
        /// Only creates the panel for node 05.
        /// </summary>
        private void Init_PanelNode05()
        {
            Creat_PanelNode05();     // Panel position

        }
        private void Dispose_PanelNode05()
        {

        }
        //----------------------------------------------------------------------------
        //     For PanelParameterFrequency
        //----------------------------------------------------------------------------
        private void Creat_PanelParameter()
        {
            // The panel is added to the form itself rather than to a tab page, and BringToFront
            // keeps it over the other controls. The drag and double-click handlers are attached to
            // the new instance only.
            if (this.PanelParameter != null) PanelParameter.Dispose();
            PanelParameter              = new System.Windows.Forms.Panel();
            PanelParameter.Location     = new System.Drawing.Point((int)(200 * MagnifXMainWindow),
                                                                (int)(60 * MagnifYMainWindow));
            PanelParameter.Size         = new System.Drawing.Size((int)(700 * MagnifXMainWindow),
                                                                (int)(560 * MagnifYMainWindow));
            this.Controls.Add(this.PanelParameter);

            PanelParameter.BorderStyle  = System.Windows.Forms.BorderStyle.Fixed3D;
            // Color.FromName gives the named LightPink colour.
            PanelParameter.BackColor    = Color.FromName("LightPink");

            PanelParameter.BringToFront();
            PanelParameter.DoubleClick  += new EventHandler(this.PanelParameter_DoubleClick); 
            PanelParameter.MouseDown    += new MouseEventHandler(this.PanelParameter_MouseDown);
            PanelParameter.MouseMove    += new MouseEventHandler(this.PanelParameter_MouseMove);
            PanelParameter.MouseUp      += new MouseEventHandler(this.PanelParameter_MouseUp);
        }
        /// <summary>
        /// When ChangeMade is set, the user is asked whether to save. Yes writes the measure, radio
        /// and alarm setting files; No writes nothing. Either way the panel is disposed afterwards.
        /// </summary>
        private void PanelParameter_DoubleClick(object sender, EventArgs e)
        {
            if (PDAT_M2Parameter.ChangeMade)
            {
                if (MessageBox.Show(MessageParameterSave, CaptionParameterSave,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    PDAT_M2FileSystem.MeasureSetting_File(false);
                    PDAT_M2FileSystem.RadioSetting_File(false);
                    PDAT_M2FileSystem.AlarmSetting_File(false);
                }
            }
            Dispose_PanelParameter();
        }
        /// <summary>
        /// Saves the cursor position inside the panel when the button is pressed; these coordinates
        /// are the reference for every later move.
        /// </summary>
        private void PanelParameter_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        /// <summary>
        /// Moves the panel by how far the cursor has moved from the held point. Held at (10,10)
        /// with the cursor now at (15,12), the panel moves 5 right and 2 down. The panel moves with
        /// the cursor, so the held point stays valid.
        /// </summary>
        private void PanelParameter_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving)
            {
                PanelParameter.Location = new System.Drawing.Point(PanelParameter.Location.X + e.X - HoldPosX,
                                                                PanelParameter.Location.Y + e.Y - HoldPosY);
            }
        }
           /// <summary>
           /// Ends dragging; later mouse moves without a press no longer move the panel.
           /// </summary>
           private void PanelParameter_MouseUp(object sender, MouseEventArgs e)
        {
            PanelMoving = false;
        }

        /// <summary>
        /// Needs PanelParameter to exist, because the frequency panel is added to its Controls. Its
        /// events go to PanelParameter's handlers, so dragging or double-clicking inside it acts on
        /// the whole parameter panel.
        /// </summary>
        private void Creat_PanelParameterFrequency()
        {
            if (this.PanelParameterFrequency != null) PanelParameterFrequency.Dispose();
            PanelParameterFrequency = new System.Windows.Forms.Panel();

            this.PanelParameter.Controls.Add(this.PanelParameterFrequency);
            PanelParameterFrequency.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow),
                                                            (int)(25 * MagnifYMainWindow));
            PanelParameterFrequency.Size = new System.Drawing.Size((int)(349 * MagnifXMainWindow),
                                                                (int)(170 * MagnifYMainWindow));
            PanelParameterFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelParameterFrequency.BringToFront();

            PanelParameterFrequency.DoubleClick     += new EventHandler(this.PanelParameter_DoubleClick);
            PanelParameterFrequency.MouseUp         += new MouseEventHandler(this.PanelParameter_MouseUp);
            PanelParameterFrequency.MouseMove       += new MouseEventHandler(this.PanelParameter_MouseMove);
            PanelParameterFrequency.MouseDown       += new MouseEventHandler(this.PanelParameter_MouseDown);
        }
        /// <summary>
        /// Needs PanelParameterFrequency to exist; the title font is 10 scaled by MagnifFontSize,
        /// in bold.
        /// </summary>
        private void Creat_LabelParameterFrequencyTitle()
        {
            if (this.LabelParameterFrequencyTitle != null) LabelParameterFrequencyTitle.Dispose();
            LabelParameterFrequencyTitle = new System.Windows.Forms.Label();

            this.PanelParameterFrequency.Controls.Add(this.LabelParameterFrequencyTitle);
            LabelParameterFrequencyTitle.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow),
                                                                (int)(5 * MagnifYMainWindow));
            LabelParameterFrequencyTitle.Font = new System.Drawing.Font(BasicFontName,
                                                                (10 * MagnifFontSize), System.Drawing.FontStyle.Bold);
            LabelParameterFrequencyTitle.AutoSize = true;
            LabelParameterFrequencyTitle.Text = NameLabelParameterFrequencyTitle; 
        }
        //---------------------------------------------            
        //      Command Button for RadioButtonFrequency2405
        //---------------------------------------------       
        private void Creat_RadioButtonParameterFrequency2405()
        {
            // The frequency radio buttons share PanelParameterFrequency as their container, so
            // WinForms keeps only one of them checked. They form three columns at x 15, 125 and
            // 235 and rows at y 30, 50 and 70.
            if (this.RadioButtonParameterFrequency2405 != null) RadioButtonParameterFrequency2405.Dispose();
            RadioButtonParameterFrequency2405 = new System.Windows.Forms.RadioButton();

            this.PanelParameterFrequency.Controls.Add(this.RadioButtonParameterFrequency2405);
            RadioButtonParameterFrequency2405.Location = new System.Drawing.Point((int)(15 * MagnifXMainWindow),
                                                                (int)(30 * MagnifYMainWindow));
            RadioButtonParameterFrequency2405.Font = new System.Drawing.Font(BasicFontName,
                                                                    8 * MagnifFontSize);
            RadioButtonParameterFrequency2405.AutoSize = true;
            RadioButtonParameterFrequency2405.Text = "周波数2405MHz";

            // Starts checked only when the stored current channel is CH_11; the buttons map CH_11
            // to CH_19 to 2405 to 2445 MHz in 5 MHz steps.
            RadioButtonParameterFrequency2405.Checked = (PDAT_M2Parameter.RadioSetting.CurrentChannel ==
                                                          LPR2430ERAV2.Constant.CurrentChannel_Type.CH_11 ? true : false);
            RadioButtonParameterFrequency2405.Click += new EventHandler(RadioButtonParameterFrequency2405_Click);
        }
        /// <summary>
        /// A click on the checked button stores CH_11 in SelectedChannel. ChangeMade is set on
        /// every click, which makes the double-click ask about saving.
        /// </summary>
        private void RadioButtonParameterFrequency2405_Click(object sender, EventArgs e)
         {
             if (RadioButtonParameterFrequency2405.Checked)
             {
                 SelectedChannel = Constant.CurrentChannel_Type.CH_11;
             }
             PDAT_M2Parameter.ChangeMade = true;
         }
        //---------------------------------------------            
        //      Command Button for RadioButtonFrequency2410
        //---------------------------------------------       
        private void Creat_RadioButtonParameterFrequency2410()
        {
            // Second button of the first row, at x 125, matching CH_12.
            if (this.RadioButtonParameterFrequency2410 != null) RadioButtonParameterFrequency2410.Dispose();
            RadioButtonParameterFrequency2410 = new System.Windows.Forms.RadioButton();

            this.PanelParameterFrequency.Controls.Add(this.RadioButtonParameterFrequency2410);
            RadioButtonParameterFrequency2410.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow),
                                                                (int)(30 * MagnifYMainWindow));
            RadioButtonParameterFrequency2410.Font = new System.Drawing.Font(BasicFontName,
                                                                    8 * MagnifFontSize);
            RadioButtonParameterFrequency2410.AutoSize = true;
            RadioButtonParameterFrequency2410.Text = "周波数2410MHz";

            RadioButtonParameterFrequency2410.Checked = (PDAT_M2Parameter.RadioSetting.CurrentChannel ==
                                                          LPR2430ERAV2.Constant.CurrentChannel_Type.CH_12 ? true : false);
            RadioButtonParameterFrequency2410.Click += new EventHandler(RadioButtonParameterFrequency2410_Click);
        }
        /// <summary>
        /// Stores CH_12 when checked and marks the settings as changed.
        /// </summary>
        private void RadioButtonParameterFrequency2410_Click(object sender, EventArgs e)
        {
            if (RadioButtonParameterFrequency2410.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CH_12;
            }
            PDAT_M2Parameter.ChangeMade = true;
        }
        //---------------------------------------------            
        //      Command Button for RadioButtonFrequency2415
        //---------------------------------------------       
        private void Creat_RadioButtonParameterFrequency2415()
        {
            // Third button of the first row, at x 235, matching CH_13.
            if (this.RadioButtonParameterFrequency2415 != null) RadioButtonParameterFrequency2415.Dispose();
            RadioButtonParameterFrequency2415 = new System.Windows.Forms.RadioButton();

            this.PanelParameterFrequency.Controls.Add(this.RadioButtonParameterFrequency2415);
            RadioButtonParameterFrequency2415.Location = new System.Drawing.Point((int)(235 * MagnifXMainWindow),
                                                                (int)(30 * MagnifYMainWindow));
            RadioButtonParameterFrequency2415.Font = new System.Drawing.Font(BasicFontName,
                                                                    8 * MagnifFontSize);
            RadioButtonParameterFrequency2415.AutoSize = true;
            RadioButtonParameterFrequency2415.Text = "周波数2415MHz";

            RadioButtonParameterFrequency2415.Checked = (PDAT_M2Parameter.RadioSetting.CurrentChannel ==
                                                          LPR2430ERAV2.Constant.CurrentChannel_Type.CH_13 ? true : false);
            RadioButtonParameterFrequency2415.Click += new EventHandler(RadioButtonParameterFrequency2415_Click);
        }
        /// <summary>
        /// Stores CH_13 when checked and marks the settings as changed.
        /// </summary>
        private void RadioButtonParameterFrequency2415_Click(object sender, EventArgs e)
        {
            if (RadioButtonParameterFrequency2415.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CH_13;
            }
            PDAT_M2Parameter.ChangeMade = true;
        }
        //---------------------------------------------            
        //      Command Button for RadioButtonFrequency2420
        //---------------------------------------------       
        private void Creat_RadioButtonParameterFrequency2420()
        {
            // First button of the second row, at y 50, matching CH_14.
            if (this.RadioButtonParameterFrequency2420 != null) RadioButtonParameterFrequency2420.Dispose();
            RadioButtonParameterFrequency2420 = new System.Windows.Forms.RadioButton();

            this.PanelParameterFrequency.Controls.Add(this.RadioButtonParameterFrequency2420);
            RadioButtonParameterFrequency2420.Location = new System.Drawing.Point((int)(15 * MagnifXMainWindow),
                                                                (int)(50 * MagnifYMainWindow));
            RadioButtonParameterFrequency2420.Font = new System.Drawing.Font(BasicFontName,
                                                                    8 * MagnifFontSize);
            RadioButtonParameterFrequency2420.AutoSize = true;
            RadioButtonParameterFrequency2420.Text = "周波数2420MHz";

            RadioButtonParameterFrequency2420.Checked = (PDAT_M2Parameter.RadioSetting.CurrentChannel ==
                                                          LPR2430ERAV2.Constant.CurrentChannel_Type.CH_14 ? true : false);
            RadioButtonParameterFrequency2420.Click += new EventHandler(RadioButtonParameterFrequency2420_Click);
        }
        /// <summary>
        /// Stores CH_14 when checked and marks the settings as changed.
        /// </summary>
        private void RadioButtonParameterFrequency2420_Click(object sender, EventArgs e)
        {
            if (RadioButtonParameterFrequency2420.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CH_14;
            }
            PDAT_M2Parameter.ChangeMade = true;
        }
        //---------------------------------------------            
        //      Command Button for RadioButtonFrequency2425
        //---------------------------------------------       
        private void Creat_RadioButtonParameterFrequency2425()
        {
            // Middle of the second row, matching CH_15.
            if (this.RadioButtonParameterFrequency2425 != null) RadioButtonParameterFrequency2425.Dispose();
            RadioButtonParameterFrequency2425 = new System.Windows.Forms.RadioButton();

            this.PanelParameterFrequency.Controls.Add(this.RadioButtonParameterFrequency2425);
            RadioButtonParameterFrequency2425.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow),
                                                                (int)(50 * MagnifYMainWindow));
            RadioButtonParameterFrequency2425.Font = new System.Drawing.Font(BasicFontName,
                                                                    8 * MagnifFontSize);
            RadioButtonParameterFrequency2425.AutoSize = true;
            RadioButtonParameterFrequency2425.Text = "周波数2425MHz";

            RadioButtonParameterFrequency2425.Checked = (PDAT_M2Parameter.RadioSetting.CurrentChannel ==
                                                          LPR2430ERAV2.Constant.CurrentChannel_Type.CH_15 ? true : false);
            RadioButtonParameterFrequency2425.Click += new EventHandler(RadioButtonParameterFrequency2425_Click);
        }
        /// <summary>
        /// Stores CH_15 when checked and marks the settings as changed.
        /// </summary>
        private void RadioButtonParameterFrequency2425_Click(object sender, EventArgs e)
        {
            if (RadioButtonParameterFrequency2425.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CH_15;
            }
            PDAT_M2Parameter.ChangeMade = true;
        }
        //---------------------------------------------            
        //      Command Button for RadioButtonFrequency2430
        //---------------------------------------------       
        private void Creat_RadioButtonParameterFrequency2430()
        {
            // End of the second row, matching CH_16.
            if (this.RadioButtonParameterFrequency2430 != null) RadioButtonParameterFrequency2430.Dispose();
            RadioButtonParameterFrequency2430 = new System.Windows.Forms.RadioButton();

            this.PanelParameterFrequency.Controls.Add(this.RadioButtonParameterFrequency2430);
            RadioButtonParameterFrequency2430.Location = new System.Drawing.Point((int)(235 * MagnifXMainWindow),
                                                                    (int)(50 * MagnifYMainWindow));
            RadioButtonParameterFrequency2430.Font = new System.Drawing.Font(BasicFontName,
                                                                    8 * MagnifFontSize);
            RadioButtonParameterFrequency2430.AutoSize = true;
            RadioButtonParameterFrequency2430.Text = "周波数2430MHz";

            RadioButtonParameterFrequency2430.Checked = (PDAT_M2Parameter.RadioSetting.CurrentChannel ==
                                                          LPR2430ERAV2.Constant.CurrentChannel_Type.CH_16 ? true : false);
            RadioButtonParameterFrequency2430.Click += new EventHandler(RadioButtonParameterFrequency2430_Click);
        }
        /// <summary>
        /// Stores CH_16 when checked and marks the settings as changed.
        /// </summary>
        private void RadioButtonParameterFrequency2430_Click(object sender, EventArgs e)
        {
            if (RadioButtonParameterFrequency2430.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CH_16;
            }
            PDAT_M2Parameter.ChangeMade = true;
        }
        //---------------------------------------------            
        //      Command Button for RadioButtonFrequency2435
        //---------------------------------------------       
        private void Creat_RadioButtonParameterFrequency2435()
        {
            // First button of the third row, at y 70, matching CH_17.
            if (this.RadioButtonParameterFrequency2435 != null) RadioButtonParameterFrequency2435.Dispose();
            RadioButtonParameterFrequency2435 = new System.Windows.Forms.RadioButton();

            this.PanelParameterFrequency.Controls.Add(this.RadioButtonParameterFrequency2435);
            RadioButtonParameterFrequency2435.Location = new System.Drawing.Point((int)(15 * MagnifXMainWindow),
                                                                (int)(70 * MagnifYMainWindow));
            RadioButtonParameterFrequency2435.Font = new System.Drawing.Font(BasicFontName,
                                                                8 * MagnifFontSize);
            RadioButtonParameterFrequency2435.AutoSize = true;
            RadioButtonParameterFrequency2435.Text = "周波数2435MHz";

            RadioButtonParameterFrequency2435.Checked = (PDAT_M2Parameter.RadioSetting.CurrentChannel ==
                                                          LPR2430ERAV2.Constant.CurrentChannel_Type.CH_17 ? true : false);
            RadioButtonParameterFrequency2435.Click += new EventHandler(RadioButtonParameterFrequency2435_Click);
        }
        /// <summary>
        /// Stores CH_17 when checked and marks the settings as changed.
        /// </summary>
        private void RadioButtonParameterFrequency2435_Click(object sender, EventArgs e)
        {
            if (RadioButtonParameterFrequency2435.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CH_17;
            }
            PDAT_M2Parameter.ChangeMade = true;
        }
        //---------------------------------------------            
        //      Command Button for RadioButtonFrequency2440
        //---------------------------------------------       
        private void Creat_RadioButtonParameterFrequency2440()
        {
            // Middle of the third row, matching CH_18.
            if (this.RadioButtonParameterFrequency2440 != null) RadioButtonParameterFrequency2440.Dispose();
            RadioButtonParameterFrequency2440 = new System.Windows.Forms.RadioButton();

            this.PanelParameterFrequency.Controls.Add(this.RadioButtonParameterFrequency2440);
            RadioButtonParameterFrequency2440.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow),
                                                                (int)(70 * MagnifYMainWindow));
            RadioButtonParameterFrequency2440.Font = new System.Drawing.Font(BasicFontName,
                                                                8 * MagnifFontSize);
            RadioButtonParameterFrequency2440.AutoSize = true;
            RadioButtonParameterFrequency2440.Text = "周波数2440MHz";

            RadioButtonParameterFrequency2440.Checked = (PDAT_M2Parameter.RadioSetting.CurrentChannel ==
                                                          LPR2430ERAV2.Constant.CurrentChannel_Type.CH_18 ? true : false);
            RadioButtonParameterFrequency2440.Click += new EventHandler(RadioButtonParameterFrequency2440_Click);
        }
        /// <summary>
        /// Stores CH_18 when checked and marks the settings as changed.
        /// </summary>
        private void RadioButtonParameterFrequency2440_Click(object sender, EventArgs e)
        {
            if (RadioButtonParameterFrequency2440.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CH_18;
            }
            PDAT_M2Parameter.ChangeMade = true;
        }
        //---------------------------------------------            
        //      Command Button for RadioButtonFrequency2445
        //---------------------------------------------       
        private void Creat_RadioButtonParameterFrequency2445()
        {
            // End of the third row, matching CH_19; like the others it is checked at creation only
            // when the current channel matches.
            if (this.RadioButtonParameterFrequency2445 != null) RadioButtonParameterFrequency2445.Dispose();
            RadioButtonParameterFrequency2445 = new System.Windows.Forms.RadioButton();

            this.PanelParameterFrequency.Controls.Add(this.RadioButtonParameterFrequency2445);
            RadioButtonParameterFrequency2445.Location = new System.Drawing.Point((int)(235 * MagnifXMainWindow),
                                                                (int)(70 * MagnifYMainWindow));
            RadioButtonParameterFrequency2445.Font = new System.Drawing.Font(BasicFontName,
                                                                8 * MagnifFontSize);
            RadioButtonParameterFrequency2445.AutoSize = true;
            RadioButtonParameterFrequency2445.Text = "周波数2445MHz";

            RadioButtonParameterFrequency2445.Checked = (PDAT_M2Parameter.RadioSetting.CurrentChannel ==
                                                          LPR2430ERAV2.Constant.CurrentChannel_Type.CH_19 ? true : false);
            RadioButtonParameterFrequency2445.Click += new EventHandler(RadioButtonParameterFrequency2445_Click);
        }
    }
}
