using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ParSelection.Tests
{
	/// <summary>
	/// The program's web site during the tests: python3's http.server on the port of the tests'
	/// App.config, serving a folder of its own that the tests fill.
	/// </summary>
	public sealed class Site : IDisposable
	{
		public readonly String Adresse = ConfigurationManager.AppSettings["siteWeb"];
		public readonly String dossier = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		Process serveur;

		public Site()
		{
			Demarrer();
		}

		public void Demarrer()
		{
			int port = new Uri(Adresse).Port;
			serveur = Process.Start(new ProcessStartInfo("sh", "-c 'exec python3 -m http.server " + port + " --bind 127.0.0.1 --directory \"" + dossier + "\" >/dev/null 2>&1'") { UseShellExecute = false });
			for (int essai = 0; essai < 100; essai++)
			{
				try { new TcpClient("127.0.0.1", port).Close(); return; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			throw new TimeoutException("Le site de test ne répond pas.");
		}

		public void Arreter()
		{
			serveur.Kill();
			serveur.WaitForExit();
		}

		public void Ecrire(String nom, String contenu)
		{
			String chemin = Path.Combine(dossier, nom);
			Directory.CreateDirectory(Path.GetDirectoryName(chemin));
			File.WriteAllText(chemin, contenu);
		}

		public void Dispose()
		{
			Arreter();
			Directory.Delete(dossier, true);
		}
	}

	static class Aide
	{
		public const String Cle = "SOFTWARE\\ParSelection";

		/// <summary>
		/// A first start's settings, as Options writes them, with the two start-up checks as asked.
		/// </summary>
		public static void Reglages(int checkupdate, int checkwinds)
		{
			Registry.CurrentUser.DeleteSubKeyTree(Cle, false);
			new Options(null, false).Dispose();
			RegistryKey cle = Registry.CurrentUser.OpenSubKey(Cle, true);
			cle.SetValue("checkupdate", checkupdate);
			cle.SetValue("checkwinds", checkwinds);
			cle.Close();
		}

		public static T Controle<T>(Control parent, String nom) where T : Control
		{
			return (T)parent.Controls.Find(nom, true)[0];
		}
	}
}
