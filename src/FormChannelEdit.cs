/*
 * A WinForms screen that creates or edits one marine channel in channel group 1 or 2. Refresh
 * reads the group, the mode and the row from the parent MainFrame, loads the stored channel or
 * builds an empty one, and fills the controls. createData validates the input and builds a
 * ChannelData, handing it out only when there is something to save. SAVE writes an edited channel
 * in place, or inserts a new one and shifts the later channels and the channel numbers that refer
 * to them. CANCEL uses CheckData to warn before unsaved or invalid input is dropped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// マリンチャンネル(CH Group1/2)のNEW/EDIT画面です。
    /// MainFrame.ChannelEditGroup, ChannelIndex and ChannelEditMode, set by the list page, choose
    /// the channel: in EDIT mode ChannelIndex is the channel, in NEW mode it is the selected row,
    /// and the new channel is put after it (-1 puts it first).
    /// </summary>
    public class FormChannelEdit : Form, IFormBase
    {
        /// <summary>
        /// True while the constructor and Refresh fill the controls, so the change handlers return
        /// early and do not reset SIMP/DUP or P-UP over the loaded values.
        /// </summary>
        private bool _Initializing;
        /// <summary>
        /// Group number from MainFrame. It picks the list page to return to, builds the "CHG" +
        /// group data IDs, and is compared, less one, with UICChannelGroup.
        /// </summary>
        private int _Group;
        /// <summary>
        /// True: the loaded channel is overwritten at its own index. False: a new channel is
        /// inserted.
        /// </summary>
        private bool _EditMode;
        /// <summary>
        /// 編集前のチャンネルデータ(新規の場合は空のデータ)
        /// </summary>
        private ChannelData _ChannelData;

        /// <summary>
        /// Power key to label, without the empty labels. The power combo is bound to it, so its
        /// SelectedValue is the int key.
        /// </summary>
        private Dictionary<int, string> _PoDictionary;

        /// <summary>
        /// FormChannelEditのコンストラクタです。
        /// </summary>
        public FormChannelEdit()
        {
            // The flag is raised first because binding the DataSource below can raise
            // SelectedIndexChanged on the power combo.
            this._Initializing = true;
            InitializeComponent();

            // Power labels with empty text are left out, as in the list pages.
            this._PoDictionary = new Dictionary<int, string>();
            foreach (KeyValuePair<int, string> pair in YCE12Utility.TXPO)
            {
                if (!string.IsNullOrEmpty(pair.Value))
                {
                    this._PoDictionary.Add(pair.Key, pair.Value);
                }
            }
            this.comboBoxChannelEditTXPower.DisplayMember = "Value";
            this.comboBoxChannelEditTXPower.ValueMember = "Key";
            // ValueMember and DisplayMember are set before DataSource, so the label is shown and
            // SelectedValue gives the key.
            this.comboBoxChannelEditTXPower.DataSource = new BindingSource(this._PoDictionary, null);
            // Both combos hold enum names as strings. Refresh selects by name, and createData
            // turns the selected string back into a byte with Enum.Parse.
            this.comboBoxChannelEditTXPowerUp.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PUP)));
            this.comboBoxChannelEditSIMPDUP.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.UsableCHFreqSIMPDUP)));

            this._Initializing = false;
        }

        /// <summary>
        /// FormChannelEditの表示内容を更新します。
        /// </summary>
        public override void Refresh()
        {
            // Outside a MainFrame nothing is loaded, and _ChannelData keeps its previous value.
            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame == null)
            {
                return;
            }

            this._Initializing = true;

            this._Group = mainFrame.ChannelEditGroup;
            this._EditMode = mainFrame.ChannelEditMode;
            if (this._EditMode)
            {
                this._ChannelData = YCE12Utility.GetDataManager().GetChannelData(this._Group, mainFrame.ChannelIndex, true);
            }
            else
            {
                this._ChannelData = new ChannelData();
                // The new channel goes just after the selected row. Example: row 3 gives index 4;
                // -1 (no row) gives index 0.
                this._ChannelData.Index = mainFrame.ChannelIndex + 1;
                // A new channel starts at high power; every other field keeps the ChannelData
                // defaults.
                this._ChannelData.TXPO = YCE12Utility.TXPO_HI_VALUE;
            }

            this.textBoxChannelEditCHNo.Text = this._ChannelData.CHDisp;
            this.frequencyTextBoxChannelEditTXFrequency.Text = this._ChannelData.FrequencyTx;
            // DUP is shown as on whenever a DUP receive frequency is stored.
            this.checkBoxChannelEditDUP.Checked = !string.IsNullOrEmpty(this._ChannelData.FrequencyRxDUP);
            this.comboBoxChannelEditSIMPDUP.SelectedItem = ((YCE12Utility.UsableCHFreqSIMPDUP)this._ChannelData.SIMPDUP).ToString();
            this.chNameTextBoxChannelEditCHName.Text = this._ChannelData.DealerName;
            this.comboBoxChannelEditTXPower.SelectedValue = this._ChannelData.TXPO;
            this.comboBoxChannelEditTXPowerUp.SelectedItem = ((YCE12Utility.PUP)this._ChannelData.PUP).ToString();
            this.checkBoxChannelEditInterShipCH.Checked = Convert.ToBoolean(this._ChannelData.InterShipCH);
            // Called directly here because the change handlers are suppressed while _Initializing
            // is set.
            this.updateEnabled();

            this._Initializing = false;
        }

        /// <summary>
        /// SIMP/DUP can be chosen only for a channel with a DUP frequency, and P-UP only for LOW
        /// power.
        /// </summary>
        private void updateEnabled()
        {
            this.comboBoxChannelEditSIMPDUP.Enabled = this.checkBoxChannelEditDUP.Checked;
            // With no selection SelectedValue is not an int, so P-UP stays disabled.
            this.comboBoxChannelEditTXPowerUp.Enabled = this.comboBoxChannelEditTXPower.SelectedValue is int
                && (int)this.comboBoxChannelEditTXPower.SelectedValue == YCE12Utility.TXPO_LOW_VALUE;
        }

        /// <summary>
        /// 画面の入力からデータを作ります。数値チェックも行います。
        /// </summary>
        /// <param name="outputData">変更がある場合のみ、保存するデータ</param>
        /// <returns>入力が正しい場合true</returns>
        private bool createData(out ChannelData outputData)
        {
            outputData = null;

            // CH No. is a number, with an "A" at its end for an A channel.
            string chNo = this.textBoxChannelEditCHNo.Text;
            // Example: "12A" gives "12" and passes. "A" alone leaves an empty string and fails.
            // NumberStyles.None also rejects signs and spaces, so "-1" and " 5" fail.
            string digits = chNo.EndsWith("A") ? chNo.Substring(0, chNo.Length - 1) : chNo;
            int number;
            if (!int.TryParse(digits, NumberStyles.None, null, out number))
            {
                return false;
            }

            // The band check runs on the masked text, with the dot still in it.
            if (!YCE12Utility.CheckEXP25Band(this.frequencyTextBoxChannelEditTXFrequency.Text))
            {
                return false;
            }
            // The mask gives "ddd.ddd". Removing the dot gives an integer string, e.g. "156.800"
            // becomes "156800".
            string txFrequency = this.frequencyTextBoxChannelEditTXFrequency.Text.Replace(".", string.Empty);

            if (string.IsNullOrEmpty(this.chNameTextBoxChannelEditCHName.Text))
            {
                return false;
            }

            ChannelData data = new ChannelData();
            data.Index = this._ChannelData.Index;
            data.CHDisp = chNo;
            data.FrequencyTx = txFrequency;
            // Both receive frequencies start equal to TX. Only the DUP branch below changes the
            // active one.
            data.FrequencyRxSIMP = txFrequency;
            data.FrequencyRx = txFrequency;
            data.SIMPDUP = Convert.ToByte(Enum.Parse(typeof(YCE12Utility.UsableCHFreqSIMPDUP), (string)this.comboBoxChannelEditSIMPDUP.SelectedItem));
            if (this.checkBoxChannelEditDUP.Checked)
            {
                // DUP receive is TX plus ChannelDuplexOffset, added in the same dot-less integer
                // units as txFrequency.
                data.FrequencyRxDUP = (Convert.ToInt32(txFrequency) + YCE12Utility.ChannelDuplexOffset).ToString();
                // With SIMP selected, the DUP frequency is stored, but the channel still receives
                // on TX.
                if (data.SIMPDUP == (byte)YCE12Utility.UsableCHFreqSIMPDUP.DUP)
                {
                    data.FrequencyRx = data.FrequencyRxDUP;
                }
            }
            data.DealerName = this.chNameTextBoxChannelEditCHName.Text;
            // A new dealer name clears the user name, as the list pages do.
            data.UserName = data.DealerName == this._ChannelData.DealerName ? this._ChannelData.UserName : string.Empty;
            // The cast needs the power combo to have a selected int key.
            data.TXPO = (int)this.comboBoxChannelEditTXPower.SelectedValue;
            data.PUP = Convert.ToByte(Enum.Parse(typeof(YCE12Utility.PUP), (string)this.comboBoxChannelEditTXPowerUp.SelectedItem));
            data.InterShipCH = Convert.ToByte(this.checkBoxChannelEditInterShipCH.Checked);
            // Scan memory is carried over unchanged. For a new channel it is the ChannelData
            // default.
            data.SCANMemory = this._ChannelData.SCANMemory;
            // Every saved channel is marked enabled.
            data.Enable = Convert.ToByte(true);

            // A new channel is always saved; an edited one only when something changed.
            if (!this._EditMode
                || data.CHDisp != this._ChannelData.CHDisp
                || data.FrequencyTx != this._ChannelData.FrequencyTx
                || data.FrequencyRxDUP != this._ChannelData.FrequencyRxDUP
                || data.SIMPDUP != this._ChannelData.SIMPDUP
                || data.DealerName != this._ChannelData.DealerName
                || data.TXPO != this._ChannelData.TXPO
                || data.PUP != this._ChannelData.PUP
                || data.InterShipCH != this._ChannelData.InterShipCH)
            {
                // FrequencyRx, FrequencyRxSIMP and UserName follow from compared fields, and
                // SCANMemory is copied, so they are left out of the comparison.
                outputData = data;
            }
            // True with a null outputData means valid but unchanged. Callers test for both cases.
            return true;
        }

        /// <summary>
        /// Puts a new channel at its index: the channels from there on move one place back, and
        /// the channel numbers kept elsewhere (1 to 128) that point at them follow.
        /// </summary>
        private void insertChannelData(ChannelData data)
        {
            DataManager dm = YCE12Utility.GetDataManager();
            // Walks from the last channel down to the insert point. Example: with 5 channels and
            // data.Index 2, channels 4, 3 and 2 become 5, 4 and 3 in that order, and then the new
            // channel is stored at 2.
            for (int index = dm.getChannelDataList(this._Group).Count - 1; index >= data.Index; index--)
            {
                ChannelData moved = dm.GetChannelData(this._Group, index);
                moved.Index = index + 1;
                dm.SetChannelData(this._Group, moved);
            }
            dm.SetChannelData(this._Group, data);

            List<DataManager.DataManagerID> ids = new List<DataManager.DataManagerID>();
            foreach (string name in new string[] { "PriorityCH", "SubCH", "PresetCH1", "PresetCH2", "PresetCH3", "PresetCH4", "PresetCH5", "PresetCH6", "PresetCH7", "PresetCH8", "PresetCH9", "PresetCH10" })
            {
                // Example: group 1 gives "CHG1PriorityCH". Enum.Parse throws if no member has the
                // built name.
                ids.Add((DataManager.DataManagerID)Enum.Parse(typeof(DataManager.DataManagerID), "CHG" + this._Group + name));
            }
            // The last channels point into the group the radio uses, the last channel only in the
            // number display mode, as the list pages' DELETE has it.
            if ((int)dm.GetData(DataManager.DataManagerID.UICChannelGroup) == this._Group - 1)
            {
                if ((int)dm.GetData(DataManager.DataManagerID.ChannelDisplayMode) == 0)
                {
                    ids.Add(DataManager.DataManagerID.LastChannel);
                }
                ids.Add(DataManager.DataManagerID.MarineEXPChannel);
            }
            foreach (DataManager.DataManagerID id in ids)
            {
                int chNumber = (int)dm.GetData(id);
                // Channel number k refers to index k - 1, so numbers above data.Index point at
                // moved channels. Example: an insert at index 2 raises 3 and above by one and
                // leaves 1 and 2 as they are. 0 and values from 129 up are left unchanged.
                if (chNumber > data.Index && chNumber < 129)
                {
                    dm.SetData(id, chNumber + 1);
                }
            }
        }

        /// <summary>
        /// 一覧画面に戻ります。
        /// </summary>
        private void showChannelList()
        {
            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame != null)
            {
                // Returns to the list page of the same group by its type name.
                mainFrame.UpdateDisplay(this._Group == 1 ? typeof(FormUsableChannelsCHGroup1).Name : typeof(FormUsableChannelsCHGroup2).Name);
                mainFrame.ActiveDispForm();
            }
        }

        /// <summary>
        /// ボタン[SAVE]のイベントハンドラです。
        /// </summary>
        private void buttonChannelEditSave_Click(object sender, EventArgs e)
        {
            ChannelData data;
            if (!this.createData(out data))
            {
                // Invalid input keeps the edit screen open.
                MessageBox.Show(YCE12Resources.Dialog00_24, YCE12Resources.Menu04_03, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Null means nothing changed: nothing is written, and the screen still returns to the
            // list.
            if (data != null)
            {
                if (this._EditMode)
                {
                    YCE12Utility.GetDataManager().SetChannelData(this._Group, data);
                }
                else
                {
                    this.insertChannelData(data);
                }
            }
            this.showChannelList();
        }

        /// <summary>
        /// ボタン[CANCEL]のイベントハンドラです。
        /// </summary>
        private void buttonChannelEditCancel_Click(object sender, EventArgs e)
        {
            string errMessage;
            // Unsaved or invalid input asks before leaving; No keeps the edit screen open.
            if (!this.CheckData(out errMessage) && MessageBox.Show(string.Format(YCE12Resources.Dialog00_02, errMessage), YCE12Resources.Menu04_03,
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }
            this.showChannelList();
        }

        /// <summary>
        /// Fails when the input is invalid or not saved.
        /// </summary>
        public bool CheckData(out string errMessage)
        {
            ChannelData data;
            // A new channel always yields data, so CheckData always fails in NEW mode and CANCEL
            // always asks there.
            if (!this.createData(out data) || data != null)
            {
                errMessage = this._EditMode ? YCE12Resources.Message00_20 : YCE12Resources.Message00_21;
                return false;
            }
            errMessage = null;
            return true;
        }

        public void ActivateForm()
        {
            this.Focus();
        }

        private void checkBoxChannelEditDUP_CheckedChanged(object sender, EventArgs e)
        {
            if (this._Initializing)
            {
                return;
            }
            // Without a DUP frequency the channel receives on SIMP.
            if (!this.checkBoxChannelEditDUP.Checked)
            {
                // Unchecking DUP selects the enum member with value 0 and disables the combo.
                this.comboBoxChannelEditSIMPDUP.SelectedItem = ((YCE12Utility.UsableCHFreqSIMPDUP)0).ToString();
            }
            this.updateEnabled();
        }

        private void comboBoxChannelEditTXPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing)
            {
                return;
            }
            // Power-up is kept only for LOW power, as in the list pages.
            this.updateEnabled();
            // updateEnabled runs first, so Enabled already reflects the new power. Any power other
            // than LOW resets P-UP to OFF.
            if (!this.comboBoxChannelEditTXPowerUp.Enabled)
            {
                this.comboBoxChannelEditTXPowerUp.SelectedItem = YCE12Utility.PUP.OFF.ToString();
            }
        }

        #region ステータスバーサポート
        private void textBoxChannelEditCHNo_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status80);
        }

        private void chNameTextBoxChannelEditCHName_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status81);
        }

        /// <summary>
        /// Shared by both check boxes, as comboBox_Enter is by all three combos.
        /// </summary>
        private void checkBox_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
        }

        private void comboBox_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }
        #endregion

        #region フォームデザイナ
        private Label labelChannelEditCHNo;
        /// <summary>
        /// Upper casing turns a typed "a" into the "A" that createData strips. MaxLength limits the
        /// number to 5 characters.
        /// </summary>
        private TextBox textBoxChannelEditCHNo;
        private Label labelChannelEditTXFrequency;
        /// <summary>
        /// The mask "000\.000" is what makes createData's dot removal yield six digits.
        /// </summary>
        private FrequencyTextBox frequencyTextBoxChannelEditTXFrequency;
        private Label labelChannelEditTXFrequencyMHz;
        private CheckBox checkBoxChannelEditDUP;
        private Label labelChannelEditSIMPDUP;
        private ComboBox comboBoxChannelEditSIMPDUP;
        private Label labelChannelEditCHName;
        private CHNameTextBox chNameTextBoxChannelEditCHName;
        private Label labelChannelEditTXPower;
        private ComboBox comboBoxChannelEditTXPower;
        private Label labelChannelEditTXPowerUp;
        private ComboBox comboBoxChannelEditTXPowerUp;
        private CheckBox checkBoxChannelEditInterShipCH;
        private Button buttonChannelEditSave;
        private Button buttonChannelEditCancel;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelChannelEditCHNo = new Label();
            this.textBoxChannelEditCHNo = new TextBox();
            this.labelChannelEditTXFrequency = new Label();
            this.frequencyTextBoxChannelEditTXFrequency = new FrequencyTextBox();
            this.labelChannelEditTXFrequencyMHz = new Label();
            this.checkBoxChannelEditDUP = new CheckBox();
            this.labelChannelEditSIMPDUP = new Label();
            this.comboBoxChannelEditSIMPDUP = new ComboBox();
            this.labelChannelEditCHName = new Label();
            this.chNameTextBoxChannelEditCHName = new CHNameTextBox();
            this.labelChannelEditTXPower = new Label();
            this.comboBoxChannelEditTXPower = new ComboBox();
            this.labelChannelEditTXPowerUp = new Label();
            this.comboBoxChannelEditTXPowerUp = new ComboBox();
            this.checkBoxChannelEditInterShipCH = new CheckBox();
            this.buttonChannelEditSave = new Button();
            this.buttonChannelEditCancel = new Button();
            this.SuspendLayout();
            // 
            // labelChannelEditCHNo
            // 
            this.labelChannelEditCHNo.AutoSize = true;
            this.labelChannelEditCHNo.Location = new Point(15, 18);
            this.labelChannelEditCHNo.Name = "labelChannelEditCHNo";
            this.labelChannelEditCHNo.Text = "CH No.";
            // 
            // textBoxChannelEditCHNo
            // 
            this.textBoxChannelEditCHNo.CharacterCasing = CharacterCasing.Upper;
            this.textBoxChannelEditCHNo.Location = new Point(130, 15);
            this.textBoxChannelEditCHNo.MaxLength = 5;
            this.textBoxChannelEditCHNo.Name = "textBoxChannelEditCHNo";
            this.textBoxChannelEditCHNo.Size = new Size(60, 21);
            this.textBoxChannelEditCHNo.TabIndex = 0;
            this.textBoxChannelEditCHNo.Enter += new EventHandler(this.textBoxChannelEditCHNo_Enter);
            // 
            // labelChannelEditTXFrequency
            // 
            this.labelChannelEditTXFrequency.AutoSize = true;
            this.labelChannelEditTXFrequency.Location = new Point(15, 53);
            this.labelChannelEditTXFrequency.Name = "labelChannelEditTXFrequency";
            this.labelChannelEditTXFrequency.Text = "TX Frequency";
            // 
            // frequencyTextBoxChannelEditTXFrequency
            // 
            this.frequencyTextBoxChannelEditTXFrequency.Location = new Point(130, 50);
            this.frequencyTextBoxChannelEditTXFrequency.Mask = "000\\.000";
            this.frequencyTextBoxChannelEditTXFrequency.Name = "frequencyTextBoxChannelEditTXFrequency";
            this.frequencyTextBoxChannelEditTXFrequency.Size = new Size(100, 21);
            this.frequencyTextBoxChannelEditTXFrequency.TabIndex = 1;
            // 
            // labelChannelEditTXFrequencyMHz
            // 
            this.labelChannelEditTXFrequencyMHz.AutoSize = true;
            this.labelChannelEditTXFrequencyMHz.Location = new Point(236, 53);
            this.labelChannelEditTXFrequencyMHz.Name = "labelChannelEditTXFrequencyMHz";
            this.labelChannelEditTXFrequencyMHz.Text = "MHz";
            // 
            // checkBoxChannelEditDUP
            // 
            this.checkBoxChannelEditDUP.AutoSize = true;
            this.checkBoxChannelEditDUP.Location = new Point(18, 88);
            this.checkBoxChannelEditDUP.Name = "checkBoxChannelEditDUP";
            this.checkBoxChannelEditDUP.TabIndex = 2;
            this.checkBoxChannelEditDUP.Text = "DUP RX (TX + 4.600 MHz)";
            this.checkBoxChannelEditDUP.CheckedChanged += new EventHandler(this.checkBoxChannelEditDUP_CheckedChanged);
            this.checkBoxChannelEditDUP.Enter += new EventHandler(this.checkBox_Enter);
            // 
            // labelChannelEditSIMPDUP
            // 
            this.labelChannelEditSIMPDUP.AutoSize = true;
            this.labelChannelEditSIMPDUP.Location = new Point(15, 123);
            this.labelChannelEditSIMPDUP.Name = "labelChannelEditSIMPDUP";
            this.labelChannelEditSIMPDUP.Text = "SIMP/DUP";
            // 
            // comboBoxChannelEditSIMPDUP
            // 
            this.comboBoxChannelEditSIMPDUP.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxChannelEditSIMPDUP.Location = new Point(130, 120);
            this.comboBoxChannelEditSIMPDUP.Name = "comboBoxChannelEditSIMPDUP";
            this.comboBoxChannelEditSIMPDUP.Size = new Size(100, 23);
            this.comboBoxChannelEditSIMPDUP.TabIndex = 3;
            this.comboBoxChannelEditSIMPDUP.Enter += new EventHandler(this.comboBox_Enter);
            // 
            // labelChannelEditCHName
            // 
            this.labelChannelEditCHName.AutoSize = true;
            this.labelChannelEditCHName.Location = new Point(15, 158);
            this.labelChannelEditCHName.Name = "labelChannelEditCHName";
            this.labelChannelEditCHName.Text = "CH Name";
            // 
            // chNameTextBoxChannelEditCHName
            // 
            this.chNameTextBoxChannelEditCHName.Location = new Point(130, 155);
            this.chNameTextBoxChannelEditCHName.MaxLength = 15;
            this.chNameTextBoxChannelEditCHName.Name = "chNameTextBoxChannelEditCHName";
            this.chNameTextBoxChannelEditCHName.Size = new Size(250, 21);
            this.chNameTextBoxChannelEditCHName.TabIndex = 4;
            this.chNameTextBoxChannelEditCHName.Enter += new EventHandler(this.chNameTextBoxChannelEditCHName_Enter);
            // 
            // labelChannelEditTXPower
            // 
            this.labelChannelEditTXPower.AutoSize = true;
            this.labelChannelEditTXPower.Location = new Point(15, 193);
            this.labelChannelEditTXPower.Name = "labelChannelEditTXPower";
            this.labelChannelEditTXPower.Text = "TX Power";
            // 
            // comboBoxChannelEditTXPower
            // 
            this.comboBoxChannelEditTXPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxChannelEditTXPower.Location = new Point(130, 190);
            this.comboBoxChannelEditTXPower.Name = "comboBoxChannelEditTXPower";
            this.comboBoxChannelEditTXPower.Size = new Size(100, 23);
            this.comboBoxChannelEditTXPower.TabIndex = 5;
            this.comboBoxChannelEditTXPower.SelectedIndexChanged += new EventHandler(this.comboBoxChannelEditTXPower_SelectedIndexChanged);
            this.comboBoxChannelEditTXPower.Enter += new EventHandler(this.comboBox_Enter);
            // 
            // labelChannelEditTXPowerUp
            // 
            this.labelChannelEditTXPowerUp.AutoSize = true;
            this.labelChannelEditTXPowerUp.Location = new Point(250, 193);
            this.labelChannelEditTXPowerUp.Name = "labelChannelEditTXPowerUp";
            this.labelChannelEditTXPowerUp.Text = "P-UP";
            // 
            // comboBoxChannelEditTXPowerUp
            // 
            this.comboBoxChannelEditTXPowerUp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxChannelEditTXPowerUp.Location = new Point(300, 190);
            this.comboBoxChannelEditTXPowerUp.Name = "comboBoxChannelEditTXPowerUp";
            this.comboBoxChannelEditTXPowerUp.Size = new Size(80, 23);
            this.comboBoxChannelEditTXPowerUp.TabIndex = 6;
            this.comboBoxChannelEditTXPowerUp.Enter += new EventHandler(this.comboBox_Enter);
            // 
            // checkBoxChannelEditInterShipCH
            // 
            this.checkBoxChannelEditInterShipCH.AutoSize = true;
            this.checkBoxChannelEditInterShipCH.Location = new Point(18, 228);
            this.checkBoxChannelEditInterShipCH.Name = "checkBoxChannelEditInterShipCH";
            this.checkBoxChannelEditInterShipCH.TabIndex = 7;
            this.checkBoxChannelEditInterShipCH.Text = "Intership CH";
            this.checkBoxChannelEditInterShipCH.Enter += new EventHandler(this.checkBox_Enter);
            // 
            // buttonChannelEditSave
            // 
            this.buttonChannelEditSave.Location = new Point(311, 265);
            this.buttonChannelEditSave.Name = "buttonChannelEditSave";
            this.buttonChannelEditSave.Size = new Size(75, 23);
            this.buttonChannelEditSave.TabIndex = 8;
            this.buttonChannelEditSave.Text = "SAVE";
            this.buttonChannelEditSave.UseVisualStyleBackColor = true;
            this.buttonChannelEditSave.Click += new EventHandler(this.buttonChannelEditSave_Click);
            // 
            // buttonChannelEditCancel
            // 
            this.buttonChannelEditCancel.Location = new Point(410, 265);
            this.buttonChannelEditCancel.Name = "buttonChannelEditCancel";
            this.buttonChannelEditCancel.Size = new Size(75, 23);
            this.buttonChannelEditCancel.TabIndex = 9;
            this.buttonChannelEditCancel.Text = "CANCEL";
            this.buttonChannelEditCancel.UseVisualStyleBackColor = true;
            this.buttonChannelEditCancel.Click += new EventHandler(this.buttonChannelEditCancel_Click);
            // 
            // FormChannelEdit
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(513, 300);
            this.Controls.Add(this.labelChannelEditCHNo);
            this.Controls.Add(this.textBoxChannelEditCHNo);
            this.Controls.Add(this.labelChannelEditTXFrequency);
            this.Controls.Add(this.frequencyTextBoxChannelEditTXFrequency);
            this.Controls.Add(this.labelChannelEditTXFrequencyMHz);
            this.Controls.Add(this.checkBoxChannelEditDUP);
            this.Controls.Add(this.labelChannelEditSIMPDUP);
            this.Controls.Add(this.comboBoxChannelEditSIMPDUP);
            this.Controls.Add(this.labelChannelEditCHName);
            this.Controls.Add(this.chNameTextBoxChannelEditCHName);
            this.Controls.Add(this.labelChannelEditTXPower);
            this.Controls.Add(this.comboBoxChannelEditTXPower);
            this.Controls.Add(this.labelChannelEditTXPowerUp);
            this.Controls.Add(this.comboBoxChannelEditTXPowerUp);
            this.Controls.Add(this.checkBoxChannelEditInterShipCH);
            this.Controls.Add(this.buttonChannelEditSave);
            this.Controls.Add(this.buttonChannelEditCancel);
            this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormChannelEdit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
