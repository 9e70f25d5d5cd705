/*
 * Holds the shared analysis state for two remote slots (Remote0 and Remote1), plus the folder
 * lists and daily, monthly and GALBEDOR totals. It also defines the small struct types that this
 * state is built from. Every field is static and is filled by its initializer when the type is
 * first used. Most initializers call one of the Init_ factories further down, each of which
 * returns a struct or array with every field set. DaySearchParam is the exception: it keeps its
 * default value until Init_DaySearchParam is called. Two formatting helpers, for fixed-width text
 * and weekday names, close the class.
 */
using System;

namespace DorleMex
{
/// <summary>
/// All members are static, so every caller reads and writes one copy of this state. Init_Remote,
/// Init_ADCData, Init_PortData and Init_Company are used below without qualification and are
/// inherited through the base class.
/// </summary>
internal class PDAT_A2Parameter: PDAT_Common_Model2.PDAT_C2Parameter
{
    /*
    --------------------------------------------------------------------------------
    31.条数据结构体
    --------------------------------------------------------------------------------
    */
    internal struct ADCPointRange_Type
    {
        /// <summary>
        /// Init_ADCPointRange sets StartPoint and EndPoint to 0 and Magnification to 1, so a fresh
        /// range starts at unit scale.
        /// </summary>
        internal int StartPoint;		//起始数据
        internal int EndPoint;		//终止数据
        internal int Magnification;	//放大倍数
    }
    /*
    --------------------------------------------------------------------------------
    32.显示异常探头列表
    --------------------------------------------------------------------------------
    */
    internal struct AbnormalRemoteList_Type
    {
        /// <summary>
        /// Init_AbnormalRemoteList starts RemoteName and MAC as empty strings, not null.
        /// </summary>
        internal string RemoteName;
        internal string MAC;
        /// <summary>
        /// Occured starts at 0, Exist starts true and Found starts false for every one of the 16
        /// list entries.
        /// </summary>
        internal int Occured;
        internal bool Exist;
        internal bool Found;
    }
    /*
    --------------------------------------------------------------------------------
    33.搜索设定档结构体
    --------------------------------------------------------------------------------
    */
    internal struct DaySearchParam_Type
    {
        /// <summary>
        /// These strings are only set by Init_DaySearchParam; until it runs, the static
        /// DaySearchParam is a default struct and every string here is null.
        /// </summary>
        internal string AssignedDrive;
        internal string MainFolderName;
        /// <summary>
        /// Year, month and day carry the suffix 年, 月 or 日 with no zero padding, so month 3 is
        /// stored as "3月".
        /// </summary>
        internal string AssignedYear;
        internal string AssignedMonth;
        internal string AssignedDay;
        internal string AssignedMAC;
    }
    /*
    --------------------------------------------------------------------------------
    34.显示框定带
    --------------------------------------------------------------------------------
    */
    internal struct DispADCRect_Type
    {
        /// <summary>
        /// Init_DispADCRect sets all six coordinates to 1.
        /// </summary>
        internal float S0X;
        internal float S0Y;
        internal float S1X;
        internal float S1Y;
        internal float S2X;
        internal float S2Y;
    }

