/*
 * Drives the DSC, directory, GM, waypoint and route pages of TALDATIA.exe as a user does, through
 * Driver, on a fresh default USA image for each fact. Each script opens the file and reaches a
 * page from the start tree or from a button. It then types into the page's controls, clicks its
 * buttons and reads the DataManager to see that the edits landed. Confirmations are answered by
 * actions queued with Driver.Answer before the click that raises them, and a dialog with nothing
 * queued fails the test. Scripts yield where a later step must wait for a dialog to close or for
 * input events to be handled.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALDATIA.Tests
{
	/// <summary>The DSC, directory, GM, waypoint and route pages, opened from the tree after File > Open.</summary>
	public class DirectoryPageTests
	{
		/// <summary>
		/// File &gt; Open is answered with this path, which is the same name run gives
		/// UserProgramTests.DatFile.
		/// </summary>
		private static string Dat => Path.Combine(Path.GetTempPath(), "taldatia-tests", "dirs.dat");

		private static DataManager Data => YCE12Utility.GetDataManager();

		/// <summary>
		/// Every fact here starts from the default USA image.
		/// </summary>
		private static void run(Func<IEnumerable> script)
		{
			UserProgramTests.DatFile("dirs.dat", DataManagerTests.DefaultImage("USA"));
			Driver.Run("TALDATIA.exe", script);
		}

		/// <summary>File > Open of the test file.</summary>
		private static void open()
		{
			// Queued before the click, because the click blocks in the modal file dialog until
			// Driver's dialog timer answers it.
			Driver.Answer(Driver.File(Dat));
			Driver.Menu<MainFrame>("toolStripMenuItemOpen");
		}

		/// <summary>Selects the tree node of that name and returns the page it shows.</summary>
		private static T select<T>(string node) where T : Form
		{
			TreeView tree = Driver.Field<TreeView>(Driver.Open<MainFrame>(), "treeViewStart");
			tree.SelectedNode = tree.Nodes.Find(node, true).First();
			// page<T> then asserts that this page is the one shown.
			return page<T>();
		}

		/// <summary>The page of that type shown in the main window's panel.</summary>
		private static T page<T>() where T : Form
		{
			// Single fails when the panel holds no page, or several pages, of this type.
			T form = Driver.Field<Panel>(Driver.Open<MainFrame>(), "panelStartB").Controls.OfType<T>().Single();
			Assert.True(form.Visible);
			return form;
		}

		private static void click(Form form, string button)
		{
			// PerformClick raises Click as a user's click would, so any modal dialog it opens is
			// answered from the queue.
			Driver.Field<Button>(form, button).PerformClick();
		}

		[Fact]
		public void DSCSetupEditsReachTheImage()
		{
			run(DSCSetupScript);
		}

		public static IEnumerable DSCSetupScript()
		{
			open();
			// The page work runs in a later tick, after Driver has let the file dialog's loop end.
			yield return null;
			// From the Setup Menu page's own button.
			click(page<FormSetupMenu>(), "buttonSetupMenuDSCSetup");
			FormDSCSetup dsc = page<FormDSCSetup>();
			ComboBox ring = Driver.Field<ComboBox>(dsc, "comboBoxSetupMenuDSCSetupIndividualRing");
			ring.SelectedIndex = ring.Items.Count - 1;
			Assert.Equal(ring.SelectedValue, Data.GetData(DataManager.DataManagerID.IndividualRing));
			ComboBox polling = Driver.Field<ComboBox>(dsc, "comboBoxSetupMenuDSCSetupPolling");
			bool before = (bool)Data.GetData(DataManager.DataManagerID.Polling);
			// Picks the other entry and expects the stored flag to flip.
			polling.SelectedIndex = before ? 0 : 1;
			Assert.Equal(!before, Data.GetData(DataManager.DataManagerID.Polling));

			// Save MMSI asks before anything is written; No leaves the MMSI as it was.
			object mmsi = Data.GetData(DataManager.DataManagerID.UserMMSI);
			Driver.Field<TextBox>(dsc, "userMMSITextBoxDSCSetupMMSI").Text = "366123456";
			bool asked = false;
			// The lambda records the dialog's type before clicking No, so the assert can tell this
			// dialog from any other.
			Driver.Answer(form => { asked = form is FormRegisterMMSI; Driver.Click("No")(form); });
			click(dsc, "buttonSetupMenuDSCSetupSaveMMSI");
			// The dialog opens and is answered inside the click; the asserts wait for a later
			// step, after the dialog has closed.
			yield return null;
			Assert.True(asked);
			// The main window must be enabled again once the modal dialog has closed.
			Assert.True(Driver.Open<MainFrame>().Enabled);
			Assert.Equal(mmsi, Data.GetData(DataManager.DataManagerID.UserMMSI));
		}

		[Fact]
		public void IndividualDirectoryNewEditDeleteAndDuplicateRefused()
		{
			run(IndividualDirectoryScript);
		}

		/// <summary>Types an entry into the edit page and saves it.</summary>
		private static void individual(string name, string mmsi)
		{
			// Sets both text boxes directly and clicks Save; exactly one edit page of this type
			// must be shown.
			FormIndividualDirectoryEdit edit = page<FormIndividualDirectoryEdit>();
			Driver.Field<TextBox>(edit, "userIndividualNameTextBoxIndividualDirectoryEditIndividualName").Text = name;
			Driver.Field<TextBox>(edit, "userMMSITextBoxIndividualDirectoryEditMMSI").Text = mmsi;
			click(edit, "buttonIndividualDirectoryEditSave");
		}

		private static void selectRow(Form list, string grid, int row)
		{
			DataGridView view = Driver.Field<DataGridView>(list, grid);
			// The selection is cleared first so that Edit or Delete sees only this row.
			view.ClearSelection();
			view.Rows[row].Selected = true;
		}

		public static IEnumerable IndividualDirectoryScript()
		{
			open();
			yield return null;
			FormIndividualDirectory list = select<FormIndividualDirectory>(YCE12Resources.Menu01_01_01);
			click(list, "buttonIndividualDirectoryNEW");
			individual("ALPHA", "366000001");
			// Saving brings the list page back.
			Assert.True(list.Visible);
			Assert.Equal("366000001", Data.GetIndividualData(0).MMSI);

			// The same MMSI again is asked about; No keeps the edit page and saves nothing.
			click(list, "buttonIndividualDirectoryNEW");
			// Queued for the duplicate-MMSI question that the next save raises.
			Driver.Answer(Driver.Click("No"));
			individual("BRAVO", "366000001");
			// Driver.Messages holds the text of each answered message box; the last one must be
			// the duplicate warning.
			Assert.Equal(YCE12Resources.Message00_18, Driver.Messages.Last());
			Assert.Null(Data.GetIndividualData(1));
			// The edit page is still open, so this second save with a new MMSI goes through that
			// page.
			individual("BRAVO", "366000002");
			Assert.Equal("BRAVO", Data.GetIndividualData(1).IndividualName);

			selectRow(list, "dataGridViewIndividualDirectory", 1);
			click(list, "buttonIndividualDirectoryEDIT");
			// Edit replaces both the name and the MMSI of row 1 in place.
			individual("CHARLIE", "366000003");
			Assert.Equal("CHARLIE", Data.GetIndividualData(1).IndividualName);
			Assert.Equal("366000003", Data.GetIndividualData(1).MMSI);

			selectRow(list, "dataGridViewIndividualDirectory", 0);
			// Two answers, in order: Yes to confirm the delete, then OK to the notice after it.
			Driver.Answer(Driver.Click("Yes"), Driver.Click("OK"));
			click(list, "buttonIndividualDirectoryDELETE");
			// The remaining entry moves up to slot 0.
			Assert.Equal("CHARLIE", Data.GetIndividualData(0).IndividualName);
			Assert.Null(Data.GetIndividualData(1));

			// Save, then open the file again: the entry is still there.
			Driver.Menu<MainFrame>("toolStripMenuItemSave");
			open();
			// The yield lets the reload finish before the saved entry is read.
			yield return null;
			Assert.Equal("366000003", Data.GetIndividualData(0).MMSI);
			Assert.Null(Data.GetIndividualData(1));
		}

		[Fact]
		public void GroupDirectoryNewAndEdit()
		{
			run(GroupDirectoryScript);
		}

		private static void group(string name, string mmsi)
		{
			FormGroupDirectoryEdit edit = page<FormGroupDirectoryEdit>();
			Driver.Field<TextBox>(edit, "userIndividualNameTextBoxGroupDirectoryEditGroupName").Text = name;
			Driver.Field<TextBox>(edit, "userMMSITextBoxGroupDirectoryEditMMSI").Text = mmsi;
			click(edit, "buttonGroupDirectoryEditSave");
		}

		public static IEnumerable GroupDirectoryScript()
		{
			open();
			yield return null;
			FormGroupDirectory list = select<FormGroupDirectory>(YCE12Resources.Menu01_01_02);
			click(list, "buttonGroupDirectoryNEW");
			group("FLEET", "036600001");
			click(list, "buttonGroupDirectoryNEW");
			group("CLUB", "036600002");
			Assert.Equal("CLUB", Data.GetGroupData(1).GroupName);
			selectRow(list, "dataGridViewGroupDirectory", 0);
			click(list, "buttonGroupDirectoryEDIT");
			group("FLEET2", "036600003");
			Assert.Equal("FLEET2", Data.GetGroupData(0).GroupName);
			Assert.Equal("036600003", Data.GetGroupData(0).MMSI);
			// The counter shows the stored count over the maximum, two digits each; here the count
			// is 02.
			Assert.Equal("02 / " + YCE12Utility.MaxGroupDirectoryCount.ToString("D2"), Driver.Field<TextBox>(list, "textBoxGroupDirectoryNumber").Text);
		}

		[Fact]
		public void GMSetupAndGroupEdit()
		{
			run(GMSetupScript);
		}

		public static IEnumerable GMSetupScript()
		{
			open();
			yield return null;
			// Two contacts are added straight through the DataManager before the GM page is
			// selected; its contact list later offers them by name.
			IndividualData member = Data.GetNewIndividualData();
			member.IndividualName = "ALPHA";
			member.MMSI = "366000001";
			Data.SetIndividualDataWithSort(member);
			member = Data.GetNewIndividualData();
			member.IndividualName = "BRAVO";
			member.MMSI = "366000002";
			Data.SetIndividualDataWithSort(member);
			FormGMSetup gm = select<FormGMSetup>(YCE12Resources.Menu01_02);
			ComboBox interval = Driver.Field<ComboBox>(gm, "comboBoxGMSetupGMInterval");
			interval.SelectedIndex = interval.Items.Count - 1;
			Assert.Equal(interval.SelectedValue, Data.GetData(DataManager.DataManagerID.GMInterval));

			click(gm, "buttonGMSetupNEW");
			FormGMSetupGMGroupDirectoryEdit edit = page<FormGMSetupGMGroupDirectoryEdit>();
			Driver.Field<TextBox>(edit, "gmNameTextBoxGMSetupGMGroupDirectoryGMName").Text = "TEAM";
			// The GMID box is a RichTextBox, unlike the other text fields.
			Driver.Field<RichTextBox>(edit, "gmidTextBoxGMSetupGMGroupDirectoryGMID").Text = "366999001";
			// Each Add fills the next slot.
			ListBox contacts = Driver.Field<ListBox>(edit, "listBoxGMSetupGMGroupDirectoryEditIndividualData");
			contacts.SelectedItem = "ALPHA";
			click(edit, "buttonGMSetupGMGroupDirectoryEditAdd");
			contacts.SelectedItem = "BRAVO";
			click(edit, "buttonGMSetupGMGroupDirectoryEditAdd");
			click(edit, "buttonGMSetupGMGroupDirectoryEditSave");
			Assert.True(gm.Visible);
			GMGroupData data = Data.GetGMGroupData(0);
			Assert.Equal("TEAM", data.GMName);
			Assert.Equal("366999001", data.GMID);
			// Take(2) compares only the two filled slots; the rest of the array goes unchecked.
			Assert.Equal(new[] { "366000001", "366000002" }, data.MemberIDArray.Take(2));

			// Deleting the individual entry takes it out of the GM group.
			FormIndividualDirectory list = select<FormIndividualDirectory>(YCE12Resources.Menu01_01_01);
			// No row is picked first, so Delete acts on the grid's current selection. Slot 0,
			// which held 366000001, must then read empty rather than be filled by the next member.
			Driver.Answer(Driver.Click("Yes"), Driver.Click("OK"));
			click(list, "buttonIndividualDirectoryDELETE");
			Assert.Equal("", Data.GetGMGroupData(0).MemberIDArray[0]);
		}

		[Fact]
		public void WaypointSetupWaypointAndRoute()
		{
			run(WaypointScript);
		}

		public static IEnumerable WaypointScript()
		{
			open();
			yield return null;
			FormWaypointSetup setup = select<FormWaypointSetup>(YCE12Resources.Menu01_03);
			ComboBox range = Driver.Field<ComboBox>(setup, "comboBoxSetupMenuWaypointSetupArrivalRange");
			range.SelectedIndex = range.Items.Count - 1;
			Assert.Equal(range.SelectedValue, Data.GetData(DataManager.DataManagerID.ArrivalRange));

			FormWaypointDirectory list = select<FormWaypointDirectory>(YCE12Resources.Menu01_03_01);
			click(list, "buttonWaypointDirectoryNEW");
			FormWaypointDirectoryEdit edit = page<FormWaypointDirectoryEdit>();
			Driver.Field<TextBox>(edit, "wptNameTextBoxWaypointDirectoryEditWPTName").Text = "HARBOR";
			MaskedTextBox lat = Driver.Field<MaskedTextBox>(edit, "positionTextBoxWaypointDirectoryEditPositionLat");
			// The position boxes are typed into with real keys: their Text setter takes the stored form.
			lat.Focus();
			// The focus takes effect in the next tick, before any key is sent.
			yield return null;
			// xdotool types into whichever window has the keyboard focus, with 30 ms between keys;
			// WaitForExit holds the step until every key has been sent.
			System.Diagnostics.Process.Start("xdotool", "type --delay 30 3540123").WaitForExit();
			// Yielding lets the UI thread handle the queued key events.
			yield return null;
			MaskedTextBox lon = Driver.Field<MaskedTextBox>(edit, "positionTextBoxWaypointDirectoryEditPositionLon");
			lon.Focus();
			yield return null;
			System.Diagnostics.Process.Start("xdotool", "type --delay 30 13945678").WaitForExit();
			yield return null;
			Driver.Field<ComboBox>(edit, "comboBoxWaypointDirectoryEditPositionLat").SelectedIndex = 0;
			Driver.Field<ComboBox>(edit, "comboBoxWaypointDirectoryEditPositionLon").SelectedIndex = 0;
			click(edit, "buttonWaypointDirectoryEditSave");
			WaypointData waypoint = Data.GetWaypointData(0);
			Assert.Equal("HARBOR", waypoint.WPTName);
			// The typed 3540123 is stored with a trailing 0 as 35401230; for the longitude, only
			// the first nine characters, 139456780, are checked.
			Assert.Equal("35401230", waypoint.PositionLat);
			Assert.StartsWith("139456780", waypoint.PositionLon);

			FormRouteDirectory routes = select<FormRouteDirectory>(YCE12Resources.Menu01_03_02);
			click(routes, "buttonRouteDirectoryNEW");
			FormRouteDirectoryEdit route = page<FormRouteDirectoryEdit>();
			Driver.Field<TextBox>(route, "routeNameTextBoxRouteDirectoryEditRouteName").Text = "HOME";
			// Each Add puts one member row into the grid.
			click(route, "buttonRouteDirectoryEditAdd");
			click(route, "buttonRouteDirectoryEditAdd");
			// The arrow keys move the current row, as this does: on the first row ▲ is disabled.
			DataGridView members = Driver.Field<DataGridView>(route, "dataGridViewRouteDirectoryEditMember");
			members.CurrentCell = members[0, 0];
			Assert.False(Driver.Field<Button>(route, "buttonRouteDirectoryEditUp").Enabled);
			click(route, "buttonRouteDirectoryEditSave");
			Assert.Equal("HOME", Data.GetRouteData(0).RouteName);
			// Slot 0 of the route holds the waypoint's Number.
			Assert.Equal(waypoint.Number, Data.GetRouteData(0).MemberNumberArray[0]);

			// Deleting the waypoint takes it out of the route, which is then empty.
			list = select<FormWaypointDirectory>(YCE12Resources.Menu01_03_01);
			// Yes confirms and OK closes the notice; with no row picked, the delete takes the
			// current selection, which is the only waypoint.
			Driver.Answer(Driver.Click("Yes"), Driver.Click("OK"));
			click(list, "buttonWaypointDirectoryDELETE");
			Assert.Null(Data.GetWaypointData(0));
			Assert.Null(Data.GetRouteData(0));
		}
	}
}
