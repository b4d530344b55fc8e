using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	partial class Registration : System.Windows.Forms.Form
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
            this.lbldays = new System.Windows.Forms.Label();
            this.butContinue = new System.Windows.Forms.Button();
            this.butRegister = new System.Windows.Forms.Button();
            this.butExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbldays
            // 
            this.lbldays.Location = new System.Drawing.Point(12, 12);
            this.lbldays.Name = "lbldays";
            this.lbldays.Size = new System.Drawing.Size(348, 40);
            this.lbldays.TabIndex = 0;
            this.lbldays.Text = "Trial";
            // 
            // butContinue
            // 
            this.butContinue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butContinue.Location = new System.Drawing.Point(12, 60);
            this.butContinue.Name = "butContinue";
            this.butContinue.Size = new System.Drawing.Size(110, 28);
            this.butContinue.TabIndex = 1;
            this.butContinue.Text = "Continue Trial";
            this.butContinue.UseVisualStyleBackColor = true;
            // 
            // butRegister
            // 
            this.butRegister.Location = new System.Drawing.Point(131, 60);
            this.butRegister.Name = "butRegister";
            this.butRegister.Size = new System.Drawing.Size(110, 28);
            this.butRegister.TabIndex = 2;
            this.butRegister.Text = "Register...";
            this.butRegister.UseVisualStyleBackColor = true;
            this.butRegister.Click += new System.EventHandler(this.butRegister_Click);
            // 
            // butExit
            // 
            this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butExit.Location = new System.Drawing.Point(250, 60);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(110, 28);
            this.butExit.TabIndex = 3;
            this.butExit.Text = "Exit";
            this.butExit.UseVisualStyleBackColor = true;
            // 
            // Registration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butExit;
            this.ClientSize = new System.Drawing.Size(372, 100);
            this.Controls.Add(this.butExit);
            this.Controls.Add(this.butRegister);
            this.Controls.Add(this.butContinue);
            this.Controls.Add(this.lbldays);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Registration";
            this.Text = "Crossword Publisher Trial";
            this.Load += new System.EventHandler(this.Registration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