    /// <summary>
    /// Port-side counterpart of DispADCRect_Type; Init_DispPortRect likewise sets all six values to
    /// 1.
    /// </summary>
    internal struct DispPortRect_Type
    {
        internal float STX;
        internal float STY;
        internal float SAX;
        internal float SAY;
        internal float SEX;
        internal float SEY;
    }
    /*
    --------------------------------------------------------------------------------
    35.文件夹数量最大值存储结构体
    --------------------------------------------------------------------------------
    */
    internal struct FileFolderMax_Type
    {
        /// <summary>
        /// Init_FileFolderMax starts every maximum at 0.
        /// </summary>
        internal int DriveFolderMax;
        internal int YearFolderMax;
        internal int MonthFolderMax;
        internal int DayFolderMax;
        internal int RemoteFolderMax;
    }
    /*
    --------------------------------------------------------------------------------
    36.GWJ检索
    --------------------------------------------------------------------------------
    */
    //逻辑或比特指定结构体
    internal struct GALBEDORBitAssignment_Type
    {
        /// <summary>
        /// Each BIT field holds a mask value, not a bit position, and the names do not match the
        /// positions (see Init_GALBEDORBitAssignment). For example, BIT0 holds 16, which is bit 4,
        /// and BIT3 holds 1, which is bit 0.
        /// </summary>
        internal byte BIT0;  //计测中
        internal byte BIT1;  //待机时间
        internal byte BIT2;  //W/U时间
        internal byte BIT3;  //空运转时间
        internal byte BIT4;  //生产时间
        internal byte BIT5;  //停止时间
        internal byte BIT6;
        internal byte BIT7;  //切换时间
    }
    //GALBEDOR：1日毎总计结构体
    internal struct GALBEDORDaySum_Type
    {
        /// <summary>
        /// All counters are unsigned and start at 0 in Init_GALBEDORDaySum.
        /// </summary>
        internal uint Measured;  //计测中
        internal uint PowerUpTime;    //电源ON
        internal uint DieOnTime;    //模具ON
        internal uint OAtWorkTime;  //空运转时间
        internal uint StopTime;  //停止时间
        internal uint WarmUpTime;    //W/U时间
        internal uint OnProduction;  //生产时间
    }
    //GALBEDOR：作业状况结构体
    internal struct GALBEDORWorkStatus_Type
    {
        /// <summary>
        /// WorkNumber starts at 1 rather than 0. WorkDay starts as the clock time read when the
        /// static field is initialized.
        /// </summary>
        internal int WorkNumber;
        internal string ProductName;
        internal string LineNumber;
        internal string LotNumber;
        internal string Operator;
        internal DateTime WorkDay;
    }
    //GALBEDOR：1日毎(项目)合计结构体
    internal struct GALBEDORDayTotal_Type
    {
        /// <summary>
        /// Init_GALBEDORDayTotal sets MachineInfo to an empty string and every total to 0.
        /// </summary>
        internal string MachineInfo;
        internal uint TotalPowerUp;
        internal uint TotalWorkTime;
        internal uint TotalWaitTime;
        internal uint TotalUpTime;
        internal uint StopTimes;
    }
    internal struct GALBEDORSummary_Type
    {
        /// <summary>
        /// Init_GALBEDORSummary zeroes everything. SumStopTimes is a signed int while the other
        /// sums are unsigned, and SumWorkRatio is the only float.
        /// </summary>
        internal uint SumPowerOn;
        internal uint SumWorkHour;
        internal uint SumWaitHour;
        internal uint SumSetTime;
        internal uint SumAtWork;
        internal uint SumStopHour;
        internal int SumStopTimes;
        internal float SumWorkRatio;
    }
    internal struct InFileCounter_Type
    {
        /// <summary>
        /// Init_InFileCounter starts all five counters at 0.
        /// </summary>
        internal int DriveCounter;
        internal int YearCounter;
        internal int MonthCounter;
        internal int DayCounter;
        internal int RemoteCounter;
    }

    internal struct LimitTime_Type
    {
        /// <summary>
        /// Init_LimitTime reads DateTime.Now four separate times, so the four values can differ by
        /// a few ticks.
        /// </summary>
        internal DateTime TotalStart;
        internal DateTime TotalStop;
        internal DateTime SegmentStart;
        internal DateTime SegmentStop;
    }
    //月次数据 单探头的判定数据的时间范围和5个端口各自时间的显示框定带
    internal struct MonthPortRect_Type
    {
        /// <summary>
        /// One shared x value PTX and six per-port y values, P0Y through P5Y, all set to 1 by
        /// Init_MonthPortRect.
        /// </summary>
        internal float PTX;
        internal float P0Y;
        internal float P1Y;
        internal float P2Y;
        internal float P3Y;
        internal float P4Y;
        internal float P5Y;
    }

