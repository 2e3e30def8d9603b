/*
 * Shown before programming the radio, this dialog asks whether to register the ATIS code. Yes
 * reads the registration state from the radio through FormReadFromRadio, which calls
 * afterCommunication when done. If the registration and unregistration counts match, the caller's
 * Register delegate runs with afterWriteATISCode as its completion callback. If they differ, the
 * dialog switches to a message with only an Ok button. After the dialog closes, the caller can
 * read WriteResult and DoWrite.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// Programを行う前に表示するフォーム。
    /// ATISCodeの登録はいいかどうかのYesNoが表示される 
    /// </summary>
    public class FormRegisterATISCode : Form
    {
        /// <summary>
        /// Caller-supplied write routine; with the parameterless constructor it stays null and
        /// registerATISCode does nothing.
        /// </summary>
        private FormProgramToRadio.Register _register;
        /// <summary>
        /// Set from the result passed to afterWriteATISCode, while DoWrite becomes true once the
        /// write delegate has been invoked.
        /// </summary>
        public bool WriteResult;
        public bool DoWrite;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBoxRegisterATISCodeWarning;
        private System.Windows.Forms.Label labelRegisterATISCodeMessage1;
        private System.Windows.Forms.Label labelRegisterATISCodeMessage2;
        private System.Windows.Forms.Button buttonRegisterATISCodeYes;
        private System.Windows.Forms.Button buttonRegisterATISCodeNo;
        private System.Windows.Forms.Button buttonRegisterATISCodeOk;

        public FormRegisterATISCode()
        {
            this.InitializeComponent();

            this.pictureBoxRegisterATISCodeWarning.Image = SystemIcons.Warning.ToBitmap();
            this.labelRegisterATISCodeMessage1.Text = YCE12Resources.Dialog06_02_01;
            this.labelRegisterATISCodeMessage2.Text = YCE12Resources.Dialog06_02_02;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls and texts exist before the
        /// delegate is stored.
        /// </summary>
        public FormRegisterATISCode(FormProgramToRadio.Register register)
            : this()
        {
            this._register = register;
        }

        private void buttonRegisterATISCodeYes_Click(object sender, EventArgs e)
        {
            
            FormReadFromRadio fm;

            // afterCommunication is handed over as the callback that runs once the radio read
            // completes.
            fm = new FormReadFromRadio(YCE12Utility.ReadMode.ATISCode, afterCommunication, YCE12Utility.GetDataManager());
            // When Init(false) fails, an error dialog is shown and no read is attempted.
            if (fm.Init(false))
            {
                fm.Visible = false;
                // The read is started here while the form is hidden, and ShowDialog then blocks
                // until the read form closes.
                fm.readFromRadio();
                fm.ShowDialog();   //openするとTRflagのみ変更されて通信はされない。通信時に再読込がじっこうされていた
            }
            else
            {
                MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionATISCodeClear, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            

            
        }

        private void buttonRegisterATISCodeNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonRegisterATISCodeOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }


       

        private void afterCommunication()
        {
            int Register;
            int UnRegister;
            string ATISCode;

            DataManager DataManager = YCE12Utility.GetDataManager();
            // The counts come from DataManager, which the radio read has just filled.
            Register = (int)DataManager.GetData(DataManager.DataManagerID.ATISCodeRegistrationCount);
            UnRegister = (int)DataManager.GetData(DataManager.DataManagerID.ATISCodeUnregistrationCount);
            ATISCode = (string)DataManager.GetData(DataManager.DataManagerID.ATISCode);


            // ##レジの無線機が0xFFと返してからの修正 2012.07.11（０に戻す）
            if (UnRegister == 255)
            {
                // A value of 255 is treated as zero; for example, Register 0 with UnRegister 255
                // compares as 0 == 0 and registration proceeds.
                UnRegister = 0;
            }
            // Equal counts lead to the write, and any difference shows the cancel message instead.
            if (Register == UnRegister)
            {
                this.registerATISCode();
            }
            else
            {
                cancelregisterATISCode();
            }
        }

        private void registerATISCode()
        {

            if (this._register != null)
            {
                // DoWrite is set only after the delegate call returns.
                this._register(this.afterWriteATISCode);
                this.DoWrite = true;
            }
        }

        private void cancelregisterATISCode()
        {
            // Changes to the Ok-only layout with an explanatory message and no write.
            this.labelRegisterATISCodeMessage1.Text = YCE12Resources.Dialog06_02_04;
            this.labelRegisterATISCodeMessage2.Visible = false;
            this.buttonRegisterATISCodeYes.Visible = false;
            this.buttonRegisterATISCodeNo.Visible = false;
            this.buttonRegisterATISCodeOk.Visible = true;
        }

        private void afterWriteATISCode(bool result, string message)
        {
            this.WriteResult = result;
            if (result)
            {
                this.labelRegisterATISCodeMessage1.Text = YCE12Resources.Dialog06_02_03;

                //↓この2行はatisコードが登録失敗と表示されたとき「登録成功」の表示が無理やり改行されていたのを修正。5/17
                int X = (this.Width - labelRegisterATISCodeMessage1.Width) / 2 ;
                // Since the second label is hidden below, the message is moved to the midpoint of
                // the two label rows; with the designer positions, that is (31 + 65) / 2 = 48.
                int Y = (this.labelRegisterATISCodeMessage1.Location.Y + this.labelRegisterATISCodeMessage2.Location.Y) / 2;
                this.labelRegisterATISCodeMessage1.Location = new Point(X - 6, Y);

                this.pictureBoxRegisterATISCodeWarning.Visible = false;
            }
            else
            {
                // An empty failure message falls back to a default resource text.
                if (string.IsNullOrEmpty(message))
                {
                    message = YCE12Resources.Dialog01_22;
                }
                this.labelRegisterATISCodeMessage1.Text = message;
                this.pictureBoxRegisterATISCodeWarning.Image = SystemIcons.Error.ToBitmap();
            }
            // Both outcomes end in the Ok-only layout, and Ok just closes the dialog.
            this.labelRegisterATISCodeMessage2.Visible = false;
            this.buttonRegisterATISCodeYes.Visible = false;
            this.buttonRegisterATISCodeNo.Visible = false;
            this.buttonRegisterATISCodeOk.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegisterATISCode));
            this.pictureBoxRegisterATISCodeWarning = new System.Windows.Forms.PictureBox();
            this.labelRegisterATISCodeMessage1 = new System.Windows.Forms.Label();
            this.labelRegisterATISCodeMessage2 = new System.Windows.Forms.Label();
            this.buttonRegisterATISCodeYes = new System.Windows.Forms.Button();
            this.buttonRegisterATISCodeNo = new System.Windows.Forms.Button();
            this.buttonRegisterATISCodeOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRegisterATISCodeWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxRegisterATISCodeWarning
            // 
            this.pictureBoxRegisterATISCodeWarning.Location = new System.Drawing.Point(15, 21);
            this.pictureBoxRegisterATISCodeWarning.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxRegisterATISCodeWarning.Name = "pictureBoxRegisterATISCodeWarning";
            this.pictureBoxRegisterATISCodeWarning.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxRegisterATISCodeWarning.TabIndex = 0;
            this.pictureBoxRegisterATISCodeWarning.TabStop = false;
            // 
            // labelRegisterATISCodeMessage1
            // 
            this.labelRegisterATISCodeMessage1.AutoSize = true;
            this.labelRegisterATISCodeMessage1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelRegisterATISCodeMessage1.Location = new System.Drawing.Point(59, 31);
            this.labelRegisterATISCodeMessage1.Name = "labelRegisterATISCodeMessage1";
            this.labelRegisterATISCodeMessage1.Size = new System.Drawing.Size(0, 16);
            this.labelRegisterATISCodeMessage1.TabIndex = 0;
            // 
            // labelRegisterATISCodeMessage2
            // 
            this.labelRegisterATISCodeMessage2.AutoSize = true;
            this.labelRegisterATISCodeMessage2.ForeColor = System.Drawing.Color.Red;
            this.labelRegisterATISCodeMessage2.Location = new System.Drawing.Point(19, 65);
            this.labelRegisterATISCodeMessage2.Name = "labelRegisterATISCodeMessage2";
            this.labelRegisterATISCodeMessage2.Size = new System.Drawing.Size(0, 16);
            this.labelRegisterATISCodeMessage2.TabIndex = 1;
            // 
            // buttonRegisterATISCodeYes
            // 
            this.buttonRegisterATISCodeYes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonRegisterATISCodeYes.Location = new System.Drawing.Point(73, 113);
            this.buttonRegisterATISCodeYes.Name = "buttonRegisterATISCodeYes";
            this.buttonRegisterATISCodeYes.Size = new System.Drawing.Size(75, 23);
            this.buttonRegisterATISCodeYes.TabIndex = 2;
            this.buttonRegisterATISCodeYes.Text = "Yes";
            this.buttonRegisterATISCodeYes.UseVisualStyleBackColor = true;
            this.buttonRegisterATISCodeYes.Click += new System.EventHandler(this.buttonRegisterATISCodeYes_Click);
            // 
            // buttonRegisterATISCodeNo
            // 
            this.buttonRegisterATISCodeNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonRegisterATISCodeNo.Location = new System.Drawing.Point(193, 113);
            this.buttonRegisterATISCodeNo.Name = "buttonRegisterATISCodeNo";
            this.buttonRegisterATISCodeNo.Size = new System.Drawing.Size(75, 23);
            this.buttonRegisterATISCodeNo.TabIndex = 3;
            this.buttonRegisterATISCodeNo.Text = "No";
            this.buttonRegisterATISCodeNo.UseVisualStyleBackColor = true;
            this.buttonRegisterATISCodeNo.Click += new System.EventHandler(this.buttonRegisterATISCodeNo_Click);
            // 
            // buttonRegisterATISCodeOk
            // 
            this.buttonRegisterATISCodeOk.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonRegisterATISCodeOk.Location = new System.Drawing.Point(132, 113);
            this.buttonRegisterATISCodeOk.Name = "buttonRegisterATISCodeOk";
            this.buttonRegisterATISCodeOk.Size = new System.Drawing.Size(75, 23);
            this.buttonRegisterATISCodeOk.TabIndex = 4;
            this.buttonRegisterATISCodeOk.Text = "Ok";
            this.buttonRegisterATISCodeOk.UseVisualStyleBackColor = true;
            this.buttonRegisterATISCodeOk.Visible = false;
            this.buttonRegisterATISCodeOk.Click += new System.EventHandler(this.buttonRegisterATISCodeOk_Click);
            // 
            // FormRegisterATISCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 151);
            this.Controls.Add(this.buttonRegisterATISCodeOk);
            this.Controls.Add(this.buttonRegisterATISCodeNo);
            this.Controls.Add(this.buttonRegisterATISCodeYes);
            this.Controls.Add(this.labelRegisterATISCodeMessage2);
            this.Controls.Add(this.labelRegisterATISCodeMessage1);
            this.Controls.Add(this.pictureBoxRegisterATISCodeWarning);
            this.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegisterATISCode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRegisterATISCodeWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
