namespace TALDATIA
{
    partial class FormWaypointDirectoryEdit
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

        private void InitializeComponent()
        {
            this.buttonWaypointDirectoryEditSave = new System.Windows.Forms.Button();
            this.labelWaypointDirectoryEditWPTName = new System.Windows.Forms.Label();
            this.labelWaypointDirectoryEditPosition = new System.Windows.Forms.Label();
            this.comboBoxWaypointDirectoryEditPositionLat = new System.Windows.Forms.ComboBox();
            this.comboBoxWaypointDirectoryEditPositionLon = new System.Windows.Forms.ComboBox();
            this.labelWaypointDirectoryEditpositionLat = new System.Windows.Forms.Label();
            this.labelWaypointDirectoryEditPositionLon = new System.Windows.Forms.Label();
            this.positionTextBoxWaypointDirectoryEditPositionLon = new TALDATIA.PositionTextBox();
            this.positionTextBoxWaypointDirectoryEditPositionLat = new TALDATIA.PositionTextBox();
            this.wptNameTextBoxWaypointDirectoryEditWPTName = new TALDATIA.WPTNameTextBox();
            this.buttonWaypointDirectoryEditCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonWaypointDirectoryEditSave
            // 
            this.buttonWaypointDirectoryEditSave.Location = new System.Drawing.Point(345, 115);
            this.buttonWaypointDirectoryEditSave.Name = "buttonWaypointDirectoryEditSave";
            this.buttonWaypointDirectoryEditSave.Size = new System.Drawing.Size(75, 23);
            this.buttonWaypointDirectoryEditSave.TabIndex = 7;
            this.buttonWaypointDirectoryEditSave.Text = "SAVE";
            this.buttonWaypointDirectoryEditSave.UseVisualStyleBackColor = true;
            this.buttonWaypointDirectoryEditSave.Click += new System.EventHandler(this.buttonWaypointDirectoryEditSave_Click);
            this.buttonWaypointDirectoryEditSave.Enter += new System.EventHandler(this.buttonWaypointDirectoryEditSave_Enter);
            // 
            // labelWaypointDirectoryEditWPTName
            // 
            this.labelWaypointDirectoryEditWPTName.AutoSize = true;
            this.labelWaypointDirectoryEditWPTName.Location = new System.Drawing.Point(15, 14);
            this.labelWaypointDirectoryEditWPTName.Name = "labelWaypointDirectoryEditWPTName";
            this.labelWaypointDirectoryEditWPTName.Size = new System.Drawing.Size(80, 15);
            this.labelWaypointDirectoryEditWPTName.TabIndex = 0;
            this.labelWaypointDirectoryEditWPTName.Text = "■ WPT Name";
            // 
            // labelWaypointDirectoryEditPosition
            // 
            this.labelWaypointDirectoryEditPosition.AutoSize = true;
            this.labelWaypointDirectoryEditPosition.Location = new System.Drawing.Point(15, 48);
            this.labelWaypointDirectoryEditPosition.Name = "labelWaypointDirectoryEditPosition";
            this.labelWaypointDirectoryEditPosition.Size = new System.Drawing.Size(63, 15);
            this.labelWaypointDirectoryEditPosition.TabIndex = 2;
            this.labelWaypointDirectoryEditPosition.Text = "■ Position";
            // 
            // comboBoxWaypointDirectoryEditPositionLat
            // 
            this.comboBoxWaypointDirectoryEditPositionLat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWaypointDirectoryEditPositionLat.FormattingEnabled = true;
            this.comboBoxWaypointDirectoryEditPositionLat.Location = new System.Drawing.Point(300, 45);
            this.comboBoxWaypointDirectoryEditPositionLat.Name = "comboBoxWaypointDirectoryEditPositionLat";
            this.comboBoxWaypointDirectoryEditPositionLat.Size = new System.Drawing.Size(90, 23);
            this.comboBoxWaypointDirectoryEditPositionLat.TabIndex = 4;
            this.comboBoxWaypointDirectoryEditPositionLat.Enter += new System.EventHandler(this.comboBoxWaypointDirectoryEditPositionLat_Enter);
            // 
            // comboBoxWaypointDirectoryEditPositionLon
            // 
            this.comboBoxWaypointDirectoryEditPositionLon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWaypointDirectoryEditPositionLon.FormattingEnabled = true;
            this.comboBoxWaypointDirectoryEditPositionLon.Location = new System.Drawing.Point(300, 74);
            this.comboBoxWaypointDirectoryEditPositionLon.Name = "comboBoxWaypointDirectoryEditPositionLon";
            this.comboBoxWaypointDirectoryEditPositionLon.Size = new System.Drawing.Size(90, 23);
            this.comboBoxWaypointDirectoryEditPositionLon.TabIndex = 6;
            this.comboBoxWaypointDirectoryEditPositionLon.Enter += new System.EventHandler(this.comboBoxWaypointDirectoryEditPositionLon_Enter);
            // 
            // labelWaypointDirectoryEditpositionLat
            // 
            this.labelWaypointDirectoryEditpositionLat.AutoSize = true;
            this.labelWaypointDirectoryEditpositionLat.Location = new System.Drawing.Point(109, 48);
            this.labelWaypointDirectoryEditpositionLat.Name = "labelWaypointDirectoryEditpositionLat";
            this.labelWaypointDirectoryEditpositionLat.Size = new System.Drawing.Size(25, 15);
            this.labelWaypointDirectoryEditpositionLat.TabIndex = 8;
            this.labelWaypointDirectoryEditpositionLat.Text = "Lat";
            // 
            // labelWaypointDirectoryEditPositionLon
            // 
            this.labelWaypointDirectoryEditPositionLon.AutoSize = true;
            this.labelWaypointDirectoryEditPositionLon.Location = new System.Drawing.Point(109, 77);
            this.labelWaypointDirectoryEditPositionLon.Name = "labelWaypointDirectoryEditPositionLon";
            this.labelWaypointDirectoryEditPositionLon.Size = new System.Drawing.Size(28, 15);
            this.labelWaypointDirectoryEditPositionLon.TabIndex = 9;
            this.labelWaypointDirectoryEditPositionLon.Text = "Lon";
            // 
            // positionTextBoxWaypointDirectoryEditPositionLon
            // 
            this.positionTextBoxWaypointDirectoryEditPositionLon.Location = new System.Drawing.Point(140, 76);
            this.positionTextBoxWaypointDirectoryEditPositionLon.Name = "positionTextBoxWaypointDirectoryEditPositionLon";
            this.positionTextBoxWaypointDirectoryEditPositionLon.Size = new System.Drawing.Size(150, 21);
            this.positionTextBoxWaypointDirectoryEditPositionLon.TabIndex = 5;
            // 
            // positionTextBoxWaypointDirectoryEditPositionLat
            // 
            this.positionTextBoxWaypointDirectoryEditPositionLat.Location = new System.Drawing.Point(140, 45);
            this.positionTextBoxWaypointDirectoryEditPositionLat.Name = "positionTextBoxWaypointDirectoryEditPositionLat";
            this.positionTextBoxWaypointDirectoryEditPositionLat.Size = new System.Drawing.Size(150, 21);
            this.positionTextBoxWaypointDirectoryEditPositionLat.TabIndex = 3;
            // 
            // wptNameTextBoxWaypointDirectoryEditWPTName
            // 
            this.wptNameTextBoxWaypointDirectoryEditWPTName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.wptNameTextBoxWaypointDirectoryEditWPTName.Location = new System.Drawing.Point(140, 14);
            this.wptNameTextBoxWaypointDirectoryEditWPTName.MaxLength = 15;
            this.wptNameTextBoxWaypointDirectoryEditWPTName.Name = "wptNameTextBoxWaypointDirectoryEditWPTName";
            this.wptNameTextBoxWaypointDirectoryEditWPTName.Size = new System.Drawing.Size(250, 21);
            this.wptNameTextBoxWaypointDirectoryEditWPTName.TabIndex = 1;
            this.wptNameTextBoxWaypointDirectoryEditWPTName.Enter += new System.EventHandler(this.wptNameTextBoxWaypointDirectoryEditWPTName_Enter);
            // 
            // buttonWaypointDirectoryEditCancel
            // 
            this.buttonWaypointDirectoryEditCancel.Location = new System.Drawing.Point(426, 115);
            this.buttonWaypointDirectoryEditCancel.Name = "buttonWaypointDirectoryEditCancel";
            this.buttonWaypointDirectoryEditCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonWaypointDirectoryEditCancel.TabIndex = 10;
            this.buttonWaypointDirectoryEditCancel.Text = "CANCEL";
            this.buttonWaypointDirectoryEditCancel.UseVisualStyleBackColor = true;
            this.buttonWaypointDirectoryEditCancel.Click += new System.EventHandler(this.buttonIndividualDirectoryEditCancel_Click);
            // 
            // FormWaypointDirectoryEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 150);
            this.Controls.Add(this.buttonWaypointDirectoryEditCancel);
            this.Controls.Add(this.labelWaypointDirectoryEditPositionLon);
            this.Controls.Add(this.labelWaypointDirectoryEditpositionLat);
            this.Controls.Add(this.comboBoxWaypointDirectoryEditPositionLon);
            this.Controls.Add(this.comboBoxWaypointDirectoryEditPositionLat);
            this.Controls.Add(this.positionTextBoxWaypointDirectoryEditPositionLon);
            this.Controls.Add(this.positionTextBoxWaypointDirectoryEditPositionLat);
            this.Controls.Add(this.wptNameTextBoxWaypointDirectoryEditWPTName);
            this.Controls.Add(this.labelWaypointDirectoryEditPosition);
            this.Controls.Add(this.labelWaypointDirectoryEditWPTName);
            this.Controls.Add(this.buttonWaypointDirectoryEditSave);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormWaypointDirectoryEdit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button buttonWaypointDirectoryEditSave;
        private System.Windows.Forms.Label labelWaypointDirectoryEditWPTName;
        private System.Windows.Forms.Label labelWaypointDirectoryEditPosition;
        private WPTNameTextBox wptNameTextBoxWaypointDirectoryEditWPTName;
        private PositionTextBox positionTextBoxWaypointDirectoryEditPositionLat;
        private PositionTextBox positionTextBoxWaypointDirectoryEditPositionLon;
        private System.Windows.Forms.ComboBox comboBoxWaypointDirectoryEditPositionLat;
        private System.Windows.Forms.ComboBox comboBoxWaypointDirectoryEditPositionLon;
        private System.Windows.Forms.Label labelWaypointDirectoryEditpositionLat;
        private System.Windows.Forms.Label labelWaypointDirectoryEditPositionLon;
        private System.Windows.Forms.Button buttonWaypointDirectoryEditCancel;
    }
}
