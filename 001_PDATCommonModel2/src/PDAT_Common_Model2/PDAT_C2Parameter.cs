/*
 * Keeps the program's shared parameter model: static lot and product name tables, a fixed list of
 * allowed sampling intervals, and value-type records for remote units, nodes, channels, ports, PWM
 * outputs, radio, alarm, measurement and company settings. Most record types have an Init_ factory
 * that allocates their arrays and strings instead of leaving them null. The array overloads call
 * the single-item factory once per slot, so no two elements share an array. Init_Remote and
 * Init_Node build their channel and port members from Init_Channel and Init_Port. GetType_NodeMode
 * and SetByte_NodeMode convert a NodeMode_Type to and from its packed two-byte form.
 */
using System;
using System.Drawing;
using System.Linq;

using static PDAT_Common_Model2.PDAT_C2Constant;

namespace PDAT_Common_Model2
{
    public class PDAT_C2Parameter
    {
        public static int ClientIndex = 0;
        /// <summary>
        /// Static and mutable, so every user of the class shares one table; it starts with
        /// Max_LotNumber empty strings, never null.
        /// </summary>
        public static string[] LotNumber = Enumerable.Repeat("", Max_LotNumber).ToArray();
        public static string[] Product = Enumerable.Repeat("", Max_Product).ToArray();
        /// <summary>
        /// Init_Remote takes entry 0 as the default interval and multiplies it by 1000 to get
        /// Remote_Type.Sampling in milliseconds. readonly only stops the field from being
        /// reassigned; the array's elements can still be written.
        /// </summary>
        public static readonly int[] SamplingTime = { 1, 2, 5, 10, 15, 20, 30, 60, 120, 300, 600 };   //秒

        public struct ADCChannelData_Type
        {
            public ushort RawData;
            public float CalculatedData;
            public float CorrecteddData;
        }

        /// <summary>
        /// Parallel arrays indexed by measurement slot; Init_ADCData gives all five the same
        /// length, and code that stores a sample must write the same index in each.
        /// </summary>
        public struct ADCData_Type
        {
            public DateTime[] MeasuredTime;
            public ADCChannelData_Type[] Channel0;
            public ADCChannelData_Type[] Channel1;
            public ADCChannelData_Type[] Channel2;
            public byte[] ADCStatus;
        }

        /// <summary>
        /// Parallel per-slot arrays like ADCData_Type, all sized to the same Measurement count by
        /// Init_PortData.
        /// </summary>
        public struct PortData_Type
        {
            public DateTime[] MeasuredTime;
            public byte[] PortData;
            public byte[] PortStatus;
            public PortDispColorIndex_Type[] ColorIndex;
        }

        /// <summary>
        /// The four bool arrays are created with length 3 by Init_DataStatus, the same count as the
        /// Channel0–Channel2 fields elsewhere.
        /// </summary>
        public struct ADCData_Status_Type
        {
            public bool[] OffUpperLimit;
            public bool[] OffLowerLimit;
            public bool[] Reply;
            public bool[] ZeroValue;
            public bool BattryLow;
            public bool InterTempHigh;
        }

        public struct Channel_Type
        {
            public bool Active;
            public ChannelKind_Type Kind;
            public string ChannelInfo;
            public string ChannelLocation;
            public double AbsoluteMax;
            public double AbsoluteMin;
            public double PermittedMax;
            public double PermittedMin;
            public double DisplayMax;
            public double DisplayMin;
            public string Unit;
            public double ADCA;
            public double ADCB;
            public int AveragePoint;
        }

        public struct PresetChannel_Type
        {
            public ChannelKind_Type Channel0;
            public ChannelKind_Type Channel1;
            public ChannelKind_Type Channel2;
        }

        public struct Port_Type
        {
            public bool Active;
            public string Name;
            public PortDirection_Type PortDiection;
            public AlarmStatus_Type AlarmStatus;
            public bool PortLogic;      //true:正論理
            public PortDispPriorityIndex_Type PortDispPriorityIndex;
            public PortDispColorIndex_Type PortDispColorIndex;
        }

