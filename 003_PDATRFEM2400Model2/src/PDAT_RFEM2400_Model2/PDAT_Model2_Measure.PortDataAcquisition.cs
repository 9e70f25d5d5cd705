/*
 * Samples the six digital ports of each remote unit and keeps a history of the results in the
 * shared `PDAT_M2Parameter` tables. `Measurement` walks the 16 remotes and runs ADC and/or port
 * acquisition for each one whose timer slot is due. It then saves the data and marks the remote
 * done. For port acquisition, `Acquire_PortData` shifts the history arrays, reads each active
 * input port over the radio link through the static `LPR2430ERAV2.Parameter` buffers, and packs
 * the results into a bitmask. It writes per-port display values and fills priority slots. Once all
 * ports are read, it picks the colour for the newest sample from those slots. `DummyPortData`
 * builds the same bitmask and display values from a counter instead of the link.
 */
using System;
using System.Windows.Forms;

using PDAT_Common_Model2;
using LPR2430ERAV2;

namespace PDAT_RFEM2400_Model2
{
    /// <summary>
    /// Window to display the measuring infomation
    /// </summary>
    public partial class PDAT_Model2_Measure : Form
    {
        #region "PROCEDURE TO PUT THE DUMMY DATA INTO THE PORTDATA"
        /// <summary>
        /// Fills the newest port sample of one remote with a synthetic on/off pattern and makes no
        /// radio traffic. It writes only `PortData[0]`, the `PortDispData` fields and the priority
        /// slots. It does not shift history, stamp a time, touch `PortStatus` or `ColorIndex`, or
        /// look at port direction or logic.
        /// </summary>
        private void DummyPortData(int Remote_Number)
        {
            // The bitmask is cleared first because every port below only ORs its bit in. A port
            // that is inactive or "off" therefore leaves its bit at 0.
            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] = 0;

