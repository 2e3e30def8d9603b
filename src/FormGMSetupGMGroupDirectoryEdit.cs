/*
 * An editor panel for one GM group record. It loads the record through the data manager and shows
 * its name, ID and a fixed number of member slots. The user fills slots from the individual
 * directory list, clears them, or swaps neighbouring slots. All edits go to a cloned member ID
 * array, so the stored record stays unchanged until Save. SetDirectoryForm must be called before
 * Refresh, which reads the selected index from that form. Save and CheckData both run createData,
 * and updateMemberList and updateDisplay keep the grid and the buttons in step with the working
 * array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA
{
	public class FormGMSetupGMGroupDirectoryEdit : Form, IFormBase
	{
		/// <summary>
		/// Owner form that supplies SelectedDataIndex; set by SetDirectoryForm and read in Refresh.
		/// </summary>
		private FormGMSetup _FormGMSetup;

		/// <summary>
		/// Record as loaded; createData compares the edited values against it and copies its Index
		/// into the new record.
		/// </summary>
		private GMGroupData _GMGroupData;

		/// <summary>
		/// Kept in the same order as the listbox items, so a listbox SelectedIndex maps directly to
		/// an entry here.
		/// </summary>
		private List<IndividualData> _IndividualDataList;

		/// <summary>
		/// Working member IDs, one per grid row; a null entry is an empty slot.
		/// </summary>
		private string[] _MemberIDArray;

		private IContainer components;

		private Label labelGMSetupGMGroupDirectoryEditGMName;

		private Label labelGMSetupGMGroupDirectoryEditGID;

		private GMNameTextBox gmNameTextBoxGMSetupGMGroupDirectoryGMName;

		private GMIDTextBox gmidTextBoxGMSetupGMGroupDirectoryGMID;

		private Button buttonGMSetupGMGroupDirectoryEditSave;

		private Button buttonGMSetupGMGroupDirectoryEditDelete;

		private Button buttonGMSetupGMGroupDirectoryEditAdd;

		private Button buttonGMSetupGMGroupDirectoryEditUp;

		private Button buttonGMSetupGMGroupDirectoryEditDown;

		private DataGridView dataGridViewGMSetupGMGroupDirectoryEditMember;

		private ListBox listBoxGMSetupGMGroupDirectoryEditIndividualData;

		private Button buttonGMSetupGMGroupDirectoryEditCancel;

		private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryEditIndex;

		private DataGridViewTextBoxColumn columnGMSetupGMGroupDirectoryEditMemberName;

		public FormGMSetupGMGroupDirectoryEdit()
		{
			InitializeComponent();
			// Builds exactly MaxGMGroupDirectoryMemberCount rows, numbered from 1 in column 0.
			// With a count of 10, rows show 1 to 10 at indices 0 to 9, and the later code assumes
			// this row count never changes.
			for (int i = 1; i <= YCE12Utility.MaxGMGroupDirectoryMemberCount; i++)
			{
				DataGridViewRow dataGridViewRow = new DataGridViewRow();
				dataGridViewRow.CreateCells(dataGridViewGMSetupGMGroupDirectoryEditMember);
				dataGridViewRow.Cells[0].Value = i;
				dataGridViewGMSetupGMGroupDirectoryEditMember.Rows.Add(dataGridViewRow);
			}
			// Attached after the rows are added, so building the rows does not call updateDisplay.
			dataGridViewGMSetupGMGroupDirectoryEditMember.CurrentCellChanged += new System.EventHandler(dataGridViewGMSetupGMGroupDirectoryEditMember_CurrentCellChanged);
		}

		/// <summary>
		/// A negative SelectedDataIndex creates a new record; otherwise the existing one is loaded.
		/// If the data manager returns null, the method returns early and skips base.Refresh.
		/// </summary>
		public override void Refresh()
		{
			DataManager dataManager = YCE12Utility.GetDataManager();
			if (_FormGMSetup.SelectedDataIndex < 0)
			{
				_GMGroupData = dataManager.GetNewGMGroupData();
			}
			else
			{
				_GMGroupData = dataManager.GetGMGroupData(_FormGMSetup.SelectedDataIndex);
			}
			if (_GMGroupData == null)
			{
				return;
			}
			// Cloned so that add, delete and move do not touch the loaded record's array, which
			// createData still needs for its comparison.
			_MemberIDArray = (string[])_GMGroupData.MemberIDArray.Clone();
			gmNameTextBoxGMSetupGMGroupDirectoryGMName.Text = _GMGroupData.GMName;
			gmidTextBoxGMSetupGMGroupDirectoryGMID.Text = _GMGroupData.GMID;
			listBoxGMSetupGMGroupDirectoryEditIndividualData.Items.Clear();
			_IndividualDataList = (List<IndividualData>)dataManager.GetData(DataManager.DataManagerID.IndividualDirectory);
			foreach (IndividualData individualData in _IndividualDataList)
			{
				listBoxGMSetupGMGroupDirectoryEditIndividualData.Items.Add(individualData.IndividualName);
			}
			// Preselects the first individual so Add works without a click; with an empty
			// directory nothing is selected and updateDisplay disables Add.
			if (_IndividualDataList.Count > 0)
			{
				listBoxGMSetupGMGroupDirectoryEditIndividualData.SelectedIndex = 0;
			}
			updateMemberList();
			updateDisplay();
			base.Refresh();
		}

		private void updateDisplay()
		{
			int count = listBoxGMSetupGMGroupDirectoryEditIndividualData.Items.Count;
			if (count <= 0)
			{
				buttonGMSetupGMGroupDirectoryEditAdd.Enabled = false;
			}
			else
			{
				buttonGMSetupGMGroupDirectoryEditAdd.Enabled = true;
			}
			setUpDownButtonEnabled();
			setDeleteButtonEnabled();
		}

		/// <summary>
		/// If createData fails, an invalid-input warning is shown. If it succeeds with null output,
		/// nothing changed and the form only returns to the list view. Otherwise, when a record
		/// with a different Index already uses the same GMID, the user must confirm, and No aborts
		/// without saving.
		/// </summary>
		private void buttonGMSetupGMGroupDirectoryEditSave_Click(object sender, EventArgs e)
		{
			if (createData(out var outputData))
			{
				if (outputData != null)
				{
					DataManager dataManager = YCE12Utility.GetDataManager();
					GMGroupData gMGroupDataByGMID = dataManager.GetGMGroupDataByGMID(outputData.GMID);
					if (gMGroupDataByGMID != null && gMGroupDataByGMID.Index != outputData.Index && MessageBox.Show(YCE12Resources.Message00_19, YCE12Resources.Menu01_02, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
					{
						return;
					}
					dataManager.SetGMGroupDataWithSort(outputData);
					// Replaces the loaded record, so a later CheckData sees no pending change.
					_GMGroupData = outputData;
				}
				if (ParentForm is MainFrame mainFrame)
				{
					mainFrame.UpdateDisplay(typeof(FormGMSetup).Name);
					mainFrame.ActiveDispForm();
				}
			}
			else
			{
				MessageBox.Show(YCE12Resources.Dialog00_03, YCE12Resources.Menu01_02, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Writes nothing; the working array is thrown away and reloaded on the next Refresh.
		/// </summary>
		private void buttonGMSetupGMGroupDirectoryEditCancel_Click(object sender, EventArgs e)
		{
			if (ParentForm is MainFrame mainFrame)
			{
				mainFrame.UpdateDisplayForDirEditCancel(typeof(FormGMSetup).Name);
				mainFrame.ActiveDispForm();
			}
		}

		private void dataGridViewGMSetupGMGroupDirectoryEditMember_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			updateDisplay();
		}

		private void dataGridViewGMSetupGMGroupDirectoryEditMember_CurrentCellChanged(object sender, EventArgs e)
		{
			updateDisplay();
		}

		/// <summary>
		/// Needs a current row index of at least 1; setUpDownButtonEnabled disables Up at row 0.
		/// The selection moves before the IDs are swapped, so it follows the moved member. For
		/// example, from row 3, slots 2 and 3 swap and row 2 becomes selected.
		/// </summary>
		private void buttonGMSetupGMGroupDirectoryUp_Click(object sender, EventArgs e)
		{
			int index = dataGridViewGMSetupGMGroupDirectoryEditMember.CurrentRow.Index;
			dataGridViewGMSetupGMGroupDirectoryEditMember.Rows[index - 1].Selected = true;
			dataGridViewGMSetupGMGroupDirectoryEditMember.CurrentCell = dataGridViewGMSetupGMGroupDirectoryEditMember[0, index - 1];
			setUpDownButtonEnabled();
			string memberID = _MemberIDArray[index];
			_MemberIDArray[index] = _MemberIDArray[index - 1];
			_MemberIDArray[index - 1] = memberID;
			updateMemberList();
			setDeleteButtonEnabled();
		}

		/// <summary>
		/// Mirrors Up; Down is disabled on the last row, so index + 1 stays in range.
		/// </summary>
		private void buttonGMSetupGMGroupDirectoryDown_Click(object sender, EventArgs e)
		{
			int index = dataGridViewGMSetupGMGroupDirectoryEditMember.CurrentRow.Index;
			dataGridViewGMSetupGMGroupDirectoryEditMember.Rows[index + 1].Selected = true;
			dataGridViewGMSetupGMGroupDirectoryEditMember.CurrentCell = dataGridViewGMSetupGMGroupDirectoryEditMember[0, index + 1];
			setUpDownButtonEnabled();
			setDeleteButtonEnabled();
			string memberID = _MemberIDArray[index];
			_MemberIDArray[index] = _MemberIDArray[index + 1];
			_MemberIDArray[index + 1] = memberID;
			updateMemberList();
		}

		/// <summary>
		/// Writes the selected individual's MMSI into the selected slot, replacing any member
		/// already there. It then moves the selection down one row, so repeated clicks fill
		/// consecutive slots; on the last row the selection stays put.
		/// </summary>
		private void buttonGMSetupGMGroupDirectoryEditAdd_Click(object sender, EventArgs e)
		{
			if (dataGridViewGMSetupGMGroupDirectoryEditMember.SelectedRows.Count <= 0)
			{
				return;
			}
			if (listBoxGMSetupGMGroupDirectoryEditIndividualData.SelectedIndex >= 0)
			{
				// MultiSelect is off and rows are selected whole, so SelectedCells[0] lies in the
				// one selected row.
				int rowIndex = dataGridViewGMSetupGMGroupDirectoryEditMember.SelectedCells[0].RowIndex;
				_MemberIDArray[rowIndex] = _IndividualDataList[listBoxGMSetupGMGroupDirectoryEditIndividualData.SelectedIndex].MMSI;
				updateMemberList();
				if (rowIndex < _MemberIDArray.Length - 1)
				{
					dataGridViewGMSetupGMGroupDirectoryEditMember.Rows[rowIndex + 1].Selected = true;
					dataGridViewGMSetupGMGroupDirectoryEditMember.CurrentCell = dataGridViewGMSetupGMGroupDirectoryEditMember[0, rowIndex + 1];
				}
			}
		}

		/// <summary>
		/// Sets the slot to null; the members below it do not shift up.
		/// </summary>
		private void buttonGMSetupGMGroupDirectoryEditDelete_Click(object sender, EventArgs e)
		{
			if (dataGridViewGMSetupGMGroupDirectoryEditMember.SelectedRows.Count > 0)
			{
				int rowIndex = dataGridViewGMSetupGMGroupDirectoryEditMember.SelectedCells[0].RowIndex;
				_MemberIDArray[rowIndex] = null;
				updateMemberList();
			}
		}

		/// <summary>
		/// Returns false when the name is empty or spaces only, or when the GMID length is not
		/// GMGroupIDLength. Returns true with null output when the name, ID and every member slot
		/// match the loaded record. Returns true with a new record when any of them differ; if only
		/// slot 4 changed, the loop breaks at i = 3.
		/// </summary>
		private bool createData(out GMGroupData outputData)
		{
			outputData = null;
			bool result = false;
			GMGroupData gMGroupData = new GMGroupData();
			gMGroupData.Index = _GMGroupData.Index;
			if (string.IsNullOrEmpty(gmNameTextBoxGMSetupGMGroupDirectoryGMName.Text))
			{
				return false;
			}
			// Only spaces are removed before the test, so a name such as "   " is rejected.
			if (string.IsNullOrEmpty(gmNameTextBoxGMSetupGMGroupDirectoryGMName.Text.Replace(" ", string.Empty)))
			{
				return false;
			}
			gMGroupData.GMName = gmNameTextBoxGMSetupGMGroupDirectoryGMName.Text;
			if (!_GMGroupData.GMName.Equals(gMGroupData.GMName))
			{
				result = true;
			}
			if (gmidTextBoxGMSetupGMGroupDirectoryGMID.Text.Length != YCE12Utility.GMGroupIDLength)
			{
				return false;
			}
			gMGroupData.GMID = gmidTextBoxGMSetupGMGroupDirectoryGMID.Text;
			if (!_GMGroupData.GMID.Equals(gMGroupData.GMID))
			{
				result = true;
			}
			gMGroupData.MemberIDArray = (string[])_MemberIDArray.Clone();
			// The working array was cloned from this one, so the two lengths match.
			for (int i = 0; i < _GMGroupData.MemberIDArray.Length; i++)
			{
				if (!string.Equals(_GMGroupData.MemberIDArray[i], gMGroupData.MemberIDArray[i]))
				{
					result = true;
					break;
				}
			}
			// A saved record is always marked enabled.
			gMGroupData.Enable = true;
			if (result)
			{
				outputData = gMGroupData;
			}
			return true;
		}

		/// <summary>
		/// Delete is enabled when at least one row shows a name and a row is selected. The selected
		/// row itself may be empty.
		/// </summary>
		private void setDeleteButtonEnabled()
		{
			int namedCount = 0;
			foreach (DataGridViewRow row in dataGridViewGMSetupGMGroupDirectoryEditMember.Rows)
			{
				if (row.Cells[1] != null && row.Cells[1].Value != null)
				{
					namedCount++;
				}
			}
			if (namedCount > 0)
			{
				buttonGMSetupGMGroupDirectoryEditDelete.Enabled = true;
			}
			else
			{
				buttonGMSetupGMGroupDirectoryEditDelete.Enabled = false;
			}
			if (dataGridViewGMSetupGMGroupDirectoryEditMember.SelectedRows.Count <= 0)
			{
				buttonGMSetupGMGroupDirectoryEditDelete.Enabled = false;
			}
		}

		private void setUpDownButtonEnabled()
		{
			// With no current row the index stays 0, which disables Up.
			int rowIndex = 0;
			if (dataGridViewGMSetupGMGroupDirectoryEditMember.CurrentRow != null)
			{
				rowIndex = dataGridViewGMSetupGMGroupDirectoryEditMember.CurrentRow.Index;
			}
			if (rowIndex == 0)
			{
				buttonGMSetupGMGroupDirectoryEditUp.Enabled = false;
			}
			else
			{
				buttonGMSetupGMGroupDirectoryEditUp.Enabled = true;
			}
			// With a count of 10, Down is disabled on row index 9.
			if (rowIndex == YCE12Utility.MaxGMGroupDirectoryMemberCount - 1)
			{
				buttonGMSetupGMGroupDirectoryEditDown.Enabled = false;
			}
			else
			{
				buttonGMSetupGMGroupDirectoryEditDown.Enabled = true;
			}
		}

		/// <summary>
		/// Shows the name for each working ID. An ID with no matching individual shows a blank cell
		/// but stays in the array, so it is still saved and still compared in createData.
		/// </summary>
		private void updateMemberList()
		{
			for (int i = 0; i < YCE12Utility.MaxGMGroupDirectoryMemberCount; i++)
			{
				DataGridViewCell dataGridViewCell = dataGridViewGMSetupGMGroupDirectoryEditMember[1, i];
				string memberID = _MemberIDArray[i];
				if (memberID != null)
				{
					IndividualData individualDataByMMSI = YCE12Utility.GetDataManager().GetIndividualDataByMMSI(memberID);
					if (individualDataByMMSI != null)
					{
						dataGridViewCell.Value = individualDataByMMSI.IndividualName;
					}
					else
					{
						dataGridViewCell.Value = null;
					}
				}
				else
				{
					dataGridViewCell.Value = null;
				}
			}
			// Hides and reshows the form when it is on screen, which redraws it.
			if (Visible)
			{
				Visible = false;
				Visible = true;
			}
			dataGridViewGMSetupGMGroupDirectoryEditMember.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// Fails when the input is invalid or when there are unsaved changes; the message depends
		/// on the loaded record's Enable flag. Returns true only when the input is valid and
		/// unchanged.
		/// </summary>
		public bool CheckData(out string errMessage)
		{
			if (!createData(out var outputData) || outputData != null)
			{
				if (_GMGroupData.Enable)
				{
					errMessage = YCE12Resources.Message00_10;
				}
				else
				{
					errMessage = YCE12Resources.Message00_11;
				}
				return false;
			}
			errMessage = null;
			return true;
		}

		public void SetDirectoryForm(FormGMSetup directoryForm)
		{
			_FormGMSetup = directoryForm;
		}

		public void ActivateForm()
		{
			Focus();
		}

		/// <summary>
		/// Each Enter handler shows a status-bar hint for the control that gained focus.
		/// </summary>
		private void gmNameTextBoxGMSetupGMGroupDirectoryGMName_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status39);
		}

		private void gmidTextBoxGMSetupGMGroupDirectoryGMID_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status30);
		}

		private void listBoxGMSetupGMGroupDirectoryEditIndividualData_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status42);
		}

		private void dataGridViewGMSetupGMGroupDirectoryEditMember_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status43);
		}

		private void buttonGMSetupGMGroupDirectoryEditAdd_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status44);
		}

		private void buttonGMSetupGMGroupDirectoryEditDelete_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status45);
		}

		private void buttonGMSetupGMGroupDirectoryEditUp_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status40);
		}

		private void buttonGMSetupGMGroupDirectoryEditDown_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status41);
		}

		private void buttonGMSetupGMGroupDirectoryEditSave_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status38);
		}

		private void gmidTextBoxGMSetupGMGroupDirectoryGMID_Leave(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Limits the GMID box to 9 characters and the name box to 11. The grid's two columns are
		/// read-only and not sortable, and users cannot add or delete grid rows.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			labelGMSetupGMGroupDirectoryEditGMName = new System.Windows.Forms.Label();
			labelGMSetupGMGroupDirectoryEditGID = new System.Windows.Forms.Label();
			buttonGMSetupGMGroupDirectoryEditSave = new System.Windows.Forms.Button();
			buttonGMSetupGMGroupDirectoryEditDelete = new System.Windows.Forms.Button();
			buttonGMSetupGMGroupDirectoryEditAdd = new System.Windows.Forms.Button();
			buttonGMSetupGMGroupDirectoryEditUp = new System.Windows.Forms.Button();
			buttonGMSetupGMGroupDirectoryEditDown = new System.Windows.Forms.Button();
			dataGridViewGMSetupGMGroupDirectoryEditMember = new System.Windows.Forms.DataGridView();
			listBoxGMSetupGMGroupDirectoryEditIndividualData = new System.Windows.Forms.ListBox();
			buttonGMSetupGMGroupDirectoryEditCancel = new System.Windows.Forms.Button();
			gmidTextBoxGMSetupGMGroupDirectoryGMID = new TALDATIA.GMIDTextBox();
			gmNameTextBoxGMSetupGMGroupDirectoryGMName = new TALDATIA.GMNameTextBox();
			columnGMSetupGMGroupDirectoryEditIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			columnGMSetupGMGroupDirectoryEditMemberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)dataGridViewGMSetupGMGroupDirectoryEditMember).BeginInit();
			SuspendLayout();
			labelGMSetupGMGroupDirectoryEditGMName.AutoSize = true;
			labelGMSetupGMGroupDirectoryEditGMName.Location = new System.Drawing.Point(15, 14);
			labelGMSetupGMGroupDirectoryEditGMName.Name = "labelGMSetupGMGroupDirectoryEditGMName";
			labelGMSetupGMGroupDirectoryEditGMName.Size = new System.Drawing.Size(71, 15);
			labelGMSetupGMGroupDirectoryEditGMName.TabIndex = 0;
			labelGMSetupGMGroupDirectoryEditGMName.Text = "■ GM Name";
			labelGMSetupGMGroupDirectoryEditGID.AutoSize = true;
			labelGMSetupGMGroupDirectoryEditGID.Location = new System.Drawing.Point(15, 48);
			labelGMSetupGMGroupDirectoryEditGID.Name = "labelGMSetupGMGroupDirectoryEditGID";
			labelGMSetupGMGroupDirectoryEditGID.Size = new System.Drawing.Size(49, 15);
			labelGMSetupGMGroupDirectoryEditGID.TabIndex = 2;
			labelGMSetupGMGroupDirectoryEditGID.Text = "■ GM ID";
			buttonGMSetupGMGroupDirectoryEditSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			buttonGMSetupGMGroupDirectoryEditSave.Location = new System.Drawing.Point(363, 415);
			buttonGMSetupGMGroupDirectoryEditSave.Name = "buttonGMSetupGMGroupDirectoryEditSave";
			buttonGMSetupGMGroupDirectoryEditSave.Size = new System.Drawing.Size(75, 23);
			buttonGMSetupGMGroupDirectoryEditSave.TabIndex = 10;
			buttonGMSetupGMGroupDirectoryEditSave.Text = "SAVE";
			buttonGMSetupGMGroupDirectoryEditSave.UseVisualStyleBackColor = true;
			buttonGMSetupGMGroupDirectoryEditSave.Click += new System.EventHandler(buttonGMSetupGMGroupDirectoryEditSave_Click);
			buttonGMSetupGMGroupDirectoryEditSave.Enter += new System.EventHandler(buttonGMSetupGMGroupDirectoryEditSave_Enter);
			buttonGMSetupGMGroupDirectoryEditDelete.Anchor = System.Windows.Forms.AnchorStyles.Left;
			buttonGMSetupGMGroupDirectoryEditDelete.Location = new System.Drawing.Point(162, 243);
			buttonGMSetupGMGroupDirectoryEditDelete.Name = "buttonGMSetupGMGroupDirectoryEditDelete";
			buttonGMSetupGMGroupDirectoryEditDelete.Size = new System.Drawing.Size(75, 23);
			buttonGMSetupGMGroupDirectoryEditDelete.TabIndex = 6;
			buttonGMSetupGMGroupDirectoryEditDelete.Text = "<< Delete";
			buttonGMSetupGMGroupDirectoryEditDelete.UseVisualStyleBackColor = true;
			buttonGMSetupGMGroupDirectoryEditDelete.Click += new System.EventHandler(buttonGMSetupGMGroupDirectoryEditDelete_Click);
			buttonGMSetupGMGroupDirectoryEditDelete.Enter += new System.EventHandler(buttonGMSetupGMGroupDirectoryEditDelete_Enter);
			buttonGMSetupGMGroupDirectoryEditAdd.Anchor = System.Windows.Forms.AnchorStyles.Left;
			buttonGMSetupGMGroupDirectoryEditAdd.Location = new System.Drawing.Point(162, 214);
			buttonGMSetupGMGroupDirectoryEditAdd.Name = "buttonGMSetupGMGroupDirectoryEditAdd";
			buttonGMSetupGMGroupDirectoryEditAdd.Size = new System.Drawing.Size(75, 23);
			buttonGMSetupGMGroupDirectoryEditAdd.TabIndex = 5;
			buttonGMSetupGMGroupDirectoryEditAdd.Text = "Add >>";
			buttonGMSetupGMGroupDirectoryEditAdd.UseVisualStyleBackColor = true;
			buttonGMSetupGMGroupDirectoryEditAdd.Click += new System.EventHandler(buttonGMSetupGMGroupDirectoryEditAdd_Click);
			buttonGMSetupGMGroupDirectoryEditAdd.Enter += new System.EventHandler(buttonGMSetupGMGroupDirectoryEditAdd_Enter);
			buttonGMSetupGMGroupDirectoryEditUp.Anchor = System.Windows.Forms.AnchorStyles.Left;
			buttonGMSetupGMGroupDirectoryEditUp.Location = new System.Drawing.Point(489, 214);
			buttonGMSetupGMGroupDirectoryEditUp.Name = "buttonGMSetupGMGroupDirectoryEditUp";
			buttonGMSetupGMGroupDirectoryEditUp.Size = new System.Drawing.Size(30, 23);
			buttonGMSetupGMGroupDirectoryEditUp.TabIndex = 8;
			buttonGMSetupGMGroupDirectoryEditUp.Text = "▲";
			buttonGMSetupGMGroupDirectoryEditUp.UseVisualStyleBackColor = true;
			buttonGMSetupGMGroupDirectoryEditUp.Click += new System.EventHandler(buttonGMSetupGMGroupDirectoryUp_Click);
			buttonGMSetupGMGroupDirectoryEditUp.Enter += new System.EventHandler(buttonGMSetupGMGroupDirectoryEditUp_Enter);
			buttonGMSetupGMGroupDirectoryEditDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			buttonGMSetupGMGroupDirectoryEditDown.Location = new System.Drawing.Point(489, 243);
			buttonGMSetupGMGroupDirectoryEditDown.Name = "buttonGMSetupGMGroupDirectoryEditDown";
			buttonGMSetupGMGroupDirectoryEditDown.Size = new System.Drawing.Size(30, 23);
			buttonGMSetupGMGroupDirectoryEditDown.TabIndex = 9;
			buttonGMSetupGMGroupDirectoryEditDown.Text = "▼";
			buttonGMSetupGMGroupDirectoryEditDown.UseVisualStyleBackColor = true;
			buttonGMSetupGMGroupDirectoryEditDown.Click += new System.EventHandler(buttonGMSetupGMGroupDirectoryDown_Click);
			buttonGMSetupGMGroupDirectoryEditDown.Enter += new System.EventHandler(buttonGMSetupGMGroupDirectoryEditDown_Enter);
			dataGridViewGMSetupGMGroupDirectoryEditMember.AllowUserToAddRows = false;
			dataGridViewGMSetupGMGroupDirectoryEditMember.AllowUserToDeleteRows = false;
			dataGridViewGMSetupGMGroupDirectoryEditMember.AllowUserToResizeColumns = false;
			dataGridViewGMSetupGMGroupDirectoryEditMember.AllowUserToResizeRows = false;
			dataGridViewGMSetupGMGroupDirectoryEditMember.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			dataGridViewGMSetupGMGroupDirectoryEditMember.BackgroundColor = System.Drawing.Color.White;
			dataGridViewGMSetupGMGroupDirectoryEditMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewGMSetupGMGroupDirectoryEditMember.Columns.AddRange(columnGMSetupGMGroupDirectoryEditIndex, columnGMSetupGMGroupDirectoryEditMemberName);
			dataGridViewGMSetupGMGroupDirectoryEditMember.Location = new System.Drawing.Point(243, 88);
			dataGridViewGMSetupGMGroupDirectoryEditMember.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			dataGridViewGMSetupGMGroupDirectoryEditMember.MultiSelect = false;
			dataGridViewGMSetupGMGroupDirectoryEditMember.Name = "dataGridViewGMSetupGMGroupDirectoryEditMember";
			dataGridViewGMSetupGMGroupDirectoryEditMember.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewGMSetupGMGroupDirectoryEditMember.RowHeadersVisible = false;
			dataGridViewGMSetupGMGroupDirectoryEditMember.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewGMSetupGMGroupDirectoryEditMember.RowsDefaultCellStyle = dataGridViewCellStyle;
			dataGridViewGMSetupGMGroupDirectoryEditMember.RowTemplate.Height = 21;
			dataGridViewGMSetupGMGroupDirectoryEditMember.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dataGridViewGMSetupGMGroupDirectoryEditMember.Size = new System.Drawing.Size(240, 319);
			dataGridViewGMSetupGMGroupDirectoryEditMember.TabIndex = 11;
			dataGridViewGMSetupGMGroupDirectoryEditMember.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridViewGMSetupGMGroupDirectoryEditMember_CellClick);
			dataGridViewGMSetupGMGroupDirectoryEditMember.Enter += new System.EventHandler(dataGridViewGMSetupGMGroupDirectoryEditMember_Enter);
			listBoxGMSetupGMGroupDirectoryEditIndividualData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			listBoxGMSetupGMGroupDirectoryEditIndividualData.FormattingEnabled = true;
			listBoxGMSetupGMGroupDirectoryEditIndividualData.ItemHeight = 15;
			listBoxGMSetupGMGroupDirectoryEditIndividualData.Location = new System.Drawing.Point(6, 88);
			listBoxGMSetupGMGroupDirectoryEditIndividualData.Name = "listBoxGMSetupGMGroupDirectoryEditIndividualData";
			listBoxGMSetupGMGroupDirectoryEditIndividualData.Size = new System.Drawing.Size(150, 319);
			listBoxGMSetupGMGroupDirectoryEditIndividualData.TabIndex = 4;
			listBoxGMSetupGMGroupDirectoryEditIndividualData.Enter += new System.EventHandler(listBoxGMSetupGMGroupDirectoryEditIndividualData_Enter);
			buttonGMSetupGMGroupDirectoryEditCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			buttonGMSetupGMGroupDirectoryEditCancel.Location = new System.Drawing.Point(444, 415);
			buttonGMSetupGMGroupDirectoryEditCancel.Name = "buttonGMSetupGMGroupDirectoryEditCancel";
			buttonGMSetupGMGroupDirectoryEditCancel.Size = new System.Drawing.Size(75, 23);
			buttonGMSetupGMGroupDirectoryEditCancel.TabIndex = 12;
			buttonGMSetupGMGroupDirectoryEditCancel.Text = "CANCEL";
			buttonGMSetupGMGroupDirectoryEditCancel.UseVisualStyleBackColor = true;
			buttonGMSetupGMGroupDirectoryEditCancel.Click += new System.EventHandler(buttonGMSetupGMGroupDirectoryEditCancel_Click);
			gmidTextBoxGMSetupGMGroupDirectoryGMID.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			gmidTextBoxGMSetupGMGroupDirectoryGMID.ForeColor = System.Drawing.Color.Gray;
			gmidTextBoxGMSetupGMGroupDirectoryGMID.ImeMode = System.Windows.Forms.ImeMode.Disable;
			gmidTextBoxGMSetupGMGroupDirectoryGMID.Location = new System.Drawing.Point(140, 48);
			gmidTextBoxGMSetupGMGroupDirectoryGMID.MaxLength = 9;
			gmidTextBoxGMSetupGMGroupDirectoryGMID.Multiline = false;
			gmidTextBoxGMSetupGMGroupDirectoryGMID.Name = "gmidTextBoxGMSetupGMGroupDirectoryGMID";
			gmidTextBoxGMSetupGMGroupDirectoryGMID.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			gmidTextBoxGMSetupGMGroupDirectoryGMID.Size = new System.Drawing.Size(250, 21);
			gmidTextBoxGMSetupGMGroupDirectoryGMID.TabIndex = 3;
			gmidTextBoxGMSetupGMGroupDirectoryGMID.Text = "0";
			gmidTextBoxGMSetupGMGroupDirectoryGMID.Enter += new System.EventHandler(gmidTextBoxGMSetupGMGroupDirectoryGMID_Enter);
			gmidTextBoxGMSetupGMGroupDirectoryGMID.Leave += new System.EventHandler(gmidTextBoxGMSetupGMGroupDirectoryGMID_Leave);
			gmNameTextBoxGMSetupGMGroupDirectoryGMName.ImeMode = System.Windows.Forms.ImeMode.Disable;
			gmNameTextBoxGMSetupGMGroupDirectoryGMName.Location = new System.Drawing.Point(140, 11);
			gmNameTextBoxGMSetupGMGroupDirectoryGMName.MaxLength = 11;
			gmNameTextBoxGMSetupGMGroupDirectoryGMName.Name = "gmNameTextBoxGMSetupGMGroupDirectoryGMName";
			gmNameTextBoxGMSetupGMGroupDirectoryGMName.Size = new System.Drawing.Size(250, 21);
			gmNameTextBoxGMSetupGMGroupDirectoryGMName.TabIndex = 1;
			gmNameTextBoxGMSetupGMGroupDirectoryGMName.Enter += new System.EventHandler(gmNameTextBoxGMSetupGMGroupDirectoryGMName_Enter);
			columnGMSetupGMGroupDirectoryEditIndex.HeaderText = "#";
			columnGMSetupGMGroupDirectoryEditIndex.MaxInputLength = 10;
			columnGMSetupGMGroupDirectoryEditIndex.Name = "columnGMSetupGMGroupDirectoryEditIndex";
			columnGMSetupGMGroupDirectoryEditIndex.ReadOnly = true;
			columnGMSetupGMGroupDirectoryEditIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			columnGMSetupGMGroupDirectoryEditIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			columnGMSetupGMGroupDirectoryEditIndex.Width = 20;
			columnGMSetupGMGroupDirectoryEditMemberName.HeaderText = "Name";
			columnGMSetupGMGroupDirectoryEditMemberName.MaxInputLength = 15;
			columnGMSetupGMGroupDirectoryEditMemberName.Name = "columnGMSetupGMGroupDirectoryEditMemberName";
			columnGMSetupGMGroupDirectoryEditMemberName.ReadOnly = true;
			columnGMSetupGMGroupDirectoryEditMemberName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			columnGMSetupGMGroupDirectoryEditMemberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			columnGMSetupGMGroupDirectoryEditMemberName.Width = 46;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(531, 450);
			base.Controls.Add(buttonGMSetupGMGroupDirectoryEditCancel);
			base.Controls.Add(dataGridViewGMSetupGMGroupDirectoryEditMember);
			base.Controls.Add(buttonGMSetupGMGroupDirectoryEditDown);
			base.Controls.Add(buttonGMSetupGMGroupDirectoryEditUp);
			base.Controls.Add(buttonGMSetupGMGroupDirectoryEditDelete);
			base.Controls.Add(buttonGMSetupGMGroupDirectoryEditAdd);
			base.Controls.Add(listBoxGMSetupGMGroupDirectoryEditIndividualData);
			base.Controls.Add(buttonGMSetupGMGroupDirectoryEditSave);
			base.Controls.Add(gmidTextBoxGMSetupGMGroupDirectoryGMID);
			base.Controls.Add(gmNameTextBoxGMSetupGMGroupDirectoryGMName);
			base.Controls.Add(labelGMSetupGMGroupDirectoryEditGID);
			base.Controls.Add(labelGMSetupGMGroupDirectoryEditGMName);
			base.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "FormGMSetupGMGroupDirectoryEdit";
			((System.ComponentModel.ISupportInitialize)dataGridViewGMSetupGMGroupDirectoryEditMember).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
