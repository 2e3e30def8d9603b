/*
 * Provides a borderless panel, hosted in MainFrame, for editing one individual directory entry
 * made of a name and an MMSI. SetDirectoryForm must be called before Refresh, because Refresh
 * reads the directory form's selected index to load either a new record or an existing one. Save
 * runs createData to validate the text boxes and build a changed copy. If another entry already
 * uses the MMSI it asks the user to confirm, then writes through SetIndividualDataWithSort and has
 * MainFrame switch back to the directory view. Cancel switches back without writing, and CheckData
 * reuses createData to report invalid or unsaved input.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TALDATIA
{
    public class FormIndividualDirectoryEdit : System.Windows.Forms.Form, IFormBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonIndividualDirectoryEditSave;
        private UserMMSITextBox userMMSITextBoxIndividualDirectoryEditMMSI;
        private System.Windows.Forms.Label labelIndividualDirectoryEditIndividualName;
        private System.Windows.Forms.Label labelIndividualDirectoryEditMMSI;
        private UserIndividualNameTextBox userIndividualNameTextBoxIndividualDirectoryEditIndividualName;
        private System.Windows.Forms.Button buttonIndividualDirectoryEditCancel;
        /// <summary>
        /// Directory list whose SelectedDataIndex decides which record Refresh loads; it must be
        /// set through SetDirectoryForm before Refresh runs.
        /// </summary>
        private FormIndividualDirectory _FormIndividualDirectory;

        /// <summary>
        /// Baseline record as last loaded or saved; createData compares the text boxes against it
        /// to detect changes, and CheckData reads its Enable flag.
        /// </summary>
        private IndividualData _IndividualData;

        public FormIndividualDirectoryEdit()
        {
            this.InitializeComponent();
        }

        public override void Refresh()
        {
            DataManager DataManager = YCE12Utility.GetDataManager();
            TALDATIA.MainFrame mainFrame = this.ParentForm as TALDATIA.MainFrame;

            // A negative index means no row is selected, so a fresh record is requested instead of
            // an existing one.
            if (this._FormIndividualDirectory.SelectedDataIndex < 0)
            {
                // 新規登録時
                this._IndividualData = DataManager.GetNewIndividualData();
            }
            else
            {
                // 編集時
                this._IndividualData = DataManager.GetIndividualData(this._FormIndividualDirectory.SelectedDataIndex);
            }

            // When no record is obtained, the text boxes keep whatever they showed before.
            if (this._IndividualData == null)
            {
                return;
            }

            this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.Text = this._IndividualData.IndividualName;
            this.userMMSITextBoxIndividualDirectoryEditMMSI.Text = this._IndividualData.MMSI;
        }

        private void buttonIndividualDirectoryEditSave_Click(object sender, System.EventArgs e)
        {
            IndividualData data;
            DataManager DataManager;
            IndividualData targetData = null;

            // createData returns false for an empty or blank name or an MMSI of the wrong length;
            // a warning is shown and nothing is written.
            if (this.createData(out data) == false)
            {
                MessageBox.Show(YCE12Resources.Dialog00_03, YCE12Resources.Menu01_01_01, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            // 変更点がなければ書き込みは行わない
            if (data != null)
            {
                // Reached only when createData reported a change; unchanged valid input skips the
                // write but still switches views below.
                DataManager = YCE12Utility.GetDataManager();

                // MMSIの存在チェック
                targetData = DataManager.GetIndividualDataByMMSI(data.MMSI);
                // A match with a different Index means another entry already holds this MMSI,
                // while a match with the same Index is the record being edited, so it is not
                // prompted; answering No aborts before any write.
                if ((targetData != null) && (targetData.Index != data.Index))
                {
                    DialogResult result = MessageBox.Show(YCE12Resources.Message00_18, YCE12Resources.Menu01_01_01, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                // 書き込み処理
                DataManager.SetIndividualDataWithSort(data);
                // Making the written record the new baseline lets a later CheckData see no unsaved
                // change.
                this._IndividualData = data;
            }


            // ディレクトリ画面に切替える場合は、
            //   ディレクトリ切替え後、切替えたディレクトリ画面のリフレッシュ処理を実行。
            MainFrame mainFrame = this.ParentForm as MainFrame;
            // The view switch happens only when the form is hosted in MainFrame; otherwise the
            // panel stays as it is.
            if (mainFrame != null)
            {
                mainFrame.UpdateDisplay(typeof(FormIndividualDirectory).Name);
                // アクティブなフォームの設定を行う
                mainFrame.ActiveDispForm();
            }
        }

        private void buttonIndividualDirectoryEditCancel_Click(object sender, System.EventArgs e)
        {
            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame != null)
            {
                // Edits in the text boxes are discarded and _IndividualData is left untouched.
                mainFrame.UpdateDisplayForDirEditCancel(typeof(FormIndividualDirectory).Name);

                // アクティブなフォームの設定を行う
                mainFrame.ActiveDispForm();
            }
        }

        // 入力データをもとにデータチェックを行い、新規生成したデータを返す
        // 現在の設定から変更がなかった場合は、出力データをnullにセットして正常終了
        // 戻り値 : true(正常終了), false(異常終了)
        // outputData : 変更があった場合には、入力データをもとに生成したデータをセットする
        //              変更がなかった場合には、nullをセットする
        //              異常終了した場合には、nullをセットする
        private bool createData(out IndividualData outputData)
        {
            // outputData stays null on every early false return, as the header comment promises.
            outputData = null;
            bool changeFlag = false;
            IndividualData data = new IndividualData();
            // Copying Index ties the candidate to the loaded record, which Save relies on to tell
            // the record itself apart from another entry with the same MMSI.
            data.Index = this._IndividualData.Index;

            // 登録されていないかどうか、データの存在をチェック
            if (string.IsNullOrEmpty(this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.Text))
            {
                return false;
            }

            // 空白しか入力されていないかどうかチェック
            if (string.IsNullOrEmpty(this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.Text.Replace(" ", string.Empty)))
            {
                // Only the space character is removed, so a name of "   " becomes empty and is
                // rejected, while a name made of tabs passes.
                return false;
            }
            data.IndividualName = this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.Text;
            // string.Equals is ordinal and case-sensitive, so changing only letter case counts as
            // a change.
            if (this._IndividualData.IndividualName.Equals(data.IndividualName) == false)
            {
                changeFlag = true;
            }

            // MMSIのサイズチェック
            if (this.userMMSITextBoxIndividualDirectoryEditMMSI.Text.Length != YCE12Utility.IndividualMMSILength)
            {
                // Only the length must equal YCE12Utility.IndividualMMSILength exactly; the
                // characters themselves are not checked here.
                return false;
            }
            data.MMSI = this.userMMSITextBoxIndividualDirectoryEditMMSI.Text;
            if (this._IndividualData.MMSI.Equals(data.MMSI) == false)
            {
                changeFlag = true;
            }

            // 個別に関してはNONEは無いので設定固定
            data.Enable = true;

            // Enable is always set true but never compared, so it cannot mark a change on its own.
            if (changeFlag == true)
            {
                // 変更点があった場合は出力データをセットする
                outputData = data;
            }

            return true;
        }

        // データチェックを行い、通過すればtrue を返却する
        // 返却値がfalseの場合にはerrMessage にエラー時のメッセージが格納されている
        public bool CheckData(out string errMessage)
        {
            // 変更点がなければ null が返ってくる
            IndividualData data;
            // Fails both for invalid input and for valid input that differs from the baseline,
            // meaning there are unsaved edits; only unchanged valid input passes, and the message
            // is picked by the baseline's Enable flag.
            if ((this.createData(out data) == false) || (data != null))
            {
                if (this._IndividualData.Enable)
                {
                    errMessage = YCE12Resources.Message00_06;
                }
                else
                {
                    errMessage = YCE12Resources.Message00_07;
                }
                return false;
            }
            errMessage = null;
            return true;
        }

        // FormIndividualDirectoryの参照保持関数
        public void SetDirectoryForm(FormIndividualDirectory directoryForm)
        {
            this._FormIndividualDirectory = directoryForm;
        }

        // アクティブ化されたらフォーカスを設定する
        public void ActivateForm()
        {
            // Called by the host when this panel becomes the active one.
            this.Focus();
        }

        private void userIndividualNameTextBoxIndividualDirectoryEditIndividualName_Enter(object sender, System.EventArgs e)
        {
            // Each Enter handler puts a hint for the focused control in the status bar.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status05);
        }

        private void userMMSITextBoxIndividualDirectoryEditMMSI_Enter(object sender, System.EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status30);
        }

        private void buttonIndividualDirectoryEditSave_Enter(object sender, System.EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status34);
        }

        private void userMMSITextBoxIndividualDirectoryEditMMSI_Leave(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the name box allows at most 15 characters and the MMSI box at most 9,
        /// and IME input is disabled on both.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonIndividualDirectoryEditSave = new System.Windows.Forms.Button();
            this.labelIndividualDirectoryEditIndividualName = new System.Windows.Forms.Label();
            this.labelIndividualDirectoryEditMMSI = new System.Windows.Forms.Label();
            this.buttonIndividualDirectoryEditCancel = new System.Windows.Forms.Button();
            this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName = new UserIndividualNameTextBox();
            this.userMMSITextBoxIndividualDirectoryEditMMSI = new UserMMSITextBox();
            this.SuspendLayout();
            // 
            // buttonIndividualDirectoryEditSave
            // 
            this.buttonIndividualDirectoryEditSave.Location = new System.Drawing.Point(345, 90);
            this.buttonIndividualDirectoryEditSave.Name = "buttonIndividualDirectoryEditSave";
            this.buttonIndividualDirectoryEditSave.Size = new System.Drawing.Size(75, 23);
            this.buttonIndividualDirectoryEditSave.TabIndex = 4;
            this.buttonIndividualDirectoryEditSave.Text = "SAVE";
            this.buttonIndividualDirectoryEditSave.UseVisualStyleBackColor = true;
            this.buttonIndividualDirectoryEditSave.Click += new System.EventHandler(this.buttonIndividualDirectoryEditSave_Click);
            this.buttonIndividualDirectoryEditSave.Enter += new System.EventHandler(this.buttonIndividualDirectoryEditSave_Enter);
            // 
            // labelIndividualDirectoryEditIndividualName
            // 
            this.labelIndividualDirectoryEditIndividualName.AutoSize = true;
            this.labelIndividualDirectoryEditIndividualName.Location = new System.Drawing.Point(15, 14);
            this.labelIndividualDirectoryEditIndividualName.Name = "labelIndividualDirectoryEditIndividualName";
            this.labelIndividualDirectoryEditIndividualName.Size = new System.Drawing.Size(106, 15);
            this.labelIndividualDirectoryEditIndividualName.TabIndex = 0;
            this.labelIndividualDirectoryEditIndividualName.Text = "■ Individual Name";
            // 
            // labelIndividualDirectoryEditMMSI
            // 
            this.labelIndividualDirectoryEditMMSI.AutoSize = true;
            this.labelIndividualDirectoryEditMMSI.Location = new System.Drawing.Point(15, 48);
            this.labelIndividualDirectoryEditMMSI.Name = "labelIndividualDirectoryEditMMSI";
            this.labelIndividualDirectoryEditMMSI.Size = new System.Drawing.Size(48, 15);
            this.labelIndividualDirectoryEditMMSI.TabIndex = 2;
            this.labelIndividualDirectoryEditMMSI.Text = "■ MMSI";
            // 
            // buttonIndividualDirectoryEditCancel
            // 
            this.buttonIndividualDirectoryEditCancel.Location = new System.Drawing.Point(426, 90);
            this.buttonIndividualDirectoryEditCancel.Name = "buttonIndividualDirectoryEditCancel";
            this.buttonIndividualDirectoryEditCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonIndividualDirectoryEditCancel.TabIndex = 5;
            this.buttonIndividualDirectoryEditCancel.Text = "CANCEL";
            this.buttonIndividualDirectoryEditCancel.UseVisualStyleBackColor = true;
            this.buttonIndividualDirectoryEditCancel.Click += new System.EventHandler(this.buttonIndividualDirectoryEditCancel_Click);
            // 
            // userIndividualNameTextBoxIndividualDirectoryEditIndividualName
            // 
            this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.Location = new System.Drawing.Point(140, 10);
            this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.MaxLength = 15;
            this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.Name = "userIndividualNameTextBoxIndividualDirectoryEditIndividualName";
            this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.Size = new System.Drawing.Size(250, 21);
            this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.TabIndex = 1;
            this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.WordWrap = false;
            this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName.Enter += new System.EventHandler(this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName_Enter);
            // 
            // userMMSITextBoxIndividualDirectoryEditMMSI
            // 
            this.userMMSITextBoxIndividualDirectoryEditMMSI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.userMMSITextBoxIndividualDirectoryEditMMSI.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.userMMSITextBoxIndividualDirectoryEditMMSI.Location = new System.Drawing.Point(140, 44);
            this.userMMSITextBoxIndividualDirectoryEditMMSI.MaxLength = 9;
            this.userMMSITextBoxIndividualDirectoryEditMMSI.Name = "userMMSITextBoxIndividualDirectoryEditMMSI";
            this.userMMSITextBoxIndividualDirectoryEditMMSI.Size = new System.Drawing.Size(250, 21);
            this.userMMSITextBoxIndividualDirectoryEditMMSI.TabIndex = 3;
            this.userMMSITextBoxIndividualDirectoryEditMMSI.Enter += new System.EventHandler(this.userMMSITextBoxIndividualDirectoryEditMMSI_Enter);
            this.userMMSITextBoxIndividualDirectoryEditMMSI.Leave += new System.EventHandler(this.userMMSITextBoxIndividualDirectoryEditMMSI_Leave);
            // 
            // FormIndividualDirectoryEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 125);
            this.Controls.Add(this.buttonIndividualDirectoryEditCancel);
            this.Controls.Add(this.userIndividualNameTextBoxIndividualDirectoryEditIndividualName);
            this.Controls.Add(this.labelIndividualDirectoryEditMMSI);
            this.Controls.Add(this.labelIndividualDirectoryEditIndividualName);
            this.Controls.Add(this.userMMSITextBoxIndividualDirectoryEditMMSI);
            this.Controls.Add(this.buttonIndividualDirectoryEditSave);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormIndividualDirectoryEdit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
