/*
 * Shows the transmitted-log list held by the data manager in a grid and lets the user delete the
 * selected entries. Refresh rebuilds every row from the data manager's current list. The Delete
 * click keeps the list as it was, removes the chosen indices, then opens a write dialog that
 * reports back through afterWrite. afterWrite puts the earlier list back if the write failed, and
 * then calls Refresh so the grid matches the stored data. The _Initializing flag is set while the
 * grid is being built, and the Delete handler ignores clicks during that time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
    public partial class FormTransmittedLogs : Form, IFormBase
    {
        /// <summary>
        /// Holds the list that GetData returned just before a delete. afterWrite hands it back to
        /// the data manager when the write fails, then clears it.
        /// </summary>
        private List<TransmittedLogData> beforeTransmittedLogDataList = new List<TransmittedLogData>();

        /// <summary>
        /// True while the constructor or Refresh is filling the grid; the Delete click handler
        /// returns at once while it is set.
        /// </summary>
        private bool _Initializing = false;

        #region constructor

        public FormTransmittedLogs()
        {
            _Initializing = true;

            InitializeComponent();

            // Rows wrap their text and grow to fit all their cells, so long values show on several
            // lines instead of being cut off.
            this.dataGridViewDSCLogDataTransmittedLogs.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewDSCLogDataTransmittedLogs.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewDSCLogDataTransmittedLogs.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _Initializing = false;
        }

        #endregion

        #region general interface

        public override void Refresh()
        {
            _Initializing = true;

            // Only a form that is already shown is hidden and shown again; a hidden form stays
            // hidden.
            if (this.Visible)
            {
                this.Visible = false;
                this.Visible = true;
            }

            DataManager dataMgr = YCE12Utility.GetDataManager();
            List<TransmittedLogData> list = (List<TransmittedLogData>) dataMgr.GetData(DataManager.DataManagerID.TransmittedLogs);
            // Clearing first means the grid holds exactly the current list; an empty list leaves
            // an empty grid.
            dataGridViewDSCLogDataTransmittedLogs.Rows.Clear();

            foreach (TransmittedLogData data in list)
            {
                int i = dataGridViewDSCLogDataTransmittedLogs.Rows.Add();
                DataGridViewRow row = dataGridViewDSCLogDataTransmittedLogs.Rows[i];
                row.Resizable = DataGridViewTriState.False;
                row.DefaultCellStyle.BackColor = Color.White;

                // The hidden column keeps the zero-based index, which the Delete handler parses
                // back; the visible No. shows index plus one, so index 3 is stored as "03" and
                // shown as "04".
                row.Cells[this.columnDSCLogDataTransmittedLogsIndex.Index].Value = data.Index.ToString("D2");
                row.Cells[this.columnDSCLogDataTransmittedLogsNo.Index].Value = (data.Index + 1).ToString("D2");
                row.Cells[this.columnDSCLogDataTransmittedLogsNo.Index].Style.BackColor = Color.LightGray;

                row.Cells[this.columnDSCLogDataTransmittedLogsTXDate.Index].Value = data.GetDateTimeUIString();
                row.Cells[this.columnDSCLogDataTransmittedLogsCall.Index].Value = data.GetCallString();
                row.Cells[this.columnDSCLogDataTransmittedLogsCategoryNatureOf.Index].Value = data.GetCategoryNatureOfString();
                row.Cells[this.columnDSCLogDataTransmittedLogsCallingMMSI.Index].Value = data.GetCallingMMSIString();

                row.Cells[this.columnDSCLogDataTransmittedLogs1stTelec.Index].Value = data.GetTelec1String();
                row.Cells[this.columnDSCLogDataTransmittedLogsPositionChannel.Index].Value = data.GetPositionCHString();
                row.Cells[this.columnDSCLogDataTransmittedLogsPositionTime.Index].Value = data.GetPositionTimeString();

                row.Cells[this.columnDSCLogDataTransmittedLogsStatus.Index].Value = data.GetStatusString();
            }

            // The Status column gets a 120-pixel minimum only when there is at least one row;
            // AutoResizeColumns then sizes every column to its contents.
            if (list.Count > 0)
            {
                dataGridViewDSCLogDataTransmittedLogs.Columns[this.columnDSCLogDataTransmittedLogsStatus.Index].MinimumWidth = 120;
            }

            dataGridViewDSCLogDataTransmittedLogs.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Scrolls back so that No. is the first column displayed, because the index column
            // before it is hidden.
            dataGridViewDSCLogDataTransmittedLogs.FirstDisplayedScrollingColumnIndex = this.columnDSCLogDataTransmittedLogsNo.Index;

            updateDisplay();

            _Initializing = false;

            base.Refresh();
        }

        private void updateDisplay()
        {
            if (this.dataGridViewDSCLogDataTransmittedLogs.SelectedRows.Count >= 1)
            {
                this.buttonTransmittedLogsDELETE.Enabled = true;
            }
            else
            {
                this.buttonTransmittedLogsDELETE.Enabled = false;
            }
        }

        #endregion

        #region IFormBase interface

        /// <summary>
        /// This form has no input to check, so it always passes with a null message.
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

        #endregion

        private void buttonTransmittedLogsDELETE_Click(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dataMgr = YCE12Utility.GetDataManager();
            this.beforeTransmittedLogDataList = (List<TransmittedLogData>)dataMgr.GetData(DataManager.DataManagerID.TransmittedLogs);

            // Collects the parsed hidden index of each selected row; a row whose index text does
            // not parse is skipped.
            List<int> allBeforeMMSIList = new List<int>();
            foreach (DataGridViewRow row in this.dataGridViewDSCLogDataTransmittedLogs.SelectedRows)
            {
                int i;
                string indexStr = (string)row.Cells[this.columnDSCLogDataTransmittedLogsIndex.Index].Value;
                if (int.TryParse(indexStr, out i))
                {
                    allBeforeMMSIList.Add(i);
                }
            }

            DialogResult result;
            // Exactly one index gets the single-entry confirmation; zero or several get the other
            // text.
            if (allBeforeMMSIList.Count == 1)
            {
                result = MessageBox.Show(YCE12Resources.Dialog04_08, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            else
            {
                result = MessageBox.Show(YCE12Resources.Dialog04_07, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (result != DialogResult.Yes)
            {
                return;
            }
            // The entries are removed from the data manager before the write. If the dialog fails
            // to initialise, afterWrite(false) restores the earlier list and redraws the grid
            // before the error is shown.
            dataMgr.DeleteTransmittedLogData(allBeforeMMSIList);

            FormProgramToRadio dlg = new FormProgramToRadio(YCE12Utility.WriteMode.TransmittedLogs, new FormProgramToRadio.AfterWrite(afterWrite));
            if (dlg.Init(false, true))
            {
                dlg.ShowDialog();
            }
            else
            {
                afterWrite(false, string.Empty);
                MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionTransmittedLogs, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Called by the write dialog, or directly after a failed Init. A false result puts the
        /// saved list back; in either case the saved list is cleared and the grid is rebuilt.
        /// </summary>
        private void afterWrite(bool result, string message)
        {
            if ( !result )
            {
                DataManager dataMgr = YCE12Utility.GetDataManager();
                dataMgr.SetData(DataManager.DataManagerID.TransmittedLogs, this.beforeTransmittedLogDataList);
            }
            this.beforeTransmittedLogDataList.Clear();

            Refresh();
        }
        private void buttonTransmittedLogsDELETE_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status75);
        }

        /// <summary>
        /// Entering the grid updates whether Delete is enabled, which depends on at least one row
        /// being selected.
        /// </summary>
        private void dataGridViewDSCLogDataTransmittedLogs_Enter(object sender, EventArgs e)
        {
            updateDisplay();
        }
    }
}
