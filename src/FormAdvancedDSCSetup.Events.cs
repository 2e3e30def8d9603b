/*
 * These are the event handlers for the DSC page of the advanced setup form. Each
 * SelectedIndexChanged handler parses the chosen combo box text as a member of a matching
 * YCE12Utility enum, turns it into a bool, and stores it in the shared DataManager under the
 * matching ID, unless the form's _Initializing flag is set. Enter handlers show a resource string
 * in the status bar for the control that just took focus. The four data-clear buttons call
 * dataClear, which overwrites listed memory areas with bytes from the model's ini image and opens
 * the program-to-radio dialog in a given write mode. It restores the earlier memory snapshot
 * unless that dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace TALDATIA
{
	/// <summary>
	/// 詳細設定フォーム DSC設定クラス
	/// </summary>
	public partial class FormAdvancedDSCSetup : System.Windows.Forms.Form, IFormBase
	{
        /// <summary>
        /// Stores the routine power choice for individual calls. The item text is parsed by name,
        /// so each list entry must be spelled exactly as a member of
        /// YCE12Utility.IndividualCallRoutinePower. Any other string, or having no selection, makes
        /// Enum.Parse throw.
        /// </summary>
        private void comboBoxAdvancedSetupIndividualCallRoutinePower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // _Initializing is set while the form fills its controls from stored data. Returning
            // here keeps those programmatic selections from being written straight back into
            // DataManager as if the user had picked them.
            if (_Initializing) return;

			// The manager is fetched on every change instead of being kept in a field, so each
			// write goes to whatever instance YCE12Utility returns at that moment.
			DataManager dataManager = YCE12Utility.GetDataManager();

            // SelectedItem is cast with as, so an item that is not a string gives null here
            // instead of throwing. The failure then shows up in Enum.Parse on the next line.
            string stringValue = comboBoxAdvancedSetupIndividualCallRoutinePower.SelectedItem as string;
            // Convert.ToBoolean on a boxed enum converts the member's underlying number: a member
            // with value 0 gives false and any other value gives true. For example, text naming a
            // member whose value is 1 makes isHigh true. The mapping from text to number lives in
            // the enum declaration, not here.
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualCallRoutinePower), stringValue));

			// SetData receives the bool under this ID. The same text-to-enum-to-bool steps repeat
			// in every SelectedIndexChanged handler below.
			dataManager.SetData(DataManager.DataManagerID.IndividualCallRoutinePower, isHigh);
        }

        /// <summary>
        /// Follows the same pattern for the group call distress enable setting. Only the combo box,
        /// the enum type and the DataManagerID differ, and all three must name the same setting, or
        /// the choice is parsed against or stored under the wrong one.
        /// </summary>
        private void comboBoxAdvancedSetupGroupCallDistressEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

            string stringValue = comboBoxAdvancedSetupGroupCallDistressEnable.SelectedItem as string;
            // isEnable is true only when the parsed member's underlying value is nonzero. A member
            // with value zero stores false.
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GroupCallDistressEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.GroupCallDistressEnable, isEnable);
        }

        /// <summary>
        /// Group call distress power. The parsed member's value decides the stored bool, with zero
        /// giving false and nonzero giving true.
        /// </summary>
        private void comboBoxAdvancedSetupGroupCallDistressPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

            string stringValue = comboBoxAdvancedSetupGroupCallDistressPower.SelectedItem as string;
            // The enum type passed to Enum.Parse limits which strings are accepted. A list entry
            // that belongs to a different enum throws even if it reads the same as a valid one.
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GroupCallDistressPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.GroupCallDistressPower, isHigh);
        }

        /// <summary>
        /// Group call urgency enable. The guard, parse and store steps are the same as in the
        /// handlers above.
        /// </summary>
        private void comboBoxAdvancedSetupGroupCallUrgencyEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

            string stringValue = comboBoxAdvancedSetupGroupCallUrgencyEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GroupCallUrgencyEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.GroupCallUrgencyEnable, isEnable);
        }

        /// <summary>
        /// Group call urgency power. The bool stored is derived only from the enum member's numeric
        /// value, not from its text.
        /// </summary>
        private void comboBoxAdvancedSetupGroupCallUrgencyPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

            string stringValue = comboBoxAdvancedSetupGroupCallUrgencyPower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GroupCallUrgencyPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.GroupCallUrgencyPower, isHigh);
        }

        /// <summary>
        /// Group call safety enable. It parses against GroupCallSafetyEnable and writes under the
        /// ID of the same name.
        /// </summary>
        private void comboBoxAdvancedSetupGroupCallSafetyEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

            string stringValue = comboBoxAdvancedSetupGroupCallSafetyEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GroupCallSafetyEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.GroupCallSafetyEnable, isEnable);
        }

        /// <summary>
        /// Group call safety power. It has the same zero-is-false conversion as every power
        /// handler.
        /// </summary>
        private void comboBoxAdvancedSetupGroupCallSafetyPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

            string stringValue = comboBoxAdvancedSetupGroupCallSafetyPower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GroupCallSafetyPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.GroupCallSafetyPower, isHigh);
        }

        /// <summary>
        /// Group call routine enable. The write happens on every index change once initialization
        /// has finished, even if the same value is picked again.
        /// </summary>
        private void comboBoxAdvancedSetupGroupCallRoutineEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

            string stringValue = comboBoxAdvancedSetupGroupCallRoutineEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GroupCallRoutineEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.GroupCallRoutineEnable, isEnable);
        }

        /// <summary>
        /// Group call routine power, the last of the group call handlers.
        /// </summary>
        private void comboBoxAdvancedSetupGroupCallRoutinePower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

            string stringValue = comboBoxAdvancedSetupGroupCallRoutinePower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GroupCallRoutinePower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.GroupCallRoutinePower, isHigh);
        }

        /// <summary>
        /// Position request call distress enable. The position request handlers follow the same
        /// parse-and-store steps as the group call ones.
        /// </summary>
        private void comboBoxAdvancedSetupPositionRequestCallDistressEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

            string stringValue = comboBoxAdvancedSetupPositionRequestCallDistressEnable.SelectedItem as string;
            // Parsing is case-sensitive with this Enum.Parse overload, so the item text must match
            // the member name's case exactly.
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionRequestCallDistressEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionRequestCallDistressEnable, isEnable);
        }

        /// <summary>
        /// Position request call distress power. A zero-valued member stores false and any other
        /// member stores true.
        /// </summary>
        private void comboBoxAdvancedSetupPositionRequestCallDistressPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionRequestCallDistressPower.SelectedItem as string;
			bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionRequestCallDistressPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionRequestCallDistressPower, isHigh);
        }

        /// <summary>
        /// Position request call urgency enable. It parses against
        /// PositionRequestCallUrgencyEnable.
        /// </summary>
        private void comboBoxAdvancedSetupPositionRequestCallUrgencyEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionRequestCallUrgencyEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionRequestCallUrgencyEnable, isEnable);
        }

        /// <summary>
        /// The event wiring refers to this method by its own name, so renaming it means updating
        /// the subscription too. The body reads the PositionRequestCallUrgencyPower combo box and
        /// stores under the ID of the same name.
        /// </summary>
        private void comboBoxAdvancedSetupPositionRequestCallUegencyPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionRequestCallUrgencyPower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionRequestCallUrgencyPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionRequestCallUrgencyPower, isHigh);
        }

        /// <summary>
        /// Position request call safety enable. The guard keeps values from being written back
        /// while the form is being filled.
        /// </summary>
        private void comboBoxAdvancedSetupPositionRequestCallSafetyEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionRequestCallSafetyEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionRequestCallSafetyEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionRequestCallSafetyEnable, isEnable);
        }

        /// <summary>
        /// Position request call safety power.
        /// </summary>
        private void comboBoxAdvancedSetupPositionRequestCallSafetyPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionRequestCallSafetyPower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionRequestCallSafetyPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionRequestCallSafetyPower, isHigh);
        }

        /// <summary>
        /// Position request call routine enable.
        /// </summary>
        private void comboBoxAdvancedSetupPositionRequestCallRoutineEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionRequestCallRoutineEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionRequestCallRoutineEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionRequestCallRoutineEnable, isEnable);
        }

        /// <summary>
        /// Position request call routine power, the last of the position request handlers.
        /// </summary>
        private void comboBoxAdvancedSetupPositionRequestCallRoutinePower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionRequestCallRoutinePower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionRequestCallRoutinePower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionRequestCallRoutinePower, isHigh);
        }

        /// <summary>
        /// Position report call distress enable. From here on the position report settings use the
        /// same per-setting enum, combo box and ID triple.
        /// </summary>
        private void comboBoxAdvancedSetupPositionReportCallDistressEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionReportCallDistressEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionReportCallDistressEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionReportCallDistressEnable, isEnable);
        }

        /// <summary>
        /// Position report call distress power. The stored bool comes from the member value, with
        /// nonzero meaning true.
        /// </summary>
        private void comboBoxAdvancedSetupPositionReportCallDistressPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionReportCallDistressPower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionReportCallDistressPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionReportCallDistressPower, isHigh);
        }

        /// <summary>
        /// Position report call urgency enable.
        /// </summary>
        private void comboBoxAdvancedSetupPositionReportCallUrgencyEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionReportCallUrgencyEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionReportCallUrgencyEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionReportCallUrgencyEnable, isEnable);
        }

        /// <summary>
        /// Position report call urgency power.
        /// </summary>
        private void comboBoxAdvancedSetupPositionReportCallUrgencyPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionReportCallUrgencyPower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionReportCallUrgencyPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionReportCallUrgencyPower, isHigh);
        }

        /// <summary>
        /// Position report call safety enable.
        /// </summary>
        private void comboBoxAdvancedSetupPositionReportCallSafetyEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionReportCallSafetyEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionReportCallSafetyEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionReportCallSafetyEnable, isEnable);
        }

        /// <summary>
        /// Position report call safety power.
        /// </summary>
        private void comboBoxAdvancedSetupPositionReportCallSafetyPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionReportCallSafetyPower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionReportCallSafetyPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionReportCallSafetyPower, isHigh);
        }

        /// <summary>
        /// Position report call routine enable.
        /// </summary>
        private void comboBoxAdvancedSetupPositionReportCallRoutineEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionReportCallRoutineEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionReportCallRoutineEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionReportCallRoutineEnable, isEnable);
        }

        /// <summary>
        /// Position report call routine power, the last of the position report handlers.
        /// </summary>
        private void comboBoxAdvancedSetupPositionReportCallRoutinePower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupPositionReportCallRoutinePower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.PositionReportCallRoutinePower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.PositionReportCallRoutinePower, isHigh);
        }

        /// <summary>
        /// Test call distress enable. The test call handlers repeat the pattern for their own enums
        /// and IDs.
        /// </summary>
        private void comboBoxAdvancedSetupTestCallDistressEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupTestCallDistressEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.TestCallDistressEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.TestCallDistressEnable, isEnable);
        }

        /// <summary>
        /// Test call distress power.
        /// </summary>
        private void comboBoxAdvancedSetupTestCallDistressPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupTestCallDistressPower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.TestCallDistressPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.TestCallDistressPower, isHigh);
        }

        /// <summary>
        /// Test call urgency enable.
        /// </summary>
        private void comboBoxAdvancedSetupTestCallUrgencyEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupTestCallUrgencyEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.TestCallUrgencyEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.TestCallUrgencyEnable, isEnable);
        }

        /// <summary>
        /// Test call urgency power.
        /// </summary>
        private void comboBoxAdvancedSetupTestCallUrgencyPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupTestCallUrgencyPower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.TestCallUrgencyPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.TestCallUrgencyPower, isHigh);
        }

        /// <summary>
        /// Test call safety enable.
        /// </summary>
        private void comboBoxAdvancedSetupTestCallSafetyEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupTestCallSafetyEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.TestCallSafetyEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.TestCallSafetyEnable, isEnable);
        }

        /// <summary>
        /// Test call safety power.
        /// </summary>
        private void comboBoxAdvancedSetupTestCallSafetyPower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupTestCallSafetyPower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.TestCallSafetyPower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.TestCallSafetyPower, isHigh);
        }

        /// <summary>
        /// Test call routine enable.
        /// </summary>
        private void comboBoxAdvancedSetupTestCallRoutineEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupTestCallRoutineEnable.SelectedItem as string;
            bool isEnable = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.TestCallRoutineEnable), stringValue));

			dataManager.SetData(DataManager.DataManagerID.TestCallRoutineEnable, isEnable);
        }

        /// <summary>
        /// Test call routine power, the last of the priority-specific handlers.
        /// </summary>
        private void comboBoxAdvancedSetupTestCallRoutinePower_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupTestCallRoutinePower.SelectedItem as string;
            bool isHigh = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.TestCallRoutinePower), stringValue));

			dataManager.SetData(DataManager.DataManagerID.TestCallRoutinePower, isHigh);
        }

        /// <summary>
        /// Individual reply menu setting. It uses the same conversion, so a zero-valued member of
        /// IndividualReplyMenu stores false and any other member stores true.
        /// </summary>
        private void comboBoxAdvancedSetupIndividualReplyMenu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupIndividualReplyMenu.SelectedItem as string;
            bool isOn = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualReplyMenu), stringValue));

			dataManager.SetData(DataManager.DataManagerID.IndividualReplyMenu, isOn);
        }

        /// <summary>
        /// Individual ACK menu setting. It parses against IndividualACKMenu and stores under the ID
        /// of the same name.
        /// </summary>
        private void comboBoxAdvancedSetupIndividualACKMenu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (_Initializing) return;

			DataManager dataManager = YCE12Utility.GetDataManager();

			string stringValue = comboBoxAdvancedSetupIndividualACKMenu.SelectedItem as string;
            bool isOn = System.Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualACKMenu), stringValue));

			dataManager.SetData(DataManager.DataManagerID.IndividualACKMenu, isOn);
        }

        /// <summary>
        /// Enter fires when a control gains focus, so the message follows both keyboard and mouse
        /// focus. All of the enable and power combo boxes for every call type show the same
        /// Status03 text.
        /// </summary>
        private void comboBoxAdvancedSetupAllShipsCallDistressEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupAllShipsCallDistressPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupAllShipsCallUrgencyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupAllShipsCallUrgencyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupAllShipsCallSafetyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupAllShipsCallSafetyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupAllShipsCallRoutineEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupAllShipsCallRoutinePower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// The individual call combo boxes share the Status03 message with the all-ships group.
        /// </summary>
        private void comboBoxAdvancedSetupIndividualCallDistressEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupIndividualCallDistressPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupIndividualCallUrgencyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupIndividualCallUrgencyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupIndividualCallSafetyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupIndividualCallSafetyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupIndividualCallRoutineEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupIndividualCallRoutinePower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// The group call combo boxes use the same Status03 message.
        /// </summary>
        private void comboBoxAdvancedSetupGroupCallDistressEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupGroupCallDistressPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupGroupCallUrgencyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupGroupCallUrgencyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupGroupCallSafetyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupGroupCallSafetyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupGroupCallRoutineEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupGroupCallRoutinePower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// The position request combo boxes use the same Status03 message.
        /// </summary>
        private void comboBoxAdvancedSetupPositionRequestCallDistressEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionRequestCallDistressPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionRequestCallUrgencyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionRequestCallUrgencyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionRequestCallSafetyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionRequestCallSafetyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionRequestCallRoutineEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionRequestCallRoutinePower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// The position report combo boxes use the same Status03 message.
        /// </summary>
        private void comboBoxAdvancedSetupPositionReportCallDistressEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionReportCallDistressPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionReportCallUrgencyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionReportCallUrgencyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionReportCallSafetyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionReportCallSafetyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionReportCallRoutineEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupPositionReportCallRoutinePower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// The test call combo boxes use the same Status03 message.
        /// </summary>
        private void comboBoxAdvancedSetupTestCallDistressEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupTestCallDistressPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupTestCallUrgencyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupTestCallUrgencyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupTestCallSafetyEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupTestCallSafetyPower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupTestCallRoutineEnable_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        private void comboBoxAdvancedSetupTestCallRoutinePower_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
        }

        /// <summary>
        /// Unlike the combo boxes, each data-clear button shows its own status text. Status65 to
        /// Status68 go to the individual directory, group directory, MMSI and all-clear buttons in
        /// that order.
        /// </summary>
        private void buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status65);
        }

        private void buttonAdvancedSetupDSCSetup2DataClearGroupDirectory_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status66);
        }

        /// <summary>
        /// The MMSI text box has its own status text, Status12.
        /// </summary>
        private void userMMSITextBoxAdvancedSetupDSCSetup2MMSI_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status12);
        }

        private void buttonAdvancedSetupDSCSetup2DataClearMMSI_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status67);
        }

        private void buttonAdvancedSetupDSCSetup2DataClearALLClear_Enter(object sender, System.EventArgs e)
        {
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status68);
        }

        /// <summary>
        /// Each click pairs a write mode with the area table for the same data. The mode decides
        /// how the program-to-radio dialog runs, and the table decides which bytes are reset
        /// beforehand, so the two must describe the same region.
        /// </summary>
        private void buttonAdvancedSetupDSCSetup2DataClearIndividualDirectory_Click(object sender, System.EventArgs e)
        {
			dataClear(YCE12Utility.WriteMode.ClearIndividualDirectory, YCE12Utility.WriteAreaTableForClearIndividualDirectory);
        }

        private void buttonAdvancedSetupDSCSetup2DataClearGroupDirectory_Click(object sender, System.EventArgs e)
        {
			// Group directory clear. It resets the areas in WriteAreaTableForClearGroupDirectory
			// and writes in ClearGroupDirectory mode.
			dataClear(YCE12Utility.WriteMode.ClearGroupDirectory, YCE12Utility.WriteAreaTableForClearGroupDirectory);
        }

        private void buttonAdvancedSetupDSCSetup2DataClearMMSI_Click(object sender, System.EventArgs e)
        {
			// MMSI clear. It resets the areas in WriteAreaTableForMMSI and writes in MMSIClear
			// mode.
			dataClear(YCE12Utility.WriteMode.MMSIClear, YCE12Utility.WriteAreaTableForMMSI);
        }

        private void buttonAdvancedSetupDSCSetup2DataClearALLClear_Click(object sender, System.EventArgs e)
        {
			// Clears all DSC data using the widest table of the four,
			// WriteAreaTableForClearAllDscData, with the matching ClearAllDscData mode.
			dataClear(YCE12Utility.WriteMode.ClearAllDscData, YCE12Utility.WriteAreaTableForClearAllDscData);
        }

		/// <summary>
		/// The areas that the write mode sends take the default image's bytes, and the write
		/// dialog then sends them; its Start button is the confirmation. Unless the write ends
		/// well, the data held before is put back.
		/// </summary>
		private void dataClear(YCE12Utility.WriteMode mode, System.Collections.Generic.List<WriteArea> area)
		{
			// The destination and model currently held by the manager pick which ini image
			// supplies the reset bytes.
			DataManager dManager = YCE12Utility.GetDataManager();
			// stream starts as null so that the check below also covers the case where
			// GetIniFileStream throws.
			System.IO.Stream stream = null;
			try
			{
				// Any exception here is swallowed and leaves stream null. That failure is then
				// handled by the error dialog, before any memory has been changed.
				stream = YCE12Utility.GetIniFileStream(dManager.CurrentDestination, dManager.CurrentModel);
			}
			catch
			{
			}
			// With no image there is nothing to copy from, so the method reports the error and
			// returns with DataManager untouched.
			if (stream == null)
			{
				MessageBox.Show(YCE12Resources.Dialog00_05, YCE12Utility.CaptionStart, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// The whole image is read into a buffer sized to the stream's length, and the stream
			// is closed before any memory changes.
			byte[] source = new byte[stream.Length];
			stream.Read(source, 0, source.Length);
			stream.Close();

			// Clone takes a copy of the full memory image now, before any area is overwritten.
			// SetMemory(0, before) later puts the complete image back from offset 0.
			byte[] before = (byte[])dManager.BinaryData.Clone();
			// Each WriteArea gives an offset and a length, and the same offset is used in both the
			// source image and DataManager memory.
			foreach (WriteArea w in area)
			{
				byte[] val = new byte[w.Size];
				// For example, an area with Position 0x100 and Size 16 copies source bytes 0x100
				// to 0x10F. Position plus Size must not exceed the image length, or Array.Copy
				// throws.
				Array.Copy(source, w.Position, val, 0, w.Size);
				// Memory is changed before the dialog opens, so the dialog sends the reset values.
				// Until the restore below, the form's own view of the data also holds them.
				dManager.SetMemory(w.Position, val);
			}

			// The dialog is built for the given mode, so a clear sends only what that mode writes.
			FormProgramToRadio f = new FormProgramToRadio(mode);
			// If Init returns false, the dialog is never shown. A warning is displayed, and the
			// snapshot is restored so the cleared areas do not stay in memory without having been
			// written.
			if (!f.Init(true, true))
			{
				MessageBox.Show(YCE12Resources.Dialog01_14, YCE12Resources.CaptionProgramToRadio, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Restoring from offset 0 with the full snapshot also undoes every area changed in
				// the loop above.
				dManager.SetMemory(0, before);
			}
			else if (f.ShowDialog() != DialogResult.OK)
			{
				// Any result other than OK, such as closing or cancelling the dialog, counts as
				// not written, and the earlier memory is put back. After OK the reset bytes stay
				// in DataManager.
				dManager.SetMemory(0, before);
			}
			// The dialog is disposed on every path that reaches here, whether it was shown or not.
			f.Dispose();
			// Refresh repaints this form once the memory has either kept the reset bytes or been
			// restored.
			Refresh();
		}

		/// <summary>
		/// The reply, ACK message and position request menu combo boxes also show Status03 when
		/// focused.
		/// </summary>
		private void comboBoxAdvancedSetupIndividualReplyMenu_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
		}

		private void comboBoxAdvancedSetupIndividualACKMessageMenu_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
		}

		private void comboBoxAdvancedSetupPOSRequestMenu_Enter(object sender, EventArgs e)
		{
			YCE12Utility.SetStatusBarMessage(YCE12Resources.Status03);
		}

        private void userMMSITextBoxAdvancedSetupDSCSetup2MMSI_Leave(object sender, System.EventArgs e)
        {

        }
	}
}
