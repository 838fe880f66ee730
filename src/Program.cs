using System;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
	static class Program
	{
		/// <summary>
		/// The story window starts in front of Mapa, the full-screen backdrop that hands
		/// activation back to it.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Form1 form = new Form1();
			Mapa mapa = new Mapa();
			mapa.mainForm = form;
			mapa.Show();
			Application.Run(form);
		}
	}
}