    internal struct MonthStat_Type
    {
        /// <summary>
        /// Init_MonthStat starts Lowest at 86400 (24*60*60, the number of seconds in a day) and the
        /// other fields at 0.
        /// </summary>
        internal uint Total;
        internal uint Highest;
        internal uint Lowest;
        internal uint Average;
        internal float Sigma;
    }
    internal struct MonthSum_Type
    {
        /// <summary>
        /// Init_MonthSum sets Time to day i+1 of the current month for entry i, and sets Valid to
        /// false.
        /// </summary>
        internal DateTime Time;
        internal bool Valid;
        internal uint Measured; //合计
        internal uint PT0Sum;
        internal uint PT1Sum;
        internal uint PT2Sum;
        internal uint PT3Sum;
        internal uint PT4Sum;
        internal uint PT5Sum;
        internal string Product;
        internal string LotNumber;
    }
    internal struct OffLimit_Type
    {
        /// <summary>
        /// Each counter and its matching value start at 0 in Init_OutOfBound.
        /// </summary>
        internal int UpperLimitOffNumber;
        internal double UpperLimitOffValue;
        internal int LowerLimitOffNumber;
        internal double LowerLimitOffValue;
    }
    /*
    --------------------------------------------------------------------------------
    42.测定值异常
    --------------------------------------------------------------------------------
    */
    internal struct OutOfBound_Type
    {
        /// <summary>
        /// Holds three OffLimit_Type blocks, one per channel index 0 to 2, plus two plain counters.
        /// </summary>
        internal OffLimit_Type Channel0;
        internal OffLimit_Type Channel1;
        internal OffLimit_Type Channel2;
        internal int ZeroValueNumber;
        internal int OutCommunicationNumber;
    }
    /*
    --------------------------------------------------------------------------------
    43.通讯异常
    --------------------------------------------------------------------------------
    */
    internal struct OutOfRange_Type
    {
        /// <summary>
        /// Init_OutOfRange gives each of these arrays three elements. A default OutOfRange_Type
        /// that bypassed it would leave both arrays null.
        /// </summary>
        internal int[] OverUpperLimit;
        internal int[] BelowLowerLimit;
        internal int ZeroValue;
        internal int NoReplay;
    }
    internal struct PortMonthStat_Type
    {
        /// <summary>
        /// Six per-port MonthStat blocks, each started by Init_MonthStat, so each Lowest begins at
        /// 86400.
        /// </summary>
        internal MonthStat_Type Port0;
        internal MonthStat_Type Port1;
        internal MonthStat_Type Port2;
        internal MonthStat_Type Port3;
        internal MonthStat_Type Port4;
        internal MonthStat_Type Port5;
        internal uint TotalMeasure;
        internal int Validdays;
    }
    /*
    --------------------------------------------------------------------------------
    39.条数据放大结构体
    --------------------------------------------------------------------------------
    */
    internal struct PortPointRange_Type
    {
        /// <summary>
        /// Same layout and defaults as ADCPointRange_Type (0, 0, 1), filled by Init_PortPointRange.
        /// </summary>
        internal int StartPoint;		//起始数据
        internal int EndPoint;		//终止数据
        internal int Magnification;	//放大倍数
    }
    /*
    --------------------------------------------------------------------------------
    38.端口统计-时间
    --------------------------------------------------------------------------------
    */
    internal struct PortTimeSummation_Type
    {
        /// <summary>
        /// Per-port sums are ulong and ratios are float; Init_PortTimeSummation zeroes them all,
        /// including TotalTime.
        /// </summary>
        internal ulong SumPort0;
        internal float RatioPort0;
        internal ulong SumPort1;
        internal float RatioPort1;
        internal ulong SumPort2;
        internal float RatioPort2;
        internal ulong SumPort3;
        internal float RatioPort3;
        internal ulong SumPort4;
        internal float RatioPort4;
        internal ulong SumPort5;
        internal float RatioPort5;
        internal ulong TotalTime;
    }
    /*
    --------------------------------------------------------------------------------
    37.记录条数据打印范围时间
    --------------------------------------------------------------------------------
    */
    internal struct PrintInfo_Type
    {
        /// <summary>
        /// Init_PrintInfo defaults to hours 6 to 20 and days 1 to 31.
        /// </summary>
        internal int DayPrintStartHour;
        internal int DayPrintEndHour;
        internal int MonthPrintStartDay;
        internal int MonthPrintEndDay;
    }
    /*
    --------------------------------------------------------------------------------
    40.统计结构体
    --------------------------------------------------------------------------------
    */
    internal struct Statistic_Type
    {
        /// <summary>
        /// Init_Statistics() zeroes every field, including Number.
        /// </summary>
        internal ulong Number;
        internal double Maximum;
        internal double Minimum;
        internal double Average;
        internal double Sigma;
        internal double Angle;
        internal double Displace;
    }
    /*
    --------------------------------------------------------------------------------
    41.切换日期时间(检索总计结构体)
    --------------------------------------------------------------------------------
    */
    internal struct TimePosition_Type
    {
        /// <summary>
        /// Time starts at the clock time; ST0 through ST5 start empty.
        /// </summary>
        internal DateTime Time;
        internal string ST0;
        internal string ST1;
        internal string ST2;
        internal string ST3;
        internal string ST4;
        internal string ST5;
    }

    /// <summary>
    /// The factories called in this block and the next use only their own locals and DateTime.Now,
    /// so their initialization order does not matter.
    /// </summary>
    internal static GALBEDORBitAssignment_Type GALBEDORBitAssignment = Init_GALBEDORBitAssignment();       //GWJ比特指定结构体
    internal static GALBEDORDaySum_Type GALBEDORDaySum = Init_GALBEDORDaySum();                     //GALBEDOR：按日统计
    internal static GALBEDORWorkStatus_Type GALBEDORWorkStatus = Init_GALBEDORWorkStatus();          //GALBEDOR：作业状况
    internal static GALBEDORDayTotal_Type GALBEDORDayTotal = Init_GALBEDORDayTotal();                 //GALBEDOR：按日(项目)合计
    internal static GALBEDORSummary_Type GALBEDORSummary = Init_GALBEDORSummary();                      //GALBEDOR：汇总结构体(单位 分)
    /// <summary>
    /// Three entries, matching the other three-element Remote0 arrays below.
    /// </summary>
    internal static ADCPointRange_Type[] Remote0ADCPointRange = Init_ADCPointRange(3); //条数据放大结构体
    /// <summary>
    /// Sixteen entries, each starting with Exist true and Found false.
    /// </summary>
    internal static AbnormalRemoteList_Type[] AbnormalRemoteList = Init_AbnormalRemoteList();

    /// <summary>
    /// Each of these three reads the clock on its own when the class is initialized.
    /// </summary>
    internal static int GobydayYearCounter = DateTime.Now.Year; //当日指定 年数
    internal static int GobyDayMonthCounter = DateTime.Now.Month; //当日指定 月数
    internal static int GobydayDayCounter = DateTime.Now.Day; //当日指定 日数

