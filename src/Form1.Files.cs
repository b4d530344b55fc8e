/*
 * Handles the main form's file, menu, print and crossword-styling actions over shared form fields:
 * wsORc selects the puzzle type, w and c hold the current word search and crossword, words holds
 * the clue/answer pairs, directions holds the placed word positions, and many fields hold fonts,
 * colors and spacing. Styling handlers store the new setting in its field and, when a crossword
 * exists, copy it into c and redraw into picBox1. Saving writes a line-per-value .wsp text file in
 * a fixed order, and opening reads the lines back in the same order, so the two methods must
 * change together. Page setup and printing go through printDocument1, with p2 holding the page
 * settings that the puzzles also draw with.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;


namespace WindowsApplication1
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Toggles the crossword answer key, then pushes every form setting into c and redraws it
		/// into picBox1. The button's own text is the toggle state, so its label and the answerkey
		/// field always change together.
		/// </summary>
		private void butUpdate2_Click(object sender, System.EventArgs e)
		{
			try
			{
				// "Show Answers" means answers are hidden now, so this click turns them on,
				// relabels the button and disables butCreate2 until the answers are hidden again.
				if(butUpdate2.Text == "Show Answers")
				{
					butUpdate2.Text = "No Answers";
					chkboxanswers.Checked = true;
					answerkey = true;
					butCreate2.Enabled = false;
				}
				else
				{
					butUpdate2.Text = "Show Answers";
					chkboxanswers.Checked = false;
					answerkey = false;
					butCreate2.Enabled = true;
				}
				if(c == null)
				{
					// A new Crossword is built only when there is none, as after a change to the
					// clues, and its positions are the ones a save writes; otherwise the existing c
					// is restyled.
					c = new Crossword(words, maxrows, maxcols, AutoSize, 0);
					directions = c.wordlist;
				}
				// Every setting is copied on each click, because the single-setting handlers below
				// only update c when it already exists; a setting changed while c was null reaches
				// the crossword here.
				c.title = title;
				c.talign = talign;
				c.halign = halign;
				c.header = header;
				c.titlefont = titlefont;
				c.headerfont = headerfont;
				c.tablefont = tablefont;
				c.lowercase = lowercase;
				c.uppercase = uppercase;
				c.answerkey = answerkey;
				c.wordsbelow = wordsbelow;
				c.backcolor  = backcolor;
				c.bordercolor = bordercolor;
				c.keynumbers = keynumbers;
				c.Keyfont = keyfont;
				c.keyalign = keyalign;
				c.backimage = backimage;
				c.picbackstyle = picbackstyle;
				c.gridsize = gridsize;
				c.titlecolor = titlecolor;
				c.headcolor = headcolor;
				c.tablecolor = tablecolor;
				c.keycolor = keycolor;
				c.titleheadspacing = spaceTH;
				c.headtablespacing = spaceHT;
				c.tablekeyspacing = spaceTK;
				c.keyindent = spaceTI;
				c.Tbalign = Tbalign;
				c.borderon = borderon;
				c.p2 = p2;
				c.GridBack = GridBack;
				c.GridBorder = GridBorder;
				c.cwdNumber = cwdNumber;
				c.cwdNumberColor = cwdNumberColor;
				c.cwdAns = cwdAns;
				c.cwdAnsColor = cwdAnsColor;
				c.cwdAnsHed = cwdAnsHed;
				c.cwdAnsHedColor = cwdAnsHedColor;
				c.crossbord = crossbord;
				c.puzzbord = puzzbord;
				c.AutoSize = AutoSize;
				// draw returns the rendered image, which replaces whatever picBox1 showed before.
				picBox1.Image = c.draw();
				// A crossword built above is shown too, unless it failed.
				picBox1.Visible = c.puzzleok;
				// After a draw the answer checkbox can be used, since there is now a crossword to
				// show answers for.
				chkboxanswers.Enabled = true;
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		}

		private void txtword_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Stores the new title in every mode, but redraws only in crossword mode and only when c
		/// exists; otherwise the title waits in the field until the next full update copies it into
		/// c.
		/// </summary>
		private void txtTitle2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				title = txtTitle2.Text;
				if( wsORc == "Crossword")
				{
					if(c != null)
					{
						c.title = title;
						picBox1.Image = c.draw();
					}
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
			
		}

		/// <summary>
		/// Same pattern as the title: the selected alignment string is kept in talign and applied
		/// to c only when a crossword is showing.
		/// </summary>
		private void comboTitleAlign2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				talign = (string)comboTitleAlign2.SelectedItem;
				if( wsORc == "Crossword")
				{
					if(c != null)
					{
						c.talign = talign;
						picBox1.Image = c.draw();
					}
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
			
		}

		private void butTitleFont2_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The dialog starts from the current font and color, and the fields change only on
				// OK, so cancelling leaves the title unchanged.
				fontDialog1.Font = titlefont;
				fontDialog1.Color = titlecolor;
				if(fontDialog1.ShowDialog() == DialogResult.OK)
				{
					titlefont = fontDialog1.Font;
					titlecolor = fontDialog1.Color;
					if( wsORc == "Crossword")
					{
						if(c != null)
						{
							c.titlefont = titlefont;
							c.titlecolor = titlecolor;
							picBox1.Image = c.draw();
						}
					}
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
			
		}

		/// <summary>
		/// Clicking the word search tab switches the mode that the save, export, print and styling
		/// handlers branch on.
		/// </summary>
		private void tabWordSearch_Click(object sender, System.EventArgs e)
		{
			wsORc = "Word Search";
		}

		/// <summary>
		/// Saves the current puzzle as an image file in the format picked from the dialog's filter
		/// list.
		/// </summary>
		private void mnuSaveImage_Click(object sender, System.EventArgs e)
		{

			try
			{
				// This bitmap, sized from picBox1.InitialImage, is only a placeholder; in either
				// puzzle mode it is disposed and replaced by a fresh draw of the puzzle.
				System.Drawing.Bitmap mybitmap = new System.Drawing.Bitmap(picBox1.InitialImage.Width, picBox1.InitialImage.Height);
				// There must be a shown image and at least one puzzle object, otherwise the user
				// is told there is nothing to save.
				if(picBox1.Image != null && (w != null || c != null))
				{

					if( wsORc == "Word Search")
					{
						mybitmap.Dispose();
						mybitmap = w.draw();
					}
					else if(wsORc == "Crossword")
					{
						mybitmap.Dispose();
						mybitmap = c.draw();
					}

					saveFileDialog1.Title = "Save Image To...";
					saveFileDialog1.DefaultExt = "bmp";
					saveFileDialog1.Filter = "Bitmap(*.bmp)|*.bmp|Tiff(*.tif)|*.tiff|Jpeg(*.jpg)|*.jpg";

					if(saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						// FilterIndex is 1-based and follows the order of the Filter string: 1 is
						// bitmap, 2 is TIFF, 3 is JPEG; any other index writes nothing.
						switch(saveFileDialog1.FilterIndex)
						{
							case 1 :
								mybitmap.Save(saveFileDialog1.FileName, ImageFormat.Bmp);
								break;
							case 2:
								mybitmap.Save(saveFileDialog1.FileName, ImageFormat.Tiff);
								break;
							case 3 :
								mybitmap.Save(saveFileDialog1.FileName, ImageFormat.Jpeg);
								break;
							default :
								break;
						}
					}
					// The drawn bitmap is disposed whether or not the dialog was accepted.
					mybitmap.Dispose();
				}
				else{ MessageBox.Show("Please Create A Puzzle Before Saving The Image.  There Is No Image To Save.", "Cannot Save Image");}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		
		}
		
		/// <summary>
		/// Close raises the Closing event, so exiting from the menu also passes through the quit
		/// confirmation below.
		/// </summary>
		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Answering No sets Cancel, which keeps the form open; Yes lets the close go ahead without
		/// saving anything.
		/// </summary>
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if(MessageBox.Show("Are you sure that you want to quit? All unsaved work will be lost.", "Do you want to quit?", MessageBoxButtons.YesNo) == DialogResult.No) 
				{
					e.Cancel = true;
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		}

		/// <summary>
		/// Exports the word search grid as plain text, one line per row with each cell followed by
		/// a space; a 2 by 3 grid of A B C / D E F gives the lines "A B C " and "D E F ".
		/// </summary>
		private void textToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			int count = 0;
			int count2 = 0;
			try
			{
				string line = "";
				// Export needs word search mode and a shown image; a crossword or an empty canvas
				// gets the explanatory message instead.
				if( wsORc == "Word Search" && picBox1.Image != null)
				{
					if(words.Length > 0)
					{
					
						saveFileDialog1.Title = "Export Wordsearch to Text";
						saveFileDialog1.Filter = "Text(*.txt)|";
						saveFileDialog1.DefaultExt = "txt";

						if(saveFileDialog1.ShowDialog() == DialogResult.OK)
						{
							System.IO.StreamWriter outfile = new System.IO.StreamWriter(saveFileDialog1.FileName);
							// The loops run to maxrows and maxcols, so w.layout must be at least
							// that large.
							for(count = 0; count < maxrows; count++)
							{
								for(count2 = 0; count2 < maxcols; count2++)
								{
									line = line + w.layout[count,count2] + " ";
								}
								outfile.WriteLine(line);
								line = "";
							}

							outfile.Close();
							outfile.Dispose();
						}
					}
					else
					{
						MessageBox.Show("There was an error exporting text.  Please save your work and restart the program.", "Error exporting text");
					}
				}
				else
				{
					MessageBox.Show("You must first create a word search puzzle to export it to text.", "Wrong puzzle type or puzzle not created.");
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		
		}
		
		/// <summary>
		/// Writes the puzzle to a .wsp text file: the grid size, the mode and the word count, two
		/// lines per word, a fixed run of style lines, then a 1 or 0 flag telling whether a placed
		/// puzzle follows.
		/// </summary>
		private void mnuSaveWS_Click(object sender, System.EventArgs e)
		{
			int count = 0;
			int count2 = 0;
			string line = "";
			try
			{
				saveFileDialog1.Title = "Save Puzzle As";
				saveFileDialog1.Filter = "Word Search/Crossword(*.wsp)|*.wsp";
				saveFileDialog1.DefaultExt = "wsp";
				
				// Fonts and colors are written through their TypeConverters as strings, so that
				// mnuOpen_Click can rebuild them with ConvertFromString from the same lines.
				System.ComponentModel.TypeConverter myFontConverter       = System.ComponentModel.TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
				System.ComponentModel.TypeConverter myColorConverter      = System.ComponentModel.TypeDescriptor.GetConverter(typeof(System.Drawing.Color));

				// A puzzle with no words is not saved at all, so every saved file has a word count
				// of at least one.
				if(words.Length > 0)
				{
					if(saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						System.IO.StreamWriter outfile = new System.IO.StreamWriter(saveFileDialog1.FileName);
					
						outfile.WriteLine(maxrows);
						outfile.WriteLine(maxcols);
						outfile.WriteLine(wsORc);
						outfile.WriteLine(words.Length);

						if(words.Length > 0)
						{
							for(count = 0; count < words.Length; count++)
							{
								// Each word takes two lines, clue first and word second.
								outfile.WriteLine(words[count].clue);

								outfile.WriteLine(words[count].word);
							}
						}

						outfile.WriteLine(myFontConverter.ConvertToString(titlefont));
						outfile.WriteLine(myFontConverter.ConvertToString(headerfont));
						outfile.WriteLine(myFontConverter.ConvertToString(tablefont));
						outfile.WriteLine(halign);
						outfile.WriteLine(talign);
						outfile.WriteLine(lowercase);
						outfile.WriteLine(uppercase);
						outfile.WriteLine(diagonal);
						outfile.WriteLine(wordsbelow);
						outfile.WriteLine(answerkey);
						outfile.WriteLine(reverse);
						outfile.WriteLine(title);
						outfile.WriteLine(header);
						outfile.WriteLine(myColorConverter.ConvertToString(backcolor));
						outfile.WriteLine(myColorConverter.ConvertToString(bordercolor));
						outfile.WriteLine(gridsize);

						outfile.WriteLine(myFontConverter.ConvertToString(keyfont));
						outfile.WriteLine(keynumbers);
						outfile.WriteLine(keyalign);

						outfile.WriteLine(backimage);
						outfile.WriteLine(picbackstyle);

						outfile.WriteLine(myColorConverter.ConvertToString(titlecolor));
						outfile.WriteLine(myColorConverter.ConvertToString(headcolor));
						outfile.WriteLine(myColorConverter.ConvertToString(tablecolor));
						outfile.WriteLine(myColorConverter.ConvertToString(keycolor));

						outfile.WriteLine(spaceTH);
						outfile.WriteLine(spaceHT);
						outfile.WriteLine(spaceTK);
						outfile.WriteLine(spaceTI);

						outfile.WriteLine(Tbalign);
						outfile.WriteLine(borderon);
						outfile.WriteLine(myColorConverter.ConvertToString(GridBack));
						outfile.WriteLine(myColorConverter.ConvertToString(GridBorder));

						outfile.WriteLine(myFontConverter.ConvertToString(cwdAns));
						outfile.WriteLine(myColorConverter.ConvertToString(cwdAnsColor));
						outfile.WriteLine(myFontConverter.ConvertToString(cwdNumber));
						outfile.WriteLine(myColorConverter.ConvertToString(cwdNumberColor));
						outfile.WriteLine(myFontConverter.ConvertToString(cwdAnsHed));
						outfile.WriteLine(myColorConverter.ConvertToString(cwdAnsHedColor));
						outfile.WriteLine(puzzbord);
						outfile.WriteLine(crossbord);



						if( wsORc == "Word Search")
						{
							if(w != null)
							{
								// Flag 1 is followed by four lines per placed word (col, row,
								// direction, word) and then the grid rows; flag 0 ends the file
								// after the settings.
								outfile.WriteLine(1);
								for(count = 0; count < directions.Length; count++)
								{
									outfile.WriteLine(directions[count].col);
									outfile.WriteLine(directions[count].row);
									outfile.WriteLine(directions[count].direction);
									outfile.WriteLine(directions[count].word.ToString());
								}

								for(count = 0; count < maxrows; count++)
								{
									for(count2 = 0; count2 < maxcols; count2++)
									{
										line = line + w.layout[count,count2] + " ";
									}
									outfile.WriteLine(line);
									line = "";
								}
							}
							else
							{
								outfile.WriteLine(0);
							}
						}
						else if(wsORc == "Crossword")
						{
							if(c != null)
							{
								outfile.WriteLine(1);
								// The crossword writes its own row and column counts before the
								// positions, because its grid can differ in size from maxrows and
								// maxcols.
								outfile.WriteLine(c.rows.ToString());
								outfile.WriteLine(c.cols.ToString());
								for(count = 0; count < directions.Length; count++)
								{
									outfile.WriteLine(directions[count].col);
									outfile.WriteLine(directions[count].row);
									outfile.WriteLine(directions[count].direction);
									outfile.WriteLine(directions[count].word.ToString());
								}
								for( count = 0; count < c.rows; count++)
								{
									for(count2 = 0; count2 < c.cols; count2++)
									{
										// Empty crossword cells are null and are written as "@",
										// so every row has exactly c.cols tokens; a row holding C,
										// an empty cell and T becomes "C @ T ", and opening turns
										// "@" back into null.
										if(c.layout[count,count2] != null)
										{
											line = line + c.layout[count,count2] + " ";
										}
										else
										{
											line = line + "@ ";
										}
									}
									outfile.WriteLine(line);
									line = "";
								}
							}
							else
							{
								outfile.WriteLine(0);
							}
						}
				
						outfile.Close();
						outfile.Dispose();
					}
				}
				else
				{
					MessageBox.Show("Please add at least one word before saving.  Currently, there is nothing to save.", "Nothing to save");
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		}

		/// <summary>
		/// Adds the Word (70 pixels) and Clue (170 pixels) columns, both centered, to listView1.
		/// </summary>
		public void initializelistView()
		{
			try
			{
				// This must run again after listView1.Clear(), which removes columns as well as
				// items.
				System.Windows.Forms.ColumnHeader columnHeader1 = new System.Windows.Forms.ColumnHeader();
				columnHeader1.Text = "Word";
				columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader1.Width = 70;
				
				System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
				columnHeader2.Text = "Clue";
				columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader2.Width = 170;

				listView1.Columns.Add(columnHeader1);
				listView1.Columns.Add(columnHeader2);
				
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		}

		/// <summary>
		/// Resets the form to an empty puzzle: no words, no title or header, zoom back to 100%, the
		/// picture hidden and both puzzle objects dropped.
		/// </summary>
		private void clearitems()
		{
			try
			{
				radpuzzle.Checked = true;
				// The word array is resized to zero length, so the rest of the code sees an empty
				// list and not null.
				words = (cluecombo[])ResizeArray(words, 0);
				listView1.Clear();
				initializelistView();
				addclue2("tword", "tclue");
				deleteclue2(0);
				lstboxWords.Items.Clear();
				title = "";
				header = "";
				// zoomlevel 10 shows as 100%, the same times-ten rule the zoom buttons use for
				// lblzoom.
				zoomlevel = 10;
				lblzoom.Text = "100%";
				picBox1.Visible = false;
				radanswer.Enabled = false;
				butCreate.Enabled = true;
				txtTitle2.Text = "";
				txtTitle.Text = "";
				rtxtheader.Text = "";
				// With w and c null, the next create or crossword update builds a new puzzle from
				// scratch.
				w = null;
				c = null;
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		}

		public void mnuNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The reset happens only on OK; Cancel leaves the current puzzle untouched.
				if(MessageBox.Show("Are you sure you want to create a new puzzle? All unsaved work will be lost.", "Start New Puzzle?", MessageBoxButtons.OKCancel) == DialogResult.OK) 
				{
					// Clearing comes first so the splash screen starts from an empty form.
					clearitems();
					promptnew();					
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		}

		/// <summary>
		/// Shows the splash screen modally with this form as its owner, then reads wsORc to pick
		/// the tab and the default background color.
		/// </summary>
		private void promptnew()
		{
			try
			{
				SplashScreen splash = new SplashScreen(this);
				splash.StartPosition = FormStartPosition.CenterScreen;
				splash.ShowDialog();

				// Crossword selects tab 0 with a light gray background and Word Search selects tab
				// 1 with a white one; any other value leaves both unchanged.
				switch(wsORc)
				{
					case "Crossword" :
						tabCrossword.SelectedIndex = 0;
						backcolor = System.Drawing.Color.LightGray;
						picBack.BackColor = backcolor;			
						break;
					case "Word Search" :
						tabCrossword.SelectedIndex = 1;
						backcolor = System.Drawing.Color.White;
						picBack.BackColor = backcolor;
						break;
					default :
						break;
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		}

		/// <summary>
		/// Loads a .wsp file by reading its lines in the same order mnuSaveWS_Click writes them,
		/// then copies the loaded values into the form's controls.
		/// </summary>
		public void mnuOpen_Click(object sender, System.EventArgs e)
		{
			int count = 0;
			int count2 = 0;
			int count4;
			string line = "";
			string []line2;
			string clue,word;
			int rows = 0;
			int cols = 0;
			System.IO.StreamReader infile = null;
			
			try
			{
				System.ComponentModel.TypeConverter myFontConverter       = System.ComponentModel.TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
				System.ComponentModel.TypeConverter myColorConverter      = System.ComponentModel.TypeDescriptor.GetConverter(typeof(System.Drawing.Color));
				
				openFileDialog1.Title = "Open Word Searh or CrossWord Puzzle";
				openFileDialog1.Filter = "Word Search/CrossWord(*.wsp)|";
				openFileDialog1.DefaultExt = "wsp";
				
				if(openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					infile = new System.IO.StreamReader(openFileDialog1.FileName);

					// The form is cleared before any line is parsed, so a file that fails partway
					// leaves an empty puzzle and not a mix of old and new data.
					clearitems();
					zoomlevel = 10;
					lblzoom.Text = "100%";
					lstboxWords.Items.Clear();

					maxrows = Convert.ToInt32(infile.ReadLine());
					maxcols = Convert.ToInt32(infile.ReadLine());
					wsORc = infile.ReadLine();
					// Word search files are rejected here; the return still passes through the
					// finally block, which closes the reader again.
					if(wsORc == "Word Search")
					{
						MessageBox.Show("This file is a Word Search Puzzle.  Please try our Word Search Publisher to open this file.", "Need Word Search Publisher");
						infile.Close();
						return;
					}
					// The word count comes next and is followed by two lines per word.
					count4 = Convert.ToInt32(infile.ReadLine());
					if(count4 > 0)
					{
						for(count = 0; count < count4; count++)
						{
							word = infile.ReadLine();
							clue = infile.ReadLine();
							if(wsORc == "Word Search")
							{
								MessageBox.Show("This file is a Word Search Puzzle.  Please try our Word Search Publisher to open this file.", "Need Word Search Publisher");
								return;
							}
							else if (wsORc == "Crossword")
							{
								// addclue2 adds each pair to words and to the word list view.
								addclue2(clue, word);
							}
						}
					}
					// The style lines follow in the exact order they were saved; one missing or
					// extra line shifts every value after it and usually makes a conversion throw.
					titlefont = (System.Drawing.Font)myFontConverter.ConvertFromString(infile.ReadLine());
					headerfont = (System.Drawing.Font)myFontConverter.ConvertFromString(infile.ReadLine());
					tablefont = (System.Drawing.Font)myFontConverter.ConvertFromString(infile.ReadLine());
					halign = infile.ReadLine();
					talign = infile.ReadLine();
					lowercase = Convert.ToBoolean(infile.ReadLine());
					uppercase = Convert.ToBoolean(infile.ReadLine());
					diagonal = Convert.ToBoolean(infile.ReadLine());
					wordsbelow = Convert.ToBoolean(infile.ReadLine());
					answerkey = Convert.ToBoolean(infile.ReadLine());
					reverse = Convert.ToBoolean(infile.ReadLine());
					title = infile.ReadLine();
					header = infile.ReadLine();
					backcolor = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					bordercolor = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					gridsize = Convert.ToInt32(infile.ReadLine());
					keyfont = (System.Drawing.Font)myFontConverter.ConvertFromString(infile.ReadLine());
					keynumbers = Convert.ToBoolean(infile.ReadLine());
					keyalign = infile.ReadLine();
					backimage = infile.ReadLine();
					picbackstyle = infile.ReadLine();
					titlecolor = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					headcolor = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					tablecolor = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					keycolor = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					spaceTH = Convert.ToInt32(infile.ReadLine());
					spaceHT = Convert.ToInt32(infile.ReadLine());
					spaceTK = Convert.ToInt32(infile.ReadLine());
					spaceTI = Convert.ToInt32(infile.ReadLine());
					Tbalign = infile.ReadLine();
					borderon = Convert.ToBoolean(infile.ReadLine());
					GridBack = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					GridBorder = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					cwdAns = (System.Drawing.Font)myFontConverter.ConvertFromString(infile.ReadLine());
					cwdAnsColor = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					cwdNumber = (System.Drawing.Font)myFontConverter.ConvertFromString(infile.ReadLine());
					cwdNumberColor = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					cwdAnsHed = (System.Drawing.Font)myFontConverter.ConvertFromString(infile.ReadLine());
					cwdAnsHedColor = (System.Drawing.Color)myColorConverter.ConvertFromString(infile.ReadLine());
					puzzbord = Convert.ToInt32(infile.ReadLine());
					crossbord = Convert.ToInt32(infile.ReadLine());

					if( wsORc == "Word Search")
					{
						// The word search path rebuilds w by calling butCreate_Click, then
						// overwrites its positions and grid with the saved ones.
						butCreate_Click(sender, e);

						count2 = Convert.ToInt32(infile.ReadLine());

						if(count2 == 1)
						{
							directions = (wordposition[])ResizeArray(directions, words.Length);

							
							for(count = 0; count < words.Length; count++)
							{
								directions[count] = new wordposition();
								directions[count].col = Convert.ToInt32(infile.ReadLine());
								directions[count].row = Convert.ToInt32(infile.ReadLine());
								directions[count].direction = Convert.ToInt32(infile.ReadLine());
								directions[count].word = infile.ReadLine();
							}

							for(count = 0; count < maxrows; count++)
							{
								line = infile.ReadLine();
								line2 = line.Split(new char[]{' '});
								for(count2 = 0; count2 < maxcols; count2++)
								{
									w.layout[count,count2] = line2[count2];
								}
								line = "";
								line2 = null;
							}
						
							w.wordlist = directions;
							w.draw();
						}
						
						txtTitle.Text = title;
						rtxtheader.Text = header;
						chkboxlowercase.Checked = lowercase;
						chkboxuppercase.Checked = uppercase;
						chkboxdiag.Checked = diagonal;
						chkboxreverse.Checked = reverse;
						chkboxWords.Checked = wordsbelow;
						comboTitleAlign.SelectedItem = talign;
						comboHeaderAlign.SelectedItem = halign;
						chkkeynum.Checked = keynumbers;
					}
						

					else if(wsORc == "Crossword")
					{
						// The puzzle flag and the crossword's own grid size come next, in the
						// order save writes them.
						count2 = Convert.ToInt32(infile.ReadLine());
						rows = Convert.ToInt32(infile.ReadLine());
						cols = Convert.ToInt32(infile.ReadLine());
						
						if(count2 == 1)
						{
							// butCreate2_Click must run before the positions are read so that c
							// exists; c.layout, c.rows and c.cols are then replaced with the saved
							// grid.
							butCreate2_Click(sender, e);
							directions = (wordposition[])ResizeArray(directions, words.Length);

							for(count = 0; count < words.Length; count++)
							{
								directions[count] = new wordposition();
								directions[count].col = Convert.ToInt32(infile.ReadLine());
								directions[count].row = Convert.ToInt32(infile.ReadLine());
								directions[count].direction = Convert.ToInt32(infile.ReadLine());
								directions[count].word = infile.ReadLine();
							}

							// The saved grid replaces the layout built by butCreate2_Click; c.rows
							// and c.cols are set to match it before the rows are read.
							c.layout = new string[rows, cols];
							c.cols = cols;
							c.rows = rows;

							for(count = 0; count < c.rows; count++)
							{
								line = infile.ReadLine();
								line2 = line.Split(new char[]{' '});
								for(count2 = 0; count2 < c.cols; count2++)
								{
									// "@" tokens are skipped, so those cells stay null in the new
									// array, the same empty marker save started from.
									if(line2[count2] != "@")
									{
										c.layout[count,count2] = line2[count2];
									}
								}
								line = "";
								line2 = null;
							}
						
							// The saved positions replace the crossword's own list, so the next
							// save writes the same positions.
							c.wordlist = directions;
						}
						// The crossword tab is selected, and the title, header and alignments are
						// copied into their controls.
						tabCrossword.SelectedTab = tabCross;
						txtTitle2.Text = title;
						rtxtheader.Text = header;
						comboHeaderAlign.SelectedItem = halign;
						comboTitleAlign2.SelectedItem = talign;
					
					}

					// Assigning a NumericUpDown Value outside its Minimum and Maximum throws, and
					// that reaches the catch below as an open error.
					numpuzzbord.Value = puzzbord;
					numcrossbord.Value = crossbord;
					picGridBack.BackColor = GridBack;
					picGridBorder.BackColor = GridBorder;
					numCols.Value = maxcols;
					numRows.Value = maxrows;
					numGridSize.Value = gridsize;

					picBack.BackColor = backcolor;
					picBorder.BackColor = bordercolor;

					chkBorder.Checked = borderon;

					combobackpic.SelectedItem = picbackstyle;
					// An empty path means no background picture; otherwise the image is loaded
					// from that path and stretched in the preview.
					if(backimage != "")
					{
						picbackprev.SizeMode = PictureBoxSizeMode.StretchImage;
						picbackprev.Image = new Bitmap(backimage);
					}
		
					comboKeyAlign.SelectedItem = keyalign;

					numTH.Value = spaceTH;
					numHP.Value = spaceHT;
					numPK.Value = spaceTK;
					numIK.Value = spaceTI;

					comboPuzzAlign.SelectedItem = Tbalign;
				
					// An exception before this line leaves the reader to the finally below.
					infile.Close();
					infile.Dispose();
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an error opening the file.\n" + error.Message, "Internal Error");
			}
			finally
			{
				// Runs on success, error or early return; closing a StreamReader that is already
				// closed does nothing.
				if(infile != null)
					infile.Close();
			}
		}

		private void label16_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Zooming acts only while a puzzle is shown; the label is zoomlevel times ten, so level 9
		/// shows as "90%".
		/// </summary>
		private void tsZoomout_Click(object sender, System.EventArgs e)
		{
			if(picBox1.Visible == true)
			{
				butZoomOut_Click(sender, e);
				lblzoom.Text = (zoomlevel * 10).ToString() + "%";
			}
		}

		private void tsZoomin_Click(object sender, System.EventArgs e)
		{
			if(picBox1.Visible == true)
			{
				butZoomIn_Click(sender, e);
				lblzoom.Text = (zoomlevel * 10).ToString() + "%";
			}
		}

		private void toolStripSeparator2_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Shows the page setup dialog seeded from printDocument1, stores the chosen settings in p2
		/// and printDocument1, raises margins the printer cannot reach and redraws the current
		/// puzzle with the new page.
		/// </summary>
		private void mnuPgSetup_Click(object sender, System.EventArgs e)
		{
			try
			{
				bool changer = false;
				bool vert;
				// vert keeps the orientation from before the dialog opened.
				vert = p2.Landscape;

				pageSetupDialog1.PageSettings = printDocument1.DefaultPageSettings;
				pageSetupDialog1.PrinterSettings = printDocument1.PrinterSettings;
				pageSetupDialog1.AllowOrientation = true;
				pageSetupDialog1.AllowMargins = true;
				pageSetupDialog1.AllowPaper = true;
				pageSetupDialog1.EnableMetric = false;
				pageSetupDialog1.ShowNetwork = false;

				if(pageSetupDialog1.ShowDialog() ==  DialogResult.OK)
				{
					p2 = pageSetupDialog1.PageSettings;
					printDocument1.DefaultPageSettings = pageSetupDialog1.PageSettings;
					printDocument1.PrinterSettings = pageSetupDialog1.PrinterSettings;
					// Fresh settings objects are given to the dialog once the chosen ones are
					// stored in p2 and printDocument1.
					pageSetupDialog1.PageSettings = new PageSettings();
					pageSetupDialog1.PrinterSettings = new PrinterSettings();

					// Each margin is compared with the matching edge of the printer's default
					// printable area, both in hundredths of an inch; a left margin of 10 against a
					// printable left of 25.3 becomes 25 and sets changer.
					if(p2.Margins.Left < (int)p2.PrinterSettings.DefaultPageSettings.PrintableArea.Left)
					{
						changer = true;
						p2.Margins.Left = (int)p2.PrinterSettings.DefaultPageSettings.PrintableArea.Left;
					}
					if(p2.Margins.Right > (int)p2.PrinterSettings.DefaultPageSettings.PrintableArea.Right)
					{
						changer = true;
						p2.Margins.Right = (int)p2.PrinterSettings.DefaultPageSettings.PrintableArea.Right;
					}
					if(p2.Margins.Bottom > (int)p2.PrinterSettings.DefaultPageSettings.PrintableArea.Bottom)
					{
						changer = true;
						p2.Margins.Bottom = (int)p2.PrinterSettings.DefaultPageSettings.PrintableArea.Bottom;
					}
					if(p2.Margins.Top < (int)p2.PrinterSettings.DefaultPageSettings.PrintableArea.Top)
					{
						changer = true;
						p2.Margins.Top = (int)p2.PrinterSettings.DefaultPageSettings.PrintableArea.Top;
					}
					// One message covers any number of corrected margins.
					if(changer == true)
					{
						MessageBox.Show("One or more of your margins were too small for your printer.  The Margin was corrected.", "Margin too small.");
					}
					if( wsORc == "Word Search")
					{
						if(w != null)
						{
							w.p2 = p2;
							picBox1.Image = w.draw();
							picBox1.SizeMode = PictureBoxSizeMode.AutoSize;
							// zoomlevel is raised by one before the zoom-out handler runs, so the
							// redraw goes through the existing zoom path and lblzoom is refreshed.
							zoomlevel++;
							tsZoomout_Click(sender, e);
						}
					}
					if(wsORc == "Crossword")
					{
						if(c != null)
						{
							c.p2 = p2;
							picBox1.Image = c.draw();
							picBox1.SizeMode = PictureBoxSizeMode.AutoSize;
							zoomlevel++;
							tsZoomout_Click(sender, e);
						}
					}
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		}

		/// <summary>
		/// Prints the current puzzle with its answers: when the puzzle's update button still reads
		/// "Show Answers", radanswer is checked before the print dialog opens.
		/// </summary>
		private void mnuprtAns_Click(object sender, System.EventArgs e)
		{

			try
			{
				if(picBox1.Image != null)
				{
					if( wsORc == "Word Search")
					{
						// The enabled update button shows that a puzzle was created; without it
						// the user is asked to create one first.
						if(butUpdate.Enabled == true)
						{
							if(butUpdate.Text == "Show Answers")
							{
								radanswer.Checked = true;
							}
							if(prtDialog.ShowDialog() == DialogResult.OK)
							{
								printDocument1.Print();
							}
						}
						else
						{
							MessageBox.Show("Please Create A Puzzle First Before Printing.", "No Puzzle To Print");
						}
					}
					else if (wsORc == "Crossword")
					{
						if(butUpdate2.Enabled == true)
						{
						
							if(butUpdate2.Text == "Show Answers")
							{
								radanswer.Checked = true;
							}
							// printDocument1.Print runs only when the print dialog is accepted.
							if(prtDialog.ShowDialog() == DialogResult.OK)
							{
								printDocument1.Print();
							}
						}
						else
						{
							MessageBox.Show("Please Create A Puzzle First Before Printing.", "No Puzzle To Print");
						}
					}
				}
				else
				{
					MessageBox.Show("Please create your puzzle first before printing.  Currently there is no puzzle to print.", "No puzzle to print");
				}
			}
			catch(Exception error)
			{
				MessageBox.Show("There was an internal error.\n" + error.Message, "Internal Error");
			}
		}
	}
}
