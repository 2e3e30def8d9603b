/*
 * Shows the enabled channels of group 3 in a grid and writes cell edits back to the data manager.
 * updateDisplay rebuilds every row from the group list while _Initializing is set, so the event
 * handlers ignore the values it writes. An edit to the name, PO or P-UP cell reaches
 * CellValueChanged. That handler finds the ChannelData through the hidden Index cell, changes it,
 * stores it with SetChannelData and queues a rebuild, which reselects the row and restores the
 * scroll offsets kept by the Scroll handler. Combo cells commit as soon as they change, and the
 * name editor filters typed and pasted characters through CheckInputChar.
 */
#region ↓使用のusing namespace

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion ↑使用のusing namespace

namespace TALDATIA
{
    /// <summary>
    ///     FormUsableChannelsCHGroup3 (使用可能チャンネル（CH編集）3Form) 表示クラス
    ///     Group 3 has no NEW, EDIT or DELETE: only the cells of its channels are edited.
    /// </summary>
    public class FormUsableChannelsCHGroup3 : Form, IFormBase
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
        #endregion ↑ private メンバ変数

        #region ↓ メソッド
        #region ▼ コンストラクタ

        /// <summary>
        ///     FormUsableChannelsCHGroup3 (使用可能チャンネル（CH編集）3Form) 表示クラス コンストラクタ
        /// </summary>
        public FormUsableChannelsCHGroup3()
        {
            // Set before InitializeComponent so that events raised while the columns and the data
            // source are set up are ignored.
            _Initializing = true;

            InitializeComponent();

            // Only the power levels that have a non-empty label are offered in the PO combo box.
            _PoDictionary = new Dictionary<int, string>();
            // The dictionary keys become the PO cell values. A TXPO entry whose label is empty or
            // null is left out, so a channel with that power shows an empty PO cell.
            foreach (var kvp in YCE12Utility.TXPO)
            {
                if (string.IsNullOrEmpty(kvp.Value) == false)
                {
                    _PoDictionary.Add(kvp.Key, kvp.Value);
                }
            }

            // With Key as ValueMember, a PO cell holds the int power value, which CellValueChanged
            // casts back with (int).
            columnUsableChannelsCHGroup3PO.DisplayMember = "Value";
            columnUsableChannelsCHGroup3PO.ValueMember = "Key";
            columnUsableChannelsCHGroup3PO.DataSource = new BindingSource(_PoDictionary, null);

            // P-UP cells hold enum names as strings, and CellValueChanged turns them back into
            // values with Enum.Parse.
            columnUsableChannelsCHGroup3PUP.Items.AddRange(System.Enum.GetNames(typeof(YCE12Utility.PUP)));

            _Initializing = false;
        }
        #endregion ▲ コンストラクタ

