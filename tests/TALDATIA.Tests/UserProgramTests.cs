using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALDATIA.Tests
{
	/// <summary>The user program, started as a user starts it, without the radio.</summary>
	public class UserProgramTests
	{
		private static readonly string Dir = Path.Combine(Path.GetTempPath(), "taldatia-tests");

		internal static string DatFile(string name, byte[] image)
		{
			Directory.CreateDirectory(Dir);
			string path = Path.Combine(Dir, name);
			File.WriteAllBytes(path, image);
			return path;
		}

		[Fact]
		public void OpenSaveAsAndReopen()
		{
			DatFile("open.dat", DataManagerTests.DefaultImage("USA"));
			File.Delete(Path.Combine(Dir, "saved.dat"));
			Driver.Run("TALDATIA.exe", OpenSaveAsAndReopenScript);
		}

		public static IEnumerable OpenSaveAsAndReopenScript()
		{
			MainFrame main = Driver.Open<MainFrame>();
			TreeView tree = Driver.Field<TreeView>(main, "treeViewStart");
			Assert.False(tree.Visible);
			Driver.Answer(Driver.File(Path.Combine(Dir, "open.dat")));
			Driver.Menu<MainFrame>("toolStripMenuItemOpen");
			yield return null;
			Assert.True(tree.Visible);
			Assert.Contains("open.dat", main.Text);
			YCE12Utility.GetDataManager().SetData(DataManager.DataManagerID.KeyBeep, 1);
			Driver.Answer(Driver.File(Path.Combine(Dir, "saved.dat")));
			Driver.Menu<MainFrame>("toolStripMenuItemSaveAs");
			yield return null;
			Assert.Equal(1, File.ReadAllBytes(Path.Combine(Dir, "saved.dat"))[50]);
			Driver.Answer(Driver.File(Path.Combine(Dir, "saved.dat")));
			Driver.Menu<MainFrame>("toolStripMenuItemOpen");
			yield return null;
			Assert.Equal(1, YCE12Utility.GetDataManager().GetData(DataManager.DataManagerID.KeyBeep));
		}
	}
}
