/*
 * Tears down the measurement form's condition panel, and builds the movable personal panel with
 * its company-information section. Dispose_PanelCondition works through the condition sections in
 * turn. For each one it calls a helper for the inner controls, then disposes the section's
 * activation check box and panel, and at the end rebuilds the selected remote's view if the
 * condition panel was up. The personal panel and its company sub-panel share one drag state:
 * PanelMoving, HoldPosX and HoldPosY. Company values live in PDAT_M2Parameter.Company, and text
 * boxes opened from labels feed them, with ChangeMade deciding whether a double-click offers to
 * write the files.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;




namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        /// <summary>
        /// Disposes the caption and input controls inside the port 2 condition section, but not its
        /// activation check box or the section panel; Dispose_PanelCondition disposes those right
        /// after this call. Each null check only skips a control that was never created. The fields
        /// are not set to null here, so after this call they still reference the disposed controls.
        /// </summary>
        private void Dispose_PanelConditionPort2()
        {
            if (LabelNodeCondPort2Name != null)
            {
                LabelNodeCondPort2Name.Dispose();
            }
            if (TextBoxNodeCondPort2Name != null)
            {
                TextBoxNodeCondPort2Name.Dispose();
            }
            if (LabelNodeCondPort2Direction != null)
            {
                LabelNodeCondPort2Direction.Dispose();
            }
            if (ComboBoxNodeCondPort2Direction != null)
            {
                ComboBoxNodeCondPort2Direction.Dispose();
            }
            if (LabelNodeCondPort2AlarmStatus != null)
            {
                LabelNodeCondPort2AlarmStatus.Dispose();
            }
            if (ComboBoxNodeCondPort2AlarmStatus != null)
            {
                ComboBoxNodeCondPort2AlarmStatus.Dispose();
            }
            if (LabelNodeCondPort2DispPriority != null)
            {
                LabelNodeCondPort2DispPriority.Dispose();
            }
            if (ComboBoxNodeCondPort2DispPriority != null)
            {
                ComboBoxNodeCondPort2DispPriority.Dispose();
            }
            if (LabelNodeCondPort2DispColorIndex != null)
            {
                LabelNodeCondPort2DispColorIndex.Dispose();
            }
            if (ComboBoxNodeCondPort2DispColorIndex != null)
            {
                ComboBoxNodeCondPort2DispColorIndex.Dispose();
            }
            if (LabelNodeCondPort2PortLogic != null)
            {
                LabelNodeCondPort2PortLogic.Dispose();
            }
        }


        /// <summary>
        /// Same teardown as port 2, for the port 3 condition section: the name caption and text
        /// box, the direction, alarm-status, display-priority and colour-index captions with their
        /// combo boxes, and the port-logic caption.
        /// </summary>
        private void Dispose_PanelConditionPort3()
        {
            if (LabelNodeCondPort3Name != null)
            {
                LabelNodeCondPort3Name.Dispose();
            }
            if (TextBoxNodeCondPort3Name != null)
            {
                TextBoxNodeCondPort3Name.Dispose();
            }
            if (LabelNodeCondPort3Direction != null)
            {
                LabelNodeCondPort3Direction.Dispose();
            }
            if (ComboBoxNodeCondPort3Direction != null)
            {
                ComboBoxNodeCondPort3Direction.Dispose();
            }
            if (LabelNodeCondPort3AlarmStatus != null)
            {
                LabelNodeCondPort3AlarmStatus.Dispose();
            }
            if (ComboBoxNodeCondPort3AlarmStatus != null)
            {
                ComboBoxNodeCondPort3AlarmStatus.Dispose();
            }
            if (LabelNodeCondPort3DispPriority != null)
            {
                LabelNodeCondPort3DispPriority.Dispose();
            }
            if (ComboBoxNodeCondPort3DispPriority != null)
            {
                ComboBoxNodeCondPort3DispPriority.Dispose();

            }

            if (LabelNodeCondPort3DispColorIndex != null)
            {
                LabelNodeCondPort3DispColorIndex.Dispose();
            }
            if (ComboBoxNodeCondPort3DispColorIndex != null)
            {
                ComboBoxNodeCondPort3DispColorIndex.Dispose();
            }
            if (LabelNodeCondPort3PortLogic != null)
            {
                LabelNodeCondPort3PortLogic.Dispose();
            }
        }

        /// <summary>
        /// Same teardown for the port 4 condition section. The activation check box and
        /// PanelConditionPort4 stay for the caller to dispose after this returns.
        /// </summary>
        private void Dispose_PanelConditionPort4()
        {
            if (LabelNodeCondPort4Name != null)
            {
                LabelNodeCondPort4Name.Dispose();
            }
            if (TextBoxNodeCondPort4Name != null)
            {
                TextBoxNodeCondPort4Name.Dispose();
            }
            if (LabelNodeCondPort4Direction != null)
            {
                LabelNodeCondPort4Direction.Dispose();
            }
            if (ComboBoxNodeCondPort4Direction != null)
            {
                ComboBoxNodeCondPort4Direction.Dispose();
            }
            if (LabelNodeCondPort4AlarmStatus != null)
            {
                LabelNodeCondPort4AlarmStatus.Dispose();
            }
            if (ComboBoxNodeCondPort4AlarmStatus != null)
            {
                ComboBoxNodeCondPort4AlarmStatus.Dispose();
            }
            if (LabelNodeCondPort4DispPriority != null)
            {
                LabelNodeCondPort4DispPriority.Dispose();
            }
            if (ComboBoxNodeCondPort4DispPriority != null)
            {
                ComboBoxNodeCondPort4DispPriority.Dispose();
            }
            if (LabelNodeCondPort4DispColorIndex != null)
            {
                LabelNodeCondPort4DispColorIndex.Dispose();
            }
            if (ComboBoxNodeCondPort4DispColorIndex != null)
            {
                ComboBoxNodeCondPort4DispColorIndex.Dispose();
            }
            if (LabelNodeCondPort4PortLogic != null)
            {
                LabelNodeCondPort4PortLogic.Dispose();
            }
        }


        /// <summary>
        /// Same teardown for the port 5 condition section, using the same control set as ports 2 to
        /// 4.
        /// </summary>
        private void Dispose_PanelConditionPort5()
        {
            if (LabelNodeCondPort5Name != null)
            {
                LabelNodeCondPort5Name.Dispose();
            }
            if (TextBoxNodeCondPort5Name != null)
            {
                TextBoxNodeCondPort5Name.Dispose();
            }
            if (LabelNodeCondPort5Direction != null)
            {
                LabelNodeCondPort5Direction.Dispose();
            }
            if (ComboBoxNodeCondPort5Direction != null)
            {
                ComboBoxNodeCondPort5Direction.Dispose();
            }

            if (LabelNodeCondPort5AlarmStatus != null)
            {
                LabelNodeCondPort5AlarmStatus.Dispose();
            }
            if (ComboBoxNodeCondPort5AlarmStatus != null)
            {
                ComboBoxNodeCondPort5AlarmStatus.Dispose();
            }
            if (LabelNodeCondPort5DispPriority != null)
            {
                LabelNodeCondPort5DispPriority.Dispose();
            }
            if (ComboBoxNodeCondPort5DispPriority != null)
            {
                ComboBoxNodeCondPort5DispPriority.Dispose();

            }

            if (LabelNodeCondPort5DispColorIndex != null)
            {
                LabelNodeCondPort5DispColorIndex.Dispose();
            }
            if (ComboBoxNodeCondPort5DispColorIndex != null)
            {
                ComboBoxNodeCondPort5DispColorIndex.Dispose();
            }
            if (LabelNodeCondPort5PortLogic != null)
            {
                LabelNodeCondPort5PortLogic.Dispose();
            }
        }


        /// <summary>
        /// Disposes the three caption and text-box pairs of the PWM 0 condition section: info,
        /// location and frequency. The section's check box and panel are left to
        /// Dispose_PanelCondition.
        /// </summary>
        private void Dispose_PanelConditionPWM0()
        {
            if (LabelNodeCondPWM0PWMInfo != null)
            {
                LabelNodeCondPWM0PWMInfo.Dispose();
            }
            if (TextBoxNodeCondPWM0PWMInfo != null)
            {
                TextBoxNodeCondPWM0PWMInfo.Dispose();
            }
            if (LabelNodeCondPWM0PWMLocation != null)
            {
                LabelNodeCondPWM0PWMLocation.Dispose();
            }
            if (TextBoxNodeCondPWM0PWMLocation != null)
            {
                TextBoxNodeCondPWM0PWMLocation.Dispose();
            }
            if (LabelNodeCondPWM0Frequency != null)
            {
                LabelNodeCondPWM0Frequency.Dispose();
            }
            if (TextBoxNodeCondPWM0Frequency != null)
            {
                TextBoxNodeCondPWM0Frequency.Dispose();
            }
        }

        /// <summary>
        /// Same three caption and text-box pairs as PWM 0, for the PWM 1 section.
        /// </summary>
        private void Dispose_PanelConditionPWM1()
        {
            if (LabelNodeCondPWM1PWMInfo != null)
            {
                LabelNodeCondPWM1PWMInfo.Dispose();
            }
            if (TextBoxNodeCondPWM1PWMInfo != null)
            {
                TextBoxNodeCondPWM1PWMInfo.Dispose();
            }
            if (LabelNodeCondPWM1PWMLocation != null)
            {
                LabelNodeCondPWM1PWMLocation.Dispose();
            }
            if (TextBoxNodeCondPWM1PWMLocation != null)
            {
                TextBoxNodeCondPWM1PWMLocation.Dispose();
            }
            if (LabelNodeCondPWM1Frequency != null)
            {
                LabelNodeCondPWM1Frequency.Dispose();
            }
            if (TextBoxNodeCondPWM1Frequency != null)
            {
                TextBoxNodeCondPWM1Frequency.Dispose();
            }
        }

        /// <summary>
        /// Disposes the init check boxes and the client-index combo box of the remaining condition
        /// settings. Unlike the port and PWM helpers, this one also disposes its own containing
        /// panel, PanelConditionOthers, so the caller has nothing further to dispose for this
        /// section.
        /// </summary>
        private void Dispose_PanelConditionOthers()
        {
            if (CheckBoxConditionInitMain != null)
            {
                CheckBoxConditionInitMain.Dispose();
            }
            if (CheckBoxConditionInitChannel != null)
            {
                CheckBoxConditionInitChannel.Dispose();
            }
            if (CheckBoxConditionInitPort != null)
            {
                CheckBoxConditionInitPort.Dispose();
            }
            if (CheckBoxConditionInitPWM != null)
            {
                CheckBoxConditionInitPWM.Dispose();
            }
            if (CheckBoxConditionInitCompany != null)
            {
                CheckBoxConditionInitCompany.Dispose();
            }
            if (ComboBoxConditionClientIndex != null)
            {
                ComboBoxConditionClientIndex.Dispose();
            }
            if (PanelConditionOthers != null)
            {
                PanelConditionOthers.Dispose();
            }
        }


        /// <summary>
        /// Disposes every condition control, section by section, and then redraws the remote view
        /// if the condition panel had been on screen. Each section follows the same order: the
        /// helper for inner controls, then the activation check box, then the section panel.
        /// Calling it when nothing was built is harmless apart from the redraw check, because every
        /// dispose is guarded by a null check.
        /// </summary>
        private void Dispose_PanelCondition()
        {
            // This must be read before PanelCondition.Dispose below, because afterwards IsDisposed
            // is true and the flag would always be false. A null panel, or one already disposed by
            // an earlier call, gives false, so no redraw happens.
            bool Shown = PanelCondition != null && !PanelCondition.IsDisposed;    // 表示中の条件パネルを閉じる
            if (PanelCondition != null)
            {
                PanelCondition.Dispose();
            }
            if (LabelPanelCondition != null)
            {
                LabelPanelCondition.Dispose();
            }

            // The main portion comes first, then channels 0 to 2, ports 0 to 5, PWM 0 and 1, and
            // finally the "others" group.
            Dispose_PanelMainPortion();
            if (PanelConditionMainPart != null)
            {
                PanelConditionMainPart.Dispose();
            }

            Dispose_PanelConditionChannel0();
            if (CheckBoxNodeCondChannel0Active != null)
            {
                CheckBoxNodeCondChannel0Active.Dispose();
            }
            if (PanelConditionChannel0 != null)
            {
                PanelConditionChannel0.Dispose();
            }

            Dispose_PanelConditionChannel1();
            if (CheckBoxNodeCondChannel1Active != null)
            {
                CheckBoxNodeCondChannel1Active.Dispose();
            }
            if (PanelConditionChannel1 != null)
            {
                PanelConditionChannel1.Dispose();
            }

            Dispose_PanelConditionChannel2();
            if (CheckBoxNodeCondChannel2Active != null)
            {
                CheckBoxNodeCondChannel2Active.Dispose();
            }
            if (PanelConditionChannel2 != null)
            {
                PanelConditionChannel2.Dispose();
            }

            Dispose_PanelConditionPort0();
            if (CheckBoxNodeCondPort0Active != null)
            {
                CheckBoxNodeCondPort0Active.Dispose();
            }
            if (PanelConditionPort0 != null)
            {
                PanelConditionPort0.Dispose();
            }

            Dispose_PanelConditionPort1();
            if (CheckBoxNodeCondPort1Active != null)
            {
                CheckBoxNodeCondPort1Active.Dispose();
            }
            if (PanelConditionPort1 != null)
            {
                PanelConditionPort1.Dispose();
            }

            Dispose_PanelConditionPort2();
            if (CheckBoxNodeCondPort2Active != null)
            {
                CheckBoxNodeCondPort2Active.Dispose();
            }
            if (PanelConditionPort2 != null)
            {
                PanelConditionPort2.Dispose();
            }

            Dispose_PanelConditionPort3();
            if (CheckBoxNodeCondPort3Active != null)
            {
                CheckBoxNodeCondPort3Active.Dispose();
            }
            if (PanelConditionPort3 != null)
            {
                PanelConditionPort3.Dispose();
            }

            Dispose_PanelConditionPort4();
            if (CheckBoxNodeCondPort4Active != null)
            {
                CheckBoxNodeCondPort4Active.Dispose();
            }
            if (PanelConditionPort4 != null)
            {
                PanelConditionPort4.Dispose();
            }

            Dispose_PanelConditionPort5();
            if (CheckBoxNodeCondPort5Active != null)
            {
                CheckBoxNodeCondPort5Active.Dispose();
            }
            if (PanelConditionPort5 != null)
            {
                PanelConditionPort5.Dispose();
            }

            Dispose_PanelConditionPWM0();
            if (CheckBoxNodeCondPWM0Active != null)
            {
                CheckBoxNodeCondPWM0Active.Dispose();
            }
            if (PanelConditionPWM0 != null)
            {
                PanelConditionPWM0.Dispose();
            }

            Dispose_PanelConditionPWM1();
            if (CheckBoxNodeCondPWM1Active != null)
            {
                CheckBoxNodeCondPWM1Active.Dispose();
            }
            if (PanelConditionPWM1 != null)
            {
                PanelConditionPWM1.Dispose();
            }

            // The "others" helper disposes PanelConditionOthers itself, so no separate panel
            // dispose follows it.
            Dispose_PanelConditionOthers();

            if (Shown)                              // 表示していた機器のパネルを作り直す
            {
                // The view is rebuilt for whatever PDAT_M2Parameter.SelectedRemote holds at this
                // moment.
                Show_ActiveRemote(PDAT_M2Parameter.SelectedRemote);
            }
        }




        /// <summary>
        /// Builds the personal panel on the form, replacing any earlier one. Position and size are
        /// form units multiplied by the window magnification and truncated by the int cast. For
        /// example, with MagnifXMainWindow and MagnifYMainWindow both 1.5, the panel sits at (75,
        /// 75) and measures 1050 by 600; at 1.25 the location becomes (62, 62). It must run before
        /// Creat_LabelParsonalTitle and Creat_PanelParsoCompanyInformation, because both add their
        /// controls to PanelParsonal.
        /// </summary>
        private void Creat_PanelParsonal()
        {
            if (PanelParsonal != null)
            {
                PanelParsonal.Dispose();
            }

            PanelParsonal = new Panel();
            // The panel is added to the form before it is positioned. BringToFront then raises it
            // above the form's other controls.
            this.Controls.Add(PanelParsonal);

            PanelParsonal.Location = new Point((int)(50 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            PanelParsonal.Size = new Size((int)(700 * MagnifXMainWindow), (int)(400 * MagnifYMainWindow));
            PanelParsonal.BackColor = Color.FromName("Honeydew");
            PanelParsonal.BorderStyle = BorderStyle.Fixed3D;
            PanelParsonal.BringToFront();

            // Mouse down, move and up together implement dragging. A double-click closes the
            // panel, offering to save first.
            PanelParsonal.MouseDoubleClick += new MouseEventHandler(PanelParsonal_MouseDoubleClick);
            PanelParsonal.MouseHover += new EventHandler(PanelParsonal_MouseHover);
            PanelParsonal.MouseUp += new MouseEventHandler(PanelParsonal_MouseUp);
            PanelParsonal.MouseMove += new MouseEventHandler(PanelParsonal_MouseMove);
            PanelParsonal.MouseDown += new MouseEventHandler(PanelParsonal_MouseDown);
        }


        /// <summary>
        /// Starts a drag. e.X and e.Y are relative to the panel, so HoldPos keeps the grab point
        /// inside it. These three fields are shared with the company sub-panel's drag handlers.
        /// </summary>
        private void PanelParsonal_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// Moves the panel by the pointer's offset from the grab point. Because the panel follows
        /// the pointer, the pointer stays at the grab point. For example, grabbed at (10, 20) with
        /// the pointer reported at (15, 22), the panel shifts 5 right and 2 down. Nothing moves
        /// unless MouseDown has set PanelMoving first.
        /// </summary>
        private void PanelParsonal_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving == true)
            {
                PanelParsonal.Location = new Point(PanelParsonal.Location.X + e.X - HoldPosX, PanelParsonal.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag. The shared flag is cleared, so neither panel follows the pointer until
        /// the next mouse down.
        /// </summary>
        private void PanelParsonal_MouseUp(object sender, MouseEventArgs e)
        {
            PanelMoving = false;
        }

        private void PanelParsonal_MouseHover(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Closes the personal panel on any double-click. A left double-click first offers to save
        /// when ChangeMade is set.
        /// </summary>
        private void PanelParsonal_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Only pending edits trigger the prompt. Answering No leaves ChangeMade true,
                    // so the next left double-click asks again.
                    if (PDAT_M2Parameter.ChangeMade == true)
                    {
                        if (MessageBox.Show(MessageParsonalSave, CaptionParsonalSave, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            // Text still in the open text boxes is copied into Company first, so
                            // the company file includes edits never committed by a double-click.
                            // The lot-number and product files are written in the same step.
                            Replace_ParsoCompanyInformation();
                            PDAT_M2FileSystem.Company_File(false);
                            PDAT_M2FileSystem.LotNumber_File(false);
                            PDAT_M2FileSystem.Product_File(false);
                            PDAT_M2Parameter.ChangeMade = false;
                        }
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }

            // This runs for every button, including the right and middle buttons and a left
            // double-click answered No, so unsaved edits are dropped from the screen but stay in
            // PDAT_M2Parameter.Company.
            Dispose_PanelParsonal();
        }


        /// <summary>
        /// Adds the bold title label to PanelParsonal. PanelParsonal must already exist, or the
        /// Controls.Add call throws. The font size is 12 points scaled by MagnifFontSize, so 1.5
        /// gives 18.
        /// </summary>
        private void Creat_LabelParsonalTitle()
        {
            if (LabelParsonalTitle != null)
            {
                LabelParsonalTitle.Dispose();
            }

            LabelParsonalTitle = new Label();
            PanelParsonal.Controls.Add(LabelParsonalTitle);

            LabelParsonalTitle.Location = new Point((int)(10 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            LabelParsonalTitle.Font = new Font(BasicFontName, 12 * MagnifFontSize, FontStyle.Bold);
            LabelParsonalTitle.AutoSize = true;
            LabelParsonalTitle.Text = NameLabelParsonalTitle;
        }



        /// <summary>
        /// Builds the company-information sub-panel inside PanelParsonal, 30 scaled units below the
        /// title. Its scaled width of 700 matches the parent panel's width. Coordinates are
        /// relative to PanelParsonal, not to the form. Any earlier sub-panel is disposed before the
        /// new one is created.
        /// </summary>
        private void Creat_PanelParsoCompanyInformation()
        {
            if (PanelParsoCompanyInformation != null)
            {
                PanelParsoCompanyInformation.Dispose();
            }

            PanelParsoCompanyInformation = new Panel();
            PanelParsonal.Controls.Add(PanelParsoCompanyInformation);

            PanelParsoCompanyInformation.Location = new Point((int)(0), (int)(30 * MagnifYMainWindow));
            PanelParsoCompanyInformation.Size = new Size((int)(700 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            PanelParsoCompanyInformation.BackColor = Color.FromName("FloralWhite");
            PanelParsoCompanyInformation.BorderStyle = BorderStyle.Fixed3D;
            PanelParsoCompanyInformation.BringToFront();

            PanelParsoCompanyInformation.MouseDoubleClick += new MouseEventHandler(PanelParsoCompanyInformation_MouseDoubleClick);
            PanelParsoCompanyInformation.MouseClick += new MouseEventHandler(PanelParsoCompanyInformation_MouseClick);
            PanelParsoCompanyInformation.MouseHover += new EventHandler(PanelParsoCompanyInformation_MouseHover);
            PanelParsoCompanyInformation.MouseUp += new MouseEventHandler(PanelParsoCompanyInformation_MouseUp);
            PanelParsoCompanyInformation.MouseMove += new MouseEventHandler(PanelParsoCompanyInformation_MouseMove);
            PanelParsoCompanyInformation.MouseDown += new MouseEventHandler(PanelParsoCompanyInformation_MouseDown);
        }


        /// <summary>
        /// Starts a drag of the sub-panel, using the same PanelMoving and HoldPos fields as the
        /// personal panel.
        /// </summary>
        private void PanelParsoCompanyInformation_MouseDown(object sender, MouseEventArgs e)
        {
            PanelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// Same offset arithmetic as PanelParsonal_MouseMove, but the sub-panel moves within
        /// PanelParsonal.
        /// </summary>
        private void PanelParsoCompanyInformation_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelMoving == true)
            {
                PanelParsoCompanyInformation.Location = new Point(PanelParsoCompanyInformation.Location.X + e.X - HoldPosX, PanelParsoCompanyInformation.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ends the sub-panel drag by clearing the shared flag.
        /// </summary>
        private void PanelParsoCompanyInformation_MouseUp(object sender, MouseEventArgs e)
        {
            PanelMoving = false;
        }

        private void PanelParsoCompanyInformation_MouseHover(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// A left click commits all open company text boxes, disposes them, and rewrites every
        /// label from Company. A right click puts the sub-panel back at its built position, (0, 30
        /// × MagnifYMainWindow), undoing any drag.
        /// </summary>
        private void PanelParsoCompanyInformation_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The order matters. Replace reads the text boxes before Erase disposes them,
                    // and Display must come last so the labels show the values just committed.
                    Replace_ParsoCompanyInformation();
                    Erase_ParsonalCompanyTextBoxs();
                    Display_ParsoCompanyInformation();
                    break;
                case MouseButtons.Right:
                    PanelParsoCompanyInformation.Location = new Point((int)(0), (int)(30 * MagnifYMainWindow));
                    break;
            }
        }

        /// <summary>
        /// A left double-click commits the open text boxes and, when ChangeMade is set, offers to
        /// write only the company file. A right double-click builds the client-index combo box.
        /// </summary>
        private void PanelParsoCompanyInformation_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Replace_ParsoCompanyInformation();
                    // Replace has already updated Company before the prompt, so answering No keeps
                    // the new values in memory and leaves ChangeMade true.
                    if (PDAT_M2Parameter.ChangeMade == true)
                    {
                        if (MessageBox.Show(MessageCompanySave, CaptionCompanySave, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            PDAT_M2FileSystem.Company_File(false);
                            PDAT_M2Parameter.ChangeMade = false;
                        }
                    }
                    break;
                case MouseButtons.Right:
                    Creat_ComboBoxParsonalClientIndex();
                    break;
            }
        }


        /// <summary>
        /// Rewrites all nine company labels from PDAT_M2Parameter.Company, passing each value
        /// through its own format string. Every label must have been created first, or the first
        /// missing one throws.
        /// </summary>
        private void Display_ParsoCompanyInformation()
        {
            LabelParsoCompanyInfoCompanyName.Text = String.Format(FormatLabelParsoCompanyInfoCompanyName, PDAT_M2Parameter.Company.CompanyName);
            LabelParsoCompanyInfoPostalCode.Text = String.Format(FormatLabelParsoCompanyInfoPostalCode, PDAT_M2Parameter.Company.PostalCode);
            LabelParsoCompanyInfoCompanyAddress.Text = String.Format(FormatLabelParsoCompanyInfoCompanyAddress, PDAT_M2Parameter.Company.CompanyAddress);
            LabelParsoCompanyInfoDivisionName.Text = String.Format(FormatLabelParsoCompanyInfoDivisionName, PDAT_M2Parameter.Company.DivisionName);
            LabelParsoCompanyInfoPersonInCharge.Text = String.Format(FormatLabelParsoCompanyInfoPersonInCharge, PDAT_M2Parameter.Company.PersonInCharge);
            LabelParsoCompanyInfoSectionName.Text = String.Format(FormatLabelParsoCompanyInfoSectionName, PDAT_M2Parameter.Company.SectionName);
            LabelParsoCompanyInfoPhoneNumber.Text = String.Format(FormatLabelParsoCompanyInfoPhoneNumber, PDAT_M2Parameter.Company.PhoneNumber);
            LabelParsoCompanyInfoFaxNumber.Text = String.Format(FormatLabelParsoCompanyInfoFaxNumber, PDAT_M2Parameter.Company.FaxNumber);
            LabelParsoCompanyInfoMobileNumber.Text = String.Format(FormatLabelParsoCompanyInfoMobileNumber, PDAT_M2Parameter.Company.MobileNumber);
        }

        /// <summary>
        /// Disposes the nine company text boxes, skipping any never created. The fields keep their
        /// references afterwards.
        /// </summary>
        private void Erase_ParsonalCompanyTextBoxs()
        {
            if (TextBoxParsoCompanyInfoCompanyName != null)
            {
                TextBoxParsoCompanyInfoCompanyName.Dispose();
            }
            if (TextBoxParsoCompanyInfoPostalCode != null)
            {
                TextBoxParsoCompanyInfoPostalCode.Dispose();
            }
            if (TextBoxParsoCompanyInfoCompanyAddress != null)
            {
                TextBoxParsoCompanyInfoCompanyAddress.Dispose();
            }
            if (TextBoxParsoCompanyInfoDivisionName != null)
            {
                TextBoxParsoCompanyInfoDivisionName.Dispose();
            }
            if (TextBoxParsoCompanyInfoSectionName != null)
            {
                TextBoxParsoCompanyInfoSectionName.Dispose();
            }
            if (TextBoxParsoCompanyInfoPersonInCharge != null)
            {
                TextBoxParsoCompanyInfoPersonInCharge.Dispose();
            }
            if (TextBoxParsoCompanyInfoPhoneNumber != null)
            {
                TextBoxParsoCompanyInfoPhoneNumber.Dispose();
            }
            if (TextBoxParsoCompanyInfoFaxNumber != null)
            {
                TextBoxParsoCompanyInfoFaxNumber.Dispose();
            }
            if (TextBoxParsoCompanyInfoMobileNumber != null)
            {
                TextBoxParsoCompanyInfoMobileNumber.Dispose();
            }
        }

        /// <summary>
        /// Copies each company text box into the matching Company field. A box that is missing or
        /// empty leaves the stored value unchanged. For example, if the postal-code box holds ""
        /// while Company.PostalCode holds a value, that value survives, so this path cannot clear a
        /// field to empty.
        /// </summary>
        private void Replace_ParsoCompanyInformation()
        {
            if (TextBoxParsoCompanyInfoCompanyName != null && TextBoxParsoCompanyInfoCompanyName.Text != "")
            {
                PDAT_M2Parameter.Company.CompanyName = TextBoxParsoCompanyInfoCompanyName.Text;
            }
            if (TextBoxParsoCompanyInfoPostalCode != null && TextBoxParsoCompanyInfoPostalCode.Text != "")
            {
                PDAT_M2Parameter.Company.PostalCode = TextBoxParsoCompanyInfoPostalCode.Text;
            }
            if (TextBoxParsoCompanyInfoCompanyAddress != null && TextBoxParsoCompanyInfoCompanyAddress.Text != "")
            {
                PDAT_M2Parameter.Company.CompanyAddress = TextBoxParsoCompanyInfoCompanyAddress.Text;
            }
            if (TextBoxParsoCompanyInfoDivisionName != null && TextBoxParsoCompanyInfoDivisionName.Text != "")
            {
                PDAT_M2Parameter.Company.DivisionName = TextBoxParsoCompanyInfoDivisionName.Text;
            }
            if (TextBoxParsoCompanyInfoSectionName != null && TextBoxParsoCompanyInfoSectionName.Text != "")
            {
                PDAT_M2Parameter.Company.SectionName = TextBoxParsoCompanyInfoSectionName.Text;
            }
            if (TextBoxParsoCompanyInfoPersonInCharge != null && TextBoxParsoCompanyInfoPersonInCharge.Text != "")
            {
                PDAT_M2Parameter.Company.PersonInCharge = TextBoxParsoCompanyInfoPersonInCharge.Text;
            }
            if (TextBoxParsoCompanyInfoPhoneNumber != null && TextBoxParsoCompanyInfoPhoneNumber.Text != "")
            {
                PDAT_M2Parameter.Company.PhoneNumber = TextBoxParsoCompanyInfoPhoneNumber.Text;
            }
            if (TextBoxParsoCompanyInfoFaxNumber != null && TextBoxParsoCompanyInfoFaxNumber.Text != "")
            {
                PDAT_M2Parameter.Company.FaxNumber = TextBoxParsoCompanyInfoFaxNumber.Text;
            }
            if (TextBoxParsoCompanyInfoMobileNumber != null && TextBoxParsoCompanyInfoMobileNumber.Text != "")
            {
                PDAT_M2Parameter.Company.MobileNumber = TextBoxParsoCompanyInfoMobileNumber.Text;
            }
        }


        /// <summary>
        /// Creates the company-name label at scaled (10, 10) in the company sub-panel. Its text is
        /// not set here; Display_ParsoCompanyInformation fills it in. A click opens an editor, and
        /// a double-click commits the edit.
        /// </summary>
        private void Creat_LabelParsoCompanyInfoCompanyName()
        {
            if (LabelParsoCompanyInfoCompanyName != null)
            {
                LabelParsoCompanyInfoCompanyName.Dispose();
            }

            LabelParsoCompanyInfoCompanyName = new Label();
            PanelParsoCompanyInformation.Controls.Add(LabelParsoCompanyInfoCompanyName);

            LabelParsoCompanyInfoCompanyName.Location = new Point((int)(10 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            LabelParsoCompanyInfoCompanyName.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelParsoCompanyInfoCompanyName.AutoSize = true;
            LabelParsoCompanyInfoCompanyName.BringToFront();

            LabelParsoCompanyInfoCompanyName.MouseClick += new MouseEventHandler(LabelParsoCompanyInfoCompanyName_MouseClick);
            LabelParsoCompanyInfoCompanyName.MouseDoubleClick += new MouseEventHandler(LabelParsoCompanyInfoCompanyName_MouseDoubleClick);
        }

        /// <summary>
        /// A left click swaps the label to its bare caption and opens a text box prefilled with the
        /// current value. ChangeMade is set even if the user then types nothing. A right click
        /// discards the open text box without committing it. The label keeps the bare caption until
        /// a double-click or Display rewrites it.
        /// </summary>
        private void LabelParsoCompanyInfoCompanyName_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelParsoCompanyInfoCompanyName.Text = NameLabelParsoCompanyInfoCompanyName;
                    Creat_TextBoxParsoCompanyInfoCompanyName();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    if (TextBoxParsoCompanyInfoCompanyName != null)
                    {
                        TextBoxParsoCompanyInfoCompanyName.Dispose();
                    }
                    break;
            }
        }

        /// <summary>
        /// A left double-click commits non-empty text, shows the label with its value again, and
        /// closes the text box. A right double-click does nothing.
        /// </summary>
        private void LabelParsoCompanyInfoCompanyName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (TextBoxParsoCompanyInfoCompanyName != null && TextBoxParsoCompanyInfoCompanyName.Text != "")
                    {
                        PDAT_M2Parameter.Company.CompanyName = TextBoxParsoCompanyInfoCompanyName.Text;
                    }
                    LabelParsoCompanyInfoCompanyName.Text = String.Format(FormatLabelParsoCompanyInfoCompanyName, PDAT_M2Parameter.Company.CompanyName);
                    if (TextBoxParsoCompanyInfoCompanyName != null)
                    {
                        TextBoxParsoCompanyInfoCompanyName.Dispose();
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Creates the company-name editor to the right of the caption, at scaled (70, 8) with size
        /// 140 by 25, and loads it with the stored name. Any previous box is disposed first, so
        /// there is only one name editor at a time. Its own double-click handler commits or
        /// discards the edit.
        /// </summary>
        private void Creat_TextBoxParsoCompanyInfoCompanyName()
        {
            if (TextBoxParsoCompanyInfoCompanyName != null)
            {
                TextBoxParsoCompanyInfoCompanyName.Dispose();
            }

            TextBoxParsoCompanyInfoCompanyName = new TextBox();
            PanelParsoCompanyInformation.Controls.Add(TextBoxParsoCompanyInfoCompanyName);
            TextBoxParsoCompanyInfoCompanyName.Location = new Point((int)(70 * MagnifXMainWindow), (int)(8 * MagnifYMainWindow));
            TextBoxParsoCompanyInfoCompanyName.Size = new Size((int)(140 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            TextBoxParsoCompanyInfoCompanyName.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            TextBoxParsoCompanyInfoCompanyName.Focus();
            TextBoxParsoCompanyInfoCompanyName.BringToFront();
            TextBoxParsoCompanyInfoCompanyName.Text = PDAT_M2Parameter.Company.CompanyName;
            TextBoxParsoCompanyInfoCompanyName.MouseDoubleClick += new MouseEventHandler(TextBoxParsoCompanyInfoCompanyName_MouseDoubleClick);
        }

        /// <summary>
        /// A double-click on the editor itself ends the edit. The left button commits non-empty
        /// text and the right button discards it. Both then restore the formatted label and dispose
        /// the box. No null check is needed, because this handler is only attached to a box that
        /// exists.
        /// </summary>
        private void TextBoxParsoCompanyInfoCompanyName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (TextBoxParsoCompanyInfoCompanyName.Text != "")
                    {
                        PDAT_M2Parameter.Company.CompanyName = TextBoxParsoCompanyInfoCompanyName.Text;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }

            LabelParsoCompanyInfoCompanyName.Text = String.Format(FormatLabelParsoCompanyInfoCompanyName, PDAT_M2Parameter.Company.CompanyName);
            TextBoxParsoCompanyInfoCompanyName.Dispose();
        }


        /// <summary>
        /// Creates the postal-code label at scaled (220, 10) in the company sub-panel. Clicks and
        /// double-clicks follow the same pattern as the company-name label.
        /// </summary>
        private void Creat_LabelParsoCompanyInfoPostalCode()
        {
            if (LabelParsoCompanyInfoPostalCode != null)
            {
                LabelParsoCompanyInfoPostalCode.Dispose();
            }

            LabelParsoCompanyInfoPostalCode = new Label();
            PanelParsoCompanyInformation.Controls.Add(LabelParsoCompanyInfoPostalCode);

            LabelParsoCompanyInfoPostalCode.Location = new Point((int)(220 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            LabelParsoCompanyInfoPostalCode.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelParsoCompanyInfoPostalCode.AutoSize = true;
            LabelParsoCompanyInfoPostalCode.BringToFront();

            LabelParsoCompanyInfoPostalCode.MouseDoubleClick += new MouseEventHandler(LabelParsoCompanyInfoPostalCode_MouseDoubleClick);
            LabelParsoCompanyInfoPostalCode.MouseClick += new MouseEventHandler(LabelParsoCompanyInfoPostalCode_MouseClick);
        }

        /// <summary>
        /// Same as the company-name click: a left click shows the bare caption, opens the
        /// postal-code editor and sets ChangeMade; a right click discards the editor without
        /// committing.
        /// </summary>
        private void LabelParsoCompanyInfoPostalCode_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    LabelParsoCompanyInfoPostalCode.Text = NameLabelParsoCompanyInfoPostalCode;
                    Creat_TextBoxParsoCompanyInfoPostalCode();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    if (TextBoxParsoCompanyInfoPostalCode != null)
                    {
                        TextBoxParsoCompanyInfoPostalCode.Dispose();
                    }
                    break;
            }
        }
    }
}//namespace
