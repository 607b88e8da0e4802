using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ParSelection
{
	/// <summary>
	/// Lecteur du Petit Rat Porteur Martien : une vignette par épisode de la liste du site, avec
	/// son menu MyContextMenu, et le navigateur qui joue les épisodes.
	/// </summary>
	internal partial class PRPMReader : Form
	{
		static readonly Bitmap vignetteActive = global::ParSelection.Properties.Resources.vignette_active;
		static readonly Bitmap vignetteInactive = global::ParSelection.Properties.Resources.vignette_inactive;
		
		//Titre normal de la fenêtre
		public String BaseTitle;
		//Vignette de chaque épisode, par numéro ; son menu est son ContextMenuStrip
		public Dictionary<int, Label> vignettes = new Dictionary<int, Label>();
		
		//Constructeur
		public PRPMReader()
		{
			InitializeComponent();
			BaseTitle = this.Text;
			
			//Création du dossier des épisodes téléchargés s'il n'existe pas
			Directory.CreateDirectory(Path.Combine(ParSelection.dossier, "PRPM"));
			
			//Liste des épisodes : la ligne i est l'adresse de l'épisode i
			try
			{
				Uri site = new Uri(ConfigurationManager.AppSettings["siteWeb"]);
				String[] lignes = new WebClient().DownloadString(new Uri(site, "prpm/liste.txt")).Split('\n');
				for (int i = 1; i <= lignes.Length; i++)
				{
					if (lignes[i - 1].Trim() != "") {ajouterVignette(new Uri(site, lignes[i - 1].Trim()).ToString(), i);}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		
		public WebBrowser Browser
		{
			get { return myWebBrowser; }
		}
		
		void ajouterVignette(String url, int numero)
		{
			MyContextMenu menu = new MyContextMenu(url, this, numero);
			Label vignette = new Label();
			vignette.ContextMenuStrip = menu;
			vignette.Cursor = Cursors.Hand;
			vignette.ImageAlign = ContentAlignment.TopCenter;
			vignette.Size = new Size(110, 95);
			vignette.Text = "n°" + numero;
			vignette.TextAlign = ContentAlignment.BottomCenter;
			vignette.MouseClick += delegate(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) {menu.visionne();} };
			vignettes[numero] = vignette;
			vignettesPanel.Controls.Add(vignette);
			etatVignette(numero);
		}
		
		//Copie locale d'un épisode, où MyContextMenu.telecharge l'écrit
		public static String cheminLocal(int numero)
		{
			return Path.Combine(ParSelection.dossier, "PRPM", "prpmflash" + numero + ".swf");
		}
		
		//Vignette active et urlLocal quand la copie locale existe, vignette inactive sinon
		void etatVignette(int numero)
		{
			String chemin = cheminLocal(numero);
			bool local = File.Exists(chemin);
			((MyContextMenu)vignettes[numero].ContextMenuStrip).urlLocal = local ? chemin : "";
			vignettes[numero].Image = local ? vignetteActive : vignetteInactive;
		}
		
		//Fin d'un téléchargement
		public void updateVignette(int numero)
		{
			etatVignette(numero);
			this.Enabled = true;
			this.Text = BaseTitle;
		}
		
		public void supprimerNum(int numero)
		{
			File.Delete(cheminLocal(numero));
			etatVignette(numero);
		}
	}
}
