/*
 * Builds and edits the channel-2 condition panel of the measure form. It places labels on
 * PanelConditionChannel2 for channel info, location, display and permitted max/min values, and
 * unit, at design coordinates scaled by the window magnification factors. Editing follows one
 * pattern: a left click on a label creates a TextBox, or a ComboBox for the unit, prefilled from
 * Channel2 of the selected remote. A double-click on that box writes the value back, sets
 * PDAT_M2Parameter.ChangeMade, refreshes the label and disposes the box. Every read and write goes
 * through PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2, so SelectedRemote
 * must index a valid remote before any Creat_ method or handler runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model2;


namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        // -----------------------------------
        private void TextBoxNodeCondChannel2Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            switch (e.Button)
            {
                // Only a left double-click can commit. Any other button falls through to the label
                // refresh and Dispose after the switch, so it closes the editor and drops the
                // typed text.
                case MouseButtons.Left:
                    // Empty text keeps the stored ChannelInfo, so this box can never clear the
                    // value to an empty string.
                    if (TextBoxNodeCondChannel2Info.Text != "")
                    {
                        // The raw text is stored unchanged, with no trimming or length check, so
                        // leading or trailing spaces are kept.
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelInfo = TextBoxNodeCondChannel2Info.Text;
                    }
                    // ChangeMade is set on every left double-click, even when the text was empty
                    // and nothing was stored.
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }

            // -----------------------------------
            LabelNodeCondChannel2Info.Text = string.Format(FormatLabelNodeCondChannelInfo,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelInfo);

            // -----------------------------------
            TextBoxNodeCondChannel2Info.Dispose();
        }

        // -----------------------------------
        private void Creat_LabelNodeCondChannel2Location()
        {
            // -----------------------------------
            if (LabelNodeCondChannel2Location != null)
            {
                // Disposing a WinForms control also removes it from its parent's Controls, so
                // rebuilding leaves exactly one location label on the panel.
                LabelNodeCondChannel2Location.Dispose();
            }

            // A new Label is created on each call, so the MouseClick handler attached at the end
            // is wired once per instance and never stacks up.
            LabelNodeCondChannel2Location = new Label();
            // The label is added to the panel before it is styled. Its Location is relative to
            // PanelConditionChannel2, not to the form.
            PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2Location);

            // Design coordinates are multiplied by the magnification factors and truncated by the
            // int cast. With MagnifXMainWindow 1.5, the x of 5 becomes 7.5 and then 7.
            LabelNodeCondChannel2Location.Location = new Point((int)(5.0F * MagnifXMainWindow),
                                                                (int)(60 * MagnifYMainWindow));
            // Font size scales only by MagnifFontSize, separately from the X and Y factors. For
            // example, 10 × 1.2 gives a 12 pt font.
            LabelNodeCondChannel2Location.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);

            // AutoSize lets the label width follow the formatted text, whose length depends on the
            // stored location string.
            LabelNodeCondChannel2Location.AutoSize = true;
            LabelNodeCondChannel2Location.BringToFront();

            // FormatLabelNodeCondChannelLocation receives the stored ChannelLocation as argument
            // 0. The double-click handler repeats this same call to restore the label after
            // editing.
            LabelNodeCondChannel2Location.Text = string.Format(FormatLabelNodeCondChannelLocation,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelLocation);

            // Clicking this label is the only way into the location editor.
            LabelNodeCondChannel2Location.MouseClick += LabelNodeCondChannel2Location_MouseClick;
        }

        // -----------------------------------
        private void LabelNodeCondChannel2Location_MouseClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            switch (e.Button)
            {
                // A left click opens the editor. Right and other buttons are ignored.
                case MouseButtons.Left:
                    // While the editor is open, the label shows only the fixed name
                    // NameLabelNodeCondChannelLocation. The formatted text comes back when the
                    // TextBox is double-clicked.
                    LabelNodeCondChannel2Location.Text = PDAT_Model2_Measure.NameLabelNodeCondChannelLocation;
                    // This label stays visible, unlike the max/min value labels, because the
                    // TextBox sits to its right at x 105 rather than on top of it.
                    Creat_TextBoxNodeCondChannel2Location();
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }
        }

        // -----------------------------------
        private void Creat_TextBoxNodeCondChannel2Location()
        {
            // -----------------------------------
            if (TextBoxNodeCondChannel2Location != null)
            {
                // Clears a box left open by an earlier click. After a commit, the field still
                // refers to the box already disposed, and that reference is disposed again here
                // before being replaced.
                TextBoxNodeCondChannel2Location.Dispose();
            }

            TextBoxNodeCondChannel2Location = new TextBox();
            // The box shares the panel with its label, so both use panel-relative coordinates.
            PanelConditionChannel2.Controls.Add(TextBoxNodeCondChannel2Location);

            // The y of 58 sits two design units above the label's y of 60.
            TextBoxNodeCondChannel2Location.Location = new Point((int)(105.0F * MagnifXMainWindow),
                                                             (int)(58.0F * MagnifYMainWindow));
            // The box is 150 by 20 design units. With factors 1.5 and 1.25 it becomes 225 by 25
            // pixels.
            TextBoxNodeCondChannel2Location.Size = new Size((int)(150.0F * MagnifXMainWindow),
                                                             (int)(20.0F * MagnifYMainWindow));

            TextBoxNodeCondChannel2Location.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            // The box is prefilled with the raw ChannelLocation, not the formatted label text.
            // Committing without typing therefore stores the same value again.
            TextBoxNodeCondChannel2Location.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelLocation;

            // BringToFront and then Focus make the new box topmost on the panel and ready for
            // typing.
            TextBoxNodeCondChannel2Location.BringToFront();
            TextBoxNodeCondChannel2Location.Focus();

            // Commit is tied to a mouse double-click on the box. No key event is attached here, so
            // pressing Enter alone does not store anything.
            TextBoxNodeCondChannel2Location.MouseDoubleClick += TextBoxNodeCondChannel2Location_MouseDoubleClick;
        }

        // -----------------------------------
        private void TextBoxNodeCondChannel2Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            switch (e.Button)
            {
                // Same rule as the info box: only a left double-click stores. Every button still
                // reaches the refresh and Dispose below.
                case MouseButtons.Left:
                    // Empty text keeps the stored ChannelLocation unchanged.
                    if (TextBoxNodeCondChannel2Location.Text != "")
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelLocation = TextBoxNodeCondChannel2Location.Text;
                    }
                    // ChangeMade is set even when nothing was stored because the box was empty.
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }

            // -----------------------------------
            LabelNodeCondChannel2Location.Text = string.Format(FormatLabelNodeCondChannelLocation,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.ChannelLocation);

            // -----------------------------------
            TextBoxNodeCondChannel2Location.Dispose();
        }

        // -----------------------------------
        private void Creat_LabelNodeCondChannel2MaxMin()
        {
            // -----------------------------------
            if (LabelNodeCondChannel2MaxMin != null)
            {
                // Replaces any earlier header label so that rebuilding the panel does not leave
                // duplicates.
                LabelNodeCondChannel2MaxMin.Dispose();
            }
            // No click handler is attached to this label or to the MaxValue and MinValue captions,
            // so these three labels are fixed captions and cannot be edited.
            LabelNodeCondChannel2MaxMin = new Label();
            PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2MaxMin);

            // This header sits at (63, 85) above the value grid. Row captions are at x 5, and
            // values at x 83 (display) and x 163 (permitted), on rows y 105 (max) and y 125 (min).
            LabelNodeCondChannel2MaxMin.Location = new Point((int)(63.0F * MagnifXMainWindow),
                                                             (int)(85.0F * MagnifYMainWindow));
            LabelNodeCondChannel2MaxMin.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            LabelNodeCondChannel2MaxMin.AutoSize = true;

            // The caption comes from a static constant, not from Channel2 data, so it is the same
            // for every remote.
            LabelNodeCondChannel2MaxMin.Text = PDAT_Model2_Measure.NameLabelNodeCondChannelMaxMin;
        }

        // -----------------------------------
        private void Creat_LabelNodeCondChannel2MaxValue()
        {
            // -----------------------------------
            if (LabelNodeCondChannel2MaxValue != null)
            {
                // Disposes the previous caption for the max row before a new one is built.
                LabelNodeCondChannel2MaxValue.Dispose();
            }
            LabelNodeCondChannel2MaxValue = new Label();
            PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2MaxValue);

            // This is the max row caption. The DisplayMax and PermittedMax values share its y of
            // 105.
            LabelNodeCondChannel2MaxValue.Location = new Point((int)(5.0F * MagnifXMainWindow),
                                                               (int)(105.0F * MagnifYMainWindow));
            LabelNodeCondChannel2MaxValue.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            LabelNodeCondChannel2MaxValue.AutoSize = true;

            // The fixed caption text does not depend on the selected remote.
            LabelNodeCondChannel2MaxValue.Text = PDAT_Model2_Measure.NameLabelNodeCondChannelMaxValue;
        }

        // -----------------------------------
        private void Creat_LabelNodeCondChannel2MinValue()
        {
            // -----------------------------------
            if (LabelNodeCondChannel2MinValue != null)
            {
                // Disposes the previous caption for the min row before a new one is built.
                LabelNodeCondChannel2MinValue.Dispose();
            }
            LabelNodeCondChannel2MinValue = new Label();
            PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2MinValue);

            // This is the min row caption. The DisplayMin and PermittedMin values share its y of
            // 125.
            LabelNodeCondChannel2MinValue.Location = new Point((int)(5.0F * MagnifXMainWindow),
                                                               (int)(125.0F * MagnifYMainWindow));
            LabelNodeCondChannel2MinValue.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            LabelNodeCondChannel2MinValue.AutoSize = true;

            // The fixed caption text does not depend on the selected remote.
            LabelNodeCondChannel2MinValue.Text = PDAT_Model2_Measure.NameLabelNodeCondChannelMinValue;
        }

        // -----------------------------------
        private void Creat_LabelNodeCondChannel2DisplayMax()
        {
            // -----------------------------------
            if (LabelNodeCondChannel2DisplayMax != null)
            {
                // Replaces any earlier DisplayMax label so that only one is on the panel.
                LabelNodeCondChannel2DisplayMax.Dispose();
            }
            LabelNodeCondChannel2DisplayMax = new Label();
            PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2DisplayMax);

            // This label and its TextBox editor use the same point (83, 105), so the editor covers
            // the label exactly.
            LabelNodeCondChannel2DisplayMax.Location = new Point((int)(83.0F * MagnifXMainWindow),
                                                                  (int)(105.0F * MagnifYMainWindow));
            LabelNodeCondChannel2DisplayMax.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            LabelNodeCondChannel2DisplayMax.AutoSize = true;

            // EnumFormat_ChannelKind picks the format string from Channel2.Kind. DisplayMax and
            // Unit are passed as arguments 0 and 1. A later change of Kind or Unit shows here only
            // when the label is rebuilt or edited.
            LabelNodeCondChannel2DisplayMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMax,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);

            // A left click on this label opens the numeric editor.
            LabelNodeCondChannel2DisplayMax.MouseClick += LabelNodeCondChannel2DisplayMax_MouseClick;
        }

        // -----------------------------------
        private void LabelNodeCondChannel2DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            switch (e.Button)
            {
                // The editor is created first and the label then hidden, because the box takes the
                // label's exact position. The double-click handler makes the label visible again.
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondChannel2DisplayMax();
                    LabelNodeCondChannel2DisplayMax.Visible = false;
                    break;

                // Right and other buttons leave the label as it is and open nothing.
                case MouseButtons.Right:
                    break;

                default:
                    break;
            }
        }

        // -----------------------------------
        private void Creat_TextBoxNodeCondChannel2DisplayMax()
        {
            // -----------------------------------
            if (TextBoxNodeCondChannel2DisplayMax != null)
            {
                // Disposes any box left from an earlier click so that only one editor exists for
                // this value.
                TextBoxNodeCondChannel2DisplayMax.Dispose();
            }
            TextBoxNodeCondChannel2DisplayMax = new TextBox();
            PanelConditionChannel2.Controls.Add(TextBoxNodeCondChannel2DisplayMax);

            TextBoxNodeCondChannel2DisplayMax.Location = new Point((int)(83.0F * MagnifXMainWindow),
                                                                    (int)(105.0F * MagnifYMainWindow));
            // The box is 70 design units wide, narrower than the 150-unit location box, because it
            // holds only a number.
            TextBoxNodeCondChannel2DisplayMax.Size = new Size((int)(70.0F * MagnifXMainWindow),
                                                              (int)(20.0F * MagnifYMainWindow));

            TextBoxNodeCondChannel2DisplayMax.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);

            // BringToFront puts the box above the hidden label and the other panel controls.
            TextBoxNodeCondChannel2DisplayMax.BringToFront();
            TextBoxNodeCondChannel2DisplayMax.Focus();

            // ToString and the handler's double.TryParse both use the current culture by default,
            // so the prefilled text parses back to the same value when committed unchanged.
            TextBoxNodeCondChannel2DisplayMax.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMax.ToString();

            // The handler is attached to this new instance only.
            TextBoxNodeCondChannel2DisplayMax.MouseDoubleClick += TextBoxNodeCondChannel2DisplayMax_MouseDoubleClick;
        }

        // -----------------------------------
        private void TextBoxNodeCondChannel2DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            double DisplayMax = 0;

            // -----------------------------------
            switch (e.Button)
            {
                // Only a left double-click tries to store. Any other button skips to the refresh
                // below and discards the typed text.
                case MouseButtons.Left:
                    // If parsing fails, for example on "abc", the stored DisplayMax is kept and
                    // the local 0 is never written. The text "250" stores 250.0.
                    if (double.TryParse(TextBoxNodeCondChannel2DisplayMax.Text, out DisplayMax))
                    {
                        // The parsed value is written straight into the shared remote data that
                        // every label in this file reads.
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMax = DisplayMax;
                    }
                    // ChangeMade is set even when parsing failed and nothing was stored.
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }

            // -----------------------------------
            LabelNodeCondChannel2DisplayMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMax,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
            // Restores the label that the click handler hid. This runs for every button, so the
            // editor never stays open after a double-click.
            LabelNodeCondChannel2DisplayMax.Visible = true;

            // -----------------------------------
            TextBoxNodeCondChannel2DisplayMax.Dispose();
        }

        // -----------------------------------
        private void Creat_LabelNodeCondChannel2DisplayMin()
        {
            // -----------------------------------
            if (LabelNodeCondChannel2DisplayMin != null)
            {
                // Replaces any earlier DisplayMin label so that only one is on the panel.
                LabelNodeCondChannel2DisplayMin.Dispose();
            }
            LabelNodeCondChannel2DisplayMin = new Label();
            PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2DisplayMin);

            // The label sits under DisplayMax in the display column at (83, 125). Its editor uses
            // the same point.
            LabelNodeCondChannel2DisplayMin.Location = new Point((int)(83.0F * MagnifXMainWindow),
                                                                  (int)(125.0F * MagnifYMainWindow));
            LabelNodeCondChannel2DisplayMin.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            LabelNodeCondChannel2DisplayMin.AutoSize = true;

            // This uses the same Kind-selected format as the max label, with DisplayMin as
            // argument 0 and Unit as argument 1.
            LabelNodeCondChannel2DisplayMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMin,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);

            // A left click on this label opens the numeric editor.
            LabelNodeCondChannel2DisplayMin.MouseClick += LabelNodeCondChannel2DisplayMin_MouseClick;
        }

        // -----------------------------------
        private void LabelNodeCondChannel2DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            switch (e.Button)
            {
                // The box takes the label's exact position, so the label is hidden until the
                // double-click handler shows it again.
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondChannel2DisplayMin();
                    LabelNodeCondChannel2DisplayMin.Visible = false;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }
        }

        // -----------------------------------
        private void Creat_TextBoxNodeCondChannel2DisplayMin()
        {
            // -----------------------------------
            if (TextBoxNodeCondChannel2DisplayMin != null)
            {
                // Disposes any box left from an earlier click so that only one editor exists for
                // this value.
                TextBoxNodeCondChannel2DisplayMin.Dispose();
            }
            TextBoxNodeCondChannel2DisplayMin = new TextBox();
            PanelConditionChannel2.Controls.Add(TextBoxNodeCondChannel2DisplayMin);

            TextBoxNodeCondChannel2DisplayMin.Location = new Point((int)(83.0F * MagnifXMainWindow),
                                                                    (int)(125.0F * MagnifYMainWindow));
            TextBoxNodeCondChannel2DisplayMin.Size = new Size((int)(70.0F * MagnifXMainWindow),
                                                              (int)(20.0F * MagnifYMainWindow));

            TextBoxNodeCondChannel2DisplayMin.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            // The text is set here before BringToFront and Focus, whereas the max editors set it
            // after Focus. Both orders end with the value in a focused box.
            TextBoxNodeCondChannel2DisplayMin.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMin.ToString();

            TextBoxNodeCondChannel2DisplayMin.BringToFront();
            TextBoxNodeCondChannel2DisplayMin.Focus();

            // The handler is attached to this new instance only.
            TextBoxNodeCondChannel2DisplayMin.MouseDoubleClick += TextBoxNodeCondChannel2DisplayMin_MouseDoubleClick;
        }

        // -----------------------------------
        private void TextBoxNodeCondChannel2DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            double DisplayMin = 0;

            // -----------------------------------
            switch (e.Button)
            {
                // Only a left double-click tries to store. Other buttons close the editor without
                // a change.
                case MouseButtons.Left:
                    // An unparsable text keeps the stored DisplayMin. For example, "-5" stores
                    // -5.0.
                    if (double.TryParse(TextBoxNodeCondChannel2DisplayMin.Text, out DisplayMin))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMin = DisplayMin;
                    }
                    // ChangeMade is set even when parsing failed.
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }

            // -----------------------------------
            LabelNodeCondChannel2DisplayMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.DisplayMin,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
            // Makes the label visible again after the click handler hid it.
            LabelNodeCondChannel2DisplayMin.Visible = true;

            // -----------------------------------
            TextBoxNodeCondChannel2DisplayMin.Dispose();
        }

        // -----------------------------------
        private void Creat_LabelNodeCondChannel2PermittedMax()
        {
            // -----------------------------------
            if (LabelNodeCondChannel2PermittedMax != null)
            {
                // Replaces any earlier PermittedMax label so that only one is on the panel.
                LabelNodeCondChannel2PermittedMax.Dispose();
            }
            LabelNodeCondChannel2PermittedMax = new Label();
            PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2PermittedMax);

            // The permitted column starts at x 163, 80 design units right of the display column at
            // 83. With MagnifXMainWindow 1.5 that is x 244.
            LabelNodeCondChannel2PermittedMax.Location = new Point((int)(163.0F * MagnifXMainWindow),
                                                                  (int)(105.0F * MagnifYMainWindow));
            LabelNodeCondChannel2PermittedMax.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            LabelNodeCondChannel2PermittedMax.AutoSize = true;

            // The same Kind-selected format string shows PermittedMax with the channel Unit.
            LabelNodeCondChannel2PermittedMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMax,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);

            // A left click on this label opens the numeric editor.
            LabelNodeCondChannel2PermittedMax.MouseClick += LabelNodeCondChannel2PermittedMax_MouseClick;
        }

        // -----------------------------------
        private void LabelNodeCondChannel2PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            switch (e.Button)
            {
                // The editor covers the label at (163, 105), so the label is hidden until a
                // double-click on the box.
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondChannel2PermittedMax();
                    LabelNodeCondChannel2PermittedMax.Visible = false;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }
        }

        // -----------------------------------
        private void Creat_TextBoxNodeCondChannel2PermittedMax()
        {
            // -----------------------------------
            if (TextBoxNodeCondChannel2PermittedMax != null)
            {
                // Disposes any box left from an earlier click so that only one editor exists for
                // this value.
                TextBoxNodeCondChannel2PermittedMax.Dispose();
            }
            TextBoxNodeCondChannel2PermittedMax = new TextBox();
            PanelConditionChannel2.Controls.Add(TextBoxNodeCondChannel2PermittedMax);

            TextBoxNodeCondChannel2PermittedMax.Location = new Point((int)(163.0F * MagnifXMainWindow),
                                                                    (int)(105.0F * MagnifYMainWindow));
            TextBoxNodeCondChannel2PermittedMax.Size = new Size((int)(70.0F * MagnifXMainWindow),
                                                              (int)(20.0F * MagnifYMainWindow));

            TextBoxNodeCondChannel2PermittedMax.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);

            TextBoxNodeCondChannel2PermittedMax.BringToFront();
            TextBoxNodeCondChannel2PermittedMax.Focus();

            // The box is prefilled with the current PermittedMax in the current culture, matching
            // the culture TryParse uses on commit.
            TextBoxNodeCondChannel2PermittedMax.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMax.ToString();

            // The handler is attached to this new instance only.
            TextBoxNodeCondChannel2PermittedMax.MouseDoubleClick += TextBoxNodeCondChannel2PermittedMax_MouseDoubleClick;
        }

        // -----------------------------------
        private void TextBoxNodeCondChannel2PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            double PermittedMax = 0;

            // -----------------------------------
            switch (e.Button)
            {
                // Only a left double-click tries to store. Other buttons close the editor without
                // a change.
                case MouseButtons.Left:
                    // If parsing fails, the stored PermittedMax is left unchanged.
                    if (double.TryParse(TextBoxNodeCondChannel2PermittedMax.Text, out PermittedMax))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMax = PermittedMax;
                    }
                    // ChangeMade is set whether or not the parse succeeded.
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }

            // -----------------------------------
            LabelNodeCondChannel2PermittedMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMax,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
            // Makes the label visible again after the click handler hid it.
            LabelNodeCondChannel2PermittedMax.Visible = true;

            // -----------------------------------
            TextBoxNodeCondChannel2PermittedMax.Dispose();
        }

        // -----------------------------------
        private void Creat_LabelNodeCondChannel2PermittedMin()
        {
            // -----------------------------------
            if (LabelNodeCondChannel2PermittedMin != null)
            {
                // Replaces any earlier PermittedMin label so that only one is on the panel.
                LabelNodeCondChannel2PermittedMin.Dispose();
            }
            LabelNodeCondChannel2PermittedMin = new Label();
            PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2PermittedMin);

            // The label sits under PermittedMax at (163, 125). Its editor uses the same point.
            LabelNodeCondChannel2PermittedMin.Location = new Point((int)(163.0F * MagnifXMainWindow),
                                                                  (int)(125.0F * MagnifYMainWindow));
            LabelNodeCondChannel2PermittedMin.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            LabelNodeCondChannel2PermittedMin.AutoSize = true;

            // The same Kind-selected format string shows PermittedMin with the channel Unit.
            LabelNodeCondChannel2PermittedMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMin,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);

            // A left click on this label opens the numeric editor.
            LabelNodeCondChannel2PermittedMin.MouseClick += LabelNodeCondChannel2PermittedMin_MouseClick;
        }

        // -----------------------------------
        private void LabelNodeCondChannel2PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            switch (e.Button)
            {
                // The editor covers the label, so the label is hidden until a double-click on the
                // box.
                case MouseButtons.Left:
                    Creat_TextBoxNodeCondChannel2PermittedMin();
                    LabelNodeCondChannel2PermittedMin.Visible = false;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }
        }

        // -----------------------------------
        private void Creat_TextBoxNodeCondChannel2PermittedMin()
        {
            // -----------------------------------
            if (TextBoxNodeCondChannel2PermittedMin != null)
            {
                // Disposes any box left from an earlier click so that only one editor exists for
                // this value.
                TextBoxNodeCondChannel2PermittedMin.Dispose();
            }
            TextBoxNodeCondChannel2PermittedMin = new TextBox();
            PanelConditionChannel2.Controls.Add(TextBoxNodeCondChannel2PermittedMin);

            TextBoxNodeCondChannel2PermittedMin.Location = new Point((int)(163.0F * MagnifXMainWindow),
                                                                    (int)(125.0F * MagnifYMainWindow));
            TextBoxNodeCondChannel2PermittedMin.Size = new Size((int)(70.0F * MagnifXMainWindow),
                                                              (int)(20.0F * MagnifYMainWindow));

            TextBoxNodeCondChannel2PermittedMin.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            // The box is prefilled with the current PermittedMin so that an unchanged commit
            // stores the same value.
            TextBoxNodeCondChannel2PermittedMin.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMin.ToString();

            TextBoxNodeCondChannel2PermittedMin.BringToFront();
            TextBoxNodeCondChannel2PermittedMin.Focus();

            // The handler is attached to this new instance only.
            TextBoxNodeCondChannel2PermittedMin.MouseDoubleClick += TextBoxNodeCondChannel2PermittedMin_MouseDoubleClick;
        }

        // -----------------------------------
        private void TextBoxNodeCondChannel2PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // -----------------------------------
            double PermittedMin = 0;

            // -----------------------------------
            switch (e.Button)
            {
                // Only a left double-click tries to store. Other buttons close the editor without
                // a change.
                case MouseButtons.Left:
                    // If parsing fails, the stored PermittedMin is left unchanged.
                    if (double.TryParse(TextBoxNodeCondChannel2PermittedMin.Text, out PermittedMin))
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMin = PermittedMin;
                    }
                    // ChangeMade is set whether or not the parse succeeded.
                    PDAT_M2Parameter.ChangeMade = true;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }

            // -----------------------------------
            LabelNodeCondChannel2PermittedMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind),
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.PermittedMin,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);
            // Makes the label visible again after the click handler hid it.
            LabelNodeCondChannel2PermittedMin.Visible = true;

            // -----------------------------------
            TextBoxNodeCondChannel2PermittedMin.Dispose();
        }

        // -----------------------------------
        private void Creat_LabelNodeCondChannel2Unit()
        {
            // -----------------------------------
            if (LabelNodeCondChannel2Unit != null)
            {
                // Replaces any earlier unit label so that only one is on the panel.
                LabelNodeCondChannel2Unit.Dispose();
            }
            LabelNodeCondChannel2Unit = new Label();
            PanelConditionChannel2.Controls.Add(LabelNodeCondChannel2Unit);

            // The unit row sits at y 150, below the max and min rows at 105 and 125.
            LabelNodeCondChannel2Unit.Location = new Point((int)(5.0F * MagnifXMainWindow),
                                                               (int)(150.0F * MagnifYMainWindow));
            LabelNodeCondChannel2Unit.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);
            LabelNodeCondChannel2Unit.AutoSize = true;

            // FormatLabelNodeCondChannelUnit receives Channel2.Unit as argument 0. This is the
            // same Unit value the max and min labels pass as argument 1.
            LabelNodeCondChannel2Unit.Text = string.Format(PDAT_Model2_Measure.FormatLabelNodeCondChannelUnit,
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Unit);

            // The unit editor is opened through Click rather than MouseClick. Its handler receives
            // no button information and so does no button filtering of its own.
            LabelNodeCondChannel2Unit.Click += LabelNodeCondChannel2Unit_Click;
        }

        // -----------------------------------
        private void LabelNodeCondChannel2Unit_Click(object sender, EventArgs e)
        {
            // The formatted unit text is replaced with a fixed literal caption while the combo box
            // is open. The label is not hidden, because the combo box sits to its right at x 75.
            LabelNodeCondChannel2Unit.Text = "単位";
            Creat_ComboBoxNodeCondChannel2Unit();
        }

        // -----------------------------------
        private void Creat_ComboBoxNodeCondChannel2Unit()
        {
            // -----------------------------------
            if (ComboBoxNodeCondChannel2Unit != null)
            {
                // Disposes a combo box left from an earlier click so that only one unit selector
                // exists.
                ComboBoxNodeCondChannel2Unit.Dispose();
            }
            ComboBoxNodeCondChannel2Unit = new ComboBox();
            PanelConditionChannel2.Controls.Add(ComboBoxNodeCondChannel2Unit);

            // At y 148 the combo box sits two design units above the label's y of 150.
            ComboBoxNodeCondChannel2Unit.Location = new Point((int)(75.0F * MagnifXMainWindow),
                                                                (int)(148.0F * MagnifYMainWindow));
            ComboBoxNodeCondChannel2Unit.Size = new Size((int)(75.0F * MagnifXMainWindow),
                                                              (int)(20.0F * MagnifYMainWindow));

            ComboBoxNodeCondChannel2Unit.Font = new System.Drawing.Font(PDAT_Model2_Measure.BasicFontName, 10.0F * MagnifFontSize);

            // SelectionChangeCommitted is raised only when the user picks an item. The Text
            // assignment below does not trigger it.
            ComboBoxNodeCondChannel2Unit.SelectionChangeCommitted += ComboBoxNodeCondChannel2Unit_SelectionChangeCommitted;
            ComboBoxNodeCondChannel2Unit.BringToFront();

            // A newly created ComboBox starts with an empty list, so this Clear leaves it empty
            // before the items are added.
            ComboBoxNodeCondChannel2Unit.Items.Clear();
            // The initial text comes from EnumName_Unit applied to Channel2.Kind, not from
            // Channel2.Unit. It is set before any item exists, so no list item is selected.
            ComboBoxNodeCondChannel2Unit.Text = PDAT_C2Constant.EnumName_Unit(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Channel2.Kind);
            // The first block adds eight fixed entries, at indexes 0 to 7.
            ComboBoxNodeCondChannel2Unit.Items.Add("度C");
            ComboBoxNodeCondChannel2Unit.Items.Add("kPa");
            ComboBoxNodeCondChannel2Unit.Items.Add("%RH");
            ComboBoxNodeCondChannel2Unit.Items.Add("l/m");
            ComboBoxNodeCondChannel2Unit.Items.Add("mA");
            ComboBoxNodeCondChannel2Unit.Items.Add("G");
            ComboBoxNodeCondChannel2Unit.Items.Add("度");
            ComboBoxNodeCondChannel2Unit.Items.Add("??");

            // The second block continues at index 8. Its first four entries repeat the first four
            // of the earlier block, so the same text can appear at two indexes, such as 0 and 8.
            ComboBoxNodeCondChannel2Unit.Items.Add("度C");
            ComboBoxNodeCondChannel2Unit.Items.Add("kPa");
            ComboBoxNodeCondChannel2Unit.Items.Add("%RH");
            ComboBoxNodeCondChannel2Unit.Items.Add("l/m");
            ComboBoxNodeCondChannel2Unit.Items.Add("PPM");
            ComboBoxNodeCondChannel2Unit.Items.Add("PPM");
            // The last entry, at index 14, is two spaces rather than an empty string.
            ComboBoxNodeCondChannel2Unit.Items.Add("  ");
        }
    }
}
