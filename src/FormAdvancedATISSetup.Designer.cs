namespace TALDATIA
{
    partial class FormAdvancedATISSetup
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxAdvancedSetupATISSetupATISEnable = new System.Windows.Forms.CheckBox();
            this.labelAdvancedSetupATISSetupUsableATISCHGroup = new System.Windows.Forms.Label();
            this.labelAdvancedSetupATISSetupGroup1 = new System.Windows.Forms.Label();
            this.labelAdvancedSetupATISSetupGroup3 = new System.Windows.Forms.Label();
            this.labelAdvancedSetupATISSetupGroup2 = new System.Windows.Forms.Label();
            this.labelAdvancedSetupATISSetupATISCode = new System.Windows.Forms.Label();
            this.buttonAdvancedSetupATISSetupATISCodeClear = new System.Windows.Forms.Button();
            this.comboBoxAdvancedSetupATISSetupGroup3 = new System.Windows.Forms.ComboBox();
            this.comboBoxAdvancedSetupATISSetupGroup2 = new System.Windows.Forms.ComboBox();
            this.comboBoxAdvancedSetupATISSetupGroup1 = new System.Windows.Forms.ComboBox();
            this.atisTextBoxAdvancedSetupATISstupATISCode = new TALDATIA.ATISTextBox();
            this.SuspendLayout();
            // 
            // checkBoxAdvancedSetupATISSetupATISEnable
            // 
            this.checkBoxAdvancedSetupATISSetupATISEnable.AutoSize = true;
            this.checkBoxAdvancedSetupATISSetupATISEnable.Location = new System.Drawing.Point(18, 14);
            this.checkBoxAdvancedSetupATISSetupATISEnable.Name = "checkBoxAdvancedSetupATISSetupATISEnable";
            this.checkBoxAdvancedSetupATISSetupATISEnable.Size = new System.Drawing.Size(92, 19);
            this.checkBoxAdvancedSetupATISSetupATISEnable.TabIndex = 0;
            this.checkBoxAdvancedSetupATISSetupATISEnable.Text = "ATIS Enable";
            this.checkBoxAdvancedSetupATISSetupATISEnable.UseVisualStyleBackColor = true;
            this.checkBoxAdvancedSetupATISSetupATISEnable.CheckedChanged += new System.EventHandler(this.checkBoxAdvancedSetupATISSetupATISEnable_CheckedChanged);
            this.checkBoxAdvancedSetupATISSetupATISEnable.Enter += new System.EventHandler(this.checkBoxAdvancedSetupATISSetupATISEnable_Enter);
            // 
            // labelAdvancedSetupATISSetupUsableATISCHGroup
            // 
            this.labelAdvancedSetupATISSetupUsableATISCHGroup.AutoSize = true;
            this.labelAdvancedSetupATISSetupUsableATISCHGroup.Location = new System.Drawing.Point(15, 48);
            this.labelAdvancedSetupATISSetupUsableATISCHGroup.Name = "labelAdvancedSetupATISSetupUsableATISCHGroup";
            this.labelAdvancedSetupATISSetupUsableATISCHGroup.Size = new System.Drawing.Size(140, 15);
            this.labelAdvancedSetupATISSetupUsableATISCHGroup.TabIndex = 1;
            this.labelAdvancedSetupATISSetupUsableATISCHGroup.Text = "■ Usable ATIS CH Group";
            this.labelAdvancedSetupATISSetupUsableATISCHGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAdvancedSetupATISSetupGroup1
            // 
            this.labelAdvancedSetupATISSetupGroup1.AutoSize = true;
            this.labelAdvancedSetupATISSetupGroup1.Location = new System.Drawing.Point(50, 74);
            this.labelAdvancedSetupATISSetupGroup1.Name = "labelAdvancedSetupATISSetupGroup1";
            this.labelAdvancedSetupATISSetupGroup1.Size = new System.Drawing.Size(59, 15);
            this.labelAdvancedSetupATISSetupGroup1.TabIndex = 2;
            this.labelAdvancedSetupATISSetupGroup1.Text = "Group 1[]";
            this.labelAdvancedSetupATISSetupGroup1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAdvancedSetupATISSetupGroup3
            // 
            this.labelAdvancedSetupATISSetupGroup3.AutoSize = true;
            this.labelAdvancedSetupATISSetupGroup3.Location = new System.Drawing.Point(50, 144);
            this.labelAdvancedSetupATISSetupGroup3.Name = "labelAdvancedSetupATISSetupGroup3";
            this.labelAdvancedSetupATISSetupGroup3.Size = new System.Drawing.Size(59, 15);
            this.labelAdvancedSetupATISSetupGroup3.TabIndex = 6;
            this.labelAdvancedSetupATISSetupGroup3.Text = "Group 3[]";
            this.labelAdvancedSetupATISSetupGroup3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAdvancedSetupATISSetupGroup2
            // 
            this.labelAdvancedSetupATISSetupGroup2.AutoSize = true;
            this.labelAdvancedSetupATISSetupGroup2.Location = new System.Drawing.Point(50, 109);
            this.labelAdvancedSetupATISSetupGroup2.Name = "labelAdvancedSetupATISSetupGroup2";
            this.labelAdvancedSetupATISSetupGroup2.Size = new System.Drawing.Size(59, 15);
            this.labelAdvancedSetupATISSetupGroup2.TabIndex = 4;
            this.labelAdvancedSetupATISSetupGroup2.Text = "Group 2[]";
            this.labelAdvancedSetupATISSetupGroup2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAdvancedSetupATISSetupATISCode
            // 
            this.labelAdvancedSetupATISSetupATISCode.AutoSize = true;
            this.labelAdvancedSetupATISSetupATISCode.Location = new System.Drawing.Point(50, 200);
            this.labelAdvancedSetupATISSetupATISCode.Name = "labelAdvancedSetupATISSetupATISCode";
            this.labelAdvancedSetupATISSetupATISCode.Size = new System.Drawing.Size(64, 15);
            this.labelAdvancedSetupATISSetupATISCode.TabIndex = 8;
            this.labelAdvancedSetupATISSetupATISCode.Text = "ATIS Code";
            this.labelAdvancedSetupATISSetupATISCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAdvancedSetupATISSetupATISCodeClear
            // 
            this.buttonAdvancedSetupATISSetupATISCodeClear.Location = new System.Drawing.Point(280, 196);
            this.buttonAdvancedSetupATISSetupATISCodeClear.Name = "buttonAdvancedSetupATISSetupATISCodeClear";
            this.buttonAdvancedSetupATISSetupATISCodeClear.Size = new System.Drawing.Size(110, 23);
            this.buttonAdvancedSetupATISSetupATISCodeClear.TabIndex = 10;
            this.buttonAdvancedSetupATISSetupATISCodeClear.Text = "ATIS Code Clear";
            this.buttonAdvancedSetupATISSetupATISCodeClear.UseVisualStyleBackColor = true;
            this.buttonAdvancedSetupATISSetupATISCodeClear.Click += new System.EventHandler(this.buttonAdvancedSetupATISSetupATISCodeClear_Click);
            this.buttonAdvancedSetupATISSetupATISCodeClear.Enter += new System.EventHandler(this.buttonAdvancedSetupATISSetupATISCodeClear_Enter);
            // 
            // comboBoxAdvancedSetupATISSetupGroup3
            // 
            this.comboBoxAdvancedSetupATISSetupGroup3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvancedSetupATISSetupGroup3.FormattingEnabled = true;
            this.comboBoxAdvancedSetupATISSetupGroup3.Location = new System.Drawing.Point(160, 141);
            this.comboBoxAdvancedSetupATISSetupGroup3.Name = "comboBoxAdvancedSetupATISSetupGroup3";
            this.comboBoxAdvancedSetupATISSetupGroup3.Size = new System.Drawing.Size(90, 23);
            this.comboBoxAdvancedSetupATISSetupGroup3.TabIndex = 7;
            this.comboBoxAdvancedSetupATISSetupGroup3.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupATISSetupGroup3_SelectedIndexChanged);
            this.comboBoxAdvancedSetupATISSetupGroup3.Enter += new System.EventHandler(this.comboBoxAdvancedSetupATISSetupGroup3_Enter);
            // 
            // comboBoxAdvancedSetupATISSetupGroup2
            // 
            this.comboBoxAdvancedSetupATISSetupGroup2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvancedSetupATISSetupGroup2.FormattingEnabled = true;
            this.comboBoxAdvancedSetupATISSetupGroup2.Location = new System.Drawing.Point(160, 106);
            this.comboBoxAdvancedSetupATISSetupGroup2.Name = "comboBoxAdvancedSetupATISSetupGroup2";
            this.comboBoxAdvancedSetupATISSetupGroup2.Size = new System.Drawing.Size(90, 23);
            this.comboBoxAdvancedSetupATISSetupGroup2.TabIndex = 5;
            this.comboBoxAdvancedSetupATISSetupGroup2.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupATISSetupGroup2_SelectedIndexChanged);
            this.comboBoxAdvancedSetupATISSetupGroup2.Enter += new System.EventHandler(this.comboBoxAdvancedSetupATISSetupGroup2_Enter);
            // 
            // comboBoxAdvancedSetupATISSetupGroup1
            // 
            this.comboBoxAdvancedSetupATISSetupGroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvancedSetupATISSetupGroup1.FormattingEnabled = true;
            this.comboBoxAdvancedSetupATISSetupGroup1.Location = new System.Drawing.Point(160, 71);
            this.comboBoxAdvancedSetupATISSetupGroup1.Name = "comboBoxAdvancedSetupATISSetupGroup1";
            this.comboBoxAdvancedSetupATISSetupGroup1.Size = new System.Drawing.Size(90, 23);
            this.comboBoxAdvancedSetupATISSetupGroup1.TabIndex = 3;
            this.comboBoxAdvancedSetupATISSetupGroup1.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupATISSetupGroup1_SelectedIndexChanged);
            this.comboBoxAdvancedSetupATISSetupGroup1.Enter += new System.EventHandler(this.comboBoxAdvancedSetupATISSetupGroup1_Enter);
            // 
            // atisTextBoxAdvancedSetupATISstupATISCode
            // 
            this.atisTextBoxAdvancedSetupATISstupATISCode.Enabled = false;
            this.atisTextBoxAdvancedSetupATISstupATISCode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.atisTextBoxAdvancedSetupATISstupATISCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.atisTextBoxAdvancedSetupATISstupATISCode.Location = new System.Drawing.Point(120, 197);
            this.atisTextBoxAdvancedSetupATISstupATISCode.MaxLength = 10;
            this.atisTextBoxAdvancedSetupATISstupATISCode.Name = "atisTextBoxAdvancedSetupATISstupATISCode";
            this.atisTextBoxAdvancedSetupATISstupATISCode.ReadOnly = true;
            this.atisTextBoxAdvancedSetupATISstupATISCode.Size = new System.Drawing.Size(130, 21);
            this.atisTextBoxAdvancedSetupATISstupATISCode.TabIndex = 9;
            this.atisTextBoxAdvancedSetupATISstupATISCode.Enter += new System.EventHandler(this.atisTextBoxAdvancedSetupATISstupATISCode_Enter);
            this.atisTextBoxAdvancedSetupATISstupATISCode.Leave += new System.EventHandler(this.atisTextBoxAdvancedSetupATISstupATISCode_Leave);
            // 
            // FormAdvancedATISSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(529, 451);
            this.Controls.Add(this.atisTextBoxAdvancedSetupATISstupATISCode);
            this.Controls.Add(this.comboBoxAdvancedSetupATISSetupGroup3);
            this.Controls.Add(this.comboBoxAdvancedSetupATISSetupGroup2);
            this.Controls.Add(this.comboBoxAdvancedSetupATISSetupGroup1);
            this.Controls.Add(this.buttonAdvancedSetupATISSetupATISCodeClear);
            this.Controls.Add(this.labelAdvancedSetupATISSetupATISCode);
            this.Controls.Add(this.labelAdvancedSetupATISSetupGroup2);
            this.Controls.Add(this.labelAdvancedSetupATISSetupGroup3);
            this.Controls.Add(this.labelAdvancedSetupATISSetupGroup1);
            this.Controls.Add(this.labelAdvancedSetupATISSetupUsableATISCHGroup);
            this.Controls.Add(this.checkBoxAdvancedSetupATISSetupATISEnable);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormAdvancedATISSetup";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxAdvancedSetupATISSetupATISEnable;
        private System.Windows.Forms.Label labelAdvancedSetupATISSetupUsableATISCHGroup;
        private System.Windows.Forms.Label labelAdvancedSetupATISSetupGroup1;
        private System.Windows.Forms.Label labelAdvancedSetupATISSetupGroup3;
        private System.Windows.Forms.Label labelAdvancedSetupATISSetupGroup2;
        private System.Windows.Forms.Label labelAdvancedSetupATISSetupATISCode;
        private System.Windows.Forms.Button buttonAdvancedSetupATISSetupATISCodeClear;
        private ATISTextBox atisTextBoxAdvancedSetupATISstupATISCode;
        private System.Windows.Forms.ComboBox comboBoxAdvancedSetupATISSetupGroup3;
        private System.Windows.Forms.ComboBox comboBoxAdvancedSetupATISSetupGroup2;
        private System.Windows.Forms.ComboBox comboBoxAdvancedSetupATISSetupGroup1;
    }
}