        public struct PWM_Type
        {
            public bool Active;
            public string PWMInfo;
            public string PWMLocation;
            public uint Frequency;
        }

        /// <summary>
        /// A struct, so assigning a Remote_Type copies its fields, but the copy still shares the
        /// NetworkAddress, MacAddress and DataStatus arrays with the original. Writing to those
        /// arrays through either copy changes both.
        /// </summary>
        public struct Remote_Type
        {
            public bool Active;
            public bool Assigned;
            public bool MeasureStatus;
            public ShowPageSelect_Type ShowPageSelect;
            public MeasureConfig_Type MeasureConfig;
            public byte[] NetworkAddress;
            public byte[] MacAddress;
            public string RemoteName;
            public string RemoteSite;
            public string ProductName;
            public string LotNumber;
            public TestingStatus_Type TestingStatus;
            public ADCData_Status_Type DataStatus;
            public ulong Sampling;      //ミリ秒
            public int LastDisplayed;
            public PresetChannel_Type PresetChannel;
            public Channel_Type Channel0;
            public Channel_Type Channel1;
            public Channel_Type Channel2;
            public Port_Type Port0;
            public Port_Type Port1;
            public Port_Type Port2;
            public Port_Type Port3;
            public Port_Type Port4;
            public Port_Type Port5;
            public PWM_Type PWM0;
            public PWM_Type PWM1;
            public int CurrentPosition;
            public DateTime Clock;
            public Color PanelBackColor;
            public int DispChannel;
            public int DispPort;
        }

        public struct Node_Type
        {
            public bool Exist;
            public byte[] NetAddress;
            public byte[] MAC;
            public string Name;
            public NodeHardWare_Type NodeHardWare;
            public MeasureConfig_Type Config;
            public Channel_Type Channel0;
            public Channel_Type Channel1;
            public Channel_Type Channel2;
            public Port_Type Port0;
            public Port_Type Port1;
            public Port_Type Port2;
            public Port_Type Port3;
            public Port_Type Port4;
            public Port_Type Port5;
        }

        public struct NodeMode_Type
        {
            public NodeHardWare_Type HardWare;
            public MeasureConfig_Type Config;
            public ChannelKind_Type Channel0;
            public ChannelKind_Type Channel1;
            public ChannelKind_Type Channel2;
        }

        public struct RadioSetting_Type
        {
            public LPR2430ERAV2.Constant.DeviceMode DeviceMode;
            public LPR2430ERAV2.Constant.ProtocolMode ProtocolMode;
            public LPR2430ERAV2.Constant.ChannelList InitialChannel;
            public LPR2430ERAV2.Constant.CurrentChannel_Type CurrentChannel;
            public byte[] InitialPANID;
            public byte[] CurrentPANID;
            public byte[] BaseMACAddress;
            public LPR2430ERAV2.Constant.TxPower BaseTXPower;
            public LPR2430ERAV2.Constant.SerialRate SerialRate;
            public LPR2430ERAV2.Constant.SerialParam SerialParam;
            public string BaseName;
            public byte Link_Status;
            public byte HardwareVesion;
            public byte FirmwareVersion;
            public LPR2430ERAV2.Constant.USBWait_Type USBWait;
            public byte[] ChannelMask;
        }

        public struct AlarmSetting_Type
        {
            public bool DoAlarm;
            public bool LargeAlarm;
            public bool NodeAlarm;
            public int MaintAlarmLength;    //秒
            public bool MasterBeeper;
            public byte BeeperNode;
            public bool AlarmKeepOn;
            public bool StartAlarm;
            public bool MaintAlarm;
        }

        public struct MeasureSetting_Type
        {
            public bool MessagePanelDisp;
            public bool DoAverage;
            public bool MeasureTimeoutEnable;
            public bool SustainPreviousValue;
            public bool DoubleRegistration;
            public bool StreightToMeasure;
            public bool PresetChannel;
        }

        public struct Company_Type
        {
            public string CompanyName;
            public string PostalCode;
            public string CompanyAddress;
            public string DivisionName;
            public string SectionName;
            public string PersonInCharge;
            public string PhoneNumber;
            public string FaxNumber;
            public string MobileNumber;
        }

