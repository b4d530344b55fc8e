using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Help > About: the program's name and who it is licensed to.
	/// </summary>
	public partial class frmAbout : System.Windows.Forms.Form
	{
		private Form1 m_parent;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lbllicense;
		private System.Windows.Forms.Button butOK;

		public frmAbout(Form1 frm)
		{
			InitializeComponent();
			m_parent = frm;
		}

		private void frmAbout_Load(object sender, System.EventArgs e)
		{
			// As on the splash screen, only "Full" replaces the "Trial User" text.
			if (m_parent.m_ltype == "Full")
			{
				lbllicense.Text = m_parent.m_lname + " " + m_parent.m_lkey;
			}
		}

		private void butOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
