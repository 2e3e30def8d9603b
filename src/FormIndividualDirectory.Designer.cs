namespace TALDATIA
{
    partial class FormIndividualDirectory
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
            this.textBoxIndividualDirectoryNumber = new System.Windows.Forms.TextBox();
            this.buttonIndividualDirectoryDELETE = new System.Windows.Forms.Button();
            this.buttonIndividualDirectoryEDIT = new System.Windows.Forms.Button();
            this.dataGridViewIndividualDirectory = new System.Windows.Forms.DataGridView();
            this.buttonIndividualDirectoryNEW = new System.Windows.Forms.Button();
            this.columnIndividualDirectoryIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIndividualDirectoryIndividualName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIndividualDirectoryMMSI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIndividualDirectory)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxIndividualDirectoryNumber
            // 
            this.textBoxIndividualDirectoryNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIndividualDirectoryNumber.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxIndividualDirectoryNumber.Location = new System.Drawing.Point(427, 353);
            this.textBoxIndividualDirectoryNumber.Name = "textBoxIndividualDirectoryNumber";
            this.textBoxIndividualDirectoryNumber.ReadOnly = true;
            this.textBoxIndividualDirectoryNumber.Size = new System.Drawing.Size(100, 24);
            this.textBoxIndividualDirectoryNumber.TabIndex = 9;
            this.textBoxIndividualDirectoryNumber.TabStop = false;
            this.textBoxIndividualDirectoryNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxIndividualDirectoryNumber.Enter += new System.EventHandler(this.textBoxIndividualDirectoryNumber_Enter);
            // 
            // buttonIndividualDirectoryDELETE
            // 
            this.buttonIndividualDirectoryDELETE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonIndividualDirectoryDELETE.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonIndividualDirectoryDELETE.Location = new System.Drawing.Point(268, 353);
            this.buttonIndividualDirectoryDELETE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonIndividualDirectoryDELETE.Name = "buttonIndividualDirectoryDELETE";
            this.buttonIndividualDirectoryDELETE.Size = new System.Drawing.Size(110, 25);
            this.buttonIndividualDirectoryDELETE.TabIndex = 8;
            this.buttonIndividualDirectoryDELETE.Text = "DELETE";
            this.buttonIndividualDirectoryDELETE.UseVisualStyleBackColor = true;
            this.buttonIndividualDirectoryDELETE.Click += new System.EventHandler(this.buttonIndividualDirectoryDELETE_Click);
            this.buttonIndividualDirectoryDELETE.Enter += new System.EventHandler(this.buttonIndividualDirectoryDELETE_Enter);
            // 
            // buttonIndividualDirectoryEDIT
            // 
            this.buttonIndividualDirectoryEDIT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonIndividualDirectoryEDIT.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonIndividualDirectoryEDIT.Location = new System.Drawing.Point(137, 353);
            this.buttonIndividualDirectoryEDIT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonIndividualDirectoryEDIT.Name = "buttonIndividualDirectoryEDIT";
            this.buttonIndividualDirectoryEDIT.Size = new System.Drawing.Size(110, 25);
            this.buttonIndividualDirectoryEDIT.TabIndex = 7;
            this.buttonIndividualDirectoryEDIT.Text = "EDIT";
            this.buttonIndividualDirectoryEDIT.UseVisualStyleBackColor = true;
            this.buttonIndividualDirectoryEDIT.Click += new System.EventHandler(this.buttonIndividualDirectoryEDIT_Click);
            this.buttonIndividualDirectoryEDIT.Enter += new System.EventHandler(this.buttonIndividualDirectoryEDIT_Enter);
            // 
            // dataGridViewIndividualDirectory
            // 
            this.dataGridViewIndividualDirectory.AllowUserToAddRows = false;
            this.dataGridViewIndividualDirectory.AllowUserToDeleteRows = false;
            this.dataGridViewIndividualDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewIndividualDirectory.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewIndividualDirectory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewIndividualDirectory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnIndividualDirectoryIndex,
            this.columnIndividualDirectoryIndividualName,
            this.columnIndividualDirectoryMMSI});
            this.dataGridViewIndividualDirectory.Location = new System.Drawing.Point(6, 5);
            this.dataGridViewIndividualDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewIndividualDirectory.Name = "dataGridViewIndividualDirectory";
            this.dataGridViewIndividualDirectory.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewIndividualDirectory.RowHeadersVisible = false;
            this.dataGridViewIndividualDirectory.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewIndividualDirectory.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewIndividualDirectory.RowTemplate.Height = 21;
            this.dataGridViewIndividualDirectory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewIndividualDirectory.Size = new System.Drawing.Size(521, 340);
            this.dataGridViewIndividualDirectory.TabIndex = 5;
            this.dataGridViewIndividualDirectory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewIndividualDirectory_CellDoubleClick);
            this.dataGridViewIndividualDirectory.SelectionChanged += new System.EventHandler(this.dataGridViewIndividualDirectory_SelectionChanged);
            this.dataGridViewIndividualDirectory.Enter += new System.EventHandler(this.dataGridViewIndividualDirectory_Enter);
            this.dataGridViewIndividualDirectory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewIndividualDirectory_KeyDown);
            // 
            // buttonIndividualDirectoryNEW
            // 
            this.buttonIndividualDirectoryNEW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonIndividualDirectoryNEW.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonIndividualDirectoryNEW.Location = new System.Drawing.Point(6, 353);
            this.buttonIndividualDirectoryNEW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonIndividualDirectoryNEW.Name = "buttonIndividualDirectoryNEW";
            this.buttonIndividualDirectoryNEW.Size = new System.Drawing.Size(110, 25);
            this.buttonIndividualDirectoryNEW.TabIndex = 6;
            this.buttonIndividualDirectoryNEW.Text = "NEW";
            this.buttonIndividualDirectoryNEW.UseVisualStyleBackColor = true;
            this.buttonIndividualDirectoryNEW.Click += new System.EventHandler(this.buttonIndividualDirectoryNEW_Click);
            this.buttonIndividualDirectoryNEW.Enter += new System.EventHandler(this.buttonIndividualDirectoryNEW_Enter);
            // 
            // columnIndividualDirectoryIndex
            // 
            this.columnIndividualDirectoryIndex.HeaderText = "Index";
            this.columnIndividualDirectoryIndex.Name = "columnIndividualDirectoryIndex";
            this.columnIndividualDirectoryIndex.ReadOnly = true;
            this.columnIndividualDirectoryIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnIndividualDirectoryIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnIndividualDirectoryIndex.Visible = false;
            // 
            // columnIndividualDirectoryIndividualName
            // 
            this.columnIndividualDirectoryIndividualName.HeaderText = "Individual Name";
            this.columnIndividualDirectoryIndividualName.MaxInputLength = 15;
            this.columnIndividualDirectoryIndividualName.Name = "columnIndividualDirectoryIndividualName";
            this.columnIndividualDirectoryIndividualName.ReadOnly = true;
            this.columnIndividualDirectoryIndividualName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnIndividualDirectoryIndividualName.Width = 95;
            // 
            // columnIndividualDirectoryMMSI
            // 
            this.columnIndividualDirectoryMMSI.HeaderText = "MMSI";
            this.columnIndividualDirectoryMMSI.MaxInputLength = 9;
            this.columnIndividualDirectoryMMSI.MinimumWidth = 110;
            this.columnIndividualDirectoryMMSI.Name = "columnIndividualDirectoryMMSI";
            this.columnIndividualDirectoryMMSI.ReadOnly = true;
            this.columnIndividualDirectoryMMSI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnIndividualDirectoryMMSI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnIndividualDirectoryMMSI.Width = 110;
            // 
            // FormIndividualDirectory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.textBoxIndividualDirectoryNumber);
            this.Controls.Add(this.buttonIndividualDirectoryDELETE);
            this.Controls.Add(this.buttonIndividualDirectoryEDIT);
            this.Controls.Add(this.dataGridViewIndividualDirectory);
            this.Controls.Add(this.buttonIndividualDirectoryNEW);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormIndividualDirectory";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIndividualDirectory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxIndividualDirectoryNumber;
        private System.Windows.Forms.Button buttonIndividualDirectoryDELETE;
        private System.Windows.Forms.Button buttonIndividualDirectoryEDIT;
        private System.Windows.Forms.DataGridView dataGridViewIndividualDirectory;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIndividualDirectoryIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIndividualDirectoryIndividualName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIndividualDirectoryMMSI;
        private System.Windows.Forms.Button buttonIndividualDirectoryNEW;
    }
}