            // The port is "on" when `LastDisplayed / 700` is odd. For example, `LastDisplayed`
            // 2100 gives t = 3 and t2 = 2, so the bit is set. A value of 1500 gives t = 2 and t2 =
            // 2, so it is cleared.
            int t = PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed / 700;
            // Halving then doubling with integer division rounds t down to an even number, so t !=
            // t2 holds exactly when t is odd.
            int t2 = t / 2;
            t2 = t2 * 2;
            // For an inactive port, neither the display value nor the priority slot is written.
            // Both keep whatever they held before.
            if (PDAT_M2Parameter.Remote[Remote_Number].Port0.Active == true)
            {                
                if (t != t2)
                {
                    // Port 0 owns bit 0x01. Ports 1 to 5 use 0x02, 0x04, 0x08, 0x10 and 0x20, so
                    // `PortData[0]` uses only the low six bits.
                    PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x01;
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port0 = 1;
                }
                else
                {
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port0 = 0;
                }

                // `Destinate[0]` chooses which `Value` slot mirrors this port. A value of 7 or
                // more leaves the port out of the colour priority entirely.
                if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[0] < 7)
                {
                    PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[0]]
                    = PDAT_M2Parameter.PortDispData[Remote_Number].Port0;
                }
            }

            // With the smaller divisor 500, port 1 flips every 500 counts instead of 700. For
            // example, 500 gives t = 1 (on) and 1000 gives t = 2 (off).
            t = PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed / 500;
            t2 = t / 2;
            t2 = t2 * 2;
            if (PDAT_M2Parameter.Remote[Remote_Number].Port1.Active == true)
            {
                if (t != t2)
                {
                    PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x02;
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port1 = 1;
                }
                else
                {
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port1 = 0;
                }

                if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[1] < 7)
                {
                    PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[1]]
                    = PDAT_M2Parameter.PortDispData[Remote_Number].Port1;
                }
            }

            // Port 2 uses divisor 300, so its pattern changes more often than ports 0 and 1.
            t = PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed / 300;
            t2 = t / 2;
            t2 = t2 * 2;
            if (PDAT_M2Parameter.Remote[Remote_Number].Port2.Active == true)
            {
                if (t != t2)
                {
                    PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x04;
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port2 = 1;
                }
                else
                {
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port2 = 0;
                }

                if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[2] < 7)
                {
                    PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[2]]
                    = PDAT_M2Parameter.PortDispData[Remote_Number].Port2;
                }
            }

            // Port 3 uses divisor 200. For example, 200 gives t = 1 (on) and 400 gives t = 2
            // (off).
            t = PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed / 200;
            t2 = t / 2;
            t2 = t2 * 2;
            if (PDAT_M2Parameter.Remote[Remote_Number].Port3.Active == true)
            {
                if (t != t2)
                {
                    PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x08;
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port3 = 1;
                }
                else
                {
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port3 = 0;
                }

                if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[3] < 7)
                {
                    PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[3]]
                    = PDAT_M2Parameter.PortDispData[Remote_Number].Port3;
                }
            }

            // Port 4 uses divisor 100, so it alternates every 100 counts of `LastDisplayed`.
            t = PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed / 100;
            t2 = t / 2;
            t2 = t2 * 2;
            if (PDAT_M2Parameter.Remote[Remote_Number].Port4.Active == true)
            {
                if (t != t2)
                {
                    PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x10;
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port4 = 1;
                }
                else
                {
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port4 = 0;
                }

                if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[4] < 7)
                {
                    PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[4]]
                    = PDAT_M2Parameter.PortDispData[Remote_Number].Port4;
                }
            }

            // Port 5 has the smallest divisor, 50, and changes state most often. For example, 50
            // gives on, 100 gives off and 150 gives on.
            t = PDAT_M2Parameter.Remote[Remote_Number].LastDisplayed / 50;
            t2 = t / 2;
            t2 = t2 * 2;
            if (PDAT_M2Parameter.Remote[Remote_Number].Port5.Active == true)
            {                
                if (t != t2)
                {
                    PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x20;
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port5 = 1;
                }
                else
                {
                    PDAT_M2Parameter.PortDispData[Remote_Number].Port5 = 0;
                }

                if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[5] < 7)
                {
                    PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[5]]
                    = PDAT_M2Parameter.PortDispData[Remote_Number].Port5;
                }
            }
        }
        #endregion

        #region "PROCEDURE TO ACQUIRE THE PORTDATA"
        /// <summary>
        /// Takes one real port sample for a remote. It advances the position, shifts all four
        /// history arrays by one, and starts a fresh sample at index 0. It queries each active
        /// input port's register with up to three attempts and records the value or an error bit.
        /// Finally it sets the sample colour from the priority slots. The ports must all be
        /// processed before the colour scan, because the scan reads the slots they fill.
        /// </summary>
        private void Acquire_PortData(int Remote_Number)
        {
            // One flag is shared by all six port blocks. Each retry loop assigns it at least once
            // before it is tested, so a result from an earlier port never carries into a later
            // one.
            bool GetSuccess = false;              // Data Request Return Code
            // `CurrentPosition` wraps within 0..2047. For example, 2047 + 1 = 2048 becomes 0 after
            // the modulo.
            PDAT_M2Parameter.Remote[Remote_Number].CurrentPosition++;
            PDAT_M2Parameter.Remote[Remote_Number].CurrentPosition %= 2048;
            // Initial data status
            PDAT_M2Parameter.Remote[Remote_Number].DataStatus = PDAT_C2Parameter.Init_DataStatus();
            //let's measure...
            LPR2430ERAV2.Parameter.Sending.Bank = 5; //bank 5 and it will be used for many registers
            // Bank, network address and packet type are set once here and reused by every port
            // request below. The port blocks change only `Reg` and `Span`, so these must be set
            // before the first block.
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = PDAT_M2Parameter.Remote[Remote_Number].NetworkAddress[1];
            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = PDAT_M2Parameter.Remote[Remote_Number].NetworkAddress[0];
            LPR2430ERAV2.Parameter.Sending.Packet_Type = 10; //get remote register
            // Moves entries 0..2046 to 1..2047 so that index 0 is free for the new sample. The
            // copy runs from the top down so each entry is copied before it is overwritten. The
            // previous entry at 2047 is dropped, and the arrays need at least 2048 elements.
            for (int i = 2046; i >= 0; i--)
            {
                PDAT_M2Parameter.PortData[Remote_Number].MeasuredTime[i + 1] = PDAT_M2Parameter.PortData[Remote_Number].MeasuredTime[i];
                PDAT_M2Parameter.PortData[Remote_Number].PortData[i + 1] = PDAT_M2Parameter.PortData[Remote_Number].PortData[i];
                PDAT_M2Parameter.PortData[Remote_Number].PortStatus[i + 1] = PDAT_M2Parameter.PortData[Remote_Number].PortStatus[i];
                PDAT_M2Parameter.PortData[Remote_Number].ColorIndex[i + 1] = PDAT_M2Parameter.PortData[Remote_Number].ColorIndex[i];
            }
            // Index 0 always holds the newest sample, stamped with the local time at which
            // acquisition began.
            PDAT_M2Parameter.PortData[Remote_Number].MeasuredTime[0] = DateTime.Now;
            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] = 0;
            // `PortStatus[0]` gets one error bit per port, using the same bit layout as
            // `PortData[0]`. It is cleared so that only failures from this call show.
            PDAT_M2Parameter.PortData[Remote_Number].PortStatus[0] = 0;
            // White is the fallback colour. It stands unless the priority scan at the end finds a
            // raised slot.
            PDAT_M2Parameter.PortData[Remote_Number].ColorIndex[0] = PDAT_C2Constant.PortDispColorIndex_Type.White;

            #region "PORT-0 Data Acquisition"
            // Only an active port whose direction is Input is queried. Any other port keeps bit 0
            // in both `PortData[0]` and `PortStatus[0]`, and its display value and slot are left
            // unchanged.
            if ((PDAT_M2Parameter.Remote[Remote_Number].Port0.Active) &&
                PDAT_M2Parameter.Remote[Remote_Number].Port0.PortDiection == PDAT_C2Constant.PortDirection_Type.Input &&
                PDAT_M2Parameter.Remote[Remote_Number].Port0.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
            {
                // The register number equals the port number, and the GPIO index read back below
                // uses the same number.
                LPR2430ERAV2.Parameter.Sending.Reg = 0;
                LPR2430ERAV2.Parameter.Sending.Span = 1;
                // `RetryCount` goes 1, 2, 3 inside the loop, and the loop stops once it exceeds 2.
                // A port is therefore tried at most three times, and stops as soon as one attempt
                // succeeds.
                int RetryCount = 0;
                do
                {
                    RetryCount++;
                    // The request is rebuilt on every attempt from the shared sending fields. The
                    // returned length is stored for `Send_Network_Command` to use.
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(
                        LPR2430ERAV2.Parameter.Sending.NwkAddr,
                        LPR2430ERAV2.Parameter.Sending.Reg,
                        LPR2430ERAV2.Parameter.Sending.Bank,
                        LPR2430ERAV2.Parameter.Sending.Span);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();
                    // `BaseExist` is overwritten on every attempt, so after the loop it reflects
                    // only the last try for the last polled port.
                    PDAT_M2Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false) || LPR2430ERAV2.Transmitter.ComPortIsOpen();
                    // Success is judged only from the transmit and announce status bytes of the
                    // reply buffer. The GPIO values are read from that same buffer afterwards.
                    GetSuccess = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);
                }
                while (RetryCount <= 2 && !GetSuccess);
                // The GPIO value is used only after a successful reply. Otherwise the receive
                // buffer could still hold data from an earlier request.
                if (GetSuccess)
                {
                    // With `PortLogic` true, a positive `GPIO[0]` means "on". For example, a
                    // reading of 1 sets bit 0x01 and display value 1, while 0 gives display value
                    // 0.
                    if (PDAT_M2Parameter.Remote[Remote_Number].Port0.PortLogic == true)
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[0] > 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x01;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port0 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port0 = 0;
                        }
                    }
                    else
                    {
                        // With `PortLogic` false, the sense is inverted: a reading of 0 counts as
                        // "on" and any other value as "off".
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[0] == 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x01;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port0 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port0 = 0;
                        }
                    }

                    // The slot chosen by `Destinate[0]` receives the 0/1 display value. The colour
                    // scan at the end of the method then reads it.
                    if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[0] < 7)
                    {
                        PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[0]]
                        = PDAT_M2Parameter.PortDispData[Remote_Number].Port0;
                    }
                }
                else
                {
                    // After three failed attempts, only the error bit is recorded. The data bit
                    // stays 0, and the display value and priority slot keep their earlier
                    // contents.
                    PDAT_M2Parameter.PortData[Remote_Number].PortStatus[0] |= 0x01;
                }
            }
            #endregion

            #region "PORT-1 Data Acquisition"
            if ((PDAT_M2Parameter.Remote[Remote_Number].Port1.Active) &&
                PDAT_M2Parameter.Remote[Remote_Number].Port1.PortDiection == PDAT_C2Constant.PortDirection_Type.Input &&
                PDAT_M2Parameter.Remote[Remote_Number].Port1.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
            {
                // Port 1 uses register 1, `GPIO[1]` and bit 0x02 in both the data and status
                // masks.
                LPR2430ERAV2.Parameter.Sending.Reg = 1;
                LPR2430ERAV2.Parameter.Sending.Span = 1;
                int RetryCount = 0;
                do
                {
                    RetryCount++;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(
                        LPR2430ERAV2.Parameter.Sending.NwkAddr,
                        LPR2430ERAV2.Parameter.Sending.Reg,
                        LPR2430ERAV2.Parameter.Sending.Bank,
                        LPR2430ERAV2.Parameter.Sending.Span);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();
                    PDAT_M2Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false) || LPR2430ERAV2.Transmitter.ComPortIsOpen();
                    // The same up-to-three-attempt loop as port 0, now for register 1.
                    GetSuccess = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);
                }
                while (RetryCount <= 2 && !GetSuccess);
                if (GetSuccess)
                {
                    // The same `PortLogic` rule as port 0: true means a positive reading is "on",
                    // false means zero is "on".
                    if (PDAT_M2Parameter.Remote[Remote_Number].Port1.PortLogic == true)
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[1] > 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x02;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port1 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port1 = 0;
                        }
                    }
                    else
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[1] == 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x02;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port1 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port1 = 0;
                        }
                    }
                    if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[1] < 7)
                    {
                        PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[1]]
                        = PDAT_M2Parameter.PortDispData[Remote_Number].Port1;
                    }
                }
                else
                {
                    // A failed port 1 read marks status bit 0x02 and leaves its display value and
                    // slot unchanged.
                    PDAT_M2Parameter.PortData[Remote_Number].PortStatus[0] |= 0x02;  //Save the error
                }
            }
            #endregion

            #region "PORT-2 Data Acquisition"
            if ((PDAT_M2Parameter.Remote[Remote_Number].Port2.Active) &&
                PDAT_M2Parameter.Remote[Remote_Number].Port2.PortDiection == PDAT_C2Constant.PortDirection_Type.Input &&
                PDAT_M2Parameter.Remote[Remote_Number].Port2.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
            {
                // Port 2 uses register 2, `GPIO[2]` and bit 0x04.
                LPR2430ERAV2.Parameter.Sending.Reg = 2;
                LPR2430ERAV2.Parameter.Sending.Span = 1;
                int RetryCount = 0;
                do
                {
                    RetryCount++;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(
                        LPR2430ERAV2.Parameter.Sending.NwkAddr,
                        LPR2430ERAV2.Parameter.Sending.Reg,
                        LPR2430ERAV2.Parameter.Sending.Bank,
                        LPR2430ERAV2.Parameter.Sending.Span);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();
                    PDAT_M2Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false) || LPR2430ERAV2.Transmitter.ComPortIsOpen();
                    GetSuccess = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);
                }
                while (RetryCount <= 2 && !GetSuccess);
                if (GetSuccess)
                {
                    // The same two-way logic test applies to `GPIO[2]`.
                    if (PDAT_M2Parameter.Remote[Remote_Number].Port2.PortLogic == true)
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[2] > 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x04;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port2 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port2 = 0;
                        }
                    }
                    else
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[2] == 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x04;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port2 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port2 = 0;
                        }
                    }
                    if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[2] < 7)
                    {
                        PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[2]]
                        = PDAT_M2Parameter.PortDispData[Remote_Number].Port2;
                    }
                }
                else
                {
                    // A port 2 failure sets status bit 0x04.
                    PDAT_M2Parameter.PortData[Remote_Number].PortStatus[0] |= 0x04;  //Save the error
                }
            }
            #endregion

            #region "PORT-3 Data Acquisition"
            if ((PDAT_M2Parameter.Remote[Remote_Number].Port3.Active) &&
                PDAT_M2Parameter.Remote[Remote_Number].Port3.PortDiection == PDAT_C2Constant.PortDirection_Type.Input &&
                PDAT_M2Parameter.Remote[Remote_Number].Port3.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
            {
                // Port 3 uses register 3, `GPIO[3]` and bit 0x08.
                LPR2430ERAV2.Parameter.Sending.Reg = 3;
                LPR2430ERAV2.Parameter.Sending.Span = 1;
                int RetryCount = 0;
                do
                {
                    RetryCount++;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(
                        LPR2430ERAV2.Parameter.Sending.NwkAddr,
                        LPR2430ERAV2.Parameter.Sending.Reg,
                        LPR2430ERAV2.Parameter.Sending.Bank,
                        LPR2430ERAV2.Parameter.Sending.Span);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();
                    PDAT_M2Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false) || LPR2430ERAV2.Transmitter.ComPortIsOpen();
                    GetSuccess = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);
                }
                while (RetryCount <= 2 && !GetSuccess);
                if (GetSuccess)
                {
                    // The same logic sense choice applies to `GPIO[3]`.
                    if (PDAT_M2Parameter.Remote[Remote_Number].Port3.PortLogic == true)
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[3] > 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x08;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port3 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port3 = 0;
                        }
                    }
                    else
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[3] == 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x08;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port3 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port3 = 0;
                        }
                    }
                    if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[3] < 7)
                    {
                        PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[3]]
                        = PDAT_M2Parameter.PortDispData[Remote_Number].Port3;
                    }
                }
                else
                {
                    // A port 3 failure sets status bit 0x08.
                    PDAT_M2Parameter.PortData[Remote_Number].PortStatus[0] |= 0x08;  //Save the error
                }
            }
            #endregion

            #region "PORT-4 Data Acquisition"
            if ((PDAT_M2Parameter.Remote[Remote_Number].Port4.Active) &&
                PDAT_M2Parameter.Remote[Remote_Number].Port4.PortDiection == PDAT_C2Constant.PortDirection_Type.Input &&
                PDAT_M2Parameter.Remote[Remote_Number].Port4.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
            {
                // Port 4 uses register 4, `GPIO[4]` and bit 0x10.
                LPR2430ERAV2.Parameter.Sending.Reg = 4;
                LPR2430ERAV2.Parameter.Sending.Span = 1;
                int RetryCount = 0;
                do
                {
                    RetryCount++;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(
                        LPR2430ERAV2.Parameter.Sending.NwkAddr,
                        LPR2430ERAV2.Parameter.Sending.Reg,
                        LPR2430ERAV2.Parameter.Sending.Bank,
                        LPR2430ERAV2.Parameter.Sending.Span);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();
                    PDAT_M2Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false) || LPR2430ERAV2.Transmitter.ComPortIsOpen();
                    GetSuccess = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);
                }
                while (RetryCount <= 2 && !GetSuccess);
                if (GetSuccess)
                {
                    // The same logic sense choice applies to `GPIO[4]`.
                    if (PDAT_M2Parameter.Remote[Remote_Number].Port4.PortLogic == true)
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[4] > 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x10;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port4 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port4 = 0;
                        }
                    }
                    else
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[4] == 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x10;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port4 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port4 = 0;
                        }
                    }
                    if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[4] < 7)
                    {
                        PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[4]]
                        = PDAT_M2Parameter.PortDispData[Remote_Number].Port4;
                    }
                }
                else
                {
                    // A port 4 failure sets status bit 0x10.
                    PDAT_M2Parameter.PortData[Remote_Number].PortStatus[0] |= 0x10;  //Save the error
                }
            }
            #endregion

            #region "PORT-5 Data Acquisition"
            if ((PDAT_M2Parameter.Remote[Remote_Number].Port5.Active) &&
                PDAT_M2Parameter.Remote[Remote_Number].Port5.PortDiection == PDAT_C2Constant.PortDirection_Type.Input &&
                PDAT_M2Parameter.Remote[Remote_Number].Port5.PortDiection == PDAT_C2Constant.PortDirection_Type.Input)
            {
                // Port 5 uses register 5, `GPIO[5]` and bit 0x20, the highest bit used in the
                // masks.
                LPR2430ERAV2.Parameter.Sending.Reg = 5;
                LPR2430ERAV2.Parameter.Sending.Span = 1;
                int RetryCount = 0;
                do
                {
                    RetryCount++;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(
                        LPR2430ERAV2.Parameter.Sending.NwkAddr,
                        LPR2430ERAV2.Parameter.Sending.Reg,
                        LPR2430ERAV2.Parameter.Sending.Bank,
                        LPR2430ERAV2.Parameter.Sending.Span);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();
                    PDAT_M2Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false) || LPR2430ERAV2.Transmitter.ComPortIsOpen();
                    GetSuccess = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);
                }
                while (RetryCount <= 2 && !GetSuccess);
                if (GetSuccess)
                {
                    // The same logic sense choice applies to `GPIO[5]`.
                    if (PDAT_M2Parameter.Remote[Remote_Number].Port5.PortLogic == true)
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[5] > 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x20;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port5 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port5 = 0;
                        }
                    }
                    else
                    {
                        if (LPR2430ERAV2.Parameter.Receiving.GPIO[5] == 0)
                        {
                            PDAT_M2Parameter.PortData[Remote_Number].PortData[0] |= 0x20;
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port5 = 1;
                        }
                        else
                        {
                            PDAT_M2Parameter.PortDispData[Remote_Number].Port5 = 0;
                        }
                    }

                    if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[5] < 7)
                    {
                        PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Destinate[5]]
                        = PDAT_M2Parameter.PortDispData[Remote_Number].Port5;
                    }
                }
                else
                {
                    // A port 5 failure sets status bit 0x20.
                    PDAT_M2Parameter.PortData[Remote_Number].PortStatus[0] |= 0x20;  //Save the error
                }
            }
            #endregion

            // This flag ends the scan at the first raised slot, so only one colour is chosen.
            bool typeChange = false;
            // The colour is reset to White before the scan, so a sample with no raised slot is
            // shown as White.
            PDAT_M2Parameter.PortData[Remote_Number].ColorIndex[0] = PDAT_C2Constant.PortDispColorIndex_Type.White;
            // Slots are checked from 6 down to 1, so the highest-numbered raised slot wins. For
            // example, if slots 2 and 5 both hold 1, the colour comes from slot 5. Slot 0 is not
            // examined. This method never clears `Value`, so slots it does not write this call
            // still count with their earlier contents.
            for (int i = 6; (i > 0) && (typeChange == false); i--)
            {
                if (PDAT_M2Parameter.PriorityColorSearch[Remote_Number].Value[i] > 0)
                {
                    typeChange = true;
                    // The sample's colour is taken from the colour table stored alongside the
                    // winning slot.
                    PDAT_M2Parameter.PortData[Remote_Number].ColorIndex[0] = PDAT_M2Parameter.PriorityColorSearch[Remote_Number].ColorIndex[i];
                }
            }
        }
        #endregion

        #region "PROCEDURE TO CONTROL OBJECTS TO MEASURE PORT AND ADC DATA"
        /// <summary>
        /// Runs one measurement pass over all remotes. It is meant to be called repeatedly, with
        /// `Set_TimeupLocation` deciding which remotes are due on each pass.
        /// </summary>
        private void Measurement()
        {
            bool[] Timeup = new bool[2048];
            // The due flags are indexed by remote number, so only entries 0..15 are read here.
            Timeup = Set_TimeupLocation();
            // Exactly 16 remotes are visited, so the `Remote`, `PortData` and `Measure_Done`
            // tables need at least 16 entries.
            for (int Remote_Number = 0; Remote_Number < 16; Remote_Number++)
            {
                // A remote is measured only when its measure flag is set, it is active, and its
                // timer slot is due. If any of these is false, the remote is skipped entirely:
                // nothing is saved and it is not marked done.
                if ((PDAT_M2Parameter.Remote[Remote_Number].MeasureStatus == true) &&
                    (PDAT_M2Parameter.Remote[Remote_Number].Active == true) &&
                    (PDAT_M2Parameter.Remote[Remote_Number].MeasureStatus == true) &&
                    (Timeup[Remote_Number] == true))
                {
                    //Initialize the Data status
                    PDAT_M2Parameter.Remote[Remote_Number].DataStatus = PDAT_C2Parameter.Init_DataStatus();

                    // The configuration chooses which acquisitions run. In every branch that reads
                    // ADC data, `Acquire_ADCData` runs before `Calculation`.
                    switch (PDAT_M2Parameter.Remote[Remote_Number].MeasureConfig)
                    {
                        case (PDAT_C2Constant.MeasureConfig_Type.ADCOnly):
                            {
                                Acquire_ADCData(Remote_Number);
                                Calculation(Remote_Number);
                                break;
                            }
                        // `PortOnly` runs only the port query and history shift. No ADC read or
                        // calculation takes place.
                        case (PDAT_C2Constant.MeasureConfig_Type.PortOnly):
                            {
                                Acquire_PortData(Remote_Number);
                                break;
                            }
                        // `NoneAtAll` acquires nothing, yet the remote still goes through the save
                        // and is marked done below.
                        case (PDAT_C2Constant.MeasureConfig_Type.NoneAtAll):
                            {
                                break;
                            }
                        // Any configuration not listed above runs ADC acquisition, calculation and
                        // then port acquisition, in that order.
                        default:
                            {
                                Acquire_ADCData(Remote_Number);
                                Calculation(Remote_Number);
                                Acquire_PortData(Remote_Number);
                                break;
                            }
                    }
                    //data save
                    Save_DatatoFile(Remote_Number);
                    // The done flag is set only after `Save_DatatoFile` returns, and only for
                    // remotes that passed the gate on this pass.
                    PDAT_M2Parameter.Measure_Done[Remote_Number] = true;
                }
            }
        }
        #endregion
    }
}
