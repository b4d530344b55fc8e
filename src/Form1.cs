/*
 * Main window of a puzzle builder that keeps one list of word and clue pairs and turns it into a
 * word search or a crossword image. On load it first runs the license check against a small data
 * file in the user's application-data folder, then fills the option controls and the public style
 * fields with defaults. The clue list is changed only through addclue/addclue2 and
 * deleteclue/deleteclue2. Each of these also drops any built puzzle (w, c), hides the preview and
 * resets the zoom, so a picture never outlives the list it was made from. butCreate_Click copies
 * the style fields into a new wordsearch and shows its drawing, and numGridSize_ValueChanged
 * reuses it to rebuild at a new cell size. The form passes itself to Registration, and its license
 * fields m_ltype, m_lname, m_lkey and itsok are public.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace WindowsApplication1
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Alignment names for the header (halign) and the title (talign), held as text such as
		/// "Center" and copied onto the wordsearch when it is created.
		/// </summary>
		public string halign;
		public string talign;
		/// <summary>
		/// Letter-case flags copied onto the wordsearch; Form1_Load turns uppercase on and leaves
		/// lowercase false.
		/// </summary>
		public bool lowercase;
		public bool uppercase;
		/// <summary>
		/// diagonal and reverse are passed to the wordsearch constructor, so they affect where
		/// words are placed; the other flags are only copied onto the object after it is built.
		/// </summary>
		public bool diagonal;
		public bool wordsbelow;
		public bool answerkey;
		public bool reverse;

		public string title;
		public string header;
		public Color backcolor;
		public Color bordercolor;
		/// <summary>
		/// Puzzle size in cells. Both values start at 10 and serve as the wordsearch dimensions and
		/// as the limit for rejecting words that are too long.
		/// </summary>
		private int maxrows=10;
		private int maxcols=10;
		/// <summary>
		/// Cell size handed to the puzzle objects; Form1_Load sets it to 20, and
		/// numGridSize_ValueChanged replaces it with the control's value.
		/// </summary>
		public int gridsize;
		public bool keynumbers;
		public string keyalign;
		public string backimage;
		public string picbackstyle;
		public wordsearch w;
		
		

		/// <summary>
		/// Layout gaps copied onto the wordsearch as title-to-header, header-to-table and
		/// table-to-key spacing, with spaceTI as the key indent.
		/// </summary>
		public int spaceTH;
		public int spaceHT;
		public int spaceTK;
		public int spaceTI;
		public string Tbalign;

		
		
		/// <summary>
		/// The clue list shared by both puzzle types. It starts empty and grows or shrinks by one
		/// through ResizeArray. Its order matches the rows of lstboxWords or listView1, so a row
		/// index is also an index into this array.
		/// </summary>
		cluecombo[] words=new cluecombo[0];
		public Font titlefont=new Font("Arial",15);
		public Font headerfont=new Font("Arial",12);
		public Font tablefont=new Font("Arial",10);
		public Font keyfont=new Font("Arial",10);
		
		public Color titlecolor=Color.Black;
		public Color headcolor=Color.Black;
		public Color tablecolor=Color.Black;
		public Color keycolor=Color.Black;

		/// <summary>
		/// Zoom step, where 10 is shown as "100%"; each rebuild or list change resets the number
		/// and the label together.
		/// </summary>
		public int zoomlevel;
		/// <summary>
		/// Mode selector, compared with "Crossword" and "Word Search" to choose colours on load and
		/// which puzzle to rebuild when the grid size changes.
		/// </summary>
		public string wsORc = "Crossword";
		/// <summary>
		/// True only while numGridSize_ValueChanged runs a rebuild; see the comment there.
		/// </summary>
		public bool updDraw = false;
		public bool borderon = false;

		public bool AutoSize=true;

		public Crossword c;
		/// <summary>
		/// Word placements taken from w.wordlist after a word search is built.
		/// </summary>
		public wordposition[] directions;

		
		public Color GridBack=Color.White;
		public Color GridBorder=Color.Black;
		public Font cwdNumber=new Font("Arial",8);
		public Color cwdNumberColor;
		public Font cwdAns=new Font("Arial",10);
		public Color cwdAnsColor;
		public Font cwdAnsHed=new Font("Arial",10,FontStyle.Bold);
		public Color cwdAnsHedColor;

		/// <summary>
		/// Border widths for the two puzzle types; puzzbord is copied onto the wordsearch.
		/// </summary>
		public int puzzbord=1;
		public int crossbord=1;

		/// <summary>
		/// License state written back to the data file by checklicense. While itsok is true,
		/// checklicense does not overwrite these fields with the values it read.
		/// </summary>
		public string m_ltype;
		public string m_lname;
		public string m_lkey;
		public bool itsok=false;

		int starty=0;

		System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TabControlCancelEventHandler d;
		private System.Windows.Forms.TabControl tabCrossword;
		private System.Windows.Forms.TabPage tabCross;
		private System.Windows.Forms.TabPage tabOptions;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numRows;
		private System.Windows.Forms.NumericUpDown numGridSize;
		private System.Windows.Forms.NumericUpDown numCols;
		private System.Windows.Forms.GroupBox Background;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.PictureBox picBack;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox combobackpic;
		private System.Windows.Forms.PictureBox picbackprev;
		private System.Windows.Forms.Button butopenimage;
		private System.Windows.Forms.PictureBox picBorder;
		private System.Windows.Forms.Label lblBorder;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ComboBox comboKeyAlign;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button butKeyFont;
		private System.Windows.Forms.CheckBox chkkeynum;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Button butHeaderFont;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox comboHeaderAlign;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.RichTextBox rtxtheader;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.Panel panelPuzzle;
		private System.Windows.Forms.PictureBox picBox1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button butremoveimage;
		private System.Windows.Forms.Button butclosepanel;
		private System.Windows.Forms.TabPage tabAdvanced;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown numIK;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown numHP;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown numPK;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown numTH;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox comboPuzzAlign;
		private System.Windows.Forms.GroupBox grpspacing;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtAnswer;
		private System.Windows.Forms.Button butAddClueCross;
		private System.Windows.Forms.TextBox txtclue;
		private System.Windows.Forms.Button butUpdate2;
		private System.Windows.Forms.Button butCreate2;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox comboTitleAlign2;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtTitle2;
		private System.Windows.Forms.Button butTitleFont2;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuNew;
		private System.Windows.Forms.ToolStripMenuItem mnuOpen;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuSaveWS;
		private System.Windows.Forms.ToolStripMenuItem mnuSaveImage;
		private System.Windows.Forms.ToolStripMenuItem mnuPrint;
		private System.Windows.Forms.ToolStripMenuItem mnuExport;
		private System.Windows.Forms.ToolStripMenuItem mnuExit;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuClipboard;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader colClue;
		private System.Windows.Forms.ColumnHeader colWord;
		private System.Windows.Forms.CheckBox chkBorder;
		private System.Windows.Forms.GroupBox groupCopts;
		private System.Windows.Forms.Button butClueFont;
		private System.Windows.Forms.CheckBox chkCKey;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton tsZoomin;
		private System.Windows.Forms.ToolStripButton tsZoomout;
		private System.Windows.Forms.ToolStripLabel lblzoom;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mnuPgSetup;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.ToolStripMenuItem mnuPrtPuzz;
		private System.Windows.Forms.ToolStripMenuItem mnuprtAns;
		private System.Windows.Forms.PrintDialog prtDialog;
		private System.Windows.Forms.Button butHeader2;
		private System.Windows.Forms.Button butHeaderCross;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.PictureBox picGridBorder;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.PictureBox picGridBack;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button butCrossKeyHead;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button butFontCrossAns;
		private System.Windows.Forms.Button butFontCrossNum;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ImageList imageList1;

		/// <summary>
		/// Page settings passed to the wordsearch. Form1_Load sets Letter size as 850 by 1100
		/// hundredths of an inch with 50-hundredth margins.
		/// </summary>
		public System.Drawing.Printing.PageSettings p2 = new System.Drawing.Printing.PageSettings();
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.NumericUpDown numcrossbord;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.NumericUpDown numpuzzbord;
		private System.Windows.Forms.ToolStripMenuItem mnuPrtPrev;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem puzzleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem answerKeyToolStripMenuItem;
		private System.Windows.Forms.RadioButton radpuzzle;
		private System.Windows.Forms.RadioButton radanswer;
		private System.Windows.Forms.ToolStripButton toolNew;
		private System.Windows.Forms.ToolStripButton toolOpen;
		private System.Windows.Forms.ToolStripButton toolSave;
		private System.Windows.Forms.ToolStripButton toolPrint;
		private System.Windows.Forms.ToolStripButton toolCopy;
		private System.Windows.Forms.ToolStripButton toolHelp;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem mnuReg;
		private System.Windows.Forms.CheckBox chkAutoSize;
		private System.Windows.Forms.TextBox txtword;
		private System.Windows.Forms.Button butadd;
		private System.Windows.Forms.Button butLetterFont;
		private System.Windows.Forms.CheckBox chkboxWords;
		private System.Windows.Forms.CheckBox chkboxdiag;
		private System.Windows.Forms.CheckBox chkboxreverse;
		private System.Windows.Forms.CheckBox chkboxlowercase;
		private System.Windows.Forms.CheckBox chkboxuppercase;
		private System.Windows.Forms.Button butTitleFont;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboTitleAlign;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button butHeader;
		private System.Windows.Forms.Button butUpdate;
		private System.Windows.Forms.Button butDown;
		private System.Windows.Forms.Button butUp;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox chkboxanswers;
		private System.Windows.Forms.Button butCreate;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button butMoreText;
		private System.Windows.Forms.ListBox lstboxWords;
		private System.Windows.Forms.GroupBox groupBox1;
		

		/// <summary>
		/// Only builds the controls; all defaults are applied later in Form1_Load.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The license check has its own try block, so a failure there shows a message and the
		/// defaults below are still loaded.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			try
			{
				checklicense();
				// A Full license disables the registration menu item.
				if (m_ltype=="Full"){
					mnuReg.Enabled=false;
				}
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an error validating your license, Please reinstall the software.\n" + err.Message, "License Error");
			}
			
			try
			{
				rtxtheader.Font=headerfont;
				comboTitleAlign.SelectedIndex=0;
				comboHeaderAlign.SelectedIndex=0;
				comboKeyAlign.SelectedIndex=0;
				combobackpic.SelectedIndex=0;
				// The background colour depends on the mode: light gray for a crossword, white
				// otherwise. The colour swatch and the field are kept in step.
				if (wsORc == "Crossword"){
					picBack.BackColor = Color.LightGray;
					backcolor = Color.LightGray;
				}
				else{
					picBack.BackColor = Color.White;
					backcolor = Color.White;
				}
				picBorder.BackColor=Color.Black;
				bordercolor=Color.Black;
				
				numCols.Value=25;
				numRows.Value=25;
				
				gridsize=20;

				uppercase = true;
				comboPuzzAlign.SelectedIndex = 0;

				

				numTH.Value=50;
				numHP.Value=50;
				numPK.Value=50;
				numIK.Value=0;

				// spaceHT is read from numTH, the same control as spaceTH, so both start at 50.
				spaceHT=(int)numTH.Value;
				spaceTH=(int)numTH.Value;
				spaceTK=(int)numPK.Value;
				spaceTI=(int)numIK.Value;

				answerkey = chkboxanswers.Checked;
				borderon = true;
				zoomlevel=10;
				lblzoom.Text="100%";

				//Alignments
				keyalign="Center";
				halign="Center";
				talign="Center";
				Tbalign="Center";

				//Crossword Design
				cwdAns=new Font("Arial",10);
				cwdAnsColor=Color.Black;
				GridBack=Color.White;
				GridBorder=Color.Black;
				cwdAnsHed=new Font("Arial",11,FontStyle.Bold);
				cwdAnsHedColor=Color.Black;
				cwdNumber=new Font("Arial",9);
				cwdNumberColor=Color.Black;

				wordsbelow = true;
				diagonal = true;

				picGridBack.BackColor=Color.White;

				radanswer.Enabled=false;
				// Adds a throwaway pair and removes it at once. words ends up empty again, but the
				// side effects leave listView1 in Details view, the preview hidden, radanswer
				// disabled and butCreate enabled.
				addclue2("tword","tclue");
				deleteclue2(0);
				
				// PaperSize is measured in hundredths of an inch, so 850 by 1100 is 8.5 by 11
				// inches.
				p2.PaperSize = new System.Drawing.Printing.PaperSize("Letter", 850, 1100);

				picBox1.Visible=false;
				chkAutoSize.Checked=true;

				p2.Margins.Right=50;
				p2.Margins.Left=50;
				p2.Margins.Top=50;
				p2.Margins.Bottom=50;

                // Runs last, after every default above is in place.
                promptnew();
				
				
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an error loading the software.  Please try again.\n" + err.Message, "Error Loading");
			}
			
		}
		/// <summary>
		/// Reads %AppData%\CrosswordPublisher\crossdata.dat, decides whether the trial is still
		/// running, shows Registration for trial users and then writes the file back. The file
		/// holds five lines in order: license type, last-use date, trial start date, key and name.
		/// Each date is stored through encryptstring as its text plus the five-character suffix
		/// "apple". Any exception, including a missing line or a bad date, ends in the message box
		/// and leaves the m_ fields as they were.
		/// </summary>
		public void checklicense()
		{
			string ltype="";
			string lname="";
			string lkey="";
			DateTime trialend;
			DateTime trialstart;
			DateTime luse;

			string edate;
			string sdate;
			string ldate;
			string quenc;
			int daysleft;
			bool expired=false;

			try
			{
				string appdir=System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
				appdir=appdir + "\\CrosswordPublisher";
				int tdaysleft=0;

				// Creates the folder on first run so that the file can be written below it.
				if (System.IO.Directory.Exists(appdir)==true)
				{
				}
				else
				{
					System.IO.Directory.CreateDirectory(appdir);
				}

				appdir=appdir + "\\crossdata.dat";

				// With no file, a new trial is written: both dates are set to now, the key is
				// "0000" and the name is "Trial".
				if (System.IO.File.Exists(appdir))
				{
				}
				else
				{
					System.IO.StreamWriter twriter=new System.IO.StreamWriter(appdir);
					twriter.WriteLine("Trial");
					luse = DateTime.Now;
					ldate = encryptstring(luse.ToString() + "apple");
					twriter.WriteLine(ldate);
					trialstart = luse;
					sdate = encryptstring(trialstart.ToString() + "apple");
					twriter.WriteLine(sdate);
					twriter.WriteLine("0000");
					twriter.WriteLine("Trial");
					twriter.Close();
				}

				// Reads the five lines in the same order they are written.
				System.IO.StreamReader tsr=new System.IO.StreamReader(appdir);
		
				ltype=tsr.ReadLine();
				ldate=tsr.ReadLine();
				sdate=tsr.ReadLine();
				lkey=tsr.ReadLine();
				lname=tsr.ReadLine();
				tsr.Close();

				// Substring(0, Length-5) removes the five-character suffix before the date text is
				// parsed.
				quenc=decryptstring(ldate);
				luse = Convert.ToDateTime(quenc.Substring(0,quenc.Length-5));
				quenc=decryptstring(sdate);
				trialstart = Convert.ToDateTime(quenc.Substring(0,quenc.Length-5));
				
				// For a trial, a clock set earlier than the last recorded use counts as expired.
				// Otherwise luse moves to now and the days left are 30 minus the whole days since
				// the start. For example, 12 days in gives 18 left. 30 days in gives 0, which is
				// not yet expired, and 31 days gives -1, which is expired.
				if (ltype=="Trial")
				{
					if (DateTime.Now<luse)
					{
						expired=true;
					}
					else
					{
						luse=DateTime.Now;
						TimeSpan temp=DateTime.Now.Subtract(trialstart);
						daysleft=temp.Days;
						if (daysleft<0)
						{
							expired=true;
						}
						else
						{
							tdaysleft=30-daysleft;
							if (tdaysleft<0)
							{
								expired=true;
							}
						}
					}
				}
				else if (ltype=="Full")
				{
					if (vlicense(lname,lkey)==false){
						lkey="0000";
						ltype="Trial";
					}
				}

				Registration rcheck;

				if (ltype=="Trial")
				{
					if (expired==false)
					{
						rcheck=new Registration(this);
						rcheck.t_daysleft=tdaysleft;
						rcheck.t_trialover=false;
						rcheck.StartPosition=FormStartPosition.CenterScreen;
						// Cancelling the registration dialog closes the form and exits the
						// application. This also happens while the trial still has days left.
						// The process ends even when the closing question is answered No, so
						// that the check cannot be passed, and the rest of Form1_Load never runs.
						if (rcheck.ShowDialog()==DialogResult.Cancel)
						{
							this.Close();
							Application.Exit();
							Environment.Exit(0);
						}
					}
						
					else
					{
						// The expired case opens the same dialog with t_trialover set, and
						// cancelling it ends the process in the same way.
						rcheck=new Registration(this);
						rcheck.t_daysleft=tdaysleft;
						rcheck.t_trialover=true;
						rcheck.StartPosition=FormStartPosition.CenterScreen;
						if (rcheck.ShowDialog()==DialogResult.Cancel)
						{
							this.Close();
							Application.Exit();
							Environment.Exit(0);
						}
					}
				}
				// When itsok is already true, the m_ fields keep the values they hold instead of
				// those read from the file.
				if (itsok==false)
				{
					m_ltype=ltype;
					m_lname=lname;
					m_lkey=lkey;
				}
											
				// Rewrites all five lines. luse is now the current time unless the clock was
				// behind, and trialstart is written back unchanged, so the trial start never
				// moves.
				System.IO.StreamWriter twriter2=new System.IO.StreamWriter(appdir);
				twriter2.WriteLine(m_ltype);

				ldate= encryptstring(luse.ToString() + "apple");
				twriter2.WriteLine(ldate);

				
				sdate=encryptstring(trialstart.ToString() + "apple");
				twriter2.WriteLine(sdate);

				twriter2.WriteLine(m_lkey);
				twriter2.WriteLine(m_lname);

				twriter2.Close();
				}
			catch(Exception err)
			{
                MessageBox.Show("There was an error validating your license, Please reinstall the software.\n" + err.Message, "License Error");
			}
		}
		/// <summary>
		/// Returns the Base64 text of the string's UTF-8 bytes; decryptstring reverses it.
		/// </summary>
		public string encryptstring(string s)
        {
            System.Text.Encoding txtencode = System.Text.Encoding.UTF8;
            byte[] encodedBytes = txtencode.GetBytes(s);
            string returnValue = Convert.ToBase64String(encodedBytes);
            return returnValue;
		}
        /// <summary>
        /// Convert.FromBase64String throws FormatException on text that is not valid Base64; in
        /// checklicense that lands in its catch block.
        /// </summary>
        public string decryptstring(string s)
        {
            System.Text.Encoding txtencode = System.Text.Encoding.UTF8;
            byte[] decodedBytes = new byte[s.Length];
            string returnValue = null;

            decodedBytes = Convert.FromBase64String(s);
            returnValue = txtencode.GetString(decodedBytes);

            return returnValue;
        }

		/// <summary>
		/// Returns true only for a 29-character key whose four 5-character groups, at offsets 0,
		/// 12, 18 and 24, equal a 20-character string computed from the name. Characters at
		/// positions 5–11, 17 and 23 are never compared. Exceptions show a message and return
		/// false.
		/// </summary>
		public bool vlicense(string name, string key)
		{
			bool isok=false;
			string fillm="apple";
			int i=0;
			string check="";
			string ckey="";
			int tempc;

			string fire="Zrosswo";
			string pub="Zublish";

			try
			{
				if (key.Length==29)
				{
					ckey=key.Substring(0,5) + key.Substring(12,5) + key.Substring(18,5) + key.Substring(24,5);

					// Names shorter than 5 characters are padded from the start of fire. A
					// 2-character name gains fire's first three characters, so the loops below can
					// always read five characters.
					while (name.Length<5)
					{
						name=name + fire.Substring(i,1);
						i++;
					}

					i=0;

					// Each block maps five values to character codes starting at 48. A code in
					// 58–64 is pushed up by 9 plus name.Length mod 17; for example, 60 with an
					// 8-character name becomes 77. The first and fourth blocks read fixed strings,
					// so they depend only on the padded name's length.
					for (i=0;i<5;i++)
					{
						tempc=(Convert.ToInt32(Convert.ToChar(fire.Substring(i,1))));
						tempc=(48+(tempc %42) % name.Length);
						if (tempc>57 && tempc<65)
						{
							tempc=tempc + 9 + name.Length %17;
						}
						check=check + Convert.ToChar(tempc);

					}

					i=0;

					// The second block takes the absolute difference between each of the first
					// five name characters and fillm's character at the same position, reduced mod
					// 42.
					for (i=0;i<5;i++)
					{
						tempc=Convert.ToInt32(Convert.ToChar(name.Substring(i,1))) - Convert.ToInt32(Convert.ToChar(fillm.Substring(i,1)));
						if (tempc<0)
						{
							tempc=-tempc;
						}
						tempc=(48+(tempc % 42));
						if (tempc>57 && tempc<65)
						{
							tempc=tempc + 9 + name.Length %17;
						}
						check=check + Convert.ToChar(tempc);

					}

					i=0;

					// The third block adds the name and fillm characters mod 128, then applies the
					// same mod 42 and mod name-length steps as the first block.
					for (i=0;i<5;i++)
					{
						tempc=(Convert.ToInt32(Convert.ToChar(name.Substring(i,1))) + Convert.ToInt32(Convert.ToChar(fillm.Substring(i,1)))) %128;
						tempc=(48+(tempc %42) % name.Length);
						if (tempc>57 && tempc<65)
						{
							tempc=tempc + 9 + name.Length %17;
						}
						check=check + Convert.ToChar(tempc);

					}

					i=0;

					for (i=0;i<5;i++)
					{
						tempc=(Convert.ToInt32(Convert.ToChar(pub.Substring(i,1))));
						tempc=(48+(tempc %42) % name.Length);
						if (tempc>57 && tempc<65)
						{
							tempc=tempc + 9 + name.Length %17;
						}
						check=check + Convert.ToChar(tempc);

					}

					// CompareTo returns 0 only for equal strings, so any other result leaves isok
					// false.
					if (ckey.CompareTo(check)==0)
					{
						isok=true;
					}
					else
					{
						isok=false;
					}
				}
				else
				{
					isok=false;
				}

				}
			catch(Exception err)
			{
				MessageBox.Show("There was an error validating the license.  Please restart and try again.\n" + err.Message, "Error Validating");
			}
			return isok;
		

		}

		/// <summary>
		/// Appends a pair to the end of words and shows the word, with spaces removed, in
		/// lstboxWords. The array keeps the word as typed. Any built puzzle is discarded, so the
		/// answer view stays disabled until the next build.
		/// </summary>
		public void addclue(string word,string clue)
		{
			try
			{
				words=(cluecombo[])ResizeArray(words,words.Length + 1);

               
                radpuzzle.Checked = true;
                
                radanswer.Enabled = false;
                
                words[words.Length-1]=new cluecombo(word,clue);
				lstboxWords.Items.Add(words[words.Length-1].word.Replace(" ",""));
				picBox1.Image=null;
				picBox1.Visible=false;
				w=null;
				c=null;
				zoomlevel=10;
				lblzoom.Text="100%";
				butCreate.Enabled=true;
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an error adding the word.\n" + err.Message, "Error Adding Word");
			}
		}

		/// <summary>
		/// Crossword version of addclue: the new row in listView1 shows the word without spaces in
		/// the first column and the clue in the second.
		/// </summary>
		public void addclue2(string word,string clue)
		{
			try
			{
				listView1.View=View.Details;
				words=(cluecombo[])ResizeArray(words,words.Length + 1);

				radpuzzle.Checked = true;

				radanswer.Enabled = false;
                
				words[words.Length-1]=new cluecombo(word,clue);
				ListViewItem lvit=new ListViewItem(words[words.Length-1].word.Replace(" ",""));
				lvit.SubItems.Add(words[words.Length-1].clue);
				listView1.Items.AddRange(new ListViewItem[] {lvit});
				picBox1.Image=null;
				picBox1.Visible=false;
				w=null;
				c=null;
				zoomlevel=10;
				lblzoom.Text="100%";
				
				butCreate.Enabled=true;
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an error adding the word.\n" + err.Message, "Error Adding Word");
			}
		}

		/// <summary>
		/// Copies every element except the one at index into an array one shorter, then resizes
		/// words and copies it back. For example, deleting index 1 from [a, b, c] leaves [a, c].
		/// The same index is then removed from lstboxWords, so the two must be in the same order.
		/// </summary>
		public void deleteclue(int index)
		{
			int i=0;
			int count=0;
			try
             
			{

               
				cluecombo[] temp=new cluecombo[words.Length-1];
				if (!(temp.Length>0))
				{
					// When the list becomes empty, a fresh zero-length array replaces temp and
					// nothing is copied back.
					temp=(cluecombo[])ResizeArray(temp,0);
				}
				for (i=0;i<words.Length;i++)
				{
					if (i!=index)
					{
						temp[count]=words[i];
						count=count+1;
					}
				}
				words=(cluecombo[])ResizeArray(words,temp.Length);
				if (temp.Length!=0)
				{
					temp.CopyTo(words,0);
				}
				lstboxWords.Items.RemoveAt(index);
				radpuzzle.Checked = true;
				
				radanswer.Enabled = false;
				picBox1.Image=null;
				picBox1.Visible=false;
				w=null;
				c=null;
				zoomlevel=10;
				lblzoom.Text="100%";

				butCreate.Enabled=true;
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an error deleting the word.\n" + err.Message, "Error Adding Word");
			}
		}

		/// <summary>
		/// Same removal as deleteclue, but the row is taken out of listView1.
		/// </summary>
		public void deleteclue2(int index)
		{
			int i=0;
			int count=0;
			try
			
			{

               
				cluecombo[] temp=new cluecombo[words.Length-1];
				if (!(temp.Length>0))
				{
					temp=(cluecombo[])ResizeArray(temp,0);
				}
				for (i=0;i<words.Length;i++)
				{
					if (i!=index)
					{
						temp[count]=words[i];
						count=count+1;
					}
				}
				words=(cluecombo[])ResizeArray(words,temp.Length);
				if (temp.Length!=0)
				{
					temp.CopyTo(words,0);
				}
				listView1.Items.RemoveAt(index);
				radpuzzle.Checked = true;
				radpuzzle.Checked = true;
				picBox1.Image=null;
				picBox1.Visible=false;
				w=null;
				c=null;
				zoomlevel=10;
				lblzoom.Text="100%";
				
				radanswer.Enabled = false;

				
				butCreate.Enabled=true;
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an error deleting the word.\n" + err.Message, "Error Adding Word");
			}
		}



		/// <summary>
		/// Returns the index of the last pair whose word and clue both match. It returns 0 when
		/// none match, which looks the same as a match at index 0.
		/// </summary>
		public int findword(string word,string clue)
		{
			int i=0;
			int c=0;
			try
			{
				cluecombo[] temp=new cluecombo[words.Length-1];

				for (i=0;i<words.Length;i++)
				{
					if (words[i].word==word)
					{
						if (words[i].clue==clue)
						{
							c=i;
						}
					}
				}
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an internal error.\n" + err.Message, "Internal Error");
			}
			return c;
		}

		/// <summary>
		/// Creates a new array of the same element type and copies the first min(old, new)
		/// elements. For example, growing 3 to 4 keeps all three and leaves the last slot at its
		/// default, which is null for reference types; shrinking 3 to 2 drops the last element.
		/// </summary>
		public static Array ResizeArray(Array oldArray, int newSize)
        {
            int oldSize = oldArray.Length;
            System.Type elementType = oldArray.GetType().GetElementType();
            Array newArray = Array.CreateInstance(elementType,newSize);
            int preserveLength = System.Math.Min(oldSize,newSize);
            if (preserveLength > 0)
                Array.Copy (oldArray,newArray, preserveLength);
            return newArray; 
        }

		private void butadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A word is rejected only when it is longer than both dimensions. With 10 rows and
				// 12 columns, an 11-letter word still passes because it fits one way.
				if (txtword.Text.Length>maxrows && txtword.Text.Length>maxcols)
				{
					MessageBox.Show("The word you entered is too long.  Either shorten the word, or increase the size of the puzzle.", "Word Too Long");
					txtword.Text=null;
				}
				else if (txtword.Text!="" && txtword.Text!=" ")
				{
					// The clue comes from txtclue; only the word box is cleared afterwards.
					addclue(txtword.Text,txtclue.Text);
					txtword.Text=null;
				}
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an internal error.\n" + err.Message, "Internal Error");
			}
		}

		/// <summary>
		/// Repeats the length check for every stored word, then builds a new wordsearch from the
		/// current fields. The preview is shown only if the wordsearch reports that every word fit.
		/// </summary>
		private void butCreate_Click(object sender, System.EventArgs e)
		{
			try
			{

				if (words.Length>0)
				{
					int i=0;
					for(i=0;i<words.Length;i++)
					{
						if (words[i].word.Length>maxrows && words[i].word.Length>maxcols)
						{
                            MessageBox.Show("One or more words are too long to fit into the current puzzle size.", "Words too long");
                           
                            
                            return;
						}
					}
					
					zoomlevel=10;
					lblzoom.Text="100%";
					// diagonal and reverse go to the constructor, while every field set after it
					// only affects drawing and layout.
					w =new wordsearch(words, maxrows, maxcols,diagonal,reverse);
					w.title=title;
					w.talign=talign;
					w.halign=halign;
					w.header=header;
					w.titlefont=titlefont;
					w.headerfont=headerfont;
					w.tablefont=tablefont;
					w.lowercase=lowercase;
					w.uppercase=uppercase;
					w.wordsbelow=wordsbelow;
					w.backcolor=backcolor;
					w.bordercolor=bordercolor; 
					w.keynumbers=keynumbers;
					w.Keyfont=keyfont;
					w.keyalign=keyalign;
					w.backimage=backimage;
					w.picbackstyle=picbackstyle;
					w.cols=maxcols;
					w.rows=maxrows;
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
					w.puzzbord=puzzbord;


					if (w.puzzleok==true)
					{
						Bitmap image=w.draw();
						radanswer.Enabled=true;
						// Placements are saved only after a successful build, together with
						// enabling the answer view.
						directions=w.wordlist;
						picBox1.Visible=true;
						// During a grid-size rebuild, the preview's size and image are left alone
						// because the caller redraws it.
						if (updDraw==false)
						{
							picBox1.Height=image.Height;
							picBox1.Width=image.Width;
							picBox1.Image=image;
						}
						chkboxanswers.Enabled=true;

						if (words.Length>0)
						{
							butUpdate.Enabled=true;
						}
						else
						{
							butUpdate.Enabled=false;
						}
					}
					else
					{
						MessageBox.Show("All words could not fit into the puzzle.  Please try again");
					}}
				}
			catch(Exception err)
			{
				MessageBox.Show("There was an internal error.\n" + err.Message, "Internal Error");
			}
		}

		

		private void numGridSize_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The field is updated even when no puzzle exists, so the next build uses the new
				// size.
				gridsize=(int)numGridSize.Value;
				if (wsORc=="Word Search"){
					if (w!=null)
					{
						// This sets the size on the old object. The rebuild below creates a new
						// wordsearch that takes gridsize from the field, and the draw after it
						// uses that new w.
						w.gridsize=gridsize;
						// The flag tells butCreate_Click not to resize or replace the image. The
						// image is drawn again after the rebuild instead.
						updDraw=true;
						butCreate_Click(sender,e);
						updDraw=false;
						picBox1.Image=w.draw();
					}
				}
				// The crossword path does the same with c and butCreate2_Click.
				if (wsORc=="Crossword"){
					if (c!=null)
					{
						c.gridsize=gridsize;
						updDraw=true;
						butCreate2_Click(sender,e);
						updDraw=false;
						picBox1.Image=c.draw();
					}
				}
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an internal error.\n" + err.Message, "Internal Error");
			}
		}

		
		private void groupBox5_Enter(object sender, System.EventArgs e)
		{
			
		}

		private void label8_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Toggles the extra header panel and flips the button's arrow text to match.
		/// </summary>
		private void butMoreText_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (panelHeader.Visible==false)
				{
					butMoreText.Text="<<";
					panelHeader.Visible=true;
				}
				else
				{
					butMoreText.Text=">>";
					panelHeader.Visible=false;
				}
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an internal error.\n" + err.Message, "Internal Error");
			}
		}

		private void lstboxWords_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Delete removes the selected pair by its row index, which relies on the list and
				// words sharing the same order.
				if (lstboxWords.SelectedIndex>=0)
				{
					if (e.KeyCode==Keys.Delete)
					{
						deleteclue(lstboxWords.SelectedIndex);
					}
					
				}
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an internal error.\n" + err.Message, "Internal Error");
			}
			
		}

		private void listView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Only the first selected row is removed, even when several rows are selected.
				if (listView1.SelectedIndices.Count>0)
					if (e.KeyCode==Keys.Delete)
					{
						deleteclue2(listView1.SelectedIndices[0]);
					}
			}
			catch(Exception err)
			{
				MessageBox.Show("There was an internal error.\n" + err.Message, "Internal Error");
			}
			
		}
		
	}
	
}