    /// <summary>
    /// Not given an initializer, so its strings are null until Init_DaySearchParam is called.
    /// </summary>
    internal static DaySearchParam_Type DaySearchParam; //搜索设定档结构体
    internal static string StatusString = "PDATM2Header";
    internal static int CurrentTop = 0;
    internal static bool DataReading = false;
    internal static PDAT_A2Constant.AnalysisMenu_Type AnalysisMenu = PDAT_A2Constant.AnalysisMenu_Type.DataByDate;

    internal static bool ShowTwoRemote = false;
    internal static int RemoteNumberSelected = 0;
    internal static Company_Type Company = Init_Company();
    internal static TimePosition_Type TimePosition = Init_TimePosition();
    internal static PrintInfo_Type PrintInfo = Init_PrintInfo();

    internal static int NumberRemote0Selected = 0;
    /// <summary>
    /// Ten temporary slots for Remote0; the name, active flag, Remote_Type, ADC and port arrays
    /// share the same index.
    /// </summary>
    internal static string[] TempRemote0Name = new string[10];
    internal static bool[] TempRemote0Active = new bool[10];
    internal static Remote_Type[] TempRemote0 = Init_Remote(10);
    internal static ADCData_Type[] TempRemote0ADCData = Init_ADCData(10, 2048);
    internal static PortData_Type[] TempRemote0PortData = Init_PortData(10, 2048);
    internal static int SelectedDispRemote0 = 0;
    internal static Remote_Type DispRemote0 = Init_Remote();
    /// <summary>
    /// The display copies are built with the size argument 43200, while the temporary slots above
    /// use 2048.
    /// </summary>
    internal static ADCData_Type DispRemote0ADCData = Init_ADCData(43200);
    internal static PortData_Type DispRemote0PortData = Init_PortData(43200);
    /// <summary>
    /// Display rectangles (Remote0Disp*) and print rectangles (Remote0Print*) are separate
    /// instances, so changing one does not move the other.
    /// </summary>
    internal static DispADCRect_Type Remote0DispADCRect = Init_DispADCRect();
    internal static DispPortRect_Type Remote0DispPortRect = Init_DispPortRect();
    internal static MonthPortRect_Type MonthPortRect = Init_MonthPortRect();
    internal static DispADCRect_Type Remote0PrintADCRect = Init_DispADCRect();
    internal static DispPortRect_Type Remote0PrintPortRect = Init_DispPortRect();
    internal static Statistic_Type[] Remote0Statistics = Init_Statistics(3);
    internal static OutOfBound_Type Remote0OutOfBound = Init_OutOfBound();
    internal static OutOfRange_Type Remote0OutOfRange = Init_OutOfRange();
    /// <summary>
    /// Three flags per index, all false at start; each array lines up with the three-element
    /// statistics and point-range arrays.
    /// </summary>
    internal static bool[] Remote0OnePointMagMode = new bool[3];
    internal static bool[] Remote0TwoPointMagMode = new bool[3];
    internal static bool[] Remote0FirstPointSet = new bool[3];
    internal static PortTimeSummation_Type Remote0PortTimeSum = Init_PortTimeSummation();
    /// <summary>
    /// A second, independent PortTimeSummation_Type beside Remote0PortTimeSum, also zeroed.
    /// </summary>
    internal static PortTimeSummation_Type Remote0PortTimeAll = Init_PortTimeSummation();
    /// <summary>
    /// Start points default to 0 and end points to 1 (line below), so each start and end pair
    /// differs by one from the outset.
    /// </summary>
    internal static int[] Remote0StartDrawPoint = new int[3];
    internal static int[] Remote0EndDrawPoint = new int[] { 1, 1, 1 };
    internal static double[] Remote0HighestDrawHeight = new double[3];
    internal static double[] Remote0LowestDrawHeight = new double[3];
    internal static PortPointRange_Type[] Remote0PortPointRange = Init_PortPointRange(3);
    internal static LimitTime_Type LimitTimeRemote0 = Init_LimitTime();
    internal static PortMonthStat_Type PortMonthStat = Init_PortMonthStat();

