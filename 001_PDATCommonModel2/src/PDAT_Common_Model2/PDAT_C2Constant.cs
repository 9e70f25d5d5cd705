/*
 * Defines the fixed limits, display text, units, number formats and background color names for
 * measurement channels, ports, alarms and test states, plus the enums those values belong to.
 * Pairs of static switch methods convert between each enum and its text: the EnumName_ and
 * EnumColor_ methods turn an enum into a display string or Color, and the EnumType_ methods parse
 * such a string back into the enum. Each converter starts from a default value and overwrites it
 * only when a case matches, so undefined enum values or unmatched strings give that default
 * instead of throwing. Nothing here keeps state between calls except the NameTestingStatus array,
 * which both testing-status converters read.
 */
using System.Drawing;

namespace PDAT_Common_Model2
{
    public class PDAT_C2Constant
    {
        /// <summary>
        /// These are const, so their values are copied into every assembly that uses them when that
        /// assembly is built; changing one here only takes effect in callers once they are rebuilt.
        /// </summary>
        public const int Max_Bit = 4;
        public const int Max_Remote = 16;
        public const int Max_Port = 6;
        public const int Max_LotNumber = 40;
        public const int Max_Product = 40;
        public const int Max_Measurement = 2048;
        public const int MaintAlarmLength = 30;
        public const int AlarmRestartDuaration = 5;
        /// <summary>
        /// An array cannot be const, so this is a static field. Its element order must match the
        /// TestingStatus_Type values 0 to 5, because EnumName_TestingStatus indexes it by those
        /// values and EnumType_TestingStatus turns the matched index back into the enum. The field
        /// is not readonly and its elements can be reassigned, but both methods read it on every
        /// call, so they stay in step with each other.
        /// </summary>
        public static string[] NameTestingStatus = { "無指定", "第１種", "第２種", "第３種", "第４種", "第５種" };
        public const double ADCAN = (0.16864);
        public const double ADCBN = (-0.0);
        public const double AbsoluteMaxN = (50);
        public const double AbsoluteMinN = (0);
        public const double PermittedMaxN = (20);
        public const double PermittedMinN = (5);
        public const double DispMaxN = (10);
        public const double DispMinN = (0);
        public const int AveragePoint = (5);
        public const string BackColorN = "Transparent";
        public const string ChannelInfoN = "未設定";
        public const string AlarmStatus_NoAlarm = "警告なし";
        public const string AlarmStatus_CPUAlarm = "画面上警告";
        public const string AlarmStatus_AlarmBox = "外部アラーム";
        /// <summary>
        /// Each Kind_ string is a case label in EnumType_ChannelType, and case labels in one switch
        /// must be distinct constants, so these texts must stay unique. Kind_None has the same text
        /// as ChannelInfoN.
        /// </summary>
        public const string Kind_ThermoCouple = "K型熱電対";
        public const string Kind_Pressure = "圧力センサ";
        public const string Kind_Humidity = "湿度センサ";
        public const string Kind_Flow = "流量センサ";
        public const string Kind_Current = "電流センサ";
        public const string Kind_Accelerometer = "加速度センサ";
        public const string Kind_Degree = "角度センサ";
        public const string Kind_Other = "その他の種";
        public const string Kind_ThermoControl = "温度制御機";
        public const string Kind_PressureControl = "圧力制御機";
        public const string Kind_HumidityControl = "湿度制御機";
        public const string Kind_FlowControl = "流量制御機";
        public const string Kind_OxygenControl = "酸素制御機";
        public const string Kind_DiOxideControl = "炭酸ガス制御機";
        public const string Kind_OtherControl = "他の制御機";
        public const string Kind_None = "未設定";
        /// <summary>
        /// Units are only returned by EnumName_Unit and never parsed back, so two kinds may share a
        /// unit; ThermoCouple and ThermoControl both use 度C, and the oxygen and dioxide controllers
        /// both use PPM.
        /// </summary>
        public const string Unit_ThermoCouple = "度C";
        public const string Unit_Pressure = "kPa";
        public const string Unit_Humidity = "%RH";
        public const string Unit_Flow = "l/m";
        public const string Unit_Current = "mA";
        public const string Unit_Accelerometer = "G";
        public const string Unit_Degree = "度";
        public const string Unit_Other = "??";
        public const string Unit_ThermoControl = "度C";
        public const string Unit_PressureControl = "kPa";
        public const string Unit_HumidityControl = "%RH";
        public const string Unit_FlowControl = "l/m";
        public const string Unit_OxygenControl = "PPM";
        public const string Unit_DiOxideControl = "PPM";
        public const string Unit_OtherControl = "  ";
        /// <summary>
        /// Custom numeric format patterns, one per channel kind. EnumFormat_ChannelKind returns the
        /// same pattern for each kind wrapped as "{0:...}" but spells it out again rather than
        /// reading these constants, so changing one side does not change the other.
        /// </summary>
        public const string Digit_ThermoCouple = "0";
        public const string Digit_Pressure = "0.00";
        public const string Digit_Humidity = "0.0";
        public const string Digit_Flow = "0.00";
        public const string Digit_Current = "0.0";
        public const string Digit_Accelerometer = "0.0";
        public const string Digit_Degree = "0.0";
        public const string Digit_Other = "0.0";
        public const string Digit_ThermoControl = "0";
        public const string Digit_PressureControl = "0.00";
        public const string Digit_HumidityControl = "0.0";
        public const string Digit_FlowControl = "0.0";
        public const string Digit_OxygenControl = "0.0";
        public const string Digit_DiOxideControl = "0.0";
        public const string Digit_OtherControl = "0.0";
        /// <summary>
        /// The two ADC patterns keep eight and six decimal places respectively.
        /// </summary>
        public const string Digit_ADCA = "0.00000000";
        public const string Digit_ADCB = "0.000000";
        /// <summary>
        /// These names are passed to Color.FromName by EnumColor_ChannelKind, so each must be a
        /// known color name to give a real color. BackColorT and BackColorTC are both LightPink, so
        /// thermocouple and thermo-control channels cannot be told apart by background.
        /// </summary>
        public const string BackColorT = "LightPink";
        public const string BackColorP = "LightCyan";
        public const string BackColorH = "LightGreen";
        public const string BackColorF = "LightBlue";
        public const string BackColorC = "LightSteelBlue";
        public const string BackColorA = "LightGray";
        public const string BackColorL = "LightYellow";
        public const string BackColorM = "LightSkyBlue";
        public const string BackColorTC = "LightPink";
        public const string BackColorPC = "Moccasin";
        public const string BackColorHC = "MistyRose";
        public const string BackColorFC = "PaleTurquoise";
        public const string BackColorO = "Lime";
        public const string BackColorD = "Beige";
        public const string BackColorOC = "Cornsilk";
        /// <summary>
        /// Used both as output of EnumName_PortDirection and as case labels in
        /// EnumType_PortDirection, so the three texts must stay distinct. The middle constant is
        /// spelled PortDiection_Output and is referenced under that name.
        /// </summary>
        public const string PortDirection_Input = "入力";
        public const string PortDiection_Output = "出力";
        public const string PortDirection_Alarm = "警報";
        /// <summary>
        /// Display texts for each PortDispPriorityIndex_Type value; EnumType_PortDispPriorityIndex
        /// matches them exactly, so they must stay distinct.
        /// </summary>
        public const string PortDispPriorityIndex_NoPriority = "優先無し";
        public const string PortDispPriorityIndex_Lowest = "最下優先";
        public const string PortDispPriorityIndex_FifthHight = "第５優先";
        public const string PortDispPriorityIndex_ForthHigh = "第４優先";
        public const string PortDispPriorityIndex_ThirdHigh = "第３優先";
        public const string PortDispPriorityIndex_SecondHigh = "第２優先";
        public const string PortDispPriorityIndex_Hightest = "最高優先";
        /// <summary>
        /// Japanese display names for the port colors, parsed by EnumType_PortDispColorIndex; the
        /// English names below are the matching color-name forms, parsed by
        /// EnumType_ColorPortDispColorIndex.
        /// </summary>
        public const string NamePortDispColorIndex_White = "白色";
        public const string NamePortDispColorIndex_Gray = "灰色";
        public const string NamePortDispColorIndex_Brown = "茶色";
        public const string NamePortDispColorIndex_Blue = "青色";
        public const string NamePortDispColorIndex_Green = "緑色";
        public const string NamePortDispColorIndex_Pink = "ピンク";
        public const string NamePortDispColorIndex_Red = "赤色";
        /// <summary>
        /// Known color names, one per PortDispColorIndex_Type value. The White entry is also the
        /// fallback background in EnumColor_ChannelKind.
        /// </summary>
        public const string ColorPortDispColorIndex_White = "White";
        public const string ColorPortDispColorIndex_Gray = "Gray";
        public const string ColorPortDispColorIndex_Brown = "Brown";
        public const string ColorPortDispColorIndex_Blue = "Blue";
        public const string ColorPortDispColorIndex_Green = "Green";
        public const string ColorPortDispColorIndex_Pink = "Pink";
        public const string ColorPortDispColorIndex_Red = "Red";
        /// <summary>
        /// No method in this class converts between these texts and NodeHardWare_Type; the digit in
        /// each name matches the enum member of the same number.
        /// </summary>
        public const string NodeHardWare_Type0 = "熱電対交流直流型";
        public const string NodeHardWare_Type1 = "コントローラ出力型";
        public const string NodeHardWare_Type2 = "音声合成警告型";
        public const string NodeHardWare_Type3 = "メロディ警告型";
        public const string NodeHardWare_Type4 = "ポート読み取り型";
        /// <summary>
        /// The digit in each name equals the MeasureConfig_Type value it stands for, from NoneAtAll
        /// = 0 to All = 4.
        /// </summary>
        public const string MeasureConfig_Type0 = "機能停止";
        public const string MeasureConfig_Type1 = "ポートのみ";
        public const string MeasureConfig_Type2 = "ADCのみ";
        public const string MeasureConfig_Type3 = "ポートADC混合";
        public const string MeasureConfig_Type4 = "全機能";
        /// <summary>
        /// Texts for the three ShowPageSelect_Type values, returned by EnumName_ShowPageSelect; no
        /// method here parses them back.
        /// </summary>
        public const string ShowPageSelect_PortPage = "入切";
        public const string ShowPageSelect_ChannelPage = "数値";
        public const string ShowPageSelect_ComplexPage = "複合";

