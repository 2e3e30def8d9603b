/*
 * Shows received distress log records in a borderless grid page and lets the user delete the
 * selected ones. Refresh reads the record list from the data manager and rebuilds every row,
 * keeping each record's Index in a hidden column. The delete handler reads those hidden indexes
 * back, asks for confirmation, removes the records from the data manager and then starts a write
 * to the radio. afterWrite receives the write outcome, puts back the list captured before the
 * delete when it failed, and rebuilds the grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
    public class FormRXDistressLogs : Form, IFormBase
    {
        /// <summary>
        /// True while the constructor and Refresh fill the grid; the delete click handler returns
        /// at once while it is set.
        /// </summary>
        private bool _Initializing;
        private IContainer components;
        private DataGridView dataGridViewDSCLogDataRXDistressLogs;
        private Button buttonRXDistressLogsDELETE;
        private DataGridViewTextBoxColumn columnDSCLogDataRXDistressLogsIndex;
        private DataGridViewTextBoxColumn columnDSCLogDataRXDistressLogsNo;
        private DataGridViewTextBoxColumn columnDSCLogDataRXDistressLogsRXDate;
        private DataGridViewTextBoxColumn columnDSCLogDataRXDistressLogsCall;
        private DataGridViewTextBoxColumn columnDSCLogDataRXDistressLogsNatureOf;
        private DataGridViewTextBoxColumn columnDSCLogDataRXDistressLogsDistressShip;
        private DataGridViewTextBoxColumn columnDSCLogDataRXDistressLogsPositionChannel;
        private DataGridViewTextBoxColumn columnDSCLogDataRXDistressLogsPositionTime;
        private DataGridViewTextBoxColumn columnDSCLogDataRXDistressLogsACKMMSI;
        private DataGridViewTextBoxColumn columnDSCLogDataRXDistressLogsStatus;

        /// <summary>
        /// List taken from the data manager just before a delete, handed back to it by afterWrite
        /// when the write fails.
        /// </summary>
        private List<RXDistressLogData> beforeRxDistressLogDataList = new List<RXDistressLogData>();

        public FormRXDistressLogs()
        {
            this._Initializing = true;
            this.InitializeComponent();
            // Wrapping plus AllCells row sizing lets a row grow taller for multi-line cell text
            // instead of clipping it.
            this.dataGridViewDSCLogDataRXDistressLogs.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewDSCLogDataRXDistressLogs.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this._Initializing = false;
        }

        public override void Refresh()
        {
            this._Initializing = true;
            // Hides and re-shows the form only when it is already visible, so Refresh never shows
            // a hidden form.
            if (this.Visible)
            {
                this.Visible = false;
                this.Visible = true;
            }
            List<RXDistressLogData> data = (List<RXDistressLogData>)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.RXDistressLogs);
            // Rows are cleared first, so each call rebuilds the grid from the current list; an
            // empty list leaves it empty.
            this.dataGridViewDSCLogDataRXDistressLogs.Rows.Clear();
            foreach (RXDistressLogData rxDistressLogData in data)
            {
                int rowCount = this.dataGridViewDSCLogDataRXDistressLogs.Rows.Add();
                DataGridViewRow row = this.dataGridViewDSCLogDataRXDistressLogs.Rows[rowCount];
                row.Resizable = DataGridViewTriState.False;
                row.DefaultCellStyle.BackColor = Color.White;
                // The hidden Index cell holds the record index as two digits, e.g. 3 becomes "03";
                // the delete handler parses "03" back to 3.
                row.Cells[this.columnDSCLogDataRXDistressLogsIndex.Index].Value = rxDistressLogData.Index.ToString("D2");
                // The visible number is one-based: index 0 shows "01", index 9 shows "10".
                row.Cells[this.columnDSCLogDataRXDistressLogsNo.Index].Value = (rxDistressLogData.Index + 1).ToString("D2");
                row.Cells[this.columnDSCLogDataRXDistressLogsNo.Index].Style.BackColor = Color.LightGray;
                row.Cells[this.columnDSCLogDataRXDistressLogsRXDate.Index].Value = rxDistressLogData.GetDateTimeUIString();
                row.Cells[this.columnDSCLogDataRXDistressLogsCall.Index].Value = rxDistressLogData.GetCallString();
                row.Cells[this.columnDSCLogDataRXDistressLogsNatureOf.Index].Value = rxDistressLogData.GetNatureOfString();
                row.Cells[this.columnDSCLogDataRXDistressLogsDistressShip.Index].Value = rxDistressLogData.GetDistressShipString();
                row.Cells[this.columnDSCLogDataRXDistressLogsPositionChannel.Index].Value = rxDistressLogData.GetPositionCHString();
                row.Cells[this.columnDSCLogDataRXDistressLogsPositionTime.Index].Value = rxDistressLogData.GetPositionTimeString();
                row.Cells[this.columnDSCLogDataRXDistressLogsACKMMSI.Index].Value = rxDistressLogData.GetACKMMSIString();
                row.Cells[this.columnDSCLogDataRXDistressLogsStatus.Index].Value = rxDistressLogData.GetStatusString();
            }

            if (data.Count > 0)
            {
                // Applied only when there is at least one record, and nothing here lowers it again
                // on a later empty list.
                this.dataGridViewDSCLogDataRXDistressLogs.Columns[this.columnDSCLogDataRXDistressLogsStatus.Index].MinimumWidth = 120;
            }
            this.dataGridViewDSCLogDataRXDistressLogs.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Scrolls to the No column because the Index column before it is hidden.
            this.dataGridViewDSCLogDataRXDistressLogs.FirstDisplayedScrollingColumnIndex = this.columnDSCLogDataRXDistressLogsNo.Index;
            // Re-evaluates the DELETE button against whatever selection survives the rebuild.
            this.updateDisplay();
            this._Initializing = false;
            base.Refresh();
        }

        private void updateDisplay()
        {
            // Runs only from Refresh and when the grid gains focus, not on each selection change.
            if (this.dataGridViewDSCLogDataRXDistressLogs.SelectedRows.Count >= 1)
            {
                this.buttonRXDistressLogsDELETE.Enabled = true;
            }
            else
            {
                this.buttonRXDistressLogsDELETE.Enabled = false;
            }
        }

        /// <summary>
        /// Always reports the page as valid with no message.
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

        private void buttonRXDistressLogsDELETE_Click(object sender, System.EventArgs e)
        {
            if (this._Initializing)
                return;
            DataManager dataManager = YCE12Utility.GetDataManager();
            beforeRxDistressLogDataList = (List<RXDistressLogData>)dataManager.GetData(DataManager.DataManagerID.RXDistressLogs);
            List<int> intList = new List<int>();
            // A selected row whose hidden Index cell does not parse as an integer is skipped
            // without notice.
            foreach (DataGridViewRow selectedRow in this.dataGridViewDSCLogDataRXDistressLogs.SelectedRows)
            {
                int result;
                if (int.TryParse((string)selectedRow.Cells[this.columnDSCLogDataRXDistressLogsIndex.Index].Value, out result))
                    intList.Add(result);
            }
            DialogResult dialogResult;
            // One index gets the single-item prompt; any other count, zero included, gets the
            // other prompt.
            if (intList.Count == 1)
                dialogResult = MessageBox.Show(YCE12Resources.Dialog04_08, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            else
                dialogResult = MessageBox.Show(YCE12Resources.Dialog04_07, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            // Any answer but Yes returns before the data manager is changed.
            if (dialogResult != DialogResult.Yes)
                return;
            // Records are removed before the write is tried, which is why the list captured above
            // is needed for rollback.
            dataManager.DeleteRXDistressLogData(intList);
            FormProgramToRadio formProgramToRadio1 = new FormProgramToRadio(YCE12Utility.WriteMode.RXDistressLogs, new FormProgramToRadio.AfterWrite(this.afterWrite));
            // When Init returns false, no dialog is shown; afterWrite is called with false to
            // restore the list and redraw, and then a message is shown.
            if (formProgramToRadio1.Init(false, true))
            {
                formProgramToRadio1.ShowDialog();
            }
            else
            {
                afterWrite(false, string.Empty);
                MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionRXDistressLogs, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void afterWrite(bool result, string message)
        {
            // On failure the list captured before the delete replaces the data manager's list.
            if (!result) {
                YCE12Utility.GetDataManager().SetData(DataManager.DataManagerID.RXDistressLogs, this.beforeRxDistressLogDataList);
            }
            // Clears the captured list after use, whether or not the write succeeded.
            this.beforeRxDistressLogDataList.Clear();
            this.Refresh();
        }


        private void buttonRXDistressLogsDELETE_Enter(object sender, System.EventArgs e)
        {
            // Shows a status bar hint when the DELETE button gets focus.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status75);
        }

        private void dataGridViewDSCLogDataRXDistressLogs_Enter(object sender, System.EventArgs e)
        {
            this.updateDisplay();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with ten columns; Index is hidden, the rest are read-only and not
        /// sortable, rows are whole-row selected, and users cannot add or delete rows directly.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.dataGridViewDSCLogDataRXDistressLogs = new DataGridView();
            this.buttonRXDistressLogsDELETE = new Button();
            this.columnDSCLogDataRXDistressLogsIndex = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXDistressLogsNo = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXDistressLogsRXDate = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXDistressLogsCall = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXDistressLogsNatureOf = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXDistressLogsDistressShip = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXDistressLogsPositionChannel = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXDistressLogsPositionTime = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXDistressLogsACKMMSI = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXDistressLogsStatus = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dataGridViewDSCLogDataRXDistressLogs).BeginInit();
            this.SuspendLayout();
            this.dataGridViewDSCLogDataRXDistressLogs.AllowUserToAddRows = false;
            this.dataGridViewDSCLogDataRXDistressLogs.AllowUserToDeleteRows = false;
            this.dataGridViewDSCLogDataRXDistressLogs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewDSCLogDataRXDistressLogs.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridViewDSCLogDataRXDistressLogs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDSCLogDataRXDistressLogs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewDSCLogDataRXDistressLogs.Columns.AddRange(this.columnDSCLogDataRXDistressLogsIndex, this.columnDSCLogDataRXDistressLogsNo, this.columnDSCLogDataRXDistressLogsRXDate, this.columnDSCLogDataRXDistressLogsCall, this.columnDSCLogDataRXDistressLogsNatureOf, this.columnDSCLogDataRXDistressLogsDistressShip, this.columnDSCLogDataRXDistressLogsPositionChannel, this.columnDSCLogDataRXDistressLogsPositionTime, this.columnDSCLogDataRXDistressLogsACKMMSI, this.columnDSCLogDataRXDistressLogsStatus);
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewDSCLogDataRXDistressLogs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewDSCLogDataRXDistressLogs.Location = new Point(6, 5);
            this.dataGridViewDSCLogDataRXDistressLogs.Margin = new Padding(3, 4, 3, 4);
            this.dataGridViewDSCLogDataRXDistressLogs.Name = "dataGridViewDSCLogDataRXDistressLogs";
            this.dataGridViewDSCLogDataRXDistressLogs.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewDSCLogDataRXDistressLogs.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewDSCLogDataRXDistressLogs.RowHeadersVisible = false;
            this.dataGridViewDSCLogDataRXDistressLogs.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dataGridViewDSCLogDataRXDistressLogs.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewDSCLogDataRXDistressLogs.RowTemplate.Height = 21;
            this.dataGridViewDSCLogDataRXDistressLogs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDSCLogDataRXDistressLogs.Size = new Size(523, 340);
            this.dataGridViewDSCLogDataRXDistressLogs.TabIndex = 0;
            this.dataGridViewDSCLogDataRXDistressLogs.Enter += new System.EventHandler(this.dataGridViewDSCLogDataRXDistressLogs_Enter);
            this.buttonRXDistressLogsDELETE.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonRXDistressLogsDELETE.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.buttonRXDistressLogsDELETE.Location = new Point(409, 353);
            this.buttonRXDistressLogsDELETE.Margin = new Padding(3, 4, 3, 4);
            this.buttonRXDistressLogsDELETE.Name = "buttonRXDistressLogsDELETE";
            this.buttonRXDistressLogsDELETE.Size = new Size(110, 25);
            this.buttonRXDistressLogsDELETE.TabIndex = 4;
            this.buttonRXDistressLogsDELETE.Text = "DELETE";
            this.buttonRXDistressLogsDELETE.UseVisualStyleBackColor = true;
            this.buttonRXDistressLogsDELETE.Click += new System.EventHandler(this.buttonRXDistressLogsDELETE_Click);
            this.buttonRXDistressLogsDELETE.Enter += new System.EventHandler(this.buttonRXDistressLogsDELETE_Enter);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.columnDSCLogDataRXDistressLogsIndex.DefaultCellStyle = dataGridViewCellStyle5;
            this.columnDSCLogDataRXDistressLogsIndex.HeaderText = "Index";
            this.columnDSCLogDataRXDistressLogsIndex.Name = "columnDSCLogDataRXDistressLogsIndex";
            this.columnDSCLogDataRXDistressLogsIndex.Visible = false;
            this.columnDSCLogDataRXDistressLogsNo.HeaderText = "No#.";
            this.columnDSCLogDataRXDistressLogsNo.Name = "columnDSCLogDataRXDistressLogsNo";
            this.columnDSCLogDataRXDistressLogsNo.ReadOnly = true;
            this.columnDSCLogDataRXDistressLogsNo.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXDistressLogsNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXDistressLogsNo.Width = 38;
            this.columnDSCLogDataRXDistressLogsRXDate.HeaderText = "RX Date";
            this.columnDSCLogDataRXDistressLogsRXDate.MaxInputLength = 15;
            this.columnDSCLogDataRXDistressLogsRXDate.MinimumWidth = 90;
            this.columnDSCLogDataRXDistressLogsRXDate.Name = "columnDSCLogDataRXDistressLogsRXDate";
            this.columnDSCLogDataRXDistressLogsRXDate.ReadOnly = true;
            this.columnDSCLogDataRXDistressLogsRXDate.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXDistressLogsRXDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXDistressLogsRXDate.Width = 90;
            this.columnDSCLogDataRXDistressLogsCall.HeaderText = "CALL";
            this.columnDSCLogDataRXDistressLogsCall.MaxInputLength = 9;
            this.columnDSCLogDataRXDistressLogsCall.Name = "columnDSCLogDataRXDistressLogsCall";
            this.columnDSCLogDataRXDistressLogsCall.ReadOnly = true;
            this.columnDSCLogDataRXDistressLogsCall.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXDistressLogsCall.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXDistressLogsCall.Width = 43;
            this.columnDSCLogDataRXDistressLogsNatureOf.HeaderText = "Nature of";
            this.columnDSCLogDataRXDistressLogsNatureOf.Name = "columnDSCLogDataRXDistressLogsNatureOf";
            this.columnDSCLogDataRXDistressLogsNatureOf.ReadOnly = true;
            this.columnDSCLogDataRXDistressLogsNatureOf.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXDistressLogsNatureOf.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXDistressLogsNatureOf.Width = 65;
            this.columnDSCLogDataRXDistressLogsDistressShip.HeaderText = "DISTRESS SHIP";
            this.columnDSCLogDataRXDistressLogsDistressShip.Name = "columnDSCLogDataRXDistressLogsDistressShip";
            this.columnDSCLogDataRXDistressLogsDistressShip.ReadOnly = true;
            this.columnDSCLogDataRXDistressLogsDistressShip.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXDistressLogsDistressShip.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXDistressLogsPositionChannel.HeaderText = "Position / Channel";
            this.columnDSCLogDataRXDistressLogsPositionChannel.Name = "columnDSCLogDataRXDistressLogsPositionChannel";
            this.columnDSCLogDataRXDistressLogsPositionChannel.ReadOnly = true;
            this.columnDSCLogDataRXDistressLogsPositionChannel.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXDistressLogsPositionChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXDistressLogsPositionChannel.Width = 114;
            this.columnDSCLogDataRXDistressLogsPositionTime.HeaderText = "Position Time";
            this.columnDSCLogDataRXDistressLogsPositionTime.Name = "columnDSCLogDataRXDistressLogsPositionTime";
            this.columnDSCLogDataRXDistressLogsPositionTime.ReadOnly = true;
            this.columnDSCLogDataRXDistressLogsPositionTime.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXDistressLogsPositionTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXDistressLogsPositionTime.Width = 90;
            this.columnDSCLogDataRXDistressLogsACKMMSI.HeaderText = "ACK MMSI";
            this.columnDSCLogDataRXDistressLogsACKMMSI.Name = "columnDSCLogDataRXDistressLogsACKMMSI";
            this.columnDSCLogDataRXDistressLogsACKMMSI.ReadOnly = true;
            this.columnDSCLogDataRXDistressLogsACKMMSI.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXDistressLogsACKMMSI.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXDistressLogsACKMMSI.Width = 71;
            this.columnDSCLogDataRXDistressLogsStatus.HeaderText = "Status";
            this.columnDSCLogDataRXDistressLogsStatus.Name = "columnDSCLogDataRXDistressLogsStatus";
            this.columnDSCLogDataRXDistressLogsStatus.ReadOnly = true;
            this.columnDSCLogDataRXDistressLogsStatus.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXDistressLogsStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXDistressLogsStatus.Width = 50;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(531, 386);
            this.Controls.Add(this.buttonRXDistressLogsDELETE);
            this.Controls.Add(this.dataGridViewDSCLogDataRXDistressLogs);
            this.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FormRXDistressLogs";
            ((ISupportInitialize)this.dataGridViewDSCLogDataRXDistressLogs).EndInit();
            this.ResumeLayout(false);
        }
    }
}
