/*
 * Builds and edits the Channel 1 part of a node's condition panel: the display and permitted
 * maximum and minimum, the unit, and the ADCA and ADCB coefficients of the currently selected
 * remote. Each value is shown in a label on PanelConditionChannel1. Clicking the label puts an
 * editor over it: a text box for numbers or a combo box for the unit. Committing the editor writes
 * the value into PDAT_M2Parameter.Remote[SelectedRemote].Channel1, sets ChangeMade, refreshes the
 * label text and disposes the editor. Every position, size and font size is multiplied by the
 * form's magnification factors, so the layout scales with the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LPR2430ERAV2;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        #region 下限値
        /// <summary>
        /// Creates the fixed caption for the minimum row. It sits at x=5 on the y=125 row, which it
        /// shares with the DisplayMin and PermittedMin values. Unlike the value labels it gets no
        /// click handler, so it cannot be edited.
        /// </summary>
        private void Creat_LabelNodeCondChannel1MinValue()
        {
            // The label field holds at most one live control. Disposing the previous one first
            // also takes it off the panel, so calling this again rebuilds the label without
            // leaving a duplicate behind.
            if (LabelNodeCondChannel1MinValue != null)
            {
                LabelNodeCondChannel1MinValue.Dispose();
            }
            LabelNodeCondChannel1MinValue = new Label();
            PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1MinValue);
            // The design coordinates are for a magnification of 1 and are cast to int, which
            // truncates. For example, with MagnifYMainWindow = 1.5 the y value 125 becomes 187.5
            // and is placed at 187.
            LabelNodeCondChannel1MinValue.Location = new Point((int)(5f * MagnifXMainWindow), (int)(125f * MagnifYMainWindow));
            LabelNodeCondChannel1MinValue.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel1MinValue.AutoSize = true;
            LabelNodeCondChannel1MinValue.Text = NameLabelNodeCondChannelMinValue;
        }
        #endregion

        #region 最大値
        /// <summary>
        /// Shows the display maximum at column x=83 on the y=105 row, directly above DisplayMin.
        /// PermittedMax sits to its right at x=163. The same field is read back by the edit
        /// handlers below, so this must run before the label can be clicked or refreshed.
        /// </summary>
        private void Creat_LabelNodeCondChannel1DisplayMax()
        {
            if (LabelNodeCondChannel1DisplayMax != null)
            {
                LabelNodeCondChannel1DisplayMax.Dispose();
            }
            LabelNodeCondChannel1DisplayMax = new Label();
            PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1DisplayMax);
            LabelNodeCondChannel1DisplayMax.Location = new Point((int) (83f * MagnifXMainWindow), (int) (105f * MagnifYMainWindow));
            LabelNodeCondChannel1DisplayMax.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel1DisplayMax.AutoSize = true;
            // The format string depends on the channel kind. Argument {0} is the numeric value and
            // {1} is the stored unit string, so changing either the value or the unit requires
            // this text to be rebuilt.
            LabelNodeCondChannel1DisplayMax.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            // The handler is attached only to the new label. A disposed predecessor takes its
            // subscription with it, so clicks are never handled twice.
            LabelNodeCondChannel1DisplayMax.MouseClick += new MouseEventHandler(this.LabelNodeCondChannel1DisplayMax_MouseClick);
        }
        /// <summary>
        /// A left click swaps the label for an editable text box in the same place. The label is
        /// hidden rather than disposed, so the commit handler can restore it. A right click, like
        /// any other button, does nothing.
        /// </summary>
        private void LabelNodeCondChannel1DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondChannel1DisplayMax();
                    LabelNodeCondChannel1DisplayMax.Visible = false;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Builds the editor for DisplayMax at exactly the label's scaled position, 70×20 design
        /// units. BringToFront keeps it above any sibling controls on the panel. Any editor left
        /// over from an earlier click that was never committed is disposed first.
        /// </summary>
        private void Creat_TextBoxNodeCondChannel1DisplayMax()
        {
            if (TextBoxNodeCondChannel1DisplayMax != null)
            {
                TextBoxNodeCondChannel1DisplayMax.Dispose();
            }
            TextBoxNodeCondChannel1DisplayMax = new TextBox();
            PanelConditionChannel1.Controls.Add(TextBoxNodeCondChannel1DisplayMax);
            TextBoxNodeCondChannel1DisplayMax.Location = new Point((int)(83f * MagnifXMainWindow), (int)(105f * MagnifYMainWindow));
            TextBoxNodeCondChannel1DisplayMax.Size = new Size((int)(70f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            TextBoxNodeCondChannel1DisplayMax.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            TextBoxNodeCondChannel1DisplayMax.BringToFront();
            TextBoxNodeCondChannel1DisplayMax.Focus();
            // The current value is written with double.ToString, which uses the current culture.
            // This matches the culture-sensitive double.TryParse used on commit, so an unedited
            // value parses back cleanly.
            TextBoxNodeCondChannel1DisplayMax.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMax.ToString();
            TextBoxNodeCondChannel1DisplayMax.MouseDoubleClick += new MouseEventHandler(this.TextBoxNodeCondChannel1DisplayMax_MouseDoubleClick);
        }
        /// <summary>
        /// Editing is committed by double-clicking inside the text box, not by pressing Enter or
        /// leaving it. With the left button, valid text is stored. With any other button the stored
        /// value stays as it was. In both cases the label is rebuilt from the stored value, shown
        /// again, and the text box is disposed.
        /// </summary>
        private void TextBoxNodeCondChannel1DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Value = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // If parsing fails, for example for "abc" or an empty box, DisplayMax is left
                    // unchanged. The label then shows the old value again.
                    if (double.TryParse(TextBoxNodeCondChannel1DisplayMax.Text, out Value))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMax = Value;
                    }
                    // This is set on every left-button commit, even when the text did not parse or
                    // the value did not change.
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                // A right double-click works as cancel: nothing is stored and ChangeMade is not
                // touched, but the code after the switch still closes the editor.
                case MouseButtons.Right:
                    break;
            }
            // The text is rebuilt from the parameter store rather than from the text box, so what
            // the label shows is always the stored value.
            LabelNodeCondChannel1DisplayMax.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1DisplayMax.Visible = true;
            TextBoxNodeCondChannel1DisplayMax.Dispose();
        }
        #endregion

        #region 最小値
        /// <summary>
        /// Same label-then-editor pattern as DisplayMax, for the display minimum at x=83 on the
        /// y=125 row, under the maximum.
        /// </summary>
        private void Creat_LabelNodeCondChannel1DisplayMin()
        {
            if (LabelNodeCondChannel1DisplayMin != null)
            {
                LabelNodeCondChannel1DisplayMin.Dispose();
            }
            LabelNodeCondChannel1DisplayMin = new Label();
            PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1DisplayMin);
            LabelNodeCondChannel1DisplayMin.Location = new Point((int)(83f * MagnifXMainWindow), (int)(125f * MagnifYMainWindow));
            LabelNodeCondChannel1DisplayMin.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel1DisplayMin.AutoSize = true;
            LabelNodeCondChannel1DisplayMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1DisplayMin.MouseClick += new MouseEventHandler(this.LabelNodeCondChannel1DisplayMin_MouseClick);
        }
        /// <summary>
        /// A left click opens the DisplayMin editor and hides the label. Other buttons are ignored.
        /// </summary>
        private void LabelNodeCondChannel1DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondChannel1DisplayMin();
                    LabelNodeCondChannel1DisplayMin.Visible = false;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Editor for DisplayMin. It is placed at the label's spot and filled with the stored value
        /// in the current culture's format, the same as the maximum's editor.
        /// </summary>
        private void Creat_TextBoxNodeCondChannel1DisplayMin()
        {
            if (TextBoxNodeCondChannel1DisplayMin != null)
            {
                TextBoxNodeCondChannel1DisplayMin.Dispose();
            }
            TextBoxNodeCondChannel1DisplayMin = new TextBox();
            PanelConditionChannel1.Controls.Add(TextBoxNodeCondChannel1DisplayMin);
            TextBoxNodeCondChannel1DisplayMin.Location = new Point((int)(83f * MagnifXMainWindow), (int)(125f * MagnifYMainWindow));
            TextBoxNodeCondChannel1DisplayMin.Size = new Size((int)(70f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            TextBoxNodeCondChannel1DisplayMin.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            TextBoxNodeCondChannel1DisplayMin.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMin.ToString();
            TextBoxNodeCondChannel1DisplayMin.BringToFront();
            TextBoxNodeCondChannel1DisplayMin.Focus();
            TextBoxNodeCondChannel1DisplayMin.MouseDoubleClick += new MouseEventHandler(this.TextBoxNodeCondChannel1DisplayMin_MouseDoubleClick);
        }
        /// <summary>
        /// Commit or cancel for DisplayMin, chosen by the double-click button. No check compares
        /// the new minimum against DisplayMax, so any value that parses is stored, including one
        /// larger than the maximum.
        /// </summary>
        private void TextBoxNodeCondChannel1DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Value = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(TextBoxNodeCondChannel1DisplayMin.Text, out Value))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMin = Value;
                    }
                    // As with the maximum, this is raised on a left commit whether or not the
                    // parse succeeded.
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            LabelNodeCondChannel1DisplayMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1DisplayMin.Visible = true;
            TextBoxNodeCondChannel1DisplayMin.Dispose();
        }
        #endregion

        #region 最大許容値
        /// <summary>
        /// Label for the permitted maximum, in the x=163 column on the y=105 row. It uses the same
        /// kind-based format and unit as the display limits.
        /// </summary>
        private void Creat_LabelNodeCondChannel1PermittedMax()
        {
            if (LabelNodeCondChannel1PermittedMax != null)
            {
                LabelNodeCondChannel1PermittedMax.Dispose();
            }
            LabelNodeCondChannel1PermittedMax = new Label();
            PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1PermittedMax);
            LabelNodeCondChannel1PermittedMax.Location = new Point((int)(163f * MagnifXMainWindow), (int)(105f * MagnifYMainWindow));
            LabelNodeCondChannel1PermittedMax.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel1PermittedMax.AutoSize = true;
            LabelNodeCondChannel1PermittedMax.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1PermittedMax.MouseClick += new MouseEventHandler(this.LabelNodeCondChannel1PermittedMax_MouseClick);
        }
        /// <summary>
        /// A left click opens the editor and hides the label.
        /// </summary>
        private void LabelNodeCondChannel1PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondChannel1PermittedMax();
                    LabelNodeCondChannel1PermittedMax.Visible = false;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Text box for PermittedMax, 70 design units wide, at the label's position.
        /// </summary>
        private void Creat_TextBoxNodeCondChannel1PermittedMax()
        {
            if (TextBoxNodeCondChannel1PermittedMax != null)
            {
                TextBoxNodeCondChannel1PermittedMax.Dispose();
            }
            TextBoxNodeCondChannel1PermittedMax = new TextBox();
            PanelConditionChannel1.Controls.Add(TextBoxNodeCondChannel1PermittedMax);
            TextBoxNodeCondChannel1PermittedMax.Location = new Point((int)(163f * MagnifXMainWindow), (int)(105f * MagnifYMainWindow));
            TextBoxNodeCondChannel1PermittedMax.Size = new Size((int)(70f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            TextBoxNodeCondChannel1PermittedMax.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            TextBoxNodeCondChannel1PermittedMax.BringToFront();
            TextBoxNodeCondChannel1PermittedMax.Focus();
            TextBoxNodeCondChannel1PermittedMax.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMax.ToString();
            TextBoxNodeCondChannel1PermittedMax.MouseDoubleClick += new MouseEventHandler(this.TextBoxNodeCondChannel1PermittedMax_MouseDoubleClick);
        }
        /// <summary>
        /// Left double-click stores a parsable value and flags a change. Any other button leaves
        /// the value alone. Either way the label is restored and the editor disposed.
        /// </summary>
        private void TextBoxNodeCondChannel1PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Value = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(TextBoxNodeCondChannel1PermittedMax.Text, out Value))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMax = Value;
                    }
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            LabelNodeCondChannel1PermittedMax.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1PermittedMax.Visible = true;
            TextBoxNodeCondChannel1PermittedMax.Dispose();
        }
        #endregion

        #region 最小許容値
        /// <summary>
        /// Label for the permitted minimum, at x=163 on the y=125 row. The four numeric values form
        /// a two-by-two grid: display and permitted columns, maximum and minimum rows.
        /// </summary>
        private void Creat_LabelNodeCondChannel1PermittedMin()
        {
            if (LabelNodeCondChannel1PermittedMin != null)
            {
                LabelNodeCondChannel1PermittedMin.Dispose();
            }
            LabelNodeCondChannel1PermittedMin = new Label();
            PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1PermittedMin);
            LabelNodeCondChannel1PermittedMin.Location = new Point((int)(163f * MagnifXMainWindow), (int)(125f * MagnifYMainWindow));
            LabelNodeCondChannel1PermittedMin.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel1PermittedMin.AutoSize = true;
            LabelNodeCondChannel1PermittedMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1PermittedMin.MouseClick += new MouseEventHandler(this.LabelNodeCondChannel1PermittedMin_MouseClick);
        }
        /// <summary>
        /// A left click starts editing PermittedMin.
        /// </summary>
        private void LabelNodeCondChannel1PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondChannel1PermittedMin();
                    LabelNodeCondChannel1PermittedMin.Visible = false;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Text box for PermittedMin, prefilled with the stored value.
        /// </summary>
        private void Creat_TextBoxNodeCondChannel1PermittedMin()
        {
            if (TextBoxNodeCondChannel1PermittedMin != null)
            {
                TextBoxNodeCondChannel1PermittedMin.Dispose();
            }
            TextBoxNodeCondChannel1PermittedMin = new TextBox();
            PanelConditionChannel1.Controls.Add(TextBoxNodeCondChannel1PermittedMin);
            TextBoxNodeCondChannel1PermittedMin.Location = new Point((int)(163f * MagnifXMainWindow), (int)(125f * MagnifYMainWindow));
            TextBoxNodeCondChannel1PermittedMin.Size = new Size((int)(70f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            TextBoxNodeCondChannel1PermittedMin.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            TextBoxNodeCondChannel1PermittedMin.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMin.ToString();
            TextBoxNodeCondChannel1PermittedMin.BringToFront();
            TextBoxNodeCondChannel1PermittedMin.Focus();
            TextBoxNodeCondChannel1PermittedMin.MouseDoubleClick += new MouseEventHandler(this.TextBoxNodeCondChannel1PermittedMin_MouseDoubleClick);
        }
        /// <summary>
        /// Commit for PermittedMin follows the same rules as the other limits. There is no ordering
        /// check against PermittedMax or the display limits.
        /// </summary>
        private void TextBoxNodeCondChannel1PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Value = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(TextBoxNodeCondChannel1PermittedMin.Text, out Value))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMin = Value;
                    }
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            LabelNodeCondChannel1PermittedMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1PermittedMin.Visible = true;
            TextBoxNodeCondChannel1PermittedMin.Dispose();
        }
        #endregion

        #region 単位
        /// <summary>
        /// Shows the stored unit string through FormatLabelNodeCondChannelUnit, at x=5 on the y=150
        /// row. It uses the Click event rather than MouseClick, so there is no button filter as the
        /// limit labels have.
        /// </summary>
        private void Creat_LabelNodeCondChannel1Unit()
        {
            if (LabelNodeCondChannel1Unit != null)
            {
                LabelNodeCondChannel1Unit.Dispose();
            }
            LabelNodeCondChannel1Unit = new Label();
            PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1Unit);
            LabelNodeCondChannel1Unit.Location = new Point((int)(5f * MagnifXMainWindow), (int)(150f * MagnifYMainWindow));
            LabelNodeCondChannel1Unit.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel1Unit.AutoSize = true;
            // This reads the stored Unit string, whereas the combo box opened later starts with a
            // name derived from the channel kind. The two can differ.
            LabelNodeCondChannel1Unit.Text = string.Format(FormatLabelNodeCondChannelUnit, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1Unit.Click += new EventHandler(this.LabelNodeCondChannel1Unit_Click);
        }
        /// <summary>
        /// Replaces the label text with a fixed caption and opens a combo box to its right. The
        /// label stays visible, unlike the limit editors, which hide their labels.
        /// </summary>
        private void LabelNodeCondChannel1Unit_Click(object sender, EventArgs e)
        {
            LabelNodeCondChannel1Unit.Text = "単位";
            Creat_ComboBoxNodeCondChannel1Unit();
        }
        /// <summary>
        /// Creates the unit picker at x=75, y=148, just right of the caption. It lists a fixed set
        /// of unit strings and commits as soon as the user picks one.
        /// </summary>
        private void Creat_ComboBoxNodeCondChannel1Unit()
        {
            if (ComboBoxNodeCondChannel1Unit != null)
            {
                ComboBoxNodeCondChannel1Unit.Dispose();
            }
            ComboBoxNodeCondChannel1Unit = new ComboBox();
            PanelConditionChannel1.Controls.Add(ComboBoxNodeCondChannel1Unit);
            ComboBoxNodeCondChannel1Unit.Location = new Point((int)(75f * MagnifXMainWindow), (int)(148f * MagnifYMainWindow));
            ComboBoxNodeCondChannel1Unit.Size = new Size((int)(75f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            ComboBoxNodeCondChannel1Unit.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            // SelectionChangeCommitted fires only for a choice made by the user. Setting Text or
            // adding items below does not trigger it, so building the list never writes a unit.
            ComboBoxNodeCondChannel1Unit.SelectionChangeCommitted += new EventHandler(this.ComboBoxNodeCondChannel1Unit_SelectionChangeCommitted);
            ComboBoxNodeCondChannel1Unit.BringToFront();
            ComboBoxNodeCondChannel1Unit.Items.Clear();
            // The initial text comes from EnumName_Unit applied to the channel kind, not from the
            // stored Unit. Until the user picks an item, nothing is written back.
            ComboBoxNodeCondChannel1Unit.Text = PDAT_Common_Model2.PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind);
            // Fifteen entries, some repeated. Only the chosen item's string is stored, not its
            // index, so two entries with the same text give the same result.
            ComboBoxNodeCondChannel1Unit.Items.Add("度C");
            ComboBoxNodeCondChannel1Unit.Items.Add("kPa");
            ComboBoxNodeCondChannel1Unit.Items.Add("%RH");
            ComboBoxNodeCondChannel1Unit.Items.Add("l/m");
            ComboBoxNodeCondChannel1Unit.Items.Add("mA");
            ComboBoxNodeCondChannel1Unit.Items.Add("G");
            ComboBoxNodeCondChannel1Unit.Items.Add("度");
            ComboBoxNodeCondChannel1Unit.Items.Add("??");
            ComboBoxNodeCondChannel1Unit.Items.Add("度C");
            ComboBoxNodeCondChannel1Unit.Items.Add("kPa");
            ComboBoxNodeCondChannel1Unit.Items.Add("%RH");
            ComboBoxNodeCondChannel1Unit.Items.Add("l/m");
            ComboBoxNodeCondChannel1Unit.Items.Add("PPM");
            ComboBoxNodeCondChannel1Unit.Items.Add("PPM");
            ComboBoxNodeCondChannel1Unit.Items.Add("  ");

        }
        /// <summary>
        /// Stores the text of the picked item as the channel's unit. It then rebuilds the unit
        /// label and all four limit labels, because each limit's text includes the unit. This
        /// requires those four labels to exist already. Unlike the numeric editors, it does not set
        /// ChangeMade.
        /// </summary>
        private void ComboBoxNodeCondChannel1Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit = ComboBoxNodeCondChannel1Unit.Items[ComboBoxNodeCondChannel1Unit.SelectedIndex].ToString();
            LabelNodeCondChannel1Unit.Text = string.Format(FormatLabelNodeCondChannelUnit, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            // The kind-based format is fetched again for each label. Only the unit has changed, so
            // the numbers shown stay the same.
            LabelNodeCondChannel1DisplayMax.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1DisplayMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.DisplayMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1PermittedMax.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMax, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1PermittedMin.Text = string.Format(PDAT_Common_Model2.PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Kind), PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.PermittedMin, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.Unit);
            LabelNodeCondChannel1Unit.Visible = true;
            // The combo box is disposed inside its own event handler once the unit is stored. If
            // no item is ever committed, the combo box stays open and the caption stays in place
            // of the unit text.
            ComboBoxNodeCondChannel1Unit.Dispose();
        }
        #endregion

        #region ADCA値
        /// <summary>
        /// Shows the ADCA coefficient at x=5 on the y=175 row, with eight fixed decimal places. For
        /// example, 0.5 appears as 0.50000000.
        /// </summary>
        private void Creat_LabelNodeCondChannel1ADCA()
        {
            if (LabelNodeCondChannel1ADCA != null)
            {
                LabelNodeCondChannel1ADCA.Dispose();
            }
            LabelNodeCondChannel1ADCA = new Label();
            PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1ADCA);
            LabelNodeCondChannel1ADCA.Location = new Point((int)(5f * MagnifXMainWindow), (int)(175f * MagnifYMainWindow));
            LabelNodeCondChannel1ADCA.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel1ADCA.AutoSize = true;
            // The "0.00000000" custom format rounds to eight decimals and keeps trailing zeros, so
            // the width of the shown value stays steady.
            LabelNodeCondChannel1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCA);
            LabelNodeCondChannel1ADCA.Click += new EventHandler(this.LabelNodeCondChannel1ADCA_Click);
        }
        /// <summary>
        /// The text box is created first, then the label text is replaced by the plain caption. The
        /// label is not hidden: the wider text box is laid over the part of the label where the
        /// number was.
        /// </summary>
        private void LabelNodeCondChannel1ADCA_Click(object sender, EventArgs e)
        {
            Creat_TextBoxNodeCondChannel1ADCA();
            LabelNodeCondChannel1ADCA.Text = NameLabelNodeCondChannelADCA;
        }
        /// <summary>
        /// Editor for ADCA at x=80, 100 design units wide to fit eight decimals. It follows the
        /// same dispose-then-create rule as the other editors.
        /// </summary>
        private void Creat_TextBoxNodeCondChannel1ADCA()
        {
            if (TextBoxNodeCondChannel1ADCA != null)
            {
                TextBoxNodeCondChannel1ADCA.Dispose();
            }
            TextBoxNodeCondChannel1ADCA = new TextBox();
            PanelConditionChannel1.Controls.Add(TextBoxNodeCondChannel1ADCA);
            TextBoxNodeCondChannel1ADCA.Location = new Point((int)(80f * MagnifXMainWindow), (int)(175f * MagnifYMainWindow));
            TextBoxNodeCondChannel1ADCA.Size = new Size((int)(100f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            TextBoxNodeCondChannel1ADCA.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            // The prefilled text is rounded to eight decimals. Committing without editing stores
            // that rounded number. For example, 0.123456789 is shown as 0.12345679, and that is
            // the value saved.
            TextBoxNodeCondChannel1ADCA.Text = string.Format("{0:0.00000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCA);
            TextBoxNodeCondChannel1ADCA.BringToFront();
            TextBoxNodeCondChannel1ADCA.Focus();
            TextBoxNodeCondChannel1ADCA.MouseDoubleClick += new MouseEventHandler(this.TextBoxNodeCondChannel1ADCA_MouseDoubleClick);
        }
        /// <summary>
        /// Same commit rules as the limits: a left double-click stores a parsable value and sets
        /// ChangeMade, and any other button only closes the editor.
        /// </summary>
        private void TextBoxNodeCondChannel1ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Value = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(TextBoxNodeCondChannel1ADCA.Text, out Value))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCA = Value;
                    }
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            // Putting the formatted value back restores the label's full text. No Visible change
            // is needed, because the label was never hidden.
            LabelNodeCondChannel1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCA);

            TextBoxNodeCondChannel1ADCA.Dispose();
        }
        #endregion

        #region ADCB値
        /// <summary>
        /// Shows the ADCB coefficient at x=5 on the y=195 row, under ADCA, with six decimal places
        /// instead of eight. For example, 2 appears as 2.000000.
        /// </summary>
        private void Creat_LabelNodeCondChannel1ADCB()
        {
            if (LabelNodeCondChannel1ADCB != null)
            {
                LabelNodeCondChannel1ADCB.Dispose();
            }
            LabelNodeCondChannel1ADCB = new Label();
            PanelConditionChannel1.Controls.Add(LabelNodeCondChannel1ADCB);
            LabelNodeCondChannel1ADCB.Location = new Point((int)(5f * MagnifXMainWindow), (int)(195f * MagnifYMainWindow));
            LabelNodeCondChannel1ADCB.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            LabelNodeCondChannel1ADCB.AutoSize = true;
            LabelNodeCondChannel1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel1.ADCB);
            LabelNodeCondChannel1ADCB.Click += new EventHandler(this.LabelNodeCondChannel1ADCB_Click);
        }
        /// <summary>
        /// Opens the ADCB editor, then swaps the label text for the plain caption. The order is the
        /// same as in the ADCA click handler.
        /// </summary>
        private void LabelNodeCondChannel1ADCB_Click(object sender, EventArgs e)
        {
            Creat_TextBoxNodeCondChannel1ADCB();
            LabelNodeCondChannel1ADCB.Text = NameLabelNodeCondChannelADCB;
        }
        #endregion
    } 
}
