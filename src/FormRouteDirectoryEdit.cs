/*
 * Edits one route: its name and an ordered set of member slots, each holding a waypoint number
 * taken from the waypoint directory. Refresh loads the route selected in the directory form, or a
 * new one from the DataManager, into a cloned slot array, fills the waypoint list and shows each
 * filled slot as a visible grid row. The Add, Insert, Overwrite, Delete, Up and Down handlers
 * change only that clone, then redraw the grid from it and recompute which buttons are enabled.
 * Save builds a RouteData through createData and writes it to the DataManager only when the name
 * or a slot differs from the loaded route. CheckData uses the same comparison to report unsaved or
 * invalid edits, and SetDirectoryForm must be called before Refresh, which reads the directory
 * form's selected index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// Implements IFormBase: CheckData reports unsaved or invalid edits and ActivateForm focuses
    /// the form.
    /// </summary>
    public class FormRouteDirectoryEdit : Form, IFormBase
    {
        /// <summary>
        /// Slot value that marks an empty member slot; getMemberCount skips it, updateMemberList
        /// hides the matching row and Delete writes it into cleared slots.
        /// </summary>
        private const int RouteDirectoryMemberInvalid = 255;

        /// <summary>
        /// Directory form whose SelectedDataIndex picks the route to edit; set by SetDirectoryForm
        /// and read by Refresh.
        /// </summary>
        private FormRouteDirectory _FormRouteDirectory;
        /// <summary>
        /// Route as loaded by Refresh, kept unchanged so createData can compare the edits against
        /// it; replaced by the saved data after a save that changed something.
        /// </summary>
        private RouteData _RouteData;

        /// <summary>
        /// Waypoint numbers in the same order as the list box items, so list box index i maps to
        /// number _WaypointNumberList[i].
        /// </summary>
        private List<int> _WaypointNumberList;
        /// <summary>
        /// Working copy of the route's slot numbers, indexed like the grid rows; each entry is a
        /// waypoint number or RouteDirectoryMemberInvalid.
        /// </summary>
        private int[] _MemberNumberArray;

        private IContainer components;
        private Label labelRouteDirectoryEditRouteName;
        private Button buttonRouteDirectoryEditSave;
        private Button buttonRouteDirectoryEditDelete;
        private Button buttonRouteDirectoryEditAdd;
        private Button buttonRouteDirectoryEditUp;
        private Button buttonRouteDirectoryEditDown;
        private DataGridView dataGridViewRouteDirectoryEditMember;
        private ListBox listBoxRouteDirectoryEditWPT;
        private RouteNameTextBox routeNameTextBoxRouteDirectoryEditRouteName;
        private Button buttonRouteDirectoryEditCancel;
        private Button buttonRouteDirectoryEditInsert;
        private Button buttonRouteDirectoryEditOverwrite;
        private DataGridViewTextBoxColumn columnRouteDirectoryEditIndex;
        private DataGridViewTextBoxColumn columnRouteDirectoryEditMemberName;

        // CONSTRUCTOR ======================================

        public FormRouteDirectoryEdit()
        {
            InitializeComponent();

            // Create the rows of the member list.
            DataGridViewRow row = new DataGridViewRow();
            // Builds 1 + MaxRouteDirectoryMemberCount rows once, labelled "Waypoint" and then "Via
            // 1", "Via 2" and so on in column 0; all start hidden, and updateMemberList later
            // shows the rows whose slot holds an existing waypoint.
            row.CreateCells(dataGridViewRouteDirectoryEditMember);
            row.Cells[0].Value = "Waypoint";
            row.Visible = false;
            dataGridViewRouteDirectoryEditMember.Rows.Add(row);
            for (int i = 1; i <= YCE12Utility.MaxRouteDirectoryMemberCount; i++)
            {
                row = new DataGridViewRow();
                row.CreateCells(dataGridViewRouteDirectoryEditMember);
                row.Cells[0].Value = "Via " + i;
                row.Visible = false;
                dataGridViewRouteDirectoryEditMember.Rows.Add(row);
            }
        }

        // IMPLEMENT INTERFACE IFormBase ====================

        public bool CheckData(out string errMessage)
        {
            RouteData data;
            // Fails when the name is empty or blank, because createData then returns false, or
            // when createData returns data, which it does only if the name or a slot differs from
            // the loaded route; a true result therefore means nothing is left unsaved. The message
            // chosen depends on the loaded route's Enable flag.
            if (createData(out data) == false || data != null)
            {
                if (_RouteData.Enable == true)
                {
                    errMessage = YCE12Resources.Message00_14;
                }
                else
                {
                    errMessage = YCE12Resources.Message00_15;
                }
                return false;
            }
            errMessage = null;
            return true;
        }

        /// <summary>
        /// Must be called before Refresh, which dereferences this form to read the selected index.
        /// </summary>
        public void SetDirectoryForm(FormRouteDirectory directoryForm)
        {
            _FormRouteDirectory = directoryForm;
        }

        public void ActivateForm()
        {
            this.Focus();
        }

        // IMPLEMENT OVERRIDE METHOD ========================

        public override void Refresh()
        {
            // A negative selected index means no route is selected, so a new route is requested
            // from the DataManager; otherwise the stored route at that index is loaded.
            DataManager manager = YCE12Utility.GetDataManager();
            Form formObj = this.ParentForm;

            // Get select data.
            if (_FormRouteDirectory.SelectedDataIndex < 0)
            {
                _RouteData = manager.GetNewRouteData();
            }
            else
            {
                _RouteData = manager.GetRouteData(_FormRouteDirectory.SelectedDataIndex);
            }
            // If no route comes back, the form keeps its previous contents and every later step,
            // including the redraw, is skipped. Otherwise the slot array is cloned so edits reach
            // the stored route only through Save.
            if (_RouteData == null)
            {
                return;
            }

            // Set route member data.
            _MemberNumberArray = (int[])_RouteData.MemberNumberArray.Clone();

            // Set the route group name to the text box.
            routeNameTextBoxRouteDirectoryEditRouteName.Text = _RouteData.RouteName;

            // Retrieve a list of waypoint and put it on the listBox.
            listBoxRouteDirectoryEditWPT.Items.Clear();
            // Each waypoint name goes into the list box and its number into _WaypointNumberList at
            // the same index, which the Add, Insert and Overwrite handlers rely on when they read
            // SelectedIndex.
            List<WaypointData> dataList = (List<WaypointData>)manager.GetData(DataManager.DataManagerID.WaypointDirectory);
            _WaypointNumberList = new List<int>();
            foreach (WaypointData waypoint in dataList)
            {
                listBoxRouteDirectoryEditWPT.Items.Add(waypoint.WPTName);
                _WaypointNumberList.Add(waypoint.Number);
            }

            // Update the member list on the DataGridView.
            updateMemberList();

            // Set the first cell selected if there were non selected.
            if (dataGridViewRouteDirectoryEditMember.SelectedRows.Count == 0 && dataGridViewRouteDirectoryEditMember.Rows.Count > 0)
            {
                // When no row is selected, row 0 gets selected before updateDisplay computes the
                // button states that depend on the selection.
                dataGridViewRouteDirectoryEditMember.Rows[0].Selected = true;
            }

            updateDisplay();

            base.Refresh();
        }

        void updateDisplay()
        {
            // Selects the first waypoint, then recomputes every editing button; it runs after the
            // grid has been redrawn because several checks count visible rows.
            int wptCnt = listBoxRouteDirectoryEditWPT.Items.Count;

            int currMemberIndex = 0;
            if (dataGridViewRouteDirectoryEditMember.CurrentRow != null)
            {
                currMemberIndex = dataGridViewRouteDirectoryEditMember.CurrentRow.Index;
            }

            if (wptCnt > 0)
            {
                // Must precede setInsertButtonEnabled and setOverwriteButtonEnabled, which disable
                // their buttons while no waypoint is selected.
                listBoxRouteDirectoryEditWPT.SelectedIndex = 0;
            }

            // setAddButtonEnabled also sets the Insert button; setInsertButtonEnabled runs right
            // after it and recomputes that button with its stricter rules, so this order leaves
            // the Insert rules in force.
            setAddButtonEnabled();
            setInsertButtonEnabled();
            setOverwriteButtonEnabled();
            setDeleteButtonEnabled();
            setSaveButtonEnabled();
            setUpDownButtonEnabled();
            int posY = buttonRouteDirectoryEditDown.Location.Y;
        }

        // HANDLER METHOD ======================

        private void buttonRouteDirectoryEditSave_Click(object sender, EventArgs e)
        {
            RouteData newData;
            // createData returns false only for an empty or blank name. A true result with null
            // data means nothing changed, so nothing is written, but the main frame is still
            // updated.
            if (createData(out newData) == true)
            {
                if (newData != null)
                {
                    YCE12Utility.GetDataManager().SetRouteDataWithSort(newData);
                    // Update _RouteData in order to inform user data has been saved.
                    _RouteData = newData;
                }
                // Update the main dialog displayed.
                MainFrame frame = this.ParentForm as MainFrame;
                if (frame != null)
                {
                    frame.UpdateDisplay(typeof(FormRouteDirectory).Name);
                    frame.ActiveDispForm();
                }
            }
            else
            {
                // Reached for an empty or spaces-only name; the Save button's enabled check lets a
                // spaces-only name through, so the rejection happens here.
                MessageBox.Show(
                    YCE12Resources.Dialog00_03,
                    YCE12Resources.Menu01_03_02,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonRouteDirectoryEditCancel_Click(object sender, EventArgs e)
        {
            // Tells the main frame to redraw the directory view for a cancelled edit; the slot
            // clone and the name box are not written anywhere.
            MainFrame frame = this.ParentForm as MainFrame;
            if (frame != null)
            {
                frame.UpdateDisplayForDirEditCancel(typeof(FormRouteDirectory).Name);
                frame.ActiveDispForm();
            }
        }

        private void dataGridViewRouteDirectoryEditMember_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            setUpDownButtonEnabled();
            setInsertButtonEnabled();
            setOverwriteButtonEnabled();
            setDeleteButtonEnabled();
            setSaveButtonEnabled();
        }

        private void dataGridViewRouteDirectoryEditMember_CurrentCellChanged(object sender, EventArgs e)
        {
            // Reuses the click handler so moves of the current cell made by the keyboard or by
            // code, such as those in the Up and Down handlers, also refresh the button states; the
            // event arguments are not read.
            dataGridViewRouteDirectoryEditMember_CellClick(sender, null);
        }

        private void buttonRouteDirectoryEditUp_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridViewRouteDirectoryEditMember.CurrentRow;
            // Up is enabled only when the current row index is above 0, which keeps idx - 1 a
            // valid row.
            int idx = dataGridViewRouteDirectoryEditMember.CurrentRow.Index;

            // Moving the current cell first raises CurrentCellChanged, which recomputes the button
            // states for the new row before the slots are swapped.
            dataGridViewRouteDirectoryEditMember.Rows[idx - 1].Selected = true;
            dataGridViewRouteDirectoryEditMember.CurrentCell = dataGridViewRouteDirectoryEditMember[0, idx - 1];

            setUpDownButtonEnabled();

            // Swaps slot idx with the slot above it, then redraws; for example slots [5, 8, 255]
            // with row 1 current become [8, 5, 255], and row 0 becomes current.
            int tempVal = _MemberNumberArray[idx];
            _MemberNumberArray[idx] = _MemberNumberArray[idx - 1];
            _MemberNumberArray[idx - 1] = tempVal;

            updateMemberList();
        }

        private void buttonRouteDirectoryEditDown_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridViewRouteDirectoryEditMember.CurrentRow;
            int idx = dataGridViewRouteDirectoryEditMember.CurrentRow.Index;

            // Down is disabled on the last slot and on the last filled slot, which keeps idx + 1
            // inside the array.
            dataGridViewRouteDirectoryEditMember.Rows[idx + 1].Selected = true;
            dataGridViewRouteDirectoryEditMember.CurrentCell = dataGridViewRouteDirectoryEditMember[0, idx + 1];

            setUpDownButtonEnabled();

            int tempVal = _MemberNumberArray[idx];
            _MemberNumberArray[idx] = _MemberNumberArray[idx + 1];
            _MemberNumberArray[idx + 1] = tempVal;

            updateMemberList();
        }

        private void buttonRouteDirectoryEditAdd_Click(object sender, EventArgs e)
        {
            int selectedIndex = 0;
            for (int i = 0; i < YCE12Utility.MaxRouteDirectoryMemberCount; i++)
            {
                // A null name cell marks the first free row, either because the slot is empty or
                // because its waypoint no longer exists, and the selected waypoint's number goes
                // into that slot.
                if (dataGridViewRouteDirectoryEditMember.Rows[i].Cells[1].Value == null)
                {
                    _MemberNumberArray[i] = _WaypointNumberList[listBoxRouteDirectoryEditWPT.SelectedIndex];
                    selectedIndex = i;
                    break;
                }
            }

            updateMemberList();
            // The row that received the waypoint becomes current; if the loop found no null cell,
            // selectedIndex stays 0 and row 0 does.
            dataGridViewRouteDirectoryEditMember.CurrentCell = dataGridViewRouteDirectoryEditMember.Rows[selectedIndex].Cells[0];

            setAddButtonEnabled();
            setInsertButtonEnabled();
            setOverwriteButtonEnabled();
            setDeleteButtonEnabled();
            setUpDownButtonEnabled();
            setSaveButtonEnabled();
        }

        private void buttonRouteDirectoryEditInsert_Click(object sender, EventArgs e)
        {
            if (dataGridViewRouteDirectoryEditMember.SelectedRows.Count <= 0)
            {
                return;
            }

            int selectedindex = dataGridViewRouteDirectoryEditMember.CurrentCell.RowIndex;

            // Moves every slot from the selected row to the end down by one, dropping the last
            // slot's value, then puts the selected waypoint at the selected row. For example, four
            // slots [3, 6, 9, 255] with row 1 selected become [3, 6, 6, 9] after the shift, then
            // [3, X, 6, 9]. Insert is disabled while every slot holds a number.
            for (int i = YCE12Utility.MaxRouteDirectoryMemberCount - 1; i > selectedindex; i--)
            {
                _MemberNumberArray[i] = _MemberNumberArray[i - 1];
            }
            _MemberNumberArray[selectedindex] = _WaypointNumberList[listBoxRouteDirectoryEditWPT.SelectedIndex];

            updateMemberList();

            setAddButtonEnabled();
            setInsertButtonEnabled();
            setOverwriteButtonEnabled();
            setDeleteButtonEnabled();
            setUpDownButtonEnabled();
            setSaveButtonEnabled();
        }

        private void buttonRouteDirectoryEditDelete_Click(object sender, EventArgs e)
        {
            if (dataGridViewRouteDirectoryEditMember.SelectedRows.Count <= 0)
            {
                return;
            }

            List<int> recordIndexList = new List<int>();
            foreach (DataGridViewRow selectedRow in dataGridViewRouteDirectoryEditMember.SelectedRows)
            {
                recordIndexList.Add(selectedRow.Index);
            }
            // Delete from the bottom so that the remaining indexes stay valid.
            recordIndexList.Sort();
            recordIndexList.Reverse();

            // Each selected row's slot is cleared and the slots below it move up one; the last
            // slot is then set empty. For example, four slots [3, 6, 9, 255] with row 1 selected
            // become [3, 9, 255, 255].
            foreach (int recordIndex in recordIndexList)
            {
                _MemberNumberArray[recordIndex] = RouteDirectoryMemberInvalid;
                for (int i = recordIndex; i < YCE12Utility.MaxRouteDirectoryMemberCount - 1; i++)
                {
                    _MemberNumberArray[i] = _MemberNumberArray[i + 1];
                }
            }
            _MemberNumberArray[YCE12Utility.MaxRouteDirectoryMemberCount - 1] = RouteDirectoryMemberInvalid;

            updateMemberList();

            setAddButtonEnabled();
            setInsertButtonEnabled();
            setOverwriteButtonEnabled();
            setDeleteButtonEnabled();
            setUpDownButtonEnabled();
            setSaveButtonEnabled();
        }

        private void buttonRouteDirectoryEditOverwrite_Click(object sender, EventArgs e)
        {
            if (dataGridViewRouteDirectoryEditMember.SelectedRows.Count <= 0)
            {
                return;
            }

            int idx = dataGridViewRouteDirectoryEditMember.CurrentCell.RowIndex;
            // Replaces the number in the current row's slot with the selected waypoint's number;
            // the other slots keep their order. Overwrite is disabled unless exactly one row and
            // one waypoint are selected.
            _MemberNumberArray[idx] = _WaypointNumberList[listBoxRouteDirectoryEditWPT.SelectedIndex];

            updateMemberList();
        }

        private void routeNameTextBoxRouteDirectoryEditRouteName_TextChanged(object sender, EventArgs e)
        {
            setSaveButtonEnabled();
        }

        private void routeNameTextBoxRouteDirectoryEditRouteName_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status05);
        }

        private void listBoxRouteDirectoryEditWPT_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status54);
        }

        private void dataGridViewRouteDirectoryEditMember_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status55);
        }

        private void buttonRouteDirectoryEditAdd_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status56);
        }

        private void buttonRouteDirectoryEditDelete_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status57);
        }

        private void buttonRouteDirectoryEditUp_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status40);
        }

        private void buttonRouteDirectoryEditDown_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status41);
        }

        private void buttonRouteDirectoryEditSave_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status49);
        }

        // PRIVATE PROPERTIES =======================

        int getMemberCount()
        {
            // Counts filled slots in the working array, including slots whose waypoint no longer
            // exists; getEnableRouteMemberCount counts only the rows the grid shows.
            int cnt = 0;
            foreach (int memberNumber in _MemberNumberArray)
            {
                if (memberNumber != RouteDirectoryMemberInvalid)
                {
                    cnt++;
                }
            }
            return cnt;
        }

        int getEnableRouteMemberCount()
        {
            // Counts visible grid rows, so slots whose waypoint is missing are not included.
            int cnt = 0;
            foreach (DataGridViewRow row in dataGridViewRouteDirectoryEditMember.Rows)
            {
                if (row.Visible == true)
                {
                    cnt++;
                }
            }
            return cnt;
        }

        // PRIVATE METHODS ==================

        bool createData(out RouteData outputData)
        {
            // Builds a RouteData from the name box and the slot clone. It returns false with
            // outputData null if the name is empty or only spaces; otherwise it returns true and
            // sets outputData only when the name or some slot differs from _RouteData, so true
            // with null means there is nothing to save.
            outputData = null;
            bool modifyFlag = false;
            RouteData newData = new RouteData();

            // Set the loaded data's index.
            newData.Index = _RouteData.Index;

            // Set the route name.
            if (string.IsNullOrEmpty(routeNameTextBoxRouteDirectoryEditRouteName.Text) == true)
            {
                // The edited wp data is invalid.
                return false;
            }
            // Removing spaces rejects a name such as "   "; only the space character is stripped,
            // so other whitespace passes.
            if (string.IsNullOrEmpty(routeNameTextBoxRouteDirectoryEditRouteName.Text.Replace(" ", string.Empty)) == true)
            {
                // The edited wp data is invalid.
                return false;
            }
            newData.RouteName = routeNameTextBoxRouteDirectoryEditRouteName.Text;
            if (_RouteData.RouteName.Equals(newData.RouteName) == false)
            {
                modifyFlag = true;
            }

            // Set the route memer.
            newData.MemberNumberArray = (int[])_MemberNumberArray.Clone();
            // Compares slot by slot over the loaded array's length and stops at the first
            // difference, because one changed slot is enough to mark the route modified.
            for (int i = 0; i < _RouteData.MemberNumberArray.Length; i++)
            {
                if (_RouteData.MemberNumberArray[i] != newData.MemberNumberArray[i])
                {
                    modifyFlag = true;
                    break;
                }
            }

            // フラグを立てる
            newData.Enable = true;

            // Return whether the data is modified or not.
            if (modifyFlag == true)
            {
                // Handed out only when modified; its Enable flag, set just above, is true whatever
                // the loaded route's flag was.
                outputData = newData;
            }
            return true;
        }

        void updateMemberList()
        {
            for (int i = 0; i < YCE12Utility.MaxRouteDirectoryMemberCount; i++)
            {
                // Column 1 of row i shows slot i; this loop updates only the first
                // MaxRouteDirectoryMemberCount rows.
                DataGridViewCell cell = dataGridViewRouteDirectoryEditMember[1, i];
                int memberNumber = _MemberNumberArray[i];
                if (memberNumber != RouteDirectoryMemberInvalid)
                {
                    // A slot whose number has no waypoint in the DataManager is shown like an
                    // empty slot, with a null name and a hidden row, which also makes it the first
                    // target for Add.
                    WaypointData data = YCE12Utility.GetDataManager().GetWaypointDataByNumber(memberNumber);
                    if (data != null)
                    {
                        cell.Value = data.WPTName;
                        dataGridViewRouteDirectoryEditMember.Rows[i].Visible = true;
                    }
                    else
                    {
                        // Waypoint data does not exist.
                        cell.Value = null;
                        dataGridViewRouteDirectoryEditMember.Rows[i].Visible = false;
                    }
                }
                else
                {
                    // Route data does not exist.
                    cell.Value = null;
                    dataGridViewRouteDirectoryEditMember.Rows[i].Visible = false;
                }
            }
            // Refresh the DataGridView in order to move the scroll bar to the top.
            if (this.Visible)
            {
                // The form is hidden and shown again only while it is visible, so a redraw made
                // before the form is shown does not make it appear.
                this.Visible = false;
                this.Visible = true;
            }

            dataGridViewRouteDirectoryEditMember.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        void setUpDownButtonEnabled()
        {
            // With no filled slots both arrows are disabled. Otherwise Up is off on row 0, and
            // Down is off on the last slot or on the last filled slot; for example, with three
            // filled slots and row 2 current, Down is disabled because 2 == 3 - 1.
            if (getMemberCount() <= 0)
            {
                buttonRouteDirectoryEditUp.Enabled = false;
                buttonRouteDirectoryEditDown.Enabled = false;
            }
            else
            {
                int selectedIndex = 0;
                if (dataGridViewRouteDirectoryEditMember.CurrentRow != null)
                {
                    selectedIndex = dataGridViewRouteDirectoryEditMember.CurrentRow.Index;
                }

                if (selectedIndex == 0)
                {
                    buttonRouteDirectoryEditUp.Enabled = false;
                }
                else
                {
                    buttonRouteDirectoryEditUp.Enabled = true;
                }

                if (selectedIndex == YCE12Utility.MaxRouteDirectoryMemberCount - 1)
                {
                    buttonRouteDirectoryEditDown.Enabled = false;
                }
                else
                {
                    buttonRouteDirectoryEditDown.Enabled = true;
                }
                if (selectedIndex == getMemberCount() - 1)
                {
                    buttonRouteDirectoryEditDown.Enabled = false;
                }
            }
        }

        void setAddButtonEnabled()
        {
            if (listBoxRouteDirectoryEditWPT.Items.Count <= 0)
            {
                buttonRouteDirectoryEditAdd.Enabled = false;
                buttonRouteDirectoryEditInsert.Enabled = false;
            }
            else
            {
                buttonRouteDirectoryEditAdd.Enabled = true;
                buttonRouteDirectoryEditInsert.Enabled = true;
            }
            // When every slot holds a number there is no room left, so Add and Insert are both
            // turned off whatever the list box holds.
            if (getMemberCount() >= YCE12Utility.MaxRouteDirectoryMemberCount)
            {
                buttonRouteDirectoryEditAdd.Enabled = false;
                buttonRouteDirectoryEditInsert.Enabled = false;
            }
        }

        void setInsertButtonEnabled()
        {
            if (listBoxRouteDirectoryEditWPT.Items.Count <= 0)
            {
                buttonRouteDirectoryEditInsert.Enabled = false;
            }
            else
            {
                buttonRouteDirectoryEditInsert.Enabled = true;
            }
            if (getMemberCount() >= YCE12Utility.MaxRouteDirectoryMemberCount)
            {
                buttonRouteDirectoryEditInsert.Enabled = false;
            }
            // Insert also needs a selected waypoint, at least one visible member row and exactly
            // one selected grid row, since it shifts the slots from a single position.
            if (listBoxRouteDirectoryEditWPT.SelectedIndex == -1 || getEnableRouteMemberCount() <= 0)
            {
                buttonRouteDirectoryEditInsert.Enabled = false;
            }
            if (dataGridViewRouteDirectoryEditMember.SelectedRows.Count != 1)
            {
                buttonRouteDirectoryEditInsert.Enabled = false;
            }
        }

        void setOverwriteButtonEnabled()
        {
            if (listBoxRouteDirectoryEditWPT.Items.Count <= 0)
            {
                buttonRouteDirectoryEditOverwrite.Enabled = false;
            }
            else
            {
                buttonRouteDirectoryEditOverwrite.Enabled = true;
            }
            // Overwrite follows the same rules as Insert except the free-slot check, since it
            // replaces a slot rather than adding one.
            if (listBoxRouteDirectoryEditWPT.SelectedIndex == -1 || getEnableRouteMemberCount() <= 0)
            {
                buttonRouteDirectoryEditOverwrite.Enabled = false;
            }
            if (dataGridViewRouteDirectoryEditMember.SelectedRows.Count != 1)
            {
                buttonRouteDirectoryEditOverwrite.Enabled = false;
            }
        }

        void setDeleteButtonEnabled()
        {
            // Delete needs at least one visible member row and at least one selected row; several
            // selected rows are deleted in one click.
            int memberCount = getEnableRouteMemberCount();
            if (memberCount > 0)
            {
                buttonRouteDirectoryEditDelete.Enabled = true;
            }
            else
            {
                buttonRouteDirectoryEditDelete.Enabled = false;
            }
            if (dataGridViewRouteDirectoryEditMember.SelectedRows.Count <= 0)
            {
                buttonRouteDirectoryEditDelete.Enabled = false;
            }
        }

        void setSaveButtonEnabled()
        {
            int memberCount = getEnableRouteMemberCount();
            if (memberCount > 0)
            {
                buttonRouteDirectoryEditSave.Enabled = true;
            }
            else
            {
                buttonRouteDirectoryEditSave.Enabled = false;
            }
            // Only an empty name is checked here; a spaces-only name leaves Save enabled and is
            // rejected by createData when Save is clicked.
            if (string.IsNullOrEmpty(routeNameTextBoxRouteDirectoryEditRouteName.Text) == true)
            {
                buttonRouteDirectoryEditSave.Enabled = false;
            }
        }

        // DESIGNER ==================

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their handlers. The grid selects full rows and both of
        /// its columns are read-only, so slots change only through the buttons, and the name box
        /// takes at most 15 characters.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            this.labelRouteDirectoryEditRouteName = new Label();
            this.buttonRouteDirectoryEditSave = new Button();
            this.buttonRouteDirectoryEditDelete = new Button();
            this.buttonRouteDirectoryEditAdd = new Button();
            this.buttonRouteDirectoryEditUp = new Button();
            this.buttonRouteDirectoryEditDown = new Button();
            this.dataGridViewRouteDirectoryEditMember = new DataGridView();
            this.listBoxRouteDirectoryEditWPT = new ListBox();
            this.buttonRouteDirectoryEditCancel = new Button();
            this.buttonRouteDirectoryEditInsert = new Button();
            this.buttonRouteDirectoryEditOverwrite = new Button();
            this.routeNameTextBoxRouteDirectoryEditRouteName = new RouteNameTextBox();
            this.columnRouteDirectoryEditIndex = new DataGridViewTextBoxColumn();
            this.columnRouteDirectoryEditMemberName = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridViewRouteDirectoryEditMember)).BeginInit();
            this.SuspendLayout();
            //
            // labelRouteDirectoryEditRouteName
            //
            this.labelRouteDirectoryEditRouteName.AutoSize = true;
            this.labelRouteDirectoryEditRouteName.Location = new Point(17, 14);
            this.labelRouteDirectoryEditRouteName.Name = "labelRouteDirectoryEditRouteName";
            this.labelRouteDirectoryEditRouteName.Size = new Size(86, 15);
            this.labelRouteDirectoryEditRouteName.TabIndex = 0;
            this.labelRouteDirectoryEditRouteName.Text = "■ Route Name";
            //
            // buttonRouteDirectoryEditSave
            //
            this.buttonRouteDirectoryEditSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonRouteDirectoryEditSave.Location = new Point(332, 415);
            this.buttonRouteDirectoryEditSave.Name = "buttonRouteDirectoryEditSave";
            this.buttonRouteDirectoryEditSave.Size = new Size(75, 23);
            this.buttonRouteDirectoryEditSave.TabIndex = 10;
            this.buttonRouteDirectoryEditSave.Text = "SAVE";
            this.buttonRouteDirectoryEditSave.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryEditSave.Click += new EventHandler(this.buttonRouteDirectoryEditSave_Click);
            this.buttonRouteDirectoryEditSave.Enter += new EventHandler(this.buttonRouteDirectoryEditSave_Enter);
            //
            // buttonRouteDirectoryEditDelete
            //
            this.buttonRouteDirectoryEditDelete.Anchor = AnchorStyles.Left;
            this.buttonRouteDirectoryEditDelete.Location = new Point(162, 258);
            this.buttonRouteDirectoryEditDelete.Name = "buttonRouteDirectoryEditDelete";
            this.buttonRouteDirectoryEditDelete.Size = new Size(85, 23);
            this.buttonRouteDirectoryEditDelete.TabIndex = 6;
            this.buttonRouteDirectoryEditDelete.Text = "<< Delete";
            this.buttonRouteDirectoryEditDelete.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryEditDelete.Click += new EventHandler(this.buttonRouteDirectoryEditDelete_Click);
            this.buttonRouteDirectoryEditDelete.Enter += new EventHandler(this.buttonRouteDirectoryEditDelete_Enter);
            //
            // buttonRouteDirectoryEditAdd
            //
            this.buttonRouteDirectoryEditAdd.Anchor = AnchorStyles.Left;
            this.buttonRouteDirectoryEditAdd.Location = new Point(162, 149);
            this.buttonRouteDirectoryEditAdd.Name = "buttonRouteDirectoryEditAdd";
            this.buttonRouteDirectoryEditAdd.Size = new Size(85, 23);
            this.buttonRouteDirectoryEditAdd.TabIndex = 5;
            this.buttonRouteDirectoryEditAdd.Text = "Add >>";
            this.buttonRouteDirectoryEditAdd.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryEditAdd.Click += new EventHandler(this.buttonRouteDirectoryEditAdd_Click);
            this.buttonRouteDirectoryEditAdd.Enter += new EventHandler(this.buttonRouteDirectoryEditAdd_Enter);
            //
            // buttonRouteDirectoryEditUp
            //
            this.buttonRouteDirectoryEditUp.Anchor = AnchorStyles.Left;
            this.buttonRouteDirectoryEditUp.Location = new Point(494, 189);
            this.buttonRouteDirectoryEditUp.Name = "buttonRouteDirectoryEditUp";
            this.buttonRouteDirectoryEditUp.Size = new Size(30, 23);
            this.buttonRouteDirectoryEditUp.TabIndex = 8;
            this.buttonRouteDirectoryEditUp.Text = "▲";
            this.buttonRouteDirectoryEditUp.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryEditUp.Click += new EventHandler(this.buttonRouteDirectoryEditUp_Click);
            this.buttonRouteDirectoryEditUp.Enter += new EventHandler(this.buttonRouteDirectoryEditUp_Enter);
            //
            // buttonRouteDirectoryEditDown
            //
            this.buttonRouteDirectoryEditDown.Anchor = AnchorStyles.Left;
            this.buttonRouteDirectoryEditDown.Location = new Point(494, 218);
            this.buttonRouteDirectoryEditDown.Name = "buttonRouteDirectoryEditDown";
            this.buttonRouteDirectoryEditDown.Size = new Size(30, 23);
            this.buttonRouteDirectoryEditDown.TabIndex = 9;
            this.buttonRouteDirectoryEditDown.Text = "▼";
            this.buttonRouteDirectoryEditDown.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryEditDown.Click += new EventHandler(this.buttonRouteDirectoryEditDown_Click);
            this.buttonRouteDirectoryEditDown.Enter += new EventHandler(this.buttonRouteDirectoryEditDown_Enter);
            //
            // dataGridViewRouteDirectoryEditMember
            //
            this.dataGridViewRouteDirectoryEditMember.AllowUserToAddRows = false;
            this.dataGridViewRouteDirectoryEditMember.AllowUserToDeleteRows = false;
            this.dataGridViewRouteDirectoryEditMember.AllowUserToResizeColumns = false;
            this.dataGridViewRouteDirectoryEditMember.AllowUserToResizeRows = false;
            this.dataGridViewRouteDirectoryEditMember.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dataGridViewRouteDirectoryEditMember.BackgroundColor = Color.White;
            this.dataGridViewRouteDirectoryEditMember.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewRouteDirectoryEditMember.Columns.AddRange(new DataGridViewColumn[] {
                this.columnRouteDirectoryEditIndex,
                this.columnRouteDirectoryEditMemberName});
            this.dataGridViewRouteDirectoryEditMember.Location = new Point(253, 52);
            this.dataGridViewRouteDirectoryEditMember.Margin = new Padding(3, 4, 3, 4);
            this.dataGridViewRouteDirectoryEditMember.MinimumSize = new Size(0, 349);
            this.dataGridViewRouteDirectoryEditMember.Name = "dataGridViewRouteDirectoryEditMember";
            this.dataGridViewRouteDirectoryEditMember.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewRouteDirectoryEditMember.RowHeadersVisible = false;
            this.dataGridViewRouteDirectoryEditMember.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dataGridViewRouteDirectoryEditMember.RowsDefaultCellStyle = rowsCellStyle;
            this.dataGridViewRouteDirectoryEditMember.RowTemplate.Height = 21;
            this.dataGridViewRouteDirectoryEditMember.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewRouteDirectoryEditMember.Size = new Size(235, 349);
            this.dataGridViewRouteDirectoryEditMember.TabIndex = 11;
            this.dataGridViewRouteDirectoryEditMember.CellClick += new DataGridViewCellEventHandler(this.dataGridViewRouteDirectoryEditMember_CellClick);
            this.dataGridViewRouteDirectoryEditMember.CurrentCellChanged += new EventHandler(this.dataGridViewRouteDirectoryEditMember_CurrentCellChanged);
            this.dataGridViewRouteDirectoryEditMember.Enter += new EventHandler(this.dataGridViewRouteDirectoryEditMember_Enter);
            //
            // listBoxRouteDirectoryEditWPT
            //
            this.listBoxRouteDirectoryEditWPT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listBoxRouteDirectoryEditWPT.FormattingEnabled = true;
            this.listBoxRouteDirectoryEditWPT.ItemHeight = 15;
            this.listBoxRouteDirectoryEditWPT.Location = new Point(6, 52);
            this.listBoxRouteDirectoryEditWPT.Name = "listBoxRouteDirectoryEditWPT";
            this.listBoxRouteDirectoryEditWPT.Size = new Size(150, 349);
            this.listBoxRouteDirectoryEditWPT.TabIndex = 4;
            this.listBoxRouteDirectoryEditWPT.Enter += new EventHandler(this.listBoxRouteDirectoryEditWPT_Enter);
            //
            // buttonRouteDirectoryEditCancel
            //
            this.buttonRouteDirectoryEditCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonRouteDirectoryEditCancel.Location = new Point(413, 415);
            this.buttonRouteDirectoryEditCancel.Name = "buttonRouteDirectoryEditCancel";
            this.buttonRouteDirectoryEditCancel.Size = new Size(75, 23);
            this.buttonRouteDirectoryEditCancel.TabIndex = 13;
            this.buttonRouteDirectoryEditCancel.Text = "CANCEL";
            this.buttonRouteDirectoryEditCancel.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryEditCancel.Click += new EventHandler(this.buttonRouteDirectoryEditCancel_Click);
            //
            // buttonRouteDirectoryEditInsert
            //
            this.buttonRouteDirectoryEditInsert.Anchor = AnchorStyles.Left;
            this.buttonRouteDirectoryEditInsert.Location = new Point(162, 189);
            this.buttonRouteDirectoryEditInsert.Name = "buttonRouteDirectoryEditInsert";
            this.buttonRouteDirectoryEditInsert.Size = new Size(85, 23);
            this.buttonRouteDirectoryEditInsert.TabIndex = 14;
            this.buttonRouteDirectoryEditInsert.Text = "Insert >";
            this.buttonRouteDirectoryEditInsert.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryEditInsert.Click += new EventHandler(this.buttonRouteDirectoryEditInsert_Click);
            //
            // buttonRouteDirectoryEditOverwrite
            //
            this.buttonRouteDirectoryEditOverwrite.Anchor = AnchorStyles.Left;
            this.buttonRouteDirectoryEditOverwrite.Location = new Point(162, 218);
            this.buttonRouteDirectoryEditOverwrite.Name = "buttonRouteDirectoryEditOverwrite";
            this.buttonRouteDirectoryEditOverwrite.Size = new Size(85, 23);
            this.buttonRouteDirectoryEditOverwrite.TabIndex = 15;
            this.buttonRouteDirectoryEditOverwrite.Text = "Overwrite >";
            this.buttonRouteDirectoryEditOverwrite.UseVisualStyleBackColor = true;
            this.buttonRouteDirectoryEditOverwrite.Click += new EventHandler(this.buttonRouteDirectoryEditOverwrite_Click);
            //
            // routeNameTextBoxRouteDirectoryEditRouteName
            //
            this.routeNameTextBoxRouteDirectoryEditRouteName.ImeMode = ImeMode.Disable;
            this.routeNameTextBoxRouteDirectoryEditRouteName.Location = new Point(142, 11);
            this.routeNameTextBoxRouteDirectoryEditRouteName.MaxLength = 15;
            this.routeNameTextBoxRouteDirectoryEditRouteName.Name = "routeNameTextBoxRouteDirectoryEditRouteName";
            this.routeNameTextBoxRouteDirectoryEditRouteName.Size = new Size(250, 21);
            this.routeNameTextBoxRouteDirectoryEditRouteName.TabIndex = 12;
            this.routeNameTextBoxRouteDirectoryEditRouteName.TextChanged += new EventHandler(this.routeNameTextBoxRouteDirectoryEditRouteName_TextChanged);
            this.routeNameTextBoxRouteDirectoryEditRouteName.Enter += new EventHandler(this.routeNameTextBoxRouteDirectoryEditRouteName_Enter);
            //
            // columnRouteDirectoryEditIndex
            //
            this.columnRouteDirectoryEditIndex.HeaderText = "#";
            this.columnRouteDirectoryEditIndex.MaxInputLength = 10;
            this.columnRouteDirectoryEditIndex.Name = "columnRouteDirectoryEditIndex";
            this.columnRouteDirectoryEditIndex.ReadOnly = true;
            this.columnRouteDirectoryEditIndex.Resizable = DataGridViewTriState.False;
            this.columnRouteDirectoryEditIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryEditIndex.Width = 20;
            //
            // columnRouteDirectoryEditMemberName
            //
            this.columnRouteDirectoryEditMemberName.HeaderText = "Name";
            this.columnRouteDirectoryEditMemberName.MaxInputLength = 15;
            this.columnRouteDirectoryEditMemberName.Name = "columnRouteDirectoryEditMemberName";
            this.columnRouteDirectoryEditMemberName.ReadOnly = true;
            this.columnRouteDirectoryEditMemberName.Resizable = DataGridViewTriState.False;
            this.columnRouteDirectoryEditMemberName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnRouteDirectoryEditMemberName.Width = 46;
            //
            // FormRouteDirectoryEdit
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(535, 450);
            this.Controls.Add(this.buttonRouteDirectoryEditOverwrite);
            this.Controls.Add(this.buttonRouteDirectoryEditInsert);
            this.Controls.Add(this.buttonRouteDirectoryEditCancel);
            this.Controls.Add(this.routeNameTextBoxRouteDirectoryEditRouteName);
            this.Controls.Add(this.dataGridViewRouteDirectoryEditMember);
            this.Controls.Add(this.buttonRouteDirectoryEditDown);
            this.Controls.Add(this.buttonRouteDirectoryEditUp);
            this.Controls.Add(this.buttonRouteDirectoryEditDelete);
            this.Controls.Add(this.buttonRouteDirectoryEditAdd);
            this.Controls.Add(this.listBoxRouteDirectoryEditWPT);
            this.Controls.Add(this.buttonRouteDirectoryEditSave);
            this.Controls.Add(this.labelRouteDirectoryEditRouteName);
            this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormRouteDirectoryEdit";
            ((ISupportInitialize)(this.dataGridViewRouteDirectoryEditMember)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
