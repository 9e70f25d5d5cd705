/*
 * Holds the program-wide static state for up to 16 remotes: selection indices, mode and progress
 * flags, per-remote measurement, display and alarm arrays, and helpers that fill struct arrays
 * with starting values. Static fields are built in declaration order on first use of the class,
 * many through Init_ helpers that give each array slot its own freshly allocated buffers. The
 * alarm methods read the per-remote DataStatus flags in Remote and keep alarm state between calls
 * in the Form arrays. Test_ADCAlarmStatus calls Find_AbnormalData, which calls Got_Reply and
 * writes CommunicateError. Test_PortAlarmStatus writes that same array, so whichever of them runs
 * last sets its value.
 */
using System;

namespace PDAT_RFEM2400_Model2
{
    internal class PDAT_M2Parameter : PDAT_Common_Model2.PDAT_C2Parameter
    {
        // =========================================================================================
        // 共通パラメータ
        internal static bool Go_Measure = false;
        internal static int SelectedRemote = 0;
        internal static int SelectedNode = 0;
        internal static int SelectedLotNumber = 0;
        internal static int SelectedProduct = 0;
        internal static bool ChangeMade = false;
        internal static bool RegistrationDone = false;
        internal static bool BaseExist = false;
        internal static bool NewNetworktoBuild = false;
        internal static bool NewNetworkCurrent = false;
        internal static bool NewNetworkDone = false;
        internal static bool StatusManager = false;
        internal static bool FirstTimeinRange = false;

        internal static PDAT_M2Constant.MainMode_Type MainMode = PDAT_M2Constant.MainMode_Type.FreeOperation;
        /// <summary>
        /// RefIndex, Measure_Done and the Form arrays below have 16 slots, one per remote number,
        /// matching Remote; the alarm methods index them with RemoteNumber unchecked, so a number
        /// outside 0 to 15 throws IndexOutOfRangeException.
        /// </summary>
        internal static int[] RefIndex = new int[16];
        internal static bool[] Measure_Done = new bool[16];

        internal static Remote_Type[] Remote = Init_Remote(16);
        internal static Node_Type[] Node = Init_Node(20);
        /// <summary>
        /// PortData and ADCData give each of the 16 remotes a slot built with a size argument of
        /// 2048.
        /// </summary>
        internal static PortData_Type[] PortData = Init_PortData(16, 2048);

        internal static PortDispData_Type[] PortDispData = Init_PortDispData(16);

        internal static ADCData_Type[] ADCData = Init_ADCData(16, 2048);
        internal static RadioSetting_Type RadioSetting = Init_RadioSetting();
        internal static AlarmSetting_Type AlarmSetting = Init_AlarmSetting();
        internal static MeasureSetting_Type MeasureSetting = Init_MeasureSetting();
        internal static Company_Type Company = Init_Company();

        // =============================================================================
        // Form専用の変数
        internal static bool[] AlarmClockSet = new bool[16];
        /// <summary>
        /// An AlarmClock entry is a deadline and is read only while the matching AlarmClockSet
        /// entry is true.
        /// </summary>
        internal static DateTime[] AlarmClock = new DateTime[16];
        /// <summary>
        /// Set to true whenever a remote reports normal data, and cleared when a maintenance wait
        /// is armed, so after that wait it tells whether a normal reading arrived in between.
        /// </summary>
        internal static bool[] AlarmInRange = new bool[16];
        internal static bool[] AlarmStatus = new bool[16];
        internal static bool[] AlarmStopReceived = new bool[16];
        internal static bool[] StartAlarmDone = new bool[16];
        internal static bool[] CommunicateError = new bool[16];

        internal static ADCRect_Type[] ADCRect = Init_ADCRect(16);

        internal static PortRect_Type[] PortRect = Init_PortRect(16);

        // ========================================================================
        // MainDisplay
        internal static PriorityColorSearch_Type[] PriorityColorSearch = Init_PriorityColorSearch(16);
        /// <summary>
        /// No initializer runs here, so every entry starts at the enum's zero value.
        /// </summary>
        internal static PDAT_M2Constant.MainDisplay_Type[] MainDisplay = new PDAT_M2Constant.MainDisplay_Type[16];
        internal static PreviousValue_Type[] PreviousValue = Init_PreviousValue();