        /// <summary>
        /// Starts from default(Remote_Type), so Active, Assigned, MeasureStatus, LastDisplayed,
        /// DispChannel and DispPort stay false or 0. Every array, string and nested record is then
        /// filled in explicitly.
        /// </summary>
        public static Remote_Type Init_Remote()
        {
            Remote_Type Remote = default(Remote_Type);

            Remote.ShowPageSelect = ShowPageSelect_Type.PortPage;
            Remote.MeasureConfig = MeasureConfig_Type.NoneAtAll;
            Remote.NetworkAddress = new byte[2];
            Remote.MacAddress = new byte[8];
            Remote.RemoteName = "";
            Remote.RemoteSite = "";
            Remote.ProductName = "";
            Remote.LotNumber = "";
            Remote.TestingStatus = TestingStatus_Type.NoStatus;
            Remote.DataStatus = Init_DataStatus();
            // With SamplingTime[0] = 1, this gives 1 × 1000 = 1000 ms. The cast to ulong happens
            // before the multiply.
            Remote.Sampling = (ulong)SamplingTime[0] * 1000;
            Remote.PresetChannel = new PresetChannel_Type() { Channel0 = ChannelKind_Type.None, Channel1 = ChannelKind_Type.None, Channel2 = ChannelKind_Type.None };
            Remote.Channel0 = Init_Channel();
            Remote.Channel1 = Init_Channel();
            Remote.Channel2 = Init_Channel();
            Remote.Port0 = Init_Port();
            Remote.Port1 = Init_Port();
            Remote.Port2 = Init_Port();
            Remote.Port3 = Init_Port();
            Remote.Port4 = Init_Port();
            Remote.Port5 = Init_Port();
            Remote.PWM0 = Init_PWM();
            Remote.PWM1 = Init_PWM();
            Remote.CurrentPosition = Max_Measurement - 1;
            // Local wall-clock time at the moment of creation, so remotes built in one call to
            // Init_Remote(int) can differ slightly.
            Remote.Clock = DateTime.Now;
            // Color.FromName does not throw on an unrecognised name; it returns a color whose ARGB
            // components are all zero.
            Remote.PanelBackColor = Color.FromName(BackColorN);
            return (Remote);
        }
        /// <summary>
        /// Calls Init_Remote once per element, so every remote gets its own arrays and its own
        /// DataStatus. Number 0 gives an empty array, and a negative Number makes the array
        /// allocation throw OverflowException.
        /// </summary>
        public static Remote_Type[] Init_Remote(int Number)
        {
            Remote_Type[] Remote = new Remote_Type[Number];

            for (int i = 0; i < Number; i++)
            {
                Remote[i] = Init_Remote();
            }
            return (Remote);
        }

        /// <summary>
        /// Allocates Measurement slots in each array, all zero-filled: MeasuredTime entries are
        /// DateTime.MinValue, and RawData and both float values are 0.
        /// </summary>
        public static ADCData_Type Init_ADCData(int Measurement)
        {
            ADCData_Type Data = new ADCData_Type()
            {
                MeasuredTime = new DateTime[Measurement],
                Channel0 = new ADCChannelData_Type[Measurement],
                Channel1 = new ADCChannelData_Type[Measurement],
                Channel2 = new ADCChannelData_Type[Measurement],
                ADCStatus = new byte[Measurement],
            };
            return (Data);
        }
        /// <summary>
        /// One independently allocated ADCData_Type per element, each holding Measurement slots.
        /// For example, Number 3 and Measurement 100 give three records, each with five arrays of
        /// 100.
        /// </summary>
        public static ADCData_Type[] Init_ADCData(int Number, int Measurement)
        {
            ADCData_Type[] Data = new ADCData_Type[Number];

            for (int i = 0; i < Number; i++)
            {
                Data[i] = Init_ADCData(Measurement);
            }
            return (Data);
        }

