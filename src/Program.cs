using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application. Form1_Load runs the licence check and the
		/// splash screen.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
