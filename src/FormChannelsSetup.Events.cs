/*
 * Handles user edits on the channel setup form. Selection-change handlers for the Group 2 and
 * Group 3 channel combo boxes read the chosen value and write it into the matching DataManager
 * entry. A chosen 0 is stored as an empty marker. When a preset slot is set to 0 and the group's
 * last-preset entry points at that slot, that entry is cleared too. Every handler that writes
 * returns at once while _Initializing is set, so the form must set that flag while it fills its
 * controls. Enter handlers only post a resource message to the status bar, and Dispose releases
 * the components container.
 */
using System;
using System.Windows.Forms;

namespace TALDATIA
{
	/// <summary>
	/// メモリ設定を表現したクラスです
	/// 
	/// FormChannelsSetup	
	///    +-- PanelChannelsSetup	
	///                  +-- PanelChannelsSetupSCAN
	///                  ｜      +-- GroupBoxChannelsSetupSCAN
	///                  ｜            +-- LabelChannelsSetupSCANType
    ///                  ｜            +-- ComboBoxChannelsSetupSCANType
    ///                  ｜            +-- LabelChannelsSetupSCANResumeTime
    ///                  ｜            +-- ComboBoxChannelsSetupSCANResumeTime
    ///                  ｜
    ///                  +-- PanelChannelsSetupNoiseCancel
    ///                  ｜      +-- GroupBoxChannelsSetupNoiseCancel
    ///                  ｜            +-- LabelChannelsSetupNoiseCancelTX
    ///                  ｜            +-- ComboBoxChannelsSetupNoiseCancelTX
    ///                  ｜            +-- LabelChannelsSetupNoiseCancelRX
    ///                  ｜            +-- ComboBoxChannelsSetupNoiseCancelRX
    ///                  ｜
    ///                  +-- PanelChannelsSetupVOX
    ///                  ｜      +-- GroupBoxChannelsSetupVOX
    ///                  ｜            +-- LabelChannelsSetupVOX
    ///                  ｜            +-- ComboBoxChannelsSetupVOX
    ///                  ｜            +-- LabelChannelsSetupVOXLEVEL
    ///                  ｜            +-- ComboBoxChannelsSetupVOXLEVEL
    ///                  ｜            +-- LabelChannelsSetupVOXDelayTime
    ///                  ｜            +-- ComboBoxChannelsSetupVOXDelayTime
    ///                  ｜
    ///                  +-- PanelChannelsSetupWeatherAlertMultiWatch
    ///                  ｜      +-- GroupBoxChannelsSetupWeatherAlert
    ///                  ｜      ｜    +-- LabelChannelsSetupWeatherAlert
    ///                  ｜      ｜    +-- ComboBoxChannelsSetupWeatherAlert
    ///                  ｜      ｜
    ///                  ｜      +-- GroupBoxChannelsSetupMultiWatch
    ///                  ｜            +-- LabelChannelsSetupMultiWatch
    ///                  ｜            +-- ComboBoxChannelsSetupMultiWatch
    ///                  ｜
    ///                  +-- PanelChannelsSetupCH
    ///                  ｜      +-- GroupBoxChannelsSetupCH
    ///                  ｜            +-- LabelChannelsSetupCHGroup1GroupName
    ///                  ｜            +-- TextBoxChannelsSetupCHGroup1GroupName
    ///                  ｜            +-- LabelChannelsSetupCHGroup1PriorityCH
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1PriorityCH
    ///                  ｜            +-- LabelChannelsSetupCHGroup1SubCH
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1SubCH
    ///                  ｜            +-- LabelChannelsSetupCHGroup1Preset1
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1Preset1
    ///                  ｜            +-- LabelChannelsSetupCHGroup1Preset2
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1Preset2
    ///                  ｜            +-- LabelChannelsSetupCHGroup1Preset3
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1Preset3
    ///                  ｜            +-- LabelChannelsSetupCHGroup1Preset4
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1Preset4
    ///                  ｜            +-- LabelChannelsSetupCHGroup1Preset5
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1Preset5
    ///                  ｜            +-- LabelChannelsSetupCHGroup1Preset6
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1Preset6
    ///                  ｜            +-- LabelChannelsSetupCHGroup1Preset7
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1Preset7
    ///                  ｜            +-- LabelChannelsSetupCHGroup1Preset8
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1Preset8
    ///                  ｜            +-- LabelChannelsSetupCHGroup1Preset9
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1Preset9
    ///                  ｜            +-- LabelChannelsSetupCHGroup1Preset10
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup1Preset10
    ///                  ｜      +-- GroupBoxChannelsSetupCHG2
    ///                  ｜            +-- LabelChannelsSetupCHGroup2GroupName
    ///                  ｜            +-- TextBoxChannelsSetupCHGroup2GroupName
    ///                  ｜            +-- LabelChannelsSetupCHGroup2PriorityCH
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2PriorityCH
    ///                  ｜            +-- LabelChannelsSetupCHGroup2SubCH
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2SubCH
    ///                  ｜            +-- LabelChannelsSetupCHGroup2Preset1
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2Preset1
    ///                  ｜            +-- LabelChannelsSetupCHGroup2Preset2
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2Preset2
    ///                  ｜            +-- LabelChannelsSetupCHGroup2Preset3
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2Preset3
    ///                  ｜            +-- LabelChannelsSetupCHGroup2Preset4
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2Preset4
    ///                  ｜            +-- LabelChannelsSetupCHGroup2Preset5
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2Preset5
    ///                  ｜            +-- LabelChannelsSetupCHGroup2Preset6
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2Preset6
    ///                  ｜            +-- LabelChannelsSetupCHGroup2Preset7
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2Preset7
    ///                  ｜            +-- LabelChannelsSetupCHGroup2Preset8
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2Preset8
    ///                  ｜            +-- LabelChannelsSetupCHGroup2Preset9
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2Preset9
    ///                  ｜            +-- LabelChannelsSetupCHGroup2Preset10
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup2Preset10
    ///                  ｜      +-- GroupBoxChannelsSetupCHG3
    ///                  ｜            +-- LabelChannelsSetupCHGroup3GroupName
    ///                  ｜            +-- TextBoxChannelsSetupCHGroup3GroupName
    ///                  ｜            +-- LabelChannelsSetupCHGroup3PriorityCH
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3PriorityCH
    ///                  ｜            +-- LabelChannelsSetupCHGroup3SubCH
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3SubCH
    ///                  ｜            +-- LabelChannelsSetupCHGroup3Preset1
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3Preset1
    ///                  ｜            +-- LabelChannelsSetupCHGroup3Preset2
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3Preset2
    ///                  ｜            +-- LabelChannelsSetupCHGroup3Preset3
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3Preset3
    ///                  ｜            +-- LabelChannelsSetupCHGroup3Preset4
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3Preset4
    ///                  ｜            +-- LabelChannelsSetupCHGroup3Preset5
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3Preset5
    ///                  ｜            +-- LabelChannelsSetupCHGroup3Preset6
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3Preset6
    ///                  ｜            +-- LabelChannelsSetupCHGroup3Preset7
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3Preset7
    ///                  ｜            +-- LabelChannelsSetupCHGroup3Preset8
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3Preset8
    ///                  ｜            +-- LabelChannelsSetupCHGroup3Preset9
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3Preset9
    ///                  ｜            +-- LabelChannelsSetupCHGroup3Preset10
    ///                  ｜            +-- ComboBoxChannelsSetupCHGroup3Preset10
    ///                  ｜
    ///                  +-- PanelChannelsSetupAF
    ///                         +-- GroupBoxChannelsSetupAF
    ///                               +-- LabelChannelsSetupAFPitchCONT
    ///                               +-- ComboBoxChannelsSetupAFPitchCONT
    ///                               
    /// </summary>
    public partial class FormChannelsSetup : Form, IFormBase
        
