using System;
using System.IO;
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

		[Fact]
		public void TrialStartedMoreThanThirtyDaysAgoIsOverAndExitCloses()
		{
			Ui.Run(() =>
			{
				string home = Ui.NewHome();
				Form1 form = new Form1();
				string start = form.encryptstring(DateTime.Now.AddDays(-31).ToString() + "apple");
				Directory.CreateDirectory(Path.GetDirectoryName(Ui.LicenceFile(home)));
				File.WriteAllLines(Ui.LicenceFile(home), new[] { "Trial", start, start, "0000", "Trial" });
				string shown = null;
				bool canContinue = true;
				Ui.Answer("Registration", f =>
				{
					shown = Ui.Get<Label>(f, "lbldays").Text;
					canContinue = Ui.Get<Button>(f, "butContinue").Visible;
					Ui.Click(f, "butExit");
				});
				Ui.Answer("Do you want to quit?", DialogResult.Yes);
				form.checklicense();

				Assert.Contains("over", shown);
				Assert.False(canContinue);
				Assert.True(form.IsDisposed);
			});
		}

		[Fact]
		public void RegisterRefusesAnEmptyAndAMadeUpKeyAndCancelKeepsTheFile()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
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
