/*
 * Keeps the advanced DSC setup form's drop-down lists in step with boolean settings held by the
 * shared DataManager, in both directions. Refresh reads each flag and turns false/true into 0/1.
 * It parses that number into the matching YCE12Utility enum and selects the member's name in the
 * combo box. The SelectedIndexChanged handlers do the reverse: they parse the selected name back
 * into the enum, convert it to a bool and pass it to SetData. The _Initializing field links the
 * two sides; Refresh raises it while it fills the controls so the selection changes it causes are
 * not written back. CheckData always accepts, and ActivateForm only focuses the form.
 */
using System;
using System.Windows.Forms;
using System.Management;
using TALDATIA;

namespace TALDATIA
{
    /// <summary>
    /// データ詳細設定FORM用クラス
    /// </summary>
    public partial class FormAdvancedDSCSetup : Form, IFormBase
    {
        #region Public メソッド      [GALVORIO4.0]
        /// <summary>
        /// フォームの表示更新をします。
        /// </summary>
        public override void Refresh()
        {
            // Raised before any SelectedItem is assigned. Each assignment that changes a combo's
            // index fires that combo's SelectedIndexChanged handler. Without this guard, every
            // handler would call SetData with the value just read, so a plain refresh would write
            // the whole set back to the DataManager.
            _Initializing = true;

            // One DataManager reference serves every read below. Each GetData result is unboxed
            // with a direct cast, so a stored object that is not a boxed bool (or a string for the
            // MMSI) throws InvalidCastException instead of being converted.
            DataManager DM = YCE12Utility.GetDataManager();

            //ALL SHIPS CALL TO DISTRESS Enable
            bool AllShipCallDistressEnable = (bool)DM.GetData(DataManager.DataManagerID.ALLShipCallDistressEnable);
            // Maps a bool to display text in two steps. Convert.ToInt32 gives 0 for false and 1
            // for true, and Enum.Parse on the digit string returns the enum value with that
            // underlying number. For true: 1 becomes "1", which becomes the member numbered 1, and
            // the next line shows its name. If the enum had no member for that number, Parse would
            // still succeed and ToString would return the bare digit.
            YCE12Utility.ALLShipsCallDistressEnable ALL_Shipe_calldistress_Enable = (YCE12Utility.ALLShipsCallDistressEnable)Enum.Parse(typeof(YCE12Utility.ALLShipsCallDistressEnable), Convert.ToInt32(AllShipCallDistressEnable).ToString());
            // SelectedItem is matched against the combo's existing items, so the item list must
            // hold exactly the strings produced by the enum's ToString. This same string is what
            // the matching handler later hands back to Enum.Parse.
            this.comboBoxAdvancedSetupAllShipsCallDistressEnable.SelectedItem = ALL_Shipe_calldistress_Enable.ToString();
            //ALL SHIPS CALL TO DISTRESS Power
            bool AllShipCallDistressPower = (bool)DM.GetData(DataManager.DataManagerID.ALLShipCallDistressPower);
            // Power flags follow the same bool to 0/1 to enum path as the Enable flags. Each uses
            // its own enum type, so the text shown comes from that type's member names and not
            // from the Enable enum.
            YCE12Utility.ALLShipsCallDistressPower ALL_Shipe_calldistress_Power = (YCE12Utility.ALLShipsCallDistressPower)Enum.Parse(typeof(YCE12Utility.ALLShipsCallDistressPower), Convert.ToInt32(AllShipCallDistressPower).ToString());
            // Assigning the string that is already selected leaves the index unchanged, so no
            // event fires for that row. Only rows whose stored value differs from the current
            // display raise SelectedIndexChanged, and the guard set above ignores those.
            this.comboBoxAdvancedSetupAllShipsCallDistressPower.SelectedItem = ALL_Shipe_calldistress_Power.ToString();
            //ALL SHIPS CALL TO URGENCY Enable
            bool AllShipCallUrgencyEnable = (bool)DM.GetData(DataManager.DataManagerID.ALLShipCallUrgencyEnable);
            YCE12Utility.ALLShipsCallUrgencyEnable ALL_Shipe_callurgency_Enable = (YCE12Utility.ALLShipsCallUrgencyEnable)Enum.Parse(typeof(YCE12Utility.ALLShipsCallUrgencyEnable), Convert.ToInt32(AllShipCallUrgencyEnable).ToString());
            this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.SelectedItem = ALL_Shipe_callurgency_Enable.ToString();
            //ALL SHIPS CALL TO URGENCY Power

            bool AllShipCallUrgencyPower = (bool)DM.GetData(DataManager.DataManagerID.ALLShipCallUrgencyPower);
            YCE12Utility.ALLShipsCallUrgencyPower ALL_Shipe_callurgency_Power = (YCE12Utility.ALLShipsCallUrgencyPower)Enum.Parse(typeof(YCE12Utility.ALLShipsCallUrgencyPower), Convert.ToInt32(AllShipCallUrgencyPower).ToString());
            this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.SelectedItem = ALL_Shipe_callurgency_Power.ToString();
            //ALL SHIPS CALL TO SAFETY Enable

            bool AllShipCallSafetyEnable = (bool)DM.GetData(DataManager.DataManagerID.ALLShipCallSafetyEnable);
            YCE12Utility.ALLShipsCallSafetyEnable ALL_Shipe_callsafety_Enable = (YCE12Utility.ALLShipsCallSafetyEnable)Enum.Parse(typeof(YCE12Utility.ALLShipsCallSafetyEnable), Convert.ToInt32(AllShipCallSafetyEnable).ToString());
            this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.SelectedItem = ALL_Shipe_callsafety_Enable.ToString();
            //ALL SHIPS CALL TO SAFETY Power

            bool AllShipCallSafetyPower = (bool)DM.GetData(DataManager.DataManagerID.ALLShipCallSafetyPower);
            YCE12Utility.ALLShipsCallSafetyPower ALL_Shipe_callsafety_Power = (YCE12Utility.ALLShipsCallSafetyPower)Enum.Parse(typeof(YCE12Utility.ALLShipsCallSafetyPower), Convert.ToInt32(AllShipCallSafetyPower).ToString());
            this.comboBoxAdvancedSetupAllShipsCallSafetyPower.SelectedItem = ALL_Shipe_callsafety_Power.ToString();
            //ALL SHIPS CALL TO ROUTINE Enable

            bool AllShipCallRoutineEnable = (bool)DM.GetData(DataManager.DataManagerID.ALLShipCallRoutineEnable);
            YCE12Utility.ALLShipsCallRoutineEnable ALL_Shipe_callroutine_Enable = (YCE12Utility.ALLShipsCallRoutineEnable)Enum.Parse(typeof(YCE12Utility.ALLShipsCallRoutineEnable), Convert.ToInt32(AllShipCallRoutineEnable).ToString());
            this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.SelectedItem = ALL_Shipe_callroutine_Enable.ToString();
            //ALL SHIPS CALL TO ROUTINE Power

            bool AllShipCallRoutinePower = (bool)DM.GetData(DataManager.DataManagerID.ALLShipCallRoutinePower);
            YCE12Utility.ALLShipsCallRoutinePower ALL_Shipe_callroutine_Power = (YCE12Utility.ALLShipsCallRoutinePower)Enum.Parse(typeof(YCE12Utility.ALLShipsCallRoutinePower), Convert.ToInt32(AllShipCallRoutinePower).ToString());
            this.comboBoxAdvancedSetupAllShipsCallRoutinePower.SelectedItem = ALL_Shipe_callroutine_Power.ToString();


            //INDIVIDUAL CALL TO DISTRESS Enable
            bool IndividualCallDistressEnable = (bool)DM.GetData(DataManager.DataManagerID.IndividualCallDistressEnable);
            // Each row pairs one DataManagerID, one YCE12Utility enum type and one combo box,
            // linked only by matching names. When adding or renaming a setting, change all three
            // together. With the wrong enum, the digit would map to another type's member names
            // and the combo would not find the text.
            YCE12Utility.IndividualCallDistressEnable Individual_calldistress_Enable = (YCE12Utility.IndividualCallDistressEnable)Enum.Parse(typeof(YCE12Utility.IndividualCallDistressEnable), Convert.ToInt32(IndividualCallDistressEnable).ToString());
            this.comboBoxAdvancedSetupIndividualCallDistressEnable.SelectedItem = Individual_calldistress_Enable.ToString();
            //INDIVIDUAL CALL TO DISTRESS Power
            bool IndividualCallDistressPower = (bool)DM.GetData(DataManager.DataManagerID.IndividualCallDistressPower);
            YCE12Utility.IndividualCallDistressPower Individual_calldistress_Power = (YCE12Utility.IndividualCallDistressPower)Enum.Parse(typeof(YCE12Utility.IndividualCallDistressPower), Convert.ToInt32(IndividualCallDistressPower).ToString());
            this.comboBoxAdvancedSetupIndividualCallDistressPower.SelectedItem = Individual_calldistress_Power.ToString();
            //INDIVIDUAL CALL TO URGENCY Enable
            bool IndividualCallUrgencyEnable = (bool)DM.GetData(DataManager.DataManagerID.IndividualCallUrgencyEnable);
            YCE12Utility.IndividualCallUrgencyEnable Individual_callurgency_Enable = (YCE12Utility.IndividualCallUrgencyEnable)Enum.Parse(typeof(YCE12Utility.IndividualCallUrgencyEnable), Convert.ToInt32(IndividualCallUrgencyEnable).ToString());
            this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.SelectedItem = Individual_callurgency_Enable.ToString();
            //INDIVIDUAL CALL TO URGENCY Power

            bool IndividualCallUrgencyPower = (bool)DM.GetData(DataManager.DataManagerID.IndividualCallUrgencyPower);
            YCE12Utility.IndividualCallUrgencyPower Individual_callurgency_Power = (YCE12Utility.IndividualCallUrgencyPower)Enum.Parse(typeof(YCE12Utility.IndividualCallUrgencyPower), Convert.ToInt32(IndividualCallUrgencyPower).ToString());
            this.comboBoxAdvancedSetupIndividualCallUrgencyPower.SelectedItem = Individual_callurgency_Power.ToString();
            //INDIVIDUAL CALL TO SAFETY Enable

            bool IndividualCallSafetyEnable = (bool)DM.GetData(DataManager.DataManagerID.IndividualCallSafetyEnable);
            YCE12Utility.IndividualCallSafetyEnable Individual_callsafety_Enable = (YCE12Utility.IndividualCallSafetyEnable)Enum.Parse(typeof(YCE12Utility.IndividualCallSafetyEnable), Convert.ToInt32(IndividualCallSafetyEnable).ToString());
            this.comboBoxAdvancedSetupIndividualCallSafetyEnable.SelectedItem = Individual_callsafety_Enable.ToString();
            //INDIVIDUAL CALL TO SAFETY Power

            bool IndividualCallSafetyPower = (bool)DM.GetData(DataManager.DataManagerID.IndividualCallSafetyPower);
            YCE12Utility.IndividualCallSafetyPower Individual_callsafety_Power = (YCE12Utility.IndividualCallSafetyPower)Enum.Parse(typeof(YCE12Utility.IndividualCallSafetyPower), Convert.ToInt32(IndividualCallSafetyPower).ToString());
            this.comboBoxAdvancedSetupIndividualCallSafetyPower.SelectedItem = Individual_callsafety_Power.ToString();
            //INDIVIDUAL CALL TO ROUTINE Enable

            bool IndividualCallRoutineEnable = (bool)DM.GetData(DataManager.DataManagerID.IndividualCallRoutineEnable);
            YCE12Utility.IndividualCallRoutineEnable Individual_callroutine_Enable = (YCE12Utility.IndividualCallRoutineEnable)Enum.Parse(typeof(YCE12Utility.IndividualCallRoutineEnable), Convert.ToInt32(IndividualCallRoutineEnable).ToString());
            this.comboBoxAdvancedSetupIndividualCallRoutineEnable.SelectedItem = Individual_callroutine_Enable.ToString();
            //INDIVIDUAL CALL TO ROUTINE Power

            bool IndividualCallRoutinePower = (bool)DM.GetData(DataManager.DataManagerID.IndividualCallRoutinePower);
            YCE12Utility.IndividualCallRoutinePower Individual_callroutine_Power = (YCE12Utility.IndividualCallRoutinePower)Enum.Parse(typeof(YCE12Utility.IndividualCallRoutinePower), Convert.ToInt32(IndividualCallRoutinePower).ToString());
            this.comboBoxAdvancedSetupIndividualCallRoutinePower.SelectedItem = Individual_callroutine_Power.ToString();

            //GROUP CALL TO DISTRESS Enable
            bool GroupCallDistressEnable = (bool)DM.GetData(DataManager.DataManagerID.GroupCallDistressEnable);
            // Group-call rows use the same conversion. With the flag false, Convert.ToInt32 gives
            // 0, Enum.Parse("0") returns the member numbered 0 of GroupCallDistressEnable, and
            // that member's name becomes the selection.
            YCE12Utility.GroupCallDistressEnable Group_calldistress_Enable = (YCE12Utility.GroupCallDistressEnable)Enum.Parse(typeof(YCE12Utility.GroupCallDistressEnable), Convert.ToInt32(GroupCallDistressEnable).ToString());
            this.comboBoxAdvancedSetupGroupCallDistressEnable.SelectedItem = Group_calldistress_Enable.ToString();
            //GROUP CALL TO DISTRESS Power

            bool GroupCallDistressPower = (bool)DM.GetData(DataManager.DataManagerID.GroupCallDistressPower);
            YCE12Utility.GroupCallDistressPower Group_calldistress_Power = (YCE12Utility.GroupCallDistressPower)Enum.Parse(typeof(YCE12Utility.GroupCallDistressPower), Convert.ToInt32(GroupCallDistressPower).ToString());
            this.comboBoxAdvancedSetupGroupCallDistressPower.SelectedItem = Group_calldistress_Power.ToString();
            //GROUP CALL TO URGENCY Enable
            bool GroupCallUrgencyEnable = (bool)DM.GetData(DataManager.DataManagerID.GroupCallUrgencyEnable);
            YCE12Utility.GroupCallUrgencyEnable Group_callurgency_Enable = (YCE12Utility.GroupCallUrgencyEnable)Enum.Parse(typeof(YCE12Utility.GroupCallUrgencyEnable), Convert.ToInt32(GroupCallUrgencyEnable).ToString());
            this.comboBoxAdvancedSetupGroupCallUrgencyEnable.SelectedItem = Group_callurgency_Enable.ToString();
            //GROUP CALL TO URGENCY Power

            bool GroupCallUrgencyPower = (bool)DM.GetData(DataManager.DataManagerID.GroupCallUrgencyPower);
            YCE12Utility.GroupCallUrgencyPower Group_callurgency_Power = (YCE12Utility.GroupCallUrgencyPower)Enum.Parse(typeof(YCE12Utility.GroupCallUrgencyPower), Convert.ToInt32(GroupCallUrgencyPower).ToString());
            this.comboBoxAdvancedSetupGroupCallUrgencyPower.SelectedItem = Group_callurgency_Power.ToString();
            //GROUP CALL TO SAFETY Enable

            bool GroupCallSafetyEnable = (bool)DM.GetData(DataManager.DataManagerID.GroupCallSafetyEnable);
            YCE12Utility.GroupCallSafetyEnable Group_callsafety_Enable = (YCE12Utility.GroupCallSafetyEnable)Enum.Parse(typeof(YCE12Utility.GroupCallSafetyEnable), Convert.ToInt32(GroupCallSafetyEnable).ToString());
            this.comboBoxAdvancedSetupGroupCallSafetyEnable.SelectedItem = Group_callsafety_Enable.ToString();
            //GROUP CALL TO SAFETY Power

            bool GroupCallSafetyPower = (bool)DM.GetData(DataManager.DataManagerID.GroupCallSafetyPower);
            YCE12Utility.GroupCallSafetyPower Group_callsafety_Power = (YCE12Utility.GroupCallSafetyPower)Enum.Parse(typeof(YCE12Utility.GroupCallSafetyPower), Convert.ToInt32(GroupCallSafetyPower).ToString());
            this.comboBoxAdvancedSetupGroupCallSafetyPower.SelectedItem = Group_callsafety_Power.ToString();
            //GROUP CALL TO ROUTINE Enable

            bool GroupCallRoutineEnable = (bool)DM.GetData(DataManager.DataManagerID.GroupCallRoutineEnable);
            YCE12Utility.GroupCallRoutineEnable Group_callroutine_Enable = (YCE12Utility.GroupCallRoutineEnable)Enum.Parse(typeof(YCE12Utility.GroupCallRoutineEnable), Convert.ToInt32(GroupCallRoutineEnable).ToString());
            this.comboBoxAdvancedSetupGroupCallRoutineEnable.SelectedItem = Group_callroutine_Enable.ToString();
            //GROUP CALL TO ROUTINE Power

            bool GroupCallRoutinePower = (bool)DM.GetData(DataManager.DataManagerID.GroupCallRoutinePower);
            YCE12Utility.GroupCallRoutinePower Group_callroutine_Power = (YCE12Utility.GroupCallRoutinePower)Enum.Parse(typeof(YCE12Utility.GroupCallRoutinePower), Convert.ToInt32(GroupCallRoutinePower).ToString());
            this.comboBoxAdvancedSetupGroupCallRoutinePower.SelectedItem = Group_callroutine_Power.ToString();

            //POESITION REQUEST CALL TO DISTRESS Enable
            bool PositionRequestCallDistressEnable = (bool)DM.GetData(DataManager.DataManagerID.PositionRequestCallDistressEnable);
            // If GetData returned null for one of these IDs, unboxing with (bool) would throw
            // NullReferenceException. Refresh would then stop part-way, and the controls after
            // that point would keep their previous selections.
            YCE12Utility.PositionRequestCallDistressEnable PositionRequest_calldistress_Enable = (YCE12Utility.PositionRequestCallDistressEnable)Enum.Parse(typeof(YCE12Utility.PositionRequestCallDistressEnable), Convert.ToInt32(PositionRequestCallDistressEnable).ToString());
            this.comboBoxAdvancedSetupPositionRequestCallDistressEnable.SelectedItem = PositionRequest_calldistress_Enable.ToString();
            //POESITION REQUEST CALL TO DISTRESS Power
            bool PositionRequestCallDistressPower = (bool)DM.GetData(DataManager.DataManagerID.PositionRequestCallDistressPower);
            YCE12Utility.PositionRequestCallDistressPower PositionRequest_calldistress_Power = (YCE12Utility.PositionRequestCallDistressPower)Enum.Parse(typeof(YCE12Utility.PositionRequestCallDistressPower), Convert.ToInt32(PositionRequestCallDistressPower).ToString());
            this.comboBoxAdvancedSetupPositionRequestCallDistressPower.SelectedItem = PositionRequest_calldistress_Power.ToString();
            //POESITION REQUEST CALL TO URGENCY Enable
            bool PositionRequestCallUrgencyEnable = (bool)DM.GetData(DataManager.DataManagerID.PositionRequestCallUrgencyEnable);
            YCE12Utility.PositionRequestCallUrgencyEnable PositionRequest_callurgency_Enable = (YCE12Utility.PositionRequestCallUrgencyEnable)Enum.Parse(typeof(YCE12Utility.PositionRequestCallUrgencyEnable), Convert.ToInt32(PositionRequestCallUrgencyEnable).ToString());
            this.comboBoxAdvancedSetupPositionRequestCallUrgencyEnable.SelectedItem = PositionRequest_callurgency_Enable.ToString();
            //POESITION REQUEST CALL TO URGENCY Power

            bool PositionRequestCallUrgencyPower = (bool)DM.GetData(DataManager.DataManagerID.PositionRequestCallUrgencyPower);
            YCE12Utility.PositionRequestCallUrgencyPower PositionRequest_callurgency_Power = (YCE12Utility.PositionRequestCallUrgencyPower)Enum.Parse(typeof(YCE12Utility.PositionRequestCallUrgencyPower), Convert.ToInt32(PositionRequestCallUrgencyPower).ToString());
            this.comboBoxAdvancedSetupPositionRequestCallUrgencyPower.SelectedItem = PositionRequest_callurgency_Power.ToString();
            //POESITION REQUEST CALL TO SAFETY Enable

            bool PositionRequestCallSafetyEnable = (bool)DM.GetData(DataManager.DataManagerID.PositionRequestCallSafetyEnable);
            YCE12Utility.PositionRequestCallSafetyEnable PositionRequest_callsafety_Enable = (YCE12Utility.PositionRequestCallSafetyEnable)Enum.Parse(typeof(YCE12Utility.PositionRequestCallSafetyEnable), Convert.ToInt32(PositionRequestCallSafetyEnable).ToString());
            this.comboBoxAdvancedSetupPositionRequestCallSafetyEnable.SelectedItem = PositionRequest_callsafety_Enable.ToString();
            //POESITION REQUEST CALL TO SAFETY Power

            bool PositionRequestCallSafetyPower = (bool)DM.GetData(DataManager.DataManagerID.PositionRequestCallSafetyPower);
            YCE12Utility.PositionRequestCallSafetyPower PositionRequest_callsafety_Power = (YCE12Utility.PositionRequestCallSafetyPower)Enum.Parse(typeof(YCE12Utility.PositionRequestCallSafetyPower), Convert.ToInt32(PositionRequestCallSafetyPower).ToString());
            this.comboBoxAdvancedSetupPositionRequestCallSafetyPower.SelectedItem = PositionRequest_callsafety_Power.ToString();
            //POESITION REQUEST CALL TO ROUTINE Enable

            bool PositionRequestCallRoutineEnable = (bool)DM.GetData(DataManager.DataManagerID.PositionRequestCallRoutineEnable);
            YCE12Utility.PositionRequestCallRoutineEnable PositionRequest_callroutine_Enable = (YCE12Utility.PositionRequestCallRoutineEnable)Enum.Parse(typeof(YCE12Utility.PositionRequestCallRoutineEnable), Convert.ToInt32(PositionRequestCallRoutineEnable).ToString());
            this.comboBoxAdvancedSetupPositionRequestCallRoutineEnable.SelectedItem = PositionRequest_callroutine_Enable.ToString();
            //POESITION REQUEST CALL TO ROUTINE Power

            bool PositionRequestCallRoutinePower = (bool)DM.GetData(DataManager.DataManagerID.PositionRequestCallRoutinePower);
            YCE12Utility.PositionRequestCallRoutinePower PositionRequest_callroutine_Power = (YCE12Utility.PositionRequestCallRoutinePower)Enum.Parse(typeof(YCE12Utility.PositionRequestCallRoutinePower), Convert.ToInt32(PositionRequestCallRoutinePower).ToString());
            this.comboBoxAdvancedSetupPositionRequestCallRoutinePower.SelectedItem = PositionRequest_callroutine_Power.ToString();


            //POSITION REPORT CALL TO DISTRESS Enable
            bool PositionReportCallDistressEnable = (bool)DM.GetData(DataManager.DataManagerID.PositionReportCallDistressEnable);
            // Enum.Parse takes the digit string as a number rather than as a name. The enums
            // therefore need no members literally called "0" or "1"; only their numbering matters
            // on this path.
            YCE12Utility.PositionReportCallDistressEnable PositionReport_calldistress_Enable = (YCE12Utility.PositionReportCallDistressEnable)Enum.Parse(typeof(YCE12Utility.PositionReportCallDistressEnable), Convert.ToInt32(PositionReportCallDistressEnable).ToString());
            this.comboBoxAdvancedSetupPositionReportCallDistressEnable.SelectedItem = PositionReport_calldistress_Enable.ToString();
            //POSITION REPORT CALL TO DISTRESS Power
            bool PositionReportCallDistressPower = (bool)DM.GetData(DataManager.DataManagerID.PositionReportCallDistressPower);
            YCE12Utility.PositionReportCallDistressPower PositionReport_calldistress_Power = (YCE12Utility.PositionReportCallDistressPower)Enum.Parse(typeof(YCE12Utility.PositionReportCallDistressPower), Convert.ToInt32(PositionReportCallDistressPower).ToString());
            this.comboBoxAdvancedSetupPositionReportCallDistressPower.SelectedItem = PositionReport_calldistress_Power.ToString();
            //POSITION REPORT CALL TO URGENCY Enable
            bool PositionReportCallUrgencyEnable = (bool)DM.GetData(DataManager.DataManagerID.PositionReportCallUrgencyEnable);
            YCE12Utility.PositionReportCallUrgencyEnable PositionReport_callurgency_Enable = (YCE12Utility.PositionReportCallUrgencyEnable)Enum.Parse(typeof(YCE12Utility.PositionReportCallUrgencyEnable), Convert.ToInt32(PositionReportCallUrgencyEnable).ToString());
            this.comboBoxAdvancedSetupPositionReportCallUrgencyEnable.SelectedItem = PositionReport_callurgency_Enable.ToString();
            //POSITION REPORT CALL TO URGENCY Power

            bool PositionReportCallUrgencyPower = (bool)DM.GetData(DataManager.DataManagerID.PositionReportCallUrgencyPower);
            YCE12Utility.PositionReportCallUrgencyPower PositionReport_callurgency_Power = (YCE12Utility.PositionReportCallUrgencyPower)Enum.Parse(typeof(YCE12Utility.PositionReportCallUrgencyPower), Convert.ToInt32(PositionReportCallUrgencyPower).ToString());
            this.comboBoxAdvancedSetupPositionReportCallUrgencyPower.SelectedItem = PositionReport_callurgency_Power.ToString();
            //POSITION REPORT CALL TO SAFETY Enable

            bool PositionReportCallSafetyEnable = (bool)DM.GetData(DataManager.DataManagerID.PositionReportCallSafetyEnable);
            YCE12Utility.PositionReportCallSafetyEnable PositionReport_callsafety_Enable = (YCE12Utility.PositionReportCallSafetyEnable)Enum.Parse(typeof(YCE12Utility.PositionReportCallSafetyEnable), Convert.ToInt32(PositionReportCallSafetyEnable).ToString());
            this.comboBoxAdvancedSetupPositionReportCallSafetyEnable.SelectedItem = PositionReport_callsafety_Enable.ToString();
            //POSITION REPORT CALL TO SAFETY Power

            bool PositionReportCallSafetyPower = (bool)DM.GetData(DataManager.DataManagerID.PositionReportCallSafetyPower);
            YCE12Utility.PositionReportCallSafetyPower PositionReport_callsafety_Power = (YCE12Utility.PositionReportCallSafetyPower)Enum.Parse(typeof(YCE12Utility.PositionReportCallSafetyPower), Convert.ToInt32(PositionReportCallSafetyPower).ToString());
            this.comboBoxAdvancedSetupPositionReportCallSafetyPower.SelectedItem = PositionReport_callsafety_Power.ToString();
            //POSITION REPORT CALL TO ROUTINE Enable

            bool PositionReportCallRoutineEnable = (bool)DM.GetData(DataManager.DataManagerID.PositionReportCallRoutineEnable);
            YCE12Utility.PositionReportCallRoutineEnable PositionReport_callroutine_Enable = (YCE12Utility.PositionReportCallRoutineEnable)Enum.Parse(typeof(YCE12Utility.PositionReportCallRoutineEnable), Convert.ToInt32(PositionReportCallRoutineEnable).ToString());
            this.comboBoxAdvancedSetupPositionReportCallRoutineEnable.SelectedItem = PositionReport_callroutine_Enable.ToString();
            //POSITION REPORT CALL TO ROUTINE Power

            bool PositionReportCallRoutinePower = (bool)DM.GetData(DataManager.DataManagerID.PositionReportCallRoutinePower);
            YCE12Utility.PositionReportCallRoutinePower PositionReport_callroutine_Power = (YCE12Utility.PositionReportCallRoutinePower)Enum.Parse(typeof(YCE12Utility.PositionReportCallRoutinePower), Convert.ToInt32(PositionReportCallRoutinePower).ToString());
            this.comboBoxAdvancedSetupPositionReportCallRoutinePower.SelectedItem = PositionReport_callroutine_Power.ToString();


            //TEST SHIPS CALL TO DISTRESS Enable
            bool TestCallDistressEnable = (bool)DM.GetData(DataManager.DataManagerID.TestCallDistressEnable);
            // Test-call rows are the sixth group of eight flags (Distress, Urgency, Safety and
            // Routine, each with Enable and Power). That makes forty-eight combo rows before the
            // MMSI and the two menu flags.
            YCE12Utility.TestCallDistressEnable Test_calldistress_Enable = (YCE12Utility.TestCallDistressEnable)Enum.Parse(typeof(YCE12Utility.TestCallDistressEnable), Convert.ToInt32(TestCallDistressEnable).ToString());
            this.comboBoxAdvancedSetupTestCallDistressEnable.SelectedItem = Test_calldistress_Enable.ToString();
            //TEST SHIPS CALL TO DISTRESS Power
            bool TestCallDistressPower = (bool)DM.GetData(DataManager.DataManagerID.TestCallDistressPower);
            YCE12Utility.TestCallDistressPower Test_calldistress_Power = (YCE12Utility.TestCallDistressPower)Enum.Parse(typeof(YCE12Utility.TestCallDistressPower), Convert.ToInt32(TestCallDistressPower).ToString());
            this.comboBoxAdvancedSetupTestCallDistressPower.SelectedItem = Test_calldistress_Power.ToString();
            //TEST SHIPS CALL TO URGENCY Enable
            bool TestCallUrgencyEnable = (bool)DM.GetData(DataManager.DataManagerID.TestCallUrgencyEnable);
            YCE12Utility.TestCallUrgencyEnable Test_callurgency_Enable = (YCE12Utility.TestCallUrgencyEnable)Enum.Parse(typeof(YCE12Utility.TestCallUrgencyEnable), Convert.ToInt32(TestCallUrgencyEnable).ToString());
            this.comboBoxAdvancedSetupTestCallUrgencyEnable.SelectedItem = Test_callurgency_Enable.ToString();
            //TEST SHIPS CALL TO URGENCY Power

            bool TestCallUrgencyPower = (bool)DM.GetData(DataManager.DataManagerID.TestCallUrgencyPower);
            YCE12Utility.TestCallUrgencyPower Test_callurgency_Power = (YCE12Utility.TestCallUrgencyPower)Enum.Parse(typeof(YCE12Utility.TestCallUrgencyPower), Convert.ToInt32(TestCallUrgencyPower).ToString());
            this.comboBoxAdvancedSetupTestCallUrgencyPower.SelectedItem = Test_callurgency_Power.ToString();
            //TEST SHIPS CALL TO SAFETY Enable

            bool TestCallSafetyEnable = (bool)DM.GetData(DataManager.DataManagerID.TestCallSafetyEnable);
            YCE12Utility.TestCallSafetyEnable Test_callsafety_Enable = (YCE12Utility.TestCallSafetyEnable)Enum.Parse(typeof(YCE12Utility.TestCallSafetyEnable), Convert.ToInt32(TestCallSafetyEnable).ToString());
            this.comboBoxAdvancedSetupTestCallSafetyEnable.SelectedItem = Test_callsafety_Enable.ToString();
            //TEST SHIPS CALL TO SAFETY Power

            bool TestCallSafetyPower = (bool)DM.GetData(DataManager.DataManagerID.TestCallSafetyPower);
            YCE12Utility.TestCallSafetyPower Test_callsafety_Power = (YCE12Utility.TestCallSafetyPower)Enum.Parse(typeof(YCE12Utility.TestCallSafetyPower), Convert.ToInt32(TestCallSafetyPower).ToString());
            this.comboBoxAdvancedSetupTestCallSafetyPower.SelectedItem = Test_callsafety_Power.ToString();
            //TEST SHIPS CALL TO ROUTINE Enable

            bool TestCallRoutineEnable = (bool)DM.GetData(DataManager.DataManagerID.TestCallRoutineEnable);
            YCE12Utility.TestCallRoutineEnable Test_callroutine_Enable = (YCE12Utility.TestCallRoutineEnable)Enum.Parse(typeof(YCE12Utility.TestCallRoutineEnable), Convert.ToInt32(TestCallRoutineEnable).ToString());
            this.comboBoxAdvancedSetupTestCallRoutineEnable.SelectedItem = Test_callroutine_Enable.ToString();
            //TEST SHIPS CALL TO ROUTINE Power

            bool TestCallRoutinePower = (bool)DM.GetData(DataManager.DataManagerID.TestCallRoutinePower);
            YCE12Utility.TestCallRoutinePower Test_callroutine_Power = (YCE12Utility.TestCallRoutinePower)Enum.Parse(typeof(YCE12Utility.TestCallRoutinePower), Convert.ToInt32(TestCallRoutinePower).ToString());
            this.comboBoxAdvancedSetupTestCallRoutinePower.SelectedItem = Test_callroutine_Power.ToString();

            // The MMSI is stored as a string and copied straight into the text box, with no enum
            // step. A null stored value passes through the cast unchanged. The assignment happens
            // while _Initializing is still true.
            this.userMMSITextBoxAdvancedSetupDSCSetup2MMSI.Text = (string)DM.GetData(DataManager.DataManagerID.UserMMSI);
            //INDIVIDUAL CALL Reply Menu Enable
            bool IF_Fixed = (bool)DM.GetData(DataManager.DataManagerID.IndividualReplyMenu);
            // The reply-menu flag takes the same bool to 0/1 to enum path as the rows above.
            // System.Enum.Parse here is the same method as the Enum.Parse used elsewhere.
            YCE12Utility.IndividualReplyMenu Individual_Reply_Menu = (YCE12Utility.IndividualReplyMenu)System.Enum.Parse(typeof(YCE12Utility.IndividualReplyMenu), Convert.ToInt32(IF_Fixed).ToString());
            this.comboBoxAdvancedSetupIndividualReplyMenu.SelectedItem = Individual_Reply_Menu.ToString();
            //INDIVIDUAL CALL ACK Menu Enable
            bool IB_Fixed = (bool)DM.GetData(DataManager.DataManagerID.IndividualACKMenu);
            // The ACK-menu flag uses its own enum, IndividualACKMenu, so its combo items must be
            // that type's member names.
            YCE12Utility.IndividualACKMenu Individual_ACK_Menu = (YCE12Utility.IndividualACKMenu)System.Enum.Parse(typeof(YCE12Utility.IndividualACKMenu), Convert.ToInt32(IB_Fixed).ToString());
            this.comboBoxAdvancedSetupIndividualACKMenu.SelectedItem = Individual_ACK_Menu.ToString();

            // Cleared only after every control holds the stored values, so selections the user
            // makes from now on reach the handlers. Any assignment moved below this line would be
            // written back to the DataManager.
            this._Initializing = false;
            // Runs last, so the form and its child controls are invalidated and redrawn only after
            // every selection is in place.
            base.Refresh();
        }
        #endregion

