namespace TALDATIA
{
    partial class FormTransmittedLogs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewDSCLogDataTransmittedLogs = new System.Windows.Forms.DataGridView();
            this.buttonTransmittedLogsDELETE = new System.Windows.Forms.Button();
            this.columnDSCLogDataTransmittedLogsIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDSCLogDataTransmittedLogsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDSCLogDataTransmittedLogsTXDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDSCLogDataTransmittedLogsCall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDSCLogDataTransmittedLogsCategoryNatureOf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDSCLogDataTransmittedLogsCallingMMSI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDSCLogDataTransmittedLogs1stTelec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDSCLogDataTransmittedLogsPositionChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDSCLogDataTransmittedLogsPositionTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDSCLogDataTransmittedLogsStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDSCLogDataTransmittedLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewDSCLogDataTransmittedLogs
            // 
            this.dataGridViewDSCLogDataTransmittedLogs.AllowUserToAddRows = false;
            this.dataGridViewDSCLogDataTransmittedLogs.AllowUserToDeleteRows = false;
            this.dataGridViewDSCLogDataTransmittedLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewDSCLogDataTransmittedLogs.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDSCLogDataTransmittedLogs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDSCLogDataTransmittedLogs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewDSCLogDataTransmittedLogs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnDSCLogDataTransmittedLogsIndex,
            this.columnDSCLogDataTransmittedLogsNo,
            this.columnDSCLogDataTransmittedLogsTXDate,
            this.columnDSCLogDataTransmittedLogsCall,
            this.columnDSCLogDataTransmittedLogsCategoryNatureOf,
            this.columnDSCLogDataTransmittedLogsCallingMMSI,
            this.columnDSCLogDataTransmittedLogs1stTelec,
            this.columnDSCLogDataTransmittedLogsPositionChannel,
            this.columnDSCLogDataTransmittedLogsPositionTime,
            this.columnDSCLogDataTransmittedLogsStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDSCLogDataTransmittedLogs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewDSCLogDataTransmittedLogs.Location = new System.Drawing.Point(6, 5);
            this.dataGridViewDSCLogDataTransmittedLogs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewDSCLogDataTransmittedLogs.Name = "dataGridViewDSCLogDataTransmittedLogs";
            this.dataGridViewDSCLogDataTransmittedLogs.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewDSCLogDataTransmittedLogs.RowHeadersVisible = false;
            this.dataGridViewDSCLogDataTransmittedLogs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewDSCLogDataTransmittedLogs.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewDSCLogDataTransmittedLogs.RowTemplate.Height = 21;
            this.dataGridViewDSCLogDataTransmittedLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDSCLogDataTransmittedLogs.Size = new System.Drawing.Size(523, 340);
            this.dataGridViewDSCLogDataTransmittedLogs.TabIndex = 0;
            this.dataGridViewDSCLogDataTransmittedLogs.Enter += new System.EventHandler(this.dataGridViewDSCLogDataTransmittedLogs_Enter);
            // 
            // buttonTransmittedLogsDELETE
            // 
            this.buttonTransmittedLogsDELETE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTransmittedLogsDELETE.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonTransmittedLogsDELETE.Location = new System.Drawing.Point(409, 353);
            this.buttonTransmittedLogsDELETE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonTransmittedLogsDELETE.Name = "buttonTransmittedLogsDELETE";
            this.buttonTransmittedLogsDELETE.Size = new System.Drawing.Size(110, 25);
            this.buttonTransmittedLogsDELETE.TabIndex = 6;
            this.buttonTransmittedLogsDELETE.Text = "DELETE";
            this.buttonTransmittedLogsDELETE.UseVisualStyleBackColor = true;
            this.buttonTransmittedLogsDELETE.Click += new System.EventHandler(this.buttonTransmittedLogsDELETE_Click);
            this.buttonTransmittedLogsDELETE.Enter += new System.EventHandler(this.buttonTransmittedLogsDELETE_Enter);
            // 
            // columnDSCLogDataTransmittedLogsIndex
            // 
            this.columnDSCLogDataTransmittedLogsIndex.HeaderText = "index";
            this.columnDSCLogDataTransmittedLogsIndex.Name = "columnDSCLogDataTransmittedLogsIndex";
            this.columnDSCLogDataTransmittedLogsIndex.Visible = false;
            // 
            // columnDSCLogDataTransmittedLogsNo
            // 
            this.columnDSCLogDataTransmittedLogsNo.HeaderText = "No#.";
            this.columnDSCLogDataTransmittedLogsNo.Name = "columnDSCLogDataTransmittedLogsNo";
            this.columnDSCLogDataTransmittedLogsNo.ReadOnly = true;
            this.columnDSCLogDataTransmittedLogsNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnDSCLogDataTransmittedLogsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataTransmittedLogsNo.Width = 38;
            // 
            // columnDSCLogDataTransmittedLogsTXDate
            // 
            this.columnDSCLogDataTransmittedLogsTXDate.HeaderText = "TX Date";
            this.columnDSCLogDataTransmittedLogsTXDate.MaxInputLength = 15;
            this.columnDSCLogDataTransmittedLogsTXDate.MinimumWidth = 90;
            this.columnDSCLogDataTransmittedLogsTXDate.Name = "columnDSCLogDataTransmittedLogsTXDate";
            this.columnDSCLogDataTransmittedLogsTXDate.ReadOnly = true;
            this.columnDSCLogDataTransmittedLogsTXDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnDSCLogDataTransmittedLogsTXDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataTransmittedLogsTXDate.Width = 90;
            // 
            // columnDSCLogDataTransmittedLogsCall
            // 
            this.columnDSCLogDataTransmittedLogsCall.HeaderText = "CALL";
            this.columnDSCLogDataTransmittedLogsCall.MaxInputLength = 9;
            this.columnDSCLogDataTransmittedLogsCall.Name = "columnDSCLogDataTransmittedLogsCall";
            this.columnDSCLogDataTransmittedLogsCall.ReadOnly = true;
            this.columnDSCLogDataTransmittedLogsCall.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnDSCLogDataTransmittedLogsCall.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataTransmittedLogsCall.Width = 43;
            // 
            // columnDSCLogDataTransmittedLogsCategoryNatureOf
            // 
            this.columnDSCLogDataTransmittedLogsCategoryNatureOf.HeaderText = "Category / Nature of";
            this.columnDSCLogDataTransmittedLogsCategoryNatureOf.Name = "columnDSCLogDataTransmittedLogsCategoryNatureOf";
            this.columnDSCLogDataTransmittedLogsCategoryNatureOf.ReadOnly = true;
            this.columnDSCLogDataTransmittedLogsCategoryNatureOf.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnDSCLogDataTransmittedLogsCategoryNatureOf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataTransmittedLogsCategoryNatureOf.Width = 125;
            // 
            // columnDSCLogDataTransmittedLogsCallingMMSI
            // 
            this.columnDSCLogDataTransmittedLogsCallingMMSI.HeaderText = "Calling MMSI";
            this.columnDSCLogDataTransmittedLogsCallingMMSI.Name = "columnDSCLogDataTransmittedLogsCallingMMSI";
            this.columnDSCLogDataTransmittedLogsCallingMMSI.ReadOnly = true;
            this.columnDSCLogDataTransmittedLogsCallingMMSI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnDSCLogDataTransmittedLogsCallingMMSI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataTransmittedLogsCallingMMSI.Width = 85;
            // 
            // columnDSCLogDataTransmittedLogs1stTelec
            // 
            this.columnDSCLogDataTransmittedLogs1stTelec.HeaderText = "1st Telec.";
            this.columnDSCLogDataTransmittedLogs1stTelec.Name = "columnDSCLogDataTransmittedLogs1stTelec";
            this.columnDSCLogDataTransmittedLogs1stTelec.ReadOnly = true;
            this.columnDSCLogDataTransmittedLogs1stTelec.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnDSCLogDataTransmittedLogs1stTelec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataTransmittedLogs1stTelec.Width = 67;
            // 
            // columnDSCLogDataTransmittedLogsPositionChannel
            // 
            this.columnDSCLogDataTransmittedLogsPositionChannel.HeaderText = "Position / Channel";
            this.columnDSCLogDataTransmittedLogsPositionChannel.Name = "columnDSCLogDataTransmittedLogsPositionChannel";
            this.columnDSCLogDataTransmittedLogsPositionChannel.ReadOnly = true;
            this.columnDSCLogDataTransmittedLogsPositionChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnDSCLogDataTransmittedLogsPositionChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataTransmittedLogsPositionChannel.Width = 114;
            // 
            // columnDSCLogDataTransmittedLogsPositionTime
            // 
            this.columnDSCLogDataTransmittedLogsPositionTime.HeaderText = "Position Time";
            this.columnDSCLogDataTransmittedLogsPositionTime.Name = "columnDSCLogDataTransmittedLogsPositionTime";
            this.columnDSCLogDataTransmittedLogsPositionTime.ReadOnly = true;
            this.columnDSCLogDataTransmittedLogsPositionTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnDSCLogDataTransmittedLogsPositionTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataTransmittedLogsPositionTime.Width = 90;
            // 
            // columnDSCLogDataTransmittedLogsStatus
            // 
            this.columnDSCLogDataTransmittedLogsStatus.HeaderText = "Status";
            this.columnDSCLogDataTransmittedLogsStatus.Name = "columnDSCLogDataTransmittedLogsStatus";
            this.columnDSCLogDataTransmittedLogsStatus.ReadOnly = true;
            this.columnDSCLogDataTransmittedLogsStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnDSCLogDataTransmittedLogsStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnDSCLogDataTransmittedLogsStatus.Width = 50;
            // 
            // FormTransmittedLogs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.dataGridViewDSCLogDataTransmittedLogs);
            this.Controls.Add(this.buttonTransmittedLogsDELETE);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormTransmittedLogs";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDSCLogDataTransmittedLogs)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewDSCLogDataTransmittedLogs;
        private System.Windows.Forms.Button buttonTransmittedLogsDELETE;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDSCLogDataTransmittedLogsIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDSCLogDataTransmittedLogsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDSCLogDataTransmittedLogsTXDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDSCLogDataTransmittedLogsCall;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDSCLogDataTransmittedLogsCategoryNatureOf;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDSCLogDataTransmittedLogsCallingMMSI;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDSCLogDataTransmittedLogs1stTelec;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDSCLogDataTransmittedLogsPositionChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDSCLogDataTransmittedLogsPositionTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDSCLogDataTransmittedLogsStatus;
    }
}
