/*
 * Runs the version check against the test site: the Update window opens only for a higher version,
 * versions compare field by field, and a stopped site offers nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ParSelection.Tests
{
	/// <summary>
	/// The check for a new version of the program, against the version file of the site.
	/// </summary>
	public class UpdateTests : IClassFixture<Site>
	{
		readonly Site site;

		public UpdateTests(Site site)
		{
			this.site = site;
		}

		[Fact]
		public void Mettre_a_jour_ouvre_la_fenetre_ou_dit_qu_il_n_y_a_rien()
		{
			// Both start-up checks are off, so only the manual checks below touch the balloon and
			// the window.
			Aide.Reglages(0, 0);
			using (ParSelection programme = new ParSelection())
			{
				site.Ecrire("version.txt", programme.ver + "\n");
				programme.options.checkForUpdate(Options.MODE_MANUAL);
				Assert.Equal("Il n'y a pas de nouvelle version disponible actuellement...", programme.notifyIcon.BalloonTipText);
				Assert.DoesNotContain(Application.OpenForms.OfType<Update>(), fenetre => fenetre.Visible);

				site.Ecrire("version.txt", new Version(programme.ver).Major + 1 + ".0.0.0\n");
				programme.options.checkForUpdate(Options.MODE_MANUAL);
				Update update = Application.OpenForms.OfType<Update>().Single(fenetre => fenetre.Visible);
				Assert.Contains(new Version(programme.ver).Major + 1 + ".0.0.0", Aide.Controle<Label>(update, "label1").Text);
				update.Close();
			}
		}

		[Fact]
		public void Les_versions_se_comparent_nombre_par_nombre()
		{
			site.Ecrire("version.txt", "1.0.10.0");
			Assert.True(new Update("1.0.9.0").checkUpdate());
			Assert.False(new Update("1.0.10.0").checkUpdate());
			Assert.False(new Update("1.1.0.0").checkUpdate());
		}

		[Fact]
		public void Un_site_injoignable_ne_propose_rien()
		{
			site.Ecrire("version.txt", "9.0.0.0");
			site.Arreter();
			try
			{
				Assert.False(new Update("1.0.0.0").checkUpdate());
			}
			finally
			{
				// The site is one fixture shared by the whole class, so it is restarted for the
				// tests that come after this one.
				site.Demarrer();
			}
		}
	}
}