        #region ▼ 表示メソッド
        /// <summary>
        ///     FormUsableChannelsCHGroup3 (使用可能チャンネル（CH編集）3Form 情報表示メソッド
        /// </summary>
        /// <param name="selectedIndex"></param>
        private void updateDisplay(int selectedIndex)
        {
            // Covers Rows.Clear and all the cell writes below, so none of them reach
            // CellValueChanged.
            _Initializing = true;

            if (Visible)
            {
                Visible = false;
                Visible = true;
            }

            // Group number 3 here matches the GetChannelData and SetChannelData calls, so the rows
            // and the writes refer to the same list.
            var chDataList = YCE12Utility.GetDataManager().getChannelDataList(3);

            dataGridViewUsableChannelsCHGroup3.Rows.Clear();

            // A DataGridViewImageColumn otherwise draws a default placeholder image in empty
            // cells. With a null NullValue, channels without the inter-ship flag show a blank
            // cell.
            columnUsableChannelsCHGroup3InterShipCH.DefaultCellStyle.NullValue = null;

            foreach (var chData in chDataList)
            {
                // Only enabled channels become rows; the hidden Index column carries the real
                // channel index.
                if (Convert.ToBoolean(chData.Enable))
                {
                    var row = dataGridViewUsableChannelsCHGroup3.Rows.Add();
                    var curRow = dataGridViewUsableChannelsCHGroup3.Rows[row];
                    curRow.Resizable = DataGridViewTriState.False;

                    // Example: index 7 is stored as "007". CellValueChanged converts it back to 7
                    // with Convert.ToInt32, because the row number differs from the channel index
                    // once disabled channels are skipped.
                    curRow.Cells[columnUsableChannelsCHGroup3Index.Index].Value = chData.Index.ToString("D3");

                    curRow.Cells[columnUsableChannelsCHGroup3ChNo.Index].Value = chData.CHDisp;
                    curRow.Cells[columnUsableChannelsCHGroup3ChNo.Index].Style.BackColor = Color.LightGray;

                    // Example: "156800".Insert(3, ".") gives "156.800". A missing frequency keeps
                    // the placeholder. The text needs at least three characters, or Insert throws.
                    string strRX = "---.---";
                    if (string.IsNullOrEmpty(chData.FrequencyRx) == false)
                    {
                        strRX = chData.FrequencyRx.Insert(3, ".");
                    }
                    curRow.Cells[columnUsableChannelsCHGroup3RX.Index].Value = strRX;

                    string strTX = "---.---";
                    if (string.IsNullOrEmpty(chData.FrequencyTx) == false)
                    {
                        strTX = chData.FrequencyTx.Insert(3, ".");
                    }

                    // When power is OFF, the TX frequency is replaced by "---".
                    if (chData.TXPO == YCE12Utility.TXPO_OFF_VALUE)
                    {
                        strTX = "---";
                    }
                    curRow.Cells[columnUsableChannelsCHGroup3TX.Index].Value = strTX;

                    // The raw value is cast to the enum and shown by name; a value the enum
                    // doesn't define is shown as its number.
                    curRow.Cells[columnUsableChannelsCHGroup3SIMPDUP.Index].Value =
                        ((YCE12Utility.UsableCHFreqSIMPDUP)chData.SIMPDUP).ToString();

                    curRow.Cells[columnUsableChannelsCHGroup3ChannelName.Index].Value = chData.DealerName;

                    // If the power value is not in the offered list, the PO cell stays empty
                    // rather than holding a value the combo can't show.
                    if (_PoDictionary.ContainsKey(chData.TXPO))
                    {
                        curRow.Cells[columnUsableChannelsCHGroup3PO.Index].Value = chData.TXPO;
                    }

                    // With power OFF or HI, the power-up cell has no value and is read-only.
                    if (chData.TXPO == YCE12Utility.TXPO_OFF_VALUE || chData.TXPO == YCE12Utility.TXPO_HI_VALUE)
                    {
                        // Read-only cells also make CellClick show Status12 instead of Status01.
                        curRow.Cells[columnUsableChannelsCHGroup3PUP.Index].ReadOnly = true;
                        curRow.Cells[columnUsableChannelsCHGroup3PUP.Index].Style.BackColor = Color.LightGray;
                    }
                    else
                    {
                        // The enum name matches one of the combo items added in the constructor.
                        curRow.Cells[columnUsableChannelsCHGroup3PUP.Index].Value =
                            ((YCE12Utility.PUP)chData.PUP).ToString();
                    }

                    if (Convert.ToBoolean(chData.InterShipCH))
                    {
                        curRow.Cells[columnUsableChannelsCHGroup3InterShipCH.Index].Value = YCE12Resources.Checkmark;
                    }
                }
            }

            // With -1, as Refresh passes, no row is selected and the scroll position is not
            // restored. Example: selectedIndex 4 with 10 rows selects row 4 and reapplies the
            // saved offsets.
            if (0 <= selectedIndex
                && dataGridViewUsableChannelsCHGroup3.Rows.Count > selectedIndex)
            {
                dataGridViewUsableChannelsCHGroup3.ClearSelection();
                dataGridViewUsableChannelsCHGroup3.Rows[selectedIndex].Selected = true;
                dataGridViewUsableChannelsCHGroup3.FirstDisplayedScrollingRowIndex = _NowVerticalScrollIndex;
                dataGridViewUsableChannelsCHGroup3.HorizontalScrollingOffset = _NowHorizontalScrollPixcell;
            }

            // Runs after the rows are added so the widths fit the new contents.
            dataGridViewUsableChannelsCHGroup3.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            _Initializing = false;
        }

