/*
 * Drives the base radio unit over the serial link by reading and writing its registers, and in a
 * few methods the registers of a remote unit chosen by network address. Each method fills the
 * shared static Parameter.Sending fields and builds a frame with a Transmitter.Command_* call,
 * storing the length in Parameter.Send_Buffer_Length. It sends the frame with
 * Transmitter.Send_Network_Command, waits with Utillities.Wait_BaseReply or Received_or_Timeout,
 * and then reads the answer from Parameter.Receiving or Parameter.Remote. Because all of this
 * state is shared and static, overlapping calls would overwrite each other's fields, so each call
 * must finish its wait before the next starts. Get_BaseParam chains the readers and stores their
 * results in PDAT_M2Parameter.RadioSetting.
 */
using System;
using LPR2430ERAV2;

#pragma warning disable 0219
#pragma warning disable 0162

namespace PDAT_RFEM2400_Model2
{
    /// <summary>
    /// Static helpers only; the class has no fields, and every value it uses lives in Parameter and
    /// PDAT_M2Parameter.
    /// </summary>
    internal class BaseCommand
    {
        /// <summary>
        /// Reads 16 registers from bank 0 starting at register 28 and decodes
        /// Parameter.Receiving.UserTag as Shift_JIS; with no reply it returns the empty string.
        /// </summary>
        internal static string Get_BaseUserTag()
        {
            string Base_UserTag = "";
            // Every Get_ reader in this class sets Packet_Type 3 before building its frame.
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 0;
            Parameter.Sending.Reg = 28;
            Parameter.Sending.Span = 16;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            // BaseExist is first set from the reply result alone; the OR below can only raise it.
            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300

            if (PDAT_M2Parameter.BaseExist)
            {
                // The whole UserTag array is decoded, so any zero padding in it comes through as
                // '\0' characters rather than being trimmed.
                Base_UserTag = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(Parameter.Receiving.UserTag, 0, Parameter.Receiving.UserTag.Length);
            }

            // BaseExist ends true if a reply arrived or the COM port reports open, so a missed
            // reply with the port still open does not stop the later reads in Get_BaseParam. Every
            // reader below ends with the same step.
            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return Base_UserTag;
        }

        /// <summary>
        /// Reads bank 0 registers 1 and 2; with no reply the result is two zero bytes, which a
        /// caller cannot tell apart from a PAN ID of 0x0000.
        /// </summary>
        internal static byte[] Get_BaseInitialPANId()
        {
            byte[] Base_PANId = new byte[2];
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 0;
            Parameter.Sending.Reg = 1;
            Parameter.Sending.Span = 2;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300
            if (PDAT_M2Parameter.BaseExist)
            {
                Base_PANId = Parameter.Remote.Bank00.InitialPanID;
            }

            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return Base_PANId;
        }

        /// <summary>
        /// Unlike Get_BaseInitialPANId, the no-reply result here is 0xFF 0xFF, so callers can tell
        /// that the read of bank 2 register 10 failed.
        /// </summary>
        internal static byte[] Get_CurrentPANId()
        {
            byte[] PANId = new byte[2] { 0xFF, 0xFF };
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 2;
            Parameter.Sending.Reg = 10;
            Parameter.Sending.Span = 2;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300
            if (PDAT_M2Parameter.BaseExist)
            {
                PANId = Parameter.Remote.Bank02.CurrPanID;
            }

            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return PANId;
        }

        /// <summary>
        /// Reads bank 2 register 12. The CurrentChannel0 start value is always overwritten: a reply
        /// yields the received byte, and no reply yields 0xFF, which Set_CurrentChannel treats as
        /// "send nothing".
        /// </summary>
        internal static LPR2430ERAV2.Constant.CurrentChannel_Type Get_CurrentChannel()
        {
            LPR2430ERAV2.Constant.CurrentChannel_Type CurrentChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.CurrentChannel0;
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 2;
            Parameter.Sending.Reg = 12;
            Parameter.Sending.Span = 1;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300
            if (PDAT_M2Parameter.BaseExist)
            {
                CurrentChannel = (LPR2430ERAV2.Constant.CurrentChannel_Type)Parameter.Remote.Bank02.CurrChannel;
            }
            else
            {
                // Example: if the base is silent while the port is open, Get_BaseParam stores 0xFF
                // in RadioSetting.CurrentChannel, and a later Set_CurrentChannel with that value
                // sends nothing and returns false.
                CurrentChannel = (LPR2430ERAV2.Constant.CurrentChannel_Type)0xFF;
            }
            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return CurrentChannel;
        }

