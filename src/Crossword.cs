/*
 * Builds a crossword grid from a list of clue words and renders it, with its numbered clues, onto
 * a page-sized bitmap. The three constructors place the words by different means: random draws
 * with alternating direction, a longest-word-first search that scans squares and directions and
 * checks each try with goodfit, or a small genetic search scored by health. Each of them leaves
 * its result in the shared layout grid, whose cells hold a letter and sometimes trailing "*n"
 * (across) or "+n" (down) number markers. The second constructor then calls sortwordlist, numbers
 * the start squares, and calls centerlayout, in that order. draw reads layout, wordlist, words,
 * rows, cols, p2 and the style fields, so all of them must be set before it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;

namespace WindowsApplication1
{
    public class Crossword
    {
        /// <summary>
        /// Side of one square in pixels as draw uses it; the grid's drawn width and height are cols
        /// and rows times this value.
        /// </summary>
        public int gridsize = 20;
        /// <summary>
        /// Grid indexed [row, column]. Null is an empty square. Otherwise the first character is
        /// the letter, and number markers may follow, such as "C*1+1" for a square that starts both
        /// an across and a down word numbered 1.
        /// </summary>
        public string[,] layout;
        /// <summary>
        /// Column count draw walks; centerlayout sets it to the full or cropped width and the
        /// evolve constructor to maxcols.
        /// </summary>
        public int cols = 10;
        /// <summary>
        /// Row count draw walks; set in the same places as cols.
        /// </summary>
        public int rows = 10;
        public System.Drawing.Font titlefont;
        public string title;
        public string header;
        public System.Drawing.Font headerfont;
        /// <summary>
        /// Header alignment, matched against "Center", "Left" and "Right"; any other value keeps
        /// whatever alignment the title step left in the shared StringFormat.
        /// </summary>
        public string halign;
        /// <summary>
        /// Title alignment with the same three values; any other value keeps the default alignment
        /// of a new StringFormat, which is Near.
        /// </summary>
        public string talign;
        public bool lowercase;
        public bool uppercase;
        public bool diagonal;
        /// <summary>
        /// When true and wordlist has entries, draw prints the Across and Down clue columns under
        /// the grid.
        /// </summary>
        public bool wordsbelow;
        /// <summary>
        /// When true, draw writes each square's letter centred in the square; otherwise only the
        /// numbers are drawn.
        /// </summary>
        public bool answerkey;
        public bool reverse;
        public Color bordercolor;
        public Color backcolor;
        public System.Drawing.Font tablefont = new Font("Arial", 10);
        public System.Drawing.Font Keyfont;
        public bool keynumbers;
        /// <summary>
        /// File path of a picture drawn over the background colour inside the grid area; null or an
        /// empty string draws none.
        /// </summary>
        public string backimage = null;
        /// <summary>
        /// Clue column alignment, matched against "Center", "Left" and "Right".
        /// </summary>
        public string keyalign;
        /// <summary>
        /// Holds one clue line while draw measures and prints it; it is cleared after each line.
        /// </summary>
        private string keyinst;
        /// <summary>
        /// Picture mode: "Unscaled", "Stretch" or "Tile". Any other value draws no picture,
        /// although the file is still opened and released.
        /// </summary>
        public string picbackstyle;
        public Color titlecolor;
        public Color headcolor;
        public Color tablecolor;
        public Color keycolor;
        /// <summary>
        /// Pixels added below the title; used only when a title is drawn.
        /// </summary>
        public int titleheadspacing;
        /// <summary>
        /// Horizontal placement of the grid; every value other than "Left" and "Right" centres it.
        /// </summary>
        public string Tbalign;
        /// <summary>
        /// Pixels added below the header; used only when a header is drawn.
        /// </summary>
        public int headtablespacing;
        /// <summary>
        /// Gap in pixels between the bottom of the grid and the clue headings.
        /// </summary>
        public int tablekeyspacing = 50;
        /// <summary>
        /// Pixels the clue columns move right, from the left margin for Across and from the middle
        /// of the page for Down.
        /// </summary>
        public int keyindent = 0;
        /// <summary>
        /// When true the grid gets a frame puzzbord pixels wide, and the grid area grows by half
        /// that width on each side.
        /// </summary>
        public bool borderon;
        /// <summary>
        /// Page settings that draw reads for paper size and margins, in hundredths of an inch; they
        /// must be set before draw is called.
        /// </summary>
        public PageSettings p2;
        
        /// <summary>
        /// Reads the layout field, which must not yet hold this word, along with the words and
        /// wordlist fields. word.row and word.col must lie inside the grid, and the direction must
        /// be 0 for across or 1 for down. The returned array lists crossing words that match an
        /// entry of words but are not yet in wordlist, in letter order, and ends with the status
        /// entry; when nothing crosses, the status is the only entry.
        /// </summary>
        public wordposition[] goodfit(wordposition word, int maxrows, int maxcols, int intersectsWanted)
        {
            /*
             * Title: goodfit
             * 
             * Description:
             * Takes as inputs a crossword puzzle through its colums and rows, as well as a wordposition type.
             * This method will find out if the word can be places in the crossword in the position that the 
             * wordposition indicates.  It will check to make sure that all squares, except the squares that
             * cause an intersect with another word, are empty.  It then checks for whether any words were
             * created that were not intentionally planned, and if so the function fails.  It returns the
             * words of the word list that the placement creates, followed by an entry whose direction is
             * 100 if the word fits and -100 if it does not.
             *
             */
            bool good = true, fits = false;
            // cnt is one scan counter shared by every run search. It is reset to 0 after each use
            // because the run loops rely on its first step, cnt == 0, counting the new letter's
            // own square whatever the layout holds there.
            int i = 0, h = 0, Holder3 = 0, cnt = 0, begin =0, end = 0;
            string srow = "";
            // Grows by one slot for each crossing word collected and once more for the status
            // entry.
            wordposition[] iwords = new wordposition[0];
            // Counts squares that already hold the word's own letter, that is, the crossings.
            int inter = 0;
            bool wordfound = false;
            wordposition wordtocheck = new wordposition();

            try
            {
                // Phase one checks only bounds and agreement with letters already in the grid. A
                // direction other than 0 or 1 matches neither case here or in phase two, so good
                // stays true and the status is 100.
                switch (word.direction)
                {
                    // Example: a 4-letter across word starting at column 7 of a 10-column grid
                    // gives 4 + 7 = 11 > 10 and fails; at column 6 the sum is 10, which passes,
                    // and the word ends in column 9.
                    case 0:
                        // check to make sure the word will fit in the puzzle once it is placed
                        if (word.word.Length + word.col > maxcols)
                            good = false;
                        else
                        {
                            // loop through the letters of the word to determine whether the letters fit
                            for (i = 0; i < word.word.Length; i++)
                            {
                                // An empty square is free. A filled square must hold the same
                                // letter and then counts as a crossing; any other letter rejects
                                // the position, though the loop still runs to the end.
                                if ((layout[word.row, (word.col + i)]) != null)
                                {
                                    if ((layout[word.row, (word.col + i)]) == (word.word.Substring(i, 1)))
                                        inter++;
                                    else
                                        good = false;
                                }
                            }

                            // remove the case where the puzzle will be too few intersects
                            if (inter < intersectsWanted)
                                good = false;
                        }
                        break;

                    // The same test along the column, with the word length plus start row bounded
                    // by maxrows.
                    case 1:
                        // check to make sure the word will fit in the puzzle once it is placed
                        if (word.word.Length + word.row > maxrows)
                            good = false;
                        else
                        {
                            // loop through the letters of the word to determine whether the letters fit
                            for (i = 0; i < word.word.Length; i++)
                            {
                                if ((layout[(word.row + i), word.col]) != null)
                                {
                                    if ((layout[(word.row + i), word.col]) == (word.word.Substring(i, 1)))
                                        inter++;
                                    else
                                        good = false;
                                }
                            }

                            // remove the case where the puzzle will be too few intersects
                            if (inter < intersectsWanted)
                                good = false;
                        }
                        break;
                }

                // Phase two runs only after phase one passed. It checks the end squares and every
                // run the new letters would form at right angles to the word.
                if (good)
                {
                    switch (word.direction)
                    {
                        case 0:
                            // if the letter is not at the beginning or end putting a non empty can never be good
                            if (word.col > 0)
                            {
                                if (layout[word.row, (word.col - 1)] != null)
                                    good = false;
                            }
							// When length plus col equals maxcols the word ends in the last column
							// and no square follows it, so the check is skipped; the same bound
							// keeps the index inside the grid.
							if (word.word.Length + word.col < maxcols)
							{ 
                                if (layout[word.row, (word.col + word.word.Length)] != null)
                                    good = false;
                            }

                            // loop through each letter to determine whether placing the word will cause
                            // and two dimensional word problems
                            for (i = 0; i < word.word.Length; i++)
                            {
                                // Per-letter reset: srow collects the crossing run through this
                                // letter, and fits records whether that run matched a listed word.
                                srow = "";
                                h = 0;
                                fits = false;
                                if (word.row > 0)
                                {
                                    if (layout[word.row - 1, (word.col + i)] != null)
                                    {
                                        // if above the letter is not an empty square determine words above the current letter
                                        while (((word.row - cnt)) >= 0 && (cnt == 0 || layout[(word.row - cnt), (word.col + i)] != null))
                                        {
                                            cnt++;
                                        }
                                        // begin is the top row of the vertical run through this
                                        // letter. The layout does not yet hold the new word, so
                                        // the new letter's square counts as filled and the run
                                        // takes the new letter there.
                                        begin = (word.row - cnt + 1);
                                        cnt = 0;

                                        // determine the word below the current letter if it exists
                                        while (begin + cnt < maxrows && (begin + cnt == word.row || layout[begin + cnt,  (word.col + i)] != null))
                                        {
                                            cnt++;
                                        }
                                        end = (begin + cnt - 1);
                                        cnt = 0;

                                        // construct the word
                                        for (cnt = begin; cnt <= end; cnt++)
                                        {
                                            // Worked example: placing "CAT" across at row 2,
                                            // column 0, with "H" at (1,1), row 0 empty in column
                                            // 1, and "S" at (3,1). Going up from row 2 stops at
                                            // the empty row 0 with cnt 2, so begin = 1. Going down
                                            // covers rows 1, 2 and 3, so end = 3. srow = "H" + "A"
                                            // + "S" = "HAS", which must be in words.
                                            srow = srow + (cnt == word.row ? word.word.Substring(i, 1) : layout[cnt,  (word.col + i)]);
                                        }
                                        cnt = 0;

                                        // use the created word as the word currently being checked
                                        wordtocheck = new wordposition( begin,  (word.col + i), srow, 1);
                                        // check the word against the word list
                                        for (h = 0; h < words.Length; h++)
                                        {
                                            wordfound = false;
                                            if (words[h].word == srow)
                                            {
                                                // mark the word as found if it is in the word list
                                                fits = true;

                                                // check against all previously found words
                                                for (Holder3 = 0; Holder3 < wordlist.Length; Holder3++)
                                                {
                                                    if (wordlist[Holder3].word == srow)
                                                    {
                                                        // a placed word may only be met again at its own position
                                                        if (!(wordtocheck.word == wordlist[Holder3].word && wordtocheck.direction == wordlist[Holder3].direction && wordtocheck.col == wordlist[Holder3].col && wordtocheck.row == wordlist[Holder3].row))
                                                            good = false;
                                                        wordfound = true;
                                                    }
                                                }

                                                // if the word isnt found then add it to the list of marked words and dont count it
                                                if (wordfound == false)
                                                {
                                                    // New crossing words are only collected here, for
                                                    // the caller to register; nothing is added to
                                                    // wordlist in this method. If words holds the same
                                                    // word twice, the run is collected twice.
                                                    iwords = (wordposition[])ResizeArray(iwords, (iwords.Length + 1));
                                                    iwords[(iwords.Length - 1)] = wordtocheck;
                                                }
                                            }
                                        }
                                        // A vertical run through a new letter that is not a listed
                                        // word rejects the whole placement.
                                        if (fits == false)
                                            good = false;
                                    }
                                }
                                srow = "";

                                // determine whether words below the curren position if they exist cause two dimensional
                                // word problems similar to the above case; a filled square above
                                // means the run was already checked there
                                if (word.row + 1 <= maxrows - 1)
                                {
                                    if (layout[word.row + 1, (word.col + i)] != null && (word.row == 0 || layout[word.row - 1, (word.col + i)] == null))
                                    {
                                        while (word.row + cnt < maxrows && (cnt == 0 || layout[word.row + cnt,  (word.col + i)] != null))
                                        {
                                            cnt++;
                                        }
                                        // end comes from walking down from the new letter. The
                                        // walk back up then stops at word.row, because this branch
                                        // requires the square above to be empty or the row to be
                                        // 0, so begin equals word.row here.
                                        end = (word.row + cnt - 1);
                                        cnt = 0;
                                        while ( end - cnt >= 0 && (end - cnt == word.row || layout[(end - cnt), (word.col + i)] != null))
                                        {
                                            cnt++;
                                        }
                                        begin = (end - cnt + 1);
                                        for (cnt = begin; cnt <= end; cnt++)
                                        {
                                            srow = srow + (cnt == word.row ? word.word.Substring(i, 1) : layout[cnt,  (word.col + i)]);
                                        }
                                        cnt = 0;
                                        // The run is recorded as a down word (direction 1)
                                        // starting at begin in this letter's column.
                                        wordtocheck = new wordposition( begin, (word.col + i), srow, 1);
                                        for (h = 0; h < words.Length; h++)
                                        {
                                            wordfound = false;
                                            if (words[h].word == srow)
                                            {
                                                fits = true;
                                                for (Holder3 = 0; Holder3 < wordlist.Length; Holder3++)
                                                {
                                                    if (wordlist[Holder3].word == srow)
                                                    {
                                                        if (!(wordtocheck.word == wordlist[Holder3].word && wordtocheck.direction == wordlist[Holder3].direction && wordtocheck.col == wordlist[Holder3].col && wordtocheck.row == wordlist[Holder3].row))
                                                            good = false;
                                                        wordfound = true;
                                                    }
                                                }
                                                if (wordfound == false)
                                                {
                                                    iwords = (wordposition[])ResizeArray(iwords, (iwords.Length + 1));
                                                    iwords[(iwords.Length - 1)] = wordtocheck;
                                                }
                                            }
                                        }
                                        if (fits == false)
                                            good = false;
                                    }
                                }
                            }
                            break;

                        case 1:
                            // the squares directly above and below the word must be empty
                            if (word.row > 0)
                            {
                                if (layout[word.row - 1, word.col] != null)
                                    good = false;
                            }
                            if (word.row + word.word.Length < maxrows)
                            {
                                if (layout[word.row + word.word.Length, word.col] != null)
                                    good = false;
                            }

                            // Unlike the across case, the crossing scan runs only when both end
                            // squares are free.
                            if (good == true)
                            {
                                // loop through each letter to determine whether placing the word will cause
                                // and two dimensional word problems
                                for (i = 0; i < word.word.Length; i++)
                                {
                                    srow = "";
                                    fits = false;
                                    if (word.col > 0)
                                    {
                                        if (layout[(word.row + i), word.col - 1] != null)
                                        {
                                            // if the square to the left of the current position is not an empty square
                                            // determine the word to the left of the current letter
                                            while (word.col - cnt >= 0 && (cnt == 0 || layout[word.row + i, (word.col - cnt)] != null))
                                            {
                                                cnt++;
                                            }
                                            // begin is the leftmost column of the horizontal run
                                            // through this letter of the down word, whose square
                                            // counts as filled with the new letter.
                                            begin = (word.col - cnt + 1);
                                            cnt = 0;

                                            // determine the word to the right of the current word
                                            while (begin + cnt < maxcols && (begin + cnt == word.col || layout[(i + word.row), (begin + cnt)] != null))
                                            {
                                                cnt++;
                                            }
                                            end = (begin + cnt - 1);
                                            cnt = 0;


                                            for (cnt = begin; cnt <= end; cnt++)
                                            {
                                                // Worked example: placing a down word whose letter
                                                // "U" lands at (1,3), with "B" at (1,2), (1,1)
                                                // empty, "S" at (1,4) and (1,5) empty. The left walk
                                                // gives begin = 3 - 2 + 1 = 2, the right walk gives
                                                // end = 4, and srow = "BUS".
                                                srow = srow + (cnt == word.col ? word.word.Substring(i, 1) : layout[(word.row + i), cnt]);
                                            }
                                            cnt = 0;

                                            // use the created word as the word_to_check and find if has already
                                            // been identified as a word, creating errors if it is not
                                            wordtocheck = new wordposition((word.row + i), begin, srow, 0);
                                            for (h = 0; h < words.Length; h++)
                                            {
                                                wordfound = false;
                                                if (words[h].word == srow)
                                                {
                                                    fits = true;
                                                    for (Holder3 = 0; Holder3 < wordlist.Length; Holder3++)
                                                    {
                                                        if (wordlist[Holder3].word == srow)
                                                        {
                                                            if (!(wordtocheck.word == wordlist[Holder3].word && wordtocheck.direction == wordlist[Holder3].direction && wordtocheck.col == wordlist[Holder3].col && wordtocheck.row == wordlist[Holder3].row))
                                                                good = false;
                                                            wordfound = true;
                                                        }
                                                    }
                                                    if (wordfound == false)
                                                    {
                                                        iwords = (wordposition[])ResizeArray(iwords, (iwords.Length + 1));
                                                        iwords[(iwords.Length - 1)] = wordtocheck;
                                                    }
                                                }
                                            }
                                            if (fits == false)
                                                good = false;
                                        }
                                    }
                                    srow = "";
                                    // fits is reset before the right-hand check, so a failing
                                    // left-hand run is not masked. good stays false once set,
                                    // though. A filled square to the left means the run was
                                    // already checked there.
                                    fits = false;
                                    if (word.col + 1 <= maxcols -1)
                                    {
                                        // This branch needs the left square to be empty or the
                                        // word to sit in column 0, so the walk back from end stops
                                        // at word.col and begin equals word.col.
                                        if (layout[(word.row + i), (word.col + 1)] != null && (word.col == 0 || layout[(word.row + i), word.col - 1] == null))
                                        {
                                            while (word.col + cnt < maxcols && (cnt == 0 || layout[(word.row + i), (word.col + cnt)] != null))
                                            {
                                                cnt++;
                                            }
                                            end = (word.col + cnt - 1);
                                            cnt = 0;
                                            while (end - cnt >= 0 &&  (end - cnt == word.col || (layout[(word.row + i),(end - cnt)]) != null))
                                            {
                                                cnt++;
                                            }
                                            begin = (end - cnt + 1);
                                            for (cnt = begin; cnt <= end; cnt++)
                                            {
                                                srow = srow + (cnt == word.col ? word.word.Substring(i, 1) : layout[(word.row + i),cnt]);
                                            }
                                            cnt = 0;
                                            // Recorded as an across word starting at begin; it is
                                            // matched against words and wordlist the same way as
                                            // the left-hand run.
                                            wordtocheck = new wordposition((word.row + i), begin, srow, 0);
                                            for (h = 0; h < words.Length; h++)
                                            {
                                                wordfound = false;
                                                if (words[h].word == srow)
                                                {
                                                    fits = true;
                                                    for (Holder3 = 0; Holder3 < wordlist.Length; Holder3++)
                                                    {
                                                        if (wordlist[Holder3].word == srow)
                                                        {
                                                            if (!(wordtocheck.word == wordlist[Holder3].word && wordtocheck.direction == wordlist[Holder3].direction && wordtocheck.col == wordlist[Holder3].col && wordtocheck.row == wordlist[Holder3].row))
																good = false;
                                                            wordfound = true;
                                                        }
                                                    }
                                                    if (wordfound == false)
                                                    {
                                                        iwords = (wordposition[])ResizeArray(iwords, (iwords.Length + 1));
                                                        iwords[(iwords.Length - 1)] = wordtocheck;
                                                    }
                                                }
                                            }
                                            if (fits == false)
                                                good = false;
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
                // The status is a blank wordposition holding only a direction of -100 or 100,
                // always appended last. The second constructor reads index 0 for its first word,
                // which goes into an empty grid where nothing can cross, and reads the last index
                // for every later word.
                if (good == false)
                {
                    iwords = (wordposition[])ResizeArray(iwords, (iwords.Length + 1));
                    iwords[(iwords.Length - 1)] = new wordposition();
                    iwords[(iwords.Length - 1)].direction = -100;
                }
                else if (good == true)
                {
                    iwords = (wordposition[])ResizeArray(iwords, (iwords.Length + 1));
                    iwords[(iwords.Length - 1)] = new wordposition();
                    iwords[(iwords.Length - 1)].direction = 100;
                }
            }
            catch (Exception ex)
            {
                // On an exception the message is shown and the array collected so far is returned
                // with no status entry appended.
                MessageBox.Show ("There was an internal error creating the crossword.\n" + ex.Message, "Internal Error");
            }
            return iwords;
        }

        /// <summary>
        /// Colour of the square numbers; the two colours below are for the answer letters and the
        /// Across and Down headings.
        /// </summary>
        public System.Drawing.Color cwdNumberColor;
		public System.Drawing.Color cwdAnsColor;
		public System.Drawing.Color cwdAnsHedColor;

        private int intersect_count = 0;
        private int float_words = 0;
        /// <summary>
        /// In the first constructor this holds whether the current word found a position; its value
        /// after the last word ends the retry loop.
        /// </summary>
        public bool fits = false;
        /// <summary>
        /// Placed words with start square and direction. The second constructor sorts it, numbers
        /// from it and shifts it with the grid, and draw lists clues from it.
        /// </summary>
        public wordposition[] wordlist = new wordposition[0];
        /// <summary>
        /// Per-word count of matching letters met while the first constructor draws positions. It
        /// adds up over draws and goes back to 0 on a mismatching letter.
        /// </summary>
        public int[] intersects = new int[0];
        /// <summary>
        /// Clue list that the second constructor sets. goodfit checks crossing runs against it, and
        /// draw looks clues up in it by word.
        /// </summary>
        public cluecombo[] words;
        /// <summary>
        /// Result of the first constructor: true unless all 100 passes failed.
        /// </summary>
        public bool successful = false;
        public Color GridBack = Color.White;
        public Color GridBorder = Color.Black;
        public Font cwdNumber = new Font("Arial", 8);
        public Font cwdAns = new Font("Arial", 10);
        public Font cwdAnsHed = new Font("Arial", 10, FontStyle.Bold);
        /// <summary>
        /// Pen width of each square's outline.
        /// </summary>
        public int crossbord = 0;
        /// <summary>
        /// Frame width around the grid; draw uses half of it, rounded down by integer division, on
        /// each side.
        /// </summary>
        public int puzzbord = 0;
		/// <summary>
		/// Result of the second constructor; set false when not every word fit or when an exception
		/// occurred.
		/// </summary>
		public bool puzzleok = false;
        /// <summary>
        /// When true, centerlayout crops the centred grid to the area holding letters.
        /// </summary>
        public bool AutoSize = true;
        public int tcols = 0;
        public int trows = 0;
        /// <summary>
        /// Set true by centerlayout when it crops the grid, and set false by the first constructor.
        /// </summary>
        public bool Resizing = false;

        /// <summary>
        /// Places the words in list order, alternating down and across and starting with down. Each
        /// word gets up to 1001 random starts. When a word finds none, the pass stops and a new
        /// pass starts on an empty grid, for at most 100 passes. Numbering is appended to the start
        /// squares at the end; the grid is not centred here.
        /// </summary>
        public Crossword(cluecombo[] words, int maxrows, int maxcols)
        {
            //constructor uses randomness to pick locations for assigned words  
            int c = 0;
            int direction = 0;
            int i = 0;
            int col = 0;
            int h = 0;
            int k = 0;
            int g = 0;
            int loop_count = 0;
            bool inter = false;
            Random s = new Random();
            int attempt = 0;

            Resizing = false;

            // The grid is also rebuilt at the start of every pass below; intersects gets one
            // counter per word.
            layout = new string[maxrows, maxcols];
            intersects = (int[])Form1.ResizeArray(intersects, (words.Count()));


            // Passes continue while fewer than 100 have failed and the last word of the previous
            // pass did not fit.
            while (attempt < 100 && fits == false)
            {
                layout = new string[maxrows, maxcols];
                // ***** Allocate each word in the puzzle ***** //
                for (c = 0; c < words.Count(); c++)
                {
                    {

                        // fits is cleared so the draw loop below runs; without this reset, the
                        // previous word's success would skip the search for this word.
                        loop_count = 0;
                        fits = false;

                        // direction toggles: the case 0 block sets it to 1 and places a down word,
                        // and the case 1 block sets it to 0 and places an across word.
                        switch (direction)
                        {
                            case 0:
                                direction = 1;
                                // A word longer than the grid never fits down, so its draws are
                                // used up at once.
                                if (words[c].word.Length > maxrows)
                                    loop_count = 1001;
                                // loop_count runs from 0 to 1000, so a word gets at most 1001
                                // random starts.
                                while (fits != true && loop_count <= 1000)
                                {
                                    // Each start is assumed good, and any failed check below
                                    // clears fits.
                                    fits = true;

                                    // ***** get a random position for the word ******//
                                    col = s.Next(maxcols);
                                    k = s.Next(maxrows);
                                    // The start row is redrawn until the word fits.
                                    while (k + words[c].word.Length > maxrows)
                                    {
                                        k = s.Next(maxrows);
                                    }

                                    // ***** check the word by case whether it can be put there  ******//

                                    // below
                                    if ((k - 1) >= 0)
                                    {
                                        // The square just before the first letter must be empty,
                                        // so the word does not join onto a letter in its column.
                                        if (layout[k - 1, col] != null)
                                        {
                                            fits = false;
                                        }
                                    }

                                    // above
                                    if (k + words[c].word.Length < maxrows)
                                    {
                                        // The square just after the last letter must be empty for
                                        // the same reason.
                                        if (layout[k + words[c].word.Length ,col] != null)
                                        {
                                            fits = false;
                                        }
                                    }

                                    // behind and letter case
                                    // Go through the length of the word checking that each letter is either a blank square or a letter we want
                                    for (i = 0; i < words[c].word.Length; i++)
                                    {
                                        inter = false; 
                                        // A filled square must hold the same letter; it is then a
                                        // crossing, and its side checks are skipped because the
                                        // crossing word itself fills those squares.
                                        if (layout[k + i , col] != null)
                                        {
                                            if (layout[k + i, col ] == words[c].word.Substring(i, 1))
                                            {
                                                intersects[c] = (intersects[c] + 1);
                                                inter = true;  
                                            }
                                            else
                                            {
                                                fits = false;
                                                // A clash clears this word's crossing count as well
                                                // as rejecting the start.
                                                intersects[c] = 0;
                                            }
                                        }
                                        // after (to the right of this)
                                        if (col - 1 >= 0 && inter == false)
                                        {
                                            // For each letter that is not a crossing, both
                                            // neighbours in the row must be empty, so the
                                            // placement forms no extra across run.
                                            if (layout[k + i, (col - 1)] != null)
                                            {
                                                fits = false;
                                            }
                                        }
                                        // before (to the left of this)
                                        if (col + 1 < maxcols && inter ==false)
                                        {
                                            if (layout[k + i, (col + 1)]  != null)
                                            {
                                                fits = false;
                                            }
                                        }

                                    }


                                    // Each draw counts, whether it fit or not.
                                    loop_count = (loop_count + 1);
                                }
                                break;

                            case 1:
                                direction = 0;
                                // Same guard for across words that are longer than the row width.
                                if (words[c].word.Length > maxcols)
                                    loop_count = 1001;
                                while (fits != true && loop_count <= 1000)
                                {
                                    fits = true;

                                    // steps to generate rows and columns
                                    col = s.Next(maxcols);
                                    k = s.Next(maxrows);
                                    // Across start columns are redrawn until the word fits, the
                                    // same rule as the down case.
                                    while (col + words[c].word.Length > maxcols)
                                    {
                                        // Start columns are redrawn until the word ends inside the
                                        // grid.
                                        col = s.Next(maxcols);
                                    }

                                        // below
                                        if ((col - 1) >= 0)
                                        {
                                            // The square left of the first letter must be empty.
                                            if (layout[ k , (col - 1)] != null)
                                            {
                                                fits = false;
                                            }
                                        }

                                        // above
                                        if (col + words[c].word.Length < maxcols)
                                        {
                                            // The square right of the last letter must be empty.
                                            if (layout[k , (col + words[c].word.Length)]  != null)
                                            {
                                                fits = false;
                                            }
                                        }



                                        // go through the length of the word checking that each letter check either a blank write a letter we want
                                        for (i = 0; i < words[c].word.Length; i++)
                                        {
                                            inter = false;
                                            // A matching letter counts as a crossing and skips the
                                            // above and below checks for that letter; a clash
                                            // rejects the start.
                                            if (layout[k, (col + i)]  != null)
                                            {
                                                if (layout[k, (col + i)] == words[c].word.Substring(i, 1))
                                                {
                                                    intersects[c] = intersects[c] + 1;
                                                    inter = true;  
                                                }
                                                else
                                                {
                                                    fits = false;
                                                    intersects[c] = 0;
                                                }
                                            }
                                        // after
                                            if (k - 1 >= 0 && inter == false)
                                            {
                                                // For each letter that is not a crossing, the
                                                // squares above and below must be empty, so no down
                                                // run is formed.
                                                if (layout[k - 1, col + i] != null)
                                                {
                                                    fits = false;
                                                }
                                            }
                                            // before
                                            if (k + 1 < maxrows && inter == false)
                                            {
                                                if (layout[k + 1, col + i] != null)
                                                {
                                                    fits = false;
                                                }
                                            }
                                        }



                                        loop_count = loop_count + 1;

                                }

                                break;
                        }


                        // When a word's draws are used up, c is pushed past the end to leave the
                        // word loop, and another whole pass is counted. Each pass starts from an
                        // empty layout.
                        if (fits == false)
                        {
                            // Setting c to Count() + 1 leaves the word loop, because the loop's
                            // own c++ then makes the condition false.
                            c = (words.Count() + 1);
                            attempt++;
                        }
                        else
                        {
                            // adding the word intto the array
                            for (i = 0; i < words[c].word.Length; i++)
                            {

                                    // direction already holds the orientation just tested, 1 for
                                    // down and 0 for across, so the letters go the same way the
                                    // checks went.
                                    switch (direction)
                                    {
                                        case 0:
                                            layout[k, (col + i)] = words[c].word.Substring(i, 1);
                                            break;
                                        case 1:
                                            layout[(k + i), col] = words[c].word.Substring(i, 1);
                                            break;
                                    }
                            }

                            // creating the word list
                            wordlist = (wordposition[])Form1.ResizeArray(wordlist, (c + 1));
                            wordlist[c] = new wordposition( k, col, words[c].word, direction); 
                        }
                    }
                }
			}

                // Across and down are numbered with separate counters in placement order, and "*h"
                // or "+g" is appended to the start square. Example: a first word down gets "+1", a
                // second across gets "*1", and a third down gets "+2".
                for (c = 0; c < wordlist.Count(); c++)
                {
                    if (wordlist[c].direction == 0)
                    {
                        h = (h + 1);
                        layout[wordlist[c].row, wordlist[c].col] = (layout[wordlist[c].row, wordlist[c].col] + ("*" + h.ToString()));
                    }
                    else if (wordlist[c].direction == 1)
                    {
                        g = (g + 1);
                        layout[wordlist[c].row, wordlist[c].col] = (layout[wordlist[c].row, wordlist[c].col] + ("+" + g.ToString()));
                    }
                }

                // attempt reaches 100 only when every pass failed; any other exit means the last
                // pass placed every word.
                if (attempt >= 100)
                {
                    MessageBox.Show("Crossword Publisher could not fit all the words into the puzzle.  Please remove a word, or increase the puzzle size.", "All words don't fit");
                    successful = false;
                }
                else
                {
                    successful = true;
                }
        }

        /// <summary>
        /// autosize sets AutoSize, so true crops the finished grid to its used extent. zztop is not
        /// read. The search restarts up to maxtries times. After that, the words are sorted by
        /// start square, numbered, centred and optionally cropped. puzzleok ends true only if every
        /// word was placed.
        /// </summary>
        public Crossword(cluecombo[] words2, int maxrows, int maxcols, bool autosize, int zztop)
        {
            /*
             * title: Crossword
             * 
             * description: This is the constructor for the crossword puzzle class.  It is non-deterministic
             * and gives up after a fixed number of tries.  The following is the algorithm which it follows:
             * 
             * 
             * 
             * 1.  Take the longest word and put it into the puzzle randomly
             * 2.  Take the remaining words in random order and try the positions of the puzzle until each
             *     word has been put in successfully or will not fit in the puzzle 
             * 3.  If the puzzle is successful then successfully create the puzzle
             * 4.  If unsuccessful repeat the above algorithm up to 5000 times, then end and report a message
             *     to the user letting him know all of the words could not fit 
             * 5.  Sort, number and center the words of the puzzle once created
             * 
             */

            Form3 progresswindow = null;
            // Any exception closes the progress window, sets puzzleok false and shows a message.
            try
            {
                int c = 0;
                int d = 0;
                int j = 0;
                int k = 0;
                int l = 0;
                int number = 0;
                Random mrand = new Random();
                // Each pass below replaces this grid with a fresh one.
                layout = new string[maxrows, maxcols];

                // iswork says whether the word under test has been placed; allplaced ends the pass
                // loop.
                bool iswork = false;
				bool allplaced = false;
                wordposition[] iwords;
                // Indices into words of the words taken into the current pass: each randomly
                // picked word and every crossing word goodfit reports. When its length reaches
                // words.Count(), allplaced is set.
                int[] workarray = new int[0];



                // g, mycol and row form the scan position of step 2: direction, column and row.
                // They are declared once, so each scan resumes where the previous one stopped,
                // across words and across passes.
                int g = 0;
                int ad = 0;
                int mycol = 0;
                int row = 0;

                // Number of passes made, checked against maxtries.
                int mloop = 0;

                bool rewind = false;
				puzzleok = true;

			
                    words = words2;

                    // The window is shown without blocking; its progress value goes up by one on
                    // each pass.
                    progresswindow = new Form3();
                    int maxtries = 5000;
                    progresswindow.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    progresswindow.maxtries = maxtries; 
                    progresswindow.Show();

                    this.AutoSize = autosize;
                    while (allplaced == false && mloop < maxtries )
                    {
                        progresswindow.progress += 1;

                        ad = 0;



                        // ****** Set up for the algorithm IE re-initialize values ******* //

                        workarray = new int[0];
                        
                        // Each pass starts from an empty grid and an empty workarray.
                        layout = new string[maxrows, maxcols];
                        // wordlist becomes a single slot for the first word; ResizeArray keeps any
                        // old first entry, which step 1 overwrites.
                        wordlist = (wordposition[])ResizeArray(wordlist, 1);

                        while (iswork == false)
                        {
                            // ********** Algorithm Step 1 ********** //

                            
                            d = 0;
                            // d ends as the index of the longest word; the strict comparison keeps
                            // the first of several equally long words.
                            for (c = 0; c < words.Count(); c++)
                            {
                                if(words[d].word.Length < words[c].word.Length)
                                {
                                    d = c;
                                }
                            }





                                // Random start and direction, checked with 0 crossings wanted. On
                                // the empty grid only the bounds test can fail, so this repeats
                                // until a random start fits.
                                wordlist[0] = new wordposition(mrand.Next(maxrows), mrand.Next(maxcols), words[d].word, mrand.Next(2));
                                
                                iwords = goodfit(wordlist[0], maxrows, maxcols, 0);
                                // With nothing in the grid there are no crossing words, so index 0
                                // is the status entry.
                                switch (iwords[0].direction)
                                {
                                    case -100:
                                        iswork = false;
                                        break;
                                    case 100:
                                        iswork = true;
                                        break;
                                }

                                if (iswork)
                                {
                                    workarray = (int[])ResizeArray(workarray, (workarray.Length + 1));
                                    workarray[workarray.Length - 1] = d;

                                    // A one-word list is complete here, and the allplaced test
                                    // makes step 2 skip its loop.
                                    if (workarray.Length == words.Count())
                                    {
                                        allplaced = true;
                                    }
                                    for (c = 0; c < wordlist[0].word.Length; c++)
                                    {
                                        switch (wordlist[0].direction)
                                        {
                                            case 0:
                                                layout[wordlist[0].row, wordlist[0].col + c] = wordlist[0].word.Substring(c, 1);
                                                break;
                                            case 1:
                                                layout[wordlist[0].row + c, wordlist[0].col] = wordlist[0].word.Substring(c, 1);
                                                break;
                                        }
                                    }
                                }
                            
                        }

                        // Reset so the scan loop of step 2 runs for the first word it picks.
                        iswork = false;

                        // ********** Algorithm Step 2 ********** //
                        // The pass ends once every word is in the grid, some of them placed as
                        // crossing words that another placement made.
                        for (c = 1; c < words.Count() && !allplaced; c++)
                        {
							// One slot is added per word. The last slot is overwritten on each scan
							// step until goodfit accepts a position.
							wordlist = (wordposition[])ResizeArray(wordlist, wordlist.Length + 1);
							// Indices are drawn at random until one is not in workarray; the
							// chosen index goes into workarray at once, before it is placed.
							rewind = false; 
							ad = 0; 

							while (!rewind) 
							{ 
							 rewind = true; 
							 d = mrand.Next(words.Count());  
							  for (l = 0; l < workarray.Length; l++)
							   {
							    if (workarray[l] == d)
								   {
							       rewind = false;
							       break;
							    } 
							  }
							if (rewind)
							{
							  workarray = (int[])ResizeArray(workarray, workarray.Length + 1);
							  workarray[workarray.Length - 1] = d;
							}
							}


							// ad is not counted up per step; it is set past the bound to stop the
							// scan on success or when the scan leaves the last row.
							while ((!iswork) && ad < (maxrows * maxcols) * 2)
                            {
                                // The last slot is tried at the current scan square with direction
                                // g, 0 across and 1 down.
                                wordlist[wordlist.Length - 1] = new wordposition(row, mycol, words[d].word, g);

                                // Will return a set of position made for the word 
                                iwords = goodfit(wordlist[wordlist.Length - 1], maxrows, maxcols, 1);
                                // After any crossing entries, the last entry is the status; at
                                // least one crossing is required through the intersectsWanted
                                // argument of 1.
                                switch (iwords[iwords.Length - 1].direction)
                                {
                                    case -100:
                                        iswork = false;
                                        break;
                                    case 100:

                                        iswork = true;

                                        // if there is more that one word then it is better to skip finding words later in the work array
                                        // Each crossing word goes in before the placed word, which
                                        // stays last.
                                        if (iwords.Count() > 1)
                                        {
                                            // Example: wordlist [A, B, new] with crossings x and y
                                            // becomes [A, B, x, new] and then [A, B, x, y, new].
                                            for (j = 0; j < iwords.Count() - 1; j++)
                                            {
                                                wordlist = (wordposition[])ResizeArray(wordlist, wordlist.Length + 1);
                                                wordlist[wordlist.Length - 1] = wordlist[wordlist.Length - 2];
                                                wordlist[wordlist.Length - 2] = iwords[j];


                                                // Every words entry spelling the crossing word has
                                                // its index recorded, so those words count as
                                                // placed.
                                                for (k = 0; k < words.Count(); k++)
                                                {
                                                    if (words[k].word == iwords[j].word)
                                                    {
                                                        workarray = (int[])ResizeArray(workarray, workarray.Length + 1);
                                                        workarray[workarray.Length - 1] = k;
                                                    }
                                                }
                                            }
                                        }
                                        // Pushes ad past its bound so the scan loop ends after
                                        // this step.
                                        ad = (maxrows * maxcols) * 2 + 1;
                                        break;
                                }

                                if (iswork)
                                {
                                    if (workarray.Length == words.Count())
                                    {
                                        allplaced = true;
                                    }

                                    // The word is written from the last wordlist entry, the entry
                                    // just tried.
                                    for (l = 0; l < words[d].word.Length; l++)
                                    {
                                        switch (wordlist[wordlist.Length - 1].direction)
                                        {
                                            case 0:
                                                layout[wordlist[wordlist.Length - 1].row, wordlist[wordlist.Length - 1].col + l] = wordlist[wordlist.Length - 1].word.Substring(l, 1);
                                                break;
                                            case 1:
                                                layout[wordlist[wordlist.Length - 1].row + l, wordlist[wordlist.Length - 1].col] = wordlist[wordlist.Length - 1].word.Substring(l, 1);
                                                break;
                                        }
                                    }
                                }

                                // Scan step: g alternates 0 and 1 at each square, then the column
                                // moves on, then the row. In a 10 by 10 grid, (row 0, column 9,
                                // down) is followed by (row 1, column 0, across). The step runs
                                // after a success too, so the next word starts one step further
                                // on.
                                g++;
                                if (g > 1)
                                {
                                    g = 0;
                                        mycol++;
                                        if (mycol == maxcols)
                                        {
                                            mycol = 0;
                                            row += 1;
                                            // Past the last row the scan ends. c goes past the end
                                            // to stop this pass's word loop, and row returns to 0
                                            // for the next scan.
                                            if (row == maxrows)
                                            {
                                                ad = (maxrows * maxcols) * 2 + 1;
                                                c = words.Count() + 1;
                                                row = 0;
                                            }
                                        }
                                }
                            }
                            // Cleared so the next word's scan runs.
                            iswork = false;
                        }

                        mloop += 1;
                    }

                    // Closed once the passes end, whether or not every word was placed.
                    progresswindow.Close();

                    progresswindow.Hide();


                    // Sorting comes before numbering, so numbers follow reading order: by row,
                    // then by column.
                    sortwordlist();
                    
                        if (allplaced)
                        {
                            puzzleok = true;
                            // A new number starts whenever the start square differs from the
                            // previous entry's. Example: across and down both at (0,0) share 1,
                            // giving a cell such as "C*1+1", and an across word at (0,4) gets 2.
                            for (c = 0; c < wordlist.Count(); c++)
                            {

                                if (c > 0)
                                {
                                    if (wordlist[c].row != wordlist[c - 1].row || wordlist[c].col != wordlist[c - 1].col)
                                    {
                                        number += 1;
                                    }
                                }
                                else
                                {
                                    number += 1;
                                }

                                if (wordlist[c].direction == 0)
                                {
                                    layout[wordlist[c].row, wordlist[c].col] = layout[wordlist[c].row, wordlist[c].col] + ("*" + number.ToString());
                                }
                                else if (wordlist[c].direction == 1)
                                {
                                    layout[wordlist[c].row, wordlist[c].col] = layout[wordlist[c].row, wordlist[c].col] + ("+" + number.ToString());
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("All the words could not fit into the puzzle.  Please remove some words and try again.");
                            puzzleok = false;
                        }
                    
                    // Centring runs whether or not every word was placed; it also shifts wordlist
                    // and sets rows and cols.
                    centerlayout(maxrows, maxcols);
                
            }
            catch (Exception ex)
            {
                if (progresswindow != null)
                    progresswindow.Close();
                puzzleok = false;
                MessageBox.Show("There was an error creating the crossoword.\n" + ex.Message, "Internal Error");
            }


        }



        /// <summary>
        /// Orders wordlist in place for numbering and for the clue key. The first loop is a bubble
        /// sort by row, then by column.
        /// </summary>
        private void sortwordlist()
        {
            try
            {
                // ****** sort the words using bubblesort ****** //
                bool swap = true;
                int i = 0;

                // Lists of 0 or 1 entries need no sorting.
                if (wordlist.Length > 1)
                {
                    wordposition temp;
                    // Sweeps repeat until one makes no exchange. Example: (2,1), (0,5), (2,0)
                    // becomes (0,5), (2,1), (2,0) and then (0,5), (2,0), (2,1).
                    while (swap)
                    {
                        swap = false;
                        for (i = 1; i < wordlist.Length; i++)
                        {
                            // sort by change in row
                            if (wordlist[i].row < wordlist[i-1].row)
                            {
                                swap = true;
                                temp = wordlist[i - 1];
                                wordlist[i - 1] = wordlist[i];
                                wordlist[i] = temp;
                            }
                            // take case where rows are the same and sort by smallest column
                            else if (wordlist[i].row == wordlist[i-1].row)
                            {
                                if (wordlist[i].col < wordlist[i-1].col)
                                {
                                    swap = true;
                                    temp = wordlist[i - 1];
                                    wordlist[i - 1] = wordlist[i];
                                    wordlist[i] = temp;
                                }
                            }
                        }
                    }

                    // ****** if a puzzle has words that start at the same place, sort across instead of down ******//
                    swap = true;
                    while (swap)
                    {
                        swap = false;
                        for (i = 1; i < wordlist.Length - 1; i++)
                        {
                            // Second pass: when entries i and i+1 share a start square and entry
                            // i is the down word, the two are exchanged, so the across word comes
                            // first and reading order is kept. It repeats until no such exchange
                            // happens.
                            if (wordlist[i].row != wordlist[i-1].row || wordlist[i].col != wordlist[i-1].col)
                            {
                                if (wordlist[i].col == wordlist[i+1].col && wordlist[i].row == wordlist[i+1].row && wordlist[i].direction > wordlist[i+1].direction)
                                {
                                    swap = true;
                                    temp = wordlist[i];
                                    wordlist[i] = wordlist[i+1];
                                    wordlist[i + 1] = temp;
                                }
                            }
                        }
                    }
                }
            }
			catch(Exception ex)
			{
				MessageBox.Show("There was an internal error.\n"+ex.Message,"Internal Error");
			}
        }
        /// <summary>
        /// Moves every letter so the area holding letters sits in the middle of the maxrows by
        /// maxcols grid and shifts wordlist by the same amounts. When AutoSize is set it then crops
        /// the grid to that area. rows and cols end as the full size, or as the cropped size.
        /// </summary>
        private void centerlayout(int maxrows, int maxcols)
        {

            try
            {
                // Minimums start at the far edge and maximums at 0, so the first filled square
                // sets all four bounds.
                int mincol = maxcols;
                int maxcol = 0;
                int minrow = maxrows;
                int maxrow = 0;

                int j = 0;
                int i = 0;

                int finrows = 0;
                int fincols = 0;

                int shiftright = 0;
                int shiftdown = 0;

                string[,] holder = new string[maxrows, maxcols];


                // figure out the extent of the puzzle in the 2D array
                for (i = 0; i < maxrows; i++)
                {
                    for (j = 0; j < maxcols; j++)
                    {
                        if (layout[i, j] != null)
                        {
                            if (i > maxrow)
                                maxrow = i;
                            if (i < minrow)
                                minrow = i;

                            if (j < mincol)
                                mincol = j;
                            if (j > maxcol)
                                maxcol = j;
                        }
                    }
                }

                // calculate the new center for the puzzle
                fincols = (((maxcols - 1) - (maxcol - mincol)) / 2);
                // Example: 10 columns with letters in columns 2 to 5 give fincols = (9 - 3) / 2 =
                // 3 and shiftright = 1, so the letters move to columns 3 to 6, with three empty
                // columns on each side. Integer division puts any odd extra column on the right.
                shiftright = fincols - mincol;
                finrows = (((maxrows - 1) - (maxrow - minrow)) / 2);
                shiftdown = finrows - minrow;

                // fill the empty array with the new values
                for (i = 0; i < maxrows; i++)
                {
                    for (j = 0; j < maxcols; j++)
                    {
                        if (layout[i, j] != null)
                        {
                            // Every filled square lands inside the grid, since the new area starts
                            // at fincols and finrows, which are not negative when the area fits
                            // the grid.
                            holder[i + shiftdown, j + shiftright] = layout[i, j];
                        }
                    }
                }

                // replace the old layout with the new
                layout = holder;

                // refigure where the words start in the word list
                for (i = 0; i < wordlist.Length; i++)
                {
                    // Start squares move with their letters, so wordlist still points at each
                    // word's first letter.
                    wordlist[i].row = wordlist[i].row + shiftdown;
                    wordlist[i].col = wordlist[i].col + shiftright;
                }

                // record the cols & rows for this new puzzle
                this.rows = maxrows;
                this.cols = maxcols;

                // if autosize is enabled then reshape the puzzle to the smallest possible grid
                if (this.AutoSize == true)
                {
                    Resizing = true;
                    // After centring, the area starts at (finrows, fincols). Its squares are
                    // copied to (0,0) of a grid that is just large enough, and wordlist positions
                    // are reduced by the same offsets.
                    holder = new string[(maxrow - minrow) + 1, (maxcol - mincol) + 1];
                    for (i = finrows; i <= finrows + maxrow - minrow; i++)
                    {
                        for (j = fincols; j <= fincols + maxcol - mincol; j++)
                        {
                            if (layout[i, j] != null)
                            {
                                holder[i - finrows, j - fincols] = layout[i, j];
                            }
                        }
                    }
                    layout = new string[maxrow - minrow, maxcol - mincol];
                    layout = holder;
                    for (i = 0; i < wordlist.Length; i++)
                    {
                        wordlist[i].row = wordlist[i].row - finrows;
                        wordlist[i].col = wordlist[i].col - fincols;
                    }

                    // Example: letters in rows 3 to 6 give 4 rows.
                    this.rows = (maxrow - minrow) + 1;
                    this.cols = (maxcol - mincol) + 1;
                }
            }
			catch(Exception ex)
			{
				MessageBox.Show("There was an internal error.\n"+ex.Message,"Internal Error");
			}
        }


        public Crossword(cluecombo[] words, int maxrows, int maxcols, bool evolve)
        {
            /*
            Generates the puzzle by evolving a population of 5 puzzles, each of which is first
            placed using pseudo randomness, then recombined from the healthiest ones.
             */
            wordposition[][] generation = new wordposition[5][];
            // Health of each member, kept at the member's index.
            int[] evolve_health = new int[5];
            // Member indices ordered from highest health to lowest, as arrayranking returns them.
            int[] best_index = new int[5];
            int i = 0;
            bool mutateflag = false;
            wordposition[][] holder1 = new wordposition[5][];
            Random random = new Random();
            bool error = false;

            bool[] error_bool = new bool[5];
            // Set here because Mate draws mutation positions from these fields.
            this.rows = maxrows;
            this.cols = maxcols;


            // simulate a population of 5
            for (i = 0; i < generation.Length; i++)
            {
                // Every member is an independent random placement whose health is scored at once.
                generation[i] = randompopulate(words, maxrows, maxcols);
                evolve_health[i] = health(generation[i], maxrows, maxcols);
                error_bool[i] = error;
            }

                // run 1000 generations
                for (i = 0; i < 1000; i++)
                {

                	// holder1 refers to the same array object as generation. The parents read are
                	// at ranks 0 to 2, while the children replace ranks 3 and 4, so no parent is
                	// overwritten during a generation.
                	holder1 = generation;

					// arrayranking also sorts evolve_health in place; the recalculation below
					// rebuilds it.
					best_index = arrayranking(evolve_health);

					// Next(1000) < 10 happens 10 times in 1000, a 1 percent chance of mutation for
					// each child.
					if(random.Next(1000) < 10)
					{
					
						mutateflag = true; 
					}
					// recombination
                    generation[best_index[3]] = Mate(holder1[best_index[0]], holder1[best_index[1]],mutateflag);
					mutateflag = false;
					
					if(random.Next(1000) < 10)
					{
					
						mutateflag = true; 
					}
					
                    // The second child comes from the best member and the third best, replacing
                    // the lowest ranked member.
                    generation[best_index[4]] = Mate(holder1[best_index[0]], holder1[best_index[2]], mutateflag);
					mutateflag = false;

                    // recalculate health
                    for (int k = 0; k < generation.Length; k++)
                    {
                        evolve_health[k] = health(generation[k], maxrows, maxcols);
                        error_bool[k] = error;
                    }

                    if (i == 999)
                    {
                        MessageBox.Show("STop[");
                    }
                }
            // best_index comes from the ranking at the start of the last generation; its first
            // entry was not replaced in that generation, so it still names the member that ranked
            // best.
            if (error_bool[best_index[0]])
            {
                MessageBox.Show("Crossword Publisher Could Not Fit All Words Into the Puzzle.  Please Try Again", "All Words Could Not Fit");
            }
            else
            {
            // Only layout is set from the chosen member, with numbers added by populatelayout.
            layout = populatelayout(generation[best_index[0]], maxrows, maxcols);
            }
        }

        /// <summary>
        /// Builds a grid with arrayplacer and marks each start square. Across and down have
        /// separate counters in list order. The start cell is replaced by its first letter and "*k"
        /// or "+h", which drops any overlap marks arrayplacer left there. j stays 0, so
        /// Substring(j, 1) is the word's first letter.
        /// </summary>
        private string[,] populatelayout(wordposition[] wordlist, int maxrows, int maxcols)
        {


            string[,] rlayout = arrayplacer(wordlist, maxrows, maxcols);

            int c = 0;
            int h = 0;
            int j = 0;
            int k = 0;

            for (c = 0; c < wordlist.Length; c++)
            {
                switch (wordlist[c].direction)
                {
                    case 0:
                        k = (k + 1);
                        rlayout[wordlist[c].row, wordlist[c].col] = (wordlist[c].word.Substring(j, 1) + ("*" + k.ToString()));
                        break;
                    case 1:
                        h = (h + 1);
                        rlayout[wordlist[c].row, wordlist[c].col] = (wordlist[c].word.Substring(j, 1) + ("+" + h.ToString()));
                        break;
                }
            }
            return rlayout;
        }

		// ***** Draw the created crossword ***** //
        public Bitmap draw()
        {
			// Hundredths of an inch become pixels at 96 per inch, multiplying before dividing;
			// Letter width 850 gives 816.
			int width = (p2.PaperSize.Width * 96/100);
			int height = (p2.PaperSize.Height *96/100);
			int top = (p2.Margins.Top * 96/100);
			int bottom = (p2.Margins.Bottom * 96/100);
			int left = (p2.Margins.Left * 96/100);
			int right = (p2.Margins.Right * 96/100);
			int j = 0;
			var holder = 0;
			int i = 0;
			
			// In landscape the page width and height are exchanged.
			if (p2.Landscape)
			{
				holder = width;
				width = height;
				height = holder;
			}
			// Create bitmap
            Bitmap pic = new Bitmap(width, height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(pic);
            
			g.FillRectangle(System.Drawing.Brushes.White, 0, 0, pic.Width, pic.Height);
			
			StringFormat format = new StringFormat();
			Pen pen;
			
			Point location = new Point(0,0);
			
			Rectangle trect;
			Rectangle hrect;
			
			int k = 0;
			
			string textkey = "";
			string textdown = "";
			string textacross = "";
			int finrows = 0;
			
            try
            {
            	                
                RectangleF frect;
                location.X = left;
				location.Y = top;
				
			// set up title, header, across and down.
			System.Drawing.Font kf = new Font(Keyfont.Name,Keyfont.Size,System.Drawing.FontStyle.Bold);
			RectangleF brect;
			brect = new Rectangle(0,0,0,0);


		
		//  horizontal align
        
		int halfbord = puzzbord/2;
		switch(talign)
		{
			case "Center":
			format.Alignment = System.Drawing.StringAlignment.Center;
			break;
			
			case "Left":
			format.Alignment = System.Drawing.StringAlignment.Near;
			break;
			
			case "Right":
			format.Alignment = System.Drawing.StringAlignment.Far;
			break;
		}
		
		// The title box spans the printable width, and its height is the measured height of the
		// title.
		trect = new Rectangle(left,top,width-left-right,(int)(g.MeasureString(title,titlefont).Height));
		// Only a title that is not empty is drawn and moves location.Y down.
		if (title != null && title != "")
		{
			g.DrawString(title,titlefont,new SolidBrush(titlecolor),trect,format);
			location.Y +=(int)(g.MeasureString(title,titlefont).Height);
            location.Y += titleheadspacing;
		}
		
		
		switch(halign)
		{
			case "Center":
			format.Alignment = System.Drawing.StringAlignment.Center;
			break;
			
			case "Left":
			format.Alignment = System.Drawing.StringAlignment.Near;
			break;
			
			case "Right":
			format.Alignment = System.Drawing.StringAlignment.Far;
			break;
		}
		
		// Header box below the title, with the same width rule.
		hrect = new Rectangle(left,location.Y,width-left-right,(int)(g.MeasureString(header,headerfont).Height));
		if (header != null && header != "")
		{
			g.DrawString(header,headerfont,new SolidBrush(headcolor),hrect,format);
			location.Y += hrect.Height + headtablespacing;
		}

			// write down the coordinates of the top left corner of the puzzle
			var total_w = 0;
			var total_h = 0;
			
			// Example: 15 columns of 20 pixels give 300; with puzzbord 6, halfbord is 3 and the
			// width becomes 306.
			total_w = cols*gridsize;
			total_h = rows*gridsize;
			if (borderon == true)
			{
				total_w += halfbord * 2;
				total_h += halfbord * 2;
			}
			
	
		switch(Tbalign)
		{
			case "Center":
			// Example: page width 816, margins 96 each and a grid of 306 give (624 - 306) / 2 + 96
			// = 255.
			location.X = ((width - left-right-total_w)/2)+left;
			break;
			
			case "Left":
			location.X = left;
			break;
			
			case "Right":
			location.X = (width-right-total_w);
			break;

			default:
			location.X = ((width - left-right-total_w)/2)+left;
			break;
		}
		
		// A negative X means the grid is wider than the space the alignment leaves for it; drawing
		// still goes on.
		if (location.X <0)
			MessageBox.Show("The puzzle will not fit within the margins, please modify");
		
		if(borderon == true)
		{
			// Squares start half a frame width in from the frame's outer corner.
			location.X +=halfbord;
			location.Y +=halfbord;
		}

		//  write the background to the puzzle.
		g.FillRectangle(new SolidBrush(backcolor),location.X, location.Y, total_w,total_h);
		if (backimage != null && backimage != "")
		{
			// The picture is read once and released after drawing, so its file is not kept open.
			Bitmap backpic = new Bitmap(backimage);
			switch(picbackstyle)
			{
				case "Unscaled":
					g.DrawImageUnscaled(backpic,location.X,location.Y,total_w,total_h);
					break;
				case "Stretch":
					g.DrawImage(backpic, (float)location.X, (float)location.Y, (float)total_w,(float)total_h);
					break;
				case "Tile":
					System.Drawing.TextureBrush br= new TextureBrush(backpic);
					g.FillRectangle(br,new Rectangle(location.X,location.Y,total_w,total_h));
					break;
			}
			backpic.Dispose();
		}
		
		if (borderon == true)
		{
			// The frame pen is puzzbord wide, with outset alignment around the rectangle.
			pen = new Pen ( new SolidBrush(bordercolor),puzzbord);
			pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Outset;
			g.DrawRectangle(pen,(float)(location.X-halfbord),(float)(location.Y-halfbord),(float)total_w,(float)total_h);
		}
		
		
		format.Alignment  = System.Drawing.StringAlignment.Center;
			
			// draw the puzzle squares, their numbers and, for the answer key, the letters
	
           
				// go through the 2 dimensional array that stores words and draw each grid square
                for (i = 0; i < rows; i++)
                {
                    for (j = 0; j < cols; j++)
                    {
                        // Only filled squares are drawn, but location.X moves on for every column,
                        // so empty squares keep their place.
                        if (layout[i, j] != null)
                        {
                           	frect = new RectangleF(location.X, location.Y, gridsize, gridsize);
							g.FillRectangle(new SolidBrush(GridBack), (int)frect.X ,(int)frect.Y , (int)frect.Width, (int)frect.Height);
							g.DrawRectangle(new System.Drawing.Pen(new SolidBrush(GridBorder),crossbord), (int)frect.X ,(int)frect.Y , (int)frect.Width, (int)frect.Height);
							format.Alignment = System.Drawing.StringAlignment.Near;
							
							
							// Marker parsing: "C*1" gives "1"; "C*12" has a digit at index 3 and
							// gives "12"; "C*1+1" has "+" at index 3 and gives "1". Cells of one
							// or two characters show no number.
							if (layout[i, j].Length >= 3)
						  {
								if (layout[i, j].Length > 3)
								{	
								  textkey = layout[i,j].Substring(3,1);
								  if (textkey != "*" && textkey != "+")
								  {
								  textkey = layout[i,j].Substring(2,2);
								  }
								  else
								  {
								  textkey = layout[i,j].Substring(2,1);
								  }
								}
								else
								{
								 	textkey = layout[i,j].Substring(2,1);
								}
								g.DrawString(textkey,cwdNumber,new System.Drawing.SolidBrush(cwdNumberColor),frect,format);
							}
							// The letter box is centred vertically in the square, from the
							// measured height of the letter.
							if (answerkey == true)
							{
								format.Alignment =  System.Drawing.StringAlignment.Center;				
								brect = new Rectangle((int)frect.X, (int)(frect.Y + (frect.Height - g.MeasureString(layout[i,j].Substring(0,1),cwdAns).Height)/2), (int)frect.Width, (int)g.MeasureString(layout[i,j].Substring(0),cwdAns).Height);
			 		 			g.DrawString(layout[i,j].Substring(0,1),cwdAns,new System.Drawing.SolidBrush(cwdAnsColor),brect,format);
							}
						}
						
						
                        location.X = (location.X + gridsize);
                    }
                    location.Y = (location.Y + gridsize);
                    // X goes back to the start of the row by the same alignment rule used above,
                    // so every row lines up.
                    switch(Tbalign)
					{
					case "Center":
					location.X = ((width - left-right-total_w)/2)+left;
					break;
			
					case "Left":
					location.X = left;
					break;
			
					case "Right":
					location.X = (width-right-total_w);
					break;

					default:
					location.X = ((width - left-right-total_w)/2)+left;
					break;
					}
					if(borderon == true)
					{
						location.X +=halfbord;
					}
                }
				
				// set the starting points of the key tablekeyspacing pixels below the puzzle
			
				location.Y = location.Y + tablekeyspacing;
				// finrows holds the top of the key, so the Down column can start at the same
				// height as Across.
				finrows = location.Y;

				
		// aline the key either left or right or center
		
		switch (keyalign)
		{
		case "Center":
		format.Alignment = System.Drawing.StringAlignment.Center;
		break;
		
		case "Left":
		format.Alignment = System.Drawing.StringAlignment.Near;
		break;
		
		case "Right":
		format.Alignment  = System.Drawing.StringAlignment.Far;
		break;
		}
			// if the words are below then print the clues below the puzzle
				if (wordsbelow == true && wordlist.Length > 0)
				{
					
					// The Across heading sits in the left half of the page, from left + keyindent.
					frect = new Rectangle(left + keyindent ,location.Y,width / 2 - left - keyindent,(int)g.MeasureString("Across",tablefont).Height);
					g.DrawString("Across",cwdAnsHed,new SolidBrush(cwdAnsHedColor),frect,format);
					// The heading line is as tall as the measured height of the first word in
					// tablefont.
					location.Y = location.Y + ((int)g.MeasureString((wordlist[0].word),tablefont).Height);
					
					// Every entry is visited, but only direction 0 entries print here. The clue
					// comes from the last words entry spelling the same word, and the number from
					// the start cell's markers.
					for (i = 0; i < wordlist.Length; i++)
					{
						frect= new Rectangle(left + keyindent, location.Y, width/2 - keyindent - left, (int)g.MeasureString(wordlist[i].word,tablefont).Height);
                        
                        if (wordlist[i].direction == 0)
						{
						    for (k = 0; k < this.words.Length; k++)
							{
								if (words[k].word == wordlist[i].word)
								{
									textdown = words[k].clue;
								}
							}
							
							if (layout[wordlist[i].row, wordlist[i].col].Length >= 3)
						  {
								if (layout[wordlist[i].row, wordlist[i].col].Length > 3)
								{	
								  textkey = layout[wordlist[i].row,wordlist[i].col].Substring(3,1);
								  if (textkey != "*" && textkey != "+")
								  {
								  textkey = layout[wordlist[i].row,wordlist[i].col].Substring(2,2);
								  }
								  else
								  {
								  textkey = layout[wordlist[i].row,wordlist[i].col].Substring(2,1);
								  }
								}
								else
								{
								 	textkey = layout[wordlist[i].row,wordlist[i].col].Substring(2,1);
								}
							}
							
							keyinst = textkey + ". " + textdown ;
							// A clue wider than its column gets a box twice as tall, so it can
							// wrap onto a second line; the next clue starts below that box.
							if ((int)(g.MeasureString(keyinst,Keyfont).Width) > frect.Width)
							{
							frect.Height = frect.Height * 2;
							}
							g.DrawString(keyinst,Keyfont,new SolidBrush(keycolor),frect,format);
							keyinst = null;
							location.Y += (int)(frect.Height);
						}	
					}
					
					
					// Back to the top of the key for the Down column.
					location.Y = finrows;
						
						
				// The Down column starts at the middle of the page plus keyindent.
				frect = new Rectangle(width / 2 + keyindent ,location.Y,width / 2 - keyindent - left,(int)g.MeasureString("Down",tablefont).Height);
					g.DrawString("Down",cwdAnsHed,new SolidBrush(cwdAnsHedColor),frect,format);
						
						location.Y = location.Y + ((int)g.MeasureString((wordlist[0].word),tablefont).Height);
						
						for (i = 0; i < wordlist.Length; i++)
						{
							frect = new Rectangle(width / 2 + keyindent,location.Y,width / 2 - keyindent - left,(int)g.MeasureString(wordlist[i].word,tablefont).Height);
						
							// Only direction 1 entries print in this column, using the same clue
							// lookup and number parsing as Across.
							if (wordlist[i].direction == 1)
							{
								for (k = 0; k < this.words.Length; k++)
							{
								if (words[k].word == wordlist[i].word)
								{
									textacross = words[k].clue;
								}
							}
								if (layout[wordlist[i].row, wordlist[i].col].Length >= 3)
							{
								if (layout[wordlist[i].row, wordlist[i].col].Length > 3)
								{	
								  textkey = layout[wordlist[i].row,wordlist[i].col].Substring(3,1);
								  if (textkey != "*" && textkey != "+")
								  {
								  textkey = layout[wordlist[i].row,wordlist[i].col].Substring(2,2);
								  }
								  else
								  {
								  textkey = layout[wordlist[i].row,wordlist[i].col].Substring(2,1);
								  }
								}
								else
								{
								 	textkey = layout[wordlist[i].row,wordlist[i].col].Substring(2,1);
								}

							}
							keyinst = textkey + ". " + textacross;

							
							if ((int)(g.MeasureString(keyinst,Keyfont).Width) >  frect.Width)
							{
							frect.Height = frect.Height * 2;
							}
							g.DrawString(keyinst,Keyfont,new SolidBrush(keycolor),frect,format);
							keyinst = null;
							location.Y += (int)(frect.Height);
							}
						}


			}
			}
			catch(Exception ex)
			{
				MessageBox.Show ("There was an error drawing the puzzle\n" + ex.Message, "Internal Error");
			}
			// This check runs after drawing, or after an error. If the key ran below the printable
			// height, or the grid width plus the left margin passes the right margin, a warning is
			// shown; the bitmap is returned either way.
			if (location.Y > height - top - bottom || cols * gridsize + left > width - right )
			{
			MessageBox.Show("The puzzle is too big to fit on the current paper size.  Either make the puzzle smaller or choose a larger paper size.","Puzzle will not fit on page");
			}
			g.Dispose();
			return pic;
        }

        /// <summary>
        /// Sorts intarray in descending order in place and carries the original indices along.
        /// Example: [90, 110, 100, 80, 95] gives indices [1, 2, 4, 0, 3]. Equal values keep their
        /// order, because only a strictly greater value moves forward.
        /// </summary>
        public int[] arrayranking(int[] intarray)
        {
            // Index list of five entries, matching the population size of the evolve constructor.
            int[] mycount = new int[]{0,1,2,3,4};
            int i = 0;
            int iholder = 0;
            int iholder2 = 0;
            bool yes = true;
			try
			{
            while (yes == true)
            {
                yes = false;
                for (i = 0; i < intarray.Length; i++)
                {
                    if (i > 0)
                    {
                        if (intarray[i] > intarray[i - 1])
                        {
                            iholder = intarray[i - 1];
							iholder2 = mycount[i - 1];
                            intarray[i - 1] = intarray[i];
							mycount[i - 1] = mycount[i];
                            intarray[i] = iholder;
							mycount[i] = iholder2;
                            yes = true;
                        }
                    }
                }
            }
			}
			catch(Exception ex)
			{
				MessageBox.Show("There was an internal error.\n"+ex.Message,"Internal Error");
			}
            return mycount;
        }

        // One generator serves every population and child, so those made back to back differ.
        private Random populaterandom = new Random();

        /// <summary>
        /// Gives every word a random start and direction, redrawing until it fits. Overlaps are
        /// not checked here; health scores them.
        /// </summary>
        public wordposition[] randompopulate(cluecombo[] words, int maxrows, int maxcols)
        {
            int i;
            // Example: a 4-letter across word drawn at column 7 of a 10-column grid ends past the
            // edge (7 + 4 > 10), so it is drawn again.
            wordposition[] temp = new wordposition[words.Length];
            bool retrieve = false;
            for (i = 0; i < words.Length; i++)
            {
                while (retrieve == false)
                {
                    retrieve = true;
                    temp[i] = new wordposition(populaterandom.Next(maxrows), populaterandom.Next(maxcols), words[i].word, populaterandom.Next(2));
                    switch (temp[i].direction)
                    {
                        case 0:
                            if (temp[i].col + temp[i].word.Length > maxcols)
                            {
                                retrieve = false;
                            }
                            break;
                        case 1:
                            if (temp[i].row + temp[i].word.Length > maxrows)
                            {
                                retrieve = false;
                            }
                            break;
                    }
                }
                // Reset so the next word gets at least one draw.
                retrieve = false;
            }
            return temp;
        }

        /// <summary>
        /// Writes the words into a fresh grid. A cell is marked with a following "+" when a later
        /// word agrees with it, and with the rest of the later word when it does not.
        /// </summary>
        public string[,] arrayplacer(wordposition[] wordlist, int maxrows, int maxcols)
        {
            // Word positions must already fit the grid; this method does not check bounds.
            int i = 0;
            int j = 0;
            string[,] temp = new string[maxrows, maxcols];


            // put the words into an 2D array time complexity cubic
            for (i = 0; i < wordlist.Length; i++)
            {
                switch (wordlist[i].direction)
                {
                    case 0:
                        for (j = 0; j < wordlist[i].word.Length; j++)
                        {
                            if (temp[wordlist[i].row, wordlist[i].col + j] == null)
                            {
                                temp[wordlist[i].row, wordlist[i].col + j] = wordlist[i].word.Substring(j, 1);
                            }
                            else
                            {
                                if (temp[wordlist[i].row, wordlist[i].col + j] == wordlist[i].word.Substring(j, 1))
                                {
                                    // Example: an agreeing letter turns "A" into "A+", and a third
                                    // agreeing word makes "A++".
                                    temp[wordlist[i].row, wordlist[i].col + j] = temp[wordlist[i].row, wordlist[i].col + j] + "+";
                                }
                                else
                                {
                                    // Example: a cell "A" and a later word "TOP" that clashes at
                                    // index 1 give "A" + "OP" = "AOP".
                                    temp[wordlist[i].row, wordlist[i].col + j] = temp[wordlist[i].row, wordlist[i].col + j] + wordlist[i].word.Substring(j);
                                }
                            }
                        }
                        break;
                    case 1:
                        for (j = 0; j < wordlist[i].word.Length; j++)
                        {
                            if (temp[wordlist[i].row + j, wordlist[i].col] == null)
                            {
                                temp[wordlist[i].row + j, wordlist[i].col] = wordlist[i].word.Substring(j, 1);
                            }
                            else
                            {
                                if (temp[wordlist[i].row + j, wordlist[i].col] == wordlist[i].word.Substring(j, 1))
                                {
                                    temp[wordlist[i].row + j, wordlist[i].col] = temp[wordlist[i].row + j, wordlist[i].col] + "+";
                                }
                                else
                                {
                                    temp[wordlist[i].row + j, wordlist[i].col] = temp[wordlist[i].row + j, wordlist[i].col] + wordlist[i].word.Substring(j);
                                }
                            }
                        }
                        break;
                }
            }
            return temp;
        }

        /// <summary>
        /// Scores a placement from its arrayplacer grid: 100, plus 5 for each cell whose second
        /// character is "+", minus 10 for each other cell longer than one character, minus 4 times
        /// the gap between the across and down counts. Example: 2 agreeing cells, 1 clash, 4 across
        /// and 2 down give 100 + 10 - 10 - 8 = 92. rows counts across entries and cols counts down
        /// entries.
        /// </summary>
        public int health(wordposition[] wordlist, int maxrows, int maxcols)
        {
            // generates the health of a particular input
            int i = 0;
            int j = 0;
            int health = 100;
            int ticker = 0;
            int tickertwo = 0;
            int cols = 0;
            int rows = 0;
            string[,] array2d = new string[maxrows, maxcols];

            // convert the array of words to a 2D array in linear time
            array2d = arrayplacer(wordlist, maxrows, maxcols);
            
                // simple fixed fitness function subtract 10 for each wrong word 
                for (i = 0; i < maxcols; i++)
                {
                    for (j = 0; j < maxrows; j++)
                    {
                        if (array2d[j, i] != null)
                        {
                            if (array2d[j, i].Length >= 2)
                            {
                                // Only the second character is tested, so "A++" counts once as
                                // agreement, and a cell that agreed first and clashed later also
                                // counts as agreement.
                                if (array2d[j, i].Substring(1, 1) == "+")
                                {
                                    ticker += 1;
                                }
                                else
                                {
                                    tickertwo = (tickertwo + 1);
                                }
                            }
                        }
                    }
                }

                // positive point increment for each correct point
                for (i = 0; i < wordlist.Length; i++)
                {
                    switch (wordlist[i].direction)
                    {
                        case 0:
                            rows += 1;
                            break;
                        case 1:
                            cols += 1;
                            break;
                    }
                }

                // rewards the placement of words {may be weak}
                health = health + (ticker * 5) - (tickertwo * 10) - (System.Math.Abs(rows - cols) * 4);
            return health;
        }


        /// <summary>
        /// Each pass of the loop sets child[i] from mate1 and child[i + 1] from mate2, and the next
        /// pass overwrites child[i + 1] from mate1. Example with 4 words: mate1[0], mate1[1],
        /// mate1[2], mate2[3]. When mutate is true, one random entry gets a new direction and start
        /// inside the cols and rows fields.
        /// </summary>
        public wordposition[] Mate(wordposition[] mate1, wordposition[] mate2, bool mutate)
        {
            // method to create a 'childs' puzzle allele given two parent puzzles
            int i;
            int luckyspot;
            bool rewind = false;
            wordposition[] child = new wordposition[mate1.Length];
            for (i = 0; i < mate1.Length - 1; i++)
            {
                child[i] = mate1[i];
                if (i + 1 < mate1.Length)
                {
                    child[i + 1] = mate2[i + 1];
                }
            }
            // The redraw repeats until the mutated word ends inside the grid.
            if (mutate == true)
            {
                luckyspot = populaterandom.Next(child.Length);
                while (rewind == false)
                {
                    rewind = true;
                    child[luckyspot].direction = populaterandom.Next(2);
                    // Mutation bounds come from this object's cols and rows fields, which the
                    // evolve constructor sets to the grid size. The redraw repeats until the word
                    // fits within that bound.
                    child[luckyspot].col = populaterandom.Next(cols);
                    child[luckyspot].row = populaterandom.Next(rows);
                    switch (child[luckyspot].direction)
                    {
                        case 0:
                            if (child[luckyspot].col + child[luckyspot].word.Length > cols)
                            {
                                rewind = false;
                            }
                            break;
                        case 1:
                            if (child[luckyspot].row + child[luckyspot].word.Length > rows)
                            {
                                rewind = false;
                            }
                            break;
                    }
                }
            }
            return child;
        }

        /// <summary>
        /// Returns a new array of the same element type and copies the first Min(old, new)
        /// elements. Growing from 3 to 5 keeps all 3 and leaves 2 default slots (null or 0);
        /// shrinking drops the tail.
        /// </summary>
        public static System.Array ResizeArray(System.Array oldArray, int newSize)
        {
            int oldSize = oldArray.Length;
            // The element type comes from the array's runtime type, so one method serves the int
            // and wordposition arrays.
            System.Type elementType = oldArray.GetType().GetElementType();
            System.Array newArray = System.Array.CreateInstance(elementType, newSize);
			try
			{
            int preserveLength = System.Math.Min(oldSize, newSize);
            if (preserveLength > 0) System.Array.Copy(oldArray, newArray, preserveLength);
			}
			catch(Exception ex)
			{
				// If the copy fails, the message is shown and the new array is returned with only
				// default values.
				MessageBox.Show("There was an internal error.\n"+ex.Message,"Internal Error");    				
			}
            return newArray;
        }

    }
}
