using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabPage tabWordSearch;

		#region ? Windows Form Designer generated code ?
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveWS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveImage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPgSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrtPuzz = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuprtAns = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrtPrev = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.puzzleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.answerKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReg = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolNew = new System.Windows.Forms.ToolStripButton();
            this.toolOpen = new System.Windows.Forms.ToolStripButton();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolPrint = new System.Windows.Forms.ToolStripButton();
            this.toolCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsZoomin = new System.Windows.Forms.ToolStripButton();
            this.tsZoomout = new System.Windows.Forms.ToolStripButton();
            this.lblzoom = new System.Windows.Forms.ToolStripLabel();
            this.toolHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tabCrossword = new System.Windows.Forms.TabControl();
            this.tabCross = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTitle2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboTitleAlign2 = new System.Windows.Forms.ComboBox();
            this.butTitleFont2 = new System.Windows.Forms.Button();
            this.butHeaderCross = new System.Windows.Forms.Button();
            this.butHeader2 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAnswer = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtclue = new System.Windows.Forms.TextBox();
            this.butAddClueCross = new System.Windows.Forms.Button();
            this.colWord = new System.Windows.Forms.ColumnHeader();
            this.colClue = new System.Windows.Forms.ColumnHeader();
            this.listView1 = new System.Windows.Forms.ListView();
            this.butCreate2 = new System.Windows.Forms.Button();
            this.butUpdate2 = new System.Windows.Forms.Button();
            this.groupCopts = new System.Windows.Forms.GroupBox();
            this.chkCKey = new System.Windows.Forms.CheckBox();
            this.butClueFont = new System.Windows.Forms.Button();
            this.chkAutoSize = new System.Windows.Forms.CheckBox();
            this.tabWordSearch = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtword = new System.Windows.Forms.TextBox();
            this.butadd = new System.Windows.Forms.Button();
            this.lstboxWords = new System.Windows.Forms.ListBox();
            this.butUp = new System.Windows.Forms.Button();
            this.butDown = new System.Windows.Forms.Button();
            this.butCreate = new System.Windows.Forms.Button();
            this.butUpdate = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboTitleAlign = new System.Windows.Forms.ComboBox();
            this.butTitleFont = new System.Windows.Forms.Button();
            this.butMoreText = new System.Windows.Forms.Button();
            this.butHeader = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkboxdiag = new System.Windows.Forms.CheckBox();
            this.chkboxreverse = new System.Windows.Forms.CheckBox();
            this.chkboxlowercase = new System.Windows.Forms.CheckBox();
            this.chkboxuppercase = new System.Windows.Forms.CheckBox();
            this.chkboxWords = new System.Windows.Forms.CheckBox();
            this.chkboxanswers = new System.Windows.Forms.CheckBox();
            this.butLetterFont = new System.Windows.Forms.Button();
            this.tabOptions = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.numRows = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numCols = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numGridSize = new System.Windows.Forms.NumericUpDown();
            this.Background = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.chkBorder = new System.Windows.Forms.CheckBox();
            this.lblBorder = new System.Windows.Forms.Label();
            this.picBorder = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.picbackprev = new System.Windows.Forms.PictureBox();
            this.butopenimage = new System.Windows.Forms.Button();
            this.butremoveimage = new System.Windows.Forms.Button();
            this.combobackpic = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboKeyAlign = new System.Windows.Forms.ComboBox();
            this.butKeyFont = new System.Windows.Forms.Button();
            this.chkkeynum = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.picGridBack = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.picGridBorder = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.butCrossKeyHead = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.butFontCrossAns = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.butFontCrossNum = new System.Windows.Forms.Button();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.grpspacing = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numTH = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numHP = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numPK = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.numIK = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.comboPuzzAlign = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.numpuzzbord = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.numcrossbord = new System.Windows.Forms.NumericUpDown();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.rtxtheader = new System.Windows.Forms.RichTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboHeaderAlign = new System.Windows.Forms.ComboBox();
            this.butHeaderFont = new System.Windows.Forms.Button();
            this.butclosepanel = new System.Windows.Forms.Button();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panelPuzzle = new System.Windows.Forms.Panel();
            this.radpuzzle = new System.Windows.Forms.RadioButton();
            this.radanswer = new System.Windows.Forms.RadioButton();
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.prtDialog = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGridSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbackprev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGridBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGridBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numpuzzbord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numcrossbord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabCrossword.SuspendLayout();
            this.tabCross.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupCopts.SuspendLayout();
            this.tabWordSearch.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.Background.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.grpspacing.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelPuzzle.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem1,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNew,
            this.toolOpen,
            this.toolSave,
            this.toolStripSeparator1,
            this.toolPrint,
            this.toolCopy,
            this.toolStripSeparator4,
            this.tsZoomin,
            this.tsZoomout,
            this.lblzoom,
            this.toolHelp});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuOpen,
            this.saveToolStripMenuItem,
            this.mnuExport,
            this.toolStripSeparator2,
            this.mnuPgSetup,
            this.mnuPrint,
            this.toolStripSeparator3,
            this.mnuExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // mnuNew
            // 
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.Text = "&New";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Text = "&Open...";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveWS,
            this.mnuSaveImage});
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "&Save";
            // 
            // mnuSaveWS
            // 
            this.mnuSaveWS.Name = "mnuSaveWS";
            this.mnuSaveWS.Text = "Puzzle...";
            this.mnuSaveWS.Click += new System.EventHandler(this.mnuSaveWS_Click);
            // 
            // mnuSaveImage
            // 
            this.mnuSaveImage.Name = "mnuSaveImage";
            this.mnuSaveImage.Text = "Image...";
            this.mnuSaveImage.Click += new System.EventHandler(this.mnuSaveImage_Click);
            // 
            // mnuExport
            // 
            this.mnuExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem});
            this.mnuExport.Name = "mnuExport";
            this.mnuExport.Text = "&Export";
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Text = "Text...";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // mnuPgSetup
            // 
            this.mnuPgSetup.Name = "mnuPgSetup";
            this.mnuPgSetup.Text = "Page Set&up...";
            this.mnuPgSetup.Click += new System.EventHandler(this.mnuPgSetup_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPrtPuzz,
            this.mnuprtAns,
            this.mnuPrtPrev});
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Text = "&Print";
            // 
            // mnuPrtPuzz
            // 
            this.mnuPrtPuzz.Name = "mnuPrtPuzz";
            this.mnuPrtPuzz.Text = "Puzzle...";
            this.mnuPrtPuzz.Click += new System.EventHandler(this.mnuPrtPuzz_Click);
            // 
            // mnuprtAns
            // 
            this.mnuprtAns.Name = "mnuprtAns";
            this.mnuprtAns.Text = "Answer Key...";
            this.mnuprtAns.Click += new System.EventHandler(this.mnuprtAns_Click);
            // 
            // mnuPrtPrev
            // 
            this.mnuPrtPrev.Name = "mnuPrtPrev";
            this.mnuPrtPrev.Text = "Print Preview...";
            this.mnuPrtPrev.Click += new System.EventHandler(this.mnuPrtPrev_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClipboard});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // mnuClipboard
            // 
            this.mnuClipboard.Name = "mnuClipboard";
            this.mnuClipboard.Text = "&Copy To Clipboard";
            this.mnuClipboard.Click += new System.EventHandler(this.mnuClipboard_Click);
            // 
            // viewToolStripMenuItem1
            // 
            this.viewToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.puzzleToolStripMenuItem,
            this.answerKeyToolStripMenuItem});
            this.viewToolStripMenuItem1.Name = "viewToolStripMenuItem1";
            this.viewToolStripMenuItem1.Text = "&View";
            // 
            // puzzleToolStripMenuItem
            // 
            this.puzzleToolStripMenuItem.Name = "puzzleToolStripMenuItem";
            this.puzzleToolStripMenuItem.Text = "&Puzzle";
            this.puzzleToolStripMenuItem.Click += new System.EventHandler(this.puzzleToolStripMenuItem_Click);
            // 
            // answerKeyToolStripMenuItem
            // 
            this.answerKeyToolStripMenuItem.Name = "answerKeyToolStripMenuItem";
            this.answerKeyToolStripMenuItem.Text = "&Answer Key";
            this.answerKeyToolStripMenuItem.Click += new System.EventHandler(this.answerKeyToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.mnuReg,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // mnuReg
            // 
            this.mnuReg.Name = "mnuReg";
            this.mnuReg.Text = "&Register...";
            this.mnuReg.Click += new System.EventHandler(this.mnuReg_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolNew
            // 
            this.toolNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolNew.Name = "toolNew";
            this.toolNew.Text = "New";
            this.toolNew.Click += new System.EventHandler(this.toolNew_Click);
            // 
            // toolOpen
            // 
            this.toolOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolOpen.Name = "toolOpen";
            this.toolOpen.Text = "Open";
            this.toolOpen.Click += new System.EventHandler(this.toolOpen_Click);
            // 
            // toolSave
            // 
            this.toolSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolSave.Name = "toolSave";
            this.toolSave.Text = "Save";
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolPrint
            // 
            this.toolPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Text = "Print";
            this.toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
            // 
            // toolCopy
            // 
            this.toolCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.Text = "Copy";
            this.toolCopy.Click += new System.EventHandler(this.toolCopy_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tsZoomin
            // 
            this.tsZoomin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsZoomin.Name = "tsZoomin";
            this.tsZoomin.Text = "Zoom In";
            this.tsZoomin.Click += new System.EventHandler(this.tsZoomin_Click);
            // 
            // tsZoomout
            // 
            this.tsZoomout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsZoomout.Name = "tsZoomout";
            this.tsZoomout.Text = "Zoom Out";
            this.tsZoomout.Click += new System.EventHandler(this.tsZoomout_Click);
            // 
            // lblzoom
            // 
            this.lblzoom.Name = "lblzoom";
            this.lblzoom.Text = "100%";
            // 
            // toolHelp
            // 
            this.toolHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolHelp.Name = "toolHelp";
            this.toolHelp.Text = "Help";
            this.toolHelp.Click += new System.EventHandler(this.toolHelp_Click);
            // 
            // tabCrossword
            // 
            this.tabCrossword.Controls.Add(this.tabCross);
            this.tabCrossword.Controls.Add(this.tabWordSearch);
            this.tabCrossword.Controls.Add(this.tabOptions);
            this.tabCrossword.Controls.Add(this.tabAdvanced);
            this.tabCrossword.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabCrossword.Location = new System.Drawing.Point(0, 49);
            this.tabCrossword.Name = "tabCrossword";
            this.tabCrossword.SelectedIndex = 0;
            this.tabCrossword.Size = new System.Drawing.Size(310, 651);
            this.tabCrossword.TabIndex = 2;
            // 
            // tabCross
            // 
            this.tabCross.Controls.Add(this.groupCopts);
            this.tabCross.Controls.Add(this.groupBox6);
            this.tabCross.Controls.Add(this.groupBox7);
            this.tabCross.Location = new System.Drawing.Point(4, 22);
            this.tabCross.Name = "tabCross";
            this.tabCross.Size = new System.Drawing.Size(302, 625);
            this.tabCross.Text = "Crossword";
            this.tabCross.UseVisualStyleBackColor = true;
            this.tabCross.TabIndex = 0;
            this.tabCross.Click += new System.EventHandler(this.tabCross_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.butHeader2);
            this.groupBox7.Controls.Add(this.butHeaderCross);
            this.groupBox7.Controls.Add(this.butTitleFont2);
            this.groupBox7.Controls.Add(this.comboTitleAlign2);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.txtTitle2);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(290, 110);
            this.groupBox7.Text = "Title";
            this.groupBox7.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(27, 13);
            this.label20.Text = "Title";
            this.label20.TabIndex = 0;
            // 
            // txtTitle2
            // 
            this.txtTitle2.Location = new System.Drawing.Point(50, 19);
            this.txtTitle2.Name = "txtTitle2";
            this.txtTitle2.Size = new System.Drawing.Size(230, 20);
            this.txtTitle2.TabIndex = 1;
            this.txtTitle2.TextChanged += new System.EventHandler(this.txtTitle2_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(30, 13);
            this.label19.Text = "Align";
            this.label19.TabIndex = 2;
            // 
            // comboTitleAlign2
            // 
            this.comboTitleAlign2.Items.AddRange(new object[] {
            "Center",
            "Left",
            "Right"});
            this.comboTitleAlign2.FormattingEnabled = true;
            this.comboTitleAlign2.Location = new System.Drawing.Point(50, 47);
            this.comboTitleAlign2.Name = "comboTitleAlign2";
            this.comboTitleAlign2.Size = new System.Drawing.Size(100, 21);
            this.comboTitleAlign2.TabIndex = 3;
            this.comboTitleAlign2.SelectedIndexChanged += new System.EventHandler(this.comboTitleAlign2_SelectedIndexChanged);
            // 
            // butTitleFont2
            // 
            this.butTitleFont2.Location = new System.Drawing.Point(160, 46);
            this.butTitleFont2.Name = "butTitleFont2";
            this.butTitleFont2.Size = new System.Drawing.Size(80, 23);
            this.butTitleFont2.Text = "Font...";
            this.butTitleFont2.UseVisualStyleBackColor = true;
            this.butTitleFont2.TabIndex = 4;
            this.butTitleFont2.Click += new System.EventHandler(this.butTitleFont2_Click);
            // 
            // butHeaderCross
            // 
            this.butHeaderCross.Location = new System.Drawing.Point(246, 46);
            this.butHeaderCross.Name = "butHeaderCross";
            this.butHeaderCross.Size = new System.Drawing.Size(34, 23);
            this.butHeaderCross.Text = ">>";
            this.butHeaderCross.UseVisualStyleBackColor = true;
            this.butHeaderCross.TabIndex = 5;
            this.butHeaderCross.Click += new System.EventHandler(this.butHeaderCross_Click);
            // 
            // butHeader2
            // 
            this.butHeader2.Location = new System.Drawing.Point(50, 76);
            this.butHeader2.Name = "butHeader2";
            this.butHeader2.Size = new System.Drawing.Size(80, 23);
            this.butHeader2.Text = "Header>>";
            this.butHeader2.UseVisualStyleBackColor = true;
            this.butHeader2.TabIndex = 6;
            this.butHeader2.Click += new System.EventHandler(this.butHeader_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.butUpdate2);
            this.groupBox6.Controls.Add(this.butCreate2);
            this.groupBox6.Controls.Add(this.listView1);
            this.groupBox6.Controls.Add(this.butAddClueCross);
            this.groupBox6.Controls.Add(this.txtclue);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.txtAnswer);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Location = new System.Drawing.Point(6, 122);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(290, 320);
            this.groupBox6.Text = "Clues";
            this.groupBox6.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 13);
            this.label18.Text = "Answer";
            this.label18.TabIndex = 0;
            // 
            // txtAnswer
            // 
            this.txtAnswer.Location = new System.Drawing.Point(60, 19);
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(220, 20);
            this.txtAnswer.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.Text = "Clue";
            this.label17.TabIndex = 2;
            // 
            // txtclue
            // 
            this.txtclue.Location = new System.Drawing.Point(60, 45);
            this.txtclue.Name = "txtclue";
            this.txtclue.Size = new System.Drawing.Size(220, 20);
            this.txtclue.TabIndex = 3;
            // 
            // butAddClueCross
            // 
            this.butAddClueCross.Location = new System.Drawing.Point(205, 71);
            this.butAddClueCross.Name = "butAddClueCross";
            this.butAddClueCross.Size = new System.Drawing.Size(75, 23);
            this.butAddClueCross.Text = "Add";
            this.butAddClueCross.UseVisualStyleBackColor = true;
            this.butAddClueCross.TabIndex = 4;
            this.butAddClueCross.Click += new System.EventHandler(this.butAddClueCross_Click);
            // 
            // colWord
            // 
            this.colWord.Name = "colWord";
            this.colWord.Text = "Word";
            this.colWord.Width = 80;
            // 
            // colClue
            // 
            this.colClue.Name = "colClue";
            this.colClue.Text = "Clue";
            this.colClue.Width = 170;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colWord,
            this.colClue});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(8, 100);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(272, 170);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.TabIndex = 5;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            // 
            // butCreate2
            // 
            this.butCreate2.Location = new System.Drawing.Point(8, 280);
            this.butCreate2.Name = "butCreate2";
            this.butCreate2.Size = new System.Drawing.Size(100, 28);
            this.butCreate2.Text = "Create";
            this.butCreate2.UseVisualStyleBackColor = true;
            this.butCreate2.TabIndex = 6;
            this.butCreate2.Click += new System.EventHandler(this.butCreate2_Click);
            // 
            // butUpdate2
            // 
            this.butUpdate2.Enabled = false;
            this.butUpdate2.Location = new System.Drawing.Point(180, 280);
            this.butUpdate2.Name = "butUpdate2";
            this.butUpdate2.Size = new System.Drawing.Size(100, 28);
            this.butUpdate2.Text = "Show Answers";
            this.butUpdate2.UseVisualStyleBackColor = true;
            this.butUpdate2.TabIndex = 7;
            this.butUpdate2.Click += new System.EventHandler(this.butUpdate2_Click);
            // 
            // groupCopts
            // 
            this.groupCopts.Controls.Add(this.chkAutoSize);
            this.groupCopts.Controls.Add(this.butClueFont);
            this.groupCopts.Controls.Add(this.chkCKey);
            this.groupCopts.Location = new System.Drawing.Point(6, 448);
            this.groupCopts.Name = "groupCopts";
            this.groupCopts.Size = new System.Drawing.Size(290, 80);
            this.groupCopts.Text = "Crossword Options";
            this.groupCopts.TabIndex = 2;
            // 
            // chkCKey
            // 
            this.chkCKey.AutoSize = true;
            this.chkCKey.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCKey.Checked = true;
            this.chkCKey.Location = new System.Drawing.Point(8, 22);
            this.chkCKey.Name = "chkCKey";
            this.chkCKey.Size = new System.Drawing.Size(150, 17);
            this.chkCKey.Text = "Clues below puzzle";
            this.chkCKey.UseVisualStyleBackColor = true;
            this.chkCKey.TabIndex = 0;
            this.chkCKey.CheckedChanged += new System.EventHandler(this.chkCKey_CheckedChanged);
            // 
            // butClueFont
            // 
            this.butClueFont.Location = new System.Drawing.Point(190, 18);
            this.butClueFont.Name = "butClueFont";
            this.butClueFont.Size = new System.Drawing.Size(90, 23);
            this.butClueFont.Text = "Clue Font...";
            this.butClueFont.UseVisualStyleBackColor = true;
            this.butClueFont.TabIndex = 1;
            this.butClueFont.Click += new System.EventHandler(this.butClueFont_Click);
            // 
            // chkAutoSize
            // 
            this.chkAutoSize.AutoSize = true;
            this.chkAutoSize.Location = new System.Drawing.Point(8, 50);
            this.chkAutoSize.Name = "chkAutoSize";
            this.chkAutoSize.Size = new System.Drawing.Size(150, 17);
            this.chkAutoSize.Text = "Fit grid to words";
            this.chkAutoSize.UseVisualStyleBackColor = true;
            this.chkAutoSize.TabIndex = 2;
            this.chkAutoSize.CheckedChanged += new System.EventHandler(this.chkAutoSize_CheckedChanged);
            // 
            // tabWordSearch
            // 
            this.tabWordSearch.Controls.Add(this.groupBox3);
            this.tabWordSearch.Controls.Add(this.groupBox2);
            this.tabWordSearch.Controls.Add(this.groupBox1);
            this.tabWordSearch.Location = new System.Drawing.Point(4, 22);
            this.tabWordSearch.Name = "tabWordSearch";
            this.tabWordSearch.Size = new System.Drawing.Size(302, 625);
            this.tabWordSearch.Text = "Word Search";
            this.tabWordSearch.UseVisualStyleBackColor = true;
            this.tabWordSearch.TabIndex = 1;
            this.tabWordSearch.Click += new System.EventHandler(this.tabWordSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butUpdate);
            this.groupBox1.Controls.Add(this.butCreate);
            this.groupBox1.Controls.Add(this.butDown);
            this.groupBox1.Controls.Add(this.butUp);
            this.groupBox1.Controls.Add(this.lstboxWords);
            this.groupBox1.Controls.Add(this.butadd);
            this.groupBox1.Controls.Add(this.txtword);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 290);
            this.groupBox1.Text = "Words";
            this.groupBox1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.Text = "Word";
            this.label1.TabIndex = 0;
            // 
            // txtword
            // 
            this.txtword.Location = new System.Drawing.Point(50, 19);
            this.txtword.Name = "txtword";
            this.txtword.Size = new System.Drawing.Size(160, 20);
            this.txtword.TabIndex = 1;
            // 
            // butadd
            // 
            this.butadd.Location = new System.Drawing.Point(216, 18);
            this.butadd.Name = "butadd";
            this.butadd.Size = new System.Drawing.Size(64, 23);
            this.butadd.Text = "Add";
            this.butadd.UseVisualStyleBackColor = true;
            this.butadd.TabIndex = 2;
            this.butadd.Click += new System.EventHandler(this.butadd_Click);
            // 
            // lstboxWords
            // 
            this.lstboxWords.FormattingEnabled = true;
            this.lstboxWords.Location = new System.Drawing.Point(8, 48);
            this.lstboxWords.Name = "lstboxWords";
            this.lstboxWords.Size = new System.Drawing.Size(216, 186);
            this.lstboxWords.TabIndex = 3;
            this.lstboxWords.SelectedIndexChanged += new System.EventHandler(this.lstboxWords_SelectedIndexChanged);
            this.lstboxWords.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstboxWords_KeyDown);
            // 
            // butUp
            // 
            this.butUp.Enabled = false;
            this.butUp.Location = new System.Drawing.Point(230, 48);
            this.butUp.Name = "butUp";
            this.butUp.Size = new System.Drawing.Size(50, 23);
            this.butUp.Text = "Up";
            this.butUp.UseVisualStyleBackColor = true;
            this.butUp.TabIndex = 4;
            this.butUp.Click += new System.EventHandler(this.butUp_Click);
            // 
            // butDown
            // 
            this.butDown.Enabled = false;
            this.butDown.Location = new System.Drawing.Point(230, 77);
            this.butDown.Name = "butDown";
            this.butDown.Size = new System.Drawing.Size(50, 23);
            this.butDown.Text = "Down";
            this.butDown.UseVisualStyleBackColor = true;
            this.butDown.TabIndex = 5;
            this.butDown.Click += new System.EventHandler(this.butDown_Click);
            // 
            // butCreate
            // 
            this.butCreate.Location = new System.Drawing.Point(8, 250);
            this.butCreate.Name = "butCreate";
            this.butCreate.Size = new System.Drawing.Size(100, 28);
            this.butCreate.Text = "Create";
            this.butCreate.UseVisualStyleBackColor = true;
            this.butCreate.TabIndex = 6;
            this.butCreate.Click += new System.EventHandler(this.butCreate_Click);
            // 
            // butUpdate
            // 
            this.butUpdate.Enabled = false;
            this.butUpdate.Location = new System.Drawing.Point(180, 250);
            this.butUpdate.Name = "butUpdate";
            this.butUpdate.Size = new System.Drawing.Size(100, 28);
            this.butUpdate.Text = "Show Answers";
            this.butUpdate.UseVisualStyleBackColor = true;
            this.butUpdate.TabIndex = 7;
            this.butUpdate.Click += new System.EventHandler(this.butUpdate_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.butHeader);
            this.groupBox2.Controls.Add(this.butMoreText);
            this.groupBox2.Controls.Add(this.butTitleFont);
            this.groupBox2.Controls.Add(this.comboTitleAlign);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtTitle);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(6, 302);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 110);
            this.groupBox2.Text = "Title";
            this.groupBox2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.Text = "Title";
            this.label2.TabIndex = 0;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(50, 19);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(230, 20);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.Text = "Align";
            this.label9.TabIndex = 2;
            // 
            // comboTitleAlign
            // 
            this.comboTitleAlign.Items.AddRange(new object[] {
            "Center",
            "Left",
            "Right"});
            this.comboTitleAlign.FormattingEnabled = true;
            this.comboTitleAlign.Location = new System.Drawing.Point(50, 47);
            this.comboTitleAlign.Name = "comboTitleAlign";
            this.comboTitleAlign.Size = new System.Drawing.Size(100, 21);
            this.comboTitleAlign.TabIndex = 3;
            this.comboTitleAlign.SelectedIndexChanged += new System.EventHandler(this.comboTitleAlign_SelectedIndexChanged);
            // 
            // butTitleFont
            // 
            this.butTitleFont.Location = new System.Drawing.Point(160, 46);
            this.butTitleFont.Name = "butTitleFont";
            this.butTitleFont.Size = new System.Drawing.Size(80, 23);
            this.butTitleFont.Text = "Font...";
            this.butTitleFont.UseVisualStyleBackColor = true;
            this.butTitleFont.TabIndex = 4;
            this.butTitleFont.Click += new System.EventHandler(this.butTitleFont_Click);
            // 
            // butMoreText
            // 
            this.butMoreText.Location = new System.Drawing.Point(246, 46);
            this.butMoreText.Name = "butMoreText";
            this.butMoreText.Size = new System.Drawing.Size(34, 23);
            this.butMoreText.Text = ">>";
            this.butMoreText.UseVisualStyleBackColor = true;
            this.butMoreText.TabIndex = 5;
            this.butMoreText.Click += new System.EventHandler(this.butMoreText_Click);
            // 
            // butHeader
            // 
            this.butHeader.Location = new System.Drawing.Point(50, 76);
            this.butHeader.Name = "butHeader";
            this.butHeader.Size = new System.Drawing.Size(80, 23);
            this.butHeader.Text = "Header>>";
            this.butHeader.UseVisualStyleBackColor = true;
            this.butHeader.TabIndex = 6;
            this.butHeader.Click += new System.EventHandler(this.butHeader_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.butLetterFont);
            this.groupBox3.Controls.Add(this.chkboxanswers);
            this.groupBox3.Controls.Add(this.chkboxWords);
            this.groupBox3.Controls.Add(this.chkboxuppercase);
            this.groupBox3.Controls.Add(this.chkboxlowercase);
            this.groupBox3.Controls.Add(this.chkboxreverse);
            this.groupBox3.Controls.Add(this.chkboxdiag);
            this.groupBox3.Location = new System.Drawing.Point(6, 418);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 180);
            this.groupBox3.Text = "Word Search Options";
            this.groupBox3.TabIndex = 2;
            // 
            // chkboxdiag
            // 
            this.chkboxdiag.AutoSize = true;
            this.chkboxdiag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxdiag.Checked = true;
            this.chkboxdiag.Location = new System.Drawing.Point(8, 20);
            this.chkboxdiag.Name = "chkboxdiag";
            this.chkboxdiag.Size = new System.Drawing.Size(150, 17);
            this.chkboxdiag.Text = "Diagonal words";
            this.chkboxdiag.UseVisualStyleBackColor = true;
            this.chkboxdiag.TabIndex = 0;
            this.chkboxdiag.CheckedChanged += new System.EventHandler(this.chkboxdiag_CheckedChanged);
            // 
            // chkboxreverse
            // 
            this.chkboxreverse.AutoSize = true;
            this.chkboxreverse.Location = new System.Drawing.Point(8, 43);
            this.chkboxreverse.Name = "chkboxreverse";
            this.chkboxreverse.Size = new System.Drawing.Size(150, 17);
            this.chkboxreverse.Text = "Backward words";
            this.chkboxreverse.UseVisualStyleBackColor = true;
            this.chkboxreverse.TabIndex = 1;
            this.chkboxreverse.CheckedChanged += new System.EventHandler(this.chkboxreverse_CheckedChanged);
            // 
            // chkboxlowercase
            // 
            this.chkboxlowercase.AutoSize = true;
            this.chkboxlowercase.Location = new System.Drawing.Point(8, 66);
            this.chkboxlowercase.Name = "chkboxlowercase";
            this.chkboxlowercase.Size = new System.Drawing.Size(150, 17);
            this.chkboxlowercase.Text = "Lower case";
            this.chkboxlowercase.UseVisualStyleBackColor = true;
            this.chkboxlowercase.TabIndex = 2;
            this.chkboxlowercase.CheckedChanged += new System.EventHandler(this.chkboxlowercase_CheckedChanged);
            // 
            // chkboxuppercase
            // 
            this.chkboxuppercase.AutoSize = true;
            this.chkboxuppercase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxuppercase.Checked = true;
            this.chkboxuppercase.Location = new System.Drawing.Point(8, 89);
            this.chkboxuppercase.Name = "chkboxuppercase";
            this.chkboxuppercase.Size = new System.Drawing.Size(150, 17);
            this.chkboxuppercase.Text = "Upper case";
            this.chkboxuppercase.UseVisualStyleBackColor = true;
            this.chkboxuppercase.TabIndex = 3;
            this.chkboxuppercase.CheckedChanged += new System.EventHandler(this.chkboxuppercase_CheckedChanged);
            // 
            // chkboxWords
            // 
            this.chkboxWords.AutoSize = true;
            this.chkboxWords.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxWords.Checked = true;
            this.chkboxWords.Location = new System.Drawing.Point(8, 112);
            this.chkboxWords.Name = "chkboxWords";
            this.chkboxWords.Size = new System.Drawing.Size(150, 17);
            this.chkboxWords.Text = "Word list below puzzle";
            this.chkboxWords.UseVisualStyleBackColor = true;
            this.chkboxWords.TabIndex = 4;
            this.chkboxWords.CheckedChanged += new System.EventHandler(this.chkboxWords_CheckedChanged);
            // 
            // chkboxanswers
            // 
            this.chkboxanswers.AutoSize = true;
            this.chkboxanswers.Enabled = false;
            this.chkboxanswers.Location = new System.Drawing.Point(8, 135);
            this.chkboxanswers.Name = "chkboxanswers";
            this.chkboxanswers.Size = new System.Drawing.Size(150, 17);
            this.chkboxanswers.Text = "Show answers";
            this.chkboxanswers.UseVisualStyleBackColor = true;
            this.chkboxanswers.TabIndex = 5;
            this.chkboxanswers.CheckedChanged += new System.EventHandler(this.chkboxanswers_CheckedChanged);
            // 
            // butLetterFont
            // 
            this.butLetterFont.Location = new System.Drawing.Point(180, 18);
            this.butLetterFont.Name = "butLetterFont";
            this.butLetterFont.Size = new System.Drawing.Size(100, 23);
            this.butLetterFont.Text = "Letter Font...";
            this.butLetterFont.UseVisualStyleBackColor = true;
            this.butLetterFont.TabIndex = 6;
            this.butLetterFont.Click += new System.EventHandler(this.butLetterFont_Click);
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.groupBox8);
            this.tabOptions.Controls.Add(this.groupBox5);
            this.tabOptions.Controls.Add(this.groupBox4);
            this.tabOptions.Controls.Add(this.Background);
            this.tabOptions.Controls.Add(this.numGridSize);
            this.tabOptions.Controls.Add(this.label7);
            this.tabOptions.Controls.Add(this.numCols);
            this.tabOptions.Controls.Add(this.label6);
            this.tabOptions.Controls.Add(this.numRows);
            this.tabOptions.Controls.Add(this.label3);
            this.tabOptions.Location = new System.Drawing.Point(4, 22);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Size = new System.Drawing.Size(302, 625);
            this.tabOptions.Text = "Options";
            this.tabOptions.UseVisualStyleBackColor = true;
            this.tabOptions.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.Text = "Rows";
            this.label3.TabIndex = 0;
            // 
            // numRows
            // 
            this.numRows.Location = new System.Drawing.Point(90, 10);
            this.numRows.Name = "numRows";
            this.numRows.Size = new System.Drawing.Size(60, 20);
            this.numRows.TabIndex = 1;
            this.numRows.ValueChanged += new System.EventHandler(this.numRows_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.Text = "Columns";
            this.label6.TabIndex = 2;
            // 
            // numCols
            // 
            this.numCols.Location = new System.Drawing.Point(90, 36);
            this.numCols.Name = "numCols";
            this.numCols.Size = new System.Drawing.Size(60, 20);
            this.numCols.TabIndex = 3;
            this.numCols.ValueChanged += new System.EventHandler(this.numCols_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.Text = "Square size";
            this.label7.TabIndex = 4;
            // 
            // numGridSize
            // 
            this.numGridSize.Location = new System.Drawing.Point(90, 62);
            this.numGridSize.Name = "numGridSize";
            this.numGridSize.Size = new System.Drawing.Size(60, 20);
            this.numGridSize.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numGridSize.TabIndex = 5;
            this.numGridSize.ValueChanged += new System.EventHandler(this.numGridSize_ValueChanged);
            // 
            // Background
            // 
            this.Background.Controls.Add(this.picBorder);
            this.Background.Controls.Add(this.lblBorder);
            this.Background.Controls.Add(this.chkBorder);
            this.Background.Controls.Add(this.picBack);
            this.Background.Controls.Add(this.label4);
            this.Background.Location = new System.Drawing.Point(6, 92);
            this.Background.Name = "Background";
            this.Background.Size = new System.Drawing.Size(290, 80);
            this.Background.Text = "Background";
            this.Background.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.Text = "Colour";
            this.label4.TabIndex = 0;
            // 
            // picBack
            // 
            this.picBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBack.Location = new System.Drawing.Point(90, 18);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(40, 20);
            this.picBack.TabIndex = 1;
            this.picBack.Click += new System.EventHandler(this.picBack_Click);
            // 
            // chkBorder
            // 
            this.chkBorder.AutoSize = true;
            this.chkBorder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBorder.Checked = true;
            this.chkBorder.Location = new System.Drawing.Point(150, 20);
            this.chkBorder.Name = "chkBorder";
            this.chkBorder.Size = new System.Drawing.Size(150, 17);
            this.chkBorder.Text = "Border";
            this.chkBorder.UseVisualStyleBackColor = true;
            this.chkBorder.TabIndex = 2;
            this.chkBorder.CheckedChanged += new System.EventHandler(this.chkBorder_CheckedChanged);
            // 
            // lblBorder
            // 
            this.lblBorder.AutoSize = true;
            this.lblBorder.Location = new System.Drawing.Point(8, 50);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(70, 13);
            this.lblBorder.Text = "Border colour";
            this.lblBorder.TabIndex = 3;
            // 
            // picBorder
            // 
            this.picBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBorder.Location = new System.Drawing.Point(90, 46);
            this.picBorder.Name = "picBorder";
            this.picBorder.Size = new System.Drawing.Size(40, 20);
            this.picBorder.TabIndex = 4;
            this.picBorder.Click += new System.EventHandler(this.picBorder_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.combobackpic);
            this.groupBox4.Controls.Add(this.butremoveimage);
            this.groupBox4.Controls.Add(this.butopenimage);
            this.groupBox4.Controls.Add(this.picbackprev);
            this.groupBox4.Location = new System.Drawing.Point(6, 178);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(290, 110);
            this.groupBox4.Text = "Picture";
            this.groupBox4.TabIndex = 7;
            // 
            // picbackprev
            // 
            this.picbackprev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picbackprev.Location = new System.Drawing.Point(8, 20);
            this.picbackprev.Name = "picbackprev";
            this.picbackprev.Size = new System.Drawing.Size(80, 80);
            this.picbackprev.TabIndex = 0;
            // 
            // butopenimage
            // 
            this.butopenimage.Location = new System.Drawing.Point(100, 20);
            this.butopenimage.Name = "butopenimage";
            this.butopenimage.Size = new System.Drawing.Size(80, 23);
            this.butopenimage.Text = "Open...";
            this.butopenimage.UseVisualStyleBackColor = true;
            this.butopenimage.TabIndex = 1;
            this.butopenimage.Click += new System.EventHandler(this.butopenimage_Click);
            // 
            // butremoveimage
            // 
            this.butremoveimage.Location = new System.Drawing.Point(100, 48);
            this.butremoveimage.Name = "butremoveimage";
            this.butremoveimage.Size = new System.Drawing.Size(80, 23);
            this.butremoveimage.Text = "Remove";
            this.butremoveimage.UseVisualStyleBackColor = true;
            this.butremoveimage.TabIndex = 2;
            this.butremoveimage.Click += new System.EventHandler(this.butremoveimage_Click);
            // 
            // combobackpic
            // 
            this.combobackpic.Items.AddRange(new object[] {
            "Unscaled",
            "Stretch",
            "Tile"});
            this.combobackpic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobackpic.FormattingEnabled = true;
            this.combobackpic.Location = new System.Drawing.Point(100, 77);
            this.combobackpic.Name = "combobackpic";
            this.combobackpic.Size = new System.Drawing.Size(100, 21);
            this.combobackpic.TabIndex = 3;
            this.combobackpic.SelectedIndexChanged += new System.EventHandler(this.combobackpic_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkkeynum);
            this.groupBox5.Controls.Add(this.butKeyFont);
            this.groupBox5.Controls.Add(this.comboKeyAlign);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Location = new System.Drawing.Point(6, 294);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(290, 80);
            this.groupBox5.Text = "Key";
            this.groupBox5.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.Text = "Align";
            this.label8.TabIndex = 0;
            // 
            // comboKeyAlign
            // 
            this.comboKeyAlign.Items.AddRange(new object[] {
            "Center",
            "Left",
            "Right"});
            this.comboKeyAlign.FormattingEnabled = true;
            this.comboKeyAlign.Location = new System.Drawing.Point(50, 19);
            this.comboKeyAlign.Name = "comboKeyAlign";
            this.comboKeyAlign.Size = new System.Drawing.Size(100, 21);
            this.comboKeyAlign.TabIndex = 1;
            this.comboKeyAlign.SelectedIndexChanged += new System.EventHandler(this.comboKeyAlign_SelectedIndexChanged);
            // 
            // butKeyFont
            // 
            this.butKeyFont.Location = new System.Drawing.Point(160, 18);
            this.butKeyFont.Name = "butKeyFont";
            this.butKeyFont.Size = new System.Drawing.Size(90, 23);
            this.butKeyFont.Text = "Key Font...";
            this.butKeyFont.UseVisualStyleBackColor = true;
            this.butKeyFont.TabIndex = 2;
            this.butKeyFont.Click += new System.EventHandler(this.butKeyFont_Click);
            // 
            // chkkeynum
            // 
            this.chkkeynum.AutoSize = true;
            this.chkkeynum.Location = new System.Drawing.Point(8, 50);
            this.chkkeynum.Name = "chkkeynum";
            this.chkkeynum.Size = new System.Drawing.Size(150, 17);
            this.chkkeynum.Text = "Number the words";
            this.chkkeynum.UseVisualStyleBackColor = true;
            this.chkkeynum.TabIndex = 3;
            this.chkkeynum.CheckedChanged += new System.EventHandler(this.chkkeynum_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.butFontCrossNum);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.butFontCrossAns);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.butCrossKeyHead);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.picGridBorder);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.picGridBack);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Location = new System.Drawing.Point(6, 380);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(290, 150);
            this.groupBox8.Text = "Crossword Grid";
            this.groupBox8.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 13);
            this.label21.Text = "Square colour";
            this.label21.TabIndex = 0;
            // 
            // picGridBack
            // 
            this.picGridBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGridBack.Location = new System.Drawing.Point(120, 18);
            this.picGridBack.Name = "picGridBack";
            this.picGridBack.Size = new System.Drawing.Size(40, 20);
            this.picGridBack.TabIndex = 1;
            this.picGridBack.Click += new System.EventHandler(this.picGridBack_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 13);
            this.label22.Text = "Line colour";
            this.label22.TabIndex = 2;
            // 
            // picGridBorder
            // 
            this.picGridBorder.BackColor = System.Drawing.Color.Black;
            this.picGridBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGridBorder.Location = new System.Drawing.Point(120, 44);
            this.picGridBorder.Name = "picGridBorder";
            this.picGridBorder.Size = new System.Drawing.Size(40, 20);
            this.picGridBorder.TabIndex = 3;
            this.picGridBorder.Click += new System.EventHandler(this.picGridBorder_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 74);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 13);
            this.label23.Text = "Across/Down font";
            this.label23.TabIndex = 4;
            // 
            // butCrossKeyHead
            // 
            this.butCrossKeyHead.Location = new System.Drawing.Point(120, 69);
            this.butCrossKeyHead.Name = "butCrossKeyHead";
            this.butCrossKeyHead.Size = new System.Drawing.Size(40, 23);
            this.butCrossKeyHead.Text = "...";
            this.butCrossKeyHead.UseVisualStyleBackColor = true;
            this.butCrossKeyHead.TabIndex = 5;
            this.butCrossKeyHead.Click += new System.EventHandler(this.butCrossKeyHead_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 100);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 13);
            this.label24.Text = "Answer font";
            this.label24.TabIndex = 6;
            // 
            // butFontCrossAns
            // 
            this.butFontCrossAns.Location = new System.Drawing.Point(120, 95);
            this.butFontCrossAns.Name = "butFontCrossAns";
            this.butFontCrossAns.Size = new System.Drawing.Size(40, 23);
            this.butFontCrossAns.Text = "...";
            this.butFontCrossAns.UseVisualStyleBackColor = true;
            this.butFontCrossAns.TabIndex = 7;
            this.butFontCrossAns.Click += new System.EventHandler(this.butFontCrossAns_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 126);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 13);
            this.label25.Text = "Number font";
            this.label25.TabIndex = 8;
            // 
            // butFontCrossNum
            // 
            this.butFontCrossNum.Location = new System.Drawing.Point(120, 121);
            this.butFontCrossNum.Name = "butFontCrossNum";
            this.butFontCrossNum.Size = new System.Drawing.Size(40, 23);
            this.butFontCrossNum.Text = "...";
            this.butFontCrossNum.UseVisualStyleBackColor = true;
            this.butFontCrossNum.TabIndex = 9;
            this.butFontCrossNum.Click += new System.EventHandler(this.butFontCrossNum_Click);
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.numcrossbord);
            this.tabAdvanced.Controls.Add(this.label26);
            this.tabAdvanced.Controls.Add(this.numpuzzbord);
            this.tabAdvanced.Controls.Add(this.label27);
            this.tabAdvanced.Controls.Add(this.comboPuzzAlign);
            this.tabAdvanced.Controls.Add(this.label15);
            this.tabAdvanced.Controls.Add(this.grpspacing);
            this.tabAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Size = new System.Drawing.Size(302, 625);
            this.tabAdvanced.Text = "Advanced";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            this.tabAdvanced.TabIndex = 3;
            // 
            // grpspacing
            // 
            this.grpspacing.Controls.Add(this.numIK);
            this.grpspacing.Controls.Add(this.label16);
            this.grpspacing.Controls.Add(this.numPK);
            this.grpspacing.Controls.Add(this.label13);
            this.grpspacing.Controls.Add(this.numHP);
            this.grpspacing.Controls.Add(this.label14);
            this.grpspacing.Controls.Add(this.numTH);
            this.grpspacing.Controls.Add(this.label12);
            this.grpspacing.Location = new System.Drawing.Point(6, 6);
            this.grpspacing.Name = "grpspacing";
            this.grpspacing.Size = new System.Drawing.Size(290, 130);
            this.grpspacing.Text = "Spacing";
            this.grpspacing.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 13);
            this.label12.Text = "Title to header";
            this.label12.TabIndex = 0;
            // 
            // numTH
            // 
            this.numTH.Location = new System.Drawing.Point(120, 20);
            this.numTH.Name = "numTH";
            this.numTH.Size = new System.Drawing.Size(60, 20);
            this.numTH.TabIndex = 1;
            this.numTH.ValueChanged += new System.EventHandler(this.numTH_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(86, 13);
            this.label14.Text = "Header to puzzle";
            this.label14.TabIndex = 2;
            // 
            // numHP
            // 
            this.numHP.Location = new System.Drawing.Point(120, 46);
            this.numHP.Name = "numHP";
            this.numHP.Size = new System.Drawing.Size(60, 20);
            this.numHP.TabIndex = 3;
            this.numHP.ValueChanged += new System.EventHandler(this.numHP_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 13);
            this.label13.Text = "Puzzle to key";
            this.label13.TabIndex = 4;
            // 
            // numPK
            // 
            this.numPK.Location = new System.Drawing.Point(120, 72);
            this.numPK.Name = "numPK";
            this.numPK.Size = new System.Drawing.Size(60, 20);
            this.numPK.TabIndex = 5;
            this.numPK.ValueChanged += new System.EventHandler(this.numPK_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 100);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 13);
            this.label16.Text = "Key indent";
            this.label16.TabIndex = 6;
            // 
            // numIK
            // 
            this.numIK.Location = new System.Drawing.Point(120, 98);
            this.numIK.Name = "numIK";
            this.numIK.Size = new System.Drawing.Size(60, 20);
            this.numIK.TabIndex = 7;
            this.numIK.ValueChanged += new System.EventHandler(this.numIK_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 148);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.Text = "Puzzle align";
            this.label15.TabIndex = 1;
            // 
            // comboPuzzAlign
            // 
            this.comboPuzzAlign.Items.AddRange(new object[] {
            "Center",
            "Left",
            "Right"});
            this.comboPuzzAlign.FormattingEnabled = true;
            this.comboPuzzAlign.Location = new System.Drawing.Point(126, 145);
            this.comboPuzzAlign.Name = "comboPuzzAlign";
            this.comboPuzzAlign.Size = new System.Drawing.Size(100, 21);
            this.comboPuzzAlign.TabIndex = 2;
            this.comboPuzzAlign.SelectedIndexChanged += new System.EventHandler(this.comboPuzzAlign_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 176);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 13);
            this.label27.Text = "Puzzle border";
            this.label27.TabIndex = 3;
            // 
            // numpuzzbord
            // 
            this.numpuzzbord.Location = new System.Drawing.Point(126, 174);
            this.numpuzzbord.Name = "numpuzzbord";
            this.numpuzzbord.Size = new System.Drawing.Size(60, 20);
            this.numpuzzbord.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numpuzzbord.TabIndex = 4;
            this.numpuzzbord.ValueChanged += new System.EventHandler(this.numpuzzbord_ValueChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 202);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(72, 13);
            this.label26.Text = "Square border";
            this.label26.TabIndex = 5;
            // 
            // numcrossbord
            // 
            this.numcrossbord.Location = new System.Drawing.Point(126, 200);
            this.numcrossbord.Name = "numcrossbord";
            this.numcrossbord.Size = new System.Drawing.Size(60, 20);
            this.numcrossbord.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numcrossbord.TabIndex = 6;
            this.numcrossbord.ValueChanged += new System.EventHandler(this.numcrossbord_ValueChanged);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(310, 49);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 651);
            this.splitter1.TabIndex = 3;
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.butclosepanel);
            this.panelHeader.Controls.Add(this.butHeaderFont);
            this.panelHeader.Controls.Add(this.comboHeaderAlign);
            this.panelHeader.Controls.Add(this.label11);
            this.panelHeader.Controls.Add(this.rtxtheader);
            this.panelHeader.Controls.Add(this.label10);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHeader.Location = new System.Drawing.Point(313, 49);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(220, 651);
            this.panelHeader.Visible = false;
            this.panelHeader.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.Text = "Header";
            this.label10.TabIndex = 0;
            // 
            // rtxtheader
            // 
            this.rtxtheader.Location = new System.Drawing.Point(8, 28);
            this.rtxtheader.Name = "rtxtheader";
            this.rtxtheader.Size = new System.Drawing.Size(204, 200);
            this.rtxtheader.Text = "";
            this.rtxtheader.TabIndex = 1;
            this.rtxtheader.TextChanged += new System.EventHandler(this.rtxtheader_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 240);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.Text = "Align";
            this.label11.TabIndex = 2;
            // 
            // comboHeaderAlign
            // 
            this.comboHeaderAlign.Items.AddRange(new object[] {
            "Center",
            "Left",
            "Right"});
            this.comboHeaderAlign.FormattingEnabled = true;
            this.comboHeaderAlign.Location = new System.Drawing.Point(50, 237);
            this.comboHeaderAlign.Name = "comboHeaderAlign";
            this.comboHeaderAlign.Size = new System.Drawing.Size(100, 21);
            this.comboHeaderAlign.TabIndex = 3;
            this.comboHeaderAlign.SelectedIndexChanged += new System.EventHandler(this.comboHeaderAlign_SelectedIndexChanged);
            // 
            // butHeaderFont
            // 
            this.butHeaderFont.Location = new System.Drawing.Point(8, 266);
            this.butHeaderFont.Name = "butHeaderFont";
            this.butHeaderFont.Size = new System.Drawing.Size(75, 23);
            this.butHeaderFont.Text = "Font...";
            this.butHeaderFont.UseVisualStyleBackColor = true;
            this.butHeaderFont.TabIndex = 4;
            this.butHeaderFont.Click += new System.EventHandler(this.butHeaderFont_Click);
            // 
            // butclosepanel
            // 
            this.butclosepanel.Location = new System.Drawing.Point(90, 266);
            this.butclosepanel.Name = "butclosepanel";
            this.butclosepanel.Size = new System.Drawing.Size(75, 23);
            this.butclosepanel.Text = "Close";
            this.butclosepanel.UseVisualStyleBackColor = true;
            this.butclosepanel.TabIndex = 5;
            this.butclosepanel.Click += new System.EventHandler(this.butclosepanel_Click);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(533, 49);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 651);
            this.splitter2.TabIndex = 5;
            // 
            // panelPuzzle
            // 
            this.panelPuzzle.Controls.Add(this.picBox1);
            this.panelPuzzle.Controls.Add(this.radanswer);
            this.panelPuzzle.Controls.Add(this.radpuzzle);
            this.panelPuzzle.AutoScroll = true;
            this.panelPuzzle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPuzzle.Location = new System.Drawing.Point(536, 49);
            this.panelPuzzle.Name = "panelPuzzle";
            this.panelPuzzle.Size = new System.Drawing.Size(464, 651);
            this.panelPuzzle.TabIndex = 6;
            // 
            // radpuzzle
            // 
            this.radpuzzle.AutoSize = true;
            this.radpuzzle.Checked = true;
            this.radpuzzle.Location = new System.Drawing.Point(150, 6);
            this.radpuzzle.Name = "radpuzzle";
            this.radpuzzle.Size = new System.Drawing.Size(80, 17);
            this.radpuzzle.TabStop = true;
            this.radpuzzle.Text = "Puzzle";
            this.radpuzzle.UseVisualStyleBackColor = true;
            this.radpuzzle.TabIndex = 0;
            this.radpuzzle.CheckedChanged += new System.EventHandler(this.radpuzzle_CheckedChanged);
            // 
            // radanswer
            // 
            this.radanswer.AutoSize = true;
            this.radanswer.Location = new System.Drawing.Point(232, 6);
            this.radanswer.Name = "radanswer";
            this.radanswer.Size = new System.Drawing.Size(80, 17);
            this.radanswer.Text = "Answer Key";
            this.radanswer.UseVisualStyleBackColor = true;
            this.radanswer.TabIndex = 1;
            this.radanswer.CheckedChanged += new System.EventHandler(this.radanswer_CheckedChanged);
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(10, 30);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(100, 100);
            this.picBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBox1.TabIndex = 2;
            this.picBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.picBox1_MouseWheel);
            this.picBox1.MouseHover += new System.EventHandler(this.picBox1_MouseHover);
            // 
            // fontDialog1
            // 
            this.fontDialog1.ShowColor = true;
            // 
            // colorDialog1
            // 
            // 
            // openFileDialog1
            // 
            // 
            // saveFileDialog1
            // 
            // 
            // pageSetupDialog1
            // 
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // prtDialog
            // 
            this.prtDialog.Document = this.printDocument1;
            // 
            // printPreviewDialog1
            // 
            // 
            // toolTip1
            // 
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panelPuzzle);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tabCrossword);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Crossword Publisher";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGridSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbackprev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGridBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGridBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numpuzzbord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numcrossbord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabCrossword.ResumeLayout(false);
            this.tabCross.ResumeLayout(false);
            this.tabCross.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupCopts.ResumeLayout(false);
            this.groupCopts.PerformLayout();
            this.tabWordSearch.ResumeLayout(false);
            this.tabWordSearch.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabOptions.ResumeLayout(false);
            this.tabOptions.PerformLayout();
            this.Background.ResumeLayout(false);
            this.Background.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabAdvanced.ResumeLayout(false);
            this.tabAdvanced.PerformLayout();
            this.grpspacing.ResumeLayout(false);
            this.grpspacing.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelPuzzle.ResumeLayout(false);
            this.panelPuzzle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