    /// <summary>
    /// The Remote1 block follows the Remote0 layout. It adds DispRemote1DispMode and a 2048-size
    /// Remote1PortData. It has one print rectangle instead of two, and it has no port point range,
    /// PortTimeAll or LimitTime of its own.
    /// </summary>
    internal static int SelectedTempRemote1 = 0;
    internal static string[] TempRemote1Name = new string[10];
    internal static bool[] TempRemote1Active = new bool[10];
    internal static Remote_Type[] TempRemote1 = Init_Remote(10);
    internal static ADCData_Type[] TempRemote1ADCData = Init_ADCData(10, 2048);
    internal static PortData_Type[] TempRemote1PortData = Init_PortData(10, 2048);
    internal static int SelectedDispRemote1 = 0;
    internal static Remote_Type DispRemote1 = Init_Remote();
    internal static ADCData_Type DispRemote1ADCData = Init_ADCData(43200);
    internal static PortData_Type DispRemote1PortData = Init_PortData(43200);
    internal static int DispRemote1DispMode = 0;
    internal static PortData_Type Remote1PortData = Init_PortData(2048);
    internal static DispADCRect_Type Remote1DispADCRect = Init_DispADCRect();
    internal static DispPortRect_Type Remote1DispPortRect = Init_DispPortRect();
    internal static DispADCRect_Type Remote1PrintRect = Init_DispADCRect();
    internal static Statistic_Type[] Remote1Statistics = Init_Statistics(3);
    internal static OutOfBound_Type Remote1OutOfBound = Init_OutOfBound();
    internal static OutOfRange_Type Remote1OutOfRange = Init_OutOfRange();
    internal static bool[] Remote1OnePointMagMode = new bool[3];
    internal static bool[] Remote1TwoPointMagMode = new bool[3];
    internal static bool[] Remote1FirstPointSet = new bool[3];
    internal static PortTimeSummation_Type Remote1PortTimeSum = Init_PortTimeSummation();
    internal static int[] Remote1StartDrawPoint = new int[3];
    /// <summary>
    /// As for Remote0, end points start at 1 and start points at 0.
    /// </summary>
    internal static int[] Remote1EndDrawPoint = new int[] { 1, 1, 1 };
    internal static double[] Remote1HighestDrawHeight = new double[3];
    internal static double[] Remote1LowestDrawHeight = new double[3];
    internal static ADCPointRange_Type[] Remote1ADCPointRange = Init_ADCPointRange(3);
    internal static int NumberRemote1Selected = 0;

    /// <summary>
    /// Each name array is paired by index with its Active array: 6 drives, 20 years, 12 months, 32
    /// days and 40 remotes.
    /// </summary>
    internal static string[] DriveFolderName = new string[6];
    internal static bool[] DriveFolderActive = new bool[6];
    internal static string[] YearFolderName = new string[20];
    internal static bool[] YearFolderActive = new bool[20];
    internal static string[] MonthFolderName = new string[12];
    internal static bool[] MonthFolderActive = new bool[12];
    internal static string[] DayFolderName = new string[32];
    internal static bool[] DayFolderActive = new bool[32];
    internal static string[] RemoteFolderName = new string[40];
    /// <summary>
    /// RemoteFileNames shares the 40-entry index of RemoteFolderName and RemoteFolderActive.
    /// </summary>
    internal static string[] RemoteFileNames = new string[40];
    internal static bool[] RemoteFolderActive = new bool[40];
    /// <summary>
    /// A second 40-entry name/active pair, separate from RemoteFolderName.
    /// </summary>
    internal static string[] MonthMACFolderName = new string[40];
    internal static bool[] MonthMACFolderActive = new bool[40];
    /// <summary>
    /// Thirty-one entries, one per possible day of a month, built by Init_MonthSum.
    /// </summary>
    internal static MonthSum_Type[] MonthSum = Init_MonthSum();

    internal static InFileCounter_Type InFileCounter = Init_InFileCounter();
    internal static FileFolderMax_Type FileFolderMax = Init_FileFolderMax();

    /// <summary>
    /// Every coordinate starts at 1.
    /// </summary>
    internal static DispADCRect_Type Init_DispADCRect()
    {
        DispADCRect_Type TR;
        TR.S0X = 1;
        TR.S0Y = 1;
        TR.S1X = 1;
        TR.S1Y = 1;
        TR.S2X = 1;
        TR.S2Y = 1;
        return TR;
    }

    internal static DispPortRect_Type Init_DispPortRect()
    {
        DispPortRect_Type TR;
        TR.STX = 1;
        TR.STY = 1;
        TR.SAX = 1;
        TR.SAY = 1;
        TR.SEX = 1;
        TR.SEY = 1;
        return TR;
    }

    internal static MonthPortRect_Type Init_MonthPortRect()
    {
        MonthPortRect_Type tr;
        tr.PTX = 1;
        tr.P0Y = 1;
        tr.P1Y = 1;
        tr.P2Y = 1;
        tr.P3Y = 1;
        tr.P4Y = 1;
        tr.P5Y = 1;
        return tr;
    }
    /*
    --------------------------------------------------------------------------------
    来源:系统初始化-ST
    目的:变量结构体初始化
    --------------------------------------------------------------------------------
    初始化16件异常探头
    */
    internal static AbnormalRemoteList_Type[] Init_AbnormalRemoteList()
    {
        // Always sixteen entries, whatever the number of remotes.
        AbnormalRemoteList_Type[] AR = new AbnormalRemoteList_Type[16];
        // The bound 16 - 1 matches the array length, so the index runs from 0 to 15.
        for (int i = 0; i <= 16 - 1; i++)
        {
            AR[i].RemoteName = "";
            AR[i].MAC = "";
            AR[i].Occured = 0;
            AR[i].Exist = true;
            AR[i].Found = false;
        }
        return AR;
    }