        /// <summary>
        /// Reads 8 registers from bank 2 starting at register 0; with no reply the result is eight
        /// zero bytes.
        /// </summary>
        internal static byte[] Get_BaseMACAddress()
        {
            byte[] MAC_Addres = new byte[8];
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 2;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 8;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300
            if (PDAT_M2Parameter.BaseExist)
            {
                MAC_Addres = Parameter.Receiving.MacAddr;
            }

            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return MAC_Addres;
        }

        /// <summary>
        /// Bank 2 register 13, one byte; returns 0 when the base does not answer.
        /// </summary>
        internal static byte Get_LinkStatus()
        {
            byte Link = 0;
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 2;
            Parameter.Sending.Reg = 13;
            Parameter.Sending.Span = 1;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300
            if (PDAT_M2Parameter.BaseExist)
            {
                Link = Parameter.Remote.Bank02.LinkStatus;
            }

            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return Link;
        }

        /// <summary>
        /// Firmware version is bank 2 register 15, next to the hardware version at register 14;
        /// returns 0 on no reply.
        /// </summary>
        internal static byte Get_FirmwareVersion()
        {
            byte FirmwareVersion = 0;
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 2;
            Parameter.Sending.Reg = 15;
            Parameter.Sending.Span = 1;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300
            if (PDAT_M2Parameter.BaseExist)
            {
                FirmwareVersion = Parameter.Remote.Bank02.FirmwareVersion;
            }

            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return FirmwareVersion;
        }

        /// <summary>
        /// Bank 2 register 14; returns 0 on no reply, the same as Get_FirmwareVersion.
        /// </summary>
        internal static byte Get_HardwareVersion()
        {
            byte HardWareVersion = 0;
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 2;
            Parameter.Sending.Reg = 14;
            Parameter.Sending.Span = 1;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300
            if (PDAT_M2Parameter.BaseExist)
            {
                HardWareVersion = Parameter.Remote.Bank02.HardwareVersion;
            }

            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return HardWareVersion;
        }

        /// <summary>
        /// Reads bank 0 register 0. Whatever byte arrives in Val[0] is cast, including values with
        /// no named DeviceMode member; BaseMode is returned when no reply arrives.
        /// </summary>
        internal static LPR2430ERAV2.Constant.DeviceMode Get_DeviceMode()
        {
            LPR2430ERAV2.Constant.DeviceMode DeviceMode = LPR2430ERAV2.Constant.DeviceMode.BaseMode;
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 0;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 1;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300
            if (PDAT_M2Parameter.BaseExist)
            {
                DeviceMode = (LPR2430ERAV2.Constant.DeviceMode)Parameter.Receiving.Val[0];
            }
            
            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return DeviceMode;
        }

        /// <summary>
        /// Reads bank 4 register 0, the same register that Set_Protocol and Set_Purotocol write;
        /// defaults to Protocol_1_0_Low with no reply.
        /// </summary>
        internal static LPR2430ERAV2.Constant.ProtocolMode Get_CommuniMode()
        {
            LPR2430ERAV2.Constant.ProtocolMode ProtocolMode = LPR2430ERAV2.Constant.ProtocolMode.Protocol_1_0_Low;
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 4;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 1;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300
            if (PDAT_M2Parameter.BaseExist)
            {
                ProtocolMode = (LPR2430ERAV2.Constant.ProtocolMode)Parameter.Receiving.Val[0];
            }

            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return ProtocolMode;
        }

        /// <summary>
        /// Reads bank 1 registers 17 and 18 and copies them byte by byte into a new array, so the
        /// result does not share Parameter.Receiving.Val; no reply leaves two zero bytes.
        /// </summary>
        internal static byte[] Get_BaseChannelMask()
        {
            byte[] ret = new byte[2];
            Parameter.Sending.Packet_Type = 3;
            Parameter.Sending.Bank = 1;
            Parameter.Sending.Reg = 17;
            Parameter.Sending.Span = 2;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();

            PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);//100→300
            if (PDAT_M2Parameter.BaseExist)
            {
                ret[0] = Parameter.Receiving.Val[0];
                ret[1] = Parameter.Receiving.Val[1];
            }

            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return ret;
        }

