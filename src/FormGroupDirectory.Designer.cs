namespace TALDATIA
{
    partial class FormGroupDirectory
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBoxGroupDirectoryNumber = new System.Windows.Forms.TextBox();
            this.buttonGroupDirectoryDELETE = new System.Windows.Forms.Button();
            this.buttonGroupDirectoryEDIT = new System.Windows.Forms.Button();
            this.dataGridViewGroupDirectory = new System.Windows.Forms.DataGridView();
            this.buttonGroupDirectoryNEW = new System.Windows.Forms.Button();
            this.columnGroupDirectoryIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnGroupDirectoryGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnGroupDirectoryMMSI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGroupDirectory)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxGroupDirectoryNumber
            // 
            this.textBoxGroupDirectoryNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGroupDirectoryNumber.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxGroupDirectoryNumber.Location = new System.Drawing.Point(427, 353);
            this.textBoxGroupDirectoryNumber.Name = "textBoxGroupDirectoryNumber";
            this.textBoxGroupDirectoryNumber.ReadOnly = true;
            this.textBoxGroupDirectoryNumber.Size = new System.Drawing.Size(100, 24);
            this.textBoxGroupDirectoryNumber.TabIndex = 9;
            this.textBoxGroupDirectoryNumber.TabStop = false;
            this.textBoxGroupDirectoryNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxGroupDirectoryNumber.Enter += new System.EventHandler(this.textBoxGroupDirectoryNumber_Enter);
            // 
            // buttonGroupDirectoryDELETE
            // 
            this.buttonGroupDirectoryDELETE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGroupDirectoryDELETE.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonGroupDirectoryDELETE.Location = new System.Drawing.Point(268, 353);
            this.buttonGroupDirectoryDELETE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonGroupDirectoryDELETE.Name = "buttonGroupDirectoryDELETE";
            this.buttonGroupDirectoryDELETE.Size = new System.Drawing.Size(110, 25);
            this.buttonGroupDirectoryDELETE.TabIndex = 8;
            this.buttonGroupDirectoryDELETE.Text = "DELETE";
            this.buttonGroupDirectoryDELETE.UseVisualStyleBackColor = true;
            this.buttonGroupDirectoryDELETE.Click += new System.EventHandler(this.buttonGroupDirectoryDELETE_Click);
            this.buttonGroupDirectoryDELETE.Enter += new System.EventHandler(this.buttonGroupDirectoryDELETE_Enter);
            // 
            // buttonGroupDirectoryEDIT
            // 
            this.buttonGroupDirectoryEDIT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGroupDirectoryEDIT.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonGroupDirectoryEDIT.Location = new System.Drawing.Point(137, 353);
            this.buttonGroupDirectoryEDIT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonGroupDirectoryEDIT.Name = "buttonGroupDirectoryEDIT";
            this.buttonGroupDirectoryEDIT.Size = new System.Drawing.Size(110, 25);
            this.buttonGroupDirectoryEDIT.TabIndex = 7;
            this.buttonGroupDirectoryEDIT.Text = "EDIT";
            this.buttonGroupDirectoryEDIT.UseVisualStyleBackColor = true;
            this.buttonGroupDirectoryEDIT.Click += new System.EventHandler(this.buttonGroupDirectoryEDIT_Click);
            this.buttonGroupDirectoryEDIT.Enter += new System.EventHandler(this.buttonGroupDirectoryEDIT_Enter);
            // 
            // dataGridViewGroupDirectory
            // 
            this.dataGridViewGroupDirectory.AllowUserToAddRows = false;
            this.dataGridViewGroupDirectory.AllowUserToDeleteRows = false;
            this.dataGridViewGroupDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewGroupDirectory.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewGroupDirectory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewGroupDirectory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnGroupDirectoryIndex,
            this.columnGroupDirectoryGroupName,
            this.columnGroupDirectoryMMSI});
            this.dataGridViewGroupDirectory.Location = new System.Drawing.Point(6, 5);
            this.dataGridViewGroupDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewGroupDirectory.Name = "dataGridViewGroupDirectory";
            this.dataGridViewGroupDirectory.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewGroupDirectory.RowHeadersVisible = false;
            this.dataGridViewGroupDirectory.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewGroupDirectory.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewGroupDirectory.RowTemplate.Height = 21;
            this.dataGridViewGroupDirectory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewGroupDirectory.Size = new System.Drawing.Size(521, 340);
            this.dataGridViewGroupDirectory.TabIndex = 5;
            this.dataGridViewGroupDirectory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewGroupDirectory_CellDoubleClick);
            this.dataGridViewGroupDirectory.SelectionChanged += new System.EventHandler(this.dataGridViewGroupDirectory_SelectionChanged);
            this.dataGridViewGroupDirectory.Enter += new System.EventHandler(this.dataGridViewGroupDirectory_Enter);
            this.dataGridViewGroupDirectory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewGroupDirectory_KeyDown);
            // 
            // buttonGroupDirectoryNEW
            // 
            this.buttonGroupDirectoryNEW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGroupDirectoryNEW.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonGroupDirectoryNEW.Location = new System.Drawing.Point(6, 353);
            this.buttonGroupDirectoryNEW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonGroupDirectoryNEW.Name = "buttonGroupDirectoryNEW";
            this.buttonGroupDirectoryNEW.Size = new System.Drawing.Size(110, 25);
            this.buttonGroupDirectoryNEW.TabIndex = 6;
            this.buttonGroupDirectoryNEW.Text = "NEW";
            this.buttonGroupDirectoryNEW.UseVisualStyleBackColor = true;
            this.buttonGroupDirectoryNEW.Click += new System.EventHandler(this.buttonGroupDirectoryNEW_Click);
            this.buttonGroupDirectoryNEW.Enter += new System.EventHandler(this.buttonGroupDirectoryNEW_Enter);
            // 
            // columnGroupDirectoryIndex
            // 
            this.columnGroupDirectoryIndex.HeaderText = "Index";
            this.columnGroupDirectoryIndex.Name = "columnGroupDirectoryIndex";
            this.columnGroupDirectoryIndex.ReadOnly = true;
            this.columnGroupDirectoryIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnGroupDirectoryIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnGroupDirectoryIndex.Visible = false;
            // 
            // columnGroupDirectoryGroupName
            // 
            this.columnGroupDirectoryGroupName.HeaderText = "Group Name";
            this.columnGroupDirectoryGroupName.MaxInputLength = 15;
            this.columnGroupDirectoryGroupName.Name = "columnGroupDirectoryGroupName";
            this.columnGroupDirectoryGroupName.ReadOnly = true;
            this.columnGroupDirectoryGroupName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnGroupDirectoryGroupName.Width = 95;
            // 
            // columnGroupDirectoryMMSI
            // 
            this.columnGroupDirectoryMMSI.HeaderText = "MMSI";
            this.columnGroupDirectoryMMSI.MaxInputLength = 9;
            this.columnGroupDirectoryMMSI.MinimumWidth = 110;
            this.columnGroupDirectoryMMSI.Name = "columnGroupDirectoryMMSI";
            this.columnGroupDirectoryMMSI.ReadOnly = true;
            this.columnGroupDirectoryMMSI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnGroupDirectoryMMSI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnGroupDirectoryMMSI.Width = 110;
            // 
            // FormGroupDirectory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.textBoxGroupDirectoryNumber);
            this.Controls.Add(this.buttonGroupDirectoryDELETE);
            this.Controls.Add(this.buttonGroupDirectoryEDIT);
            this.Controls.Add(this.dataGridViewGroupDirectory);
            this.Controls.Add(this.buttonGroupDirectoryNEW);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormGroupDirectory";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGroupDirectory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxGroupDirectoryNumber;
        private System.Windows.Forms.Button buttonGroupDirectoryDELETE;
        private System.Windows.Forms.Button buttonGroupDirectoryEDIT;
        private System.Windows.Forms.DataGridView dataGridViewGroupDirectory;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnGroupDirectoryIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnGroupDirectoryGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnGroupDirectoryMMSI;
        private System.Windows.Forms.Button buttonGroupDirectoryNEW;
    }
}
