/*
 * Builds three DSC setup tabs of drop-downs and buttons wired to event handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TALDATIA
{
	/// <summary>
	/// Advanced DSC 셋업 폼
	/// </summary>
	public partial class FormAdvancedDSCSetup : Form, IFormBase
	{
		private void InitializeComponent()
		{
			this.tabControlAdvancedSetupDSCSetup = new System.Windows.Forms.TabControl();
			this.tabPageAdvancedSetupDSCSetup1 = new System.Windows.Forms.TabPage();
			this.labelAdvancedSetupDscSetupLine1_6 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_15 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_16 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_8 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_7 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_17 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_10 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_11 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_12 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_13 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_14 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_9 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_5 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_4 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_3 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_2 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine1_1 = new System.Windows.Forms.Label();
			this.comboBoxAdvancedSetupPositionRequestCallDistressPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionRequestCallDistressEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionRequestCallSafetyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionRequestCallRoutinePower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupGroupCallDistressPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupGroupCallDistressEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupGroupCallUrgencyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupGroupCallUrgencyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupGroupCallSafetyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupGroupCallSafetyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupGroupCallRoutinePower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupGroupCallRoutineEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupIndividualCallDistressPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupIndividualCallDistressEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupIndividualCallUrgencyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupIndividualCallUrgencyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupIndividualCallSafetyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupIndividualCallSafetyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupIndividualCallRoutineEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupIndividualCallRoutinePower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupAllShipsCallUrgencyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupAllShipsCallSafetyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupAllShipsCallSafetyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupAllShipsCallRoutinePower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupAllShipsCallRoutineEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupAllShipsCallDistressPower = new System.Windows.Forms.ComboBox();
			this.labelAdvancedSetupDSCSetup1IndividualCallUrgency = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1IndividualCallSafety = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1IndividualCallRoutine = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1IndividualCallDistress = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1GroupCallUrgency = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1GroupCallSafety = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1GroupCallRoutine = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1GroupCallDistress = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1PositionRequestCallUrgency = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1PositionRequestCallSafety = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1PositionRequestCallRoutine = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1PositionRequestCallDistress = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1ALLshipsCallUrgency = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1ALLshipsCallSafety = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1ALLshipsCallRoutine = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1IndividualCall = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1GroupCall = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1PositionRequestCall = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup1ALLshipsCallDistress = new System.Windows.Forms.Label();
			this.comboBoxAdvancedSetupAllShipsCallDistressEnable = new System.Windows.Forms.ComboBox();
			this.labelAdvancedSetupDSCSetup1ALLshipsCall = new System.Windows.Forms.Label();
			this.tabPageAdvancedSetupDSCSetup2 = new System.Windows.Forms.TabPage();
			this.labelAdvancedSetupDscSetupLine2_5 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine2_10 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine2_9 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine2_8 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine2_7 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine2_6 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine2_4 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine2_3 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine2_2 = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDscSetupLine2_1 = new System.Windows.Forms.Label();
			this.buttonAdvancedSetupDSCSetup2DataClearALLClear = new System.Windows.Forms.Button();
			this.buttonAdvancedSetupDSCSetup2DataClearMMSI = new System.Windows.Forms.Button();
			this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory = new System.Windows.Forms.Button();
			this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory = new System.Windows.Forms.Button();
			this.labelAdvancedSetupDataClearGroupDirectory = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDataClearMMSI = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDataClearALLCLear = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDataClearIndividualDirectory = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDataClear = new System.Windows.Forms.Label();
			this.comboBoxAdvancedSetupTestCallDistressPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupTestCallDistressEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupTestCallUrgencyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupTestCallUrgencyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupTestCallSafetyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupTestCallSafetyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupTestCallRoutinePower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupTestCallRoutineEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionReportCallUrgencyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionReportCallSafetyPower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionReportCallSafetyEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionReportCallRoutinePower = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionReportCallRoutineEnable = new System.Windows.Forms.ComboBox();
			this.comboBoxAdvancedSetupPositionReportCallDistressPower = new System.Windows.Forms.ComboBox();
			this.labelAdvancedSetupTestCallUrgency = new System.Windows.Forms.Label();
			this.labelAdvancedSetupTestCallSafety = new System.Windows.Forms.Label();
			this.labelAdvancedSetupTestCallRoutinr = new System.Windows.Forms.Label();
			this.labelAdvancedSetupTestCallDistress = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup2PositionReportCallUrgency = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup2PositionReportCallSafety = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup2PositionReportCallRoutine = new System.Windows.Forms.Label();
			this.labelAdvancedSetupTestCall = new System.Windows.Forms.Label();
			this.labelAdvancedSetupDSCSetup2PositionReportCallDistress = new System.Windows.Forms.Label();
			this.comboBoxAdvancedSetupPositionReportCallDistressEnable = new System.Windows.Forms.ComboBox();
			this.labelAdvancedSetupDSCSetup2PositionReportCall = new System.Windows.Forms.Label();
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI = new TALDATIA.UserMMSITextBox();
			this.tabPageChannelsSetupCHGroup2 = new System.Windows.Forms.TabPage();
			this.labelAdvancedSetupDSCSetup3IndividualReplyMenu = new System.Windows.Forms.Label();
			this.comboBoxAdvancedSetupIndividualACKMenu = new System.Windows.Forms.ComboBox();
			this.labelAdvancedSetupDSCSetup3IndividualACKMenu = new System.Windows.Forms.Label();
			this.comboBoxAdvancedSetupIndividualReplyMenu = new System.Windows.Forms.ComboBox();
			this.tabControlAdvancedSetupDSCSetup.SuspendLayout();
			this.tabPageAdvancedSetupDSCSetup1.SuspendLayout();
			this.tabPageAdvancedSetupDSCSetup2.SuspendLayout();
			this.tabPageChannelsSetupCHGroup2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlAdvancedSetupDSCSetup
			// 
			this.tabControlAdvancedSetupDSCSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControlAdvancedSetupDSCSetup.Controls.Add(this.tabPageAdvancedSetupDSCSetup1);
			this.tabControlAdvancedSetupDSCSetup.Controls.Add(this.tabPageAdvancedSetupDSCSetup2);
			this.tabControlAdvancedSetupDSCSetup.Controls.Add(this.tabPageChannelsSetupCHGroup2);
			this.tabControlAdvancedSetupDSCSetup.Location = new System.Drawing.Point(0, 0);
			this.tabControlAdvancedSetupDSCSetup.Name = "tabControlAdvancedSetupDSCSetup";
			this.tabControlAdvancedSetupDSCSetup.SelectedIndex = 0;
			this.tabControlAdvancedSetupDSCSetup.Size = new System.Drawing.Size(513, 412);
			this.tabControlAdvancedSetupDSCSetup.TabIndex = 0;
			// 
			// tabPageAdvancedSetupDSCSetup1
			// 
			this.tabPageAdvancedSetupDSCSetup1.BackColor = System.Drawing.Color.Transparent;
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_6);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_15);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_16);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_8);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_7);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_17);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_10);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_11);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_12);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_13);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_14);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_9);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_5);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_4);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_3);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_2);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDscSetupLine1_1);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupPositionRequestCallDistressPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupPositionRequestCallDistressEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupPositionRequestCallSafetyPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupPositionRequestCallRoutinePower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupGroupCallDistressPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupGroupCallDistressEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupGroupCallUrgencyPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupGroupCallUrgencyEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupGroupCallSafetyPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupGroupCallSafetyEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupGroupCallRoutinePower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupGroupCallRoutineEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupIndividualCallDistressPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupIndividualCallDistressEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupIndividualCallUrgencyPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupIndividualCallUrgencyEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupIndividualCallSafetyEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupIndividualCallSafetyPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupIndividualCallRoutineEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupIndividualCallRoutinePower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupAllShipsCallUrgencyPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupAllShipsCallSafetyPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupAllShipsCallSafetyEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupAllShipsCallRoutinePower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupAllShipsCallRoutineEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupAllShipsCallDistressPower);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1IndividualCallUrgency);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1IndividualCallSafety);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1IndividualCallRoutine);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1IndividualCallDistress);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1GroupCallUrgency);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1GroupCallSafety);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1GroupCallRoutine);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1GroupCallDistress);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1PositionRequestCallUrgency);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1PositionRequestCallSafety);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1PositionRequestCallRoutine);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1PositionRequestCallDistress);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1ALLshipsCallUrgency);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1ALLshipsCallSafety);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1ALLshipsCallRoutine);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1IndividualCall);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1GroupCall);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1PositionRequestCall);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1ALLshipsCallDistress);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.comboBoxAdvancedSetupAllShipsCallDistressEnable);
			this.tabPageAdvancedSetupDSCSetup1.Controls.Add(this.labelAdvancedSetupDSCSetup1ALLshipsCall);
			this.tabPageAdvancedSetupDSCSetup1.Location = new System.Drawing.Point(4, 24);
			this.tabPageAdvancedSetupDSCSetup1.Name = "tabPageAdvancedSetupDSCSetup1";
			this.tabPageAdvancedSetupDSCSetup1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAdvancedSetupDSCSetup1.Size = new System.Drawing.Size(505, 384);
			this.tabPageAdvancedSetupDSCSetup1.TabIndex = 0;
			this.tabPageAdvancedSetupDSCSetup1.Text = "DSC Setup 1";
			// 
			// labelAdvancedSetupDscSetupLine1_6
			// 
			this.labelAdvancedSetupDscSetupLine1_6.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_6.Location = new System.Drawing.Point(166, 275);
			this.labelAdvancedSetupDscSetupLine1_6.Name = "labelAdvancedSetupDscSetupLine1_6";
			this.labelAdvancedSetupDscSetupLine1_6.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_6.TabIndex = 26;
			// 
			// labelAdvancedSetupDscSetupLine1_15
			// 
			this.labelAdvancedSetupDscSetupLine1_15.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_15.Location = new System.Drawing.Point(416, 275);
			this.labelAdvancedSetupDscSetupLine1_15.Name = "labelAdvancedSetupDscSetupLine1_15";
			this.labelAdvancedSetupDscSetupLine1_15.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_15.TabIndex = 61;
			// 
			// labelAdvancedSetupDscSetupLine1_16
			// 
			this.labelAdvancedSetupDscSetupLine1_16.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_16.Location = new System.Drawing.Point(416, 309);
			this.labelAdvancedSetupDscSetupLine1_16.Name = "labelAdvancedSetupDscSetupLine1_16";
			this.labelAdvancedSetupDscSetupLine1_16.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_16.TabIndex = 65;
			// 
			// labelAdvancedSetupDscSetupLine1_8
			// 
			this.labelAdvancedSetupDscSetupLine1_8.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_8.Location = new System.Drawing.Point(166, 344);
			this.labelAdvancedSetupDscSetupLine1_8.Name = "labelAdvancedSetupDscSetupLine1_8";
			this.labelAdvancedSetupDscSetupLine1_8.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_8.TabIndex = 34;
			// 
			// labelAdvancedSetupDscSetupLine1_7
			// 
			this.labelAdvancedSetupDscSetupLine1_7.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_7.Location = new System.Drawing.Point(166, 309);
			this.labelAdvancedSetupDscSetupLine1_7.Name = "labelAdvancedSetupDscSetupLine1_7";
			this.labelAdvancedSetupDscSetupLine1_7.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_7.TabIndex = 30;
			// 
			// labelAdvancedSetupDscSetupLine1_17
			// 
			this.labelAdvancedSetupDscSetupLine1_17.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_17.Location = new System.Drawing.Point(416, 344);
			this.labelAdvancedSetupDscSetupLine1_17.Name = "labelAdvancedSetupDscSetupLine1_17";
			this.labelAdvancedSetupDscSetupLine1_17.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_17.TabIndex = 69;
			// 
			// labelAdvancedSetupDscSetupLine1_10
			// 
			this.labelAdvancedSetupDscSetupLine1_10.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_10.Location = new System.Drawing.Point(416, 49);
			this.labelAdvancedSetupDscSetupLine1_10.Name = "labelAdvancedSetupDscSetupLine1_10";
			this.labelAdvancedSetupDscSetupLine1_10.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_10.TabIndex = 40;
			// 
			// labelAdvancedSetupDscSetupLine1_11
			// 
			this.labelAdvancedSetupDscSetupLine1_11.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_11.Location = new System.Drawing.Point(416, 84);
			this.labelAdvancedSetupDscSetupLine1_11.Name = "labelAdvancedSetupDscSetupLine1_11";
			this.labelAdvancedSetupDscSetupLine1_11.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_11.TabIndex = 44;
			// 
			// labelAdvancedSetupDscSetupLine1_12
			// 
			this.labelAdvancedSetupDscSetupLine1_12.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_12.Location = new System.Drawing.Point(416, 118);
			this.labelAdvancedSetupDscSetupLine1_12.Name = "labelAdvancedSetupDscSetupLine1_12";
			this.labelAdvancedSetupDscSetupLine1_12.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_12.TabIndex = 48;
			// 
			// labelAdvancedSetupDscSetupLine1_13
			// 
			this.labelAdvancedSetupDscSetupLine1_13.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_13.Location = new System.Drawing.Point(416, 153);
			this.labelAdvancedSetupDscSetupLine1_13.Name = "labelAdvancedSetupDscSetupLine1_13";
			this.labelAdvancedSetupDscSetupLine1_13.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_13.TabIndex = 52;
			// 
			// labelAdvancedSetupDscSetupLine1_14
			// 
			this.labelAdvancedSetupDscSetupLine1_14.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_14.Location = new System.Drawing.Point(416, 239);
			this.labelAdvancedSetupDscSetupLine1_14.Name = "labelAdvancedSetupDscSetupLine1_14";
			this.labelAdvancedSetupDscSetupLine1_14.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_14.TabIndex = 57;
			// 
			// labelAdvancedSetupDscSetupLine1_9
			// 
			this.labelAdvancedSetupDscSetupLine1_9.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_9.Location = new System.Drawing.Point(250, 10);
			this.labelAdvancedSetupDscSetupLine1_9.Name = "labelAdvancedSetupDscSetupLine1_9";
			this.labelAdvancedSetupDscSetupLine1_9.Size = new System.Drawing.Size(1, 365);
			this.labelAdvancedSetupDscSetupLine1_9.TabIndex = 36;
			// 
			// labelAdvancedSetupDscSetupLine1_5
			// 
			this.labelAdvancedSetupDscSetupLine1_5.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_5.Location = new System.Drawing.Point(166, 239);
			this.labelAdvancedSetupDscSetupLine1_5.Name = "labelAdvancedSetupDscSetupLine1_5";
			this.labelAdvancedSetupDscSetupLine1_5.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_5.TabIndex = 21;
			// 
			// labelAdvancedSetupDscSetupLine1_4
			// 
			this.labelAdvancedSetupDscSetupLine1_4.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_4.Location = new System.Drawing.Point(166, 153);
			this.labelAdvancedSetupDscSetupLine1_4.Name = "labelAdvancedSetupDscSetupLine1_4";
			this.labelAdvancedSetupDscSetupLine1_4.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_4.TabIndex = 16;
			// 
			// labelAdvancedSetupDscSetupLine1_3
			// 
			this.labelAdvancedSetupDscSetupLine1_3.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_3.Location = new System.Drawing.Point(166, 118);
			this.labelAdvancedSetupDscSetupLine1_3.Name = "labelAdvancedSetupDscSetupLine1_3";
			this.labelAdvancedSetupDscSetupLine1_3.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_3.TabIndex = 12;
			// 
			// labelAdvancedSetupDscSetupLine1_2
			// 
			this.labelAdvancedSetupDscSetupLine1_2.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_2.Location = new System.Drawing.Point(166, 84);
			this.labelAdvancedSetupDscSetupLine1_2.Name = "labelAdvancedSetupDscSetupLine1_2";
			this.labelAdvancedSetupDscSetupLine1_2.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_2.TabIndex = 8;
			// 
			// labelAdvancedSetupDscSetupLine1_1
			// 
			this.labelAdvancedSetupDscSetupLine1_1.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine1_1.Location = new System.Drawing.Point(166, 49);
			this.labelAdvancedSetupDscSetupLine1_1.Name = "labelAdvancedSetupDscSetupLine1_1";
			this.labelAdvancedSetupDscSetupLine1_1.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine1_1.TabIndex = 4;
			// 
			// comboBoxAdvancedSetupPositionRequestCallDistressPower
			// 
			this.comboBoxAdvancedSetupPositionRequestCallDistressPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionRequestCallDistressPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionRequestCallDistressPower.Location = new System.Drawing.Point(431, 228);
			this.comboBoxAdvancedSetupPositionRequestCallDistressPower.Name = "comboBoxAdvancedSetupPositionRequestCallDistressPower";
			this.comboBoxAdvancedSetupPositionRequestCallDistressPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionRequestCallDistressPower.TabIndex = 58;
			this.comboBoxAdvancedSetupPositionRequestCallDistressPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallDistressPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionRequestCallDistressPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallDistressPower_Enter);
			// 
			// comboBoxAdvancedSetupPositionRequestCallDistressEnable
			// 
			this.comboBoxAdvancedSetupPositionRequestCallDistressEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionRequestCallDistressEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionRequestCallDistressEnable.Location = new System.Drawing.Point(361, 228);
			this.comboBoxAdvancedSetupPositionRequestCallDistressEnable.Name = "comboBoxAdvancedSetupPositionRequestCallDistressEnable";
			this.comboBoxAdvancedSetupPositionRequestCallDistressEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionRequestCallDistressEnable.TabIndex = 56;
			this.comboBoxAdvancedSetupPositionRequestCallDistressEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallDistressEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionRequestCallDistressEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallDistressEnable_Enter);
			// 
			// comboBoxAdvancedSetupPositionRequestCallUrgencyPower
			// 
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower.Location = new System.Drawing.Point(431, 263);
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower.Name = "comboBoxAdvancedSetupPositionRequestCallUrgencyPower";
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower.TabIndex = 62;
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallUegencyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower_Enter);
			// 
			// comboBoxAdvancedSetupPositionRequestCallUrgencyEnable
			// 
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.Location = new System.Drawing.Point(361, 263);
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.Name = "comboBoxAdvancedSetupPositionRequestCallUrgencyEnable";
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.TabIndex = 60;
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable_Enter);
			// 
			// comboBoxAdvancedSetupPositionRequestCallSafetyPower
			// 
			this.comboBoxAdvancedSetupPositionRequestCallSafetyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionRequestCallSafetyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionRequestCallSafetyPower.Location = new System.Drawing.Point(431, 298);
			this.comboBoxAdvancedSetupPositionRequestCallSafetyPower.Name = "comboBoxAdvancedSetupPositionRequestCallSafetyPower";
			this.comboBoxAdvancedSetupPositionRequestCallSafetyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionRequestCallSafetyPower.TabIndex = 66;
			this.comboBoxAdvancedSetupPositionRequestCallSafetyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallSafetyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionRequestCallSafetyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallSafetyPower_Enter);
			// 
			// comboBoxAdvancedSetupPositionRequestCallSafetyEnable
			// 
			this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable.Location = new System.Drawing.Point(361, 298);
			this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable.Name = "comboBoxAdvancedSetupPositionRequestCallSafetyEnable";
			this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable.TabIndex = 64;
			this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable_Enter);
			// 
			// comboBoxAdvancedSetupPositionRequestCallRoutinePower
			// 
			this.comboBoxAdvancedSetupPositionRequestCallRoutinePower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionRequestCallRoutinePower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionRequestCallRoutinePower.Location = new System.Drawing.Point(431, 333);
			this.comboBoxAdvancedSetupPositionRequestCallRoutinePower.Name = "comboBoxAdvancedSetupPositionRequestCallRoutinePower";
			this.comboBoxAdvancedSetupPositionRequestCallRoutinePower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionRequestCallRoutinePower.TabIndex = 0;
			this.comboBoxAdvancedSetupPositionRequestCallRoutinePower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallRoutinePower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionRequestCallRoutinePower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallRoutinePower_Enter);
			// 
			// comboBoxAdvancedSetupPositionRequestCallRoutineEnable
			// 
			this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable.Location = new System.Drawing.Point(361, 333);
			this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable.Name = "comboBoxAdvancedSetupPositionRequestCallRoutineEnable";
			this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable.TabIndex = 68;
			this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable_Enter);
			// 
			// comboBoxAdvancedSetupGroupCallDistressPower
			// 
			this.comboBoxAdvancedSetupGroupCallDistressPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupGroupCallDistressPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupGroupCallDistressPower.Location = new System.Drawing.Point(431, 37);
			this.comboBoxAdvancedSetupGroupCallDistressPower.Name = "comboBoxAdvancedSetupGroupCallDistressPower";
			this.comboBoxAdvancedSetupGroupCallDistressPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupGroupCallDistressPower.TabIndex = 41;
			this.comboBoxAdvancedSetupGroupCallDistressPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallDistressPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupGroupCallDistressPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallDistressPower_Enter);
			// 
			// comboBoxAdvancedSetupGroupCallDistressEnable
			// 
			this.comboBoxAdvancedSetupGroupCallDistressEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupGroupCallDistressEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupGroupCallDistressEnable.Location = new System.Drawing.Point(361, 37);
			this.comboBoxAdvancedSetupGroupCallDistressEnable.Name = "comboBoxAdvancedSetupGroupCallDistressEnable";
			this.comboBoxAdvancedSetupGroupCallDistressEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupGroupCallDistressEnable.TabIndex = 39;
			this.comboBoxAdvancedSetupGroupCallDistressEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallDistressEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupGroupCallDistressEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallDistressEnable_Enter);
			// 
			// comboBoxAdvancedSetupGroupCallUrgencyPower
			// 
			this.comboBoxAdvancedSetupGroupCallUrgencyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupGroupCallUrgencyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupGroupCallUrgencyPower.Location = new System.Drawing.Point(431, 72);
			this.comboBoxAdvancedSetupGroupCallUrgencyPower.Name = "comboBoxAdvancedSetupGroupCallUrgencyPower";
			this.comboBoxAdvancedSetupGroupCallUrgencyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupGroupCallUrgencyPower.TabIndex = 45;
			this.comboBoxAdvancedSetupGroupCallUrgencyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallUrgencyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupGroupCallUrgencyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallUrgencyPower_Enter);
			// 
			// comboBoxAdvancedSetupGroupCallUrgencyEnable
			// 
			this.comboBoxAdvancedSetupGroupCallUrgencyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupGroupCallUrgencyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupGroupCallUrgencyEnable.Location = new System.Drawing.Point(361, 72);
			this.comboBoxAdvancedSetupGroupCallUrgencyEnable.Name = "comboBoxAdvancedSetupGroupCallUrgencyEnable";
			this.comboBoxAdvancedSetupGroupCallUrgencyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupGroupCallUrgencyEnable.TabIndex = 43;
			this.comboBoxAdvancedSetupGroupCallUrgencyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallUrgencyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupGroupCallUrgencyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallUrgencyEnable_Enter);
			// 
			// comboBoxAdvancedSetupGroupCallSafetyPower
			// 
			this.comboBoxAdvancedSetupGroupCallSafetyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupGroupCallSafetyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupGroupCallSafetyPower.Location = new System.Drawing.Point(431, 107);
			this.comboBoxAdvancedSetupGroupCallSafetyPower.Name = "comboBoxAdvancedSetupGroupCallSafetyPower";
			this.comboBoxAdvancedSetupGroupCallSafetyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupGroupCallSafetyPower.TabIndex = 49;
			this.comboBoxAdvancedSetupGroupCallSafetyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallSafetyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupGroupCallSafetyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallSafetyPower_Enter);
			// 
			// comboBoxAdvancedSetupGroupCallSafetyEnable
			// 
			this.comboBoxAdvancedSetupGroupCallSafetyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupGroupCallSafetyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupGroupCallSafetyEnable.Location = new System.Drawing.Point(361, 107);
			this.comboBoxAdvancedSetupGroupCallSafetyEnable.Name = "comboBoxAdvancedSetupGroupCallSafetyEnable";
			this.comboBoxAdvancedSetupGroupCallSafetyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupGroupCallSafetyEnable.TabIndex = 47;
			this.comboBoxAdvancedSetupGroupCallSafetyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallSafetyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupGroupCallSafetyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallSafetyEnable_Enter);
			// 
			// comboBoxAdvancedSetupGroupCallRoutinePower
			// 
			this.comboBoxAdvancedSetupGroupCallRoutinePower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupGroupCallRoutinePower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupGroupCallRoutinePower.Location = new System.Drawing.Point(431, 142);
			this.comboBoxAdvancedSetupGroupCallRoutinePower.Name = "comboBoxAdvancedSetupGroupCallRoutinePower";
			this.comboBoxAdvancedSetupGroupCallRoutinePower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupGroupCallRoutinePower.TabIndex = 53;
			this.comboBoxAdvancedSetupGroupCallRoutinePower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallRoutinePower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupGroupCallRoutinePower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallRoutinePower_Enter);
			// 
			// comboBoxAdvancedSetupGroupCallRoutineEnable
			// 
			this.comboBoxAdvancedSetupGroupCallRoutineEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupGroupCallRoutineEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupGroupCallRoutineEnable.Location = new System.Drawing.Point(361, 142);
			this.comboBoxAdvancedSetupGroupCallRoutineEnable.Name = "comboBoxAdvancedSetupGroupCallRoutineEnable";
			this.comboBoxAdvancedSetupGroupCallRoutineEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupGroupCallRoutineEnable.TabIndex = 51;
			this.comboBoxAdvancedSetupGroupCallRoutineEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallRoutineEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupGroupCallRoutineEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupGroupCallRoutineEnable_Enter);
			// 
			// comboBoxAdvancedSetupIndividualCallDistressPower
			// 
			this.comboBoxAdvancedSetupIndividualCallDistressPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupIndividualCallDistressPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupIndividualCallDistressPower.Location = new System.Drawing.Point(181, 228);
			this.comboBoxAdvancedSetupIndividualCallDistressPower.Name = "comboBoxAdvancedSetupIndividualCallDistressPower";
			this.comboBoxAdvancedSetupIndividualCallDistressPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupIndividualCallDistressPower.TabIndex = 22;
			this.comboBoxAdvancedSetupIndividualCallDistressPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallDistressPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupIndividualCallDistressPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallDistressPower_Enter);
			// 
			// comboBoxAdvancedSetupIndividualCallDistressEnable
			// 
			this.comboBoxAdvancedSetupIndividualCallDistressEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupIndividualCallDistressEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupIndividualCallDistressEnable.Location = new System.Drawing.Point(111, 228);
			this.comboBoxAdvancedSetupIndividualCallDistressEnable.Name = "comboBoxAdvancedSetupIndividualCallDistressEnable";
			this.comboBoxAdvancedSetupIndividualCallDistressEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupIndividualCallDistressEnable.TabIndex = 20;
			this.comboBoxAdvancedSetupIndividualCallDistressEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallDistressEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupIndividualCallDistressEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallDistressEnable_Enter);
			// 
			// comboBoxAdvancedSetupIndividualCallUrgencyPower
			// 
			this.comboBoxAdvancedSetupIndividualCallUrgencyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupIndividualCallUrgencyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupIndividualCallUrgencyPower.Location = new System.Drawing.Point(181, 263);
			this.comboBoxAdvancedSetupIndividualCallUrgencyPower.Name = "comboBoxAdvancedSetupIndividualCallUrgencyPower";
			this.comboBoxAdvancedSetupIndividualCallUrgencyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupIndividualCallUrgencyPower.TabIndex = 27;
			this.comboBoxAdvancedSetupIndividualCallUrgencyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallUrgencyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupIndividualCallUrgencyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallUrgencyPower_Enter);
			// 
			// comboBoxAdvancedSetupIndividualCallUrgencyEnable
			// 
			this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.Location = new System.Drawing.Point(111, 263);
			this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.Name = "comboBoxAdvancedSetupIndividualCallUrgencyEnable";
			this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.TabIndex = 24;
			this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallUrgencyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallUrgencyEnable_Enter);
			// 
			// comboBoxAdvancedSetupIndividualCallSafetyEnable
			// 
			this.comboBoxAdvancedSetupIndividualCallSafetyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupIndividualCallSafetyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupIndividualCallSafetyEnable.Location = new System.Drawing.Point(111, 298);
			this.comboBoxAdvancedSetupIndividualCallSafetyEnable.Name = "comboBoxAdvancedSetupIndividualCallSafetyEnable";
			this.comboBoxAdvancedSetupIndividualCallSafetyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupIndividualCallSafetyEnable.TabIndex = 29;
			this.comboBoxAdvancedSetupIndividualCallSafetyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallSafetyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupIndividualCallSafetyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallSafetyEnable_Enter);
			// 
			// comboBoxAdvancedSetupIndividualCallSafetyPower
			// 
			this.comboBoxAdvancedSetupIndividualCallSafetyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupIndividualCallSafetyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupIndividualCallSafetyPower.Location = new System.Drawing.Point(181, 298);
			this.comboBoxAdvancedSetupIndividualCallSafetyPower.Name = "comboBoxAdvancedSetupIndividualCallSafetyPower";
			this.comboBoxAdvancedSetupIndividualCallSafetyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupIndividualCallSafetyPower.TabIndex = 31;
			this.comboBoxAdvancedSetupIndividualCallSafetyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallSafetyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupIndividualCallSafetyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallSafetyPower_Enter);
			// 
			// comboBoxAdvancedSetupIndividualCallRoutineEnable
			// 
			this.comboBoxAdvancedSetupIndividualCallRoutineEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupIndividualCallRoutineEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupIndividualCallRoutineEnable.Location = new System.Drawing.Point(111, 333);
			this.comboBoxAdvancedSetupIndividualCallRoutineEnable.Name = "comboBoxAdvancedSetupIndividualCallRoutineEnable";
			this.comboBoxAdvancedSetupIndividualCallRoutineEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupIndividualCallRoutineEnable.TabIndex = 33;
			this.comboBoxAdvancedSetupIndividualCallRoutineEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallRoutineEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupIndividualCallRoutineEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallRoutineEnable_Enter);
			// 
			// comboBoxAdvancedSetupIndividualCallRoutinePower
			// 
			this.comboBoxAdvancedSetupIndividualCallRoutinePower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupIndividualCallRoutinePower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupIndividualCallRoutinePower.Location = new System.Drawing.Point(181, 333);
			this.comboBoxAdvancedSetupIndividualCallRoutinePower.Name = "comboBoxAdvancedSetupIndividualCallRoutinePower";
			this.comboBoxAdvancedSetupIndividualCallRoutinePower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupIndividualCallRoutinePower.TabIndex = 35;
			this.comboBoxAdvancedSetupIndividualCallRoutinePower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallRoutinePower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupIndividualCallRoutinePower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupIndividualCallRoutinePower_Enter);
			// 
			// comboBoxAdvancedSetupAllShipsCallUrgencyPower
			// 
			this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.Location = new System.Drawing.Point(181, 72);
			this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.Name = "comboBoxAdvancedSetupAllShipsCallUrgencyPower";
			this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.TabIndex = 9;
			this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallUrgencyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallUrgencyPower_Enter);
			// 
			// comboBoxAdvancedSetupAllShipsCallUrgencyEnable
			// 
			this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.Location = new System.Drawing.Point(111, 72);
			this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.Name = "comboBoxAdvancedSetupAllShipsCallUrgencyEnable";
			this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.TabIndex = 7;
			this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable_Enter);
			// 
			// comboBoxAdvancedSetupAllShipsCallSafetyPower
			// 
			this.comboBoxAdvancedSetupAllShipsCallSafetyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupAllShipsCallSafetyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupAllShipsCallSafetyPower.Location = new System.Drawing.Point(181, 107);
			this.comboBoxAdvancedSetupAllShipsCallSafetyPower.Name = "comboBoxAdvancedSetupAllShipsCallSafetyPower";
			this.comboBoxAdvancedSetupAllShipsCallSafetyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupAllShipsCallSafetyPower.TabIndex = 13;
			this.comboBoxAdvancedSetupAllShipsCallSafetyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallSafetyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupAllShipsCallSafetyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallSafetyPower_Enter);
			// 
			// comboBoxAdvancedSetupAllShipsCallSafetyEnable
			// 
			this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.Location = new System.Drawing.Point(111, 107);
			this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.Name = "comboBoxAdvancedSetupAllShipsCallSafetyEnable";
			this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.TabIndex = 11;
			this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallSafetyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallSafetyEnable_Enter);
			// 
			// comboBoxAdvancedSetupAllShipsCallRoutinePower
			// 
			this.comboBoxAdvancedSetupAllShipsCallRoutinePower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupAllShipsCallRoutinePower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupAllShipsCallRoutinePower.Location = new System.Drawing.Point(181, 142);
			this.comboBoxAdvancedSetupAllShipsCallRoutinePower.Name = "comboBoxAdvancedSetupAllShipsCallRoutinePower";
			this.comboBoxAdvancedSetupAllShipsCallRoutinePower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupAllShipsCallRoutinePower.TabIndex = 17;
			this.comboBoxAdvancedSetupAllShipsCallRoutinePower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallRoutinePower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupAllShipsCallRoutinePower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallRoutinePower_Enter);
			// 
			// comboBoxAdvancedSetupAllShipsCallRoutineEnable
			// 
			this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.Location = new System.Drawing.Point(111, 142);
			this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.Name = "comboBoxAdvancedSetupAllShipsCallRoutineEnable";
			this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.TabIndex = 15;
			this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallRoutineEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallRoutineEnable_Enter);
			// 
			// comboBoxAdvancedSetupAllShipsCallDistressPower
			// 
			this.comboBoxAdvancedSetupAllShipsCallDistressPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupAllShipsCallDistressPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupAllShipsCallDistressPower.Location = new System.Drawing.Point(181, 37);
			this.comboBoxAdvancedSetupAllShipsCallDistressPower.Name = "comboBoxAdvancedSetupAllShipsCallDistressPower";
			this.comboBoxAdvancedSetupAllShipsCallDistressPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupAllShipsCallDistressPower.TabIndex = 5;
			this.comboBoxAdvancedSetupAllShipsCallDistressPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallDistressPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupAllShipsCallDistressPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallDistressPower_Enter);
			// 
			// labelAdvancedSetupDSCSetup1IndividualCallUrgency
			// 
			this.labelAdvancedSetupDSCSetup1IndividualCallUrgency.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1IndividualCallUrgency.Location = new System.Drawing.Point(50, 266);
			this.labelAdvancedSetupDSCSetup1IndividualCallUrgency.Name = "labelAdvancedSetupDSCSetup1IndividualCallUrgency";
			this.labelAdvancedSetupDSCSetup1IndividualCallUrgency.Size = new System.Drawing.Size(54, 15);
			this.labelAdvancedSetupDSCSetup1IndividualCallUrgency.TabIndex = 23;
			this.labelAdvancedSetupDSCSetup1IndividualCallUrgency.Text = "Urgency";
			// 
			// labelAdvancedSetupDSCSetup1IndividualCallSafety
			// 
			this.labelAdvancedSetupDSCSetup1IndividualCallSafety.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1IndividualCallSafety.Location = new System.Drawing.Point(50, 301);
			this.labelAdvancedSetupDSCSetup1IndividualCallSafety.Name = "labelAdvancedSetupDSCSetup1IndividualCallSafety";
			this.labelAdvancedSetupDSCSetup1IndividualCallSafety.Size = new System.Drawing.Size(43, 15);
			this.labelAdvancedSetupDSCSetup1IndividualCallSafety.TabIndex = 28;
			this.labelAdvancedSetupDSCSetup1IndividualCallSafety.Text = "Safety";
			// 
			// labelAdvancedSetupDSCSetup1IndividualCallRoutine
			// 
			this.labelAdvancedSetupDSCSetup1IndividualCallRoutine.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1IndividualCallRoutine.Location = new System.Drawing.Point(50, 336);
			this.labelAdvancedSetupDSCSetup1IndividualCallRoutine.Name = "labelAdvancedSetupDSCSetup1IndividualCallRoutine";
			this.labelAdvancedSetupDSCSetup1IndividualCallRoutine.Size = new System.Drawing.Size(50, 15);
			this.labelAdvancedSetupDSCSetup1IndividualCallRoutine.TabIndex = 32;
			this.labelAdvancedSetupDSCSetup1IndividualCallRoutine.Text = "Routine";
			// 
			// labelAdvancedSetupDSCSetup1IndividualCallDistress
			// 
			this.labelAdvancedSetupDSCSetup1IndividualCallDistress.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1IndividualCallDistress.Location = new System.Drawing.Point(50, 231);
			this.labelAdvancedSetupDSCSetup1IndividualCallDistress.Name = "labelAdvancedSetupDSCSetup1IndividualCallDistress";
			this.labelAdvancedSetupDSCSetup1IndividualCallDistress.Size = new System.Drawing.Size(55, 15);
			this.labelAdvancedSetupDSCSetup1IndividualCallDistress.TabIndex = 19;
			this.labelAdvancedSetupDSCSetup1IndividualCallDistress.Text = "Distress";
			// 
			// labelAdvancedSetupDSCSetup1GroupCallUrgency
			// 
			this.labelAdvancedSetupDSCSetup1GroupCallUrgency.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1GroupCallUrgency.Location = new System.Drawing.Point(300, 75);
			this.labelAdvancedSetupDSCSetup1GroupCallUrgency.Name = "labelAdvancedSetupDSCSetup1GroupCallUrgency";
			this.labelAdvancedSetupDSCSetup1GroupCallUrgency.Size = new System.Drawing.Size(54, 15);
			this.labelAdvancedSetupDSCSetup1GroupCallUrgency.TabIndex = 42;
			this.labelAdvancedSetupDSCSetup1GroupCallUrgency.Text = "Urgency";
			// 
			// labelAdvancedSetupDSCSetup1GroupCallSafety
			// 
			this.labelAdvancedSetupDSCSetup1GroupCallSafety.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1GroupCallSafety.Location = new System.Drawing.Point(300, 110);
			this.labelAdvancedSetupDSCSetup1GroupCallSafety.Name = "labelAdvancedSetupDSCSetup1GroupCallSafety";
			this.labelAdvancedSetupDSCSetup1GroupCallSafety.Size = new System.Drawing.Size(43, 15);
			this.labelAdvancedSetupDSCSetup1GroupCallSafety.TabIndex = 46;
			this.labelAdvancedSetupDSCSetup1GroupCallSafety.Text = "Safety";
			// 
			// labelAdvancedSetupDSCSetup1GroupCallRoutine
			// 
			this.labelAdvancedSetupDSCSetup1GroupCallRoutine.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1GroupCallRoutine.Location = new System.Drawing.Point(300, 145);
			this.labelAdvancedSetupDSCSetup1GroupCallRoutine.Name = "labelAdvancedSetupDSCSetup1GroupCallRoutine";
			this.labelAdvancedSetupDSCSetup1GroupCallRoutine.Size = new System.Drawing.Size(50, 15);
			this.labelAdvancedSetupDSCSetup1GroupCallRoutine.TabIndex = 50;
			this.labelAdvancedSetupDSCSetup1GroupCallRoutine.Text = "Routine";
			// 
			// labelAdvancedSetupDSCSetup1GroupCallDistress
			// 
			this.labelAdvancedSetupDSCSetup1GroupCallDistress.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1GroupCallDistress.Location = new System.Drawing.Point(300, 40);
			this.labelAdvancedSetupDSCSetup1GroupCallDistress.Name = "labelAdvancedSetupDSCSetup1GroupCallDistress";
			this.labelAdvancedSetupDSCSetup1GroupCallDistress.Size = new System.Drawing.Size(55, 15);
			this.labelAdvancedSetupDSCSetup1GroupCallDistress.TabIndex = 38;
			this.labelAdvancedSetupDSCSetup1GroupCallDistress.Text = "Distress";
			// 
			// labelAdvancedSetupDSCSetup1PositionRequestCallUrgency
			// 
			this.labelAdvancedSetupDSCSetup1PositionRequestCallUrgency.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1PositionRequestCallUrgency.Location = new System.Drawing.Point(285, 266);
			this.labelAdvancedSetupDSCSetup1PositionRequestCallUrgency.Name = "labelAdvancedSetupDSCSetup1PositionRequestCallUrgency";
			this.labelAdvancedSetupDSCSetup1PositionRequestCallUrgency.Size = new System.Drawing.Size(54, 15);
			this.labelAdvancedSetupDSCSetup1PositionRequestCallUrgency.TabIndex = 59;
			this.labelAdvancedSetupDSCSetup1PositionRequestCallUrgency.Text = "Urgency";
			// 
			// labelAdvancedSetupDSCSetup1PositionRequestCallSafety
			// 
			this.labelAdvancedSetupDSCSetup1PositionRequestCallSafety.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1PositionRequestCallSafety.Location = new System.Drawing.Point(285, 301);
			this.labelAdvancedSetupDSCSetup1PositionRequestCallSafety.Name = "labelAdvancedSetupDSCSetup1PositionRequestCallSafety";
			this.labelAdvancedSetupDSCSetup1PositionRequestCallSafety.Size = new System.Drawing.Size(43, 15);
			this.labelAdvancedSetupDSCSetup1PositionRequestCallSafety.TabIndex = 63;
			this.labelAdvancedSetupDSCSetup1PositionRequestCallSafety.Text = "Safety";
			// 
			// labelAdvancedSetupDSCSetup1PositionRequestCallRoutine
			// 
			this.labelAdvancedSetupDSCSetup1PositionRequestCallRoutine.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1PositionRequestCallRoutine.Location = new System.Drawing.Point(285, 336);
			this.labelAdvancedSetupDSCSetup1PositionRequestCallRoutine.Name = "labelAdvancedSetupDSCSetup1PositionRequestCallRoutine";
			this.labelAdvancedSetupDSCSetup1PositionRequestCallRoutine.Size = new System.Drawing.Size(50, 15);
			this.labelAdvancedSetupDSCSetup1PositionRequestCallRoutine.TabIndex = 67;
			this.labelAdvancedSetupDSCSetup1PositionRequestCallRoutine.Text = "Routine";
			// 
			// labelAdvancedSetupDSCSetup1PositionRequestCallDistress
			// 
			this.labelAdvancedSetupDSCSetup1PositionRequestCallDistress.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1PositionRequestCallDistress.Location = new System.Drawing.Point(285, 231);
			this.labelAdvancedSetupDSCSetup1PositionRequestCallDistress.Name = "labelAdvancedSetupDSCSetup1PositionRequestCallDistress";
			this.labelAdvancedSetupDSCSetup1PositionRequestCallDistress.Size = new System.Drawing.Size(55, 15);
			this.labelAdvancedSetupDSCSetup1PositionRequestCallDistress.TabIndex = 55;
			this.labelAdvancedSetupDSCSetup1PositionRequestCallDistress.Text = "Distress";
			// 
			// labelAdvancedSetupDSCSetup1ALLshipsCallUrgency
			// 
			this.labelAdvancedSetupDSCSetup1ALLshipsCallUrgency.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1ALLshipsCallUrgency.Location = new System.Drawing.Point(50, 75);
			this.labelAdvancedSetupDSCSetup1ALLshipsCallUrgency.Name = "labelAdvancedSetupDSCSetup1ALLshipsCallUrgency";
			this.labelAdvancedSetupDSCSetup1ALLshipsCallUrgency.Size = new System.Drawing.Size(54, 15);
			this.labelAdvancedSetupDSCSetup1ALLshipsCallUrgency.TabIndex = 6;
			this.labelAdvancedSetupDSCSetup1ALLshipsCallUrgency.Text = "Urgency";
			// 
			// labelAdvancedSetupDSCSetup1ALLshipsCallSafety
			// 
			this.labelAdvancedSetupDSCSetup1ALLshipsCallSafety.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1ALLshipsCallSafety.Location = new System.Drawing.Point(50, 110);
			this.labelAdvancedSetupDSCSetup1ALLshipsCallSafety.Name = "labelAdvancedSetupDSCSetup1ALLshipsCallSafety";
			this.labelAdvancedSetupDSCSetup1ALLshipsCallSafety.Size = new System.Drawing.Size(43, 15);
			this.labelAdvancedSetupDSCSetup1ALLshipsCallSafety.TabIndex = 10;
			this.labelAdvancedSetupDSCSetup1ALLshipsCallSafety.Text = "Safety";
			// 
			// labelAdvancedSetupDSCSetup1ALLshipsCallRoutine
			// 
			this.labelAdvancedSetupDSCSetup1ALLshipsCallRoutine.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1ALLshipsCallRoutine.Location = new System.Drawing.Point(50, 145);
			this.labelAdvancedSetupDSCSetup1ALLshipsCallRoutine.Name = "labelAdvancedSetupDSCSetup1ALLshipsCallRoutine";
			this.labelAdvancedSetupDSCSetup1ALLshipsCallRoutine.Size = new System.Drawing.Size(50, 15);
			this.labelAdvancedSetupDSCSetup1ALLshipsCallRoutine.TabIndex = 14;
			this.labelAdvancedSetupDSCSetup1ALLshipsCallRoutine.Text = "Routine";
			// 
			// labelAdvancedSetupDSCSetup1IndividualCall
			// 
			this.labelAdvancedSetupDSCSetup1IndividualCall.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1IndividualCall.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelAdvancedSetupDSCSetup1IndividualCall.Location = new System.Drawing.Point(15, 205);
			this.labelAdvancedSetupDSCSetup1IndividualCall.Name = "labelAdvancedSetupDSCSetup1IndividualCall";
			this.labelAdvancedSetupDSCSetup1IndividualCall.Size = new System.Drawing.Size(108, 18);
			this.labelAdvancedSetupDSCSetup1IndividualCall.TabIndex = 18;
			this.labelAdvancedSetupDSCSetup1IndividualCall.Text = "Individual Call";
			// 
			// labelAdvancedSetupDSCSetup1GroupCall
			// 
			this.labelAdvancedSetupDSCSetup1GroupCall.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1GroupCall.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelAdvancedSetupDSCSetup1GroupCall.Location = new System.Drawing.Point(265, 14);
			this.labelAdvancedSetupDSCSetup1GroupCall.Name = "labelAdvancedSetupDSCSetup1GroupCall";
			this.labelAdvancedSetupDSCSetup1GroupCall.Size = new System.Drawing.Size(84, 18);
			this.labelAdvancedSetupDSCSetup1GroupCall.TabIndex = 37;
			this.labelAdvancedSetupDSCSetup1GroupCall.Text = "Group Call";
			// 
			// labelAdvancedSetupDSCSetup1PositionRequestCall
			// 
			this.labelAdvancedSetupDSCSetup1PositionRequestCall.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1PositionRequestCall.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelAdvancedSetupDSCSetup1PositionRequestCall.Location = new System.Drawing.Point(265, 205);
			this.labelAdvancedSetupDSCSetup1PositionRequestCall.Name = "labelAdvancedSetupDSCSetup1PositionRequestCall";
			this.labelAdvancedSetupDSCSetup1PositionRequestCall.Size = new System.Drawing.Size(161, 18);
			this.labelAdvancedSetupDSCSetup1PositionRequestCall.TabIndex = 54;
			this.labelAdvancedSetupDSCSetup1PositionRequestCall.Text = "Position Request Call";
			// 
			// labelAdvancedSetupDSCSetup1ALLshipsCallDistress
			// 
			this.labelAdvancedSetupDSCSetup1ALLshipsCallDistress.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1ALLshipsCallDistress.Location = new System.Drawing.Point(50, 40);
			this.labelAdvancedSetupDSCSetup1ALLshipsCallDistress.Name = "labelAdvancedSetupDSCSetup1ALLshipsCallDistress";
			this.labelAdvancedSetupDSCSetup1ALLshipsCallDistress.Size = new System.Drawing.Size(55, 15);
			this.labelAdvancedSetupDSCSetup1ALLshipsCallDistress.TabIndex = 2;
			this.labelAdvancedSetupDSCSetup1ALLshipsCallDistress.Text = "Distress";
			// 
			// comboBoxAdvancedSetupAllShipsCallDistressEnable
			// 
			this.comboBoxAdvancedSetupAllShipsCallDistressEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupAllShipsCallDistressEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupAllShipsCallDistressEnable.Location = new System.Drawing.Point(111, 37);
			this.comboBoxAdvancedSetupAllShipsCallDistressEnable.Name = "comboBoxAdvancedSetupAllShipsCallDistressEnable";
			this.comboBoxAdvancedSetupAllShipsCallDistressEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupAllShipsCallDistressEnable.TabIndex = 3;
			this.comboBoxAdvancedSetupAllShipsCallDistressEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallDistressEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupAllShipsCallDistressEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupAllShipsCallDistressEnable_Enter);
			// 
			// labelAdvancedSetupDSCSetup1ALLshipsCall
			// 
			this.labelAdvancedSetupDSCSetup1ALLshipsCall.AutoSize = true;
			this.labelAdvancedSetupDSCSetup1ALLshipsCall.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelAdvancedSetupDSCSetup1ALLshipsCall.Location = new System.Drawing.Point(15, 14);
			this.labelAdvancedSetupDSCSetup1ALLshipsCall.Name = "labelAdvancedSetupDSCSetup1ALLshipsCall";
			this.labelAdvancedSetupDSCSetup1ALLshipsCall.Size = new System.Drawing.Size(110, 18);
			this.labelAdvancedSetupDSCSetup1ALLshipsCall.TabIndex = 1;
			this.labelAdvancedSetupDSCSetup1ALLshipsCall.Text = "ALL Ships Call";
			// 
			// tabPageAdvancedSetupDSCSetup2
			// 
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDscSetupLine2_5);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDscSetupLine2_10);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDscSetupLine2_9);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDscSetupLine2_8);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDscSetupLine2_7);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDscSetupLine2_6);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDscSetupLine2_4);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDscSetupLine2_3);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDscSetupLine2_2);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDscSetupLine2_1);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.buttonAdvancedSetupDSCSetup2DataClearALLClear);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.buttonAdvancedSetupDSCSetup2DataClearMMSI);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDataClearGroupDirectory);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDataClearMMSI);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDataClearALLCLear);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDataClearIndividualDirectory);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDataClear);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupTestCallDistressPower);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupTestCallDistressEnable);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupTestCallUrgencyPower);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupTestCallUrgencyEnable);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupTestCallSafetyPower);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupTestCallSafetyEnable);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupTestCallRoutinePower);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupTestCallRoutineEnable);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupPositionReportCallUrgencyPower);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupPositionReportCallSafetyPower);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupPositionReportCallSafetyEnable);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupPositionReportCallRoutinePower);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupPositionReportCallRoutineEnable);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupPositionReportCallDistressPower);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupTestCallUrgency);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupTestCallSafety);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupTestCallRoutinr);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupTestCallDistress);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDSCSetup2PositionReportCallUrgency);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDSCSetup2PositionReportCallSafety);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDSCSetup2PositionReportCallRoutine);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupTestCall);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDSCSetup2PositionReportCallDistress);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.comboBoxAdvancedSetupPositionReportCallDistressEnable);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.labelAdvancedSetupDSCSetup2PositionReportCall);
			this.tabPageAdvancedSetupDSCSetup2.Controls.Add(this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI);
			this.tabPageAdvancedSetupDSCSetup2.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdvancedSetupDSCSetup2.Name = "tabPageAdvancedSetupDSCSetup2";
			this.tabPageAdvancedSetupDSCSetup2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAdvancedSetupDSCSetup2.Size = new System.Drawing.Size(505, 386);
			this.tabPageAdvancedSetupDSCSetup2.TabIndex = 1;
			this.tabPageAdvancedSetupDSCSetup2.Text = "DSC Setup 2";
			this.tabPageAdvancedSetupDSCSetup2.UseVisualStyleBackColor = true;
			// 
			// labelAdvancedSetupDscSetupLine2_5
			// 
			this.labelAdvancedSetupDscSetupLine2_5.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine2_5.Location = new System.Drawing.Point(250, 10);
			this.labelAdvancedSetupDscSetupLine2_5.Name = "labelAdvancedSetupDscSetupLine2_5";
			this.labelAdvancedSetupDscSetupLine2_5.Size = new System.Drawing.Size(1, 165);
			this.labelAdvancedSetupDscSetupLine2_5.TabIndex = 17;
			// 
			// labelAdvancedSetupDscSetupLine2_10
			// 
			this.labelAdvancedSetupDscSetupLine2_10.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine2_10.Location = new System.Drawing.Point(5, 185);
			this.labelAdvancedSetupDscSetupLine2_10.Name = "labelAdvancedSetupDscSetupLine2_10";
			this.labelAdvancedSetupDscSetupLine2_10.Size = new System.Drawing.Size(490, 1);
			this.labelAdvancedSetupDscSetupLine2_10.TabIndex = 35;
			// 
			// labelAdvancedSetupDscSetupLine2_9
			// 
			this.labelAdvancedSetupDscSetupLine2_9.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine2_9.Location = new System.Drawing.Point(416, 153);
			this.labelAdvancedSetupDscSetupLine2_9.Name = "labelAdvancedSetupDscSetupLine2_9";
			this.labelAdvancedSetupDscSetupLine2_9.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine2_9.TabIndex = 33;
			// 
			// labelAdvancedSetupDscSetupLine2_8
			// 
			this.labelAdvancedSetupDscSetupLine2_8.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine2_8.Location = new System.Drawing.Point(416, 118);
			this.labelAdvancedSetupDscSetupLine2_8.Name = "labelAdvancedSetupDscSetupLine2_8";
			this.labelAdvancedSetupDscSetupLine2_8.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine2_8.TabIndex = 29;
			// 
			// labelAdvancedSetupDscSetupLine2_7
			// 
			this.labelAdvancedSetupDscSetupLine2_7.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine2_7.Location = new System.Drawing.Point(416, 84);
			this.labelAdvancedSetupDscSetupLine2_7.Name = "labelAdvancedSetupDscSetupLine2_7";
			this.labelAdvancedSetupDscSetupLine2_7.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine2_7.TabIndex = 25;
			// 
			// labelAdvancedSetupDscSetupLine2_6
			// 
			this.labelAdvancedSetupDscSetupLine2_6.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine2_6.Location = new System.Drawing.Point(416, 49);
			this.labelAdvancedSetupDscSetupLine2_6.Name = "labelAdvancedSetupDscSetupLine2_6";
			this.labelAdvancedSetupDscSetupLine2_6.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine2_6.TabIndex = 21;
			// 
			// labelAdvancedSetupDscSetupLine2_4
			// 
			this.labelAdvancedSetupDscSetupLine2_4.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine2_4.Location = new System.Drawing.Point(166, 153);
			this.labelAdvancedSetupDscSetupLine2_4.Name = "labelAdvancedSetupDscSetupLine2_4";
			this.labelAdvancedSetupDscSetupLine2_4.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine2_4.TabIndex = 15;
			// 
			// labelAdvancedSetupDscSetupLine2_3
			// 
			this.labelAdvancedSetupDscSetupLine2_3.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine2_3.Location = new System.Drawing.Point(166, 118);
			this.labelAdvancedSetupDscSetupLine2_3.Name = "labelAdvancedSetupDscSetupLine2_3";
			this.labelAdvancedSetupDscSetupLine2_3.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine2_3.TabIndex = 11;
			// 
			// labelAdvancedSetupDscSetupLine2_2
			// 
			this.labelAdvancedSetupDscSetupLine2_2.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine2_2.Location = new System.Drawing.Point(166, 84);
			this.labelAdvancedSetupDscSetupLine2_2.Name = "labelAdvancedSetupDscSetupLine2_2";
			this.labelAdvancedSetupDscSetupLine2_2.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine2_2.TabIndex = 7;
			// 
			// labelAdvancedSetupDscSetupLine2_1
			// 
			this.labelAdvancedSetupDscSetupLine2_1.BackColor = System.Drawing.Color.Black;
			this.labelAdvancedSetupDscSetupLine2_1.Location = new System.Drawing.Point(166, 49);
			this.labelAdvancedSetupDscSetupLine2_1.Name = "labelAdvancedSetupDscSetupLine2_1";
			this.labelAdvancedSetupDscSetupLine2_1.Size = new System.Drawing.Size(10, 1);
			this.labelAdvancedSetupDscSetupLine2_1.TabIndex = 3;
			// 
			// buttonAdvancedSetupDSCSetup2DataClearALLClear
			// 
			this.buttonAdvancedSetupDSCSetup2DataClearALLClear.Location = new System.Drawing.Point(200, 338);
			this.buttonAdvancedSetupDSCSetup2DataClearALLClear.Name = "buttonAdvancedSetupDSCSetup2DataClearALLClear";
			this.buttonAdvancedSetupDSCSetup2DataClearALLClear.Size = new System.Drawing.Size(75, 23);
			this.buttonAdvancedSetupDSCSetup2DataClearALLClear.TabIndex = 45;
			this.buttonAdvancedSetupDSCSetup2DataClearALLClear.Text = "Clear";
			this.buttonAdvancedSetupDSCSetup2DataClearALLClear.UseVisualStyleBackColor = true;
			this.buttonAdvancedSetupDSCSetup2DataClearALLClear.Click += new System.EventHandler(this.buttonAdvancedSetupDSCSetup2DataClearALLClear_Click);
			this.buttonAdvancedSetupDSCSetup2DataClearALLClear.Enter += new System.EventHandler(this.buttonAdvancedSetupDSCSetup2DataClearALLClear_Enter);
			// 
			// buttonAdvancedSetupDSCSetup2DataClearMMSI
			// 
			this.buttonAdvancedSetupDSCSetup2DataClearMMSI.Location = new System.Drawing.Point(200, 287);
			this.buttonAdvancedSetupDSCSetup2DataClearMMSI.Name = "buttonAdvancedSetupDSCSetup2DataClearMMSI";
			this.buttonAdvancedSetupDSCSetup2DataClearMMSI.Size = new System.Drawing.Size(75, 23);
			this.buttonAdvancedSetupDSCSetup2DataClearMMSI.TabIndex = 43;
			this.buttonAdvancedSetupDSCSetup2DataClearMMSI.Text = "Clear";
			this.buttonAdvancedSetupDSCSetup2DataClearMMSI.UseVisualStyleBackColor = true;
			this.buttonAdvancedSetupDSCSetup2DataClearMMSI.Click += new System.EventHandler(this.buttonAdvancedSetupDSCSetup2DataClearMMSI_Click);
			this.buttonAdvancedSetupDSCSetup2DataClearMMSI.Enter += new System.EventHandler(this.buttonAdvancedSetupDSCSetup2DataClearMMSI_Enter);
			// 
			// buttonAdvancedSetupDSCSetup2DataClearGroupDirectory
			// 
			this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory.Location = new System.Drawing.Point(200, 252);
			this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory.Name = "buttonAdvancedSetupDSCSetup2DataClearGroupDirectory";
			this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory.Size = new System.Drawing.Size(75, 23);
			this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory.TabIndex = 40;
			this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory.Text = "Clear";
			this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory.UseVisualStyleBackColor = true;
			this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory.Click += new System.EventHandler(this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory_Click);
			this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory.Enter += new System.EventHandler(this.buttonAdvancedSetupDSCSetup2DataClearGroupDirectory_Enter);
			// 
			// buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory
			// 
			this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory.Location = new System.Drawing.Point(200, 217);
			this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory.Name = "buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory";
			this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory.Size = new System.Drawing.Size(75, 23);
			this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory.TabIndex = 38;
			this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory.Text = "Clear";
			this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory.UseVisualStyleBackColor = true;
			this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory.Click += new System.EventHandler(this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory_Click);
			this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory.Enter += new System.EventHandler(this.buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory_Enter);
			// 
			// labelAdvancedSetupDataClearGroupDirectory
			// 
			this.labelAdvancedSetupDataClearGroupDirectory.AutoSize = true;
			this.labelAdvancedSetupDataClearGroupDirectory.Location = new System.Drawing.Point(50, 256);
			this.labelAdvancedSetupDataClearGroupDirectory.Name = "labelAdvancedSetupDataClearGroupDirectory";
			this.labelAdvancedSetupDataClearGroupDirectory.Size = new System.Drawing.Size(96, 15);
			this.labelAdvancedSetupDataClearGroupDirectory.TabIndex = 39;
			this.labelAdvancedSetupDataClearGroupDirectory.Text = "Group Directory";
			// 
			// labelAdvancedSetupDataClearMMSI
			// 
			this.labelAdvancedSetupDataClearMMSI.AutoSize = true;
			this.labelAdvancedSetupDataClearMMSI.Location = new System.Drawing.Point(50, 291);
			this.labelAdvancedSetupDataClearMMSI.Name = "labelAdvancedSetupDataClearMMSI";
			this.labelAdvancedSetupDataClearMMSI.Size = new System.Drawing.Size(38, 15);
			this.labelAdvancedSetupDataClearMMSI.TabIndex = 41;
			this.labelAdvancedSetupDataClearMMSI.Text = "MMSI";
			// 
			// labelAdvancedSetupDataClearALLCLear
			// 
			this.labelAdvancedSetupDataClearALLCLear.AutoSize = true;
			this.labelAdvancedSetupDataClearALLCLear.Location = new System.Drawing.Point(50, 342);
			this.labelAdvancedSetupDataClearALLCLear.Name = "labelAdvancedSetupDataClearALLCLear";
			this.labelAdvancedSetupDataClearALLCLear.Size = new System.Drawing.Size(62, 15);
			this.labelAdvancedSetupDataClearALLCLear.TabIndex = 44;
			this.labelAdvancedSetupDataClearALLCLear.Text = "ALL Clear";
			// 
			// labelAdvancedSetupDataClearIndividualDirectory
			// 
			this.labelAdvancedSetupDataClearIndividualDirectory.AutoSize = true;
			this.labelAdvancedSetupDataClearIndividualDirectory.Location = new System.Drawing.Point(50, 221);
			this.labelAdvancedSetupDataClearIndividualDirectory.Name = "labelAdvancedSetupDataClearIndividualDirectory";
			this.labelAdvancedSetupDataClearIndividualDirectory.Size = new System.Drawing.Size(115, 15);
			this.labelAdvancedSetupDataClearIndividualDirectory.TabIndex = 37;
			this.labelAdvancedSetupDataClearIndividualDirectory.Text = "Individual Directory";
			// 
			// labelAdvancedSetupDataClear
			// 
			this.labelAdvancedSetupDataClear.AutoSize = true;
			this.labelAdvancedSetupDataClear.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelAdvancedSetupDataClear.Location = new System.Drawing.Point(15, 195);
			this.labelAdvancedSetupDataClear.Name = "labelAdvancedSetupDataClear";
			this.labelAdvancedSetupDataClear.Size = new System.Drawing.Size(82, 18);
			this.labelAdvancedSetupDataClear.TabIndex = 36;
			this.labelAdvancedSetupDataClear.Text = "Data Clear";
			// 
			// comboBoxAdvancedSetupTestCallDistressPower
			// 
			this.comboBoxAdvancedSetupTestCallDistressPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupTestCallDistressPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupTestCallDistressPower.Location = new System.Drawing.Point(431, 37);
			this.comboBoxAdvancedSetupTestCallDistressPower.Name = "comboBoxAdvancedSetupTestCallDistressPower";
			this.comboBoxAdvancedSetupTestCallDistressPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupTestCallDistressPower.TabIndex = 22;
			this.comboBoxAdvancedSetupTestCallDistressPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupTestCallDistressPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupTestCallDistressPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupTestCallDistressPower_Enter);
			// 
			// comboBoxAdvancedSetupTestCallDistressEnable
			// 
			this.comboBoxAdvancedSetupTestCallDistressEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupTestCallDistressEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupTestCallDistressEnable.Location = new System.Drawing.Point(361, 37);
			this.comboBoxAdvancedSetupTestCallDistressEnable.Name = "comboBoxAdvancedSetupTestCallDistressEnable";
			this.comboBoxAdvancedSetupTestCallDistressEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupTestCallDistressEnable.TabIndex = 20;
			this.comboBoxAdvancedSetupTestCallDistressEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupTestCallDistressEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupTestCallDistressEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupTestCallDistressEnable_Enter);
			// 
			// comboBoxAdvancedSetupTestCallUrgencyPower
			// 
			this.comboBoxAdvancedSetupTestCallUrgencyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupTestCallUrgencyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupTestCallUrgencyPower.Location = new System.Drawing.Point(431, 72);
			this.comboBoxAdvancedSetupTestCallUrgencyPower.Name = "comboBoxAdvancedSetupTestCallUrgencyPower";
			this.comboBoxAdvancedSetupTestCallUrgencyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupTestCallUrgencyPower.TabIndex = 26;
			this.comboBoxAdvancedSetupTestCallUrgencyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupTestCallUrgencyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupTestCallUrgencyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupTestCallUrgencyPower_Enter);
			// 
			// comboBoxAdvancedSetupTestCallUrgencyEnable
			// 
			this.comboBoxAdvancedSetupTestCallUrgencyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupTestCallUrgencyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupTestCallUrgencyEnable.Location = new System.Drawing.Point(361, 72);
			this.comboBoxAdvancedSetupTestCallUrgencyEnable.Name = "comboBoxAdvancedSetupTestCallUrgencyEnable";
			this.comboBoxAdvancedSetupTestCallUrgencyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupTestCallUrgencyEnable.TabIndex = 24;
			this.comboBoxAdvancedSetupTestCallUrgencyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupTestCallUrgencyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupTestCallUrgencyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupTestCallUrgencyEnable_Enter);
			// 
			// comboBoxAdvancedSetupTestCallSafetyPower
			// 
			this.comboBoxAdvancedSetupTestCallSafetyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupTestCallSafetyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupTestCallSafetyPower.Location = new System.Drawing.Point(431, 107);
			this.comboBoxAdvancedSetupTestCallSafetyPower.Name = "comboBoxAdvancedSetupTestCallSafetyPower";
			this.comboBoxAdvancedSetupTestCallSafetyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupTestCallSafetyPower.TabIndex = 30;
			this.comboBoxAdvancedSetupTestCallSafetyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupTestCallSafetyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupTestCallSafetyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupTestCallSafetyPower_Enter);
			// 
			// comboBoxAdvancedSetupTestCallSafetyEnable
			// 
			this.comboBoxAdvancedSetupTestCallSafetyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupTestCallSafetyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupTestCallSafetyEnable.Location = new System.Drawing.Point(361, 107);
			this.comboBoxAdvancedSetupTestCallSafetyEnable.Name = "comboBoxAdvancedSetupTestCallSafetyEnable";
			this.comboBoxAdvancedSetupTestCallSafetyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupTestCallSafetyEnable.TabIndex = 28;
			this.comboBoxAdvancedSetupTestCallSafetyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupTestCallSafetyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupTestCallSafetyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupTestCallSafetyEnable_Enter);
			// 
			// comboBoxAdvancedSetupTestCallRoutinePower
			// 
			this.comboBoxAdvancedSetupTestCallRoutinePower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupTestCallRoutinePower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupTestCallRoutinePower.Location = new System.Drawing.Point(431, 142);
			this.comboBoxAdvancedSetupTestCallRoutinePower.Name = "comboBoxAdvancedSetupTestCallRoutinePower";
			this.comboBoxAdvancedSetupTestCallRoutinePower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupTestCallRoutinePower.TabIndex = 34;
			this.comboBoxAdvancedSetupTestCallRoutinePower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupTestCallRoutinePower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupTestCallRoutinePower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupTestCallRoutinePower_Enter);
			// 
			// comboBoxAdvancedSetupTestCallRoutineEnable
			// 
			this.comboBoxAdvancedSetupTestCallRoutineEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupTestCallRoutineEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupTestCallRoutineEnable.Location = new System.Drawing.Point(361, 142);
			this.comboBoxAdvancedSetupTestCallRoutineEnable.Name = "comboBoxAdvancedSetupTestCallRoutineEnable";
			this.comboBoxAdvancedSetupTestCallRoutineEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupTestCallRoutineEnable.TabIndex = 32;
			this.comboBoxAdvancedSetupTestCallRoutineEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupTestCallRoutineEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupTestCallRoutineEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupTestCallRoutineEnable_Enter);
			// 
			// comboBoxAdvancedSetupPositionReportCallUrgencyPower
			// 
			this.comboBoxAdvancedSetupPositionReportCallUrgencyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionReportCallUrgencyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionReportCallUrgencyPower.Location = new System.Drawing.Point(181, 72);
			this.comboBoxAdvancedSetupPositionReportCallUrgencyPower.Name = "comboBoxAdvancedSetupPositionReportCallUrgencyPower";
			this.comboBoxAdvancedSetupPositionReportCallUrgencyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionReportCallUrgencyPower.TabIndex = 8;
			this.comboBoxAdvancedSetupPositionReportCallUrgencyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallUrgencyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionReportCallUrgencyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallUrgencyPower_Enter);
			// 
			// comboBoxAdvancedSetupPositionReportCallUrgencyEnable
			// 
			this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable.Location = new System.Drawing.Point(111, 72);
			this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable.Name = "comboBoxAdvancedSetupPositionReportCallUrgencyEnable";
			this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable.TabIndex = 6;
			this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable_Enter);
			// 
			// comboBoxAdvancedSetupPositionReportCallSafetyPower
			// 
			this.comboBoxAdvancedSetupPositionReportCallSafetyPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionReportCallSafetyPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionReportCallSafetyPower.Location = new System.Drawing.Point(181, 107);
			this.comboBoxAdvancedSetupPositionReportCallSafetyPower.Name = "comboBoxAdvancedSetupPositionReportCallSafetyPower";
			this.comboBoxAdvancedSetupPositionReportCallSafetyPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionReportCallSafetyPower.TabIndex = 12;
			this.comboBoxAdvancedSetupPositionReportCallSafetyPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallSafetyPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionReportCallSafetyPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallSafetyPower_Enter);
			// 
			// comboBoxAdvancedSetupPositionReportCallSafetyEnable
			// 
			this.comboBoxAdvancedSetupPositionReportCallSafetyEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionReportCallSafetyEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionReportCallSafetyEnable.Location = new System.Drawing.Point(111, 107);
			this.comboBoxAdvancedSetupPositionReportCallSafetyEnable.Name = "comboBoxAdvancedSetupPositionReportCallSafetyEnable";
			this.comboBoxAdvancedSetupPositionReportCallSafetyEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionReportCallSafetyEnable.TabIndex = 10;
			this.comboBoxAdvancedSetupPositionReportCallSafetyEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallSafetyEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionReportCallSafetyEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallSafetyEnable_Enter);
			// 
			// comboBoxAdvancedSetupPositionReportCallRoutinePower
			// 
			this.comboBoxAdvancedSetupPositionReportCallRoutinePower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionReportCallRoutinePower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionReportCallRoutinePower.Location = new System.Drawing.Point(181, 142);
			this.comboBoxAdvancedSetupPositionReportCallRoutinePower.Name = "comboBoxAdvancedSetupPositionReportCallRoutinePower";
			this.comboBoxAdvancedSetupPositionReportCallRoutinePower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionReportCallRoutinePower.TabIndex = 16;
			this.comboBoxAdvancedSetupPositionReportCallRoutinePower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallRoutinePower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionReportCallRoutinePower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallRoutinePower_Enter);
			// 
			// comboBoxAdvancedSetupPositionReportCallRoutineEnable
			// 
			this.comboBoxAdvancedSetupPositionReportCallRoutineEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionReportCallRoutineEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionReportCallRoutineEnable.Location = new System.Drawing.Point(111, 142);
			this.comboBoxAdvancedSetupPositionReportCallRoutineEnable.Name = "comboBoxAdvancedSetupPositionReportCallRoutineEnable";
			this.comboBoxAdvancedSetupPositionReportCallRoutineEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionReportCallRoutineEnable.TabIndex = 14;
			this.comboBoxAdvancedSetupPositionReportCallRoutineEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallRoutineEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionReportCallRoutineEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallRoutineEnable_Enter);
			// 
			// comboBoxAdvancedSetupPositionReportCallDistressPower
			// 
			this.comboBoxAdvancedSetupPositionReportCallDistressPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionReportCallDistressPower.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionReportCallDistressPower.Location = new System.Drawing.Point(181, 37);
			this.comboBoxAdvancedSetupPositionReportCallDistressPower.Name = "comboBoxAdvancedSetupPositionReportCallDistressPower";
			this.comboBoxAdvancedSetupPositionReportCallDistressPower.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionReportCallDistressPower.TabIndex = 4;
			this.comboBoxAdvancedSetupPositionReportCallDistressPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallDistressPower_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionReportCallDistressPower.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallDistressPower_Enter);
			// 
			// labelAdvancedSetupTestCallUrgency
			// 
			this.labelAdvancedSetupTestCallUrgency.AutoSize = true;
			this.labelAdvancedSetupTestCallUrgency.Location = new System.Drawing.Point(300, 75);
			this.labelAdvancedSetupTestCallUrgency.Name = "labelAdvancedSetupTestCallUrgency";
			this.labelAdvancedSetupTestCallUrgency.Size = new System.Drawing.Size(54, 15);
			this.labelAdvancedSetupTestCallUrgency.TabIndex = 23;
			this.labelAdvancedSetupTestCallUrgency.Text = "Urgency";
			// 
			// labelAdvancedSetupTestCallSafety
			// 
			this.labelAdvancedSetupTestCallSafety.AutoSize = true;
			this.labelAdvancedSetupTestCallSafety.Location = new System.Drawing.Point(300, 110);
			this.labelAdvancedSetupTestCallSafety.Name = "labelAdvancedSetupTestCallSafety";
			this.labelAdvancedSetupTestCallSafety.Size = new System.Drawing.Size(43, 15);
			this.labelAdvancedSetupTestCallSafety.TabIndex = 27;
			this.labelAdvancedSetupTestCallSafety.Text = "Safety";
			// 
			// labelAdvancedSetupTestCallRoutinr
			// 
			this.labelAdvancedSetupTestCallRoutinr.AutoSize = true;
			this.labelAdvancedSetupTestCallRoutinr.Location = new System.Drawing.Point(300, 145);
			this.labelAdvancedSetupTestCallRoutinr.Name = "labelAdvancedSetupTestCallRoutinr";
			this.labelAdvancedSetupTestCallRoutinr.Size = new System.Drawing.Size(50, 15);
			this.labelAdvancedSetupTestCallRoutinr.TabIndex = 31;
			this.labelAdvancedSetupTestCallRoutinr.Text = "Routine";
			// 
			// labelAdvancedSetupTestCallDistress
			// 
			this.labelAdvancedSetupTestCallDistress.AutoSize = true;
			this.labelAdvancedSetupTestCallDistress.Location = new System.Drawing.Point(300, 40);
			this.labelAdvancedSetupTestCallDistress.Name = "labelAdvancedSetupTestCallDistress";
			this.labelAdvancedSetupTestCallDistress.Size = new System.Drawing.Size(55, 15);
			this.labelAdvancedSetupTestCallDistress.TabIndex = 19;
			this.labelAdvancedSetupTestCallDistress.Text = "Distress";
			// 
			// labelAdvancedSetupDSCSetup2PositionReportCallUrgency
			// 
			this.labelAdvancedSetupDSCSetup2PositionReportCallUrgency.AutoSize = true;
			this.labelAdvancedSetupDSCSetup2PositionReportCallUrgency.Location = new System.Drawing.Point(50, 75);
			this.labelAdvancedSetupDSCSetup2PositionReportCallUrgency.Name = "labelAdvancedSetupDSCSetup2PositionReportCallUrgency";
			this.labelAdvancedSetupDSCSetup2PositionReportCallUrgency.Size = new System.Drawing.Size(54, 15);
			this.labelAdvancedSetupDSCSetup2PositionReportCallUrgency.TabIndex = 5;
			this.labelAdvancedSetupDSCSetup2PositionReportCallUrgency.Text = "Urgency";
			// 
			// labelAdvancedSetupDSCSetup2PositionReportCallSafety
			// 
			this.labelAdvancedSetupDSCSetup2PositionReportCallSafety.AutoSize = true;
			this.labelAdvancedSetupDSCSetup2PositionReportCallSafety.Location = new System.Drawing.Point(50, 110);
			this.labelAdvancedSetupDSCSetup2PositionReportCallSafety.Name = "labelAdvancedSetupDSCSetup2PositionReportCallSafety";
			this.labelAdvancedSetupDSCSetup2PositionReportCallSafety.Size = new System.Drawing.Size(43, 15);
			this.labelAdvancedSetupDSCSetup2PositionReportCallSafety.TabIndex = 9;
			this.labelAdvancedSetupDSCSetup2PositionReportCallSafety.Text = "Safety";
			// 
			// labelAdvancedSetupDSCSetup2PositionReportCallRoutine
			// 
			this.labelAdvancedSetupDSCSetup2PositionReportCallRoutine.AutoSize = true;
			this.labelAdvancedSetupDSCSetup2PositionReportCallRoutine.Location = new System.Drawing.Point(50, 145);
			this.labelAdvancedSetupDSCSetup2PositionReportCallRoutine.Name = "labelAdvancedSetupDSCSetup2PositionReportCallRoutine";
			this.labelAdvancedSetupDSCSetup2PositionReportCallRoutine.Size = new System.Drawing.Size(50, 15);
			this.labelAdvancedSetupDSCSetup2PositionReportCallRoutine.TabIndex = 13;
			this.labelAdvancedSetupDSCSetup2PositionReportCallRoutine.Text = "Routine";
			// 
			// labelAdvancedSetupTestCall
			// 
			this.labelAdvancedSetupTestCall.AutoSize = true;
			this.labelAdvancedSetupTestCall.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelAdvancedSetupTestCall.Location = new System.Drawing.Point(265, 14);
			this.labelAdvancedSetupTestCall.Name = "labelAdvancedSetupTestCall";
			this.labelAdvancedSetupTestCall.Size = new System.Drawing.Size(70, 18);
			this.labelAdvancedSetupTestCall.TabIndex = 18;
			this.labelAdvancedSetupTestCall.Text = "Test Call";
			// 
			// labelAdvancedSetupDSCSetup2PositionReportCallDistress
			// 
			this.labelAdvancedSetupDSCSetup2PositionReportCallDistress.AutoSize = true;
			this.labelAdvancedSetupDSCSetup2PositionReportCallDistress.Location = new System.Drawing.Point(50, 40);
			this.labelAdvancedSetupDSCSetup2PositionReportCallDistress.Name = "labelAdvancedSetupDSCSetup2PositionReportCallDistress";
			this.labelAdvancedSetupDSCSetup2PositionReportCallDistress.Size = new System.Drawing.Size(55, 15);
			this.labelAdvancedSetupDSCSetup2PositionReportCallDistress.TabIndex = 1;
			this.labelAdvancedSetupDSCSetup2PositionReportCallDistress.Text = "Distress";
			// 
			// comboBoxAdvancedSetupPositionReportCallDistressEnable
			// 
			this.comboBoxAdvancedSetupPositionReportCallDistressEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupPositionReportCallDistressEnable.FormattingEnabled = true;
			this.comboBoxAdvancedSetupPositionReportCallDistressEnable.Location = new System.Drawing.Point(111, 37);
			this.comboBoxAdvancedSetupPositionReportCallDistressEnable.Name = "comboBoxAdvancedSetupPositionReportCallDistressEnable";
			this.comboBoxAdvancedSetupPositionReportCallDistressEnable.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupPositionReportCallDistressEnable.TabIndex = 2;
			this.comboBoxAdvancedSetupPositionReportCallDistressEnable.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallDistressEnable_SelectedIndexChanged);
			this.comboBoxAdvancedSetupPositionReportCallDistressEnable.Enter += new System.EventHandler(this.comboBoxAdvancedSetupPositionReportCallDistressEnable_Enter);
			// 
			// labelAdvancedSetupDSCSetup2PositionReportCall
			// 
			this.labelAdvancedSetupDSCSetup2PositionReportCall.AutoSize = true;
			this.labelAdvancedSetupDSCSetup2PositionReportCall.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.labelAdvancedSetupDSCSetup2PositionReportCall.Location = new System.Drawing.Point(15, 14);
			this.labelAdvancedSetupDSCSetup2PositionReportCall.Name = "labelAdvancedSetupDSCSetup2PositionReportCall";
			this.labelAdvancedSetupDSCSetup2PositionReportCall.Size = new System.Drawing.Size(150, 18);
			this.labelAdvancedSetupDSCSetup2PositionReportCall.TabIndex = 0;
			this.labelAdvancedSetupDSCSetup2PositionReportCall.Text = "Position Report Call";
			// 
			// userMMSITextBoxAdvancedSetupDSCSetup2MMSI
			// 
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.Enabled = false;
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.Location = new System.Drawing.Point(94, 288);
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.MaxLength = 9;
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.Name = "userMMSITextBoxAdvancedSetupDSCSetup2MMSI";
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.ReadOnly = true;
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.Size = new System.Drawing.Size(MAX_USER_MMSI_REGISTRATION_COUNT, 21);
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.TabIndex = 42;
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.Enter += new System.EventHandler(this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI_Enter);
			this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.Leave += new System.EventHandler(this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI_Leave);
			// 
			// tabPageChannelsSetupCHGroup2
			// 
			this.tabPageChannelsSetupCHGroup2.Controls.Add(this.labelAdvancedSetupDSCSetup3IndividualReplyMenu);
			this.tabPageChannelsSetupCHGroup2.Controls.Add(this.comboBoxAdvancedSetupIndividualACKMenu);
			this.tabPageChannelsSetupCHGroup2.Controls.Add(this.labelAdvancedSetupDSCSetup3IndividualACKMenu);
			this.tabPageChannelsSetupCHGroup2.Controls.Add(this.comboBoxAdvancedSetupIndividualReplyMenu);
			this.tabPageChannelsSetupCHGroup2.Location = new System.Drawing.Point(4, 24);
			this.tabPageChannelsSetupCHGroup2.Name = "tabPageChannelsSetupCHGroup2";
			this.tabPageChannelsSetupCHGroup2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageChannelsSetupCHGroup2.Size = new System.Drawing.Size(505, 384);
			this.tabPageChannelsSetupCHGroup2.TabIndex = 2;
			this.tabPageChannelsSetupCHGroup2.Text = "DSC Setup 3";
			this.tabPageChannelsSetupCHGroup2.UseVisualStyleBackColor = true;
			// 
			// labelAdvancedSetupDSCSetup3IndividualReplyMenu
			// 
			this.labelAdvancedSetupDSCSetup3IndividualReplyMenu.AutoSize = true;
			this.labelAdvancedSetupDSCSetup3IndividualReplyMenu.Location = new System.Drawing.Point(15, 14);
			this.labelAdvancedSetupDSCSetup3IndividualReplyMenu.Name = "labelAdvancedSetupDSCSetup3IndividualReplyMenu";
			this.labelAdvancedSetupDSCSetup3IndividualReplyMenu.Size = new System.Drawing.Size(128, 15);
			this.labelAdvancedSetupDSCSetup3IndividualReplyMenu.TabIndex = 0;
			this.labelAdvancedSetupDSCSetup3IndividualReplyMenu.Text = "Individual Reply Menu";
			// 
			// comboBoxAdvancedSetupIndividualACKMenu
			// 
			this.comboBoxAdvancedSetupIndividualACKMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupIndividualACKMenu.FormattingEnabled = true;
			this.comboBoxAdvancedSetupIndividualACKMenu.Location = new System.Drawing.Point(212, 45);
			this.comboBoxAdvancedSetupIndividualACKMenu.Name = "comboBoxAdvancedSetupIndividualACKMenu";
			this.comboBoxAdvancedSetupIndividualACKMenu.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupIndividualACKMenu.TabIndex = 3;
			this.comboBoxAdvancedSetupIndividualACKMenu.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupIndividualACKMenu_SelectedIndexChanged);
			this.comboBoxAdvancedSetupIndividualACKMenu.Enter += new System.EventHandler(this.comboBoxAdvancedSetupIndividualACKMessageMenu_Enter);
			// 
			// labelAdvancedSetupDSCSetup3IndividualACKMenu
			// 
			this.labelAdvancedSetupDSCSetup3IndividualACKMenu.AutoSize = true;
			this.labelAdvancedSetupDSCSetup3IndividualACKMenu.Location = new System.Drawing.Point(15, 48);
			this.labelAdvancedSetupDSCSetup3IndividualACKMenu.Name = "labelAdvancedSetupDSCSetup3IndividualACKMenu";
			this.labelAdvancedSetupDSCSetup3IndividualACKMenu.Size = new System.Drawing.Size(121, 15);
			this.labelAdvancedSetupDSCSetup3IndividualACKMenu.TabIndex = 2;
			this.labelAdvancedSetupDSCSetup3IndividualACKMenu.Text = "Individual ACK Menu";
			// 
			// comboBoxAdvancedSetupIndividualReplyMenu
			// 
			this.comboBoxAdvancedSetupIndividualReplyMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedSetupIndividualReplyMenu.FormattingEnabled = true;
			this.comboBoxAdvancedSetupIndividualReplyMenu.Location = new System.Drawing.Point(212, 11);
			this.comboBoxAdvancedSetupIndividualReplyMenu.Name = "comboBoxAdvancedSetupIndividualReplyMenu";
			this.comboBoxAdvancedSetupIndividualReplyMenu.Size = new System.Drawing.Size(50, 23);
			this.comboBoxAdvancedSetupIndividualReplyMenu.TabIndex = 1;
			this.comboBoxAdvancedSetupIndividualReplyMenu.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedSetupIndividualReplyMenu_SelectedIndexChanged);
			this.comboBoxAdvancedSetupIndividualReplyMenu.Enter += new System.EventHandler(this.comboBoxAdvancedSetupIndividualReplyMenu_Enter);
			// 
			// FormAdvancedDSCSetup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(513, 412);
			this.Controls.Add(this.tabControlAdvancedSetupDSCSetup);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "FormAdvancedDSCSetup";
			this.tabControlAdvancedSetupDSCSetup.ResumeLayout(false);
			this.tabPageAdvancedSetupDSCSetup1.ResumeLayout(false);
			this.tabPageAdvancedSetupDSCSetup1.PerformLayout();
			this.tabPageAdvancedSetupDSCSetup2.ResumeLayout(false);
			this.tabPageAdvancedSetupDSCSetup2.PerformLayout();
			this.tabPageChannelsSetupCHGroup2.ResumeLayout(false);
			this.tabPageChannelsSetupCHGroup2.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
