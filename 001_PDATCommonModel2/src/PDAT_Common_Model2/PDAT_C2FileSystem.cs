/*
 * Builds the folder and file paths under which a measurement system keeps its settings and
 * recorded data, and writes and reads those records. Paths are built in layers: a root folder, a
 * system-files folder for settings, and a data folder split by year, month and day, with one
 * folder per remote named from its MAC bytes. The ASCII writers turn a remote's configuration and
 * samples into labelled text lines. The binary Write_ and Read_ pairs store the same records field
 * by field with BinaryWriter and BinaryReader, each reader consuming bytes in exactly the order
 * and widths its writer produced. Sample rows are always walked from CurrentPosition down to 0,
 * and Read_Company also overwrites the shared ClientIndex value.
 */
using System;
using System.IO;

using static PDAT_Common_Model2.PDAT_C2Constant;
using static PDAT_Common_Model2.PDAT_C2Parameter;

namespace PDAT_Common_Model2
{
    /// <summary>
    /// All members are static helpers with no instance state. Apart from their arguments, the clock
    /// and the output streams, the only outside state they touch is ClientIndex, which the Company
    /// routines write and read.
    /// </summary>
    public class PDAT_C2FileSystem
    {
        /// <summary>
        /// Drive prefix, used only when the platform's directory separator is a backslash;
        /// elsewhere the root path starts at the filesystem root.
        /// </summary>
        public const string Main_Disk = @"C:";
        public const string Main_Dir = @"PDATSystem2";
        public const string System_Dir = @"SystemFiles";

        /// <summary>
        /// Each settings file is a name/extension pair, and the matching *_FileName method joins
        /// the pair under System_Dir_FolderName with a dot between them.
        /// </summary>
        public const string Remote_File_Name = @"Remotes";
        public const string Remote_Ext = @"PMT";

        public const string Node_File_Nmae = @"Node";
        public const string Node_Ext = @"RNF";

        public const string RadioSetting_File_Name = @"RadioSetting";
        public const string RadioSetting_Ext = @"PRS";

        public const string AlarmSetting_File_Name = @"AlarmSetting";
        public const string AlarmSetting_Ext = @"PAS";

        public const string MeasureSetting_File_Name = @"MeasureSetting";
        public const string MeasureSetting_Ext = @"PMS";

        public const string Company_File_Name = @"Company";
        public const string Company_Ext = @"PCF";

        public const string LotNumber_File_Name = @"LotNumber";
        public const string LotNumber_Ext = @"PLN";

        public const string Product_File_Name = @"Product";
        public const string Product_Ext = @"PPN";

        public const string PrintInfo_File_Name = @"PrintInfo";
        public const string PrintInfo_Ext = @"PRI";

        /// <summary>
        /// Leads every per-remote data folder name and is followed by the sixteen hex digits built
        /// from the remote's MAC bytes.
        /// </summary>
        public const string Remote_Prefix = @"PDATM2";

        public const string Data_Dir = @"DataFiles";
        public const string DataASCII_Ext = @"PDA";
        public const string DataBinary_Ext = @"PDB";

        /// <summary>
        /// Marker strings written at the start of the binary header, ADC section and port section,
        /// in front of that section's fields.
        /// </summary>
        public const string DataFileHeader = @"PDATM2Header";
        public const string DataFileADCData = @"PDATM2ADCData";
        public const string DataFilePortData = @"PDATM2PortData";

        public const string XLSHolderName = @"MTCXLSHolder";
        public const string XLSFile_Ext = @"txt";

        public static string Main_Dir_FolderName()
        {
            // Example: on Windows this gives "C:" + "\" + "PDATSystem2" = "C:\PDATSystem2"; with a
            // "/" separator Name starts empty and the result is "/PDATSystem2".
            string Name = Path.DirectorySeparatorChar == '\\' ? Main_Disk : "";
            Name += Path.DirectorySeparatorChar + Main_Dir;
            return (Name);
        }

        public static string Data_Dir_FolderName()
        {
            string Name = Main_Dir_FolderName();

            // Appends to the root, so on Windows the result is "C:\PDATSystem2\DataFiles".
            Name += Path.DirectorySeparatorChar + Data_Dir;
            return (Name);
        }
        public static string System_Dir_FolderName()
        {
            string Name = Main_Dir_FolderName();

            // Example on Windows: "C:\PDATSystem2\SystemFiles"; every settings file path below
            // starts from this value.
            Name += Path.DirectorySeparatorChar + System_Dir;
            return(Name);
        }
        public static string Remote_FileName()
        {
            string Name = System_Dir_FolderName();

            // Example on Windows: "C:\PDATSystem2\SystemFiles\Remotes.PMT".
            Name += Path.DirectorySeparatorChar + Remote_File_Name + @"." + Remote_Ext;
            return(Name);
        }

        /// <summary>
        /// The folder name depends on the local clock at the moment of the call, so the same remote
        /// maps to a new data folder each new day.
        /// </summary>
        public static string Year_FolderName()
        {
            string Name = Data_Dir_FolderName();

            // Pads the year to four digits and adds the year character as a suffix.
            Name = Name + Path.DirectorySeparatorChar + string.Format("{0:0000}年", DateTime.Now.Year);
            return (Name);
        }
        public static string Month_FolderName()
        {
            string Name = Year_FolderName();

            // Pads the month to two digits, so month 3 becomes "03" followed by the month
            // character.
            Name = Name + Path.DirectorySeparatorChar + string.Format("{0:00}月", DateTime.Now.Month);
            return (Name);
        }
        public static string Date_FolderName()
        {
            string Name=Month_FolderName() ;

            // The day folder name repeats the month as well as the day, so the month appears in
            // both this level and its parent level.
            Name = Name + Path.DirectorySeparatorChar + string.Format("{0:00}月{1:00}日", DateTime.Now.Month, DateTime.Now.Day);
            return (Name);
        }
        /// <summary>
        /// Requires Remote.MacAddress to hold at least eight bytes, because indexes 0 through 7 are
        /// read directly.
        /// </summary>
        public static string RemoteData_FolderName(Remote_Type Remote)
        {
            string Name=Date_FolderName() ;

            // The MAC bytes are written in reverse index order, each as two uppercase hex digits.
            // Example: MacAddress[7] = 0x1A puts "1A" right after the prefix, and MacAddress[0] =
            // 0x05 ends the name with "05".
            Name += Path.DirectorySeparatorChar + string.Format(
                "{0}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}{8:X2}",
                Remote_Prefix,
                Remote.MacAddress[7],
                Remote.MacAddress[6],
                Remote.MacAddress[5],
                Remote.MacAddress[4],
                Remote.MacAddress[3],
                Remote.MacAddress[2],
                Remote.MacAddress[1],
                Remote.MacAddress[0]);
            return (Name);
        }
        public static string ASCII_DataFileName(Remote_Type Remote)
        {
            string Name=RemoteData_FolderName(Remote) ;

            // The text file and the binary file for a remote share the same folder and base name,
            // RemoteName, and differ only by extension.
            Name += Path.DirectorySeparatorChar + Remote.RemoteName + @"." + DataASCII_Ext;
            return (Name);
        }
        public static string Binary_DataFileName(Remote_Type Remote)
        {
            string Name = RemoteData_FolderName(Remote);

            Name += Path.DirectorySeparatorChar + Remote.RemoteName + @"." + DataBinary_Ext;
            return (Name);
        }

