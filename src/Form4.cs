using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Help > Register: the name and key are checked with the parent's vlicense. Only a passing
	/// pair makes the parent's licence "Full".
	/// </summary>
	public partial class Form4 : System.Windows.Forms.Form
	{
		private Form1 m_parent;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Button butRegister;
		private System.Windows.Forms.Button butCancel;

		public Form4(Form1 frm)
		{
			InitializeComponent();
			m_parent = frm;
		}

		private void butRegister_Click(object sender, System.EventArgs e)
		{
			if (m_parent.vlicense(txtName.Text, txtKey.Text))
			{
				m_parent.m_ltype = "Full";
				m_parent.m_lname = txtName.Text;
				m_parent.m_lkey = txtKey.Text;
				Close();
			}
			else
			{
				MessageBox.Show("The name and key you entered are not valid.  Please check them and try again.", "Registration Failed");
			}
		}

		private void butCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
