/*
 * Shows the enabled channels of channel group 2 from the shared data manager in a grid. The
 * channel name, power (PO) and P-UP can be edited in place, and the hosting MainFrame opens the
 * channel edit screen for new or edited channels. updateDisplay rebuilds every row from
 * getChannelDataList(2). Cell edits read a channel with GetChannelData, write it back with
 * SetChannelData and then queue another rebuild. The _Initializing flag is raised while rows are
 * loaded so the change handlers do not write the loaded values back. Rows map to channels through
 * the hidden Index column, and selection, scroll position and _RowCount are kept in fields across
 * rebuilds.
 */
#region ↓使用のusing namespace

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using TALDATIA;

#endregion ↑使用のusing namespace

namespace TALDATIA
{
    /// <summary>
    ///     FormUsableChannelsCHGroup2 (使用可能チャンネル（CH編集）2Form) 表示クラス
    /// </summary>
    public class FormUsableChannelsCHGroup2 : Form, IFormBase
    {
        #region ↓ private メンバ変数
        /// <summary>
        ///     初期化中か (各コントロールの値を初期化中か)
        /// </summary>
        private bool _Initializing;

        /// <summary>
        ///     チャンネル出力のコンボボックス用リスト
        /// </summary>
        private Dictionary<int, string> _PoDictionary;

        /// <summary>
        ///     表示用：データグリットビューの表示位置
        /// </summary>
        private int _NowVerticalScrollIndex;

        /// <summary>
        ///     表示用：データグリットビューの表示位置
        /// </summary>
        private int _NowHorizontalScrollPixcell;

        /// <summary>
        /// Channel count of group 2 in the data manager, disabled channels included, taken at
        /// construction and before leaving for the New screen. Refresh compares it with the current
        /// count to tell that a channel was added.
        /// </summary>
        private int _RowCount;
        #endregion ↑ private メンバ変数

        #region ↓ Property
        #region Form間の情報伝達用プロパティ
        /// <summary>
        ///     選択中のDataID
        /// </summary>
        public int SelectedDataIndex { get; set; }

        #endregion Form間の情報伝達用プロパティ
        #endregion ↑ Property

        #region ↓ メソッド
        #region ▼ コンストラクタ

        /// <summary>
        ///     FormUsableChannelsCHGroup2 (使用可能チャンネル（CH編集）2Form) 表示クラス コンストラクタ
        /// </summary>
        public FormUsableChannelsCHGroup2()
        {
            // Raised before InitializeComponent and the column binding, so grid events fired
            // during setup return early instead of writing to the data manager.
            _Initializing = true;

            InitializeComponent();

            // Only power entries with display text become combo choices. A channel whose TXPO is
            // missing from this dictionary gets no PO value in updateDisplay, and its PO cell
            // stays empty.
            _PoDictionary = new Dictionary<int, string>();
            foreach (var kvp in YCE12Utility.TXPO)
            {
                if (string.IsNullOrEmpty(kvp.Value) == false)
                {
                    _PoDictionary.Add(kvp.Key, kvp.Value);
                }
            }

            // The combo shows the text but its cell value is the integer key, which is why
            // CellValueChanged can cast the PO cell value straight to int.
            columnUsableChannelsCHGroup2PO.DisplayMember = "Value";
            columnUsableChannelsCHGroup2PO.ValueMember = "Key";
            columnUsableChannelsCHGroup2PO.DataSource = new BindingSource(_PoDictionary, null);

            // P-UP choices are the enum member names as strings. updateDisplay writes the name of
            // the stored byte, and CellValueChanged turns the chosen name back into the byte with
            // Enum.Parse.
            columnUsableChannelsCHGroup2PUP.Items.AddRange(System.Enum.GetNames(typeof(YCE12Utility.PUP)));

            var dataManager = YCE12Utility.GetDataManager();
            // Snapshot used later by Refresh; it counts the whole group-2 list, not only the
            // enabled rows shown in the grid.
            _RowCount = dataManager.getChannelDataList(2).Count;
            SelectedDataIndex = 0;

            _Initializing = false;
        }
        #endregion ▲ コンストラクタ

