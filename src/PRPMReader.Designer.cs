using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ParSelection
{
	internal partial class PRPMReader : Form
	{
		//Variables Winforms
		private IContainer components;
		private SplitContainer splitContainer1;
		private FlowLayoutPanel vignettesPanel;
		private WebBrowser myWebBrowser;
		
		#region Désallocation resources
		/// <summary>
		/// Libère les ressources système occupées par un composant.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion
		
		#region InitializeComponent
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.splitContainer1 = new SplitContainer();
			this.vignettesPanel = new FlowLayoutPanel();
			this.myWebBrowser = new WebBrowser();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			//
			// splitContainer1
			//
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.FixedPanel = FixedPanel.Panel1;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.vignettesPanel);
			this.splitContainer1.Panel2.BackgroundImage = global::ParSelection.Properties.Resources.PRPM_splashscreen;
			this.splitContainer1.Panel2.BackgroundImageLayout = ImageLayout.Center;
			this.splitContainer1.Panel2.Controls.Add(this.myWebBrowser);
			this.splitContainer1.Size = new Size(800, 560);
			this.splitContainer1.SplitterDistance = 140;
			this.splitContainer1.TabIndex = 0;
			//
			// vignettesPanel
			//
			this.vignettesPanel.AutoScroll = true;
			this.vignettesPanel.BackgroundImage = global::ParSelection.Properties.Resources.fond_reader;
			this.vignettesPanel.Dock = DockStyle.Fill;
			this.vignettesPanel.FlowDirection = FlowDirection.TopDown;
			this.vignettesPanel.Location = new Point(0, 0);
			this.vignettesPanel.Name = "vignettesPanel";
			this.vignettesPanel.Size = new Size(140, 560);
			this.vignettesPanel.TabIndex = 0;
			this.vignettesPanel.WrapContents = false;
			//
			// myWebBrowser
			//
			this.myWebBrowser.Dock = DockStyle.Fill;
			this.myWebBrowser.Location = new Point(0, 0);
			this.myWebBrowser.Name = "myWebBrowser";
			this.myWebBrowser.Size = new Size(656, 560);
			this.myWebBrowser.TabIndex = 0;
			this.myWebBrowser.Visible = false;
			//
			// PRPMReader
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(800, 560);
			this.Controls.Add(this.splitContainer1);
			this.Name = "PRPMReader";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Le Petit Rat Porteur Martien";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