    /// <summary>
    /// Single-element factory; the array overload below calls it once per element.
    /// </summary>
    internal static Statistic_Type Init_Statistics()
    {
        Statistic_Type Stat;
        Stat.Number = 0;
        Stat.Maximum = 0;
        Stat.Minimum = 0;
        Stat.Average = 0;
        Stat.Sigma = 0;
        Stat.Angle = 0;
        Stat.Displace = 0;
        return Stat;
    }
    /*
    --------------------------------------------------------------------------------
    初始化统计结构体
    来源:Init_Statistics
    目的:建立统计结构体, 并初始化.
    --------------------------------------------------------------------------------
    */
    internal static Statistic_Type[] Init_Statistics(int Number)
    {
        // Number 0 gives an empty array, and a negative Number makes the array creation throw
        // OverflowException.
        Statistic_Type[] TR = new Statistic_Type[Number];
        for (int i = 0; i <= Number - 1; i++)
        {
            TR[i] = Init_Statistics();
        }
        return TR;
    }
    /*
    --------------------------------------------------------------------------------
    初始化:30.越限信息统计
    --------------------------------------------------------------------------------
    初始化通信异常
    */
    internal static OutOfBound_Type Init_OutOfBound()
    {
        // C# requires every field of a local struct, including the fields of each nested
        // OffLimit_Type, to be assigned before the struct is returned, so each of the twelve
        // channel fields is set explicitly.
        OutOfBound_Type OOB;
        OOB.Channel0.UpperLimitOffNumber = 0;
        OOB.Channel0.UpperLimitOffValue = 0;
        OOB.Channel0.LowerLimitOffNumber = 0;
        OOB.Channel0.LowerLimitOffValue = 0;
        OOB.Channel1.UpperLimitOffNumber = 0;
        OOB.Channel1.UpperLimitOffValue = 0;
        OOB.Channel1.LowerLimitOffNumber = 0;
        OOB.Channel1.LowerLimitOffValue = 0;
        OOB.Channel2.UpperLimitOffNumber = 0;
        OOB.Channel2.UpperLimitOffValue = 0;
        OOB.Channel2.LowerLimitOffNumber = 0;
        OOB.Channel2.LowerLimitOffValue = 0;
        OOB.OutCommunicationNumber = 0;
        OOB.ZeroValueNumber = 0;
        return OOB;
    }
    /*
    初始化计数器
    */
    internal static InFileCounter_Type Init_InFileCounter()
    {
        InFileCounter_Type IFC;
        IFC.DriveCounter = 0;
        IFC.YearCounter = 0;
        IFC.MonthCounter = 0;
        IFC.DayCounter = 0;
        IFC.RemoteCounter = 0;
        return IFC;
    }
    /*
    初始化文件夹数量最大值
    */
    internal static FileFolderMax_Type Init_FileFolderMax()
    {
        FileFolderMax_Type FFM;
        FFM.DriveFolderMax = 0;
        FFM.YearFolderMax = 0;
        FFM.MonthFolderMax = 0;
        FFM.DayFolderMax = 0;
        FFM.RemoteFolderMax = 0;
        return FFM;
    }
    /*
    初始化测定值异常
    */
    internal static OutOfRange_Type Init_OutOfRange()
    {
        OutOfRange_Type OOR;
        // Each call allocates new arrays, so Remote0OutOfRange and Remote1OutOfRange never share
        // storage.
        OOR.OverUpperLimit = new int[3];
        OOR.BelowLowerLimit = new int[3];
        OOR.ZeroValue = 0;
        OOR.NoReplay = 0;
        return OOR;
    }
    /*
    初始化搜索设定档结构体
    */
    internal static void Init_DaySearchParam()
    {
        // Replaces the whole static struct, clearing any earlier search settings before the
        // defaults below are applied.
        DaySearchParam = new DaySearchParam_Type();
        // The drive is stored as a letter plus colon, with no trailing separator.
        DaySearchParam.AssignedDrive = "C:";
        DaySearchParam.MainFolderName = "";
        // Uses an unpadded number followed by 年, 月 or 日 (e.g. day 5 becomes "5日"), read from three
        // separate clock calls.
        DaySearchParam.AssignedYear = DateTime.Now.Year.ToString() + "年";
        DaySearchParam.AssignedMonth = DateTime.Now.Month.ToString() + "月";
        DaySearchParam.AssignedDay = DateTime.Now.Day.ToString() + "日";
        DaySearchParam.AssignedMAC = "";
    }
    //初始化 GWJ比特指定结构体
    internal static GALBEDORBitAssignment_Type Init_GALBEDORBitAssignment()
    {
        GALBEDORBitAssignment_Type GWJBA;
        // The eight masks are distinct single bits that together cover 1 through 128, each bit of
        // a byte exactly once. Only BIT5, BIT6 and BIT7 sit at the position their names suggest.
        GWJBA.BIT0 = 16;
        GWJBA.BIT1 = 8;
        GWJBA.BIT2 = 2;
        GWJBA.BIT3 = 1;
        GWJBA.BIT4 = 4;
        GWJBA.BIT5 = 32;
        GWJBA.BIT6 = 64;
        GWJBA.BIT7 = 128;
        return GWJBA;
    }
    //初始化 GALBEDOR：按日统计
    internal static GALBEDORDaySum_Type Init_GALBEDORDaySum()
    {
        GALBEDORDaySum_Type GWJDS;
        GWJDS.Measured = 0;
        GWJDS.PowerUpTime = 0;
        GWJDS.DieOnTime = 0;
        GWJDS.OAtWorkTime = 0;
        GWJDS.StopTime = 0;
        GWJDS.WarmUpTime = 0;
        GWJDS.OnProduction = 0;
        return GWJDS;
    }
    //初始化 GALBEDOR：作业状况
    internal static GALBEDORWorkStatus_Type Init_GALBEDORWorkStatus()
    {
        GALBEDORWorkStatus_Type GWJWS;
        // Work numbering starts at 1.
        GWJWS.WorkNumber = 1;
        GWJWS.ProductName = "";
        GWJWS.LineNumber = "";
        GWJWS.LotNumber = "";
        GWJWS.Operator = "";
        GWJWS.WorkDay = DateTime.Now;
        return GWJWS;
    }
    //初始化 GALBEDOR：按日(项目)合计
    internal static GALBEDORDayTotal_Type Init_GALBEDORDayTotal()
    {
        GALBEDORDayTotal_Type GWJDT;
        // Only the time totals are zeroed here; MachineInfo starts as an empty string.
        GWJDT.MachineInfo = ""; //机器信息
        GWJDT.TotalPowerUp = 0; //电源ON时间
        GWJDT.TotalWorkTime = 0;
        GWJDT.TotalWaitTime = 0; //待机时间
        GWJDT.TotalUpTime = 0; //W/U时间
        GWJDT.StopTimes = 0;
        return GWJDT;
    }
    internal static GALBEDORSummary_Type Init_GALBEDORSummary()
    {
        GALBEDORSummary_Type TR;
        TR.SumPowerOn = 0;
        TR.SumWorkHour = 0;
        TR.SumWaitHour = 0;
        TR.SumSetTime = 0;
        TR.SumAtWork = 0;
        TR.SumStopHour = 0;
        TR.SumStopTimes = 0;
        TR.SumWorkRatio = 0;
        return TR;
    }
    //计算月次数据5个端口各自的时间统计
    internal static PortTimeSummation_Type Init_PortTimeSummation()
    {
        PortTimeSummation_Type TR;
        TR.SumPort0 = 0;
        TR.RatioPort0 = 0;
        TR.SumPort1 = 0;
        TR.RatioPort1 = 0;
        TR.SumPort2 = 0;
        TR.RatioPort2 = 0;
        TR.SumPort3 = 0;
        TR.RatioPort3 = 0;
        TR.SumPort4 = 0;
        TR.RatioPort4 = 0;
        TR.SumPort5 = 0;
        TR.RatioPort5 = 0;
        TR.TotalTime = 0;
        return TR;
    }
    internal static TimePosition_Type Init_TimePosition()
    {
        TimePosition_Type TR;
        // The ST strings start empty and Time takes the current clock.
        TR.Time = DateTime.Now;
        TR.ST0 = "";
        TR.ST1 = "";
        TR.ST2 = "";
        TR.ST3 = "";
        TR.ST4 = "";
        TR.ST5 = "";
        return TR;
    }
    internal static MonthSum_Type[] Init_MonthSum()
    {
        // The array size and the loop bound 30 both give 31 entries.
        MonthSum_Type[] MS = new MonthSum_Type[31];
        for (int i = 0; i <= 30; i++)
        {
            // Each iteration reads the clock again, then shifts to day i+1 of that month and keeps
            // the time of day.
            MS[i].Time = DateTime.Now;
            // Shifting by i + 1 - Day lands on day i+1. For example, if today is the 15th, i = 0
            // adds -14 days (the 1st) and i = 30 adds 16 days (the 31st). In a 30-day month the
            // last entry rolls into the first day of the next month.
            MS[i].Time = MS[i].Time.AddDays(i + 1 - MS[i].Time.Day);
            MS[i].Valid = false;
            MS[i].Measured = 0;
            MS[i].PT0Sum = 0;
            MS[i].PT1Sum = 0;
            MS[i].PT2Sum = 0;
            MS[i].PT3Sum = 0;
            MS[i].PT4Sum = 0;
            MS[i].PT5Sum = 0;
            MS[i].Product = "";
            MS[i].LotNumber = "";
        }
        return MS;
    }

