/*
 * Shows a dialog that reads the radio's memory over a serial link into a DataManager, on a
 * BackgroundWorker thread so the window keeps responding. Init creates the SerialManager, hooks
 * its two events and starts it. The Start button, or the Load handler when Init(false) was used,
 * calls readFromRadio, which runs DoWork. DoWork sends the wake-up commands, two Syncs and
 * FirmVer, then reads either the whole map in 64-byte blocks or a list of (position, size) areas
 * chosen by readMode. The worker and the serial event handlers share _status, _currentCommand and
 * _waitEvent: the worker resets the event and sends, a handler sets _status and signals, and
 * wait() blocks until the signal or the timeout. RunWorkerCompleted turns the outcome into a
 * DialogResult, closes the port, calls the redraw delegate and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TALDATIA
{
	/// <summary>
	/// Radioから読み込むフォームクラスです。
	/// </summary>
	public class FormReadFromRadio : Form
	{
		/// <summary>
		/// 読み込みサイズの最大値を示します。
		/// </summary>
		private const int MAX_READ_SIZE = 64;
		/// <summary>
		/// シリアル制御クラスを示します。
		/// </summary>
		private SerialManager _serialManager;
		/// <summary>
		/// シリアルイベントを待機するオブジェクトを示します。
		/// </summary>
		private ManualResetEvent _waitEvent = new ManualResetEvent(false);
		/// <summary>
		/// データ領域制御クラスを示します。
		/// </summary>
		private DataManager _dataManager;		
		/// <summary>
		/// シリアル送信コマンドを示します。
		/// </summary>
		private SerialManager.SendCommand _currentCommand;
		/// <summary>
		/// シリアル処理結果を示します。
		/// </summary>
		private SerialStatus _status;
		/// <summary>
		/// スタートボタンの有効状態を示します。
		/// </summary>
		private bool _bStartEnabled = true;
		/// <summary>
		/// 読み込みモードを示します。
		/// </summary>
		private YCE12Utility.ReadMode readMode;
		/// <summary>
		/// 呼び出し元アプリケーションに再描画を行わせるためのデリゲートメソッドです。
		/// </summary>
		public delegate void AfterMethod();
		/// <summary>
		/// 再描画用デリゲートメソッドを示します。
		/// </summary>
		private FormReadFromRadio.AfterMethod _afterMethod;
		/// <summary>
		/// デザイナによって使用されるコンポーネント コレクションを示します。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// 説明文を示すラベルです。
		/// </summary>
		private System.Windows.Forms.Label labelReadFromRadio;
		/// <summary>
		/// 進捗状況を表示するプログレスバーです。
		/// </summary>
		private System.Windows.Forms.ProgressBar progressBarReadFromRadio;
		/// <summary>
		/// 開始するボタンです。
		/// </summary>
		private System.Windows.Forms.Button buttonReadFromRadioStart;
		/// <summary>
		/// キャンセルするボタンです。
		/// </summary>
		private System.Windows.Forms.Button buttonReadFromRadioCancel;
		/// <summary>
		/// 読込み処理を非同期で実行するワーカーです。
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorkerReadFromRadio;
		/// <summary>
		/// 読込み中のRadioのイメージを表示するピクチャーボックスを示します。
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBoxReadRadio;
		/// <summary>
		/// 読込み中のPCのイメージを表示するピクチャーボックスを示します。
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBoxReadPC;

		/// <summary>
		/// FormReadFromRadioのデフォルトコンストラクタです。
		/// </summary>
		public FormReadFromRadio()
		{
			//コンポーネントの初期化
			InitializeComponent();

			//画面に表示するテキストの読込み
			this.Text = YCE12Resources.CaptionReadFromRadio;
			// Caption and label text come from YCE12Resources; Init(false) later blanks this label
			// again for the automatic read.
			this.labelReadFromRadio.Text = YCE12Resources.Dialog01_01;
			// アイコン
			Bitmap radioImage = new Bitmap(YCE12Resources.Radio);
			// Each icon is copied into a new Bitmap first, so MakeTransparent changes only the
			// copy that the picture box shows.
			radioImage.MakeTransparent();
			this.pictureBoxReadRadio.Image = radioImage;
			Bitmap pcImage = new Bitmap(YCE12Resources.PC);
			pcImage.MakeTransparent();
			this.pictureBoxReadPC.Image = pcImage;

			//データ領域管理クラスのインスタンス化
			this._dataManager = new DataManager(YCE12Utility.GetDataManager().StartupMode);
		}
		/// <summary>
		/// 読み込みモードを指定してFormReadFromRadioのデフォルトコンストラクタです。
		/// </summary>
		/// <param name="mode">読込み処理を行うモードを示します。</param>
		internal FormReadFromRadio(YCE12Utility.ReadMode mode)
			: this()
		{
			// Runs after the parameterless constructor has built the controls and a fresh
			// DataManager; this overload only records which areas DoWork will read.
			this.readMode = mode;
		}
		/// <summary>
		/// 読み込みモードとフォームクラスのデフォルトコンストラクタです。
		/// </summary>
		/// <param name="mode">読込み処理を行うモードを示します。</param> 
		/// <param name="method">再描画用デリゲートメソッドを示します。</param>
		internal FormReadFromRadio(YCE12Utility.ReadMode mode, FormReadFromRadio.AfterMethod method)
			: this(mode)
		{
			// The delegate may be null; RunWorkerCompleted calls it only when it is set, after the
			// port is closed.
			this._afterMethod = method;
		}
		/// <summary>
		/// コンストラクタの引数に与えられた読み込みモードとデータ領域制御クラスを初期化するためのクラスコンストラクタです。
		/// </summary>
		/// <param name="mode">読込み処理を行うモードを示します。</param>
		/// <param name="dataManager">データ領域制御クラスを示します。</param>
		internal FormReadFromRadio(YCE12Utility.ReadMode mode, DataManager dataManager)
			: this(mode, null, dataManager)
		{
		}
		/// <summary>
		/// コンストラクタの引数に与えられた読み込みモードとデータ領域制御クラスを初期化するためのクラスコンストラクタです。
		/// </summary>
		/// <param name="mode">読込み処理を行うモードを示します。</param>
		/// <param name="method">再描画用デリゲートメソッドです。</param>
		/// <param name="dataManager">データ領域制御クラスを示します。</param>
		internal FormReadFromRadio(YCE12Utility.ReadMode mode, FormReadFromRadio.AfterMethod method, DataManager dataManager)
			: this(mode, method)
		{
			// Replaces the DataManager made by the parameterless constructor, so received bytes
			// land in the caller's instance, which GetDataManager returns after the dialog ends.
			this._dataManager = dataManager;
		}
		/// <summary>
		/// 初期化を行うメソッドです。
		/// </summary>
		/// <param name="bStartEnabled">スタートボタンの有効状態を指定します。</param>
		/// <returns>シリアル通信の開始結果を返します。</returns>
		internal bool Init(bool bStartEnabled = true)
		{
			// With false the dialog starts reading by itself from the Load handler, so the Start
			// button is disabled and the prompt text is cleared.
			if (!bStartEnabled)
			{
				this._bStartEnabled = false;
				// ボタンを無効にして画面に表示される文字列を消去する
				this.buttonReadFromRadioStart.Enabled = false;
				this.labelReadFromRadio.Text = string.Empty;
			}

			//シリアル制御クラスの初期化
			this._serialManager = new SerialManager();
			//各イベントハンドラの登録
			this._serialManager.DataReceived += new SerialManager.ReceivedNotifyEventHandler(this._serialManager_DataReceived);
			this._serialManager.ReadReceived += new SerialManager.DataReadReceivedHandler(this._serialManager_ReadReceived);
			// Init is expected before the dialog is shown; without it _serialManager is null, the
			// first send in DoWork throws, and the catch there reports the run as cancelled.
			return this._serialManager.Start();
		}
		/// <summary>
		/// データ受信イベントハンドラです。
		/// </summary>
		/// <param name="result">受信結果を示します。</param>
		private void _serialManager_DataReceived(SerialManager.ReceiveResult result)
		{
			//受信コマンドの判定処理を行います
			if (YCE12Utility.SerialResultTable.ContainsKey(_currentCommand))
			{
				//受信コマンドが正しいかどうかをチェックします
				bool? checkResult = YCE12Utility.SerialResultTable[_currentCommand].Check(result);
				// A null check result leaves _status and the wait event untouched, so the worker
				// keeps waiting for a further reply or for the timeout; replies to commands
				// missing from SerialResultTable are ignored the same way.
				if (checkResult == null)
				{
					return;
				}
				//受信に成功した場合
				else if (checkResult == true)
				{
					// Success here only means the reply matched _currentCommand's entry; the
					// worker decides what follows.
					this._status = SerialStatus.Success;
				}
				//受信に失敗した場合
				else
				{
					// Error is not final; sendSerial and the read loops treat it as a failed
					// attempt and retry until RetryCount is used up.
					this._status = SerialStatus.Error;
				}
				//待機中の処理へ戻ります
				this._waitEvent.Set();
			}
		}
		/// <summary>
		/// 本体から受信したデータを領域ごとに読み込む時の処理を行うイベントハンドラです。
		/// </summary>
		/// <param name="data">受信したデータを示します。</param>
		/// <param name="position">受信したデータの開始位置を示します。</param>
		/// <param name="size">受信したデータのバイト数を示します。</param>
		private void _serialManager_ReadReceived(byte[] data, int position, int size)
		{
			//受信に成功した事にします
			this._status = SerialStatus.Success;
			// _status is set to Success first, so it reports Success unless SetMemory throws;
			// block data is stored into this form's _dataManager at the position the reply
			// carries.
			try
			{
				//受信したデータをデータ管理領域にセットします
				this._dataManager.SetMemory(position, data);
			}
			//データをセットする時に領域外アクセスが発生した場合
			//全データの読み込みに失敗したと判断します
			catch 
			{
				// Any exception from SetMemory becomes Overflow, which the read loops turn into
				// the Dialog00_23 message at once, with no retry.
				this._status = SerialStatus.Overflow;
			}
			//待機中の処理へ戻ります
			this._waitEvent.Set();
		}
		/// <summary>
		/// 「スタート」ボタンをクリックした時の処理を行うイベントハンドラです。
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクトを示します。</param>
		/// <param name="e">イベントオブジェクトを示します。</param>
		private void buttonReadFromRadioStart_Click(object sender, EventArgs e)
		{
			// Shares the start path with the Load handler, so both go through the IsBusy guard.
			this.readFromRadio();
		}
		/// <summary>
		/// Radioから読み込むメソッドです。
		/// </summary>		
		public void readFromRadio()
		{
			//BackgroundWorkerが動いている場合は何もしない
			if (this.backgroundWorkerReadFromRadio.IsBusy)
			{
				// RunWorkerAsync throws InvalidOperationException while the worker is busy, so a
				// second click is ignored here instead.
				return;
			}

			//開始ボタンとキャンセルボタンの表示を切り替えます
			this.buttonReadFromRadioStart.Enabled = false;
			// Cancel is enabled only once a read is under way; RunWorkerCompleted disables it
			// again.
			this.buttonReadFromRadioCancel.Enabled = true;

			//プログレスバーの最小値と最大値を初期化します（最大値はメモリーサイズ）
			this.progressBarReadFromRadio.Minimum = 0;
			// Progress values are byte offsets into the memory map, not percentages, so the bar's
			// maximum is the map size.
			this.progressBarReadFromRadio.Maximum = YCE12Utility.MemoryMapSize;

			//BackgroundWorkerを初期化し処理を開始します
			this.backgroundWorkerReadFromRadio.WorkerReportsProgress = true;
			// Cancellation support must be on for CancelAsync in FormClosing; wait() and
			// sendCheckStatusSerial poll CancellationPending.
			this.backgroundWorkerReadFromRadio.WorkerSupportsCancellation = true;
			// The map size passed here comes back as e.Argument and is reported at the end to fill
			// the bar.
			this.backgroundWorkerReadFromRadio.RunWorkerAsync(YCE12Utility.MemoryMapSize);
		}
		/// <summary>
		/// 「キャンセル」ボタンをクリックした時の処理を行うイベントハンドラです。
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクトを示します。</param>
		/// <param name="e">イベントオブジェクトを示します。</param>
		private void buttonReadFromRadioCancel_Click(object sender, EventArgs e)
		{
			//ウェイトを抜けます
			this._waitEvent.Set();

			//シリアルコネクションを終了させます
            if (this._serialManager != null)
            {
                // The wait event was set first so a worker blocked in wait() wakes. Nulling the
                // manager makes the exception a closed port raises in DoWork count as a cancel in
                // its catch block.
                this._serialManager.Close();
                this._serialManager = null;
            }
			//ダイアログを閉じます
			this.DialogResult = DialogResult.Cancel;
			// Close raises FormClosing, which requests cancellation if the worker is still
			// running.
			this.Close();
		}
		/// <summary>
		/// フォームが閉じた時の処理を行うイベントハンドラです。
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクトを示します。</param>
		/// <param name="e">イベントオブジェクトを示します。</param>
		private void FormReadFromRadio_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.backgroundWorkerReadFromRadio.IsBusy)
			{
				// CancelAsync only sets CancellationPending; the worker sees it after its current
				// wait ends or during a check-status back-off.
				this.backgroundWorkerReadFromRadio.CancelAsync();
			}

			//シリアルコネクションを終了させます
            if (this._serialManager != null)
            {
                // This handler and the Cancel button both close and null the manager, and the null
                // check keeps the second Close from running.
                this._serialManager.Close();
                this._serialManager = null;
            }
		}
		/// <summary>
		/// BackgroundWorkerによる非同期処理を行うイベントハンドラです。
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクトを示します。</param>
		/// <param name="e">イベント引数の値を示します。</param>
		private void backgroundWorkerReadFromRadio_DoWork(object sender, DoWorkEventArgs e) 
		{
			// DoWork runs off the UI thread, so it touches no controls and sends progress only
			// through ReportProgress.
			var bgWorker = (BackgroundWorker)sender;

			//結果を未処理にしておきます
			e.Result = null;
			//引数からバッファサイズを取得します
			int MaxValue = (int)e.Argument;

			// Every exception from the command sequence or the reads lands in the catch below, so
			// it reaches RunWorkerCompleted as a message in e.Result or as a cancel, not as
			// e.Error.
			try
			{
				//電源が切れている可能性を考慮し読み込みのための準備を行います

				//CharCode50hの送信
				this._serialManager.SendSerial(SerialManager.SendCommand.CharCode50h);
				//CharCode30hの送信
				this._serialManager.SendSerial(SerialManager.SendCommand.CharCode30h);
				//STARTCPの送信
				this._serialManager.SendSerial(SerialManager.SendCommand.StartCP);

				//Syncを送信します
				var ret = sendSerial(SerialManager.SendCommand.Sync);
				//キャンセルの場合
				if (ret == SerialStatus.Cancel)
				{
					//キャンセルにして終了します
					e.Cancel = true;
					// e.Cancel makes RunWorkerCompleted see Cancelled and set DialogResult.Cancel
					// without a message.
					return;
				}
				//通信エラーの場合
				else if (ret == SerialStatus.Error)
				{
					//エラー文章を結果にセットして終了します
					e.Result = string.Format(YCE12Resources.Dialog00_04, this._currentCommand);
					// sendSerial left _currentCommand on the command that failed, so the message
					// names it.
					return;
				}
				//通信成功しなかった場合
				//Idle(Version 1.1まで)
				else if (ret == SerialStatus.Idle)
				{
					//エラー文章を結果にセットして終了します
					e.Result = string.Format(YCE12Resources.Dialog00_12, this._currentCommand);
					// Idle is the status left by the last attempt of sendSerial; it gets its own
					// message, Dialog00_12.
					return;
				}

				//２度目のSyncを送信します（電源が切れている可能性があるため）
				ret = sendSerial(SerialManager.SendCommand.Sync);
				//キャンセルの場合
				if (ret == SerialStatus.Cancel)
				{
					//キャンセルにして終了します
					e.Cancel = true;
					// The second Sync is handled exactly like the first; any of its failures also
					// ends the run.
					return;
				}
				//通信エラーの場合
				else if (ret == SerialStatus.Error)
				{
					//エラー文章を結果にセットして終了します
					e.Result = string.Format(YCE12Resources.Dialog00_04, this._currentCommand);
					// Same error message as the first Sync, naming the Sync command again.
					return;
				}
				//通信成功しなかった場合
				//Idle(Version 1.1まで)
				else if (ret == SerialStatus.Idle)
				{
					//エラー文章を結果にセットして終了します
					e.Result = string.Format(YCE12Resources.Dialog00_12, this._currentCommand);
					// Idle after the second Sync ends the run with the same message as the first.
					return;
				}

				//FirmVerを送信します
				ret = sendSerial(SerialManager.SendCommand.FirmVer);
				//キャンセルの場合
				if (ret == SerialStatus.Cancel)
				{
					//キャンセルにして終了します
					e.Cancel = true;
					// A cancel during FirmVer ends the run just as during either Sync.
					return;
				}
				//通信エラーの場合
				else if (ret == SerialStatus.Error)
				{
					//エラー文章を結果にセットして終了します
					e.Result = string.Format(YCE12Resources.Dialog00_26, this._currentCommand);
					// A FirmVer failure uses its own message, Dialog00_26, instead of the generic
					// communication error.
					return;
				}
				//通信成功しなかった場合
				//Idle(Version 1.1まで)
				else if (ret == SerialStatus.Idle)
				{
					//エラー文章を結果にセットして終了します
					e.Result = string.Format(YCE12Resources.Dialog00_12, this._currentCommand);
					// After this point ret is passed to the read helpers, which overwrite it
					// before reading it.
					return;
				}

				// 読み込み
				var dataManager = YCE12Utility.GetDataManager();
				// Each entry pairs a memory position with a byte count taken from the shared
				// YCE12Utility DataManager, while the received bytes go into this._dataManager.
				// Convert.ToByte throws OverflowException for a size over 255, and the catch below
				// turns that into Dialog01_21.
				List<KeyValuePair<int, byte>> area = null;
				// Each case other than ALL builds its own area list and makes one read request per
				// entry; a mode not listed falls to default and reads the whole map like ALL.
				switch (this.readMode)
				{
					case YCE12Utility.ReadMode.ALL:
						// ALL ignores the area list and reads the whole map block by block.
						this.serialCommunicateForALL(bgWorker, ret, e);
						break;
					case YCE12Utility.ReadMode.MMSI:
						// MMSI reads both model-code fields plus the user MMSI data and its two
						// counters; each field is one request, so it is not split at 64 bytes.
						area = new List<KeyValuePair<int, byte>>();
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.HeaderModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.HeaderModelCode))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.FooterModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.FooterModelCode))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.UserMMSI), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.UserMMSI))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.UserMMSIRegistrationCount), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.UserMMSIRegistrationCount))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.UserMMSIUnregistrationCount), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.UserMMSIUnregistrationCount))));
						this.serialCommunicateForByPositionSizeList(bgWorker, ret, e, area);
						break;
					case YCE12Utility.ReadMode.ATISCode:
						// ATISCode has the same layout as MMSI, with the ATIS fields in place of
						// the MMSI ones.
						area = new List<KeyValuePair<int, byte>>();
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.HeaderModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.HeaderModelCode))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.FooterModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.FooterModelCode))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.ATISCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.ATISCode))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.ATISCodeRegistrationCount), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.ATISCodeRegistrationCount))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.ATISCodeUnregistrationCount), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.ATISCodeUnregistrationCount))));
						this.serialCommunicateForByPositionSizeList(bgWorker, ret, e, area);
						break;
					case YCE12Utility.ReadMode.TransmittedLogs:
						// For log modes the header, destination and footer come first, then the
						// log area is appended in chunks of at most 64 bytes.
						area = new List<KeyValuePair<int, byte>>();
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.HeaderModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.HeaderModelCode))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.Destination), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.Destination))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.FooterModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.FooterModelCode))));
						// area is passed by ref only so the helper can create it when null; here
						// it is already built and is only appended to.
						this.createReadAreaForTransmittedLogs(ref area);
						this.serialCommunicateForByPositionSizeList(bgWorker, ret, e, area);
						break;
					case YCE12Utility.ReadMode.RxDistressLogs:
						area = new List<KeyValuePair<int, byte>>();
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.HeaderModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.HeaderModelCode))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.Destination), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.Destination))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.FooterModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.FooterModelCode))));
						// The distress-log chunks follow the three header entries, in address
						// order.
						this.createReadAreaForRxDistressLogs(ref area);
						this.serialCommunicateForByPositionSizeList(bgWorker, ret, e, area);
						break;
					case YCE12Utility.ReadMode.RxOtherCallLogs:
						area = new List<KeyValuePair<int, byte>>();
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.HeaderModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.HeaderModelCode))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.Destination), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.Destination))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.FooterModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.FooterModelCode))));
						// The other-call log chunks are added the same way, after the header
						// entries.
						this.createReadAreaForRxOtherCallLogs(ref area);
						this.serialCommunicateForByPositionSizeList(bgWorker, ret, e, area);
						break;
					case YCE12Utility.ReadMode.AllDscLogs:
						area = new List<KeyValuePair<int, byte>>();
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.HeaderModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.HeaderModelCode))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.Destination), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.Destination))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.FooterModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.FooterModelCode))));
						// All three log areas are appended in turn: transmitted, distress, then
						// other calls, so progress moves through them in that order.
						this.createReadAreaForTransmittedLogs(ref area);
						this.createReadAreaForRxDistressLogs(ref area);
						this.createReadAreaForRxOtherCallLogs(ref area);
						this.serialCommunicateForByPositionSizeList(bgWorker, ret, e, area);
						break;
					case YCE12Utility.ReadMode.Reset:
						area = new List<KeyValuePair<int, byte>>();
						// Reset reads only the header, destination and footer fields, with no log
						// data.
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.HeaderModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.HeaderModelCode))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.Destination), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.Destination))));
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.FooterModelCode), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.FooterModelCode))));
						this.serialCommunicateForByPositionSizeList(bgWorker, ret, e, area);
						break;
					case YCE12Utility.ReadMode.Region:
						area = new List<KeyValuePair<int, byte>>();
						// Region reads the single Region field, with no model-code fields around
						// it.
						area.Add(new KeyValuePair<int, byte>(dataManager.GetMemoryPosition(DataManager.DataManagerID.Region), Convert.ToByte(dataManager.GetMemorySize(DataManager.DataManagerID.Region))));
						this.serialCommunicateForByPositionSizeList(bgWorker, ret, e, area);
						break;
					default:
						// The fallback gives the same result as ALL for any unlisted mode.
						this.serialCommunicateForALL(bgWorker, ret, e);
						break;
				}

				// A read that failed has put its own error in e.Result, and that error stands.
				if (e.Result != null)
				{
					return;
				}

				//メモリにデータが分割して入力されたか調べる
				uint offset;
				// This check runs on this form's _dataManager after every read mode that
				// succeeded. The offset it returns is shown in the message.
				if (!this._dataManager.CheckMemory(out offset))
				{
					e.Result = string.Format(YCE12Resources.Dialog00_11, offset);
					// The bar is left where it stopped, and RunWorkerCompleted shows this message
					// with the Abort result.
					return;
				}

				//100％を表示します
				bgWorker.ReportProgress(MaxValue);
			}
			catch
			{
				// シリアル通信が終了された場合は、ここにもどってくる
				if (this._serialManager == null)
				{
					// A null manager means the Cancel button or FormClosing closed the port
					// mid-read, so the exception is treated as cancellation.
					e.Cancel = true;
				}
				else
				{
					// Any other exception becomes the generic read-failure text, which
					// RunWorkerCompleted shows with DialogResult.Abort.
					e.Result = YCE12Resources.Dialog01_21;
				}
			}
		}
		/// <summary>
		/// 送信履歴の読込みで使用するリストを作成します。
		/// </summary>
		/// <param name="readArea">読込み領域番地とサイズを格納したリストを取得または同リストのインスタンスをセットします。</param>
		private void createReadAreaForTransmittedLogs(ref List<KeyValuePair<int, byte>> readArea)
		{
			// A null list is replaced with a new one, and ref hands it back to the caller.
			if (readArea == null)
			{
				readArea = new List<KeyValuePair<int, byte>>();
			}

			// Position and size come from the shared YCE12Utility DataManager, not this form's
			// instance.
			var dataManager = YCE12Utility.GetDataManager();
			int size = dataManager.GetMemorySize(DataManager.DataManagerID.TransmittedLogs);
			int pos = dataManager.GetMemoryPosition(DataManager.DataManagerID.TransmittedLogs);
			// Splits the area into 64-byte requests. Example: size 150 adds (pos, 64), (pos+64,
			// 64), (pos+128, 22), then i becomes -42 and the loop stops. A size of zero or less
			// adds nothing.
			for (int i = size; i > 0; i -= MAX_READ_SIZE)
			{
				if (i >= MAX_READ_SIZE)
				{
					// Full chunks cast the constant directly; 64 fits in a byte.
					readArea.Add(new KeyValuePair<int, byte>(pos, (byte)MAX_READ_SIZE));
					pos += MAX_READ_SIZE;
				}
				else
				{
					// Here i is below 64, so Convert.ToByte cannot overflow; this is always the
					// final, shorter chunk.
					readArea.Add(new KeyValuePair<int, byte>(pos, Convert.ToByte(i)));
					pos += i;
				}
			}
		}
		/// <summary>
		/// 遭難呼出の受信履歴の読込みで使用するリストを作成します。
		/// </summary>
		/// <param name="readArea">読込み領域のリストを指定するか、またはリストのインスタンスを取得します。</param>
		private void createReadAreaForRxDistressLogs(ref List<KeyValuePair<int, byte>> readArea)
		{
			// Same null handling as the transmitted-log helper.
			if (readArea == null)
			{
				readArea = new List<KeyValuePair<int, byte>>();
			}

			var dataManager = YCE12Utility.GetDataManager();
			// Only the data ID differs from createReadAreaForTransmittedLogs; the chunking is
			// identical.
			int size = dataManager.GetMemorySize(DataManager.DataManagerID.RXDistressLogs);
			int pos = dataManager.GetMemoryPosition(DataManager.DataManagerID.RXDistressLogs);
			// Example: a size of exactly 128 gives two full 64-byte chunks and no short one, since
			// i reaches 0 and the loop stops.
			for (int i = size; i > 0; i -= MAX_READ_SIZE)
			{
				if (i >= MAX_READ_SIZE)
				{
					readArea.Add(new KeyValuePair<int, byte>(pos, (byte)MAX_READ_SIZE));
					pos += MAX_READ_SIZE;
				}
				else
				{
					readArea.Add(new KeyValuePair<int, byte>(pos, Convert.ToByte(i)));
					pos += i;
				}
			}
		}
		/// <summary>
		/// 遭難呼出以外の受信履歴の読込みで使用するリストを作成します。
		/// </summary>
		/// <param name="readArea">読込み領域のリストを指定するか、またはリストのインスタンスを取得します。</param>
		private void createReadAreaForRxOtherCallLogs(ref List<KeyValuePair<int, byte>> readArea)
		{
			// Same null handling as the other two helpers.
			if (readArea == null)
			{
				readArea = new List<KeyValuePair<int, byte>>();
			}

			var dataManager = YCE12Utility.GetDataManager();
			int size = dataManager.GetMemorySize(DataManager.DataManagerID.RXOtherCallLogs);
			int pos = dataManager.GetMemoryPosition(DataManager.DataManagerID.RXOtherCallLogs);
			// Same 64-byte chunking over the RXOtherCallLogs area.
			for (int i = size; i > 0; i -= MAX_READ_SIZE)
			{
				if (i >= MAX_READ_SIZE)
				{
					readArea.Add(new KeyValuePair<int, byte>(pos, (byte)MAX_READ_SIZE));
					pos += MAX_READ_SIZE;
				}
				else
				{
					readArea.Add(new KeyValuePair<int, byte>(pos, Convert.ToByte(i)));
					pos += i;
				}
			}
		}
		/// <summary>
		/// 全てのメモリ領域を読み込む動作を行います。
		/// </summary>
		/// <param name="bgWorker">進捗を通知するワーカーを示します。</param>
		/// <param name="ret">シリアルの結果を示します。</param>
		/// <param name="e">非同期処理のイベント引数を示します。</param>
		private void serialCommunicateForALL(BackgroundWorker bgWorker, SerialStatus ret, DoWorkEventArgs e)
		{
			// Block offsets run 0, 64, 128 and so on while below MemoryMapSize; each request asks
			// for MAX_READ_SIZE bytes at that offset.
			for (int i = 0; i < YCE12Utility.MemoryMapSize; i += MAX_READ_SIZE)
			{
				//画面表示用
				bgWorker.ReportProgress(i);

				//リトライ処理を行います
				var retryCount = 0;
				//リトライカウントがリトライ回数に達するか処理が成功するまで繰り替えします

				do
				{
					//前回の通信状況を確認する為にシリアル通信を送ります
					ret = sendCheckStatusSerial();
					//キャンセルの場合
					if (ret == SerialStatus.Cancel)
					{
						//キャンセルにして終了します
						e.Cancel = true;
						return;
					}
					//通信エラーの場合
					else if (ret == SerialStatus.Error)
					{
						//エラー文章を結果にセットして終了します
						e.Result = string.Format(YCE12Resources.Dialog00_04, this._currentCommand);
						return;
					}
					//通信成功しなかった場合
					//Idle(Version 1.1まで)
					else if (ret == SerialStatus.Idle)
					{
						//エラー文章を結果にセットして終了します
						e.Result = string.Format(YCE12Resources.Dialog00_12, this._currentCommand);
						return;
					}

					//初期化
					this._status = SerialStatus.Processing;
					// Resetting before the send keeps an earlier, late signal from ending this
					// wait at once; _status starts at Processing so a timeout leaves it there.
					this._waitEvent.Reset();
					//リードコマンド
					this._currentCommand = SerialManager.SendCommand.ReadMemory;

					//リードコマンドを送信します
					//送信に成功した場合
					if (this._serialManager.SendSerial(this._currentCommand, i, MAX_READ_SIZE))
					{
						//本体からの応答を待機します
						ret = wait();
						//キャンセルの場合
						if (ret == SerialStatus.Cancel)
						{
							//キャンセルにして終了します
							e.Cancel = true;
							// If SendSerial returns false there is no wait, _status stays
							// Processing, and the attempt counts as a retry.
							return;
						}
					}
					//Idle以外の場合
					if (this._status != SerialStatus.Idle)
					{
						//RepOKコマンドを送信します
						this._serialManager.SendSerial(SerialManager.SendCommand.RepOK);
					}
					//受信コマンドが正しく受信できた場合
					if (this._status == SerialStatus.Success)
					{
						// On success the do-while ends at once, and the status test after the loop
						// moves on to the next block.
						break;
					}
					else
					{
						//領域外アクセスが発生した場合
						if (this._status == SerialStatus.Overflow)
						{
							//オーバーフローの文章を結果にセットして終了します
							e.Result = YCE12Resources.Dialog00_23;
							// Overflow means SetMemory rejected the position, so retrying cannot
							// help and the run ends.
							return;
						}
						else
						{
							//リトライ回数を+1回する
							retryCount++;
						}
					}
				} while (retryCount < YCE12Utility.RetryCount);

				//ここまで処理できた場合
				if (this._status == SerialStatus.Success)
				{
					// Success moves on to the next block; every other status falls through to end
					// the whole read.
					continue;
				}
				//ここまで通信が成功しなかった場合
				//Idle(Version 1.1まで)
				if (this._status == SerialStatus.Idle)
				{
					//エラー文章を結果にセットして終了します
					e.Result = string.Format(YCE12Resources.Dialog00_12, this._currentCommand);
					// Idle after the retries gets the Dialog00_12 message instead of the generic
					// one.
					return;
				}
				//リトライ回数が最大リトライを超えた場合
				//エラー文章を結果にセットします
				e.Result = string.Format(YCE12Resources.Dialog00_04, this._currentCommand);
				// Error, or Processing left by timeouts, ends here with the generic message naming
				// ReadMemory, the last command set.
				return;
			}
		}
		/// <summary>
		/// シリアル通信を行います。
		/// </summary>
		/// <param name="bgWorker">進捗を通知するワーカーを示します。</param>
		/// <param name="ret">シリアルの結果を示します。</param>
		/// <param name="e">非同期処理のイベント引数を示します。</param>
		/// <param name="positionSizeList">読込み領域番地とサイズのリストを示します。</param>
		private void serialCommunicateForByPositionSizeList(BackgroundWorker bgWorker, SerialStatus ret, DoWorkEventArgs e, List<KeyValuePair<int, byte>> positionSizeList)
		{
			// An empty list skips the loop, so nothing is read and no progress is reported.
			for (int i = 0; i < positionSizeList.Count; i++)
			{
				//進捗位置
				var pos = i * YCE12Utility.MemoryMapSize / positionSizeList.Count;

				//画面表示用
				bgWorker.ReportProgress(pos);

				//リトライ処理を行います
				var retryCount = 0;
				//リトライカウントがリトライ回数に達するか処理が成功するまで繰り替えします

				do
				{
					//前回の通信状況を確認する為にシリアル通信を送ります
					ret = sendCheckStatusSerial();
					//キャンセルの場合
					if (ret == SerialStatus.Cancel)
					{
						//キャンセルにして終了します
						e.Cancel = true;
						return;
					}
					//通信エラーの場合
					else if (ret == SerialStatus.Error)
					{
						//エラー文章を結果にセットして終了します
						e.Result = string.Format(YCE12Resources.Dialog00_04, this._currentCommand);
						return;
					}
					//通信成功しなかった場合
					//Idle(Version 1.1まで)
					else if (ret == SerialStatus.Idle)
					{
						//エラー文章を結果にセットして終了します
						e.Result = string.Format(YCE12Resources.Dialog00_12, this._currentCommand);
						return;
					}

					//初期化
					this._status = SerialStatus.Processing;
					// Same reset order as the whole-map loop: status, event, then command, before
					// the send.
					this._waitEvent.Reset();
					//リードコマンド
					this._currentCommand = SerialManager.SendCommand.ReadMemory;

					//リードコマンドを送信します
					//送信に成功した場合
					if (this._serialManager.SendSerial(this._currentCommand, positionSizeList[i].Key, positionSizeList[i].Value))
					{
						//本体からの応答を待機します
						ret = wait();
						//キャンセルの場合
						if (ret == SerialStatus.Cancel)
						{
							//キャンセルにして終了します
							e.Cancel = true;
							// A cancel during the wait ends the list read at once, with no RepOK.
							return;
						}
					}
					//Idle以外の場合
					if (this._status != SerialStatus.Idle)
					{
						//RepOKコマンドを送信します
						this._serialManager.SendSerial(SerialManager.SendCommand.RepOK);
					}
					//受信コマンドが正しく受信できた場合
					if (this._status == SerialStatus.Success)
					{
						// Success moves on to the next (position, size) entry.
						break;
					}
					else
					{
						//領域外アクセスが発生した場合
						if (this._status == SerialStatus.Overflow)
						{
							//オーバーフローの文章を結果にセットして終了します
							e.Result = YCE12Resources.Dialog00_23;
							// Overflow stops the whole list, as in the whole-map loop.
							return;
						}
						else
						{
							//リトライ回数を+1回する
							retryCount++;
						}
					}
				} while (retryCount < YCE12Utility.RetryCount);

				//ここまで処理できた場合
				if (this._status == SerialStatus.Success)
				{
					// Only a Success status after the retry loop continues to the next entry.
					continue;
				}
				//ここまで通信が成功しなかった場合
				//Idle(Version 1.1まで)
				if (this._status == SerialStatus.Idle)
				{
					//エラー文章を結果にセットして終了します
					e.Result = string.Format(YCE12Resources.Dialog00_12, this._currentCommand);
					// Idle after the retries uses Dialog00_12, as in the whole-map loop.
					return;
				}
				//リトライ回数が最大リトライを超えた場合
				//エラー文章を結果にセットします
				e.Result = string.Format(YCE12Resources.Dialog00_04, this._currentCommand);
				// Any other final status ends the list read with the generic error naming
				// ReadMemory.
				return;
			}
		}
		/// <summary>
		/// 本体からの応答コマンドを待機します。
		/// </summary>
		/// <returns>キャンセルされた場合はCancel、それ以外はSuccessを返します。</returns>
		private SerialStatus wait()
		{
			// The return value of WaitOne is ignored, so a timeout looks like a signal here;
			// callers tell them apart by _status, which stays Processing on a timeout.
			this._waitEvent.WaitOne(YCE12Utility.Timeout, false);
			// Success here only means the wait is over, not that the reply was good; the caller
			// still checks _status.
			return this.backgroundWorkerReadFromRadio.CancellationPending == true ? SerialStatus.Cancel : SerialStatus.Success;
		}
		/// <summary>
		/// シリアル通信でコマンドを送ります。
		/// </summary>
		/// <param name="serialCommand">シリアルコマンドを指定します。</param>
		/// <returns>シリアルの結果を示します。</returns>
		private SerialStatus sendSerial(SerialManager.SendCommand serialCommand)
		{
			//リトライ処理を行います
			var retryCount = 0;
			//処理か成功するまで処理を繰り返します
			this._status = SerialStatus.Processing;
			// DataReceived checks replies against this command's entry in SerialResultTable, and
			// error messages name it, so it is set before any send.
			this._currentCommand = serialCommand;
			// Tries up to RetryCount times with no pause, returning on Success or Cancel. _status
			// is not reset between attempts, so the last reply's status is what gets returned.
			do
			{
				//初期化
				this._waitEvent.Reset();
				//コマンドを送信します
				//送信に成功した場合のみ
				if (this._serialManager.SendSerial(serialCommand))
				{
					//本体からの応答を待機します
					var retCancel = this.wait();
					//キャンセルの場合
					if (retCancel == SerialStatus.Cancel)
					{
						//結果をキャンセルにして終了します
						return SerialStatus.Cancel;
					}
				}
				//処理結果が成功の場合
				if (this._status == SerialStatus.Success)
				{
					//成功を返して終了します
					return SerialStatus.Success;
				}
				else
				{
					//リトライ回数を+1回する
					retryCount++;
				}
			} while (retryCount < YCE12Utility.RetryCount);
			//リトライ回数が最大リトライを超えた場合
			//結果を返して終了します
			return this._status;
		}
		/// <summary>
		/// シリアルでCheckStatusコマンドを送信して本体の状態を確認します。
		/// </summary>
		/// <returns>シリアルの送受信の結果を返します。</returns>
		private SerialStatus sendCheckStatusSerial()
		{
			//リトライ時間を初期化します
			var retryInterval = YCE12Utility.RetryInterval;
			//リトライ処理を行います
			var retryCount = 0;
			//処理か成功するまで処理を繰り返します
			this._status = SerialStatus.Processing;
			// CheckStatus must be current so DataReceived judges the reply with its entry; the
			// read loops then set ReadMemory again.
			this._currentCommand = SerialManager.SendCommand.CheckStatus;

			// Each failed attempt sleeps for a doubling interval. Example: RetryInterval 100
			// sleeps 200, 400, 800 ms and so on, until RetryCount attempts are used up.
			do
			{
				//初期化
				this._waitEvent.Reset();
				//コマンドを送信します
				//送信に成功した場合のみ
				if (this._serialManager.SendSerial(this._currentCommand))
				{
					//本体からの応答を待機します
					var retCancel = this.wait();
					//キャンセルの場合
					if (retCancel == SerialStatus.Cancel)
					{
						//結果をキャンセルにして終了します
						return SerialStatus.Cancel;
					}
				}
				//Idle以外の場合
				if (this._status != SerialStatus.Idle)
				{
					//RepOKコマンドを送信します
					this._serialManager.SendSerial(SerialManager.SendCommand.RepOK);
				}
				//処理結果が成功の場合
				if(this._status == SerialStatus.Success)
				{
					//成功を返して終了します
					return SerialStatus.Success;
				}
				else
				{
					//時間を2倍ずつ加算していき、通信が完了するまでの時間を調整します
					retryInterval *= 2;
					// The sleep blocks only the worker thread; cancellation is checked straight
					// after it, so a cancel waits at most one interval.
					Thread.Sleep(retryInterval);
					//リトライ回数を+1回する
					retryCount++;

					// 処理をキャンセルできるように、オペレーションキャンセルのフラグ状態を取得し
					// trueの場合、以下の処理を行う。
					if (this.backgroundWorkerReadFromRadio.CancellationPending)
					{
						// 通信状態の結果をキャンセルに変更し戻り値として返す
						return SerialStatus.Cancel;
					}
				}
			} while (retryCount < YCE12Utility.RetryCount);
			//リトライ回数が最大リトライを超えた場合
			//結果を返して終了します
			return this._status;
		}
		/// <summary>
		/// BackgroundWorkerの進行状況の表示を処理するデリゲートメソッドです。
		/// </summary>
		/// <param name="sender">イベントを発生させたオブジェクトを示します。</param>
		/// <param name="e">イベント引数の値を示します。</param>
		private void backgroundWorkerReadFromRadio_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			//プログレスバーの進捗状況を更新します
			if (this.progressBarReadFromRadio.Value < e.ProgressPercentage)
			{
				// The bar only moves forward, so a smaller value reported later never moves it
				// back.
				this.progressBarReadFromRadio.Value = e.ProgressPercentage;
			}
		}
		/// <summary>
		/// BackgroundWorkerの実行完了を処理するデリゲートメソッドです。
		/// </summary>
		/// <param name="sender">イベントを発生させたオブジェクトを示します。</param>
		/// <param name="e">イベントに対する情報を示します。</param>
		private void backgroundWorkerReadFromRadio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			//キャンセルボタンを無効にします
			this.buttonReadFromRadioCancel.Enabled = false;

			// タイトル文字列を取得する
			string title = YCE12Resources.CaptionReadFromRadio;
			// The message-box title follows the mode, so registration dialogs show their own
			// caption.
			if (this.readMode == YCE12Utility.ReadMode.MMSI)
			{
				// MMSI reads show the MMSI registration caption.
				title = YCE12Resources.CaptionRegisterMMSI;
			}
			else if (this.readMode == YCE12Utility.ReadMode.ATISCode)
			{
				// ATIS-code reads show the ATIS registration caption.
				title = YCE12Resources.CaptionRegisterATISCode;
			}

			//キャンセルされた場合
			if (e.Cancelled)
			{
				//ダイアログの戻り値にキャンセルをセットし終了します
				this.DialogResult = DialogResult.Cancel;
			}
			// エラー文章が返ってきた場合
			else if (e.Result != null)
			{
				// ダイアログの戻り値を中断にセットして終了
				this.DialogResult = DialogResult.Abort;
				// エラーメッセージの表示
				MessageBox.Show((string)e.Result, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// 例外が発生した場合
			else if (e.Error != null)
			{
				// ダイアログの戻り値を中断にセットして終了
				this.DialogResult = DialogResult.Abort;
				// エラーメッセージの表示
				MessageBox.Show(YCE12Resources.Dialog01_21, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				//ダイアログの戻り値にOKをセットし終了します
				this.DialogResult = DialogResult.OK;
				// スタートボタンが有効かつモードが「全件読出し」の場合
				if (this._bStartEnabled == true && this.readMode == YCE12Utility.ReadMode.ALL)
				{
					// メッセージの表示
					MessageBox.Show(YCE12Resources.Dialog00_01, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			//シリアルコネクションを終了させます
            if (this._serialManager != null)
            {
                // The port is closed here as well, so the radio link ends on success too, before
                // the redraw delegate runs.
                this._serialManager.Close();
                this._serialManager = null;
            }
			//親画面に再描画を行わせる場合
			if (this._afterMethod != null)
			{
				//親画面にメソッド呼び出し
				this._afterMethod();
			}
			//フォームを閉じます
			this.Close();
		}
		/// <summary>
		/// データ領域制御クラスを取得して返します。
		/// </summary>
		/// <returns>データ領域制御クラスを返します。</returns>
		internal DataManager GetDataManager()
		{
			// After a successful read this holds the bytes received, either in the instance passed
			// to the constructor or in the one made there.
			return this._dataManager;
		}
		/// <summary>
		/// フォームを読み込むときの処理を行うイベントハンドラです。
		/// </summary>
		/// <param name="sender">イベント発生元オブジェクトを示します。</param>
		/// <param name="e">イベントオブジェクトを示します。</param>
		private void FormReadFromRadio_Load(object sender, EventArgs e)
		{
			// Load runs once, when the form is first shown, so the automatic read starts only
			// then.
			if (!_bStartEnabled)
			{
				// Shares the start path with the Start button, including the busy check.
				readFromRadio();
			}
		}
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 使用されているリソースに含まれているすべてのリソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// components holds designer-created parts that have a container; the controls
				// themselves are disposed by base.Dispose.
				components.Dispose();
			}
			// Must run even when disposing is false, so the base Form frees its own window
			// resources.
			base.Dispose(disposing);
		}


		#endregion
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を、コード エディタで
		/// 変更しないでください。
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReadFromRadio));
            this.labelReadFromRadio = new System.Windows.Forms.Label();
            this.progressBarReadFromRadio = new System.Windows.Forms.ProgressBar();
            this.buttonReadFromRadioStart = new System.Windows.Forms.Button();
            this.buttonReadFromRadioCancel = new System.Windows.Forms.Button();
            this.backgroundWorkerReadFromRadio = new System.ComponentModel.BackgroundWorker();
            this.pictureBoxReadRadio = new System.Windows.Forms.PictureBox();
            this.pictureBoxReadPC = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReadRadio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReadPC)).BeginInit();
            this.SuspendLayout();
            // 
            // labelReadFromRadio
            // 
            this.labelReadFromRadio.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelReadFromRadio.Location = new System.Drawing.Point(58, 0);
            this.labelReadFromRadio.Name = "labelReadFromRadio";
            this.labelReadFromRadio.Size = new System.Drawing.Size(336, 100);
            this.labelReadFromRadio.TabIndex = 0;
            this.labelReadFromRadio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBarReadFromRadio
            // 
            this.progressBarReadFromRadio.Location = new System.Drawing.Point(147, 125);
            this.progressBarReadFromRadio.Name = "progressBarReadFromRadio";
            this.progressBarReadFromRadio.Size = new System.Drawing.Size(100, 23);
            this.progressBarReadFromRadio.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarReadFromRadio.TabIndex = 1;
            // 
            // buttonReadFromRadioStart
            // 
            this.buttonReadFromRadioStart.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonReadFromRadioStart.Location = new System.Drawing.Point(71, 220);
            this.buttonReadFromRadioStart.Name = "buttonReadFromRadioStart";
            this.buttonReadFromRadioStart.Size = new System.Drawing.Size(100, 30);
            this.buttonReadFromRadioStart.TabIndex = 2;
            this.buttonReadFromRadioStart.Text = "Start";
            this.buttonReadFromRadioStart.UseVisualStyleBackColor = true;
            this.buttonReadFromRadioStart.Click += new System.EventHandler(this.buttonReadFromRadioStart_Click);
            // 
            // buttonReadFromRadioCancel
            // 
            this.buttonReadFromRadioCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonReadFromRadioCancel.Location = new System.Drawing.Point(223, 220);
            this.buttonReadFromRadioCancel.Name = "buttonReadFromRadioCancel";
            this.buttonReadFromRadioCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonReadFromRadioCancel.TabIndex = 3;
            this.buttonReadFromRadioCancel.Text = "Cancel";
            this.buttonReadFromRadioCancel.UseVisualStyleBackColor = true;
            this.buttonReadFromRadioCancel.Click += new System.EventHandler(this.buttonReadFromRadioCancel_Click);
            // 
            // backgroundWorkerReadFromRadio
            // 
            this.backgroundWorkerReadFromRadio.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerReadFromRadio_DoWork);
            this.backgroundWorkerReadFromRadio.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerReadFromRadio_ProgressChanged);
            this.backgroundWorkerReadFromRadio.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerReadFromRadio_RunWorkerCompleted);
            // 
            // pictureBoxReadRadio
            // 
            this.pictureBoxReadRadio.Location = new System.Drawing.Point(36, 77);
            this.pictureBoxReadRadio.Name = "pictureBoxReadRadio";
            this.pictureBoxReadRadio.Size = new System.Drawing.Size(105, 125);
            this.pictureBoxReadRadio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxReadRadio.TabIndex = 4;
            this.pictureBoxReadRadio.TabStop = false;
            // 
            // pictureBoxReadPC
            // 
            this.pictureBoxReadPC.Location = new System.Drawing.Point(253, 77);
            this.pictureBoxReadPC.Name = "pictureBoxReadPC";
            this.pictureBoxReadPC.Size = new System.Drawing.Size(129, 137);
            this.pictureBoxReadPC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxReadPC.TabIndex = 5;
            this.pictureBoxReadPC.TabStop = false;
            // 
            // FormReadFromRadio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 272);
            this.Controls.Add(this.pictureBoxReadPC);
            this.Controls.Add(this.pictureBoxReadRadio);
            this.Controls.Add(this.buttonReadFromRadioCancel);
            this.Controls.Add(this.buttonReadFromRadioStart);
            this.Controls.Add(this.progressBarReadFromRadio);
            this.Controls.Add(this.labelReadFromRadio);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReadFromRadio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReadFromRadio_FormClosing);
            this.Load += new System.EventHandler(this.FormReadFromRadio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReadRadio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReadPC)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
