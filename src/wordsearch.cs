using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// A word search puzzle. The constructor places the words and fills the rest of the grid
    /// with random letters; the public fields set afterwards only change how draw() lays out
    /// the page.
    /// </summary>
    public class wordsearch
    {
        public int gridsize = 20;
        public string[,] layout;
        public int cols = 10;
        public int rows = 10;
        public System.Drawing.Font titlefont = new Font("Arial", 15);
        public string title;
        public string header;
        public System.Drawing.Font headerfont = new Font("Arial", 12);
        public string halign = "Center";
        public string talign = "Center";
        public bool lowercase;
        public bool uppercase = true;
        public bool diagonal;
        public bool wordsbelow = true;
        public bool answerkey;
        public bool reverse;
        public Color bordercolor = Color.Black;
        public Color backcolor = Color.White;
        public System.Drawing.Font tablefont = new Font("Arial", 10);
        public System.Drawing.Font Keyfont = new Font("Arial", 10);
        public bool keynumbers;
        public string backimage = null;
        public string keyalign = "Center";
        public string picbackstyle;
        public Color titlecolor = Color.Black;
        public Color headcolor = Color.Black;
        public Color tablecolor = Color.Black;
        public Color keycolor = Color.Black;
        public int titleheadspacing;
        public string Tbalign = "Center";
        public int headtablespacing;
        public int tablekeyspacing = 50;
        public int keyindent = 0;
        public bool borderon;
        public PageSettings p2;
        public int puzzbord = 0;
        public bool puzzleok = false;
        public wordposition[] wordlist = new wordposition[0];

        // Directions: 0 across (left to right), 1 down, 2 diagonal down-right, 3 diagonal
        // up-right. Adding 4 gives the same line read backwards: 4 right to left, 5 up,
        // 6 diagonal up-left, 7 diagonal down-left. The letter after the one at (row, col) in
        // direction d is at (row + rowstep[d], col + colstep[d]).
        private static readonly int[] rowstep = { 0, 1, 1, -1, 0, -1, -1, 1 };
        private static readonly int[] colstep = { 1, 0, 1, 1, -1, 0, -1, -1 };
        private static Random rand = new Random();

        /// <summary>
        /// Places every word, spaces taken out and in upper case, at a random place and in a
        /// random allowed direction. A word gets up to 500 draws; if one cannot be placed the
        /// grid is cleared and all words start again, up to 100 passes. wordlist keeps one entry
        /// per word in the order of words (only the placed ones when puzzleok is false).
        /// </summary>
        public wordsearch(cluecombo[] words, int maxrows, int maxcols, bool diagonal, bool reverse)
        {
            int attempt = 0;
            int i = 0;
            int j = 0;

            rows = maxrows;
            cols = maxcols;
            this.diagonal = diagonal;
            this.reverse = reverse;

            int[] dirs = diagonal ? new int[] { 0, 1, 2, 3 } : new int[] { 0, 1 };
            if (reverse)
                dirs = dirs.Concat(dirs.Select(d => d + 4)).ToArray();

            string[] clean = words.Select(c => c.word.Replace(" ", "").ToUpper()).ToArray();
            // The longest words go in first, while the grid is still empty.
            int[] order = Enumerable.Range(0, clean.Length).OrderByDescending(n => clean[n].Length).ToArray();

            for (attempt = 0; attempt < 100 && puzzleok == false; attempt++)
            {
                layout = new string[rows, cols];
                wordlist = new wordposition[clean.Length];
                puzzleok = true;
                foreach (int n in order)
                {
                    wordlist[n] = placeword(clean[n], dirs);
                    if (wordlist[n] == null)
                    {
                        puzzleok = false;
                        break;
                    }
                }
            }
            if (puzzleok == false)
                wordlist = wordlist.Where(p => p != null).ToArray();

            // fill the empty squares with random letters
            for (i = 0; i < rows; i++)
                for (j = 0; j < cols; j++)
                    if (layout[i, j] == null)
                        layout[i, j] = ((char)('A' + rand.Next(26))).ToString();
        }

        /// <summary>
        /// Tries up to 500 random starts and directions for one word. A square may already hold a
        /// letter only if it is the same letter, and at least one square must be new so that a
        /// word never hides entirely inside another. Returns null when no place was found.
        /// </summary>
        private wordposition placeword(string word, int[] dirs)
        {
            int len = word.Length;
            int tries = 0;
            int k = 0;

            if (len == 0)
                return new wordposition(0, 0, word, 0);

            for (tries = 0; tries < 500; tries++)
            {
                int d = dirs[rand.Next(dirs.Length)];
                // the first letter's range that keeps the last letter inside the grid
                int rmin = rowstep[d] < 0 ? len - 1 : 0;
                int rmax = rowstep[d] > 0 ? rows - len : rows - 1;
                int cmin = colstep[d] < 0 ? len - 1 : 0;
                int cmax = colstep[d] > 0 ? cols - len : cols - 1;
                if (rmax < rmin || cmax < cmin)
                    continue;

                int row = rand.Next(rmin, rmax + 1);
                int col = rand.Next(cmin, cmax + 1);
                bool fits = true;
                int fresh = 0;
                for (k = 0; k < len && fits; k++)
                {
                    string cell = layout[row + k * rowstep[d], col + k * colstep[d]];
                    if (cell == null)
                        fresh++;
                    else if (cell != word.Substring(k, 1))
                        fits = false;
                }
                if (fits == false || fresh == 0)
                    continue;

                for (k = 0; k < len; k++)
                    layout[row + k * rowstep[d], col + k * colstep[d]] = word.Substring(k, 1);
                return new wordposition(row, col, word, d);
            }
            return null;
        }

        private static StringAlignment alignment(string align)
        {
            switch (align)
            {
                case "Left":
                    return StringAlignment.Near;
                case "Right":
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Center;
            }
        }

        private string lettercase(string text)
        {
            if (lowercase)
                return text.ToLower();
            if (uppercase)
                return text.ToUpper();
            return text;
        }

        // ***** Draw the word search ***** //
        public Bitmap draw()
        {
            // PaperSize and Margins are in hundredths of an inch; times 96 over 100 gives pixels
            // at 96 per inch.
            int width = (p2.PaperSize.Width * 96/100);
            int height = (p2.PaperSize.Height * 96/100);
            int top = (p2.Margins.Top * 96/100);
            int bottom = (p2.Margins.Bottom * 96/100);
            int left = (p2.Margins.Left * 96/100);
            int right = (p2.Margins.Right * 96/100);
            int i = 0;
            int j = 0;
            int holder = 0;

            // Landscape swaps the page width and height. Margins are not swapped.
            if (p2.Landscape)
            {
                holder = width;
                width = height;
                height = holder;
            }
            Bitmap pic = new Bitmap(width, height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(pic);
            g.FillRectangle(System.Drawing.Brushes.White, 0, 0, pic.Width, pic.Height);

            StringFormat format = new StringFormat();
            Point location = new Point(left, top);

            // The border pen is drawn outset, so half its width is reserved on each side.
            int halfbord = puzzbord/2;
            int total_w = cols*gridsize;
            int total_h = rows*gridsize;
            if (borderon == true)
            {
                total_w += halfbord * 2;
                total_h += halfbord * 2;
            }

            try
            {
                // title and header, each followed by its spacing only when it is drawn
                format.Alignment = alignment(talign);
                if (title != null && title != "")
                {
                    Rectangle trect = new Rectangle(left, location.Y, width-left-right, (int)g.MeasureString(title, titlefont, width-left-right).Height);
                    g.DrawString(title, titlefont, new SolidBrush(titlecolor), trect, format);
                    location.Y += trect.Height + titleheadspacing;
                }
                format.Alignment = alignment(halign);
                if (header != null && header != "")
                {
                    Rectangle hrect = new Rectangle(left, location.Y, width-left-right, (int)g.MeasureString(header, headerfont, width-left-right).Height);
                    g.DrawString(header, headerfont, new SolidBrush(headcolor), hrect, format);
                    location.Y += hrect.Height + headtablespacing;
                }

                switch (Tbalign)
                {
                    case "Left":
                        location.X = left;
                        break;
                    case "Right":
                        location.X = (width-right-total_w);
                        break;
                    default:
                        location.X = ((width-left-right-total_w)/2)+left;
                        break;
                }
                if (borderon == true)
                {
                    location.X += halfbord;
                    location.Y += halfbord;
                }

                //  background of the grid, then the background picture
                Rectangle grect = new Rectangle(location.X, location.Y, cols*gridsize, rows*gridsize);
                g.FillRectangle(new SolidBrush(backcolor), grect);
                if (backimage != null && backimage != "")
                {
                    using (Bitmap bi = new Bitmap(backimage))
                    {
                        switch (picbackstyle)
                        {
                            case "Unscaled":
                                g.DrawImageUnscaledAndClipped(bi, grect);
                                break;
                            case "Stretch":
                                g.DrawImage(bi, grect);
                                break;
                            case "Tile":
                                TextureBrush br = new TextureBrush(bi);
                                br.TranslateTransform(grect.X, grect.Y);
                                g.FillRectangle(br, grect);
                                break;
                        }
                    }
                }

                if (borderon == true)
                {
                    Pen pen = new Pen(new SolidBrush(bordercolor), puzzbord);
                    pen.Alignment = PenAlignment.Outset;
                    g.DrawRectangle(pen, (float)(location.X-halfbord), (float)(location.Y-halfbord), (float)total_w, (float)total_h);
                }

                // The answer key rings each word from its first to its last letter, under the letters.
                if (answerkey == true)
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    Pen ring = new Pen(Color.Red, Math.Max(2, gridsize/10));
                    float radius = gridsize * 0.42f;
                    foreach (wordposition wp in wordlist)
                    {
                        int endrow = wp.row + (wp.word.Length-1)*rowstep[wp.direction];
                        int endcol = wp.col + (wp.word.Length-1)*colstep[wp.direction];
                        PointF s = new PointF(grect.X + (wp.col+0.5f)*gridsize, grect.Y + (wp.row+0.5f)*gridsize);
                        PointF f = new PointF(grect.X + (endcol+0.5f)*gridsize, grect.Y + (endrow+0.5f)*gridsize);
                        float angle = (float)(Math.Atan2(rowstep[wp.direction], colstep[wp.direction]) * 180 / Math.PI);
                        // half circle behind the first letter, half circle past the last, joined
                        // by the two straight sides
                        GraphicsPath path = new GraphicsPath();
                        path.AddArc(s.X-radius, s.Y-radius, 2*radius, 2*radius, angle+90, 180);
                        path.AddArc(f.X-radius, f.Y-radius, 2*radius, 2*radius, angle-90, 180);
                        path.CloseFigure();
                        g.DrawPath(ring, path);
                        path.Dispose();
                    }
                    ring.Dispose();
                    g.SmoothingMode = SmoothingMode.Default;
                }

                // the letters, centred in their squares; a layout smaller than rows by cols
                // leaves the missing squares empty
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                SolidBrush letterbrush = new SolidBrush(tablecolor);
                for (i = 0; i < Math.Min(rows, layout.GetLength(0)); i++)
                {
                    for (j = 0; j < Math.Min(cols, layout.GetLength(1)); j++)
                    {
                        if (layout[i, j] != null && layout[i, j] != "")
                        {
                            RectangleF frect = new RectangleF(grect.X + j*gridsize, grect.Y + i*gridsize, gridsize, gridsize);
                            g.DrawString(lettercase(layout[i, j]), tablefont, letterbrush, frect, format);
                        }
                    }
                }
                location.Y = grect.Bottom;
                if (borderon == true)
                    location.Y += halfbord;

                // The word list goes tablekeyspacing below the puzzle, in up to four columns
                // read top to bottom. The block of columns is placed by keyalign between the
                // indented left margin and the right margin.
                if (wordsbelow == true && wordlist.Length > 0)
                {
                    location.Y += tablekeyspacing;
                    string[] items = new string[wordlist.Length];
                    for (i = 0; i < wordlist.Length; i++)
                        items[i] = (keynumbers ? (i+1).ToString() + ". " : "") + lettercase(wordlist[i].word);

                    int itemw = (int)Math.Ceiling(items.Max(t => g.MeasureString(t, Keyfont).Width));
                    int lineh = (int)Math.Ceiling(g.MeasureString("Ag", Keyfont).Height);
                    int gap = (int)g.MeasureString("MM", Keyfont).Width;
                    int colw = itemw + gap;
                    int areax = left + keyindent;
                    int areaw = width - right - areax;
                    int ncol = Math.Max(1, Math.Min(Math.Min(4, items.Length), (areaw + gap) / colw));
                    int percol = (items.Length + ncol - 1) / ncol;
                    ncol = (items.Length + percol - 1) / percol;
                    int blockw = ncol*colw - gap;

                    switch (keyalign)
                    {
                        case "Left":
                            location.X = areax;
                            break;
                        case "Right":
                            location.X = areax + areaw - blockw;
                            break;
                        default:
                            location.X = areax + (areaw - blockw)/2;
                            break;
                    }
                    location.X = Math.Max(location.X, areax);

                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Near;
                    SolidBrush keybrush = new SolidBrush(keycolor);
                    for (i = 0; i < items.Length; i++)
                    {
                        RectangleF krect = new RectangleF(location.X + (i/percol)*colw, location.Y + (i%percol)*lineh, colw, lineh);
                        g.DrawString(items[i], Keyfont, keybrush, krect, format);
                    }
                    location.Y += percol*lineh;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error drawing the puzzle\n" + ex.Message, "Internal Error");
            }
            g.Dispose();

            // The fit check runs after drawing, even if drawing failed.
            if (location.Y > height - bottom || total_w + left > width - right)
            {
                MessageBox.Show("The puzzle is too big to fit on the current paper size.  Either make the puzzle smaller or choose a larger paper size.","Puzzle will not fit on page");
            }
            return pic;
        }
    }
}
