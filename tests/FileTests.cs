/*
 * Saves a created crossword through the File menu, reopens it in a second window and checks the
 * file's header and the restored clues, grid, title, border and picture; it also checks that Open
 * refuses a word search file and that Save Image writes three formats. Save and Open preset the
 * file dialog's FileName first, then queue a press on the Mono DialogForm, because the menu click
 * shows that dialog modally and only the queued answer lets it return.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace CrosswordPublisher.Tests
{
	public class FileTests
	{
		static void Save(Form1 form, string file)
		{
			Ui.Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
			Ui.Answer("DialogForm", f => Ui.Press(f, "Save"));
			Ui.Click(form, "mnuSaveWS");
		}

		static void Open(Form1 form, string file)
		{
			Ui.Get<OpenFileDialog>(form, "openFileDialog1").FileName = file;
			Ui.Answer("DialogForm", f => Ui.Press(f, "Open"));
			Ui.Click(form, "mnuOpen");
		}

		[Fact]
		public void ASavedCrosswordOpensWithItsCluesGridAndStyle()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
				Ui.SetText(form, "txtTitle2", "Snakes");
				Ui.Get<NumericUpDown>(form, "numpuzzbord").Value = 3;
				Ui.AddClues(form, Ui.Clues);
				Ui.Click(form, "butCreate2");
				// The layout and the rendered pixels are taken before saving, so the reopened
				// window is compared with what was drawn rather than with what the file says.
				string[,] layout = form.c.layout;
				byte[] picture = Ui.Pixels(Ui.Picture(form));
				string file = Ui.TempFile(".wsp");
				Save(form, file);

				// The file starts with the grid size, the type and the clue pairs, clue first.
				string[] lines = File.ReadAllLines(file);
				Assert.Equal(new[] { "25", "25", "Crossword", "5", "A snake", "PYTHON" }, lines.Take(6));

				Form1 opened = Ui.Start();
				Open(opened, file);
				ListView list = Ui.Get<ListView>(opened, "listView1");
				// Each list row gives the answer as its text and the clue as its second subitem,
				// so flattening the rows matches Ui.Clues, which is answer first, while the file
				// writes clue first.
				Assert.Equal(Ui.Clues, list.Items.Cast<ListViewItem>().SelectMany(i => new[] { i.Text, i.SubItems[1].Text }));
				Assert.Equal(layout, opened.c.layout);
				Assert.Equal("Snakes", Ui.Get<TextBox>(opened, "txtTitle2").Text);
				Assert.Equal(3, Ui.Get<NumericUpDown>(opened, "numpuzzbord").Value);
				Assert.Equal(picture, Ui.Pixels(Ui.Picture(opened)));
			});
		}

		[Fact]
		public void OpenRefusesAWordSearchFile()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.StartWordSearch("PYTHON", "COBRA", "HONEY", "OTTER", "NORTH");
				string file = Ui.TempFile(".wsp");
				Save(form, file);
				Assert.Equal("Word Search", File.ReadAllLines(file)[2]);

				Form1 other = Ui.Start();
				// The refusal is a message box matched by its caption, and other.w staying null
				// shows that no word search was loaded.
				Ui.Answer("Need Word Search Publisher", DialogResult.OK);
				Open(other, file);
				Assert.Contains("MessageBoxForm:Need Word Search Publisher", Ui.Seen);
				Assert.Null(other.w);
			});
		}

		[Fact]
		public void SaveImageWritesBmpTiffAndJpeg()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.StartCrossword();
				SaveFileDialog dialog = Ui.Get<SaveFileDialog>(form, "saveFileDialog1");
				string[] magic = { "424D", "49492A00", "FFD8FF" };
				for (int type = 1; type <= 3; type++)
				{
					string file = Ui.TempFile(".img");
					dialog.FileName = file;
					dialog.FilterIndex = type;
					Ui.Answer("DialogForm", f => Ui.Press(f, "Save"));
					Ui.Click(form, "mnuSaveImage");
					// Only as many bytes are read as the hex string encodes: "FFD8FF" has six
					// digits, so three bytes are compared.
					byte[] head = File.ReadAllBytes(file).Take(magic[type - 1].Length / 2).ToArray();
					Assert.Equal(magic[type - 1], BitConverter.ToString(head).Replace("-", ""));
					using (System.Drawing.Image saved = System.Drawing.Image.FromFile(file))
						Assert.Equal(Ui.Picture(form).Size, saved.Size);
				}
			});
		}
	}
}
