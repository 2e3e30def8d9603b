namespace TALDATIA
{
    partial class FormDSCSetup
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.labelSetupMenuDSCSetupMMSI = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupIndividualReply = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupIndividualAck = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupDSCBeep = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupPOSFixWait = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupCHSwitchTimer = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupAutoPOSPolling = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupAutoPOSTime = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupIndividualRing = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupIndividual = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupGroup = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupTestCall = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupPolling = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupPOSReport = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupPOSRequest = new System.Windows.Forms.Label();
            this.buttonSetupMenuDSCSetupSaveMMSI = new System.Windows.Forms.Button();
            this.comboBoxSetupMenuDSCSetupIndividualReply = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupAutoPOSPolling = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupPOSFixWait = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupCHSwitchTimer = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupAutoPOSTime = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupPOSReport = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupIndividualRing = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupIndividualAck = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupIndividual = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupPOSRequest = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupTestCall = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupGroup = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupPolling = new System.Windows.Forms.ComboBox();
            this.labelSetupMenuDSCSetupNoActTimer = new System.Windows.Forms.Label();
            this.comboBoxSetupMenuDSCSetupNoActTimer = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupAllShips = new System.Windows.Forms.ComboBox();
            this.comboBoxSetupMenuDSCSetupGeographic = new System.Windows.Forms.ComboBox();
            this.labelSetupMenuDSCSetupAllShips = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupGeographic = new System.Windows.Forms.Label();
            this.labelSetupMenuDSCSetupPositionReply = new System.Windows.Forms.Label();
            this.comboBoxSetupMenuDSCSetupPositionReply = new System.Windows.Forms.ComboBox();
            this.userMMSITextBoxDSCSetupMMSI = new UserMMSITextBox();
            this.SuspendLayout();
            // 
            // labelSetupMenuDSCSetupMMSI
            // 
            this.labelSetupMenuDSCSetupMMSI.AutoSize = true;
            this.labelSetupMenuDSCSetupMMSI.Location = new System.Drawing.Point(15, 14);
            this.labelSetupMenuDSCSetupMMSI.Name = "labelSetupMenuDSCSetupMMSI";
            this.labelSetupMenuDSCSetupMMSI.Size = new System.Drawing.Size(48, 15);
            this.labelSetupMenuDSCSetupMMSI.TabIndex = 0;
            this.labelSetupMenuDSCSetupMMSI.Text = "■ MMSI";
            this.labelSetupMenuDSCSetupMMSI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupIndividualReply
            // 
            this.labelSetupMenuDSCSetupIndividualReply.AutoSize = true;
            this.labelSetupMenuDSCSetupIndividualReply.Location = new System.Drawing.Point(15, 48);
            this.labelSetupMenuDSCSetupIndividualReply.Name = "labelSetupMenuDSCSetupIndividualReply";
            this.labelSetupMenuDSCSetupIndividualReply.Size = new System.Drawing.Size(104, 15);
            this.labelSetupMenuDSCSetupIndividualReply.TabIndex = 3;
            this.labelSetupMenuDSCSetupIndividualReply.Text = "■ Individual Reply";
            this.labelSetupMenuDSCSetupIndividualReply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupIndividualAck
            // 
            this.labelSetupMenuDSCSetupIndividualAck.AutoSize = true;
            this.labelSetupMenuDSCSetupIndividualAck.Location = new System.Drawing.Point(15, 83);
            this.labelSetupMenuDSCSetupIndividualAck.Name = "labelSetupMenuDSCSetupIndividualAck";
            this.labelSetupMenuDSCSetupIndividualAck.Size = new System.Drawing.Size(95, 15);
            this.labelSetupMenuDSCSetupIndividualAck.TabIndex = 5;
            this.labelSetupMenuDSCSetupIndividualAck.Text = "■ Individual Ack";
            this.labelSetupMenuDSCSetupIndividualAck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupDSCBeep
            // 
            this.labelSetupMenuDSCSetupDSCBeep.AutoSize = true;
            this.labelSetupMenuDSCSetupDSCBeep.Location = new System.Drawing.Point(15, 360);
            this.labelSetupMenuDSCSetupDSCBeep.Name = "labelSetupMenuDSCSetupDSCBeep";
            this.labelSetupMenuDSCSetupDSCBeep.Size = new System.Drawing.Size(73, 15);
            this.labelSetupMenuDSCSetupDSCBeep.TabIndex = 19;
            this.labelSetupMenuDSCSetupDSCBeep.Text = "■ DSC Beep";
            this.labelSetupMenuDSCSetupDSCBeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupPOSFixWait
            // 
            this.labelSetupMenuDSCSetupPOSFixWait.AutoSize = true;
            this.labelSetupMenuDSCSetupPOSFixWait.Location = new System.Drawing.Point(15, 328);
            this.labelSetupMenuDSCSetupPOSFixWait.Name = "labelSetupMenuDSCSetupPOSFixWait";
            this.labelSetupMenuDSCSetupPOSFixWait.Size = new System.Drawing.Size(90, 15);
            this.labelSetupMenuDSCSetupPOSFixWait.TabIndex = 17;
            this.labelSetupMenuDSCSetupPOSFixWait.Text = "■ POS Fix Wait";
            this.labelSetupMenuDSCSetupPOSFixWait.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupCHSwitchTimer
            // 
            this.labelSetupMenuDSCSetupCHSwitchTimer.AutoSize = true;
            this.labelSetupMenuDSCSetupCHSwitchTimer.Location = new System.Drawing.Point(15, 258);
            this.labelSetupMenuDSCSetupCHSwitchTimer.Name = "labelSetupMenuDSCSetupCHSwitchTimer";
            this.labelSetupMenuDSCSetupCHSwitchTimer.Size = new System.Drawing.Size(111, 15);
            this.labelSetupMenuDSCSetupCHSwitchTimer.TabIndex = 13;
            this.labelSetupMenuDSCSetupCHSwitchTimer.Text = "■ CH Switch Timer";
            this.labelSetupMenuDSCSetupCHSwitchTimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupAutoPOSPolling
            // 
            this.labelSetupMenuDSCSetupAutoPOSPolling.AutoSize = true;
            this.labelSetupMenuDSCSetupAutoPOSPolling.Location = new System.Drawing.Point(15, 188);
            this.labelSetupMenuDSCSetupAutoPOSPolling.Name = "labelSetupMenuDSCSetupAutoPOSPolling";
            this.labelSetupMenuDSCSetupAutoPOSPolling.Size = new System.Drawing.Size(112, 15);
            this.labelSetupMenuDSCSetupAutoPOSPolling.TabIndex = 9;
            this.labelSetupMenuDSCSetupAutoPOSPolling.Text = "■ Auto POS Polling";
            this.labelSetupMenuDSCSetupAutoPOSPolling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupAutoPOSTime
            // 
            this.labelSetupMenuDSCSetupAutoPOSTime.AutoSize = true;
            this.labelSetupMenuDSCSetupAutoPOSTime.Location = new System.Drawing.Point(15, 223);
            this.labelSetupMenuDSCSetupAutoPOSTime.Name = "labelSetupMenuDSCSetupAutoPOSTime";
            this.labelSetupMenuDSCSetupAutoPOSTime.Size = new System.Drawing.Size(102, 15);
            this.labelSetupMenuDSCSetupAutoPOSTime.TabIndex = 11;
            this.labelSetupMenuDSCSetupAutoPOSTime.Text = "■ Auto POS Time";
            this.labelSetupMenuDSCSetupAutoPOSTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupIndividualRing
            // 
            this.labelSetupMenuDSCSetupIndividualRing.AutoSize = true;
            this.labelSetupMenuDSCSetupIndividualRing.Location = new System.Drawing.Point(15, 118);
            this.labelSetupMenuDSCSetupIndividualRing.Name = "labelSetupMenuDSCSetupIndividualRing";
            this.labelSetupMenuDSCSetupIndividualRing.Size = new System.Drawing.Size(98, 15);
            this.labelSetupMenuDSCSetupIndividualRing.TabIndex = 7;
            this.labelSetupMenuDSCSetupIndividualRing.Text = "■ Individual Ring";
            this.labelSetupMenuDSCSetupIndividualRing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupIndividual
            // 
            this.labelSetupMenuDSCSetupIndividual.AutoSize = true;
            this.labelSetupMenuDSCSetupIndividual.Location = new System.Drawing.Point(44, 383);
            this.labelSetupMenuDSCSetupIndividual.Name = "labelSetupMenuDSCSetupIndividual";
            this.labelSetupMenuDSCSetupIndividual.Size = new System.Drawing.Size(60, 15);
            this.labelSetupMenuDSCSetupIndividual.TabIndex = 20;
            this.labelSetupMenuDSCSetupIndividual.Text = "Individual";
            this.labelSetupMenuDSCSetupIndividual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupGroup
            // 
            this.labelSetupMenuDSCSetupGroup.AutoSize = true;
            this.labelSetupMenuDSCSetupGroup.Location = new System.Drawing.Point(223, 383);
            this.labelSetupMenuDSCSetupGroup.Name = "labelSetupMenuDSCSetupGroup";
            this.labelSetupMenuDSCSetupGroup.Size = new System.Drawing.Size(41, 15);
            this.labelSetupMenuDSCSetupGroup.TabIndex = 22;
            this.labelSetupMenuDSCSetupGroup.Text = "Group";
            this.labelSetupMenuDSCSetupGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupTestCall
            // 
            this.labelSetupMenuDSCSetupTestCall.AutoSize = true;
            this.labelSetupMenuDSCSetupTestCall.Location = new System.Drawing.Point(209, 453);
            this.labelSetupMenuDSCSetupTestCall.Name = "labelSetupMenuDSCSetupTestCall";
            this.labelSetupMenuDSCSetupTestCall.Size = new System.Drawing.Size(55, 15);
            this.labelSetupMenuDSCSetupTestCall.TabIndex = 34;
            this.labelSetupMenuDSCSetupTestCall.Text = "Test Call";
            this.labelSetupMenuDSCSetupTestCall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupPolling
            // 
            this.labelSetupMenuDSCSetupPolling.AutoSize = true;
            this.labelSetupMenuDSCSetupPolling.Location = new System.Drawing.Point(59, 453);
            this.labelSetupMenuDSCSetupPolling.Name = "labelSetupMenuDSCSetupPolling";
            this.labelSetupMenuDSCSetupPolling.Size = new System.Drawing.Size(45, 15);
            this.labelSetupMenuDSCSetupPolling.TabIndex = 32;
            this.labelSetupMenuDSCSetupPolling.Text = "Polling";
            this.labelSetupMenuDSCSetupPolling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupPOSReport
            // 
            this.labelSetupMenuDSCSetupPOSReport.AutoSize = true;
            this.labelSetupMenuDSCSetupPOSReport.Location = new System.Drawing.Point(189, 418);
            this.labelSetupMenuDSCSetupPOSReport.Name = "labelSetupMenuDSCSetupPOSReport";
            this.labelSetupMenuDSCSetupPOSReport.Size = new System.Drawing.Size(73, 15);
            this.labelSetupMenuDSCSetupPOSReport.TabIndex = 28;
            this.labelSetupMenuDSCSetupPOSReport.Text = "POS Report";
            this.labelSetupMenuDSCSetupPOSReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupPOSRequest
            // 
            this.labelSetupMenuDSCSetupPOSRequest.AutoSize = true;
            this.labelSetupMenuDSCSetupPOSRequest.Location = new System.Drawing.Point(22, 418);
            this.labelSetupMenuDSCSetupPOSRequest.Name = "labelSetupMenuDSCSetupPOSRequest";
            this.labelSetupMenuDSCSetupPOSRequest.Size = new System.Drawing.Size(82, 15);
            this.labelSetupMenuDSCSetupPOSRequest.TabIndex = 26;
            this.labelSetupMenuDSCSetupPOSRequest.Text = "POS Request";
            this.labelSetupMenuDSCSetupPOSRequest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSetupMenuDSCSetupSaveMMSI
            // 
            this.buttonSetupMenuDSCSetupSaveMMSI.Location = new System.Drawing.Point(270, 11);
            this.buttonSetupMenuDSCSetupSaveMMSI.Name = "buttonSetupMenuDSCSetupSaveMMSI";
            this.buttonSetupMenuDSCSetupSaveMMSI.Size = new System.Drawing.Size(90, 23);
            this.buttonSetupMenuDSCSetupSaveMMSI.TabIndex = 2;
            this.buttonSetupMenuDSCSetupSaveMMSI.Text = "Save MMSI";
            this.buttonSetupMenuDSCSetupSaveMMSI.UseVisualStyleBackColor = true;
            this.buttonSetupMenuDSCSetupSaveMMSI.Click += new System.EventHandler(this.buttonSetupMenuDSCSetupSaveMMSI_Click);
            this.buttonSetupMenuDSCSetupSaveMMSI.Enter += new System.EventHandler(this.buttonSetupMenuDSCSetupSaveMMSI_Enter);
            // 
            // comboBoxSetupMenuDSCSetupIndividualReply
            // 
            this.comboBoxSetupMenuDSCSetupIndividualReply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupIndividualReply.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupIndividualReply.Location = new System.Drawing.Point(269, 45);
            this.comboBoxSetupMenuDSCSetupIndividualReply.Name = "comboBoxSetupMenuDSCSetupIndividualReply";
            this.comboBoxSetupMenuDSCSetupIndividualReply.Size = new System.Drawing.Size(140, 23);
            this.comboBoxSetupMenuDSCSetupIndividualReply.TabIndex = 4;
            this.comboBoxSetupMenuDSCSetupIndividualReply.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupIndividualReply_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupIndividualReply.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupIndividualReply_Enter);
            // 
            // comboBoxSetupMenuDSCSetupAutoPOSPolling
            // 
            this.comboBoxSetupMenuDSCSetupAutoPOSPolling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupAutoPOSPolling.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupAutoPOSPolling.Location = new System.Drawing.Point(268, 185);
            this.comboBoxSetupMenuDSCSetupAutoPOSPolling.Name = "comboBoxSetupMenuDSCSetupAutoPOSPolling";
            this.comboBoxSetupMenuDSCSetupAutoPOSPolling.Size = new System.Drawing.Size(140, 23);
            this.comboBoxSetupMenuDSCSetupAutoPOSPolling.TabIndex = 10;
            this.comboBoxSetupMenuDSCSetupAutoPOSPolling.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupAutoPOSPolling_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupAutoPOSPolling.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupAutoPOSPolling_Enter);
            // 
            // comboBoxSetupMenuDSCSetupPOSFixWait
            // 
            this.comboBoxSetupMenuDSCSetupPOSFixWait.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupPOSFixWait.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupPOSFixWait.Location = new System.Drawing.Point(268, 325);
            this.comboBoxSetupMenuDSCSetupPOSFixWait.Name = "comboBoxSetupMenuDSCSetupPOSFixWait";
            this.comboBoxSetupMenuDSCSetupPOSFixWait.Size = new System.Drawing.Size(140, 23);
            this.comboBoxSetupMenuDSCSetupPOSFixWait.TabIndex = 18;
            this.comboBoxSetupMenuDSCSetupPOSFixWait.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupPOSFixWait_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupPOSFixWait.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupPOSFixWait_Enter);
            // 
            // comboBoxSetupMenuDSCSetupCHSwitchTimer
            // 
            this.comboBoxSetupMenuDSCSetupCHSwitchTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupCHSwitchTimer.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupCHSwitchTimer.Location = new System.Drawing.Point(268, 255);
            this.comboBoxSetupMenuDSCSetupCHSwitchTimer.Name = "comboBoxSetupMenuDSCSetupCHSwitchTimer";
            this.comboBoxSetupMenuDSCSetupCHSwitchTimer.Size = new System.Drawing.Size(140, 23);
            this.comboBoxSetupMenuDSCSetupCHSwitchTimer.TabIndex = 14;
            this.comboBoxSetupMenuDSCSetupCHSwitchTimer.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupCHSwitchTimer_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupCHSwitchTimer.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupCHSwitchTimer_Enter);
            // 
            // comboBoxSetupMenuDSCSetupAutoPOSTime
            // 
            this.comboBoxSetupMenuDSCSetupAutoPOSTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupAutoPOSTime.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupAutoPOSTime.Location = new System.Drawing.Point(268, 220);
            this.comboBoxSetupMenuDSCSetupAutoPOSTime.Name = "comboBoxSetupMenuDSCSetupAutoPOSTime";
            this.comboBoxSetupMenuDSCSetupAutoPOSTime.Size = new System.Drawing.Size(140, 23);
            this.comboBoxSetupMenuDSCSetupAutoPOSTime.TabIndex = 12;
            this.comboBoxSetupMenuDSCSetupAutoPOSTime.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupAutoPOSTime_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupAutoPOSTime.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupAutoPOSTime_Enter);
            // 
            // comboBoxSetupMenuDSCSetupPOSReport
            // 
            this.comboBoxSetupMenuDSCSetupPOSReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupPOSReport.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupPOSReport.Location = new System.Drawing.Point(270, 415);
            this.comboBoxSetupMenuDSCSetupPOSReport.Name = "comboBoxSetupMenuDSCSetupPOSReport";
            this.comboBoxSetupMenuDSCSetupPOSReport.Size = new System.Drawing.Size(60, 23);
            this.comboBoxSetupMenuDSCSetupPOSReport.TabIndex = 29;
            this.comboBoxSetupMenuDSCSetupPOSReport.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupPOSReport_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupPOSReport.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupPOSReport_Enter);
            // 
            // comboBoxSetupMenuDSCSetupIndividualRing
            // 
            this.comboBoxSetupMenuDSCSetupIndividualRing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupIndividualRing.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupIndividualRing.Location = new System.Drawing.Point(268, 115);
            this.comboBoxSetupMenuDSCSetupIndividualRing.Name = "comboBoxSetupMenuDSCSetupIndividualRing";
            this.comboBoxSetupMenuDSCSetupIndividualRing.Size = new System.Drawing.Size(140, 23);
            this.comboBoxSetupMenuDSCSetupIndividualRing.TabIndex = 8;
            this.comboBoxSetupMenuDSCSetupIndividualRing.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupIndividualRing_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupIndividualRing.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupIndividualRing_Enter);
            // 
            // comboBoxSetupMenuDSCSetupIndividualAck
            // 
            this.comboBoxSetupMenuDSCSetupIndividualAck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupIndividualAck.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupIndividualAck.Location = new System.Drawing.Point(268, 80);
            this.comboBoxSetupMenuDSCSetupIndividualAck.Name = "comboBoxSetupMenuDSCSetupIndividualAck";
            this.comboBoxSetupMenuDSCSetupIndividualAck.Size = new System.Drawing.Size(140, 23);
            this.comboBoxSetupMenuDSCSetupIndividualAck.TabIndex = 6;
            this.comboBoxSetupMenuDSCSetupIndividualAck.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupIndividualAck_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupIndividualAck.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupIndividualAck_Enter);
            // 
            // comboBoxSetupMenuDSCSetupIndividual
            // 
            this.comboBoxSetupMenuDSCSetupIndividual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupIndividual.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupIndividual.Location = new System.Drawing.Point(110, 380);
            this.comboBoxSetupMenuDSCSetupIndividual.Name = "comboBoxSetupMenuDSCSetupIndividual";
            this.comboBoxSetupMenuDSCSetupIndividual.Size = new System.Drawing.Size(60, 23);
            this.comboBoxSetupMenuDSCSetupIndividual.TabIndex = 21;
            this.comboBoxSetupMenuDSCSetupIndividual.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupIndividual_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupIndividual.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupIndividual_Enter);
            // 
            // comboBoxSetupMenuDSCSetupPOSRequest
            // 
            this.comboBoxSetupMenuDSCSetupPOSRequest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupPOSRequest.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupPOSRequest.Location = new System.Drawing.Point(110, 415);
            this.comboBoxSetupMenuDSCSetupPOSRequest.Name = "comboBoxSetupMenuDSCSetupPOSRequest";
            this.comboBoxSetupMenuDSCSetupPOSRequest.Size = new System.Drawing.Size(60, 23);
            this.comboBoxSetupMenuDSCSetupPOSRequest.TabIndex = 27;
            this.comboBoxSetupMenuDSCSetupPOSRequest.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupPOSRequest_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupPOSRequest.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupPOSRequest_Enter);
            // 
            // comboBoxSetupMenuDSCSetupTestCall
            // 
            this.comboBoxSetupMenuDSCSetupTestCall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupTestCall.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupTestCall.Location = new System.Drawing.Point(270, 450);
            this.comboBoxSetupMenuDSCSetupTestCall.Name = "comboBoxSetupMenuDSCSetupTestCall";
            this.comboBoxSetupMenuDSCSetupTestCall.Size = new System.Drawing.Size(60, 23);
            this.comboBoxSetupMenuDSCSetupTestCall.TabIndex = 35;
            this.comboBoxSetupMenuDSCSetupTestCall.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupTestCall_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupTestCall.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupTestCall_Enter);
            // 
            // comboBoxSetupMenuDSCSetupGroup
            // 
            this.comboBoxSetupMenuDSCSetupGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupGroup.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupGroup.Location = new System.Drawing.Point(269, 380);
            this.comboBoxSetupMenuDSCSetupGroup.Name = "comboBoxSetupMenuDSCSetupGroup";
            this.comboBoxSetupMenuDSCSetupGroup.Size = new System.Drawing.Size(60, 23);
            this.comboBoxSetupMenuDSCSetupGroup.TabIndex = 23;
            this.comboBoxSetupMenuDSCSetupGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupGroup_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupGroup.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupGroup_Enter);
            // 
            // comboBoxSetupMenuDSCSetupPolling
            // 
            this.comboBoxSetupMenuDSCSetupPolling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupPolling.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupPolling.Location = new System.Drawing.Point(110, 450);
            this.comboBoxSetupMenuDSCSetupPolling.Name = "comboBoxSetupMenuDSCSetupPolling";
            this.comboBoxSetupMenuDSCSetupPolling.Size = new System.Drawing.Size(60, 23);
            this.comboBoxSetupMenuDSCSetupPolling.TabIndex = 33;
            this.comboBoxSetupMenuDSCSetupPolling.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupPolling_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupPolling.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupPolling_Enter);
            // 
            // labelSetupMenuDSCSetupNoActTimer
            // 
            this.labelSetupMenuDSCSetupNoActTimer.AutoSize = true;
            this.labelSetupMenuDSCSetupNoActTimer.Location = new System.Drawing.Point(15, 293);
            this.labelSetupMenuDSCSetupNoActTimer.Name = "labelSetupMenuDSCSetupNoActTimer";
            this.labelSetupMenuDSCSetupNoActTimer.Size = new System.Drawing.Size(94, 15);
            this.labelSetupMenuDSCSetupNoActTimer.TabIndex = 15;
            this.labelSetupMenuDSCSetupNoActTimer.Text = "■ No ACT Timer";
            this.labelSetupMenuDSCSetupNoActTimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxSetupMenuDSCSetupNoActTimer
            // 
            this.comboBoxSetupMenuDSCSetupNoActTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupNoActTimer.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupNoActTimer.Location = new System.Drawing.Point(269, 290);
            this.comboBoxSetupMenuDSCSetupNoActTimer.Name = "comboBoxSetupMenuDSCSetupNoActTimer";
            this.comboBoxSetupMenuDSCSetupNoActTimer.Size = new System.Drawing.Size(140, 23);
            this.comboBoxSetupMenuDSCSetupNoActTimer.TabIndex = 16;
            this.comboBoxSetupMenuDSCSetupNoActTimer.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupNoActTimer_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupNoActTimer.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupNoActTimer_Enter);
            // 
            // comboBoxSetupMenuDSCSetupAllShips
            // 
            this.comboBoxSetupMenuDSCSetupAllShips.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupAllShips.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupAllShips.Location = new System.Drawing.Point(430, 380);
            this.comboBoxSetupMenuDSCSetupAllShips.Name = "comboBoxSetupMenuDSCSetupAllShips";
            this.comboBoxSetupMenuDSCSetupAllShips.Size = new System.Drawing.Size(60, 23);
            this.comboBoxSetupMenuDSCSetupAllShips.TabIndex = 25;
            this.comboBoxSetupMenuDSCSetupAllShips.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupAllShips_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupAllShips.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupAllShips_Enter);
            // 
            // comboBoxSetupMenuDSCSetupGeographic
            // 
            this.comboBoxSetupMenuDSCSetupGeographic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupGeographic.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupGeographic.Location = new System.Drawing.Point(430, 415);
            this.comboBoxSetupMenuDSCSetupGeographic.Name = "comboBoxSetupMenuDSCSetupGeographic";
            this.comboBoxSetupMenuDSCSetupGeographic.Size = new System.Drawing.Size(60, 23);
            this.comboBoxSetupMenuDSCSetupGeographic.TabIndex = 31;
            this.comboBoxSetupMenuDSCSetupGeographic.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupGeographic_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupGeographic.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupGeographic_Enter);
            // 
            // labelSetupMenuDSCSetupAllShips
            // 
            this.labelSetupMenuDSCSetupAllShips.AutoSize = true;
            this.labelSetupMenuDSCSetupAllShips.Location = new System.Drawing.Point(368, 383);
            this.labelSetupMenuDSCSetupAllShips.Name = "labelSetupMenuDSCSetupAllShips";
            this.labelSetupMenuDSCSetupAllShips.Size = new System.Drawing.Size(56, 15);
            this.labelSetupMenuDSCSetupAllShips.TabIndex = 24;
            this.labelSetupMenuDSCSetupAllShips.Text = "All Ships";
            this.labelSetupMenuDSCSetupAllShips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupGeographic
            // 
            this.labelSetupMenuDSCSetupGeographic.AutoSize = true;
            this.labelSetupMenuDSCSetupGeographic.Location = new System.Drawing.Point(352, 418);
            this.labelSetupMenuDSCSetupGeographic.Name = "labelSetupMenuDSCSetupGeographic";
            this.labelSetupMenuDSCSetupGeographic.Size = new System.Drawing.Size(72, 15);
            this.labelSetupMenuDSCSetupGeographic.TabIndex = 30;
            this.labelSetupMenuDSCSetupGeographic.Text = "Geographic";
            this.labelSetupMenuDSCSetupGeographic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSetupMenuDSCSetupPositionReply
            // 
            this.labelSetupMenuDSCSetupPositionReply.AutoSize = true;
            this.labelSetupMenuDSCSetupPositionReply.Location = new System.Drawing.Point(15, 153);
            this.labelSetupMenuDSCSetupPositionReply.Name = "labelSetupMenuDSCSetupPositionReply";
            this.labelSetupMenuDSCSetupPositionReply.Size = new System.Drawing.Size(97, 15);
            this.labelSetupMenuDSCSetupPositionReply.TabIndex = 36;
            this.labelSetupMenuDSCSetupPositionReply.Text = "■ Position Reply";
            this.labelSetupMenuDSCSetupPositionReply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxSetupMenuDSCSetupPositionReply
            // 
            this.comboBoxSetupMenuDSCSetupPositionReply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetupMenuDSCSetupPositionReply.FormattingEnabled = true;
            this.comboBoxSetupMenuDSCSetupPositionReply.Location = new System.Drawing.Point(268, 150);
            this.comboBoxSetupMenuDSCSetupPositionReply.Name = "comboBoxSetupMenuDSCSetupPositionReply";
            this.comboBoxSetupMenuDSCSetupPositionReply.Size = new System.Drawing.Size(140, 23);
            this.comboBoxSetupMenuDSCSetupPositionReply.TabIndex = 37;
            this.comboBoxSetupMenuDSCSetupPositionReply.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupMenuDSCSetupPositionReply_SelectedIndexChanged);
            this.comboBoxSetupMenuDSCSetupPositionReply.Enter += new System.EventHandler(this.comboBoxSetupMenuDSCSetupPositionReply_Enter);
            // 
            // userMMSITextBoxDSCSetupMMSI
            // 
            this.userMMSITextBoxDSCSetupMMSI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.userMMSITextBoxDSCSetupMMSI.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.userMMSITextBoxDSCSetupMMSI.Location = new System.Drawing.Point(164, 11);
            this.userMMSITextBoxDSCSetupMMSI.MaxLength = 9;
            this.userMMSITextBoxDSCSetupMMSI.Name = "userMMSITextBoxDSCSetupMMSI";
            this.userMMSITextBoxDSCSetupMMSI.Size = new System.Drawing.Size(100, 21);
            this.userMMSITextBoxDSCSetupMMSI.TabIndex = 1;
            this.userMMSITextBoxDSCSetupMMSI.Enter += new System.EventHandler(this.userMMSITextBox1_Enter);
            this.userMMSITextBoxDSCSetupMMSI.Leave += new System.EventHandler(this.userMMSITextBox1_Leave);
            // 
            // FormDSCSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 500);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupPositionReply);
            this.Controls.Add(this.labelSetupMenuDSCSetupPositionReply);
            this.Controls.Add(this.labelSetupMenuDSCSetupGeographic);
            this.Controls.Add(this.labelSetupMenuDSCSetupAllShips);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupGeographic);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupAllShips);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupNoActTimer);
            this.Controls.Add(this.labelSetupMenuDSCSetupNoActTimer);
            this.Controls.Add(this.userMMSITextBoxDSCSetupMMSI);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupPolling);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupGroup);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupTestCall);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupPOSRequest);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupIndividual);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupIndividualAck);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupIndividualRing);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupPOSReport);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupAutoPOSTime);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupCHSwitchTimer);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupPOSFixWait);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupAutoPOSPolling);
            this.Controls.Add(this.comboBoxSetupMenuDSCSetupIndividualReply);
            this.Controls.Add(this.buttonSetupMenuDSCSetupSaveMMSI);
            this.Controls.Add(this.labelSetupMenuDSCSetupPOSRequest);
            this.Controls.Add(this.labelSetupMenuDSCSetupPOSReport);
            this.Controls.Add(this.labelSetupMenuDSCSetupPolling);
            this.Controls.Add(this.labelSetupMenuDSCSetupTestCall);
            this.Controls.Add(this.labelSetupMenuDSCSetupGroup);
            this.Controls.Add(this.labelSetupMenuDSCSetupIndividual);
            this.Controls.Add(this.labelSetupMenuDSCSetupIndividualRing);
            this.Controls.Add(this.labelSetupMenuDSCSetupAutoPOSTime);
            this.Controls.Add(this.labelSetupMenuDSCSetupAutoPOSPolling);
            this.Controls.Add(this.labelSetupMenuDSCSetupCHSwitchTimer);
            this.Controls.Add(this.labelSetupMenuDSCSetupPOSFixWait);
            this.Controls.Add(this.labelSetupMenuDSCSetupDSCBeep);
            this.Controls.Add(this.labelSetupMenuDSCSetupIndividualAck);
            this.Controls.Add(this.labelSetupMenuDSCSetupIndividualReply);
            this.Controls.Add(this.labelSetupMenuDSCSetupMMSI);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormDSCSetup";
            this.Enter += new System.EventHandler(this.FormDSCSetup_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSetupMenuDSCSetupMMSI;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupIndividualReply;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupIndividualAck;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupDSCBeep;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupPOSFixWait;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupCHSwitchTimer;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupAutoPOSPolling;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupAutoPOSTime;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupIndividualRing;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupIndividual;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupGroup;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupTestCall;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupPolling;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupPOSReport;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupPOSRequest;
        private System.Windows.Forms.Button buttonSetupMenuDSCSetupSaveMMSI;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupIndividualReply;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupAutoPOSPolling;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupPOSFixWait;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupCHSwitchTimer;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupAutoPOSTime;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupPOSReport;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupIndividualRing;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupIndividualAck;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupIndividual;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupPOSRequest;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupTestCall;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupGroup;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupPolling;
        private UserMMSITextBox userMMSITextBoxDSCSetupMMSI;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupNoActTimer;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupNoActTimer;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupAllShips;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupGeographic;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupAllShips;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupGeographic;
        private System.Windows.Forms.Label labelSetupMenuDSCSetupPositionReply;
        private System.Windows.Forms.ComboBox comboBoxSetupMenuDSCSetupPositionReply;
    }
}
