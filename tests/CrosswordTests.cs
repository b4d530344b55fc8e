using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace CrosswordPublisher.Tests
{
	public class CrosswordTests
	{
		[Fact]
		public void FiveAnswersMakeAGridWhereEveryCrossingHoldsOneLetter()
		{
			Ui.Run(() =>
			{
				cluecombo[] words = Enumerable.Range(0, 5).Select(i => new cluecombo(Ui.Clues[2 * i], Ui.Clues[2 * i + 1])).ToArray();
				Crossword c = new Crossword(words, 15, 15, true, 0);

				Assert.True(c.puzzleok);
				Assert.Equal(words.Select(w => w.word).OrderBy(w => w), c.wordlist.Select(p => p.word).OrderBy(w => w));
				// Each word is read back from the grid along its direction; a crossing square is
				// read by both its words, so both must find their own letter there.
				foreach (wordposition p in c.wordlist)
					for (int i = 0; i < p.word.Length; i++)
					{
						string cell = p.direction == 0 ? c.layout[p.row, p.col + i] : c.layout[p.row + i, p.col];
						Assert.Equal(p.word.Substring(i, 1), cell.Substring(0, 1));
					}
			});
		}

		[Fact]
		public void CluesAreAddedShownAndDeletedAndEmptyOnesRefused()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
				ListView list = Ui.Get<ListView>(form, "listView1");
				Ui.AddClues(form, "OTTER", "River mammal", "HONEY", "");

				Assert.Equal(1, list.Items.Count);
				Assert.Equal("OTTER", list.Items[0].Text);
				Assert.Equal("River mammal", list.Items[0].SubItems[1].Text);

				Ui.SetText(form, "txtAnswer", "");
				list.Items[0].Selected = true;
				Assert.Equal("OTTER", Ui.Get<TextBox>(form, "txtAnswer").Text);
				Assert.Equal("River mammal", Ui.Get<TextBox>(form, "txtclue").Text);

				Ui.Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Delete));
				Assert.Equal(0, list.Items.Count);
			});
		}

		[Fact]
		public void AnswerLongerThanTheGridIsRefusedWithItsMessage()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
				Ui.Answer("Word Too Long", DialogResult.OK);
				Ui.AddClues(form, "ABCDEFGHIJKLMNOPQRSTUVWXYZABCD", "The alphabet and more");

				Assert.Equal(0, Ui.Get<ListView>(form, "listView1").Items.Count);
				Assert.Contains("MessageBoxForm:Word Too Long", Ui.Seen);
				// An answer as long as the grid is wide still fits.
				Ui.AddClues(form, "ABCDEFGHIJKLMNOPQRSTUVWXY", "The alphabet less one");
				Assert.Equal(1, Ui.Get<ListView>(form, "listView1").Items.Count);
			});
		}

		[Fact]
		public void CreateShowsTheNumberedGridAndEnablesTheAnswerKey()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.StartCrossword();
				Crossword c = form.c;

				Assert.True(c.puzzleok);
				Assert.NotNull(Ui.Picture(form));
				Assert.True(Ui.Get<PictureBox>(form, "picBox1").Visible);
				Assert.True(Ui.Get<Button>(form, "butUpdate2").Enabled);
				Assert.Equal(5, c.wordlist.Length);
				// Every word's first square carries its number after the letter; the numbers rise
				// in reading order, one for each start square.
				Assert.All(c.wordlist, p => Assert.Matches("^[A-Z]([*+][0-9]+)+$", c.layout[p.row, p.col]));
				int[] numbers = c.wordlist.OrderBy(p => p.row).ThenBy(p => p.col).Select(p => new { p.row, p.col }).Distinct()
					.Select(p => int.Parse(System.Text.RegularExpressions.Regex.Match(c.layout[p.row, p.col], "[0-9]+").Value)).ToArray();
				Assert.Equal(Enumerable.Range(1, numbers.Length), numbers);
			});
		}

		[Fact]
		public void AnswersAreShownAndHiddenFromTheButtonAndTheViewMenu()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.StartCrossword();
				byte[] puzzle = Ui.Pixels(Ui.Picture(form));

				Ui.Click(form, "answerKeyToolStripMenuItem");
				Assert.True(form.c.answerkey);
				// The key writes the answers' letters into the squares.
				Assert.True(Ui.Count(Ui.Picture(form), Ui.Dark) > Ui.Count(new System.Drawing.Bitmap(new System.IO.MemoryStream(puzzle)), Ui.Dark));

				Ui.Click(form, "puzzleToolStripMenuItem");
				Assert.False(form.c.answerkey);
				Assert.Equal(puzzle, Ui.Pixels(Ui.Picture(form)));

				Ui.Click(form, "butUpdate2");
				Assert.True(form.c.answerkey);
				Assert.Equal("No Answers", Ui.Get<Button>(form, "butUpdate2").Text);
				Assert.False(Ui.Get<Button>(form, "button11").Enabled);
			});
		}

		[Fact]
		public void StyleChangesOnEachTabRedrawThePuzzle()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.StartCrossword();
				Action<Action> redraws = change =>
				{
					byte[] before = Ui.Pixels(Ui.Picture(form));
					change();
					Assert.NotEqual(before, Ui.Pixels(Ui.Picture(form)));
				};

				redraws(() => Ui.SetText(form, "textBox4", "Snakes and more"));
				Assert.Equal("Snakes and more", form.c.title);
				redraws(() => Ui.Get<ComboBox>(form, "comboBox1").SelectedItem = "Left");
				Assert.Equal("Left", form.c.talign);
				redraws(() => Ui.Get<CheckBox>(form, "chkBorder").Checked = false);
				Assert.False(form.c.borderon);
				redraws(() => Ui.Get<ComboBox>(form, "comboBox2").SelectedItem = "Right");
				Assert.Equal("Right", form.c.keyalign);
				redraws(() => Ui.Get<NumericUpDown>(form, "numTH").Value = 80);
				Assert.Equal(80, form.c.titleheadspacing);
				redraws(() => Ui.Get<ComboBox>(form, "comboPuzzAlign").SelectedItem = "Left");
				Assert.Equal("Left", form.c.Tbalign);
				redraws(() => Ui.Get<NumericUpDown>(form, "numGridSize").Value = 30);
				Assert.Equal(30, form.c.gridsize);
				redraws(() => Ui.SetText(form, "rtxtheader", "Name: ______"));
				Assert.Equal("Name: ______", form.c.header);
			});
		}

		[Fact]
		public void ShowAnswersKeepsThePuzzleBorder()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.Start();
				Ui.Get<NumericUpDown>(form, "numpuzzbord").Value = 6;
				Ui.AddClues(form, Ui.Clues);
				Ui.Click(form, "button11");
				Assert.Equal(6, form.c.puzzbord);

				Ui.Click(form, "butUpdate2");
				Assert.Equal(6, form.c.puzzbord);
				Assert.Equal(1, form.c.crossbord);
			});
		}
	}
}
