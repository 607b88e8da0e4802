using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ParSelection
{
	internal partial class Options : Form
	{
		#region Variables déclaration
		[DllImport("user32.dll", EntryPoint = "GetKeyState", ExactSpelling = true, CharSet = CharSet.Auto)]
		public static extern short GetKeyState(int keyCode);
		public const int MODE_MANUAL = 0;
		public const int MODE_AUTO = 1;
		#endregion
		
		//Variables Winforms			
		private IContainer components;
		private Button okButton;
		private CheckBox demarrage;
		private CheckBox charisme;
		private CheckBox degats;
		private CheckBox radiations;
		private NumericUpDown gisement;
		private Label label1;
		private CheckBox contribute;
		private CheckBox fatigue;
		private CheckBox perte;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private TabPage tabPage4;
		private Label label4;
		private Label label3;
		private PictureBox pictureBox3;
		private RichTextBox richTextBox1;
		private LinkLabel linkLabel1;
		private Label copyright;
		private TextBox textBox1;
		private Button button2;
		private Button button1;
		private TextBox textBox2;
		public PictureBox pictureBox2;
		public Label label2;
		public Label nbDeVents;
		public Label dateDesVents;
		private PictureBox pictureBox4;
		private Label label7;
		private PictureBox pictureBox5;
		private PictureBox pictureBox6;
		private CheckBox H24;
		private PictureBox pictureBox7;
		private ToolTip parToolTip;
		private GroupBox appBox;
		private TextBox textBox3;
		private Button majButton;
		private GroupBox meteoBox;
		private CheckBox checkupdate;
		private CheckBox checkwinds;
		private TabPage tabPage5;
		private PictureBox pictureBox8;
		private CheckBox voteTGR;
		private CheckBox vote;
		private PictureBox pictureBox1;
		private Label frequence;
		private Label label5;
		private TrackBar trackBar;
		private Label label6;
		private Label label8;
		private Label label10;
		private Label label9;
		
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Options));
			this.okButton = new Button();
			this.demarrage = new CheckBox();
			this.charisme = new CheckBox();
			this.degats = new CheckBox();
			this.radiations = new CheckBox();
			this.gisement = new NumericUpDown();
			this.label1 = new Label();
			this.contribute = new CheckBox();
			this.fatigue = new CheckBox();
			this.perte = new CheckBox();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.label6 = new Label();
			this.checkwinds = new CheckBox();
			this.checkupdate = new CheckBox();
			this.tabPage2 = new TabPage();
			this.label8 = new Label();
			this.H24 = new CheckBox();
			this.tabPage5 = new TabPage();
			this.label10 = new Label();
			this.label9 = new Label();
			this.frequence = new Label();
			this.label5 = new Label();
			this.trackBar = new TrackBar();
			this.pictureBox8 = new PictureBox();
			this.voteTGR = new CheckBox();
			this.vote = new CheckBox();
			this.pictureBox1 = new PictureBox();
			this.tabPage4 = new TabPage();
			this.appBox = new GroupBox();
			this.textBox3 = new TextBox();
			this.majButton = new Button();
			this.meteoBox = new GroupBox();
			this.textBox1 = new TextBox();
			this.textBox2 = new TextBox();
			this.button1 = new Button();
			this.button2 = new Button();
			this.tabPage3 = new TabPage();
			this.pictureBox2 = new PictureBox();
			this.label7 = new Label();
			this.nbDeVents = new Label();
			this.dateDesVents = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.richTextBox1 = new RichTextBox();
			this.label2 = new Label();
			this.linkLabel1 = new LinkLabel();
			this.copyright = new Label();
			this.pictureBox3 = new PictureBox();
			this.pictureBox7 = new PictureBox();
			this.pictureBox6 = new PictureBox();
			this.pictureBox5 = new PictureBox();
			this.pictureBox4 = new PictureBox();
			this.parToolTip = new ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gisement)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabPage4.SuspendLayout();
			this.appBox.SuspendLayout();
			this.meteoBox.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.SuspendLayout();
			//
			// okButton
			//
			this.okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.okButton.DialogResult = DialogResult.Cancel;
			this.okButton.FlatStyle = FlatStyle.System;
			this.okButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.okButton.Location = new Point(261, 317);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 23);
			this.okButton.TabIndex = 25;
			this.okButton.Text = "&OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			//
			// demarrage
			//
			this.demarrage.AutoSize = true;
			this.demarrage.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.demarrage.Location = new Point(6, 50);
			this.demarrage.Name = "demarrage";
			this.demarrage.Size = new Size(231, 17);
			this.demarrage.TabIndex = 26;
			this.demarrage.Text = "Démarrer en même temps que &Windows";
			this.demarrage.UseVisualStyleBackColor = true;
			this.demarrage.CheckedChanged += new EventHandler(this.demarrage_CheckedChanged);
			//
			// charisme
			//
			this.charisme.AutoSize = true;
			this.charisme.Location = new Point(6, 48);
			this.charisme.Name = "charisme";
			this.charisme.Size = new Size(180, 17);
			this.charisme.TabIndex = 27;
			this.charisme.Text = "Ignorer les pertes de &charisme";
			this.charisme.UseVisualStyleBackColor = true;
			this.charisme.CheckedChanged += new EventHandler(this.charisme_CheckedChanged);
			//
			// degats
			//
			this.degats.AutoSize = true;
			this.degats.Location = new Point(6, 71);
			this.degats.Name = "degats";
			this.degats.Size = new Size(168, 17);
			this.degats.TabIndex = 28;
			this.degats.Text = "Ignorer les dégâts &matériels";
			this.degats.UseVisualStyleBackColor = true;
			this.degats.CheckedChanged += new EventHandler(this.degats_CheckedChanged);
			//
			// radiations
			//
			this.radiations.AutoSize = true;
			this.radiations.Location = new Point(6, 94);
			this.radiations.Name = "radiations";
			this.radiations.Size = new Size(219, 17);
			this.radiations.TabIndex = 29;
			this.radiations.Text = "Ignorer les risques dûs aux &radiations";
			this.radiations.UseVisualStyleBackColor = true;
			this.radiations.CheckedChanged += new EventHandler(this.radiations_CheckedChanged);
			//
			// gisement
			//
			this.gisement.Location = new Point(6, 200);
			this.gisement.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.gisement.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.gisement.Name = "gisement";
			this.gisement.RightToLeft = RightToLeft.No;
			this.gisement.Size = new Size(45, 22);
			this.gisement.TabIndex = 30;
			this.gisement.TextAlign = HorizontalAlignment.Right;
			this.gisement.Value = new decimal(new int[] {50, 0, 0, 0});
			this.gisement.ValueChanged += new EventHandler(this.gisement_ValueChanged);
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new Point(57, 202);
			this.label1.Name = "label1";
			this.label1.Size = new Size(168, 13);
			this.label1.TabIndex = 31;
			this.label1.Text = "Richesse minimum du gisement";
			//
			// contribute
			//
			this.contribute.AutoSize = true;
			this.contribute.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.contribute.Location = new Point(6, 82);
			this.contribute.Name = "contribute";
			this.contribute.Size = new Size(230, 17);
			this.contribute.TabIndex = 33;
			this.contribute.Text = "&Participer au programme d\'amélioration";
			this.contribute.UseVisualStyleBackColor = true;
			this.contribute.CheckedChanged += new EventHandler(this.contribute_CheckedChanged);
			//
			// fatigue
			//
			this.fatigue.AutoSize = true;
			this.fatigue.Location = new Point(6, 117);
			this.fatigue.Name = "fatigue";
			this.fatigue.Size = new Size(204, 17);
			this.fatigue.TabIndex = 35;
			this.fatigue.Text = "Ignorer les risques dûs à la &fatigue";
			this.fatigue.UseVisualStyleBackColor = true;
			this.fatigue.CheckedChanged += new EventHandler(this.fatigue_CheckedChanged);
			//
			// perte
			//
			this.perte.AutoSize = true;
			this.perte.Location = new Point(6, 140);
			this.perte.Name = "perte";
			this.perte.Size = new Size(170, 17);
			this.perte.TabIndex = 36;
			this.perte.Text = "Ignorer les &pertes de récolte";
			this.perte.UseVisualStyleBackColor = true;
			this.perte.CheckedChanged += new EventHandler(this.perte_CheckedChanged);
			//
			// tabControl1
			//
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new Point(2, 2);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(347, 312);
			this.tabControl1.TabIndex = 37;
			//
			// tabPage1
			//
			this.tabPage1.BackColor = SystemColors.Window;
			this.tabPage1.BackgroundImageLayout = ImageLayout.None;
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.checkwinds);
			this.tabPage1.Controls.Add(this.checkupdate);
			this.tabPage1.Controls.Add(this.demarrage);
			this.tabPage1.Controls.Add(this.contribute);
			this.tabPage1.Location = new Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(339, 286);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Général";
			//
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new Point(3, 13);
			this.label6.Name = "label6";
			this.label6.Size = new Size(124, 15);
			this.label6.TabIndex = 37;
			this.label6.Text = "Paramétrage général";
			//
			// checkwinds
			//
			this.checkwinds.AutoSize = true;
			this.checkwinds.Location = new Point(6, 146);
			this.checkwinds.Name = "checkwinds";
			this.checkwinds.Size = new Size(256, 17);
			this.checkwinds.TabIndex = 36;
			this.checkwinds.Text = "Rechercher de nouveaux &vents au démarrage";
			this.checkwinds.UseVisualStyleBackColor = true;
			this.checkwinds.CheckedChanged += new EventHandler(this.checkwinds_CheckedChanged);
			//
			// checkupdate
			//
			this.checkupdate.AutoSize = true;
			this.checkupdate.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.checkupdate.Location = new Point(6, 114);
			this.checkupdate.Name = "checkupdate";
			this.checkupdate.Size = new Size(271, 17);
			this.checkupdate.TabIndex = 35;
			this.checkupdate.Text = "&Rechercher les nouvelles versions au démarrage";
			this.checkupdate.UseVisualStyleBackColor = true;
			this.checkupdate.CheckedChanged += new EventHandler(this.checkupdate_CheckedChanged);
			//
			// tabPage2
			//
			this.tabPage2.BackColor = SystemColors.Window;
			this.tabPage2.Controls.Add(this.label8);
			this.tabPage2.Controls.Add(this.H24);
			this.tabPage2.Controls.Add(this.charisme);
			this.tabPage2.Controls.Add(this.perte);
			this.tabPage2.Controls.Add(this.degats);
			this.tabPage2.Controls.Add(this.fatigue);
			this.tabPage2.Controls.Add(this.radiations);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.gisement);
			this.tabPage2.Location = new Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(339, 286);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Configuration";
			//
			// label8
			//
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new Point(3, 13);
			this.label8.Name = "label8";
			this.label8.Size = new Size(144, 15);
			this.label8.TabIndex = 38;
			this.label8.Text = "Réglages de l\'application";
			//
			// H24
			//
			this.H24.AutoSize = true;
			this.H24.Location = new Point(6, 163);
			this.H24.Name = "H24";
			this.H24.Size = new Size(146, 17);
			this.H24.TabIndex = 37;
			this.H24.Text = "Toujours signaler &H+24";
			this.H24.UseVisualStyleBackColor = true;
			this.H24.CheckedChanged += new EventHandler(this.H24_CheckedChanged);
			//
			// tabPage5
			//
			this.tabPage5.BackColor = SystemColors.Window;
			this.tabPage5.Controls.Add(this.label10);
			this.tabPage5.Controls.Add(this.label9);
			this.tabPage5.Controls.Add(this.frequence);
			this.tabPage5.Controls.Add(this.label5);
			this.tabPage5.Controls.Add(this.trackBar);
			this.tabPage5.Controls.Add(this.pictureBox8);
			this.tabPage5.Controls.Add(this.voteTGR);
			this.tabPage5.Controls.Add(this.vote);
			this.tabPage5.Controls.Add(this.pictureBox1);
			this.tabPage5.Location = new Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new Padding(3);
			this.tabPage5.Size = new Size(339, 286);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Votes";
			//
			// label10
			//
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new Point(3, 163);
			this.label10.Name = "label10";
			this.label10.Size = new Size(175, 15);
			this.label10.TabIndex = 43;
			this.label10.Text = "Votes sur JeuxAlternatifs.Com";
			//
			// label9
			//
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new Point(3, 13);
			this.label9.Name = "label9";
			this.label9.Size = new Size(144, 15);
			this.label9.TabIndex = 42;
			this.label9.Text = "Votes sur TheGameRank";
			//
			// frequence
			//
			this.frequence.AutoSize = true;
			this.frequence.Location = new Point(144, 105);
			this.frequence.Name = "frequence";
			this.frequence.Size = new Size(28, 13);
			this.frequence.TabIndex = 41;
			this.frequence.Text = "OFF";
			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new Point(19, 105);
			this.label5.Name = "label5";
			this.label5.Size = new Size(119, 13);
			this.label5.TabIndex = 40;
			this.label5.Text = "Fréquence de rappel :";
			//
			// trackBar
			//
			this.trackBar.Location = new Point(14, 73);
			this.trackBar.Maximum = 8;
			this.trackBar.Minimum = 1;
			this.trackBar.Name = "trackBar";
			this.trackBar.Size = new Size(223, 45);
			this.trackBar.TabIndex = 39;
			this.trackBar.Value = 1;
			this.trackBar.ValueChanged += new EventHandler(this.trackBar_ValueChanged);
			//
			// pictureBox8
			//
			this.pictureBox8.Cursor = Cursors.Hand;
			this.pictureBox8.Image = ((Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new Point(242, 50);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new Size(88, 33);
			this.pictureBox8.TabIndex = 38;
			this.pictureBox8.TabStop = false;
			this.pictureBox8.Click += new EventHandler(this.pictureBox8_Click);
			//
			// voteTGR
			//
			this.voteTGR.AutoSize = true;
			this.voteTGR.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.voteTGR.Location = new Point(10, 50);
			this.voteTGR.Name = "voteTGR";
			this.voteTGR.Size = new Size(227, 17);
			this.voteTGR.TabIndex = 37;
			this.voteTGR.Text = "Me rappeler de &voter pour TEM sur TGR";
			this.voteTGR.UseVisualStyleBackColor = true;
			this.voteTGR.CheckedChanged += new EventHandler(this.voteTGR_CheckedChanged);
			//
			// vote
			//
			this.vote.AutoSize = true;
			this.vote.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.vote.Location = new Point(10, 200);
			this.vote.Name = "vote";
			this.vote.Size = new Size(225, 17);
			this.vote.TabIndex = 35;
			this.vote.Text = "Me rappeler de &voter pour TEM sur JAC";
			this.vote.UseVisualStyleBackColor = true;
			this.vote.CheckedChanged += new EventHandler(this.vote_CheckedChanged);
			//
			// pictureBox1
			//
			this.pictureBox1.Cursor = Cursors.Hand;
			this.pictureBox1.Image = global::ParSelection.Properties.Resources.vote;
			this.pictureBox1.Location = new Point(242, 200);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(88, 33);
			this.pictureBox1.TabIndex = 36;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
			//
			// tabPage4
			//
			this.tabPage4.BackColor = SystemColors.Window;
			this.tabPage4.Controls.Add(this.appBox);
			this.tabPage4.Controls.Add(this.meteoBox);
			this.tabPage4.Location = new Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new Padding(3);
			this.tabPage4.Size = new Size(339, 286);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Mise à jour";
			//
			// appBox
			//
			this.appBox.BackColor = SystemColors.Window;
			this.appBox.Controls.Add(this.textBox3);
			this.appBox.Controls.Add(this.majButton);
			this.appBox.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.appBox.Location = new Point(3, 14);
			this.appBox.Name = "appBox";
			this.appBox.Size = new Size(327, 123);
			this.appBox.TabIndex = 7;
			this.appBox.TabStop = false;
			this.appBox.Text = "Application";
			//
			// textBox3
			//
			this.textBox3.BackColor = SystemColors.Window;
			this.textBox3.BorderStyle = BorderStyle.None;
			this.textBox3.Cursor = Cursors.Default;
			this.textBox3.Font = new System.Drawing.Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.textBox3.Location = new Point(5, 48);
			this.textBox3.Multiline = true;
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.Size = new Size(209, 37);
			this.textBox3.TabIndex = 1;
			this.textBox3.Text = "Vérifier la disponibilité d\'une nouvelle version de l\'application et l\'installer (Online)";
			this.textBox3.TextAlign = HorizontalAlignment.Center;
			//
			// majButton
			//
			this.majButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.majButton.Location = new Point(220, 48);
			this.majButton.Name = "majButton";
			this.majButton.Size = new Size(101, 28);
			this.majButton.TabIndex = 0;
			this.majButton.Text = "Mettre à jour";
			this.majButton.UseVisualStyleBackColor = true;
			this.majButton.Click += new EventHandler(this.majButton_Click);
			//
			// meteoBox
			//
			this.meteoBox.BackColor = SystemColors.Window;
			this.meteoBox.Controls.Add(this.textBox1);
			this.meteoBox.Controls.Add(this.textBox2);
			this.meteoBox.Controls.Add(this.button1);
			this.meteoBox.Controls.Add(this.button2);
			this.meteoBox.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.meteoBox.Location = new Point(3, 137);
			this.meteoBox.Name = "meteoBox";
			this.meteoBox.Size = new Size(327, 143);
			this.meteoBox.TabIndex = 6;
			this.meteoBox.TabStop = false;
			this.meteoBox.Text = "Données météo";
			//
			// textBox1
			//
			this.textBox1.BackColor = SystemColors.Window;
			this.textBox1.BorderStyle = BorderStyle.None;
			this.textBox1.Cursor = Cursors.Default;
			this.textBox1.Font = new System.Drawing.Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.textBox1.Location = new Point(5, 32);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new Size(209, 37);
			this.textBox1.TabIndex = 4;
			this.textBox1.Text = "Vérifier la présence de mise à jour du fichier des vents et installer la nouvelle version (Online)";
			this.textBox1.TextAlign = HorizontalAlignment.Center;
			//
			// textBox2
			//
			this.textBox2.BackColor = SystemColors.Window;
			this.textBox2.BorderStyle = BorderStyle.None;
			this.textBox2.Cursor = Cursors.Default;
			this.textBox2.Font = new System.Drawing.Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.textBox2.Location = new Point(5, 94);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new Size(209, 37);
			this.textBox2.TabIndex = 5;
			this.textBox2.Text = "Recharger le fichier des vents pour mise à jour manuelle ou pour tenter de \"réparer\" (Offline)";
			this.textBox2.TextAlign = HorizontalAlignment.Center;
			//
			// button1
			//
			this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new Point(220, 32);
			this.button1.Name = "button1";
			this.button1.Size = new Size(101, 28);
			this.button1.TabIndex = 0;
			this.button1.Text = "Mettre à jour";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			//
			// button2
			//
			this.button2.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.button2.Location = new Point(220, 94);
			this.button2.Name = "button2";
			this.button2.Size = new Size(101, 28);
			this.button2.TabIndex = 1;
			this.button2.Text = "Recharger";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			//
			// tabPage3
			//
			this.tabPage3.BackColor = SystemColors.Window;
			this.tabPage3.Controls.Add(this.pictureBox2);
			this.tabPage3.Controls.Add(this.label7);
			this.tabPage3.Controls.Add(this.nbDeVents);
			this.tabPage3.Controls.Add(this.dateDesVents);
			this.tabPage3.Controls.Add(this.label4);
			this.tabPage3.Controls.Add(this.label3);
			this.tabPage3.Controls.Add(this.richTextBox1);
			this.tabPage3.Controls.Add(this.label2);
			this.tabPage3.Controls.Add(this.linkLabel1);
			this.tabPage3.Controls.Add(this.copyright);
			this.tabPage3.Controls.Add(this.pictureBox3);
			this.tabPage3.Location = new Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new Padding(3);
			this.tabPage3.Size = new Size(339, 286);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "A propos de...";
			//
			// pictureBox2
			//
			this.pictureBox2.Enabled = false;
			this.pictureBox2.Image = global::ParSelection.Properties.Resources.cherche1;
			this.pictureBox2.Location = new Point(145, 40);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(46, 14);
			this.pictureBox2.TabIndex = 16;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			//
			// label7
			//
			this.label7.AutoSize = true;
			this.label7.Location = new Point(40, 247);
			this.label7.Name = "label7";
			this.label7.Size = new Size(85, 13);
			this.label7.TabIndex = 22;
			this.label7.Text = "Page officielle :";
			//
			// nbDeVents
			//
			this.nbDeVents.AutoSize = true;
			this.nbDeVents.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.nbDeVents.ForeColor = Color.MediumBlue;
			this.nbDeVents.Location = new Point(198, 228);
			this.nbDeVents.Name = "nbDeVents";
			this.nbDeVents.Size = new Size(0, 13);
			this.nbDeVents.TabIndex = 20;
			//
			// dateDesVents
			//
			this.dateDesVents.AutoSize = true;
			this.dateDesVents.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dateDesVents.ForeColor = Color.MediumBlue;
			this.dateDesVents.Location = new Point(156, 209);
			this.dateDesVents.Name = "dateDesVents";
			this.dateDesVents.Size = new Size(0, 13);
			this.dateDesVents.TabIndex = 19;
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new Point(40, 228);
			this.label4.Name = "label4";
			this.label4.Size = new Size(151, 13);
			this.label4.TabIndex = 18;
			this.label4.Text = "Nombre de vents reconnus :";
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new Point(40, 209);
			this.label3.Name = "label3";
			this.label3.Size = new Size(111, 13);
			this.label3.TabIndex = 17;
			this.label3.Text = "Données météo du :";
			//
			// richTextBox1
			//
			this.richTextBox1.BackColor = SystemColors.Control;
			this.richTextBox1.BorderStyle = BorderStyle.FixedSingle;
			this.richTextBox1.Font = new System.Drawing.Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.richTextBox1.Location = new Point(21, 60);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new Size(309, 135);
			this.richTextBox1.TabIndex = 14;
			this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
			this.richTextBox1.LinkClicked += new LinkClickedEventHandler(this.richTextBox1_LinkClicked);
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Constantia", 12F, ((FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(92, 18);
			this.label2.Name = "label2";
			this.label2.Size = new Size(0, 19);
			this.label2.TabIndex = 11;
			this.label2.TextAlign = ContentAlignment.TopCenter;
			//
			// linkLabel1
			//
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Arial", 8.5F, ((FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel1.LinkColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.linkLabel1.Location = new Point(131, 247);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new Size(181, 15);
			this.linkLabel1.TabIndex = 13;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "http://parselection.example";
			this.linkLabel1.VisitedLinkColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			//
			// copyright
			//
			this.copyright.AutoSize = true;
			this.copyright.Font = new System.Drawing.Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.copyright.Location = new Point(231, 271);
			this.copyright.Name = "copyright";
			this.copyright.Size = new Size(99, 12);
			this.copyright.TabIndex = 12;
			this.copyright.Text = "© 2009/2011 - Prirolio";
			//
			// pictureBox3
			//
			this.pictureBox3.Image = global::ParSelection.Properties.Resources.parselection;
			this.pictureBox3.Location = new Point(21, 13);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size(32, 32);
			this.pictureBox3.TabIndex = 15;
			this.pictureBox3.TabStop = false;
			//
			// pictureBox7
			//
			this.pictureBox7.Cursor = Cursors.Hand;
			this.pictureBox7.Image = global::ParSelection.Properties.Resources.PRPM_iconenew;
			this.pictureBox7.Location = new Point(82, 315);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new Size(28, 25);
			this.pictureBox7.TabIndex = 40;
			this.pictureBox7.TabStop = false;
			this.parToolTip.SetToolTip(this.pictureBox7, "Le Petit Rat Porteur Martien");
			this.pictureBox7.Click += new EventHandler(this.pictureBox7_Click);
			//
			// pictureBox6
			//
			this.pictureBox6.Cursor = Cursors.Hand;
			this.pictureBox6.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new Point(49, 315);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new Size(28, 25);
			this.pictureBox6.TabIndex = 39;
			this.pictureBox6.TabStop = false;
			this.parToolTip.SetToolTip(this.pictureBox6, "TEM la Firme");
			this.pictureBox6.Click += new EventHandler(this.pictureBox6_Click);
			//
			// pictureBox5
			//
			this.pictureBox5.Cursor = Cursors.Hand;
			this.pictureBox5.Image = ((Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new Point(116, 315);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new Size(27, 25);
			this.pictureBox5.TabIndex = 38;
			this.pictureBox5.TabStop = false;
			this.parToolTip.SetToolTip(this.pictureBox5, "Voter pour TEM sur JAC");
			this.pictureBox5.Click += new EventHandler(this.pictureBox5_Click);
			//
			// pictureBox4
			//
			this.pictureBox4.Cursor = Cursors.Hand;
			this.pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new Point(16, 315);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size(27, 27);
			this.pictureBox4.TabIndex = 23;
			this.pictureBox4.TabStop = false;
			this.parToolTip.SetToolTip(this.pictureBox4, "Page Facebook de Par\'Sélection");
			this.pictureBox4.Click += new EventHandler(this.pictureBox4_Click);
			//
			// Options
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(348, 342);
			this.Controls.Add(this.pictureBox7);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Options";
			this.Opacity = 0.95;
			this.Padding = new Padding(9);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Options...";
			this.TopMost = true;
			this.FormClosing += new FormClosingEventHandler(this.Options_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.gisement)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.appBox.ResumeLayout(false);
			this.appBox.PerformLayout();
			this.meteoBox.ResumeLayout(false);
			this.meteoBox.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
