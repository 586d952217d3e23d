namespace ZamowienieBlachy
{
    partial class OknoGlowne
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.otworzArchIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.otworzSchowek = new System.Windows.Forms.ToolStripMenuItem();
            this.otworzArch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszPodrecznieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.odswiezWyrobyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ustawieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dokumentyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaZamówieńToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pulpitZamówieńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.listaDokumentówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.nowaFakturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyParagonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowaFakturaEksportowaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowaWMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tsOtworzArchiwalne = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSchowek = new System.Windows.Forms.ToolStripButton();
            this.tsZapiszXL = new System.Windows.Forms.ToolStripButton();
            this.mWyslij = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolListaZamowien = new System.Windows.Forms.ToolStripButton();
            this.tsbTowary = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.nowaFakturaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyParagonToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nowaFSE = new System.Windows.Forms.ToolStripMenuItem();
            this.nowaWMToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPulpit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tSbOdswiezWyroby = new System.Windows.Forms.ToolStripSplitButton();
            this.wszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.towaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wyrobyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kontrahenciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.Kontekst = new System.Windows.Forms.ToolStripDropDownButton();
            this.zmieńKontekstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tSerwerZamówień = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.OperatorLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.KontekstLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusPolaczenia = new System.Windows.Forms.ToolStripSplitButton();
            this.xLLoginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightLoginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offlineLoginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStaus = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.sAutoZapis = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Naglowek = new System.Windows.Forms.TabPage();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.kntKod = new Femiani.Forms.UI.Input.CoolTextBox();
            this.bKontrahent = new System.Windows.Forms.Button();
            this.bPodgladKnt = new System.Windows.Forms.Button();
            this.bPlatnosci = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.lKntNazwa = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lKntMiasto = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lKntKraj = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lKntStatus = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lKntNIP = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lKntPlatnosc = new System.Windows.Forms.Label();
            this.lKntWaluta = new System.Windows.Forms.Label();
            this.lKntVat = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.mag1Label = new System.Windows.Forms.Label();
            this.cbMag1 = new System.Windows.Forms.ComboBox();
            this.mag2Label = new System.Windows.Forms.Label();
            this.cbMag2 = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lUtwOpe = new System.Windows.Forms.Label();
            this.lUtwData = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lModOpe = new System.Windows.Forms.Label();
            this.lModData = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.grNB = new System.Windows.Forms.GroupBox();
            this.rNetto = new System.Windows.Forms.RadioButton();
            this.rBrutto = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbWaluta = new System.Windows.Forms.ComboBox();
            this.cbPozycjeWaluta = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbFormaPlatnosci = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.nIloscDni = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbRodzaj = new System.Windows.Forms.ComboBox();
            this.cbVatEksport = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbSeria = new System.Windows.Forms.ComboBox();
            this.lDataREalizacji = new System.Windows.Forms.Label();
            this.dtpDataRealizacji = new System.Windows.Forms.DateTimePicker();
            this.cbZaliczka = new System.Windows.Forms.CheckBox();
            this.kwotaZaliczki = new System.Windows.Forms.NumericUpDown();
            this.cbFakturaZaliczkowa = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.tIloscPozycji = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tMasa = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tIloscDachow = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tMetrDachow = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tIloscParapetow = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tMetrParap = new System.Windows.Forms.TextBox();
            this.lWartoscC = new System.Windows.Forms.Label();
            this.tWartoscPrzedRabatem = new System.Windows.Forms.TextBox();
            this.lRabat = new System.Windows.Forms.Label();
            this.tRabat = new System.Windows.Forms.TextBox();
            this.lWartosc = new System.Windows.Forms.Label();
            this.tWartosPoRabacie = new System.Windows.Forms.TextBox();
            this.bCenaZ = new System.Windows.Forms.Button();
            this.bNowyDach = new System.Windows.Forms.Button();
            this.bZamXL = new System.Windows.Forms.Button();
            this.Pozycje = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.pozycjaKod = new Femiani.Forms.UI.Input.CoolTextBox();
            this.bTowar = new System.Windows.Forms.Button();
            this.bPodgladTowaru = new System.Windows.Forms.Button();
            this.bHistCen = new System.Windows.Forms.Button();
            this.bCenaZ3 = new System.Windows.Forms.Button();
            this.bDostawa = new System.Windows.Forms.Button();
            this.grTowar = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lNazwa = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lStan = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lStanCentrala = new System.Windows.Forms.Label();
            this.cbAdresy = new System.Windows.Forms.ComboBox();
            this.bUseAdres = new System.Windows.Forms.Button();
            this.tAdresMiasto = new System.Windows.Forms.TextBox();
            this.tAdresUlica = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.PozycjeZamDGV = new brilebex_lib.DataGridView2();
            this.TwrGIDNumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TwrTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TwrKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TwrNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CenaC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rabat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stanMagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stanCentralaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rabatPDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.AdresDostawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filc = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Folia = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Historia = new System.Windows.Forms.DataGridViewImageColumn();
            this.ZW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.label5 = new System.Windows.Forms.Label();
            this.tbIloscPozycji = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbWartoscPrzedRabatem = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbRabat = new System.Windows.Forms.TextBox();
            this.tbWartoscPoRabacie = new System.Windows.Forms.TextBox();
            this.bCenaZ2 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tWaga = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pozycjeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pozycje1 = new ZamowienieBlachy.Pozycje();
            this.dsNaglowek1 = new ZamowienieBlachy.dsNaglowek();
            this.dsTowary1 = new ZamowienieBlachy.dsTowary();
            this.serie1 = new brilebex_lib.Serie();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.bwZam = new System.ComponentModel.BackgroundWorker();
            this.AutoRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.AutoSaverTimer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.Naglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.grNB.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nIloscDni)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaZaliczki)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.Pozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.grTowar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjeZamDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycje1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsNaglowek1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTowary1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serie1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otworzArchIcon,
            this.toolsMenu,
            this.dokumentyToolStripMenuItem,
            this.windowsMenu,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1260, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // otworzArchIcon
            // 
            this.otworzArchIcon.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.toolStripSeparator3,
            this.otworzSchowek,
            this.otworzArch,
            this.toolStripMenuItem2,
            this.toolStripSeparator4,
            this.saveToolStripMenuItem,
            this.zapiszPodrecznieToolStripMenuItem,
            this.toolStripSeparator5,
            this.printToolStripMenuItem,
            this.toolStripSeparator15,
            this.exitToolStripMenuItem});
            this.otworzArchIcon.Name = "otworzArchIcon";
            this.otworzArchIcon.Text = "&Plik";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Text = "Nowe zamówienie";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // otworzSchowek
            // 
            this.otworzSchowek.Name = "otworzSchowek";
            this.otworzSchowek.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.otworzSchowek.Text = "Otwórz z bieżących";
            this.otworzSchowek.Click += new System.EventHandler(this.otworzSchowek_Click);
            // 
            // otworzArch
            // 
            this.otworzArch.Name = "otworzArch";
            this.otworzArch.Text = "Otwórz wysłane";
            this.otworzArch.Click += new System.EventHandler(this.archiwalneOtworz_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Otwórz odebrane";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Text = "Zapisz w XL";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // zapiszPodrecznieToolStripMenuItem
            // 
            this.zapiszPodrecznieToolStripMenuItem.Name = "zapiszPodrecznieToolStripMenuItem";
            this.zapiszPodrecznieToolStripMenuItem.Text = "Zapisz podręcznie";
            this.zapiszPodrecznieToolStripMenuItem.Click += new System.EventHandler(this.zapiszPodrecznieToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Text = "Drukuj";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Zakończ";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odswiezWyrobyToolStripMenuItem,
            this.toolStripSeparator9,
            this.ustawieniaToolStripMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Text = "&Narzędzia";
            // 
            // odswiezWyrobyToolStripMenuItem
            // 
            this.odswiezWyrobyToolStripMenuItem.Name = "odswiezWyrobyToolStripMenuItem";
            this.odswiezWyrobyToolStripMenuItem.Text = "Odśwież listy";
            this.odswiezWyrobyToolStripMenuItem.Click += new System.EventHandler(this.odswiezWyrobyToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // ustawieniaToolStripMenuItem
            // 
            this.ustawieniaToolStripMenuItem.Name = "ustawieniaToolStripMenuItem";
            this.ustawieniaToolStripMenuItem.Text = "Ustawienia";
            this.ustawieniaToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // dokumentyToolStripMenuItem
            // 
            this.dokumentyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listaZamówieńToolStripMenuItem1,
            this.pulpitZamówieńToolStripMenuItem,
            this.toolStripSeparator10,
            this.listaDokumentówToolStripMenuItem,
            this.toolStripSeparator19,
            this.nowaFakturaToolStripMenuItem,
            this.nowyParagonToolStripMenuItem,
            this.nowaFakturaEksportowaToolStripMenuItem,
            this.nowaWMToolStripMenuItem});
            this.dokumentyToolStripMenuItem.Name = "dokumentyToolStripMenuItem";
            this.dokumentyToolStripMenuItem.Text = "&Dokumenty";
            // 
            // listaZamówieńToolStripMenuItem1
            // 
            this.listaZamówieńToolStripMenuItem1.Name = "listaZamówieńToolStripMenuItem1";
            this.listaZamówieńToolStripMenuItem1.Text = "Lista zamówień";
            this.listaZamówieńToolStripMenuItem1.Click += new System.EventHandler(this.toolListaZamowien_Click);
            // 
            // pulpitZamówieńToolStripMenuItem
            // 
            this.pulpitZamówieńToolStripMenuItem.Name = "pulpitZamówieńToolStripMenuItem";
            this.pulpitZamówieńToolStripMenuItem.Text = "Pulpit zamówień";
            this.pulpitZamówieńToolStripMenuItem.Click += new System.EventHandler(this.tsPulpitZamowien_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // listaDokumentówToolStripMenuItem
            // 
            this.listaDokumentówToolStripMenuItem.Name = "listaDokumentówToolStripMenuItem";
            this.listaDokumentówToolStripMenuItem.Text = "Lista dokumentów";
            this.listaDokumentówToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton2_ButtonClick);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // nowaFakturaToolStripMenuItem
            // 
            this.nowaFakturaToolStripMenuItem.Name = "nowaFakturaToolStripMenuItem";
            this.nowaFakturaToolStripMenuItem.Text = "Nowa faktura";
            this.nowaFakturaToolStripMenuItem.Click += new System.EventHandler(this.nowaFakturaToolStripMenuItem1_Click);
            // 
            // nowyParagonToolStripMenuItem
            // 
            this.nowyParagonToolStripMenuItem.Name = "nowyParagonToolStripMenuItem";
            this.nowyParagonToolStripMenuItem.Text = "Nowy paragon";
            this.nowyParagonToolStripMenuItem.Click += new System.EventHandler(this.nowyParagonToolStripMenuItem1_Click);
            // 
            // nowaFakturaEksportowaToolStripMenuItem
            // 
            this.nowaFakturaEksportowaToolStripMenuItem.Name = "nowaFakturaEksportowaToolStripMenuItem";
            this.nowaFakturaEksportowaToolStripMenuItem.Text = "Nowa faktura eksportowa";
            this.nowaFakturaEksportowaToolStripMenuItem.Click += new System.EventHandler(this.nowaFSE_Click);
            // 
            // nowaWMToolStripMenuItem
            // 
            this.nowaWMToolStripMenuItem.Name = "nowaWMToolStripMenuItem";
            this.nowaWMToolStripMenuItem.Text = "Nowe WM";
            this.nowaWMToolStripMenuItem.Click += new System.EventHandler(this.nowaWMToolStripMenuItem1_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newWindowToolStripMenuItem,
            this.toolStripSeparator6,
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem,
            this.toolStripSeparator7,
            this.closeAllToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Text = "&Okna";
            // 
            // newWindowToolStripMenuItem
            // 
            this.newWindowToolStripMenuItem.Name = "newWindowToolStripMenuItem";
            this.newWindowToolStripMenuItem.Text = "Nowe zamówienie";
            this.newWindowToolStripMenuItem.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Text = "Kaskadowo";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Text = "Sąsiadująco w pionie";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Text = "Sąsiadująco w poziomie";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Text = "Rozmieść ikony";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Text = "Zamknij wszystkie";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pomocToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Text = "Po&moc";
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            this.pomocToolStripMenuItem.Text = "Pomoc";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "O programie";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.tsOtworzArchiwalne,
            this.toolStripSeparator1,
            this.toolSchowek,
            this.tsZapiszXL,
            this.mWyslij,
            this.toolStripSeparator2,
            this.printToolStripButton,
            this.toolStripSeparator11,
            this.toolListaZamowien,
            this.tsbTowary,
            this.toolStripButton2,
            this.tsbPulpit,
            this.toolStripSeparator12,
            this.tSbOdswiezWyroby,
            this.toolStripButton3,
            this.toolStripSeparator13,
            this.Kontekst,
            this.toolStripSeparator14,
            this.tSerwerZamówień});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1260, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = global::ZamowienieBlachy.Properties.Resources._45;
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Text = "Nowe zamówienie";
            this.newToolStripButton.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = global::ZamowienieBlachy.Properties.Resources.folder_home_1644_48;
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Text = "Otwórz z bieżących";
            this.openToolStripButton.Click += new System.EventHandler(this.OpenFile);
            // 
            // tsOtworzArchiwalne
            // 
            this.tsOtworzArchiwalne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsOtworzArchiwalne.Image = global::ZamowienieBlachy.Properties.Resources.folder_home_1644_48;
            this.tsOtworzArchiwalne.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOtworzArchiwalne.Name = "tsOtworzArchiwalne";
            this.tsOtworzArchiwalne.Text = "Otwórz wysłane";
            this.tsOtworzArchiwalne.Click += new System.EventHandler(this.archiwalneOtworz_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolSchowek
            // 
            this.toolSchowek.Image = global::ZamowienieBlachy.Properties.Resources._46;
            this.toolSchowek.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSchowek.Name = "toolSchowek";
            this.toolSchowek.Text = "Schowek";
            this.toolSchowek.ToolTipText = "Zapisz w schowku (zamówienia bieżące)";
            this.toolSchowek.Click += new System.EventHandler(this.toolSchowek_Click);
            // 
            // tsZapiszXL
            // 
            this.tsZapiszXL.Image = global::ZamowienieBlachy.Properties.Resources._36;
            this.tsZapiszXL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsZapiszXL.Name = "tsZapiszXL";
            this.tsZapiszXL.Text = "Zapisz w XL";
            this.tsZapiszXL.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // mWyslij
            // 
            this.mWyslij.Image = global::ZamowienieBlachy.Properties.Resources._10;
            this.mWyslij.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mWyslij.Name = "mWyslij";
            this.mWyslij.Text = "Wyślij do centrali";
            this.mWyslij.Click += new System.EventHandler(this.mWyslij_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = global::ZamowienieBlachy.Properties.Resources._46;
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Text = "Drukuj";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // toolListaZamowien
            // 
            this.toolListaZamowien.Image = global::ZamowienieBlachy.Properties.Resources.lists_1477_16;
            this.toolListaZamowien.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolListaZamowien.Name = "toolListaZamowien";
            this.toolListaZamowien.Text = "Zamówienia";
            this.toolListaZamowien.ToolTipText = "Lista zamówień";
            this.toolListaZamowien.Click += new System.EventHandler(this.toolListaZamowien_Click);
            // 
            // tsbTowary
            // 
            this.tsbTowary.Image = global::ZamowienieBlachy.Properties.Resources.lists_1477_16;
            this.tsbTowary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTowary.Name = "tsbTowary";
            this.tsbTowary.Text = "Towary";
            this.tsbTowary.ToolTipText = "Lista towarów";
            this.tsbTowary.Click += new System.EventHandler(this.tsbTowary_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowaFakturaToolStripMenuItem1,
            this.nowyParagonToolStripMenuItem1,
            this.nowaFSE,
            this.nowaWMToolStripMenuItem1});
            this.toolStripButton2.Image = global::ZamowienieBlachy.Properties.Resources.lists_1477_16;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Dokumenty";
            this.toolStripButton2.ToolTipText = "Lista dokumentów";
            this.toolStripButton2.ButtonClick += new System.EventHandler(this.toolStripButton2_ButtonClick);
            // 
            // nowaFakturaToolStripMenuItem1
            // 
            this.nowaFakturaToolStripMenuItem1.Name = "nowaFakturaToolStripMenuItem1";
            this.nowaFakturaToolStripMenuItem1.Text = "Nowa faktura";
            this.nowaFakturaToolStripMenuItem1.Click += new System.EventHandler(this.nowaFakturaToolStripMenuItem1_Click);
            // 
            // nowyParagonToolStripMenuItem1
            // 
            this.nowyParagonToolStripMenuItem1.Name = "nowyParagonToolStripMenuItem1";
            this.nowyParagonToolStripMenuItem1.Text = "Nowy paragon";
            this.nowyParagonToolStripMenuItem1.Click += new System.EventHandler(this.nowyParagonToolStripMenuItem1_Click);
            // 
            // nowaFSE
            // 
            this.nowaFSE.Name = "nowaFSE";
            this.nowaFSE.Text = "Nowa faktura eksportowa";
            this.nowaFSE.Click += new System.EventHandler(this.nowaFSE_Click);
            // 
            // nowaWMToolStripMenuItem1
            // 
            this.nowaWMToolStripMenuItem1.Name = "nowaWMToolStripMenuItem1";
            this.nowaWMToolStripMenuItem1.Text = "Nowe WM";
            this.nowaWMToolStripMenuItem1.Click += new System.EventHandler(this.nowaWMToolStripMenuItem1_Click);
            // 
            // tsbPulpit
            // 
            this.tsbPulpit.Image = global::ZamowienieBlachy.Properties.Resources._45;
            this.tsbPulpit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPulpit.Name = "tsbPulpit";
            this.tsbPulpit.Text = "Pulpit";
            this.tsbPulpit.ToolTipText = "Pulpit zamówień";
            this.tsbPulpit.Click += new System.EventHandler(this.tsPulpitZamowien_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // tSbOdswiezWyroby
            // 
            this.tSbOdswiezWyroby.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSbOdswiezWyroby.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wszystkoToolStripMenuItem,
            this.toolStripSeparator16,
            this.towaryToolStripMenuItem,
            this.wyrobyToolStripMenuItem,
            this.kontrahenciToolStripMenuItem});
            this.tSbOdswiezWyroby.Image = global::ZamowienieBlachy.Properties.Resources._22;
            this.tSbOdswiezWyroby.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSbOdswiezWyroby.Name = "tSbOdswiezWyroby";
            this.tSbOdswiezWyroby.Text = "Odśwież listy";
            this.tSbOdswiezWyroby.ButtonClick += new System.EventHandler(this.tSbOdswiezWyroby_Click);
            // 
            // wszystkoToolStripMenuItem
            // 
            this.wszystkoToolStripMenuItem.Name = "wszystkoToolStripMenuItem";
            this.wszystkoToolStripMenuItem.Text = "Wszystko";
            this.wszystkoToolStripMenuItem.Click += new System.EventHandler(this.wszystkoToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // towaryToolStripMenuItem
            // 
            this.towaryToolStripMenuItem.Name = "towaryToolStripMenuItem";
            this.towaryToolStripMenuItem.Text = "Towary";
            this.towaryToolStripMenuItem.Click += new System.EventHandler(this.towaryToolStripMenuItem_Click);
            // 
            // wyrobyToolStripMenuItem
            // 
            this.wyrobyToolStripMenuItem.Name = "wyrobyToolStripMenuItem";
            this.wyrobyToolStripMenuItem.Text = "Wyroby";
            this.wyrobyToolStripMenuItem.Click += new System.EventHandler(this.wyrobyToolStripMenuItem_Click);
            // 
            // kontrahenciToolStripMenuItem
            // 
            this.kontrahenciToolStripMenuItem.Name = "kontrahenciToolStripMenuItem";
            this.kontrahenciToolStripMenuItem.Text = "Kontrahenci";
            this.kontrahenciToolStripMenuItem.Click += new System.EventHandler(this.kontrahenciToolStripMenuItem_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::ZamowienieBlachy.Properties.Resources._36;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "Ustawienia";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // Kontekst
            // 
            this.Kontekst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Kontekst.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zmieńKontekstToolStripMenuItem});
            this.Kontekst.Name = "Kontekst";
            this.Kontekst.Text = "Centrum";
            this.Kontekst.ToolTipText = "Bieżące centrum";
            // 
            // zmieńKontekstToolStripMenuItem
            // 
            this.zmieńKontekstToolStripMenuItem.Name = "zmieńKontekstToolStripMenuItem";
            this.zmieńKontekstToolStripMenuItem.Text = "Zmień centrum";
            this.zmieńKontekstToolStripMenuItem.Click += new System.EventHandler(this.zmieńKontekstToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // tSerwerZamówień
            // 
            this.tSerwerZamówień.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSerwerZamówień.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.tSerwerZamówień.Name = "tSerwerZamówień";
            this.tSerwerZamówień.Text = "Serwer zamówień";
            this.tSerwerZamówień.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Odebrane zamówienia";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripSeparator17,
            this.OperatorLabel,
            this.toolStripSeparator18,
            this.KontekstLabel,
            this.statusPolaczenia,
            this.tsStaus,
            this.progressBar,
            this.sAutoZapis});
            this.statusStrip.Location = new System.Drawing.Point(0, 758);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1260, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Text = "Gotowy";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // OperatorLabel
            // 
            this.OperatorLabel.Name = "OperatorLabel";
            this.OperatorLabel.Text = "Operator";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // KontekstLabel
            // 
            this.KontekstLabel.Name = "KontekstLabel";
            this.KontekstLabel.Text = "Połączenie:";
            // 
            // statusPolaczenia
            // 
            this.statusPolaczenia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xLLoginToolStripMenuItem,
            this.lightLoginToolStripMenuItem,
            this.offlineLoginToolStripMenuItem});
            this.statusPolaczenia.Image = global::ZamowienieBlachy.Properties.Resources._8;
            this.statusPolaczenia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.statusPolaczenia.Name = "statusPolaczenia";
            this.statusPolaczenia.Text = "off-line Login";
            // 
            // xLLoginToolStripMenuItem
            // 
            this.xLLoginToolStripMenuItem.Name = "xLLoginToolStripMenuItem";
            this.xLLoginToolStripMenuItem.Text = "XL Login";
            this.xLLoginToolStripMenuItem.Click += new System.EventHandler(this.xLLoginToolStripMenuItem_Click);
            // 
            // lightLoginToolStripMenuItem
            // 
            this.lightLoginToolStripMenuItem.Name = "lightLoginToolStripMenuItem";
            this.lightLoginToolStripMenuItem.Text = "Light Login";
            this.lightLoginToolStripMenuItem.Click += new System.EventHandler(this.lightLoginToolStripMenuItem_Click);
            // 
            // offlineLoginToolStripMenuItem
            // 
            this.offlineLoginToolStripMenuItem.Name = "offlineLoginToolStripMenuItem";
            this.offlineLoginToolStripMenuItem.Text = "Off-line";
            this.offlineLoginToolStripMenuItem.Click += new System.EventHandler(this.offlineLoginToolStripMenuItem_Click);
            // 
            // tsStaus
            // 
            this.tsStaus.Name = "tsStaus";
            this.tsStaus.Spring = true;
            this.tsStaus.Text = "";
            this.tsStaus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(150, 16);
            this.progressBar.Visible = false;
            // 
            // sAutoZapis
            // 
            this.sAutoZapis.Name = "sAutoZapis";
            this.sAutoZapis.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Naglowek);
            this.tabControl1.Controls.Add(this.Pozycje);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(0, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(20, 4);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1260, 709);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.DoubleClick += new System.EventHandler(this.tabControl1_DoubleClick);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // Naglowek
            // 
            this.Naglowek.Controls.Add(this.splitContainer5);
            this.Naglowek.ImageIndex = 0;
            this.Naglowek.Location = new System.Drawing.Point(4, 26);
            this.Naglowek.Name = "Naglowek";
            this.Naglowek.Padding = new System.Windows.Forms.Padding(3);
            this.Naglowek.Size = new System.Drawing.Size(1252, 679);
            this.Naglowek.TabIndex = 0;
            this.Naglowek.Text = "Nagłówek";
            this.Naglowek.UseVisualStyleBackColor = true;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.Location = new System.Drawing.Point(3, 3);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.splitContainer8);
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer6);
            this.splitContainer5.Size = new System.Drawing.Size(1246, 673);
            this.splitContainer5.SplitterDistance = 560;
            this.splitContainer5.TabIndex = 0;
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer8.IsSplitterFixed = true;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer8.Panel1.Controls.Add(this.kntKod);
            this.splitContainer8.Panel1.Controls.Add(this.bKontrahent);
            this.splitContainer8.Panel1.Controls.Add(this.bPodgladKnt);
            this.splitContainer8.Panel1.Controls.Add(this.bPlatnosci);
            this.splitContainer8.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer8.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer8.Panel2.Controls.Add(this.groupBox6);
            this.splitContainer8.Size = new System.Drawing.Size(560, 673);
            this.splitContainer8.SplitterDistance = 48;
            this.splitContainer8.TabIndex = 0;
            // 
            // kntKod
            // 
            this.kntKod.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.kntKod.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.kntKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kntKod.Location = new System.Drawing.Point(8, 11);
            this.kntKod.Name = "kntKod";
            this.kntKod.PopupWidth = 400;
            this.kntKod.Size = new System.Drawing.Size(400, 25);
            this.kntKod.TabIndex = 0;
            this.kntKod.ZmianaKodu += new Femiani.Forms.UI.Input.CoolTextBox.ZmianaKoduHandler(this.kntKod_ZmianaKodu);
            // 
            // bKontrahent
            // 
            this.bKontrahent.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.bKontrahent.Image = global::ZamowienieBlachy.Properties.Resources.folder_home_1644_48;
            this.bKontrahent.Location = new System.Drawing.Point(414, 4);
            this.bKontrahent.Name = "bKontrahent";
            this.bKontrahent.Size = new System.Drawing.Size(44, 40);
            this.bKontrahent.TabIndex = 1;
            this.toolTip.SetToolTip(this.bKontrahent, "Wybierz kontrahenta z listy XL");
            this.bKontrahent.UseVisualStyleBackColor = true;
            this.bKontrahent.Click += new System.EventHandler(this.bKontrahent_Click);
            // 
            // bPodgladKnt
            // 
            this.bPodgladKnt.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.bPodgladKnt.Image = global::ZamowienieBlachy.Properties.Resources._36;
            this.bPodgladKnt.Location = new System.Drawing.Point(462, 4);
            this.bPodgladKnt.Name = "bPodgladKnt";
            this.bPodgladKnt.Size = new System.Drawing.Size(40, 40);
            this.bPodgladKnt.TabIndex = 2;
            this.toolTip.SetToolTip(this.bPodgladKnt, "Karta kontrahenta");
            this.bPodgladKnt.UseVisualStyleBackColor = true;
            this.bPodgladKnt.Click += new System.EventHandler(this.bPodgladKnt_Click);
            // 
            // bPlatnosci
            // 
            this.bPlatnosci.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.bPlatnosci.Image = global::ZamowienieBlachy.Properties.Resources._02;
            this.bPlatnosci.Location = new System.Drawing.Point(506, 4);
            this.bPlatnosci.Name = "bPlatnosci";
            this.bPlatnosci.Size = new System.Drawing.Size(40, 40);
            this.bPlatnosci.TabIndex = 3;
            this.toolTip.SetToolTip(this.bPlatnosci, "Sprawdź płatności kontrahenta");
            this.bPlatnosci.UseVisualStyleBackColor = true;
            this.bPlatnosci.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(554, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kontrahent";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lKntNazwa, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lKntMiasto, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lKntKraj, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lKntStatus, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label13, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lKntNIP, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lKntPlatnosc, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lKntWaluta, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lKntVat, 3, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.SetColumnSpan(this.lKntNazwa, 3);
            this.tableLayoutPanel1.Size = new System.Drawing.Size(548, 131);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Nazwa:";
            // 
            // lKntNazwa
            // 
            this.lKntNazwa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lKntNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKntNazwa.Name = "lKntNazwa";
            this.lKntNazwa.TabIndex = 1;
            this.lKntNazwa.Text = "WYBIERZ KONTRAHENTA";
            this.lKntNazwa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Miasto:";
            // 
            // lKntMiasto
            // 
            this.lKntMiasto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lKntMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKntMiasto.Name = "lKntMiasto";
            this.lKntMiasto.TabIndex = 3;
            this.lKntMiasto.Text = "--";
            this.lKntMiasto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Kraj:";
            // 
            // lKntKraj
            // 
            this.lKntKraj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lKntKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKntKraj.Name = "lKntKraj";
            this.lKntKraj.TabIndex = 5;
            this.lKntKraj.Text = "--";
            this.lKntKraj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Status:";
            // 
            // lKntStatus
            // 
            this.lKntStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lKntStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKntStatus.Name = "lKntStatus";
            this.lKntStatus.TabIndex = 7;
            this.lKntStatus.Text = "---";
            this.lKntStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "NIP:";
            // 
            // lKntNIP
            // 
            this.lKntNIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lKntNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKntNIP.Name = "lKntNIP";
            this.lKntNIP.TabIndex = 9;
            this.lKntNIP.Text = "---";
            this.lKntNIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label27.AutoSize = true;
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 13);
            this.label27.TabIndex = 10;
            this.label27.Text = "Płatność:";
            // 
            // lKntPlatnosc
            // 
            this.lKntPlatnosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lKntPlatnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKntPlatnosc.Name = "lKntPlatnosc";
            this.lKntPlatnosc.TabIndex = 11;
            this.lKntPlatnosc.Text = "---";
            this.lKntPlatnosc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lKntWaluta
            // 
            this.lKntWaluta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lKntWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKntWaluta.Name = "lKntWaluta";
            this.lKntWaluta.TabIndex = 12;
            this.lKntWaluta.Text = "---";
            this.lKntWaluta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lKntWaluta, "Waluta kontrahenta");
            // 
            // lKntVat
            // 
            this.lKntVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lKntVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKntVat.Name = "lKntVat";
            this.lKntVat.TabIndex = 13;
            this.lKntVat.Text = "";
            this.lKntVat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lKntVat, "VAT");
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox5.Controls.Add(this.mag1Label);
            this.groupBox5.Controls.Add(this.cbMag1);
            this.groupBox5.Controls.Add(this.mag2Label);
            this.groupBox5.Controls.Add(this.cbMag2);
            this.groupBox5.Location = new System.Drawing.Point(3, 159);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(554, 56);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Magazyny";
            // 
            // mag1Label
            // 
            this.mag1Label.AutoSize = true;
            this.mag1Label.Location = new System.Drawing.Point(10, 25);
            this.mag1Label.Name = "mag1Label";
            this.mag1Label.Size = new System.Drawing.Size(60, 13);
            this.mag1Label.TabIndex = 0;
            this.mag1Label.Text = "Magazyn 1:";
            // 
            // cbMag1
            // 
            this.cbMag1.FormattingEnabled = true;
            this.cbMag1.Location = new System.Drawing.Point(80, 21);
            this.cbMag1.Name = "cbMag1";
            this.cbMag1.Size = new System.Drawing.Size(160, 21);
            this.cbMag1.TabIndex = 1;
            // 
            // mag2Label
            // 
            this.mag2Label.AutoSize = true;
            this.mag2Label.Location = new System.Drawing.Point(270, 25);
            this.mag2Label.Name = "mag2Label";
            this.mag2Label.Size = new System.Drawing.Size(60, 13);
            this.mag2Label.TabIndex = 2;
            this.mag2Label.Text = "Magazyn 2:";
            // 
            // cbMag2
            // 
            this.cbMag2.FormattingEnabled = true;
            this.cbMag2.Location = new System.Drawing.Point(340, 21);
            this.cbMag2.Name = "cbMag2";
            this.cbMag2.Size = new System.Drawing.Size(160, 21);
            this.cbMag2.TabIndex = 3;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.lUtwOpe);
            this.groupBox6.Controls.Add(this.lUtwData);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.lModOpe);
            this.groupBox6.Controls.Add(this.lModData);
            this.groupBox6.Controls.Add(this.button1);
            this.groupBox6.Location = new System.Drawing.Point(3, 221);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(554, 104);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Historia";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Utworzył:";
            // 
            // lUtwOpe
            // 
            this.lUtwOpe.AutoSize = true;
            this.lUtwOpe.Location = new System.Drawing.Point(90, 22);
            this.lUtwOpe.Name = "lUtwOpe";
            this.lUtwOpe.Size = new System.Drawing.Size(9, 13);
            this.lUtwOpe.TabIndex = 1;
            this.lUtwOpe.Text = "-";
            // 
            // lUtwData
            // 
            this.lUtwData.AutoSize = true;
            this.lUtwData.Location = new System.Drawing.Point(300, 22);
            this.lUtwData.Name = "lUtwData";
            this.lUtwData.Size = new System.Drawing.Size(9, 13);
            this.lUtwData.TabIndex = 2;
            this.lUtwData.Text = "-";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 13);
            this.label24.TabIndex = 3;
            this.label24.Text = "Modyfikował:";
            // 
            // lModOpe
            // 
            this.lModOpe.AutoSize = true;
            this.lModOpe.Location = new System.Drawing.Point(90, 45);
            this.lModOpe.Name = "lModOpe";
            this.lModOpe.Size = new System.Drawing.Size(9, 13);
            this.lModOpe.TabIndex = 4;
            this.lModOpe.Text = "-";
            // 
            // lModData
            // 
            this.lModData.AutoSize = true;
            this.lModData.Location = new System.Drawing.Point(300, 45);
            this.lModData.Name = "lModData";
            this.lModData.Size = new System.Drawing.Size(9, 13);
            this.lModData.TabIndex = 5;
            this.lModData.Text = "-";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 68);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 26);
            this.button1.TabIndex = 6;
            this.button1.Text = "Historia zmian";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer6.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer6.Panel2.Controls.Add(this.bNowyDach);
            this.splitContainer6.Panel2.Controls.Add(this.bZamXL);
            this.splitContainer6.Size = new System.Drawing.Size(682, 673);
            this.splitContainer6.SplitterDistance = 230;
            this.splitContainer6.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.splitContainer7);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(682, 230);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dokument";
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(3, 16);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Panel1.Controls.Add(this.grNB);
            this.splitContainer7.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer7.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer7.Size = new System.Drawing.Size(676, 211);
            this.splitContainer7.SplitterDistance = 330;
            this.splitContainer7.TabIndex = 0;
            this.splitContainer7.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer7_SplitterMoved);
            // 
            // grNB
            // 
            this.grNB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.grNB.Controls.Add(this.rNetto);
            this.grNB.Controls.Add(this.rBrutto);
            this.grNB.Location = new System.Drawing.Point(3, 3);
            this.grNB.Name = "grNB";
            this.grNB.Size = new System.Drawing.Size(324, 46);
            this.grNB.TabIndex = 0;
            this.grNB.TabStop = false;
            this.grNB.Text = "Liczony od";
            // 
            // rNetto
            // 
            this.rNetto.AutoSize = true;
            this.rNetto.Location = new System.Drawing.Point(15, 18);
            this.rNetto.Name = "rNetto";
            this.rNetto.Size = new System.Drawing.Size(47, 17);
            this.rNetto.TabIndex = 0;
            this.rNetto.Text = "Netto";
            this.rNetto.UseVisualStyleBackColor = true;
            this.rNetto.CheckedChanged += new System.EventHandler(this.rNetto_CheckedChanged);
            // 
            // rBrutto
            // 
            this.rBrutto.AutoSize = true;
            this.rBrutto.Checked = true;
            this.rBrutto.Location = new System.Drawing.Point(100, 18);
            this.rBrutto.Name = "rBrutto";
            this.rBrutto.Size = new System.Drawing.Size(52, 17);
            this.rBrutto.TabIndex = 1;
            this.rBrutto.TabStop = true;
            this.rBrutto.Text = "Brutto";
            this.rBrutto.UseVisualStyleBackColor = true;
            this.rBrutto.CheckedChanged += new System.EventHandler(this.rBrutto_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.cbWaluta);
            this.groupBox3.Controls.Add(this.cbPozycjeWaluta);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.cbFormaPlatnosci);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.nIloscDni);
            this.groupBox3.Location = new System.Drawing.Point(3, 55);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(324, 132);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Waluta i płatność";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Waluta:";
            // 
            // cbWaluta
            // 
            this.cbWaluta.DataSource = this.dsNaglowek1.Waluty;
            this.cbWaluta.DisplayMember = "Symbol";
            this.cbWaluta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(120, 20);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(100, 21);
            this.cbWaluta.TabIndex = 1;
            this.cbWaluta.ValueMember = "Symbol";
            this.cbWaluta.SelectedIndexChanged += new System.EventHandler(this.cbWaluta_SelectedIndexChanged);
            // 
            // cbPozycjeWaluta
            // 
            this.cbPozycjeWaluta.AutoSize = true;
            this.cbPozycjeWaluta.Location = new System.Drawing.Point(120, 47);
            this.cbPozycjeWaluta.Name = "cbPozycjeWaluta";
            this.cbPozycjeWaluta.Size = new System.Drawing.Size(142, 17);
            this.cbPozycjeWaluta.TabIndex = 2;
            this.cbPozycjeWaluta.Text = "Ceny pozycji w walucie";
            this.cbPozycjeWaluta.UseVisualStyleBackColor = true;
            this.cbPozycjeWaluta.CheckedChanged += new System.EventHandler(this.cbPozycjeWaluta_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "Forma płatności:";
            // 
            // cbFormaPlatnosci
            // 
            this.cbFormaPlatnosci.DataSource = this.dsNaglowek1.FormyPlatnosci;
            this.cbFormaPlatnosci.DisplayMember = "Nazwa";
            this.cbFormaPlatnosci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPlatnosci.FormattingEnabled = true;
            this.cbFormaPlatnosci.Location = new System.Drawing.Point(120, 74);
            this.cbFormaPlatnosci.Name = "cbFormaPlatnosci";
            this.cbFormaPlatnosci.Size = new System.Drawing.Size(190, 21);
            this.cbFormaPlatnosci.TabIndex = 4;
            this.cbFormaPlatnosci.ValueMember = "Id";
            this.cbFormaPlatnosci.SelectedIndexChanged += new System.EventHandler(this.cbFormaPlatnosci_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "Termin (dni):";
            // 
            // nIloscDni
            // 
            this.nIloscDni.Location = new System.Drawing.Point(120, 102);
            this.nIloscDni.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.nIloscDni.Name = "nIloscDni";
            this.nIloscDni.Size = new System.Drawing.Size(70, 20);
            this.nIloscDni.TabIndex = 6;
            this.nIloscDni.ValueChanged += new System.EventHandler(this.nIloscDni_ValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.cbRodzaj);
            this.groupBox4.Controls.Add(this.cbVatEksport);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.cbSeria);
            this.groupBox4.Controls.Add(this.lDataREalizacji);
            this.groupBox4.Controls.Add(this.dtpDataRealizacji);
            this.groupBox4.Controls.Add(this.cbZaliczka);
            this.groupBox4.Controls.Add(this.kwotaZaliczki);
            this.groupBox4.Controls.Add(this.cbFakturaZaliczkowa);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(342, 211);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Parametry dokumentu";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Rodzaj:";
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzaj.FormattingEnabled = true;
            this.cbRodzaj.Items.AddRange(new object[] {
            "Krajowa",
            "Unijna",
            "Pozaunijna"});
            this.cbRodzaj.Location = new System.Drawing.Point(110, 20);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(130, 21);
            this.cbRodzaj.TabIndex = 1;
            // 
            // cbVatEksport
            // 
            this.cbVatEksport.AutoSize = true;
            this.cbVatEksport.Location = new System.Drawing.Point(250, 22);
            this.cbVatEksport.Name = "cbVatEksport";
            this.cbVatEksport.Size = new System.Drawing.Size(80, 17);
            this.cbVatEksport.TabIndex = 2;
            this.cbVatEksport.Text = "VAT eksport";
            this.cbVatEksport.UseVisualStyleBackColor = true;
            this.cbVatEksport.CheckedChanged += new System.EventHandler(this.cbVatEksport_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Seria:";
            // 
            // cbSeria
            // 
            this.cbSeria.DataSource = this.serie1;
            this.cbSeria.DisplayMember = "Nazwa";
            this.cbSeria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeria.FormattingEnabled = true;
            this.cbSeria.Location = new System.Drawing.Point(110, 47);
            this.cbSeria.Name = "cbSeria";
            this.cbSeria.Size = new System.Drawing.Size(130, 21);
            this.cbSeria.TabIndex = 4;
            this.cbSeria.SelectedIndexChanged += new System.EventHandler(this.cbSeria_SelectedIndexChanged);
            // 
            // lDataREalizacji
            // 
            this.lDataREalizacji.AutoSize = true;
            this.lDataREalizacji.Location = new System.Drawing.Point(10, 77);
            this.lDataREalizacji.Name = "lDataREalizacji";
            this.lDataREalizacji.Size = new System.Drawing.Size(93, 13);
            this.lDataREalizacji.TabIndex = 5;
            this.lDataREalizacji.Text = "Data realizacji:";
            // 
            // dtpDataRealizacji
            // 
            this.dtpDataRealizacji.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataRealizacji.Location = new System.Drawing.Point(110, 74);
            this.dtpDataRealizacji.Name = "dtpDataRealizacji";
            this.dtpDataRealizacji.Size = new System.Drawing.Size(130, 20);
            this.dtpDataRealizacji.TabIndex = 6;
            this.dtpDataRealizacji.ValueChanged += new System.EventHandler(this.dtpDataRealizacji_ValueChanged);
            // 
            // cbZaliczka
            // 
            this.cbZaliczka.AutoSize = true;
            this.cbZaliczka.Location = new System.Drawing.Point(10, 104);
            this.cbZaliczka.Name = "cbZaliczka";
            this.cbZaliczka.Size = new System.Drawing.Size(63, 17);
            this.cbZaliczka.TabIndex = 7;
            this.cbZaliczka.Text = "Zaliczka";
            this.cbZaliczka.UseVisualStyleBackColor = true;
            this.cbZaliczka.CheckedChanged += new System.EventHandler(this.cbZaliczka_CheckedChanged);
            // 
            // kwotaZaliczki
            // 
            this.kwotaZaliczki.DecimalPlaces = 2;
            this.kwotaZaliczki.Enabled = false;
            this.kwotaZaliczki.Location = new System.Drawing.Point(110, 103);
            this.kwotaZaliczki.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.kwotaZaliczki.Name = "kwotaZaliczki";
            this.kwotaZaliczki.Size = new System.Drawing.Size(130, 20);
            this.kwotaZaliczki.TabIndex = 8;
            this.kwotaZaliczki.ThousandsSeparator = true;
            this.kwotaZaliczki.ValueChanged += new System.EventHandler(this.kwotaZaliczki_ValueChanged);
            // 
            // cbFakturaZaliczkowa
            // 
            this.cbFakturaZaliczkowa.AutoSize = true;
            this.cbFakturaZaliczkowa.Enabled = false;
            this.cbFakturaZaliczkowa.Location = new System.Drawing.Point(110, 129);
            this.cbFakturaZaliczkowa.Name = "cbFakturaZaliczkowa";
            this.cbFakturaZaliczkowa.Size = new System.Drawing.Size(119, 17);
            this.cbFakturaZaliczkowa.TabIndex = 9;
            this.cbFakturaZaliczkowa.Text = "Faktura zaliczkowa";
            this.cbFakturaZaliczkowa.UseVisualStyleBackColor = true;
            this.cbFakturaZaliczkowa.CheckedChanged += new System.EventHandler(this.cbFakturaZaliczkowa_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tIloscPozycji, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label26, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.tMasa, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tIloscDachow, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label21, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.tMetrDachow, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label19, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tIloscParapetow, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label23, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.tMetrParap, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.lWartoscC, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tWartoscPrzedRabatem, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lRabat, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.tRabat, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.lWartosc, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.tWartosPoRabacie, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.bCenaZ, 2, 4);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(676, 142);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Ilość pozycji:";
            // 
            // tIloscPozycji
            // 
            this.tIloscPozycji.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tIloscPozycji.Name = "tIloscPozycji";
            this.tIloscPozycji.ReadOnly = true;
            this.tIloscPozycji.Size = new System.Drawing.Size(100, 20);
            this.tIloscPozycji.TabIndex = 1;
            this.tIloscPozycji.Text = "0";
            this.tIloscPozycji.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label26.AutoSize = true;
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(32, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Masa:";
            // 
            // tMasa
            // 
            this.tMasa.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tMasa.Name = "tMasa";
            this.tMasa.ReadOnly = true;
            this.tMasa.Size = new System.Drawing.Size(100, 20);
            this.tMasa.TabIndex = 3;
            this.tMasa.Text = "0";
            this.tMasa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "Ilość dachów:";
            // 
            // tIloscDachow
            // 
            this.tIloscDachow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tIloscDachow.Name = "tIloscDachow";
            this.tIloscDachow.ReadOnly = true;
            this.tIloscDachow.Size = new System.Drawing.Size(100, 20);
            this.tIloscDachow.TabIndex = 5;
            this.tIloscDachow.Text = "0";
            this.tIloscDachow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(82, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "Metraż dachów:";
            // 
            // tMetrDachow
            // 
            this.tMetrDachow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tMetrDachow.Name = "tMetrDachow";
            this.tMetrDachow.ReadOnly = true;
            this.tMetrDachow.Size = new System.Drawing.Size(100, 20);
            this.tMetrDachow.TabIndex = 7;
            this.tMetrDachow.Text = "0";
            this.tMetrDachow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(93, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Ilość parapetów:";
            // 
            // tIloscParapetow
            // 
            this.tIloscParapetow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tIloscParapetow.Name = "tIloscParapetow";
            this.tIloscParapetow.ReadOnly = true;
            this.tIloscParapetow.Size = new System.Drawing.Size(100, 20);
            this.tIloscParapetow.TabIndex = 9;
            this.tIloscParapetow.Text = "0";
            this.tIloscParapetow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label23.AutoSize = true;
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(99, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Metraż parapetów:";
            // 
            // tMetrParap
            // 
            this.tMetrParap.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tMetrParap.Name = "tMetrParap";
            this.tMetrParap.ReadOnly = true;
            this.tMetrParap.Size = new System.Drawing.Size(100, 20);
            this.tMetrParap.TabIndex = 11;
            this.tMetrParap.Text = "0";
            this.tMetrParap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lWartoscC
            // 
            this.lWartoscC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lWartoscC.AutoSize = true;
            this.lWartoscC.Name = "lWartoscC";
            this.lWartoscC.Size = new System.Drawing.Size(99, 13);
            this.lWartoscC.TabIndex = 12;
            this.lWartoscC.Text = "Wartość cennikowa";
            // 
            // tWartoscPrzedRabatem
            // 
            this.tWartoscPrzedRabatem.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tWartoscPrzedRabatem.Name = "tWartoscPrzedRabatem";
            this.tWartoscPrzedRabatem.ReadOnly = true;
            this.tWartoscPrzedRabatem.Size = new System.Drawing.Size(100, 20);
            this.tWartoscPrzedRabatem.TabIndex = 13;
            this.tWartoscPrzedRabatem.Text = "0";
            this.tWartoscPrzedRabatem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lRabat
            // 
            this.lRabat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lRabat.AutoSize = true;
            this.lRabat.Name = "lRabat";
            this.lRabat.Size = new System.Drawing.Size(32, 13);
            this.lRabat.TabIndex = 14;
            this.lRabat.Text = "Rabat";
            // 
            // tRabat
            // 
            this.tRabat.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tRabat.Name = "tRabat";
            this.tRabat.ReadOnly = true;
            this.tRabat.Size = new System.Drawing.Size(100, 20);
            this.tRabat.TabIndex = 15;
            this.tRabat.Text = "0";
            this.tRabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lWartosc
            // 
            this.lWartosc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lWartosc.AutoSize = true;
            this.lWartosc.Name = "lWartosc";
            this.lWartosc.Size = new System.Drawing.Size(104, 13);
            this.lWartosc.TabIndex = 16;
            this.lWartosc.Text = "Wartość po rabacie";
            // 
            // tWartosPoRabacie
            // 
            this.tWartosPoRabacie.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tWartosPoRabacie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tWartosPoRabacie.Name = "tWartosPoRabacie";
            this.tWartosPoRabacie.ReadOnly = true;
            this.tWartosPoRabacie.Size = new System.Drawing.Size(100, 20);
            this.tWartosPoRabacie.TabIndex = 17;
            this.tWartosPoRabacie.Text = "0";
            this.tWartosPoRabacie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bCenaZ
            // 
            this.bCenaZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bCenaZ.FlatAppearance.BorderSize = 0;
            this.bCenaZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCenaZ.Image = global::ZamowienieBlachy.Properties.Resources._02;
            this.bCenaZ.Name = "bCenaZ";
            this.bCenaZ.Size = new System.Drawing.Size(28, 24);
            this.bCenaZ.TabIndex = 18;
            this.toolTip.SetToolTip(this.bCenaZ, "Kalkulacja marży zamówienia");
            this.bCenaZ.UseVisualStyleBackColor = true;
            this.bCenaZ.Click += new System.EventHandler(this.bCenaZ_Click);
            // 
            // bNowyDach
            // 
            this.bNowyDach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bNowyDach.Location = new System.Drawing.Point(3, 152);
            this.bNowyDach.Name = "bNowyDach";
            this.bNowyDach.Size = new System.Drawing.Size(150, 32);
            this.bNowyDach.TabIndex = 1;
            this.bNowyDach.Text = "Nowy dach";
            this.bNowyDach.UseVisualStyleBackColor = true;
            this.bNowyDach.Click += new System.EventHandler(this.bNowyDach_Click);
            // 
            // bZamXL
            // 
            this.bZamXL.Location = new System.Drawing.Point(160, 152);
            this.bZamXL.Name = "bZamXL";
            this.bZamXL.Size = new System.Drawing.Size(380, 32);
            this.bZamXL.TabIndex = 2;
            this.bZamXL.Text = "Zamówienie w XL";
            this.bZamXL.UseVisualStyleBackColor = true;
            this.bZamXL.Visible = false;
            this.bZamXL.Click += new System.EventHandler(this.bZamXL_Click);
            // 
            // Pozycje
            // 
            this.Pozycje.Controls.Add(this.splitContainer1);
            this.Pozycje.ImageIndex = 1;
            this.Pozycje.Location = new System.Drawing.Point(4, 26);
            this.Pozycje.Name = "Pozycje";
            this.Pozycje.Padding = new System.Windows.Forms.Padding(3);
            this.Pozycje.Size = new System.Drawing.Size(1252, 679);
            this.Pozycje.TabIndex = 1;
            this.Pozycje.Text = "Pozycje";
            this.Pozycje.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1246, 673);
            this.splitContainer1.SplitterDistance = 116;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.pozycjaKod);
            this.splitContainer3.Panel1.Controls.Add(this.bTowar);
            this.splitContainer3.Panel1.Controls.Add(this.bPodgladTowaru);
            this.splitContainer3.Panel1.Controls.Add(this.bHistCen);
            this.splitContainer3.Panel1.Controls.Add(this.bCenaZ3);
            this.splitContainer3.Panel1.Controls.Add(this.bDostawa);
            this.splitContainer3.Panel1.Controls.Add(this.grTowar);
            this.splitContainer3.Panel2.Controls.Add(this.cbAdresy);
            this.splitContainer3.Panel2.Controls.Add(this.bUseAdres);
            this.splitContainer3.Panel2.Controls.Add(this.tAdresMiasto);
            this.splitContainer3.Panel2.Controls.Add(this.tAdresUlica);
            this.splitContainer3.Size = new System.Drawing.Size(1246, 116);
            this.splitContainer3.SplitterDistance = 810;
            this.splitContainer3.TabIndex = 0;
            // 
            // pozycjaKod
            // 
            this.pozycjaKod.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.pozycjaKod.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.pozycjaKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjaKod.Location = new System.Drawing.Point(8, 10);
            this.pozycjaKod.Name = "pozycjaKod";
            this.pozycjaKod.PopupWidth = 400;
            this.pozycjaKod.Size = new System.Drawing.Size(400, 25);
            this.pozycjaKod.TabIndex = 0;
            this.pozycjaKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pozycjaKod_KeyDown);
            this.pozycjaKod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pozycjaKod_KeyPress);
            this.pozycjaKod.Load += new System.EventHandler(this.pozycjaKod_Load);
            this.pozycjaKod.ZmianaKodu += new Femiani.Forms.UI.Input.CoolTextBox.ZmianaKoduHandler(this.pozycjaKod_ZmianaKodu);
            // 
            // bTowar
            // 
            this.bTowar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.bTowar.Image = global::ZamowienieBlachy.Properties.Resources.folder_home_1644_48;
            this.bTowar.Location = new System.Drawing.Point(414, 4);
            this.bTowar.Name = "bTowar";
            this.bTowar.Size = new System.Drawing.Size(44, 36);
            this.bTowar.TabIndex = 1;
            this.toolTip.SetToolTip(this.bTowar, "Wybierz towar z listy XL");
            this.bTowar.UseVisualStyleBackColor = true;
            this.bTowar.Click += new System.EventHandler(this.bTowar_Click);
            // 
            // bPodgladTowaru
            // 
            this.bPodgladTowaru.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.bPodgladTowaru.Image = global::ZamowienieBlachy.Properties.Resources._36;
            this.bPodgladTowaru.Location = new System.Drawing.Point(462, 4);
            this.bPodgladTowaru.Name = "bPodgladTowaru";
            this.bPodgladTowaru.Size = new System.Drawing.Size(36, 36);
            this.bPodgladTowaru.TabIndex = 2;
            this.toolTip.SetToolTip(this.bPodgladTowaru, "Karta towaru");
            this.bPodgladTowaru.UseVisualStyleBackColor = true;
            this.bPodgladTowaru.Click += new System.EventHandler(this.bPodgladTowaru_Click);
            // 
            // bHistCen
            // 
            this.bHistCen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.bHistCen.Image = global::ZamowienieBlachy.Properties.Resources.lists_1477_16;
            this.bHistCen.Location = new System.Drawing.Point(502, 4);
            this.bHistCen.Name = "bHistCen";
            this.bHistCen.Size = new System.Drawing.Size(36, 36);
            this.bHistCen.TabIndex = 3;
            this.toolTip.SetToolTip(this.bHistCen, "Historia cen");
            this.bHistCen.UseVisualStyleBackColor = true;
            this.bHistCen.Click += new System.EventHandler(this.bHistCen_Click);
            // 
            // bCenaZ3
            // 
            this.bCenaZ3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.bCenaZ3.Image = global::ZamowienieBlachy.Properties.Resources._02;
            this.bCenaZ3.Location = new System.Drawing.Point(542, 4);
            this.bCenaZ3.Name = "bCenaZ3";
            this.bCenaZ3.Size = new System.Drawing.Size(36, 36);
            this.bCenaZ3.TabIndex = 4;
            this.toolTip.SetToolTip(this.bCenaZ3, "Kalkulacja marży pozycji");
            this.bCenaZ3.UseVisualStyleBackColor = true;
            this.bCenaZ3.Click += new System.EventHandler(this.bCenaZ3_Click);
            // 
            // bDostawa
            // 
            this.bDostawa.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.bDostawa.Location = new System.Drawing.Point(582, 4);
            this.bDostawa.Name = "bDostawa";
            this.bDostawa.Size = new System.Drawing.Size(90, 36);
            this.bDostawa.TabIndex = 5;
            this.bDostawa.Text = "Dostawa";
            this.toolTip.SetToolTip(this.bDostawa, "Wybierz dostawę dla pozycji");
            this.bDostawa.UseVisualStyleBackColor = true;
            this.bDostawa.Click += new System.EventHandler(this.bDostawa_Click);
            // 
            // grTowar
            // 
            this.grTowar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.grTowar.Controls.Add(this.label4);
            this.grTowar.Controls.Add(this.lNazwa);
            this.grTowar.Controls.Add(this.label1);
            this.grTowar.Controls.Add(this.lStan);
            this.grTowar.Controls.Add(this.label3);
            this.grTowar.Controls.Add(this.lStanCentrala);
            this.grTowar.Location = new System.Drawing.Point(8, 44);
            this.grTowar.Name = "grTowar";
            this.grTowar.Size = new System.Drawing.Size(794, 66);
            this.grTowar.TabIndex = 6;
            this.grTowar.TabStop = false;
            this.grTowar.Text = "Towar";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Nazwa:";
            // 
            // lNazwa
            // 
            this.lNazwa.AutoSize = true;
            this.lNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNazwa.Location = new System.Drawing.Point(90, 19);
            this.lNazwa.Name = "lNazwa";
            this.lNazwa.Size = new System.Drawing.Size(106, 13);
            this.lNazwa.TabIndex = 1;
            this.lNazwa.Text = "Wybierz Towar!!!";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Stan mag.:";
            // 
            // lStan
            // 
            this.lStan.AutoSize = true;
            this.lStan.Location = new System.Drawing.Point(90, 42);
            this.lStan.Name = "lStan";
            this.lStan.Size = new System.Drawing.Size(37, 13);
            this.lStan.TabIndex = 3;
            this.lStan.Text = "<brak>";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Stan centrala:";
            // 
            // lStanCentrala
            // 
            this.lStanCentrala.AutoSize = true;
            this.lStanCentrala.Location = new System.Drawing.Point(290, 42);
            this.lStanCentrala.Name = "lStanCentrala";
            this.lStanCentrala.Size = new System.Drawing.Size(37, 13);
            this.lStanCentrala.TabIndex = 5;
            this.lStanCentrala.Text = "<brak>";
            // 
            // cbAdresy
            // 
            this.cbAdresy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.cbAdresy.FormattingEnabled = true;
            this.cbAdresy.Location = new System.Drawing.Point(8, 12);
            this.cbAdresy.Name = "cbAdresy";
            this.cbAdresy.Size = new System.Drawing.Size(330, 21);
            this.cbAdresy.TabIndex = 0;
            this.toolTip.SetToolTip(this.cbAdresy, "Adres dostawy");
            this.cbAdresy.Enter += new System.EventHandler(this.cbAdresy_Enter);
            this.cbAdresy.SelectedIndexChanged += new System.EventHandler(this.cbAdresy_SelectedIndexChanged);
            // 
            // bUseAdres
            // 
            this.bUseAdres.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.bUseAdres.Location = new System.Drawing.Point(344, 10);
            this.bUseAdres.Name = "bUseAdres";
            this.bUseAdres.Size = new System.Drawing.Size(75, 25);
            this.bUseAdres.TabIndex = 1;
            this.bUseAdres.Text = "Użyj";
            this.toolTip.SetToolTip(this.bUseAdres, "Użyj wybranego adresu dla pozycji");
            this.bUseAdres.UseVisualStyleBackColor = true;
            this.bUseAdres.Click += new System.EventHandler(this.bUseAdres_Click);
            // 
            // tAdresMiasto
            // 
            this.tAdresMiasto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tAdresMiasto.Location = new System.Drawing.Point(8, 45);
            this.tAdresMiasto.Name = "tAdresMiasto";
            this.tAdresMiasto.Size = new System.Drawing.Size(411, 20);
            this.tAdresMiasto.TabIndex = 2;
            this.toolTip.SetToolTip(this.tAdresMiasto, "Miasto dostawy");
            this.tAdresMiasto.TextChanged += new System.EventHandler(this.tAdresMiasto_TextChanged);
            // 
            // tAdresUlica
            // 
            this.tAdresUlica.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tAdresUlica.Location = new System.Drawing.Point(8, 72);
            this.tAdresUlica.Name = "tAdresUlica";
            this.tAdresUlica.Size = new System.Drawing.Size(411, 20);
            this.tAdresUlica.TabIndex = 3;
            this.toolTip.SetToolTip(this.tAdresUlica, "Ulica dostawy");
            this.tAdresUlica.TextChanged += new System.EventHandler(this.tAdresUlica_TextChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.PozycjeZamDGV);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer2.Size = new System.Drawing.Size(1246, 553);
            this.splitContainer2.SplitterDistance = 509;
            this.splitContainer2.TabIndex = 0;
            // 
            // PozycjeZamDGV
            // 
            this.PozycjeZamDGV.AllowUserToAddRows = false;
            this.PozycjeZamDGV.AutoGenerateColumns = false;
            this.PozycjeZamDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PozycjeZamDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TwrGIDNumer,
            this.TwrTyp,
            this.TwrKod,
            this.TwrNazwa,
            this.Ilosc,
            this.JM,
            this.CenaC,
            this.Cena,
            this.Rabat,
            this.Wartosc,
            this.stanMagDataGridViewTextBoxColumn,
            this.stanCentralaDataGridViewTextBoxColumn,
            this.rabatPDataGridViewTextBoxColumn,
            this.AdresDostawy,
            this.Cecha,
            this.Filc,
            this.Folia,
            this.Historia,
            this.ZW});
            this.PozycjeZamDGV.DataSource = this.pozycjeBindingSource;
            this.PozycjeZamDGV.DisplaySumRowHeader = false;
            this.PozycjeZamDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PozycjeZamDGV.Location = new System.Drawing.Point(0, 0);
            this.PozycjeZamDGV.MultiSelect = false;
            this.PozycjeZamDGV.Name = "PozycjeZamDGV";
            this.PozycjeZamDGV.PamietajUstawienia = false;
            this.PozycjeZamDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PozycjeZamDGV.Size = new System.Drawing.Size(1246, 509);
            this.PozycjeZamDGV.SummaryColumns = null;
            this.PozycjeZamDGV.SummaryRowVisible = false;
            this.PozycjeZamDGV.TabIndex = 0;
            this.PozycjeZamDGV.UstawieniaTxt = "";
            this.PozycjeZamDGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView21_CellClick);
            this.PozycjeZamDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView21_CellContentClick);
            this.PozycjeZamDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView21_CellDoubleClick);
            this.PozycjeZamDGV.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView21_CellValidating);
            this.PozycjeZamDGV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView21_CellValueChanged);
            this.PozycjeZamDGV.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView21_MouseUp);
            this.PozycjeZamDGV.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView21_RowsAdded);
            this.PozycjeZamDGV.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView21_RowsRemoved);
            this.PozycjeZamDGV.SelectionChanged += new System.EventHandler(this.dataGridView21_SelectionChanged);
            this.PozycjeZamDGV.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridView21_UserDeletingRow);
            // 
            // TwrGIDNumer
            // 
            this.TwrGIDNumer.DataPropertyName = "TwrGIDNumer";
            this.TwrGIDNumer.HeaderText = "TwrGIDNumer";
            this.TwrGIDNumer.Name = "TwrGIDNumer";
            this.TwrGIDNumer.Visible = false;
            // 
            // TwrTyp
            // 
            this.TwrTyp.DataPropertyName = "TwrTyp";
            this.TwrTyp.HeaderText = "Typ";
            this.TwrTyp.Name = "TwrTyp";
            this.TwrTyp.ReadOnly = true;
            this.TwrTyp.Width = 40;
            // 
            // TwrKod
            // 
            this.TwrKod.DataPropertyName = "TwrKod";
            this.TwrKod.HeaderText = "Kod";
            this.TwrKod.Name = "TwrKod";
            this.TwrKod.ReadOnly = true;
            this.TwrKod.Width = 130;
            // 
            // TwrNazwa
            // 
            this.TwrNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TwrNazwa.DataPropertyName = "TwrNazwa";
            this.TwrNazwa.HeaderText = "Nazwa";
            this.TwrNazwa.MinimumWidth = 150;
            this.TwrNazwa.Name = "TwrNazwa";
            this.TwrNazwa.ReadOnly = true;
            // 
            // Ilosc
            // 
            this.Ilosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.Ilosc.DefaultCellStyle = dataGridViewCellStyle1;
            this.Ilosc.HeaderText = "Ilość";
            this.Ilosc.Name = "Ilosc";
            this.Ilosc.Width = 70;
            // 
            // JM
            // 
            this.JM.DataPropertyName = "JM";
            this.JM.HeaderText = "JM";
            this.JM.Name = "JM";
            this.JM.ReadOnly = true;
            this.JM.Width = 40;
            // 
            // CenaC
            // 
            this.CenaC.DataPropertyName = "CenaC";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.CenaC.DefaultCellStyle = dataGridViewCellStyle2;
            this.CenaC.HeaderText = "Cena cennikowa";
            this.CenaC.Name = "CenaC";
            this.CenaC.ReadOnly = true;
            this.CenaC.Width = 90;
            // 
            // Cena
            // 
            this.Cena.DataPropertyName = "Cena";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.Cena.DefaultCellStyle = dataGridViewCellStyle3;
            this.Cena.HeaderText = "Cena";
            this.Cena.Name = "Cena";
            this.Cena.Width = 80;
            // 
            // Rabat
            // 
            this.Rabat.DataPropertyName = "Rabat";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.Rabat.DefaultCellStyle = dataGridViewCellStyle4;
            this.Rabat.HeaderText = "Rabat %";
            this.Rabat.Name = "Rabat";
            this.Rabat.Width = 60;
            // 
            // Wartosc
            // 
            this.Wartosc.DataPropertyName = "Wartosc";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.Wartosc.DefaultCellStyle = dataGridViewCellStyle5;
            this.Wartosc.HeaderText = "Wartość";
            this.Wartosc.Name = "Wartosc";
            this.Wartosc.ReadOnly = true;
            this.Wartosc.Width = 90;
            // 
            // stanMagDataGridViewTextBoxColumn
            // 
            this.stanMagDataGridViewTextBoxColumn.DataPropertyName = "StanMag";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.stanMagDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.stanMagDataGridViewTextBoxColumn.HeaderText = "Stan mag.";
            this.stanMagDataGridViewTextBoxColumn.Name = "stanMagDataGridViewTextBoxColumn";
            this.stanMagDataGridViewTextBoxColumn.ReadOnly = true;
            this.stanMagDataGridViewTextBoxColumn.Width = 70;
            // 
            // stanCentralaDataGridViewTextBoxColumn
            // 
            this.stanCentralaDataGridViewTextBoxColumn.DataPropertyName = "StanCentrala";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.stanCentralaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.stanCentralaDataGridViewTextBoxColumn.HeaderText = "Stan centrala";
            this.stanCentralaDataGridViewTextBoxColumn.Name = "stanCentralaDataGridViewTextBoxColumn";
            this.stanCentralaDataGridViewTextBoxColumn.ReadOnly = true;
            this.stanCentralaDataGridViewTextBoxColumn.Width = 80;
            // 
            // rabatPDataGridViewTextBoxColumn
            // 
            this.rabatPDataGridViewTextBoxColumn.DecimalPlaces = 2;
            this.rabatPDataGridViewTextBoxColumn.HeaderText = "Rabat";
            this.rabatPDataGridViewTextBoxColumn.Name = "rabatPDataGridViewTextBoxColumn";
            this.rabatPDataGridViewTextBoxColumn.Visible = false;
            // 
            // AdresDostawy
            // 
            this.AdresDostawy.DataPropertyName = "AdresDostawy";
            this.AdresDostawy.HeaderText = "Adres dostawy";
            this.AdresDostawy.Name = "AdresDostawy";
            this.AdresDostawy.Width = 150;
            // 
            // Cecha
            // 
            this.Cecha.DataPropertyName = "Cecha";
            this.Cecha.HeaderText = "Dostawa/cecha";
            this.Cecha.Name = "Cecha";
            this.Cecha.ReadOnly = true;
            this.Cecha.Width = 110;
            // 
            // Filc
            // 
            this.Filc.DataPropertyName = "Filc";
            this.Filc.FalseValue = 0;
            this.Filc.HeaderText = "Filc";
            this.Filc.Name = "Filc";
            this.Filc.TrueValue = 1;
            this.Filc.Width = 40;
            // 
            // Folia
            // 
            this.Folia.DataPropertyName = "Folia";
            this.Folia.FalseValue = 0;
            this.Folia.HeaderText = "Folia";
            this.Folia.Name = "Folia";
            this.Folia.TrueValue = 1;
            this.Folia.Width = 40;
            // 
            // Historia
            // 
            this.Historia.HeaderText = "Historia";
            this.Historia.DefaultCellStyle.NullValue = global::ZamowienieBlachy.Properties.Resources.lists_1477_16;
            this.Historia.Image = global::ZamowienieBlachy.Properties.Resources.lists_1477_16;
            this.Historia.Name = "Historia";
            this.Historia.Width = 50;
            // 
            // ZW
            // 
            this.ZW.DataPropertyName = "ZW";
            this.ZW.HeaderText = "ZW";
            this.ZW.Name = "ZW";
            this.ZW.ReadOnly = true;
            this.ZW.Width = 60;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.label5);
            this.splitContainer4.Panel1.Controls.Add(this.tbIloscPozycji);
            this.splitContainer4.Panel1.Controls.Add(this.label6);
            this.splitContainer4.Panel1.Controls.Add(this.tbWartoscPrzedRabatem);
            this.splitContainer4.Panel2.Controls.Add(this.label7);
            this.splitContainer4.Panel2.Controls.Add(this.tbRabat);
            this.splitContainer4.Panel2.Controls.Add(this.tbWartoscPoRabacie);
            this.splitContainer4.Panel2.Controls.Add(this.bCenaZ2);
            this.splitContainer4.Panel2.Controls.Add(this.label9);
            this.splitContainer4.Panel2.Controls.Add(this.tWaga);
            this.splitContainer4.Size = new System.Drawing.Size(1246, 40);
            this.splitContainer4.SplitterDistance = 480;
            this.splitContainer4.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Ilość pozycji:";
            // 
            // tbIloscPozycji
            // 
            this.tbIloscPozycji.Location = new System.Drawing.Point(90, 10);
            this.tbIloscPozycji.Name = "tbIloscPozycji";
            this.tbIloscPozycji.ReadOnly = true;
            this.tbIloscPozycji.Size = new System.Drawing.Size(60, 20);
            this.tbIloscPozycji.TabIndex = 1;
            this.tbIloscPozycji.Text = "0";
            this.tbIloscPozycji.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(170, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Wartość cennikowa:";
            // 
            // tbWartoscPrzedRabatem
            // 
            this.tbWartoscPrzedRabatem.Location = new System.Drawing.Point(285, 10);
            this.tbWartoscPrzedRabatem.Name = "tbWartoscPrzedRabatem";
            this.tbWartoscPrzedRabatem.ReadOnly = true;
            this.tbWartoscPrzedRabatem.Size = new System.Drawing.Size(140, 20);
            this.tbWartoscPrzedRabatem.TabIndex = 3;
            this.tbWartoscPrzedRabatem.Text = "0";
            this.tbWartoscPrzedRabatem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Rabat / po rabacie:";
            // 
            // tbRabat
            // 
            this.tbRabat.Location = new System.Drawing.Point(115, 10);
            this.tbRabat.Name = "tbRabat";
            this.tbRabat.ReadOnly = true;
            this.tbRabat.Size = new System.Drawing.Size(120, 20);
            this.tbRabat.TabIndex = 1;
            this.tbRabat.Text = "0";
            this.tbRabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.tbRabat, "Rabat");
            // 
            // tbWartoscPoRabacie
            // 
            this.tbWartoscPoRabacie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWartoscPoRabacie.Location = new System.Drawing.Point(241, 10);
            this.tbWartoscPoRabacie.Name = "tbWartoscPoRabacie";
            this.tbWartoscPoRabacie.ReadOnly = true;
            this.tbWartoscPoRabacie.Size = new System.Drawing.Size(140, 20);
            this.tbWartoscPoRabacie.TabIndex = 2;
            this.tbWartoscPoRabacie.Text = "0";
            this.tbWartoscPoRabacie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.tbWartoscPoRabacie, "Wartość po rabacie");
            // 
            // bCenaZ2
            // 
            this.bCenaZ2.FlatAppearance.BorderSize = 0;
            this.bCenaZ2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCenaZ2.Image = global::ZamowienieBlachy.Properties.Resources._02;
            this.bCenaZ2.Location = new System.Drawing.Point(387, 7);
            this.bCenaZ2.Name = "bCenaZ2";
            this.bCenaZ2.Size = new System.Drawing.Size(28, 26);
            this.bCenaZ2.TabIndex = 3;
            this.toolTip.SetToolTip(this.bCenaZ2, "Marża pozycji");
            this.bCenaZ2.UseVisualStyleBackColor = true;
            this.bCenaZ2.Click += new System.EventHandler(this.bCenaZ2_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(430, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Masa:";
            // 
            // tWaga
            // 
            this.tWaga.Location = new System.Drawing.Point(470, 10);
            this.tWaga.Name = "tWaga";
            this.tWaga.ReadOnly = true;
            this.tWaga.Size = new System.Drawing.Size(100, 20);
            this.tWaga.TabIndex = 5;
            this.tWaga.Text = "0";
            this.tWaga.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.Images.Add(global::ZamowienieBlachy.Properties.Resources._10);
            this.imageList1.Images.Add(global::ZamowienieBlachy.Properties.Resources._22);
            this.imageList1.Images.Add(global::ZamowienieBlachy.Properties.Resources.lists_1477_16);
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pozycjeBindingSource
            // 
            this.pozycjeBindingSource.DataMember = "Pozycje";
            this.pozycjeBindingSource.DataSource = this.pozycje1;
            // 
            // pozycje1
            // 
            this.pozycje1.DataSetName = "Pozycje";
            this.pozycje1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsNaglowek1
            // 
            this.dsNaglowek1.DataSetName = "dsNaglowek";
            this.dsNaglowek1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsTowary1
            // 
            this.dsTowary1.DataSetName = "dsTowary";
            this.dsTowary1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // serie1
            // 
            this.serie1.DataSetName = "Serie";
            this.serie1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // bwZam
            // 
            this.bwZam.WorkerReportsProgress = true;
            this.bwZam.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwZam_DoWork);
            this.bwZam.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwZam_ProgressChanged);
            this.bwZam.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwZam_RunWorkerCompleted);
            // 
            // AutoRefreshTimer
            // 
            this.AutoRefreshTimer.Interval = 60000;
            this.AutoRefreshTimer.Tick += new System.EventHandler(this.AutoRefreshTimer_Tick);
            // 
            // AutoSaverTimer1
            // 
            this.AutoSaverTimer1.Interval = 90000;
            this.AutoSaverTimer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Filter = "Zamówienia (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = false;
            this.fileSystemWatcher1.Filter = "*.xml";
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // OknoGlowne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 780);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "OknoGlowne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zamówienie Dachu TB";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OknoGlowne_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OknoGlowne_FormClosing);
            this.Load += new System.EventHandler(this.OknoGlowne_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.Naglowek.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel1.PerformLayout();
            this.splitContainer8.Panel2.ResumeLayout(false);
            this.splitContainer8.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.grNB.ResumeLayout(false);
            this.grNB.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nIloscDni)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaZaliczki)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.Pozycje.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.grTowar.ResumeLayout(false);
            this.grTowar.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PozycjeZamDGV)).EndInit();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycje1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsNaglowek1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTowary1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serie1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Kontrolka Cascade
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CascadeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }
    }
}
