/*
 * Lists the EXP channels held by the data manager in a grid, writes the three channel-group check
 * boxes straight back to the stored channel records, and sends NEW, EDIT and DELETE to the edit
 * form or the data manager through the hosting MainFrame. Refresh rebuilds every row from stored
 * data, then calls updateDisplay to set the counter and the button states from the row count and
 * the selection. While Refresh runs, the _Initializing flag is raised so the cell-change handlers
 * do not write the values being loaded back to storage. Each row keeps its data index as a
 * two-digit string in the hidden Index column, and every edit, delete and group change reads it
 * back from there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>Class <c>FormEXPChannels</c>
    /// EXP Channels display form.
    /// </summary>
    public partial class FormEXPChannels : Form, IFormBase
    {
#pragma warning disable CS0414 // フィールドに初期代入されていますが、その値は使用されていません。
        /// <summary>
        /// While true, CellValueChanged and CurrentCellDirtyStateChanged return at once, so grid
        /// changes made by code are not written back to the data manager.
        /// </summary>
        private bool _Initializing;
#pragma warning restore CS0414 // フィールドに初期代入されていますが、その値は使用されていません。

        /// <summary>
        /// Constractor
        /// </summary>
        public FormEXPChannels()
        {
            // The handlers wired in InitializeComponent check this flag, so it is raised while the
            // designer setup runs.
            _Initializing = true;
            InitializeComponent();
            _Initializing = false;
        }

        /// <summary>
        /// Virtual member evoked when the display form is updated
        /// </summary>
        public override void Refresh()
        {
            // Raised before the rows are rebuilt: filling the check box cells below would
            // otherwise reach CellValueChanged and store each loaded value again.
            _Initializing = true;
            if (this.Visible)
            {
                // Only a form that is already shown is hidden and shown again; a hidden form stays
                // hidden.
                this.Visible = false;
                this.Visible = true;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();

            // The cast requires the data manager to return a List<EXPChannelData> for this ID; any
            // other type throws InvalidCastException.
            List<EXPChannelData> list = (List<EXPChannelData>)dataManager.GetData(DataManager.DataManagerID.ListEXPChannels);

            // ChXGroup
            string strCh1 = (string)dataManager.GetData(DataManager.DataManagerID.CHG1GroupName);
            string strCh2 = (string)dataManager.GetData(DataManager.DataManagerID.CHG2GroupName);
            string strCh3 = (string)dataManager.GetData(DataManager.DataManagerID.CHG3GroupName);

            // A null or empty stored group name falls back to the default format filled with the
            // group number, so group 1 gets the format with "1".
            if (String.IsNullOrEmpty(strCh1))
            {
                strCh1 = String.Format(YCE12Utility.DefaultChGroupNameFormat, "1");
            }
            if (String.IsNullOrEmpty(strCh2))
            {
                strCh2 = String.Format(YCE12Utility.DefaultChGroupNameFormat, "2");
            }
            if (String.IsNullOrEmpty(strCh3))
            {
                strCh3 = String.Format(YCE12Utility.DefaultChGroupNameFormat, "3");
            }

            // The three group names become the headers of the three check box columns.
            dataGridViewEXPChannels.Columns[columnEXPChannelsChGroup1.Index].HeaderText = strCh1;
            dataGridViewEXPChannels.Columns[columnEXPChannelsChGroup2.Index].HeaderText = strCh2;
            dataGridViewEXPChannels.Columns[columnEXPChannelsChGroup3.Index].HeaderText = strCh3;

            // Clearing the rows also empties the selection, so after every rebuild the first row
            // is the one that gets selected.
            dataGridViewEXPChannels.Rows.Clear();

            foreach (EXPChannelData data in list)
            {
                int rindex = dataGridViewEXPChannels.Rows.Add();
                DataGridViewRow row = dataGridViewEXPChannels.Rows[rindex];
                row.Resizable = DataGridViewTriState.False;
                row.DefaultCellStyle.BackColor = Color.White;

                // Stored as a two-digit string, e.g. index 3 becomes "03"; EDIT, DELETE and the
                // Enter key read it back with Int32.TryParse, and CellValueChanged with
                // Convert.ToInt32, both giving 3.
                row.Cells[columnEXPChannelsIndex.Index].Value = data.Index.ToString("D2");
                row.Cells[columnEXPChannelsIndex.Index].Style = row.DefaultCellStyle;

                // The visible label is one-based: data index 3 shows as "EXP04".
                row.Cells[columnEXPChannelNomber.Index].Value = "EXP" + (data.Index + 1).ToString("D2");
                row.Cells[columnEXPChannelsIndex.Index].Style = row.DefaultCellStyle;

                // The cell is picked by position, so this gray lands on the label column only
                // while that column stays second in the designer order.
                row.Cells[1].Style.BackColor = Color.LightGray;

                row.Cells[columnEXPChannelsChGroup1.Index].Value = data.ChGroup1Enable;
                row.Cells[columnEXPChannelsChGroup1.Index].Style = row.DefaultCellStyle;

                row.Cells[columnEXPChannelsChGroup2.Index].Value = data.ChGroup2Enable;
                row.Cells[columnEXPChannelsChGroup2.Index].Style = row.DefaultCellStyle;

                row.Cells[columnEXPChannelsChGroup3.Index].Value = data.ChGroup3Enable;
                row.Cells[columnEXPChannelsChGroup3.Index].Style = row.DefaultCellStyle;

                row.Cells[columnEXPChannelsChNo.Index].Value = data.CH;
                row.Cells[columnEXPChannelsChNo.Index].Style = row.DefaultCellStyle;

                string strFrequencyRX;

                // The frequency is kept as a plain digit string and a dot is inserted after its
                // third character, e.g. "145500" shows as "145.500"; a value shorter than three
                // characters makes Insert throw. Null or empty shows "---.---".
                if (!String.IsNullOrEmpty(data.FrequencyRX))
                {
                    strFrequencyRX = data.FrequencyRX.Insert(3, ".");
                }
                else
                {
                    strFrequencyRX = "---.---";
                }

                row.Cells[columnEXPChannelsRX.Index].Value = strFrequencyRX;
                row.Cells[columnEXPChannelsRX.Index].Style = row.DefaultCellStyle;

                string strFrequencyTX;

                if (!String.IsNullOrEmpty(data.FrequencyTX))
                {
                    strFrequencyTX = data.FrequencyTX.Insert(3, ".");
                }
                else
                {
                    strFrequencyTX = "---.---";
                }

                row.Cells[columnEXPChannelsTX.Index].Value = strFrequencyTX;
                row.Cells[columnEXPChannelsTX.Index].Style = row.DefaultCellStyle;

                row.Cells[columnEXPChannelsChannelName.Index].Value = data.ChannelName;
                row.Cells[columnEXPChannelsChannelName.Index].Style = row.DefaultCellStyle;

                // The stored number is turned into its decimal string and parsed as an enum
                // member, so the cell shows the member name. Enum.Parse also accepts a number that
                // is not a defined member, and that number then shows as digits.
                int intLowPowerOnly = data.LowPowerOnly;
                YCE12Utility.EXPChannelLowPowerOnly enumLowPowerOnly =
                    (YCE12Utility.EXPChannelLowPowerOnly)Enum.Parse(
                        typeof(YCE12Utility.EXPChannelLowPowerOnly),
                        Convert.ToInt32(intLowPowerOnly).ToString());

                row.Cells[columnEXPChannelsLOPO.Index].Value = enumLowPowerOnly.ToString();

                // The P-UP value is filled in only when low-power-only is On; otherwise the cell
                // stays empty and is grayed.
                if (enumLowPowerOnly == YCE12Utility.EXPChannelLowPowerOnly.On)
                {
                    byte bytePowerUp = data.PowerUp;
                    YCE12Utility.EXPChannelPowerUp enumPowerUp =
                        (YCE12Utility.EXPChannelPowerUp)Enum.Parse(
                        typeof(YCE12Utility.EXPChannelPowerUp),
                        Convert.ToInt32(bytePowerUp).ToString());

                    row.Cells[columnEXPChannelsPUP.Index].Value = enumPowerUp.ToString();
                    // This sets the cell's own style, because the P-UP cell is not given the
                    // shared row style as the other cells are.
                    row.Cells[columnEXPChannelsPUP.Index].Style.BackColor = Color.White;
                }
                else
                {
                    row.Cells[columnEXPChannelsPUP.Index].Style.BackColor = Color.LightGray;
                }
            }

            // Force selection if nothing else selected
            if ((dataGridViewEXPChannels.SelectedRows.Count == 0) &&
                (dataGridViewEXPChannels.Rows.Count > 0))
            {
                // updateDisplay, called next, enables EDIT and DELETE from the selection, so a
                // non-empty list always ends up with one row selected here.
                DataGridViewRow row = dataGridViewEXPChannels.Rows[0];
                row.Selected = true;
            }

            updateDisplay();

            // Columns are sized only after all rows are filled, so the widths fit the longest
            // value loaded.
            dataGridViewEXPChannels.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // Lowered before base.Refresh, so later user edits in the grid are written back again.
            _Initializing = false;
            base.Refresh();
        }

        /// <summary>
        /// Member to update the display on the form
        /// </summary>
        private void updateDisplay()
        {
            // The counter shows the row count against the limit, both as two digits: 5 rows with a
            // limit of 20 would show "05 / 20".
            int selCount = dataGridViewEXPChannels.Rows.Count;
            textBoxEXPChannelsNumber.Text = String.Format("{0:D2} / {1:D2}", selCount, YCE12Utility.MaxEXPChannelsCount);
            // NEW can be used only while the grid is below the limit.
            if (selCount < YCE12Utility.MaxEXPChannelsCount)
            {
                buttonEXPChannelsNEW.Enabled = true;
            }
            else
            {
                buttonEXPChannelsNEW.Enabled = false;
            }

            int selRowCount = dataGridViewEXPChannels.SelectedRows.Count;

            // EDIT needs exactly one selected row, while DELETE works on one or more.
            if (selRowCount == 1)
            {
                buttonEXPChannelsEDIT.Enabled = true;
            }
            else
            {
                buttonEXPChannelsEDIT.Enabled = false;
            }

            if (selRowCount >= 1)
            {
                buttonEXPChannelsDELETE.Enabled = true;
            }
            else
            {
                buttonEXPChannelsDELETE.Enabled = false;
            }
        }

        /// <summary>
        /// Member to check the input fields
        /// <para>Nothing to implement</para>
        /// </summary>
        /// <param name="errMessage">Error message</param>
        /// <returns>Returns true if the input check worked normally</returns>
        public bool CheckData(out string errMessage)
        {
            // No checks are made here: the method always succeeds and returns a null message.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// Member called when the window is active
        /// </summary>
        public void ActivateForm()
        {
            this.Focus();
        }

        /// <summary>
        /// Evoked when the NEW button is pushed
        /// Time to display a new data creation form
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void buttonEXPChannelsNEW_Click(object sender, EventArgs e)
        {
            // The same limit used by updateDisplay is checked again here, so a click cannot add
            // past it.
            if (dataGridViewEXPChannels.Rows.Count >=
                YCE12Utility.MaxEXPChannelsCount)
            {
                return;
            }

            // Assign a new index
            int index = YCE12Utility.GetDataManager().GetNewEXPChannelDataIndex();

            // A negative index from the data manager means no new index was handed out, and
            // nothing is opened.
            if (index < 0)
            {
                return;
            }

            // The form only acts while it is hosted inside a MainFrame; otherwise the click does
            // nothing.
            MainFrame mainFrame = this.ParentForm as MainFrame;

            if (mainFrame == null)
            {
                return;
            }

            // The new-node flag is set and the sub nodes are rebuilt before the edit form is
            // shown, and SelectedSubID is set before UpdateDisplay switches to the edit form by
            // its type name.
            mainFrame.EXPChannelsNewNode = true;
            mainFrame.SetEXPChannelsSubNode();

            // The edit form displays new data
            mainFrame.SelectedSubID = index;
            mainFrame.UpdateDisplay(typeof(FormEXPChannelsEdit).Name);

            mainFrame.UpdateEXPCHCloneNode();
        }

        /// <summary>
        /// Evoked when the EDIT button is pushed
        /// Time to display a edit form
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void buttonEXPChannelsEDIT_Click(object sender, EventArgs e)
        {
            // EDIT works on exactly one selected row and returns silently otherwise.
            if (dataGridViewEXPChannels.SelectedRows.Count != 1)
            {
                return;
            }

            MainFrame mainFrame = this.ParentForm as MainFrame;

            if (mainFrame == null)
            {
                return;
            }

            int index;

            // The hidden Index cell holds the string written by Refresh; if it does not parse, the
            // edit form is not opened.
            if (Int32.TryParse((string)dataGridViewEXPChannels.SelectedRows[0].Cells[columnEXPChannelsIndex.Index].Value, out index))
            {
                mainFrame.SelectedSubID = index;
                mainFrame.UpdateDisplay(typeof(FormEXPChannelsEdit).Name);
            }
        }

        /// <summary>
        /// Evoked when the DELETE button is pushed
        /// Confirm, then delete data
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void buttonEXPChannelsDELETE_Click(object sender, EventArgs e)
        {
            if (dataGridViewEXPChannels.SelectedRows.Count <= 0)
            {
                return;
            }

            // The data indexes of all selected rows are collected before asking; a row whose Index
            // cell does not parse is left out of the delete.
            List<int> list = new List<int>();

            foreach (DataGridViewRow row in dataGridViewEXPChannels.SelectedRows)
            {
                int index;

                if (Int32.TryParse((string)row.Cells[columnEXPChannelsIndex.Index].Value, out index))
                {
                    list.Add(index);
                }
            }

            // The user is asked before anything changes, and any answer other than Yes leaves all
            // data untouched.
            DialogResult result = MessageBox.Show(
                YCE12Resources.Dialog04_14, YCE12Resources.Menu05,
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (result != DialogResult.Yes)
            {
                return;
            }

            DataManager manager = YCE12Utility.GetDataManager();

            // Set the default value of LastChannel when deleting an EXP channel
            int lastCH = (int)manager.GetData(DataManager.DataManagerID.LastChannel);

            // Values above 4096 mark an EXP channel, and the remainder gives its one-based
            // position: 4099 gives 3, which matches data index 2 because the check is against i +
            // 1. If that channel is being deleted, LastChannel is set to 32. Values of 4096 or
            // below are not changed.
            if (lastCH > 4096)
            {
                lastCH %= 4096;

                foreach (int i in list)
                {
                    if (lastCH == i + 1)
                    {
                        manager.SetData(DataManager.DataManagerID.LastChannel, 32);
                        break;
                    }
                }
            }

            // Set the default value of MarineEXPChannel when deleting an EXP channel
            int marineCH = (int)manager.GetData(DataManager.DataManagerID.MarineEXPChannel);

            // The same check as for LastChannel: a MarineEXPChannel that points at a deleted EXP
            // channel is set to 32.
            if (marineCH > 4096)
            {
                marineCH %= 4096;

                foreach (int i in list)
                {
                    if (marineCH == i + 1)
                    {
                        manager.SetData(DataManager.DataManagerID.MarineEXPChannel, 32);
                        break;
                    }
                }
            }

            // Presets hold an EXP channel as 128 + its position. The highest is handed over first,
            // so the presets that each call moves down are not compared again.
            list.Sort();
            list.Reverse();
            foreach (int i in list)
            {
                // The key is 128 plus the one-based position, so data index 2 gives key 131.
                int key = i + 128 + 1;
                manager.DeletePresetChannel(key, 4);
            }

            // The channel records are removed only after LastChannel, MarineEXPChannel and the
            // presets have been checked, all of which work from the indexes as they were before
            // the delete.
            manager.DeleteEXPChannelData(list);
            MainFrame mainFrame = this.ParentForm as MainFrame;

            if (mainFrame != null)
            {
                // The tree nodes are rebuilt only when the form is hosted in a MainFrame.
                mainFrame.SetEXPChannelsSubNode();
                mainFrame.UpdateEXPCHCloneNode();
                mainFrame.TreeDisplayChanged();
            }

            // Rebuilds the grid from the data manager, which also resets the counter, the button
            // states and the selection.
            Refresh();

            MessageBox.Show(YCE12Resources.Dialog00_01, YCE12Resources.Menu05,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Method called when a key is pressed
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void dataGridViewEXPChannels_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on a single selected row opens that row in the edit form, the same as a
            // double-click.
            if (dataGridViewEXPChannels.SelectedRows != null &&
                dataGridViewEXPChannels.SelectedRows.Count == 1 &&
                dataGridViewEXPChannels.SelectedRows[0].Index >= 0 &&
                e.KeyCode == Keys.Return)
            {
                moveEXPCHDataEdit(dataGridViewEXPChannels.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// Move EXPCH data row to edit
        /// </summary>
        /// <param name="rowIndex">Row Index of data row</param>
        private void moveEXPCHDataEdit(int rowIndex)
        {
            // A click on the column header gives row index -1, which is ignored here.
            if (rowIndex < 0)
            {
                return;
            }

            MainFrame mainFrame = this.ParentForm as MainFrame;

            if (mainFrame == null)
            {
                return;
            }

            int index;

            // The edit form is opened with the data index from the hidden Index cell, not the grid
            // position; a value that does not parse opens nothing.
            if (Int32.TryParse((string)dataGridViewEXPChannels.Rows[rowIndex].Cells[columnEXPChannelsIndex.Index].Value, out index))
            {
                mainFrame.SelectedSubID = index;
                mainFrame.UpdateDisplay(typeof(FormEXPChannelsEdit).Name);
            }
        }

        /// <summary>
        /// Method called when a DataGridView cell is double-clicked
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void dataGridViewEXPChannels_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks arrive with row index -1 and are filtered out in
            // moveEXPCHDataEdit.
            moveEXPCHDataEdit(e.RowIndex);
        }

        /// <summary>
        /// Method called when the DataGridView is Enter
        /// </summary>
        /// <param name="sender">sender Object</param>
        /// <param name="e">EventArgs</param>
        private void dataGridViewEXPChannels_Enter(object sender, EventArgs e)
        {
            // Each Enter handler in this form puts a status bar message for the control that
            // gained focus.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
        }

        /// <summary>
        /// Method called when the NEW button is Enter
        /// </summary>
        /// <param name="sender">sender Object</param>
        /// <param name="e">EventArgs</param>
        private void buttonEXPChannelsNEW_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status76);
        }

        /// <summary>
        /// Method called when the EDIT button is Enter
        /// </summary>
        /// <param name="sender">sender Object</param>
        /// <param name="e">EventArgs</param>
        private void buttonEXPChannelsEDIT_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status77);
        }

        /// <summary>
        /// Method called when the DELETE button is Enter
        /// </summary>
        /// <param name="sender">sender Object</param>
        /// <param name="e">EventArgs</param>
        private void buttonEXPChannelsDELETE_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status78);
        }

        /// <summary>
        /// Method called when the number TextBox is Enter
        /// </summary>
        /// <param name="sender">sender Object</param>
        /// <param name="e">EventArgs</param>
        private void textBoxEXPChannelsNumber_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
        }

        /// <summary>
        /// When row selection is changed (via mouse, keyboard, or programmatically)
        /// </summary>
        /// <param name="sender">sender Object</param>
        /// <param name="e">EventArgs</param>
        private void dataGridViewEXPChannels_SelectionChanged(object sender, EventArgs e)
        {
            // Only EDIT is updated when the selection moves; NEW and DELETE keep the state
            // updateDisplay last set.
            if (dataGridViewEXPChannels.SelectedRows.Count == 1)
            {
                buttonEXPChannelsEDIT.Enabled = true;
            }
            else
            {
                buttonEXPChannelsEDIT.Enabled = false;
            }
        }

        /// <summary>
        /// When the cell value is change
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void dataGridViewEXPChannels_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped during Refresh, so loading the rows does not rewrite every record.
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            // The hidden Index string such as "03" becomes data index 3, which looks up the stored
            // record.
            int index = Convert.ToInt32(dataGridViewEXPChannels.Rows[e.RowIndex].Cells[columnEXPChannelsIndex.Index].Value);
            // The whole record is fetched, one group flag is changed, and the record is stored
            // back below.
            EXPChannelData data = dataManager.GetEXPChannelData(index);

            // group 1
            if (dataGridViewEXPChannels.CurrentCellAddress.X == columnEXPChannelsChGroup1.Index)
            {
                // The group is picked by the current cell's column, while the value is read from
                // the cell named in the event.
                bool chGroup1 = (bool)dataGridViewEXPChannels.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                data.ChGroup1Enable = chGroup1;
            }

            // group 2
            else if (dataGridViewEXPChannels.CurrentCellAddress.X == columnEXPChannelsChGroup2.Index)
            {
                bool chGroup1 = (bool)dataGridViewEXPChannels.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                data.ChGroup2Enable = chGroup1;
            }

            // group 3
            else if (dataGridViewEXPChannels.CurrentCellAddress.X == columnEXPChannelsChGroup3.Index)
            {
                bool chGroup3 = (bool)dataGridViewEXPChannels.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                data.ChGroup3Enable = chGroup3;
            }

            // The record is stored even when the current column is none of the three group
            // columns, in which case it goes back unchanged.
            dataManager.SetEXPChannelData(data);
        }

        /// <summary>
        /// When the CLICK CELL
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void dataGridViewEXPChannels_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == columnEXPChannelsChGroup1.Index ||
                e.ColumnIndex == columnEXPChannelsChGroup2.Index ||
                e.ColumnIndex == columnEXPChannelsChGroup3.Index)
            {
                // Clicking a group check box shows a different status message from clicking any
                // other cell.
                YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
            }
            else
            {
                YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
            }
        }

        /// <summary>
        /// When the current cell state is dirty
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void dataGridViewEXPChannels_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Skipped during Refresh, like CellValueChanged.
            if (_Initializing)
            {
                return;
            }

            if ((dataGridViewEXPChannels.CurrentCellAddress.X == columnEXPChannelsChGroup1.Index) ||
                (dataGridViewEXPChannels.CurrentCellAddress.X == columnEXPChannelsChGroup2.Index) ||
                (dataGridViewEXPChannels.CurrentCellAddress.X == columnEXPChannelsChGroup3.Index))
            {
                if (dataGridViewEXPChannels.IsCurrentCellDirty)
                {
                    // A check box edit is otherwise committed only when the cell loses focus;
                    // committing as soon as it turns dirty makes CellValueChanged run, and store
                    // the new group flag, at the moment of the click.
                    dataGridViewEXPChannels.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }
    }
}
