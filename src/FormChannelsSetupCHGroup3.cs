/*
 * Shows the channel records of group 3 from the data manager in a grid, lets the user edit each
 * channel name and its SCAN MEM checkbox, and writes every edit straight back to the store.
 * updateDisplay rebuilds all rows from the store, and the _Initializing flag keeps the change
 * handlers from writing back while rows are being filled. After each stored edit, a rebuild is
 * queued that reselects the edited row and restores the scroll position kept by the Scroll
 * handler. Checkbox clicks are committed at once, and text typed into the name cell is filtered
 * through CheckInputChar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    public partial class FormChannelsSetupCHGroup3 : Form, IFormBase
    {
        /// <summary>
        /// True during construction and while rows are rebuilt; every handler except CellClick and
        /// Scroll returns at once while it is set.
        /// </summary>
        private bool _Initializing = false;
        /// <summary>
        /// First visible row index, taken from the latest vertical Scroll event and put back after
        /// a rebuild.
        /// </summary>
        private int _NowVerticalScrollIndex = 0;
        /// <summary>
        /// Horizontal offset in pixels, taken from the latest horizontal Scroll event and put back
        /// after a rebuild.
        /// </summary>
        private int _NowHorizontalScrollPixcell = 0;

        public int SelectedDataIndex
        {
            get;
            set;
        }

        /// <summary>
        /// The flag is raised around InitializeComponent so the handlers wired there ignore events
        /// raised during setup.
        /// </summary>
        public FormChannelsSetupCHGroup3()
        {
            _Initializing = true;

            InitializeComponent();

            _Initializing = false;
        }

        /// <summary>
        /// Passing -1 fails the range check in updateDisplay, so no row is selected and the saved
        /// scroll positions are not applied.
        /// </summary>
        public override void Refresh()
        {
            updateDisplay(-1);
        }

        private void updateDisplay(int selectedIndex)
        {
            _Initializing = true;

            // A visible form is hidden and shown again; a hidden form is left hidden.
            if (this.Visible)
            {
                this.Visible = false;
                this.Visible = true;
            }

            // The cast assumes the store returns a List<ChannelData> for this ID; any other type
            // throws InvalidCastException.
            List<ChannelData> CHGroupData = (List<ChannelData>)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.ChannelGroup3);

            // All rows are cleared first, so the grid holds exactly the records now in the store.
            dataGridViewChannelsSetupCHGroup3.Rows.Clear();

            foreach (ChannelData data in CHGroupData)
            {
                int index = dataGridViewChannelsSetupCHGroup3.Rows.Add();

                DataGridViewRow row = dataGridViewChannelsSetupCHGroup3.Rows[index];
                row.Resizable = DataGridViewTriState.False;
                row.DefaultCellStyle.BackColor = System.Drawing.Color.White;

                // Stored as three digits, e.g. 7 becomes "007"; CellValueChanged parses it back
                // with Convert.ToInt32, and CellClick compares it with "140".
                row.Cells[columnChannelsSetupCHGroup3Index.Index].Value = data.Index.ToString("D3");
                row.Cells[columnChannelsSetupCHGroup3ChNo.Index].Value = "     " + data.CHDisp;
                row.Cells[columnChannelsSetupCHGroup3ChNo.Index].Style.BackColor = System.Drawing.Color.LightGray;
                // A null or empty user name falls back to the dealer name.
                if (string.IsNullOrEmpty(data.UserName))
                {
                    row.Cells[columnChannelsSetupCHGroup3ChannelName.Index].Value = data.DealerName;
                }
                else
                {
                    row.Cells[columnChannelsSetupCHGroup3ChannelName.Index].Value = data.UserName;
                }
                // 0x8c is 140, the index CellClick checks; that row's checkbox is forced
                // unchecked, read-only and grey.
                if (data.Index == 0x8c)
                {
                    row.Cells[ColumnChannelsSetupCHGroup3SCANMEM.Index].Value = false;
                    row.Cells[ColumnChannelsSetupCHGroup3SCANMEM.Index].ReadOnly = true;
                    row.Cells[ColumnChannelsSetupCHGroup3SCANMEM.Index].Style.BackColor = System.Drawing.Color.LightGray;
                }
                else
                {
                    // Any nonzero SCANMemory shows as checked.
                    row.Cells[ColumnChannelsSetupCHGroup3SCANMEM.Index].Value = Convert.ToBoolean(data.SCANMemory);
                }
            }

            // Selection and scroll are restored only for an index inside the rebuilt rows.
            if (0 <= selectedIndex && selectedIndex < dataGridViewChannelsSetupCHGroup3.Rows.Count)
            {
                dataGridViewChannelsSetupCHGroup3.Rows[selectedIndex].Selected = true;
                dataGridViewChannelsSetupCHGroup3.FirstDisplayedScrollingRowIndex = this._NowVerticalScrollIndex;
                dataGridViewChannelsSetupCHGroup3.HorizontalScrollingOffset = this._NowHorizontalScrollPixcell;
            }

            // Resizes columns to their content, replacing the widths set in the designer.
            dataGridViewChannelsSetupCHGroup3.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            _Initializing = false;

            base.Refresh();
        }

        /// <summary>
        /// Users cannot add rows, so there is no placeholder row and the count equals the number of
        /// records shown.
        /// </summary>
        public int GetDataCount()
        {
            return dataGridViewChannelsSetupCHGroup3.RowCount;
        }

        /// <summary>
        /// No check is made; it always succeeds with a null message.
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

        private void dataGridViewChannelsSetupCHGroup3_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_Initializing) { return; }
            // Events for the header row (index -1) are ignored.
            if (e.RowIndex < 0) { return; }
            DataManager dataManager = YCE12Utility.GetDataManager();
            if (e.ColumnIndex == columnChannelsSetupCHGroup3ChannelName.Index)
            {
                string userName = (string)dataGridViewChannelsSetupCHGroup3.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                // Null is turned into an empty string so the store never gets a null name.
                if (string.IsNullOrEmpty(userName)) { userName = string.Empty; }
                // The record is found by the hidden Index column in group 3, not by the grid row
                // number, so it holds even if rows were reordered.
                int index = Convert.ToInt32(dataGridViewChannelsSetupCHGroup3.Rows[e.RowIndex].Cells[columnChannelsSetupCHGroup3Index.Index].Value);
                ChannelData channelData = dataManager.GetChannelData(3, index);
                channelData.UserName = userName;
                dataManager.SetChannelData(3, channelData);
            }

            if (e.ColumnIndex == ColumnChannelsSetupCHGroup3SCANMEM.Index)
            {
                bool scnm = (bool)dataGridViewChannelsSetupCHGroup3.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int index = Convert.ToInt32(dataGridViewChannelsSetupCHGroup3.Rows[e.RowIndex].Cells[columnChannelsSetupCHGroup3Index.Index].Value);
                ChannelData channelData = dataManager.GetChannelData(3, index);
                // true is stored as 1 and false as 0, the form updateDisplay reads back.
                channelData.SCANMemory = Convert.ToByte(scnm);
                dataManager.SetChannelData(3, channelData);
            }

            // Rebuild the grid from the store, then select the edited row again.
            // Rebuilt after the grid has finished moving to the next cell (Enter commits the
            // edit on the way), so the rows are not cleared under the move.
            BeginInvoke(new Action<int>(this.updateDisplay), this.dataGridViewChannelsSetupCHGroup3.SelectedRows[0].Index);

        }

        /// <summary>
        /// A checkbox cell only raises CellValueChanged once its edit is committed; committing
        /// while dirty makes each click write through at once.
        /// </summary>
        private void dataGridViewChannelsSetupCHGroup3_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (_Initializing) { return; }

            if (dataGridViewChannelsSetupCHGroup3.CurrentCellAddress.X == ColumnChannelsSetupCHGroup3SCANMEM.Index && dataGridViewChannelsSetupCHGroup3.IsCurrentCellDirty)
            {
                dataGridViewChannelsSetupCHGroup3.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// The editing text box is reused across cells, so the handlers are removed first to avoid
        /// adding them twice, then added back only for the channel name column.
        /// </summary>
        private void dataGridViewChannelsSetupCHGroup3_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (_Initializing) { return; }

            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dgv = (DataGridView)sender;
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                tb.TextChanged -= new EventHandler(dataGridViewTextBox_TextChaned);

                if (dgv.CurrentCell.OwningColumn.Index == columnChannelsSetupCHGroup3ChannelName.Index)
                {
                    tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                    tb.TextChanged += new EventHandler(dataGridViewTextBox_TextChaned);
                }
            }
        }

        /// <summary>
        /// Keys refused by CheckInputChar are dropped before they reach the box.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!YCE12Utility.CheckInputChar(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the text from allowed characters only, which also catches text that did not
        /// come through KeyPress, such as a paste.
        /// </summary>
        private void dataGridViewTextBox_TextChaned(object sender, EventArgs e)
        {
            var txtBox = sender as TextBox;
            string text = string.Empty;
            string txt = txtBox.Text;
            for (int i = 0; i < txt.Length; i++)
            {
                char c = txt[i];
                if (YCE12Utility.CheckInputChar(c))
                {
                    text += c.ToString();
                }
            }
            txtBox.Text = text;
        }

        private void dataGridViewChannelsSetupCHGroup3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row are ignored.
            if (e.RowIndex < 0) { return; }
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status01);
            if (e.ColumnIndex == ColumnChannelsSetupCHGroup3SCANMEM.Index)
            {
                // Matches the "140" row that updateDisplay locks, showing a different status
                // message for its checkbox.
                if (dataGridViewChannelsSetupCHGroup3[columnChannelsSetupCHGroup3Index.Index, e.RowIndex].Value.Equals((140).ToString("D3")))
                {
                    YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
                }
            }
        }

        /// <summary>
        /// Records scroll positions so updateDisplay can restore them after a rebuild.
        /// </summary>
        private void dataGridViewChannelsSetupCHGroup3_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                this._NowVerticalScrollIndex = e.NewValue;
            }
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                this._NowHorizontalScrollPixcell = e.NewValue;
            }
        }
    }
}
