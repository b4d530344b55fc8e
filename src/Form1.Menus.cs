/*
 * Handles the form's menu, toolbar and control events for printing, previewing, copying and
 * changing the look of the puzzle shown in picBox1. Most handlers branch on the mode string wsORc,
 * which tabCross_Click sets to "Crossword". A new setting is first stored in a form field; when
 * the matching c or w is not null, the setting is also copied onto it and the image from its
 * draw() replaces picBox1.Image. Printing and preview share printDocument1, whose PrintPage
 * handler calls draw() again. Toolbar buttons forward to menu handlers, and most handlers catch
 * errors and show them in a message box.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		public event TabControlCancelEventHandler Selecting;

		/// <summary>
		/// Printing needs an image in picBox1 and, for the current mode, an enabled butUpdate or
		/// butUpdate2, which serves as the test that a puzzle exists. If wsORc matches neither mode
		/// string, nothing happens and no message appears.
		/// </summary>
		private void mnuPrtPuzz_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.picBox1.Image != null)
				{
					if (this.wsORc == "Word Search")
					{
						if (this.butUpdate.Enabled == true)
						{
							// Checking radpuzzle raises radpuzzle_CheckedChanged, which calls
							// butUpdate_Click before the print dialog opens; if radpuzzle is
							// already checked, no event fires.
							if (this.butUpdate.Text == "No Answers")
							{
								this.radpuzzle.Checked=true;
							}
							if (this.prtDialog.ShowDialog() ==DialogResult.OK)
							{
								// Print raises printDocument1_PrintPage, which renders the page
								// from w.draw() or c.draw() rather than from picBox1.Image.
								this.printDocument1.Print();
							}
								
						}
						else
						{
							MessageBox.Show("Please Create A Puzzle First Before Printing.","No Puzzle To Print");
						}
					}
					else if (this.wsORc == "Crossword")
					{
						if (this.butUpdate2.Enabled == true)
						{
							if (this.butUpdate2.Text == "No Answers")
							{
								this.radpuzzle.Checked=true;
							}
							if (this.prtDialog.ShowDialog() ==DialogResult.OK)
							{
								this.printDocument1.Print();
							}
								
						}
						else
						{
							MessageBox.Show("Please Create A Puzzle First Before Printing.","No Puzzle To Print");
						}
					}
				}
				else
				{
					MessageBox.Show("Please create your puzzle first before printing.  Currently there is no puzzle to print.","No puzzle to print");
				}

			}
			catch (Exception err)
			{
				MessageBox.Show("There was an error printing.\n"+err.Message,"Internal Error");
			}
		}

		/// <summary>
		/// Draws the freshly rendered image at the Graphics origin without scaling it to the paper,
		/// and ends the job after one page. Any other wsORc value leaves the page blank.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				switch (this.wsORc)
				{
					case "Crossword":
						e.Graphics.DrawImageUnscaled(this.c.draw(), 0, 0);
						e.HasMorePages = false;
						break;
					case "Word Search":
						e.Graphics.DrawImageUnscaled(this.w.draw(), 0, 0);
						e.HasMorePages = false;
						break;
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void mnuClipboard_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With no image, the copy does nothing and shows no message.
				if (this.picBox1.Image != null)
				{
					Clipboard.SetImage(this.picBox1.Image);
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void tabCross_Click(object sender, System.EventArgs e)
		{
			// Every mode check compares wsORc with this exact string, so this text and each switch
			// case must match character for character.
			this.wsORc = "Crossword";
		}

		private void tabCrossword_Selecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{
	
		}

		private void tabCrossword_Changed(object sender, System.EventArgs e)
		{
		

			
		}

		private void butHeader_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Both header buttons get the same label, so each one shows whether panelHeader is
				// open, whichever button was clicked.
				if(panelHeader.Visible == false)
				{
					this.butHeader2.Text = "Header<<";
					this.butHeader.Text = "Header<<";
					panelHeader.Visible = true;
				}
				else
				{
					this.butHeader2.Text = "Header>>";
					this.butHeader.Text = "Header>>";
					panelHeader.Visible = false;
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void groupBox7_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				frmAbout x = new frmAbout(this);
				x.ShowDialog();
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void inToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		private void outToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		private void chkCKey_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The form field keeps the choice in every mode; c receives it and is redrawn only
				// in crossword mode and only when c is not null.
				this.wordsbelow = this.chkCKey.Checked;
				if (this.wsORc == "Crossword")
				{
					if (this.c != null)
					{
						this.c.wordsbelow = wordsbelow;
						this.picBox1.Image = c.draw();
					}
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void picGridBack_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Presetting the dialog makes it open on the current colour; on cancel, GridBack,
				// the swatch and the picture all stay as they were.
				this.colorDialog1.Color = this.GridBack;
				if (this.colorDialog1.ShowDialog() == DialogResult.OK)
				{
					this.GridBack = this.colorDialog1.Color;
					// The swatch's BackColor mirrors the chosen colour, so the small picture box
					// doubles as a preview of the setting.
					this.picGridBack.BackColor = this.GridBack;
					if (this.wsORc == "Crossword")
					{
						if (this.c != null)
						{
							this.c.GridBack = this.GridBack;
							this.picBox1.Image = c.draw();
						}
					}
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void picGridBorder_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Follows the same steps as picGridBack_Click, but for the border colour.
				this.colorDialog1.Color = this.GridBorder;
				if (this.colorDialog1.ShowDialog() == DialogResult.OK)
				{
					this.GridBorder = this.colorDialog1.Color;
					this.picGridBorder.BackColor = this.GridBorder;
					if (this.wsORc == "Crossword")
					{
						if (this.c != null)
						{
							this.c.GridBorder = this.GridBorder;
							this.picBox1.Image = c.draw();
						}
					}
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void butFontCrossAns_Click(object sender, System.EventArgs e)
		{
			try
			{
				// fontDialog1 is shared by every font button, so its font and colour are loaded
				// first; this makes each button open on its own setting instead of on whatever the
				// last dialog chose.
				this.fontDialog1.Font = this.cwdAns;
				this.fontDialog1.Color = this.cwdAnsColor;
				if (this.fontDialog1.ShowDialog() == DialogResult.OK)
				{
					this.cwdAns = fontDialog1.Font;
					this.cwdAnsColor = fontDialog1.Color;
					// The switch has only the crossword case: in word search mode the new font is
					// stored but nothing is redrawn.
					switch (this.wsORc)
					{
						case "Crossword":
							if (this.c != null)
							{
								c.cwdAns = cwdAns;
								c.cwdAnsColor = cwdAnsColor;
								this.picBox1.Image = c.draw();
							}
							break;
					}
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void butFontCrossNum_Click(object sender, System.EventArgs e)
		{
			try
			{
				
				this.fontDialog1.Font = this.cwdNumber;
				this.fontDialog1.Color = this.cwdNumberColor;
				if (this.fontDialog1.ShowDialog() == DialogResult.OK)
				{
					this.cwdNumber = fontDialog1.Font;
					this.cwdNumberColor = fontDialog1.Color;
					if (this.wsORc == "Crossword")
					{
						if (this.c != null)
						{
							c.cwdNumber = cwdNumber;
							c.cwdNumberColor = cwdNumberColor;
							this.picBox1.Image = c.draw();
						}
					}
				}
		
				
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void butCrossKeyHead_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.fontDialog1.Font = this.cwdAnsHed;
				this.fontDialog1.Color = this.cwdAnsHedColor;
				if (this.fontDialog1.ShowDialog() == DialogResult.OK)
				{
					this.cwdAnsHed = fontDialog1.Font;
					this.cwdAnsHedColor = fontDialog1.Color;
					switch (this.wsORc)
					{
						case "Crossword":
							if (this.c != null)
							{
								c.cwdAnsHed = this.cwdAnsHed;
								c.cwdAnsHedColor = this.cwdAnsHedColor;
								this.picBox1.Image = c.draw();
							}
							break;
					}
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void numpuzzbord_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// NumericUpDown.Value is a decimal, and the cast drops any fraction, so 2.7
				// becomes 2. Unlike numcrossbord, this value is applied in both modes.
				this.puzzbord = (int)numpuzzbord.Value;
				switch (this.wsORc)
				{
					case "Word Search":
						if (this.w != null)
						{
							w.puzzbord = this.puzzbord;
							this.picBox1.Image = w.draw();
						}
						break;
					case "Crossword":
						if (this.c != null)
						{
							c.puzzbord = this.puzzbord;
							this.picBox1.Image = c.draw();
						}
						break;
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void numcrossbord_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Only crossword mode applies this value; in word search mode it is just stored.
				this.crossbord = (int)numcrossbord.Value;
				switch (this.wsORc)
				{
					case "Crossword":
						if (this.c != null)
						{
							c.crossbord = this.crossbord;
							this.picBox1.Image = c.draw();
						}
						break;
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void Form1_Resize(object sender, System.EventArgs e)
		{
			try
			{

				// This places radpuzzle so its right edge sits on the panel's midpoint, with
				// radanswer just after it. radpuzzle lies inside panelPuzzle, so the panel's own Left
				// is not added: a Width of 400 and a button width of 80 give Left = 200 - 80 =
				// 120, so the right edge is at 200. When half the panel is not wider than the
				// button, radpuzzle keeps its old position.
				if (panelPuzzle.Width/2 > radpuzzle.Width)
				{
					radpuzzle.Left = (panelPuzzle.Width/2) - radpuzzle.Width;
				}
				// This runs even when radpuzzle was not moved, so radanswer always sits 2 pixels
				// right of radpuzzle's current right edge.
				radanswer.Left = radpuzzle.Right +2;
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void picBox1_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// A standard wheel notch reports a Delta of 120, which passes the 70 threshold and
				// zooms once. Smaller deltas, such as those from fine-grained scrolling, are
				// ignored and are not added up across events.
				if ( e.Delta > 70)
				{
					this.tsZoomin_Click(sender,e);
				}
				else if (e.Delta < -70)
				{
					this.tsZoomout_Click(sender,e);
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void picBox1_MouseHover(object sender, System.EventArgs e)
		{
			this.picBox1.Focus();
		}

		private void butClueFont_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.fontDialog1.Font = this.keyfont;
				this.fontDialog1.Color = this.keycolor;
				if (this.fontDialog1.ShowDialog() == DialogResult.OK)
				{
					this.keyfont = fontDialog1.Font;
					this.keycolor = fontDialog1.Color;
					switch (this.wsORc)
					{
						case "Crossword":
							if (this.c != null)
							{
								c.Keyfont = keyfont;
								c.keycolor = keycolor;
								this.picBox1.Image = c.draw();
							}
							break;
					}
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void mnuPrtPrev_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Unlike printing, preview checks only for an image, not the update buttons;
				// printDocument1_PrintPage then chooses what to draw from wsORc.
				if (this.picBox1.Image != null)
				{
					// A print leaves its own controller on printDocument1, which the preview would
					// use to print for real, and the preview leaves its controller behind for the
					// next print: both get a plain one.
					this.printDocument1.PrintController = new StandardPrintController();
					// The Document must be set before ShowDialog, because the preview builds its
					// pages by running printDocument1_PrintPage.
					this.printPreviewDialog1.Document = this.printDocument1;
					this.printPreviewDialog1.ShowDialog();
					this.printDocument1.PrintController = new StandardPrintController();
				}
				else
				{
					MessageBox.Show("There is no puzzle to preview.  Please create your puzzle and try again.","Puzzle not created");
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void mnuPrint_Click(object sender, System.EventArgs e)
		{
		
		}

		private void radpuzzle_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// CheckedChanged also fires when this button is unchecked; the Checked test skips
				// that case, so the update runs only for the button being turned on.
				if (radpuzzle.Checked)
				{
					switch (wsORc)
					{
						case "Word Search":
							this.butUpdate_Click(sender,e);
							break;
						case "Crossword":
							this.butUpdate2_Click(sender,e);
							break;
					}
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}
		
		private void radanswer_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.radanswer.Checked)
				{
					switch (this.wsORc)
					
					{
						case "Word Search":
							this.butUpdate_Click(sender,e);
							break;
						case "Crossword":
							this.butUpdate2_Click(sender,e);
							break;
					}
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void puzzleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Setting Checked raises radpuzzle_CheckedChanged, which refreshes the image; if the
			// button is already checked, no event fires and nothing is redrawn.
			this.radpuzzle.Checked = true;
		}

		private void answerKeyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.radanswer.Checked = true;
		}

		/// <summary>
		/// The toolbar handlers below pass straight to the matching menu handlers, so each toolbar
		/// button behaves exactly like its menu item, including its error handling.
		/// </summary>
		private void toolNew_Click(object sender, System.EventArgs e)
		{
			this.mnuNew_Click(sender,e);
		}

		private void toolOpen_Click(object sender, System.EventArgs e)
		{
			this.mnuOpen_Click(sender,e);
		}

		private void toolSave_Click(object sender, System.EventArgs e)
		{
			this.mnuSaveWS_Click(sender,e);
		}

		private void toolPrint_Click(object sender, System.EventArgs e)
		{
			this.mnuPrtPuzz_Click(sender,e);
		}

		private void toolCopy_Click(object sender, System.EventArgs e)
		{
			this.mnuClipboard_Click(sender,e);
		}

		private void toolHelp_Click(object sender, System.EventArgs e)
		{
			this.helpToolStripMenuItem1_Click(sender,e);
		}

		private void helpToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.Help.ShowHelp(this,"CROSSWORD PUBLISHER.chm");
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void mnuReg_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The data file path is the user's application data folder, followed by a
				// subfolder and a file name joined with backslashes.
				string l_dir = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
				l_dir += @"\CrosswordPublisher";
				l_dir += @"\crossdata.dat";
				
				Form4 l_form2 = new Form4(this);
				l_form2.ShowDialog();
				// The file is rewritten only when m_ltype reads "Full" after the Form4 dialog
				// closes. The dialog is given this form, and m_ltype, m_lkey and m_lname are read
				// from this form's fields as they stand at that point.
				if (this.m_ltype == "Full")
				{
					string ld, lc, lt;
					// Five lines are read: the second and third are kept, and the first, fourth
					// and fifth are dropped into lt. A missing file throws into the catch below;
					// past the end of the file, ReadLine returns null, which WriteLine writes as
					// an empty line.
					StreamReader sr0 = new StreamReader(l_dir);
					lt = sr0.ReadLine();
					ld = sr0.ReadLine();
					lc = sr0.ReadLine();
					lt = sr0.ReadLine();
					lt = sr0.ReadLine();
					sr0.Close();
					// The reader is closed before this writer opens the same path. The file is
					// overwritten in the same five-line layout: m_ltype, the two kept lines,
					// m_lkey, then m_lname.
					StreamWriter sw0 = new StreamWriter(l_dir);
					sw0.WriteLine(m_ltype);
					sw0.WriteLine(ld);
					sw0.WriteLine(lc);
					sw0.WriteLine(m_lkey);
					sw0.WriteLine(m_lname);
					sw0.Close();

					// checklicense runs only after the writer is closed, so if it reads the file
					// it sees the new contents.
					this.checklicense();
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}

		private void chkAutoSize_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The Indeterminate state matches neither case and leaves the form's AutoSize
				// unchanged.
				switch (this.chkAutoSize.CheckState)
				{
					case CheckState.Checked:
						this.AutoSize = true;
						break;
					case CheckState.Unchecked:
						this.AutoSize = false;
						break;
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("There was an internal error.\n"+err.Message,"Internal Error");
			}
		}
		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only the first selected item is used, and its index is taken as a position in words,
			// so words and the list's items must stay in the same order. This handler has no try
			// block, so an index past the end of words throws out of it.
			if (listView1.SelectedIndices.Count > 0)
			{
				this.txtAnswer.Text = words[listView1.SelectedIndices[0]].word;
				this.txtclue.Text = words[listView1.SelectedIndices[0]].clue;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only when disposing is true, not when called
			// from a finalizer; base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


	
	}
}