        /// <summary>
        /// The ColorIndex entries start at the enum's zero value, just as PortData and PortStatus
        /// start at 0.
        /// </summary>
        public static PortData_Type Init_PortData(int Measurement)
        {
            PortData_Type Data = new PortData_Type()
            {
                MeasuredTime = new DateTime[Measurement],
                PortData = new byte[Measurement],
                PortStatus = new byte[Measurement],
                ColorIndex = new PortDispColorIndex_Type[Measurement],  //White
            };
            return (Data);
        }
        public static PortData_Type[] Init_PortData(int Number, int Measurement)
        {
            PortData_Type[] Data = new PortData_Type[Number];

            for (int i = 0; i < Number; i++)
            {
                Data[i] = Init_PortData(Measurement);
            }
            return (Data);
        }

        /// <summary>
        /// Copies the channel defaults from PDAT_C2Constant. Unit is looked up through
        /// EnumName_Unit for ChannelKind_Type.None, so it matches Kind.
        /// </summary>
        public static Channel_Type Init_Channel()
        {
            Channel_Type Channel = new Channel_Type()
            {
                Active = false,
                Kind = ChannelKind_Type.None,
                ChannelInfo = ChannelInfoN,
                ChannelLocation = "",
                AbsoluteMax = AbsoluteMaxN,
                AbsoluteMin = AbsoluteMinN,
                PermittedMax = PermittedMaxN,
                PermittedMin = PermittedMinN,
                DisplayMax = DispMaxN,
                DisplayMin = DispMinN,
                Unit = EnumName_Unit(ChannelKind_Type.None),
                ADCA = ADCAN,
                ADCB = ADCBN,
                AveragePoint = PDAT_C2Constant.AveragePoint,
            };
            return (Channel);
        }

        /// <summary>
        /// Ports start inactive, as inputs with positive logic, no alarm and no display priority.
        /// </summary>
        public static Port_Type Init_Port()
        {
            Port_Type Port = new Port_Type()
            {
                Active = false,
                Name = "",
                PortDiection = PortDirection_Type.Input,
                AlarmStatus = AlarmStatus_Type.NoAlarm,
                PortLogic = true,
                PortDispPriorityIndex = PortDispPriorityIndex_Type.NoPriority,
                PortDispColorIndex = PortDispColorIndex_Type.White,
            };
            return (Port);
        }

        public static PWM_Type Init_PWM()
        {
            PWM_Type PWM = new PWM_Type()
            {
                Active = false,
                PWMInfo = "",
                PWMLocation = "",
                Frequency = 0,
            };
            return (PWM);
        }

        /// <summary>
        /// Allocates the four per-channel flag arrays, each with length 3. BattryLow and
        /// InterTempHigh keep their default value of false.
        /// </summary>
        public static ADCData_Status_Type Init_DataStatus()
        {
            ADCData_Status_Type Status = new ADCData_Status_Type()
            {
                OffUpperLimit = new bool[3],
                OffLowerLimit = new bool[3],
                Reply = new bool[3],
                ZeroValue = new bool[3],
            };
            return (Status);
        }

        /// <summary>
        /// Sizes NetAddress and MAC the same way Init_Remote sizes NetworkAddress (2 bytes) and
        /// MacAddress (8 bytes), and builds each channel and port through the shared factories.
        /// </summary>
        public static Node_Type Init_Node()
        {
            Node_Type Node = new Node_Type()
            {
                Exist = false,
                NetAddress = new byte[2],
                MAC = new byte[8],
                Name = "",
                NodeHardWare = NodeHardWare_Type.Type0,
                Config = MeasureConfig_Type.NoneAtAll,
                Channel0 = Init_Channel(),
                Channel1 = Init_Channel(),
                Channel2 = Init_Channel(),
                Port0 = Init_Port(),
                Port1 = Init_Port(),
                Port2 = Init_Port(),
                Port3 = Init_Port(),
                Port4 = Init_Port(),
                Port5 = Init_Port(),
            };
            return (Node);
        }
        /// <summary>
        /// Calls Init_Node once per slot, so no two nodes share arrays. A negative Number throws
        /// when the array is allocated.
        /// </summary>
        public static Node_Type[] Init_Node(int Number)
        {
            Node_Type[] Node = new Node_Type[Number];

            for (int i = 0; i < Number; i++)
            {
                Node[i] = Init_Node();
            }
            return (Node);
        }