        #region Public メソッド（IFormBase）
        /// <summary>
        /// IFormBase validation hook. Nothing on this form is checked, so it always reports
        /// success. Callers that show errMessage must cope with it being null.
        /// </summary>
        public bool CheckData(out string errMessage)
        {
            // An out parameter must be assigned on every path; null here means there is no
            // message.
            errMessage = null;
            return true;
        }

        /// <summary>
        /// IFormBase activation hook. It only asks for input focus and does not re-read the
        /// DataManager, so the controls keep their current values until Refresh is called.
        /// </summary>
        public void ActivateForm()
        {
            // Focus returns false when the form cannot take focus; that result is ignored here.
            this.Focus();
        }
        #endregion
      
        // ALL SHIPS CALL TO
        #region Event handling
        #region comboBoxAdvancedSetupAllShipsCallDistressEnable ALL SHIPS CALL TO Distress Enable
        private void comboBoxAdvancedSetupAllShipsCallDistressEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every handler starts with this check. While Refresh is filling the controls, the
            // change came from code and the value already equals the stored one, so nothing is
            // written.
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            // The as-cast yields null when nothing is selected or when the item is not a string.
            // Enum.Parse then throws ArgumentNullException, so the combo must hold a string
            // selection whenever this runs.
            string itemName = this.comboBoxAdvancedSetupAllShipsCallDistressEnable.SelectedItem as string;

