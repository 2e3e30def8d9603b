/*
 * Runs a modal progress dialog that downloads logger records over a SerialManager and writes them
 * to OutputFilePath as KML or NMEA. The caller calls Init to open the port, sets OutputFilePath,
 * and calls ShowDialog; Load then starts a BackgroundWorker whose DoWork sends setup commands, two
 * Syncs, a status check, a baud change, StatusLog and ReadLog, and finally writes the file. The
 * worker and the two SerialManager event handlers share _currentCommand, _Status and _waitEvent.
 * Each send resets the event, a handler stores the reply outcome in _Status and signals the event,
 * and wait() blocks until that signal or a timeout. RunWorkerCompleted turns the outcome into a
 * DialogResult and a message box and closes the form, after which the caller runs End and Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace TALDATIA
{
    /// <summary>ロガーデータ転送進捗ダイアログ
    /// </summary>
    public class FormLoggerDataTransfer : Form
    {
        /// <summary>転送終了待ち合わせイベント
        /// </summary>
        ManualResetEvent _waitEvent = new ManualResetEvent(false);

        /// <summary>プログレスバー最大値
        /// </summary>
        const int PROGRESS_MAX = 100;

        /// <summary>シリアル通信マネージャ
        /// </summary>
        private SerialManager _serialManager;

        /// <summary>送信コマンド
        /// </summary>
        private SerialManager.SendCommand _currentCommand;

        /// <summary>ログマネージャ
        /// </summary>
        LogManager _logMng = new LogManager();

        /// <summary>ステータスコード
        /// </summary>
        private SerialStatus _Status;

        /// <summary>コンテナ
        /// </summary>
        private IContainer components;

        /// <summary>PC画像
        /// </summary>
        private PictureBox pictureBoxLoggerPC;

        /// <summary>無線機画像
        /// </summary>
        private PictureBox pictureBoxLoggerRadio;

        /// <summary>進捗バー
        /// </summary>
        private ProgressBar progressBarLoggerDataTransfer;

        /// <summary>転送処理ワーカー
        /// </summary>
        private BackgroundWorker backgroundWorkerLoggerDataTransfer;

        /// <summary>出力ファイルパス
        /// </summary>
        internal string OutputFilePath
        {
            // The caller sets this before ShowDialog, and DoWork reads only its extension to
            // choose between KML and NMEA output.
            get;
            set;
        }

        /// <summary>コンストラクタ
        /// </summary>
        public FormLoggerDataTransfer()
        {
            InitializeComponent();

            this.Text = YCE12Resources.CaptionLoggerDataDownload;

            // Each picture box gets its own copy of the resource image, made transparent with
            // MakeTransparent's default colour, before it is displayed.
            Bitmap bmpRadio = new Bitmap(YCE12Resources.Radio);
            bmpRadio.MakeTransparent();
            this.pictureBoxLoggerRadio.Image = bmpRadio;

            Bitmap bmpPc = new Bitmap(YCE12Resources.PC);
            bmpPc.MakeTransparent();
            this.pictureBoxLoggerPC.Image = bmpPc;
            
        }

        /// <summary>初期化
        /// </summary>
        internal bool Init()
        {
            // Both handlers are attached before Start, so any reply that arrives once the port is
            // open reaches them. A false result means the port did not open, and the caller then
            // still calls End.
            _serialManager = new SerialManager();
            _serialManager.DataReceived += _serialManager_DataReceived;
            _serialManager.LoggerReceived += _serialManager_LoggerReceived;
            return _serialManager.Start();
        }

        /// <summary>終了処理
        /// </summary>
        internal void End()
        {
            // Clearing the reference makes a second call do nothing. The catch in DoWork also uses
            // a null manager to report a cancel instead of a communication error.
            if (_serialManager != null)
            {
                _serialManager.Close();
                _serialManager = null;
            }
        }

        /// <summary>ロガーデータ受信
        /// </summary>
        /// <param name="data">受信データ</param>
        void _serialManager_LoggerReceived(byte[] data)
        {
            // Incoming logger data is routed by the command that was last sent: StatusLog data
            // feeds AddStatus and ReadLog data feeds Add. Data that arrives under any other
            // command leaves retStatus null, and nothing is signalled.
            LogManager.LogResult? retStatus = null;
            if (_currentCommand == SerialManager.SendCommand.StatusLog)
            {
                retStatus = _logMng.AddStatus(data);
            }
            else if (_currentCommand == SerialManager.SendCommand.ReadLog)
            {
                retStatus = _logMng.Add(data);
            }

            // End marks the whole transfer as finished. Retry is reported as Error, and any other
            // result means more chunks are expected, so the worker's loops go on waiting while
            // _Status is Reading.
            if (retStatus == LogManager.LogResult.End)
            {
                _Status = SerialStatus.Success;
                _waitEvent.Set();
            }
            else if (retStatus == LogManager.LogResult.Retry)
            {
                _Status = SerialStatus.Error;
                _waitEvent.Set();
            }
            else if (retStatus != null)
            {
                _Status = SerialStatus.Reading;
                _waitEvent.Set();
            }
        }

        /// <summary>データ受信
        /// </summary>
        /// <param name="result">ReceiveResult</param>
        void _serialManager_DataReceived(SerialManager.ReceiveResult result)
        {
            // Commands with no SerialResultTable entry are ignored here, which leaves logger data
            // to LoggerReceived.
            if (YCE12Utility.SerialResultTable.ContainsKey(_currentCommand))
            {
                bool? check = YCE12Utility.SerialResultTable[_currentCommand].Check(result);
                // A null check means the reply is not complete yet, so the event stays unsignalled
                // and wait() keeps blocking until more data or the timeout.
                if (check == null)
                {
                    return;
                }

                // 正常終了
                if (check == true)
                {
                    _Status = SerialStatus.Success;
                }
                // エラー終了
                else
                {
                    _Status = SerialStatus.Error;
                }
                _waitEvent.Set();
            }
        }

        /// <summary>ロガーデータ転送進捗ダイアログクローズ時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void FormLoggerDataTransfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close while the worker runs only requests cancellation. DoWork notices it at its
            // next wait() or retry check.
            if (this.backgroundWorkerLoggerDataTransfer.IsBusy)
            {
                this.backgroundWorkerLoggerDataTransfer.CancelAsync();
            }
        }


        /// <summary>ロガーデータ転送進捗ダイアログ表示後
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void FormLoggerDataTransfer_Load(object sender, EventArgs e)
        {
            this.progressBarLoggerDataTransfer.Minimum = 0;
            this.progressBarLoggerDataTransfer.Maximum = PROGRESS_MAX;
            this.backgroundWorkerLoggerDataTransfer.WorkerReportsProgress = true;
            this.backgroundWorkerLoggerDataTransfer.WorkerSupportsCancellation = true;
            // PROGRESS_MAX is passed as the worker argument, and DoWork reports that same value at
            // the end so the bar reaches full.
            this.backgroundWorkerLoggerDataTransfer.RunWorkerAsync(PROGRESS_MAX);
        }


        /// <summary>ロガーデータ転送進捗ダイアログ作成処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DoWorkEventArgs</param>
        private void backgroundWorkerLoggerDataTransfer_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;

            e.Result = null;

            // This is the progress value reported once the file has been written.
            int progressMax = (int)e.Argument;
            try
            {
                // These three sends go out without checking their results or waiting for a reply.
                _serialManager.SendSerial(SerialManager.SendCommand.CharCode50h);
                _serialManager.SendSerial(SerialManager.SendCommand.CharCode30h);
                _serialManager.SendSerial(SerialManager.SendCommand.StartCP);
                // 同期通信を行なう
                SerialStatus status = sendSerial(SerialManager.SendCommand.Sync);
                // Every stage maps its outcome the same way: Cancel sets e.Cancel, while Error and
                // Timeout put a message naming _currentCommand into e.Result, which
                // RunWorkerCompleted shows.
                if (status == SerialStatus.Cancel)
                {
                    // キャンセル
                    e.Cancel = true;
                    return;
                }
                else if (status == SerialStatus.Error)
                {
                    e.Result = string.Format(YCE12Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (status == SerialStatus.Timeout)
                {
                    e.Result = string.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }

                // 再度同期通信を行なう
                status = sendSerial(SerialManager.SendCommand.Sync);
                if (status == SerialStatus.Cancel)
                {
                    // キャンセル
                    e.Cancel = true;
                    return;
                }
                else if (status == SerialStatus.Error)
                {
                    e.Result = string.Format(YCE12Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (status == SerialStatus.Timeout)
                {
                    e.Result = string.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }

                // 状態確認を行なう
                status = sendCheckStatusSerial();
                // sendCheckStatusSerial waits longer after each failed attempt before retrying, so
                // this stage can take far longer than the Sync stages.
                if (status == SerialStatus.Cancel)
                {
                    // キャンセル
                    e.Cancel = true;
                    return;
                }
                else if (status == SerialStatus.Error)
                {
                    e.Result = string.Format(YCE12Resources.Dialog00_04, _currentCommand);
                    return;
                }
                else if (status == SerialStatus.Timeout)
                {
                    e.Result = string.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }

                // The result of the baud-rate command is not checked, and a fixed 3000 ms pause
                // follows before the next command is sent.
                _serialManager.SendSerial(SerialManager.SendCommand.ChangeBaudRate);
                Thread.Sleep(3000);

                // ロガーステータスデータ送信を行なう
                int count = 0;
                // Each attempt sends StatusLog once and then keeps waiting for as long as the
                // handler reports Reading. It stops early on Success, and otherwise up to
                // RetryCount attempts are made.
                do
                {
                    status = sendSerialForGPS(SerialManager.SendCommand.StatusLog);
                    if (status == SerialStatus.Cancel)
                    {
                        // キャンセル
                        e.Cancel = true;
                        return;
                    }

                    // Each chunk sets _Status to Reading. Resetting it to Processing before the
                    // wait lets wait() turn a silent gap into Timeout, which ends this inner loop.
                    while (_Status == SerialStatus.Reading)
                    {
                        _Status = SerialStatus.Processing;
                        // イベントを初期化
                        _waitEvent.Reset();

                        // 受信待ちを行なう
                        if (wait() == SerialStatus.Cancel)
                        {
                            // キャンセル
                            e.Cancel = true;
                            return;
                        }
                    }

                    if (_Status == SerialStatus.Success)
                    {
                        break;
                    }
                    count++;
                }
                while (count < YCE12Utility.RetryCount);

                // After the attempts, only Timeout stops here with a message; any other outcome
                // goes on to the record count check.
                if (_Status == SerialStatus.Timeout)
                {
                    e.Result = string.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }
                // A status reply that reports no records ends the transfer with a message instead
                // of requesting ReadLog.
                if (_logMng.MaxRecordCount < 1)
                {
                    e.Result = YCE12Resources.Dialog00_15;
                    return;
                }                
                // ロガーデータ送信を行なう
                status = sendSerialForGPS(SerialManager.SendCommand.ReadLog);
                // sendSerialForGPS returns the result of its first wait(), so the first ReadLog
                // chunk may already have been stored in _Status before this loop runs.
                if (status == SerialStatus.Cancel)
                {
                    // キャンセル
                    e.Cancel = true;
                    return;
                }

                // Here count holds consecutive timeouts. Each received chunk resets it, so a long
                // download is not ended by a few separate gaps.
                count = 0;
                while (_Status != SerialStatus.Success)
                {
                    // The bar is updated once per pass with the fraction LogManager reports,
                    // before the next chunk is awaited.
                    worker.ReportProgress(_logMng.GetProgress());

                    // イベントを初期化
                    _waitEvent.Reset();
                    // The last reply can arrive between the loop test and the reset above, so the
                    // status is left as the handler set it and looked at again before waiting.
                    if (_Status == SerialStatus.Success)
                    {
                        break;
                    }

                    // 受信待ちを行なう
                    if (wait() == SerialStatus.Cancel)
                    {
                        // キャンセル
                        e.Cancel = true;
                        return;
                    }

                    // Example with RetryCount 3: timeouts raise count to 1, 2 and 3, and the
                    // fourth timeout in a row sees count == 3 and breaks. A Timeout status stays
                    // in place on the next pass, because wait() changes only Processing or
                    // Reading.
                    if (_Status == SerialStatus.Timeout)
                    {
                        if (count == YCE12Utility.RetryCount)
                        {
                            // エラー回数分終了
                            break;
                        }
                        count++;
                        continue;
                    }
                    // Any status other than Timeout, including Error from a Retry result, resets
                    // the count, and the loop waits again until Success.
                    count = 0;
                }
                if (_Status == SerialStatus.Timeout)
                {
                    e.Result = string.Format(YCE12Resources.Dialog00_12, _currentCommand);
                    return;
                }
                // The extension comparison ignores case, so .KML and .kml both choose KML, and
                // every other path is written as NMEA.
                if (string.Compare(Path.GetExtension(this.OutputFilePath), ".kml", true) == 0)
                {
                    // FILEを作成
                    LogManager.CreateResult createResult = _logMng.CreateKML(this.OutputFilePath);
                    if (createResult == LogManager.CreateResult.Error)
                    {
                        e.Result = YCE12Resources.Dialog02_06;
                        return;
                    }
                    else if (createResult == LogManager.CreateResult.ParseError)
                    {
                        e.Result = YCE12Resources.Dialog02_04;
                        return;
                    }
                }
                else
                {
                    // FILEを作成
                    LogManager.CreateResult createResult = _logMng.CreateNMEA(this.OutputFilePath);
                    if (createResult == LogManager.CreateResult.Error)
                    {
                        e.Result = YCE12Resources.Dialog02_07;
                        return;
                    }
                    if (createResult == LogManager.CreateResult.ParseError)
                    {
                        e.Result = YCE12Resources.Dialog02_04;
                        return;
                    }
                }
                // A run that reaches here leaves e.Result null, which RunWorkerCompleted treats as
                // success.
                worker.ReportProgress(progressMax);
            }
            catch
            {
                // An exception after End has cleared the manager is treated as a cancel; any other
                // exception shows the communication error message.
                if (_serialManager == null)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Result = YCE12Resources.Dialog01_21;
                }
            }
        }

        /// <summary>受信待ち処理
        /// </summary>
        /// <returns>SerialStatus</returns>
        private SerialStatus wait()
        {
            // シリアル受信待ち
            if (!_waitEvent.WaitOne(YCE12Utility.Timeout, false)
                && (_Status == SerialStatus.Processing || _Status == SerialStatus.Reading))
            {
                // Only a status that is still pending becomes Timeout. If a handler has already
                // stored Success or Error, that value is kept.
                _Status = SerialStatus.Timeout;
            }
            // A wait that ends with no reply, before the first chunk or after one, sets _Status to
            // Timeout, and cancellation is checked only after the wait has ended.
            if (backgroundWorkerLoggerDataTransfer.CancellationPending)
            {
                return SerialStatus.Cancel;
            }
            // Success here only means the run was not cancelled. Callers read _Status for the
            // actual outcome.
            return SerialStatus.Success;
        }
        /// <summary>データ送信処理
        /// </summary>
        /// <param name="serialCommand">Command</param>
        /// <returns>SerialStatus</returns>
        private SerialStatus sendSerial(SerialManager.SendCommand serialCommand)
        {
            // A failed send or a reply that is not Success is retried up to RetryCount times. The
            // last _Status is returned: Timeout after a wait with no reply, and still Processing
            // only when no send went out.
            int count = 0;
            // _currentCommand is set before sending so that DataReceived checks the reply against
            // this command's SerialResultTable entry, and error messages in DoWork name it.
            _Status = SerialStatus.Processing;

            _currentCommand = serialCommand;
            do
            {
                // シリアル通信イベントを初期化
                _waitEvent.Reset();

                // When SendSerial returns false, no wait takes place, and the attempt counts as a
                // failed retry with _Status unchanged.
                if (_serialManager.SendSerial(serialCommand))
                {
                    // 受信待ち
                    if (wait() == SerialStatus.Cancel)
                    {
                        return SerialStatus.Cancel;
                    }
                }

                if (_Status == SerialStatus.Success)
                {
                    // 成功
                    return SerialStatus.Success;
                }

                count++;
            }
            while (count < YCE12Utility.RetryCount);
            return _Status;
        }

        /// <summary>状態確認処理
        /// </summary>
        /// <returns>SerialStatus</returns>
        private SerialStatus sendCheckStatusSerial()
        {
            // The interval doubles before each sleep. For example, a RetryInterval of 100 gives
            // sleeps of 200, 400, 800 and so on.
            int waitTime = YCE12Utility.RetryInterval;

            int count = 0;
            _Status = SerialStatus.Processing;

            _currentCommand = SerialManager.SendCommand.CheckStatus;
            do
            {
                // シリアル通信イベントを初期化
                _waitEvent.Reset();

                if (_serialManager.SendSerial(_currentCommand))
                {
                    // 受信待ち
                    if (wait() == SerialStatus.Cancel)
                    {
                        return SerialStatus.Cancel;
                    }
                }

                // Any reply, whether Success or Error, is acknowledged with RepOK. Nothing is
                // acknowledged when no send went out or the wait timed out.
                if (_Status != SerialStatus.Processing && _Status != SerialStatus.Timeout)
                {
                    _serialManager.SendSerial(SerialManager.SendCommand.RepOK);
                }

                if (_Status == SerialStatus.Success)
                {
                    // 成功
                    return SerialStatus.Success;
                }

                waitTime *= 2;
                Thread.Sleep(waitTime);

                count++;
                // Cancellation is checked again after the sleep, so a close request during the
                // back-off is acted on before the next send.
                if (backgroundWorkerLoggerDataTransfer.CancellationPending)
                {
                    return SerialStatus.Cancel;
                }
            }
            while (count < YCE12Utility.RetryCount);
            return _Status;
        }

        /// <summary>送信処理
        /// </summary>
        /// <param name="serialCommand">Command</param>
        /// <returns>SerialStatus</returns>
        private SerialStatus sendSerialForGPS(SerialManager.SendCommand serialCommand)
        {
            int count = 0;
            _Status = SerialStatus.Processing;

            _currentCommand = serialCommand;
            do
            {
                // シリアル通信イベントを初期化
                _waitEvent.Reset();

                // The first send that succeeds ends the method with wait()'s result, and there is
                // no retry after a timeout. If every send fails, Processing is returned.
                if (_serialManager.SendSerial(serialCommand))
                {
                    return wait();
                }

                count++;
            }
            while (count < YCE12Utility.RetryCount);
            return _Status;
        }

        /// <summary>ロガーデータ転送進捗更新時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">ProgressChangedEventArgs</param>
        private void backgroundWorkerLoggerDataTransfer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Values above the bar's Maximum are skipped instead of assigned. For example, a
            // report of 120 leaves the bar where it was.
            if (this.progressBarLoggerDataTransfer.Maximum >= e.ProgressPercentage)
            {
                this.progressBarLoggerDataTransfer.Value = e.ProgressPercentage;
            }
        }

        /// <summary>ロガーデータ転送進捗ダイアログ終了時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RunWorkerCompletedEventArgs</param>
        private void backgroundWorkerLoggerDataTransfer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled is tested first because reading Result from a cancelled run throws.
            if (e.Cancelled)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else if (e.Result != null)
            {
                this.DialogResult = DialogResult.Abort;
                MessageBox.Show(
                     (string)e.Result
                     , YCE12Resources.CaptionLoggerDataDownload
                     , MessageBoxButtons.OK
                     , MessageBoxIcon.Hand
                     );
            }
            else if (e.Error != null)
            {
                this.DialogResult = DialogResult.Abort;
                MessageBox.Show(
                     YCE12Resources.Dialog02_04
                     , YCE12Resources.CaptionLoggerDataDownload
                     , MessageBoxButtons.OK
                     , MessageBoxIcon.Hand
                     );
            }
            else
            {
                // Only this branch yields OK, which is the single case in which the caller records
                // the save folder.
                this.DialogResult = DialogResult.OK;

                MessageBox.Show(
                     YCE12Resources.Dialog00_01
                     , YCE12Resources.CaptionLoggerDataDownload
                     , MessageBoxButtons.OK
                     , MessageBoxIcon.Asterisk
                     );
            }
            this.Close();
        }

        /// <summary>ウインドウ作成前処理
        /// </summary>
        protected override CreateParams CreateParams
        {
            // 閉じるボタン「X」を無効にする
            [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing the bit keeps every class style the base form sets and adds the one that
                // removes the close button.
                cp.ClassStyle |= 0x200;
                return cp;
            }
        }

        /// <summary>画面廃棄
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoggerDataTransfer));
            this.pictureBoxLoggerPC = new System.Windows.Forms.PictureBox();
            this.pictureBoxLoggerRadio = new System.Windows.Forms.PictureBox();
            this.progressBarLoggerDataTransfer = new System.Windows.Forms.ProgressBar();
            this.backgroundWorkerLoggerDataTransfer = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoggerPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoggerRadio)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxLoggerPC
            // 
            this.pictureBoxLoggerPC.Location = new System.Drawing.Point(241, 67);
            this.pictureBoxLoggerPC.Name = "pictureBoxLoggerPC";
            this.pictureBoxLoggerPC.Size = new System.Drawing.Size(129, 136);
            this.pictureBoxLoggerPC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLoggerPC.TabIndex = 10;
            this.pictureBoxLoggerPC.TabStop = false;
            // 
            // pictureBoxLoggerRadio
            // 
            this.pictureBoxLoggerRadio.Location = new System.Drawing.Point(24, 67);
            this.pictureBoxLoggerRadio.Name = "pictureBoxLoggerRadio";
            this.pictureBoxLoggerRadio.Size = new System.Drawing.Size(105, 125);
            this.pictureBoxLoggerRadio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLoggerRadio.TabIndex = 9;
            this.pictureBoxLoggerRadio.TabStop = false;
            // 
            // progressBarLoggerDataTransfer
            // 
            this.progressBarLoggerDataTransfer.Location = new System.Drawing.Point(140, 113);
            this.progressBarLoggerDataTransfer.Name = "progressBarLoggerDataTransfer";
            this.progressBarLoggerDataTransfer.Size = new System.Drawing.Size(100, 23);
            this.progressBarLoggerDataTransfer.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarLoggerDataTransfer.TabIndex = 0;
            // 
            // backgroundWorkerLoggerDataTransfer
            // 
            this.backgroundWorkerLoggerDataTransfer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoggerDataTransfer_DoWork);
            this.backgroundWorkerLoggerDataTransfer.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerLoggerDataTransfer_ProgressChanged);
            this.backgroundWorkerLoggerDataTransfer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoggerDataTransfer_RunWorkerCompleted);
            // 
            // FormLoggerDataTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 271);
            this.Controls.Add(this.pictureBoxLoggerPC);
            this.Controls.Add(this.pictureBoxLoggerRadio);
            this.Controls.Add(this.progressBarLoggerDataTransfer);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLoggerDataTransfer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLoggerDataTransfer_FormClosing);
            this.Load += new System.EventHandler(this.FormLoggerDataTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoggerPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoggerRadio)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
