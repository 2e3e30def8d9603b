/*
 * Lists every WX channel from the data manager in a five-column grid and writes edits to ENABLE,
 * channel name and SCAN MEM back through SetWeatherChannelData. updateDisplay rebuilds all rows
 * from a fresh list while _Initializing is set, so the grid's change events during the rebuild are
 * ignored. CellValueChanged finds the edited channel by row index, which holds because rows are
 * added in list order and cannot be sorted, added or deleted. After saving, it queues a full
 * rebuild. Check box clicks are committed at once, and the name text is filtered both per key and
 * after each text change.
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
    ///     FormUsableChannelsWXCHGroup (使用可能チャンネル（WX CH）Form) 表示クラス
    ///     Every WX channel is listed, with its ENABLE, dealer name and SCAN MEM editable.
    /// </summary>
    public class FormUsableChannelsWXCHGroup : Form, IFormBase
    {
        #region ↓ private メンバ変数
        /// <summary>
        ///     初期化中か (各コントロールの値を初期化中か)
        /// </summary>
        private bool _Initializing;

        /// <summary>
        ///     表示中の全WXチャンネル (行の並びと同じ)
        /// </summary>
        private List<WeatherChannelData> _WXCHList;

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
        ///     FormUsableChannelsWXCHGroup 表示クラス コンストラクタ
        /// </summary>
        public FormUsableChannelsWXCHGroup()
        {
            // Set around InitializeComponent so that events raised while the designer code builds
            // the grid return at once.
            _Initializing = true;
            InitializeComponent();
            _Initializing = false;
        }
        #endregion ▲ コンストラクタ

        #region ▼ 表示メソッド
        /// <summary>
        ///     FormUsableChannelsWXCHGroup 情報表示メソッド
        /// </summary>
        /// <param name="selectedIndex"></param>
        private void updateDisplay(int selectedIndex)
        {
            // Guards the handlers against the cell values written below; it is cleared again only
            // at the end of the rebuild.
            _Initializing = true;

            if (Visible)
            {
                Visible = false;
                Visible = true;
            }

            // The list is fetched again on every rebuild, so edits saved through
            // SetWeatherChannelData are shown. The cast requires GetData to return a
            // List<WeatherChannelData> for this ID.
            _WXCHList = (List<WeatherChannelData>)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.WeatherChannelALL);

            dataGridViewUsableChannelsWXCHGroup.Rows.Clear();
            foreach (WeatherChannelData data in _WXCHList)
            {
                // Rows.Add() returns the new row's index, which is used to fetch the row itself.
                var row = dataGridViewUsableChannelsWXCHGroup.Rows[dataGridViewUsableChannelsWXCHGroup.Rows.Add()];
                row.Resizable = DataGridViewTriState.False;

                // The channel is numbered from 01 by its index, as in the print.
                row.Cells[columnUsableChannelsWXCHGroupChNo.Index].Value = (data.Index + 1).ToString("D2");
                row.Cells[columnUsableChannelsWXCHGroupChNo.Index].Style.BackColor = Color.LightGray;
                // Enable and SCANMEMORY are stored as numbers: zero shows unchecked and any other
                // value shows checked.
                row.Cells[columnUsableChannelsWXCHGroupEnable.Index].Value = Convert.ToBoolean(data.Enable);

                // Shown when the channel has no frequency.
                string strRX = "---.---";
                if (string.IsNullOrEmpty(data.Frequency) == false)
                {
                    // A point goes after the third digit, so "162550" shows as "162.550"; any
                    // non-empty frequency must have at least three characters.
                    strRX = data.Frequency.Insert(3, ".");
                }
                row.Cells[columnUsableChannelsWXCHGroupRX.Index].Value = strRX;
                row.Cells[columnUsableChannelsWXCHGroupRX.Index].Style.BackColor = Color.LightGray;

                row.Cells[columnUsableChannelsWXCHGroupChannelName.Index].Value = data.DealerName;
                row.Cells[columnUsableChannelsWXCHGroupSCANMEM.Index].Value = Convert.ToBoolean(data.SCANMemory);
            }

            // Refresh passes -1, so it selects nothing and leaves the scroll position alone; only
            // a rebuild after an edit restores it.
            if (0 <= selectedIndex && selectedIndex < dataGridViewUsableChannelsWXCHGroup.Rows.Count)
            {
                dataGridViewUsableChannelsWXCHGroup.Rows[selectedIndex].Selected = true;
                // Puts back the positions recorded by the Scroll handler, so an edit does not jump
                // the view to the top.
                dataGridViewUsableChannelsWXCHGroup.FirstDisplayedScrollingRowIndex = _NowVerticalScrollIndex;
                dataGridViewUsableChannelsWXCHGroup.HorizontalScrollingOffset = _NowHorizontalScrollPixcell;
            }
            // Columns are sized only after all rows exist, so each width fits the longest value.
            dataGridViewUsableChannelsWXCHGroup.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            _Initializing = false;
        }

        /// <summary>
        ///     表示更新(再描画)
        /// </summary>
        public override void Refresh()
        {
            // -1 means no row is selected after the rebuild.
            updateDisplay(-1);
        }

        /// <summary>
        ///     データチェック処理（実装なし、必ずtrueを返却)
        /// </summary>
        /// <param name="errMessage">チェックエラー時のメッセージ</param>
        /// <returns></returns>
        public bool CheckData(out string errMessage)
        {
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
        private void dataGridViewUsableChannelsWXCHGroup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Values written by updateDisplay or InitializeComponent are not edits and must not be
            // saved.
            if (_Initializing)
            {
                return;
            }

            // Header cells report a row index of -1 and have no channel behind them.
            if (e.RowIndex < 0)
            {
                return;
            }

            object cellValue = dataGridViewUsableChannelsWXCHGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Row i is _WXCHList[i], because updateDisplay adds one row per list item in order.
            WeatherChannelData data = _WXCHList[e.RowIndex];

            if (e.ColumnIndex == columnUsableChannelsWXCHGroupEnable.Index)
            {
                // After the commit in CurrentCellDirtyStateChanged the check box value is a bool,
                // stored as 1 or 0.
                data.Enable = Convert.ToByte((bool)cellValue);
            }

            if (e.ColumnIndex == columnUsableChannelsWXCHGroupChannelName.Index)
            {
                // An empty name is stored as string.Empty. Setting the dealer name also clears
                // the user name.
                data.DealerName = (string)cellValue ?? string.Empty;
                data.UserName = string.Empty;
            }

            if (e.ColumnIndex == columnUsableChannelsWXCHGroupSCANMEM.Index)
            {
                data.SCANMemory = Convert.ToByte((bool)cellValue);
            }

            // The whole record is saved after every edited cell, not only when the form closes.
            YCE12Utility.GetDataManager().SetWeatherChannelData(data);

            // Whether any WX channel is enabled decides the WX node of the channel setup.
            MainFrame mainFrame = ParentForm as MainFrame;
            // ParentForm is null, or not a MainFrame, when the form is hosted elsewhere; then no
            // tree update happens.
            if (e.ColumnIndex == columnUsableChannelsWXCHGroupEnable.Index && mainFrame != null)
            {
                mainFrame.TreeDisplayChanged();
            }

            // Rebuilt after the grid has finished moving to the next cell (Enter commits the
            // edit on the way), so the rows are not cleared under the move.
            BeginInvoke(new Action<int>(updateDisplay), e.RowIndex);
        }

        /// <summary>
        /// チェックボックスの変更を即時確定する処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void dataGridViewUsableChannelsWXCHGroup_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            // Without this commit a check box change reaches CellValueChanged only when the cell
            // loses focus; committing raises it on the click itself.
            if (dataGridViewUsableChannelsWXCHGroup.CurrentCell.OwningColumn is DataGridViewCheckBoxColumn
                && dataGridViewUsableChannelsWXCHGroup.IsCurrentCellDirty)
            {
                dataGridViewUsableChannelsWXCHGroup.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// チャンネル名の編集用 EditingControl に入力フィルタを設定する。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DataGridViewEditingControlShowingEventArgs</param>
        private void dataGridViewUsableChannelsWXCHGroup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Editing controls shown during a rebuild get no filter.
            if (_Initializing)
            {
                return;
            }

            // The name is the only text column that can be edited.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                var textBox = (DataGridViewTextBoxEditingControl)e.Control;
                // The grid reuses its editing control between edits, so removing before adding
                // keeps exactly one subscription of each handler instead of one more per edit.
                textBox.KeyPress -= dataGridViewTextBox_KeyPress;
                textBox.TextChanged -= dataGridViewTextBox_TextChaned;
                textBox.KeyPress += dataGridViewTextBox_KeyPress;
                textBox.TextChanged += dataGridViewTextBox_TextChaned;
            }
        }

        /// <summary>
        /// 入力チェック。使用可能な文字以外は、キャンセルする。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled drops the character before it reaches the text box.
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
            // DataGridViewTextBoxEditingControl derives from TextBox, so this cast succeeds for
            // the control wired in EditingControlShowing.
            var tb = sender as TextBox;

            string strPasteString = string.Empty;
            // Pasted text bypasses KeyPress, so the whole text is rebuilt here from only the
            // characters CheckInputChar accepts; typed text that already passed keeps its length.
            foreach (var orginalChar in tb.Text)
            {
                if (YCE12Utility.CheckInputChar(orginalChar))
                {
                    strPasteString += orginalChar;
                }
            }

            // Writing the filtered string back replaces what the editor holds; it is what
            // CellValueChanged later receives as the channel name.
            tb.Text = strPasteString;
        }

        /// <summary>
        /// 垂直／水平スクロールの位置を記憶する
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">ScrollEventArgs</param>
        private void dataGridViewUsableChannelsWXCHGroup_Scroll(object sender, ScrollEventArgs e)
        {
            // The two values are stored as the grid reports them and are later assigned to
            // FirstDisplayedScrollingRowIndex and HorizontalScrollingOffset in updateDisplay.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                _NowVerticalScrollIndex = e.NewValue;
            }
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                _NowHorizontalScrollPixcell = e.NewValue;
            }
        }

        private void dataGridViewUsableChannelsWXCHGroup_Enter(object sender, EventArgs e)
        {
            // Each time the grid gets focus the status bar shows the resource text Status04.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
        }

        #endregion ▲ イベントハンドラ
        #endregion ↑ メソッド

        #region ↓ フォームデザイナ

        /// <summary>
        /// The grid is the form's only control. Code reaches cells through each column's Index, so
        /// the column order set in InitializeComponent can change without breaking updateDisplay or
        /// CellValueChanged.
        /// </summary>
        private DataGridView dataGridViewUsableChannelsWXCHGroup;
        private DataGridViewTextBoxColumn columnUsableChannelsWXCHGroupChNo;
        private DataGridViewCheckBoxColumn columnUsableChannelsWXCHGroupEnable;
        private DataGridViewTextBoxColumn columnUsableChannelsWXCHGroupRX;
        /// <summary>
        /// Its MaxInputLength of 15 caps the name in the editor. Of the text columns it alone is
        /// not ReadOnly, which the EditingControlShowing handler relies on.
        /// </summary>
        private DataGridViewTextBoxColumn columnUsableChannelsWXCHGroupChannelName;
        private DataGridViewCheckBoxColumn columnUsableChannelsWXCHGroupSCANMEM;

        /// <summary>
        ///     デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dataGridViewUsableChannelsWXCHGroup = new DataGridView();
            this.columnUsableChannelsWXCHGroupChNo = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsWXCHGroupEnable = new DataGridViewCheckBoxColumn();
            this.columnUsableChannelsWXCHGroupRX = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsWXCHGroupChannelName = new DataGridViewTextBoxColumn();
            this.columnUsableChannelsWXCHGroupSCANMEM = new DataGridViewCheckBoxColumn();
            ((ISupportInitialize)(this.dataGridViewUsableChannelsWXCHGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewUsableChannelsWXCHGroup
            // 
            this.dataGridViewUsableChannelsWXCHGroup.AllowUserToAddRows = false;
            this.dataGridViewUsableChannelsWXCHGroup.AllowUserToDeleteRows = false;
            this.dataGridViewUsableChannelsWXCHGroup.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dataGridViewUsableChannelsWXCHGroup.BackgroundColor = Color.White;
            this.dataGridViewUsableChannelsWXCHGroup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewUsableChannelsWXCHGroup.Columns.AddRange(new DataGridViewColumn[] {
            this.columnUsableChannelsWXCHGroupChNo,
            this.columnUsableChannelsWXCHGroupEnable,
            this.columnUsableChannelsWXCHGroupRX,
            this.columnUsableChannelsWXCHGroupChannelName,
            this.columnUsableChannelsWXCHGroupSCANMEM});
            this.dataGridViewUsableChannelsWXCHGroup.ImeMode = ImeMode.Disable;
            this.dataGridViewUsableChannelsWXCHGroup.Location = new Point(6, 5);
            this.dataGridViewUsableChannelsWXCHGroup.MultiSelect = false;
            this.dataGridViewUsableChannelsWXCHGroup.Name = "dataGridViewUsableChannelsWXCHGroup";
            this.dataGridViewUsableChannelsWXCHGroup.RowHeadersVisible = false;
            this.dataGridViewUsableChannelsWXCHGroup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dataGridViewUsableChannelsWXCHGroup.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewUsableChannelsWXCHGroup.RowTemplate.Height = 21;
            this.dataGridViewUsableChannelsWXCHGroup.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUsableChannelsWXCHGroup.Size = new Size(521, 368);
            this.dataGridViewUsableChannelsWXCHGroup.TabIndex = 0;
            this.dataGridViewUsableChannelsWXCHGroup.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsWXCHGroup_CellValueChanged);
            this.dataGridViewUsableChannelsWXCHGroup.CurrentCellDirtyStateChanged += new EventHandler(this.dataGridViewUsableChannelsWXCHGroup_CurrentCellDirtyStateChanged);
            this.dataGridViewUsableChannelsWXCHGroup.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewUsableChannelsWXCHGroup_EditingControlShowing);
            this.dataGridViewUsableChannelsWXCHGroup.Scroll += new ScrollEventHandler(this.dataGridViewUsableChannelsWXCHGroup_Scroll);
            this.dataGridViewUsableChannelsWXCHGroup.Enter += new EventHandler(this.dataGridViewUsableChannelsWXCHGroup_Enter);
            // 
            // columnUsableChannelsWXCHGroupChNo
            // 
            this.columnUsableChannelsWXCHGroupChNo.HeaderText = "CH";
            this.columnUsableChannelsWXCHGroupChNo.Name = "columnUsableChannelsWXCHGroupChNo";
            this.columnUsableChannelsWXCHGroupChNo.ReadOnly = true;
            this.columnUsableChannelsWXCHGroupChNo.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsWXCHGroupChNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // columnUsableChannelsWXCHGroupEnable
            // 
            this.columnUsableChannelsWXCHGroupEnable.HeaderText = "ENABLE";
            this.columnUsableChannelsWXCHGroupEnable.Name = "columnUsableChannelsWXCHGroupEnable";
            this.columnUsableChannelsWXCHGroupEnable.Resizable = DataGridViewTriState.False;
            // 
            // columnUsableChannelsWXCHGroupRX
            // 
            this.columnUsableChannelsWXCHGroupRX.HeaderText = "RX[MHz]";
            this.columnUsableChannelsWXCHGroupRX.Name = "columnUsableChannelsWXCHGroupRX";
            this.columnUsableChannelsWXCHGroupRX.ReadOnly = true;
            this.columnUsableChannelsWXCHGroupRX.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsWXCHGroupRX.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // columnUsableChannelsWXCHGroupChannelName
            // 
            this.columnUsableChannelsWXCHGroupChannelName.HeaderText = "CHANNEL NAME";
            this.columnUsableChannelsWXCHGroupChannelName.MaxInputLength = 15;
            this.columnUsableChannelsWXCHGroupChannelName.Name = "columnUsableChannelsWXCHGroupChannelName";
            this.columnUsableChannelsWXCHGroupChannelName.Resizable = DataGridViewTriState.False;
            this.columnUsableChannelsWXCHGroupChannelName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // columnUsableChannelsWXCHGroupSCANMEM
            // 
            this.columnUsableChannelsWXCHGroupSCANMEM.HeaderText = "SCAN MEM";
            this.columnUsableChannelsWXCHGroupSCANMEM.Name = "columnUsableChannelsWXCHGroupSCANMEM";
            this.columnUsableChannelsWXCHGroupSCANMEM.Resizable = DataGridViewTriState.False;
            // 
            // FormUsableChannelsWXCHGroup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(531, 386);
            this.Controls.Add(this.dataGridViewUsableChannelsWXCHGroup);
            this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormUsableChannelsWXCHGroup";
            ((ISupportInitialize)(this.dataGridViewUsableChannelsWXCHGroup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion ↑ フォームデザイナ
    }
}