        /// <summary>
        ///     表示更新(再描画)
        /// </summary>
        public override void Refresh()
        {
            // -1 asks for no row to be reselected.
            updateDisplay(-1);
        }

        /// <summary>
        ///     次の表示・終了メニューを表示前にデータの設定値チェックを行う
        /// </summary>
        /// <param name="errMessage">チェックエラー時のメッセージ</param>
        /// <returns></returns>
        public bool CheckData(out string errMessage)
        {
            // No page-level check applies here, so the result is always true.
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
        private void dataGridViewUsableChannelsCHGroup3_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the values updateDisplay writes itself.
            if (_Initializing)
            {
                return;
            }

            // A negative row index means a header cell, which holds no channel data.
            if (e.RowIndex < 0)
            {
                return;
            }

            var dataManager = YCE12Utility.GetDataManager();
            var cellValue = dataGridViewUsableChannelsCHGroup3.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // The hidden Index cell, not the row number, identifies the channel.
            var channelIndex =
                Convert.ToInt32(
                    dataGridViewUsableChannelsCHGroup3.Rows[e.RowIndex].Cells[columnUsableChannelsCHGroup3Index.Index]
                        .Value);
            ChannelData chData = dataManager.GetChannelData(3, channelIndex, true);

            if (e.ColumnIndex == columnUsableChannelsCHGroup3ChannelName.Index)
            {
                // An empty name is stored as string.Empty. Setting the dealer name also clears
                // the user name.
                chData.DealerName = (string)cellValue ?? string.Empty;
                chData.UserName = string.Empty;
            }

            if (e.ColumnIndex == columnUsableChannelsCHGroup3PO.Index)
            {
                // The cell value is the dictionary Key, so this is the int power value.
                chData.TXPO = (int)cellValue;
                // Power-up is kept only for LOW power.
                if (chData.TXPO != YCE12Utility.TXPO_LOW_VALUE)
                {
                    // Any power other than LOW stores P-UP as OFF. After the rebuild, OFF and HI
                    // rows show a read-only, empty P-UP cell.
                    chData.PUP = Convert.ToByte(YCE12Utility.PUP.OFF);
                }
            }

            if (e.ColumnIndex == columnUsableChannelsCHGroup3PUP.Index)
            {
                // The string is one of the enum names added to the combo items, so Enum.Parse
                // finds a match.
                chData.PUP = Convert.ToByte(Enum.Parse(typeof(YCE12Utility.PUP), (string)cellValue));
            }

            // Only the name, PO and P-UP columns can be edited, so only those three branches can
            // have changed chData before it is stored.
            dataManager.SetChannelData(3, chData);

            // The grid is rebuilt so that TX and P-UP follow the new power.
            // Rebuilt after the grid has finished moving to the next cell (Enter commits the
            // edit on the way), so the rows are not cleared under the move.
            BeginInvoke(new Action<int>(updateDisplay), dataGridViewUsableChannelsCHGroup3.SelectedRows[0].Index);
        }