        // ========================================================================
        // ADCperPortSet
        internal struct ADCRect_Type
        {
            internal float SX;
            internal float SY;
            internal float S0X;
            internal float S0Y;
            internal float S1X;
            internal float S1Y;
            internal float S2X;
            internal float S2Y;
        };
        /// <summary>
        /// Every field starts at 1.0f, whereas a bare new ADCRect_Type[] would leave them at 0,
        /// which is why the array overload calls this for each slot.
        /// </summary>
        internal static ADCRect_Type Init_ADCRect()
        {
            ADCRect_Type ADCRect;

            ADCRect.SX = 1.0f;
            ADCRect.SY = 1.0f;
            ADCRect.S0X = 1.0f;
            ADCRect.S0Y = 1.0f;
            ADCRect.S1X = 1.0f;
            ADCRect.S1Y = 1.0f;
            ADCRect.S2X = 1.0f;
            ADCRect.S2Y = 1.0f;

            return ADCRect;

        }

        /// <summary>
        /// A Number of 0 returns an empty array.
        /// </summary>
        internal static ADCRect_Type[] Init_ADCRect(int Number)
        {
            ADCRect_Type[] ADCRect = new ADCRect_Type[Number];

            for (int j = 0; j < Number; j++)
            {
                ADCRect[j] = Init_ADCRect();
            }

            return ADCRect;


        }

        // ========================================================================
        // MainForm
        internal struct PreviousValue_Type
        {
            internal float CalculatedValue0;
            internal float CalculatedValue1;
            internal float CalculatedValue2;
        }

        /// <summary>
        /// The length is fixed at 16, independent of any argument.
        /// </summary>
        internal static PreviousValue_Type[] Init_PreviousValue()
        {
            PreviousValue_Type[] PreviousValue = new PreviousValue_Type[16];

            for (int j = 0; j < 16; j++)
            {
                PreviousValue[j].CalculatedValue0 = 0;
                PreviousValue[1].CalculatedValue1 = 0;
                PreviousValue[j].CalculatedValue2 = 0;
            }

            return PreviousValue;
        }

        // ========================================================================
        // PortDispPanel
        internal struct PortDispData_Type
        {
            internal int Port0;
            internal int Port1;
            internal int Port2;
            internal int Port3;
            internal int Port4;
            internal int Port5;
        }

        /// <summary>
        /// The explicit zeros equal the struct's default values; the helper keeps the same pattern
        /// as the other initializers.
        /// </summary>
        internal static PortDispData_Type Init_PortDispData()
        {
            PortDispData_Type PortDispData;

            PortDispData.Port0 = 0;
            PortDispData.Port1 = 0;
            PortDispData.Port2 = 0;
            PortDispData.Port3 = 0;
            PortDispData.Port4 = 0;
            PortDispData.Port5 = 0;

            return PortDispData;

        }

        internal static PortDispData_Type[] Init_PortDispData(int Number)
        {
            PortDispData_Type[] PortDispData = new PortDispData_Type[Number];

            for (int j = 0; j < Number; j++)
            {
                PortDispData[j] = Init_PortDispData();
            }

            return PortDispData;

        }

        // ========================================================================
        // PortDispPanelSetting
        public struct PortRect_Type
        {
            public float STX;
            public float STY;
            public float SEX;
            public float SEY;
        }

        /// <summary>
        /// Each corner coordinate starts at 1 instead of the default 0.
        /// </summary>
        public static PortRect_Type Init_PortRect()
        {
            PortRect_Type PortDispRect;

            PortDispRect.STX = 1;
            PortDispRect.STY = 1;
            PortDispRect.SEX = 1;
            PortDispRect.SEY = 1;

            return PortDispRect;
        }

        public static PortRect_Type[] Init_PortRect(int Max_PortRect)
        {
            PortRect_Type[] PortDispRect = new PortRect_Type[Max_PortRect];

            for (int j = 0; j < Max_PortRect; j++)
            {
                PortDispRect[j] = Init_PortRect();
            }

            return PortDispRect;

        }

