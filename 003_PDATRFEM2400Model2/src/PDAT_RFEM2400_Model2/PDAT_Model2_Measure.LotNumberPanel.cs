/*
 * Builds and runs the lot-number editing area of the measurement window, plus an in-place editor
 * for the company mobile number, by creating WinForms controls at runtime and scaling every base
 * position and size by the window magnification factors. Each Creat_ method disposes any earlier
 * instance of its control before making a new one and adding it to a parent panel, so parents must
 * be created before their children. Lot numbers live in the shared PDAT_C2Parameter.LotNumber
 * array, and the index being edited is PDAT_M2Parameter.SelectedLotNumber. Edits set
 * PDAT_M2Parameter.ChangeMade, which a double-click on the lot panel reads to offer saving.
 * Clicking a lot label opens a one-entry text box over it, an auto window fills forty entries from
 * a worker, date and start number, and Display_LotNumber redraws a label from the array after each
 * change.
 */
namespace PDAT_RFEM2400_Model2
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using PDAT_Common_Model2;

    public partial class PDAT_Model2_Measure : Form
    {
        /// <summary>
        /// Opens an in-place text box for the company mobile number on the company information
        /// panel, prefilled with the stored value and focused so typing goes straight into it. Any
        /// earlier box is disposed first, so repeated calls leave a single box on the panel.
        /// </summary>
        private void Creat_TextBoxParsoCompanyInfoMobileNumber()
        {
            if (this.TextBoxParsoCompanyInfoMobileNumber != null)
            {
                this.TextBoxParsoCompanyInfoMobileNumber.Dispose();
            }

            this.TextBoxParsoCompanyInfoMobileNumber = new TextBox();                                                   // 新設
            this.PanelParsoCompanyInformation.Controls.Add(this.TextBoxParsoCompanyInfoMobileNumber);
            // Base coordinates belong to an unscaled layout and are multiplied by the
            // magnification, then truncated by the int cast: with a factor of 1.5 the x of 485
            // becomes 727.5 and then 727.
            this.TextBoxParsoCompanyInfoMobileNumber.Location = new Point((int)(1UL * (485) * this.MagnifXMainWindow)
                                                                         , (int)(1UL * (58) * this.MagnifYMainWindow));
            this.TextBoxParsoCompanyInfoMobileNumber.Size = new Size((int)(1UL * (100) * this.MagnifXMainWindow)
                                                                    , (int)((25) * this.MagnifYMainWindow));
            // Font size is the base point size times MagnifFontSize, so the text grows with the
            // layout.
            this.TextBoxParsoCompanyInfoMobileNumber.Font = new Font(BasicFontName
                                                                     , 1UL * (10) * this.MagnifFontSize);
            this.TextBoxParsoCompanyInfoMobileNumber.BringToFront();
            this.TextBoxParsoCompanyInfoMobileNumber.Focus();

            this.TextBoxParsoCompanyInfoMobileNumber.Text = PDAT_M2Parameter.Company.MobileNumber;

            this.TextBoxParsoCompanyInfoMobileNumber.MouseDoubleClick += new MouseEventHandler(this.TextBoxParsoCompanyInfoMobileNumber_MouseDoubleClick);     // マウスイベントハンドラ
        }
        /// <summary>
        /// A left double-click copies non-empty text into PDAT_M2Parameter.Company.MobileNumber,
        /// while an empty box leaves the stored number unchanged and a right double-click discards
        /// the typed text. In every case the label is refreshed from the stored value and the box
        /// is disposed, which ends editing.
        /// </summary>
        private void TextBoxParsoCompanyInfoMobileNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (this.TextBoxParsoCompanyInfoMobileNumber.Text != "")
                    {
                        PDAT_M2Parameter.Company.MobileNumber = this.TextBoxParsoCompanyInfoMobileNumber.Text;
                    }
                    break;

                case MouseButtons.Right:
                    break;
            }

            // The label is rebuilt from the stored number rather than from the box text, so a
            // discarded or empty edit shows the old value again.
            this.LabelParsoCompanyInfoMobileNumber.Text = string.Format(FormatLabelParsoCompanyInfoMobileNumber
                                                                        , PDAT_M2Parameter.Company.MobileNumber);

            // The field keeps referring to the disposed box until
            // Creat_TextBoxParsoCompanyInfoMobileNumber replaces it.
            this.TextBoxParsoCompanyInfoMobileNumber.Dispose();
        }

        /// <summary>
        /// Creates the container for the lot title, lot labels, editor box and auto button inside
        /// PanelParsonal, 350 by 300 base units at base y 120. Every control that adds itself to
        /// PanelParsonalLotNumber.Controls needs this panel to exist first, and disposing an old
        /// panel also disposes the children it held, so they have to be recreated after a repeat
        /// call.
        /// </summary>
        private void Creat_PanelParsonalLotNumber()
        {
            if (this.PanelParsonalLotNumber != null)
            {
                this.PanelParsonalLotNumber.Dispose();
            }

            this.PanelParsonalLotNumber = new Panel();                                                  // 新設
            this.PanelParsonal.Controls.Add(this.PanelParsonalLotNumber);
            this.PanelParsonalLotNumber.Location = new Point((int)(1UL * (0) * this.MagnifXMainWindow)
                                                             , (int)(1UL * (120) * this.MagnifYMainWindow));
            this.PanelParsonalLotNumber.Size = new Size((int)(1UL * (350) * this.MagnifXMainWindow)
                                                        , (int)(1UL * (300) * this.MagnifYMainWindow));
            this.PanelParsonalLotNumber.Font = new Font(BasicFontName
                                                        , 1UL * (10) * this.MagnifFontSize);
            this.PanelParsonalLotNumber.BorderStyle = BorderStyle.Fixed3D;
            this.PanelParsonalLotNumber.BackColor = Color.FromName(BackColorPanelParsonalLotNumber);

            this.PanelParsonalLotNumber.MouseDoubleClick += new MouseEventHandler(this.PanelParsonalLotNumber_MouseDoubleClick);      // マウスイベントハンドラ
            this.PanelParsonalLotNumber.MouseClick += new MouseEventHandler(this.PanelParsonalLotNumber_MouseClick);                  // マウスイベントハンドラ
        }
        /// <summary>
        /// Treats a click on empty panel space as leaving the lot editor. A left click stores the
        /// editor text into the selected slot only when the editor exists, is not disposed and is
        /// not empty, yet ChangeMade is set whenever the field is non-null, even if nothing was
        /// stored. Any click then disposes the editor and redraws the selected label, replacing the
        /// placeholder text it showed while being edited.
        /// </summary>
        private void PanelParsonalLotNumber_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The field stays non-null after its box is disposed, so IsDisposed is checked
                    // separately before Text is read.
                    if (this.TextBoxParsonalNewLotNumber != null)
                    {
                        if (!this.TextBoxParsonalNewLotNumber.IsDisposed)
                        {
                            if (this.TextBoxParsonalNewLotNumber.Text != "")
                            {
                                PDAT_C2Parameter.LotNumber[PDAT_M2Parameter.SelectedLotNumber] = this.TextBoxParsonalNewLotNumber.Text;
                            }
                        }
                        PDAT_M2Parameter.ChangeMade = true;
                    }
                    this.Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
                    break;

                case MouseButtons.Right:
                    break;
            }
            // Right clicks also reach this point, so a right click discards the typed text and
            // only closes the editor.
            if (this.TextBoxParsonalNewLotNumber != null)
            {
                this.TextBoxParsonalNewLotNumber.Dispose();
            }
            // Redrawing after the dispose restores the label that the editor box was covering.
            this.Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);
        }
        /// <summary>
        /// Offers to save when PDAT_M2Parameter.ChangeMade is set. Only a Yes answer calls
        /// PDAT_M2FileSystem.LotNumber_File(false) and clears the flag; answering No keeps the
        /// flag, so the question comes back on the next left double-click. Right double-clicks do
        /// nothing.
        /// </summary>
        private void PanelParsonalLotNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_M2Parameter.ChangeMade)
                    {
                        // 保存確認
                        if (MessageBox.Show(MeassageLotNumberSave
                                            , CaptionLotNumberSave
                                            , MessageBoxButtons.YesNo
                                            , MessageBoxIcon.Information
                                            , MessageBoxDefaultButton.Button1)
                            == DialogResult.Yes)
                        {
                            PDAT_M2FileSystem.LotNumber_File(false);
                            // The flag is cleared only after LotNumber_File returns, so if that
                            // call throws the flag stays set.
                            PDAT_M2Parameter.ChangeMade = false;
                        }
                    }
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Adds the button that opens the auto numbering window near the right edge of the lot
        /// panel (base x 250 in a panel 350 wide). BringToFront keeps it above other controls in
        /// the same panel.
        /// </summary>
        private void Creat_ButtonParsonalAutoLotNumber()
        {
            if (this.ButtonParsonalAutoLotNumber != null)
            {
                this.ButtonParsonalAutoLotNumber.Dispose();
            }

            this.ButtonParsonalAutoLotNumber = new Button();                                                        // 新設
            this.PanelParsonalLotNumber.Controls.Add(this.ButtonParsonalAutoLotNumber);
            this.ButtonParsonalAutoLotNumber.Location = new Point((int)(1UL * (250) * this.MagnifXMainWindow)
                                                                  , (int)(1UL * (5) * this.MagnifYMainWindow));
            this.ButtonParsonalAutoLotNumber.Size = new Size((int)(1UL * (90) * this.MagnifXMainWindow)
                                                             , (int)(1UL * (30) * this.MagnifYMainWindow));
            this.ButtonParsonalAutoLotNumber.Font = new Font(BasicFontName
                                                             , 1UL * (10) * this.MagnifFontSize);
            this.ButtonParsonalAutoLotNumber.Text = NameButtonParsonalAutoLotNumber;

            this.ButtonParsonalAutoLotNumber.BringToFront();
            this.ButtonParsonalAutoLotNumber.MouseClick += new MouseEventHandler(this.ButtonParsonalAutoLotNumber_MouseClick);                    // マウスイベントハンドラ
        }
        /// <summary>
        /// Only a left click opens the window, and each click rebuilds it through
        /// Creat_PanelParsonalAutoLotNumber, which disposes a window already open, so its boxes
        /// reset to their defaults.
        /// </summary>
        private void ButtonParsonalAutoLotNumber_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    this.Creat_PanelParsonalAutoLotNumber();
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Builds the floating auto numbering window inside the lot panel and wires drag and
        /// double-click handling to it. The window must exist before the five child creators run,
        /// because each adds its control to PanelParsonalAutoLotNumber.Controls. Disposing an
        /// earlier window also disposes its children, so the worker, date and start boxes always
        /// come back with default text.
        /// </summary>
        private void Creat_PanelParsonalAutoLotNumber()
        {
            if (this.PanelParsonalAutoLotNumber != null)
            {
                this.PanelParsonalAutoLotNumber.Dispose();
            }

            this.PanelParsonalAutoLotNumber = new Panel();                                                  // 新設
            this.PanelParsonalLotNumber.Controls.Add(this.PanelParsonalAutoLotNumber);
            this.PanelParsonalAutoLotNumber.Location = new Point((int)(1UL * (50) * this.MagnifXMainWindow)
                                                                 , (int)(1UL * (50) * this.MagnifYMainWindow));
            this.PanelParsonalAutoLotNumber.Size = new Size((int)(1UL * (250) * this.MagnifXMainWindow)
                                                            , (int)(1UL * (110) * this.MagnifYMainWindow));
            this.PanelParsonalAutoLotNumber.BorderStyle = BorderStyle.Fixed3D;
            this.PanelParsonalAutoLotNumber.BackColor = Color.FromName("LightGreen");

            // Raises the window above the lot labels it overlaps at base position 50,50.
            this.PanelParsonalAutoLotNumber.BringToFront();

            this.PanelParsonalAutoLotNumber.MouseDoubleClick += new MouseEventHandler(this.PanelParsonalAutoLotNumber_MouseDoubleClick);    // マウスイベントハンドラ
            this.PanelParsonalAutoLotNumber.MouseUp += new MouseEventHandler(this.PanelParsonalAutoLotNumber_MouseUp);     // マウスイベントハンドラ
            this.PanelParsonalAutoLotNumber.MouseMove += new MouseEventHandler(this.PanelParsonalAutoLotNumber_MouseMove);  // マウスイベントハンドラ
            this.PanelParsonalAutoLotNumber.MouseDown += new MouseEventHandler(this.PanelParsonalAutoLotNumber_MouseDown);  // マウスイベントハンドラ

            this.Creat_LabelParsonalAutoLotNumber();
            this.Creat_TextBoxParsonalAutoLotWorker();
            this.Creat_TextBoxParsonalAutoLotDate();
            this.Creat_TextBoxParsonalAutoLotStart();
            this.Creat_ButtonParsonalAutoLotNumberGo();
        }
        /// <summary>
        /// Begins a drag: stores the pointer position relative to the window's own corner and
        /// raises the PanelMoving flag that MouseMove reads.
        /// </summary>
        private void PanelParsonalAutoLotNumber_MouseDown(object sender, MouseEventArgs e)              // マウスイベント
        {
            this.PanelMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;
        }
        /// <summary>
        /// While dragging, shifts the window by how far the pointer has moved from the grab point.
        /// Because e.X and e.Y are relative to the window, which moves with each step, the grab
        /// point stays under the pointer: grabbed at 20,10 and moved to 25,12, the window shifts by
        /// 5,2 and the pointer is back at 20,10 in window coordinates.
        /// </summary>
        private void PanelParsonalAutoLotNumber_MouseMove(object sender, MouseEventArgs e)              // マウスイベント
        {
            if (this.PanelMoving)
            {
                this.PanelParsonalAutoLotNumber.Location = new System.Drawing.Point(
                                this.PanelParsonalAutoLotNumber.Location.X + e.X - this.HoldPosX,
                                this.PanelParsonalAutoLotNumber.Location.Y + e.Y - this.HoldPosY);
            }
        }
        /// <summary>
        /// Ends the drag; without clearing the flag every later move over the window would keep
        /// dragging it.
        /// </summary>
        private void PanelParsonalAutoLotNumber_MouseUp(object sender, MouseEventArgs e)              // マウスイベント
        {
            this.PanelMoving = false;
        }
        /// <summary>
        /// A right double-click closes the window through Dispose_PanelParsonalAutoLotNumber, and a
        /// left double-click does nothing extra. Either way all lot labels are redrawn.
        /// </summary>
        private void PanelParsonalAutoLotNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int DisplayCount;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    break;
                case MouseButtons.Right:
                    this.Dispose_PanelParsonalAutoLotNumber();
                    break;
            }
            // Indices 0 to 39 are passed, but Display_LotNumber has cases only for 0 to 19, so
            // indices 20 to 39 change no label.
            for (DisplayCount = 0; DisplayCount < 40; DisplayCount++)
            {
                this.Display_LotNumber(DisplayCount);   // ロット番号の表示
            }
        }

        /// <summary>
        /// Bold heading at the window's top left; AutoSize fits the label to its text, so no Size
        /// is set.
        /// </summary>
        private void Creat_LabelParsonalAutoLotNumber()
        {
            if (this.LabelParsonalAutoLotNumber != null)
            {
                this.LabelParsonalAutoLotNumber.Dispose();
            }

            this.LabelParsonalAutoLotNumber = new Label();                                                  // 新設
            this.PanelParsonalAutoLotNumber.Controls.Add(this.LabelParsonalAutoLotNumber);
            this.LabelParsonalAutoLotNumber.Location = new Point((int)(1UL * (10) * this.MagnifXMainWindow)
                                                                 , (int)(1UL * (7) * this.MagnifYMainWindow));
            this.LabelParsonalAutoLotNumber.Font = new Font(BasicFontName
                                                            , 1UL * (11) * this.MagnifFontSize
                                                            , FontStyle.Bold);
            this.LabelParsonalAutoLotNumber.AutoSize = true;
            this.LabelParsonalAutoLotNumber.Text = NameLabelParsonalAutoLotNumber;
        }
        /// <summary>
        /// Creates the empty worker box, which supplies the first part of the generated prefix.
        /// </summary>
        private void Creat_TextBoxParsonalAutoLotWorker()
        {
            if (this.TextBoxParsonalAutoLotWorker != null)
            {
                this.TextBoxParsonalAutoLotWorker.Dispose();
            }

            this.TextBoxParsonalAutoLotWorker = new TextBox();                                                   // 新設
            this.PanelParsonalAutoLotNumber.Controls.Add(this.TextBoxParsonalAutoLotWorker);
            this.TextBoxParsonalAutoLotWorker.Location = new Point((int)(1UL * (10) * this.MagnifXMainWindow)
                                                                   , (int)(1UL * (30) * this.MagnifYMainWindow));
            this.TextBoxParsonalAutoLotWorker.Size = new Size((int)(1UL * (80) * this.MagnifXMainWindow)
                                                              , (int)((25) * this.MagnifYMainWindow));
            this.TextBoxParsonalAutoLotWorker.Font = new Font(BasicFontName
                                                              , 1UL * (11) * this.MagnifFontSize);
            this.TextBoxParsonalAutoLotWorker.Text = "";
        }
        /// <summary>
        /// Creates the date box at base x 95, to the right of the worker box.
        /// </summary>
        private void Creat_TextBoxParsonalAutoLotDate()
        {
            if (this.TextBoxParsonalAutoLotDate != null)
            {
                this.TextBoxParsonalAutoLotDate.Dispose();
            }

            this.TextBoxParsonalAutoLotDate = new TextBox();                                                   // 新設
            this.PanelParsonalAutoLotNumber.Controls.Add(this.TextBoxParsonalAutoLotDate);
            this.TextBoxParsonalAutoLotDate.Location = new Point((int)(1UL * (95) * this.MagnifXMainWindow)
                                                                 , (int)(1UL * (30) * this.MagnifYMainWindow));
            this.TextBoxParsonalAutoLotDate.Size = new Size((int)(1UL * (80) * this.MagnifXMainWindow)
                                                            , (int)((25) * this.MagnifYMainWindow));
            this.TextBoxParsonalAutoLotDate.Font = new Font(BasicFontName
                                                            , 1UL * (11) * this.MagnifFontSize);
            // Default is the year modulo 100 followed by the month, each zero-padded to two
            // digits, so the box starts with four digits the user can overwrite.
            this.TextBoxParsonalAutoLotDate.Text = string.Format("{0:00}{1:00}", (DateTime.Today.Year % 100), DateTime.Today.Month);
        }
        /// <summary>
        /// Creates the start number box at base x 180, to the right of the date box.
        /// </summary>
        private void Creat_TextBoxParsonalAutoLotStart()
        {
            if (this.TextBoxParsonalAutoLotStart != null)
            {
                this.TextBoxParsonalAutoLotStart.Dispose();
            }

            this.TextBoxParsonalAutoLotStart = new TextBox();                                                   // 新設
            this.PanelParsonalAutoLotNumber.Controls.Add(this.TextBoxParsonalAutoLotStart);
            this.TextBoxParsonalAutoLotStart.Location = new Point((int)(1UL * (180) * this.MagnifXMainWindow)
                                                                  , (int)(1UL * (30) * this.MagnifYMainWindow));
            this.TextBoxParsonalAutoLotStart.Size = new Size((int)(1UL * (50) * this.MagnifXMainWindow)
                                                             , (int)((25) * this.MagnifYMainWindow));
            this.TextBoxParsonalAutoLotStart.Font = new Font(BasicFontName
                                                             , 1UL * (11) * this.MagnifFontSize);
            // Default start value is 1, shown as "001".
            this.TextBoxParsonalAutoLotStart.Text = string.Format("{0:000}", 1);

        }
        /// <summary>
        /// Creates the Go button below the three boxes; its click handler generates the numbers and
        /// closes the window.
        /// </summary>
        private void Creat_ButtonParsonalAutoLotNumberGo()
        {
            if (this.ButtonParsonalAutoLotNumberGo != null)
            {
                this.ButtonParsonalAutoLotNumberGo.Dispose();
            }

            this.ButtonParsonalAutoLotNumberGo = new Button();                                                        // 新設
            this.PanelParsonalAutoLotNumber.Controls.Add(this.ButtonParsonalAutoLotNumberGo);
            this.ButtonParsonalAutoLotNumberGo.Location = new Point((int)(1UL * (150) * this.MagnifXMainWindow)
                                                                    , (int)(1UL * (65) * this.MagnifYMainWindow));
            this.ButtonParsonalAutoLotNumberGo.Size = new Size((int)(1UL * (80) * this.MagnifXMainWindow)
                                                               , (int)(1UL * (30) * this.MagnifYMainWindow));
            this.ButtonParsonalAutoLotNumberGo.Font = new Font(BasicFontName
                                                               , 1UL * (11) * this.MagnifFontSize);
            this.ButtonParsonalAutoLotNumberGo.Text = NameButtonParsonalAutoLotNumberGo;

            this.ButtonParsonalAutoLotNumberGo.MouseClick += new MouseEventHandler(this.ButtonParsonalAutoLotNumberGo_MouseClick);                    // マウスイベントハンドラ
        }
        /// <summary>
        /// Rewrites all 40 slots of PDAT_C2Parameter.LotNumber from the three boxes, so the array
        /// must hold at least 40 entries. The prefix is the worker text plus "/" when the worker
        /// box is not empty, followed by the date text. A start that parses to a positive int
        /// numbers the slots consecutively after a hyphen: worker "W", date "D" and start 5 give
        /// "W/D-005", "W/D-006" and so on up to "W/D-044".
        /// </summary>
        private void Set_NewAutoLotNumber()
        {
            string TextBoxParsonalAutoLotStirng = "";
            int    TextBoxStart = 0;
            int    NewLotNumber;
            int LotNumberCount;

            if (this.TextBoxParsonalAutoLotWorker.Text != "")
            {
                TextBoxParsonalAutoLotStirng = this.TextBoxParsonalAutoLotWorker.Text + "/";
            }
            if (this.TextBoxParsonalAutoLotDate.Text != "")
            {
                TextBoxParsonalAutoLotStirng = TextBoxParsonalAutoLotStirng + this.TextBoxParsonalAutoLotDate.Text;
            }
            if (int.TryParse(this.TextBoxParsonalAutoLotStart.Text, out TextBoxStart))
            {
                NewLotNumber = TextBoxStart;
            }
            else
            {
                NewLotNumber = 0;
            }

            // Zero is also the fallback for unparseable text, so "0", "-3" and "abc" all take the
            // bare prefix branch, which writes the same prefix, without hyphen or number, to every
            // slot; with all boxes empty that is an empty string.
            if (NewLotNumber > 0)
            {
                for (LotNumberCount = 0; LotNumberCount < 40; LotNumberCount++)
                {
                    // The 000 format pads to at least three digits and does not cut longer
                    // numbers, so values from 1000 upward show four or more digits; empty worker
                    // and date boxes with start 1 give "-001".
                    PDAT_C2Parameter.LotNumber[LotNumberCount] = string.Format("{0}-{1:000}", TextBoxParsonalAutoLotStirng, NewLotNumber + LotNumberCount);
                }
            }
            else
            {
                for (LotNumberCount = 0; LotNumberCount < 40; LotNumberCount++)
                {
                    PDAT_C2Parameter.LotNumber[LotNumberCount] = TextBoxParsonalAutoLotStirng;
                }
            }
            // ChangeMade is set even when only bare prefixes were written, so a later double-click
            // on the lot panel asks to save.
            PDAT_M2Parameter.ChangeMade = true;
        }
        /// <summary>
        /// A left click generates new lot numbers, while any click closes the window and redraws
        /// the labels, so a right click closes it without changing the array.
        /// </summary>
        private void ButtonParsonalAutoLotNumberGo_MouseClick(object sender, MouseEventArgs e)
        {
            int DisplayCount;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    this.Set_NewAutoLotNumber();
                    break;

                case MouseButtons.Right:
                    break;
            }

            this.Dispose_PanelParsonalAutoLotNumber();  // AUTO窓の消去

            for (DisplayCount = 0; DisplayCount < 40; DisplayCount++)
            {
                this.Display_LotNumber(DisplayCount);   // ロット番号の表示
            }
        }

        /// <summary>
        /// Creates the bold title at the lot panel's top left, on the same row as the auto button.
        /// </summary>
        private void Creat_LabelParsonalLotNumberTitle()
        {
            if (this.LabelParsonalLotNumberTitle != null)
            {
                this.LabelParsonalLotNumberTitle.Dispose();
            }

            this.LabelParsonalLotNumberTitle = new Label();                                                  // 新設
            this.PanelParsonalLotNumber.Controls.Add(this.LabelParsonalLotNumberTitle);
            this.LabelParsonalLotNumberTitle.Location = new Point((int)(1UL * (5) * this.MagnifXMainWindow)
                                                                  , (int)(1UL * (5) * this.MagnifYMainWindow));
            this.LabelParsonalLotNumberTitle.Font = new Font(BasicFontName
                                                             , 1UL * (12) * this.MagnifFontSize
                                                             , FontStyle.Bold);
            this.LabelParsonalLotNumberTitle.AutoSize = true;
            this.LabelParsonalLotNumberTitle.BringToFront();
            this.LabelParsonalLotNumberTitle.Text = NameLabelParsonalLotNumberTitle;
        }
        /// <summary>
        /// Creates a label that starts hidden with empty text, placed at base 10,30 just above the
        /// first lot label.
        /// </summary>
        private void Creat_LabelParsonallotNumberPrefix()
        {
            if (this.LabelParsonallotNumberPrefix != null)
            {
                this.LabelParsonallotNumberPrefix.Dispose();
            }

            this.LabelParsonallotNumberPrefix = new Label();                                                  // 新設
            this.PanelParsonalLotNumber.Controls.Add(this.LabelParsonallotNumberPrefix);
            this.LabelParsonallotNumberPrefix.Location = new Point((int)(1UL * (10) * this.MagnifXMainWindow)
                                                                  , (int)(1UL * (30) * this.MagnifYMainWindow));
            this.LabelParsonallotNumberPrefix.Font = new Font(BasicFontName
                                                                  , 1UL * (10) * this.MagnifFontSize);
            this.LabelParsonallotNumberPrefix.AutoSize = true;
            this.LabelParsonallotNumberPrefix.BringToFront();
            this.LabelParsonallotNumberPrefix.Text = "";
            this.LabelParsonallotNumberPrefix.Visible = false;
        }
        /// <summary>
        /// Opens an editor box over the selected lot label, prefilled with the stored text and
        /// focused. No Font is set, so the box takes the lot panel's font.
        /// </summary>
        private void Creat_TextBoxParsonalNewLotNumber()
        {
            if (this.TextBoxParsonalNewLotNumber != null)
            {
                this.TextBoxParsonalNewLotNumber.Dispose();
            }

            this.TextBoxParsonalNewLotNumber = new TextBox();                                                   // 新設
            this.PanelParsonalLotNumber.Controls.Add(this.TextBoxParsonalNewLotNumber);
            // Slots are laid out ten per column: the row is the index modulo 10 and the column is
            // the index divided by 10, giving base x = 50 + column × 160 and y = 40 + row × 22.
            // Index 13 gives row 3, column 1, so 210,106; index 3 gives 50,106, level with
            // LabelParsonalLotNumber03.
            int work0 = (PDAT_M2Parameter.SelectedLotNumber % 10);
            int work1 = (PDAT_M2Parameter.SelectedLotNumber / 10);

            this.TextBoxParsonalNewLotNumber.Location = new Point((int)((50 + work1 * 160) * this.MagnifXMainWindow)
                                                                 ,(int)((40 + work0 *  22)  * this.MagnifYMainWindow));
            this.TextBoxParsonalNewLotNumber.Size = new Size((int)(1UL * (110) * this.MagnifXMainWindow)
                                                      , (int)((25) * this.MagnifYMainWindow));
            this.TextBoxParsonalNewLotNumber.Text = PDAT_C2Parameter.LotNumber[PDAT_M2Parameter.SelectedLotNumber];
            this.TextBoxParsonalNewLotNumber.BringToFront();
            this.TextBoxParsonalNewLotNumber.Focus();

            this.TextBoxParsonalNewLotNumber.MouseDoubleClick += new MouseEventHandler(this.TextBoxParsonalNewLotNumber_MouseDoubleClick);     // マウスイベントハンドラ
        }
        /// <summary>
        /// A left double-click stores non-empty text into the selected slot; an empty box keeps the
        /// old value but still sets ChangeMade. A right double-click discards the edit. Either way
        /// the label is redrawn from the array and the box is disposed.
        /// </summary>
        private void TextBoxParsonalNewLotNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (this.TextBoxParsonalNewLotNumber.Text != "")
                    {
                        PDAT_C2Parameter.LotNumber[PDAT_M2Parameter.SelectedLotNumber] = this.TextBoxParsonalNewLotNumber.Text;
                    }
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            this.Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);   // ロット番号の表示

            this.TextBoxParsonalNewLotNumber.Dispose();
        }
        /// <summary>
        /// Rewrites one lot label from PDAT_C2Parameter.LotNumber, passing
        /// FormatLabelParsonalLotNumber the one-based position and the stored text, so index 0 is
        /// shown with 1. Only indices 0 to 19 have cases; any other value matches none and changes
        /// nothing. It reads the array, not the editor box, which is how it removes the placeholder
        /// a label shows while being edited.
        /// </summary>
        private void Display_LotNumber(int LotNumber)
        {
            int LotNumberCount = LotNumber;

            switch (LotNumberCount)
            {
                case 0:
                    this.LabelParsonalLotNumber00.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 1, PDAT_C2Parameter.LotNumber[0]);
                    break;
                case 1:
                    this.LabelParsonalLotNumber01.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 2, PDAT_C2Parameter.LotNumber[1]);
                    break;
                case 2:
                    this.LabelParsonalLotNumber02.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 3, PDAT_C2Parameter.LotNumber[2]);
                    break;
                case 3:
                    this.LabelParsonalLotNumber03.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 4, PDAT_C2Parameter.LotNumber[3]);
                    break;
                case 4:
                    this.LabelParsonalLotNumber04.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 5, PDAT_C2Parameter.LotNumber[4]);
                    break;
                case 5:
                    this.LabelParsonalLotNumber05.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 6, PDAT_C2Parameter.LotNumber[5]);
                    break;
                case 6:
                    this.LabelParsonalLotNumber06.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 7, PDAT_C2Parameter.LotNumber[6]);
                    break;
                case 7:
                    this.LabelParsonalLotNumber07.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 8, PDAT_C2Parameter.LotNumber[7]);
                    break;
                case 8:
                    this.LabelParsonalLotNumber08.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 9, PDAT_C2Parameter.LotNumber[8]);
                    break;
                case 9:
                    this.LabelParsonalLotNumber09.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 10, PDAT_C2Parameter.LotNumber[9]);
                    break;
                case 10:
                    this.LabelParsonalLotNumber10.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 11, PDAT_C2Parameter.LotNumber[10]);
                    break;
                case 11:
                    this.LabelParsonalLotNumber11.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 12, PDAT_C2Parameter.LotNumber[11]);
                    break;
                case 12:
                    this.LabelParsonalLotNumber12.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 13, PDAT_C2Parameter.LotNumber[12]);
                    break;
                case 13:
                    this.LabelParsonalLotNumber13.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 14, PDAT_C2Parameter.LotNumber[13]);
                    break;
                case 14:
                    this.LabelParsonalLotNumber14.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 15, PDAT_C2Parameter.LotNumber[14]);
                    break;
                case 15:
                    this.LabelParsonalLotNumber15.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 16, PDAT_C2Parameter.LotNumber[15]);
                    break;
                case 16:
                    this.LabelParsonalLotNumber16.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 17, PDAT_C2Parameter.LotNumber[16]);
                    break;
                case 17:
                    this.LabelParsonalLotNumber17.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 18, PDAT_C2Parameter.LotNumber[17]);
                    break;
                case 18:
                    this.LabelParsonalLotNumber18.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 19, PDAT_C2Parameter.LotNumber[18]);
                    break;
                case 19:
                    this.LabelParsonalLotNumber19.Text = string.Format(FormatLabelParsonalLotNumber
                                                                       , 20, PDAT_C2Parameter.LotNumber[19]);
                    break;
            }
        }
        /// <summary>
        /// Creates the first lot label at base 10,40. Labels 01 to 04 follow at 22-unit steps (62,
        /// 84, 106, 128), the same row pitch the editor box uses. No text is set here;
        /// Display_LotNumber(0) supplies it.
        /// </summary>
        private void Creat_LabelParsonalLotNumber00()
        {
            if (this.LabelParsonalLotNumber00 != null)
            {
                this.LabelParsonalLotNumber00.Dispose();
            }

            this.LabelParsonalLotNumber00 = new Label();                                                  // 新設
            this.PanelParsonalLotNumber.Controls.Add(this.LabelParsonalLotNumber00);
            this.LabelParsonalLotNumber00.Location = new Point((int)(1UL * (10) * this.MagnifXMainWindow)
                                                                  , (int)(1UL * (40) * this.MagnifYMainWindow));
            this.LabelParsonalLotNumber00.Font = new Font(BasicFontName
                                                                  , 1UL * (10) * this.MagnifFontSize);
            this.LabelParsonalLotNumber00.AutoSize = true;

            this.LabelParsonalLotNumber00.MouseClick += new MouseEventHandler(this.LabelParsonalLotNumber00_MouseClick);                    // マウスイベントハンドラ
        }
        /// <summary>
        /// Starts editing slot 0. The previously selected label is redrawn first, while
        /// SelectedLotNumber still names it, so it drops its placeholder; then the selection moves,
        /// the editor opens over slot 0 and this label shows NameLabelParsonalLotNumber. Swapping
        /// the first two steps would leave the old label showing the placeholder.
        /// </summary>
        private void LabelParsonalLotNumber00_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    this.Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);  // 選択変数を元に戻す
                    PDAT_M2Parameter.SelectedLotNumber = 0;

                    this.Creat_TextBoxParsonalNewLotNumber();

                    this.LabelParsonalLotNumber00.Text = NameLabelParsonalLotNumber;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Creates the second lot label at base y 62, one row below label 00.
        /// </summary>
        private void Creat_LabelParsonalLotNumber01()
        {
            if (this.LabelParsonalLotNumber01 != null)
            {
                this.LabelParsonalLotNumber01.Dispose();
            }

            this.LabelParsonalLotNumber01 = new Label();                                                  // 新設
            this.PanelParsonalLotNumber.Controls.Add(this.LabelParsonalLotNumber01);
            this.LabelParsonalLotNumber01.Location = new Point((int)(1UL * (10) * this.MagnifXMainWindow)
                                                                  , (int)(1UL * (62) * this.MagnifYMainWindow));
            this.LabelParsonalLotNumber01.Font = new Font(BasicFontName
                                                                  , 1UL * (10) * this.MagnifFontSize);
            this.LabelParsonalLotNumber01.AutoSize = true;

            this.LabelParsonalLotNumber01.MouseClick += new MouseEventHandler(this.LabelParsonalLotNumber01_MouseClick);                    // マウスイベントハンドラ
        }
        /// <summary>
        /// Same steps as for slot 0, for slot 1: redraw the old selection, select 1, open the
        /// editor, show the placeholder.
        /// </summary>
        private void LabelParsonalLotNumber01_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    this.Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);  // 選択変数を元に戻す
                    PDAT_M2Parameter.SelectedLotNumber = 1;

                    this.Creat_TextBoxParsonalNewLotNumber();

                    this.LabelParsonalLotNumber01.Text = NameLabelParsonalLotNumber;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Creates the third lot label at base y 84.
        /// </summary>
        private void Creat_LabelParsonalLotNumber02()
        {
            if (this.LabelParsonalLotNumber02 != null)
            {
                this.LabelParsonalLotNumber02.Dispose();
            }

            this.LabelParsonalLotNumber02 = new Label();                                                  // 新設
            this.PanelParsonalLotNumber.Controls.Add(this.LabelParsonalLotNumber02);
            this.LabelParsonalLotNumber02.Location = new Point((int)(1UL * (10) * this.MagnifXMainWindow)
                                                                  , (int)(1UL * (84) * this.MagnifYMainWindow));
            this.LabelParsonalLotNumber02.Font = new Font(BasicFontName
                                                                  , 1UL * (10) * this.MagnifFontSize);
            this.LabelParsonalLotNumber02.AutoSize = true;

            this.LabelParsonalLotNumber02.MouseClick += new MouseEventHandler(this.LabelParsonalLotNumber02_MouseClick);                    // マウスイベントハンドラ
        }
        /// <summary>
        /// Same steps as for slot 0, for slot 2.
        /// </summary>
        private void LabelParsonalLotNumber02_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    this.Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);  // 選択変数を元に戻す
                    PDAT_M2Parameter.SelectedLotNumber = 2;

                    this.Creat_TextBoxParsonalNewLotNumber();

                    this.LabelParsonalLotNumber02.Text = NameLabelParsonalLotNumber;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Creates the fourth lot label at base y 106, the row the editor box uses for index 3.
        /// </summary>
        private void Creat_LabelParsonalLotNumber03()
        {
            if (this.LabelParsonalLotNumber03 != null)
            {
                this.LabelParsonalLotNumber03.Dispose();
            }

            this.LabelParsonalLotNumber03 = new Label();                                                  // 新設
            this.PanelParsonalLotNumber.Controls.Add(this.LabelParsonalLotNumber03);
            this.LabelParsonalLotNumber03.Location = new Point((int)(1UL * (10) * this.MagnifXMainWindow)
                                                                  , (int)(1UL * (106) * this.MagnifYMainWindow));
            this.LabelParsonalLotNumber03.Font = new Font(BasicFontName
                                                                  , 1UL * (10) * this.MagnifFontSize);
            this.LabelParsonalLotNumber03.AutoSize = true;

            this.LabelParsonalLotNumber03.MouseClick += new MouseEventHandler(this.LabelParsonalLotNumber03_MouseClick);                    // マウスイベントハンドラ
        }
        /// <summary>
        /// Same steps as for slot 0, for slot 3.
        /// </summary>
        private void LabelParsonalLotNumber03_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    this.Display_LotNumber(PDAT_M2Parameter.SelectedLotNumber);  // 選択変数を元に戻す
                    PDAT_M2Parameter.SelectedLotNumber = 3;

                    this.Creat_TextBoxParsonalNewLotNumber();

                    this.LabelParsonalLotNumber03.Text = NameLabelParsonalLotNumber;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Creates the fifth lot label at base y 128 and wires its click handler like the others.
        /// </summary>
        private void Creat_LabelParsonalLotNumber04()
        {
            if (this.LabelParsonalLotNumber04 != null)
            {
                this.LabelParsonalLotNumber04.Dispose();
            }

            this.LabelParsonalLotNumber04 = new Label();                                                  // 新設
            this.PanelParsonalLotNumber.Controls.Add(this.LabelParsonalLotNumber04);
            this.LabelParsonalLotNumber04.Location = new Point((int)(1UL * (10) * this.MagnifXMainWindow)
                                                                  , (int)(1UL * (128) * this.MagnifYMainWindow));
            this.LabelParsonalLotNumber04.Font = new Font(BasicFontName
                                                                  , 1UL * (10) * this.MagnifFontSize);
            this.LabelParsonalLotNumber04.AutoSize = true;

            this.LabelParsonalLotNumber04.MouseClick += new MouseEventHandler(this.LabelParsonalLotNumber04_MouseClick);                    // マウスイベントハンドラ
        }
    }
}
