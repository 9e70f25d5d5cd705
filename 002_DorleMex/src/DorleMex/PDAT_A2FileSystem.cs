/*
 * Locates recorded measurement files in a drive, year, month, day and device folder tree, loads
 * them into shared parameter buffers, and writes port timing summaries as text files.
 * Load_Acquired_Data picks the first binary file from the path that the folder helpers build out
 * of the assigned search settings. It then reads tagged sections in a loop: a header opens a
 * measurement, and ADC or port records are appended to 43200-entry display buffers. When the next
 * header arrives or the stream ends, the buffered records are copied into per-measurement arrays
 * sized to the count read. The ADC and port write positions are shared by these readers and are
 * reset at each header, so the sections must be read in file order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;

using PDAT_Common_Model2;


namespace DorleMex
{
	/// <summary>
	/// Static helpers only; every method reads or writes state held in PDAT_A2Parameter, plus the
	/// PortTop counter below.
	/// </summary>
	class PDAT_A2FileSystem : PDAT_C2FileSystem
	{
		#region List Printing

		private const int LengthPortPrintField00 = 12;
		private const int LengthPortPrintField01 = 20;
		private const int LengthPortPrintField02 = 10;
		private const int LengthPortPrintField03 = 10;
		private const int LengthPortPrintField04 = 4;
		private const int LengthPortPrintField05 = 18;
		private const int LengthPortPrintField06 = 4;
		/// <summary>
		/// Besides its use as a print column width, this length plus the six characters of "PDATM2"
		/// (16 + 6 = 22) is how many characters Get_MACFolderNames keeps from each device folder
		/// name.
		/// </summary>
		private const int LengthPortPrintField07 = 16;
		private const int LengthPortPrintField08 = 4;
		private const int LengthPortPrintField09 = 18;
		private const int LengthPortPrintField10 = 12;
		private const int LengthPortPrintField11 = 4;
		private const int LengthPortPrintField12 = 4;
		private const int LengthPortPrintField13 = 12;
		private const int LengthPortPrintField14 = 4;
		private const int LengthPortPrintField15 = 18;

		/// <summary>
		/// Next write index into DispRemote0PortData. Read_Binary_PortData advances it across
		/// successive port sections of one measurement, and Load_Acquired_Data sets it back to 0 at
		/// each header.
		/// </summary>
		private static int PortTop = 0;

		#endregion


		#region Binary File Operation

		#region Get_LogicalDrives

		/// <summary>
		/// Returns the logical drive roots without their trailing separator, so "C:\" becomes "C:".
		/// That form can be joined with a separator and folder name without doubling the backslash.
		/// </summary>
		internal static string[] Get_LogicalDrives()
		{
			string[] Temp0 = System.IO.Directory.GetLogicalDrives();

			for (int i = 0; i < Temp0.Length; i ++)
			{
				Temp0[i] = Temp0[i].TrimEnd('\\');
			}

			return Temp0;
		}

		#endregion

		#region Binary_DataFileName

		/// <summary>
		/// On Windows the assigned drive is prefixed, for example "D:" + "\PDATSystem2". On other
		/// platforms the path starts at the root, as "/PDATSystem2".
		/// </summary>
		internal static string Main_Dir_DataFolderName()
		{
			string Temp0;

			Temp0 = Path.DirectorySeparatorChar == '\\' ? PDAT_A2Parameter.DaySearchParam.AssignedDrive : "";
			Temp0 += Path.DirectorySeparatorChar + "PDATSystem2";

			return Temp0;
		}

		internal static string Data_Dir_DataFolderName()
		{
			string Temp0 = Main_Dir_DataFolderName();
			Temp0 += Path.DirectorySeparatorChar + "DataFiles";

			return Temp0;
		}

		/// <summary>
		/// Lists the year folders under DataFiles, keeping 5 characters after the separator from
		/// each. Any failure returns null instead of an empty array: a missing folder, or a name
		/// shorter than 5 characters so that Substring throws.
		/// </summary>
		internal  static string[] Get_YearFolderName()
		{
			string[] ReturnNames;
			string Temp0 = Data_Dir_DataFolderName();
			try
			{
				ReturnNames = System.IO.Directory.GetDirectories(Temp0);
				// The paths share one prefix, so sorting the full paths orders them by folder name
				// before they are cut down.
				Array.Sort(ReturnNames);
				if (ReturnNames.Length > 0)
				{
					for (int i = 0; i < ReturnNames.Length; i ++)
					{
						ReturnNames[i] = ReturnNames[i].Substring(Temp0.Length + 1, 5);
					}
				}
			}
			catch (System.Exception)
			{
				ReturnNames = null;
			}

			return ReturnNames;
		}

		internal static string Year_DataFolderName()
		{
			string Temp0 = Data_Dir_DataFolderName();
			Temp0 = Temp0 + Path.DirectorySeparatorChar + string.Format("{0}", PDAT_A2Parameter.DaySearchParam.AssignedYear);

			return Temp0;
		}

		/// <summary>
		/// Same pattern as the year listing, but it keeps 3 characters of each month folder name
		/// under the assigned year. It returns null on any exception.
		/// </summary>
		internal static string[] Get_MonthFolderNames()
		{
			string[] ReturnNames;
			string Temp0 = Year_DataFolderName();
			try
			{
				ReturnNames = System.IO.Directory.GetDirectories(Temp0);
				Array.Sort(ReturnNames);
				if (ReturnNames.Length > 0)
				{
					for (int i = 0; i < ReturnNames.Length; i ++)
					{
						ReturnNames[i] = ReturnNames[i].Substring(Temp0.Length + 1, 3);
					}
				}
			}
			catch (System.Exception)
			{
				ReturnNames = null;
			}

			return ReturnNames;
		}

		internal static string Month_DataFolderName()
		{
			string Temp0 = Year_DataFolderName();
			Temp0 = Temp0 + Path.DirectorySeparatorChar + string.Format("{0}", PDAT_A2Parameter.DaySearchParam.AssignedMonth);

			return Temp0;
		}

		/// <summary>
		/// Keeps 3 characters from each day folder, starting 4 characters past the month path: the
		/// separator plus the first 3 characters of the name. If any name is too short for that,
		/// Substring throws and the result is null.
		/// </summary>
		internal static string[] Get_DayFolderNames()
		{
			string[] ReturnNames;
			string Temp0 = Month_DataFolderName();
			try
			{
				ReturnNames = System.IO.Directory.GetDirectories(Temp0);
				Array.Sort(ReturnNames);
				if (ReturnNames.Length > 0)
				{
					for (int i = 0; i < ReturnNames.Length; i ++)
					{
						ReturnNames[i] = ReturnNames[i].Substring(Temp0.Length + 4, 3);
					}
				}
			}
			catch (System.Exception)
			{
				ReturnNames = null;
			}

			return ReturnNames;
		}

		/// <summary>
		/// Day folders are named by zero-padded month and day together, so month 3 and day 15 give
		/// "0315" under the month folder "3".
		/// </summary>
		internal static string Day_DataFolderName()
		{
			string Temp0 = Month_DataFolderName();
			Temp0 = Temp0 + Path.DirectorySeparatorChar + string.Format("{0:00}{1:00}", PDAT_A2Parameter.DaySearchParam.AssignedMonth, PDAT_A2Parameter.DaySearchParam.AssignedDay);

			return Temp0;
		}

		internal static string[] Get_MACFolderNames()
		{
			string[] ReturnNames;
			string Temp0 = Day_DataFolderName();
			try
			{
				ReturnNames = System.IO.Directory.GetDirectories(Temp0);
				Array.Sort(ReturnNames);
				if (ReturnNames.Length > 0)
				{
					for (int i = 0; i < ReturnNames.Length; i ++)
					{
						ReturnNames[i] = ReturnNames[i].Substring(Temp0.Length + 1, LengthPortPrintField07 + "PDATM2".Length);
					}
				}
			}
			catch (System.Exception)
			{
				ReturnNames = null;
			}

			return ReturnNames;
		}

		/// <summary>
		/// Resolves the device folder for the assigned day and returns the first "*PDB" file in it,
		/// or "" if there is none. The full match list is also stored in RemoteFileNames as a side
		/// effect. GetFiles throws when the folder is missing; this method does not catch that, so
		/// it reaches the caller.
		/// </summary>
		internal static string Binary_DataFileName()
		{
			string Temp0 = Day_DataFolderName();
			
			Temp0 = Temp0 + Path.DirectorySeparatorChar + string.Format("{0}", PDAT_A2Parameter.DaySearchParam.AssignedMAC);
			
			PDAT_A2Parameter.RemoteFileNames = System.IO.Directory.GetFiles(Temp0, "*PDB");
			if (PDAT_A2Parameter.RemoteFileNames.Length > 0)
			{
				Temp0 = PDAT_A2Parameter.RemoteFileNames[0];
			}
			else
			{
				Temp0 = "";
			}

			return Temp0;
		}

		#endregion

		#region Read_Binary_Header

		#region Read_Binary_HeaderRecord

		/// <summary>
		/// Reads one measurement header into slot MeasureNumber of TempRemote0. It reports failure
		/// as false rather than throwing, and Load_Acquired_Data ignores that result.
		/// </summary>
		internal static bool Read_Binary_Header(BinaryReader r, int MeasureNumber)
		{
			// Variant Region
			bool Flag = true;

			// Routine Region
			try
			{
				PDAT_A2Parameter.TempRemote0[MeasureNumber] = Read_Remote(r);
			}
			catch (System.Exception)
			{
				Flag = false;
			}

			return Flag;

		}

		#endregion

		#endregion

		#region Read_Binary_ADCData

		#region Read_Binary_ADCDataRecord

		/// <summary>
		/// Reads one ADC section and appends its records to DispRemote0ADCData, starting at the
		/// shared CurrentTop. The returned flag is false if any read throws. In that case, records
		/// already stored stay in place and CurrentTop stays advanced.
		/// </summary>
		internal static bool Read_Binary_ADCData(BinaryReader r)
		{
			// Variant Region
			bool Flag = true;

			// Routine Region
			try
			{
				bool Data;
				
				bool EnableChannel0;
				bool EnableChannel1;
				bool EnableChannel2;

				short BlockCount;
				
				int[] Temp0 = new int[7];
				
				// A false leading flag means the section carries nothing after it, so no further
				// bytes are consumed.
				Data = r.ReadBoolean();

				if (Data == true)
				{
					EnableChannel0 = r.ReadBoolean();
					EnableChannel1 = r.ReadBoolean();
					EnableChannel2 = r.ReadBoolean();
				
					// The stored count is one less than the record count, so a stored 0 still
					// means one record. Together with the do-while, every non-empty section yields
					// at least one record.
					BlockCount = r.ReadInt16();
					BlockCount ++;
				
					int i = 0;
					do
					{
						// Seven Int32 values are read from last to first. The first value read, in
						// slot 6, is not used in the timestamp, but it must be read to keep the
						// stream aligned. The DateTime takes year, month, day, hour, minute and
						// second from slots 5 down to 0.
						Temp0[6] = r.ReadInt32();
						Temp0[5] = r.ReadInt32();
						Temp0[4] = r.ReadInt32();
						Temp0[3] = r.ReadInt32();
						Temp0[2] = r.ReadInt32();
						Temp0[1] = r.ReadInt32();
						Temp0[0] = r.ReadInt32();
						
						PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PDAT_A2Parameter.CurrentTop] = new System.DateTime(Temp0[5], Temp0[4], Temp0[3], Temp0[2], Temp0[1], Temp0[0]);
					
						// An enabled channel takes 10 bytes per record: a UInt16 raw value and two
						// Single values. A disabled channel takes no bytes, and its entries are
						// zeroed so that values from an earlier measurement cannot remain.
						if (EnableChannel0 == true)
						{
							PDAT_A2Parameter.DispRemote0ADCData.Channel0[PDAT_A2Parameter.CurrentTop].RawData = r.ReadUInt16();
							PDAT_A2Parameter.DispRemote0ADCData.Channel0[PDAT_A2Parameter.CurrentTop].CalculatedData = r.ReadSingle();
							PDAT_A2Parameter.DispRemote0ADCData.Channel0[PDAT_A2Parameter.CurrentTop].CorrecteddData = r.ReadSingle();
						}
						else
						{
							PDAT_A2Parameter.DispRemote0ADCData.Channel0[PDAT_A2Parameter.CurrentTop].RawData = 0;
							PDAT_A2Parameter.DispRemote0ADCData.Channel0[PDAT_A2Parameter.CurrentTop].CalculatedData = 0;
							PDAT_A2Parameter.DispRemote0ADCData.Channel0[PDAT_A2Parameter.CurrentTop].CorrecteddData = 0;
						}

						if (EnableChannel1 == true)
						{
							PDAT_A2Parameter.DispRemote0ADCData.Channel1[PDAT_A2Parameter.CurrentTop].RawData = r.ReadUInt16();
							PDAT_A2Parameter.DispRemote0ADCData.Channel1[PDAT_A2Parameter.CurrentTop].CalculatedData = r.ReadSingle();
							PDAT_A2Parameter.DispRemote0ADCData.Channel1[PDAT_A2Parameter.CurrentTop].CorrecteddData = r.ReadSingle();
						}
						else
						{
							PDAT_A2Parameter.DispRemote0ADCData.Channel1[PDAT_A2Parameter.CurrentTop].RawData = 0;
							PDAT_A2Parameter.DispRemote0ADCData.Channel1[PDAT_A2Parameter.CurrentTop].CalculatedData = 0;
							PDAT_A2Parameter.DispRemote0ADCData.Channel1[PDAT_A2Parameter.CurrentTop].CorrecteddData = 0;
						}

						if (EnableChannel2 == true)
						{
							PDAT_A2Parameter.DispRemote0ADCData.Channel2[PDAT_A2Parameter.CurrentTop].RawData = r.ReadUInt16();
							PDAT_A2Parameter.DispRemote0ADCData.Channel2[PDAT_A2Parameter.CurrentTop].CalculatedData = r.ReadSingle();
							PDAT_A2Parameter.DispRemote0ADCData.Channel2[PDAT_A2Parameter.CurrentTop].CorrecteddData = r.ReadSingle();
						}
						else
						{
							PDAT_A2Parameter.DispRemote0ADCData.Channel2[PDAT_A2Parameter.CurrentTop].RawData = 0;
							PDAT_A2Parameter.DispRemote0ADCData.Channel2[PDAT_A2Parameter.CurrentTop].CalculatedData = 0;
							PDAT_A2Parameter.DispRemote0ADCData.Channel2[PDAT_A2Parameter.CurrentTop].CorrecteddData = 0;
						}

						// Each record ends with one status byte. With all three channels enabled,
						// a record is 28 + 30 + 1 = 59 bytes.
						PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[PDAT_A2Parameter.CurrentTop] = r.ReadByte();
					
						PDAT_A2Parameter.CurrentTop ++;
					
						i ++;
					}
					while((i < BlockCount) && (PDAT_A2Parameter.CurrentTop < 43200));
				}
			}
			catch (System.Exception)
			{
				Flag = false;
			}

			return Flag;
		}

		#endregion

		#region Relocate_ADCData

		/// <summary>
		/// Copies the first ReadDataSize ADC entries of the display buffer into a new array for
		/// this measurement, sized exactly to that count. Nothing is copied if the header is
		/// inactive or the count is 0. Timestamps and status are always copied. For channels, only
		/// RawData and CorrecteddData are copied, and only for channels the header marks active.
		/// The display buffer is not cleared here.
		/// </summary>
		internal static void Relocate_ADCDataSegment(int MeasureNumber, int ReadDataSize)
		{
			if (PDAT_A2Parameter.TempRemote0[MeasureNumber].Active == true)
			{
				if (ReadDataSize > 0)
				{
					PDAT_A2Parameter.TempRemote0ADCData[MeasureNumber] = PDAT_C2Parameter.Init_ADCData(ReadDataSize);

					for (int j = 0; j < ReadDataSize; j ++)
					{
						PDAT_A2Parameter.TempRemote0ADCData[MeasureNumber].MeasuredTime[j] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[j];
						PDAT_A2Parameter.TempRemote0ADCData[MeasureNumber].ADCStatus[j] = PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[j];
					}

					if (PDAT_A2Parameter.TempRemote0[MeasureNumber].Channel0.Active == true)
					{
						for (int j = 0; j < ReadDataSize; j ++)
						{
							PDAT_A2Parameter.TempRemote0ADCData[MeasureNumber].Channel0[j].RawData = PDAT_A2Parameter.DispRemote0ADCData.Channel0[j].RawData;
							PDAT_A2Parameter.TempRemote0ADCData[MeasureNumber].Channel0[j].CorrecteddData = PDAT_A2Parameter.DispRemote0ADCData.Channel0[j].CorrecteddData;
						}
					}
					if (PDAT_A2Parameter.TempRemote0[MeasureNumber].Channel1.Active == true)
					{
						for (int j = 0; j < ReadDataSize; j ++)
						{
							PDAT_A2Parameter.TempRemote0ADCData[MeasureNumber].Channel1[j].RawData = PDAT_A2Parameter.DispRemote0ADCData.Channel1[j].RawData;
							PDAT_A2Parameter.TempRemote0ADCData[MeasureNumber].Channel1[j].CorrecteddData = PDAT_A2Parameter.DispRemote0ADCData.Channel1[j].CorrecteddData;
						}
					}
					if (PDAT_A2Parameter.TempRemote0[MeasureNumber].Channel2.Active == true)
					{
						for (int j = 0; j < ReadDataSize; j ++)
						{
							PDAT_A2Parameter.TempRemote0ADCData[MeasureNumber].Channel2[j].RawData = PDAT_A2Parameter.DispRemote0ADCData.Channel2[j].RawData;
							PDAT_A2Parameter.TempRemote0ADCData[MeasureNumber].Channel2[j].CorrecteddData = PDAT_A2Parameter.DispRemote0ADCData.Channel2[j].CorrecteddData;
						}
					}
				}
			}
		}

		#endregion

		#endregion

		#region Read_Binary_PortData

		#region Read_Binary_PortDataRecord

		/// <summary>
		/// Reads one port section into DispRemote0PortData at PortTop. It uses the same
		/// count-plus-one rule, seven-integer timestamp and 43200 cap as the ADC reader.
		/// </summary>
		internal static bool Read_Binary_PortData(BinaryReader r)
		{
			// Variant Region
			bool Flag = true;

			// Routine Region
			try
			{
				bool Data;
				
				bool Port0;
				bool Port1;
				bool Port2;
				bool Port3;
				bool Port4;
				bool Port5;

				short BlockCount;
				
				int[] Temp0 = new int[7];
				
				Data = r.ReadBoolean();

				if (Data == true)
				{
					// The six port flags are read only to advance the stream: every port record
					// has the same layout whatever they say.
					Port0 = r.ReadBoolean();
					Port1 = r.ReadBoolean();
					Port2 = r.ReadBoolean();
					Port3 = r.ReadBoolean();
					Port4 = r.ReadBoolean();
					Port5 = r.ReadBoolean();
				
					BlockCount = r.ReadInt16();
					BlockCount ++;
				
					int i = 0;
					do
					{
						Temp0[6] = r.ReadInt32();
						Temp0[5] = r.ReadInt32();
						Temp0[4] = r.ReadInt32();
						Temp0[3] = r.ReadInt32();
						Temp0[2] = r.ReadInt32();
						Temp0[1] = r.ReadInt32();
						Temp0[0] = r.ReadInt32();
						
						PDAT_A2Parameter.DispRemote0PortData.MeasuredTime[PortTop] = new System.DateTime(Temp0[5], Temp0[4], Temp0[3], Temp0[2], Temp0[1], Temp0[0]);
						// After the 28-byte timestamp, each record holds three bytes: port bits,
						// status, and a colour index cast to the display enum.
						PDAT_A2Parameter.DispRemote0PortData.PortData[PortTop] = r.ReadByte();
						PDAT_A2Parameter.DispRemote0PortData.PortStatus[PortTop] = r.ReadByte();
						PDAT_A2Parameter.DispRemote0PortData.ColorIndex[PortTop] = (PDAT_C2Constant.PortDispColorIndex_Type)r.ReadByte();
				
						PortTop ++;
				
						i ++;
					}
					while((i < BlockCount) && (PortTop < 43200));
				}
			}
			catch (System.Exception)
			{
				Flag = false;
			}

			return Flag;
		}

		#endregion

		#region Relocate_PortData

		/// <summary>
		/// Copies the first ReadDataSize port entries into a new array for this measurement, under
		/// the same Active and size checks as the ADC relocation.
		/// </summary>
		internal static void Relocate_PortDataSegment(int MeasureNumber, int ReadDataSize)
		{
			if (PDAT_A2Parameter.TempRemote0[MeasureNumber].Active == true)
			{
				if (ReadDataSize > 0)
				{
					PDAT_A2Parameter.TempRemote0PortData[MeasureNumber] = PDAT_C2Parameter.Init_PortData(ReadDataSize);

					for (int j = 0; j < ReadDataSize; j ++)
					{
						PDAT_A2Parameter.TempRemote0PortData[MeasureNumber].MeasuredTime[j] = PDAT_A2Parameter.DispRemote0PortData.MeasuredTime[j];
						PDAT_A2Parameter.TempRemote0PortData[MeasureNumber].PortData[j] = PDAT_A2Parameter.DispRemote0PortData.PortData[j];
						PDAT_A2Parameter.TempRemote0PortData[MeasureNumber].PortStatus[j] = PDAT_A2Parameter.DispRemote0PortData.PortStatus[j];
						PDAT_A2Parameter.TempRemote0PortData[MeasureNumber].ColorIndex[j] = PDAT_A2Parameter.DispRemote0PortData.ColorIndex[j];
					}
				}
			}

			// The display buffer is replaced with a fresh 43200-entry one on every call, including
			// when nothing was copied. Anything still in it is discarded.
			PDAT_A2Parameter.DispRemote0PortData = PDAT_C2Parameter.Init_PortData(43200);
		}

		#endregion

		#endregion

		/// <summary>
		/// Loads every measurement from the selected file into TempRemote0 and its ADC and port
		/// arrays. It returns the index of the measurement in progress when reading stopped.
		/// Example: header, ADC, header, ADC, end of file leaves measurements in slots 0 and 1 and
		/// returns 1. A missing file, or an exception before any header, returns 0.
		/// </summary>
		internal static int Load_Acquired_Data()
		{
			// Variant Region
			int MeasureNumber = 0;
			System.IO.FileMode Mode = FileMode.Open;
			
			// All ten activity flags are cleared first, so slots left over from a previous file do
			// not appear loaded.
			for (int i = 0; i < 10; i ++)
			{
				PDAT_A2Parameter.TempRemote0Active[i] = false;
			}

			// DataReading marks that the current measurement has buffered records not yet
			// relocated. A header or the catch block relocates only when it is set.
			PDAT_A2Parameter.DataReading = false;

			// Routine Region
			try
			{
				string FileName = Binary_DataFileName();
				if (File.Exists(FileName))
				{
					using (FileStream fs = new FileStream(FileName, Mode, FileAccess.Read))
					{
						using (BinaryReader r = new BinaryReader(fs))
						{
							do
							{
								// Each section starts with a length-prefixed string tag. Any tag
								// other than the three handled is skipped, and the next ReadString
								// runs on the bytes that follow it.
								PDAT_A2Parameter.StatusString = r.ReadString();

								switch (PDAT_A2Parameter.StatusString)
								{
									case "PDATM2Header":
										// A new header closes the previous measurement, but only
										// if data sections followed it. Two headers in a row
										// therefore reuse the same slot.
										if (PDAT_A2Parameter.DataReading == true)
										{
											switch (PDAT_A2Parameter.TempRemote0[MeasureNumber].MeasureConfig)
											{
												case PDAT_C2Constant.MeasureConfig_Type.NoneAtAll:
													break;

												case PDAT_C2Constant.MeasureConfig_Type.PortADC:
													Relocate_ADCDataSegment(MeasureNumber, PDAT_A2Parameter.CurrentTop);
													Relocate_PortDataSegment(MeasureNumber, PortTop);
													break;

												case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
													Relocate_PortDataSegment(MeasureNumber, PortTop);
													break;

												case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
													Relocate_ADCDataSegment(MeasureNumber, PDAT_A2Parameter.CurrentTop);
													break;
											
												default:
													Relocate_ADCDataSegment(MeasureNumber, PDAT_A2Parameter.CurrentTop);
													Relocate_PortDataSegment(MeasureNumber, PortTop);
													break;
											}
										
											// The measurement's length is the larger of its ADC
											// and port counts, for example 3600 ADC and 3598 port
											// records give 3600.
											PDAT_A2Parameter.TempRemote0[MeasureNumber].CurrentPosition = Math.Max(PDAT_A2Parameter.CurrentTop, PortTop);
										
											PDAT_A2Parameter.DataReading = false;

											MeasureNumber ++;
										}

										// The header goes into the slot just advanced to, which is
										// then marked active. Both write positions restart at 0,
										// so the next data sections fill the display buffers from
										// the beginning.
										Read_Binary_Header(r, MeasureNumber);

										PDAT_A2Parameter.TempRemote0Active[MeasureNumber] = true;

										PDAT_A2Parameter.CurrentTop = 0;
										PortTop = 0;
										break;

									case "PDATM2ADCData":
										PDAT_A2Parameter.DataReading = true;

										Read_Binary_ADCData(r);
										break;

									case "PDATM2PortData":
										PDAT_A2Parameter.DataReading = true;

										Read_Binary_PortData(r);
										break;
								}
							}
							while(MeasureNumber < 10);
						}
					}
				}
			}
			catch (System.Exception)
			{
				// Reaching the end of the file arrives here as an exception. The last measurement
				// has no following header, so its buffered records are relocated here.
				// MeasureNumber is not advanced, which is why the return value is the last slot
				// index.
				if (PDAT_A2Parameter.DataReading == true)
				{
					switch (PDAT_A2Parameter.TempRemote0[MeasureNumber].MeasureConfig)
					{
						case PDAT_C2Constant.MeasureConfig_Type.NoneAtAll:
							break;

						case PDAT_C2Constant.MeasureConfig_Type.PortADC:
							Relocate_ADCDataSegment(MeasureNumber, PDAT_A2Parameter.CurrentTop);
							Relocate_PortDataSegment(MeasureNumber, PortTop);
							break;

						case PDAT_C2Constant.MeasureConfig_Type.PortOnly:
							Relocate_PortDataSegment(MeasureNumber, PortTop);
							break;

						case PDAT_C2Constant.MeasureConfig_Type.ADCOnly:
							Relocate_ADCDataSegment(MeasureNumber, PDAT_A2Parameter.CurrentTop);
							break;

						default:
							Relocate_ADCDataSegment(MeasureNumber, PDAT_A2Parameter.CurrentTop);
							Relocate_PortDataSegment(MeasureNumber, PortTop);
							break;
					}
					PDAT_A2Parameter.TempRemote0[MeasureNumber].CurrentPosition = Math.Max(PDAT_A2Parameter.CurrentTop, PortTop);
				}
			}

			return MeasureNumber;
		}

		#endregion

		#region Company File Operation

		/// <summary>
		/// Loads the company record from its file when Load is true, or saves it when Load is
		/// false, after creating the main and system folders if needed. Only load failures are
		/// caught and reported as false. Folder creation and save errors propagate to the caller.
		/// </summary>
		internal static bool Company_File(bool Load)
		{
			// Variant Region
			bool Flag = true;

			string FileName;

			// Routine Region
			FileName = Main_Dir_FolderName();
			if (!System.IO.Directory.Exists(FileName))
			{
				System.IO.Directory.CreateDirectory(FileName);
			}

			FileName = System_Dir_FolderName();
			if (!System.IO.Directory.Exists(FileName))
			{
				System.IO.Directory.CreateDirectory(FileName);
			}

			FileName = Company_FileName();
			if (Load == true)
			{
				try
				{
					using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader r = new BinaryReader(fs))
						{
							PDAT_A2Parameter.Company = Read_Company(r);
						}
					}
				}
				catch (System.Exception)
				{
					Flag = false;
				}
			}
			else
			{
				// FileMode.Create truncates an existing file, so each save replaces the whole
				// record.
				using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write))
				{
					using (BinaryWriter w = new BinaryWriter(fs))
					{
						Write_Company(w, PDAT_A2Parameter.Company);
					}
				}
			}

			return Flag;
		}

		#endregion

		#region Write_XLSFile

		/// <summary>
		/// Writes two text blocks: totals over the whole data in Remote0PortTimeAll, then totals
		/// for the selected measurement in Remote0PortTimeSum. Each block has an overall time row
		/// and six per-port rows.
		/// </summary>
		internal static void Write_XLSFile(StreamWriter w)
		{
			string Temp;

			Temp = string.Format("{0}", "稼働全体");
			w.WriteLine(Temp);
			Temp = string.Format(" {0}    {1}  {2}", "分単位", "秒単位", "秒合計");
			w.WriteLine(Temp);
			// Each time is shown three ways: minutes, leftover seconds and total seconds. Example:
			// 3725 prints as 000062, 005 and 00003725.
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}", (PDAT_A2Parameter.Remote0PortTimeAll.TotalTime/60), (PDAT_A2Parameter.Remote0PortTimeAll.TotalTime % 60), (PDAT_A2Parameter.Remote0PortTimeAll.TotalTime));
			w.WriteLine(Temp);
			Temp = string.Format(" {0}    {1}  {2}      {3}   {4}", "分単位", "秒単位", "秒合計", "割合(%)", "指標名");
			w.WriteLine(Temp);
			
			// Port names in both blocks come from the selected measurement's header, including in
			// the whole-data block.
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeAll.SumPort0/60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort0 % 60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort0), (PDAT_A2Parameter.Remote0PortTimeAll.RatioPort0), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name));
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeAll.SumPort1/60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort1 % 60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort1), (PDAT_A2Parameter.Remote0PortTimeAll.RatioPort1), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name));
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeAll.SumPort2/60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort2 % 60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort2), (PDAT_A2Parameter.Remote0PortTimeAll.RatioPort2), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name));
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeAll.SumPort3/60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort3 % 60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort3), (PDAT_A2Parameter.Remote0PortTimeAll.RatioPort3), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name));
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeAll.SumPort4/60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort4 % 60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort4), (PDAT_A2Parameter.Remote0PortTimeAll.RatioPort4), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name));
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeAll.SumPort5/60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort5 % 60), (PDAT_A2Parameter.Remote0PortTimeAll.SumPort5), (PDAT_A2Parameter.Remote0PortTimeAll.RatioPort5), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name));
			w.WriteLine(Temp);

			// The measurement number is printed 1-based: selection index 0 is shown as 1.
			Temp = string.Format("{0}    {1}", "測定番号", PDAT_A2Parameter.SelectedDispRemote0 + 1);
			w.WriteLine(Temp);
			Temp = string.Format(" {0}    {1}  {2}", "分単位", "秒単位", "秒合計");
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}", (PDAT_A2Parameter.Remote0PortTimeSum.TotalTime/60), (PDAT_A2Parameter.Remote0PortTimeSum.TotalTime % 60), (PDAT_A2Parameter.Remote0PortTimeSum.TotalTime));
			w.WriteLine(Temp);
			Temp = string.Format(" {0}    {1}  {2}      {3}   {4}", "分単位", "秒単位", "秒合計", "割合(%)", "指標名");
			w.WriteLine(Temp);
			
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeSum.SumPort0/60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort0 % 60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort0), (PDAT_A2Parameter.Remote0PortTimeSum.RatioPort0), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port0.Name));
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeSum.SumPort1/60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort1 % 60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort1), (PDAT_A2Parameter.Remote0PortTimeSum.RatioPort1), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port1.Name));
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeSum.SumPort2/60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort2 % 60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort2), (PDAT_A2Parameter.Remote0PortTimeSum.RatioPort2), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port2.Name));
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeSum.SumPort3/60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort3 % 60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort3), (PDAT_A2Parameter.Remote0PortTimeSum.RatioPort3), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port3.Name));
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeSum.SumPort4/60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort4 % 60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort4), (PDAT_A2Parameter.Remote0PortTimeSum.RatioPort4), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port4.Name));
			w.WriteLine(Temp);
			Temp = string.Format(" {0:000000}    {1:000}     {2:00000000}    {3:000.00}    {4}", (PDAT_A2Parameter.Remote0PortTimeSum.SumPort5/60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort5 % 60), (PDAT_A2Parameter.Remote0PortTimeSum.SumPort5), (PDAT_A2Parameter.Remote0PortTimeSum.RatioPort5), (PDAT_A2Parameter.TempRemote0[PDAT_A2Parameter.SelectedDispRemote0].Port5.Name));
			w.WriteLine(Temp);
		}

		#region XLSFolderName

		/// <summary>
		/// Gives "C:\MTCXLSHolder" on Windows and "/MTCXLSHolder" elsewhere. Unlike the data
		/// folders, the drive here does not follow the assigned drive.
		/// </summary>
		internal static string XLSFolderName()
		{
			string Temp0;

			Temp0 = Path.DirectorySeparatorChar == '\\' ? @"C:" : "";
			Temp0 += Path.DirectorySeparatorChar + "MTCXLSHolder";

			return Temp0;
		}

		#endregion

		/// <summary>
		/// Writes the summary to a text file whose year and month folders and day suffix come from
		/// the first port timestamp of measurement 0. It therefore needs TempRemote0PortData[0] to
		/// be loaded with at least one entry. The prefix is that measurement's RemoteName. Folders
		/// are created one level at a time, and errors during creation are not caught.
		/// </summary>
		internal static bool WritePortXLSFile_File()
		{
			// Variant Region
			bool Flag = true;

			// This defaults to No, so a file that does not exist yet is created without asking.
			DialogResult DRResult = DialogResult.No;

			string FolderName = XLSFolderName();
			if (!System.IO.Directory.Exists(FolderName))
			{
				System.IO.Directory.CreateDirectory(FolderName);
			}

			FolderName += Path.DirectorySeparatorChar + (PDAT_A2Parameter.TempRemote0PortData[0].MeasuredTime[0].Year).ToString() + "年";
			if (!System.IO.Directory.Exists(FolderName))
			{
				System.IO.Directory.CreateDirectory(FolderName);
			}

			FolderName += Path.DirectorySeparatorChar + (PDAT_A2Parameter.TempRemote0PortData[0].MeasuredTime[0].Month).ToString() + "月";
			if (!System.IO.Directory.Exists(FolderName))
			{
				System.IO.Directory.CreateDirectory(FolderName);
			}
			
			FolderName += Path.DirectorySeparatorChar + PDAT_A2Parameter.TempRemote0[0].RemoteName + PDAT_A2Parameter.TempRemote0PortData[0].MeasuredTime[0].Day.ToString() + "日.txt";

			// Routine Region
			if (System.IO.File.Exists(FolderName) == true)
			{
				// Only an existing file prompts the user: Yes appends, No overwrites, and Cancel
				// matches neither case, so nothing is written and true is returned.
				DRResult = MessageBox.Show("データを追加の場合は「はい」を\n新規のファイル作成は「いいえ」を\n中止する場合は「キャンセル」を\n選択してください", "ファイル操作：ファイルが存在します", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
				
			}

			switch (DRResult)
			{
				case DialogResult.Yes:
					try
					{
						using (System.IO.FileStream fs = new System.IO.FileStream(FolderName, System.IO.FileMode.Append, System.IO.FileAccess.Write))
						{
							using (System.IO.StreamWriter w = new System.IO.StreamWriter(fs))
							{
								Write_XLSFile(w);
							}
						}
					}
					catch (System.Exception)
					{
						Flag = false;
					}
					break;
				
				case DialogResult.No:
					try
					{
						using (System.IO.FileStream fs = new System.IO.FileStream(FolderName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
						{
							using (System.IO.StreamWriter w = new System.IO.StreamWriter(fs))
							{
								Write_XLSFile(w);
							}
						}
					}
					catch (System.Exception)
					{
						Flag = false;
					}
					break;
			}

			return Flag;
		}

		#endregion
	}
}