        // ========================================================================
        // ADCCoefsetForm
        internal struct ADCCoefChannelReading_Type
        {
            internal float DispValue;
            internal float AverageValue;
            /// <summary>
            /// Buffer for individual readings; it has 100 elements, so MeasuredNumber must stay at
            /// or below 100.
            /// </summary>
            internal int[] ReadingValue;
            internal int MeasuredNumber;
            internal bool Done;
        }

        internal struct ADCCoefSetChannel_Type
        {
            internal double ADCA;
            internal double ADCB;
            /// <summary>
            /// Because this is an array inside a struct, copying an ADCCoefSetChannel_Type copies
            /// only the reference, and both copies then share the same reading boxes.
            /// </summary>
            internal ADCCoefChannelReading_Type[] ChannelReadingBox;
            internal int ValidBoxNumber;
            internal int GeneralMeasureNum;
            internal bool Validated;
        }

        /// <summary>
        /// Builds one channel with A = 1, B = 0, not yet validated, and six reading boxes, each
        /// with its own 100-int buffer and a count of 50.
        /// </summary>
        internal static ADCCoefSetChannel_Type Init_ADCCoefSetChannel()
        {
            ADCCoefSetChannel_Type ADCCoefSetChannel;

            ADCCoefSetChannel.ADCA = 1;
            ADCCoefSetChannel.ADCB = 0;
            ADCCoefSetChannel.ValidBoxNumber = 0;
            ADCCoefSetChannel.GeneralMeasureNum = 50;
            ADCCoefSetChannel.Validated = false;
            ADCCoefSetChannel.ChannelReadingBox = new ADCCoefChannelReading_Type[6];

            for (int j = 0; j < 6; j++)
            {
                ADCCoefSetChannel.ChannelReadingBox[j].DispValue = 0;
                ADCCoefSetChannel.ChannelReadingBox[j].AverageValue = 0;
                ADCCoefSetChannel.ChannelReadingBox[j].ReadingValue = new int[100];
                ADCCoefSetChannel.ChannelReadingBox[j].MeasuredNumber = 50;
                ADCCoefSetChannel.ChannelReadingBox[j].Done = false;
            }

            return ADCCoefSetChannel;
        }

        /// <summary>
        /// Each field calls the initializer separately, so the three channels never share reading
        /// buffers.
        /// </summary>
        internal static ADCCoefSetChannel_Type ADCCoefSetChannel0 = Init_ADCCoefSetChannel();
        internal static ADCCoefSetChannel_Type ADCCoefSetChannel1 = Init_ADCCoefSetChannel();
        internal static ADCCoefSetChannel_Type ADCCoefSetChannel2 = Init_ADCCoefSetChannel();

        /// <summary>
        /// Returns true if any active channel of an active remote has its Reply flag set; an
        /// inactive remote, or one with no active channel, gives false. Example: only Channel1
        /// active with Reply[1] true gives true, even if Reply[0] is false.
        /// </summary>
        internal static bool Got_Reply(int RemoteNumber)
        {
            bool gor = false;

            if (PDAT_M2Parameter.Remote[RemoteNumber].Active)
            {
                if (PDAT_M2Parameter.Remote[RemoteNumber].Channel0.Active)
                {
                    gor |= PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.Reply[0];
                }
                if (PDAT_M2Parameter.Remote[RemoteNumber].Channel1.Active)
                {
                    gor |= PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.Reply[1];
                }
                if (PDAT_M2Parameter.Remote[RemoteNumber].Channel2.Active)
                {
                    gor |= PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.Reply[2];
                }
            }
            return gor;
        }

        /// <summary>
        /// Returns true as soon as any of the 16 remotes has Assigned set, and stops scanning at
        /// the first hit; it returns false only when none is assigned.
        /// </summary>
        internal static bool Verify_RemoteVacant()
        {
            bool vrv = false;

            for (int j = 0; j < 16 && !vrv; j++)
            {
                vrv |= Remote[j].Assigned;
            }
            return vrv;
        }

        // =============================================================================
        // Alarm

