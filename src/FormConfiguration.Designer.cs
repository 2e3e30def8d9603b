namespace TALDATIA
{
    partial class FormConfiguration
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

        private void InitializeComponent()
        {
            this.labelConfigurationDimmer = new System.Windows.Forms.Label();
            this.labelConfigurationKeyGroup4 = new System.Windows.Forms.Label();
            this.labelConfigurationKeyGroup3 = new System.Windows.Forms.Label();
            this.labelConfigurationKeyGroup2 = new System.Windows.Forms.Label();
            this.labelConfigurationKeyGroup1 = new System.Windows.Forms.Label();
            this.labelConfigurationKeyTimer = new System.Windows.Forms.Label();
            this.labelConfigurationFactory = new System.Windows.Forms.Label();
            this.labelConfigurationConfiguration = new System.Windows.Forms.Label();
            this.labelConfigurationResetWaypointGPS = new System.Windows.Forms.Label();
            this.labelConfigurationResetCHSetup = new System.Windows.Forms.Label();
            this.labelConfigurationResetDSCGMSetup = new System.Windows.Forms.Label();
            this.labelConfigurationSoftKeys = new System.Windows.Forms.Label();
            this.labelConfigurationReset = new System.Windows.Forms.Label();
            this.labelConfigurationWaterHazardLED = new System.Windows.Forms.Label();
            this.labelConfigurationEmergencyLED = new System.Windows.Forms.Label();
            this.labelConfigurationBatterySave = new System.Windows.Forms.Label();
            this.labelConfigurationKeyBeep = new System.Windows.Forms.Label();
            this.labelConfigurationContrast = new System.Windows.Forms.Label();
            this.labelConfigurationLamp = new System.Windows.Forms.Label();
            this.comboBoxConfigurationWaterHazardLED = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationEmergencyLED = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationContrast = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyBeep = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationBatterySave = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationDimmer = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationLamp = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup1_3 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup3_3 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup1_2 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyTimer = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup2_3 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup4_2 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup4_3 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup2_2 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup3_2 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup4_1 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup3_1 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup2_1 = new System.Windows.Forms.ComboBox();
            this.comboBoxConfigurationKeyGroup1_1 = new System.Windows.Forms.ComboBox();
            this.buttonConfigurationResetDSCGMSetup = new System.Windows.Forms.Button();
            this.buttonConfigurationResetConfiguration = new System.Windows.Forms.Button();
            this.buttonConfigurationResetWaypointGPS = new System.Windows.Forms.Button();
            this.buttonConfigurationResetCHSetup = new System.Windows.Forms.Button();
            this.buttonConfigurationResetFactory = new System.Windows.Forms.Button();
            this.labelConfigurationLine1 = new System.Windows.Forms.Label();
            this.labelConfigurationLine2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelConfigurationDimmer
            // 
            this.labelConfigurationDimmer.AutoSize = true;
            this.labelConfigurationDimmer.Location = new System.Drawing.Point(15, 14);
            this.labelConfigurationDimmer.Name = "labelConfigurationDimmer";
            this.labelConfigurationDimmer.Size = new System.Drawing.Size(62, 15);
            this.labelConfigurationDimmer.TabIndex = 0;
            this.labelConfigurationDimmer.Text = "■ Dimmer";
            // 
            // labelConfigurationKeyGroup4
            // 
            this.labelConfigurationKeyGroup4.AutoSize = true;
            this.labelConfigurationKeyGroup4.Location = new System.Drawing.Point(27, 415);
            this.labelConfigurationKeyGroup4.Name = "labelConfigurationKeyGroup4";
            this.labelConfigurationKeyGroup4.Size = new System.Drawing.Size(75, 15);
            this.labelConfigurationKeyGroup4.TabIndex = 40;
            this.labelConfigurationKeyGroup4.Text = "Key Group 4";
            // 
            // labelConfigurationKeyGroup3
            // 
            this.labelConfigurationKeyGroup3.AutoSize = true;
            this.labelConfigurationKeyGroup3.Location = new System.Drawing.Point(27, 380);
            this.labelConfigurationKeyGroup3.Name = "labelConfigurationKeyGroup3";
            this.labelConfigurationKeyGroup3.Size = new System.Drawing.Size(75, 15);
            this.labelConfigurationKeyGroup3.TabIndex = 36;
            this.labelConfigurationKeyGroup3.Text = "Key Group 3";
            // 
            // labelConfigurationKeyGroup2
            // 
            this.labelConfigurationKeyGroup2.AutoSize = true;
            this.labelConfigurationKeyGroup2.Location = new System.Drawing.Point(27, 345);
            this.labelConfigurationKeyGroup2.Name = "labelConfigurationKeyGroup2";
            this.labelConfigurationKeyGroup2.Size = new System.Drawing.Size(75, 15);
            this.labelConfigurationKeyGroup2.TabIndex = 32;
            this.labelConfigurationKeyGroup2.Text = "Key Group 2";
            // 
            // labelConfigurationKeyGroup1
            // 
            this.labelConfigurationKeyGroup1.AutoSize = true;
            this.labelConfigurationKeyGroup1.Location = new System.Drawing.Point(27, 310);
            this.labelConfigurationKeyGroup1.Name = "labelConfigurationKeyGroup1";
            this.labelConfigurationKeyGroup1.Size = new System.Drawing.Size(75, 15);
            this.labelConfigurationKeyGroup1.TabIndex = 28;
            this.labelConfigurationKeyGroup1.Text = "Key Group 1";
            // 
            // labelConfigurationKeyTimer
            // 
            this.labelConfigurationKeyTimer.AutoSize = true;
            this.labelConfigurationKeyTimer.Location = new System.Drawing.Point(182, 276);
            this.labelConfigurationKeyTimer.Name = "labelConfigurationKeyTimer";
            this.labelConfigurationKeyTimer.Size = new System.Drawing.Size(64, 15);
            this.labelConfigurationKeyTimer.TabIndex = 26;
            this.labelConfigurationKeyTimer.Text = "Key Timer";
            // 
            // labelConfigurationFactory
            // 
            this.labelConfigurationFactory.AutoSize = true;
            this.labelConfigurationFactory.Location = new System.Drawing.Point(285, 188);
            this.labelConfigurationFactory.Name = "labelConfigurationFactory";
            this.labelConfigurationFactory.Size = new System.Drawing.Size(49, 15);
            this.labelConfigurationFactory.TabIndex = 23;
            this.labelConfigurationFactory.Text = "Factory";
            // 
            // labelConfigurationConfiguration
            // 
            this.labelConfigurationConfiguration.AutoSize = true;
            this.labelConfigurationConfiguration.Location = new System.Drawing.Point(285, 153);
            this.labelConfigurationConfiguration.Name = "labelConfigurationConfiguration";
            this.labelConfigurationConfiguration.Size = new System.Drawing.Size(83, 15);
            this.labelConfigurationConfiguration.TabIndex = 21;
            this.labelConfigurationConfiguration.Text = "Configuration";
            // 
            // labelConfigurationResetWaypointGPS
            // 
            this.labelConfigurationResetWaypointGPS.AutoSize = true;
            this.labelConfigurationResetWaypointGPS.Location = new System.Drawing.Point(285, 118);
            this.labelConfigurationResetWaypointGPS.Name = "labelConfigurationResetWaypointGPS";
            this.labelConfigurationResetWaypointGPS.Size = new System.Drawing.Size(93, 15);
            this.labelConfigurationResetWaypointGPS.TabIndex = 19;
            this.labelConfigurationResetWaypointGPS.Text = "Waypoint / GPS";
            // 
            // labelConfigurationResetCHSetup
            // 
            this.labelConfigurationResetCHSetup.AutoSize = true;
            this.labelConfigurationResetCHSetup.Location = new System.Drawing.Point(285, 83);
            this.labelConfigurationResetCHSetup.Name = "labelConfigurationResetCHSetup";
            this.labelConfigurationResetCHSetup.Size = new System.Drawing.Size(59, 15);
            this.labelConfigurationResetCHSetup.TabIndex = 17;
            this.labelConfigurationResetCHSetup.Text = "CH Setup";
            // 
            // labelConfigurationResetDSCGMSetup
            // 
            this.labelConfigurationResetDSCGMSetup.AutoSize = true;
            this.labelConfigurationResetDSCGMSetup.Location = new System.Drawing.Point(285, 48);
            this.labelConfigurationResetDSCGMSetup.Name = "labelConfigurationResetDSCGMSetup";
            this.labelConfigurationResetDSCGMSetup.Size = new System.Drawing.Size(94, 15);
            this.labelConfigurationResetDSCGMSetup.TabIndex = 15;
            this.labelConfigurationResetDSCGMSetup.Text = "DSC / GM Setup";
            // 
            // labelConfigurationSoftKeys
            // 
            this.labelConfigurationSoftKeys.AutoSize = true;
            this.labelConfigurationSoftKeys.Location = new System.Drawing.Point(15, 273);
            this.labelConfigurationSoftKeys.Name = "labelConfigurationSoftKeys";
            this.labelConfigurationSoftKeys.Size = new System.Drawing.Size(71, 15);
            this.labelConfigurationSoftKeys.TabIndex = 25;
            this.labelConfigurationSoftKeys.Text = "■ Soft Keys";
            // 
            // labelConfigurationReset
            // 
            this.labelConfigurationReset.AutoSize = true;
            this.labelConfigurationReset.Location = new System.Drawing.Point(270, 14);
            this.labelConfigurationReset.Name = "labelConfigurationReset";
            this.labelConfigurationReset.Size = new System.Drawing.Size(50, 15);
            this.labelConfigurationReset.TabIndex = 14;
            this.labelConfigurationReset.Text = "■ Reset";
            // 
            // labelConfigurationWaterHazardLED
            // 
            this.labelConfigurationWaterHazardLED.AutoSize = true;
            this.labelConfigurationWaterHazardLED.Location = new System.Drawing.Point(15, 223);
            this.labelConfigurationWaterHazardLED.Name = "labelConfigurationWaterHazardLED";
            this.labelConfigurationWaterHazardLED.Size = new System.Drawing.Size(120, 15);
            this.labelConfigurationWaterHazardLED.TabIndex = 12;
            this.labelConfigurationWaterHazardLED.Text = "■ Water Hazard LED";
            // 
            // labelConfigurationEmergencyLED
            // 
            this.labelConfigurationEmergencyLED.AutoSize = true;
            this.labelConfigurationEmergencyLED.Location = new System.Drawing.Point(15, 188);
            this.labelConfigurationEmergencyLED.Name = "labelConfigurationEmergencyLED";
            this.labelConfigurationEmergencyLED.Size = new System.Drawing.Size(106, 15);
            this.labelConfigurationEmergencyLED.TabIndex = 10;
            this.labelConfigurationEmergencyLED.Text = "■ Emergency LED";
            // 
            // labelConfigurationBatterySave
            // 
            this.labelConfigurationBatterySave.AutoSize = true;
            this.labelConfigurationBatterySave.Location = new System.Drawing.Point(15, 153);
            this.labelConfigurationBatterySave.Name = "labelConfigurationBatterySave";
            this.labelConfigurationBatterySave.Size = new System.Drawing.Size(89, 15);
            this.labelConfigurationBatterySave.TabIndex = 8;
            this.labelConfigurationBatterySave.Text = "■ Battery Save";
            // 
            // labelConfigurationKeyBeep
            // 
            this.labelConfigurationKeyBeep.AutoSize = true;
            this.labelConfigurationKeyBeep.Location = new System.Drawing.Point(15, 118);
            this.labelConfigurationKeyBeep.Name = "labelConfigurationKeyBeep";
            this.labelConfigurationKeyBeep.Size = new System.Drawing.Size(70, 15);
            this.labelConfigurationKeyBeep.TabIndex = 6;
            this.labelConfigurationKeyBeep.Text = "■ Key Beep";
            // 
            // labelConfigurationContrast
            // 
            this.labelConfigurationContrast.AutoSize = true;
            this.labelConfigurationContrast.Location = new System.Drawing.Point(15, 83);
            this.labelConfigurationContrast.Name = "labelConfigurationContrast";
            this.labelConfigurationContrast.Size = new System.Drawing.Size(66, 15);
            this.labelConfigurationContrast.TabIndex = 4;
            this.labelConfigurationContrast.Text = "■ Contrast";
            // 
            // labelConfigurationLamp
            // 
            this.labelConfigurationLamp.AutoSize = true;
            this.labelConfigurationLamp.Location = new System.Drawing.Point(15, 48);
            this.labelConfigurationLamp.Name = "labelConfigurationLamp";
            this.labelConfigurationLamp.Size = new System.Drawing.Size(49, 15);
            this.labelConfigurationLamp.TabIndex = 2;
            this.labelConfigurationLamp.Text = "■ Lamp";
            // 
            // comboBoxConfigurationWaterHazardLED
            // 
            this.comboBoxConfigurationWaterHazardLED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationWaterHazardLED.FormattingEnabled = true;
            this.comboBoxConfigurationWaterHazardLED.Location = new System.Drawing.Point(141, 220);
            this.comboBoxConfigurationWaterHazardLED.Name = "comboBoxConfigurationWaterHazardLED";
            this.comboBoxConfigurationWaterHazardLED.Size = new System.Drawing.Size(105, 23);
            this.comboBoxConfigurationWaterHazardLED.TabIndex = 13;
            this.comboBoxConfigurationWaterHazardLED.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationWaterHazardLED_SelectedIndexChanged);
            this.comboBoxConfigurationWaterHazardLED.Enter += new System.EventHandler(this.comboBoxConfigurationWaterHazardLED_Enter);
            // 
            // comboBoxConfigurationEmergencyLED
            // 
            this.comboBoxConfigurationEmergencyLED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationEmergencyLED.FormattingEnabled = true;
            this.comboBoxConfigurationEmergencyLED.Location = new System.Drawing.Point(141, 185);
            this.comboBoxConfigurationEmergencyLED.Name = "comboBoxConfigurationEmergencyLED";
            this.comboBoxConfigurationEmergencyLED.Size = new System.Drawing.Size(105, 23);
            this.comboBoxConfigurationEmergencyLED.TabIndex = 11;
            this.comboBoxConfigurationEmergencyLED.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationEmergencyLED_SelectedIndexChanged);
            this.comboBoxConfigurationEmergencyLED.Enter += new System.EventHandler(this.comboBoxConfigurationEmergencyLED_Enter);
            // 
            // comboBoxConfigurationContrast
            // 
            this.comboBoxConfigurationContrast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationContrast.FormattingEnabled = true;
            this.comboBoxConfigurationContrast.Location = new System.Drawing.Point(141, 80);
            this.comboBoxConfigurationContrast.Name = "comboBoxConfigurationContrast";
            this.comboBoxConfigurationContrast.Size = new System.Drawing.Size(105, 23);
            this.comboBoxConfigurationContrast.TabIndex = 5;
            this.comboBoxConfigurationContrast.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationContrast_SelectedIndexChanged);
            this.comboBoxConfigurationContrast.Enter += new System.EventHandler(this.comboBoxConfigurationContrast_Enter);
            // 
            // comboBoxConfigurationKeyBeep
            // 
            this.comboBoxConfigurationKeyBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyBeep.FormattingEnabled = true;
            this.comboBoxConfigurationKeyBeep.Location = new System.Drawing.Point(141, 115);
            this.comboBoxConfigurationKeyBeep.Name = "comboBoxConfigurationKeyBeep";
            this.comboBoxConfigurationKeyBeep.Size = new System.Drawing.Size(105, 23);
            this.comboBoxConfigurationKeyBeep.TabIndex = 7;
            this.comboBoxConfigurationKeyBeep.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyBeep_SelectedIndexChanged);
            this.comboBoxConfigurationKeyBeep.Enter += new System.EventHandler(this.comboBoxConfigurationKeyBeep_Enter);
            // 
            // comboBoxConfigurationBatterySave
            // 
            this.comboBoxConfigurationBatterySave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationBatterySave.FormattingEnabled = true;
            this.comboBoxConfigurationBatterySave.Location = new System.Drawing.Point(141, 150);
            this.comboBoxConfigurationBatterySave.Name = "comboBoxConfigurationBatterySave";
            this.comboBoxConfigurationBatterySave.Size = new System.Drawing.Size(105, 23);
            this.comboBoxConfigurationBatterySave.TabIndex = 9;
            this.comboBoxConfigurationBatterySave.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationBatterySave_SelectedIndexChanged);
            this.comboBoxConfigurationBatterySave.Enter += new System.EventHandler(this.comboBoxConfigurationBatterySave_Enter);
            // 
            // comboBoxConfigurationDimmer
            // 
            this.comboBoxConfigurationDimmer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationDimmer.FormattingEnabled = true;
            this.comboBoxConfigurationDimmer.Location = new System.Drawing.Point(141, 11);
            this.comboBoxConfigurationDimmer.Name = "comboBoxConfigurationDimmer";
            this.comboBoxConfigurationDimmer.Size = new System.Drawing.Size(105, 23);
            this.comboBoxConfigurationDimmer.TabIndex = 1;
            this.comboBoxConfigurationDimmer.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationDimmer_SelectedIndexChanged);
            this.comboBoxConfigurationDimmer.Enter += new System.EventHandler(this.comboBoxConfigurationDimmer_Enter);
            // 
            // comboBoxConfigurationLamp
            // 
            this.comboBoxConfigurationLamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationLamp.FormattingEnabled = true;
            this.comboBoxConfigurationLamp.Location = new System.Drawing.Point(141, 45);
            this.comboBoxConfigurationLamp.Name = "comboBoxConfigurationLamp";
            this.comboBoxConfigurationLamp.Size = new System.Drawing.Size(105, 23);
            this.comboBoxConfigurationLamp.TabIndex = 3;
            this.comboBoxConfigurationLamp.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationLamp_SelectedIndexChanged);
            this.comboBoxConfigurationLamp.Enter += new System.EventHandler(this.comboBoxConfigurationLamp_Enter);
            // 
            // comboBoxConfigurationKeyGroup1_3
            // 
            this.comboBoxConfigurationKeyGroup1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup1_3.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup1_3.Location = new System.Drawing.Point(373, 307);
            this.comboBoxConfigurationKeyGroup1_3.Name = "comboBoxConfigurationKeyGroup1_3";
            this.comboBoxConfigurationKeyGroup1_3.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup1_3.TabIndex = 31;
            this.comboBoxConfigurationKeyGroup1_3.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_3_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup1_3.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_3_Enter);
            // 
            // comboBoxConfigurationKeyGroup3_3
            // 
            this.comboBoxConfigurationKeyGroup3_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup3_3.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup3_3.Location = new System.Drawing.Point(374, 375);
            this.comboBoxConfigurationKeyGroup3_3.Name = "comboBoxConfigurationKeyGroup3_3";
            this.comboBoxConfigurationKeyGroup3_3.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup3_3.TabIndex = 39;
            this.comboBoxConfigurationKeyGroup3_3.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup3_3_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup3_3.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup3_3_Enter);
            // 
            // comboBoxConfigurationKeyGroup1_2
            // 
            this.comboBoxConfigurationKeyGroup1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup1_2.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup1_2.Location = new System.Drawing.Point(257, 307);
            this.comboBoxConfigurationKeyGroup1_2.Name = "comboBoxConfigurationKeyGroup1_2";
            this.comboBoxConfigurationKeyGroup1_2.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup1_2.TabIndex = 30;
            this.comboBoxConfigurationKeyGroup1_2.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_2_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup1_2.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_2_Enter);
            // 
            // comboBoxConfigurationKeyTimer
            // 
            this.comboBoxConfigurationKeyTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyTimer.FormattingEnabled = true;
            this.comboBoxConfigurationKeyTimer.Location = new System.Drawing.Point(257, 273);
            this.comboBoxConfigurationKeyTimer.Name = "comboBoxConfigurationKeyTimer";
            this.comboBoxConfigurationKeyTimer.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyTimer.TabIndex = 27;
            this.comboBoxConfigurationKeyTimer.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyTimer_SelectedIndexChanged);
            this.comboBoxConfigurationKeyTimer.Enter += new System.EventHandler(this.comboBoxConfigurationKeyTimer_Enter);
            // 
            // comboBoxConfigurationKeyGroup2_3
            // 
            this.comboBoxConfigurationKeyGroup2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup2_3.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup2_3.Location = new System.Drawing.Point(374, 340);
            this.comboBoxConfigurationKeyGroup2_3.Name = "comboBoxConfigurationKeyGroup2_3";
            this.comboBoxConfigurationKeyGroup2_3.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup2_3.TabIndex = 35;
            this.comboBoxConfigurationKeyGroup2_3.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_3_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup2_3.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_3_Enter);
            // 
            // comboBoxConfigurationKeyGroup4_2
            // 
            this.comboBoxConfigurationKeyGroup4_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup4_2.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup4_2.Location = new System.Drawing.Point(257, 410);
            this.comboBoxConfigurationKeyGroup4_2.Name = "comboBoxConfigurationKeyGroup4_2";
            this.comboBoxConfigurationKeyGroup4_2.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup4_2.TabIndex = 42;
            this.comboBoxConfigurationKeyGroup4_2.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup4_2_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup4_2.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup4_2_Enter);
            // 
            // comboBoxConfigurationKeyGroup4_3
            // 
            this.comboBoxConfigurationKeyGroup4_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup4_3.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup4_3.Location = new System.Drawing.Point(374, 410);
            this.comboBoxConfigurationKeyGroup4_3.Name = "comboBoxConfigurationKeyGroup4_3";
            this.comboBoxConfigurationKeyGroup4_3.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup4_3.TabIndex = 43;
            this.comboBoxConfigurationKeyGroup4_3.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup4_3_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup4_3.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup4_3_Enter);
            // 
            // comboBoxConfigurationKeyGroup2_2
            // 
            this.comboBoxConfigurationKeyGroup2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup2_2.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup2_2.Location = new System.Drawing.Point(257, 340);
            this.comboBoxConfigurationKeyGroup2_2.Name = "comboBoxConfigurationKeyGroup2_2";
            this.comboBoxConfigurationKeyGroup2_2.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup2_2.TabIndex = 34;
            this.comboBoxConfigurationKeyGroup2_2.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_2_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup2_2.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_2_Enter);
            // 
            // comboBoxConfigurationKeyGroup3_2
            // 
            this.comboBoxConfigurationKeyGroup3_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup3_2.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup3_2.Location = new System.Drawing.Point(257, 375);
            this.comboBoxConfigurationKeyGroup3_2.Name = "comboBoxConfigurationKeyGroup3_2";
            this.comboBoxConfigurationKeyGroup3_2.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup3_2.TabIndex = 38;
            this.comboBoxConfigurationKeyGroup3_2.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup3_2_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup3_2.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup3_2_Enter);
            // 
            // comboBoxConfigurationKeyGroup4_1
            // 
            this.comboBoxConfigurationKeyGroup4_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup4_1.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup4_1.Location = new System.Drawing.Point(141, 410);
            this.comboBoxConfigurationKeyGroup4_1.Name = "comboBoxConfigurationKeyGroup4_1";
            this.comboBoxConfigurationKeyGroup4_1.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup4_1.TabIndex = 41;
            this.comboBoxConfigurationKeyGroup4_1.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup4_1_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup4_1.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup4_1_Enter);
            // 
            // comboBoxConfigurationKeyGroup3_1
            // 
            this.comboBoxConfigurationKeyGroup3_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup3_1.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup3_1.Location = new System.Drawing.Point(141, 375);
            this.comboBoxConfigurationKeyGroup3_1.Name = "comboBoxConfigurationKeyGroup3_1";
            this.comboBoxConfigurationKeyGroup3_1.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup3_1.TabIndex = 37;
            this.comboBoxConfigurationKeyGroup3_1.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup3_1_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup3_1.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup3_1_Enter);
            // 
            // comboBoxConfigurationKeyGroup2_1
            // 
            this.comboBoxConfigurationKeyGroup2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup2_1.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup2_1.Location = new System.Drawing.Point(141, 340);
            this.comboBoxConfigurationKeyGroup2_1.Name = "comboBoxConfigurationKeyGroup2_1";
            this.comboBoxConfigurationKeyGroup2_1.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup2_1.TabIndex = 33;
            this.comboBoxConfigurationKeyGroup2_1.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_1_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup2_1.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup2_1_Enter);
            // 
            // comboBoxConfigurationKeyGroup1_1
            // 
            this.comboBoxConfigurationKeyGroup1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfigurationKeyGroup1_1.FormattingEnabled = true;
            this.comboBoxConfigurationKeyGroup1_1.Location = new System.Drawing.Point(141, 307);
            this.comboBoxConfigurationKeyGroup1_1.Name = "comboBoxConfigurationKeyGroup1_1";
            this.comboBoxConfigurationKeyGroup1_1.Size = new System.Drawing.Size(110, 23);
            this.comboBoxConfigurationKeyGroup1_1.TabIndex = 29;
            this.comboBoxConfigurationKeyGroup1_1.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_1_SelectedIndexChanged);
            this.comboBoxConfigurationKeyGroup1_1.Enter += new System.EventHandler(this.comboBoxConfigurationKeyGroup1_1_Enter);
            // 
            // buttonConfigurationResetDSCGMSetup
            // 
            this.buttonConfigurationResetDSCGMSetup.Location = new System.Drawing.Point(384, 45);
            this.buttonConfigurationResetDSCGMSetup.Name = "buttonConfigurationResetDSCGMSetup";
            this.buttonConfigurationResetDSCGMSetup.Size = new System.Drawing.Size(95, 23);
            this.buttonConfigurationResetDSCGMSetup.TabIndex = 16;
            this.buttonConfigurationResetDSCGMSetup.Text = "Reset";
            this.buttonConfigurationResetDSCGMSetup.UseVisualStyleBackColor = true;
            this.buttonConfigurationResetDSCGMSetup.Click += new System.EventHandler(this.buttonConfigurationResetDSCGMSetup_Click);
            this.buttonConfigurationResetDSCGMSetup.Enter += new System.EventHandler(this.buttonConfigurationResetDSCGMSetup_Enter);
            // 
            // buttonConfigurationResetConfiguration
            // 
            this.buttonConfigurationResetConfiguration.Location = new System.Drawing.Point(384, 149);
            this.buttonConfigurationResetConfiguration.Name = "buttonConfigurationResetConfiguration";
            this.buttonConfigurationResetConfiguration.Size = new System.Drawing.Size(95, 23);
            this.buttonConfigurationResetConfiguration.TabIndex = 22;
            this.buttonConfigurationResetConfiguration.Text = "Reset";
            this.buttonConfigurationResetConfiguration.UseVisualStyleBackColor = true;
            this.buttonConfigurationResetConfiguration.Click += new System.EventHandler(this.buttonConfigurationResetConfiguration_Click);
            this.buttonConfigurationResetConfiguration.Enter += new System.EventHandler(this.buttonConfigurationResetConfiguration_Enter);
            // 
            // buttonConfigurationResetWaypointGPS
            // 
            this.buttonConfigurationResetWaypointGPS.Location = new System.Drawing.Point(384, 115);
            this.buttonConfigurationResetWaypointGPS.Name = "buttonConfigurationResetWaypointGPS";
            this.buttonConfigurationResetWaypointGPS.Size = new System.Drawing.Size(95, 23);
            this.buttonConfigurationResetWaypointGPS.TabIndex = 20;
            this.buttonConfigurationResetWaypointGPS.Text = "Reset";
            this.buttonConfigurationResetWaypointGPS.UseVisualStyleBackColor = true;
            this.buttonConfigurationResetWaypointGPS.Click += new System.EventHandler(this.buttonConfigurationResetWaypointGPS_Click);
            this.buttonConfigurationResetWaypointGPS.Enter += new System.EventHandler(this.buttonConfigurationResetWaypointGPS_Enter);
            // 
            // buttonConfigurationResetCHSetup
            // 
            this.buttonConfigurationResetCHSetup.Location = new System.Drawing.Point(384, 79);
            this.buttonConfigurationResetCHSetup.Name = "buttonConfigurationResetCHSetup";
            this.buttonConfigurationResetCHSetup.Size = new System.Drawing.Size(95, 23);
            this.buttonConfigurationResetCHSetup.TabIndex = 18;
            this.buttonConfigurationResetCHSetup.Text = "Reset";
            this.buttonConfigurationResetCHSetup.UseVisualStyleBackColor = true;
            this.buttonConfigurationResetCHSetup.Click += new System.EventHandler(this.buttonConfigurationResetCHSetup_Click);
            this.buttonConfigurationResetCHSetup.Enter += new System.EventHandler(this.buttonConfigurationResetCHSetup_Enter);
            // 
            // buttonConfigurationResetFactory
            // 
            this.buttonConfigurationResetFactory.Location = new System.Drawing.Point(384, 184);
            this.buttonConfigurationResetFactory.Name = "buttonConfigurationResetFactory";
            this.buttonConfigurationResetFactory.Size = new System.Drawing.Size(95, 23);
            this.buttonConfigurationResetFactory.TabIndex = 24;
            this.buttonConfigurationResetFactory.Text = "Reset";
            this.buttonConfigurationResetFactory.UseVisualStyleBackColor = true;
            this.buttonConfigurationResetFactory.Click += new System.EventHandler(this.buttonConfigurationResetFactory_Click);
            this.buttonConfigurationResetFactory.Enter += new System.EventHandler(this.buttonConfigurationResetFactory_Enter);
            // 
            // labelConfigurationLine1
            // 
            this.labelConfigurationLine1.BackColor = System.Drawing.Color.Black;
            this.labelConfigurationLine1.Location = new System.Drawing.Point(260, 10);
            this.labelConfigurationLine1.Name = "labelConfigurationLine1";
            this.labelConfigurationLine1.Size = new System.Drawing.Size(1, 240);
            this.labelConfigurationLine1.TabIndex = 44;
            // 
            // labelConfigurationLine2
            // 
            this.labelConfigurationLine2.BackColor = System.Drawing.Color.Black;
            this.labelConfigurationLine2.Location = new System.Drawing.Point(10, 260);
            this.labelConfigurationLine2.Name = "labelConfigurationLine2";
            this.labelConfigurationLine2.Size = new System.Drawing.Size(490, 1);
            this.labelConfigurationLine2.TabIndex = 45;
            // 
            // FormConfiguration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 450);
            this.Controls.Add(this.labelConfigurationLine2);
            this.Controls.Add(this.labelConfigurationLine1);
            this.Controls.Add(this.buttonConfigurationResetFactory);
            this.Controls.Add(this.buttonConfigurationResetCHSetup);
            this.Controls.Add(this.buttonConfigurationResetWaypointGPS);
            this.Controls.Add(this.buttonConfigurationResetConfiguration);
            this.Controls.Add(this.buttonConfigurationResetDSCGMSetup);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup1_1);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup2_1);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup3_1);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup4_1);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup3_2);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup2_2);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup4_3);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup4_2);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup2_3);
            this.Controls.Add(this.comboBoxConfigurationKeyTimer);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup1_2);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup3_3);
            this.Controls.Add(this.comboBoxConfigurationKeyGroup1_3);
            this.Controls.Add(this.comboBoxConfigurationLamp);
            this.Controls.Add(this.comboBoxConfigurationDimmer);
            this.Controls.Add(this.comboBoxConfigurationBatterySave);
            this.Controls.Add(this.comboBoxConfigurationKeyBeep);
            this.Controls.Add(this.comboBoxConfigurationContrast);
            this.Controls.Add(this.comboBoxConfigurationEmergencyLED);
            this.Controls.Add(this.comboBoxConfigurationWaterHazardLED);
            this.Controls.Add(this.labelConfigurationLamp);
            this.Controls.Add(this.labelConfigurationContrast);
            this.Controls.Add(this.labelConfigurationKeyBeep);
            this.Controls.Add(this.labelConfigurationBatterySave);
            this.Controls.Add(this.labelConfigurationEmergencyLED);
            this.Controls.Add(this.labelConfigurationWaterHazardLED);
            this.Controls.Add(this.labelConfigurationReset);
            this.Controls.Add(this.labelConfigurationSoftKeys);
            this.Controls.Add(this.labelConfigurationResetDSCGMSetup);
            this.Controls.Add(this.labelConfigurationResetCHSetup);
            this.Controls.Add(this.labelConfigurationResetWaypointGPS);
            this.Controls.Add(this.labelConfigurationConfiguration);
            this.Controls.Add(this.labelConfigurationFactory);
            this.Controls.Add(this.labelConfigurationKeyTimer);
            this.Controls.Add(this.labelConfigurationKeyGroup1);
            this.Controls.Add(this.labelConfigurationKeyGroup2);
            this.Controls.Add(this.labelConfigurationKeyGroup3);
            this.Controls.Add(this.labelConfigurationKeyGroup4);
            this.Controls.Add(this.labelConfigurationDimmer);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormConfiguration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelConfigurationDimmer;
        private System.Windows.Forms.Label labelConfigurationKeyGroup4;
        private System.Windows.Forms.Label labelConfigurationKeyGroup3;
        private System.Windows.Forms.Label labelConfigurationKeyGroup2;
        private System.Windows.Forms.Label labelConfigurationKeyGroup1;
        private System.Windows.Forms.Label labelConfigurationKeyTimer;
        private System.Windows.Forms.Label labelConfigurationFactory;
        private System.Windows.Forms.Label labelConfigurationConfiguration;
        private System.Windows.Forms.Label labelConfigurationResetWaypointGPS;
        private System.Windows.Forms.Label labelConfigurationResetCHSetup;
        private System.Windows.Forms.Label labelConfigurationResetDSCGMSetup;
        private System.Windows.Forms.Label labelConfigurationSoftKeys;
        private System.Windows.Forms.Label labelConfigurationReset;
        private System.Windows.Forms.Label labelConfigurationWaterHazardLED;
        private System.Windows.Forms.Label labelConfigurationEmergencyLED;
        private System.Windows.Forms.Label labelConfigurationBatterySave;
        private System.Windows.Forms.Label labelConfigurationKeyBeep;
        private System.Windows.Forms.Label labelConfigurationContrast;
        private System.Windows.Forms.Label labelConfigurationLamp;
        private System.Windows.Forms.ComboBox comboBoxConfigurationWaterHazardLED;
        private System.Windows.Forms.ComboBox comboBoxConfigurationEmergencyLED;
        private System.Windows.Forms.ComboBox comboBoxConfigurationContrast;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyBeep;
        private System.Windows.Forms.ComboBox comboBoxConfigurationBatterySave;
        private System.Windows.Forms.ComboBox comboBoxConfigurationDimmer;
        private System.Windows.Forms.ComboBox comboBoxConfigurationLamp;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup1_3;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup3_3;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup1_2;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyTimer;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup2_3;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup4_2;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup4_3;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup2_2;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup3_2;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup4_1;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup3_1;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup2_1;
        private System.Windows.Forms.ComboBox comboBoxConfigurationKeyGroup1_1;
        private System.Windows.Forms.Button buttonConfigurationResetDSCGMSetup;
        private System.Windows.Forms.Button buttonConfigurationResetConfiguration;
        private System.Windows.Forms.Button buttonConfigurationResetWaypointGPS;
        private System.Windows.Forms.Button buttonConfigurationResetCHSetup;
        private System.Windows.Forms.Button buttonConfigurationResetFactory;
        private System.Windows.Forms.Label labelConfigurationLine1;
        private System.Windows.Forms.Label labelConfigurationLine2;
    }
}