            // Converts the selected name to a bool. Enum.Parse matches the item text against
            // member names, case-sensitively with this overload, and returns the member.
            // Convert.ToBoolean then uses the enum's underlying number: 0 gives false and anything
            // else gives true. A member numbered 1 becomes true, which the next Refresh turns back
            // into 1 and the same name.
            bool AllSipsCallDistressEnable = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.ALLShipsCallDistressEnable), itemName));
            // The value is stored as soon as the selection changes; there is no separate apply
            // step, and CheckData adds no check before it.
            DM.SetData(DataManager.DataManagerID.ALLShipCallDistressEnable, AllSipsCallDistressEnable);
        }
        #endregion 

        #region comboBoxAdvancedSetupAllShipsCallDistressPower ALL SHIPS CALL TO Distress Power
        private void comboBoxAdvancedSetupAllShipsCallDistressPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupAllShipsCallDistressPower.SelectedItem as string;

            // Parsing uses the Power enum type, so this combo's items must be member names of
            // ALLShipsCallDistressPower. An Enable name here would make Enum.Parse throw
            // ArgumentException unless both enums happen to share that name.
            bool AllSipsCallDistressPower = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.ALLShipsCallDistressPower), itemName));
            DM.SetData(DataManager.DataManagerID.ALLShipCallDistressPower, AllSipsCallDistressPower);
        }
        #endregion
 
        #region comboBoxAdvancedSetupAllShipsCallUrgencyEnable ALL SHIPS CALL TO Urgency Enable
        private void comboBoxAdvancedSetupAllShipsCallUrgencyEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupAllShipsCallUrgencyEnable.SelectedItem as string;

            // The DataManagerID is spelled ALLShipCall… and the enum ALLShipsCall…. This pair must
            // match the pair Refresh uses for the same combo, or the value shown after a refresh
            // would not be the one saved.
            bool AllSipsCallUrgencyEnable = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.ALLShipsCallUrgencyEnable), itemName));
            DM.SetData(DataManager.DataManagerID.ALLShipCallUrgencyEnable, AllSipsCallUrgencyEnable);
        }
        #endregion

        #region comboBoxAdvancedSetupAllShipsCallUrgencyPower ALL SHIPS CALL TO Urgency Power
        private void comboBoxAdvancedSetupAllShipsCallUrgencyPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupAllShipsCallUrgencyPower.SelectedItem as string;

            // Convert.ToBoolean reaches the enum through IConvertible. A member numbered 2 or -1
            // would therefore also save true, and the next Refresh would select the member
            // numbered 1 instead.
            bool AllSipsCallUrgencyPower = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.ALLShipsCallUrgencyPower), itemName));
            DM.SetData(DataManager.DataManagerID.ALLShipCallUrgencyPower, AllSipsCallUrgencyPower);
        }
        #endregion

        #region comboBoxAdvancedSetupAllShipsCallSafetyEnable ALL SHIPS CALL TO Safety Enable
        private void comboBoxAdvancedSetupAllShipsCallSafetyEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupAllShipsCallSafetyEnable.SelectedItem as string;

            bool AllSipsCallSafetyEnable = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.ALLShipsCallSafetyEnable), itemName));
            // SetData receives a boxed bool, which matches the (bool) unboxing Refresh does on the
            // same ID. Storing any other type under this ID would make the next Refresh throw
            // InvalidCastException.
            DM.SetData(DataManager.DataManagerID.ALLShipCallSafetyEnable, AllSipsCallSafetyEnable);
        }
        #endregion

        #region comboBoxAdvancedSetupAllShipsCallSafetyPower ALL SHIPS CALL TO Safety Power
        private void comboBoxAdvancedSetupAllShipsCallSafetyPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            // The combo is read through its field rather than the sender argument, so this handler
            // works only when it is wired to this one control.
            string itemName = this.comboBoxAdvancedSetupAllShipsCallSafetyPower.SelectedItem as string;

            bool AllSipsCallSafetyPower = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.ALLShipsCallSafetyPower), itemName));
            DM.SetData(DataManager.DataManagerID.ALLShipCallSafetyPower, AllSipsCallSafetyPower);
        }
        #endregion

        #region comboBoxAdvancedSetupAllShipsCallRoutineEnable ALL SHIPS CALL TO Routine Enable
        private void comboBoxAdvancedSetupAllShipsCallRoutineEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupAllShipsCallRoutineEnable.SelectedItem as string;

            // Example for false: the member numbered 0 parses to the enum value 0,
            // Convert.ToBoolean returns false, and false is stored. Refresh maps false back to 0
            // and reselects the same name.
            bool AllSipsCallRoutineEnable = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.ALLShipsCallRoutineEnable), itemName));
            DM.SetData(DataManager.DataManagerID.ALLShipCallRoutineEnable, AllSipsCallRoutineEnable);
        }
        #endregion

        #region comboBoxAdvancedSetupAllShipsCallRoutinePower ALL SHIPS CALL TO Routine Power
        private void comboBoxAdvancedSetupAllShipsCallRoutinePower_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupAllShipsCallRoutinePower.SelectedItem as string;

            bool AllSipsCallRoutinePower = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.ALLShipsCallRoutinePower), itemName));
            // Only the Routine Power flag for all-ships calls changes here; the Routine Enable
            // flag keeps its stored value.
            DM.SetData(DataManager.DataManagerID.ALLShipCallRoutinePower, AllSipsCallRoutinePower);
        }
        #endregion
        #endregion

        //INDIVIDUAL CALL TO
        #region Event handling
        #region comboBoxAdvancedSetupIndividualCallDistressEnable INDIVIDUAL CALL TO Distress Enable
        private void comboBoxAdvancedSetupIndividualCallDistressEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            // The DataManager is fetched on each event rather than cached in a field, so each
            // write goes to whatever instance YCE12Utility returns at that moment.
            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupIndividualCallDistressEnable.SelectedItem as string;

            bool IndividualCallDistressEnable = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualCallDistressEnable), itemName));
            DM.SetData(DataManager.DataManagerID.IndividualCallDistressEnable, IndividualCallDistressEnable);
        }
        #endregion

        #region comboBoxAdvancedSetupIndividualCallDistressPower INDIVIDUAL CALL TO Distress Power
        private void comboBoxAdvancedSetupIndividualCallDistressPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupIndividualCallDistressPower.SelectedItem as string;

            // Enum.Parse also accepts digit strings and comma-separated names. An item text such
            // as "1" would be read as the value 1 and saved as true rather than rejected.
            bool IndividualCallDistressPower = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualCallDistressPower), itemName));
            DM.SetData(DataManager.DataManagerID.IndividualCallDistressPower, IndividualCallDistressPower);
        }
        #endregion

        #region comboBoxAdvancedSetupIndividualCallUrgencyEnable INDIVIDUAL CALL TO Urgency Enable
        private void comboBoxAdvancedSetupIndividualCallUrgencyEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupIndividualCallUrgencyEnable.SelectedItem as string;

            // Item text that matches no member and is not numeric makes Enum.Parse throw
            // ArgumentException. The exception leaves the event handler and nothing is stored.
            bool IndividualCallUrgencyEnable = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualCallUrgencyEnable), itemName));
            DM.SetData(DataManager.DataManagerID.IndividualCallUrgencyEnable, IndividualCallUrgencyEnable);
        }
        #endregion

        #region comboBoxAdvancedSetupIndividualCallUrgencyPower INDIVIDUAL CALL TO Urgency Power
        private void comboBoxAdvancedSetupIndividualCallUrgencyPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupIndividualCallUrgencyPower.SelectedItem as string;

            bool IndividualCallUrgencyPower = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualCallUrgencyPower), itemName));
            // Only the urgency Power flag is written here; the urgency Enable flag is a separate
            // ID and keeps its stored value.
            DM.SetData(DataManager.DataManagerID.IndividualCallUrgencyPower, IndividualCallUrgencyPower);
        }
        #endregion

        #region comboBoxAdvancedSetupIndividualCallSafetyEnable INDIVIDUAL CALL TO Safety Enable
        private void comboBoxAdvancedSetupIndividualCallSafetyEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupIndividualCallSafetyEnable.SelectedItem as string;

            // Parsing and conversion happen in one expression; the enum value is not kept, and
            // only the bool reaches the DataManager.
            bool IndividualCallSafetyEnable = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualCallSafetyEnable), itemName));
            DM.SetData(DataManager.DataManagerID.IndividualCallSafetyEnable, IndividualCallSafetyEnable);
        }
        #endregion

        #region comboBoxAdvancedSetupIndividualCallSafetyPower INDIVIDUAL CALL TO Safety Power
        private void comboBoxAdvancedSetupIndividualCallSafetyPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returning early means a refresh never records that this control changed; the
            // DataManager stays the source of truth for what is displayed.
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupIndividualCallSafetyPower.SelectedItem as string;

            bool IndividualCallSafetyPower = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualCallSafetyPower), itemName));
            DM.SetData(DataManager.DataManagerID.IndividualCallSafetyPower, IndividualCallSafetyPower);
        }
        #endregion

        #region comboBoxAdvancedSetupIndividualCallRoutineEnable INDIVIDUAL CALL TO Routine Enable
        private void comboBoxAdvancedSetupIndividualCallRoutineEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._Initializing == true)
                return;

            DataManager DM = YCE12Utility.GetDataManager();

            string itemName = this.comboBoxAdvancedSetupIndividualCallRoutineEnable.SelectedItem as string;

            bool IndividualCallRoutineEnable = Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.IndividualCallRoutineEnable), itemName));
            // This writes the ID that Refresh reads into
            // comboBoxAdvancedSetupIndividualCallRoutineEnable, which completes the round trip for
            // this row.
            DM.SetData(DataManager.DataManagerID.IndividualCallRoutineEnable, IndividualCallRoutineEnable);
        }
        #endregion
        #endregion
    }
}
