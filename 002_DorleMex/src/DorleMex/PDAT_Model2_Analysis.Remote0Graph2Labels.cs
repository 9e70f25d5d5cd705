/*
 * Builds and drives the channel 2 section of the Remote0 graph view: a data list box, a condition
 * panel with kind, info and location labels, a statistics panel with count, maximum, minimum,
 * average and sigma labels, and buttons for the magnification modes and the data listings. Each
 * Creat_ method disposes any earlier control held in its field, makes a new one, adds it to a
 * parent panel, and scales it by MagnifXAnalysisWindow, MagnifYAnalysisWindow and MagnifFontSize.
 * Labels add themselves to a panel, so that panel has to be created before them. The button
 * handlers flip per-channel flags in PDAT_A2Parameter, where index 2 is this channel, or reset the
 * start and end draw indices, and then refill the list box. DispRemote0DataString and
 * String_Remote0ErrorStatus turn the sample range of channel 0, 1 or 2 into one text line per
 * sample, showing its time, corrected value and status marks.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PDAT_Common_Model2;

namespace DorleMex
{
    public partial class PDAT_Model2_Analysis: System.Windows.Forms.Form
    {


        /// <summary>
        /// Toggles one-point magnification for channel 2 and forces two-point mode off, so at most
        /// one of the two modes is on after a click. Turning the mode on disables the channel's
        /// data display buttons and returns without redrawing. Turning it off rebuilds the
        /// magnification rectangle from the stored start and end draw points, redraws the channel,
        /// refills the list box and enables the buttons again.
        /// </summary>
        private void ButtonRemote0Graph2OnePointMag_Click(object sender,System.EventArgs e)
        {
            PDAT_A2Parameter.Remote0OnePointMagMode[2]=! PDAT_A2Parameter.Remote0OnePointMagMode[2];
            PDAT_A2Parameter.Remote0TwoPointMagMode[2]=false;

            // Both buttons are recolored because this click may also have switched two-point mode
            // off.
            ButtonRemote0Graph2OnePointMag.BackColor=
                PDAT_A2Parameter.Remote0OnePointMagMode[2] 
                ? Color.FromName(ButtonRemoteGraphOnColor)
                    :Color.FromName(ButtonRemoteGraphOffColor);

            ButtonRemote0Graph2TwoPointMag.BackColor=
                PDAT_A2Parameter.Remote0TwoPointMagMode[2] 
                ? Color.FromName(ButtonRemoteGraphOnColor)
                    :Color.FromName(ButtonRemoteGraphOffColor);

            // The magnification is reset to 1 and assigned before the branch, so this applies
            // whether the mode was turned on or off.
            PDAT_A2Parameter.Remote0ADCPointRange[2].Magnification=1;
            Assign_Remote0MagnifParam2(PDAT_A2Parameter.SelectedDispRemote0);


            if(PDAT_A2Parameter.Remote0OnePointMagMode[2])
            {
                // The early return leaves the button text, graph and list box as they were; only
                // the display buttons are disabled.
                Valid_Remote0DataDispButtons(2, false);
                return;
            }
            else
            {
                ButtonRemote0Graph2OnePointMag.Text=NameButtonRemoteGraphOnePointMag;
                // The rectangle comes from the stored indices, so it covers whatever range was
                // last set, for example 0 to Length-1 after any of the list buttons. After that
                // the steps run in this order: assignment, redraw, text, buttons.
                Calcul_Remote0MagniRect2(PDAT_A2Parameter.Remote0StartDrawPoint[2],PDAT_A2Parameter.Remote0EndDrawPoint[2]);
                Assign_Remote0MagnifParam2(PDAT_A2Parameter.SelectedDispRemote0);
                GraphBoxRemote0Channel(2);
                RichTextRemote0Graph2DataBox.Text=DispRemote0DataString(2);
                Valid_Remote0DataDispButtons(2, true);
            }
        }



        /// <summary>
        /// Recreates the two-point magnification button in the channel 2 graph panel. Disposing the
        /// old instance first also removes it from its parent's Controls, so repeated calls don't
        /// stack buttons. Position and size scale with the window factors and are truncated by the
        /// int cast: with MagnifXAnalysisWindow at 1.5, the width 66 becomes 99 and the x of 2
        /// becomes 3. The initial color follows the stored two-point flag, so a rebuilt button
        /// keeps its on or off look.
        /// </summary>
        private void Creat_ButtonRemote0Graph2TwoPointMag()
        {
            if(ButtonRemote0Graph2TwoPointMag!=null)
            {
                ButtonRemote0Graph2TwoPointMag.Dispose();
            }
            ButtonRemote0Graph2TwoPointMag=new Button();
            PanelRemote0GraphChannel2.Controls.Add(ButtonRemote0Graph2TwoPointMag);
            ButtonRemote0Graph2TwoPointMag.Location=new System.Drawing.Point((int)(2*MagnifXAnalysisWindow), (int)(140*MagnifYAnalysisWindow));
            ButtonRemote0Graph2TwoPointMag.Size=new System.Drawing.Size((int)(66*MagnifXAnalysisWindow), (int)(40*MagnifYAnalysisWindow));
            ButtonRemote0Graph2TwoPointMag.Font=new Font(BasicFontName, 9*MagnifFontSize, FontStyle.Bold);
            ButtonRemote0Graph2TwoPointMag.BackColor=
                PDAT_A2Parameter.Remote0TwoPointMagMode[2] 
                ? Color.FromName(ButtonRemoteGraphOnColor)
                    :Color.FromName(ButtonRemoteGraphOffColor);
            ButtonRemote0Graph2TwoPointMag.Text=NameButtonRemoteGraphTwoPointMag;
            ButtonRemote0Graph2TwoPointMag.Click +=new EventHandler( ButtonRemote0Graph2TwoPointMag_Click);
        }
        /// <summary>
        /// Toggles two-point mode for channel 2, clears one-point mode and recolors both buttons.
        /// Unlike the one-point handler, it does not reset the magnification, redraw the graph or
        /// touch the display buttons.
        /// </summary>
        private void ButtonRemote0Graph2TwoPointMag_Click(object sender,System.EventArgs e)
        {
            PDAT_A2Parameter.Remote0TwoPointMagMode[2]=!PDAT_A2Parameter.Remote0TwoPointMagMode[2];
            PDAT_A2Parameter.Remote0OnePointMagMode[2]=false;
            ButtonRemote0Graph2OnePointMag.BackColor=
                PDAT_A2Parameter.Remote0OnePointMagMode[2] 
                ? Color.FromName(ButtonRemoteGraphOnColor)
                :Color.FromName(ButtonRemoteGraphOffColor);
            ButtonRemote0Graph2TwoPointMag.BackColor=
                PDAT_A2Parameter.Remote0TwoPointMagMode[2] 
                ? Color.FromName(ButtonRemoteGraphOnColor)
                :Color.FromName(ButtonRemoteGraphOffColor);
        }


        /// <summary>
        /// Recreates the channel 2 list box below the graph and fills it at once from
        /// DispRemote0DataString(2). The text therefore reflects the draw range that is current
        /// when the box is created.
        /// </summary>
        private void Creat_RichTextRemote0Graph2DataBox()
        {
            if(RichTextRemote0Graph2DataBox!=null)
            {
                RichTextRemote0Graph2DataBox.Dispose();
            }
            RichTextRemote0Graph2DataBox=new RichTextBox();
            PanelRemote0GraphChannel2.Controls.Add(RichTextRemote0Graph2DataBox);
            RichTextRemote0Graph2DataBox.Location=new System.Drawing.Point((int)(5*MagnifXAnalysisWindow), (int)(490*MagnifYAnalysisWindow));
            RichTextRemote0Graph2DataBox.Size=new System.Drawing.Size((int)(240*MagnifXAnalysisWindow), (int)(290*MagnifYAnalysisWindow));
            RichTextRemote0Graph2DataBox.Font=new Font(BasicFontName, 9*MagnifFontSize);
			RichTextRemote0Graph2DataBox.BorderStyle = BorderStyle.Fixed3D;
			RichTextRemote0Graph2DataBox.BackColor=Color.FromName("LightGray"); 
			RichTextRemote0Graph2DataBox.Text=DispRemote0DataString(2);
        }

        /// <summary>
        /// Recreates the condition panel that the kind, info and location labels add themselves to,
        /// so it must exist before those three Creat_ methods run. Disposing the panel also
        /// disposes the labels it holds, so they need recreating after it.
        /// </summary>
        private void Creat_PanelRemote0Channel2Condition()
        {
            if(PanelRemote0Channel2Condition!=null)
            {
                PanelRemote0Channel2Condition.Dispose();
            }
            PanelRemote0Channel2Condition=new Panel();
            PanelRemote0GraphChannel2.Controls.Add(PanelRemote0Channel2Condition);
            PanelRemote0Channel2Condition.Location=new System.Drawing.Point((int)(5*MagnifXAnalysisWindow), (int)(435*MagnifYAnalysisWindow));
            PanelRemote0Channel2Condition.Size=new System.Drawing.Size((int)(400*MagnifXAnalysisWindow), (int)(50*MagnifYAnalysisWindow));
			PanelRemote0Channel2Condition.BackColor=Color.FromName("AliceBlue"); 
            PanelRemote0Channel2Condition.BorderStyle=BorderStyle.Fixed3D;
        }
        /// <summary>
        /// Adds an auto-sized label at the panel's top-left showing the channel 2 kind name through
        /// FormatLabelRemoteChannelKind. BringToFront puts it at the top of the panel's z-order.
        /// </summary>
        private void Creat_LabelRemote0Channel2Kind()
        {
            if(LabelRemote0Channel2Kind!=null)
            {
                LabelRemote0Channel2Kind.Dispose();
            }
            LabelRemote0Channel2Kind=new Label();
            PanelRemote0Channel2Condition.Controls.Add(LabelRemote0Channel2Kind);
            LabelRemote0Channel2Kind.Location=new System.Drawing.Point((int)(5*MagnifXAnalysisWindow), (int)(5*MagnifYAnalysisWindow));
            LabelRemote0Channel2Kind.Font=new Font(BasicFontName, 9*MagnifFontSize);
            LabelRemote0Channel2Kind.AutoSize=true;
            LabelRemote0Channel2Kind.BringToFront();
            LabelRemote0Channel2Kind.Text=string.Format(FormatLabelRemoteChannelKind,PDAT_C2Constant.EnumName_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind ));
        }

        /// <summary>
        /// Same first row as the kind label but at x 160, showing ChannelInfo through
        /// FormatLabelRemoteChannelInfo.
        /// </summary>
        private void Creat_LabelRemote0Channel2Info()
        {
            if(LabelRemote0Channel2Info!=null)
            {
                LabelRemote0Channel2Info.Dispose();
            }
            LabelRemote0Channel2Info=new Label();
            PanelRemote0Channel2Condition.Controls.Add(LabelRemote0Channel2Info);
            LabelRemote0Channel2Info.Location=new System.Drawing.Point((int)(160*MagnifXAnalysisWindow), (int)(5*MagnifYAnalysisWindow));
            LabelRemote0Channel2Info.Font=new Font(BasicFontName, 9*MagnifFontSize);
            LabelRemote0Channel2Info.AutoSize=true;
            LabelRemote0Channel2Info.BringToFront();
            LabelRemote0Channel2Info.Text=string.Format(FormatLabelRemoteChannelInfo,PDAT_A2Parameter.DispRemote0.Channel2.ChannelInfo );
        }

        /// <summary>
        /// Second row of the condition panel, at y 25. Unlike the other two labels, its prefix is a
        /// literal string on this line instead of a format field, so changing its wording means
        /// editing here.
        /// </summary>
        private void Creat_LabelRemote0Channel2Location()
        {
            if(LabelRemote0Channel2Location!=null)
            {
                LabelRemote0Channel2Location.Dispose();
            }
            LabelRemote0Channel2Location=new Label();
            PanelRemote0Channel2Condition.Controls.Add(LabelRemote0Channel2Location);
            LabelRemote0Channel2Location.Location=new System.Drawing.Point((int)(5*MagnifXAnalysisWindow), (int)(25*MagnifYAnalysisWindow));
            LabelRemote0Channel2Location.Font=new Font(BasicFontName, 9*MagnifFontSize);
            LabelRemote0Channel2Location.AutoSize=true;
            LabelRemote0Channel2Location.BringToFront();
            LabelRemote0Channel2Location.Text=string.Format("設置場所: {0}",PDAT_A2Parameter.DispRemote0.Channel2.ChannelLocation );
        }



        /// <summary>
        /// Recreates the statistics panel at the lower right of the channel 2 area, at scaled (250,
        /// 625) with size 170 by 150. The five statistics labels are placed inside it, so it must
        /// be created before them. Because disposing the panel also disposes its children, they
        /// must be recreated after it.
        /// </summary>
        private void Creat_PanelRemote0Channel2Statistics()
        {
            if(PanelRemote0Channel2Statistics!=null)
            {
                PanelRemote0Channel2Statistics.Dispose();
            }
            PanelRemote0Channel2Statistics=new Panel();
            PanelRemote0GraphChannel2.Controls.Add(PanelRemote0Channel2Statistics);
            PanelRemote0Channel2Statistics.Location=new System.Drawing.Point((int)(250*MagnifXAnalysisWindow), (int)(625*MagnifYAnalysisWindow));
            PanelRemote0Channel2Statistics.Size=new System.Drawing.Size((int)(170*MagnifXAnalysisWindow), (int)(150*MagnifYAnalysisWindow));
            PanelRemote0Channel2Statistics.BorderStyle=BorderStyle.Fixed3D;
            PanelRemote0Channel2Statistics.BackColor=Color.FromName(BackColorPanelRemoteChannelStatistics); 
            PanelRemote0Channel2Statistics.MouseClick +=new System.Windows.Forms.MouseEventHandler(PanelRemote0Channel2Statistics_MouseClick);
        }
        private void PanelRemote0Channel2Statistics_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        /// <summary>
        /// The five statistics labels share one pattern: auto-sized, at x 5, stacked 25 scaled
        /// units apart (y 5, 30, 55, 80, 105), each showing one field of Remote0Statistics[2]
        /// through its own format string. A label reads its value only once, when it is created, so
        /// its text changes only when the label is recreated.
        /// </summary>
        private void Creat_LabelRemote0Channel2Total()
        {
            if(LabelRemote0Channel2Total!=null)
            {
                LabelRemote0Channel2Total.Dispose();
            }
            LabelRemote0Channel2Total=new Label();
            PanelRemote0Channel2Statistics.Controls.Add(LabelRemote0Channel2Total);
            LabelRemote0Channel2Total.Location=new System.Drawing.Point((int)(5*MagnifXAnalysisWindow), (int)(5*MagnifYAnalysisWindow));
            LabelRemote0Channel2Total.Font=new Font(BasicFontName, 9*MagnifFontSize);
            LabelRemote0Channel2Total.AutoSize=true;
            LabelRemote0Channel2Total.Text=string.Format(FormatLabelRemoteChannelTotal,PDAT_A2Parameter.Remote0Statistics[2].Number );
        }

        private void Creat_LabelRemote0Channel2RecordedMax()
        {
            if(LabelRemote0Channel2RecordedMax!=null)
            {
                LabelRemote0Channel2RecordedMax.Dispose();
            }
            LabelRemote0Channel2RecordedMax=new Label();
            PanelRemote0Channel2Statistics.Controls.Add(LabelRemote0Channel2RecordedMax);
            LabelRemote0Channel2RecordedMax.Location=new System.Drawing.Point((int)(5*MagnifXAnalysisWindow), (int)(30*MagnifYAnalysisWindow));
            LabelRemote0Channel2RecordedMax.Font=new Font(BasicFontName, 9*MagnifFontSize);
            LabelRemote0Channel2RecordedMax.AutoSize=true;
            LabelRemote0Channel2RecordedMax.Text=string.Format(FormatLabelRemoteChannelRecordedMax,PDAT_A2Parameter.Remote0Statistics[2].Maximum );
        }

        private void Creat_LabelRemote0Channel2RecordedMin()
        {
            if(LabelRemote0Channel2RecordedMin!=null)
            {
                LabelRemote0Channel2RecordedMin.Dispose();
            }
            LabelRemote0Channel2RecordedMin=new Label();
            PanelRemote0Channel2Statistics.Controls.Add(LabelRemote0Channel2RecordedMin);
            LabelRemote0Channel2RecordedMin.Location=new System.Drawing.Point((int)(5*MagnifXAnalysisWindow), (int)(55*MagnifYAnalysisWindow));
            LabelRemote0Channel2RecordedMin.Font=new Font(BasicFontName, 9*MagnifFontSize);
            LabelRemote0Channel2RecordedMin.AutoSize=true;
            LabelRemote0Channel2RecordedMin.Text=string.Format(FormatLabelRemoteChannelRecordedMin,PDAT_A2Parameter.Remote0Statistics[2].Minimum );
        }

        private void Creat_LabelRemote0Channel2Average()
        {
            if(LabelRemote0Channel2Average!=null)
            {
                LabelRemote0Channel2Average.Dispose();
            }
            LabelRemote0Channel2Average=new Label();
            PanelRemote0Channel2Statistics.Controls.Add(LabelRemote0Channel2Average);
            LabelRemote0Channel2Average.Location=new System.Drawing.Point((int)(5*MagnifXAnalysisWindow), (int)(80*MagnifYAnalysisWindow));
            LabelRemote0Channel2Average.Font=new Font(BasicFontName, 9*MagnifFontSize);
            LabelRemote0Channel2Average.AutoSize=true;
            LabelRemote0Channel2Average.Text=string.Format(FormatLabelRemoteChannelAverage,PDAT_A2Parameter.Remote0Statistics[2].Average );
        }

        private void Creat_LabelRemote0Channel2Sigma()
        {
            if(LabelRemote0Channel2Sigma!=null)
            {
                LabelRemote0Channel2Sigma.Dispose();
            }
            LabelRemote0Channel2Sigma=new Label();
            PanelRemote0Channel2Statistics.Controls.Add(LabelRemote0Channel2Sigma);
            LabelRemote0Channel2Sigma.Location=new System.Drawing.Point((int)(5*MagnifXAnalysisWindow), (int)(105*MagnifYAnalysisWindow));
            LabelRemote0Channel2Sigma.Font=new Font(BasicFontName, 9*MagnifFontSize);
            LabelRemote0Channel2Sigma.AutoSize=true;
            LabelRemote0Channel2Sigma.Text=string.Format(FormatLabelRemoteChannelSigma,PDAT_A2Parameter.Remote0Statistics[2].Sigma );
        }


        /// <summary>
        /// Recreates the button that lists the channel's samples. It heads a column of three
        /// buttons at x 250, followed by the abnormal-list and normal-list buttons at y 535 and
        /// 580.
        /// </summary>
        private void Creat_ButtonRemote0Graph2AllData()
        {
            if(ButtonRemote0Graph2AllData!=null)
            {
                ButtonRemote0Graph2AllData.Dispose();
            }
            ButtonRemote0Graph2AllData=new Button();
            PanelRemote0GraphChannel2.Controls.Add(ButtonRemote0Graph2AllData);
            ButtonRemote0Graph2AllData.Location=new System.Drawing.Point((int)(250*MagnifXAnalysisWindow), (int)(490*MagnifYAnalysisWindow));
            ButtonRemote0Graph2AllData.Size=new System.Drawing.Size((int)(75*MagnifXAnalysisWindow), (int)(40*MagnifYAnalysisWindow));
            ButtonRemote0Graph2AllData.Font=new Font(BasicFontName, 9*MagnifFontSize, FontStyle.Bold);
            ButtonRemote0Graph2AllData.Text=NameButtonRemoteGraphAllData;
            ButtonRemote0Graph2AllData.Click +=new EventHandler( ButtonRemote0Graph2AllData_Click);
        }
        /// <summary>
        /// Widens the channel 2 draw range to the whole data set and refills the list box; 100
        /// measured times give a start of 0 and an end of 99. With no measured times the end
        /// becomes -1, the list loop never runs and the box is emptied. Only the text is refreshed
        /// here; the graph is not redrawn.
        /// </summary>
        private void ButtonRemote0Graph2AllData_Click(object sender,System.EventArgs e)
        {
            PDAT_A2Parameter.Remote0StartDrawPoint[2]=0;
            PDAT_A2Parameter.Remote0EndDrawPoint[2]=PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length-1;
            RichTextRemote0Graph2DataBox.Text=DispRemote0DataString(2);
        }


        private void Creat_ButtonRemote0Graph2AbnormalList()
        {
            if(ButtonRemote0Graph2AbnormalList!=null)
            {
                ButtonRemote0Graph2AbnormalList.Dispose();
            }
            ButtonRemote0Graph2AbnormalList=new Button();
            PanelRemote0GraphChannel2.Controls.Add( ButtonRemote0Graph2AbnormalList);
            ButtonRemote0Graph2AbnormalList.Location=new System.Drawing.Point((int)(250*MagnifXAnalysisWindow), (int)(535*MagnifYAnalysisWindow));
            ButtonRemote0Graph2AbnormalList.Size=new System.Drawing.Size((int)(75*MagnifXAnalysisWindow), (int)(40*MagnifYAnalysisWindow));
            ButtonRemote0Graph2AbnormalList.Font=new Font(BasicFontName, 9*MagnifFontSize, FontStyle.Bold);
            ButtonRemote0Graph2AbnormalList.Text=NameButtonRemoteGraphAbnormalList;
            ButtonRemote0Graph2AbnormalList.Click +=new EventHandler( ButtonRemote0Graph2AbnormalList_Click);
        }
        /// <summary>
        /// Makes the same full-range reset as the all-data button but fills the box from
        /// DispRemote0AbnormalDataString(2). A later switch of one-point mode to off then builds
        /// its rectangle over the whole data set.
        /// </summary>
        private void ButtonRemote0Graph2AbnormalList_Click(object sender,System.EventArgs e)
        {
            PDAT_A2Parameter.Remote0StartDrawPoint[2]=0;
            PDAT_A2Parameter.Remote0EndDrawPoint[2]=PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length-1;
            RichTextRemote0Graph2DataBox.Text=DispRemote0AbnormalDataString(2);
        }

        private void Creat_ButtonRemote0Graph2NormalList()
        {
            if(ButtonRemote0Graph2NormalList!=null)
            {
                ButtonRemote0Graph2NormalList.Dispose();
            }
            ButtonRemote0Graph2NormalList=new Button();
            PanelRemote0GraphChannel2.Controls.Add(ButtonRemote0Graph2NormalList);
            ButtonRemote0Graph2NormalList.Location=new System.Drawing.Point((int)(250*MagnifXAnalysisWindow), (int)(580*MagnifYAnalysisWindow));
            ButtonRemote0Graph2NormalList.Size=new System.Drawing.Size((int)(75*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));
            ButtonRemote0Graph2NormalList.Font=new Font(BasicFontName, 9*MagnifFontSize);
            ButtonRemote0Graph2NormalList.Text=NameButtonRemoteGraphNormalList;
            ButtonRemote0Graph2NormalList.Click +=new EventHandler(ButtonRemote0Graph12NormalList_Click);
        }
        /// <summary>
        /// Makes the same full-range reset and fills the box from DispRemote0NormalDataString(2).
        /// </summary>
        private void ButtonRemote0Graph12NormalList_Click(object sender,System.EventArgs e)
        {
            PDAT_A2Parameter.Remote0StartDrawPoint[2]=0;
            PDAT_A2Parameter.Remote0EndDrawPoint[2]=PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime.Length-1;
            RichTextRemote0Graph2DataBox.Text=DispRemote0NormalDataString(2);
        }
       
        /// <summary>
        /// Builds the status marks for sample i. Each channel owns two bits of ADCStatus: the lower
        /// bit adds an up arrow and the higher bit adds a down arrow (channel 0 uses 1 and 2,
        /// channel 1 uses 4 and 8, channel 2 uses 16 and 32). Bits 64 and 128 add "0" and "＠" on
        /// any channel. For example, status 80 (64 + 16) yields " ↑0" on channel 2 but only " 0" on
        /// channel 0. A Channel outside 0 to 2 gets only the shared marks.
        /// </summary>
        private string String_Remote0ErrorStatus(int i,int Channel)
        {
            // The leading space separates the marks from the value text; a sample with no flagged
            // bits returns just this space.
            string str=" ";
            switch (Channel) 
            {
                case 0:
                    if((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i] & 1)>0)
                    {
                        str+="↑";
                    }
                    if((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i] & 2)>0)
                    {
                        str+="↓";
                    }
                    break;
                case 1:
                    if((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i] & 4)>0)
                    {
                        str+="↑";
                    }
                    if((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i] & 8)>0)
                    {
                        str+="↓";
                    }
                    break;
                case 2:
                    if((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i] & 16)>0)
                    {
                        str+="↑";
                    }
                    if((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i] & 32)>0)
                    {
                        str+="↓";
                    }
                    break;
            }

            if((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i] & 64)>0)
            {
                str+="0";
            }
            if((PDAT_A2Parameter.DispRemote0ADCData.ADCStatus[i] & 128)>0)
            {
                str+="＠";
            }
            return str;
        }

        /// <summary>
        /// Builds one line per sample of the given channel, from Remote0StartDrawPoint inclusive up
        /// to Remote0EndDrawPoint exclusive for that channel's index. Each line holds the
        /// timestamp, the corrected value with its unit, the status marks and a newline. A channel
        /// number other than 0, 1 or 2 returns an empty string, and so does a range whose end is
        /// not above its start.
        /// </summary>
        private string DispRemote0DataString(int ChannelNumber)
        {
            string strRet="";
            DateTime TimeS=new DateTime();
            // The year is zero-padded to four digits and the other fields to two, so month 3
            // prints as 03. A full-width space follows before the value.
            string FormattedBaseTime="{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";
            string FormattedValue;
            switch(ChannelNumber)
            {
                case 0:
                    // The kind's format text, a space and the unit name together form the format
                    // string for string.Format. The corrected value therefore appears only where
                    // that text carries a {0}-style placeholder.
                    FormattedValue=PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel0.Kind)+" "+PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel0.Kind);
                    for(int i=PDAT_A2Parameter.Remote0StartDrawPoint[0];i<PDAT_A2Parameter.Remote0EndDrawPoint[0];i++)
                    {
                        // MeasuredTime is shared by all channels and is indexed in step with the
                        // channel's own sample array. Both arrays must therefore be longer than
                        // the last index the loop reaches.
                        TimeS=PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[i];
                        strRet+=string.Format(FormattedBaseTime,TimeS.Year,TimeS.Month,TimeS.Day,TimeS.Hour,TimeS.Minute,TimeS.Second);
                        strRet+=string.Format(FormattedValue,PDAT_A2Parameter.DispRemote0ADCData.Channel0[i].CorrecteddData );
                        strRet+=String_Remote0ErrorStatus(i,0);
                        strRet+="\n";
                    } 
                    break;
                case 1:
                    FormattedValue=PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel1.Kind)+" "+PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel1.Kind);
                    for(int i=PDAT_A2Parameter.Remote0StartDrawPoint[1];i<PDAT_A2Parameter.Remote0EndDrawPoint[1];i++)
                    {
                         TimeS=PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[i];
                        strRet+=string.Format(FormattedBaseTime,TimeS.Year,TimeS.Month,TimeS.Day,TimeS.Hour,TimeS.Minute,TimeS.Second);
                        strRet+=string.Format(FormattedValue,PDAT_A2Parameter.DispRemote0ADCData.Channel1[i].CorrecteddData );
                        strRet+=String_Remote0ErrorStatus(i,1);
                        strRet+="\n";
                    } 
                    break;
                case 2:
                    FormattedValue=PDAT_C2Constant.EnumFormat_ChannelKind(PDAT_A2Parameter.DispRemote0.Channel2.Kind)+" "+PDAT_C2Constant.EnumName_Unit(PDAT_A2Parameter.DispRemote0.Channel2.Kind);
                        for(int i=PDAT_A2Parameter.Remote0StartDrawPoint[2];i<PDAT_A2Parameter.Remote0EndDrawPoint[2];i++)
                    {
                        TimeS=PDAT_A2Parameter.DispRemote0ADCData.MeasuredTime[i];
                        strRet+=string.Format(FormattedBaseTime,TimeS.Year,TimeS.Month,TimeS.Day,TimeS.Hour,TimeS.Minute,TimeS.Second);
                        strRet+=string.Format(FormattedValue,PDAT_A2Parameter.DispRemote0ADCData.Channel2[i].CorrecteddData );
                        strRet+=String_Remote0ErrorStatus(i,2);
                        strRet+="\n";
                    } 
                    break;
            }
            return strRet;
        }
 };
}
