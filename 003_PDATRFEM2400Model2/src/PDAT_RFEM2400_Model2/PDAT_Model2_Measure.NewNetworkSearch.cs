/*
 * Builds and runs the new-network creation screen of the measurement form.
 * Init_PanelNewNetworkHeader stops the timer, switches the menu to network-creation mode and
 * creates the panel, title, two radio buttons, three action buttons and 20 node panels.
 * SearchNewNetwork either draws the existing nodes, when a network is already running, or tries
 * NetworkFormation on every slot and reveals the buttons. Done assigns nodes to remotes and calls
 * the file routines, Again hides the panels and searches again, and Cancel drops the build
 * request. Done and Cancel both end in Dispose_PanelNewNetworkCreation, which removes the controls
 * and restarts the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_M2Constant = PDAT_RFEM2400_Model2.PDAT_M2Constant;
using Parameter = LPR2430ERAV2.Parameter;


namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        //---------- ﾈｯﾄﾜｰｸ編
        private void Creat_ButtonNewNetworkDone()
        {
            // Any earlier button is disposed before the field is replaced, so calling this again
            // for a fresh screen leaves no old control in place.
            if (this.ButtonNewNetworkDone != null) ButtonNewNetworkDone.Dispose();
            // Geometry and font are design values multiplied by the magnification factors. For
            // example, with MagnifXMainWindow 1.5 the left edge is 880 * 1.5 = 1320, and the int
            // casts drop any fraction.
            ButtonNewNetworkDone = new Button
            {
                Location = new System.Drawing.Point((int)(880 * this.MagnifXMainWindow), (int)(561 * this.MagnifYMainWindow)),
                Size = new System.Drawing.Size((int)(110 * this.MagnifXMainWindow), (int)(36 * this.MagnifYMainWindow)),
                Font = new System.Drawing.Font(BasicFontName, (float)(9.0 * this.MagnifFontSize), FontStyle.Bold),
                FlatStyle = FlatStyle.Flat,
            };
            // The button becomes a child of PanelNewNetworkCreation, so disposing that panel
            // disposes the button as well.
            PanelNewNetworkCreation.Controls.Add(ButtonNewNetworkDone);
            ButtonNewNetworkDone.FlatAppearance.BorderSize = 3;
            ButtonNewNetworkDone.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Green");
            ButtonNewNetworkDone.Text = NameButtonNewNetworkDone;
            // The handler is attached only to the newly created button, so recreating the button
            // does not stack handlers on one control.
            ButtonNewNetworkDone.Click += new System.EventHandler(this.ButtonNewNetworkDone_Click);
        }
        /// <summary>
        /// Stores the value from Assign_NodeToRemote as Parameter.Registered_Remote. Remote_File is
        /// called only when that value is above 0, so a result of 0 skips it.
        /// </summary>
        private void ButtonNewNetworkDone_Click(object sender, EventArgs e)
        {
            Parameter.Registered_Remote = Assign_NodeToRemote();
            if (Parameter.Registered_Remote > 0)
            {
                PDAT_M2FileSystem.Remote_File(false);
            }
            // The screen is torn down before Node_File is called, so the timer is already running
            // again when the node file routine runs, and it runs whatever the assignment result
            // was.
            Dispose_PanelNewNetworkCreation();
            //ﾈｯﾄﾜｰｸ情報初期化
            PDAT_M2FileSystem.Node_File(false);
        }
        private void Creat_ButtonNewNetworkAgain()
        {
            if (this.ButtonNewNetworkAgain != null) ButtonNewNetworkAgain.Dispose();
            // The three buttons share one scaled row. At scale 1.0, Cancel spans x 670–750, Again
            // spans 770–850 and Done spans 880–990.
            ButtonNewNetworkAgain = new Button
            {
                Location = new System.Drawing.Point((int)(770 * this.MagnifXMainWindow), (int)(564 * this.MagnifYMainWindow)),
                Size = new System.Drawing.Size((int)(80 * this.MagnifXMainWindow), (int)(30 * this.MagnifYMainWindow)),
                Font = new System.Drawing.Font(BasicFontName, (float)(9.0 * this.MagnifFontSize), FontStyle.Bold),
                FlatStyle = FlatStyle.Flat,
            };
            PanelNewNetworkCreation.Controls.Add(ButtonNewNetworkAgain);
            ButtonNewNetworkAgain.FlatAppearance.BorderSize = 3;
            ButtonNewNetworkAgain.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Yellow");
            ButtonNewNetworkAgain.Text = "もう一度";
            ButtonNewNetworkAgain.Click += new System.EventHandler(this.ButtonNewNetworkAgain_Click);
        }
        /// <summary>
        /// Sets every node panel back to the off colour and hides all 20 before searching again, so
        /// nothing from the previous pass stays on screen. SearchNewNetwork makes each panel
        /// visible again as it draws it.
        /// </summary>
        private void ButtonNewNetworkAgain_Click(object sender, EventArgs e)
        {
            Reset_PanelNewNetworkNodeBackColor();
            for (Int32 Cnt = 0; Cnt < PDAT_M2Constant.Max_Node; ++Cnt)
            {//ﾉｰﾄﾞﾊﾟﾈﾙ非表示
                Show_PanelNewNetworkNode(Cnt, false);
            }
            //再度、空きﾉｰﾄﾞ探索
            SearchNewNetwork();
        }
        private void Creat_ButtonNewNetworkCancel()
        {
            if (this.ButtonNewNetworkCancel != null) ButtonNewNetworkCancel.Dispose();
            ButtonNewNetworkCancel = new Button
            {
                Location = new System.Drawing.Point((int)(670 * this.MagnifXMainWindow), (int)(564 * this.MagnifYMainWindow)),
                Size = new System.Drawing.Size((int)(80 * this.MagnifXMainWindow), (int)(30 * this.MagnifYMainWindow)),
                Font = new System.Drawing.Font(BasicFontName, (float)(9.0 * this.MagnifFontSize), FontStyle.Bold),
                FlatStyle = FlatStyle.Flat,
            };
            PanelNewNetworkCreation.Controls.Add(ButtonNewNetworkCancel);
            ButtonNewNetworkCancel.FlatAppearance.BorderSize = 3;
            ButtonNewNetworkCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Red");
            ButtonNewNetworkCancel.Text = NameButtonNewNetworkCancel;
            ButtonNewNetworkCancel.Click += new System.EventHandler(this.ButtonNewNetworkCancel_Click);
        }
        /// <summary>
        /// Leaves without assigning remotes or calling any file routine, unlike Done. It only
        /// clears NewNetworktoBuild before tearing the screen down.
        /// </summary>
        private void ButtonNewNetworkCancel_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.NewNetworktoBuild = false;
            Dispose_PanelNewNetworkCreation();
        }
        /// <summary>
        /// 新ﾈｯﾄﾜｰｸ探索開始
        /// </summary>
        private void SearchNewNetwork()
        {
            // Counts the slots where NetworkFormation succeeded in this pass, and the count
            // decides whether Done is offered.
            Int32 NumberFormed = 0;
            // When a network is already running, no formation is attempted. Every panel is shown,
            // but only slots whose Node[Cnt].Exist is set are drawn, and this branch does not make
            // the action buttons visible.
            if (PDAT_M2Parameter.NewNetworkCurrent)
            {//稼動中
                PDAT_M2Parameter.NewNetworkDone = true;

                for (Int32 Cnt = 0; Cnt < PDAT_M2Constant.Max_Node; ++Cnt)
                {//ﾄﾞﾛｰ情報表示
                    Show_PanelNewNetworkNode(Cnt, true);
                    if (PDAT_M2Parameter.Node[Cnt].Exist)
                    {
                        Show_PanelNewNetworkNodeContent(Cnt);
                    }
                }
            }
            else
            {//空きを探す
                // NewNetworkDone is false only while the formation loop below runs. The method's
                // last statement sets it true again after either branch.
                PDAT_M2Parameter.NewNetworkDone = false;
                for (Int32 Cnt = 0; Cnt < PDAT_M2Constant.Max_Node; ++Cnt)
                {
                    // Formation is tried for each of the 20 slots, and each panel is shown and
                    // drawn whether or not its slot formed. For example, if slots 3 and 7 form,
                    // NumberFormed ends at 2 and Done is shown.
                    if (NetworkFormation(Cnt))
                    {//ﾈｯﾄﾜｰｸ形成
                        ++NumberFormed;
                    }
                    //ﾄﾞﾛｰ情報表示
                    Show_PanelNewNetworkNode(Cnt, true);
                    Show_PanelNewNetworkNodeContent(Cnt);
                }
                // Done appears only when at least one slot formed. Again and Cancel are always
                // shown here, so a search that found nothing can be retried or abandoned.
                if (NumberFormed > 0) ButtonNewNetworkDone.Visible = true;
                ButtonNewNetworkAgain.Visible = true;
                ButtonNewNetworkCancel.Visible = true;
            }
            PDAT_M2Parameter.NewNetworkDone = true;
        }

        //ﾈｯﾄﾜｰｸ画面初期化
        private void Init_PanelNewNetworkHeader()
        {
            //ﾀｲﾏｰ停止
            timer.Stop();
            //計測ﾒﾆｭｰｽﾄﾘｯﾌﾟ変更
            Set_MenuStripMain(PDAT_M2Constant.MainMode_Type.NewNetworkCreation);
            //新ﾈｯﾄﾜｰｸ作成ﾊﾟﾈﾙ
            Creat_PanelNewNetworkCreation();
            //ﾀｲﾄﾙﾗﾍﾞﾙ
            Creat_LabelNewNetworkTitle();
            //新規ﾗｼﾞｵ
            Creat_RadioButtonNewNetworkNewConfig();
            //既設ﾗｼﾞｵ
            Creat_RadioButtonNewNetworkOldConfig();
            //作成ﾎﾞﾀﾝ
            Creat_ButtonNewNetworkDone();
            //もう一度ﾎﾞﾀﾝ
            Creat_ButtonNewNetworkAgain();
            //中止ﾎﾞﾀﾝ
            Creat_ButtonNewNetworkCancel();
            //ﾉｰﾄﾞ番号m
            Creat_PanelNewNetworkNode00();
            // There is one creator per panel, 01 to 19 after 00, matching Max_Node. The show,
            // colour, draw and dispose helpers all assume these 20 fields exist.
            Creat_PanelNewNetworkNode01();
            Creat_PanelNewNetworkNode02();
            Creat_PanelNewNetworkNode03();
            Creat_PanelNewNetworkNode04();
            Creat_PanelNewNetworkNode05();
            Creat_PanelNewNetworkNode06();
            Creat_PanelNewNetworkNode07();
            Creat_PanelNewNetworkNode08();
            Creat_PanelNewNetworkNode09();
            Creat_PanelNewNetworkNode10();
            Creat_PanelNewNetworkNode11();
            Creat_PanelNewNetworkNode12();
            Creat_PanelNewNetworkNode13();
            Creat_PanelNewNetworkNode14();
            Creat_PanelNewNetworkNode15();
            Creat_PanelNewNetworkNode16();
            Creat_PanelNewNetworkNode17();
            Creat_PanelNewNetworkNode18();
            Creat_PanelNewNetworkNode19();
        }
        /// <summary>
        /// Maps an index to its panel field and sets Visible on it. An index outside 0–19 matches
        /// no case and does nothing.
        /// </summary>
        private void Show_PanelNewNetworkNode(Int32 PanelNumber, Boolean Show)
        {
            switch (PanelNumber)
            {
                case 0: PanelNewNetworkNode00.Visible = Show; break;
                case 1: PanelNewNetworkNode01.Visible = Show; break;
                case 2: PanelNewNetworkNode02.Visible = Show; break;
                case 3: PanelNewNetworkNode03.Visible = Show; break;
                case 4: PanelNewNetworkNode04.Visible = Show; break;
                case 5: PanelNewNetworkNode05.Visible = Show; break;
                case 6: PanelNewNetworkNode06.Visible = Show; break;
                case 7: PanelNewNetworkNode07.Visible = Show; break;
                case 8: PanelNewNetworkNode08.Visible = Show; break;
                case 9: PanelNewNetworkNode09.Visible = Show; break;
                case 10: PanelNewNetworkNode10.Visible = Show; break;
                case 11: PanelNewNetworkNode11.Visible = Show; break;
                case 12: PanelNewNetworkNode12.Visible = Show; break;
                case 13: PanelNewNetworkNode13.Visible = Show; break;
                case 14: PanelNewNetworkNode14.Visible = Show; break;
                case 15: PanelNewNetworkNode15.Visible = Show; break;
                case 16: PanelNewNetworkNode16.Visible = Show; break;
                case 17: PanelNewNetworkNode17.Visible = Show; break;
                case 18: PanelNewNetworkNode18.Visible = Show; break;
                case 19: PanelNewNetworkNode19.Visible = Show; break;
            }
        }
        /// <summary>
        /// Sets all 20 node panels to ColorOffColor, clearing whatever background colour they had
        /// before.
        /// </summary>
        private void Reset_PanelNewNetworkNodeBackColor()
        {
            PanelNewNetworkNode00.BackColor = ColorOffColor;
            PanelNewNetworkNode01.BackColor = ColorOffColor;
            PanelNewNetworkNode02.BackColor = ColorOffColor;
            PanelNewNetworkNode03.BackColor = ColorOffColor;
            PanelNewNetworkNode04.BackColor = ColorOffColor;
            PanelNewNetworkNode05.BackColor = ColorOffColor;
            PanelNewNetworkNode06.BackColor = ColorOffColor;
            PanelNewNetworkNode07.BackColor = ColorOffColor;
            PanelNewNetworkNode08.BackColor = ColorOffColor;
            PanelNewNetworkNode09.BackColor = ColorOffColor;
            PanelNewNetworkNode10.BackColor = ColorOffColor;
            PanelNewNetworkNode11.BackColor = ColorOffColor;
            PanelNewNetworkNode12.BackColor = ColorOffColor;
            PanelNewNetworkNode13.BackColor = ColorOffColor;
            PanelNewNetworkNode14.BackColor = ColorOffColor;
            PanelNewNetworkNode15.BackColor = ColorOffColor;
            PanelNewNetworkNode16.BackColor = ColorOffColor;
            PanelNewNetworkNode17.BackColor = ColorOffColor;
            PanelNewNetworkNode18.BackColor = ColorOffColor;
            PanelNewNetworkNode19.BackColor = ColorOffColor;
        }
        /// <summary>
        /// Draws one node panel at once through a Graphics from CreateGraphics, passing 8f as the
        /// second argument, and disposes the Graphics right after. The panel does not keep drawing
        /// done this way; it is lost at the next repaint unless the panel's own paint handling
        /// draws it again. An index outside 0–19 creates no Graphics.
        /// </summary>
        private void Show_PanelNewNetworkNodeContent(Int32 Number)
        {
            Graphics g;
            switch (Number)
            {
                case 0:
                    g = PanelNewNetworkNode00.CreateGraphics();
                    Draw_PanelNewNetworkNode00(g, 8f);
                    g.Dispose(); break;
                case 1:
                    g = PanelNewNetworkNode01.CreateGraphics();
                    Draw_PanelNewNetworkNode01(g, 8f);
                    g.Dispose(); break;
                case 2:
                    g = PanelNewNetworkNode02.CreateGraphics();
                    Draw_PanelNewNetworkNode02(g, 8f);
                    g.Dispose(); break;
                case 3:
                    g = PanelNewNetworkNode03.CreateGraphics();
                    Draw_PanelNewNetworkNode03(g, 8f);
                    g.Dispose(); break;
                case 4:
                    g = PanelNewNetworkNode04.CreateGraphics();
                    Draw_PanelNewNetworkNode04(g, 8f);
                    g.Dispose(); break;
                case 5:
                    g = PanelNewNetworkNode05.CreateGraphics();
                    Draw_PanelNewNetworkNode05(g, 8f);
                    g.Dispose(); break;
                case 6:
                    g = PanelNewNetworkNode06.CreateGraphics();
                    Draw_PanelNewNetworkNode06(g, 8f);
                    g.Dispose(); break;
                case 7:
                    g = PanelNewNetworkNode07.CreateGraphics();
                    Draw_PanelNewNetworkNode07(g, 8f);
                    g.Dispose(); break;
                case 8:
                    g = PanelNewNetworkNode08.CreateGraphics();
                    Draw_PanelNewNetworkNode08(g, 8f);
                    g.Dispose(); break;
                case 9:
                    g = PanelNewNetworkNode09.CreateGraphics();
                    Draw_PanelNewNetworkNode09(g, 8f);
                    g.Dispose(); break;
                case 10:
                    g = PanelNewNetworkNode10.CreateGraphics();
                    Draw_PanelNewNetworkNode10(g, 8f);
                    g.Dispose(); break;
                case 11:
                    g = PanelNewNetworkNode11.CreateGraphics();
                    Draw_PanelNewNetworkNode11(g, 8f);
                    g.Dispose(); break;
                case 12:
                    g = PanelNewNetworkNode12.CreateGraphics();
                    Draw_PanelNewNetworkNode12(g, 8f);
                    g.Dispose(); break;
                case 13:
                    g = PanelNewNetworkNode13.CreateGraphics();
                    Draw_PanelNewNetworkNode13(g, 8f);
                    g.Dispose(); break;
                case 14:
                    g = PanelNewNetworkNode14.CreateGraphics();
                    Draw_PanelNewNetworkNode14(g, 8f);
                    g.Dispose(); break;
                case 15:
                    g = PanelNewNetworkNode15.CreateGraphics();
                    Draw_PanelNewNetworkNode15(g, 8f);
                    g.Dispose(); break;
                case 16:
                    g = PanelNewNetworkNode16.CreateGraphics();
                    Draw_PanelNewNetworkNode16(g, 8f);
                    g.Dispose(); break;
                case 17:
                    g = PanelNewNetworkNode17.CreateGraphics();
                    Draw_PanelNewNetworkNode17(g, 8f);
                    g.Dispose(); break;
                case 18:
                    g = PanelNewNetworkNode18.CreateGraphics();
                    Draw_PanelNewNetworkNode18(g, 8f);
                    g.Dispose(); break;
                case 19:
                    g = PanelNewNetworkNode19.CreateGraphics();
                    Draw_PanelNewNetworkNode19(g, 8f);
                    g.Dispose(); break;
            }
        }

        /// <summary>
        /// 新ﾈｯﾄﾜｰｸ作成ﾊﾟﾈﾙ消去
        /// </summary>
        private void Dispose_PanelNewNetworkCreation()
        {
            // Disposing PanelNewNetworkCreation also disposes the controls added to it, and the
            // next calls dispose each field directly. The fields keep their references afterwards,
            // so the null checks only skip controls that were never created. Afterwards the menu
            // returns to FreeOperation mode, and the timer stopped by Init_PanelNewNetworkHeader
            // starts again.
            if (this.PanelNewNetworkCreation != null) PanelNewNetworkCreation.Dispose();
            if (this.LabelNewNetworkTitle != null) LabelNewNetworkTitle.Dispose();
            if (this.RadioButtonNewNetworkNewConfig != null) RadioButtonNewNetworkNewConfig.Dispose();
            if (this.RadioButtonNewNetworkOldConfig != null) RadioButtonNewNetworkOldConfig.Dispose();
            if (this.ButtonNewNetworkDone != null) ButtonNewNetworkDone.Dispose();
            if (this.ButtonNewNetworkAgain != null) ButtonNewNetworkAgain.Dispose();
            if (this.ButtonNewNetworkCancel != null) ButtonNewNetworkCancel.Dispose();
            Dispose_PanelNewNetworkNode();
            //計測ﾒﾆｭｰｽﾄﾘｯﾌﾟ変更
            Set_MenuStripMain(PDAT_M2Constant.MainMode_Type.FreeOperation);
            //ﾀｲﾏｰ再開
            timer.Start();
        }
        /// <summary>
        /// ﾉｰﾄﾞﾊﾟﾈﾙ消去
        /// </summary>
        private void Dispose_PanelNewNetworkNode()
        {
            // Disposes each of the 20 node panels, skipping any whose creator has not run.
            if (this.PanelNewNetworkNode00 != null) PanelNewNetworkNode00.Dispose();
            if (this.PanelNewNetworkNode01 != null) PanelNewNetworkNode01.Dispose();
            if (this.PanelNewNetworkNode02 != null) PanelNewNetworkNode02.Dispose();
            if (this.PanelNewNetworkNode03 != null) PanelNewNetworkNode03.Dispose();
            if (this.PanelNewNetworkNode04 != null) PanelNewNetworkNode04.Dispose();
            if (this.PanelNewNetworkNode05 != null) PanelNewNetworkNode05.Dispose();
            if (this.PanelNewNetworkNode06 != null) PanelNewNetworkNode06.Dispose();
            if (this.PanelNewNetworkNode07 != null) PanelNewNetworkNode07.Dispose();
            if (this.PanelNewNetworkNode08 != null) PanelNewNetworkNode08.Dispose();
            if (this.PanelNewNetworkNode09 != null) PanelNewNetworkNode09.Dispose();
            if (this.PanelNewNetworkNode10 != null) PanelNewNetworkNode10.Dispose();
            if (this.PanelNewNetworkNode11 != null) PanelNewNetworkNode11.Dispose();
            if (this.PanelNewNetworkNode12 != null) PanelNewNetworkNode12.Dispose();
            if (this.PanelNewNetworkNode13 != null) PanelNewNetworkNode13.Dispose();
            if (this.PanelNewNetworkNode14 != null) PanelNewNetworkNode14.Dispose();
            if (this.PanelNewNetworkNode15 != null) PanelNewNetworkNode15.Dispose();
            if (this.PanelNewNetworkNode16 != null) PanelNewNetworkNode16.Dispose();
            if (this.PanelNewNetworkNode17 != null) PanelNewNetworkNode17.Dispose();
            if (this.PanelNewNetworkNode18 != null) PanelNewNetworkNode18.Dispose();
            if (this.PanelNewNetworkNode19 != null) PanelNewNetworkNode19.Dispose();
        }
    }
}
