/*
 * Covers the licence flow: the trial file written on first start, an expired trial, the trial
 * dialog's Exit ending the real process, and refused registrations. Each test points
 * XDG_CONFIG_HOME at a fresh folder through Ui.NewHome or Ui.Start, so the licence file is read
 * and written there and no test sees another's file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace CrosswordPublisher.Tests
{
	public class LicenceTests
	{
		[Fact]
		public void FirstStartWritesATrialFileWithThirtyDaysLeft()
		{
			Ui.Run(() =>
			{
				string home = Ui.NewHome();
				string shown = null;
				// checklicense waits on the modal Registration dialog, so the label text is
				// captured inside the queued answer and asserted only after the call returns.
				Ui.Answer("Registration", f => { shown = Ui.Get<Label>(f, "lbldays").Text; Ui.Click(f, "butContinue"); });
				Form1 form = new Form1();
				form.checklicense();

				Assert.Contains("30 days", shown);
				string[] lines = File.ReadAllLines(Ui.LicenceFile(home));
				Assert.Equal("Trial", lines[0]);
				Assert.Equal("0000", lines[3]);
				Assert.Equal("Trial", form.m_ltype);
				Assert.False(form.IsDisposed);
			});
		}

		static string WriteExpiredTrial(string home)
		{
			// The start value is built with the program's own encryptstring so that checklicense
			// reads it back as a moment 31 days ago, past the thirty-day trial.
			string start = new Form1().encryptstring(DateTime.Now.AddDays(-31).ToString() + "apple");
			Directory.CreateDirectory(Path.GetDirectoryName(Ui.LicenceFile(home)));
			File.WriteAllLines(Ui.LicenceFile(home), new[] { "Trial", start, start, "0000", "Trial" });
			return start;
		}

		[Fact]
		public void TrialStartedMoreThanThirtyDaysAgoIsOverWithNoWayToContinue()
		{
			Ui.Run(() =>
			{
				string home = Ui.NewHome();
				string start = WriteExpiredTrial(home);
				string shown = null;
				bool canContinue = true;
				Ui.Answer("Registration", f =>
				{
					shown = Ui.Get<Label>(f, "lbldays").Text;
					canContinue = Ui.Get<Button>(f, "butContinue").Visible;
					// Exit would end the test run itself (see the next test), so the test closes it.
					f.DialogResult = DialogResult.OK;
				});
				new Form1().checklicense();

				Assert.Contains("over", shown);
				Assert.False(canContinue);
				// The trial start is written back as it was, so the trial stays over.
				Assert.Equal(start, File.ReadAllLines(Ui.LicenceFile(home))[2]);
			});
		}

		static void Xdotool(string args)
		{
			// Each call is bounded by a 30 second wait, so a window that never appears fails the
			// test instead of hanging it.
			using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }))
				Assert.True(p.WaitForExit(30000), "xdotool " + args);
		}

		[Fact]
		public void ExitOnTheTrialDialogEndsTheProgram()
		{
			// Only the file setup runs on Ui.Run's thread; the program is started as a separate
			// mono process, so its exit cannot end the test run.
			Ui.Run(() => WriteExpiredTrial(Ui.NewHome()));
			using (Process program = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Form1).Assembly.Location + "\"") { UseShellExecute = false }))
			{
				try
				{
					Xdotool("search --sync --name \"Crossword Publisher Trial\"");
					Thread.Sleep(1000);
					// Escape is the dialog's Exit; the main window then asks whether to quit.
					Xdotool("key Escape");
					Xdotool("search --sync --name \"Do you want to quit\\?\"");
					Thread.Sleep(1000);
					Xdotool("key Return");
					Assert.True(program.WaitForExit(20000));
				}
				finally
				{
					if (!program.HasExited)
						program.Kill();
				}
			}
		}

		[Fact]
		public void RegisterRefusesAnEmptyAndAMadeUpKeyAndCancelKeepsTheFile()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
				// Ui.Start has already pointed XDG_CONFIG_HOME at its new folder, so this is the
				// licence file it has just written.
				string file = Ui.LicenceFile(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"));
				string before = File.ReadAllText(file);
				Ui.Answer("Form4", f =>
				{
					Ui.SetText(f, "txtName", "Pat Jones");
					Ui.Click(f, "butRegister");
					Ui.SetText(f, "txtKey", "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY");
					Ui.Click(f, "butRegister");
					Ui.Click(f, "butCancel");
				});
				// Two answers are queued for the same caption, one for the empty key and one for
				// the made-up key.
				Ui.Answer("Registration Failed", DialogResult.OK);
				Ui.Answer("Registration Failed", DialogResult.OK);
				Ui.Click(form, "mnuReg");

				Assert.Equal(2, Ui.Seen.FindAll(x => x == "MessageBoxForm:Registration Failed").Count);
				Assert.Equal("Trial", form.m_ltype);
				Assert.Equal(before, File.ReadAllText(file));
			});
		}
	}
}
