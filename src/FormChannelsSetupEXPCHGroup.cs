/*
 * Shows the expansion channels from the data manager in a grid, one row each, with three read-only
 * group checkboxes, the channel number, an editable name and an editable SCAN memory checkbox.
 * updateDisplay rebuilds every row from the data manager's channel list and sets the group column
 * headers from the stored group names. When the user edits a name or SCAN memory cell, the new
 * value is written back to that channel's data, and the grid is then rebuilt. The _Initializing
 * flag makes the grid event handlers ignore changes the code makes itself during construction and
 * rebuilds. Scroll positions saved by the Scroll handler are restored after a rebuild that has a
 * valid row to select.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// [1.2.0.6]
    /// CHレイアウト定義用フォームクラス
    /// </summary>
    public class FormChannelsSetupEXPCHGroup : Form, IFormBase
    {
        #region 変数

        /// <summary>
        /// 更新処理中フラグ
        /// </summary>
        private bool _Initializing;

        /// <summary>
        /// スクロールの縦位置
        /// </summary>
        private int _NowVerticalScrollIndex;

        /// <summary>
        /// スクロールの横位置
        /// </summary>
        private int _NowHorizontalScrollPixcell;
        #endregion

        #region 画面部品

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cells are always looked up through each column's Index property, not by a fixed number,
        /// so the column order set in InitializeComponent can change without breaking the lookups.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewChannelsSetupEXPCHGroup;
        /// <summary>
        /// Hidden column that holds the channel index as two-digit text; the edit handlers parse it
        /// back to find which channel to update.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupEXPCHGroupIndex;
        /// <summary>
        /// The three group columns are read-only, and updateDisplay replaces their empty designer
        /// headers with the group names on every rebuild.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnChannelsSetupEXPCHGroupChGroup1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnChannelsSetupEXPCHGroupChGroup2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnChannelsSetupEXPCHGroupChGroup3;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupEXPCHGroupChNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupEXPCHGroupChannelName;
        /// <summary>
        /// The only editable checkbox column; CurrentCellDirtyStateChanged commits its clicks at
        /// once so the data updates without leaving the cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnChannelsSetupEXPCHGroupSCANMEM;
        #endregion

        #region プロパティ定義

        /// <summary>
        /// 選択行のインデックス
        /// </summary>
        public int SelectedDataIndex { get; set; }
        #endregion

        #region コンストラクタ、デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormChannelsSetupEXPCHGroup()
        {
            // 初期化中...
            _Initializing = true;
            // 画面部品の初期化
            InitializeComponent();

            // 初期化完了...
            _Initializing = false;
        }
        #endregion

        /// <summary>
        /// リフレッシュ処理(仮想メソッドの再定義)
        /// </summary>
        public override void Refresh()
        {
            // 全データを再表示
            updateDisplay(-1);
        }

        /// <summary>
        /// 全データを再表示します
        /// </summary>
        private void updateDisplay(int selectedIndex)
        {
            // Set before rows are cleared and filled so that CellValueChanged,
            // EditingControlShowing and the dirty-state handler skip the values written here; it
            // is cleared again just before base.Refresh.
            _Initializing = true;

            // 画面をチラつかせて全体を更新
            this.Visible = false;
            // Hiding and re-showing the form forces the whole window to repaint rather than only
            // the changed cells.
            this.Visible = true;

            // データマネージャーを取得
            DataManager dataManager = YCE12Utility.GetDataManager();

            // EXPch一覧取得(x表示)
            List<EXPChannelData> list = (List<EXPChannelData>)dataManager.GetData(DataManager.DataManagerID.ListEXPChannels);
            // EXPch G1 name, G2 name, G3 name
            string ch_g1_name = (string)dataManager.GetData(DataManager.DataManagerID.CHG1GroupName);
            // The three group names are read separately and each falls back to its own default if
            // empty.
            string ch_g2_name = (string)dataManager.GetData(DataManager.DataManagerID.CHG2GroupName);
            string ch_g3_name = (string)dataManager.GetData(DataManager.DataManagerID.CHG3GroupName);
            // A null or empty name is replaced by DefaultChGroupNameFormat filled with the group
            // number, so group 2 gets that format with "2" inserted.
            if (string.IsNullOrEmpty(ch_g1_name)) { ch_g1_name = string.Format(YCE12Utility.DefaultChGroupNameFormat, "1"); }
            if (string.IsNullOrEmpty(ch_g2_name)) { ch_g2_name = string.Format(YCE12Utility.DefaultChGroupNameFormat, "2"); }
            if (string.IsNullOrEmpty(ch_g3_name)) { ch_g3_name = string.Format(YCE12Utility.DefaultChGroupNameFormat, "3"); }

            // CH enable (X)
            this.dataGridViewChannelsSetupEXPCHGroup.Columns[this.columnChannelsSetupEXPCHGroupChGroup1.Index].HeaderText = ch_g1_name;
            // Headers are reassigned on every rebuild, so a changed group name shows up after the
            // next Refresh.
            this.dataGridViewChannelsSetupEXPCHGroup.Columns[this.columnChannelsSetupEXPCHGroupChGroup2.Index].HeaderText = ch_g2_name;
            this.dataGridViewChannelsSetupEXPCHGroup.Columns[this.columnChannelsSetupEXPCHGroupChGroup3.Index].HeaderText = ch_g3_name;

            // EXPch一覧をリスト化
            this.dataGridViewChannelsSetupEXPCHGroup.Rows.Clear();
            // Rows are added in the order of the data manager's list, so a row index is a position
            // in that list, not a channel index.
            foreach (EXPChannelData data in list)
            {
                int rowIndex = this.dataGridViewChannelsSetupEXPCHGroup.Rows.Add();
                DataGridViewRow row = this.dataGridViewChannelsSetupEXPCHGroup.Rows[rowIndex];
                row.Resizable = DataGridViewTriState.False;

                // "D2" pads the index to two digits, e.g. 5 becomes "05"; Convert.ToInt32 in
                // CellValueChanged turns "05" back into 5.
                row.Cells[this.columnChannelsSetupEXPCHGroupIndex.Index].Value = data.Index.ToString("D2");
                row.Cells[this.columnChannelsSetupEXPCHGroupChGroup1.Index].Value = data.ChGroup1Enable;
                // Light gray background marks the group and channel number cells, which are
                // read-only columns.
                row.Cells[this.columnChannelsSetupEXPCHGroupChGroup1.Index].Style.BackColor = Color.LightGray;
                row.Cells[this.columnChannelsSetupEXPCHGroupChGroup2.Index].Value = data.ChGroup2Enable;
                row.Cells[this.columnChannelsSetupEXPCHGroupChGroup2.Index].Style.BackColor = Color.LightGray;
                row.Cells[this.columnChannelsSetupEXPCHGroupChGroup3.Index].Value = data.ChGroup3Enable;
                row.Cells[this.columnChannelsSetupEXPCHGroupChGroup3.Index].Style.BackColor = Color.LightGray;
                // The two leading spaces indent the channel number inside its cell.
                row.Cells[this.columnChannelsSetupEXPCHGroupChNo.Index].Value = "  " + data.CH;
                row.Cells[this.columnChannelsSetupEXPCHGroupChNo.Index].Style.BackColor = Color.LightGray;
                row.Cells[this.columnChannelsSetupEXPCHGroupChannelName.Index].Value = data.ChannelName;
                // SCANMemory is a numeric flag: Convert.ToBoolean maps 0 to false and any other
                // value to true, and CellValueChanged writes it back as 1 or 0 via Convert.ToByte.
                row.Cells[this.ColumnChannelsSetupEXPCHGroupSCANMEM.Index].Value = Convert.ToBoolean(data.SCANMemory);
            }

            // Selection and scroll restore happen only for an index inside the new row range;
            // Refresh passes -1, so a plain refresh leaves the grid at its default position.
            if (0 <= selectedIndex && selectedIndex < this.dataGridViewChannelsSetupEXPCHGroup.Rows.Count)
            {
                // 該当行を選択
                this.dataGridViewChannelsSetupEXPCHGroup.Rows[selectedIndex].Selected = true;

                // リスト縦位置を復元
                this.dataGridViewChannelsSetupEXPCHGroup.FirstDisplayedScrollingRowIndex = _NowVerticalScrollIndex;

                // リスト横位置を復元
                this.dataGridViewChannelsSetupEXPCHGroup.HorizontalScrollingOffset = _NowHorizontalScrollPixcell;
            }

            // セル、行ヘッダの幅と高さを調整
            this.dataGridViewChannelsSetupEXPCHGroup.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // 初期化完了...
            _Initializing = false;

            // 基底クラスのリフレッシュ
            base.Refresh();
        }

        /// <summary>
        /// データ件数取得
        /// </summary>
        /// <returns>データ件数</returns>
        public int GetDataCount()
        {
            // 件数取得
            return this.dataGridViewChannelsSetupEXPCHGroup.RowCount;
        }

        /// <summary>
        /// データチェック
        /// </summary>
        /// <param name="errMessage">エラーメッセージ</param>
        /// <returns>TRUE 正常　FALSE 異常</returns>
        public bool CheckData(out string errMessage)
        {
            // 初期化
            errMessage = null;

            // No fields are validated here, so every call reports success with a null message.
            return true;
        }

        /// <summary>
        /// フォームのアクティブ化
        /// </summary>
        public void ActivateForm()
        {
            // Gives keyboard focus to the form.
            this.Focus();
        }

        /// <summary>
        /// セル値変更イベント
        /// チャンネル名とSCANメモリの変更をデータへ反映します
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント引数</param>
        private void dataGridViewChannelsSetupEXPCHGroup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 初期化中は処理しない
            if (_Initializing)
            {
                // Values written by updateDisplay or the constructor must not be written back to
                // the data manager.
                return;
            }

            // A negative row index means the header row, which has no channel behind it.
            if (e.RowIndex < 0)
            {
                return;
            }

            // データマネージャーを取得
            DataManager dataManager = YCE12Utility.GetDataManager();

            // ChannelNameが更新された時
            if (e.ColumnIndex == this.columnChannelsSetupEXPCHGroupChannelName.Index)
            {
                // Clearing the text can leave the cell value null, and that is stored as an empty
                // string.
                string name = (string)this.dataGridViewChannelsSetupEXPCHGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (string.IsNullOrEmpty(name))
                {
                    name = string.Empty;
                }
                // The channel is found by the index in the hidden column, not by row position, so
                // the right channel is updated even if list order and index differ.
                int index = Convert.ToInt32(this.dataGridViewChannelsSetupEXPCHGroup.Rows[e.RowIndex].Cells[this.columnChannelsSetupEXPCHGroupIndex.Index].Value);
                EXPChannelData currChData = dataManager.GetEXPChannelData(index);
                // Read, change one field, and write the whole record back, keeping the channel's
                // other settings as they were.
                currChData.ChannelName = name;
                dataManager.SetEXPChannelData(currChData);
            }

            // Separate if rather than else-if; the two column tests cannot both be true for one
            // event.
            if (e.ColumnIndex == this.ColumnChannelsSetupEXPCHGroupSCANMEM.Index)
            {
                // The cast works because the dirty-state handler has already committed the
                // checkbox, so the cell holds a bool.
                bool disp = (bool)this.dataGridViewChannelsSetupEXPCHGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int index = Convert.ToInt32(this.dataGridViewChannelsSetupEXPCHGroup.Rows[e.RowIndex].Cells[this.columnChannelsSetupEXPCHGroupIndex.Index].Value);
                // 該当のCHを取得
                EXPChannelData currChData = dataManager.GetEXPChannelData(index);
                // SCAN有効無効の設定
                currChData.SCANMemory = Convert.ToByte(disp);
                // 反映
                dataManager.SetEXPChannelData(currChData);
            }

            // 表示更新
            // Rebuilt after the grid has finished moving to the next cell (Enter commits the
            // edit on the way), so the rows are not cleared under the move.
            BeginInvoke(new Action<int>(updateDisplay), this.dataGridViewChannelsSetupEXPCHGroup.SelectedRows[0].Index);
        }

        /// <summary>
        /// CheckBoxColumn型のセルが変更された時に値をコミットし
        /// CellValueChangedイベントを発生させます
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント引数</param>
        private void dataGridViewChannelsSetupEXPCHGroup_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // 初期化中は処理しない
            if (_Initializing)
            {
                return;
            }

            // Checkbox edits are otherwise committed only when the current cell changes;
            // committing here raises CellValueChanged on the click itself. Other columns return
            // and commit in the normal way.
            if (this.dataGridViewChannelsSetupEXPCHGroup.CurrentCellAddress.X == this.ColumnChannelsSetupEXPCHGroupSCANMEM.Index)
            {
                if (this.dataGridViewChannelsSetupEXPCHGroup.IsCurrentCellDirty)
                {
                    // 現在のセルの値をコミットして値変更イベントを発生させる
                    this.dataGridViewChannelsSetupEXPCHGroup.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 編集開始時処理(EditingControlShowing)
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント引数</param>
        private void dataGridViewChannelsSetupEXPCHGroup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 初期化中は処理しない
            if (_Initializing)
            {
                return;
            }

            // テキストボックス使用時のイベント捕捉
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // sender is the grid whose editing control is being shown.
                DataGridView dgv = (DataGridView)sender;
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;

                // イベントハンドラの削除
                tb.KeyPress -= new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
                // The grid reuses one editing control across cells, so handlers are removed first;
                // this keeps at most one subscription and leaves other text columns unfiltered.
                tb.TextChanged -= new EventHandler(this.dataGridViewTextBox_TextChaned);

                // セルの位置でイベントを指定
                if (dgv.CurrentCell.OwningColumn.Index == this.columnChannelsSetupEXPCHGroupChannelName.Index)
                {
                    // イベントハンドラの追加
                    tb.KeyPress += new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
                    // Filters are attached only while the Channel Name column is being edited.
                    tb.TextChanged += new EventHandler(this.dataGridViewTextBox_TextChaned);
                }
            }
        }

        /// <summary>
        /// データグリッドビュー テキストボックスKeyPressイベント
        /// 文字入力制約の制御
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント引数</param>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 入力文字のチェック
            if (!YCE12Utility.CheckInputChar(e.KeyChar))
            {
                // 無効な文字: 破棄
                e.Handled = true;
                // Handled = true discards the typed character before it reaches the text box.
                return;
            }
        }

        /// <summary>
        /// データグリッドビュー テキストボックスTextChangedイベント
        /// 文字入力制約の制御
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント引数</param>
        private void dataGridViewTextBox_TextChaned(object sender, EventArgs e)
        {
            // Catches text that KeyPress does not see, such as pasted text, by rebuilding the
            // string from the characters CheckInputChar accepts.
            TextBox tb = sender as TextBox;
            string result = string.Empty;
            string text = tb.Text;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];

                // 入力文字のチェック
                if (YCE12Utility.CheckInputChar(c))
                {
                    result += c;
                    continue;
                }
            }
            // Assigning Text replaces the box contents with the filtered string even if nothing
            // was removed.
            tb.Text = result;
        }

        /// <summary>
        /// リストスクロールイベント
        /// 再表示時に前回のスクロール位置を復帰するために保存
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント引数</param>
        private void dataGridViewChannelsSetupEXPCHGroup_Scroll(object sender, ScrollEventArgs e)
        {
            // For vertical scrolling NewValue is the first displayed row index, which
            // updateDisplay writes back to FirstDisplayedScrollingRowIndex.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // リスト縦位置を取得
                _NowVerticalScrollIndex = e.NewValue;
            }
            // For horizontal scrolling NewValue is a pixel offset, which updateDisplay writes back
            // to HorizontalScrollingOffset.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // リスト横位置を取得
                _NowHorizontalScrollPixcell = e.NewValue;
            }
        }

        /// <summary>
        /// [1.0.3.1]
        /// ステータスバーにメッセージを表示します
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント引数</param>
        private void dataGridViewChannelsSetupEXPCHGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header row clicks do not change the status bar.
            if (e.RowIndex < 0)
            {
                return;
            }

            // SCAN MEM列の場合
            if (e.ColumnIndex == this.ColumnChannelsSetupEXPCHGroupSCANMEM.Index)
            {
                // The SCAN MEM column gets its own status bar message, and every other column
                // shows the general one.
                YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
            }
            else
            {
                YCE12Utility.SetStatusBarMessage(YCE12Resources.Status01);
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing from code, not from the finalizer, and
            // then the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewChannelsSetupEXPCHGroup = new System.Windows.Forms.DataGridView();
            this.columnChannelsSetupEXPCHGroupIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChannelsSetupEXPCHGroupChGroup1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnChannelsSetupEXPCHGroupChGroup2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnChannelsSetupEXPCHGroupChGroup3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnChannelsSetupEXPCHGroupChNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChannelsSetupEXPCHGroupChannelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChannelsSetupEXPCHGroupSCANMEM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelsSetupEXPCHGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewChannelsSetupEXPCHGroup
            // 
            this.dataGridViewChannelsSetupEXPCHGroup.AllowUserToAddRows = false;
            this.dataGridViewChannelsSetupEXPCHGroup.AllowUserToDeleteRows = false;
            this.dataGridViewChannelsSetupEXPCHGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChannelsSetupEXPCHGroup.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewChannelsSetupEXPCHGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewChannelsSetupEXPCHGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnChannelsSetupEXPCHGroupIndex,
            this.columnChannelsSetupEXPCHGroupChGroup1,
            this.columnChannelsSetupEXPCHGroupChGroup2,
            this.columnChannelsSetupEXPCHGroupChGroup3,
            this.columnChannelsSetupEXPCHGroupChNo,
            this.columnChannelsSetupEXPCHGroupChannelName,
            this.ColumnChannelsSetupEXPCHGroupSCANMEM});
            this.dataGridViewChannelsSetupEXPCHGroup.Location = new System.Drawing.Point(6, 5);
            this.dataGridViewChannelsSetupEXPCHGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewChannelsSetupEXPCHGroup.MultiSelect = false;
            this.dataGridViewChannelsSetupEXPCHGroup.Name = "dataGridViewChannelsSetupEXPCHGroup";
            this.dataGridViewChannelsSetupEXPCHGroup.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewChannelsSetupEXPCHGroup.RowHeadersVisible = false;
            this.dataGridViewChannelsSetupEXPCHGroup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewChannelsSetupEXPCHGroup.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewChannelsSetupEXPCHGroup.RowTemplate.Height = 21;
            this.dataGridViewChannelsSetupEXPCHGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewChannelsSetupEXPCHGroup.Size = new System.Drawing.Size(521, 377);
            this.dataGridViewChannelsSetupEXPCHGroup.TabIndex = 0;
            this.dataGridViewChannelsSetupEXPCHGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChannelsSetupEXPCHGroup_CellClick);
            this.dataGridViewChannelsSetupEXPCHGroup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChannelsSetupEXPCHGroup_CellValueChanged);
            this.dataGridViewChannelsSetupEXPCHGroup.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewChannelsSetupEXPCHGroup_CurrentCellDirtyStateChanged);
            this.dataGridViewChannelsSetupEXPCHGroup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewChannelsSetupEXPCHGroup_EditingControlShowing);
            this.dataGridViewChannelsSetupEXPCHGroup.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridViewChannelsSetupEXPCHGroup_Scroll);
            // 
            // columnChannelsSetupEXPCHGroupIndex
            // 
            this.columnChannelsSetupEXPCHGroupIndex.HeaderText = "Index";
            this.columnChannelsSetupEXPCHGroupIndex.Name = "columnChannelsSetupEXPCHGroupIndex";
            this.columnChannelsSetupEXPCHGroupIndex.ReadOnly = true;
            this.columnChannelsSetupEXPCHGroupIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupEXPCHGroupIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupEXPCHGroupIndex.Visible = false;
            // 
            // columnChannelsSetupEXPCHGroupChGroup1
            // 
            this.columnChannelsSetupEXPCHGroupChGroup1.HeaderText = "";
            this.columnChannelsSetupEXPCHGroupChGroup1.Name = "columnChannelsSetupEXPCHGroupChGroup1";
            this.columnChannelsSetupEXPCHGroupChGroup1.ReadOnly = true;
            this.columnChannelsSetupEXPCHGroupChGroup1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupEXPCHGroupChGroup1.Width = 30;
            // 
            // columnChannelsSetupEXPCHGroupChGroup2
            // 
            this.columnChannelsSetupEXPCHGroupChGroup2.HeaderText = "";
            this.columnChannelsSetupEXPCHGroupChGroup2.Name = "columnChannelsSetupEXPCHGroupChGroup2";
            this.columnChannelsSetupEXPCHGroupChGroup2.ReadOnly = true;
            this.columnChannelsSetupEXPCHGroupChGroup2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupEXPCHGroupChGroup2.Width = 30;
            // 
            // columnChannelsSetupEXPCHGroupChGroup3
            // 
            this.columnChannelsSetupEXPCHGroupChGroup3.HeaderText = "";
            this.columnChannelsSetupEXPCHGroupChGroup3.Name = "columnChannelsSetupEXPCHGroupChGroup3";
            this.columnChannelsSetupEXPCHGroupChGroup3.ReadOnly = true;
            this.columnChannelsSetupEXPCHGroupChGroup3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupEXPCHGroupChGroup3.Width = 30;
            // 
            // columnChannelsSetupEXPCHGroupChNo
            // 
            this.columnChannelsSetupEXPCHGroupChNo.HeaderText = "CH No#.";
            this.columnChannelsSetupEXPCHGroupChNo.MaxInputLength = 10;
            this.columnChannelsSetupEXPCHGroupChNo.Name = "columnChannelsSetupEXPCHGroupChNo";
            this.columnChannelsSetupEXPCHGroupChNo.ReadOnly = true;
            this.columnChannelsSetupEXPCHGroupChNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupEXPCHGroupChNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupEXPCHGroupChNo.Width = 57;
            // 
            // columnChannelsSetupEXPCHGroupChannelName
            // 
            this.columnChannelsSetupEXPCHGroupChannelName.HeaderText = "Channel Name";
            this.columnChannelsSetupEXPCHGroupChannelName.MaxInputLength = 15;
            this.columnChannelsSetupEXPCHGroupChannelName.Name = "columnChannelsSetupEXPCHGroupChannelName";
            this.columnChannelsSetupEXPCHGroupChannelName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupEXPCHGroupChannelName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupEXPCHGroupChannelName.Width = 95;
            // 
            // ColumnChannelsSetupEXPCHGroupSCANMEM
            // 
            this.ColumnChannelsSetupEXPCHGroupSCANMEM.HeaderText = "SCAN MEM";
            this.ColumnChannelsSetupEXPCHGroupSCANMEM.Name = "ColumnChannelsSetupEXPCHGroupSCANMEM";
            this.ColumnChannelsSetupEXPCHGroupSCANMEM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnChannelsSetupEXPCHGroupSCANMEM.Width = 75;
            // 
            // FormChannelsSetupEXPCHGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.dataGridViewChannelsSetupEXPCHGroup);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormChannelsSetupEXPCHGroup";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelsSetupEXPCHGroup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
