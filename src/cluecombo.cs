using System;

namespace WindowsApplication1
{
	/// <summary>
	/// An answer and its clue, as entered on the Crossword tab or as a word of a word search.
	/// </summary>
	public class cluecombo
	{
		public string word;
		public string clue;

		public cluecombo(string word, string clue)
		{
			this.word = word;
			this.clue = clue;
		}
	}
}
