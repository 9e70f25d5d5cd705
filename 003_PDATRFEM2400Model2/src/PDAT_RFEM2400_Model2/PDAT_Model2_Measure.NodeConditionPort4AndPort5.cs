/*
 * Gives the port 4 and port 5 rows of the node condition panel on-demand editors for the currently
 * selected remote, `PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote]`. Each setting is
 * shown as a label placed on `PanelConditionPort4` or `PanelConditionPort5`, and a left click on
 * that label opens a `ComboBox` or `TextBox` pre-filled from the stored value. A commit writes the
 * choice back to the model, rebuilds the label from the stored value and disposes the editor,
 * while a right click closes the editor without writing. For port 5, `Replace_PanelConditionPort5`
 * folds any open editors back into their labels, `DisposeBoX_PanelConditionPort5` only removes
 * them, and the active check box switches the whole row on or off. Opening an editor raises the
 * shared `ChangeMade` flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_RFEM2400_Model2.Properties;
using PDAT_Common_Model2;

namespace PDAT_RFEM2400_Model2
{
    public partial class PDAT_Model2_Measure : Form
    {
        #region ComboBoxNodeCondPort4Direction

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4  入出力のコンボボックスの作成
        /// </summary>
        private void Creat_ComboBoxNodeCondPort4Direction()
        {
            #region 初期化
            // An earlier combo from a previous click is disposed first, which also takes it off
            // its parent panel, so repeated left clicks never leave two direction editors stacked
            // on the panel.
            if (ComboBoxNodeCondPort4Direction != null)
            {
                ComboBoxNodeCondPort4Direction.Dispose();
            }
            #endregion

            #region　入出力　名前表示ラベル　生成
            // A fresh control is built on every call, so the `SelectionChangeCommitted` handler
            // below is attached exactly once per instance and never piles up on one combo.
            ComboBoxNodeCondPort4Direction = new ComboBox();
            PanelConditionPort4.Controls.Add(ComboBoxNodeCondPort4Direction);
            // Layout coordinates are design units scaled by the window magnification and truncated
            // by the int cast, e.g. with `MagnifXMainWindow` 1.5 the x position 75 becomes 112.5
            // and then 112 pixels.
            ComboBoxNodeCondPort4Direction.Location = new Point((int)(75 * MagnifXMainWindow), (int)(58 * MagnifYMainWindow));
            ComboBoxNodeCondPort4Direction.Size = new Size((int)(80 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort4Direction.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            ComboBoxNodeCondPort4Direction.Items.Clear();
            // The items are the display names of Input, Output and Alarm in that order, so indexes
            // 0, 1 and 2 map to those three values; the commit handler turns the chosen text back
            // into a `PortDirection_Type`.
            ComboBoxNodeCondPort4Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Input));
            ComboBoxNodeCondPort4Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Output));
            ComboBoxNodeCondPort4Direction.Items.Add(PDAT_C2Constant.EnumName_PortDirection(PDAT_C2Constant.PortDirection_Type.Alarm));
            // This pre-fills the editor with the direction currently stored for port 4; setting
            // `Text` in code does not raise `SelectionChangeCommitted`, so opening the editor
            // writes nothing back.
            ComboBoxNodeCondPort4Direction.Text = PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDiection);

            // Bringing the combo to the front draws it over anything it overlaps on the panel, and
            // focusing it lets the keyboard drive it at once.
            ComboBoxNodeCondPort4Direction.BringToFront();
            ComboBoxNodeCondPort4Direction.Focus();
            ComboBoxNodeCondPort4Direction.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondPort4Direction_SelectionChangeCommitted);

            #endregion
        }

        /// <summary>
        /// pattern inounnd contion4 inoutコンボボックスの値を変更したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxNodeCondPort4Direction_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected item's text is converted back to an enum value and stored, e.g. picking
            // index 2 yields the Alarm name, and `EnumType_PortDirection` returns the Alarm type
            // for port 4 of the selected remote.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDiection = PDAT_C2Constant.EnumType_PortDirection(ComboBoxNodeCondPort4Direction.Items[ComboBoxNodeCondPort4Direction.SelectedIndex].ToString());
            // The label is rebuilt from the stored value rather than from the combo text, so it
            // always shows what the model now holds.
            LabelNodeCondPort4Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDiection));

            #region 終了処理
            // The combo disposes itself from its own commit handler, which closes the editor and
            // leaves the label as the only view of the setting.
            ComboBoxNodeCondPort4Direction.Dispose();
            #endregion
        }

        #endregion ComboBoxNodeCondPort4Direction

        #region  LabelNodeCondPort4PortAlarmStatus

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4  入出力アラームLABEL生成
        /// </summary>
        private void Creat_LabelNodeCondPort4AlarmStatus()
        {
            #region 初期化
            // Any earlier alarm label is disposed before a new one is made, so calling this again
            // replaces the label instead of adding a second one.
            if (LabelNodeCondPort4AlarmStatus != null)
            {
                LabelNodeCondPort4AlarmStatus.Dispose();
            }
            #endregion

            #region　入出力　アラーム表示ラベル　生成
            LabelNodeCondPort4AlarmStatus = new Label();
            PanelConditionPort4.Controls.Add(LabelNodeCondPort4AlarmStatus);
            // No `Text` is assigned here; the label stays empty until something sets it, such as
            // the commit handler further down.
            LabelNodeCondPort4AlarmStatus.Location = new Point((int)(5 * MagnifXMainWindow), (int)(85 * MagnifYMainWindow));
            LabelNodeCondPort4AlarmStatus.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort4AlarmStatus.AutoSize = true;
            LabelNodeCondPort4AlarmStatus.BringToFront();
            LabelNodeCondPort4AlarmStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort4AlarmStatus_MouseClick);
            #endregion
        }

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4アラームLABELがクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabelNodeCondPort4AlarmStatus_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the left and right buttons are handled; a middle or extra button click falls
            // through the switch with no effect.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The editor is opened first, then the label shows a fixed caption while
                    // editing, and `ChangeMade` is set as soon as the editor opens, before any
                    // value is picked.
                    Creat_ComboBoxNodeCondPort4AlarmStatus();
                    LabelNodeCondPort4AlarmStatus.Text = NameLabelNodeCondPortAlarmStatus;
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    // A right click closes the alarm combo without writing anything; the stored
                    // alarm status stays as it was and the label keeps whatever text it last had.
                    if (ComboBoxNodeCondPort4AlarmStatus != null)
                    {
                        ComboBoxNodeCondPort4AlarmStatus.Dispose();
                    }
                    break;
            }
        }

        #endregion

        #region ComboBoxNodeCondPort4AlarmStatus

        /// <summary>
        /// ノードの入出力パタン登録エリア port4  アラームのコンボボックスの作成
        /// </summary>
        private void Creat_ComboBoxNodeCondPort4AlarmStatus()
        {
            #region 初期化
            // As with the direction combo, an earlier alarm editor is disposed before a new one is
            // created.
            if (ComboBoxNodeCondPort4AlarmStatus != null)
            {
                ComboBoxNodeCondPort4AlarmStatus.Dispose();
            }
            #endregion

            #region　入出力　名前表示ラベル　生成
            ComboBoxNodeCondPort4AlarmStatus = new ComboBox();
            PanelConditionPort4.Controls.Add(ComboBoxNodeCondPort4AlarmStatus);
            // The y position of 83 sits this combo level with the alarm label at 85, and its x of
            // 75 places it to the right of the label text.
            ComboBoxNodeCondPort4AlarmStatus.Location = new Point((int)(75 * MagnifXMainWindow), (int)(83 * MagnifYMainWindow));
            ComboBoxNodeCondPort4AlarmStatus.Size = new Size((int)(100 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort4AlarmStatus.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            ComboBoxNodeCondPort4AlarmStatus.Items.Clear();
            // The items are the display names of NoAlarm, CPUAlarm and AlarmBox in that order; the
            // commit handler converts the chosen text back with `EnumType_AlarmStatus`.
            ComboBoxNodeCondPort4AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.NoAlarm));
            ComboBoxNodeCondPort4AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.CPUAlarm));
            ComboBoxNodeCondPort4AlarmStatus.Items.Add(PDAT_C2Constant.EnumName_AlarmStatus(PDAT_C2Constant.AlarmStatus_Type.AlarmBox));
            // This pre-selects the alarm status currently stored for port 4 of the selected
            // remote.
            ComboBoxNodeCondPort4AlarmStatus.Text = PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.AlarmStatus);
            ComboBoxNodeCondPort4AlarmStatus.BringToFront();
            ComboBoxNodeCondPort4AlarmStatus.Focus();
            ComboBoxNodeCondPort4AlarmStatus.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondPort4AlarmStatus_SelectionChangeCommitted);

            #endregion
        }

        /// <summary>
        /// pattern inounnd contion4 アラームコンボボックスの値を変更したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxNodeCondPort4AlarmStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen item, e.g. index 1 holding the CPUAlarm name, is turned back into
            // `AlarmStatus_Type.CPUAlarm` and stored on port 4.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.AlarmStatus = PDAT_C2Constant.EnumType_AlarmStatus(ComboBoxNodeCondPort4AlarmStatus.Items[ComboBoxNodeCondPort4AlarmStatus.SelectedIndex].ToString());
            // The label text comes from the stored value, so the label and the model agree after
            // the commit.
            LabelNodeCondPort4AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.AlarmStatus));

            #region 終了処理
            // Disposing here ends the edit; the next left click on the label builds a new combo.
            ComboBoxNodeCondPort4AlarmStatus.Dispose();
            #endregion
        }

        #endregion ComboBoxNodeCondPort4AlarmStatus

        #region  ラベル　LabelNodeCondPort4DispPriority  表示優先

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4 入出力表示優先LABEL生成
        /// </summary>
        private void Creat_LabelNodeCondPort4DispPriority()
        {

            #region 初期化
            // Any earlier priority label is disposed first so repeated calls never stack labels.
            if (LabelNodeCondPort4DispPriority != null)
            {
                LabelNodeCondPort4DispPriority.Dispose();
            }
            #endregion

            #region　入出力　表示優先表示ラベル　生成
            LabelNodeCondPort4DispPriority = new Label();
            PanelConditionPort4.Controls.Add(LabelNodeCondPort4DispPriority);
            // The label sits in the second column (x 150) on the first setting row (y 35), level
            // with the priority combo placed at x 215.
            LabelNodeCondPort4DispPriority.Location = new Point((int)(150 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
            LabelNodeCondPort4DispPriority.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort4DispPriority.AutoSize = true;
            LabelNodeCondPort4DispPriority.BringToFront();
            LabelNodeCondPort4DispPriority.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort4DispPriority_MouseClick);

            #endregion
        }

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4 入出力表示優先LABELがクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabelNodeCondPort4DispPriority_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Here the caption is set before the combo is created; the order does not
                    // matter because neither step reads what the other writes.
                    LabelNodeCondPort4DispPriority.Text = NameLabelNodeCondPortDispPriority;
                    Creat_ComboBoxNodeCondPort4DispPriority();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                // A right click does nothing for priority, so an open priority combo stays until a
                // selection is committed.
                case MouseButtons.Right:
                    break;
            }
        }

        #endregion

        #region ComboBoxNodeCondPort4DispPriority

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4 入出力表示優先のコンボボックスの作成
        /// </summary>
        private void Creat_ComboBoxNodeCondPort4DispPriority()
        {
            #region 初期化
            // An existing priority combo is disposed before a new one is made.
            if (ComboBoxNodeCondPort4DispPriority != null)
            {
                ComboBoxNodeCondPort4DispPriority.Dispose();
            }
            #endregion

            #region　入出力表示優先　名前表示ラベル　生成
            ComboBoxNodeCondPort4DispPriority = new ComboBox();
            PanelConditionPort4.Controls.Add(ComboBoxNodeCondPort4DispPriority);
            ComboBoxNodeCondPort4DispPriority.Location = new Point((int)(215 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            ComboBoxNodeCondPort4DispPriority.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            ComboBoxNodeCondPort4DispPriority.Size = new Size((int)(90 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort4DispPriority.Items.Clear();
            // Seven literal items run from no priority through lowest, fifth, fourth, third and
            // second up to highest. The commit handler passes the chosen text unchanged to
            // `EnumType_PortDispPriorityIndex`, so these strings and that conversion must stay in
            // step.
            ComboBoxNodeCondPort4DispPriority.Items.Add("優先無し");
            ComboBoxNodeCondPort4DispPriority.Items.Add("最下優先");
            ComboBoxNodeCondPort4DispPriority.Items.Add("第５優先");
            ComboBoxNodeCondPort4DispPriority.Items.Add("第４優先");
            ComboBoxNodeCondPort4DispPriority.Items.Add("第３優先");
            ComboBoxNodeCondPort4DispPriority.Items.Add("第２優先");
            ComboBoxNodeCondPort4DispPriority.Items.Add("最高優先");
            // This pre-selects the priority name stored for port 4.
            ComboBoxNodeCondPort4DispPriority.Text = PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispPriorityIndex);
            ComboBoxNodeCondPort4DispPriority.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondPort4DispPriority_SelectionChangeCommitted);
            #endregion
        }

        /// <summary>
        /// pattern inounnd contion4 入力優先コンボボックスの値を変更したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxNodeCondPort4DispPriority_SelectionChangeCommitted(object sender, EventArgs e)
        {
            #region LogCT表示優先重複チェック付き
            // The chosen text is first turned into a candidate priority and held in a local, not
            // written to the model yet.
            PDAT_C2Constant.PortDispPriorityIndex_Type CheckPriority = PDAT_C2Constant.EnumType_PortDispPriorityIndex(ComboBoxNodeCondPort4DispPriority.Items[ComboBoxNodeCondPort4DispPriority.SelectedIndex].ToString());
            // The port number 4 and the candidate are passed to `Check_PriorityConflict`, and the
            // candidate is stored only when that call returns true; otherwise port 4 keeps its
            // previous priority.
            if (Check_PriorityConflict(4, CheckPriority))
            {
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispPriorityIndex = CheckPriority;
            }
            #endregion
            // The label is always rebuilt from the stored value, so after a rejected choice it
            // shows the previous priority rather than the one just picked.
            LabelNodeCondPort4DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispPriorityIndex));

            #region 終了処理
            // The combo is disposed whether or not the new priority was accepted.
            ComboBoxNodeCondPort4DispPriority.Dispose();
            #endregion
        }

        #endregion ComboBoxNodeCondPort4DispPriority

        #region ラベル LabelNodeCondPort4DispColorIndex 表示色

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4 入出力表示色LABEL生成
        /// </summary>
        private void Creat_LabelNodeCondPort4DispColorIndex()
        {
            #region 初期化
            // An existing colour label is disposed first so a rebuild never leaves two labels.
            if (LabelNodeCondPort4DispColorIndex != null)
            {
                LabelNodeCondPort4DispColorIndex.Dispose();
            }
            #endregion

            #region　入出力　表示色表示ラベル　生成
            LabelNodeCondPort4DispColorIndex = new Label();
            PanelConditionPort4.Controls.Add(LabelNodeCondPort4DispColorIndex);
            // The label sits in the second column on the middle row (y 60), level with the colour
            // combo at y 58.
            LabelNodeCondPort4DispColorIndex.Location = new Point((int)(150 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            LabelNodeCondPort4DispColorIndex.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort4DispColorIndex.AutoSize = true;
            LabelNodeCondPort4DispColorIndex.BringToFront();
            LabelNodeCondPort4DispColorIndex.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort4DispColorIndex_MouseClick);
            #endregion
        }

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4 表示色用LABELがクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabelNodeCondPort4DispColorIndex_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click swaps the label to a fixed caption, opens the colour editor and
                    // raises `ChangeMade`; a right click is ignored.
                    LabelNodeCondPort4DispColorIndex.Text = NameLabelNodeCondPortDispColorIndex;
                    Creat_ComboBoxNodeCondPort4DispColorIndex();
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        #endregion

        #region ComboBoxNodeCondPort4DispColorIndex

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4 入出力表示色のコンボボックスの作成
        /// </summary>
        private void Creat_ComboBoxNodeCondPort4DispColorIndex()
        {
            #region 初期化
            // An existing colour combo is disposed before a new one is made.
            if (ComboBoxNodeCondPort4DispColorIndex != null)
            {
                ComboBoxNodeCondPort4DispColorIndex.Dispose();
            }
            #endregion

            #region　入出力表示色　名前表示ラベル　生成
            ComboBoxNodeCondPort4DispColorIndex = new ComboBox();
            PanelConditionPort4.Controls.Add(ComboBoxNodeCondPort4DispColorIndex);
            ComboBoxNodeCondPort4DispColorIndex.Location = new Point((int)(215 * MagnifXMainWindow), (int)(58 * MagnifYMainWindow));
            ComboBoxNodeCondPort4DispColorIndex.Size = new Size((int)(90 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxNodeCondPort4DispColorIndex.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            ComboBoxNodeCondPort4DispColorIndex.Items.Clear();
            // Seven literal colour names are listed; the commit handler hands the chosen text to
            // `EnumType_PortDispColorIndex`, so any change to these strings must match that
            // conversion.
            ComboBoxNodeCondPort4DispColorIndex.Items.Add("白色");
            ComboBoxNodeCondPort4DispColorIndex.Items.Add("灰色");
            ComboBoxNodeCondPort4DispColorIndex.Items.Add("茶色");
            ComboBoxNodeCondPort4DispColorIndex.Items.Add("青色");
            ComboBoxNodeCondPort4DispColorIndex.Items.Add("緑色");
            ComboBoxNodeCondPort4DispColorIndex.Items.Add("ピンク");
            ComboBoxNodeCondPort4DispColorIndex.Items.Add("赤色");
            // This pre-selects the colour name stored for port 4.
            ComboBoxNodeCondPort4DispColorIndex.Text = PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispColorIndex);
            ComboBoxNodeCondPort4DispColorIndex.SelectionChangeCommitted += new System.EventHandler(ComboBoxNodeCondPort4DispColorIndex_SelectionChangeCommitted);
            #endregion
        }

        /// <summary>
        /// ポート４入力表示色を変更したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxNodeCondPort4DispColorIndex_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected colour text is converted to a `PortDispColorIndex` value and stored on
            // port 4 of the selected remote.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispColorIndex = PDAT_C2Constant.EnumType_PortDispColorIndex(ComboBoxNodeCondPort4DispColorIndex.Items[ComboBoxNodeCondPort4DispColorIndex.SelectedIndex].ToString());
            // The label is reformatted from the stored colour so it matches the model.
            LabelNodeCondPort4DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortDispColorIndex));
            #region 終了処理
            // Disposing the combo ends the colour edit.
            ComboBoxNodeCondPort4DispColorIndex.Dispose();
            #endregion
        }

        #endregion ComboBoxNodeCondPort4DispColorIndex

        #region ラベル　LabelNodeCondPort4PortLogic 入出力の論理状態

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4 入出力の論理状態LABEL生成
        /// </summary>
        private void Creat_LabelNodeCondPort4PortLogic()
        {
            #region 初期化
            // Any earlier logic label is disposed before a new one is created.
            if (LabelNodeCondPort4PortLogic != null)
            {
                LabelNodeCondPort4PortLogic.Dispose();
            }
            #endregion

            #region　入出力　論理状態表示ラベル　生成
            LabelNodeCondPort4PortLogic = new Label();
            PanelConditionPort4.Controls.Add(LabelNodeCondPort4PortLogic);
            LabelNodeCondPort4PortLogic.Location = new Point((int)(150 * MagnifXMainWindow), (int)(85 * MagnifYMainWindow));
            LabelNodeCondPort4PortLogic.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort4PortLogic.AutoSize = true;
            LabelNodeCondPort4PortLogic.BringToFront();
            // The label shows the positive text when `PortLogic` is true and the negative text
            // when it is false.
            LabelNodeCondPort4PortLogic.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
            // The logic setting has no editor control; a double click toggles it in place, and the
            // handler does not check which button was used.
            LabelNodeCondPort4PortLogic.MouseDoubleClick += new MouseEventHandler(LabelNodeCondPort4PortLogic_MouseDoubleClick);
            #endregion
        }

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port4 入出力の論理状態LABEL ダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabelNodeCondPort4PortLogic_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Each double click flips the stored flag, e.g. true becomes false, and the next line
            // then switches the label to the negative text.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortLogic = !PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortLogic;
            LabelNodeCondPort4PortLogic.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port4.PortLogic ? LabelNodeCondPortPortLogic_Positive : LabelNodeCondPortPortLogic_Negative;
        }

        #endregion

        #region Replace_PanelConditionPort5

        /// <summary>
        /// PanelConditionPort5　の編集用ボックスの破棄
        /// </summary>
        private void DisposeBoX_PanelConditionPort5()
        {
            // Every port 5 editor that was ever created is disposed here without writing anything
            // back, so uncommitted edits are dropped and the labels keep their current text.
            if (TextBoxNodeCondPort5Name != null)
            {
                TextBoxNodeCondPort5Name.Dispose();
            }

            if (ComboBoxNodeCondPort5Direction != null)
            {
                ComboBoxNodeCondPort5Direction.Dispose();
            }

            if (ComboBoxNodeCondPort5AlarmStatus != null)
            {
                ComboBoxNodeCondPort5AlarmStatus.Dispose();
            }

            if (ComboBoxNodeCondPort5DispPriority != null)
            {
                ComboBoxNodeCondPort5DispPriority.Dispose();
            }

            if (ComboBoxNodeCondPort5DispColorIndex != null)
            {
                ComboBoxNodeCondPort5DispColorIndex.Dispose();
            }
        }

        /// <summary>
        /// PanelConditionPort5　の入れ替え
        /// </summary>
        private void Replace_PanelConditionPort5()
        {
            #region Portの有効無効
            // The check box state is copied into the model first, so port 5's active flag is saved
            // even when no editor is open.
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Active = CheckBoxNodeCondPort5Active.Checked;
            #endregion

            #region 名前　表示ラベル 修正
            // A name edit is saved only when the text box exists and holds text; an emptied text
            // box is neither saved nor disposed here.
            if (TextBoxNodeCondPort5Name != null && TextBoxNodeCondPort5Name.Text != "")
            {
                // The typed name is stored, the label is rebuilt from the stored name, and the
                // text box is closed.
                PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Name = TextBoxNodeCondPort5Name.Text;
                LabelNodeCondPort5Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Name);
                TextBoxNodeCondPort5Name.Dispose();
            }
            #endregion

            #region 入出力　名前表示ラベル 修正
            // Combos write to the model only on a commit, so here the editor is just closed and
            // the label is rebuilt from whatever is stored; an uncommitted selection is lost.
            if (ComboBoxNodeCondPort5Direction != null)
            {

                ComboBoxNodeCondPort5Direction.Dispose();
                LabelNodeCondPort5Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDiection));
            }
            #endregion

            #region 入出力　アラーム名前表示ラベル 修正
            // The alarm editor is closed the same way, and its label is rebuilt from the stored
            // port 5 alarm status.
            if (ComboBoxNodeCondPort5AlarmStatus != null)
            {
                ComboBoxNodeCondPort5AlarmStatus.Dispose();
                LabelNodeCondPort5AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.AlarmStatus));
            }
            #endregion

            #region 入出力　表示優先名前表示ラベル 修正
            // The priority label is rebuilt from the stored port 5 priority, which has already
            // been through any conflict check made on commit.
            if (ComboBoxNodeCondPort5DispPriority != null)
            {
                ComboBoxNodeCondPort5DispPriority.Dispose();
                LabelNodeCondPort5DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispPriorityIndex));
            }
            #endregion

            #region　入出力表示色　名前表示ラベル 修正
            // The colour editor is closed and its label is rebuilt from the stored port 5 colour.
            if (ComboBoxNodeCondPort5DispColorIndex != null)
            {
                ComboBoxNodeCondPort5DispColorIndex.Dispose();
                LabelNodeCondPort5DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispColorIndex));
            }
            #endregion
        }

        #endregion

        #region CheckBoxNodeCondPort5Active

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port5 有効/無効チェックボックスの作成
        /// </summary>
        private void Creat_CheckBoxNodeCondPort5Active()
        {
            #region 初期化
            // An existing active check box is disposed before a new one is created.
            if (CheckBoxNodeCondPort5Active != null)
            {
                CheckBoxNodeCondPort5Active.Dispose();
            }
            #endregion

            #region　有無
            CheckBoxNodeCondPort5Active = new CheckBox();
            PanelConditionPort5.Controls.Add(CheckBoxNodeCondPort5Active);
            CheckBoxNodeCondPort5Active.Location = new Point((int)(10 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            // The check box uses a 12-point scaled font against 10 for the setting labels, so it
            // stands out as the row header.
            CheckBoxNodeCondPort5Active.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            CheckBoxNodeCondPort5Active.AutoSize = true;
            CheckBoxNodeCondPort5Active.Text = string.Format(FormatCheckBoxNodeCondPortActive, 6);
            // `Checked` is set before the `Click` handler is attached; setting `Checked` in code
            // raises `CheckedChanged` rather than `Click`, so building the box never rewrites the
            // model or raises `ChangeMade`.
            CheckBoxNodeCondPort5Active.Checked = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Active;
            CheckBoxNodeCondPort5Active.Click += new EventHandler(CheckBoxNodeCondPort5Active_Click);
            #endregion
        }

        /// <summary>
        /// PanelConditionPort5表示
        /// </summary>
        private void Show_NodeCondPort5()
        {
            #region 名前　表示ラベル 修正
            // Each label is null-checked, so this method can run when only some of the port 5
            // labels exist; every text comes from the stored port 5 values.
            if (LabelNodeCondPort5Name != null)
            {
                LabelNodeCondPort5Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Name);
            }
            #endregion

            #region 入出力　名前表示ラベル 修正
            if (LabelNodeCondPort5Direction != null)
            {
                // Direction, alarm, priority and colour all follow the same pattern: the enum
                // value is turned into its display name and then into the shared label format.
                LabelNodeCondPort5Direction.Text = string.Format(FormatLabelNodeCondPortDirection, PDAT_C2Constant.EnumName_PortDirection(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDiection));
            }
            #endregion

            #region 入出力　アラーム名前表示ラベル 修正
            if (LabelNodeCondPort5AlarmStatus != null)
            {
                LabelNodeCondPort5AlarmStatus.Text = string.Format(FormatLabelNodeCondPortAlarmStatus, PDAT_C2Constant.EnumName_AlarmStatus(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.AlarmStatus));
            }
            #endregion

            #region 入出力　表示優先名前表示ラベル 修正
            if (LabelNodeCondPort5DispPriority != null)
            {
                LabelNodeCondPort5DispPriority.Text = string.Format(FormatLabelNodeCondPortDispPriority, PDAT_C2Constant.EnumName_PortDispPriorityIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispPriorityIndex));
            }
            #endregion

            #region　入出力表示色　名前表示ラベル 修正
            if (LabelNodeCondPort5DispColorIndex != null)
            {
                LabelNodeCondPort5DispColorIndex.Text = string.Format(FormatLabelNodeCondPortDispColorIndex, PDAT_C2Constant.EnumName_PortDispColorIndex(PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.PortDispColorIndex));
            }
            #endregion
        }

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port5 有効/無効チェックボックスのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBoxNodeCondPort5Active_Click(object sender, EventArgs e)
        {
            // By the time `Click` fires, the check box has already toggled `Checked`, so the value
            // stored on the next line is the new state.
            PDAT_M2Parameter.ChangeMade = true;
            PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Active = CheckBoxNodeCondPort5Active.Checked;
            // Turning the port on runs `Init_PanelConditionPort5` and then `Show_NodeCondPort5`,
            // so the label texts are written last from the stored port 5 values; turning it off
            // runs `Dispose_PanelConditionPort5` instead.
            if (PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Active)
            {
                Init_PanelConditionPort5();
                Show_NodeCondPort5();
            }
            else
            {
                Dispose_PanelConditionPort5();
            }
        }
        #endregion

        #region ラベル　LabelNodeCondPort5Name

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port5 CH名LABEL生成
        /// </summary>
        private void Creat_LabelNodeCondPort5Name()
        {
            #region 初期化
            // Any earlier name label is disposed before a new one is made.
            if (LabelNodeCondPort5Name != null)
            {
                LabelNodeCondPort5Name.Dispose();
            }
            #endregion

            #region　入出力　名前表示ラベル　生成
            LabelNodeCondPort5Name = new Label();
            PanelConditionPort5.Controls.Add(LabelNodeCondPort5Name);
            // The name label takes the first row (y 35) of the left column, and the name text box
            // at (45, 33) is laid over it.
            LabelNodeCondPort5Name.Location = new Point((int)(5 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
            LabelNodeCondPort5Name.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort5Name.AutoSize = true;
            LabelNodeCondPort5Name.BringToFront();
            LabelNodeCondPort5Name.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort5Name_MouseClick);
            #endregion
        }

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port5 名前LABELがクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabelNodeCondPort5Name_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The text box opens over the label, the label shows a fixed caption while
                    // editing, and `ChangeMade` is raised before any name is typed.
                    Creat_TextBoxNodeCondPort5Name();
                    LabelNodeCondPort5Name.Text = "名称";
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    // A right click closes the name box without saving; the stored name stays as
                    // it was.
                    if (TextBoxNodeCondPort5Name != null)
                    {
                        TextBoxNodeCondPort5Name.Dispose();
                    }
                    break;
            }
        }

        #endregion

        #region テキストボックス　TextBoxNodeCondPort5Name

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port5 CH名用名前 生成 
        /// </summary>
        private void Creat_TextBoxNodeCondPort5Name()
        {
            #region 初期化
            // An existing name box is disposed so only one edit box exists at a time.
            if (TextBoxNodeCondPort5Name != null)
            {
                TextBoxNodeCondPort5Name.Dispose();
            }
            #endregion

            #region　入出力　名前表示ラベル　生成
            TextBoxNodeCondPort5Name = new TextBox();
            PanelConditionPort5.Controls.Add(TextBoxNodeCondPort5Name);
            TextBoxNodeCondPort5Name.Location = new Point((int)(45 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            TextBoxNodeCondPort5Name.Size = new Size((int)(110 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            TextBoxNodeCondPort5Name.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            // The box starts out holding the current stored name, so committing without typing
            // keeps that name.
            TextBoxNodeCondPort5Name.Text = PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Name;
            TextBoxNodeCondPort5Name.BringToFront();
            TextBoxNodeCondPort5Name.Focus();
            // The name is committed by double-clicking the box rather than by a key, so typing
            // alone never changes the stored name.
            TextBoxNodeCondPort5Name.MouseDoubleClick += new MouseEventHandler(TextBoxNodeCondPort5Name_MouseDoubleClick);
            #endregion
        }

        /// <summary>
        /// ポート５入力CH名用名前DOUBLE CLICK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxNodeCondPort5Name_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An empty box keeps the old name, but the label is still rebuilt and the box
                    // is disposed, so double-clicking an emptied box just cancels the edit.
                    if (TextBoxNodeCondPort5Name.Text != "")
                    {
                        PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Name = TextBoxNodeCondPort5Name.Text;
                    }
                    LabelNodeCondPort5Name.Text = string.Format(FormatLabelNodeCondPortName, PDAT_M2Parameter.Remote[PDAT_M2Parameter.SelectedRemote].Port5.Name);
                    TextBoxNodeCondPort5Name.Dispose();
                    break;

                // A right double click throws the typed text away and closes the box.
                case MouseButtons.Right:
                    TextBoxNodeCondPort5Name.Dispose();
                    break;
            }

        }

        #endregion

        #region ラベル　LabelNodeCondPort5Direction

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port5 入出力LABEL生成
        /// </summary>
        private void Creat_LabelNodeCondPort5Direction()
        {
            #region 初期化
            // An existing direction label for port 5 is disposed before a new one is made.
            if (LabelNodeCondPort5Direction != null)
            {
                LabelNodeCondPort5Direction.Dispose();
            }
            #endregion

            #region　入出力　名前表示ラベル　生成
            LabelNodeCondPort5Direction = new Label();
            PanelConditionPort5.Controls.Add(LabelNodeCondPort5Direction);
            // The direction label takes the middle row (y 60) of the left column, where the port 5
            // direction combo is expected to overlay it.
            LabelNodeCondPort5Direction.Location = new Point((int)(5 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            LabelNodeCondPort5Direction.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            LabelNodeCondPort5Direction.AutoSize = true;
            LabelNodeCondPort5Direction.BringToFront();
            LabelNodeCondPort5Direction.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelNodeCondPort5Direction_MouseClick);
            #endregion
        }

        /// <summary>
        /// ノードの入出力パタン登録エリア Condition port5 入出力LABELがクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LabelNodeCondPort5Direction_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The combo is created first, then the label switches to the fixed direction
                    // caption and `ChangeMade` is raised, mirroring the port 4 alarm handler.
                    Creat_ComboBoxNodeCondPort5Direction();
                    LabelNodeCondPort5Direction.Text = NameLabelNodeCondPortDirection;
                    PDAT_M2Parameter.ChangeMade = true;
                    break;
                case MouseButtons.Right:
                    // A right click closes any open port 5 direction combo without writing back,
                    // leaving the stored direction unchanged.
                    if (ComboBoxNodeCondPort5Direction != null)
                    {
                        ComboBoxNodeCondPort5Direction.Dispose();
                    }
                    break;
            }
        }

        #endregion
    }
}
