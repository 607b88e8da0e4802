/*
 * Builds a right-click menu for one numbered episode that can show it in the reader's browser,
 * download a local copy, open its comment page, or ask the reader to remove it. urlLocal starts
 * empty, so visionne loads the web address until something sets urlLocal. The download runs
 * asynchronously. Its callback deletes a failed file and then hands control back to the reader
 * through updateVignette.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using System.ComponentModel;
using System.IO;

namespace ParSelection
{
    class MyContextMenu : ContextMenuStrip
    {
        private ToolStripMenuItem visionner;
        private ToolStripMenuItem telecharger;
        private ToolStripMenuItem commentaires;
        private ToolStripMenuItem supprimer;
        /// <summary>
        /// The episode's web address, used both to view the episode online and as the download
        /// source.
        /// </summary>
        public String urlWeb;
        public String urlLocal;
        PRPMReader reader;
        /// <summary>
        /// Episode number shown in every item's text and passed to the reader for removal, refresh
        /// and the local path.
        /// </summary>
        int numero;
        
        public MyContextMenu(String url, PRPMReader reader, int numero)
            : base()
        {
            this.urlWeb = url;
            this.reader = reader;
            this.urlLocal = "";
            this.numero = numero;
            // Initialize
            this.visionner = new ToolStripMenuItem();
            this.telecharger = new ToolStripMenuItem();
            this.supprimer = new ToolStripMenuItem();
            this.commentaires = new ToolStripMenuItem();

            this.Items.AddRange(new ToolStripMenuItem[] { this.visionner, this.telecharger, this.commentaires, this.supprimer});
            this.Name = System.DateTime.Now.ToString();
            this.Size = new System.Drawing.Size(137, 48);

            this.visionner.Name = "visionner" + System.DateTime.Now.ToString();
            this.telecharger.Name = "telecharger"+ System.DateTime.Now.ToString();
            this.supprimer.Name = "supprimer" + System.DateTime.Now.ToString();
            this.commentaires.Name = "commentaires" + System.DateTime.Now.ToString();
            this.visionner.Size = new Size(136, 22);
            this.telecharger.Size = new Size(136, 22);
            this.commentaires.Size = new Size(136, 22);
            this.supprimer.Size = new Size(136, 22);
            // The ampersand makes the next letter the item's keyboard access key, so V selects
            // this item while the menu is open.
            this.visionner.Text = "&Visionner le n°" + numero;
            this.telecharger.Text = "&Télécharger le n°" + numero;
            this.commentaires.Text = "&Commenter le n°" + numero;
            this.supprimer.Text = "&Supprimer le n°" + numero;
            this.visionner.Click += new System.EventHandler(visionner_Click);
            this.telecharger.Click += new System.EventHandler(telecharger_Click);
            commentaires.Click += new System.EventHandler(commentaires_Click);
            supprimer.Click += new System.EventHandler(supprimer_Click);
        }

        private void commentaires_Click(object sender, EventArgs e)
        {
            this.commenter();
        }

        private void supprimer_Click(object sender, EventArgs e)
        {
            // Removal is left entirely to the reader and is keyed only by this menu's episode
            // number.
            this.reader.supprimerNum(this.numero);
        }

        private void visionner_Click(object sender, EventArgs e)
        {
            this.visionne();
        }

        private void telecharger_Click(object sender, EventArgs e)
        {
            // The reader form is disabled while the file downloads. reader.updateVignette enables
            // it again once the download ends or fails to start.
            this.reader.Enabled = false;
            this.reader.Text = this.reader.BaseTitle + " (téléchargement en cours, veuillez patienter...)";
            this.telecharge();
        }

        private void commenter()
        {
            try
            {
                // Starting a process with an address opens it in the system's default handler. A
                // failure is only written to the console, and the user sees nothing.
                System.Diagnostics.Process.Start("http://www.flash-episodes.example/prpm.php?numero=" + numero);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public ToolStripMenuItem Visionner
        {
            get { return visionner; }
        }

        public ToolStripMenuItem Telecharger
        {
            get { return telecharger; }
        }

        public ToolStripMenuItem Supprimer
        {
            get { return supprimer; }
        }

        public void visionne()
        {
            // The browser is made visible before the address is set, so it stays visible even when
            // building the Uri fails and a message box appears.
            reader.Browser.Visible = true;
            // A non-empty urlLocal takes precedence, so a downloaded copy is shown instead of the
            // web version.
            if (urlLocal == "")
            {
                try
                {
                    // new Uri throws on a malformed address. The catch turns that into a message
                    // box instead of an unhandled exception.
                    reader.Browser.Url = new Uri(urlWeb);
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    reader.Browser.Url = new Uri(urlLocal);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        public void telecharge()
        {
            try
            {
                // The client is held only through its completion handler. Nothing here keeps a
                // reference to cancel the download.
                WebClient client = new WebClient();
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCallback);
                // The copy goes to the reader's PRPM folder: "C:\App\PRPM\prpmflash12.swf" for
                // numero 12. The PRPM subfolder is not created here.
                // The call returns at once. Failures during the transfer reach
                // DownloadFileCallback through e.Error, not this catch.
                client.DownloadFileAsync(new System.Uri(urlWeb), PRPMReader.cheminLocal(numero));
            }
            catch (Exception ex)
            {
                // A synchronous failure, such as an address that new Uri rejects, never reaches
                // the callback. The thumbnail refresh therefore has to be done here as well.
                reader.updateVignette(numero);
                MessageBox.Show(ex.Message);
            }
        }

        private void DownloadFileCallback(object sender, AsyncCompletedEventArgs e)
        {
            // A failed transfer leaves an empty file behind, which is no copy of the episode.
            if (e.Cancelled || (e.Error != null))
            {
                File.Delete(PRPMReader.cheminLocal(numero));
            }
            // Refreshes the reader's thumbnail for this episode and enables the reader again.
            reader.updateVignette(numero);
            // The message comes after updateVignette, so the reader is refreshed before the modal
            // box blocks. A cancellation without an error shows no message.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
        }
    }
}
