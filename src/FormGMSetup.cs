/*
 * Shows the GM group list held by the shared DataManager in a grid, with a GM interval selector,
 * inside a host MainFrame. Refresh first re-sorts the stored group list through
 * SetGMGroupDataListWithSort, then rebuilds every grid row from it, turning member IDs into names,
 * and finally calls updateDisplay to set the count text and button states. NEW, EDIT, double-click
 * and Enter set SelectedDataIndex and ask the MainFrame to switch to the screen named
 * FormGMSetupGMGroupDirectoryEdit. DELETE confirms with the user, deletes the chosen groups in
 * DataManager and calls Refresh again. The _Initializing flag stops the combo box handler from
 * writing values that the code itself is setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TALDATIA
{
    /// <summary>
    /// Borderless screen that implements IFormBase and is shown inside a MainFrame, reached through
    /// ParentForm; every handler that navigates returns without doing anything when the parent is
    /// not a MainFrame.
    /// </summary>
    public class FormGMSetup : Form, IFormBase
    {
        /// <summary>
        /// True while the constructor or Refresh is setting control values;
        /// comboBoxGMSetupGMInterval_SelectedIndexChanged returns early while it is set, so a value
        /// chosen by code is not saved back to DataManager as if the user had picked it.
        /// </summary>
        private bool _Initializing = false;
        private IContainer components;
        private TextBox textBoxGMSetupNumber;
        private Button buttonGMSetupDELETE;
        private Button buttonGMSetupEDIT;
        private DataGridView dataGridViewGMSetupGMGroupDirectory;
        private Button buttonGMSetupNEW;
        private ComboBox comboBoxGMSetupGMInterval;
        private Label labelGMSetupGMInterval;
        /// <summary>
        /// Hidden column holding each record's Index as three-digit text; handlers parse it back
        /// with int.TryParse to find the record, because a row's position in the grid is not used
        /// as the record index.
        /// </summary>
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryIndex;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryGMName;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryGMID;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryMember1;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryMember2;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryMember3;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryMember4;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryMember5;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryMember6;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryMember7;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryMember8;
        private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryMember9;

        /// <summary>
        /// Read by the edit screen: -1 asks for a new group, any other value is the parsed Index of
        /// the chosen row; it must be set before MainFrame.UpdateDisplay is called.
        /// </summary>
        public int SelectedDataIndex { get; set; }

        public FormGMSetup()
        {
            _Initializing = true;

            this.InitializeComponent();
            // Each entry of YCE12Utility.GMInterval shows its Value and stores its Key; the Key
            // must be an int, since both Refresh and the change handler cast SelectedValue to int.
            // Setting DataSource can raise SelectedIndexChanged, which is why the flag is set
            // around this block.
            this.comboBoxGMSetupGMInterval.DisplayMember = "Value"; // v5509
            this.comboBoxGMSetupGMInterval.ValueMember = "Key";
            this.comboBoxGMSetupGMInterval.DataSource = new BindingSource(YCE12Utility.GMInterval, null);

            _Initializing = false;
        }

        /// <summary>
        /// Redraws the whole screen from DataManager; it is also called after a delete, so all
        /// display state is rebuilt here rather than patched in place.
        /// </summary>
        public override void Refresh()
        {
            _Initializing = true;

            // 一旦非表示にして、再度表示にすることで、ダイアログが画面の中央に表示される。
            if (this.Visible)
            {
                this.Visible = false;
                this.Visible = true;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            // Selects the combo item whose Key equals the stored interval; _Initializing is still
            // true, so the change handler does not write the value straight back.
            this.comboBoxGMSetupGMInterval.SelectedValue = (int)dataManager.GetData(DataManager.DataManagerID.GMInterval);

            // v5128_2 データが前詰されていなければデータを前詰する
            List<GMGroupData> gmGroupDataList = (List<GMGroupData>)dataManager.GetData(DataManager.DataManagerID.GMGroupDirectory);
            // After sorting, the list is read again from DataManager, so the grid shows the list
            // as it is stored after SetGMGroupDataListWithSort and not the reference taken before
            // it.
            dataManager.SetGMGroupDataListWithSort(gmGroupDataList);

            // 一覧表の表示
            gmGroupDataList = (List<GMGroupData>)dataManager.GetData(DataManager.DataManagerID.GMGroupDirectory);

            // v5509
            this.dataGridViewGMSetupGMGroupDirectory.Rows.Clear();
            // One row per stored group. MemberIDArray is read at indexes 0 to 8, so every record
            // needs at least nine member entries.
            foreach (GMGroupData data in gmGroupDataList)
            {
                int rowIndex = this.dataGridViewGMSetupGMGroupDirectory.Rows.Add();
                DataGridViewRow row = this.dataGridViewGMSetupGMGroupDirectory.Rows[rowIndex];
                row.Resizable = DataGridViewTriState.False;
                // Formats the index with three digits, e.g. 7 becomes "007"; the EDIT and DELETE
                // handlers parse this text back into 7.
                row.Cells[this.columnGMSetupGMGroupDirectoryIndex.Index].Value = data.Index.ToString("D3");
                row.Cells[this.columnGMSetupGMGroupDirectoryIndex.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnGMSetupGMGroupDirectoryGMName.Index].Value = data.GMName;
                row.Cells[this.columnGMSetupGMGroupDirectoryGMName.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnGMSetupGMGroupDirectoryGMID.Index].Value = data.GMID;
                row.Cells[this.columnGMSetupGMGroupDirectoryGMID.Index].Style = row.DefaultCellStyle;

                // Member IDs are shown as directory names; an ID with no directory entry shows as
                // an empty cell.
                row.Cells[this.columnGMSetupGMGroupDirectoryMember1.Index].Value = getIndividualName(data.MemberIDArray[0]);
                row.Cells[this.columnGMSetupGMGroupDirectoryMember1.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnGMSetupGMGroupDirectoryMember2.Index].Value = getIndividualName(data.MemberIDArray[1]);
                row.Cells[this.columnGMSetupGMGroupDirectoryMember2.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnGMSetupGMGroupDirectoryMember3.Index].Value = getIndividualName(data.MemberIDArray[2]);
                row.Cells[this.columnGMSetupGMGroupDirectoryMember3.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnGMSetupGMGroupDirectoryMember4.Index].Value = getIndividualName(data.MemberIDArray[3]);
                row.Cells[this.columnGMSetupGMGroupDirectoryMember4.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnGMSetupGMGroupDirectoryMember5.Index].Value = getIndividualName(data.MemberIDArray[4]);
                row.Cells[this.columnGMSetupGMGroupDirectoryMember5.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnGMSetupGMGroupDirectoryMember6.Index].Value = getIndividualName(data.MemberIDArray[5]);
                row.Cells[this.columnGMSetupGMGroupDirectoryMember6.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnGMSetupGMGroupDirectoryMember7.Index].Value = getIndividualName(data.MemberIDArray[6]);
                row.Cells[this.columnGMSetupGMGroupDirectoryMember7.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnGMSetupGMGroupDirectoryMember8.Index].Value = getIndividualName(data.MemberIDArray[7]);
                row.Cells[this.columnGMSetupGMGroupDirectoryMember8.Index].Style = row.DefaultCellStyle;
                row.Cells[this.columnGMSetupGMGroupDirectoryMember9.Index].Value = getIndividualName(data.MemberIDArray[8]);
                row.Cells[this.columnGMSetupGMGroupDirectoryMember9.Index].Style = row.DefaultCellStyle;
            }


            // Rows.Clear removes any selection. When nothing ends up selected and the list is not
            // empty, the first row is selected so that updateDisplay can enable EDIT and DELETE.
            if (this.dataGridViewGMSetupGMGroupDirectory.SelectedRows.Count == 0
                && this.dataGridViewGMSetupGMGroupDirectory.Rows.Count > 0)
            {
                this.dataGridViewGMSetupGMGroupDirectory.Rows[0].Selected = true;
            }

            this.updateDisplay();

            // Columns are sized to their content, then the grid scrolls so that GM Name is the
            // first column in view; the Index column before it is hidden.
            this.dataGridViewGMSetupGMGroupDirectory.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); // v5509
            this.dataGridViewGMSetupGMGroupDirectory.FirstDisplayedScrollingColumnIndex = this.columnGMSetupGMGroupDirectoryGMName.Index;


            // v5097 　コンボボックス選択による描画処理の回避
            this._Initializing = false;

            base.Refresh();
        }

        /// <summary>
        /// Works from the grid's row count, not from DataManager, so it must run after the rows are
        /// rebuilt. For example, 5 rows against a maximum of 20 show "05 / 20" and leave NEW
        /// enabled; at 20 rows NEW is disabled. EDIT needs exactly one selected row, while DELETE
        /// needs one or more.
        /// </summary>
        private void updateDisplay()
        {
            // 数表示
            int gmGroupDirectoryDataCount = this.dataGridViewGMSetupGMGroupDirectory.Rows.Count;
            this.textBoxGMSetupNumber.Text = string.Format("{0:D2} / {1:D2}", gmGroupDirectoryDataCount, YCE12Utility.MaxGMGroupDirectoryCount);

            // 新規ボタンボタン
            if (gmGroupDirectoryDataCount < YCE12Utility.MaxGMGroupDirectoryCount)
            {
                this.buttonGMSetupNEW.Enabled = true;
            }
            else
            {
                this.buttonGMSetupNEW.Enabled = false;
            }

            int selectedRowCount = this.dataGridViewGMSetupGMGroupDirectory.SelectedRows.Count;
            if (selectedRowCount == 1)
            {
                this.buttonGMSetupEDIT.Enabled = true;
            }
            else
            {
                this.buttonGMSetupEDIT.Enabled = false;
            }

            if (selectedRowCount >= 1)
            {
                this.buttonGMSetupDELETE.Enabled = true;
            }
            else
            {
                this.buttonGMSetupDELETE.Enabled = false;
            }
        }

        /// <summary>
        /// Checks the limit again in case the click arrives while the list is already full, then
        /// sets -1 to mark a new entry.
        /// </summary>
        private void buttonGMSetupNEW_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewGMSetupGMGroupDirectory.Rows.Count >= YCE12Utility.MaxGMGroupDirectoryCount)
            {
                return;
            }

            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame == null)
            {
                return;
            }

            this.SelectedDataIndex = -1;
            mainFrame.UpdateDisplay("FormGMSetupGMGroupDirectoryEdit");
        }

        /// <summary>
        /// Editing needs exactly one selected row. Its hidden Index is parsed, and if parsing fails
        /// the click does nothing. The form is activated through ActiveDispForm before the screen
        /// is switched.
        /// </summary>
        private void buttonGMSetupEDIT_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewGMSetupGMGroupDirectory.SelectedRows.Count != 1)
            {
                return;
            }

            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame == null)
            {
                return;
            }

            int dataIndex;
            // The cell value is always the string written in Refresh, so the string cast matches
            // it.
            if (int.TryParse((string)this.dataGridViewGMSetupGMGroupDirectory.SelectedRows[0].Cells[this.columnGMSetupGMGroupDirectoryIndex.Index].Value, out dataIndex))
            {
                this.SelectedDataIndex = dataIndex;
                mainFrame.ActiveDispForm();
                mainFrame.UpdateDisplay("FormGMSetupGMGroupDirectoryEdit");
            }
        }

        /// <summary>
        /// Collects the record indexes from the selected rows, asks for confirmation, then deletes
        /// them all in a single DeleteGMGroupData call.
        /// </summary>
        private void buttonGMSetupDELETE_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewGMSetupGMGroupDirectory.SelectedRows.Count <= 0)
            {
                return;
            }

            // 前処理
            List<int> gmIndexList = new List<int>();

            foreach (DataGridViewRow row in this.dataGridViewGMSetupGMGroupDirectory.SelectedRows)
            {
                int gmIndex;

                // Rows whose Index text does not parse are left out of the delete list.
                if (int.TryParse((string)row.Cells[this.columnGMSetupGMGroupDirectoryIndex.Index].Value, out gmIndex))
                {
                    gmIndexList.Add(gmIndex);
                }
            }

            // 確認
            DialogResult result;

            // The singular or plural confirmation text is chosen by how many indexes were parsed.
            if (gmIndexList.Count == 1)
            {
                result = MessageBox.Show(YCE12Resources.Dialog04_04, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else
            {
                result = MessageBox.Show(YCE12Resources.Dialog04_03, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            if (result != DialogResult.Yes)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();

            // 削除
            int lastIndex = (int)dataManager.GetData(DataManager.DataManagerID.LastGMGroup);

            // If the group stored as LastGMGroup is being deleted, that setting is reset to 255
            // before the deletion; one match is enough, so the loop stops there.
            foreach (int gmIndex in gmIndexList)
            {
                if (gmIndex == lastIndex)
                {
                    dataManager.SetData(DataManager.DataManagerID.LastGMGroup, 255);
                    break;
                }
            }

            // Refresh is called after the delete so the grid, the count text and the buttons match
            // the stored list; it also re-sorts the remaining groups.
            dataManager.DeleteGMGroupData(gmIndexList);

            // 描画更新
            this.Refresh();

            // The result message matches the count used in the confirmation.
            if (gmIndexList.Count == 1)
            {
                MessageBox.Show(YCE12Resources.Dialog04_05, "", MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show(YCE12Resources.Dialog04_06, "", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// A double-click on the column header gives RowIndex -1, which moveGMGroupDataEdit
        /// ignores.
        /// </summary>
        private void dataGridViewGMSetupGMGroupDirectory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.moveGMGroupDataEdit(e.RowIndex);
        }

        /// <summary>
        /// Shared by double-click and the Enter key. It opens the edit screen for the record whose
        /// hidden Index is in the given row, in the same way as the EDIT button.
        /// </summary>
        private void moveGMGroupDataEdit(int rowIndex)
        {
            if (rowIndex < 0)
            {
                return;
            }

            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame == null)
            {
                return;
            }

            int dataIndex;
            if (int.TryParse((string)this.dataGridViewGMSetupGMGroupDirectory.Rows[rowIndex].Cells[this.columnGMSetupGMGroupDirectoryIndex.Index].Value, out dataIndex))
            {
                this.SelectedDataIndex = dataIndex;
                mainFrame.ActiveDispForm();
                mainFrame.UpdateDisplay("FormGMSetupGMGroupDirectoryEdit");
            }
        }

        /// <summary>
        /// Looks up the directory entry by MMSI string and returns its name, or an empty string
        /// when there is no match.
        /// </summary>
        private string getIndividualName(string mmsi)
        {
            DataManager dataManager = YCE12Utility.GetDataManager();
            IndividualData directoryData = dataManager.GetIndividualDataByMMSI(mmsi);
            string getIndividualName = string.Empty;
            if (directoryData != null)
            {
                getIndividualName = directoryData.IndividualName;
            }

            return getIndividualName;
        }

        /// <summary>
        /// Counts the grid rows, which equals the number of stored groups as of the last Refresh.
        /// </summary>
        public int GetDataCount()
        {
            return this.dataGridViewGMSetupGMGroupDirectory.RowCount;
        }

        /// <summary>
        /// Always passes: this screen holds no unsaved input, since the interval is stored as soon
        /// as it is selected and groups are changed on the edit screen.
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

        /// <summary>
        /// Saves the chosen interval to DataManager immediately. It is skipped while _Initializing
        /// is set, and also when no item is selected (SelectedIndex -1).
        /// </summary>
        private void comboBoxGMSetupGMInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox comboBoxGMInterval = sender as ComboBox;

            if (comboBoxGMInterval.SelectedIndex < 0)
            {
                return;
            }

            int gmInterval = (int)comboBoxGMInterval.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.GMInterval, gmInterval);
        }

        /// <summary>
        /// Each Enter handler puts its control's own help text into the status bar when that
        /// control gets focus.
        /// </summary>
        private void comboBoxGMSetupGMInterval_Enter(object sender, EventArgs e)
        {
            // ビューアにより、【戻る】が設定されるためスルー

            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void dataGridViewGMSetupGMGroupDirectory_Enter(object sender, EventArgs e)
        {
            // ビューアにより、【戻る】が設定されるためスルー

            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
        }

        private void buttonGMSetupNEW_Enter(object sender, EventArgs e)
        {
            // ビューアにより、【戻る】が設定されるためスルー

            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status35);
        }

        private void buttonGMSetupEDIT_Enter(object sender, EventArgs e)
        {
            // ビューアにより、【戻る】が設定されるためスルー

            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status36);
        }

        private void buttonGMSetupDELETE_Enter(object sender, EventArgs e)
        {
            // ビューアにより、【戻る】が設定されるためスルー

            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status37);
        }

        private void textBoxGMSetupNumber_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
        }

        /// <summary>
        /// Pressing Enter with exactly one row selected opens that row for editing, in the same way
        /// as a double-click.
        /// </summary>
        private void dataGridViewGMSetupGMGroupDirectory_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.dataGridViewGMSetupGMGroupDirectory.SelectedRows != null
                && this.dataGridViewGMSetupGMGroupDirectory.SelectedRows.Count == 1
                && this.dataGridViewGMSetupGMGroupDirectory.SelectedRows[0].Index >= 0
                && e.KeyCode == Keys.Enter)
            {
                this.moveGMGroupDataEdit(this.dataGridViewGMSetupGMGroupDirectory.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// Toggles only EDIT here; NEW and DELETE are set by updateDisplay when Refresh runs.
        /// </summary>
        private void dataGridViewGMSetupGMGroupDirectory_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dataGridViewGMSetupGMGroupDirectory.SelectedRows.Count == 1)
            {
                this.buttonGMSetupEDIT.Enabled = true;
            }
            else
            {
                this.buttonGMSetupEDIT.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer container along with the form.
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
        /// Builds the controls and wires their events. The grid uses full-row selection and
        /// read-only columns, and the user cannot add or delete rows, so rows change only through
        /// Refresh. The bottom anchors keep the buttons and the count box in place when the form is
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.textBoxGMSetupNumber = new TextBox();
            this.buttonGMSetupDELETE = new Button();
            this.buttonGMSetupEDIT = new Button();
            this.dataGridViewGMSetupGMGroupDirectory = new DataGridView();
            this.buttonGMSetupNEW = new Button();
            this.comboBoxGMSetupGMInterval = new ComboBox();
            this.labelGMSetupGMInterval = new Label();
            this.columnGMSetupGMGroupDirectoryIndex = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryGMName = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryGMID = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryMember1 = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryMember2 = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryMember3 = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryMember4 = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryMember5 = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryMember6 = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryMember7 = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryMember8 = new DataGridViewTextBoxColumn();
            this.columnGMSetupGMGroupDirectoryMember9 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridViewGMSetupGMGroupDirectory)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxGMSetupNumber
            // 
            this.textBoxGMSetupNumber.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.textBoxGMSetupNumber.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.textBoxGMSetupNumber.Location = new Point(427, 353);
            this.textBoxGMSetupNumber.Name = "textBoxGMSetupNumber";
            this.textBoxGMSetupNumber.ReadOnly = true;
            this.textBoxGMSetupNumber.Size = new Size(100, 24);
            this.textBoxGMSetupNumber.TabIndex = 6;
            this.textBoxGMSetupNumber.TabStop = false;
            this.textBoxGMSetupNumber.TextAlign = HorizontalAlignment.Center;
            this.textBoxGMSetupNumber.Enter += new EventHandler(this.textBoxGMSetupNumber_Enter);
            // 
            // buttonGMSetupDELETE
            // 
            this.buttonGMSetupDELETE.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonGMSetupDELETE.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.buttonGMSetupDELETE.Location = new Point(268, 353);
            this.buttonGMSetupDELETE.Margin = new Padding(3, 4, 3, 4);
            this.buttonGMSetupDELETE.Name = "buttonGMSetupDELETE";
            this.buttonGMSetupDELETE.Size = new Size(110, 25);
            this.buttonGMSetupDELETE.TabIndex = 5;
            this.buttonGMSetupDELETE.Text = "DELETE";
            this.buttonGMSetupDELETE.UseVisualStyleBackColor = true;
            this.buttonGMSetupDELETE.Click += new EventHandler(this.buttonGMSetupDELETE_Click);
            this.buttonGMSetupDELETE.Enter += new EventHandler(this.buttonGMSetupDELETE_Enter);
            // 
            // buttonGMSetupEDIT
            // 
            this.buttonGMSetupEDIT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonGMSetupEDIT.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.buttonGMSetupEDIT.Location = new Point(137, 353);
            this.buttonGMSetupEDIT.Margin = new Padding(3, 4, 3, 4);
            this.buttonGMSetupEDIT.Name = "buttonGMSetupEDIT";
            this.buttonGMSetupEDIT.Size = new Size(110, 25);
            this.buttonGMSetupEDIT.TabIndex = 4;
            this.buttonGMSetupEDIT.Text = "EDIT";
            this.buttonGMSetupEDIT.UseVisualStyleBackColor = true;
            this.buttonGMSetupEDIT.Click += new EventHandler(this.buttonGMSetupEDIT_Click);
            this.buttonGMSetupEDIT.Enter += new EventHandler(this.buttonGMSetupEDIT_Enter);
            // 
            // dataGridViewGMSetupGMGroupDirectory
            // 
            this.dataGridViewGMSetupGMGroupDirectory.AllowUserToAddRows = false;
            this.dataGridViewGMSetupGMGroupDirectory.AllowUserToDeleteRows = false;
            this.dataGridViewGMSetupGMGroupDirectory.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dataGridViewGMSetupGMGroupDirectory.BackgroundColor = Color.White;
            this.dataGridViewGMSetupGMGroupDirectory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewGMSetupGMGroupDirectory.Columns.AddRange(new DataGridViewColumn[] {
            this.columnGMSetupGMGroupDirectoryIndex,
            this.columnGMSetupGMGroupDirectoryGMName,
            this.columnGMSetupGMGroupDirectoryGMID,
            this.columnGMSetupGMGroupDirectoryMember1,
            this.columnGMSetupGMGroupDirectoryMember2,
            this.columnGMSetupGMGroupDirectoryMember3,
            this.columnGMSetupGMGroupDirectoryMember4,
            this.columnGMSetupGMGroupDirectoryMember5,
            this.columnGMSetupGMGroupDirectoryMember6,
            this.columnGMSetupGMGroupDirectoryMember7,
            this.columnGMSetupGMGroupDirectoryMember8,
            this.columnGMSetupGMGroupDirectoryMember9});
            this.dataGridViewGMSetupGMGroupDirectory.Location = new Point(6, 49);
            this.dataGridViewGMSetupGMGroupDirectory.Margin = new Padding(3, 4, 3, 4);
            this.dataGridViewGMSetupGMGroupDirectory.Name = "dataGridViewGMSetupGMGroupDirectory";
            this.dataGridViewGMSetupGMGroupDirectory.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridViewGMSetupGMGroupDirectory.RowHeadersVisible = false;
            this.dataGridViewGMSetupGMGroupDirectory.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dataGridViewGMSetupGMGroupDirectory.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewGMSetupGMGroupDirectory.RowTemplate.Height = 21;
            this.dataGridViewGMSetupGMGroupDirectory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewGMSetupGMGroupDirectory.Size = new Size(521, 296);
            this.dataGridViewGMSetupGMGroupDirectory.TabIndex = 2;
            this.dataGridViewGMSetupGMGroupDirectory.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewGMSetupGMGroupDirectory_CellDoubleClick);
            this.dataGridViewGMSetupGMGroupDirectory.SelectionChanged += new EventHandler(this.dataGridViewGMSetupGMGroupDirectory_SelectionChanged);
            this.dataGridViewGMSetupGMGroupDirectory.Enter += new EventHandler(this.dataGridViewGMSetupGMGroupDirectory_Enter);
            this.dataGridViewGMSetupGMGroupDirectory.KeyDown += new KeyEventHandler(this.dataGridViewGMSetupGMGroupDirectory_KeyDown);
            // 
            // buttonGMSetupNEW
            // 
            this.buttonGMSetupNEW.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonGMSetupNEW.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.buttonGMSetupNEW.Location = new Point(6, 353);
            this.buttonGMSetupNEW.Margin = new Padding(3, 4, 3, 4);
            this.buttonGMSetupNEW.Name = "buttonGMSetupNEW";
            this.buttonGMSetupNEW.Size = new Size(110, 25);
            this.buttonGMSetupNEW.TabIndex = 3;
            this.buttonGMSetupNEW.Text = "NEW";
            this.buttonGMSetupNEW.UseVisualStyleBackColor = true;
            this.buttonGMSetupNEW.Click += new EventHandler(this.buttonGMSetupNEW_Click);
            this.buttonGMSetupNEW.Enter += new EventHandler(this.buttonGMSetupNEW_Enter);
            // 
            // comboBoxGMSetupGMInterval
            // 
            this.comboBoxGMSetupGMInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxGMSetupGMInterval.FormattingEnabled = true;
            this.comboBoxGMSetupGMInterval.Location = new Point(126, 11);
            this.comboBoxGMSetupGMInterval.Name = "comboBoxGMSetupGMInterval";
            this.comboBoxGMSetupGMInterval.Size = new Size(121, 23);
            this.comboBoxGMSetupGMInterval.TabIndex = 1;
            this.comboBoxGMSetupGMInterval.SelectedIndexChanged += new EventHandler(this.comboBoxGMSetupGMInterval_SelectedIndexChanged);
            this.comboBoxGMSetupGMInterval.Enter += new EventHandler(this.comboBoxGMSetupGMInterval_Enter);
            // 
            // labelGMSetupGMInterval
            // 
            this.labelGMSetupGMInterval.AutoSize = true;
            this.labelGMSetupGMInterval.Location = new Point(15, 14);
            this.labelGMSetupGMInterval.Name = "labelGMSetupGMInterval";
            this.labelGMSetupGMInterval.Size = new Size(80, 15);
            this.labelGMSetupGMInterval.TabIndex = 0;
            this.labelGMSetupGMInterval.Text = "■ GM Interval";
            this.labelGMSetupGMInterval.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // columnGMSetupGMGroupDirectoryIndex
            // 
            this.columnGMSetupGMGroupDirectoryIndex.HeaderText = "Index";
            this.columnGMSetupGMGroupDirectoryIndex.Name = "columnGMSetupGMGroupDirectoryIndex";
            this.columnGMSetupGMGroupDirectoryIndex.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryIndex.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnGMSetupGMGroupDirectoryIndex.Visible = false;
            // 
            // columnGMSetupGMGroupDirectoryGMName
            // 
            this.columnGMSetupGMGroupDirectoryGMName.HeaderText = "GM Name";
            this.columnGMSetupGMGroupDirectoryGMName.MaxInputLength = 15;
            this.columnGMSetupGMGroupDirectoryGMName.Name = "columnGMSetupGMGroupDirectoryGMName";
            this.columnGMSetupGMGroupDirectoryGMName.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryGMName.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryGMName.Width = 86;
            // 
            // columnGMSetupGMGroupDirectoryGMID
            // 
            this.columnGMSetupGMGroupDirectoryGMID.HeaderText = "GMID";
            this.columnGMSetupGMGroupDirectoryGMID.MaxInputLength = 9;
            this.columnGMSetupGMGroupDirectoryGMID.Name = "columnGMSetupGMGroupDirectoryGMID";
            this.columnGMSetupGMGroupDirectoryGMID.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryGMID.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryGMID.Width = 61;
            // 
            // columnGMSetupGMGroupDirectoryMember1
            // 
            this.columnGMSetupGMGroupDirectoryMember1.HeaderText = "Member1";
            this.columnGMSetupGMGroupDirectoryMember1.MaxInputLength = 15;
            this.columnGMSetupGMGroupDirectoryMember1.Name = "columnGMSetupGMGroupDirectoryMember1";
            this.columnGMSetupGMGroupDirectoryMember1.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryMember1.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryMember1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnGMSetupGMGroupDirectoryMember1.Width = 67;
            // 
            // columnGMSetupGMGroupDirectoryMember2
            // 
            this.columnGMSetupGMGroupDirectoryMember2.HeaderText = "Member2";
            this.columnGMSetupGMGroupDirectoryMember2.MaxInputLength = 15;
            this.columnGMSetupGMGroupDirectoryMember2.Name = "columnGMSetupGMGroupDirectoryMember2";
            this.columnGMSetupGMGroupDirectoryMember2.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryMember2.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryMember2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnGMSetupGMGroupDirectoryMember2.Width = 67;
            // 
            // columnGMSetupGMGroupDirectoryMember3
            // 
            this.columnGMSetupGMGroupDirectoryMember3.HeaderText = "Member3";
            this.columnGMSetupGMGroupDirectoryMember3.MaxInputLength = 15;
            this.columnGMSetupGMGroupDirectoryMember3.Name = "columnGMSetupGMGroupDirectoryMember3";
            this.columnGMSetupGMGroupDirectoryMember3.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryMember3.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryMember3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnGMSetupGMGroupDirectoryMember3.Width = 67;
            // 
            // columnGMSetupGMGroupDirectoryMember4
            // 
            this.columnGMSetupGMGroupDirectoryMember4.HeaderText = "Member4";
            this.columnGMSetupGMGroupDirectoryMember4.MaxInputLength = 15;
            this.columnGMSetupGMGroupDirectoryMember4.Name = "columnGMSetupGMGroupDirectoryMember4";
            this.columnGMSetupGMGroupDirectoryMember4.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryMember4.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryMember4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnGMSetupGMGroupDirectoryMember4.Width = 67;
            // 
            // columnGMSetupGMGroupDirectoryMember5
            // 
            this.columnGMSetupGMGroupDirectoryMember5.HeaderText = "Member5";
            this.columnGMSetupGMGroupDirectoryMember5.MaxInputLength = 15;
            this.columnGMSetupGMGroupDirectoryMember5.Name = "columnGMSetupGMGroupDirectoryMember5";
            this.columnGMSetupGMGroupDirectoryMember5.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryMember5.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryMember5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnGMSetupGMGroupDirectoryMember5.Width = 67;
            // 
            // columnGMSetupGMGroupDirectoryMember6
            // 
            this.columnGMSetupGMGroupDirectoryMember6.HeaderText = "Member6";
            this.columnGMSetupGMGroupDirectoryMember6.MaxInputLength = 15;
            this.columnGMSetupGMGroupDirectoryMember6.Name = "columnGMSetupGMGroupDirectoryMember6";
            this.columnGMSetupGMGroupDirectoryMember6.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryMember6.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryMember6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnGMSetupGMGroupDirectoryMember6.Width = 67;
            // 
            // columnGMSetupGMGroupDirectoryMember7
            // 
            this.columnGMSetupGMGroupDirectoryMember7.HeaderText = "Member7";
            this.columnGMSetupGMGroupDirectoryMember7.MaxInputLength = 15;
            this.columnGMSetupGMGroupDirectoryMember7.Name = "columnGMSetupGMGroupDirectoryMember7";
            this.columnGMSetupGMGroupDirectoryMember7.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryMember7.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryMember7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnGMSetupGMGroupDirectoryMember7.Width = 67;
            // 
            // columnGMSetupGMGroupDirectoryMember8
            // 
            this.columnGMSetupGMGroupDirectoryMember8.HeaderText = "Member8";
            this.columnGMSetupGMGroupDirectoryMember8.MaxInputLength = 15;
            this.columnGMSetupGMGroupDirectoryMember8.Name = "columnGMSetupGMGroupDirectoryMember8";
            this.columnGMSetupGMGroupDirectoryMember8.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryMember8.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryMember8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnGMSetupGMGroupDirectoryMember8.Width = 67;
            // 
            // columnGMSetupGMGroupDirectoryMember9
            // 
            this.columnGMSetupGMGroupDirectoryMember9.HeaderText = "Member9";
            this.columnGMSetupGMGroupDirectoryMember9.MaxInputLength = 15;
            this.columnGMSetupGMGroupDirectoryMember9.Name = "columnGMSetupGMGroupDirectoryMember9";
            this.columnGMSetupGMGroupDirectoryMember9.ReadOnly = true;
            this.columnGMSetupGMGroupDirectoryMember9.Resizable = DataGridViewTriState.False;
            this.columnGMSetupGMGroupDirectoryMember9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnGMSetupGMGroupDirectoryMember9.Width = 67;
            // 
            // FormGMSetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(531, 386);
            this.Controls.Add(this.comboBoxGMSetupGMInterval);
            this.Controls.Add(this.labelGMSetupGMInterval);
            this.Controls.Add(this.textBoxGMSetupNumber);
            this.Controls.Add(this.buttonGMSetupDELETE);
            this.Controls.Add(this.buttonGMSetupEDIT);
            this.Controls.Add(this.dataGridViewGMSetupGMGroupDirectory);
            this.Controls.Add(this.buttonGMSetupNEW);
            this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormGMSetup";
            ((ISupportInitialize)(this.dataGridViewGMSetupGMGroupDirectory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
