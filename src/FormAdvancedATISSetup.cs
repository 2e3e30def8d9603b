/*
 * Keeps an ATIS settings page in step with the shared DataManager returned by
 * YCE12Utility.GetDataManager(). Refresh copies stored values into the controls with _Initializing
 * set, so the change handlers that fire meanwhile return early; user edits then flow back through
 * those handlers into DataManager. Clearing the code is a callback chain: after a Yes,
 * FormReadFromRadio is given afterRead; afterRead saves the current code and unregistration count,
 * writes replacements and runs FormProgramToRadio with afterWrite; afterWrite puts the saved
 * values back when the write fails, then refreshes. The two before* fields carry state between
 * afterRead and afterWrite.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// ATISキー設定ページフォームです。
    /// </summary>
    public partial class FormAdvancedATISSetup : Form, IFormBase
    {
        /// <summary>初期化中か否かを格納数るプロパティ</summary>
        bool _Initializing;

        /// <summary>リモコン登録可能最大数</summary>
        private const int MAX_ATIS_CODE_REGISTRATION_COUNT = 100;
        /// <summary>リモコン登録解除可能最大数</summary>
        private const int MAX_ATIS_CODE_UNREGISTRATION_COUNT = 255;

        /// <summary>ATISコード保持用プロパティ</summary>
        private string beforeATISCode = string.Empty;
        /// <summary>読み込み時の登録解除数の保持用</summary>
        private int beforeATISCodeUnregistrationCount;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public FormAdvancedATISSetup()
        {
            // Raised before InitializeComponent and the DataSource assignments, because binding a
            // list can raise SelectedIndexChanged; the guard stops those handlers from writing
            // into DataManager before Refresh has loaded real values.
            _Initializing = true;

            InitializeComponent();

            this.comboBoxAdvancedSetupATISSetupGroup1.DisplayMember = "Value";
            this.comboBoxAdvancedSetupATISSetupGroup1.ValueMember = "Key";
            // Each combo gets its own BindingSource over UsableATISCHGroup. The items show their
            // Value text and yield their Key as SelectedValue. Binding the same list directly
            // would share one CurrencyManager, so picking an item in one combo would move all
            // three.
            this.comboBoxAdvancedSetupATISSetupGroup1.DataSource = new BindingSource(YCE12Utility.UsableATISCHGroup, null);

            this.comboBoxAdvancedSetupATISSetupGroup2.DisplayMember = "Value";
            this.comboBoxAdvancedSetupATISSetupGroup2.ValueMember = "Key";
            // Same binding as group 1, on a separate BindingSource so its position is independent.
            this.comboBoxAdvancedSetupATISSetupGroup2.DataSource = new BindingSource(YCE12Utility.UsableATISCHGroup, null);

            this.comboBoxAdvancedSetupATISSetupGroup3.DisplayMember = "Value";
            this.comboBoxAdvancedSetupATISSetupGroup3.ValueMember = "Key";
            // Same binding as group 1, on a separate BindingSource so its position is independent.
            this.comboBoxAdvancedSetupATISSetupGroup3.DataSource = new BindingSource(YCE12Utility.UsableATISCHGroup, null);

            // 初期化終了
            _Initializing = false;
        }

        /// <summary>
        /// 画面をリフレッシュするメソッドです。
        /// </summary>
        public override void Refresh()
        {
            // 初期化開始
            _Initializing = true;

            // 表示データの保持先を取得
            DataManager dManager = YCE12Utility.GetDataManager();

            // 各グループの選択可能設定表示
            this.comboBoxAdvancedSetupATISSetupGroup1.SelectedValue = (int)dManager.GetData(DataManager.DataManagerID.UsableATISCHGroup1);
            // SelectedValue is matched against each item's Key. The (int) cast unboxes, so the
            // stored value must be a boxed int or an InvalidCastException is thrown.
            this.comboBoxAdvancedSetupATISSetupGroup2.SelectedValue = (int)dManager.GetData(DataManager.DataManagerID.UsableATISCHGroup2);
            this.comboBoxAdvancedSetupATISSetupGroup3.SelectedValue = (int)dManager.GetData(DataManager.DataManagerID.UsableATISCHGroup3);
            
            // 各グループ名表示
            this.labelAdvancedSetupATISSetupGroup1.Text = string.Format(YCE12Resources.LabelCHGroup1, dManager.GetData(DataManager.DataManagerID.CHG1GroupName));
            // The resource string is a format template into which the group name held in
            // DataManager is placed.
            this.labelAdvancedSetupATISSetupGroup2.Text = string.Format(YCE12Resources.LabelCHGroup2, dManager.GetData(DataManager.DataManagerID.CHG2GroupName));
            this.labelAdvancedSetupATISSetupGroup3.Text = string.Format(YCE12Resources.LabelCHGroup3, dManager.GetData(DataManager.DataManagerID.CHG3GroupName));

            // ATISコードの表示
            this.atisTextBoxAdvancedSetupATISstupATISCode.Text = (string)dManager.GetData(DataManager.DataManagerID.ATISCode);

            // Convert.ToBoolean maps a nonzero stored number to true, e.g. 1 gives true and 0
            // gives false, which matches the 0/1 written by the check box handler.
            bool enable = Convert.ToBoolean(dManager.GetData(DataManager.DataManagerID.ATISEnable));

            // ATISキー設定ページ表示更新
            this.checkBoxAdvancedSetupATISSetupATISEnable.Checked = enable;

            // Enable state depends only on the stored flag. The check box itself is never disabled
            // here, and the code text box keeps the disabled, read-only state set in the designer.
            if (enable)
            {
                // Flag on: the group labels, the three combos, the code label and the clear button
                // all become usable.
                this.labelAdvancedSetupATISSetupUsableATISCHGroup.Enabled = true;
                this.labelAdvancedSetupATISSetupGroup1.Enabled = true;
                this.labelAdvancedSetupATISSetupGroup2.Enabled = true;
                this.labelAdvancedSetupATISSetupGroup3.Enabled = true;
                this.comboBoxAdvancedSetupATISSetupGroup1.Enabled = true;
                this.comboBoxAdvancedSetupATISSetupGroup2.Enabled = true;
                this.comboBoxAdvancedSetupATISSetupGroup3.Enabled = true;
                this.labelAdvancedSetupATISSetupATISCode.Enabled = true;
                this.buttonAdvancedSetupATISSetupATISCodeClear.Enabled = true;
            }
            else
            {
                // Flag off: the same controls are disabled, so groups can't be chosen and the code
                // can't be cleared.
                this.labelAdvancedSetupATISSetupUsableATISCHGroup.Enabled = false;
                this.labelAdvancedSetupATISSetupGroup1.Enabled = false;
                this.labelAdvancedSetupATISSetupGroup2.Enabled = false;
                this.labelAdvancedSetupATISSetupGroup3.Enabled = false;
                this.comboBoxAdvancedSetupATISSetupGroup1.Enabled = false;
                this.comboBoxAdvancedSetupATISSetupGroup2.Enabled = false;
                this.comboBoxAdvancedSetupATISSetupGroup3.Enabled = false;
                this.labelAdvancedSetupATISSetupATISCode.Enabled = false;
                this.buttonAdvancedSetupATISSetupATISCodeClear.Enabled = false;
            }

            // 初期化終了
            _Initializing = false;

            // refresh
            base.Refresh();
        }

        /// <summary>
        /// 各画面の更新可否を判定するメソッドです。<br/>
        /// 判定の結果によって、メインのタブページの移動を制限します。
        /// </summary>
        /// <param name="errMessage">エラーメッセージ</param>
        /// <returns>エラーがない場合は、true</returns>
        public bool CheckData(out string errMessage)
        {
            // Always succeeds with no message, so this page never stops the main tab page from
            // changing.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// 画面が開くとき、リストの選択されているアイテム取得して、
        /// アクティブにします。
        /// </summary>
        public void ActivateForm()
        {
            // Only sets focus; no item is selected here.
            this.Focus();
        }

        #region IATISKey_SettingPageのイベント

        /// <summary>
        /// comboBoxAdvancedSetupATISSetupGroup1 の選択値が変更された時発生するイベントハンドラです。<br/>
        /// 初期化中の場合は、以降の処理を行いません。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxAdvancedSetupATISSetupGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 初期化中の場合
            if (_Initializing)
            {
                return;
            }

            // 表示データの保持先を取得
            DataManager dManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            // An index of -1 means nothing is selected. SelectedValue would then be null and the
            // int cast below would throw, so nothing is stored.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // The selected item's Key from UsableATISCHGroup, unboxed to int.
            int sValue = (int)comboBox.SelectedValue;

            // Only this entry changes; nothing is refreshed or rechecked afterward.
            dManager.SetData(DataManager.DataManagerID.UsableATISCHGroup1, sValue);
        }

        /// <summary>
        /// comboBoxAdvancedSetupATISSetupGroup2 の選択値が変更された時発生するイベントハンドラです。<br/>
        /// 初期化中の場合は、以降の処理を行いません。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxAdvancedSetupATISSetupGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 初期化中の場合
            if (_Initializing)
            {
                return;
            }

            // 表示データの保持先を取得
            DataManager dManager = YCE12Utility.GetDataManager();

            // Same steps as the group 1 handler; only the target DataManager entry differs.
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int sValue = (int)comboBox.SelectedValue;

            // Stores into UsableATISCHGroup2.
            dManager.SetData(DataManager.DataManagerID.UsableATISCHGroup2, sValue);
        }

        /// <summary>
        /// comboBoxAdvancedSetupATISSetupGroup3 の選択値が変更された時発生するイベントハンドラです。<br/>
        /// 初期化中の場合は、以降の処理を行いません。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxAdvancedSetupATISSetupGroup3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 初期化中の場合
            if (_Initializing)
            {
                return;
            }

            // 表示データの保持先を取得
            DataManager dManager = YCE12Utility.GetDataManager();

            // Same steps as the group 1 handler; only the target DataManager entry differs.
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int sValue = (int)comboBox.SelectedValue;

            // Stores into UsableATISCHGroup3.
            dManager.SetData(DataManager.DataManagerID.UsableATISCHGroup3, sValue);
        }
        
        /// <summary>
        /// checkBoxAdvancedSetupATISSetupATISEnable にフォーカスが当たったときに、
        /// ステータスバーにメッセージを表示します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAdvancedSetupATISSetupATISEnable_Enter(object sender, EventArgs e)
        {
            // Each Enter handler only sets the status bar text; all three group combos share
            // Status03.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
        }

        /// <summary>
        /// comboBoxAdvancedSetupATISSetupGroup1 にフォーカスが当たったときに、
        /// ステータスバーにメッセージを表示します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxAdvancedSetupATISSetupGroup1_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// comboBoxAdvancedSetupATISSetupGroup2 にフォーカスが当たったときに、
        /// ステータスバーにメッセージを表示します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxAdvancedSetupATISSetupGroup2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// comboBoxAdvancedSetupATISSetupGroup3 にフォーカスが当たったときに、
        /// ステータスバーにメッセージを表示します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxAdvancedSetupATISSetupGroup3_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }
        
        /// <summary>
        /// atisTextBoxAdvancedSetupATISstupATISCode にフォーカスが当たったときに、
        /// ステータスバーにメッセージを表示します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atisTextBoxAdvancedSetupATISstupATISCode_Enter(object sender, EventArgs e)
        {
            // Focus can reach the code box only if something enables it, since the designer
            // creates it disabled.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
        }

        /// <summary>
        /// buttonAdvancedSetupATISSetupATISCodeClear にフォーカスが当たったときに、
        /// ステータスバーにメッセージを表示します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdvancedSetupATISSetupATISCodeClear_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status69);
        }

        /// <summary>
        /// ATISコード入力エリアのフォーカスが外れた時のイベントハンドラです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atisTextBoxAdvancedSetupATISstupATISCode_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// buttonAdvancedSetupATISSetupATISCodeClear がクリックされた時に発生するイベントハンドラです
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdvancedSetupATISSetupATISCodeClear_Click(object sender, EventArgs e)
        {
            // Only a Yes answer starts the clear. No changes no data and skips the refresh.
            if (MessageBox.Show(YCE12Resources.Dialog06_01_01,
                                YCE12Resources.CaptionATISCodeClear,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // リモコン情報を読み出し
                FormReadFromRadio f = new FormReadFromRadio(YCE12Utility.ReadMode.ATISCode, new FormReadFromRadio.AfterMethod(afterRead), YCE12Utility.GetDataManager());
                // When Init returns false, no read happens, afterRead is never called and only the
                // error dialog is shown.
                if (f.Init(false))    // CAT選択済
                {
                    // The form is kept hidden while the read starts, then shown modally until it
                    // closes; afterRead is the callback it was given.
                    f.Visible = false;
                    f.readFromRadio();  // show on constructor
                    f.ShowDialog();
                }
                else
                {
                    // Shown only when the read form could not be set up.
                    MessageBox.Show(YCE12Resources.Dialog01_14,
                                    YCE12Resources.CaptionATISCodeClear,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // Reloads the page from DataManager once the dialogs have closed, whatever the
                // outcome of the read and write.
                Refresh();
            }
        }

        /// <summary>
        /// リモコン情報読み出し後に実行されるメソッドです。
        /// </summary>
        private void afterRead()
        {
            // 表示データの保持先を取得
            DataManager dManager = YCE12Utility.GetDataManager();

            // 現在保存されているモードを取得
            beforeATISCode = (string)dManager.GetData(DataManager.DataManagerID.ATISCode);

            // データを変更
            dManager.SetData(DataManager.DataManagerID.ATISCode, "FFFFFFFFFF");

            // リモコンの登録解除数をカウントアップ(読み込み時のリモコンなので)
            //　解除できるリモコン数
            int unregistrationCount = (int)dManager.GetData(DataManager.DataManagerID.ATISCodeUnregistrationCount);
            // Captured before the adjustments below, so afterWrite can restore exactly the value
            // that was read.
            beforeATISCodeUnregistrationCount = unregistrationCount;
            //　カウントされているリモコン数
            int registrationCount = (int)dManager.GetData(DataManager.DataManagerID.ATISCodeRegistrationCount);

            //　解除でき筈の無い数
            if (unregistrationCount == MAX_ATIS_CODE_UNREGISTRATION_COUNT)
            {
                // 255 is handled as zero before the comparison. Example: read 255 with
                // registration count 3 gives 0, then 3 > 0 raises it to 1.
                unregistrationCount = 0;
            }

            // Raised by one only when more codes are registered than the count allows, and never
            // past 255. Example: registration 5 and unregistration 2 gives 3; registration 2 and
            // unregistration 2 stays 2.
            if (registrationCount > unregistrationCount)
            {
                //　解除可能の数 < 登録されてる数の場合、解除可能数を加算
                if (unregistrationCount < MAX_ATIS_CODE_UNREGISTRATION_COUNT)
                {
                    unregistrationCount++;
                }
            }

            // Stored before the write form is created, so the write runs with both the replacement
            // code and the adjusted count already in DataManager.
            dManager.SetData(DataManager.DataManagerID.ATISCodeUnregistrationCount, unregistrationCount);

            // データを書き込む
            FormProgramToRadio f = new FormProgramToRadio(YCE12Utility.WriteMode.ATISCodeClear, new FormProgramToRadio.AfterWrite(afterWrite));
            // Init is given two true flags, which its comment links to a selected CAT and a
            // verified license. When it fails, nothing is written to the radio.
            if (f.Init(true, true))    // CAT選択済、ライセンス認証済
            {
                // Hidden while programming starts, then shown modally; afterWrite is the callback
                // it was given.
                f.Visible = false;
                f.programToRadio();  // show on constructor
                f.ShowDialog();
            }
            else
            {
                // Rolls back the code and count first, so the Refresh inside afterWrite shows the
                // restored values before the error dialog appears.
                afterWrite(false, string.Empty);
                MessageBox.Show(YCE12Resources.Dialog01_14,
                                YCE12Resources.CaptionATISCodeClear,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 書き込み後に実行されるメソッドです。
        /// </summary>
        /// <param name="result">読み込み結果の有無</param>
        /// <param name="message">エラーメッセージ</param>
        private void afterWrite(bool result, string message)
        {
            // On failure both saved values go back into DataManager; on success the replacement
            // code and raised count stay. beforeATISCode is reset either way, while the saved
            // count is simply overwritten by the next afterRead.
            if (!result)
            {
                // 表示データの保持先を取得
                DataManager dManager = YCE12Utility.GetDataManager();

                // ATISデータを元に戻す
                dManager.SetData(DataManager.DataManagerID.ATISCode, beforeATISCode);

                //　解除可能数を読み込み時の値に戻す
                dManager.SetData(DataManager.DataManagerID.ATISCodeUnregistrationCount, beforeATISCodeUnregistrationCount);
            }

            // モードを退避所から戻す
            beforeATISCode = string.Empty;

            // Refresh
            Refresh();
        }

        /// <summary>
        /// checkBoxAdvancedSetupATISSetupATISEnable のチェック状態が変わった時に発生するイベントハンドラです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAdvancedSetupATISSetupATISEnable_CheckedChanged(object sender, EventArgs e)
        {
            // 初期化中の場合は何もしない
            if (_Initializing)
            {
                // Refresh sets Checked with the guard raised, so a change made there never writes
                // back.
                return;
            }

            // 表示データの保持先を取得
            DataManager dManager = YCE12Utility.GetDataManager();

            // Checked becomes 0 or 1, is parsed as a YCE12Utility.ATISEnable name and cast back to
            // int. Example: checked gives 1, then the string "1", then ATISEnable 1, then 1
            // stored.
            int chk = (int)Enum.Parse(typeof(YCE12Utility.ATISEnable), Convert.ToInt32(checkBoxAdvancedSetupATISSetupATISEnable.Checked).ToString());

            //　データの保持
            dManager.SetData(DataManager.DataManagerID.ATISEnable, chk);

            //　ATISキー設定ページの内容を再表示
            Refresh();

            //　編集ツリー表示
            MainFrame parent = this.ParentForm as MainFrame;
            // The tree is updated only when this page is hosted inside a MainFrame; otherwise only
            // the stored flag and this page change.
            if (parent != null)
            {
                parent.TreeDisplayChanged();
            }
        }
        #endregion
    }
}