    internal static MonthStat_Type Init_MonthStat()
    {
        MonthStat_Type TR;
        TR.Total = 0;
        TR.Highest = 0;
        // Lowest starts at the largest number of seconds in one day rather than 0, so the first
        // real value compared against it will not be hidden by a starting 0.
        TR.Lowest = 24 * 60 * 60;
        TR.Average = 0;
        TR.Sigma = 0;
        return TR;
    }

    internal static PortMonthStat_Type Init_PortMonthStat()
    {
        PortMonthStat_Type TR;
        TR.Port0 = Init_MonthStat();
        TR.Port1 = Init_MonthStat();
        TR.Port2 = Init_MonthStat();
        TR.Port3 = Init_MonthStat();
        TR.Port4 = Init_MonthStat();
        TR.Port5 = Init_MonthStat();
        TR.TotalMeasure = 0;
        TR.Validdays = 0;
        return TR;
    }
    internal static PrintInfo_Type Init_PrintInfo()
    {
        PrintInfo_Type TR;
        // Day printing covers hours 6 to 20, and month printing covers days 1 to 31.
        TR.DayPrintStartHour = 6;
        TR.DayPrintEndHour = 20;
        TR.MonthPrintStartDay = 1;
        TR.MonthPrintEndDay = 31;
        return TR;
    }
    /*
    --------------------------------------------------------------------------------
    31.条数据结构体
    来源:初始化点范围(Init_ADCPointRange)
    --------------------------------------------------------------------------------
    */
    internal static ADCPointRange_Type Init_ADCPointRange()
    {
        ADCPointRange_Type ADCPR;
        // Both points start at 0 and the scale at 1.
        ADCPR.StartPoint = 0;
        ADCPR.EndPoint = 0;
        ADCPR.Magnification = 1;
        return ADCPR;
    }
    internal static ADCPointRange_Type[] Init_ADCPointRange(int Number)
    {
        ADCPointRange_Type[] APR = new ADCPointRange_Type[Number];
        // Number 0 returns an empty array; each element is built by the single-range overload.
        for (int i = 0; i <= Number - 1; i++)
        {
            APR[i] = Init_ADCPointRange();
        }
        return APR;
    }
    internal static PortPointRange_Type Init_PortPointRange()
    {
        PortPointRange_Type PPR;
        // Same defaults as the ADC range: points 0 and scale 1.
        PPR.StartPoint = 0;
        PPR.EndPoint = 0;
        PPR.Magnification = 1;
        return PPR;
    }
    internal static PortPointRange_Type[] Init_PortPointRange(int Number)
    {
        PortPointRange_Type[] PPR = new PortPointRange_Type[Number];
        for (int i = 0; i <= Number - 1; i++)
        {
            PPR[i] = Init_PortPointRange();
        }
        return PPR;
    }

