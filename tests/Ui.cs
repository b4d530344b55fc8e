using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication1;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CrosswordPublisher.Tests
{
	/// <summary>
	/// Runs each test body on its own STA thread, answers the program's dialogs from a timer, and
	/// reaches Form1's controls and handlers the way the main window connects them.
	/// </summary>
	static class Ui
	{
		static readonly List<KeyValuePair<string, Action<Form>>> answers = new List<KeyValuePair<string, Action<Form>>>();
		static readonly HashSet<Form> answered = new HashSet<Form>();
		/// <summary>Every dialog answered during the test, as "TypeName:Caption".</summary>
		public static readonly List<string> Seen = new List<string>();

		public static void Run(Action body)
		{
			Exception error = null;
			Thread t = new Thread(() =>
			{
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
				timer.Tick += (s, e) => AnswerOpenDialogs();
				timer.Start();
				try { body(); }
				catch (Exception ex) { error = ex; }
				finally
				{
					timer.Dispose();
					// An answer left over is a dialog that never came.
					Seen.AddRange(answers.Select(a => "Unexpected: no " + a.Key));
					answers.Clear();
					answered.Clear();
					// Application.Exit would otherwise reach this test's windows from a later test.
					foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
						f.Dispose();
				}
			});
			Seen.Clear();
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			t.Join();
			if (error != null)
				throw new Exception(string.Join(", ", Seen) + "\n" + error);
			Xunit.Assert.DoesNotContain(Seen, x => x.StartsWith("Unexpected"));
		}

		/// <summary>The next modal dialog whose type name or caption is key gets act.</summary>
		public static void Answer(string key, Action<Form> act)
		{
			answers.Add(new KeyValuePair<string, Action<Form>>(key, act));
		}

		public static void Answer(string key, DialogResult r)
		{
			Answer(key, f => f.DialogResult = r);
		}

		static void AnswerOpenDialogs()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
			{
				int i = answers.FindIndex(a => a.Key == f.GetType().Name || a.Key == f.Text);
				if (!f.Visible || !f.Modal || answered.Contains(f))
					continue;
				answered.Add(f);
				// A dialog the test did not expect is cancelled, and fails the test.
				Seen.Add((i < 0 ? "Unexpected " : "") + f.GetType().Name + ":" + f.Text);
				Action<Form> act = i < 0 ? (x => x.DialogResult = DialogResult.Cancel) : answers[i].Value;
				if (i >= 0)
					answers.RemoveAt(i);
				// Posted, so that a dialog the answer opens runs outside this timer tick. Mono
				// shows a file dialog's same form again on its next use.
				f.BeginInvoke((Action)(() => { act(f); answered.Remove(f); }));
				return;
			}
		}

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
		}

		public static void Click(object o, string name)
		{
			object c = Get<object>(o, name);
			if (c is ToolStripItem)
				((ToolStripItem)c).PerformClick();
			else
				((Button)c).PerformClick();
		}

		/// <summary>Clicks the dialog's button with this text, as a user does (Mono's file dialogs
		/// take the preset FileName and FilterIndex).</summary>
		public static void Press(Form dialog, string text)
		{
			dialog.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
		}

		/// <summary>Raises a control's event through its protected On... method.</summary>
		public static void Raise(object control, string method, EventArgs e)
		{
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		public static void SetText(object o, string name, string text)
		{
			Get<Control>(o, name).Text = text;
		}

		/// <summary>A fresh, empty config folder: the licence file starts anew.</summary>
		public static string NewHome()
		{
			string dir = Path.Combine(Path.GetTempPath(), "cwp-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
			return dir;
		}

		public static string LicenceFile(string home)
		{
			return Path.Combine(home, "CrosswordPublisher", "crossdata.dat");
		}

		/// <summary>Starts the program as a trial user: Continue Trial, then OK on the splash screen.</summary>
		public static Form1 Start()
		{
			NewHome();
			Answer("Registration", f => Click(f, "butContinue"));
			Answer("SplashScreen", f => Click(f, "butSplashOK"));
			Form1 form = new Form1();
			form.Show();
			return form;
		}

		public static void AddClues(Form1 form, params string[] pairs)
		{
			for (int i = 0; i < pairs.Length; i += 2)
			{
				SetText(form, "txtAnswer", pairs[i]);
				SetText(form, "txtclue", pairs[i + 1]);
				Click(form, "butAddClueCross");
			}
		}

		public static readonly string[] Clues = { "PYTHON", "A snake", "COBRA", "Another snake", "HONEY", "Bee food", "OTTER", "River mammal", "NORTH", "Compass point" };

		/// <summary>Starts the program and creates a crossword from five clues with the Create button.</summary>
		public static Form1 StartCrossword()
		{
			Form1 form = Start();
			AddClues(form, Clues);
			Click(form, "butCreate2");
			return form;
		}

		/// <summary>Switches to the Word Search tab as a user does, adds the words and creates the puzzle.</summary>
		public static Form1 StartWordSearch(params string[] words)
		{
			Form1 form = Start();
			Get<TabControl>(form, "tabCrossword").SelectedIndex = 1;
			Raise(Get<TabPage>(form, "tabWordSearch"), "OnClick", EventArgs.Empty);
			foreach (string word in words)
			{
				SetText(form, "txtword", word);
				Click(form, "butadd");
			}
			Click(form, "butCreate");
			return form;
		}

		public static Image Picture(Form1 form)
		{
			return Get<PictureBox>(form, "picBox1").Image;
		}

		public static byte[] Pixels(Image image)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
				return ms.ToArray();
			}
		}

		/// <summary>How many pixels of the image pass the test.</summary>
		public static int Count(Image image, Func<Color, bool> test)
		{
			using (Bitmap b = new Bitmap(image))
			{
				System.Drawing.Imaging.BitmapData d = b.LockBits(new Rectangle(Point.Empty, b.Size), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				int[] argb = new int[d.Width * d.Height];
				System.Runtime.InteropServices.Marshal.Copy(d.Scan0, argb, 0, argb.Length);
				b.UnlockBits(d);
				return argb.Count(x => test(Color.FromArgb(x)));
			}
		}

		public static bool Dark(Color c)
		{
			return c.R < 100 && c.G < 100 && c.B < 100;
		}

		public static string TempFile(string ext)
		{
			return Path.Combine(Path.GetTempPath(), "cwp-" + Guid.NewGuid().ToString("N") + ext);
		}
	}
}
