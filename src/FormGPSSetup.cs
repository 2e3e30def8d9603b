/*
 * Shows GPS settings as drop-down lists and keeps them in step with the shared DataManager
 * returned by YCE12Utility.GetDataManager(). The constructor fills each box in one of two ways: it
 * binds a YCE12Utility collection whose items expose Key and Value, or it lists the names of a
 * YCE12Utility enum. Refresh copies stored values into the boxes while _Initializing is true, so
 * the SelectedIndexChanged handlers, which write each user choice back through SetData, ignore
 * those changes made in code. The three time boxes are saved together as one GPSTimeSetupData, the
 * output-sentence boxes store booleans, and every Enter handler posts a status-bar message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TALDATIA {
    /// <summary>
    /// FormGPSSetup class
    /// </summary>
    public class FormGPSSetup : Form, IFormBase {

        /// <summary>
        /// True while the constructor or Refresh is setting selections in code. Every
        /// SelectedIndexChanged path checks it first, including setTimeSetup, and returns at once,
        /// so loading values never writes them back to the DataManager.
        /// </summary>
        private bool _Initializing;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormGPSSetup() {
            // Set before InitializeComponent, which wires the handlers. Assigning DataSource below
            // can raise SelectedIndexChanged, and the flag keeps those events from reaching
            // SetData.
            _Initializing = true;

            // Creates the controls and attaches the handlers. It must run first because every
            // combo box field is null until it does.
            InitializeComponent();

            // UnitPower
            this.comboBoxGPSSetupUnitPower.DisplayMember = "Value";
            // DisplayMember and ValueMember are set before DataSource, so the bound list shows
            // each item's Value and SelectedValue returns its Key. The handlers unbox
            // SelectedValue to int, so each Key in YCE12Utility.UnitPower must be a boxed int.
            this.comboBoxGPSSetupUnitPower.ValueMember = "Key";
            // A null data member makes the BindingSource treat the collection itself as the list.
            // Binding usually selects the first item, so this box has a selection before Refresh
            // runs.
            this.comboBoxGPSSetupUnitPower.DataSource =
                new BindingSource(YCE12Utility.UnitPower, null);

            // PowerSave
            this.comboBoxGPSSetupPowerSave.DisplayMember = "Value";
            // PowerSave uses the same Key/Value binding, and its handler also needs int keys.
            this.comboBoxGPSSetupPowerSave.ValueMember = "Key";
            this.comboBoxGPSSetupPowerSave.DataSource =
                new BindingSource(YCE12Utility.PowerSave, null);

            // LocationFormat
            this.comboBoxGPSSetupLocationFormat.DisplayMember = "Value";
            // LocationFormat is bound the same way. Its handler stores the selected Key as an int.
            this.comboBoxGPSSetupLocationFormat.ValueMember = "Key";
            this.comboBoxGPSSetupLocationFormat.DataSource =
                new BindingSource(YCE12Utility.LocationFormat, null);

            // TimeSetup
            this.comboBoxGPSSetupTimeSetupArea.Items.AddRange(
                Enum.GetNames(typeof(YCE12Utility.TimeSetupArea)));
            // Unlike the Area box above, which lists enum names, Offset and Format are bound
            // lists. setTimeSetup therefore reads Area by parsing its name and reads these two
            // through SelectedValue.
            this.comboBoxGPSSetupTimeSetupOffset.DisplayMember = "Value";
            this.comboBoxGPSSetupTimeSetupOffset.ValueMember = "Key";
            // The Offset keys become GPSTimeSetupData.Offset, so they must be ints.
            this.comboBoxGPSSetupTimeSetupOffset.DataSource =
                new BindingSource(YCE12Utility.TimeSetupOffset, null);
            // The Format keys become GPSTimeSetupData.Format and are unboxed to int in
            // setTimeSetup.
            this.comboBoxGPSSetupTimeSetupFormat.DisplayMember = "Value";
            this.comboBoxGPSSetupTimeSetupFormat.ValueMember = "Key";
            this.comboBoxGPSSetupTimeSetupFormat.DataSource =
                new BindingSource(YCE12Utility.TimeSetupFormat, null);

            // UnitsOfMeasureSetup
            this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.DisplayMember = "Value";
			// Distance is bound with the same Key/Value pattern as UnitPower.
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.ValueMember = "Key";
			// Its handler writes the selected Key under UnitsOfMeasureSetupDistance.
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.DataSource =
                new BindingSource(YCE12Utility.UnitsOfMeasureSetupDistance, null);
            this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.DisplayMember = "Value";
			// Speed is bound the same way and stored as an int Key.
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.ValueMember = "Key";
			// The handler writes the selected Key under UnitsOfMeasureSetupSpeed.
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.DataSource =
                new BindingSource(YCE12Utility.UnitsOfMeasureSetupSpeed, null);
            // Altitude lists enum names instead of a bound list, so the stored integer is
            // converted to and from an enum member name in Refresh and in the handler. The box has
            // no selection until Refresh sets one.
            this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude.Items.AddRange(
                Enum.GetNames(typeof(YCE12Utility.UnitsOfMeasureSetupAltitude)));

            // PIN
            this.comboBoxGPSSetupPinning.Items.AddRange(
                Enum.GetNames(typeof(YCE12Utility.Pinning)));

            // DifferentialGPS
            this.comboBoxGPSSetupDifferentialGPS.Items.AddRange(
                Enum.GetNames(typeof(YCE12Utility.DifferentialGPS)));

            // LoggerInterval
            this.comboBoxGPSSetupLoggerInterval.DisplayMember = "Value";
            // LoggerInterval uses Key/Value binding, and its Key is stored as an int.
            this.comboBoxGPSSetupLoggerInterval.ValueMember = "Key";
            // The BindingSource wraps YCE12Utility.LoggerInterval directly.
            this.comboBoxGPSSetupLoggerInterval.DataSource =
                new BindingSource(YCE12Utility.LoggerInterval, null);

            // Direction
            this.comboBoxGPSSetupDirection.DisplayMember = "Value";
            // Direction is bound the same way. Its box is wired to the LoggerDirection handlers.
            this.comboBoxGPSSetupDirection.ValueMember = "Key";
            // The selected Key is stored under DataManager.DataManagerID.Direction.
            this.comboBoxGPSSetupDirection.DataSource =
                new BindingSource(YCE12Utility.Direction, null);

            // GLL
            this.comboBoxGPSSetupOutputSentencesGLL.Items.AddRange(
                Enum.GetNames(typeof(YCE12Utility.GLL)));

            // GGA
            this.comboBoxGPSSetupOutputSentencesGGA.Items.AddRange(
                Enum.GetNames(typeof(YCE12Utility.GGA)));

            // GSA
            this.comboBoxGPSSetupOutputSentencesGSA.Items.AddRange(
                Enum.GetNames(typeof(YCE12Utility.GSA)));

            // GSV
            this.comboBoxGPSSetupOutputSentencesGSV.Items.AddRange(
                Enum.GetNames(typeof(YCE12Utility.GSV)));

            // RMC
            this.comboBoxGPSSetupOutputSentencesRMC.Items.AddRange(
                Enum.GetNames(typeof(YCE12Utility.RMC)));

            // DSCDSE
            this.comboBoxGPSSetupOutputSentencesDSCDSE.Items.AddRange(
                Enum.GetNames(typeof(YCE12Utility.DSCDSE)));

            // From here on, only user changes reach the DataManager. The boxes filled from enum
            // names stay unselected until Refresh runs.
            _Initializing = false;
        }

        /// <summary>
        /// Load the current settings into each control.
        /// </summary>
        public override void Refresh() {
            // Every assignment below raises SelectedIndexChanged, and this flag turns those events
            // into no-ops so the values read here are not written straight back.
            _Initializing = true;

            // All reads come from this one shared DataManager, which is also the instance the
            // handlers later write to.
            DataManager dataManager = YCE12Utility.GetDataManager();

            // UnitPower
            comboBoxGPSSetupUnitPower.SelectedValue = dataManager.GetData(DataManager.DataManagerID.UnitPower);

            // PowerSave
            comboBoxGPSSetupPowerSave.SelectedValue = dataManager.GetData(DataManager.DataManagerID.PowerSave);

            // LocationFormat
            comboBoxGPSSetupLocationFormat.SelectedValue = dataManager.GetData(DataManager.DataManagerID.LocationFormat);

            // TimeSetup
            GPSTimeSetupData timeSetup =
                (GPSTimeSetupData)dataManager.GetData(DataManager.DataManagerID.TimeSetup);
            // Area is stored as an int. Casting it to the enum and taking ToString gives the
            // member name, which is the form the constructor put into the list. A value with no
            // named member turns into digits, which match none of the listed names.
            YCE12Utility.TimeSetupArea timeSetupArea =
                (YCE12Utility.TimeSetupArea)timeSetup.Area;
            // SelectedItem is matched against the name strings that Enum.GetNames added in the
            // constructor.
            this.comboBoxGPSSetupTimeSetupArea.SelectedItem =
                timeSetupArea.ToString();
            // Offset and Format are selected by Key through SelectedValue, so they must equal the
            // Keys of the bound items.
            comboBoxGPSSetupTimeSetupOffset.SelectedValue = timeSetup.Offset;
            // Format is selected by Key in the same way as Offset.
            comboBoxGPSSetupTimeSetupFormat.SelectedValue = timeSetup.Format;

            // UnitsOfMeasureSetup
            comboBoxGPSSetupUnitsOfMeasureSetupDistance.SelectedValue = dataManager.GetData(DataManager.DataManagerID.UnitsOfMeasureSetupDistance);
            // Speed is selected by its stored Key, like Distance on the line above.
            comboBoxGPSSetupUnitsOfMeasureSetupSpeed.SelectedValue =  dataManager.GetData(DataManager.DataManagerID.UnitsOfMeasureSetupSpeed);
            // The stored altitude value is converted to int and then to its decimal string, and
            // Enum.Parse accepts numeric strings. For example, a stored 2 becomes "2" and parses
            // to the member whose value is 2, and ToString then gives the name that is selected.
            YCE12Utility.UnitsOfMeasureSetupAltitude unitsOfMeasureSetupAltitude =
                (YCE12Utility.UnitsOfMeasureSetupAltitude)
                    Enum.Parse(typeof(YCE12Utility.UnitsOfMeasureSetupAltitude),
                              Convert.ToInt32(dataManager.GetData(DataManager.DataManagerID.UnitsOfMeasureSetupAltitude)).ToString());
            // The box holds names, so it is selected by name instead of by value.
            this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude.SelectedItem =
                unitsOfMeasureSetupAltitude.ToString();

            // PIN
            YCE12Utility.Pinning pinning =
                (YCE12Utility.Pinning)
                    Enum.Parse(typeof(YCE12Utility.Pinning),Convert.ToInt32(dataManager.GetData(DataManager.DataManagerID.Pinning)).ToString());
            // Pinning follows the same path: stored int, then numeric string, then enum member,
            // then the name that is selected.
            this.comboBoxGPSSetupPinning.SelectedItem =
                pinning.ToString();

            // DifferentialGPS
            YCE12Utility.DifferentialGPS differentialGPS =
                (YCE12Utility.DifferentialGPS)
                    Enum.Parse(typeof(YCE12Utility.DifferentialGPS),Convert.ToInt32(dataManager.GetData(DataManager.DataManagerID.DifferentialGPS)).ToString());
            // DifferentialGPS uses the same path, and the name selected must be one that the
            // constructor added.
            this.comboBoxGPSSetupDifferentialGPS.SelectedItem =
                differentialGPS.ToString();
				
            // LoggerInterval
            comboBoxGPSSetupLoggerInterval.SelectedValue = dataManager.GetData(DataManager.DataManagerID.LoggerInterval);

            // Direction
            comboBoxGPSSetupDirection.SelectedValue = dataManager.GetData(DataManager.DataManagerID.Direction);

            // GLL
            bool flagGLL =
                (bool)dataManager.GetData(DataManager.DataManagerID.GLL);
			// The GLL flag is stored as a bool. Convert.ToInt32 maps true to 1 and false to 0, so
			// true selects the GLL member whose value is 1 and false selects the member whose
			// value is 0.
			YCE12Utility.GLL gLL =
                (YCE12Utility.GLL)
                    Enum.Parse(typeof(YCE12Utility.GLL),Convert.ToInt32(flagGLL).ToString());
            // The member name is selected, matching the list built from Enum.GetNames.
            this.comboBoxGPSSetupOutputSentencesGLL.SelectedItem =
                gLL.ToString();

            // GGA
            bool flagGGA =
                (bool)dataManager.GetData(DataManager.DataManagerID.GGA);
			// GGA uses the same mapping: true becomes "1", false becomes "0", and each is parsed
			// to the matching GGA member.
			YCE12Utility.GGA gGA =
                (YCE12Utility.GGA)
                    Enum.Parse(typeof(YCE12Utility.GGA),Convert.ToInt32(flagGGA).ToString());
            // Selecting the name here raises the GGA handler, which returns because _Initializing
            // is still true.
            this.comboBoxGPSSetupOutputSentencesGGA.SelectedItem =
                gGA.ToString();

            // GSA
            bool flagGSA =
                (bool)dataManager.GetData(DataManager.DataManagerID.GSA);
			// GSA applies the same 0/1 mapping to its stored boolean.
			YCE12Utility.GSA gSA =
                (YCE12Utility.GSA)
                    Enum.Parse(typeof(YCE12Utility.GSA),Convert.ToInt32(flagGSA).ToString());
            this.comboBoxGPSSetupOutputSentencesGSA.SelectedItem =
                gSA.ToString();

            // GSV
            bool flagGSV =
                (bool)dataManager.GetData(DataManager.DataManagerID.GSV);
			// GSV applies the same 0/1 mapping to its stored boolean.
			YCE12Utility.GSV gSV =
                (YCE12Utility.GSV)
                    Enum.Parse(typeof(YCE12Utility.GSV),Convert.ToInt32(flagGSV).ToString());
            this.comboBoxGPSSetupOutputSentencesGSV.SelectedItem =
                gSV.ToString();

            // RMC
            bool flagRMC =
                (bool)dataManager.GetData(DataManager.DataManagerID.RMC);
			// RMC applies the same 0/1 mapping to its stored boolean.
			YCE12Utility.RMC rMC =
                (YCE12Utility.RMC)
                    Enum.Parse(typeof(YCE12Utility.RMC),Convert.ToInt32(flagRMC).ToString());
            this.comboBoxGPSSetupOutputSentencesRMC.SelectedItem =
                rMC.ToString();

            // DSCDSE
            bool flagDSCDSE =
                (bool)dataManager.GetData(DataManager.DataManagerID.DSCDSE);
			// DSCDSE applies the same 0/1 mapping to its stored boolean.
			YCE12Utility.DSCDSE dSCDSE =
                (YCE12Utility.DSCDSE)
                    Enum.Parse(typeof(YCE12Utility.DSCDSE),Convert.ToInt32(flagDSCDSE).ToString());
            this.comboBoxGPSSetupOutputSentencesDSCDSE.SelectedItem =
                dSCDSE.ToString();

            // Cleared only after every box has been set, so none of the assignments above were
            // written back.
            _Initializing = false;
            // Control.Refresh invalidates the form and its children and repaints them with the new
            // selections.
            base.Refresh();
        }

        /// <summary>
        /// Check each control item.
        /// </summary>
        /// <param name="errMessage">
        /// If there is something wrong, 
        /// fill in an error message. otherwise,
        /// fill it null.
        /// </param>
        /// <returns>
        /// If there is not any inconvenience, true is returned.
        /// otherwise, false is returned.
        /// </returns>
        public bool CheckData(out string errMessage) {
            // No control is checked here: errMessage is always null and the result is always true.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// Activate the form.
        /// </summary>
        public void ActivateForm() {
            // Moves input focus to this form.
            this.Focus();
        }

        /// <summary>
        /// UnitPower SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupUnitPower_SelectedIndexChanged(object sender, EventArgs e) {
            // Returns during the constructor or Refresh, so selections made in code are not saved.
            if (_Initializing) {
                return;
            }

            // Fetched on every event, so writes always go to whatever instance YCE12Utility
            // currently returns.
            DataManager dataManager = YCE12Utility.GetDataManager();
            // InitializeComponent attaches this handler only to comboBoxGPSSetupUnitPower, so
            // sender is that box.
            ComboBox comboBox = sender as ComboBox;
            // SelectedIndex is -1 when nothing is selected. In that case SelectedValue has no Key
            // to unbox, so the handler stops here.
            if (comboBox.SelectedIndex < 0) {
                return;
            }
            // This unboxing cast succeeds only if the bound Key is exactly a boxed int.
            int itemValue = (int)comboBox.SelectedValue;
            // The change is stored as soon as the selection changes; the form has no separate
            // apply step.
            dataManager.SetData(DataManager.DataManagerID.UnitPower, itemValue);
        }

        /// <summary>
        /// PowerSave SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupPowerSave_SelectedIndexChanged(object sender, EventArgs e) {
            // Same guard as UnitPower: skip changes made while loading.
            if (_Initializing) {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0) {
                return;
            }
            // Stores the PowerSave Key using the same unboxing rule as UnitPower.
            int itemValue = (int)comboBox.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.PowerSave, itemValue);
        }

        /// <summary>
        /// LocationFormat SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLocationFormat_SelectedIndexChanged(object sender, EventArgs e) {
            // Same guard as UnitPower: skip changes made while loading.
            if (_Initializing) {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0) {
                return;
            }
            // Stores the LocationFormat Key using the same unboxing rule.
            int itemValue = (int)comboBox.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.LocationFormat, itemValue);
        }

        /// <summary>
        /// TimeSetupArea SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupTimeSetupArea_SelectedIndexChanged(object sender, EventArgs e) {
             // Area, Offset and Format are saved together as one GPSTimeSetupData, so a change in
             // any of the three rebuilds and stores all three.
             setTimeSetup();
        }

        /// <summary>
        /// TimeSetupOffset SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupTimeSetupOffset_SelectedIndexChanged(object sender, EventArgs e) {
             // Offset changes go through the same combined save in setTimeSetup.
             setTimeSetup();
        }

        /// <summary>
        /// TimeSetupFormat SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupTimeSetupFormat_SelectedIndexChanged(object sender, EventArgs e) {
             // Format changes go through the same combined save in setTimeSetup.
             setTimeSetup();
        }

        /// <summary>
        /// UnitsOfMeasureSetupDistance SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupUnitsOfMeasureSetupDistance_SelectedIndexChanged(object sender, EventArgs e) {
            // Same guard as UnitPower: skip changes made while loading.
            if (_Initializing) {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0) {
                return;
            }
            // Stores the distance Key, which must be an int.
            int itemValue = (int)comboBox.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.UnitsOfMeasureSetupDistance, itemValue);
        }

        /// <summary>
        /// UnitsOfMeasureSetupSpeed SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupUnitsOfMeasureSetupSpeed_SelectedIndexChanged(object sender, EventArgs e) {
            // Same guard as UnitPower: skip changes made while loading.
            if (_Initializing) {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0) {
                return;
            }
            // Stores the speed Key, which must be an int.
            int itemValue = (int)comboBox.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.UnitsOfMeasureSetupSpeed, itemValue);
        }

        /// <summary>
        /// UnitsOfMeasureSetupAltitude SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupUnitsOfMeasureSetupAltitude_SelectedIndexChanged(object sender, EventArgs e) {
            // Same guard as UnitPower: skip changes made while loading.
            if (_Initializing) {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0) {
                return;
            }

            // This box holds enum names, so SelectedItem is a string, not a Key.
            string rate = (string)comboBox.SelectedItem;
            // The name is parsed back to its enum member. For example, picking the name of the
            // member valued 1 parses to that member.
            YCE12Utility.UnitsOfMeasureSetupAltitude unitsOfMeasureSetupAltitude = 
                (YCE12Utility.UnitsOfMeasureSetupAltitude)
                Enum.Parse(typeof(YCE12Utility.UnitsOfMeasureSetupAltitude), rate);
            // The member's integer is stored, which is the same integer that Refresh converts back
            // to a name.
            dataManager.SetData(DataManager.DataManagerID.UnitsOfMeasureSetupAltitude,
                Convert.ToInt32(unitsOfMeasureSetupAltitude));
        }

        /// <summary>
        /// PIN SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupPinning_SelectedIndexChanged(object sender, EventArgs e) {
            // Same guard as UnitPower: skip changes made while loading.
            if (_Initializing) {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0) {
                return;
            }

            // The selected Pinning name is read as a string.
            string rate = (string)comboBox.SelectedItem;
            YCE12Utility.Pinning pinning = 
                (YCE12Utility.Pinning)
                Enum.Parse(typeof(YCE12Utility.Pinning), rate);
            // Stores the Pinning member's integer, mirroring the numeric-string parse in Refresh.
            dataManager.SetData(DataManager.DataManagerID.Pinning,
                Convert.ToInt32(pinning));
        }

        /// <summary>
        /// DifferentialGPS SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupDifferentialGPS_SelectedIndexChanged(object sender, EventArgs e) {
            // Same guard as UnitPower: skip changes made while loading.
            if (_Initializing) {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0) {
                return;
            }

            string rate = (string)comboBox.SelectedItem;
            YCE12Utility.DifferentialGPS differentialGPS = 
                (YCE12Utility.DifferentialGPS)
                Enum.Parse(typeof(YCE12Utility.DifferentialGPS), rate);
            // Stores the DifferentialGPS member's integer, mirroring the numeric-string parse in
            // Refresh.
            dataManager.SetData(DataManager.DataManagerID.DifferentialGPS,
                Convert.ToInt32(differentialGPS));
        }

        /// <summary>
        /// LoggerInterval SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerInterval_SelectedIndexChanged(object sender, EventArgs e) {
            // Same guard as UnitPower: skip changes made while loading.
            if (_Initializing) {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0) {
                return;
            }

            // Stores the LoggerInterval Key, which must be an int.
            int itemValue = (int)comboBox.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.LoggerInterval, itemValue);
        }

        /// <summary>
        /// LoggerDirection SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirection_SelectedIndexChanged(object sender, EventArgs e) {
            // This handler is attached to comboBoxGPSSetupDirection. Skips changes made while
            // loading.
            if (_Initializing) {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedIndex < 0) {
                return;
            }

            int itemValue = (int)comboBox.SelectedValue;
            // Writes under the Direction id, the same id that Refresh reads to fill this box.
            dataManager.SetData(DataManager.DataManagerID.Direction, itemValue);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesGLL SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesGLL_SelectedIndexChanged(object sender, EventArgs e) {
            // Skips changes made while loading, so Refresh's boolean-to-name selection is not
            // written back.
            if (_Initializing) {
                return;
            }
			
            DataManager dataManager = YCE12Utility.GetDataManager();

            // Reads the GLL box field directly rather than sender. This handler has no
            // SelectedIndex check.
            string itemText = comboBoxGPSSetupOutputSentencesGLL.SelectedItem as string;
            // Convert.ToBoolean on an enum converts its underlying value, so the member valued 0
            // gives false and any nonzero member gives true. This is the reverse of the 0/1
            // mapping in Refresh.
            bool flagGLL = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GLL), itemText));
			
            // Stores the bool under GLL, the type that Refresh casts the stored value back to.
            dataManager.SetData(DataManager.DataManagerID.GLL, flagGLL);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesGGA SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesGGA_SelectedIndexChanged(object sender, EventArgs e) {
            // Skips changes made while loading.
            if (_Initializing) {
                return;
            }
			
            DataManager dataManager = YCE12Utility.GetDataManager();

            string itemText = comboBoxGPSSetupOutputSentencesGGA.SelectedItem as string;
            // Maps the GGA name to its member; value 0 gives false, nonzero gives true.
            bool flagGGA = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GGA), itemText));
			
            dataManager.SetData(DataManager.DataManagerID.GGA, flagGGA);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesGSA SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesGSA_SelectedIndexChanged(object sender, EventArgs e) {
            // Skips changes made while loading.
            if (_Initializing) {
                return;
            }
			
            DataManager dataManager = YCE12Utility.GetDataManager();

            string itemText = comboBoxGPSSetupOutputSentencesGSA.SelectedItem as string;
            // Maps the GSA name to its member; value 0 gives false, nonzero gives true.
            bool flagGSA = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GSA), itemText));
			
            dataManager.SetData(DataManager.DataManagerID.GSA, flagGSA);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesGSV SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesGSV_SelectedIndexChanged(object sender, EventArgs e) {
            // Skips changes made while loading.
            if (_Initializing) {
                return;
            }
			
            DataManager dataManager = YCE12Utility.GetDataManager();

            string itemText = comboBoxGPSSetupOutputSentencesGSV.SelectedItem as string;
            // Maps the GSV name to its member; value 0 gives false, nonzero gives true.
            bool flagGSV = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GSV), itemText));
			
            dataManager.SetData(DataManager.DataManagerID.GSV, flagGSV);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesRMC SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesRMC_SelectedIndexChanged(object sender, EventArgs e) {
            // Skips changes made while loading.
            if (_Initializing) {
                return;
            }
			
            DataManager dataManager = YCE12Utility.GetDataManager();

            string itemText = comboBoxGPSSetupOutputSentencesRMC.SelectedItem as string;
            // Maps the RMC name to its member; value 0 gives false, nonzero gives true.
            bool flagRMC = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.RMC), itemText));
			
            dataManager.SetData(DataManager.DataManagerID.RMC, flagRMC);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesDSCDSE SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesDSCDSE_SelectedIndexChanged(object sender, EventArgs e) {
            // Skips changes made while loading.
            if (_Initializing) {
                return;
            }
			
            DataManager dataManager = YCE12Utility.GetDataManager();

            string itemText = comboBoxGPSSetupOutputSentencesDSCDSE.SelectedItem as string;
            // Maps the DSCDSE name to its member; value 0 gives false, nonzero gives true.
            bool flagDSCDSE = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.DSCDSE), itemText));
			
            dataManager.SetData(DataManager.DataManagerID.DSCDSE, flagDSCDSE);
        }

        /// <summary>
        /// Set Time Setup
        /// </summary>
        private void setTimeSetup() {
            // All three time handlers pass through this guard, so nothing is saved while Refresh
            // sets the three boxes one at a time.
            if (_Initializing) {
                return;
            }

            DataManager dataManager = YCE12Utility.GetDataManager();
            // Area has no selection until Refresh sets one. Until then, any change to Offset or
            // Format returns here and saves nothing.
            if (comboBoxGPSSetupTimeSetupArea.SelectedIndex < 0) {
                return;
            }
            string itemTextArea =
                comboBoxGPSSetupTimeSetupArea.SelectedItem as string;
            // The name is parsed back to its member and unboxed to int. This relies on
            // TimeSetupArea having int as its underlying type.
            int itemValueArea = (int)Enum.Parse(
                typeof(YCE12Utility.TimeSetupArea), itemTextArea);
            // Every part must be selected; if any box is empty, nothing is stored, not even a
            // partial value.
            if (comboBoxGPSSetupTimeSetupOffset.SelectedIndex < 0) {
                return;
            }
            // The Offset Key is unboxed, so it must be an int.
            int itemValueOffset = (int)comboBoxGPSSetupTimeSetupOffset.SelectedValue;
            if(comboBoxGPSSetupTimeSetupFormat.SelectedIndex < 0) {
                return;
            }
            // The Format Key is unboxed, so it must be an int.
            int itemValueFormat = (int)comboBoxGPSSetupTimeSetupFormat.SelectedValue;

            // A new object is built from all three current selections and replaces the whole
            // stored time setup, not just the field that changed.
            GPSTimeSetupData timeSetupData = new GPSTimeSetupData();
            timeSetupData.Area= itemValueArea;
            timeSetupData.Offset = itemValueOffset;
            timeSetupData.Format = itemValueFormat;
            // Stored under TimeSetup, the id that Refresh reads back as a GPSTimeSetupData.
            dataManager.SetData(DataManager.DataManagerID.TimeSetup,
                timeSetupData);
        }

        /// <summary>
        /// UnitPower Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupUnitPower_Enter(object sender, EventArgs e)
        {
    		// Each combo box posts the same resource string, Status03, to the status bar when it
    		// gets focus.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// PowerSave Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupPowerSave_Enter(object sender, EventArgs e)
        {
    		// Same status message as UnitPower.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// LocationFormat Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLocationFormat_Enter(object sender, EventArgs e)
        {
    		// Same status message as UnitPower.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// TimeSetupDisplay Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupTimeSetupDisplay_Enter(object sender, EventArgs e)
        {
    		// Attached in InitializeComponent to the Area box. It posts the same Status03 message.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// TimeSetupOffset Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupTimeSetupOffset_Enter(object sender, EventArgs e)
        {
    		// Same status message as UnitPower.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// TimeSetupFormat Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupTimeSetupFormat_Enter(object sender, EventArgs e)
        {
    		// Same status message as UnitPower.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// UnitsOfMeasureSetupDistance Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupUnitsOfMeasureSetupDistance_Enter(object sender, EventArgs e)
        {
    		// Same status message as UnitPower.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// UnitsOfMeasureSetupSpeed Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupUnitsOfMeasureSetupSpeed_Enter(object sender, EventArgs e)
        {
    		// Same status message as UnitPower.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// UnitsOfMeasureSetupAltitude Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupUnitsOfMeasureSetupAltitude_Enter(object sender, EventArgs e)
        {
    		// Same status message as UnitPower.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// PIN Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupPinning_Enter(object sender, EventArgs e)
        {
    		// Same status message as UnitPower.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// DifferentialGPS Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupDifferentialGPS_Enter(object sender, EventArgs e)
        {
    		// Same status message as UnitPower.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// LoggerInterval Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerInterval_Enter(object sender, EventArgs e)
        {
    		// Same status message as UnitPower.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// LoggerDirection Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirection_Enter(object sender, EventArgs e)
        {
    		// Attached to comboBoxGPSSetupDirection. It posts the same Status03 message.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesGLL Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesGLL_Enter(object sender, EventArgs e)
        {
    		// Same status message for the GLL box.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesGGA Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesGGA_Enter(object sender, EventArgs e)
        {
    		// Same status message for the GGA box.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesGSA Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesGSA_Enter(object sender, EventArgs e)
        {
    		// Same status message for the GSA box.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesGSV Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesGSV_Enter(object sender, EventArgs e)
        {
    		// Same status message for the GSV box.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesRMC Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesRMC_Enter(object sender, EventArgs e)
        {
    		// Same status message for the RMC box.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// LoggerDirectionOutputSentencesDSCDSE Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxGPSSetupLoggerDirectionOutputSentencesDSCDSE_Enter(object sender, EventArgs e)
        {
    		// Same status message for the DSCDSE box.
    		YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// Release the resource.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit Dispose call, not from the
            // finalizer, and only if it is non-null. The controls themselves are released by the
            // base Form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Always called, so the base Form releases its controls and handle whichever branch
            // ran.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every label and combo box, sets each position and size, and attaches the
        /// SelectedIndexChanged and Enter handlers. Every combo box uses DropDownList style, so
        /// only listed items can be chosen and no text can be typed. SuspendLayout and ResumeLayout
        /// batch the layout work until all controls have been added.
        /// </summary>
        private void InitializeComponent() {
			this.labelGPSSetupUnitPower = new System.Windows.Forms.Label();
			this.labelGPSSetupPowerSave = new System.Windows.Forms.Label();
			this.labelGPSSetupLocationFormat = new System.Windows.Forms.Label();
			this.labelGPSSetupTimeSetup = new System.Windows.Forms.Label();
			this.labelGPSSetupPinning = new System.Windows.Forms.Label();
			this.labelGPSSetupDifferentialGPS = new System.Windows.Forms.Label();
			this.labelGPSSetupArea = new System.Windows.Forms.Label();
			this.labelGPSSetupOffset = new System.Windows.Forms.Label();
			this.labelGPSSetupFormat = new System.Windows.Forms.Label();
			this.labelGPSSetupUnitsOfMeasureSetup = new System.Windows.Forms.Label();
			this.labelGPSSetupDistance = new System.Windows.Forms.Label();
			this.labelGPSSetupSpeed = new System.Windows.Forms.Label();
			this.labelGPSSetupAltitude = new System.Windows.Forms.Label();
			this.labelGPSSetupLoggerInterval = new System.Windows.Forms.Label();
			this.comboBoxGPSSetupPowerSave = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupTimeSetupFormat = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupDifferentialGPS = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupPinning = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupTimeSetupArea = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupTimeSetupOffset = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupLoggerInterval = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupLocationFormat = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupUnitPower = new System.Windows.Forms.ComboBox();
			this.labelGPSSetupLoggerDirection = new System.Windows.Forms.Label();
			this.comboBoxGPSSetupDirection = new System.Windows.Forms.ComboBox();
			this.labelGPSSetupLoggerOutputSentences = new System.Windows.Forms.Label();
			this.labelGPSSetupLoggerOutputSentencesDSCDSE = new System.Windows.Forms.Label();
			this.labelGPSSetupLoggerOutputSentencesGSA = new System.Windows.Forms.Label();
			this.comboBoxGPSSetupOutputSentencesDSCDSE = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupOutputSentencesGSA = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupOutputSentencesGGA = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupOutputSentencesGSV = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupOutputSentencesGLL = new System.Windows.Forms.ComboBox();
			this.comboBoxGPSSetupOutputSentencesRMC = new System.Windows.Forms.ComboBox();
			this.labelSetupMenuDSCSetupPOSRequestGSV = new System.Windows.Forms.Label();
			this.labelGPSSetupLoggerOutputSentencesRMC = new System.Windows.Forms.Label();
			this.labelGPSSetupLoggerOutputSentencesGGA = new System.Windows.Forms.Label();
			this.labelGPSSetupLoggerOutputSentencesGLL = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelGPSSetupUnitPower
			// 
			this.labelGPSSetupUnitPower.AutoSize = true;
			this.labelGPSSetupUnitPower.Location = new System.Drawing.Point(15, 14);
			this.labelGPSSetupUnitPower.Name = "labelGPSSetupUnitPower";
			this.labelGPSSetupUnitPower.Size = new System.Drawing.Size(79, 15);
			this.labelGPSSetupUnitPower.TabIndex = 0;
			this.labelGPSSetupUnitPower.Text = "■ Unit Power";
			// 
			// labelGPSSetupPowerSave
			// 
			this.labelGPSSetupPowerSave.AutoSize = true;
			this.labelGPSSetupPowerSave.Location = new System.Drawing.Point(15, 45);
			this.labelGPSSetupPowerSave.Name = "labelGPSSetupPowerSave";
			this.labelGPSSetupPowerSave.Size = new System.Drawing.Size(85, 15);
			this.labelGPSSetupPowerSave.TabIndex = 2;
			this.labelGPSSetupPowerSave.Text = "■ Power Save";
			// 
			// labelGPSSetupLocationFormat
			// 
			this.labelGPSSetupLocationFormat.AutoSize = true;
			this.labelGPSSetupLocationFormat.Location = new System.Drawing.Point(15, 77);
			this.labelGPSSetupLocationFormat.Name = "labelGPSSetupLocationFormat";
			this.labelGPSSetupLocationFormat.Size = new System.Drawing.Size(109, 15);
			this.labelGPSSetupLocationFormat.TabIndex = 4;
			this.labelGPSSetupLocationFormat.Text = "■ Location Format";
			// 
			// labelGPSSetupTimeSetup
			// 
			this.labelGPSSetupTimeSetup.AutoSize = true;
			this.labelGPSSetupTimeSetup.Location = new System.Drawing.Point(15, 111);
			this.labelGPSSetupTimeSetup.Name = "labelGPSSetupTimeSetup";
			this.labelGPSSetupTimeSetup.Size = new System.Drawing.Size(81, 15);
			this.labelGPSSetupTimeSetup.TabIndex = 6;
			this.labelGPSSetupTimeSetup.Text = "■ Time Setup";
			// 
			// labelGPSSetupPinning
			// 
			this.labelGPSSetupPinning.AutoSize = true;
			this.labelGPSSetupPinning.Location = new System.Drawing.Point(15, 229);
			this.labelGPSSetupPinning.Name = "labelGPSSetupPinning";
			this.labelGPSSetupPinning.Size = new System.Drawing.Size(59, 15);
			this.labelGPSSetupPinning.TabIndex = 20;
			this.labelGPSSetupPinning.Text = "■ Pinning";
			// 
			// labelGPSSetupDifferentialGPS
			// 
			this.labelGPSSetupDifferentialGPS.AutoSize = true;
			this.labelGPSSetupDifferentialGPS.Location = new System.Drawing.Point(15, 261);
			this.labelGPSSetupDifferentialGPS.Name = "labelGPSSetupDifferentialGPS";
			this.labelGPSSetupDifferentialGPS.Size = new System.Drawing.Size(106, 15);
			this.labelGPSSetupDifferentialGPS.TabIndex = 22;
			this.labelGPSSetupDifferentialGPS.Text = "■ Differential GPS";
			// 
			// labelGPSSetupArea
			// 
			this.labelGPSSetupArea.AutoSize = true;
			this.labelGPSSetupArea.Location = new System.Drawing.Point(36, 135);
			this.labelGPSSetupArea.Name = "labelGPSSetupArea";
			this.labelGPSSetupArea.Size = new System.Drawing.Size(34, 15);
			this.labelGPSSetupArea.TabIndex = 7;
			this.labelGPSSetupArea.Text = "Area";
			// 
			// labelGPSSetupOffset
			// 
			this.labelGPSSetupOffset.AutoSize = true;
			this.labelGPSSetupOffset.Location = new System.Drawing.Point(200, 135);
			this.labelGPSSetupOffset.Name = "labelGPSSetupOffset";
			this.labelGPSSetupOffset.Size = new System.Drawing.Size(42, 15);
			this.labelGPSSetupOffset.TabIndex = 9;
			this.labelGPSSetupOffset.Text = "Offset";
			// 
			// labelGPSSetupFormat
			// 
			this.labelGPSSetupFormat.AutoSize = true;
			this.labelGPSSetupFormat.Location = new System.Drawing.Point(358, 135);
			this.labelGPSSetupFormat.Name = "labelGPSSetupFormat";
			this.labelGPSSetupFormat.Size = new System.Drawing.Size(47, 15);
			this.labelGPSSetupFormat.TabIndex = 11;
			this.labelGPSSetupFormat.Text = "Format";
			// 
			// labelGPSSetupUnitsOfMeasureSetup
			// 
			this.labelGPSSetupUnitsOfMeasureSetup.AutoSize = true;
			this.labelGPSSetupUnitsOfMeasureSetup.Location = new System.Drawing.Point(15, 163);
			this.labelGPSSetupUnitsOfMeasureSetup.Name = "labelGPSSetupUnitsOfMeasureSetup";
			this.labelGPSSetupUnitsOfMeasureSetup.Size = new System.Drawing.Size(149, 15);
			this.labelGPSSetupUnitsOfMeasureSetup.TabIndex = 13;
			this.labelGPSSetupUnitsOfMeasureSetup.Text = "■ Units of Measure Setup";
			// 
			// labelGPSSetupDistance
			// 
			this.labelGPSSetupDistance.AutoSize = true;
			this.labelGPSSetupDistance.Location = new System.Drawing.Point(27, 187);
			this.labelGPSSetupDistance.Name = "labelGPSSetupDistance";
			this.labelGPSSetupDistance.Size = new System.Drawing.Size(57, 15);
			this.labelGPSSetupDistance.TabIndex = 14;
			this.labelGPSSetupDistance.Text = "Distance";
			// 
			// labelGPSSetupSpeed
			// 
			this.labelGPSSetupSpeed.AutoSize = true;
			this.labelGPSSetupSpeed.Location = new System.Drawing.Point(199, 187);
			this.labelGPSSetupSpeed.Name = "labelGPSSetupSpeed";
			this.labelGPSSetupSpeed.Size = new System.Drawing.Size(43, 15);
			this.labelGPSSetupSpeed.TabIndex = 16;
			this.labelGPSSetupSpeed.Text = "Speed";
			// 
			// labelGPSSetupAltitude
			// 
			this.labelGPSSetupAltitude.AutoSize = true;
			this.labelGPSSetupAltitude.Location = new System.Drawing.Point(355, 187);
			this.labelGPSSetupAltitude.Name = "labelGPSSetupAltitude";
			this.labelGPSSetupAltitude.Size = new System.Drawing.Size(50, 15);
			this.labelGPSSetupAltitude.TabIndex = 18;
			this.labelGPSSetupAltitude.Text = "Altitude";
			// 
			// labelGPSSetupLoggerInterval
			// 
			this.labelGPSSetupLoggerInterval.AutoSize = true;
			this.labelGPSSetupLoggerInterval.Location = new System.Drawing.Point(15, 293);
			this.labelGPSSetupLoggerInterval.Name = "labelGPSSetupLoggerInterval";
			this.labelGPSSetupLoggerInterval.Size = new System.Drawing.Size(102, 15);
			this.labelGPSSetupLoggerInterval.TabIndex = 24;
			this.labelGPSSetupLoggerInterval.Text = "■ Logger Interval";
			// 
			// comboBoxGPSSetupPowerSave
			// 
			this.comboBoxGPSSetupPowerSave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupPowerSave.FormattingEnabled = true;
			this.comboBoxGPSSetupPowerSave.Location = new System.Drawing.Point(269, 42);
			this.comboBoxGPSSetupPowerSave.Name = "comboBoxGPSSetupPowerSave";
			this.comboBoxGPSSetupPowerSave.Size = new System.Drawing.Size(121, 23);
			this.comboBoxGPSSetupPowerSave.TabIndex = 3;
			this.comboBoxGPSSetupPowerSave.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupPowerSave_SelectedIndexChanged);
			this.comboBoxGPSSetupPowerSave.Enter += new System.EventHandler(this.comboBoxGPSSetupPowerSave_Enter);
			// 
			// comboBoxGPSSetupUnitsOfMeasureSetupDistance
			// 
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.FormattingEnabled = true;
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.Location = new System.Drawing.Point(90, 184);
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.Name = "comboBoxGPSSetupUnitsOfMeasureSetupDistance";
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.Size = new System.Drawing.Size(90, 23);
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.TabIndex = 15;
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupUnitsOfMeasureSetupDistance_SelectedIndexChanged);
			this.comboBoxGPSSetupUnitsOfMeasureSetupDistance.Enter += new System.EventHandler(this.comboBoxGPSSetupUnitsOfMeasureSetupDistance_Enter);
			// 
			// comboBoxGPSSetupTimeSetupFormat
			// 
			this.comboBoxGPSSetupTimeSetupFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupTimeSetupFormat.FormattingEnabled = true;
			this.comboBoxGPSSetupTimeSetupFormat.Location = new System.Drawing.Point(411, 132);
			this.comboBoxGPSSetupTimeSetupFormat.Name = "comboBoxGPSSetupTimeSetupFormat";
			this.comboBoxGPSSetupTimeSetupFormat.Size = new System.Drawing.Size(90, 23);
			this.comboBoxGPSSetupTimeSetupFormat.TabIndex = 12;
			this.comboBoxGPSSetupTimeSetupFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupTimeSetupFormat_SelectedIndexChanged);
			this.comboBoxGPSSetupTimeSetupFormat.Enter += new System.EventHandler(this.comboBoxGPSSetupTimeSetupFormat_Enter);
			// 
			// comboBoxGPSSetupDifferentialGPS
			// 
			this.comboBoxGPSSetupDifferentialGPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupDifferentialGPS.FormattingEnabled = true;
			this.comboBoxGPSSetupDifferentialGPS.Location = new System.Drawing.Point(269, 258);
			this.comboBoxGPSSetupDifferentialGPS.Name = "comboBoxGPSSetupDifferentialGPS";
			this.comboBoxGPSSetupDifferentialGPS.Size = new System.Drawing.Size(121, 23);
			this.comboBoxGPSSetupDifferentialGPS.TabIndex = 23;
			this.comboBoxGPSSetupDifferentialGPS.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupDifferentialGPS_SelectedIndexChanged);
			this.comboBoxGPSSetupDifferentialGPS.Enter += new System.EventHandler(this.comboBoxGPSSetupDifferentialGPS_Enter);
			// 
			// comboBoxGPSSetupUnitsOfMeasureSetupSpeed
			// 
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.FormattingEnabled = true;
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.Location = new System.Drawing.Point(248, 184);
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.Name = "comboBoxGPSSetupUnitsOfMeasureSetupSpeed";
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.Size = new System.Drawing.Size(90, 23);
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.TabIndex = 17;
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed_SelectedIndexChanged);
			this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed.Enter += new System.EventHandler(this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed_Enter);
			// 
			// comboBoxGPSSetupPinning
			// 
			this.comboBoxGPSSetupPinning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupPinning.FormattingEnabled = true;
			this.comboBoxGPSSetupPinning.Location = new System.Drawing.Point(269, 226);
			this.comboBoxGPSSetupPinning.Name = "comboBoxGPSSetupPinning";
			this.comboBoxGPSSetupPinning.Size = new System.Drawing.Size(121, 23);
			this.comboBoxGPSSetupPinning.TabIndex = 21;
			this.comboBoxGPSSetupPinning.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupPinning_SelectedIndexChanged);
			this.comboBoxGPSSetupPinning.Enter += new System.EventHandler(this.comboBoxGPSSetupPinning_Enter);
			// 
			// comboBoxGPSSetupTimeSetupArea
			// 
			this.comboBoxGPSSetupTimeSetupArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupTimeSetupArea.FormattingEnabled = true;
			this.comboBoxGPSSetupTimeSetupArea.Location = new System.Drawing.Point(90, 132);
			this.comboBoxGPSSetupTimeSetupArea.Name = "comboBoxGPSSetupTimeSetupArea";
			this.comboBoxGPSSetupTimeSetupArea.Size = new System.Drawing.Size(90, 23);
			this.comboBoxGPSSetupTimeSetupArea.TabIndex = 8;
			this.comboBoxGPSSetupTimeSetupArea.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupTimeSetupArea_SelectedIndexChanged);
			this.comboBoxGPSSetupTimeSetupArea.Enter += new System.EventHandler(this.comboBoxGPSSetupTimeSetupDisplay_Enter);
			// 
			// comboBoxGPSSetupUnitsOfMeasureSetupAltitude
			// 
			this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude.FormattingEnabled = true;
			this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude.Location = new System.Drawing.Point(411, 184);
			this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude.Name = "comboBoxGPSSetupUnitsOfMeasureSetupAltitude";
			this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude.Size = new System.Drawing.Size(90, 23);
			this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude.TabIndex = 19;
			this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude_SelectedIndexChanged);
			this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude.Enter += new System.EventHandler(this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude_Enter);
			// 
			// comboBoxGPSSetupTimeSetupOffset
			// 
			this.comboBoxGPSSetupTimeSetupOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupTimeSetupOffset.FormattingEnabled = true;
			this.comboBoxGPSSetupTimeSetupOffset.Location = new System.Drawing.Point(248, 132);
			this.comboBoxGPSSetupTimeSetupOffset.Name = "comboBoxGPSSetupTimeSetupOffset";
			this.comboBoxGPSSetupTimeSetupOffset.Size = new System.Drawing.Size(90, 23);
			this.comboBoxGPSSetupTimeSetupOffset.TabIndex = 10;
			this.comboBoxGPSSetupTimeSetupOffset.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupTimeSetupOffset_SelectedIndexChanged);
			this.comboBoxGPSSetupTimeSetupOffset.Enter += new System.EventHandler(this.comboBoxGPSSetupTimeSetupOffset_Enter);
			// 
			// comboBoxGPSSetupLoggerInterval
			// 
			this.comboBoxGPSSetupLoggerInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupLoggerInterval.FormattingEnabled = true;
			this.comboBoxGPSSetupLoggerInterval.Location = new System.Drawing.Point(269, 290);
			this.comboBoxGPSSetupLoggerInterval.Name = "comboBoxGPSSetupLoggerInterval";
			this.comboBoxGPSSetupLoggerInterval.Size = new System.Drawing.Size(121, 23);
			this.comboBoxGPSSetupLoggerInterval.TabIndex = 25;
			this.comboBoxGPSSetupLoggerInterval.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupLoggerInterval_SelectedIndexChanged);
			this.comboBoxGPSSetupLoggerInterval.Enter += new System.EventHandler(this.comboBoxGPSSetupLoggerInterval_Enter);
			// 
			// comboBoxGPSSetupLocationFormat
			// 
			this.comboBoxGPSSetupLocationFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupLocationFormat.FormattingEnabled = true;
			this.comboBoxGPSSetupLocationFormat.Location = new System.Drawing.Point(269, 74);
			this.comboBoxGPSSetupLocationFormat.Name = "comboBoxGPSSetupLocationFormat";
			this.comboBoxGPSSetupLocationFormat.Size = new System.Drawing.Size(121, 23);
			this.comboBoxGPSSetupLocationFormat.TabIndex = 5;
			this.comboBoxGPSSetupLocationFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupLocationFormat_SelectedIndexChanged);
			this.comboBoxGPSSetupLocationFormat.Enter += new System.EventHandler(this.comboBoxGPSSetupLocationFormat_Enter);
			// 
			// comboBoxGPSSetupUnitPower
			// 
			this.comboBoxGPSSetupUnitPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupUnitPower.FormattingEnabled = true;
			this.comboBoxGPSSetupUnitPower.Location = new System.Drawing.Point(269, 11);
			this.comboBoxGPSSetupUnitPower.Name = "comboBoxGPSSetupUnitPower";
			this.comboBoxGPSSetupUnitPower.Size = new System.Drawing.Size(121, 23);
			this.comboBoxGPSSetupUnitPower.TabIndex = 1;
			this.comboBoxGPSSetupUnitPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupUnitPower_SelectedIndexChanged);
			this.comboBoxGPSSetupUnitPower.Enter += new System.EventHandler(this.comboBoxGPSSetupUnitPower_Enter);
			// 
			// labelGPSSetupLoggerDirection
			// 
			this.labelGPSSetupLoggerDirection.AutoSize = true;
			this.labelGPSSetupLoggerDirection.Location = new System.Drawing.Point(15, 325);
			this.labelGPSSetupLoggerDirection.Name = "labelGPSSetupLoggerDirection";
			this.labelGPSSetupLoggerDirection.Size = new System.Drawing.Size(68, 15);
			this.labelGPSSetupLoggerDirection.TabIndex = 26;
			this.labelGPSSetupLoggerDirection.Text = "■ Direction";
			// 
			// comboBoxGPSSetupDirection
			// 
			this.comboBoxGPSSetupDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupDirection.FormattingEnabled = true;
			this.comboBoxGPSSetupDirection.Location = new System.Drawing.Point(269, 322);
			this.comboBoxGPSSetupDirection.Name = "comboBoxGPSSetupDirection";
			this.comboBoxGPSSetupDirection.Size = new System.Drawing.Size(121, 23);
			this.comboBoxGPSSetupDirection.TabIndex = 27;
			this.comboBoxGPSSetupDirection.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupLoggerDirection_SelectedIndexChanged);
			this.comboBoxGPSSetupDirection.Enter += new System.EventHandler(this.comboBoxGPSSetupLoggerDirection_Enter);
			// 
			// labelGPSSetupLoggerOutputSentences
			// 
			this.labelGPSSetupLoggerOutputSentences.AutoSize = true;
			this.labelGPSSetupLoggerOutputSentences.Location = new System.Drawing.Point(15, 357);
			this.labelGPSSetupLoggerOutputSentences.Name = "labelGPSSetupLoggerOutputSentences";
			this.labelGPSSetupLoggerOutputSentences.Size = new System.Drawing.Size(119, 15);
			this.labelGPSSetupLoggerOutputSentences.TabIndex = 28;
			this.labelGPSSetupLoggerOutputSentences.Text = "■ Output Sentences";
			// 
			// labelGPSSetupLoggerOutputSentencesDSCDSE
			// 
			this.labelGPSSetupLoggerOutputSentencesDSCDSE.AutoSize = true;
			this.labelGPSSetupLoggerOutputSentencesDSCDSE.Location = new System.Drawing.Point(361, 412);
			this.labelGPSSetupLoggerOutputSentencesDSCDSE.Name = "labelGPSSetupLoggerOutputSentencesDSCDSE";
			this.labelGPSSetupLoggerOutputSentencesDSCDSE.Size = new System.Drawing.Size(63, 15);
			this.labelGPSSetupLoggerOutputSentencesDSCDSE.TabIndex = 42;
			this.labelGPSSetupLoggerOutputSentencesDSCDSE.Text = "DSC / DSE";
			this.labelGPSSetupLoggerOutputSentencesDSCDSE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelGPSSetupLoggerOutputSentencesGSA
			// 
			this.labelGPSSetupLoggerOutputSentencesGSA.AutoSize = true;
			this.labelGPSSetupLoggerOutputSentencesGSA.Location = new System.Drawing.Point(393, 380);
			this.labelGPSSetupLoggerOutputSentencesGSA.Name = "labelGPSSetupLoggerOutputSentencesGSA";
			this.labelGPSSetupLoggerOutputSentencesGSA.Size = new System.Drawing.Size(31, 15);
			this.labelGPSSetupLoggerOutputSentencesGSA.TabIndex = 36;
			this.labelGPSSetupLoggerOutputSentencesGSA.Text = "GSA";
			this.labelGPSSetupLoggerOutputSentencesGSA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxGPSSetupOutputSentencesDSCDSE
			// 
			this.comboBoxGPSSetupOutputSentencesDSCDSE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupOutputSentencesDSCDSE.FormattingEnabled = true;
			this.comboBoxGPSSetupOutputSentencesDSCDSE.Location = new System.Drawing.Point(430, 409);
			this.comboBoxGPSSetupOutputSentencesDSCDSE.Name = "comboBoxGPSSetupOutputSentencesDSCDSE";
			this.comboBoxGPSSetupOutputSentencesDSCDSE.Size = new System.Drawing.Size(60, 23);
			this.comboBoxGPSSetupOutputSentencesDSCDSE.TabIndex = 43;
			this.comboBoxGPSSetupOutputSentencesDSCDSE.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesDSCDSE_SelectedIndexChanged);
			this.comboBoxGPSSetupOutputSentencesDSCDSE.Enter += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesDSCDSE_Enter);
			// 
			// comboBoxGPSSetupOutputSentencesGSA
			// 
			this.comboBoxGPSSetupOutputSentencesGSA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupOutputSentencesGSA.FormattingEnabled = true;
			this.comboBoxGPSSetupOutputSentencesGSA.Location = new System.Drawing.Point(430, 377);
			this.comboBoxGPSSetupOutputSentencesGSA.Name = "comboBoxGPSSetupOutputSentencesGSA";
			this.comboBoxGPSSetupOutputSentencesGSA.Size = new System.Drawing.Size(60, 23);
			this.comboBoxGPSSetupOutputSentencesGSA.TabIndex = 37;
			this.comboBoxGPSSetupOutputSentencesGSA.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesGSA_SelectedIndexChanged);
			this.comboBoxGPSSetupOutputSentencesGSA.Enter += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesGSA_Enter);
			// 
			// comboBoxGPSSetupOutputSentencesGGA
			// 
			this.comboBoxGPSSetupOutputSentencesGGA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupOutputSentencesGGA.FormattingEnabled = true;
			this.comboBoxGPSSetupOutputSentencesGGA.Location = new System.Drawing.Point(269, 377);
			this.comboBoxGPSSetupOutputSentencesGGA.Name = "comboBoxGPSSetupOutputSentencesGGA";
			this.comboBoxGPSSetupOutputSentencesGGA.Size = new System.Drawing.Size(60, 23);
			this.comboBoxGPSSetupOutputSentencesGGA.TabIndex = 35;
			this.comboBoxGPSSetupOutputSentencesGGA.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesGGA_SelectedIndexChanged);
			this.comboBoxGPSSetupOutputSentencesGGA.Enter += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesGGA_Enter);
			// 
			// comboBoxGPSSetupOutputSentencesGSV
			// 
			this.comboBoxGPSSetupOutputSentencesGSV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupOutputSentencesGSV.FormattingEnabled = true;
			this.comboBoxGPSSetupOutputSentencesGSV.Location = new System.Drawing.Point(110, 409);
			this.comboBoxGPSSetupOutputSentencesGSV.Name = "comboBoxGPSSetupOutputSentencesGSV";
			this.comboBoxGPSSetupOutputSentencesGSV.Size = new System.Drawing.Size(60, 23);
			this.comboBoxGPSSetupOutputSentencesGSV.TabIndex = 39;
			this.comboBoxGPSSetupOutputSentencesGSV.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesGSV_SelectedIndexChanged);
			this.comboBoxGPSSetupOutputSentencesGSV.Enter += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesGSV_Enter);
			// 
			// comboBoxGPSSetupOutputSentencesGLL
			// 
			this.comboBoxGPSSetupOutputSentencesGLL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupOutputSentencesGLL.FormattingEnabled = true;
			this.comboBoxGPSSetupOutputSentencesGLL.Location = new System.Drawing.Point(110, 377);
			this.comboBoxGPSSetupOutputSentencesGLL.Name = "comboBoxGPSSetupOutputSentencesGLL";
			this.comboBoxGPSSetupOutputSentencesGLL.Size = new System.Drawing.Size(60, 23);
			this.comboBoxGPSSetupOutputSentencesGLL.TabIndex = 33;
			this.comboBoxGPSSetupOutputSentencesGLL.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesGLL_SelectedIndexChanged);
			this.comboBoxGPSSetupOutputSentencesGLL.Enter += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesGLL_Enter);
			// 
			// comboBoxGPSSetupOutputSentencesRMC
			// 
			this.comboBoxGPSSetupOutputSentencesRMC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGPSSetupOutputSentencesRMC.FormattingEnabled = true;
			this.comboBoxGPSSetupOutputSentencesRMC.Location = new System.Drawing.Point(269, 409);
			this.comboBoxGPSSetupOutputSentencesRMC.Name = "comboBoxGPSSetupOutputSentencesRMC";
			this.comboBoxGPSSetupOutputSentencesRMC.Size = new System.Drawing.Size(60, 23);
			this.comboBoxGPSSetupOutputSentencesRMC.TabIndex = 41;
			this.comboBoxGPSSetupOutputSentencesRMC.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesRMC_SelectedIndexChanged);
			this.comboBoxGPSSetupOutputSentencesRMC.Enter += new System.EventHandler(this.comboBoxGPSSetupLoggerDirectionOutputSentencesRMC_Enter);
			// 
			// labelSetupMenuDSCSetupPOSRequestGSV
			// 
			this.labelSetupMenuDSCSetupPOSRequestGSV.AutoSize = true;
			this.labelSetupMenuDSCSetupPOSRequestGSV.Location = new System.Drawing.Point(73, 412);
			this.labelSetupMenuDSCSetupPOSRequestGSV.Name = "labelSetupMenuDSCSetupPOSRequestGSV";
			this.labelSetupMenuDSCSetupPOSRequestGSV.Size = new System.Drawing.Size(31, 15);
			this.labelSetupMenuDSCSetupPOSRequestGSV.TabIndex = 38;
			this.labelSetupMenuDSCSetupPOSRequestGSV.Text = "GSV";
			this.labelSetupMenuDSCSetupPOSRequestGSV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelGPSSetupLoggerOutputSentencesRMC
			// 
			this.labelGPSSetupLoggerOutputSentencesRMC.AutoSize = true;
			this.labelGPSSetupLoggerOutputSentencesRMC.Location = new System.Drawing.Point(230, 412);
			this.labelGPSSetupLoggerOutputSentencesRMC.Name = "labelGPSSetupLoggerOutputSentencesRMC";
			this.labelGPSSetupLoggerOutputSentencesRMC.Size = new System.Drawing.Size(33, 15);
			this.labelGPSSetupLoggerOutputSentencesRMC.TabIndex = 40;
			this.labelGPSSetupLoggerOutputSentencesRMC.Text = "RMC";
			this.labelGPSSetupLoggerOutputSentencesRMC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelGPSSetupLoggerOutputSentencesGGA
			// 
			this.labelGPSSetupLoggerOutputSentencesGGA.AutoSize = true;
			this.labelGPSSetupLoggerOutputSentencesGGA.Location = new System.Drawing.Point(232, 380);
			this.labelGPSSetupLoggerOutputSentencesGGA.Name = "labelGPSSetupLoggerOutputSentencesGGA";
			this.labelGPSSetupLoggerOutputSentencesGGA.Size = new System.Drawing.Size(31, 15);
			this.labelGPSSetupLoggerOutputSentencesGGA.TabIndex = 34;
			this.labelGPSSetupLoggerOutputSentencesGGA.Text = "GGA";
			this.labelGPSSetupLoggerOutputSentencesGGA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelGPSSetupLoggerOutputSentencesGLL
			// 
			this.labelGPSSetupLoggerOutputSentencesGLL.AutoSize = true;
			this.labelGPSSetupLoggerOutputSentencesGLL.Location = new System.Drawing.Point(75, 380);
			this.labelGPSSetupLoggerOutputSentencesGLL.Name = "labelGPSSetupLoggerOutputSentencesGLL";
			this.labelGPSSetupLoggerOutputSentencesGLL.Size = new System.Drawing.Size(29, 15);
			this.labelGPSSetupLoggerOutputSentencesGLL.TabIndex = 32;
			this.labelGPSSetupLoggerOutputSentencesGLL.Text = "GLL";
			this.labelGPSSetupLoggerOutputSentencesGLL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormGPSSetup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(513, 445);
			this.Controls.Add(this.labelGPSSetupLoggerOutputSentencesDSCDSE);
			this.Controls.Add(this.labelGPSSetupLoggerOutputSentencesGSA);
			this.Controls.Add(this.comboBoxGPSSetupOutputSentencesDSCDSE);
			this.Controls.Add(this.comboBoxGPSSetupOutputSentencesGSA);
			this.Controls.Add(this.comboBoxGPSSetupOutputSentencesGGA);
			this.Controls.Add(this.comboBoxGPSSetupOutputSentencesGSV);
			this.Controls.Add(this.comboBoxGPSSetupOutputSentencesGLL);
			this.Controls.Add(this.comboBoxGPSSetupOutputSentencesRMC);
			this.Controls.Add(this.labelSetupMenuDSCSetupPOSRequestGSV);
			this.Controls.Add(this.labelGPSSetupLoggerOutputSentencesRMC);
			this.Controls.Add(this.labelGPSSetupLoggerOutputSentencesGGA);
			this.Controls.Add(this.labelGPSSetupLoggerOutputSentencesGLL);
			this.Controls.Add(this.labelGPSSetupLoggerOutputSentences);
			this.Controls.Add(this.comboBoxGPSSetupDirection);
			this.Controls.Add(this.labelGPSSetupLoggerDirection);
			this.Controls.Add(this.comboBoxGPSSetupUnitPower);
			this.Controls.Add(this.comboBoxGPSSetupLocationFormat);
			this.Controls.Add(this.comboBoxGPSSetupLoggerInterval);
			this.Controls.Add(this.comboBoxGPSSetupTimeSetupOffset);
			this.Controls.Add(this.comboBoxGPSSetupUnitsOfMeasureSetupAltitude);
			this.Controls.Add(this.comboBoxGPSSetupTimeSetupArea);
			this.Controls.Add(this.comboBoxGPSSetupPinning);
			this.Controls.Add(this.comboBoxGPSSetupUnitsOfMeasureSetupSpeed);
			this.Controls.Add(this.comboBoxGPSSetupDifferentialGPS);
			this.Controls.Add(this.comboBoxGPSSetupTimeSetupFormat);
			this.Controls.Add(this.comboBoxGPSSetupUnitsOfMeasureSetupDistance);
			this.Controls.Add(this.comboBoxGPSSetupPowerSave);
			this.Controls.Add(this.labelGPSSetupLoggerInterval);
			this.Controls.Add(this.labelGPSSetupAltitude);
			this.Controls.Add(this.labelGPSSetupSpeed);
			this.Controls.Add(this.labelGPSSetupDistance);
			this.Controls.Add(this.labelGPSSetupUnitsOfMeasureSetup);
			this.Controls.Add(this.labelGPSSetupFormat);
			this.Controls.Add(this.labelGPSSetupOffset);
			this.Controls.Add(this.labelGPSSetupArea);
			this.Controls.Add(this.labelGPSSetupDifferentialGPS);
			this.Controls.Add(this.labelGPSSetupPinning);
			this.Controls.Add(this.labelGPSSetupTimeSetup);
			this.Controls.Add(this.labelGPSSetupLocationFormat);
			this.Controls.Add(this.labelGPSSetupPowerSave);
			this.Controls.Add(this.labelGPSSetupUnitPower);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormGPSSetup";
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        /// <summary>
        /// Container for components owned by the form. The Dispose override releases it when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelGPSSetupUnitPower;
        private System.Windows.Forms.Label labelGPSSetupPowerSave;
        private System.Windows.Forms.Label labelGPSSetupLocationFormat;
        private System.Windows.Forms.Label labelGPSSetupTimeSetup;
        private System.Windows.Forms.Label labelGPSSetupPinning;
        private System.Windows.Forms.Label labelGPSSetupDifferentialGPS;
        private System.Windows.Forms.Label labelGPSSetupArea;
        private System.Windows.Forms.Label labelGPSSetupOffset;
        private System.Windows.Forms.Label labelGPSSetupFormat;
        private System.Windows.Forms.Label labelGPSSetupUnitsOfMeasureSetup;
        private System.Windows.Forms.Label labelGPSSetupDistance;
        private System.Windows.Forms.Label labelGPSSetupSpeed;
        private System.Windows.Forms.Label labelGPSSetupAltitude;
        private System.Windows.Forms.Label labelGPSSetupLoggerInterval;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupPowerSave;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupUnitsOfMeasureSetupDistance;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupTimeSetupFormat;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupDifferentialGPS;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupUnitsOfMeasureSetupSpeed;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupPinning;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupTimeSetupArea;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupUnitsOfMeasureSetupAltitude;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupTimeSetupOffset;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupLoggerInterval;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupLocationFormat;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupUnitPower;
        private System.Windows.Forms.Label labelGPSSetupLoggerDirection;
        /// <summary>
        /// The Direction box. Its events go to the handlers named LoggerDirection.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxGPSSetupDirection;
        private System.Windows.Forms.Label labelGPSSetupLoggerOutputSentences;
        private System.Windows.Forms.Label labelGPSSetupLoggerOutputSentencesDSCDSE;
        private System.Windows.Forms.Label labelGPSSetupLoggerOutputSentencesGSA;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupOutputSentencesDSCDSE;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupOutputSentencesGSA;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupOutputSentencesGGA;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupOutputSentencesGSV;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupOutputSentencesGLL;
        private System.Windows.Forms.ComboBox comboBoxGPSSetupOutputSentencesRMC;
        /// <summary>
        /// The label beside the GSV box; its text is "GSV".
        /// </summary>
        private System.Windows.Forms.Label labelSetupMenuDSCSetupPOSRequestGSV;
        private System.Windows.Forms.Label labelGPSSetupLoggerOutputSentencesRMC;
        private System.Windows.Forms.Label labelGPSSetupLoggerOutputSentencesGGA;
        private System.Windows.Forms.Label labelGPSSetupLoggerOutputSentencesGLL;
    }
}