        public static void Write_ASCII_Channel(StreamWriter w, int Number, Channel_Type Channel)
        {
            // Inactive channels produce no output at all, so the channel numbers the caller passes
            // can leave gaps in the text.
            if (Channel.Active)
            {
                // The unit name is looked up once and then appended after each of the four limit
                // values below.
                string Un = EnumName_Unit(Channel.Kind);
                w.WriteLine("第{0}チャンネル種：{1}　チャンネル情報：{2}", Number,EnumName_ChannelKind(Channel.Kind),Channel.ChannelInfo);
                w.WriteLine("チャンネル位置： {0}", Channel.ChannelLocation);
                // Limits are printed with one decimal place. On the next lines ADCA is printed
                // with four places and ADCB with two, so stored values are rounded in the text.
                w.WriteLine("許容値：最大：{0:0.0}{1} 最小：{2:0.0}{3}",Channel.PermittedMax,Un,Channel.PermittedMin,Un);
                w.WriteLine("設定値：最大：{0:0.0}{1} 最小：{2:0.0}{3}",Channel.AbsoluteMax,Un,Channel.AbsoluteMin,Un);
                w.WriteLine("変換係数：A値：{0:0.0000} B値：{1:0.00}",Channel.ADCA,Channel.ADCB);
            }
        }

        public static void Write_ASCII_PortHeader(StreamWriter w, Remote_Type Remote)
        {
            // Port0 through Port5 are labelled 1 through 6. Each active port writes two lines:
            // name and priority label first, then direction and line colour.
            if (Remote.Port0.Active)
            {
                w.WriteLine("第{0}指標：{1}　指標名称：{2}",1,Remote.Port0.Name,EnumName_PortDispPriorityIndex(Remote.Port0.PortDispPriorityIndex));
                w.WriteLine("方向： {0}  線色： {1}",EnumName_PortDirection(Remote.Port0.PortDiection),EnumName_PortDispColorIndex(Remote.Port0.PortDispColorIndex));
            }

            if (Remote.Port1.Active)
            {
                w.WriteLine("第{0}指標：{1}　指標名称：{2}", 2, Remote.Port1.Name, EnumName_PortDispPriorityIndex(Remote.Port1.PortDispPriorityIndex));
                w.WriteLine("方向： {0}  線色： {1}", EnumName_PortDirection(Remote.Port1.PortDiection), EnumName_PortDispColorIndex(Remote.Port1.PortDispColorIndex));
            }
            if (Remote.Port2.Active)
            {
                w.WriteLine("第{0}指標：{1}　指標名称：{2}", 3, Remote.Port2.Name, EnumName_PortDispPriorityIndex(Remote.Port2.PortDispPriorityIndex));
                w.WriteLine("方向： {0}  線色： {1}", EnumName_PortDirection(Remote.Port2.PortDiection), EnumName_PortDispColorIndex(Remote.Port2.PortDispColorIndex));
            }
            if (Remote.Port3.Active)
            {
                w.WriteLine("第{0}指標：{1}　指標名称：{2}", 4, Remote.Port3.Name, EnumName_PortDispPriorityIndex(Remote.Port3.PortDispPriorityIndex));
                w.WriteLine("方向： {0}  線色： {1}", EnumName_PortDirection(Remote.Port3.PortDiection), EnumName_PortDispColorIndex(Remote.Port3.PortDispColorIndex));
            }
            if (Remote.Port4.Active)
            {
                w.WriteLine("第{0}指標：{1}　指標名称：{2}", 5, Remote.Port4.Name, EnumName_PortDispPriorityIndex(Remote.Port4.PortDispPriorityIndex));
                w.WriteLine("方向： {0}  線色： {1}", EnumName_PortDirection(Remote.Port4.PortDiection), EnumName_PortDispColorIndex(Remote.Port4.PortDispColorIndex));
            }
            if (Remote.Port5.Active)
            {
                w.WriteLine("第{0}指標：{1}　指標名称：{2}", 6, Remote.Port5.Name, EnumName_PortDispPriorityIndex(Remote.Port5.PortDispPriorityIndex));
                w.WriteLine("方向： {0}  線色： {1}", EnumName_PortDirection(Remote.Port5.PortDiection), EnumName_PortDispColorIndex(Remote.Port5.PortDispColorIndex));
            }
        }

        public static void Write_ASCII_Remote(StreamWriter w, Remote_Type Remote)
        {
            // The remote's identity lines are written before any channel or port block, so every
            // text header starts with the same fields.
            w.WriteLine("測定子機名：　{0}", Remote.RemoteName);
            w.WriteLine("測定子機の場所： {0} ", Remote.RemoteSite);
            w.WriteLine("Lot番号 : {0}", Remote.LotNumber);
            w.WriteLine("測定方法：{0}", EnumName_MeasureConfig(Remote.MeasureConfig));
            // Sampling is in milliseconds and is split into minutes and leftover seconds. Example:
            // 90500 gives 90500/60000 = 1 minute and (90500/1000)%60 = 90%60 = 30 seconds; the 500
            // ms remainder is dropped.
            w.WriteLine("測定間隔：{0}分{1}秒",Remote.Sampling/60000,(Remote.Sampling/1000)%60);
            w.WriteLine("測定構成： {0} 　試験指標：{1}", EnumName_MeasureConfig(Remote.MeasureConfig),EnumName_TestingStatus(Remote.TestingStatus));
            // The measure configuration selects which blocks follow. PortADC writes the channel
            // blocks first and then the port block.
            switch (Remote.MeasureConfig)
            {
                case MeasureConfig_Type.ADCOnly:
                    Write_ASCII_Channel(w, 1, Remote.Channel0);
                    Write_ASCII_Channel(w, 2, Remote.Channel1);
                    Write_ASCII_Channel(w, 3, Remote.Channel2);
                    break;
                case MeasureConfig_Type.PortOnly:
                    Write_ASCII_PortHeader(w, Remote);
                    break;
                case MeasureConfig_Type.PortADC:
                    Write_ASCII_Channel(w, 1, Remote.Channel0);
                    Write_ASCII_Channel(w, 2, Remote.Channel1);
                    Write_ASCII_Channel(w, 3, Remote.Channel2);
                    Write_ASCII_PortHeader(w, Remote);
                    break;
                // Configuration values that are not listed here fall through the switch, so only
                // the identity lines are written for them.
                case MeasureConfig_Type.NoneAtAll:
                    break;
            }
        }

