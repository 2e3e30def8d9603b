/*
 * Shows the group directory held by the data manager as a grid of group names and MMSI values, and
 * lets the user add, edit or delete entries. Refresh rebuilds every row from the data manager's
 * list and keeps each entry's Index in a hidden column. updateDisplay then sets the count text and
 * enables the buttons from the row count and the selection. New and edit store -1 or the chosen
 * Index in SelectedDataIndex and ask the hosting MainFrame to switch to FormGroupDirectoryEdit,
 * while delete parses the Index values of the selected rows, confirms, deletes them and refreshes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// グループディレクトリ画面
    /// </summary>
    public partial class FormGroupDirectory : Form, IFormBase
    {
        /// <summary>
        /// Read by FormGroupDirectoryEdit. -1 means a new entry, any other value is the Index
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
        public FormGroupDirectory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面書き換え関数
        /// </summary>
        public override void Refresh()
        {
            DataManager dataMgr = YCE12Utility.GetDataManager();

            // DataGridViewのクリア（強制）
            if (this.Visible)
            {
                // Toggling only when already visible avoids showing a hidden form as a side effect
                // of a refresh.
                this.Visible = false;
                this.Visible = true;
            }

            // The cast assumes the data manager returns a List<GroupData> for this ID; the list
            // order becomes the row order.
            List<GroupData> groupDataList = (List<GroupData>)dataMgr.GetData(DataManager.DataManagerID.GroupDirectory);

            // DataGridViewの表示を更新する
            dataGridViewGroupDirectory.Rows.Clear();
            // Rows were cleared just before this loop, so entries never appear twice after
            // repeated refreshes.
            foreach (GroupData data in groupDataList)
            {
                // 新しい行をDataGridViewに追加する
                int rowIndex = dataGridViewGroupDirectory.Rows.Add();
                DataGridViewRow row = dataGridViewGroupDirectory.Rows[rowIndex];

                row.Resizable = DataGridViewTriState.False;

                // The hidden Index column holds the entry's Index as "D2" text; edit and delete
                // parse it back.
                row.Cells[this.columnGroupDirectoryIndex.Index].Value = data.Index.ToString("D2");
                // Only the Index is formatted; for Index 7 the hidden cell holds "07", which
                // int.TryParse later turns back into 7.
                row.Cells[this.columnGroupDirectoryGroupName.Index].Value = data.GroupName;
                row.Cells[this.columnGroupDirectoryMMSI.Index].Value = data.MMSI;
            }

            // デフォルトで0行目を設定
            if (dataGridViewGroupDirectory.SelectedRows.Count == 0 && 0 < dataGridViewGroupDirectory.Rows.Count)
            {
                // Runs only when the refill left nothing selected; with an empty list no row is
                // selected, so updateDisplay disables EDIT and DELETE.
                dataGridViewGroupDirectory.Rows[0].Selected = true;
            }

            // ボタン制御
            updateDisplay();

            // 列幅を内容に合わせる
            this.dataGridViewGroupDirectory.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // Scrolls so the group name column is the first one shown, since the Index column
            // before it is hidden.
            this.dataGridViewGroupDirectory.FirstDisplayedScrollingColumnIndex = this.columnGroupDirectoryGroupName.Index;

            base.Refresh();
        }

        /// <summary>
        /// ボタン制御関数
        /// </summary>
        private void updateDisplay()
        {
            // テキストボックスの件数表示
            int listCount = dataGridViewGroupDirectory.Rows.Count;
            // Both numbers are padded to two digits; with 5 rows and a maximum of 20 the text
            // would read "05 / 20".
            textBoxGroupDirectoryNumber.Text = string.Format("{0:D2} / {1:D2}", listCount, YCE12Utility.MaxGroupDirectoryCount);

            // 新規追加ボタン
            if (listCount < YCE12Utility.MaxGroupDirectoryCount)
            {
                // NEW stays enabled only while the row count is below the maximum; the click
                // handler repeats the same check.
                buttonGroupDirectoryNEW.Enabled = true;
            }
            else
            {
                buttonGroupDirectoryNEW.Enabled = false;
            }

            // 編集ボタン
            int SelectedRowCount = dataGridViewGroupDirectory.SelectedRows.Count;
            // EDIT needs exactly one selected row while DELETE accepts one or more, so a multi-row
            // selection only allows deleting.
            if (SelectedRowCount == 1)
            {
                buttonGroupDirectoryEDIT.Enabled = true;
            }
            else
            {
                buttonGroupDirectoryEDIT.Enabled = false;
            }

            // 削除ボタン
            if (1 <= SelectedRowCount)
            {
                buttonGroupDirectoryDELETE.Enabled = true;
            }
            else
            {
                buttonGroupDirectoryDELETE.Enabled = false;
            }
        }

        /// <summary>
        /// 新規ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGroupDirectoryNEW_Click(object sender, EventArgs e)
        {
            // Repeats the limit check so a click does nothing once the directory is full.
            if (YCE12Utility.MaxGroupDirectoryCount <= this.dataGridViewGroupDirectory.Rows.Count)
            {
                return;
            }

            // Screen switching goes through the hosting MainFrame; if the form is not inside one,
            // the click is ignored.
            MainFrame MF = this.ParentForm as MainFrame;
            if (MF == null)
            {
                return;
            }

            // -1 tells the edit screen that a new entry is being added.
            this.SelectedDataIndex = -1;

            // The edit screen is requested by its type name.
            MF.UpdateDisplay(typeof(FormGroupDirectoryEdit).Name);
        }

        /// <summary>
        /// 編集ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGroupDirectoryEDIT_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewGroupDirectory.SelectedRows.Count != 1)
            {
                return;
            }

            // Passes the grid row position, not the entry Index; moveGroupDataEdit reads the Index
            // from the row's hidden cell.
            moveGroupDataEdit(this.dataGridViewGroupDirectory.SelectedRows[0].Index);
        }

        /// <summary>
        /// 削除ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGroupDirectoryDELETE_Click(object sender, EventArgs e)
        {
            if (dataGridViewGroupDirectory.SelectedRows.Count <= 0)
            {
                return;
            }

            List<int> indexList = new List<int>();
            foreach (DataGridViewRow row in dataGridViewGroupDirectory.SelectedRows)
            {
                int index;
                // Rows whose hidden cell does not parse are skipped, so indexList can hold fewer
                // items than the selection.
                if (int.TryParse((string)row.Cells[columnGroupDirectoryIndex.Index].Value, out index))
                {
                    indexList.Add(index);
                }
            }

            // ダイアログ表示するメッセージを項目数で決める
            DialogResult ret;
            // The dialog is chosen by the parsed count: exactly one uses the single-item message,
            // any other count uses the other one.
            if (indexList.Count == 1)
            {
                ret = MessageBox.Show(YCE12Resources.Dialog04_04, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else
            {
                ret = MessageBox.Show(YCE12Resources.Dialog04_03, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            if (ret != DialogResult.Yes)
            {
                return;
            }

            // Entries are deleted by their stored Index values, not by grid positions, which shift
            // after deletion.
            YCE12Utility.GetDataManager().DeleteGroupData(indexList);

            // フォームを更新
            Refresh();

            // The completion message uses the count taken before the refresh rebuilt the grid.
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
        private void dataGridViewGroupDirectory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives RowIndex -1, which moveGroupDataEdit rejects.
            moveGroupDataEdit(e.RowIndex);
        }

        /// <summary>
        /// グループ編集画面へ遷移
        /// </summary>
        /// <param name="rowIndex"></param>
        private void moveGroupDataEdit(int rowIndex)
        {
            // A double-click on the column header reports RowIndex -1.
            if (rowIndex < 0)
            {
                return;
            }

            MainFrame MF = this.ParentForm as MainFrame;
            if (MF == null)
            {
                return;
            }

            int index;
            // If the hidden cell does not parse, SelectedDataIndex keeps its old value and no
            // screen switch happens.
            if (int.TryParse((string)dataGridViewGroupDirectory.Rows[rowIndex].Cells[columnGroupDirectoryIndex.Index].Value, out index))
            {
                this.SelectedDataIndex = index;

                MF.ActiveDispForm();
                MF.UpdateDisplay(typeof(FormGroupDirectoryEdit).Name);
            }
        }

        /// <summary>
        /// データ検証関数
        /// </summary>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public bool CheckData(out string errMessage)
        {
            // Always reports success with no message; this screen has no input of its own to
            // validate.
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

        private void dataGridViewGroupDirectory_Enter(object sender, EventArgs e)
        {
            // Each Enter handler puts the status bar text for the control that just got focus.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
        }

        private void buttonGroupDirectoryNEW_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status31);
        }

        private void buttonGroupDirectoryEDIT_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status32);
        }

        private void buttonGroupDirectoryDELETE_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status33);
        }

        private void textBoxGroupDirectoryNumber_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
        }

        private void dataGridViewGroupDirectory_KeyDown(object sender, KeyEventArgs e)
        {
            // シングルセレクトで、リターンキーの場合
            if (this.dataGridViewGroupDirectory.SelectedRows.Count == 1 && e.KeyCode == Keys.Enter)
            {
                moveGroupDataEdit(this.dataGridViewGroupDirectory.SelectedRows[0].Index);
            }
        }

        private void dataGridViewGroupDirectory_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the count text and button states in step with every selection change,
            // including changes made while Refresh refills the grid.
            updateDisplay();
        }
    }
}
