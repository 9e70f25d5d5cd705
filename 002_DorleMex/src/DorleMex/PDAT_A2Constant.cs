/*
 * Holds the analysis screen's fixed limits and display strings, including port labels,
 * abnormal-value kinds, a timestamp format and machine-state labels, on top of the constants
 * inherited from PDAT_C2Constant. The two port methods translate in opposite directions between
 * the six port labels and their single-bit flags. The label-to-bit method returns 0 for an unknown
 * label, and the bit-to-label method returns an empty string for an unknown value.
 */
namespace DorleMex
{
    using PDAT_Common_Model2;

    internal class PDAT_A2Constant : PDAT_C2Constant
    {
        internal const int Max_DriveFolder = 6;
        internal const int Max_YearFolder = 20;
        internal const int Max_MonthFolder = 12;
        internal const int Max_DayFolder = 0x20;
        internal const int Max_RemoteFolder = 40;
        internal const int Max_MonthMACHolder = 40;
        internal const int Max_Monthdays = 0x1f;
        internal const int Max_RemoteFile = 40;
        internal const int Max_ReadDataSize = 0xa8c0;
        internal const int Max_TempRemote = 10;
        internal const int Max_Magnification = 0x80;
        /// <summary>
        /// These labels are the switch keys in both mapping methods below, so a caller's string
        /// must match exactly, full-width digits included.
        /// </summary>
        internal const string NamePort0 = "第１ポート";
        internal const string NamePort1 = "第２ポート";
        internal const string NamePort2 = "第３ポート";
        internal const string NamePort3 = "第４ポート";
        internal const string NamePort4 = "第５ポート";
        internal const string NamePort5 = "第６ポート";
        /// <summary>
        /// Each port owns one distinct bit, port n having 1 &lt;&lt; n (port 3 gives 8, port 5
        /// gives 0x20), so several ports can be OR-ed into one byte without overlap, and bits 6 and
        /// 7 stay unused.
        /// </summary>
        internal const byte BitValuePort0 = 1;
        internal const byte BitValuePort1 = 2;
        internal const byte BitValuePort2 = 4;
        internal const byte BitValuePort3 = 8;
        internal const byte BitValuePort4 = 0x10;
        internal const byte BitValuePort5 = 0x20;
        internal const string AbnormalKindAbnormalAll = "全ての異常値";
        internal const string AbnormalKindUpperLimit = "上限逸脱";
        internal const string AbnormalKindCH0UpperLimit = "CH１上限逸脱";
        internal const string AbnormalKindCH1UpperLimit = "CH２上限逸脱";
        internal const string AbnormalKindCH2UpperLimit = "CH３上限逸脱";
        internal const string AbnormalKindLowerLimit = "下限逸脱";
        internal const string AbnormalKindCH0LowerLimit = "CH１下限逸脱";
        internal const string AbnormalKindCH1LowerLimit = "CH２下限逸脱";
        internal const string AbnormalKindCH2LowerLimit = "CH３下限逸脱";
        internal const string AbnormalKindZeroValue = "測定値ゼロ";
        internal const string AbnormalKindRadioFade = "通信エラー";
        /// <summary>
        /// Six placeholders, year padded to four digits and the rest to two: a year of 7 renders as
        /// 0007 and a month of 3 as 03, and the text ends with a full-width space.
        /// </summary>
        internal const string TimeDispFormat = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";
        internal const int GALBEDORMax_WorkNumber = 20;
        internal const string GALBEDORMachineStateWorkStatus = "作業状況";
        internal const string GALBEDORMachineStatePowerOn = "電源投入";
        internal const string GALBEDORMachineStateDieSet = "型取付け";
        internal const string GALBEDORMachineStateRunStatus = "設備稼働";
        internal const string GALBEDORMachineStateErrorStop = "エラー停止";
        internal const string GALBEDORMachineStateWarmUpTime = "暖気運転";
        internal const string GALBEDORMachineStateProduction = "生産稼働";
        internal const string GALBEDORPortSpecificC0Table = "主電源";
        internal const string GALBEDORPortSpecificC1Table = "型取付";
        internal const string GALBEDORPortSpecificC2Table = "稼働中";
        internal const string GALBEDORPortSpecificC3Table = "エラー";
        internal const string GALBEDORPortSpecificC4Table = "未設定";
        internal const string GALBEDORPortSpecificC5Table = "未設定";

        internal static string EnumName_ADCData_Status(PDAT_C2Parameter.ADCData_Status_Type Data_Status)
        {
            string EnumStr = "異常なし";
            return EnumStr;
        }

        /// <summary>
        /// Compares the whole string against the six labels. Any other input, including an empty
        /// string or null (a null switch value matches no case), leaves the result 0, which is no
        /// port bit at all.
        /// </summary>
        internal static byte EnumByte_BitValePort(string Str)
        {
            byte BitValuePort = 0;

            switch (Str)
            {
                case NamePort0: BitValuePort = BitValuePort0; break;
                case NamePort1: BitValuePort = BitValuePort1; break;
                case NamePort2: BitValuePort = BitValuePort2; break;
                case NamePort3: BitValuePort = BitValuePort3; break;
                case NamePort4: BitValuePort = BitValuePort4; break;
                case NamePort5: BitValuePort = BitValuePort5; break;
            }

            return BitValuePort;
        }

        /// <summary>
        /// Only a byte with exactly one of the six port bits set is recognised. Combined flags such
        /// as 3 (ports 1 and 2), 0 or any higher bit return an empty string.
        /// </summary>
        internal static string EnumName_BitValePort(byte BitValePort)
        {
            string EnumStr = "";

            switch (BitValePort)
            {
                case BitValuePort0: EnumStr = NamePort0; break;
                case BitValuePort1: EnumStr = NamePort1; break;
                case BitValuePort2: EnumStr = NamePort2; break;
                case BitValuePort3: EnumStr = NamePort3; break;
                case BitValuePort4: EnumStr = NamePort4; break;
                case BitValuePort5: EnumStr = NamePort5; break;
            }

            return EnumStr;
        }

        /// <summary>
        /// Numbering starts at 1, so the default value 0 is not one of the named menu kinds.
        /// </summary>
        internal enum AnalysisMenu_Type
        {
            DataByDate = 1,
            DataByMonth = 2,
            DataByRemote = 3 
        }
    }
}
