/*
 * Backs the DSC setup page: a borderless form whose drop-down lists mirror DSC settings held in
 * the shared DataManager from YCE12Utility.GetDataManager, plus an MMSI box and a Save MMSI
 * button. The constructor fills each list once, either with enum names or by binding it to a
 * key/value collection. Refresh then reads every setting from the DataManager into the controls
 * and decides which controls are enabled. Each SelectedIndexChanged handler writes the user's new
 * choice straight back to the DataManager, and the shared _Initializing flag stops those handlers
 * from echoing values while the code itself sets selections. Saving an MMSI opens a modal
 * FormRegisterMMSI that calls back into registerMMSI, which stores the number, raises a
 * registration counter and writes through FormProgramToRadio; afterwards the click handler rolls
 * back a failed write and refreshes the page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace TALDATIA
{
    /// <summary>
    /// DSCセットアップメニューフォームクラス
    /// </summary>
    public partial class FormDSCSetup : Form, IFormBase
    {
        /// <summary>
        /// 初期化中フラグ
        /// </summary>
        private bool _Initializing;
        /// <summary>
        /// Upper bound for the UserMMSIRegistrationCount value kept in the DataManager;
        /// registerMMSI stops incrementing once the counter reaches it.
        /// </summary>
        private const int MAX_USER_MMSI_REGISTRATION_COUNT = 100;

        /// <summary>
        /// The MMSI entered when Save MMSI was clicked. Under Mono the dialog that disables this
        /// page also refreshes it from the data, which empties the box before registerMMSI runs.
        /// </summary>
        private string _enteredMMSI;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormDSCSetup()
        {
            // Raised before InitializeComponent because the designer code attaches the
            // SelectedIndexChanged handlers, and the list filling and DataSource assignments below
            // raise those events; with the flag set the handlers return at once instead of writing
            // the constructor's default selections into the DataManager.
            _Initializing = true;
            InitializeComponent();

            // de8: DSCセットアップメニューの Individual Reply はSETUP/VOICE でのみ変更可能とする
            comboBoxSetupMenuDSCSetupIndividualReply.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualReply)));

            // de9: DSCセットアップメニューの Individual Ack は YCE-15 S/W でも変更可能とする

            comboBoxSetupMenuDSCSetupIndividualAck.DisplayMember = "Value";
            // DisplayMember and ValueMember are set before DataSource so the list binds with them
            // from the start: each entry shows its Value property as text and exposes its Key
            // property as SelectedValue, which Refresh assigns and the change handler reads back
            // as an int.
            comboBoxSetupMenuDSCSetupIndividualAck.ValueMember = "Key";
            // A BindingSource with a null data member binds to the IndividualAck collection
            // itself; unlike the lists filled with enum names, this list is driven through
            // SelectedValue rather than SelectedItem.
            comboBoxSetupMenuDSCSetupIndividualAck.DataSource = new BindingSource(YCE12Utility.IndividualAck, null);

            // de10: DSCセットアップメニューの Individual Ring は YCE-15 S/W でも変更可能とする

            comboBoxSetupMenuDSCSetupIndividualRing.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupIndividualRing.ValueMember = "Key";
            // Same key/value binding as Individual Ack; the Key of each entry is the int Refresh
            // reads from DataManagerID.IndividualRing, so a stored value that matches no Key
            // leaves SelectedIndex at -1, which the ring handler checks for.
            comboBoxSetupMenuDSCSetupIndividualRing.DataSource = new BindingSource(YCE12Utility.IndividualRing, null);

            // de8: DSCセットアップメニューの Position Reply はSETUP/VOICE でのみ変更可能とする
            comboBoxSetupMenuDSCSetupPositionReply.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionReply)));

            // de11: DSCセットアップメニューの Auto POS Polling は YCE-15 S/W でも変更可能とする

            comboBoxSetupMenuDSCSetupAutoPOSPolling.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupAutoPOSPolling.ValueMember = "Key";
            // Bound the same way; Refresh sets this list from DataManagerID.AutoPOSPolling and its
            // handler stores the selected Key as an int.
            comboBoxSetupMenuDSCSetupAutoPOSPolling.DataSource = new BindingSource(YCE12Utility.AutoPOSPolling, null);

            // de11: DSCセットアップメニューの Auto POS Timer は YCE-15 S/W でも変更可能とする

            comboBoxSetupMenuDSCSetupAutoPOSTime.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupAutoPOSTime.ValueMember = "Key";
            // Bound the same way, keyed by the int stored under DataManagerID.AutoPOSTime.
            comboBoxSetupMenuDSCSetupAutoPOSTime.DataSource = new BindingSource(YCE12Utility.AutoPOSTime, null);

            // de3: DSCセットアップメニューの CH Switch Timer は YCE-15 S/W でも変更可能とする

            comboBoxSetupMenuDSCSetupCHSwitchTimer.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupCHSwitchTimer.ValueMember = "Key";
            // Bound the same way, keyed by the int stored under DataManagerID.CHSwitchTimer.
            comboBoxSetupMenuDSCSetupCHSwitchTimer.DataSource = new BindingSource(YCE12Utility.CHSwitchTimer, null);

            // de4: DSCセットアップメニューの No ACT Timer は YCE-15 S/W でも変更可能とする

            comboBoxSetupMenuDSCSetupNoActTimer.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupNoActTimer.ValueMember = "Key";
            // Bound the same way, keyed by the int stored under DataManagerID.NoACTTimer.
            comboBoxSetupMenuDSCSetupNoActTimer.DataSource = new BindingSource(YCE12Utility.NoACTTimer, null);

            // de5: DSCセットアップメニューの POS Fix Wait は YCE-15 S/W でも変更可能とする

            comboBoxSetupMenuDSCSetupPOSFixWait.DisplayMember = "Value";
            comboBoxSetupMenuDSCSetupPOSFixWait.ValueMember = "Key";
            // Bound the same way, keyed by the int stored under DataManagerID.POSFixWait; the
            // lists that follow are plain name lists that Refresh drives through SelectedItem.
            comboBoxSetupMenuDSCSetupPOSFixWait.DataSource = new BindingSource(YCE12Utility.POSFixWait, null);

            // de12: DSCセットアップメニューの Individual は YCE-15 S/W でも変更可能とする
            comboBoxSetupMenuDSCSetupIndividual.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.Individual)));

            // de12: DSCセットアップメニューの Group は YCE-15 S/W でも変更可能とする
            comboBoxSetupMenuDSCSetupGroup.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.Group)));

            // de12: DSCセットアップメニューの POS Request は YCE-15 S/W でも変更可能とする
            comboBoxSetupMenuDSCSetupPOSRequest.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.POSRequest)));

            // de12: DSCセットアップメニューの POS Report は YCE-15 S/W でも変更可能とする
            comboBoxSetupMenuDSCSetupPOSReport.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.POSReport)));

            // de12: DSCセットアップメニューの Polling は YCE-15 S/W でも変更可能とする
            comboBoxSetupMenuDSCSetupPolling.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.Polling)));

            // de12: DSCセットアップメニューの Test Call は YCE-15 S/W でも変更可能とする
            comboBoxSetupMenuDSCSetupTestCall.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.TestCall)));

            // de13: DSCセットアップメニューの All Ships は YCE-15 S/W でも変更可能とする
            comboBoxSetupMenuDSCSetupAllShips.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.AllShips)));

            // de13: DSCセットアップメニューの Geographic は YCE-15 S/W でも変更可能とする
            comboBoxSetupMenuDSCSetupGeographic.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.Geographic)));

            // Cleared only after every list is filled, so from here on a selection change by the
            // user reaches the handlers; the lists show no stored setting until Refresh runs.
            _Initializing = false;
        }

        /// <summary>
        /// 画面を描画する
        /// </summary>
        public override void Refresh()
        {
            // Set for the whole method: every SelectedItem and SelectedValue assignment below
            // raises SelectedIndexChanged, and without the flag each handler would write the value
            // just read straight back into the DataManager.
            _Initializing = true;
            DataManager dataManager = YCE12Utility.GetDataManager();

            // プルダウンメニューの有効／無効

            bool enableIndivReply = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.IndividualReplyMenu));
            bool enableIndivAck = Convert.ToBoolean(dataManager.GetData(DataManager.DataManagerID.IndividualACKMenu));

            // Label and list are enabled or disabled together so the greyed caption matches the
            // list it names; the same pattern follows for Individual Ack and Position Reply.
            if (enableIndivReply)
            {
                labelSetupMenuDSCSetupIndividualReply.Enabled = true;
                comboBoxSetupMenuDSCSetupIndividualReply.Enabled = true;
            }
            else
            {
                labelSetupMenuDSCSetupIndividualReply.Enabled = false;
                comboBoxSetupMenuDSCSetupIndividualReply.Enabled = false;
            }

            if (enableIndivAck)
            {
                labelSetupMenuDSCSetupIndividualAck.Enabled = true;
                comboBoxSetupMenuDSCSetupIndividualAck.Enabled = true;
            }
            else
            {
                labelSetupMenuDSCSetupIndividualAck.Enabled = false;
                comboBoxSetupMenuDSCSetupIndividualAck.Enabled = false;
            }

            // Unlike the two menu flags, this value is unboxed with a cast, so it must be stored
            // as a bool; null would throw NullReferenceException and any other type
            // InvalidCastException.
            bool positionReplyEnable = (bool)dataManager.GetData(DataManager.DataManagerID.PositionReplyEnable);

            if (positionReplyEnable)
            {
                labelSetupMenuDSCSetupPositionReply.Enabled = true;
                comboBoxSetupMenuDSCSetupPositionReply.Enabled = true;
            }
            else
            {
                labelSetupMenuDSCSetupPositionReply.Enabled = false;
                comboBoxSetupMenuDSCSetupPositionReply.Enabled = false;
            }

            // データを画面へ表示

            // IndividualReply
            bool individualReply = (bool)dataManager.GetData(DataManager.DataManagerID.IndividualReply);
            // Maps the stored bool to the name shown in the list: false becomes 0 and true becomes
            // 1, the string "0" or "1" is parsed as the enum member with that numeric value, and
            // its ToString gives the member name, which matches an item added from Enum.GetNames
            // of the same enum in the constructor.
            YCE12Utility.IndividualReply tmpIndividualReply = (YCE12Utility.IndividualReply)Enum.Parse(typeof(YCE12Utility.IndividualReply), Convert.ToInt32(individualReply).ToString());
            comboBoxSetupMenuDSCSetupIndividualReply.SelectedItem = tmpIndividualReply.ToString();

            // IndividualAck
            comboBoxSetupMenuDSCSetupIndividualAck.SelectedValue = Convert.ToInt32((bool)dataManager.GetData(DataManager.DataManagerID.IndividualAck));

            // IndividualRing
            comboBoxSetupMenuDSCSetupIndividualRing.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.IndividualRing);

            // PositionReply
            bool positionReply = (bool)dataManager.GetData(DataManager.DataManagerID.PositionReply);
            // Same bool-to-enum-name mapping as Individual Reply; it repeats below for Individual,
            // Group, POS Request, POS Report, Polling, Test Call, All Ships and Geographic.
            YCE12Utility.PositionReply tmpPositionReply = (YCE12Utility.PositionReply)Enum.Parse(typeof(YCE12Utility.PositionReply), Convert.ToInt32(positionReply).ToString());
            comboBoxSetupMenuDSCSetupPositionReply.SelectedItem = tmpPositionReply.ToString();

            // AutoPOSPolling
            comboBoxSetupMenuDSCSetupAutoPOSPolling.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.AutoPOSPolling);

            // AutoPOSTime
            comboBoxSetupMenuDSCSetupAutoPOSTime.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.AutoPOSTime);

            // CHSwitchTimer
            comboBoxSetupMenuDSCSetupCHSwitchTimer.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.CHSwitchTimer);

            // NoActTimer
            comboBoxSetupMenuDSCSetupNoActTimer.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.NoACTTimer);

            // POSFixWait
            comboBoxSetupMenuDSCSetupPOSFixWait.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.POSFixWait);

            // Individual
            bool individual = (bool)dataManager.GetData(DataManager.DataManagerID.Individual);
            YCE12Utility.Individual tmpIndividual = (YCE12Utility.Individual)Enum.Parse(typeof(YCE12Utility.Individual), Convert.ToInt32(individual).ToString());
            comboBoxSetupMenuDSCSetupIndividual.SelectedItem = tmpIndividual.ToString();

            // Group
            bool group = (bool)dataManager.GetData(DataManager.DataManagerID.Group);
            YCE12Utility.Group tmpGroup = (YCE12Utility.Group)Enum.Parse(typeof(YCE12Utility.Group), Convert.ToInt32(group).ToString());
            comboBoxSetupMenuDSCSetupGroup.SelectedItem = tmpGroup.ToString();

            // POSRequest
            bool posRequest = (bool)dataManager.GetData(DataManager.DataManagerID.POSRequest);
            YCE12Utility.POSRequest tmpPOSRequest = (YCE12Utility.POSRequest)Enum.Parse(typeof(YCE12Utility.POSRequest), Convert.ToInt32(posRequest).ToString());
            comboBoxSetupMenuDSCSetupPOSRequest.SelectedItem = tmpPOSRequest.ToString();

            // POSReport
            bool posReport = (bool)dataManager.GetData(DataManager.DataManagerID.POSReport);
            YCE12Utility.POSReport tmpPOSReport = (YCE12Utility.POSReport)Enum.Parse(typeof(YCE12Utility.POSReport), Convert.ToInt32(posReport).ToString());
            comboBoxSetupMenuDSCSetupPOSReport.SelectedItem = tmpPOSReport.ToString();

            // Polling
            bool polling = (bool)dataManager.GetData(DataManager.DataManagerID.Polling);
            YCE12Utility.Polling tmpPolling = (YCE12Utility.Polling)Enum.Parse(typeof(YCE12Utility.Polling), Convert.ToInt32(polling).ToString());
            comboBoxSetupMenuDSCSetupPolling.SelectedItem = tmpPolling.ToString();

            // TestCall
            bool testCall = (bool)dataManager.GetData(DataManager.DataManagerID.TestCall);
            YCE12Utility.TestCall tmpTestCall = (YCE12Utility.TestCall)Enum.Parse(typeof(YCE12Utility.TestCall), Convert.ToInt32(testCall).ToString());
            comboBoxSetupMenuDSCSetupTestCall.SelectedItem = tmpTestCall.ToString();

            // AllShips
            bool allShips = (bool)dataManager.GetData(DataManager.DataManagerID.AllShips);
            YCE12Utility.AllShips tmpAllShips = (YCE12Utility.AllShips)Enum.Parse(typeof(YCE12Utility.AllShips), Convert.ToInt32(allShips).ToString());
            comboBoxSetupMenuDSCSetupAllShips.SelectedItem = tmpAllShips.ToString();

            // Geographic
            bool geographic = (bool)dataManager.GetData(DataManager.DataManagerID.Geographic);
            YCE12Utility.Geographic tmpGeographic = (YCE12Utility.Geographic)Enum.Parse(typeof(YCE12Utility.Geographic), Convert.ToInt32(geographic).ToString());
            comboBoxSetupMenuDSCSetupGeographic.SelectedItem = tmpGeographic.ToString();

            // UserMMSI
            userMMSITextBoxDSCSetupMMSI.Text = (string)dataManager.GetData(DataManager.DataManagerID.UserMMSI);
            
            // Both MMSI controls are re-enabled on every Refresh so a lock set by an earlier call
            // is lifted when its condition no longer holds; the check below may disable them
            // again.
            userMMSITextBoxDSCSetupMMSI.Enabled = true;
            buttonSetupMenuDSCSetupSaveMMSI.Enabled = true;

            // YCE-15アプリ接続中に、MMSIが未登録でなければ再入力不可
            if (dataManager.StartupMode == YCE12Utility.StartupMode.YCE15 &&
                (int)dataManager.GetData(DataManager.DataManagerID.UserMMSIRegistrationCount) > 0)
            {
                // In YCE15 startup mode a counter above zero locks MMSI entry: with a counter of 1
                // both the box and Save MMSI stay disabled, while a counter of 0, or any other
                // startup mode, leaves them usable.
                userMMSITextBoxDSCSetupMMSI.Enabled = false;
                buttonSetupMenuDSCSetupSaveMMSI.Enabled = false;
            }

            // Cleared before base.Refresh so the flag covers only the programmatic selections
            // above, not the repaint.
            _Initializing = false;
            base.Refresh();
        }

        /// <summary>
        /// 画面データの整合性をチェックする
        /// </summary>
        /// <param name="errMessage">エラーメッセージ</param>
        /// <returns>妥当性フラグ（妥当であればtrue、妥当でなければfalse）</returns>
        public bool CheckData(out string errMessage)
        {
            // No cross-field rule applies to this page: the method always reports success with a
            // null message, and each setting has already been written to the DataManager by its
            // change handler.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// 画面をユーザが操作可能な状態にする
        /// </summary>
        public void ActivateForm()
        {
            // Focusing the first list also raises its Enter event, which puts Status03 on the
            // status bar.
            comboBoxSetupMenuDSCSetupIndividualReply.Focus();
        }

        /// <summary>
        /// 本画面がアクティブになった時に実行される
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void FormDSCSetup_Enter(object sender, EventArgs e)
        {
            // Status03 is the same message every drop-down's Enter handler shows; only the MMSI
            // box and the Save MMSI button show other messages.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        #region Controls Event Handler

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupIndividualReply_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns during the constructor and Refresh, when the selection is being set from
            // code rather than by the user.
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            // Reverse of the mapping in Refresh: the selected enum name is parsed back to the enum
            // and Convert.ToBoolean turns its numeric value into a bool, so the member with value
            // 0 stores false and the member with value 1 stores true.
            string tempString = comboBoxSetupMenuDSCSetupIndividualReply.SelectedItem as string;
            bool tempValue = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualReply), tempString));
            dataManager.SetData(DataManager.DataManagerID.IndividualReply, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupIndividualAck_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            // SelectedValue is the Key of the bound entry, unboxed as an int and stored as a bool:
            // 0 stores false and any non-zero key stores true.
            int tempValue = (int)comboBoxSetupMenuDSCSetupIndividualAck.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.IndividualAck, Convert.ToBoolean(tempValue));
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupIndividualRing_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            // The list is taken from sender rather than the field, so the handler reads whichever
            // list raised the event.
            ComboBox comboBox = sender as ComboBox;

            // SelectedIndex is -1 when no entry is selected, for example after Refresh assigned a
            // value no Key matches; SelectedValue is then null and the int unboxing below would
            // throw, so nothing is stored.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // The Key is stored unchanged as an int, matching the (int) cast Refresh uses when
            // reading DataManagerID.IndividualRing back.
            int tempValue = (int)comboBox.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.IndividualRing, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupPositionReply_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            string tempString = comboBoxSetupMenuDSCSetupPositionReply.SelectedItem as string;
            bool tempValue = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionReply), tempString));
            // Writes DataManagerID.PositionReply only; whether this list is usable at all is
            // decided in Refresh from PositionReplyEnable.
            dataManager.SetData(DataManager.DataManagerID.PositionReply, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupAutoPOSPolling_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;

            // Same -1 guard as the Individual Ring handler; the CH Switch Timer, No ACT Timer and
            // POS Fix Wait handlers below use it too.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int tempValue = (int)comboBox.SelectedValue;
            // Stored as the raw Key int, which Refresh reads back with an (int) cast to reselect
            // the entry.
            dataManager.SetData(DataManager.DataManagerID.AutoPOSPolling, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupAutoPOSTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;

            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int tempValue = (int)comboBox.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.AutoPOSTime, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupCHSwitchTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;

            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int tempValue = (int)comboBox.SelectedValue;
            // The selected Key goes to DataManagerID.CHSwitchTimer unchanged, so the stored number
            // is whatever Key the YCE12Utility.CHSwitchTimer collection assigns to the chosen
            // entry.
            dataManager.SetData(DataManager.DataManagerID.CHSwitchTimer, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupNoActTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;

            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int tempValue = (int)comboBox.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.NoACTTimer, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupPOSFixWait_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;

            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int tempValue = (int)comboBox.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.POSFixWait, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupIndividual_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            string tempString = comboBoxSetupMenuDSCSetupIndividual.SelectedItem as string;
            bool tempValue = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.Individual), tempString));
            // Uses the name-to-bool mapping shown in the Individual Reply handler; Group, POS
            // Request, POS Report, Polling, Test Call, All Ships and Geographic repeat it for
            // their own IDs.
            dataManager.SetData(DataManager.DataManagerID.Individual, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            string tempString = comboBoxSetupMenuDSCSetupGroup.SelectedItem as string;
            bool tempValue = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.Group), tempString));
            dataManager.SetData(DataManager.DataManagerID.Group, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupPOSRequest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            string tempString = comboBoxSetupMenuDSCSetupPOSRequest.SelectedItem as string;
            bool tempValue = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.POSRequest), tempString));
            dataManager.SetData(DataManager.DataManagerID.POSRequest, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupPOSReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            string tempString = comboBoxSetupMenuDSCSetupPOSReport.SelectedItem as string;
            bool tempValue = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.POSReport), tempString));
            dataManager.SetData(DataManager.DataManagerID.POSReport, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupPolling_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            string tempString = comboBoxSetupMenuDSCSetupPolling.SelectedItem as string;
            bool tempValue = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.Polling), tempString));
            dataManager.SetData(DataManager.DataManagerID.Polling, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupTestCall_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            string tempString = comboBoxSetupMenuDSCSetupTestCall.SelectedItem as string;
            bool tempValue = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.TestCall), tempString));
            dataManager.SetData(DataManager.DataManagerID.TestCall, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupAllShips_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            string tempString = comboBoxSetupMenuDSCSetupAllShips.SelectedItem as string;
            bool tempValue = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.AllShips), tempString));
            dataManager.SetData(DataManager.DataManagerID.AllShips, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// ユーザメッセージ割り込みを受けて行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupGeographic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            string tempString = comboBoxSetupMenuDSCSetupGeographic.SelectedItem as string;
            bool tempValue = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.Geographic), tempString));
            dataManager.SetData(DataManager.DataManagerID.Geographic, tempValue);
        }

        /// <summary>
        /// 内部関数
        /// UserMMSITextBoxにFocusが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void userMMSITextBox1_Enter(object sender, EventArgs e)
        {
            // Status24 replaces the page's usual Status03 while the MMSI box has focus.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status24);
        }

        /// <summary>
        /// 内部関数
        /// ボタンにFocusが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void buttonSetupMenuDSCSetupSaveMMSI_Enter(object sender, EventArgs e)
        {
            // Status25 is shown while the Save MMSI button has focus.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status25);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupIndividualReply_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupIndividualAck_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupIndividualRing_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupPositionReply_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupAutoPOSPolling_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupAutoPOSTime_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupCHSwitchTimer_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupNoActTimer_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupPOSFixWait_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupIndividual_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupGroup_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupPOSRequest_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupPOSReport_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupPolling_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupTestCall_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupAllShips_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// 画面オブジェクトにフォーカスが当たった場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void comboBoxSetupMenuDSCSetupGeographic_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// 内部関数
        /// ボタンがクリックされた場合に行う処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void buttonSetupMenuDSCSetupSaveMMSI_Click(object sender, EventArgs e)
        {
            // MMSI入力有無チェック
            if (string.IsNullOrEmpty(userMMSITextBoxDSCSetupMMSI.Text) ||
                userMMSITextBoxDSCSetupMMSI.Text.Length < YCE12Utility.IndividualMMSILength)
            {
                // Rejects an empty entry or one shorter than YCE12Utility.IndividualMMSILength;
                // the designer limits typing to 9 characters. On this path nothing is stored and
                // no dialog opens.
                MessageBox.Show(
                    YCE12Resources.Dialog00_03,
                    YCE12Resources.CaptionRegisterMMSI,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Captured before ShowDialog because registerMMSI runs later, from inside the modal
            // dialog, and reads this field instead of the text box.
            _enteredMMSI = userMMSITextBoxDSCSetupMMSI.Text;
            //画面遷移を行うために、ShowDialogを実行して勝手に処理を進めてもらい、その結果を受け取る
            FormRegisterMMSI FormRegisterMMSIwindow = new FormRegisterMMSI(new FormProgramToRadio.Register(registerMMSI));
            // Blocks until the dialog closes; meanwhile FormRegisterMMSI can invoke registerMMSI
            // through the Register delegate passed to its constructor, and afterwards DoWrite and
            // WriteResult tell whether a write was attempted and whether it succeeded.
            FormRegisterMMSIwindow.ShowDialog(this);
            
            // 書き込みに失敗した場合は、登録途中のデータをクリアし、登録カウンタはデクリメントする
            if (FormRegisterMMSIwindow.DoWrite &&
                FormRegisterMMSIwindow.WriteResult == false)
            {
                //データクリア
                DataManager dataManager = YCE12Utility.GetDataManager();
                // A failed write rolls back what registerMMSI stored: the MMSI is overwritten with
                // this fixed literal and the counter it raised is lowered again.
                dataManager.SetData(DataManager.DataManagerID.UserMMSI, "FFFFFFFFFF");

                //登録回数カウンタデクリメント
                int registrationCount = (int)dataManager.GetData(DataManager.DataManagerID.UserMMSIRegistrationCount);
                // The decrement floors at zero: a counter of 4 becomes 3 and a counter of 0 stays
                // 0, so the stored value never goes negative.
                if (registrationCount > 0)
                {
                    registrationCount -= 1;
                }
                dataManager.SetData(DataManager.DataManagerID.UserMMSIRegistrationCount, registrationCount);
            }

            // Runs whatever the dialog's outcome, so the page shows the stored MMSI and, in YCE15
            // mode, locks the MMSI controls once the counter is above zero.
            Refresh();
        }

        /// <summary>
        /// MMSI登録処理
        /// 本処理を分離した理由は、S/W内で同処理を共通化した時のためである。
        /// </summary>
        /// <param name="afterWriteMMSI"></param>
        private void registerMMSI(FormProgramToRadio.AfterWrite afterWriteMMSI)
        {
            // データマネージャ更新
            DataManager dataManagerSetupMMSI = YCE12Utility.GetDataManager();
            // Stores the entry captured by the click handler, not the current text box contents,
            // so the number typed before the dialog opened is the one registered.
            dataManagerSetupMMSI.SetData(DataManager.DataManagerID.UserMMSI, _enteredMMSI);

            // MMSI入力登録回数を記録する
            int registrationCount = (int)dataManagerSetupMMSI.GetData(DataManager.DataManagerID.UserMMSIRegistrationCount);
            // The increment is capped at MAX_USER_MMSI_REGISTRATION_COUNT: 5 becomes 6, 99 becomes
            // 100, and 100 stays 100.
            if (registrationCount < MAX_USER_MMSI_REGISTRATION_COUNT)
            {
                registrationCount += 1;
            }
            // The counter is raised before the radio write; if that write then fails, the Save
            // MMSI click handler lowers it again and clears the stored MMSI.
            dataManagerSetupMMSI.SetData(DataManager.DataManagerID.UserMMSIRegistrationCount, registrationCount);

            // Write to DSC Control Unit
            FormProgramToRadio formProgramToRadio = new FormProgramToRadio(YCE12Utility.WriteMode.MMSIRegister, afterWriteMMSI);
            // Init(true, true) must succeed before anything is sent; on success programToRadio is
            // called on the hidden form in MMSIRegister mode, and ShowDialog keeps this call
            // blocked until that form closes, with afterWriteMMSI passed to its constructor.
            if (formProgramToRadio.Init(true, true))
            {
                formProgramToRadio.Visible = false;
                formProgramToRadio.programToRadio();
                formProgramToRadio.ShowDialog();
            }
            else
            {
                // When Init fails no write is attempted and only this warning is shown; the MMSI
                // and counter stored above stay in the DataManager.
                MessageBox.Show(
                    YCE12Resources.Dialog01_14,
                    YCE12Resources.CaptionRegisterMMSI,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 内部関数
        /// UserMMSITextBoxのFocusが外れた場合の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private void userMMSITextBox1_Leave(object sender, EventArgs e)
        {
        }

        #endregion Controls Event Handler
    }
}
