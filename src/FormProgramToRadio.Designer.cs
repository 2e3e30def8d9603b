namespace TALDATIA
{
    partial class FormProgramToRadio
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProgramToRadio));
            this.labelProgramToRadio = new System.Windows.Forms.Label();
            this.progressBarProgramToRadio = new System.Windows.Forms.ProgressBar();
            this.buttonProgramToRadioStart = new System.Windows.Forms.Button();
            this.buttonProgramToRadioCancel = new System.Windows.Forms.Button();
            this.backgroundWorkerProgramToRadio = new System.ComponentModel.BackgroundWorker();
            this.pictureBoxProgramPC = new System.Windows.Forms.PictureBox();
            this.pictureBoxProgramRadio = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgramPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgramRadio)).BeginInit();
            this.SuspendLayout();
            // 
            // labelProgramToRadio
            // 
            this.labelProgramToRadio.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelProgramToRadio.Location = new System.Drawing.Point(58, 0);
            this.labelProgramToRadio.Name = "labelProgramToRadio";
            this.labelProgramToRadio.Size = new System.Drawing.Size(336, 100);
            this.labelProgramToRadio.TabIndex = 0;
            this.labelProgramToRadio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBarProgramToRadio
            // 
            this.progressBarProgramToRadio.Location = new System.Drawing.Point(147, 125);
            this.progressBarProgramToRadio.Name = "progressBarProgramToRadio";
            this.progressBarProgramToRadio.Size = new System.Drawing.Size(100, 23);
            this.progressBarProgramToRadio.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarProgramToRadio.TabIndex = 1;
            // 
            // buttonProgramToRadioStart
            // 
            this.buttonProgramToRadioStart.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonProgramToRadioStart.Location = new System.Drawing.Point(71, 220);
            this.buttonProgramToRadioStart.Name = "buttonProgramToRadioStart";
            this.buttonProgramToRadioStart.Size = new System.Drawing.Size(100, 30);
            this.buttonProgramToRadioStart.TabIndex = 2;
            this.buttonProgramToRadioStart.Text = "Start";
            this.buttonProgramToRadioStart.UseVisualStyleBackColor = true;
            this.buttonProgramToRadioStart.Click += new System.EventHandler(this.buttonProgramToRadioStart_Click);
            // 
            // buttonProgramToRadioCancel
            // 
            this.buttonProgramToRadioCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonProgramToRadioCancel.Location = new System.Drawing.Point(223, 220);
            this.buttonProgramToRadioCancel.Name = "buttonProgramToRadioCancel";
            this.buttonProgramToRadioCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonProgramToRadioCancel.TabIndex = 3;
            this.buttonProgramToRadioCancel.Text = "Cancel";
            this.buttonProgramToRadioCancel.UseVisualStyleBackColor = true;
            this.buttonProgramToRadioCancel.Click += new System.EventHandler(this.buttonProgramToRadioCancel_Click);
            // 
            // backgroundWorkerProgramToRadio
            // 
            this.backgroundWorkerProgramToRadio.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerProgramToRadio_DoWork);
            this.backgroundWorkerProgramToRadio.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerProgramToRadio_ProgressChanged);
            this.backgroundWorkerProgramToRadio.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerProgramToRadio_RunWorkerCompleted);
            // 
            // pictureBoxProgramPC
            // 
            this.pictureBoxProgramPC.Location = new System.Drawing.Point(12, 77);
            this.pictureBoxProgramPC.Name = "pictureBoxProgramPC";
            this.pictureBoxProgramPC.Size = new System.Drawing.Size(129, 137);
            this.pictureBoxProgramPC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxProgramPC.TabIndex = 7;
            this.pictureBoxProgramPC.TabStop = false;
            // 
            // pictureBoxProgramRadio
            // 
            this.pictureBoxProgramRadio.Location = new System.Drawing.Point(253, 77);
            this.pictureBoxProgramRadio.Name = "pictureBoxProgramRadio";
            this.pictureBoxProgramRadio.Size = new System.Drawing.Size(105, 125);
            this.pictureBoxProgramRadio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxProgramRadio.TabIndex = 6;
            this.pictureBoxProgramRadio.TabStop = false;
            // 
            // FormProgramToRadio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 272);
            this.Controls.Add(this.pictureBoxProgramPC);
            this.Controls.Add(this.pictureBoxProgramRadio);
            this.Controls.Add(this.buttonProgramToRadioCancel);
            this.Controls.Add(this.buttonProgramToRadioStart);
            this.Controls.Add(this.progressBarProgramToRadio);
            this.Controls.Add(this.labelProgramToRadio);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgramToRadio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProgramToRadio_FormClosing);
            this.Load += new System.EventHandler(this.FormProgramToRadio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgramPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgramRadio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelProgramToRadio;
        private System.Windows.Forms.ProgressBar progressBarProgramToRadio;
        private System.Windows.Forms.Button buttonProgramToRadioStart;
        private System.Windows.Forms.Button buttonProgramToRadioCancel;
        private System.ComponentModel.BackgroundWorker backgroundWorkerProgramToRadio;
        private System.Windows.Forms.PictureBox pictureBoxProgramPC;
        private System.Windows.Forms.PictureBox pictureBoxProgramRadio;
    }
}
