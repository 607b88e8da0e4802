/*
 * Starts the whole program against a test site and checks the winds file: what a start loads and
 * shows, how reloadVents reads lines and keeps its winds when the file is bad or missing, and when
 * updateVent installs the site's file or tells the user through the balloon. Each test may
 * overwrite Vents.tem in the program's folder; the bytes read in the constructor are written back
 * in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ParSelection.Tests
{
	/// <summary>
	/// The start and the winds file Vents.tem, in the program's folder and on the site.
	/// </summary>
	public class VentsTests : IClassFixture<Site>, IDisposable
	{
		/// <summary>
		/// Three winds, one per line, each with the eight fields that reloadVents needs.
		/// </summary>
		const String Trois = "Plaine;1;2;3;Gel;Brouillard;Aucun;Lac\nMarais;0;0;1;Pluie;Aucun;Aucun;Plaine\nLac;2;0;0;Neige;Aucun;Aucun;Marais\n";
		readonly String fichier = Path.Combine(ParSelection.dossier, "Vents.tem");
		readonly byte[] livre;
		readonly Site site;

		public VentsTests(Site site)
		{
			this.site = site;
			livre = File.ReadAllBytes(fichier);
		}

		public void Dispose()
		{
			File.WriteAllBytes(fichier, livre);
		}

		/// <summary>
		/// Writes first-start settings with the two start-up checks set as asked, then builds the
		/// program, whose constructor reads Vents.tem.
		/// </summary>
		ParSelection Demarrer(int checkupdate, int checkwinds)
		{
			Aide.Reglages(checkupdate, checkwinds);
			return new ParSelection();
		}

		[Fact]
		public void Le_demarrage_charge_les_vents_livres_et_nomme_le_programme()
		{
			using (ParSelection programme = Demarrer(0, 0))
			{
				Assert.Equal(File.ReadAllLines(fichier).Length, programme.nbWinds);
				Assert.Equal(File.ReadAllLines(fichier).Length.ToString(), programme.options.nbDeVents.Text);
				Assert.Contains(programme.ver, programme.options.label2.Text);
				// An empty balloon text shows that no check ran at start-up.
				Assert.Equal("", programme.notifyIcon.BalloonTipText);
			}
		}

		[Fact]
		public void Le_menu_rouvre_les_options_sur_leur_premiere_page()
		{
			using (ParSelection programme = Demarrer(0, 0))
			{
				// The Options item of the menu must bring back tab 0, whatever tab was left
				// selected.
				programme.options.selectTab(3);
				programme.notifyIcon.ContextMenuStrip.Items[0].PerformClick();
				Assert.True(programme.options.Visible);
				Assert.Equal(0, Aide.Controle<TabControl>(programme.options, "tabControl1").SelectedIndex);
				programme.options.Close();
				Assert.False(programme.options.Visible);
				// Closing only hides the window, so the program can show it again.
				Assert.False(programme.options.IsDisposed);
				// The end of the Windows session is not held back by the hidden window.
				FormClosingEventArgs fin = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
				typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(programme.options, new object[] { fin });
				Assert.False(fin.Cancel);
			}
		}

		[Fact]
		public void Recharger_lit_chaque_ligne_en_un_vent()
		{
			using (ParSelection programme = Demarrer(0, 0))
			{
				File.WriteAllText(fichier, Trois);
				// A fixed write time, so the date label can be checked in its day/month/year form.
				File.SetLastWriteTime(fichier, new DateTime(2011, 3, 9));
				Assert.True(programme.reloadVents());
				Assert.Equal(3, programme.nbWinds);
				Assert.Equal("3", programme.options.nbDeVents.Text);
				Assert.Equal("09/03/2011", programme.options.dateDesVents.Text);
				Vent premier = programme.vents[0];
				Assert.Equal(new[] { "Plaine", "1", "2", "3", "Gel", "Brouillard", "Aucun", "Lac" },
					new[] { premier.NomZDV1, premier.HypoLvl, premier.VisiLvl, premier.RadLvl, premier.Effet1, premier.Effet2, premier.Effet3, premier.NomZDV3 });
			}
		}

		[Fact]
		public void Un_fichier_mauvais_ou_absent_garde_les_vents_charges()
		{
			using (ParSelection programme = Demarrer(0, 0))
			{
				File.WriteAllText(fichier, Trois);
				programme.reloadVents();
				// The added fourth line has only three fields, so reloadVents returns false before
				// replacing the list; a missing file does the same.
				File.WriteAllText(fichier, Trois + "Plaine;1;2\n");
				Assert.False(programme.reloadVents());
				File.Delete(fichier);
				Assert.False(programme.reloadVents());
				Assert.Equal(3, programme.nbWinds);
				Assert.Equal(3, programme.vents.Count);
				Assert.Equal("3", programme.options.nbDeVents.Text);
			}
		}

		[Fact]
		public void Mettre_a_jour_installe_les_nouveaux_vents_du_site()
		{
			site.Ecrire("Vents.tem", Trois + "Collines;0;1;0;Aucun;Aucun;Aucun;Lac\n");
			using (ParSelection programme = Demarrer(0, 0))
			{
				programme.updateVent(Options.MODE_MANUAL);
				// The site's four winds are copied byte for byte, then reloaded and announced
				// whatever the mode.
				Assert.Equal(File.ReadAllBytes(Path.Combine(site.dossier, "Vents.tem")), File.ReadAllBytes(fichier));
				Assert.Equal(4, programme.nbWinds);
				Assert.Equal("4", programme.options.nbDeVents.Text);
				Assert.Contains("Vents connus : 4", programme.notifyIcon.BalloonTipText);
			}
		}

		[Fact]
		public void Les_memes_vents_ne_sont_signales_qu_en_manuel()
		{
			site.Ecrire("Vents.tem", Trois);
			// The local and site files match, so only the manual mode says there is nothing new.
			File.WriteAllText(fichier, Trois);
			using (ParSelection programme = Demarrer(0, 0))
			{
				programme.updateVent(Options.MODE_AUTO);
				Assert.Equal("", programme.notifyIcon.BalloonTipText);
				programme.updateVent(Options.MODE_MANUAL);
				Assert.Equal("Il n'y a pas de nouveaux vents disponibles actuellement...", programme.notifyIcon.BalloonTipText);
			}
		}

		[Fact]
		public void Un_site_injoignable_n_est_signale_qu_en_manuel()
		{
			site.Arreter();
			try
			{
				using (ParSelection programme = Demarrer(0, 0))
				{
					programme.updateVent(Options.MODE_AUTO);
					Assert.Equal("", programme.notifyIcon.BalloonTipText);
					programme.updateVent(Options.MODE_MANUAL);
					Assert.Equal(ToolTipIcon.Error, programme.notifyIcon.BalloonTipIcon);
					// A failed download leaves the shipped file untouched.
					Assert.Equal(livre, File.ReadAllBytes(fichier));
				}
			}
			finally
			{
				site.Demarrer();
			}
		}

		[Fact]
		public void Au_demarrage_les_vents_du_site_s_installent_seuls()
		{
			site.Ecrire("Vents.tem", Trois + "Collines;0;1;0;Aucun;Aucun;Aucun;Lac\n");
			// Setting checkwinds to 1 makes the constructor run updateVent itself, in automatic
			// mode.
			using (ParSelection programme = Demarrer(0, 1))
			{
				Assert.Equal(4, programme.nbWinds);
				Assert.Equal(File.ReadAllBytes(Path.Combine(site.dossier, "Vents.tem")), File.ReadAllBytes(fichier));
			}
		}
	}
}
