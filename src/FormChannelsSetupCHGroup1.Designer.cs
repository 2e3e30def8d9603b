namespace TALDATIA
{
    partial class FormChannelsSetupCHGroup1
    {
        /// <summary>
        /// 必要なデザイナー変数です
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle chNoCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewChannelsSetupCHGroup1 = new System.Windows.Forms.DataGridView();
            this.columnChannelsSetupCHGroup1Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChannelsSetupCHGroup1ChNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChannelsSetupCHGroup1ChannelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChannelsSetupCHGroup1SCANMEM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelsSetupCHGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewChannelsSetupCHGroup1
            // 
            this.dataGridViewChannelsSetupCHGroup1.AllowUserToAddRows = false;
            this.dataGridViewChannelsSetupCHGroup1.AllowUserToDeleteRows = false;
            this.dataGridViewChannelsSetupCHGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChannelsSetupCHGroup1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewChannelsSetupCHGroup1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewChannelsSetupCHGroup1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnChannelsSetupCHGroup1Index,
            this.columnChannelsSetupCHGroup1ChNo,
            this.columnChannelsSetupCHGroup1ChannelName,
            this.ColumnChannelsSetupCHGroup1SCANMEM});
            this.dataGridViewChannelsSetupCHGroup1.Location = new System.Drawing.Point(6, 5);
            this.dataGridViewChannelsSetupCHGroup1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewChannelsSetupCHGroup1.MultiSelect = false;
            this.dataGridViewChannelsSetupCHGroup1.Name = "dataGridViewChannelsSetupCHGroup1";
            this.dataGridViewChannelsSetupCHGroup1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewChannelsSetupCHGroup1.RowHeadersVisible = false;
            this.dataGridViewChannelsSetupCHGroup1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewChannelsSetupCHGroup1.RowsDefaultCellStyle = rowsCellStyle;
            this.dataGridViewChannelsSetupCHGroup1.RowTemplate.Height = 21;
            this.dataGridViewChannelsSetupCHGroup1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewChannelsSetupCHGroup1.Size = new System.Drawing.Size(521, 377);
            this.dataGridViewChannelsSetupCHGroup1.TabIndex = 0;
            this.dataGridViewChannelsSetupCHGroup1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChannelsSetupCHGroup1_CellClick);
            this.dataGridViewChannelsSetupCHGroup1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChannelsSetupCHGroup1_CellValueChanged);
            this.dataGridViewChannelsSetupCHGroup1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewChannelsSetupCHGroup1_CurrentCellDirtyStateChanged);
            this.dataGridViewChannelsSetupCHGroup1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewChannelsSetupCHGroup1_EditingControlShowing);
            this.dataGridViewChannelsSetupCHGroup1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridViewChannelsSetupCHGroup1_Scroll);
            // 
            // columnChannelsSetupCHGroup1Index
            // 
            this.columnChannelsSetupCHGroup1Index.HeaderText = "Index";
            this.columnChannelsSetupCHGroup1Index.Name = "columnChannelsSetupCHGroup1Index";
            this.columnChannelsSetupCHGroup1Index.ReadOnly = true;
            this.columnChannelsSetupCHGroup1Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupCHGroup1Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupCHGroup1Index.Visible = false;
            // 
            // columnChannelsSetupCHGroup1ChNo
            // 
            chNoCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.columnChannelsSetupCHGroup1ChNo.DefaultCellStyle = chNoCellStyle;
            this.columnChannelsSetupCHGroup1ChNo.HeaderText = "CH No#.";
            this.columnChannelsSetupCHGroup1ChNo.MaxInputLength = 10;
            this.columnChannelsSetupCHGroup1ChNo.Name = "columnChannelsSetupCHGroup1ChNo";
            this.columnChannelsSetupCHGroup1ChNo.ReadOnly = true;
            this.columnChannelsSetupCHGroup1ChNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupCHGroup1ChNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupCHGroup1ChNo.Width = 57;
            // 
            // columnChannelsSetupCHGroup1ChannelName
            // 
            this.columnChannelsSetupCHGroup1ChannelName.HeaderText = "Channel Name";
            this.columnChannelsSetupCHGroup1ChannelName.MaxInputLength = 15;
            this.columnChannelsSetupCHGroup1ChannelName.Name = "columnChannelsSetupCHGroup1ChannelName";
            this.columnChannelsSetupCHGroup1ChannelName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupCHGroup1ChannelName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupCHGroup1ChannelName.Width = 95;
            // 
            // ColumnChannelsSetupCHGroup1SCANMEM
            // 
            this.ColumnChannelsSetupCHGroup1SCANMEM.HeaderText = "SCAN MEM";
            this.ColumnChannelsSetupCHGroup1SCANMEM.Name = "ColumnChannelsSetupCHGroup1SCANMEM";
            this.ColumnChannelsSetupCHGroup1SCANMEM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnChannelsSetupCHGroup1SCANMEM.Width = 75;
            // 
            // FormChannelsSetupCHGroup1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.dataGridViewChannelsSetupCHGroup1);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormChannelsSetupCHGroup1";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelsSetupCHGroup1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridViewChannelsSetupCHGroup1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupCHGroup1Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupCHGroup1ChNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupCHGroup1ChannelName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnChannelsSetupCHGroup1SCANMEM;
    }
}