	{
        /// <summary>
        /// Stores the Group 2 Preset 2 selection in CHG2PresetCH2, turning a selected value of 0
        /// into 0xFF. If LastPresetCHGroup2 pointed at slot 2 and this slot has just been set to 0,
        /// it also clears LastPresetCHGroup2 to 0xFF. Example: LastPresetCHGroup2 is 2 and the user
        /// picks the item whose value is 0, so both CHG2PresetCH2 and LastPresetCHGroup2 become
        /// 255. Picking value 7 instead stores 7 and leaves LastPresetCHGroup2 unchanged.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup2Preset2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// While _Initializing is set, the form itself is filling the combo boxes. Returning
			// here keeps those programmatic selection changes from being written back into the
			// DataManager.
			if ( _Initializing )
			{
				return;
			}
			// The DataManager is fetched on each event rather than held in a field, so every write
			// goes to whatever instance YCE12Utility returns at that moment.
			DataManager DataManager = YCE12Utility.GetDataManager();
			// The sender is cast to ComboBox to read its SelectedValue. The as cast gives null for
			// any other sender type, so this handler must only be attached to a ComboBox.
			ComboBox comboBox = sender as ComboBox;
			// SelectedIndex is -1 when nothing is selected, for example while the list is emptied
			// or rebound. In that case there is no value to store, so nothing is written.
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			// The cast requires SelectedValue to be a boxed int, so the combo box's value member
			// must supply int values.
			int value = (int)comboBox.SelectedValue;
			// A selected 0 is stored as 0xFF (255), so the preset entry never holds 0 from this
			// handler.
			if ( value == 0 )
			{
				value = 0xFF;
			}
			// The preset slot is written before the last-preset check, so it is updated even when
			// the check below changes nothing.
			DataManager.SetData(DataManager.DataManagerID.CHG2PresetCH2,value);
			// The test reads comboBox.SelectedValue again instead of value, because value has
			// already been changed from 0 to 0xFF and would never equal 0. The literal 2 is this
			// handler's slot number, and each sibling handler compares with its own number.
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup2) == 2 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				// Resetting LastPresetCHGroup2 to 0xff stops it from pointing at a slot that now
				// holds the 0xFF marker.
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup2, 0xff);
			}
		}

        /// <summary>
        /// Works like the Preset 2 handler for slot 3 of group 2. It writes CHG2PresetCH3 and
        /// compares LastPresetCHGroup2 with 3. Example: picking the 0 item while LastPresetCHGroup2
        /// is 3 leaves 255 in both entries.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup2Preset3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG2PresetCH3,value);
			// Both conditions must hold. A nonzero selection, or a last-preset value other than 3,
			// leaves LastPresetCHGroup2 as it was.
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup2) == 3 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup2, 0xff);
			}
		}

        /// <summary>
        /// Slot 4 of group 2. A selected 0 becomes 0xFF in CHG2PresetCH4, and LastPresetCHGroup2 is
        /// cleared only if it equals 4.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup2Preset4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG2PresetCH4,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup2) == 4 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup2, 0xff);
			}
		}

        /// <summary>
        /// Slot 5 of group 2. It writes CHG2PresetCH5 and clears LastPresetCHGroup2 only when it
        /// equals 5 and the selection is 0.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup2Preset5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			// The entry ID and the slot literal on the next line must name the same slot. A
			// mismatch would clear the last-preset entry for a different slot than the one being
			// emptied.
			DataManager.SetData(DataManager.DataManagerID.CHG2PresetCH5,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup2) == 5 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup2, 0xff);
			}
		}

        /// <summary>
        /// Slot 6 of group 2. It writes CHG2PresetCH6, with LastPresetCHGroup2 compared against 6.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup2Preset6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG2PresetCH6,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup2) == 6 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup2, 0xff);
			}
		}

        /// <summary>
        /// Slot 7 of group 2. It writes CHG2PresetCH7, with LastPresetCHGroup2 compared against 7.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup2Preset7_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG2PresetCH7,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup2) == 7 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup2, 0xff);
			}
		}

        /// <summary>
        /// Slot 8 of group 2. It writes CHG2PresetCH8, with LastPresetCHGroup2 compared against 8.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup2Preset8_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG2PresetCH8,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup2) == 8 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup2, 0xff);
			}
		}

        /// <summary>
        /// Slot 9 of group 2. It writes CHG2PresetCH9, with LastPresetCHGroup2 compared against 9.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup2Preset9_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG2PresetCH9,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup2) == 9 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup2, 0xff);
			}
		}

        /// <summary>
        /// Slot 10 of group 2. It writes CHG2PresetCH10, with LastPresetCHGroup2 compared against
        /// 10. A stored 0xFF matches none of the slot comparisons, so once cleared the entry stays
        /// 0xFF until something else writes it.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup2Preset10_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG2PresetCH10,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup2) == 10 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup2, 0xff);
			}
		}

        /// <summary>
        /// Writes the Group 3 priority channel selection into CHG3PriorityCH. Unlike the preset
        /// handlers, it maps a selected 0 to 0xFFFF (65535) rather than 0xFF, and it does not touch
        /// any last-preset entry.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			// This uses the same cast rule as the preset handlers, so the bound values must be
			// ints.
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				// The 0xFFFF marker is used only by the priority and sub channel handlers here.
				// The preset handlers store 0xFF for the same 0 selection.
				value = 0xFFFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PriorityCH,value);
		}

        /// <summary>
        /// Writes the Group 3 sub channel selection into CHG3SubCH. It uses the same guards and the
        /// same 0 to 0xFFFF mapping as the priority handler. Example: picking value 0 stores 65535,
        /// and picking 12 stores 12.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3SubCH_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFFFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3SubCH,value);
		}
        /// <summary>
        /// Group 3 Preset 1 follows the Group 2 preset pattern, but writes CHG3PresetCH1 and checks
        /// LastPresetCHGroup3 against slot 1. Example: LastPresetCHGroup3 is 1 and the 0 item is
        /// chosen, so CHG3PresetCH1 and LastPresetCHGroup3 both become 255.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PresetCH1,value);
			// LastPresetCHGroup3 is separate from the Group 2 entry. Each group's preset handlers
			// read and clear only their own group's last-preset entry.
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup3) == 1 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup3, 0xff);
			}
		}

        /// <summary>
        /// Slot 2 of group 3. It writes CHG3PresetCH2 and clears LastPresetCHGroup3 only when it
        /// equals 2 and the selection is 0.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PresetCH2,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup3) == 2 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup3, 0xff);
			}
		}

        /// <summary>
        /// Slot 3 of group 3. It writes CHG3PresetCH3, with LastPresetCHGroup3 compared against 3.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PresetCH3,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup3) == 3 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup3, 0xff);
			}
		}

        /// <summary>
        /// Slot 4 of group 3. It writes CHG3PresetCH4, with LastPresetCHGroup3 compared against 4.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PresetCH4,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup3) == 4 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup3, 0xff);
			}
		}

        /// <summary>
        /// Slot 5 of group 3. It writes CHG3PresetCH5, with LastPresetCHGroup3 compared against 5.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PresetCH5,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup3) == 5 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup3, 0xff);
			}
		}

        /// <summary>
        /// Slot 6 of group 3. It writes CHG3PresetCH6, with LastPresetCHGroup3 compared against 6.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PresetCH6,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup3) == 6 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup3, 0xff);
			}
		}

        /// <summary>
        /// Slot 7 of group 3. It writes CHG3PresetCH7, with LastPresetCHGroup3 compared against 7.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset7_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PresetCH7,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup3) == 7 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup3, 0xff);
			}
		}

        /// <summary>
        /// Slot 8 of group 3. It writes CHG3PresetCH8, with LastPresetCHGroup3 compared against 8.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset8_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PresetCH8,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup3) == 8 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup3, 0xff);
			}
		}

        /// <summary>
        /// Slot 9 of group 3. It writes CHG3PresetCH9, with LastPresetCHGroup3 compared against 9.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset9_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PresetCH9,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup3) == 9 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup3, 0xff);
			}
		}

        /// <summary>
        /// Slot 10 of group 3. It writes CHG3PresetCH10, with LastPresetCHGroup3 compared against
        /// 10. Like the other handlers, it does nothing while _Initializing is set or when no item
        /// is selected.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset10_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( _Initializing )
			{
				return;
			}
			DataManager DataManager = YCE12Utility.GetDataManager();
			ComboBox comboBox = sender as ComboBox;
			if ( comboBox.SelectedIndex < 0 )
			{
				return;
			}
			int value = (int)comboBox.SelectedValue;
			if ( value == 0 )
			{
				value = 0xFF;
			}
			DataManager.SetData(DataManager.DataManagerID.CHG3PresetCH10,value);
			if (( (int)DataManager.GetData(DataManager.DataManagerID.LastPresetCHGroup3) == 10 ) &&
				( (int)comboBox.SelectedValue == 0 ))
			{
				DataManager.SetData(DataManager.DataManagerID.LastPresetCHGroup3, 0xff);
			}
		}
        /// <summary>
        /// Focus handlers for the scan, noise cancel, AF pitch, VOX, weather alert and multi-watch
        /// combo boxes. Each posts the Status03 resource text to the status bar when its control
        /// gains focus. They neither read nor write DataManager data, so they need no _Initializing
        /// check.
        /// </summary>
        private void comboBoxChannelsSetupSCANType_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupSCANResumeTime_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupNoiseCancelTX_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        /// <summary>
        /// Shows the same Status03 message as the other combo boxes, so changing that resource
        /// changes the hint for all of them together.
        /// </summary>
        private void comboBoxChannelsSetupNoiseCancelRX_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupAFPitchCONT_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupVOX_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
		private void comboBoxChannelsSetupVOXLEVEL_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
		private void comboBoxChannelsSetupVOXDelayTime_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        /// <summary>
        /// Weather alert and multi-watch share the Status03 message with the other settings above.
        /// </summary>
        private void comboBoxChannelsSetupWeatherAlert_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
		private void comboBoxChannelsSetupMultiWatch_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }

