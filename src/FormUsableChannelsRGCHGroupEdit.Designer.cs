namespace TALDATIA
{
    partial class FormUsableChannelsRGCHGroupEdit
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

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonRGChannelsEditSave = new System.Windows.Forms.Button();
            this.labelRGChannelsEditCHDisplay = new System.Windows.Forms.Label();
            this.labelRGChannelsName = new System.Windows.Forms.Label();
            this.labelRGChannelsEditRXFrequencyMHz = new System.Windows.Forms.Label();
            this.labelRGChannelsEditRXFrequency = new System.Windows.Forms.Label();
            this.labelRGChannelsEditTXFrequencyMHz = new System.Windows.Forms.Label();
            this.labelRGChannelsEditTXFrequency = new System.Windows.Forms.Label();
            this.buttonRGChannelsEditCancel = new System.Windows.Forms.Button();
            this.checkBoxChGroup1 = new System.Windows.Forms.CheckBox();
            this.checkBoxChGroup2 = new System.Windows.Forms.CheckBox();
            this.checkBoxChGroup3 = new System.Windows.Forms.CheckBox();
            this.labelRGChannelEditUsableCHGroup = new System.Windows.Forms.Label();
            this.labelRGChannelsTXPower = new System.Windows.Forms.Label();
            this.labelRGChannelsTXPowerUp = new System.Windows.Forms.Label();
            this.comboBoxRGChannelsEditTXPower = new System.Windows.Forms.ComboBox();
            this.comboBoxRGChannelsEditTXPowerUp = new System.Windows.Forms.ComboBox();
            this.chNameTextBoxRGChannelEditCHName = new CHNameTextBox();
            this.frequencyTextBoxRGChannelsEditTXFrequency = new FrequencyTextBox();
            this.frequencyTextBoxRGChannelsEditRXFrequency = new FrequencyTextBox();
            this.chDispTextBoxRGChannelsCHDisp3 = new CHDispTextBox();
            this.chDispTextBoxRGChannelsCHDisp2 = new CHDispTextBox();
            this.chDispTextBoxRGChannelsCHDisp1 = new CHDispTextBox();
            this.SuspendLayout();
            // 
            // buttonRGChannelsEditSave
            // 
            this.buttonRGChannelsEditSave.Location = new System.Drawing.Point(311, 265);
            this.buttonRGChannelsEditSave.Name = "buttonRGChannelsEditSave";
            this.buttonRGChannelsEditSave.Size = new System.Drawing.Size(75, 23);
            this.buttonRGChannelsEditSave.TabIndex = 12;
            this.buttonRGChannelsEditSave.Text = "SAVE";
            this.buttonRGChannelsEditSave.UseVisualStyleBackColor = true;
            this.buttonRGChannelsEditSave.Click += new System.EventHandler(this.buttonRGChannelsEditSave_Click);
            this.buttonRGChannelsEditSave.Enter += new System.EventHandler(this.buttonRGChannelsEditSave_Enter);
            // 
            // labelRGChannelsEditCHDisplay
            // 
            this.labelRGChannelsEditCHDisplay.AutoSize = true;
            this.labelRGChannelsEditCHDisplay.Location = new System.Drawing.Point(12, 71);
            this.labelRGChannelsEditCHDisplay.Name = "labelRGChannelsEditCHDisplay";
            this.labelRGChannelsEditCHDisplay.Size = new System.Drawing.Size(61, 15);
            this.labelRGChannelsEditCHDisplay.TabIndex = 3;
            this.labelRGChannelsEditCHDisplay.Text = "■ CH Disp";
            // 
            // labelRGChannelsName
            // 
            this.labelRGChannelsName.AutoSize = true;
            this.labelRGChannelsName.Location = new System.Drawing.Point(15, 215);
            this.labelRGChannelsName.Name = "labelRGChannelsName";
            this.labelRGChannelsName.Size = new System.Drawing.Size(69, 15);
            this.labelRGChannelsName.TabIndex = 13;
            this.labelRGChannelsName.Text = "■ CH Name";
            // 
            // labelRGChannelsEditRXFrequencyMHz
            // 
            this.labelRGChannelsEditRXFrequencyMHz.AutoSize = true;
            this.labelRGChannelsEditRXFrequencyMHz.Location = new System.Drawing.Point(318, 74);
            this.labelRGChannelsEditRXFrequencyMHz.Name = "labelRGChannelsEditRXFrequencyMHz";
            this.labelRGChannelsEditRXFrequencyMHz.Size = new System.Drawing.Size(31, 15);
            this.labelRGChannelsEditRXFrequencyMHz.TabIndex = 9;
            this.labelRGChannelsEditRXFrequencyMHz.Text = "MHz";
            // 
            // labelRGChannelsEditRXFrequency
            // 
            this.labelRGChannelsEditRXFrequency.AutoSize = true;
            this.labelRGChannelsEditRXFrequency.Location = new System.Drawing.Point(235, 49);
            this.labelRGChannelsEditRXFrequency.Name = "labelRGChannelsEditRXFrequency";
            this.labelRGChannelsEditRXFrequency.Size = new System.Drawing.Size(85, 15);
            this.labelRGChannelsEditRXFrequency.TabIndex = 7;
            this.labelRGChannelsEditRXFrequency.Text = "RX Frequency";
            // 
            // labelRGChannelsEditTXFrequencyMHz
            // 
            this.labelRGChannelsEditTXFrequencyMHz.AutoSize = true;
            this.labelRGChannelsEditTXFrequencyMHz.Location = new System.Drawing.Point(440, 74);
            this.labelRGChannelsEditTXFrequencyMHz.Name = "labelRGChannelsEditTXFrequencyMHz";
            this.labelRGChannelsEditTXFrequencyMHz.Size = new System.Drawing.Size(31, 15);
            this.labelRGChannelsEditTXFrequencyMHz.TabIndex = 12;
            this.labelRGChannelsEditTXFrequencyMHz.Text = "MHz";
            // 
            // labelRGChannelsEditTXFrequency
            // 
            this.labelRGChannelsEditTXFrequency.AutoSize = true;
            this.labelRGChannelsEditTXFrequency.Location = new System.Drawing.Point(355, 49);
            this.labelRGChannelsEditTXFrequency.Name = "labelRGChannelsEditTXFrequency";
            this.labelRGChannelsEditTXFrequency.Size = new System.Drawing.Size(84, 15);
            this.labelRGChannelsEditTXFrequency.TabIndex = 10;
            this.labelRGChannelsEditTXFrequency.Text = "TX Frequency";
            // 
            // buttonRGChannelsEditCancel
            // 
            this.buttonRGChannelsEditCancel.Location = new System.Drawing.Point(410, 265);
            this.buttonRGChannelsEditCancel.Name = "buttonRGChannelsEditCancel";
            this.buttonRGChannelsEditCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonRGChannelsEditCancel.TabIndex = 13;
            this.buttonRGChannelsEditCancel.Text = "CANCEL";
            this.buttonRGChannelsEditCancel.UseVisualStyleBackColor = true;
            this.buttonRGChannelsEditCancel.Click += new System.EventHandler(this.buttonRGChannelsEditCancel_Click);
            // 
            // checkBoxChGroup1
            // 
            this.checkBoxChGroup1.AutoSize = true;
            this.checkBoxChGroup1.Location = new System.Drawing.Point(157, 27);
            this.checkBoxChGroup1.Name = "checkBoxChGroup1";
            this.checkBoxChGroup1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxChGroup1.TabIndex = 1;
            this.checkBoxChGroup1.UseVisualStyleBackColor = true;
            this.checkBoxChGroup1.Enter += new System.EventHandler(this.checkBoxChGroup1_Enter);
            // 
            // checkBoxChGroup2
            // 
            this.checkBoxChGroup2.AutoSize = true;
            this.checkBoxChGroup2.Location = new System.Drawing.Point(257, 27);
            this.checkBoxChGroup2.Name = "checkBoxChGroup2";
            this.checkBoxChGroup2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxChGroup2.TabIndex = 2;
            this.checkBoxChGroup2.UseVisualStyleBackColor = true;
            this.checkBoxChGroup2.Enter += new System.EventHandler(this.checkBoxChGroup2_Enter);
            // 
            // checkBoxChGroup3
            // 
            this.checkBoxChGroup3.AutoSize = true;
            this.checkBoxChGroup3.Location = new System.Drawing.Point(357, 27);
            this.checkBoxChGroup3.Name = "checkBoxChGroup3";
            this.checkBoxChGroup3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxChGroup3.TabIndex = 3;
            this.checkBoxChGroup3.UseVisualStyleBackColor = true;
            this.checkBoxChGroup3.Enter += new System.EventHandler(this.checkBoxChGroup3_Enter);
            // 
            // labelRGChannelEditUsableCHGroup
            // 
            this.labelRGChannelEditUsableCHGroup.AutoSize = true;
            this.labelRGChannelEditUsableCHGroup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelRGChannelEditUsableCHGroup.Location = new System.Drawing.Point(12, 27);
            this.labelRGChannelEditUsableCHGroup.Name = "labelRGChannelEditUsableCHGroup";
            this.labelRGChannelEditUsableCHGroup.Size = new System.Drawing.Size(112, 15);
            this.labelRGChannelEditUsableCHGroup.TabIndex = 50;
            this.labelRGChannelEditUsableCHGroup.Text = "■ Usable CH Group";
            // 
            // labelRGChannelsTXPower
            // 
            this.labelRGChannelsTXPower.AutoSize = true;
            this.labelRGChannelsTXPower.Location = new System.Drawing.Point(15, 121);
            this.labelRGChannelsTXPower.Name = "labelRGChannelsTXPower";
            this.labelRGChannelsTXPower.Size = new System.Drawing.Size(72, 15);
            this.labelRGChannelsTXPower.TabIndex = 52;
            this.labelRGChannelsTXPower.Text = "■ TX Power";
            // 
            // labelRGChannelsTXPowerUp
            // 
            this.labelRGChannelsTXPowerUp.AutoSize = true;
            this.labelRGChannelsTXPowerUp.Location = new System.Drawing.Point(15, 167);
            this.labelRGChannelsTXPowerUp.Name = "labelRGChannelsTXPowerUp";
            this.labelRGChannelsTXPowerUp.Size = new System.Drawing.Size(91, 15);
            this.labelRGChannelsTXPowerUp.TabIndex = 53;
            this.labelRGChannelsTXPowerUp.Text = "■ TX Power-Up";
            // 
            // comboBoxRGChannelsEditTXPower
            // 
            this.comboBoxRGChannelsEditTXPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRGChannelsEditTXPower.FormattingEnabled = true;
            this.comboBoxRGChannelsEditTXPower.Location = new System.Drawing.Point(121, 118);
            this.comboBoxRGChannelsEditTXPower.Name = "comboBoxRGChannelsEditTXPower";
            this.comboBoxRGChannelsEditTXPower.Size = new System.Drawing.Size(96, 23);
            this.comboBoxRGChannelsEditTXPower.TabIndex = 9;
            this.comboBoxRGChannelsEditTXPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxRGChannelsEditTXPower_SelectedIndexChanged);
            this.comboBoxRGChannelsEditTXPower.Enter += new System.EventHandler(this.comboBoxRGChannelsEditTXPower_Enter);
            // 
            // comboBoxRGChannelsEditTXPowerUp
            // 
            this.comboBoxRGChannelsEditTXPowerUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRGChannelsEditTXPowerUp.FormattingEnabled = true;
            this.comboBoxRGChannelsEditTXPowerUp.Location = new System.Drawing.Point(121, 159);
            this.comboBoxRGChannelsEditTXPowerUp.Name = "comboBoxRGChannelsEditTXPowerUp";
            this.comboBoxRGChannelsEditTXPowerUp.Size = new System.Drawing.Size(96, 23);
            this.comboBoxRGChannelsEditTXPowerUp.TabIndex = 10;
            this.comboBoxRGChannelsEditTXPowerUp.Enter += new System.EventHandler(this.comboBoxRGChannelsEditTXPowerUp_Enter);
            // 
            // chNameTextBoxRGChannelEditCHName
            // 
            this.chNameTextBoxRGChannelEditCHName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.chNameTextBoxRGChannelEditCHName.Location = new System.Drawing.Point(122, 209);
            this.chNameTextBoxRGChannelEditCHName.MaxLength = 15;
            this.chNameTextBoxRGChannelEditCHName.Name = "chNameTextBoxRGChannelEditCHName";
            this.chNameTextBoxRGChannelEditCHName.Size = new System.Drawing.Size(190, 21);
            this.chNameTextBoxRGChannelEditCHName.TabIndex = 11;
            this.chNameTextBoxRGChannelEditCHName.Enter += new System.EventHandler(this.chNameTextBoxRGChannelEditCHName_Enter);
            // 
            // frequencyTextBoxRGChannelsEditTXFrequency
            // 
            this.frequencyTextBoxRGChannelsEditTXFrequency.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.frequencyTextBoxRGChannelsEditTXFrequency.Location = new System.Drawing.Point(355, 71);
            this.frequencyTextBoxRGChannelsEditTXFrequency.Mask = "000\\.000";
            this.frequencyTextBoxRGChannelsEditTXFrequency.Name = "frequencyTextBoxRGChannelsEditTXFrequency";
            this.frequencyTextBoxRGChannelsEditTXFrequency.Size = new System.Drawing.Size(79, 21);
            this.frequencyTextBoxRGChannelsEditTXFrequency.TabIndex = 8;
            this.frequencyTextBoxRGChannelsEditTXFrequency.Enter += new System.EventHandler(this.frequencyTextBoxRGChannelsEditTXFrequency_Enter);
            // 
            // frequencyTextBoxRGChannelsEditRXFrequency
            // 
            this.frequencyTextBoxRGChannelsEditRXFrequency.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.frequencyTextBoxRGChannelsEditRXFrequency.Location = new System.Drawing.Point(233, 71);
            this.frequencyTextBoxRGChannelsEditRXFrequency.Mask = "000\\.000";
            this.frequencyTextBoxRGChannelsEditRXFrequency.Name = "frequencyTextBoxRGChannelsEditRXFrequency";
            this.frequencyTextBoxRGChannelsEditRXFrequency.Size = new System.Drawing.Size(79, 21);
            this.frequencyTextBoxRGChannelsEditRXFrequency.TabIndex = 7;
            this.frequencyTextBoxRGChannelsEditRXFrequency.Enter += new System.EventHandler(this.frequencyTextBoxRGChannelsEditRXFrequency_Enter);
            // 
            // chDispTextBoxRGChannelsCHDisp3
            // 
            this.chDispTextBoxRGChannelsCHDisp3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.chDispTextBoxRGChannelsCHDisp3.Location = new System.Drawing.Point(177, 71);
            this.chDispTextBoxRGChannelsCHDisp3.MaxLength = 1;
            this.chDispTextBoxRGChannelsCHDisp3.Name = "chDispTextBoxRGChannelsCHDisp3";
            this.chDispTextBoxRGChannelsCHDisp3.Size = new System.Drawing.Size(22, 21);
            this.chDispTextBoxRGChannelsCHDisp3.TabIndex = 6;
            this.chDispTextBoxRGChannelsCHDisp3.Visible = false;
            this.chDispTextBoxRGChannelsCHDisp3.Enter += new System.EventHandler(this.chDispTextBoxRGChannelsCHDisp3_Enter);
            // 
            // chDispTextBoxRGChannelsCHDisp2
            // 
            this.chDispTextBoxRGChannelsCHDisp2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.chDispTextBoxRGChannelsCHDisp2.Location = new System.Drawing.Point(149, 71);
            this.chDispTextBoxRGChannelsCHDisp2.MaxLength = 1;
            this.chDispTextBoxRGChannelsCHDisp2.Name = "chDispTextBoxRGChannelsCHDisp2";
            this.chDispTextBoxRGChannelsCHDisp2.Size = new System.Drawing.Size(22, 21);
            this.chDispTextBoxRGChannelsCHDisp2.TabIndex = 5;
            this.chDispTextBoxRGChannelsCHDisp2.Enter += new System.EventHandler(this.chDispTextBoxRGChannelsCHDisp2_Enter);
            // 
            // chDispTextBoxRGChannelsCHDisp1
            // 
            this.chDispTextBoxRGChannelsCHDisp1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.chDispTextBoxRGChannelsCHDisp1.Location = new System.Drawing.Point(121, 71);
            this.chDispTextBoxRGChannelsCHDisp1.MaxLength = 1;
            this.chDispTextBoxRGChannelsCHDisp1.Name = "chDispTextBoxRGChannelsCHDisp1";
            this.chDispTextBoxRGChannelsCHDisp1.Size = new System.Drawing.Size(22, 21);
            this.chDispTextBoxRGChannelsCHDisp1.TabIndex = 4;
            this.chDispTextBoxRGChannelsCHDisp1.Enter += new System.EventHandler(this.chDispTextBoxRGChannelsCHDisp1_Enter);
            // 
            // FormUsableChannelsRGCHGroupEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 300);
            this.Controls.Add(this.chNameTextBoxRGChannelEditCHName);
            this.Controls.Add(this.frequencyTextBoxRGChannelsEditTXFrequency);
            this.Controls.Add(this.frequencyTextBoxRGChannelsEditRXFrequency);
            this.Controls.Add(this.chDispTextBoxRGChannelsCHDisp3);
            this.Controls.Add(this.chDispTextBoxRGChannelsCHDisp2);
            this.Controls.Add(this.chDispTextBoxRGChannelsCHDisp1);
            this.Controls.Add(this.comboBoxRGChannelsEditTXPowerUp);
            this.Controls.Add(this.comboBoxRGChannelsEditTXPower);
            this.Controls.Add(this.labelRGChannelsTXPowerUp);
            this.Controls.Add(this.labelRGChannelsTXPower);
            this.Controls.Add(this.labelRGChannelEditUsableCHGroup);
            this.Controls.Add(this.checkBoxChGroup3);
            this.Controls.Add(this.checkBoxChGroup2);
            this.Controls.Add(this.checkBoxChGroup1);
            this.Controls.Add(this.buttonRGChannelsEditCancel);
            this.Controls.Add(this.labelRGChannelsEditTXFrequency);
            this.Controls.Add(this.labelRGChannelsEditTXFrequencyMHz);
            this.Controls.Add(this.labelRGChannelsEditRXFrequency);
            this.Controls.Add(this.labelRGChannelsEditRXFrequencyMHz);
            this.Controls.Add(this.labelRGChannelsName);
            this.Controls.Add(this.labelRGChannelsEditCHDisplay);
            this.Controls.Add(this.buttonRGChannelsEditSave);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormUsableChannelsRGCHGroupEdit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonRGChannelsEditSave;
        private System.Windows.Forms.Label labelRGChannelsEditCHDisplay;
        private System.Windows.Forms.Label labelRGChannelsName;
        private System.Windows.Forms.Label labelRGChannelsEditRXFrequencyMHz;
        private System.Windows.Forms.Label labelRGChannelsEditRXFrequency;
        private System.Windows.Forms.Label labelRGChannelsEditTXFrequencyMHz;
        private System.Windows.Forms.Label labelRGChannelsEditTXFrequency;
        private System.Windows.Forms.Button buttonRGChannelsEditCancel;
        private System.Windows.Forms.CheckBox checkBoxChGroup1;
        private System.Windows.Forms.CheckBox checkBoxChGroup2;
        private System.Windows.Forms.CheckBox checkBoxChGroup3;
        private System.Windows.Forms.Label labelRGChannelEditUsableCHGroup;
        private System.Windows.Forms.Label labelRGChannelsTXPower;
        private System.Windows.Forms.Label labelRGChannelsTXPowerUp;
        private System.Windows.Forms.ComboBox comboBoxRGChannelsEditTXPower;
        private System.Windows.Forms.ComboBox comboBoxRGChannelsEditTXPowerUp;
        private CHDispTextBox chDispTextBoxRGChannelsCHDisp1;
        private CHDispTextBox chDispTextBoxRGChannelsCHDisp2;
        private CHDispTextBox chDispTextBoxRGChannelsCHDisp3;
        private FrequencyTextBox frequencyTextBoxRGChannelsEditRXFrequency;
        private FrequencyTextBox frequencyTextBoxRGChannelsEditTXFrequency;
        private CHNameTextBox chNameTextBoxRGChannelEditCHName;
    }
}
