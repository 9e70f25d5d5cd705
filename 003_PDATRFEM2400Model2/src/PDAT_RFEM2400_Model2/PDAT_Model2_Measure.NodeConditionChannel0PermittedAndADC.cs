/*
 * Lets the user edit the channel-0 measurement settings of the currently selected remote in place:
 * the alarm upper and lower limits, the unit, the two ADC coefficients and the moving-average
 * count. Each setting follows the same cycle: a label shows the stored value, a click places a
 * TextBox or ComboBox over or beside it filled from
 * PDAT_M2Parameter.Remote[SelectedRemote].Channel0, and the editor is then disposed after writing
 * back and refreshing the label. For text fields, a left double-click commits the parsed value and
 * sets ChangeMade; any other double-click only closes the editor. The Channel0 record is the
 * shared state, and changing the unit rewrites every label whose text includes it.
 */
namespace PDAT_RFEM2400_Model2
{
    // PDAT_Model2_Measure（規格-測定条件）
    public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
    {
        #region 規格-管理規格-測定条件-上限値
        // 上限値_作成
        private void Creat_TextBoxNodeCondChannel0PermittedMax()
        {
            // Disposing removes an earlier editor from the panel, so calling this twice leaves
            // only one TextBox rather than stacking them.
            if (TextBoxNodeCondChannel0PermittedMax != null) { TextBoxNodeCondChannel0PermittedMax.Dispose(); }

            // 上限値_作成
            TextBoxNodeCondChannel0PermittedMax = new System.Windows.Forms.TextBox();
            // The control is added to the panel first, so the Location below is relative to
            // PanelConditionChannel0, not to the form.
            PanelConditionChannel0.Controls.Add(TextBoxNodeCondChannel0PermittedMax);

            // テキストボックス位置
            TextBoxNodeCondChannel0PermittedMax.Location = new System.Drawing.Point((int)(163f * MagnifXMainWindow), (int)(105f * MagnifYMainWindow));
            // Design-size pixels are scaled by the window magnification and truncated by the int
            // cast; with MagnifXMainWindow 1.5 the width 70 becomes 105 and the x of 163 becomes
            // 244.
            TextBoxNodeCondChannel0PermittedMax.Size = new System.Drawing.Size((int)(70f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            TextBoxNodeCondChannel0PermittedMax.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);

            // Raised above the upper-limit label, which occupies the same 163,105 position, so the
            // editor is what receives clicks.
            TextBoxNodeCondChannel0PermittedMax.BringToFront();
            // Focus lets the user type at once without first clicking into the box.
            TextBoxNodeCondChannel0PermittedMax.Focus();

            // 上限値_値　転送
            TextBoxNodeCondChannel0PermittedMax.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMax.ToString();

            // Each call builds a new TextBox, so this handler is attached exactly once per editor
            // instance.
            TextBoxNodeCondChannel0PermittedMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxNodeCondChannel0PermittedMax_MouseDoubleClick);
        }

        /// <summary>
        /// Closes the upper-limit editor: a left double-click commits, while right or any other
        /// button discards the text. In every case the label is refreshed from the stored value and
        /// the TextBox is disposed.
        /// </summary>
        private void TextBoxNodeCondChannel0PermittedMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // If parsing fails, TryParse writes 0 here, but that 0 is never stored.
            double WorkDouble = 0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 上限値_値　転送
                    if (double.TryParse(TextBoxNodeCondChannel0PermittedMax.Text, out WorkDouble) == true)
                    {
                        // Stored only when the whole text parses as a double under the current
                        // culture; text such as "12,5x" leaves the previous limit in place.
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMax = WorkDouble;
                    }

                    // The change flag is set on every left double-click, even when parsing failed
                    // or the value is unchanged.
                    PDAT_M2Parameter.ChangeMade = true;

                    break;

                // Right double-click does nothing here and falls through to the refresh and
                // dispose below, which makes it a cancel; other buttons behave the same because no
                // case matches them.
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            // 上限値_値　転送
            LabelNodeCondChannel0PermittedMax.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind),
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);

            // Reshows the label that was hidden while the editor covered it, the same way the
            // lower-limit label is hidden by its click handler.
            LabelNodeCondChannel0PermittedMax.Visible = true;
            // Disposing also detaches the TextBox from the panel, so the label is the only control
            // left at this spot.
            TextBoxNodeCondChannel0PermittedMax.Dispose();
        }
        #endregion

        #region 規格-管理規格-測定条件-下限値
        // 下限値_作成
        private void Creat_LabelNodeCondChannel0PermittedMin()
        {
            // Rebuilding replaces any existing label so repeated layout passes do not duplicate
            // it.
            if (LabelNodeCondChannel0PermittedMin != null) { LabelNodeCondChannel0PermittedMin.Dispose(); }

            // 下限値_作成
            LabelNodeCondChannel0PermittedMin = new System.Windows.Forms.Label();
            PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0PermittedMin);

            // ラベル位置
            LabelNodeCondChannel0PermittedMin.Location = new System.Drawing.Point((int)(163f * MagnifXMainWindow), (int)(125f * MagnifYMainWindow));
            // AutoSize lets the label grow to the formatted text, whose length depends on the
            // channel kind's format and unit.
            LabelNodeCondChannel0PermittedMin.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel0PermittedMin.AutoSize = true;

            // 下限値_値　転送
            LabelNodeCondChannel0PermittedMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);

            // Uses MouseClick rather than Click so the handler can tell which button was pressed.
            LabelNodeCondChannel0PermittedMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelNodeCondChannel0PermittedMin_MouseClick);
        }

        /// <summary>
        /// Only a left click opens the editor; a right click leaves the label as it is.
        /// </summary>
        private void LabelNodeCondChannel0PermittedMin_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Creat_TextBoxNodeCondChannel0PermittedMin();
                    // Hidden after the TextBox is created at the same position; the commit handler
                    // makes it visible again.
                    LabelNodeCondChannel0PermittedMin.Visible = false;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        // 下限値_作成
        private void Creat_TextBoxNodeCondChannel0PermittedMin()
        {
            // Same guard as for the upper limit: one editor at a time on the panel.
            if (TextBoxNodeCondChannel0PermittedMin != null) { TextBoxNodeCondChannel0PermittedMin.Dispose(); }

            // 下限値_作成
            TextBoxNodeCondChannel0PermittedMin = new System.Windows.Forms.TextBox();
            PanelConditionChannel0.Controls.Add(TextBoxNodeCondChannel0PermittedMin);

            // テキストボックス位置
            TextBoxNodeCondChannel0PermittedMin.Location = new System.Drawing.Point((int)(163f * MagnifXMainWindow), (int)(125f * MagnifYMainWindow));
            // Same 70 by 20 design size as the upper-limit editor, placed 20 units lower to match
            // the lower-limit label.
            TextBoxNodeCondChannel0PermittedMin.Size = new System.Drawing.Size((int)(70f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            TextBoxNodeCondChannel0PermittedMin.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);

            // 下限値_値　転送
            TextBoxNodeCondChannel0PermittedMin.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMin.ToString();

            // Brought to front after the text is set, so the editor covers the hidden label's
            // area.
            TextBoxNodeCondChannel0PermittedMin.BringToFront();
            TextBoxNodeCondChannel0PermittedMin.Focus();

            // Attached once per newly created TextBox.
            TextBoxNodeCondChannel0PermittedMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxNodeCondChannel0PermittedMin_MouseDoubleClick);

        }

        /// <summary>
        /// Mirrors the upper-limit handler for PermittedMin: left commits, every other double-click
        /// cancels, and both end with the label restored and the editor disposed.
        /// </summary>
        private void TextBoxNodeCondChannel0PermittedMin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double WorkDouble = 0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:

                    // A failed parse keeps the stored lower limit; nothing checks it against
                    // PermittedMax.
                    if (double.TryParse(TextBoxNodeCondChannel0PermittedMin.Text, out WorkDouble) == true)
                    {
                        // 下限値_値　転送
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMin = WorkDouble;
                    }

                    // Marked as changed even if the text did not parse.
                    PDAT_M2Parameter.ChangeMade = true;

                    break;

                // Empty on purpose: execution continues to the refresh below, discarding the typed
                // text.
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            // 下限値_値　転送
            LabelNodeCondChannel0PermittedMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);

            // The label shows the stored value, so after a cancel it still reads the old limit.
            LabelNodeCondChannel0PermittedMin.Visible = true;
            // After this the field still references a disposed control, and the next Creat call
            // disposes it again before replacing it.
            TextBoxNodeCondChannel0PermittedMin.Dispose();
        }
        #endregion

        #region 規格-管理規格-測定条件-単位
        // 単位_作成
        private void Creat_LabelNodeCondChannel0Unit()
        {
            // Replaces a previous unit label if layout is rebuilt.
            if (LabelNodeCondChannel0Unit != null) { LabelNodeCondChannel0Unit.Dispose(); }

            // 単位_作成
            LabelNodeCondChannel0Unit = new System.Windows.Forms.Label();
            // Sits in the left column at y 150, below the two limit rows.
            PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0Unit);

            // 位置
            LabelNodeCondChannel0Unit.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(150f * MagnifYMainWindow));
            LabelNodeCondChannel0Unit.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            // AutoSize matters because the label switches between the formatted unit and the short
            // word shown during selection.
            LabelNodeCondChannel0Unit.AutoSize = true;

            // 値
            LabelNodeCondChannel0Unit.Text = string.Format(FormatLabelNodeCondChannelUnit, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);

            // Plain Click event: the button pressed is not checked, so any click that raises Click
            // opens the unit selector.
            LabelNodeCondChannel0Unit.Click += new System.EventHandler(this.LabelNodeCondChannel0Unit_Click);
        }

        /// <summary>
        /// Opens the unit selector and shortens the label to a caption so the ComboBox at x 75 can
        /// sit beside it without covering stored text.
        /// </summary>
        private void LabelNodeCondChannel0Unit_Click(object sender, System.EventArgs e)
        {
            // Temporary caption; the formatted unit comes back only when a selection is committed.
            LabelNodeCondChannel0Unit.Text = "単位";
            // Clicking again while the selector is open disposes the old ComboBox and builds a
            // fresh one.
            Creat_ComboBoxNodeCondChannel0Unit();
        }

        // 単位_作成
        private void Creat_ComboBoxNodeCondChannel0Unit()
        {
            // Only one unit selector exists on the panel at a time.
            if (ComboBoxNodeCondChannel0Unit != null) { ComboBoxNodeCondChannel0Unit.Dispose(); }

            // 単位_作成
            ComboBoxNodeCondChannel0Unit = new System.Windows.Forms.ComboBox();
            PanelConditionChannel0.Controls.Add(ComboBoxNodeCondChannel0Unit);

            // 位置
            ComboBoxNodeCondChannel0Unit.Location = new System.Drawing.Point((int)(075f * MagnifXMainWindow), (int)(148f * MagnifYMainWindow));
            ComboBoxNodeCondChannel0Unit.Size = new System.Drawing.Size((int)(75f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            ComboBoxNodeCondChannel0Unit.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);

            // SelectionChangeCommitted fires only when the user picks an item, not when Text is
            // set in code below, so filling the control does not write the unit.
            ComboBoxNodeCondChannel0Unit.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxNodeCondChannel0Unit_SelectionChangeCommitted);
            ComboBoxNodeCondChannel0Unit.BringToFront();

            // コンボメニュー作成
            ComboBoxNodeCondChannel0Unit.Items.Clear();
            // The starting display text comes from the channel kind rather than the stored Unit,
            // and no item is selected at this point.
            ComboBoxNodeCondChannel0Unit.Text = PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind);
            // The item order defines the choices; only the item's text is stored, not its index.
            ComboBoxNodeCondChannel0Unit.Items.Add("度C");
            ComboBoxNodeCondChannel0Unit.Items.Add("kPa");
            ComboBoxNodeCondChannel0Unit.Items.Add("%RH");
            ComboBoxNodeCondChannel0Unit.Items.Add("l/m");
            ComboBoxNodeCondChannel0Unit.Items.Add("mA");
            ComboBoxNodeCondChannel0Unit.Items.Add("G");
            ComboBoxNodeCondChannel0Unit.Items.Add("度");
            // A placeholder entry that stores this dash text as the unit if chosen.
            ComboBoxNodeCondChannel0Unit.Items.Add("－－");
            ComboBoxNodeCondChannel0Unit.Items.Add("度C");
            ComboBoxNodeCondChannel0Unit.Items.Add("kPa");
            ComboBoxNodeCondChannel0Unit.Items.Add("%RH");
            ComboBoxNodeCondChannel0Unit.Items.Add("l/m");
            ComboBoxNodeCondChannel0Unit.Items.Add("PPM");
            // Identical texts store identical unit strings, so choosing either duplicate gives the
            // same result.
            ComboBoxNodeCondChannel0Unit.Items.Add("PPM");
            // Choosing this entry stores a unit made only of spaces.
            ComboBoxNodeCondChannel0Unit.Items.Add("  ");
        }

        /// <summary>
        /// Commits the chosen unit into Channel0.Unit, then rebuilds every label whose format
        /// includes the unit so none shows the old one.
        /// </summary>
        private void ComboBoxNodeCondChannel0Unit_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // 値
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit = ComboBoxNodeCondChannel0Unit.Items[ComboBoxNodeCondChannel0Unit.SelectedIndex].ToString();
            // Restores the formatted unit caption in place of the temporary word.
            LabelNodeCondChannel0Unit.Text = string.Format(FormatLabelNodeCondChannelUnit, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);

            // The display range and alarm limit labels each embed the unit through the
            // channel-kind format, so all four are reformatted with the new unit.
            LabelNodeCondChannel0DisplayMax.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
            LabelNodeCondChannel0DisplayMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.DisplayMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
            LabelNodeCondChannel0PermittedMax.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);
            LabelNodeCondChannel0PermittedMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.PermittedMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.Unit);

            // The label was never hidden, but forcing it visible keeps it shown once the ComboBox
            // is gone.
            LabelNodeCondChannel0Unit.Visible = true;
            // Disposing removes the selector from the panel; if the user never commits a choice,
            // the selector stays open.
            ComboBoxNodeCondChannel0Unit.Dispose();
        }
        #endregion

        #region 規格-管理規格-測定条件-ADCA値
        // ADCA値_作成
        private void Creat_LabelNodeCondChannel0ADCA()
        {
            // Rebuilds the ADCA label, discarding any earlier one.
            if (LabelNodeCondChannel0ADCA != null) { LabelNodeCondChannel0ADCA.Dispose(); }

            // ADCA値_作成
            LabelNodeCondChannel0ADCA = new System.Windows.Forms.Label();
            PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0ADCA);

            // 位置
            LabelNodeCondChannel0ADCA.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(175f * MagnifYMainWindow));
            // Left column at y 175; the ADCA editor opens to its right at x 80.
            LabelNodeCondChannel0ADCA.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel0ADCA.AutoSize = true;

            // 値
            LabelNodeCondChannel0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCA);

            // Any click opens the editor; the label stays visible beside it.
            LabelNodeCondChannel0ADCA.Click += new System.EventHandler(this.LabelNodeCondChannel0ADCA_Click);
        }

        /// <summary>
        /// Creates the editor first, then shortens the label to its caption so the value does not
        /// appear twice.
        /// </summary>
        private void LabelNodeCondChannel0ADCA_Click(object sender, System.EventArgs e)
        {
            Creat_TextBoxNodeCondChannel0ADCA();
            // The numeric text is put back only when the editor is closed by a double-click.
            LabelNodeCondChannel0ADCA.Text = NameLabelNodeCondChannelADCA;
        }

        // ADCA値_作成
        private void Creat_TextBoxNodeCondChannel0ADCA()
        {
            // Only one ADCA editor exists at a time.
            if (TextBoxNodeCondChannel0ADCA != null) { TextBoxNodeCondChannel0ADCA.Dispose(); }

            // ADCA値_作成
            TextBoxNodeCondChannel0ADCA = new System.Windows.Forms.TextBox();
            PanelConditionChannel0.Controls.Add(TextBoxNodeCondChannel0ADCA);

            // 位置
            TextBoxNodeCondChannel0ADCA.Location = new System.Drawing.Point((int)(80f * MagnifXMainWindow), (int)(175f * MagnifYMainWindow));
            // Wider than the limit editors (100 design units) to fit eight decimals.
            TextBoxNodeCondChannel0ADCA.Size = new System.Drawing.Size((int)(100f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            TextBoxNodeCondChannel0ADCA.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);

            // ADCA値_値　転送
            TextBoxNodeCondChannel0ADCA.Text = string.Format("{0:0.00000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCA);

            // Brought in front so it is not covered by the auto-sized label that shares the row.
            TextBoxNodeCondChannel0ADCA.BringToFront();
            TextBoxNodeCondChannel0ADCA.Focus();

            // One subscription per new TextBox.
            TextBoxNodeCondChannel0ADCA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxNodeCondChannel0ADCA_MouseDoubleClick);
        }

        /// <summary>
        /// Closes the ADCA editor: left double-click stores a parsed value and sets ChangeMade, and
        /// other buttons cancel. Both paths reformat the label.
        /// </summary>
        private void TextBoxNodeCondChannel0ADCA_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double WorkDoble = 0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // ADCA値_値　転送
                    if (double.TryParse(TextBoxNodeCondChannel0ADCA.Text, out WorkDoble) == true)
                    {
                        // Kept unchanged when the text does not parse as a double.
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCA = WorkDoble;
                    }

                    // Set even when the parse failed, so the document is marked modified after any
                    // left double-click.
                    PDAT_M2Parameter.ChangeMade = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            // ADCA値_値　転送
            LabelNodeCondChannel0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCA);

            // The label was not hidden, so only the editor needs removing.
            TextBoxNodeCondChannel0ADCA.Dispose();
        }
        #endregion

        #region 規格-管理規格-測定条件-ADCB値
        // ADCB値_作成
        private void Creat_LabelNodeCondChannel0ADCB()
        {
            // Rebuilds the ADCB label, one row (20 units) below ADCA.
            if (LabelNodeCondChannel0ADCB != null) { LabelNodeCondChannel0ADCB.Dispose(); }

            // ADCB値_作成
            LabelNodeCondChannel0ADCB = new System.Windows.Forms.Label();
            PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0ADCB);

            // 位置
            LabelNodeCondChannel0ADCB.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(195f * MagnifYMainWindow));
            LabelNodeCondChannel0ADCB.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel0ADCB.AutoSize = true;

            // 値
            LabelNodeCondChannel0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCB);

            // Any click opens the editor, as for ADCA.
            LabelNodeCondChannel0ADCB.Click += new System.EventHandler(this.LabelNodeCondChannel0ADCB_Click);
        }

        /// <summary>
        /// Opens the ADCB editor, then swaps the label text for its caption.
        /// </summary>
        private void LabelNodeCondChannel0ADCB_Click(object sender, System.EventArgs e)
        {
            Creat_TextBoxNodeCondChannel0ADCB();
            LabelNodeCondChannel0ADCB.Text = NameLabelNodeCondChannelADCB;
        }

        // ADCB値_作成
        private void Creat_TextBoxNodeCondChannel0ADCB()
        {
            // Keeps a single ADCB editor on the panel.
            if (TextBoxNodeCondChannel0ADCB != null) { TextBoxNodeCondChannel0ADCB.Dispose(); }

            // ADCB値_作成
            TextBoxNodeCondChannel0ADCB = new System.Windows.Forms.TextBox();
            PanelConditionChannel0.Controls.Add(TextBoxNodeCondChannel0ADCB);

            // 位置
            TextBoxNodeCondChannel0ADCB.Location = new System.Drawing.Point((int)(80f * MagnifXMainWindow), (int)(195f * MagnifYMainWindow));
            TextBoxNodeCondChannel0ADCB.Size = new System.Drawing.Size((int)(100f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            TextBoxNodeCondChannel0ADCB.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);

            // ADCB値_値　転送
            TextBoxNodeCondChannel0ADCB.Text = string.Format("{0:0.000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCB);

            // Raised above the label that shares the row.
            TextBoxNodeCondChannel0ADCB.BringToFront();
            TextBoxNodeCondChannel0ADCB.Focus();

            // Attached once per new editor instance.
            TextBoxNodeCondChannel0ADCB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxNodeCondChannel0ADCB_MouseDoubleClick);
        }

        /// <summary>
        /// Left double-click stores the parsed ADCB and sets ChangeMade; any other button only
        /// restores the label.
        /// </summary>
        private void TextBoxNodeCondChannel0ADCB_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double WorkDoble = 0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // ADCB値_値　転送
                    if (double.TryParse(TextBoxNodeCondChannel0ADCB.Text, out WorkDoble) == true)
                    {
                        // Only a successful parse replaces the stored coefficient.
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCB = WorkDoble;
                    }

                    // Flag set regardless of the parse result.
                    PDAT_M2Parameter.ChangeMade = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            // ADCB値_値　転送
            LabelNodeCondChannel0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.ADCB);

            // Removes the editor; the label was left visible throughout.
            TextBoxNodeCondChannel0ADCB.Dispose();
        }
        #endregion

        #region 規格-測定条件-移動平均数
        /// <summary>
        /// Builds the moving-average count label at y 220, the lowest row in this panel.
        /// </summary>
        private void Creat_LabelNodeCondChannel0AveragePoint()
        {
            if (LabelNodeCondChannel0AveragePoint != null) { LabelNodeCondChannel0AveragePoint.Dispose(); }

            // 移動平均数_作成
            LabelNodeCondChannel0AveragePoint = new System.Windows.Forms.Label();
            PanelConditionChannel0.Controls.Add(LabelNodeCondChannel0AveragePoint);

            // 位置
            LabelNodeCondChannel0AveragePoint.Location = new System.Drawing.Point((int)(5f * MagnifXMainWindow), (int)(220f * MagnifYMainWindow));
            LabelNodeCondChannel0AveragePoint.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel0AveragePoint.AutoSize = true;

            // 値
            LabelNodeCondChannel0AveragePoint.Text = string.Format(FormatLabelNodeCondChannelAveragePoint, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.AveragePoint);

            // Explicitly visible; this label is never hidden while its editor is open.
            LabelNodeCondChannel0AveragePoint.Visible = true;

            // Any click on the label opens the count editor.
            LabelNodeCondChannel0AveragePoint.Click += new System.EventHandler(this.LabelNodeCondChannel0AveragePoint_Click);
        }

        /// <summary>
        /// Replaces the value with its caption first, then opens the editor to the right at x 95.
        /// </summary>
        private void LabelNodeCondChannel0AveragePoint_Click(object sender, System.EventArgs e)
        {
            LabelNodeCondChannel0AveragePoint.Text = NameLabelNodeCondChannelAveragePoint;
            Creat_TextBoxNodeCondChannel0AveragePoint();
        }

        /// <summary>
        /// Builds the count editor. Unlike the other editors it is neither brought to front nor
        /// focused, so the user must click into it before typing.
        /// </summary>
        private void Creat_TextBoxNodeCondChannel0AveragePoint()
        {
            // Removes an earlier count editor if one is open.
            if (TextBoxNodeCondChannel0AveragePoint != null) { TextBoxNodeCondChannel0AveragePoint.Dispose(); }

            // 移動平均数_作成
            TextBoxNodeCondChannel0AveragePoint = new System.Windows.Forms.TextBox();
            PanelConditionChannel0.Controls.Add(TextBoxNodeCondChannel0AveragePoint);

            // 位置　移動平均数_値　転送
            TextBoxNodeCondChannel0AveragePoint.Location = new System.Drawing.Point((int)(95f * MagnifXMainWindow), (int)(218f * MagnifYMainWindow));
            TextBoxNodeCondChannel0AveragePoint.Size = new System.Drawing.Size((int)(70f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            TextBoxNodeCondChannel0AveragePoint.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize);

            // The text comes from the TextBox format string, which can differ from the label's
            // format.
            TextBoxNodeCondChannel0AveragePoint.Text = string.Format(FormatTextBoxNodeCondChannelAveragePoint, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.AveragePoint);
            // Attached once to each new TextBox.
            TextBoxNodeCondChannel0AveragePoint.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxNodeCondChannel0AveragePoint_MouseDoubleClick);
        }

        /// <summary>
        /// Closes the count editor. A left double-click stores an integer count and sets
        /// ChangeMade, and any other button cancels; the label is then reformatted and the editor
        /// disposed.
        /// </summary>
        private void TextBoxNodeCondChannel0AveragePoint_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    int WorkInt = 0;

                    // Integer parse only: text such as "4.0" or "4.5" fails and leaves the stored
                    // count unchanged. Zero and negative numbers parse and are stored as they are.
                    if (int.TryParse(TextBoxNodeCondChannel0AveragePoint.Text, out WorkInt) == true)
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.AveragePoint = WorkInt;
                    }

                    // Marked as changed even if nothing was stored.
                    PDAT_M2Parameter.ChangeMade = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            // Puts the formatted value back in place of the caption set when the editor opened.
            LabelNodeCondChannel0AveragePoint.Text = string.Format(FormatLabelNodeCondChannelAveragePoint, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel0.AveragePoint);
            // The label stayed visible, so disposing the editor is the only cleanup needed.
            TextBoxNodeCondChannel0AveragePoint.Dispose();
        }
        #endregion
    }
}
