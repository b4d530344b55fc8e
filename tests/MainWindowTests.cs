/*
 * Drives the main window's menus and toolbar: the splash screen choices, the New and Exit
 * confirmations, printing, clipboard copy, zoom limits, About, Help, and the refusals given before
 * a puzzle exists. Each action is a Ui.Click on a named field, with every dialog it raises queued
 * beforehand through Ui.Answer so that the modal call can return. Printing is checked from outside
 * the program by watching the newest PDF in the user's PDF folder until it grows past a blank
 * page's size.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace CrosswordPublisher.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void SplashScreenStartsACrosswordOpensAFileOrExits()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
				Assert.Equal("Crossword", form.wsORc);
				Assert.Equal(0, Ui.Get<TabControl>(form, "tabCrossword").SelectedIndex);

				// Answers are matched by caption or type name, not by queue order: mnuNew asks
				// first, then shows the splash screen, whose Open choice leads to a file dialog
				// that is cancelled here.
				Ui.Answer("SplashScreen", f => { Ui.Get<RadioButton>(f, "radOpen").Checked = true; Ui.Click(f, "butSplashOK"); });
				Ui.Answer("Open Word Searh or CrossWord Puzzle", f => Ui.Press(f, "Cancel"));
				Ui.Answer("Start New Puzzle?", DialogResult.OK);
				Ui.Click(form, "mnuNew");
				Assert.Contains("DialogForm:Open Word Searh or CrossWord Puzzle", Ui.Seen);

				// Exit quits the program; the main window asks first.
				Ui.Answer("SplashScreen", f => Ui.Click(f, "butExit"));
				Ui.Answer("Do you want to quit?", DialogResult.Yes);
				Ui.Answer("Start New Puzzle?", DialogResult.OK);
				Ui.Click(form, "mnuNew");
				Assert.False(form.Visible);
			});
		}

		[Fact]
		public void NewAsksThenClearsAndExitAsksBeforeQuitting()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.StartCrossword();
				ListView list = Ui.Get<ListView>(form, "listView1");
				Ui.Answer("Start New Puzzle?", DialogResult.Cancel);
				Ui.Click(form, "mnuNew");
				// Cancel leaves the five clue rows from StartCrossword in place.
				Assert.Equal(5, list.Items.Count);

				Ui.Answer("Start New Puzzle?", DialogResult.OK);
				Ui.Answer("SplashScreen", f => Ui.Click(f, "butSplashOK"));
				// The toolbar New goes through the same confirmation; OK clears the clue list,
				// drops the crossword object and hides the picture box.
				Ui.Click(form, "toolNew");
				Assert.Equal(0, list.Items.Count);
				Assert.Null(form.c);
				Assert.False(Ui.Get<PictureBox>(form, "picBox1").Visible);

				Ui.Answer("Do you want to quit?", DialogResult.No);
				Ui.Click(form, "mnuExit");
				Assert.True(form.Visible);
				Ui.Answer("Do you want to quit?", DialogResult.Yes);
				Ui.Click(form, "mnuExit");
				Assert.False(form.Visible);
			});
		}

		static FileInfo LastPdf()
		{
			DirectoryInfo dir = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"));
			// Returns null while the folder does not exist, which WaitForNewPdf treats as no
			// earlier PDF.
			return dir.Exists ? dir.GetFiles("*.pdf").OrderBy(f => f.LastWriteTime).LastOrDefault() : null;
		}

		/// <summary>Waits for the CUPS-PDF printer to write a PDF newer than the last one.</summary>
		static void WaitForNewPdf(FileInfo last)
		{
			FileInfo pdf = null;
			// Polls every 100 ms for up to 300 tries, about 30 seconds, until a PDF newer than
			// last appears with some content.
			for (int i = 0; i < 300; i++, Thread.Sleep(100))
			{
				pdf = LastPdf();
				if (pdf != null && (last == null || pdf.LastWriteTime > last.LastWriteTime) && pdf.Length > 0)
					break;
			}
			Assert.True(pdf != null && (last == null || pdf.LastWriteTime > last.LastWriteTime), "no PDF from the CUPS-PDF printer");
			// A page with the puzzle on it is several times larger than a blank one (about 2.5 KB).
			Thread.Sleep(500);
			// A fresh FileInfo is taken because the one from the loop keeps the length it read at
			// that moment.
			Assert.True(new FileInfo(pdf.FullName).Length > 5000, "the printed page is blank");
		}

		[Fact]
		public void PrintsPuzzleAndAnswerKeyPreviewsAndSetsUpThePage()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.StartCrossword();
				FileInfo last = LastPdf();
				Ui.Answer("Print", f => Ui.Press(f, "OK"));
				Ui.Click(form, "toolPrint");
				WaitForNewPdf(last);

				last = LastPdf();
				Ui.Answer("Print", f => Ui.Press(f, "OK"));
				Ui.Click(form, "mnuprtAns");
				// The answer-key print leaves answerkey set on the crossword.
				Assert.True(form.c.answerkey);
				WaitForNewPdf(last);

				// The preview after a print shows the page and sends nothing to the printer; a
				// print after the preview reaches the printer.
				last = LastPdf();
				int pages = 0;
				// page_infos is read by reflection after Refresh lays the page out; a null array
				// counts as zero pages, so the assertion fails when nothing was laid out.
				Ui.Answer("PrintPreviewDialog", f => { PrintPreviewControl preview = ((PrintPreviewDialog)f).PrintPreviewControl; preview.Refresh(); pages = Ui.Get<PreviewPageInfo[]>(preview, "page_infos")?.Length ?? 0; f.Close(); });
				Ui.Click(form, "mnuPrtPrev");
				Assert.Equal(1, pages);
				Thread.Sleep(3000);
				Assert.Equal(last.LastWriteTime, LastPdf().LastWriteTime);
				Ui.Answer("Print", f => Ui.Press(f, "OK"));
				Ui.Click(form, "mnuPrtPuzz");
				WaitForNewPdf(last);

				Ui.Answer("Page Setup", f => { ((RadioButton)f.Controls.Find("radio_landscape", true)[0]).Checked = true; Ui.Press(f, "OK"); });
				// Switching to landscape with the current margins raises this warning, and an
				// unused answer would fail the test.
				Ui.Answer("Margin too small.", DialogResult.OK);
				Ui.Click(form, "mnuPgSetup");
				Assert.True(form.c.p2.Landscape);
				// The picture is redrawn for the new orientation, so it becomes wider than it is
				// tall.
				Assert.True(Ui.Picture(form).Width > Ui.Picture(form).Height);
			});
		}

		[Fact]
		public void CopyPutsThePuzzleOnTheClipboard()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.StartCrossword();
				Clipboard.SetText("before");
				Ui.Click(form, "toolCopy");
				// Mono keeps a copied image in the program and only says that one is there.
				Assert.True(Clipboard.ContainsImage());
			});
		}

		[Fact]
		public void ZoomStepsByTenPercentBetweenTenAndTwoHundred()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
				ToolStripLabel zoom = Ui.Get<ToolStripLabel>(form, "lblzoom");
				Ui.Click(form, "tsZoomin");
				// Without a puzzle, zoom in leaves the label at 100%.
				Assert.Equal("100%", zoom.Text);

				Ui.AddClues(form, Ui.Clues);
				Ui.Click(form, "butCreate2");
				PictureBox box = Ui.Get<PictureBox>(form, "picBox1");
				int width = box.Image.Width;
				Ui.Click(form, "tsZoomin");
				Assert.Equal("110%", zoom.Text);
				// Width moves in tenths of the image width: a 500 px image at 110% gives (int)(500
				// * 0.1 * 11) = 550.
				Assert.Equal((int)(width * 0.1 * 11), box.Width);
				// A wheel delta of -120 is one notch down, which zooms out by one ten-percent
				// step.
				Ui.Raise(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
				Assert.Equal("100%", zoom.Text);

				// Fifteen steps up from 100% would reach 250%, so a label stopping at 200% shows
				// the upper limit; likewise twenty-five steps down stop at 10%.
				for (int i = 0; i < 15; i++)
					Ui.Click(form, "tsZoomin");
				Assert.Equal("200%", zoom.Text);
				for (int i = 0; i < 25; i++)
					Ui.Raise(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
				Assert.Equal("10%", zoom.Text);
				Assert.Equal((int)(width * 0.1), box.Width);
			});
		}

		[Fact]
		public void AboutShowsTheTrialUser()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
				string licence = null;
				Ui.Answer("frmAbout", f => { licence = Ui.Get<Label>(f, "lbllicense").Text; Ui.Click(f, "butOK"); });
				Ui.Click(form, "aboutToolStripMenuItem");
				Assert.Equal("Trial User", licence);
			});
		}

		[Fact]
		public void HelpStartsTheViewerOnTheHelpFileInTheProgramFolder()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
				// A viewer stand-in records the folder it was started in and its arguments.
				string dir = Ui.NewHome(), viewer = Path.Combine(dir, "viewer"), record = Path.Combine(dir, "record");
				// The script writes a .tmp file and then renames it, so the polling loop never
				// reads a half-written record; its first line is the working folder and the rest
				// are the arguments.
				File.WriteAllText(viewer, "#!/bin/sh\n{ pwd; printf '%s\\n' \"$@\"; } > '" + record + ".tmp' && mv '" + record + ".tmp' '" + record + "'\n");
				Process.Start("chmod", "+x " + viewer).WaitForExit();
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
				// The README starts the program from its own folder.
				string folder = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
				Environment.CurrentDirectory = folder;
				Ui.Click(form, "helpToolStripMenuItem1");
				for (int i = 0; i < 100 && !File.Exists(record); i++)
					Thread.Sleep(100);
				// The viewer gets only the bare file name, so the file resolves only because the
				// working folder is the program folder.
				Assert.Equal(new[] { folder, "CROSSWORD PUBLISHER.chm" }, File.ReadAllLines(record));
				Assert.True(File.Exists(Path.Combine(folder, "CROSSWORD PUBLISHER.chm")));
			});
		}

		[Fact]
		public void WithoutAPuzzleSavingExportingAndPrintingAreRefused()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
				string[] refusals =
				{
					"mnuSaveWS", "Nothing to save",
					"mnuSaveImage", "Cannot Save Image",
					"textToolStripMenuItem", "Wrong puzzle type or puzzle not created.",
					"mnuPrtPuzz", "No puzzle to print",
					"mnuprtAns", "No puzzle to print",
					"mnuPrtPrev", "Puzzle not created",
				};
				// The array holds pairs of control name and expected caption, and each refusal
				// must be the latest dialog seen.
				for (int i = 0; i < refusals.Length; i += 2)
				{
					Ui.Answer(refusals[i + 1], DialogResult.OK);
					Ui.Click(form, refusals[i]);
					Assert.Equal("MessageBoxForm:" + refusals[i + 1], Ui.Seen.Last());
				}
				// A crossword has no text export.
				Ui.AddClues(form, Ui.Clues);
				Ui.Click(form, "butCreate2");
				Ui.Answer("Wrong puzzle type or puzzle not created.", DialogResult.OK);
				Ui.Click(form, "textToolStripMenuItem");
				Assert.Equal("MessageBoxForm:Wrong puzzle type or puzzle not created.", Ui.Seen.Last());
			});
		}
	}
}
