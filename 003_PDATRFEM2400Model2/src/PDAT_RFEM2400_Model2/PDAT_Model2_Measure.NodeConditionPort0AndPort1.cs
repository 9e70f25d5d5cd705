/*
 * Builds and runs the click-to-edit controls on the port 0 and port 1 condition panels of the
 * measurement form, reading and writing the port settings of the remote chosen by
 * PDAT_M2Parameter.SelectedRemote. Each setting is shown as an auto-sized label. A left click
 * swaps its text for a bare caption and opens a ComboBox or TextBox beside it. Committing a choice
 * writes the converted value back to the shared parameter store, reformats the label from the
 * stored value and disposes the editor. Every Creat_ method first disposes whatever control its
 * field still holds, so calling it again rebuilds instead of stacking controls. Positions, sizes
 * and font sizes are base numbers multiplied by MagnifXMainWindow, MagnifYMainWindow and
 * MagnifFontSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
	public partial class PDAT_Model2_Measure:Form 
	{
		/// <summary>
		/// Opens the port 0 direction picker at base point (75, 58). With MagnifXMainWindow 1.5 and
		/// MagnifYMainWindow 1.2 the casts truncate 112.5 and 69.6, so it lands at (112, 69) inside
		/// PanelConditionPort0.
		/// </summary>
		void Creat_ComboBoxNodeCondPort0Direction()
		{ 
			if( ComboBoxNodeCondPort0Direction != null)
			{ 
				ComboBoxNodeCondPort0Direction.Dispose(); 
 			} 
			ComboBoxNodeCondPort0Direction = new ComboBox();
			// Adding to the panel makes Location relative to PanelConditionPort0 rather than to
			// the form.
			PanelConditionPort0.Controls.Add( ComboBoxNodeCondPort0Direction);
			ComboBoxNodeCondPort0Direction.Location = new System.Drawing.Point((int)( 75*MagnifXMainWindow ),
																				(int)( 58*MagnifYMainWindow ));
			ComboBoxNodeCondPort0Direction.Size = new System.Drawing.Size(
										(int)( 80 * MagnifXMainWindow ),
										(int)( 25 * MagnifYMainWindow ));
			ComboBoxNodeCondPort0Direction.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort0Direction.Items.Clear();
			// Item texts come from EnumName_PortDirection, so the commit handler can turn the
			// chosen text back into an enum with EnumType_PortDirection. The order is Input,
			// Output, Alarm.
			ComboBoxNodeCondPort0Direction.Items.Add( PDAT_C2Constant.EnumName_PortDirection( PDAT_C2Constant.PortDirection_Type.Input));
			ComboBoxNodeCondPort0Direction.Items.Add( PDAT_C2Constant.EnumName_PortDirection( PDAT_C2Constant.PortDirection_Type.Output));
			ComboBoxNodeCondPort0Direction.Items.Add( PDAT_C2Constant.EnumName_PortDirection( PDAT_C2Constant.PortDirection_Type.Alarm));
			// Shows the stored direction as the starting text. SelectionChangeCommitted fires only
			// on a user choice, so setting Text here writes nothing back.
			ComboBoxNodeCondPort0Direction.Text = PDAT_C2Constant.EnumName_PortDirection( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortDiection);
		  	ComboBoxNodeCondPort0Direction.BringToFront();
			ComboBoxNodeCondPort0Direction.Focus();
			// The handler is attached after Text is set and runs once per committed user
			// selection.
			ComboBoxNodeCondPort0Direction.SelectionChangeCommitted += ComboBoxNodeCondPort0Direction_SelectionChangeCommitted;
		}
		/// <summary>
		/// Takes the item text at SelectedIndex, converts it to the enum and stores it in Port0.
		/// The label is then rebuilt from the stored value, not from the combo text. Disposing the
		/// picker also removes it from the panel.
		/// </summary>
		private void ComboBoxNodeCondPort0Direction_SelectionChangeCommitted( object sender, EventArgs e)
		{
			PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortDiection = PDAT_C2Constant.EnumType_PortDirection( ComboBoxNodeCondPort0Direction.Items[ComboBoxNodeCondPort0Direction.SelectedIndex].ToString());
			LabelNodeCondPort0Direction.Text = String.Format( FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortDiection));
			ComboBoxNodeCondPort0Direction.Dispose();
		}

		/// <summary>
		/// Creates the port 0 alarm-status label at base point (5, 85). Its text is not set here,
		/// and a left click on it opens the alarm picker.
		/// </summary>
		void Creat_LabelNodeCondPort0AlarmStatus()
		{ 
			if( LabelNodeCondPort0AlarmStatus != null)
			{ 
				LabelNodeCondPort0AlarmStatus.Dispose(); 
 			} 
			LabelNodeCondPort0AlarmStatus = new Label();
			PanelConditionPort0.Controls.Add( LabelNodeCondPort0AlarmStatus);
			LabelNodeCondPort0AlarmStatus.Location = new System.Drawing.Point((int)( 5*MagnifXMainWindow ),
																			(int)( 85*MagnifYMainWindow ));
			LabelNodeCondPort0AlarmStatus.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort0AlarmStatus.AutoSize = true;
		  	LabelNodeCondPort0AlarmStatus.BringToFront();
			LabelNodeCondPort0AlarmStatus.MouseClick += LabelNodeCondPort0AlarmStatus_MouseClick;
		}
		/// <summary>
		/// A left click opens the picker and shows the bare caption
		/// NameLabelNodeCondPortAlarmStatus while editing. ChangeMade is set at this point, even if
		/// no choice is made later. A right click closes the picker without touching the stored
		/// alarm status.
		/// </summary>
		private void LabelNodeCondPort0AlarmStatus_MouseClick( object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{ 
				case MouseButtons.Left:
					Creat_ComboBoxNodeCondPort0AlarmStatus();
					LabelNodeCondPort0AlarmStatus.Text = NameLabelNodeCondPortAlarmStatus;
					PDAT_M2Parameter.ChangeMade = true;
					return;
				case MouseButtons.Right:
					if( ComboBoxNodeCondPort0AlarmStatus != null)
					{ 
						ComboBoxNodeCondPort0AlarmStatus.Dispose();
					} 
					return;
			}
		}
		/// <summary>
		/// Opens the port 0 alarm-status picker at base point (75, 83), 100 units wide. Its items
		/// are NoAlarm, CPUAlarm and AlarmBox, named through EnumName_AlarmStatus so they can be
		/// converted back on commit.
		/// </summary>
		void Creat_ComboBoxNodeCondPort0AlarmStatus()
		{ 
			if( ComboBoxNodeCondPort0AlarmStatus != null)
			{ 
				ComboBoxNodeCondPort0AlarmStatus.Dispose(); 
 			} 
			ComboBoxNodeCondPort0AlarmStatus = new ComboBox();
			PanelConditionPort0.Controls.Add( ComboBoxNodeCondPort0AlarmStatus);
			ComboBoxNodeCondPort0AlarmStatus.Location = new System.Drawing.Point((int)( 75*MagnifXMainWindow ),
																				(int)( 83*MagnifYMainWindow ));
			ComboBoxNodeCondPort0AlarmStatus.Size = new System.Drawing.Size(
										(int)( 100 * MagnifXMainWindow ),
										(int)( 25 * MagnifYMainWindow ));
			ComboBoxNodeCondPort0AlarmStatus.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort0AlarmStatus.Items.Clear();
			ComboBoxNodeCondPort0AlarmStatus.Items.Add( PDAT_C2Constant.EnumName_AlarmStatus( PDAT_C2Constant.AlarmStatus_Type.NoAlarm));
			ComboBoxNodeCondPort0AlarmStatus.Items.Add( PDAT_C2Constant.EnumName_AlarmStatus( PDAT_C2Constant.AlarmStatus_Type.CPUAlarm));
			ComboBoxNodeCondPort0AlarmStatus.Items.Add( PDAT_C2Constant.EnumName_AlarmStatus( PDAT_C2Constant.AlarmStatus_Type.AlarmBox));
			// Preselects the name of the stored alarm status without firing the commit handler.
			ComboBoxNodeCondPort0AlarmStatus.Text = PDAT_C2Constant.EnumName_AlarmStatus( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.AlarmStatus);
		  	ComboBoxNodeCondPort0AlarmStatus.BringToFront();
			ComboBoxNodeCondPort0AlarmStatus.Focus();
			ComboBoxNodeCondPort0AlarmStatus.SelectionChangeCommitted += ComboBoxNodeCondPort0AlarmStatus_SelectionChangeCommitted;
		}
		/// <summary>
		/// Follows the same commit order as the direction picker: parse the chosen text, store it
		/// in Port0, format the label from the stored value, then dispose the picker.
		/// </summary>
		private void ComboBoxNodeCondPort0AlarmStatus_SelectionChangeCommitted( object sender, EventArgs e)
		{
			PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.AlarmStatus = PDAT_C2Constant.EnumType_AlarmStatus( ComboBoxNodeCondPort0AlarmStatus.Items[ComboBoxNodeCondPort0AlarmStatus.SelectedIndex].ToString());
			LabelNodeCondPort0AlarmStatus.Text = String.Format( FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.AlarmStatus));
			ComboBoxNodeCondPort0AlarmStatus.Dispose();
		}
		/// <summary>
		/// Creates the port 0 display-priority label at base point (150, 35). A left click opens
		/// the priority picker.
		/// </summary>
		void Creat_LabelNodeCondPort0DispPriority()
		{ 
			if( LabelNodeCondPort0DispPriority != null)
			{ 
				LabelNodeCondPort0DispPriority.Dispose(); 
 			} 
			LabelNodeCondPort0DispPriority = new Label();
			PanelConditionPort0.Controls.Add( LabelNodeCondPort0DispPriority);
			LabelNodeCondPort0DispPriority.Location = new System.Drawing.Point((int)( 150*MagnifXMainWindow ),
																			(int)( 35*MagnifYMainWindow ));
			LabelNodeCondPort0DispPriority.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort0DispPriority.AutoSize = true;
		  	LabelNodeCondPort0DispPriority.BringToFront();
			LabelNodeCondPort0DispPriority.MouseClick += LabelNodeCondPort0DispPriority_MouseClick;
		}
		/// <summary>
		/// A left click replaces the label text before building the picker and marks ChangeMade. A
		/// right click does nothing here.
		/// </summary>
		private void LabelNodeCondPort0DispPriority_MouseClick( object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{ 
				case MouseButtons.Left:
					LabelNodeCondPort0DispPriority.Text = NameLabelNodeCondPortDispPriority;
				 	Creat_ComboBoxNodeCondPort0DispPriority();
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}
		/// <summary>
		/// Opens the port 0 priority picker at base point (215, 33), 90 by 25 units, with seven
		/// fixed captions.
		/// </summary>
		void Creat_ComboBoxNodeCondPort0DispPriority()
		{ 
			if( ComboBoxNodeCondPort0DispPriority != null)
			{ 
				ComboBoxNodeCondPort0DispPriority.Dispose(); 
 			} 
			ComboBoxNodeCondPort0DispPriority = new ComboBox();
			PanelConditionPort0.Controls.Add( ComboBoxNodeCondPort0DispPriority);
			ComboBoxNodeCondPort0DispPriority.Location = new System.Drawing.Point((int)( 215*MagnifXMainWindow ),
																				(int)( 33*MagnifYMainWindow ));
			ComboBoxNodeCondPort0DispPriority.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort0DispPriority.Size = new System.Drawing.Size(
										(int)( 90 * MagnifXMainWindow ),
										(int)( 25 * MagnifYMainWindow ));
			ComboBoxNodeCondPort0DispPriority.Items.Clear();
			// These caption strings are exactly what the commit handler passes to
			// EnumType_PortDispPriorityIndex. Changing their text changes what gets parsed.
			ComboBoxNodeCondPort0DispPriority.Items.Add( "優先無し");
			ComboBoxNodeCondPort0DispPriority.Items.Add( "最下優先");
			ComboBoxNodeCondPort0DispPriority.Items.Add( "第５優先");
			ComboBoxNodeCondPort0DispPriority.Items.Add( "第４優先");
			ComboBoxNodeCondPort0DispPriority.Items.Add( "第３優先");
			ComboBoxNodeCondPort0DispPriority.Items.Add( "第２優先");
			ComboBoxNodeCondPort0DispPriority.Items.Add( "最高優先");
			// The starting text is the name that EnumName_PortDispPriorityIndex gives for the
			// stored index.
			ComboBoxNodeCondPort0DispPriority.Text = PDAT_C2Constant.EnumName_PortDispPriorityIndex( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortDispPriorityIndex);
			ComboBoxNodeCondPort0DispPriority.SelectionChangeCommitted += ComboBoxNodeCondPort0DispPriority_SelectionChangeCommitted;
		}
		private void ComboBoxNodeCondPort0DispPriority_SelectionChangeCommitted( object sender, EventArgs e)
		{
		// The parsed priority is held in the local doubt. It is stored only when
		// Check_PriorityConflict, called with port number 0, returns true.
		PDAT_C2Constant.PortDispPriorityIndex_Type doubt = PDAT_C2Constant.EnumType_PortDispPriorityIndex( ComboBoxNodeCondPort0DispPriority.Items[ComboBoxNodeCondPort0DispPriority.SelectedIndex].ToString());
				if(Check_PriorityConflict(0,doubt))
			{
				PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortDispPriorityIndex = doubt;
			}
			// The label always shows the stored value. When Check_PriorityConflict returns false,
			// the label keeps showing the earlier priority instead of the rejected choice.
			LabelNodeCondPort0DispPriority.Text = String.Format( FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortDispPriorityIndex));
			ComboBoxNodeCondPort0DispPriority.Dispose();
		}

		/// <summary>
		/// Creates the port 0 display-color label at base point (150, 60). A left click opens the
		/// color picker.
		/// </summary>
		void Creat_LabelNodeCondPort0DispColorIndex()
		{ 
			if( LabelNodeCondPort0DispColorIndex != null)
			{ 
				LabelNodeCondPort0DispColorIndex.Dispose(); 
 			} 
			LabelNodeCondPort0DispColorIndex = new Label();
			PanelConditionPort0.Controls.Add( LabelNodeCondPort0DispColorIndex);
			LabelNodeCondPort0DispColorIndex.Location = new System.Drawing.Point((int)( 150*MagnifXMainWindow ),
																				(int)( 60*MagnifYMainWindow ));
			LabelNodeCondPort0DispColorIndex.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort0DispColorIndex.AutoSize = true;
		  	LabelNodeCondPort0DispColorIndex.BringToFront();
			LabelNodeCondPort0DispColorIndex.MouseClick += LabelNodeCondPort0DispColorIndex_MouseClick;
		}
		/// <summary>
		/// A left click shows the bare caption, opens the picker and marks ChangeMade. A right
		/// click does nothing.
		/// </summary>
		private void LabelNodeCondPort0DispColorIndex_MouseClick( object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{ 
				case MouseButtons.Left:
					LabelNodeCondPort0DispColorIndex.Text = NameLabelNodeCondPortDispColorIndex;
				  	Creat_ComboBoxNodeCondPort0DispColorIndex();
					PDAT_M2Parameter.ChangeMade = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}
		/// <summary>
		/// Opens the port 0 color picker at base point (215, 58), 90 by 25 units.
		/// </summary>
		void Creat_ComboBoxNodeCondPort0DispColorIndex()
		{ 
			if( ComboBoxNodeCondPort0DispColorIndex != null)
			{ 
				ComboBoxNodeCondPort0DispColorIndex.Dispose(); 
 			} 
			ComboBoxNodeCondPort0DispColorIndex = new ComboBox();
			PanelConditionPort0.Controls.Add( ComboBoxNodeCondPort0DispColorIndex);
			ComboBoxNodeCondPort0DispColorIndex.Location = new System.Drawing.Point((int)( 215*MagnifXMainWindow ),
																					(int)( 58*MagnifYMainWindow ));
			ComboBoxNodeCondPort0DispColorIndex.Size = new System.Drawing.Size((int)( 90 * MagnifXMainWindow), 
																				(int)( 25 * MagnifYMainWindow));
			ComboBoxNodeCondPort0DispColorIndex.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			ComboBoxNodeCondPort0DispColorIndex.Items.Clear();
			// The seven caption strings are handed as text to EnumType_PortDispColorIndex when the
			// user commits, so their spelling matters for parsing.
			ComboBoxNodeCondPort0DispColorIndex.Items.Add( "白色");
			ComboBoxNodeCondPort0DispColorIndex.Items.Add( "灰色");
			ComboBoxNodeCondPort0DispColorIndex.Items.Add( "茶色");
			ComboBoxNodeCondPort0DispColorIndex.Items.Add( "青色");
			ComboBoxNodeCondPort0DispColorIndex.Items.Add( "緑色");
			ComboBoxNodeCondPort0DispColorIndex.Items.Add( "ピンク");
			ComboBoxNodeCondPort0DispColorIndex.Items.Add( "赤色");
			ComboBoxNodeCondPort0DispColorIndex.Text = PDAT_C2Constant.EnumName_PortDispColorIndex( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortDispColorIndex);
			ComboBoxNodeCondPort0DispColorIndex.SelectionChangeCommitted += ComboBoxNodeCondPort0DispColorIndex_SelectionChangeCommitted;
		}
		/// <summary>
		/// Stores the parsed color in Port0, refreshes the label from the stored value and disposes
		/// the picker.
		/// </summary>
		private void ComboBoxNodeCondPort0DispColorIndex_SelectionChangeCommitted( object sender, EventArgs e)
		{
			PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortDispColorIndex = PDAT_C2Constant.EnumType_PortDispColorIndex( ComboBoxNodeCondPort0DispColorIndex.Items[ComboBoxNodeCondPort0DispColorIndex.SelectedIndex].ToString());
			LabelNodeCondPort0DispColorIndex.Text = String.Format( FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortDispColorIndex));
			ComboBoxNodeCondPort0DispColorIndex.Dispose();
		}

		/// <summary>
		/// Creates the port 0 logic label at base point (150, 85). Unlike the other labels, it gets
		/// its text right away from the stored boolean: true shows the Positive caption and false
		/// the Negative one.
		/// </summary>
		void Creat_LabelNodeCondPort0PortLogic()
		{ 
			if( LabelNodeCondPort0PortLogic != null)
			{ 
				LabelNodeCondPort0PortLogic.Dispose(); 
 			} 
			LabelNodeCondPort0PortLogic = new Label();
			PanelConditionPort0.Controls.Add( LabelNodeCondPort0PortLogic);
			LabelNodeCondPort0PortLogic.Location = new System.Drawing.Point((int)( 150*MagnifXMainWindow ),
																				(int)( 85*MagnifYMainWindow ));
			LabelNodeCondPort0PortLogic.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort0PortLogic.AutoSize = true;
		  	LabelNodeCondPort0PortLogic.BringToFront();
			LabelNodeCondPort0PortLogic.Text = PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
			LabelNodeCondPort0PortLogic.MouseDoubleClick += LabelNodeCondPort0PortLogic_MouseDoubleClick;
		}
		/// <summary>
		/// Any mouse button's double click flips PortLogic. For example, true becomes false and the
		/// label switches to LabelNodeCondPortPortLogic_Negative.
		/// </summary>
		private void LabelNodeCondPort0PortLogic_MouseDoubleClick( object sender, MouseEventArgs e)
		{
		 	PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortLogic = !PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortLogic;
			LabelNodeCondPort0PortLogic.Text = PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port0.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
		}

		/// <summary>
		/// Disposes only the port 1 editors: the name text box and the four pickers. The labels and
		/// the Active check box stay.
		/// </summary>
		void DisposeBoX_PanelConditionPort1()
		{ 
			if( TextBoxNodeCondPort1Name != null)
			{ 
				TextBoxNodeCondPort1Name.Dispose(); 
 			} 
			if( ComboBoxNodeCondPort1Direction != null)
			{ 
				ComboBoxNodeCondPort1Direction.Dispose(); 
 			} 
			if( ComboBoxNodeCondPort1AlarmStatus != null)
			{ 
				ComboBoxNodeCondPort1AlarmStatus.Dispose(); 
 			} 
			if( ComboBoxNodeCondPort1DispPriority != null)
			{ 
				ComboBoxNodeCondPort1DispPriority.Dispose(); 
 			} 
			if( ComboBoxNodeCondPort1DispColorIndex != null)
			{ 
				ComboBoxNodeCondPort1DispColorIndex.Dispose(); 
 			} 
		}
		/// <summary>
		/// Closes every open port 1 editor and writes the Active check box state into Port1. A
		/// non-empty name in the text box is stored. Each picker is disposed and its label is
		/// reformatted from the stored value, so a picker choice not already committed through
		/// SelectionChangeCommitted is dropped.
		/// </summary>
		void Replace_PanelConditionPort1()
		{
			PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.Active = CheckBoxNodeCondPort1Active.Checked;
			// An empty text box leaves the stored name as it was. The null check covers the case
			// where no text box was ever created.
			if( TextBoxNodeCondPort1Name != null && TextBoxNodeCondPort1Name.Text != "" )
			{ 
			 	PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.Name = TextBoxNodeCondPort1Name.Text;
                LabelNodeCondPort1Name.Text = String.Format( FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.Name);
		  	 	TextBoxNodeCondPort1Name.Dispose();
          	} 
			
			// Dispose does not set the field to null. A picker that was already closed still
			// passes this check, so its label is simply reformatted again.
			if( ComboBoxNodeCondPort1Direction != null)
			{ 
				ComboBoxNodeCondPort1Direction.Dispose(); 
                LabelNodeCondPort1Direction.Text = String.Format( FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.PortDiection));
 			} 
			
			if( ComboBoxNodeCondPort1AlarmStatus != null)
			{ 
				ComboBoxNodeCondPort1AlarmStatus.Dispose(); 
                LabelNodeCondPort1AlarmStatus.Text = String.Format( FormatLabelNodeCondPortAlarmStatus ,PDAT_C2Constant.EnumName_AlarmStatus( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.AlarmStatus));
 			} 
			
			if( ComboBoxNodeCondPort1DispPriority != null)
			{ 
				ComboBoxNodeCondPort1DispPriority.Dispose(); 
                LabelNodeCondPort1DispPriority.Text = String.Format( FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.PortDispPriorityIndex));
 			} 
			
			if( ComboBoxNodeCondPort1DispColorIndex != null)
			{ 
				ComboBoxNodeCondPort1DispColorIndex.Dispose(); 
                LabelNodeCondPort1DispColorIndex.Text = String.Format( FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.PortDispColorIndex));
 			} 
		}

		/// <summary>
		/// Creates the port 1 Active check box at base point (10, 10) with a 12-point base font.
		/// Its Checked state starts from the stored Port1.Active.
		/// </summary>
		void Creat_CheckBoxNodeCondPort1Active()
		{ 
			if( CheckBoxNodeCondPort1Active != null)
			{ 
				CheckBoxNodeCondPort1Active.Dispose(); 
 			} 
			CheckBoxNodeCondPort1Active = new CheckBox();
			PanelConditionPort1.Controls.Add( CheckBoxNodeCondPort1Active);
			CheckBoxNodeCondPort1Active.Location = new System.Drawing.Point((int)( 10*MagnifXMainWindow ),
																			(int)( 10*MagnifYMainWindow ));
			CheckBoxNodeCondPort1Active.Font = new Font(BasicFontName, 12 * MagnifFontSize);
			CheckBoxNodeCondPort1Active.AutoSize = true;
			// The format receives 2 for Port1, one more than the port's index.
			CheckBoxNodeCondPort1Active.Text = String.Format( FormatCheckBoxNodeCondPortActive, 2); 
			CheckBoxNodeCondPort1Active.Checked = PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.Active;
			// Click fires after Checked has already toggled, so the handler reads the new state.
			CheckBoxNodeCondPort1Active.Click += CheckBoxNodeCondPort1Active_Click;
		}
		/// <summary>
		/// Refills all five port 1 labels from the stored values. Any label whose field is still
		/// null is skipped, so this is safe to call before the labels exist.
		/// </summary>
		void Show_NodeCondPort1()
		{ 
			if (LabelNodeCondPort1Name != null) 
			{
				LabelNodeCondPort1Name.Text = String.Format( FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.Name);
			}
			if (LabelNodeCondPort1Direction != null) 
			{ 				
				LabelNodeCondPort1Direction.Text = String.Format( FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.PortDiection));
 			} 
			if (LabelNodeCondPort1AlarmStatus != null) 
			{ 
				LabelNodeCondPort1AlarmStatus.Text = String.Format( FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.AlarmStatus));
 			} 
			if (LabelNodeCondPort1DispPriority != null) 
			{ 
				LabelNodeCondPort1DispPriority.Text = String.Format( FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.PortDispPriorityIndex));
 			} 
			if (LabelNodeCondPort1DispColorIndex != null) 
			{ 
				LabelNodeCondPort1DispColorIndex.Text = String.Format( FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.PortDispColorIndex));
 			} 
		}
		/// <summary>
		/// Marks ChangeMade and copies the new Checked state into Port1.Active. When the port
		/// becomes active, Init_PanelConditionPort1 runs before Show_NodeCondPort1, so the labels
		/// exist by the time they are filled. When it becomes inactive, Dispose_PanelConditionPort1
		/// tears the panel contents down.
		/// </summary>
		private void CheckBoxNodeCondPort1Active_Click( object sender, EventArgs e)
		{
			PDAT_M2Parameter.ChangeMade = true;
			PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.Active = CheckBoxNodeCondPort1Active.Checked;
			if( PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.Active)
			{ 
				Init_PanelConditionPort1();
                Show_NodeCondPort1();
          }
			else
			{ 
				Dispose_PanelConditionPort1();
			}
		}
		/// <summary>
		/// Creates the port 1 name label at base point (5, 35). A left click opens the name text
		/// box.
		/// </summary>
		void Creat_LabelNodeCondPort1Name()
		{ 
			if( LabelNodeCondPort1Name != null)
			{ 
				LabelNodeCondPort1Name.Dispose(); 
 			} 
			LabelNodeCondPort1Name = new Label();
			PanelConditionPort1.Controls.Add( LabelNodeCondPort1Name);
			LabelNodeCondPort1Name.Location = new System.Drawing.Point((int)( 5*MagnifXMainWindow ),
																	(int)( 35*MagnifYMainWindow ));
			LabelNodeCondPort1Name.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort1Name.AutoSize = true;
		  	LabelNodeCondPort1Name.BringToFront();
			LabelNodeCondPort1Name.MouseClick += LabelNodeCondPort1Name_MouseClick;
		}
		/// <summary>
		/// A left click opens the text box, sets the label to a fixed caption and marks ChangeMade.
		/// A right click discards the text box without storing anything.
		/// </summary>
		private void LabelNodeCondPort1Name_MouseClick( object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{ 
				case MouseButtons.Left:
					Creat_TextBoxNodeCondPort1Name();
					LabelNodeCondPort1Name.Text = "名称";
					PDAT_M2Parameter.ChangeMade = true;
					return;
				case MouseButtons.Right:
					if( TextBoxNodeCondPort1Name != null)
					{ 
						TextBoxNodeCondPort1Name.Dispose();
					} 
					return;
			}
		}
		/// <summary>
		/// Opens the port 1 name editor at base point (45, 33), 110 by 25 units. It is prefilled
		/// with the stored name and focused so typing goes straight into it.
		/// </summary>
		void Creat_TextBoxNodeCondPort1Name()
		{ 
			if( TextBoxNodeCondPort1Name != null)
			{ 
				TextBoxNodeCondPort1Name.Dispose(); 
 			} 
			TextBoxNodeCondPort1Name = new TextBox();
			PanelConditionPort1.Controls.Add( TextBoxNodeCondPort1Name);
			TextBoxNodeCondPort1Name.Location = new System.Drawing.Point((int)( 45*MagnifXMainWindow ),
																		(int)( 33*MagnifYMainWindow ));
			TextBoxNodeCondPort1Name.Size = new System.Drawing.Size(
										(int)( 110 * MagnifXMainWindow ),
										(int)( 25 * MagnifYMainWindow));
			TextBoxNodeCondPort1Name.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			TextBoxNodeCondPort1Name.Text = PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.Name;
		  	TextBoxNodeCondPort1Name.BringToFront();
			TextBoxNodeCondPort1Name.Focus();
			// Editing is committed or cancelled by a double click on the box itself, not by Enter
			// or by losing focus.
			TextBoxNodeCondPort1Name.MouseDoubleClick += TextBoxNodeCondPort1Name_MouseDoubleClick;
		}
		/// <summary>
		/// A left double click stores the text only if it is non-empty, so clearing the box keeps
		/// the old name. The label is reformatted either way before the box is disposed. A right
		/// double click discards the box without storing.
		/// </summary>
		private void TextBoxNodeCondPort1Name_MouseDoubleClick( object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{ 
				case MouseButtons.Left:
					if( TextBoxNodeCondPort1Name.Text != "")
					{ 
						PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.Name = TextBoxNodeCondPort1Name.Text;
					} 
					LabelNodeCondPort1Name.Text = String.Format( FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[ PDAT_M2Parameter.SelectedRemote].Port1.Name);
					TextBoxNodeCondPort1Name.Dispose();
					return;
				case MouseButtons.Right:
					TextBoxNodeCondPort1Name.Dispose();
					return;
			}
		}

		/// <summary>
		/// Creates the port 1 direction label at base point (5, 60). A left click opens the port 1
		/// direction picker.
		/// </summary>
		void Creat_LabelNodeCondPort1Direction()
		{ 
			if( LabelNodeCondPort1Direction != null)
			{ 
				LabelNodeCondPort1Direction.Dispose(); 
 			} 
			LabelNodeCondPort1Direction = new Label();
			PanelConditionPort1.Controls.Add( LabelNodeCondPort1Direction);
			LabelNodeCondPort1Direction.Location = new System.Drawing.Point((int)( 5*MagnifXMainWindow ),
																		(int)( 60*MagnifYMainWindow ));
			LabelNodeCondPort1Direction.Font = new Font(BasicFontName, 10 * MagnifFontSize);
			LabelNodeCondPort1Direction.AutoSize = true;
		  	LabelNodeCondPort1Direction.BringToFront();
			LabelNodeCondPort1Direction.MouseClick += LabelNodeCondPort1Direction_MouseClick;
		}
		/// <summary>
		/// A left click opens the picker, shows the bare caption NameLabelNodeCondPortDirection and
		/// marks ChangeMade. A right click disposes any open picker, leaving the stored direction
		/// unchanged.
		/// </summary>
		private void LabelNodeCondPort1Direction_MouseClick( object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{ 
				case MouseButtons.Left:
					Creat_ComboBoxNodeCondPort1Direction();
					LabelNodeCondPort1Direction.Text = NameLabelNodeCondPortDirection;
					PDAT_M2Parameter.ChangeMade = true;
					return;
				case MouseButtons.Right:
					if( ComboBoxNodeCondPort1Direction != null)
					{ 
						ComboBoxNodeCondPort1Direction.Dispose();
					} 
					return;
			}
		}
	}
}
