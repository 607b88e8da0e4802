using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace ParSelection
{
	/// <summary>
	/// Fenêtre principale, toujours cachée : l'icône de la zone de notification, son menu et les
	/// vents du fichier Vents.tem.
	/// </summary>
	internal class ParSelection : Form
	{
		//Dossier du programme, où se trouvent Vents.tem et le dossier PRPM
		public static readonly String dossier = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		static readonly String fichierVents = Path.Combine(dossier, "Vents.tem");
		
		private IContainer components = new Container();
		public NotifyIcon notifyIcon;
		public Options options;
		public String ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();
		public List<Vent> vents = new List<Vent>();
		public int nbWinds;
		
		//Constructeur
		public ParSelection()
		{
			ContextMenuStrip menu = new ContextMenuStrip(components);
			menu.Items.Add("&Options...", null, new EventHandler(options_Click));
			menu.Items.Add("Le &Petit Rat Porteur Martien", global::ParSelection.Properties.Resources.PRPM_iconenew, new EventHandler(prpm_Click));
			menu.Items.Add("&Quitter", null, new EventHandler(quitter_Click));
			notifyIcon = new NotifyIcon(components);
			notifyIcon.ContextMenuStrip = menu;
			notifyIcon.Text = "Par'Sélection";
			
			options = new Options(this, false);
			notifyIcon.Icon = options.Icon;
			notifyIcon.Visible = true;
			options.label2.Text = "Par'Sélection " + ver;
			
			reloadVents();
			if (options.autoCheck()) {options.checkForUpdate(Options.MODE_AUTO);}
			if (options.autoCheckWinds()) {updateVent(Options.MODE_AUTO);}
		}
		
		//Programme de la zone de notification : la fenêtre principale ne s'affiche jamais
		protected override void SetVisibleCore(bool value)
		{
			base.SetVisibleCore(false);
		}
		
		protected override void Dispose(bool disposing)
		{
			// L'icône quitte la zone de notification avant d'être libérée, avec sa bulle : sous
			// Mono, une bulle restée ouverte fait échouer la fin du programme.
			if (disposing) {notifyIcon.Visible = false; components.Dispose();}
			base.Dispose(disposing);
		}
		
		#region Menu
		
		void options_Click(object sender, EventArgs e)
		{
			options.selectTab(0);
			options.Show();
		}
		
		void prpm_Click(object sender, EventArgs e)
		{
			new PRPMReader().Show();
		}
		
		void quitter_Click(object sender, EventArgs e)
		{
			notifyIcon.Visible = false;
			Application.ExitThread();
		}
		
		#endregion
		
		#region Vents
		
		//Lecture du fichier des vents : un vent par ligne, ses huit champs séparés par des ';'
		public bool reloadVents()
		{
			if (!File.Exists(fichierVents)) {return false;}
			
			List<Vent> lus = new List<Vent>();
			foreach (String ligne in File.ReadAllLines(fichierVents))
			{
				String[] champs = ligne.Split(';');
				if (champs.Length < 8) {return false;}
				lus.Add(new Vent(champs));
			}
			
			vents = lus;
			nbWinds = vents.Count;
			options.nbDeVents.Text = nbWinds.ToString();
			options.dateDesVents.Text = File.GetLastWriteTime(fichierVents).ToString("dd/MM/yyyy");
			return true;
		}
		
		//Mise à jour du fichier des vents depuis le site
		public void updateVent(int mode)
		{
			try
			{
				byte[] site = new WebClient().DownloadData(ConfigurationManager.AppSettings["siteWeb"] + "Vents.tem");
				if (File.Exists(fichierVents) && site.SequenceEqual(File.ReadAllBytes(fichierVents)))
				{
					if (mode == Options.MODE_MANUAL) {bulle(ToolTipIcon.Info, "Information", "Il n'y a pas de nouveaux vents disponibles actuellement...");}
				}
				else
				{
					File.WriteAllBytes(fichierVents, site);
					reloadVents();
					bulle(ToolTipIcon.Info, "Information", "De nouveaux vents ont été installés !\nVents connus : " + nbWinds);
				}
			}
			catch (Exception ex)
			{
				if (mode == Options.MODE_MANUAL) {bulle(ToolTipIcon.Error, "Erreur", "La mise à jour des vents a échoué :\n" + ex.Message);}
			}
		}
		
		//Bulle d'information de l'icône, une seconde
		public void bulle(ToolTipIcon icone, String titre, String texte)
		{
			notifyIcon.BalloonTipIcon = icone;
			notifyIcon.BalloonTipTitle = titre;
			notifyIcon.BalloonTipText = texte;
			notifyIcon.ShowBalloonTip(1000);
		}
		
		#endregion
	}
}
