/*
 * Shows the group-1 channels held by the data manager in a grid, one row per enabled channel, and
 * writes cell edits straight back to that store. Edits to the name, PO, P-UP and intership cells
 * save through GetChannelData/SetChannelData, then rebuild the grid with updateDisplay. The NEW,
 * EDIT, double-click and Enter paths hand a channel index, mode and group to the hosting MainFrame
 * and switch it to FormChannelEdit. DELETE removes the selected channels and renumbers the stored
 * last and MarineEXP channel references. The _Initializing flag silences the edit handlers while
 * rows are rebuilt. Scroll positions and _RowCount carry view state from one rebuild to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TALDATIA
{
  public class FormUsableChannelsCHGroup1 : Form, IFormBase
  {
    // Private
    bool _Initializing;
    /// <summary>
    /// PO choices keyed by TXPO value, holding only entries with non-empty text; it is the data
    /// source of the PO combo column.
    /// </summary>
    Dictionary<int, string> _PoDictionary;
    /// <summary>
    /// First displayed row index, recorded by the Scroll handler (or set before a rebuild) and
    /// restored by updateDisplay.
    /// </summary>
    int _NowVerticalScrollIndex;
    /// <summary>
    /// Horizontal scroll offset in pixels, recorded by the Scroll handler and restored by
    /// updateDisplay.
    /// </summary>
    int _NowHorizontalScrollPixcell;
    /// <summary>
    /// Channel count taken as a baseline, at construction and when NEW is pressed; Refresh compares
    /// it with the current count to detect an added channel.
    /// </summary>
    int _RowCount;

    private IContainer components;
    private DataGridView dataGridViewUsableChannelsCHGroup1;
    private Button buttonUsableChannelGroup1Delete;
    private Button buttonUsableChannelGroup1Edit;
    private Button buttonUsableChannelGroup1New;
    private DataGridViewTextBoxColumn columnUsableChannelsCHGroup1Index;
    private DataGridViewTextBoxColumn columnUsableChannelsCHGroup1ChNo;
    private DataGridViewTextBoxColumn columnUsableChannelsCHGroup1TX;
    private DataGridViewTextBoxColumn columnUsableChannelsCHGroup1RX;
    private DataGridViewTextBoxColumn columnUsableChannelsCHGroup1ChannelName;
    private DataGridViewTextBoxColumn columnUsableChannelsCHGroup1SIMPDUP;
    private DataGridViewComboBoxColumn columnUsableChannelsCHGroup1PO;
    private DataGridViewComboBoxColumn columnUsableChannelsCHGroup1PUP;
    private DataGridViewImageColumn columnUsableChannelsCHGroup1InterShipCH;

    // Public

    /// <summary>
    /// メインフレームが選択しているチャンネルインデックスとは別に、
    /// 当フォーム内での選択チャンネルインデックスを保持する
    /// ※メインフレームからチャンネルインデックスを引き継いだが、
    /// スクロールなどの操作で徐々にズレていく場合がある為
    /// </summary>
    public int SelectedDataIndex { get; set; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FormUsableChannelsCHGroup1()
    {
      // Raised before InitializeComponent so that any grid events fired while the controls are
      // built return early from the handlers.
      this._Initializing = true;
      InitializeComponent();

      // POコンボボックスにデータを設定
      this._PoDictionary = new Dictionary<int, string>();
      // Entries with null or empty text are skipped, so a channel whose TXPO maps to one of them
      // gets no PO value in updateDisplay.
      foreach (KeyValuePair<int, string> item in YCE12Utility.TXPO)
      {
        if (!string.IsNullOrEmpty(item.Value))
        {
          this._PoDictionary.Add(item.Key, item.Value);
        }
      }
      // With Key as ValueMember, a PO cell's Value is the int key, not the text; CellValueChanged
      // relies on this when it casts to int.
      this.columnUsableChannelsCHGroup1PO.DisplayMember = "Value";
      this.columnUsableChannelsCHGroup1PO.ValueMember = "Key";
      this.columnUsableChannelsCHGroup1PO.DataSource = new BindingSource(this._PoDictionary, null);

      // P-UPコンボボックスにデータを設定
      this.columnUsableChannelsCHGroup1PUP.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PUP)));

      // 画面表示
      DataManager dataManager = YCE12Utility.GetDataManager();
      // 初期表示時点の件数を保存する
      this._RowCount = dataManager.getChannelDataList(1).Count;
      // The grid is not filled here; rows appear only when updateDisplay runs, directly or through
      // Refresh.
      this.SelectedDataIndex = 0;

      this._Initializing = false;
    }

    /// <summary>
    /// チャンネルデータを参照し、DataGridViewを再構築する
    /// </summary>
    /// <param name="selectedIndex">再構築後に選択させる行のインデックス</param>
    public void updateDisplay(int selectedIndex)
    {
      // Held true for the whole rebuild so that Rows.Clear and the cell writes below do not
      // trigger CellValueChanged and save data back.
      this._Initializing = true;
      // 強制的に再描画を促す
      if (this.Visible)
      {
        // Hiding and reshowing the form forces a full repaint; this is skipped when the form is
        // not yet visible.
        this.Visible = false;
        this.Visible = true;
      }

      // グループデータ走査（グループ1）
      List<ChannelData> group1Ary = YCE12Utility.GetDataManager().getChannelDataList(1);

      // DataGridViewクリア
      this.dataGridViewUsableChannelsCHGroup1.Rows.Clear();

      // DataGridViewを描画前に強制的にクリアしておく
      this.columnUsableChannelsCHGroup1InterShipCH.DefaultCellStyle.NullValue = null;

      // A null list leaves the grid empty, and the buttons below then fall into the zero-row case.
      if (group1Ary != null)
      {
        foreach (ChannelData group1 in group1Ary)
        {
          // グループ1は非MIDチャンネルを使用可能／不可設定で制御する
          if (Convert.ToBoolean(group1.Enable))
          {
            // Only channels whose Enable converts to true get a row, so a row position need not
            // equal the channel's Index; the hidden Index column keeps that mapping.
            int rowIndex = dataGridViewUsableChannelsCHGroup1.Rows.Add();
            DataGridViewRow tempRow = dataGridViewUsableChannelsCHGroup1.Rows[rowIndex];
            // The hidden Index cell stores the index as three-digit text (7 becomes "007");
            // handlers read it back with Convert.ToInt32 or int.TryParse.
            tempRow.Resizable = DataGridViewTriState.False;

            // No.
            tempRow.Cells[this.columnUsableChannelsCHGroup1Index.Index].Value = group1.Index.ToString("D3");

            // CH No.
            tempRow.Cells[this.columnUsableChannelsCHGroup1ChNo.Index].Value = group1.CHDisp;
            // Cell 1 is the CH No. column, because Index is the first column added in
            // InitializeComponent; reordering the columns would move this gray background.
            tempRow.Cells[1].Style.BackColor = Color.LightGray;

            // RX[MHz]
            string rx;
            if (!string.IsNullOrEmpty(group1.FrequencyRx))
            {
              // Inserts a decimal point after the third digit, so "156050" becomes "156.050"; a
              // value shorter than three characters would make Insert throw.
              rx = group1.FrequencyRx.Insert(3, ".");
            }
            else
            {
              // An empty frequency shows as a placeholder instead of failing on Insert.
              rx = "---.---";
            }
            tempRow.Cells[this.columnUsableChannelsCHGroup1RX.Index].Value = rx;

            // TX[MHz]　ただし、POがOFFの場合は、---と表示
            string tx;
            if (!string.IsNullOrEmpty(group1.FrequencyTx))
            {
              tx = group1.FrequencyTx.Insert(3, ".");
            }
            else
            {
              tx = "---.---";
            }
            // PO off overrides even a valid TX frequency, so the TX cell shows "---" and not
            // "---.---".
            if (group1.TXPO == YCE12Utility.TXPO_OFF_VALUE)
            {
              tx = "---";
            }
            tempRow.Cells[this.columnUsableChannelsCHGroup1TX.Index].Value = tx;

            // SIMP/DUP
            tempRow.Cells[this.columnUsableChannelsCHGroup1SIMPDUP.Index].Value =
              ((YCE12Utility.UsableCHFreqSIMPDUP)group1.SIMPDUP).ToString();
            tempRow.Cells[this.columnUsableChannelsCHGroup1SIMPDUP.Index].Style.BackColor = Color.White;

            // CHANEL NAME
            tempRow.Cells[this.columnUsableChannelsCHGroup1ChannelName.Index].Value = group1.DealerName;

            // PO
            if (this._PoDictionary.ContainsKey(group1.TXPO))
            {
              // A TXPO value missing from the PO choices leaves the cell empty, since a combo
              // value outside the data source would not be accepted.
              tempRow.Cells[this.columnUsableChannelsCHGroup1PO.Index].Value = group1.TXPO;
            }

            // P-UP ただし、POがOFFまたはHIの場合は入力不可
            if (group1.TXPO == YCE12Utility.TXPO_OFF_VALUE ||
              group1.TXPO == YCE12Utility.TXPO_HI_VALUE)
            {
              // With PO off or HI the P-UP cell stays empty and cannot be edited; CellClick
              // reports this in the status bar.
              tempRow.Cells[this.columnUsableChannelsCHGroup1PUP.Index].ReadOnly = true;
              tempRow.Cells[this.columnUsableChannelsCHGroup1PUP.Index].Style.BackColor = Color.LightGray;
            }
            else
            {
              // The stored byte is shown by its PUP enum name, which matches the combo items added
              // in the constructor.
              tempRow.Cells[this.columnUsableChannelsCHGroup1PUP.Index].Value = ((YCE12Utility.PUP)group1.PUP).ToString();
              tempRow.Cells[this.columnUsableChannelsCHGroup1PUP.Index].ReadOnly = false;
              tempRow.Cells[this.columnUsableChannelsCHGroup1PUP.Index].Style.BackColor = Color.White;
            }

            // INTERSHIP CH.
            if (Convert.ToBoolean(group1.InterShipCH))
            {
              // The intership column shows a checkmark image for set channels and nothing
              // otherwise.
              tempRow.Cells[this.columnUsableChannelsCHGroup1InterShipCH.Index].Value = YCE12Resources.Checkmark;
            }
            else
            {
              // This null renders blank only because the column's NullValue was set to null above.
              tempRow.Cells[this.columnUsableChannelsCHGroup1InterShipCH.Index].Value = null;
            }
          }
        }
      }

      // 選択行の表示
      if (0 <= selectedIndex && selectedIndex < this.dataGridViewUsableChannelsCHGroup1.Rows.Count)
      {
        // Selection and scroll restore run only for a valid row index, so updateDisplay(-1) after
        // deleting the top row selects nothing.
        this.dataGridViewUsableChannelsCHGroup1.ClearSelection();
        this.dataGridViewUsableChannelsCHGroup1.Rows[selectedIndex].Selected = true;
        // Restores the position saved by the Scroll handler, or the one set by Refresh or Delete
        // just before this call.
        this.dataGridViewUsableChannelsCHGroup1.FirstDisplayedScrollingRowIndex = this._NowVerticalScrollIndex;
        this.dataGridViewUsableChannelsCHGroup1.HorizontalScrollingOffset = this._NowHorizontalScrollPixcell;
      }

      // Edit and Delete need at least one row.
      if (this.dataGridViewUsableChannelsCHGroup1.RowCount == 0)
      {
        this.buttonUsableChannelGroup1Edit.Enabled = false;
        this.buttonUsableChannelGroup1Delete.Enabled = false;
      }
      else
      {
        this.buttonUsableChannelGroup1Edit.Enabled = true;
        this.buttonUsableChannelGroup1Delete.Enabled = true;
      }

      // NEW is disabled once the grid shows MaxMarineChannelCount rows.
      if (this.dataGridViewUsableChannelsCHGroup1.RowCount == YCE12Utility.MaxMarineChannelCount)
      {
        this.buttonUsableChannelGroup1New.Enabled = false;
      }
      else
      {
        this.buttonUsableChannelGroup1New.Enabled = true;
      }

      this.dataGridViewUsableChannelsCHGroup1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
      // Cleared only after the grid is fully rebuilt, so user edits are saved again from here on.
      this._Initializing = false;
    }

    /// <summary>
    /// フォームを再描写する
    /// </summary>
    public override void Refresh()
    {
      // Picks which row to select after an external change, such as a return from the channel edit
      // screen.
      DataManager dataManager = YCE12Utility.GetDataManager();

      // データが追加された場合は直前に選択していたインデックスを通知しない
      if (this._RowCount < dataManager.getChannelDataList(1).Count)
      {
        // Example: with 10 channels and SelectedDataIndex 4, adding one gives 11 > 10, so the
        // baseline becomes 11 and row 5, just below the previous selection, is selected and
        // scrolled to.
        this._RowCount = dataManager.getChannelDataList(1).Count;
        this._NowVerticalScrollIndex = SelectedDataIndex + 1;
        this.updateDisplay(this.SelectedDataIndex + 1);
      }
      else
      {
        // With no count increase the previous selection index is reused, with the saved scroll
        // position.
        this.updateDisplay(this.SelectedDataIndex);
      }
    }

    /// <summary>
    /// チャンネルの件数を取得する
    /// </summary>
    /// <returns></returns>
    public int GetDataCount()
    {
      // Counts grid rows, meaning enabled channels only, since disabled ones get no row.
      return this.dataGridViewUsableChannelsCHGroup1.RowCount;
    }

    /// <summary>
    /// 別のフォームに遷移する前に、当フォームの入力データをチェックする
    /// OKを押下した時のみ実行
    /// </summary>
    /// <param name="errMessage">エラー文字列</param>
    /// <returns>true：問題ない場合、false：問題ある場合</returns>
    public bool CheckData(out string errMessage)
    {
      // The form has nothing to validate, so this always reports success with no message.
      errMessage = null;
      return true;
    }

    /// <summary>
    /// フォームをアクティブ化
    /// </summary>
    public void ActivateForm()
    {
      this.Focus();
    }

    /// <summary>
    /// チャンネル名・PO・P-UP・移変チャンネルが編集された際の処理
    /// 編集された内容をデータベースに書き込み、DataGridViewを再構築
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewUsableChannelsCHGroup1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      // Cell writes made while building rows must not be saved back.
      if (this._Initializing)
      {
        return;
      }

      // A negative row index belongs to the header row and has no channel behind it.
      if (e.RowIndex < 0)
      {
        return;
      }

      DataManager dataManager = YCE12Utility.GetDataManager();
      // At most one of the four column branches runs for a given event; other columns only trigger
      // the rebuild at the end.
      if (e.ColumnIndex == this.columnUsableChannelsCHGroup1ChannelName.Index)
      {
        // A cleared name arrives as null and is stored as an empty string.
        string dealer = (string)this.dataGridViewUsableChannelsCHGroup1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        if (string.IsNullOrEmpty(dealer))
        {
          dealer = string.Empty;
        }
        // The channel is found by the hidden Index text, not the row position, because disabled
        // channels have no row.
        int chIndex = Convert.ToInt32(this.dataGridViewUsableChannelsCHGroup1.Rows[e.RowIndex].Cells[this.columnUsableChannelsCHGroup1Index.Index].Value);
        ChannelData chData = dataManager.GetChannelData(1, chIndex, true);
        chData.DealerName = dealer;
        // Editing the name here always clears UserName, so the new DealerName is the only name
        // kept.
        chData.UserName = string.Empty;
        dataManager.SetChannelData(1, chData);
      }

      if (e.ColumnIndex == this.columnUsableChannelsCHGroup1PO.Index)
      {
        // The cell holds the int key of the chosen PO entry, because of the ValueMember set in the
        // constructor.
        int po = (int)this.dataGridViewUsableChannelsCHGroup1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        int chIndex = Convert.ToInt32(this.dataGridViewUsableChannelsCHGroup1.Rows[e.RowIndex].Cells[this.columnUsableChannelsCHGroup1Index.Index].Value);
        ChannelData chData = dataManager.GetChannelData(1, chIndex, true);
        // Convert.ToByte throws if the key is outside 0 to 255.
        chData.TXPO = Convert.ToByte(po);

        // POがLOW以外に変更された場合はPUPを強制OFFに戻す
        if (chData.TXPO != YCE12Utility.TXPO_LOW_VALUE)
        {
          chData.PUP = Convert.ToByte(YCE12Utility.PUP.OFF);
        }
        // The P-UP reset is saved in the same SetChannelData call as the PO change; the rebuild
        // then locks or unlocks the P-UP cell.
        dataManager.SetChannelData(1, chData);
      }

      if (e.ColumnIndex == this.columnUsableChannelsCHGroup1PUP.Index)
      {
        // The P-UP combo holds enum names, so the value is parsed back into YCE12Utility.PUP
        // before it is stored as a byte.
        string pup = (string)this.dataGridViewUsableChannelsCHGroup1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        int chIndex = Convert.ToInt32(this.dataGridViewUsableChannelsCHGroup1.Rows[e.RowIndex].Cells[this.columnUsableChannelsCHGroup1Index.Index].Value);
        ChannelData chData = dataManager.GetChannelData(1, chIndex, true);
        chData.PUP = Convert.ToByte((YCE12Utility.PUP)Enum.Parse(typeof(YCE12Utility.PUP), pup));
        dataManager.SetChannelData(1, chData);
      }

      if (e.ColumnIndex == this.columnUsableChannelsCHGroup1InterShipCH.Index)
      {
        // Converts the cell value to bool and saves it as a byte (1 for true, 0 for false).
        bool intership = (bool)this.dataGridViewUsableChannelsCHGroup1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        int chIndex = Convert.ToInt32(this.dataGridViewUsableChannelsCHGroup1.Rows[e.RowIndex].Cells[this.columnUsableChannelsCHGroup1Index.Index].Value);
        ChannelData chData = dataManager.GetChannelData(1, chIndex, true);
        chData.InterShipCH = Convert.ToByte(intership);
        dataManager.SetChannelData(1, chData);
      }

      // The grid is rebuilt after every edit so that dependent cells (TX text, P-UP lock) reflect
      // the new values.
      // Rebuilt after the grid has finished moving to the next cell (Enter commits the
      // edit on the way), so the rows are not cleared under the move.
      BeginInvoke(new Action<int>(updateDisplay), this.dataGridViewUsableChannelsCHGroup1.SelectedRows[0].Index);
    }

    /// <summary>
    /// POとP-UPのコンボボックスで値が変更された場合、
    /// 編集を即時に確定する
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewUsableChannelsCHGroup1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
      // Skipped during rebuilds so that programmatic changes are not committed as user edits.
      if (this._Initializing)
      {
        return;
      }

      // Combo cells otherwise stay dirty until the user leaves the cell; committing here makes
      // CellValueChanged fire as soon as an item is picked.
      if (this.dataGridViewUsableChannelsCHGroup1.CurrentCellAddress.X == this.columnUsableChannelsCHGroup1PO.Index
        || this.dataGridViewUsableChannelsCHGroup1.CurrentCellAddress.X == this.columnUsableChannelsCHGroup1PUP.Index)
      {
        if (this.dataGridViewUsableChannelsCHGroup1.IsCurrentCellDirty)
        {
          this.dataGridViewUsableChannelsCHGroup1.CommitEdit(
            DataGridViewDataErrorContexts.Commit);
        }
      }
    }

    /// <summary>
    /// TextBox編集イベント
    /// チャンネル名テキストボックスのみ、文字フィルタイベントを設定する
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewUsableChannelsCHGroup1_EditingControlShowing(
      object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      if (this._Initializing)
      {
        return;
      }

      // Only text cells need filtering; combo editing controls are left as they are.
      if (e.Control is DataGridViewTextBoxEditingControl)
      {
        DataGridView dataGridView = (DataGridView)sender;
        DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
        // イベント重複回避
        tb.KeyPress -= new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
        tb.TextChanged -= new EventHandler(this.dataGridViewTextBox_TextChaned);

        // Only the channel name column gets the character filter; other text columns are
        // read-only.
        if (dataGridView.CurrentCell.OwningColumn.Index == this.columnUsableChannelsCHGroup1ChannelName.Index)
        {
          // 許可された文字以外は編集不可
          tb.KeyPress += new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);

          // 入力を許可しない文字が貼り付け操作により文字列が入力された場合の対応
          tb.TextChanged += new EventHandler(this.dataGridViewTextBox_TextChaned);
        }
      }
    }

    /// <summary>
    /// テキストボックスのKeyPressイベント
    /// </summary>
    /// <param name="sender">送信元オブジェクト。</param>
    /// <param name="e">イベント引数。</param>
    private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Setting Handled drops any key that CheckInputChar rejects before it reaches the text box.
      if (!YCE12Utility.CheckInputChar(e.KeyChar))
      {
        e.Handled = true;
      }
    }

    /// <summary>
    /// テキストボックスのTextChangedイベント
    /// </summary>
    /// <param name="sender">テキストボックスオブジェクト。</param>
    /// <param name="e">イベント引数</param>
    private void dataGridViewTextBox_TextChaned(object sender, EventArgs e)
    {
      // The grid's text editing control derives from TextBox, so this cast succeeds for the
      // handler attached in EditingControlShowing.
      TextBox textBox = sender as TextBox;
      string inputChar = string.Empty;
      string inputCharString = textBox.Text;

      // Rebuilds the text from the characters CheckInputChar accepts, so pasted text such as
      // "AB?C" with a rejected "?" becomes "ABC".
      for (int i = 0; i < inputCharString.Length; i++)
      {
        char inputCharSigle = inputCharString[i];

        if (YCE12Utility.CheckInputChar(inputCharSigle))
        {
          inputChar += inputCharSigle.ToString();
        }
      }

      // The text is reassigned on every change, even when nothing was removed.
      textBox.Text = inputChar;
    }

    /// <summary>
    /// DataGridViewをスクロールしたとき
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewUsableChannelsCHGroup1_Scroll(object sender, ScrollEventArgs e)
    {
      // 更新処理が走った際に情報を引き継いで表示開始位置を制御する
      if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
      {
        // For vertical scrolling, NewValue is the first displayed row index, which updateDisplay
        // passes to FirstDisplayedScrollingRowIndex.
        this._NowVerticalScrollIndex = e.NewValue;
      }
      if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
      {
        // For horizontal scrolling, NewValue is a pixel offset, restored through
        // HorizontalScrollingOffset.
        this._NowHorizontalScrollPixcell = e.NewValue;
      }
    }

    /// <summary>
    /// セルクリック時にステータスバーを更新し、選択インデックスを保存する
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewUsableChannelsCHGroup1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // Header clicks are ignored.
      if (e.RowIndex < 0)
      {
        return;
      }

      // Fetches channel data by the clicked row position, with 1 as the group, as in the other
      // handlers.
      ChannelData chData = YCE12Utility.GetDataManager().GetChannelData(1, e.RowIndex, true);
      // The messages below are set in order, so a later check can overwrite the PO-based message,
      // for example when the SIMP/DUP or intership cell is clicked.
      if (chData.TXPO == YCE12Utility.TXPO_OFF_VALUE ||
        chData.TXPO == YCE12Utility.TXPO_HI_VALUE)
      {
        // Clicking P-UP on a channel whose PO is off or HI shows Status12, the same message used
        // for the other cells this handler treats as locked.
        if (e.ColumnIndex == this.columnUsableChannelsCHGroup1PUP.Index)
        {
          YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
        }
        else
        {
          YCE12Utility.SetStatusBarMessage(YCE12Resources.Status01);
        }
      }
      else if (chData.TXPO == YCE12Utility.TXPO_LOW_VALUE)
      {
        YCE12Utility.SetStatusBarMessage(YCE12Resources.Status01);
      }

      // DUP周波数を持たないチャンネルはSIMP/DUPの編集不可
      if (string.IsNullOrEmpty(chData.FrequencyRxDUP))
      {
        // Channels without a DUP RX frequency show Status12 when their SIMP/DUP cell is clicked.
        if (e.ColumnIndex == this.columnUsableChannelsCHGroup1SIMPDUP.Index)
        {
          YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
        }
      }

      // インデックスが奇数のチャンネルは移変の編集不可
      if (chData.Index % 2 != 0)
      {
        // Odd-indexed channels show Status12 when their intership cell is clicked.
        if (e.ColumnIndex == this.columnUsableChannelsCHGroup1InterShipCH.Index)
        {
          YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
        }
      }

      // SelectedDataIndex is set here to the channel index from the hidden column, not to the row
      // position.
      int selectedRowIndex = Convert.ToInt32(
        this.dataGridViewUsableChannelsCHGroup1.Rows[e.RowIndex].Cells[this.columnUsableChannelsCHGroup1Index.Index].Value);

      this.SelectedDataIndex = selectedRowIndex;
    }

    /// <summary>
    /// コンボボックスセルに入った場合はF4キーを送出しドロップダウンを開く
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewUsableChannelsCHGroup1_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      // Entering a PO or P-UP cell sends F4 to open its drop-down at once.
      if (e.ColumnIndex == this.columnUsableChannelsCHGroup1PO.Index ||
        e.ColumnIndex == this.columnUsableChannelsCHGroup1PUP.Index)
      {
        // SendKeys sends the key to the active window, so this works only while the grid has
        // focus.
        SendKeys.Send("{F4}");
      }
    }

    /// <summary>
    /// ニューボタン押下
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonUsableChannelGroup1New_Click(object sender, EventArgs e)
    {
      // This form acts only when hosted inside a MainFrame; standing alone, NEW does nothing.
      MainFrame mainForm = this.ParentForm as MainFrame;
      if (mainForm == null)
      {
        return;
      }

      // --------------------------------------------------------------
      // 作新追加ボタンによって表示を切り替えるのではないため、
      // メインフレームに持つフォーム選択インデックスは操作しない。
      // そのため、いま選択しているインデックスは別途変数に保存する。
      // --------------------------------------------------------------

      // リスト内に行が存在しない場合はインデックス-1を渡す
      this.SelectedDataIndex = -1;
      // Here SelectedDataIndex takes the row position, not the channel index; with no row selected
      // it stays -1.
      if (this.dataGridViewUsableChannelsCHGroup1.SelectedRows.Count > 0)
      {
        this.SelectedDataIndex = this.dataGridViewUsableChannelsCHGroup1.SelectedRows[0].Index;
      }
      // チャンネル設置前の件数を保存する
      this._RowCount = this.dataGridViewUsableChannelsCHGroup1.RowCount;

      // チャンネル編集画面をモーダルで開く
      mainForm.ChannelIndex = this.SelectedDataIndex;   // 行が選択されていない場合は -1 がセットされる
      // MainFrame reads these three values when it switches to FormChannelEdit, so they must be
      // set before UpdateDisplay.
      mainForm.ChannelEditMode = false;                 // 新規登録モードで表示するため false
      mainForm.ChannelEditGroup = 1;                    // 常にグループ1から呼び出される
      mainForm.UpdateDisplay(typeof(FormChannelEdit).Name);
    }

    /// <summary>
    /// エディットボタン押下
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonUsableChannelGroup1Edit_Click(object sender, EventArgs e)
    {
      // ダブルクリックで選択行が複数になる場合がある為カウントを参照
      if (this.dataGridViewUsableChannelsCHGroup1.SelectedRows.Count != 1)
      {
        // Zero or several selected rows leave the click with no effect.
        return;
      }

      // Editing goes through the same path as double-click and Enter.
      this.moveChannelDataEdit(this.dataGridViewUsableChannelsCHGroup1.SelectedRows[0]);
    }

    /// <summary>
    /// チャンネルデータの編集へ遷移する
    /// </summary>
    /// <param name="selectedRow">選択された行</param>
    private void moveChannelDataEdit(DataGridViewRow selectedRow)
    {
      // インデックスを参照
      DataGridViewCell cell = selectedRow.Cells[this.columnUsableChannelsCHGroup1Index.Index];

      // Without a MainFrame parent there is no edit screen to switch to.
      MainFrame mainForm = this.ParentForm as MainFrame;
      if (mainForm == null)
      {
        return;
      }

      int channelIndex;
      // The hidden Index text ("007") parses to channel 7; if it does not parse, nothing happens.
      if (int.TryParse((string)cell.Value, out channelIndex))
      {
        mainForm.ChannelEditGroup = 1;    // 常にグループ1から呼び出される

        // Stored both here and on MainFrame, so this form can reselect the channel after returning
        // from the edit screen.
        this.SelectedDataIndex = channelIndex;
        mainForm.ChannelIndex = this.SelectedDataIndex;
        mainForm.ChannelEditMode = true;  // 編集モードで表示するため true
        // The group, index and edit mode must already be set here, since the edit form is built
        // from them.
        mainForm.UpdateDisplay(typeof(FormChannelEdit).Name);
        // Activates the newly shown form so it receives keyboard focus.
        mainForm.ActiveDispForm();
      }
    }

    /// <summary>
    /// デリートボタン押下
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonUsableChannelGroup1Delete_Click(object sender, EventArgs e)
    {
      // Nothing is deleted, and no dialog is shown, when no row is selected.
      if (this.dataGridViewUsableChannelsCHGroup1.SelectedRows.Count <= 0)
      {
        return;
      }

      // Rows whose hidden index does not parse are left out; their channels are not deleted.
      List<int> chIndexList = new List<int>();
      foreach (DataGridViewRow row in this.dataGridViewUsableChannelsCHGroup1.SelectedRows)
      {
        int chIndex;
        if (int.TryParse((string)row.Cells[this.columnUsableChannelsCHGroup1Index.Index].Value, out chIndex))
        {
          chIndexList.Add(chIndex);
        }
      }

      // Anything but Yes in the confirmation leaves the data unchanged.
      if (MessageBox.Show(
        YCE12Resources.Dialog04_18,
        YCE12Resources.Menu04_03_01,
        MessageBoxButtons.YesNo,
        MessageBoxIcon.Warning) != DialogResult.Yes)
      {
        return;
      }

      DataManager dataManager = YCE12Utility.GetDataManager();

      // LastChannel and MarineEXPChannel are compared as chIndex + 1, so they count from 1 while
      // channel indexes count from 0.
      int lastCh = (int)dataManager.GetData(DataManager.DataManagerID.LastChannel);
      int displayMode = (int)dataManager.GetData(DataManager.DataManagerID.ChannelDisplayMode);
      int chGroup = (int)dataManager.GetData(DataManager.DataManagerID.UICChannelGroup);
      // 最終チャンネルと一致するチャンネルを削除した時を判定
      bool lastChFlag = false;
      // Counts deleted channels that sit below the last channel, so its stored number can shift
      // down by that many.
      int deleteChCount = 0;
      bool marineExpFlg = false; // 削除データに一致フラグ。
      int deleteMarineExpCount = 0; // 削除データ数。
      // 現在の設定が通常表示でかつグループ1の場合、最終チャンネルの再設置を判定する
      if (displayMode == 0 && chGroup == 0 && lastCh < 129)
      {
        // Example: lastCh 10 (channel index 9) and deleted indexes 2 and 5: 10 > 3 and 10 > 6 give
        // a count of 2, so LastChannel becomes 8; deleting index 9 itself sets the flag instead.
        foreach (int chIndex in chIndexList)
        {
          // On a match the loop stops, and the count no longer matters because the flag takes
          // precedence below.
          if (lastCh == chIndex + 1)
          {
            lastChFlag = true;
            break;
          }
          else if (lastCh > chIndex + 1)
          {
            deleteChCount++;
          }
        }
      }
      // Same renumbering for the MarineEXP channel; unlike LastChannel, this check does not depend
      // on the display mode.
      int marineExpCh = (int)dataManager.GetData(DataManager.DataManagerID.MarineEXPChannel);
      if(chGroup == 0 && marineExpCh < 129)
      {
        foreach (int chIndex in chIndexList)
        {
          if (marineExpCh == chIndex + 1)
          {
            marineExpFlg = true;
            break;
          }
          else if (marineExpCh > chIndex + 1)
          {
            deleteMarineExpCount++;
          }
        }
      }
      

      // Preset and priority-sub references are removed by 1-based channel number before the
      // channel rows themselves are deleted, the highest first, so the references that each call
      // moves down are not compared again.
      chIndexList.Sort();
      // Sorted descending, so each higher channel is handled before lower ones that its removal
      // could shift.
      chIndexList.Reverse();
      foreach (int chIndex in chIndexList)
      {
        dataManager.DeletePresetChannel(chIndex + 1, 1);
        dataManager.DeletePrioritySubChannel(chIndex + 1, 1);
      }

      // DB上のデータを削除
      dataManager.DeleteChannelData(1, chIndexList);

      if (lastChFlag)
      {
        // A deleted last channel falls back to the distress channel, shifted by one to the same
        // 1-based numbering.
        dataManager.SetData(DataManager.DataManagerID.LastChannel, YCE12Utility.GetDistressChannel() + 1);
      }
      else
      {
        // When the LastChannel check above was skipped, the count is 0 and the stored value is
        // written back unchanged.
        dataManager.SetData(DataManager.DataManagerID.LastChannel, lastCh - deleteChCount);
      }
      if (marineExpFlg)
      {
        // A deleted MarineEXP channel also falls back to the distress channel number.
        dataManager.SetData(DataManager.DataManagerID.MarineEXPChannel, YCE12Utility.GetDistressChannel() + 1);
      }
      else
      {
        dataManager.SetData(DataManager.DataManagerID.MarineEXPChannel, marineExpCh - deleteMarineExpCount);
      }
 

      // The grid is not rebuilt yet, so SelectedRows still holds the rows as they were before
      // deletion.
      if (this.dataGridViewUsableChannelsCHGroup1.SelectedRows[0].Index > 0)
      {
        // Scrolls so the row above the old selection is shown first; deleting from the top row
        // keeps the scroll at 0.
        this._NowVerticalScrollIndex = this.dataGridViewUsableChannelsCHGroup1.SelectedRows[0].Index - 1;
      }
      else
      {
        this._NowVerticalScrollIndex = 0;
      }

      // 削除直前に選択していた行の1行上を選択状態にする
      // リストを再構築し指定行を選択表示する
      this.updateDisplay(this.dataGridViewUsableChannelsCHGroup1.SelectedRows[0].Index - 1);
    }

    /// <summary>
    /// セルをクリックした時のイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewUsableChannelsCHGroup1_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      DataGridViewRow dataGridViewRow = this.dataGridViewUsableChannelsCHGroup1.CurrentRow;
      this.SelectedDataIndex = Convert.ToInt32(dataGridViewRow.Cells[this.columnUsableChannelsCHGroup1Index.Index].Value);
    }

    /// <summary>
    /// 行が選択された際のイベント。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewUsableChannelsCHGroup1_SelectionChanged(object sender, EventArgs e)
    {
      // Edit needs exactly one selected row; Delete's state is left to updateDisplay.
      if (this.dataGridViewUsableChannelsCHGroup1.SelectedRows.Count == 1)
      {
        this.buttonUsableChannelGroup1Edit.Enabled = true;
      }
      else
      {
        this.buttonUsableChannelGroup1Edit.Enabled = false;
      }
    }

    /// <summary>
    /// DataGridViewのセルをダブルクリックしたとき
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewUsableChannelsCHGroup1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Header double-clicks have no row to edit.
      if (e.RowIndex < 0)
      {
        return;
      }

      // Double-click opens the edit screen for the clicked row, whatever is currently selected.
      this.moveChannelDataEdit(this.dataGridViewUsableChannelsCHGroup1.Rows[e.RowIndex]);
    }

    /// <summary>
    /// ニューボタンにカーソルが合わさった時のイベント
    /// ステータスバーの内容を書き換える
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonUsableChannelGroup1New_Enter(object sender, EventArgs e)
    {
      // NEW, EDIT, DELETE and the grid each set their own status bar message when they receive
      // focus.
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status95);
    }

    /// <summary>
    /// エディットボタンにカーソルが合わさった時のイベント
    /// ステータスバーの内容を書き換える
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonUsableChannelGroup1Edit_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status96);
    }

    /// <summary>
    /// デリートボタンにカーソルが合わさった時のイベント
    /// ステータスバーの内容を書き換える
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonUsableChannelGroup1Delete_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status97);
    }

    /// <summary>
    /// テーブルにカーソルが合わさった時のイベント
    /// ステータスバーの内容を書き換える
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewUsableChannelsCHGroup1_Enter(object sender, EventArgs e)
    {
      YCE12Utility.SetStatusBarMessage(YCE12Resources.Status04);
    }

    /// <summary>
    /// テーブルにカーソルがある状態でキー押下
    /// </summary>
    /// <param name="sender">送信元オブジェクト。</param>
    /// <param name="e">イベント引数。</param>
    private void dataGridViewUsableChannelsCHGroup1_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter opens the edit screen only when exactly one row is selected.
      if (this.dataGridViewUsableChannelsCHGroup1.SelectedRows != null &&
        this.dataGridViewUsableChannelsCHGroup1.SelectedRows.Count == 1 &&
        this.dataGridViewUsableChannelsCHGroup1.SelectedRows[0].Index >= 0 &&
        e.KeyCode == Keys.Return)
      {
        this.moveChannelDataEdit(this.dataGridViewUsableChannelsCHGroup1.SelectedRows[0]);
      }
    }

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップする
    /// </summary>
    /// <param name="disposing">マネージリソースを破棄する場合は true</param>
    protected override void Dispose(bool disposing)
    {
      // components is released only when disposing from managed code.
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// 画面レイアウトを初期化する
    /// </summary>
    private void InitializeComponent()
    {
      DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle indexCellStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle interShipCellStyle = new DataGridViewCellStyle();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUsableChannelsCHGroup1));
      this.dataGridViewUsableChannelsCHGroup1 = new DataGridView();
      this.buttonUsableChannelGroup1Delete = new Button();
      this.buttonUsableChannelGroup1Edit = new Button();
      this.buttonUsableChannelGroup1New = new Button();
      this.columnUsableChannelsCHGroup1Index = new DataGridViewTextBoxColumn();
      this.columnUsableChannelsCHGroup1ChNo = new DataGridViewTextBoxColumn();
      this.columnUsableChannelsCHGroup1TX = new DataGridViewTextBoxColumn();
      this.columnUsableChannelsCHGroup1RX = new DataGridViewTextBoxColumn();
      this.columnUsableChannelsCHGroup1ChannelName = new DataGridViewTextBoxColumn();
      this.columnUsableChannelsCHGroup1SIMPDUP = new DataGridViewTextBoxColumn();
      this.columnUsableChannelsCHGroup1PO = new DataGridViewComboBoxColumn();
      this.columnUsableChannelsCHGroup1PUP = new DataGridViewComboBoxColumn();
      this.columnUsableChannelsCHGroup1InterShipCH = new DataGridViewImageColumn();
      ((ISupportInitialize)this.dataGridViewUsableChannelsCHGroup1).BeginInit();
      this.SuspendLayout();

      // dataGridViewUsableChannelsCHGroup1
      this.dataGridViewUsableChannelsCHGroup1.AllowUserToAddRows = false;
      this.dataGridViewUsableChannelsCHGroup1.AllowUserToDeleteRows = false;
      this.dataGridViewUsableChannelsCHGroup1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dataGridViewUsableChannelsCHGroup1.BackgroundColor = Color.White;
      this.dataGridViewUsableChannelsCHGroup1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dataGridViewUsableChannelsCHGroup1.Columns.AddRange(new DataGridViewColumn[] {
        this.columnUsableChannelsCHGroup1Index,
        this.columnUsableChannelsCHGroup1ChNo,
        this.columnUsableChannelsCHGroup1TX,
        this.columnUsableChannelsCHGroup1RX,
        this.columnUsableChannelsCHGroup1ChannelName,
        this.columnUsableChannelsCHGroup1SIMPDUP,
        this.columnUsableChannelsCHGroup1PO,
        this.columnUsableChannelsCHGroup1PUP,
        this.columnUsableChannelsCHGroup1InterShipCH });
      this.dataGridViewUsableChannelsCHGroup1.ImeMode = ImeMode.Disable;
      this.dataGridViewUsableChannelsCHGroup1.Location = new Point(6, 5);
      this.dataGridViewUsableChannelsCHGroup1.Margin = new Padding(3, 4, 3, 4);
      this.dataGridViewUsableChannelsCHGroup1.Name = "dataGridViewUsableChannelsCHGroup1";
      this.dataGridViewUsableChannelsCHGroup1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
      this.dataGridViewUsableChannelsCHGroup1.RowHeadersVisible = false;
      this.dataGridViewUsableChannelsCHGroup1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      rowsCellStyle.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
      this.dataGridViewUsableChannelsCHGroup1.RowsDefaultCellStyle = rowsCellStyle;
      this.dataGridViewUsableChannelsCHGroup1.RowTemplate.Height = 21;
      this.dataGridViewUsableChannelsCHGroup1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewUsableChannelsCHGroup1.Size = new Size(521, 330);
      this.dataGridViewUsableChannelsCHGroup1.TabIndex = 0;
      this.dataGridViewUsableChannelsCHGroup1.CellClick += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup1_CellClick);
      this.dataGridViewUsableChannelsCHGroup1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup1_CellDoubleClick);
      this.dataGridViewUsableChannelsCHGroup1.CellEnter += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup1_CellEnter);
      this.dataGridViewUsableChannelsCHGroup1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewUsableChannelsCHGroup1_CellValueChanged);
      this.dataGridViewUsableChannelsCHGroup1.CurrentCellDirtyStateChanged += new EventHandler(this.dataGridViewUsableChannelsCHGroup1_CurrentCellDirtyStateChanged);
      this.dataGridViewUsableChannelsCHGroup1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewUsableChannelsCHGroup1_EditingControlShowing);
      this.dataGridViewUsableChannelsCHGroup1.Scroll += new ScrollEventHandler(this.dataGridViewUsableChannelsCHGroup1_Scroll);
      this.dataGridViewUsableChannelsCHGroup1.SelectionChanged += new EventHandler(this.dataGridViewUsableChannelsCHGroup1_SelectionChanged);
      this.dataGridViewUsableChannelsCHGroup1.Enter += new EventHandler(this.dataGridViewUsableChannelsCHGroup1_Enter);
      this.dataGridViewUsableChannelsCHGroup1.KeyDown += new KeyEventHandler(this.dataGridViewUsableChannelsCHGroup1_KeyDown);

      // buttonUsableChannelGroup1Delete
      this.buttonUsableChannelGroup1Delete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.buttonUsableChannelGroup1Delete.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
      this.buttonUsableChannelGroup1Delete.Location = new Point(239, 348);
      this.buttonUsableChannelGroup1Delete.Margin = new Padding(3, 4, 3, 4);
      this.buttonUsableChannelGroup1Delete.Name = "buttonUsableChannelGroup1Delete";
      this.buttonUsableChannelGroup1Delete.Size = new Size(110, 25);
      this.buttonUsableChannelGroup1Delete.TabIndex = 7;
      this.buttonUsableChannelGroup1Delete.Text = "DELETE";
      this.buttonUsableChannelGroup1Delete.UseVisualStyleBackColor = true;
      this.buttonUsableChannelGroup1Delete.Click += new EventHandler(this.buttonUsableChannelGroup1Delete_Click);
      this.buttonUsableChannelGroup1Delete.Enter += new EventHandler(this.buttonUsableChannelGroup1Delete_Enter);

      // buttonUsableChannelGroup1Edit
      this.buttonUsableChannelGroup1Edit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.buttonUsableChannelGroup1Edit.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
      this.buttonUsableChannelGroup1Edit.Location = new Point(123, 348);
      this.buttonUsableChannelGroup1Edit.Margin = new Padding(3, 4, 3, 4);
      this.buttonUsableChannelGroup1Edit.Name = "buttonUsableChannelGroup1Edit";
      this.buttonUsableChannelGroup1Edit.Size = new Size(110, 25);
      this.buttonUsableChannelGroup1Edit.TabIndex = 6;
      this.buttonUsableChannelGroup1Edit.Text = "EDIT";
      this.buttonUsableChannelGroup1Edit.UseVisualStyleBackColor = true;
      this.buttonUsableChannelGroup1Edit.Click += new EventHandler(this.buttonUsableChannelGroup1Edit_Click);
      this.buttonUsableChannelGroup1Edit.Enter += new EventHandler(this.buttonUsableChannelGroup1Edit_Enter);

      // buttonUsableChannelGroup1New
      this.buttonUsableChannelGroup1New.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.buttonUsableChannelGroup1New.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
      this.buttonUsableChannelGroup1New.Location = new Point(7, 348);
      this.buttonUsableChannelGroup1New.Margin = new Padding(3, 4, 3, 4);
      this.buttonUsableChannelGroup1New.Name = "buttonUsableChannelGroup1New";
      this.buttonUsableChannelGroup1New.Size = new Size(110, 25);
      this.buttonUsableChannelGroup1New.TabIndex = 5;
      this.buttonUsableChannelGroup1New.Text = "NEW";
      this.buttonUsableChannelGroup1New.UseVisualStyleBackColor = true;
      this.buttonUsableChannelGroup1New.Click += new EventHandler(this.buttonUsableChannelGroup1New_Click);
      this.buttonUsableChannelGroup1New.Enter += new EventHandler(this.buttonUsableChannelGroup1New_Enter);

      // columnUsableChannelsCHGroup1Index
      indexCellStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      this.columnUsableChannelsCHGroup1Index.DefaultCellStyle = indexCellStyle;
      this.columnUsableChannelsCHGroup1Index.HeaderText = "Index";
      this.columnUsableChannelsCHGroup1Index.MaxInputLength = 10;
      this.columnUsableChannelsCHGroup1Index.Name = "columnUsableChannelsCHGroup1Index";
      this.columnUsableChannelsCHGroup1Index.ReadOnly = true;
      this.columnUsableChannelsCHGroup1Index.Resizable = DataGridViewTriState.False;
      this.columnUsableChannelsCHGroup1Index.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.columnUsableChannelsCHGroup1Index.Visible = false;

      // columnUsableChannelsCHGroup1ChNo
      this.columnUsableChannelsCHGroup1ChNo.HeaderText = "CH No.";
      this.columnUsableChannelsCHGroup1ChNo.MaxInputLength = 15;
      this.columnUsableChannelsCHGroup1ChNo.Name = "columnUsableChannelsCHGroup1ChNo";
      this.columnUsableChannelsCHGroup1ChNo.ReadOnly = true;
      this.columnUsableChannelsCHGroup1ChNo.Resizable = DataGridViewTriState.False;
      this.columnUsableChannelsCHGroup1ChNo.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.columnUsableChannelsCHGroup1ChNo.Width = 55;

      // columnUsableChannelsCHGroup1TX
      this.columnUsableChannelsCHGroup1TX.HeaderText = "TX[MHz]";
      this.columnUsableChannelsCHGroup1TX.Name = "columnUsableChannelsCHGroup1TX";
      this.columnUsableChannelsCHGroup1TX.ReadOnly = true;
      this.columnUsableChannelsCHGroup1TX.Resizable = DataGridViewTriState.False;
      this.columnUsableChannelsCHGroup1TX.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.columnUsableChannelsCHGroup1TX.Width = 61;

      // columnUsableChannelsCHGroup1RX
      this.columnUsableChannelsCHGroup1RX.HeaderText = "RX[MHz]";
      this.columnUsableChannelsCHGroup1RX.Name = "columnUsableChannelsCHGroup1RX";
      this.columnUsableChannelsCHGroup1RX.ReadOnly = true;
      this.columnUsableChannelsCHGroup1RX.Resizable = DataGridViewTriState.False;
      this.columnUsableChannelsCHGroup1RX.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.columnUsableChannelsCHGroup1RX.Width = 62;

      // columnUsableChannelsCHGroup1ChannelName
      this.columnUsableChannelsCHGroup1ChannelName.HeaderText = "CHANNEL NAME";
      this.columnUsableChannelsCHGroup1ChannelName.MaxInputLength = 15;
      this.columnUsableChannelsCHGroup1ChannelName.Name = "columnUsableChannelsCHGroup1ChannelName";
      this.columnUsableChannelsCHGroup1ChannelName.Resizable = DataGridViewTriState.False;
      this.columnUsableChannelsCHGroup1ChannelName.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.columnUsableChannelsCHGroup1ChannelName.Width = 103;

      // columnUsableChannelsCHGroup1SIMPDUP
      this.columnUsableChannelsCHGroup1SIMPDUP.HeaderText = "SIMP/DUP";
      this.columnUsableChannelsCHGroup1SIMPDUP.Name = "columnUsableChannelsCHGroup1SIMPDUP";
      this.columnUsableChannelsCHGroup1SIMPDUP.ReadOnly = true;
      this.columnUsableChannelsCHGroup1SIMPDUP.Resizable = DataGridViewTriState.True;
      this.columnUsableChannelsCHGroup1SIMPDUP.Width = 70;

      // columnUsableChannelsCHGroup1PO
      this.columnUsableChannelsCHGroup1PO.HeaderText = "PO";
      this.columnUsableChannelsCHGroup1PO.Name = "columnUsableChannelsCHGroup1PO";
      this.columnUsableChannelsCHGroup1PO.Resizable = DataGridViewTriState.False;
      this.columnUsableChannelsCHGroup1PO.Width = 50;

      // columnUsableChannelsCHGroup1PUP
      this.columnUsableChannelsCHGroup1PUP.HeaderText = "P-UP";
      this.columnUsableChannelsCHGroup1PUP.Name = "columnUsableChannelsCHGroup1PUP";
      this.columnUsableChannelsCHGroup1PUP.Resizable = DataGridViewTriState.False;
      this.columnUsableChannelsCHGroup1PUP.Width = 50;

      // columnUsableChannelsCHGroup1InterShipCH
      interShipCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      interShipCellStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      interShipCellStyle.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
      this.columnUsableChannelsCHGroup1InterShipCH.DefaultCellStyle = interShipCellStyle;
      this.columnUsableChannelsCHGroup1InterShipCH.HeaderText = "INTERSHIP CH";
      this.columnUsableChannelsCHGroup1InterShipCH.Name = "columnUsableChannelsCHGroup1InterShipCH";
      this.columnUsableChannelsCHGroup1InterShipCH.ReadOnly = true;
      this.columnUsableChannelsCHGroup1InterShipCH.Resizable = DataGridViewTriState.False;

      // FormUsableChannelsCHGroup1
      this.AutoScaleMode = AutoScaleMode.None;
      this.ClientSize = new Size(531, 386);
      this.Controls.Add(this.buttonUsableChannelGroup1Delete);
      this.Controls.Add(this.buttonUsableChannelGroup1Edit);
      this.Controls.Add(this.buttonUsableChannelGroup1New);
      this.Controls.Add(this.dataGridViewUsableChannelsCHGroup1);
      this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = "FormUsableChannelsCHGroup1";
      ((ISupportInitialize)this.dataGridViewUsableChannelsCHGroup1).EndInit();
      this.ResumeLayout(false);
    }
  }
}
