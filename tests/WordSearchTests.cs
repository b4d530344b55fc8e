/*
 * Tests the wordsearch generator both directly and through the Word Search tab. Every placed word
 * must read back from the grid along its recorded direction, the answer key must add red to the
 * drawing, and the tab's list, style and export controls must reach form.w. Read walks a word's
 * cells using the RowStep and ColStep tables, indexed by wordposition.direction.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace CrosswordPublisher.Tests
{
	public class WordSearchTests
	{
		static readonly string[] Words = { "PYTHON", "COBRA", "HONEY", "OTTER", "NORTH", "ICE CREAM" };
		// The row and column step of each wordsearch direction: across, down, the two diagonals,
		// then the same four read backwards.
		static readonly int[] RowStep = { 0, 1, 1, -1, 0, -1, -1, 1 };
		static readonly int[] ColStep = { 1, 0, 1, 1, -1, 0, -1, -1 };

		static string Read(wordsearch w, wordposition p)
		{
			// Direction 2 steps one row and one column at a time, so a five-letter word at row 3,
			// column 4 reads cells (3,4) through (7,8).
			return string.Concat(Enumerable.Range(0, p.word.Length).Select(i => w.layout[p.row + i * RowStep[p.direction], p.col + i * ColStep[p.direction]]));
		}

		[Fact]
		public void EveryWordCanBeReadWhereItStandsInTheAllowedDirections()
		{
			cluecombo[] words = Words.Select(x => new cluecombo(x, "")).ToArray();
			// With both flags false, only directions 0 and 1 may appear; with both true, the test
			// checks only that every word reads back.
			foreach (bool both in new[] { false, true })
			{
				wordsearch w = new wordsearch(words, 12, 12, both, both);

				Assert.True(w.puzzleok);
				// Spaces are dropped, so ICE CREAM is placed as ICECREAM, and wordlist keeps the
				// input order.
				Assert.Equal(Words.Select(x => x.Replace(" ", "")), w.wordlist.Select(p => p.word));
				Assert.All(w.wordlist, p => Assert.Equal(p.word, Read(w, p)));
				// Every cell, filler included, holds exactly one uppercase letter.
				Assert.All(w.layout.Cast<string>(), cell => Assert.Matches("^[A-Z]$", cell));
				if (!both)
					Assert.All(w.wordlist, p => Assert.InRange(p.direction, 0, 1));
			}
			// A word longer than the grid cannot be placed.
			Assert.False(new wordsearch(new[] { new cluecombo("CROCODILES", "") }, 5, 5, true, true).puzzleok);
		}

		[Fact]
		public void TheAnswerKeyChangesTheDrawing()
		{
			Ui.Run(() =>
			{
				wordsearch w = new wordsearch(Words.Select(x => new cluecombo(x, "")).ToArray(), 15, 15, true, false);
				w.p2 = new PageSettings();
				// PaperSize is given in hundredths of an inch, here 8.5 by 11.
				w.p2.PaperSize = new PaperSize("Letter", 850, 1100);
				// Strong red counts as answer-key marking: none is expected without the key, and
				// some with it.
				Func<System.Drawing.Color, bool> red = c => c.R > 200 && c.G < 80 && c.B < 80;
				Assert.Equal(0, Ui.Count(w.draw(), red));
				w.answerkey = true;
				Assert.True(Ui.Count(w.draw(), red) > 0);
			});
		}

		[Fact]
		public void WordSearchTabAddsMovesDeletesCreatesAndRestyles()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.StartWordSearch(Words);
				ListBox list = Ui.Get<ListBox>(form, "lstboxWords");
				Assert.Equal("ICECREAM", list.Items[5]);
				Assert.True(form.w.puzzleok);
				Assert.NotNull(Ui.Picture(form));

				list.SelectedIndex = 1;
				Ui.Click(form, "butUp");
				Assert.Equal("COBRA", list.Items[0]);
				Assert.Equal("COBRA", Ui.Get<TextBox>(form, "txtword").Text);
				Ui.Click(form, "butDown");
				Assert.Equal("COBRA", list.Items[1]);
				// Delete pressed in the list removes the selected row, which holds COBRA after the
				// up and down moves.
				Ui.Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Delete));
				Assert.Equal(5, list.Items.Count);
				Assert.DoesNotContain("COBRA", list.Items.Cast<string>());

				Ui.Click(form, "butCreate");
				byte[] puzzle = Ui.Pixels(Ui.Picture(form));
				Ui.Click(form, "butUpdate");
				Assert.True(form.w.answerkey);
				Assert.NotEqual(puzzle, Ui.Pixels(Ui.Picture(form)));

				Ui.Get<CheckBox>(form, "chkboxlowercase").Checked = true;
				Assert.True(form.w.lowercase);
				Assert.False(Ui.Get<CheckBox>(form, "chkboxuppercase").Checked);
				Ui.Get<CheckBox>(form, "chkkeynum").Checked = true;
				Assert.True(form.w.keynumbers);
				Ui.SetText(form, "txtTitle", "Animals");
				Assert.Equal("Animals", form.w.title);

				// A new word drops the puzzle; Show Answers then builds one with it.
				Ui.SetText(form, "txtword", "EAGLE");
				Ui.Click(form, "butadd");
				Ui.Click(form, "butUpdate");
				Assert.Contains("EAGLE", form.w.wordlist.Select(p => p.word));
				// After Show Answers, form.directions refers to the same wordlist object as the
				// rebuilt puzzle.
				Assert.Same(form.w.wordlist, form.directions);
				Assert.True(Ui.Get<PictureBox>(form, "picBox1").Visible);
			});
		}

		[Fact]
		public void ExportTextWritesTheGridOfLetters()
		{
			Ui.Run(() =>
			{
				Form1 form = Ui.StartWordSearch(Words);
				string file = Ui.TempFile(".txt");
				Ui.Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
				Ui.Answer("DialogForm", f => Ui.Press(f, "Save"));
				Ui.Click(form, "textToolStripMenuItem");

				string[] lines = File.ReadAllLines(file);
				// The export has 25 rows, each made of form.w.layout's cells followed by a space;
				// only the first 25 parts of each split row are compared.
				Assert.Equal(25, lines.Length);
				for (int r = 0; r < 25; r++)
					Assert.Equal(Enumerable.Range(0, 25).Select(c => form.w.layout[r, c] + " "), lines[r].Split(' ').Take(25).Select(x => x + " "));
			});
		}
	}
}
