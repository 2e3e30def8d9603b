/*
 * Lists the individual directory entries held by the data manager in a grid and opens the edit
 * screen to add or change one. It also deletes the selected entries after a confirmation dialog.
 * Refresh rebuilds every row from the data manager, and updateDisplay then sets the count text and
 * enables the NEW, EDIT and DELETE buttons to match the row count and selection. Before asking
 * MainFrame to switch to the edit screen, the form writes SelectedDataIndex, so that property must
 * be set first. Deletion works from the entry Index stored as text in the hidden column, not from
 * the grid row position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// 個別ディレクトリ画面
    /// </summary>
    public partial class FormIndividualDirectory : Form, IFormBase
    {
        /// <summary>
        /// Read by FormIndividualDirectoryEdit. -1 means a new entry, any other value is the Index
        /// of the entry being edited.
        /// </summary>
        public int SelectedDataIndex
        {
            get;
            set;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormIndividualDirectory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面書き換え関数
        /// </summary>
        public override void Refresh()
        {
            // Rebuilds the grid from scratch on every call, so rows always mirror the data
            // manager's current list and no row survives from a previous refresh.
            DataManager dataMgr = YCE12Utility.GetDataManager();

            // DataGridViewのクリア（強制）
            if (this.Visible)
            {
                // The toggle only runs while the form is shown, so calling Refresh on a hidden
                // form does not make it appear.
                this.Visible = false;
                this.Visible = true;
            }

            // The cast assumes the data manager returns a List of IndividualData for this ID; any
            // other type would throw here.
            List<IndividualData> individualDataList = (List<IndividualData>)dataMgr.GetData(DataManager.DataManagerID.IndividualDirectory);

            // DataGridViewの表示を更新する
            dataGridViewIndividualDirectory.Rows.Clear();
            foreach (IndividualData data in individualDataList)
            {
                // 新しい行をDataGridViewに追加する
                int rowIndex = dataGridViewIndividualDirectory.Rows.Add();
                // Rows.Add returns the new row's position, which is used to fetch the row and fill
                // its cells.
                DataGridViewRow row = dataGridViewIndividualDirectory.Rows[rowIndex];

                // Row height is fixed so the user cannot drag rows to a different size.
                row.Resizable = DataGridViewTriState.False;

                // The hidden Index column holds the entry's Index as "D3" text; edit and delete
                // parse it back.
                row.Cells[this.columnIndividualDirectoryIndex.Index].Value = data.Index.ToString("D3");
                row.Cells[this.columnIndividualDirectoryIndividualName.Index].Value = data.IndividualName;
                row.Cells[this.columnIndividualDirectoryMMSI.Index].Value = data.MMSI;
            }

            // デフォルトで0行目を設定
            if (dataGridViewIndividualDirectory.SelectedRows.Count == 0 && 0 < dataGridViewIndividualDirectory.Rows.Count)
            {
                // Selecting the first row when nothing is selected lets EDIT and DELETE work right
                // after opening. An empty list leaves no selection, so both buttons stay disabled.
                dataGridViewIndividualDirectory.Rows[0].Selected = true;
            }

            // ボタン制御
            updateDisplay();

            // 列幅を内容に合わせる
            this.dataGridViewIndividualDirectory.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // After the columns auto-size, the grid scrolls horizontally so the name column is the
            // leftmost visible one.
            this.dataGridViewIndividualDirectory.FirstDisplayedScrollingColumnIndex = this.columnIndividualDirectoryIndividualName.Index;

            // Runs after the grid is rebuilt and the buttons are updated, so the control repaints
            // its final state.
            base.Refresh();
        }

        /// <summary>
        /// ボタン制御関数
        /// </summary>
        private void updateDisplay()
        {
            // テキストボックスの件数表示
            int listCount = dataGridViewIndividualDirectory.Rows.Count;
            // Shows the row count against the maximum, both zero-padded to three digits; for
            // example, 12 rows give a text starting "012 / ".
            textBoxIndividualDirectoryNumber.Text = string.Format("{0:D3} / {1:D3}", listCount, YCE12Utility.MaxIndividualDirectoryCount);

            // 新規追加ボタン
            if (listCount < YCE12Utility.MaxIndividualDirectoryCount)
            {
                // NEW is offered only while the list is below the maximum, which matches the guard
                // in the NEW click handler.
                buttonIndividualDirectoryNEW.Enabled = true;
            }
            else
            {
                buttonIndividualDirectoryNEW.Enabled = false;
            }

            // 編集ボタン
            int SelectedRowCount = dataGridViewIndividualDirectory.SelectedRows.Count;
            if (SelectedRowCount == 1)
            {
                // Editing needs exactly one selected row, because only one Index can be passed to
                // the edit screen.
                buttonIndividualDirectoryEDIT.Enabled = true;
            }
            else
            {
                buttonIndividualDirectoryEDIT.Enabled = false;
            }

            // 削除ボタン
            if (1 <= SelectedRowCount)
            {
                // Delete accepts any number of selected rows, since all of their Indexes are
                // collected together.
                buttonIndividualDirectoryDELETE.Enabled = true;
            }
            else
            {
                buttonIndividualDirectoryDELETE.Enabled = false;
            }
        }

        /// <summary>
        /// 新規ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonIndividualDirectoryNEW_Click(object sender, EventArgs e)
        {
            // Rechecks the limit at click time, so the edit screen is never opened for a new entry
            // once the list is full.
            if (YCE12Utility.MaxIndividualDirectoryCount <= this.dataGridViewIndividualDirectory.Rows.Count)
            {
                return;
            }

            MainFrame MF = this.ParentForm as MainFrame;
            // Without a MainFrame parent there is no way to switch screens, so the click does
            // nothing.
            if (MF == null)
            {
                return;
            }

            // -1 tells the edit screen that a new entry is being added.
            this.SelectedDataIndex = -1;

            // MainFrame is asked for the screen by the edit form's type name; SelectedDataIndex is
            // already set at this point, so the edit screen can read it.
            MF.UpdateDisplay(typeof(FormIndividualDirectoryEdit).Name);
        }

        /// <summary>
        /// 編集ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonIndividualDirectoryEDIT_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewIndividualDirectory.SelectedRows.Count != 1)
            {
                return;
            }

            // Passes the grid row position; moveIndividualDataEdit turns it into the entry Index
            // by reading that row's hidden Index cell.
            moveIndividualDataEdit(this.dataGridViewIndividualDirectory.SelectedRows[0].Index);
        }

        /// <summary>
        /// 削除ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonIndividualDirectoryDELETE_Click(object sender, EventArgs e)
        {
            if (dataGridViewIndividualDirectory.SelectedRows.Count <= 0)
            {
                return;
            }

            List<int> indexList = new List<int>();
            // Each selected row contributes its parsed Index, for example "007" becomes 7. A row
            // whose cell does not parse is left out of the deletion.
            foreach (DataGridViewRow row in dataGridViewIndividualDirectory.SelectedRows)
            {
                int index;
                if (int.TryParse((string)row.Cells[columnIndividualDirectoryIndex.Index].Value, out index))
                {
                    indexList.Add(index);
                }
            }

            // ダイアログ表示するメッセージを項目数で決める
            DialogResult ret;
            // Chooses the singular or plural confirmation text. An empty list, where no cell
            // parsed, also gets the plural text.
            if (indexList.Count == 1)
            {
                ret = MessageBox.Show(YCE12Resources.Dialog04_04, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else
            {
                ret = MessageBox.Show(YCE12Resources.Dialog04_03, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            // Anything other than Yes, including closing the dialog, leaves the data unchanged.
            if (ret != DialogResult.Yes)
            {
                return;
            }

            // The data manager also clears these MMSIs from the GM group members.
            YCE12Utility.GetDataManager().DeleteIndividualData(indexList);

            // フォームを更新
            Refresh();

            // The grid has already been redrawn by Refresh, so the completion message appears over
            // the updated list; it uses the same singular or plural choice as the confirmation.
            if (indexList.Count == 1)
            {
                MessageBox.Show(YCE12Resources.Dialog04_05, "", MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show(YCE12Resources.Dialog04_06, "", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// セルダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewIndividualDirectory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Also receives header double-clicks, which moveIndividualDataEdit filters out.
            moveIndividualDataEdit(e.RowIndex);
        }

        /// <summary>
        /// 個別編集画面へ遷移
        /// </summary>
        /// <param name="rowIndex"></param>
        private void moveIndividualDataEdit(int rowIndex)
        {
            // A double-click on the column header reports RowIndex -1.
            if (rowIndex < 0)
            {
                return;
            }

            // The edit screen is reached only through MainFrame, so a form that is not hosted
            // there ignores the request.
            MainFrame MF = this.ParentForm as MainFrame;
            if (MF == null)
            {
                return;
            }

            int index;
            // The hidden Index cell, not the row position, identifies the entry. If the cell does
            // not parse, the handler returns without changing SelectedDataIndex or the screen.
            if (int.TryParse((string)dataGridViewIndividualDirectory.Rows[rowIndex].Cells[columnIndividualDirectoryIndex.Index].Value, out index))
            {
                this.SelectedDataIndex = index;

                // SelectedDataIndex is stored before MainFrame switches screens, so the edit
                // screen sees the entry to edit.
                MF.ActiveDispForm();
                MF.UpdateDisplay(typeof(FormIndividualDirectoryEdit).Name);
            }
        }

        /// <summary>
        /// データ検証関数
        /// </summary>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public bool CheckData(out string errMessage)
        {
            // The screen has no input of its own to validate, so the check always passes with no
            // message.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// フォームアクティベート時の動作
        /// </summary>
        public void ActivateForm()
        {
            this.Focus();
        }

        /// <summary>
        /// Each Enter handler in this group puts the status bar hint for the control that just
        /// received focus.
        /// </summary>
        private void dataGridViewIndividualDirectory_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
        }

        private void buttonIndividualDirectoryNEW_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status26);
        }

        private void buttonIndividualDirectoryEDIT_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status27);
        }

        private void buttonIndividualDirectoryDELETE_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status28);
        }

        private void textBoxIndividualDirectoryNumber_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
        }

        private void dataGridViewIndividualDirectory_KeyDown(object sender, KeyEventArgs e)
        {
            // シングルセレクトで、リターンキーの場合
            if (this.dataGridViewIndividualDirectory.SelectedRows.Count == 1 && e.KeyCode == Keys.Enter)
            {
                moveIndividualDataEdit(this.dataGridViewIndividualDirectory.SelectedRows[0].Index);
            }
        }

        private void dataGridViewIndividualDirectory_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the count text and the button states in step with every change of selection,
            // including the one made during Refresh.
            updateDisplay();
        }
    }
}
