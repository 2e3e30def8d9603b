/*
 * Shows the weather channel list from the data manager in a grid, and writes edits to a channel's
 * name or its SCAN MEM flag straight back to the data manager. updateDisplay rebuilds every row
 * from the stored list. Refresh calls it with no row selected, and CellValueChanged queues it
 * after each write-back with the current row, so the selection and the saved scroll positions come
 * back. The _Initializing flag is shared by all the grid handlers and is raised while the grid is
 * built or filled, so that filling it is not taken as user edits. Name input is filtered on each
 * keystroke and again on each text change through YCE12Utility.CheckInputChar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace TALDATIA
{
    public partial class FormChannelsSetupWXCHGroup : Form, IFormBase
    {
        public int SelectedDataIndex { get; set; }

        /// <summary>
        /// 初期化中フラグ
        /// </summary>
        private bool _Initializing;

        // 縦スクロール値。再描画時にスクロール状態を保つ為に保持する。
        private int _NowVerticalScrollIndex = 0;

        // 横スクロール値。再描画時にスクロール状態を保つ為に保持する。
        private int _NowHorizontalScrollPixcell = 0;

        public FormChannelsSetupWXCHGroup()
        {
            // InitializeComponent wires the grid event handlers, so the flag makes them return at
            // once while the designer sets up the columns.
            _Initializing = true;
            InitializeComponent();
            _Initializing = false;

        }

        /// <summary>
        /// 表示更新処理
        /// </summary>
        public override void Refresh()
        {
            // Passing -1 fails the range check in updateDisplay, so no row is selected and the
            // saved scroll positions are not applied.
            updateDisplay(-1);
        }

        /// <summary>
        /// 表示更新処理。
        /// </summary>
        /// <param name="selectedIndex"></param>
        private void updateDisplay(int selectedIndex)
        {
            // Clearing and refilling the rows raises CellValueChanged for every cell; while this
            // flag is set, those events are ignored and nothing is written back to the data
            // manager.
            _Initializing = true;

            // バグ対応 Display not refresh
            if (this.Visible)
            {
                this.Visible = false;
                this.Visible = true;
            }

            // 気象チャンネル情報取得
            List<WeatherChannelData> WXCHGroup = (List<WeatherChannelData>)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.WeatherChannel);

            // 表示更新
            dataGridViewChannelsSetupWXCHGroup.Rows.Clear();
            // The rows follow the order of the stored list. The hidden Index column, not the row
            // position, is what later finds the record again.
            foreach (WeatherChannelData data in WXCHGroup)
            {
                int index = dataGridViewChannelsSetupWXCHGroup.Rows.Add();
                DataGridViewRow row = dataGridViewChannelsSetupWXCHGroup.Rows[index];
                row.Resizable = DataGridViewTriState.False;
                // Stored with two digits, for example index 5 becomes "05". Convert.ToInt32 in
                // CellValueChanged turns it back into 5.
                row.Cells[columnChannelsSetupWXCHGroupIndex.Index].Value = data.Index.ToString("D2");     // IndexをD2形式の文字列に変換
                // Five leading spaces push the number right within the cell. For example, address
                // 7 is shown as "     07".
                row.Cells[columnChannelsSetupWXCHGroupChNo.Index].Value = "     " + data.Address.ToString("D2");     // AddressをD2形式の文字列に変換
                // Position 1 is the CH No# column in the column order set in the designer, so each
                // channel-number cell is shaded grey.
                row.Cells[1].Style.BackColor = Color.LightGray;
                // A name the user has set takes priority. An empty user name falls back to the
                // dealer name for display only; the stored UserName stays empty.
                if (string.IsNullOrEmpty(data.UserName))
                {
                    row.Cells[columnChannelsSetupWXCHGroupChannelName.Index].Value = data.DealerName;
                }
                else
                {
                    row.Cells[columnChannelsSetupWXCHGroupChannelName.Index].Value = data.UserName;
                }

                // Any nonzero SCANMemory byte shows as checked.
                row.Cells[ColumnChannelsSetupWXCHGroupSCANMEM.Index].Value = Convert.ToBoolean(data.SCANMemory);
            }
            // Also skips selection when the saved index is past the end of a list that now has
            // fewer rows.
            if (0 <= selectedIndex && selectedIndex < dataGridViewChannelsSetupWXCHGroup.Rows.Count)
            {
                dataGridViewChannelsSetupWXCHGroup.Rows[selectedIndex].Selected = true;
                // Restores the vertical row index and horizontal pixel offset that the Scroll
                // handler recorded, because clearing the rows would otherwise reset the view to
                // the top left.
                dataGridViewChannelsSetupWXCHGroup.FirstDisplayedScrollingRowIndex = _NowVerticalScrollIndex; // 縦スクロール位置保持
                dataGridViewChannelsSetupWXCHGroup.HorizontalScrollingOffset = _NowHorizontalScrollPixcell;   // 横スクロール位置保持
            }
            // Replaces the fixed designer widths with widths fitted to the current cell contents.
            dataGridViewChannelsSetupWXCHGroup.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            _Initializing = false;

            // Calls the base method rather than this.Refresh, which would call updateDisplay again
            // without end.
            base.Refresh();

        }

        /// <summary>
        /// データ件数取得
        /// </summary>
        /// <returns></returns>
        public Int32 GetDataCount()
        {
            return dataGridViewChannelsSetupWXCHGroup.RowCount;
        }

        /// <summary>
        /// データチェック処理（実装なし、必ずtrueを返却)
        /// </summary>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public bool CheckData(out string errMessage)
        {
            // Nothing needs checking here: the result is always true with a null message.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// フォームアクティブ化処理
        /// </summary>
        public void ActivateForm()
        {
            this.Focus();
        }

        /// <summary>
        /// セル内容変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewChannelsSetupWXCHGroup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 初期化中は何もしない
            if (_Initializing)
            {
                return;
            }

            // 見出しがクリックされた場合
            if (e.RowIndex < 0)
            {
                return;
            }

            // データマネージャー取得
            DataManager dataManager = YCE12Utility.GetDataManager();

            // 利用チャンネル名
            if (e.ColumnIndex == columnChannelsSetupWXCHGroupChannelName.Index)
            {
                // An empty edited cell can come back as null; it is normalised to an empty string
                // so UserName is never set to null.
                string channelName = (string)dataGridViewChannelsSetupWXCHGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (string.IsNullOrEmpty(channelName))
                {
                    channelName = string.Empty;
                }
                int indexNo = Convert.ToInt32(dataGridViewChannelsSetupWXCHGroup.Rows[e.RowIndex].Cells[columnChannelsSetupWXCHGroupIndex.Index].Value);
                // Reads the stored record, changes one field and stores it again, so the other
                // fields of that channel keep their values.
                WeatherChannelData WXCHGroup = dataManager.GetWeatherChannelData(indexNo);
                WXCHGroup.UserName = channelName;
                dataManager.SetWeatherChannelData(WXCHGroup);
            }

            // scan enable
            if (e.ColumnIndex == ColumnChannelsSetupWXCHGroupSCANMEM.Index)
            {
                // This handler runs only after a commit, so the checkbox cell already holds a bool
                // here.
                bool scanmem = (bool)dataGridViewChannelsSetupWXCHGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int indexNo = Convert.ToInt32(dataGridViewChannelsSetupWXCHGroup.Rows[e.RowIndex].Cells[columnChannelsSetupWXCHGroupIndex.Index].Value);
                WeatherChannelData WXCHGroup = dataManager.GetWeatherChannelData(indexNo);
                // Stores true as 1 and false as 0.
                WXCHGroup.SCANMemory = Convert.ToByte(scanmem);
                dataManager.SetWeatherChannelData(WXCHGroup);
            }

            // Redraw from the stored data after each write-back and keep the same row selected.
            // The redraw raises CellValueChanged again for every cell, but _Initializing
            // suppresses it.
            // Rebuilt after the grid has finished moving to the next cell (Enter commits the
            // edit on the way), so the rows are not cleared under the move.
            BeginInvoke(new Action<int>(updateDisplay), dataGridViewChannelsSetupWXCHGroup.SelectedRows[0].Index);
        }

        /// <summary>
        /// チェックボックスの変更を即時確定する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewChannelsSetupWXCHGroup_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // 初期化中は何もしない
            if (_Initializing)
            {
                return;
            }

            // ScanMemoryチェックボックス
            if (dataGridViewChannelsSetupWXCHGroup.CurrentCellAddress.X == ColumnChannelsSetupWXCHGroupSCANMEM.Index)
            {
                // A checkbox cell otherwise stays dirty until focus leaves it, and
                // CellValueChanged would not fire. Committing at once makes each click write
                // through straight away.
                if (dataGridViewChannelsSetupWXCHGroup.IsCurrentCellDirty)
                {
                    dataGridViewChannelsSetupWXCHGroup.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// 編集コントロール表示時の処理（チャンネル名列に入力チェックイベントを追加）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewChannelsSetupWXCHGroup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 初期化中は何もしない
            if (_Initializing)
            {
                return;
            }

            // セル上で入力された場合
            if (e.Control is System.Windows.Forms.DataGridViewTextBoxEditingControl)
            {
                // The grid reuses one editing text box for every text cell, so the handlers must
                // be detached each time, or they would stack up or carry over to other columns.
                DataGridView DataGridView = (DataGridView)sender;
                DataGridViewTextBoxEditingControl dataGridViewTextBox = (DataGridViewTextBoxEditingControl)e.Control;

                // イベントを解除しておく
                dataGridViewTextBox.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                dataGridViewTextBox.TextChanged -= new EventHandler(dataGridViewTextBox_TextChaned);

                // Only the Channel Name column gets character filtering; other text cells get the
                // reused control with no handlers attached.
                if (DataGridView.CurrentCell.OwningColumn.Index == columnChannelsSetupWXCHGroupChannelName.Index)
                {
                    dataGridViewTextBox.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                    dataGridViewTextBox.TextChanged += new EventHandler(dataGridViewTextBox_TextChaned);
                }
            }
        }

        /// <summary>
        /// テキスト入力時のキーが問題無いかチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters that CheckInputChar rejects are marked handled, so they never reach the
            // text box.
            if (!(YCE12Utility.CheckInputChar(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// テキスト入力時の値が問題ないかチェック（保険）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewTextBox_TextChaned(object sender, EventArgs e)
        {
            // Rebuilds the text from only the characters CheckInputChar accepts. This catches text
            // that did not come through KeyPress, such as a paste.
            TextBox textBox = sender as TextBox;
            string conv = string.Empty;
            string value = textBox.Text;
            for (int i = 0; i < value.Length; ++i)
            {
                char c = value[i];
                if (YCE12Utility.CheckInputChar(c))
                {
                    conv = conv + c.ToString();
                }
            }
            textBox.Text = conv;
        }

        /// <summary>
        /// スクロール時の各スクロール値保持処理（表示更新時にスクロール状態を保つ為の保持)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewChannelsSetupWXCHGroup_Scroll(object sender, ScrollEventArgs e)
        {
            // 縦スクロールバー
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // For the vertical bar of a DataGridView, NewValue is the first displayed row
                // index. updateDisplay feeds it back into FirstDisplayedScrollingRowIndex.
                _NowVerticalScrollIndex = e.NewValue;
            }
            // 横スクロールバー
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // For the horizontal bar, NewValue is a pixel offset, restored through
                // HorizontalScrollingOffset.
                _NowHorizontalScrollPixcell = e.NewValue;
            }
        }
    }
}
