using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TALDATIA.Tests
{
	/// <summary>
	/// The radio stand-in on one end of a socat pseudo-terminal pair, in a temp folder: RADIO (its
	/// end), ports/HX 0 radio (the program's end, listed by the System.Management stand-in through
	/// SERIAL_PORT_DIR), memory.bin and track.txt (its state). Without a memory image only the
	/// pair is made: a port with no radio behind it. The static members find the same folder
	/// through SERIAL_PORT_DIR, so a program's script can use them too.
	/// </summary>
	public sealed class Radio : IDisposable
	{
		public const string Caption = "HX 0 radio";

		private readonly Process socat;
		private readonly Process standIn;

		public static string Folder { get { return Path.GetDirectoryName(Environment.GetEnvironmentVariable("SERIAL_PORT_DIR")); } }
		public static string Port { get { return Path.Combine(Folder, "ports", Caption); } }
		public static string MemoryFile { get { return Path.Combine(Folder, "memory.bin"); } }
		public static string TrackFile { get { return Path.Combine(Folder, "track.txt"); } }

		/// <param name="memory">The radio's memory image (copied), or null for no radio.</param>
		/// <param name="track">Fix lines: time,latitude,longitude,height m,speed m/s,heading.</param>
		public Radio(byte[] memory, params string[] track)
		{
			string folder = Path.Combine(Path.GetTempPath(), "radio-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "ports"));
			Environment.SetEnvironmentVariable("SERIAL_PORT_DIR", Path.Combine(folder, "ports"));
			socat = start("socat", string.Format("pty,raw,echo=0,link={0}/RADIO \"pty,raw,echo=0,link={1}\"", folder, Port));
			for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(Path.Combine(folder, "RADIO"))); i++)
			{
				Thread.Sleep(50);
			}
			if (memory != null)
			{
				File.WriteAllBytes(MemoryFile, memory);
				File.WriteAllLines(TrackFile, track);
				standIn = start("mono", string.Format("\"{0}\" {1}/RADIO {2} {3}", Path.Combine(Driver.Folder, "RadioStandIn.exe"), folder, MemoryFile, TrackFile));
			}
		}

		private static Process start(string file, string arguments)
		{
			ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardError = true };
			Process process = Process.Start(info);
			process.ErrorDataReceived += (s, e) => { };
			process.BeginErrorReadLine();
			return process;
		}

		public static byte[] Memory()
		{
			return File.ReadAllBytes(MemoryFile);
		}

		/// <summary>In a program's script: Option ▸ Port ▸ the stand-in's port (or "None").</summary>
		public static void ChoosePort(bool none = false)
		{
			ToolStripMenuItem port = Driver.Field<ToolStripMenuItem>(Driver.Open<MainFrame>(), "toolStripMenuItemPort");
			port.ShowDropDown();
			port.DropDownItems.Cast<ToolStripItem>().First(item => none ? item.Text == "None" : item.Text == Caption + "(" + Port + ")").PerformClick();
			port.HideDropDown();
		}

		public void Dispose()
		{
			foreach (Process process in new[] { standIn, socat })
			{
				if (process != null && !process.HasExited)
				{
					process.Kill();
					process.WaitForExit();
				}
			}
			Directory.Delete(Folder, true);
		}
	}
}
