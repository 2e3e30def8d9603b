/*
 * Shows a borderless panel with two buttons: one erases the logger data and one downloads it to a
 * file. Each button first asks for Yes/No confirmation. Erase hands off to LogErase. Transfer
 * opens the serial link through FormLoggerDataTransfer.Init, asks for a target file, and then runs
 * that form as a modal progress dialog. When the dialog reports OK, the folder of the saved file
 * is stored in the registry and offered as the starting folder next time. Moving focus onto either
 * button shows a matching status-bar message, and the IFormBase members let the host validate and
 * activate the panel.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Security.Permissions;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>ロガーデータ画面 
    /// </summary>
    public class FormGPSLogData : Form, IFormBase
    {
        /// <summary>コンテナ
        /// </summary>
        IContainer components;

        /// <summary>ロガーデータ消去ラベル
        /// </summary>
        Label labelGPSLogDataLoggerDataErase;

        /// <summary>ロガーデータ転送ラベル
        /// </summary>
        Label labelGPSLogDataLoggerDataTransfer;

        /// <summary>ロガーデータ消去ボタン
        /// </summary>
        Button buttonGPSLogDataLoggerDataErase;

        /// <summary>ロガーデータ転送ボタン
        /// </summary>
        Button buttonGPSLogDataLoggerDataTransfer;

        /// <summary>コンストラクタ
        /// </summary>
        public FormGPSLogData()
        {
            InitializeComponent();
        }

        /// <summary>ロガーデータ消去ボタンクリック
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void buttonGPSLogDataLoggerDataErase_Click(object sender, EventArgs e)
        {
            // 確認ダイアログ
            DialogResult result = MessageBox.Show(
                YCE12Resources.Dialog02_01
                , YCE12Resources.CaptionLoggerDataErase
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Warning
                );
            // Any answer other than Yes leaves the logger untouched.
            if (result != DialogResult.Yes)
            {
                return;
            }

            // LogErase is built with a null argument, and Start receives this form.
            LogErase obj = new LogErase(null);
            obj.Start(this);
        }

        /// <summary>ロガーデータ転送ボタンクリック
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void buttonGPSLogDataLoggerDataTransfer_Click(object sender, EventArgs e)
        {
            // 確認ダイアログ
            DialogResult result = MessageBox.Show(
                YCE12Resources.Dialog02_02
                , YCE12Resources.CaptionLoggerDataTransfer
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Warning
                );
            if (result != DialogResult.Yes)
            {
                return;
            }
            
            // The progress dialog is created and initialised before the save prompt, so a port
            // that cannot be opened is reported before the user picks a file.
            FormLoggerDataTransfer baseForm = new FormLoggerDataTransfer();
            // 初期化
            if (!baseForm.Init())
            {
                // SerialPortのオープン失敗
                MessageBox.Show(
                     YCE12Resources.Dialog01_14
                     , YCE12Resources.CaptionLoggerDataDownload
                     , MessageBoxButtons.OK
                     , MessageBoxIcon.Warning
                     );
                // End and Dispose still run on this path because Init has already created the
                // SerialManager that End closes.
                baseForm.End();
                baseForm.Dispose();
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The filter only guides the choice. The transfer form writes KML when the chosen name
            // ends in .kml (any case) and NMEA for every other extension.
            saveFileDialog.Filter = "NMEA data|*.nmea|KML data|*.kml|All files|*.*";

            // A null or empty stored folder falls back to the folder of the running executable.
            string initialDir = (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.SavePathLoggerData);
            if (string.IsNullOrEmpty(initialDir))
            {
                initialDir = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }
            saveFileDialog.InitialDirectory = initialDir;

            // 保存ダイアログ
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // This must be set before ShowDialog, because the dialog's Load starts the worker
                // that reads the path.
                baseForm.OutputFilePath = saveFileDialog.FileName;
                // 進捗ダイアログ表示
                if (baseForm.ShowDialog(this) == DialogResult.OK)
                {
                    // 保存フォルダを記録
                    string newDir = Path.GetDirectoryName(saveFileDialog.FileName);
                    // The folder is stored only after a successful download, so a cancelled or
                    // failed one keeps the previous starting folder.
                    YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.SavePathLoggerData, newDir);
                }
            }
            // This cleanup runs whether the save prompt was cancelled or the download finished,
            // and End closes the serial link that Init opened.
            saveFileDialog.Dispose();
            baseForm.End();
            baseForm.Dispose();
        }

        /// <summary>項目チェック処理
        /// </summary>
        /// <param name="errMessage">エラーメッセージ</param>
        /// <returns>確認結果(true:OK false:NG)</returns>
        public bool CheckData(out string errMessage)
        {
            // There is nothing to validate, so the check always passes with a null message.
            errMessage = null;
            return true;
        }

        /// <summary>アクティブ画面処理
        /// </summary>
        public void ActivateForm()
        {
            // Focusing the erase button normally raises its Enter handler, so the status bar shows
            // the erase hint on activation.
            buttonGPSLogDataLoggerDataErase.Focus();
        }

        /// <summary>ロガーデータ消去ボタンフォーカス移動時ステータス表示
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void buttonGPSLogDataLoggerDataErase_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status09);
        }

        /// <summary>ロガーデータ転送ボタンフォーカス移動時ステータス表示
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void buttonGPSLogDataLoggerDataTransfer_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status10);
        }

        /// <summary>画面廃棄
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, and then the base
            // form cleans up its own handles.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelGPSLogDataLoggerDataErase = new System.Windows.Forms.Label();
            this.labelGPSLogDataLoggerDataTransfer = new System.Windows.Forms.Label();
            this.buttonGPSLogDataLoggerDataErase = new System.Windows.Forms.Button();
            this.buttonGPSLogDataLoggerDataTransfer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelGPSLogDataLoggerDataErase
            // 
            this.labelGPSLogDataLoggerDataErase.AutoSize = true;
            this.labelGPSLogDataLoggerDataErase.Location = new System.Drawing.Point(15, 14);
            this.labelGPSLogDataLoggerDataErase.Name = "labelGPSLogDataLoggerDataErase";
            this.labelGPSLogDataLoggerDataErase.Size = new System.Drawing.Size(122, 15);
            this.labelGPSLogDataLoggerDataErase.TabIndex = 0;
            this.labelGPSLogDataLoggerDataErase.Text = "■ Logger Data Erase";
            this.labelGPSLogDataLoggerDataErase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGPSLogDataLoggerDataTransfer
            // 
            this.labelGPSLogDataLoggerDataTransfer.AutoSize = true;
            this.labelGPSLogDataLoggerDataTransfer.Location = new System.Drawing.Point(15, 48);
            this.labelGPSLogDataLoggerDataTransfer.Name = "labelGPSLogDataLoggerDataTransfer";
            this.labelGPSLogDataLoggerDataTransfer.Size = new System.Drawing.Size(137, 15);
            this.labelGPSLogDataLoggerDataTransfer.TabIndex = 2;
            this.labelGPSLogDataLoggerDataTransfer.Text = "■ Logger Data Transfer";
            this.labelGPSLogDataLoggerDataTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonGPSLogDataLoggerDataErase
            // 
            this.buttonGPSLogDataLoggerDataErase.Location = new System.Drawing.Point(176, 10);
            this.buttonGPSLogDataLoggerDataErase.Name = "buttonGPSLogDataLoggerDataErase";
            this.buttonGPSLogDataLoggerDataErase.Size = new System.Drawing.Size(75, 23);
            this.buttonGPSLogDataLoggerDataErase.TabIndex = 1;
            this.buttonGPSLogDataLoggerDataErase.Text = "Erase";
            this.buttonGPSLogDataLoggerDataErase.UseVisualStyleBackColor = true;
            this.buttonGPSLogDataLoggerDataErase.Click += new System.EventHandler(this.buttonGPSLogDataLoggerDataErase_Click);
            this.buttonGPSLogDataLoggerDataErase.Enter += new System.EventHandler(this.buttonGPSLogDataLoggerDataErase_Enter);
            // 
            // buttonGPSLogDataLoggerDataTransfer
            // 
            this.buttonGPSLogDataLoggerDataTransfer.Location = new System.Drawing.Point(176, 44);
            this.buttonGPSLogDataLoggerDataTransfer.Name = "buttonGPSLogDataLoggerDataTransfer";
            this.buttonGPSLogDataLoggerDataTransfer.Size = new System.Drawing.Size(75, 23);
            this.buttonGPSLogDataLoggerDataTransfer.TabIndex = 3;
            this.buttonGPSLogDataLoggerDataTransfer.Text = "Transfer";
            this.buttonGPSLogDataLoggerDataTransfer.UseVisualStyleBackColor = true;
            this.buttonGPSLogDataLoggerDataTransfer.Click += new System.EventHandler(this.buttonGPSLogDataLoggerDataTransfer_Click);
            this.buttonGPSLogDataLoggerDataTransfer.Enter += new System.EventHandler(this.buttonGPSLogDataLoggerDataTransfer_Enter);
            // 
            // FormGPSLogData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 150);
            this.Controls.Add(this.buttonGPSLogDataLoggerDataTransfer);
            this.Controls.Add(this.buttonGPSLogDataLoggerDataErase);
            this.Controls.Add(this.labelGPSLogDataLoggerDataTransfer);
            this.Controls.Add(this.labelGPSLogDataLoggerDataErase);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormGPSLogData";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
