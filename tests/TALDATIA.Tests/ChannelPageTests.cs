/*
 * Drives the channel setup pages of TALDATIA.exe through Driver. Each fact builds an image and
 * runs its script inside the program. The script opens the test file from the File menu, picks
 * pages in the start tree and edits their controls as a user would. After each edit it reads the
 * same setting back from the program's DataManager, so a pass shows the page wrote into the memory
 * image at once. Each yield return ends one timer step, so dialogs and redraws finish before the
 * next lines run.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TALDATIA.Tests
{
	/// <summary>The channels setup page and the channel group pages, opened from the tree after File > Open.</summary>
	public class ChannelPageTests
	{
		/// <summary>
		/// File &gt; Open is answered with this path, and run hands its image to
		/// UserProgramTests.DatFile under the same name, channels.dat.
		/// </summary>
		private static string Dat => Path.Combine(Path.GetTempPath(), "taldatia-tests", "channels.dat");

		/// <summary>
		/// Read anew on each use; the script runs inside the program's AppDomain, so this is that
		/// program's manager.
		/// </summary>
		private static DataManager Data => YCE12Utility.GetDataManager();

		/// <summary>
		/// The image is handed over before Driver.Run starts the exe. A failure in any step fails
		/// the fact through Driver.Run's final assert.
		/// </summary>
		private static void run(byte[] image, Func<IEnumerable> script)
		{
			UserProgramTests.DatFile("channels.dat", image);
			Driver.Run("TALDATIA.exe", script);
		}

		/// <summary>File > Open of the test file.</summary>
		private static void open()
		{
			// The answer is queued before the click because the click blocks in the modal file
			// dialog until Driver's dialog timer answers it with Dat.
			Driver.Answer(Driver.File(Dat));
			Driver.Menu<MainFrame>("toolStripMenuItemOpen");
		}

		/// <summary>
		/// Looked up on every use from the last open MainFrame, so it follows the window after a
		/// reopen.
		/// </summary>
		private static TreeView tree => Driver.Field<TreeView>(Driver.Open<MainFrame>(), "treeViewStart");

		/// <summary>Selects the tree node of that name and returns the page it shows.</summary>
		private static T select<T>(string node) where T : Form
		{
			// Find searches every level by node name; First throws when no node matches, which
			// ends the script with an error.
			tree.SelectedNode = tree.Nodes.Find(node, true).First();
			// Single fails when the panel holds no page, or more than one page, of that type.
			T form = Driver.Field<Panel>(Driver.Open<MainFrame>(), "panelStartB").Controls.OfType<T>().Single();
			Assert.True(form.Visible);
			return form;
		}

		/// <summary>Types a text into a grid cell and presses Enter (or ticks a check box) as a user does.</summary>
		private static void edit(DataGridView grid, int row, string column, object value)
		{
			// The column is found by name and mapped to its index within the row's cells.
			DataGridViewCell cell = grid.Rows[row].Cells[grid.Columns[column].Index];
			grid.CurrentCell = cell;
			if (value is string)
			{
				// Strings go through the editing control so that the grid's own commit path runs,
				// as when a user types.
				grid.BeginEdit(true);
				grid.EditingControl.Text = (string)value;
				// ProcessDialogKey is protected, hence the reflection; Enter ends the edit and
				// commits the text to the cell.
				typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Enter });
			}
			else
			{
				// Check box values are put straight into the cell, with no edit session.
				cell.Value = value;
			}
		}

		[Fact]
		public void ChannelsSetupEditsReachTheImage()
		{
			run(DataManagerTests.DefaultImage("USA"), ChannelsSetupScript);
		}

		public static IEnumerable ChannelsSetupScript()
		{
			open();
			// Ends the step that opened the file, so the page lookups run in a later tick, after
			// Driver has let the file dialog's loop finish.
			yield return null;
			FormChannelsSetup page = select<FormChannelsSetup>(YCE12Resources.Menu01_04);
			ComboBox vox = Driver.Field<ComboBox>(page, "comboBoxChannelsSetupVOX");
			// The last item is used so the test needs no knowledge of the list's values; the
			// assert checks that the stored value equals the box's SelectedValue.
			vox.SelectedIndex = vox.Items.Count - 1;
			Assert.Equal(vox.SelectedValue, Data.GetData(DataManager.DataManagerID.VOX));
			ComboBox rx = Driver.Field<ComboBox>(page, "comboBoxChannelsSetupNoiseCancelRX");
			// Choosing the last noise-cancel level also sets the NoiseCancelRX switch to 1, as the
			// next two asserts check.
			rx.SelectedIndex = rx.Items.Count - 1;
			Assert.Equal(1, Data.GetData(DataManager.DataManagerID.NoiseCancelRX));
			Assert.Equal(rx.SelectedValue, Data.GetData(DataManager.DataManagerID.NoiseCancelRXLevel));

			// Group 1 preset 1 takes the third channel of the group, then none again; group 3 priority the fifth.
			ComboBox preset = Driver.Field<ComboBox>(page, "comboBoxChannelsSetupCHGroup1Preset1");
			preset.SelectedValue = 3;
			Assert.Equal(3, Data.GetData(DataManager.DataManagerID.CHG1PresetCH1));
			Driver.Field<ComboBox>(page, "comboBoxChannelsSetupCHGroup3PriorityCH").SelectedValue = 5;
			Assert.Equal(5, Data.GetData(DataManager.DataManagerID.CHG3PriorityCH));
			preset.SelectedValue = 0;
			// Choosing 0 stores 255, not 0.
			Assert.Equal(255, Data.GetData(DataManager.DataManagerID.CHG1PresetCH1));

			// Back on the page, the stored choices show again.
			select<FormSetupMenu>(YCE12Resources.Menu01);
			// With another page shown in between, the channels page comes back through a fresh
			// tree selection.
			page = select<FormChannelsSetup>(YCE12Resources.Menu01_04);
			Assert.Equal("none", preset.Text);
			Assert.Equal(5, Driver.Field<ComboBox>(page, "comboBoxChannelsSetupCHGroup3PriorityCH").SelectedValue);
		}

		[Fact]
		public void ChannelGroupPagesEditsReachTheImage()
		{
			run(DataManagerTests.DefaultImage("USA"), ChannelGroupScript);
		}

		public static IEnumerable ChannelGroupScript()
		{
			open();
			yield return null;
			// No RG or EXP channels in the image: their nodes stay hidden, the WX node shows.
			Assert.Equal(new[] { YCE12Resources.Menu01_04_01, YCE12Resources.Menu01_04_02, YCE12Resources.Menu01_04_03, YCE12Resources.Menu01_04_04 },
				tree.Nodes.Find(YCE12Resources.Menu01_04, true).First().Nodes.Cast<TreeNode>().Select(n => n.Name).OrderBy(n => n));
			// Lambdas, so each page is selected only when the loop reaches its group.
			Func<Form>[] pages = {
				() => select<FormChannelsSetupCHGroup1>(YCE12Resources.Menu01_04_01),
				() => select<FormChannelsSetupCHGroup2>(YCE12Resources.Menu01_04_02),
				() => select<FormChannelsSetupCHGroup3>(YCE12Resources.Menu01_04_03) };
			for (int group = 1; group <= 3; group++)
			{
				Form page = pages[group - 1]();
				DataGridView grid = Driver.Field<DataGridView>(page, "dataGridViewChannelsSetupCHGroup" + group);
				// Row 2's channel index is read before editing; that index, not the row number,
				// picks the channel in GetChannelData.
				int index = Convert.ToInt32(grid.Rows[2].Cells["columnChannelsSetupCHGroup" + group + "Index"].Value);
				edit(grid, 2, "columnChannelsSetupCHGroup" + group + "ChannelName", "HARBOR " + group);
				edit(grid, 2, "ColumnChannelsSetupCHGroup" + group + "SCANMEM", true);
				ChannelData data = Data.GetChannelData(group, index);
				Assert.Equal("HARBOR " + group, data.UserName);
				Assert.Equal(1, data.SCANMemory);
				// The cell must still show the new name after the commit.
				Assert.Equal("HARBOR " + group, grid.Rows[2].Cells["columnChannelsSetupCHGroup" + group + "ChannelName"].Value);
				// One step per group, so each page switch runs in its own tick.
				yield return null;
			}
		}

		[Fact]
		public void RGWeatherAndEXPChannelPagesEditsReachTheImage()
		{
			// A radio a dealer has given one RG and one EXP channel.
			DataManager manager = DataManagerTests.Load(DataManagerTests.DefaultImage("USA"));
			// A new RG entry from the manager, filled and stored before the image is taken. CH1
			// '9' and CH2 '1' later show as the preset text 91.
			RGChannelData rg = manager.GetNewRGChannelData();
			rg.CH1 = '9'; rg.CH2 = '1'; rg.FrequencyRX = "156575"; rg.FrequencyTX = "156575"; rg.ChannelName = "RG91"; rg.Enable = true; rg.ChGroup1Enable = true;
			manager.SetRGChannelData(rg);
			EXPChannelData exp = manager.GetNewEXPChannelData();
			exp.CH1 = '7'; exp.CH2 = '2'; exp.FrequencyRX = "156625"; exp.FrequencyTX = "156625"; exp.ChannelName = "EXP72"; exp.Enable = true; exp.ChGroup2Enable = true;
			manager.SetEXPChannelData(exp);
			// The script's file holds this edited image, not the default one.
			run(manager.BinaryData, RGWeatherAndEXPScript);
		}

		public static IEnumerable RGWeatherAndEXPScript()
		{
			open();
			yield return null;
			DataGridView grid = Driver.Field<DataGridView>(select<FormChannelsSetupRGCHGroup>(YCE12Resources.Menu01_04_06), "dataGridViewChannelsSetupRGCHGroup");
			// Only the one RG channel added by the fact is listed.
			Assert.Equal(1, grid.RowCount);
			edit(grid, 0, "columnChannelsSetupRGCHGroupChannelName", "BRIDGE");
			edit(grid, 0, "ColumnChannelsSetupRGCHGroupSCANMEM", false);
			// Renaming an RG row sets ChannelNameUser and leaves ChannelName as RG91.
			Assert.Equal("BRIDGE", Data.GetRGChannelData(0).ChannelNameUser);
			Assert.Equal("RG91", Data.GetRGChannelData(0).ChannelName);
			Assert.Equal(0, Data.GetRGChannelData(0).SCANMemory);
			yield return null;

			grid = Driver.Field<DataGridView>(select<FormChannelsSetupWXCHGroup>(YCE12Resources.Menu01_04_04), "dataGridViewChannelsSetupWXCHGroup");
			// Weather rows carry their channel index in the Index column, which is read before
			// editing.
			int index = Convert.ToInt32(grid.Rows[1].Cells["columnChannelsSetupWXCHGroupIndex"].Value);
			edit(grid, 1, "columnChannelsSetupWXCHGroupChannelName", "NOAA");
			edit(grid, 1, "ColumnChannelsSetupWXCHGroupSCANMEM", false);
			Assert.Equal("NOAA", Data.GetWeatherChannelData(index).UserName);
			Assert.Equal(0, Data.GetWeatherChannelData(index).SCANMemory);
			yield return null;

			grid = Driver.Field<DataGridView>(select<FormChannelsSetupEXPCHGroup>(YCE12Resources.Menu01_04_05), "dataGridViewChannelsSetupEXPCHGroup");
			Assert.Equal(1, grid.RowCount);
			edit(grid, 0, "columnChannelsSetupEXPCHGroupChannelName", "MARINA");
			edit(grid, 0, "ColumnChannelsSetupEXPCHGroupSCANMEM", false);
			// An EXP rename, unlike an RG one, replaces ChannelName itself.
			Assert.Equal("MARINA", Data.GetEXPChannelData(0).ChannelName);
			Assert.Equal(0, Data.GetEXPChannelData(0).SCANMemory);
			yield return null;

			// The channels setup page offers the RG channel in group 1's presets and the EXP channel in group 2's.
			FormChannelsSetup page = select<FormChannelsSetup>(YCE12Resources.Menu01_04);
			ComboBox preset = Driver.Field<ComboBox>(page, "comboBoxChannelsSetupCHGroup1Preset2");
			// The box shows value 169 as the RG channel's text 91, and it stores 169 unchanged.
			preset.SelectedValue = 169;
			Assert.Equal("91", preset.Text);
			Assert.Equal(169, Data.GetData(DataManager.DataManagerID.CHG1PresetCH2));
			preset = Driver.Field<ComboBox>(page, "comboBoxChannelsSetupCHGroup2Preset2");
			// Likewise, 129 shows the EXP channel as 72.
			preset.SelectedValue = 129;
			Assert.Equal("72", preset.Text);
			Assert.Equal(129, Data.GetData(DataManager.DataManagerID.CHG2PresetCH2));
		}
	}
}
