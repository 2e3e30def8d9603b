/*
 * Shows the received other-call log entries from the data manager in a read-only grid and deletes
 * the selected entries. A deletion is removed from the data manager first, and then
 * FormProgramToRadio is started to write the log to the radio. afterWrite receives the outcome of
 * that write: on failure it hands the list captured before the deletion back to the data manager.
 * In every case it clears the captured list and redraws the grid. The _Initializing flag is raised
 * during construction and Refresh, and the delete handler ignores clicks while it is set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
    public class FormRXOtherCallLogs : Form, IFormBase
    {
        /// <summary>
        /// True only while the constructor or Refresh is running; the delete handler returns at
        /// once when it is set.
        /// </summary>
        private bool _Initializing;
        private IContainer components;
        private DataGridView dataGridViewDSCLogDataRXOtherCallLogs;
        private Button buttonRXOtherCallLogsDELETE;
        private DataGridViewTextBoxColumn columnDSCLogDataRXOtherCallLogsIndex;
        private DataGridViewTextBoxColumn columnDSCLogDataRXOtherCallLogsNo;
        private DataGridViewTextBoxColumn columnDSCLogDataRXOtherCallLogsRXDate;
        private DataGridViewTextBoxColumn columnDSCLogDataRXOtherCallLogsCall;
        private DataGridViewTextBoxColumn columnDSCLogDataRXOtherCallLogsCategory;
        private DataGridViewTextBoxColumn columnDSCLogDataRXOtherCallLogsCallingMMSI;
        private DataGridViewTextBoxColumn columnDSCLogDataRXOtherCallLogs1stTelec;
        private DataGridViewTextBoxColumn columnDSCLogDataRXOtherCallLogsPositionChannel;
        private DataGridViewTextBoxColumn columnDSCLogDataRXOtherCallLogsPositionTime;
        private DataGridViewTextBoxColumn columnDSCLogDataRXOtherCallLogsStatus;

        /// <summary>
        /// Holds the list read at the start of a delete, for afterWrite to give back on a failed
        /// write.
        /// </summary>
        private List<RXOtherCallLogData> beforeRxOtherCallLogDataList = new List<RXOtherCallLogData>();

        public FormRXOtherCallLogs()
        {
            this._Initializing = true;
            this.InitializeComponent();
            // Cells wrap and rows auto-size to their content, so multi-line log text makes a row
            // taller instead of being cut off.
            this.dataGridViewDSCLogDataRXOtherCallLogs.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewDSCLogDataRXOtherCallLogs.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this._Initializing = false;
        }

        public override void Refresh()
        {
            this._Initializing = true;
            if (this.Visible)
            {
                this.Visible = false;
                this.Visible = true;
            }
            // Like the other screens, the grid is cleared and refilled in full from the data
            // manager's list on each refresh.
            List<RXOtherCallLogData> data = (List<RXOtherCallLogData>)YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.RXOtherCallLogs);
            this.dataGridViewDSCLogDataRXOtherCallLogs.Rows.Clear();
            foreach (RXOtherCallLogData rxOtherCallLogData in data)
            {
                int rowCount = this.dataGridViewDSCLogDataRXOtherCallLogs.Rows.Add();
                DataGridViewRow row = this.dataGridViewDSCLogDataRXOtherCallLogs.Rows[rowCount];
                row.Resizable = DataGridViewTriState.False;
                row.DefaultCellStyle.BackColor = Color.White;
                // The hidden Index cell keeps the zero-based entry Index for deletion, while the
                // visible No column shows it plus one; Index 0 shows as "01" and is stored as
                // "00".
                row.Cells[this.columnDSCLogDataRXOtherCallLogsIndex.Index].Value = rxOtherCallLogData.Index.ToString("D2");
                row.Cells[this.columnDSCLogDataRXOtherCallLogsNo.Index].Value = (rxOtherCallLogData.Index + 1).ToString("D2");
                // Only the No cell is grey; the rest of the row keeps the white background set
                // above.
                row.Cells[this.columnDSCLogDataRXOtherCallLogsNo.Index].Style.BackColor = Color.LightGray;
                row.Cells[this.columnDSCLogDataRXOtherCallLogsRXDate.Index].Value = rxOtherCallLogData.GetDateTimeUIString();
                row.Cells[this.columnDSCLogDataRXOtherCallLogsCall.Index].Value = rxOtherCallLogData.GetCallString();
                row.Cells[this.columnDSCLogDataRXOtherCallLogsCategory.Index].Value = rxOtherCallLogData.GetCategoryString();
                row.Cells[this.columnDSCLogDataRXOtherCallLogsCallingMMSI.Index].Value = rxOtherCallLogData.GetCallingMMSIString();
                row.Cells[this.columnDSCLogDataRXOtherCallLogs1stTelec.Index].Value = rxOtherCallLogData.GetTelec1String();
                row.Cells[this.columnDSCLogDataRXOtherCallLogsPositionChannel.Index].Value = rxOtherCallLogData.GetPositionCHString();
                row.Cells[this.columnDSCLogDataRXOtherCallLogsPositionTime.Index].Value = rxOtherCallLogData.GetPositionTimeString();
                row.Cells[this.columnDSCLogDataRXOtherCallLogsStatus.Index].Value = rxOtherCallLogData.GetStatusString();
            }

            if (data.Count > 0)
            {
                // The minimum width is set only when entries exist, so the resize below cannot
                // narrow the Status column under 120. Nothing here resets it, so it also applies
                // to later empty refreshes.
                this.dataGridViewDSCLogDataRXOtherCallLogs.Columns[this.columnDSCLogDataRXOtherCallLogsStatus.Index].MinimumWidth = 120;
            }
            this.dataGridViewDSCLogDataRXOtherCallLogs.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Scrolls back so the No column is leftmost, because the Index column before it is
            // hidden.
            this.dataGridViewDSCLogDataRXOtherCallLogs.FirstDisplayedScrollingColumnIndex = this.columnDSCLogDataRXOtherCallLogsNo.Index;
            // Runs after the rows are rebuilt, so the DELETE button matches the new selection.
            this.updateDisplay();
            this._Initializing = false;
            base.Refresh();
        }

        private void updateDisplay()
        {
            if (this.dataGridViewDSCLogDataRXOtherCallLogs.SelectedRows.Count >= 1)
            {
                this.buttonRXOtherCallLogsDELETE.Enabled = true;
            }
            else
            {
                this.buttonRXOtherCallLogsDELETE.Enabled = false;
            }
        }

        public bool CheckData(out string errMessage)
        {
            errMessage = null;
            return true;
        }

        public void ActivateForm()
        {
            this.Focus();
        }

        private void buttonRXOtherCallLogsDELETE_Click(object sender, System.EventArgs e)
        {
            // Ignores the click while the grid is being built, because the selection may not match
            // the data yet.
            if (this._Initializing)
                return;
            DataManager dataManager = YCE12Utility.GetDataManager();
            // Captures the current list before DeleteRXOtherCallLogData runs, so a failed write
            // can hand it back.
            beforeRxOtherCallLogDataList = (List<RXOtherCallLogData>)dataManager.GetData(DataManager.DataManagerID.RXOtherCallLogs);
            List<int> intList = new List<int>();
            foreach (DataGridViewRow selectedRow in this.dataGridViewDSCLogDataRXOtherCallLogs.SelectedRows)
            {
                int result;
                if (int.TryParse((string)selectedRow.Cells[this.columnDSCLogDataRXOtherCallLogsIndex.Index].Value, out result))
                    intList.Add(result);
            }
            DialogResult dialogResult;
            // Chooses the singular or plural confirmation text; an empty index list also gets the
            // plural text.
            if (intList.Count == 1)
                dialogResult = MessageBox.Show(YCE12Resources.Dialog04_08, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            else
                dialogResult = MessageBox.Show(YCE12Resources.Dialog04_07, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult != DialogResult.Yes)
                return;
            // The entries are removed from the data manager before the radio write starts, which
            // is why a failed write must go through afterWrite.
            dataManager.DeleteRXOtherCallLogData(intList);
            FormProgramToRadio formProgramToRadio1 = new FormProgramToRadio(YCE12Utility.WriteMode.RXOtherCallLogs, new FormProgramToRadio.AfterWrite(this.afterWrite));
            // When Init succeeds, the write dialog runs modally and reports back through
            // afterWrite.
            if (formProgramToRadio1.Init(false, true))
            {
                formProgramToRadio1.ShowDialog();
            }
            else
            {
                // When Init fails, afterWrite is called directly with false so the captured list
                // is handed back and the grid redrawn before the error message.
                afterWrite(false, string.Empty);
                MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionRXOtherCallLogs, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void afterWrite(bool result, string message)
        {
            // A successful write keeps the shortened list; a failed one passes the captured list
            // to SetData.
            if (!result) {
                YCE12Utility.GetDataManager().SetData(DataManager.DataManagerID.RXOtherCallLogs, this.beforeRxOtherCallLogDataList);
            }
            this.beforeRxOtherCallLogDataList.Clear();
            // Redraws from whichever list the data manager now holds, and also re-evaluates the
            // DELETE button.
            this.Refresh();
        }


        private void buttonRXOtherCallLogsDELETE_Enter(object sender, System.EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status75);
        }

        /// <summary>
        /// The grid wires only Enter, not selection changes, so the DELETE button state is
        /// recalculated here and after each Refresh.
        /// </summary>
        private void dataGridViewDSCLogDataRXOtherCallLogs_Enter(object sender, System.EventArgs e)
        {
            this.updateDisplay();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.dataGridViewDSCLogDataRXOtherCallLogs = new DataGridView();
            this.buttonRXOtherCallLogsDELETE = new Button();
            this.columnDSCLogDataRXOtherCallLogsIndex = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXOtherCallLogsNo = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXOtherCallLogsRXDate = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXOtherCallLogsCall = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXOtherCallLogsCategory = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXOtherCallLogsCallingMMSI = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXOtherCallLogs1stTelec = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXOtherCallLogsPositionChannel = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXOtherCallLogsPositionTime = new DataGridViewTextBoxColumn();
            this.columnDSCLogDataRXOtherCallLogsStatus = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dataGridViewDSCLogDataRXOtherCallLogs).BeginInit();
            this.SuspendLayout();
            this.dataGridViewDSCLogDataRXOtherCallLogs.AllowUserToAddRows = false;
            this.dataGridViewDSCLogDataRXOtherCallLogs.AllowUserToDeleteRows = false;
            this.dataGridViewDSCLogDataRXOtherCallLogs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewDSCLogDataRXOtherCallLogs.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridViewDSCLogDataRXOtherCallLogs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDSCLogDataRXOtherCallLogs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewDSCLogDataRXOtherCallLogs.Columns.AddRange(this.columnDSCLogDataRXOtherCallLogsIndex, this.columnDSCLogDataRXOtherCallLogsNo, this.columnDSCLogDataRXOtherCallLogsRXDate, this.columnDSCLogDataRXOtherCallLogsCall, this.columnDSCLogDataRXOtherCallLogsCategory, this.columnDSCLogDataRXOtherCallLogsCallingMMSI, this.columnDSCLogDataRXOtherCallLogs1stTelec, this.columnDSCLogDataRXOtherCallLogsPositionChannel, this.columnDSCLogDataRXOtherCallLogsPositionTime, this.columnDSCLogDataRXOtherCallLogsStatus);
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewDSCLogDataRXOtherCallLogs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewDSCLogDataRXOtherCallLogs.Location = new Point(6, 5);
            this.dataGridViewDSCLogDataRXOtherCallLogs.Margin = new Padding(3, 4, 3, 4);
            this.dataGridViewDSCLogDataRXOtherCallLogs.Name = "dataGridViewDSCLogDataRXOtherCallLogs";
            this.dataGridViewDSCLogDataRXOtherCallLogs.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewDSCLogDataRXOtherCallLogs.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewDSCLogDataRXOtherCallLogs.RowHeadersVisible = false;
            this.dataGridViewDSCLogDataRXOtherCallLogs.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dataGridViewDSCLogDataRXOtherCallLogs.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewDSCLogDataRXOtherCallLogs.RowTemplate.Height = 21;
            this.dataGridViewDSCLogDataRXOtherCallLogs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDSCLogDataRXOtherCallLogs.Size = new Size(523, 340);
            this.dataGridViewDSCLogDataRXOtherCallLogs.TabIndex = 0;
            this.dataGridViewDSCLogDataRXOtherCallLogs.Enter += new System.EventHandler(this.dataGridViewDSCLogDataRXOtherCallLogs_Enter);
            this.buttonRXOtherCallLogsDELETE.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonRXOtherCallLogsDELETE.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.buttonRXOtherCallLogsDELETE.Location = new Point(409, 353);
            this.buttonRXOtherCallLogsDELETE.Margin = new Padding(3, 4, 3, 4);
            this.buttonRXOtherCallLogsDELETE.Name = "buttonRXOtherCallLogsDELETE";
            this.buttonRXOtherCallLogsDELETE.Size = new Size(110, 25);
            this.buttonRXOtherCallLogsDELETE.TabIndex = 4;
            this.buttonRXOtherCallLogsDELETE.Text = "DELETE";
            this.buttonRXOtherCallLogsDELETE.UseVisualStyleBackColor = true;
            this.buttonRXOtherCallLogsDELETE.Click += new System.EventHandler(this.buttonRXOtherCallLogsDELETE_Click);
            this.buttonRXOtherCallLogsDELETE.Enter += new System.EventHandler(this.buttonRXOtherCallLogsDELETE_Enter);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.columnDSCLogDataRXOtherCallLogsIndex.DefaultCellStyle = dataGridViewCellStyle5;
            this.columnDSCLogDataRXOtherCallLogsIndex.HeaderText = "Index";
            this.columnDSCLogDataRXOtherCallLogsIndex.Name = "columnDSCLogDataRXOtherCallLogsIndex";
            this.columnDSCLogDataRXOtherCallLogsIndex.Visible = false;
            this.columnDSCLogDataRXOtherCallLogsNo.HeaderText = "No#.";
            this.columnDSCLogDataRXOtherCallLogsNo.Name = "columnDSCLogDataRXOtherCallLogsNo";
            this.columnDSCLogDataRXOtherCallLogsNo.ReadOnly = true;
            this.columnDSCLogDataRXOtherCallLogsNo.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXOtherCallLogsNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXOtherCallLogsNo.Width = 38;
            this.columnDSCLogDataRXOtherCallLogsRXDate.HeaderText = "RX Date";
            this.columnDSCLogDataRXOtherCallLogsRXDate.MaxInputLength = 15;
            this.columnDSCLogDataRXOtherCallLogsRXDate.MinimumWidth = 90;
            this.columnDSCLogDataRXOtherCallLogsRXDate.Name = "columnDSCLogDataRXOtherCallLogsRXDate";
            this.columnDSCLogDataRXOtherCallLogsRXDate.ReadOnly = true;
            this.columnDSCLogDataRXOtherCallLogsRXDate.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXOtherCallLogsRXDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXOtherCallLogsRXDate.Width = 90;
            this.columnDSCLogDataRXOtherCallLogsCall.HeaderText = "CALL";
            this.columnDSCLogDataRXOtherCallLogsCall.MaxInputLength = 9;
            this.columnDSCLogDataRXOtherCallLogsCall.Name = "columnDSCLogDataRXOtherCallLogsCall";
            this.columnDSCLogDataRXOtherCallLogsCall.ReadOnly = true;
            this.columnDSCLogDataRXOtherCallLogsCall.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXOtherCallLogsCall.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXOtherCallLogsCall.Width = 43;
            this.columnDSCLogDataRXOtherCallLogsCategory.HeaderText = "Category";
            this.columnDSCLogDataRXOtherCallLogsCategory.Name = "columnDSCLogDataRXOtherCallLogsCategory";
            this.columnDSCLogDataRXOtherCallLogsCategory.ReadOnly = true;
            this.columnDSCLogDataRXOtherCallLogsCategory.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXOtherCallLogsCategory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXOtherCallLogsCategory.Width = 65;
            this.columnDSCLogDataRXOtherCallLogsCallingMMSI.HeaderText = "Calling MMSI";
            this.columnDSCLogDataRXOtherCallLogsCallingMMSI.Name = "columnDSCLogDataRXOtherCallLogsCallingMMSI";
            this.columnDSCLogDataRXOtherCallLogsCallingMMSI.ReadOnly = true;
            this.columnDSCLogDataRXOtherCallLogsCallingMMSI.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXOtherCallLogsCallingMMSI.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXOtherCallLogsPositionChannel.HeaderText = "Position / Channel";
            this.columnDSCLogDataRXOtherCallLogsPositionChannel.Name = "columnDSCLogDataRXOtherCallLogsPositionChannel";
            this.columnDSCLogDataRXOtherCallLogsPositionChannel.ReadOnly = true;
            this.columnDSCLogDataRXOtherCallLogsPositionChannel.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXOtherCallLogsPositionChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXOtherCallLogsPositionChannel.Width = 114;
            this.columnDSCLogDataRXOtherCallLogsPositionTime.HeaderText = "Position Time";
            this.columnDSCLogDataRXOtherCallLogsPositionTime.Name = "columnDSCLogDataRXOtherCallLogsPositionTime";
            this.columnDSCLogDataRXOtherCallLogsPositionTime.ReadOnly = true;
            this.columnDSCLogDataRXOtherCallLogsPositionTime.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXOtherCallLogsPositionTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXOtherCallLogsPositionTime.Width = 90;
            this.columnDSCLogDataRXOtherCallLogs1stTelec.HeaderText = "1st Telec.";
            this.columnDSCLogDataRXOtherCallLogs1stTelec.Name = "columnDSCLogDataRXOtherCallLogs1stTelec";
            this.columnDSCLogDataRXOtherCallLogs1stTelec.ReadOnly = true;
            this.columnDSCLogDataRXOtherCallLogs1stTelec.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXOtherCallLogs1stTelec.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXOtherCallLogs1stTelec.Width = 71;
            this.columnDSCLogDataRXOtherCallLogsStatus.HeaderText = "Status";
            this.columnDSCLogDataRXOtherCallLogsStatus.Name = "columnDSCLogDataRXOtherCallLogsStatus";
            this.columnDSCLogDataRXOtherCallLogsStatus.ReadOnly = true;
            this.columnDSCLogDataRXOtherCallLogsStatus.Resizable = DataGridViewTriState.False;
            this.columnDSCLogDataRXOtherCallLogsStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataRXOtherCallLogsStatus.Width = 50;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(531, 386);
            this.Controls.Add(this.buttonRXOtherCallLogsDELETE);
            this.Controls.Add(this.dataGridViewDSCLogDataRXOtherCallLogs);
            this.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FormRXOtherCallLogs";
            ((ISupportInitialize)this.dataGridViewDSCLogDataRXOtherCallLogs).EndInit();
            this.ResumeLayout(false);
        }
    }
}