        #region ▼ 表示メソッド
        /// <summary>
        ///     FormUsableChannelsCHGroup2 (使用可能チャンネル（CH編集）2Form 情報表示メソッド
        /// </summary>
        /// <param name="selectedIndex"></param>
        public void updateDisplay(int selectedIndex)
        {
            // Kept true for the whole rebuild, because filling cells raises CellValueChanged and
            // would otherwise send every loaded value back to the data manager.
            _Initializing = true;

            // Hides and reshows the form only when it is already visible; a hidden form is left
            // hidden.
            if (Visible)
            {
                Visible = false;
                Visible = true;
            }

            var chDataList = YCE12Utility.GetDataManager().getChannelDataList(2);

            // All rows are dropped and rebuilt, which also resets selection and scrolling; both
            // are restored further down from the selected index argument and the saved scroll
            // fields.
            dataGridViewUsableChannelsCHGroup2.Rows.Clear();

#pragma warning disable 168
            // The designer gives the InterShip image column a NullValue image from resources;
            // replacing it with null makes rows without the flag show an empty cell.
            Image imgNull = null;
#pragma warning restore 168
            columnUsableChannelsCHGroup2InterShipCH.DefaultCellStyle.NullValue = imgNull;

            if (chDataList != null)
            {
                foreach (var chData in chDataList)
                {
                    // Disabled channels get no row, so a row's position can differ from the
                    // channel's index; handlers that need the channel read the hidden Index column
                    // instead.
                    if (Convert.ToBoolean(chData.Enable))
                    {
                        var row = dataGridViewUsableChannelsCHGroup2.Rows.Add();
                        var curRow = dataGridViewUsableChannelsCHGroup2.Rows[row];
                        curRow.Resizable = DataGridViewTriState.False;

                        // Stored as three-digit text, for example index 7 becomes "007";
                        // Convert.ToInt32 and int.TryParse elsewhere turn it back into 7.
                        curRow.Cells[columnUsableChannelsCHGroup2Index.Index].Value = chData.Index.ToString("D3");

                        curRow.Cells[columnUsableChannelsCHGroup2ChNo.Index].Value = chData.CHDisp;

                        // Cells[1] is the CH No. column, the second column added in
                        // InitializeComponent.
                        curRow.Cells[1].Style.BackColor = Color.LightGray;

                        string strRX;
                        if (string.IsNullOrEmpty(chData.FrequencyRx) == false)
                        {
                            // The stored frequency is plain digits and a point is inserted after
                            // the third one, so "156025" is shown as "156.025". An empty or null
                            // value shows "---.---" instead.
                            strRX = chData.FrequencyRx.Insert(3, ".");
                        }
                        else
                        {
                            strRX = "---.---";
                        }
                        curRow.Cells[columnUsableChannelsCHGroup2RX.Index].Value = strRX;

                        string strTX;
                        if (string.IsNullOrEmpty(chData.FrequencyTx) == false)
                        {
                            strTX = chData.FrequencyTx.Insert(3, ".");
                        }
                        else
                        {
                            strTX = "---.---";
                        }

                        // With power OFF the TX text becomes "---", replacing any frequency or the
                        // "---.---" placeholder computed above.
                        if (chData.TXPO == YCE12Utility.TXPO_OFF_VALUE)
                        {
                            strTX = "---";
                        }

                        curRow.Cells[columnUsableChannelsCHGroup2TX.Index].Value = strTX;

                        curRow.Cells[columnUsableChannelsCHGroup2SIMPDUP.Index].Value =
                            ((YCE12Utility.UsableCHFreqSIMPDUP)chData.SIMPDUP).ToString();
                        curRow.Cells[columnUsableChannelsCHGroup2SIMPDUP.Index].Style.BackColor = Color.White;

                        curRow.Cells[columnUsableChannelsCHGroup2ChannelName.Index].Value = chData.DealerName;

                        // Checked first so that a power value that is not offered in the combo
                        // leaves the cell empty rather than holding a value the combo cannot
                        // display.
                        if (_PoDictionary.ContainsKey(chData.TXPO))
                        {
                            curRow.Cells[columnUsableChannelsCHGroup2PO.Index].Value = chData.TXPO;
                        }

                        // With OFF or HI power, P-UP is locked and greyed and no value is written,
                        // so the freshly added cell stays empty. Only the other powers show and
                        // allow editing of P-UP, which matches CellValueChanged resetting P-UP to
                        // OFF whenever the power is not LOW.
                        if (chData.TXPO == YCE12Utility.TXPO_OFF_VALUE || chData.TXPO == YCE12Utility.TXPO_HI_VALUE)
                        {
                            curRow.Cells[columnUsableChannelsCHGroup2PUP.Index].ReadOnly = true;
                            curRow.Cells[columnUsableChannelsCHGroup2PUP.Index].Style.BackColor = Color.LightGray;
                        }
                        else
                        {
                            curRow.Cells[columnUsableChannelsCHGroup2PUP.Index].Value =
                                ((YCE12Utility.PUP)chData.PUP).ToString();
                            curRow.Cells[columnUsableChannelsCHGroup2PUP.Index].ReadOnly = false;
                            curRow.Cells[columnUsableChannelsCHGroup2PUP.Index].Style.BackColor = Color.White;
                        }

                        // The InterShip column is an image column; a set flag shows the checkmark
                        // resource and a clear flag shows nothing, because of the null NullValue
                        // set above.
                        if (Convert.ToBoolean(chData.InterShipCH))
                        {
                            curRow.Cells[columnUsableChannelsCHGroup2InterShipCH.Index].Value =
                                YCE12Resources.Checkmark;
                        }
                        else
                        {
                            curRow.Cells[columnUsableChannelsCHGroup2InterShipCH.Index].Value =
                                null;
                        }
                    }
                }
            }
            // Selection and scrolling are restored only for a row position inside the rebuilt
            // grid. An index of -1 or one past the end leaves no row selected and the scroll
            // position unchanged.
            if (0 <= selectedIndex
                && dataGridViewUsableChannelsCHGroup2.Rows.Count > selectedIndex)
            {
                dataGridViewUsableChannelsCHGroup2.ClearSelection();
                dataGridViewUsableChannelsCHGroup2.Rows[selectedIndex].Selected = true;
                dataGridViewUsableChannelsCHGroup2.FirstDisplayedScrollingRowIndex =
                    _NowVerticalScrollIndex;
                dataGridViewUsableChannelsCHGroup2.HorizontalScrollingOffset =
                    _NowHorizontalScrollPixcell;
            }

            // Edit and Delete need at least one row. New is disabled once the number of shown rows
            // reaches MaxMarineChannelCount.
            if (dataGridViewUsableChannelsCHGroup2.RowCount == 0)
            {
                buttonUsableChannelGroup2Edit.Enabled = false;
                buttonUsableChannelGroup2Delete.Enabled = false;
            }
            else
            {
                buttonUsableChannelGroup2Edit.Enabled = true;
                buttonUsableChannelGroup2Delete.Enabled = true;
            }

            if (dataGridViewUsableChannelsCHGroup2.RowCount == YCE12Utility.MaxMarineChannelCount)
            {
                buttonUsableChannelGroup2New.Enabled = false;
            }
            else
            {
                buttonUsableChannelGroup2New.Enabled = true;
            }

            // Column widths are recalculated from every cell after the rebuild, so they follow the
            // longest channel name or frequency text.
            dataGridViewUsableChannelsCHGroup2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            _Initializing = false;
        }