        /// <summary>
        /// Writes the first two bytes of ChannelMask to the registers that Get_BaseChannelMask
        /// reads, so ChannelMask needs at least two elements. It uses Packet_Type 4 where the
        /// readers use 3.
        /// </summary>
        internal static bool Set_BaseChannelMask(byte[] ChannelMask)
        {
            bool ret = false;

            Parameter.Sending.Packet_Type = 4;
            Parameter.Sending.Bank = 1;
            Parameter.Sending.Reg = 17;
            Parameter.Sending.Span = 2;
            Parameter.Sending.Val[0] = ChannelMask[0];
            Parameter.Sending.Val[1] = ChannelMask[1];

            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);

            Transmitter.Send_Network_Command();

            // ret takes the reply result before the port check is ORed in, so the method returns
            // false on a missed reply even when BaseExist stays true.
            ret = PDAT_M2Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);
            PDAT_M2Parameter.BaseExist |= Transmitter.ComPortIsOpen();

            return ret;
        }

        /// <summary>
        /// Sends a remote read of bank 2 registers 0–7 to network address (Address, 0) and discards
        /// the outcome. Parameter.Remote.Bank02.CurrNwkAddress is pointed at the same NwkAddr array
        /// before the frame is built.
        /// </summary>
        internal static void Dammy_Transmission(byte Address)
        {
            Parameter.Sending.NwkAddr[0] = Address;
            Parameter.Sending.NwkAddr[1] = 0x00;
            Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;

            Parameter.Sending.Bank = 2;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 8;

            Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);

            Transmitter.Send_Network_Command();

            // The wait result is ignored, and Parameter.received is cleared afterwards whatever
            // happened.
            Utillities.Received_or_Timeout(5, 300, false);
            Parameter.received = false;
        }

        /// <summary>
        /// Performs two remote writes to address (LowerAddress, 0): bank 6 register 0, then bank 5
        /// register 5. Each result overwrites ret, so only the second wait decides the return
        /// value, and a failed first write is not reported.
        /// </summary>
        internal static bool Set_RemoteAlarm(byte LowerAddress)
        {
            Parameter.Sending.NwkAddr[0] = LowerAddress;
            Parameter.Sending.NwkAddr[1] = 0x00;
            Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;


            Parameter.Sending.Bank = 0x06;
            Parameter.Sending.Reg = 0x00;
            Parameter.Sending.Span = 0x01;

            byte[] value = { 0x20 }; //32 turn on　executing Locate function

            Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, value);

            bool ret = Transmitter.Send_Network_Command();

            ret = Utillities.Received_or_Timeout(5, 300, false);


            Parameter.Sending.Bank = 0x05;
            Parameter.Sending.Reg = 0x05;
            Parameter.Sending.Span = 0x01;

            byte[] value1 = { 0x00 };//auto turn off 0：turn on 1：turn off (Even if 0 is set, it turns off in 60 seconds.)

            Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, value1);

            ret = Transmitter.Send_Network_Command();

            ret = Utillities.Received_or_Timeout(5, 300, false);

            return ret;
        }

        /// <summary>
        /// Refreshes PDAT_M2Parameter.RadioSetting from the base. Buffer_Wait_Time is recomputed
        /// from the virtual COM port baud rate and RadioSetting.USBWait before any command is sent.
        /// Get_DeviceMode runs unconditionally and sets BaseExist. Each later read runs only while
        /// BaseExist is still true, so once it drops, the remaining RadioSetting fields keep their
        /// previous values.
        /// </summary>
        internal static void Get_BaseParam()
        {
            Parameter.Buffer_Wait_Time = Parameter.Set_COMWait_Time(Parameter.VirtualComport.Baud_Rate, PDAT_M2Parameter.RadioSetting.USBWait);
            
            PDAT_M2Parameter.RadioSetting.DeviceMode = Get_DeviceMode();

            if (PDAT_M2Parameter.BaseExist)
            {
                PDAT_M2Parameter.RadioSetting.ProtocolMode = Get_CommuniMode();
            }

            if (PDAT_M2Parameter.BaseExist)
            {
                PDAT_M2Parameter.RadioSetting.BaseName = Get_BaseUserTag();
            }

            if (PDAT_M2Parameter.BaseExist)
            {
                PDAT_M2Parameter.RadioSetting.InitialPANID = Get_BaseInitialPANId();
            }

            if (PDAT_M2Parameter.BaseExist)
            {
                PDAT_M2Parameter.RadioSetting.CurrentPANID = Get_CurrentPANId();
            }
            
            if (PDAT_M2Parameter.BaseExist)
            {
                PDAT_M2Parameter.RadioSetting.CurrentChannel = Get_CurrentChannel();
            }
            
            if (PDAT_M2Parameter.BaseExist)
            {
                PDAT_M2Parameter.RadioSetting.BaseMACAddress = Get_BaseMACAddress();
            }
            
            if (PDAT_M2Parameter.BaseExist)
            {
                PDAT_M2Parameter.RadioSetting.Link_Status = Get_LinkStatus();
            }

            if (PDAT_M2Parameter.BaseExist)
            {
                PDAT_M2Parameter.RadioSetting.FirmwareVersion = Get_FirmwareVersion();
            }
            
            if (PDAT_M2Parameter.BaseExist)
            {
                PDAT_M2Parameter.RadioSetting.HardwareVesion = Get_HardwareVersion();
            }
            
            if (PDAT_M2Parameter.BaseExist)
            {
                PDAT_M2Parameter.RadioSetting.ChannelMask = Get_BaseChannelMask();
            }
        }


        /// <summary>
        /// Reads bank 4 register 0 and writes Mode only if the value differs, then resets the base.
        /// Returns the read's reply result when nothing changed, or Set_Base_Reset's result when a
        /// write happened; the write's own reply result is overwritten. Packet_Type is not set
        /// here, so the value left by the previous call is used.
        /// </summary>
        internal static bool Set_Protocol(LPR2430ERAV2.Constant.ProtocolMode Mode)
        {
            Parameter.Sending.Bank = 4;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 1;

            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);

            bool ret = Transmitter.Send_Network_Command();
            ret = Utillities.Wait_BaseReply(5, 300);

            if (ret == true)
            {
                LPR2430ERAV2.Constant.ProtocolMode mode = (LPR2430ERAV2.Constant.ProtocolMode)Parameter.Receiving.Val[0];

                if (mode != Mode)
                {
                    // Sending.Val is replaced by a one-byte array, which stays in place for later
                    // callers.
                    Parameter.Sending.Val = new byte[] { (byte)Mode };
                    Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);
                    ret = Transmitter.Send_Network_Command();
                    ret = Utillities.Wait_BaseReply(5, 300);

                    //レジスタの設定値を反映させるためにリセットさせる
                   ret = Set_Base_Reset();
                }
            }
            return ret;
        }

        /// <summary>
        /// Sends a software reset and waits twice, ANDing the results, so true needs both waits to
        /// succeed. The send result itself is overwritten by the first wait.
        /// </summary>
        internal static bool Set_Base_Reset()
        {
            Parameter.Send_Buffer_Length = Transmitter.Command_SoftwareReset();
            bool ret = Transmitter.Send_Network_Command();
            ret = Utillities.Wait_BaseReply(5, 300);

            ret &= Utillities.Wait_BaseReply(100, 300);

            return ret;
        }

        /// <summary>
        /// Writes one register, bank 255 register 5, with Val set to two zero bytes. UCReset and
        /// Factory_Reset follow the same pattern with registers 0 and 255.
        /// </summary>
        internal static bool Address_Wipe()
        {
            Parameter.Sending.Bank = 255;
            Parameter.Sending.Reg = 5;
            Parameter.Sending.Span = 1;
            Parameter.Sending.Val = new byte[2];
            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);

            bool ret = Transmitter.Send_Network_Command();
            ret = Utillities.Wait_BaseReply(5, 300);
            return ret;
        }

        /// <summary>
        /// Bank 255 register 0 with a zero value; Set_Remote_Name sends this same write to a remote
        /// unit as its last step.
        /// </summary>
        internal static bool UCReset()
        {
            Parameter.Sending.Bank = 255;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 1;
            Parameter.Sending.Val = new byte[2];
            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);

            bool ret = Transmitter.Send_Network_Command();
            ret = Utillities.Wait_BaseReply(5, 300);
            return ret;
        }

        /// <summary>
        /// Factory_Reset and Memory_Save address the same bank 255 register 255; only the value
        /// differs, {0, 0} here versus {1, 1} there.
        /// </summary>
        internal static bool Factory_Reset()
        {
            Parameter.Sending.Bank = 255;
            Parameter.Sending.Reg = 255;
            Parameter.Sending.Span = 1;
            Parameter.Sending.Val = new byte[2];
            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);

            bool ret = Transmitter.Send_Network_Command();

            ret = Utillities.Wait_BaseReply(5, 300);
            return ret;
        }

        /// <summary>
        /// Example: Memory_Save sends 1 where Factory_Reset sends 0 to bank 255 register 255, so
        /// the Val line alone separates the two commands.
        /// </summary>
        internal static bool Memory_Save()
        {
            Parameter.Sending.Bank = 255;
            Parameter.Sending.Reg = 255;
            Parameter.Sending.Span = 1;
            Parameter.Sending.Val = new byte[] { 1, 1 };
            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);

            bool ret = Transmitter.Send_Network_Command();

            ret = Utillities.Wait_BaseReply(5, 300);
            return ret;
        }

        /// <summary>
        /// Writes Mode to bank 4 register 0 unconditionally, with no read first and no reset
        /// afterwards, unlike Set_Protocol.
        /// </summary>
        internal static bool Set_Purotocol(LPR2430ERAV2.Constant.ProtocolMode Mode)
        {
            Parameter.Sending.Bank = 4;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 1;
            Parameter.Sending.Val = new byte[] { (byte)Mode };

            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);

            bool ret = Transmitter.Send_Network_Command();
            ret = Utillities.Wait_BaseReply(5, 300);
            return ret;
        }

        /// <summary>
        /// Writes Name to a remote unit's bank 0 from register 28, the registers Get_BaseUserTag
        /// reads on the base. It then sends two bank 255 writes: register 255 with 1, then register
        /// 0 with 0. Every send and wait result is ANDed into ret, so any single failure makes it
        /// false; the last two waits pass 2000 where the first passes 300.
        /// </summary>
        internal static bool Set_Remote_Name(int Remote_Number, string Name)
        {
            byte[] remoteName = new byte[32];

            byte[] nameBytes = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(Name);
            // Name is encoded as Shift_JIS and copied into a zero-filled 32-byte buffer. A 10-byte
            // name gets 22 trailing zeros; a 40-byte name is cut to its first 32 bytes, which can
            // split a two-byte character.
            Array.Copy(nameBytes, remoteName, Math.Min(nameBytes.Length, remoteName.Length));

            Parameter.Sending.NwkAddr[1] = 0;
            // Only the low 8 bits of Remote_Number are kept in the default unchecked context; 300
            // becomes 44.
            Parameter.Sending.NwkAddr[0] = (byte)Remote_Number;
            Parameter.Sending.Reg = 28;
            Parameter.Sending.Bank = 0;
            Parameter.Sending.Span = 16;

            Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr,
                                                                          Parameter.Sending.Reg, Parameter.Sending.Bank,
                                                                          Parameter.Sending.Span, remoteName);

            bool ret = Transmitter.Send_Network_Command();

            ret &= Utillities.Received_or_Timeout(5, 300, false);

            // value is reused: value[0] becomes 1 for register 255 and then 0 for register 0,
            // while value[1] stays 0. Bank stays 255 for both writes.
            byte[] value = new byte[2];

            Parameter.Sending.Bank = 255;
            Parameter.Sending.Reg = 255;
            Parameter.Sending.Span = 1;
            value[0] = 1;

            Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr,
                                                                                 Parameter.Sending.Reg, Parameter.Sending.Bank,
                                                                                 Parameter.Sending.Span, value);

            ret &= Transmitter.Send_Network_Command();

            ret &= Utillities.Received_or_Timeout(5, 2000, false);

            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 1;
            value[0] = 0;

            Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr,
                                                                                 Parameter.Sending.Reg, Parameter.Sending.Bank,
                                                                                 Parameter.Sending.Span, value);

            ret &= Transmitter.Send_Network_Command();

            ret &= Utillities.Received_or_Timeout(5, 2000, false);
            return ret;
        }

        /// <summary>
        /// Writes the channel byte to bank 2 register 12 only when CurrentChannel is not 0xFF; for
        /// 0xFF nothing is sent and false is returned.
        /// </summary>
        internal static bool Set_CurrentChannel(LPR2430ERAV2.Constant.CurrentChannel_Type CurrentChannel)
        {
            bool ret = false;

            if (CurrentChannel != (LPR2430ERAV2.Constant.CurrentChannel_Type)0xFF)
            {
                Parameter.Sending.Packet_Type = 4;
                Parameter.Sending.Bank = 2;
                Parameter.Sending.Reg = 12;
                Parameter.Sending.Span = 1;
                byte[] value = new byte[1];
                value[0] = (byte)CurrentChannel;

                Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, value);

                // The send result is ignored; only the reply wait decides ret.
                Transmitter.Send_Network_Command();

                ret = Utillities.Wait_BaseReply(5, 300);//100→300
            }
            return ret;
        }
    }
}
