/*
 * Builds the controls of the channel-mask area and the radio-settings panel of the measurement
 * form at runtime, and keeps fifteen channel checkboxes in step with the two-byte mask in
 * PDAT_M2Parameter.RadioSetting.ChannelMask. Each Creat_ method disposes any earlier instance,
 * makes a new control, adds it to a parent panel and scales it by the form's magnification
 * factors, so that parent panel must already exist. The checkboxes take their first state from the
 * stored mask. The Get button replaces the mask with the one BaseCommand returns and redraws the
 * boxes. The Set button packs the boxes into a new mask, sends it, and stores it only if the send
 * returns true. Clicking a checkbox only sets PDAT_M2Parameter.ChangeMade.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        /// <summary>
        /// Creates the box for bit 0x04 of mask byte 0, in the third column (x 235) of the top row
        /// (y 30) of the channel grid; the grid uses columns at x 15, 125 and 235 and rows 20 units
        /// apart.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2415()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2415 != null)
            {
                // Disposing the old box also takes it out of its parent's Controls, so calling
                // this method again rebuilds the box instead of leaving a second one on the panel.
                CheckBoxParameterChannel2415.Dispose();
            }
            // The field always points at the newest box, which Check_ChannelMask and the Set
            // handler later read.
            CheckBoxParameterChannel2415 = new System.Windows.Forms.CheckBox();

            // PanelParameterChannel must already be created; if it is null, this line throws
            // before any of the settings below are applied.
            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2415);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2415.Location = new Point((int)(235 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            // The point size is multiplied by MagnifFontSize, so a factor of 1.25 turns the
            // 8-point base into 10 points; coordinates are scaled by the window factors and
            // truncated by the int cast.
            CheckBoxParameterChannel2415.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // AutoSize lets the box grow with the scaled font, so the label is not clipped.
            CheckBoxParameterChannel2415.AutoSize = true;
            CheckBoxParameterChannel2415.Text = "ﾁｬﾝﾈﾙ2415";
            // The first tick comes from the stored mask, not from the base unit. With
            // ChannelMask[0] = 0x0C, 0x0C & 4 = 4, which is nonzero, so this box starts checked.
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[0] & 4) != 0)
            {
                CheckBoxParameterChannel2415.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2415.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2415.Click += new System.EventHandler(CheckBoxParameterChannel2415_Click);

        }

        /// <summary>
        /// Only records that the user changed something. Setting Checked from code, as
        /// Check_ChannelMask does, does not raise Click, so refreshing from the base leaves
        /// ChangeMade as it was.
        /// </summary>
        private void CheckBoxParameterChannel2415_Click(object sender, EventArgs e)
        {
            // Set on every click, even one that toggles the box back to its earlier state.
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// Box for bit 0x08 of byte 0, in the first column (x 15) of the second row (y 50).
        /// </summary>
        private void Creat_CheckBoxParameterChannel2420()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2420 != null)
            {
                CheckBoxParameterChannel2420.Dispose();
            }
            CheckBoxParameterChannel2420 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2420);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2420.Location = new Point((int)(15 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            CheckBoxParameterChannel2420.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2420.AutoSize = true;
            CheckBoxParameterChannel2420.Text = "ﾁｬﾝﾈﾙ2420";
            // With ChannelMask[0] = 0x0C, 0x0C & 8 = 8, so this box starts checked together with
            // 2415.
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[0] & 8) != 0)
            {
                CheckBoxParameterChannel2420.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2420.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2420.Click += new System.EventHandler(CheckBoxParameterChannel2420_Click);

        }
        /// <summary>
        /// Like the other channel boxes, a click only sets ChangeMade; the stored mask changes only
        /// through the Get or Set button.
        /// </summary>
        private void CheckBoxParameterChannel2420_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }



        /// <summary>
        /// Box for bit 0x10 of byte 0, in the middle column (x 125) of row y 50.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2425()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2425 != null)
            {
                CheckBoxParameterChannel2425.Dispose();
            }
            CheckBoxParameterChannel2425 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2425);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2425.Location = new Point((int)(125 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            CheckBoxParameterChannel2425.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2425.AutoSize = true;
            CheckBoxParameterChannel2425.Text = "ﾁｬﾝﾈﾙ2425";
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[0] & 16) != 0)
            {
                CheckBoxParameterChannel2425.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2425.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2425.Click += new System.EventHandler(CheckBoxParameterChannel2425_Click);

        }
        private void CheckBoxParameterChannel2425_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// Box for bit 0x20 of byte 0, in the third column of row y 50.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2430()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2430 != null)
            {
                CheckBoxParameterChannel2430.Dispose();
            }
            CheckBoxParameterChannel2430 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2430);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2430.Location = new Point((int)(235 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            CheckBoxParameterChannel2430.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2430.AutoSize = true;
            CheckBoxParameterChannel2430.Text = "ﾁｬﾝﾈﾙ2430";
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[0] & 32) != 0)
            {
                CheckBoxParameterChannel2430.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2430.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2430.Click += new System.EventHandler(CheckBoxParameterChannel2430_Click);

        }
        private void CheckBoxParameterChannel2430_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// Box for bit 0x40 of byte 0, in the first column of row y 70.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2435()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2435 != null)
            {
                CheckBoxParameterChannel2435.Dispose();
            }
            CheckBoxParameterChannel2435 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2435);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2435.Location = new Point((int)(15 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
            CheckBoxParameterChannel2435.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2435.AutoSize = true;
            CheckBoxParameterChannel2435.Text = "ﾁｬﾝﾈﾙ2435";
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[0] & 64) != 0)
            {
                CheckBoxParameterChannel2435.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2435.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2435.Click += new System.EventHandler(CheckBoxParameterChannel2435_Click);

        }
        private void CheckBoxParameterChannel2435_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// Box for bit 0x80, the highest bit of byte 0, in the middle column of row y 70; it is the
        /// last channel held in the first byte.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2440()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2440 != null)
            {
                CheckBoxParameterChannel2440.Dispose();
            }
            CheckBoxParameterChannel2440 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2440);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2440.Location = new Point((int)(125 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
            CheckBoxParameterChannel2440.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2440.AutoSize = true;
            CheckBoxParameterChannel2440.Text = "ﾁｬﾝﾈﾙ2440";
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[0] & 128) != 0)
            {
                CheckBoxParameterChannel2440.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2440.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2440.Click += new System.EventHandler(CheckBoxParameterChannel2440_Click);

        }
        private void CheckBoxParameterChannel2440_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// First channel held in the second mask byte: bit 0x01 of ChannelMask[1], in the third
        /// column of row y 70.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2445()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2445 != null)
            {
                CheckBoxParameterChannel2445.Dispose();
            }
            CheckBoxParameterChannel2445 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2445);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2445.Location = new Point((int)(235 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
            CheckBoxParameterChannel2445.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2445.AutoSize = true;
            CheckBoxParameterChannel2445.Text = "ﾁｬﾝﾈﾙ2445";
            // Reading index 1 needs ChannelMask to hold at least two bytes; with a one-byte array
            // this line throws IndexOutOfRangeException.
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[1] & 1) != 0)
            {
                CheckBoxParameterChannel2445.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2445.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2445.Click += new System.EventHandler(CheckBoxParameterChannel2445_Click);

        }
        private void CheckBoxParameterChannel2445_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// Box for bit 0x02 of byte 1, in the first column of row y 90.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2450()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2450 != null)
            {
                CheckBoxParameterChannel2450.Dispose();
            }
            CheckBoxParameterChannel2450 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2450);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2450.Location = new Point((int)(15 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            CheckBoxParameterChannel2450.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2450.AutoSize = true;
            CheckBoxParameterChannel2450.Text = "ﾁｬﾝﾈﾙ2450";
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[1] & 2) != 0)
            {
                CheckBoxParameterChannel2450.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2450.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2450.Click += new System.EventHandler(CheckBoxParameterChannel2450_Click);

        }
        private void CheckBoxParameterChannel2450_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// Box for bit 0x04 of byte 1, in the middle column of row y 90.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2455()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2455 != null)
            {
                CheckBoxParameterChannel2455.Dispose();
            }
            CheckBoxParameterChannel2455 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2455);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2455.Location = new Point((int)(125 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            CheckBoxParameterChannel2455.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2455.AutoSize = true;
            CheckBoxParameterChannel2455.Text = "ﾁｬﾝﾈﾙ2455";
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[1] & 4) != 0)
            {
                CheckBoxParameterChannel2455.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2455.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2455.Click += new System.EventHandler(CheckBoxParameterChannel2455_Click);

        }
        private void CheckBoxParameterChannel2455_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// Box for bit 0x08 of byte 1, in the third column of row y 90.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2460()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2460 != null)
            {
                CheckBoxParameterChannel2460.Dispose();
            }
            CheckBoxParameterChannel2460 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2460);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2460.Location = new Point((int)(235 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            CheckBoxParameterChannel2460.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2460.AutoSize = true;
            CheckBoxParameterChannel2460.Text = "ﾁｬﾝﾈﾙ2460";
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[1] & 8) != 0)
            {
                CheckBoxParameterChannel2460.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2460.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2460.Click += new System.EventHandler(CheckBoxParameterChannel2460_Click);

        }
        private void CheckBoxParameterChannel2460_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// Box for bit 0x10 of byte 1, in the first column of row y 110.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2465()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2465 != null)
            {
                CheckBoxParameterChannel2465.Dispose();
            }
            CheckBoxParameterChannel2465 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2465);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2465.Location = new Point((int)(15 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            CheckBoxParameterChannel2465.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2465.AutoSize = true;
            CheckBoxParameterChannel2465.Text = "ﾁｬﾝﾈﾙ2465";
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[1] & 16) != 0)
            {
                CheckBoxParameterChannel2465.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2465.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2465.Click += new System.EventHandler(CheckBoxParameterChannel2465_Click);

        }
        private void CheckBoxParameterChannel2465_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// Box for bit 0x20 of byte 1, in the middle column of row y 110.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2470()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2470 != null)
            {
                CheckBoxParameterChannel2470.Dispose();
            }
            CheckBoxParameterChannel2470 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2470);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2470.Location = new Point((int)(125 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            CheckBoxParameterChannel2470.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2470.AutoSize = true;
            CheckBoxParameterChannel2470.Text = "ﾁｬﾝﾈﾙ2470";
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[1] & 32) != 0)
            {
                CheckBoxParameterChannel2470.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2470.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2470.Click += new System.EventHandler(CheckBoxParameterChannel2470_Click);

        }
        private void CheckBoxParameterChannel2470_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }


        /// <summary>
        /// Box for bit 0x40 of byte 1, in the third column of row y 110; this is the highest bit
        /// used in byte 1, and bit 0x80 of that byte has no box.
        /// </summary>
        private void Creat_CheckBoxParameterChannel2475()
        {
            // ***** CheckBox実体作成 *****
            if (CheckBoxParameterChannel2475 != null)
            {
                CheckBoxParameterChannel2475.Dispose();
            }
            CheckBoxParameterChannel2475 = new System.Windows.Forms.CheckBox();

            PanelParameterChannel.Controls.Add(CheckBoxParameterChannel2475);

            // ***** CheckBox設定 *****
            CheckBoxParameterChannel2475.Location = new Point((int)(235 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            CheckBoxParameterChannel2475.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            CheckBoxParameterChannel2475.AutoSize = true;
            CheckBoxParameterChannel2475.Text = "ﾁｬﾝﾈﾙ2475";
            if ((PDAT_M2Parameter.RadioSetting.ChannelMask[1] & 64) != 0)
            {
                CheckBoxParameterChannel2475.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2475.Checked = false;
            }

            // ***** CheckBoxイベント作成 *****
            CheckBoxParameterChannel2475.Click += new System.EventHandler(CheckBoxParameterChannel2475_Click);

        }
        private void CheckBoxParameterChannel2475_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.ChangeMade = true;
        }

        /// <summary>
        /// Creates the Get button below the grid at (150, 135), sized 75 by 25. At a window factor
        /// of 1.5 the x becomes 225 and the width 112, because 112.5 is truncated. A click reads
        /// the mask from the base unit.
        /// </summary>
        private void Creat_ButtonParameterChannelGetChannel()
        {
            // ***** Button実体作成 *****
            if (ButtonParameterChannelGetChannel != null)
            {
                ButtonParameterChannelGetChannel.Dispose();
            }
            ButtonParameterChannelGetChannel = new System.Windows.Forms.Button();

            PanelParameterChannel.Controls.Add(ButtonParameterChannelGetChannel);

            // ***** Button設定 *****
            ButtonParameterChannelGetChannel.Location = new Point((int)(150 * MagnifXMainWindow), (int)(135 * MagnifYMainWindow));
            ButtonParameterChannelGetChannel.Size = new Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ButtonParameterChannelGetChannel.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            ButtonParameterChannelGetChannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ButtonParameterChannelGetChannel.FlatAppearance.BorderSize = 2;
            // The green border and the text 取得 mark the read button; the Set button has the same
            // size and border width but a yellow border.
            ButtonParameterChannelGetChannel.FlatAppearance.BorderColor = Color.FromName("Green");
            ButtonParameterChannelGetChannel.Text = "取得";

            // ***** Buttonイベント作成 *****
            ButtonParameterChannelGetChannel.Click += new System.EventHandler(ButtonParameterChannelGetChannel_Click);
        }

        /// <summary>
        /// Copies a two-byte mask onto all fifteen channel boxes, both setting and clearing each
        /// one. Byte 0 bits 0x01 to 0x80 map to channels 2405 to 2440 in steps of 5, and byte 1
        /// bits 0x01 to 0x40 map to 2445 to 2475. For {0x0C, 0x41} it checks 2415, 2420, 2445 and
        /// 2475 and clears the rest. The array needs at least two elements, all fifteen boxes must
        /// exist, and bit 0x80 of byte 1 is ignored.
        /// </summary>
        private void Check_ChannelMask(byte[] ChannelList)
        {
            // The tests run from the highest channel down; the order has no effect, because each
            // test touches only its own box.
            if ((ChannelList[1] & 64) > 0)
            {
                CheckBoxParameterChannel2475.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2475.Checked = false;
            }
            if ((ChannelList[1] & 32) > 0)
            {
                CheckBoxParameterChannel2470.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2470.Checked = false;
            }
            if ((ChannelList[1] & 16) > 0)
            {
                CheckBoxParameterChannel2465.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2465.Checked = false;
            }
            if ((ChannelList[1] & 8) > 0)
            {
                CheckBoxParameterChannel2460.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2460.Checked = false;
            }
            if ((ChannelList[1] & 4) > 0)
            {
                CheckBoxParameterChannel2455.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2455.Checked = false;
            }
            if ((ChannelList[1] & 2) > 0)
            {
                CheckBoxParameterChannel2450.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2450.Checked = false;
            }
            if ((ChannelList[1] & 1) > 0)
            {
                CheckBoxParameterChannel2445.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2445.Checked = false;
            }
            // Byte 0 starts here; its 0x80 bit is 2440, the channel just below 2445 at bit 0x01 of
            // byte 1.
            if ((ChannelList[0] & 128) > 0)
            {
                CheckBoxParameterChannel2440.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2440.Checked = false;
            }
            if ((ChannelList[0] & 64) > 0)
            {
                CheckBoxParameterChannel2435.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2435.Checked = false;
            }
            if ((ChannelList[0] & 32) > 0)
            {
                CheckBoxParameterChannel2430.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2430.Checked = false;
            }
            if ((ChannelList[0] & 16) > 0)
            {
                CheckBoxParameterChannel2425.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2425.Checked = false;
            }
            if ((ChannelList[0] & 8) > 0)
            {
                CheckBoxParameterChannel2420.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2420.Checked = false;
            }
            if ((ChannelList[0] & 4) > 0)
            {
                CheckBoxParameterChannel2415.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2415.Checked = false;
            }
            if ((ChannelList[0] & 2) > 0)
            {
                CheckBoxParameterChannel2410.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2410.Checked = false;
            }
            if ((ChannelList[0] & 1) > 0)
            {
                CheckBoxParameterChannel2405.Checked = true;
            }
            else
            {
                CheckBoxParameterChannel2405.Checked = false;
            }
        }





        /// <summary>
        /// Stores whatever array Get_BaseChannelMask returns as the mask, then redraws the boxes
        /// from that same array, so the stored mask and the boxes show the same bits.
        /// Check_ChannelMask reads indices 0 and 1, so the returned array needs two bytes.
        /// </summary>
        private void ButtonParameterChannelGetChannel_Click(object sender, EventArgs e)
        {
            //ベース装置へ伝送エラーのないコマンドの送信
            PDAT_M2Parameter.RadioSetting.ChannelMask = BaseCommand.Get_BaseChannelMask();
            Check_ChannelMask(PDAT_M2Parameter.RadioSetting.ChannelMask);
        }

        /// <summary>
        /// Creates the Set button to the right of Get at (240, 135), with the same scaled 75 by 25
        /// size but an 8-point base font instead of 9.
        /// </summary>
        private void Creat_ButtonParameterChannelSetChannel()
        {
            // ***** Button実体作成 *****
            if (ButtonParameterChannelSetChannel != null)
            {
                ButtonParameterChannelSetChannel.Dispose();
            }
            ButtonParameterChannelSetChannel = new System.Windows.Forms.Button();

            PanelParameterChannel.Controls.Add(ButtonParameterChannelSetChannel);

            // ***** Button設定 *****
            ButtonParameterChannelSetChannel.Location = new Point((int)(240 * MagnifXMainWindow), (int)(135 * MagnifYMainWindow));
            ButtonParameterChannelSetChannel.Size = new Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ButtonParameterChannelSetChannel.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            ButtonParameterChannelSetChannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ButtonParameterChannelSetChannel.FlatAppearance.BorderSize = 2;
            ButtonParameterChannelSetChannel.FlatAppearance.BorderColor = Color.FromName("Yellow");
            ButtonParameterChannelSetChannel.Text = "設定";

            // ***** Buttonイベント作成 *****
            ButtonParameterChannelSetChannel.Click += new System.EventHandler(ButtonParameterChannelSetChannel_Click);
        }
        /// <summary>
        /// Packs the fifteen boxes into a new two-byte mask, the reverse of Check_ChannelMask, and
        /// sends it. The stored mask is replaced only when the send returns true. If it returns
        /// false, the boxes keep the user's choices while RadioSetting.ChannelMask keeps its old
        /// value, and a later Get overwrites the boxes from the base.
        /// </summary>
        private void ButtonParameterChannelSetChannel_Click(object sender, EventArgs e)
        {
            // ビットマスクの再設定
            byte[] NewChannel = new byte[2];
            // Holds only the return value of Set_BaseChannelMask; nothing else in this method
            // decides whether the new mask is kept.
            bool Success;

            // A new byte array starts at zero, so unticked channels stay 0 and bit 0x80 of byte 1
            // is always 0. For example, ticking 2405, 2440 and 2450 gives NewChannel[0] = 0x01 |
            // 0x80 = 0x81 and NewChannel[1] = 0x02.
            if (CheckBoxParameterChannel2405.Checked) { NewChannel[0] |= 0x01; }
            if (CheckBoxParameterChannel2410.Checked) { NewChannel[0] |= 0x02; }
            if (CheckBoxParameterChannel2415.Checked) { NewChannel[0] |= 0x04; }
            if (CheckBoxParameterChannel2420.Checked) { NewChannel[0] |= 0x08; }
            if (CheckBoxParameterChannel2425.Checked) { NewChannel[0] |= 0x10; }
            if (CheckBoxParameterChannel2430.Checked) { NewChannel[0] |= 0x20; }
            if (CheckBoxParameterChannel2435.Checked) { NewChannel[0] |= 0x40; }
            if (CheckBoxParameterChannel2440.Checked) { NewChannel[0] |= 0x80; }
            // Byte 1 starts at 2445 with bit 0x01, matching the split that Check_ChannelMask and
            // the Creat_ methods use.
            if (CheckBoxParameterChannel2445.Checked) { NewChannel[1] |= 0x01; }
            if (CheckBoxParameterChannel2450.Checked) { NewChannel[1] |= 0x02; }
            if (CheckBoxParameterChannel2455.Checked) { NewChannel[1] |= 0x04; }
            if (CheckBoxParameterChannel2460.Checked) { NewChannel[1] |= 0x08; }
            if (CheckBoxParameterChannel2465.Checked) { NewChannel[1] |= 0x10; }
            if (CheckBoxParameterChannel2470.Checked) { NewChannel[1] |= 0x20; }
            if (CheckBoxParameterChannel2475.Checked) { NewChannel[1] |= 0x40; }

            //ベース装置へ伝送エラーのないコマンドの送信
            Success = BaseCommand.Set_BaseChannelMask(NewChannel);
            // Assigning here only keeps RadioSetting.ChannelMask equal to either the last mask
            // whose send returned true or the last mask read by Get.
            if (Success)
            {
                PDAT_M2Parameter.RadioSetting.ChannelMask = NewChannel;
            }
        }



        /// <summary>
        /// Creates the radio-settings panel inside PanelParameter at (350, 195), sized 349 by 320
        /// and scaled. It must run before the Creat_LabelParameterRadioSet methods, because they
        /// add their labels to this panel.
        /// </summary>
        private void Creat_PanelParameterRadioSet()
        {
            // ***** Panel実体作成 *****
            if (PanelParameterRadioSet != null)
            {
                PanelParameterRadioSet.Dispose();
            }
            PanelParameterRadioSet = new System.Windows.Forms.Panel();

            PanelParameter.Controls.Add(PanelParameterRadioSet);

            // ***** Panel設定 *****
            PanelParameterRadioSet.Location = new Point((int)(350 * MagnifXMainWindow), (int)(195 * MagnifYMainWindow));
            PanelParameterRadioSet.Size = new Size((int)(349 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            PanelParameterRadioSet.BorderStyle = BorderStyle.Fixed3D;
            // BringToFront puts this panel above any sibling controls in PanelParameter that
            // overlap the same area.
            PanelParameterRadioSet.BringToFront();

            // ***** Panelイベント作成 *****
            PanelParameterRadioSet.DoubleClick += new EventHandler(PanelParameter_DoubleClick);
            // Together with the DoubleClick line above, this sends the panel's mouse events to the
            // same handlers PanelParameter uses, so pressing, moving, releasing or double-clicking
            // here is handled as it would be on the parent panel.
            PanelParameterRadioSet.MouseUp += new MouseEventHandler(PanelParameter_MouseUp);
            PanelParameterRadioSet.MouseMove += new MouseEventHandler(PanelParameter_MouseMove);
            PanelParameterRadioSet.MouseDown += new MouseEventHandler(PanelParameter_MouseDown);
        }

        /// <summary>
        /// Creates the title label at the panel's top-left (5, 5) in a bold 10-point base font,
        /// with its text taken from NameLabelParameterRadioSetTitle.
        /// </summary>
        private void Creat_LabelParameterRadioSetTitle()
        {
            // ***** Label実体作成 *****
            if (LabelParameterRadioSetTitle != null)
            {
                LabelParameterRadioSetTitle.Dispose();
            }
            LabelParameterRadioSetTitle = new System.Windows.Forms.Label();

            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetTitle);

            // ***** Label設定 *****
            LabelParameterRadioSetTitle.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            LabelParameterRadioSetTitle.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            LabelParameterRadioSetTitle.AutoSize = true;
            LabelParameterRadioSetTitle.Text = NameLabelParameterRadioSetTitle;
        }

        /// <summary>
        /// Shows the base MAC address through FormatLabelParameterRadioSetBaseMACAddress, with the
        /// value turned into text by PDAT_C2Constant.EnumName_MAC. The text is set once here, so a
        /// later change to RadioSetting.BaseMACAddress appears only when this method runs again.
        /// </summary>
        private void Creat_LabelParameterRadioSetBaseMACAddress()
        {
            // ***** Label実体作成 *****
            if (LabelParameterRadioSetBaseMACAddress != null)
            {
                LabelParameterRadioSetBaseMACAddress.Dispose();
            }
            LabelParameterRadioSetBaseMACAddress = new System.Windows.Forms.Label();

            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetBaseMACAddress);

            // ***** Label設定 *****
            LabelParameterRadioSetBaseMACAddress.Location = new Point((int)(10 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            LabelParameterRadioSetBaseMACAddress.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            LabelParameterRadioSetBaseMACAddress.AutoSize = true;
            LabelParameterRadioSetBaseMACAddress.Text = string.Format(FormatLabelParameterRadioSetBaseMACAddress, PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.RadioSetting.BaseMACAddress));
        }

        /// <summary>
        /// Creates the base-name label one row below (y 50), filled once from RadioSetting.BaseName
        /// through its format string.
        /// </summary>
        private void Creat_LabelParameterRadioSetBaseName()
        {
            // ***** Label実体作成 *****
            if (LabelParameterRadioSetBaseName != null)
            {
                LabelParameterRadioSetBaseName.Dispose();
            }
            LabelParameterRadioSetBaseName = new System.Windows.Forms.Label();

            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetBaseName);

            // ***** Label設定 *****
            LabelParameterRadioSetBaseName.Location = new Point((int)(10 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            LabelParameterRadioSetBaseName.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            LabelParameterRadioSetBaseName.AutoSize = true;
            LabelParameterRadioSetBaseName.Text = string.Format(FormatLabelParameterRadioSetBaseName, PDAT_M2Parameter.RadioSetting.BaseName);
        }

        /// <summary>
        /// Creates the current-channel label at y 70 from the ToString of
        /// RadioSetting.CurrentChannel. Like the other labels, it does not follow later changes to
        /// that value.
        /// </summary>
        private void Creat_LabelParameterRadioSetCurrentChannel()
        {
            // ***** Label実体作成 *****
            if (LabelParameterRadioSetCurrentChannel != null)
            {
                LabelParameterRadioSetCurrentChannel.Dispose();
            }
            LabelParameterRadioSetCurrentChannel = new System.Windows.Forms.Label();

            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetCurrentChannel);

            // ***** Label設定 *****
            LabelParameterRadioSetCurrentChannel.Location = new Point((int)(10 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
            LabelParameterRadioSetCurrentChannel.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            LabelParameterRadioSetCurrentChannel.AutoSize = true;
            LabelParameterRadioSetCurrentChannel.Text = string.Format(FormatLabelParameterRadioSetCurrentChannel, PDAT_M2Parameter.RadioSetting.CurrentChannel.ToString());
        }

        /// <summary>
        /// Creates the device-mode label at y 90. The labels start at y 30 and sit 20 units apart,
        /// the same row spacing as the channel grid.
        /// </summary>
        private void Creat_LabelParameterRadioSetDeviceMode()
        {
            // ***** Label実体作成 *****
            if (LabelParameterRadioSetDeviceMode != null)
            {
                LabelParameterRadioSetDeviceMode.Dispose();
            }
            LabelParameterRadioSetDeviceMode = new System.Windows.Forms.Label();

            PanelParameterRadioSet.Controls.Add(LabelParameterRadioSetDeviceMode);

            // ***** Label設定 *****
            LabelParameterRadioSetDeviceMode.Location = new Point((int)(10 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            LabelParameterRadioSetDeviceMode.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            LabelParameterRadioSetDeviceMode.AutoSize = true;
            LabelParameterRadioSetDeviceMode.Text = string.Format(FormatLabelParameterRadioSetDeviceMode, PDAT_M2Parameter.RadioSetting.DeviceMode.ToString());
        }
    }
}
