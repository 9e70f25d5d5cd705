/*
 * Saves acquisition data and system settings to disk, using the folder and file-name builders and
 * the Read_/Write_ serializers that are called here without a class prefix. Save_Acquired_Data and
 * Save_Acquired_Header work on one entry of PDAT_M2Parameter.Remote. They check that the remote is
 * active and measuring, create the dated folder chain, and then write an ASCII file and a binary
 * file for that remote. The *_File(bool Load) methods each tie one settings file in the system
 * folder to a static field: loading reads the file into the field, and saving rebuilds the file
 * from it. Load_SystemFiles treats the remote file as the gate: if it loads, the other files are
 * read; if it does not, it can write a full default set instead.
 */
using System;
using System.IO;
using System.Drawing.Printing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
    /// <summary>
    /// Static-only helper class, so all state it reads or fills lives in PDAT_M2Parameter and
    /// PDAT_C2Parameter.
    /// </summary>
    class PDAT_M2FileSystem : PDAT_Common_Model2.PDAT_C2FileSystem
    {
        /// <summary>
        /// Appends one sample for the remote at index Remote_Number. It returns false if the remote
        /// is inactive, if its MeasureStatus is false, or if either file write throws. The folder
        /// steps sit before the try, so an exception while creating a folder reaches the caller
        /// instead of becoming false.
        /// </summary>
        internal static bool Save_Acquired_Data(int Remote_Number)
        {
            bool Return_Flag = true;

            if (PDAT_M2Parameter.Remote[Remote_Number].Active == true)
            {
                // An active remote that is not measuring returns false here without touching the
                // disk.
                Return_Flag = PDAT_M2Parameter.Remote[Remote_Number].MeasureStatus;
                if (Return_Flag == true)
                {
                    bool FileExists_Flag = false;
                    String FileName = "";

                    // This starting value is always replaced at each file step before a stream is
                    // opened.
                    FileMode Filemode_Type = FileMode.Append;

                    // Create folders
                    String FolderName = Main_Dir_FolderName();
                    // Folders are created outermost first: main, data, year, month, date, then the
                    // per-remote folder. The exists check skips levels already present from
                    // earlier calls.
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }
                    FolderName = Data_Dir_FolderName();
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }
                    FolderName = Year_FolderName();
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }
                    FolderName = Month_FolderName();
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }
                    FolderName = Date_FolderName();
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }
                    // The deepest folder is the only one that depends on the remote, so each
                    // remote's files stay apart under the same date folder.
                    FolderName = RemoteData_FolderName(PDAT_M2Parameter.Remote[Remote_Number]);
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }

                    try
                    {
                        // ==========
                        // Save Sensor in ASCII format

                        FileName = ASCII_DataFileName(PDAT_M2Parameter.Remote[Remote_Number]);
                        // One existence test sets both the open mode and whether a header is
                        // written. For example, the first save of a day finds no file, uses Create
                        // and writes the header. The second save finds the file, uses Append and
                        // writes only data.
                        FileExists_Flag = File.Exists(FileName);
                        if (FileExists_Flag == true) { Filemode_Type = FileMode.Append; } else { Filemode_Type = FileMode.Create; }
                        using (FileStream Myfile = new FileStream(FileName, Filemode_Type))
                        {
                            // Disposing the writer flushes its buffered text before the underlying
                            // stream is closed.
                            using (StreamWriter Mywriter = new StreamWriter(Myfile))
                            {
                                // The header is written only into a brand-new file, so it appears
                                // once at the top.
                                if (FileExists_Flag == false) { Write_ASCII_Header(Mywriter, PDAT_M2Parameter.Remote[Remote_Number]); }

                                // Write Acquired sensor
                                switch (PDAT_M2Parameter.Remote[Remote_Number].MeasureConfig)
                                {
                                    // ADCOnly writes just this remote's entry of the ADCData
                                    // array.
                                    case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                                        Write_ASCII_ADCData(Mywriter, PDAT_M2Parameter.Remote[Remote_Number], PDAT_M2Parameter.ADCData[Remote_Number]);
                                        break;

                                    // PortOnly writes just this remote's entry of the PortData
                                    // array.
                                    case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                                        Write_ASCII_PortData(Mywriter, PDAT_M2Parameter.Remote[Remote_Number], PDAT_M2Parameter.PortData[Remote_Number]);
                                        break;

                                    // NoneAtAll writes no sample, but a new file is still created
                                    // and given its header.
                                    case PDAT_C2Constant.MeasureConfig_Type.NoneAtAll:
                                        break;

                                    // Any other configuration writes ADC data, then port data. The
                                    // binary block below uses the same order, so both files hold
                                    // the same sequence.
                                    default:
                                        Write_ASCII_ADCData(Mywriter, PDAT_M2Parameter.Remote[Remote_Number], PDAT_M2Parameter.ADCData[Remote_Number]);
                                        Write_ASCII_PortData(Mywriter, PDAT_M2Parameter.Remote[Remote_Number], PDAT_M2Parameter.PortData[Remote_Number]);
                                        break;
                                }
                            }
                        }

                        // ==========
                        // Save Sensor in binary format

                        FileName = Binary_DataFileName(PDAT_M2Parameter.Remote[Remote_Number]);
                        // The binary file is checked on its own. It can be missing while the ASCII
                        // file exists, in which case only the binary file gets a fresh header.
                        FileExists_Flag = File.Exists(FileName);
                        if (FileExists_Flag == true) { Filemode_Type = FileMode.Append; } else { Filemode_Type = FileMode.Create; }
                        // FileAccess.Write is explicit here because the binary file is only ever
                        // written by this method.
                        using (FileStream Myfile = new FileStream(FileName, Filemode_Type, FileAccess.Write))
                        {
                            using (BinaryWriter Mywriter = new BinaryWriter(Myfile))
                            {
                                // Same rule as the ASCII file: the header goes only into a file
                                // this call created.
                                if (FileExists_Flag == false) { Write_Binary_Header(Mywriter, PDAT_M2Parameter.Remote[Remote_Number]); }

                                // Write Acquired sensor
                                switch (PDAT_M2Parameter.Remote[Remote_Number].MeasureConfig)
                                {
                                    case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
                                        Write_Binary_ADCData(Mywriter, PDAT_M2Parameter.Remote[Remote_Number], PDAT_M2Parameter.ADCData[Remote_Number]);
                                        break;

                                    case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
                                        Write_Binary_PortData(Mywriter, PDAT_M2Parameter.Remote[Remote_Number], PDAT_M2Parameter.PortData[Remote_Number]);
                                        break;

                                    case PDAT_C2Constant.MeasureConfig_Type.NoneAtAll:
                                        break;

                                    // Combined case for the binary file, again ADC first and then
                                    // port, matching the ASCII layout.
                                    default:
                                        Write_Binary_ADCData(Mywriter, PDAT_M2Parameter.Remote[Remote_Number], PDAT_M2Parameter.ADCData[Remote_Number]);
                                        Write_Binary_PortData(Mywriter, PDAT_M2Parameter.Remote[Remote_Number], PDAT_M2Parameter.PortData[Remote_Number]);

                                        break;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception in either file becomes false. If the ASCII write completed
                        // and the binary write failed, the ASCII append stays on disk.
                        Return_Flag = false;
                    }
                }
            }
            else{ Return_Flag = false; }

            return (Return_Flag);
        }

        /// <summary>
        /// Uses the same gates and folder chain as Save_Acquired_Data but writes only headers. It
        /// returns false under the same conditions.
        /// </summary>
        internal static bool Save_Acquired_Header(int Remote_Number)
        {
            bool Return_Flag = true;

            if (PDAT_M2Parameter.Remote[Remote_Number].Active == true)
            {
                Return_Flag = PDAT_M2Parameter.Remote[Remote_Number].MeasureStatus;
                if (Return_Flag == true)
                {
                    bool FileExists_Flag = false;
                    String FileName = "";

                    FileMode Filemode_Type = FileMode.Append;

                    // Create folders
                    String FolderName = Main_Dir_FolderName();
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }
                    FolderName = Data_Dir_FolderName();
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }
                    FolderName = Year_FolderName();
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }
                    FolderName = Month_FolderName();
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }
                    FolderName = Date_FolderName();
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }
                    FolderName = RemoteData_FolderName(PDAT_M2Parameter.Remote[Remote_Number]);
                    if (!Directory.Exists(FolderName)) { Directory.CreateDirectory(FolderName); }

                    try
                    {
                        // ==========
                        // Save Sensor in ASCII format

                        FileName = ASCII_DataFileName(PDAT_M2Parameter.Remote[Remote_Number]);
                        // The existence test here only picks Create or Append. The header below is
                        // written either way.
                        FileExists_Flag = File.Exists(FileName);
                        if (FileExists_Flag == true) { Filemode_Type = FileMode.Append; } else { Filemode_Type = FileMode.Create; }
                        using (FileStream Myfile = new FileStream(FileName, Filemode_Type))
                        {
                            using (StreamWriter Mywriter = new StreamWriter(Myfile))
                            {
                                // The header is written even when the file already exists, so
                                // calling this on an existing file appends another header block
                                // after earlier data.
                                Write_ASCII_Header(Mywriter, PDAT_M2Parameter.Remote[Remote_Number]);
                            }
                        }

                        // ==========
                        // Save Sensor in binary format

                        FileName = Binary_DataFileName(PDAT_M2Parameter.Remote[Remote_Number]);
                        FileExists_Flag = File.Exists(FileName);
                        if (FileExists_Flag == true) { Filemode_Type = FileMode.Append; } else { Filemode_Type = FileMode.Create; }
                        using (FileStream Myfile = new FileStream(FileName, Filemode_Type, FileAccess.Write))
                        {
                            using (BinaryWriter Mywriter = new BinaryWriter(Myfile))
                            {
                                // The binary header is likewise written unconditionally, appended
                                // after any existing content.
                                Write_Binary_Header(Mywriter, PDAT_M2Parameter.Remote[Remote_Number]);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // A failure in either header write returns false. Earlier writes are not
                        // undone.
                        Return_Flag = false;
                    }
                }
            }
            else { Return_Flag = false; }

            return (Return_Flag);
        }

        // ------------------------------------

        internal static bool RadioSetting_File(bool Load)
        {
            // Loads PDAT_M2Parameter.RadioSetting when Load is true; otherwise overwrites the
            // radio settings file from that field. Only the load path can return false.
            bool Return_Flag = true;

            String FileName = Main_Dir_FolderName();
            // The main and system folders are made first so the save path can create its file. The
            // load path needs them too, for the file name to resolve.
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = System_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = RadioSetting_FileName();
            if (Load == true)
            {
                try
                {
                    // FileMode.Open throws when the file is missing. The catch turns that into
                    // false, and RadioSetting keeps whatever value it had.
                    using (FileStream Myfile = new FileStream(FileName, System.IO.FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader Myreader = new BinaryReader(Myfile))
                        {
                            // The field is assigned only after Read_RadioSetting returns, so a
                            // short or unreadable file leaves the old value in place.
                            PDAT_M2Parameter.RadioSetting = Read_RadioSetting(Myreader);
                        }
                    }
                }
                catch (Exception)
                {
                    Return_Flag = false;
                }
            }
            else
            {
                // The save path is not inside a try. A write error propagates to the caller, and
                // success always returns true. FileMode.Create truncates any earlier file.
                using (FileStream Myfile = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter Mywriter = new BinaryWriter(Myfile))
                    {
                        Write_RadioSetting(Mywriter, PDAT_M2Parameter.RadioSetting);
                    }
                }
            }

            return (Return_Flag);
        }

        internal static bool MeasureSetting_File(bool Load)
        {
            // Same load/save pattern as RadioSetting_File, bound to
            // PDAT_M2Parameter.MeasureSetting and its own file.
            bool Return_Flag = true;

            String FileName = Main_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = System_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = MeasureSetting_FileName();
            if (Load == true)
            {
                try
                {
                    using (FileStream Myfile = new FileStream(FileName, System.IO.FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader Myreader = new BinaryReader(Myfile))
                        {
                            // A failed read leaves MeasureSetting unchanged and the method returns
                            // false.
                            PDAT_M2Parameter.MeasureSetting = Read_MeasureSetting(Myreader);
                        }
                    }
                }
                catch (Exception)
                {
                    Return_Flag = false;
                }
            }
            else
            {
                using (FileStream Myfile = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter Mywriter = new BinaryWriter(Myfile))
                    {
                        Write_MeasureSetting(Mywriter, PDAT_M2Parameter.MeasureSetting);
                    }
                }
            }

            return (Return_Flag);
        }

        internal static bool AlarmSetting_File(bool Load)
        {
            // Same load/save pattern, bound to PDAT_M2Parameter.AlarmSetting.
            bool Return_Flag = true;

            String FileName = Main_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = System_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = AlarmSetting_FileName();
            if (Load == true)
            {
                try
                {
                    using (FileStream Myfile = new FileStream(FileName, System.IO.FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader Myreader = new BinaryReader(Myfile))
                        {
                            PDAT_M2Parameter.AlarmSetting = Read_AlarmSetting(Myreader);
                        }
                    }
                }
                catch (Exception)
                {
                    Return_Flag = false;
                }
            }
            else
            {
                // Saving rebuilds the alarm file from the in-memory field, replacing earlier
                // contents.
                using (FileStream Myfile = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter Mywriter = new BinaryWriter(Myfile))
                    {
                        Write_AlarmSetting(Mywriter, PDAT_M2Parameter.AlarmSetting);
                    }
                }
            }

            return (Return_Flag);
        }

        // ------------------------------------

        internal static bool Company_File(bool Load)
        {
            // Same load/save pattern, bound to PDAT_M2Parameter.Company.
            bool Return_Flag = true;

            String FileName = Main_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = System_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = Company_FileName();
            if (Load == true)
            {
                try
                {
                    using (FileStream Myfile = new FileStream(FileName, System.IO.FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader Myreader = new BinaryReader(Myfile))
                        {
                            // The company data comes only from this file. On a missing file the
                            // field keeps its current value.
                            PDAT_M2Parameter.Company = Read_Company(Myreader);
                        }
                    }
                }
                catch (Exception)
                {
                    Return_Flag = false;
                }
            }
            else
            {
                using (FileStream Myfile = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter Mywriter = new BinaryWriter(Myfile))
                    {
                        Write_Company(Mywriter, PDAT_M2Parameter.Company);
                    }
                }
            }

            return (Return_Flag);
        }

        internal static bool LotNumber_File(bool Load)
        {
            // Same pattern, but the field is PDAT_C2Parameter.LotNumber in the common parameter
            // class, not the model-specific one.
            bool Return_Flag = true;

            String FileName = Main_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = System_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = LotNumber_FileName();
            if (Load == true)
            {
                try
                {
                    using (FileStream Myfile = new FileStream(FileName, System.IO.FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader Myreader = new BinaryReader(Myfile))
                        {
                            PDAT_C2Parameter.LotNumber = Read_LotNumber(Myreader);
                        }
                    }
                }
                catch (Exception)
                {
                    Return_Flag = false;
                }
            }
            else
            {
                using (FileStream Myfile = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter Mywriter = new BinaryWriter(Myfile))
                    {
                        // The save writes the common-class value, so both model and common code
                        // see the same lot number once loaded.
                        Write_LotNumber(Mywriter, PDAT_C2Parameter.LotNumber);
                    }
                }
            }

            return (Return_Flag);
        }

        internal static bool Product_File(bool Load)
        {
            // Same pattern, bound to the common PDAT_C2Parameter.Product field.
            bool Return_Flag = true;

            String FileName = Main_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = System_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = Product_FileName();
            if (Load == true)
            {
                try
                {
                    using (FileStream Myfile = new FileStream(FileName, System.IO.FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader Myreader = new BinaryReader(Myfile))
                        {
                            PDAT_C2Parameter.Product = Read_Product(Myreader);
                        }
                    }
                }
                catch (Exception)
                {
                    Return_Flag = false;
                }
            }
            else
            {
                using (FileStream Myfile = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter Mywriter = new BinaryWriter(Myfile))
                    {
                        Write_Product(Mywriter, PDAT_C2Parameter.Product);
                    }
                }
            }

            return (Return_Flag);
        }

        internal static bool Node_File(bool Load)
        {
            // Reads or writes a fixed block of 20 node records in PDAT_M2Parameter.Node. The Node
            // array must have at least 20 slots.
            bool Return_Flag = true;

            String FileName = Main_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = System_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = PDAT_C2FileSystem.Node_FileName();
            if (Load == true)
            {
                try
                {
                    using (FileStream Myfile = new FileStream(FileName, System.IO.FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader Myreader = new BinaryReader(Myfile))
                        {
                            // Records are read in order into slots 0 to 19. If the file ends
                            // early, the exception stops the loop: earlier slots hold new data,
                            // later slots keep old values, and the method returns false.
                            for (int Loop = 0; Loop < 20; Loop++) { PDAT_M2Parameter.Node[Loop] = Read_Node(Myreader); }
                        }
                    }
                }
                catch (Exception)
                {
                    Return_Flag = false;
                }
            }
            else
            {
                using (FileStream Myfile = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter Mywriter = new BinaryWriter(Myfile))
                    {
                        // Exactly 20 records are written, whatever the array holds, so the next
                        // load finds the count it expects.
                        for (int Loop = 0; Loop < 20; Loop++) { PDAT_C2FileSystem.Write_Node(Mywriter, PDAT_M2Parameter.Node[Loop]); }
                    }
                }
            }

            return (Return_Flag);
        }

        internal static bool Remote_File(bool Load)
        {
            // Reads or writes 16 remote records in PDAT_M2Parameter.Remote. These are the entries
            // that the save-data methods index by Remote_Number.
            bool Return_Flag = true;

            String FileName = Main_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = System_Dir_FolderName();
            if (!Directory.Exists(FileName)) { Directory.CreateDirectory(FileName); }

            FileName = Remote_FileName();
            if (Load == true)
            {
                try
                {
                    using (FileStream Myfile = new FileStream(FileName, System.IO.FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader Myreader = new BinaryReader(Myfile))
                        {
                            // A partial file leaves the leading remotes replaced and the rest
                            // unchanged, with a false result.
                            for (int Loop = 0; Loop < 16; Loop++) { PDAT_M2Parameter.Remote[Loop] = Read_Remote(Myreader); }
                        }
                    }
                }
                catch (Exception)
                {
                    Return_Flag = false;
                }
            }
            else
            {
                using (FileStream Myfile = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter Mywriter = new BinaryWriter(Myfile))
                    {
                        // All 16 entries are written in index order, matching the read loop.
                        for (int Loop = 0; Loop < 16; Loop++) { PDAT_C2FileSystem.Write_Remote(Mywriter, PDAT_M2Parameter.Remote[Loop]); }
                    }
                }
            }

            return (Return_Flag);
        }

        internal static bool Load_SystemFiles(bool WriteSystemFiles)
        {
            // Startup loader. The result is only the success of reading the remote file, and the
            // other settings files do not affect it.
            bool Return_Flag = true;

            // The remote file acts as the marker of an existing installation, so the other files
            // are read only when it loads.
            Return_Flag = Remote_File(true);
            if (Return_Flag == true)
            {
                // The results of these loads are ignored. A missing settings file just leaves that
                // field at its in-memory value.
                Node_File(true);
                RadioSetting_File(true);
                MeasureSetting_File(true);
                AlarmSetting_File(true);
                Company_File(true);
                LotNumber_File(true);
                Product_File(true);
                // NewNetworkCurrent takes the result of Verify_RemoteVacant, and NewNetworktoBuild
                // is always its opposite. For example, true gives build false.
                PDAT_M2Parameter.NewNetworkCurrent = PDAT_M2Parameter.Verify_RemoteVacant();
                PDAT_M2Parameter.NewNetworktoBuild = !PDAT_M2Parameter.NewNetworkCurrent;
            }
            else
            {
                // The build flag is set before the write check, so it is true even when
                // WriteSystemFiles is false and nothing is saved.
                PDAT_M2Parameter.NewNetworktoBuild = true;
                if (WriteSystemFiles == true)
                {
                    // Customer-specific values are assigned from ClientIndex before any file is
                    // written, so the saved files hold them rather than blank fields.
                    CustomerSpecificAssignment.Assign_CustomerSpecificInfo(PDAT_Common_Model2.PDAT_C2Parameter.ClientIndex);

                    // First time since software has been installed
                    Remote_File(false);
                    // Each save rebuilds its file from current memory. After this block, a later
                    // Load_SystemFiles finds the remote file and takes the load path.
                    Node_File(false);
                    Remote_File(false);
                    RadioSetting_File(false);
                    MeasureSetting_File(false);
                    AlarmSetting_File(false);
                    Company_File(false);
                    LotNumber_File(false);
                    Product_File(false);

                    // Both flags are set explicitly after writing, so a fresh install always
                    // starts out needing a network build.
                    PDAT_M2Parameter.NewNetworktoBuild = true;
                    PDAT_M2Parameter.NewNetworkCurrent = false;
                }
            }

            // This returns false on the write path even when every file was saved, so callers can
            // tell a first start from a normal load.
            return (Return_Flag);
        }
    }
}
