/*
 * Shows the RG channel list in one grid and writes the user's edits back to the shared
 * DataManager. updateDisplay reads the channel list and the three group names, clears the grid and
 * rebuilds every row; cells are filled while _Initializing is true so the change handlers ignore
 * them. Edits to the channel name or the SCAN MEM checkbox are looked up by the hidden Index
 * column, stored through GetRGChannelData and SetRGChannelData, and then the whole grid is rebuilt
 * with the edited row reselected. The Scroll handler records the scroll position so a rebuild can
 * restore it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TALDATIA
{
    public partial class FormChannelsSetupRGCHGroup : Form, IFormBase
    {
        public int SelectedDataIndex { get; set; }

        /// <summary>
        /// True while the constructor or updateDisplay fills the grid; CellValueChanged,
        /// EditingControlShowing and CurrentCellDirtyStateChanged return at once, so values set by
        /// code are not stored back as if the user typed them.
        /// </summary>
        private bool _Initializing = false;
        /// <summary>
        /// First displayed row recorded by vertical scroll events; it is written back to
        /// FirstDisplayedScrollingRowIndex after a rebuild, but only when a valid row is being
        /// reselected.
        /// </summary>
        private int _NowVerticalScrollIndex = 0;
        /// <summary>
        /// Horizontal scroll offset in pixels, kept the same way for HorizontalScrollingOffset.
        /// </summary>
        private int _NowHorizontalScrollPixcell = 0;

        public FormChannelsSetupRGCHGroup()
        {
            // InitializeComponent attaches the grid's event handlers, so the flag keeps them
            // inactive while the columns are built.
            _Initializing = true;

            InitializeComponent();

            _Initializing = false;
        }

        public override void Refresh()
        {
            // Passes -1, so no row is selected and the saved scroll position is not reapplied;
            // after Rows.Clear the grid starts from the top.
            this.updateDisplay(-1);
        }

        /// <summary>
        /// selectedIndex is a row position in the grid, not a channel Index value.
        /// </summary>
        private void updateDisplay(int selectedIndex)
        {
            _Initializing = true;
            if (this.Visible)
            {
                this.Visible = false;
                this.Visible = true;
            }

            // データ取得
            DataManager manager = YCE12Utility.GetDataManager();
            List<RGChannelData> listChRGChannels
                = (List<RGChannelData>)manager.GetData(DataManager.DataManagerID.ListRGChannels);

            string ChGroup1Name = (string)manager.GetData(DataManager.DataManagerID.CHG1GroupName);
            string ChGroup2Name = (string)manager.GetData(DataManager.DataManagerID.CHG2GroupName);
            string ChGroup3Name = (string)manager.GetData(DataManager.DataManagerID.CHG3GroupName);

            // A null or empty group name falls back to the default format filled with the group
            // number "1", "2" or "3".
            if(string.IsNullOrEmpty(ChGroup1Name)) ChGroup1Name = string.Format(YCE12Utility.DefaultChGroupNameFormat,"1");
            if(string.IsNullOrEmpty(ChGroup2Name)) ChGroup2Name = string.Format(YCE12Utility.DefaultChGroupNameFormat,"2");
            if(string.IsNullOrEmpty(ChGroup3Name)) ChGroup3Name = string.Format(YCE12Utility.DefaultChGroupNameFormat,"3");

            dataGridViewChannelsSetupRGCHGroup.Columns[columnChannelsSetupRGCHGroupChGroup1.Index].HeaderText = ChGroup1Name;
            dataGridViewChannelsSetupRGCHGroup.Columns[columnChannelsSetupRGCHGroupChGroup2.Index].HeaderText = ChGroup2Name;
            dataGridViewChannelsSetupRGCHGroup.Columns[columnChannelsSetupRGCHGroupChGroup3.Index].HeaderText = ChGroup3Name;

            // Unchecked cells hold null, and a null NullValue makes them draw nothing instead of
            // the image column's default missing-image picture.
            this.columnChannelsSetupRGCHGroupChGroup1.DefaultCellStyle.NullValue = null;
            this.columnChannelsSetupRGCHGroupChGroup2.DefaultCellStyle.NullValue = null;
            this.columnChannelsSetupRGCHGroupChGroup3.DefaultCellStyle.NullValue = null;

            // 表示情報のクリア
            dataGridViewChannelsSetupRGCHGroup.Rows.Clear();

            // 値設定
            foreach (RGChannelData channelData in listChRGChannels)
            {
                // Each row is added empty and then filled cell by cell.
                int rowIndex = dataGridViewChannelsSetupRGCHGroup.Rows.Add();
                DataGridViewRow row = dataGridViewChannelsSetupRGCHGroup.Rows[rowIndex];
                row.Resizable = DataGridViewTriState.False;

                // The record number is kept as a two-digit string, e.g. 7 becomes "07";
                // CellValueChanged converts it back with Convert.ToInt32, so this hidden column is
                // the only link from a row to its RGChannelData.
                row.Cells[columnChannelsSetupRGCHGroupIndex.Index].Value
                    = channelData.Index.ToString("D2");

                // Group membership is shown as the checkmark image or left empty; these columns
                // are read-only here.
                if (channelData.ChGroup1Enable) row.Cells[columnChannelsSetupRGCHGroupChGroup1.Index].Value
                    = YCE12Resources.Checkmark;
                else row.Cells[columnChannelsSetupRGCHGroupChGroup1.Index].Value = null;

                if (channelData.ChGroup2Enable) row.Cells[columnChannelsSetupRGCHGroupChGroup2.Index].Value
                    = YCE12Resources.Checkmark;
                else row.Cells[columnChannelsSetupRGCHGroupChGroup2.Index].Value = null;

                if (channelData.ChGroup3Enable) row.Cells[columnChannelsSetupRGCHGroupChGroup3.Index].Value
                    = YCE12Resources.Checkmark;
                else row.Cells[columnChannelsSetupRGCHGroupChGroup3.Index].Value = null;

                // LightGray marks the display-only cells; the name and SCAN MEM cells keep the
                // default background as the editable ones.
                row.Cells[columnChannelsSetupRGCHGroupChGroup1.Index].Style.BackColor = Color.LightGray;
                row.Cells[columnChannelsSetupRGCHGroupChGroup2.Index].Style.BackColor = Color.LightGray;
                row.Cells[columnChannelsSetupRGCHGroupChGroup3.Index].Style.BackColor = Color.LightGray;

                row.Cells[columnChannelsSetupRGCHGroupChNo.Index].Value = "  " + channelData.CH;
                row.Cells[columnChannelsSetupRGCHGroupChNo.Index].Style.BackColor = Color.LightGray;

                string rxFrequencey;
                // The stored frequency has no decimal point; one is inserted after the third
                // character, e.g. "146520" becomes "146.520". An empty value shows "---.---".
                if (!string.IsNullOrEmpty(channelData.FrequencyRX))
                    rxFrequencey = channelData.FrequencyRX.Insert(3, ".");
                else
                    rxFrequencey = "---.---";
                string txFrequencey;
                if (!string.IsNullOrEmpty(channelData.FrequencyTX))
                    txFrequencey = channelData.FrequencyTX.Insert(3, ".");
                else
                    txFrequencey = "---.---";
                row.Cells[columnChannelsSetupRGTX.Index].Value = txFrequencey;
                row.Cells[columnChannelsSetupRGTX.Index].Style.BackColor = Color.LightGray;
                row.Cells[columnChannelsSetupRGRX.Index].Value = rxFrequencey;
                row.Cells[columnChannelsSetupRGRX.Index].Style.BackColor = Color.LightGray;

                // A user-set name takes priority; otherwise the channel's default name is shown.
                if (!string.IsNullOrEmpty(channelData.ChannelNameUser))
                {
                    row.Cells[columnChannelsSetupRGCHGroupChannelName.Index].Value
                        = channelData.ChannelNameUser;
                }
                else
                {
                    row.Cells[columnChannelsSetupRGCHGroupChannelName.Index].Value
                        = channelData.ChannelName;
                }

                // Any nonzero byte shows as checked; zero shows as unchecked.
                row.Cells[ColumnChannelsSetupRGCHGroupSCANMEM.Index].Value
                = Convert.ToBoolean(channelData.SCANMemory);
            }

            // Out-of-range values, including Refresh's -1, skip both the selection and the scroll
            // restore.
            if (0 <= selectedIndex && selectedIndex < dataGridViewChannelsSetupRGCHGroup.Rows.Count)
            {
                dataGridViewChannelsSetupRGCHGroup.Rows[selectedIndex].Selected = true;
                dataGridViewChannelsSetupRGCHGroup.FirstDisplayedScrollingRowIndex
                    = this._NowVerticalScrollIndex;
                dataGridViewChannelsSetupRGCHGroup.HorizontalScrollingOffset
                    = this._NowHorizontalScrollPixcell;
            }

            // Column widths are fitted to the new content after all rows exist, replacing the
            // designer widths.
            dataGridViewChannelsSetupRGCHGroup.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // The flag is cleared only after every cell is set, so none of the assignments above
            // reach the data.
            _Initializing = false;
            base.Refresh();
        }

        public int GetDataCount()
        {
            return dataGridViewChannelsSetupRGCHGroup.RowCount;
        }

        /// <summary>
        /// There is nothing to validate on this form, so the check always passes with no message.
        /// </summary>
        public bool CheckData(out string errMessage)
        {
            errMessage = null;
            return true;
        }

        public void ActivateForm()
        {
            this.Focus();
        }

        #region DataGridViewイベント処理
        private void dataGridViewChannelsSetupRGCHGroup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_Initializing) return;
            if (e.RowIndex < 0) return;

            DataManager manager = YCE12Utility.GetDataManager();

            if (e.ColumnIndex == columnChannelsSetupRGCHGroupChannelName.Index)
            {
                // データのタイトル設定
                object cellValue = dataGridViewChannelsSetupRGCHGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                string title = (string)cellValue;
                // The record is found by the hidden Index column, not by row position.
                int rowIndex = Convert.ToInt32(dataGridViewChannelsSetupRGCHGroup.Rows[e.RowIndex].Cells[columnChannelsSetupRGCHGroupIndex.Index].Value);
                RGChannelData channelData = manager.GetRGChannelData(rowIndex);

                // Clearing the name restores the default ChannelName, so an empty user name is
                // never stored from here.
                if(string.IsNullOrEmpty(title))
                    channelData.ChannelNameUser = channelData.ChannelName;
                else
                    channelData.ChannelNameUser = title;

                manager.SetRGChannelData(channelData);
            }

            if (e.ColumnIndex == ColumnChannelsSetupRGCHGroupSCANMEM.Index)
            {
                object cellValue = dataGridViewChannelsSetupRGCHGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                // The committed checkbox value is a bool; Convert.ToByte turns true into 1 and
                // false into 0.
                bool isCheck = (bool)cellValue;
                int rowIndex = Convert.ToInt32(dataGridViewChannelsSetupRGCHGroup.Rows[e.RowIndex].Cells[columnChannelsSetupRGCHGroupIndex.Index].Value);
                RGChannelData channelData = manager.GetRGChannelData(rowIndex);

                channelData.SCANMemory = Convert.ToByte(isCheck);
                manager.SetRGChannelData(channelData);
            }

            // The table is rebuilt after each change, keeping the row selected. MultiSelect is off
            // and whole rows are selected, so SelectedRows[0] is the edited row.
            // Rebuilt after the grid has finished moving to the next cell (Enter commits the
            // edit on the way), so the rows are not cleared under the move.
            BeginInvoke(new Action<int>(updateDisplay), dataGridViewChannelsSetupRGCHGroup.SelectedRows[0].Index);
        }

        /// <summary>
        /// The grid reuses one editing TextBox across cells, so the filters are first removed and
        /// then attached only for the channel-name column; without the removal they would stack up
        /// on each edit and stay active in other columns. Removing a handler that is not attached
        /// does nothing.
        /// </summary>
        private void dataGridViewChannelsSetupRGCHGroup_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
            if (_Initializing) return;

            //編集のために表示されているコントロールがTextBoxかどうか確認する
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dataGridView = (DataGridView)sender;
                DataGridViewTextBoxEditingControl control
                    = (DataGridViewTextBoxEditingControl)e.Control;

                //イベントハンドラを削除
                control.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                control.TextChanged -= new EventHandler(dataGridViewTextBox_TextChaned);

                // 編集対象カラム
                if (dataGridView.CurrentCell.OwningColumn.Index == columnChannelsSetupRGCHGroupChannelName.Index)
                {
                    //編集のために表示されているTextBoxのKeyPressイベントにハンドラを追加する
                    control.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                    control.TextChanged += new EventHandler(dataGridViewTextBox_TextChaned);
                }
            }
        }

        /// <summary>
        /// Filters typed characters one at a time; setting Handled drops a rejected key before it
        /// reaches the text.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // キー押下チェック
            if (!YCE12Utility.CheckInputChar(e.KeyChar))
            {
                // 以外のキーの場合は、入力をキャンセルする
                e.Handled = true;
            }
        }

        /// <summary>
        /// Catches text that bypasses KeyPress, such as pasted text, by rebuilding it from accepted
        /// characters only, e.g. "AB#C" becomes "ABC" when '#' is rejected. Setting Text raises
        /// TextChanged again, but that pass finds nothing to strip and sets the same text.
        /// </summary>
        private void dataGridViewTextBox_TextChaned(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;

            string str = string.Empty;
            string oldStr = textBox.Text;

            // 文字一つずつ、値チェックして文字列を作る
            for (int i = 0; i < oldStr.Length; i++)
            {
                char c = oldStr[i];
                if (YCE12Utility.CheckInputChar(c))
                {
                    str += c.ToString();
                }
            }

            textBox.Text = str;
        }

        private void dataGridViewChannelsSetupRGCHGroup_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this._Initializing)
            {
                return;
            }

            // Commits a checkbox toggle at once, so CellValueChanged fires on the click itself
            // instead of waiting until the cell loses focus.
            if (this.dataGridViewChannelsSetupRGCHGroup.CurrentCellAddress.X == ColumnChannelsSetupRGCHGroupSCANMEM.Index
                && dataGridViewChannelsSetupRGCHGroup.IsCurrentCellDirty)
            {
                dataGridViewChannelsSetupRGCHGroup.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dataGridViewChannelsSetupRGCHGroup_Scroll(object sender, ScrollEventArgs e)
        {
            // Each orientation's NewValue is stored as given and reapplied by the next
            // updateDisplay that reselects a row.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                this._NowVerticalScrollIndex = e.NewValue;
            }

            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                this._NowHorizontalScrollPixcell = e.NewValue;
            }
        }

        private void dataGridViewChannelsSetupRGCHGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }


        #endregion
    }
}
