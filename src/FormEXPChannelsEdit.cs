/*
 * Edits one EXP channel record inside the main frame. Refresh loads the record that the main
 * frame's selection points to (a new-record slot or an existing index) into the controls.
 * createData rebuilds a record from the controls, checks it and reports whether anything differs
 * from the loaded copy. Save and CheckData both go through createData. The cancel handler sets
 * cancelFlag so that one later CheckData passes without comparing. The loaded record in
 * _EXPChannelData is the baseline for every comparison, and a successful save replaces it.
 */
using System;
using System.Windows.Forms;

namespace TALDATIA
{
	public partial class FormEXPChannelsEdit : Form, IFormBase
	{
		/// <summary>
		/// Held true while the constructor and Refresh fill the controls, and false otherwise.
		/// </summary>
		bool _Initializing;
		/// <summary>
		/// The baseline record that the controls were loaded from; createData compares every field
		/// against it, and it stays null if Refresh found no record.
		/// </summary>
		EXPChannelData _EXPChannelData;
        /// <summary>
        /// Set only after the user agrees on the cancel dialog to drop unsaved edits; read and
        /// cleared by CheckData, and cleared by Refresh.
        /// </summary>
        bool cancelFlag = false;

        /// <summary>
        /// 初期設定
		/// </summary>
		public FormEXPChannelsEdit()
		{
			this._Initializing = true;

			InitializeComponent();

			this._Initializing = false;
		}

		public override void Refresh()
		{
			this._Initializing = true;

			// データマネージャーからEXPチャンネルデータを取得する。
			DataManager dataManager = YCE12Utility.GetDataManager();
			// The parent is cast without a null check here, unlike in the button handlers, so
			// Refresh expects to be hosted in a MainFrame.
			MainFrame mainFrame = this.ParentForm as MainFrame;

			// 選択されているチャンネルが新規作成のノードか判定する。
			if( dataManager.GetNewEXPChannelDataIndex() == mainFrame.SelectedSubID ) {
				// 新規作成のノードならGetNewEXPChannelData
				this._EXPChannelData = dataManager.GetNewEXPChannelData();
			}
			else {
				// 新規作成のノードでないならGetEXPChannelData
				this._EXPChannelData = dataManager.GetEXPChannelData( mainFrame.SelectedSubID );
			}

			// With no record found the controls keep whatever the previous record left in them.
			if( this._EXPChannelData == null ) {
				this._Initializing = false;
				return;
			}

			// A cancel of the screen before this one lets no check of this record pass.
			this.cancelFlag = false;

            // 登録しているグループ名称を取得する
            string grpName1 = (string)dataManager.GetData(DataManager.DataManagerID.CHG1GroupName);
            // Each of the three group names gets the same treatment: an empty or null name becomes
            // the default format filled with its group number, and any other name is bracketed, so
            // "Ops" is shown as "[Ops]".
            string grpName2 = (string)dataManager.GetData(DataManager.DataManagerID.CHG2GroupName);
            string grpName3 = (string)dataManager.GetData(DataManager.DataManagerID.CHG3GroupName);

            // 取得した名称がnullもしくは空の場合は
            // デフォルの名称にする。
            // (Groupノードで保存ボタンが押されていないことを考慮する。)
            if (String.IsNullOrEmpty(grpName1))
            {
                grpName1 = String.Format(YCE12Utility.DefaultChGroupNameFormat, "1");
            }
            else
            {
                // 有効な場合[]で囲む
                grpName1 = "[" + grpName1 + "]";
            }
            if (String.IsNullOrEmpty(grpName2))
            {
                grpName2 = String.Format(YCE12Utility.DefaultChGroupNameFormat, "2");
            }
            else
            {
                // 有効な場合[]で囲む
                grpName2 = "[" + grpName2 + "]";
            }
            if (String.IsNullOrEmpty(grpName3))
            {
                grpName3 = String.Format(YCE12Utility.DefaultChGroupNameFormat, "3");
            }
            else
            {
                // 有効な場合[]で囲む
                grpName3 = "[" + grpName3 + "]";
            }

            // グループ有効フラグ
            this.checkBoxChGroup1.Checked = this._EXPChannelData.ChGroup1Enable;
            // The group names only become checkbox captions; the record stores just the three
            // enable flags.
            this.checkBoxChGroup1.Text = grpName1;
            this.checkBoxChGroup2.Checked = this._EXPChannelData.ChGroup2Enable;
            this.checkBoxChGroup2.Text = grpName2;
            this.checkBoxChGroup3.Checked = this._EXPChannelData.ChGroup3Enable;
            this.checkBoxChGroup3.Text = grpName3;

            // CHT
            if (!String.IsNullOrEmpty(this._EXPChannelData.CH1.ToString()) && this._EXPChannelData.CH1 != 0)
            {
                // A zero CH value shows as an empty box instead of its text, so an unset display
                // character never appears on screen.
                this.chDispTextBoxEXPChannelsCHDisp1.Text = this._EXPChannelData.CH1.ToString();
            }
            else
            {
                this.chDispTextBoxEXPChannelsCHDisp1.Text = String.Empty;
            }

            if (!String.IsNullOrEmpty(this._EXPChannelData.CH2.ToString()) && this._EXPChannelData.CH2 != 0)
            {
                this.chDispTextBoxEXPChannelsCHDisp2.Text = this._EXPChannelData.CH2.ToString();
            }
            else
            {
                this.chDispTextBoxEXPChannelsCHDisp2.Text = String.Empty;
            }

            if (!String.IsNullOrEmpty(this._EXPChannelData.CH3.ToString()) && this._EXPChannelData.CH3 != 0)
            {
                this.chDispTextBoxEXPChannelsCHDisp3.Text = this._EXPChannelData.CH3.ToString();
            }
            else
            {
                this.chDispTextBoxEXPChannelsCHDisp3.Text = String.Empty;
            }

            // Frequencies and name are copied as text, and the masked frequency boxes apply their
            // "000.000" mask.
            this.frequencyTextBoxEXPChannelsEditRXFrequency.Text = this._EXPChannelData.FrequencyRX;
			this.frequencyTextBoxEXPChannelsEditTXFrequency.Text = this._EXPChannelData.FrequencyTX;

			this.chNameTextBoxEXPChannelEditCHName.Text = this._EXPChannelData.ChannelName;

			// LowPowerOnly and PowerUp are stored as numbers, and Convert.ToBoolean treats any
			// nonzero value as checked.
			this.checkBoxEXPChannelsEditLowPowerOnly.Checked = Convert.ToBoolean( this._EXPChannelData.LowPowerOnly );
			this.checkBoxEXPChannelsPowerUp.Checked = Convert.ToBoolean( this._EXPChannelData.PowerUp );

			// PowerUp is editable only while LowPowerOnly is checked, matching the CheckedChanged
			// handler.
			if( this.checkBoxEXPChannelsEditLowPowerOnly.Checked ) {
				this.checkBoxEXPChannelsPowerUp.Enabled = true;
			}
			else {
				this.checkBoxEXPChannelsPowerUp.Enabled = false;
			}

			this._Initializing = false;
		}


