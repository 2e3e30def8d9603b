extern alias yce12;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Main = yce12::TALDATIA.MainFrame;
using Res = yce12::TALDATIA.YCE12Resources;
using Util = yce12::TALDATIA.YCE12Utility;
using DM = yce12::TALDATIA.DataManager;
using ID = yce12::TALDATIA.DataManager.DataManagerID;

namespace TALDATIA.Tests
{
	/// <summary>The YCE12-mode program, started as a user starts it.</summary>
	public class YCE12ModeTests
	{
		[Fact]
		public void StartsWithRegionMenuAndAdvancedNodes()
		{
			// Driver looks the script up with GetMethod by name, which finds only public methods,
			// so scripts stay public and uniquely named.
			Driver.Run("YCE12.exe", StartScript);
		}

		/// <summary>
		/// The yield makes this an iterator, so when Driver invokes it only the enumerator is made;
		/// the asserts run on the first tick, once the main window is open.
		/// </summary>
		public static IEnumerable StartScript()
		{
			Main main = Driver.Open<Main>();
			Assert.Contains("YCE12 mode", main.Text);
			ToolStripMenuItem region = Driver.Field<ToolStripMenuItem>(main, "toolStripMenuItemDestination");
			Assert.True(region.Visible);
			// Sorting first makes the check independent of the menu's item order; exactly these
			// two entries must exist.
			Assert.Equal(new[] { "EXP", "USA" }, region.DropDownItems.Cast<ToolStripMenuItem>().Select(i => i.Text).OrderBy(t => t));
			TreeView tree = Driver.Field<TreeView>(main, "treeViewStart");
			// Find with false searches only the top level, by node Name key.
			Assert.NotEmpty(tree.Nodes.Find(Res.Menu04, false));
			Assert.NotEmpty(tree.Nodes.Find(Res.Menu05, false));
			yield return null;
		}

		/// <summary>Selects a tree node and returns the page it shows.</summary>
		private static T Page<T>(string node) where T : Form
		{
			Main main = Driver.Open<Main>();
			TreeView tree = Driver.Field<TreeView>(main, "treeViewStart");
			// Find with true searches every level; First throws when no node has that key. The
			// page is read right after the assignment, so this relies on the selection swapping
			// the page before the setter returns.
			tree.SelectedNode = tree.Nodes.Find(node, true).First();
			return (T)Shown();
		}

		/// <summary>The page the panel shows now.</summary>
		private static Form Shown()
		{
			return Driver.Field<Form>(Driver.Open<Main>(), "_DispForm");
		}

		private static object Data(string id)
		{
			// The id is a DataManagerID member name; an unknown name makes Enum.Parse throw. The
			// value comes back boxed.
			return Util.GetDataManager().GetData((ID)System.Enum.Parse(typeof(ID), id));
		}

		[Fact]
		public void RegionMenuAndOpenOfAnotherRegion()
		{
			// Prepares usa.dat from the USA default image before the program starts; the Open step
			// below looks for it under taldatia-tests in the temp folder.
			UserProgramTests.DatFile("usa.dat", File.ReadAllBytes(Path.Combine(Driver.Folder, "USA_0367.ini")));
			Driver.Run("YCE12.exe", RegionScript);
		}

		public static IEnumerable RegionScript()
		{
			Main main = Driver.Open<Main>();
			ToolStripMenuItem region = Driver.Field<ToolStripMenuItem>(main, "toolStripMenuItemDestination");
			ToolStripMenuItem exp = region.DropDownItems.Cast<ToolStripMenuItem>().First(i => i.Text == "EXP");
			// Queued before the click: switching region shows a box that the OK answers.
			Driver.Answer(Driver.Click("OK"));
			exp.PerformClick();
			yield return null;
			Assert.Equal("EXP", Util.GetDataManager().CurrentDestination);
			Assert.True(exp.Checked);
			// After the switch the image equals the EXP default file byte for byte.
			Assert.Equal(File.ReadAllBytes(Path.Combine(Driver.Folder, "EXP_0367.ini")), Util.GetDataManager().BinaryData);
			// Two answers, taken in order: the path for the file dialog, then Yes for the box that
			// follows.
			Driver.Answer(Driver.File(Path.Combine(Path.GetTempPath(), "taldatia-tests", "usa.dat")), Driver.Click("Yes"));
			Driver.Menu<Main>("toolStripMenuItemOpen");
			yield return null;
			Assert.Equal("USA", Util.GetDataManager().CurrentDestination);
			Assert.False(exp.Checked);
			// A file dialog has no msgbox_text field and so is not recorded; the count is the
			// region box plus the Yes box.
			Assert.Equal(2, Driver.Messages.Count);
		}

