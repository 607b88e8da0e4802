using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace ParSelection
{
	/// <summary>
	/// Recherche d'une nouvelle version du programme sur son site, et fenêtre qui l'annonce.
	/// </summary>
	internal class Update : Form
	{
		private String ver;
		private String version;
		private Label label1;
		private Button telecharger;
		
		//Constructeur : ver est la version du programme en cours
		public Update(String ver)
		{
			this.ver = ver;
			this.label1 = new Label();
			this.telecharger = new Button();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.Location = new Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(270, 40);
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			//
			// telecharger
			//
			this.telecharger.Location = new Point(91, 65);
			this.telecharger.Name = "telecharger";
			this.telecharger.Size = new Size(112, 28);
			this.telecharger.Text = "&Télécharger";
			this.telecharger.UseVisualStyleBackColor = true;
			this.telecharger.Click += new EventHandler(this.telecharger_Click);
			//
			// Update
			//
			this.ClientSize = new Size(294, 105);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.telecharger);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Update";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Mise à jour";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		
		//Une version plus récente que ver est-elle sur le site ?
		public bool checkUpdate()
		{
			try
			{
				version = new WebClient().DownloadString(ConfigurationManager.AppSettings["siteWeb"] + "version.txt").Trim();
				return new Version(version) > new Version(ver);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				return false;
			}
		}
		
		public void showMe()
		{
			label1.Text = "La version " + version + " de Par'Sélection est disponible !";
			this.Show();
		}
		
		void telecharger_Click(object sender, EventArgs e)
		{
			// Comme Options.FollowLink : l'adresse est confiée au navigateur par défaut.
			Process.Start(ConfigurationManager.AppSettings["siteWeb"] + "telechargement.html");
			this.Hide();
		}
	}
}
