/*
 * Runs each PRPMReader against the Site fixture, whose list has two served episodes and a third at
 * an address on port 1, which the failure test expects to fail. A reader reads that list when it
 * is built, and Dispose empties the shared PRPM folder so no test finds another's copies.
 * Telecharger clicks an episode's menu, then pumps messages until the reader is enabled again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ParSelection.Tests
{
	/// <summary>
	/// The PRPM reader: the site's episodes, and what each one's menu does.
	/// </summary>
	public class PRPMReaderTests : IClassFixture<Site>, IDisposable
	{
		readonly Site site;

		public PRPMReaderTests(Site site)
		{
			this.site = site;
			site.Ecrire("prpm/liste.txt", "prpm/un.swf\nprpm/deux.swf\nhttp://127.0.0.1:1/trois.swf\n");
			site.Ecrire("prpm/un.swf", "épisode 1");
			site.Ecrire("prpm/deux.swf", "épisode 2");
		}

		public void Dispose()
		{
			// The copies live in the program's own folder, so one left behind would make its
			// episode look local to the next reader.
			foreach (String copie in Directory.GetFiles(Path.Combine(ParSelection.dossier, "PRPM")))
			{
				File.Delete(copie);
			}
		}

		static MyContextMenu Menu(PRPMReader lecteur, int numero)
		{
			return (MyContextMenu)lecteur.vignettes[numero].ContextMenuStrip;
		}

		// Télécharger, then wait for the end of the download, when the reader is enabled again.
		// The message box of a failure is closed.
		static void Telecharger(PRPMReader lecteur, int numero)
		{
			// The ticks run on this thread only while the wait loop below calls DoEvents, so a
			// modal form opened during the download gets closed.
			using (System.Windows.Forms.Timer fermeture = new System.Windows.Forms.Timer { Interval = 100 })
			{
				fermeture.Tick += delegate
				{
					foreach (Form boite in Application.OpenForms.Cast<Form>().Where(fenetre => fenetre.Modal).ToList()) { boite.Close(); }
				};
				fermeture.Start();
				Menu(lecteur, numero).Telecharger.PerformClick();
				Assert.False(lecteur.Enabled);
				Assert.StartsWith(lecteur.BaseTitle + " (téléchargement en cours", lecteur.Text);
				Stopwatch montre = Stopwatch.StartNew();
				// DoEvents lets the end of the download run here and re-enable the reader; the
				// loop gives up after 10 seconds, and the asserts below then fail.
				while (!lecteur.Enabled && montre.Elapsed.TotalSeconds < 10)
				{
					Application.DoEvents();
					Thread.Sleep(20);
				}
			}
			Assert.True(lecteur.Enabled);
			Assert.Equal(lecteur.BaseTitle, lecteur.Text);
		}

		[Fact]
		public void Le_tray_ouvre_le_lecteur_avec_une_vignette_par_ligne()
		{
			// Both start-up checks are off, so building ParSelection sends no version or winds
			// request to the site.
			Aide.Reglages(0, 0);
			using (ParSelection programme = new ParSelection())
			{
				// Item 1 is the second tray entry, which opens a new reader.
				programme.notifyIcon.ContextMenuStrip.Items[1].PerformClick();
				PRPMReader lecteur = Application.OpenForms.OfType<PRPMReader>().Single();
				Assert.Equal(new[] { 1, 2, 3 }, lecteur.vignettes.Keys.OrderBy(n => n));
				Assert.Equal(site.Adresse + "prpm/deux.swf", Menu(lecteur, 2).urlWeb);
				Assert.Equal("http://127.0.0.1:1/trois.swf", Menu(lecteur, 3).urlWeb);
				// Mono's WebBrowser has no engine: it shows, but keeps no address.
				Assert.False(lecteur.Browser.Visible);
				Menu(lecteur, 1).Visionner.PerformClick();
				Assert.True(lecteur.Browser.Visible);
				lecteur.Close();
			}
		}

		[Fact]
		public void Telecharger_puis_supprimer_un_episode()
		{
			String copie = PRPMReader.cheminLocal(2);
			using (PRPMReader lecteur = new PRPMReader())
			{
				Assert.Equal("", Menu(lecteur, 2).urlLocal);
				Telecharger(lecteur, 2);
				Assert.Equal("épisode 2", File.ReadAllText(copie));
				Assert.Equal(copie, Menu(lecteur, 2).urlLocal);
				// Episode 1 has no copy, so only episode 2 shows the active image.
				Assert.NotSame(lecteur.vignettes[1].Image, lecteur.vignettes[2].Image);
			}
			// A new reader finds the copy again.
			using (PRPMReader lecteur = new PRPMReader())
			{
				Assert.Equal(copie, Menu(lecteur, 2).urlLocal);
				Menu(lecteur, 2).Supprimer.PerformClick();
				Assert.False(File.Exists(copie));
				Assert.Equal("", Menu(lecteur, 2).urlLocal);
				// Both thumbnails now share the one static inactive bitmap.
				Assert.Same(lecteur.vignettes[1].Image, lecteur.vignettes[2].Image);
			}
		}

		[Fact]
		public void Un_telechargement_qui_echoue_rend_la_main()
		{
			using (PRPMReader lecteur = new PRPMReader())
			{
				Telecharger(lecteur, 3);
				// No empty file stands for the episode: it is still played from the web.
				Assert.False(File.Exists(PRPMReader.cheminLocal(3)));
				Assert.Equal("", Menu(lecteur, 3).urlLocal);
				Assert.Same(lecteur.vignettes[1].Image, lecteur.vignettes[3].Image);
			}
		}
	}
}