		[Fact]
		public void AdvancedSetupEditsReachTheImage()
		{
			Driver.Run("YCE12.exe", AdvancedSetupScript);
		}

		public static IEnumerable AdvancedSetupScript()
		{
			yce12::TALDATIA.FormAdvancedSetup page = Page<yce12::TALDATIA.FormAdvancedSetup>(Res.Menu04);
			yield return null;
			CheckBox group2 = Driver.Find<CheckBox>(page, "checkBoxAdvancedSetupGroup2");
			// Checking group 2, making 1 the current UIC group, then unchecking tests that the
			// uncheck moves the current group off: 0 is expected under USA, 2 otherwise.
			group2.Checked = true;
			Util.GetDataManager().SetData(ID.UICChannelGroup, 1);
			group2.Checked = false;
			Assert.Equal(0, Data("UsableCHGroup2"));
			Assert.Equal(Util.GetDataManager().CurrentDestination == "USA" ? 0 : 2, Data("UICChannelGroup"));
			TreeView tree = Driver.Field<TreeView>(Driver.Open<Main>(), "treeViewStart");
			// The group-2 node disappears from the tree with the uncheck.
			Assert.Empty(tree.Nodes.Find(Res.Menu04_03_02, true));
			Driver.Find<TextBox>(page, "chGroupNameTextBoxAdvancedSetupGroup1").Text = "ABC";
			Assert.Equal("ABC", Data("CHG1GroupName"));
			Driver.Find<ComboBox>(page, "comboBoxAdvancedSetupTXPoDisplay").SelectedIndex = 1;
			Driver.Find<ComboBox>(page, "comboBoxAdvancedSetupSCAN").SelectedItem = "Disable";
			Driver.Find<ComboBox>(page, "comboBoxAdvancedSetupDualWatch").SelectedItem = "Disable";
			// Data returns boxed ints, so the expected values go in an object array; choosing
			// "Disable" stores 0.
			Assert.Equal(new object[] { 1, 0, 0 }, new[] { Data("TxPoDisplay"), Data("Scan"), Data("DualWatch") });
			Assert.True(Util.GetDataManager().Edited);
		}

		[Fact]
		public void UsableCHGroup1And2NewEditDelete()
		{
			Driver.Run("YCE12.exe", UsableCHGroupsScript);
		}

