/*
 * Handles the first channel of the first remote display in the analysis window: it paints the
 * graph, runs a drag-to-select rectangle that narrows the shown sample range, and builds the
 * labels, buttons, text box and panels around the graph. The mouse handlers share AreaRect[0] and
 * StartPoint[0] on the form and flags in PDAT_A2Parameter. MouseDown records the anchor and sets
 * Remote0FirstPointSet[0], MouseMove resizes and redraws the rectangle, and MouseUp turns its
 * pixel edges into sample indexes and redraws the graph. The two magnify buttons switch between
 * modes that exclude each other. Each Creat_ method disposes any earlier control of the same field
 * and builds a new one, with positions scaled by the window magnification factors.
 */
namespace DorleMex
{
    using PDAT_Common_Model2;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PDAT_Model2_Analysis : Form
    {
        /// <summary>
        /// Paints only while channel 0 of the remote display is active, so an inactive channel
        /// leaves the panel background untouched. The limit line is drawn first and the graph box
        /// second, both on the Graphics that the paint event supplies.
        /// </summary>
        private void GraphRemote0Channel0_Paint(object sender, PaintEventArgs e)
        {
            if (PDAT_A2Parameter.DispRemote0.Channel0.Active)
            {
                Graphics graphics = e.Graphics;
                this.Draw_LimitLineRemote0Channel(graphics, 0);
                this.Draw_GraphBoxRemote0Channel(graphics, 0);
            }
        }

        /// <summary>
        /// Starts a two-point selection: the press point becomes the fixed corner for MouseMove and
        /// the reference for MouseUp. Nothing happens unless two-point mode is on for channel 0,
        /// and right clicks are ignored.
        /// </summary>
        private void GraphRemote0Channel0_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_A2Parameter.Remote0TwoPointMagMode[0])
                    {
                        this.toolTipMain.RemoveAll();
                        // The rectangle is reset to zero size at the press point, so the first
                        // erase stroke in MouseMove touches only that single point and not an
                        // earlier selection.
                        this.AreaRect[0] = new Rectangle();
                        this.StartPoint[0] = e.Location;
                        this.AreaRect[0].Location = e.Location;
                        // MouseUp acts only while this flag is set, so a release without a
                        // matching press inside the graph does not change the draw range.
                        PDAT_A2Parameter.Remote0FirstPointSet[0] = true;
                    }
                    return;

