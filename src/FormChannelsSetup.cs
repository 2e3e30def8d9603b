/*
 * Sets up a WinForms dialog for channel settings. The constructor fills the general-tab combo
 * boxes from lookup dictionaries in YCE12Utility and loads the three group names from the data
 * manager. upDateChannelItem fills each channel group's priority, sub and ten preset combo boxes.
 * Every combo box is bound the same way: a BindingSource over a Dictionary<int, string>, with Key
 * as the selected value and Value as the shown text. The constructor never calls
 * upDateChannelItem, so the channel combo boxes have no source until that method runs, and each
 * later call rebuilds all six channel dictionaries and rebinds every channel combo box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALDATIA
{
	/// <summary>
	/// チャンネル・FM ラジオ
	/// </summary>
	public partial class FormChannelsSetup : Form, IFormBase
	{
		/// <summary>
		/// 初期化フラグ
		/// </summary>
		private bool _Initializing;

		/// <summary>
		/// グループ1 のチャンネル情報リスト
		/// </summary>
		private Dictionary<int, string> _group1ChannelList;

		/// <summary>
		/// グループ2 のチャンネル情報リスト
		/// </summary>
		private Dictionary<int, string> _group2ChannelList;

		/// <summary>
		/// グループ3 のチャンネル情報リスト
		/// </summary>
		private Dictionary<int, string> _group3ChannelList;

		/// <summary>
		/// グループ1 のチャンネル情報リスト (優先、サブ用)
		/// </summary>
		private Dictionary<int, string> _group1ChannelListForPriorityAndSub;

		/// <summary>
		/// グループ2 のチャンネル情報リスト (優先、サブ用)
		/// </summary>
		private Dictionary<int, string> _group2ChannelListForPriorityAndSub;

		/// <summary>
		/// グループ3 のチャンネル情報リスト (優先、サブ用)
		/// </summary>
		private Dictionary<int, string> _group3ChannelListForPriorityAndSub;

		/// <summary>
		/// 雑音跳ね返し OFF の Value
		/// </summary>
		private const int noiseCancelOffValue = -1;

		/// <summary>
		/// コンポーネントのリスト
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 設定 TabControl
		/// </summary>
		private System.Windows.Forms.TabControl tabControlChannelsSetup;

		/// <summary>
		/// 「基本」 TabPage
		/// </summary>
		private System.Windows.Forms.TabPage tabPageChannelsSetupGeneral;

		/// <summary>
		/// 「グループ1」 TabPage
		/// </summary>
		private System.Windows.Forms.TabPage tabPageChannelsSetupCHGroup1;

		/// <summary>
		/// 「グループ2」 TabPage
		/// </summary>
		private System.Windows.Forms.TabPage tabPageChannelsSetupCHGroup2;

		/// <summary>
		/// 「グループ3」 TabPage
		/// </summary>
		private System.Windows.Forms.TabPage tabPageChannelsSetupCHGroup3;

		/// <summary>
		/// スキャン モード ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupScanType;

		/// <summary>
		/// VOXLEVEL ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupVOXLEVEL;

		/// <summary>
		/// VOX ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupVOX;

		/// <summary>
		/// ピッチ ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupAFPitchCont;

		/// <summary>
		/// 雑音跳ね返し レベル 受信 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupNoiseCancelRX;

		/// <summary>
		/// 雑音跳ね返し モード 送信 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupNoiseCancelTX;

		/// <summary>
		/// 雑音跳ね返し ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupNoiseCancel;

		/// <summary>
		/// スキャン 再開時間 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupScanResumeTime;

		/// <summary>
		/// 気象情報 アラート機能 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupWeatherAlert;

		/// <summary>
		/// VOX 遅延時間 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupVOXDelayTime;

		/// <summary>
		/// 「基本」>「スキャン 再開時間」 設定 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupSCANResumeTime;

		/// <summary>
		/// 「基本」>「スキャン モード」 設定 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupSCANType;

		/// <summary>
		/// 「基本」>「雑音跳ね返し モード 送信」 設定 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupNoiseCancelTX;

		/// <summary>
		/// 「基本」>「雑音跳ね返し レベル 受信」 設定 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupNoiseCancelRX;

		/// <summary>
		/// 「基本」>「VOX 遅延」 設定 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupVOXDelayTime;

		/// <summary>
		/// 「基本」>「VOXLEVEL」 設定 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupVOXLEVEL;

		/// <summary>
		/// 「基本」>「VOX」 設定 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupVOX;

		/// <summary>
		/// 「基本」>「ピッチ」 設定 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupAFPitchCONT;

		/// <summary>
		/// 「基本」>「気象情報 アラート機能」 設定 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupWeatherAlert;

		/// <summary>
		/// グループ1 副チャンネル ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1SuBCH;

		/// <summary>
		/// グループ1 優先チャンネル ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1PriorityCH;

		/// <summary>
		/// グループ1 プリセット チャンネル 1 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1Preset1;

		/// <summary>
		/// グループ1 プリセット チャンネル グループ名 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1GroupName;

		/// <summary>
		/// グループ1 プリセット チャンネル ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1PresetCH;

		/// <summary>
		/// グループ1 プリセット チャンネル 10 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1Preset10;

		/// <summary>
		/// グループ1 プリセット チャンネル 9 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1Preset9;

		/// <summary>
		/// グループ1 プリセット チャンネル 8 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1Preset8;

		/// <summary>
		/// グループ1 プリセット チャンネル 7 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1Preset7;

		/// <summary>
		/// グループ1 プリセット チャンネル 6 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1Preset6;

		/// <summary>
		/// グループ1 プリセット チャンネル 5 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1Preset5;

		/// <summary>
		/// グループ1 プリセット チャンネル 4 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1Preset4;

		/// <summary>
		/// グループ1 プリセット チャンネル 3 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1Preset3;

		/// <summary>
		/// グループ1 プリセット チャンネル 2 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1Preset2;

		/// <summary>
		/// グループ1 プリセット チャンネル 1 ラベル
		/// </summary>
		private System.Windows.Forms.Label labelChannelsSetupCHGroup1Preset1;

		/// <summary>
		/// グループ1 プリセット チャンネル 6 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1Preset6;

		/// <summary>
		/// グループ1 プリセット チャンネル 10 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1Preset10;

		/// <summary>
		/// グループ1 プリセット チャンネル 5 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1Preset5;

		/// <summary>
		/// グループ1 プリセット チャンネル 9 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1Preset9;

		/// <summary>
		/// グループ1 プリセット チャンネル 8 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1Preset8;

		/// <summary>
		/// グループ1 プリセット チャンネル 4 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1Preset4;

		/// <summary>
		/// グループ1 プリセット チャンネル 3 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1Preset3;

		/// <summary>
		/// グループ1 プリセット チャンネル 2 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1Preset2;

		/// <summary>
		/// グループ1 プリセット チャンネル 7 ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1Preset7;

		/// <summary>
		/// グループ1 優先チャンネル ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1PriorityCH;

		/// <summary>
		/// グループ1 副チャンネル ComboBox
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChannelsSetupCHGroup1SubCH;

		/// <summary>
		/// グループ1 グループ名 TextBox
		/// </summary>
		private CHGroupNameTextBox chGroupNameTextBoxChannelsSetupCHGroup1GroupName;

		/// <summary>
		/// グループ2 グループ名 TextBox
		/// </summary>
		private CHGroupNameTextBox chGroupNameTextBoxChannelsSetupCHGroup2GroupName;

		/// <summary>
		/// グループ2 優先チャンネル ComboBox
		/// </summary>
		private ComboBox comboBoxChannelsSetupCHGroup2PriorityCH;
		/// <summary>
		/// Group 2 controls follow the same layout as the documented group 1 controls: a sub combo
		/// box, ten preset combo boxes with their labels, and caption labels. upDateChannelItem
		/// binds these combo boxes to the group 2 dictionaries.
		/// </summary>
		private ComboBox comboBoxChannelsSetupCHGroup2SubCH;
		private ComboBox comboBoxChannelsSetupCHGroup2Preset10;
		private ComboBox comboBoxChannelsSetupCHGroup2Preset5;
		private ComboBox comboBoxChannelsSetupCHGroup2Preset9;
		private ComboBox comboBoxChannelsSetupCHGroup2Preset8;
		private ComboBox comboBoxChannelsSetupCHGroup2Preset4;
		private ComboBox comboBoxChannelsSetupCHGroup2Preset3;
		private ComboBox comboBoxChannelsSetupCHGroup2Preset2;
		private ComboBox comboBoxChannelsSetupCHGroup2Preset7;
		private ComboBox comboBoxChannelsSetupCHGroup2Preset6;
		private Label labelChannelsSetupCHGroup2Preset10;
		private Label labelChannelsSetupCHGroup2Preset9;
		private Label labelChannelsSetupCHGroup2Preset8;
		private Label labelChannelsSetupCHGroup2Preset7;
		private Label labelChannelsSetupCHGroup2Preset6;
		private Label labelChannelsSetupCHGroup2Preset5;
		private Label labelChannelsSetupCHGroup2Preset4;
		private Label labelChannelsSetupCHGroup2Preset3;
		private Label labelChannelsSetupCHGroup2Preset2;
		private Label labelChannelsSetupCHGroup2Preset1;
		private Label labelChannelsSetupCHGroup2PresetCH;
		private Label labelChannelsSetupCHGroup2SubCH;
		private Label labelChannelsSetupCHGroup2PriorityCH;
		/// <summary>
		/// Preset 1 of group 2 is bound to _group2ChannelList through its own BindingSource, like
		/// presets 2 to 10.
		/// </summary>
		private ComboBox comboBoxChannelsSetupCHGroup2Preset1;
		/// <summary>
		/// The group 2 name itself is held and loaded in
		/// chGroupNameTextBoxChannelsSetupCHGroup2GroupName. This field only names a label, and its
		/// odd label1 prefix is used as it stands.
		/// </summary>
		private Label label1ChannelsSetupCHGroup2GroupName;

		/// <summary>
		/// グループ3 グループ名 TextBox
		/// </summary>
		private CHGroupNameTextBox chGroupNameTextBoxChannelsSetupCHGroup3GroupName;
		/// <summary>
		/// Group 3 controls repeat the group 2 layout. Their labels carry a doubled labellabel
		/// prefix in the field names, which must be used as written wherever they are referenced.
		/// </summary>
		private ComboBox comboBoxChannelsSetupCHGroup3PriorityCH;
		private ComboBox comboBoxChannelsSetupCHGroup3SubCH;
		private ComboBox comboBoxChannelsSetupCHGroup3Preset10;
		private ComboBox comboBoxChannelsSetupCHGroup3Preset5;
		private ComboBox comboBoxChannelsSetupCHGroup3Preset9;
		private ComboBox comboBoxChannelsSetupCHGroup3Preset8;
		private ComboBox comboBoxChannelsSetupCHGroup3Preset4;
		private ComboBox comboBoxChannelsSetupCHGroup3Preset3;
		private ComboBox comboBoxChannelsSetupCHGroup3Preset2;
		private ComboBox comboBoxChannelsSetupCHGroup3Preset7;
		private ComboBox comboBoxChannelsSetupCHGroup3Preset6;
		private Label labellabelChannelsSetupCHGroup3Preset10;
		private Label labellabelChannelsSetupCHGroup3Preset9;
		private Label labellabelChannelsSetupCHGroup3Preset8;
		private Label labellabelChannelsSetupCHGroup3Preset7;
		private Label labellabelChannelsSetupCHGroup3Preset6;
		private Label labellabelChannelsSetupCHGroup3Preset5;
		private Label labellabelChannelsSetupCHGroup3Preset4;
		private Label labellabelChannelsSetupCHGroup3Preset3;
		private Label labellabelChannelsSetupCHGroup3Preset2;
		private Label labellabelChannelsSetupCHGroup3Preset1;
		private Label labellabelChannelsSetupCHGroup3PresetCH;
		private Label labellabelChannelsSetupCHGroup3SubCH;
		private Label labellabelChannelsSetupCHGroup3PriorityCH;
		/// <summary>
		/// Preset 1 of group 3 is bound to _group3ChannelList in upDateChannelItem, like the other
		/// nine group 3 presets.
		/// </summary>
		private ComboBox comboBoxChannelsSetupCHGroup3Preset1;
		private Label labelChannelsSetupCHGroup3GroupName;
		/// <summary>
		/// 「基本」 「マルチ ワッチ」 ComboBox, whose keys come from YCE12Utility.MultiWatch.
		/// </summary>
		private ComboBox comboBoxChannelsSetupMultiWatch;
		/// <summary>
		/// Caption label beside comboBoxChannelsSetupMultiWatch on the general tab.
		/// </summary>
		private Label labelChannelsSetupMultiWatch;
		/// <summary>
		/// Filled once in the constructor with every page of tabControlChannelsSetup, in the order
		/// of its TabPages collection at that moment. The list keeps those page references
		/// independent of any later change to the TabControl's own collection.
		/// </summary>
		private List<TabPage> _TabControls = new List<TabPage>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormChannelsSetup()
		{
			// The flag is raised before any control exists and stays up until the end of the
			// constructor. Code that reads it can therefore tell the assignments made here from
			// later user edits, because setting DataSource on a ComboBox can itself raise
			// selection-change events.
			this._Initializing = true;

			// This must run first: it creates every control field used below, and each of them is
			// null until it returns.
			this.InitializeComponent();

			// In the constructor the data manager is used only to read the three group names. All
			// channel lists are read later, in upDateChannelItem.
			var dataManager = YCE12Utility.GetDataManager();

			// 「基本」 「スキャン モード」 ComboBox
			comboBoxChannelsSetupSCANType.DisplayMember = "Value";
			// DisplayMember and ValueMember are set before DataSource, so the combo box shows each
			// Value and reports each Key as SelectedValue from the moment it is bound. A
			// BindingSource over a dictionary lists KeyValuePair items, whose Key and Value
			// properties these names select.
			comboBoxChannelsSetupSCANType.ValueMember = "Key";
			// After this, SelectedValue returns the int key from YCE12Utility.SCANType, not the
			// shown text.
			comboBoxChannelsSetupSCANType.DataSource = new System.Windows.Forms.BindingSource(YCE12Utility.SCANType, null);

			// 「基本」 「スキャン 再開時間」 ComboBox
			comboBoxChannelsSetupSCANResumeTime.DisplayMember = "Value";
			comboBoxChannelsSetupSCANResumeTime.ValueMember = "Key";
			// Same binding pattern: the scan resume time choice is read back as its int key from
			// YCE12Utility.SCANResumeTime.
			comboBoxChannelsSetupSCANResumeTime.DataSource = new System.Windows.Forms.BindingSource(YCE12Utility.SCANResumeTime, null);

			// 「基本」 「雑音跳ね返し モード 送信」 ComboBox
			comboBoxChannelsSetupNoiseCancelTX.DisplayMember = "Value";
			comboBoxChannelsSetupNoiseCancelTX.ValueMember = "Key";
			// The transmit noise-cancel mode is bound directly to YCE12Utility.NoiseCancelTX.
			// Unlike the receive level below, no extra off entry is added to it here.
			comboBoxChannelsSetupNoiseCancelTX.DataSource = new System.Windows.Forms.BindingSource(YCE12Utility.NoiseCancelTX, null);

			// 「基本」 「雑音跳ね返し レベル 受信」 ComboBox
			Dictionary<int, string> noiseCancelRX = new Dictionary<int, string>();
			// The off entry uses key noiseCancelOffValue (-1) and is inserted before the levels,
			// so it heads this freshly built list. A selected value of -1 therefore means off, not
			// a level.
			noiseCancelRX.Add(noiseCancelOffValue, YCE12Utility.NoiseCanccelRXOffStr);
			foreach (var record in YCE12Utility.NoiseCancelRXLevel)
			{
				// Each level pair is copied with the same key and text. Dictionary.Add throws
				// ArgumentException if NoiseCancelRXLevel also has key -1 or repeats a key, which
				// would stop the constructor.
				noiseCancelRX.Add(record.Key, record.Value);
			}
			comboBoxChannelsSetupNoiseCancelRX.DisplayMember = "Value";
			comboBoxChannelsSetupNoiseCancelRX.ValueMember = "Key";
			// The local dictionary is referenced only through this BindingSource, so the list
			// shown is the off entry followed by every level.
			comboBoxChannelsSetupNoiseCancelRX.DataSource = new System.Windows.Forms.BindingSource(noiseCancelRX, null);

			// 「基本」 「ピッチ」 ComboBox
			comboBoxChannelsSetupAFPitchCONT.DisplayMember = "Value";
			comboBoxChannelsSetupAFPitchCONT.ValueMember = "Key";
			// The pitch choice is read back as its int key from YCE12Utility.AFPitchCONT.
			comboBoxChannelsSetupAFPitchCONT.DataSource = new System.Windows.Forms.BindingSource(YCE12Utility.AFPitchCONT, null);

			// 「基本」 「VOX」 ComboBox
			comboBoxChannelsSetupVOX.DisplayMember = "Value";
			comboBoxChannelsSetupVOX.ValueMember = "Key";
			// The VOX on/off choice is bound with the same Key/Value pattern, from
			// YCE12Utility.VOX.
			comboBoxChannelsSetupVOX.DataSource = new System.Windows.Forms.BindingSource(YCE12Utility.VOX, null);

			// 「基本」 「VOXLEVEL」 ComboBox
			comboBoxChannelsSetupVOXLEVEL.DisplayMember = "Value";
			comboBoxChannelsSetupVOXLEVEL.ValueMember = "Key";
			// The VOX level choice is bound the same way, from YCE12Utility.VOXLEVEL.
			comboBoxChannelsSetupVOXLEVEL.DataSource = new System.Windows.Forms.BindingSource(YCE12Utility.VOXLEVEL, null);

			// 「基本」 「VOX 遅延」 ComboBox
			comboBoxChannelsSetupVOXDelayTime.DisplayMember = "Value";
			comboBoxChannelsSetupVOXDelayTime.ValueMember = "Key";
			// The VOX delay time is bound the same way, from YCE12Utility.VOXDelayTime.
			comboBoxChannelsSetupVOXDelayTime.DataSource = new System.Windows.Forms.BindingSource(YCE12Utility.VOXDelayTime, null);

			// 「基本」 「気象情報 アラート機能」 ComboBox
			comboBoxChannelsSetupWeatherAlert.DisplayMember = "Value";
			comboBoxChannelsSetupWeatherAlert.ValueMember = "Key";
			// The weather alert choice is read back as its int key from YCE12Utility.WeatherAlert.
			comboBoxChannelsSetupWeatherAlert.DataSource = new System.Windows.Forms.BindingSource(YCE12Utility.WeatherAlert, null);

			comboBoxChannelsSetupMultiWatch.DisplayMember = "Value";
			comboBoxChannelsSetupMultiWatch.ValueMember = "Key";
			// The multi-watch combo box is bound like the others, with its keys from
			// YCE12Utility.MultiWatch as the selected value.
			comboBoxChannelsSetupMultiWatch.DataSource = new System.Windows.Forms.BindingSource(YCE12Utility.MultiWatch, null);

			// グループ名
			chGroupNameTextBoxChannelsSetupCHGroup1GroupName.Text = (string)dataManager.GetData(DataManager.DataManagerID.CHG1GroupName);
			// Group 2's name is read the same way, under its own data manager ID.
			chGroupNameTextBoxChannelsSetupCHGroup2GroupName.Text = (string)dataManager.GetData(DataManager.DataManagerID.CHG2GroupName);
			// Group 3's name is the last data read in the constructor. Channel lists are not read
			// here.
			chGroupNameTextBoxChannelsSetupCHGroup3GroupName.Text = (string)dataManager.GetData(DataManager.DataManagerID.CHG3GroupName);

			// Each page in the TabPages collection is copied into _TabControls, keeping the
			// collection's order.
			foreach (TabPage page in this.tabControlChannelsSetup.TabPages)
			{
				this._TabControls.Add(page);
			}

			// The flag is cleared only after all bindings and texts are set, so every change made
			// above happens while it is true.
			this._Initializing = false;
		}

		/// <summary>
		/// チャンネル <see cref="ComboBox"/> を更新します
		/// </summary>
		private void upDateChannelItem()
		{
			// The data manager is read again on each call, so every call works from the current
			// channel lists rather than cached ones.
			var dataManager = YCE12Utility.GetDataManager();

			// EXP and RG Channel
			var expChannels = (List<EXPChannelData>)dataManager.GetData(DataManager.DataManagerID.ListEXPChannels);
			// The RG list is read once and shared by all three groups in the same way as the EXP
			// list.
			var rgChannels = (List<RGChannelData>)dataManager.GetData(DataManager.DataManagerID.ListRGChannels);

			// Group1
			var chG1 = (List<ChannelData>)dataManager.GetData(DataManager.DataManagerID.ChannelGroup1);
			// The priority/sub dictionary is built from the group's own channel list and the flag
			// true. The preset dictionary on the next line also takes both shared lists and the
			// group number 1.
			this._group1ChannelListForPriorityAndSub = this.getChannelDirectory(chG1, true);
			this._group1ChannelList = this.getChannelDirectory(chG1, expChannels, rgChannels, 1);
			// The sum counts the EXP, RG and group 1 lists. For example, with 0 EXP, 0 RG and 0
			// group channels the sum is 0, and priority and sub are left without a source. With 2
			// EXP channels and an empty group the sum is 2, and they are bound.
			if ((expChannels.Count + rgChannels.Count + chG1.Count) > 0)
			{
				this.comboBoxChannelsSetupCHGroup1PriorityCH.DisplayMember = "Value";
				this.comboBoxChannelsSetupCHGroup1PriorityCH.ValueMember = "Key";
				// Each combo box gets its own BindingSource. Two combo boxes sharing one
				// BindingSource would share its current position, so choosing a priority channel
				// would also move the sub channel selection.
				this.comboBoxChannelsSetupCHGroup1PriorityCH.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelListForPriorityAndSub, null);
				this.comboBoxChannelsSetupCHGroup1SubCH.DisplayMember = "Value";
				this.comboBoxChannelsSetupCHGroup1SubCH.ValueMember = "Key";
				// The sub combo box binds to the same dictionary as priority but through a
				// separate BindingSource, so the two selections stay independent.
				this.comboBoxChannelsSetupCHGroup1SubCH.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelListForPriorityAndSub, null);
			}
			else
			{
				// Clearing DataSource empties the list, so SelectedValue on these two combo boxes
				// gives no key while no channels exist.
				this.comboBoxChannelsSetupCHGroup1PriorityCH.DataSource = null;
				this.comboBoxChannelsSetupCHGroup1SubCH.DataSource = null;
			}
			// The presets are always rebound, even when the dictionary is empty, unlike the
			// priority and sub combo boxes above.
			this.comboBoxChannelsSetupCHGroup1Preset1.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup1Preset1.ValueMember = "Key";
			// Ten separate BindingSources over one _group1ChannelList let each preset slot hold
			// its own selection.
			this.comboBoxChannelsSetupCHGroup1Preset1.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelList, null);
			this.comboBoxChannelsSetupCHGroup1Preset2.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup1Preset2.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup1Preset2.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelList, null);
			this.comboBoxChannelsSetupCHGroup1Preset3.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup1Preset3.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup1Preset3.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelList, null);
			this.comboBoxChannelsSetupCHGroup1Preset4.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup1Preset4.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup1Preset4.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelList, null);
			this.comboBoxChannelsSetupCHGroup1Preset5.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup1Preset5.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup1Preset5.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelList, null);
			this.comboBoxChannelsSetupCHGroup1Preset6.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup1Preset6.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup1Preset6.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelList, null);
			this.comboBoxChannelsSetupCHGroup1Preset7.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup1Preset7.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup1Preset7.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelList, null);
			this.comboBoxChannelsSetupCHGroup1Preset8.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup1Preset8.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup1Preset8.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelList, null);
			this.comboBoxChannelsSetupCHGroup1Preset9.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup1Preset9.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup1Preset9.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelList, null);
			this.comboBoxChannelsSetupCHGroup1Preset10.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup1Preset10.ValueMember = "Key";
			// After this, all ten group 1 presets list the same channel entries, each with its own
			// selection.
			this.comboBoxChannelsSetupCHGroup1Preset10.DataSource = new System.Windows.Forms.BindingSource(this._group1ChannelList, null);

			// Group2
			var chG2 = (List<ChannelData>)dataManager.GetData(DataManager.DataManagerID.ChannelGroup2);
			this._group2ChannelListForPriorityAndSub = this.getChannelDirectory(chG2, true);
			this._group2ChannelList = this.getChannelDirectory(chG2, expChannels, rgChannels, 2);
			// The same emptiness test applies, with the group 2 channel count in place of group
			// 1's.
			if ((expChannels.Count + rgChannels.Count + chG2.Count) > 0)
			{
				this.comboBoxChannelsSetupCHGroup2PriorityCH.DisplayMember = "Value";
				this.comboBoxChannelsSetupCHGroup2PriorityCH.ValueMember = "Key";
				// The separate BindingSource for priority keeps its selection apart from the sub
				// combo box on the next lines.
				this.comboBoxChannelsSetupCHGroup2PriorityCH.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelListForPriorityAndSub, null);
				this.comboBoxChannelsSetupCHGroup2SubCH.DisplayMember = "Value";
				this.comboBoxChannelsSetupCHGroup2SubCH.ValueMember = "Key";
				this.comboBoxChannelsSetupCHGroup2SubCH.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelListForPriorityAndSub, null);
			}
			else
			{
				// With no channels counted, group 2's priority and sub lists are cleared as well.
				this.comboBoxChannelsSetupCHGroup2PriorityCH.DataSource = null;
				this.comboBoxChannelsSetupCHGroup2SubCH.DataSource = null;
			}
			this.comboBoxChannelsSetupCHGroup2Preset1.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup2Preset1.ValueMember = "Key";
			// The group 2 presets are rebound unconditionally, each to _group2ChannelList through
			// its own BindingSource.
			this.comboBoxChannelsSetupCHGroup2Preset1.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelList, null);
			this.comboBoxChannelsSetupCHGroup2Preset2.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup2Preset2.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup2Preset2.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelList, null);
			this.comboBoxChannelsSetupCHGroup2Preset3.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup2Preset3.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup2Preset3.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelList, null);
			this.comboBoxChannelsSetupCHGroup2Preset4.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup2Preset4.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup2Preset4.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelList, null);
			this.comboBoxChannelsSetupCHGroup2Preset5.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup2Preset5.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup2Preset5.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelList, null);
			this.comboBoxChannelsSetupCHGroup2Preset6.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup2Preset6.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup2Preset6.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelList, null);
			this.comboBoxChannelsSetupCHGroup2Preset7.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup2Preset7.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup2Preset7.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelList, null);
			this.comboBoxChannelsSetupCHGroup2Preset8.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup2Preset8.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup2Preset8.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelList, null);
			this.comboBoxChannelsSetupCHGroup2Preset9.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup2Preset9.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup2Preset9.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelList, null);
			this.comboBoxChannelsSetupCHGroup2Preset10.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup2Preset10.ValueMember = "Key";
			// After this, all ten group 2 presets share one dictionary but keep separate
			// selections.
			this.comboBoxChannelsSetupCHGroup2Preset10.DataSource = new System.Windows.Forms.BindingSource(this._group2ChannelList, null);

			// Group3
			var chG3 = (List<ChannelData>)dataManager.GetData(DataManager.DataManagerID.ChannelGroup3);
			this._group3ChannelListForPriorityAndSub = this.getChannelDirectory(chG3, true);
			this._group3ChannelList = this.getChannelDirectory(chG3, expChannels, rgChannels, 3);
			// The test again adds the shared EXP and RG counts to this group's own count.
			if ((expChannels.Count + rgChannels.Count + chG3.Count) > 0)
			{
				this.comboBoxChannelsSetupCHGroup3PriorityCH.DisplayMember = "Value";
				this.comboBoxChannelsSetupCHGroup3PriorityCH.ValueMember = "Key";
				// Priority and sub for group 3 each get their own BindingSource over the same
				// dictionary.
				this.comboBoxChannelsSetupCHGroup3PriorityCH.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelListForPriorityAndSub, null);
				this.comboBoxChannelsSetupCHGroup3SubCH.DisplayMember = "Value";
				this.comboBoxChannelsSetupCHGroup3SubCH.ValueMember = "Key";
				this.comboBoxChannelsSetupCHGroup3SubCH.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelListForPriorityAndSub, null);
			}
			else
			{
				// As in the other groups, a zero total leaves group 3's priority and sub without a
				// source.
				this.comboBoxChannelsSetupCHGroup3PriorityCH.DataSource = null;
				this.comboBoxChannelsSetupCHGroup3SubCH.DataSource = null;
			}
			this.comboBoxChannelsSetupCHGroup3Preset1.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup3Preset1.ValueMember = "Key";
			// The group 3 presets are bound to _group3ChannelList, each through a new
			// BindingSource.
			this.comboBoxChannelsSetupCHGroup3Preset1.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelList, null);
			this.comboBoxChannelsSetupCHGroup3Preset2.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup3Preset2.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup3Preset2.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelList, null);
			this.comboBoxChannelsSetupCHGroup3Preset3.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup3Preset3.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup3Preset3.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelList, null);
			this.comboBoxChannelsSetupCHGroup3Preset4.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup3Preset4.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup3Preset4.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelList, null);
			this.comboBoxChannelsSetupCHGroup3Preset5.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup3Preset5.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup3Preset5.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelList, null);
			this.comboBoxChannelsSetupCHGroup3Preset6.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup3Preset6.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup3Preset6.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelList, null);
			this.comboBoxChannelsSetupCHGroup3Preset7.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup3Preset7.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup3Preset7.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelList, null);
			this.comboBoxChannelsSetupCHGroup3Preset8.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup3Preset8.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup3Preset8.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelList, null);
			this.comboBoxChannelsSetupCHGroup3Preset9.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup3Preset9.ValueMember = "Key";
			this.comboBoxChannelsSetupCHGroup3Preset9.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelList, null);
			this.comboBoxChannelsSetupCHGroup3Preset10.DisplayMember = "Value";
			this.comboBoxChannelsSetupCHGroup3Preset10.ValueMember = "Key";
			// All six channel dictionary fields now hold the lists from this call, replacing those
			// from any earlier call.
			this.comboBoxChannelsSetupCHGroup3Preset10.DataSource = new System.Windows.Forms.BindingSource(this._group3ChannelList, null);
		}

	}
}
