/*
 * Checks the Options window against its registry key under the current user: the defaults written
 * on a first start, how a new window reads each setting back, the fallback values, the Windows
 * start-up entry, the TGR reminder label and the keys the gisement box refuses. A last test checks
 * JustOneApp. Each test builds its own windows with a null owner and finds their controls by name
 * through Aide.Controle, so every assertion depends on those control names.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ParSelection.Tests
{
	public class OptionsTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts with no key at all, as
		/// on a first start.
		/// </summary>
		public OptionsTests()
		{
			Registry.CurrentUser.DeleteSubKeyTree(Aide.Cle, false);
		}

		[Fact]
		public void Premier_demarrage_ecrit_les_reglages_par_defaut()
		{
			using (Options options = new Options(null, false))
			{
				foreach (String nom in new[] { "H24", "checkupdate", "checkwinds" })
				{
					Assert.True(Aide.Controle<CheckBox>(options, nom).Checked, nom);
				}
				foreach (String nom in new[] { "demarrage", "contribute", "charisme", "degats", "radiations", "fatigue", "perte", "vote", "voteTGR" })
				{
					Assert.False(Aide.Controle<CheckBox>(options, nom).Checked, nom);
				}
				Assert.Equal(50m, Aide.Controle<NumericUpDown>(options, "gisement").Value);
				Assert.Equal(8, Aide.Controle<TrackBar>(options, "trackBar").Value);
				Assert.Equal("OFF", Aide.Controle<Label>(options, "frequence").Text);
			}
			// This check runs after the window is disposed: the default of H24 is in the registry
			// as the integer 1.
			Assert.Equal(1, Registry.CurrentUser.OpenSubKey(Aide.Cle).GetValue("h24"));
		}

		[Fact]
		public void Chaque_reglage_est_relu_par_une_nouvelle_fenetre()
		{
			using (Options options = new Options(null, false))
			{
				Aide.Controle<CheckBox>(options, "charisme").Checked = true;
				Aide.Controle<CheckBox>(options, "H24").Checked = false;
				Aide.Controle<NumericUpDown>(options, "gisement").Value = 123;
				Aide.Controle<TrackBar>(options, "trackBar").Value = 3;
			}
			// A second window has only the registry to go on, so it shows the values the first one
			// left there.
			using (Options options = new Options(null, false))
			{
				Assert.True(Aide.Controle<CheckBox>(options, "charisme").Checked);
				Assert.False(Aide.Controle<CheckBox>(options, "H24").Checked);
				Assert.Equal(123m, Aide.Controle<NumericUpDown>(options, "gisement").Value);
				Assert.Equal(3, Aide.Controle<TrackBar>(options, "trackBar").Value);
			}
		}

		[Fact]
		public void Un_reglage_absent_ou_illisible_prend_sa_valeur_par_defaut()
		{
			// A first window writes the defaults. Then the reminder's frequency is removed and
			// gisement is set to a string that is not a number.
			new Options(null, false).Dispose();
			RegistryKey cle = Registry.CurrentUser.OpenSubKey(Aide.Cle, true);
			cle.DeleteValue("voteTGR.freq");
			cle.SetValue("gisement", "cent");
			using (Options options = new Options(null, false))
			{
				// Position 1 is the slider's fallback, not the 8 that a first start writes.
				Assert.Equal(1, Aide.Controle<TrackBar>(options, "trackBar").Value);
				Assert.Equal(50m, Aide.Controle<NumericUpDown>(options, "gisement").Value);
			}
			cle.DeleteValue("gisement");
			using (Options options = new Options(null, false))
			{
				Assert.Equal(50m, Aide.Controle<NumericUpDown>(options, "gisement").Value);
			}
			cle.Close();
		}

		[Fact]
		public void Demarrer_avec_Windows_ecrit_puis_retire_la_valeur_Run()
		{
			// The Run key is opened once, read-only, and read again after each change, so the
			// value must be written and removed as soon as the box changes, while the window is
			// still open.
			RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
			using (Options options = new Options(null, false))
			{
				Aide.Controle<CheckBox>(options, "demarrage").Checked = true;
				Assert.NotNull(run.GetValue("ParSelection"));
				using (Options autre = new Options(null, false))
				{
					Assert.True(Aide.Controle<CheckBox>(autre, "demarrage").Checked);
				}
				Aide.Controle<CheckBox>(options, "demarrage").Checked = false;
				Assert.Null(run.GetValue("ParSelection"));
			}
		}

		[Fact]
		public void Rappel_TGR_affiche_sa_frequence_en_heures()
		{
			using (Options options = new Options(null, false))
			{
				Label frequence = Aide.Controle<Label>(options, "frequence");
				Aide.Controle<CheckBox>(options, "voteTGR").Checked = true;
				// At the default slider position 8 the label shows 24h; position 5 gives 6h.
				Assert.Equal("24h", frequence.Text);
				Aide.Controle<TrackBar>(options, "trackBar").Value = 5;
				Assert.Equal("6h", frequence.Text);
				Aide.Controle<CheckBox>(options, "voteTGR").Checked = false;
				Assert.Equal("OFF", frequence.Text);
			}
			// The slider keeps its position while the reminder is off, and shows it when it is on again.
			using (Options options = new Options(null, false))
			{
				Assert.Equal("OFF", Aide.Controle<Label>(options, "frequence").Text);
				Aide.Controle<CheckBox>(options, "voteTGR").Checked = true;
				Assert.Equal("6h", Aide.Controle<Label>(options, "frequence").Text);
			}
			using (Options options = new Options(null, false))
			{
				Assert.Equal("6h", Aide.Controle<Label>(options, "frequence").Text);
			}
		}

		[Fact]
		public void Richesse_du_gisement_refuse_effacement_et_signe_moins()
		{
			using (Options options = new Options(null, false))
			{
				// The handler is private, so it is called by reflection with a null sender; a
				// refused key is one for which it sets SuppressKeyPress.
				MethodInfo keyDown = typeof(Options).GetMethod("gisement_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
				Func<Keys, bool> refuse = touches =>
				{
					KeyEventArgs e = new KeyEventArgs(touches);
					keyDown.Invoke(options, new object[] { null, e });
					return e.SuppressKeyPress;
				};
				Assert.True(refuse(Keys.Back));
				Assert.True(refuse(Keys.Delete));
				Assert.True(refuse(Keys.OemMinus));
				// Caps Lock off: 6 with Shift is a digit, 6 alone is the minus sign of a French keyboard.
				Assert.False(refuse(Keys.D6 | Keys.Shift));
				Assert.True(refuse(Keys.D6));
				Assert.False(refuse(Keys.D5));
			}
		}

		[Fact]
		public void Une_seule_instance_du_programme()
		{
			// A new name for each run, so that no running program or other test holds it.
			String nom = "ParSelection-" + Guid.NewGuid();
			Func<bool> autreInstance = () =>
			{
				bool tourne = false;
				// Each probe builds, checks and disposes its own JustOneApp on a new thread, and
				// Join ensures tourne is read only once that thread has finished.
				Thread fil = new Thread(() => { using (JustOneApp autre = new JustOneApp(nom)) { tourne = autre.isRunning(); } });
				fil.Start();
				fil.Join();
				return tourne;
			};
			using (JustOneApp premiere = new JustOneApp(nom))
			{
				Assert.False(premiere.isRunning());
				Assert.True(autreInstance());
			}
			// Once the first instance is disposed, the name is free again.
			Assert.False(autreInstance());
		}
	}
}
