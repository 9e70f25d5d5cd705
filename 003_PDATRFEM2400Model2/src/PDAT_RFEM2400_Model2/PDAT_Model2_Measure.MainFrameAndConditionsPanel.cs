/*
 * Builds the measurement form's main frame (menu items, a status strip with date, comment,
 * progress bar and time, and a tab control with two pages) and a movable settings panel with
 * sub-panels for the main part, three channels, six ports and a PWM area. Every size and position
 * is a base value multiplied by MagnifXMainWindow or MagnifYMainWindow, and every font size by
 * MagnifFontSize. Each Creat_ method disposes the control already held in its field before
 * building a new one, so calling it again replaces the control rather than stacking a second copy
 * with a second set of event handlers. On the sub-panels, a left click goes to a Replace_ method,
 * a left double-click goes through MakeChangeSave_PanelCondition, and a right double-click calls
 * Dispose_PanelCondition with no save prompt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO.Ports;

using PDAT_Common_Model2;   // Before Making Project, insert project

using LPR2430ERAV2;

namespace PDAT_RFEM2400_Model2
{
  /** メイン画面の作成 **/
  public partial class PDAT_Model2_Measure : Form
  {
    /*  新規ネットワーク設定 (Menu */
    private void Creat_toolStripMenuItemNewNetworkCreation()
    {
      // Disposing the old item first lets the menu be rebuilt (for example after a font change)
      // without leaving an orphaned item that still has the Click handler attached.
      if (toolStripMenuItemNewNetworkCreation      != null) toolStripMenuItemNewNetworkCreation.Dispose();
      toolStripMenuItemNewNetworkCreation              = new ToolStripMenuItem();
      // Font sizes scale with MagnifFontSize, e.g. 9.0f * 1.2 gives a 10.8 point font.
      toolStripMenuItemNewNetworkCreation.Font         = new Font(BasicFontName,9.0f * MagnifFontSize);
      toolStripMenuItemNewNetworkCreation.Text         = NametoolStripMenuItemNewNetworkCreation;
      toolStripMenuItemNewNetworkCreation.Click       += new System.EventHandler(toolStripMenuItemNewNetworkCreation_Click);
      // The item is created hidden, so it is not offered in the menu until some other code sets
      // Visible to true.
      toolStripMenuItemNewNetworkCreation.Visible      = false;
    }
    
    /*  ADC CoefSet (Menu */
    private void Creat_toolStripMenuItemADCCoefSet()
    {
      // Follows the same dispose-then-recreate pattern as the other menu item creators.
      if (toolStripMenuItemADCCoefSet      != null) toolStripMenuItemADCCoefSet.Dispose();
      toolStripMenuItemADCCoefSet              = new ToolStripMenuItem();
      toolStripMenuItemADCCoefSet.Font         = new Font(BasicFontName,9.0f * MagnifFontSize);
      toolStripMenuItemADCCoefSet.Text         = NametoolStripMenuItemADCCoefSet;
      toolStripMenuItemADCCoefSet.Click       += new System.EventHandler(toolStripMenuItemADCCoefSet_Click);
      // Visible but disabled, so the entry shows greyed out and ignores clicks until Enabled is
      // set elsewhere.
      toolStripMenuItemADCCoefSet.Visible      = true;
      toolStripMenuItemADCCoefSet.Enabled      = false;
    }          

    /*  Status Stgrip (Main */
    private void Creat_statusStripPDAT2Main()
    {
      // The status strip only collects items that other methods build, so the four item creators
      // must run before this one, as Creat_MainFrame arranges.
      if (statusStripPDAT_M2Main                  != null) statusStripPDAT_M2Main.Dispose();
      statusStripPDAT_M2Main                           = new StatusStrip();
      // The order of these Add calls is the left-to-right order on the strip: date, comment,
      // progress bar, time.
      statusStripPDAT_M2Main.Items.Add(toolStripStatusLabelDate);
      statusStripPDAT_M2Main.Items.Add(toolStripStatusLabelComment);
      statusStripPDAT_M2Main.Items.Add(toolStripProgressBarMain);
      statusStripPDAT_M2Main.Items.Add(toolStripStatusLabelTime);
      statusStripPDAT_M2Main.Font                      = new Font(BasicFontName,9.0f * MagnifFontSize);
      statusStripPDAT_M2Main.BackColor                 = Color.FromName("LightGray");
      // Added directly to the form, not to a tab page, so it stays visible whichever page is
      // selected.
      this.Controls.Add(statusStripPDAT_M2Main);
    }
   
    /*  Date (Status Strip   */
    private void Creat_toolStripStatusLabelDate()
    {
      // Only creates and formats the label; Creat_statusStripPDAT2Main places it on the strip.
      if (toolStripStatusLabelDate            != null) toolStripStatusLabelDate.Dispose();
      toolStripStatusLabelDate                         = new ToolStripStatusLabel();
      toolStripStatusLabelDate.Font                    = new Font(BasicFontName,9.0f * MagnifFontSize);
      // The date is taken once from DateTime.Now when the label is created and passed as year,
      // month, day to the format string; nothing here refreshes it afterwards.
      toolStripStatusLabelDate.Text                    = String.Format(FormattoolStripStatusLabelDate,DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
    }
    
    /*  Comment (Status Strip   */
    private void Creat_toolStripStatusLabelComment()
    {
      // Same replace-on-rebuild pattern as the date label.
      if (toolStripStatusLabelComment        != null) toolStripStatusLabelComment.Dispose();
      toolStripStatusLabelComment                      = new ToolStripStatusLabel();
      // Spring makes this label absorb the strip's spare width, which pushes the time label to the
      // right-hand end.
      toolStripStatusLabelComment.Spring               = true;
      toolStripStatusLabelComment.Font                 = new Font(BasicFontName,9.0f * MagnifFontSize);
      toolStripStatusLabelComment.Text                 = NametoolStripStatusLabelComment;
    }
    
    /* ProgressBar */
    private void Creat_toolStripProgressBarMain()
    {
      // Unlike the labels, no font is set here because the bar shows no text.
      if (toolStripProgressBarMain            != null) toolStripProgressBarMain.Dispose();
      toolStripProgressBarMain                         = new ToolStripProgressBar();
      toolStripProgressBarMain.Style                   = ProgressBarStyle.Blocks;
      // Starts hidden; whatever drives a long operation has to make it visible and set its value.
      toolStripProgressBarMain.Visible                 = false;
    }
    
    /*  Time (Status Strip  */
    private void Creat_toolStripStatusLabelTime()
    {
      // The time label follows the same pattern as the date label.
      if (toolStripStatusLabelTime            != null) toolStripStatusLabelTime.Dispose();
      toolStripStatusLabelTime                         = new ToolStripStatusLabel();
      toolStripStatusLabelTime.Font                    = new Font(BasicFontName,9.0f * MagnifFontSize);
      // Hour and minute are read once at creation, so the label shows the time of the last rebuild
      // unless other code updates Text.
      toolStripStatusLabelTime.Text                    = String.Format(FormattoolStripStatusLabelTime,DateTime.Now.Hour, DateTime.Now.Minute);
    }

    /* 各種TABの作成 */
    private void Creat_tabControlPDAT_M2Main()
    {
      // Disposing the old tab control also takes down the tab pages it holds, so both page
      // creators must run again after this, as Creat_MainFrame does.
      if (TabControlPDAT_M2Main                 != null) { TabControlPDAT_M2Main.Dispose();}
      TabControlPDAT_M2Main                      = new TabControl();
      // Added to the form before being positioned; the order does not matter for layout, but the
      // control must exist in Controls before pages are added to it.
      this.Controls.Add(TabControlPDAT_M2Main);
      // The tab control starts 25 scaled pixels down, below the menu strip; with MagnifYMainWindow
      // 1.5 that is (int)37.5 = 37, since the cast truncates.
      TabControlPDAT_M2Main.Location             = new Point(  (int)(    0.0f * MagnifXMainWindow),
                                                               (int)(25 * MagnifYMainWindow));
      TabControlPDAT_M2Main.Size                 = new Size(   (int)( 1274.0f * MagnifXMainWindow),
                                                               (int)(  664.0f * MagnifYMainWindow));
      TabControlPDAT_M2Main.Font                 = new Font(BasicFontName,10.0f  * MagnifFontSize);
      // The handler is attached once per new control, so recreating the tab control does not make
      // tabControlPDAT_M2Main_Click fire twice.
      TabControlPDAT_M2Main.Click                += new System.EventHandler(tabControlPDAT_M2Main_Click);
    }

    /// <summary>
    /// Requires TabControlPDAT_M2Main to exist already, because the page is added to its Controls
    /// right after creation.
    /// </summary>
    private void Creat_tabPageMainPage0()
    {
      if (TabPageMainPage0                      != null) { TabPageMainPage0.Dispose();}
      TabPageMainPage0                           = new TabPage();
      // Adding the page to the tab control's Controls is what makes it appear as a tab; the first
      // page added becomes the first tab.
      TabControlPDAT_M2Main.Controls.Add(TabPageMainPage0);
      TabPageMainPage0.Size                      = new Size(   (int)( 1270.0f * MagnifXMainWindow),
                                                               (int)(  636.0f * MagnifYMainWindow));
      TabPageMainPage0.Font                      = new Font(BasicFontName,10.0f  * MagnifFontSize);
      TabPageMainPage0.Text                      = NametabPageMainPage0;
    }

    /// <summary>
    /// Same as page 0; because it is added second it becomes the second tab.
    /// </summary>
    private void Creat_tabPageMainPage1()
    {
      if (TabPageMainPage1                      != null) { TabPageMainPage1.Dispose();}
      TabPageMainPage1                           = new TabPage();
      TabControlPDAT_M2Main.Controls.Add(TabPageMainPage1);
      TabPageMainPage1.Size                      = new Size(   (int)( 1270.0f * MagnifXMainWindow),
                                                               (int)(  636.0f * MagnifYMainWindow));
      TabPageMainPage1.Font                      = new Font(BasicFontName,10.0f  * MagnifFontSize);
      TabPageMainPage1.Text                      = NametabPageMainPage1;
    }


    
    /* メイン構成の作成（そのファイルのメインのプログラム */
    private void Creat_MainFrame()
    {
      // The call order sets dependencies: the menu items are built before
      // Creat_menuStripPDAT_M2Main, the status items before the status strip that adds them, and
      // the tab control before its two pages.
      Creat_toolStripComboBoxComPortSelect();
      Creat_toolStripMenuItemComPortName();
      Creat_toolStripMenuItemRegistration();
      Creat_toolStripMenuItemMeasurement();
      Creat_toolStripMenuItemParsonal();
      Creat_toolStripMenuItemParameter();
      Creat_toolStripMenuItemNewNetworkCreation();
      Creat_toolStripMenuItemADCCoefSet();        // for ADC
      // Runs after every menu item creator above, so all the item fields are filled by the time
      // the menu strip is built.
      Creat_menuStripPDAT_M2Main();
      Creat_toolStripStatusLabelDate();
      Creat_toolStripStatusLabelComment();
      Creat_toolStripProgressBarMain();
      Creat_toolStripStatusLabelTime();
      // Must follow the four status item creators, because this method adds those fields to the
      // strip.
      Creat_statusStripPDAT2Main();
      // Comes after the status strip and must come before the two page creators, which add
      // themselves to this control.
      Creat_tabControlPDAT_M2Main();
      Creat_tabPageMainPage0();
      Creat_tabPageMainPage1();
    }

    /* 設定状態の表示を行う大枠のPanelの作成 */
    private void Creat_PanelCondition()
    {
      // This panel is the parent of all the condition sub-panels and the title label, so it has to
      // be created before any of their Creat_ methods.
      if (PanelCondition       != null) { PanelCondition.Dispose();}
      PanelCondition            = new Panel();
      // Added to the form itself, so it overlaps the tab control area instead of living on a tab
      // page.
      this.Controls.Add(PanelCondition);

      // The panel sits at (30, 55) in scaled units and is 1200 by 640; the sub-panels below are
      // laid out inside those bounds.
      PanelCondition.Location   = new Point((int)(  30.0f * MagnifXMainWindow), (int)( 55.0f * MagnifYMainWindow));
      
      PanelCondition.Size       = new Size( (int)(1200.0f * MagnifXMainWindow), (int)(640.0f * MagnifYMainWindow));
      PanelCondition.BorderStyle= BorderStyle.Fixed3D;
      PanelCondition.BackColor  = Color.FromName(BackColorPanelCondition);
      // BringToFront puts the panel above the tab control, which covers the same area of the form.
      PanelCondition.BringToFront();
      // Only these four handlers make the panel itself draggable and closable; mouse events over a
      // child panel go to that child, so dragging works only on the uncovered parts of this panel.
      PanelCondition.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelCondition_MouseDoubleClick);
      PanelCondition.MouseUp          += new System.Windows.Forms.MouseEventHandler(PanelCondition_MouseUp);
      PanelCondition.MouseMove        += new System.Windows.Forms.MouseEventHandler(PanelCondition_MouseMove);
      PanelCondition.MouseDown        += new System.Windows.Forms.MouseEventHandler(PanelCondition_MouseDown);
    }
    
    /// <summary>
    /// Records where inside the panel the button went down; any mouse button starts a drag, not
    /// only the left one.
    /// </summary>
    private void PanelCondition_MouseDown(object sender, MouseEventArgs e)
    {
      PanelMoving = true;
      HoldPosX    = e.X;
      HoldPosY    = e.Y;
    }

    /// <summary>
    /// The drag works by moving the panel by the cursor's offset from the held point.
    /// </summary>
    private void PanelCondition_MouseMove(object sender, MouseEventArgs e)
    {
      // e.X and e.Y are relative to the panel, so pressing at (10,10) and moving to (15,12) shifts
      // the panel by (5,2); once moved, the cursor is again near (10,10) inside it, so the panel
      // follows without drifting.
      if(PanelMoving) PanelCondition.Location = new Point(PanelCondition.Location.X + e.X - HoldPosX, PanelCondition.Location.Y + e.Y - HoldPosY);
    }
    
    /// <summary>
    /// Ends the drag so further moves without a pressed button leave the panel where it is.
    /// </summary>
    private void PanelCondition_MouseUp(object sender, MouseEventArgs e)
    {
      PanelMoving  = false;
    }

    /// <summary>
    /// Shared close path for every double-click that asks to keep changes: an optional save, then
    /// Dispose_PanelCondition.
    /// </summary>
    private void MakeChangeSave_PanelCondition()
    {
      // The prompt appears only when ChangeMade is set, for example by a left click on the panel's
      // title label.
      if(PDAT_M2Parameter.ChangeMade)
      {
        // The user answers Yes or No; only Yes saves, and either answer still leads to
        // Dispose_PanelCondition below.
        if(MessageBox.Show( MessagePanelCondition, CaptionPanelCondition,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
        {
          // Saving happens before ChangeMade is cleared, so if Remote_File throws, the flag stays
          // set and the changes are still marked unsaved.
          PDAT_M2FileSystem.Remote_File(false);
            PDAT_M2Parameter.ChangeMade     = false;
        }
      }
      // Runs whether or not there were changes and whatever the user answered, so a No discards
      // the prompt but keeps ChangeMade true.
      Dispose_PanelCondition();
    }

    /// <summary>
    /// On the main panel every mouse button's double-click takes the save-and-close path; the
    /// sub-panels below treat the right button differently.
    /// </summary>
    private void PanelCondition_MouseDoubleClick(object sender, MouseEventArgs e)
    {

      MakeChangeSave_PanelCondition();
    }
    

    /** 設定状態の各PanelおよびLabelの作成 **/
    /* 最も大きいPanel上部のLabel作成 */
    private void Creat_LabelPanelCondition()
    {
      // The label belongs to PanelCondition, so Creat_PanelCondition must have run first or the
      // Add below fails on a null panel.
      if (LabelPanelCondition   != null) { LabelPanelCondition.Dispose();}
      LabelPanelCondition        = new Label();
      PanelCondition.Controls.Add(LabelPanelCondition);
      LabelPanelCondition.Location = new Point((int)(  5.0f * MagnifXMainWindow), (int)( 5.0f * MagnifYMainWindow));
      LabelPanelCondition.Font     = new Font(BasicFontName, FontSizeLabelPanelCondition * MagnifFontSize, FontStyle.Bold);
      LabelPanelCondition.AutoSize = true;
      LabelPanelCondition.BringToFront();
      // SelectedRemote is zero-based but shown one-based, so remote index 0 appears as 1; it must
      // also be a valid index into Remote or this line throws.
      LabelPanelCondition.Text     = String.Format(FormatLabelPanelCondition,
                                                   (PDAT_M2Parameter.SelectedRemote+1),
                                                   PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].RemoteName);
      // The label has no drag handlers, so pressing on it does not move the panel.
      LabelPanelCondition.MouseClick  += new System.Windows.Forms.MouseEventHandler(LabelPanelCondition_MouseClick);
    }
    
    // Left click
    // Make Change
    private void LabelPanelCondition_MouseClick(object sender, MouseEventArgs e)
    {
      // Only the left button has an effect; right and other buttons fall through with nothing
      // done.
      switch(e.Button)
      {
	case System.Windows.Forms.MouseButtons.Left: 
          // Marks the settings as changed without editing anything, which forces the save prompt
          // at the next save-and-close double-click.
          PDAT_M2Parameter.ChangeMade                 = true;
          break;
	case System.Windows.Forms.MouseButtons.Right:       // Right
          break;
	default:
          break;
      }
    }
    
    /* PanelConditionのうちで一番大きなその下部 */
    private void Creat_PanelConditionMainPart()
    {
      // The main part fills the left column of PanelCondition, 250 wide by 610 tall starting 30
      // down, so it ends at the parent's 640 height.
      if (PanelConditionMainPart    != null) { PanelConditionMainPart.Dispose();}
      PanelConditionMainPart         = new Panel();
      PanelCondition.Controls.Add(PanelConditionMainPart);
      // The 30 unit top offset leaves room for the title label above.
      PanelConditionMainPart.Location   = new Point((int)(   0.0f * MagnifXMainWindow) , (int)(30.0f * MagnifYMainWindow));
      PanelConditionMainPart.Size       = new Size( (int)( 250.0f * MagnifXMainWindow) , (int)(610.0f * MagnifYMainWindow));
      PanelConditionMainPart.BorderStyle= BorderStyle.Fixed3D;
      PanelConditionMainPart.BackColor  = Color.FromName("FloralWhite");
      PanelConditionMainPart.BringToFront();
      PanelConditionMainPart.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionMainPart_MouseDoubleClick);
      PanelConditionMainPart.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionMainPart_MouseClick);
    }
    
    /// <summary>
    /// A double-click also raises this event for its first click, so a left double-click runs
    /// Replace_PanelCondMaipart before the double-click handler asks to save.
    /// </summary>
    private void PanelConditionMainPart_MouseClick(object sender, MouseEventArgs e)
    {
      // Left and right buttons choose between Replace_PanelCondMaipart and Erase_PanelCondMaipart;
      // any other button skips both.
      switch(e.Button)
      {
	case System.Windows.Forms.MouseButtons.Left:           // Left
	    Replace_PanelCondMaipart();
	    break;
	case System.Windows.Forms.MouseButtons.Right:           // Right
            Erase_PanelCondMaipart();
	    break;
	default:
	    break;
      }
      // Runs after the switch for every button, including ones that matched no case, so the
      // displayed items are redrawn after any click.
      ShowItem_PanelConditionMainPart();
    }
  
    /// <summary>
    /// Left takes the save-prompt path; right closes through Dispose_PanelCondition directly,
    /// leaving ChangeMade as it was.
    /// </summary>
    private void PanelConditionMainPart_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      switch(e.Button)
      {
	case System.Windows.Forms.MouseButtons.Left:           // Left
		MakeChangeSave_PanelCondition();
	    break;
	case System.Windows.Forms.MouseButtons.Right:           // Right
		// No save prompt on this path, so pending changes are neither written nor cleared.
		Dispose_PanelCondition();
	    break;
	default:
	    break;
      }
    }

    /* PanelConditionのチャンネル0の表示枠 */
    private void Creat_PanelConditionChannel0()
    {
      // The three channel panels share a row 30 units down: 250, 566 and 882 across, each 316
      // wide, so their right edges meet at 566, 882 and 1198.
      if (PanelConditionChannel0        != null) { PanelConditionChannel0.Dispose();}
      PanelConditionChannel0             = new Panel();
      PanelCondition.Controls.Add(PanelConditionChannel0);
      // Placed immediately right of the 250 wide main part.
      PanelConditionChannel0.Location   = new Point((int)( 250.0f * MagnifXMainWindow) , (int)( 30.0f * MagnifYMainWindow));
      PanelConditionChannel0.Size       = new Size( (int)( 316.0f * MagnifXMainWindow) , (int)(250.0f * MagnifYMainWindow));
      PanelConditionChannel0.BorderStyle= BorderStyle.Fixed3D;
      PanelConditionChannel0.BackColor  = Color.FromName("Honeydew");
      PanelConditionChannel0.BringToFront();
      PanelConditionChannel0.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionChannel0_MouseDoubleClick);
      PanelConditionChannel0.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionChannel0_MouseClick);
    }
    
    /// <summary>
    /// Only a left click does anything here; the right-button case is empty.
    /// </summary>
    private void PanelConditionChannel0_MouseClick(object sender, MouseEventArgs e)
    {
      switch(e.Button) {
	case System.Windows.Forms.MouseButtons.Left:           // Left
	    // As with the main part, the first click of a left double-click also reaches this call.
	    Replace_RemoteChannel0();
	        break;
	case System.Windows.Forms.MouseButtons.Right:           // Right
	        break;
	default:
	        break;
      }
    }
   
    /// <summary>
    /// Same double-click rule as every sub-panel: left saves after asking, right closes without
    /// asking.
    /// </summary>
    private void PanelConditionChannel0_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      switch(e.Button)
      {
	case System.Windows.Forms.MouseButtons.Left:           // Left
	    MakeChangeSave_PanelCondition();
	    break;
	case System.Windows.Forms.MouseButtons.Right:           // Right
	    Dispose_PanelCondition();
	    break;
	default:
	    break;
      }
    }


    /* PanelConditionのチャンネル1の表示枠 */
    private void Creat_PanelConditionChannel1()
    {
      // Second of the three channel panels, sharing the channel 0 layout and colour.
      if (PanelConditionChannel1        != null) { PanelConditionChannel1.Dispose();}
      PanelConditionChannel1             = new Panel();
      PanelCondition.Controls.Add(PanelConditionChannel1);
      // Starts at 566, exactly where channel 0 ends (250 + 316).
      PanelConditionChannel1.Location   = new Point((int)( 566.0f * MagnifXMainWindow) , (int)( 30.0f * MagnifYMainWindow));
      PanelConditionChannel1.Size       = new Size( (int)( 316.0f * MagnifXMainWindow) , (int)(250.0f * MagnifYMainWindow));
      PanelConditionChannel1.BorderStyle= BorderStyle.Fixed3D;
      PanelConditionChannel1.BackColor  = Color.FromName("Honeydew");
      PanelConditionChannel1.BringToFront();
      PanelConditionChannel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionChannel1_MouseDoubleClick);
      PanelConditionChannel1.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionChannel1_MouseClick);
    }
    
    /// <summary>
    /// Left click calls Replace_RemoteChannel1; right and other buttons are ignored.
    /// </summary>
    private void PanelConditionChannel1_MouseClick(object sender, MouseEventArgs e)
    {
      switch(e.Button)
      {
	case System.Windows.Forms.MouseButtons.Left:           // Left
		Replace_RemoteChannel1();
	    break;
	case System.Windows.Forms.MouseButtons.Right:           // Right
	    break;
	default:
	    break;
      }
    }
     
    /// <summary>
    /// Identical routing to the channel 0 double-click handler.
    /// </summary>
    private void PanelConditionChannel1_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      switch(e.Button)
      {
	case System.Windows.Forms.MouseButtons.Left:           // Left
	      MakeChangeSave_PanelCondition();
	    break;
	case System.Windows.Forms.MouseButtons.Right:           // Right
	    Dispose_PanelCondition();
	    break;
	default:
	    break;
      }
    }


    /* PanelConditionのチャンネル2の表示枠 */
    private void Creat_PanelConditionChannel2()
    {
      // Third channel panel, completing the row of three.
      if (PanelConditionChannel2        != null) { PanelConditionChannel2.Dispose();}
      PanelConditionChannel2             = new Panel();
      PanelCondition.Controls.Add(PanelConditionChannel2);
      // Starts at 882 (566 + 316) and ends at 1198, just inside PanelCondition's 1200 width.
      PanelConditionChannel2.Location   = new Point((int)( 882.0f * MagnifXMainWindow) , (int)( 30.0f * MagnifYMainWindow));
      PanelConditionChannel2.Size       = new Size( (int)( 316.0f * MagnifXMainWindow) , (int)(250.0f * MagnifYMainWindow));
      PanelConditionChannel2.BorderStyle= BorderStyle.Fixed3D;
      PanelConditionChannel2.BackColor  = Color.FromName("Honeydew");
      PanelConditionChannel2.BringToFront();
      PanelConditionChannel2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionChannel2_MouseDoubleClick);
      PanelConditionChannel2.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionChannel2_MouseClick);
    }
    
    /// <summary>
    /// Left click calls Replace_RemoteChannel2; other buttons do nothing.
    /// </summary>
    private void PanelConditionChannel2_MouseClick(object sender, MouseEventArgs e)
    {
      switch(e.Button)
      {
	case System.Windows.Forms.MouseButtons.Left:           // Left
		Replace_RemoteChannel2();
	    break;
	case System.Windows.Forms.MouseButtons.Right:           // Right
	    break;
	default:
	    break;
      }
    }

    /// <summary>
    /// Left saves after the prompt; right closes through Dispose_PanelCondition without one.
    /// </summary>
    private void PanelConditionChannel2_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      switch(e.Button)
      {
	case System.Windows.Forms.MouseButtons.Left:           // Left
	    MakeChangeSave_PanelCondition();
	    break;
	case System.Windows.Forms.MouseButtons.Right:           // Right
		Dispose_PanelCondition();
	    break;
	default:
	    break;
      }
    }


    /* PanelConditionのPort0の表示枠 */
    private void Creat_PanelConditionPort0()
    {
        // The six port panels form two rows of three, 120 high, starting at 280, where the channel
        // row (30 + 250) ends.
        if (PanelConditionPort0 != null) { PanelConditionPort0.Dispose(); }
        PanelConditionPort0 = new Panel();
        PanelCondition.Controls.Add(PanelConditionPort0);
        // Port 0 is under channel 0, in the same 250 column.
        PanelConditionPort0.Location = new Point((int)(250.0f * MagnifXMainWindow), (int)(280.0f * MagnifYMainWindow));
        PanelConditionPort0.Size = new Size((int)(316.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));
        PanelConditionPort0.BorderStyle = BorderStyle.Fixed3D;
        PanelConditionPort0.BackColor = Color.FromName("Lavender");
        PanelConditionPort0.BringToFront();
        PanelConditionPort0.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionPort0_MouseDoubleClick);
        PanelConditionPort0.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionPort0_MouseClick);
    }

    /// <summary>
    /// Ports 0 and 1 are the only ports that act on a right click; ports 2 to 5 ignore it.
    /// </summary>
    private void PanelConditionPort0_MouseClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                Replace_PanelConditionPort0();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                // The boxes are disposed before Show_NodeCondPort0 runs, so the shown state is
                // rebuilt fresh instead of being drawn over the old controls.
                DisposeBoX_PanelConditionPort0();
                Show_NodeCondPort0();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Same double-click routing as the other sub-panels.
    /// </summary>
    private void PanelConditionPort0_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                MakeChangeSave_PanelCondition();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                Dispose_PanelCondition();
                break;
            default:
                break;
        }
    }

    /* PanelConditionのPort1の表示枠 */
    private void Creat_PanelConditionPort1()
    {
        // Middle column of the first port row.
        if (PanelConditionPort1 != null) { PanelConditionPort1.Dispose(); }
        PanelConditionPort1 = new Panel();
        PanelCondition.Controls.Add(PanelConditionPort1);
        PanelConditionPort1.Location = new Point((int)(566.0f * MagnifXMainWindow), (int)(280.0f * MagnifYMainWindow));
        PanelConditionPort1.Size = new Size((int)(316.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));
        PanelConditionPort1.BorderStyle = BorderStyle.Fixed3D;
        PanelConditionPort1.BackColor = Color.FromName("Lavender");
        PanelConditionPort1.BringToFront();
        PanelConditionPort1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionPort1_MouseDoubleClick);
        PanelConditionPort1.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionPort1_MouseClick);
    }
  
    /// <summary>
    /// Left click replaces; right click disposes the port's boxes and then calls
    /// Show_NodeCondPort1, in that order.
    /// </summary>
    private void PanelConditionPort1_MouseClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                Replace_PanelConditionPort1();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                // As for port 0, the old boxes go first so the following call is not mixed with
                // leftover controls.
                DisposeBoX_PanelConditionPort1();
                Show_NodeCondPort1();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Left saves after asking; right closes without asking.
    /// </summary>
    private void PanelConditionPort1_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                MakeChangeSave_PanelCondition();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                Dispose_PanelCondition();
                break;
            default:
                break;
        }
    }

    /* PanelConditionのPort2の表示枠 */
    private void Creat_PanelConditionPort2()
    {
        // Right column of the first port row, under channel 2.
        if (PanelConditionPort2 != null) { PanelConditionPort2.Dispose(); }
        PanelConditionPort2 = new Panel();
        PanelCondition.Controls.Add(PanelConditionPort2);
        PanelConditionPort2.Location = new Point((int)(882.0f * MagnifXMainWindow), (int)(280.0f * MagnifYMainWindow));
        PanelConditionPort2.Size = new Size((int)(316.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));
        PanelConditionPort2.BorderStyle = BorderStyle.Fixed3D;
        PanelConditionPort2.BackColor = Color.FromName("Lavender");
        PanelConditionPort2.BringToFront();
        PanelConditionPort2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionPort2_MouseDoubleClick);
        PanelConditionPort2.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionPort2_MouseClick);
    }

    /// <summary>
    /// Left click calls Replace_PanelConditionPort2; the right-button case is empty.
    /// </summary>
    private void PanelConditionPort2_MouseClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                Replace_PanelConditionPort2();
                break;
            // Unlike ports 0 and 1, a right click here does nothing.
            case System.Windows.Forms.MouseButtons.Right:           // Right
                break;
            default:
                break;
        }
    }
 
    /// <summary>
    /// Same routing as the other port double-click handlers.
    /// </summary>
    private void PanelConditionPort2_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                MakeChangeSave_PanelCondition();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                Dispose_PanelCondition();
                break;
        default:
            break;
          }
      }


    /* PanelConditionのPort3の表示枠 */
    private void Creat_PanelConditionPort3()
    {
        // The second port row starts at 400, where the first row (280 + 120) ends.
        if (PanelConditionPort3 != null) { PanelConditionPort3.Dispose(); }
        PanelConditionPort3 = new Panel();
        PanelCondition.Controls.Add(PanelConditionPort3);
        // Port 3 sits under port 0 in the 250 column.
        PanelConditionPort3.Location = new Point((int)(250.0f * MagnifXMainWindow), (int)(400.0f * MagnifYMainWindow));
        PanelConditionPort3.Size = new Size((int)(316.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));
        PanelConditionPort3.BorderStyle = BorderStyle.Fixed3D;
        PanelConditionPort3.BackColor = Color.FromName("Lavender");
        PanelConditionPort3.BringToFront();
        PanelConditionPort3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionPort3_MouseDoubleClick);
        PanelConditionPort3.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionPort3_MouseClick);
    }

    /// <summary>
    /// Only a left click has an effect here.
    /// </summary>
    private void PanelConditionPort3_MouseClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                Replace_PanelConditionPort3();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Left saves after asking; right closes without asking.
    /// </summary>
    private void PanelConditionPort3_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                MakeChangeSave_PanelCondition();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                Dispose_PanelCondition();
                break;
            default:
                break;
        }
    }


    /* PanelConditionのPort4の表示枠 */
    private void Creat_PanelConditionPort4()
    {
        // Middle column of the second port row, under port 1.
        if (PanelConditionPort4 != null) { PanelConditionPort4.Dispose(); }
        PanelConditionPort4 = new Panel();
        PanelCondition.Controls.Add(PanelConditionPort4);
        PanelConditionPort4.Location = new Point((int)(566.0f * MagnifXMainWindow), (int)(400.0f * MagnifYMainWindow));
        PanelConditionPort4.Size = new Size((int)(316.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));
        PanelConditionPort4.BorderStyle = BorderStyle.Fixed3D;
        PanelConditionPort4.BackColor = Color.FromName("Lavender");
        PanelConditionPort4.BringToFront();
        PanelConditionPort4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionPort4_MouseDoubleClick);
        PanelConditionPort4.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionPort4_MouseClick);
    }

    /// <summary>
    /// Left click calls Replace_PanelConditionPort4; other buttons do nothing.
    /// </summary>
    private void PanelConditionPort4_MouseClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                Replace_PanelConditionPort4();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Same routing as the other sub-panels.
    /// </summary>
    private void PanelConditionPort4_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                MakeChangeSave_PanelCondition();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                Dispose_PanelCondition();
                break;
            default:
                break;
        }
    }


    /* PanelConditionのPort5の表示枠 */
    private void Creat_PanelConditionPort5()
    {
        // Right column of the second port row, completing the six ports.
        if (PanelConditionPort5 != null) { PanelConditionPort5.Dispose(); }
        PanelConditionPort5 = new Panel();
        PanelCondition.Controls.Add(PanelConditionPort5);
        PanelConditionPort5.Location = new Point((int)(882.0f * MagnifXMainWindow), (int)(400.0f * MagnifYMainWindow));
        PanelConditionPort5.Size = new Size((int)(316.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));
        PanelConditionPort5.BorderStyle = BorderStyle.Fixed3D;
        PanelConditionPort5.BackColor = Color.FromName("Lavender");
        PanelConditionPort5.BringToFront();
        PanelConditionPort5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionPort5_MouseDoubleClick);
        PanelConditionPort5.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionPort5_MouseClick);
    }

    /// <summary>
    /// Only a left click has an effect here.
    /// </summary>
    private void PanelConditionPort5_MouseClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                Replace_PanelConditionPort5();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Left saves after asking; right closes without asking.
    /// </summary>
    private void PanelConditionPort5_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        switch(e.Button)
        {
            case System.Windows.Forms.MouseButtons.Left:           // Left
                MakeChangeSave_PanelCondition();
                break;
            case System.Windows.Forms.MouseButtons.Right:           // Right
                Dispose_PanelCondition();
                break;
            default:
                break;
        }
    }


    /* PanelConditionのPWM0の表示枠 */
    private void Creat_PanelConditionPWM0()
    {
      // The PWM panel starts at 520, where the second port row (400 + 120) ends, in the 250
      // column.
      if (PanelConditionPWM0      != null) { PanelConditionPWM0.Dispose();}
      PanelConditionPWM0           = new Panel();
      PanelCondition.Controls.Add(PanelConditionPWM0);
      // It takes the 250 height used by the channel panels, not the 120 of the port panels.
      PanelConditionPWM0.Location   = new Point((int)( 250.0f * MagnifXMainWindow) , (int)( 520.0f * MagnifYMainWindow));
      PanelConditionPWM0.Size       = new Size( (int)( 316.0f * MagnifXMainWindow) , (int)( 250.0f * MagnifYMainWindow));
      PanelConditionPWM0.BorderStyle= BorderStyle.Fixed3D;
      PanelConditionPWM0.BackColor  = Color.FromName(BackColorPanelConditionPWM);
      PanelConditionPWM0.BringToFront();
      // Wired like the other sub-panels, with its own double-click and click handlers.
      PanelConditionPWM0.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelConditionPWM0_MouseDoubleClick);
      PanelConditionPWM0.MouseClick       += new System.Windows.Forms.MouseEventHandler(PanelConditionPWM0_MouseClick);
    }
  }
}