        internal static bool Test_ADCAlarmStatus(int RemoteNumber)
        {
            // Decides per remote whether the ADC alarm should sound on this call, updating the
            // start, maintenance and stop state kept in the Form arrays. Its result depends on
            // earlier calls, so it must be called once per update cycle for each remote.
            bool taas = false;

            // With alarms disabled nothing is checked or changed and the result stays false.
            if (PDAT_M2Parameter.AlarmSetting.DoAlarm)
            {
                // Find_AbnormalData also refreshes CommunicateError for this remote as a side
                // effect.
                if (PDAT_M2Parameter.Find_AbnormalData(RemoteNumber))
                {
                    // Until the start stage is done, abnormal data alarms at once, unless
                    // StartAlarm is enabled.
                    if (!PDAT_M2Parameter.StartAlarmDone[RemoteNumber])
                    {
                        taas = true;
                        // With StartAlarm enabled, the first abnormal reading is suppressed, and
                        // the start stage is marked done only if the remote had been in range
                        // before.
                        if (PDAT_M2Parameter.AlarmSetting.StartAlarm)
                        {
                            if (PDAT_M2Parameter.AlarmInRange[RemoteNumber])
                            {
                                PDAT_M2Parameter.StartAlarmDone[RemoteNumber] = true;
                            }
                            taas = false;
                        }
                    }
                    else
                    {

                        // With MaintAlarm enabled, abnormal data never alarms directly; instead it
                        // arms a timer and alarms only when that timer has expired.
                        if (PDAT_M2Parameter.AlarmSetting.MaintAlarm)
                        {

                            taas = false;
                            if (PDAT_M2Parameter.AlarmClockSet[RemoteNumber])
                            {
                                // CompareTo is negative once the deadline lies before now.
                                // Example: with MaintAlarmLength 30, a clock armed at 10:00:00
                                // makes this true from just after 10:00:30.
                                if (0 > PDAT_M2Parameter.AlarmClock[RemoteNumber].CompareTo(DateTime.Now))
                                {
                                    // Alarms only if a normal reading set AlarmInRange during the
                                    // wait; either way the timer is cleared, so the next abnormal
                                    // reading re-arms it.
                                    if (PDAT_M2Parameter.AlarmInRange[RemoteNumber])
                                    {
                                        taas = true;
                                    }
                                    PDAT_M2Parameter.AlarmClockSet[RemoteNumber] = false;
                                }
                            }
                            else
                            {
                                // Arms the wait at now plus MaintAlarmLength seconds and clears
                                // AlarmInRange, so only a later normal reading can allow the alarm
                                // to fire.
                                PDAT_M2Parameter.AlarmClockSet[RemoteNumber] = true;
                                PDAT_M2Parameter.AlarmClock[RemoteNumber] = DateTime.Now;
                                PDAT_M2Parameter.AlarmClock[RemoteNumber] = PDAT_M2Parameter.AlarmClock[RemoteNumber].AddSeconds(PDAT_M2Parameter.AlarmSetting.MaintAlarmLength);
                                PDAT_M2Parameter.AlarmInRange[RemoteNumber] = false;
                            }
                        }
                        else
                        {

                            taas = true;
                            // Without MaintAlarm, abnormal data alarms unless a stop was received;
                            // the stop stays in force until a normal reading has been seen, and is
                            // cleared on the first abnormal reading after that.
                            if (PDAT_M2Parameter.AlarmStopReceived[RemoteNumber])
                            {
                                if (PDAT_M2Parameter.AlarmInRange[RemoteNumber])
                                {
                                    PDAT_M2Parameter.AlarmStopReceived[RemoteNumber] = false;
                                }
                                else
                                {

                                    taas = false;

                                }
                            }
                        }

                    }
                }
                else
                {
                    // A normal reading only records that the remote is in range; the result stays
                    // false.
                    PDAT_M2Parameter.AlarmInRange[RemoteNumber] = true;
                }
            }
            return taas;
        }

