/*
 * Event handlers for the form's option controls: most copy a control's value into a form field
 * and, when wsORc names the mode ("Word Search" or "Crossword") and the matching puzzle object (w
 * or c) exists, push that value onto it and redraw into picBox1. The form fields hold every
 * setting, so a puzzle built later by butUpdate_Click (word search) or butCreate2_Click
 * (crossword) receives them all in one copy. Several settings reach only the word search live. The
 * word list is reordered by swapping lstboxWords.Items and the words array at the same index. Zoom
 * is kept in tenths in zoomlevel and applied by zooms. Each handler catches any exception and
 * reports it in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Keeps the arrow buttons in step with the selection, so butUp and butDown are only
		/// enabled when a neighbour exists in that direction.
		/// </summary>
		private void lstboxWords_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try{
				if(lstboxWords.SelectedIndex>=0)//if an item is selected
				{
					// words is indexed by list position, so list item i and words[i] must be the
					// same entry; the move handlers swap both together to keep this true.
					txtword.Text=words[lstboxWords.SelectedIndex].word;//show the selcted word

					if(lstboxWords.SelectedIndex==0)//if first item, disable up arrow
						butUp.Enabled=false;
					else
						butUp.Enabled=true;//enable up arrow

					// Example: with 3 items, index 2 disables down while index 0 disables up; a
					// single item at index 0 disables both arrows.
					if(lstboxWords.SelectedIndex==lstboxWords.Items.Count-1)//if last item, disable down arrow
						butDown.Enabled=false;
					else
						butDown.Enabled=true;//enable down arrow
				}
				else
				{
					// With nothing selected (an empty list, or the selected word just deleted),
					// there is nothing to move or update.
					butUpdate.Enabled=false;//turn
					butDown.Enabled=false;//off
					butUp.Enabled=false;//buttons
				}
			}
			catch(Exception l)
			{
				MessageBox.Show("There was an internal error.\n" + l.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Moves the selected word one place up by swapping it with its upper neighbour in both the
		/// list box and words.
		/// </summary>
		private void butUp_Click(object sender, System.EventArgs e)//move word up in list
		{
			try{
				// Index 0 has no item above it; the selection handler disables butUp there, so
				// this branch expects an index of 1 or more.
				if(lstboxWords.SelectedIndex>=0)//gotta check if something's actually selcted
				{
					// The selected entry is saved from both collections before either slot is
					// overwritten.
					string temp =(string)lstboxWords.SelectedItem;
					cluecombo temp2 = words[lstboxWords.SelectedIndex];

					//swap indicies
					string g =(string)lstboxWords.Items[lstboxWords.SelectedIndex-1];
					cluecombo h = words[lstboxWords.SelectedIndex-1];

					lstboxWords.Items[lstboxWords.SelectedIndex]=g;
					words[lstboxWords.SelectedIndex]=h;

					lstboxWords.Items[lstboxWords.SelectedIndex-1]=temp;
					words[lstboxWords.SelectedIndex-1]=temp2;

					// Example: a word at index 3 trades places with index 2, then the selection
					// moves to 2 so the same word stays highlighted; changing SelectedIndex fires
					// the selection handler, which refreshes txtword and the arrows.
					lstboxWords.SelectedIndex--;//highlight moved item
				}
			}
			catch(Exception l)
			{
				MessageBox.Show("There was an internal error.\n" + l.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Mirror of butUp_Click: swaps the selected word with the one below it in both the list
		/// box and words.
		/// </summary>
		private void butDown_Click(object sender, System.EventArgs e)//move words down in list
		{
			try{
				// The last index has no item below it; the selection handler disables butDown
				// there.
				if(lstboxWords.SelectedIndex>=0)//again, check for selceted items
				{
					//save old item
					string temp =(string)lstboxWords.SelectedItem;
					cluecombo temp2 = words[lstboxWords.SelectedIndex];
					//swap indicies
					string g =(string)lstboxWords.Items[lstboxWords.SelectedIndex+1];
					cluecombo h = words[lstboxWords.SelectedIndex+1];

					lstboxWords.Items[lstboxWords.SelectedIndex]=g;
					words[lstboxWords.SelectedIndex]=h;

					lstboxWords.Items[lstboxWords.SelectedIndex+1]=temp;
					words[lstboxWords.SelectedIndex+1]=temp2;

					// Example: index 1 swaps with 2 and the selection follows the word to 2.
					lstboxWords.SelectedIndex++;//highlight moved item
				}
			}
			catch(Exception l)
			{
				MessageBox.Show("There was an internal error.\n" + l.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Title font and colour reach only a live word search; a crossword receives titlefont when
		/// butCreate2_Click builds it.
		/// </summary>
		private void butTitleFont_Click(object sender, System.EventArgs e)//title font
		{
			try{
				// The dialog opens with the current font and colour, and a cancelled dialog leaves
				// the fields untouched.
				fontDialog1.Font=titlefont;
				fontDialog1.Color=titlecolor;
				if (fontDialog1.ShowDialog() == DialogResult.OK)
				{
					titlefont=fontDialog1.Font;
					titlecolor=fontDialog1.Color;
					if(wsORc=="Word Search")
						if(w!=null)
						{
							w.titlefont=titlefont;
							w.titlecolor=titlecolor;
							picBox1.Image=w.draw();
						}
				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		private void butHeaderFont_Click(object sender, System.EventArgs e)//header font
		{
			try{
				fontDialog1.Font=headerfont;
				fontDialog1.Color=headcolor;
				if (fontDialog1.ShowDialog() == DialogResult.OK)
				{
					headerfont=fontDialog1.Font;
					// The header text box takes the header font as well, so its contents preview
					// the choice.
					rtxtheader.Font=headerfont;
					headcolor=fontDialog1.Color;
					if(wsORc=="Word Search")
						if(w!=null)
						{
							w.headerfont=headerfont;
							w.headcolor=headcolor;
							picBox1.Image=w.draw();
						}
					if(wsORc=="Crossword")
						if(c!=null)
						{
							c.headerfont=headerfont;
							c.headcolor=headcolor;
							picBox1.Image=c.draw();
						}
				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Header alignment reaches both puzzle kinds.
		/// </summary>
		private void comboHeaderAlign_SelectedIndexChanged(object sender, System.EventArgs e)//head halign
		{
			try{
				halign=(string)comboHeaderAlign.SelectedItem;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.halign=halign;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.halign=halign;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Title alignment reaches only the word search.
		/// </summary>
		private void comboTitleAlign_SelectedIndexChanged(object sender, System.EventArgs e)//title halign
		{
			try{
				talign=(string)comboTitleAlign.SelectedItem;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.talign=talign;
						picBox1.Image=w.draw();

					}
			}
			catch(Exception g)
			{
				MessageBox.Show("There was an internal error.\n" + g.Message,"Internal Error");
			}
		}

		/// <summary>
		/// The lower-case and upper-case boxes are kept opposite to each other.
		/// </summary>
		private void chkboxlowercase_CheckedChanged(object sender, System.EventArgs e)//lower case
		{
			try{
				// Setting the other box fires its handler, which sets this box to the value it
				// already has, so no further event fires and the chain ends after one step. Both
				// handlers redraw, and the last draw comes from this handler after both flags are
				// set.
				chkboxuppercase.Checked=!chkboxlowercase.Checked;
				lowercase=chkboxlowercase.Checked;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.lowercase=lowercase;
						picBox1.Image=w.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		private void chkboxuppercase_CheckedChanged(object sender, System.EventArgs e)//upper case
		{
			try{
				// Same pairing as chkboxlowercase_CheckedChanged, seen from the other box.
				chkboxlowercase.Checked=!chkboxuppercase.Checked;
				uppercase=chkboxuppercase.Checked;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.uppercase=uppercase;
						picBox1.Image=w.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Diagonal placement is stored for the next word search and pushed onto an existing one.
		/// </summary>
		private void chkboxdiag_CheckedChanged(object sender, System.EventArgs e)//diagonal
		{
			try{
				diagonal=chkboxdiag.Checked;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.diagonal=diagonal;
						picBox1.Image=w.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		private void chkboxWords_CheckedChanged(object sender, System.EventArgs e)//words below
		{
			try{
				wordsbelow=chkboxWords.Checked;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.wordsbelow=wordsbelow;
						picBox1.Image=w.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Also fired from butUpdate_Click when that button toggles the answer view.
		/// </summary>
		private void chkboxanswers_CheckedChanged(object sender, System.EventArgs e)//answer key
		{
			try{
				answerkey=chkboxanswers.Checked;
				// While the answer key is shown, butCreate is disabled.
				butCreate.Enabled=!chkboxanswers.Checked;

				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.answerkey=answerkey;
						picBox1.Image=w.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Reversed placement is stored like the diagonal flag.
		/// </summary>
		private void chkboxreverse_CheckedChanged(object sender, System.EventArgs e)//reverse words
		{
			try{
				reverse=chkboxreverse.Checked;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.reverse=reverse;
						picBox1.Image=w.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Grid letter font and colour reach only a live word search.
		/// </summary>
		private void butLetterFont_Click(object sender, System.EventArgs e)//table font
		{
			try
			{
				fontDialog1.Font=tablefont;
				fontDialog1.Color=tablecolor;
				if (fontDialog1.ShowDialog() == DialogResult.OK)
				{
					tablefont=fontDialog1.Font;
					tablecolor=fontDialog1.Color;
					if(wsORc=="Word Search")
						if(w!=null)
						{
							w.tablefont=tablefont;
							w.tablecolor=tablecolor;
							picBox1.Image=w.draw();
						}
				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Fires on each keystroke, so a live word search redraws once per typed character.
		/// </summary>
		private void txtTitle_TextChanged(object sender, System.EventArgs e)//title
		{
			try{
				title=txtTitle.Text;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.title=title;
						picBox1.Image=w.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Also fires per keystroke; unlike the title, the header redraws either puzzle kind.
		/// </summary>
		private void rtxtheader_TextChanged(object sender, System.EventArgs e)//header
		{
			try{
				header=rtxtheader.Text;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.header=header;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.header=header;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Values below 1 are ignored; otherwise maxcols becomes the grid width and also the answer
		/// length limit used by butAddClueCross_Click.
		/// </summary>
		private void numCols_ValueChanged(object sender, System.EventArgs e)
		{
			try{
				if(numCols.Value>=1)
				{
					maxcols=(int)numCols.Value;
					if(wsORc=="Word Search")
						if(w!=null)
						{
							// updDraw is raised only for the butCreate_Click call and lowered
							// before this method draws, so the image is drawn here once.
							w.cols=maxcols;
							updDraw=true;
							butCreate_Click(sender,e);
							updDraw=false;
							picBox1.Image=w.draw();
						}
					// For a crossword only c.cols changes; the new width shows after
					// butCreate2_Click builds a new crossword.
					if(wsORc=="Crossword")
						if(c!=null)
						{
							c.cols=maxcols;
							updDraw=true;
							updDraw=false;
						}

				}

			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Same as numCols_ValueChanged but for rows, stored in maxrows.
		/// </summary>
		private void numRows_ValueChanged(object sender, System.EventArgs e)
		{
			try{
				if(numRows.Value>=1)
				{
					maxrows=(int)numRows.Value;
					if(wsORc=="Word Search")
						if(w!=null)
						{
							w.rows=maxrows;
							updDraw=true;
							butCreate_Click(sender,e);
							updDraw=false;
							picBox1.Image=w.draw();
						}
					if(wsORc=="Crossword")
						if(c!=null)
						{
							c.rows=maxrows;
							updDraw=true;
							updDraw=false;
						}
				}

			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// The clicked swatch takes the chosen colour so it shows the current background.
		/// </summary>
		private void picBack_Click(object sender, System.EventArgs e)//back color
		{
			try{
				if(colorDialog1.ShowDialog() == DialogResult.OK)
				{
					picBack.BackColor=colorDialog1.Color;
					backcolor=colorDialog1.Color;
					if(wsORc=="Word Search")
						if(w!=null)
						{
							w.backcolor=backcolor;
							picBox1.Image=w.draw();
						}
					if(wsORc=="Crossword")
						if(c!=null)
						{
							c.backcolor=backcolor;
							picBox1.Image=c.draw();
						}
				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// The border swatch works the same way as the background swatch.
		/// </summary>
		private void picBorder_Click(object sender, System.EventArgs e)//border color
		{
			try{
				if(colorDialog1.ShowDialog() == DialogResult.OK)
				{
					picBorder.BackColor=colorDialog1.Color;
					bordercolor=colorDialog1.Color;
					if(wsORc=="Word Search")
						if(w!=null)
						{
							w.bordercolor=bordercolor;
							picBox1.Image=w.draw();
						}

					if(wsORc=="Crossword")
						if(c!=null)
						{
							c.bordercolor=bordercolor;
							picBox1.Image=c.draw();
						}

				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// The crossword branch also copies GridBack before redrawing, so a grid background changed
		/// since creation is applied here too.
		/// </summary>
		private void butKeyFont_Click(object sender, System.EventArgs e)//key font
		{
			try{
				fontDialog1.Font=keyfont;
				fontDialog1.Color=keycolor;
				if (fontDialog1.ShowDialog() == DialogResult.OK)
				{
					keyfont=fontDialog1.Font;
					keycolor=fontDialog1.Color;
					if(wsORc=="Word Search")
						if(w!=null)
						{
							w.Keyfont=keyfont;
							w.keycolor=keycolor;
							picBox1.Image=w.draw();
						}

					if(wsORc=="Crossword")
						if(c!=null)
						{
							c.Keyfont=keyfont;
							c.keycolor=keycolor;
							c.GridBack=GridBack;
							picBox1.Image=c.draw();
						}

				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}
	
		/// <summary>
		/// Key numbering is pushed only onto a word search.
		/// </summary>
		private void chkkeynum_CheckedChanged(object sender, System.EventArgs e)
		{
			try{
				keynumbers=chkkeynum.Checked;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.keynumbers=keynumbers;
						picBox1.Image=w.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		private void comboKeyAlign_SelectedIndexChanged(object sender, System.EventArgs e)//key align
		{
			try{
				// With no selection SelectedItem is null, and ToString throws into the catch
				// below.
				keyalign=comboKeyAlign.SelectedItem.ToString();
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.keyalign=keyalign;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.keyalign=keyalign;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// The image is loaded once for the preview box, while only the file path goes into
		/// backimage and on to the puzzle.
		/// </summary>
		private void butopenimage_Click(object sender, System.EventArgs e)//open picture
		{
			try{
				if(openFileDialog1.ShowDialog()==DialogResult.OK)
				{
					picbackprev.SizeMode=PictureBoxSizeMode.StretchImage;
					// A file that is not an image makes the Bitmap constructor throw before
					// backimage changes, so the catch reports it and the old setting stays.
					picbackprev.Image=new Bitmap(openFileDialog1.FileName);
					backimage=openFileDialog1.FileName;
					if(wsORc=="Word Search")
						if(w!=null)
						{
							w.backimage=backimage;
							picBox1.Image=w.draw();
						}

					if(wsORc=="Crossword")
						if(c!=null)
						{
							c.backimage=backimage;
							picBox1.Image=c.draw();
						}

				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Clearing the path removes the background image from the preview, the stored setting and
		/// any live puzzle.
		/// </summary>
		private void butremoveimage_Click(object sender, System.EventArgs e)//remove picture
		{
			try{
				picbackprev.Image=null;
				backimage=null;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.backimage=backimage;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.backimage=backimage;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		private void tabOptions_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Sets how the background picture is laid out, for either puzzle kind.
		/// </summary>
		private void combobackpic_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try{
				picbackstyle=combobackpic.SelectedItem.ToString();
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.picbackstyle=picbackstyle;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.picbackstyle=picbackstyle;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Hides the header panel and puts the three header buttons back to their closed-panel
		/// text.
		/// </summary>
		private void butclosepanel_Click(object sender, System.EventArgs e)
		{
			try{
				panelHeader.Visible=false;
				butMoreText.Text=">>";
				butHeader2.Text="Header>>";
				butHeader.Text="Header>>";
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Toggles the answer view on the word search, building the word search first when none
		/// exists, then copies every stored setting onto it and draws it.
		/// </summary>
		private void butUpdate_Click(object sender, System.EventArgs e)//generate ws
		{
			try{
				// The button text works as a toggle. Setting Checked fires
				// chkboxanswers_CheckedChanged, which also disables butCreate and redraws.
				if(butUpdate.Text=="Show Answers")
				{
					butUpdate.Text="No Answers";
					chkboxanswers.Checked=true;
				}
				else
				{
					butUpdate.Text="Show Answers";
					chkboxanswers.Checked=false;
				}
				// A changed word list leaves no puzzle, and one is built from the words; its
				// positions are the ones a save writes.
				if(w==null) 
				{
					// Word list and grid size are taken only here at construction; directions
					// keeps the word list of the new puzzle.
					w=new WindowsApplication1.wordsearch(words,maxrows,maxcols,diagonal,reverse);
					directions=w.wordlist;
				}
				w.title = title;
				w.talign = talign;
				w.halign = halign;
				w.header = header;
				w.titlefont = titlefont;
				w.headerfont = headerfont;
				w.tablefont = tablefont;
				w.lowercase = lowercase;
				w.uppercase = uppercase;
				w.answerkey = answerkey;
				w.wordsbelow = wordsbelow;
				w.backcolor = backcolor;
				w.bordercolor = bordercolor;
				w.keynumbers = keynumbers;
				w.Keyfont = keyfont;
				w.keyalign = keyalign;
				w.backimage = backimage;
				w.picbackstyle = picbackstyle;
				w.cols = maxcols;
				w.rows = maxrows;
				w.gridsize=gridsize;
				w.titlecolor=titlecolor;
				w.headcolor=headcolor;
				w.tablecolor=tablecolor;
				w.keycolor=keycolor;
				w.titleheadspacing=spaceTH;
				w.headtablespacing=spaceHT;
				w.tablekeyspacing=spaceTK;
				w.keyindent=spaceTI;
				w.Tbalign=Tbalign;
				w.borderon=borderon;
				w.p2=p2;
				// When the words did not all fit, the message is shown and picBox1 keeps its
				// previous image.
				if(w.puzzleok)
				{
					w.puzzbord=puzzbord;//puzzle border and main border hybrid
					picBox1.Image=w.draw();
					picBox1.Visible=true;
					chkboxanswers.Enabled=true;
				}
				else
					MessageBox.Show("All words could not fit into the puzzle.  Please try again");
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Space between title and header, applied to either puzzle kind.
		/// </summary>
		private void numTH_ValueChanged(object sender, System.EventArgs e)
		{
			try{
				spaceTH=(int)numTH.Value;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.titleheadspacing=(int)numTH.Value;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.titleheadspacing=(int)numTH.Value;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Space between header and grid, stored in spaceHT.
		/// </summary>
		private void numHP_ValueChanged(object sender, System.EventArgs e)
		{
			try{
				spaceHT=(int)numHP.Value;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.headtablespacing=(int)numHP.Value;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.headtablespacing=(int)numHP.Value;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Space between grid and key, stored in spaceTK.
		/// </summary>
		private void numPK_ValueChanged(object sender, System.EventArgs e)
		{
			try{
				spaceTK=(int)numPK.Value;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.tablekeyspacing=spaceTK;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.tablekeyspacing=spaceTK;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Indent of the key, stored in spaceTI.
		/// </summary>
		private void numIK_ValueChanged(object sender, System.EventArgs e)
		{
			try{
				spaceTI=(int)numIK.Value;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.keyindent=spaceTI;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.keyindent=spaceTI;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Alignment of the grid, applied to either puzzle kind.
		/// </summary>
		private void comboPuzzAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try{
				Tbalign=(string)comboPuzzAlign.SelectedItem;
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.Tbalign=Tbalign;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.Tbalign=Tbalign;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		private void txtclue_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// zoomlevel counts tenths of full size: 10 is 100% and 20 is the 200% ceiling. Example:
		/// one click from 10 gives 11, shown at 110%.
		/// </summary>
		private void butZoomIn_Click(object sender, System.EventArgs e)
		{
			try{
				if(picBox1.Image != null)//ok picture exist
				{
					// 0 marks a zoom never used, so it is treated as 100% before stepping.
					if(zoomlevel==0)//if zoom jut intilized,, reset it
						zoomlevel=10;
					if(zoomlevel<20)//limit zoom to 200%
					{
						zoomlevel++;
						zooms();
					}
				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}//end butZoomIn_Click

		/// <summary>
		/// Steps down one tenth per click, stopping at 1, which is 10%.
		/// </summary>
		private void butZoomOut_Click(object sender, System.EventArgs e)
		{
			try{
				if(picBox1.Image != null)//ok picture exist
				{
					if(zoomlevel==0)//if zoom jut intilized,, reset it
						zoomlevel=10;
					if(zoomlevel>1)
					{
						zoomlevel--;
						zooms();
					}
				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}//end butZoomOut_Click
  
		/// <summary>
		/// Resizes picBox1 to the image size times zoomlevel tenths; example: a 600-pixel-wide
		/// image at level 12 gives a box 720 pixels wide.
		/// </summary>
		private void zooms()//function to do zooming
		{
			try
			{
				if(picBox1.Image != null)//ok picture exist
				{
					// StretchImage scales the bitmap to the new box size; without it the box would
					// crop or pad the image instead of zooming.
					picBox1.SizeMode=PictureBoxSizeMode.StretchImage;//scale on zoom
					picBox1.Width=(int)(picBox1.Image.Width*0.1*zoomlevel);
					picBox1.Height=(int)(picBox1.Image.Height*0.1*zoomlevel);
					picBox1.Anchor=AnchorStyles.Top | AnchorStyles.Left; //anchor to top left to stop size gliches
				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}

		}//end zooms

		private void fileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		private void viewToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Toggles the header panel from the crossword view, with the button text showing which way
		/// the next click goes.
		/// </summary>
		private void butHeaderCross_Click(object sender, System.EventArgs e)
		{
			try{
				if(panelHeader.Visible==false)
				{
					butHeaderCross.Text="<<";
					panelHeader.Visible=true;
				}
				else
				{
					butHeaderCross.Text=">>";
					panelHeader.Visible=false;
				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Adds an answer and clue pair only when both boxes have text.
		/// </summary>
		private void butAddClueCross_Click(object sender, System.EventArgs e)
		{
			try{
				if((txtAnswer.Text!="")&&(txtclue.Text!=""))
				{
					// Only the column count limits the answer length here; example: with maxcols
					// 10 an 11-letter answer is rejected. Both boxes are cleared either way.
					if(txtAnswer.Text.Length>maxcols)
					{
						MessageBox.Show("The word you entered is too long.  Either shorten the word, or increase the size of the puzzle.","Word Too Long");
						txtclue.Text=null;
						txtAnswer.Text=null;
					}
					else
					{
						addclue2(txtAnswer.Text,txtclue.Text);
						txtclue.Text=null;
						txtAnswer.Text=null;
					}
				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		private void chkBorder_CheckedChanged(object sender, System.EventArgs e)
		{
		
			try{
				// An indeterminate state falls to the default case and keeps borderon as it was,
				// yet the puzzle below is still updated and redrawn.
				switch(chkBorder.CheckState)
				{
					case CheckState.Checked:
						picBorder.Enabled=true;
						lblBorder.Enabled=true;
						borderon=true;
						break;
					case CheckState.Unchecked:
						picBorder.Enabled=false;
						lblBorder.Enabled=false;
						borderon=false;
						break;
					default:
						break;
				}
				if(wsORc=="Word Search")
					if(w!=null)
					{
						w.borderon=borderon;
						picBox1.Image=w.draw();
					}
				if(wsORc=="Crossword")
					if(c!=null)
					{
						c.borderon=borderon;
						picBox1.Image=c.draw();
					}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Builds a new crossword from words with every stored setting and shows it.
		/// </summary>
		private void butCreate2_Click(object sender, System.EventArgs e)
		{
			try{
				for(int i=0;i<words.Length;i++)
				{
					// A word is rejected only when it is longer than both dimensions, since it can
					// still fit along the longer one. Example: on 8 rows by 12 columns, a
					// 10-letter word passes and a 13-letter word stops the build.
					if((words[i].word.Length>maxrows)&&(words[i].word.Length>maxcols))
						{
						MessageBox.Show("One or more words are too long to fit into the current puzzle size.","Words too long");
						return;
					}
				}
				if(listView1.Items.Count>0)
				{
					// zooms runs before the new crossword exists, so it sizes the box from
					// whatever image is shown now.
					zoomlevel=10;//reset zoom
					zooms();//reset zoom
					lblzoom.Text="100%";
					// c is replaced on every press, so settings pushed onto the old crossword are
					// restored from the form fields below.
					c=new Crossword(words,maxrows,maxcols,AutoSize,0);
					c.title = title;
					c.talign = talign;
					c.halign = halign;
					c.header = header;
					c.titlefont = titlefont;
					c.headerfont = headerfont;
					c.tablefont = tablefont;
					c.lowercase = lowercase;
					c.uppercase = uppercase;
					c.wordsbelow = wordsbelow;
					c.backcolor = backcolor;
					c.bordercolor = bordercolor;
					c.keynumbers = keynumbers;
					c.Keyfont = keyfont;
					c.keyalign = keyalign;
					c.backimage = backimage;
					c.picbackstyle = picbackstyle;
					c.gridsize=gridsize;
					c.titlecolor=titlecolor;
					c.headcolor=headcolor;
					c.tablecolor=tablecolor;
					c.keycolor=keycolor;
					c.titleheadspacing=spaceTH;
					c.headtablespacing=spaceHT;
					c.tablekeyspacing=spaceTK;
					c.keyindent=spaceTI;
					c.Tbalign=Tbalign;
					c.borderon=borderon;
					c.p2=p2;
					c.GridBack=GridBack;
					c.GridBorder=GridBorder;
					c.cwdNumber=cwdNumber;
					c.cwdNumberColor=cwdNumberColor;
					c.cwdAns=cwdAns;
					c.cwdAnsColor=cwdAnsColor;
					c.cwdAnsHed=cwdAnsHed;
					c.cwdAnsHedColor=cwdAnsHedColor;
					c.puzzbord=puzzbord;//puzzle border and main border hybrid
					c.crossbord=crossbord; //crossword puzzle
					c.words=words;
					c.AutoSize=AutoSize;
					// When the crossword could not be built, no message appears and the previous
					// image stays, even though c is already the new object.
					if(c.puzzleok)
					{
						picBox1.Visible=true;
						// With updDraw raised, the crossword is built without being drawn here and
						// radanswer is left as it is.
						if(!updDraw)
						{
							picBox1.Image=c.draw();
							radanswer.Enabled=true;
						}

						chkboxanswers.Enabled=true;
						// directions takes the new crossword's word list.
						directions=c.wordlist;
						if(words.Length>0)
							butUpdate2.Enabled=true;
						else
							butUpdate2.Enabled=false;

					}
				}
			}
			catch(Exception a)
			{
				MessageBox.Show("There was an internal error.\n" + a.Message,"Internal Error");
			}
		}
	}
}
