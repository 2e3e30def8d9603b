/*
 * Opens .dat files written by UserProgramTests.DatFile in the user program and checks two things:
 * that edits on the setup pages reach the loaded DataManager, and that the log pages show an
 * image's entries. Each script opens a file, yields so it loads, then selects a tree node through
 * page. It then either steps combo boxes with next and compares them with Data, or reads grids.
 * checkImage ends the edit scripts by requiring the edited image to pass the memory check.
 * LogImage builds an image with one entry in each DSC log, and RadioTests uses it as well.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TALDATIA.Tests
{
	/// <summary>The GPS, configuration and ATIS setup pages and the DSC and GPS log pages of the user program.</summary>
	public class SetupPageTests
	{
		/// <summary>
		/// The temp folder that open reads from and that the DSC log export must remember as its
		/// save path.
		/// </summary>
		private static readonly string Dir = Path.Combine(Path.GetTempPath(), "taldatia-tests");

		private static DataManager Data
		{
			// Whatever image the program has loaded, so a read right after a page edit sees the
			// change.
			get { return YCE12Utility.GetDataManager(); }
		}

		/// <summary>File > Open of a .dat made beforehand with UserProgramTests.DatFile.</summary>
		private static void open(string name)
		{
			// The file dialog's answer is queued before the menu click that opens the dialog.
			Driver.Answer(Driver.File(Path.Combine(Dir, name)));
			Driver.Menu<MainFrame>("toolStripMenuItemOpen");
		}

		/// <summary>Selects the tree node and returns the page it shows.</summary>
		private static T page<T>(string node) where T : Form
		{
			MainFrame main = Driver.Open<MainFrame>();
			TreeView tree = Driver.Field<TreeView>(main, "treeViewStart");
			// Single fails the test if the key matches more than one node, or if the panel holds
			// more than one form of type T; the form must also be visible.
			tree.SelectedNode = tree.Nodes.Find(node, true).Single();
			T form = Driver.Field<Panel>(main, "panelStartB").Controls.OfType<T>().Single();
			Assert.True(form.Visible);
			return form;
		}

		private static ComboBox next(Form form, string name)
		{
			ComboBox combo = Driver.Field<ComboBox>(form, name);
			// Moves to the next item and wraps around: with three items, index 2 goes to 0, and no
			// selection (-1) goes to 0.
			combo.SelectedIndex = (combo.SelectedIndex + 1) % combo.Items.Count;
			return combo;
		}

		private static void checkImage()
		{
			uint errCode;
			// On failure, the message shows the check's error code as eight hex digits.
			Assert.True(Data.CheckMemory(out errCode), errCode.ToString("X8"));
			// An edit must also mark the data as edited.
			Assert.True(Data.Edited);
		}

		[Fact]
		public void GPSSetupEditsReachTheImage()
		{
			UserProgramTests.DatFile("pages.dat", DataManagerTests.DefaultImage("USA"));
			Driver.Run("TALDATIA.exe", GPSSetupScript);
		}

		public static IEnumerable GPSSetupScript()
		{
			open("pages.dat");
			// The step after opening lets the program load the file before the tree is read.
			yield return null;
			// The USA image has ATIS off: no ATIS Setup node.
			Assert.Empty(Driver.Field<TreeView>(Driver.Open<MainFrame>(), "treeViewStart").Nodes.Find(YCE12Resources.Menu01_07, true));
			FormGPSSetup form = page<FormGPSSetup>(YCE12Resources.Menu01_05);
			yield return null;
			// For each combo box, the next value is chosen and the matching setting is read back.
			ComboBox combo = next(form, "comboBoxGPSSetupUnitPower");
			Assert.Equal(combo.SelectedValue, Data.GetData(DataManager.DataManagerID.UnitPower));
			combo = next(form, "comboBoxGPSSetupTimeSetupOffset");
			Assert.Equal(combo.SelectedValue, ((GPSTimeSetupData)Data.GetData(DataManager.DataManagerID.TimeSetup)).Offset);
			combo = next(form, "comboBoxGPSSetupUnitsOfMeasureSetupAltitude");
			// The altitude combo lists enum names, so its text is parsed to the enum's number and
			// compared with the stored value.
			Assert.Equal((int)Enum.Parse(typeof(YCE12Utility.UnitsOfMeasureSetupAltitude), (string)combo.SelectedItem),
				Data.GetData(DataManager.DataManagerID.UnitsOfMeasureSetupAltitude));
			combo = next(form, "comboBoxGPSSetupOutputSentencesGLL");
			// GLL is compared as a boolean converted from the parsed enum value.
			Assert.Equal(Convert.ToBoolean(Enum.Parse(typeof(YCE12Utility.GLL), (string)combo.SelectedItem)),
				Data.GetData(DataManager.DataManagerID.GLL));
			checkImage();
		}

		[Fact]
		public void ConfigurationEditsReachTheImage()
		{
			UserProgramTests.DatFile("pages.dat", DataManagerTests.DefaultImage("USA"));
			Driver.Run("TALDATIA.exe", ConfigurationScript);
		}

		public static IEnumerable ConfigurationScript()
		{
			open("pages.dat");
			yield return null;
			// Group 1 is made the last soft key group first, so the fallback to None can be seen.
			Data.SetData(DataManager.DataManagerID.LastSoftKeyGroup, 1);
			FormConfiguration form = page<FormConfiguration>(YCE12Resources.Menu01_06);
			yield return null;
			ComboBox combo = next(form, "comboBoxConfigurationDimmer");
			Assert.Equal(combo.SelectedValue, Data.GetData(DataManager.DataManagerID.Dimmer));
			combo = next(form, "comboBoxConfigurationKeyTimer");
			Assert.Equal(combo.SelectedValue, Data.GetData(DataManager.DataManagerID.KeyTimer));
			// The last soft key group falls back to None once all three keys of group 1 are None again.
			ComboBox key = Driver.Field<ComboBox>(form, "comboBoxConfigurationKeyGroup1_1");
			// Setting a key other than None stores it and keeps group 1 as the last group.
			key.SelectedValue = 2;
			Assert.Equal(2, Data.GetData(DataManager.DataManagerID.SoftKeyGroup1_1));
			Assert.Equal(1, Data.GetData(DataManager.DataManagerID.LastSoftKeyGroup));
			key.SelectedValue = 0;
			Assert.Equal(0, Data.GetData(DataManager.DataManagerID.LastSoftKeyGroup));
			checkImage();
		}

		[Fact]
		public void ATISSetupEditsReachTheImage()
		{
			// The EXP image is used because page needs an ATIS Setup node in the tree and fails
			// the test if there is none.
			UserProgramTests.DatFile("pages.dat", DataManagerTests.DefaultImage("EXP"));
			Driver.Run("TALDATIA.exe", ATISSetupScript);
		}

		public static IEnumerable ATISSetupScript()
		{
			open("pages.dat");
			yield return null;
			FormATISSetup form = page<FormATISSetup>(YCE12Resources.Menu01_07);
			yield return null;
			ComboBox combo = next(form, "comboBoxATISSetupUsableATISCHGroupGroup2");
			Assert.Equal(combo.SelectedValue, Data.GetData(DataManager.DataManagerID.UsableATISCHGroup2));
			checkImage();
			// A code shorter than ten digits is refused before anything is sent.
			Driver.Field<TextBox>(form, "atisTextBoxATISCode").Text = "12345";
			Driver.Answer(Driver.Click("OK"));
			Driver.Field<Button>(form, "buttonATISSetupSaveSTISCode").PerformClick();
			// Dialog00_03 must be the last message after the refusal.
			Assert.Equal(YCE12Resources.Dialog00_03, Driver.Messages.Last());
		}

		/// <summary>
		/// An image with log entries, laid out as DataManager's log readers read a 48-byte record:
		/// flag, date (BCD yyyyMMddHHmm), format, MMSI, nature of, category, telecommands 1 and 2,
		/// reserve, CH (2 bytes), group or ACK MMSI, reserve, status, position time, latitude, N/S,
		/// longitude, E/W, reserve, EOS; numbers are BCD, empty fields 0xFF.
		/// </summary>
		internal static byte[] LogImage()
		{
			byte[] image = DataManagerTests.DefaultImage("USA");
			// Transmitted: an individual voice call to 366123456 on CH 16, acknowledged.
			record(image, 24320, "00 202403151234 0120 3661234560 FFFF 0100 0100 0126 FF 0016 FFFFFFFFFF FF 01 FFFF FFFFFFFF FF FFFFFFFFFF FF FF 0117");
			// RX distress: 431999001 on fire at 35°40.123N 139°45.678E, acknowledged by 366123456.
			record(image, 30720, "00 202403160805 0112 4319990010 0100 0112 0112 FFFF FF FFFF 3661234560 FF 01 0903 35401234 4E 1394567800 45 FF 0127");
			// RX other call: a position reply from 366000777 at the same place.
			record(image, 25856, "00 202403171020 0120 3660007770 FFFF 0108 0121 0126 FF FFFF FFFFFFFFFF FF 01 1019 35401234 4E 1394567800 45 FF 0122");
			return image;
		}

		private static void record(byte[] image, int address, string hex)
		{
			// Spaces only group the fields; once they are removed, the string must be 96 hex
			// digits, two for each byte of the 48-byte record.
			hex = hex.Replace(" ", "");
			Assert.Equal(96, hex.Length);
			// Each pair of digits is parsed in base 16 and stored from address onward.
			for (int i = 0; i < 48; i++) image[address + i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
		}

		private static string[] row(DataGridView grid, int index)
		{
			// Cell values are cast to string, so a cell holding any other type fails the test.
			return grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();
		}

		[Fact]
		public void LogViewsListTheEntriesOfTheImage()
		{
			UserProgramTests.DatFile("logs.dat", LogImage());
			Driver.Run("TALDATIA.exe", LogViewsScript);
		}

		public static IEnumerable LogViewsScript()
		{
			open("logs.dat");
			yield return null;
			// Each log page must show one row, the record written by LogImage, with its BCD fields
			// turned into text; the transmitted row's position cell, for example, is empty.
			FormTransmittedLogs transmitted = page<FormTransmittedLogs>(YCE12Resources.Menu02_01);
			yield return null;
			DataGridView grid = Driver.Field<DataGridView>(transmitted, "dataGridViewDSCLogDataTransmittedLogs");
			Assert.Equal(1, grid.Rows.Count);
			Assert.Equal(new[] { "00", "01", "Mar 15, 2024\n12:34 UTC", "INDIVIDUAL", "ROUTINE", "366123456", "F3E/G3E", "CH: 16", "", "ACKNOWLEDGED" },
				row(grid, 0));
			FormRXDistressLogs distress = page<FormRXDistressLogs>(YCE12Resources.Menu02_02);
			yield return null;
			grid = Driver.Field<DataGridView>(distress, "dataGridViewDSCLogDataRXDistressLogs");
			Assert.Equal(1, grid.Rows.Count);
			Assert.Equal(new[] { "00", "01", "Mar 16, 2024\n08:05 UTC", "DISTRESS", "FIRE", "431999001", "35°40.123 N" + Environment.NewLine + "139°45.678 E", "09:03 UTC", "366123456", "ACKNOWLEDGED" },
				row(grid, 0));
			FormRXOtherCallLogs other = page<FormRXOtherCallLogs>(YCE12Resources.Menu02_03);
			yield return null;
			grid = Driver.Field<DataGridView>(other, "dataGridViewDSCLogDataRXOtherCallLogs");
			Assert.Equal(1, grid.Rows.Count);
			Assert.Equal(new[] { "00", "01", "Mar 17, 2024\n10:20 UTC", "POSITION" + Environment.NewLine + "REPLY", "SAFETY", "366000777", "POSITION", "35°40.123 N" + Environment.NewLine + "139°45.678 E", "10:19 UTC", "ACKNOWLEDGED" },
				row(grid, 0));
		}

		[Fact]
		public void DSCLogDataExportsTheLogsToATextFile()
		{
			UserProgramTests.DatFile("logs.dat", LogImage());
			// The old export is deleted first, so the text checks can only pass on a newly written
			// file.
			File.Delete(Path.Combine(Dir, "logs.txt"));
			Driver.Run("TALDATIA.exe", DSCLogDataScript);
			// The export is read as UTF-16 (Encoding.Unicode).
			string text = File.ReadAllText(Path.Combine(Dir, "logs.txt"), Encoding.Unicode);
			Assert.Contains("Calling MMSI         : 366123456", text);
			Assert.Contains("DISTRESS SHIP      : 431999001", text);
			Assert.Contains("366000777", text);
		}

		public static IEnumerable DSCLogDataScript()
		{
			open("logs.dat");
			yield return null;
			// Showing the transmitted log list first puts that form in the panel before the DSC
			// log page hides it.
			page<FormTransmittedLogs>(YCE12Resources.Menu02_01);
			FormDSCLogData form = page<FormDSCLogData>(YCE12Resources.Menu02);
			yield return null;
			Driver.Answer(Driver.File(Path.Combine(Dir, "logs.txt")));
			Driver.Field<Button>(form, "buttonDSCLogTransfer").PerformClick();
			// The export's folder is remembered in the registry as the DSC log save path.
			Assert.Equal(Dir, YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.SavePathDSCLogData));
			// The log list hidden by the tree stays hidden after the dialog.
			Assert.Same(form, Driver.Field<Panel>(Driver.Open<MainFrame>(), "panelStartB").Controls.OfType<Form>().Single(f => f.Visible));
		}

		[Fact]
		public void GPSLogDataPageOpens()
		{
			UserProgramTests.DatFile("pages.dat", DataManagerTests.DefaultImage("USA"));
			Driver.Run("TALDATIA.exe", GPSLogDataScript);
		}

		public static IEnumerable GPSLogDataScript()
		{
			open("pages.dat");
			yield return null;
			FormGPSLogData form = page<FormGPSLogData>(YCE12Resources.Menu03);
			yield return null;
			// The logger transfer button must be enabled once the page is shown.
			Assert.True(Driver.Field<Button>(form, "buttonGPSLogDataLoggerDataTransfer").Enabled);
		}
	}
}
