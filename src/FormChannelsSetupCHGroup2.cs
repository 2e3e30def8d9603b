/*
 * A borderless form lists channel group 2 from the shared data manager in a grid with a hidden
 * index column, a read-only channel number, an editable channel name and a SCAN MEM checkbox.
 * updateDisplay rebuilds every row from the store, and CellValueChanged writes a name or checkbox
 * edit back through GetChannelData and SetChannelData for group 2, then queues another rebuild.
 * The _Initializing flag is shared by the handlers so that cell changes made by code are not
 * written back. Scroll positions captured by the Scroll handler are restored after a rebuild that
 * reselects a row. Name input is filtered with CheckInputChar on each key press and again on each
 * text change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// CHグループ２設定フォーム
    /// </summary>
    public class FormChannelsSetupCHGroup2 : Form, IFormBase
    {
        //============================================================================
        // スクロールバーのインデックスを初期化
        //============================================================================
        private int _NowVerticalScrollIndex = 0;
        //============================================================================
        // 水平移動したピクセル値を初期化
        //============================================================================
        private int _NowHorizontalScrollPixcell = 0;

        //============================================================================
        // 初期化中フラグ
        //============================================================================
        private bool _Initializing = false;
            
        //============================================================================
        // コントロールのコンテナオブジェクト
        //============================================================================
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// CHグループ２データグリッドビュー
        /// </summary>
        private DataGridView dataGridViewChannelsSetupCHGroup2;
        /// <summary>
        /// CHグループ２インデックス
        /// </summary>
        private DataGridViewTextBoxColumn columnChannelsSetupCHGroup2Index;
        /// <summary>
        /// CHグループ２チャンネル№
        /// </summary>
        private DataGridViewTextBoxColumn columnChannelsSetupCHGroup2ChNo;
        /// <summary>
        /// CHグループ２チャンネル名
        /// </summary>
        private DataGridViewTextBoxColumn columnChannelsSetupCHGroup2ChannelName;
        /// <summary>
        /// CHグループ２SCANメモリ
        /// </summary>
        private DataGridViewCheckBoxColumn ColumnChannelsSetupCHGroup2SCANMEM;

        //============================================================================
        // 選択されたデータインデックスを設定または取得
        //============================================================================
        /// <summary>
        /// 選択されたデータインデックス
        /// </summary>
        public int SelectedDataIndex { get; set; }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public FormChannelsSetupCHGroup2()
        {
            // The flag is raised around designer setup so that any grid events fired while columns
            // and handlers are attached return early.
            _Initializing = true;
            InitializeComponent();
            _Initializing = false;
        }

        /// <summary>
        /// 画面を再表示します。
        /// </summary>
        public override void Refresh()
        {
            // Passing -1 selects no row, so the range check in updateDisplay also skips restoring
            // the scroll position.
            updateDisplay(-1);
        }

        /// <summary>
        /// データグリッドビューを表示更新します。
        /// </summary>
        /// <param name="selectedIndex"></param>
        private void updateDisplay(int selectedIndex)
        {
            // The flag stays raised until the rows are filled and resized, so the CellValueChanged
            // events raised by assigning cell values below do not write back to the data manager.
            _Initializing = true;

            if (this.Visible)
            {
                this.Visible = false;
                this.Visible = true;
            }

            // The result is cast to List<ChannelData>; any other type throws InvalidCastException,
            // and a null list makes the foreach throw.
            List<ChannelData> channelDatas = (List<ChannelData>)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.ChannelGroup2);

            // The rows are rebuilt in store order, so a row position matches a list position and
            // not necessarily the channel's Index value.
            dataGridViewChannelsSetupCHGroup2.Rows.Clear();
            foreach (var data in channelDatas)
            {
                // Rows.Add returns the index of the new row, despite the variable's name.
                int columnIndex = dataGridViewChannelsSetupCHGroup2.Rows.Add();
                var row = dataGridViewChannelsSetupCHGroup2.Rows[columnIndex];

                row.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                row.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                
                // "D3" pads to three digits, for example 7 becomes "007". CellValueChanged parses
                // this back with Convert.ToInt32, and CellClick compares it as text.
                row.Cells[this.columnChannelsSetupCHGroup2Index.Index].Value = data.Index.ToString("D3");
                row.Cells[this.columnChannelsSetupCHGroup2ChNo.Index].Value = "     " + data.CHDisp;
                row.Cells[this.columnChannelsSetupCHGroup2ChNo.Index].Style.BackColor = System.Drawing.Color.LightGray;

                // A non-empty UserName is shown in place of DealerName. An edit in this column is
                // written to UserName.
                if (string.IsNullOrEmpty(data.UserName))
                {
                    row.Cells[this.columnChannelsSetupCHGroup2ChannelName.Index].Value = data.DealerName;
                }
                else
                {
                    row.Cells[this.columnChannelsSetupCHGroup2ChannelName.Index].Value = data.UserName;
                }

                // Index 140 always shows an unchecked, read-only, grey checkbox whatever its
                // stored SCANMemory is, so that value cannot be edited here.
                if (data.Index == 140)
                {
                    row.Cells[this.ColumnChannelsSetupCHGroup2SCANMEM.Index].Value = false;
                    row.Cells[this.ColumnChannelsSetupCHGroup2SCANMEM.Index].ReadOnly = true;
                    row.Cells[this.ColumnChannelsSetupCHGroup2SCANMEM.Index].Style.BackColor = System.Drawing.Color.LightGray;
                }
                else
                {
                    // Convert.ToBoolean maps 0 to false and any nonzero value to true;
                    // CellValueChanged writes back 1 or 0.
                    row.Cells[this.ColumnChannelsSetupCHGroup2SCANMEM.Index].Value = System.Convert.ToBoolean(data.SCANMemory);
                }
            }

            // With 5 rows, only 0 to 4 pass; -1 from Refresh or an out-of-range index leaves
            // nothing selected and the scroll position unchanged.
            if (0 <= selectedIndex && selectedIndex < this.dataGridViewChannelsSetupCHGroup2.Rows.Count)
            {
                this.dataGridViewChannelsSetupCHGroup2.Rows[selectedIndex].Selected = true;
                //============================================================================
                // 前回、垂直スクロールしていたとき、そのインデックスにスクロールバーを移動
                //============================================================================
                this.dataGridViewChannelsSetupCHGroup2.FirstDisplayedScrollingRowIndex = this._NowVerticalScrollIndex;
                //============================================================================
                // 前回、水平スクロールしていたとき、そのピクセル位置にスクロールバーを移動
                //============================================================================
                this.dataGridViewChannelsSetupCHGroup2.HorizontalScrollingOffset = this._NowHorizontalScrollPixcell;
            }

            // Sizing to all cells replaces the designer's fixed column widths with widths fitted
            // to the new content.
            dataGridViewChannelsSetupCHGroup2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            _Initializing = false;

            // Calling Refresh on this form reloads the data, and this call then performs the
            // ordinary repaint.
            base.Refresh();
        }

        /// <summary>
        /// 登録したデータの件数を取得します。
        /// </summary>
        /// <returns>登録したデータの件数</returns>
        public int GetDataCount()
        {
            // AllowUserToAddRows is off, so the count has no placeholder row and equals the number
            // of entries loaded at the last rebuild.
            return dataGridViewChannelsSetupCHGroup2.RowCount;
        }

        /// <summary>
        /// 入力済みデータの内容が正当かチェックします。
        /// </summary>
        /// <param name="errMessage">検証中に作成したエラー・メッセージ</param>
        /// <returns>検証結果 true:OK,false:NG</returns>
        public bool CheckData(out string errMessage)
        {
            // No check is made here: the message is null and the result is always true.
            errMessage = null;

            return true;
        }

        /// <summary>
        /// 画面をアクティブにします。
        /// </summary>
        public void ActivateForm()
        {
            this.Focus();
        }

        /// <summary>
        /// データグリッドビューのチャネルグループ2のセルの値が変わった時の処理です。
        /// </summary>
        private void dataGridViewChannelsSetupCHGroup2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            // Header cells report a row index of -1 and have no channel behind them.
            if (e.RowIndex < 0)
            {
                return;

            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            if (e.ColumnIndex == this.columnChannelsSetupCHGroup2ChannelName.Index)
            {
                // A committed empty cell yields null, which is stored as an empty UserName; the
                // next rebuild then shows DealerName again.
                string channelName =(string)this.dataGridViewChannelsSetupCHGroup2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (string.IsNullOrEmpty(channelName))
                {
                    channelName = string.Empty;
                }

                // The channel is found by its stored Index read from the hidden column ("007"
                // becomes 7), not by the row position.
                int channelIndex = Convert.ToInt32(this.dataGridViewChannelsSetupCHGroup2.Rows[e.RowIndex].Cells[this.columnChannelsSetupCHGroup2Index.Index].Value);
                var channelData = dataManager.GetChannelData(2, channelIndex);

                channelData.UserName = channelName;
                dataManager.SetChannelData(2, channelData);
            }

            if (e.ColumnIndex == this.ColumnChannelsSetupCHGroup2SCANMEM.Index)
            {
                bool isChecked = (bool)this.dataGridViewChannelsSetupCHGroup2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                int channelIndex = Convert.ToInt32(this.dataGridViewChannelsSetupCHGroup2.Rows[e.RowIndex].Cells[this.columnChannelsSetupCHGroup2Index.Index].Value);
                var channelData = dataManager.GetChannelData(2, channelIndex);

                // Convert.ToByte turns true into 1 and false into 0.
                channelData.SCANMemory =  Convert.ToByte(isChecked);
                dataManager.SetChannelData(2, channelData);
            }

            // Rebuilds the grid from the store so the saved values are shown. The rebuild
            // reselects the edited row, which is the only selected row under FullRowSelect with
            // MultiSelect off.
            // Rebuilt after the grid has finished moving to the next cell (Enter commits the
            // edit on the way), so the rows are not cleared under the move.
            BeginInvoke(new Action<int>(this.updateDisplay), this.dataGridViewChannelsSetupCHGroup2.SelectedRows[ 0 ].Index);
        }

        /// <summary>
        /// データグリッドビューのチャネルグループ2の現在セルの入力状態が変わった時の処理です。
        /// </summary>
        private void dataGridViewChannelsSetupCHGroup2_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            // A checkbox click only marks the cell dirty. Committing at once raises
            // CellValueChanged on the click itself, instead of when the user leaves the cell, so
            // the change is saved immediately.
            if (dataGridViewChannelsSetupCHGroup2.CurrentCellAddress.X == this.ColumnChannelsSetupCHGroup2SCANMEM.Index)
            {
                if (dataGridViewChannelsSetupCHGroup2.IsCurrentCellDirty)
                {
                    dataGridViewChannelsSetupCHGroup2.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// データグリッドビューのチャネルグループ2の編集コントロールが表示された時の処理です。
        /// </summary>
        private void dataGridViewChannelsSetupCHGroup2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            // The grid reuses one editing control across cells. The handlers are therefore removed
            // first and re-added only for the name column; otherwise they would pile up on each
            // edit, or filter columns they should not.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dg = (DataGridView)sender;
                DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)e.Control;
                
                control.KeyPress -= new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
                control.TextChanged -= new EventHandler(this.dataGridViewTextBox_TextChaned);

                if (dg.CurrentCell.OwningColumn.Index == this.columnChannelsSetupCHGroup2ChannelName.Index)
                {
                    control.KeyPress += new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
                    control.TextChanged += new EventHandler(this.dataGridViewTextBox_TextChaned);
                }
            }
        }

        /// <summary>
        /// キー入力した文字Push時の処理です
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!YCE12Utility.CheckInputChar(e.KeyChar))
            {
                // Handled drops the character before it reaches the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// キー入力した文字Pop時の処理です
        /// </summary>
        private void dataGridViewTextBox_TextChaned(object sender, EventArgs e)
        {
            // DataGridViewTextBoxEditingControl derives from TextBox. This pass catches text that
            // arrives without key presses, such as a paste.
            TextBox textBox = sender as TextBox;
            string resultText = string.Empty;

            string baseText = textBox.Text;
            // Characters that fail CheckInputChar are dropped and the rest keep their order, so
            // "AxB" with x rejected becomes "AB".
            for (int index = 0; index < baseText.Length; index++)
            {
                char c = baseText[index];
                if (YCE12Utility.CheckInputChar(c))
                {
                    resultText += c.ToString();
                }
            }

            textBox.Text = resultText;
        }

        /// <summary>
        /// データグリッドビューのチャネルグループ2のセルをクリックした時の処理です。
        /// </summary>
        private void dataGridViewChannelsSetupCHGroup2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row carry -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The default status is set on every row click and then replaced for the locked
            // checkbox of index 140.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status01);

            if (e.ColumnIndex == this.ColumnChannelsSetupCHGroup2SCANMEM.Index)
            {                
                // 140 formatted as "D3" is "140", the same text updateDisplay writes into the
                // hidden index cell.
                if (this.dataGridViewChannelsSetupCHGroup2[this.columnChannelsSetupCHGroup2Index.Index, e.RowIndex].Value.Equals(140.ToString("D3")))
                {
                    YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
                }
            }
        }
        
        /// <summary>
        /// データグリッドビューのチャネルグループ2をスクロールした時の処理です。
        /// </summary>
        private void dataGridViewChannelsSetupCHGroup2_Scroll(object sender, ScrollEventArgs e)
        {
            // Vertical NewValue is the first displayed row index and horizontal NewValue is a
            // pixel offset. updateDisplay restores both after a rebuild.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                //============================================================================
                // スクラールバーを垂直方向に移動したときに、そのインデックスを_NowVerticalScrollIndexに入れる
                //============================================================================
                this._NowVerticalScrollIndex = e.NewValue;
            }
                    
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                //============================================================================
                // スクラールバーを水平方向に移動したときに、そのピクセル値を_NowHorizontalScrollPixcellに入れる
                //============================================================================
                this._NowHorizontalScrollPixcell = e.NewValue;
            }
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The component container exists only when disposing with managed resources and is
            // freed before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewChannelsSetupCHGroup2 = new System.Windows.Forms.DataGridView();
            this.columnChannelsSetupCHGroup2Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChannelsSetupCHGroup2ChNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChannelsSetupCHGroup2ChannelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChannelsSetupCHGroup2SCANMEM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelsSetupCHGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewChannelsSetupCHGroup2
            // 
            this.dataGridViewChannelsSetupCHGroup2.AllowUserToAddRows = false;
            this.dataGridViewChannelsSetupCHGroup2.AllowUserToDeleteRows = false;
            this.dataGridViewChannelsSetupCHGroup2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChannelsSetupCHGroup2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewChannelsSetupCHGroup2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewChannelsSetupCHGroup2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnChannelsSetupCHGroup2Index,
            this.columnChannelsSetupCHGroup2ChNo,
            this.columnChannelsSetupCHGroup2ChannelName,
            this.ColumnChannelsSetupCHGroup2SCANMEM});
            this.dataGridViewChannelsSetupCHGroup2.Location = new System.Drawing.Point(6, 5);
            this.dataGridViewChannelsSetupCHGroup2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewChannelsSetupCHGroup2.MultiSelect = false;
            this.dataGridViewChannelsSetupCHGroup2.Name = "dataGridViewChannelsSetupCHGroup2";
            this.dataGridViewChannelsSetupCHGroup2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewChannelsSetupCHGroup2.RowHeadersVisible = false;
            this.dataGridViewChannelsSetupCHGroup2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewChannelsSetupCHGroup2.RowsDefaultCellStyle = dataGridViewCellStyle;
            this.dataGridViewChannelsSetupCHGroup2.RowTemplate.Height = 21;
            this.dataGridViewChannelsSetupCHGroup2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewChannelsSetupCHGroup2.Size = new System.Drawing.Size(521, 377);
            this.dataGridViewChannelsSetupCHGroup2.TabIndex = 0;
            this.dataGridViewChannelsSetupCHGroup2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChannelsSetupCHGroup2_CellClick);
            this.dataGridViewChannelsSetupCHGroup2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChannelsSetupCHGroup2_CellValueChanged);
            this.dataGridViewChannelsSetupCHGroup2.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewChannelsSetupCHGroup2_CurrentCellDirtyStateChanged);
            this.dataGridViewChannelsSetupCHGroup2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewChannelsSetupCHGroup2_EditingControlShowing);
            this.dataGridViewChannelsSetupCHGroup2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridViewChannelsSetupCHGroup2_Scroll);
            // 
            // columnChannelsSetupCHGroup2Index
            // 
            this.columnChannelsSetupCHGroup2Index.HeaderText = "Index";
            this.columnChannelsSetupCHGroup2Index.Name = "columnChannelsSetupCHGroup2Index";
            this.columnChannelsSetupCHGroup2Index.ReadOnly = true;
            this.columnChannelsSetupCHGroup2Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupCHGroup2Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupCHGroup2Index.Visible = false;
            // 
            // columnChannelsSetupCHGroup2ChNo
            // 
            this.columnChannelsSetupCHGroup2ChNo.HeaderText = "CH No#.";
            this.columnChannelsSetupCHGroup2ChNo.MaxInputLength = 10;
            this.columnChannelsSetupCHGroup2ChNo.Name = "columnChannelsSetupCHGroup2ChNo";
            this.columnChannelsSetupCHGroup2ChNo.ReadOnly = true;
            this.columnChannelsSetupCHGroup2ChNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupCHGroup2ChNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupCHGroup2ChNo.Width = 57;
            // 
            // columnChannelsSetupCHGroup2ChannelName
            // 
            this.columnChannelsSetupCHGroup2ChannelName.HeaderText = "Channel Name";
            this.columnChannelsSetupCHGroup2ChannelName.MaxInputLength = 15;
            this.columnChannelsSetupCHGroup2ChannelName.Name = "columnChannelsSetupCHGroup2ChannelName";
            this.columnChannelsSetupCHGroup2ChannelName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupCHGroup2ChannelName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupCHGroup2ChannelName.Width = 95;
            // 
            // ColumnChannelsSetupCHGroup2SCANMEM
            // 
            this.ColumnChannelsSetupCHGroup2SCANMEM.HeaderText = "SCAN MEM";
            this.ColumnChannelsSetupCHGroup2SCANMEM.Name = "ColumnChannelsSetupCHGroup2SCANMEM";
            this.ColumnChannelsSetupCHGroup2SCANMEM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnChannelsSetupCHGroup2SCANMEM.Width = 75;
            // 
            // FormChannelsSetupCHGroup2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.dataGridViewChannelsSetupCHGroup2);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormChannelsSetupCHGroup2";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelsSetupCHGroup2)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
