/*
 * Builds the editable company-information fields inside PanelParsoCompanyInformation and moves
 * values between them and PDAT_M2Parameter.Company. Each field is a pair. A Creat_Label method
 * places a scaled, auto-sized label and wires its click handlers. A left click on that label
 * creates a text box filled with the stored value and sets PDAT_M2Parameter.ChangeMade.
 * Double-clicking the box writes its text back to the company record, rebuilds the label from its
 * Format string and disposes the box, while a right click on the label disposes the box without
 * saving. Positions and sizes are base coordinates multiplied by MagnifXMainWindow or
 * MagnifYMainWindow, and font sizes by MagnifFontSize.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model2;
using PDAT_RFEM2400_Model2.Properties;
using Rectangle = System.Drawing.Rectangle;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure :Form
    {

        private void LabelParsoCompanyInfoPostalCode_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Opens the postal-code editor on the first row at base x 280. Any earlier box in the
        /// field is disposed first, which also takes it out of the panel's Controls, so repeated
        /// calls leave one visible box with one handler. The new box starts from
        /// PDAT_M2Parameter.Company.PostalCode rather than from the label text, and in this file it
        /// is closed by its own double-click handler or by a right click on the label.
        /// </summary>
        private void Creat_TextBoxParsoCompanyInfoPostalCode()
        {
            if (TextBoxParsoCompanyInfoPostalCode != null)
            {
                TextBoxParsoCompanyInfoPostalCode.Dispose();
            }
            TextBoxParsoCompanyInfoPostalCode = new TextBox();
            PanelParsoCompanyInformation.Controls.Add(TextBoxParsoCompanyInfoPostalCode);
            // Base coordinates are multiplied and then truncated by the int cast: with
            // MagnifXMainWindow and MagnifYMainWindow at 1.5, (280, 8) becomes (420, 12); at 1.3
            // the height 25 gives 32.5, which becomes 32.
            TextBoxParsoCompanyInfoPostalCode.Location = new Point(
                (int) (280*MagnifXMainWindow), (int) (8*MagnifYMainWindow));
            TextBoxParsoCompanyInfoPostalCode.Size = new Size(
                (int) (90*MagnifXMainWindow), (int) (25*MagnifYMainWindow));
            // The font scales like the geometry, so MagnifFontSize 1.2 gives a 12-point
            // BasicFontName font. A new Font object is made on each call.
            TextBoxParsoCompanyInfoPostalCode.Font = new Font(BasicFontName, 10*MagnifFontSize);
            TextBoxParsoCompanyInfoPostalCode.Focus();
            TextBoxParsoCompanyInfoPostalCode.BringToFront();
            // The stored value seeds the box, so the user edits the saved text even when the label
            // is showing only its bare caption.
            TextBoxParsoCompanyInfoPostalCode.Text
                = PDAT_M2Parameter.Company.PostalCode;
            // The handler is attached to this new instance only. The disposed predecessor keeps
            // its own subscription, so one double-click runs the commit once.
            TextBoxParsoCompanyInfoPostalCode.MouseDoubleClick
                += TextBoxParsoCompanyInfoPostalCode_MouseDoubleClick;
        }

        /// <summary>
        /// Ends a postal-code edit. A left double-click copies non-empty text into
        /// PDAT_M2Parameter.Company.PostalCode, and a right double-click commits nothing. For every
        /// button the label is then rebuilt from the stored value and the box is disposed, so any
        /// double-click closes the editor.
        /// </summary>
        private void TextBoxParsoCompanyInfoPostalCode_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Empty text is not stored, so the previous value remains. If PostalCode holds
                    // 1234 and the user clears the box and double-clicks, PostalCode is still 1234
                    // and the label shows 1234 again.
                    if (TextBoxParsoCompanyInfoPostalCode.Text != "")
                    {
                        PDAT_M2Parameter.Company.PostalCode
                            = TextBoxParsoCompanyInfoPostalCode.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            // This runs after the switch, so the label goes back from its bare caption to the
            // formatted stored value even when nothing was committed.
            LabelParsoCompanyInfoPostalCode.Text
                = string.Format(FormatLabelParsoCompanyInfoPostalCode, PDAT_M2Parameter.Company.PostalCode);
            // Disposing removes the box from the panel. The field still refers to the disposed box
            // until the next Creat call replaces it.
            TextBoxParsoCompanyInfoPostalCode.Dispose();
        }


        /// <summary>
        /// Places the address label at base (400, 10), the third column of the first row, and wires
        /// its click handlers. Each call replaces and disposes the previous label. Its text is not
        /// set here, so it stays empty until another part of the form assigns it.
        /// </summary>
        private void Creat_LabelParsoCompanyInfoCompanyAddress()
        {
            if (LabelParsoCompanyInfoCompanyAddress != null)
            {
                LabelParsoCompanyInfoCompanyAddress.Dispose();
            }
            LabelParsoCompanyInfoCompanyAddress = new Label();
            PanelParsoCompanyInformation.Controls.Add(LabelParsoCompanyInfoCompanyAddress);
            LabelParsoCompanyInfoCompanyAddress.Location = new Point(
                (int) (400*MagnifXMainWindow), (int) (10*MagnifYMainWindow));
            LabelParsoCompanyInfoCompanyAddress.Font = new Font(BasicFontName, 10*MagnifFontSize);
            // AutoSize lets the label width follow its caption or formatted value, so no scaled
            // width is given.
            LabelParsoCompanyInfoCompanyAddress.AutoSize = true;
            LabelParsoCompanyInfoCompanyAddress.BringToFront();
            LabelParsoCompanyInfoCompanyAddress.MouseDoubleClick
                += LabelParsoCompanyInfoCompanyAddress_MouseDoubleClick;
            LabelParsoCompanyInfoCompanyAddress.MouseClick
                += LabelParsoCompanyInfoCompanyAddress_MouseClick;
        }

        /// <summary>
        /// A left click starts an edit. The label switches to its bare caption
        /// NameLabelParsoCompanyInfoCompanyAddress, the editor is recreated from the stored
        /// address, and ChangeMade is set when the editor opens, before anything is committed. A
        /// right click closes an open editor without writing back, and the label keeps its current
        /// text, which is the bare caption if an edit was started.
        /// </summary>
        private void LabelParsoCompanyInfoCompanyAddress_MouseClick(
            object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelParsoCompanyInfoCompanyAddress.Text
                        = NameLabelParsoCompanyInfoCompanyAddress;
                    Creat_TextBoxParsoCompanyInfoCompanyAddress();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    // The field may still hold a box that an earlier commit already disposed.
                    // Calling Dispose again on a disposed control does nothing.
                    if (TextBoxParsoCompanyInfoCompanyAddress != null)
                    {
                        TextBoxParsoCompanyInfoCompanyAddress.Dispose();
                    }
                    break;
            }
        }

        private void LabelParsoCompanyInfoCompanyAddress_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Places the address editor at base x 440, 40 units right of its label. At base 220 by 25
        /// it is the widest box in the panel; at magnification 1.5 it measures 330 by 37 pixels
        /// (37.5 truncated).
        /// </summary>
        private void Creat_TextBoxParsoCompanyInfoCompanyAddress()
        {
            if (TextBoxParsoCompanyInfoCompanyAddress != null)
            {
                TextBoxParsoCompanyInfoCompanyAddress.Dispose();
            }
            TextBoxParsoCompanyInfoCompanyAddress = new TextBox();
            PanelParsoCompanyInformation.Controls.Add(TextBoxParsoCompanyInfoCompanyAddress);
            TextBoxParsoCompanyInfoCompanyAddress.Location = new Point(
                (int) (440*MagnifXMainWindow), (int) (8*MagnifYMainWindow));
            TextBoxParsoCompanyInfoCompanyAddress.Size = new Size(
                (int) (220*MagnifXMainWindow), (int) (25*MagnifYMainWindow));
            TextBoxParsoCompanyInfoCompanyAddress.Font
                = new Font(BasicFontName, 10*MagnifFontSize);
            TextBoxParsoCompanyInfoCompanyAddress.Focus();
            TextBoxParsoCompanyInfoCompanyAddress.BringToFront();
            TextBoxParsoCompanyInfoCompanyAddress.Text
                = PDAT_M2Parameter.Company.CompanyAddress;
            TextBoxParsoCompanyInfoCompanyAddress.MouseDoubleClick
                += TextBoxParsoCompanyInfoCompanyAddress_MouseDoubleClick;
        }

        /// <summary>
        /// Ends an address edit using the same rules as the postal-code editor. Only a left
        /// double-click can store text, and every double-click rebuilds the label and disposes the
        /// box.
        /// </summary>
        private void TextBoxParsoCompanyInfoCompanyAddress_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An emptied box leaves the old CompanyAddress in place. Only non-empty text
                    // replaces it.
                    if (TextBoxParsoCompanyInfoCompanyAddress.Text != "")
                    {
                        PDAT_M2Parameter.Company.CompanyAddress
                            = TextBoxParsoCompanyInfoCompanyAddress.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is rebuilt from the stored address whatever the button, replacing the bare
            // caption shown during the edit.
            LabelParsoCompanyInfoCompanyAddress.Text = string.Format(
                FormatLabelParsoCompanyInfoCompanyAddress, PDAT_M2Parameter.Company.CompanyAddress);
            TextBoxParsoCompanyInfoCompanyAddress.Dispose();
        }



        /// <summary>
        /// Starts the second row. Its labels sit at base y 35 and its boxes at y 33, the same
        /// 2-unit lift the first row uses (10 for labels, 8 for boxes). The division label takes
        /// the first column at base x 10.
        /// </summary>
        private void Creat_LabelParsoCompanyInfoDivisionName()
        {
            if (LabelParsoCompanyInfoDivisionName != null)
            {
                LabelParsoCompanyInfoDivisionName.Dispose();
            }
            LabelParsoCompanyInfoDivisionName = new Label();
            PanelParsoCompanyInformation.Controls.Add(LabelParsoCompanyInfoDivisionName);
            LabelParsoCompanyInfoDivisionName.Location = new Point(
                (int) (10*MagnifXMainWindow), (int) (35*MagnifYMainWindow));
            LabelParsoCompanyInfoDivisionName.Font = new Font(BasicFontName, 10*MagnifFontSize);
            LabelParsoCompanyInfoDivisionName.AutoSize = true;
            LabelParsoCompanyInfoDivisionName.BringToFront();
            LabelParsoCompanyInfoDivisionName.MouseDoubleClick
                += LabelParsoCompanyInfoDivisionName_MouseDoubleClick;
            LabelParsoCompanyInfoDivisionName.MouseClick
                += LabelParsoCompanyInfoDivisionName_MouseClick;
        }

        /// <summary>
        /// Same edit cycle as the address label. Left shows the bare caption, opens an editor
        /// filled from DivisionName and marks a change; right disposes the open editor unsaved.
        /// </summary>
        private void LabelParsoCompanyInfoDivisionName_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelParsoCompanyInfoDivisionName.Text = NameLabelParsoCompanyInfoDivisionName;
                    Creat_TextBoxParsoCompanyInfoDivisionName();
                    // ChangeMade stays true even if the edit is later abandoned with a right click
                    // or ends with an unchanged value.
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    if (TextBoxParsoCompanyInfoDivisionName != null)
                    {
                        TextBoxParsoCompanyInfoDivisionName.Dispose();
                    }
                    break;
            }
        }

        private void LabelParsoCompanyInfoDivisionName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The division editor sits at base (70, 33), 60 units right of its label, with a base
        /// width of 134.
        /// </summary>
        private void Creat_TextBoxParsoCompanyInfoDivisionName()
        {
            if (TextBoxParsoCompanyInfoDivisionName != null)
            {
                TextBoxParsoCompanyInfoDivisionName.Dispose();
            }
            TextBoxParsoCompanyInfoDivisionName = new TextBox();
            PanelParsoCompanyInformation.Controls.Add(TextBoxParsoCompanyInfoDivisionName);
            TextBoxParsoCompanyInfoDivisionName.Location = new Point(
                (int) (70*MagnifXMainWindow), (int) (33*MagnifYMainWindow));
            TextBoxParsoCompanyInfoDivisionName.Size = new Size(
                (int) (134*MagnifXMainWindow), (int) (25*MagnifYMainWindow));
            TextBoxParsoCompanyInfoDivisionName.Font
                = new Font(BasicFontName, 10*MagnifFontSize);
            TextBoxParsoCompanyInfoDivisionName.Focus();
            TextBoxParsoCompanyInfoDivisionName.BringToFront();
            TextBoxParsoCompanyInfoDivisionName.Text
                = PDAT_M2Parameter.Company.DivisionName;
            TextBoxParsoCompanyInfoDivisionName.MouseDoubleClick
                += TextBoxParsoCompanyInfoDivisionName_MouseDoubleClick;
        }

        /// <summary>
        /// Ends a division-name edit. It rebuilds the label from DivisionName and disposes the box
        /// on every double-click.
        /// </summary>
        private void TextBoxParsoCompanyInfoDivisionName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // This branch tests the box reference rather than its text. The reference is
                    // set while the box is open, so even empty text is stored: clearing the box
                    // and double-clicking sets DivisionName to an empty string, and the label is
                    // formatted with it.
                    if (TextBoxParsoCompanyInfoDivisionName != null)
                    {
                        PDAT_M2Parameter.Company.DivisionName
                            = TextBoxParsoCompanyInfoDivisionName.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            LabelParsoCompanyInfoDivisionName.Text = string.Format(
                FormatLabelParsoCompanyInfoDivisionName, PDAT_M2Parameter.Company.DivisionName);
            TextBoxParsoCompanyInfoDivisionName.Dispose();
        }


        /// <summary>
        /// Places the section label in the middle column of the second row at base (220, 35). Each
        /// call disposes and replaces the previous label.
        /// </summary>
        private void Creat_LabelParsoCompanyInfoSectionName()
        {
            if (LabelParsoCompanyInfoSectionName != null)
            {
                LabelParsoCompanyInfoSectionName.Dispose();
            }
            LabelParsoCompanyInfoSectionName = new Label();
            PanelParsoCompanyInformation.Controls.Add(LabelParsoCompanyInfoSectionName);
            LabelParsoCompanyInfoSectionName.Location = new Point(
                (int) (220*MagnifXMainWindow), (int) (35*MagnifYMainWindow));
            LabelParsoCompanyInfoSectionName.Font = new Font(BasicFontName, 10*MagnifFontSize);
            LabelParsoCompanyInfoSectionName.AutoSize = true;
            LabelParsoCompanyInfoSectionName.Focus();
            LabelParsoCompanyInfoSectionName.BringToFront();
            LabelParsoCompanyInfoSectionName.MouseDoubleClick
                += LabelParsoCompanyInfoSectionName_MouseDoubleClick;
            LabelParsoCompanyInfoSectionName.MouseClick
                += LabelParsoCompanyInfoSectionName_MouseClick;
        }

        /// <summary>
        /// Same edit cycle as the other labels. The bare caption
        /// NameLabelParsoCompanyInfoSectionName replaces the label text while the editor from
        /// Creat_TextBoxParsoCompanyInfoSectionName is open.
        /// </summary>
        private void LabelParsoCompanyInfoSectionName_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelParsoCompanyInfoSectionName.Text = NameLabelParsoCompanyInfoSectionName;
                    Creat_TextBoxParsoCompanyInfoSectionName();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    if (TextBoxParsoCompanyInfoSectionName != null)
                    {
                        TextBoxParsoCompanyInfoSectionName.Dispose();
                    }
                    break;
            }
        }

        private void LabelParsoCompanyInfoSectionName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The section editor uses the same base x 280 and width 90 as the postal-code editor one
        /// row above, so the two boxes line up.
        /// </summary>
        private void Creat_TextBoxParsoCompanyInfoSectionName()
        {
            if (TextBoxParsoCompanyInfoSectionName != null)
            {
                TextBoxParsoCompanyInfoSectionName.Dispose();
            }
            TextBoxParsoCompanyInfoSectionName = new TextBox();
            PanelParsoCompanyInformation.Controls.Add(TextBoxParsoCompanyInfoSectionName);
            TextBoxParsoCompanyInfoSectionName.Location = new Point(
                (int) (280*MagnifXMainWindow), (int) (33*MagnifYMainWindow));
            TextBoxParsoCompanyInfoSectionName.Size = new Size(
                (int) (90*MagnifXMainWindow), (int) (25*MagnifYMainWindow));
            TextBoxParsoCompanyInfoSectionName.Font
                = new Font(BasicFontName, 10*MagnifFontSize);
            TextBoxParsoCompanyInfoSectionName.Focus();
            TextBoxParsoCompanyInfoSectionName.BringToFront();
            TextBoxParsoCompanyInfoSectionName.Text
                = PDAT_M2Parameter.Company.SectionName;
            TextBoxParsoCompanyInfoSectionName.MouseDoubleClick
                += TextBoxParsoCompanyInfoSectionName_MouseDoubleClick;
        }

        /// <summary>
        /// Ends a section-name edit. A left double-click stores non-empty text only; the label is
        /// rebuilt and the box disposed for every button.
        /// </summary>
        private void TextBoxParsoCompanyInfoSectionName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Clearing the box leaves the earlier SectionName unchanged, and the label
                    // shows that earlier value.
                    if (TextBoxParsoCompanyInfoSectionName.Text != "")
                    {
                        PDAT_M2Parameter.Company.SectionName
                            = TextBoxParsoCompanyInfoSectionName.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            LabelParsoCompanyInfoSectionName.Text = string.Format(
                FormatLabelParsoCompanyInfoSectionName, PDAT_M2Parameter.Company.SectionName);
            TextBoxParsoCompanyInfoSectionName.Dispose();
        }


        /// <summary>
        /// Places the person-in-charge label in the third column of the second row at base (400,
        /// 35), under the address label.
        /// </summary>
        private void Creat_LabelParsoCompanyInfoPersonInCharge()
        {
            if (LabelParsoCompanyInfoPersonInCharge != null)
            {
                LabelParsoCompanyInfoPersonInCharge.Dispose();
            }
            LabelParsoCompanyInfoPersonInCharge = new Label();
            PanelParsoCompanyInformation.Controls.Add(LabelParsoCompanyInfoPersonInCharge);
            LabelParsoCompanyInfoPersonInCharge.Location = new Point(
                (int) (400*MagnifXMainWindow), (int) (35*MagnifYMainWindow));
            LabelParsoCompanyInfoPersonInCharge.Font = new Font(BasicFontName, 10*MagnifFontSize);
            LabelParsoCompanyInfoPersonInCharge.AutoSize = true;
            LabelParsoCompanyInfoPersonInCharge.BringToFront();
            LabelParsoCompanyInfoPersonInCharge.MouseDoubleClick
                += LabelParsoCompanyInfoPersonInCharge_MouseDoubleClick;
            LabelParsoCompanyInfoPersonInCharge.MouseClick
                += LabelParsoCompanyInfoPersonInCharge_MouseClick;
        }

        /// <summary>
        /// This left-click path opens the editor without first setting the label to a bare caption,
        /// so the label keeps its current text while the box is open. A right-click close therefore
        /// leaves that text showing.
        /// </summary>
        private void LabelParsoCompanyInfoPersonInCharge_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Creat_TextBoxParsoCompanyInfoPersonInCharge();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    if (TextBoxParsoCompanyInfoPersonInCharge != null)
                    {
                        TextBoxParsoCompanyInfoPersonInCharge.Dispose();
                    }
                    break;
            }
        }

        private void LabelParsoCompanyInfoPersonInCharge_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The person-in-charge editor sits at base (460, 33) with width 120. It is filled from the
        /// stored PersonInCharge, and its double-click handler is attached to this instance only.
        /// </summary>
        private void Creat_TextBoxParsoCompanyInfoPersonInCharge()
        {
            if (TextBoxParsoCompanyInfoPersonInCharge != null)
            {
                TextBoxParsoCompanyInfoPersonInCharge.Dispose();
            }
            TextBoxParsoCompanyInfoPersonInCharge = new TextBox();
            PanelParsoCompanyInformation.Controls.Add(TextBoxParsoCompanyInfoPersonInCharge);
            TextBoxParsoCompanyInfoPersonInCharge.Location = new Point(
                (int) (460*MagnifXMainWindow), (int) (33*MagnifYMainWindow));
            TextBoxParsoCompanyInfoPersonInCharge.Size = new Size(
                (int) (120*MagnifXMainWindow), (int) (25*MagnifYMainWindow));
            TextBoxParsoCompanyInfoPersonInCharge.Font
                = new Font(BasicFontName, 10*MagnifFontSize);
            TextBoxParsoCompanyInfoPersonInCharge.BringToFront();
            TextBoxParsoCompanyInfoPersonInCharge.Focus();
            TextBoxParsoCompanyInfoPersonInCharge.Text
                = PDAT_M2Parameter.Company.PersonInCharge;
            TextBoxParsoCompanyInfoPersonInCharge.MouseDoubleClick
                += TextBoxParsoCompanyInfoPersonInCharge_MouseDoubleClick;
        }

        /// <summary>
        /// Ends a person-in-charge edit. A left double-click stores non-empty text only; the label
        /// is then formatted from the stored value and the box disposed for any button.
        /// </summary>
        private void TextBoxParsoCompanyInfoPersonInCharge_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Empty input keeps the previous PersonInCharge.
                    if (TextBoxParsoCompanyInfoPersonInCharge.Text != "")
                    {
                        PDAT_M2Parameter.Company.PersonInCharge
                            = TextBoxParsoCompanyInfoPersonInCharge.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            LabelParsoCompanyInfoPersonInCharge.Text = string.Format(FormatLabelParsoCompanyInfoPersonInCharge,
                PDAT_M2Parameter.Company.PersonInCharge);
            TextBoxParsoCompanyInfoPersonInCharge.Dispose();
        }


        /// <summary>
        /// Starts the third row at base (10, 60). The boxes on this row sit 2 units higher, at y
        /// 58, like the rows above.
        /// </summary>
        private void Creat_LabelParsoCompanyInfoPhoneNumber()
        {
            if (LabelParsoCompanyInfoPhoneNumber != null)
            {
                LabelParsoCompanyInfoPhoneNumber.Dispose();
            }
            LabelParsoCompanyInfoPhoneNumber = new Label();
            PanelParsoCompanyInformation.Controls.Add(LabelParsoCompanyInfoPhoneNumber);
            LabelParsoCompanyInfoPhoneNumber.Location = new Point(
                (int) (10*MagnifXMainWindow), (int) (60*MagnifYMainWindow));
            LabelParsoCompanyInfoPhoneNumber.Font = new Font(BasicFontName, 10*MagnifFontSize);
            LabelParsoCompanyInfoPhoneNumber.AutoSize = true;
            LabelParsoCompanyInfoPhoneNumber.BringToFront();
            LabelParsoCompanyInfoPhoneNumber.MouseDoubleClick
                += LabelParsoCompanyInfoPhoneNumber_MouseDoubleClick;
            LabelParsoCompanyInfoPhoneNumber.MouseClick
                += LabelParsoCompanyInfoPhoneNumber_MouseClick;
        }

        /// <summary>
        /// A left click shows the bare phone caption, opens the editor from the stored PhoneNumber
        /// and marks a change. A right click disposes an open editor without saving.
        /// </summary>
        private void LabelParsoCompanyInfoPhoneNumber_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelParsoCompanyInfoPhoneNumber.Text
                        = NameLabelParsoCompanyInfoPhoneNumber;
                    Creat_TextBoxParsoCompanyInfoPhoneNumber();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    if (TextBoxParsoCompanyInfoPhoneNumber != null)
                    {
                        TextBoxParsoCompanyInfoPhoneNumber.Dispose();
                    }
                    break;
            }
        }

        private void LabelParsoCompanyInfoPhoneNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The phone editor sits at base (70, 58), below the division editor, with base width 100.
        /// At magnification 1.25 it is placed at (87, 72), from 87.5 and 72.5 truncated.
        /// </summary>
        private void Creat_TextBoxParsoCompanyInfoPhoneNumber()
        {
            if (TextBoxParsoCompanyInfoPhoneNumber != null)
            {
                TextBoxParsoCompanyInfoPhoneNumber.Dispose();
            }
            TextBoxParsoCompanyInfoPhoneNumber = new TextBox();
            PanelParsoCompanyInformation.Controls.Add(TextBoxParsoCompanyInfoPhoneNumber);
            TextBoxParsoCompanyInfoPhoneNumber.Location = new Point(
                (int) (70*MagnifXMainWindow), (int) (58*MagnifYMainWindow));
            TextBoxParsoCompanyInfoPhoneNumber.Size = new Size(
                (int) (100*MagnifXMainWindow), (int) (25*MagnifYMainWindow));
            TextBoxParsoCompanyInfoPhoneNumber.Font
                = new Font(BasicFontName, 10*MagnifFontSize);
            TextBoxParsoCompanyInfoPhoneNumber.BringToFront();
            TextBoxParsoCompanyInfoPhoneNumber.Focus();
            TextBoxParsoCompanyInfoPhoneNumber.Text
                = PDAT_M2Parameter.Company.PhoneNumber;
            TextBoxParsoCompanyInfoPhoneNumber.MouseDoubleClick
                += TextBoxParsoCompanyInfoPhoneNumber_MouseDoubleClick;
        }

        /// <summary>
        /// Ends a phone-number edit. A left double-click stores non-empty text into PhoneNumber,
        /// and every double-click rebuilds the label and disposes the box.
        /// </summary>
        private void TextBoxParsoCompanyInfoPhoneNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A cleared box does not erase the stored number; the previous PhoneNumber
                    // stays and is shown again.
                    if (TextBoxParsoCompanyInfoPhoneNumber.Text != "")
                    {
                        PDAT_M2Parameter.Company.PhoneNumber
                            = TextBoxParsoCompanyInfoPhoneNumber.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            LabelParsoCompanyInfoPhoneNumber.Text
                = string.Format(FormatLabelParsoCompanyInfoPhoneNumber, PDAT_M2Parameter.Company.PhoneNumber);
            TextBoxParsoCompanyInfoPhoneNumber.Dispose();
        }


        /// <summary>
        /// Places the fax label in the middle column of the third row at base (220, 60).
        /// </summary>
        private void Creat_LabelParsoCompanyInfoFaxNumber()
        {
            if (LabelParsoCompanyInfoFaxNumber != null)
            {
                LabelParsoCompanyInfoFaxNumber.Dispose();
            }
            LabelParsoCompanyInfoFaxNumber = new Label();
            PanelParsoCompanyInformation.Controls.Add(LabelParsoCompanyInfoFaxNumber);
            LabelParsoCompanyInfoFaxNumber.Location = new Point(
                (int) (220*MagnifXMainWindow), (int) (60*MagnifYMainWindow));
            LabelParsoCompanyInfoFaxNumber.Font = new Font(BasicFontName, 10*MagnifFontSize);
            LabelParsoCompanyInfoFaxNumber.AutoSize = true;
            LabelParsoCompanyInfoFaxNumber.BringToFront();
            LabelParsoCompanyInfoFaxNumber.MouseDoubleClick
                += LabelParsoCompanyInfoFaxNumber_MouseDoubleClick;
            LabelParsoCompanyInfoFaxNumber.MouseClick
                += LabelParsoCompanyInfoFaxNumber_MouseClick;
        }

        /// <summary>
        /// Same edit cycle as the phone label. The bare fax caption is shown while the editor from
        /// Creat_TextBoxParsoCompanyInfoFaxNumber is open, and ChangeMade is set on opening.
        /// </summary>
        private void LabelParsoCompanyInfoFaxNumber_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelParsoCompanyInfoFaxNumber.Text
                        = NameLabelParsoCompanyInfoFaxNumber;
                    Creat_TextBoxParsoCompanyInfoFaxNumber();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    if (TextBoxParsoCompanyInfoFaxNumber != null)
                    {
                        TextBoxParsoCompanyInfoFaxNumber.Dispose();
                    }
                    break;
            }
        }

        private void LabelParsoCompanyInfoFaxNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The fax editor sits at base (280, 58), the same column as the postal-code and section
        /// editors, with base width 100.
        /// </summary>
        private void Creat_TextBoxParsoCompanyInfoFaxNumber()
        {
            if (TextBoxParsoCompanyInfoFaxNumber != null)
            {
                TextBoxParsoCompanyInfoFaxNumber.Dispose();
            }
            TextBoxParsoCompanyInfoFaxNumber = new TextBox();
            PanelParsoCompanyInformation.Controls.Add(TextBoxParsoCompanyInfoFaxNumber);
            TextBoxParsoCompanyInfoFaxNumber.Location = new Point(
                (int) (280*MagnifXMainWindow), (int) (58*MagnifYMainWindow));
            TextBoxParsoCompanyInfoFaxNumber.Size = new Size(
                (int) (100*MagnifXMainWindow), (int) (25*MagnifYMainWindow));
            TextBoxParsoCompanyInfoFaxNumber.Font
                = new Font(BasicFontName, 10*MagnifFontSize);
            TextBoxParsoCompanyInfoFaxNumber.BringToFront();
            TextBoxParsoCompanyInfoFaxNumber.Focus();
            TextBoxParsoCompanyInfoFaxNumber.Text
                = PDAT_M2Parameter.Company.FaxNumber;
            TextBoxParsoCompanyInfoFaxNumber.MouseDoubleClick
                += TextBoxParsoCompanyInfoFaxNumber_MouseDoubleClick;
        }

        /// <summary>
        /// Ends a fax-number edit. Only non-empty text from a left double-click replaces FaxNumber;
        /// the label is rebuilt and the box disposed for every button.
        /// </summary>
        private void TextBoxParsoCompanyInfoFaxNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (TextBoxParsoCompanyInfoFaxNumber.Text != "")
                    {
                        PDAT_M2Parameter.Company.FaxNumber
                            = TextBoxParsoCompanyInfoFaxNumber.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            LabelParsoCompanyInfoFaxNumber.Text
                = string.Format(FormatLabelParsoCompanyInfoFaxNumber, PDAT_M2Parameter.Company.FaxNumber);
            TextBoxParsoCompanyInfoFaxNumber.Dispose();
        }


        /// <summary>
        /// Places the mobile-number label in the third column of the third row at base (400, 60),
        /// below the person-in-charge label. Each call disposes the previous label and wires fresh
        /// click handlers on the new one.
        /// </summary>
        private void Creat_LabelParsoCompanyInfoMobileNumber()
        {
            if (LabelParsoCompanyInfoMobileNumber != null)
            {
                LabelParsoCompanyInfoMobileNumber.Dispose();
            }
            LabelParsoCompanyInfoMobileNumber = new Label();
            PanelParsoCompanyInformation.Controls.Add(LabelParsoCompanyInfoMobileNumber);
            LabelParsoCompanyInfoMobileNumber.Location = new Point(
                (int) (400*MagnifXMainWindow), (int) (60*MagnifYMainWindow));
            LabelParsoCompanyInfoMobileNumber.Font = new Font(BasicFontName, 10*MagnifFontSize);
            LabelParsoCompanyInfoMobileNumber.AutoSize = true;
            LabelParsoCompanyInfoMobileNumber.Focus();
            LabelParsoCompanyInfoMobileNumber.MouseDoubleClick
                += LabelParsoCompanyInfoMobileNumber_MouseDoubleClick;
            LabelParsoCompanyInfoMobileNumber.MouseClick
                += LabelParsoCompanyInfoMobileNumber_MouseClick;
        }

        /// <summary>
        /// A left click shows the bare mobile caption, calls
        /// Creat_TextBoxParsoCompanyInfoMobileNumber and sets ChangeMade. A right click disposes
        /// the box held in TextBoxParsoCompanyInfoMobileNumber, if any, without storing its text.
        /// </summary>
        private void LabelParsoCompanyInfoMobileNumber_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelParsoCompanyInfoMobileNumber.Text
                        = NameLabelParsoCompanyInfoMobileNumber;
                    Creat_TextBoxParsoCompanyInfoMobileNumber();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    if (TextBoxParsoCompanyInfoMobileNumber != null)
                    {
                        TextBoxParsoCompanyInfoMobileNumber.Dispose();
                    }
                    break;
            }
        }

        private void LabelParsoCompanyInfoMobileNumber_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
    }
}