		/// <summary>
		/// セーブボタン。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonEXPChannelsEditSave_Click( object sender, EventArgs e )
		{
			EXPChannelData exData;

			// createData returns true with a null record when nothing changed, so Save still
			// refreshes the main frame but writes nothing.
			if( this.createData( out exData ) ) {

				if( exData != null ) {
					YCE12Utility.GetDataManager().SetEXPChannelData( exData );
					// The saved record becomes the new baseline, so a CheckData right after saving
					// finds no differences.
					this._EXPChannelData = exData;
				}

				MainFrame mainFrame = this.ParentForm as MainFrame;

				if( mainFrame != null ) {
					mainFrame.EXPChannelsNewNode = false;
					mainFrame.SetSelectedNode( mainFrame.SelectedID );
					mainFrame.UpdateDisplay( typeof( FormEXPChannels ).Name );
					mainFrame.SetEXPChannelsSubNode();

					mainFrame.ActiveDispForm();

                    mainFrame.UpdateEXPCHCloneNode();
                    mainFrame.TreeDisplayChanged();
                }
            } else {
			    // Reached when createData rejects the input: all CH display boxes empty, a missing
			    // or out-of-band RX frequency, an out-of-band TX frequency, or an empty name.
			    MessageBox.Show( YCE12Resources.Dialog00_24 , YCE12Resources.Menu05 , MessageBoxButtons.OK , MessageBoxIcon.Warning );
            }
		}

		/// <summary>
		/// キャンセルボタン。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonEXPChannelsEditCancel_Click( object sender, EventArgs e )
		{
			string errMessage;

			// A failed check here means the input is invalid or unsaved; "No" keeps the user on
			// this screen with the edits intact.
			if( this.CheckData( out errMessage ) == false ) {
				if( MessageBox.Show( string.Format( YCE12Resources.Dialog00_02, errMessage ),
					"", MessageBoxButtons.YesNo, MessageBoxIcon.Warning )
					== DialogResult.No ) {
					return;
				}
                // Set after the user confirms, so the next CheckData passes once without comparing
                // the edited controls.
                cancelFlag = true;
            }

			MainFrame mainFrame = this.ParentForm as MainFrame;

			if( mainFrame != null ) {
				mainFrame.SetSelectedNode( mainFrame.SelectedID );

				// チャンネルグループ設定画面を更新する。
				mainFrame.UpdateDisplay( typeof( FormEXPChannels ).Name );
                // Clears the new-node state whether or not the new record was ever saved.
                mainFrame.EXPChannelsNewNode = false;
                mainFrame.SetEXPChannelsSubNode();

				// メインフレームのタブのON・OFFを切り替える。
				mainFrame.ActiveDispForm();

                mainFrame.UpdateEXPCHCloneNode();
                mainFrame.TreeDisplayChanged();
            }
		}

