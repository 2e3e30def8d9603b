using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALDATIA.Tests
{
	/// <summary>The jobs that talk to the radio, run from the user program against the radio stand-in.</summary>
	public class RadioTests
	{
		/// <summary>
		/// Builds the image that is both written into .dat files and expected back from the radio:
		/// the USA default with a user MMSI set and the Changed bytes applied.
		/// </summary>
		internal static byte[] RadioImage()
		{
			DataManager manager = DataManagerTests.Load(DataManagerTests.DefaultImage("USA"));
			manager.SetData(DataManager.DataManagerID.UserMMSI, "366123456");
			return Changed(manager.BinaryData);
		}

		/// <summary>KeyBeep, SCAN type, display range and individual ring off their defaults: one in each reset's area.</summary>
		internal static byte[] Changed(byte[] image)
		{
			// Sets the bytes in place and returns the same array, so the caller's array is changed
			// too.
			foreach (int address in new[] { 50, 54, 74, 198 }) image[address] = 1;
			return image;
		}

		/// <summary>Answers the next dialog that is not a transfer's progress dialog (those close by themselves).</summary>
		internal static Action<Form> After(Action<Form> action)
		{
			// When a transfer's progress dialog comes first, the wrapper queues itself again as
			// the next answer, so the action waits for the next dialog however many progress
			// dialogs come in between.
			return form =>
			{
				if (form is FormReadFromRadio || form is FormProgramToRadio || form is FormLoggerDataTransfer) Driver.Answer(After(action));
				else action(form);
			};
		}

		/// <summary>Steps until the condition holds.</summary>
		internal static IEnumerable Until(Func<bool> done)
		{
			// Each yield is one script step; after 600 steps without the condition holding, the
			// assertion fails the test with "timed out".
			for (int i = 0; !done(); i++)
			{
				Assert.True(i < 600, "timed out");
				yield return null;
			}
		}

		internal static T Page<T>(string node) where T : Form
		{
			// Selects the first node anywhere in the tree whose key matches, then returns the form
			// the main frame keeps in _DispForm, cast to T.
			MainFrame main = Driver.Open<MainFrame>();
			TreeView tree = Driver.Field<TreeView>(main, "treeViewStart");
			tree.SelectedNode = tree.Nodes.Find(node, true).First();
			return (T)Driver.Field<Form>(main, "_DispForm");
		}

		/// <summary>
		/// The file that OpenAndChoosePort opens from the taldatia-tests temp folder; tests write
		/// it first with UserProgramTests.DatFile.
		/// </summary>
		private const string Dat = "radio.dat";

		/// <summary>File ▸ Open radio.dat, then Option ▸ Port ▸ the radio.</summary>
		internal static IEnumerable OpenAndChoosePort()
		{
			// The file dialog's answer is queued before the menu click that opens the dialog; the
			// step that follows lets the program load the file before the port menu is used.
			Driver.Answer(Driver.File(Path.Combine(Path.GetTempPath(), "taldatia-tests", Dat)));
			Driver.Menu<MainFrame>("toolStripMenuItemOpen");
			yield return null;
			Radio.ChoosePort();
		}

		[Fact]
		public void PortMenuListsTheRadioAndKeepsTheChoice()
		{
			// Only the pseudo-terminal pair is made: the menu needs the port to exist, not a radio
			// answering on it.
			using (new Radio(null))
			{
				Driver.Run("TALDATIA.exe", PortMenuScript);
			}
		}

		public static IEnumerable PortMenuScript()
		{
			// The menu item is fetched before the choice is made so that the same item can be
			// inspected afterwards.
			ToolStripMenuItem port = Driver.Field<ToolStripMenuItem>(Driver.Open<MainFrame>(), "toolStripMenuItemPort");
			Radio.ChoosePort();
			// The chosen port is kept in the registry setting as the port's path.
			Assert.Equal(Radio.Port, YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.COMPort));
			yield return null;
			port.ShowDropDown();
			// The dropdown holds two entries, and only the second, the radio just chosen, is
			// checked.
			Assert.Equal(new[] { false, true }, port.DropDownItems.Cast<ToolStripMenuItem>().Select(item => item.Checked));
			port.HideDropDown();
			Radio.ChoosePort(none: true);
			// Choosing None stores an empty string as the port.
			Assert.Equal("", YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.COMPort));
		}

		[Fact]
		public void ReadFromRadioBringsItsMemory()
		{
			// The radio holds RadioImage and the program starts with no file open, so a matching
			// image afterwards can only come from the read.
			using (new Radio(RadioImage()))
			{
				Driver.Run("TALDATIA.exe", ReadFromRadioScript);
			}
		}

		public static IEnumerable ReadFromRadioScript()
		{
			Radio.ChoosePort();
			Driver.Answer(Driver.Click("Start"), After(Driver.Click("OK")));
			Driver.Menu<MainFrame>("toolStripMenuItemReadFromRadio");
			// Waits for the completion message Dialog00_01 instead of a fixed number of steps,
			// because the read takes many steps.
			foreach (object step in Until(() => Driver.Messages.Contains(YCE12Resources.Dialog00_01))) yield return step;
			yield return null;
			// The program's whole image must equal the radio's memory, and the DSC Setup page must
			// show the MMSI that RadioImage set.
			Assert.Equal(Radio.Memory(), YCE12Utility.GetDataManager().BinaryData);
			FormDSCSetup page = Page<FormDSCSetup>(YCE12Resources.Menu01_01);
			Assert.Equal("366123456", Driver.Find<Control>(page, "userMMSITextBoxDSCSetupMMSI").Text);
		}

		[Fact]
		public void ReadFromAPortWithNoRadioFails()
		{
			using (new Radio(null))
			{
				Driver.Run("TALDATIA.exe", ReadFromAPortWithNoRadioScript);
			}
		}

		public static IEnumerable ReadFromAPortWithNoRadioScript()
		{
			// Shortens the wait for each reply to 200 ms so the failing reads end quickly.
			YCE12Utility.Timeout = 200;
			Radio.ChoosePort();
			// The error message comes first, then the full read's dialog, whose Start fails with the
			// same error; the script waits for both, or it would end between them.
			Driver.Answer(Driver.Click("OK"), Driver.Click("Start"), After(Driver.Click("OK")));
			Driver.Menu<MainFrame>("toolStripMenuItemReadFromRadio");
			foreach (object step in Until(() => Driver.Messages.Count == 2)) yield return step;
			// Both messages are the same error, formatted with the name of the step that failed.
			string error = string.Format(YCE12Resources.Dialog00_04, "ReadMemory");
			Assert.Equal(new[] { error, error }, Driver.Messages);
		}

		[Fact]
		public void ProgramToRadioWritesTheData()
		{
			// The file holds RadioImage while the radio starts from the plain USA default, so
			// after the write the radio's memory must equal the file's image byte for byte.
			UserProgramTests.DatFile(Dat, RadioImage());
			using (new Radio(DataManagerTests.DefaultImage("USA")))
			{
				Driver.Run("TALDATIA.exe", ProgramToRadioScript);
				Assert.Equal(RadioImage(), Radio.Memory());
			}
		}

		public static IEnumerable ProgramToRadioScript()
		{
			foreach (object step in OpenAndChoosePort()) yield return step;
			Driver.Answer(Driver.Click("Start"), After(Driver.Click("OK")));
			Driver.Menu<MainFrame>("toolStripMenuItemProgramToRadio");
			yield return null;
			// Only the completion message is recorded, so no error came up during the write.
			Assert.Equal(new[] { YCE12Resources.Dialog00_01 }, Driver.Messages);
		}

		[Fact]
		public void RegisterMMSIAndATISCodeWriteThemToTheRadio()
		{
			DataManager data = DataManagerTests.Load(DataManagerTests.DefaultImage("USA"));
			// ATIS is turned on in the file so that the ATIS Setup node, which the plain USA image
			// lacks, appears in the tree.
			data.SetData(DataManager.DataManagerID.ATISEnable, 1);
			UserProgramTests.DatFile(Dat, data.BinaryData);
			using (new Radio(DataManagerTests.DefaultImage("USA")))
			{
				Driver.Run("TALDATIA.exe", RegisterScript);
				DataManager radio = DataManagerTests.Load(Radio.Memory());
				// Each registration must write its value to the radio and record a registration
				// count of 1 there.
				Assert.Equal("366123456", radio.GetData(DataManager.DataManagerID.UserMMSI));
				Assert.Equal(1, radio.GetData(DataManager.DataManagerID.UserMMSIRegistrationCount));
				Assert.Equal("9211234567", radio.GetData(DataManager.DataManagerID.ATISCode));
				Assert.Equal(1, radio.GetData(DataManager.DataManagerID.ATISCodeRegistrationCount));
			}
		}

		public static IEnumerable RegisterScript()
		{
			foreach (object step in OpenAndChoosePort()) yield return step;
			FormDSCSetup dsc = Page<FormDSCSetup>(YCE12Resources.Menu01_01);
			Driver.Find<Control>(dsc, "userMMSITextBoxDSCSetupMMSI").Text = "366123456";
			Driver.Answer(Driver.Click("Yes"), After(Driver.Click("Ok")));
			Driver.Find<Button>(dsc, "buttonSetupMenuDSCSetupSaveMMSI").PerformClick();
			yield return null;
			// A saved MMSI leaves its text box disabled.
			Assert.False(Driver.Find<Control>(dsc, "userMMSITextBoxDSCSetupMMSI").Enabled);

			FormATISSetup atis = Page<FormATISSetup>(YCE12Resources.Menu01_07);
			Driver.Find<Control>(atis, "atisTextBoxATISCode").Text = "9211234567";
			Driver.Answer(Driver.Click("Yes"), After(Driver.Click("Ok")));
			Driver.Find<Button>(atis, "buttonATISSetupSaveSTISCode").PerformClick();
			yield return null;
			Assert.False(Driver.Find<Control>(atis, "atisTextBoxATISCode").Enabled);
			// The main frame must be enabled again after both saves.
			Assert.True(Driver.Open<MainFrame>().Enabled);
			Assert.Empty(Driver.Messages);
		}

		/// <summary>
		/// The order matches the erased flags of AssertLogs and the Case numbers of the log
		/// theories.
		/// </summary>
		private static readonly DataManager.DataManagerID[] Logs = { DataManager.DataManagerID.TransmittedLogs, DataManager.DataManagerID.RXDistressLogs, DataManager.DataManagerID.RXOtherCallLogs };

		/// <summary>The case a script runs (scripts take no arguments).</summary>
		private static int Case { get { return int.Parse(Environment.GetEnvironmentVariable("RADIO_TEST_CASE")); } }

		/// <summary>The radio's log lists: each empty where erased, else the one entry of the log image.</summary>
		private static void AssertLogs(params bool[] erased)
		{
			DataManager radio = DataManagerTests.Load(Radio.Memory());
			for (int i = 0; i < Logs.Length; i++)
			{
				// The count is read through ICollection, so each log value must be a collection;
				// for example, AssertLogs(false, true, false) expects 1, 0 and 1 entries.
				Assert.Equal(erased[i] ? 0 : 1, ((ICollection)radio.GetData(Logs[i])).Count);
			}
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		public void DeletingALogEntryWritesTheLogToTheRadio(int log)
		{
			// Set before Driver.Run because DeleteLogScript reads the case through Case.
			Environment.SetEnvironmentVariable("RADIO_TEST_CASE", log.ToString());
			// The file and the radio both hold the log image, so the entry can only be missing on
			// the radio if the edited log was written to it.
			UserProgramTests.DatFile(Dat, SetupPageTests.LogImage());
			using (new Radio(SetupPageTests.LogImage()))
			{
				Driver.Run("TALDATIA.exe", DeleteLogScript);
				// Only the chosen log ends empty; for example, log 1 checks for 1, 0 and 1
				// entries.
				AssertLogs(log == 0, log == 1, log == 2);
			}
		}

		public static IEnumerable DeleteLogScript()
		{
			foreach (object step in OpenAndChoosePort()) yield return step;
			string[] names = new[] { "TransmittedLogs", "RXDistressLogs", "RXOtherCallLogs" };
			// Case picks the log page, its grid and its delete button by the same index.
			Form page = Page<Form>(new[] { YCE12Resources.Menu02_01, YCE12Resources.Menu02_02, YCE12Resources.Menu02_03 }[Case]);
			DataGridView grid = Driver.Find<DataGridView>(page, "dataGridViewDSCLogData" + names[Case]);
			// The row is selected and the grid focused, then a step lets the program react before
			// Delete is clicked.
			grid.Rows[0].Selected = true;
			grid.Focus();
			yield return null;
			Driver.Answer(Driver.Click("Yes"), After(Driver.Click("OK")));
			Driver.Find<Button>(page, "button" + names[Case] + "DELETE").PerformClick();
			yield return null;
			// The grid must be empty after the delete, and the last message must be the completion
			// message.
			Assert.Equal(0, grid.Rows.Count);
			Assert.Equal(YCE12Resources.Dialog00_01, Driver.Messages.Last());
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		public void ErasingDSCLogsErasesThemInTheRadio(int log)
		{
			Environment.SetEnvironmentVariable("RADIO_TEST_CASE", log.ToString());
			// The file has no logs but the radio does, so the lists can only end empty through an
			// erase on the radio.
			UserProgramTests.DatFile(Dat, DataManagerTests.DefaultImage("USA"));
			using (new Radio(SetupPageTests.LogImage()))
			{
				Driver.Run("TALDATIA.exe", EraseLogsScript);
				// Case 3 is the all-logs button, so every list ends empty; case 0, for example,
				// expects 0, 1 and 1 entries.
				AssertLogs(log == 0 || log == 3, log == 1 || log == 3, log == 2 || log == 3);
			}
		}

		public static IEnumerable EraseLogsScript()
		{
			foreach (object step in OpenAndChoosePort()) yield return step;
			FormDSCLogData page = Page<FormDSCLogData>(YCE12Resources.Menu02);
			Driver.Answer(Driver.Click("Yes"), After(Driver.Click("OK")));
			Driver.Find<Button>(page, new[] { "buttonDSCLogDataDSCTransmittedLogErase", "buttonDSCLogDataRXDistressLogErase", "buttonDSCLogDataRXOtherCallLogErase", "buttonDSCLogDataALLLogErase" }[Case]).PerformClick();
			yield return null;
			// Exactly two messages are recorded: the confirmation answered Yes, then the
			// completion message.
			Assert.Equal(new[] { YCE12Resources.Dialog00_01 }, Driver.Messages.Skip(1));
		}

		private static readonly string[] Track = { "2024-05-01T10:00:00Z,35.5,139.75,12,3,90", "2024-05-01T10:00:10Z,-35.25,-139.5,-3,4,95" };

		[Theory]
		[InlineData(0)]	// DSC / GM setup
		[InlineData(1)]	// CH setup
		[InlineData(2)]	// waypoint / GPS
		[InlineData(3)]	// configuration
		[InlineData(4)]	// factory
		public void ResetsResetTheRadioFromTheDefaultImage(int reset)
		{
			Environment.SetEnvironmentVariable("RADIO_TEST_CASE", reset.ToString());
			UserProgramTests.DatFile(Dat, RadioImage());
			// The radio starts from the log image with the Changed bytes, so each reset's area
			// differs from the default before the reset.
			byte[] before = Changed(SetupPageTests.LogImage());
			using (new Radio(before, Track))
			{
				Driver.Run("TALDATIA.exe", ResetScript);
				// Each resource is a byte mask over the image; a nonzero byte marks an address the
				// reset restores.
				byte[] mask = new[] { YCE12Resources.DscGmSetupReset, YCE12Resources.ChSetupResetForYCE15, YCE12Resources.WaypointGpsReset, YCE12Resources.ConfigurationReset, YCE12Resources.FactoryResetForYCE15 }[reset];
				// Only the configuration and factory resets write just their areas; the others write the whole image.
				byte[] rest = reset < 3 ? RadioImage() : before;
				byte[] reference = DataManagerTests.DefaultImage("USA");
				// Builds the expected memory byte by byte: the USA default where the mask is
				// nonzero, and rest everywhere else. With reset 3, for example, an address outside
				// the configuration mask keeps its value from before.
				Assert.Equal(Enumerable.Range(0, mask.Length).Select(i => mask[i] != 0 ? reference[i] : rest[i]), Radio.Memory());
				// Only the factory reset empties the track; the other resets leave both entries.
				Assert.Equal(reset == 4 ? 0 : 2, File.ReadAllLines(Radio.TrackFile).Count(line => line.Length > 0));
			}
		}

		public static IEnumerable ResetScript()
		{
			foreach (object step in OpenAndChoosePort()) yield return step;
			// All five reset buttons are on the configuration page and are picked by Case.
			FormConfiguration page = Page<FormConfiguration>(YCE12Resources.Menu01_06);
			Driver.Answer(Driver.Click("Yes"), After(Driver.Click("OK")));
			Driver.Find<Button>(page, "buttonConfigurationReset" + new[] { "DSCGMSetup", "CHSetup", "WaypointGPS", "Configuration", "Factory" }[Case]).PerformClick();
			// Two messages are expected: the confirmation answered Yes, then the completion
			// message at index 1.
			foreach (object step in Until(() => Driver.Messages.Count == 2)) yield return step;
			Assert.Equal(YCE12Resources.Dialog00_01, Driver.Messages[1]);
		}

		[Fact]
		public void GPSLogTransferSavesTheTrackAndEraseEmptiesIt()
		{
			// The radio's track holds the two entries of Track.
			using (new Radio(DataManagerTests.DefaultImage("USA"), Track))
			{
				Driver.Run("TALDATIA.exe", GPSLogScript);
				// Each entry gives a GGA and an RMC sentence. For example, 35.5° becomes 3530.0000
				// (degrees, then minutes), 139.75° becomes 13945.0000, and 3 m/s becomes 5.8 knots
				// (3 × 1.94384 ≈ 5.83).
				Assert.Equal(new[]
				{
					"$GPGGA,100000.000,3530.0000,N,13945.0000,E,1,,,12.0,M,,,,*1C",
					"$GPRMC,100000.000,A,3530.0000,N,13945.0000,E,5.8,90.0,010524,,,N*59",
					"$GPGGA,100010.000,3515.0000,S,13930.0000,W,1,,,-3.0,M,,,,*0A",
					"$GPRMC,100010.000,A,3515.0000,S,13930.0000,W,7.8,95.0,010524,,,N*55",
				}, File.ReadAllLines(Path.Combine(Radio.Folder, "track.nmea")));
				string kml = File.ReadAllText(Path.Combine(Radio.Folder, "track.kml"));
				Assert.Contains("<when>2024-05-01T10:00:10Z</when>", kml);
				// The KML coordinate lists longitude first, then latitude, then height.
				Assert.Contains("<gx:coord>-139.5000000 -35.2500000 -3.0</gx:coord>", kml);
				// The erase at the end of the script leaves the radio's track file empty.
				Assert.Equal("", File.ReadAllText(Radio.TrackFile));
			}
		}

		public static IEnumerable GPSLogScript()
		{
			foreach (object step in OpenAndChoosePort()) yield return step;
			FormGPSLogData page = Page<FormGPSLogData>(YCE12Resources.Menu03);
			// Each transfer asks Yes, opens a save-file dialog and ends with a message, so two
			// messages are recorded per file.
			foreach (string file in new[] { "track.nmea", "track.kml" })
			{
				Driver.Answer(Driver.Click("Yes"), Driver.File(Path.Combine(Radio.Folder, file)), After(Driver.Click("OK")));
				Driver.Find<Button>(page, "buttonGPSLogDataLoggerDataTransfer").PerformClick();
				yield return null;
			}
			Driver.Answer(Driver.Click("Yes"), Driver.Click("OK"));
			Driver.Find<Button>(page, "buttonGPSLogDataLoggerDataErase").PerformClick();
			// Six messages in all: Yes and OK for each of the two transfers and for the erase;
			// index 5 is the erase's completion message.
			foreach (object step in Until(() => Driver.Messages.Count == 6)) yield return step;
			Assert.Equal(YCE12Resources.Dialog00_01, Driver.Messages[5]);
		}

		[Fact]
		public void GPSLogTransferAndEraseTimeOutWithNoRadio()
		{
			UserProgramTests.DatFile(Dat, RadioImage());
			// A port with no radio: every request goes unanswered.
			using (new Radio(null))
			{
				Driver.Run("TALDATIA.exe", GPSLogNoRadioScript);
			}
		}

		/// <summary>File ▸ Open, the port, then GPS Log Data ▸ Transfer to track.nmea, with a 200 ms wait for each reply.</summary>
		private static IEnumerable transferWithShortWaits()
		{
			YCE12Utility.Timeout = 200;
			foreach (object step in OpenAndChoosePort()) yield return step;
			FormGPSLogData page = Page<FormGPSLogData>(YCE12Resources.Menu03);
			Driver.Answer(Driver.Click("Yes"), Driver.File(Path.Combine(Radio.Folder, "track.nmea")), After(Driver.Click("OK")));
			Driver.Find<Button>(page, "buttonGPSLogDataLoggerDataTransfer").PerformClick();
			// The single step lets the transfer finish or time out before the caller goes on.
			yield return null;
		}

		public static IEnumerable GPSLogNoRadioScript()
		{
			foreach (object step in transferWithShortWaits()) yield return step;
			Driver.Answer(Driver.Click("Yes"), Driver.Click("OK"));
			Driver.Find<Button>(Page<FormGPSLogData>(YCE12Resources.Menu03), "buttonGPSLogDataLoggerDataErase").PerformClick();
			foreach (object step in Until(() => Driver.Messages.Count == 4)) yield return step;
			string timeout = string.Format(YCE12Resources.Dialog00_12, SerialManager.SendCommand.Sync);
			// Messages alternate between the confirmation and its result: index 1 holds the
			// transfer's timeout and index 3 the erase's, both at the Sync command.
			Assert.Equal(new[] { timeout, timeout }, new[] { Driver.Messages[1], Driver.Messages[3] });
		}

		[Fact]
		public void GPSLogTransferTimesOutWhenTheRadioStopsMidway()
		{
			UserProgramTests.DatFile(Dat, RadioImage());
			using (new Radio(null))
			{
				// Started before the program, so something is reading the radio's end when
				// commands arrive; as a background thread it does not keep the test process
				// running.
				new System.Threading.Thread(cutMidway) { IsBackground = true }.Start();
				Driver.Run("TALDATIA.exe", GPSLogCutScript);
			}
		}

		public static IEnumerable GPSLogCutScript()
		{
			foreach (object step in transferWithShortWaits()) yield return step;
			// The thread answers the handshake, so the timeout comes at the log read instead of at
			// Sync.
			Assert.Equal(string.Format(YCE12Resources.Dialog00_12, SerialManager.SendCommand.ReadLog), Driver.Messages.Last());
		}

		/// <summary>
		/// The radio's end of a pair with no stand-in, as a radio whose cable is pulled during the
		/// download: it answers the Syncs, the status checks and the logger's status (one sector),
		/// then sends the read's header and first packet only.
		/// </summary>
		private static void cutMidway()
		{
			// Opens the RADIO link twice: one stream reads commands and the other writes replies.
			string end = Path.Combine(Radio.Folder, "RADIO");
			try
			{
				// The writer has a one-byte buffer, so each reply goes straight to the
				// pseudo-terminal instead of waiting in a buffer.
				using (Stream input = new FileStream(end, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (Stream output = new FileStream(end, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
				{
					// Reads command bytes until the stream ends; the single bytes S and ? get
					// fixed replies, and every other byte outside a $ line is ignored.
					for (int b = input.ReadByte(); b >= 0; b = input.ReadByte())
					{
						string reply = null;
						if (b == 'S' || b == '?')
						{
							reply = b == 'S' ? "S\0\0\0" : "?\0\0\u0001\0";
						}
						else if (b == '$')
						{
							// A $ starts an NMEA-style command, which is read up to its line feed.
							string line = "";
							for (int c = input.ReadByte(); c != '\n'; c = input.ReadByte()) line += (char)c;
							// A PMTK183 query gets the logger status and an acknowledgement. Any
							// other $ command gets a header and only the first data packet, after
							// which nothing more is sent and the program's read runs out of time.
							reply = line.StartsWith("PMTK183")
								? sentence("PMTKLOG,1,0,0,0,0,0,0,0,1,4096") + sentence("PMTK001,183,3")
								: sentence("PMTKLOX,0,32") + sentence("PMTKLOX,1,0" + string.Concat(Enumerable.Repeat(",FFFFFFFF", 32)));
						}
						if (reply != null)
						{
							// ASCII keeps each character as one byte, including the zero
							// characters of the short replies.
							byte[] bytes = System.Text.Encoding.ASCII.GetBytes(reply);
							output.Write(bytes, 0, bytes.Length);
						}
					}
				}
			}
			catch (IOException)
			{
				// The pair is gone: the test has ended.
			}
		}

		private static string sentence(string body)
		{
			// Wraps the body as $body*XX followed by CR LF, where XX is the XOR of every body
			// character in two uppercase hex digits; body "A", for example, gives $A*41.
			return "$" + body + "*" + body.Aggregate(0, (check, c) => check ^ c).ToString("X2") + "\r\n";
		}

		[Theory]
		[InlineData(new[] { 1, 32767 }, 0x68)]	// another model
		[InlineData(new[] { 271 }, 255)]	// no region
		public void ProgramToRadioRefusesAMismatchingRadio(int[] addresses, byte value)
		{
			UserProgramTests.DatFile(Dat, RadioImage());
			byte[] image = DataManagerTests.DefaultImage("USA");
			foreach (int address in addresses) image[address] = value;
			using (new Radio(image))
			{
				Driver.Run("TALDATIA.exe", ProgramToRadioRefusedScript);
				// The refused write must leave the radio's memory exactly as it was.
				Assert.Equal(image, Radio.Memory());
			}
		}

		public static IEnumerable ProgramToRadioRefusedScript()
		{
			foreach (object step in OpenAndChoosePort()) yield return step;
			Driver.Answer(Driver.Click("Start"), After(Driver.Click("OK")));
			Driver.Menu<MainFrame>("toolStripMenuItemProgramToRadio");
			yield return null;
			// Dialog01_17 is the only message recorded, so no completion message followed.
			Assert.Equal(new[] { YCE12Resources.Dialog01_17 }, Driver.Messages);
		}
	}
}