        /// <summary>
        /// Each value has a text constant of the matching name, used by EnumName_AlarmStatus and
        /// EnumType_AlarmStatus.
        /// </summary>
        public enum AlarmStatus_Type
        {
            NoAlarm = 0,   
            CPUAlarm = 1,   
            AlarmBox = 2,   
                     
        }

        /// <summary>
        /// None is listed last but has the value 0, so it is what default(ChannelKind_Type) and an
        /// uninitialised field of this type hold. Real kinds run from 1 to 15, with the sensor
        /// kinds 1 to 8 before the controller kinds 9 to 15.
        /// </summary>
        public enum ChannelKind_Type
        {                
            ThermoCouple = 1,         
            Pressure = 2,   
            Humidity = 3,    
            Flow = 4,        
            Current = 5,     
            Accelerometer = 6,       
            Degree = 7,     
            Other = 8,      
            ThermoControl = 9,    
             PressureControl = 10,   
             HumidityControl = 11,    
             FlowControl = 12,        
             OxygenControl = 13,      
             DiOxideControl = 14,    
            OtherControl = 15, 
             None = 0 
        }

        /// <summary>
        /// Values rise from NoneAtAll = 0 to All = 4, matching the suffixes of MeasureConfig_Type0
        /// to MeasureConfig_Type4.
        /// </summary>
        public enum MeasureConfig_Type
        {
            NoneAtAll = 0,
            PortOnly = 1,
            ADCOnly = 2,
            PortADC = 3,
            All = 4
        }

