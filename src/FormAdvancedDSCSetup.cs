/*
 * Builds a Windows Forms dialog for DSC call settings and fills its drop-down lists from enum
 * types nested in YCE12Utility. The constructor runs in a fixed order: it raises the _Initializing
 * flag, lets InitializeComponent create the controls, loads each of the 50 combo boxes with the
 * member names of one enum, then lowers the flag. Six call types (all ships, individual, group,
 * position request, position report, test) each get four priorities (distress, urgency, safety,
 * routine), and each priority has an Enable list and a Power list. That makes 48 lists, plus a
 * reply menu and an acknowledgement menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace TALDATIA
{
    public partial class FormAdvancedDSCSetup : Form, IFormBase
    {
        /// <summary>
        /// Fixed limits named for user MMSI registration (100) and unregistration (255) counts.
        /// Being const, their values are compiled directly into any code that reads them, so
        /// changing them means rebuilding every reader.
        /// </summary>
        private const int MAX_USER_MMSI_REGISTRATION_COUNT = 100;
        private const int MAX_USER_MMSI_UNREGISTRATION_COUNT = 255;

        /// <summary>
        /// Starts as a non-null string, so any code that reads it before assigning it can compare
        /// it or read its Length without a null check.
        /// </summary>
        private string beforeMMSI = string.Empty;

        /// <summary>
        /// Set to true for the whole of construction and false only after every list is loaded.
        /// Code that reads it can tell changes made while the form is being built from changes the
        /// user makes later.
        /// </summary>
        private bool _Initializing;

        /// <summary>
        /// Standard Windows Forms container field. Components added to it can be disposed together
        /// with the form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Hosts the three TabPage fields declared here, which split the DSC settings across tabs.
        /// </summary>
        private TabControl tabControlAdvancedSetupDSCSetup;
        private TabPage tabPageAdvancedSetupDSCSetup1;
        /// <summary>
        /// First of the 50 combo box fields. None has an initializer, so each stays null until
        /// InitializeComponent assigns it.
        /// </summary>
        private ComboBox comboBoxAdvancedSetupAllShipsCallDistressEnable;
        private Label labelAdvancedSetupDSCSetup1ALLshipsCall;
        private TabPage tabPageAdvancedSetupDSCSetup2;
        private TabPage tabPageChannelsSetupCHGroup2;
        private Label labelAdvancedSetupDSCSetup1IndividualCallUrgency;
        private Label labelAdvancedSetupDSCSetup1IndividualCallSafety;
        private Label labelAdvancedSetupDSCSetup1IndividualCallRoutine;
        private Label labelAdvancedSetupDSCSetup1IndividualCallDistress;
        private Label labelAdvancedSetupDSCSetup1GroupCallUrgency;
        private Label labelAdvancedSetupDSCSetup1GroupCallSafety;
        private Label labelAdvancedSetupDSCSetup1GroupCallRoutine;
        private Label labelAdvancedSetupDSCSetup1GroupCallDistress;
        private Label labelAdvancedSetupDSCSetup1PositionRequestCallUrgency;
        private Label labelAdvancedSetupDSCSetup1PositionRequestCallSafety;
        private Label labelAdvancedSetupDSCSetup1PositionRequestCallRoutine;
        private Label labelAdvancedSetupDSCSetup1PositionRequestCallDistress;
        private Label labelAdvancedSetupDSCSetup1ALLshipsCallUrgency;
        private Label labelAdvancedSetupDSCSetup1ALLshipsCallSafety;
        private Label labelAdvancedSetupDSCSetup1ALLshipsCallRoutine;
        /// <summary>
        /// Row-heading labels for the call types on the first tab. The priority labels above them
        /// name the four columns that each row's Enable and Power lists sit under.
        /// </summary>
        private Label labelAdvancedSetupDSCSetup1IndividualCall;
        private Label labelAdvancedSetupDSCSetup1GroupCall;
        private Label labelAdvancedSetupDSCSetup1PositionRequestCall;
        private Label labelAdvancedSetupDSCSetup1ALLshipsCallDistress;
        /// <summary>
        /// Combo boxes come in Enable/Power pairs, one pair per call type and priority. The
        /// constructor fills each one from the enum whose name matches its own suffix, so a renamed
        /// or added control needs its own AddRange line as well.
        /// </summary>
        private ComboBox comboBoxAdvancedSetupPositionRequestCallDistressPower;
        private ComboBox comboBoxAdvancedSetupPositionRequestCallDistressEnable;
        private ComboBox comboBoxAdvancedSetupPositionRequestCallUrgencyPower;
        private ComboBox comboBoxAdvancedSetupPositionRequestCallUrgencyEnable;
        private ComboBox comboBoxAdvancedSetupPositionRequestCallSafetyPower;
        private ComboBox comboBoxAdvancedSetupPositionRequestCallSafetyEnable;
        private ComboBox comboBoxAdvancedSetupPositionRequestCallRoutinePower;
        private ComboBox comboBoxAdvancedSetupPositionRequestCallRoutineEnable;
        private ComboBox comboBoxAdvancedSetupGroupCallDistressPower;
        private ComboBox comboBoxAdvancedSetupGroupCallDistressEnable;
        private ComboBox comboBoxAdvancedSetupGroupCallUrgencyPower;
        private ComboBox comboBoxAdvancedSetupGroupCallUrgencyEnable;
        private ComboBox comboBoxAdvancedSetupGroupCallSafetyPower;
        private ComboBox comboBoxAdvancedSetupGroupCallSafetyEnable;
        private ComboBox comboBoxAdvancedSetupGroupCallRoutinePower;
        private ComboBox comboBoxAdvancedSetupGroupCallRoutineEnable;
        private ComboBox comboBoxAdvancedSetupIndividualCallDistressPower;
        private ComboBox comboBoxAdvancedSetupIndividualCallDistressEnable;
        private ComboBox comboBoxAdvancedSetupIndividualCallUrgencyPower;
        private ComboBox comboBoxAdvancedSetupIndividualCallUrgencyEnable;
        private ComboBox comboBoxAdvancedSetupIndividualCallSafetyEnable;
        private ComboBox comboBoxAdvancedSetupIndividualCallSafetyPower;
        private ComboBox comboBoxAdvancedSetupIndividualCallRoutineEnable;
        private ComboBox comboBoxAdvancedSetupIndividualCallRoutinePower;
        private ComboBox comboBoxAdvancedSetupAllShipsCallUrgencyPower;
        private ComboBox comboBoxAdvancedSetupAllShipsCallUrgencyEnable;
        private ComboBox comboBoxAdvancedSetupAllShipsCallSafetyPower;
        private ComboBox comboBoxAdvancedSetupAllShipsCallSafetyEnable;
        private ComboBox comboBoxAdvancedSetupAllShipsCallRoutinePower;
        private ComboBox comboBoxAdvancedSetupAllShipsCallRoutineEnable;
        private ComboBox comboBoxAdvancedSetupAllShipsCallDistressPower;
        private ComboBox comboBoxAdvancedSetupTestCallDistressPower;
        private ComboBox comboBoxAdvancedSetupTestCallDistressEnable;
        private ComboBox comboBoxAdvancedSetupTestCallUrgencyPower;
        private ComboBox comboBoxAdvancedSetupTestCallUrgencyEnable;
        private ComboBox comboBoxAdvancedSetupTestCallSafetyPower;
        private ComboBox comboBoxAdvancedSetupTestCallSafetyEnable;
        private ComboBox comboBoxAdvancedSetupTestCallRoutinePower;
        private ComboBox comboBoxAdvancedSetupTestCallRoutineEnable;
        private ComboBox comboBoxAdvancedSetupPositionReportCallUrgencyPower;
        private ComboBox comboBoxAdvancedSetupPositionReportCallUrgencyEnable;
        private ComboBox comboBoxAdvancedSetupPositionReportCallSafetyPower;
        private ComboBox comboBoxAdvancedSetupPositionReportCallSafetyEnable;
        private ComboBox comboBoxAdvancedSetupPositionReportCallRoutinePower;
        private ComboBox comboBoxAdvancedSetupPositionReportCallRoutineEnable;
        private ComboBox comboBoxAdvancedSetupPositionReportCallDistressPower;
        /// <summary>
        /// Labels for the test call and position report call rows on the second tab, matching the
        /// Test and PositionReport combo boxes declared just above.
        /// </summary>
        private Label labelAdvancedSetupTestCallUrgency;
        private Label labelAdvancedSetupTestCallSafety;
        private Label labelAdvancedSetupTestCallRoutinr;
        private Label labelAdvancedSetupTestCallDistress;
        private Label labelAdvancedSetupDSCSetup2PositionReportCallUrgency;
        private Label labelAdvancedSetupDSCSetup2PositionReportCallSafety;
        private Label labelAdvancedSetupDSCSetup2PositionReportCallRoutine;
        private Label labelAdvancedSetupTestCall;
        private Label labelAdvancedSetupDSCSetup2PositionReportCallDistress;
        private ComboBox comboBoxAdvancedSetupPositionReportCallDistressEnable;
        private Label labelAdvancedSetupDSCSetup2PositionReportCall;
        /// <summary>
        /// Labels and buttons for the data-clear section. Each clear button sits beside the label
        /// of the same suffix.
        /// </summary>
        private Label labelAdvancedSetupDataClearGroupDirectory;
        private Label labelAdvancedSetupDataClearMMSI;
        private Label labelAdvancedSetupDataClearALLCLear;
        private Label labelAdvancedSetupDataClearIndividualDirectory;
        private Label labelAdvancedSetupDataClear;
        private Button buttonAdvancedSetupDSCSetup2DataClearALLClear;
        private Button buttonAdvancedSetupDSCSetup2DataClearMMSI;
        private Button buttonAdvancedSetupDSCSetup2DataClearGroupDirectory;
        private Button buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory;
        /// <summary>
        /// Custom text box control holding an MMSI entry on the second tab.
        /// </summary>
        private UserMMSITextBox userMMSITextBoxAdvancedSetupDSCSetup2MMSI;
        private Label labelAdvancedSetupDSCSetup3IndividualReplyMenu;
        /// <summary>
        /// Reply and acknowledgement menu lists, loaded last in the constructor from the
        /// IndividualReplyMenu and IndividualACKMenu enums.
        /// </summary>
        private ComboBox comboBoxAdvancedSetupIndividualACKMenu;
        private Label labelAdvancedSetupDSCSetup3IndividualACKMenu;
        private ComboBox comboBoxAdvancedSetupIndividualReplyMenu;
        /// <summary>
        /// Line labels in two series: 17 in the first (1_1 to 1_17) and 10 in the second (2_1 to
        /// 2_10). They are declared out of numeric order, so look a label up by its full name, not
        /// by its position in this list.
        /// </summary>
        private Label labelAdvancedSetupDscSetupLine1_6;
        private Label labelAdvancedSetupDscSetupLine1_15;
        private Label labelAdvancedSetupDscSetupLine1_16;
        private Label labelAdvancedSetupDscSetupLine1_8;
        private Label labelAdvancedSetupDscSetupLine1_7;
        private Label labelAdvancedSetupDscSetupLine1_17;
        private Label labelAdvancedSetupDscSetupLine1_10;
        private Label labelAdvancedSetupDscSetupLine1_11;
        private Label labelAdvancedSetupDscSetupLine1_12;
        private Label labelAdvancedSetupDscSetupLine1_13;
        private Label labelAdvancedSetupDscSetupLine1_14;
        private Label labelAdvancedSetupDscSetupLine1_9;
        private Label labelAdvancedSetupDscSetupLine1_5;
        private Label labelAdvancedSetupDscSetupLine1_4;
        private Label labelAdvancedSetupDscSetupLine1_3;
        private Label labelAdvancedSetupDscSetupLine1_2;
        private Label labelAdvancedSetupDscSetupLine1_1;
        private Label labelAdvancedSetupDscSetupLine2_9;
        private Label labelAdvancedSetupDscSetupLine2_8;
        private Label labelAdvancedSetupDscSetupLine2_7;
        private Label labelAdvancedSetupDscSetupLine2_6;
        private Label labelAdvancedSetupDscSetupLine2_4;
        private Label labelAdvancedSetupDscSetupLine2_3;
        private Label labelAdvancedSetupDscSetupLine2_2;
        private Label labelAdvancedSetupDscSetupLine2_1;
        private Label labelAdvancedSetupDscSetupLine2_5;
        private Label labelAdvancedSetupDscSetupLine2_10;

        /// <summary>
        /// Takes no arguments and depends on nothing outside this file except the control setup and
        /// the YCE12Utility enums. Once it returns, every combo box holds the names of its enum,
        /// but none has a selected item set here.
        /// </summary>
        public FormAdvancedDSCSetup()
        {
            // Raised before any control exists, so the flag is already true for anything triggered
            // while the controls are being created or loaded.
            this._Initializing = true;

            // Must come before every AddRange call below. The combo box fields are null until this
            // call assigns them, and calling Items on a null field would throw a
            // NullReferenceException.
            this.InitializeComponent();

            // Enum.GetNames returns names ordered by the constants' underlying values, so item
            // index i is the i-th constant in value order. Index and numeric value match only when
            // the values run 0, 1, 2 without gaps; for values 0, 2, 5 the item at index 1 stands
            // for 2. AddRange appends, so any items added in the designer would come before these
            // names and shift every index.
            this.comboBoxAdvancedSetupAllShipsCallDistressEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.ALLShipsCallDistressEnable)));
            this.comboBoxAdvancedSetupAllShipsCallDistressPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.ALLShipsCallDistressPower)));
            this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.ALLShipsCallUrgencyEnable)));
            this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.ALLShipsCallUrgencyPower)));
            this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.ALLShipsCallSafetyEnable)));
            this.comboBoxAdvancedSetupAllShipsCallSafetyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.ALLShipsCallSafetyPower)));
            this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.ALLShipsCallRoutineEnable)));
            this.comboBoxAdvancedSetupAllShipsCallRoutinePower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.ALLShipsCallRoutinePower)));
            // The individual call group follows the same Enable-then-Power pattern across
            // distress, urgency, safety and routine. Each list uses a separate enum type, so two
            // lists can offer different choices even when they look alike.
            this.comboBoxAdvancedSetupIndividualCallDistressEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualCallDistressEnable)));
            this.comboBoxAdvancedSetupIndividualCallDistressPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualCallDistressPower)));
            this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualCallUrgencyEnable)));
            this.comboBoxAdvancedSetupIndividualCallUrgencyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualCallUrgencyPower)));
            this.comboBoxAdvancedSetupIndividualCallSafetyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualCallSafetyEnable)));
            this.comboBoxAdvancedSetupIndividualCallSafetyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualCallSafetyPower)));
            this.comboBoxAdvancedSetupIndividualCallRoutineEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualCallRoutineEnable)));
            this.comboBoxAdvancedSetupIndividualCallRoutinePower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualCallRoutinePower)));
            // Group call lists load from their own enum types in the same priority order as the
            // rows above.
            this.comboBoxAdvancedSetupGroupCallDistressEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.GroupCallDistressEnable)));
            this.comboBoxAdvancedSetupGroupCallDistressPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.GroupCallDistressPower)));
            this.comboBoxAdvancedSetupGroupCallUrgencyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.GroupCallUrgencyEnable)));
            this.comboBoxAdvancedSetupGroupCallUrgencyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.GroupCallUrgencyPower)));
            this.comboBoxAdvancedSetupGroupCallSafetyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.GroupCallSafetyEnable)));
            this.comboBoxAdvancedSetupGroupCallSafetyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.GroupCallSafetyPower)));
            this.comboBoxAdvancedSetupGroupCallRoutineEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.GroupCallRoutineEnable)));
            this.comboBoxAdvancedSetupGroupCallRoutinePower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.GroupCallRoutinePower)));
            // Position request call lists. The enum names appear in the lists exactly as the
            // identifiers are spelled, since GetNames returns the declared names without any
            // formatting.
            this.comboBoxAdvancedSetupPositionRequestCallDistressEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionRequestCallDistressEnable)));
            this.comboBoxAdvancedSetupPositionRequestCallDistressPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionRequestCallDistressPower)));
            this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionRequestCallUrgencyEnable)));
            this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionRequestCallUrgencyPower)));
            this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionRequestCallSafetyEnable)));
            this.comboBoxAdvancedSetupPositionRequestCallSafetyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionRequestCallSafetyPower)));
            this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionRequestCallRoutineEnable)));
            this.comboBoxAdvancedSetupPositionRequestCallRoutinePower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionRequestCallRoutinePower)));
            // Position report call lists, placed on the second tab, load the same way as the
            // first-tab rows.
            this.comboBoxAdvancedSetupPositionReportCallDistressEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionReportCallDistressEnable)));
            this.comboBoxAdvancedSetupPositionReportCallDistressPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionReportCallDistressPower)));
            this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionReportCallUrgencyEnable)));
            this.comboBoxAdvancedSetupPositionReportCallUrgencyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionReportCallUrgencyPower)));
            this.comboBoxAdvancedSetupPositionReportCallSafetyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionReportCallSafetyEnable)));
            this.comboBoxAdvancedSetupPositionReportCallSafetyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionReportCallSafetyPower)));
            this.comboBoxAdvancedSetupPositionReportCallRoutineEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionReportCallRoutineEnable)));
            this.comboBoxAdvancedSetupPositionReportCallRoutinePower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.PositionReportCallRoutinePower)));
            // Test call lists, the last of the call-type groups, in distress, urgency, safety,
            // routine order like the others.
            this.comboBoxAdvancedSetupTestCallDistressEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.TestCallDistressEnable)));
            this.comboBoxAdvancedSetupTestCallDistressPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.TestCallDistressPower)));
            this.comboBoxAdvancedSetupTestCallUrgencyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.TestCallUrgencyEnable)));
            this.comboBoxAdvancedSetupTestCallUrgencyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.TestCallUrgencyPower)));
            this.comboBoxAdvancedSetupTestCallSafetyEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.TestCallSafetyEnable)));
            this.comboBoxAdvancedSetupTestCallSafetyPower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.TestCallSafetyPower)));
            this.comboBoxAdvancedSetupTestCallRoutineEnable.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.TestCallRoutineEnable)));
            this.comboBoxAdvancedSetupTestCallRoutinePower.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.TestCallRoutinePower)));
            // Menu lists not tied to a call type or priority. Each takes every name its enum
            // declares, in value order.
            this.comboBoxAdvancedSetupIndividualReplyMenu.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualReplyMenu)));
            this.comboBoxAdvancedSetupIndividualACKMenu.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.IndividualACKMenu)));

            // Lowered only after all 50 lists are loaded. Moving this line above any AddRange call
            // would let that call run while the flag already reads false.
            this._Initializing = false;
        }
    }
}
