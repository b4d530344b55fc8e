using System;

namespace WindowsApplication1
{
	/// <summary>
	/// Where a word stands in a grid: the row and column of its first letter and its direction.
	/// In a crossword 0 is across and 1 is down; goodfit's status entry uses -100 and 100.
	/// </summary>
	public class wordposition
	{
		public int row;
		public int col;
		public string word;
		public int direction;

		public wordposition()
		{
		}

		public wordposition(int row, int col, string word, int direction)
		{
			this.row = row;
			this.col = col;
			this.word = word;
			this.direction = direction;
		}
	}
}