#region CHG1
		/// <summary>
		/// The group name text box shows Status12 rather than Status03. In each group region, the
		/// text box is the only control with a different message.
		/// </summary>
		private void chGroupNameTextBoxChannelsSetupCHGroup1GroupName_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status12 );
        }
		/// <summary>
		/// The priority channel, sub channel and ten preset combo boxes of group 1 all show
		/// Status03 on focus.
		/// </summary>
		private void comboBoxChannelsSetupCHGroup1PriorityCH_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup1SubCH_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup1Preset1_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
		private void comboBoxChannelsSetupCHGroup1Preset2_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
		private void comboBoxChannelsSetupCHGroup1Preset3_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup1Preset4_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup1Preset5_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup1Preset6_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup1Preset7_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup1Preset8_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup1Preset9_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup1Preset10_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
#endregion
#region CHG2
		/// <summary>
		/// Group 2's name text box uses Status12, matching group 1.
		/// </summary>
		private void chGroupNameTextBoxChannelsSetupCHGroup2GroupName_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status12 );
        }
		/// <summary>
		/// Group 2's priority, sub channel and preset combo boxes show Status03, as group 1's do.
		/// </summary>
		private void comboBoxChannelsSetupCHGroup2PriorityCH_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup2SubCH_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup2Preset1_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
		private void comboBoxChannelsSetupCHGroup2Preset2_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
		private void comboBoxChannelsSetupCHGroup2Preset3_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup2Preset4_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup2Preset5_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup2Preset6_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup2Preset7_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup2Preset8_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup2Preset9_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup2Preset10_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