		public static IEnumerable UsableCHGroupsScript()
		{
			// The same steps run for group 1 and then group 2, with IDs built from the group
			// number.
			foreach (int g in new[] { 1, 2 })
			{
				DM dm = Util.GetDataManager();
				dm.SetData((ID)System.Enum.Parse(typeof(ID), "UsableCHGroup" + g), 1);
				// Enabling the group in data alone does not add its node; TreeDisplayChanged
				// rebuilds the tree before Page looks the node up.
				Driver.Open<Main>().TreeDisplayChanged();
				Page<Form>(g == 1 ? Res.Menu04_03_01 : Res.Menu04_03_02);
				yield return null;
				Form list = Shown();
				DataGridView grid = Driver.Find<DataGridView>(list, "dataGridViewUsableChannelsCHGroup" + g);
				grid.Rows[0].Cells["columnUsableChannelsCHGroup" + g + "ChannelName"].Value = "RENAMED";
				Assert.Equal("RENAMED", dm.GetChannelData(g, 0).DealerName);
				// Row 2's CHDisp is kept to prove the insert pushes that channel to row 3.
				string third = dm.GetChannelData(g, 2).CHDisp;
				ID preset = (ID)System.Enum.Parse(typeof(ID), "CHG" + g + "PresetCH1");
				// A preset at 3 should become 4 once the insert shifts its channel down.
				dm.SetData(preset, 3);
				grid.ClearSelection();
				// New inserts after the selected row 1, so the new channel lands at index 2.
				grid.Rows[1].Selected = true;
				Driver.Find<Button>(list, "buttonUsableChannelGroup" + g + "New").PerformClick();
				yield return null;
				Form edit = Shown();
				Assert.IsType<yce12::TALDATIA.FormChannelEdit>(edit);
				Driver.Find<TextBox>(edit, "textBoxChannelEditCHNo").Text = "99";
				Driver.Find<MaskedTextBox>(edit, "frequencyTextBoxChannelEditTXFrequency").Text = "157.000";
				Driver.Find<TextBox>(edit, "chNameTextBoxChannelEditCHName").Text = "NEWCH";
				Driver.Find<Button>(edit, "buttonChannelEditSave").PerformClick();
				yield return null;
				Assert.Same(list, Shown());
				// The frequency typed as 157.000 is stored without the point, as "157000".
				Assert.Equal(new[] { "99", "157000", "NEWCH", third }, new[] { dm.GetChannelData(g, 2).CHDisp, dm.GetChannelData(g, 2).FrequencyTx, dm.GetChannelData(g, 2).DealerName, dm.GetChannelData(g, 3).CHDisp });
				Assert.Equal(4, dm.GetData(preset));
				// The selection follows the inserted row.
				Assert.True(grid.Rows[2].Selected);
				Driver.Find<Button>(list, "buttonUsableChannelGroup" + g + "Edit").PerformClick();
				yield return null;
				edit = Shown();
				Assert.Equal("99", Driver.Find<TextBox>(edit, "textBoxChannelEditCHNo").Text);
				Driver.Find<TextBox>(edit, "chNameTextBoxChannelEditCHName").Text = "EDITED";
				Driver.Find<Button>(edit, "buttonChannelEditSave").PerformClick();
				yield return null;
				Assert.Equal("EDITED", dm.GetChannelData(g, 2).DealerName);
				// The deleted channel is also the group's tenth preset and the last one used: both are cleared.
				ID tenth = (ID)System.Enum.Parse(typeof(ID), "CHG" + g + "PresetCH10");
				ID last = (ID)System.Enum.Parse(typeof(ID), "LastPresetCHGroup" + g);
				dm.SetData(tenth, 3);
				dm.SetData(last, 10);
				grid.ClearSelection();
				grid.Rows[2].Selected = true;
				Driver.Answer(Driver.Click("Yes"));
				Driver.Find<Button>(list, "buttonUsableChannelGroup" + g + "Delete").PerformClick();
				yield return null;
				Assert.Equal(third, dm.GetChannelData(g, 2).CHDisp);
				// The preset drops back from 4 to 3 as its channel returns to row 2; the tenth
				// preset pointed at the deleted channel and is cleared to 255, and so is the
				// last-used index 10 that named it.
				Assert.Equal(new object[] { 3, 255, 255 }, new[] { dm.GetData(preset), dm.GetData(tenth), dm.GetData(last) });
				// Rows 6 and 3 at once: the preset on the kept channel 7 moves to 5, the one on the
				// deleted 6 is cleared, and a last channel that is an RG channel stays.
				dm.SetData(preset, 7);
				dm.SetData(tenth, 6);
				// g - 1 makes group g the current UIC group.
				dm.SetData(ID.UICChannelGroup, g - 1);
				dm.SetData(ID.LastChannel, 170);
				grid.ClearSelection();
				grid.Rows[5].Selected = true;
				grid.Rows[2].Selected = true;
				Driver.Answer(Driver.Click("Yes"));
				Driver.Find<Button>(list, "buttonUsableChannelGroup" + g + "Delete").PerformClick();
				yield return null;
				// Worked: preset 7 loses the two deleted rows before it and becomes 5.
				Assert.Equal(new object[] { 5, 255, 170 }, new[] { dm.GetData(preset), dm.GetData(tenth), dm.GetData(ID.LastChannel) });
			}
		}

		[Fact]
		public void UsableCHGroup3WXAndRGChannels()
		{
			Driver.Run("YCE12.exe", UsableOtherChannelsScript);
		}