        /// <summary>
        ///     表示更新(再描画)
        /// </summary>
        public override void Refresh()
        {
            var dataManager = YCE12Utility.GetDataManager();
            // A larger count than the snapshot means a channel was added since the snapshot, for
            // example through the New button. With SelectedDataIndex 2 and the count going from 5
            // to 6, row 3 is selected and scrolled to, and the snapshot becomes 6 so the next
            // Refresh selects row 2 or 3 as stored.
            if (_RowCount < dataManager.getChannelDataList(2).Count)
            {
                _RowCount = dataManager.getChannelDataList(2).Count;
                _NowVerticalScrollIndex = SelectedDataIndex + 1;
                updateDisplay(SelectedDataIndex + 1);
            } else { 
                updateDisplay(SelectedDataIndex);
            }
        }

        /// <summary>
        ///     データー件数取得
        /// </summary>
        /// <returns></returns>
        public int GetDataCount()
        {
            // Counts the shown rows, which are the enabled channels only, not the full group-2
            // list.
            return dataGridViewUsableChannelsCHGroup2.RowCount;
        }

        /// <summary>
        ///     次の表示・終了メニューを表示前にデータの設定値チェックを行う
        /// </summary>
        /// <param name="errMessage">チェックエラー時のメッセージ</param>
        /// <returns></returns>
        public bool CheckData(out string errMessage)
        {
            // This screen has nothing to validate, so the check always passes with no message.
            errMessage = null;
            return true;
        }

        /// <summary>
        ///     画面が遷移時、遷移先画面にフォーカスの設定
        /// </summary>
        public void ActivateForm()
        {
            Focus();
        }

        #endregion ▲ 表示メソッド

        #region ▼ イベントハンドラ

        /// <summary>
        /// セルの値が変更されたら、内部データを更新する。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void dataGridViewUsableChannelsCHGroup2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the change events raised while updateDisplay or the constructor fill the
            // cells.
            if (_Initializing)
            {
                return;
            }

            // A negative row index is a header cell, which holds no channel.
            if (e.RowIndex < 0)
            {
                return;
            }

            var dataManager = YCE12Utility.GetDataManager();
            // Each branch below follows the same steps: find the channel through the hidden Index
            // cell, read it with GetChannelData(2, index, true), change one field and store it
            // with SetChannelData.
            if (e.ColumnIndex == columnUsableChannelsCHGroup2ChannelName.Index)
            {
                string dealerName;
                dealerName = (string)dataGridViewUsableChannelsCHGroup2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                // An emptied name cell can hold null; it is stored as an empty string so the
                // channel always holds a string.
                if (string.IsNullOrEmpty(dealerName))
                {
                    dealerName = string.Empty;
                }

                int channelIndex;
                channelIndex =
                    Convert.ToInt32(
                        dataGridViewUsableChannelsCHGroup2.Rows[e.RowIndex].Cells[columnUsableChannelsCHGroup2Index.Index]
                            .Value);

                ChannelData chData = dataManager.GetChannelData(2, channelIndex, true);
                chData.DealerName = dealerName;
                // Setting the name here also clears UserName on the stored channel.
                chData.UserName = string.Empty;

                dataManager.SetChannelData(2, chData);
            }

            if (e.ColumnIndex == columnUsableChannelsCHGroup2PO.Index)
            {
                int po;
                po = (int)dataGridViewUsableChannelsCHGroup2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                int channelIndex;
                channelIndex =
                    Convert.ToInt32(
                        dataGridViewUsableChannelsCHGroup2.Rows[e.RowIndex].Cells[columnUsableChannelsCHGroup2Index.Index]
                            .Value);

                ChannelData chData = dataManager.GetChannelData(2, channelIndex, true);
                // Any power other than LOW also forces P-UP to OFF, because updateDisplay locks
                // the P-UP cell for OFF and HI and would otherwise hide a stale P-UP value.
                chData.TXPO = Convert.ToByte(po);
                if (chData.TXPO != YCE12Utility.TXPO_LOW_VALUE)
                {
                    chData.PUP = Convert.ToByte(YCE12Utility.PUP.OFF);
                }
                dataManager.SetChannelData(2, chData);
            }

            if (e.ColumnIndex == columnUsableChannelsCHGroup2PUP.Index)
            {
                string pup;
                pup = (string)dataGridViewUsableChannelsCHGroup2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                int channelIndex;
                channelIndex =
                    Convert.ToInt32(
                        dataGridViewUsableChannelsCHGroup2.Rows[e.RowIndex].Cells[columnUsableChannelsCHGroup2Index.Index]
                            .Value);

                ChannelData chData = dataManager.GetChannelData(2, channelIndex, true);
                // The cell holds one of the enum names added in the constructor, so the parse
                // turns it back into the enum member, stored as its byte value.
                chData.PUP = Convert.ToByte(Enum.Parse(typeof(YCE12Utility.PUP), pup));
                dataManager.SetChannelData(2, chData);
            }

            if (e.ColumnIndex == columnUsableChannelsCHGroup2InterShipCH.Index)
            {
                var interShipCh = (bool)dataGridViewUsableChannelsCHGroup2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                var channelIndex =
                    Convert.ToInt32(
                        dataGridViewUsableChannelsCHGroup2.Rows[e.RowIndex].Cells[columnUsableChannelsCHGroup2Index.Index]
                            .Value);

                var chData = dataManager.GetChannelData(2, channelIndex, true);
                chData.InterShipCH = Convert.ToByte(interShipCh);

                dataManager.SetChannelData(2, chData);
            }

            // The grid is rebuilt after every committed edit so that dependent cells, such as TX
            // and P-UP, reflect the new power. This needs a selected row, otherwise
            // SelectedRows[0] throws.
            // Rebuilt after the grid has finished moving to the next cell (Enter commits the
            // edit on the way), so the rows are not cleared under the move.
            BeginInvoke(new Action<int>(updateDisplay), dataGridViewUsableChannelsCHGroup2.SelectedRows[0].Index);
        }


