/*
 * Shows the RG channel records kept by the data manager in a grid, one row per record, and lets
 * the user start creating, editing or deleting them. Refresh rebuilds every row from the manager's
 * list, then updateDisplay sets the counter text and the button states. NEW, EDIT, the Return key
 * and a double-click hand a record index to the parent MainFrame through SelectedSubID and ask it
 * to show the edit form. DELETE removes the selected records and their presets, then moves
 * LastChannel and MarineEXPChannel so they still point at the same RG channel, or at the distress
 * channel plus one if that channel was deleted. _Initializing is raised during construction and
 * Refresh so that CellValueChanged skips cell writes made by code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TALDATIA
{
	/// <summary>
	/// Supplies CheckData and ActivateForm alongside the grid handlers.
	/// </summary>
	public class FormUsableChannelsRGCHGroup : Form, IFormBase
	{
		/// <summary>
		/// True while the constructor or Refresh fills controls; CellValueChanged returns at once
		/// while it is set.
		/// </summary>
		private bool _Initializing;

		private System.ComponentModel.IContainer components = null;
		private DataGridView dataGridViewRGChannels;
		private Button buttonRGChannelsDELETE;
		private Button buttonRGChannelsEDIT;
		private Button buttonRGChannelsNEW;
		private TextBox textBoxRGChannelsNumber;
		private DataGridViewTextBoxColumn columnRGChannelsIndex;
		private DataGridViewTextBoxColumn columnRGChannelNomber;
		private DataGridViewImageColumn columnRGChannelsChGroup1;
		private DataGridViewImageColumn columnRGChannelsChGroup2;
		private DataGridViewImageColumn columnRGChannelsChGroup3;
		private DataGridViewTextBoxColumn columnRGChannelsChNo;
		private DataGridViewTextBoxColumn columnRGChannelsTX;
		private DataGridViewTextBoxColumn columnRGChannelsRX;
		private DataGridViewTextBoxColumn columnRGChannelsChannelName;
		private DataGridViewTextBoxColumn columnRGChannelsLOPO;
		private DataGridViewTextBoxColumn columnRGChannelsPUP;

		/// <summary>
		/// The flag is raised around InitializeComponent so that events fired while the designer
		/// code builds the grid reach CellValueChanged as ignored.
		/// </summary>
		public FormUsableChannelsRGCHGroup()
		{
			_Initializing = true;

			InitializeComponent();
			_Initializing = false;
		}

		/// <summary>
		/// Rebuilds the grid from the manager's current data each time it is called, so callers run
		/// it after any change to the RG channel list.
		/// </summary>
		public override void Refresh()
		{
			_Initializing = true;

			// チャンネルデータリストを更新
			if (this.Visible)
			{
				// Hide and show again only when the form is already visible, so Refresh never
				// makes a hidden form appear.
				this.Visible = false;
				this.Visible = true;
			}

			DataManager manager = YCE12Utility.GetDataManager();
			List<RGChannelData> listData = (List<RGChannelData>)manager.GetData(DataManager.DataManagerID.ListRGChannels);


			// グループ名設定
			String chGroup1Name = (String)manager.GetData(DataManager.DataManagerID.CHG1GroupName);
			String chGroup2Name = (String)manager.GetData(DataManager.DataManagerID.CHG2GroupName);
			String chGroup3Name = (String)manager.GetData(DataManager.DataManagerID.CHG3GroupName);
			// A null or empty group name falls back to the default format filled with the group
			// number, so group 2 gets DefaultChGroupNameFormat with "2".
			if(String.IsNullOrEmpty(chGroup1Name))
				chGroup1Name = String.Format(YCE12Utility.DefaultChGroupNameFormat, "1");
			if(String.IsNullOrEmpty(chGroup2Name))
				chGroup2Name = String.Format(YCE12Utility.DefaultChGroupNameFormat, "2");
			if(String.IsNullOrEmpty(chGroup3Name))
				chGroup3Name = String.Format(YCE12Utility.DefaultChGroupNameFormat, "3");
			this.dataGridViewRGChannels.Columns[this.columnRGChannelsChGroup1.Index].HeaderText = chGroup1Name;
			this.dataGridViewRGChannels.Columns[this.columnRGChannelsChGroup2.Index].HeaderText = chGroup2Name;
			this.dataGridViewRGChannels.Columns[this.columnRGChannelsChGroup3.Index].HeaderText = chGroup3Name;
			
			// Rows are cleared and added in list order, so the grid never keeps rows from a
			// previous list.
			this.dataGridViewRGChannels.Rows.Clear();
			// 画像表示するセルはNullを設定しない
			this.columnRGChannelsChGroup1.DefaultCellStyle.NullValue = null;
			this.columnRGChannelsChGroup2.DefaultCellStyle.NullValue = null;
			this.columnRGChannelsChGroup3.DefaultCellStyle.NullValue = null;

			foreach(RGChannelData data in listData)
			{
				int n = this.dataGridViewRGChannels.Rows.Add();
				DataGridViewRow row = this.dataGridViewRGChannels.Rows[n];

				// Index
				row.Resizable = DataGridViewTriState.False;
				row.DefaultCellStyle.BackColor = Color.White;
				// The hidden Index column holds the record id as two-digit text, for example 3
				// becomes "03"; EDIT, DELETE, Return and CellValueChanged parse this text back to
				// find the record.
				row.Cells[columnRGChannelsIndex.Index].Value = data.Index.ToString("D2");
				row.Cells[columnRGChannelsIndex.Index].Style = row.DefaultCellStyle;
				// The shown number is one-based: Index 0 is shown as "RG01".
				row.Cells[columnRGChannelNomber.Index].Value = "RG" + (data.Index + 1).ToString("D2");
				row.Cells[columnRGChannelsIndex.Index].Style = row.DefaultCellStyle;
				// Cell 1 is the CH No. column, the second column added in InitializeComponent, so
				// this index depends on that column order.
				row.Cells[1].Style.BackColor = Color.LightGray;
				// Groupチェック
				if(data.ChGroup1Enable)
					row.Cells[columnRGChannelsChGroup1.Index].Value = YCE12Resources.Checkmark;
				else
					row.Cells[columnRGChannelsChGroup1.Index].Value = null;
				if(data.ChGroup2Enable)
					row.Cells[columnRGChannelsChGroup2.Index].Value = YCE12Resources.Checkmark;
				else
					row.Cells[columnRGChannelsChGroup2.Index].Value = null;
				if(data.ChGroup3Enable)
					row.Cells[columnRGChannelsChGroup3.Index].Value = YCE12Resources.Checkmark;
				else
					row.Cells[columnRGChannelsChGroup3.Index].Value = null;
				// Channel No.
				row.Cells[columnRGChannelsChNo.Index].Value = data.CH;
				row.Cells[columnRGChannelsChNo.Index].Style = row.DefaultCellStyle;
				// RX
				String txWork;
				// A dot goes after the third character, so "156800" is shown as "156.800"; a null
				// or empty frequency is shown as "---.---".
				if(!String.IsNullOrEmpty(data.FrequencyRX))
					txWork = data.FrequencyRX.Insert(3, ".");
				else
					txWork = "---.---";
				row.Cells[columnRGChannelsRX.Index].Value = txWork;
				row.Cells[columnRGChannelsRX.Index].Style = row.DefaultCellStyle;
				// TX
				String rxWork;
				if(!String.IsNullOrEmpty(data.FrequencyTX))
					rxWork = data.FrequencyTX.Insert(3, ".");
				else
					rxWork = "---.---";
				row.Cells[columnRGChannelsTX.Index].Value = rxWork;
				row.Cells[columnRGChannelsTX.Index].Style = row.DefaultCellStyle;
				// Channel Name
				row.Cells[columnRGChannelsChannelName.Index].Value = data.ChannelName;
				row.Cells[columnRGChannelsChannelName.Index].Style = row.DefaultCellStyle;
				// Low Power Only
				int lopo = data.LowPowerOnly;
				String lowPower = null;
				// TryGetValue leaves lowPower null for a value that is not in the table, so such a
				// value gives an empty LO PO cell.
				YCE12Utility.ExpChannelLowPower.TryGetValue(lopo, out lowPower);
				if(!String.IsNullOrEmpty(lowPower))
					row.Cells[columnRGChannelsLOPO.Index].Value = lowPower.ToString();
				else
					row.Cells[columnRGChannelsLOPO.Index].Value = "";
				// Power Up Channel
				if(lopo == YCE12Utility.TXPO_LOW_VALUE)
				{
					byte index = data.PowerUp;
					// The byte is turned into decimal text and parsed as an enum value; Enum.Parse
					// accepts a number that no member defines, and ToString then shows that
					// number.
					YCE12Utility.RGChannelPowerUp pup = (YCE12Utility.RGChannelPowerUp)Enum.Parse(typeof(YCE12Utility.RGChannelPowerUp), Convert.ToInt32(index).ToString());
					row.Cells[columnRGChannelsPUP.Index].Value = pup.ToString();
					row.Cells[columnRGChannelsPUP.Index].Style.BackColor = Color.White;
				}
				else
				{
					row.Cells[columnRGChannelsPUP.Index].Style.BackColor = Color.LightGray;
				}
			}

			// Sizing runs after every row is filled, so column widths follow the content and not
			// the widths set in InitializeComponent.
			this.dataGridViewRGChannels.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
			// updateDisplay reads the row count, so it must come after the fill loop.
			updateDisplay();

			_Initializing = false;

			base.Refresh();
		}

		/// <summary>
		/// Nothing on this form needs checking, so it reports success with a null message every
		/// time.
		/// </summary>
		public bool CheckData(out String errMessage)
		{
			errMessage = null;

			// 常にOK
			return true;
		}

		
		public void ActivateForm()
		{
			this.Focus();
		}


		private void buttonRGChannelsNEW_Click(object sender, EventArgs e)
		{
			// Returns without action when the grid already holds the maximum, even if the button's
			// state is stale.
			if(this.dataGridViewRGChannels.Rows.Count >= YCE12Utility.MaxRGChannelsCount)		// 念のためチェック
				return;

			// データ作成する。
			int index = YCE12Utility.GetDataManager().GetNewRGChannelDataIndex();
			// A negative index from the manager means no record was made, and nothing else
			// happens.
			if(index < 0)
			{
				return;
			}

			// View更新
			MainFrame main = this.ParentForm as MainFrame;
			if(main == null)
				return;

            // The new-node flag and the rebuilt sub nodes come before SelectedSubID is set and the
            // edit form is shown, and the clone node is updated last.
            main.RGChannelsNewNode = true;
            main.SetRGChannelsSubNode();
			main.SelectedSubID = index;
			main.UpdateDisplay(typeof(FormUsableChannelsRGCHGroupEdit).Name);
			main.UpdateRGCHCloneNode();
		}

		/// <summary>
		/// For 5 rows the counter shows "05 / " followed by the maximum in two digits; NEW stays
		/// enabled only below the maximum.
		/// </summary>
		private void updateDisplay()
		{
			// フォーム内表示
			int count = this.dataGridViewRGChannels.Rows.Count;
			this.textBoxRGChannelsNumber.Text = String.Format("{0:D2} / {1:D2}", count, YCE12Utility.MaxRGChannelsCount);

			if(count < YCE12Utility.MaxRGChannelsCount)
				this.buttonRGChannelsNEW.Enabled = true;
			else
				this.buttonRGChannelsNEW.Enabled = false;

			// EDIT needs exactly one selected row and DELETE at least one, the same rule as
			// SelectionChanged.
			int rowSelected = this.dataGridViewRGChannels.SelectedRows.Count;
			if(rowSelected == 1)
				this.buttonRGChannelsEDIT.Enabled = true;
			else
				this.buttonRGChannelsEDIT.Enabled = false;

			if(rowSelected >= 1)
				this.buttonRGChannelsDELETE.Enabled = true;
			else
				this.buttonRGChannelsDELETE.Enabled = false;
		}

		private void buttonRGChannelsEDIT_Click(object sender, EventArgs e)
		{
			if(this.dataGridViewRGChannels.SelectedRows.Count != 1)
				return;

			MainFrame main = this.ParentForm as MainFrame;
			if(main == null)
				return;

			int selectedID = -1;
			// The Index cell holds the text written by Refresh; if it fails to parse, no form
			// change happens.
			if(int.TryParse((String)this.dataGridViewRGChannels.SelectedRows[0].Cells[this.columnRGChannelsIndex.Index].Value, out selectedID))
			{
				main.SelectedSubID = selectedID;
				main.UpdateDisplay(typeof(FormUsableChannelsRGCHGroupEdit).Name);
			}
		}

		private void buttonRGChannelsDELETE_Click(object sender, EventArgs e)
		{
			if(this.dataGridViewRGChannels.SelectedRows.Count <= 0)
				return;
			// Delete対象リストを作成
			List<int> toDeleteID = new List<int>();
			// Ids are read from the hidden Index column of each selected row before the user
			// confirms, and rows whose text fails to parse are left out.
			foreach(DataGridViewRow row in this.dataGridViewRGChannels.SelectedRows)
			{
				int id = -1;
				if(int.TryParse((String)row.Cells[columnRGChannelsIndex.Index].Value, out id))
					toDeleteID.Add(id);
			}

			// 確認メッセージ
			DialogResult res = MessageBox.Show(YCE12Resources.Dialog04_20, YCE12Resources.Menu04_03_04, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if(res != DialogResult.Yes)
				return;

			// データ削除
			DataManager manager = YCE12Utility.GetDataManager();
			int lastCh = (int)manager.GetData(DataManager.DataManagerID.LastChannel);
			// isLastChRGCh marks that the last channel itself is being deleted; decLastCh counts
			// deleted ids below it. With LastChannel 171, position 3, and ids 0 and 4 deleted, id
			// 0 adds one and id 4 does not, so it becomes 168 + 3 - 1 = 170.
			bool isLastChRGCh = false;
			bool lastChIsRG = false;
			int decLastCh = 0;
			bool isMarineExpCh = false;
			bool marineExpChIsRG = false;
			int decMarineExpCh = 0;
			// LastChannel values from 169 to 168 + MaxRGChannelsCount refer to RG channels: the
			// remainder is the 1-based RG position, e.g. 171 % 168 = 3, which is the row with Index 2.
			if(lastCh > 168 && lastCh <= 168 + YCE12Utility.MaxRGChannelsCount)
			{
				lastChIsRG = true;
				lastCh = lastCh % 168;
				foreach(int id in toDeleteID)
				{
					if(lastCh == (id + 1))
					{
						isLastChRGCh = true;
						break;
					}
					else if(lastCh > (id + 1))
					{
						decLastCh++;
					}
				}
			}

			int marineExpCh = (int)manager.GetData(DataManager.DataManagerID.MarineEXPChannel);
			// Uses the same mapping as LastChannel: the same range holds the RG channels, and their
			// 1-based position is adjusted for the deleted rows below them.
			if(marineExpCh > 168 && marineExpCh <= 168 + YCE12Utility.MaxRGChannelsCount)
			{
				marineExpChIsRG = true;
				marineExpCh = marineExpCh % 168;
				foreach(int id in toDeleteID)
				{
					if(marineExpCh == (id + 1))
					{
						isMarineExpCh = true;
						break;
					}
					else if(marineExpCh > (id + 1))
					{
						decMarineExpCh++;
					}
				}
			}


			// The highest is handed over first, so the presets that each call moves down are not
			// compared again.
			toDeleteID.Sort();
			toDeleteID.Reverse();
			foreach(int id in toDeleteID)
			{
				// Preset numbers use the same encoding as LastChannel: id 2 becomes 171.
				int presetChNo = id + 168 + 1;			// 対象のデータは、対応する実チャンネルと等しくなる。
				manager.DeletePresetChannel(presetChNo, 5);
			}
			// The records go after their presets, and the whole id list is passed in one call.
			manager.DeleteRGChannelData(toDeleteID);

			if(isLastChRGCh)
			{
				// A deleted last channel is replaced by the distress channel plus one; otherwise
				// the position shifted by decLastCh is written back in the 168-based form.
				manager.SetData(DataManager.DataManagerID.LastChannel, YCE12Utility.GetDistressChannel() + 1);
			}
			else if(lastChIsRG)
			{
				manager.SetData(DataManager.DataManagerID.LastChannel, 168 + lastCh - decLastCh);
			}

			if(isMarineExpCh)
			{
				manager.SetData(DataManager.DataManagerID.MarineEXPChannel, YCE12Utility.GetDistressChannel() + 1);
			}
			else if(marineExpChIsRG)
			{
				manager.SetData(DataManager.DataManagerID.MarineEXPChannel, 168 + marineExpCh - decMarineExpCh);
			}



			// The tree is rebuilt before this form refreshes; without a MainFrame parent only the
			// grid is refreshed.
			MainFrame main = this.ParentForm as MainFrame;
			if(main != null)
			{
				main.SetRGChannelsSubNode();
				main.UpdateRGCHCloneNode();
				main.TreeDisplayChanged();
			}

			// View更新
			this.Refresh();

			// 削除完了メッセージ
			MessageBox.Show(YCE12Resources.Dialog00_01, YCE12Resources.Menu04_03_04, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			return;
		}


		/// <summary>
		/// Return opens the edit form only when exactly one row with a valid index is selected.
		/// </summary>
		private void dataGridViewRGChannels_KeyDown(object sender, KeyEventArgs e)
		{
			// 1行選択かつReturnキーの時のみ。
			if(this.dataGridViewRGChannels.SelectedRows != null &&
				this.dataGridViewRGChannels.SelectedRows.Count == 1 &&
				this.dataGridViewRGChannels.SelectedRows[0].Index >= 0)
			{
				if(e.KeyCode == Keys.Return)
				{
					moveRGCHDataEdit(this.dataGridViewRGChannels.SelectedRows[0].Index);
				}
			}
		}

		/// <summary>
		/// Takes a grid row index, not a record id, and reads the record id from that row's Index
		/// cell; a negative row index is ignored.
		/// </summary>
		private void moveRGCHDataEdit(int rowIndex)
		{
			if(rowIndex < 0)
				return;

			MainFrame main = this.ParentForm as MainFrame;
			if(main == null)
				return;
			int selectedID = -1;
			if(int.TryParse((String)this.dataGridViewRGChannels.Rows[rowIndex].Cells[this.columnRGChannelsIndex.Index].Value, out selectedID))
			{
				main.SelectedSubID = selectedID;
				main.UpdateDisplay(typeof(FormUsableChannelsRGCHGroupEdit).Name);
			}

		}

		/// <summary>
		/// A double-click on the column header gives RowIndex -1, which moveRGCHDataEdit ignores.
		/// </summary>
		private void dataGridViewRGChannels_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			moveRGCHDataEdit(e.RowIndex);
		}

		/// <summary>
		/// Each Enter handler here puts the status bar message that belongs to the control
		/// receiving focus.
		/// </summary>
		private void dataGridViewRGChannels_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
		}

		private void buttonRGChannelsNEW_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status90);
		}

		private void buttonRGChannelsEDIT_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status91);
		}

		private void buttonRGChannelsDELETE_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status92);
		}

		private void textBoxRGChannelsNumber_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
		}

		/// <summary>
		/// EDIT and DELETE follow the selection, as Refresh sets them.
		/// </summary>
		private void dataGridViewRGChannels_SelectionChanged(object sender, EventArgs e)
		{
			if(this.dataGridViewRGChannels.SelectedRows.Count == 1)
				this.buttonRGChannelsEDIT.Enabled = true;
			else
				this.buttonRGChannelsEDIT.Enabled = false;

			if(this.dataGridViewRGChannels.SelectedRows.Count >= 1)
				this.buttonRGChannelsDELETE.Enabled = true;
			else
				this.buttonRGChannelsDELETE.Enabled = false;
		}

		private void dataGridViewRGChannels_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if(_Initializing)
				return;

			DataManager manager = YCE12Utility.GetDataManager();

			// Convert.ToInt32 turns the "D2" text into the id, so "03" gives 3.
			int rgChannelID = Convert.ToInt32(this.dataGridViewRGChannels.Rows[e.RowIndex].Cells[this.columnRGChannelsIndex.Index].Value);

			manager.GetRGChannelData(rgChannelID);
		}

		private void dataGridViewRGChannels_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void dataGridViewRGChannels_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// components is disposed only when disposing is true, before the base form releases its
		/// own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Column order in AddRange fixes the cell indices used in Refresh; the Index column is
		/// hidden but still holds the record ids that the handlers read.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
			this.dataGridViewRGChannels = new DataGridView();
			this.columnRGChannelsIndex = new DataGridViewTextBoxColumn();
			this.columnRGChannelNomber = new DataGridViewTextBoxColumn();
			this.columnRGChannelsChGroup1 = new DataGridViewImageColumn();
			this.columnRGChannelsChGroup2 = new DataGridViewImageColumn();
			this.columnRGChannelsChGroup3 = new DataGridViewImageColumn();
			this.columnRGChannelsChNo = new DataGridViewTextBoxColumn();
			this.columnRGChannelsTX = new DataGridViewTextBoxColumn();
			this.columnRGChannelsRX = new DataGridViewTextBoxColumn();
			this.columnRGChannelsChannelName = new DataGridViewTextBoxColumn();
			this.columnRGChannelsLOPO = new DataGridViewTextBoxColumn();
			this.columnRGChannelsPUP = new DataGridViewTextBoxColumn();
			this.buttonRGChannelsDELETE = new Button();
			this.buttonRGChannelsEDIT = new Button();
			this.buttonRGChannelsNEW = new Button();
			this.textBoxRGChannelsNumber = new TextBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewRGChannels)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridViewRGChannels
			// 
			this.dataGridViewRGChannels.AllowUserToAddRows = false;
			this.dataGridViewRGChannels.AllowUserToDeleteRows = false;
			this.dataGridViewRGChannels.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewRGChannels.BackgroundColor = Color.White;
			this.dataGridViewRGChannels.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewRGChannels.Columns.AddRange(new DataGridViewColumn[] {
				this.columnRGChannelsIndex,
				this.columnRGChannelNomber,
				this.columnRGChannelsChGroup1,
				this.columnRGChannelsChGroup2,
				this.columnRGChannelsChGroup3,
				this.columnRGChannelsChNo,
				this.columnRGChannelsTX,
				this.columnRGChannelsRX,
				this.columnRGChannelsChannelName,
				this.columnRGChannelsLOPO,
				this.columnRGChannelsPUP});
			this.dataGridViewRGChannels.Location = new Point(6, 5);
			this.dataGridViewRGChannels.Margin = new Padding(3, 4, 3, 4);
			this.dataGridViewRGChannels.Name = "dataGridViewRGChannels";
			this.dataGridViewRGChannels.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
			this.dataGridViewRGChannels.RowHeadersVisible = false;
			this.dataGridViewRGChannels.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			rowsCellStyle.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
			this.dataGridViewRGChannels.RowsDefaultCellStyle = rowsCellStyle;
			this.dataGridViewRGChannels.RowTemplate.Height = 21;
			this.dataGridViewRGChannels.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewRGChannels.Size = new Size(521, 340);
			this.dataGridViewRGChannels.TabIndex = 1;
			this.dataGridViewRGChannels.CellClick += new DataGridViewCellEventHandler(this.dataGridViewRGChannels_CellClick);
			this.dataGridViewRGChannels.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewRGChannels_CellDoubleClick);
			this.dataGridViewRGChannels.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewRGChannels_CellValueChanged);
			this.dataGridViewRGChannels.CurrentCellDirtyStateChanged += new EventHandler(this.dataGridViewRGChannels_CurrentCellDirtyStateChanged);
			this.dataGridViewRGChannels.SelectionChanged += new EventHandler(this.dataGridViewRGChannels_SelectionChanged);
			this.dataGridViewRGChannels.Enter += new EventHandler(this.dataGridViewRGChannels_Enter);
			this.dataGridViewRGChannels.KeyDown += new KeyEventHandler(this.dataGridViewRGChannels_KeyDown);
			// 
			// columnRGChannelsIndex
			// 
			this.columnRGChannelsIndex.HeaderText = "Index";
			this.columnRGChannelsIndex.Name = "columnRGChannelsIndex";
			this.columnRGChannelsIndex.ReadOnly = true;
			this.columnRGChannelsIndex.Resizable = DataGridViewTriState.False;
			this.columnRGChannelsIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnRGChannelsIndex.Visible = false;
			// 
			// columnRGChannelNomber
			// 
			this.columnRGChannelNomber.HeaderText = "CH No.";
			this.columnRGChannelNomber.Name = "columnRGChannelNomber";
			this.columnRGChannelNomber.ReadOnly = true;
			this.columnRGChannelNomber.Resizable = DataGridViewTriState.False;
			this.columnRGChannelNomber.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnRGChannelNomber.Width = 70;
			// 
			// columnRGChannelsChGroup1
			// 
			this.columnRGChannelsChGroup1.HeaderText = "";
			this.columnRGChannelsChGroup1.Name = "columnRGChannelsChGroup1";
			this.columnRGChannelsChGroup1.ReadOnly = true;
			this.columnRGChannelsChGroup1.Resizable = DataGridViewTriState.False;
			this.columnRGChannelsChGroup1.Width = 30;
			// 
			// columnRGChannelsChGroup2
			// 
			this.columnRGChannelsChGroup2.HeaderText = "";
			this.columnRGChannelsChGroup2.Name = "columnRGChannelsChGroup2";
			this.columnRGChannelsChGroup2.ReadOnly = true;
			this.columnRGChannelsChGroup2.Resizable = DataGridViewTriState.False;
			this.columnRGChannelsChGroup2.Width = 30;
			// 
			// columnRGChannelsChGroup3
			// 
			this.columnRGChannelsChGroup3.HeaderText = "";
			this.columnRGChannelsChGroup3.Name = "columnRGChannelsChGroup3";
			this.columnRGChannelsChGroup3.ReadOnly = true;
			this.columnRGChannelsChGroup3.Resizable = DataGridViewTriState.False;
			this.columnRGChannelsChGroup3.Width = 30;
			// 
			// columnRGChannelsChNo
			// 
			this.columnRGChannelsChNo.HeaderText = "CH";
			this.columnRGChannelsChNo.MaxInputLength = 10;
			this.columnRGChannelsChNo.Name = "columnRGChannelsChNo";
			this.columnRGChannelsChNo.ReadOnly = true;
			this.columnRGChannelsChNo.Resizable = DataGridViewTriState.False;
			this.columnRGChannelsChNo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnRGChannelsChNo.Width = 70;
			// 
			// columnRGChannelsTX
			// 
			this.columnRGChannelsTX.HeaderText = "TX[MHz]";
			this.columnRGChannelsTX.Name = "columnRGChannelsTX";
			this.columnRGChannelsTX.ReadOnly = true;
			this.columnRGChannelsTX.Resizable = DataGridViewTriState.False;
			this.columnRGChannelsTX.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnRGChannelsTX.Width = 70;
			// 
			// columnRGChannelsRX
			// 
			this.columnRGChannelsRX.HeaderText = "RX[MHz]";
			this.columnRGChannelsRX.Name = "columnRGChannelsRX";
			this.columnRGChannelsRX.ReadOnly = true;
			this.columnRGChannelsRX.Resizable = DataGridViewTriState.False;
			this.columnRGChannelsRX.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnRGChannelsRX.Width = 70;
			// 
			// columnRGChannelsChannelName
			// 
			this.columnRGChannelsChannelName.HeaderText = "CHANNEL NAME";
			this.columnRGChannelsChannelName.MaxInputLength = 15;
			this.columnRGChannelsChannelName.Name = "columnRGChannelsChannelName";
			this.columnRGChannelsChannelName.ReadOnly = true;
			this.columnRGChannelsChannelName.Resizable = DataGridViewTriState.False;
			this.columnRGChannelsChannelName.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnRGChannelsChannelName.Width = 200;
			// 
			// columnRGChannelsLOPO
			// 
			this.columnRGChannelsLOPO.HeaderText = "LO PO";
			this.columnRGChannelsLOPO.Name = "columnRGChannelsLOPO";
			this.columnRGChannelsLOPO.ReadOnly = true;
			this.columnRGChannelsLOPO.Resizable = DataGridViewTriState.False;
			this.columnRGChannelsLOPO.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnRGChannelsLOPO.Width = 70;
			// 
			// columnRGChannelsPUP
			// 
			this.columnRGChannelsPUP.HeaderText = "P-UP";
			this.columnRGChannelsPUP.Name = "columnRGChannelsPUP";
			this.columnRGChannelsPUP.ReadOnly = true;
			this.columnRGChannelsPUP.Resizable = DataGridViewTriState.False;
			this.columnRGChannelsPUP.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnRGChannelsPUP.Width = 70;
			// 
			// buttonRGChannelsDELETE
			// 
			this.buttonRGChannelsDELETE.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonRGChannelsDELETE.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
			this.buttonRGChannelsDELETE.Location = new Point(270, 350);
			this.buttonRGChannelsDELETE.Margin = new Padding(3, 4, 3, 4);
			this.buttonRGChannelsDELETE.Name = "buttonRGChannelsDELETE";
			this.buttonRGChannelsDELETE.Size = new Size(110, 25);
			this.buttonRGChannelsDELETE.TabIndex = 3;
			this.buttonRGChannelsDELETE.Text = "DELETE";
			this.buttonRGChannelsDELETE.UseVisualStyleBackColor = true;
			this.buttonRGChannelsDELETE.Click += new EventHandler(this.buttonRGChannelsDELETE_Click);
			this.buttonRGChannelsDELETE.Enter += new EventHandler(this.buttonRGChannelsDELETE_Enter);
			// 
			// buttonRGChannelsEDIT
			// 
			this.buttonRGChannelsEDIT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonRGChannelsEDIT.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
			this.buttonRGChannelsEDIT.Location = new Point(150, 350);
			this.buttonRGChannelsEDIT.Margin = new Padding(3, 4, 3, 4);
			this.buttonRGChannelsEDIT.Name = "buttonRGChannelsEDIT";
			this.buttonRGChannelsEDIT.Size = new Size(110, 25);
			this.buttonRGChannelsEDIT.TabIndex = 2;
			this.buttonRGChannelsEDIT.Text = "EDIT";
			this.buttonRGChannelsEDIT.UseVisualStyleBackColor = true;
			this.buttonRGChannelsEDIT.Click += new EventHandler(this.buttonRGChannelsEDIT_Click);
			this.buttonRGChannelsEDIT.Enter += new EventHandler(this.buttonRGChannelsEDIT_Enter);
			// 
			// buttonRGChannelsNEW
			// 
			this.buttonRGChannelsNEW.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonRGChannelsNEW.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
			this.buttonRGChannelsNEW.Location = new Point(20, 350);
			this.buttonRGChannelsNEW.Margin = new Padding(3, 4, 3, 4);
			this.buttonRGChannelsNEW.Name = "buttonRGChannelsNEW";
			this.buttonRGChannelsNEW.Size = new Size(110, 25);
			this.buttonRGChannelsNEW.TabIndex = 1;
			this.buttonRGChannelsNEW.Text = "NEW";
			this.buttonRGChannelsNEW.UseVisualStyleBackColor = true;
			this.buttonRGChannelsNEW.Click += new EventHandler(this.buttonRGChannelsNEW_Click);
			this.buttonRGChannelsNEW.Enter += new EventHandler(this.buttonRGChannelsNEW_Enter);
			// 
			// textBoxRGChannelsNumber
			// 
			this.textBoxRGChannelsNumber.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.textBoxRGChannelsNumber.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
			this.textBoxRGChannelsNumber.Location = new Point(430, 350);
			this.textBoxRGChannelsNumber.Name = "textBoxRGChannelsNumber";
			this.textBoxRGChannelsNumber.ReadOnly = true;
			this.textBoxRGChannelsNumber.Size = new Size(100, 24);
			this.textBoxRGChannelsNumber.TabIndex = 18;
			this.textBoxRGChannelsNumber.TabStop = false;
			this.textBoxRGChannelsNumber.TextAlign = HorizontalAlignment.Center;
			this.textBoxRGChannelsNumber.Enter += new EventHandler(this.textBoxRGChannelsNumber_Enter);
			// 
			// FormUsableChannelsRGCHGroup
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(531, 386);
			this.Controls.Add(this.dataGridViewRGChannels);
			this.Controls.Add(this.textBoxRGChannelsNumber);
			this.Controls.Add(this.buttonRGChannelsDELETE);
			this.Controls.Add(this.buttonRGChannelsEDIT);
			this.Controls.Add(this.buttonRGChannelsNEW);
			this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Margin = new Padding(3, 4, 3, 4);
			this.Name = "FormRGChannels";
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewRGChannels)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