		public static IEnumerable UsableOtherChannelsScript()
		{
			DM dm = Util.GetDataManager();
			// Group 3 is enabled in data and the tree rebuilt before its node is looked up.
			dm.SetData(ID.UsableCHGroup3, 1);
			Driver.Open<Main>().TreeDisplayChanged();
			Page<Form>(Res.Menu04_03_03);
			yield return null;
			DataGridView grid = Driver.Find<DataGridView>(Shown(), "dataGridViewUsableChannelsCHGroup3");
			grid.Rows[1].Cells["columnUsableChannelsCHGroup3ChannelName"].Value = "GROUP3";
			grid.Rows[1].Cells["columnUsableChannelsCHGroup3PO"].Value = 1;
			Assert.Equal("GROUP3", dm.GetChannelData(3, 1).DealerName);
			Assert.Equal(1, dm.GetChannelData(3, 1).TXPO);

			Page<Form>(Res.Menu04_03_05);
			yield return null;
			grid = Driver.Find<DataGridView>(Shown(), "dataGridViewUsableChannelsWXCHGroup");
			bool enable = (bool)grid.Rows[0].Cells["columnUsableChannelsWXCHGroupEnable"].Value;
			grid.Rows[0].Cells["columnUsableChannelsWXCHGroupEnable"].Value = !enable;
			// Toggling the check box must not replace the page the panel shows.
			Assert.Same(grid.Parent, Driver.Field<Form>(Driver.Open<Main>(), "_DispForm"));
			grid.Rows[0].Cells["columnUsableChannelsWXCHGroupChannelName"].Value = "WEATHER";
			// Enable is stored as 1 or 0, so it is compared through == 1.
			Assert.Equal(new object[] { !enable, "WEATHER" }, new object[] { dm.GetWeatherChannelData(0).Enable == 1, dm.GetWeatherChannelData(0).DealerName });

			// An RG channel before the first visit: selecting it enables DELETE.
			yce12::TALDATIA.RGChannelData rg = dm.GetNewRGChannelData();
			// The channel is added straight to data, before the RG page has been shown once.
			rg.CH1 = 'R';
			rg.CH2 = '0';
			rg.FrequencyRX = rg.FrequencyTX = "157000";
			rg.ChannelName = rg.ChannelNameUser = "RGFIRST";
			rg.Enable = true;
			dm.SetRGChannelData(rg);
			Page<Form>(Res.Menu04_03_04);
			yield return null;
			Form list = Shown();
			DataGridView rgGrid = Driver.Find<DataGridView>(list, "dataGridViewRGChannels");
			rgGrid.ClearSelection();
			rgGrid.Rows[0].Selected = true;
			Assert.True(Driver.Find<Button>(list, "buttonRGChannelsDELETE").Enabled);
			// The RG list is counted before NEW, so the saved channel is expected at index count.
			int count = ((System.Collections.Generic.List<yce12::TALDATIA.RGChannelData>)dm.GetData(ID.ListRGChannels)).Count;
			Driver.Find<Button>(list, "buttonRGChannelsNEW").PerformClick();
			yield return null;
			Form edit = Shown();
			Driver.Find<TextBox>(edit, "chDispTextBoxRGChannelsCHDisp1").Text = "R";
			Driver.Find<TextBox>(edit, "chDispTextBoxRGChannelsCHDisp2").Text = "1";
			Driver.Find<MaskedTextBox>(edit, "frequencyTextBoxRGChannelsEditRXFrequency").Text = "157.000";
			Driver.Find<TextBox>(edit, "chNameTextBoxRGChannelEditCHName").Text = "RGNEW";
			Driver.Find<CheckBox>(edit, "checkBoxChGroup1").Checked = true;
			Driver.Find<Button>(edit, "buttonRGChannelsEditSave").PerformClick();
			yield return null;
			Assert.Same(list, Shown());
			Assert.Equal(count + 1, ((System.Collections.Generic.List<yce12::TALDATIA.RGChannelData>)dm.GetData(ID.ListRGChannels)).Count);
			rg = dm.GetRGChannelData(count);
			// The frequency typed as 157.000 is kept as "157000", and the group 1 check box sets
			// ChGroup1Enable.
			Assert.Equal(new object[] { 'R', '1', "157000", "RGNEW", true }, new object[] { rg.CH1, rg.CH2, rg.FrequencyRX, rg.ChannelName, rg.ChGroup1Enable });
			rgGrid.ClearSelection();
			rgGrid.Rows[count].Selected = true;
			Driver.Find<Button>(list, "buttonRGChannelsEDIT").PerformClick();
			yield return null;
			edit = Shown();
			Assert.Equal("RGNEW", Driver.Find<TextBox>(edit, "chNameTextBoxRGChannelEditCHName").Text);
			Driver.Find<TextBox>(edit, "chNameTextBoxRGChannelEditCHName").Text = "RGEDIT";
			Driver.Find<Button>(edit, "buttonRGChannelsEditSave").PerformClick();
			yield return null;
			Assert.Equal("RGEDIT", dm.GetRGChannelData(count).ChannelName);

			// Deleting the first leaves a last channel that is an EXP channel as it was.
			dm.SetData(ID.LastChannel, 4098);
			// The page is shown again, but list and rgGrid from the first visit are still used, so
			// the steps rely on it being the same form.
			Page<Form>(Res.Menu04_03_04);
			yield return null;
			rgGrid.ClearSelection();
			rgGrid.Rows[0].Selected = true;
			// Yes confirms the delete, then OK answers the box that follows.
			Driver.Answer(Driver.Click("Yes"), Driver.Click("OK"));
			Driver.Find<Button>(list, "buttonRGChannelsDELETE").PerformClick();
			yield return null;
			// The delete shifts the remaining channels down by one, while the EXP last channel
			// 4098 is kept.
			Assert.Equal(new object[] { "RGEDIT", 4098 }, new[] { dm.GetRGChannelData(0).ChannelName, dm.GetData(ID.LastChannel) });
		}