        /// <summary>
        /// Only the byte arrays and BaseName are set. Every enum and byte field keeps its zero
        /// value until the caller assigns it.
        /// </summary>
        public static RadioSetting_Type Init_RadioSetting()
        {
            RadioSetting_Type RadioSetting = new RadioSetting_Type()
            {
                InitialPANID = new byte[2],
                CurrentPANID = new byte[2],
                BaseMACAddress = new byte[8],
                BaseName = "",
                ChannelMask = new byte[2],
            };
            return (RadioSetting);
        }

        /// <summary>
        /// Every flag starts false, and BeeperNode starts at 0. Only MaintAlarmLength (in seconds)
        /// is taken from the constants.
        /// </summary>
        public static AlarmSetting_Type Init_AlarmSetting()
        {
            AlarmSetting_Type AlarmSetting = new AlarmSetting_Type()
            {
                MaintAlarmLength = PDAT_C2Constant.MaintAlarmLength,
            };
            return (AlarmSetting);
        }

        /// <summary>
        /// All seven measurement switches start false.
        /// </summary>
        public static MeasureSetting_Type Init_MeasureSetting()
        {
            return (new MeasureSetting_Type());
        }

        /// <summary>
        /// Every company field is set to an empty string, so none of them starts as null.
        /// </summary>
        public static Company_Type Init_Company()
        {
            Company_Type Company = new Company_Type()
            {
                CompanyName = "",
                PostalCode = "",
                CompanyAddress = "",
                DivisionName = "",
                SectionName = "",
                PersonInCharge = "",
                PhoneNumber = "",
                FaxNumber = "",
                MobileNumber = "",
            };
            return (Company);
        }

        //----------------------------------------------------------------------------
        //ノードモード（ユーザータグの２バイト）
        //上位バイトから：ハード種(2bit) 測定構成(2bit) チャンネル0種(4bit) | チャンネル1種(4bit) チャンネル2種(4bit)
        //SetByte_NodeMode は {下位, 上位} を返し、GetType_NodeMode は {上位, 下位} を受け取る
        //----------------------------------------------------------------------------
        public static NodeMode_Type GetType_NodeMode(byte[] Mode)
        {
            // Mode needs at least two bytes: a null array throws NullReferenceException, a shorter
            // one throws IndexOutOfRangeException, and bytes past index 1 are ignored. For
            // example, {0x61, 0x23} gives Code 0x6123.
            int Code = (Mode[0] << 8) | Mode[1];
            // Continuing the example, 0x6123 gives HardWare (>>14)&3 = 1, Config (>>12)&3 = 2,
            // Channel0 1, Channel1 2 and Channel2 3. The casts do not check that the number is a
            // defined enum member.
            NodeMode_Type NodeMode = new NodeMode_Type()
            {
                HardWare = (NodeHardWare_Type)((Code >> 14) & 0x03),
                Config = (MeasureConfig_Type)((Code >> 12) & 0x03),
                Channel0 = (ChannelKind_Type)((Code >> 8) & 0x0F),
                Channel1 = (ChannelKind_Type)((Code >> 4) & 0x0F),
                Channel2 = (ChannelKind_Type)(Code & 0x0F),
            };
            return (NodeMode);
        }
        public static byte[] SetByte_NodeMode(NodeMode_Type Mode)
        {
            // Each field is masked to its width before shifting, so an enum value wider than its
            // slot loses its high bits; for example, a Channel0 of 0x11 is stored as 1. HardWare
            // 1, Config 2 and channels 1, 2, 3 pack to 0x6123.
            int Code = (((int)Mode.HardWare & 0x03) << 14) | (((int)Mode.Config & 0x03) << 12)
                     | (((int)Mode.Channel0 & 0x0F) << 8) | (((int)Mode.Channel1 & 0x0F) << 4) | ((int)Mode.Channel2 & 0x0F);
            // Code is at most 0xFFFF, so Code >> 8 fits in one byte. For 0x6123 the result is
            // {0x23, 0x61}.
            return (new byte[2] { (byte)(Code & 0xFF), (byte)(Code >> 8) });
        }
    }
}
