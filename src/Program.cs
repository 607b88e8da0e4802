using System;
using System.Windows.Forms;

namespace ParSelection
{
	static class Program
	{
		/// <summary>
		/// Point d'entrée : une seule instance du programme à la fois.
		/// </summary>
		[STAThread]
		static void Main()
		{
			using (JustOneApp app = new JustOneApp("ParSelection"))
			{
				if (app.isRunning()) {return;}
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new ParSelection());
			}
		}
	}
}