		[Fact]
		public void EXPChannelsNewAndEdit()
		{
			Driver.Run("YCE12.exe", EXPChannelsScript);
		}

		public static IEnumerable EXPChannelsScript()
		{
			DM dm = Util.GetDataManager();
			Page<Form>(Res.Menu05);
			yield return null;
			Form list = Shown();
			int count = ((System.Collections.Generic.List<yce12::TALDATIA.EXPChannelData>)dm.GetData(ID.ListEXPChannels)).Count;
			TreeView tree = Driver.Field<TreeView>(Driver.Open<Main>(), "treeViewStart");
			// Every EXP channel has its own child node under the Menu05 node, indexed here by its
			// Name key.
			Assert.Equal(count, tree.Nodes[Res.Menu05].Nodes.Count);
			Driver.Find<Button>(list, "buttonEXPChannelsNEW").PerformClick();
			yield return null;
			Form edit = Shown();
			Driver.Find<TextBox>(edit, "chDispTextBoxEXPChannelsCHDisp1").Text = "E";
			Driver.Find<TextBox>(edit, "chDispTextBoxEXPChannelsCHDisp2").Text = "7";
			Driver.Find<MaskedTextBox>(edit, "frequencyTextBoxEXPChannelsEditRXFrequency").Text = "157.025";
			Driver.Find<TextBox>(edit, "chNameTextBoxEXPChannelEditCHName").Text = "EXPNEW";
			Driver.Find<CheckBox>(edit, "checkBoxChGroup2").Checked = true;
			Driver.Find<Button>(edit, "buttonEXPChannelsEditSave").PerformClick();
			yield return null;
			Assert.Same(list, Shown());
			yce12::TALDATIA.EXPChannelData exp = dm.GetEXPChannelData(count);
			// Rx 157.025 is stored as "157025"; the group 2 check box sets ChGroup2Enable.
			Assert.Equal(new object[] { 'E', '7', "157025", "EXPNEW", true }, new object[] { exp.CH1, exp.CH2, exp.FrequencyRX, exp.ChannelName, exp.ChGroup2Enable });
			Assert.Equal(count + 1, tree.Nodes[Res.Menu05].Nodes.Count);
			// Selecting the channel's child node opens its edit page directly.
			tree.SelectedNode = tree.Nodes[Res.Menu05].Nodes[count];
			yield return null;
			edit = Shown();
			Assert.Equal("EXPNEW", Driver.Find<TextBox>(edit, "chNameTextBoxEXPChannelEditCHName").Text);
			Driver.Find<TextBox>(edit, "chNameTextBoxEXPChannelEditCHName").Text = "EXPEDIT";
			Driver.Find<CheckBox>(edit, "checkBoxEXPChannelsEditLowPowerOnly").Checked = true;
			Driver.Find<Button>(edit, "buttonEXPChannelsEditSave").PerformClick();
			yield return null;
			exp = dm.GetEXPChannelData(count);
			Assert.Equal(new object[] { "EXPEDIT", 1 }, new object[] { exp.ChannelName, (int)exp.LowPowerOnly });

			// A cancelled NEW lets no later edit go unasked.
			Page<Form>(Res.Menu05);
			yield return null;
			Driver.Find<Button>(Shown(), "buttonEXPChannelsNEW").PerformClick();
			yield return null;
			Driver.Find<TextBox>(Shown(), "chNameTextBoxEXPChannelEditCHName").Text = "DROPPED";
			// Yes answers the question the cancel raises about the typed name.
			Driver.Answer(Driver.Click("Yes"));
			Driver.Find<Button>(Shown(), "buttonEXPChannelsEditCancel").PerformClick();
			yield return null;
			tree.SelectedNode = tree.Nodes[Res.Menu05].Nodes[count];
			yield return null;
			edit = Shown();
			Driver.Find<TextBox>(edit, "chNameTextBoxEXPChannelEditCHName").Text = "UNSAVED";
			Driver.Answer(Driver.Click("No"));
			// Answering No to leaving the edited page keeps it shown, as the next check asserts.
			tree.SelectedNode = tree.Nodes[Res.Menu05];
			yield return null;
			Assert.Same(edit, Shown());
			// The saved name is typed back before the next page change.
			Driver.Find<TextBox>(edit, "chNameTextBoxEXPChannelEditCHName").Text = "EXPEDIT";

			// A second channel, and presets on both: deleting the first clears its preset, moves the
			// other's down, and leaves one enable bit less.
			exp.Index = count + 1;
			// The channel is written again at index count + 1, making a second one with the same
			// values.
			dm.SetEXPChannelData(exp);
			// Worked: with count 0 the presets are 129 and 130; deleting the first should leave
			// 255 and 129.
			dm.SetData(ID.CHG1PresetCH1, 129 + count);
			dm.SetData(ID.CHG1PresetCH2, 130 + count);
			Page<Form>(Res.Menu05);
			yield return null;
			list = Shown();
			DataGridView grid = Driver.Find<DataGridView>(list, "dataGridViewEXPChannels");
			grid.ClearSelection();
			grid.Rows[count].Selected = true;
			Driver.Answer(Driver.Click("Yes"), Driver.Click("OK"));
			Driver.Find<Button>(list, "buttonEXPChannelsDELETE").PerformClick();
			yield return null;
			Assert.Equal(new object[] { 255, 129 + count }, new[] { dm.GetData(ID.CHG1PresetCH1), dm.GetData(ID.CHG1PresetCH2) });
			// The enable bits start at byte 388, highest bit first: channel 9 is byte 389, mask
			// 0x40. Of count + 2 channels, count + 1 stay enabled.
			Assert.Equal(count + 1, Enumerable.Range(0, Util.MaxEXPChannelsCount).Count(i => (dm.BinaryData[388 + i / 8] & (0x80 >> (i % 8))) != 0));

			// An unsaved NEW's node goes with the data that File ▸ New replaces.
			Driver.Find<Button>(list, "buttonEXPChannelsNEW").PerformClick();
			yield return null;
			// No answer is queued here, so any question from File ▸ New would fail the test.
			Driver.Menu<Main>("toolStripMenuItemNew");
			yield return null;
			// The tree field is read again, so the check sees the tree as it stands after File ▸
			// New.
			tree = Driver.Field<TreeView>(Driver.Open<Main>(), "treeViewStart");
			Assert.Empty(tree.Nodes[Res.Menu05].Nodes);
		}

