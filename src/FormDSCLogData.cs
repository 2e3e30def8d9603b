/*
 * Provides a panel for erasing sections of the DSC log in the radio's memory image and for
 * exporting the log as text. An erase asks for confirmation first. If a COM port is stored in the
 * registry, it then reads that log section from the radio and installs the result as the global
 * DataManager. It resets the section's bytes from the model's ini image, validates the result and
 * writes it back to the radio. Without a COM port only the local image is changed. The shared
 * DataManager held by YCE12Utility and the parent MainFrame's views are updated in step, so the
 * order of these calls matters.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;

namespace TALDATIA
{
    /// <summary>
    /// DSCアクセスフォームのクラスです。
    /// </summary>
    public class FormDSCLogData : Form, IFormBase
    {
        #region 初期化

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public FormDSCLogData()
        {
            // Builds the controls and attaches the Click and Enter handlers, so no button does
            // anything before this runs.
            InitializeComponent();
        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// フォームを切り替えるときに、入力チェックをします。
        /// 問題があればfalseを返し、エラーメッセージをerrMessageに設定します。
        /// 問題がなければtrueを返します。
        /// </summary>
        /// <param name="errMessage">エラーメッセージ</param>
        /// <returns>問題がなければtrue</returns>
        public bool CheckData(out String errMessage)
        {
            // This panel has no input fields, so switching away from it is never blocked.
            errMessage = null;
            return true;
        }

        #endregion

        #region フォーム表示時処理
        public void ActivateForm()
        {
            Focus();
        }
        #endregion

        private void buttonDSCLogDataDSCTransmittedLogErase_Enter(object sender, EventArgs e)
        {
            // Each button's Enter handler puts its own hint in the status bar, whether focus
            // arrives by Tab or by mouse.
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status70);
        }

        private void buttonDSCLogDataRXDistressLogErase_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status71);
        }

        private void buttonDSCLogDataRXOtherCallLogErase_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status72);
        }

        private void buttonDSCLogDataALLLogErase_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status73);
        }

        private void buttonDSCLogTransfer_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status74);
        }

        private void buttonDSCLogTransfer_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text files|*.txt|All files|*.*";

            // The folder last used for an export is kept in the registry. When none is stored, or
            // it is empty, the dialog starts in the folder of the running executable.
            String defaultDir = (string)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.SavePathDSCLogData);
            if (String.IsNullOrEmpty(defaultDir))
            {
                defaultDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }
            dialog.InitialDirectory = defaultDir;

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // OpenFile creates or overwrites the chosen file, and the text is written as
                // UTF-16 (Encoding.Unicode).
                Stream stream = dialog.OpenFile();

                StreamWriter outputStream = new StreamWriter(stream, System.Text.Encoding.Unicode);
                outputStream.Write(PrintFormat.GetDSCLogDataString());
                // Closing the writer flushes its buffered text to the file.
                outputStream.Close();
                stream.Close();
                stream.Dispose();

                // Only the folder is remembered, and only after the user confirmed the dialog, so
                // a cancel keeps the previous start folder.
                String savePath = Path.GetDirectoryName(dialog.FileName);
                YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.SavePathDSCLogData, savePath);
            }
        }

        private void buttonDSCLogDataDSCTransmittedLogErase_Click(object sender, EventArgs e)
        {
            // Every erase button follows the same pattern: a Yes/No warning, then reset with the
            // mode for its log section. Any answer other than Yes changes nothing.
            if (MessageBox.Show(YCE12Resources.Dialog02_19, YCE12Resources.Menu02, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                reset(YCE12Utility.RESET_MODE.TRANSMITTED_LOGS);
            }
        }

        private void buttonDSCLogDataRXDistressLogErase_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(YCE12Resources.Dialog02_20, YCE12Resources.Menu02, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                reset(YCE12Utility.RESET_MODE.RX_DISTRESS_LOGS);
            }
        }

        private void buttonDSCLogDataRXOtherCallLogErase_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(YCE12Resources.Dialog02_21, YCE12Resources.Menu02, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                reset(YCE12Utility.RESET_MODE.RX_OTHERCALL_LOGS);
            }
        }

        private void buttonDSCLogDataALLLogErase_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(YCE12Resources.Dialog02_22, YCE12Resources.Menu02, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                reset(YCE12Utility.RESET_MODE.ALL_DSC_LOGS);
            }
        }

        private void reset(YCE12Utility.RESET_MODE mode)
        {
            // Starts as OK so the offline path passes the result check further down. The radio
            // path overwrites it with No before trying the read.
            DialogResult result = DialogResult.OK;
            bool radioData = true;
            String comPort = (String)YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.COMPort);
            // Without a COM port the user may still continue. The erase then only edits the local
            // image, and both the radio read and the radio write are skipped.
            if (String.IsNullOrEmpty(comPort))
            {
                if (MessageBox.Show(YCE12Resources.Dialog02_23, YCE12Resources.CaptionReset, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return;
                }
                radioData = false;
            }

            if (radioData)
            {
                // From here on any failure, whether Init returns false or the dialog is cancelled,
                // leaves result at No. The method then returns before resetDataManager touches the
                // data.
                result = DialogResult.No;
                // The reset mode picks which log section is read; an unmatched mode reads all DSC
                // logs.
                YCE12Utility.ReadMode readMode = YCE12Utility.ReadMode.AllDscLogs;
                switch (mode)
                {
                    case YCE12Utility.RESET_MODE.TRANSMITTED_LOGS:
                        readMode = YCE12Utility.ReadMode.TransmittedLogs;
                        break;
                    case YCE12Utility.RESET_MODE.RX_DISTRESS_LOGS:
                        readMode = YCE12Utility.ReadMode.RxDistressLogs;
                        break;
                    case YCE12Utility.RESET_MODE.RX_OTHERCALL_LOGS:
                        readMode = YCE12Utility.ReadMode.RxOtherCallLogs;
                        break;
                    case YCE12Utility.RESET_MODE.ALL_DSC_LOGS:
                        readMode = YCE12Utility.ReadMode.AllDscLogs;
                        break;
                    default:
                        readMode = YCE12Utility.ReadMode.AllDscLogs;
                        break;
                }
                FormReadFromRadio frfr = new FormReadFromRadio(readMode, YCE12Utility.GetDataManager());
                if (frfr.Init(false))
                {
                    result = frfr.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        DataManager currentDataManager = YCE12Utility.GetDataManager();
                        DataManager newDataManager = frfr.GetDataManager();
                        // The destination name comes from the region code the radio reported. In
                        // File startup mode it must match an entry in IniFileInfoList. With no
                        // match the user is warned and the data just read is thrown away;
                        // otherwise the enum member's name is used.
                        int region = (int)newDataManager.GetData(DataManager.DataManagerID.Region);
                        String currentDestination = "";
                        if (currentDataManager.StartupMode == YCE12Utility.StartupMode.File)
                        {
                            Boolean hit = false;
                            foreach (YCE12Utility.IniFileInfo ini in YCE12Utility.IniFileInfoList)
                            {
                                if (region == ini._regionCode)
                                {
                                    hit = true;
                                    currentDestination = ini._regionName;
                                    break;
                                }
                            }
                            if (hit == false)
                            {
                                MessageBox.Show(YCE12Resources.Dialog00_31, YCE12Resources.CaptionReadFromRadio, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                frfr.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            currentDestination = Enum.GetName(typeof(YCE12Utility.Region), region);
                        }
                        newDataManager.CurrentDestination = currentDestination;
                        // The data read from the radio becomes the global DataManager before the
                        // erase. resetDataManager therefore works on the radio's current contents
                        // and on its destination.
                        YCE12Utility.SetDataManager(newDataManager);
                    }
                }
                else
                {
                    // Init failed, so result stays No and the method returns below without
                    // erasing.
                    MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionProgramToRadio, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                frfr.Dispose();
            }

            if (result != DialogResult.OK)
            {
                return;
            }
            // The erase works on whatever the global DataManager holds now. That is the fresh
            // radio data when a read happened, otherwise the data already loaded.
            bool checkOk = resetDataManager(mode); // 初期展開テーブルのデータを利用

            // Offline, the method ends after the local edit with an information message and never
            // writes to the radio.
            if (!radioData)
            {
                MessageBox.Show(YCE12Resources.Dialog00_01, YCE12Resources.CaptionEraseDSCLogs, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Data is written back only if the local erase succeeded, using the write mode that
            // matches the reset mode. An unmatched mode writes all DSC logs.
            if (checkOk)
            {
                bool showResultDialog = true;
                YCE12Utility.WriteMode writeMode = YCE12Utility.WriteMode.AllDscLogs;
                switch (mode)
                {
                    case YCE12Utility.RESET_MODE.TRANSMITTED_LOGS:
                        writeMode = YCE12Utility.WriteMode.TransmittedLogs;
                        break;
                    case YCE12Utility.RESET_MODE.RX_DISTRESS_LOGS:
                        writeMode = YCE12Utility.WriteMode.RXDistressLogs;
                        break;
                    case YCE12Utility.RESET_MODE.RX_OTHERCALL_LOGS:
                        writeMode = YCE12Utility.WriteMode.RXOtherCallLogs;
                        break;
                    case YCE12Utility.RESET_MODE.ALL_DSC_LOGS:
                        writeMode = YCE12Utility.WriteMode.AllDscLogs;
                        break;
                    default:
                        writeMode = YCE12Utility.WriteMode.AllDscLogs;
                        break;
                }
                FormProgramToRadio fptr = new FormProgramToRadio(writeMode);
                if (fptr.Init(false, showResultDialog))
                {
                    fptr.ShowDialog();
                }
                else
                {
                    // The same warning as for a failed read, shown when the write dialog cannot
                    // initialise.
                    MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionProgramToRadio, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                fptr.Dispose();
            }
        }

        /// <summary>
        /// DataManagerの内容をリセットします。
        /// </summary>
        /// <param name="mode">リセットモード</param>
        /// <returns>成功ならtrue</returns>
        private bool resetDataManager(YCE12Utility.RESET_MODE mode)
        {
            // The current data picks the ini file by its destination and model. It also supplies
            // every byte that the erase mask leaves alone.
            DataManager sourceDataManager = YCE12Utility.GetDataManager();
            int modelindex = sourceDataManager.CurrentModel;

            Stream iniStream = null;
            // An exception and a null stream lead to the same error and a false return, and in
            // both cases the global data is left unchanged.
            try
            {
                iniStream = YCE12Utility.GetIniFileStream(sourceDataManager.CurrentDestination, modelindex);
            }
            catch
            {
                MessageBox.Show(YCE12Resources.Dialog00_05, YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (iniStream == null)
            {
                MessageBox.Show(YCE12Resources.Dialog00_05, YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The whole ini image is loaded; its bytes supply the values for erased positions.
            byte[] data = new byte[iniStream.Length];
            iniStream.Read(data, 0, data.Length);
            iniStream.Close();
            iniStream.Dispose();

            // A fresh DataManager with the same startup mode is filled byte by byte. The original
            // is left unchanged until validation passes.
            DataManager newDataManager = new DataManager(YCE12Utility.GetDataManager().StartupMode);

            // Each mode has its own mask resource, one byte per memory address. A missing mask, or
            // one whose length is not MemoryMapSize, aborts with an error.
            byte[] ini;
            switch(mode)
            {
                case YCE12Utility.RESET_MODE.TRANSMITTED_LOGS:
                    ini = YCE12Resources.TransmittedLogsErase;
                    break;
                case YCE12Utility.RESET_MODE.RX_DISTRESS_LOGS:
                    ini = YCE12Resources.RxDistressLogsErase;
                    break;
                case YCE12Utility.RESET_MODE.RX_OTHERCALL_LOGS:
                    ini = YCE12Resources.RxOtherCallLogsErase;
                    break;
                case YCE12Utility.RESET_MODE.ALL_DSC_LOGS:
                    ini = YCE12Resources.AllDscLogsErase;
                    break;
                default:
                    ini = null;
                    break;
            }
            if (ini == null || ini.Length != YCE12Utility.MemoryMapSize)
            {
                MessageBox.Show(YCE12Resources.Dialog00_16, YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A nonzero mask byte takes the ini image's byte, and a zero keeps the current byte.
            // For example, mask {0,1,1,0} over current {A,B,C,D} and ini {W,X,Y,Z} gives
            // {A,X,Y,D}.
            for (int i = 0; i < YCE12Utility.MemoryMapSize; i++)
            {
                byte[] bt = new byte[1];
                if (ini[i] != 0)
                {
                    bt[0] = data[i];
                }
                else
                {
                    bt[0] = sourceDataManager.BinaryData[i];
                }
                newDataManager.SetMemory(i, bt);
            }

            uint errPointer = 0;
            // The merged image must pass CheckMemory. On failure the reported address is shown in
            // the message and nothing is installed.
            if (!newDataManager.CheckMemory(out errPointer))
            {
                MessageBox.Show(String.Format(YCE12Resources.Dialog02_24, errPointer), YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The new DataManager is marked edited and given the old destination, since the
            // constructor only received the startup mode.
            newDataManager.Edited = true;
            newDataManager.CurrentDestination = sourceDataManager.CurrentDestination;
            YCE12Utility.SetDataManager(newDataManager);

            // The host must be a MainFrame. These calls bring its tree, channel nodes, file path
            // and destination display in line with the newly installed data.
            Refresh();
            MainFrame main = ParentForm as MainFrame;
            main.TreeDisplayChanged();
            main.SetEXPChannelsSubNode();
            main.UpdateEXPCHCloneNode();
            main.FilePathReset();
            main.SetDestination(sourceDataManager.CurrentDestination);
            return true;
        }

        #region フォームの部品が入るオブジェクト

        /// <summary>
        /// フォームの部品が入るオブジェクトです。
        /// Designerで自動的に設定され編集されるので、このオブジェクトに直接さわってはいけません。
        /// </summary>
        private IContainer components = null;

        private System.Windows.Forms.Button buttonDSCLogDataALLLogErase;
        private System.Windows.Forms.Label labelDSCLogDataAllLogErase;
        private System.Windows.Forms.Button buttonDSCLogDataRXOtherCallLogErase;
        private System.Windows.Forms.Label labelDSCLogDataRXOtherLogErase;
        private System.Windows.Forms.Button buttonDSCLogDataRXDistressLogErase;
        private System.Windows.Forms.Label labelDSCLogDataRXDistressLogErase;
        private System.Windows.Forms.Button buttonDSCLogDataDSCTransmittedLogErase;
        private System.Windows.Forms.Label labelDSCLogDataDSCTransmittedLogErase;
        private System.Windows.Forms.Label labelDSCLogDataTransfer;
        private System.Windows.Forms.Button buttonDSCLogTransfer;
        /// <summary>
        /// The two line labels are 1-pixel-high black bars that serve as separators between the
        /// erase group, ALL erase and transfer.
        /// </summary>
        private System.Windows.Forms.Label labelDSCLogDataLine1;
        private System.Windows.Forms.Label labelDSCLogDataLine2;

        /// <summary>
        /// 使用しているリソースを破棄します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only when disposing managed
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonDSCLogDataALLLogErase = new System.Windows.Forms.Button();
            this.labelDSCLogDataAllLogErase = new System.Windows.Forms.Label();
            this.buttonDSCLogDataRXOtherCallLogErase = new System.Windows.Forms.Button();
            this.labelDSCLogDataRXOtherLogErase = new System.Windows.Forms.Label();
            this.buttonDSCLogDataRXDistressLogErase = new System.Windows.Forms.Button();
            this.labelDSCLogDataRXDistressLogErase = new System.Windows.Forms.Label();
            this.buttonDSCLogDataDSCTransmittedLogErase = new System.Windows.Forms.Button();
            this.labelDSCLogDataDSCTransmittedLogErase = new System.Windows.Forms.Label();
            this.labelDSCLogDataTransfer = new System.Windows.Forms.Label();
            this.buttonDSCLogTransfer = new System.Windows.Forms.Button();
            this.labelDSCLogDataLine1 = new System.Windows.Forms.Label();
            this.labelDSCLogDataLine2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonDSCLogDataALLLogErase
            // 
            this.buttonDSCLogDataALLLogErase.Location = new System.Drawing.Point(220, 149);
            this.buttonDSCLogDataALLLogErase.Name = "buttonDSCLogDataALLLogErase";
            this.buttonDSCLogDataALLLogErase.Size = new System.Drawing.Size(75, 23);
            this.buttonDSCLogDataALLLogErase.TabIndex = 7;
            this.buttonDSCLogDataALLLogErase.Text = "Erase";
            this.buttonDSCLogDataALLLogErase.UseVisualStyleBackColor = true;
            this.buttonDSCLogDataALLLogErase.Click += new System.EventHandler(this.buttonDSCLogDataALLLogErase_Click);
            this.buttonDSCLogDataALLLogErase.Enter += new System.EventHandler(this.buttonDSCLogDataALLLogErase_Enter);
            // 
            // labelDSCLogDataAllLogErase
            // 
            this.labelDSCLogDataAllLogErase.AutoSize = true;
            this.labelDSCLogDataAllLogErase.Location = new System.Drawing.Point(15, 153);
            this.labelDSCLogDataAllLogErase.Name = "labelDSCLogDataAllLogErase";
            this.labelDSCLogDataAllLogErase.Size = new System.Drawing.Size(99, 15);
            this.labelDSCLogDataAllLogErase.TabIndex = 6;
            this.labelDSCLogDataAllLogErase.Text = "■ ALL Log Erase";
            this.labelDSCLogDataAllLogErase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonDSCLogDataRXOtherCallLogErase
            // 
            this.buttonDSCLogDataRXOtherCallLogErase.Location = new System.Drawing.Point(220, 79);
            this.buttonDSCLogDataRXOtherCallLogErase.Name = "buttonDSCLogDataRXOtherCallLogErase";
            this.buttonDSCLogDataRXOtherCallLogErase.Size = new System.Drawing.Size(75, 23);
            this.buttonDSCLogDataRXOtherCallLogErase.TabIndex = 5;
            this.buttonDSCLogDataRXOtherCallLogErase.Text = "Erase";
            this.buttonDSCLogDataRXOtherCallLogErase.UseVisualStyleBackColor = true;
            this.buttonDSCLogDataRXOtherCallLogErase.Click += new System.EventHandler(this.buttonDSCLogDataRXOtherCallLogErase_Click);
            this.buttonDSCLogDataRXOtherCallLogErase.Enter += new System.EventHandler(this.buttonDSCLogDataRXOtherCallLogErase_Enter);
            // 
            // labelDSCLogDataRXOtherLogErase
            // 
            this.labelDSCLogDataRXOtherLogErase.AutoSize = true;
            this.labelDSCLogDataRXOtherLogErase.Location = new System.Drawing.Point(15, 83);
            this.labelDSCLogDataRXOtherLogErase.Name = "labelDSCLogDataRXOtherLogErase";
            this.labelDSCLogDataRXOtherLogErase.Size = new System.Drawing.Size(152, 15);
            this.labelDSCLogDataRXOtherLogErase.TabIndex = 4;
            this.labelDSCLogDataRXOtherLogErase.Text = "■ RX Other Call Log Erase";
            this.labelDSCLogDataRXOtherLogErase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonDSCLogDataRXDistressLogErase
            // 
            this.buttonDSCLogDataRXDistressLogErase.Location = new System.Drawing.Point(220, 44);
            this.buttonDSCLogDataRXDistressLogErase.Name = "buttonDSCLogDataRXDistressLogErase";
            this.buttonDSCLogDataRXDistressLogErase.Size = new System.Drawing.Size(75, 23);
            this.buttonDSCLogDataRXDistressLogErase.TabIndex = 3;
            this.buttonDSCLogDataRXDistressLogErase.Text = "Erase";
            this.buttonDSCLogDataRXDistressLogErase.UseVisualStyleBackColor = true;
            this.buttonDSCLogDataRXDistressLogErase.Click += new System.EventHandler(this.buttonDSCLogDataRXDistressLogErase_Click);
            this.buttonDSCLogDataRXDistressLogErase.Enter += new System.EventHandler(this.buttonDSCLogDataRXDistressLogErase_Enter);
            // 
            // labelDSCLogDataRXDistressLogErase
            // 
            this.labelDSCLogDataRXDistressLogErase.AutoSize = true;
            this.labelDSCLogDataRXDistressLogErase.Location = new System.Drawing.Point(15, 48);
            this.labelDSCLogDataRXDistressLogErase.Name = "labelDSCLogDataRXDistressLogErase";
            this.labelDSCLogDataRXDistressLogErase.Size = new System.Drawing.Size(144, 15);
            this.labelDSCLogDataRXDistressLogErase.TabIndex = 2;
            this.labelDSCLogDataRXDistressLogErase.Text = "■ RX Distress Log Erase";
            this.labelDSCLogDataRXDistressLogErase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonDSCLogDataDSCTransmittedLogErase
            // 
            this.buttonDSCLogDataDSCTransmittedLogErase.Location = new System.Drawing.Point(220, 10);
            this.buttonDSCLogDataDSCTransmittedLogErase.Name = "buttonDSCLogDataDSCTransmittedLogErase";
            this.buttonDSCLogDataDSCTransmittedLogErase.Size = new System.Drawing.Size(75, 23);
            this.buttonDSCLogDataDSCTransmittedLogErase.TabIndex = 1;
            this.buttonDSCLogDataDSCTransmittedLogErase.Text = "Erase";
            this.buttonDSCLogDataDSCTransmittedLogErase.UseVisualStyleBackColor = true;
            this.buttonDSCLogDataDSCTransmittedLogErase.Click += new System.EventHandler(this.buttonDSCLogDataDSCTransmittedLogErase_Click);
            this.buttonDSCLogDataDSCTransmittedLogErase.Enter += new System.EventHandler(this.buttonDSCLogDataDSCTransmittedLogErase_Enter);
            // 
            // labelDSCLogDataDSCTransmittedLogErase
            // 
            this.labelDSCLogDataDSCTransmittedLogErase.AutoSize = true;
            this.labelDSCLogDataDSCTransmittedLogErase.Location = new System.Drawing.Point(15, 14);
            this.labelDSCLogDataDSCTransmittedLogErase.Name = "labelDSCLogDataDSCTransmittedLogErase";
            this.labelDSCLogDataDSCTransmittedLogErase.Size = new System.Drawing.Size(172, 15);
            this.labelDSCLogDataDSCTransmittedLogErase.TabIndex = 0;
            this.labelDSCLogDataDSCTransmittedLogErase.Text = "■ DSC Transmitted Log Erase";
            this.labelDSCLogDataDSCTransmittedLogErase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDSCLogDataTransfer
            // 
            this.labelDSCLogDataTransfer.AutoSize = true;
            this.labelDSCLogDataTransfer.Location = new System.Drawing.Point(15, 223);
            this.labelDSCLogDataTransfer.Name = "labelDSCLogDataTransfer";
            this.labelDSCLogDataTransfer.Size = new System.Drawing.Size(118, 15);
            this.labelDSCLogDataTransfer.TabIndex = 8;
            this.labelDSCLogDataTransfer.Text = "■ Log Data Transfer";
            this.labelDSCLogDataTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonDSCLogTransfer
            // 
            this.buttonDSCLogTransfer.Location = new System.Drawing.Point(220, 219);
            this.buttonDSCLogTransfer.Name = "buttonDSCLogTransfer";
            this.buttonDSCLogTransfer.Size = new System.Drawing.Size(75, 23);
            this.buttonDSCLogTransfer.TabIndex = 9;
            this.buttonDSCLogTransfer.Text = "Transfer";
            this.buttonDSCLogTransfer.UseVisualStyleBackColor = true;
            this.buttonDSCLogTransfer.Click += new System.EventHandler(this.buttonDSCLogTransfer_Click);
            this.buttonDSCLogTransfer.Enter += new System.EventHandler(this.buttonDSCLogTransfer_Enter);
            // 
            // labelDSCLogDataLine1
            // 
            this.labelDSCLogDataLine1.BackColor = System.Drawing.Color.Black;
            this.labelDSCLogDataLine1.Location = new System.Drawing.Point(10, 127);
            this.labelDSCLogDataLine1.Name = "labelDSCLogDataLine1";
            this.labelDSCLogDataLine1.Size = new System.Drawing.Size(505, 1);
            this.labelDSCLogDataLine1.TabIndex = 11;
            // 
            // labelDSCLogDataLine2
            // 
            this.labelDSCLogDataLine2.BackColor = System.Drawing.Color.Black;
            this.labelDSCLogDataLine2.Location = new System.Drawing.Point(10, 196);
            this.labelDSCLogDataLine2.Name = "labelDSCLogDataLine2";
            this.labelDSCLogDataLine2.Size = new System.Drawing.Size(505, 1);
            this.labelDSCLogDataLine2.TabIndex = 12;
            // 
            // FormDSCLogData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(529, 451);
            this.Controls.Add(this.labelDSCLogDataLine2);
            this.Controls.Add(this.labelDSCLogDataLine1);
            this.Controls.Add(this.buttonDSCLogTransfer);
            this.Controls.Add(this.labelDSCLogDataTransfer);
            this.Controls.Add(this.buttonDSCLogDataDSCTransmittedLogErase);
            this.Controls.Add(this.labelDSCLogDataDSCTransmittedLogErase);
            this.Controls.Add(this.buttonDSCLogDataRXDistressLogErase);
            this.Controls.Add(this.labelDSCLogDataRXDistressLogErase);
            this.Controls.Add(this.buttonDSCLogDataRXOtherCallLogErase);
            this.Controls.Add(this.labelDSCLogDataRXOtherLogErase);
            this.Controls.Add(this.buttonDSCLogDataALLLogErase);
            this.Controls.Add(this.labelDSCLogDataAllLogErase);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormDSCLogData";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
