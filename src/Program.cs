using System;
using System.Windows.Forms;

namespace brimeNia
{
	static class Program
	{
		/// <summary>
		/// The start of the program: the main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new Form1());
		}
	}
}