        /// <summary>
        /// Each member's value equals the digit in its name and in the matching NodeHardWare_Type
        /// text constant.
        /// </summary>
        public enum NodeHardWare_Type
        {
            Type0 = 0,   
            Type1 = 1,   
            Type2 = 2,   
            Type3 = 3,   
            Type4 = 4  
        }
        
        public enum PortDirection_Type
        {
            Input = 0,   
            Output = 1,  
            Alarm = 2    
        }

        /// <summary>
        /// Values 0 to 6 line up with both the Japanese NamePortDispColorIndex_ and English
        /// ColorPortDispColorIndex_ constants of the same color.
        /// </summary>
        public enum PortDispColorIndex_Type
        {
            White = 0,  
            Gray = 1,   
            Brown = 2,  
            Blue = 3,   
            Green = 4,  
            Pink = 5,   
            Red = 6 
        }

        /// <summary>
        /// Values rise from NoPriority = 0 to Hightest = 6, so comparing the numbers orders the
        /// levels as the member names list them. Member names are used as they stand.
        /// </summary>
        public enum PortDispPriorityIndex_Type
        {
            NoPriority = 0,  
            Lowest = 1,      
            FifthHight = 2,  
            ForthHigh = 3,   
            ThirdHigh = 4,   
            SecondHigh = 5,  
            Hightest = 6    
        }

        /// <summary>
        /// Numbering starts at 1, so default(ShowPageSelect_Type), which is 0, has no member and
        /// EnumName_ShowPageSelect returns an empty string for it.
        /// </summary>
        public enum ShowPageSelect_Type
        {
            PortPage = 1,    
            ChannelPage = 2,   
            ComplexPage = 3 
        }