        /// <summary>
        /// データグリットビューのデータが変更されたらコミットする。(変更した値を表示するための)
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void dataGridViewUsableChannelsCHGroup2_CurrentCellDirtyStateChanged(object sender,
                                                                                     System.EventArgs e)
        {
            // While the grid is being filled no edit is committed, so no value is written back
            // during loading.
            if (_Initializing)
            {
                return;
            }

            //コンボボックス列の場合にのみコミットする.
            if (dataGridViewUsableChannelsCHGroup2.CurrentCellAddress.X == columnUsableChannelsCHGroup2PO.Index
                || dataGridViewUsableChannelsCHGroup2.CurrentCellAddress.X == columnUsableChannelsCHGroup2PUP.Index)
            {
                //値が変更されたセルは、編集中か。
                if (dataGridViewUsableChannelsCHGroup2.IsCurrentCellDirty)
                {
                    //変更された値をコミットする。(CellValueChanged イベントが発生し、変更した値を表示する)
                    dataGridViewUsableChannelsCHGroup2.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// データグリットビューの編集用 EditingControl が表示されたら、Form のイベントハンドラを設定する。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DataGridViewEditingControlShowingEventArgs</param>
        private void dataGridViewUsableChannelsCHGroup2_EditingControlShowing(object sender,
                                                                              DataGridViewEditingControlShowingEventArgs e)
        {
            // Runs each time a cell enters edit mode; it is skipped while the grid is being built.
            if (_Initializing)
            {
                return;
            }

            //設定するイベントは、テキストボックス列の場合のみ。
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                var dataGridView = (DataGridView)sender;
                var textBox = (DataGridViewTextBoxEditingControl)e.Control;

                // The grid reuses one text box editing control for every text column. Removing the
                // handlers first keeps them from being attached twice and takes them off when the
                // same control edits a column other than the channel name.
                textBox.KeyPress -= dataGridViewTextBox_KeyPress;
                textBox.TextChanged -= dataGridViewTextBox_TextChaned;

                // Only the channel name column gets the character filter, for both typed and
                // pasted input.
                if (dataGridView.CurrentCell.OwningColumn.Index
                    == columnUsableChannelsCHGroup2ChannelName.Index)
                {
                    textBox.KeyPress += dataGridViewTextBox_KeyPress;
                    textBox.TextChanged += dataGridViewTextBox_TextChaned;
                }
            }
        }

        /// <summary>
        /// 入力チェック。使用可能な文字以外は、キャンセルする。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled drops any character that CheckInputChar rejects before it
            // reaches the text box.
            if (YCE12Utility.CheckInputChar(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// ペースト入力された文字列作成
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void dataGridViewTextBox_TextChaned(object sender, EventArgs e)
        {
            // Typing is already filtered by the KeyPress handler, so this pass catches text
            // inserted without key presses, such as a paste. It rebuilds the text from the
            // characters CheckInputChar accepts and assigns the result back.
            var tb = sender as TextBox;

            string strPasteString = string.Empty;

            var strOrginalString = tb.Text;
            for (var i = 0; i < strOrginalString.Length; i++)
            {
                var orginalChar = strOrginalString[i];

                if (YCE12Utility.CheckInputChar(orginalChar))
                {
                    strPasteString += orginalChar;
                }
            }

            tb.Text = strPasteString;
        }


        /// <summary>
        /// 垂直／水平スクロールの位置を記憶する
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">ScrollEventArgs</param>
        private void dataGridViewUsableChannelsCHGroup2_Scroll(object sender, ScrollEventArgs e)
        {
            // The scroll positions are saved here because updateDisplay clears all rows and then
            // restores these values. Vertical scrolling is stored as a row index and horizontal
            // scrolling as a pixel offset.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                _NowVerticalScrollIndex = e.NewValue;
            }
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                _NowHorizontalScrollPixcell = e.NewValue;
            }
        }

        /// <summary>
        ///     リストクリック時の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void dataGridViewUsableChannelsCHGroup2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry a negative row index and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The channel is looked up with the clicked row position as its index.
            var chData = YCE12Utility.GetDataManager().GetChannelData(2, e.RowIndex, true);
            // Sets a status bar hint according to the channel's power and the clicked column. The
            // later checks call SetStatusBarMessage again, so when several match, the last one is
            // shown: a SIMP/DUP click on a channel without a duplex RX frequency, or an InterShip
            // click on an odd Index, ends with Status12.
            if (chData.TXPO == YCE12Utility.TXPO_OFF_VALUE ||
                chData.TXPO == YCE12Utility.TXPO_HI_VALUE)
            {
                if (e.ColumnIndex == columnUsableChannelsCHGroup2PUP.Index)
                {
                    YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
                }
                else
                {
                    YCE12Utility.SetStatusBarMessage(YCE12Resources.Status01);
                }
            }
            else if (chData.TXPO == YCE12Utility.TXPO_LOW_VALUE)
            {
                YCE12Utility.SetStatusBarMessage(YCE12Resources.Status01);
            }

            if (string.IsNullOrEmpty(chData.FrequencyRxDUP) &&
                e.ColumnIndex == columnUsableChannelsCHGroup2SIMPDUP.Index)
            {
                YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
            }

            if ((chData.Index % 2 != 0) &&
                (e.ColumnIndex == columnUsableChannelsCHGroup2InterShipCH.Index))
            {
                YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
            }

            // The channel index from the hidden column is stored; Refresh later passes it to
            // updateDisplay as the row to select.
            SelectedDataIndex =
                Convert.ToInt32(
                    dataGridViewUsableChannelsCHGroup2.Rows[e.RowIndex].Cells[columnUsableChannelsCHGroup2Index.Index].
                        Value);
        }

        private void dataGridViewUsableChannelsCHGroup2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Sending F4 opens the drop-down as soon as a PO or P-UP cell is entered, so one click
            // both enters the cell and shows the choices.
            if (e.ColumnIndex == columnUsableChannelsCHGroup2PO.Index ||
                e.ColumnIndex == columnUsableChannelsCHGroup2PUP.Index)
            {
                SendKeys.Send("{F4}");
            }
            return;
        }

