namespace TALDATIA
{
    partial class FormWaypointSetup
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
            this.comboBoxSetupMenuWaypointSetupDisplayRange = new System.Windows.Forms.ComboBox();
            this.labelSetupMenuWaypointSetupDisplayRange = new System.Windows.Forms.Label();
            this.comboBoxSetupMenuWaypointSetupArrivalRange = new System.Windows.Forms.ComboBox();
            this.labelSetupMenuWaypointSetupArrivalRange = new System.Windows.Forms.Label();
            this.comboBoxSetupMenuWaypointSetupRoutingOperation = new System.Windows.Forms.ComboBox();
            this.labelSetupMenuWaypointSetupRoutingOperation = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxSetupMenuWaypointSetupDisplayRange
            // 
            this.comboBoxSetupMenuWaypointSetupDisplayRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuWaypointSetupDisplayRange.FormattingEnabled = true;
            this.comboBoxSetupMenuWaypointSetupDisplayRange.Location = new System.Drawing.Point(269, 11);
            this.comboBoxSetupMenuWaypointSetupDisplayRange.Name = "comboBoxSetupMenuWaypointSetupDisplayRange";
            this.comboBoxSetupMenuWaypointSetupDisplayRange.Size = new System.Drawing.Size(121, 23);
            this.comboBoxSetupMenuWaypointSetupDisplayRange.TabIndex = 6;
            this.comboBoxSetupMenuWaypointSetupDisplayRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuWaypointSetupDisplayRange_SelectedIndexChanged);
            this.comboBoxSetupMenuWaypointSetupDisplayRange.Enter += new System.EventHandler(this.comboBoxSetupMenuWaypointSetupDisplayRange_Enter);
            // 
            // labelSetupMenuWaypointSetupDisplayRange
            // 
            this.labelSetupMenuWaypointSetupDisplayRange.AutoSize = true;
            this.labelSetupMenuWaypointSetupDisplayRange.Location = new System.Drawing.Point(15, 14);
            this.labelSetupMenuWaypointSetupDisplayRange.Name = "labelSetupMenuWaypointSetupDisplayRange";
            this.labelSetupMenuWaypointSetupDisplayRange.Size = new System.Drawing.Size(97, 15);
            this.labelSetupMenuWaypointSetupDisplayRange.TabIndex = 5;
            this.labelSetupMenuWaypointSetupDisplayRange.Text = "■ Display Range";
            this.labelSetupMenuWaypointSetupDisplayRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxSetupMenuWaypointSetupArrivalRange
            // 
            this.comboBoxSetupMenuWaypointSetupArrivalRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuWaypointSetupArrivalRange.FormattingEnabled = true;
            this.comboBoxSetupMenuWaypointSetupArrivalRange.Location = new System.Drawing.Point(269, 45);
            this.comboBoxSetupMenuWaypointSetupArrivalRange.Name = "comboBoxSetupMenuWaypointSetupArrivalRange";
            this.comboBoxSetupMenuWaypointSetupArrivalRange.Size = new System.Drawing.Size(121, 23);
            this.comboBoxSetupMenuWaypointSetupArrivalRange.TabIndex = 8;
            this.comboBoxSetupMenuWaypointSetupArrivalRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuWaypointSetupArrivalRange_SelectedIndexChanged);
            this.comboBoxSetupMenuWaypointSetupArrivalRange.Enter += new System.EventHandler(this.comboBoxSetupMenuWaypointSetupArrivalRange_Enter);
            // 
            // labelSetupMenuWaypointSetupArrivalRange
            // 
            this.labelSetupMenuWaypointSetupArrivalRange.AutoSize = true;
            this.labelSetupMenuWaypointSetupArrivalRange.Location = new System.Drawing.Point(15, 48);
            this.labelSetupMenuWaypointSetupArrivalRange.Name = "labelSetupMenuWaypointSetupArrivalRange";
            this.labelSetupMenuWaypointSetupArrivalRange.Size = new System.Drawing.Size(93, 15);
            this.labelSetupMenuWaypointSetupArrivalRange.TabIndex = 7;
            this.labelSetupMenuWaypointSetupArrivalRange.Text = "■ Arrival Range";
            this.labelSetupMenuWaypointSetupArrivalRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxSetupMenuWaypointSetupRoutingOperation
            // 
            this.comboBoxSetupMenuWaypointSetupRoutingOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuWaypointSetupRoutingOperation.FormattingEnabled = true;
            this.comboBoxSetupMenuWaypointSetupRoutingOperation.Location = new System.Drawing.Point(269, 80);
            this.comboBoxSetupMenuWaypointSetupRoutingOperation.Name = "comboBoxSetupMenuWaypointSetupRoutingOperation";
            this.comboBoxSetupMenuWaypointSetupRoutingOperation.Size = new System.Drawing.Size(121, 23);
            this.comboBoxSetupMenuWaypointSetupRoutingOperation.TabIndex = 10;
            this.comboBoxSetupMenuWaypointSetupRoutingOperation.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuWaypointSetupRoutingOperation_SelectedIndexChanged);
            this.comboBoxSetupMenuWaypointSetupRoutingOperation.Enter += new System.EventHandler(this.comboBoxSetupMenuWaypointSetupRoutingOperation_Enter);
            // 
            // labelSetupMenuWaypointSetupRoutingOperation
            // 
            this.labelSetupMenuWaypointSetupRoutingOperation.AutoSize = true;
            this.labelSetupMenuWaypointSetupRoutingOperation.Location = new System.Drawing.Point(15, 83);
            this.labelSetupMenuWaypointSetupRoutingOperation.Name = "labelSetupMenuWaypointSetupRoutingOperation";
            this.labelSetupMenuWaypointSetupRoutingOperation.Size = new System.Drawing.Size(119, 15);
            this.labelSetupMenuWaypointSetupRoutingOperation.TabIndex = 9;
            this.labelSetupMenuWaypointSetupRoutingOperation.Text = "■ Routing Operation";
            this.labelSetupMenuWaypointSetupRoutingOperation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormWaypointSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 150);
            this.Controls.Add(this.comboBoxSetupMenuWaypointSetupRoutingOperation);
            this.Controls.Add(this.labelSetupMenuWaypointSetupRoutingOperation);
            this.Controls.Add(this.comboBoxSetupMenuWaypointSetupArrivalRange);
            this.Controls.Add(this.labelSetupMenuWaypointSetupArrivalRange);
            this.Controls.Add(this.comboBoxSetupMenuWaypointSetupDisplayRange);
            this.Controls.Add(this.labelSetupMenuWaypointSetupDisplayRange);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormWaypointSetup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxSetupMenuWaypointSetupDisplayRange;
        private System.Windows.Forms.Label labelSetupMenuWaypointSetupDisplayRange;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuWaypointSetupArrivalRange;
        private System.Windows.Forms.Label labelSetupMenuWaypointSetupArrivalRange;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuWaypointSetupRoutingOperation;
        private System.Windows.Forms.Label labelSetupMenuWaypointSetupRoutingOperation;
    }
}
