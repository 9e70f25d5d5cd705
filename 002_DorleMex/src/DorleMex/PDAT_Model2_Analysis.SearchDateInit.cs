/*
 * Builds and tears down the search-date part of the analysis form, a set of button groups for
 * drives, years, months, days and remotes. Each Init_ method first calls Creat_ helpers for a
 * group's panel and title label, then creates each numbered button and sets it from the matching
 * slot of a PDAT_A2Parameter flag array. A button whose flag is true is enabled and, except in the
 * remote group, painted in that group's colour; a button whose flag is false is disabled and,
 * except in the remote group, made transparent. The Dispose_ methods release the labels, combo
 * boxes, buttons and panels held in form fields, skipping any field that is still null.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

namespace DorleMex

{
    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Sets up the drive group: six buttons, indices 0 to 5, each tied to the same index of
        /// PDAT_A2Parameter.DriveFolderActive. That array must have at least six entries, or the
        /// read at index 5 throws IndexOutOfRangeException. The flags are read once here, so a
        /// later change to DriveFolderActive does not reach the buttons until this method runs
        /// again.
        /// </summary>
        private void Init_PanelSearchDateDrive()
        {
            // The panel and its title label are created before any button, in the same order as in
            // the other Init_ methods.
            Creat_PanelSearchDateDrive();
            Creat_LabelSearchDateDrive();

            // Each button field is read on the line right after its Creat_ call. That Creat_ call
            // must therefore leave the field assigned, or setting Enabled throws
            // NullReferenceException.
            Creat_ButtonSearchDate00Drive();
            // Enabled copies the flag directly. A disabled button ignores clicks, so a drive whose
            // flag is false cannot be picked from this group.
            ButtonSearchDate00Drive.Enabled = PDAT_A2Parameter.DriveFolderActive[0];
            // Enabled drive buttons use the fixed colour name "LightGray", resolved by
            // Color.FromName. Disabled ones become transparent. For example, if
            // DriveFolderActive[0] is true, button 00 is clickable and light gray; if it is false,
            // the button is disabled and shows the panel behind it.
            ButtonSearchDate00Drive.BackColor = PDAT_A2Parameter.DriveFolderActive[0] ? Color.FromName("LightGray") : Color.Transparent;
            Creat_ButtonSearchDate01Drive();
            ButtonSearchDate01Drive.Enabled = PDAT_A2Parameter.DriveFolderActive[1];
            ButtonSearchDate01Drive.BackColor = PDAT_A2Parameter.DriveFolderActive[1] ? Color.FromName("LightGray") : Color.Transparent;
            Creat_ButtonSearchDate02Drive();
            ButtonSearchDate02Drive.Enabled = PDAT_A2Parameter.DriveFolderActive[2];
            ButtonSearchDate02Drive.BackColor = PDAT_A2Parameter.DriveFolderActive[2] ? Color.FromName("LightGray") : Color.Transparent;
            Creat_ButtonSearchDate03Drive();
            ButtonSearchDate03Drive.Enabled = PDAT_A2Parameter.DriveFolderActive[3];
            ButtonSearchDate03Drive.BackColor = PDAT_A2Parameter.DriveFolderActive[3] ? Color.FromName("LightGray") : Color.Transparent;
            Creat_ButtonSearchDate04Drive();
            ButtonSearchDate04Drive.Enabled = PDAT_A2Parameter.DriveFolderActive[4];
            ButtonSearchDate04Drive.BackColor = PDAT_A2Parameter.DriveFolderActive[4] ? Color.FromName("LightGray") : Color.Transparent;
            Creat_ButtonSearchDate05Drive();
            ButtonSearchDate05Drive.Enabled = PDAT_A2Parameter.DriveFolderActive[5];
            ButtonSearchDate05Drive.BackColor = PDAT_A2Parameter.DriveFolderActive[5] ? Color.FromName("LightGray") : Color.Transparent;
        }

        /// <summary>
        /// Sets up the year group: twenty buttons, indices 0 to 19, each tied to the same index of
        /// PDAT_A2Parameter.YearFolderActive. The array therefore needs at least twenty entries.
        /// The pattern is the same as for drives, but the colour comes from the
        /// BackColorButtonSearchDateYear field, not from a literal.
        /// </summary>
        private void Init_PanelSearchDateYear()
        {
            Creat_PanelSearchDateYear();
            Creat_LabelSearchDateYearTitle();

            // As in the drive group, every Creat_ call comes before its field is used, and each
            // button reads only its own index.
            Creat_ButtonSearchDate00Year();
            ButtonSearchDate00Year.Enabled = PDAT_A2Parameter.YearFolderActive[0];
            // BackColorButtonSearchDateYear holds a colour name string that Color.FromName
            // resolves. Changing that field changes the colour of every enabled year button the
            // next time this method runs.
            ButtonSearchDate00Year.BackColor = PDAT_A2Parameter.YearFolderActive[0] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate01Year();
            ButtonSearchDate01Year.Enabled = PDAT_A2Parameter.YearFolderActive[1];
            ButtonSearchDate01Year.BackColor = PDAT_A2Parameter.YearFolderActive[1] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate02Year();
            ButtonSearchDate02Year.Enabled = PDAT_A2Parameter.YearFolderActive[2];
            ButtonSearchDate02Year.BackColor = PDAT_A2Parameter.YearFolderActive[2] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate03Year();
            ButtonSearchDate03Year.Enabled = PDAT_A2Parameter.YearFolderActive[3];
            ButtonSearchDate03Year.BackColor = PDAT_A2Parameter.YearFolderActive[3] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate04Year();
            ButtonSearchDate04Year.Enabled = PDAT_A2Parameter.YearFolderActive[4];
            ButtonSearchDate04Year.BackColor = PDAT_A2Parameter.YearFolderActive[4] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate05Year();
            ButtonSearchDate05Year.Enabled = PDAT_A2Parameter.YearFolderActive[5];
            ButtonSearchDate05Year.BackColor = PDAT_A2Parameter.YearFolderActive[5] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate06Year();
            ButtonSearchDate06Year.Enabled = PDAT_A2Parameter.YearFolderActive[6];
            ButtonSearchDate06Year.BackColor = PDAT_A2Parameter.YearFolderActive[6] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate07Year();
            ButtonSearchDate07Year.Enabled = PDAT_A2Parameter.YearFolderActive[7];
            ButtonSearchDate07Year.BackColor = PDAT_A2Parameter.YearFolderActive[7] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate08Year();
            ButtonSearchDate08Year.Enabled = PDAT_A2Parameter.YearFolderActive[8];
            ButtonSearchDate08Year.BackColor = PDAT_A2Parameter.YearFolderActive[8] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate09Year();
            ButtonSearchDate09Year.Enabled = PDAT_A2Parameter.YearFolderActive[9];
            ButtonSearchDate09Year.BackColor = PDAT_A2Parameter.YearFolderActive[9] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate10Year();
            ButtonSearchDate10Year.Enabled = PDAT_A2Parameter.YearFolderActive[10];
            ButtonSearchDate10Year.BackColor = PDAT_A2Parameter.YearFolderActive[10] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate11Year();
            ButtonSearchDate11Year.Enabled = PDAT_A2Parameter.YearFolderActive[11];
            ButtonSearchDate11Year.BackColor = PDAT_A2Parameter.YearFolderActive[11] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate12Year();
            ButtonSearchDate12Year.Enabled = PDAT_A2Parameter.YearFolderActive[12];
            ButtonSearchDate12Year.BackColor = PDAT_A2Parameter.YearFolderActive[12] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate13Year();
            ButtonSearchDate13Year.Enabled = PDAT_A2Parameter.YearFolderActive[13];
            ButtonSearchDate13Year.BackColor = PDAT_A2Parameter.YearFolderActive[13] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate14Year();
            ButtonSearchDate14Year.Enabled = PDAT_A2Parameter.YearFolderActive[14];
            ButtonSearchDate14Year.BackColor = PDAT_A2Parameter.YearFolderActive[14] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate15Year();
            ButtonSearchDate15Year.Enabled = PDAT_A2Parameter.YearFolderActive[15];
            ButtonSearchDate15Year.BackColor = PDAT_A2Parameter.YearFolderActive[15] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate16Year();
            ButtonSearchDate16Year.Enabled = PDAT_A2Parameter.YearFolderActive[16];
            ButtonSearchDate16Year.BackColor = PDAT_A2Parameter.YearFolderActive[16] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate17Year();
            ButtonSearchDate17Year.Enabled = PDAT_A2Parameter.YearFolderActive[17];
            ButtonSearchDate17Year.BackColor = PDAT_A2Parameter.YearFolderActive[17] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            Creat_ButtonSearchDate18Year();
            ButtonSearchDate18Year.Enabled = PDAT_A2Parameter.YearFolderActive[18];
            ButtonSearchDate18Year.BackColor = PDAT_A2Parameter.YearFolderActive[18] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
            // Index 19 is the last year slot read. Any YearFolderActive entries beyond it have no
            // button.
            Creat_ButtonSearchDate19Year();
            ButtonSearchDate19Year.Enabled = PDAT_A2Parameter.YearFolderActive[19];
            ButtonSearchDate19Year.BackColor = PDAT_A2Parameter.YearFolderActive[19] ? Color.FromName(BackColorButtonSearchDateYear) : Color.Transparent;
        }

        /// <summary>
        /// Sets up the month group: twelve buttons, indices 0 to 11, tied to
        /// PDAT_A2Parameter.MonthFolderActive. Button 00 reads index 0, so the button number is the
        /// array index and not a calendar month number.
        /// </summary>
        private void Init_PanelSearchDateMonth()
        {
            Creat_PanelSearchDateMonth();
            Creat_LabelSearchDateMonthTitle();

            // The month colour comes from the BackColorButtonSearchDateMonth field, resolved by
            // name in the same way as the year colour.
            Creat_ButtonSearchDate00Month();
            ButtonSearchDate00Month.Enabled = PDAT_A2Parameter.MonthFolderActive[0];
            ButtonSearchDate00Month.BackColor = PDAT_A2Parameter.MonthFolderActive[0] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate01Month();
            ButtonSearchDate01Month.Enabled = PDAT_A2Parameter.MonthFolderActive[1];
            ButtonSearchDate01Month.BackColor = PDAT_A2Parameter.MonthFolderActive[1] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate02Month();
            ButtonSearchDate02Month.Enabled = PDAT_A2Parameter.MonthFolderActive[2];
            ButtonSearchDate02Month.BackColor = PDAT_A2Parameter.MonthFolderActive[2] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate03Month();
            ButtonSearchDate03Month.Enabled = PDAT_A2Parameter.MonthFolderActive[3];
            ButtonSearchDate03Month.BackColor = PDAT_A2Parameter.MonthFolderActive[3] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate04Month();
            ButtonSearchDate04Month.Enabled = PDAT_A2Parameter.MonthFolderActive[4];
            ButtonSearchDate04Month.BackColor = PDAT_A2Parameter.MonthFolderActive[4] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate05Month();
            ButtonSearchDate05Month.Enabled = PDAT_A2Parameter.MonthFolderActive[5];
            ButtonSearchDate05Month.BackColor = PDAT_A2Parameter.MonthFolderActive[5] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate06Month();
            ButtonSearchDate06Month.Enabled = PDAT_A2Parameter.MonthFolderActive[6];
            ButtonSearchDate06Month.BackColor = PDAT_A2Parameter.MonthFolderActive[6] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate07Month();
            ButtonSearchDate07Month.Enabled = PDAT_A2Parameter.MonthFolderActive[7];
            ButtonSearchDate07Month.BackColor = PDAT_A2Parameter.MonthFolderActive[7] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate08Month();
            ButtonSearchDate08Month.Enabled = PDAT_A2Parameter.MonthFolderActive[8];
            ButtonSearchDate08Month.BackColor = PDAT_A2Parameter.MonthFolderActive[8] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate09Month();
            ButtonSearchDate09Month.Enabled = PDAT_A2Parameter.MonthFolderActive[9];
            ButtonSearchDate09Month.BackColor = PDAT_A2Parameter.MonthFolderActive[9] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate10Month();
            ButtonSearchDate10Month.Enabled = PDAT_A2Parameter.MonthFolderActive[10];
            ButtonSearchDate10Month.BackColor = PDAT_A2Parameter.MonthFolderActive[10] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
            Creat_ButtonSearchDate11Month();
            ButtonSearchDate11Month.Enabled = PDAT_A2Parameter.MonthFolderActive[11];
            ButtonSearchDate11Month.BackColor = PDAT_A2Parameter.MonthFolderActive[11] ? Color.FromName(BackColorButtonSearchDateMonth) : Color.Transparent;
        }


        /// <summary>
        /// Sets up the day group: thirty-two buttons, indices 0 to 31, tied to
        /// PDAT_A2Parameter.DayFolderActive. The array must have at least thirty-two entries, since
        /// index 31 is read. Enabled day buttons use the literal colour "PaleGreen".
        /// </summary>
        private void Init_PanelSearchDateDay()
        {
            Creat_PanelSearchDateDay();
            Creat_LabelSearchDateDayTitle();

            Creat_ButtonSearchDate00Day();
            ButtonSearchDate00Day.Enabled = PDAT_A2Parameter.DayFolderActive[0];
            // With DayFolderActive[0] false and DayFolderActive[1] true, button 00 is disabled and
            // transparent, while button 01 is enabled and pale green.
            ButtonSearchDate00Day.BackColor = PDAT_A2Parameter.DayFolderActive[0] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate01Day();
            ButtonSearchDate01Day.Enabled = PDAT_A2Parameter.DayFolderActive[1];
            ButtonSearchDate01Day.BackColor = PDAT_A2Parameter.DayFolderActive[1] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate02Day();
            ButtonSearchDate02Day.Enabled = PDAT_A2Parameter.DayFolderActive[2];
            ButtonSearchDate02Day.BackColor = PDAT_A2Parameter.DayFolderActive[2] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate03Day();
            ButtonSearchDate03Day.Enabled = PDAT_A2Parameter.DayFolderActive[3];
            ButtonSearchDate03Day.BackColor = PDAT_A2Parameter.DayFolderActive[3] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate04Day();
            ButtonSearchDate04Day.Enabled = PDAT_A2Parameter.DayFolderActive[4];
            ButtonSearchDate04Day.BackColor = PDAT_A2Parameter.DayFolderActive[4] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate05Day();
            ButtonSearchDate05Day.Enabled = PDAT_A2Parameter.DayFolderActive[5];
            ButtonSearchDate05Day.BackColor = PDAT_A2Parameter.DayFolderActive[5] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate06Day();
            ButtonSearchDate06Day.Enabled = PDAT_A2Parameter.DayFolderActive[6];
            ButtonSearchDate06Day.BackColor = PDAT_A2Parameter.DayFolderActive[6] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate07Day();
            ButtonSearchDate07Day.Enabled = PDAT_A2Parameter.DayFolderActive[7];
            ButtonSearchDate07Day.BackColor = PDAT_A2Parameter.DayFolderActive[7] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate08Day();
            ButtonSearchDate08Day.Enabled = PDAT_A2Parameter.DayFolderActive[8];
            ButtonSearchDate08Day.BackColor = PDAT_A2Parameter.DayFolderActive[8] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate09Day();
            ButtonSearchDate09Day.Enabled = PDAT_A2Parameter.DayFolderActive[9];
            ButtonSearchDate09Day.BackColor = PDAT_A2Parameter.DayFolderActive[9] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate10Day();
            ButtonSearchDate10Day.Enabled = PDAT_A2Parameter.DayFolderActive[10];
            ButtonSearchDate10Day.BackColor = PDAT_A2Parameter.DayFolderActive[10] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate11Day();
            ButtonSearchDate11Day.Enabled = PDAT_A2Parameter.DayFolderActive[11];
            ButtonSearchDate11Day.BackColor = PDAT_A2Parameter.DayFolderActive[11] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate12Day();
            ButtonSearchDate12Day.Enabled = PDAT_A2Parameter.DayFolderActive[12];
            ButtonSearchDate12Day.BackColor = PDAT_A2Parameter.DayFolderActive[12] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate13Day();
            ButtonSearchDate13Day.Enabled = PDAT_A2Parameter.DayFolderActive[13];
            ButtonSearchDate13Day.BackColor = PDAT_A2Parameter.DayFolderActive[13] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate14Day();
            ButtonSearchDate14Day.Enabled = PDAT_A2Parameter.DayFolderActive[14];
            ButtonSearchDate14Day.BackColor = PDAT_A2Parameter.DayFolderActive[14] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate15Day();
            ButtonSearchDate15Day.Enabled = PDAT_A2Parameter.DayFolderActive[15];
            ButtonSearchDate15Day.BackColor = PDAT_A2Parameter.DayFolderActive[15] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate16Day();
            ButtonSearchDate16Day.Enabled = PDAT_A2Parameter.DayFolderActive[16];
            ButtonSearchDate16Day.BackColor = PDAT_A2Parameter.DayFolderActive[16] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate17Day();
            ButtonSearchDate17Day.Enabled = PDAT_A2Parameter.DayFolderActive[17];
            ButtonSearchDate17Day.BackColor = PDAT_A2Parameter.DayFolderActive[17] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate18Day();
            ButtonSearchDate18Day.Enabled = PDAT_A2Parameter.DayFolderActive[18];
            ButtonSearchDate18Day.BackColor = PDAT_A2Parameter.DayFolderActive[18] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate19Day();
            ButtonSearchDate19Day.Enabled = PDAT_A2Parameter.DayFolderActive[19];
            ButtonSearchDate19Day.BackColor = PDAT_A2Parameter.DayFolderActive[19] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate20Day();
            ButtonSearchDate20Day.Enabled = PDAT_A2Parameter.DayFolderActive[20];
            ButtonSearchDate20Day.BackColor = PDAT_A2Parameter.DayFolderActive[20] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate21Day();
            ButtonSearchDate21Day.Enabled = PDAT_A2Parameter.DayFolderActive[21];
            ButtonSearchDate21Day.BackColor = PDAT_A2Parameter.DayFolderActive[21] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate22Day();
            ButtonSearchDate22Day.Enabled = PDAT_A2Parameter.DayFolderActive[22];
            ButtonSearchDate22Day.BackColor = PDAT_A2Parameter.DayFolderActive[22] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate23Day();
            ButtonSearchDate23Day.Enabled = PDAT_A2Parameter.DayFolderActive[23];
            ButtonSearchDate23Day.BackColor = PDAT_A2Parameter.DayFolderActive[23] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate24Day();
            ButtonSearchDate24Day.Enabled = PDAT_A2Parameter.DayFolderActive[24];
            ButtonSearchDate24Day.BackColor = PDAT_A2Parameter.DayFolderActive[24] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate25Day();
            ButtonSearchDate25Day.Enabled = PDAT_A2Parameter.DayFolderActive[25];
            ButtonSearchDate25Day.BackColor = PDAT_A2Parameter.DayFolderActive[25] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate26Day();
            ButtonSearchDate26Day.Enabled = PDAT_A2Parameter.DayFolderActive[26];
            ButtonSearchDate26Day.BackColor = PDAT_A2Parameter.DayFolderActive[26] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate27Day();
            ButtonSearchDate27Day.Enabled = PDAT_A2Parameter.DayFolderActive[27];
            ButtonSearchDate27Day.BackColor = PDAT_A2Parameter.DayFolderActive[27] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate28Day();
            ButtonSearchDate28Day.Enabled = PDAT_A2Parameter.DayFolderActive[28];
            ButtonSearchDate28Day.BackColor = PDAT_A2Parameter.DayFolderActive[28] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate29Day();
            ButtonSearchDate29Day.Enabled = PDAT_A2Parameter.DayFolderActive[29];
            ButtonSearchDate29Day.BackColor = PDAT_A2Parameter.DayFolderActive[29] ? Color.FromName("PaleGreen") : Color.Transparent;
            Creat_ButtonSearchDate30Day();
            ButtonSearchDate30Day.Enabled = PDAT_A2Parameter.DayFolderActive[30];
            ButtonSearchDate30Day.BackColor = PDAT_A2Parameter.DayFolderActive[30] ? Color.FromName("PaleGreen") : Color.Transparent;
            // Index 31 is the last day slot read. Thirty-two buttons in all are created, numbered
            // 00 to 31.
            Creat_ButtonSearchDate31Day();
            ButtonSearchDate31Day.Enabled = PDAT_A2Parameter.DayFolderActive[31];
            ButtonSearchDate31Day.BackColor = PDAT_A2Parameter.DayFolderActive[31] ? Color.FromName("PaleGreen") : Color.Transparent;
        }

        /// <summary>
        /// Sets up the remote group: sixteen buttons, indices 0 to 15, tied to
        /// PDAT_A2Parameter.RemoteFolderActive. Unlike the other groups, it also resets shared
        /// selection state, adds a checkbox, and sets only Enabled on each button, leaving
        /// BackColor as the Creat_ helper left it.
        /// </summary>
        private void Init_PanelSearchDateRemote()
        {
            // The shared remote selection goes back to index 0 before any control is created. Each
            // run of this method therefore starts with the first remote selected, whatever was
            // chosen before.
            PDAT_A2Parameter.RemoteNumberSelected = 0;
            Creat_PanelSearchDateRemote();
            Creat_LabelSearchDateRemoteTitle();
            // The checkbox is created after the title label and before the buttons, so it is in
            // place when the remote buttons are created.
            Creat_CheckBoxShowTwoRemote();

            // Only Enabled is taken from the flag here. A remote button whose flag is false is
            // disabled but keeps whatever background its Creat_ method gave it.
            Creat_ButtonSearchDate00Remote();
            ButtonSearchDate00Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[0];
            Creat_ButtonSearchDate01Remote();
            ButtonSearchDate01Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[1];
            Creat_ButtonSearchDate02Remote();
            ButtonSearchDate02Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[2];
            Creat_ButtonSearchDate03Remote();
            ButtonSearchDate03Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[3];
            Creat_ButtonSearchDate04Remote();
            ButtonSearchDate04Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[4];
            Creat_ButtonSearchDate05Remote();
            ButtonSearchDate05Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[5];
            Creat_ButtonSearchDate06Remote();
            ButtonSearchDate06Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[6];
            Creat_ButtonSearchDate07Remote();
            ButtonSearchDate07Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[7];
            Creat_ButtonSearchDate08Remote();
            ButtonSearchDate08Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[8];
            Creat_ButtonSearchDate09Remote();
            ButtonSearchDate09Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[9];
            Creat_ButtonSearchDate10Remote();
            ButtonSearchDate10Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[10];
            Creat_ButtonSearchDate11Remote();
            ButtonSearchDate11Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[11];
            Creat_ButtonSearchDate12Remote();
            ButtonSearchDate12Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[12];
            Creat_ButtonSearchDate13Remote();
            ButtonSearchDate13Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[13];
            Creat_ButtonSearchDate14Remote();
            ButtonSearchDate14Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[14];
            Creat_ButtonSearchDate15Remote();
            ButtonSearchDate15Remote.Enabled = PDAT_A2Parameter.RemoteFolderActive[15];

            // DispRemote0ADCData is replaced with a new value from Init_ADCData, called with 2048,
            // each time this group is set up. It is reset together with RemoteNumberSelected
            // above.
            PDAT_A2Parameter.DispRemote0ADCData = PDAT_Common_Model2.PDAT_C2Parameter.Init_ADCData(2048);

        }

        /// <summary>
        /// Releases the controls that show the searched drive, year, month, day and remote: a label
        /// and a combo box for each, then their shared panel last. Each field is checked for null,
        /// so a control that was never created is skipped.
        /// </summary>
        private void Dispose_PanelSearchedDate()
        {
            // Disposed fields are not set back to null here. A later call therefore finds them
            // non-null and calls Dispose on them again.
            if (LabelSearchedDrive != null)
            {
                LabelSearchedDrive.Dispose();
            }
            if (ComboBoxSearchedDrive != null)
            {
                ComboBoxSearchedDrive.Dispose();
            }
            if (LabelSearchedYear != null)
            {
                LabelSearchedYear.Dispose();
            }
            if (ComboBoxSearchedYear != null)
            {
                ComboBoxSearchedYear.Dispose();
            }
            if (LabelSearchedMonth != null)
            {
                LabelSearchedMonth.Dispose();
            }
            if (ComboBoxSearchedMonth != null)
            {
                ComboBoxSearchedMonth.Dispose();
            }
            if (LabelSearchedDay != null)
            {
                LabelSearchedDay.Dispose();
            }
            if (ComboBoxSearchedDay != null)
            {
                ComboBoxSearchedDay.Dispose();
            }
            if (LabelSearchedRemote != null)
            {
                LabelSearchedRemote.Dispose();
            }
            if (ComboBoxSearchedRemote != null)
            {
                ComboBoxSearchedRemote.Dispose();
            }
            // The panel is released after every label and combo box listed above it.
            if (PanelSearchedDate != null)
            {
                PanelSearchedDate.Dispose();
            }
        }

        /// <summary>
        /// Releases the whole search-date area: the title label, the searched-date panel and its
        /// controls (through Dispose_PanelSearchedDate), the two remote radio buttons, and the
        /// print button and its panel. Before the outer PanelSearchDate is released, it calls
        /// Creat_PanelButtonSearchDateGo.
        /// </summary>
        private void Dispose_PanelSearchDate()
        {
            // LabelSearchDateTitle and PanelSearchedDate are disposed here, and
            // LabelSearchDateTitle is disposed again just below. Each of these calls is guarded
            // only by a null check, so a repeat reaches Dispose on an object that has already been
            // disposed.
            if (LabelSearchDateTitle != null)
            {
                LabelSearchDateTitle.Dispose();
            }
            if (PanelSearchedDate != null)
            {
                PanelSearchedDate.Dispose();
            }
            if (LabelSearchDateTitle != null)
            {
                LabelSearchDateTitle.Dispose();
            }
            // Dispose_PanelSearchedDate runs after PanelSearchedDate has already been disposed
            // above. Its own null checks then dispose the label and combo box fields, and that
            // panel once more.
            Dispose_PanelSearchedDate();
            if (RadioButtonFirstRemote != null)
            {
                RadioButtonFirstRemote.Dispose();
            }
            if (RadioButtonSecondRemote != null)
            {
                RadioButtonSecondRemote.Dispose();
            }
            if (ButtonPrint6Graphs != null)
            {
                ButtonPrint6Graphs.Dispose();
            }
            if (PanelPrint6Graphs != null)
            {
                PanelPrint6Graphs.Dispose();
            }
            // Creat_PanelButtonSearchDateGo runs before PanelSearchDate is disposed and after all
            // the other controls here are released. Moving it below the final block changes what
            // exists at the moment it runs.
            Creat_PanelButtonSearchDateGo();
            // The outer search-date panel is released last, after everything above it.
            if (PanelSearchDate != null)
            {
                PanelSearchDate.Dispose();
            }
        }

        /// <summary>
        /// Releases the drive group built by Init_PanelSearchDateDrive: the title label, the six
        /// drive buttons 00 to 05, then the drive panel. The buttons match the six created in
        /// Init_PanelSearchDateDrive, each guarded by its own null check.
        /// </summary>
        private void Dispose_PanelSearchDateDrive()
        {
            if (LabelSearchDateDrive != null)
            {
                LabelSearchDateDrive.Dispose();
            }
            if (ButtonSearchDate00Drive != null)
            {
                ButtonSearchDate00Drive.Dispose();
            }
            if (ButtonSearchDate01Drive != null)
            {
                ButtonSearchDate01Drive.Dispose();
            }
            if (ButtonSearchDate02Drive != null)
            {
                ButtonSearchDate02Drive.Dispose();
            }
            if (ButtonSearchDate03Drive != null)
            {
                ButtonSearchDate03Drive.Dispose();
            }
            if (ButtonSearchDate04Drive != null)
            {
                ButtonSearchDate04Drive.Dispose();
            }
            if (ButtonSearchDate05Drive != null)
            {
                ButtonSearchDate05Drive.Dispose();
            }
            // The drive panel is released after its label and buttons, the reverse of the order in
            // which Init_PanelSearchDateDrive creates them.
            if (PanelSearchDateDrive != null)
            {
                PanelSearchDateDrive.Dispose();
            }
        }
    }
}
