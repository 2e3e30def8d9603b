/*
 * Refresh loads either a new GroupData placed in the first free slot or the stored entry at the
 * directory form's selected index, and shows it in the two text boxes. Save checks the input
 * through createData, asks before using an MMSI that another index already holds, writes through
 * SetGroupDataWithSort and then asks MainFrame to show the directory screen. CheckData reuses
 * createData to report input that is invalid or not yet saved. _GroupData is the shared baseline:
 * createData reads its Index and compares against its values, so Refresh must have set it.
 */
using System;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// Screen for adding or editing one group-directory entry (name plus MMSI). The entry
    /// comes from the directory form's current selection, so SetDirectoryForm must run before
    /// Refresh.
    /// </summary>
    public class FormGroupDirectoryEdit : System.Windows.Forms.Form, IFormBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonGroupDirectoryEditSave;
        private UserMMSITextBox userMMSITextBoxGroupDirectoryEditMMSI;
        private System.Windows.Forms.Label labelGroupDirectoryEditGroupName;
        private System.Windows.Forms.Label labelGroupDirectoryEditMMSI;
        private UserIndividualNameTextBox userIndividualNameTextBoxGroupDirectoryEditGroupName;
        private System.Windows.Forms.Button buttonGroupDirectoryEditCancel;
        private FormGroupDirectory _FormGroupDirectory;

        /// <summary>
        /// Entry being edited, used as the comparison baseline. Refresh sets it, and a successful
        /// save replaces it. Refresh leaves it null when no slot below MaxGroupDirectoryCount is
        /// empty.
        /// </summary>
        private GroupData _GroupData;

        public FormGroupDirectoryEdit()
        {
            this.InitializeComponent();
        }

        public override void Refresh()
        {
            DataManager DataManager = YCE12Utility.GetDataManager();

            if (this._FormGroupDirectory.SelectedDataIndex < 0)
            {
                // 新規登録時
                // A new entry takes the first empty slot; Enable stays false until it is saved.
                this._GroupData = null;
                // Scans slots in ascending order and stops at the first empty one. For example, if
                // slots 0 and 1 hold data and slot 2 is empty, the new entry gets Index 2.
                for (int index = 0; index < YCE12Utility.MaxGroupDirectoryCount; index++)
                {
                    if (DataManager.GetGroupData(index) == null)
                    {
                        this._GroupData = new GroupData();
                        this._GroupData.Index = index;
                        break;
                    }
                }
            }
            else
            {
                // 編集時
                this._GroupData = DataManager.GetGroupData(this._FormGroupDirectory.SelectedDataIndex);
            }

            // With no entry to show, the method returns before touching the text boxes, so they
            // keep whatever they displayed before.
            if (this._GroupData == null)
            {
                return;
            }

            this.userIndividualNameTextBoxGroupDirectoryEditGroupName.Text = this._GroupData.GroupName;
            this.userMMSITextBoxGroupDirectoryEditMMSI.Text = this._GroupData.MMSI;
        }

        /// <summary>
        /// If createData fails, the Dialog00_03 warning is shown and the screen stays open. If
        /// createData returns null because nothing changed, the write is skipped but the directory
        /// screen is still shown.
        /// </summary>
        private void buttonGroupDirectoryEditSave_Click(object sender, System.EventArgs e)
        {
            GroupData data;
            DataManager DataManager;
            GroupData targetData = null;

            if (this.createData(out data) == false)
            {
                MessageBox.Show(YCE12Resources.Dialog00_03, YCE12Resources.Menu01_01_02, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            // 変更点がなければ書き込みは行わない
            if (data != null)
            {
                DataManager = YCE12Utility.GetDataManager();

                // MMSIの存在チェック
                targetData = DataManager.GetGroupDataByMMSI(data.MMSI);
                // A match with the same Index is this entry itself, so only another index triggers
                // the Yes/No prompt. Answering No returns without writing or switching screens.
                if ((targetData != null) && (targetData.Index != data.Index))
                {
                    DialogResult result = MessageBox.Show(YCE12Resources.Message00_22, YCE12Resources.Menu01_01_02, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                // 書き込み処理
                DataManager.SetGroupDataWithSort(data);
                // Moves the baseline to the saved values, so a later CheckData sees no pending
                // change.
                this._GroupData = data;
            }


            // ディレクトリ画面に切替える場合は、
            //   ディレクトリ切替え後、切替えたディレクトリ画面のリフレッシュ処理を実行。
            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame != null)
            {
                mainFrame.UpdateDisplay(typeof(FormGroupDirectory).Name);
                // アクティブなフォームの設定を行う
                mainFrame.ActiveDispForm();
            }
        }

        /// <summary>
        /// Switches back to the directory screen through the cancel path without writing anything,
        /// so the typed input is discarded.
        /// </summary>
        private void buttonGroupDirectoryEditCancel_Click(object sender, System.EventArgs e)
        {
            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame != null)
            {
                mainFrame.UpdateDisplayForDirEditCancel(typeof(FormGroupDirectory).Name);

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
        private bool createData(out GroupData outputData)
        {
            // Set first so that every early false return leaves the out value null.
            outputData = null;
            bool changeFlag = false;
            GroupData data = new GroupData();
            data.Index = this._GroupData.Index;

            // 登録されていないかどうか、データの存在をチェック
            if (string.IsNullOrEmpty(this.userIndividualNameTextBoxGroupDirectoryEditGroupName.Text))
            {
                return false;
            }

            // 空白しか入力されていないかどうかチェック
            if (string.IsNullOrEmpty(this.userIndividualNameTextBoxGroupDirectoryEditGroupName.Text.Replace(" ", string.Empty)))
            {
                return false;
            }
            data.GroupName = this.userIndividualNameTextBoxGroupDirectoryEditGroupName.Text;
            // string.Equals is ordinal and case-sensitive, so changing "ab" to "AB" counts as a
            // change.
            if (this._GroupData.GroupName.Equals(data.GroupName) == false)
            {
                changeFlag = true;
            }

            // MMSIのサイズチェック
            if (this.userMMSITextBoxGroupDirectoryEditMMSI.Text.Length != YCE12Utility.GroupMMSILength)
            {
                return false;
            }
            // Only the length is checked. Input shorter than GroupMMSILength fails, and the
            // characters themselves are not checked here.
            data.MMSI = this.userMMSITextBoxGroupDirectoryEditMMSI.Text;
            if (this._GroupData.MMSI.Equals(data.MMSI) == false)
            {
                changeFlag = true;
            }

            // 保存したエントリは有効
            data.Enable = true;

            // Example: if the name and MMSI both equal the baseline, changeFlag stays false. The
            // method then returns true with a null output, which the Save handler treats as
            // nothing to write.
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
            GroupData data;
            // Passes only when createData succeeds and reports no change; invalid input and
            // unsaved edits both fail. The message depends on the baseline: Message00_08 when its
            // Enable is true, otherwise Message00_09.
            if ((this.createData(out data) == false) || (data != null))
            {
                if (this._GroupData.Enable)
                {
                    errMessage = YCE12Resources.Message00_08;
                }
                else
                {
                    errMessage = YCE12Resources.Message00_09;
                }
                return false;
            }
            errMessage = null;
            return true;
        }

        // FormGroupDirectoryの参照保持関数
        public void SetDirectoryForm(FormGroupDirectory directoryForm)
        {
            // Refresh reads SelectedDataIndex from this reference, so it must be set before
            // Refresh runs.
            this._FormGroupDirectory = directoryForm;
        }

        // アクティブ化されたらフォーカスを設定する
        public void ActivateForm()
        {
            this.Focus();
        }

        /// <summary>
        /// Each Enter handler puts a hint for the focused control on the status bar.
        /// </summary>
        private void userIndividualNameTextBoxGroupDirectoryEditGroupName_Enter(object sender, System.EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status05);
        }

        private void userMMSITextBoxGroupDirectoryEditMMSI_Enter(object sender, System.EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status30);
        }

        private void buttonGroupDirectoryEditSave_Enter(object sender, System.EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status29);
        }

        /// <summary>
        /// Disposes the component container only when it exists and disposal comes from Dispose
        /// rather than a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The MMSI box limits typing to 9 characters through MaxLength. createData separately
        /// requires exactly YCE12Utility.GroupMMSILength characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonGroupDirectoryEditSave = new System.Windows.Forms.Button();
            this.labelGroupDirectoryEditGroupName = new System.Windows.Forms.Label();
            this.labelGroupDirectoryEditMMSI = new System.Windows.Forms.Label();
            this.buttonGroupDirectoryEditCancel = new System.Windows.Forms.Button();
            this.userIndividualNameTextBoxGroupDirectoryEditGroupName = new UserIndividualNameTextBox();
            this.userMMSITextBoxGroupDirectoryEditMMSI = new UserMMSITextBox();
            this.SuspendLayout();
            // 
            // buttonGroupDirectoryEditSave
            // 
            this.buttonGroupDirectoryEditSave.Location = new System.Drawing.Point(345, 90);
            this.buttonGroupDirectoryEditSave.Name = "buttonGroupDirectoryEditSave";
            this.buttonGroupDirectoryEditSave.Size = new System.Drawing.Size(75, 23);
            this.buttonGroupDirectoryEditSave.TabIndex = 4;
            this.buttonGroupDirectoryEditSave.Text = "SAVE";
            this.buttonGroupDirectoryEditSave.UseVisualStyleBackColor = true;
            this.buttonGroupDirectoryEditSave.Click += new System.EventHandler(this.buttonGroupDirectoryEditSave_Click);
            this.buttonGroupDirectoryEditSave.Enter += new System.EventHandler(this.buttonGroupDirectoryEditSave_Enter);
            // 
            // labelGroupDirectoryEditGroupName
            // 
            this.labelGroupDirectoryEditGroupName.AutoSize = true;
            this.labelGroupDirectoryEditGroupName.Location = new System.Drawing.Point(15, 14);
            this.labelGroupDirectoryEditGroupName.Name = "labelGroupDirectoryEditGroupName";
            this.labelGroupDirectoryEditGroupName.Size = new System.Drawing.Size(88, 15);
            this.labelGroupDirectoryEditGroupName.TabIndex = 0;
            this.labelGroupDirectoryEditGroupName.Text = "■ Group Name";
            // 
            // labelGroupDirectoryEditMMSI
            // 
            this.labelGroupDirectoryEditMMSI.AutoSize = true;
            this.labelGroupDirectoryEditMMSI.Location = new System.Drawing.Point(15, 48);
            this.labelGroupDirectoryEditMMSI.Name = "labelGroupDirectoryEditMMSI";
            this.labelGroupDirectoryEditMMSI.Size = new System.Drawing.Size(48, 15);
            this.labelGroupDirectoryEditMMSI.TabIndex = 2;
            this.labelGroupDirectoryEditMMSI.Text = "■ MMSI";
            // 
            // buttonGroupDirectoryEditCancel
            // 
            this.buttonGroupDirectoryEditCancel.Location = new System.Drawing.Point(426, 90);
            this.buttonGroupDirectoryEditCancel.Name = "buttonGroupDirectoryEditCancel";
            this.buttonGroupDirectoryEditCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonGroupDirectoryEditCancel.TabIndex = 5;
            this.buttonGroupDirectoryEditCancel.Text = "CANCEL";
            this.buttonGroupDirectoryEditCancel.UseVisualStyleBackColor = true;
            this.buttonGroupDirectoryEditCancel.Click += new System.EventHandler(this.buttonGroupDirectoryEditCancel_Click);
            // 
            // userIndividualNameTextBoxGroupDirectoryEditGroupName
            // 
            this.userIndividualNameTextBoxGroupDirectoryEditGroupName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.userIndividualNameTextBoxGroupDirectoryEditGroupName.Location = new System.Drawing.Point(140, 10);
            this.userIndividualNameTextBoxGroupDirectoryEditGroupName.MaxLength = 15;
            this.userIndividualNameTextBoxGroupDirectoryEditGroupName.Name = "userIndividualNameTextBoxGroupDirectoryEditGroupName";
            this.userIndividualNameTextBoxGroupDirectoryEditGroupName.Size = new System.Drawing.Size(250, 21);
            this.userIndividualNameTextBoxGroupDirectoryEditGroupName.TabIndex = 1;
            this.userIndividualNameTextBoxGroupDirectoryEditGroupName.WordWrap = false;
            this.userIndividualNameTextBoxGroupDirectoryEditGroupName.Enter += new System.EventHandler(this.userIndividualNameTextBoxGroupDirectoryEditGroupName_Enter);
            // 
            // userMMSITextBoxGroupDirectoryEditMMSI
            // 
            this.userMMSITextBoxGroupDirectoryEditMMSI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.userMMSITextBoxGroupDirectoryEditMMSI.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.userMMSITextBoxGroupDirectoryEditMMSI.Location = new System.Drawing.Point(140, 44);
            this.userMMSITextBoxGroupDirectoryEditMMSI.MaxLength = 9;
            this.userMMSITextBoxGroupDirectoryEditMMSI.Name = "userMMSITextBoxGroupDirectoryEditMMSI";
            this.userMMSITextBoxGroupDirectoryEditMMSI.Size = new System.Drawing.Size(250, 21);
            this.userMMSITextBoxGroupDirectoryEditMMSI.TabIndex = 3;
            this.userMMSITextBoxGroupDirectoryEditMMSI.Enter += new System.EventHandler(this.userMMSITextBoxGroupDirectoryEditMMSI_Enter);
            // 
            // FormGroupDirectoryEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 125);
            this.Controls.Add(this.buttonGroupDirectoryEditCancel);
            this.Controls.Add(this.userIndividualNameTextBoxGroupDirectoryEditGroupName);
            this.Controls.Add(this.labelGroupDirectoryEditMMSI);
            this.Controls.Add(this.labelGroupDirectoryEditGroupName);
            this.Controls.Add(this.userMMSITextBoxGroupDirectoryEditMMSI);
            this.Controls.Add(this.buttonGroupDirectoryEditSave);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormGroupDirectoryEdit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
