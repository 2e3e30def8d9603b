/*
 * Edits one RG channel record held by the DataManager. Refresh picks the record from the hosting
 * MainFrame's SelectedSubID, which is either the slot for a new record or an existing index, and
 * copies its fields into the controls. SAVE runs createData to check the input and build a new
 * record, writes it back only when something changed, then clears last-channel and preset-channel
 * settings that point at this record in groups it is no longer enabled for, and returns to the
 * channel list. CANCEL uses CheckData, which also runs createData, to warn before changes are
 * dropped. Refresh must run before SAVE or CANCEL can do any work, since both depend on
 * _RGChannelData being loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// RG用チャンネルデータEdit画面です。
    /// </summary>
    public partial class FormUsableChannelsRGCHGroupEdit : Form, IFormBase
    {
        /// <summary>
        /// Set to true while the constructor or Refresh fills the controls, and reset to false when
        /// they finish normally.
        /// </summary>
        private bool _Initializing;
        /// <summary>
        /// RG CHグループ周波数データ
        /// </summary>
        private RGChannelData _RGChannelData;
        private bool cancelFlag;

        /// <summary>
        /// TX power choices for the TX power combo, keyed by the stored LowPowerOnly value. It
        /// holds only the entries of YCE12Utility.TXPOforRG whose display text is not empty, and
        /// createData uses its keys to reject values that did not come from the list.
        /// </summary>
        private Dictionary<int, string> _PoDictionary;

        /// <summary>
        /// FormUsableChannelsRGCHGroupEditのコンストラクタです。
        /// </summary>
        public FormUsableChannelsRGCHGroupEdit()
        {
            // The flag is raised before InitializeComponent because binding the combo below can
            // already raise its SelectedIndexChanged event.
            this._Initializing = true;
            InitializeComponent();
            this._PoDictionary = new Dictionary<int, string>();
            // Entries with null or empty text are skipped, so the TX power list never shows a
            // blank choice. Duplicate keys cannot occur because they are copied from another
            // dictionary.
            foreach (KeyValuePair<int, string> pair in YCE12Utility.TXPOforRG)
            {
                if ( string.IsNullOrEmpty( pair.Value ) == false )
                {
                    this._PoDictionary.Add( pair.Key , pair.Value );
                }
            }

            // DisplayMember and ValueMember are set before DataSource. The BindingSource over the
            // dictionary turns each item into a KeyValuePair, so the visible text is Value and
            // SelectedValue is the int Key, which createData and the SelectedIndexChanged handler
            // cast back to int.
            this.comboBoxRGChannelsEditTXPower.DisplayMember = "Value";
            this.comboBoxRGChannelsEditTXPower.ValueMember = "Key";
            this.comboBoxRGChannelsEditTXPower.DataSource = new BindingSource(this._PoDictionary , null);
            // The power-up list starts empty. Items are added only when the TX power is the low
            // value, either by Refresh or by the TX power SelectedIndexChanged handler.
            this.comboBoxRGChannelsEditTXPowerUp.Items.Clear();

            this._Initializing = false;
        }

        /// <summary>
        /// FormUsableChannelsRGCHGroupEditの表示内容を更新します。
        /// </summary>
        public override void Refresh()
        {
            this._Initializing = true;

            // Both the record and the channel group names come from the shared DataManager, so
            // changes made elsewhere show up on the next Refresh.
            DataManager dataManager = YCE12Utility.GetDataManager();

            // The result is used below without a null check, so Refresh assumes the form is hosted
            // inside a MainFrame.
            MainFrame mainFrame = this.ParentForm as MainFrame;

            // データの取得
            if ( dataManager.GetNewRGChannelDataIndex() == mainFrame.SelectedSubID )
            {
                // 新規登録の場合
                this._RGChannelData = dataManager.GetNewRGChannelData();
            }
            else
            {
                // 編集の場合
                this._RGChannelData = dataManager.GetRGChannelData( mainFrame.SelectedSubID );
            }

            // With no record, such as when a new slot was not created, the controls keep what they
            // last showed. SAVE and CANCEL then do nothing, because createData returns false and
            // CheckData returns true when _RGChannelData is null.
            if ( this._RGChannelData == null )
            {
                // 未登録項目の場合は1件も設定しない(Newボタンを推してない場合は未登録項目の表示などを行わない)

                // 終了
                return;
            }
            // The three group names are read as strings and become the check box captions below.
            string chGroup1Title = (string)dataManager.GetData( DataManager.DataManagerID.CHG1GroupName );
            string chGroup2Title = (string)dataManager.GetData( DataManager.DataManagerID.CHG2GroupName );
            string chGroup3Title = (string)dataManager.GetData( DataManager.DataManagerID.CHG3GroupName );

            // An empty name falls back to the default format filled with the group number. A
            // stored name is put in brackets, so "Harbor" is shown as "[Harbor]". Groups 2 and 3
            // below follow the same rule.
            if ( string.IsNullOrEmpty( chGroup1Title ) )
            {
                chGroup1Title = string.Format( YCE12Utility.DefaultChGroupNameFormat , "1" );
            }
            else
            {
                chGroup1Title = "[" + chGroup1Title + "]";
            }

            if ( string.IsNullOrEmpty( chGroup2Title ) )
            {
                chGroup2Title = string.Format( YCE12Utility.DefaultChGroupNameFormat , "2" );
            }
            else
            {
                chGroup2Title = "[" + chGroup2Title + "]";
            }

            if ( string.IsNullOrEmpty( chGroup3Title ) )
            {
                chGroup3Title = string.Format( YCE12Utility.DefaultChGroupNameFormat , "3" );
            }
            else
            {
                chGroup3Title = "[" + chGroup3Title + "]";
            }

            // ChGroup1,2,3 check
            this.checkBoxChGroup1.Checked = this._RGChannelData.ChGroup1Enable;
            // Each check box caption is set on its own line after the Checked state, so a checkbox
            // shows its group name next to the record's enable flag for that group.
            this.checkBoxChGroup1.Text = chGroup1Title;
            this.checkBoxChGroup2.Checked = this._RGChannelData.ChGroup2Enable;
            this.checkBoxChGroup2.Text = chGroup2Title;
            this.checkBoxChGroup3.Checked = this._RGChannelData.ChGroup3Enable;
            this.checkBoxChGroup3.Text = chGroup3Title;

            // CH
            if (!string.IsNullOrEmpty(this._RGChannelData.CH1.ToString()) &&
                this._RGChannelData.CH1 != 0 )
            {
                // A stored CH value of 0 counts as unset and leaves the box empty. Any other value
                // is shown through ToString. CH2 and CH3 below work the same way.
                this.chDispTextBoxRGChannelsCHDisp1.Text = this._RGChannelData.CH1.ToString();
            }
            else
            {
                this.chDispTextBoxRGChannelsCHDisp1.Text = string.Empty;
            }

            if (!string.IsNullOrEmpty(this._RGChannelData.CH2.ToString()) &&
                this._RGChannelData.CH2 != 0 )
            {
                this.chDispTextBoxRGChannelsCHDisp2.Text = this._RGChannelData.CH2.ToString();
            }
            else
            {
                this.chDispTextBoxRGChannelsCHDisp2.Text = string.Empty;
            }
            if (!string.IsNullOrEmpty(this._RGChannelData.CH3.ToString()) &&
                this._RGChannelData.CH3 != 0 )
            {
                this.chDispTextBoxRGChannelsCHDisp3.Text = this._RGChannelData.CH3.ToString();
            }
            else
            {
                this.chDispTextBoxRGChannelsCHDisp3.Text = string.Empty;
            }

            // FrequencyRX
            this.frequencyTextBoxRGChannelsEditRXFrequency.Text = this._RGChannelData.FrequencyRX;

            // FrequencyTX
            this.frequencyTextBoxRGChannelsEditTXFrequency.Text = this._RGChannelData.FrequencyTX;

            // ChannelName
            this.chNameTextBoxRGChannelEditCHName.Text = this._RGChannelData.ChannelName;

            // TXPower
            this.comboBoxRGChannelsEditTXPower.SelectedValue = this._RGChannelData.LowPowerOnly;
            // The power-up combo is enabled only while TX power is the low value. Otherwise it is
            // disabled and its list is left as it was.
            if ( this._RGChannelData.LowPowerOnly == YCE12Utility.TXPO_LOW_VALUE )
            {
                // TXPO = LOW
                // TXPowerUp
                this.comboBoxRGChannelsEditTXPowerUp.Enabled = true;
                // Assigning SelectedValue above can raise SelectedIndexChanged, and that handler
                // appends the enum names without clearing first. Clearing here keeps the list from
                // holding the names twice before it is rebuilt.
                this.comboBoxRGChannelsEditTXPowerUp.Items.Clear();
                this.comboBoxRGChannelsEditTXPowerUp.Items.AddRange( Enum.GetNames( typeof( YCE12Utility.PUP ) ) );
                // The stored PowerUp number is turned into its PUP member name so that
                // SelectedItem matches one of the strings just added.
                this.comboBoxRGChannelsEditTXPowerUp.SelectedItem = Enum.GetName(typeof(YCE12Utility.PUP), this._RGChannelData.PowerUp);
            }
            else
            {
                this.comboBoxRGChannelsEditTXPowerUp.Enabled = false;
            }

            // The flag is cleared only on this path; the early return above leaves it as it was
            // set at the top.
            this._Initializing = false;
        }

        /// <summary>
        /// ボタン[SAVE]のイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void buttonRGChannelsEditSave_Click(object sender, EventArgs e)
        {
            // データの生成と、数値チェック

            // 設定画面情報から、データを作る
            RGChannelData saveChannelData;
            // createData returns true with a null record when the input is valid but nothing
            // changed. In that case nothing is written, but the last/preset adjustment and the
            // return to the list still run.
            if ( this.createData(out saveChannelData) )
            {
                // 設定したデータを反映
                if ( saveChannelData != null )
                {
                    // データが変更されている場合は、データを更新する
                    YCE12Utility.GetDataManager().SetRGChannelData( saveChannelData );
                    // _RGChannelData の更新
                    this._RGChannelData = saveChannelData;
                }

                // This reads the group enable flags from _RGChannelData, so it must come after the
                // assignment above to see the saved state.
                this.adjustPresetLastChannels();

                // バッググラウンドイメージの表示
                MainFrame mainFrame = this.ParentForm as MainFrame;
                // The list form is redisplayed by its type name, so renaming
                // FormUsableChannelsRGCHGroup changes the key passed to UpdateDisplay.
                if ( mainFrame != null )
                {
                    mainFrame.UpdateDisplay( typeof( FormUsableChannelsRGCHGroup ).Name );
                    mainFrame.ActiveDispForm();
                }
            }
            else
            {
                // 入力エラーメッセージ
                MessageBox.Show(YCE12Resources.Dialog00_24, YCE12Resources.Menu04_03_04
                    , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// ボタン[Cancel]のイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void buttonRGChannelsEditCancel_Click(object sender, EventArgs e)
        {
            // A Parameter was Save.Exit without Save ? [Yes] or [No]
            string errMessage;
            // The dialog is shown only when CheckData fails, meaning the input is invalid or
            // differs from the loaded record. Answering No keeps the editor open, and Yes leaves
            // without saving. When CheckData succeeds the form is left at once.
            if ( !this.CheckData( out errMessage ) && MessageBox.Show( string.Format( YCE12Resources.Dialog00_02, errMessage ) ,YCE12Resources.Menu04_03_04
                , MessageBoxButtons.YesNo , MessageBoxIcon.Exclamation) == DialogResult.No )
            {
                return;
            }

            MainFrame mainFrame = this.ParentForm as MainFrame;
            if ( mainFrame != null )
            {
                mainFrame.UpdateDisplay( typeof( FormUsableChannelsRGCHGroup ).Name );
                mainFrame.ActiveDispForm();
            }
        }

        /// <summary>
        /// データを作ります。数値チェックも行います。
        /// </summary>
        /// <param name="outputData">RGChannelData</param>
        /// <returns>bool</returns>
        private bool createData(out RGChannelData outputData)
        {
            // Returns false when no record is loaded, all three CH boxes are empty, RX is empty or
            // fails CheckEXP25Band, a non-empty TX fails CheckEXP25Band, or the name is empty. On
            // true, outputData is the new record only when at least one compared field differs
            // from _RGChannelData, and null otherwise. changeOccur collects those differences
            // field by field.
            bool changeOccur = false;
            outputData = null;
            if ( this._RGChannelData == null )
            {
                return false;
            }

            RGChannelData channelData = new RGChannelData();
            // The index is copied so that SetRGChannelData overwrites the same slot and the
            // last/preset checks compare against the same Index+1.
            channelData.Index = this._RGChannelData.Index;

            // ChGroup1Enable
            channelData.ChGroup1Enable = this.checkBoxChGroup1.Checked;
            if ( this._RGChannelData.ChGroup1Enable != channelData.ChGroup1Enable )
            {
                changeOccur = true;
            }

            // ChGroup2Enable
            channelData.ChGroup2Enable = this.checkBoxChGroup2.Checked;
            if ( this._RGChannelData.ChGroup2Enable != channelData.ChGroup2Enable )
            {
                changeOccur = true;
            }

            // ChGroup3Enable
            channelData.ChGroup3Enable = this.checkBoxChGroup3.Checked;
            if ( this._RGChannelData.ChGroup3Enable != channelData.ChGroup3Enable )
            {
                changeOccur = true;
            }

            // CH
            string ch1 = this.chDispTextBoxRGChannelsCHDisp1.Text;
            string ch2 = this.chDispTextBoxRGChannelsCHDisp2.Text;
            string ch3 = this.chDispTextBoxRGChannelsCHDisp3.Text;
            bool ch1IsEmpty = string.IsNullOrEmpty(ch1);
            bool ch2IsEmpty = string.IsNullOrEmpty(ch2);
            bool ch3IsEmpty = string.IsNullOrEmpty(ch3);
            // At least one CH box must hold a character. A record with all three empty is treated
            // as not registered and fails validation.
            if (ch1IsEmpty && ch2IsEmpty && ch3IsEmpty)
            {
                // 全CHが未入力の場合は、未登録項目のため、チャンネル未登録
                outputData = null;
                return false;
            }

            // Only the first character of each box is stored; the boxes allow one character each.
            // An empty box leaves that CH at the default of a new RGChannelData, which Refresh
            // shows as empty when it is 0.
            if (!string.IsNullOrEmpty(ch1))
            {
                channelData.CH1 = ch1[0];
            }

            if (!string.IsNullOrEmpty(ch2))
            {
                channelData.CH2 = ch2[0];
            }

            if (!string.IsNullOrEmpty(ch3))
            {
                channelData.CH3 = ch3[0];
            }

            // Each CH is compared with the loaded value by Equals, so clearing a box that held a
            // value also counts as a change.
            if (!this._RGChannelData.CH1.Equals(channelData.CH1))
            {
                changeOccur = true;
            }
            if (!this._RGChannelData.CH2.Equals(channelData.CH2))
            {
                changeOccur = true;
            }
            if (!this._RGChannelData.CH3.Equals(channelData.CH3))
            {
                changeOccur = true;
            }

            // RXFrequency
            string rxFrequency = frequencyTextBoxRGChannelsEditRXFrequency.Text;
            if (string.IsNullOrEmpty(rxFrequency))
            {
                outputData = null;
                return false;
            }
            else
            {
                // RX frequency is required and must pass CheckEXP25Band. The same check is shown
                // as a warning when focus enters the RX box.
                if (!YCE12Utility.CheckEXP25Band(rxFrequency))
                {
                    outputData = null;
                    return false;
                }
            }
            channelData.FrequencyRX = frequencyTextBoxRGChannelsEditRXFrequency.Text;
            if ( !this._RGChannelData.FrequencyRX.Equals( channelData.FrequencyRX ) )
            {
                changeOccur = true;
            }

            // TXFrequency
            string txFrequency = frequencyTextBoxRGChannelsEditTXFrequency.Text;
            // TX frequency is optional. An empty box skips the band check and is stored as
            // whatever Text the masked box returns. A non-empty value must pass the same band
            // check as RX.
            if (string.IsNullOrEmpty(txFrequency))
            {
                txFrequency = string.Empty;
            }
            else
            {
                if (!YCE12Utility.CheckEXP25Band(txFrequency))
                {
                    outputData = null;
                    return false;
                }
            }
            channelData.FrequencyTX = frequencyTextBoxRGChannelsEditTXFrequency.Text;
            if ( !this._RGChannelData.FrequencyTX.Equals( channelData.FrequencyTX ) )
            {
                changeOccur = true;
            }

            // ChannelName
            if (string.IsNullOrEmpty(chNameTextBoxRGChannelEditCHName.Text))
            {
                outputData = null;
                return false;
            }
            channelData.ChannelName = chNameTextBoxRGChannelEditCHName.Text;
            if ( !this._RGChannelData.ChannelName.Equals( channelData.ChannelName ) )
            {
                changeOccur = true;
            }

            // TXPower
            int tempLowPowerOnlyValue = (int)comboBoxRGChannelsEditTXPower.SelectedValue;
            // A value that is not a key leaves LowPowerOnly at the default of a new RGChannelData.
            // The comparison at the end of this method then decides whether that counts as a
            // change.
            if ( this._PoDictionary.ContainsKey( tempLowPowerOnlyValue ) )
            {
                // Defend from different data from dictionary
                channelData.LowPowerOnly = tempLowPowerOnlyValue;
            }
            // Power-up is read only for the low TX power value. For other values PowerUp keeps its
            // default and is not compared, so a stored power-up is not carried into the new
            // record.
            if (tempLowPowerOnlyValue == YCE12Utility.TXPO_LOW_VALUE)
            {
                // TXPO = Low
                // TXPowerUp
                if (comboBoxRGChannelsEditTXPowerUp.SelectedItem != null) // 値が取得できない場合を考慮し if 文で囲む。
                {
                    // SelectedItem is a PUP member name. Enum.Parse turns it back into the member,
                    // and Convert.ToByte requires the member's value to lie in 0 to 255.
                    int tempPowerUpForTransmit = Convert.ToInt32(Enum.Parse(typeof(YCE12Utility.PUP), comboBoxRGChannelsEditTXPowerUp.SelectedItem.ToString()));
                    channelData.PowerUp = Convert.ToByte(tempPowerUpForTransmit);

                    if (this._RGChannelData.PowerUp != channelData.PowerUp)
                    {
                        // データが変更あり
                        changeOccur = true;
                    }
                }
            }

            if (this._RGChannelData.LowPowerOnly != channelData.LowPowerOnly)
            {
                // データが変更あり
                changeOccur = true;
            }

            // Every record built here is marked enabled. CheckData uses the stored Enable flag to
            // choose its message.
            channelData.Enable = true;
            if (changeOccur)
            {
                // データが変更されている場合は、生成したOutputDataを反映する
                outputData = channelData;
            }

            // This is set after outputData may already refer to channelData. Because it is the
            // same object, the saved record still carries it. It is not part of change detection.
            channelData.SCANMemory = 0;
            return true;
        }

        /// <summary>
        /// CheckData
        /// </summary>
        /// <param name="errMessage">string</param>
        /// <returns>bool</returns>
        public bool CheckData( out string errMessage )
        {
            // With no loaded record there is nothing to lose, so the check passes with a null
            // message.
            RGChannelData outputData;
            if ( this._RGChannelData == null )
            {
                errMessage = null;
                return true;
            }
            // This fails both for invalid input and for valid input that differs from the loaded
            // record. The message is chosen from the loaded record's Enable flag: Message00_25
            // when it is enabled, Message00_24 otherwise. Callers such as the CANCEL handler show
            // it in a confirm dialog.
            if ( !this.createData( out outputData ) || outputData != null )
            {
                if ( this._RGChannelData.Enable )
                {
                    errMessage = YCE12Resources.Message00_25;
                }
                else
                {
                    errMessage = YCE12Resources.Message00_24;
                }

                return false;
            }
            errMessage = null;
            return true;
        }

        /// <summary>
        /// ActivateForm
        /// </summary>
        public void ActivateForm()
        {
            // Gives keyboard focus to this form when the host makes it the active display.
            this.Focus();
        }

        /// <summary>
        /// buttonRGChannelsEditSave_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void buttonRGChannelsEditSave_Enter(object sender, EventArgs e)
        {
            // Each Enter handler below only puts a status bar hint up for the focused control. The
            // three CH boxes share Status80, both power combos share Status03, and the three group
            // check boxes share Status02.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status93);
        }

        /// <summary>
        /// chDispTextBoxRGChannelsCHDisp1_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chDispTextBoxRGChannelsCHDisp1_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status80);
        }

        /// <summary>
        /// chDispTextBoxRGChannelsCHDisp2_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chDispTextBoxRGChannelsCHDisp2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status80);
        }

        /// <summary>
        /// chDispTextBoxRGChannelsCHDisp3_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chDispTextBoxRGChannelsCHDisp3_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status80);
        }

        /// <summary>
        /// chNameTextBoxRGChannelEditCHName_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chNameTextBoxRGChannelEditCHName_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status94);
        }

        /// <summary>
        /// comboBoxRGChannelsEditTXPowerUp_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void comboBoxRGChannelsEditTXPowerUp_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// comboBoxRGChannelsEditTXPower_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void comboBoxRGChannelsEditTXPower_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// checkBoxChGroup1_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void checkBoxChGroup1_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
        }

        /// <summary>
        /// checkBoxChGroup2_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void checkBoxChGroup2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
        }

        /// <summary>
        /// checkBoxChGroup3_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void checkBoxChGroup3_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
        }

        /// <summary>
        /// comboBoxRGChannelsEditTXPower_SelectedIndexChangedのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void comboBoxRGChannelsEditTXPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler is attached only to the TX power combo, so sender is always that combo.
            ComboBox comboBox = sender as ComboBox;

            // An index of -1 occurs while the list is being bound or has no selection, and then
            // SelectedValue cannot be cast to int.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // Choosing the low value enables power-up and adds the PUP names. It then selects the
            // name of the member whose value is 0, which becomes the default power-up. The names
            // are appended without clearing first, which is why Refresh clears the list before
            // refilling it.
            if ((int)comboBox.SelectedValue == YCE12Utility.TXPO_LOW_VALUE)
            {
                // TXPO = Low
                // TXPowerUp
                this.comboBoxRGChannelsEditTXPowerUp.Enabled = true;
                this.comboBoxRGChannelsEditTXPowerUp.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PUP)));
                this.comboBoxRGChannelsEditTXPowerUp.SelectedItem = Enum.GetName(typeof(YCE12Utility.PUP), 0);
            }
            else
            {
                // Any other TX power disables and empties the power-up list, so createData finds
                // no SelectedItem and skips power-up.
                this.comboBoxRGChannelsEditTXPowerUp.Enabled = false;
                this.comboBoxRGChannelsEditTXPowerUp.Items.Clear();
            }
        }

        /// <summary>
        /// frequencyTextBoxRGChannelsEditRXFrequency_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void frequencyTextBoxRGChannelsEditRXFrequency_Enter(object sender, EventArgs e)
        {
            // The warning fires when focus enters the box and checks the value already in it, such
            // as one loaded by Refresh. Empty text is not checked, matching the rule in
            // createData.
            string rxFrequency = frequencyTextBoxRGChannelsEditRXFrequency.Text;

            if (!string.IsNullOrEmpty(rxFrequency))
            {
                if (!YCE12Utility.CheckEXP25Band(rxFrequency))
                {
                    MessageBox.Show( YCE12Resources.Dialog00_24, YCE12Resources.Menu04_03_04
                        , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// frequencyTextBoxRGChannelsEditTXFrequency_Enterのイベントハンドラです。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void frequencyTextBoxRGChannelsEditTXFrequency_Enter(object sender, EventArgs e)
        {
            // Same entry check as the RX box, but for TX, where createData also accepts an empty
            // value.
            string txFrequency = frequencyTextBoxRGChannelsEditTXFrequency.Text;

            if (!string.IsNullOrEmpty(txFrequency))
            {
                if (!YCE12Utility.CheckEXP25Band(txFrequency))
                {
                    MessageBox.Show( YCE12Resources.Dialog00_24, YCE12Resources.Menu04_03_04
                        , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// タグデータの設定内容和得て妥当性を判断し、プリセットチャンネルを再計算します。
        /// </summary>
        private void adjustPresetLastChannels()
        {
            // The stored channel group is zero-based, so adding 1 gives 1 to 3. For example, a
            // stored 0 selects group 1 and its ChGroup1Enable flag. Other values skip the
            // last-channel reset, but presets are still reset below.
            int chgroup = (int)YCE12Utility.GetDataManager().GetData( DataManager.DataManagerID.UICChannelGroup ) + 1;
            switch ( chgroup )
            {
                case 1:
                    this.resetLastChannels( this._RGChannelData.ChGroup1Enable );
                    break;
                case 2:
                    this.resetLastChannels( this._RGChannelData.ChGroup2Enable );
                    break;
                case 3:
                    this.resetLastChannels( this._RGChannelData.ChGroup3Enable );
                    break;
            }

            this.resetPresetChannels();
        }

        /// <summary>
        /// Only acts when the record is disabled for the current group. Values of 168 or less are
        /// never touched.
        /// </summary>
        private void resetLastChannels ( bool groupEnableBit )
        {
            DataManager dm = YCE12Utility.GetDataManager();

            int lastChannel = (int)dm.GetData( DataManager.DataManagerID.LastChannel );
            int lastMarineChannel = (int)dm.GetData( DataManager.DataManagerID.MarineEXPChannel );

            if ( !groupEnableBit )
            {
                // Only values above 168 can refer to this kind of record. The remainder after
                // dividing by 168 is matched against Index+1. For example, with Index 4, 173 % 168
                // = 5 = 4+1, so the value is replaced. The modulo is taken on a local copy, and
                // the stored value changes only on a match.
                if ( lastChannel > 168 )
                {
                    lastChannel %= 168;
                    if ( lastChannel == ( this._RGChannelData.Index + 1 ) )
                    {
                        // A matching last channel is replaced with the value of GetDistressChannel
                        // plus one. The marine value below uses the same rule and the same
                        // replacement.
                        dm.SetData( DataManager.DataManagerID.LastChannel , YCE12Utility.GetDistressChannel() + 1 );
                    }
                }
                if ( lastMarineChannel > 168 )
                {
                    lastMarineChannel %= 168;
                    if ( lastMarineChannel == ( this._RGChannelData.Index + 1 ) )
                    {
                        dm.SetData( DataManager.DataManagerID.MarineEXPChannel , YCE12Utility.GetDistressChannel() + 1 );
                    }
                }

            }
        }

        /// <summary>
        /// Checks every preset slot of each group this record is now disabled for. That means ten
        /// slots for group 1, and ten plus the group's last-preset entry for groups 2 and 3. Each
        /// value is collected with its DataManager ID so a match can be written back to the right
        /// setting.
        /// </summary>
        private void resetPresetChannels ()
        {
            DataManager dm = YCE12Utility.GetDataManager();

            List<KeyValuePair<int , DataManager.DataManagerID>> presetChannels = new List<KeyValuePair<int , DataManager.DataManagerID>>();

            if ( !this._RGChannelData.ChGroup1Enable )
            {
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG1PresetCH1 ),DataManager.DataManagerID.CHG1PresetCH1 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG1PresetCH2 ),DataManager.DataManagerID.CHG1PresetCH2 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG1PresetCH3 ),DataManager.DataManagerID.CHG1PresetCH3 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG1PresetCH4 ),DataManager.DataManagerID.CHG1PresetCH4 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG1PresetCH5 ),DataManager.DataManagerID.CHG1PresetCH5 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG1PresetCH6 ),DataManager.DataManagerID.CHG1PresetCH6 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG1PresetCH7 ),DataManager.DataManagerID.CHG1PresetCH7 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG1PresetCH8 ),DataManager.DataManagerID.CHG1PresetCH8 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG1PresetCH9 ),DataManager.DataManagerID.CHG1PresetCH9 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG1PresetCH10 ),DataManager.DataManagerID.CHG1PresetCH10 ) );
            }

            if ( !this._RGChannelData.ChGroup2Enable )
            {
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG2PresetCH1 ),DataManager.DataManagerID.CHG2PresetCH1 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG2PresetCH2 ),DataManager.DataManagerID.CHG2PresetCH2 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG2PresetCH3 ),DataManager.DataManagerID.CHG2PresetCH3 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG2PresetCH4 ),DataManager.DataManagerID.CHG2PresetCH4 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG2PresetCH5 ),DataManager.DataManagerID.CHG2PresetCH5 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG2PresetCH6 ),DataManager.DataManagerID.CHG2PresetCH6 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG2PresetCH7 ),DataManager.DataManagerID.CHG2PresetCH7 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG2PresetCH8 ),DataManager.DataManagerID.CHG2PresetCH8 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG2PresetCH9 ),DataManager.DataManagerID.CHG2PresetCH9 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG2PresetCH10 ),DataManager.DataManagerID.CHG2PresetCH10 ) );
                presetChannels.Add( new KeyValuePair<int , DataManager.DataManagerID>( ( int ) dm.GetData( DataManager.DataManagerID.LastPresetCHGroup2 ) , DataManager.DataManagerID.LastPresetCHGroup2 ) );
            }

            if ( !this._RGChannelData.ChGroup3Enable )
            {
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG3PresetCH1 ),DataManager.DataManagerID.CHG3PresetCH1 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG3PresetCH2 ),DataManager.DataManagerID.CHG3PresetCH2 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG3PresetCH3 ),DataManager.DataManagerID.CHG3PresetCH3 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG3PresetCH4 ),DataManager.DataManagerID.CHG3PresetCH4 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG3PresetCH5 ),DataManager.DataManagerID.CHG3PresetCH5 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG3PresetCH6 ),DataManager.DataManagerID.CHG3PresetCH6 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG3PresetCH7 ),DataManager.DataManagerID.CHG3PresetCH7 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG3PresetCH8 ),DataManager.DataManagerID.CHG3PresetCH8 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG3PresetCH9 ),DataManager.DataManagerID.CHG3PresetCH9 ) );
                presetChannels.Add( new KeyValuePair<int,DataManager.DataManagerID>( (int)dm.GetData( DataManager.DataManagerID.CHG3PresetCH10 ),DataManager.DataManagerID.CHG3PresetCH10 ) );
                presetChannels.Add( new KeyValuePair<int , DataManager.DataManagerID>( ( int ) dm.GetData( DataManager.DataManagerID.LastPresetCHGroup3 ) , DataManager.DataManagerID.LastPresetCHGroup3 ) );
            }

            // A slot is cleared when it is above 168 and its remainder after dividing by 168
            // equals Index+1, using the same test as resetLastChannels. A matching slot is
            // overwritten with 255. Slots in enabled groups are not collected, so they are never
            // changed.
            foreach ( KeyValuePair<int , DataManager.DataManagerID> pair in presetChannels )
            {
                if ( pair.Key > 168 && ( pair.Key % 168 ) == ( this._RGChannelData.Index + 1 ) )
                {
                    dm.SetData( pair.Value , 255 );
                }
            }
        }
    }
}
