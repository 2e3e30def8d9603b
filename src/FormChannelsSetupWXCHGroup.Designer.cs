namespace TALDATIA
{
    partial class FormChannelsSetupWXCHGroup
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView dataGridViewChannelsSetupWXCHGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupWXCHGroupIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupWXCHGroupChNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChannelsSetupWXCHGroupChannelName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnChannelsSetupWXCHGroupSCANMEM;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewChannelsSetupWXCHGroup = new System.Windows.Forms.DataGridView();
            this.columnChannelsSetupWXCHGroupIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChannelsSetupWXCHGroupChNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChannelsSetupWXCHGroupChannelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChannelsSetupWXCHGroupSCANMEM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelsSetupWXCHGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewChannelsSetupWXCHGroup
            // 
            this.dataGridViewChannelsSetupWXCHGroup.AllowUserToAddRows = false;
            this.dataGridViewChannelsSetupWXCHGroup.AllowUserToDeleteRows = false;
            this.dataGridViewChannelsSetupWXCHGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChannelsSetupWXCHGroup.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewChannelsSetupWXCHGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewChannelsSetupWXCHGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnChannelsSetupWXCHGroupIndex,
            this.columnChannelsSetupWXCHGroupChNo,
            this.columnChannelsSetupWXCHGroupChannelName,
            this.ColumnChannelsSetupWXCHGroupSCANMEM});
            this.dataGridViewChannelsSetupWXCHGroup.Location = new System.Drawing.Point(6, 5);
            this.dataGridViewChannelsSetupWXCHGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewChannelsSetupWXCHGroup.MultiSelect = false;
            this.dataGridViewChannelsSetupWXCHGroup.Name = "dataGridViewChannelsSetupWXCHGroup";
            this.dataGridViewChannelsSetupWXCHGroup.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewChannelsSetupWXCHGroup.RowHeadersVisible = false;
            this.dataGridViewChannelsSetupWXCHGroup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewChannelsSetupWXCHGroup.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewChannelsSetupWXCHGroup.RowTemplate.Height = 21;
            this.dataGridViewChannelsSetupWXCHGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewChannelsSetupWXCHGroup.Size = new System.Drawing.Size(521, 377);
            this.dataGridViewChannelsSetupWXCHGroup.TabIndex = 0;
            this.dataGridViewChannelsSetupWXCHGroup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChannelsSetupWXCHGroup_CellValueChanged);
            this.dataGridViewChannelsSetupWXCHGroup.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewChannelsSetupWXCHGroup_CurrentCellDirtyStateChanged);
            this.dataGridViewChannelsSetupWXCHGroup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewChannelsSetupWXCHGroup_EditingControlShowing);
            this.dataGridViewChannelsSetupWXCHGroup.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridViewChannelsSetupWXCHGroup_Scroll);
            // 
            // columnChannelsSetupWXCHGroupIndex
            // 
            this.columnChannelsSetupWXCHGroupIndex.HeaderText = "Index";
            this.columnChannelsSetupWXCHGroupIndex.Name = "columnChannelsSetupWXCHGroupIndex";
            this.columnChannelsSetupWXCHGroupIndex.ReadOnly = true;
            this.columnChannelsSetupWXCHGroupIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupWXCHGroupIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupWXCHGroupIndex.Visible = false;
            // 
            // columnChannelsSetupWXCHGroupChNo
            // 
            this.columnChannelsSetupWXCHGroupChNo.HeaderText = "CH No#.";
            this.columnChannelsSetupWXCHGroupChNo.MaxInputLength = 10;
            this.columnChannelsSetupWXCHGroupChNo.Name = "columnChannelsSetupWXCHGroupChNo";
            this.columnChannelsSetupWXCHGroupChNo.ReadOnly = true;
            this.columnChannelsSetupWXCHGroupChNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupWXCHGroupChNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupWXCHGroupChNo.Width = 57;
            // 
            // columnChannelsSetupWXCHGroupChannelName
            // 
            this.columnChannelsSetupWXCHGroupChannelName.HeaderText = "Channel Name";
            this.columnChannelsSetupWXCHGroupChannelName.MaxInputLength = 15;
            this.columnChannelsSetupWXCHGroupChannelName.Name = "columnChannelsSetupWXCHGroupChannelName";
            this.columnChannelsSetupWXCHGroupChannelName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnChannelsSetupWXCHGroupChannelName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnChannelsSetupWXCHGroupChannelName.Width = 95;
            // 
            // ColumnChannelsSetupWXCHGroupSCANMEM
            // 
            this.ColumnChannelsSetupWXCHGroupSCANMEM.HeaderText = "SCAN MEM";
            this.ColumnChannelsSetupWXCHGroupSCANMEM.Name = "ColumnChannelsSetupWXCHGroupSCANMEM";
            this.ColumnChannelsSetupWXCHGroupSCANMEM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnChannelsSetupWXCHGroupSCANMEM.Width = 75;
            // 
            // FormChannelsSetupWXCHGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.dataGridViewChannelsSetupWXCHGroup);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormChannelsSetupWXCHGroup";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannelsSetupWXCHGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
