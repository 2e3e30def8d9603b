/*
 * Shows the waypoint directory held by the data manager as a grid and lets the user add, edit or
 * delete entries. Each row has a hidden three-digit index, a name, and a two-line
 * latitude/longitude text. NEW, EDIT, a double-click and the Enter key all set SelectedDataIndex
 * and then ask the parent MainFrame to show "FormWaypointDirectoryEdit". Refresh sorts the stored
 * list, rebuilds every row and then sets the counter and button states through updateDisplay.
 * Before it removes entries, a delete resets any stored last-waypoint, history or via address that
 * points at them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// ウェイポイントディレクトリ画面
    /// </summary>
    public partial class FormWaypointDirectory : Form, IFormBase
    {
        /// <summary>
        /// Holds the waypoint to edit when the edit screen is requested. NEW sets it to -1; every
        /// other path sets it to the Index parsed back from the hidden column of the chosen row.
        /// </summary>
        public int SelectedDataIndex
        {
            get;
            set;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormWaypointDirectory()
        {
            // Cell wrapping together with AllCells row sizing lets each row grow tall enough to
            // show both lines of the position text, which Refresh joins with "\n".
            InitializeComponent();
            // 行のテキスト折り返しを有効にする
            this.dataGridViewWaypointDirectory.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewWaypointDirectory.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }

        /// <summary>
        /// 画面書き換え関数
        /// </summary>
        public override void Refresh()
        {
            // Refresh takes the directory, the location format and the stored addresses from this
            // shared data manager.
            DataManager dataMgr = YCE12Utility.GetDataManager();

            // DataGridViewのクリア（強制）
            if (this.Visible)
            {
                // Hiding and showing the form again forces the grid to drop what it has painted.
                // The toggle runs only while the form is visible, so a hidden form stays hidden.
                this.Visible = false;
                this.Visible = true;
            }

            // Indexでソートする
            List<WaypointData> waypointDataList = (List<WaypointData>)dataMgr.GetData(DataManager.DataManagerID.WaypointDirectory);
            // Sorts through the data manager and then fetches the list again, so the rows are
            // built from the list the data manager holds after the sort.
            dataMgr.SetWaypointDataListWithSort(waypointDataList);

            // 再取得
            waypointDataList = (List<WaypointData>)dataMgr.GetData(DataManager.DataManagerID.WaypointDirectory);

            // DataGridViewの表示を更新する
            dataGridViewWaypointDirectory.Rows.Clear();
            foreach (WaypointData data in waypointDataList)
            {
                // 新しい行をDataGridViewに追加する
                int rowIndex = dataGridViewWaypointDirectory.Rows.Add();
                DataGridViewRow row = dataGridViewWaypointDirectory.Rows[rowIndex];

                row.Resizable = DataGridViewTriState.False;

                // 各行の情報を設定する
                row.Cells[this.columnWaypointDirectoryIndex.Index].Value = data.Index.ToString("D3");
                // The index is stored as three-digit text, so 7 becomes "007". The EDIT, DELETE,
                // double-click and Enter paths read it back with int.TryParse and silently ignore
                // a row whose text does not parse.
                row.Cells[this.columnWaypointDirectoryIndex.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnWaypointDirectoryWPTName.Index].Value = data.WPTName;
                row.Cells[this.columnWaypointDirectoryWPTName.Index].Style = row.DefaultCellStyle;

                // 構造体から得られる表示データはUI用に置換した「文字列」データとする。
                // ※P4、P16の仕様の都合上、巨大なフォーム構造体を作るよりはマシと判断。
                string StrPositionLat = string.Empty;
                // Formats latitude in the current location format. The boolean argument is true
                // here and false for longitude below.
                YCE12Utility.CreateUIText(data.PositionLat, (YCE12Utility.LocationFormatType)dataMgr.GetData(DataManager.DataManagerID.LocationFormat), true, out StrPositionLat);
                string StrPositionLatNS = string.Empty;
                // The hemisphere value is shown as a character only when it is a defined NS
                // member. Otherwise the letter is left empty and the text is shown without it.
                if (Enum.IsDefined(typeof(YCE12Utility.NS), data.PositionLatNS))
                {
                    StrPositionLatNS = Convert.ToChar(data.PositionLatNS).ToString();
                }

                string StrPositionLon = string.Empty;
                YCE12Utility.CreateUIText(data.PositionLon, (YCE12Utility.LocationFormatType)dataMgr.GetData(DataManager.DataManagerID.LocationFormat), false, out StrPositionLon);
                string StrPositionLonEW = string.Empty;
                if (Enum.IsDefined(typeof(YCE12Utility.EW), data.PositionLonEW))
                {
                    StrPositionLonEW = Convert.ToChar(data.PositionLonEW).ToString();
                }

                string strPosition = string.Empty;
                // Builds two lines: "Lat", three spaces, the latitude text and its letter, then a
                // newline, then "Lon", one space, the longitude text and its letter.
                strPosition = "Lat" + "   " + StrPositionLat + StrPositionLatNS;
                strPosition = strPosition + "\n";
                strPosition = strPosition + "Lon" + " " + StrPositionLon + StrPositionLonEW;

                row.Cells[this.columnWaypointDirectoryPosition.Index].Value = strPosition;
                row.Cells[this.columnWaypointDirectoryPosition.Index].Style = row.DefaultCellStyle;
            }

            // デフォルトで0行目を設定
            if (dataGridViewWaypointDirectory.SelectedRows.Count == 0 && 0 < dataGridViewWaypointDirectory.Rows.Count)
            {
                // Picks the first row only when nothing is selected and the list is not empty.
                // This lets updateDisplay enable EDIT and DELETE right after a load.
                dataGridViewWaypointDirectory.Rows[0].Selected = true;
            }

            // ボタン制御
            updateDisplay();

            // 列幅を内容に合わせる
            this.dataGridViewWaypointDirectory.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // Scrolls so the name column sits at the left edge after the column widths have been
            // recalculated.
            this.dataGridViewWaypointDirectory.FirstDisplayedScrollingColumnIndex = this.columnWaypointDirectoryWPTName.Index;

            base.Refresh();
        }

        /// <summary>
        /// ボタン制御関数
        /// </summary>
        private void updateDisplay()
        {
            // テキストボックスの件数表示
            int listCount = dataGridViewWaypointDirectory.Rows.Count;
            // Shows the row count over the limit, both padded to three digits. For example, 12
            // rows shows "012 / " followed by the limit.
            textBoxWaypointDirectoryNumber.Text = string.Format("{0:D3} / {1:D3}", listCount, YCE12Utility.MaxWaypointDirectoryCount);

            // 新規追加ボタン
            if (listCount < YCE12Utility.MaxWaypointDirectoryCount)
            {
                // NEW is enabled only while the row count is below MaxWaypointDirectoryCount, the
                // same limit the click handler checks.
                buttonWaypointDirectoryNEW.Enabled = true;
            }
            else
            {
                buttonWaypointDirectoryNEW.Enabled = false;
            }

            // 編集ボタン
            int SelectedRowCount = dataGridViewWaypointDirectory.SelectedRows.Count;
            if (SelectedRowCount == 1)
            {
                // EDIT needs exactly one selected row, while DELETE below accepts one or more.
                buttonWaypointDirectoryEDIT.Enabled = true;
            }
            else
            {
                buttonWaypointDirectoryEDIT.Enabled = false;
            }

            // 削除ボタン
            if (1 <= SelectedRowCount)
            {
                buttonWaypointDirectoryDELETE.Enabled = true;
            }
            else
            {
                buttonWaypointDirectoryDELETE.Enabled = false;
            }
        }

        /// <summary>
        /// 新規ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonWaypointDirectoryNEW_Click(object sender, EventArgs e)
        {
            // Repeats the limit check so a full directory never opens a new entry, even if the
            // click arrives while the button state is stale.
            if (YCE12Utility.MaxWaypointDirectoryCount <= this.dataGridViewWaypointDirectory.Rows.Count)
            {
                return;
            }

            MainFrame MF = this.ParentForm as MainFrame;
            if (MF == null)
            {
                return;
            }

            // -1 marks a new entry rather than the index of an existing waypoint.
            this.SelectedDataIndex = -1;

            MF.UpdateDisplay("FormWaypointDirectoryEdit");
        }

        /// <summary>
        /// 編集ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonWaypointDirectoryEDIT_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewWaypointDirectory.SelectedRows.Count != 1)
            {
                return;
            }

            MainFrame MF = this.ParentForm as MainFrame;
            if (MF == null)
            {
                return;
            }

            int index;
            // If the hidden index does not parse, nothing happens: SelectedDataIndex keeps its old
            // value and the screen does not change.
            if (int.TryParse((string)dataGridViewWaypointDirectory.SelectedRows[0].Cells[columnWaypointDirectoryIndex.Index].Value, out index))
            {
                this.SelectedDataIndex = index;

                MF.ActiveDispForm();
                MF.UpdateDisplay("FormWaypointDirectoryEdit");
            }
        }

        /// <summary>
        /// 削除ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonWaypointDirectoryDELETE_Click(object sender, EventArgs e)
        {
            if (dataGridViewWaypointDirectory.SelectedRows.Count <= 0)
            {
                return;
            }

            // Collects the indices of all selected rows and leaves out any that fail to parse. If
            // none parse, the count is zero and the multi-item wording is used.
            List<int> indexList = new List<int>();
            foreach (DataGridViewRow row in dataGridViewWaypointDirectory.SelectedRows)
            {
                int index;
                if (int.TryParse((string)row.Cells[columnWaypointDirectoryIndex.Index].Value, out index))
                {
                    indexList.Add(index);
                }
            }

            // ダイアログ表示するメッセージを項目数で決める
            DialogResult ret;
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

            DataManager dataMgr = YCE12Utility.GetDataManager();

            // 「最後に選択された」ポイントを削除する場合の対応を行う
            int lastWptAddress = (int)dataMgr.GetData(DataManager.DataManagerID.LastWPTAddress);
            // Stored addresses are one greater than the directory index. Deleting index 4
            // therefore resets a last-WPT address of 5 to 255. The loop stops at the first match
            // because there is only one value to reset.
            foreach (int removeIndex in indexList)
            {
                if (lastWptAddress == removeIndex + 1)
                {
                    dataMgr.SetData(DataManager.DataManagerID.LastWPTAddress, 255);
                    break;
                }
            }

            List<int> waypointAddressList = (List<int>)dataMgr.GetData(DataManager.DataManagerID.LastWaypoint);
            // Each history address that matches a removed entry is taken out and 255 is appended,
            // so the list keeps its length. For example, [3, 5, 255] with index 2 deleted becomes
            // [5, 255, 255]. Remove drops only the first equal element.
            foreach (int removeIndex in indexList)
            {
                if (waypointAddressList.Contains(removeIndex + 1))
                {
                    waypointAddressList.Remove(removeIndex + 1);
                    waypointAddressList.Add(255);
                }
            }
            dataMgr.SetData(DataManager.DataManagerID.LastWaypoint, waypointAddressList);

            int viaAddress = (int)dataMgr.GetData(DataManager.DataManagerID.LastViaAddress);
            // The via address follows the same plus-one rule. All three address resets happen
            // before DeleteWaypointData, while the indices still refer to the old list.
            foreach (int removeIndex in indexList)
            {
                if (viaAddress == removeIndex + 1)
                {
                    dataMgr.SetData(DataManager.DataManagerID.LastViaAddress, 255);
                }
            }

            // このインデックスに対応する座標点情報を削除
            dataMgr.DeleteWaypointData(indexList);

            // フォームを更新
            Refresh();

            // The completion message is chosen by the same count rule as the confirmation. It
            // appears after Refresh, so the grid already shows the remaining entries.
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
        private void dataGridViewWaypointDirectory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked, and moveWaypointDataEdit
            // ignores negative rows.
            moveWaypointDataEdit(e.RowIndex);
        }

        /// <summary>
        /// ウエイポイント編集画面へ遷移
        /// </summary>
        /// <param name="rowIndex"></param>
        private void moveWaypointDataEdit(int rowIndex)
        {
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
            // Reads the index from the given row rather than from the selection, so a double-click
            // opens exactly the row that was clicked.
            if (int.TryParse((string)dataGridViewWaypointDirectory.Rows[rowIndex].Cells[columnWaypointDirectoryIndex.Index].Value, out index))
            {
                this.SelectedDataIndex = index;

                MF.ActiveDispForm();
                MF.UpdateDisplay("FormWaypointDirectoryEdit");
            }
        }

        /// <summary>
        /// データ検証関数
        /// </summary>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public bool CheckData(out string errMessage)
        {
            // This screen has no input to validate, so the check always passes with a null
            // message.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// フォームアクティベート時の動作
        /// </summary>
        public void ActivateForm()
        {
            // Gives focus to the form when MainFrame activates it.
            this.Focus();
        }

        private void dataGridViewWaypointDirectory_Enter(object sender, EventArgs e)
        {
            // Each Enter handler shows a status-bar message for the control that just received
            // focus.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
        }

        private void buttonWaypointDirectoryNEW_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status50);
        }

        private void buttonWaypointDirectoryEDIT_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status51);
        }

        private void buttonWaypointDirectoryDELETE_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status52);
        }

        private void textBoxWaypointDirectoryNumber_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
        }

        private void dataGridViewWaypointDirectory_KeyDown(object sender, KeyEventArgs e)
        {
            // シングルセレクトで、リターンキーの場合
            if (this.dataGridViewWaypointDirectory.SelectedRows != null && this.dataGridViewWaypointDirectory.SelectedRows.Count == 1 && this.dataGridViewWaypointDirectory.SelectedRows[0].Index >= 0)
            {
                // The editor opens only when exactly one row with a non-negative index is selected
                // and the key pressed is Enter.
                if (e.KeyCode == Keys.Enter)
                {
                    moveWaypointDataEdit(this.dataGridViewWaypointDirectory.SelectedRows[0].Index);
                }
            }
        }

        private void dataGridViewWaypointDirectory_SelectionChanged(object sender, EventArgs e)
        {
            // シングルセレクトだけ
            if (this.dataGridViewWaypointDirectory.SelectedRows.Count == 1)
            {
                // Selection changes update only EDIT. DELETE and the counter keep the state
                // updateDisplay last set.
                buttonWaypointDirectoryEDIT.Enabled = true;
            }
            else
            {
                buttonWaypointDirectoryEDIT.Enabled = false;
            }
        }
    }
}
