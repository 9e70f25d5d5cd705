/*
 * Creates the tile panels for network nodes 07 to 13 on the new-network creation screen, and
 * paints the tiles for nodes 07 to 12. Each Creat_ method replaces one tile inside
 * PanelNewNetworkCreation: it places the tile on a grid scaled by MagnifXMainWindow and
 * MagnifYMainWindow, hides it, and hooks its Paint event to a handler. Each handler calls the
 * matching Draw_ method with a font size of 8. Draw_ reads shared state in PDAT_M2Parameter,
 * namely the node's Exist flag, the global NewNetworkDone flag and the node's address, MAC, name,
 * config and port names. From these it paints one of three views. Because painting reads that
 * state on every Paint, a tile shows new data only when it is repainted.
 */
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using PDAT_Common_Model2;
using LPR2430ERAV2;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a fresh tile for Node[7]; PanelNewNetworkCreation must already exist, or the
        /// Controls.Add call throws. Calling it again replaces the tile rather than adding a second
        /// one.
        /// </summary>
        private void Creat_PanelNewNetworkNode07()
        {
            // Disposing a child control also removes it from its parent's Controls collection.
            // Repeated calls therefore do not stack old tiles, and the old Paint subscription goes
            // away with the old panel.
            if( PanelNewNetworkNode07 != null ) PanelNewNetworkNode07.Dispose() ;
            PanelNewNetworkNode07               = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add( PanelNewNetworkNode07 ) ;
            // Location is relative to PanelNewNetworkCreation and is given in design units, each
            // scaled by its own axis factor and truncated by the int cast. For example, with
            // MagnifXMainWindow at 1.5, 399 becomes 598.5 and then 598. The columns sit at 1, 200,
            // 399, 598 and 797, so this is the third column of the first row at 161.
            PanelNewNetworkNode07.Location      = new System.Drawing.Point( (int)(399*MagnifXMainWindow), (int)(161*MagnifYMainWindow) );
            // The width of 199 equals the column step and the height of 131 equals the row step
            // (292 minus 161), so neighbouring tiles touch with no gap or overlap before
            // truncation.
            PanelNewNetworkNode07.Size          = new System.Drawing.Size( (int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow) );
            // The Draw_ methods pass their own Font objects to DrawString, so this panel font does
            // not set the size of the text they paint.
            PanelNewNetworkNode07.Font          = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ) ;
            PanelNewNetworkNode07.BorderStyle   = System.Windows.Forms.BorderStyle.Fixed3D ;
            // The handler is attached once per newly created panel. Because the previous panel was
            // disposed, its old handler cannot fire again.
            PanelNewNetworkNode07.Paint        += new PaintEventHandler( this.PanelNewNetworkNode07_Paint ) ;
            // The tile starts hidden. WinForms raises no Paint for an invisible control, so
            // nothing is drawn until a caller sets Visible to true.
            PanelNewNetworkNode07.Visible       = false ;
        }

        /// <summary>
        /// Chooses one of three views for Node[7], in priority order: not found, found but the
        /// network is not yet done, and full details. FontSize scales most of the detail lines,
        /// while the status labels and the config line always use 8 times MagnifFontSize.
        /// </summary>
        private void Draw_PanelNewNetworkNode07( System.Drawing.Graphics g , float FontSize )
        {
            // Exist is tested first, so an absent node shows the not-found label even after
            // NewNetworkDone becomes true.
            if      ( PDAT_M2Parameter.Node[ 7 ].Exist == false )
            {
                // Text coordinates stay as floats here, unlike the truncated Location, so scaled
                // positions such as 10 times 1.5 = 15.0 are passed unrounded.
                g.DrawString( NameLabelNewNetworkNodeNotFound , new Font(BasicFontName,8*MagnifFontSize) , Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else if ( PDAT_M2Parameter.NewNetworkDone == false )
            {
                // The node exists but the network is not done yet. The format receives 8, which is
                // the array index 7 plus one, so the number shown to the user is one higher than
                // the index.
                g.DrawString( string.Format(NameLabelNewNetworkNodeFound,  8) , new Font(BasicFontName,8*MagnifFontSize ,FontStyle.Bold), Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else
            {

                // This is the only place the tile's colour changes. Neither earlier branch resets
                // it, so a tile that once showed details keeps ColorFound even if a later paint
                // falls into an earlier branch.
                PanelNewNetworkNode07.BackColor = ColorFound ;

                // The address is printed as two bytes, high index first, each padded to two
                // uppercase hex digits. For example, NetAddress[1] = 0x1A and NetAddress[0] = 0x03
                // give "1A-03". NetAddress must hold at least two elements.
                g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" , PDAT_M2Parameter.Node[7].NetAddress[1], PDAT_M2Parameter.Node[7].NetAddress[0] ),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 5*MagnifYMainWindow ) ;
                // The raw MAC value is turned into display text by EnumName_MAC, and the line is
                // drawn 15 units below the address line.
                g.DrawString( string.Format( "MAC {0}" , PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[7].MAC)),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
                // string.Format writes a null Name as an empty string, so an unnamed node still
                // shows the label prefix.
                g.DrawString( string.Format( "名称 {0}" , PDAT_M2Parameter.Node[7].Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 35*MagnifYMainWindow ) ;
                // This config line uses a fixed 8 instead of the FontSize parameter, so passing a
                // different size would resize every detail line except this one.
                g.DrawString( string.Format( FormatLabelNewNetworkNodeConfig,
                                        PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[7].Config)),
                                        new Font(BasicFontName,8*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 50*MagnifYMainWindow ) ;

                // The three port lines continue the 15-unit step at 65, 80 and 95, all in the same
                // left margin of 5 units. Each needs Port0, Port1 and Port2 to be non-null.
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[7].Port0.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 65*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[7].Port1.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 80*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[7].Port2.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 95*MagnifYMainWindow ) ;
            }

        }

        /// <summary>
        /// Uses the Graphics supplied by the Paint event, which is clipped to the invalidated area.
        /// The fixed size 8 is then scaled inside Draw_, so a MagnifFontSize of 1.25 yields
        /// 10-point detail text.
        /// </summary>
        private void PanelNewNetworkNode07_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            this.Draw_PanelNewNetworkNode07( g , 8 ) ;
        }

        /// <summary>
        /// Builds the tile for Node[8] in the fourth column (598) of the first row (161), directly
        /// right of the Node[7] tile because 399 plus 199 is 598.
        /// </summary>
        private void Creat_PanelNewNetworkNode08()
        {
            // As with every tile here, the earlier panel is disposed before a new one is assigned,
            // which keeps only one tile per node inside PanelNewNetworkCreation.
            if( PanelNewNetworkNode08 != null ) PanelNewNetworkNode08.Dispose() ;
            PanelNewNetworkNode08               = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add( PanelNewNetworkNode08 ) ;
            PanelNewNetworkNode08.Location      = new System.Drawing.Point( (int)(598*MagnifXMainWindow), (int)(161*MagnifYMainWindow) );
            PanelNewNetworkNode08.Size          = new System.Drawing.Size( (int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow) );
            PanelNewNetworkNode08.Font          = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ) ;
            PanelNewNetworkNode08.BorderStyle   = System.Windows.Forms.BorderStyle.Fixed3D ;
            PanelNewNetworkNode08.Paint        += new PaintEventHandler( this.PanelNewNetworkNode08_Paint ) ;
            PanelNewNetworkNode08.Visible       = false ;
        }

        /// <summary>
        /// Same three-state logic as the Node[7] painter, applied to Node[8]. Editing one painter
        /// does not change the others, so layout changes must be repeated in each.
        /// </summary>
        private void Draw_PanelNewNetworkNode08( System.Drawing.Graphics g , float FontSize )
        {
            if      ( PDAT_M2Parameter.Node[ 8 ].Exist == false )
            {
                g.DrawString( NameLabelNewNetworkNodeNotFound , new Font(BasicFontName,8*MagnifFontSize) , Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else if ( PDAT_M2Parameter.NewNetworkDone == false )
            {
                // Passes 9, one more than the index 8, as the number shown in the found label.
                g.DrawString( string.Format(NameLabelNewNetworkNodeFound,  9) , new Font(BasicFontName,8*MagnifFontSize ,FontStyle.Bold), Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else
            {

                // Once colored, the Node[8] tile stays ColorFound on later paints, whatever branch
                // they take.
                PanelNewNetworkNode08.BackColor = ColorFound ;

                // The bytes print in the order [1] then [0]. For example, 0x00 and 0xFF give
                // "00-FF", because X2 keeps the leading zero.
                g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" , PDAT_M2Parameter.Node[8].NetAddress[1], PDAT_M2Parameter.Node[8].NetAddress[0] ),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 5*MagnifYMainWindow ) ;
                g.DrawString( string.Format( "MAC {0}" , PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[8].MAC)),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
                g.DrawString( string.Format( "名称 {0}" , PDAT_M2Parameter.Node[8].Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 35*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodeConfig,
                                        PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[8].Config)),
                                        new Font(BasicFontName,8*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 50*MagnifYMainWindow ) ;

                g.DrawString( string.Format( FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[8].Port0.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 65*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[8].Port1.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 80*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[8].Port2.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 95*MagnifYMainWindow ) ;
            }

        }

        /// <summary>
        /// Repaints the Node[8] tile whenever WinForms asks, reading the current PDAT_M2Parameter
        /// state each time.
        /// </summary>
        private void PanelNewNetworkNode08_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            this.Draw_PanelNewNetworkNode08( g , 8 ) ;
        }

        /// <summary>
        /// Builds the tile for Node[9] in the last column of the first row. Its right edge is at
        /// 797 plus 199 = 996 design units before scaling.
        /// </summary>
        private void Creat_PanelNewNetworkNode09()
        {
            if( PanelNewNetworkNode09 != null ) PanelNewNetworkNode09.Dispose() ;
            PanelNewNetworkNode09               = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add( PanelNewNetworkNode09 ) ;
            // Because of int truncation, a scaled Location may land a pixel left of the previous
            // tile's scaled right edge. For example, at 1.5 the value 797 becomes 1195 while 598
            // plus 199 gives 1195.5.
            PanelNewNetworkNode09.Location      = new System.Drawing.Point( (int)(797*MagnifXMainWindow), (int)(161*MagnifYMainWindow) );
            PanelNewNetworkNode09.Size          = new System.Drawing.Size( (int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow) );
            PanelNewNetworkNode09.Font          = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ) ;
            PanelNewNetworkNode09.BorderStyle   = System.Windows.Forms.BorderStyle.Fixed3D ;
            PanelNewNetworkNode09.Paint        += new PaintEventHandler( this.PanelNewNetworkNode09_Paint ) ;
            PanelNewNetworkNode09.Visible       = false ;
        }

        /// <summary>
        /// Paints Node[9] with the same priority: Exist first, then NewNetworkDone, then full
        /// details.
        /// </summary>
        private void Draw_PanelNewNetworkNode09( System.Drawing.Graphics g , float FontSize )
        {
            if      ( PDAT_M2Parameter.Node[ 9 ].Exist == false )
            {
                g.DrawString( NameLabelNewNetworkNodeNotFound , new Font(BasicFontName,8*MagnifFontSize) , Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else if ( PDAT_M2Parameter.NewNetworkDone == false )
            {
                // Passes 10 (index 9 plus one) to the found label.
                g.DrawString( string.Format(NameLabelNewNetworkNodeFound,  10) , new Font(BasicFontName,8*MagnifFontSize ,FontStyle.Bold), Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else
            {

                // Sets the highlight only in the details view. The Exist and NewNetworkDone checks
                // above decide when this can happen.
                PanelNewNetworkNode09.BackColor = ColorFound ;

                // The detail rows for Node[9] use FontSize times MagnifFontSize, except the config
                // row further down.
                g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" , PDAT_M2Parameter.Node[9].NetAddress[1], PDAT_M2Parameter.Node[9].NetAddress[0] ),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 5*MagnifYMainWindow ) ;
                g.DrawString( string.Format( "MAC {0}" , PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[9].MAC)),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
                g.DrawString( string.Format( "名称 {0}" , PDAT_M2Parameter.Node[9].Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 35*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodeConfig,
                                        PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[9].Config)),
                                        new Font(BasicFontName,8*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 50*MagnifYMainWindow ) ;

                g.DrawString( string.Format( FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[9].Port0.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 65*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[9].Port1.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 80*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[9].Port2.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 95*MagnifYMainWindow ) ;
            }

        }

        /// <summary>
        /// Handler for the Node[9] tile. The argument 8 is the only font size ever given to Draw_
        /// by these handlers.
        /// </summary>
        private void PanelNewNetworkNode09_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            this.Draw_PanelNewNetworkNode09( g , 8 ) ;
        }

        /// <summary>
        /// Builds the tile for Node[10], which starts the second row at y 292 (161 plus 131) in the
        /// first column at x 1, since the first row ends with Node[9].
        /// </summary>
        private void Creat_PanelNewNetworkNode10()
        {
            if( PanelNewNetworkNode10 != null ) PanelNewNetworkNode10.Dispose() ;
            PanelNewNetworkNode10               = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add( PanelNewNetworkNode10 ) ;
            // The 1-unit left offset matches the first column used for this row, so it lines up
            // with the grid's column step of 199.
            PanelNewNetworkNode10.Location      = new System.Drawing.Point( (int)(1*MagnifXMainWindow), (int)(292*MagnifYMainWindow) );
            PanelNewNetworkNode10.Size          = new System.Drawing.Size( (int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow) );
            PanelNewNetworkNode10.Font          = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ) ;
            PanelNewNetworkNode10.BorderStyle   = System.Windows.Forms.BorderStyle.Fixed3D ;
            PanelNewNetworkNode10.Paint        += new PaintEventHandler( this.PanelNewNetworkNode10_Paint ) ;
            PanelNewNetworkNode10.Visible       = false ;
        }

        /// <summary>
        /// Three-state painter for Node[10]. The array must hold at least 11 entries, or indexing
        /// throws inside Paint.
        /// </summary>
        private void Draw_PanelNewNetworkNode10( System.Drawing.Graphics g , float FontSize )
        {
            if      ( PDAT_M2Parameter.Node[ 10 ].Exist == false )
            {
                g.DrawString( NameLabelNewNetworkNodeNotFound , new Font(BasicFontName,8*MagnifFontSize) , Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else if ( PDAT_M2Parameter.NewNetworkDone == false )
            {
                // Passes 11, which is index 10 plus one.
                g.DrawString( string.Format(NameLabelNewNetworkNodeFound,  11) , new Font(BasicFontName,8*MagnifFontSize ,FontStyle.Bold), Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else
            {

                // Highlight for the Node[10] tile. Like the other tiles, it is never reverted by
                // the two earlier branches.
                PanelNewNetworkNode10.BackColor = ColorFound ;

                // Example: NetAddress[1] = 0x7 and NetAddress[0] = 0x2C print as "07-2C".
                g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" , PDAT_M2Parameter.Node[10].NetAddress[1], PDAT_M2Parameter.Node[10].NetAddress[0] ),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 5*MagnifYMainWindow ) ;
                g.DrawString( string.Format( "MAC {0}" , PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[10].MAC)),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
                g.DrawString( string.Format( "名称 {0}" , PDAT_M2Parameter.Node[10].Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 35*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodeConfig,
                                        PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[10].Config)),
                                        new Font(BasicFontName,8*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 50*MagnifYMainWindow ) ;

                g.DrawString( string.Format( FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[10].Port0.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 65*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[10].Port1.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 80*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[10].Port2.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 95*MagnifYMainWindow ) ;
            }

        }

        /// <summary>
        /// Paint handler for the Node[10] tile, drawing with the event's Graphics and size 8.
        /// </summary>
        private void PanelNewNetworkNode10_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            this.Draw_PanelNewNetworkNode10( g , 8 ) ;
        }

        /// <summary>
        /// Builds the tile for Node[11] in the second column (x 200) of the second row (y 292).
        /// </summary>
        private void Creat_PanelNewNetworkNode11()
        {
            if( PanelNewNetworkNode11 != null ) PanelNewNetworkNode11.Dispose() ;
            PanelNewNetworkNode11               = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add( PanelNewNetworkNode11 ) ;
            PanelNewNetworkNode11.Location      = new System.Drawing.Point( (int)(200*MagnifXMainWindow), (int)(292*MagnifYMainWindow) );
            PanelNewNetworkNode11.Size          = new System.Drawing.Size( (int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow) );
            PanelNewNetworkNode11.Font          = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ) ;
            PanelNewNetworkNode11.BorderStyle   = System.Windows.Forms.BorderStyle.Fixed3D ;
            PanelNewNetworkNode11.Paint        += new PaintEventHandler( this.PanelNewNetworkNode11_Paint ) ;
            PanelNewNetworkNode11.Visible       = false ;
        }

        /// <summary>
        /// Paints Node[11]. When Exist is false, the not-found label is drawn in the regular style,
        /// not bold.
        /// </summary>
        private void Draw_PanelNewNetworkNode11( System.Drawing.Graphics g , float FontSize )
        {
            if      ( PDAT_M2Parameter.Node[ 11 ].Exist == false )
            {
                g.DrawString( NameLabelNewNetworkNodeNotFound , new Font(BasicFontName,8*MagnifFontSize) , Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else if ( PDAT_M2Parameter.NewNetworkDone == false )
            {
                // The bold found label for Node[11] receives 12, which is the index plus one.
                g.DrawString( string.Format(NameLabelNewNetworkNodeFound,  12) , new Font(BasicFontName,8*MagnifFontSize ,FontStyle.Bold), Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else
            {

                // Marks the Node[11] tile with ColorFound from its first details paint onward.
                PanelNewNetworkNode11.BackColor = ColorFound ;

                // NetAddress bytes for Node[11] print high index first, with each byte as two hex
                // digits.
                g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" , PDAT_M2Parameter.Node[11].NetAddress[1], PDAT_M2Parameter.Node[11].NetAddress[0] ),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 5*MagnifYMainWindow ) ;
                g.DrawString( string.Format( "MAC {0}" , PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[11].MAC)),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
                g.DrawString( string.Format( "名称 {0}" , PDAT_M2Parameter.Node[11].Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 35*MagnifYMainWindow ) ;
                // The config text comes from EnumName_MeasureConfig and is always drawn at 8 times
                // MagnifFontSize.
                g.DrawString( string.Format( FormatLabelNewNetworkNodeConfig,
                                        PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[11].Config)),
                                        new Font(BasicFontName,8*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 50*MagnifYMainWindow ) ;

                g.DrawString( string.Format( FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[11].Port0.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 65*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[11].Port1.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 80*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[11].Port2.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 95*MagnifYMainWindow ) ;
            }

        }

        /// <summary>
        /// Handler for the Node[11] tile's Paint event.
        /// </summary>
        private void PanelNewNetworkNode11_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            this.Draw_PanelNewNetworkNode11( g , 8 ) ;
        }

        /// <summary>
        /// Builds the tile for Node[12] in the third column (x 399) of the second row, directly
        /// under the Node[7] tile.
        /// </summary>
        private void Creat_PanelNewNetworkNode12()
        {
            if( PanelNewNetworkNode12 != null ) PanelNewNetworkNode12.Dispose() ;
            PanelNewNetworkNode12               = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add( PanelNewNetworkNode12 ) ;
            PanelNewNetworkNode12.Location      = new System.Drawing.Point( (int)(399*MagnifXMainWindow), (int)(292*MagnifYMainWindow) );
            PanelNewNetworkNode12.Size          = new System.Drawing.Size( (int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow) );
            PanelNewNetworkNode12.Font          = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ) ;
            PanelNewNetworkNode12.BorderStyle   = System.Windows.Forms.BorderStyle.Fixed3D ;
            PanelNewNetworkNode12.Paint        += new PaintEventHandler( this.PanelNewNetworkNode12_Paint ) ;
            PanelNewNetworkNode12.Visible       = false ;
        }

        /// <summary>
        /// Paints Node[12] using the same branch order and row offsets of 5, 20, 35, 50, 65, 80 and
        /// 95 units.
        /// </summary>
        private void Draw_PanelNewNetworkNode12( System.Drawing.Graphics g , float FontSize )
        {
            if      ( PDAT_M2Parameter.Node[ 12 ].Exist == false )
            {
                g.DrawString( NameLabelNewNetworkNodeNotFound , new Font(BasicFontName,8*MagnifFontSize) , Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else if ( PDAT_M2Parameter.NewNetworkDone == false )
            {
                // Passes 13 (index 12 plus one) as the number in the found label.
                g.DrawString( string.Format(NameLabelNewNetworkNodeFound,  13) , new Font(BasicFontName,8*MagnifFontSize ,FontStyle.Bold), Brushes.Black ,
                                  10*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
            }
            else
            {

                // Highlight for Node[12]. It persists because no branch resets BackColor.
                PanelNewNetworkNode12.BackColor = ColorFound ;

                // Example: NetAddress[1] = 0xA0 and NetAddress[0] = 0x01 print as "A0-01".
                g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" , PDAT_M2Parameter.Node[12].NetAddress[1], PDAT_M2Parameter.Node[12].NetAddress[0] ),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 5*MagnifYMainWindow ) ;
                g.DrawString( string.Format( "MAC {0}" , PDAT_Common_Model2.PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Node[12].MAC)),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 20*MagnifYMainWindow ) ;
                g.DrawString( string.Format( "名称 {0}" , PDAT_M2Parameter.Node[12].Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 35*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodeConfig,
                                        PDAT_Common_Model2.PDAT_C2Constant.EnumName_MeasureConfig(PDAT_M2Parameter.Node[12].Config)),
                                        new Font(BasicFontName,8*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 50*MagnifYMainWindow ) ;

                g.DrawString( string.Format( FormatLabelNewNetworkNodePort0, PDAT_M2Parameter.Node[12].Port0.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 65*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort1, PDAT_M2Parameter.Node[12].Port1.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 80*MagnifYMainWindow ) ;
                g.DrawString( string.Format( FormatLabelNewNetworkNodePort2, PDAT_M2Parameter.Node[12].Port2.Name),
                                        new Font(BasicFontName,FontSize*MagnifFontSize), Brushes.Black ,
                                        5*MagnifXMainWindow   , 95*MagnifYMainWindow ) ;
            }

        }

        /// <summary>
        /// Paint handler for the Node[12] tile. It forwards the event Graphics and the fixed size
        /// 8.
        /// </summary>
        private void PanelNewNetworkNode12_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            this.Draw_PanelNewNetworkNode12( g , 8 ) ;
        }

        /// <summary>
        /// Builds the tile for Node[13] in the fourth column (x 598) of the second row, under the
        /// Node[8] tile. It follows the same dispose, create, add, scale and hide order as the
        /// other tiles.
        /// </summary>
        private void Creat_PanelNewNetworkNode13()
        {
            // Disposing first detaches any earlier Node[13] tile from PanelNewNetworkCreation
            // before the field is overwritten.
            if( PanelNewNetworkNode13 != null ) PanelNewNetworkNode13.Dispose() ;
            PanelNewNetworkNode13               = new System.Windows.Forms.Panel();
            PanelNewNetworkCreation.Controls.Add( PanelNewNetworkNode13 ) ;
            PanelNewNetworkNode13.Location      = new System.Drawing.Point( (int)(598*MagnifXMainWindow), (int)(292*MagnifYMainWindow) );
            PanelNewNetworkNode13.Size          = new System.Drawing.Size( (int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow) );
            PanelNewNetworkNode13.Font          = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ) ;
            PanelNewNetworkNode13.BorderStyle   = System.Windows.Forms.BorderStyle.Fixed3D ;
            // Hooks PanelNewNetworkNode13_Paint, which runs only after the tile is made visible.
            PanelNewNetworkNode13.Paint        += new PaintEventHandler( this.PanelNewNetworkNode13_Paint ) ;
            PanelNewNetworkNode13.Visible       = false ;
        }
    }
}