                case MouseButtons.Right:
                    return;
            }
        }

        /// <summary>
        /// Updates the selection rectangle while the left button is held in two-point mode. It
        /// erases the old outline, rebuilds the rectangle from the anchor and the cursor, draws the
        /// new outline and then repaints the chart elements on top.
        /// </summary>
        private void GraphRemote0Channel0_MouseMove(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_A2Parameter.Remote0TwoPointMagMode[0])
                    {
                        // Draws straight onto the control, outside the Paint cycle, so this
                        // outline is not kept and disappears the next time the control repaints.
                        Graphics graphics = this.GraphRemote0Channel0.CreateGraphics();
                        // The previous outline is erased by drawing it again in the graph
                        // background colour; this only works because AreaRect[0] still holds the
                        // rectangle drawn on the previous move.
                        using (var backPen = new Pen(ColorGraphBack)) graphics.DrawRectangle(backPen, this.AreaRect[0]);
                        // Keeps Width and Height non-negative whichever way the user drags, by
                        // taking the smaller coordinate as the corner. Example: anchor (100,50)
                        // and cursor (60,80) take the else-if branch, giving X=60, Y=50, Width=40,
                        // Height=30.
                        if (e.X > this.StartPoint[0].X)
                        {
                            this.AreaRect[0].X = this.StartPoint[0].X;
                            if (e.Y > this.StartPoint[0].Y)
                            {
                                this.AreaRect[0].Height = e.Y - this.StartPoint[0].Y;
                                this.AreaRect[0].Width = e.X - this.StartPoint[0].X;
                                this.AreaRect[0].Y = this.StartPoint[0].Y;
                            }
                            else
                            {
                                this.AreaRect[0].Height = this.StartPoint[0].Y - e.Y;
                                this.AreaRect[0].Width = e.X - this.StartPoint[0].X;
                                this.AreaRect[0].Y = e.Y;
                            }
                        }
                        else if (e.Y > this.StartPoint[0].Y)
                        {
                            this.AreaRect[0].X = e.X;
                            this.AreaRect[0].Height = e.Y - this.StartPoint[0].Y;
                            this.AreaRect[0].Width = this.StartPoint[0].X - e.X;
                            this.AreaRect[0].Y = this.StartPoint[0].Y;
                        }
                        else
                        {
                            this.AreaRect[0].X = e.X;
                            this.AreaRect[0].Height = this.StartPoint[0].Y - e.Y;
                            this.AreaRect[0].Width = this.StartPoint[0].X - e.X;
                            this.AreaRect[0].Y = e.Y;
                        }
                        // The new outline is drawn before the limit line and graph box, so those
                        // are painted over it and are not left hidden under the rubber-band
                        // strokes.
                        using (var rectPen = new Pen(ColorGraphPen)) graphics.DrawRectangle(rectPen, this.AreaRect[0]);
                        this.Draw_LimitLineRemote0Channel(graphics, 0);
                        this.Draw_GraphBoxRemote0Channel(graphics, 0);
                        graphics.Dispose();
                    }
                    return;

                case MouseButtons.Right:
                    return;
            }
        }

        /// <summary>
        /// Ends a two-point selection by turning the rectangle's horizontal pixel edges into sample
        /// indexes and then narrowing the graph to that range. The vertical extent of the rectangle
        /// is not used here.
        /// </summary>
        private void GraphRemote0Channel0_MouseUp(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Needs both the mode and the flag that MouseDown sets, so a release that
                    // began outside the graph, or began before the mode was switched on, is
                    // ignored.
                    if (PDAT_A2Parameter.Remote0TwoPointMagMode[0] && PDAT_A2Parameter.Remote0FirstPointSet[0])
                    {
                        Graphics graphics = this.GraphRemote0Channel0.CreateGraphics();
                        graphics.DrawRectangle(new Pen(ColorGraphBack), this.AreaRect[0]);
                        graphics.Dispose();
                        // The end index is computed before the start index is overwritten, because
                        // both are offsets from the old start. Example: S0X=2 pixels per sample,
                        // old start 100, Right=240 gives 120+100=220, capped at the last
                        // MeasuredTime index. Swapping these two lines would add the new start to
                        // the end instead.
                        PDAT_A2Parameter.Remote0EndDrawPoint[0] = Math.Min(((int) (((float) this.AreaRect[0].Right) / PDAT_A2Parameter.Remote0DispADCRect.S0X)) + PDAT_A2Parameter.Remote0StartDrawPoint[0], PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1);
                        // With Left=40 and S0X=2 this gives 20+100=120. The float division is
                        // truncated by the int cast, and Math.Max keeps an edge dragged left of
                        // the graph at index 0 or above.
                        PDAT_A2Parameter.Remote0StartDrawPoint[0] = Math.Max(((int) (((float) this.AreaRect[0].Left) / PDAT_A2Parameter.Remote0DispADCRect.S0X)) + PDAT_A2Parameter.Remote0StartDrawPoint[0], 0);
                        // The magnified rectangle is rebuilt from the new index pair before the
                        // box is redrawn, so the redraw uses the narrowed range.
                        this.Calcul_Remote0MagniRect0(PDAT_A2Parameter.Remote0StartDrawPoint[0], PDAT_A2Parameter.Remote0EndDrawPoint[0]);
                        this.GraphBoxRemote0Channel(0);
                        // Cleared so that another release has no effect until a new press sets the
                        // anchor again.
                        PDAT_A2Parameter.Remote0FirstPointSet[0] = false;
                    }
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// Label under the left end of the time axis, showing the first sample's time as month,
        /// day, hour and minute.
        /// </summary>
        private void Creat_LabelRemote0Graph0XMin()
        {
            if (this.LabelRemote0Graph0Xmin != null)
            {
                this.LabelRemote0Graph0Xmin.Dispose();
            }
            this.LabelRemote0Graph0Xmin = new Label();
            this.PanelRemote0GraphChannel0.Controls.Add(this.LabelRemote0Graph0Xmin);
            // Positions are given in base layout units and scaled per axis. Example: with
            // MagnifXAnalysisWindow=1.5 the x of 72 becomes 108 pixels, and the cast truncates any
            // fraction.
            this.LabelRemote0Graph0Xmin.Location = new Point((int) (72f * MagnifXAnalysisWindow), (int) (405f * MagnifYAnalysisWindow));
            this.LabelRemote0Graph0Xmin.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.LabelRemote0Graph0Xmin.AutoSize = true;
            // Reads index 0, so MeasuredTime must hold at least one entry; an empty array throws
            // here.
            DateTime time = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[0];
            this.LabelRemote0Graph0Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", new object[] { time.Month, time.Day, time.Hour, time.Minute });
        }

        private void Creat_LabelRemote0Graph0XMax()
        {
            if (this.LabelRemote0Graph0XMax != null)
            {
                this.LabelRemote0Graph0XMax.Dispose();
            }
            this.LabelRemote0Graph0XMax = new Label();
            this.PanelRemote0GraphChannel0.Controls.Add(this.LabelRemote0Graph0XMax);
            this.LabelRemote0Graph0XMax.Location = new Point((int) (318f * MagnifXAnalysisWindow), (int) (405f * MagnifYAnalysisWindow));
            this.LabelRemote0Graph0XMax.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.LabelRemote0Graph0XMax.AutoSize = true;
            // Uses the last index, so this label shows the end of the whole record even after a
            // zoom has narrowed the draw range.
            DateTime time = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1];
            this.LabelRemote0Graph0XMax.Text = string.Format("{0}月{1}日{2}時{3}分", new object[] { time.Month, time.Day, time.Hour, time.Minute });
        }

        private void Creat_LabelRemote0Graph0YMin()
        {
            if (this.LabelRemote0Graph0YMin != null)
            {
                this.LabelRemote0Graph0YMin.Dispose();
            }
            this.LabelRemote0Graph0YMin = new Label();
            this.PanelRemote0GraphChannel0.Controls.Add(this.LabelRemote0Graph0YMin);
            this.LabelRemote0Graph0YMin.Location = new Point((int) (25f * MagnifXAnalysisWindow), (int) (390f * MagnifYAnalysisWindow));
            this.LabelRemote0Graph0YMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            this.LabelRemote0Graph0YMin.AutoSize = true;
            // The kind-specific string is used as the format for argument {0}, the display
            // minimum, and the appended "{1}" receives the unit name. The value therefore appears
            // only if that string contains a {0} item.
            this.LabelRemote0Graph0YMin.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + "{1}", PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));
        }

        private void Creat_LabelRemote0Graph0YMax()
        {
            if (this.LabelRemote0Graph0YMax != null)
            {
                this.LabelRemote0Graph0YMax.Dispose();
            }
            this.LabelRemote0Graph0YMax = new Label();
            this.PanelRemote0GraphChannel0.Controls.Add(this.LabelRemote0Graph0YMax);
            // Same text layout as the minimum label, but placed at y=55 near the top of the axis,
            // while the minimum sits at y=390 near the bottom.
            this.LabelRemote0Graph0YMax.Location = new Point((int) (25f * MagnifXAnalysisWindow), (int) (55f * MagnifYAnalysisWindow));
            this.LabelRemote0Graph0YMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            this.LabelRemote0Graph0YMax.AutoSize = true;
            this.LabelRemote0Graph0YMax.Text = string.Format(PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + "{1}", PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));
        }

        private void Creat_LabelRemote0Graph0PermittedMax()
        {
            if (this.LabelRemote0Graph0PermittedMax != null)
            {
                this.LabelRemote0Graph0PermittedMax.Dispose();
            }
            this.LabelRemote0Graph0PermittedMax = new Label();
            this.PanelRemote0GraphChannel0.Controls.Add(this.LabelRemote0Graph0PermittedMax);
            this.LabelRemote0Graph0PermittedMax.Location = new Point((int) (120f * MagnifXAnalysisWindow), (int) (30f * MagnifYAnalysisWindow));
            this.LabelRemote0Graph0PermittedMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            this.LabelRemote0Graph0PermittedMax.AutoSize = true;
            // The caption text becomes part of the format string itself, followed by the
            // kind-specific value format and a space before the unit placeholder.
            string format = NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + " {1}";
            this.LabelRemote0Graph0PermittedMax.Text = string.Format(format, PDAT_A2Parameter.DispRemote0.Channel0.PermittedMax, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));
        }

        private void Creat_LabelRemote0Graph0PermittedMin()
        {
            if (this.LabelRemote0Graph0PermittedMin != null)
            {
                this.LabelRemote0Graph0PermittedMin.Dispose();
            }
            this.LabelRemote0Graph0PermittedMin = new Label();
            this.PanelRemote0GraphChannel0.Controls.Add(this.LabelRemote0Graph0PermittedMin);
            this.LabelRemote0Graph0PermittedMin.Location = new Point((int) (270f * MagnifXAnalysisWindow), (int) (30f * MagnifYAnalysisWindow));
            this.LabelRemote0Graph0PermittedMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            this.LabelRemote0Graph0PermittedMin.AutoSize = true;
            // Same layout as the permitted maximum label, shifted to x=270 on the same row.
            string format = NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind) + " {1}";
            this.LabelRemote0Graph0PermittedMin.Text = string.Format(format, PDAT_A2Parameter.DispRemote0.Channel0.PermittedMin, PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind));
        }

        /// <summary>
        /// Builds the one-point magnify button, whose colour reflects Remote0OnePointMagMode[0]
        /// when it is created.
        /// </summary>
        private void Creat_ButtonRemote0Graph0OnePointMag()
        {
            if (this.ButtonRemote0Graph0OnePointMag != null)
            {
                this.ButtonRemote0Graph0OnePointMag.Dispose();
            }
            this.ButtonRemote0Graph0OnePointMag = new Button();
            this.PanelRemote0GraphChannel0.Controls.Add(this.ButtonRemote0Graph0OnePointMag);
            this.ButtonRemote0Graph0OnePointMag.Location = new Point((int) (2f * MagnifXAnalysisWindow), (int) (90f * MagnifYAnalysisWindow));
            this.ButtonRemote0Graph0OnePointMag.Size = new Size((int) (66f * MagnifXAnalysisWindow), (int) (40f * MagnifYAnalysisWindow));
            this.ButtonRemote0Graph0OnePointMag.Font = new Font(BasicFontName, 9f * MagnifFontSize, FontStyle.Bold);
            this.ButtonRemote0Graph0OnePointMag.BackColor = PDAT_A2Parameter.Remote0OnePointMagMode[0] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
            this.ButtonRemote0Graph0OnePointMag.Text = NameButtonRemoteGraphOnePointMag;
            // The handler is attached to the new instance only; the disposed button is no longer
            // in use, so recreating the button does not stack handlers on it.
            this.ButtonRemote0Graph0OnePointMag.Click += new EventHandler(this.ButtonRemote0Graph0OnePointMag_Click);
        }

        /// <summary>
        /// Toggles one-point magnify mode for channel 0 and always clears two-point mode, so at
        /// most one of the two modes is on afterwards. Both buttons must already exist, because
        /// both of their colours are set here.
        /// </summary>
        private void ButtonRemote0Graph0OnePointMag_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.Remote0OnePointMagMode[0] = !PDAT_A2Parameter.Remote0OnePointMagMode[0];
            PDAT_A2Parameter.Remote0TwoPointMagMode[0] = false;
            this.ButtonRemote0Graph0OnePointMag.BackColor = PDAT_A2Parameter.Remote0OnePointMagMode[0] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
            this.ButtonRemote0Graph0TwoPointMag.BackColor = PDAT_A2Parameter.Remote0TwoPointMagMode[0] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
            // Magnification is put back to 1 on every toggle, in both directions, before the
            // magnification parameters are assigned again.
            PDAT_A2Parameter.Remote0ADCPointRange[0].Magnification = 1;
            this.Assign_Remote0MagnifParam0(PDAT_A2Parameter.SelectedDispRemote0);
            if (PDAT_A2Parameter.Remote0OnePointMagMode[0])
            {
                // On entering the mode, false is passed to Valid_Remote0DataDispButtons for
                // channel 0; leaving the mode passes true below.
                this.Valid_Remote0DataDispButtons(0, false);
            }
            else
            {
                this.ButtonRemote0Graph0OnePointMag.Text = NameButtonRemoteGraphOnePointMag;
                // When leaving the mode, the magnified rectangle is rebuilt from the current start
                // and end indexes, and the parameters are assigned a second time after that
                // rebuild. The graph and the data text then follow those values.
                this.Calcul_Remote0MagniRect0(PDAT_A2Parameter.Remote0StartDrawPoint[0], PDAT_A2Parameter.Remote0EndDrawPoint[0]);
                this.Assign_Remote0MagnifParam0(PDAT_A2Parameter.SelectedDispRemote0);
                this.GraphBoxRemote0Channel(0);
                this.RichTextRemote0Graph0DataBox.Text = this.DispRemote0DataString(0);
                this.Valid_Remote0DataDispButtons(0, true);
            }
        }

        private void Creat_ButtonRemote0Graph0TwoPointMag()
        {
            if (this.ButtonRemote0Graph0TwoPointMag != null)
            {
                this.ButtonRemote0Graph0TwoPointMag.Dispose();
            }
            this.ButtonRemote0Graph0TwoPointMag = new Button();
            this.PanelRemote0GraphChannel0.Controls.Add(this.ButtonRemote0Graph0TwoPointMag);
            this.ButtonRemote0Graph0TwoPointMag.Location = new Point((int) (2f * MagnifXAnalysisWindow), (int) (140f * MagnifYAnalysisWindow));
            this.ButtonRemote0Graph0TwoPointMag.Size = new Size((int) (66f * MagnifXAnalysisWindow), (int) (40f * MagnifYAnalysisWindow));
            this.ButtonRemote0Graph0TwoPointMag.Font = new Font(BasicFontName, 9f * MagnifFontSize, FontStyle.Bold);
            this.ButtonRemote0Graph0TwoPointMag.BackColor = PDAT_A2Parameter.Remote0TwoPointMagMode[0] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
            this.ButtonRemote0Graph0TwoPointMag.Text = NameButtonRemoteGraphTwoPointMag;
            this.ButtonRemote0Graph0TwoPointMag.Click += new EventHandler(this.ButtonRemote0Graph0TwoPointMag_Click);
        }

        /// <summary>
        /// Toggles two-point magnify mode and always clears one-point mode, then updates both
        /// button colours to match the two flags.
        /// </summary>
        private void ButtonRemote0Graph0TwoPointMag_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.Remote0TwoPointMagMode[0] = !PDAT_A2Parameter.Remote0TwoPointMagMode[0];
            PDAT_A2Parameter.Remote0OnePointMagMode[0] = false;
            this.ButtonRemote0Graph0OnePointMag.BackColor = PDAT_A2Parameter.Remote0OnePointMagMode[0] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
            this.ButtonRemote0Graph0TwoPointMag.BackColor = PDAT_A2Parameter.Remote0TwoPointMagMode[0] ? Color.FromName(ButtonRemoteGraphOnColor) : Color.FromName(ButtonRemoteGraphOffColor);
            if (PDAT_A2Parameter.Remote0TwoPointMagMode[0])
            {
                // Entering the mode resets the view to the full sample range. MouseUp adds its
                // pixel-derived offsets to this start index, so the first drag selects relative to
                // index 0.
                PDAT_A2Parameter.Remote0StartDrawPoint[0] = 0;
                PDAT_A2Parameter.Remote0EndDrawPoint[0] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1;
                // The vertical draw range is reset to the channel's configured display limits,
                // matching the full horizontal range set above.
                PDAT_A2Parameter.Remote0LowestDrawHeight[0] = PDAT_A2Parameter.DispRemote0.Channel0.DisplayMin;
                PDAT_A2Parameter.Remote0HighestDrawHeight[0] = PDAT_A2Parameter.DispRemote0.Channel0.DisplayMax;
            }
            else
            {
                // Leaving the mode keeps whatever range the last drag produced. The parameters are
                // assigned and the rectangle is recalculated from it before the box is redrawn.
                this.ButtonRemote0Graph0TwoPointMag.Text = NameButtonRemoteGraphTwoPointMag;
                this.Assign_Remote0MagnifParam0(PDAT_A2Parameter.SelectedDispRemote0);
                this.Calcul_Remote0MagniRect0(PDAT_A2Parameter.Remote0StartDrawPoint[0], PDAT_A2Parameter.Remote0EndDrawPoint[0]);
                this.GraphBoxRemote0Channel(0);
            }
        }

        /// <summary>
        /// Text box below the graph that lists channel 0 data, filled from DispRemote0DataString(0)
        /// when it is created.
        /// </summary>
        private void Creat_RichTextRemote0Graph0DataBox()
        {
            if (this.RichTextRemote0Graph0DataBox != null)
            {
                this.RichTextRemote0Graph0DataBox.Dispose();
            }
            this.RichTextRemote0Graph0DataBox = new RichTextBox();
            this.PanelRemote0GraphChannel0.Controls.Add(this.RichTextRemote0Graph0DataBox);
            this.RichTextRemote0Graph0DataBox.Location = new Point((int) (5f * MagnifXAnalysisWindow), (int) (490f * MagnifYAnalysisWindow));
            this.RichTextRemote0Graph0DataBox.Size = new Size((int) (240f * MagnifXAnalysisWindow), (int) (290f * MagnifYAnalysisWindow));
            this.RichTextRemote0Graph0DataBox.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.RichTextRemote0Graph0DataBox.BorderStyle = BorderStyle.Fixed3D;
            this.RichTextRemote0Graph0DataBox.BackColor = Color.FromName("LightGray");
            this.RichTextRemote0Graph0DataBox.Text = this.DispRemote0DataString(0);
        }

        /// <summary>
        /// Container for the kind, info and location labels. It must be created before them,
        /// because those labels add themselves to this panel's Controls.
        /// </summary>
        private void Creat_PanelRemote0Channel0Condition()
        {
            if (this.PanelRemote0Channel0Condition != null)
            {
                this.PanelRemote0Channel0Condition.Dispose();
            }
            this.PanelRemote0Channel0Condition = new Panel();
            this.PanelRemote0GraphChannel0.Controls.Add(this.PanelRemote0Channel0Condition);
            this.PanelRemote0Channel0Condition.Location = new Point((int) (5f * MagnifXAnalysisWindow), (int) (435f * MagnifYAnalysisWindow));
            this.PanelRemote0Channel0Condition.Size = new Size((int) (400f * MagnifXAnalysisWindow), (int) (50f * MagnifYAnalysisWindow));
            this.PanelRemote0Channel0Condition.BackColor = Color.FromName("AliceBlue");
            this.PanelRemote0Channel0Condition.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Shows the channel kind name through FormatLabelRemoteChannelKind, placed at the top left
        /// of the condition panel.
        /// </summary>
        private void Creat_LabelRemote0Channel0Kind()
        {
            if (this.LabelRemote0Channel0Kind != null)
            {
                this.LabelRemote0Channel0Kind.Dispose();
            }
            this.LabelRemote0Channel0Kind = new Label();
            this.PanelRemote0Channel0Condition.Controls.Add(this.LabelRemote0Channel0Kind);
            this.LabelRemote0Channel0Kind.Location = new Point((int) (5f * MagnifXAnalysisWindow), (int) (5f * MagnifYAnalysisWindow));
            this.LabelRemote0Channel0Kind.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.LabelRemote0Channel0Kind.AutoSize = true;
            // Places the label at the front of the condition panel's z-order.
            this.LabelRemote0Channel0Kind.BringToFront();
            this.LabelRemote0Channel0Kind.Text = string.Format(FormatLabelRemoteChannelKind, PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind));
        }

        private void Creat_LabelRemote0Channel0Info()
        {
            if (this.LabelRemote0Channel0Info != null)
            {
                this.LabelRemote0Channel0Info.Dispose();
            }
            this.LabelRemote0Channel0Info = new Label();
            this.PanelRemote0Channel0Condition.Controls.Add(this.LabelRemote0Channel0Info);
            this.LabelRemote0Channel0Info.Location = new Point((int) (160f * MagnifXAnalysisWindow), (int) (5f * MagnifYAnalysisWindow));
            this.LabelRemote0Channel0Info.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.LabelRemote0Channel0Info.AutoSize = true;
            this.LabelRemote0Channel0Info.BringToFront();
            this.LabelRemote0Channel0Info.Text = string.Format(FormatLabelRemoteChannelInfo, PDAT_A2Parameter.DispRemote0.Channel0.ChannelInfo);
        }

        private void Creat_LabelRemote0Channel0Location()
        {
            if (this.LabelRemote0Channel0Location != null)
            {
                this.LabelRemote0Channel0Location.Dispose();
            }
            this.LabelRemote0Channel0Location = new Label();
            this.PanelRemote0Channel0Condition.Controls.Add(this.LabelRemote0Channel0Location);
            this.LabelRemote0Channel0Location.Location = new Point((int) (5f * MagnifXAnalysisWindow), (int) (25f * MagnifYAnalysisWindow));
            this.LabelRemote0Channel0Location.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.LabelRemote0Channel0Location.AutoSize = true;
            this.LabelRemote0Channel0Location.BringToFront();
            // Location line on the second row of the condition panel, with the caption fixed here
            // rather than taken from a format field.
            this.LabelRemote0Channel0Location.Text = string.Format("設置場所: {0}", PDAT_A2Parameter.DispRemote0.Channel0.ChannelLocation);
        }

        /// <summary>
        /// Container for the five statistics labels. It must exist before
        /// Creat_LabelRemote0Channel0Total and the other statistics label methods run, since they
        /// add to its Controls.
        /// </summary>
        private void Creat_PanelRemote0Channel0Statistics()
        {
            if (this.PanelRemote0Channel0Statistics != null)
            {
                this.PanelRemote0Channel0Statistics.Dispose();
            }
            this.PanelRemote0Channel0Statistics = new Panel();
            this.PanelRemote0GraphChannel0.Controls.Add(this.PanelRemote0Channel0Statistics);
            this.PanelRemote0Channel0Statistics.Location = new Point((int) (250f * MagnifXAnalysisWindow), (int) (625f * MagnifYAnalysisWindow));
            this.PanelRemote0Channel0Statistics.Size = new Size((int) (170f * MagnifXAnalysisWindow), (int) (150f * MagnifYAnalysisWindow));
            this.PanelRemote0Channel0Statistics.BorderStyle = BorderStyle.Fixed3D;
            this.PanelRemote0Channel0Statistics.BackColor = Color.FromName(BackColorPanelRemoteChannelStatistics);
            this.PanelRemote0Channel0Statistics.MouseClick += new MouseEventHandler(this.PanelRemote0Channel0Statistics_MouseClick);
        }

        private void PanelRemote0Channel0Statistics_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Each statistics label reads one field of Remote0Statistics[0] and is stacked 25 base
        /// units below the previous one: total at 5, then maximum, minimum, average and sigma down
        /// to 105.
        /// </summary>
        private void Creat_LabelRemote0Channel0Total()
        {
            if (this.LabelRemote0Channel0Total != null)
            {
                this.LabelRemote0Channel0Total.Dispose();
            }
            this.LabelRemote0Channel0Total = new Label();
            this.PanelRemote0Channel0Statistics.Controls.Add(this.LabelRemote0Channel0Total);
            this.LabelRemote0Channel0Total.Location = new Point((int) (5f * MagnifXAnalysisWindow), (int) (5f * MagnifYAnalysisWindow));
            this.LabelRemote0Channel0Total.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.LabelRemote0Channel0Total.AutoSize = true;
            this.LabelRemote0Channel0Total.Text = string.Format(FormatLabelRemoteChannelTotal, PDAT_A2Parameter.Remote0Statistics[0].Number);
        }

        private void Creat_LabelRemote0Channel0RecordedMax()
        {
            if (this.LabelRemote0Channel0RecordedMax != null)
            {
                this.LabelRemote0Channel0RecordedMax.Dispose();
            }
            this.LabelRemote0Channel0RecordedMax = new Label();
            this.PanelRemote0Channel0Statistics.Controls.Add(this.LabelRemote0Channel0RecordedMax);
            this.LabelRemote0Channel0RecordedMax.Location = new Point((int) (5f * MagnifXAnalysisWindow), (int) (30f * MagnifYAnalysisWindow));
            this.LabelRemote0Channel0RecordedMax.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.LabelRemote0Channel0RecordedMax.AutoSize = true;
            this.LabelRemote0Channel0RecordedMax.Text = string.Format(FormatLabelRemoteChannelRecordedMax, PDAT_A2Parameter.Remote0Statistics[0].Maximum);
        }

        private void Creat_LabelRemote0Channel0RecordedMin()
        {
            if (this.LabelRemote0Channel0RecordedMin != null)
            {
                this.LabelRemote0Channel0RecordedMin.Dispose();
            }
            this.LabelRemote0Channel0RecordedMin = new Label();
            this.PanelRemote0Channel0Statistics.Controls.Add(this.LabelRemote0Channel0RecordedMin);
            this.LabelRemote0Channel0RecordedMin.Location = new Point((int) (5f * MagnifXAnalysisWindow), (int) (55f * MagnifYAnalysisWindow));
            this.LabelRemote0Channel0RecordedMin.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.LabelRemote0Channel0RecordedMin.AutoSize = true;
            this.LabelRemote0Channel0RecordedMin.Text = string.Format(FormatLabelRemoteChannelRecordedMin, PDAT_A2Parameter.Remote0Statistics[0].Minimum);
        }

        private void Creat_LabelRemote0Channel0Average()
        {
            if (this.LabelRemote0Channel0Average != null)
            {
                this.LabelRemote0Channel0Average.Dispose();
            }
            this.LabelRemote0Channel0Average = new Label();
            this.PanelRemote0Channel0Statistics.Controls.Add(this.LabelRemote0Channel0Average);
            this.LabelRemote0Channel0Average.Location = new Point((int) (5f * MagnifXAnalysisWindow), (int) (80f * MagnifYAnalysisWindow));
            this.LabelRemote0Channel0Average.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.LabelRemote0Channel0Average.AutoSize = true;
            this.LabelRemote0Channel0Average.Text = string.Format(FormatLabelRemoteChannelAverage, PDAT_A2Parameter.Remote0Statistics[0].Average);
        }

        private void Creat_LabelRemote0Channel0Sigma()
        {
            if (this.LabelRemote0Channel0Sigma != null)
            {
                this.LabelRemote0Channel0Sigma.Dispose();
            }
            this.LabelRemote0Channel0Sigma = new Label();
            this.PanelRemote0Channel0Statistics.Controls.Add(this.LabelRemote0Channel0Sigma);
            this.LabelRemote0Channel0Sigma.Location = new Point((int) (5f * MagnifXAnalysisWindow), (int) (105f * MagnifYAnalysisWindow));
            this.LabelRemote0Channel0Sigma.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            this.LabelRemote0Channel0Sigma.AutoSize = true;
            this.LabelRemote0Channel0Sigma.Text = string.Format(FormatLabelRemoteChannelSigma, PDAT_A2Parameter.Remote0Statistics[0].Sigma);
        }

        /// <summary>
        /// Button that restores the full sample range for channel 0.
        /// </summary>
        private void Creat_ButtonRemote0Graph0AllData()
        {
            if (this.ButtonRemote0Graph0AllData != null)
            {
                this.ButtonRemote0Graph0AllData.Dispose();
            }
            this.ButtonRemote0Graph0AllData = new Button();
            this.PanelRemote0GraphChannel0.Controls.Add(this.ButtonRemote0Graph0AllData);
            this.ButtonRemote0Graph0AllData.Location = new Point((int) (250f * MagnifXAnalysisWindow), (int) (490f * MagnifYAnalysisWindow));
            this.ButtonRemote0Graph0AllData.Size = new Size((int) (75f * MagnifXAnalysisWindow), (int) (40f * MagnifYAnalysisWindow));
            this.ButtonRemote0Graph0AllData.Font = new Font(BasicFontName, 9f * MagnifFontSize, FontStyle.Bold);
            this.ButtonRemote0Graph0AllData.Text = NameButtonRemoteGraphAllData;
            this.ButtonRemote0Graph0AllData.Click += new EventHandler(this.ButtonRemote0Graph0AllData_Click);
        }

        /// <summary>
        /// Sets the draw range to span every sample, from index 0 to the last MeasuredTime index,
        /// then rebuilds the data text from that range. Only the text box is refreshed here; the
        /// magnified rectangle and the graph box are not recalculated in this handler.
        /// </summary>
        private void ButtonRemote0Graph0AllData_Click(object sender, EventArgs e)
        {
            PDAT_A2Parameter.Remote0StartDrawPoint[0] = 0;
            PDAT_A2Parameter.Remote0EndDrawPoint[0] = PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length - 1;
            this.RichTextRemote0Graph0DataBox.Text = this.DispRemote0DataString(0);
        }
    }
}