        /// <summary>
        /// Writes nothing and returns false unless the remote is both Active and MeasureStatus is
        /// set, so a false result does not always mean a write failed.
        /// </summary>
        public static bool Write_ASCII_Header(StreamWriter w, Remote_Type Remote)
        {// if success return true else return false
            bool Result=false ;

            if (Remote.Active && Remote.MeasureStatus)
            {
                try
                {
                    // Result is set to true before writing so that an exception thrown from any
                    // WriteLine inside Write_ASCII_Remote leaves the method returning false.
                    Result = true;
                    Write_ASCII_Remote(w, Remote);
                }
                catch (Exception)
                {
                    Result = false;
                }
            }
            return (Result);
        }

        public static void Write_ASCII_PortData(StreamWriter w, Remote_Type Remote, PortData_Type PortData)
        {
            string State ="";
            string Status ="";
            int cnt = 0;

            if (Remote.Active)
            {
                // Rows run from index CurrentPosition down to 0, numbered from 1 by cnt. Example:
                // CurrentPosition 2 writes indexes 2, 1, 0 as rows 0001, 0002, 0003. A
                // CurrentPosition of -1 writes no rows.
                for (int i = Remote.CurrentPosition; i >=0; i--)
                {
                    DateTime dt = PortData.MeasuredTime[i];
                    w.Write("{0:0000} {1:0000}年{2:00}月{3:00}日{4:00}時{5:00}分{6:00}秒 ", ++cnt, dt.Year, dt.Month, dt.Day,dt.Hour, dt.Minute, dt.Second);
                    if (Remote.Port0.Active)
                    {
                        // Port n is read from bit n of both the data byte and the status byte, so
                        // Port0 uses 0x01 and Port5 uses 0x20. Example: a data byte of 0x05 shows
                        // 1 for Port0 and Port2 and 0 for the other ports.
                        State = (PortData.PortData[i] & 0x01) > 0 ? "１" : "０";
                        Status = (PortData.PortStatus[i] & 0x01) > 0 ? "異常" : "正常";
                        w.Write("指標{0}：値 {1} 状態 {2} ", 1, State,Status);
                    }
                    if (Remote.Port1.Active)
                    {
                        State = (PortData.PortData[i] & 0x02) > 0 ? "１" : "０";
                        Status = (PortData.PortStatus[i] & 0x02) > 0 ? "異常" : "正常";
                        w.Write("指標{0}：値 {1} 状態 {2} ", 2, State, Status);
                    }
                    if (Remote.Port2.Active)
                    {
                        State = (PortData.PortData[i] & 0x04) > 0 ? "１" : "０";
                        Status = (PortData.PortStatus[i] & 0x04) > 0 ? "異常" : "正常";
                        w.Write("指標{0}：値 {1} 状態 {2} ", 3, State, Status);
                    }
                    if (Remote.Port3.Active)
                    {
                        State = (PortData.PortData[i] & 0x08) > 0 ? "１" : "０";
                        Status = (PortData.PortStatus[i] & 0x08) > 0 ? "異常" : "正常";
                        w.Write("指標{0}：値 {1} 状態 {2} ", 4, State, Status);
                    }
                    if (Remote.Port4.Active)
                    {
                        State = (PortData.PortData[i] & 0x10) > 0 ? "１" : "０";
                        Status = (PortData.PortStatus[i] & 0x10) > 0 ? "異常" : "正常";
                        w.Write("指標{0}：値 {1} 状態 {2} ", 5, State, Status);
                    }
                    if (Remote.Port5.Active)
                    {
                        State = (PortData.PortData[i] & 0x20) > 0 ? "１" : "０";
                        Status = (PortData.PortStatus[i] & 0x20) > 0 ? "異常" : "正常";
                        w.Write("指標{0}：値 {1} 状態 {2} ", 6, State, Status);
                    }
                    // Every row ends with a line break, even when no port is active and the row
                    // holds only its counter and time stamp.
                    w.WriteLine();
                }
            }
        }

        /// <summary>
        /// Turns the status byte at Pos into a fixed-width field. Bit k (0x01 through 0x80) places
        /// digit k+1 in its own slot, or a space when the bit is clear, so the columns stay
        /// aligned.
        /// </summary>
        public static string Data_Status(ADCData_Type Data, int Pos)
        {
            string str="状況:";

            bool None = true;
            // The same status byte is used for every channel of a row, so Write_ASCII_ADCData
            // prints identical status text after each active channel.
            byte St = Data.ADCStatus[Pos];
            if ((St & 0x01) > 0)
            {
                str += "1";
                None = false;
            }
            else
            {
                str += " ";
            }

            if ((St & 0x02) > 0)
            {
                str += "2";
                None = false;
            }
            else
            {
                str += " ";
            }

            if ((St & 0x04) > 0)
            {
                str += "3";
                None = false;
            }
            else
            {
                str += " ";
            }

            if ((St & 0x08) > 0)
            {
                str += "4";
                None = false;
            }
            else
            {
                str += " ";
            }

            if ((St & 0x10) > 0)
            {
                str += "5";
                None = false;
            }
            else
            {
                str += " ";
            }

            if ((St & 0x20) > 0)
            {
                str += "6";
                None = false;
            }
            else
            {
                str += " ";
            }

            if ((St & 0x40) > 0)
            {
                str += "7";
                None = false;
            }
            else
            {
                str += " ";
            }
            if ((St & 0x80) > 0)
            {
                str += "8";
                None = false;
            }
            else
            {
                str += " ";
            }

            // When no bit is set the prefix is dropped too and the result is the empty string.
            // Example: 0x05 gives the prefix followed by "1 3     ", while 0x00 gives "".
            if (None)
            {
                str = "";
            }
            return (str);
        }

