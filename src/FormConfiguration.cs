/*
 * Binds the radio's settings (display, beep, LED, timer and soft-key group choices) to drop-down
 * lists and writes each user pick straight into the shared DataManager returned by
 * YCE12Utility.GetDataManager, then runs partial or factory resets. The _Initializing flag is set
 * while lists are bound or reloaded, so that selection events raised by the code itself are not
 * written back as user edits. Refresh reloads every list from the current DataManager and is also
 * called after a reset swaps in a new one. A reset can read the radio first to learn its region,
 * then builds a new DataManager from a region default image and a per-mode byte mask. When the
 * data is not being transferred from a radio it stops there; otherwise it writes the result back
 * to the radio.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    public partial class FormConfiguration : Form, IFormBase
    {
        /// <summary>
        /// Guard shared by every SelectedIndexChanged handler: while true, handlers return at once,
        /// so binding a DataSource or assigning SelectedValue from code does not call
        /// DataManager.SetData. It must be cleared again after each bulk update, or user picks
        /// would silently stop being saved.
        /// </summary>
        private bool _Initializing = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormConfiguration()
        {
            // Raised before InitializeComponent, because InitializeComponent attaches the
            // SelectedIndexChanged handlers and the DataSource assignments below make the combo
            // boxes select their first item and fire those handlers.
            _Initializing = true;

            // Creates the controls and attaches their Enter, Click and SelectedIndexChanged
            // handlers; the lists stay empty until the bindings below.
            InitializeComponent();

            // Dimmer
            this.comboBoxConfigurationDimmer.DisplayMember = "Value";
            // ValueMember "Key" makes SelectedValue return each entry's key, which is the int the
            // handlers unbox and store; DisplayMember "Value" shows the entry's text.
            this.comboBoxConfigurationDimmer.ValueMember = "Key";
            // A BindingSource wraps the table so a key/value collection can serve as a DataSource;
            // a bare key/value collection is not itself a list the combo box can bind.
            this.comboBoxConfigurationDimmer.DataSource =
                new BindingSource(YCE12Utility.Dimmer, null);

            // Lamp
            this.comboBoxConfigurationLamp.DisplayMember = "Value";
            // Same Key/Value binding as Dimmer; the stored setting is the selected key, not the
            // shown text.
            this.comboBoxConfigurationLamp.ValueMember = "Key";
            this.comboBoxConfigurationLamp.DataSource =
                new BindingSource(YCE12Utility.Lamp, null);

            // Contrast
            this.comboBoxConfigurationContrast.DisplayMember = "Value";
            // Same Key/Value binding; Refresh later selects the entry whose key equals the stored
            // Contrast value.
            this.comboBoxConfigurationContrast.ValueMember = "Key";
            this.comboBoxConfigurationContrast.DataSource =
                new BindingSource(YCE12Utility.Contrast, null);

            // KeyBeep
            this.comboBoxConfigurationKeyBeep.DisplayMember = "Value";
            // Same Key/Value binding for KeyBeep.
            this.comboBoxConfigurationKeyBeep.ValueMember = "Key";
            this.comboBoxConfigurationKeyBeep.DataSource =
                new BindingSource(YCE12Utility.KeyBeep, null);

            // BatterySave
            this.comboBoxConfigurationBatterySave.DisplayMember = "Value";
            // Same Key/Value binding for BatterySave.
            this.comboBoxConfigurationBatterySave.ValueMember = "Key";
            this.comboBoxConfigurationBatterySave.DataSource =
                new BindingSource(YCE12Utility.BatterySave, null);

            // EmergencyLED
            this.comboBoxConfigurationEmergencyLED.DisplayMember = "Value";
            // Same Key/Value binding for EmergencyLED.
            this.comboBoxConfigurationEmergencyLED.ValueMember = "Key";
            this.comboBoxConfigurationEmergencyLED.DataSource =
                new BindingSource(YCE12Utility.EmergencyLED, null);

            // WaterHazardLED
            this.comboBoxConfigurationWaterHazardLED.DisplayMember = "Value";
            // Same Key/Value binding for WaterHazardLED.
            this.comboBoxConfigurationWaterHazardLED.ValueMember = "Key";
            this.comboBoxConfigurationWaterHazardLED.DataSource =
                new BindingSource(YCE12Utility.WaterHazardLED, null);

            // KeyTimer
            this.comboBoxConfigurationKeyTimer.DisplayMember = "Value";
            // Same Key/Value binding for KeyTimer; the twelve soft-key lists are bound separately
            // by setSoftKeyValues because their text depends on the stored MultiWatch setting.
            this.comboBoxConfigurationKeyTimer.ValueMember = "Key";
           this.comboBoxConfigurationKeyTimer.DataSource =
                new BindingSource(YCE12Utility.KeyTimer, null);

            // SofKey
            this.setSoftKeyValues();
            // Cleared only after every list is bound, so from here on a selection change is
            // treated as a user edit and written to the DataManager.
            _Initializing = false;
        }

        /// <summary>
        /// ソフトキーの表示文字を設定
        /// </summary>
        private void setSoftKeyValues()
        {
            // Reads the MultiWatch setting from whichever DataManager is current when the method
            // runs, so calling it again after a change picks up the new text.
            DataManager dataManager = YCE12Utility.GetDataManager();

            // SoftKeyのデータ作成
            string Dual_Triple = YCE12Utility.SoftKey[YCE12Utility.SOFTKEY_MULTIWATCH_VALUE];
            // The stored MultiWatch value is used as an index into the MultiWatch display table,
            // and that entry is compared with MultiWatchDual.
            int curIndex = (int)dataManager.GetData(DataManager.DataManagerID.MultiWatch);
            // Only the exact MultiWatchDual entry selects the dual text; any other stored value
            // falls to the triple text below.
            if (YCE12Utility.MultiWatch[curIndex].Equals(YCE12Utility.MultiWatchDual))
            {
                // Fills the format placeholder of the MultiWatch soft-key template with the dual
                // text; the template in YCE12Utility.SoftKey itself is left untouched.
                Dual_Triple = string.Format(Dual_Triple, YCE12Utility.SOFTKEY_DUAL);
            }
            else
            {
                // Triple text is the fallback for every MultiWatch value that is not the dual
                // entry.
                Dual_Triple = string.Format(Dual_Triple, YCE12Utility.SOFTKEY_TRIPLE);
            }

            // A fresh table is built on each call so the shared SoftKey table keeps its template
            // and the formatted text reflects the current MultiWatch value.
            Dictionary<int, string> SoftKey = new Dictionary<int, string>();
            // Copies every SoftKey entry in enumeration order with the same int key, so stored
            // soft-key values still match list keys.
            foreach (KeyValuePair<int, string> pair in YCE12Utility.SoftKey)
            {
                // Only the MultiWatch entry is swapped; its key is kept, so a soft key stored as
                // MultiWatch stays selected when the text changes between dual and triple.
                if (pair.Key == YCE12Utility.SOFTKEY_MULTIWATCH_VALUE)
                {
                    // Adds the formatted text under the original key; each key appears once in the
                    // source, so Add meets no duplicate.
                    SoftKey.Add(YCE12Utility.SOFTKEY_MULTIWATCH_VALUE, Dual_Triple);
                }
                else
                {
                    // Every other entry is copied as is.
                    SoftKey.Add(pair.Key, pair.Value);
                }
            }

            // Key Group 1-1
            this.comboBoxConfigurationKeyGroup1_1.DisplayMember = "Value";
            // Same Key/Value scheme as the setting lists: SelectedValue returns the soft-key id
            // that is stored in SoftKeyGroup1_1.
            this.comboBoxConfigurationKeyGroup1_1.ValueMember = "Key";
            // Each combo box gets its own BindingSource over the same table; sharing one
            // BindingSource would share its current position, so choosing a key in one slot would
            // move all twelve slots together.
            this.comboBoxConfigurationKeyGroup1_1.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 1-2
            this.comboBoxConfigurationKeyGroup1_2.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup1_2.ValueMember = "Key";
            // Own BindingSource per slot, for the same reason as slot 1-1.
            this.comboBoxConfigurationKeyGroup1_2.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 1-3
            this.comboBoxConfigurationKeyGroup1_3.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup1_3.ValueMember = "Key";
            // Own BindingSource for slot 1-3.
            this.comboBoxConfigurationKeyGroup1_3.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 2-1
            this.comboBoxConfigurationKeyGroup2_1.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup2_1.ValueMember = "Key";
            // Group 2 slots repeat the same table with their own BindingSource instances.
            this.comboBoxConfigurationKeyGroup2_1.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 2-2
            this.comboBoxConfigurationKeyGroup2_2.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup2_2.ValueMember = "Key";
            this.comboBoxConfigurationKeyGroup2_2.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 2-3
            this.comboBoxConfigurationKeyGroup2_3.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup2_3.ValueMember = "Key";
            // Own BindingSource for slot 2-3.
            this.comboBoxConfigurationKeyGroup2_3.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 3-1
            this.comboBoxConfigurationKeyGroup3_1.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup3_1.ValueMember = "Key";
            // Group 3 slots bind the same way.
            this.comboBoxConfigurationKeyGroup3_1.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 3-2
            this.comboBoxConfigurationKeyGroup3_2.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup3_2.ValueMember = "Key";
            this.comboBoxConfigurationKeyGroup3_2.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 3-3
            this.comboBoxConfigurationKeyGroup3_3.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup3_3.ValueMember = "Key";
            // Own BindingSource for slot 3-3.
            this.comboBoxConfigurationKeyGroup3_3.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 4-1
            this.comboBoxConfigurationKeyGroup4_1.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup4_1.ValueMember = "Key";
            // Group 4 slots bind the same way.
            this.comboBoxConfigurationKeyGroup4_1.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 4-2
            this.comboBoxConfigurationKeyGroup4_2.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup4_2.ValueMember = "Key";
            this.comboBoxConfigurationKeyGroup4_2.DataSource =
                new BindingSource(SoftKey, null);

            // Key Group 4-3
            this.comboBoxConfigurationKeyGroup4_3.DisplayMember = "Value";
            this.comboBoxConfigurationKeyGroup4_3.ValueMember = "Key";
            // Last of the twelve slots; rebinding here during Refresh replaces each slot's
            // previous BindingSource.
            this.comboBoxConfigurationKeyGroup4_3.DataSource =
                new BindingSource(SoftKey, null);
        }

        #region IFormBase メンバ

        /// <summary>
        /// Refresh
        /// </summary>
        public override void Refresh()
        {
            // Suppresses the handlers for the whole reload, since rebinding and assigning
            // SelectedValue both raise SelectedIndexChanged; without it each assignment would
            // write the same value back and could run setLastSoftKeyGroup mid-reload.
            this._Initializing = true;

            // ソフトキーの表示文字を設定
            this.setSoftKeyValues();

            // DataManagerを取得
            DataManager dataManager = YCE12Utility.GetDataManager();

            // Dimmer
            this.comboBoxConfigurationDimmer.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.Dimmer);

            // Lamp
            this.comboBoxConfigurationLamp.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.Lamp);

            // Contrast
            this.comboBoxConfigurationContrast.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.Contrast);

            // KeyBeep
            this.comboBoxConfigurationKeyBeep.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.KeyBeep);

            // BatterySave
            this.comboBoxConfigurationBatterySave.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.BatterySave);

            // EmergencyLED
            this.comboBoxConfigurationEmergencyLED.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.EmergencyLED);

            // WaterHazardLED
            this.comboBoxConfigurationWaterHazardLED.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.WaterHazardLED);

            // KeyTimer
            this.comboBoxConfigurationKeyTimer.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.KeyTimer);

            // SoftKey Group 1-1
            this.comboBoxConfigurationKeyGroup1_1.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_1);

            // SoftKey Group 1-2
            this.comboBoxConfigurationKeyGroup1_2.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_2);

            // SoftKey Group 1-3
            this.comboBoxConfigurationKeyGroup1_3.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_3);

            // SoftKey Group 2-1
            this.comboBoxConfigurationKeyGroup2_1.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_1);

            // SoftKey Group 2-2
            this.comboBoxConfigurationKeyGroup2_2.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_2);

            // SoftKey Group 2-3
            this.comboBoxConfigurationKeyGroup2_3.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_3);

            // SoftKey Group 3-1
            this.comboBoxConfigurationKeyGroup3_1.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup3_1);

            // SoftKey Group 3-2
            this.comboBoxConfigurationKeyGroup3_2.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup3_2);

            // SoftKey Group 3-3
            this.comboBoxConfigurationKeyGroup3_3.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup3_3);

            // SoftKey Group 4-1
            this.comboBoxConfigurationKeyGroup4_1.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup4_1);

            // SoftKey Group 4-2
            this.comboBoxConfigurationKeyGroup4_2.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup4_2);

            // SoftKey Group 4-3
            this.comboBoxConfigurationKeyGroup4_3.SelectedValue
                = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup4_3);

            // Cleared only after all twenty lists show the stored values, so the next selection
            // change comes from the user.
            _Initializing = false;
            // Lets Control.Refresh repaint the form after the values are loaded.
            base.Refresh();
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="errMessage">出力エラー</param>
        /// <returns></returns>
        public bool CheckData(out string errMessage)
        {
            // Nothing on this page needs validation: each pick is written immediately and the
            // lists only offer known keys, so the check always passes with no message.
            errMessage = null;
            // Always reports success.
            return true;
        }

        /// <summary>
        /// Activate Form
        /// </summary>
        public void ActivateForm()
        {
            // Puts input focus on the form when it is shown.
            this.Focus();
        }

        #endregion

        #region Control関係

        /// <summary>
        /// Dimmer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationDimmer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection changes raised while lists are being bound or reloaded.
            if (_Initializing == true)
            {
                return;
            }
            // Fetched on each event because a reset can replace the shared DataManager while the
            // form stays open.
            DataManager dataManager = YCE12Utility.GetDataManager();

            // The handler is attached only to comboBoxConfigurationDimmer, so sender is that combo
            // box.
            ComboBox comboBox = sender as ComboBox;
            // With no item selected SelectedValue has no key to unbox, so the cast below would
            // fail; an index of -1, for example when a list is emptied, is skipped without
            // writing.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // Unboxes the selected entry's int key, which is the value stored for the setting.
            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.Dimmer, dataSrc);
        }

        /// <summary>
        /// Lamp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationLamp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised while the lists are filled from code.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            // Attached only to the Lamp combo box, so sender is that control.
            ComboBox comboBox = sender as ComboBox;
            // Skips the write when nothing is selected, since there is no key to unbox.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // Unboxes the selected Lamp key for storage.
            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.Lamp, dataSrc);
        }

        /// <summary>
        /// Contrast
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationContrast_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            // No write when nothing is selected.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // Unboxes the selected Contrast key for storage.
            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.Contrast, dataSrc);
        }

        /// <summary>
        /// KeyBeep
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyBeep_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            // No write when nothing is selected.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // Unboxes the selected KeyBeep key.
            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.KeyBeep, dataSrc);
        }

        /// <summary>
        /// BatterySave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationBatterySave_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            // No write when nothing is selected.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // Unboxes the selected BatterySave key.
            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.BatterySave, dataSrc);
        }

        /// <summary>
        /// EmergencyLED
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationEmergencyLED_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            // No write when nothing is selected.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // Unboxes the selected EmergencyLED key.
            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.EmergencyLED, dataSrc);
        }

        /// <summary>
        /// WaterHazardLED
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationWaterHazardLED_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            // No write when nothing is selected.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // Unboxes the selected WaterHazardLED key.
            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.WaterHazardLED, dataSrc);
        }

        /// <summary>
        /// KeyTimer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            // No write when nothing is selected.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // Unboxes the selected KeyTimer key.
            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.KeyTimer, dataSrc);
        }

        /// <summary>
        /// SoftKey Group 1-1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup1_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Soft-key handlers follow the same guard, selection check and store steps as the
            // setting handlers, then run an extra group check.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            // The key is a soft-key id from the SoftKey table, unchanged by the dual or triple
            // text swap.
            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup1_1, dataSrc);

            // Runs after SetData because setLastSoftKeyGroup reads the stored slot values; called
            // first it would judge the group on the old value.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 1-2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup1_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh, so setLastSoftKeyGroup is not run
            // by a reload.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup1_2, dataSrc);

            // Rechecks the last soft-key group now that slot 1-2 is stored.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 1-3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup1_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup1_3, dataSrc);

            // Rechecks the last soft-key group after storing slot 1-3.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 2-1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup2_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup2_1, dataSrc);

            // Rechecks the last soft-key group after storing slot 2-1; the check looks at
            // whichever group is recorded as last, not necessarily group 2.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 2-2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup2_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup2_2, dataSrc);

            // Rechecks the last soft-key group after storing slot 2-2.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 2-3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup2_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup2_3, dataSrc);

            // Rechecks the last soft-key group after storing slot 2-3.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 3-1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup3_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup3_1, dataSrc);

            // Rechecks the last soft-key group after storing slot 3-1.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 3-2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup3_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup3_2, dataSrc);

            // Rechecks the last soft-key group after storing slot 3-2.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 3-3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup3_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup3_3, dataSrc);

            // Rechecks the last soft-key group after storing slot 3-3.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 4-1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup4_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup4_1, dataSrc);

            // Rechecks the last soft-key group after storing slot 4-1.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 4-2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup4_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup4_2, dataSrc);

            // Rechecks the last soft-key group after storing slot 4-2.
            this.setLastSoftKeyGroup();
        }

        /// <summary>
        /// SoftKey Group 4-3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup4_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes raised during binding or Refresh.
            if (_Initializing == true)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }

            int dataSrc = (int)comboBox.SelectedValue;

            // データ変更
            dataManager.SetData(DataManager.DataManagerID.SoftKeyGroup4_3, dataSrc);

            // Rechecks the last soft-key group after storing slot 4-3.
            this.setLastSoftKeyGroup();
        }

        #region ステータスバー変更

        /// <summary>
        /// Dimmer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationDimmer_Enter(object sender, EventArgs e)
        {
            // Every drop-down on this page shows the same status text, Status03, when it gains
            // focus.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// Lamp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationLamp_Enter(object sender, EventArgs e)
        {
            // Same shared status text as the other lists.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// Contrast
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationContrast_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// KeyBeep
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyBeep_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// BatterySave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationBatterySave_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// EmergencyLED
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationEmergencyLED_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// WaterHazardLED
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationWaterHazardLED_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// KeyTimer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyTimer_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 1-1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup1_1_Enter(object sender, EventArgs e)
        {
            // Soft-key slots use the same status text as the setting lists.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 1-2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup1_2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 1-3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup1_3_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 2-1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup2_1_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 2-2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup2_2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 2-3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup2_3_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 3-1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup3_1_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 3-2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup3_2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 3-3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup3_3_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 4-1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup4_1_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 4-2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup4_2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// SoftKey Group 4-3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxConfigurationKeyGroup4_3_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// Reset DSC / GM Setup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConfigurationResetDSCGMSetup_Enter(object sender, EventArgs e)
        {
            // Each reset button shows its own status text on focus, unlike the lists, which share
            // one.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status60);
        }

        /// <summary>
        /// Reset CH Setup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConfigurationResetCHSetup_Enter(object sender, EventArgs e)
        {
            // Status text for the CH Setup reset button.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status61);
        }

        /// <summary>
        /// Reset Waypoint / GPS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConfigurationResetWaypointGPS_Enter(object sender, EventArgs e)
        {
            // Status text for the Waypoint / GPS reset button.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status62);
        }

        /// <summary>
        /// Reset Configuration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConfigurationResetConfiguration_Enter(object sender, EventArgs e)
        {
            // Status text for the Configuration reset button.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status63);
        }

        /// <summary>
        /// Reset Factory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConfigurationResetFactory_Enter(object sender, EventArgs e)
        {
            // Status text for the Factory reset button.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status15);
        }
        #endregion

        #region Reset
        /// <summary>
        /// Reset DSC / GM Setup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConfigurationResetDSCGMSetup_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes on the warning dialog starts the reset; No or closing the box
            // leaves all data untouched.
            if (MessageBox.Show(YCE12Resources.Dialog02_15, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The mode picks both the byte mask used to rebuild data and the mode later used
                // to write to the radio.
                this.reset(YCE12Utility.RESET_MODE.DSC_GMSETUP);
            }
        }

        /// <summary>
        /// Reset CH Setup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConfigurationResetCHSetup_Click(object sender, EventArgs e)
        {
            // Confirms before a CH Setup reset.
            if (MessageBox.Show(YCE12Resources.Dialog02_16, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                this.reset(YCE12Utility.RESET_MODE.CHSETUP);
            }
        }

        /// <summary>
        /// Reset Waypoint / GPS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConfigurationResetWaypointGPS_Click(object sender, EventArgs e)
        {
            // Confirms before a Waypoint / GPS reset.
            if (MessageBox.Show(YCE12Resources.Dialog02_17, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                this.reset(YCE12Utility.RESET_MODE.WAYPOINT_GPS);
            }
        }

        /// <summary>
        /// Reset Configuration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConfigurationResetConfiguration_Click(object sender, EventArgs e)
        {
            // Confirms before a Configuration reset.
            if (MessageBox.Show(YCE12Resources.Dialog02_18, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                this.reset(YCE12Utility.RESET_MODE.CONFIGURATION);
            }
        }

        /// <summary>
        /// Reset Factory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConfigurationResetFactory_Click(object sender, EventArgs e)
        {
            // Confirms before a factory reset, the only mode that also starts log erasing
            // afterwards.
            if (MessageBox.Show(YCE12Resources.Dialog02_10, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                this.reset(YCE12Utility.RESET_MODE.FACTORY);
            }
        }
        #endregion

        #endregion

        #region Method

        /// <summary>
        /// Key Group 1、2、3、4の1,2,3のうち全部がNoneになったら、
        /// Last Soft Key GroupをNoneにします。
        /// </summary>
        private void setLastSoftKeyGroup()
        {
            // Reads the stored LastSoftKeyGroup index, which is looked up in the LastSoftKeyGroup
            // display table to find which group it names.
            DataManager dataManager = YCE12Utility.GetDataManager();
            // The stored value is unboxed to int and used as an index into
            // YCE12Utility.LastSoftKeyGroup below.
            int lastSoftKeyGroupIndex = (int)dataManager.GetData(DataManager.DataManagerID.LastSoftKeyGroup);

            // Placeholders for the three slot values of the chosen group; each branch that
            // continues overwrites all three.
            int group1 = -1;
            int group2 = -1;
            int group3 = -1;

            // Chooses the three slots of the group recorded as last, whichever slot the user just
            // changed; for example, with group 2 recorded, editing slot 1-1 still examines slots
            // 2-1, 2-2 and 2-3.
            if (YCE12Utility.LastSoftKeyGroup[lastSoftKeyGroupIndex].Equals(YCE12Utility.LASTSOFTKEYGROUP_GROUP1))
            {
                // Key Group1が変更中なら、Key Group1を変更
                group1 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_1);
                // Group 1's second and third slots.
                group2 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_2);
                group3 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup1_3);
            }
            else if (YCE12Utility.LastSoftKeyGroup[lastSoftKeyGroupIndex].Equals(YCE12Utility.LASTSOFTKEYGROUP_GROUP2))
            {
                // Key Group2が変更中なら、Key Group2を変更
                group1 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_1);
                // Group 2's second and third slots.
                group2 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_2);
                group3 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup2_3);
            }
            else if (YCE12Utility.LastSoftKeyGroup[lastSoftKeyGroupIndex].Equals(YCE12Utility.LASTSOFTKEYGROUP_GROUP3))
            {
                // Key Group3が変更中なら、Key Group3を変更
                group1 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup3_1);
                // Group 3's second and third slots.
                group2 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup3_2);
                group3 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup3_3);
            }
            else if (YCE12Utility.LastSoftKeyGroup[lastSoftKeyGroupIndex].Equals(YCE12Utility.LASTSOFTKEYGROUP_GROUP4))
            {
                // Key Group4が変更中なら、Key Group4を変更
                group1 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup4_1);
                // Group 4's second and third slots.
                group2 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup4_2);
                group3 = (int)dataManager.GetData(DataManager.DataManagerID.SoftKeyGroup4_3);
            }
            else
            {
                // Noneなら無視
                return;
            }

            // Each slot value is looked up in the SoftKey table and compared with the SOFTKEY_NON
            // text; the first slot holding any other key ends the check with no change.
            if (!(YCE12Utility.SoftKey[group1].Equals(YCE12Utility.SOFTKEY_NON)))
            {
                // Noneでないなら無視
                return;
            }
            // The second slot must also be the none entry for the check to go on.
            if (!(YCE12Utility.SoftKey[group2].Equals(YCE12Utility.SOFTKEY_NON)))
            {
                // Noneでないなら無視
                return;
            }
            // Only when all three slots are the none entry does it fall through to the write
            // below; for example, slots 3-1 to 3-3 all none while group 3 is recorded clears the
            // record, but one real key in 3-2 keeps it.
            if (!(YCE12Utility.SoftKey[group3].Equals(YCE12Utility.SOFTKEY_NON)))
            {
                // Noneでないなら無視
                return;
            }

            // 全部がNoneならLast Soft Key GroupをNoneにする
            dataManager.SetData(DataManager.DataManagerID.LastSoftKeyGroup, 0);
        }

        /// <summary>
        /// リセット
        /// </summary>
        /// <param name="mode">モード</param>
        private void reset(YCE12Utility.RESET_MODE mode)
        {
            // Starts as OK so the no-transfer path, which never opens a read dialog, still passes
            // the result check below.
            DialogResult result = DialogResult.OK;

            // True means the radio is read before the reset and the result is written back to it
            // afterwards; false means only the data held in this program is reset.
            bool completeTransfer = true;

            // The registry COM port decides whether a radio transfer is possible at all.
            string comPort = (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.COMPort);
            // With no port configured there is nothing to read from or write to.
            if (string.IsNullOrEmpty(comPort))
            {
                // Yes continues with a local-only reset; No cancels before any data changes.
                if (MessageBox.Show(YCE12Resources.Dialog02_14, YCE12Resources.CaptionReset, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    completeTransfer = false;
                }
                else
                {
                    // Cancelling here leaves the DataManager and the radio untouched.
                    return;
                }
            }

            // Defaults to the current destination; a successful radio read can replace it with the
            // radio's region.
            string destination = YCE12Utility.GetDataManager().CurrentDestination;

            // Transfer path: the reset proceeds only if the radio read ends with OK and the region
            // is accepted.
            if (completeTransfer == true)
            {
                // Pessimistic default so that a failed Init or a cancelled dialog stops the reset
                // at the result check.
                result = DialogResult.No;
                // Reads with ReadMode.Reset into the given DataManager; the using block disposes
                // the dialog however the read ends.
                using (FormReadFromRadio frmReadFromRadio
                        = new FormReadFromRadio(YCE12Utility.ReadMode.Reset, YCE12Utility.GetDataManager()))
                {
                    // Init(false) must succeed before the dialog is shown; on failure a warning is
                    // shown and result stays No.
                    if (frmReadFromRadio.Init(false))
                    {
                        // Any result other than OK, such as a cancelled read, ends the reset at
                        // the check below.
                        result = frmReadFromRadio.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            // Takes the DataManager the read produced, to learn the radio's region
                            // code and startup mode.
                            DataManager dataManager = frmReadFromRadio.GetDataManager();
                            // The region code chooses which default image resetDataManager loads.
                            int regionCode = (int)dataManager.GetData(DataManager.DataManagerID.Region);

                            // In YCE12 startup mode the region must match an entry of
                            // IniFileInfoList; other modes resolve it through the Region
                            // definitions below.
                            if (dataManager.StartupMode == YCE12Utility.StartupMode.YCE12)
                            {
                                // 仕向けのコードチェック
                                bool isDefined = true;
                                // Searches the list in order and stops at the first entry whose
                                // region code matches, taking its region name as destination.
                                foreach (YCE12Utility.IniFileInfo iniFileInfo in YCE12Utility.IniFileInfoList)
                                {
                                    if (regionCode == iniFileInfo._regionCode)
                                    {
                                        // isDefined stays true only when no entry matches, so
                                        // after the loop true means the region code is unknown.
                                        isDefined = false;
                                        // The matched region name replaces the current destination
                                        // and selects the default image to load.
                                        destination = iniFileInfo._regionName;
                                        break;
                                    }
                                }

                                // An unmatched region code in YCE12 mode aborts the reset after
                                // the warning.
                                if (isDefined == true)
                                {
                                    // Warns that the radio's region code is not recognised.
                                    MessageBox.Show(YCE12Resources.Dialog00_31, YCE12Resources.CaptionReadFromRadio,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                    // The form is disposed early after an unknown region, and
                                    // result is set to No, so the reset stops below.
                                    frmReadFromRadio.Dispose();
                                    // Forces the result check below to stop the reset.
                                    result = DialogResult.No;
                                }
                            }
                            else if (YCE12Utility.Region.IsDefined(typeof(YCE12Utility.Region), regionCode))
                            {
                                // 仕向けのコードチェック
                                destination = YCE12Utility.Region.GetName(typeof(YCE12Utility.Region), regionCode);
                            }
                        }
                    }
                    else
                    {
                        // Shown when the read dialog cannot be initialised; result is still No, so
                        // the reset stops.
                        MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionProgramToRadio
                                                , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                // Local-only path keeps the current destination.
                destination = YCE12Utility.GetDataManager().CurrentDestination;
            }

            // Reached with OK only after a successful read with a known region, or on the
            // local-only path.
            if (result != DialogResult.OK)
            {
                // No data has been changed when the method returns here.
                return;
            }
            // Rebuilds and installs the new DataManager; false means an error was already shown
            // and the old data is kept.
            bool completeReset = this.resetDataManager(mode, destination);
            // Local-only path ends here with an information message, whether or not
            // resetDataManager succeeded; nothing is written to a radio.
            if (completeTransfer == false)
            {
                MessageBox.Show
                (
                    YCE12Resources.Dialog00_25,
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );

                // Skips the radio write because no COM port is configured.
                return;
            }

            // Writes to the radio only if the new data was installed.
            if (completeReset)
            {
                // The write skips its startup step for every mode except FACTORY.
                bool skipStartup = true;
                if (mode == YCE12Utility.RESET_MODE.FACTORY)
                {
                    // Factory reset is the only mode passed with skipStartup false.
                    skipStartup = false;
                }

                // Defaults to ResetFactory; the switch below maps each reset mode to its write
                // mode, for example CHSETUP to ResetCHSetup.
                YCE12Utility.WriteMode writeMode = YCE12Utility.WriteMode.ResetFactory;
                switch (mode)
                {
                    // DSC / GM reset writes with ResetDSCGMSetup.
                    case YCE12Utility.RESET_MODE.DSC_GMSETUP:
                        writeMode = YCE12Utility.WriteMode.ResetDSCGMSetup;
                        break;
                    // CH Setup reset writes with ResetCHSetup.
                    case YCE12Utility.RESET_MODE.CHSETUP:
                        writeMode = YCE12Utility.WriteMode.ResetCHSetup;
                        break;
                    // Waypoint / GPS reset writes with ResetWaypointGPSSetup.
                    case YCE12Utility.RESET_MODE.WAYPOINT_GPS:
                        writeMode = YCE12Utility.WriteMode.ResetWaypointGPSSetup;
                        break;
                    // Configuration reset writes with ResetConfiguration.
                    case YCE12Utility.RESET_MODE.CONFIGURATION:
                        writeMode = YCE12Utility.WriteMode.ResetConfiguration;
                        break;
                    // Factory reset keeps ResetFactory.
                    case YCE12Utility.RESET_MODE.FACTORY:
                        writeMode = YCE12Utility.WriteMode.ResetFactory;
                        break;
                }

                // Writes the freshly installed DataManager to the radio in the chosen mode; the
                // using block disposes the dialog afterwards.
                using (FormProgramToRadio frmProgramToRadio = new FormProgramToRadio(writeMode))
                {
                    // The dialog is shown only when Init succeeds; its result is not checked
                    // afterwards.
                    if (frmProgramToRadio.Init(false, skipStartup))
                    {
                        // Runs the write modally, blocking the rest of the reset until it closes.
                        frmProgramToRadio.ShowDialog();
                    }
                    else
                    {
                        // Same warning as a failed read setup; the new data stays installed
                        // locally.
                        MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionProgramToRadio
                                                , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // After a factory reset log erasing starts, whatever the outcome of the write
                // dialog.
                if (mode == YCE12Utility.RESET_MODE.FACTORY)
                {
                    // Log erasing is labelled with the reset caption and started with this form as
                    // its owner.
                    LogErase logErase = new LogErase(YCE12Resources.CaptionReset);
                    logErase.Start(this);
                }
            }
        }

        /// <summary>
        /// DataManagerをリセット
        /// </summary>
        /// <param name="mode">Reset Mode</param>
        /// <param name="destination">仕向け</param>
        /// <returns>成否</returns>
        private bool resetDataManager(YCE12Utility.RESET_MODE mode, string destination)
        {
            // The current DataManager supplies the model for the image lookup and the bytes kept
            // where the mask is zero.
            DataManager dataManager = YCE12Utility.GetDataManager();
            // Model and destination together choose the default image stream.
            int currentModel = dataManager.CurrentModel;

            // Declared outside the try so the stream can be read after the lookup succeeds.
            System.IO.Stream stream = null;
            try
            {
                // Any exception from the lookup is reported the same way as a missing stream.
                stream = YCE12Utility.GetIniFileStream(destination, currentModel);
            }
            catch
            {
                // Reports that the default image could not be loaded; the current data is kept.
                MessageBox.Show(YCE12Resources.Dialog00_05, YCE12Utility.CaptionStart
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A lookup that returns no stream is also treated as failure.
            if (stream == null)
            {
                MessageBox.Show(YCE12Resources.Dialog00_05, YCE12Utility.CaptionStart
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Reads the whole image into memory; it must hold at least MemoryMapSize bytes, since
            // the merge loop indexes it up to that size.
            byte[] source = new byte[stream.Length];
            stream.Read(source, 0, source.Length);
            // The stream is closed once its bytes are copied; only the array is used from here on.
            stream.Close();
            stream.Dispose();

            // The new DataManager takes the current startup mode, which also selects the YCE12 or
            // YCE15 mask below.
            DataManager tempDataManager = new DataManager((YCE12Utility.StartupMode)YCE12Utility.GetDataManager().StartupMode);
            // Per-address mask: a nonzero byte takes that address from the default image, a zero
            // byte keeps the current value.
            byte[] listResetFile = null;
            switch (mode)
            {
                // DSC / GM mask is shared by both startup modes.
                case YCE12Utility.RESET_MODE.DSC_GMSETUP:
                    listResetFile = YCE12Resources.DscGmSetupReset;
                    break;
                case YCE12Utility.RESET_MODE.CHSETUP:
                    // CH Setup has separate masks for YCE12 and YCE15; any other startup mode
                    // leaves the mask null and fails the check below.
                    if (tempDataManager.StartupMode == YCE12Utility.StartupMode.YCE12)
                    {
                        listResetFile = YCE12Resources.ChSetupReset;
                    }
                    else if (tempDataManager.StartupMode == YCE12Utility.StartupMode.YCE15)
                    {
                        listResetFile = YCE12Resources.ChSetupResetForYCE15;
                    }
                    break;
                // Waypoint / GPS mask is shared by both startup modes.
                case YCE12Utility.RESET_MODE.WAYPOINT_GPS:
                    listResetFile = YCE12Resources.WaypointGpsReset;
                    break;
                // Configuration mask is shared by both startup modes.
                case YCE12Utility.RESET_MODE.CONFIGURATION:
                    listResetFile = YCE12Resources.ConfigurationReset;
                    break;
                case YCE12Utility.RESET_MODE.FACTORY:
                    // Factory mask also depends on startup mode; a mode other than YCE12 or YCE15
                    // leaves it null.
                    if (tempDataManager.StartupMode == YCE12Utility.StartupMode.YCE12)
                    {
                        listResetFile = YCE12Resources.FactoryReset;
                    }
                    else if (tempDataManager.StartupMode == YCE12Utility.StartupMode.YCE15)
                    {
                        listResetFile = YCE12Resources.FactoryResetForYCE15;
                    }
                    break;
                default:
                    // An unknown reset mode has no mask and is rejected below.
                    listResetFile = null;
                    break;
            }

            // The mask must cover the memory map byte for byte; a missing mask or one of any other
            // length stops the reset before any data is changed.
            if (listResetFile == null || listResetFile.Length != YCE12Utility.MemoryMapSize)
            {
                MessageBox.Show(YCE12Resources.Dialog00_16, YCE12Utility.CaptionStart
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Builds the new memory one address at a time, from address 0 to MemoryMapSize minus
            // one.
            for (int i = 0; i < YCE12Utility.MemoryMapSize; i++)
            {
                byte[] data = new byte[1];
                // For example, with mask bytes 0,1,0, default bytes A,B,C and current bytes x,y,z,
                // the new memory is x,B,z: only masked addresses return to defaults.
                if (listResetFile[i] != 0)
                {
                    data[0] = source[i];
                }
                else
                {
                    // Unmasked addresses keep the current DataManager's byte, so settings outside
                    // the reset area survive.
                    data[0] = dataManager.BinaryData[i];
                }
                // Each byte is written as a one-element array at its address.
                tempDataManager.SetMemory(i, data);
            }

            // Receives the first address that fails the memory check.
            uint address = 0;
            // The merged image must pass CheckMemory before it replaces the current data; on
            // failure the old DataManager stays installed.
            if (!tempDataManager.CheckMemory(out address))
            {
                // The failing address is formatted into the error message.
                MessageBox.Show(
                        string.Format(YCE12Resources.Dialog02_13, address), YCE12Utility.CaptionStart
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Marked edited so the replaced data counts as a change.
            tempDataManager.Edited = true;
            // Keeps the old destination label even when a different region's image was loaded; the
            // destination argument only chose the image.
            tempDataManager.CurrentDestination = dataManager.CurrentDestination;

            // Swaps the shared DataManager, so every later GetDataManager call, including this
            // form's handlers, uses the reset data.
            YCE12Utility.SetDataManager(tempDataManager);
            // Reloads every list on this form from the new DataManager with the handlers
            // suppressed.
            this.Refresh();

            // TreeView変更
            MainFrame mainFrame = this.ParentForm as MainFrame;
            // The form must be hosted inside a MainFrame; the as cast gives null otherwise and
            // this call would fail after the new data is already installed.
            mainFrame.TreeDisplayChanged();

            // EXPチャンネル設定
            mainFrame.SetEXPChannelsSubNode();

            // EXPの複製の場合を更新
            mainFrame.UpdateEXPCHCloneNode();

            // FilePath Reset
            mainFrame.FilePathReset();

            // Success tells reset to write the new data to the radio when a transfer is in
            // progress.
            return true;
        }
        #endregion
    }
}
