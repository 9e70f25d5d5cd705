/*
 * Builds the frequency and channel parts of the parameter panel and moves the radio channel
 * setting between the form controls, the shared PDAT_M2Parameter.RadioSetting state and the
 * device. Channel values 11 to 25 stand for 2405 to 2475 MHz in 5 MHz steps, so value n is 2405 +
 * 5·(n − 11); R2400 and ERA alias the same constant class, so both enum spellings compare equal.
 * Frequency radio buttons only update SelectedChannel and ChangeMade. The set and initialization
 * buttons turn a channel into a two-byte mask, write it to the device, mirror it in the channel
 * check boxes and reset. Each panel must be created before the controls that are added to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Media;
using RFEM = PDAT_RFEM2400_Model2.PDAT_Model2_Measure;
using R2400 = LPR2430ERAV2.Constant;
using ERA = LPR2430ERAV2.Constant;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        #region ** Frequency
        // *****************************
        //      Frequency
        // *****************************
        private void RadioButtonParameterFrequency2445_Click(System.Object sender, System.EventArgs e)
        {
            // SelectedChannel changes only when the click leaves this button checked, but
            // ChangeMade is raised on every click, including one that reselects the channel
            // already shown.
            if ((RadioButtonParameterFrequency2445.Checked == true))
            {
                // 19 is 2445 MHz (2405 + 5·8), the same value the Set button maps this radio
                // button to, so a click and a later Set agree.
                SelectedChannel = (R2400.CurrentChannel_Type)(19);
            }

            // Marks the shared parameters as edited regardless of whether the selected channel
            // actually differs from before.
            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Rebuilds the 2450 MHz radio button; calling it again replaces the control instead of
        /// adding a second one.
        /// </summary>
        private void Creat_RadioButtonParameterFrequency2450()
        {
            // On the first call the field is null and nothing is disposed; on later calls
            // disposing the old button also removes it from its parent's Controls collection, so
            // the panel never holds two copies.
            if ((RadioButtonParameterFrequency2450 != null))
            {
                RadioButtonParameterFrequency2450.Dispose();
            }
            RadioButtonParameterFrequency2450 = new System.Windows.Forms.RadioButton();
            // PanelParameterFrequency must already exist, or this throws; a later rebuild of that
            // panel disposes this button with it. Sharing one container with the other frequency
            // buttons makes WinForms clear their Checked state when this one becomes checked.
            PanelParameterFrequency.Controls.Add(RadioButtonParameterFrequency2450);
            // Layout grid in unscaled units: columns x = 15, 125, 235 and rows y = 90, 110,
            // multiplied by the window magnification and truncated by the int cast; with
            // MagnifXMainWindow = 1.5, x = 15 gives 22.
            RadioButtonParameterFrequency2450.Location = new System.Drawing.Point((int)(15 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            // Font size follows MagnifFontSize, for example 8 × 1.25 gives a 10 point font.
            RadioButtonParameterFrequency2450.Font = new System.Drawing.Font((string)(BasicFontName), (float)(8 * MagnifFontSize), System.Drawing.FontStyle.Regular);
            RadioButtonParameterFrequency2450.AutoSize = true;
            RadioButtonParameterFrequency2450.Text = "周波数2450MHz";
            // The initial state comes from the stored RadioSetting.CurrentChannel, not from the
            // device; only the button whose value equals it (20 here) starts checked.
            RadioButtonParameterFrequency2450.Checked = ((R2400.CurrentChannel_Type)(PDAT_M2Parameter.RadioSetting.CurrentChannel) == (R2400.CurrentChannel_Type)(20));
            // The handler is attached to the new instance only, so the replaced button's
            // subscription cannot fire a second time.
            RadioButtonParameterFrequency2450.Click += RadioButtonParameterFrequency2450_Click;

           }

        private void RadioButtonParameterFrequency2450_Click(System.Object sender, System.EventArgs e)
        {
            // Value 20 is 2450 MHz: 2405 + 5·(20 − 11).
            if ((RadioButtonParameterFrequency2450.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(20);
            }

            // Raised even when the click left the selection unchanged.
            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Middle column of the first row; otherwise built the same way as the 2450 MHz button.
        /// </summary>
        private void Creat_RadioButtonParameterFrequency2455()
        {
            if ((RadioButtonParameterFrequency2455 != null))
            {
                RadioButtonParameterFrequency2455.Dispose();
            }
            RadioButtonParameterFrequency2455 = new System.Windows.Forms.RadioButton();
            PanelParameterFrequency.Controls.Add(RadioButtonParameterFrequency2455);
            // x = 125 is the second column, 110 units to the right of the first.
            RadioButtonParameterFrequency2455.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            RadioButtonParameterFrequency2455.Font = new System.Drawing.Font((string)(BasicFontName), (float)(8 * MagnifFontSize), System.Drawing.FontStyle.Regular);
            RadioButtonParameterFrequency2455.AutoSize = true;
            RadioButtonParameterFrequency2455.Text = "周波数2455MHz";
            // Starts checked only when the stored channel is 21, i.e. 2455 MHz.
            RadioButtonParameterFrequency2455.Checked = ((R2400.CurrentChannel_Type)(PDAT_M2Parameter.RadioSetting.CurrentChannel) == (R2400.CurrentChannel_Type)(21));
            RadioButtonParameterFrequency2455.Click += RadioButtonParameterFrequency2455_Click;

           }

        private void RadioButtonParameterFrequency2455_Click(System.Object sender, System.EventArgs e)
        {
            // Checked is read after the click has been applied, so a click that checks this button
            // passes the test.
            if ((RadioButtonParameterFrequency2455.Checked == true))
            {
                // 21 is 2455 MHz: 2405 + 5·10.
                SelectedChannel = (R2400.CurrentChannel_Type)(21);
            }

            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Last column of the first row; the same dispose, create, add and subscribe order as the
        /// other radio buttons.
        /// </summary>
        private void Creat_RadioButtonParameterFrequency2460()
        {
            if ((RadioButtonParameterFrequency2460 != null))
            {
                RadioButtonParameterFrequency2460.Dispose();
            }
            RadioButtonParameterFrequency2460 = new System.Windows.Forms.RadioButton();
            PanelParameterFrequency.Controls.Add(RadioButtonParameterFrequency2460);
            // x = 235 is the third column; the first row ends here.
            RadioButtonParameterFrequency2460.Location = new System.Drawing.Point((int)(235 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            RadioButtonParameterFrequency2460.Font = new System.Drawing.Font((string)(BasicFontName), (float)(8 * MagnifFontSize), System.Drawing.FontStyle.Regular);
            RadioButtonParameterFrequency2460.AutoSize = true;
            RadioButtonParameterFrequency2460.Text = "周波数2460MHz";
            // Value 22 corresponds to 2460 MHz.
            RadioButtonParameterFrequency2460.Checked = ((R2400.CurrentChannel_Type)(PDAT_M2Parameter.RadioSetting.CurrentChannel) == (R2400.CurrentChannel_Type)(22));
            RadioButtonParameterFrequency2460.Click += RadioButtonParameterFrequency2460_Click;

           }

        private void RadioButtonParameterFrequency2460_Click(System.Object sender, System.EventArgs e)
        {
            if ((RadioButtonParameterFrequency2460.Checked == true))
            {
                // 22 is 2460 MHz: 2405 + 5·11.
                SelectedChannel = (R2400.CurrentChannel_Type)(22);
            }

            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// First button of the second row of frequency choices.
        /// </summary>
        private void Creat_RadioButtonParameterFrequency2465()
        {
            if ((RadioButtonParameterFrequency2465 != null))
            {
                RadioButtonParameterFrequency2465.Dispose();
            }
            RadioButtonParameterFrequency2465 = new System.Windows.Forms.RadioButton();
            PanelParameterFrequency.Controls.Add(RadioButtonParameterFrequency2465);
            // The second row starts at y = 110, 20 units below the first, back in the x = 15
            // column.
            RadioButtonParameterFrequency2465.Location = new System.Drawing.Point((int)(15 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            RadioButtonParameterFrequency2465.Font = new System.Drawing.Font((string)(BasicFontName), (float)(8 * MagnifFontSize), System.Drawing.FontStyle.Regular);
            RadioButtonParameterFrequency2465.AutoSize = true;
            RadioButtonParameterFrequency2465.Text = "周波数2465MHz";
            // Starts checked when the stored channel is 23 (2465 MHz).
            RadioButtonParameterFrequency2465.Checked = ((R2400.CurrentChannel_Type)(PDAT_M2Parameter.RadioSetting.CurrentChannel) == (R2400.CurrentChannel_Type)(23));
            RadioButtonParameterFrequency2465.Click += RadioButtonParameterFrequency2465_Click;

           }

        private void RadioButtonParameterFrequency2465_Click(System.Object sender, System.EventArgs e)
        {
            if ((RadioButtonParameterFrequency2465.Checked == true))
            {
                // 23 is 2465 MHz: 2405 + 5·12.
                SelectedChannel = (R2400.CurrentChannel_Type)(23);
            }

            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Middle column of the second row.
        /// </summary>
        private void Creat_RadioButtonParameterFrequency2470()
        {
            if ((RadioButtonParameterFrequency2470 != null))
            {
                RadioButtonParameterFrequency2470.Dispose();
            }
            RadioButtonParameterFrequency2470 = new System.Windows.Forms.RadioButton();
            PanelParameterFrequency.Controls.Add(RadioButtonParameterFrequency2470);
            RadioButtonParameterFrequency2470.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            RadioButtonParameterFrequency2470.Font = new System.Drawing.Font((string)(BasicFontName), (float)(8 * MagnifFontSize), System.Drawing.FontStyle.Regular);
            RadioButtonParameterFrequency2470.AutoSize = true;
            RadioButtonParameterFrequency2470.Text = "周波数2470MHz";
            // Starts checked when the stored channel is 24 (2470 MHz).
            RadioButtonParameterFrequency2470.Checked = ((R2400.CurrentChannel_Type)(PDAT_M2Parameter.RadioSetting.CurrentChannel) == (R2400.CurrentChannel_Type)(24));
            RadioButtonParameterFrequency2470.Click += RadioButtonParameterFrequency2470_Click;

           }

        private void RadioButtonParameterFrequency2470_Click(System.Object sender, System.EventArgs e)
        {
            if ((RadioButtonParameterFrequency2470.Checked == true))
            {
                // 24 is 2470 MHz: 2405 + 5·13.
                SelectedChannel = (R2400.CurrentChannel_Type)(24);
            }

            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Last radio button of the grid, third column of the second row.
        /// </summary>
        private void Creat_RadioButtonParameterFrequency2475()
        {
            if ((RadioButtonParameterFrequency2475 != null))
            {
                RadioButtonParameterFrequency2475.Dispose();
            }
            RadioButtonParameterFrequency2475 = new System.Windows.Forms.RadioButton();
            PanelParameterFrequency.Controls.Add(RadioButtonParameterFrequency2475);
            // x = 235, y = 110 places it under the 2460 MHz button.
            RadioButtonParameterFrequency2475.Location = new System.Drawing.Point((int)(235 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            RadioButtonParameterFrequency2475.Font = new System.Drawing.Font((string)(BasicFontName), (float)(8 * MagnifFontSize), System.Drawing.FontStyle.Regular);
            RadioButtonParameterFrequency2475.AutoSize = true;
            RadioButtonParameterFrequency2475.Text = "周波数2475MHz";
            // 25 is the highest channel value used in this file, matching the 0x40 bit of the
            // second mask byte.
            RadioButtonParameterFrequency2475.Checked = ((R2400.CurrentChannel_Type)(PDAT_M2Parameter.RadioSetting.CurrentChannel) == (R2400.CurrentChannel_Type)(25));
            RadioButtonParameterFrequency2475.Click += RadioButtonParameterFrequency2475_Click;

           }

        private void RadioButtonParameterFrequency2475_Click(System.Object sender, System.EventArgs e)
        {
            if ((RadioButtonParameterFrequency2475.Checked == true))
            {
                // 25 is 2475 MHz: 2405 + 5·14.
                SelectedChannel = (R2400.CurrentChannel_Type)(25);
            }

            PDAT_M2Parameter.ChangeMade = true;
        }


        // *****************************
        //      Check_CurrrentChannel
        // *****************************
        private void Check_CurrrentChannel(ERA.CurrentChannel_Type Channel)
        {
            // Checks the radio button for the given channel; because all frequency buttons share
            // one panel, this also clears whichever button was checked before, so the form shows a
            // single frequency.
            switch (Channel)
            {
                case ERA.CurrentChannel_Type.Channel2405:
                    RadioButtonParameterFrequency2405.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2410:
                    RadioButtonParameterFrequency2410.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2415:
                    RadioButtonParameterFrequency2415.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2420:
                    RadioButtonParameterFrequency2420.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2425:
                    RadioButtonParameterFrequency2425.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2430:
                    RadioButtonParameterFrequency2430.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2435:
                    RadioButtonParameterFrequency2435.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2440:
                    RadioButtonParameterFrequency2440.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2445:
                    RadioButtonParameterFrequency2445.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2450:
                    RadioButtonParameterFrequency2450.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2455:
                    RadioButtonParameterFrequency2455.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2460:
                    RadioButtonParameterFrequency2460.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2465:
                    RadioButtonParameterFrequency2465.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2470:
                    RadioButtonParameterFrequency2470.Checked = true; break;
                case ERA.CurrentChannel_Type.Channel2475:
                    RadioButtonParameterFrequency2475.Checked = true; break;
                // Any value without a case, such as 255 or a reading outside 11 to 25, lands here
                // and leaves the current radio selection as it was.
                default:
                    break;
            }
        }

        // ***********************************
        //      Set_WorkingChannelList
        // ***********************************
        private System.Byte[] Set_WorkingChannelList(ERA.CurrentChannel_Type Channel)
        {
            // Both bytes start at zero, so each named channel yields exactly one set bit: byte 0
            // bit k is 2405 + 5k MHz (k = 0..7) and byte 1 bit k is 2445 + 5k MHz (k = 0..6).
            System.Byte[] ChannelMask = new byte[2];

            switch (Channel)
            {
                // 2405 MHz is bit 0 of the first byte; each following 5 MHz step doubles the
                // value, up to 0x80 for 2440 MHz.
                case ERA.CurrentChannel_Type.Channel2405:
                    ChannelMask[0] = 0x01; break;
                case ERA.CurrentChannel_Type.Channel2410:
                    ChannelMask[0] = 0x02; break;
                case ERA.CurrentChannel_Type.Channel2415:
                    ChannelMask[0] = 0x04; break;
                case ERA.CurrentChannel_Type.Channel2420:
                    ChannelMask[0] = 0x08; break;
                case ERA.CurrentChannel_Type.Channel2425:
                    ChannelMask[0] = 0x10; break;
                case ERA.CurrentChannel_Type.Channel2430:
                    ChannelMask[0] = 0x20; break;
                case ERA.CurrentChannel_Type.Channel2435:
                    ChannelMask[0] = 0x40; break;
                case ERA.CurrentChannel_Type.Channel2440:
                    ChannelMask[0] = 0x80; break;
                // From 2445 MHz on, the bits move to the second byte and restart at bit 0.
                case ERA.CurrentChannel_Type.Channel2445:
                    ChannelMask[1] = 0x01; break;
                case ERA.CurrentChannel_Type.Channel2450:
                    ChannelMask[1] = 0x02; break;
                case ERA.CurrentChannel_Type.Channel2455:
                    ChannelMask[1] = 0x04; break;
                case ERA.CurrentChannel_Type.Channel2460:
                    ChannelMask[1] = 0x08; break;
                case ERA.CurrentChannel_Type.Channel2465:
                    ChannelMask[1] = 0x10; break;
                case ERA.CurrentChannel_Type.Channel2470:
                    ChannelMask[1] = 0x20; break;
                // 2475 MHz is bit 6 (0x40) of byte 1; no case sets bit 7 of byte 1.
                case ERA.CurrentChannel_Type.Channel2475:
                    ChannelMask[1] = 0x40; break;
                // Any other value, for example 255 from the Set or initialization button, enables
                // all 15 channels: 0xFF covers 2405 to 2440 MHz and 0x7F covers 2445 to 2475 MHz.
                default:
                    ChannelMask[1] = 0x7F;
                    ChannelMask[0] = 0xFF;
                    break;
            }

            // A new two-element array on every call, so a caller can keep it, as the
            // initialization button does by storing it in RadioSetting.ChannelMask.
            return ChannelMask;
        }

        // ***********************************
        //      Set_Channel
        // ***********************************
        private bool Set_Channel(System.Byte[] ChannelMask)
        {
            // Writes the two mask bytes to the device as one register write and returns the
            // boolean from Wait_BaseReply. The request is staged in the static
            // LPR2430ERAV2.Parameter.Sending fields, so all of them must be filled before
            // Command_SetRegister reads them back.
            bool Recv;

            // The mask is written starting at register 17 of bank 1; a span of 2 matches the two
            // bytes placed in Val.
            LPR2430ERAV2.Parameter.Sending.Packet_Type = 4;
            LPR2430ERAV2.Parameter.Sending.Bank = 1;
            LPR2430ERAV2.Parameter.Sending.Reg = 17;
            LPR2430ERAV2.Parameter.Sending.Span = 2;
            // The two bytes are copied into a new array, so later edits to the caller's mask do
            // not change the staged value; a mask shorter than two bytes throws
            // IndexOutOfRangeException here.
            LPR2430ERAV2.Parameter.Sending.Val = new byte[] { ChannelMask[0], ChannelMask[1] };
            // The length returned by Command_SetRegister is kept in Send_Buffer_Length before the
            // send call that follows.
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRegister(LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);
            LPR2430ERAV2.Transmitter.Send_Network_Command();
            // Both callers in this file refresh the check boxes whatever this returns, so the
            // boxes show the requested mask, not a confirmed one.
            Recv = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);

            return Recv;

        }

        // ***********************************
        //      Creat_ButtonParameterFrequencyInitialization
        // ***********************************
        private void Creat_ButtonParameterFrequencyInitialization()
        {
            // Same rebuild pattern as the radio buttons: dispose any previous button, create a new
            // one, add it to the frequency panel, then style it and attach the handler.
            if ((ButtonParameterFrequencyInitialization != null))
            {
                ButtonParameterFrequencyInitialization.Dispose();
            }
            ButtonParameterFrequencyInitialization = new Button();
            PanelParameterFrequency.Controls.Add(ButtonParameterFrequencyInitialization);
            // The three buttons share the row y = 135, below the second row of radio buttons, at x
            // = 30, 150 and 240.
            ButtonParameterFrequencyInitialization.Location = new Point((int)(30 * MagnifXMainWindow), (int)(135 * MagnifYMainWindow));
            ButtonParameterFrequencyInitialization.Size = new Size((int)(80 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ButtonParameterFrequencyInitialization.Font = new Font((string)BasicFontName, (float)(9 * MagnifFontSize));
            ButtonParameterFrequencyInitialization.FlatStyle = FlatStyle.Flat;
            ButtonParameterFrequencyInitialization.FlatAppearance.BorderSize = 2;
            ButtonParameterFrequencyInitialization.FlatAppearance.BorderColor = Color.FromName("Red");
            // The caption comes from NameButtonParameterFrequencyInitialization instead of a
            // literal like the other two buttons.
            ButtonParameterFrequencyInitialization.Text = NameButtonParameterFrequencyInitialization;
            ButtonParameterFrequencyInitialization.Click += ButtonParameterFrequencyInitialization_Click;
        }

        private void ButtonParameterFrequencyInitialization_Click(System.Object sender, System.EventArgs e)
        {
            // Channel 255 has no case in Set_WorkingChannelList, so this yields the all-channels
            // mask {0xFF, 0x7F}; it is stored in RadioSetting before it is sent.
            PDAT_M2Parameter.RadioSetting.ChannelMask = Set_WorkingChannelList((R2400.CurrentChannel_Type)(255));
            Set_Channel(PDAT_M2Parameter.RadioSetting.ChannelMask);
            // The check boxes are redrawn from the stored mask, so all 15 become checked.
            Show_ChannelList(PDAT_M2Parameter.RadioSetting.ChannelMask);
            // UCReset runs last, after the register write; the radio buttons, SelectedChannel and
            // RadioSetting.CurrentChannel are left untouched.
            BaseCommand.UCReset();
        }

        // ***********************************
        //      Creat_ButtonParameterFrequencyGetFrequency
        // ***********************************
        private void Creat_ButtonParameterFrequencyGetFrequency()
        {
            // Builds the button that reads the current channel back from the device.
            if ((ButtonParameterFrequencyGetFrequency != null))
            {
                ButtonParameterFrequencyGetFrequency.Dispose();
            }
            ButtonParameterFrequencyGetFrequency = new Button();
            PanelParameterFrequency.Controls.Add(ButtonParameterFrequencyGetFrequency);
            // Second button of the row, at x = 150, 75 units wide before scaling.
            ButtonParameterFrequencyGetFrequency.Location = new Point((int)(150 * MagnifXMainWindow), (int)(135 * MagnifYMainWindow));
            ButtonParameterFrequencyGetFrequency.Size = new Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ButtonParameterFrequencyGetFrequency.Font = new Font((string)BasicFontName, (float)(9 * MagnifFontSize));
            ButtonParameterFrequencyGetFrequency.FlatStyle = FlatStyle.Flat;
            ButtonParameterFrequencyGetFrequency.FlatAppearance.BorderSize = 2;
            ButtonParameterFrequencyGetFrequency.FlatAppearance.BorderColor = Color.FromName("Green");
            ButtonParameterFrequencyGetFrequency.Text = "取得";
            ButtonParameterFrequencyGetFrequency.Click += ButtonParameterFrequencyGetFrequency_Click;
        }

        private void ButtonParameterFrequencyGetFrequency_Click(System.Object sender, System.EventArgs e)
        {
            // Reads the channel from the device through BaseCommand, checks the matching radio
            // button, then stores the value in RadioSetting.CurrentChannel. A value outside the
            // named channels leaves the radio buttons unchanged but is still stored. ChangeMade is
            // not raised here.
            SelectedChannel = BaseCommand.Get_CurrentChannel();
            Check_CurrrentChannel(SelectedChannel);
            PDAT_M2Parameter.RadioSetting.CurrentChannel = SelectedChannel;
        }

        // ***********************************
        //      Creat_ButtonParameterFrequencySetFrequency
        // ***********************************
        private void Creat_ButtonParameterFrequencySetFrequency()
        {
            // Builds the button that sends the selected frequency to the device.
            if ((ButtonParameterFrequencySetFrequency != null))
            {
                ButtonParameterFrequencySetFrequency.Dispose();
            }
            ButtonParameterFrequencySetFrequency = new Button();
            PanelParameterFrequency.Controls.Add(ButtonParameterFrequencySetFrequency);
            // Third button of the row, at x = 240.
            ButtonParameterFrequencySetFrequency.Location = new Point((int)(240 * MagnifXMainWindow), (int)(135 * MagnifYMainWindow));
            ButtonParameterFrequencySetFrequency.Size = new Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ButtonParameterFrequencySetFrequency.Font = new Font((string)BasicFontName, (float)(9 * MagnifFontSize));
            ButtonParameterFrequencySetFrequency.FlatStyle = FlatStyle.Flat;
            ButtonParameterFrequencySetFrequency.FlatAppearance.BorderSize = 2;
            ButtonParameterFrequencySetFrequency.FlatAppearance.BorderColor = Color.FromName("Yellow");
            ButtonParameterFrequencySetFrequency.Text = "設定";
            ButtonParameterFrequencySetFrequency.Click += ButtonParameterFrequencySetFrequency_Click;
        }

        private void ButtonParameterFrequencySetFrequency_Click(System.Object sender, System.EventArgs e)
        {
            // The null is overwritten on every path before use.
            System.Byte[] ChannelMask = null;

            // Buttons are tested from 2405 up to 2475 MHz and the first checked one wins; radio
            // buttons in the same panel are exclusive, so normally only one can match.
            if ((RadioButtonParameterFrequency2405.Checked == true))
            {
                // Values run 11 to 25 in the same order as the buttons: 2405 → 11, 2410 → 12, up
                // to 2475 → 25.
                SelectedChannel = (R2400.CurrentChannel_Type)(11);
            }
            else if ((RadioButtonParameterFrequency2410.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(12);
            }
            else if ((RadioButtonParameterFrequency2415.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(13);
            }
            else if ((RadioButtonParameterFrequency2420.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(14);
            }
            else if ((RadioButtonParameterFrequency2425.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(15);
            }
            else if ((RadioButtonParameterFrequency2430.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(16);
            }
            else if ((RadioButtonParameterFrequency2435.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(17);
            }
            else if ((RadioButtonParameterFrequency2440.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(18);
            }
            else if ((RadioButtonParameterFrequency2445.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(19);
            }
            else if ((RadioButtonParameterFrequency2450.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(20);
            }
            else if ((RadioButtonParameterFrequency2455.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(21);
            }
            else if ((RadioButtonParameterFrequency2460.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(22);
            }
            else if ((RadioButtonParameterFrequency2465.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(23);
            }
            else if ((RadioButtonParameterFrequency2470.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(24);
            }
            else if ((RadioButtonParameterFrequency2475.Checked == true))
            {
                SelectedChannel = (R2400.CurrentChannel_Type)(25);
            }
            else
            {
                // With no button checked, 255 produces the all-channels mask, the same result as
                // the initialization button.
                SelectedChannel = (R2400.CurrentChannel_Type)(255);
            }

            // Unlike initialization, the mask is not stored in RadioSetting.ChannelMask, and
            // SelectedChannel is not copied to RadioSetting.CurrentChannel here.
            ChannelMask = Set_WorkingChannelList(SelectedChannel);
            Set_Channel(ChannelMask);
            // The check boxes switch to the single selected channel; for 2460 MHz the mask {0x00,
            // 0x08} leaves only that box checked.
            Show_ChannelList(ChannelMask);
            // The reset follows the register write, as in the initialization handler.
            BaseCommand.UCReset();
        }
        #endregion

        #region ** Channel
        // *****************************
        //      Channel
        // *****************************
        // ***********************************
        //      Show_ChannelList
        // ***********************************
        private void Show_ChannelList(System.Byte[] ChannelList)
        {
            // Each mask bit drives one check box, byte 0 for 2405 to 2440 MHz and byte 1 for 2445
            // to 2475 MHz, tested in pairs from the low bit up. Every box is either set or
            // cleared, so the result never depends on earlier state. ChannelList must hold at
            // least two bytes. Bit 7 of byte 1 has no box.
            switch ((ChannelList[0] & 0x01))
            {
                // ANDing with 0x01 leaves only 0 or 0x01, so the case and default branches form a
                // plain bit test.
                case (0x01):
                    CheckBoxParameterChannel2405.Checked = true; break;
                default:
                    CheckBoxParameterChannel2405.Checked = false; break;
            }

            // Byte 1 bit 0 pairs 2445 MHz with the 2405 MHz box tested just above, 40 MHz apart.
            switch ((ChannelList[1] & 0x01))
            {
                case (0x01):
                    CheckBoxParameterChannel2445.Checked = true; break;
                default:
                    CheckBoxParameterChannel2445.Checked = false; break;
            }

            switch ((ChannelList[0] & 0x02))
            {
                case (0x02):
                    CheckBoxParameterChannel2410.Checked = true; break;
                default:
                    CheckBoxParameterChannel2410.Checked = false; break;
            }

            switch ((ChannelList[1] & 0x02))
            {
                case (0x02):
                    CheckBoxParameterChannel2450.Checked = true; break;
                default:
                    CheckBoxParameterChannel2450.Checked = false; break;
            }

            // Bit 2 of byte 0 is 2415 MHz; its partner in byte 1 is 2455 MHz.
            switch ((ChannelList[0] & 0x04))
            {
                case (0x04):
                    CheckBoxParameterChannel2415.Checked = true; break;
                default:
                    CheckBoxParameterChannel2415.Checked = false; break;
            }

            switch ((ChannelList[1] & 0x04))
            {
                case (0x04):
                    CheckBoxParameterChannel2455.Checked = true; break;
                default:
                    CheckBoxParameterChannel2455.Checked = false; break;
            }

            switch ((ChannelList[0] & 0x08))
            {
                case (0x08):
                    CheckBoxParameterChannel2420.Checked = true; break;
                default:
                    CheckBoxParameterChannel2420.Checked = false; break;
            }

            switch ((ChannelList[1] & 0x08))
            {
                case (0x08):
                    CheckBoxParameterChannel2460.Checked = true; break;
                default:
                    CheckBoxParameterChannel2460.Checked = false; break;
            }

            switch ((ChannelList[0] & 0x10))
            {
                case (0x10):
                    CheckBoxParameterChannel2425.Checked = true; break;
                default:
                    CheckBoxParameterChannel2425.Checked = false; break;
            }

            switch ((ChannelList[1] & 0x10))
            {
                case (0x10):
                    CheckBoxParameterChannel2465.Checked = true; break;
                default:
                    CheckBoxParameterChannel2465.Checked = false; break;
            }

            // Bit 5 covers 2430 MHz in byte 0 and 2470 MHz in byte 1.
            switch ((ChannelList[0] & 0x20))
            {
                case (0x20):
                    CheckBoxParameterChannel2430.Checked = true; break;
                default:
                    CheckBoxParameterChannel2430.Checked = false; break;
            }

            switch ((ChannelList[1] & 0x20))
            {
                case (0x20):
                    CheckBoxParameterChannel2470.Checked = true; break;
                default:
                    CheckBoxParameterChannel2470.Checked = false; break;
            }

            switch ((ChannelList[0] & 0x40))
            {
                case (0x40):
                    CheckBoxParameterChannel2435.Checked = true; break;
                default:
                    CheckBoxParameterChannel2435.Checked = false; break;
            }

            // 0x40 in byte 1 is 2475 MHz, the highest channel with a box.
            switch ((ChannelList[1] & 0x40))
            {
                case (0x40):
                    CheckBoxParameterChannel2475.Checked = true; break;
                default:
                    CheckBoxParameterChannel2475.Checked = false; break;
            }

            // Bit 7 of byte 0 is 2440 MHz, the last low-byte channel; it has no byte 1 partner.
            switch ((ChannelList[0] & 0x80))
            {
                case (0x80):
                    CheckBoxParameterChannel2440.Checked = true; break;
                default:
                    CheckBoxParameterChannel2440.Checked = false; break;
            }
        }

        // ***********************************
        //      Creat_PanelParameterChannel
        // ***********************************
        private void Creat_PanelParameterChannel()
        {
            // Rebuilds the channel sub-panel inside PanelParameter. Disposing the old panel also
            // disposes the title label and check boxes inside it, so those must be created again
            // after this call.
            if ((PanelParameterChannel != null))
            {
                PanelParameterChannel.Dispose();
            }
            PanelParameterChannel = new Panel();
            PanelParameter.Controls.Add(PanelParameterChannel);
            // Offset x = 350, y = 25 inside PanelParameter, 349 × 170 before scaling.
            PanelParameterChannel.Location = new Point((int)(350 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            PanelParameterChannel.Size = new Size((int)(349 * MagnifXMainWindow), (int)(170 * MagnifYMainWindow));
            PanelParameterChannel.BorderStyle = BorderStyle.Fixed3D;
            // Keeps it above any sibling in PanelParameter that overlaps it.
            PanelParameterChannel.BringToFront();
            // Double-clicks and mouse press, move and release on this sub-panel go to the same
            // handlers as PanelParameter's own, with this sub-panel as the sender.
            PanelParameterChannel.DoubleClick += PanelParameter_DoubleClick;
            PanelParameterChannel.MouseUp += PanelParameter_MouseUp;
            PanelParameterChannel.MouseMove += PanelParameter_MouseMove;
            PanelParameterChannel.MouseDown += PanelParameter_MouseDown;
        }

        /// <summary>
        /// Goes into PanelParameterChannel, so Creat_PanelParameterChannel must run first.
        /// </summary>
        private void Creat_LabelParameterChannelTitle()
        {
            if ((LabelParameterChannelTitle != null))
            {
                LabelParameterChannelTitle.Dispose();
            }
            LabelParameterChannelTitle = new Label();
            PanelParameterChannel.Controls.Add(LabelParameterChannelTitle);
            // The (10, 5) offset is relative to the sub-panel, the same offset the main title uses
            // in PanelParameter.
            LabelParameterChannelTitle.Location = new Point((int)(10 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            // Bold at 10 units before font magnification, larger than the 8-unit check boxes below
            // it.
            LabelParameterChannelTitle.Font = new Font((string)BasicFontName, (float)(10 * MagnifFontSize), (FontStyle)(FontStyle.Bold));
            LabelParameterChannelTitle.AutoSize = true;
            // Caption comes from NameLabelParameterChannelTitle.
            LabelParameterChannelTitle.Text = NameLabelParameterChannelTitle;
        }

        /// <summary>
        /// Title for PanelParameter itself, at its top-left corner; PanelParameter must exist
        /// before this is called.
        /// </summary>
        private void Creat_LabelParameterTitle()
        {
            if ((LabelParameterTitle != null))
            {
                LabelParameterTitle.Dispose();
            }
            LabelParameterTitle = new Label();
            PanelParameter.Controls.Add(LabelParameterTitle);
            LabelParameterTitle.Location = new Point((int)(10 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            LabelParameterTitle.Font = new Font((string)BasicFontName, (float)(10 * MagnifFontSize), (FontStyle)(FontStyle.Bold));
            LabelParameterTitle.AutoSize = true;
            LabelParameterTitle.Text = "設定条件";
        }

        /// <summary>
        /// First channel check box, in the sub-panel's first row at y = 30.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2405()
        {
            if ((CheckBoxParameterChannel2405 != null))
            {
                CheckBoxParameterChannel2405.Dispose();
            }
            CheckBoxParameterChannel2405 = new CheckBox();
            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2405);
            CheckBoxParameterChannel2405.Location = new Point((int)(15 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            CheckBoxParameterChannel2405.Font = new Font((string)BasicFontName, (float)(8 * MagnifFontSize), (FontStyle)(FontStyle.Regular));
            CheckBoxParameterChannel2405.AutoSize = true;
            CheckBoxParameterChannel2405.Text = "ﾁｬﾝﾈﾙ2405";
            // Initial tick comes from bit 0 of the stored RadioSetting.ChannelMask[0]; the mask
            // must hold at least one byte, or this throws.
            CheckBoxParameterChannel2405.Checked = (PDAT_M2Parameter.RadioSetting.ChannelMask[0] & 0x01) != 0;
            CheckBoxParameterChannel2405.Click += CheckBoxParameterChannel2405_Click;

        }

        private void CheckBoxParameterChannel2405_Click(System.Object sender, System.EventArgs e)
        {
            // A click only marks the parameters as changed; the box state is not written back to
            // ChannelMask here.
            PDAT_M2Parameter.ChangeMade = true;
        }

        // ***********************************
        //      Creat_CheckBoxParameterChannel2410
        // ***********************************
        private void Creat_CheckBoxParameterChannel2410()
        {
            // Same rebuild order as the 2405 box; PanelParameterChannel must already exist.
            if ((CheckBoxParameterChannel2410 != null))
            {
                CheckBoxParameterChannel2410.Dispose();
            }
            CheckBoxParameterChannel2410 = new CheckBox();
            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2410);
            // Second column at x = 125, same row as the 2405 MHz box.
            CheckBoxParameterChannel2410.Location = new Point((int)(125 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            CheckBoxParameterChannel2410.Font = new Font((string)BasicFontName, (float)(8 * MagnifFontSize), (FontStyle)(FontStyle.Regular));
            CheckBoxParameterChannel2410.AutoSize = true;
            CheckBoxParameterChannel2410.Text = "ﾁｬﾝﾈﾙ2410";
            // Bit 1 (0x02) of byte 0 is 2410 MHz, matching the bit Set_WorkingChannelList uses for
            // that channel.
            CheckBoxParameterChannel2410.Checked = (PDAT_M2Parameter.RadioSetting.ChannelMask[0] & 0x02) != 0;
            CheckBoxParameterChannel2410.Click += CheckBoxParameterChannel2410_Click;

        }

        private void CheckBoxParameterChannel2410_Click(System.Object sender, System.EventArgs e)
        {
            // Like the 2405 MHz box, a click here only raises ChangeMade and leaves the mask as it
            // was.
            PDAT_M2Parameter.ChangeMade = true;
        }
        #endregion
    }
}
