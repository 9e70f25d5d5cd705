/*
 * Builds the twenty clickable product-slot labels and a client selector for a partial form class,
 * and sets up the company-information and lot-number panels. The labels sit in two columns of ten.
 * A left click on a label first passes the previously stored PDAT_M2Parameter.SelectedProduct to
 * Display_Product, then stores the clicked index and calls Creat_TextBoxParsonalNewProduct. Every
 * position and font size is a base value multiplied by MagnifXMainWindow, MagnifYMainWindow or
 * MagnifFontSize, so the layout scales with the window. The client combo box writes its choice
 * into PDAT_C2Parameter.ClientIndex, applies it, refreshes the company panel and sets the
 * ChangeMade flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LPR2430ERAV2;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure
    {
        #region 製品

        /// <summary>
        /// Creates the top-left slot label, index 0, inside PanelParsonalProduct. With both
        /// magnifications at 1.0 it sits at (10, 40), and each later slot in a column is 22 base
        /// units lower. The new label has no text, and AutoSize lets its width follow whatever text
        /// is assigned later.
        /// </summary>
        private void Creat_LabelParsonalProduct00()
        {
            // Calling this again replaces the label. The earlier instance is disposed first, which
            // also takes it out of the panel, so repeated initialisation does not stack duplicate
            // labels.
            if (LabelParsonalProduct00 != null)
            {
                LabelParsonalProduct00.Dispose();
            }
            LabelParsonalProduct00 = new System.Windows.Forms.Label();
            // The Location set below is relative to PanelParsonalProduct, not to the form.
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct00);
            // The scaled value is truncated by the int cast, not rounded, so fractional pixels are
            // dropped. For example, MagnifXMainWindow 1.15 gives (int)11.5 = 11.
            LabelParsonalProduct00.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(40 * MagnifYMainWindow));
            // A new Font is created on each call. MagnifFontSize scales the 10-point base size, so
            // 1.2 gives a 12-point font.
            LabelParsonalProduct00.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct00.AutoSize = true;
            // BringToFront keeps the label above controls already placed in the panel, so nothing
            // else covers its click area.
            LabelParsonalProduct00.BringToFront();
            // The handler is attached only to the freshly created instance, so each live label has
            // one subscription.
            LabelParsonalProduct00.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct00_MouseClick);
        }

        /// <summary>
        /// A left click makes slot 0 the selected product, and the order of steps matters.
        /// Display_Product receives the old SelectedProduct before it is overwritten: moving from
        /// slot 7 calls Display_Product(7) and only then stores 0. Creat_TextBoxParsonalNewProduct
        /// runs after the new index is stored.
        /// </summary>
        private void LabelParsonalProduct00_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button changes any state. A right click ends in an empty case and
            // leaves the selection as it was.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // If slot 0 is already selected, Display_Product(0) is called and then 0 is
                    // stored again.
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 0;
                    Creat_TextBoxParsonalNewProduct();
                    // The caption 製品名 replaces any earlier text on this label, and AutoSize
                    // resizes the label to fit it.
                    LabelParsonalProduct00.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 1 label, second row of the left column, at base (10, 62), which is 40 +
        /// 22. Any previous instance is disposed first, as for slot 0.
        /// </summary>
        private void Creat_LabelParsonalProduct01()
        {
            if (LabelParsonalProduct01 != null)
            {
                LabelParsonalProduct01.Dispose();
            }
            LabelParsonalProduct01 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct01);
            LabelParsonalProduct01.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(62 * MagnifYMainWindow));
            LabelParsonalProduct01.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct01.AutoSize = true;
            LabelParsonalProduct01.BringToFront();
            LabelParsonalProduct01.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct01_MouseClick);
        }

        /// <summary>
        /// A left click makes slot 1 current. Display_Product gets the outgoing index first (0 when
        /// coming from slot 0), then 1 is stored and the new-product text box is created.
        /// </summary>
        private void LabelParsonalProduct01_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 1;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct01.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 2 label at base (10, 84). With MagnifYMainWindow 0.8 the top becomes
        /// (int)67.2 = 67.
        /// </summary>
        private void Creat_LabelParsonalProduct02()
        {
            if (LabelParsonalProduct02 != null)
            {
                LabelParsonalProduct02.Dispose();
            }
            LabelParsonalProduct02 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct02);
            LabelParsonalProduct02.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(84 * MagnifYMainWindow));
            LabelParsonalProduct02.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct02.AutoSize = true;
            LabelParsonalProduct02.BringToFront();
            LabelParsonalProduct02.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct02_MouseClick);
        }

        /// <summary>
        /// Selects slot 2 after handing the outgoing selection to Display_Product.
        /// </summary>
        private void LabelParsonalProduct02_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 2;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct02.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 3 label at base (10, 106). The row step of 22 is scaled too, so at
        /// MagnifYMainWindow 2.0 the rows are 44 pixels apart.
        /// </summary>
        private void Creat_LabelParsonalProduct03()
        {
            if (LabelParsonalProduct03 != null)
            {
                LabelParsonalProduct03.Dispose();
            }
            LabelParsonalProduct03 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct03);
            LabelParsonalProduct03.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(106 * MagnifYMainWindow));
            LabelParsonalProduct03.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct03.AutoSize = true;
            LabelParsonalProduct03.BringToFront();
            LabelParsonalProduct03.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct03_MouseClick);
        }

        /// <summary>
        /// Selects slot 3. Clicking it while it is already selected calls Display_Product(3) and
        /// stores 3 again.
        /// </summary>
        private void LabelParsonalProduct03_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 3;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct03.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 4 label, fifth row of the left column, at base (10, 128).
        /// </summary>
        private void Creat_LabelParsonalProduct04()
        {
            if (LabelParsonalProduct04 != null)
            {
                LabelParsonalProduct04.Dispose();
            }
            LabelParsonalProduct04 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct04);
            LabelParsonalProduct04.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(128 * MagnifYMainWindow));
            LabelParsonalProduct04.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct04.AutoSize = true;
            LabelParsonalProduct04.BringToFront();
            LabelParsonalProduct04.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct04_MouseClick);
        }

        /// <summary>
        /// Selects slot 4. The outgoing index goes to Display_Product first, then 4 is stored and
        /// the text box is created.
        /// </summary>
        private void LabelParsonalProduct04_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 4;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct04.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 5 label at base (10, 150). With MagnifXMainWindow 1.5 its left edge is
        /// 15 pixels.
        /// </summary>
        private void Creat_LabelParsonalProduct05()
        {
            if (LabelParsonalProduct05 != null)
            {
                LabelParsonalProduct05.Dispose();
            }
            LabelParsonalProduct05 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct05);
            LabelParsonalProduct05.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(150 * MagnifYMainWindow));
            LabelParsonalProduct05.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct05.AutoSize = true;
            LabelParsonalProduct05.BringToFront();
            LabelParsonalProduct05.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct05_MouseClick);
        }

        /// <summary>
        /// Selects slot 5. Moving here from slot 19 calls Display_Product(19) before 5 is stored.
        /// </summary>
        private void LabelParsonalProduct05_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 5;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct05.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 6 label, seventh row of the left column, at base (10, 172).
        /// </summary>
        private void Creat_LabelParsonalProduct06()
        {
            if (LabelParsonalProduct06 != null)
            {
                LabelParsonalProduct06.Dispose();
            }
            LabelParsonalProduct06 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct06);
            LabelParsonalProduct06.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
            LabelParsonalProduct06.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct06.AutoSize = true;
            LabelParsonalProduct06.BringToFront();
            LabelParsonalProduct06.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct06_MouseClick);
        }

        /// <summary>
        /// Selects slot 6 and then sets its caption to 製品名.
        /// </summary>
        private void LabelParsonalProduct06_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 6;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct06.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 7 label at base (10, 194), with the same scaled 10-point font as every
        /// other slot.
        /// </summary>
        private void Creat_LabelParsonalProduct07()
        {
            if (LabelParsonalProduct07 != null)
            {
                LabelParsonalProduct07.Dispose();
            }
            LabelParsonalProduct07 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct07);
            LabelParsonalProduct07.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(194 * MagnifYMainWindow));
            LabelParsonalProduct07.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct07.AutoSize = true;
            LabelParsonalProduct07.BringToFront();
            LabelParsonalProduct07.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct07_MouseClick);
        }

        /// <summary>
        /// Selects slot 7. Creat_TextBoxParsonalNewProduct is called only after SelectedProduct
        /// already holds 7.
        /// </summary>
        private void LabelParsonalProduct07_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 7;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct07.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 8 label, ninth row of the left column, at base (10, 216).
        /// </summary>
        private void Creat_LabelParsonalProduct08()
        {
            if (LabelParsonalProduct08 != null)
            {
                LabelParsonalProduct08.Dispose();
            }
            LabelParsonalProduct08 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct08);
            LabelParsonalProduct08.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(216 * MagnifYMainWindow));
            LabelParsonalProduct08.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct08.AutoSize = true;
            LabelParsonalProduct08.BringToFront();
            LabelParsonalProduct08.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct08_MouseClick);
        }

        /// <summary>
        /// Selects slot 8. The previous index is passed to Display_Product before it is
        /// overwritten.
        /// </summary>
        private void LabelParsonalProduct08_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 8;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct08.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 9 label, last row of the left column, at base (10, 238), since 40 + 9 *
        /// 22 = 238.
        /// </summary>
        private void Creat_LabelParsonalProduct09()
        {
            if (LabelParsonalProduct09 != null)
            {
                LabelParsonalProduct09.Dispose();
            }
            LabelParsonalProduct09 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct09);
            LabelParsonalProduct09.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(238 * MagnifYMainWindow));
            LabelParsonalProduct09.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct09.AutoSize = true;
            LabelParsonalProduct09.BringToFront();
            LabelParsonalProduct09.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct09_MouseClick);
        }

        /// <summary>
        /// Selects slot 9 and then sets its caption to 製品名.
        /// </summary>
        private void LabelParsonalProduct09_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 9;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct09.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }


        /// <summary>
        /// Creates the slot 10 label, which opens the right column. The x position moves to base
        /// 170 while y restarts at 40, so slot n sits beside slot n - 10.
        /// </summary>
        private void Creat_LabelParsonalProduct10()
        {
            if (LabelParsonalProduct10 != null)
            {
                LabelParsonalProduct10.Dispose();
            }
            LabelParsonalProduct10 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct10);
            LabelParsonalProduct10.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(40 * MagnifYMainWindow));
            LabelParsonalProduct10.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct10.AutoSize = true;
            LabelParsonalProduct10.BringToFront();
            LabelParsonalProduct10.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct10_MouseClick);
        }

        /// <summary>
        /// Selects slot 10, the first index in the right column. Display_Product gets the old index
        /// first.
        /// </summary>
        private void LabelParsonalProduct10_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 10;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct10.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 11 label at base (170, 62), beside slot 1. With MagnifXMainWindow 1.25
        /// its left edge is 212 after truncating 212.5.
        /// </summary>
        private void Creat_LabelParsonalProduct11()
        {
            if (LabelParsonalProduct11 != null)
            {
                LabelParsonalProduct11.Dispose();
            }
            LabelParsonalProduct11 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct11);
            LabelParsonalProduct11.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(62 * MagnifYMainWindow));
            LabelParsonalProduct11.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct11.AutoSize = true;
            LabelParsonalProduct11.BringToFront();
            LabelParsonalProduct11.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct11_MouseClick);
        }

        /// <summary>
        /// Selects slot 11. Moving from slot 1 calls Display_Product(1) and then stores 11.
        /// </summary>
        private void LabelParsonalProduct11_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 11;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct11.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 12 label at base (170, 84), level with slot 2.
        /// </summary>
        private void Creat_LabelParsonalProduct12()
        {
            if (LabelParsonalProduct12 != null)
            {
                LabelParsonalProduct12.Dispose();
            }
            LabelParsonalProduct12 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct12);
            LabelParsonalProduct12.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(84 * MagnifYMainWindow));
            LabelParsonalProduct12.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct12.AutoSize = true;
            LabelParsonalProduct12.BringToFront();
            LabelParsonalProduct12.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct12_MouseClick);
        }

        /// <summary>
        /// Selects slot 12, then creates the new-product text box for it.
        /// </summary>
        private void LabelParsonalProduct12_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 12;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct12.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }


        /// <summary>
        /// Creates the slot 13 label at base (170, 106). With MagnifYMainWindow 1.25 the top is 132
        /// after truncating 132.5.
        /// </summary>
        private void Creat_LabelParsonalProduct13()
        {
            if (LabelParsonalProduct13 != null)
            {
                LabelParsonalProduct13.Dispose();
            }
            LabelParsonalProduct13 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct13);
            LabelParsonalProduct13.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(106 * MagnifYMainWindow));
            LabelParsonalProduct13.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct13.AutoSize = true;
            LabelParsonalProduct13.BringToFront();
            LabelParsonalProduct13.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct13_MouseClick);
        }

        /// <summary>
        /// Selects slot 13. The outgoing index is handled by Display_Product before 13 replaces it.
        /// </summary>
        private void LabelParsonalProduct13_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 13;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct13.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 14 label at base (170, 128), beside slot 4.
        /// </summary>
        private void Creat_LabelParsonalProduct14()
        {
            if (LabelParsonalProduct14 != null)
            {
                LabelParsonalProduct14.Dispose();
            }
            LabelParsonalProduct14 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct14);
            LabelParsonalProduct14.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(128 * MagnifYMainWindow));
            LabelParsonalProduct14.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct14.AutoSize = true;
            LabelParsonalProduct14.BringToFront();
            LabelParsonalProduct14.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct14_MouseClick);
        }

        /// <summary>
        /// Selects slot 14 and then sets its caption to 製品名.
        /// </summary>
        private void LabelParsonalProduct14_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 14;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct14.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }


        /// <summary>
        /// Creates the slot 15 label at base (170, 150). The right column's x of 170 leaves 160
        /// base units for left-column text before that text reaches this column.
        /// </summary>
        private void Creat_LabelParsonalProduct15()
        {
            if (LabelParsonalProduct15 != null)
            {
                LabelParsonalProduct15.Dispose();
            }
            LabelParsonalProduct15 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct15);
            LabelParsonalProduct15.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(150 * MagnifYMainWindow));
            LabelParsonalProduct15.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct15.AutoSize = true;
            LabelParsonalProduct15.BringToFront();
            LabelParsonalProduct15.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct15_MouseClick);
        }

        /// <summary>
        /// Selects slot 15. Clicking it again while selected calls Display_Product(15) and stores
        /// 15 again.
        /// </summary>
        private void LabelParsonalProduct15_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 15;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct15.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the slot 16 label at base (170, 172), beside slot 6.
        /// </summary>
        private void Creat_LabelParsonalProduct16()
        {
            if (LabelParsonalProduct16 != null)
            {
                LabelParsonalProduct16.Dispose();
            }
            LabelParsonalProduct16 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct16);
            LabelParsonalProduct16.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
            LabelParsonalProduct16.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct16.AutoSize = true;
            LabelParsonalProduct16.BringToFront();
            LabelParsonalProduct16.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct16_MouseClick);
        }

        /// <summary>
        /// Selects slot 16, following the same old-index-first order as the other slots.
        /// </summary>
        private void LabelParsonalProduct16_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 16;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct16.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }


        /// <summary>
        /// Creates the slot 17 label at base (170, 194), beside slot 7.
        /// </summary>
        private void Creat_LabelParsonalProduct17()
        {
            if (LabelParsonalProduct17 != null)
            {
                LabelParsonalProduct17.Dispose();
            }
            LabelParsonalProduct17 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct17);
            LabelParsonalProduct17.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(194 * MagnifYMainWindow));
            LabelParsonalProduct17.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct17.AutoSize = true;
            LabelParsonalProduct17.BringToFront();
            LabelParsonalProduct17.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct17_MouseClick);
        }

        /// <summary>
        /// Selects slot 17. Creat_TextBoxParsonalNewProduct runs after 17 is stored.
        /// </summary>
        private void LabelParsonalProduct17_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 17;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct17.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }


        /// <summary>
        /// Creates the slot 18 label at base (170, 216), beside slot 8.
        /// </summary>
        private void Creat_LabelParsonalProduct18()
        {
            if (LabelParsonalProduct18 != null)
            {
                LabelParsonalProduct18.Dispose();
            }
            LabelParsonalProduct18 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct18);
            LabelParsonalProduct18.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(216 * MagnifYMainWindow));
            LabelParsonalProduct18.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct18.AutoSize = true;
            LabelParsonalProduct18.BringToFront();
            LabelParsonalProduct18.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct18_MouseClick);
        }

        /// <summary>
        /// Selects slot 18. Display_Product gets the previous index before 18 is stored.
        /// </summary>
        private void LabelParsonalProduct18_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 18;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct18.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }


        /// <summary>
        /// Creates the slot 19 label at base (170, 238), the bottom of the right column. 19 is the
        /// highest index any label here stores in SelectedProduct.
        /// </summary>
        private void Creat_LabelParsonalProduct19()
        {
            if (LabelParsonalProduct19 != null)
            {
                LabelParsonalProduct19.Dispose();
            }
            LabelParsonalProduct19 = new System.Windows.Forms.Label();
            PanelParsonalProduct.Controls.Add(LabelParsonalProduct19);
            LabelParsonalProduct19.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(238 * MagnifYMainWindow));
            LabelParsonalProduct19.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            LabelParsonalProduct19.AutoSize = true;
            LabelParsonalProduct19.BringToFront();
            LabelParsonalProduct19.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelParsonalProduct19_MouseClick);
        }

        /// <summary>
        /// Selects slot 19 and then sets its caption to 製品名.
        /// </summary>
        private void LabelParsonalProduct19_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Display_Product(PDAT_M2Parameter.SelectedProduct);
                    PDAT_M2Parameter.SelectedProduct = 19;
                    Creat_TextBoxParsonalNewProduct();
                    LabelParsonalProduct19.Text = "製品名";
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Builds the client selector in PanelParsonal, not in the product panel, at base (550, 4)
        /// with a base size of 100 x 25. Any previous selector is disposed first.
        /// </summary>
        private void Creat_ComboBoxParsonalClientIndex()
        {
            if (ComboBoxParsonalClientIndex != null)
            {
                ComboBoxParsonalClientIndex.Dispose();
            }
            ComboBoxParsonalClientIndex = new System.Windows.Forms.ComboBox();
            PanelParsonal.Controls.Add(ComboBoxParsonalClientIndex);
            ComboBoxParsonalClientIndex.Location = new System.Drawing.Point((int)(550 * MagnifXMainWindow), (int)(4 * MagnifYMainWindow));
            ComboBoxParsonalClientIndex.Size = new System.Drawing.Size((int)(100 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxParsonalClientIndex.Font = new System.Drawing.Font(BasicFontName, (float)(10 * MagnifFontSize));
            // The items are cleared and refilled, so a rebuilt box always holds the same five
            // entries. Index 0 is 無指定 and indices 1 to 4 are fixed client names; the list position
            // is what is later stored as ClientIndex.
            ComboBoxParsonalClientIndex.Items.Clear();
            // Setting Text shows 無指定 as the starting caption before any items exist. SelectedIndex
            // therefore stays -1 until the user picks an entry.
            ComboBoxParsonalClientIndex.Text = "無指定";
            ComboBoxParsonalClientIndex.Items.Add("無指定");
            ComboBoxParsonalClientIndex.Items.Add("青葉工業");
            ComboBoxParsonalClientIndex.Items.Add("緑川製作所");
            ComboBoxParsonalClientIndex.Items.Add("白峰精工");
            ComboBoxParsonalClientIndex.Items.Add("Example Trading");
            // SelectionChangeCommitted is raised only when the user commits a choice, not when
            // code sets Text or SelectedIndex, so building the box does not trigger the handler.
            ComboBoxParsonalClientIndex.SelectionChangeCommitted += new System.EventHandler(ComboBoxParsonalClientIndex_SelectionChangeCommitted);
            ComboBoxParsonalClientIndex.BringToFront();
        }

        /// <summary>
        /// Applies a committed client choice in a fixed order. ClientIndex is stored first,
        /// Assign_ClientCompany is called with it, and Display_ParsoCompanyInformation runs after
        /// the assignment. Picking the second list entry, for example, stores 1 and passes 1 on.
        /// </summary>
        private void ComboBoxParsonalClientIndex_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_C2Parameter.ClientIndex = ComboBoxParsonalClientIndex.SelectedIndex;
            CustomerSpecificAssignment.Assign_ClientCompany(PDAT_C2Parameter.ClientIndex);
            Display_ParsoCompanyInformation();
            // The selector disposes itself after one choice. The field still points at the
            // disposed box, so Creat_ComboBoxParsonalClientIndex must run again before another
            // pick; its null check then disposes the old reference once more before replacing it.
            ComboBoxParsonalClientIndex.Dispose();
            // ChangeMade is set after every committed choice, even when the same client is picked
            // again.
            PDAT_M2Parameter.ChangeMade = true;
        }
        #endregion //製品

        #region 初期化
        /// <summary>
        /// Builds the company-information panel with its nine labels, from company name through
        /// mobile number, and fills them. The panel is created first and
        /// Display_ParsoCompanyInformation is called last, after every label exists. The client
        /// selector calls the same display method after a new choice.
        /// </summary>
        private void Init_PanelParsoCompanyInformation()
        {
            Creat_PanelParsoCompanyInformation();
            Creat_LabelParsoCompanyInfoCompanyName();
            Creat_LabelParsoCompanyInfoPostalCode();
            Creat_LabelParsoCompanyInfoCompanyAddress();
            Creat_LabelParsoCompanyInfoDivisionName();
            Creat_LabelParsoCompanyInfoSectionName();
            Creat_LabelParsoCompanyInfoPersonInCharge();
            Creat_LabelParsoCompanyInfoPhoneNumber();
            Creat_LabelParsoCompanyInfoFaxNumber();
            Creat_LabelParsoCompanyInfoMobileNumber();
            Display_ParsoCompanyInformation();
        }

        /// <summary>
        /// Builds the lot-number panel with its auto-numbering button, title label, prefix label
        /// and twenty lot labels numbered 00 to 19, then populates them.
        /// </summary>
        private void Init_PanelParsonalLotNumber()
        {
            Creat_PanelParsonalLotNumber();
            Creat_ButtonParsonalAutoLotNumber();
            Creat_LabelParsonalLotNumberTitle();
            Creat_LabelParsonallotNumberPrefix();
            Creat_LabelParsonalLotNumber00();
            Creat_LabelParsonalLotNumber01();
            Creat_LabelParsonalLotNumber02();
            Creat_LabelParsonalLotNumber03();
            Creat_LabelParsonalLotNumber04();
            Creat_LabelParsonalLotNumber05();
            Creat_LabelParsonalLotNumber06();
            Creat_LabelParsonalLotNumber07();
            Creat_LabelParsonalLotNumber08();
            Creat_LabelParsonalLotNumber09();
            Creat_LabelParsonalLotNumber10();
            Creat_LabelParsonalLotNumber11();
            Creat_LabelParsonalLotNumber12();
            Creat_LabelParsonalLotNumber13();
            Creat_LabelParsonalLotNumber14();
            Creat_LabelParsonalLotNumber15();
            Creat_LabelParsonalLotNumber16();
            Creat_LabelParsonalLotNumber17();
            Creat_LabelParsonalLotNumber18();
            Creat_LabelParsonalLotNumber19();
            // Display_LotNumber is called for each index from 0 to 39, and only after all the lot
            // labels and the panel have been created.
            for (int i = 0; i < 40; i++)
            {
                Display_LotNumber(i);
            }
        }
        #endregion
    }
}
