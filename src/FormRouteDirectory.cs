/*
 * Shows every stored route as one grid row and starts creating, editing or deleting routes.
 * Refresh reads the route list from the DataManager, has the manager sort it, and fills each row
 * with a hidden three-digit index, the route name and sixteen waypoint cells built by
 * getWPTInfoStr. NEW, EDIT, double-click and Enter store a route index in SelectedDataIndex and
 * then ask the parent MainFrame to show "FormRouteDirectoryEdit", so the index must be set before
 * that call. DELETE clears matching last-route references, removes the routes and calls Refresh,
 * and updateDisplay keeps the counter and button states in line with the rows and selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALDATIA
{
    public partial class FormRouteDirectory : Form, IFormBase
    {
        #region MEMBER

        bool _Initializing;

        /// <summary>
        /// Holds -1 for a new route, or the route index parsed back from the hidden Index column.
        /// It is always assigned before MainFrame.UpdateDisplay is called.
        /// </summary>
        public int SelectedDataIndex { get; set; }

        #endregion

        #region CTOR

        /// <summary>
        /// Represents the FormRouteDirectory.
        /// </summary>
        public FormRouteDirectory()
            : base()
        {
            _Initializing = true;
            InitializeComponent();

            // Row Height‚ð“K‚È’l‚É‚·‚é
            this.dataGridViewRouteDirectory.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Wrapping plus AllCells auto-sizing lets the three-line waypoint text (name, Lat,
            // Lon) make a row taller. Without it the text would be clipped at the template height
            // of 21 set in InitializeComponent.
            this.dataGridViewRouteDirectory.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            _Initializing = false;
        }

        #endregion

        #region OVERRIDE

        public override void Refresh()
        {
            _Initializing = true;

            // ‰æ–Ê‚ÌÄ•`‰æŒ™’ÇŽ
            if (this.Visible)
            {
                // Hiding and re-showing an already visible form forces a full redraw. The check
                // skips this for a hidden form, so Refresh never makes a hidden form visible.
                this.Visible = false;
                this.Visible = true;
            }

            // ƒf[ƒ^—p€îÄ¼
            DataManager manager = YCE12Utility.GetDataManager();
            // The list is read, handed to SetRouteDataListWithSort and then read again. The loop
            // therefore uses whatever list the manager holds after sorting, rather than relying on
            // the first list being sorted in place.
            List<RouteData> dataList = (List<RouteData>)manager.GetData(DataManager.DataManagerID.RouteDirectory);
            manager.SetRouteDataListWithSort(dataList);
            dataList = (List<RouteData>)manager.GetData(DataManager.DataManagerID.RouteDirectory);

            // ‰æ–Ê‰Šú‰»
            this.dataGridViewRouteDirectory.Rows.Clear();

            // ƒf[ƒ^€İ’è
            foreach (RouteData data in dataList)
            {
                int dataGridViewRowIndex = dataGridViewRouteDirectory.Rows.Add();
                DataGridViewRow dataGridViewRow = dataGridViewRouteDirectory.Rows[dataGridViewRowIndex];
                dataGridViewRow.Resizable = DataGridViewTriState.False;

                // The index is stored as a D3 string, e.g. 7 becomes "007". The EDIT, DELETE and
                // double-click paths cast this cell to string and int.TryParse it back to 7, so it
                // must stay a digit string.
                dataGridViewRow.Cells[this.columnRouteDirectoryIndex.Index].Value = data.Index.ToString("D3");
                dataGridViewRow.Cells[this.columnRouteDirectoryIndex.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryRouteName.Index].Value = data.RouteName;
                dataGridViewRow.Cells[this.columnRouteDirectoryRouteName.Index].Style = dataGridViewRow.DefaultCellStyle;
                // Slot 0 fills the WPT column and slots 1 to 15 fill Via1 to Via15.
                // MemberNumberArray therefore needs at least 16 entries, or indexing throws.
                dataGridViewRow.Cells[this.columnRouteDirectoryWPT.Index].Value = getWPTInfoStr(data.MemberNumberArray[0]);
                dataGridViewRow.Cells[this.columnRouteDirectoryWPT.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia1.Index].Value = getWPTInfoStr(data.MemberNumberArray[1]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia1.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia2.Index].Value = getWPTInfoStr(data.MemberNumberArray[2]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia2.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia3.Index].Value = getWPTInfoStr(data.MemberNumberArray[3]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia3.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia4.Index].Value = getWPTInfoStr(data.MemberNumberArray[4]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia4.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia5.Index].Value = getWPTInfoStr(data.MemberNumberArray[5]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia5.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia6.Index].Value = getWPTInfoStr(data.MemberNumberArray[6]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia6.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia7.Index].Value = getWPTInfoStr(data.MemberNumberArray[7]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia7.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia8.Index].Value = getWPTInfoStr(data.MemberNumberArray[8]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia8.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia9.Index].Value = getWPTInfoStr(data.MemberNumberArray[9]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia9.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia10.Index].Value = getWPTInfoStr(data.MemberNumberArray[10]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia10.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia11.Index].Value = getWPTInfoStr(data.MemberNumberArray[11]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia11.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia12.Index].Value = getWPTInfoStr(data.MemberNumberArray[12]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia12.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia13.Index].Value = getWPTInfoStr(data.MemberNumberArray[13]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia13.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia14.Index].Value = getWPTInfoStr(data.MemberNumberArray[14]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia14.Index].Style = dataGridViewRow.DefaultCellStyle;
                dataGridViewRow.Cells[this.columnRouteDirectoryVia15.Index].Value = getWPTInfoStr(data.MemberNumberArray[15]);
                dataGridViewRow.Cells[this.columnRouteDirectoryVia15.Index].Style = dataGridViewRow.DefaultCellStyle;
            }
            // Selects the first row only when nothing is selected after the rebuild, so EDIT and
            // DELETE become usable whenever routes exist. This must run before updateDisplay,
            // which reads SelectedRows.
            if((this.dataGridViewRouteDirectory.SelectedRows.Count == 0) && (this.dataGridViewRouteDirectory.Rows.Count > 0))
            {
                this.dataGridViewRouteDirectory.Rows[0].Selected = true;
            }
            updateDisplay();

            // Widths are recomputed from the finished content. The grid then scrolls horizontally
            // so the route name column is the first one shown.
            dataGridViewRouteDirectory.AutoResizeColumns(
                DataGridViewAutoSizeColumnsMode.AllCells);
            dataGridViewRouteDirectory.FirstDisplayedScrollingColumnIndex =
                this.columnRouteDirectoryRouteName.Index;
            _Initializing = false;

            base.Refresh();
        }

        #endregion

        #region UPDATE DISPLAY

        /// <summary>
        /// Sets the counter and the enabled state of all three buttons from the current grid. For
        /// example, with 3 rows and a maximum of 50 the text is "03 / 50". D2 only pads to two
        /// digits, so larger values print in full.
        /// </summary>
        void updateDisplay()
        {
            int rowCount = this.dataGridViewRouteDirectory.Rows.Count;
            this.textBoxRouteDirectoryNumber.Text =
                string.Format("{0:D2} / {1:D2}", rowCount, TALDATIA.YCE12Utility.MaxRouteDirectoryCount);

            // NEW stays enabled only while another route fits. The NEW click handler repeats the
            // same check.
            if (rowCount < TALDATIA.YCE12Utility.MaxRouteDirectoryCount)
            {
                this.buttonRouteDirectoryNEW.Enabled = true;
            }
            else
            {
                this.buttonRouteDirectoryNEW.Enabled = false;
            }

            int selectedRowCount = this.dataGridViewRouteDirectory.SelectedRows.Count;
            // EDIT needs exactly one selected row, while DELETE accepts one or more because the
            // grid allows multi-row selection.
            if (selectedRowCount == 1)
            {
                this.buttonRouteDirectoryEDIT.Enabled = true;
            }
            else
            {
                this.buttonRouteDirectoryEDIT.Enabled = false;
            }

            if (selectedRowCount >= 1)
            {
                this.buttonRouteDirectoryDELETE.Enabled = true;
            }
            else
            {
                this.buttonRouteDirectoryDELETE.Enabled = false;
            }
        }

        #endregion

        #region EVENT HANLDER

        // NEWƒ{ƒ^ƒ“
        private void buttonRouteDirectoryNEW_Click(object sender, EventArgs e)
        {
            // Repeats the capacity test so a click at the limit does nothing, whatever the button
            // state.
            if (this.dataGridViewRouteDirectory.Rows.Count >= TALDATIA.YCE12Utility.MaxRouteDirectoryCount) return;

            MainFrame mainFrame = this.ParentForm as MainFrame;
            // Outside a MainFrame there is nothing to switch to, so the click is silently ignored.
            if (mainFrame == null) return;
            // -1 separates a new route from EDIT, which stores a parsed route index here.
            SelectedDataIndex = -1;
            mainFrame.UpdateDisplay("FormRouteDirectoryEdit");
        }

        // EDITƒ{ƒ^ƒ“
        private void buttonRouteDirectoryEDIT_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewRouteDirectory.SelectedRows.Count != 1) return;

            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame == null) return;

            int dataIndex;
            // The cast works because Refresh writes the index as a string. If parsing fails,
            // SelectedDataIndex keeps its value and no display switch happens.
            if (int.TryParse((string)this.dataGridViewRouteDirectory.SelectedRows[0].Cells[this.columnRouteDirectoryIndex.Index].Value, out dataIndex))
            {
                SelectedDataIndex = dataIndex;
                mainFrame.ActiveDispForm();
                mainFrame.UpdateDisplay("FormRouteDirectoryEdit");
            }
        }

        // DELETEƒ{ƒ^ƒ“
        private void buttonRouteDirectoryDELETE_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewRouteDirectory.SelectedRows.Count <= 0) return;

            // í œ®‰ó®
            List<int> indexList = new List<int>();
            // Collects the index of every selected row. Rows whose Index cell does not parse are
            // skipped, so indexList can be shorter than the selection.
            foreach (DataGridViewRow row in this.dataGridViewRouteDirectory.SelectedRows)
            {
                int dataIndex;
                if (int.TryParse((string)row.Cells[this.columnRouteDirectoryIndex.Index].Value, out dataIndex))
                {
                    indexList.Add(dataIndex);
                }
            }

            DialogResult confirmationResult;
            // The confirmation text depends on whether one route or several are deleted. Any
            // answer other than Yes returns before any data changes.
            if (indexList.Count == 1) confirmationResult = MessageBox.Show(TALDATIA.YCE12Resources.Dialog04_04, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            else confirmationResult = MessageBox.Show(TALDATIA.YCE12Resources.Dialog04_03, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (confirmationResult != DialogResult.Yes) return;

            // ⠟sƒ‹ƒ[ƒgî•ñ‚ª‚ ‚éê‡‚Í∫œ
            DataManager manager = TALDATIA.YCE12Utility.GetDataManager();
            // LastRouteAddress is compared with index + 1, so it holds a one-based value: deleting
            // route index 4 matches an address of 5. On a match it becomes 255, and the loop stops
            // because one value can match only once.
            int lastRouteAddress = (int)manager.GetData(DataManager.DataManagerID.LastRouteAddress);
            foreach (int index in indexList)
            {
                if (lastRouteAddress == (index + 1))
                {
                    manager.SetData(DataManager.DataManagerID.LastRouteAddress, 255);
                    break;
                }
            }
            // ⠟s”z—îî•ñ‚ª‚ ‚éê‡‚Íˆ—
            List<int> lastRoute = (List<int>)manager.GetData(DataManager.DataManagerID.LastRoute);
            // Each one-based entry of a deleted route is removed and 255 is appended, so the list
            // length stays the same. For example, [3, 5, 255] with index 2 deleted becomes [5,
            // 255, 255]. Remove drops only the first occurrence of a value.
            foreach (int index in indexList)
            {
                if (lastRoute.Contains(index + 1))
                {
                    lastRoute.Remove(index + 1);
                    lastRoute.Add(255);
                }
            }
            // The adjusted list is written back before the routes are removed.
            manager.SetData(DataManager.DataManagerID.LastRoute, lastRoute);

            // Deletion happens only after both last-route references are cleared. Refresh then
            // rebuilds the grid, counter and buttons from the manager's updated list.
            manager.DeleteRouteData(indexList);

            // ÄÝ’è
            Refresh();
            // The completion message uses the same one-or-many split as the confirmation.
            if (indexList.Count == 1)
            {
                MessageBox.Show(TALDATIA.YCE12Resources.Dialog04_05, "", MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show(TALDATIA.YCE12Resources.Dialog04_06, "", MessageBoxButtons.OK);
            }
        }

        private void dataGridViewRouteDirectory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header passes RowIndex -1, which moveRouteDataEdit
            // rejects.
            moveRouteDataEdit(e.RowIndex);
        }

        /// <summary>
        /// Shared by double-click and the Enter key. It reads the route index from the given row,
        /// stores it and switches the MainFrame to the edit display.
        /// </summary>
        private void moveRouteDataEdit(int rowIndex)
        {
            if (rowIndex < 0) return;

            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame == null) return;

            int dataIndex;
            if (int.TryParse((string)this.dataGridViewRouteDirectory.Rows[rowIndex].Cells[this.columnRouteDirectoryIndex.Index].Value, out dataIndex))
            {
                SelectedDataIndex = dataIndex;
                mainFrame.ActiveDispForm();
                mainFrame.UpdateDisplay("FormRouteDirectoryEdit");
            }
        }

        #endregion

        #region METHOD

        /// <summary>
        /// Returns an empty string for slot value 255 or for a number with no waypoint. Otherwise
        /// it returns three lines: the name, "Lat   " with the latitude text and hemisphere letter,
        /// and "Lon " with the longitude text and letter. The location format is read from the
        /// manager on every call.
        /// </summary>
        string getWPTInfoStr(int waypointNumber)
        {
            DataManager manager = YCE12Utility.GetDataManager();
            string dispStr = string.Empty;

            if (waypointNumber != 255)
            {
                WaypointData wptData = manager.GetWaypointDataByNumber(waypointNumber);
                if (wptData != null)
                {
                    dispStr += wptData.WPTName + "\n";

                    // Žüü•`ˆÊ’uî•ñ
                    string latStr = string.Empty;
                    TALDATIA.YCE12Utility.CreateUIText(wptData.PositionLat, (TALDATIA.YCE12Utility.LocationFormatType)manager.GetData(DataManager.DataManagerID.LocationFormat), true, out latStr);
                    string latNSStr = string.Empty;
                    // The hemisphere letter is added only when the stored value is a defined NS or
                    // EW member. Convert.ToChar turns that numeric value into the character with
                    // the same code; any other value leaves the suffix empty.
                    if (Enum.IsDefined(typeof(TALDATIA.YCE12Utility.NS), wptData.PositionLatNS))
                    {
                        latNSStr = Convert.ToChar(wptData.PositionLatNS).ToString();
                    }
                    string lonStr = string.Empty;
                    TALDATIA.YCE12Utility.CreateUIText(wptData.PositionLon, (TALDATIA.YCE12Utility.LocationFormatType)manager.GetData(DataManager.DataManagerID.LocationFormat), false, out lonStr);
                    string lonEWStr = string.Empty;
                    if (Enum.IsDefined(typeof(TALDATIA.YCE12Utility.EW), wptData.PositionLonEW))
                    {
                        lonEWStr = Convert.ToChar(wptData.PositionLonEW).ToString();
                    }

                    dispStr += "Lat   " + latStr + latNSStr;
                    dispStr += "\n";
                    dispStr += "Lon " + lonStr + lonEWStr;
                }
            }

            return dispStr;
        }

        #endregion

        #region IFORM IMPLEMENTATION

        /// <summary>
        /// This form has no input to validate, so the check always passes with a null message.
        /// </summary>
        public bool CheckData(out string errMessage)
        {
            errMessage = null;
            return true;
        }

        public void ActivateForm()
        {
            this.Focus();
        }

        #endregion

        #region STATUS MESSAGE

        /// <summary>
        /// Each Enter handler shows the status bar text for the control that just received focus.
        /// </summary>
        private void dataGridViewRouteDirectory_Enter(object sender, EventArgs e)
        {
            TALDATIA.YCE12Utility.SetStatusBarMessage(TALDATIA.YCE12Resources.Status04);
        }

        private void buttonRouteDirectoryNEW_Enter(object sender, EventArgs e)
        {
            TALDATIA.YCE12Utility.SetStatusBarMessage(TALDATIA.YCE12Resources.Status46);
        }

        private void buttonRouteDirectoryEDIT_Enter(object sender, EventArgs e)
        {
            TALDATIA.YCE12Utility.SetStatusBarMessage(TALDATIA.YCE12Resources.Status47);
        }

        private void buttonRouteDirectoryDELETE_Enter(object sender, EventArgs e)
        {
            TALDATIA.YCE12Utility.SetStatusBarMessage(TALDATIA.YCE12Resources.Status48);
        }

        private void textBoxRouteDirectoryNumber_Enter(object sender, EventArgs e)
        {
            TALDATIA.YCE12Utility.SetStatusBarMessage(TALDATIA.YCE12Resources.Status12);
        }

        #endregion

        /// <summary>
        /// Enter on a single selected row opens that route in the edit display, the same as a
        /// double-click.
        /// </summary>
        private void dataGridViewRouteDirectory_KeyDown(object sender, KeyEventArgs e)
        {
            if ((this.dataGridViewRouteDirectory.SelectedRows != null) && (this.dataGridViewRouteDirectory.SelectedRows.Count == 1))
            {
                if ((this.dataGridViewRouteDirectory.SelectedRows[0].Index >= 0) && (e.KeyCode == Keys.Return))
                {
                    moveRouteDataEdit(this.dataGridViewRouteDirectory.SelectedRows[0].Index);
                }
            }
        }

        /// <summary>
        /// Applies the same exactly-one-row rule for EDIT that updateDisplay uses, each time the
        /// selection changes.
        /// </summary>
        private void dataGridViewRouteDirectory_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dataGridViewRouteDirectory.SelectedRows.Count == 1)
            {
                this.buttonRouteDirectoryEDIT.Enabled = true;
            }
            else
            {
                this.buttonRouteDirectoryEDIT.Enabled = false;
            }
        }
    }
}
