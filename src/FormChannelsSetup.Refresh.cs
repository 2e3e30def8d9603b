/*
 * Loads channel-setup settings from the shared DataManager into this form's controls and writes
 * each user edit straight back into it. Refresh raises the _Initializing flag, rebuilds the tab
 * pages so that only usable channel groups appear, enables or disables option controls, assigns
 * every selected value, and then lowers the flag. Every SelectedIndexChanged handler returns early
 * while the flag is up, so the values Refresh assigns are not written back as edits. Stored "none"
 * values differ from the combo key: priority and sub channels store 65535 and presets store 255,
 * and both appear as key 0. getchIndex maps stored values to keys, and the handlers map keys back.
 * The getChannelDirectory overloads build key-to-label dictionaries in which base, expansion and
 * user-category channels occupy separate key ranges.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    public partial class FormChannelsSetup : Form, IFormBase
    {
        /// <summary>
        /// サブフォームの画面更新
        /// </summary>
        public override void Refresh()
        {
            // Raised first because the SelectedValue assignments below fire SelectedIndexChanged.
            // While it is true, the handlers ignore those events instead of storing the loaded
            // values again. It is lowered again just before base.Refresh.
            _Initializing = true;
            #region データキャッシュ更新
            // Called before the tabs and combo values are set, so whatever cached channel data it
            // updates is already in place when the group combos below receive their values.
            upDateChannelItem();
            #endregion

            #region 画面オプションの有効性確認ロジック
            DataManager dManager = YCE12Utility.GetDataManager();
            // Tabs are removed and re-added on every refresh, with _TabControls holding the page
            // objects so they can be added back. Page 0 is always present. Pages 1 to 3 are added
            // only for usable groups, in group order, so the relative tab order stays fixed.
            tabControlChannelsSetup.TabPages.Clear();
            tabControlChannelsSetup.TabPages.Add(_TabControls[0]);
            // Convert.ToBoolean accepts a stored bool or a number, where nonzero counts as true.
            // The flag only enables or disables the scan type and resume time controls; their
            // values are still assigned further down in both cases.
            if (Convert.ToBoolean(dManager.GetData(DataManager.DataManagerID.Scan)))
            {
                this.labelChannelsSetupScanType.Enabled = true;
                this.comboBoxChannelsSetupSCANType.Enabled = true;
                this.labelChannelsSetupScanResumeTime.Enabled = true;
                this.comboBoxChannelsSetupSCANResumeTime.Enabled = true;
            }
            else
            {
                this.labelChannelsSetupScanType.Enabled = false;
                this.comboBoxChannelsSetupSCANType.Enabled = false;
                this.labelChannelsSetupScanResumeTime.Enabled = false;
                this.comboBoxChannelsSetupSCANResumeTime.Enabled = false;
            }
            // Weather alert is usable only when at least one weather channel exists. The stored
            // object must be a List<WeatherChannelData>, or this cast throws.
            if (((List<WeatherChannelData>)dManager.GetData(DataManager.DataManagerID.WeatherChannel)).Count > 0)
            {
                this.labelChannelsSetupWeatherAlert.Enabled = true;
                this.comboBoxChannelsSetupWeatherAlert.Enabled = true;
            }
            else
            {
                this.labelChannelsSetupWeatherAlert.Enabled = false;
                this.comboBoxChannelsSetupWeatherAlert.Enabled = false;
            }
            // DualWatch only decides whether the multi watch label and combo are enabled. The
            // value the combo shows comes from the separate MultiWatch entry below.
            if (Convert.ToBoolean(dManager.GetData(DataManager.DataManagerID.DualWatch)))
            {
                this.labelChannelsSetupMultiWatch.Enabled = true;
                this.comboBoxChannelsSetupMultiWatch.Enabled = true;
            }
            else
            {
                this.labelChannelsSetupMultiWatch.Enabled = false;
                this.comboBoxChannelsSetupMultiWatch.Enabled = false;
            }
            #endregion

            #region その他の項目の反映
            // Values are assigned even to disabled controls, so a disabled combo still shows the
            // stored setting. No handler stores anything back, because _Initializing is still
            // true.
            this.comboBoxChannelsSetupSCANType.SelectedValue = dManager.GetData(DataManager.DataManagerID.SCANType);
            this.comboBoxChannelsSetupSCANResumeTime.SelectedValue = dManager.GetData(DataManager.DataManagerID.SCANResumeTime);
            this.comboBoxChannelsSetupNoiseCancelTX.SelectedValue = dManager.GetData(DataManager.DataManagerID.NoiseCancelTX);

            // The RX noise cancel combo merges two stored values into one list: an on/off index
            // and a level. Key -1 stands for off. The RX handler splits the selection back into
            // the two values.
            int noiseCancelRXLevel = (int)dManager.GetData(DataManager.DataManagerID.NoiseCancelRXLevel);
            int noiseCancelRX = (int)dManager.GetData(DataManager.DataManagerID.NoiseCancelRX);

            // The stored NoiseCancelRX value is used as an index into YCE12Utility.NoiseCancelRX.
            // Off is detected by comparing that entry's text with NoiseCanccelRXOffStr, not by the
            // number itself, and an index outside the collection's range throws.
            if (YCE12Utility.NoiseCancelRX[noiseCancelRX].Equals(YCE12Utility.NoiseCanccelRXOffStr))
            {
                // Key -1 selects the single off entry, so the stored level is not visible while RX
                // noise cancel is off.
                this.comboBoxChannelsSetupNoiseCancelRX.SelectedValue = -1;
            }
            else
            {
                // When RX noise cancel is on, the level itself is the combo key. For example, a
                // stored level of 3 selects key 3.
                this.comboBoxChannelsSetupNoiseCancelRX.SelectedValue = noiseCancelRXLevel;
            }

            this.comboBoxChannelsSetupAFPitchCONT.SelectedValue = dManager.GetData(DataManager.DataManagerID.AFPitchCONT);
            this.comboBoxChannelsSetupVOX.SelectedValue = dManager.GetData(DataManager.DataManagerID.VOX);
            this.comboBoxChannelsSetupVOXLEVEL.SelectedValue = dManager.GetData(DataManager.DataManagerID.VOXLEVEL);
            this.comboBoxChannelsSetupVOXDelayTime.SelectedValue = dManager.GetData(DataManager.DataManagerID.VOXDelayTime);
            this.comboBoxChannelsSetupWeatherAlert.SelectedValue = dManager.GetData(DataManager.DataManagerID.WeatherAlert);
            this.comboBoxChannelsSetupMultiWatch.SelectedValue = dManager.GetData(DataManager.DataManagerID.MultiWatch);
            #endregion

            #region CHグループ１
            // Group 1's tab is added and its controls filled only when the group is usable.
            // Otherwise the page stays removed and its controls keep whatever they held before.
            if (Convert.ToBoolean(dManager.GetData(DataManager.DataManagerID.UsableCHGroup1)))
            {
                // Priority and sub use _group1ChannelListForPriorityAndSub, while presets use
                // _group1ChannelList. In each case getchIndex turns the stored "none" value (65535
                // for priority and sub, 255 for presets) into key 0 before it is assigned.
                this.tabControlChannelsSetup.TabPages.Add(_TabControls[1]);

                // グループ名
                this.chGroupNameTextBoxChannelsSetupCHGroup1GroupName.Text = 
                    (string)dManager.GetData(DataManager.DataManagerID.CHG1GroupName);

                // 優先CH
                this.comboBoxChannelsSetupCHGroup1PriorityCH.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PriorityCH),
                    _group1ChannelListForPriorityAndSub);

                // サブCH
                this.comboBoxChannelsSetupCHGroup1SubCH.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1SubCH),
                    _group1ChannelListForPriorityAndSub);

                // プリセットCH
                this.comboBoxChannelsSetupCHGroup1Preset1.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PresetCH1),
                    _group1ChannelList);
                // Presets 2 to 10 repeat preset 1's lookup. Each DataManager entry is cast
                // directly to int, so each must hold a boxed int or the cast throws.
                this.comboBoxChannelsSetupCHGroup1Preset2.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PresetCH2),
                    _group1ChannelList);
                this.comboBoxChannelsSetupCHGroup1Preset3.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PresetCH3),
                    _group1ChannelList);
                this.comboBoxChannelsSetupCHGroup1Preset4.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PresetCH4),
                    _group1ChannelList);
                this.comboBoxChannelsSetupCHGroup1Preset5.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PresetCH5),
                    _group1ChannelList);
                this.comboBoxChannelsSetupCHGroup1Preset6.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PresetCH6),
                    _group1ChannelList);
                this.comboBoxChannelsSetupCHGroup1Preset7.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PresetCH7),
                    _group1ChannelList);
                this.comboBoxChannelsSetupCHGroup1Preset8.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PresetCH8),
                    _group1ChannelList);
                this.comboBoxChannelsSetupCHGroup1Preset9.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PresetCH9),
                    _group1ChannelList);
                this.comboBoxChannelsSetupCHGroup1Preset10.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG1PresetCH10),
                    _group1ChannelList);
            }
            #endregion

            #region CHグループ２
            // Group 2 follows group 1's pattern, using the CHG2 entries and the _group2 lists. Its
            // tab is added after group 1's, so when group 1 is unusable it sits directly after
            // page 0.
            if (Convert.ToBoolean(dManager.GetData(DataManager.DataManagerID.UsableCHGroup2)))
            {
                // Adding the page before filling its controls does not matter to the handlers,
                // since _Initializing still blocks them.
                this.tabControlChannelsSetup.TabPages.Add(_TabControls[2]);

                // グループ名
                this.chGroupNameTextBoxChannelsSetupCHGroup2GroupName.Text = 
                    (string)dManager.GetData(DataManager.DataManagerID.CHG2GroupName);

                // 優先CH
                this.comboBoxChannelsSetupCHGroup2PriorityCH.SelectedValue =
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PriorityCH),
                    _group2ChannelListForPriorityAndSub);

                // サブCH
                this.comboBoxChannelsSetupCHGroup2SubCH.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2SubCH),
                    _group2ChannelListForPriorityAndSub);

                // プリセットCH
                this.comboBoxChannelsSetupCHGroup2Preset1.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PresetCH1),
                    _group2ChannelList);
                // Each preset slot reads its own CHG2PresetCH entry, with 255 shown as the none
                // entry.
                this.comboBoxChannelsSetupCHGroup2Preset2.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PresetCH2),
                    _group2ChannelList);
                this.comboBoxChannelsSetupCHGroup2Preset3.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PresetCH3),
                    _group2ChannelList);
                this.comboBoxChannelsSetupCHGroup2Preset4.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PresetCH4),
                    _group2ChannelList);
                this.comboBoxChannelsSetupCHGroup2Preset5.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PresetCH5),
                    _group2ChannelList);
                this.comboBoxChannelsSetupCHGroup2Preset6.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PresetCH6),
                    _group2ChannelList);
                this.comboBoxChannelsSetupCHGroup2Preset7.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PresetCH7),
                    _group2ChannelList);
                this.comboBoxChannelsSetupCHGroup2Preset8.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PresetCH8),
                    _group2ChannelList);
                this.comboBoxChannelsSetupCHGroup2Preset9.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PresetCH9),
                    _group2ChannelList);
                this.comboBoxChannelsSetupCHGroup2Preset10.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG2PresetCH10),
                    _group2ChannelList);
            }
            #endregion

            #region CHグループ３
            // Group 3 follows the same pattern, using the CHG3 entries and the _group3 lists. Its
            // tab, when present, is always last.
            if (Convert.ToBoolean(dManager.GetData(DataManager.DataManagerID.UsableCHGroup3)))
            {
                // Added after any group 1 and group 2 pages, so page positions shift depending on
                // which groups are usable.
                this.tabControlChannelsSetup.TabPages.Add(_TabControls[3]);
            
                // グループ名
                this.chGroupNameTextBoxChannelsSetupCHGroup3GroupName.Text = 
                    (string)dManager.GetData(DataManager.DataManagerID.CHG3GroupName);

                // 優先CH
                this.comboBoxChannelsSetupCHGroup3PriorityCH.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PriorityCH), 
                    _group3ChannelListForPriorityAndSub);

                // サブCH
                this.comboBoxChannelsSetupCHGroup3SubCH.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3SubCH), 
                    _group3ChannelListForPriorityAndSub);

                // プリセットCH
                this.comboBoxChannelsSetupCHGroup3Preset1.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PresetCH1), 
                    _group3ChannelList);
                // Presets 2 to 10 of group 3 are looked up in _group3ChannelList, not in the
                // priority/sub list.
                this.comboBoxChannelsSetupCHGroup3Preset2.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PresetCH2), 
                    _group3ChannelList);
                this.comboBoxChannelsSetupCHGroup3Preset3.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PresetCH3), 
                    _group3ChannelList);
                this.comboBoxChannelsSetupCHGroup3Preset4.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PresetCH4), 
                    _group3ChannelList);
                this.comboBoxChannelsSetupCHGroup3Preset5.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PresetCH5), 
                    _group3ChannelList);
                this.comboBoxChannelsSetupCHGroup3Preset6.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PresetCH6), 
                    _group3ChannelList);
                this.comboBoxChannelsSetupCHGroup3Preset7.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PresetCH7), 
                    _group3ChannelList);
                this.comboBoxChannelsSetupCHGroup3Preset8.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PresetCH8), 
                    _group3ChannelList);
                this.comboBoxChannelsSetupCHGroup3Preset9.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PresetCH9), 
                    _group3ChannelList);
                this.comboBoxChannelsSetupCHGroup3Preset10.SelectedValue = 
                    this.getchIndex((int)dManager.GetData(DataManager.DataManagerID.CHG3PresetCH10), 
                    _group3ChannelList);
            }
            #endregion
            // Lowered before base.Refresh, so from here on combo changes made by the user are
            // stored again. base.Refresh then invalidates and redraws the form and its child
            // controls.
            _Initializing = false;
            base.Refresh();
        }

        /// <summary>
        /// 入力がデータ範囲内か確認する
        /// </summary>
        /// <param name="errMessage">エラー時のメッセージ(OUT)</param>
        /// <returns>チェック結果(true:正常,false:異常)</returns>
        public bool CheckData(out string errMessage)
        {
            // No input is examined. The method always reports success and returns a null message.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// フォームをアクティブ化する
        /// </summary>
        public void ActivateForm()
        {
            // Control.Focus returns whether focus was obtained; that result is discarded here.
            this.Focus();
        }

        #region プライベートメソッド

        /// <summary>
        ///  Dictionary(< チャンネル番号, チャンネル名 >)を取得する
        /// </summary>
        /// <param name="channelDataList">チャンネルデータ</param>
        /// <param name="expChannelDataList">拡張チャンネルデータ</param>
        /// <param name="rgChannelDataList">ユーザ区分チャンネルデータ</param>
        /// <param name="groupNumber">対象グループ</param>
        /// <param name="addNone">noneを追加するか</param>
        /// <returns>減縮されたリスト</returns>
        private Dictionary<int, string> getChannelDirectory(List<ChannelData> channelDataList,
            List<EXPChannelData> expChannelDataList, List<RGChannelData> rgChannelDataList, int groupNumber,
            bool addNone)
        {
            // チャンネルワークエリア初期化
            Dictionary<int, string> channelList = this.getChannelDirectory(channelDataList, addNone);

            // 拡張チャンネルの追加
            for (int i = 1; i <= expChannelDataList.Count; i++)
            {
                // Base channels get keys 1..N (plus key 0 for none) from the two-argument
                // overload. An enabled expansion channel is keyed 128 plus its 1-based position,
                // so the third expansion entry gets key 131 even if the first two are skipped. A
                // groupNumber other than 1 to 3 adds no expansion or user-category channels.
                switch (groupNumber)
                {
                    case 1:
                        if (expChannelDataList[i - 1].ChGroup1Enable)
                        {
                            // Dictionary.Add throws on a repeated key, so the base list must stay
                            // at 128 entries or fewer to stay below this range. Expansion entries
                            // use the CH text, whereas base channels use CHDisp.
                            channelList.Add(128 + i, expChannelDataList[i - 1].CH);
                        }
                        break;
                    case 2:
                        if (expChannelDataList[i - 1].ChGroup2Enable)
                        {
                            channelList.Add(128 + i, expChannelDataList[i - 1].CH);
                        }
                        break;
                    case 3:
                        if (expChannelDataList[i - 1].ChGroup3Enable)
                        {
                            channelList.Add(128 + i, expChannelDataList[i - 1].CH);
                        }
                        break;
                }
            }

            // ユーザ区分チャンネルの追加
            for (int i = 1; i <= rgChannelDataList.Count; i++)
            {
                // User-category channels are keyed 168 plus their position, so the first one gets
                // 169. Add throws if an expansion key (with more than 40 expansion entries) and a
                // user-category key land on the same number.
                switch (groupNumber)
                {
                    case 1:
                        if (rgChannelDataList[i - 1].ChGroup1Enable)
                        {
                            channelList.Add(168 + i, rgChannelDataList[i - 1].CH);
                        }
                        break;
                    case 2:
                        if (rgChannelDataList[i - 1].ChGroup2Enable)
                        {
                            channelList.Add(168 + i, rgChannelDataList[i - 1].CH);
                        }
                        break;
                    case 3:
                        if (rgChannelDataList[i - 1].ChGroup3Enable)
                        {
                            channelList.Add(168 + i, rgChannelDataList[i - 1].CH);
                        }
                        break;
                }
            }
            return channelList;
        }

        /// <summary>
        /// Shorthand that always puts the none entry at key 0.
        /// </summary>
        private Dictionary<int, string> getChannelDirectory(List<ChannelData> channelDataList,
            List<EXPChannelData> expChannelDataList, List<RGChannelData> rgChannelDataList, int groupNumber)
        {
            return this.getChannelDirectory(channelDataList, expChannelDataList, rgChannelDataList, groupNumber, true);
        }

        /// <summary>
        /// Keys are 1-based positions in channelDataList, so entry i-1 gets key i. For example,
        /// three channels give keys 0 (none), 1, 2 and 3. An empty list yields only the none entry,
        /// or an empty dictionary when addNone is false.
        /// </summary>
        private Dictionary<int, string> getChannelDirectory(List<ChannelData> channelDataList, bool addNone)
        {
            Dictionary<int, string> list = new Dictionary<int, string>();
            if (addNone)
            {
                list.Add(0, "none");
            }
            for (int i = 1; i <= channelDataList.Count; i++)
            {
                list.Add(i, channelDataList[i - 1].CHDisp);
            }
            return list;
        }

        /// <summary>
        /// Base channels only, with the none entry included.
        /// </summary>
        private Dictionary<int, string> getChannelDirectory(List<ChannelData> channelDataList)
        {
            return this.getChannelDirectory(channelDataList, true);
        }

        /// <summary>
        /// Numbers above 4096 are returned as plain digits, so 5000 returns 5000. Numbers of 4096
        /// or less go through YCE12Utility.ConvertCHNumerToCHDisp.
        /// </summary>
        private string convertChDisp(int number)
        {
            if (number > 4096)
            {
                return number.ToString();
            }
            else
            {
                return YCE12Utility.ConvertCHNumerToCHDisp(number);
            }
        }

        /// <summary>
        /// Converts a stored channel number into the key used by the combo box. 65535 (priority and
        /// sub) and 255 (presets) mean "none" and map to key 0, the "none" entry. For example,
        /// 65535 becomes 0, and 130 stays 130.
        /// </summary>
        private int getchIndex(int index, Dictionary<int, string> channelList)
        {
            // Both sentinels are checked for every caller, so a priority channel stored as 255, or
            // a preset stored as 65535, also becomes key 0. All other values pass through
            // unchanged.
            if (index == 65535 || index == 255)
            {
                index = 0;
            }
            return index;
        }

        private int convertChNumber(string chDisp)
        {
            // 65535 is both the starting value and the result for none, which matches the sentinel
            // used for priority and sub channels.
            int number = 65535;

            if (chDisp.Equals("none"))
            {
                return number;
            }
            else if (chDisp.EndsWith("A"))
            {
                // TrimEnd removes every trailing A, not just one. A trailing A gives twice the
                // number plus one, so 12A becomes 25, while plain 12 becomes 24 in the branch
                // below.
                chDisp = chDisp.TrimEnd(new char[] { 'A' });
                // Text that is not an integer once the A is removed makes Convert.ToInt32 throw a
                // FormatException. A null chDisp already throws at the Equals call above.
                number = Convert.ToInt32(chDisp) * 2 + 1;
            }
            else
            {
                // Text without a trailing A maps to an even number, so each displayed number owns
                // a pair of stored values.
                number = Convert.ToInt32(chDisp) * 2;
            }
            return number;
        }

        #endregion

        #region イベント
        // SCAN
        private void comboBoxChannelsSetupSCANType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every handler starts this way. While Refresh is loading values, the change comes
            // from code rather than the user, so nothing is stored.
            if (_Initializing)
            {
                return;
            }
            // The DataManager is fetched only after the guard, so Refresh's own assignments never
            // reach it through this path.
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            // SelectedIndex is -1 when the combo has no selection, for example after its value was
            // set to a key not in its list. In that case nothing is stored.
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            // SelectedValue must be a boxed int, or the cast throws.
            int value = (int)cb.SelectedValue;
            // The new value is written at once, with no confirm step, so the DataManager always
            // reflects the combo.
            dManager.SetData(DataManager.DataManagerID.SCANType, value);
        }

        // SCANレジューム
        private void comboBoxChannelsSetupSCANResumeTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guards as the scan type handler. The selected key is stored unchanged as the
            // scan resume time.
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            dManager.SetData(DataManager.DataManagerID.SCANResumeTime, value);
        }

        // NOISE CANCEL(for TX)
        private void comboBoxChannelsSetupNoiseCancelTX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guards. The TX noise cancel key is stored as it is, with no off key, unlike the
            // RX handler below.
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            dManager.SetData(DataManager.DataManagerID.NoiseCancelTX, value);
        }

        // NOISE CANCEL(for RX)
        private void comboBoxChannelsSetupNoiseCancelRX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guards as the other handlers, but the key is split into two stored values
            // below.
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;

            // Key -1 is the combined off entry built by Refresh. It stores RX off (0) and resets
            // the level to 0. Any other key stores RX on (1) and uses the key as the level, so key
            // 5 stores 1 and 5.
            if (value == -1)
            {
                dManager.SetData(DataManager.DataManagerID.NoiseCancelRX, 0);
                dManager.SetData(DataManager.DataManagerID.NoiseCancelRXLevel, 0);
            }
            else
            {
                dManager.SetData(DataManager.DataManagerID.NoiseCancelRX, 1);
                dManager.SetData(DataManager.DataManagerID.NoiseCancelRXLevel, value);
            }
        }

        // AF PITCH CONT
        private void comboBoxChannelsSetupAFPitchCONT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guards. The AF pitch key is stored unchanged.
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            dManager.SetData(DataManager.DataManagerID.AFPitchCONT, value);
        }

        // VOX
        private void comboBoxChannelsSetupVOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guards. The VOX key is stored unchanged. VOX level and delay time are stored by
            // their own handlers and do not depend on this value here.
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            dManager.SetData(DataManager.DataManagerID.VOX, value);
        }

        // VOX LEVEL
        private void comboBoxChannelsSetupVOXLEVEL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guards. The VOX level key is stored unchanged.
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            dManager.SetData(DataManager.DataManagerID.VOXLEVEL, value);
        }

        // VOX DELAY TIME
        private void comboBoxChannelsSetupVOXDelayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guards. The VOX delay time key is stored unchanged.
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            dManager.SetData(DataManager.DataManagerID.VOXDelayTime, value);
        }

        // WEATHER ALERT
        private void comboBoxChannelsSetupWeatherAlert_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guards. The key is stored even though Refresh may have disabled this combo; a
            // disabled combo simply cannot raise the event through user selection.
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            dManager.SetData(DataManager.DataManagerID.WeatherAlert, value);
        }

        // MULTI WATCH
        private void comboBoxChannelsSetupMultiWatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guards. The key is stored under MultiWatch, not under the DualWatch flag that
            // enables the combo.
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            dManager.SetData(DataManager.DataManagerID.MultiWatch, value);
        }

        // CHグループ１：優先CH
        private void comboBoxChannelsSetupCHGroup1PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guards as the general handlers, followed by the none mapping for channel
            // selections.
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            // Key 0 is the none entry and is stored as 65535, the reverse of getchIndex. Other
            // keys are stored as they are, so 130 stays 130.
            if (value == 0)
            {
                value = 65535;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PriorityCH, value);
        }

        // CHグループ１：サブCH
        private void comboBoxChannelsSetupCHGroup1SubCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            // Same mapping as the priority channel: key 0 is stored as 65535.
            if (value == 0)
            {
                value = 65535;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1SubCH, value);
        }

        // CHグループ１：プリセットCH1
        private void comboBoxChannelsSetupCHGroup1Preset1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            // For presets, none is stored as 255 rather than 65535, matching what getchIndex turns
            // back into key 0.
            if (value == 0)
            {
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PresetCH1, value);

            // When the cleared preset is the one LastPresetCHGroup1 points to (slot 1 here), that
            // pointer is reset to 255 as well, so it no longer names a cleared slot. The check
            // reads cb.SelectedValue again because value has already become 255.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup1) == 1 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup1, 255);
            }
        }

        // CHグループ１：プリセットCH2
        private void comboBoxChannelsSetupCHGroup1Preset2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PresetCH2, value);

            // Same as preset 1, except that the last-preset pointer is reset only when it equals 2
            // and this preset was cleared to none.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup1) == 2 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup1, 255);
            }
        }

        // CHグループ１：プリセットCH3
        private void comboBoxChannelsSetupCHGroup1Preset3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PresetCH3, value);

            // Resets LastPresetCHGroup1 only when it equals 3 and this preset was set to none.
            // Choosing a channel never changes the pointer.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup1) == 3 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup1, 255);
            }
        }

        // CHグループ１：プリセットCH4
        private void comboBoxChannelsSetupCHGroup1Preset4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PresetCH4, value);

            // Pointer reset applies only when LastPresetCHGroup1 equals 4 and key 0 was chosen.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup1) == 4 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup1, 255);
            }
        }

        // CHグループ１：プリセットCH5
        private void comboBoxChannelsSetupCHGroup1Preset5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PresetCH5, value);

            // Pointer reset applies only when LastPresetCHGroup1 equals 5 and key 0 was chosen.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup1) == 5 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup1, 255);
            }
        }

        // CHグループ１：プリセットCH6
        private void comboBoxChannelsSetupCHGroup1Preset6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PresetCH6, value);

            // Pointer reset applies only when LastPresetCHGroup1 equals 6 and key 0 was chosen.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup1) == 6 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup1, 255);
            }
        }

        // CHグループ１：プリセットCH7
        private void comboBoxChannelsSetupCHGroup1Preset7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PresetCH7, value);

            // Pointer reset applies only when LastPresetCHGroup1 equals 7 and key 0 was chosen.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup1) == 7 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup1, 255);
            }
        }

        // CHグループ１：プリセットCH8
        private void comboBoxChannelsSetupCHGroup1Preset8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PresetCH8, value);

            // Pointer reset applies only when LastPresetCHGroup1 equals 8 and key 0 was chosen.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup1) == 8 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup1, 255);
            }
        }

        // CHグループ１：プリセットCH9
        private void comboBoxChannelsSetupCHGroup1Preset9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PresetCH9, value);

            // Pointer reset applies only when LastPresetCHGroup1 equals 9 and key 0 was chosen.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup1) == 9 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup1, 255);
            }
        }

        // CHグループ１：プリセットCH10
        private void comboBoxChannelsSetupCHGroup1Preset10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG1PresetCH10, value);

            // Pointer reset applies only when LastPresetCHGroup1 equals 10, the last slot, and key
            // 0 was chosen.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup1) == 10 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup1, 255);
            }
        }

        // CHグループ２：優先CH
        private void comboBoxChannelsSetupCHGroup2PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                // Group 2's priority channel uses the same none mapping as group 1: key 0 is
                // stored as 65535.
                value = 65535;
            }
            dManager.SetData(DataManager.DataManagerID.CHG2PriorityCH, value);
        }

        // CHグループ２：サブCH
        private void comboBoxChannelsSetupCHGroup2SubCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                // Group 2's sub channel: key 0 is stored as 65535, and other keys are stored
                // unchanged.
                value = 65535;
            }
            dManager.SetData(DataManager.DataManagerID.CHG2SubCH, value);
        }

        // CHグループ２：プリセットCH1
        private void comboBoxChannelsSetupCHGroup2Preset1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dManager = YCE12Utility.GetDataManager();
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)cb.SelectedValue;
            if (value == 0)
            {
                // Group 2 presets also store none as 255.
                value = 255;
            }
            dManager.SetData(DataManager.DataManagerID.CHG2PresetCH1, value);

            // Group 2 keeps its own pointer, LastPresetCHGroup2. Clearing preset 1 resets that
            // pointer only when it equals 1, and group 1's pointer is left untouched.
            if ((int)dManager.GetData(DataManager.DataManagerID.LastPresetCHGroup2) == 1 && ((int)cb.SelectedValue) == 0)
            {
                dManager.SetData(DataManager.DataManagerID.LastPresetCHGroup2, 255);
            }
        }
        #endregion

    }
}
