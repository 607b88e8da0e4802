/*
 * Keeps the program's user settings in the current user's registry and mirrors them in the options
 * dialog built by InitializeComponent. Each constructor first makes sure the
 * HKCU\SOFTWARE\ParSelection key exists, creating it with defaults when absent, then reads every
 * flag and number into its control. Setting a control fires its change handler, so each loaded
 * value is at once written back through setInRegistry. Every later user change takes the same
 * path: a CheckedChanged or ValueChanged handler calls setInRegistry or unsetInRegistry, and those
 * only update value names the key already has. Start with Windows is kept apart, as a value under
 * the Run key. The owning ParSelection object, given to two of the constructors, serves the
 * update, reload and balloon calls, and closing the form only hides it so the owner can keep using
 * the same instance.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ParSelection
{
	internal partial class Options : Form
	{
		/// <summary>
		/// Owner used by the update, reload and balloon calls below. Only the two constructors that
		/// take a parent set it. After the parameterless one it stays null, so button1, button2,
		/// majButton and checkForUpdate need an instance built with a parent.
		/// </summary>
		private ParSelection parSelection;
		
		//Fermeture de la configuration
		private void Options_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling the user's close and hiding instead keeps this one instance alive. The
			// owner keeps calling into it later (checkForUpdate, autoCheck, autoCheckWinds,
			// setPictureVisible), and a real close would dispose it. The end of the application or
			// of the Windows session is not cancelled.
			if (e.CloseReason != CloseReason.UserClosing) {return;}
			e.Cancel = true;
			this.Hide();
		}
		
		//Constructeur
		public Options()
		{
			
			// The controls must exist before the reads below touch them. Their event handlers are
			// wired here too, so every Checked = true below fires its CheckedChanged handler,
			// which writes the flag it just read back to the registry.
			InitializeComponent();
			
			//Création dossier des paramètres s'il n'existe pas
			if (!paramExists()) {createParams();}
			
			//Lecture Paramétrage du démarrage en même temps que windows
			if (isInRegistry("demarrage")) {demarrage.Checked = true;}
			
			//Lecture Paramétrage charisme
			if (isInRegistry("charisme")) {charisme.Checked = true;}
			
			//Lecture Paramétrage Dégats
			if (isInRegistry("degats")) {degats.Checked = true;}
			
			//Lecture Paramétrage Radiations
			if (isInRegistry("radiations")) {radiations.Checked = true;}
			
			//Lecture Paramétrage Fatigue
			if (isInRegistry("fatigue")) {fatigue.Checked = true;}
			
			//Lecture Paramétrage Perte de récolte
			if (isInRegistry("perte")) {perte.Checked = true;}
			
			//Lecture Paramétrage Richesse minimum des gisements
			gisement.Value = valueInRegistry("gisement");
			// Setting the value fires gisement_ValueChanged, which writes the same value straight
			// back to the registry. The stored number must lie in 1..999, or the NumericUpDown
			// setter throws. A missing "gisement" value reads as the default 50.
			gisement.KeyDown += new KeyEventHandler(gisement_KeyDown);
			
			//Lecture Paramétrage Votes/Sites de vote
			if (isInRegistry("vote")) {vote.Checked = true;}
			
			//Lecture Paramétrage Votes/Sites de vote sur TGR
			if (isInRegistry("voteTGR")) {voteTGR.Checked = true;}
			
			//Lecture Paramétrage Votes/Sites de vote sur TGR/Fréquence de rappel
			trackBar.Value = valueInRegistry("voteTGR.freq");
			// By now trackBar.Value holds the stored frequency. If that differed from the
			// designer's 1, trackBar_ValueChanged has already run, set the label and written the
			// value back. This block then settles the label: for a stored 8 with voteTGR off, the
			// handler showed "24h" and the else branch below turns it into "OFF".
			if (voteTGR.Checked)
			{
				// Slider positions map to hours as 1→1h, 2→2h, 3→3h, 4→4h, 5→6h, 6→8h, 7→16h,
				// 8→24h. The same table is repeated in the other constructors,
				// voteTGR_CheckedChanged and trackBar_ValueChanged, so a change to it must be made
				// in every copy.
				switch (trackBar.Value)
				{
					case 1:
						frequence.Text = "1h";
						break;
					case 2:
						frequence.Text = "2h";
						break;
					case 3:
						frequence.Text = "3h";
						break;
					case 4:
						frequence.Text = "4h";
						break;
					// Position 5 is the first whose label no longer equals the position: 5 shows
					// 6h.
					case 5:
						frequence.Text = "6h";
						break;
					case 6:
						frequence.Text = "8h";
						break;
					case 7:
						frequence.Text = "16h";
						break;
					case 8:
						frequence.Text = "24h";
						break;
				}
			}
			else
			{
				// The slider is hidden while the TGR reminder is off. voteTGR_CheckedChanged shows
				// it again when the box is ticked, and it keeps the stored position.
				trackBar.Visible = false;
				frequence.Text = "OFF";
			}
			
			//Lecture Paramétrage Participer au programme d'amélioration
			if (isInRegistry("contribute")) {contribute.Checked = true;}
			
			//Lecture Paramétrage Toujours signaler H+24, sinon ça dépend des cas
			if (isInRegistry("h24")) {H24.Checked = true;}
			
			//Lecture Paramétrage Toujours chercher les nouvelles versions au démarrage
			if (isInRegistry("checkupdate")) {checkupdate.Checked = true;}
			
			//Lecture Paramétrage Toujours chercher les nouveaux vents au démarrage
			if (isInRegistry("checkwinds")) {checkwinds.Checked = true;}
			
			this.Show();
		}
		
		//Constructeur
		public Options(ParSelection parent, bool visible)
		{
			
			// InitializeComponent must come first here as well, for the same reason as in the
			// parameterless constructor.
			InitializeComponent();
			
			// Stored before the settings are read, though none of the change handlers fired by
			// those reads use it.
			parSelection = parent;
			
			//Création dossier des paramètres s'il n'existe pas
			if (!paramExists()) {createParams();}
			
			//Lecture Paramétrage du démarrage en même temps que windows
			if (isInRegistry("demarrage")) {demarrage.Checked = true;}
			
			//Lecture Paramétrage charisme
			if (isInRegistry("charisme")) {charisme.Checked = true;}
			
			//Lecture Paramétrage Dégats
			if (isInRegistry("degats")) {degats.Checked = true;}
			
			//Lecture Paramétrage Radiations
			if (isInRegistry("radiations")) {radiations.Checked = true;}
			
			//Lecture Paramétrage Fatigue
			if (isInRegistry("fatigue")) {fatigue.Checked = true;}
			
			//Lecture Paramétrage Perte de récolte
			if (isInRegistry("perte")) {perte.Checked = true;}
			
			//Lecture Paramétrage Richesse minimum des gisements
			gisement.Value = valueInRegistry("gisement");
			// The KeyDown filter is attached in code, not in InitializeComponent, once per
			// instance. Attaching it a second time would run gisement_KeyDown twice per key.
			gisement.KeyDown += new KeyEventHandler(gisement_KeyDown);
			
			//Lecture Paramétrage Votes/Sites de vote
			if (isInRegistry("vote")) {vote.Checked = true;}
			
			//Lecture Paramétrage Votes/Sites de vote sur TGR
			if (isInRegistry("voteTGR")) {voteTGR.Checked = true;}
			
			//Lecture Paramétrage Votes/Sites de vote sur TGR/Fréquence de rappel
			trackBar.Value = valueInRegistry("voteTGR.freq");
			// This settles the reminder label as in the parameterless constructor. The slider
			// already carries the stored frequency, and the label becomes its hour text or "OFF".
			if (voteTGR.Checked)
			{
				switch (trackBar.Value)
				{
					case 1:
						frequence.Text = "1h";
						break;
					case 2:
						frequence.Text = "2h";
						break;
					case 3:
						frequence.Text = "3h";
						break;
					case 4:
						frequence.Text = "4h";
						break;
					case 5:
						frequence.Text = "6h";
						break;
					case 6:
						frequence.Text = "8h";
						break;
					case 7:
						frequence.Text = "16h";
						break;
					case 8:
						frequence.Text = "24h";
						break;
				}
			}
			else
			{
				// The slider is hidden and the label reads "OFF" while the TGR reminder is
				// unticked.
				trackBar.Visible = false;
				frequence.Text = "OFF";
			}
			
			//Lecture Paramétrage Participer au programme d'amélioration
			if (isInRegistry("contribute")) {contribute.Checked = true;}
			
			//Lecture Paramétrage Toujours signaler H+24, sinon ça dépend des cas
			if (isInRegistry("h24")) {H24.Checked = true;}
			
			//Lecture Paramétrage Toujours chercher les nouvelles versions au démarrage
			if (isInRegistry("checkupdate")) {checkupdate.Checked = true;}
			
			//Lecture Paramétrage Toujours chercher les nouveaux vents au démarrage
			if (isInRegistry("checkwinds")) {checkwinds.Checked = true;}
			
			copyright.Text = this.AssemblyCopyright;
			
			// With visible false, the form is built and loaded but stays hidden. The owner can
			// keep it and show it later, and getters such as autoCheck already return the loaded
			// state.
			if (visible) {this.Show();}
		}
		
		//Constructeur
		public Options(ParSelection parent, bool visible, int nTab)
		{
			
			// Third variant: the same load sequence, plus a starting tab.
			InitializeComponent();
			
			parSelection = parent;
			
			//Création dossier des paramètres s'il n'existe pas
			if (!paramExists()) {createParams();}
			
			//Lecture Paramétrage du démarrage en même temps que windows
			if (isInRegistry("demarrage")) {demarrage.Checked = true;}
			
			//Lecture Paramétrage charisme
			if (isInRegistry("charisme")) {charisme.Checked = true;}
			
			//Lecture Paramétrage Dégats
			if (isInRegistry("degats")) {degats.Checked = true;}
			
			//Lecture Paramétrage Radiations
			if (isInRegistry("radiations")) {radiations.Checked = true;}
			
			//Lecture Paramétrage Fatigue
			if (isInRegistry("fatigue")) {fatigue.Checked = true;}
			
			//Lecture Paramétrage Perte de récolte
			if (isInRegistry("perte")) {perte.Checked = true;}
			
			//Lecture Paramétrage Richesse minimum des gisements
			gisement.Value = valueInRegistry("gisement");
			gisement.KeyDown += new KeyEventHandler(gisement_KeyDown);
			
			//Lecture Paramétrage Votes/Sites de vote
			if (isInRegistry("vote")) {vote.Checked = true;}
			
			//Lecture Paramétrage Votes/Sites de vote sur TGR
			if (isInRegistry("voteTGR")) {voteTGR.Checked = true;}
			
			//Lecture Paramétrage Votes/Sites de vote sur TGR/Fréquence de rappel
			trackBar.Value = valueInRegistry("voteTGR.freq");
			if (voteTGR.Checked)
			{
				switch (trackBar.Value)
				{
					case 1:
						frequence.Text = "1h";
						break;
					case 2:
						frequence.Text = "2h";
						break;
					case 3:
						frequence.Text = "3h";
						break;
					case 4:
						frequence.Text = "4h";
						break;
					case 5:
						frequence.Text = "6h";
						break;
					case 6:
						frequence.Text = "8h";
						break;
					case 7:
						frequence.Text = "16h";
						break;
					case 8:
						frequence.Text = "24h";
						break;
				}
			}
			else
			{
				trackBar.Visible = false;
				frequence.Text = "OFF";
			}
			
			//Lecture Paramétrage Participer au programme d'amélioration
			if (isInRegistry("contribute")) {contribute.Checked = true;}
			
			//Lecture Paramétrage Toujours signaler H+24, sinon ça dépend des cas
			if (isInRegistry("h24")) {H24.Checked = true;}
			
			//Lecture Paramétrage Toujours chercher les nouvelles versions au démarrage
			if (isInRegistry("checkupdate")) {checkupdate.Checked = true;}
			
			//Lecture Paramétrage Toujours chercher les nouveaux vents au démarrage
			if (isInRegistry("checkwinds")) {checkwinds.Checked = true;}
			
			copyright.Text = this.AssemblyCopyright;
			// nTab is a position in tabControl1, not the number in the page field names: 0
			// Général, 1 Configuration, 2 Votes (tabPage5), 3 Mise à jour (tabPage4), 4 A propos
			// (tabPage3).
			this.tabControl1.SelectedIndex = nTab;
			
			if (visible) {this.Show();}
		}
		
		public string AssemblyCopyright {
			get {
				object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
				// An assembly without the attribute gives an empty string instead of an exception.
				if (attributes.Length == 0) { return ""; }
				return ((System.Reflection.AssemblyCopyrightAttribute)attributes[0]).Copyright;
			}
		}
		
		/// <summary>
		/// Lets the owner switch tabs on an existing instance. Indices follow the table given in
		/// the three-argument constructor.
		/// </summary>
		public void selectTab(int nTab)
		{
			this.tabControl1.SelectedIndex = nTab;
		}
		
		//#### CHECK PARAMS ####
		
		//Params existants ?
		bool paramExists()
		{
			
			//Variables
			bool rep = false;
			
			//Test
			RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
			// The subkey names under HKCU\SOFTWARE are scanned for an exact, case-sensitive match
			// on ParSelection.
			string[] list = soft.GetSubKeyNames();
			foreach (string name in list) {
				if (name == "ParSelection") {rep = true; break;}
			}
			soft.Close();
			
			//Result
			return rep;
		}
		
		//Création d'un dossier de paramètres
		void createParams()
		{
			
			//Créé la clé
			RegistryKey software = Registry.CurrentUser.OpenSubKey("SOFTWARE", true);
			// CreateSubKey makes the settings key. The handle it returns and the SOFTWARE handle
			// are closed at once, and the new key is reopened writable by its full path.
			software.CreateSubKey("ParSelection").Close();
			software.Close();
			
			//Crée les valeurs de bases
			software = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
			// Plain int arguments are stored as DWord values, which is the kind the (int) casts in
			// isInRegistry and valueInRegistry expect. Off by default: the five ignore options,
			// both vote reminders and contribute.
			software.SetValue("charisme", 0);
			software.SetValue("degats", 0);
			software.SetValue("radiations", 0);
			software.SetValue("fatigue", 0);
			software.SetValue("perte", 0);
			// The default minimum deposit richness is 50, inside the box's 1..999 range.
			software.SetValue("gisement", 50, RegistryValueKind.DWord);
			software.SetValue("vote", 0);
			software.SetValue("voteTGR", 0);
			// The default reminder position is 8, shown as 24h.
			software.SetValue("voteTGR.freq", 8);
			// The two time values start empty and are not read anywhere in this class.
			software.SetValue("vote.time", "", RegistryValueKind.String);
			software.SetValue("voteTGR.time", "", RegistryValueKind.String);
			software.SetValue("contribute", 0);
			// h24, checkupdate and checkwinds start at 1, so on a first run those three boxes come
			// up ticked.
			software.SetValue("h24", 1);
			software.SetValue("checkupdate", 1);
			software.SetValue("checkwinds", 1);
			software.Close();
		}
		
		//Démarrage automatique ?
		bool isInRegistry()
		{
			// Returns true when the Run key holds a value named ParSelection, whatever path it
			// contains.
			bool rep = false;
			
			//Test
			RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
			string[] list = run.GetValueNames();
			foreach (string name in list) {
				if (name == "ParSelection") {

					rep = true;
					break;
				}
			}
			
			return rep;
			
		}
		
		//Valeurs de paramètres
		int valueInRegistry(string param)
		{
			
			//Variables
			int rep = 0;
			
			// Only "gisement" and "voteTGR.freq" are handled here. Any other name returns 0.
			switch (param)
			{
				case "gisement":
					{
						//Test
						rep = 50;
						// The settings key is found by listing the subkeys of SOFTWARE. If
						// ParSelection is absent, the default set just above is returned.
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								soft.Close();
								// The SOFTWARE handle is closed before soft is pointed at the
								// settings key.
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "gisement") {
										try
										{
											// A missing "gisement" value yields the default 50, the
											// same as the catch branch.
											if (soft.GetValue(namek) != null)
											{
												// The unboxing cast only succeeds for a DWord value.
												// Any other kind lands in the catch and falls back
												// to 50.
												rep = (int)soft.GetValue(namek);
											} else {
												rep = 50;
											}
										}
										catch (System.Exception e)
										{
											System.Console.Write(e.Message);
											rep = 50;
										}
										// Stops scanning value names once the requested one has
										// been handled.
										break;
									}
								}
							}
						}
						// Closes whichever handle soft holds last: SOFTWARE if ParSelection was
						// absent, otherwise the settings key.
						soft.Close();
					}
					
					break;
				// The result goes straight into trackBar.Value, whose setter throws for anything
				// outside 1..8, so a stored frequency must stay in that range.
				case "voteTGR.freq":
					{
						//Test
						rep = 1;
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								soft.Close();
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "voteTGR.freq") {
										try
										{
											if (soft.GetValue(namek) != null)
											{
												// The fallback here is 1, the lowest slider
												// position, unlike the default 50 for "gisement".
												// It also stands when the value name is absent.
												rep = (int)soft.GetValue(namek);
											} else {
												rep = 1;
											}
										}
										catch (System.Exception e)
										{
											System.Console.Write(e.Message);
											rep = 1;
										}
										break;
									}
								}
							}
						}
						soft.Close();
					}
					
					break;
			}
			
			//Résultat
			return rep;
		}
		
		/// <summary>
		/// Returns true only when the named value exists in the settings key and equals 1. An
		/// absent value, 0 or any other number gives false. "demarrage" is read from the Run key
		/// instead, and unknown names return false.
		/// </summary>
		bool isInRegistry(string param)
		{
			bool rep = false;
			
			switch (param)
			{
				// The presence of the ParSelection entry under Run is enough. Its content is not
				// checked.
				case "demarrage":
					{
						//Test
						RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
						string[] list = run.GetValueNames();
						foreach (string name in list) {
							if (name == "ParSelection") {

								rep = true;
								break;
							}
						}
					}
					
					break;
				// Every flag case below has the same shape: find the ParSelection subkey, open it
				// read-only, find the value name, and compare its value to 1.
				case "charisme":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "charisme") {
										// The (int) cast needs a DWord value, and a value of
										// another kind would throw here. Both branches break, so
										// only the first value with that name is examined.
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
							}
						}
					}
					
					break;
				case "degats":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "degats") {
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
							}
						}
					}
					
					break;
				case "radiations":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "radiations") {
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
							}
						}
					}
					
					break;
				case "fatigue":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "fatigue") {
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
							}
						}
					}
					
					break;
				case "perte":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "perte") {
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
							}
						}
					}
					
					break;
				case "vote":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "vote") {
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
							}
						}
					}
					
					break;
				case "contribute":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "contribute") {
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
							}
						}
					}
					
					break;
				case "h24":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "h24") {
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
							}
						}
					}
					
					break;
				case "checkupdate":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "checkupdate") {
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
								
								// This extra break ends the subkey scan early. The result matches
								// the cases without it, since only one subkey can carry that name.
								break;
							}
						}
					}
					
					break;
				case "checkwinds":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "checkwinds") {
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
								
								break;
							}
						}
					}
					
					break;
				case "voteTGR":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE");
						string[] list = soft.GetSubKeyNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								
								soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection");
								string[] listk = soft.GetValueNames();
								foreach (string namek in listk) {
									if (namek == "voteTGR") {
										if ((int)soft.GetValue(namek) == 1) {rep = true; break;} else {break;}
									}
								}
								
								break;
							}
						}
					}
					
					break;
			}
			
			return rep;
			
		}
		
		//Défini le démarrage automatique
		void setInRegistry()
		{
			
			//Test
			bool testrun = false;
			// Adds the start-with-Windows entry only when none exists, using the full path of the
			// entry assembly. An existing entry is left untouched even if it points elsewhere.
			RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
			string[] list = run.GetValueNames();
			foreach (string name in list) {
				if (name == "ParSelection") {
					testrun = true;
					break;
				}
			}
			
			//Write
			if (!testrun) {run.SetValue("ParSelection", Path.GetFullPath(System.Reflection.Assembly.GetEntryAssembly().Location));}
			run.Close();
			
		}
		
		/// <summary>
		/// Writes 1 for a flag, or the control's current number for "gisement" and "voteTGR.freq",
		/// but only into a value name the key already has. A missing name is not created, so the
		/// defaults from createParams must exist first. Unknown names do nothing.
		/// </summary>
		void setInRegistry(string param)
		{
			
			switch (param)
			{
				// Behaves like the parameterless setInRegistry: the Run entry is added only if
				// absent, and it holds the entry assembly's full path.
				case "demarrage":
					{
						//Test
						bool testrun = false;
						RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
						string[] list = run.GetValueNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								testrun = true;
								break;
							}
						}
						
						//Write
						if (!testrun) {run.SetValue("ParSelection", Path.GetFullPath(System.Reflection.Assembly.GetEntryAssembly().Location));}
						run.Close();
					}
					
					break;
				case "charisme":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "charisme") {

								soft.SetValue("charisme", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "degats":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "degats") {

								soft.SetValue("degats", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "radiations":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "radiations") {

								soft.SetValue("radiations", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "fatigue":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "fatigue") {

								soft.SetValue("fatigue", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "perte":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "perte") {

								soft.SetValue("perte", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "gisement":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "gisement") {
								// gisement.Value is a decimal and is stored as a DWord. This is
								// reached from gisement_ValueChanged, so each change of the box,
								// including the constructor's load, rewrites it.
								soft.SetValue("gisement", gisement.Value, RegistryValueKind.DWord);
							}
						}
						soft.Close();
					}
					
					break;
				case "vote":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "vote") {

								soft.SetValue("vote", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "contribute":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "contribute") {

								soft.SetValue("contribute", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "h24":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "h24") {

								soft.SetValue("h24", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "checkupdate":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "checkupdate") {

								soft.SetValue("checkupdate", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "checkwinds":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "checkwinds") {

								soft.SetValue("checkwinds", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "voteTGR":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "voteTGR") {

								soft.SetValue("voteTGR", 1);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "voteTGR.freq":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "voteTGR.freq") {

								// Stores the slider position 1..8, not the hour count: 6h is saved
								// as 5.
								soft.SetValue("voteTGR.freq", trackBar.Value, RegistryValueKind.DWord);
								break;
							}
						}
						soft.Close();
					}
					
					break;
			}
		}
		
		//Supprime le démarrage automatique
		void unsetInRegistry()
		{
			
			//Test
			bool testrun = false;
			// DeleteValue throws when the name is absent, so the Run entry is looked up first and
			// removed only if present.
			RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
			string[] list = run.GetValueNames();
			foreach (string name in list) {
				if (name == "ParSelection") {
					testrun = true;
					break;
				}
			}
			
			//Write
			if (testrun) {run.DeleteValue("ParSelection");}
			run.Close();
			
		}
		
		/// <summary>
		/// Writes 0 to an existing flag. There is no case for "gisement" or "voteTGR.freq", so
		/// those names do nothing here, and a missing value name is not created.
		/// </summary>
		void unsetInRegistry(string param)
		{
			
			switch (param)
			{
				// Behaves like the parameterless unsetInRegistry: the Run entry is deleted only
				// when it is there.
				case "demarrage":
					{
						//Test
						bool testrun = false;
						RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
						string[] list = run.GetValueNames();
						foreach (string name in list) {
							if (name == "ParSelection") {
								testrun = true;
								break;
							}
						}
						
						//Write
						if (testrun) {run.DeleteValue("ParSelection");}
						run.Close();
					}
					
					break;
				case "charisme":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "charisme") {

								soft.SetValue("charisme", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "degats":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "degats") {

								soft.SetValue("degats", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "radiations":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "radiations") {

								soft.SetValue("radiations", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "fatigue":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "fatigue") {

								soft.SetValue("fatigue", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "perte":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "perte") {

								soft.SetValue("perte", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "vote":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "vote") {

								soft.SetValue("vote", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "contribute":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "contribute") {

								soft.SetValue("contribute", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "h24":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "h24") {

								soft.SetValue("h24", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "checkupdate":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "checkupdate") {

								soft.SetValue("checkupdate", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "checkwinds":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "checkwinds") {

								soft.SetValue("checkwinds", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
				case "voteTGR":
					{
						//Test
						RegistryKey soft = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ParSelection", true);
						string[] list = soft.GetValueNames();
						foreach (string name in list) {
							if (name == "voteTGR") {

								soft.SetValue("voteTGR", 0);
								break;
							}
						}
						soft.Close();
					}
					
					break;
			}
		}
		
		//#### EVENEMENTS ####
		
		void okButton_Click(object sender, EventArgs e)
		{
			// Hides instead of closing, like Options_FormClosing, so the owner's instance stays
			// usable.
			this.Hide();
		}
		
		/// <summary>
		/// Runs both on a user click and when a constructor ticks the box from the registry. In the
		/// second case setInRegistry finds the entry present and writes nothing.
		/// </summary>
		void demarrage_CheckedChanged(object sender, EventArgs e)
		{
			if (demarrage.Checked) {
				setInRegistry("demarrage");
			} else {
				unsetInRegistry("demarrage");
			}
		}
		
		/// <summary>
		/// Each flag handler below mirrors its box into the registry at once. Ticked writes 1 and
		/// unticked writes 0, with no separate save step.
		/// </summary>
		void charisme_CheckedChanged(object sender, EventArgs e)
		{
			if (charisme.Checked) {
				setInRegistry("charisme");
			} else {
				unsetInRegistry("charisme");
			}
		}
		
		void degats_CheckedChanged(object sender, EventArgs e)
		{
			if (degats.Checked) {
				setInRegistry("degats");
			} else {
				unsetInRegistry("degats");
			}
		}
		
		void radiations_CheckedChanged(object sender, EventArgs e)
		{
			if (radiations.Checked) {
				setInRegistry("radiations");
			} else {
				unsetInRegistry("radiations");
			}
		}
		
		void fatigue_CheckedChanged(object sender, EventArgs e)
		{
			if (fatigue.Checked) {
				setInRegistry("fatigue");
			} else {
				unsetInRegistry("fatigue");
			}
		}
		
		void perte_CheckedChanged(object sender, EventArgs e)
		{
			if (perte.Checked) {
				setInRegistry("perte");
			} else {
				unsetInRegistry("perte");
			}
		}
		
		void vote_CheckedChanged(object sender, EventArgs e)
		{
			if (vote.Checked) {
				setInRegistry("vote");
			} else {
				unsetInRegistry("vote");
			}
		}
		
		void contribute_CheckedChanged(object sender, EventArgs e)
		{
			if (contribute.Checked) {
				setInRegistry("contribute");
			} else {
				unsetInRegistry("contribute");
			}
		}
		
		/// <summary>
		/// The box is named H24, but the registry name is lower-case h24.
		/// </summary>
		void H24_CheckedChanged(object sender, EventArgs e)
		{
			if (H24.Checked) {
				setInRegistry("h24");
			} else {
				unsetInRegistry("h24");
			}
		}
		
		void checkupdate_CheckedChanged(object sender, EventArgs e)
		{
			if (checkupdate.Checked) {
				setInRegistry("checkupdate");
			} else {
				unsetInRegistry("checkupdate");
			}
		}
		
		void checkwinds_CheckedChanged(object sender, EventArgs e)
		{
			if (checkwinds.Checked) {
				setInRegistry("checkwinds");
			} else {
				unsetInRegistry("checkwinds");
			}
		}
		
		/// <summary>
		/// Ticking shows the slider and labels its current position. Unticking writes 0 and hides
		/// the slider but leaves voteTGR.freq as it was, so ticking again brings back the earlier
		/// frequency.
		/// </summary>
		void voteTGR_CheckedChanged(object sender, EventArgs e)
		{
			if (voteTGR.Checked) {
				setInRegistry("voteTGR");
				trackBar.Visible = true;
				switch (trackBar.Value)
				{
					case 1:
						frequence.Text = "1h";
						break;
					case 2:
						frequence.Text = "2h";
						break;
					case 3:
						frequence.Text = "3h";
						break;
					case 4:
						frequence.Text = "4h";
						break;
					case 5:
						frequence.Text = "6h";
						break;
					case 6:
						frequence.Text = "8h";
						break;
					case 7:
						frequence.Text = "16h";
						break;
					case 8:
						frequence.Text = "24h";
						break;
				}
			} else {
				unsetInRegistry("voteTGR");
				trackBar.Visible = false;
				frequence.Text = "OFF";
			}
		}
		
		/// <summary>
		/// KeyDown filter for the deposit box, attached by each constructor.
		/// </summary>
		void gisement_KeyDown(object sender, KeyEventArgs e)
		{
			// Pulls a value above the range back to Maximum, which is 999.
			if (gisement.Value > gisement.Maximum)
			{
				gisement.Value = gisement.Maximum;
				// Stepping down then up by the default Increment of 1 returns to the same number,
				// for example 999 → 998 → 999. Each step fires gisement_ValueChanged and so writes
				// to the registry.
				gisement.DownButton();
				gisement.UpButton();
			}
			else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.D6)
			{
				// A nonzero GetKeyState result for the Caps Lock key is taken to mean Caps Lock is
				// on.
				bool capsLock = (GetKeyState((int)Keys.CapsLock) != 0);
				// Among the listed keys only D6 may pass: with Shift held and Caps Lock off, or
				// with Shift not held and Caps Lock on. D6 with Control or Alt gives other KeyData
				// text and is blocked.
				if ((e.KeyData.ToString().Equals("D6, Shift") && !capsLock) || (e.KeyData.ToString().Equals("D6") && capsLock == true))
				{
					e.SuppressKeyPress = false;
				}
				else
				{
					// Every other listed key, including Delete, Backspace and both minus keys, is
					// swallowed before it reaches the box.
					e.SuppressKeyPress = true;
				}

			}
		}
		
		/// <summary>
		/// Saves the box value on each change, whether typed, stepped or set by a constructor.
		/// </summary>
		void gisement_ValueChanged(object sender, EventArgs e)
		{
			setInRegistry("gisement");
		}
		
		#region Onglet A-Propos
		
		/// <summary>
		/// Opens the fixed vote page through FollowLink, which also hides the form. pictureBox5
		/// opens the same address.
		/// </summary>
		void pictureBox1_Click(object sender, EventArgs e)
		{
			FollowLink("http://www.jeux-alternatifs.com/L-univers-de-La-Firme--Projet-T-E-M--jeu37_hit-parade.html");
		}
		
		void FollowLink(string url)
		{
			// If Process.Start throws, the Hide below is skipped. The form is TopMost, so hiding
			// it keeps it from covering the page just opened.
			Process.Start(url);
			this.Hide();
		}
		
		public void setPictureVisible()
		{
			// pictureBox2 starts hidden and disabled. This shows it but leaves it disabled, and
			// nothing in this class hides it again.
			pictureBox2.Visible = true;
		}
		
		void button1_Click(object sender, EventArgs e)
		{
			// Hands the wind-file update to the owner in manual mode.
			parSelection.updateVent(MODE_MANUAL);
		}
		
		void button2_Click(object sender, EventArgs e)
		{
			// A false result from the owner shows nothing here.
			if (parSelection.reloadVents())
			{
				// The date is taken from dateDesVents as currently displayed. This class never
				// writes that label, so the message shows whatever the owner last put there.
				parSelection.bulle(ToolTipIcon.Info, "Information", "Le fichier \"Vents.tem\" a été rechargé avec succès!\nDate du fichier : " + dateDesVents.Text + "\nVents connus : " + parSelection.nbWinds);
			}
		}
		
		void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the same address the link label displays.
			FollowLink("http://parselection.example");
		}
		
		/// <summary>
		/// Any link clicked in the text opens the same licence page. The clicked link's own text is
		/// not used.
		/// </summary>
		void richTextBox1_LinkClicked(object sender, EventArgs e)
		{
			FollowLink("http://creativecommons.org/licenses/by-nc-nd/2.0/fr/");
		}
		
		/// <summary>
		/// Each of these picture handlers opens one fixed page through FollowLink, which then hides
		/// the form.
		/// </summary>
		void pictureBox4_Click(object sender, EventArgs e)
		{
			FollowLink("http://www.facebook.com/pages/ParSelection/000000000000");
		}
		
		void pictureBox5_Click(object sender, EventArgs e)
		{
			FollowLink("http://www.jeux-alternatifs.com/L-univers-de-La-Firme--Projet-T-E-M--jeu37_hit-parade.html");
		}
		
		void pictureBox6_Click(object sender, EventArgs e)
		{
			FollowLink("http://www.tem-la-firme.com/?card=00000");
		}
		
		void pictureBox7_Click(object sender, EventArgs e)
		{
			FollowLink("http://prpm.example/");
		}
		
		#endregion
		
		#region Mise à jour
		
		void majButton_Click(object sender, EventArgs e)
		{
			// Manual mode also reports when no update is available.
			checkForUpdate(MODE_MANUAL);
		}
		
		public void checkForUpdate(int mode)
		{
			// A new Update is built for each check from the owner's version, so parSelection must
			// be set.
			Update update = new Update(parSelection.ver);
			bool isAvailable = update.checkUpdate();
			
			// MODE_MANUAL shows the update window, or a balloon saying there is nothing new.
			// MODE_AUTO shows only the window and stays silent otherwise. Any other number shows
			// nothing after the check.
			switch (mode)
			{
				case MODE_MANUAL:
					
					if (isAvailable) {
						update.showMe();
					} else {
						parSelection.bulle(ToolTipIcon.Info, "Information", "Il n'y a pas de nouvelle version disponible actuellement...");
					}
					
					break;
				
				case MODE_AUTO:
					
					if (isAvailable) {update.showMe();}
					
					break;
			}
		}
		
		/// <summary>
		/// Reads the box, not the registry. The two agree because each toggle is written at once.
		/// </summary>
		public bool autoCheck()
		{
			return checkupdate.Checked;
		}
		
		/// <summary>
		/// Same pattern for the wind check at start-up.
		/// </summary>
		public bool autoCheckWinds()
		{
			return checkwinds.Checked;
		}
		
		#endregion
		
		#region Gestion de l'événement du TrackBar
		/// <summary>
		/// Opens the other vote site's fixed page through FollowLink.
		/// </summary>
		void pictureBox8_Click(object sender, EventArgs e)
		{
			FollowLink("http://fr.thegamerank.com/jeux-de-role/in?id=73");
		}
		
		/// <summary>
		/// Maps the new slider position to its hour text and stores the position. It runs even
		/// while the reminder is off and the slider hidden, for instance when a constructor loads
		/// the stored frequency.
		/// </summary>
		void trackBar_ValueChanged(object sender, EventArgs e)
		{
			// Clearing first would leave an empty label for a position outside the table, but the
			// slider's 1..8 range keeps that from happening.
			frequence.Text = "";
			switch (trackBar.Value)
			{
				case 1:
					frequence.Text = "1h";
					break;
				case 2:
					frequence.Text = "2h";
					break;
				case 3:
					frequence.Text = "3h";
					break;
				case 4:
					frequence.Text = "4h";
					break;
				case 5:
					frequence.Text = "6h";
					break;
				case 6:
					frequence.Text = "8h";
					break;
				case 7:
					frequence.Text = "16h";
					break;
				case 8:
					frequence.Text = "24h";
					break;
			}
			
			// setInRegistry writes the position into the existing voteTGR.freq value.
			setInRegistry("voteTGR.freq");
		}
		#endregion
	}
}