        /// <summary>
        /// Treats any value above zero in the first PortStatus entry as a communication error. It
        /// stores that in CommunicateError, replacing whatever Find_AbnormalData last wrote there.
        /// </summary>
        internal static bool Test_PortAlarmStatus(int RemoteNumber)
        {
            bool taps = false;

            taps = (PortData[RemoteNumber].PortStatus[0] > 0);
            CommunicateError[RemoteNumber] = taps;

            return taps;
        }

        internal static bool Find_AbnormalData(int RemoteNumber)
        {
            // Data is abnormal if any of the three channels is off its lower or upper limit or
            // reads zero, or if no active channel replied. Channel flags are checked whether or
            // not the channel is active.
            bool fad = false;

            for (int j = 0; j < 3; j++)
            {
                fad |= PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[j];
                fad |= PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[j];
                fad |= PDAT_M2Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[j];
            }
            // An inactive remote never replies, so Got_Reply gives false, which marks it as a
            // communication error and counts as abnormal data.
            CommunicateError[RemoteNumber] = (!Got_Reply(RemoteNumber));
            fad |= CommunicateError[RemoteNumber];

            return fad;
        }

        // =========================================================================================
        internal struct PriorityColorSearch_Type
        {
            /// <summary>
            /// Three parallel arrays of seven entries, where index k of Destinate, Value and
            /// ColorIndex describes the same entry.
            /// </summary>
            internal int[] Destinate;
            internal int[] Value;
            internal PDAT_Common_Model2.PDAT_C2Constant.PortDispColorIndex_Type[] ColorIndex;
        }

        /// <summary>
        /// Starts all seven entries at 0 with the color White.
        /// </summary>
        internal static PriorityColorSearch_Type Init_PriorityColorSearch()
        {
            PriorityColorSearch_Type PriorityColorSearch;

            PriorityColorSearch.Value = new int[7];
            PriorityColorSearch.Destinate = new int[7];
            PriorityColorSearch.ColorIndex = new PDAT_Common_Model2.PDAT_C2Constant.PortDispColorIndex_Type[7];

            for (int j = 0; j < 7; j++)
            {
                PriorityColorSearch.Value[j] = 0;
                PriorityColorSearch.Destinate[j] = 0;
                PriorityColorSearch.ColorIndex[j] = PDAT_Common_Model2.PDAT_C2Constant.PortDispColorIndex_Type.White;
            }
            return PriorityColorSearch;
        }

        /// <summary>
        /// Gives the same result as the single-entry initializer for each remote, with separate
        /// arrays per remote so that changing one remote's entries leaves the others alone.
        /// </summary>
        internal static PriorityColorSearch_Type[] Init_PriorityColorSearch(int Max_Remote)
        {
            PriorityColorSearch_Type[] PriorityColorSearch = new PriorityColorSearch_Type[Max_Remote];

            for (int j = 0; j < Max_Remote; j++)
            {

                PriorityColorSearch[j].Value = new int[7];
                PriorityColorSearch[j].Destinate = new int[7];
                PriorityColorSearch[j].ColorIndex = new PDAT_Common_Model2.PDAT_C2Constant.PortDispColorIndex_Type[7];


                for (int k = 0; k < 7; k++)
                {
                    PriorityColorSearch[j].Value[k] = 0;
                    PriorityColorSearch[j].Destinate[k] = 0;
                    PriorityColorSearch[j].ColorIndex[k] = PDAT_Common_Model2.PDAT_C2Constant.PortDispColorIndex_Type.White;
                }
            }
            return PriorityColorSearch;
        }


        /// <summary>
        /// Returns Measurement entries that all start as White; a Measurement of 0 gives an empty
        /// array.
        /// </summary>
        internal static PDAT_Common_Model2.PDAT_C2Constant.PortDispColorIndex_Type[] Init_PortDispColorIndex(int Measurement)
        {
            PDAT_Common_Model2.PDAT_C2Constant.PortDispColorIndex_Type[] PortDispColorIndex = new PDAT_Common_Model2.PDAT_C2Constant.PortDispColorIndex_Type[Measurement];

            for (int j = 0; j < Measurement; j++)
            {
                PortDispColorIndex[j] = PDAT_Common_Model2.PDAT_C2Constant.PortDispColorIndex_Type.White;
            }

            return PortDispColorIndex;
        }

    }
}
