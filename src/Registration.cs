using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// The trial dialog checklicense shows on every start as a trial. Continue Trial and a
	/// successful registration return OK; Exit and closing the window return Cancel.
	/// </summary>
	public partial class Registration : System.Windows.Forms.Form
	{
		private Form1 m_parent;
		public int t_daysleft;
		public bool t_trialover;
		private System.Windows.Forms.Label lbldays;
		private System.Windows.Forms.Button butContinue;
		private System.Windows.Forms.Button butRegister;
		private System.Windows.Forms.Button butExit;

		public Registration(Form1 frm)
		{
			InitializeComponent();
			m_parent = frm;
		}

		private void Registration_Load(object sender, System.EventArgs e)
		{
			if (t_trialover)
			{
				lbldays.Text = "Your trial is over.  Please register to continue using Crossword Publisher.";
				butContinue.Visible = false;
			}
			else
			{
				lbldays.Text = "You have " + t_daysleft.ToString() + " days left in your trial.";
			}
		}

		private void butRegister_Click(object sender, System.EventArgs e)
		{
			Form4 reg = new Form4(m_parent);
			reg.ShowDialog();
			if (m_parent.m_ltype == "Full")
			{
				// checklicense keeps the registered values when itsok is set.
				m_parent.itsok = true;
				DialogResult = DialogResult.OK;
			}
		}
	}
}
