namespace TALDATIA
{
    partial class FormChannelsSetupCHGroup3
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。その他の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewChannelsSetupCHGroup3 = new System.Windows.Forms.DataGridView();
            this.columnChannelsSetupCHGroup3Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChannelsSetupCHGroup3ChNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChannelsSetupCHGroup3ChannelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChannelsSetupCHGroup3SCANMEM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelsSetupCHGroup3)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewChannelsSetupCHGroup3
            // 
            this.dataGridViewChannelsSetupCHGroup3.AllowUserToAddRows = false;
            this.dataGridViewChannelsSetupCHGroup3.AllowUserToDeleteRows = false;
            this.dataGridViewChannelsSetupCHGroup3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChannelsSetupCHGroup3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewChannelsSetupCHGroup3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewChannelsSetupCHGroup3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnChannelsSetupCHGroup3Index,
            this.columnChannelsSetupCHGroup3ChNo,
            this.columnChannelsSetupCHGroup3ChannelName,
            this.ColumnChannelsSetupCHGroup3SCANMEM});
            this.dataGridViewChannelsSetupCHGroup3.Location = new System.Drawing.Point(6, 5);
            this.dataGridViewChannelsSetupCHGroup3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewChannelsSetupCHGroup3.MultiSelect = false;
            this.dataGridViewChannelsSetupCHGroup3.Name = "dataGridViewChannelsSetupCHGroup3";
            this.dataGridViewChannelsSetupCHGroup3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewChannelsSetupCHGroup3.RowHeadersVisible = false;
            this.dataGridViewChannelsSetupCHGroup3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewChannelsSetupCHGroup3.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewChannelsSetupCHGroup3.RowTemplate.Height = 21;
            this.dataGridViewChannelsSetupCHGroup3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewChannelsSetupCHGroup3.Size = new System.Drawing.Size(521, 377);
            this.dataGridViewChannelsSetupCHGroup3.TabIndex = 0;
            this.dataGridViewChannelsSetupCHGroup3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChannelsSetupCHGroup3_CellClick);
            this.dataGridViewChannelsSetupCHGroup3.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChannelsSetupCHGroup3_CellValueChanged);
            this.dataGridViewChannelsSetupCHGroup3.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewChannelsSetupCHGroup3_CurrentCellDirtyStateChanged);
            this.dataGridViewChannelsSetupCHGroup3.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewChannelsSetupCHGroup3_EditingControlShowing);
            this.dataGridViewChannelsSetupCHGroup3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridViewChannelsSetupCHGroup3_Scroll);
            // 
            // columnChannelsSetupCHGroup3Index
            // 
            this.columnChannelsSetupCHGroup3Index.HeaderText = "Index";
            this.columnChannelsSetupCHGroup3Index.Name = "columnChannelsSetupCHGroup3Index";
            this.columnChannelsSetupCHGroup3Index.ReadOnly = true;
            this.columnChannelsSetupCHGroup3Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupCHGroup3Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupCHGroup3Index.Visible = false;
            // 
            // columnChannelsSetupCHGroup3ChNo
            // 
            this.columnChannelsSetupCHGroup3ChNo.HeaderText = "CH No#.";
            this.columnChannelsSetupCHGroup3ChNo.MaxInputLength = 10;
            this.columnChannelsSetupCHGroup3ChNo.Name = "columnChannelsSetupCHGroup3ChNo";
            this.columnChannelsSetupCHGroup3ChNo.ReadOnly = true;
            this.columnChannelsSetupCHGroup3ChNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupCHGroup3ChNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupCHGroup3ChNo.Width = 57;
            // 
            // columnChannelsSetupCHGroup3ChannelName
            // 
            this.columnChannelsSetupCHGroup3ChannelName.HeaderText = "Channel Name";
            this.columnChannelsSetupCHGroup3ChannelName.MaxInputLength = 15;
            this.columnChannelsSetupCHGroup3ChannelName.Name = "columnChannelsSetupCHGroup3ChannelName";
            this.columnChannelsSetupCHGroup3ChannelName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupCHGroup3ChannelName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupCHGroup3ChannelName.Width = 95;
            // 
            // ColumnChannelsSetupCHGroup3SCANMEM
            // 
            this.ColumnChannelsSetupCHGroup3SCANMEM.HeaderText = "SCAN MEM";
            this.ColumnChannelsSetupCHGroup3SCANMEM.Name = "ColumnChannelsSetupCHGroup3SCANMEM";
            this.ColumnChannelsSetupCHGroup3SCANMEM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnChannelsSetupCHGroup3SCANMEM.Width = 75;
            // 
            // FormChannelsSetupCHGroup3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.dataGridViewChannelsSetupCHGroup3);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormChannelsSetupCHGroup3";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelsSetupCHGroup3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewChannelsSetupCHGroup3;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupCHGroup3Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupCHGroup3ChNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupCHGroup3ChannelName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnChannelsSetupCHGroup3SCANMEM;
    }
}
