namespace TALDATIA
{
    partial class FormRouteDirectory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBoxRouteDirectoryNumber = new System.Windows.Forms.TextBox();
            this.buttonRouteDirectoryDELETE = new System.Windows.Forms.Button();
            this.buttonRouteDirectoryEDIT = new System.Windows.Forms.Button();
            this.dataGridViewRouteDirectory = new System.Windows.Forms.DataGridView();
            this.buttonRouteDirectoryNEW = new System.Windows.Forms.Button();
            this.columnRouteDirectoryIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryRouteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryWPT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDirectoryVia15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRouteDirectory)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxRouteDirectoryNumber
            // 
            this.textBoxRouteDirectoryNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRouteDirectoryNumber.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxRouteDirectoryNumber.Location = new System.Drawing.Point(427, 353);
            this.textBoxRouteDirectoryNumber.Name = "textBoxRouteDirectoryNumber";
            this.textBoxRouteDirectoryNumber.ReadOnly = true;
            this.textBoxRouteDirectoryNumber.Size = new System.Drawing.Size(100, 24);
            this.textBoxRouteDirectoryNumber.TabIndex = 11;
            this.textBoxRouteDirectoryNumber.TabStop = false;
            this.textBoxRouteDirectoryNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRouteDirectoryNumber.Enter += new System.EventHandler(this.textBoxRouteDirectoryNumber_Enter);
            // 
            // buttonRouteDirectoryDELETE
            // 
            this.buttonRouteDirectoryDELETE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRouteDirectoryDELETE.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonRouteDirectoryDELETE.Location = new System.Drawing.Point(268, 353);
            this.buttonRouteDirectoryDELETE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonRouteDirectoryDELETE.Name = "buttonRouteDirectoryDELETE";
            this.buttonRouteDirectoryDELETE.Size = new System.Drawing.Size(110, 25);
            this.buttonRouteDirectoryDELETE.TabIndex = 10;
            this.buttonRouteDirectoryDELETE.Text = "DELETE";
            this.buttonRouteDirectoryDELETE.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryDELETE.Click += new System.EventHandler(this.buttonRouteDirectoryDELETE_Click);
            this.buttonRouteDirectoryDELETE.Enter += new System.EventHandler(this.buttonRouteDirectoryDELETE_Enter);
            // 
            // buttonRouteDirectoryEDIT
            // 
            this.buttonRouteDirectoryEDIT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRouteDirectoryEDIT.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonRouteDirectoryEDIT.Location = new System.Drawing.Point(137, 353);
            this.buttonRouteDirectoryEDIT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonRouteDirectoryEDIT.Name = "buttonRouteDirectoryEDIT";
            this.buttonRouteDirectoryEDIT.Size = new System.Drawing.Size(110, 25);
            this.buttonRouteDirectoryEDIT.TabIndex = 9;
            this.buttonRouteDirectoryEDIT.Text = "EDIT";
            this.buttonRouteDirectoryEDIT.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryEDIT.Click += new System.EventHandler(this.buttonRouteDirectoryEDIT_Click);
            this.buttonRouteDirectoryEDIT.Enter += new System.EventHandler(this.buttonRouteDirectoryEDIT_Enter);
            // 
            // dataGridViewRouteDirectory
            // 
            this.dataGridViewRouteDirectory.AllowUserToAddRows = false;
            this.dataGridViewRouteDirectory.AllowUserToDeleteRows = false;
            this.dataGridViewRouteDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewRouteDirectory.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewRouteDirectory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewRouteDirectory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnRouteDirectoryIndex,
            this.columnRouteDirectoryRouteName,
            this.columnRouteDirectoryWPT,
            this.columnRouteDirectoryVia1,
            this.columnRouteDirectoryVia2,
            this.columnRouteDirectoryVia3,
            this.columnRouteDirectoryVia4,
            this.columnRouteDirectoryVia5,
            this.columnRouteDirectoryVia6,
            this.columnRouteDirectoryVia7,
            this.columnRouteDirectoryVia8,
            this.columnRouteDirectoryVia9,
            this.columnRouteDirectoryVia10,
            this.columnRouteDirectoryVia11,
            this.columnRouteDirectoryVia12,
            this.columnRouteDirectoryVia13,
            this.columnRouteDirectoryVia14,
            this.columnRouteDirectoryVia15});
            this.dataGridViewRouteDirectory.Location = new System.Drawing.Point(6, 5);
            this.dataGridViewRouteDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewRouteDirectory.Name = "dataGridViewRouteDirectory";
            this.dataGridViewRouteDirectory.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewRouteDirectory.RowHeadersVisible = false;
            this.dataGridViewRouteDirectory.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewRouteDirectory.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewRouteDirectory.RowTemplate.Height = 21;
            this.dataGridViewRouteDirectory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewRouteDirectory.Size = new System.Drawing.Size(521, 340);
            this.dataGridViewRouteDirectory.TabIndex = 7;
            this.dataGridViewRouteDirectory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRouteDirectory_CellDoubleClick);
            this.dataGridViewRouteDirectory.SelectionChanged += new System.EventHandler(this.dataGridViewRouteDirectory_SelectionChanged);
            this.dataGridViewRouteDirectory.Enter += new System.EventHandler(this.dataGridViewRouteDirectory_Enter);
            this.dataGridViewRouteDirectory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewRouteDirectory_KeyDown);
            // 
            // buttonRouteDirectoryNEW
            // 
            this.buttonRouteDirectoryNEW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRouteDirectoryNEW.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonRouteDirectoryNEW.Location = new System.Drawing.Point(6, 353);
            this.buttonRouteDirectoryNEW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonRouteDirectoryNEW.Name = "buttonRouteDirectoryNEW";
            this.buttonRouteDirectoryNEW.Size = new System.Drawing.Size(110, 25);
            this.buttonRouteDirectoryNEW.TabIndex = 8;
            this.buttonRouteDirectoryNEW.Text = "NEW";
            this.buttonRouteDirectoryNEW.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryNEW.Click += new System.EventHandler(this.buttonRouteDirectoryNEW_Click);
            this.buttonRouteDirectoryNEW.Enter += new System.EventHandler(this.buttonRouteDirectoryNEW_Enter);
            // 
            // columnRouteDirectoryIndex
            // 
            this.columnRouteDirectoryIndex.HeaderText = "Index";
            this.columnRouteDirectoryIndex.Name = "columnRouteDirectoryIndex";
            this.columnRouteDirectoryIndex.ReadOnly = true;
            this.columnRouteDirectoryIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryIndex.Visible = false;
            // 
            // columnRouteDirectoryRouteName
            // 
            this.columnRouteDirectoryRouteName.HeaderText = "ROUTE Name";
            this.columnRouteDirectoryRouteName.MaxInputLength = 15;
            this.columnRouteDirectoryRouteName.Name = "columnRouteDirectoryRouteName";
            this.columnRouteDirectoryRouteName.ReadOnly = true;
            this.columnRouteDirectoryRouteName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryRouteName.Width = 107;
            // 
            // columnRouteDirectoryWPT
            // 
            this.columnRouteDirectoryWPT.HeaderText = "WPT Name & Position";
            this.columnRouteDirectoryWPT.MaxInputLength = 9;
            this.columnRouteDirectoryWPT.Name = "columnRouteDirectoryWPT";
            this.columnRouteDirectoryWPT.ReadOnly = true;
            this.columnRouteDirectoryWPT.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryWPT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryWPT.Width = 137;
            // 
            // columnRouteDirectoryVia1
            // 
            this.columnRouteDirectoryVia1.HeaderText = "Via 1 Name & Position";
            this.columnRouteDirectoryVia1.MaxInputLength = 15;
            this.columnRouteDirectoryVia1.Name = "columnRouteDirectoryVia1";
            this.columnRouteDirectoryVia1.ReadOnly = true;
            this.columnRouteDirectoryVia1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia1.Width = 138;
            // 
            // columnRouteDirectoryVia2
            // 
            this.columnRouteDirectoryVia2.HeaderText = "Via 2 Name & Position";
            this.columnRouteDirectoryVia2.MaxInputLength = 15;
            this.columnRouteDirectoryVia2.Name = "columnRouteDirectoryVia2";
            this.columnRouteDirectoryVia2.ReadOnly = true;
            this.columnRouteDirectoryVia2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia2.Width = 138;
            // 
            // columnRouteDirectoryVia3
            // 
            this.columnRouteDirectoryVia3.HeaderText = "Via 3 Name & Position";
            this.columnRouteDirectoryVia3.MaxInputLength = 15;
            this.columnRouteDirectoryVia3.Name = "columnRouteDirectoryVia3";
            this.columnRouteDirectoryVia3.ReadOnly = true;
            this.columnRouteDirectoryVia3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia3.Width = 138;
            // 
            // columnRouteDirectoryVia4
            // 
            this.columnRouteDirectoryVia4.HeaderText = "Via 4 Name & Position";
            this.columnRouteDirectoryVia4.MaxInputLength = 15;
            this.columnRouteDirectoryVia4.Name = "columnRouteDirectoryVia4";
            this.columnRouteDirectoryVia4.ReadOnly = true;
            this.columnRouteDirectoryVia4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia4.Width = 138;
            // 
            // columnRouteDirectoryVia5
            // 
            this.columnRouteDirectoryVia5.HeaderText = "Via 5 Name & Position";
            this.columnRouteDirectoryVia5.MaxInputLength = 15;
            this.columnRouteDirectoryVia5.Name = "columnRouteDirectoryVia5";
            this.columnRouteDirectoryVia5.ReadOnly = true;
            this.columnRouteDirectoryVia5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia5.Width = 138;
            // 
            // columnRouteDirectoryVia6
            // 
            this.columnRouteDirectoryVia6.HeaderText = "Via 6 Name & Position";
            this.columnRouteDirectoryVia6.MaxInputLength = 15;
            this.columnRouteDirectoryVia6.Name = "columnRouteDirectoryVia6";
            this.columnRouteDirectoryVia6.ReadOnly = true;
            this.columnRouteDirectoryVia6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia6.Width = 138;
            // 
            // columnRouteDirectoryVia7
            // 
            this.columnRouteDirectoryVia7.HeaderText = "Via 7 Name & Position";
            this.columnRouteDirectoryVia7.MaxInputLength = 15;
            this.columnRouteDirectoryVia7.Name = "columnRouteDirectoryVia7";
            this.columnRouteDirectoryVia7.ReadOnly = true;
            this.columnRouteDirectoryVia7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia7.Width = 138;
            // 
            // columnRouteDirectoryVia8
            // 
            this.columnRouteDirectoryVia8.HeaderText = "Via 8 Name & Position";
            this.columnRouteDirectoryVia8.MaxInputLength = 15;
            this.columnRouteDirectoryVia8.Name = "columnRouteDirectoryVia8";
            this.columnRouteDirectoryVia8.ReadOnly = true;
            this.columnRouteDirectoryVia8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia8.Width = 138;
            // 
            // columnRouteDirectoryVia9
            // 
            this.columnRouteDirectoryVia9.HeaderText = "Via 9 Name & Position";
            this.columnRouteDirectoryVia9.MaxInputLength = 15;
            this.columnRouteDirectoryVia9.Name = "columnRouteDirectoryVia9";
            this.columnRouteDirectoryVia9.ReadOnly = true;
            this.columnRouteDirectoryVia9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia9.Width = 138;
            // 
            // columnRouteDirectoryVia10
            // 
            this.columnRouteDirectoryVia10.HeaderText = "Via 10 Name & Position";
            this.columnRouteDirectoryVia10.MaxInputLength = 15;
            this.columnRouteDirectoryVia10.Name = "columnRouteDirectoryVia10";
            this.columnRouteDirectoryVia10.ReadOnly = true;
            this.columnRouteDirectoryVia10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia10.Width = 145;
            // 
            // columnRouteDirectoryVia11
            // 
            this.columnRouteDirectoryVia11.HeaderText = "Via 11 Name & Position";
            this.columnRouteDirectoryVia11.MaxInputLength = 15;
            this.columnRouteDirectoryVia11.Name = "columnRouteDirectoryVia11";
            this.columnRouteDirectoryVia11.ReadOnly = true;
            this.columnRouteDirectoryVia11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia11.Width = 144;
            // 
            // columnRouteDirectoryVia12
            // 
            this.columnRouteDirectoryVia12.HeaderText = "Via 12 Name & Position";
            this.columnRouteDirectoryVia12.MaxInputLength = 15;
            this.columnRouteDirectoryVia12.Name = "columnRouteDirectoryVia12";
            this.columnRouteDirectoryVia12.ReadOnly = true;
            this.columnRouteDirectoryVia12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia12.Width = 145;
            // 
            // columnRouteDirectoryVia13
            // 
            this.columnRouteDirectoryVia13.HeaderText = "Via 13 Name & Position";
            this.columnRouteDirectoryVia13.MaxInputLength = 15;
            this.columnRouteDirectoryVia13.Name = "columnRouteDirectoryVia13";
            this.columnRouteDirectoryVia13.ReadOnly = true;
            this.columnRouteDirectoryVia13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia13.Width = 145;
            // 
            // columnRouteDirectoryVia14
            // 
            this.columnRouteDirectoryVia14.HeaderText = "Via 14 Name & Position";
            this.columnRouteDirectoryVia14.MaxInputLength = 15;
            this.columnRouteDirectoryVia14.Name = "columnRouteDirectoryVia14";
            this.columnRouteDirectoryVia14.ReadOnly = true;
            this.columnRouteDirectoryVia14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia14.Width = 145;
            // 
            // columnRouteDirectoryVia15
            // 
            this.columnRouteDirectoryVia15.HeaderText = "Via 15 Name & Position";
            this.columnRouteDirectoryVia15.MaxInputLength = 15;
            this.columnRouteDirectoryVia15.Name = "columnRouteDirectoryVia15";
            this.columnRouteDirectoryVia15.ReadOnly = true;
            this.columnRouteDirectoryVia15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnRouteDirectoryVia15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryVia15.Width = 145;
            // 
            // FormRouteDirectory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 386);
            this.Controls.Add(this.textBoxRouteDirectoryNumber);
            this.Controls.Add(this.buttonRouteDirectoryDELETE);
            this.Controls.Add(this.buttonRouteDirectoryEDIT);
            this.Controls.Add(this.dataGridViewRouteDirectory);
            this.Controls.Add(this.buttonRouteDirectoryNEW);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormRouteDirectory";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRouteDirectory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxRouteDirectoryNumber;
        private System.Windows.Forms.Button buttonRouteDirectoryDELETE;
        private System.Windows.Forms.Button buttonRouteDirectoryEDIT;
        private System.Windows.Forms.DataGridView dataGridViewRouteDirectory;
        private System.Windows.Forms.Button buttonRouteDirectoryNEW;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryRouteName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryWPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia3;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia4;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia5;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia6;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia7;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia8;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia9;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia10;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia11;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia12;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia13;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia14;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDirectoryVia15;
    }
}