        /// <summary>
        /// コンボボックスのデータが変更されたらコミットする。(変更した値を表示するための)
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void dataGridViewUsableChannelsCHGroup3_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            // Combo cells are committed on each selection so CellValueChanged fires at once. Name
            // edits are not committed here and reach CellValueChanged only when the edit ends.
            if ((dataGridViewUsableChannelsCHGroup3.CurrentCellAddress.X == columnUsableChannelsCHGroup3PO.Index
                || dataGridViewUsableChannelsCHGroup3.CurrentCellAddress.X == columnUsableChannelsCHGroup3PUP.Index)
                && dataGridViewUsableChannelsCHGroup3.IsCurrentCellDirty)
            {
                dataGridViewUsableChannelsCHGroup3.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// チャンネル名の編集用 EditingControl に入力フィルタを設定する。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DataGridViewEditingControlShowingEventArgs</param>
        private void dataGridViewUsableChannelsCHGroup3_EditingControlShowing(object sender,
                                                                              DataGridViewEditingControlShowingEventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            // Combo cells use a different editing control and are skipped.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                var textBox = (DataGridViewTextBoxEditingControl)e.Control;

                // The editing control is reused across cells, so the handlers are removed first.
                textBox.KeyPress -= dataGridViewTextBox_KeyPress;
                textBox.TextChanged -= dataGridViewTextBox_TextChaned;

                // Only the channel name column gets the filters; the handlers were already removed
                // for any other text cell that reuses this control.
                if (dataGridViewUsableChannelsCHGroup3.CurrentCell.OwningColumn.Index
                    == columnUsableChannelsCHGroup3ChannelName.Index)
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
            // Handled drops the key, so a rejected character never reaches the text.
            if (YCE12Utility.CheckInputChar(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// ペースト入力された文字列から使用できない文字を除く
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void dataGridViewTextBox_TextChaned(object sender, EventArgs e)
        {
            // The editing control derives from TextBox, so this cast succeeds for the control the
            // handler is attached to.
            var tb = sender as TextBox;

            string strPasteString = string.Empty;
            // Example: if CheckInputChar rejects one character of a pasted four, the other three
            // remain, in their original order.
            foreach (var orginalChar in tb.Text)
            {
                if (YCE12Utility.CheckInputChar(orginalChar))
                {
                    strPasteString += orginalChar;
                }
            }

            // The text is reassigned even when nothing was removed.
            tb.Text = strPasteString;
        }

        /// <summary>
        /// 垂直／水平スクロールの位置を記憶する
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">ScrollEventArgs</param>
        private void dataGridViewUsableChannelsCHGroup3_Scroll(object sender, ScrollEventArgs e)
        {
            // For this grid, the vertical value is the first displayed row index and the
            // horizontal value is a pixel offset. updateDisplay reapplies both when it reselects a
            // row.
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
        ///     リストクリック時の処理 (ステータスバー表示)
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void dataGridViewUsableChannelsCHGroup3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // Read-only cells get the Status12 message, the others Status01.
            if (dataGridViewUsableChannelsCHGroup3.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
            }
            else
            {
                YCE12Utility.SetStatusBarMessage(YCE12Resources.Status01);
            }
        }

        private void dataGridViewUsableChannelsCHGroup3_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == columnUsableChannelsCHGroup3PO.Index ||
                e.ColumnIndex == columnUsableChannelsCHGroup3PUP.Index)
            {
                // F4 drops down the combo list as soon as a PO or P-UP cell is entered.
                SendKeys.Send("{F4}");
            }
        }

        private void dataGridViewUsableChannelsCHGroup3_Enter(object sender, EventArgs e)
        {
            // Shown whenever the grid gains focus; a following cell click replaces it with
            // Status01 or Status12.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
        }

        #endregion ▲ イベントハンドラ
        #endregion ↑ メソッド

        #region ↓ フォームデザイナ

        private DataGridView dataGridViewUsableChannelsCHGroup3;
        /// <summary>
        /// Hidden and read-only, this column holds the channel index as three-digit text and maps a
        /// row back to its channel.
        /// </summary>
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup3Index;
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup3ChNo;
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup3TX;
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup3RX;
        /// <summary>
        /// The only editable text column, limited to 15 characters by MaxInputLength.
        /// </summary>
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup3ChannelName;
        private DataGridViewTextBoxColumn columnUsableChannelsCHGroup3SIMPDUP;
        /// <summary>
        /// Bound in the constructor to _PoDictionary, so its cell values are the int keys.
        /// </summary>
        private DataGridViewComboBoxColumn columnUsableChannelsCHGroup3PO;
        /// <summary>
        /// Its items are the PUP enum names, so its cell values are strings.
        /// </summary>
        private DataGridViewComboBoxColumn columnUsableChannelsCHGroup3PUP;
        /// <summary>
        /// Read-only; it shows the Checkmark image only for inter-ship channels.
        /// </summary>
        private DataGridViewImageColumn columnUsableChannelsCHGroup3InterShipCH;

        /// <summary>
        ///     デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dataGridViewUsableChannelsCHGroup3 = new DataGridView();
            this.columnUsableChannelsCHGroup3Index = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup3ChNo = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup3TX = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup3RX = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup3ChannelName = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup3SIMPDUP = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsCHGroup3PO = new DataGridViewComboBoxColumn();
            this.columnUsableChannelsCHGroup3PUP = new DataGridViewComboBoxColumn();
            this.columnUsableChannelsCHGroup3InterShipCH = new DataGridViewImageColumn();
            ((ISupportInitialize)(this.dataGridViewUsableChannelsCHGroup3)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewUsableChannelsCHGroup3
            // 
            this.dataGridViewUsableChannelsCHGroup3.AllowUserToAddRows = false;
            this.dataGridViewUsableChannelsCHGroup3.AllowUserToDeleteRows = false;
            this.dataGridViewUsableChannelsCHGroup3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dataGridViewUsableChannelsCHGroup3.BackgroundColor = Color.White;
            this.dataGridViewUsableChannelsCHGroup3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewUsableChannelsCHGroup3.Columns.AddRange(new DataGridViewColumn[] {
            this.columnUsableChannelsCHGroup3Index,
            this.columnUsableChannelsCHGroup3ChNo,
            this.columnUsableChannelsCHGroup3TX,
            this.columnUsableChannelsCHGroup3RX,
            this.columnUsableChannelsCHGroup3ChannelName,
            this.columnUsableChannelsCHGroup3SIMPDUP,
            this.columnUsableChannelsCHGroup3PO,
            this.columnUsableChannelsCHGroup3PUP,
            this.columnUsableChannelsCHGroup3InterShipCH});
            this.dataGridViewUsableChannelsCHGroup3.ImeMode = ImeMode.Disable;
            this.dataGridViewUsableChannelsCHGroup3.Location = new Point(6, 5);
            this.dataGridViewUsableChannelsCHGroup3.Margin = new Padding(3, 4, 3, 4);
            this.dataGridViewUsableChannelsCHGroup3.MultiSelect = false;
            this.dataGridViewUsableChannelsCHGroup3.Name = "dataGridViewUsableChannelsCHGroup3";
            this.dataGridViewUsableChannelsCHGroup3.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewUsableChannelsCHGroup3.RowHeadersVisible = false;
            this.dataGridViewUsableChannelsCHGroup3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dataGridViewUsableChannelsCHGroup3.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewUsableChannelsCHGroup3.RowTemplate.Height = 21;
            this.dataGridViewUsableChannelsCHGroup3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUsableChannelsCHGroup3.Size = new Size(521, 368);
            this.dataGridViewUsableChannelsCHGroup3.TabIndex = 0;
            this.dataGridViewUsableChannelsCHGroup3.CellClick += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup3_CellClick);
            this.dataGridViewUsableChannelsCHGroup3.CellEnter += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup3_CellEnter);
            this.dataGridViewUsableChannelsCHGroup3.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup3_CellValueChanged);
            this.dataGridViewUsableChannelsCHGroup3.CurrentCellDirtyStateChanged += new EventHandler(this.dataGridViewUsableChannelsCHGroup3_CurrentCellDirtyStateChanged);
            this.dataGridViewUsableChannelsCHGroup3.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewUsableChannelsCHGroup3_EditingControlShowing);
            this.dataGridViewUsableChannelsCHGroup3.Scroll += new ScrollEventHandler(this.dataGridViewUsableChannelsCHGroup3_Scroll);
            this.dataGridViewUsableChannelsCHGroup3.Enter += new EventHandler(this.dataGridViewUsableChannelsCHGroup3_Enter);
            // 
            // columnUsableChannelsCHGroup3Index
            // 
            this.columnUsableChannelsCHGroup3Index.HeaderText = "Index";
            this.columnUsableChannelsCHGroup3Index.Name = "columnUsableChannelsCHGroup3Index";
            this.columnUsableChannelsCHGroup3Index.ReadOnly = true;
            this.columnUsableChannelsCHGroup3Index.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnUsableChannelsCHGroup3Index.Visible = false;
            // 
            // columnUsableChannelsCHGroup3ChNo
            // 
            this.columnUsableChannelsCHGroup3ChNo.HeaderText = "CH No.";
            this.columnUsableChannelsCHGroup3ChNo.Name = "columnUsableChannelsCHGroup3ChNo";
            this.columnUsableChannelsCHGroup3ChNo.ReadOnly = true;
            this.columnUsableChannelsCHGroup3ChNo.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup3ChNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // columnUsableChannelsCHGroup3TX
            // 
            this.columnUsableChannelsCHGroup3TX.HeaderText = "TX[MHz]";
            this.columnUsableChannelsCHGroup3TX.Name = "columnUsableChannelsCHGroup3TX";
            this.columnUsableChannelsCHGroup3TX.ReadOnly = true;
            this.columnUsableChannelsCHGroup3TX.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup3TX.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // columnUsableChannelsCHGroup3RX
            // 
            this.columnUsableChannelsCHGroup3RX.HeaderText = "RX[MHz]";
            this.columnUsableChannelsCHGroup3RX.Name = "columnUsableChannelsCHGroup3RX";
            this.columnUsableChannelsCHGroup3RX.ReadOnly = true;
            this.columnUsableChannelsCHGroup3RX.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup3RX.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // columnUsableChannelsCHGroup3ChannelName
            // 
            this.columnUsableChannelsCHGroup3ChannelName.HeaderText = "CHANNEL NAME";
            this.columnUsableChannelsCHGroup3ChannelName.MaxInputLength = 15;
            this.columnUsableChannelsCHGroup3ChannelName.Name = "columnUsableChannelsCHGroup3ChannelName";
            this.columnUsableChannelsCHGroup3ChannelName.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsCHGroup3ChannelName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // columnUsableChannelsCHGroup3SIMPDUP
            // 
            this.columnUsableChannelsCHGroup3SIMPDUP.HeaderText = "SIMP/DUP";
            this.columnUsableChannelsCHGroup3SIMPDUP.Name = "columnUsableChannelsCHGroup3SIMPDUP";
            this.columnUsableChannelsCHGroup3SIMPDUP.ReadOnly = true;
            this.columnUsableChannelsCHGroup3SIMPDUP.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // columnUsableChannelsCHGroup3PO
            // 
            this.columnUsableChannelsCHGroup3PO.HeaderText = "PO";
            this.columnUsableChannelsCHGroup3PO.Name = "columnUsableChannelsCHGroup3PO";
            this.columnUsableChannelsCHGroup3PO.Resizable = DataGridViewTriState.False;
            // 
            // columnUsableChannelsCHGroup3PUP
            // 
            this.columnUsableChannelsCHGroup3PUP.HeaderText = "P-UP";
            this.columnUsableChannelsCHGroup3PUP.Name = "columnUsableChannelsCHGroup3PUP";
            this.columnUsableChannelsCHGroup3PUP.Resizable = DataGridViewTriState.False;
            // 
            // columnUsableChannelsCHGroup3InterShipCH
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.columnUsableChannelsCHGroup3InterShipCH.DefaultCellStyle = dataGridViewCellStyle1;
            this.columnUsableChannelsCHGroup3InterShipCH.HeaderText = "INTERSHIP CH";
            this.columnUsableChannelsCHGroup3InterShipCH.Name = "columnUsableChannelsCHGroup3InterShipCH";
            this.columnUsableChannelsCHGroup3InterShipCH.ReadOnly = true;
            this.columnUsableChannelsCHGroup3InterShipCH.Resizable = DataGridViewTriState.False;
            // 
            // FormUsableChannelsCHGroup3
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(531, 386);
            this.Controls.Add(this.dataGridViewUsableChannelsCHGroup3);
            this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormUsableChannelsCHGroup3";
            ((ISupportInitialize)(this.dataGridViewUsableChannelsCHGroup3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion ↑ フォームデザイナ
    }
}
