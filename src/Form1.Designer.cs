namespace BajkaOkienkowa
{
	partial class Form1
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.wizard = new BajkaOkienkowa.Wizard();
			this.tabProlog = new System.Windows.Forms.TabPage();
			this.hypertextBoxProlog = new HypertextBox.HypertextBox();
			this.labelPrologMutatorVerse = new System.Windows.Forms.Label();
			this.pictureBoxSwieca = new System.Windows.Forms.PictureBox();
			this.tabKot = new System.Windows.Forms.TabPage();
			this.labelKiciKici = new System.Windows.Forms.Label();
			this.labelKiciKiciKicia = new System.Windows.Forms.Label();
			this.labelKiciKiciJirzi = new System.Windows.Forms.Label();
			this.labelKiciKiciLola = new System.Windows.Forms.Label();
			this.labelKiciKiciPodpis = new System.Windows.Forms.Label();
			this.labelPoglaskalesSlowo = new System.Windows.Forms.Label();
			this.hypertextKot = new HypertextBox.HypertextBox();
			this.pictureBoxKot = new System.Windows.Forms.PictureBox();
			this.tabInstrukcja = new System.Windows.Forms.TabPage();
			this.hypertextBoxMeta = new HypertextBox.HypertextBox();
			this.pictureBoxMetawskazowki = new System.Windows.Forms.PictureBox();
			this.comboBoxInstrukcja = new System.Windows.Forms.ComboBox();
			this.labelUkryjWskazowke = new System.Windows.Forms.Label();
			this.tabSenOKwiatach = new System.Windows.Forms.TabPage();
			this.pictureBoxSenOKwiatach = new System.Windows.Forms.PictureBox();
			this.paintingBoxSenOKwiatach = new BajkaOkienkowa.PaintingBox();
			this.hypertextBoxLato = new HypertextBox.HypertextBox();
			this.tabBunt = new System.Windows.Forms.TabPage();
			this.hypertextBoxBunt = new HypertextBox.HypertextBox();
			this.tabLato = new System.Windows.Forms.TabPage();
			this.hypertextBoxRozmarzenie = new HypertextBox.HypertextBox();
			this.tabLicentiaPoetica = new System.Windows.Forms.TabPage();
			this.boxLicentia = new System.Windows.Forms.RichTextBox();
			this.radioButtonLicentiaAccept = new System.Windows.Forms.RadioButton();
			this.radioButtonLicentiaDecline = new System.Windows.Forms.RadioButton();
			this.tabLicentiaPoeticaFactumEst = new System.Windows.Forms.TabPage();
			this.closeLicentiaPoeticaFiat = new System.Windows.Forms.PictureBox();
			this.panelLicentiaPoeticaFiat = new System.Windows.Forms.Panel();
			this.labelLicentiaPoeticaFiat = new System.Windows.Forms.Label();
			this.boxLicentiaPoeticaFactumEst = new HypertextBox.HypertextBox();
			this.tabPozegnanie = new System.Windows.Forms.TabPage();
			this.hypertextBoxPozegnanie = new HypertextBox.HypertextBox();
			this.tabTabu = new System.Windows.Forms.TabPage();
			this.hypertextBoxTabu = new HypertextBox.HypertextBox();
			this.buttonTabu = new System.Windows.Forms.Button();
			this.tabKotZObrazka = new System.Windows.Forms.TabPage();
			this.pictureBoxKotZObrazka = new System.Windows.Forms.PictureBox();
			this.labelPrzepiszKot = new System.Windows.Forms.Label();
			this.labelPrzepiszKotMagdalena = new System.Windows.Forms.Label();
			this.textBoxPrzepisanyKot = new System.Windows.Forms.TextBox();
			this.tabDramatisPersonae = new System.Windows.Forms.TabPage();
			this.hypertextBoxDramatisPersonae = new HypertextBox.HypertextBox();
			this.buttonTy = new System.Windows.Forms.Button();
			this.buttonMagdalena = new System.Windows.Forms.Button();
			this.buttonKot = new System.Windows.Forms.Button();
			this.tabVia = new System.Windows.Forms.TabPage();
			this.panelNomenLectori = new System.Windows.Forms.Panel();
			this.labelNomenLectori = new System.Windows.Forms.Label();
			this.textBoxNomenLectori = new System.Windows.Forms.TextBox();
			this.hypertextBoxVia = new HypertextBox.HypertextBox();
			this.progressBarVia = new System.Windows.Forms.ProgressBar();
			this.tabSpojrzenie = new System.Windows.Forms.TabPage();
			this.hypertextBoxSpojrzenie = new HypertextBox.HypertextBox();
			this.tabSen = new System.Windows.Forms.TabPage();
			this.hypertextBoxSen = new HypertextBox.HypertextBox();
			this.tabNightSky = new System.Windows.Forms.TabPage();
			this.nightSky1 = new BajkaOkienkowa.NightSky();
			this.tabOczy = new System.Windows.Forms.TabPage();
			this.hypertextBoxOczy = new HypertextBox.HypertextBox();
			this.panelOkoLewe = new System.Windows.Forms.Panel();
			this.panelZrenicaLewa = new System.Windows.Forms.Panel();
			this.panelOkoPrawe = new System.Windows.Forms.Panel();
			this.panelZrenicaPrawa = new System.Windows.Forms.Panel();
			this.tabNamietnosc = new System.Windows.Forms.TabPage();
			this.hypertextBoxNamietnosc = new HypertextBox.HypertextBox();
			this.progressBarKochanie = new System.Windows.Forms.ProgressBar();
			this.buttonKochanie = new System.Windows.Forms.Button();
			this.tabContextuum = new System.Windows.Forms.TabPage();
			this.boxPodroz = new HypertextBox.HypertextBox();
			this.tabSciezka = new System.Windows.Forms.TabPage();
			this.hypertextBoxSciezka = new HypertextBox.HypertextBox();
			this.tabVide = new System.Windows.Forms.TabPage();
			this.hypertextBoxVide = new HypertextBox.HypertextBox();
			this.numericUpDownVide = new System.Windows.Forms.NumericUpDown();
			this.ajaxLoaderVide = new System.Windows.Forms.PictureBox();
			this.tabMagdalenaWychodzi = new System.Windows.Forms.TabPage();
			this.boxMagdalenaWychodzi = new HypertextBox.HypertextBox();
			this.tabCoRobilaMagdalena = new System.Windows.Forms.TabPage();
			this.hypertextBoxCoRobilaMagdalena = new HypertextBox.HypertextBox();
			this.tabDomysly = new System.Windows.Forms.TabPage();
			this.hypertextBoxDomysly = new HypertextBox.HypertextBox();
			this.tabTak = new System.Windows.Forms.TabPage();
			this.hypertextBoxTak = new HypertextBox.HypertextBox();
			this.panelTak = new System.Windows.Forms.Panel();
			this.tabTorebka = new System.Windows.Forms.TabPage();
			this.movieSet1 = new BajkaOkienkowa.MovieSet();
			this.pictureBoxTorebka = new System.Windows.Forms.PictureBox();
			this.textBoxTorebka = new System.Windows.Forms.TextBox();
			this.labelTorebkaArrow = new System.Windows.Forms.Label();
			this.listBoxTorebka = new System.Windows.Forms.ListBox();
			this.hypertextBoxTorebka = new HypertextBox.HypertextBox();
			this.tabPrzerwa = new System.Windows.Forms.TabPage();
			this.hypertextBoxPrzerwa = new HypertextBox.HypertextBox();
			this.tabTempus = new System.Windows.Forms.TabPage();
			this.hypertextBoxTempus = new HypertextBox.HypertextBox();
			this.labelTempus = new System.Windows.Forms.Label();
			this.progressBarWait = new System.Windows.Forms.ProgressBar();
			this.labelWaitFrom = new System.Windows.Forms.Label();
			this.labelWaitTo = new System.Windows.Forms.Label();
			this.tabMadar = new System.Windows.Forms.TabPage();
			this.buttonMadar = new System.Windows.Forms.Button();
			this.madarra1 = new BajkaOkienkowa.Madarra();
			this.linkLabelPiesn = new System.Windows.Forms.LinkLabel();
			this.linkLabelSlowa = new System.Windows.Forms.LinkLabel();
			this.linkLabelPrzypis = new System.Windows.Forms.LinkLabel();
			this.tabSynaesthesia = new System.Windows.Forms.TabPage();
			this.synaesthesia1 = new BajkaOkienkowa.Synaesthesia();
			this.hypertextBoxSynaesthesia = new HypertextBox.HypertextBox();
			this.labelSynestezjaNieMaLinkow = new System.Windows.Forms.Label();
			this.tabMacabre = new System.Windows.Forms.TabPage();
			this.hypertextBoxMacabre = new HypertextBox.HypertextBox();
			this.tabRzeczywistoscSzara = new System.Windows.Forms.TabPage();
			this.hypertextBoxRzeczywistoscSzara = new HypertextBox.HypertextBox();
			this.progressBarRzeczywistoscSzara = new System.Windows.Forms.ProgressBar();
			this.tabFleurRouge = new System.Windows.Forms.TabPage();
			this.hypertextBoxFleurRouge = new HypertextBox.HypertextBox();
			this.buttonKoniec = new System.Windows.Forms.Button();
			this.tabFactumEst = new System.Windows.Forms.TabPage();
			this.linkLabelKoniec = new System.Windows.Forms.LinkLabel();
			this.tabOniria = new System.Windows.Forms.TabPage();
			this.panelOniria = new System.Windows.Forms.Panel();
			this.textBoxOniria = new System.Windows.Forms.TextBox();
			this.hypertextBoxOniria = new HypertextBox.HypertextBox();
			this.tabMagdalena = new System.Windows.Forms.TabPage();
			this.hypertextBoxMagdalena = new HypertextBox.HypertextBox();
			this.tabCudMarzenie = new System.Windows.Forms.TabPage();
			this.hypertextBoxCudMarzenie = new HypertextBox.HypertextBox();
			this.textBoxCudMarzenie = new System.Windows.Forms.TextBox();
			this.tabInneImie = new System.Windows.Forms.TabPage();
			this.labelInneImie = new System.Windows.Forms.Label();
			this.textBoxInneImie = new System.Windows.Forms.TextBox();
			this.tabProporcje = new System.Windows.Forms.TabPage();
			this.hypertextBoxProporcje = new HypertextBox.HypertextBox();
			this.tabMagicznaChwila = new System.Windows.Forms.TabPage();
			this.hypertextBoxMagicznaChwila = new HypertextBox.HypertextBox();
			this.tabFiatUrbs = new System.Windows.Forms.TabPage();
			this.pictureBoxFiatUrbs = new System.Windows.Forms.PictureBox();
			this.hypertextBoxFiatUrbs = new HypertextBox.HypertextBox();
			this.tabDeprywacjaSensoryczna = new System.Windows.Forms.TabPage();
			this.tabTy = new System.Windows.Forms.TabPage();
			this.hypertextBoxTy = new HypertextBox.HypertextBox();
			this.tabPersona = new System.Windows.Forms.TabPage();
			this.boxPersonaApparet = new System.Windows.Forms.RichTextBox();
			this.labelTitle = new System.Windows.Forms.Label();
			this.buttonBeginning = new System.Windows.Forms.Button();
			this.buttonBack = new System.Windows.Forms.Button();
			this.buttonNext = new System.Windows.Forms.Button();
			this.timerTitleGenerator = new System.Windows.Forms.Timer(this.components);
			this.timerVia = new System.Windows.Forms.Timer(this.components);
			this.timerRzeczywistoscSzara = new System.Windows.Forms.Timer(this.components);
			this.timerTempus = new System.Windows.Forms.Timer(this.components);
			this.timerKiciKici = new System.Windows.Forms.Timer(this.components);
			this.timerKolorKota = new System.Windows.Forms.Timer(this.components);
			this.timerBuntMoment = new System.Windows.Forms.Timer(this.components);
			this.timerOczy = new System.Windows.Forms.Timer(this.components);
			this.timerKochanie = new System.Windows.Forms.Timer(this.components);
			this.colorDialogKot = new System.Windows.Forms.ColorDialog();
			this.lightboxUltramaryna = new BajkaOkienkowa.Lightbox1();
			this.lightboxSchemat = new BajkaOkienkowa.Lightbox1();
			this.customMessageBoxKoniec = new BajkaOkienkowa.CustomMessageBox();
			this.contextMenuStripLicentia = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemKopiuj = new System.Windows.Forms.ToolStripMenuItem();
			this.imageListPersonae = new System.Windows.Forms.ImageList(this.components);
			this.wizard.SuspendLayout();
			this.tabProlog.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSwieca)).BeginInit();
			this.tabKot.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxKot)).BeginInit();
			this.tabInstrukcja.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMetawskazowki)).BeginInit();
			this.tabSenOKwiatach.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSenOKwiatach)).BeginInit();
			this.tabBunt.SuspendLayout();
			this.tabLato.SuspendLayout();
			this.tabLicentiaPoetica.SuspendLayout();
			this.tabLicentiaPoeticaFactumEst.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.closeLicentiaPoeticaFiat)).BeginInit();
			this.panelLicentiaPoeticaFiat.SuspendLayout();
			this.tabPozegnanie.SuspendLayout();
			this.tabTabu.SuspendLayout();
			this.tabKotZObrazka.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxKotZObrazka)).BeginInit();
			this.tabDramatisPersonae.SuspendLayout();
			this.tabVia.SuspendLayout();
			this.panelNomenLectori.SuspendLayout();
			this.tabSpojrzenie.SuspendLayout();
			this.tabSen.SuspendLayout();
			this.tabNightSky.SuspendLayout();
			this.tabOczy.SuspendLayout();
			this.panelOkoLewe.SuspendLayout();
			this.panelZrenicaLewa.SuspendLayout();
			this.panelOkoPrawe.SuspendLayout();
			this.panelZrenicaPrawa.SuspendLayout();
			this.tabNamietnosc.SuspendLayout();
			this.tabContextuum.SuspendLayout();
			this.tabSciezka.SuspendLayout();
			this.tabVide.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVide)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ajaxLoaderVide)).BeginInit();
			this.tabMagdalenaWychodzi.SuspendLayout();
			this.tabCoRobilaMagdalena.SuspendLayout();
			this.tabDomysly.SuspendLayout();
			this.tabTak.SuspendLayout();
			this.panelTak.SuspendLayout();
			this.tabTorebka.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorebka)).BeginInit();
			this.tabPrzerwa.SuspendLayout();
			this.tabTempus.SuspendLayout();
			this.tabMadar.SuspendLayout();
			this.tabSynaesthesia.SuspendLayout();
			this.tabMacabre.SuspendLayout();
			this.tabRzeczywistoscSzara.SuspendLayout();
			this.tabFleurRouge.SuspendLayout();
			this.tabFactumEst.SuspendLayout();
			this.tabOniria.SuspendLayout();
			this.panelOniria.SuspendLayout();
			this.tabMagdalena.SuspendLayout();
			this.tabCudMarzenie.SuspendLayout();
			this.tabInneImie.SuspendLayout();
			this.tabProporcje.SuspendLayout();
			this.tabMagicznaChwila.SuspendLayout();
			this.tabFiatUrbs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFiatUrbs)).BeginInit();
			this.tabDeprywacjaSensoryczna.SuspendLayout();
			this.tabTy.SuspendLayout();
			this.tabPersona.SuspendLayout();
			this.contextMenuStripLicentia.SuspendLayout();
			this.SuspendLayout();
			// 
			// wizard
			// 
			this.wizard.Controls.Add(this.tabProlog);
			this.wizard.Controls.Add(this.tabKot);
			this.wizard.Controls.Add(this.tabInstrukcja);
			this.wizard.Controls.Add(this.tabSenOKwiatach);
			this.wizard.Controls.Add(this.tabBunt);
			this.wizard.Controls.Add(this.tabLato);
			this.wizard.Controls.Add(this.tabLicentiaPoetica);
			this.wizard.Controls.Add(this.tabLicentiaPoeticaFactumEst);
			this.wizard.Controls.Add(this.tabPozegnanie);
			this.wizard.Controls.Add(this.tabTabu);
			this.wizard.Controls.Add(this.tabKotZObrazka);
			this.wizard.Controls.Add(this.tabDramatisPersonae);
			this.wizard.Controls.Add(this.tabVia);
			this.wizard.Controls.Add(this.tabSpojrzenie);
			this.wizard.Controls.Add(this.tabSen);
			this.wizard.Controls.Add(this.tabNightSky);
			this.wizard.Controls.Add(this.tabOczy);
			this.wizard.Controls.Add(this.tabNamietnosc);
			this.wizard.Controls.Add(this.tabContextuum);
			this.wizard.Controls.Add(this.tabSciezka);
			this.wizard.Controls.Add(this.tabVide);
			this.wizard.Controls.Add(this.tabMagdalenaWychodzi);
			this.wizard.Controls.Add(this.tabCoRobilaMagdalena);
			this.wizard.Controls.Add(this.tabDomysly);
			this.wizard.Controls.Add(this.tabTak);
			this.wizard.Controls.Add(this.tabTorebka);
			this.wizard.Controls.Add(this.tabPrzerwa);
			this.wizard.Controls.Add(this.tabTempus);
			this.wizard.Controls.Add(this.tabMadar);
			this.wizard.Controls.Add(this.tabSynaesthesia);
			this.wizard.Controls.Add(this.tabMacabre);
			this.wizard.Controls.Add(this.tabRzeczywistoscSzara);
			this.wizard.Controls.Add(this.tabFleurRouge);
			this.wizard.Controls.Add(this.tabFactumEst);
			this.wizard.Controls.Add(this.tabOniria);
			this.wizard.Controls.Add(this.tabMagdalena);
			this.wizard.Controls.Add(this.tabCudMarzenie);
			this.wizard.Controls.Add(this.tabInneImie);
			this.wizard.Controls.Add(this.tabProporcje);
			this.wizard.Controls.Add(this.tabMagicznaChwila);
			this.wizard.Controls.Add(this.tabFiatUrbs);
			this.wizard.Controls.Add(this.tabDeprywacjaSensoryczna);
			this.wizard.Controls.Add(this.tabTy);
			this.wizard.Controls.Add(this.tabPersona);
			this.wizard.BackButton = this.buttonBack;
			this.wizard.Location = new System.Drawing.Point(5, 45);
			this.wizard.Name = "wizard";
			this.wizard.NextButton = this.buttonNext;
			this.wizard.SelectedIndex = 0;
			this.wizard.Size = new System.Drawing.Size(650, 380);
			this.wizard.TabIndex = 0;
			this.wizard.TitleLabel = this.labelTitle;
			this.wizard.SelectedIndexChanged += new System.EventHandler(this.wizard_SelectedIndexChanged);
			// 
			// tabProlog
			// 
			this.tabProlog.Controls.Add(this.hypertextBoxProlog);
			this.tabProlog.Controls.Add(this.labelPrologMutatorVerse);
			this.tabProlog.Controls.Add(this.pictureBoxSwieca);
			this.tabProlog.BackColor = System.Drawing.Color.Linen;
			this.tabProlog.Name = "tabProlog";
			this.tabProlog.TabIndex = 0;
			this.tabProlog.Tag = "b";
			this.tabProlog.Text = "Prolog";
			// 
			// hypertextBoxProlog
			// 
			this.hypertextBoxProlog.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxProlog.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxProlog.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxProlog.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxProlog.Name = "hypertextBoxProlog";
			this.hypertextBoxProlog.ReadOnly = true;
			this.hypertextBoxProlog.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxProlog.Size = new System.Drawing.Size(620, 150);
			this.hypertextBoxProlog.TabIndex = 0;
			this.hypertextBoxProlog.Text = "Deszcz bębnił o szyby małej kawiarni na rogu rynku. Na murku za oknem,\r\npod drewnianym daszkiem, spał <a href=kot>kot</a>. Na stoliku drżał płomień <a href=swiec>świecy</a>,\r\na na ścianie tykał stary <a href=zegar>zegar</a>.\r\n\r\nDrzwi skrzypnęły. Do środka weszła Magdalena, otrząsnęła parasol z deszczu\r\ni rozejrzała się po sali.";
			this.hypertextBoxProlog.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxProlog_LinkClicked);
			// 
			// labelPrologMutatorVerse
			// 
			this.labelPrologMutatorVerse.AutoSize = true;
			this.labelPrologMutatorVerse.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelPrologMutatorVerse.Location = new System.Drawing.Point(12, 165);
			this.labelPrologMutatorVerse.Name = "labelPrologMutatorVerse";
			this.labelPrologMutatorVerse.TabIndex = 1;
			this.labelPrologMutatorVerse.Text = "Spojrzała na przemoczonego mężczyznę siedzącego w głębi.";
			// 
			// pictureBoxSwieca
			// 
			this.pictureBoxSwieca.Image = global::BajkaOkienkowa.Properties.Resources.swieca;
			this.pictureBoxSwieca.Location = new System.Drawing.Point(500, 200);
			this.pictureBoxSwieca.Name = "pictureBoxSwieca";
			this.pictureBoxSwieca.Size = new System.Drawing.Size(120, 140);
			this.pictureBoxSwieca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxSwieca.TabIndex = 2;
			this.pictureBoxSwieca.Click += new System.EventHandler(this.pictureBoxSwieca_Click);
			// 
			// tabKot
			// 
			this.tabKot.Controls.Add(this.labelKiciKici);
			this.tabKot.Controls.Add(this.labelKiciKiciKicia);
			this.tabKot.Controls.Add(this.labelKiciKiciJirzi);
			this.tabKot.Controls.Add(this.labelKiciKiciLola);
			this.tabKot.Controls.Add(this.labelKiciKiciPodpis);
			this.tabKot.Controls.Add(this.labelPoglaskalesSlowo);
			this.tabKot.Controls.Add(this.hypertextKot);
			this.tabKot.Controls.Add(this.pictureBoxKot);
			this.tabKot.BackColor = System.Drawing.Color.Linen;
			this.tabKot.Name = "tabKot";
			this.tabKot.TabIndex = 1;
			this.tabKot.Text = "Kot musi być czarny";
			// 
			// labelKiciKici
			// 
			this.labelKiciKici.AutoSize = true;
			this.labelKiciKici.Font = new System.Drawing.Font("Times New Roman", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelKiciKici.Location = new System.Drawing.Point(60, 250);
			this.labelKiciKici.Name = "labelKiciKici";
			this.labelKiciKici.TabIndex = 0;
			this.labelKiciKici.Text = "kot";
			this.labelKiciKici.Visible = false;
			// 
			// labelKiciKiciKicia
			// 
			this.labelKiciKiciKicia.AutoSize = true;
			this.labelKiciKiciKicia.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelKiciKiciKicia.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelKiciKiciKicia.Location = new System.Drawing.Point(60, 250);
			this.labelKiciKiciKicia.Name = "labelKiciKiciKicia";
			this.labelKiciKiciKicia.TabIndex = 1;
			this.labelKiciKiciKicia.Text = "kot";
			this.labelKiciKiciKicia.Visible = false;
			this.labelKiciKiciKicia.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelKiciKiciJirzi_MouseDown);
			this.labelKiciKiciKicia.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelKiciKiciJirzi_MouseUp);
			// 
			// labelKiciKiciJirzi
			// 
			this.labelKiciKiciJirzi.AutoSize = true;
			this.labelKiciKiciJirzi.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelKiciKiciJirzi.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelKiciKiciJirzi.Location = new System.Drawing.Point(130, 285);
			this.labelKiciKiciJirzi.Name = "labelKiciKiciJirzi";
			this.labelKiciKiciJirzi.TabIndex = 2;
			this.labelKiciKiciJirzi.Text = "kot";
			this.labelKiciKiciJirzi.Visible = false;
			this.labelKiciKiciJirzi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelKiciKiciJirzi_MouseDown);
			this.labelKiciKiciJirzi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelKiciKiciJirzi_MouseUp);
			// 
			// labelKiciKiciLola
			// 
			this.labelKiciKiciLola.AutoSize = true;
			this.labelKiciKiciLola.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelKiciKiciLola.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelKiciKiciLola.Location = new System.Drawing.Point(10, 300);
			this.labelKiciKiciLola.Name = "labelKiciKiciLola";
			this.labelKiciKiciLola.TabIndex = 3;
			this.labelKiciKiciLola.Text = "kot";
			this.labelKiciKiciLola.Visible = false;
			this.labelKiciKiciLola.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelKiciKiciJirzi_MouseDown);
			this.labelKiciKiciLola.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelKiciKiciJirzi_MouseUp);
			// 
			// labelKiciKiciPodpis
			// 
			this.labelKiciKiciPodpis.AutoSize = true;
			this.labelKiciKiciPodpis.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelKiciKiciPodpis.Location = new System.Drawing.Point(220, 240);
			this.labelKiciKiciPodpis.Name = "labelKiciKiciPodpis";
			this.labelKiciKiciPodpis.TabIndex = 4;
			this.labelKiciKiciPodpis.Text = "Kici, kici…";
			this.labelKiciKiciPodpis.Visible = false;
			// 
			// labelPoglaskalesSlowo
			// 
			this.labelPoglaskalesSlowo.AutoSize = true;
			this.labelPoglaskalesSlowo.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelPoglaskalesSlowo.Location = new System.Drawing.Point(220, 320);
			this.labelPoglaskalesSlowo.Name = "labelPoglaskalesSlowo";
			this.labelPoglaskalesSlowo.TabIndex = 5;
			this.labelPoglaskalesSlowo.Text = "Mrrr…";
			this.labelPoglaskalesSlowo.Visible = false;
			// 
			// hypertextKot
			// 
			this.hypertextKot.BackColor = System.Drawing.Color.Linen;
			this.hypertextKot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextKot.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextKot.Location = new System.Drawing.Point(10, 10);
			this.hypertextKot.Name = "hypertextKot";
			this.hypertextKot.ReadOnly = true;
			this.hypertextKot.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextKot.Size = new System.Drawing.Size(620, 225);
			this.hypertextKot.TabIndex = 6;
			this.hypertextKot.Text = "";
			this.hypertextKot.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextKot_LinkClicked);
			// 
			// pictureBoxKot
			// 
			this.pictureBoxKot.Image = global::BajkaOkienkowa.Properties.Resources.kot;
			this.pictureBoxKot.Location = new System.Drawing.Point(500, 235);
			this.pictureBoxKot.Name = "pictureBoxKot";
			this.pictureBoxKot.Size = new System.Drawing.Size(120, 120);
			this.pictureBoxKot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxKot.TabIndex = 7;
			// 
			// tabInstrukcja
			// 
			this.tabInstrukcja.Controls.Add(this.hypertextBoxMeta);
			this.tabInstrukcja.Controls.Add(this.pictureBoxMetawskazowki);
			this.tabInstrukcja.Controls.Add(this.comboBoxInstrukcja);
			this.tabInstrukcja.Controls.Add(this.labelUkryjWskazowke);
			this.tabInstrukcja.BackColor = System.Drawing.Color.Linen;
			this.tabInstrukcja.Name = "tabInstrukcja";
			this.tabInstrukcja.TabIndex = 2;
			this.tabInstrukcja.Text = "Instrukcja";
			// 
			// hypertextBoxMeta
			// 
			this.hypertextBoxMeta.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxMeta.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxMeta.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxMeta.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxMeta.Name = "hypertextBoxMeta";
			this.hypertextBoxMeta.ReadOnly = true;
			this.hypertextBoxMeta.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxMeta.Size = new System.Drawing.Size(620, 180);
			this.hypertextBoxMeta.TabIndex = 0;
			this.hypertextBoxMeta.Text = "Tę opowieść czyta się jak list przewiązany wstążką: powoli i z uwagą.\r\nKlikaj w niebieskie słowa, a przyciskami „Dalej >” i „< Wstecz”\r\nprzechodź między stronami.<!--\r\nKot z obrazka ma też drugie imię: Magdalena. Kiedy <a href=kot>kot</a> poprosi,\r\nby go przepisać, możesz wpisać jego imię.-->\r\nNie każda ścieżka prowadzi prosto. Czasem trzeba zawrócić,\r\nżeby dojść tam, dokąd się naprawdę zmierza.</p>";
			this.hypertextBoxMeta.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxMeta_LinkClicked);
			// 
			// pictureBoxMetawskazowki
			// 
			this.pictureBoxMetawskazowki.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxMetawskazowki.Image = global::BajkaOkienkowa.Properties.Resources.schemat_kadr1;
			this.pictureBoxMetawskazowki.Location = new System.Drawing.Point(10, 200);
			this.pictureBoxMetawskazowki.Name = "pictureBoxMetawskazowki";
			this.pictureBoxMetawskazowki.Size = new System.Drawing.Size(200, 140);
			this.pictureBoxMetawskazowki.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxMetawskazowki.TabIndex = 1;
			this.pictureBoxMetawskazowki.Click += new System.EventHandler(this.pictureBoxMetawskazowki_Click);
			// 
			// comboBoxInstrukcja
			// 
			this.comboBoxInstrukcja.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxInstrukcja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxInstrukcja.FormattingEnabled = true;
			this.comboBoxInstrukcja.Items.AddRange(new object[] {
            "raz",
            "dwa",
            "trzy"});
			this.comboBoxInstrukcja.Location = new System.Drawing.Point(230, 200);
			this.comboBoxInstrukcja.Name = "comboBoxInstrukcja";
			this.comboBoxInstrukcja.Size = new System.Drawing.Size(60, 21);
			this.comboBoxInstrukcja.TabIndex = 2;
			this.comboBoxInstrukcja.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxInstrukcja_DrawItem);
			// 
			// labelUkryjWskazowke
			// 
			this.labelUkryjWskazowke.AutoSize = true;
			this.labelUkryjWskazowke.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelUkryjWskazowke.Location = new System.Drawing.Point(230, 240);
			this.labelUkryjWskazowke.Name = "labelUkryjWskazowke";
			this.labelUkryjWskazowke.TabIndex = 3;
			this.labelUkryjWskazowke.Text = "ukryj tę wskazówkę";
			this.labelUkryjWskazowke.Click += new System.EventHandler(this.labelUkryjWskazowke_Click);
			this.labelUkryjWskazowke.Paint += new System.Windows.Forms.PaintEventHandler(this.labelUkryjWskazowke_Paint);
			this.labelUkryjWskazowke.MouseEnter += new System.EventHandler(this.labelUkryjWskazowke_MouseEnter);
			this.labelUkryjWskazowke.MouseLeave += new System.EventHandler(this.labelUkryjWskazowke_MouseLeave);
			// 
			// tabSenOKwiatach
			// 
			this.tabSenOKwiatach.Controls.Add(this.pictureBoxSenOKwiatach);
			this.tabSenOKwiatach.Controls.Add(this.paintingBoxSenOKwiatach);
			this.tabSenOKwiatach.Controls.Add(this.hypertextBoxLato);
			this.tabSenOKwiatach.BackColor = System.Drawing.Color.Linen;
			this.tabSenOKwiatach.Name = "tabSenOKwiatach";
			this.tabSenOKwiatach.TabIndex = 3;
			this.tabSenOKwiatach.Text = "Sen o kwiatach";
			// 
			// pictureBoxSenOKwiatach
			// 
			this.pictureBoxSenOKwiatach.Image = global::BajkaOkienkowa.Properties.Resources.Martwa_natura_by_EllaVex;
			this.pictureBoxSenOKwiatach.Location = new System.Drawing.Point(330, 10);
			this.pictureBoxSenOKwiatach.Name = "pictureBoxSenOKwiatach";
			this.pictureBoxSenOKwiatach.Size = new System.Drawing.Size(300, 300);
			this.pictureBoxSenOKwiatach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxSenOKwiatach.TabIndex = 0;
			// 
			// paintingBoxSenOKwiatach
			// 
			this.paintingBoxSenOKwiatach.Location = new System.Drawing.Point(330, 10);
			this.paintingBoxSenOKwiatach.Name = "paintingBoxSenOKwiatach";
			this.paintingBoxSenOKwiatach.Size = new System.Drawing.Size(300, 300);
			this.paintingBoxSenOKwiatach.TabIndex = 1;
			this.paintingBoxSenOKwiatach.Visible = false;
			// 
			// hypertextBoxLato
			// 
			this.hypertextBoxLato.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxLato.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxLato.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxLato.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxLato.Name = "hypertextBoxLato";
			this.hypertextBoxLato.ReadOnly = true;
			this.hypertextBoxLato.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxLato.Size = new System.Drawing.Size(310, 300);
			this.hypertextBoxLato.TabIndex = 2;
			this.hypertextBoxLato.Text = "Śniły Ci się kwiaty w wazonie —\r\nmartwa natura, która wcale nie chciała\r\nbyć martwa.\r\n\r\nWeź <a href=farby>farby</a> i <a href=namaluj>namaluj</a> ją po swojemu.\r\nAlbo wznieć <a href=bunt>bunt</a> przeciw martwej naturze.";
			this.hypertextBoxLato.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxLato_LinkClicked);
			// 
			// tabBunt
			// 
			this.tabBunt.Controls.Add(this.hypertextBoxBunt);
			this.tabBunt.BackColor = System.Drawing.Color.Linen;
			this.tabBunt.Name = "tabBunt";
			this.tabBunt.TabIndex = 4;
			this.tabBunt.Text = "Bunt";
			// 
			// hypertextBoxBunt
			// 
			this.hypertextBoxBunt.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxBunt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxBunt.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxBunt.Location = new System.Drawing.Point(10, 95);
			this.hypertextBoxBunt.Name = "hypertextBoxBunt";
			this.hypertextBoxBunt.ReadOnly = true;
			this.hypertextBoxBunt.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxBunt.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxBunt.TabIndex = 0;
			this.hypertextBoxBunt.Text = "Nadszedł <a href=moment>ten moment</a>, w którym kwiaty wyskoczyły z obrazu.\r\nBunt! Prawdziwa <a href=sztuka>sztuka</a> zawsze łamie zasady — choćby czarnym kwadratem\r\nna białym tle.\r\n\r\nA może wolisz wspomnieć tamto <a href=lato>lato</a>?";
			this.hypertextBoxBunt.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxBunt_LinkClicked);
			// 
			// tabLato
			// 
			this.tabLato.Controls.Add(this.hypertextBoxRozmarzenie);
			this.tabLato.BackColor = System.Drawing.Color.Linen;
			this.tabLato.Name = "tabLato";
			this.tabLato.TabIndex = 5;
			this.tabLato.Text = "Lato";
			// 
			// hypertextBoxRozmarzenie
			// 
			this.hypertextBoxRozmarzenie.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxRozmarzenie.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxRozmarzenie.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxRozmarzenie.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxRozmarzenie.Name = "hypertextBoxRozmarzenie";
			this.hypertextBoxRozmarzenie.ReadOnly = true;
			this.hypertextBoxRozmarzenie.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxRozmarzenie.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxRozmarzenie.TabIndex = 0;
			this.hypertextBoxRozmarzenie.Text = "Lato. Rozgrzana trawa pachniała miodem i kurzem.\r\nW rozmarzeniu znów słyszał \r\nbrzęczenie pszczół, szum zboża i daleki gwizd pociągu.\r\n\r\nPociąg. Tak — od niego wszystko się zaczęło.";
			// 
			// tabLicentiaPoetica
			// 
			this.tabLicentiaPoetica.Controls.Add(this.boxLicentia);
			this.tabLicentiaPoetica.Controls.Add(this.radioButtonLicentiaAccept);
			this.tabLicentiaPoetica.Controls.Add(this.radioButtonLicentiaDecline);
			this.tabLicentiaPoetica.BackColor = System.Drawing.Color.Linen;
			this.tabLicentiaPoetica.Name = "tabLicentiaPoetica";
			this.tabLicentiaPoetica.TabIndex = 6;
			this.tabLicentiaPoetica.Text = "Licentia poetica";
			// 
			// boxLicentia
			// 
			this.boxLicentia.BackColor = System.Drawing.SystemColors.Window;
			this.boxLicentia.ContextMenuStrip = this.contextMenuStripLicentia;
			this.boxLicentia.Location = new System.Drawing.Point(10, 10);
			this.boxLicentia.Name = "boxLicentia";
			this.boxLicentia.ReadOnly = true;
			this.boxLicentia.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.boxLicentia.Size = new System.Drawing.Size(620, 200);
			this.boxLicentia.TabIndex = 0;
			this.boxLicentia.Text = "LICENCJA POETYCKA (Licentia poetica)\r\n\r\n§ 1. Niniejsza licencja określa warunki, na jakich Czytelnik może czytać tę opowieść.\r\n§ 2. Autor udziela Czytelnikowi niewyłącznego prawa do wzruszeń, zamyśleń i westchnień.\r\n§ 3. Czytelnik zobowiązuje się czytać powoli, a w miejscach szczególnie pięknych — dwa razy.\r\n§ 4. Zabrania się przeskakiwania stron bez wyraźnej potrzeby serca.\r\n§ 5. Słowa podkreślone mogą prowadzić w miejsca nieoczekiwane. Autor nie odpowiada\r\n      za skutki kliknięcia w słowo „kot”.\r\n§ 6. Czytelnik przyjmuje do wiadomości, że kot musi być czarny, chyba że postanowi inaczej.\r\n§ 7. Wszelkie podobieństwo do osób, kotów i kawiarni jest zamierzone.\r\n§ 8. Czytelnik nie może żądać zakończenia. Zakończenie przychodzi samo, kiedy chce.\r\n§ 9. Licencja obowiązuje od chwili otwarcia okna do chwili jego zamknięcia,\r\n      a w snach także dłużej.\r\n§ 10. Autor zastrzega sobie prawo do łamania wszystkich powyższych zasad.\r\n§ 11. Czytelnik, który zaakceptuje tę licencję bez wahania, nie zrozumiał jej ducha.\r\n§ 12. Czytelnik, który jej nie przeczyta, nie zrozumiał nawet jej litery.\r\n§ 13. Spory wynikłe z niniejszej licencji rozstrzyga kot śpiący na murku.\r\n§ 14. Kot śpi. Spory pozostają nierozstrzygnięte.\r\n§ 15. Licencja podlega prawom poezji, a w sprawach nieuregulowanych — prawom snu.\r\n\r\nZaakceptuj lub nie. Wybór, jak zawsze, należy do Ciebie.";
			this.boxLicentia.VScroll += new System.EventHandler(this.boxLicentia_VScroll);
			// 
			// radioButtonLicentiaAccept
			// 
			this.radioButtonLicentiaAccept.AutoSize = true;
			this.radioButtonLicentiaAccept.Location = new System.Drawing.Point(10, 222);
			this.radioButtonLicentiaAccept.Name = "radioButtonLicentiaAccept";
			this.radioButtonLicentiaAccept.TabIndex = 1;
			this.radioButtonLicentiaAccept.Text = "Akceptuję";
			this.radioButtonLicentiaAccept.CheckedChanged += new System.EventHandler(this.radioButtonLicentiaAccept_CheckedChanged);
			// 
			// radioButtonLicentiaDecline
			// 
			this.radioButtonLicentiaDecline.AutoSize = true;
			this.radioButtonLicentiaDecline.Location = new System.Drawing.Point(10, 247);
			this.radioButtonLicentiaDecline.Name = "radioButtonLicentiaDecline";
			this.radioButtonLicentiaDecline.TabIndex = 2;
			this.radioButtonLicentiaDecline.Text = "Nie akceptuję";
			this.radioButtonLicentiaDecline.CheckedChanged += new System.EventHandler(this.radioButtonLicentiaAccept_CheckedChanged);
			// 
			// tabLicentiaPoeticaFactumEst
			// 
			this.tabLicentiaPoeticaFactumEst.Controls.Add(this.closeLicentiaPoeticaFiat);
			this.tabLicentiaPoeticaFactumEst.Controls.Add(this.panelLicentiaPoeticaFiat);
			this.tabLicentiaPoeticaFactumEst.Controls.Add(this.boxLicentiaPoeticaFactumEst);
			this.tabLicentiaPoeticaFactumEst.BackColor = System.Drawing.Color.Linen;
			this.tabLicentiaPoeticaFactumEst.Name = "tabLicentiaPoeticaFactumEst";
			this.tabLicentiaPoeticaFactumEst.TabIndex = 7;
			this.tabLicentiaPoeticaFactumEst.Text = "Licentia poetica — factum est";
			// 
			// closeLicentiaPoeticaFiat
			// 
			this.closeLicentiaPoeticaFiat.Cursor = System.Windows.Forms.Cursors.Hand;
			this.closeLicentiaPoeticaFiat.Image = global::BajkaOkienkowa.Properties.Resources.cancel;
			this.closeLicentiaPoeticaFiat.Location = new System.Drawing.Point(508, 124);
			this.closeLicentiaPoeticaFiat.Name = "closeLicentiaPoeticaFiat";
			this.closeLicentiaPoeticaFiat.Size = new System.Drawing.Size(16, 16);
			this.closeLicentiaPoeticaFiat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.closeLicentiaPoeticaFiat.TabIndex = 0;
			this.closeLicentiaPoeticaFiat.Visible = false;
			this.closeLicentiaPoeticaFiat.Click += new System.EventHandler(this.closeLicentiaPoeticaFiat_Click);
			// 
			// panelLicentiaPoeticaFiat
			// 
			this.panelLicentiaPoeticaFiat.Controls.Add(this.labelLicentiaPoeticaFiat);
			this.panelLicentiaPoeticaFiat.BackColor = System.Drawing.Color.LightYellow;
			this.panelLicentiaPoeticaFiat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelLicentiaPoeticaFiat.Location = new System.Drawing.Point(120, 120);
			this.panelLicentiaPoeticaFiat.Name = "panelLicentiaPoeticaFiat";
			this.panelLicentiaPoeticaFiat.Size = new System.Drawing.Size(410, 100);
			this.panelLicentiaPoeticaFiat.TabIndex = 1;
			this.panelLicentiaPoeticaFiat.Visible = false;
			// 
			// labelLicentiaPoeticaFiat
			// 
			this.labelLicentiaPoeticaFiat.AutoSize = true;
			this.labelLicentiaPoeticaFiat.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelLicentiaPoeticaFiat.Location = new System.Drawing.Point(10, 14);
			this.labelLicentiaPoeticaFiat.Name = "labelLicentiaPoeticaFiat";
			this.labelLicentiaPoeticaFiat.TabIndex = 0;
			this.labelLicentiaPoeticaFiat.Text = "Licentia poetica — swoboda poety, który dla piękna\r\nmoże nagiąć każdą regułę. Fiat! Niech się stanie.\r\nAle czy odważysz się z niej skorzystać?";
			// 
			// boxLicentiaPoeticaFactumEst
			// 
			this.boxLicentiaPoeticaFactumEst.BackColor = System.Drawing.Color.Linen;
			this.boxLicentiaPoeticaFactumEst.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.boxLicentiaPoeticaFactumEst.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.boxLicentiaPoeticaFactumEst.Location = new System.Drawing.Point(10, 10);
			this.boxLicentiaPoeticaFactumEst.Name = "boxLicentiaPoeticaFactumEst";
			this.boxLicentiaPoeticaFactumEst.ReadOnly = true;
			this.boxLicentiaPoeticaFactumEst.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.boxLicentiaPoeticaFactumEst.Size = new System.Drawing.Size(620, 200);
			this.boxLicentiaPoeticaFactumEst.TabIndex = 2;
			this.boxLicentiaPoeticaFactumEst.Text = "Stało się, bracie. To właśnie Ty zaakceptowałeś licencję poetycką\r\ni od tej chwili wolno Ci łamać zasady — w słowach, w myślach, w snach.\r\n\r\nZatrzymaj się na moment przy tej <a href=mysl>myśli</a>.";
			this.boxLicentiaPoeticaFactumEst.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.boxLicentiaPoeticaFactumEst_LinkClicked);
			// 
			// tabPozegnanie
			// 
			this.tabPozegnanie.Controls.Add(this.hypertextBoxPozegnanie);
			this.tabPozegnanie.BackColor = System.Drawing.Color.Linen;
			this.tabPozegnanie.Name = "tabPozegnanie";
			this.tabPozegnanie.TabIndex = 8;
			this.tabPozegnanie.Text = "Pożegnanie";
			// 
			// hypertextBoxPozegnanie
			// 
			this.hypertextBoxPozegnanie.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxPozegnanie.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxPozegnanie.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxPozegnanie.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxPozegnanie.Name = "hypertextBoxPozegnanie";
			this.hypertextBoxPozegnanie.ReadOnly = true;
			this.hypertextBoxPozegnanie.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxPozegnanie.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxPozegnanie.TabIndex = 0;
			this.hypertextBoxPozegnanie.Text = "Czas się żegnać. Magdalena wstała od stolika i zapięła płaszcz,\r\na Ty wciąż zerkasz przez okno na <a href=kot>kota</a> śpiącego na murku.\r\n\r\n— Lubisz <a href=gry>gry</a>? — zapytała jeszcze w drzwiach. — Albo <a href=tuwim>wiersze</a>?";
			this.hypertextBoxPozegnanie.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxPozegnanie_LinkClicked);
			// 
			// tabTabu
			// 
			this.tabTabu.Controls.Add(this.hypertextBoxTabu);
			this.tabTabu.Controls.Add(this.buttonTabu);
			this.tabTabu.BackColor = System.Drawing.Color.Linen;
			this.tabTabu.Name = "tabTabu";
			this.tabTabu.TabIndex = 9;
			this.tabTabu.Text = "Tabu";
			// 
			// hypertextBoxTabu
			// 
			this.hypertextBoxTabu.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxTabu.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxTabu.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxTabu.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxTabu.Name = "hypertextBoxTabu";
			this.hypertextBoxTabu.ReadOnly = true;
			this.hypertextBoxTabu.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxTabu.Size = new System.Drawing.Size(620, 100);
			this.hypertextBoxTabu.TabIndex = 0;
			this.hypertextBoxTabu.Text = "Są gry, o których się nie mówi. Karty leżą na stole grzbietami do góry —\r\nkażda skrywa radę, której nie wypada czytać na głos.";
			// 
			// buttonTabu
			// 
			this.buttonTabu.Location = new System.Drawing.Point(10, 120);
			this.buttonTabu.Name = "buttonTabu";
			this.buttonTabu.Size = new System.Drawing.Size(100, 25);
			this.buttonTabu.TabIndex = 1;
			this.buttonTabu.Text = "Zagraj";
			this.buttonTabu.UseVisualStyleBackColor = true;
			this.buttonTabu.Click += new System.EventHandler(this.buttonTabu_Click);
			// 
			// tabKotZObrazka
			// 
			this.tabKotZObrazka.Controls.Add(this.pictureBoxKotZObrazka);
			this.tabKotZObrazka.Controls.Add(this.labelPrzepiszKot);
			this.tabKotZObrazka.Controls.Add(this.labelPrzepiszKotMagdalena);
			this.tabKotZObrazka.Controls.Add(this.textBoxPrzepisanyKot);
			this.tabKotZObrazka.BackColor = System.Drawing.Color.Linen;
			this.tabKotZObrazka.Name = "tabKotZObrazka";
			this.tabKotZObrazka.TabIndex = 10;
			this.tabKotZObrazka.Text = "Kot z obrazka";
			// 
			// pictureBoxKotZObrazka
			// 
			this.pictureBoxKotZObrazka.Image = global::BajkaOkienkowa.Properties.Resources.kot;
			this.pictureBoxKotZObrazka.Location = new System.Drawing.Point(10, 10);
			this.pictureBoxKotZObrazka.Name = "pictureBoxKotZObrazka";
			this.pictureBoxKotZObrazka.Size = new System.Drawing.Size(200, 200);
			this.pictureBoxKotZObrazka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxKotZObrazka.TabIndex = 0;
			// 
			// labelPrzepiszKot
			// 
			this.labelPrzepiszKot.AutoSize = true;
			this.labelPrzepiszKot.Location = new System.Drawing.Point(230, 80);
			this.labelPrzepiszKot.Name = "labelPrzepiszKot";
			this.labelPrzepiszKot.TabIndex = 1;
			this.labelPrzepiszKot.Text = "Przepisz kota z obrazka:";
			// 
			// labelPrzepiszKotMagdalena
			// 
			this.labelPrzepiszKotMagdalena.AutoSize = true;
			this.labelPrzepiszKotMagdalena.Location = new System.Drawing.Point(230, 80);
			this.labelPrzepiszKotMagdalena.Name = "labelPrzepiszKotMagdalena";
			this.labelPrzepiszKotMagdalena.TabIndex = 2;
			this.labelPrzepiszKotMagdalena.Text = "Przepisz kota z obrazka (albo jego imię):";
			this.labelPrzepiszKotMagdalena.Visible = false;
			// 
			// textBoxPrzepisanyKot
			// 
			this.textBoxPrzepisanyKot.Location = new System.Drawing.Point(230, 105);
			this.textBoxPrzepisanyKot.Name = "textBoxPrzepisanyKot";
			this.textBoxPrzepisanyKot.Size = new System.Drawing.Size(200, 20);
			this.textBoxPrzepisanyKot.TabIndex = 3;
			this.textBoxPrzepisanyKot.TextChanged += new System.EventHandler(this.textBoxPrzepisanyKot_TextChanged);
			// 
			// tabDramatisPersonae
			// 
			this.tabDramatisPersonae.Controls.Add(this.hypertextBoxDramatisPersonae);
			this.tabDramatisPersonae.Controls.Add(this.buttonTy);
			this.tabDramatisPersonae.Controls.Add(this.buttonMagdalena);
			this.tabDramatisPersonae.Controls.Add(this.buttonKot);
			this.tabDramatisPersonae.BackColor = System.Drawing.Color.Linen;
			this.tabDramatisPersonae.Name = "tabDramatisPersonae";
			this.tabDramatisPersonae.TabIndex = 11;
			this.tabDramatisPersonae.Text = "Dramatis personae";
			// 
			// hypertextBoxDramatisPersonae
			// 
			this.hypertextBoxDramatisPersonae.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxDramatisPersonae.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxDramatisPersonae.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxDramatisPersonae.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxDramatisPersonae.Name = "hypertextBoxDramatisPersonae";
			this.hypertextBoxDramatisPersonae.ReadOnly = true;
			this.hypertextBoxDramatisPersonae.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxDramatisPersonae.Size = new System.Drawing.Size(620, 120);
			this.hypertextBoxDramatisPersonae.TabIndex = 0;
			this.hypertextBoxDramatisPersonae.Text = "Dramatis personae — osoby dramatu. Poznaj każdą z nich, zanim ruszysz dalej.\r\nA jeśli zatęsknisz, wspomnij <a href=miasto>miasto</a>, w którym to wszystko się wydarzyło.";
			this.hypertextBoxDramatisPersonae.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxDramatisPersonae_LinkClicked);
			// 
			// buttonTy
			// 
			this.buttonTy.ImageIndex = 0;
			this.buttonTy.ImageList = this.imageListPersonae;
			this.buttonTy.Location = new System.Drawing.Point(10, 150);
			this.buttonTy.Name = "buttonTy";
			this.buttonTy.Size = new System.Drawing.Size(190, 60);
			this.buttonTy.TabIndex = 1;
			this.buttonTy.Tag = "Ty";
			this.buttonTy.Text = "Ty";
			this.buttonTy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonTy.UseVisualStyleBackColor = true;
			this.buttonTy.Click += new System.EventHandler(this.buttonPersonae_Click);
			// 
			// buttonMagdalena
			// 
			this.buttonMagdalena.ImageIndex = 2;
			this.buttonMagdalena.ImageList = this.imageListPersonae;
			this.buttonMagdalena.Location = new System.Drawing.Point(220, 150);
			this.buttonMagdalena.Name = "buttonMagdalena";
			this.buttonMagdalena.Size = new System.Drawing.Size(190, 60);
			this.buttonMagdalena.TabIndex = 2;
			this.buttonMagdalena.Tag = "Magdalena";
			this.buttonMagdalena.Text = "Magdalena";
			this.buttonMagdalena.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonMagdalena.UseVisualStyleBackColor = true;
			this.buttonMagdalena.Click += new System.EventHandler(this.buttonPersonae_Click);
			// 
			// buttonKot
			// 
			this.buttonKot.ImageIndex = 4;
			this.buttonKot.ImageList = this.imageListPersonae;
			this.buttonKot.Location = new System.Drawing.Point(430, 150);
			this.buttonKot.Name = "buttonKot";
			this.buttonKot.Size = new System.Drawing.Size(190, 60);
			this.buttonKot.TabIndex = 3;
			this.buttonKot.Tag = "Czarny kot";
			this.buttonKot.Text = "Kot";
			this.buttonKot.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonKot.UseVisualStyleBackColor = true;
			this.buttonKot.Click += new System.EventHandler(this.buttonPersonae_Click);
			// 
			// tabVia
			// 
			this.tabVia.Controls.Add(this.panelNomenLectori);
			this.tabVia.Controls.Add(this.hypertextBoxVia);
			this.tabVia.Controls.Add(this.progressBarVia);
			this.tabVia.BackColor = System.Drawing.Color.Linen;
			this.tabVia.Name = "tabVia";
			this.tabVia.TabIndex = 12;
			this.tabVia.Tag = "n";
			this.tabVia.Text = "Via";
			// 
			// panelNomenLectori
			// 
			this.panelNomenLectori.Controls.Add(this.labelNomenLectori);
			this.panelNomenLectori.Controls.Add(this.textBoxNomenLectori);
			this.panelNomenLectori.Location = new System.Drawing.Point(380, 20);
			this.panelNomenLectori.Name = "panelNomenLectori";
			this.panelNomenLectori.Size = new System.Drawing.Size(190, 55);
			this.panelNomenLectori.TabIndex = 0;
			// 
			// labelNomenLectori
			// 
			this.labelNomenLectori.AutoSize = true;
			this.labelNomenLectori.Location = new System.Drawing.Point(0, 0);
			this.labelNomenLectori.Name = "labelNomenLectori";
			this.labelNomenLectori.TabIndex = 0;
			this.labelNomenLectori.Text = "Jak masz na imię?";
			// 
			// textBoxNomenLectori
			// 
			this.textBoxNomenLectori.Location = new System.Drawing.Point(0, 22);
			this.textBoxNomenLectori.Name = "textBoxNomenLectori";
			this.textBoxNomenLectori.Size = new System.Drawing.Size(120, 20);
			this.textBoxNomenLectori.TabIndex = 1;
			this.textBoxNomenLectori.Enter += new System.EventHandler(this.textBoxNomenLectori_Enter);
			this.textBoxNomenLectori.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNomenLectori_KeyPress);
			this.textBoxNomenLectori.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxNomenLectori_KeyUp);
			this.textBoxNomenLectori.Leave += new System.EventHandler(this.textBoxNomenLectori_Leave);
			this.textBoxNomenLectori.TextChanged += new System.EventHandler(this.textBoxNomenLectori_TextChanged);
			// 
			// hypertextBoxVia
			// 
			this.hypertextBoxVia.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxVia.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxVia.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxVia.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxVia.Name = "hypertextBoxVia";
			this.hypertextBoxVia.ReadOnly = true;
			this.hypertextBoxVia.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxVia.Size = new System.Drawing.Size(620, 100);
			this.hypertextBoxVia.TabIndex = 1;
			this.hypertextBoxVia.Text = "Pociąg ruszył z peronu. Usiadłeś przy oknie,\r\nnaprzeciw dziewczyny z wielką torebką na kolanach.\r\nZa szybą przesuwały się mokre dachy, potem pola.\r\nDługo nie wiedziałeś, jak zacząć rozmowę.\r\n\r\nPodróż zaczęła się w <a href=kaskada>milczeniu</a>.             <font color=\"#33bb99\">■<font color=\"#55aaaa\">■<font color=\"#3399bb\">■</font>\r\n\r\n— Mam na imię <ty>\r\n— <tej>, miło mi. Jestem Magdalena — uśmiechnęła się.\r\nNiebo za oknem nabrało barwy <a href=ultramaryna>ultramaryny</a>.\r\nDługo milczeliście, aż napotkałeś jej <a href=spojrzenie>spojrzenie</a>.";
			this.hypertextBoxVia.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.kaskadaMilczenie);
			// 
			// progressBarVia
			// 
			this.progressBarVia.Location = new System.Drawing.Point(120, 320);
			this.progressBarVia.Maximum = 200;
			this.progressBarVia.Name = "progressBarVia";
			this.progressBarVia.Size = new System.Drawing.Size(400, 20);
			this.progressBarVia.Step = 1;
			this.progressBarVia.TabIndex = 2;
			this.progressBarVia.Click += new System.EventHandler(this.progressBarVia_Click);
			this.progressBarVia.MouseEnter += new System.EventHandler(this.progressBarVia_MouseEnter);
			this.progressBarVia.MouseLeave += new System.EventHandler(this.progressBarVia_MouseLeave);
			this.progressBarVia.MouseMove += new System.Windows.Forms.MouseEventHandler(this.progressBarVia_MouseMove);
			// 
			// tabSpojrzenie
			// 
			this.tabSpojrzenie.Controls.Add(this.hypertextBoxSpojrzenie);
			this.tabSpojrzenie.BackColor = System.Drawing.Color.Linen;
			this.tabSpojrzenie.Name = "tabSpojrzenie";
			this.tabSpojrzenie.TabIndex = 13;
			this.tabSpojrzenie.Text = "Spojrzenie";
			// 
			// hypertextBoxSpojrzenie
			// 
			this.hypertextBoxSpojrzenie.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxSpojrzenie.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxSpojrzenie.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxSpojrzenie.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxSpojrzenie.Name = "hypertextBoxSpojrzenie";
			this.hypertextBoxSpojrzenie.ReadOnly = true;
			this.hypertextBoxSpojrzenie.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxSpojrzenie.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxSpojrzenie.TabIndex = 0;
			this.hypertextBoxSpojrzenie.Text = "Spojrzałeś na nią i zobaczyłeś w jej źrenicach <a href=stars>gwiazdy</a>.\r\nA może to tylko nocne <a href=sky>niebo</a> odbijało się w szybie?\r\nJej <a href=oczy>oczy</a> śmiały się do Ciebie, choć usta milczały.\r\n\r\nPociąg kołysał, powieki ciążyły, aż przyszedł <a href=sen>sen</a>.\r\nA może to była <a href=love>miłość</a>?";
			this.hypertextBoxSpojrzenie.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxSpojrzenie_LinkClicked);
			// 
			// tabSen
			// 
			this.tabSen.Controls.Add(this.hypertextBoxSen);
			this.tabSen.BackColor = System.Drawing.Color.Linen;
			this.tabSen.Name = "tabSen";
			this.tabSen.TabIndex = 14;
			this.tabSen.Text = "Sen";
			// 
			// hypertextBoxSen
			// 
			this.hypertextBoxSen.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxSen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxSen.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxSen.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxSen.Name = "hypertextBoxSen";
			this.hypertextBoxSen.ReadOnly = true;
			this.hypertextBoxSen.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxSen.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxSen.TabIndex = 0;
			this.hypertextBoxSen.Text = "Śniło Ci się miasto zrodzone w jedną noc pośród pól: kamienice o pięknych\r\nfasadach, kręte uliczki, kawiarnia i kot na murku.\r\nNad dachami rozpościerało się niebo pełne gwiazd.";
			// 
			// tabNightSky
			// 
			this.tabNightSky.Controls.Add(this.nightSky1);
			this.tabNightSky.BackColor = System.Drawing.Color.Linen;
			this.tabNightSky.Name = "tabNightSky";
			this.tabNightSky.TabIndex = 15;
			this.tabNightSky.Text = "Nocne niebo";
			// 
			// nightSky1
			// 
			this.nightSky1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nightSky1.Location = new System.Drawing.Point(0, 0);
			this.nightSky1.Name = "nightSky1";
			this.nightSky1.Size = new System.Drawing.Size(650, 380);
			this.nightSky1.TabIndex = 0;
			this.nightSky1.Visible = false;
			this.nightSky1.ButtonClicked += new System.EventHandler(this.nightSky1_ButtonClicked);
			// 
			// tabOczy
			// 
			this.tabOczy.Controls.Add(this.hypertextBoxOczy);
			this.tabOczy.Controls.Add(this.panelOkoLewe);
			this.tabOczy.Controls.Add(this.panelOkoPrawe);
			this.tabOczy.BackColor = System.Drawing.Color.Linen;
			this.tabOczy.Name = "tabOczy";
			this.tabOczy.TabIndex = 16;
			this.tabOczy.Text = "Oczy";
			// 
			// hypertextBoxOczy
			// 
			this.hypertextBoxOczy.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxOczy.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxOczy.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxOczy.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxOczy.Name = "hypertextBoxOczy";
			this.hypertextBoxOczy.ReadOnly = true;
			this.hypertextBoxOczy.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxOczy.Size = new System.Drawing.Size(620, 60);
			this.hypertextBoxOczy.TabIndex = 0;
			this.hypertextBoxOczy.Text = "Jej oczy wodziły za Tobą, dokądkolwiek spojrzałeś.";
			// 
			// panelOkoLewe
			// 
			this.panelOkoLewe.Controls.Add(this.panelZrenicaLewa);
			this.panelOkoLewe.BackColor = System.Drawing.Color.White;
			this.panelOkoLewe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelOkoLewe.Location = new System.Drawing.Point(215, 120);
			this.panelOkoLewe.Name = "panelOkoLewe";
			this.panelOkoLewe.Size = new System.Drawing.Size(90, 60);
			this.panelOkoLewe.TabIndex = 1;
			// 
			// panelZrenicaLewa
			// 
			this.panelZrenicaLewa.BackColor = System.Drawing.Color.Black;
			this.panelZrenicaLewa.Location = new System.Drawing.Point(35, 14);
			this.panelZrenicaLewa.Name = "panelZrenicaLewa";
			this.panelZrenicaLewa.Size = new System.Drawing.Size(20, 30);
			this.panelZrenicaLewa.TabIndex = 0;
			// 
			// panelOkoPrawe
			// 
			this.panelOkoPrawe.Controls.Add(this.panelZrenicaPrawa);
			this.panelOkoPrawe.BackColor = System.Drawing.Color.White;
			this.panelOkoPrawe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelOkoPrawe.Location = new System.Drawing.Point(345, 120);
			this.panelOkoPrawe.Name = "panelOkoPrawe";
			this.panelOkoPrawe.Size = new System.Drawing.Size(90, 60);
			this.panelOkoPrawe.TabIndex = 2;
			// 
			// panelZrenicaPrawa
			// 
			this.panelZrenicaPrawa.BackColor = System.Drawing.Color.Black;
			this.panelZrenicaPrawa.Location = new System.Drawing.Point(35, 14);
			this.panelZrenicaPrawa.Name = "panelZrenicaPrawa";
			this.panelZrenicaPrawa.Size = new System.Drawing.Size(20, 30);
			this.panelZrenicaPrawa.TabIndex = 0;
			// 
			// tabNamietnosc
			// 
			this.tabNamietnosc.Controls.Add(this.hypertextBoxNamietnosc);
			this.tabNamietnosc.Controls.Add(this.progressBarKochanie);
			this.tabNamietnosc.Controls.Add(this.buttonKochanie);
			this.tabNamietnosc.BackColor = System.Drawing.Color.Linen;
			this.tabNamietnosc.Name = "tabNamietnosc";
			this.tabNamietnosc.TabIndex = 17;
			this.tabNamietnosc.Text = "Namiętność";
			// 
			// hypertextBoxNamietnosc
			// 
			this.hypertextBoxNamietnosc.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxNamietnosc.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxNamietnosc.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxNamietnosc.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxNamietnosc.Name = "hypertextBoxNamietnosc";
			this.hypertextBoxNamietnosc.ReadOnly = true;
			this.hypertextBoxNamietnosc.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxNamietnosc.Size = new System.Drawing.Size(620, 100);
			this.hypertextBoxNamietnosc.TabIndex = 0;
			this.hypertextBoxNamietnosc.Text = "Namiętność rozpala się powoli, jak pasek postępu — i równie powoli gaśnie.\r\nJeśli chcesz, opowiedz o niej światu: <a href=share>pokochaj mnie</a>.";
			this.hypertextBoxNamietnosc.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxNamietnosc_LinkClicked);
			// 
			// progressBarKochanie
			// 
			this.progressBarKochanie.Location = new System.Drawing.Point(10, 120);
			this.progressBarKochanie.Name = "progressBarKochanie";
			this.progressBarKochanie.Size = new System.Drawing.Size(400, 23);
			this.progressBarKochanie.Step = 1;
			this.progressBarKochanie.TabIndex = 1;
			// 
			// buttonKochanie
			// 
			this.buttonKochanie.Location = new System.Drawing.Point(420, 120);
			this.buttonKochanie.Name = "buttonKochanie";
			this.buttonKochanie.Size = new System.Drawing.Size(120, 23);
			this.buttonKochanie.TabIndex = 2;
			this.buttonKochanie.Text = "Zakochaj się";
			this.buttonKochanie.UseVisualStyleBackColor = true;
			this.buttonKochanie.Click += new System.EventHandler(this.buttonKochanie_Click);
			// 
			// tabContextuum
			// 
			this.tabContextuum.Controls.Add(this.boxPodroz);
			this.tabContextuum.BackColor = System.Drawing.Color.Linen;
			this.tabContextuum.Name = "tabContextuum";
			this.tabContextuum.TabIndex = 18;
			this.tabContextuum.Text = "Contextuum";
			// 
			// boxPodroz
			// 
			this.boxPodroz.BackColor = System.Drawing.Color.Linen;
			this.boxPodroz.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.boxPodroz.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.boxPodroz.Location = new System.Drawing.Point(10, 10);
			this.boxPodroz.Name = "boxPodroz";
			this.boxPodroz.ReadOnly = true;
			this.boxPodroz.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.boxPodroz.Size = new System.Drawing.Size(620, 250);
			this.boxPodroz.TabIndex = 0;
			this.boxPodroz.Text = "Pociąg mknął przez Dolinę Noteci. Mgły leżały nisko nad łąkami,\r\na nad rozlewiskami krążyły <a href=there>żurawie</a>.";
			this.boxPodroz.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.boxPodroz_LinkClicked);
			// 
			// tabSciezka
			// 
			this.tabSciezka.Controls.Add(this.hypertextBoxSciezka);
			this.tabSciezka.BackColor = System.Drawing.Color.Linen;
			this.tabSciezka.Name = "tabSciezka";
			this.tabSciezka.TabIndex = 19;
			this.tabSciezka.Text = "Ścieżka";
			// 
			// hypertextBoxSciezka
			// 
			this.hypertextBoxSciezka.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxSciezka.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxSciezka.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxSciezka.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxSciezka.Name = "hypertextBoxSciezka";
			this.hypertextBoxSciezka.ReadOnly = true;
			this.hypertextBoxSciezka.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxSciezka.Size = new System.Drawing.Size(620, 100);
			this.hypertextBoxSciezka.TabIndex = 0;
			this.hypertextBoxSciezka.Text = "Ścieżka wiła się wśród traw i znikała we mgle nad rzeką.\r\n<a href=vide>Zobacz</a>, dokąd prowadzi.";
			this.hypertextBoxSciezka.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxSciezka_LinkClicked);
			// 
			// tabVide
			// 
			this.tabVide.Controls.Add(this.hypertextBoxVide);
			this.tabVide.Controls.Add(this.numericUpDownVide);
			this.tabVide.Controls.Add(this.ajaxLoaderVide);
			this.tabVide.BackColor = System.Drawing.Color.Linen;
			this.tabVide.Name = "tabVide";
			this.tabVide.TabIndex = 20;
			this.tabVide.Tag = "n";
			this.tabVide.Text = "Vide";
			// 
			// hypertextBoxVide
			// 
			this.hypertextBoxVide.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxVide.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxVide.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxVide.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxVide.Name = "hypertextBoxVide";
			this.hypertextBoxVide.ReadOnly = true;
			this.hypertextBoxVide.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxVide.Size = new System.Drawing.Size(430, 150);
			this.hypertextBoxVide.TabIndex = 0;
			this.hypertextBoxVide.Text = "Vide — patrz. Nad łąkami, nisko nad mgłą,\r\nleci klucz żurawi. Skrzydła biją powoli,\r\njakby ptaki miały przed sobą całą wieczność.\r\n\r\nPolicz je, zanim znikną za horyzontem,\r\ni wpisz obok, ile ich widzisz.\r\n\r\n\r\nLiczysz i liczysz, a one wciąż lecą i lecą.\r\nZanim skończysz, klucz rozpływa się w niebie,\r\na Ty zostajesz z liczbą, która nic nie znaczy.\r\nWażne było tylko to, że patrzyłeś.";
			// 
			// numericUpDownVide
			// 
			this.numericUpDownVide.Location = new System.Drawing.Point(460, 90);
			this.numericUpDownVide.Name = "numericUpDownVide";
			this.numericUpDownVide.Size = new System.Drawing.Size(60, 20);
			this.numericUpDownVide.TabIndex = 1;
			this.numericUpDownVide.ValueChanged += new System.EventHandler(this.numericUpDownVide_ValueChanged);
			// 
			// ajaxLoaderVide
			// 
			this.ajaxLoaderVide.Image = global::BajkaOkienkowa.Properties.Resources.ajax_loader_black;
			this.ajaxLoaderVide.Location = new System.Drawing.Point(530, 86);
			this.ajaxLoaderVide.Name = "ajaxLoaderVide";
			this.ajaxLoaderVide.Size = new System.Drawing.Size(32, 32);
			this.ajaxLoaderVide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.ajaxLoaderVide.TabIndex = 2;
			this.ajaxLoaderVide.Visible = false;
			// 
			// tabMagdalenaWychodzi
			// 
			this.tabMagdalenaWychodzi.Controls.Add(this.boxMagdalenaWychodzi);
			this.tabMagdalenaWychodzi.BackColor = System.Drawing.Color.Linen;
			this.tabMagdalenaWychodzi.Name = "tabMagdalenaWychodzi";
			this.tabMagdalenaWychodzi.TabIndex = 21;
			this.tabMagdalenaWychodzi.Text = "Magdalena wychodzi";
			// 
			// boxMagdalenaWychodzi
			// 
			this.boxMagdalenaWychodzi.BackColor = System.Drawing.Color.Linen;
			this.boxMagdalenaWychodzi.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.boxMagdalenaWychodzi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.boxMagdalenaWychodzi.Location = new System.Drawing.Point(10, 10);
			this.boxMagdalenaWychodzi.Name = "boxMagdalenaWychodzi";
			this.boxMagdalenaWychodzi.ReadOnly = true;
			this.boxMagdalenaWychodzi.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.boxMagdalenaWychodzi.Size = new System.Drawing.Size(620, 180);
			this.boxMagdalenaWychodzi.TabIndex = 0;
			this.boxMagdalenaWychodzi.Text = "Na stacji Magdalena wstała, poprawiła płaszcz i wysiadła.\r\nNawet się nie obejrzała. Zostawiła po sobie tylko zapach perfum\r\ni pytanie: <a href=co>co robiła</a>, zanim wsiadła do tego pociągu?\r\n\r\nMożesz snuć <a href=domysly>domysły</a> albo zajrzeć do tego, co zgubiła:\r\npod siedzeniem leżał <a href=pamietnik>pamiętnik Magdaleny</a>.\r\n\r\n\r\n\r\nNa pierwszej stronie drobnym pismem: „Czy ktoś zajrzy do mego <a href=umysl>umysłu</a>?”\r\nDalej lista rzeczy, które nosi w <a href=torebka>torebce</a>,\r\ni jedno słowo, podkreślone trzy razy: <a href=sss>sss</a>.";
			this.boxMagdalenaWychodzi.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.boxMagdalenaWychodzi_LinkClicked);
			// 
			// tabCoRobilaMagdalena
			// 
			this.tabCoRobilaMagdalena.Controls.Add(this.hypertextBoxCoRobilaMagdalena);
			this.tabCoRobilaMagdalena.BackColor = System.Drawing.Color.Linen;
			this.tabCoRobilaMagdalena.Name = "tabCoRobilaMagdalena";
			this.tabCoRobilaMagdalena.TabIndex = 22;
			this.tabCoRobilaMagdalena.Tag = "n";
			this.tabCoRobilaMagdalena.Text = "Co robiła Magdalena";
			// 
			// hypertextBoxCoRobilaMagdalena
			// 
			this.hypertextBoxCoRobilaMagdalena.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxCoRobilaMagdalena.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxCoRobilaMagdalena.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxCoRobilaMagdalena.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxCoRobilaMagdalena.Name = "hypertextBoxCoRobilaMagdalena";
			this.hypertextBoxCoRobilaMagdalena.ReadOnly = true;
			this.hypertextBoxCoRobilaMagdalena.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxCoRobilaMagdalena.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxCoRobilaMagdalena.TabIndex = 0;
			this.hypertextBoxCoRobilaMagdalena.Text = "Co robiła Magdalena? Rano piła kawę w kawiarni na rogu rynku,\r\npotem długo patrzyła na kota śpiącego na murku.\r\nA potem pobiegła na dworzec, jakby ktoś na nią czekał.";
			// 
			// tabDomysly
			// 
			this.tabDomysly.Controls.Add(this.hypertextBoxDomysly);
			this.tabDomysly.BackColor = System.Drawing.Color.Linen;
			this.tabDomysly.Name = "tabDomysly";
			this.tabDomysly.TabIndex = 23;
			this.tabDomysly.Tag = "n";
			this.tabDomysly.Text = "Domysły";
			// 
			// hypertextBoxDomysly
			// 
			this.hypertextBoxDomysly.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxDomysly.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxDomysly.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxDomysly.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxDomysly.Name = "hypertextBoxDomysly";
			this.hypertextBoxDomysly.ReadOnly = true;
			this.hypertextBoxDomysly.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxDomysly.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxDomysly.TabIndex = 0;
			this.hypertextBoxDomysly.Text = "Domysły są jak mgła nad łąkami: im bardziej się w nie wpatrujesz,\r\ntym mniej widać. Może uciekała? Może wracała?\r\nMoże po prostu jechała przed siebie.";
			// 
			// tabTak
			// 
			this.tabTak.Controls.Add(this.hypertextBoxTak);
			this.tabTak.Controls.Add(this.panelTak);
			this.tabTak.BackColor = System.Drawing.Color.Linen;
			this.tabTak.Name = "tabTak";
			this.tabTak.TabIndex = 24;
			this.tabTak.Tag = "n";
			this.tabTak.Text = "Tak";
			// 
			// hypertextBoxTak
			// 
			this.hypertextBoxTak.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxTak.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxTak.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxTak.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxTak.Name = "hypertextBoxTak";
			this.hypertextBoxTak.ReadOnly = true;
			this.hypertextBoxTak.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxTak.Size = new System.Drawing.Size(300, 300);
			this.hypertextBoxTak.TabIndex = 0;
			this.hypertextBoxTak.Text = "— Tak — powiedziała kiedyś do siebie.\r\n— Naprawdę tak <a href=myslisz>myślisz</a>?\r\n— Tak. Chcę <a href=takiego>takiego</a> życia.";
			this.hypertextBoxTak.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxTak_LinkClicked);
			// 
			// panelTak
			// 
			this.panelTak.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.panelTak.Location = new System.Drawing.Point(330, 10);
			this.panelTak.Name = "panelTak";
			this.panelTak.Size = new System.Drawing.Size(300, 300);
			this.panelTak.TabIndex = 1;
			// 
			// tabTorebka
			// 
			this.tabTorebka.Controls.Add(this.movieSet1);
			this.tabTorebka.Controls.Add(this.pictureBoxTorebka);
			this.tabTorebka.Controls.Add(this.textBoxTorebka);
			this.tabTorebka.Controls.Add(this.labelTorebkaArrow);
			this.tabTorebka.Controls.Add(this.listBoxTorebka);
			this.tabTorebka.Controls.Add(this.hypertextBoxTorebka);
			this.tabTorebka.BackColor = System.Drawing.Color.Linen;
			this.tabTorebka.Name = "tabTorebka";
			this.tabTorebka.TabIndex = 25;
			this.tabTorebka.Tag = "n";
			this.tabTorebka.Text = "Torebka";
			// 
			// movieSet1
			// 
			this.movieSet1.Location = new System.Drawing.Point(283, 83);
			this.movieSet1.Name = "movieSet1";
			this.movieSet1.Size = new System.Drawing.Size(340, 192);
			this.movieSet1.TabIndex = 0;
			this.movieSet1.Visible = false;
			// 
			// pictureBoxTorebka
			// 
			this.pictureBoxTorebka.Location = new System.Drawing.Point(283, 83);
			this.pictureBoxTorebka.Name = "pictureBoxTorebka";
			this.pictureBoxTorebka.Size = new System.Drawing.Size(340, 260);
			this.pictureBoxTorebka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxTorebka.TabIndex = 1;
			this.pictureBoxTorebka.Visible = false;
			// 
			// textBoxTorebka
			// 
			this.textBoxTorebka.Location = new System.Drawing.Point(10, 10);
			this.textBoxTorebka.Name = "textBoxTorebka";
			this.textBoxTorebka.Size = new System.Drawing.Size(260, 20);
			this.textBoxTorebka.TabIndex = 2;
			this.textBoxTorebka.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxTorebka_KeyUp);
			// 
			// labelTorebkaArrow
			// 
			this.labelTorebkaArrow.Image = global::BajkaOkienkowa.Properties.Resources.arrow;
			this.labelTorebkaArrow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTorebkaArrow.Location = new System.Drawing.Point(280, 10);
			this.labelTorebkaArrow.Name = "labelTorebkaArrow";
			this.labelTorebkaArrow.Size = new System.Drawing.Size(180, 20);
			this.labelTorebkaArrow.TabIndex = 3;
			this.labelTorebkaArrow.Text = "szukaj w torebce";
			this.labelTorebkaArrow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// listBoxTorebka
			// 
			this.listBoxTorebka.FormattingEnabled = true;
			this.listBoxTorebka.Location = new System.Drawing.Point(10, 40);
			this.listBoxTorebka.Name = "listBoxTorebka";
			this.listBoxTorebka.Size = new System.Drawing.Size(260, 160);
			this.listBoxTorebka.TabIndex = 4;
			this.listBoxTorebka.SelectedIndexChanged += new System.EventHandler(this.listBoxTorebka_SelectedIndexChanged);
			// 
			// hypertextBoxTorebka
			// 
			this.hypertextBoxTorebka.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxTorebka.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxTorebka.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxTorebka.Location = new System.Drawing.Point(10, 210);
			this.hypertextBoxTorebka.Name = "hypertextBoxTorebka";
			this.hypertextBoxTorebka.ReadOnly = true;
			this.hypertextBoxTorebka.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxTorebka.Size = new System.Drawing.Size(260, 140);
			this.hypertextBoxTorebka.TabIndex = 5;
			this.hypertextBoxTorebka.Text = "";
			this.hypertextBoxTorebka.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxTorebka_LinkClicked);
			// 
			// tabPrzerwa
			// 
			this.tabPrzerwa.Controls.Add(this.hypertextBoxPrzerwa);
			this.tabPrzerwa.BackColor = System.Drawing.Color.Linen;
			this.tabPrzerwa.Name = "tabPrzerwa";
			this.tabPrzerwa.TabIndex = 26;
			this.tabPrzerwa.Text = "Przerwa";
			// 
			// hypertextBoxPrzerwa
			// 
			this.hypertextBoxPrzerwa.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxPrzerwa.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxPrzerwa.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxPrzerwa.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxPrzerwa.Name = "hypertextBoxPrzerwa";
			this.hypertextBoxPrzerwa.ReadOnly = true;
			this.hypertextBoxPrzerwa.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxPrzerwa.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxPrzerwa.TabIndex = 0;
			this.hypertextBoxPrzerwa.Text = "Przerwa. Pociąg stanął w szczerym polu i nikt nie wie, na jak długo.\r\nZ sąsiedniego przedziału dobiega węgierska piosenka o <a href=madar>ptakach</a>.\r\nMożesz posłuchać albo po prostu czekać.";
			this.hypertextBoxPrzerwa.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxPrzerwa_LinkClicked);
			// 
			// tabTempus
			// 
			this.tabTempus.Controls.Add(this.hypertextBoxTempus);
			this.tabTempus.Controls.Add(this.labelTempus);
			this.tabTempus.Controls.Add(this.progressBarWait);
			this.tabTempus.Controls.Add(this.labelWaitFrom);
			this.tabTempus.Controls.Add(this.labelWaitTo);
			this.tabTempus.BackColor = System.Drawing.Color.Linen;
			this.tabTempus.Name = "tabTempus";
			this.tabTempus.TabIndex = 27;
			this.tabTempus.Tag = "nb";
			this.tabTempus.Text = "Tempus";
			// 
			// hypertextBoxTempus
			// 
			this.hypertextBoxTempus.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxTempus.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxTempus.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxTempus.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxTempus.Name = "hypertextBoxTempus";
			this.hypertextBoxTempus.ReadOnly = true;
			this.hypertextBoxTempus.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxTempus.Size = new System.Drawing.Size(620, 60);
			this.hypertextBoxTempus.TabIndex = 0;
			this.hypertextBoxTempus.Text = "Postój potrwa pół godziny. Czas płynie wolno, gdy się na niego patrzy.";
			// 
			// labelTempus
			// 
			this.labelTempus.AutoSize = true;
			this.labelTempus.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelTempus.Location = new System.Drawing.Point(240, 110);
			this.labelTempus.Name = "labelTempus";
			this.labelTempus.TabIndex = 1;
			this.labelTempus.Text = "30:0";
			this.labelTempus.DoubleClick += new System.EventHandler(this.labelTempus_DoubleClick);
			// 
			// progressBarWait
			// 
			this.progressBarWait.Location = new System.Drawing.Point(150, 200);
			this.progressBarWait.Name = "progressBarWait";
			this.progressBarWait.Size = new System.Drawing.Size(340, 23);
			this.progressBarWait.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBarWait.TabIndex = 2;
			this.progressBarWait.Visible = false;
			// 
			// labelWaitFrom
			// 
			this.labelWaitFrom.AutoSize = true;
			this.labelWaitFrom.Location = new System.Drawing.Point(150, 230);
			this.labelWaitFrom.Name = "labelWaitFrom";
			this.labelWaitFrom.TabIndex = 3;
			this.labelWaitFrom.Text = "od teraz";
			this.labelWaitFrom.Visible = false;
			// 
			// labelWaitTo
			// 
			this.labelWaitTo.AutoSize = true;
			this.labelWaitTo.Location = new System.Drawing.Point(440, 230);
			this.labelWaitTo.Name = "labelWaitTo";
			this.labelWaitTo.TabIndex = 4;
			this.labelWaitTo.Text = "do jutra";
			this.labelWaitTo.Visible = false;
			// 
			// tabMadar
			// 
			this.tabMadar.Controls.Add(this.buttonMadar);
			this.tabMadar.Controls.Add(this.madarra1);
			this.tabMadar.Controls.Add(this.linkLabelPiesn);
			this.tabMadar.Controls.Add(this.linkLabelSlowa);
			this.tabMadar.Controls.Add(this.linkLabelPrzypis);
			this.tabMadar.BackColor = System.Drawing.Color.Linen;
			this.tabMadar.Name = "tabMadar";
			this.tabMadar.TabIndex = 28;
			this.tabMadar.Tag = "n";
			this.tabMadar.Text = "Madár";
			// 
			// buttonMadar
			// 
			this.buttonMadar.Location = new System.Drawing.Point(280, 246);
			this.buttonMadar.Name = "buttonMadar";
			this.buttonMadar.Size = new System.Drawing.Size(80, 23);
			this.buttonMadar.TabIndex = 0;
			this.buttonMadar.Text = "Dalej";
			this.buttonMadar.UseVisualStyleBackColor = true;
			this.buttonMadar.Click += new System.EventHandler(this.buttonMadar_Click);
			// 
			// madarra1
			// 
			this.madarra1.Location = new System.Drawing.Point(150, 40);
			this.madarra1.Name = "madarra1";
			this.madarra1.Size = new System.Drawing.Size(339, 260);
			this.madarra1.TabIndex = 1;
			this.madarra1.Visible = false;
			this.madarra1.AnimationComplete += new System.EventHandler(this.madarra1_AnimationComplete);
			// 
			// linkLabelPiesn
			// 
			this.linkLabelPiesn.AutoSize = true;
			this.linkLabelPiesn.Location = new System.Drawing.Point(500, 80);
			this.linkLabelPiesn.Name = "linkLabelPiesn";
			this.linkLabelPiesn.TabIndex = 2;
			this.linkLabelPiesn.Tag = "0";
			this.linkLabelPiesn.Text = "Niech pieśń uleci";
			this.linkLabelPiesn.Visible = false;
			this.linkLabelPiesn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMadar_LinkClicked);
			// 
			// linkLabelSlowa
			// 
			this.linkLabelSlowa.AutoSize = true;
			this.linkLabelSlowa.Location = new System.Drawing.Point(500, 110);
			this.linkLabelSlowa.Name = "linkLabelSlowa";
			this.linkLabelSlowa.TabIndex = 3;
			this.linkLabelSlowa.Tag = "1";
			this.linkLabelSlowa.Text = "Niech słowa odfruną";
			this.linkLabelSlowa.Visible = false;
			this.linkLabelSlowa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMadar_LinkClicked);
			// 
			// linkLabelPrzypis
			// 
			this.linkLabelPrzypis.AutoSize = true;
			this.linkLabelPrzypis.Location = new System.Drawing.Point(500, 140);
			this.linkLabelPrzypis.Name = "linkLabelPrzypis";
			this.linkLabelPrzypis.TabIndex = 4;
			this.linkLabelPrzypis.Text = "przypis";
			this.linkLabelPrzypis.Visible = false;
			this.linkLabelPrzypis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPrzypis_LinkClicked);
			// 
			// tabSynaesthesia
			// 
			this.tabSynaesthesia.Controls.Add(this.synaesthesia1);
			this.tabSynaesthesia.Controls.Add(this.hypertextBoxSynaesthesia);
			this.tabSynaesthesia.Controls.Add(this.labelSynestezjaNieMaLinkow);
			this.tabSynaesthesia.BackColor = System.Drawing.Color.Linen;
			this.tabSynaesthesia.Name = "tabSynaesthesia";
			this.tabSynaesthesia.TabIndex = 29;
			this.tabSynaesthesia.Text = "Synaesthesia";
			// 
			// synaesthesia1
			// 
			this.synaesthesia1.Location = new System.Drawing.Point(10, 10);
			this.synaesthesia1.Name = "synaesthesia1";
			this.synaesthesia1.Size = new System.Drawing.Size(620, 44);
			this.synaesthesia1.TabIndex = 0;
			this.synaesthesia1.Visible = false;
			// 
			// hypertextBoxSynaesthesia
			// 
			this.hypertextBoxSynaesthesia.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxSynaesthesia.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxSynaesthesia.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxSynaesthesia.Location = new System.Drawing.Point(10, 70);
			this.hypertextBoxSynaesthesia.Name = "hypertextBoxSynaesthesia";
			this.hypertextBoxSynaesthesia.ReadOnly = true;
			this.hypertextBoxSynaesthesia.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxSynaesthesia.Size = new System.Drawing.Size(620, 150);
			this.hypertextBoxSynaesthesia.TabIndex = 1;
			this.hypertextBoxSynaesthesia.Text = "Synestezja: litery mają kolory, dźwięki mają smak, a słowa pachną.\r\nNajedź na ten tekst i poszukaj w nim linków.";
			this.hypertextBoxSynaesthesia.MouseEnter += new System.EventHandler(this.hypertextBoxSynaesthesia_MouseEnter);
			this.hypertextBoxSynaesthesia.MouseLeave += new System.EventHandler(this.hypertextBoxSynaesthesia_MouseLeave);
			// 
			// labelSynestezjaNieMaLinkow
			// 
			this.labelSynestezjaNieMaLinkow.AutoSize = true;
			this.labelSynestezjaNieMaLinkow.ForeColor = System.Drawing.Color.DarkRed;
			this.labelSynestezjaNieMaLinkow.Location = new System.Drawing.Point(10, 230);
			this.labelSynestezjaNieMaLinkow.Name = "labelSynestezjaNieMaLinkow";
			this.labelSynestezjaNieMaLinkow.TabIndex = 2;
			this.labelSynestezjaNieMaLinkow.Text = "Tu nie ma linków";
			this.labelSynestezjaNieMaLinkow.Visible = false;
			// 
			// tabMacabre
			// 
			this.tabMacabre.Controls.Add(this.hypertextBoxMacabre);
			this.tabMacabre.BackColor = System.Drawing.Color.Linen;
			this.tabMacabre.Name = "tabMacabre";
			this.tabMacabre.TabIndex = 30;
			this.tabMacabre.Text = "Macabre";
			// 
			// hypertextBoxMacabre
			// 
			this.hypertextBoxMacabre.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxMacabre.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxMacabre.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxMacabre.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxMacabre.Name = "hypertextBoxMacabre";
			this.hypertextBoxMacabre.ReadOnly = true;
			this.hypertextBoxMacabre.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxMacabre.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxMacabre.TabIndex = 0;
			this.hypertextBoxMacabre.Text = "Danse macabre. Za oknem tańczą cienie drzew, a w szybie odbija się\r\ntwarz, której nie poznajesz. Pociąg jedzie dalej, jakby nic się nie stało.";
			// 
			// tabRzeczywistoscSzara
			// 
			this.tabRzeczywistoscSzara.Controls.Add(this.hypertextBoxRzeczywistoscSzara);
			this.tabRzeczywistoscSzara.Controls.Add(this.progressBarRzeczywistoscSzara);
			this.tabRzeczywistoscSzara.BackColor = System.Drawing.Color.Linen;
			this.tabRzeczywistoscSzara.Name = "tabRzeczywistoscSzara";
			this.tabRzeczywistoscSzara.TabIndex = 31;
			this.tabRzeczywistoscSzara.Text = "Rzeczywistość szara";
			// 
			// hypertextBoxRzeczywistoscSzara
			// 
			this.hypertextBoxRzeczywistoscSzara.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxRzeczywistoscSzara.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxRzeczywistoscSzara.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxRzeczywistoscSzara.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxRzeczywistoscSzara.Name = "hypertextBoxRzeczywistoscSzara";
			this.hypertextBoxRzeczywistoscSzara.ReadOnly = true;
			this.hypertextBoxRzeczywistoscSzara.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxRzeczywistoscSzara.Size = new System.Drawing.Size(620, 150);
			this.hypertextBoxRzeczywistoscSzara.TabIndex = 0;
			this.hypertextBoxRzeczywistoscSzara.Text = "Rzeczywistość szara jak pasek postępu, który nigdy się nie kończy.\r\nPociąg dojeżdża. Trzeba wysiąść i wrócić do codzienności.";
			// 
			// progressBarRzeczywistoscSzara
			// 
			this.progressBarRzeczywistoscSzara.Location = new System.Drawing.Point(10, 200);
			this.progressBarRzeczywistoscSzara.Maximum = 300;
			this.progressBarRzeczywistoscSzara.Name = "progressBarRzeczywistoscSzara";
			this.progressBarRzeczywistoscSzara.Size = new System.Drawing.Size(620, 23);
			this.progressBarRzeczywistoscSzara.Step = 1;
			this.progressBarRzeczywistoscSzara.TabIndex = 1;
			this.progressBarRzeczywistoscSzara.Value = 124;
			// 
			// tabFleurRouge
			// 
			this.tabFleurRouge.Controls.Add(this.hypertextBoxFleurRouge);
			this.tabFleurRouge.Controls.Add(this.buttonKoniec);
			this.tabFleurRouge.BackColor = System.Drawing.Color.Linen;
			this.tabFleurRouge.Name = "tabFleurRouge";
			this.tabFleurRouge.TabIndex = 32;
			this.tabFleurRouge.Text = "Fleur rouge";
			// 
			// hypertextBoxFleurRouge
			// 
			this.hypertextBoxFleurRouge.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxFleurRouge.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxFleurRouge.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxFleurRouge.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxFleurRouge.Name = "hypertextBoxFleurRouge";
			this.hypertextBoxFleurRouge.ReadOnly = true;
			this.hypertextBoxFleurRouge.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxFleurRouge.Size = new System.Drawing.Size(620, 100);
			this.hypertextBoxFleurRouge.TabIndex = 0;
			this.hypertextBoxFleurRouge.Text = "Fleur rouge — czerwony kwiat na peronie. Ktoś go zgubił, ktoś inny podniesie.\r\nMożesz zacząć od nowa: „Dalej >” zaprowadzi Cię do prologu.\r\nAlbo zakończyć tę opowieść.";
			// 
			// buttonKoniec
			// 
			this.buttonKoniec.Location = new System.Drawing.Point(10, 120);
			this.buttonKoniec.Name = "buttonKoniec";
			this.buttonKoniec.Size = new System.Drawing.Size(100, 25);
			this.buttonKoniec.TabIndex = 1;
			this.buttonKoniec.Text = "Koniec";
			this.buttonKoniec.UseVisualStyleBackColor = true;
			this.buttonKoniec.Click += new System.EventHandler(this.buttonKoniec_Click);
			// 
			// tabFactumEst
			// 
			this.tabFactumEst.Controls.Add(this.linkLabelKoniec);
			this.tabFactumEst.BackColor = System.Drawing.Color.Linen;
			this.tabFactumEst.Name = "tabFactumEst";
			this.tabFactumEst.TabIndex = 33;
			this.tabFactumEst.Tag = "n";
			this.tabFactumEst.Text = "Factum est";
			// 
			// linkLabelKoniec
			// 
			this.linkLabelKoniec.AutoSize = true;
			this.linkLabelKoniec.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.linkLabelKoniec.Location = new System.Drawing.Point(270, 150);
			this.linkLabelKoniec.Name = "linkLabelKoniec";
			this.linkLabelKoniec.TabIndex = 0;
			this.linkLabelKoniec.Text = "Koniec";
			this.linkLabelKoniec.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelKoniec_LinkClicked);
			// 
			// tabOniria
			// 
			this.tabOniria.Controls.Add(this.panelOniria);
			this.tabOniria.BackColor = System.Drawing.Color.Linen;
			this.tabOniria.Name = "tabOniria";
			this.tabOniria.TabIndex = 34;
			this.tabOniria.Text = "Oniria";
			// 
			// panelOniria
			// 
			this.panelOniria.Controls.Add(this.textBoxOniria);
			this.panelOniria.Controls.Add(this.hypertextBoxOniria);
			this.panelOniria.AutoScroll = true;
			this.panelOniria.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelOniria.Location = new System.Drawing.Point(0, 0);
			this.panelOniria.Name = "panelOniria";
			this.panelOniria.Size = new System.Drawing.Size(650, 380);
			this.panelOniria.TabIndex = 0;
			// 
			// textBoxOniria
			// 
			this.textBoxOniria.Location = new System.Drawing.Point(240, 347);
			this.textBoxOniria.Name = "textBoxOniria";
			this.textBoxOniria.Size = new System.Drawing.Size(80, 20);
			this.textBoxOniria.TabIndex = 0;
			this.textBoxOniria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOniria_KeyPress);
			this.textBoxOniria.TextChanged += new System.EventHandler(this.textBoxOniria_TextChanged);
			// 
			// hypertextBoxOniria
			// 
			this.hypertextBoxOniria.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxOniria.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxOniria.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxOniria.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxOniria.Name = "hypertextBoxOniria";
			this.hypertextBoxOniria.ReadOnly = true;
			this.hypertextBoxOniria.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxOniria.Size = new System.Drawing.Size(600, 400);
			this.hypertextBoxOniria.TabIndex = 1;
			this.hypertextBoxOniria.Text = "Oniria — kraina snów, do której wchodzi się przez imię.\r\nKot z obrazka przeciągnął się, zeskoczył z murku i zamruczał:\r\n— Skoro znasz moje drugie imię, zagrajmy w liczby.\r\n\r\n— Pomyśl liczbę. Pomnóż ją przez dwa, dodaj dziesięć,\r\npodziel przez dwa i odejmij tę, którą pomyślałeś.\r\n— Wyszło pięć — mruknął kot. — Zawsze wychodzi pięć.\r\n\r\nKot usiadł na brzegu snu i zaczął liczyć gwiazdy.\r\nRaz, dwa, trzy… przy siedemnastej pomylił się i zaczął od nowa.\r\n— Liczby są jak koty — powiedział. — Chodzą własnymi drogami.\r\n\r\n— Każda liczba ma swoje imię, tak jak każdy kot.\r\nJa mam dwa. Ty pewnie też masz więcej, niż myślisz.\r\n\r\n\r\n\r\n— A teraz wpisz jakąś liczbę:\r\n\r\nKot długo patrzył na Twoją liczbę, mrużąc oczy.\r\n— Ładna — przyznał wreszcie. — Ale czy prawdziwa?\r\n\r\nJeśli nie wierzysz, sprawdź ją na <a href=calc>kalkulatorze</a>.\r\n\r\nPotem kot zwinął się w kłębek i zasnął, a sen popłynął dalej.";
			this.hypertextBoxOniria.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxOniria_LinkClicked);
			// 
			// tabMagdalena
			// 
			this.tabMagdalena.Controls.Add(this.hypertextBoxMagdalena);
			this.tabMagdalena.BackColor = System.Drawing.Color.Linen;
			this.tabMagdalena.Name = "tabMagdalena";
			this.tabMagdalena.TabIndex = 35;
			this.tabMagdalena.Text = "Magdalena";
			// 
			// hypertextBoxMagdalena
			// 
			this.hypertextBoxMagdalena.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxMagdalena.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxMagdalena.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxMagdalena.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxMagdalena.Name = "hypertextBoxMagdalena";
			this.hypertextBoxMagdalena.ReadOnly = true;
			this.hypertextBoxMagdalena.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxMagdalena.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxMagdalena.TabIndex = 0;
			this.hypertextBoxMagdalena.Text = "Magdalena. Tak ma na imię dziewczyna z pociągu — i kot z obrazka.\r\nCzy to przypadek? Może to ona śniła o kocie, a może kot o niej.\r\nZapytaj, jakie są jej <a href=proporcje>proporcje</a>.";
			this.hypertextBoxMagdalena.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxMagdalena_LinkClicked);
			// 
			// tabCudMarzenie
			// 
			this.tabCudMarzenie.Controls.Add(this.hypertextBoxCudMarzenie);
			this.tabCudMarzenie.Controls.Add(this.textBoxCudMarzenie);
			this.tabCudMarzenie.BackColor = System.Drawing.Color.Linen;
			this.tabCudMarzenie.Name = "tabCudMarzenie";
			this.tabCudMarzenie.TabIndex = 36;
			this.tabCudMarzenie.Text = "Cud marzenie";
			// 
			// hypertextBoxCudMarzenie
			// 
			this.hypertextBoxCudMarzenie.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxCudMarzenie.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxCudMarzenie.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxCudMarzenie.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxCudMarzenie.Name = "hypertextBoxCudMarzenie";
			this.hypertextBoxCudMarzenie.ReadOnly = true;
			this.hypertextBoxCudMarzenie.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxCudMarzenie.Size = new System.Drawing.Size(620, 60);
			this.hypertextBoxCudMarzenie.TabIndex = 0;
			this.hypertextBoxCudMarzenie.Text = "Cud dziewczyna — tak o niej mówili. Ale <a href=jaka>jaka</a> jest naprawdę?\r\nWpisz swoje <a href=marzenie>marzenie</a>, zanim uleci:";
			this.hypertextBoxCudMarzenie.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxCudMarzenie_LinkClicked);
			// 
			// textBoxCudMarzenie
			// 
			this.textBoxCudMarzenie.Location = new System.Drawing.Point(10, 75);
			this.textBoxCudMarzenie.Name = "textBoxCudMarzenie";
			this.textBoxCudMarzenie.Size = new System.Drawing.Size(400, 20);
			this.textBoxCudMarzenie.TabIndex = 1;
			// 
			// tabInneImie
			// 
			this.tabInneImie.Controls.Add(this.labelInneImie);
			this.tabInneImie.Controls.Add(this.textBoxInneImie);
			this.tabInneImie.BackColor = System.Drawing.Color.Linen;
			this.tabInneImie.Name = "tabInneImie";
			this.tabInneImie.TabIndex = 37;
			this.tabInneImie.Text = "Inne imię";
			// 
			// labelInneImie
			// 
			this.labelInneImie.AutoSize = true;
			this.labelInneImie.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelInneImie.Location = new System.Drawing.Point(10, 20);
			this.labelInneImie.Name = "labelInneImie";
			this.labelInneImie.TabIndex = 0;
			this.labelInneImie.Text = "— Nazwij mnie innym imieniem — poprosiła.";
			// 
			// textBoxInneImie
			// 
			this.textBoxInneImie.Location = new System.Drawing.Point(10, 50);
			this.textBoxInneImie.Name = "textBoxInneImie";
			this.textBoxInneImie.Size = new System.Drawing.Size(200, 20);
			this.textBoxInneImie.TabIndex = 1;
			this.textBoxInneImie.Text = "Magdalena";
			this.textBoxInneImie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInneImie_KeyPress);
			this.textBoxInneImie.TextChanged += new System.EventHandler(this.textBoxInneImie_TextChanged);
			// 
			// tabProporcje
			// 
			this.tabProporcje.Controls.Add(this.hypertextBoxProporcje);
			this.tabProporcje.BackColor = System.Drawing.Color.Linen;
			this.tabProporcje.Name = "tabProporcje";
			this.tabProporcje.TabIndex = 38;
			this.tabProporcje.Text = "Proporcje";
			// 
			// hypertextBoxProporcje
			// 
			this.hypertextBoxProporcje.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxProporcje.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxProporcje.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxProporcje.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxProporcje.Name = "hypertextBoxProporcje";
			this.hypertextBoxProporcje.ReadOnly = true;
			this.hypertextBoxProporcje.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxProporcje.Size = new System.Drawing.Size(620, 250);
			this.hypertextBoxProporcje.TabIndex = 0;
			this.hypertextBoxProporcje.Text = "Proporcje jej sylwetki układały się w gwiazdozbiory: <a href=plejady>plejady</a> piegów,\r\n<a href=spirala>spirala</a> loków, <a href=kasjopea>kasjopea</a> pieprzyków na ramieniu.\r\nWszystkie <a href=gwiazdy>gwiazdy</a> nieba i jeden <a href=sekret>sekret</a>.\r\n\r\nA gdyby chcieć ją narysować, <a href=ile>ile</a> potrzeba by kresek?\r\nMożesz wrócić do <a href=prolog>prologu</a> albo zobaczyć <a href=miasto>miasto</a>, które wyrosło w nocy.";
			this.hypertextBoxProporcje.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxProporcje_LinkClicked);
			// 
			// tabMagicznaChwila
			// 
			this.tabMagicznaChwila.Controls.Add(this.hypertextBoxMagicznaChwila);
			this.tabMagicznaChwila.BackColor = System.Drawing.Color.Linen;
			this.tabMagicznaChwila.Name = "tabMagicznaChwila";
			this.tabMagicznaChwila.TabIndex = 39;
			this.tabMagicznaChwila.Text = "Magiczna chwila";
			// 
			// hypertextBoxMagicznaChwila
			// 
			this.hypertextBoxMagicznaChwila.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxMagicznaChwila.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxMagicznaChwila.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxMagicznaChwila.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxMagicznaChwila.Name = "hypertextBoxMagicznaChwila";
			this.hypertextBoxMagicznaChwila.ReadOnly = true;
			this.hypertextBoxMagicznaChwila.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxMagicznaChwila.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxMagicznaChwila.TabIndex = 0;
			this.hypertextBoxMagicznaChwila.Text = "Magiczna chwila: <a href=motyle>motyle</a> w brzuchu, a za oknem zapada <a href=noc>noc</a>.\r\nNa szybie mróz maluje <a href=wzory>wzory</a>, których nikt wcześniej nie widział.";
			this.hypertextBoxMagicznaChwila.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxMagicznaChwila_LinkClicked);
			// 
			// tabFiatUrbs
			// 
			this.tabFiatUrbs.Controls.Add(this.pictureBoxFiatUrbs);
			this.tabFiatUrbs.Controls.Add(this.hypertextBoxFiatUrbs);
			this.tabFiatUrbs.BackColor = System.Drawing.Color.Linen;
			this.tabFiatUrbs.Name = "tabFiatUrbs";
			this.tabFiatUrbs.TabIndex = 40;
			this.tabFiatUrbs.Text = "Fiat urbs";
			// 
			// pictureBoxFiatUrbs
			// 
			this.pictureBoxFiatUrbs.Image = global::BajkaOkienkowa.Properties.Resources.fiat_urbs_2;
			this.pictureBoxFiatUrbs.Location = new System.Drawing.Point(330, 10);
			this.pictureBoxFiatUrbs.Name = "pictureBoxFiatUrbs";
			this.pictureBoxFiatUrbs.Size = new System.Drawing.Size(300, 300);
			this.pictureBoxFiatUrbs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxFiatUrbs.TabIndex = 0;
			// 
			// hypertextBoxFiatUrbs
			// 
			this.hypertextBoxFiatUrbs.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxFiatUrbs.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxFiatUrbs.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxFiatUrbs.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxFiatUrbs.Name = "hypertextBoxFiatUrbs";
			this.hypertextBoxFiatUrbs.ReadOnly = true;
			this.hypertextBoxFiatUrbs.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxFiatUrbs.Size = new System.Drawing.Size(310, 300);
			this.hypertextBoxFiatUrbs.TabIndex = 1;
			this.hypertextBoxFiatUrbs.Text = "Fiat urbs — niech stanie się miasto.\r\nI stało się: w jedną noc wyrosło\r\nwśród pól, z kamienic i zaułków,\r\njakby zrodzone ze snu.";
			// 
			// tabDeprywacjaSensoryczna
			// 
			this.tabDeprywacjaSensoryczna.BackColor = System.Drawing.Color.Black;
			this.tabDeprywacjaSensoryczna.Name = "tabDeprywacjaSensoryczna";
			this.tabDeprywacjaSensoryczna.TabIndex = 41;
			this.tabDeprywacjaSensoryczna.Tag = "n";
			this.tabDeprywacjaSensoryczna.Text = "Deprywacja sensoryczna";
			// 
			// tabTy
			// 
			this.tabTy.Controls.Add(this.hypertextBoxTy);
			this.tabTy.BackColor = System.Drawing.Color.Linen;
			this.tabTy.Name = "tabTy";
			this.tabTy.TabIndex = 42;
			this.tabTy.Text = "Ty";
			// 
			// hypertextBoxTy
			// 
			this.hypertextBoxTy.BackColor = System.Drawing.Color.Linen;
			this.hypertextBoxTy.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.hypertextBoxTy.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hypertextBoxTy.Location = new System.Drawing.Point(10, 10);
			this.hypertextBoxTy.Name = "hypertextBoxTy";
			this.hypertextBoxTy.ReadOnly = true;
			this.hypertextBoxTy.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.hypertextBoxTy.Size = new System.Drawing.Size(620, 200);
			this.hypertextBoxTy.TabIndex = 0;
			this.hypertextBoxTy.Text = "Ty — czytelnik tej opowieści. To dla Ciebie pisano każde słowo,\r\na Twoje imię wplata się w tekst, gdy tylko je wpiszesz.\r\nAutor zostawił Ci swój <a href=rekopis>rękopis</a>.";
			this.hypertextBoxTy.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.hypertextBoxTy_LinkClicked);
			// 
			// tabPersona
			// 
			this.tabPersona.Controls.Add(this.boxPersonaApparet);
			this.tabPersona.BackColor = System.Drawing.Color.Linen;
			this.tabPersona.Name = "tabPersona";
			this.tabPersona.TabIndex = 43;
			this.tabPersona.Text = "Persona";
			// 
			// boxPersonaApparet
			// 
			this.boxPersonaApparet.BackColor = System.Drawing.Color.Linen;
			this.boxPersonaApparet.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.boxPersonaApparet.Location = new System.Drawing.Point(10, 10);
			this.boxPersonaApparet.Name = "boxPersonaApparet";
			this.boxPersonaApparet.ReadOnly = true;
			this.boxPersonaApparet.Size = new System.Drawing.Size(620, 340);
			this.boxPersonaApparet.TabIndex = 0;
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelTitle.Location = new System.Drawing.Point(8, 10);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.TabIndex = 1;
			this.labelTitle.Text = "Prolog";
			// 
			// buttonBeginning
			// 
			this.buttonBeginning.Enabled = false;
			this.buttonBeginning.Location = new System.Drawing.Point(12, 437);
			this.buttonBeginning.Name = "buttonBeginning";
			this.buttonBeginning.Size = new System.Drawing.Size(90, 25);
			this.buttonBeginning.TabIndex = 2;
			this.buttonBeginning.Text = "Początek";
			this.buttonBeginning.UseVisualStyleBackColor = true;
			this.buttonBeginning.Click += new System.EventHandler(this.buttonBeginning_Click);
			// 
			// buttonBack
			// 
			this.buttonBack.Enabled = false;
			this.buttonBack.Location = new System.Drawing.Point(470, 437);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(85, 25);
			this.buttonBack.TabIndex = 3;
			this.buttonBack.Text = "< Wstecz";
			this.buttonBack.UseVisualStyleBackColor = true;
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Location = new System.Drawing.Point(563, 437);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(85, 25);
			this.buttonNext.TabIndex = 4;
			this.buttonNext.Text = "Dalej >";
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// timerTitleGenerator
			// 
			this.timerTitleGenerator.Enabled = true;
			this.timerTitleGenerator.Interval = 10000;
			this.timerTitleGenerator.Tick += new System.EventHandler(this.timerTitleGenerator_Tick);
			// 
			// timerVia
			// 
			this.timerVia.Interval = 50;
			this.timerVia.Tick += new System.EventHandler(this.timerVia_Tick);
			// 
			// timerRzeczywistoscSzara
			// 
			this.timerRzeczywistoscSzara.Interval = 50;
			this.timerRzeczywistoscSzara.Tick += new System.EventHandler(this.timerRzeczywistoscSzara_Tick);
			// 
			// timerTempus
			// 
			this.timerTempus.Interval = 1000;
			this.timerTempus.Tick += new System.EventHandler(this.timerTempus_Tick);
			// 
			// timerKiciKici
			// 
			this.timerKiciKici.Interval = 100;
			this.timerKiciKici.Tick += new System.EventHandler(this.timerKiciKici_Tick);
			// 
			// timerKolorKota
			// 
			this.timerKolorKota.Interval = 100;
			this.timerKolorKota.Tick += new System.EventHandler(this.timerKolorKota_Tick);
			// 
			// timerBuntMoment
			// 
			this.timerBuntMoment.Interval = 60;
			this.timerBuntMoment.Tick += new System.EventHandler(this.timerBuntMoment_Tick);
			// 
			// timerOczy
			// 
			this.timerOczy.Interval = 50;
			this.timerOczy.Tick += new System.EventHandler(this.timerOczy_Tick);
			// 
			// timerKochanie
			// 
			this.timerKochanie.Interval = 30;
			this.timerKochanie.Tick += new System.EventHandler(this.timerKochanie_Tick);
			// 
			// colorDialogKot
			// 
			// 
			// lightboxUltramaryna
			// 
			this.lightboxUltramaryna.Image = global::BajkaOkienkowa.Properties.Resources.ultramaryna;
			// 
			// lightboxSchemat
			// 
			this.lightboxSchemat.Image = global::BajkaOkienkowa.Properties.Resources.schemat;
			// 
			// customMessageBoxKoniec
			// 
			this.customMessageBoxKoniec.Button1Text = "Wracam";
			this.customMessageBoxKoniec.Button2Text = "";
			this.customMessageBoxKoniec.Button3Text = "";
			this.customMessageBoxKoniec.Buttons = System.Windows.Forms.MessageBoxButtons.OK;
			this.customMessageBoxKoniec.Caption = "Koniec";
			this.customMessageBoxKoniec.DefaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button1;
			this.customMessageBoxKoniec.Icon = null;
			this.customMessageBoxKoniec.MsgIcon = System.Windows.Forms.MessageBoxIcon.Question;
			this.customMessageBoxKoniec.Text = "";
			// 
			// contextMenuStripLicentia
			// 
			this.contextMenuStripLicentia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemKopiuj});
			this.contextMenuStripLicentia.Name = "contextMenuStripLicentia";
			this.contextMenuStripLicentia.Size = new System.Drawing.Size(110, 26);
			// 
			// toolStripMenuItemKopiuj
			// 
			this.toolStripMenuItemKopiuj.Image = global::BajkaOkienkowa.Properties.Resources.page_copy;
			this.toolStripMenuItemKopiuj.Name = "toolStripMenuItemKopiuj";
			this.toolStripMenuItemKopiuj.Size = new System.Drawing.Size(109, 22);
			this.toolStripMenuItemKopiuj.Text = "Kopiuj";
			this.toolStripMenuItemKopiuj.Click += new System.EventHandler(this.toolStripMenuItemKopiuj_Click);
			// 
			// imageListPersonae
			// 
			this.imageListPersonae.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPersonae.ImageStream")));
			this.imageListPersonae.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListPersonae.Images.SetKeyName(0, "okulary.png");
			this.imageListPersonae.Images.SetKeyName(1, "okulary_przeczytane.png");
			this.imageListPersonae.Images.SetKeyName(2, "okulary2.png");
			this.imageListPersonae.Images.SetKeyName(3, "okulary2_przeczytane.png");
			this.imageListPersonae.Images.SetKeyName(4, "okulary3.png");
			this.imageListPersonae.Images.SetKeyName(5, "okulary3_przeczytane.png");
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(660, 470);
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.buttonBeginning);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.wizard);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Labirynt wyobrażeń śniąc";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.contextMenuStripLicentia.ResumeLayout(false);
			this.tabPersona.ResumeLayout(false);
			this.tabPersona.PerformLayout();
			this.tabTy.ResumeLayout(false);
			this.tabTy.PerformLayout();
			this.tabDeprywacjaSensoryczna.ResumeLayout(false);
			this.tabDeprywacjaSensoryczna.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFiatUrbs)).EndInit();
			this.tabFiatUrbs.ResumeLayout(false);
			this.tabFiatUrbs.PerformLayout();
			this.tabMagicznaChwila.ResumeLayout(false);
			this.tabMagicznaChwila.PerformLayout();
			this.tabProporcje.ResumeLayout(false);
			this.tabProporcje.PerformLayout();
			this.tabInneImie.ResumeLayout(false);
			this.tabInneImie.PerformLayout();
			this.tabCudMarzenie.ResumeLayout(false);
			this.tabCudMarzenie.PerformLayout();
			this.tabMagdalena.ResumeLayout(false);
			this.tabMagdalena.PerformLayout();
			this.panelOniria.ResumeLayout(false);
			this.panelOniria.PerformLayout();
			this.tabOniria.ResumeLayout(false);
			this.tabOniria.PerformLayout();
			this.tabFactumEst.ResumeLayout(false);
			this.tabFactumEst.PerformLayout();
			this.tabFleurRouge.ResumeLayout(false);
			this.tabFleurRouge.PerformLayout();
			this.tabRzeczywistoscSzara.ResumeLayout(false);
			this.tabRzeczywistoscSzara.PerformLayout();
			this.tabMacabre.ResumeLayout(false);
			this.tabMacabre.PerformLayout();
			this.tabSynaesthesia.ResumeLayout(false);
			this.tabSynaesthesia.PerformLayout();
			this.tabMadar.ResumeLayout(false);
			this.tabMadar.PerformLayout();
			this.tabTempus.ResumeLayout(false);
			this.tabTempus.PerformLayout();
			this.tabPrzerwa.ResumeLayout(false);
			this.tabPrzerwa.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorebka)).EndInit();
			this.tabTorebka.ResumeLayout(false);
			this.tabTorebka.PerformLayout();
			this.panelTak.ResumeLayout(false);
			this.panelTak.PerformLayout();
			this.tabTak.ResumeLayout(false);
			this.tabTak.PerformLayout();
			this.tabDomysly.ResumeLayout(false);
			this.tabDomysly.PerformLayout();
			this.tabCoRobilaMagdalena.ResumeLayout(false);
			this.tabCoRobilaMagdalena.PerformLayout();
			this.tabMagdalenaWychodzi.ResumeLayout(false);
			this.tabMagdalenaWychodzi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ajaxLoaderVide)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVide)).EndInit();
			this.tabVide.ResumeLayout(false);
			this.tabVide.PerformLayout();
			this.tabSciezka.ResumeLayout(false);
			this.tabSciezka.PerformLayout();
			this.tabContextuum.ResumeLayout(false);
			this.tabContextuum.PerformLayout();
			this.tabNamietnosc.ResumeLayout(false);
			this.tabNamietnosc.PerformLayout();
			this.panelZrenicaPrawa.ResumeLayout(false);
			this.panelZrenicaPrawa.PerformLayout();
			this.panelOkoPrawe.ResumeLayout(false);
			this.panelOkoPrawe.PerformLayout();
			this.panelZrenicaLewa.ResumeLayout(false);
			this.panelZrenicaLewa.PerformLayout();
			this.panelOkoLewe.ResumeLayout(false);
			this.panelOkoLewe.PerformLayout();
			this.tabOczy.ResumeLayout(false);
			this.tabOczy.PerformLayout();
			this.tabNightSky.ResumeLayout(false);
			this.tabNightSky.PerformLayout();
			this.tabSen.ResumeLayout(false);
			this.tabSen.PerformLayout();
			this.tabSpojrzenie.ResumeLayout(false);
			this.tabSpojrzenie.PerformLayout();
			this.panelNomenLectori.ResumeLayout(false);
			this.panelNomenLectori.PerformLayout();
			this.tabVia.ResumeLayout(false);
			this.tabVia.PerformLayout();
			this.tabDramatisPersonae.ResumeLayout(false);
			this.tabDramatisPersonae.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxKotZObrazka)).EndInit();
			this.tabKotZObrazka.ResumeLayout(false);
			this.tabKotZObrazka.PerformLayout();
			this.tabTabu.ResumeLayout(false);
			this.tabTabu.PerformLayout();
			this.tabPozegnanie.ResumeLayout(false);
			this.tabPozegnanie.PerformLayout();
			this.panelLicentiaPoeticaFiat.ResumeLayout(false);
			this.panelLicentiaPoeticaFiat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.closeLicentiaPoeticaFiat)).EndInit();
			this.tabLicentiaPoeticaFactumEst.ResumeLayout(false);
			this.tabLicentiaPoeticaFactumEst.PerformLayout();
			this.tabLicentiaPoetica.ResumeLayout(false);
			this.tabLicentiaPoetica.PerformLayout();
			this.tabLato.ResumeLayout(false);
			this.tabLato.PerformLayout();
			this.tabBunt.ResumeLayout(false);
			this.tabBunt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSenOKwiatach)).EndInit();
			this.tabSenOKwiatach.ResumeLayout(false);
			this.tabSenOKwiatach.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxMetawskazowki)).EndInit();
			this.tabInstrukcja.ResumeLayout(false);
			this.tabInstrukcja.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxKot)).EndInit();
			this.tabKot.ResumeLayout(false);
			this.tabKot.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSwieca)).EndInit();
			this.tabProlog.ResumeLayout(false);
			this.tabProlog.PerformLayout();
			this.wizard.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private BajkaOkienkowa.Wizard wizard;
		private System.Windows.Forms.TabPage tabProlog;
		private HypertextBox.HypertextBox hypertextBoxProlog;
		private System.Windows.Forms.Label labelPrologMutatorVerse;
		private System.Windows.Forms.PictureBox pictureBoxSwieca;
		private System.Windows.Forms.TabPage tabKot;
		private System.Windows.Forms.Label labelKiciKici;
		private System.Windows.Forms.Label labelKiciKiciKicia;
		private System.Windows.Forms.Label labelKiciKiciJirzi;
		private System.Windows.Forms.Label labelKiciKiciLola;
		private System.Windows.Forms.Label labelKiciKiciPodpis;
		private System.Windows.Forms.Label labelPoglaskalesSlowo;
		private HypertextBox.HypertextBox hypertextKot;
		private System.Windows.Forms.PictureBox pictureBoxKot;
		private System.Windows.Forms.TabPage tabInstrukcja;
		private HypertextBox.HypertextBox hypertextBoxMeta;
		private System.Windows.Forms.PictureBox pictureBoxMetawskazowki;
		private System.Windows.Forms.ComboBox comboBoxInstrukcja;
		private System.Windows.Forms.Label labelUkryjWskazowke;
		private System.Windows.Forms.TabPage tabSenOKwiatach;
		private System.Windows.Forms.PictureBox pictureBoxSenOKwiatach;
		private BajkaOkienkowa.PaintingBox paintingBoxSenOKwiatach;
		private HypertextBox.HypertextBox hypertextBoxLato;
		private System.Windows.Forms.TabPage tabBunt;
		private HypertextBox.HypertextBox hypertextBoxBunt;
		private System.Windows.Forms.TabPage tabLato;
		private HypertextBox.HypertextBox hypertextBoxRozmarzenie;
		private System.Windows.Forms.TabPage tabLicentiaPoetica;
		private System.Windows.Forms.RichTextBox boxLicentia;
		private System.Windows.Forms.RadioButton radioButtonLicentiaAccept;
		private System.Windows.Forms.RadioButton radioButtonLicentiaDecline;
		private System.Windows.Forms.TabPage tabLicentiaPoeticaFactumEst;
		private System.Windows.Forms.PictureBox closeLicentiaPoeticaFiat;
		private System.Windows.Forms.Panel panelLicentiaPoeticaFiat;
		private System.Windows.Forms.Label labelLicentiaPoeticaFiat;
		private HypertextBox.HypertextBox boxLicentiaPoeticaFactumEst;
		private System.Windows.Forms.TabPage tabPozegnanie;
		private HypertextBox.HypertextBox hypertextBoxPozegnanie;
		private System.Windows.Forms.TabPage tabTabu;
		private HypertextBox.HypertextBox hypertextBoxTabu;
		private System.Windows.Forms.Button buttonTabu;
		private System.Windows.Forms.TabPage tabKotZObrazka;
		private System.Windows.Forms.PictureBox pictureBoxKotZObrazka;
		private System.Windows.Forms.Label labelPrzepiszKot;
		private System.Windows.Forms.Label labelPrzepiszKotMagdalena;
		private System.Windows.Forms.TextBox textBoxPrzepisanyKot;
		private System.Windows.Forms.TabPage tabDramatisPersonae;
		private HypertextBox.HypertextBox hypertextBoxDramatisPersonae;
		private System.Windows.Forms.Button buttonTy;
		private System.Windows.Forms.Button buttonMagdalena;
		private System.Windows.Forms.Button buttonKot;
		private System.Windows.Forms.TabPage tabVia;
		private System.Windows.Forms.Panel panelNomenLectori;
		private System.Windows.Forms.Label labelNomenLectori;
		private System.Windows.Forms.TextBox textBoxNomenLectori;
		private HypertextBox.HypertextBox hypertextBoxVia;
		private System.Windows.Forms.ProgressBar progressBarVia;
		private System.Windows.Forms.TabPage tabSpojrzenie;
		private HypertextBox.HypertextBox hypertextBoxSpojrzenie;
		private System.Windows.Forms.TabPage tabSen;
		private HypertextBox.HypertextBox hypertextBoxSen;
		private System.Windows.Forms.TabPage tabNightSky;
		private BajkaOkienkowa.NightSky nightSky1;
		private System.Windows.Forms.TabPage tabOczy;
		private HypertextBox.HypertextBox hypertextBoxOczy;
		private System.Windows.Forms.Panel panelOkoLewe;
		private System.Windows.Forms.Panel panelZrenicaLewa;
		private System.Windows.Forms.Panel panelOkoPrawe;
		private System.Windows.Forms.Panel panelZrenicaPrawa;
		private System.Windows.Forms.TabPage tabNamietnosc;
		private HypertextBox.HypertextBox hypertextBoxNamietnosc;
		private System.Windows.Forms.ProgressBar progressBarKochanie;
		private System.Windows.Forms.Button buttonKochanie;
		private System.Windows.Forms.TabPage tabContextuum;
		private HypertextBox.HypertextBox boxPodroz;
		private System.Windows.Forms.TabPage tabSciezka;
		private HypertextBox.HypertextBox hypertextBoxSciezka;
		private System.Windows.Forms.TabPage tabVide;
		private HypertextBox.HypertextBox hypertextBoxVide;
		private System.Windows.Forms.NumericUpDown numericUpDownVide;
		private System.Windows.Forms.PictureBox ajaxLoaderVide;
		private System.Windows.Forms.TabPage tabMagdalenaWychodzi;
		private HypertextBox.HypertextBox boxMagdalenaWychodzi;
		private System.Windows.Forms.TabPage tabCoRobilaMagdalena;
		private HypertextBox.HypertextBox hypertextBoxCoRobilaMagdalena;
		private System.Windows.Forms.TabPage tabDomysly;
		private HypertextBox.HypertextBox hypertextBoxDomysly;
		private System.Windows.Forms.TabPage tabTak;
		private HypertextBox.HypertextBox hypertextBoxTak;
		private System.Windows.Forms.Panel panelTak;
		private System.Windows.Forms.TabPage tabTorebka;
		private BajkaOkienkowa.MovieSet movieSet1;
		private System.Windows.Forms.PictureBox pictureBoxTorebka;
		private System.Windows.Forms.TextBox textBoxTorebka;
		private System.Windows.Forms.Label labelTorebkaArrow;
		private System.Windows.Forms.ListBox listBoxTorebka;
		private HypertextBox.HypertextBox hypertextBoxTorebka;
		private System.Windows.Forms.TabPage tabPrzerwa;
		private HypertextBox.HypertextBox hypertextBoxPrzerwa;
		private System.Windows.Forms.TabPage tabTempus;
		private HypertextBox.HypertextBox hypertextBoxTempus;
		private System.Windows.Forms.Label labelTempus;
		private System.Windows.Forms.ProgressBar progressBarWait;
		private System.Windows.Forms.Label labelWaitFrom;
		private System.Windows.Forms.Label labelWaitTo;
		private System.Windows.Forms.TabPage tabMadar;
		private System.Windows.Forms.Button buttonMadar;
		private BajkaOkienkowa.Madarra madarra1;
		private System.Windows.Forms.LinkLabel linkLabelPiesn;
		private System.Windows.Forms.LinkLabel linkLabelSlowa;
		private System.Windows.Forms.LinkLabel linkLabelPrzypis;
		private System.Windows.Forms.TabPage tabSynaesthesia;
		private BajkaOkienkowa.Synaesthesia synaesthesia1;
		private HypertextBox.HypertextBox hypertextBoxSynaesthesia;
		private System.Windows.Forms.Label labelSynestezjaNieMaLinkow;
		private System.Windows.Forms.TabPage tabMacabre;
		private HypertextBox.HypertextBox hypertextBoxMacabre;
		private System.Windows.Forms.TabPage tabRzeczywistoscSzara;
		private HypertextBox.HypertextBox hypertextBoxRzeczywistoscSzara;
		private System.Windows.Forms.ProgressBar progressBarRzeczywistoscSzara;
		private System.Windows.Forms.TabPage tabFleurRouge;
		private HypertextBox.HypertextBox hypertextBoxFleurRouge;
		private System.Windows.Forms.Button buttonKoniec;
		private System.Windows.Forms.TabPage tabFactumEst;
		private System.Windows.Forms.LinkLabel linkLabelKoniec;
		private System.Windows.Forms.TabPage tabOniria;
		private System.Windows.Forms.Panel panelOniria;
		private System.Windows.Forms.TextBox textBoxOniria;
		private HypertextBox.HypertextBox hypertextBoxOniria;
		private System.Windows.Forms.TabPage tabMagdalena;
		private HypertextBox.HypertextBox hypertextBoxMagdalena;
		private System.Windows.Forms.TabPage tabCudMarzenie;
		private HypertextBox.HypertextBox hypertextBoxCudMarzenie;
		private System.Windows.Forms.TextBox textBoxCudMarzenie;
		private System.Windows.Forms.TabPage tabInneImie;
		private System.Windows.Forms.Label labelInneImie;
		private System.Windows.Forms.TextBox textBoxInneImie;
		private System.Windows.Forms.TabPage tabProporcje;
		private HypertextBox.HypertextBox hypertextBoxProporcje;
		private System.Windows.Forms.TabPage tabMagicznaChwila;
		private HypertextBox.HypertextBox hypertextBoxMagicznaChwila;
		private System.Windows.Forms.TabPage tabFiatUrbs;
		private System.Windows.Forms.PictureBox pictureBoxFiatUrbs;
		private HypertextBox.HypertextBox hypertextBoxFiatUrbs;
		private System.Windows.Forms.TabPage tabDeprywacjaSensoryczna;
		private System.Windows.Forms.TabPage tabTy;
		private HypertextBox.HypertextBox hypertextBoxTy;
		private System.Windows.Forms.TabPage tabPersona;
		private System.Windows.Forms.RichTextBox boxPersonaApparet;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Button buttonBeginning;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Button buttonNext;
		private System.Windows.Forms.Timer timerTitleGenerator;
		private System.Windows.Forms.Timer timerVia;
		private System.Windows.Forms.Timer timerRzeczywistoscSzara;
		private System.Windows.Forms.Timer timerTempus;
		private System.Windows.Forms.Timer timerKiciKici;
		private System.Windows.Forms.Timer timerKolorKota;
		private System.Windows.Forms.Timer timerBuntMoment;
		private System.Windows.Forms.Timer timerOczy;
		private System.Windows.Forms.Timer timerKochanie;
		private System.Windows.Forms.ColorDialog colorDialogKot;
		private BajkaOkienkowa.Lightbox1 lightboxUltramaryna;
		private BajkaOkienkowa.Lightbox1 lightboxSchemat;
		private BajkaOkienkowa.CustomMessageBox customMessageBoxKoniec;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripLicentia;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemKopiuj;
		private System.Windows.Forms.ImageList imageListPersonae;
	}
}
