/*
 * Builds the controls of the alarm-settings panel and the manager panel on the measurement form,
 * scaling every position, size and font by the MagnifXMainWindow, MagnifYMainWindow and
 * MagnifFontSize factors. Each Creat_ method disposes any earlier instance of its control, creates
 * a new one, adds it to its parent panel and loads its state from PDAT_M2Parameter. The attached
 * handlers write user changes back into PDAT_M2Parameter.AlarmSetting or related fields, and most
 * of them set ChangeMade. Creation order matters: some methods read controls built by other
 * methods, and the manager checkbox needs its panel and the reset button to exist first.
 */
using System;
using System.IO.Ports;

using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using LPR2430ERAV2;

using PDAT_Common_Model2;
using System.Security.Cryptography;
using System.ComponentModel.Design;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : System.Windows.Forms.Form//
    {
        /// <summary>
        /// 　警報発信条件TEXTサイズ等設定
        /// </summary>
        private void Creat_LabelParameterAlarmSetTitle()
        {
            // Disposing the old label also removes it from the panel's Controls collection, so
            // calling this method again replaces the title instead of stacking a second copy.
            if (LabelParameterAlarmSetTitle != null)
            {
                LabelParameterAlarmSetTitle.Dispose();
            }
            LabelParameterAlarmSetTitle = new Label();
            // The control is added before its layout is set, so Location is relative to
            // PanelParameterAlarmSet rather than to the form.
            PanelParameterAlarmSet.Controls.Add(this.LabelParameterAlarmSetTitle);

            // Design units are multiplied by the window magnification and truncated by the int
            // cast; with MagnifXMainWindow at 1.5 the x of 5 becomes (int)7.5 = 7.
            LabelParameterAlarmSetTitle.Location = new System.Drawing.Point((int)(5F * this.MagnifXMainWindow), (int)(5F * this.MagnifYMainWindow));

            // The title is the only bold text in the panel, at 10 points times MagnifFontSize,
            // against 8 for the other controls.
            LabelParameterAlarmSetTitle.Font = new Font(BasicFontName, 10 * this.MagnifFontSize, FontStyle.Bold);
            // With AutoSize on, the label takes its width from the text, so no Size is set.
            LabelParameterAlarmSetTitle.AutoSize = true;
            LabelParameterAlarmSetTitle.Text = NameLabelParameterAlarmSetTitle;
        }

        /// <summary>
        ///  アラームを鳴らすCHECK等SIZE等設定
        /// </summary>
        private void Creat_CheckBoxParameterAlarmSetDoAlarm()
        {
            if (CheckBoxParameterAlarmSetDoAlarm != null)
            {
                CheckBoxParameterAlarmSetDoAlarm.Dispose();
            }
            CheckBoxParameterAlarmSetDoAlarm = new CheckBox();
            PanelParameterAlarmSet.Controls.Add(this.CheckBoxParameterAlarmSetDoAlarm);

            // The checkboxes form one column at x=10, spaced 20 design units apart: 30, 50, 70,
            // 90, 110, 130 and 150.
            CheckBoxParameterAlarmSetDoAlarm.Location = new System.Drawing.Point((int)(10 * this.MagnifXMainWindow), (int)(30 * this.MagnifYMainWindow));

            CheckBoxParameterAlarmSetDoAlarm.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);

            CheckBoxParameterAlarmSetDoAlarm.Text = NameCheckBoxParameterAlarmSetDoAlarm;
            CheckBoxParameterAlarmSetDoAlarm.AutoSize = true;
            // The box starts from the stored setting; setting Checked here raises no Click, so the
            // handler does not run during creation.
            CheckBoxParameterAlarmSetDoAlarm.Checked = PDAT_M2Parameter.AlarmSetting.DoAlarm;

            //选择框设置监听事件
            CheckBoxParameterAlarmSetDoAlarm.Click += new EventHandler(CheckBoxParameterAlarmSetDoAlarm_Click);
        }

        /// <summary>
        ///  アラームを鳴らすCHECK外観変化時
        /// </summary>
        void CheckBoxParameterAlarmSetDoAlarm_Click(object sender, EventArgs e)
        {
            // By the time WinForms raises Click, a CheckBox with AutoCheck has already toggled
            // Checked, so this stores the new state. ChangeMade then flags the parameters as
            // edited.
            PDAT_M2Parameter.AlarmSetting.DoAlarm = CheckBoxParameterAlarmSetDoAlarm.Checked;
            PDAT_M2Parameter.ChangeMade = true;//パラメタが変化したことを示す
        }

        /// <summary>
        /// 　大きな警告表示をするCHECK等SIZE等設定
        /// </summary>
        private void Creat_CheckBoxParameterAlarmSetLargeAlarm()
        {
            if (CheckBoxParameterAlarmSetLargeAlarm != null)
            {
                CheckBoxParameterAlarmSetLargeAlarm.Dispose();
            }
            CheckBoxParameterAlarmSetLargeAlarm = new CheckBox();
            PanelParameterAlarmSet.Controls.Add(this.CheckBoxParameterAlarmSetLargeAlarm);

            CheckBoxParameterAlarmSetLargeAlarm.Location = new System.Drawing.Point((int)(10 * this.MagnifXMainWindow), (int)(50 * this.MagnifYMainWindow));

            CheckBoxParameterAlarmSetLargeAlarm.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);

            CheckBoxParameterAlarmSetLargeAlarm.Text = NameCheckBoxParameterAlarmSetLargeAlarm;
            CheckBoxParameterAlarmSetLargeAlarm.AutoSize = true;

            CheckBoxParameterAlarmSetLargeAlarm.Checked = PDAT_M2Parameter.AlarmSetting.LargeAlarm;

            //选择框设置监听事件
            CheckBoxParameterAlarmSetLargeAlarm.Click += new EventHandler(CheckBoxParameterAlarmSetLargeAlarm_Click);
        }

        /// <summary>
        /// 　大きな警告表示をするCHECK外観変化時
        /// </summary>
        void CheckBoxParameterAlarmSetLargeAlarm_Click(object sender, EventArgs e)
        {
            // Same pattern as the other checkbox handlers: Checked already holds the toggled value
            // when Click runs.
            PDAT_M2Parameter.AlarmSetting.LargeAlarm = CheckBoxParameterAlarmSetLargeAlarm.Checked;
            PDAT_M2Parameter.ChangeMade = true;//パラメタが変化したことを示す
        }

        /// <summary>
        ///  測定子機のアラームを起動CHECK等SIZE等設定
        /// </summary>
        private void Creat_CheckBoxParameterAlarmSetNodeAlarm()
        {
            if (CheckBoxParameterAlarmSetNodeAlarm != null)
            {
                CheckBoxParameterAlarmSetNodeAlarm.Dispose();
            }
            CheckBoxParameterAlarmSetNodeAlarm = new CheckBox();
            PanelParameterAlarmSet.Controls.Add(this.CheckBoxParameterAlarmSetNodeAlarm);

            CheckBoxParameterAlarmSetNodeAlarm.Location = new System.Drawing.Point((int)(10 * this.MagnifXMainWindow), (int)(70 * this.MagnifYMainWindow));

            CheckBoxParameterAlarmSetNodeAlarm.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);

            CheckBoxParameterAlarmSetNodeAlarm.Text = NameCheckBoxParameterAlarmSetNodeAlarm;
            CheckBoxParameterAlarmSetNodeAlarm.AutoSize = true;
            CheckBoxParameterAlarmSetNodeAlarm.Checked = PDAT_M2Parameter.AlarmSetting.NodeAlarm;

            //选择框设置监听事件
            CheckBoxParameterAlarmSetNodeAlarm.Click += new EventHandler(CheckBoxParameterAlarmSetNodeAlarm_Click);
        }

        /// <summary>
        ///  測定子機のアラームを起動CHECK外観変化時
        /// </summary>
        void CheckBoxParameterAlarmSetNodeAlarm_Click(object sender, EventArgs e)
        {
            // Copies the node-alarm choice into the settings. Like the other checkbox handlers, it
            // does not touch any other control.
            PDAT_M2Parameter.AlarmSetting.NodeAlarm = CheckBoxParameterAlarmSetNodeAlarm.Checked;//アラーム使用の有無
            PDAT_M2Parameter.ChangeMade = true;//パラメタが変化したことを示す
        }

        /// <summary>
        ///  立上時時同期警報CHECK等SIZE等設定
        /// </summary>
        private void Creat_CheckBoxParameterAlarmSetStartAlarm()
        {
            if (CheckBoxParameterAlarmSetStartAlarm != null)
            {
                CheckBoxParameterAlarmSetStartAlarm.Dispose();
            }
            CheckBoxParameterAlarmSetStartAlarm = new CheckBox();
            PanelParameterAlarmSet.Controls.Add(this.CheckBoxParameterAlarmSetStartAlarm);

            CheckBoxParameterAlarmSetStartAlarm.Location = new System.Drawing.Point((int)(10 * this.MagnifXMainWindow), (int)(90 * this.MagnifYMainWindow));

            CheckBoxParameterAlarmSetStartAlarm.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);

            CheckBoxParameterAlarmSetStartAlarm.Text = NameCheckBoxParameterAlarmSetStartAlarm;
            CheckBoxParameterAlarmSetStartAlarm.AutoSize = true;
            CheckBoxParameterAlarmSetStartAlarm.Checked = PDAT_M2Parameter.AlarmSetting.StartAlarm;

            //选择框设置监听事件
            CheckBoxParameterAlarmSetStartAlarm.Click += new EventHandler(CheckBoxParameterAlarmSetStartAlarm_Click);
        }

        /// <summary>
        ///  立上時時同期警報CHECK外観変化時
        /// </summary>
        void CheckBoxParameterAlarmSetStartAlarm_Click(object sender, EventArgs e)
        {
            // Besides storing the flag, this handler rewrites the per-node StartAlarmDone array,
            // so StartAlarmDone needs at least 16 entries.
            PDAT_M2Parameter.AlarmSetting.StartAlarm = CheckBoxParameterAlarmSetStartAlarm.Checked;//アラーム使用の有無
            if (PDAT_M2Parameter.AlarmSetting.StartAlarm)
            {
                // Turning the option on clears all 16 flags to "not yet alarmed"; turning it off
                // sets all 16 to "already alarmed". Either way, every slot gets the same value.
                for (int i = 0; i < 16; i++)
                {
                    PDAT_M2Parameter.StartAlarmDone[i] = false;//警報済みでない時０
                }
            }
            else
            {
                for (int i = 0; i < 16; i++)
                {
                    PDAT_M2Parameter.StartAlarmDone[i] = true;//警報済みで有る時１
                }
            }
            PDAT_M2Parameter.ChangeMade = true;//パラメタが変化したことを示す
        }

        /// <summary>
        ///  保守時の警報停止CHECK等SIZE等設定
        /// </summary>
        private void Creat_CheckBoxParameterAlarmSetMaintAlarm()
        {
            if (CheckBoxParameterAlarmSetMaintAlarm != null)
            {
                CheckBoxParameterAlarmSetMaintAlarm.Dispose();
            }
            CheckBoxParameterAlarmSetMaintAlarm = new CheckBox();
            PanelParameterAlarmSet.Controls.Add(this.CheckBoxParameterAlarmSetMaintAlarm);

            CheckBoxParameterAlarmSetMaintAlarm.Location = new System.Drawing.Point((int)(10 * this.MagnifXMainWindow), (int)(110 * this.MagnifYMainWindow));

            CheckBoxParameterAlarmSetMaintAlarm.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);

            CheckBoxParameterAlarmSetMaintAlarm.Text = NameCheckBoxParameterAlarmSetMaintAlarm;
            CheckBoxParameterAlarmSetMaintAlarm.AutoSize = true;
            CheckBoxParameterAlarmSetMaintAlarm.Checked = PDAT_M2Parameter.AlarmSetting.MaintAlarm;

            //选择框设置监听事件
            CheckBoxParameterAlarmSetMaintAlarm.Click += new EventHandler(CheckBoxParameterAlarmSetMaintAlarm_Click);
        }

        /// <summary>
        ///  保守時の警報停止CHECK外観変化時
        /// </summary>
        void CheckBoxParameterAlarmSetMaintAlarm_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.AlarmSetting.MaintAlarm = CheckBoxParameterAlarmSetMaintAlarm.Checked;
            // The length label is also the click target that opens the length editor, so hiding it
            // while MaintAlarm is off also hides the way to edit the length.
            LabelParameterAlarmSetMaintAlarmLength.Visible = PDAT_M2Parameter.AlarmSetting.MaintAlarm;
            PDAT_M2Parameter.ChangeMade = true;//パラメタが変化したことを示す
        }

        /// <summary>
        /// 保守許容時間ラベル作成
        /// </summary>
        private void Creat_LabelParameterAlarmSetMaintAlarmLength()
        {
            if (LabelParameterAlarmSetMaintAlarmLength != null)
            {
                LabelParameterAlarmSetMaintAlarmLength.Dispose();
            }
            LabelParameterAlarmSetMaintAlarmLength = new Label();
            PanelParameterAlarmSet.Controls.Add(this.LabelParameterAlarmSetMaintAlarmLength);

            // The label sits on the same row (y=110) as the MaintAlarm checkbox, to its right at
            // x=130.
            LabelParameterAlarmSetMaintAlarmLength.Location = new System.Drawing.Point((int)(130 * this.MagnifXMainWindow), (int)(110 * this.MagnifYMainWindow));

            LabelParameterAlarmSetMaintAlarmLength.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            // The stored MaintAlarmLength is inserted into
            // FormatLabelParameterAlarmSetMaintAlarmLength. The same call is repeated after every
            // edit so the label always shows the stored value.
            LabelParameterAlarmSetMaintAlarmLength.Text = String.Format(FormatLabelParameterAlarmSetMaintAlarmLength, PDAT_M2Parameter.AlarmSetting.MaintAlarmLength);
            LabelParameterAlarmSetMaintAlarmLength.AutoSize = true;
            // This reads the MaintAlarm checkbox, so Creat_CheckBoxParameterAlarmSetMaintAlarm
            // must run before this method or this line throws on a null reference.
            LabelParameterAlarmSetMaintAlarmLength.Visible = CheckBoxParameterAlarmSetMaintAlarm.Checked;
            // Clicking the label opens the combo-box editor for the length.
            LabelParameterAlarmSetMaintAlarmLength.Click += new EventHandler(LabelParameterAlarmSetMaintAlarmLength_Click);
        }

        /// <summary>
        /// 保守許容時間　クリック時
        /// </summary>
        void LabelParameterAlarmSetMaintAlarmLength_Click(object sender, EventArgs e)
        {
            // While the editor is open, the label shows the plain name. One of the two combo
            // handlers restores the formatted value.
            LabelParameterAlarmSetMaintAlarmLength.Text = NameLabelParameterAlarmSetMaintAlarmLength;
            // Each click builds a fresh combo. Creat_ disposes whatever the field still
            // references, including a combo already disposed by an earlier commit.
            Creat_comboBoxParameterAlarmSetMaintAlarmLength();//コンボボックス新規作成
            comboBoxParameterAlarmSetMaintAlarmLength.Items.Clear();
            // The choices are the entries of PDAT_C2Parameter.SamplingTime, stored as strings and
            // parsed back to int on commit.
            for (int i = 0; i < PDAT_Common_Model2.PDAT_C2Parameter.SamplingTime.Length; i++)
            {
                comboBoxParameterAlarmSetMaintAlarmLength.Items.Add(PDAT_Common_Model2.PDAT_C2Parameter.SamplingTime[i].ToString());
            }
            // The combo's Text shows the current length even when that value is not one of the
            // SamplingTime items.
            comboBoxParameterAlarmSetMaintAlarmLength.Text = String.Format("{0}", PDAT_M2Parameter.AlarmSetting.MaintAlarmLength);//テキスト設定保守許容時間の状態
        }
        /// <summary>
        /// 保守許容時間のコンボ ボックス作成
        /// </summary>
        private void Creat_comboBoxParameterAlarmSetMaintAlarmLength()
        {
            if (comboBoxParameterAlarmSetMaintAlarmLength != null)
            {
                comboBoxParameterAlarmSetMaintAlarmLength.Dispose();
            }
            comboBoxParameterAlarmSetMaintAlarmLength = new ComboBox();
            PanelParameterAlarmSet.Controls.Add(this.comboBoxParameterAlarmSetMaintAlarmLength);

            // The combo is placed at x=210 on the label row, at y=108, two units above the label's
            // y of 110.
            comboBoxParameterAlarmSetMaintAlarmLength.Location = new System.Drawing.Point((int)(210 * this.MagnifXMainWindow), (int)(108 * this.MagnifYMainWindow));
            comboBoxParameterAlarmSetMaintAlarmLength.Size = new System.Drawing.Size((int)(65F * this.MagnifXMainWindow), (int)(20F * this.MagnifYMainWindow));

            comboBoxParameterAlarmSetMaintAlarmLength.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            // This initial Text is set again by the label click handler after the items are
            // filled.
            comboBoxParameterAlarmSetMaintAlarmLength.Text = String.Format("{0}", PDAT_M2Parameter.AlarmSetting.MaintAlarmLength);
            comboBoxParameterAlarmSetMaintAlarmLength.AutoSize = true;
            comboBoxParameterAlarmSetMaintAlarmLength.Visible = true;
            
            // SelectionChangeCommitted is raised only when the user picks an item, not when Text
            // is set in code, so filling the combo does not trigger a commit.
            comboBoxParameterAlarmSetMaintAlarmLength.SelectionChangeCommitted += new EventHandler(comboBoxParameterAlarmSetMaintAlarmLength_SelectionChangeCommitted);
            // Double-clicking the combo closes the editor without changing the stored length.
            comboBoxParameterAlarmSetMaintAlarmLength.MouseDoubleClick += new MouseEventHandler(comboBoxParameterAlarmSetMaintAlarmLength_MouseDoubleClick);//保守許容時間
        }

        /// <summary>
        /// 保守許容時間　数値が変更した場合
        /// </summary>
        void comboBoxParameterAlarmSetMaintAlarmLength_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The assignment below is guarded by TryParse's result, so an unparsable item leaves
            // MaintAlarmLength as it was.
            int TempInt = PDAT_M2Parameter.AlarmSetting.MaintAlarmLength;
            // The value comes from the item at SelectedIndex, not from the typed Text. Picking
            // item "60" stores 60.
            if (int.TryParse(comboBoxParameterAlarmSetMaintAlarmLength.Items[comboBoxParameterAlarmSetMaintAlarmLength.SelectedIndex].ToString(), out TempInt))
            {
                PDAT_M2Parameter.AlarmSetting.MaintAlarmLength = TempInt;
            }
            // Both the combo and the label are rewritten from the stored value, which shows the
            // old length again if parsing failed.
            comboBoxParameterAlarmSetMaintAlarmLength.Text = String.Format("{0}", PDAT_M2Parameter.AlarmSetting.MaintAlarmLength);
            LabelParameterAlarmSetMaintAlarmLength.Text = String.Format(FormatLabelParameterAlarmSetMaintAlarmLength, PDAT_M2Parameter.AlarmSetting.MaintAlarmLength);

            // ChangeMade is set on every commit, including one whose item did not parse.
            PDAT_M2Parameter.ChangeMade = true;//パラメタが変化したことを示す
            // The combo disposes itself from inside its own event, which also removes it from the
            // panel. The field keeps pointing at the disposed instance until the next label click
            // replaces it.
            comboBoxParameterAlarmSetMaintAlarmLength.Dispose();//追加コンボ ボックスを解除する
        }
        /// <summary>
        /// 保守許容時間　ダブルクリーック時
        /// </summary>
        void comboBoxParameterAlarmSetMaintAlarmLength_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Cancel path: the label is restored from the unchanged setting, and ChangeMade is not
            // set.
            LabelParameterAlarmSetMaintAlarmLength.Text = String.Format(FormatLabelParameterAlarmSetMaintAlarmLength, PDAT_M2Parameter.AlarmSetting.MaintAlarmLength);
            comboBoxParameterAlarmSetMaintAlarmLength.Dispose();//追加コンボ ボックスを解除する
        }

        /// <summary>
        ///  集中警報子機を使うCHECK等SIZE等設定
        /// </summary>
        private void Creat_CheckBoxParameterAlarmSetMasterBeeper()
        {
            if (CheckBoxParameterAlarmSetMasterBeeper != null)
            {
                CheckBoxParameterAlarmSetMasterBeeper.Dispose();
            }
            CheckBoxParameterAlarmSetMasterBeeper = new CheckBox();
            PanelParameterAlarmSet.Controls.Add(this.CheckBoxParameterAlarmSetMasterBeeper);

            // This is the fifth checkbox row, at y=130. The beeper label and node combo share this
            // row further right.
            CheckBoxParameterAlarmSetMasterBeeper.Location = new System.Drawing.Point((int)(10 * this.MagnifXMainWindow), (int)(130 * this.MagnifYMainWindow));

            CheckBoxParameterAlarmSetMasterBeeper.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);

            CheckBoxParameterAlarmSetMasterBeeper.Text = NameCheckBoxParameterAlarmSetMasterBeeper;
            CheckBoxParameterAlarmSetMasterBeeper.AutoSize = true;
            CheckBoxParameterAlarmSetMasterBeeper.Checked = PDAT_M2Parameter.AlarmSetting.MasterBeeper;

            //选择框设置监听事件
            CheckBoxParameterAlarmSetMasterBeeper.Click += new EventHandler(CheckBoxParameterAlarmSetMasterBeeper_Click);
        }

        /// <summary>
        /// Stores the MasterBeeper choice, flags the change, and shows the beeper-node label only
        /// while the option is on. That label is the way to pick the node.
        /// </summary>
        void CheckBoxParameterAlarmSetMasterBeeper_Click(object sender, EventArgs e)
        {
            PDAT_M2Parameter.AlarmSetting.MasterBeeper = CheckBoxParameterAlarmSetMasterBeeper.Checked;
            PDAT_M2Parameter.ChangeMade = true;//パラメタが変化したことを示す
            if (CheckBoxParameterAlarmSetMasterBeeper.Checked)
            {
                LabelParameterAlarmSetMasterBeeper.Visible = true;
            }
            else
            {
                LabelParameterAlarmSetMasterBeeper.Visible = false;
            }
        }

        /// <summary>
        ///  集中警報子機テキストサイズ等設定
        /// </summary>
        private void Creat_LabelParameterAlarmSetMasterBeeper()
        {
            if (LabelParameterAlarmSetMasterBeeper != null)
            {
                LabelParameterAlarmSetMasterBeeper.Dispose();
            }
            LabelParameterAlarmSetMasterBeeper = new Label();
            PanelParameterAlarmSet.Controls.Add(this.LabelParameterAlarmSetMasterBeeper);

            LabelParameterAlarmSetMasterBeeper.Location = new System.Drawing.Point((int)(130 * this.MagnifXMainWindow), (int)(130 * this.MagnifYMainWindow));

            LabelParameterAlarmSetMasterBeeper.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            LabelParameterAlarmSetMasterBeeper.AutoSize = true;//自動でサイズ設定
            // The label shows the stored BeeperNode through
            // FormatLabelParameterAlarmSetMasterBeeper.
            LabelParameterAlarmSetMasterBeeper.Text = String.Format(FormatLabelParameterAlarmSetMasterBeeper, PDAT_M2Parameter.AlarmSetting.BeeperNode);//集中警報子機番号

            LabelParameterAlarmSetMasterBeeper.Click += new EventHandler(LabelParameterAlarmSetMasterBeeper_Click);
            // Visibility comes from the stored setting rather than from the checkbox, so this
            // label can be created before or after its checkbox.
            if (PDAT_M2Parameter.AlarmSetting.MasterBeeper)
            {
                LabelParameterAlarmSetMasterBeeper.Visible = true;
            }
            else
            {
                LabelParameterAlarmSetMasterBeeper.Visible = false;
            }
        }
        /// <summary>
        /// 集中警報子機のクリック時
        /// </summary>
        void LabelParameterAlarmSetMasterBeeper_Click(object sender, EventArgs e)
        {
            // Unlike the maintenance editor, this handler does not create its combo.
            // Creat_comboBoxParameterAlarmSetBeeperNodeSelect must already have run, or the next
            // line throws.
            LabelParameterAlarmSetMasterBeeper.Text = NameLabelParameterAlarmSetMasterBeeper;

            comboBoxParameterAlarmSetBeeperNodeSelect.Items.Clear();
            // Only the first element of NetworkAddress is listed, and only for the 16 Remote slots
            // marked Active. For example, if slots 2 and 5 are active with first address bytes 3
            // and 9, the list is 3, 9.
            for (int i = 0; i < 16; i++)
            {
                if (PDAT_M2Parameter.Remote[i].Active)
                {
                    comboBoxParameterAlarmSetBeeperNodeSelect.Items.Add(PDAT_M2Parameter.Remote[i].NetworkAddress[0]);
                }
            }
            // With no active node the list stays empty, its Text is left as it was, and the combo
            // is still shown.
            if (comboBoxParameterAlarmSetBeeperNodeSelect.Items.Count > 0)
            {
                // Showing the first item in Text does not select it. BeeperNode changes only when
                // the user commits a choice.
                comboBoxParameterAlarmSetBeeperNodeSelect.Text = comboBoxParameterAlarmSetBeeperNodeSelect.Items[0].ToString();
            }

            comboBoxParameterAlarmSetBeeperNodeSelect.Visible = true;//集中警報子機コンボ ボックスを見える様に為る
        }

        /// <summary>
        ///  集中警報子機の対象子機コンボ ボックスを作成。
        /// </summary>
        private void Creat_comboBoxParameterAlarmSetBeeperNodeSelect()
        {
            if (comboBoxParameterAlarmSetBeeperNodeSelect != null)
            {
                comboBoxParameterAlarmSetBeeperNodeSelect.Dispose();
            }
            comboBoxParameterAlarmSetBeeperNodeSelect = new ComboBox();
            PanelParameterAlarmSet.Controls.Add(this.comboBoxParameterAlarmSetBeeperNodeSelect);

            // The combo is placed in the same column as the maintenance combo (x=210), at y=128
            // next to the beeper label row at 130.
            comboBoxParameterAlarmSetBeeperNodeSelect.Location = new System.Drawing.Point((int)(210 * this.MagnifXMainWindow), (int)(128 * this.MagnifYMainWindow));
            comboBoxParameterAlarmSetBeeperNodeSelect.Size = new System.Drawing.Size((int)(65F * this.MagnifXMainWindow), (int)(20F * this.MagnifYMainWindow));

            comboBoxParameterAlarmSetBeeperNodeSelect.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            comboBoxParameterAlarmSetBeeperNodeSelect.SelectionChangeCommitted += new EventHandler(comboBoxParameterAlarmSetBeeperNodeSelect_SelectionChangeCommitted);
            // The combo is created once, hidden, and later only shown or hidden. Its items are
            // cleared and refilled on every label click.
            comboBoxParameterAlarmSetBeeperNodeSelect.Visible = false;
        }
        /// <summary>
        /// 集中警報子機の対象子機コンボ ボックスが変更した場合
        /// </summary>
        void comboBoxParameterAlarmSetBeeperNodeSelect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The item must parse as a byte (0 to 255). Otherwise BeeperNode keeps its previous
            // value.
            byte TempByte = 0;
            if (byte.TryParse(comboBoxParameterAlarmSetBeeperNodeSelect.Items[comboBoxParameterAlarmSetBeeperNodeSelect.SelectedIndex].ToString(), out TempByte))
            {
                PDAT_M2Parameter.AlarmSetting.BeeperNode = TempByte;
            }
            // The label is refreshed from the stored node number whether or not the parse
            // succeeded.
            LabelParameterAlarmSetMasterBeeper.Text = String.Format(FormatLabelParameterAlarmSetMasterBeeper, PDAT_M2Parameter.AlarmSetting.BeeperNode);
            PDAT_M2Parameter.ChangeMade = true;//パラメタが変化したことを示す
            // The combo is hidden rather than disposed, so the same instance is reused on the next
            // label click.
            comboBoxParameterAlarmSetBeeperNodeSelect.Visible = false;//選択操作が済んだのでコンボボックスを見えない様にする。
        }

        /// <summary>
        ///  アラームを鳴らし続けるCHECK等SIZE等設定
        /// </summary>
        private void Creat_CheckBoxParameterAlarmSetAlarmKeepOn()
        {
            if (CheckBoxParameterAlarmSetAlarmKeepOn != null)
            {
                CheckBoxParameterAlarmSetAlarmKeepOn.Dispose();
            }
            CheckBoxParameterAlarmSetAlarmKeepOn = new CheckBox();
            PanelParameterAlarmSet.Controls.Add(this.CheckBoxParameterAlarmSetAlarmKeepOn);

            // This is the last checkbox row, at y=150.
            CheckBoxParameterAlarmSetAlarmKeepOn.Location = new System.Drawing.Point((int)(10 * this.MagnifXMainWindow), (int)(150 * this.MagnifYMainWindow));

            CheckBoxParameterAlarmSetAlarmKeepOn.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);

            CheckBoxParameterAlarmSetAlarmKeepOn.Text = NameCheckBoxParameterAlarmSetAlarmKeepOn;
            CheckBoxParameterAlarmSetAlarmKeepOn.AutoSize = true;
            CheckBoxParameterAlarmSetAlarmKeepOn.Checked = PDAT_M2Parameter.AlarmSetting.AlarmKeepOn;

            //选择框设置监听事件
            CheckBoxParameterAlarmSetAlarmKeepOn.Click += new EventHandler(CheckBoxParameterAlarmSetAlarmKeepOn_Click);
        }

        /// <summary>
        ///  アラームを鳴らし続けるCHECK外観変化時
        /// </summary>
        void CheckBoxParameterAlarmSetAlarmKeepOn_Click(object sender, EventArgs e)
        {
            // Stores the keep-on choice and flags the change. No other control depends on it here.
            PDAT_M2Parameter.AlarmSetting.AlarmKeepOn = CheckBoxParameterAlarmSetAlarmKeepOn.Checked;
            PDAT_M2Parameter.ChangeMade = true;//パラメタが変化したことを示す
        }

        /// <summary>
        /// 　アラーム条件リセットボタン作成
        /// </summary>
        private void Creat_ButtonParameterAlarmSetResetAlarmCondition()
        {
            if (ButtonParameterAlarmSetResetAlarmCondition != null)
            {
                ButtonParameterAlarmSetResetAlarmCondition.Dispose();
            }
            ButtonParameterAlarmSetResetAlarmCondition = new Button();
            PanelParameterAlarmSet.Controls.Add(this.ButtonParameterAlarmSetResetAlarmCondition);

            // The button sits at x=229 on the beeper row (y=130), with an explicit 100 by 25
            // design-unit size instead of AutoSize.
            ButtonParameterAlarmSetResetAlarmCondition.Location = new System.Drawing.Point((int)(229 * this.MagnifXMainWindow), (int)(130 * this.MagnifYMainWindow));
            ButtonParameterAlarmSetResetAlarmCondition.Size = new System.Drawing.Size((int)(100F * this.MagnifXMainWindow), (int)(25 * this.MagnifYMainWindow));

            ButtonParameterAlarmSetResetAlarmCondition.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            // The button is shown only with manager status.
            // CheckBoxParameterManagerSet_CheckedChanged later keeps this in step.
            ButtonParameterAlarmSetResetAlarmCondition.Visible = PDAT_M2Parameter.StatusManager;//管理者権限があるかの設定を返す

            ButtonParameterAlarmSetResetAlarmCondition.Text = NameButtonParameterAlarmSetResetAlarmCondition;

            //按键添加监听事件
            ButtonParameterAlarmSetResetAlarmCondition.Click += new EventHandler(ButtonParameterAlarmSetResetAlarmCondition_Click);
        }

        /// <summary>
        /// 　アラーム条件リセットボタンクリック時
        /// </summary>
        void ButtonParameterAlarmSetResetAlarmCondition_Click(object sender, EventArgs e)
        {
            // The reset replaces five per-node arrays with new 16-element arrays, so every flag
            // becomes false and every AlarmClock entry becomes default(DateTime). ChangeMade is
            // not set, because these arrays are alarm state rather than settings.
            PDAT_M2Parameter.AlarmClockSet = new bool[16];
            PDAT_M2Parameter.AlarmClock = new DateTime[16];
            PDAT_M2Parameter.AlarmInRange = new bool[16];
            PDAT_M2Parameter.AlarmStatus = new bool[16];
            PDAT_M2Parameter.AlarmStopReceived = new bool[16];
        }

        /// <summary>
        /// 管理者パネル作成
        /// </summary>
        private void Creat_PanelParameterManagerSet()
        {
            // Disposing the panel also disposes its child controls, including the manager
            // checkbox, so the checkbox has to be rebuilt after this method runs.
            if (PanelParameterManagerSet != null)
            {
                PanelParameterManagerSet.Dispose();
            }

            PanelParameterManagerSet = new Panel();
            // This panel belongs to PanelParameter, not to the alarm panel, and is placed at
            // design point (350, 515) with a 349 by 515 size.
            PanelParameter.Controls.Add(this.PanelParameterManagerSet);

            PanelParameterManagerSet.Location = new System.Drawing.Point((int)(350 * this.MagnifXMainWindow), (int)(515 * this.MagnifYMainWindow));
            PanelParameterManagerSet.Size = new System.Drawing.Size((int)(349F * this.MagnifXMainWindow), (int)(515F * this.MagnifYMainWindow));

            PanelParameterManagerSet.BorderStyle = BorderStyle.Fixed3D;

            //最前面に出す
            PanelParameterManagerSet.BringToFront();

            //マウスイベント追加
            PanelParameterManagerSet.MouseClick += new MouseEventHandler(PanelParameterManagerSet_MouseClick);
            //ダブルクリックで管理者権限の有効無効を切り替え
            PanelParameterManagerSet.DoubleClick += new EventHandler(PanelParameterManagerSet_DoubleClick);
        }

        /// <summary>
        /// 　パネルマウスダブルクリーック時
        /// </summary>
        void PanelParameterManagerSet_DoubleClick(object sender, EventArgs e)
        {
            // The manager checkbox is created disabled, so this double-click toggle is the only
            // step here that lets the user change it. Each double-click flips Enabled and also
            // shows CheckBoxParameterMeasureSetNewnetworkCreation, which this handler only ever
            // makes visible.
            CheckBoxParameterManagerSet.Enabled = (!CheckBoxParameterManagerSet.Enabled);//有効無効を切り替える。
            CheckBoxParameterMeasureSetNewnetworkCreation.Visible = true;
        }
        /// <summary>
        /// 　パネルマウスクリック時
        /// </summary>
        void PanelParameterManagerSet_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    break;
            };
        }

        /// <summary>
        ///  管理者権限CHECK等SIZE等設定
        /// </summary>
        private void Creat_CheckBoxParameterManagerSet()
        {
            if (CheckBoxParameterManagerSet != null)
            {
                CheckBoxParameterManagerSet.Dispose();
            }
            CheckBoxParameterManagerSet = new CheckBox();
            // The checkbox goes into PanelParameterManagerSet, so Creat_PanelParameterManagerSet
            // must run first.
            PanelParameterManagerSet.Controls.Add(this.CheckBoxParameterManagerSet);

            CheckBoxParameterManagerSet.Location = new System.Drawing.Point((int)(10 * this.MagnifXMainWindow), (int)(10 * this.MagnifYMainWindow));

            CheckBoxParameterManagerSet.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            CheckBoxParameterManagerSet.AutoSize = true;

            // The checkbox starts disabled until the panel is double-clicked.
            CheckBoxParameterManagerSet.Enabled = false;

            // Checked is set before CheckedChanged is attached, so loading the stored status does
            // not run the handler during creation.
            CheckBoxParameterManagerSet.Checked = PDAT_M2Parameter.StatusManager;

            CheckBoxParameterManagerSet.Text = NameCheckBoxParameterManagerSet;

            // This checkbox uses CheckedChanged, which fires on any change to Checked, including
            // changes made in code after this point, unlike the Click handlers used by the alarm
            // checkboxes.
            CheckBoxParameterManagerSet.CheckedChanged += new EventHandler(CheckBoxParameterManagerSet_CheckedChanged);
        }

        /// <summary>
        /// 　管理者権限＿CHECKTED変化時
        /// </summary>
        void CheckBoxParameterManagerSet_CheckedChanged(object sender, EventArgs e)
        {
            // Manager status is stored without setting ChangeMade. The reset button's visibility
            // follows it, so ButtonParameterAlarmSetResetAlarmCondition must already exist when
            // this runs.
            PDAT_M2Parameter.StatusManager = CheckBoxParameterManagerSet.Checked;//管理者権限があるか

            //管理者権限があるならば警報条件のリセットボタンを表示する
            ButtonParameterAlarmSetResetAlarmCondition.Visible = PDAT_M2Parameter.StatusManager;
        }
    }
}
