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

		static cluecombo[] Answers(params string[] words)
		{
			return words.Select(w => new cluecombo(w, "Clue for " + w)).ToArray();
		}

		/// <summary>Builds on a thread of its own, so that a search that never ends fails the
		/// test; this thread keeps answering dialogs meanwhile.</summary>
		static Crossword Build(Func<Crossword> build)
		{
			Crossword c = null;
			Exception error = null;
			System.Threading.Thread t = new System.Threading.Thread(() => { try { c = build(); } catch (Exception e) { error = e; } }) { IsBackground = true };
			t.SetApartmentState(System.Threading.ApartmentState.STA);
			t.Start();
			bool ended = false;
			for (int i = 0; i < 600 && !(ended = t.Join(100)); i++)
				Application.DoEvents();
			if (!ended)
			{
				// A dialog that the abort raises is answered while the thread ends.
				t.Abort();
				for (int i = 0; i < 100 && !t.Join(100); i++)
					Application.DoEvents();
			}
			Assert.True(ended, "the crossword search did not end");
			if (error != null)
				throw error;
			return c;
		}

		/// <summary>Every run of two or more letters, across and down, is a placed word standing
		/// there, and every placed word reads from the grid.</summary>
		static void AssertRunsAreWords(Crossword c, int rows, int cols)
		{
			Func<int, int, char> at = (r, k) => r < rows && k < cols && c.layout[r, k] != null ? c.layout[r, k][0] : ' ';
			string[] found = c.wordlist.Select(p => p.row + "," + p.col + "," + p.direction + "," + p.word).ToArray();
			int runs = 0;
			for (int r = 0; r < rows; r++)
				for (int k = 0; k < cols; k++)
					for (int d = 0; d < 2; d++)
					{
						int dr = d, dc = 1 - d;
						if (at(r, k) == ' ' || (r - dr >= 0 && k - dc >= 0 && at(r - dr, k - dc) != ' ') || at(r + dr, k + dc) == ' ')
							continue;
						string run = "";
						for (int i = 0; at(r + i * dr, k + i * dc) != ' '; i++)
							run += at(r + i * dr, k + i * dc);
						Assert.Contains(r + "," + k + "," + d + "," + run, found);
						runs++;
					}
			Assert.Equal(c.wordlist.Length, found.Distinct().Count());
			Assert.Equal(c.wordlist.Length, runs);
		}

		[Fact]
		public void WordsThatFillTheGridOrFormCrossingWordsAreBuiltAndNumberedInReadingOrder()
		{
			Ui.Run(() =>
			{
				// Only a square fits: its last word forms the fourth as a crossing word, and every
				// word is as long as the grid is wide.
				Crossword c = Build(() => new Crossword(Answers("AB", "AC", "BD", "CD"), 2, 2, true, 0));
				Assert.True(c.puzzleok);
				Assert.Equal(new[] { "AB", "AC", "BD", "CD" }, c.wordlist.Select(p => p.word).OrderBy(w => w));
				AssertRunsAreWords(c, 2, 2);

				// The only fit has two start squares before one that an across and a down word
				// share: numbers rise in reading order, 1, 2 and 3.
				c = Build(() => new Crossword(Answers("ABCDE", "EFG", "HIG", "HJ"), 4, 5, true, 0));
				Assert.True(c.puzzleok);
				AssertRunsAreWords(c, 4, 5);
				Assert.Equal(new[] { "A*1", "E+2", "H*3+3" }, new[] { c.layout[0, 0], c.layout[0, 4], c.layout[2, 2] });
				Assert.Equal(new[] { "ABCDE", "EFG", "HIG", "HJ" }, c.wordlist.Select(p => p.word));

				// A letter between two words is refused: the run through it is no clue word.
				c.words = Answers("AB", "CD", "XYZ");
				c.wordlist = new[] { new wordposition(1, 0, "AB", 0), new wordposition(1, 3, "CD", 0) };
				c.layout = new string[3, 5];
				c.layout[1, 0] = "A"; c.layout[1, 1] = "B"; c.layout[1, 3] = "C"; c.layout[1, 4] = "D";
				Assert.Equal(-100, c.goodfit(new wordposition(0, 2, "XYZ", 1), 3, 5, 0).Last().direction);
			});
		}

		[Fact]
		public void RandomPlacementPlacesEveryWordApartUnlessTheyCross()
		{
			Ui.Run(() =>
			{
				// The first word is as long as the grid is high, and goes down.
				for (int i = 0; i < 10; i++)
				{
					Crossword c = Build(() => new Crossword(Answers("ELEPHANT", "COBRA", "OTTER", "HONEY", "EMU"), 8, 8));
					Assert.True(c.successful);
					Assert.Equal(5, c.wordlist.Length);
					AssertRunsAreWords(c, 8, 8);
				}
			});
		}

		[Fact]
		public void EvolvedPuzzlesScoreCrossingsAndStayInsideTheGrid()
		{
			Ui.Run(() =>
			{
				// A down word keeps one letter a square, so a shared first letter is a crossing.
				wordposition[] pair = { new wordposition(0, 0, "CAT", 0), new wordposition(0, 0, "COW", 1) };
				Crossword c = new Crossword(Answers("CAT"), 3, 3, true, 0);
				string[,] grid = c.arrayplacer(pair, 3, 3);
				Assert.Equal(new[] { "C+", "A", "T", "O", "W" }, new[] { grid[0, 0], grid[0, 1], grid[0, 2], grid[1, 0], grid[2, 0] });
				Assert.Equal(105, c.health(pair, 3, 3));

				// Mutations stay inside a grid smaller than ten squares.
				Ui.Answer("MessageBoxForm", DialogResult.OK);
				c = new Crossword(Answers("CAT", "COW", "TOE", "OWL"), 6, 6, true);
				Assert.Equal(6, c.rows);
				Assert.Equal(6, c.layout.GetLength(1));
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
				Assert.False(Ui.Get<Button>(form, "butCreate2").Enabled);

				// A new clue drops the puzzle; the button then builds one with it.
				Ui.AddClues(form, "EAGLE", "Bird");
				Ui.Click(form, "butUpdate2");
				Assert.Contains("EAGLE", form.c.wordlist.Select(p => p.word));
				Assert.Same(form.c.wordlist, form.directions);
				Assert.True(Ui.Get<PictureBox>(form, "picBox1").Visible);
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

				redraws(() => Ui.SetText(form, "txtTitle2", "Snakes and more"));
				Assert.Equal("Snakes and more", form.c.title);
				redraws(() => Ui.Get<ComboBox>(form, "comboTitleAlign2").SelectedItem = "Left");
				Assert.Equal("Left", form.c.talign);
				redraws(() => Ui.Get<CheckBox>(form, "chkBorder").Checked = false);
				Assert.False(form.c.borderon);
				redraws(() => Ui.Get<ComboBox>(form, "comboKeyAlign").SelectedItem = "Right");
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
				Ui.Click(form, "butCreate2");
				Assert.Equal(6, form.c.puzzbord);

				Ui.Click(form, "butUpdate2");
				Assert.Equal(6, form.c.puzzbord);
				Assert.Equal(1, form.c.crossbord);
			});
		}
	}
}
