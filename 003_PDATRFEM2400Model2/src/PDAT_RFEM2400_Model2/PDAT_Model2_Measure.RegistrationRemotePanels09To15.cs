/*
 * Draws the registration panels numbered 9 to 15 on the measurement form. Each is a bordered Panel
 * placed in a fixed slot of the PanelRegistration container. For each number, a Creat_ method
 * replaces any earlier panel with a new one, then sizes and positions it from the form's
 * magnification factors. It draws once through CreateGraphics and then hooks a Paint handler, and
 * both paths call the matching Draw_ method with a base font size of 8. The Draw_ methods read
 * shared static state in PDAT_M2Parameter: when RegistrationDone is set they show the stored
 * Remote[n] record, otherwise the Node[n] result. The panel number is written into every method,
 * so panel n reads only slot n of those arrays, and the form's font, color, label-format and
 * magnification fields must be set before any Creat_ call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_RFEM2400_Model2;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
   /// <summary>
   /// 測定点の登録
   /// </summary>
   public partial class PDAT_Model2_Measure : System.Windows.Forms.Form
	{		
		/// <summary>
		/// Renders panel 9's text onto whatever Graphics it is given, so the same code serves both
		/// the one-off CreateGraphics surface and a Paint event. FontSize is a base size that is
		/// multiplied by MagnifFontSize. Positions are unscaled layout units multiplied by
		/// MagnifXMainWindow and MagnifYMainWindow: with MagnifYMainWindow at 1.5, the row at 35 is
		/// drawn at 52.5.
		/// </summary>
		private void Draw_PanelRegistrationRemote09( Graphics g, float FontSize)
		{
			// The branch depends on one shared flag, not on anything in this panel. After
			// registration is complete the saved Remote record is shown; before that, the Node
			// scan result is shown.
			if(PDAT_M2Parameter.RegistrationDone == true)	//過去に登録済みの情報を表示する
			{
				// Only an active remote gets the full seven-row block. An inactive slot shows the
				// not-found label, even though registration is done.
				if(PDAT_M2Parameter.Remote[9].Active == true)
				{
               // The background color is set from inside the draw routine, so it is applied again
               // on every repaint. The not-found branches and the pre-registration branch never
               // set BackColor, so the panel keeps whatever color it already has.
               PanelRegistrationRemote09.BackColor = ColorFound;

					// Seven rows are stacked at x 5, with y stepping by 15 units (5, 20, 35 … 95),
					// inside the 120-unit panel height set by the Creat_ methods. The address
					// shows element 1 before element 0, each as two uppercase hex digits with zero
					// padding. For example, NetworkAddress[1] = 0x0A and [0] = 0x03 prints as
					// "0A-03".
					g.DrawString( String.Format(
                  "アドレス {0:X2}-{1:X2}", 
                  PDAT_M2Parameter.Remote[9].NetworkAddress[1],
                  PDAT_M2Parameter.Remote[9].NetworkAddress[0]),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  5*MagnifYMainWindow
                  );

					// The MAC value is turned into text by PDAT_C2Constant.EnumName_MAC, not
					// formatted here, so its appearance is decided by that method.
					g.DrawString( String.Format(
                  "MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[9].MacAddress)),
                  new Font(BasicFontName, FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );

					// RemoteName is inserted unchanged. String.Format renders a null argument as
					// an empty string, so a missing name leaves only the prefix.
					g.DrawString( String.Format(
                  "名称 {0}", PDAT_M2Parameter.Remote[9].RemoteName),
                  new Font(BasicFontName, FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  35*MagnifYMainWindow
                  );

					// The site row is sized at a fixed 8 times MagnifFontSize instead of FontSize.
					// Because every caller in this file passes 8, it comes out the same size as
					// the other rows.
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteSite, 
                  PDAT_M2Parameter.Remote[9].RemoteSite),
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  50*MagnifYMainWindow
                  );

					// Each port row uses its own format field and reads the Name of the matching
					// Port object. If Port0 is null, reading .Name throws, and the rows below it
					// are not drawn.
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort0, 
                  PDAT_M2Parameter.Remote[9].Port0.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  65*MagnifYMainWindow
                  ); 

					// The port rows are separate calls that differ only in format field, port
					// object and y offset. Adding a row means keeping the 15-unit step and staying
					// within the panel height.
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort1, 
                  PDAT_M2Parameter.Remote[9].Port1.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  80*MagnifYMainWindow
                  ); 

					// The last row sits at y 95, the lowest text position in this routine.
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort2, 
                  PDAT_M2Parameter.Remote[9].Port2.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  95*MagnifYMainWindow
                  );

				}
				else
				{
					// Registration is done but the slot is inactive, so one label is drawn at (10,
					// 20). It uses the same text and position as the pre-registration not-found
					// case, so the two states look the same.
					g.DrawString( NameLabelRegistrationRemoteNotFound,
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
			else	//過去に未登録の情報を表示する
			{
				// Before registration the panel reflects Node[9].Exist: either the not-found text,
				// or the found format filled with the node's address.
				if(PDAT_M2Parameter.Node[9].Exist == false)
				{
					g.DrawString( NameLabelRegistrationRemoteNotFound,
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
				else
				{
					// The found label is bold and takes NetAddress[1], then NetAddress[0], as its
					// two format arguments; how they look depends on
					// FormatLabelRegistrationRemoteFound. Node uses NetAddress, a separate field
					// from the NetworkAddress read on Remote.
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteFound,
                  PDAT_M2Parameter.Node[9].NetAddress[1],
                  PDAT_M2Parameter.Node[9].NetAddress[0]),
                  new Font(BasicFontName, 8*MagnifFontSize, FontStyle.Bold), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
		}  
      /// <summary>
      /// Builds panel 10 from scratch. Calling it again disposes the previous instance and assigns
      /// a new one, so the field refers to the latest panel.
      /// </summary>
      private void Creat_PanelRegistrationRemote10()
		{
         // On the first call the field is null and nothing is disposed.
         if (PanelRegistrationRemote10 != null)
         {
            PanelRegistrationRemote10.Dispose();
         }

         PanelRegistrationRemote10 = new Panel();
         // The panel is added to PanelRegistration, so the Location set below is measured from
         // that container's client area, not from the form.
         PanelRegistration.Controls.Add(PanelRegistrationRemote10);

         PanelRegistrationRemote10.BorderStyle = BorderStyle.Fixed3D;

         // Text drawn through this Graphics is not retained by the control. The next repaint
         // erases it, and the Paint handler hooked at the end is what draws it again.
         Graphics g = PanelRegistrationRemote10.CreateGraphics();

         // The slots in base units are four columns at x 1, 200, 399 and 598, and two rows at y
         // 270 and 390. Each panel is 199 by 120, so neighbors meet edge to edge. Values are
         // scaled and then truncated by the int cast: 399 × 1.5 = 598.5 becomes 598.
         PanelRegistrationRemote10.Location = new Point((int)(399 * MagnifXMainWindow), (int)(270 * MagnifYMainWindow));
         // The 120-unit height matches the gap between the two rows at 270 and 390, and the
         // 199-unit width matches the column step.
         PanelRegistrationRemote10.Size = new Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
         // The panel's Font property is set, but the draw routine builds its own fonts from
         // BasicFontName, so this value does not control the drawn text.
         PanelRegistrationRemote10.Font = new Font(BasicFontName, 8 * MagnifFontSize);

         // Draws once straight away at base size 8. The Paint handler is not attached yet, so this
         // call is not a paint event.
         Draw_PanelRegistrationRemote10(g, 8);

         // The handler is attached once per new Panel. Because this method creates a fresh Panel
         // each time, handlers do not pile up on a single control.
         PanelRegistrationRemote10.Paint +=new System.Windows.Forms.PaintEventHandler(this.PanelRegistrationRemote10_Paint);
      }

      /// <summary>
      /// Paint handler for panel 10. It hands the event's Graphics, clipped to the area being
      /// repainted, to the shared draw routine.
      /// </summary>
      private void PanelRegistrationRemote10_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
      {
         Graphics g = e.Graphics;

         // Uses the same base size 8 as Creat_PanelRegistrationRemote10, so the first draw and
         // later repaints give the same layout.
         Draw_PanelRegistrationRemote10(g, 8);
      }

      /// <summary>
      /// Same steps as panel 9's routine, but fixed to index 10 of Remote and Node and to
      /// PanelRegistrationRemote10. A layout change has to be repeated in each numbered copy.
      /// </summary>
      private void Draw_PanelRegistrationRemote10(Graphics g, float FontSize)
		{
			// The flag is read on every call, so a repaint after RegistrationDone changes switches
			// the panel to the other view without rebuilding it.
			if(PDAT_M2Parameter.RegistrationDone == true)	//過去に登録済みの情報を表示する
			{
				if(PDAT_M2Parameter.Remote[10].Active == true)
				{
               // The color is applied to PanelRegistrationRemote10 itself, whichever Graphics was
               // passed in, so the first CreateGraphics draw also recolors the panel.
               PanelRegistrationRemote10.BackColor = ColorFound;

					// The top row is drawn at base coordinates (5, 5). With MagnifXMainWindow = 2
					// and MagnifYMainWindow = 2, it lands at (10, 10) inside the panel.
					g.DrawString( String.Format(
                  "アドレス {0:X2}-{1:X2}",
                  PDAT_M2Parameter.Remote[10].NetworkAddress[1],
                  PDAT_M2Parameter.Remote[10].NetworkAddress[0]),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  5*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  "MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[10].MacAddress)),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  "名称 {0}", PDAT_M2Parameter.Remote[10].RemoteName),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  35*MagnifYMainWindow
                  );

					// The site row uses FormatLabelRegistrationRemoteSite with RemoteSite as its
					// only argument.
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteSite, 
                  PDAT_M2Parameter.Remote[10].RemoteSite),
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  50*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort0, 
                  PDAT_M2Parameter.Remote[10].Port0.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  65*MagnifYMainWindow
                  ); 

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort1, 
                  PDAT_M2Parameter.Remote[10].Port1.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  80*MagnifYMainWindow
                  ); 

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort2, 
                  PDAT_M2Parameter.Remote[10].Port2.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  95*MagnifYMainWindow
                  );
				}
				else
				{
					// Inactive remote after registration: only the not-found text at (10, 20) with
					// the default background.
					g.DrawString( NameLabelRegistrationRemoteNotFound, 
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
			else	//過去に未登録の情報を表示する
			{
				// Panel 10 before registration depends only on Node[10].Exist. Remote[10] is not
				// read in this branch.
				if(PDAT_M2Parameter.Node[10].Exist == false)
				{
					g.DrawString( NameLabelRegistrationRemoteNotFound, 
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
				else
				{
					// Bold found label at (10, 20); the two address bytes are passed with index 1
					// first.
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteFound, 
                  PDAT_M2Parameter.Node[10].NetAddress[1],
                  PDAT_M2Parameter.Node[10].NetAddress[0]),
                  new Font(BasicFontName, 8*MagnifFontSize, FontStyle.Bold), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
		}  

      /// <summary>
      /// Panel 11 takes the rightmost slot of the first row, base (598, 270). Its right edge is at
      /// 598 + 199 = 797 units.
      /// </summary>
      private void Creat_PanelRegistrationRemote11()
		{
         if (PanelRegistrationRemote11 != null)
         {
            PanelRegistrationRemote11.Dispose();
         }

         PanelRegistrationRemote11 = new Panel();
         PanelRegistration.Controls.Add(PanelRegistrationRemote11);

         PanelRegistrationRemote11.BorderStyle = BorderStyle.Fixed3D;

         // The Graphics is taken before Location and Size are set. It only serves the single
         // immediate draw below.
         Graphics g = PanelRegistrationRemote11.CreateGraphics();

         PanelRegistrationRemote11.Location = new Point((int)(598 * MagnifXMainWindow), (int)(270 * MagnifYMainWindow));
         PanelRegistrationRemote11.Size = new Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
         PanelRegistrationRemote11.Font = new Font(BasicFontName, 8 * MagnifFontSize);

         Draw_PanelRegistrationRemote11(g, 8);

         // From here on, repaints of panel 11 go through PanelRegistrationRemote11_Paint.
         PanelRegistrationRemote11.Paint +=new System.Windows.Forms.PaintEventHandler(this.PanelRegistrationRemote11_Paint);
      }

      private void PanelRegistrationRemote11_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
      {
         Graphics g = e.Graphics;

         // The handler ignores sender and always draws panel 11's data.
         Draw_PanelRegistrationRemote11(g, 8);
      }

      /// <summary>
      /// Draw routine for slot 11. It reads Remote[11] or Node[11] and recolors
      /// PanelRegistrationRemote11.
      /// </summary>
      private void Draw_PanelRegistrationRemote11(Graphics g, float FontSize)
		{
			if(PDAT_M2Parameter.RegistrationDone == true)	//過去に登録済みの情報を表示する
			{
				// An inactive Remote[11] after registration shows the same text as a missing node
				// before registration.
				if(PDAT_M2Parameter.Remote[11].Active == true)
				{
               PanelRegistrationRemote11.BackColor = ColorFound;

					// Remote[11]'s address, shown as two hex bytes with index 1 first, then a
					// hyphen.
					g.DrawString( String.Format(
                  "アドレス {0:X2}-{1:X2}", 
                  PDAT_M2Parameter.Remote[11].NetworkAddress[1],
                  PDAT_M2Parameter.Remote[11].NetworkAddress[0]),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  5*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  "MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[11].MacAddress)),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  "名称 {0}", PDAT_M2Parameter.Remote[11].RemoteName),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  35*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteSite, 
                  PDAT_M2Parameter.Remote[11].RemoteSite),
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  50*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort0, 
                  PDAT_M2Parameter.Remote[11].Port0.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  65*MagnifYMainWindow
                  ); 

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort1, 
                  PDAT_M2Parameter.Remote[11].Port1.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  80*MagnifYMainWindow
                  ); 

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort2, 
                  PDAT_M2Parameter.Remote[11].Port2.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  95*MagnifYMainWindow
                  );

				}
				else
				{
					g.DrawString( NameLabelRegistrationRemoteNotFound, 
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
			else	//過去に未登録の情報を表示する
			{
				// Only Node[11].Exist decides between the not-found and found texts before
				// registration.
				if(PDAT_M2Parameter.Node[11].Exist == false)
				{
					g.DrawString( NameLabelRegistrationRemoteNotFound, 
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
				else
				{
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteFound, 
                  PDAT_M2Parameter.Node[11].NetAddress[1],
                  PDAT_M2Parameter.Node[11].NetAddress[0]),
                  new Font(BasicFontName, 8*MagnifFontSize, FontStyle.Bold), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
		}  

      /// <summary>
      /// Panel 12 starts the second row, at base (1, 390). The 1-unit x offset matches the first
      /// column's 1 + 199 = 200 start for the next slot.
      /// </summary>
      private void Creat_PanelRegistrationRemote12()
		{
         if (PanelRegistrationRemote12 != null)
         {
            PanelRegistrationRemote12.Dispose();
         }

         // Replacing the field here means later draw calls for slot 12 target this new panel.
         PanelRegistrationRemote12 = new Panel();
         PanelRegistration.Controls.Add(PanelRegistrationRemote12);

         PanelRegistrationRemote12.BorderStyle = BorderStyle.Fixed3D;

         Graphics g = PanelRegistrationRemote12.CreateGraphics();

         PanelRegistrationRemote12.Location = new Point((int)(1 * MagnifXMainWindow), (int)(390 * MagnifYMainWindow));
         PanelRegistrationRemote12.Size = new Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
         PanelRegistrationRemote12.Font = new Font(BasicFontName, 8 * MagnifFontSize);

         Draw_PanelRegistrationRemote12(g, 8);

         PanelRegistrationRemote12.Paint +=new System.Windows.Forms.PaintEventHandler(this.PanelRegistrationRemote12_Paint);
      }

      private void PanelRegistrationRemote12_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
      {
         Graphics g = e.Graphics;

         Draw_PanelRegistrationRemote12(g, 8);
      }

      /// <summary>
      /// Draw routine for slot 12, with the same row layout as the other slots. Only the array
      /// index and target panel differ.
      /// </summary>
      private void Draw_PanelRegistrationRemote12(Graphics g, float FontSize)
		{
			if(PDAT_M2Parameter.RegistrationDone == true)	//過去に登録済みの情報を表示する
			{
				// Remote[12].Active decides between the seven-row block and the single not-found
				// label.
				if(PDAT_M2Parameter.Remote[12].Active == true)
				{
               PanelRegistrationRemote12.BackColor = ColorFound;

					g.DrawString( String.Format(
                  "アドレス {0:X2}-{1:X2}", 
                  PDAT_M2Parameter.Remote[12].NetworkAddress[1],
                  PDAT_M2Parameter.Remote[12].NetworkAddress[0]),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  5*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  "MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[12].MacAddress)),
                  new Font(BasicFontName, FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  "名称 {0}", PDAT_M2Parameter.Remote[12].RemoteName),
                  new Font(BasicFontName, FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  35*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteSite, 
                  PDAT_M2Parameter.Remote[12].RemoteSite),
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  50*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort0, 
                  PDAT_M2Parameter.Remote[12].Port0.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  65*MagnifYMainWindow
                  ); 

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort1, 
                  PDAT_M2Parameter.Remote[12].Port1.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  80*MagnifYMainWindow
                  ); 

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort2, 
                  PDAT_M2Parameter.Remote[12].Port2.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  95*MagnifYMainWindow
                  );
				}
				else
				{
					g.DrawString( NameLabelRegistrationRemoteNotFound,
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
			else	//過去に未登録の情報を表示する
			{
				// Before registration, a Node[12] that does not exist gets the plain not-found
				// label; an existing one gets the bold found label.
				if(PDAT_M2Parameter.Node[12].Exist == false)
				{
					g.DrawString( NameLabelRegistrationRemoteNotFound,
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
				else
				{
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteFound, 
                  PDAT_M2Parameter.Node[12].NetAddress[1],
                  PDAT_M2Parameter.Node[12].NetAddress[0]),
                  new Font(BasicFontName, 8*MagnifFontSize, FontStyle.Bold), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
		}  

      /// <summary>
      /// Panel 13 is the second column of the second row, base (200, 390).
      /// </summary>
      private void Creat_PanelRegistrationRemote13()
		{
         if (PanelRegistrationRemote13 != null)
         {
            PanelRegistrationRemote13.Dispose();
         }

         PanelRegistrationRemote13 = new Panel();
         PanelRegistration.Controls.Add(PanelRegistrationRemote13);

         PanelRegistrationRemote13.BorderStyle = BorderStyle.Fixed3D;

         Graphics g = PanelRegistrationRemote13.CreateGraphics();

         PanelRegistrationRemote13.Location = new Point((int)(200 * MagnifXMainWindow), (int)(390 * MagnifYMainWindow));
         PanelRegistrationRemote13.Size = new Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
         PanelRegistrationRemote13.Font = new Font(BasicFontName, 8 * MagnifFontSize);

         // The first draw uses the Graphics taken before the Paint handler is attached.
         Draw_PanelRegistrationRemote13(g, 8);

         PanelRegistrationRemote13.Paint +=new System.Windows.Forms.PaintEventHandler(this.PanelRegistrationRemote13_Paint);
      }

      private void PanelRegistrationRemote13_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
      {
         Graphics g = e.Graphics;

         // Repaints of panel 13 redraw everything at base size 8.
         Draw_PanelRegistrationRemote13(g, 8);
      }

      /// <summary>
      /// Draw routine for slot 13, reading Remote[13] after registration and Node[13] before.
      /// </summary>
      private void Draw_PanelRegistrationRemote13(Graphics g, float FontSize)
		{
			if(PDAT_M2Parameter.RegistrationDone == true)	//過去に登録済みの情報を表示する
			{
				if(PDAT_M2Parameter.Remote[13].Active == true)
				{
               PanelRegistrationRemote13.BackColor = ColorFound;

					// Address row for Remote[13]: element 1 printed before element 0, for example
					// 0x1F and 0x02 become "1F-02".
					g.DrawString( String.Format(
                  "アドレス {0:X2}-{1:X2}",
                  PDAT_M2Parameter.Remote[13].NetworkAddress[1],
                  PDAT_M2Parameter.Remote[13].NetworkAddress[0]),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  5*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  "MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[13].MacAddress)),
                  new Font(BasicFontName, FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  "名称 {0}", PDAT_M2Parameter.Remote[13].RemoteName),
                  new Font(BasicFontName, FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  35*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteSite, 
                  PDAT_M2Parameter.Remote[13].RemoteSite),
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  50*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort0, 
                  PDAT_M2Parameter.Remote[13].Port0.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  65*MagnifYMainWindow
                  ); 

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort1, 
                  PDAT_M2Parameter.Remote[13].Port1.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  80*MagnifYMainWindow
                  );
					
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort2, 
                  PDAT_M2Parameter.Remote[13].Port2.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  95*MagnifYMainWindow
                  );
				}
				else
				{
					g.DrawString( NameLabelRegistrationRemoteNotFound,
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
			else	//過去に未登録の情報を表示する
			{
				// Before registration, slot 13's text comes only from Node[13].
				if(PDAT_M2Parameter.Node[13].Exist == false)
				{
					g.DrawString( NameLabelRegistrationRemoteNotFound,
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
				else
				{
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteFound, 
                  PDAT_M2Parameter.Node[13].NetAddress[1],
                  PDAT_M2Parameter.Node[13].NetAddress[0]),
                  new Font(BasicFontName, 8*MagnifFontSize, FontStyle.Bold), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
		}  
      /// <summary>
      /// Panel 14 is the third column of the second row, base (399, 390), directly below panel 10.
      /// </summary>
      private void Creat_PanelRegistrationRemote14()
		{
         if (PanelRegistrationRemote14 != null)
         {
            PanelRegistrationRemote14.Dispose();
         }

         PanelRegistrationRemote14 = new Panel();
         PanelRegistration.Controls.Add(PanelRegistrationRemote14);

         PanelRegistrationRemote14.BorderStyle = BorderStyle.Fixed3D;

         Graphics g = PanelRegistrationRemote14.CreateGraphics();

         // With MagnifXMainWindow = 1.25, x = (int)(498.75) = 498 and width = (int)(248.75) = 248,
         // so truncation can leave gaps or overlaps of up to a pixel between neighbors.
         PanelRegistrationRemote14.Location = new Point((int)(399 * MagnifXMainWindow), (int)(390 * MagnifYMainWindow));
         PanelRegistrationRemote14.Size = new Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
         PanelRegistrationRemote14.Font = new Font(BasicFontName, 8 * MagnifFontSize);

         Draw_PanelRegistrationRemote14(g, 8);

         PanelRegistrationRemote14.Paint +=new System.Windows.Forms.PaintEventHandler(this.PanelRegistrationRemote14_Paint);
      }

      private void PanelRegistrationRemote14_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
      {
         Graphics g = e.Graphics;

         Draw_PanelRegistrationRemote14(g, 8);
      }

      /// <summary>
      /// Draw routine for slot 14, with the same rows, offsets and font rules as the other slots.
      /// </summary>
      private void Draw_PanelRegistrationRemote14(Graphics g, float FontSize)
		{
			if(PDAT_M2Parameter.RegistrationDone == true)	//過去に登録済みの情報を表示する
			{
				if(PDAT_M2Parameter.Remote[14].Active == true)
				{
               // Panel 14 is colored only when Remote[14] is active after registration.
               PanelRegistrationRemote14.BackColor = ColorFound;

					g.DrawString( String.Format(
                  "アドレス {0:X2}-{1:X2}", 
                  PDAT_M2Parameter.Remote[14].NetworkAddress[1],
                  PDAT_M2Parameter.Remote[14].NetworkAddress[0]),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  5*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  "MAC {0}", PDAT_C2Constant.EnumName_MAC(PDAT_M2Parameter.Remote[14].MacAddress)),
                  new Font(BasicFontName, FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  "名称 {0}", PDAT_M2Parameter.Remote[14].RemoteName),
                  new Font(BasicFontName, FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  35*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteSite, 
                  PDAT_M2Parameter.Remote[14].RemoteSite),
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  50*MagnifYMainWindow
                  );

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort0, 
                  PDAT_M2Parameter.Remote[14].Port0.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  65*MagnifYMainWindow
                  ); 

					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort1, 
                  PDAT_M2Parameter.Remote[14].Port1.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black,
                  5*MagnifXMainWindow, 
                  80*MagnifYMainWindow
                  );
					
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemotePort2, 
                  PDAT_M2Parameter.Remote[14].Port2.Name),
                  new Font(BasicFontName,FontSize*MagnifFontSize), 
                  Brushes.Black, 
                  5*MagnifXMainWindow, 
                  95*MagnifYMainWindow
                  );
				}
				else
				{
					g.DrawString( NameLabelRegistrationRemoteNotFound,
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
			else	//過去に未登録の情報を表示する
			{
				// Pre-registration view for slot 14, based on Node[14].Exist.
				if(PDAT_M2Parameter.Node[14].Exist == false)
				{
					g.DrawString( NameLabelRegistrationRemoteNotFound,
                  new Font(BasicFontName, 8*MagnifFontSize), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
				else
				{
					// Found label for Node[14] in bold at (10, 20), with NetAddress[1] and
					// NetAddress[0] as its arguments.
					g.DrawString( String.Format(
                  FormatLabelRegistrationRemoteFound, 
                  PDAT_M2Parameter.Node[14].NetAddress[1],
                  PDAT_M2Parameter.Node[14].NetAddress[0]),
                  new Font(BasicFontName, 8*MagnifFontSize, FontStyle.Bold), 
                  Brushes.Black, 
                  10*MagnifXMainWindow, 
                  20*MagnifYMainWindow
                  );
				}
			}
		}  
      /// <summary>
      /// Panel 15 fills the last slot, base (598, 390), directly below panel 11. Its bottom edge is
      /// at 390 + 120 = 510 units.
      /// </summary>
      private void Creat_PanelRegistrationRemote15()
		{
         if (PanelRegistrationRemote15 != null)
         {
            PanelRegistrationRemote15.Dispose();
         }

         PanelRegistrationRemote15 = new Panel();
         PanelRegistration.Controls.Add(PanelRegistrationRemote15);

         PanelRegistrationRemote15.BorderStyle = BorderStyle.Fixed3D;

         Graphics g = PanelRegistrationRemote15.CreateGraphics();

         // The slot is scaled by the same factors as the other panels, so all seven grow together
         // when the magnification changes.
         PanelRegistrationRemote15.Location = new Point((int)(598 * MagnifXMainWindow), (int)(390 * MagnifYMainWindow));
         PanelRegistrationRemote15.Size = new Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
         PanelRegistrationRemote15.Font = new Font(BasicFontName, 8 * MagnifFontSize);

         // Immediate draw for slot 15 through the Graphics created above, before the Paint handler
         // is attached.
         Draw_PanelRegistrationRemote15(g, 8);

         // Attached last. Earlier drawing is lost on the next repaint, and this handler restores
         // it.
         PanelRegistrationRemote15.Paint +=new System.Windows.Forms.PaintEventHandler(this.PanelRegistrationRemote15_Paint);
      }

      /// <summary>
      /// Paint handler for panel 15. It passes the event's Graphics and base size 8 to the slot-15
      /// draw routine.
      /// </summary>
      private void PanelRegistrationRemote15_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
      {
         Graphics g = e.Graphics;

         Draw_PanelRegistrationRemote15(g, 8);
      }
   }
}
