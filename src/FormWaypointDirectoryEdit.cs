/*
 * Lets the user edit an existing waypoint or fill in a new one: a name, plus latitude and
 * longitude text, each with a hemisphere drop-down. Refresh asks the directory form which record
 * is selected, loads it (or a new record) from the data manager, and fills the controls using the
 * current location format. On save, createData checks the inputs and builds a new record, which is
 * returned only when some field differs from the loaded one; changed records are written back with
 * sorting. CheckData calls createData too, to report input that is invalid or not yet saved.
 * SetDirectoryForm must run before Refresh, because Refresh reads the directory form's selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    public partial class FormWaypointDirectoryEdit : Form, IFormBase
    {
        /// <summary>
        /// Set to true for the whole of the constructor and of Refresh, while the controls are
        /// being filled by code.
        /// </summary>
        private bool _Initializing;
        /// <summary>
        /// The record that Refresh loaded. createData compares every input against it and copies
        /// its Index and Number into the new record, so it must be set before Save or CheckData
        /// runs.
        /// </summary>
        private WaypointData _WaypointData;
        /// <summary>
        /// Directory form whose SelectedDataIndex tells Refresh which record to load.
        /// </summary>
        private FormWaypointDirectory _FormWaypointDirectory;

        public FormWaypointDirectoryEdit()
        {
            _Initializing = true;

            InitializeComponent();

            // Each combo is filled with the enum member names, so createData can turn the selected
            // string back into a value with Enum.Parse.
            positionTextBoxWaypointDirectoryEditPositionLat.Tag = YCE12Resources.Status07;
            comboBoxWaypointDirectoryEditPositionLat.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.NS)));

            positionTextBoxWaypointDirectoryEditPositionLon.Tag = YCE12Resources.Status08;
            comboBoxWaypointDirectoryEditPositionLon.Items.AddRange(Enum.GetNames(typeof(YCE12Utility.EW)));

            _Initializing = false;
        }

        /// <summary>
        /// Loads the selected record when SelectedDataIndex is 0 or more, and a new record from the
        /// data manager when it is negative. If the data manager returns null, the method returns
        /// at once: the controls keep their old contents and _Initializing stays true.
        /// </summary>
        public override void Refresh()
        {
            _Initializing = true;

            DataManager dataManager = YCE12Utility.GetDataManager();
            MainFrame mainFrame = this.ParentForm as MainFrame;

            if (_FormWaypointDirectory.SelectedDataIndex >= 0)
            {
                this._WaypointData = dataManager.GetWaypointData(_FormWaypointDirectory.SelectedDataIndex);
            }
            else
            {
                this._WaypointData = dataManager.GetNewWaypointData();
            }
            if (_WaypointData == null)
            {
                return;
            }
            this.wptNameTextBoxWaypointDirectoryEditWPTName.Text = this._WaypointData.WPTName;
            // Both position boxes take the stored location format; the second argument is true for
            // the latitude box and false for the longitude box.
            YCE12Utility.LocationFormatType locationType = (YCE12Utility.LocationFormatType)dataManager.GetData(DataManager.DataManagerID.LocationFormat);
            this.positionTextBoxWaypointDirectoryEditPositionLat.Set(locationType, true);
            this.positionTextBoxWaypointDirectoryEditPositionLon.Set(locationType, false);

            this.positionTextBoxWaypointDirectoryEditPositionLat.Text = this._WaypointData.PositionLat;
            // A stored hemisphere byte that matches no NS member clears the selection, so
            // createData will refuse to save until the user picks one.
            if (Enum.IsDefined(typeof(YCE12Utility.NS), this._WaypointData.PositionLatNS))
            {
                YCE12Utility.NS ns = (YCE12Utility.NS)this._WaypointData.PositionLatNS;
                this.comboBoxWaypointDirectoryEditPositionLat.SelectedItem = ns.ToString();
            }
            else
            {
                this.comboBoxWaypointDirectoryEditPositionLat.SelectedIndex = -1;
            }
            this.positionTextBoxWaypointDirectoryEditPositionLon.Text = this._WaypointData.PositionLon;
            if (Enum.IsDefined(typeof(YCE12Utility.EW), this._WaypointData.PositionLonEW))
            {
                YCE12Utility.EW ew = (YCE12Utility.EW)this._WaypointData.PositionLonEW;
                this.comboBoxWaypointDirectoryEditPositionLon.SelectedItem = ew.ToString();
            }
            else
            {
                this.comboBoxWaypointDirectoryEditPositionLon.SelectedIndex = -1;
            }

            _Initializing = false;
        }

        /// <summary>
        /// When createData succeeds but returns null, the input is valid and unchanged. Nothing is
        /// written, but the directory display is still refreshed and the main frame is reactivated.
        /// When createData fails, a warning dialog is shown and the form stays open.
        /// </summary>
        private void buttonWaypointDirectoryEditSave_Click(object sender, EventArgs e)
        {
            WaypointData data;
            if (createData(out data))
            {
                if (data != null)
                {
                    // Data change
                    YCE12Utility.GetDataManager().SetWaypointDataWithSort(data);
                    // The saved record becomes the new baseline, so a later CheckData sees no
                    // pending change.
                    this._WaypointData = data;
                }

                MainFrame mainFrame = this.ParentForm as MainFrame;
                if (mainFrame != null)
                {
                    mainFrame.UpdateDisplay(typeof(FormWaypointDirectory).Name);
                    mainFrame.ActiveDispForm();
                }
            }
            else
            {
                MessageBox.Show(YCE12Resources.Dialog00_03, YCE12Resources.Menu01_03_01, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Leaves without calling createData, so any edits are dropped.
        /// </summary>
        private void buttonIndividualDirectoryEditCancel_Click(object sender, EventArgs e)
        {
            MainFrame mainFrame = this.ParentForm as MainFrame;
            if (mainFrame != null)
            {
                mainFrame.UpdateDisplayForDirEditCancel(typeof(FormWaypointDirectory).Name);
                mainFrame.ActiveDispForm();
            }
        }

        /// <summary>
        /// Creates the data.
        /// </summary>
        /// <param name="outputData">The output data.</param>
        private bool createData(out WaypointData outputData)
        {
            // Stays null unless at least one field differs from _WaypointData, which lets callers
            // tell an unchanged form from a changed one.
            outputData = null;
            bool dataUpdateType = false;

            WaypointData data = new WaypointData();

            data.Index = _WaypointData.Index;
            if (string.IsNullOrEmpty(this.wptNameTextBoxWaypointDirectoryEditWPTName.Text))
            {
                return false;
            }
            // The name is also rejected when it holds only spaces: "   " becomes empty once the
            // spaces are removed. Other whitespace, such as tabs, is not removed.
            if (string.IsNullOrEmpty(this.wptNameTextBoxWaypointDirectoryEditWPTName.Text.Replace(" ", string.Empty)))
            {
                return false;
            }
            data.WPTName = this.wptNameTextBoxWaypointDirectoryEditWPTName.Text;
            if (!_WaypointData.WPTName.Equals(data.WPTName))
            {
                dataUpdateType = true;
            }

            if (string.IsNullOrEmpty(this.positionTextBoxWaypointDirectoryEditPositionLat.Text))
            {
                return false;
            }
            data.PositionLat = this.positionTextBoxWaypointDirectoryEditPositionLat.Text;
            if (!_WaypointData.PositionLat.Equals(data.PositionLat))
            {
                dataUpdateType = true;
            }

            // SelectedItem is null when no hemisphere is selected (index -1), and that makes the
            // whole record invalid.
            string readString = this.comboBoxWaypointDirectoryEditPositionLat.SelectedItem as string;
            if (readString != null)
            {
                data.PositionLatNS = (byte)Enum.Parse(typeof(YCE12Utility.NS), readString);
            }
            else
            {
                return false;
            }
            if (_WaypointData.PositionLatNS != data.PositionLatNS)
            {
                dataUpdateType = true;
            }

            if (string.IsNullOrEmpty(this.positionTextBoxWaypointDirectoryEditPositionLon.Text))
            {
                return false;
            }
            data.PositionLon = this.positionTextBoxWaypointDirectoryEditPositionLon.Text;
            if (!_WaypointData.PositionLon.Equals(data.PositionLon))
            {
                dataUpdateType = true;
            }

            readString = this.comboBoxWaypointDirectoryEditPositionLon.SelectedItem as string;
            if (readString != null)
            {
                data.PositionLonEW = (byte)Enum.Parse(typeof(YCE12Utility.EW), readString);
            }
            else
            {
                return false;
            }
            if (_WaypointData.PositionLonEW != data.PositionLonEW)
            {
                dataUpdateType = true;
            }
            // Number comes from the loaded record, and Enable is set to true, so any record saved
            // here is enabled.
            data.Number = _WaypointData.Number;
            data.Enable = true;

            if (dataUpdateType)
            {
                outputData = data;
            }

            return true;
        }

        /// <summary>
        /// Returns false when the input is invalid or differs from the loaded record. The error
        /// message depends on whether the loaded record is enabled. It returns true only when the
        /// input is valid and unchanged.
        /// </summary>
        public bool CheckData(out string errMessage)
        {
            WaypointData data;
            if ((!createData(out data)) || (data != null))
            {
                if (_WaypointData.Enable)
                {
                    errMessage = YCE12Resources.Message00_12;
                }
                else
                {
                    errMessage = YCE12Resources.Message00_13;
                }
                return false;
            }
            errMessage = null;
            return true;
        }

        public void SetDirectoryForm(FormWaypointDirectory directoryForm)
        {
            _FormWaypointDirectory = directoryForm;
        }

        #region Interface IMPLEMENTATION
        public void ActivateForm()
        {
            this.Focus();
        }
        #endregion
        #region Status Bar Implementation
        /// <summary>
        /// Each Enter handler shows a status bar hint when its control gets focus; both hemisphere
        /// combos use Status03.
        /// </summary>
        private void wptNameTextBoxWaypointDirectoryEditWPTName_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status05);
        }

        private void comboBoxWaypointDirectoryEditPositionLat_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxWaypointDirectoryEditPositionLon_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void buttonWaypointDirectoryEditSave_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status53);
        }
        #endregion
    }
}