        private void buttonUsableChannelGroup2New_Click(object sender, System.EventArgs e)
        {
            // Navigation goes through the hosting MainFrame; without one the click does nothing.
            var mainForm = ParentForm as MainFrame;
            if (mainForm == null)
            {
                return;
            }

            // Selected row position, or -1 when nothing is selected. MainFrame receives it as
            // ChannelIndex with the edit mode flag set to false.
            SelectedDataIndex = -1;

            if (dataGridViewUsableChannelsCHGroup2.SelectedRows.Count > 0)
            {
                SelectedDataIndex = dataGridViewUsableChannelsCHGroup2.SelectedRows[0].Index;
            }
            // The row count is stored just before leaving, so Refresh on return sees a higher
            // channel count and selects the row after this one.
            _RowCount = dataGridViewUsableChannelsCHGroup2.RowCount;
            mainForm.ChannelIndex = SelectedDataIndex;
            mainForm.ChannelEditGroup = 2;
            mainForm.ChannelEditMode = false;
            mainForm.UpdateDisplay(typeof(FormChannelEdit).Name);
        }

        private void buttonUsableChannelGroup2Edit_Click(object sender, System.EventArgs e)
        {
            // Editing needs exactly one selected row, the same rule that SelectionChanged uses to
            // enable the button.
            if (dataGridViewUsableChannelsCHGroup2.SelectedRows.Count != 1)
            {
                return;
            }

            moveChannelDataEdit(dataGridViewUsableChannelsCHGroup2.SelectedRows[0]);
        }

        /// <summary>
        /// Shared by the Edit button, a double click and the Enter key. It reads the channel's
        /// index from the hidden Index cell, stores it as SelectedDataIndex and ChannelIndex, sets
        /// edit mode and switches the main frame to the channel edit screen.
        /// </summary>
        private void moveChannelDataEdit(DataGridViewRow selectedRow)
        {
            var cellChannelNo = selectedRow.Cells[columnUsableChannelsCHGroup2Index.Index];

            var mainForm = ParentForm as MainFrame;
            if (mainForm == null)
            {
                return;
            }

            int intChannelNo;
            // If the hidden cell does not parse as an integer, nothing happens and the screen
            // stays as it is.
            var succeed01 = Int32.TryParse((string)cellChannelNo.Value, out intChannelNo);
            if (succeed01)
            {
                mainForm.ChannelEditGroup = 2;
                SelectedDataIndex = intChannelNo;
                mainForm.ChannelIndex = SelectedDataIndex;
                mainForm._ChannelEditMode = true;
                mainForm.UpdateDisplay(typeof(FormChannelEdit).Name);
                mainForm.ActiveDispForm();
            }
        }

        /// <summary>
        /// 削除ボタンクリック
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void buttonUsableChannelGroup2Delete_Click(object sender, System.EventArgs e)
        {
            // Unlike Edit, Delete works on every selected row.
            if (dataGridViewUsableChannelsCHGroup2.SelectedRows.Count <= 0)
            {
                return;
            }

            // Index cells that do not parse are skipped, so those rows are not deleted.
            var intChannelNoList = new List<int>();
            foreach (var selectedRow in dataGridViewUsableChannelsCHGroup2.SelectedRows)
            {
                int channelNo;
                if (int.TryParse((string)((DataGridViewRow)selectedRow).Cells[columnUsableChannelsCHGroup2Index.Index].Value, out channelNo))
                {
                    intChannelNoList.Add(channelNo);
                }
            }

            // Nothing is changed unless the user answers Yes.
            var result = MessageBox.Show(YCE12Resources.Dialog04_18,
                                         YCE12Resources.Menu04_03_02,
                                         MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Warning);
            if (result != DialogResult.Yes)
            {
                return;
            }

            DataManager dataManager=YCE12Utility.GetDataManager();

            // LastChannel is compared as a one-based number, which is why each zero-based index
            // below is compared as channelNo + 1.
            var lastChannel = (int)dataManager.GetData(DataManager.DataManagerID.LastChannel);

            var channelDisplayMode = (int)dataManager.GetData(DataManager.DataManagerID.ChannelDisplayMode);
            var uicChannelGroup = (int)dataManager.GetData(DataManager.DataManagerID.UICChannelGroup);

            bool lastChannelIsDistress = false;
            int lastChannelDecreaseParameter = 0;

            // LastChannel is only shifted when the display mode is 0, UICChannelGroup is 1 and it
            // is a group channel (below 129). Otherwise the stored value is written back unchanged
            // further down.
            if ((channelDisplayMode == 0) && (uicChannelGroup == 1) && (lastChannel < 129))
            {
                // Runs over the indices in selection order, before the sort below. Example:
                // deleting indices 1 and 3 with LastChannel 6 counts two deleted channels below
                // it, so it becomes 4. Deleting index 5 instead matches 6, flags the last channel
                // as deleted and stops counting.
                foreach (var channelNo in intChannelNoList)
                {
                    if (lastChannel == (channelNo + 1))
                    {
                        lastChannelIsDistress = true;
                        break;
                    }
                    if (lastChannel > (channelNo + 1))
                    {
                        lastChannelDecreaseParameter++;
                    }
                }
            }

            // MarineEXPChannel is adjusted the same way, but the display mode is not part of its
            // condition.
            var marineExpLastChannel = (int)dataManager.GetData(DataManager.DataManagerID.MarineEXPChannel);

            var marineExpLastChannelIsDistress = false;
            var marineExpLastChannelDecreaseParameter = 0;

            if ((uicChannelGroup == 1) && (marineExpLastChannel < 129))
            {
                foreach (var channelNo in intChannelNoList)
                {
                    if (marineExpLastChannel == (channelNo + 1))
                    {
                        marineExpLastChannelIsDistress = true;
                        break;
                    }
                    if (marineExpLastChannel > (channelNo + 1))
                    {
                        marineExpLastChannelDecreaseParameter++;
                    }
                }
            }

            // Presets and priority sub-channels take one-based channel numbers, hence index + 1.
            // They are removed before the channel data itself is deleted, the highest first, so
            // the references that each call moves down are not compared again.
            intChannelNoList.Sort();
            intChannelNoList.Reverse();
            foreach (var index in intChannelNoList)
            {
                dataManager.DeletePresetChannel(index + 1, 2);
                dataManager.DeletePrioritySubChannel(index + 1, 2);
            }

            // The list reaches DeleteChannelData in descending order, because of the sort and
            // reverse above.
            dataManager.DeleteChannelData(2, intChannelNoList);

            // A deleted last channel is replaced by the distress channel, stored one-based like
            // the other channel numbers here. Otherwise it is moved down by the number of deleted
            // channels below it, or written back unchanged when the condition above was false.
            if (lastChannelIsDistress)
            {
                dataManager.SetData(DataManager.DataManagerID.LastChannel, YCE12Utility.GetDistressChannel() + 1);
            }
            else
            {
                dataManager.SetData(DataManager.DataManagerID.LastChannel, lastChannel - lastChannelDecreaseParameter);
            }

            if (marineExpLastChannelIsDistress)
            {
                dataManager.SetData(DataManager.DataManagerID.MarineEXPChannel, YCE12Utility.GetDistressChannel() + 1);
            }
            else
            {
                dataManager.SetData(DataManager.DataManagerID.MarineEXPChannel, marineExpLastChannel - marineExpLastChannelDecreaseParameter);
            }

            // The scroll position and selection move to the row above the first selected row. When
            // that row is row 0, updateDisplay receives -1, which selects nothing.
            if (dataGridViewUsableChannelsCHGroup2.SelectedRows[0].Index > 0)
            {
                _NowVerticalScrollIndex = dataGridViewUsableChannelsCHGroup2.SelectedRows[0].Index - 1;
            }
            else
            {
                _NowVerticalScrollIndex = 0;
            }
            updateDisplay(dataGridViewUsableChannelsCHGroup2.SelectedRows[0].Index - 1);
        }