		/// <summary>
		/// チャンネルを設定するデータを作成する
		/// </summary>
		/// <param name="outputData"></param>
		/// <returns></returns>
		private bool createData( out EXPChannelData outputData )
		{
			// データの差分ができた場合にtrue
			bool hasChanged = false;

			// 戻り値
			outputData = null;

			// Without a loaded record there is nothing to compare or save.
			if( this._EXPChannelData == null ) {
				// Reporting success with a null record means "nothing to save", which also keeps
				// CheckData from reading the missing baseline.
				return true;
			}

			// Built from scratch; only Index is carried over from the baseline, and every other
			// field comes from the controls.
			EXPChannelData exData = new EXPChannelData();

			exData.Index = this._EXPChannelData.Index;

            // グループ有効フラグのチェック
            exData.ChGroup1Enable = checkBoxChGroup1.Checked;
            if (this._EXPChannelData.ChGroup1Enable != exData.ChGroup1Enable)
            {
                hasChanged = true; // 変更が入ったので記憶しておく
            }

            exData.ChGroup2Enable = checkBoxChGroup2.Checked;
            if (this._EXPChannelData.ChGroup2Enable != exData.ChGroup2Enable)
            {
                hasChanged = true; // 変更が入ったので記憶しておく
            }

            exData.ChGroup3Enable = checkBoxChGroup3.Checked;
            if (this._EXPChannelData.ChGroup3Enable != exData.ChGroup3Enable)
            {
                hasChanged = true; // 変更が入ったので記憶しておく
            }

            // CHD
            string chTemp1 = chDispTextBoxEXPChannelsCHDisp1.Text;
            string chTemp2 = chDispTextBoxEXPChannelsCHDisp2.Text;
            string chTemp3 = chDispTextBoxEXPChannelsCHDisp3.Text;
			bool chDisp1Empty = string.IsNullOrEmpty(chTemp1);
            bool chDisp2Empty = string.IsNullOrEmpty(chTemp2);
            bool chDisp3Empty = string.IsNullOrEmpty(chTemp3);
            // At least one of the three display characters must be given; any empty box leaves
            // that CH field at its value in a fresh EXPChannelData.
            if (chDisp1Empty && chDisp2Empty && chDisp3Empty) {
                outputData = null;
                return false;
			}

            if (!string.IsNullOrEmpty(chTemp1))
            {
			    // Only the first character is kept, which matches the one-character MaxLength of
			    // the display boxes.
			    exData.CH1 = chTemp1[ 0 ];
            }

            if (!string.IsNullOrEmpty(chTemp2))
            {
                exData.CH2 = chTemp2[0];
            }

            if (!string.IsNullOrEmpty(chTemp3))
            {
                exData.CH3 = chTemp3[0];
            }

            if ( this._EXPChannelData.CH1.Equals( exData.CH1 ) == false ) {
				hasChanged = true;
			}
            if (this._EXPChannelData.CH2.Equals(exData.CH2) == false)
            {
                hasChanged = true;
            }
            if (this._EXPChannelData.CH3.Equals(exData.CH3) == false)
            {
                hasChanged = true;
            }

            // RX
            string freq = this.frequencyTextBoxEXPChannelsEditRXFrequency.Text;

			// RX is required and must pass the EXP band check, while TX further down may be left
			// empty.
			if( string.IsNullOrEmpty( freq ) ) {
				outputData = null;
				return false;
			}
			if( YCE12Utility.CheckEXP25Band( freq ) == false ) {
				outputData = null;
				return false;
			}

			exData.FrequencyRX = this.frequencyTextBoxEXPChannelsEditRXFrequency.Text;
			if( this._EXPChannelData.FrequencyRX.Equals( exData.FrequencyRX ) == false ) {
				hasChanged = true;
			}

			// TX
			freq = this.frequencyTextBoxEXPChannelsEditTXFrequency.Text;

			// An empty TX frequency skips the band check; a non-empty one must pass it just as RX
			// does.
			if( string.IsNullOrEmpty( freq ) ) {
				freq = string.Empty;
			}
			else {
				if( YCE12Utility.CheckEXP25Band( freq ) == false ) {
					outputData = null;
					return false;
				}
			}
            
			exData.FrequencyTX = this.frequencyTextBoxEXPChannelsEditTXFrequency.Text;
			if( this._EXPChannelData.FrequencyTX.Equals( exData.FrequencyTX ) == false ) {
				hasChanged = true;
			}

			// CHName
			string name = this.chNameTextBoxEXPChannelEditCHName.Text;

			if( string.IsNullOrEmpty( name ) ) {
				outputData = null;
				return false;
			}

			exData.ChannelName = this.chNameTextBoxEXPChannelEditCHName.Text;
			if( this._EXPChannelData.ChannelName.Equals( exData.ChannelName ) == false ) {
				hasChanged = true;
			}

			// LowPower
			if( this.checkBoxEXPChannelsEditLowPowerOnly.Checked ) {
				// PowerUp is saved as 1 only when both boxes are checked. If LowPowerOnly is off,
				// a stored PowerUp of 1 is saved as 0 and counts as a change.
				exData.LowPowerOnly = 1;

				//LowPowerOnlyが選択されている時だけPowerUpを保存する。
				if( this.checkBoxEXPChannelsPowerUp.Checked ) {
					exData.PowerUp = 1;
				}
				else {
					exData.PowerUp = 0;
				}
			}
			else {
				exData.LowPowerOnly = 0;
				exData.PowerUp = 0;
			}
			if( this._EXPChannelData.LowPowerOnly != exData.LowPowerOnly ) {
				hasChanged = true;
			}
			if( this._EXPChannelData.PowerUp != exData.PowerUp ) {
				hasChanged = true;
			}

			// CH Enable
			exData.Enable = true;

			// outputData stays null unless some field differed; callers tell "valid and unchanged"
			// (true, null) from "valid and changed" (true, record).
			if( hasChanged ) {
				outputData = exData;
			}

			return true;
		}


