using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// The progress window the crossword search shows while it restarts. The bar's maximum is
	/// maxtries and its value follows progress.
	/// </summary>
	public partial class Form3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ProgressBar progressBar1;

		public Form3()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public int maxtries
		{
			get { return progressBar1.Maximum; }
			set { progressBar1.Maximum = value; }
		}

		public int progress
		{
			get { return progressBar1.Value; }
			set
			{
				progressBar1.Value = Math.Min(value, progressBar1.Maximum);
				// The search runs on this thread, so the window is painted here.
				Refresh();
				label1.Update();
				progressBar1.Update();
			}
		}
	}
}
