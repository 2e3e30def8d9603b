/*
 * Shows three waypoint settings as drop-down lists. Each list is bound to a dictionary whose
 * integer key is the stored value and whose string value is the text shown. A new selection is
 * written straight to the data manager. Refresh rebuilds the two range lists so their distance
 * units follow the current units setting, then selects the stored values. _Initializing stops the
 * selection handlers while items are bound or selected by code, so loading the form does not write
 * values back. CheckData always succeeds, because each change is stored as soon as it is made.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALDATIA
{
    public partial class FormWaypointSetup : Form, IFormBase
    {
        /// <summary>
        /// True during the constructor and Refresh; the SelectedIndexChanged handlers return early
        /// while it is set.
        /// </summary>
        private bool _Initializing;

        public FormWaypointSetup()
        {
            _Initializing = true;

            InitializeComponent();

            // With Value as the display member and Key as the value member, SelectedValue gives
            // the integer key that the handlers store.
            comboBoxSetupMenuWaypointSetupDisplayRange.DisplayMember = "Value";
            comboBoxSetupMenuWaypointSetupDisplayRange.ValueMember = "Key";
            comboBoxSetupMenuWaypointSetupDisplayRange.DataSource = new BindingSource(createDisplayRangeDictionary(), null);

            comboBoxSetupMenuWaypointSetupArrivalRange.DisplayMember = "Value";
            comboBoxSetupMenuWaypointSetupArrivalRange.ValueMember = "Key";
            comboBoxSetupMenuWaypointSetupArrivalRange.DataSource = new BindingSource(createArrivalRangeDictionary(), null);

            comboBoxSetupMenuWaypointSetupRoutingOperation.DisplayMember = "Value";
            comboBoxSetupMenuWaypointSetupRoutingOperation.ValueMember = "Key";
            // The routing list is bound straight to YCE12Utility.RoutingOperation and is not
            // rebuilt in Refresh, because it carries no unit text.
            comboBoxSetupMenuWaypointSetupRoutingOperation.DataSource = new BindingSource(YCE12Utility.RoutingOperation, null);

            _Initializing = false;
        }

        public override void Refresh()
        {
            _Initializing = true;

            DataManager dataManager = YCE12Utility.GetDataManager();

            // Rebuilt on every Refresh, since the distance unit may have changed after the
            // constructor ran.
            comboBoxSetupMenuWaypointSetupDisplayRange.DataSource = new BindingSource(createDisplayRangeDictionary(), null);
            comboBoxSetupMenuWaypointSetupArrivalRange.DataSource = new BindingSource(createArrivalRangeDictionary(), null);

            // Each list selects the item whose key equals the stored setting.
            comboBoxSetupMenuWaypointSetupDisplayRange.SelectedValue = dataManager.GetData(DataManager.DataManagerID.DisplayRange);
            comboBoxSetupMenuWaypointSetupArrivalRange.SelectedValue = dataManager.GetData(DataManager.DataManagerID.ArrivalRange);
            comboBoxSetupMenuWaypointSetupRoutingOperation.SelectedValue = dataManager.GetData(DataManager.DataManagerID.RoutingOperation);

            _Initializing = false;
            base.Refresh();
        }

        public bool CheckData(out string errMessage)
        {
            errMessage = null;
            return true;
        }

        #region Interface IMPLEMENTATION
        public void ActivateForm()
        {
            this.Focus();
        }
        #endregion

        /// <summary>
        /// The three handlers follow the same pattern. They do nothing during initialization or
        /// when no item is selected; otherwise they cast SelectedValue, which is the dictionary
        /// key, to int and store it under the matching DataManagerID.
        /// </summary>
        private void comboBoxSetupMenuWaypointSetupDisplayRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox combo = sender as ComboBox;
            if (combo.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)combo.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.DisplayRange, value);
        }

        private void comboBoxSetupMenuWaypointSetupArrivalRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox combo = sender as ComboBox;
            if (combo.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)combo.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.ArrivalRange, value);
        }

        private void comboBoxSetupMenuWaypointSetupRoutingOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Initializing)
            {
                return;
            }
            DataManager dataManager = YCE12Utility.GetDataManager();
            ComboBox combo = sender as ComboBox;
            if (combo.SelectedIndex < 0)
            {
                return;
            }
            int value = (int)combo.SelectedValue;
            dataManager.SetData(DataManager.DataManagerID.RoutingOperation, value);
        }

        #region Status Bar Implementation
        private void comboBoxSetupMenuWaypointSetupDisplayRange_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxSetupMenuWaypointSetupArrivalRange_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxSetupMenuWaypointSetupRoutingOperation_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }
        #endregion

        /// <summary>
        /// Keys are kept as they are. Values that parse as whole numbers get the unit appended, and
        /// other values are kept unchanged: with unit text U, "10" becomes "10 U".
        /// </summary>
        private Dictionary<int, string> createDisplayRangeDictionary()
        {
            DataManager dataManager = YCE12Utility.GetDataManager();
            // The stored units setting is used as an index into the table of distance unit labels.
            string distance = YCE12Utility.UnitsOfMeasureSetupDistance[(int)dataManager.GetData(DataManager.DataManagerID.UnitsOfMeasureSetupDistance)];

            Dictionary<int, string> result = new Dictionary<int, string>();
            foreach (KeyValuePair<int, string> column in YCE12Utility.DisplayRange)
            {
                int value = 0;
                string displayRange = string.Empty;
                if (int.TryParse(column.Value, out value))
                {
                    displayRange = column.Value + " " + distance;
                }
                else
                {
                    displayRange = column.Value;
                }
                result.Add(column.Key, displayRange);
            }
            return result;
        }
        /// <summary>
        /// Whole numbers get the unit appended. A value with exactly one dot whose digits parse
        /// once the dots are removed also gets the unit: "0.5" parses as "05", has one dot, and
        /// becomes "0.5 U". A value with more than one dot, such as "1.2.3", is kept without the
        /// unit, as is any value that does not parse.
        /// </summary>
        private Dictionary<int, string> createArrivalRangeDictionary()
        {
            DataManager dataManager = YCE12Utility.GetDataManager();
            string distance = YCE12Utility.UnitsOfMeasureSetupDistance[(int)dataManager.GetData(DataManager.DataManagerID.UnitsOfMeasureSetupDistance)];

            Dictionary<int, string> result = new Dictionary<int, string>();
            foreach (KeyValuePair<int, string> column in YCE12Utility.ArrivalRange)
            {
                int value = 0;
                string arrivalRange = string.Empty;
                if (int.TryParse(column.Value, out value))
                {
                    arrivalRange = column.Value + " " + distance;
                }
                else if (int.TryParse(column.Value.Replace(".", ""), out value))
                {
                    int firstDotIndex = column.Value.IndexOf('.');
                    int lastDotIndex = column.Value.LastIndexOf('.');
                    if (firstDotIndex == lastDotIndex)
                    {
                        arrivalRange = column.Value + " " + distance;
                    }
                    else
                    {
                        arrivalRange = column.Value;
                    }
                }
                else
                {
                    arrivalRange = column.Value;
                }
                result.Add(column.Key, arrivalRange);
            }
            return result;
        }
    }
}