        public static void Write_ASCII_ADCData(StreamWriter w, Remote_Type Remote,ADCData_Type ADCData)
        {
            int cnt = 0;

            // Same row order and numbering as Write_ASCII_PortData. Channel0 through Channel2
            // appear as S1 through S3, each with its corrected value at three decimals and the
            // unit of that channel's kind.
            if (Remote.Active)
            {
                for (int i = Remote.CurrentPosition; i >= 0; i--)
                {
                    DateTime dt = ADCData.MeasuredTime[i];
                    w.Write("{0:0000} {1:0000}年{2:00}月{3:00}日{4:00}時{5:00}分{6:00}秒 ", ++cnt, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                    if (Remote.Channel0.Active)
                    {
                        // Reads ADCData.Channel0 at index i, so the sample arrays must hold at
                        // least CurrentPosition + 1 entries.
                        w.Write("S1:{0:0.000}{1} {2}", ADCData.Channel0[i].CorrecteddData, EnumName_Unit(Remote.Channel0.Kind), Data_Status(ADCData, i));
                    }
                    if (Remote.Channel1.Active)
                    {
                        w.Write("S2:{0:0.000}{1} {2}", ADCData.Channel1[i].CorrecteddData, EnumName_Unit(Remote.Channel1.Kind), Data_Status(ADCData, i));
                    }
                    if (Remote.Channel2.Active)
                    {
                        w.Write("S3:{0:0.000}{1} {2}", ADCData.Channel2[i].CorrecteddData, EnumName_Unit(Remote.Channel2.Kind), Data_Status(ADCData, i));
                    }
                    w.WriteLine();
                }
            }
        }

        /// <summary>
        /// Returns true unless a writer throws. Unlike Write_ASCII_Header it does not check
        /// MeasureStatus, and the Active check happens inside each data writer.
        /// </summary>
        public static bool Write_ASCII_Data(StreamWriter w, Remote_Type Remote, ADCData_Type ADCData, PortData_Type PortData)
        {
            bool Result = true;

            try
            {
                switch (Remote.MeasureConfig)
                {
                    case MeasureConfig_Type.ADCOnly:
                        Write_ASCII_ADCData(w, Remote, ADCData);
                        break;
                    case MeasureConfig_Type.PortOnly:
                        Write_ASCII_PortData(w, Remote, PortData);
                        break;
                    case MeasureConfig_Type.PortADC:
                        Write_ASCII_ADCData(w, Remote, ADCData);
                        Write_ASCII_PortData(w, Remote, PortData);
                        break;
                    case MeasureConfig_Type.NoneAtAll:
                        break;
                    // Configuration values not named above are written as both ADC and port data,
                    // the same as PortADC.
                    default:
                        Write_ASCII_ADCData(w, Remote, ADCData);
                        Write_ASCII_PortData(w, Remote, PortData);
                        break;
                }
            }
            catch (Exception)
            {
                Result = false;
            }
            return (Result);
        }
        // Binary File Reading and Writing Routines

        public static bool Write_Binary_Header(BinaryWriter w, Remote_Type Remote)
        {
            bool Result = false;
            // An inactive remote writes nothing and returns false. Otherwise Result is set first
            // so that an exception thrown partway through the header turns it back to false.
            if (Remote.Active)
            {
                try
                {
                    Result = true;
                    // BinaryWriter stores strings with a length prefix, so the marker can be read
                    // back with ReadString ahead of the fields written by Write_Remote.
                    w.Write(DataFileHeader);
                    Write_Remote(w, Remote);
                }
                catch (Exception)
                {
                    Result = false;
                }
            }
            return (Result);
        }
        /// <summary>
        /// Section layout: marker string, MeasureStatus flag, and when that flag is true, three
        /// channel-active flags, the position as Int16, and then CurrentPosition + 1 rows. Any
        /// reader must follow the same flags to know which channel triples are present in each row.
        /// </summary>
        public static void Write_Binary_ADCData(BinaryWriter w, Remote_Type Remote, ADCData_Type Data)
        {
            w.Write(DataFileADCData);
            w.Write(Remote.MeasureStatus);

            if (Remote.MeasureStatus)
            {
                w.Write(Remote.Channel0.Active);
                w.Write(Remote.Channel1.Active);
                w.Write(Remote.Channel2.Active);
                // The position is stored as a 16-bit value, so the format only holds positions up
                // to 32767, although the loop below runs on the full int.
                w.Write((Int16)Remote.CurrentPosition);
                for (int i = Remote.CurrentPosition; i >= 0; i--)
                {
                    DateTime T = Data.MeasuredTime[i];
                    // Each row starts with its index as a 32-bit int, then six ints for year,
                    // month, day, hour, minute and second.
                    w.Write((int)i);
                    w.Write(T.Year);
                    w.Write(T.Month);
                    w.Write(T.Day);
                    w.Write(T.Hour);
                    w.Write(T.Minute);
                    w.Write(T.Second);

                    if (Remote.Channel0.Active)
                    {
                        w.Write(Data.Channel0[i].RawData);
                        // The calculated and corrected values are narrowed to float for storage,
                        // so they lose precision relative to the in-memory values.
                        w.Write((float)Data.Channel0[i].CalculatedData);
                        w.Write((float)Data.Channel0[i].CorrecteddData);
                    }
                    if (Remote.Channel1.Active)
                    {
                        w.Write(Data.Channel1[i].RawData);
                        w.Write((float)Data.Channel1[i].CalculatedData);
                        w.Write((float)Data.Channel1[i].CorrecteddData);
                    }
                    if (Remote.Channel2.Active)
                    {
                        w.Write(Data.Channel2[i].RawData);
                        w.Write((float)Data.Channel2[i].CalculatedData);
                        w.Write((float)Data.Channel2[i].CorrecteddData);
                    }
                    // The status byte ends each row after the channel triples, whatever
                    // combination of channels is active.
                    w.Write(Data.ADCStatus[i]);
                }
            }
        }
        /// <summary>
        /// Same framing as the ADC section: marker and MeasureStatus first, then six port-active
        /// flags, the Int16 position, and rows from CurrentPosition down to 0.
        /// </summary>
        public static void Write_Binary_PortData(BinaryWriter w, Remote_Type Remote, PortData_Type PortData)
        {
            w.Write(DataFilePortData);
            w.Write(Remote.MeasureStatus);

            if (Remote.MeasureStatus)
            {
                w.Write(Remote.Port0.Active);
                w.Write(Remote.Port1.Active);
                w.Write(Remote.Port2.Active);
                w.Write(Remote.Port3.Active);
                w.Write(Remote.Port4.Active);
                w.Write(Remote.Port5.Active);
                w.Write((Int16)Remote.CurrentPosition);

                for (int i =  Remote.CurrentPosition; i >= 0 ; i--)
                {
                    DateTime T = PortData.MeasuredTime[i];
                    w.Write((int)i);
                    w.Write(T.Year);
                    w.Write(T.Month);
                    w.Write(T.Day);
                    w.Write(T.Hour);
                    w.Write(T.Minute);
                    w.Write(T.Second);
                    w.Write(PortData.PortData[i]);
                    w.Write(PortData.PortStatus[i]);
                    // Each row stores the data and status values as they are, and narrows the
                    // colour index to one byte.
                    w.Write((byte)PortData.ColorIndex[i]);
                }
            }
        }
        /// <summary>
        /// Both enums are narrowed here, direction and alarm status to a byte and the display
        /// indexes to Int16, and Read_Port must use exactly these widths to stay aligned with the
        /// stream.
        /// </summary>
        public static void Write_Port(BinaryWriter w, Port_Type Port)
        {
            w.Write(Port.Active);
            w.Write(Port.Name);
            w.Write((byte)Port.PortDiection);
            w.Write((byte)Port.AlarmStatus);
            w.Write(Port.PortLogic);
            w.Write((Int16)Port.PortDispPriorityIndex);
            w.Write((Int16)Port.PortDispColorIndex);
        }
        public static Port_Type Read_Port(BinaryReader r)
        {
            // Object initializers are evaluated in textual order, so the reads below happen in the
            // same order as the writes in Write_Port.
            Port_Type Port = new Port_Type()
            {
                Active = r.ReadBoolean(),
                Name = r.ReadString(),
                PortDiection = (PortDirection_Type)r.ReadByte(),
                AlarmStatus = (AlarmStatus_Type)r.ReadByte(),
                PortLogic = r.ReadBoolean(),
                PortDispPriorityIndex = (PortDispPriorityIndex_Type)r.ReadInt16(),
                PortDispColorIndex = (PortDispColorIndex_Type)r.ReadInt16(),
            };
            return (Port);
        }
        public static Channel_Type Read_Channel(BinaryReader r)
        {
            // Starting from Init_Channel means any Channel_Type field that is not read below keeps
            // its initial value instead of its default.
            Channel_Type Channel = Init_Channel();

            // Field order mirrors Write_Channel: flag, kind as Int16, two strings, six doubles,
            // unit string, ADCA, ADCB, and AveragePoint as Int32.
            Channel.Active = r.ReadBoolean();
            Channel.Kind = (ChannelKind_Type)r.ReadInt16();
            Channel.ChannelInfo = r.ReadString();
            Channel.ChannelLocation = r.ReadString();
            Channel.AbsoluteMax = r.ReadDouble();
            Channel.AbsoluteMin = r.ReadDouble();
            Channel.PermittedMax = r.ReadDouble();
            Channel.PermittedMin = r.ReadDouble();
            Channel.DisplayMax = r.ReadDouble();
            Channel.DisplayMin = r.ReadDouble();
            Channel.Unit = r.ReadString();
            Channel.ADCA = r.ReadDouble();
            Channel.ADCB = r.ReadDouble();
            Channel.AveragePoint = r.ReadInt32();
            return (Channel);
        }
        public static void Write_Channel(BinaryWriter w, Channel_Type Channel)
        {
            w.Write(Channel.Active);
            w.Write((Int16)Channel.Kind);
            w.Write(Channel.ChannelInfo);
            w.Write(Channel.ChannelLocation);
            w.Write((double)Channel.AbsoluteMax);
            w.Write((double)Channel.AbsoluteMin);
            w.Write((double)Channel.PermittedMax);
            w.Write((double)Channel.PermittedMin);
            w.Write((double)Channel.DisplayMax);
            w.Write((double)Channel.DisplayMin);
            w.Write(Channel.Unit);
            w.Write((double)Channel.ADCA);
            w.Write((double)Channel.ADCB);
            w.Write(Channel.AveragePoint);
        }
        /// <summary>
        /// The three preset channel kinds are stored as single bytes, unlike Channel_Type.Kind,
        /// which is stored as Int16.
        /// </summary>
        public static PresetChannel_Type Read_PresetChannel(BinaryReader r)
        {
            PresetChannel_Type PresetChannel = new PresetChannel_Type()
            {
                Channel0 = (ChannelKind_Type)r.ReadByte(),
                Channel1 = (ChannelKind_Type)r.ReadByte(),
                Channel2 = (ChannelKind_Type)r.ReadByte(),
            };
            return (PresetChannel);
        }
        public static void Write_PresetChannel(BinaryWriter w, PresetChannel_Type PresetChannel)
        {
            w.Write((byte)PresetChannel.Channel0);
            w.Write((byte)PresetChannel.Channel1);
            w.Write((byte)PresetChannel.Channel2);
        }
        /// <summary>
        /// Mirrors Write_PWM: flag, two strings, and the frequency read as UInt32.
        /// </summary>
        public static PWM_Type Read_PWM(BinaryReader r)
        {
            PWM_Type PWM = new PWM_Type()
            {
                Active = r.ReadBoolean(),
                PWMInfo = r.ReadString(),
                PWMLocation = r.ReadString(),
                Frequency = r.ReadUInt32(),
            };
            return (PWM);
        }
        public static void Write_PWM(BinaryWriter w, PWM_Type PWM)
        {
            w.Write(PWM.Active);
            w.Write(PWM.PWMInfo);
            w.Write(PWM.PWMLocation);
            w.Write(PWM.Frequency);
        }
        /// <summary>
        /// Reads eleven bytes: three upper-limit flags, three lower-limit flags, three reply flags,
        /// then the battery and temperature flags.
        /// </summary>
        public static ADCData_Status_Type Read_Data_Status(BinaryReader r)
        {
            ADCData_Status_Type Data_Status = default(ADCData_Status_Type);
            int i, k,l;
            Data_Status.OffUpperLimit = new bool[3];
            Data_Status.OffLowerLimit = new bool[3];
            Data_Status.Reply = new bool[3];
            // ZeroValue is allocated but is not part of the stored layout, so after a read it
            // always holds three false entries.
            Data_Status.ZeroValue = new bool[3];

            for (i = 0; i < 3; i++)
            {
                Data_Status.OffUpperLimit[i] = r.ReadBoolean();
            }
            for (k = 0; k < 3; k++)
            {
                Data_Status.OffLowerLimit[k] = r.ReadBoolean();
            }
            for ( l = 0; l < 3; l++)
            {
                Data_Status.Reply[l] = r.ReadBoolean();
            }
            Data_Status.BattryLow = r.ReadBoolean();
            Data_Status.InterTempHigh = r.ReadBoolean();
            return (Data_Status);
        }
        /// <summary>
        /// Requires OffUpperLimit, OffLowerLimit and Reply to be non-null with at least three
        /// entries each. ZeroValue is not written.
        /// </summary>
        public static void Write_ADCData_Status(BinaryWriter w, ADCData_Status_Type Data_Status)
        {
            int i;
            for(i=0;i<3;i++)
            {
                w.Write(Data_Status.OffUpperLimit[i]);
            }
            for (int j = 0; j < 3; j++)
            {
                w.Write(Data_Status.OffLowerLimit[j]);
            }
            for (int k = 0; k < 3; k++)
            {
                w.Write(Data_Status.Reply[k]);
            }
            w.Write(Data_Status.BattryLow);
            w.Write(Data_Status.InterTempHigh);
        }
        /// <summary>
        /// Layout order: three flags, two Int16 enums, two network bytes, eight MAC bytes, four
        /// strings, the testing byte, eleven status bytes, Sampling, LastDisplayed, the presets,
        /// then three channels, six ports and two PWM blocks. Read_Remote relies on this exact
        /// order.
        /// </summary>
        public static void Write_Remote(BinaryWriter w, Remote_Type  Remote)
        {
            w.Write(Remote.Active);
            w.Write(Remote.Assigned);
            w.Write(Remote.MeasureStatus);
            // Enums are widened or narrowed to fixed sizes, Int16 for these two and a byte for
            // TestingStatus, so their stored width does not depend on the enum's underlying type.
            w.Write((Int16)Remote.ShowPageSelect);
            w.Write((Int16)Remote.MeasureConfig);

            for (int i = 0; i < 2; i++)
            {
                w.Write(Remote.NetworkAddress[i]);
            }
            for (int i = 0; i < 8; i++)
            {
                w.Write(Remote.MacAddress[i]);
            }
            w.Write(Remote.RemoteName);
            w.Write(Remote.RemoteSite);
            w.Write(Remote.ProductName);
            w.Write(Remote.LotNumber);
            w.Write((byte)Remote.TestingStatus);
            Write_ADCData_Status(w,Remote.DataStatus);
            // Sampling is written using its own static type, and Read_Remote reads it back with
            // ReadUInt64, so the two widths must agree.
            w.Write(Remote.Sampling);
            w.Write(Remote.LastDisplayed);
            Write_PresetChannel(w, Remote.PresetChannel);
            Write_Channel(w,Remote.Channel0);
            Write_Channel(w,Remote.Channel1);
            Write_Channel(w,Remote.Channel2);
            Write_Port(w,Remote.Port0);
            Write_Port(w,Remote.Port1);
            Write_Port(w,Remote.Port2);
            Write_Port(w,Remote.Port3);
            Write_Port(w,Remote.Port4);
            Write_Port(w,Remote.Port5);
            Write_PWM(w,Remote.PWM0);
            Write_PWM(w,Remote.PWM1);
        }
        public static Remote_Type Read_Remote(BinaryReader r)
        {
            // The address loops below fill arrays in place, so the object returned by Init_Remote
            // must already hold NetworkAddress with at least two entries and MacAddress with at
            // least eight.
            Remote_Type Remote = Init_Remote();
 
            Remote.Active =  r.ReadBoolean();
            Remote.Assigned = r.ReadBoolean();
            Remote.MeasureStatus = r.ReadBoolean();
            Remote.ShowPageSelect = (ShowPageSelect_Type)r.ReadInt16();
            Remote.MeasureConfig = (MeasureConfig_Type)r.ReadInt16();
            for (int i = 0; i < 2; i++)
            {
                Remote.NetworkAddress[i] = r.ReadByte();
            }
            for (int i = 0; i < 8; i++)
            {
                Remote.MacAddress[i] = r.ReadByte();
            }
            Remote.RemoteName = r.ReadString();
            Remote.RemoteSite = r.ReadString();
            Remote.ProductName = r.ReadString();
            Remote.LotNumber = r.ReadString();
            Remote.TestingStatus = (TestingStatus_Type) r.ReadByte();
            Remote.DataStatus = Read_Data_Status(r);
            // Must stay in step with Write_Remote: Sampling is read as an unsigned 64-bit value
            // and LastDisplayed as Int32.
            Remote.Sampling = r.ReadUInt64();
            Remote.LastDisplayed = r.ReadInt32();
            Remote.PresetChannel = Read_PresetChannel(r);

            Remote.Channel0 = Read_Channel(r);
            Remote.Channel1 = Read_Channel(r);
            Remote.Channel2 = Read_Channel(r);
            Remote.Port0 = Read_Port(r);
            Remote.Port1 = Read_Port(r);
            Remote.Port2 = Read_Port(r);
            Remote.Port3 = Read_Port(r);
            Remote.Port4 = Read_Port(r);
            Remote.Port5 = Read_Port(r);
            Remote.PWM0 = Read_PWM(r);
            Remote.PWM1 = Read_PWM(r);
            return (Remote);
        }
        public static string Node_FileName()
        {
            string Name = System_Dir_FolderName();

            Name += Path.DirectorySeparatorChar + Node_File_Nmae + @"." + Node_Ext;
            return (Name);
        }
        /// <summary>
        /// Same pattern as Read_Remote, but shorter: flag, two address bytes, eight MAC bytes,
        /// name, hardware and config as Int16, three channels and six ports, with no status,
        /// sampling or PWM fields.
        /// </summary>
        public static Node_Type Read_Node(BinaryReader r)
        {
            // NetAddress and MAC are filled by index, so the node from Init_Node must hold arrays
            // with at least two and eight entries.
            Node_Type Node = Init_Node();

            Node.Exist = r.ReadBoolean();
            for (int i = 0; i < 2; i++)
                Node.NetAddress[i] = r.ReadByte();
            for (int i = 0; i < 8; i++)
                Node.MAC[i] = r.ReadByte();
            Node.Name = r.ReadString();
            Node.NodeHardWare = (NodeHardWare_Type)r.ReadInt16();
            Node.Config = (MeasureConfig_Type)r.ReadInt16();
            Node.Channel0 = Read_Channel(r);
            Node.Channel1 = Read_Channel(r);
            Node.Channel2 = Read_Channel(r);
            Node.Port0 = Read_Port(r);
            Node.Port1 = Read_Port(r);
            Node.Port2 = Read_Port(r);
            Node.Port3 = Read_Port(r);
            Node.Port4 = Read_Port(r);
            Node.Port5 = Read_Port(r);
            return (Node);
        }
        public static void Write_Node(BinaryWriter w, Node_Type Node)
        {
            w.Write(Node.Exist);
            for (int i = 0; i < 2; i++)
                w.Write(Node.NetAddress[i]);
            for (int i = 0; i < 8; i++)
                w.Write(Node.MAC[i]);
            w.Write(Node.Name);
            w.Write((Int16)Node.NodeHardWare);
            w.Write((Int16)Node.Config);
            Write_Channel(w, Node.Channel0);
            Write_Channel(w, Node.Channel1);
            Write_Channel(w, Node.Channel2);
            Write_Port(w, Node.Port0);
            Write_Port(w, Node.Port1);
            Write_Port(w, Node.Port2);
            Write_Port(w, Node.Port3);
            Write_Port(w, Node.Port4);
            Write_Port(w, Node.Port5);
        }

        public static string RadioSetting_FileName()
        {
            string Name = System_Dir_FolderName();

            Name += Path.DirectorySeparatorChar + RadioSetting_File_Name + @"." + RadioSetting_Ext;
            return (Name);
        }
        /// <summary>
        /// Radio enums from LPR2430ERAV2.Constant are all stored as Int16, and the three byte
        /// arrays hold two, two and eight bytes in that order.
        /// </summary>
        public static RadioSetting_Type Read_RadioSetting(BinaryReader r)
        {
            RadioSetting_Type RadioSetting = Init_RadioSetting();

            RadioSetting.DeviceMode = (LPR2430ERAV2.Constant.DeviceMode)r.ReadInt16();
            RadioSetting.ProtocolMode = (LPR2430ERAV2.Constant.ProtocolMode)r.ReadInt16();
            RadioSetting.InitialChannel = (LPR2430ERAV2.Constant.ChannelList)r.ReadInt16();
            RadioSetting.CurrentChannel = (LPR2430ERAV2.Constant.CurrentChannel_Type)r.ReadInt16();
            // These loops also fill arrays in place, so Init_RadioSetting must supply PAN ID
            // arrays of at least two bytes and a base MAC array of at least eight.
            for (int i = 0; i < 2; i++)
                    RadioSetting.InitialPANID[i] = r.ReadByte();
            for (int i = 0; i < 2; i++)
                RadioSetting.CurrentPANID[i] = r.ReadByte();
            for (int i = 0; i < 8; i++)
                RadioSetting.BaseMACAddress[i] = r.ReadByte();

            RadioSetting.BaseTXPower = (LPR2430ERAV2.Constant.TxPower)r.ReadInt16();
            RadioSetting.SerialRate = (LPR2430ERAV2.Constant.SerialRate)r.ReadInt16();
            RadioSetting.SerialParam = (LPR2430ERAV2.Constant.SerialParam)r.ReadInt16();
            RadioSetting.BaseName = r.ReadString();
            // Three single bytes come between BaseName and USBWait, and Write_RadioSetting writes
            // them in this same order.
            RadioSetting.Link_Status = r.ReadByte();
            RadioSetting.HardwareVesion = r.ReadByte();
            RadioSetting.FirmwareVersion = r.ReadByte();
            RadioSetting.USBWait = (LPR2430ERAV2.Constant.USBWait_Type)r.ReadInt16();
            return (RadioSetting);
        }
        public static void Write_RadioSetting(BinaryWriter w, RadioSetting_Type RadioSetting)
        {
            w.Write((Int16)RadioSetting.DeviceMode);
            w.Write((Int16)RadioSetting.ProtocolMode);
            w.Write((Int16)RadioSetting.InitialChannel);
            w.Write((Int16)RadioSetting.CurrentChannel);
            for (int i = 0; i < 2; i++)
                w.Write(RadioSetting.InitialPANID[i]);
            for (int i = 0; i < 2; i++)
                w.Write(RadioSetting.CurrentPANID[i]);
            for (int i = 0; i < 8; i++)
                w.Write(RadioSetting.BaseMACAddress[i]);

            w.Write((Int16)RadioSetting.BaseTXPower);
            w.Write((Int16)RadioSetting.SerialRate);
            w.Write((Int16)RadioSetting.SerialParam);
            w.Write(RadioSetting.BaseName);
            w.Write(RadioSetting.Link_Status);
            w.Write(RadioSetting.HardwareVesion);
            w.Write(RadioSetting.FirmwareVersion);
            w.Write((Int16)RadioSetting.USBWait);
        }


        public static string AlarmSetting_FileName()  
        {
            string Name = System_Dir_FolderName();

            Name += Path.DirectorySeparatorChar + AlarmSetting_File_Name + @"." + AlarmSetting_Ext;
            return (Name);
        }
        /// <summary>
        /// Layout: three flags, MaintAlarmLength as Int32, a flag, BeeperNode as one byte, then
        /// three more flags.
        /// </summary>
        public static AlarmSetting_Type Read_AlarmSetting(BinaryReader r)
        {
            AlarmSetting_Type AlarmSetting = Init_AlarmSetting();

            AlarmSetting.DoAlarm = r.ReadBoolean();
            AlarmSetting.LargeAlarm = r.ReadBoolean();
            AlarmSetting.NodeAlarm = r.ReadBoolean();
            AlarmSetting.MaintAlarmLength = r.ReadInt32();
            AlarmSetting.MasterBeeper = r.ReadBoolean();
            AlarmSetting.BeeperNode = r.ReadByte();
            AlarmSetting.AlarmKeepOn = r.ReadBoolean();
            AlarmSetting.StartAlarm = r.ReadBoolean();
            AlarmSetting.MaintAlarm = r.ReadBoolean();
            return (AlarmSetting);
        }
        public static void Write_AlarmSetting(BinaryWriter w, AlarmSetting_Type AlarmSetting)
        {
            w.Write(AlarmSetting.DoAlarm);
            w.Write(AlarmSetting.LargeAlarm);
            w.Write(AlarmSetting.NodeAlarm);
            w.Write(AlarmSetting.MaintAlarmLength);
            w.Write(AlarmSetting.MasterBeeper);
            w.Write(AlarmSetting.BeeperNode);
            w.Write(AlarmSetting.AlarmKeepOn);
            w.Write(AlarmSetting.StartAlarm);
            w.Write(AlarmSetting.MaintAlarm);
        }

        public static string MeasureSetting_FileName()  
        {
            string Name = System_Dir_FolderName();

            Name += Path.DirectorySeparatorChar + MeasureSetting_File_Name + @"." + MeasureSetting_Ext;
            return (Name);
        }
        /// <summary>
        /// Seven boolean bytes in a fixed order. Swapping any two lines here or in
        /// Write_MeasureSetting would silently exchange settings without any read error.
        /// </summary>
        public static MeasureSetting_Type Read_MeasureSetting(BinaryReader r)
        {
            MeasureSetting_Type MeasureSetting = Init_MeasureSetting();

            MeasureSetting.MessagePanelDisp = r.ReadBoolean();
            MeasureSetting.DoAverage = r.ReadBoolean();
            MeasureSetting.MeasureTimeoutEnable = r.ReadBoolean();
            MeasureSetting.SustainPreviousValue = r.ReadBoolean();
            MeasureSetting.DoubleRegistration = r.ReadBoolean();
            MeasureSetting.StreightToMeasure = r.ReadBoolean();
            MeasureSetting.PresetChannel = r.ReadBoolean();
            return (MeasureSetting);
        }
        public static void Write_MeasureSetting(BinaryWriter w, MeasureSetting_Type MeasureSetting)
        {
            w.Write(MeasureSetting.MessagePanelDisp);
            w.Write(MeasureSetting.DoAverage);
            w.Write(MeasureSetting.MeasureTimeoutEnable);
            w.Write(MeasureSetting.SustainPreviousValue);
            w.Write(MeasureSetting.DoubleRegistration);
            w.Write(MeasureSetting.StreightToMeasure);
            w.Write(MeasureSetting.PresetChannel);
        }
        public static string Company_FileName()  
        {
            string Name = System_Dir_FolderName();

            Name += Path.DirectorySeparatorChar + Company_File_Name + @"." + Company_Ext;
            return (Name);
        }
        /// <summary>
        /// Writes nine strings in order, then ClientIndex, which is not a member of Company_Type.
        /// </summary>
        public static void Write_Company(BinaryWriter w, Company_Type Company)
        {
            w.Write(Company.CompanyName);
            w.Write(Company.PostalCode);
            w.Write(Company.CompanyAddress);
            w.Write(Company.DivisionName);
            w.Write(Company.SectionName);
            w.Write(Company.PersonInCharge);
            w.Write(Company.PhoneNumber);
            w.Write(Company.FaxNumber);
            w.Write(Company.MobileNumber);
            // ClientIndex is stored along with the company record, so saving the company also
            // saves its current value.
            w.Write(ClientIndex);
        }
        public static Company_Type Read_Company(BinaryReader r)
        {
            Company_Type Company = Init_Company();

            Company.CompanyName = r.ReadString();
            Company.PostalCode = r.ReadString();
            Company.CompanyAddress = r.ReadString();
            Company.DivisionName = r.ReadString();
            Company.SectionName = r.ReadString();
            Company.PersonInCharge = r.ReadString();
            Company.PhoneNumber = r.ReadString();
            Company.FaxNumber = r.ReadString();
            Company.MobileNumber = r.ReadString();
            // Reading a company file overwrites the shared ClientIndex as a side effect, and not
            // only the returned record.
            ClientIndex = r.ReadInt32();
            return (Company);
        }
        public static string LotNumber_FileName()  
        {
            string Name = System_Dir_FolderName();

            Name += Path.DirectorySeparatorChar + LotNumber_File_Name + @"." + LotNumber_Ext;
            return (Name);
        }
        /// <summary>
        /// Writes the array length as Int32 followed by every entry. Null entries are stored as
        /// empty strings, so they come back as "" and not as null.
        /// </summary>
        public static void Write_LotNumber(BinaryWriter w, string[] LotNumber)
        {
            w.Write(LotNumber.Length);
            for (int i = 0; i < LotNumber.Length; i++)
            {
                w.Write(LotNumber[i] ?? "");
            }
        }
        public static string[] Read_LotNumber(BinaryReader r)
        {
            // The result always has 40 slots whatever the stored count. Slots beyond the stored
            // count stay null.
            string[] LotNumber = new string[40];
            int Total = r.ReadInt32();

            // Counts above 40 are clamped. Example: a stored count of 45 reads 40 strings and
            // leaves the remaining 5 unread in the stream. A count of zero or less reads nothing.
            Total = Total > 40 ? 40 : Total;
            for (int i = 0; i < Total; i++)
            {
                LotNumber[i] = r.ReadString();
            }
            return (LotNumber);
        }
        public static string  Product_FileName()
        {
            string Name = System_Dir_FolderName();

            Name += Path.DirectorySeparatorChar + Product_File_Name + @"." + Product_Ext;
            return (Name);
        }
        /// <summary>
        /// Same format as Write_LotNumber: an Int32 count followed by each entry, with null written
        /// as an empty string.
        /// </summary>
        public static void Write_Product(BinaryWriter w, string[] Product)
        {
            w.Write(Product.Length);
            for (int i = 0; i < Product.Length; i++)
            {
                w.Write(Product[i] ?? "");
            }
        }
        public static string[] Read_Product(BinaryReader r)
        {
            string[] Product = new string[40];
            int Total = r.ReadInt32 ();
            // Same 40-slot limit as Read_LotNumber: larger counts are cut to 40, and slots that
            // are not read stay null.
            Total = Total > 40 ? 40 : Total;
            for (int i=0;i < Total ;i++ )
            {
                Product[i] = r.ReadString();
            }
            return (Product);
        }
    }
}
