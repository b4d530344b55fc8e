/*
 * Offers a startup choice between starting a new crossword and opening an existing puzzle, passes
 * that choice to the owning Form1, then closes. Exit closes the form and ends the application. The
 * Form1 constructor is the one to use, because the load handler reads license details from the
 * stored parent.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace WindowsApplication1
{
	public partial class SplashScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by the Form1 constructor; Load and OK both read it.
		/// </summary>
		private Form1 m_parent;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radOpen;
		private System.Windows.Forms.RadioButton radWord;
		private System.Windows.Forms.RadioButton radCross;
		private System.Windows.Forms.Button butSplashOK;
		private System.Windows.Forms.Button butExit;
		private System.Windows.Forms.Label lbllicense;

		public SplashScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void SplashScreen_Load(object sender, System.EventArgs e)
		{
			// Only a "Full" license type replaces the "Trial User" text with name and key.
			if (m_parent.m_ltype== "Full")
			{
			    lbllicense.Text = m_parent.m_lname + " " + m_parent.m_lkey;
			}
		}
		public SplashScreen(Form1 frm)
		{

			try
			{
				InitializeComponent();
				m_parent = frm;				        
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an internal error.\n" + ex.Message,"Internal Error");
			}

		}

		private void butSplashOK_Click(object sender, System.EventArgs e)
		{
			if(radCross.Checked)
			{
				m_parent.wsORc  = "Crossword";
			}
			else if(radWord.Checked)
			{
				m_parent.wsORc  = "Word Search";
			}
				else if(radOpen.Checked)
			{
				m_parent.mnuOpen_Click(sender, e);
			}
		// Closes for every outcome, including after the open dialog returns.
		Close();
		
				
		
		}
	
		private void butCancel_Click(object sender, System.EventArgs e)
		{
		
		}

		private void butExit_Click(object sender, System.EventArgs e)
		{
			Close();
			// Ends the message loops of all open forms.
			Application.Exit();
			
		}
		
	}
}