    internal static LimitTime_Type Init_LimitTime()
    {
        LimitTime_Type TR;
        // Each of the four fields takes its own clock reading.
        TR.TotalStart = DateTime.Now;
        TR.TotalStop = DateTime.Now;
        TR.SegmentStart = DateTime.Now;
        TR.SegmentStop = DateTime.Now;
        return TR;
    }

    /// <summary>
    /// Returns text exactly Length characters long: longer input is cut, shorter input is padded on
    /// the right with spaces. For example, ("ABCDE", 3) gives "ABC" and ("AB", 4) gives "AB  ".
    /// Length counts .NET char units, so a wide character counts as one. A null Original throws on
    /// the Length check, and a Length of 0 or less gives "" for any non-empty input.
    /// </summary>
    internal static string Adjust_StringLength(string Original, int Length)
    {
        string TR = "";
        if (Original.Length > Length)
        {
            // Copies the first Length characters one at a time.
            for (int i = 0; i <= Length - 1; i++)
            {
                TR += Original[i];
            }
        }
        else
        {
            TR = Original;
            // Appends Length - Original.Length spaces; when the lengths are equal, the loop does
            // not run and the original is returned unchanged.
            for (int i = 0; i <= Length - Original.Length - 1; i++)
            {
                TR += " ";
            }
        }
        return TR;
    }

    /// <summary>
    /// Maps a date's weekday to a one-character Japanese name, e.g. Monday to 月 and Sunday to 日.
    /// </summary>
    internal static string EnumName_DatOfWeek(DateTime Date)
    {
        string TR = "";
        // The seven cases cover every named DayOfWeek value, so the empty default is returned only
        // for a value outside the enum.
        switch (Date.DayOfWeek)
        {
            case DayOfWeek.Monday:
                TR = "月";
                break;
            case DayOfWeek.Tuesday:
                TR = "火";
                break;
            case DayOfWeek.Wednesday:
                TR = "水";
                break;
            case DayOfWeek.Thursday:
                TR = "木";
                break;
            case DayOfWeek.Friday:
                TR = "金";
                break;
            case DayOfWeek.Saturday:
                TR = "土";
                break;
            case DayOfWeek.Sunday:
                TR = "日";
                break;
        }
        return TR;
    }

}
}