		[Fact]
		public void AdvancedDSCSetupMatrixAndMenus()
		{
			Driver.Run("YCE12.exe", AdvancedDSCScript);
		}

		public static IEnumerable AdvancedDSCScript()
		{
			DM dm = Util.GetDataManager();
			Form page = Page<Form>(Res.Menu04_01);
			yield return null;
			// Only IDs with a value type or string value are kept, since their before and after
			// values compare by Equals; IDs GetData has no key for are skipped.
			ID[] ids = ((ID[])System.Enum.GetValues(typeof(ID))).Where(id => { try { object v = dm.GetData(id); return v is ValueType || v is string; } catch (System.Collections.Generic.KeyNotFoundException) { return false; } }).ToArray();
			// Every combo box on every tab page of the DSC tab control is tried in turn.
			foreach (ComboBox combo in page.Controls.Find("tabControlAdvancedSetupDSCSetup", false)[0].Controls.Cast<Control>().SelectMany(t => t.Controls.OfType<ComboBox>()))
			{
				// The ID name comes from the control name, with the one spelling that differs
				// mapped over.
				string name = combo.Name.Replace("comboBoxAdvancedSetup", "").Replace("AllShipsCall", "ALLShipCall");
				object[] before = ids.Select(id => dm.GetData(id)).ToArray();
				// The next item wraps around: with three items, index 2 goes to 0.
				combo.SelectedIndex = (combo.SelectedIndex + 1) % combo.Items.Count;
				// Exactly one ID may change, the one named after the combo.
				Assert.Equal(new[] { name }, ids.Where((id, i) => !Equals(before[i], dm.GetData(id))).Select(id => id.ToString()));
			}
		}