        /// <summary>
        /// Each value is also the index of its text in NameTestingStatus, so adding a member
        /// requires adding an array element at the same position.
        /// </summary>
        public enum TestingStatus_Type
        {
            NoStatus = 0, 
            Status1 = 1,  
            Status2 = 2,  
            Status3 = 3,  
            Status4 = 4,  
            Status5 = 5   
        }
        //----------------------------------------------------------------------------
        //チャンネル種類名取得 
        //----------------------------------------------------------------------------
        public static string EnumName_ChannelKind(ChannelKind_Type Kind)
        {
            // Starts empty, so a numeric value cast to ChannelKind_Type outside 0 to 15 returns an
            // empty string rather than throwing.
            string Name = "";

            switch (Kind)
            {
                case ChannelKind_Type.ThermoCouple:
                    Name = Kind_ThermoCouple;
                    break;

                case ChannelKind_Type.Pressure:
                    Name = Kind_Pressure;
                    break;

                case ChannelKind_Type.Humidity:
                    Name = Kind_Humidity;
                    break;

                case ChannelKind_Type.Flow:
                    Name = Kind_Flow;
                    break;

                case ChannelKind_Type.Current:
                    Name = Kind_Current;
                    break;

                case ChannelKind_Type.Accelerometer:
                    Name = Kind_Accelerometer;
                    break;

                case ChannelKind_Type.Degree:
                    Name = Kind_Degree;
                    break;

                case ChannelKind_Type.Other:
                    Name = Kind_Other;
                    break;

                case ChannelKind_Type.ThermoControl:
                    Name = Kind_ThermoControl;
                    break;

                case ChannelKind_Type.PressureControl:
                    Name = Kind_PressureControl;
                    break;

                case ChannelKind_Type.HumidityControl:
                    Name = Kind_HumidityControl;
                    break;

                case ChannelKind_Type.FlowControl:
                    Name = Kind_FlowControl;
                    break;


                case ChannelKind_Type.OxygenControl:
                    Name = Kind_OxygenControl;
                    break;

                case ChannelKind_Type.DiOxideControl:
                    Name = Kind_DiOxideControl;
                    break;

                case ChannelKind_Type.OtherControl:
                    Name = Kind_OtherControl;
                    break;

                case ChannelKind_Type.None:
                    Name = Kind_None;
                    break;
            }
            return Name;
        }
        //----------------------------------------------------------------------------
        //チャンネル種類単位取得 
        //----------------------------------------------------------------------------
        public static string EnumName_Unit(ChannelKind_Type Kind)
        {
            // The local is named NumberFormat but holds the unit text. There is no None case, so
            // None and any undefined value both return an empty string.
            string NumberFormat = "";
            switch (Kind)
            {
                case ChannelKind_Type.ThermoCouple:
                    NumberFormat = Unit_ThermoCouple;
                    break;

                case ChannelKind_Type.Pressure:
                    NumberFormat = Unit_Pressure;
                    break;

                case ChannelKind_Type.Humidity:
                    NumberFormat = Unit_Humidity;
                    break;

                case ChannelKind_Type.Flow:
                    NumberFormat = Unit_Flow;
                    break;

                case ChannelKind_Type.Current:
                    NumberFormat = Unit_Current;
                    break;

                case ChannelKind_Type.Accelerometer:
                    NumberFormat = Unit_Accelerometer;
                    break;

                case ChannelKind_Type.Degree:
                    NumberFormat = Unit_Degree;
                    break;

                case ChannelKind_Type.Other:
                    NumberFormat = Unit_Other;
                    break;

                case ChannelKind_Type.ThermoControl:
                    NumberFormat = Unit_ThermoControl;
                    break;

                case ChannelKind_Type.PressureControl:
                    NumberFormat = Unit_PressureControl;
                    break;

                case ChannelKind_Type.HumidityControl:
                    NumberFormat = Unit_HumidityControl;
                    break;

                case ChannelKind_Type.FlowControl:
                    NumberFormat = Unit_FlowControl;
                    break;

                case ChannelKind_Type.OxygenControl:
                    NumberFormat = Unit_OxygenControl;
                    break;

                case ChannelKind_Type.DiOxideControl:
                    NumberFormat = Unit_DiOxideControl;
                    break;

                case ChannelKind_Type.OtherControl:
                    NumberFormat = Unit_OtherControl;
                    break;
            }
            return NumberFormat;
        }
        //----------------------------------------------------------------------------
        //チャンネル種類単位フォーマット取得 
        //----------------------------------------------------------------------------
        public static string EnumFormat_ChannelKind(ChannelKind_Type Channel)
        {
            // Returns a composite format string for string.Format; for example, with Pressure,
            // string.Format("{0:0.00}", 101.3) gives 101.30, and with ThermoCouple, "{0:0}" turns
            // 23.6 into 24. The decimal separator follows the current culture unless the caller
            // passes a format provider.
            string Kind = "";
            switch (Channel)
            {
                case ChannelKind_Type.ThermoCouple:
                    Kind = "{0:0}";
                    break;

                case ChannelKind_Type.Pressure:
                    Kind = "{0:0.00}";
                    break;

                case ChannelKind_Type.Humidity:
                    Kind = "{0:0.0}";
                    break;

                case ChannelKind_Type.Flow:
                    Kind = "{0:0.00}";
                    break;

                case ChannelKind_Type.Current:
                    Kind = "{0:0.0}";
                    break;

                case ChannelKind_Type.Accelerometer:
                    Kind = "{0:0.0}";
                    break;

                case ChannelKind_Type.Degree:
                    Kind = "{0:0.0}";
                    break;

                case ChannelKind_Type.Other:
                    Kind = "{0:0.0}";
                    break;

                case ChannelKind_Type.ThermoControl:
                    Kind = "{0:0}";
                    break;

                case ChannelKind_Type.PressureControl:
                    Kind = "{0:0.00}";
                    break;

                case ChannelKind_Type.HumidityControl:
                    Kind = "{0:0.0}";
                    break;

                case ChannelKind_Type.FlowControl:
                    Kind = "{0:0.0}";
                    break;

                case ChannelKind_Type.OxygenControl:
                    Kind = "{0:0.0}";
                    break;

                case ChannelKind_Type.DiOxideControl:
                    Kind = "{0:0.0}";
                    break;

                case ChannelKind_Type.OtherControl:
                    Kind = "{0:0.0}";
                    break;

                case ChannelKind_Type.None:
                    Kind = "{0:0.0}";
                    break;
            }
            return Kind;
        }
        //----------------------------------------------------------------------------
        //チャンネル種類単位背景色取得 
        //----------------------------------------------------------------------------
        public static Color EnumColor_ChannelKind(ChannelKind_Type Kind)
        {
            // Starts as White, so None and any undefined value fall through every case and get a
            // white background; BackColorN is not used here.
            string Color = ColorPortDispColorIndex_White;

            switch (Kind)
            {
                case ChannelKind_Type.ThermoCouple:
                    Color = BackColorT;
                    break;

                case ChannelKind_Type.Pressure:
                    Color = BackColorP;
                    break;

                case ChannelKind_Type.Humidity:
                    Color = BackColorH;
                    break;

                case ChannelKind_Type.Flow:
                    Color = BackColorF;
                    break;

                case ChannelKind_Type.Current:
                    Color = BackColorC;
                    break;

                case ChannelKind_Type.Accelerometer:
                    Color = BackColorA;
                    break;

                case ChannelKind_Type.Degree:
                    Color = BackColorL;
                    break;

                case ChannelKind_Type.Other:
                    Color = BackColorM;
                    break;

                case ChannelKind_Type.ThermoControl:
                    Color = BackColorTC;
                    break;

                case ChannelKind_Type.PressureControl:
                    Color = BackColorPC;
                    break;

                case ChannelKind_Type.HumidityControl:
                    Color = BackColorHC;
                    break;

                case ChannelKind_Type.FlowControl:
                    Color = BackColorFC;
                    break;

                case ChannelKind_Type.OxygenControl:
                    Color = BackColorO;
                    break;

                case ChannelKind_Type.DiOxideControl:
                    Color = BackColorD;
                    break;

                case ChannelKind_Type.OtherControl:
                    Color = BackColorOC;
                    break;
            }
            // The local string is named Color and hides the System.Drawing.Color type inside this
            // method, so the type has to be written out in full. FromName does not throw on an
            // unknown name; it returns a color whose ARGB value is 0.
            return System.Drawing.Color.FromName(Color);
        }
        //----------------------------------------------------------------------------
        //ポート表示用表示優先名称取得 
        //----------------------------------------------------------------------------
        public static string EnumName_PortDispPriorityIndex(PortDispPriorityIndex_Type PortDispPriorityIndex)
        {
            // Values outside 0 to 6 match no case and return an empty string.
            string Name = "";

            switch (PortDispPriorityIndex)
            {
                case PortDispPriorityIndex_Type.NoPriority:
                    Name = PortDispPriorityIndex_NoPriority;
                    break;

                case PortDispPriorityIndex_Type.Lowest:
                    Name = PortDispPriorityIndex_Lowest;
                    break;

                case PortDispPriorityIndex_Type.FifthHight:
                    Name = PortDispPriorityIndex_FifthHight;
                    break;

                case PortDispPriorityIndex_Type.ForthHigh:
                    Name = PortDispPriorityIndex_ForthHigh;
                    break;

                case PortDispPriorityIndex_Type.ThirdHigh:
                    Name = PortDispPriorityIndex_ThirdHigh;
                    break;

                case PortDispPriorityIndex_Type.SecondHigh:
                    Name = PortDispPriorityIndex_SecondHigh;
                    break;

                case PortDispPriorityIndex_Type.Hightest:
                    Name = PortDispPriorityIndex_Hightest;
                    break;
            }
            return Name;
        }
        //----------------------------------------------------------------------------
        //ポート表示用表示色名称取得 
        //----------------------------------------------------------------------------
        public static string EnumName_PortDispColorIndex(PortDispColorIndex_Type PortDispColorIndex)
        {
            // Returns the Japanese color name; values outside 0 to 6 return an empty string.
            string Name = "";

            switch (PortDispColorIndex)
            {
                case PortDispColorIndex_Type.White:
                    Name = NamePortDispColorIndex_White;
                    break;

                case PortDispColorIndex_Type.Gray:
                    Name = NamePortDispColorIndex_Gray;
                    break;

                case PortDispColorIndex_Type.Brown:
                    Name = NamePortDispColorIndex_Brown;
                    break;

                case PortDispColorIndex_Type.Blue:
                    Name = NamePortDispColorIndex_Blue;
                    break;

                case PortDispColorIndex_Type.Green:
                    Name = NamePortDispColorIndex_Green;
                    break;

                case PortDispColorIndex_Type.Pink:
                    Name = NamePortDispColorIndex_Pink;
                    break;

                case PortDispColorIndex_Type.Red:
                    Name = NamePortDispColorIndex_Red;
                    break;
            }
            return Name;
        }
        //----------------------------------------------------------------------------
        //ポート表示用表示色文字列取得 
        //----------------------------------------------------------------------------
        public static string EnumColor_PortDispColorIndex(PortDispColorIndex_Type PortDispColorIndex)
        {
            // Returns the English known color name, which the caller can pass to Color.FromName;
            // values outside 0 to 6 return an empty string.
            string Name = "";

            switch (PortDispColorIndex)
            {
                case PortDispColorIndex_Type.White:
                    Name = ColorPortDispColorIndex_White;
                    break;

                case PortDispColorIndex_Type.Gray:
                    Name = ColorPortDispColorIndex_Gray;
                    break;

                case PortDispColorIndex_Type.Brown:
                    Name = ColorPortDispColorIndex_Brown;
                    break;

                case PortDispColorIndex_Type.Blue:
                    Name = ColorPortDispColorIndex_Blue;
                    break;

                case PortDispColorIndex_Type.Green:
                    Name = ColorPortDispColorIndex_Green;
                    break;

                case PortDispColorIndex_Type.Pink:
                    Name = ColorPortDispColorIndex_Pink;
                    break;

                case PortDispColorIndex_Type.Red:
                    Name = ColorPortDispColorIndex_Red;
                    break;
            }
            return Name;
        }
        //----------------------------------------------------------------------------
        //警告状態種類名取得 
        //----------------------------------------------------------------------------
        public static string EnumName_AlarmStatus(AlarmStatus_Type AlarmStatus)
        {
            // Starts with the NoAlarm text, so NoAlarm needs no case of its own and any undefined
            // value also reads as NoAlarm.
            string Name = AlarmStatus_NoAlarm;

            switch (AlarmStatus)
            {
                case AlarmStatus_Type.CPUAlarm:
                    Name = AlarmStatus_CPUAlarm;
                    break;

                case AlarmStatus_Type.AlarmBox:
                    Name = AlarmStatus_AlarmBox;
                    break;
            }
            return Name;
        }
        //----------------------------------------------------------------------------
        //測定設定種類名取得 
        //----------------------------------------------------------------------------
        public static string EnumName_MeasureConfig(MeasureConfig_Type MeasureConfig)
        {
            // The initial value already covers NoneAtAll, so undefined values such as 5 return the
            // MeasureConfig_Type0 text.
            string Name = MeasureConfig_Type0;

            switch (MeasureConfig)
            {
                case MeasureConfig_Type.NoneAtAll:
                    Name = MeasureConfig_Type0;
                    break;

                case MeasureConfig_Type.PortOnly:
                    Name = MeasureConfig_Type1;
                    break;

                case MeasureConfig_Type.ADCOnly:
                    Name = MeasureConfig_Type2;
                    break;

                case MeasureConfig_Type.PortADC:
                    Name = MeasureConfig_Type3;
                    break;

                case MeasureConfig_Type.All:
                    Name = MeasureConfig_Type4;
                    break;
            }
            return Name;
        }
        //-----------------------------------------------------------
        //　試験状態文字列取得
        //-----------------------------------------------------------
        public static string EnumName_TestingStatus(TestingStatus_Type MeasureStatus)
        {
            string Name = "";

            switch (MeasureStatus)
            {
                case TestingStatus_Type.NoStatus:
                    // Each case reads the array element whose index equals the enum value, so the
                    // texts returned follow whatever the array currently holds.
                    Name = NameTestingStatus[0];
                    break;

                case TestingStatus_Type.Status1:
                    Name = NameTestingStatus[1];
                    break;

                case TestingStatus_Type.Status2:
                    Name = NameTestingStatus[2];
                    break;

                case TestingStatus_Type.Status3:
                    Name = NameTestingStatus[3];
                    break;

                case TestingStatus_Type.Status4:
                    Name = NameTestingStatus[4];
                    break;

                case TestingStatus_Type.Status5:
                    Name = NameTestingStatus[5];
                    break;
            }
            return Name;
        }
        //----------------------------------------------------------------------------
        //表示ページ選択種類名取得 
        //----------------------------------------------------------------------------
        public static string EnumName_ShowPageSelect(ShowPageSelect_Type ShowPageSelect)
        {
            // Only the values 1 to 3 have text; 0 or any other value returns an empty string.
            string Name = "";

            switch (ShowPageSelect)
            {
                case ShowPageSelect_Type.PortPage:
                    Name = ShowPageSelect_PortPage;
                    break;

                case ShowPageSelect_Type.ChannelPage:
                    Name = ShowPageSelect_ChannelPage;
                    break;

                case ShowPageSelect_Type.ComplexPage:
                    Name = ShowPageSelect_ComplexPage;
                    break;
            }
            return Name;
        }
        //----------------------------------------------------------------------------
        //チャンネル種類番号取得 
        //----------------------------------------------------------------------------
        public static ChannelKind_Type EnumType_ChannelType(string Str)
        {
            // String switches compare ordinally, so only an exact match of a Kind_ text is
            // recognised. Any other string, including null or empty, leaves the result as None,
            // the same value the Kind_None text gives.
            ChannelKind_Type Num = ChannelKind_Type.None;

            switch (Str)
            {
                case Kind_ThermoCouple:
                    Num = ChannelKind_Type.ThermoCouple;
                    break;

                case Kind_Pressure:
                    Num = ChannelKind_Type.Pressure;
                    break;

                case Kind_Humidity:
                    Num = ChannelKind_Type.Humidity;
                    break;

                case Kind_Flow:
                    Num = ChannelKind_Type.Flow;
                    break;

                case Kind_Current:
                    Num = ChannelKind_Type.Current;
                    break;

                case Kind_Accelerometer:
                    Num = ChannelKind_Type.Accelerometer;
                    break;

                case Kind_Degree:
                    Num = ChannelKind_Type.Degree;
                    break;

                case Kind_Other:
                    Num = ChannelKind_Type.Other;
                    break;

                case Kind_ThermoControl:
                    Num = ChannelKind_Type.ThermoControl;
                    break;

                case Kind_PressureControl:
                    Num = ChannelKind_Type.PressureControl;
                    break;

                case Kind_HumidityControl:
                    Num = ChannelKind_Type.HumidityControl;
                    break;

                case Kind_FlowControl:
                    Num = ChannelKind_Type.FlowControl;
                    break;

                case Kind_OxygenControl:
                    Num = ChannelKind_Type.OxygenControl;
                    break;

                case Kind_DiOxideControl:
                    Num = ChannelKind_Type.DiOxideControl;
                    break;

                case Kind_OtherControl:
                    Num = ChannelKind_Type.OtherControl;
                    break;

                case Kind_None:
                    Num = ChannelKind_Type.None;
                    break;
            }
            return Num;
        }
        //----------------------------------------------------------------------------
        //MAC 番号名取得 
        //----------------------------------------------------------------------------
        public static string EnumName_MAC(byte[] MAC)
        {
            // Only an 8-byte array is formatted; any other length returns an empty string. A null
            // array throws on reading Length.
            if (MAC.Length == 8)
            {
                // Bytes are written from the last index to the first as two-digit uppercase hex,
                // in four dash-separated groups. For example, bytes 01 02 03 04 05 06 07 08 at
                // indexes 0 to 7 give 0807-0605-0403-0201.
                return string.Format("{0:X2}{1:X2}-{2:X2}{3:X2}-{4:X2}{5:X2}-{6:X2}{7:X2}", MAC[7], MAC[6], MAC[5], MAC[4], MAC[3], MAC[2], MAC[1], MAC[0]);
            }

            else
            {
                return "";
            }
        }
        //-----------------------------------------------------------
        //　ポート方向文字列取得
        //-----------------------------------------------------------
        public static string EnumName_PortDirection(PortDirection_Type PortDiection)
        {
            string Name = "";

            switch (PortDiection)
            {
                case PortDirection_Type.Input:
                    Name = PortDirection_Input;
                    break;

                case PortDirection_Type.Output:
                    Name = PortDiection_Output;
                    break;

                case PortDirection_Type.Alarm:
                    Name = PortDirection_Alarm;
                    break;
            }
            return Name;
        }
        //----------------------------------------------------------------------------
        //ポート方向番号取得
        //----------------------------------------------------------------------------
        public static PortDirection_Type EnumType_PortDirection(string Str)
        {
            // Unrecognised or null text defaults to Input, so it cannot be told apart from a
            // genuine Input text.
            var Data = PortDirection_Type.Input;

            switch (Str)
            {
                case PortDirection_Input:
                    Data = PortDirection_Type.Input;
                    break;

                case PortDiection_Output:
                    Data = PortDirection_Type.Output;
                    break;

                case PortDirection_Alarm:
                    Data = PortDirection_Type.Alarm;
                    break;
            }
            return Data;
        }
        //----------------------------------------------------------------------------
        //ポート表示用表示優先番号取得 
        //----------------------------------------------------------------------------
        public static PortDispPriorityIndex_Type EnumType_PortDispPriorityIndex(string Str)
        {
            // Unmatched text, including null, returns NoPriority.
            PortDispPriorityIndex_Type Data = PortDispPriorityIndex_Type.NoPriority;

            switch (Str)
            {
                case PortDispPriorityIndex_NoPriority:
                    Data = PortDispPriorityIndex_Type.NoPriority;
                    break;

                case PortDispPriorityIndex_Lowest:
                    Data = PortDispPriorityIndex_Type.Lowest;
                    break;

                case PortDispPriorityIndex_FifthHight:
                    Data = PortDispPriorityIndex_Type.FifthHight;
                    break;

                case PortDispPriorityIndex_ForthHigh:
                    Data = PortDispPriorityIndex_Type.ForthHigh;
                    break;

                case PortDispPriorityIndex_ThirdHigh:
                    Data = PortDispPriorityIndex_Type.ThirdHigh;
                    break;

                case PortDispPriorityIndex_SecondHigh:
                    Data = PortDispPriorityIndex_Type.SecondHigh;
                    break;

                case PortDispPriorityIndex_Hightest:
                    Data = PortDispPriorityIndex_Type.Hightest;
                    break;
            }
            return Data;
        }
        //----------------------------------------------------------------------------
        //ポート表示用表示色名称取得 
        //----------------------------------------------------------------------------
        public static PortDispColorIndex_Type EnumType_PortDispColorIndex(string Str)
        {
            // Matches the Japanese color names only. An English name such as Red, or any other
            // text, returns White.
            PortDispColorIndex_Type Data = PortDispColorIndex_Type.White;

            switch (Str)
            {
                case NamePortDispColorIndex_White:
                    Data = PortDispColorIndex_Type.White;
                    break;

                case NamePortDispColorIndex_Gray:
                    Data = PortDispColorIndex_Type.Gray;
                    break;

                case NamePortDispColorIndex_Brown:
                    Data = PortDispColorIndex_Type.Brown;
                    break;

                case NamePortDispColorIndex_Blue:
                    Data = PortDispColorIndex_Type.Blue;
                    break;

                case NamePortDispColorIndex_Green:
                    Data = PortDispColorIndex_Type.Green;
                    break;

                case NamePortDispColorIndex_Pink:
                    Data = PortDispColorIndex_Type.Pink;
                    break;

                case NamePortDispColorIndex_Red:
                    Data = PortDispColorIndex_Type.Red;
                    break;
            }
            return Data;
        }
        //----------------------------------------------------------------------------
        //ポート表示用表示色文字列取得 
        //----------------------------------------------------------------------------
        public static PortDispColorIndex_Type EnumType_ColorPortDispColorIndex(string Str)
        {
            // Matches the English names exactly and is case-sensitive, so red in lowercase returns
            // White.
            PortDispColorIndex_Type Data = PortDispColorIndex_Type.White;

            switch (Str)
            {
                case ColorPortDispColorIndex_White:
                    Data = PortDispColorIndex_Type.White;
                    break;

                case ColorPortDispColorIndex_Gray:
                    Data = PortDispColorIndex_Type.Gray;
                    break;

                case ColorPortDispColorIndex_Brown:
                    Data = PortDispColorIndex_Type.Brown;
                    break;

                case ColorPortDispColorIndex_Blue:
                    Data = PortDispColorIndex_Type.Blue;
                    break;

                case ColorPortDispColorIndex_Green:
                    Data = PortDispColorIndex_Type.Green;
                    break;

                case ColorPortDispColorIndex_Pink:
                    Data = PortDispColorIndex_Type.Pink;
                    break;

                case ColorPortDispColorIndex_Red:
                    Data = PortDispColorIndex_Type.Red;
                    break;
            }
            return Data;
        }
        //----------------------------------------------------------------------------
        //警告状態種類名取得 
        //----------------------------------------------------------------------------
        public static AlarmStatus_Type EnumType_AlarmStatus(string Str)
        {
            // The default case sets the same value as the initial one, so null and unknown text
            // both give NoAlarm.
            AlarmStatus_Type Name = AlarmStatus_Type.NoAlarm;

            switch (Str)
            {
                case AlarmStatus_NoAlarm:
                    Name = AlarmStatus_Type.NoAlarm;
                    break;

                case AlarmStatus_CPUAlarm:
                    Name = AlarmStatus_Type.CPUAlarm;
                    break;

                case AlarmStatus_AlarmBox:
                    Name = AlarmStatus_Type.AlarmBox;
                    break;

                default:
                    Name = AlarmStatus_Type.NoAlarm;
                    break;
            }
            return Name;
        }
        //----------------------------------------------------------------------------
        //測定設定種類名取得 
        //----------------------------------------------------------------------------
        public static MeasureConfig_Type EnumType_MeasureConfig(string Str)
        {
            // This parse is not a mirror of EnumName_MeasureConfig. The MeasureConfig_Type4 text
            // has no case and is caught by the default. As a result, any unmatched string,
            // including null or empty, returns All, while EnumName_MeasureConfig turns an
            // undefined value into the NoneAtAll text.
            MeasureConfig_Type Name = MeasureConfig_Type.NoneAtAll;

            switch (Str)
            {
                case MeasureConfig_Type0:
                    Name = MeasureConfig_Type.NoneAtAll;
                    break;

                case MeasureConfig_Type1:
                    Name = MeasureConfig_Type.PortOnly;
                    break;

                case MeasureConfig_Type2:
                    Name = MeasureConfig_Type.ADCOnly;
                    break;

                case MeasureConfig_Type3:
                    Name = MeasureConfig_Type.PortADC;
                    break;

                default:
                    Name = MeasureConfig_Type.All;
                    break;
            }
            return Name;
        }
        //-----------------------------------------------------------
        //　試験状態文字列取得
        //-----------------------------------------------------------
        public static TestingStatus_Type EnumType_TestingStatus(string Str)
        {
            TestingStatus_Type Name = TestingStatus_Type.NoStatus;

            bool Flg = false;

            // Linear search that stops as soon as Flg is set, so if two elements held the same
            // text, the lower index would win.
            for (int Cnt = 0; (Cnt < NameTestingStatus.Length) && Flg == false; Cnt++)
            {
                if (Str == NameTestingStatus[Cnt])
                {
                    Flg = true;
                    // Turns the matched array index back into the enum; the default case is only
                    // reached if the array grows beyond six elements.
                    switch (Cnt)
                    {
                        case 0:
                            Name = TestingStatus_Type.NoStatus;
                            break;

                        case 1:
                            Name = TestingStatus_Type.Status1;
                            break;

                        case 2:
                            Name = TestingStatus_Type.Status2;
                            break;

                        case 3:
                            Name = TestingStatus_Type.Status3;
                            break;

                        case 4:
                            Name = TestingStatus_Type.Status4;
                            break;

                        case 5:
                            Name = TestingStatus_Type.Status5;
                            break;

                        default:
                            Name = TestingStatus_Type.NoStatus;
                            break;
                    }
                }
            }
            // When no element matches, including for null, the result stays NoStatus, the same
            // value the first element's text gives.
            return Name;
        }
    }
}
