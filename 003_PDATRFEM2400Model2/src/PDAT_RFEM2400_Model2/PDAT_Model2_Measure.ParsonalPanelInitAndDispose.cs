/*
 * Builds the customer-information panel and releases its controls again. Init_PanelParsonal
 * creates the outer panel and its title, then the company, lot and product sections in that order.
 * The product section creates its panel, title and twenty labels before filling entries with
 * Display_Product. The dispose routines release the same groups of controls one by one, skipping
 * fields that are null. Dispose_PanelParsonal calls the section disposers before releasing the
 * title and outer panel.
 */
using System.Windows.Forms;
using LPR2430ERAV2;
using LPR2430ERAV2.Constant;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        #region 顧客情報パネル作成（サブルーチン）

        // 顧客情報の初期化
        private void Init_PanelParsonalProduct()
        {
            // 製造品リストパネル作成
            Creat_PanelParsonalProduct();

            // 製造品リストパネルのタイトル
            Creat_LabelParsonalProductTitle();

            // 製造品リストのラベル
            Creat_LabelParsonalProduct00();
            // The twenty product labels are created in index order, after the product panel and
            // its title.
            Creat_LabelParsonalProduct01();
            Creat_LabelParsonalProduct02();
            Creat_LabelParsonalProduct03();
            Creat_LabelParsonalProduct04();
            Creat_LabelParsonalProduct05();
            Creat_LabelParsonalProduct06();
            Creat_LabelParsonalProduct07();
            Creat_LabelParsonalProduct08();
            Creat_LabelParsonalProduct09();
            Creat_LabelParsonalProduct10();
            Creat_LabelParsonalProduct11();
            Creat_LabelParsonalProduct12();
            Creat_LabelParsonalProduct13();
            Creat_LabelParsonalProduct14();
            Creat_LabelParsonalProduct15();
            Creat_LabelParsonalProduct16();
            Creat_LabelParsonalProduct17();
            Creat_LabelParsonalProduct18();
            Creat_LabelParsonalProduct19();



            // Display_Product is called for each index from 0 to 39, after all the product labels
            // have been created.
            for (int i = 0; i < 40; i++)
            {
                 Display_Product(i);
            }
        }

        // 顧客情報
        private void Init_PanelParsonal()
        {
            // The outer panel is created before its title and sections, and the product section is
            // built last.
            Creat_PanelParsonal();

            // 顧客情報のタイトル
            Creat_LabelParsonalTitle();

            // 会社情報
            Init_PanelParsoCompanyInformation();

            // ロット
            Init_PanelParsonalLotNumber();

            // 製造品
            Init_PanelParsonalProduct();
        }



        #endregion

        #region 顧客情報パネル閉じる（サブルーチン）

        /// <summary>
        /// Each control is disposed only if its field is non-null, so a section that was never
        /// created can be passed through without error. The fields are not set to null after
        /// disposal.
        /// </summary>
        private void Dispose_PanelParsoCompanyInformation()
        {
            if (PanelParsoCompanyInformation != null)
            {
                 PanelParsoCompanyInformation.Dispose();

            }

            if (LabelParsoCompanyInfoCompanyName != null)
            {
                 LabelParsoCompanyInfoCompanyName.Dispose();
            }

            if (TextBoxParsoCompanyInfoCompanyName != null)
            {
                 TextBoxParsoCompanyInfoCompanyName.Dispose();
            }

            if (LabelParsoCompanyInfoPostalCode != null)
            {
                 LabelParsoCompanyInfoPostalCode.Dispose();
            }

            if (TextBoxParsoCompanyInfoPostalCode != null)
            {
                 TextBoxParsoCompanyInfoPostalCode.Dispose();
            }


            if (LabelParsoCompanyInfoCompanyAddress != null)
            {
                 LabelParsoCompanyInfoCompanyAddress.Dispose();
            }

            if (TextBoxParsoCompanyInfoCompanyAddress != null)
            {
                 TextBoxParsoCompanyInfoCompanyAddress.Dispose();
            }


            if (LabelParsoCompanyInfoDivisionName != null)
            {
                 LabelParsoCompanyInfoDivisionName.Dispose();
            }

            if (TextBoxParsoCompanyInfoDivisionName != null)
            {
                 TextBoxParsoCompanyInfoDivisionName.Dispose();
            }


            if (LabelParsoCompanyInfoSectionName != null)
            {
                 LabelParsoCompanyInfoSectionName.Dispose();
            }

            if (TextBoxParsoCompanyInfoSectionName != null)
            {
                 TextBoxParsoCompanyInfoSectionName.Dispose();
            }


            if (LabelParsoCompanyInfoPersonInCharge != null)
            {
                 LabelParsoCompanyInfoPersonInCharge.Dispose();
            }

            if (TextBoxParsoCompanyInfoPersonInCharge != null)
            {
                 TextBoxParsoCompanyInfoPersonInCharge.Dispose();
            }


 
            if (LabelParsoCompanyInfoPhoneNumber != null)
            {
                 LabelParsoCompanyInfoPhoneNumber.Dispose();
            }

            if (TextBoxParsoCompanyInfoPhoneNumber != null)
            {
                 TextBoxParsoCompanyInfoPhoneNumber.Dispose();
            }


            if (LabelParsoCompanyInfoFaxNumber != null)
            {
                 LabelParsoCompanyInfoFaxNumber.Dispose();
            }

            if (TextBoxParsoCompanyInfoFaxNumber != null)
            {
                 TextBoxParsoCompanyInfoFaxNumber.Dispose();
            }


            if (LabelParsoCompanyInfoMobileNumber != null)
            {
                 LabelParsoCompanyInfoMobileNumber.Dispose();
            }

            if (TextBoxParsoCompanyInfoMobileNumber != null)
            {
                 TextBoxParsoCompanyInfoMobileNumber.Dispose();
            }


            // The client index combo box is released together with the company fields.
            if (ComboBoxParsonalClientIndex != null)
            {
                 ComboBoxParsonalClientIndex.Dispose();
            }
        }

        // ロット情報パネル閉じる
        private void Dispose_PanelParsonalLotNumber()
        {
            // Besides its own panel, title, prefix, text box, button and numbered labels, this
            // also releases the auto-lot input controls by calling
            // Dispose_PanelParsonalAutoLotNumber part-way through.
            if (PanelParsonalLotNumber != null)
            {
                PanelParsonalLotNumber.Dispose();
            }
            if (LabelParsonalLotNumberTitle != null)
            {
                LabelParsonalLotNumberTitle.Dispose();
            }
            if (LabelParsonallotNumberPrefix != null)
            {
                LabelParsonallotNumberPrefix.Dispose();
            }

            if (TextBoxParsonalNewLotNumber != null)
            {
                TextBoxParsonalNewLotNumber.Dispose();
            }

            if (ButtonParsonalAutoLotNumber != null)
            {
                ButtonParsonalAutoLotNumber.Dispose();
            }


            // パネル自動ロット
            Dispose_PanelParsonalAutoLotNumber();

            if (LabelParsonalLotNumber13 != null)
            {
                LabelParsonalLotNumber13.Dispose();
            }

            if (LabelParsonalLotNumber01 != null)
            {
                LabelParsonalLotNumber01.Dispose();
            }


            if (LabelParsonalLotNumber02 != null)
            {
                LabelParsonalLotNumber02.Dispose();
            }


            if (LabelParsonalLotNumber03 != null)
            {
                LabelParsonalLotNumber03.Dispose();
            }


            if (LabelParsonalLotNumber04 != null)
            {
                LabelParsonalLotNumber04.Dispose();
            }


            if (LabelParsonalLotNumber05 != null)
            {
                LabelParsonalLotNumber05.Dispose();
            }


            if (LabelParsonalLotNumber06 != null)
            {
                LabelParsonalLotNumber06.Dispose();
            }


            if (LabelParsonalLotNumber07 != null)
            {
                LabelParsonalLotNumber07.Dispose();
            }


            if (LabelParsonalLotNumber08 != null)
            {
                LabelParsonalLotNumber08.Dispose();
            }


            if (LabelParsonalLotNumber09 != null)
            {
                LabelParsonalLotNumber09.Dispose();
            }


            if (LabelParsonalLotNumber10 != null)
            {
                LabelParsonalLotNumber10.Dispose();
            }


            if (LabelParsonalLotNumber11 != null)
            {
                LabelParsonalLotNumber11.Dispose();
            }


            if (LabelParsonalLotNumber12 != null)
            {
                LabelParsonalLotNumber12.Dispose();
            }


            if (LabelParsonalLotNumber13 != null)
            {
                LabelParsonalLotNumber13.Dispose();
            }


            if (LabelParsonalLotNumber14 != null)
            {
                LabelParsonalLotNumber14.Dispose();
            }


            if (LabelParsonalLotNumber15 != null)
            {
                LabelParsonalLotNumber15.Dispose();
            }


            if (LabelParsonalLotNumber16 != null)
            {
                LabelParsonalLotNumber16.Dispose();
            }


            if (LabelParsonalLotNumber17 != null)
            {
                LabelParsonalLotNumber17.Dispose();
            }


            if (LabelParsonalLotNumber18 != null)
            {
                LabelParsonalLotNumber18.Dispose();
            }


            if (LabelParsonalLotNumber19 != null)
            {
                LabelParsonalLotNumber19.Dispose();
            }
        }

        // 自動ロット開始番号入力パネル閉じる
        private void Dispose_PanelParsonalAutoLotNumber()
        {
            // Releases the auto-lot panel, its label, the worker, date and start text boxes, and
            // the go button, each only when non-null.
            if (PanelParsonalAutoLotNumber != null)
            {
                 PanelParsonalAutoLotNumber.Dispose();
            }

            if (LabelParsonalAutoLotNumber != null)
            {
                 LabelParsonalAutoLotNumber.Dispose();
            }

            if (TextBoxParsonalAutoLotWorker != null)
            {
                 TextBoxParsonalAutoLotWorker.Dispose();
            }

            if (TextBoxParsonalAutoLotDate != null)
            {
                 TextBoxParsonalAutoLotDate.Dispose();
            }

            if (TextBoxParsonalAutoLotStart != null)
            {
                 TextBoxParsonalAutoLotStart.Dispose();
            }

            if (ButtonParsonalAutoLotNumberGo != null)
            {
                 ButtonParsonalAutoLotNumberGo.Dispose();
            }
        }


        // 製造品パネル閉じる
        private void Dispose_PanelParsonalProduct()
        {
            // Releases the product panel, its title and the new-product text box, then product
            // labels 00 to 19 in order.
            if (PanelParsonalProduct != null)
            {
                 PanelParsonalProduct.Dispose();
            }


            if (LabelParsonalProductTitle != null)
            {
                 LabelParsonalProductTitle.Dispose();
            }

            if (TextBoxParsonalNewProduct != null)
            {
                 TextBoxParsonalNewProduct.Dispose();
            }


            if (LabelParsonalProduct00 != null)
            {
                 LabelParsonalProduct00.Dispose();
            }


            if (LabelParsonalProduct01 != null)
            {
                LabelParsonalProduct01.Dispose();
            }


            if (LabelParsonalProduct02 != null)
            {
                LabelParsonalProduct02.Dispose();
            }


            if (LabelParsonalProduct03 != null)
            {
                LabelParsonalProduct03.Dispose();
            }


            if (LabelParsonalProduct04 != null)
            {
                LabelParsonalProduct04.Dispose();
            }



            if (LabelParsonalProduct05 != null)
            {
                LabelParsonalProduct05.Dispose();
            }


            if (LabelParsonalProduct06 != null)
            {
                LabelParsonalProduct06.Dispose();
            }


            if (LabelParsonalProduct07 != null)
            {
                LabelParsonalProduct07.Dispose();
            }


            if (LabelParsonalProduct08 != null)
            {
                LabelParsonalProduct08.Dispose();
            }


            if (LabelParsonalProduct09 != null)
            {
                LabelParsonalProduct09.Dispose();
            }



            if (LabelParsonalProduct10 != null)
            {
                LabelParsonalProduct10.Dispose();
            }


            if (LabelParsonalProduct11 != null)
            {
                LabelParsonalProduct11.Dispose();
            }


            if (LabelParsonalProduct12 != null)
            {
                LabelParsonalProduct12.Dispose();
            }


            if (LabelParsonalProduct13 != null)
            {
                LabelParsonalProduct13.Dispose();
            }


            if (LabelParsonalProduct14 != null)
            {
                LabelParsonalProduct14.Dispose();
            }



            if (LabelParsonalProduct15 != null)
            {
                LabelParsonalProduct15.Dispose();
            }


            if (LabelParsonalProduct16 != null)
            {
                LabelParsonalProduct16.Dispose();
            }


            if (LabelParsonalProduct17 != null)
            {
                LabelParsonalProduct17.Dispose();
            }


            if (LabelParsonalProduct18 != null)
            {
                LabelParsonalProduct18.Dispose();
            }


            if (LabelParsonalProduct19 != null)
            {
                LabelParsonalProduct19.Dispose();
            }
        }

        // 顧客情報パネル閉じる
        private void Dispose_PanelParsonal()
        {

            // The section disposers run first, in company, lot, product order.
            Dispose_PanelParsoCompanyInformation();

            Dispose_PanelParsonalLotNumber();

            Dispose_PanelParsonalProduct();
            // The title and outer panel are released last and without null checks, so both must
            // already exist, as Init_PanelParsonal makes them, before this runs.
            LabelParsonalTitle.Dispose();
            PanelParsonal.Dispose();
        }


        #endregion
    }
}