		[Fact]
		public void AdvancedATISSetupEnable()
		{
			Driver.Run("YCE12.exe", AdvancedATISScript);
		}

		public static IEnumerable AdvancedATISScript()
		{
			DM dm = Util.GetDataManager();
			Form page = Page<Form>(Res.Menu04_02);
			yield return null;
			CheckBox enable = Driver.Find<CheckBox>(page, "checkBoxAdvancedSetupATISSetupATISEnable");
			enable.Checked = !enable.Checked;
			Assert.Equal(enable.Checked, System.Convert.ToBoolean(dm.GetData(ID.ATISEnable)));
			TreeView tree = Driver.Field<TreeView>(Driver.Open<Main>(), "treeViewStart");
			// The Menu01_07 node exists exactly while ATIS is enabled.
			Assert.Equal(enable.Checked, tree.Nodes.Find(Res.Menu01_07, true).Any());
		}

		/// <summary>The EXP default image, which the program falls back to at start when the radio's model has no image.</summary>
		private static byte[] DefaultImage()
		{
			return File.ReadAllBytes(Path.Combine(Driver.Folder, "EXP_0367.ini"));
		}

		/// <summary>The default image with every byte between the region and the footer changed.</summary>
		private static byte[] Changed()
		{
			byte[] image = DefaultImage();
			// XOR with 0x55 changes every byte from index 272 through 32765, since it always flips
			// some bits.
			for (int i = 272; i < 32766; i++) image[i] ^= 0x55;
			return image;
		}

		/// <summary>Answers the start's fallback warning, then runs the steps.</summary>
		private static IEnumerable WithRadio(IEnumerable steps)
		{
			// Scripts calling this are not iterators, so the OK is queued as soon as Driver
			// invokes the script, before the program's start warning appears; the steps wait for
			// the first tick.
			Driver.Answer(Driver.Click("OK"));
			return steps;
		}

		/// <summary>Option ▸ Port ▸ the stand-in's port.</summary>
		private static void ChoosePort()
		{
			ToolStripMenuItem port = Driver.Field<ToolStripMenuItem>(Driver.Open<Main>(), "toolStripMenuItemPort");
			port.ShowDropDown();
			// The item text is the caption directly followed by the port path in parentheses.
			port.DropDownItems.Cast<ToolStripItem>().First(item => item.Text == Radio.Caption + "(" + Radio.Port + ")").PerformClick();
			port.HideDropDown();
		}

		/// <summary>Answers the next dialog that is not a transfer's progress dialog (those close by themselves).</summary>
		private static Action<Form> After(Action<Form> action)
		{
			return form =>
			{
				// The progress dialogs are modal too; when one is on top, the action queues itself
				// again, at the end of the queue, for the next dialog.
				if (form is yce12::TALDATIA.FormReadFromRadio || form is yce12::TALDATIA.FormProgramToRadio) Driver.Answer(After(action));
				else action(form);
			};
		}

		/// <summary>
		/// Read from the process environment, which the test set before Run; parsing throws if it
		/// is unset.
		/// </summary>
		private static int Case { get { return int.Parse(Environment.GetEnvironmentVariable("YCE12_TEST_CASE")); } }

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		public void DataClearWritesTheDefaultAreasToTheRadio(int button)
		{
			Environment.SetEnvironmentVariable("YCE12_TEST_CASE", button.ToString());
			using (new Radio(Changed()))
			{
				Driver.Run("YCE12.exe", DataClearScript);
			}
		}

		public static IEnumerable DataClearScript()
		{
			return WithRadio(dataClearSteps());
		}

