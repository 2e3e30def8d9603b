/*
 * Asks for confirmation before the MMSI is registered and then drives the registration through
 * callbacks. Yes opens a hidden FormReadFromRadio that reads the MMSI data into the shared data
 * manager and then calls afterCommunication. That method compares the registration and
 * unregistration counts. Equal counts hand afterWriteMMSI to the Register delegate given at
 * construction; unequal counts switch the dialog to a notice with only Ok. afterWriteMMSI stores
 * the write outcome in WriteResult and rebuilds the dialog as a success or error message, and
 * DoWrite records that the delegate was invoked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// Programを行う前に表示するフォーム。
    /// MMSIの登録はいいかどうかのYesNoが表示される
    /// </summary>
    public class FormRegisterMMSI : Form
    {
        /// <summary>
        /// Performs the actual write and reports back through afterWriteMMSI. It is null when the
        /// parameterless constructor is used, and then registerMMSI does nothing.
        /// </summary>
        private FormProgramToRadio.Register _register;
        /// <summary>
        /// Holds the result passed to afterWriteMMSI; it stays false until that callback runs.
        /// </summary>
        public bool WriteResult;
        /// <summary>
        /// Becomes true only after the Register delegate has been called, so it stays false after
        /// No, a cancelled registration, a failed Init or a null delegate.
        /// </summary>
        public bool DoWrite;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBoxRegisterMMSIWarning;
        private System.Windows.Forms.Label labelRegisterMMSIMessage1;
        private System.Windows.Forms.Label labelRegisterMMSIMessage2;
        private System.Windows.Forms.Button buttonRegisterMMSIYes;
        private System.Windows.Forms.Button buttonRegisterMMSINo;
        private System.Windows.Forms.Button buttonRegisterMMSIOk;

        public FormRegisterMMSI()
        {
            this.InitializeComponent();

            this.pictureBoxRegisterMMSIWarning.Image = SystemIcons.Warning.ToBitmap();
            this.labelRegisterMMSIMessage1.Text = YCE12Resources.Dialog05_02_01;
            this.labelRegisterMMSIMessage2.Text = YCE12Resources.Dialog05_02_02;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the icon and label texts are set before the
        /// delegate is stored.
        /// </summary>
        public FormRegisterMMSI(FormProgramToRadio.Register register)
            : this()
        {
            this._register = register;
        }

        private void buttonRegisterMMSIYes_Click(object sender, EventArgs e)
        {
            
            FormReadFromRadio fm;

            // afterCommunication is the completion callback, and it later reads the counts from
            // the same data manager this read fills.
            fm = new FormReadFromRadio(YCE12Utility.ReadMode.MMSI, afterCommunication, YCE12Utility.GetDataManager());
            // When Init fails, only a message box appears and this dialog keeps its Yes and No
            // buttons, so the user can try again.
            if (fm.Init(false))
            {
                // The read is started on the hidden form, and ShowDialog then blocks until that
                // form closes.
                fm.Visible = false;
                fm.readFromRadio();
                fm.ShowDialog();
            }
            else
            {
                MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionRegisterMMSI, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            

            
        }

        private void buttonRegisterMMSINo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonRegisterMMSIOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }


       

        private void afterCommunication()
        {
            int Register;
            int UnRegister;

            DataManager DataManager = YCE12Utility.GetDataManager();
            Register = (int)DataManager.GetData(DataManager.DataManagerID.UserMMSIRegistrationCount);
            UnRegister = (int)DataManager.GetData(DataManager.DataManagerID.UserMMSIUnregistrationCount);


            // An unset count reads as 0xFF and is taken as 0.
            if (UnRegister == 255)
            {
                UnRegister = 0;
            }
            // Example: Register 3 and UnRegister 3 go on to register; Register 2 with an unset
            // UnRegister (255, taken as 0) cancels.
            if (Register == UnRegister)
            {
                this.registerMMSI();
            }
            else
            {
                cancelregisterMMSI();
            }
        }

        private void registerMMSI()
        {

            if (this._register != null)
            {
                this._register(this.afterWriteMMSI);
                // Set after the delegate call returns, so it is set even when the write reports
                // failure.
                this.DoWrite = true;
            }
        }

        private void cancelregisterMMSI()
        {
            // Leaves the dialog in its final state: only Ok remains, and Ok just closes the form.
            this.labelRegisterMMSIMessage1.Text = YCE12Resources.Dialog05_02_04;
            this.labelRegisterMMSIMessage2.Visible = false;
            this.buttonRegisterMMSIYes.Visible = false;
            this.buttonRegisterMMSINo.Visible = false;
            this.buttonRegisterMMSIOk.Visible = true;
        }

        private void afterWriteMMSI(bool result, string message)
        {
            this.WriteResult = result;
            if (result)
            {
                this.labelRegisterMMSIMessage1.Text = YCE12Resources.Dialog05_02_03;

                // Because the label auto-sizes, its Width already fits the new text. With the
                // designer positions, Y is (31 + 65) / 2 = 48, midway between the two message
                // rows.
                int X = (this.Width - labelRegisterMMSIMessage1.Width) / 2 ;
                int Y = (this.labelRegisterMMSIMessage1.Location.Y + this.labelRegisterMMSIMessage2.Location.Y) / 2;
                this.labelRegisterMMSIMessage1.Location = new Point(X - 6, Y);

                this.pictureBoxRegisterMMSIWarning.Visible = false;
            }
            else
            {
                // An empty or null failure message falls back to the generic Dialog01_22 text.
                if (string.IsNullOrEmpty(message))
                {
                    message = YCE12Resources.Dialog01_22;
                }
                this.labelRegisterMMSIMessage1.Text = message;
                this.pictureBoxRegisterMMSIWarning.Image = SystemIcons.Error.ToBitmap();
            }
            // Both outcomes end with only Ok visible, so the write can't be started twice from
            // this dialog.
            this.labelRegisterMMSIMessage2.Visible = false;
            this.buttonRegisterMMSIYes.Visible = false;
            this.buttonRegisterMMSINo.Visible = false;
            this.buttonRegisterMMSIOk.Visible = true;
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
            this.pictureBoxRegisterMMSIWarning = new System.Windows.Forms.PictureBox();
            this.labelRegisterMMSIMessage1 = new System.Windows.Forms.Label();
            this.labelRegisterMMSIMessage2 = new System.Windows.Forms.Label();
            this.buttonRegisterMMSIYes = new System.Windows.Forms.Button();
            this.buttonRegisterMMSINo = new System.Windows.Forms.Button();
            this.buttonRegisterMMSIOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRegisterMMSIWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxRegisterMMSIWarning
            // 
            this.pictureBoxRegisterMMSIWarning.Location = new System.Drawing.Point(15, 21);
            this.pictureBoxRegisterMMSIWarning.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxRegisterMMSIWarning.Name = "pictureBoxRegisterMMSIWarning";
            this.pictureBoxRegisterMMSIWarning.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxRegisterMMSIWarning.TabIndex = 0;
            this.pictureBoxRegisterMMSIWarning.TabStop = false;
            // 
            // labelRegisterMMSIMessage1
            // 
            this.labelRegisterMMSIMessage1.AutoSize = true;
            this.labelRegisterMMSIMessage1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelRegisterMMSIMessage1.Location = new System.Drawing.Point(59, 31);
            this.labelRegisterMMSIMessage1.Name = "labelRegisterMMSIMessage1";
            this.labelRegisterMMSIMessage1.Size = new System.Drawing.Size(0, 16);
            this.labelRegisterMMSIMessage1.TabIndex = 0;
            // 
            // labelRegisterMMSIMessage2
            // 
            this.labelRegisterMMSIMessage2.AutoSize = true;
            this.labelRegisterMMSIMessage2.ForeColor = System.Drawing.Color.Red;
            this.labelRegisterMMSIMessage2.Location = new System.Drawing.Point(19, 65);
            this.labelRegisterMMSIMessage2.Name = "labelRegisterMMSIMessage2";
            this.labelRegisterMMSIMessage2.Size = new System.Drawing.Size(0, 16);
            this.labelRegisterMMSIMessage2.TabIndex = 1;
            // 
            // buttonRegisterMMSIYes
            // 
            this.buttonRegisterMMSIYes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonRegisterMMSIYes.Location = new System.Drawing.Point(73, 113);
            this.buttonRegisterMMSIYes.Name = "buttonRegisterMMSIYes";
            this.buttonRegisterMMSIYes.Size = new System.Drawing.Size(75, 23);
            this.buttonRegisterMMSIYes.TabIndex = 2;
            this.buttonRegisterMMSIYes.Text = "Yes";
            this.buttonRegisterMMSIYes.UseVisualStyleBackColor = true;
            this.buttonRegisterMMSIYes.Click += new System.EventHandler(this.buttonRegisterMMSIYes_Click);
            // 
            // buttonRegisterMMSINo
            // 
            this.buttonRegisterMMSINo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonRegisterMMSINo.Location = new System.Drawing.Point(193, 113);
            this.buttonRegisterMMSINo.Name = "buttonRegisterMMSINo";
            this.buttonRegisterMMSINo.Size = new System.Drawing.Size(75, 23);
            this.buttonRegisterMMSINo.TabIndex = 3;
            this.buttonRegisterMMSINo.Text = "No";
            this.buttonRegisterMMSINo.UseVisualStyleBackColor = true;
            this.buttonRegisterMMSINo.Click += new System.EventHandler(this.buttonRegisterMMSINo_Click);
            // 
            // buttonRegisterMMSIOk
            // 
            this.buttonRegisterMMSIOk.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonRegisterMMSIOk.Location = new System.Drawing.Point(132, 113);
            this.buttonRegisterMMSIOk.Name = "buttonRegisterMMSIOk";
            this.buttonRegisterMMSIOk.Size = new System.Drawing.Size(75, 23);
            this.buttonRegisterMMSIOk.TabIndex = 4;
            this.buttonRegisterMMSIOk.Text = "Ok";
            this.buttonRegisterMMSIOk.UseVisualStyleBackColor = true;
            this.buttonRegisterMMSIOk.Visible = false;
            this.buttonRegisterMMSIOk.Click += new System.EventHandler(this.buttonRegisterMMSIOk_Click);
            // 
            // FormRegisterMMSI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 151);
            this.Controls.Add(this.buttonRegisterMMSIOk);
            this.Controls.Add(this.buttonRegisterMMSINo);
            this.Controls.Add(this.buttonRegisterMMSIYes);
            this.Controls.Add(this.labelRegisterMMSIMessage2);
            this.Controls.Add(this.labelRegisterMMSIMessage1);
            this.Controls.Add(this.pictureBoxRegisterMMSIWarning);
            this.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegisterMMSI";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRegisterMMSIWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
