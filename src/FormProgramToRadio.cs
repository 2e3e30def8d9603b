/*
 * Runs the PC-to-radio write as a dialog: a constructor picks which WriteArea list to send from
 * the write mode, Init opens the SerialManager and hooks its two reply events, and programToRadio
 * starts a BackgroundWorker whose DoWork does the whole serial exchange. The worker thread and the
 * reply callbacks share _status, _currentCommand and the _waitEvent ManualResetEvent: each request
 * resets the event, sends, then blocks until a callback writes a status and signals, or until
 * YCE12Utility.Timeout passes. Before writing, the worker syncs, checks the firmware, and reads
 * the model code at both ends of memory plus the region byte, refusing to write when they disagree
 * with the loaded data. RunWorkerCompleted turns the outcome into a DialogResult, an optional
 * message box and the AfterWrite callback, then closes the serial link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Threading;

namespace TALDATIA
{
    /// <summary>
    /// 送信ダイアログクラス
    /// </summary>
    public partial class FormProgramToRadio : Form
    {
        /// <summary>
        /// まとめて書き込む上限
        /// </summary>
        private const int MAX_WRITE_SIZE = 64;
        /// <summary>
        /// Callback run once when the write finishes; result is true only on a normal finish, and
        /// message carries the worker's error text when there is one.
        /// </summary>
        public delegate void AfterWrite(bool result, string message);
        public delegate void Register(AfterWrite afterWrite);

        #region プロパティ

        /// <summary>
        /// シリアルマネージャ
        /// </summary>
        private SerialManager _serialManager;

        /// <summary>
        /// 読み込み待機
        /// </summary>
        private ManualResetEvent _waitEvent = new ManualResetEvent(false);

        /// <summary>
        /// 現在のコマンド
        /// </summary>
        private SerialManager.SendCommand _currentCommand;

        /// <summary>
        /// 現在のステータス
        /// </summary>
        private SerialStatus _status;

        /// <summary>
        /// スタートから送信開始するかどうか
        /// </summary>
        private bool _bStartEnabled = true;

        /// <summary>
        /// 完了時のメッセージを表示するかどうか
        /// </summary>
        private bool _bCompMessage = true;

        /// <summary>
        /// Header ModelCode
        /// </summary>
        private int _headerModelCode;

        /// <summary>
        /// ModelCode
        /// </summary>
        private int _footerModelCode;

        /// <summary>
        /// 地域設定
        /// </summary>
        private int _region;

        /// <summary>
        /// Header位置
        /// </summary>
        private const int HEADER_POSITION = 0;

        /// <summary>
        /// Footer位置
        /// </summary>
        private const int FOOTER_POSITION = 32766;

        /// <summary>
        /// 地域位置
        /// </summary>
        private const int REGION_POSITION = 271;

        /// <summary>
        /// 書き込みモード
        /// </summary>
        private YCE12Utility.WriteMode writeMode;

        /// <summary>
        /// 書き込みする範囲
        /// </summary>
        private List<WriteArea> writeArea = YCE12Utility.WriteAreaTable;

        /// <summary>
        /// Set only by the three-argument constructor; when it stays null, completion raises no
        /// callback.
        /// </summary>
        private AfterWrite _afterMethod;


        #endregion

        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormProgramToRadio()
        {
            InitializeComponent();

            this.Text = YCE12Resources.CaptionProgramToRadio;
            // Replaced by an empty text when Init runs in unattended mode.
            this.labelProgramToRadio.Text = YCE12Resources.Dialog01_02;

            Bitmap Image1 = new System.Drawing.Bitmap(YCE12Resources.Radio);
            Image1.MakeTransparent();
            this.pictureBoxProgramRadio.Image = Image1;

            Bitmap Image2 = new System.Drawing.Bitmap(YCE12Resources.PC);
            Image2.MakeTransparent();
            this.pictureBoxProgramPC.Image = Image2;
        }

        /// <summary>
        /// Chooses the memory areas to write from mode; writeMode is also kept for progress
        /// reporting and for the captions and message suppression in RunWorkerCompleted. The clear
        /// and register variants of MMSI and ATIS CODE share one table each, and any unlisted mode
        /// falls back to the full WriteAreaTable, the same list the field starts with.
        /// </summary>
        internal FormProgramToRadio(YCE12Utility.WriteMode mode) : this()
        {
            writeMode = mode;
            // 書き込むモードで書き込む範囲のリストを変える
            switch (mode)
            {
                // その他→全データ
                case YCE12Utility.WriteMode.ALL:
                    writeArea = YCE12Utility.WriteAreaTable;
                    break;
                // 個別MMSIデータクリア
                case YCE12Utility.WriteMode.MMSIClear:
                    writeArea = YCE12Utility.WriteAreaTableForMMSI;
                    break;
                // 個別MMSI登録
                case YCE12Utility.WriteMode.MMSIRegister:
                    writeArea = YCE12Utility.WriteAreaTableForMMSI;
                    break;
                // ATIS CODEデータクリア
                case YCE12Utility.WriteMode.ATISCodeClear:
                    writeArea = YCE12Utility.WriteAreaTableForATISCode;
                    break;
                // ATIS CODE登録
                case YCE12Utility.WriteMode.ATISCodeRegister:
                    writeArea = YCE12Utility.WriteAreaTableForATISCode;
                    break;
                // 送信済ログ
                case YCE12Utility.WriteMode.TransmittedLogs:
                    writeArea = YCE12Utility.WriteAreaTableForTransmittedLogs;
                    break;
                // 受信遭難ログ
                case YCE12Utility.WriteMode.RXDistressLogs:
                    writeArea = YCE12Utility.WriteAreaTableForRXDistressLogs;
                    break;
                // 受信他呼ログ
                case YCE12Utility.WriteMode.RXOtherCallLogs:
                    writeArea = YCE12Utility.WriteAreaTableForRXOtherCallLogs;
                    break;
                // 全DSCログ
                case YCE12Utility.WriteMode.AllDscLogs:
                    writeArea = YCE12Utility.WriteAreaTableForAllDscLogs;
                    break;
                // リセット（設定のみ）
                case YCE12Utility.WriteMode.ResetConfiguration:
                    writeArea = YCE12Utility.WriteAreaTableForResetConfiguration;
                    break;
                // リセット（工場出荷時）
                case YCE12Utility.WriteMode.ResetFactory:
                    writeArea = YCE12Utility.WriteAreaTableForResetFactory;
                    break;
                // 個別番号消去
                case YCE12Utility.WriteMode.ClearIndividualDirectory:
                    writeArea = YCE12Utility.WriteAreaTableForClearIndividualDirectory;
                    break;
                // グループ番号消去
                case YCE12Utility.WriteMode.ClearGroupDirectory:
                    writeArea = YCE12Utility.WriteAreaTableForClearGroupDirectory;
                    break;
                // 送信・受信ログ消去
                case YCE12Utility.WriteMode.ClearAllDscData:
                    writeArea = YCE12Utility.WriteAreaTableForClearAllDscData;
                    break;
                // 未定義
                default:
                    writeArea = YCE12Utility.WriteAreaTable;
                    break;
            }
        }

        /// <summary>
        /// Chains to the mode constructor, so the area table is chosen before the callback is
        /// stored.
        /// </summary>
        internal FormProgramToRadio(YCE12Utility.WriteMode mode, AfterWrite afterMethod) : this(mode)
        {
            this._afterMethod = afterMethod;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <returns></returns>
        internal bool Init(bool bStartEnabled = true, bool bCompMessage = true)
        {
            // With bStartEnabled false the dialog runs unattended: the buttons and prompt are
            // hidden, FormProgramToRadio_Load starts the write itself, and CreateParams removes
            // the close box. The flag must be set here before the window handle exists, because
            // CreateParams is read when the handle is created.
            if (!bStartEnabled)
            {
                _bStartEnabled = false;
                this.buttonProgramToRadioStart.Visible = false;
                this.buttonProgramToRadioCancel.Visible = false;
                this.labelProgramToRadio.Text = String.Empty;
            }
            _bCompMessage = bCompMessage;

            // Init has to run before programToRadio, since the worker and every send helper use
            // this SerialManager.
            _serialManager = new SerialManager();

            _serialManager.DataReceived += new SerialManager.ReceivedNotifyEventHandler(_serialManager_DataReceived);
            _serialManager.ReadReceived += new SerialManager.DataReadReceivedHandler(_serialManager_ReadReceived);

            // Returns whether the serial link started; a false result is left to the caller to
            // handle.
            return _serialManager.Start();
        }

        #endregion

        #region シリアル処理Event

        /// <summary>
        /// データ受信
        /// </summary>
        /// <param name="result"></param>
        private void _serialManager_DataReceived(SerialManager.ReceiveResult result)
        {
            // Replies are judged by the checker registered for the command most recently sent; a
            // command without an entry in SerialResultTable is ignored here and leaves the worker
            // waiting until the timeout.
            if (YCE12Utility.SerialResultTable.ContainsKey(_currentCommand))
            {
                bool? checkResult = YCE12Utility.SerialResultTable[_currentCommand].Check(result);

                // A null check result means this reply does not decide the command, so the event
                // stays unset and the worker keeps waiting for a further reply or the timeout.
                if (!checkResult.HasValue)
                {
                    return;
                }
                else if (checkResult == true)
                {
                    _status = SerialStatus.Success;
                }
                else
                {
                    _status = SerialStatus.Error;
                }
                // Signals only after _status is written, so the worker sees the final status when
                // WaitOne returns.
                _waitEvent.Set();
            }
        }

        /// <summary>
        /// 読出し受信
        /// </summary>
        /// <param name="data"></param>
        /// <param name="position"></param>
        /// <param name="size"></param>
        private void _serialManager_ReadReceived(byte[] data, int position, int size)
        {
            // Reply to ReadMemory. Two-byte reads at the header or footer position are combined
            // high byte first, e.g. bytes 0x12 and 0x34 give 0x12 * 256 + 0x34 = 4660; a one-byte
            // read at REGION_POSITION is stored as is.
            if (size == 2)
            {
                if (position == HEADER_POSITION)
                {
                    _headerModelCode = (int)data[0] * 256 + (int)data[1];
                }
                else if (position == FOOTER_POSITION)
                {
                    _footerModelCode = (int)data[0] * 256 + (int)data[1];
                }
            }
            else if (size == 1)
            {
                if (position == REGION_POSITION)
                {
                    _region = (int)data[0];
                }
            }

            // Any read reply counts as success, whatever its position or size; values at other
            // positions are dropped.
            _status = SerialStatus.Success;
            _waitEvent.Set();
        }

        #endregion

        #region Eventメソッド

        /// <summary>
        /// 送信開始Button Click
        /// </summary>
        private void buttonProgramToRadioStart_Click(object sender, EventArgs e)
        {
            programToRadio();
            return;
        }

        public void programToRadio()
        {
            // A second call while a write is running is ignored, so a double click cannot start
            // two workers on the same serial link.
            if (backgroundWorkerProgramToRadio.IsBusy)
            {
                return;
            }

            // The shared DataManager flag stays true until RunWorkerCompleted clears it.
            YCE12Utility.GetDataManager().WrittingRadio = true;
            buttonProgramToRadioStart.Enabled = false;
            buttonProgramToRadioCancel.Enabled = true;

            progressBarProgramToRadio.Minimum = 0;
            // The bar's range is the memory map size, matching the values DoWork reports (byte
            // positions, or a proportional value in partial modes) rather than percentages.
            progressBarProgramToRadio.Maximum = YCE12Utility.MemoryMapSize;

            backgroundWorkerProgramToRadio.WorkerReportsProgress = true;
            backgroundWorkerProgramToRadio.WorkerSupportsCancellation = true;
            // The map size is passed as the argument and reported again at the end to fill the
            // bar.
            backgroundWorkerProgramToRadio.RunWorkerAsync(YCE12Utility.MemoryMapSize);

            return;
        }

        /// <summary>
        /// 中止Button Click
        /// </summary>
        private void buttonProgramToRadioCancel_Click(object sender, EventArgs e)
        {
            // Setting the event wakes a worker blocked in wait() at once instead of after the
            // timeout; Close then raises FormClosing, which requests cancellation and closes the
            // serial link.
            _waitEvent.Set();
            DialogResult = DialogResult.Cancel;
            Close();

            return;
        }

        /// <summary>
        /// フォームClosingEvent
        /// </summary>
        private void FormProgramToRadio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only requests cancellation; the worker notices it in wait() or between status
            // retries.
            if (backgroundWorkerProgramToRadio.IsBusy)
            {
                backgroundWorkerProgramToRadio.CancelAsync();
            }
            if (_serialManager != null)
            {
                // Clearing the field is what the worker's catch block tests to tell a close by the
                // user from another failure.
                _serialManager.Close();
                _serialManager = null;
            }
        }

        /// <summary>
        /// バックグラウンド処理
        /// </summary>
        private void backgroundWorkerProgramToRadio_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. A null e.Result at the end means success, a string is the
            // error text shown later, and e.Cancel marks a user cancel.
            BackgroundWorker worker = (BackgroundWorker)sender;
            e.Result = null;
            // The map size passed by programToRadio; used only for the final progress report.
            int memorySize = (int)e.Argument;

            try
            {
                //コマンド送信
                _serialManager.SendSerial(SerialManager.SendCommand.CharCode50h);
                // These preamble sends are not waited on and their return values are not checked,
                // unlike the Sync steps that follow.
                _serialManager.SendSerial(SerialManager.SendCommand.CharCode30h);
                _serialManager.SendSerial(SerialManager.SendCommand.StartCP);

                //回線確保
                SerialStatus status = sendSerial(SerialManager.SendCommand.Sync);
                // Each step below maps Cancel to e.Cancel, Error to a step-specific message and
                // None to Dialog00_12, with _currentCommand naming the failing command in the
                // formatted text; any other status lets the sequence continue.
                if (status == SerialStatus.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (status == SerialStatus.Error)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (status == SerialStatus.None)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }

                //回線確保（再）
                status = sendSerial(SerialManager.SendCommand.Sync);
                if (status == SerialStatus.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (status == SerialStatus.Error)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (status == SerialStatus.None)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }

                //FirmVer確認
                status = sendSerial(SerialManager.SendCommand.FirmVer);
                if (status == SerialStatus.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (status == SerialStatus.Error)
                {
                    // A firmware failure uses its own message, Dialog00_26, instead of the generic
                    // error text.
                    e.Result = String.Format(YCE12Resources.Dialog00_26, _currentCommand);
                    return;
                }
                else if (status == SerialStatus.None)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }

                //先頭位置の書き込み内容確認
                status = sendReadSerial(HEADER_POSITION, 2);
                if (status == SerialStatus.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (status == SerialStatus.Error)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (status == SerialStatus.None)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }

                //後尾位置の書き込み内容確認
                status = sendReadSerial(FOOTER_POSITION, 2);
                if (status == SerialStatus.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (status == SerialStatus.Error)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (status == SerialStatus.None)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }

                //地域設定位置の書き込み内容確認
                status = sendReadSerial(REGION_POSITION, 1);
                if (status == SerialStatus.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (status == SerialStatus.Error)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (status == SerialStatus.None)
                {
                    e.Result = String.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }

                //書き込み確認
                DataManager dataManager = YCE12Utility.GetDataManager();
                int deviceModelCode = (int)dataManager.GetData(DataManager.DataManagerID.HeaderModelCode);

                // The write goes ahead only when the header and footer model codes read from the
                // radio match each other and the model code held in the loaded data.
                if (_headerModelCode != _footerModelCode || _headerModelCode != deviceModelCode)
                {
                    e.Result = YCE12Resources.Dialog01_17;
                    return;
                }

                // 地域確認
                int deviceRegion = (int)dataManager.GetData(DataManager.DataManagerID.Region);
                // A region mismatch is refused outright when either side holds 255; otherwise the
                // user is asked, and answering No cancels the write.
                if (_region != deviceRegion)
                {
                    if (_region == 255)
                    {
                        e.Result = YCE12Resources.Dialog01_17;
                        return;
                    }
                    if (deviceRegion == 255)
                    {
                        e.Result = YCE12Resources.Dialog01_17;
                        return;
                    }

                    // This dialog is shown from the worker thread and blocks it until answered.
                    if (MessageBox.Show(YCE12Resources.Dialog00_30, YCE12Resources.CaptionReadFromRadio, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // seq counts finished areas and only feeds the progress value in partial modes.
                int seq = 0;
                foreach (WriteArea w in writeArea)
                {
                    // Each area is sent in chunks of at most MAX_WRITE_SIZE bytes. For Position
                    // 100 and Size 150, max is 250 and chunks start at 100, 164 and 228, the last
                    // one trimmed to 250 - 228 = 22 bytes.
                    for (int position = w.Position, max = w.Position + w.Size; position < max; position += MAX_WRITE_SIZE)
                    {
                        int progress = position;
                        if (writeMode != YCE12Utility.WriteMode.ALL)
                        {
                            // In partial modes progress is the share of finished areas: with 4
                            // areas and a map size of, say, 32768, every chunk of the third area
                            // (seq 2) reports 2 * 32768 / 4 = 16384.
                            progress = seq * YCE12Utility.MemoryMapSize / writeArea.Count;
                        }
                        worker.ReportProgress(progress);

                        int size = MAX_WRITE_SIZE;
                        if (position + MAX_WRITE_SIZE > max)
                        {
                            size = max - position;
                        }
                        byte[] val = new byte[size];
                        // The chunk is taken from DataManager.BinaryData at the same offset it is
                        // written to on the radio.
                        Array.Copy(dataManager.BinaryData, position, val, 0, size);
                        // リトライループ
                        for (int retry = 0; retry < YCE12Utility.RetryCount; retry++)
                        {
                            // Each attempt first polls the radio with CheckStatus; a failed poll
                            // ends the whole write rather than using another retry.
                            status = sendCheckStatusSerial();
                            if (status == SerialStatus.Cancel)
                            {
                                e.Cancel = true;
                                return;
                            }
                            else if (status == SerialStatus.Error)
                            {
                                e.Result = String.Format(YCE12Resources.Dialog00_04, _currentCommand);
                                return;
                            }
                            else if (status == SerialStatus.None)
                            {
                                e.Result = String.Format(YCE12Resources.Dialog00_12, _currentCommand);
                                return;
                            }

                            // Status and event are reset before the command is sent, so a reply or
                            // stale signal from an earlier step cannot be read as this chunk's
                            // result.
                            _status = SerialStatus.Processing;
                            _waitEvent.Reset();

                            _currentCommand = SerialManager.SendCommand.WriteMemory;
                            // If the send itself fails, no wait happens and _status stays
                            // Processing, so the attempt is retried.
                            if (_serialManager.SendSerial(_currentCommand, position, (byte)size, val))
                            {
                                if (wait() == SerialStatus.Cancel)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }

                            if (_status == SerialStatus.Success)
                            {
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }

                        // After the retries, None and any status other than Success end the write
                        // with the matching message; Success moves on to the next chunk.
                        if (_status == SerialStatus.None)
                        {
                            e.Result = String.Format(YCE12Resources.Dialog00_12, _currentCommand);
                            return;
                        }
                        else if (_status != SerialStatus.Success)
                        {
                            e.Result = String.Format(YCE12Resources.Dialog00_04, _currentCommand);
                            return;
                        }
                    }
                    seq += 1;
                }
                // Reports the full size so the bar reaches its maximum even in partial modes,
                // where the last area reports less.
                worker.ReportProgress(memorySize);
            }
            catch
            {
                if (_serialManager == null)
                {
                    // 中止ボタンで閉じられた時の対応
                    e.Cancel = true;
                    return;
                }

                // Any other exception ends the write with the general failure text Dialog01_22.
                e.Result = YCE12Resources.Dialog01_22;
                return;
            }
        }

        /// <summary>
        /// Blocks for up to YCE12Utility.Timeout. The return value says only whether cancellation
        /// was requested; Success here means the wait ended, and callers read _status to learn
        /// whether a reply arrived.
        /// </summary>
        private SerialStatus wait()
        {
            _waitEvent.WaitOne(YCE12Utility.Timeout, false);

            if (backgroundWorkerProgramToRadio.CancellationPending)
            {
                return SerialStatus.Cancel;
            }
            return SerialStatus.Success;
        }

        /// <summary>
        /// シリアル送信
        /// </summary>
        /// <param name="serialCommand">送信コマンド</param>
        /// <returns></returns>
        private SerialStatus sendSerial(SerialManager.SendCommand serialCommand)
        {
            SerialStatus result;

            // _status is set to Processing once before the loop, so an attempt that gets no reply
            // leaves the status from the earlier attempt in place.
            _status = SerialStatus.Processing;
            _currentCommand = serialCommand;

            // Retries up to RetryCount times; a send that returns false skips the wait and still
            // counts as an attempt.
            for (int retry = 0; retry < YCE12Utility.RetryCount; retry++)
            {
                _waitEvent.Reset();
                if (_serialManager.SendSerial(serialCommand))
                {
                    if (wait() == SerialStatus.Cancel)
                    {
                        return SerialStatus.Cancel;
                    }
                }

                if (_status == SerialStatus.Success)
                {
                    return SerialStatus.Success;
                }
            }

            // When no attempt succeeds, the last status is returned as is for the caller to map.
            result = _status;

            return result;
        }

        private SerialStatus sendCheckStatusSerial()
        {
            // Waits RetryInterval before the first poll, then doubles the pause after each
            // unsuccessful attempt: with an interval of 50 ms the pauses are 50, 100, 200, 400 ms
            // and so on.
            int interval = YCE12Utility.RetryInterval;
            Thread.Sleep(interval);

            _status = SerialStatus.Processing;
            _currentCommand = SerialManager.SendCommand.CheckStatus;

            for (int retry = 0; retry < YCE12Utility.RetryCount; retry++)
            {
                _waitEvent.Reset();
                if (_serialManager.SendSerial(_currentCommand))
                {
                    if (wait() == SerialStatus.Cancel)
                    {
                        return SerialStatus.Cancel;
                    }
                }
                // RepOK acknowledges every reply that left a status other than None, whether it
                // succeeded or not.
                if (_status != SerialStatus.None)
                {
                    _serialManager.SendSerial(SerialManager.SendCommand.RepOK);
                }

                if (_status == SerialStatus.Success)
                {
                    return SerialStatus.Success;
                }
                {
                    interval = interval * 2;
                    Thread.Sleep(interval);
                }
                // 中止確認
                if (backgroundWorkerProgramToRadio.CancellationPending)
                {
                    return SerialStatus.Cancel;
                }
            }

            // Returns the status of the last poll when all retries fail.
            return _status;
        }

        /// <summary>
        /// Each read attempt runs a full CheckStatus poll first, with its own retries and back-off,
        /// and returns at once if that poll does not succeed. The value read arrives through
        /// _serialManager_ReadReceived, which marks the step Success.
        /// </summary>
        private SerialStatus sendReadSerial(int position, byte size)
        {
            for (int retry = 0; retry < YCE12Utility.RetryCount; retry++)
            {
                SerialStatus result = sendCheckStatusSerial();
                if (result != SerialStatus.Success)
                {
                    return result;
                }
                _status = SerialStatus.Processing;

                _waitEvent.Reset();

                _currentCommand = SerialManager.SendCommand.ReadMemory;

                if (_serialManager.SendSerial(_currentCommand, position, size))
                {
                    if (wait() == SerialStatus.Cancel)
                    {
                        return SerialStatus.Cancel;
                    }
                }
                if (_status != SerialStatus.None)
                {
                    // The read reply is acknowledged with RepOK in the same way as a status reply.
                    _serialManager.SendSerial(SerialManager.SendCommand.RepOK);
                }

                if (_status == SerialStatus.Success)
                {
                    return SerialStatus.Success;
                }
            }

            return _status;
        }

        /// <summary>
        /// バックグラウンド進行状況
        /// </summary>
        private void backgroundWorkerProgramToRadio_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            // Only moves the bar forward, never back.
            if (progressBarProgramToRadio.Value < e.ProgressPercentage)
            {
                progressBarProgramToRadio.Value = e.ProgressPercentage;
            }
            return;
        }

        /// <summary>
        /// バックグラウンド完了
        /// </summary>
        private void backgroundWorkerProgramToRadio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //ボタン制御
            buttonProgramToRadioCancel.Enabled = false;
            // Becomes true only on a normal finish and is what the AfterWrite callback receives.
            bool result = false;

            string caption = YCE12Resources.CaptionProgramToRadio;
            // Only the MMSI, ATIS CODE and log modes get their own caption; all other modes keep
            // CaptionProgramToRadio.
            switch (writeMode)
            {
                // mmsi クリア
                case YCE12Utility.WriteMode.MMSIClear:
                    caption = YCE12Resources.CaptionMMSIClear;
                    break;
                case YCE12Utility.WriteMode.MMSIRegister:
                    caption = YCE12Resources.CaptionRegisterMMSI;
                    break;
                // ATIS CODE クリア
                case YCE12Utility.WriteMode.ATISCodeClear:
                    caption = YCE12Resources.CaptionATISCodeClear;
                    break;
                // ATIS CODE 登録
                case YCE12Utility.WriteMode.ATISCodeRegister:
                    caption = YCE12Resources.CaptionRegisterATISCode;
                    break;
                // 送信済みDSC履歴
                case YCE12Utility.WriteMode.TransmittedLogs:
                    caption = YCE12Resources.CaptionTransmittedLogs;
                    break;
                // 受信DSC遭難 履歴
                case YCE12Utility.WriteMode.RXDistressLogs:
                    caption = YCE12Resources.CaptionRXDistressLogs;
                    break;
                // 受信DSC他呼 履歴
                case YCE12Utility.WriteMode.RXOtherCallLogs:
                    caption = YCE12Resources.CaptionRXOtherCallLogs;
                    break;
            }

            //処理判定
            if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
                //判定なし
            }
            else if (e.Result != null)
            {
                //エラー
                DialogResult = DialogResult.Abort;
                String message = (string)e.Result;

                // MMSI登録、ATIS CODE登録時の以下メッセージボックスを削除する
                if ((writeMode != YCE12Utility.WriteMode.MMSIRegister) && (writeMode != YCE12Utility.WriteMode.ATISCodeRegister))
                {
                    // In the registration modes no box appears; the outcome still reaches the
                    // caller through DialogResult and the AfterWrite callback.
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.Error != null)
            {
                //エラー
                DialogResult = DialogResult.Abort;

                // MMSI登録、ATIS CODE登録時のメッセージボックスを削除する
                if ((writeMode != YCE12Utility.WriteMode.MMSIRegister) && (writeMode != YCE12Utility.WriteMode.ATISCodeRegister))
                {
                    MessageBox.Show(YCE12Resources.Dialog01_22, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                //正常処理
                result = true;
                DialogResult = DialogResult.OK;
                if (_bCompMessage)
                {
                    String message = YCE12Resources.Dialog00_01;
                    //Reset
                    if (_bStartEnabled == false && writeMode == YCE12Utility.WriteMode.ALL)
                    {
                        // An unattended full write is titled as a reset.
                        caption = YCE12Resources.CaptionReset;
                    }

                    // MMSI登録、ATIS CODE登録時の以下メッセージボックスを削除する
                    if ((writeMode != YCE12Utility.WriteMode.MMSIRegister) && (writeMode != YCE12Utility.WriteMode.ATISCodeRegister))
                    {
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
            // Close raises FormClosing, which may already have closed and cleared _serialManager,
            // hence the null check below.
            Close();

            if (_serialManager != null)
            {
                _serialManager.Close();
                _serialManager = null;
            }

            // The callback gets Dialog01_22 unless the run ended with an error string, so a cancel
            // and a normal finish both pass that text, and result tells them apart.
            if(this._afterMethod != null)
            {
                String message = YCE12Resources.Dialog01_22;
                // e.Cancelled is tested first because reading RunWorkerCompletedEventArgs.Result
                // on a cancelled run throws.
                if(!e.Cancelled && e.Result != null)
                {
                    message = (string)e.Result;
                }
                _afterMethod(result, message);
            }

            // Cleared last, after the dialog and serial link are closed and the callback has run.
            YCE12Utility.GetDataManager().WrittingRadio = false;
            return;
        }

        /// <summary>
        /// フォーム読み込み完了
        /// </summary>
        private void FormProgramToRadio_Load(object sender, EventArgs e)
        {
            // In unattended mode the write starts as soon as the form loads, with no Start click.
            if (!_bStartEnabled)
            {
                programToRadio();
                return;
            }
        }
        #endregion

        #region 固有処理

        /// <summary>
        /// 閉じるボタン無効化
        /// </summary>
        protected override CreateParams CreateParams
        {
            [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams cp = base.CreateParams;
                if (!_bStartEnabled)
                {
                    // 0x200 is the Win32 CS_NOCLOSE class style, which disables the window's close
                    // item while the dialog runs unattended.
                    cp.ClassStyle |= 0x200;
                }
                return cp;
            }
        }
        #endregion
    }
}
