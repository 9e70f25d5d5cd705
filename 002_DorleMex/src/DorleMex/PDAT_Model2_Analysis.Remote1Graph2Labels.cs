/*
 * Builds and refreshes the controls around the channel-2 graph of the first remote unit on the
 * analysis form. These are the time and value axis labels, permitted-limit captions, one-point and
 * two-point magnification toggles, a rich-text data list, a condition panel, a statistics panel
 * and three buttons that switch what the list shows. Each Creat_ method disposes the control its
 * field already holds, creates a new one, adds it to a parent panel and scales its coordinates by
 * the window magnification factors, so calling it again replaces the control instead of stacking a
 * second one. Displayed values come from the shared PDAT_A2Parameter state: DispRemote1,
 * DispRemote1ADCData, Remote1Statistics and per-channel arrays read at index 2. The condition and
 * statistics panels have to exist before their child labels are created, because those labels are
 * added to whatever panel the field holds at that moment.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis : System.Windows.Forms.Form
    {
//無線機選択に関するグラフボックス周辺の描画，rem1のデータをグラフ化する場合に使われます
        private void Creat_LabelRemote1Graph2Xmin(){
            // Disposing the previous label also removes it from its parent's Controls collection,
            // so repeated rebuilds leave only one start-time label on the graph panel.
            if( LabelRemote1Graph2Xmin != null ) LabelRemote1Graph2Xmin.Dispose();
            LabelRemote1Graph2Xmin = new Label();
            PanelRemote1GraphChannel2.Controls.Add( LabelRemote1Graph2Xmin );
            // Coordinates are written for an unscaled layout and multiplied by the magnification
            // factors, with the int cast truncating. For example, x 72 at a factor of 1.5 gives
            // 108, and y 405 at a factor of 0.8 gives 324.
            LabelRemote1Graph2Xmin.Location = new Point( (int)( 72 * MagnifXAnalysisWindow ), (int)( 405 * MagnifYAnalysisWindow ) );
            LabelRemote1Graph2Xmin.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Graph2Xmin.AutoSize = true;
            // The left end of the time axis is the first MeasuredTime entry, so an empty array
            // throws IndexOutOfRangeException here.
            DateTime MinDateTime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[ 0 ];
            // Seconds are dropped and no zero padding is applied, so a minute value of 5 is shown
            // as 5, not 05.
            LabelRemote1Graph2Xmin.Text = string.Format( "{0}月{1}日{2}時{3}分", MinDateTime.Month, MinDateTime.Day, MinDateTime.Hour, MinDateTime.Minute );
        }
        /// <summary>
        /// Mirrors the start-time label but reads the last MeasuredTime entry and sits at x 318,
        /// the right end of the axis on the same y 405 row.
        /// </summary>
        private void Creat_LabelRemote1Graph2XMax(){
            if( LabelRemote1Graph2XMax != null ) LabelRemote1Graph2XMax.Dispose();
            LabelRemote1Graph2XMax = new Label();
            PanelRemote1GraphChannel2.Controls.Add( LabelRemote1Graph2XMax );
            LabelRemote1Graph2XMax.Location = new Point( (int)( 318 * MagnifXAnalysisWindow ), (int)( 405 * MagnifYAnalysisWindow ) );
            LabelRemote1Graph2XMax.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Graph2XMax.AutoSize = true;
            // Length - 1 selects the final sample; with an empty array the index becomes -1 and
            // the access throws.
            DateTime MaxDateTime = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime[ PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1 ];
            LabelRemote1Graph2XMax.Text = string.Format( "{0}月{1}日{2}時{3}分", MaxDateTime.Month, MaxDateTime.Day, MaxDateTime.Hour, MaxDateTime.Minute );
        }
        /// <summary>
        /// Builds the y-axis minimum label from the channel's DisplayMin value; it sits low at y
        /// 390, while the maximum label sits high at y 55.
        /// </summary>
        private void Creat_LabelRemote1Graph2YMin(){
            if( LabelRemote1Graph2YMin != null ) LabelRemote1Graph2YMin.Dispose();
            LabelRemote1Graph2YMin = new Label();
            PanelRemote1GraphChannel2.Controls.Add( LabelRemote1Graph2YMin );
            LabelRemote1Graph2YMin.Location = new Point( (int)( 25 * MagnifXAnalysisWindow ), (int)( 390 * MagnifYAnalysisWindow ) );
            LabelRemote1Graph2YMin.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Graph2YMin.AutoSize = true;
            // The format string is assembled at run time. The kind-specific pattern from
            // EnumFormat_ChannelKind decides how argument 0 (DisplayMin) is rendered, and the
            // appended {1} places the unit name right after it with no space.
            LabelRemote1Graph2YMin.Text = string.Format( PDAT_C2Constant.EnumFormat_ChannelKind( PDAT_A2Parameter.DispRemote1.Channel2.Kind ) + "{1}", 
                PDAT_A2Parameter.DispRemote1.Channel2.DisplayMin, PDAT_C2Constant.EnumName_Unit( PDAT_A2Parameter.DispRemote1.Channel2.Kind ) );
        }
        /// <summary>
        /// Same construction as the minimum label but fed with DisplayMax and placed at the top of
        /// the axis.
        /// </summary>
        private void Creat_LabelRemote1Graph2YMax(){
            if( LabelRemote1Graph2YMax != null ) LabelRemote1Graph2YMax.Dispose();
            LabelRemote1Graph2YMax = new Label();
            PanelRemote1GraphChannel2.Controls.Add( LabelRemote1Graph2YMax );
            LabelRemote1Graph2YMax.Location = new Point( (int)( 25 * MagnifXAnalysisWindow ), (int)( 55 *MagnifYAnalysisWindow ) );
            LabelRemote1Graph2YMax.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Graph2YMax.AutoSize = true;
            LabelRemote1Graph2YMax.Text = string.Format( PDAT_C2Constant.EnumFormat_ChannelKind( PDAT_A2Parameter.DispRemote1.Channel2.Kind ) + "{1}", 
                PDAT_A2Parameter.DispRemote1.Channel2.DisplayMax, PDAT_C2Constant.EnumName_Unit( PDAT_A2Parameter.DispRemote1.Channel2.Kind ) );
        }
        /// <summary>
        /// Shows the upper permitted limit near the top of the panel at x 120, beside the
        /// lower-limit caption at x 270.
        /// </summary>
        private void Creat_LabelRemote1Graph2PermittedMax(){
            if( LabelRemote1Graph2PermittedMax != null ) LabelRemote1Graph2PermittedMax.Dispose();
            LabelRemote1Graph2PermittedMax = new Label();
            PanelRemote1GraphChannel2.Controls.Add( LabelRemote1Graph2PermittedMax );
            LabelRemote1Graph2PermittedMax.Location = new Point( (int)( 120 * MagnifXAnalysisWindow ), (int)( 30 * MagnifYAnalysisWindow ) );
            LabelRemote1Graph2PermittedMax.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Graph2PermittedMax.AutoSize = true;
            // The caption NameLabelRemoteGraphPermittedMax becomes part of the format string
            // rather than an argument, so any braces it contains would be read as placeholders.
            // Unlike the axis labels, a space separates value and unit here.
            string StrLabel = NameLabelRemoteGraphPermittedMax + PDAT_C2Constant.EnumFormat_ChannelKind( PDAT_A2Parameter.DispRemote1.Channel2.Kind ) + " {1}";
            LabelRemote1Graph2PermittedMax.Text = string.Format( StrLabel, PDAT_A2Parameter.DispRemote1.Channel2.PermittedMax, 
                PDAT_C2Constant.EnumName_Unit( PDAT_A2Parameter.DispRemote1.Channel2.Kind ) );
        }
        /// <summary>
        /// Same construction as the upper-limit caption, using NameLabelRemoteGraphPermittedMin and
        /// the channel's PermittedMin value.
        /// </summary>
        private void Creat_LabelRemote1Graph2PermittedMin(){
            if( LabelRemote1Graph2PermittedMin != null ) LabelRemote1Graph2PermittedMin.Dispose();
            LabelRemote1Graph2PermittedMin = new Label();
            PanelRemote1GraphChannel2.Controls.Add( LabelRemote1Graph2PermittedMin );
            LabelRemote1Graph2PermittedMin.Location = new Point( (int)( 270 * MagnifXAnalysisWindow ), (int)( 30 * MagnifYAnalysisWindow ) );
            LabelRemote1Graph2PermittedMin.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Graph2PermittedMin.AutoSize = true;
            string StrLabel = NameLabelRemoteGraphPermittedMin + PDAT_C2Constant.EnumFormat_ChannelKind( PDAT_A2Parameter.DispRemote1.Channel2.Kind ) + " {1}";
            LabelRemote1Graph2PermittedMin.Text = string.Format( StrLabel, PDAT_A2Parameter.DispRemote1.Channel2.PermittedMin,
                PDAT_C2Constant.EnumName_Unit( PDAT_A2Parameter.DispRemote1.Channel2.Kind ) );
        }
//1点表示拡大関連のやつ
        private void Creat_ButtonRemote1Graph2OnePointMag(){
            // Rebuilding the button disposes the old one, and the old click subscription goes with
            // it; the new button gets exactly one handler attached below.
            if( ButtonRemote1Graph2OnePointMag != null ) ButtonRemote1Graph2OnePointMag.Dispose();
            ButtonRemote1Graph2OnePointMag = new Button();
            PanelRemote1GraphChannel2.Controls.Add( ButtonRemote1Graph2OnePointMag );
            ButtonRemote1Graph2OnePointMag.Location = new Point( (int)( 2 * MagnifXAnalysisWindow ), (int)( 90 * MagnifYAnalysisWindow ) );
            ButtonRemote1Graph2OnePointMag.Size = new Size( (int)( 66 * MagnifXAnalysisWindow ), (int)( 40 * MagnifYAnalysisWindow ) );
            ButtonRemote1Graph2OnePointMag.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize, FontStyle.Bold );
            // The initial background reflects the stored one-point mode, so a rebuilt button keeps
            // showing the current on/off state. Index 2 is this graph's slot in the per-channel
            // mode arrays.
            ButtonRemote1Graph2OnePointMag.BackColor = ( PDAT_A2Parameter.Remote1OnePointMagMode[ 2 ] )? System.Drawing.Color.FromName( ButtonRemoteGraphOnColor ) : System.Drawing.Color.FromName( ButtonRemoteGraphOffColor );
            ButtonRemote1Graph2OnePointMag.Text = NameButtonRemoteGraphOnePointMag;
            ButtonRemote1Graph2OnePointMag.Click += new System.EventHandler(ButtonRemote1Graph2OnePointMag_Click);
        }
        private void ButtonRemote1Graph2OnePointMag_Click(object sender, EventArgs e)
        {
            // Toggles one-point mode and forces two-point mode off, so at most one of the two
            // magnification modes is on for this channel. Both buttons are then recolored to
            // match.
            PDAT_A2Parameter.Remote1OnePointMagMode[ 2 ] = !PDAT_A2Parameter.Remote1OnePointMagMode[ 2 ];
            PDAT_A2Parameter.Remote1TwoPointMagMode[ 2 ] = false;
            ButtonRemote1Graph2OnePointMag.BackColor = ( PDAT_A2Parameter.Remote1OnePointMagMode[ 2 ] )? System.Drawing.Color.FromName( ButtonRemoteGraphOnColor ) : System.Drawing.Color.FromName( ButtonRemoteGraphOffColor );
            ButtonRemote1Graph2TwoPointMag.BackColor = ( PDAT_A2Parameter.Remote1TwoPointMagMode[ 2 ] )? System.Drawing.Color.FromName( ButtonRemoteGraphOnColor ) : System.Drawing.Color.FromName( ButtonRemoteGraphOffColor );
            // Magnification is reset to 1 before Assign_Remote1MagnifParam2 recomputes the
            // parameters for the currently selected remote unit, so switching modes always starts
            // from an unzoomed range.
            PDAT_A2Parameter.Remote1ADCPointRange[ 2 ].Magnification = 1;
            Assign_Remote1MagnifParam2( PDAT_A2Parameter.SelectedDispRemote1 );
            // Entering one-point mode only disables this channel's data-display buttons. Leaving
            // it restores the caption, recomputes the magnification rectangle from the current
            // start and end draw points, assigns the parameters again, redraws the graph,
            // refreshes the list and re-enables the buttons.
            if( PDAT_A2Parameter.Remote1OnePointMagMode[ 2 ] ){
                Valid_Remote1DataDispButtons( 2, false );
            }else{
                ButtonRemote1Graph2OnePointMag.Text = NameButtonRemoteGraphOnePointMag;
                // The rectangle is computed from the stored draw points before the second
                // Assign_Remote1MagnifParam2 call and before GraphBoxRemote1Channel(2) redraws,
                // keeping that order of steps.
                Calcul_Remote1MagniRect2( PDAT_A2Parameter.Remote1StartDrawPoint[ 2 ], PDAT_A2Parameter.Remote1EndDrawPoint[ 2 ] );
                Assign_Remote1MagnifParam2( PDAT_A2Parameter.SelectedDispRemote1 );
                GraphBoxRemote1Channel( 2 );
                RichTextRemote1Graph2DataBox.Text = DispRemote1DataString( 2 );
                Valid_Remote1DataDispButtons( 2, true );
            }
        }
        /// <summary>
        /// Same construction as the one-point button, placed 50 units lower at y 140 and tied to
        /// the two-point mode flag.
        /// </summary>
        private void Creat_ButtonRemote1Graph2TwoPointMag(){
            if( ButtonRemote1Graph2TwoPointMag != null ) ButtonRemote1Graph2TwoPointMag.Dispose();
            ButtonRemote1Graph2TwoPointMag = new Button();
            PanelRemote1GraphChannel2.Controls.Add( ButtonRemote1Graph2TwoPointMag );
            ButtonRemote1Graph2TwoPointMag.Location = new Point( (int)( 2 * MagnifXAnalysisWindow ), (int)( 140 *MagnifYAnalysisWindow ) );
            ButtonRemote1Graph2TwoPointMag.Size = new Size( (int)( 66 * MagnifXAnalysisWindow ), (int)( 40 * MagnifYAnalysisWindow ) );
            ButtonRemote1Graph2TwoPointMag.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize, FontStyle.Bold );
            ButtonRemote1Graph2TwoPointMag.BackColor = ( PDAT_A2Parameter.Remote1TwoPointMagMode[ 2 ] )? System.Drawing.Color.FromName( ButtonRemoteGraphOnColor ) : System.Drawing.Color.FromName( ButtonRemoteGraphOffColor );
            ButtonRemote1Graph2TwoPointMag.Text = NameButtonRemoteGraphTwoPointMag;
            ButtonRemote1Graph2TwoPointMag.Click += new System.EventHandler(ButtonRemote1Graph2TwoPointMag_Click);
        }
        private void ButtonRemote1Graph2TwoPointMag_Click(object sender, EventArgs e)
        {
            // Toggles two-point mode and clears one-point mode, then recolors both buttons. This
            // handler changes only the flags and colors; it resets no magnification and redraws
            // nothing.
            PDAT_A2Parameter.Remote1TwoPointMagMode[ 2 ] = !PDAT_A2Parameter.Remote1TwoPointMagMode[ 2 ];
            PDAT_A2Parameter.Remote1OnePointMagMode[ 2 ] = false;
            ButtonRemote1Graph2OnePointMag.BackColor = ( PDAT_A2Parameter.Remote1OnePointMagMode[ 2 ] )? System.Drawing.Color.FromName( ButtonRemoteGraphOnColor ) : System.Drawing.Color.FromName( ButtonRemoteGraphOffColor );
            ButtonRemote1Graph2TwoPointMag.BackColor = ( PDAT_A2Parameter.Remote1TwoPointMagMode[ 2 ] )? System.Drawing.Color.FromName( ButtonRemoteGraphOnColor ) : System.Drawing.Color.FromName( ButtonRemoteGraphOffColor );
        }
//リッチテキストで表示するやつ
        private void Creat_RichTextRemote1Graph2DataBox(){
            // The data box shows list text for this channel at y 490, below the condition panel.
            // The three buttons to its right at x 250 replace its contents.
            if( RichTextRemote1Graph2DataBox != null ) RichTextRemote1Graph2DataBox.Dispose();
            RichTextRemote1Graph2DataBox = new RichTextBox();
            PanelRemote1GraphChannel2.Controls.Add( RichTextRemote1Graph2DataBox );
            RichTextRemote1Graph2DataBox.Location = new Point( (int)( 5 * MagnifXAnalysisWindow ), (int)( 490 * MagnifYAnalysisWindow ) );
            RichTextRemote1Graph2DataBox.Size = new Size( (int)(240 * MagnifXAnalysisWindow ), (int)( 290 * MagnifYAnalysisWindow ) );
            RichTextRemote1Graph2DataBox.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            RichTextRemote1Graph2DataBox.BorderStyle = BorderStyle.Fixed3D;
            RichTextRemote1Graph2DataBox.BackColor = System.Drawing.Color.FromName( "LightGray" );
            // Initial content comes from DispRemote1DataString(2), the same text the all-data
            // button and the one-point exit path write.
            RichTextRemote1Graph2DataBox.Text = DispRemote1DataString( 2 );
        }
//条件文
        private void Creat_PanelRemote1Channel2Condition(){
            // The condition panel occupies y 435 to 485 in unscaled units, between the time-axis
            // labels at 405 and the data box at 490. Its labels use coordinates relative to this
            // panel.
            if( PanelRemote1Channel2Condition != null ) PanelRemote1Channel2Condition.Dispose();
            PanelRemote1Channel2Condition = new Panel();
            PanelRemote1GraphChannel2.Controls.Add( PanelRemote1Channel2Condition );
            PanelRemote1Channel2Condition.Location = new Point( (int)(  5 * MagnifXAnalysisWindow ), (int)( 435 * MagnifYAnalysisWindow ) );
            PanelRemote1Channel2Condition.Size = new Size( (int)( 400 * MagnifXAnalysisWindow ), (int)( 50 * MagnifYAnalysisWindow ) );
            PanelRemote1Channel2Condition.BackColor = System.Drawing.Color.FromName( "AliceBlue" );
            PanelRemote1Channel2Condition.BorderStyle = BorderStyle.Fixed3D;
        }
        /// <summary>
        /// Depends on PanelRemote1Channel2Condition having been created first, because the label is
        /// added to that field's Controls collection.
        /// </summary>
        private void Creat_LabelRemote1Channel2Kind(){
            if( LabelRemote1Channel2Kind != null ) LabelRemote1Channel2Kind.Dispose();
            LabelRemote1Channel2Kind = new Label();
            PanelRemote1Channel2Condition.Controls.Add( LabelRemote1Channel2Kind );
            LabelRemote1Channel2Kind.Location = new Point( (int)(  5 * MagnifXAnalysisWindow ), (int)(  5 * MagnifYAnalysisWindow ) );
            LabelRemote1Channel2Kind.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Channel2Kind.AutoSize = true;
            // BringToFront places the label at the top of the panel's z-order, so it is drawn
            // above any overlapping sibling.
            LabelRemote1Channel2Kind.BringToFront();
            // The channel kind's display name is placed into the FormatLabelRemoteChannelKind
            // pattern as argument 0.
            LabelRemote1Channel2Kind.Text = string.Format( FormatLabelRemoteChannelKind, 
                PDAT_C2Constant.EnumName_ChannelKind( PDAT_A2Parameter.DispRemote1.Channel2.Kind ) );
        }
        /// <summary>
        /// Placed on the same top row as the kind label, at x 160, and filled from the channel's
        /// ChannelInfo through FormatLabelRemoteChannelInfo.
        /// </summary>
        private void Creat_LabelRemote1Channel2Info(){
            if( LabelRemote1Channel2Info != null ) LabelRemote1Channel2Info.Dispose();
            LabelRemote1Channel2Info = new Label();
            PanelRemote1Channel2Condition.Controls.Add( LabelRemote1Channel2Info );
            LabelRemote1Channel2Info.Location = new Point( (int)( 160 * MagnifXAnalysisWindow ), (int)(  5 * MagnifYAnalysisWindow ) );
            LabelRemote1Channel2Info.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Channel2Info.AutoSize = true;
            LabelRemote1Channel2Info.BringToFront();
            LabelRemote1Channel2Info.Text = string.Format( FormatLabelRemoteChannelInfo, 
                PDAT_A2Parameter.DispRemote1.Channel2.ChannelInfo );
         }
        /// <summary>
        /// Second row of the condition panel at y 25, below the kind label.
        /// </summary>
        private void Creat_LabelRemote1Channel2Location(){
            if( LabelRemote1Channel2Location != null ) LabelRemote1Channel2Location.Dispose();
            LabelRemote1Channel2Location = new Label();
            PanelRemote1Channel2Condition.Controls.Add( LabelRemote1Channel2Location );
            LabelRemote1Channel2Location.Location = new Point( (int)( 5 * MagnifXAnalysisWindow ), (int)( 25 * MagnifYAnalysisWindow ) );
            LabelRemote1Channel2Location.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Channel2Location.AutoSize = true;
            LabelRemote1Channel2Location.BringToFront();
            // Unlike its siblings, this label uses a literal caption format instead of a Format
            // field, with ChannelLocation as the only argument.
            LabelRemote1Channel2Location.Text = string.Format( "設置場所: {0}", PDAT_A2Parameter.DispRemote1.Channel2.ChannelLocation );
         }
//統計情報
        private void Creat_PanelRemote1Channel2Statistics(){
            // The statistics panel sits at x 250, y 625, below the column of three list buttons at
            // y 490, 535 and 580. Its labels must be created after it.
            if( PanelRemote1Channel2Statistics != null ) PanelRemote1Channel2Statistics.Dispose();
            PanelRemote1Channel2Statistics = new Panel();
            PanelRemote1GraphChannel2.Controls.Add( PanelRemote1Channel2Statistics );
            PanelRemote1Channel2Statistics.Location = new Point( (int)( 250 * MagnifXAnalysisWindow ), (int)( 625 * MagnifYAnalysisWindow ) );
            PanelRemote1Channel2Statistics.Size = new Size( (int)( 170 * MagnifXAnalysisWindow ), (int)( 150 * MagnifYAnalysisWindow ) );
            PanelRemote1Channel2Statistics.BorderStyle = BorderStyle.Fixed3D;
            PanelRemote1Channel2Statistics.BackColor = System.Drawing.Color.FromName( BackColorPanelRemoteChannelStatistics );
            PanelRemote1Channel2Statistics.MouseClick += new System.Windows.Forms.MouseEventHandler(PanelRemote1Channel2Statistics_MouseClick);
        }
        private void PanelRemote1Channel2Statistics_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
        }
        /// <summary>
        /// The five statistics labels stack inside the panel at y 5, 30, 55, 80 and 105, a step of
        /// 25. Each one formats a single field of Remote1Statistics[2].
        /// </summary>
        private void Creat_LabelRemote1Channel2Total(){
            if( LabelRemote1Channel2Total != null ) LabelRemote1Channel2Total.Dispose();
            LabelRemote1Channel2Total = new Label();
            PanelRemote1Channel2Statistics.Controls.Add( LabelRemote1Channel2Total );
            LabelRemote1Channel2Total.Location = new Point( (int)( 5 * MagnifXAnalysisWindow ), (int)( 5 * MagnifYAnalysisWindow ) );
            LabelRemote1Channel2Total.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Channel2Total.AutoSize = true;
            // Number is passed as argument 0 to FormatLabelRemoteChannelTotal; the pattern decides
            // its rendering.
            LabelRemote1Channel2Total.Text = string.Format( FormatLabelRemoteChannelTotal, 
                PDAT_A2Parameter.Remote1Statistics[ 2 ].Number );
         }
        private void Creat_LabelRemote1Channel2RecordedMax(){
            if( LabelRemote1Channel2RecordedMax != null ) LabelRemote1Channel2RecordedMax.Dispose();
            LabelRemote1Channel2RecordedMax = new Label();
            PanelRemote1Channel2Statistics.Controls.Add( LabelRemote1Channel2RecordedMax );
            LabelRemote1Channel2RecordedMax.Location = new Point( (int)( 5 * MagnifXAnalysisWindow ), (int)( 30 * MagnifYAnalysisWindow ) );
            LabelRemote1Channel2RecordedMax.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Channel2RecordedMax.AutoSize = true;
            // Shows the recorded maximum from the statistics entry, which is separate from the
            // DisplayMax and PermittedMax values used by the graph labels.
            LabelRemote1Channel2RecordedMax.Text = string.Format( FormatLabelRemoteChannelRecordedMax, 
                PDAT_A2Parameter.Remote1Statistics[ 2 ].Maximum );
         }
        private void Creat_LabelRemote1Channel2RecordedMin(){
            if( LabelRemote1Channel2RecordedMin != null ) LabelRemote1Channel2RecordedMin.Dispose();
            LabelRemote1Channel2RecordedMin = new Label();
            PanelRemote1Channel2Statistics.Controls.Add( LabelRemote1Channel2RecordedMin );
            LabelRemote1Channel2RecordedMin.Location = new Point( (int)( 5 * MagnifXAnalysisWindow ), (int)( 55 * MagnifYAnalysisWindow ) );
            LabelRemote1Channel2RecordedMin.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Channel2RecordedMin.AutoSize = true;
            // Shows the recorded minimum, read from the same Remote1Statistics[2] entry as the
            // other statistics labels.
            LabelRemote1Channel2RecordedMin.Text = string.Format( FormatLabelRemoteChannelRecordedMin, 
                PDAT_A2Parameter.Remote1Statistics[ 2 ].Minimum );
         }
        private void Creat_LabelRemote1Channel2Average(){
            if( LabelRemote1Channel2Average != null ) LabelRemote1Channel2Average.Dispose();
            LabelRemote1Channel2Average = new Label();
            PanelRemote1Channel2Statistics.Controls.Add( LabelRemote1Channel2Average );
            LabelRemote1Channel2Average.Location = new Point( (int)( 5 * MagnifXAnalysisWindow ), (int)( 80 * MagnifYAnalysisWindow ) );
            LabelRemote1Channel2Average.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Channel2Average.AutoSize = true;
            // Average is handed to FormatLabelRemoteChannelAverage, so any rounding depends on
            // that pattern.
            LabelRemote1Channel2Average.Text = string.Format( FormatLabelRemoteChannelAverage, 
                PDAT_A2Parameter.Remote1Statistics[ 2 ].Average );
         }
        private void Creat_LabelRemote1Channel2Sigma(){
            if( LabelRemote1Channel2Sigma != null ) LabelRemote1Channel2Sigma.Dispose();
            LabelRemote1Channel2Sigma = new Label();
            PanelRemote1Channel2Statistics.Controls.Add( LabelRemote1Channel2Sigma );
            LabelRemote1Channel2Sigma.Location = new Point( (int)( 5 * MagnifXAnalysisWindow ), (int)( 105 * MagnifYAnalysisWindow ) );
            LabelRemote1Channel2Sigma.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            LabelRemote1Channel2Sigma.AutoSize = true;
            // Sigma goes into the last statistics row at y 105 through
            // FormatLabelRemoteChannelSigma.
            LabelRemote1Channel2Sigma.Text = string.Format( FormatLabelRemoteChannelSigma, 
                PDAT_A2Parameter.Remote1Statistics[ 2 ].Sigma );
         }
//右側のボタン関連
        private void Creat_ButtonRemote1Graph2AllData(){
            // First of three stacked list buttons at x 250; each one resets the draw range before
            // refilling the data box.
            if( ButtonRemote1Graph2AllData != null ) ButtonRemote1Graph2AllData.Dispose();
            ButtonRemote1Graph2AllData = new Button();
            PanelRemote1GraphChannel2.Controls.Add(ButtonRemote1Graph2AllData);
            ButtonRemote1Graph2AllData.Location = new Point( (int)(250 * MagnifXAnalysisWindow), (int)(490 * MagnifYAnalysisWindow ) );
            ButtonRemote1Graph2AllData.Size = new Size( (int)(75 * MagnifXAnalysisWindow), (int)( 40 * MagnifYAnalysisWindow ) );
            ButtonRemote1Graph2AllData.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize, FontStyle.Bold );
            ButtonRemote1Graph2AllData.Text = NameButtonRemoteGraphAllData;
            ButtonRemote1Graph2AllData.Click += new System.EventHandler(ButtonRemote1Graph2AllData_Click);
        }
        private void ButtonRemote1Graph2AllData_Click(object sender, System.EventArgs e)
        {
            // Resets the drawn range to the whole series, from index 0 to the last sample. With
            // 500 samples, the end point becomes 499; with none, it becomes -1. This handler
            // refreshes only the text box and does not call the graph redraw.
            PDAT_A2Parameter.Remote1StartDrawPoint[ 2 ] = 0;
            PDAT_A2Parameter.Remote1EndDrawPoint[ 2 ] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;
            RichTextRemote1Graph2DataBox.Text = DispRemote1DataString( 2 );
        }
        private void Creat_ButtonRemote1Graph2AbnormalList(){
            if( ButtonRemote1Graph2AbnormalList != null ) ButtonRemote1Graph2AbnormalList.Dispose();
            ButtonRemote1Graph2AbnormalList = new Button();
            PanelRemote1GraphChannel2.Controls.Add(ButtonRemote1Graph2AbnormalList);
            ButtonRemote1Graph2AbnormalList.Location = new Point( (int)( 250 * MagnifXAnalysisWindow ), (int)( 535 * MagnifYAnalysisWindow )  );
            ButtonRemote1Graph2AbnormalList.Size = new Size( (int)( 75 * MagnifXAnalysisWindow), (int)( 40 * MagnifYAnalysisWindow ) );
            ButtonRemote1Graph2AbnormalList.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize, FontStyle.Bold );
            ButtonRemote1Graph2AbnormalList.Text = NameButtonRemoteGraphAbnormalList;
            ButtonRemote1Graph2AbnormalList.Click += new System.EventHandler(ButtonRemote1Graph2AbnormalList_Click);
        }
        /// <summary>
        /// Same range reset as the all-data handler, but the list is filled by
        /// DispRemote1AbnormalDataString(2).
        /// </summary>
        private void ButtonRemote1Graph2AbnormalList_Click(object sender, System.EventArgs e)
        {
            PDAT_A2Parameter.Remote1StartDrawPoint[ 2 ] = 0;
            PDAT_A2Parameter.Remote1EndDrawPoint[ 2 ] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;
            RichTextRemote1Graph2DataBox.Text = DispRemote1AbnormalDataString( 2 );
        }
        private void Creat_ButtonRemote1Graph2NormalList(){
            if( ButtonRemote1Graph2NormalList != null ) ButtonRemote1Graph2NormalList.Dispose();
            ButtonRemote1Graph2NormalList = new Button();
            PanelRemote1GraphChannel2.Controls.Add(ButtonRemote1Graph2NormalList);
            ButtonRemote1Graph2NormalList.Location = new Point( (int)( 250 * MagnifXAnalysisWindow ), (int)( 580 * MagnifYAnalysisWindow ) );
            ButtonRemote1Graph2NormalList.Size = new Size( (int)( 75 * MagnifXAnalysisWindow ), (int)( 35 * MagnifYAnalysisWindow ) );
            // Unlike the other two list buttons, this one uses a regular font and a height of 35
            // instead of 40.
            ButtonRemote1Graph2NormalList.Font = new System.Drawing.Font( BasicFontName, 9 * MagnifFontSize );
            ButtonRemote1Graph2NormalList.Text = NameButtonRemoteGraphNormalList;
            // The handler is named ButtonRemote1Graph12NormalList_Click and is defined directly
            // below.
            ButtonRemote1Graph2NormalList.Click += new System.EventHandler(ButtonRemote1Graph12NormalList_Click);
        }
        private void ButtonRemote1Graph12NormalList_Click(object sender, System.EventArgs e)
        {
            // Resets the range to all samples like the other list handlers, then shows
            // DispRemote1NormalDataString(2).
            PDAT_A2Parameter.Remote1StartDrawPoint[ 2 ] = 0;
            PDAT_A2Parameter.Remote1EndDrawPoint[ 2 ] = PDAT_A2Parameter.DispRemote1ADCData.MeasuredTime.Length - 1;
            RichTextRemote1Graph2DataBox.Text = DispRemote1NormalDataString( 2 );
        }
        /// <summary>
        /// Each member is a single bit, so several flags combine in one status integer. Bits 1 to
        /// 32 are upper/lower pairs for Ch1, Ch2 and Ch3, while 64 and 128 apply to the sample as a
        /// whole. For example, a status of 20 (16 + 4) marks the Ch3 upper and Ch2 upper bits.
        /// </summary>
        private enum emErrorStatus{ Ch1SupperAbsolute = 1, Ch1LowerAbsolute = 2, Ch2SupperAbsolute = 4, Ch2LowerAbsolute = 8, Ch3SupperAbsolute = 16, Ch3LowerAbsolute = 32, ExceedCheck = 64, UseAve = 128 }
//リッチテキストボックスで異常状態に応じた矢印
        /// <summary>
        /// エラー状態を文字列に変換する。
        /// </summary>
        private string String_Remote1ErrorStatus( int i, int Channel ){
            // The result always begins with a space, so a sample with no flags set yields " "
            // rather than an empty string.
            string strStatus = " ";
            // Channel values 0, 1 and 2 select the Ch1, Ch2 and Ch3 bit pairs. Any other value
            // skips the arrows but still checks the two sample-wide flags. Index i must be valid
            // for ADCStatus.
            switch( Channel ){
                case 0:
                // The upper and lower checks are independent, so a status with both bits set for
                // the channel yields " ↑↓".
                if( ( PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[ i ] & ( int )emErrorStatus.Ch1SupperAbsolute ) > 0 ) strStatus += "↑";
                if( ( PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[ i ] & ( int )emErrorStatus.Ch1LowerAbsolute ) > 0 ) strStatus += "↓";
                break;
                case 1:
                // Tracing a status of 136 (128 + 8) with Channel 1: the Ch2 lower bit adds "↓",
                // and the UseAve bit below adds "＠", giving " ↓＠".
                if( ( PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[ i ] & ( int )emErrorStatus.Ch2SupperAbsolute ) > 0 ) strStatus += "↑";
                if( ( PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[ i ] & ( int )emErrorStatus.Ch2LowerAbsolute ) > 0 ) strStatus += "↓";
                break;
                case 2:
                // With the same status of 136 and Channel 2, neither Ch3 bit is set, so only the
                // sample-wide mark remains: " ＠".
                if( ( PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[ i ] & ( int )emErrorStatus.Ch3SupperAbsolute ) > 0 ) strStatus += "↑";
                if( ( PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[ i ] & ( int )emErrorStatus.Ch3LowerAbsolute ) > 0 ) strStatus += "↓";
                break;
            }
            // The ExceedCheck bit appends the character "0" regardless of which channel was
            // requested.
            if( ( PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[ i ] & ( int )emErrorStatus.ExceedCheck ) > 0 ) strStatus += "0";
            // The UseAve bit appends a full-width "＠" last, so it always follows any arrows and
            // the "0".
            if( ( PDAT_A2Parameter.DispRemote1ADCData.ADCStatus[ i ] & ( int )emErrorStatus.UseAve ) > 0 ) strStatus += "＠";
            return strStatus;
        }
    }
}
