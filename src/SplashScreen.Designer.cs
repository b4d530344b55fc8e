using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	partial class SplashScreen : System.Windows.Forms.Form
	{
		#region ? Windows Form Designer generated code ?
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
           
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            this.label1 = new System.Windows.Forms.Label();
            this.radOpen = new System.Windows.Forms.RadioButton();
            this.radWord = new System.Windows.Forms.RadioButton();
            this.radCross = new System.Windows.Forms.RadioButton();
            this.butExit = new System.Windows.Forms.Button();
            this.lbllicense = new System.Windows.Forms.Label();
            this.butSplashOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(588, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "I Want To";
            // 
            // radOpen
            // 
            this.radOpen.AutoSize = true;
            this.radOpen.Location = new System.Drawing.Point(592, 128);
            this.radOpen.Name = "radOpen";
            this.radOpen.Size = new System.Drawing.Size(140, 17);
            this.radOpen.TabIndex = 6;
            this.radOpen.TabStop = true;
            this.radOpen.Text = "Open An Existing Puzzle";
            this.radOpen.UseVisualStyleBackColor = true;
            // 
            // radWord
            // 
            this.radWord.AutoSize = true;
            this.radWord.Location = new System.Drawing.Point(400, 184);
            this.radWord.Name = "radWord";
            this.radWord.Size = new System.Drawing.Size(182, 17);
            this.radWord.TabIndex = 5;
            this.radWord.TabStop = true;
            this.radWord.Text = "Start A New Word Search Puzzle";
            this.radWord.UseVisualStyleBackColor = true;
            this.radWord.Visible = false;
            // 
            // radCross
            // 
            this.radCross.AutoSize = true;
            this.radCross.Checked = true;
            this.radCross.Location = new System.Drawing.Point(592, 104);
            this.radCross.Name = "radCross";
            this.radCross.Size = new System.Drawing.Size(168, 17);
            this.radCross.TabIndex = 4;
            this.radCross.TabStop = true;
            this.radCross.Text = "Start A New Crossword Puzzle";
            this.radCross.UseVisualStyleBackColor = true;
            // 
            // butExit
            // 
            this.butExit.Location = new System.Drawing.Point(684, 164);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(80, 32);
            this.butExit.TabIndex = 9;
            this.butExit.Text = "Exit";
            this.butExit.UseVisualStyleBackColor = true;
            this.butExit.Click += new System.EventHandler(this.butExit_Click);
            // 
            // lbllicense
            // 
            this.lbllicense.AutoSize = true;
            this.lbllicense.Location = new System.Drawing.Point(348, 204);
            this.lbllicense.Name = "lbllicense";
            this.lbllicense.Size = new System.Drawing.Size(52, 13);
            this.lbllicense.TabIndex = 10;
            this.lbllicense.Text = "Trial User";
            // 
            // butSplashOK
            // 
            this.butSplashOK.Location = new System.Drawing.Point(592, 164);
            this.butSplashOK.Name = "butSplashOK";
            this.butSplashOK.Size = new System.Drawing.Size(80, 32);
            this.butSplashOK.TabIndex = 8;
            this.butSplashOK.Text = "OK";
            this.butSplashOK.UseVisualStyleBackColor = true;
            this.butSplashOK.Click += new System.EventHandler(this.butSplashOK_Click);
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BackgroundImage = global::WindowsApplication1.Properties.Resources.crosswordonlybitmap;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(813, 224);
            this.Controls.Add(this.lbllicense);
            this.Controls.Add(this.butExit);
            this.Controls.Add(this.butSplashOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radOpen);
            this.Controls.Add(this.radWord);
            this.Controls.Add(this.radCross);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SplashScreen";
            this.Text = "Crossword Publisher";
            this.Load += new System.EventHandler(this.SplashScreen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
