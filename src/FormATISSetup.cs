/*
 * Shows and edits the usable ATIS channel group settings and registers an ATIS code with the
 * radio. Every value lives in the shared DataManager returned by YCE12Utility.GetDataManager().
 * Refresh reads the three group selections, the group names, the code and the registration
 * counters, and the combo box handlers write changes straight back. Save validates the code, then
 * opens FormRegisterATISCode, which calls back into registerATISCode to store the code, bump the
 * registration count and run the radio write. If that write fails, the stored code and count are
 * rolled back and the page is refreshed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// ATIS量子化設定フォーム
    /// </summary>
    /// <remarks>
    /// @date 2008/08/22
    /// </remarks>
    public class FormATISSetup : Form, IFormBase
    {
        /// <summary>
        /// While true, the SelectedIndexChanged handlers return at once. This stops controls that
        /// are being filled by code from writing values back into the DataManager.
        /// </summary>
        private bool _Initializing = true;
        // YCE14-52トルコ対応
        private const int MAX_ATIS_CODE_REGISTRATION_COUNT = 100;
        // The code entered when Save was clicked. Under Mono the dialog that disables this page
        // also refreshes it from the data, which empties the box before registerATISCode runs.
        private string _enteredATISCode;

        /// <summary>
        /// Only disposed in Dispose; InitializeComponent never assigns it, so it stays null unless
        /// set elsewhere.
        /// </summary>
        private IContainer components = null;
        private Label labelATISSetupUsableATISCHGroup;
        private Label labelATISSetupATISCode;
        private Label labelATISSetupUsableATISCHGroupGroup3;
        private Label labelATISSetupUsableATISCHGroupGroup2;
        private Label labelATISSetupUsableATISCHGroupGroup1;
        private Button buttonATISSetupSaveSTISCode;
        private ComboBox comboBoxATISSetupUsableATISCHGroupGroup1;
        private ComboBox comboBoxATISSetupUsableATISCHGroupGroup2;
        private ComboBox comboBoxATISSetupUsableATISCHGroupGroup3;
        /// <summary>
        /// Limited to 10 typed characters. The Save handler separately rejects text shorter than
        /// YCE12Utility.ATISCodeLength.
        /// </summary>
        private ATISTextBox atisTextBoxATISCode;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormATISSetup()
        {
            // Setting DataSource on a ComboBox raises SelectedIndexChanged. Without this flag the
            // handlers would store the first list item into the DataManager while the form is
            // being built.
            _Initializing = true;

            InitializeComponent();

            this.comboBoxATISSetupUsableATISCHGroupGroup1.DisplayMember = "Value";
            this.comboBoxATISSetupUsableATISCHGroupGroup1.ValueMember = "Key";
            // Each combo box gets its own BindingSource over the same list so its selection is
            // independent. A single shared source would share one position, and the three boxes
            // would move together.
            this.comboBoxATISSetupUsableATISCHGroupGroup1.DataSource = new BindingSource(YCE12Utility.UsableATISCHGroup, null);

            this.comboBoxATISSetupUsableATISCHGroupGroup2.DisplayMember = "Value";
            this.comboBoxATISSetupUsableATISCHGroupGroup2.ValueMember = "Key";
            this.comboBoxATISSetupUsableATISCHGroupGroup2.DataSource = new BindingSource(YCE12Utility.UsableATISCHGroup, null);

            this.comboBoxATISSetupUsableATISCHGroupGroup3.DisplayMember = "Value";
            this.comboBoxATISSetupUsableATISCHGroupGroup3.ValueMember = "Key";
            this.comboBoxATISSetupUsableATISCHGroupGroup3.DataSource = new BindingSource(YCE12Utility.UsableATISCHGroup, null);

            _Initializing = false;
        }

        /// <summary>
        /// 値の更新
        /// </summary>
        public override void Refresh()
        {
            // Assigning SelectedValue below raises SelectedIndexChanged. The flag keeps those
            // handlers from writing back the values that are only being read here.
            _Initializing = true;

            // 作業中データを一時的に読み込む
            DataManager dm = YCE12Utility.GetDataManager();

            // The stored values are cast to int to match the Key type bound as ValueMember. A
            // non-int value for these IDs would make the cast throw.
            comboBoxATISSetupUsableATISCHGroupGroup1.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.UsableATISCHGroup1);
            comboBoxATISSetupUsableATISCHGroupGroup2.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.UsableATISCHGroup2);
            comboBoxATISSetupUsableATISCHGroupGroup3.SelectedValue = (int)dm.GetData(DataManager.DataManagerID.UsableATISCHGroup3);

            // Group labels come from resource format strings filled in with each group's name from
            // the DataManager.
            labelATISSetupUsableATISCHGroupGroup1.Text = string.Format(YCE12Resources.LabelCHGroup1, dm.GetData(DataManager.DataManagerID.CHG1GroupName));
            labelATISSetupUsableATISCHGroupGroup2.Text = string.Format(YCE12Resources.LabelCHGroup2, dm.GetData(DataManager.DataManagerID.CHG2GroupName));
            labelATISSetupUsableATISCHGroupGroup3.Text = string.Format(YCE12Resources.LabelCHGroup3, dm.GetData(DataManager.DataManagerID.CHG3GroupName));

            // YCE14-52トルコ対応 ATIS登録回数が解除回数を超えている場合は、ボタンを押せないようにする。
            int rData = (int)dm.GetData(DataManager.DataManagerID.ATISCodeRegistrationCount);
            int rrData = (int)dm.GetData(DataManager.DataManagerID.ATISCodeUnregistrationCount);
            // An unregistration count of 255 is treated as zero unregistrations.
            if (rrData == 255)
            {
                rrData = 0;
            }

            // Example: registered 3 and unregistration 255 (so 0) gives 3 > 0, so the box and
            // button are locked. Registered 2 and unregistration 2 leave them enabled. Both
            // branches show the stored code; only the Enabled state differs.
            if ((rData) > rrData)
            {
                atisTextBoxATISCode.Text = (string)dm.GetData(DataManager.DataManagerID.ATISCode);
                atisTextBoxATISCode.Enabled = false;
                buttonATISSetupSaveSTISCode.Enabled = false;
            }
            else
            {
                atisTextBoxATISCode.Text = (string)dm.GetData(DataManager.DataManagerID.ATISCode);
                atisTextBoxATISCode.Enabled = true;
                buttonATISSetupSaveSTISCode.Enabled = true;
            }

            // Cleared before base.Refresh so later user selections are saved again.
            _Initializing = false;

            base.Refresh();
        }

        // **********************
        // フォームIFACE
        // **********************
        #region -- IFormBase 型の計算 --

        /// <summary>
        /// データチェック
        /// </summary>
        /// <returns>true:データに問題なし false:データに問題あり</returns>
        public bool CheckData(out string errMessage)
        {
            // Nothing on this page is rejected here. The code's length is checked only when Save
            // is clicked.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// フォームのActivate
        /// </summary>
        /// <remarks>
        /// y2010.04 reflection対応
        /// </remarks>
        public void ActivateForm()
        {
            this.Focus();
        }
        #endregion

        // **********************
        // 入力系処理 イベントハンドラ
        // **********************
        #region -- 入力系処理 イベントハンドラ --

        /// <summary>
        /// グループ1 コンボボックスのチェンジ イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxATISSetupUsableATISCHGroupGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips changes made by the constructor or Refresh; only user selections are stored.
            if (_Initializing)
            {
                return;
            }

            // 処理中のデータの入力系処理開始
            DataManager dm = YCE12Utility.GetDataManager();
            ComboBox comboBoxusableATISCHGroupGroup1 = (sender as ComboBox);

            // SelectedIndex is -1 when nothing is selected. SelectedValue would then be null and
            // the int cast below would throw.
            if (comboBoxusableATISCHGroupGroup1.SelectedIndex < 0)
            {
                return;
            }

            // Stores the Key of the selected pair, not its displayed Value.
            int nKey = (int)comboBoxusableATISCHGroupGroup1.SelectedValue;

            dm.SetData(DataManager.DataManagerID.UsableATISCHGroup1, nKey);
        }

        /// <summary>
        /// グループ2 コンボボックスのチェンジ イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxATISSetupUsableATISCHGroupGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard and write-back as group 1, storing into UsableATISCHGroup2.
            if (_Initializing)
            {
                return;
            }

            // 処理中のデータの入力系処理開始
            DataManager dm = YCE12Utility.GetDataManager();
            ComboBox comboBoxusableATISCHGroupGroup2 = (sender as ComboBox);

            if (comboBoxusableATISCHGroupGroup2.SelectedIndex < 0)
            {
                return;
            }

            int nKey = (int)comboBoxusableATISCHGroupGroup2.SelectedValue;

            dm.SetData(DataManager.DataManagerID.UsableATISCHGroup2, nKey);
        }


        /// <summary>
        /// グループ3コンボボックスのチェンジ イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxATISSetupUsableATISCHGroupGroup3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard and write-back as group 1, storing into UsableATISCHGroup3.
            if (_Initializing)
            {
                return;
            }

            // 処理中のデータの入力系処理開始
            DataManager dm = YCE12Utility.GetDataManager();
            ComboBox comboBoxUsableATISCHGroupGroup3 = (sender as ComboBox);

            if (comboBoxUsableATISCHGroupGroup3.SelectedIndex < 0)
            {
                return;
            }

            int nKey = (int)comboBoxUsableATISCHGroupGroup3.SelectedValue;

            dm.SetData(DataManager.DataManagerID.UsableATISCHGroup3, nKey);
        }

        /// <summary>
        /// グループ1の選択 ステータスバー メッセージ イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxATISSetupUsableATISCHGroupGroup1_Enter(object sender, EventArgs e)
        {
            // All three group combo boxes show the same status message.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// グループ2の選択 ステータスバー メッセージ イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxATISSetupUsableATISCHGroupGroup2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// グループ3の選択 ステータスバー メッセージ イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxATISSetupUsableATISCHGroupGroup3_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// ATIS Code 入力欄 ステータスバー メッセージ イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atisTextBoxATISCode_Enter(object sender, EventArgs e)
        {
            // The code box and the Save button each set their own status message on focus.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status58);
        }

        /// <summary>
        /// ATIS Save Buttonイベントハンドラ ステータスバー メッセージ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonATISSetupSaveSTISCode_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status59);
        }

        #endregion

        // **********************
        // その他 イベントハンドラ
        // **********************
        #region -- その他 イベントハンドラ --
        // ATIS保存 ボタン
        private void buttonATISSetupSaveSTISCode_Click(object sender, EventArgs e)
        {
            // y2010.04 22 YUP対応 入力エラーチェックを追加する。
            if (string.IsNullOrEmpty(atisTextBoxATISCode.Text) ||
                (atisTextBoxATISCode.Text.Length < YCE12Utility.ATISCodeLength))
            {
                // An empty code, or one shorter than YCE12Utility.ATISCodeLength, stops here
                // before any dialog opens or any data changes.
                MessageBox.Show(YCE12Resources.Dialog00_03, YCE12Resources.CaptionRegisterATISCode, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Must be set before ShowDialog, because registerATISCode runs from inside the dialog
            // and reads this field, not the text box.
            _enteredATISCode = atisTextBoxATISCode.Text;
            // The dialog receives registerATISCode as its Register callback. The code and count
            // are written only if the dialog invokes it.
            FormRegisterATISCode formRegisterATISCode = new FormRegisterATISCode(new FormProgramToRadio.Register(this.registerATISCode));

            // 登録前に確認のための画面を表示する。
            formRegisterATISCode.ShowDialog(this);

            // Only a write that was attempted and failed is undone. registerATISCode has already
            // stored the new code and incremented the count by then. Here the code is reset and
            // the count drops by one, never below zero.
            if ((formRegisterATISCode.DoWrite) && (formRegisterATISCode.WriteResult == false))
            {
                // (y2010.04.23 ADD) 無線機にATIS Codeの書き込みに失敗した場合、ATIS Codeを未設定に戻す。
                // YCE14-52トルコ対応 ATIS Code登録回数を1つ戻す。
                DataManager dm = YCE12Utility.GetDataManager();
                dm.SetData(DataManager.DataManagerID.ATISCode, "FFFFFFFFFF");

                int rRegistCount = (int)dm.GetData(DataManager.DataManagerID.ATISCodeRegistrationCount);
                if (rRegistCount > 0)
                {
                    rRegistCount--;
                }

                dm.SetData(DataManager.DataManagerID.ATISCodeRegistrationCount, rRegistCount);
            }

            // Re-reads the data. After a successful registration the higher count can lock the
            // code box and Save button.
            this.Refresh();
        }

        /// <summary>
        /// ATIS Codeを無線機へ登録する。
        /// </summary>
        /// <param name="afterWriteATISCode"></param>
        private void registerATISCode(FormProgramToRadio.AfterWrite afterWriteATISCode)
        {
            // 作業中データを一時的に読み込む
            DataManager dm = YCE12Utility.GetDataManager();

            // The code is written into the working data before the radio write, so the write sends
            // it.
            dm.SetData(DataManager.DataManagerID.ATISCode, this._enteredATISCode);

            // YCE14-52トルコ対応
            int rRegistCount = (int)dm.GetData(DataManager.DataManagerID.ATISCodeRegistrationCount);
            // The count rises by one per registration but stops at
            // MAX_ATIS_CODE_REGISTRATION_COUNT. Example: 99 becomes 100, and 100 stays 100.
            if (rRegistCount < MAX_ATIS_CODE_REGISTRATION_COUNT)
            {
                rRegistCount++;
            }

            dm.SetData(DataManager.DataManagerID.ATISCodeRegistrationCount, rRegistCount);

            // 無線機へATIS Codeを書き込む
            FormProgramToRadio FormProgramToRadio = new FormProgramToRadio(YCE12Utility.WriteMode.ATISCodeRegister, afterWriteATISCode);

            // The afterWriteATISCode callback from FormRegisterATISCode is passed on to the radio
            // write form. If Init returns false, no write runs and an exclamation message is shown
            // instead.
            if (FormProgramToRadio.Init(true, true) == true)
            {
                // (y2011.03.22) 通常の書き込み時と同様に画面を非表示にする
                FormProgramToRadio.Visible = false;
                // The write starts while the form is still hidden, then ShowDialog blocks until
                // that form closes.
                FormProgramToRadio.programToRadio();
                FormProgramToRadio.ShowDialog();
            }
            else
            {
                MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionRegisterMMSI, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on explicit disposal and only if one was created, then
            // lets the base form release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless layout and wires handlers. SelectedIndexChanged is on the combo
        /// boxes only, Enter is on each input control, and Click is on Save. TabIndex runs from the
        /// group combo boxes down to the code box and Save button.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelATISSetupUsableATISCHGroup = new Label();
            this.labelATISSetupATISCode = new Label();
            this.labelATISSetupUsableATISCHGroupGroup3 = new Label();
            this.labelATISSetupUsableATISCHGroupGroup2 = new Label();
            this.labelATISSetupUsableATISCHGroupGroup1 = new Label();
            this.buttonATISSetupSaveSTISCode = new Button();
            this.comboBoxATISSetupUsableATISCHGroupGroup1 = new ComboBox();
            this.comboBoxATISSetupUsableATISCHGroupGroup2 = new ComboBox();
            this.comboBoxATISSetupUsableATISCHGroupGroup3 = new ComboBox();
            this.atisTextBoxATISCode = new ATISTextBox();
            this.SuspendLayout();
            // 
            // labelATISSetupUsableATISCHGroup
            // 
            this.labelATISSetupUsableATISCHGroup.AutoSize = true;
            this.labelATISSetupUsableATISCHGroup.Location = new Point(15, 14);
            this.labelATISSetupUsableATISCHGroup.Name = "labelATISSetupUsableATISCHGroup";
            this.labelATISSetupUsableATISCHGroup.Size = new Size(140, 15);
            this.labelATISSetupUsableATISCHGroup.TabIndex = 0;
            this.labelATISSetupUsableATISCHGroup.Text = "■ Usable ATIS CH Group";
            // 
            // labelATISSetupATISCode
            // 
            this.labelATISSetupATISCode.AutoSize = true;
            this.labelATISSetupATISCode.Location = new Point(60, 188);
            this.labelATISSetupATISCode.Name = "labelATISSetupATISCode";
            this.labelATISSetupATISCode.Size = new Size(64, 15);
            this.labelATISSetupATISCode.TabIndex = 7;
            this.labelATISSetupATISCode.Text = "ATIS Code";
            // 
            // labelATISSetupUsableATISCHGroupGroup3
            // 
            this.labelATISSetupUsableATISCHGroupGroup3.AutoSize = true;
            this.labelATISSetupUsableATISCHGroupGroup3.Location = new Point(60, 118);
            this.labelATISSetupUsableATISCHGroupGroup3.Name = "labelATISSetupUsableATISCHGroupGroup3";
            this.labelATISSetupUsableATISCHGroupGroup3.Size = new Size(51, 15);
            this.labelATISSetupUsableATISCHGroupGroup3.TabIndex = 5;
            this.labelATISSetupUsableATISCHGroupGroup3.Text = "Group 3";
            // 
            // labelATISSetupUsableATISCHGroupGroup2
            // 
            this.labelATISSetupUsableATISCHGroupGroup2.AutoSize = true;
            this.labelATISSetupUsableATISCHGroupGroup2.Location = new Point(60, 83);
            this.labelATISSetupUsableATISCHGroupGroup2.Name = "labelATISSetupUsableATISCHGroupGroup2";
            this.labelATISSetupUsableATISCHGroupGroup2.Size = new Size(51, 15);
            this.labelATISSetupUsableATISCHGroupGroup2.TabIndex = 3;
            this.labelATISSetupUsableATISCHGroupGroup2.Text = "Group 2";
            // 
            // labelATISSetupUsableATISCHGroupGroup1
            // 
            this.labelATISSetupUsableATISCHGroupGroup1.AutoSize = true;
            this.labelATISSetupUsableATISCHGroupGroup1.Location = new Point(60, 48);
            this.labelATISSetupUsableATISCHGroupGroup1.Name = "labelATISSetupUsableATISCHGroupGroup1";
            this.labelATISSetupUsableATISCHGroupGroup1.Size = new Size(51, 15);
            this.labelATISSetupUsableATISCHGroupGroup1.TabIndex = 1;
            this.labelATISSetupUsableATISCHGroupGroup1.Text = "Group 1";
            // 
            // buttonATISSetupSaveSTISCode
            // 
            this.buttonATISSetupSaveSTISCode.Location = new Point(296, 184);
            this.buttonATISSetupSaveSTISCode.Name = "buttonATISSetupSaveSTISCode";
            this.buttonATISSetupSaveSTISCode.Size = new Size(110, 23);
            this.buttonATISSetupSaveSTISCode.TabIndex = 9;
            this.buttonATISSetupSaveSTISCode.Text = "Save ATIS Code";
            this.buttonATISSetupSaveSTISCode.UseVisualStyleBackColor = true;
            this.buttonATISSetupSaveSTISCode.Click += new EventHandler(this.buttonATISSetupSaveSTISCode_Click);
            this.buttonATISSetupSaveSTISCode.Enter += new EventHandler(this.buttonATISSetupSaveSTISCode_Enter);
            // 
            // comboBoxATISSetupUsableATISCHGroupGroup1
            // 
            this.comboBoxATISSetupUsableATISCHGroupGroup1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxATISSetupUsableATISCHGroupGroup1.FormattingEnabled = true;
            this.comboBoxATISSetupUsableATISCHGroupGroup1.Location = new Point(160, 45);
            this.comboBoxATISSetupUsableATISCHGroupGroup1.Name = "comboBoxATISSetupUsableATISCHGroupGroup1";
            this.comboBoxATISSetupUsableATISCHGroupGroup1.Size = new Size(130, 23);
            this.comboBoxATISSetupUsableATISCHGroupGroup1.TabIndex = 2;
            this.comboBoxATISSetupUsableATISCHGroupGroup1.SelectedIndexChanged += new EventHandler(this.comboBoxATISSetupUsableATISCHGroupGroup1_SelectedIndexChanged);
            this.comboBoxATISSetupUsableATISCHGroupGroup1.Enter += new EventHandler(this.comboBoxATISSetupUsableATISCHGroupGroup1_Enter);
            // 
            // comboBoxATISSetupUsableATISCHGroupGroup2
            // 
            this.comboBoxATISSetupUsableATISCHGroupGroup2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxATISSetupUsableATISCHGroupGroup2.FormattingEnabled = true;
            this.comboBoxATISSetupUsableATISCHGroupGroup2.Location = new Point(160, 80);
            this.comboBoxATISSetupUsableATISCHGroupGroup2.Name = "comboBoxATISSetupUsableATISCHGroupGroup2";
            this.comboBoxATISSetupUsableATISCHGroupGroup2.Size = new Size(130, 23);
            this.comboBoxATISSetupUsableATISCHGroupGroup2.TabIndex = 4;
            this.comboBoxATISSetupUsableATISCHGroupGroup2.SelectedIndexChanged += new EventHandler(this.comboBoxATISSetupUsableATISCHGroupGroup2_SelectedIndexChanged);
            this.comboBoxATISSetupUsableATISCHGroupGroup2.Enter += new EventHandler(this.comboBoxATISSetupUsableATISCHGroupGroup2_Enter);
            // 
            // comboBoxATISSetupUsableATISCHGroupGroup3
            // 
            this.comboBoxATISSetupUsableATISCHGroupGroup3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxATISSetupUsableATISCHGroupGroup3.FormattingEnabled = true;
            this.comboBoxATISSetupUsableATISCHGroupGroup3.Location = new Point(160, 115);
            this.comboBoxATISSetupUsableATISCHGroupGroup3.Name = "comboBoxATISSetupUsableATISCHGroupGroup3";
            this.comboBoxATISSetupUsableATISCHGroupGroup3.Size = new Size(130, 23);
            this.comboBoxATISSetupUsableATISCHGroupGroup3.TabIndex = 6;
            this.comboBoxATISSetupUsableATISCHGroupGroup3.SelectedIndexChanged += new EventHandler(this.comboBoxATISSetupUsableATISCHGroupGroup3_SelectedIndexChanged);
            this.comboBoxATISSetupUsableATISCHGroupGroup3.Enter += new EventHandler(this.comboBoxATISSetupUsableATISCHGroupGroup3_Enter);
            // 
            // atisTextBoxATISCode
            // 
            this.atisTextBoxATISCode.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.atisTextBoxATISCode.ImeMode = ImeMode.Disable;
            this.atisTextBoxATISCode.Location = new Point(160, 185);
            this.atisTextBoxATISCode.MaxLength = 10;
            this.atisTextBoxATISCode.Name = "atisTextBoxATISCode";
            this.atisTextBoxATISCode.Size = new Size(130, 21);
            this.atisTextBoxATISCode.TabIndex = 8;
            this.atisTextBoxATISCode.Enter += new EventHandler(this.atisTextBoxATISCode_Enter);
            // 
            // FormATISSetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(513, 412);
            this.Controls.Add(this.atisTextBoxATISCode);
            this.Controls.Add(this.comboBoxATISSetupUsableATISCHGroupGroup3);
            this.Controls.Add(this.comboBoxATISSetupUsableATISCHGroupGroup2);
            this.Controls.Add(this.comboBoxATISSetupUsableATISCHGroupGroup1);
            this.Controls.Add(this.buttonATISSetupSaveSTISCode);
            this.Controls.Add(this.labelATISSetupUsableATISCHGroupGroup1);
            this.Controls.Add(this.labelATISSetupUsableATISCHGroupGroup2);
            this.Controls.Add(this.labelATISSetupUsableATISCHGroupGroup3);
            this.Controls.Add(this.labelATISSetupATISCode);
            this.Controls.Add(this.labelATISSetupUsableATISCHGroup);
            this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormATISSetup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