		private static IEnumerable dataClearSteps()
		{
			// The first tick lets start-up and its answered warning finish.
			yield return null;
			ChoosePort();
			DM dm = Util.GetDataManager();
			// The program's image is made equal to the radio's, so only the written areas can
			// differ afterwards.
			dm.SetMemory(0, Changed());
			Form page = Page<Form>(Res.Menu04_01);
			Driver.Find<TabControl>(page, "tabControlAdvancedSetupDSCSetup").SelectedIndex = 1;
			yield return null;
			// Case picks the button and its area table together: case 2 is MMSI with
			// WriteAreaTableForMMSI.
			string name = new[] { "IndividualDirectory", "GroupDirectory", "MMSI", "ALLClear" }[Case];
			var area = new[] { Util.WriteAreaTableForClearIndividualDirectory, Util.WriteAreaTableForClearGroupDirectory, Util.WriteAreaTableForMMSI, Util.WriteAreaTableForClearAllDscData }[Case];
			Driver.Answer(Driver.Click("Start"), After(Driver.Click("OK")));
			Driver.Find<Button>(page, "buttonAdvancedSetupDSCSetup2DataClear" + name).PerformClick();
			// Steps pass until a second message text has been recorded.
			foreach (object step in RadioTests.Until(() => Driver.Messages.Count == 2)) yield return step;
			Assert.Equal(Res.Dialog00_01, Driver.Messages[1]);
			byte[] reference = DefaultImage(), changed = Changed();
			bool[] cleared = new bool[reference.Length];
			// Each area marks its bytes: Position 100, Size 4 would mark 100 through 103.
			foreach (var w in area) for (int i = w.Position; i < w.Position + w.Size; i++) cleared[i] = true;
			// Inside the areas the default bytes are expected, elsewhere the changed ones.
			byte[] expected = Enumerable.Range(0, reference.Length).Select(i => cleared[i] ? reference[i] : changed[i]).ToArray();
			Assert.Equal(expected, Radio.Memory());
			Assert.Equal(expected, dm.BinaryData);
			// The main window must be enabled again once the transfer ends.
			Assert.True(Driver.Open<Main>().Enabled);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void AdvancedATISCodeClearEmptiesTheRadiosCode(bool writeFails)
		{
			Environment.SetEnvironmentVariable("YCE12_TEST_CASE", writeFails ? "1" : "0");
			DM image = new DM(Util.StartupMode.YCE12);
			image.SetMemory(0, DefaultImage());
			image.SetData(ID.ATISEnable, 1);
			image.SetData(ID.ATISCode, "9211234567");
			image.SetData(ID.ATISCodeRegistrationCount, 2);
			// A failed write puts back the count as read, here one that the read did not raise.
			image.SetData(ID.ATISCodeUnregistrationCount, writeFails ? 2 : 0);
			using (new Radio(image.BinaryData))
			{
				Driver.Run("YCE12.exe", ATISCodeClearScript);
				// After a failed write there is nothing on the radio to check; the script checks
				// the program's side.
				if (writeFails) return;
				DM radio = new DM(Util.StartupMode.YCE12);
				radio.SetMemory(0, Radio.Memory());
				// The code is emptied, the registration count stays 2, and the unregistration
				// count goes from 0 to 1.
				Assert.Equal(new object[] { "", 2, 1 }, new[] { radio.GetData(ID.ATISCode), radio.GetData(ID.ATISCodeRegistrationCount), radio.GetData(ID.ATISCodeUnregistrationCount) });
			}
		}

		public static IEnumerable ATISCodeClearScript()
		{
			return WithRadio(atisCodeClearSteps());
		}

		private static IEnumerable atisCodeClearSteps()
		{
			yield return null;
			ChoosePort();
			// ATIS is enabled in the program's data before its page is opened.
			Util.GetDataManager().SetData(ID.ATISEnable, 1);
			Form page = Page<Form>(Res.Menu04_02);
			yield return null;
			// Case 1: the memory file becomes a folder, so the stand-in, which has loaded it, stops at the first write.
			Driver.Answer(form => { if (Case == 1) { File.Delete(Radio.MemoryFile); Directory.CreateDirectory(Radio.MemoryFile); Util.Timeout = 200; } Driver.Click("Yes")(form); }, After(Driver.Click("OK")));
			Driver.Find<Button>(page, "buttonAdvancedSetupATISSetupATISCodeClear").PerformClick();
			foreach (object step in RadioTests.Until(() => Driver.Messages.Count == 3)) yield return step;
			// Dialog00_01 is the third message only when the write succeeds.
			Assert.Equal(Case == 0, Res.Dialog00_01 == Driver.Messages[2]);
			// On failure the program keeps the code and the count of 2 it read; on success the
			// code is empty and the count is 1.
			Assert.Equal(new object[] { Case == 0 ? "" : "9211234567", Case == 0 ? 1 : 2 }, new[] { Data("ATISCode"), Data("ATISCodeUnregistrationCount") });
			Assert.True(Driver.Open<Main>().Enabled);
		}
	}
}
