/*
 * Drives the real TALDATIA.exe through its menus and dialogs, with no radio attached, and checks
 * the results both on screen and in files. Each [Fact] writes its input images into a shared temp
 * folder, then hands Driver.Run a matching script method. The script queues answers for the
 * dialogs an action will raise, triggers that action, and yields before checking its effects. The
 * Data property reads the program's current DataManager fresh each time, so scripts see whatever
 * the last action loaded.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TALDATIA.Tests
{
	/// <summary>The user program, started as a user starts it, without the radio.</summary>
	public class UserProgramTests
	{
		/// <summary>
		/// Shared by all tests, and files persist between runs. Tests that assert a file was
		/// written delete it first, so an earlier run's copy cannot satisfy the check.
		/// </summary>
		private static readonly string Dir = Path.Combine(Path.GetTempPath(), "taldatia-tests");

		/// <summary>
		/// Creates the folder if needed, overwrites any file of that name and returns the full
		/// path. It is internal so other test classes can place images here too.
		/// </summary>
		internal static string DatFile(string name, byte[] image)
		{
			Directory.CreateDirectory(Dir);
			string path = Path.Combine(Dir, name);
			File.WriteAllBytes(path, image);
			return path;
		}

		/// <summary>Queues the file for the Open dialog and clicks File > Open (the caller yields).</summary>
		private static void Open(string name)
		{
			Driver.Answer(Driver.File(Path.Combine(Dir, name)));
			Driver.Menu<MainFrame>("toolStripMenuItemOpen");
		}

		/// <summary>
		/// A property rather than a cached field, so that Assert.Same can tell whether a failed
		/// Open replaced the manager.
		/// </summary>
		private static DataManager Data
		{
			get { return YCE12Utility.GetDataManager(); }
		}

		[Fact]
		public void StartShowsTheLogoUntilDataIsLoaded()
		{
			DatFile("open.dat", DataManagerTests.DefaultImage("USA"));
			Driver.Run("TALDATIA.exe", StartShowsTheLogoUntilDataIsLoadedScript);
		}

		public static IEnumerable StartShowsTheLogoUntilDataIsLoadedScript()
		{
			MainFrame main = Driver.Open<MainFrame>();
			// These menu items must stay unavailable until an image is loaded, while Open is
			// available from the start.
			string[] loaded = { "toolStripMenuItemNew", "toolStripMenuItemSave", "toolStripMenuItemSaveAs", "toolStripMenuItemPrint", "toolStripMenuItemPrintToFile", "toolStripMenuItemProgramToRadio" };
			Assert.False(Driver.Field<TreeView>(main, "treeViewStart").Visible);
			Assert.True(Driver.Field<PictureBox>(main, "pictureBoxLogo").Visible);
			Assert.All(loaded, name => Assert.False(Driver.Field<ToolStripMenuItem>(main, name).Available));
			Assert.True(Driver.Field<ToolStripMenuItem>(main, "toolStripMenuItemOpen").Available);
			Open("open.dat");
			yield return null;
			Assert.True(Driver.Field<TreeView>(main, "treeViewStart").Visible);
			Assert.False(Driver.Field<PictureBox>(main, "pictureBoxLogo").Visible);
			Assert.All(loaded, name => Assert.True(Driver.Field<ToolStripMenuItem>(main, name).Available));
			// Single throws if no form or more than one form in the panel is visible, so this also
			// proves exactly one page is shown.
			Assert.IsType<FormSetupMenu>(Driver.Field<Panel>(main, "panelStartB").Controls.OfType<Form>().Single(f => f.Visible));
		}

		[Fact]
		public void NewLoadsTheDefaultImage()
		{
			// Removed so that the later Save has to create the file rather than find an old one.
			File.Delete(Path.Combine(Dir, "new.dat"));
			byte[] image = DataManagerTests.DefaultImage("USA");
			// Byte 50 is what the script reads back as KeyBeep = 1, which makes the return to the
			// default image by New observable.
			image[50] = 1;
			DatFile("edited.dat", image);
			Driver.Run("TALDATIA.exe", NewLoadsTheDefaultImageScript);
		}

		public static IEnumerable NewLoadsTheDefaultImageScript()
		{
			MainFrame main = Driver.Open<MainFrame>();
			Open("edited.dat");
			yield return null;
			Assert.Equal(1, Data.GetData(DataManager.DataManagerID.KeyBeep));
			Driver.Menu<MainFrame>("toolStripMenuItemNew");
			yield return null;
			Assert.Equal(DataManagerTests.DefaultImage("USA"), Data.BinaryData);
			Assert.Equal(YCE12Utility.CaptionStart, main.Text);
			Assert.True(Driver.Field<TreeView>(main, "treeViewStart").Visible);
			Assert.True(Driver.Field<ToolStripMenuItem>(main, "toolStripMenuItemSave").Available);
			// New data has no file yet: Save asks for one.
			Driver.Answer(Driver.File(Path.Combine(Dir, "new.dat")));
			Driver.Menu<MainFrame>("toolStripMenuItemSave");
			yield return null;
			Assert.Contains("new.dat", main.Text);
			Assert.Equal(DataManagerTests.DefaultImage("USA"), File.ReadAllBytes(Path.Combine(Dir, "new.dat")));
		}

		[Fact]
		public void ModelItemReloadsTheDefaultImageOnlyWhenConfirmed()
		{
			byte[] image = DataManagerTests.DefaultImage("USA");
			image[50] = 1;
			DatFile("edited.dat", image);
			Driver.Run("TALDATIA.exe", ModelItemReloadsTheDefaultImageOnlyWhenConfirmedScript);
		}

		public static IEnumerable ModelItemReloadsTheDefaultImageOnlyWhenConfirmedScript()
		{
			Open("edited.dat");
			yield return null;
			// Driver.Open<MainFrame>() supplies the running main frame; the first Model entry is
			// ModelList[0], as the expected message shows.
			ToolStripItem model = Driver.Field<ToolStripMenuItem>(Driver.Open<MainFrame>(), "toolStripMenuItemModel").DropDownItems[0];
			// The answer is queued before the click, because the confirmation box opens during
			// PerformClick.
			Driver.Answer(Driver.Click("Cancel"));
			model.PerformClick();
			yield return null;
			Assert.Equal(string.Format(YCE12Resources.Dialog01_11, YCE12Utility.ModelList[0]), Driver.Messages.Last());
			// Cancel must leave the loaded data untouched, so the edited KeyBeep is still 1.
			Assert.Equal(1, Data.GetData(DataManager.DataManagerID.KeyBeep));
			Driver.Answer(Driver.Click("OK"));
			model.PerformClick();
			yield return null;
			Assert.Equal(DataManagerTests.DefaultImage("USA"), Data.BinaryData);
		}

		[Fact]
		public void OpenRefusesAWrongExtensionAndABrokenImage()
		{
			byte[] image = DataManagerTests.DefaultImage("USA");
			DatFile("open.txt", image);
			image[50] = 0x7F;
			DatFile("broken.dat", image);
			Driver.Run("TALDATIA.exe", OpenRefusesAWrongExtensionAndABrokenImageScript);
		}

		public static IEnumerable OpenRefusesAWrongExtensionAndABrokenImageScript()
		{
			DataManager before = Data;
			// Two answers in order: one for the file dialog, then OK for the error box that the
			// wrong extension raises.
			Driver.Answer(Driver.File(Path.Combine(Dir, "open.txt")), Driver.Click("OK"));
			Driver.Menu<MainFrame>("toolStripMenuItemOpen");
			yield return null;
			Assert.Equal(YCE12Resources.Dialog01_23, Driver.Messages.Last());
			Driver.Answer(Driver.File(Path.Combine(Dir, "broken.dat")), Driver.Click("OK"));
			Driver.Menu<MainFrame>("toolStripMenuItemOpen");
			yield return null;
			// The 0x7F written at offset 50 must be rejected, with this code formatted into the
			// message.
			Assert.Equal(string.Format(YCE12Resources.Dialog01_20, "80000032"), Driver.Messages.Last());
			// Both refused opens must keep the same DataManager, and the start tree stays hidden
			// because nothing was ever loaded.
			Assert.Same(before, Data);
			Assert.False(Driver.Field<TreeView>(Driver.Open<MainFrame>(), "treeViewStart").Visible);
		}

		[Fact]
		public void SaveAndSaveAsOpenAgainWithTheSameValues()
		{
			DatFile("open.dat", DataManagerTests.DefaultImage("USA"));
			File.Delete(Path.Combine(Dir, "saved.dat"));
			byte[] noRegion = DataManagerTests.DefaultImage("USA");
			// Setting byte 271 to 255 produces the no-region image used at the end of the script.
			noRegion[271] = 255;
			DatFile("noregion.dat", noRegion);
			Driver.Run("TALDATIA.exe", SaveAndSaveAsOpenAgainWithTheSameValuesScript);
			// The refused Save must leave this file byte-for-byte as it was written.
			Assert.Equal(noRegion, File.ReadAllBytes(Path.Combine(Dir, "noregion.dat")));
		}

		public static IEnumerable SaveAndSaveAsOpenAgainWithTheSameValuesScript()
		{
			MainFrame main = Driver.Open<MainFrame>();
			Open("open.dat");
			yield return null;
			Assert.Contains("open.dat", main.Text);
			// Edits go straight to the DataManager. Save then writes to the already open file with
			// no file dialog, so no answer is queued.
			Data.SetData(DataManager.DataManagerID.KeyBeep, 1);
			Driver.Menu<MainFrame>("toolStripMenuItemSave");
			yield return null;
			Assert.False(Data.Edited);
			Assert.Equal(1, File.ReadAllBytes(Path.Combine(Dir, "open.dat"))[50]);
			Data.SetData(DataManager.DataManagerID.UserMMSI, "366123456");
			Driver.Answer(Driver.File(Path.Combine(Dir, "saved.dat")));
			Driver.Menu<MainFrame>("toolStripMenuItemSaveAs");
			yield return null;
			Assert.Contains("saved.dat", main.Text);
			// Snapshot taken before reopening, so the comparison does not depend on whether
			// BinaryData hands back the same array after Open.
			byte[] saved = (byte[])Data.BinaryData.Clone();
			Open("saved.dat");
			yield return null;
			Assert.Equal(saved, Data.BinaryData);
			Assert.Equal(1, Data.GetData(DataManager.DataManagerID.KeyBeep));
			Assert.Equal("366123456", Data.GetData(DataManager.DataManagerID.UserMMSI));

			// A file with no region has no default image to save with: Save refuses and leaves the file as it was.
			Open("noregion.dat");
			yield return null;
			Driver.Answer(Driver.Click("OK"));
			Driver.Menu<MainFrame>("toolStripMenuItemSave");
			yield return null;
			Assert.Equal(YCE12Resources.Dialog00_05, Driver.Messages.Last());
		}

		[Fact]
		public void ExitAsksToSaveTheEdits()
		{
			DatFile("exit.dat", DataManagerTests.DefaultImage("USA"));
			Driver.Run("TALDATIA.exe", ExitAsksToSaveTheEditsScript);
			Assert.Equal(1, File.ReadAllBytes(Path.Combine(Dir, "exit.dat"))[50]);
		}

		public static IEnumerable ExitAsksToSaveTheEditsScript()
		{
			Open("exit.dat");
			yield return null;
			Data.SetData(DataManager.DataManagerID.KeyBeep, 1);
			// Cancel on the save prompt aborts Exit and the main window stays up. Yes later saves
			// and exits, and the [Fact] checks byte 50 in the file.
			Driver.Answer(Driver.Click("Cancel"));
			Driver.Menu<MainFrame>("toolStripMenuItemExit");
			yield return null;
			Assert.Equal(YCE12Resources.Dialog01_03, Driver.Messages.Last());
			Assert.True(Driver.Open<MainFrame>().Visible);
			Driver.Answer(Driver.Click("Yes"));
			Driver.Menu<MainFrame>("toolStripMenuItemExit");
			yield return null;
		}

		[Fact]
		public void PrintMakesAPdfOnTheDefaultPrinter()
		{
			// CUPS's PDF printer writes to ~/PDF of the user's account (README, "Printing").
			string pdfDir = Path.Combine(File.ReadLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == Environment.UserName)[5], "PDF");
			DateTime start = DateTime.Now;
			DatFile("open.dat", DataManagerTests.DefaultImage("USA"));
			Driver.Run("TALDATIA.exe", PrintMakesAPdfOnTheDefaultPrinterScript);
			FileInfo pdf = null;
			// Polls up to 60 times at 500 ms, about 30 s, for a PDF written since the run started.
			// The one-second allowance absorbs timestamp rounding.
			for (int i = 0; i < 60 && pdf == null; i++, Thread.Sleep(500))
			{
				pdf = Directory.Exists(pdfDir) ? new DirectoryInfo(pdfDir).GetFiles("*.pdf").FirstOrDefault(f => f.LastWriteTime >= start.AddSeconds(-1)) : null;
			}
			Assert.NotNull(pdf);
			// The trailing "-" makes pdftotext write to standard output, which is read to the end;
			// option is "-layout" or "-bbox".
			Func<string, string> pdftotext = option => Process.Start(new ProcessStartInfo("pdftotext", option + " \"" + pdf.FullName + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
			// Every line of the Print to File text is on the paper, none lost at a page break
			// (the PDF's font joins "ff" and "fi" into one sign each).
			Func<string, string[]> lines = t => t.Replace("\uFB00", "ff").Replace("\uFB01", "fi").Split('\r', '\n', '\f').Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).Where(l => l != "").ToArray();
			Assert.Equal(lines(File.ReadAllText(Path.Combine(Dir, "paper.txt"))), lines(pdftotext("-layout")));
			// Every page keeps the left margin of one inch (72 points).
			Assert.All(Regex.Matches(pdftotext("-bbox"), "xMin=\"([0-9]+)").Cast<Match>(), m => Assert.InRange(int.Parse(m.Groups[1].Value), 71, 595));
		}

		public static IEnumerable PrintMakesAPdfOnTheDefaultPrinterScript()
		{
			Open("open.dat");
			yield return null;
			// Written from inside the running program, so the expected text comes from the same
			// loaded data that is printed.
			File.WriteAllText(Path.Combine(Dir, "paper.txt"), string.Concat(PrintFormat.GetPrintingTextForYCE15()));
			Driver.Answer(Driver.Click("OK"));
			Driver.Menu<MainFrame>("toolStripMenuItemPrintPrint");
			yield return null;
		}

		[Fact]
		public void PrintOptionIsKeptAndChoosesThePrintedSections()
		{
			DatFile("open.dat", DataManagerTests.DefaultImage("USA"));
			try
			{
				Driver.Run("TALDATIA.exe", PrintOptionIsKeptAndChoosesThePrintedSectionsScript);
			}
			finally
			{
				// Runs even if the script fails, because the print option is kept between runs
				// (the script checks exactly that) and would otherwise carry into other tests.
				YCE12Utility.SetRegistoryData(YCE12Utility.RegistoryDataType.PrintOption, 65535);
			}
		}

		public static IEnumerable PrintOptionIsKeptAndChoosesThePrintedSectionsScript()
		{
			Open("open.dat");
			yield return null;
			Driver.Answer(form =>
			{
				// Leaves only the Configuration box checked, then clicks Save; Driver.Click
				// returns an action that is applied to the form.
				foreach (CheckBox box in form.Controls.OfType<CheckBox>()) box.Checked = box.Name == "checkBoxPrintOptionConfiguration";
				Driver.Click("Save")(form);
			});
			Driver.Menu<MainFrame>("toolStripMenuItemPrintOption");
			yield return null;
			// The stored option must equal the Configuration flag alone.
			Assert.Equal(YCE12Utility.PrintOptionBitFlagConfiguration, YCE12Utility.GetRegistoryData(YCE12Utility.RegistoryDataType.PrintOption));
			// The first answer handles the reopened option dialog and proves the choice was kept.
			// The second handles the Print to File form, whose text must start with the
			// Configuration section and leave out DSC Setup.
			Driver.Answer(form =>
			{
				Assert.Equal(new[] { "checkBoxPrintOptionConfiguration" }, form.Controls.OfType<CheckBox>().Where(box => box.Checked).Select(box => box.Name));
				Driver.Click("Cancel")(form);
			}, form =>
			{
				Assert.StartsWith("##### Configuration #####", Driver.Find<TextBox>(form, "textBoxPrintToFileText").Text);
				Assert.DoesNotContain("DSC Setup", Driver.Find<TextBox>(form, "textBoxPrintToFileText").Text);
				Driver.Click("Cancel")(form);
			});
			Driver.Menu<MainFrame>("toolStripMenuItemPrintOption");
			yield return null;
			Driver.Menu<MainFrame>("toolStripMenuItemPrintToFile");
			yield return null;
		}

		[Fact]
		public void PrintToFileWritesThePrintText()
		{
			// WX01 off: the WX rows keep the numbers that the WX page shows.
			DataManager image = DataManagerTests.Load(DataManagerTests.DefaultImage("USA"));
			WeatherChannelData wx01 = image.GetWeatherChannelData(0);
			wx01.Enable = 0;
			image.SetWeatherChannelData(wx01);
			DatFile("open.dat", image.BinaryData);
			File.Delete(Path.Combine(Dir, "print.txt"));
			Driver.Run("TALDATIA.exe", PrintToFileWritesThePrintTextScript);
			string printed = File.ReadAllText(Path.Combine(Dir, "print.txt"));
			Assert.StartsWith("##### DSC Setup #####", printed);
			Assert.Contains("##### Configuration #####", printed);
			Assert.Contains("02       162.400 ", printed);
		}

		public static IEnumerable PrintToFileWritesThePrintTextScript()
		{
			Open("open.dat");
			yield return null;
			Driver.Answer(form =>
			{
				// The shown text must equal the concatenated pieces that the print code builds.
				Assert.Equal(string.Concat(PrintFormat.GetPrintingTextForYCE15()), Driver.Find<TextBox>(form, "textBoxPrintToFileText").Text);
				// Its file dialog opens after this answer, to be answered by the next one.
				form.BeginInvoke((Action)Driver.Find<Button>(form, "buttonPrintToFileSave").PerformClick);
			}, Driver.File(Path.Combine(Dir, "print.txt")));
			Driver.Menu<MainFrame>("toolStripMenuItemPrintToFile");
			yield return null;
			// After saving, the Print to File form must have closed itself.
			Assert.Empty(Application.OpenForms.OfType<FormPrintToFile>());
		}

		[Fact]
		public void AboutShowsTheVersion()
		{
			Driver.Run("TALDATIA.exe", AboutShowsTheVersionScript);
		}

		public static IEnumerable AboutShowsTheVersionScript()
		{
			Driver.Answer(form =>
			{
				Assert.IsType<FormAboutVersion>(form);
				// The caption and version are expected to be joined by two spaces.
				Assert.Equal(YCE12Utility.CaptionStart + "  Version 1.0.0", Driver.Find<Label>(form, "labelVersionInfomation1").Text);
				Driver.Click("OK")(form);
			});
			Driver.Menu<MainFrame>("toolStripMenuItemAboutVersion");
			yield return null;
		}
	}
}