		public bool CheckData( out string errMessage )
		{
			// The flag lets exactly one check pass after the user has agreed on the cancel screen
			// to discard changes, then clears itself so later checks compare data again; Refresh
			// clears it too when the next record is loaded.
			if( this.cancelFlag ) {
				errMessage = null;
				this.cancelFlag = false;
				return true;
			}

			EXPChannelData exData;

			// Fails both for invalid input and for valid but unsaved changes, so leaving the
			// screen is blocked either way.
			bool ret = this.createData( out exData );
			if( ret == false || exData != null ) {
				// The message depends on the baseline's Enable flag: Message00_16 when it is true,
				// Message00_17 otherwise.
				if( this._EXPChannelData.Enable == true ) {
					errMessage = YCE12Resources.Message00_16;	// SAVE
				}
				else {
					errMessage = YCE12Resources.Message00_17;	// CANCEL
				}
				return false;
			}

			errMessage = null;
			return true;
		}

		public void ActivateForm()
		{
			this.Focus();
		}

        /// <summary>
        /// LowPowerOnly CheckChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxEXPChannelsEditLowPowerOnly_CheckedChanged( object sender, EventArgs e )
		{
			// Unchecking LowPowerOnly also clears PowerUp, so the two boxes can never show PowerUp
			// on while LowPowerOnly is off.
			if( this.checkBoxEXPChannelsEditLowPowerOnly.Checked ) {
				this.checkBoxEXPChannelsPowerUp.Enabled = true;
			}
			else {
				this.checkBoxEXPChannelsPowerUp.Enabled = false;
				this.checkBoxEXPChannelsPowerUp.Checked = false;
			}
		}
		#region ステータスバーサポート

		/// <summary>
		/// セーブボタン。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonEXPChannelsEditSave_Enter( object sender, EventArgs e )
		{
			// Each Enter handler below only puts its help text in the status bar; the three
			// display boxes share Status80, and the checkboxes share Status02.
			YCE12Utility.SetStatusBarMessage( YCE12Resources.Status79 );
		}
		private void chDispTextBoxEXPChannelsCHDisp1_Enter( object sender, EventArgs e )
		{
			YCE12Utility.SetStatusBarMessage( YCE12Resources.Status80 );
		}

        private void chDispTextBoxEXPChannelsCHDisp2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status80);
        }
        private void chDispTextBoxEXPChannelsCHDisp3_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status80);
        }

        private void chNameTextBoxEXPChannelEditCHName_Enter( object sender, EventArgs e )
		{
			YCE12Utility.SetStatusBarMessage( YCE12Resources.Status81 );
		}

		private void checkBoxEXPChannelsEditLowPowerOnly_Enter( object sender, EventArgs e )
		{
			YCE12Utility.SetStatusBarMessage( YCE12Resources.Status02 );
		}

		private void checkBoxEXPChannelsPowerUp_Enter( object sender, EventArgs e )
		{
			YCE12Utility.SetStatusBarMessage( YCE12Resources.Status02 );
        }

        private void checkBoxChGroup1_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
        }
        private void checkBoxChGroup2_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
        }
        private void checkBoxChGroup3_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status02);
        }

        #endregion
    }
}
