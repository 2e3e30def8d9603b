/*
 * Shows the channels of channel group 1 in a grid and writes user edits of the channel name and
 * SCAN MEM flag back to the data manager. updateDisplay reloads the channel list from the data
 * manager, rebuilds every row, then reselects a row and restores the scroll position saved by the
 * Scroll handler. An edit reaches CellValueChanged, which finds the channel through the hidden
 * Index column, stores the change, and queues a full rebuild. The shared _Initializing flag makes
 * the edit handlers ignore events raised while the grid is built or filled by code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// チャンネル設定グループ１用フォームクラスです
    /// </summary>
    public partial class FormChannelsSetupCHGroup1 : Form, IFormBase
    {
        /// <summary>
        /// 初期化中フラグ
        /// </summary>
        private Boolean _Initializing;

        /// <summary>
        /// 表示行数
        /// </summary>
        private int _NowVerticalScrollIndex;

        /// <summary>
        /// スクロール量
        /// </summary>
        private int _NowHorizontalScrollPixcell;

        /// <summary>
        /// 選択状態のデータのインデックス
        /// </summary>
        public int SelectedDataIndex { set; get; }

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public FormChannelsSetupCHGroup1()
        {
            // Raised before InitializeComponent because the designer code wires the grid handlers,
            // and events fired while columns are being added must not reach the data manager.
            _Initializing = true;

            InitializeComponent();

            _Initializing = false;
        }

        /// <summary>
        /// 表示状態を情報を更新します
        /// </summary>
        public override void Refresh()
        {
            // Passing -1 fails the range check in updateDisplay, so no row is selected and the
            // saved scroll offsets are not reapplied.
            updateDisplay(-1);
        }

        /// <summary>
        /// 表示状態を更新します
        /// </summary>
        /// <param name="selectedIndex">選択状態にするインデックス</param>
        private void updateDisplay(int selectedIndex)
        {
            // While this is true, the value, dirty-state and editing handlers return early, so
            // filling cells below does not write the same values back through SetChannelData.
            _Initializing = true;

            // ちらつき防止のため一旦非表示にしてから表示する
            if (Visible)
            {
                Visible = false;
                Visible = true;
            }

            // データを取得
            List<ChannelData> channelDataList = (List<ChannelData>)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.ChannelGroup1);

            // ビューに表示する情報の行数を合わせる
            dataGridViewChannelsSetupCHGroup1.Rows.Clear();

            // データを元にビューの各列に情報設定
            foreach (ChannelData data in channelDataList)
            {
                // ビューに新規に行を追加
                int rowNum = dataGridViewChannelsSetupCHGroup1.Rows.Add();
                // 行に対応する情報を取得
                DataGridViewRow row = dataGridViewChannelsSetupCHGroup1.Rows[rowNum];

                // 設定
                row.Resizable = DataGridViewTriState.False;

                row.DefaultCellStyle.BackColor = Color.White;

                // 番号
                row.Cells[columnChannelsSetupCHGroup1Index.Index].Value = data.Index.ToString("D3");
                // The leading spaces only indent the displayed channel number; the column is
                // read-only, so this text is never parsed back.
                row.Cells[columnChannelsSetupCHGroup1ChNo.Index].Value = "     " + data.CHDisp;
                row.Cells[columnChannelsSetupCHGroup1ChNo.Index].Style.BackColor = Color.LightGray;

                // チャンネル名
                if (string.IsNullOrEmpty(data.UserName))
                {
                    // The user name takes priority, so when an edit stores an empty UserName, the
                    // rebuilt row falls back to showing DealerName.
                    row.Cells[columnChannelsSetupCHGroup1ChannelName.Index].Value = data.DealerName;
                }
                else
                {
                    row.Cells[columnChannelsSetupCHGroup1ChannelName.Index].Value = data.UserName;
                }

                // 140chは常にSCAN MEM = false
                if (data.Index == 140)
                {
                    // Channel 140 is shown unchecked and locked whatever its stored SCANMemory
                    // value is; the stored value itself is left as it is.
                    row.Cells[ColumnChannelsSetupCHGroup1SCANMEM.Index].Value = false;
                    row.Cells[ColumnChannelsSetupCHGroup1SCANMEM.Index].ReadOnly = true;
                    row.Cells[ColumnChannelsSetupCHGroup1SCANMEM.Index].Style.BackColor = Color.LightGray;
                }
                // 通常通りに設定
                else
                {
                    // Convert.ToBoolean on a numeric value maps 0 to unchecked and any other value
                    // to checked.
                    row.Cells[ColumnChannelsSetupCHGroup1SCANMEM.Index].Value = Convert.ToBoolean(data.SCANMemory);
                }
            }

            // 選択状態にする行をアクティブにする
            if ((selectedIndex >= 0) && (selectedIndex < dataGridViewChannelsSetupCHGroup1.Rows.Count))
            {
                // Restores the view the user had before the rows were cleared, e.g. after editing
                // row 45 while scrolled so row 40 was on top, row 45 is selected again and row 40
                // is again the first visible row.
                dataGridViewChannelsSetupCHGroup1.Rows[selectedIndex].Selected = true;
                dataGridViewChannelsSetupCHGroup1.FirstDisplayedScrollingRowIndex = _NowVerticalScrollIndex;
                dataGridViewChannelsSetupCHGroup1.HorizontalScrollingOffset = _NowHorizontalScrollPixcell;
            }

            // 列幅を項目の値に合わせる
            dataGridViewChannelsSetupCHGroup1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // Cleared only after all cells are set, so user edits made from now on are handled
            // again.
            _Initializing = false;

            base.Refresh();
        }

        /// <summary>
        /// データの数を取得します
        /// </summary>
        /// <returns>データの数</returns>
        public int GetDataCount()
        {
            // Because AllowUserToAddRows is false there is no placeholder new row, so this equals
            // the number of ChannelData entries loaded by the last rebuild.
            return dataGridViewChannelsSetupCHGroup1.RowCount;
        }

        /// <summary>
        /// フォームの情報に問題がないか検査します
        /// </summary>
        /// <param name="errMessage">エラー時のエラーメッセージ</param>
        /// <returns>true = 問題無、false = 問題有</returns>
        public Boolean CheckData(out string errMessage)
        {
            // No check is made here; the method always reports success with a null message.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// フォームをアクティブにします
        /// </summary>
        public void ActivateForm()
        {
            // フォームをカーソルに切り替える
            this.Focus();
        }

        /// <summary>
        /// ビュー内の値が変更された場合のイベントハンドラーです
        /// </summary>
        /// <param name="sender">イベントに関する情報</param>
        /// <param name="e">イベントに関連付けられたイベント データ</param>
        private void dataGridViewChannelsSetupCHGroup1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 初期化中の場合は反応しない
            if (_Initializing)
            {
                // Covers the Rows.Clear and cell assignments in updateDisplay, which raise this
                // event too.
                return;
            }
            

            // ヘッダーがクリックされた場合は反応しない
            if (e.RowIndex < 0)
            {
                // RowIndex is -1 for the column header row, which has no channel behind it.
                return;
            }

            DataManager dataManger = YCE12Utility.GetDataManager();

            // チャンネル名
            if (e.ColumnIndex == columnChannelsSetupCHGroup1ChannelName.Index)
            {
                // A cleared cell can hold null, which is turned into an empty string before it is
                // stored.
                string newName = (string)dataGridViewChannelsSetupCHGroup1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (string.IsNullOrEmpty(newName))
                {
                    newName = string.Empty;
                }

                // The hidden Index cell holds the three-digit text written in updateDisplay, e.g.
                // "045", which converts back to 45 for the lookup in group 1.
                int index = Convert.ToInt32(dataGridViewChannelsSetupCHGroup1.Rows[e.RowIndex].Cells[columnChannelsSetupCHGroup1Index.Index].Value);
                ChannelData data = dataManger.GetChannelData(1, index);
                // The edited name is stored as UserName, which the grid shows before DealerName.
                data.UserName = newName;
                dataManger.SetChannelData(1, data);
            }

            // SCAN MEM
            if (e.ColumnIndex == ColumnChannelsSetupCHGroup1SCANMEM.Index)
            {
                // The checkbox cell holds a Boolean here; Convert.ToByte below turns true into 1
                // and false into 0.
                Boolean newValue = (Boolean)dataGridViewChannelsSetupCHGroup1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                int index = Convert.ToInt32(dataGridViewChannelsSetupCHGroup1.Rows[e.RowIndex].Cells[columnChannelsSetupCHGroup1Index.Index].Value);
                ChannelData data = dataManger.GetChannelData(1, index);
                data.SCANMemory = Convert.ToByte(newValue);
                dataManger.SetChannelData(1, data);
            }

            // 表示を更新する
            // Rebuilt after the grid has finished moving to the next cell (Enter commits the
            // edit on the way), so the rows are not cleared under the move.
            BeginInvoke(new Action<int>(updateDisplay), dataGridViewChannelsSetupCHGroup1.SelectedRows[0].Index);
        }

        /// <summary>
        /// ビュー内のセルでイベントが発生するときのイベントです
        /// </summary>
        /// <param name="sender">イベントに関する情報</param>
        /// <param name="e">イベントに関連付けられたイベント データ</param>
        private void dataGridViewChannelsSetupCHGroup1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // 初期化中の場合は反応しない
            if (_Initializing)
            {
                return;
            }

            // チャンネルチェックボックス列のCommit処理
            if (dataGridViewChannelsSetupCHGroup1.CurrentCellAddress.X == ColumnChannelsSetupCHGroup1SCANMEM.Index &&
                dataGridViewChannelsSetupCHGroup1.IsCurrentCellDirty)
            {
                // A checkbox change would otherwise stay pending until the cell loses focus;
                // committing now makes CellValueChanged, and the store and rebuild, run on each
                // click.
                dataGridViewChannelsSetupCHGroup1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// ビュー内の入力値の表示直前に発生するイベントのイベントです
        /// </summary>
        /// <param name="sender">イベントに関する情報</param>
        /// <param name="e">イベントに関連付けられたイベント データ</param>
        private void dataGridViewChannelsSetupCHGroup1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 初期化中の場合は反応しない
            if (_Initializing)
            {
                return;
            }

            // The grid reuses one editing control across cells, so handlers attached for one cell
            // stay on it for the next.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dgv = (DataGridView)sender;
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;

                // 対象のイベントハンドラを削除（多重登録防止）
                tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                // Removing first keeps a handler from being attached again each time editing
                // starts; removing a handler that is not attached does nothing.
                tb.TextChanged -= new EventHandler(dataGridViewTextBox_TextChaned);

                // チャンネル名のカラムの場合
                if (dgv.CurrentCell.OwningColumn.Index == columnChannelsSetupCHGroup1ChannelName.Index)
                {
                    // Only the channel name column gets the character filters; other text columns
                    // are edited without them.
                    tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                    tb.TextChanged += new EventHandler(dataGridViewTextBox_TextChaned);
                }
            }
        }

        /// <summary>
        /// ビュー内のKeyPressイベントのイベントハンドラです
        /// </summary>
        /// <param name="sender">イベントに関する情報</param>
        /// <param name="e">イベントに関連付けられたイベント データ</param>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled drops the character before it reaches the text box.
            if (!YCE12Utility.CheckInputChar(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// ビュー内のTextChangedイベントのイベントハンドラです
        /// </summary>
        /// <param name="sender">イベントに関する情報</param>
        /// <param name="e">イベントに関連付けられたイベント データ</param>
        private void dataGridViewTextBox_TextChaned(object sender, EventArgs e)
        {
            // Runs on every text change, so characters that arrive without a KeyPress, e.g. by
            // pasting, are filtered as well; if only the middle of "xyz" fails the check, the text
            // becomes "xz".
            TextBox tb = sender as TextBox;
            string str = string.Empty;

            string text = tb.Text;

            for (int i = 0; i < text.Length; i++)
            {
                char charCode = text[i];

                if (YCE12Utility.CheckInputChar(charCode))
                {
                    str += charCode.ToString();
                }
            }

            // Assigning the filtered text can raise TextChanged again, but that pass finds nothing
            // left to remove, so the text stays the same.
            tb.Text = str;
        }

        /// <summary>
        /// セルのクリック時にイベントです
        /// </summary>
        /// <param name="sender">イベントに関する情報</param>
        /// <param name="e">イベントに関連付けられたイベント データ</param>
        private void dataGridViewChannelsSetupCHGroup1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // ヘッダーがクリックされた場合は反応しない
            if (e.RowIndex < 0)
            {
                // Header clicks come with RowIndex -1 and are ignored.
                return;
            }
           
            // 基本ステータスバー表示
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status01);

            // SCAN MEMのチェックは 140chが押されたらステータスバー変更
            if (e.ColumnIndex == ColumnChannelsSetupCHGroup1SCANMEM.Index)
            {
                // 140.ToString("D3") gives "140", the same format updateDisplay writes into the
                // hidden Index cell, so this matches exactly the locked channel 140 row.
                if (dataGridViewChannelsSetupCHGroup1[columnChannelsSetupCHGroup1Index.Index, e.RowIndex].Value.Equals(140.ToString("D3")))
                {
                    // ステータスバー表示
                    YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
                }
            }
        }

        /// <summary>
        /// ビューのスクロールイベントです
        /// </summary>
        /// <param name="sender">イベントに関する情報</param>
        /// <param name="e">イベントに関連付けられたイベント データ</param>
        private void dataGridViewChannelsSetupCHGroup1_Scroll(object sender, ScrollEventArgs e)
        {
            // 垂直スクロールの場合は行位置を保持する
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // For vertical scrolling NewValue is the first displayed row index, and
                // updateDisplay writes it back into FirstDisplayedScrollingRowIndex.
                _NowVerticalScrollIndex = e.NewValue;
            }

            // 水平スクロールの場合はスクロール量を保持する
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // For horizontal scrolling NewValue is a pixel offset, and updateDisplay restores
                // it through HorizontalScrollingOffset.
                _NowHorizontalScrollPixcell = e.NewValue;
            }
        }
    }
}