        private void dataGridViewUsableChannelsCHGroup2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the current row, not the event's row, to store the clicked channel's index.
            var selectedRow = dataGridViewUsableChannelsCHGroup2.CurrentRow;

            SelectedDataIndex =
                Convert.ToInt32(selectedRow.Cells[columnUsableChannelsCHGroup2Index.Index].Value);
        }

        private void dataGridViewUsableChannelsCHGroup2_SelectionChanged(object sender, EventArgs e)
        {
            // Only Edit depends on the selection count; Delete stays enabled with several rows
            // selected, and updateDisplay sets it according to whether there are rows.
            if (dataGridViewUsableChannelsCHGroup2.SelectedRows.Count == 1)
            {
                buttonUsableChannelGroup2Edit.Enabled = true;
            }
            else
            {
                buttonUsableChannelGroup2Edit.Enabled = false;
            }
        }

        /// <summary>
        /// Double clicks on the header row are ignored; any other row opens the edit screen for
        /// that channel.
        /// </summary>
        private void dataGridViewUsableChannelsCHGroup2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            moveChannelDataEdit(dataGridViewUsableChannelsCHGroup2.Rows[e.RowIndex]);
        }

        #endregion ▲ イベントハンドラ

        #region ▼ ステータスバー更新

        /// <summary>
        /// Each button and the grid set their own status bar text when they receive focus.
        /// </summary>
        private void buttonUsableChannelGroup2New_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status95);
        }

        private void buttonUsableChannelGroup2Edit_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status96);
        }

        private void buttonUsableChannelGroup2Delete_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status97);
        }

        private void dataGridViewUsableChannelsCHGroup2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
        }
        #endregion ▲ ステータスバー更新

        private void dataGridViewUsableChannelsCHGroup2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the edit screen only while exactly one row is selected.
            if (dataGridViewUsableChannelsCHGroup2.SelectedRows.Count == 1 &&
                0 <= dataGridViewUsableChannelsCHGroup2.SelectedRows[0].Index)
            {
                if (e.KeyCode == Keys.Return)
                {
                    moveChannelDataEdit(dataGridViewUsableChannelsCHGroup2.SelectedRows[0]);
                }
            }
        }   

        #endregion ↑ メソッド

        #region ↓ フォームデザイナ

        /// <summary>
        ///     必要なデザイナ変数
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The columns are added in this declaration order, which gives the numeric cell positions,
        /// such as Cells[1] for CH No.
        /// </summary>
        private DataGridView dataGridViewUsableChannelsCHGroup2;
        private Button buttonUsableChannelGroup2Delete;
        private Button buttonUsableChannelGroup2Edit;
        private Button buttonUsableChannelGroup2New;
        /// <summary>
        /// Hidden, read-only column holding the channel's index as three-digit text; every handler
        /// that maps a row back to a channel reads this cell.
        /// </summary>
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup2Index;
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup2ChNo;
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup2TX;
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup2RX;
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup2ChannelName;
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup2SIMPDUP;
        /// <summary>
        /// PO is bound to the filtered power dictionary in the constructor; P-UP holds the enum
        /// names as plain strings.
        /// </summary>
        private DataGridViewComboBoxColumn columnUsableChannelsCHGroup2PO;
        private DataGridViewComboBoxColumn columnUsableChannelsCHGroup2PUP;
        /// <summary>
        /// Read-only image column showing the InterShip flag as a checkmark.
        /// </summary>
        private DataGridViewImageColumn columnUsableChannelsCHGroup2InterShipCH;

        /// <summary>
        ///     使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(FormUsableChannelsCHGroup2));
            this.dataGridViewUsableChannelsCHGroup2 = new DataGridView();
            this.buttonUsableChannelGroup2Delete = new Button();
            this.buttonUsableChannelGroup2Edit = new Button();
            this.buttonUsableChannelGroup2New = new Button();
            this.columnUsableChannelsCHGroup2Index = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup2ChNo = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup2TX = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup2RX = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup2ChannelName = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup2SIMPDUP = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup2PO = new DataGridViewComboBoxColumn();
            this.columnUsableChannelsCHGroup2PUP = new DataGridViewComboBoxColumn();
            this.columnUsableChannelsCHGroup2InterShipCH = new DataGridViewImageColumn();
            ((ISupportInitialize)(this.dataGridViewUsableChannelsCHGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewUsableChannelsCHGroup2
            // 
            this.dataGridViewUsableChannelsCHGroup2.AllowUserToAddRows = false;
            this.dataGridViewUsableChannelsCHGroup2.AllowUserToDeleteRows = false;
            this.dataGridViewUsableChannelsCHGroup2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dataGridViewUsableChannelsCHGroup2.BackgroundColor = Color.White;
            this.dataGridViewUsableChannelsCHGroup2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewUsableChannelsCHGroup2.Columns.AddRange(new DataGridViewColumn[] {
            this.columnUsableChannelsCHGroup2Index,
            this.columnUsableChannelsCHGroup2ChNo,
            this.columnUsableChannelsCHGroup2TX,
            this.columnUsableChannelsCHGroup2RX,
            this.columnUsableChannelsCHGroup2ChannelName,
            this.columnUsableChannelsCHGroup2SIMPDUP,
            this.columnUsableChannelsCHGroup2PO,
            this.columnUsableChannelsCHGroup2PUP,
            this.columnUsableChannelsCHGroup2InterShipCH});
            this.dataGridViewUsableChannelsCHGroup2.ImeMode = ImeMode.Disable;
            this.dataGridViewUsableChannelsCHGroup2.Location = new Point(6, 5);
            this.dataGridViewUsableChannelsCHGroup2.Margin = new Padding(3, 4, 3, 4);
            this.dataGridViewUsableChannelsCHGroup2.Name = "dataGridViewUsableChannelsCHGroup2";
            this.dataGridViewUsableChannelsCHGroup2.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewUsableChannelsCHGroup2.RowHeadersVisible = false;
            this.dataGridViewUsableChannelsCHGroup2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dataGridViewUsableChannelsCHGroup2.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewUsableChannelsCHGroup2.RowTemplate.Height = 21;
            this.dataGridViewUsableChannelsCHGroup2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUsableChannelsCHGroup2.Size = new Size(521, 330);
            this.dataGridViewUsableChannelsCHGroup2.TabIndex = 0;
            this.dataGridViewUsableChannelsCHGroup2.CellClick += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup2_CellClick);
            this.dataGridViewUsableChannelsCHGroup2.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup2_CellDoubleClick);
            this.dataGridViewUsableChannelsCHGroup2.CellEnter += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup2_CellEnter);
            this.dataGridViewUsableChannelsCHGroup2.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup2_CellValueChanged);
            this.dataGridViewUsableChannelsCHGroup2.CurrentCellDirtyStateChanged += new EventHandler(this.dataGridViewUsableChannelsCHGroup2_CurrentCellDirtyStateChanged);
            this.dataGridViewUsableChannelsCHGroup2.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewUsableChannelsCHGroup2_EditingControlShowing);
            this.dataGridViewUsableChannelsCHGroup2.Scroll += new ScrollEventHandler(this.dataGridViewUsableChannelsCHGroup2_Scroll);
            this.dataGridViewUsableChannelsCHGroup2.SelectionChanged += new EventHandler(this.dataGridViewUsableChannelsCHGroup2_SelectionChanged);
            this.dataGridViewUsableChannelsCHGroup2.Enter += new EventHandler(this.dataGridViewUsableChannelsCHGroup2_Enter);
            this.dataGridViewUsableChannelsCHGroup2.KeyDown += new KeyEventHandler(this.dataGridViewUsableChannelsCHGroup2_KeyDown);
            // 
            // buttonUsableChannelGroup2Delete
            // 
            this.buttonUsableChannelGroup2Delete.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonUsableChannelGroup2Delete.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.buttonUsableChannelGroup2Delete.Location = new Point(239, 348);
            this.buttonUsableChannelGroup2Delete.Margin = new Padding(3, 4, 3, 4);
            this.buttonUsableChannelGroup2Delete.Name = "buttonUsableChannelGroup2Delete";
            this.buttonUsableChannelGroup2Delete.Size = new Size(110, 25);
            this.buttonUsableChannelGroup2Delete.TabIndex = 7;
            this.buttonUsableChannelGroup2Delete.Text = "DELETE";
            this.buttonUsableChannelGroup2Delete.UseVisualStyleBackColor = true;
            this.buttonUsableChannelGroup2Delete.Click += new EventHandler(this.buttonUsableChannelGroup2Delete_Click);
            this.buttonUsableChannelGroup2Delete.Enter += new EventHandler(this.buttonUsableChannelGroup2Delete_Enter);
            // 
            // buttonUsableChannelGroup2Edit
            // 
            this.buttonUsableChannelGroup2Edit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonUsableChannelGroup2Edit.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.buttonUsableChannelGroup2Edit.Location = new Point(123, 348);
            this.buttonUsableChannelGroup2Edit.Margin = new Padding(3, 4, 3, 4);
            this.buttonUsableChannelGroup2Edit.Name = "buttonUsableChannelGroup2Edit";
            this.buttonUsableChannelGroup2Edit.Size = new Size(110, 25);
            this.buttonUsableChannelGroup2Edit.TabIndex = 6;
            this.buttonUsableChannelGroup2Edit.Text = "EDIT";
            this.buttonUsableChannelGroup2Edit.UseVisualStyleBackColor = true;
            this.buttonUsableChannelGroup2Edit.Click += new EventHandler(this.buttonUsableChannelGroup2Edit_Click);
            this.buttonUsableChannelGroup2Edit.Enter += new EventHandler(this.buttonUsableChannelGroup2Edit_Enter);
            // 
            // buttonUsableChannelGroup2New
            // 
            this.buttonUsableChannelGroup2New.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonUsableChannelGroup2New.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.buttonUsableChannelGroup2New.Location = new Point(7, 348);
            this.buttonUsableChannelGroup2New.Margin = new Padding(3, 4, 3, 4);
            this.buttonUsableChannelGroup2New.Name = "buttonUsableChannelGroup2New";
            this.buttonUsableChannelGroup2New.Size = new Size(110, 25);
            this.buttonUsableChannelGroup2New.TabIndex = 5;
            this.buttonUsableChannelGroup2New.Text = "NEW";
            this.buttonUsableChannelGroup2New.UseVisualStyleBackColor = true;
            this.buttonUsableChannelGroup2New.Click += new EventHandler(this.buttonUsableChannelGroup2New_Click);
            this.buttonUsableChannelGroup2New.Enter += new EventHandler(this.buttonUsableChannelGroup2New_Enter);
            // 
            // columnUsableChannelsCHGroup2Index
            // 
            this.columnUsableChannelsCHGroup2Index.HeaderText = "Index";
            this.columnUsableChannelsCHGroup2Index.Name = "columnUsableChannelsCHGroup2Index";
            this.columnUsableChannelsCHGroup2Index.ReadOnly = true;
            this.columnUsableChannelsCHGroup2Index.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup2Index.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnUsableChannelsCHGroup2Index.Visible = false;
            // 
            // columnUsableChannelsCHGroup2ChNo
            // 
            this.columnUsableChannelsCHGroup2ChNo.HeaderText = "CH No.";
            this.columnUsableChannelsCHGroup2ChNo.MaxInputLength = 15;
            this.columnUsableChannelsCHGroup2ChNo.Name = "columnUsableChannelsCHGroup2ChNo";
            this.columnUsableChannelsCHGroup2ChNo.ReadOnly = true;
            this.columnUsableChannelsCHGroup2ChNo.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup2ChNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnUsableChannelsCHGroup2ChNo.Width = 55;
            // 
            // columnUsableChannelsCHGroup2TX
            // 
            this.columnUsableChannelsCHGroup2TX.HeaderText = "TX[MHz]";
            this.columnUsableChannelsCHGroup2TX.Name = "columnUsableChannelsCHGroup2TX";
            this.columnUsableChannelsCHGroup2TX.ReadOnly = true;
            this.columnUsableChannelsCHGroup2TX.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup2TX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnUsableChannelsCHGroup2TX.Width = 61;
            // 
            // columnUsableChannelsCHGroup2RX
            // 
            this.columnUsableChannelsCHGroup2RX.HeaderText = "RX[MHz]";
            this.columnUsableChannelsCHGroup2RX.Name = "columnUsableChannelsCHGroup2RX";
            this.columnUsableChannelsCHGroup2RX.ReadOnly = true;
            this.columnUsableChannelsCHGroup2RX.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup2RX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnUsableChannelsCHGroup2RX.Width = 62;
            // 
            // columnUsableChannelsCHGroup2ChannelName
            // 
            this.columnUsableChannelsCHGroup2ChannelName.HeaderText = "CHANNEL NAME";
            this.columnUsableChannelsCHGroup2ChannelName.MaxInputLength = 15;
            this.columnUsableChannelsCHGroup2ChannelName.Name = "columnUsableChannelsCHGroup2ChannelName";
            this.columnUsableChannelsCHGroup2ChannelName.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup2ChannelName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnUsableChannelsCHGroup2ChannelName.Width = 103;
            // 
            // columnUsableChannelsCHGroup2SIMPDUP
            // 
            this.columnUsableChannelsCHGroup2SIMPDUP.HeaderText = "SIMP/DUP";
            this.columnUsableChannelsCHGroup2SIMPDUP.Name = "columnUsableChannelsCHGroup2SIMPDUP";
            this.columnUsableChannelsCHGroup2SIMPDUP.ReadOnly = true;
            this.columnUsableChannelsCHGroup2SIMPDUP.Resizable = DataGridViewTriState.True;
            this.columnUsableChannelsCHGroup2SIMPDUP.Width = 70;
            // 
            // columnUsableChannelsCHGroup2PO
            // 
            this.columnUsableChannelsCHGroup2PO.HeaderText = "PO";
            this.columnUsableChannelsCHGroup2PO.Name = "columnUsableChannelsCHGroup2PO";
            this.columnUsableChannelsCHGroup2PO.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup2PO.Width = 50;
            // 
            // columnUsableChannelsCHGroup2PUP
            // 
            this.columnUsableChannelsCHGroup2PUP.HeaderText = "P-UP";
            this.columnUsableChannelsCHGroup2PUP.Name = "columnUsableChannelsCHGroup2PUP";
            this.columnUsableChannelsCHGroup2PUP.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup2PUP.Width = 50;
            // 
            // columnUsableChannelsCHGroup2InterShipCH
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.NullValue = resources.GetObject("dataGridViewCellStyle1.NullValue");
            this.columnUsableChannelsCHGroup2InterShipCH.DefaultCellStyle = dataGridViewCellStyle1;
            this.columnUsableChannelsCHGroup2InterShipCH.HeaderText = "INTERSHIP CH";
            this.columnUsableChannelsCHGroup2InterShipCH.Name = "columnUsableChannelsCHGroup2InterShipCH";
            this.columnUsableChannelsCHGroup2InterShipCH.ReadOnly = true;
            this.columnUsableChannelsCHGroup2InterShipCH.Resizable = DataGridViewTriState.False;
            // 
            // FormUsableChannelsCHGroup2
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(531, 386);
            this.Controls.Add(this.buttonUsableChannelGroup2Delete);
            this.Controls.Add(this.buttonUsableChannelGroup2Edit);
            this.Controls.Add(this.buttonUsableChannelGroup2New);
            this.Controls.Add(this.dataGridViewUsableChannelsCHGroup2);
            this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormUsableChannelsCHGroup2";
            ((ISupportInitialize)(this.dataGridViewUsableChannelsCHGroup2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion ↑ フォームデザイナ
    }
}