#endregion
#region CHG3
		/// <summary>
		/// Group 3's name text box uses Status12, like the other two groups.
		/// </summary>
		private void chGroupNameTextBoxChannelsSetupCHGroup3GroupName_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status12 );
        }
		/// <summary>
		/// Group 3's combo boxes show Status03 on focus, like those in groups 1 and 2.
		/// </summary>
		private void comboBoxChannelsSetupCHGroup3PriorityCH_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup3SubCH_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup3Preset1_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
		private void comboBoxChannelsSetupCHGroup3Preset2_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
		private void comboBoxChannelsSetupCHGroup3Preset3_Enter(object sender, EventArgs e)
		{
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup3Preset4_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup3Preset5_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup3Preset6_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup3Preset7_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup3Preset8_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        private void comboBoxChannelsSetupCHGroup3Preset9_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
        /// <summary>
        /// The Enter handler for the last Group 3 preset closes the set. Each group has one text
        /// box handler and twelve combo box handlers.
        /// </summary>
        private void comboBoxChannelsSetupCHGroup3Preset10_Enter(object sender, EventArgs e)
        {
            YCE12Utility.SetStatusBarMessage( YCE12Resources.Status03 );
        }
#endregion

		/// <summary>
		/// Releases the components container when disposing is true, then passes control to
		/// Form.Dispose so the form and its child controls are released as well.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is checked for null before use. When disposing is false, only the base
			// call runs and the container is not touched.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			// The base call runs on both paths, so the form's own resources are released whether
			// or not the components container exists.
			base.Dispose(disposing);
		}
    }
}
