using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TALDATIA.Tests
{
	/// <summary>
	/// Starts one of the two programs the way a user does (its exe is the entry assembly, in a fresh
	/// AppDomain based in the exe's folder) and drives its windows from a timer on its UI thread:
	/// the script's steps run one per tick (each <c>yield return</c> ends a step), and each modal
	/// dialog is answered by the next queued answer. Dialogs nobody expected fail the test.
	/// </summary>
	public static class Driver
	{
		public static readonly string Folder = Path.GetDirectoryName(typeof(Driver).Assembly.Location);

		private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		private static IEnumerator steps;
		private static bool busy;
		private static bool answered;
		private static bool closing;
		private static string error;

		/// <summary>Texts of the message boxes answered so far.</summary>
		public static readonly List<string> Messages = new List<string>();

		public static void Run(string exe, Func<IEnumerable> script)
		{
			AppDomain domain = AppDomain.CreateDomain(script.Method.Name, null, new AppDomainSetup { ApplicationBase = Folder });
			domain.SetData("script", script.Method.Name);
			domain.SetData("type", script.Method.DeclaringType.AssemblyQualifiedName);
			domain.DoCallBack(install);
			domain.ExecuteAssembly(Path.Combine(Folder, exe));
			string failure = (string)domain.GetData("error");
			AppDomain.Unload(domain);
			Assert.Null(failure);
		}

		private static void install()
		{
			Type type = Type.GetType((string)AppDomain.CurrentDomain.GetData("type"));
			steps = ((IEnumerable)type.GetMethod((string)AppDomain.CurrentDomain.GetData("script")).Invoke(null, null)).GetEnumerator();
			// Two timers: Mono does not fire a timer again while its own tick runs, and a step
			// waits inside its tick for the dialogs it opens.
			Timer dialogs = new Timer { Interval = 200 };
			dialogs.Tick += answer;
			dialogs.Start();
			Timer script = new Timer { Interval = 300 };
			script.Tick += step;
			script.Start();
		}

		private static Form modal()
		{
			Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
			return top != null && top.Modal ? top : null;
		}

		private static void answer(object sender, EventArgs e)
		{
			Form top = modal();
			if (top != null)
			{
				string text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(top) as string;
				if (text != null) Messages.Add(text);
				List<Button> buttons = Buttons(top).ToList();
				answered = true;
				if (answers.Count > 0) answers.Dequeue()(top);
				else if (closing)
				{
					// Leaving: discard the edits, and confirm anything else.
					(buttons.Count == 3 ? buttons.First(b => b.Text == "No") : buttons.First()).PerformClick();
				}
				else
				{
					fail("unexpected dialog: " + top.Text + " " + text);
					(buttons.FirstOrDefault(b => b.Text == "No" || b.Text == "Cancel") ?? buttons.First()).PerformClick();
				}
			}
		}

		private static void step(object sender, EventArgs e)
		{
			if (busy || modal() != null) return;
			if (answered)
			{
				// A dialog answered in this same pass of the timers still runs its own loop until
				// its next message. A step run now would run inside that loop, and when the last
				// step closes the main window there, Mono never ends the program's main loop.
				answered = false;
				return;
			}
			busy = true;
			try
			{
				if (error == null && steps.MoveNext()) return;
			}
			catch (Exception ex)
			{
				fail((ex is TargetInvocationException ? ex.InnerException : ex).ToString());
			}
			finally
			{
				busy = false;
			}
			// The script ended: close every window.
			closing = true;
			foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToArray()) form.Close();
		}

		private static void fail(string message)
		{
			error = error ?? message;
			Console.Error.WriteLine(message);
			AppDomain.CurrentDomain.SetData("error", error);
		}

		/// <summary>Queues answers for the next modal dialogs, in order.</summary>
		public static void Answer(params Action<Form>[] actions)
		{
			foreach (Action<Form> action in actions) answers.Enqueue(action);
		}

		public static Action<Form> Click(string buttonText)
		{
			return form => Buttons(form).First(b => b.Text == buttonText).PerformClick();
		}

		/// <summary>Answers a file dialog with a path.</summary>
		public static Action<Form> File(string path)
		{
			return form =>
			{
				form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				Buttons(form).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
			};
		}

		public static IEnumerable<Button> Buttons(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => c is Button ? new[] { (Button)c } : Buttons(c));
		}

		/// <summary>The first control of that name under a parent.</summary>
		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).First();
		}

		/// <summary>A private field of the program's own objects: a menu item, a control, a value.</summary>
		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>Clicks a menu item of the open window of that type.</summary>
		public static void Menu<T>(string name) where T : Form
		{
			Field<ToolStripMenuItem>(Open<T>(), name).PerformClick();
		}

		public static T Open<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().Last();
		}
	}
}
