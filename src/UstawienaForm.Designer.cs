namespace ZamowienieBlachy
{
    partial class UstawienaForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nKontrahenci = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.nTowary = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nBlachy = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Operator = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LightMin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bCzyscKatalog = new System.Windows.Forms.Button();
            this.bArchiwalne = new System.Windows.Forms.Button();
            this.tArchiwalne = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.bAktualne = new System.Windows.Forms.Button();
            this.tAktualne = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.bXML = new System.Windows.Forms.Button();
            this.tBazaXML = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.chLiczZam = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.nAutozapis = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.cbAutoZapis = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cbKopiujParapety = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbSerwerAktywny = new System.Windows.Forms.CheckBox();
            this.bOdbieranie = new System.Windows.Forms.Button();
            this.tOdbieranie = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbZS = new System.Windows.Forms.CheckBox();
            this.cbTowary = new System.Windows.Forms.CheckBox();
            this.cbObrobki = new System.Windows.Forms.CheckBox();
            this.cbParapety = new System.Windows.Forms.CheckBox();
            this.cbDachy = new System.Windows.Forms.CheckBox();
            this.cbPlaskaDuze = new System.Windows.Forms.CheckBox();
            this.cbPlaskaMale = new System.Windows.Forms.CheckBox();
            this.tTowary = new System.Windows.Forms.TextBox();
            this.tObrobki = new System.Windows.Forms.TextBox();
            this.tParapety = new System.Windows.Forms.TextBox();
            this.tDachy = new System.Windows.Forms.TextBox();
            this.nudProgPlaska = new System.Windows.Forms.NumericUpDown();
            this.tPlaskaDuze = new System.Windows.Forms.TextBox();
            this.tPlaskaMale = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.bWiecej = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nKontrahenci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBlachy)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nAutozapis)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProgPlaska)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.nKontrahenci);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.nTowary);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.nBlachy);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(417, 109);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aktualizacja baz podręcznych";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(224, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "minut";
            // 
            // nKontrahenci
            // 
            this.nKontrahenci.Location = new System.Drawing.Point(131, 79);
            this.nKontrahenci.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nKontrahenci.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nKontrahenci.Name = "nKontrahenci";
            this.nKontrahenci.Size = new System.Drawing.Size(87, 20);
            this.nKontrahenci.TabIndex = 7;
            this.nKontrahenci.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nKontrahenci.ValueChanged += new System.EventHandler(this.nKontrahenci_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Kontrahenci";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(224, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "minut";
            // 
            // nTowary
            // 
            this.nTowary.Location = new System.Drawing.Point(131, 53);
            this.nTowary.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nTowary.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nTowary.Name = "nTowary";
            this.nTowary.Size = new System.Drawing.Size(87, 20);
            this.nTowary.TabIndex = 4;
            this.nTowary.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nTowary.ValueChanged += new System.EventHandler(this.nTowary_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Obróbki - Towary";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "minut";
            // 
            // nBlachy
            // 
            this.nBlachy.Location = new System.Drawing.Point(131, 27);
            this.nBlachy.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nBlachy.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nBlachy.Name = "nBlachy";
            this.nBlachy.Size = new System.Drawing.Size(87, 20);
            this.nBlachy.TabIndex = 1;
            this.nBlachy.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nBlachy.ValueChanged += new System.EventHandler(this.nBlachy_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Blachy - Parapety";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.Operator);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.LightMin);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(417, 49);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Auto wylogowywanie z XL (ilość minut bezczynności)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(140, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "po";
            // 
            // Operator
            // 
            this.Operator.Location = new System.Drawing.Point(75, 19);
            this.Operator.Name = "Operator";
            this.Operator.ReadOnly = true;
            this.Operator.Size = new System.Drawing.Size(57, 20);
            this.Operator.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(195, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "minutach ( 0 oznacza opcja wyłączona)";
            // 
            // LightMin
            // 
            this.LightMin.Location = new System.Drawing.Point(166, 19);
            this.LightMin.Name = "LightMin";
            this.LightMin.ReadOnly = true;
            this.LightMin.Size = new System.Drawing.Size(38, 20);
            this.LightMin.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Operator";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bCzyscKatalog);
            this.groupBox3.Controls.Add(this.bArchiwalne);
            this.groupBox3.Controls.Add(this.tArchiwalne);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.bAktualne);
            this.groupBox3.Controls.Add(this.tAktualne);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.bXML);
            this.groupBox3.Controls.Add(this.tBazaXML);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(12, 182);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(417, 100);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Katalogi";
            // 
            // bCzyscKatalog
            // 
            this.bCzyscKatalog.Image = global::ZamowienieBlachy.Properties.Resources._50;
            this.bCzyscKatalog.Location = new System.Drawing.Point(338, 16);
            this.bCzyscKatalog.Name = "bCzyscKatalog";
            this.bCzyscKatalog.Size = new System.Drawing.Size(27, 23);
            this.bCzyscKatalog.TabIndex = 9;
            this.bCzyscKatalog.UseVisualStyleBackColor = true;
            this.bCzyscKatalog.Click += new System.EventHandler(this.bCzyscKatalog_Click);
            // 
            // bArchiwalne
            // 
            this.bArchiwalne.Image = global::ZamowienieBlachy.Properties.Resources._46;
            this.bArchiwalne.Location = new System.Drawing.Point(371, 68);
            this.bArchiwalne.Name = "bArchiwalne";
            this.bArchiwalne.Size = new System.Drawing.Size(40, 23);
            this.bArchiwalne.TabIndex = 8;
            this.bArchiwalne.UseVisualStyleBackColor = true;
            this.bArchiwalne.Click += new System.EventHandler(this.bArchiwalne_Click);
            // 
            // tArchiwalne
            // 
            this.tArchiwalne.Location = new System.Drawing.Point(156, 70);
            this.tArchiwalne.Name = "tArchiwalne";
            this.tArchiwalne.ReadOnly = true;
            this.tArchiwalne.Size = new System.Drawing.Size(209, 20);
            this.tArchiwalne.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(21, 73);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Zamówienia archiwalne";
            // 
            // bAktualne
            // 
            this.bAktualne.Image = global::ZamowienieBlachy.Properties.Resources._46;
            this.bAktualne.Location = new System.Drawing.Point(371, 42);
            this.bAktualne.Name = "bAktualne";
            this.bAktualne.Size = new System.Drawing.Size(40, 23);
            this.bAktualne.TabIndex = 5;
            this.bAktualne.UseVisualStyleBackColor = true;
            this.bAktualne.Click += new System.EventHandler(this.bAktualne_Click);
            // 
            // tAktualne
            // 
            this.tAktualne.Location = new System.Drawing.Point(156, 44);
            this.tAktualne.Name = "tAktualne";
            this.tAktualne.ReadOnly = true;
            this.tAktualne.Size = new System.Drawing.Size(209, 20);
            this.tAktualne.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(21, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(108, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Zamówienia aktualne";
            // 
            // bXML
            // 
            this.bXML.Image = global::ZamowienieBlachy.Properties.Resources._46;
            this.bXML.Location = new System.Drawing.Point(371, 16);
            this.bXML.Name = "bXML";
            this.bXML.Size = new System.Drawing.Size(40, 23);
            this.bXML.TabIndex = 2;
            this.bXML.UseVisualStyleBackColor = true;
            this.bXML.Click += new System.EventHandler(this.bXML_Click);
            // 
            // tBazaXML
            // 
            this.tBazaXML.Location = new System.Drawing.Point(156, 18);
            this.tBazaXML.Name = "tBazaXML";
            this.tBazaXML.ReadOnly = true;
            this.tBazaXML.Size = new System.Drawing.Size(176, 20);
            this.tBazaXML.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Bazy podręcznej ( XML)";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // chLiczZam
            // 
            this.chLiczZam.AutoSize = true;
            this.chLiczZam.Location = new System.Drawing.Point(36, 293);
            this.chLiczZam.Name = "chLiczZam";
            this.chLiczZam.Size = new System.Drawing.Size(249, 17);
            this.chLiczZam.TabIndex = 3;
            this.chLiczZam.Text = "Obliczaj ilości zamówione dla blach i parapetów";
            this.chLiczZam.UseVisualStyleBackColor = true;
            this.chLiczZam.CheckedChanged += new System.EventHandler(this.chLiczZam_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(166, 345);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(22, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = " co";
            // 
            // nAutozapis
            // 
            this.nAutozapis.Location = new System.Drawing.Point(194, 342);
            this.nAutozapis.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nAutozapis.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nAutozapis.Name = "nAutozapis";
            this.nAutozapis.Size = new System.Drawing.Size(87, 20);
            this.nAutozapis.TabIndex = 8;
            this.nAutozapis.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(287, 345);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "sekund";
            // 
            // cbAutoZapis
            // 
            this.cbAutoZapis.AutoSize = true;
            this.cbAutoZapis.Location = new System.Drawing.Point(36, 344);
            this.cbAutoZapis.Name = "cbAutoZapis";
            this.cbAutoZapis.Size = new System.Drawing.Size(122, 17);
            this.cbAutoZapis.TabIndex = 10;
            this.cbAutoZapis.Text = "Autozapis zamówień";
            this.cbAutoZapis.UseVisualStyleBackColor = true;
            this.cbAutoZapis.CheckedChanged += new System.EventHandler(this.cbAutoZapis_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.Image = global::ZamowienieBlachy.Properties.Resources._45;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(293, 536);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(136, 41);
            this.button1.TabIndex = 11;
            this.button1.Text = "Zapisz";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // cbKopiujParapety
            // 
            this.cbKopiujParapety.AutoSize = true;
            this.cbKopiujParapety.Location = new System.Drawing.Point(36, 316);
            this.cbKopiujParapety.Name = "cbKopiujParapety";
            this.cbKopiujParapety.Size = new System.Drawing.Size(368, 17);
            this.cbKopiujParapety.TabIndex = 12;
            this.cbKopiujParapety.Text = "Kopiuj Kod Parapetu podczas tworzenia nowej zakładki poprzez dwuklik";
            this.cbKopiujParapety.UseVisualStyleBackColor = true;
            this.cbKopiujParapety.CheckedChanged += new System.EventHandler(this.cbKopiujParapety_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbSerwerAktywny);
            this.groupBox4.Controls.Add(this.bOdbieranie);
            this.groupBox4.Controls.Add(this.tOdbieranie);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Location = new System.Drawing.Point(13, 473);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(417, 63);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Serwer Zamówień";
            // 
            // cbSerwerAktywny
            // 
            this.cbSerwerAktywny.AutoSize = true;
            this.cbSerwerAktywny.Location = new System.Drawing.Point(24, 19);
            this.cbSerwerAktywny.Name = "cbSerwerAktywny";
            this.cbSerwerAktywny.Size = new System.Drawing.Size(142, 17);
            this.cbSerwerAktywny.TabIndex = 3;
            this.cbSerwerAktywny.Text = "Włącz serwer zamówień";
            this.cbSerwerAktywny.UseVisualStyleBackColor = true;
            this.cbSerwerAktywny.CheckedChanged += new System.EventHandler(this.cbSerwerAktywny_CheckedChanged);
            // 
            // bOdbieranie
            // 
            this.bOdbieranie.Image = global::ZamowienieBlachy.Properties.Resources._46;
            this.bOdbieranie.Location = new System.Drawing.Point(371, 35);
            this.bOdbieranie.Name = "bOdbieranie";
            this.bOdbieranie.Size = new System.Drawing.Size(40, 23);
            this.bOdbieranie.TabIndex = 2;
            this.bOdbieranie.UseVisualStyleBackColor = true;
            this.bOdbieranie.Click += new System.EventHandler(this.bOdbieranie_Click);
            // 
            // tOdbieranie
            // 
            this.tOdbieranie.Location = new System.Drawing.Point(156, 37);
            this.tOdbieranie.Name = "tOdbieranie";
            this.tOdbieranie.ReadOnly = true;
            this.tOdbieranie.Size = new System.Drawing.Size(209, 20);
            this.tOdbieranie.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(21, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Skrzynka Zamówień";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbZS);
            this.groupBox5.Controls.Add(this.cbTowary);
            this.groupBox5.Controls.Add(this.cbObrobki);
            this.groupBox5.Controls.Add(this.cbParapety);
            this.groupBox5.Controls.Add(this.cbDachy);
            this.groupBox5.Controls.Add(this.cbPlaskaDuze);
            this.groupBox5.Controls.Add(this.cbPlaskaMale);
            this.groupBox5.Controls.Add(this.tTowary);
            this.groupBox5.Controls.Add(this.tObrobki);
            this.groupBox5.Controls.Add(this.tParapety);
            this.groupBox5.Controls.Add(this.tDachy);
            this.groupBox5.Controls.Add(this.nudProgPlaska);
            this.groupBox5.Controls.Add(this.tPlaskaDuze);
            this.groupBox5.Controls.Add(this.tPlaskaMale);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Location = new System.Drawing.Point(12, 367);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(418, 106);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Magazyny Wysyłka";
            // 
            // cbZS
            // 
            this.cbZS.AutoSize = true;
            this.cbZS.Location = new System.Drawing.Point(20, 79);
            this.cbZS.Name = "cbZS";
            this.cbZS.Size = new System.Drawing.Size(126, 17);
            this.cbZS.TabIndex = 20;
            this.cbZS.Text = "Rezerwuj pozycje ZS";
            this.cbZS.UseVisualStyleBackColor = true;
            this.cbZS.CheckedChanged += new System.EventHandler(this.cbZS_CheckedChanged);
            // 
            // cbTowary
            // 
            this.cbTowary.AutoSize = true;
            this.cbTowary.Location = new System.Drawing.Point(371, 79);
            this.cbTowary.Name = "cbTowary";
            this.cbTowary.Size = new System.Drawing.Size(40, 17);
            this.cbTowary.TabIndex = 19;
            this.cbTowary.Text = "rez";
            this.cbTowary.UseVisualStyleBackColor = true;
            this.cbTowary.CheckedChanged += new System.EventHandler(this.cbTowary_CheckedChanged);
            // 
            // cbObrobki
            // 
            this.cbObrobki.AutoSize = true;
            this.cbObrobki.Location = new System.Drawing.Point(371, 57);
            this.cbObrobki.Name = "cbObrobki";
            this.cbObrobki.Size = new System.Drawing.Size(40, 17);
            this.cbObrobki.TabIndex = 18;
            this.cbObrobki.Text = "rez";
            this.cbObrobki.UseVisualStyleBackColor = true;
            this.cbObrobki.CheckedChanged += new System.EventHandler(this.cbObrobki_CheckedChanged);
            // 
            // cbParapety
            // 
            this.cbParapety.AutoSize = true;
            this.cbParapety.Location = new System.Drawing.Point(371, 36);
            this.cbParapety.Name = "cbParapety";
            this.cbParapety.Size = new System.Drawing.Size(40, 17);
            this.cbParapety.TabIndex = 17;
            this.cbParapety.Text = "rez";
            this.cbParapety.UseVisualStyleBackColor = true;
            this.cbParapety.CheckedChanged += new System.EventHandler(this.cbParapety_CheckedChanged);
            // 
            // cbDachy
            // 
            this.cbDachy.AutoSize = true;
            this.cbDachy.Location = new System.Drawing.Point(371, 15);
            this.cbDachy.Name = "cbDachy";
            this.cbDachy.Size = new System.Drawing.Size(40, 17);
            this.cbDachy.TabIndex = 16;
            this.cbDachy.Text = "rez";
            this.cbDachy.UseVisualStyleBackColor = true;
            this.cbDachy.CheckedChanged += new System.EventHandler(this.cbDachy_CheckedChanged);
            // 
            // cbPlaskaDuze
            // 
            this.cbPlaskaDuze.AutoSize = true;
            this.cbPlaskaDuze.Location = new System.Drawing.Point(195, 57);
            this.cbPlaskaDuze.Name = "cbPlaskaDuze";
            this.cbPlaskaDuze.Size = new System.Drawing.Size(40, 17);
            this.cbPlaskaDuze.TabIndex = 15;
            this.cbPlaskaDuze.Text = "rez";
            this.cbPlaskaDuze.UseVisualStyleBackColor = true;
            this.cbPlaskaDuze.CheckedChanged += new System.EventHandler(this.cbPlaskaDuze_CheckedChanged);
            // 
            // cbPlaskaMale
            // 
            this.cbPlaskaMale.AutoSize = true;
            this.cbPlaskaMale.Location = new System.Drawing.Point(195, 37);
            this.cbPlaskaMale.Name = "cbPlaskaMale";
            this.cbPlaskaMale.Size = new System.Drawing.Size(40, 17);
            this.cbPlaskaMale.TabIndex = 14;
            this.cbPlaskaMale.Text = "rez";
            this.cbPlaskaMale.UseVisualStyleBackColor = true;
            this.cbPlaskaMale.CheckedChanged += new System.EventHandler(this.cbPlaskaMale_CheckedChanged);
            // 
            // tTowary
            // 
            this.tTowary.Location = new System.Drawing.Point(296, 76);
            this.tTowary.Name = "tTowary";
            this.tTowary.Size = new System.Drawing.Size(69, 20);
            this.tTowary.TabIndex = 13;
            // 
            // tObrobki
            // 
            this.tObrobki.Location = new System.Drawing.Point(296, 55);
            this.tObrobki.Name = "tObrobki";
            this.tObrobki.Size = new System.Drawing.Size(70, 20);
            this.tObrobki.TabIndex = 12;
            // 
            // tParapety
            // 
            this.tParapety.Location = new System.Drawing.Point(295, 34);
            this.tParapety.Name = "tParapety";
            this.tParapety.Size = new System.Drawing.Size(71, 20);
            this.tParapety.TabIndex = 11;
            // 
            // tDachy
            // 
            this.tDachy.Location = new System.Drawing.Point(296, 14);
            this.tDachy.Name = "tDachy";
            this.tDachy.Size = new System.Drawing.Size(70, 20);
            this.tDachy.TabIndex = 10;
            // 
            // nudProgPlaska
            // 
            this.nudProgPlaska.Location = new System.Drawing.Point(117, 14);
            this.nudProgPlaska.Name = "nudProgPlaska";
            this.nudProgPlaska.Size = new System.Drawing.Size(72, 20);
            this.nudProgPlaska.TabIndex = 9;
            this.nudProgPlaska.ValueChanged += new System.EventHandler(this.nudProgPlaska_ValueChanged);
            // 
            // tPlaskaDuze
            // 
            this.tPlaskaDuze.Location = new System.Drawing.Point(117, 55);
            this.tPlaskaDuze.Name = "tPlaskaDuze";
            this.tPlaskaDuze.Size = new System.Drawing.Size(72, 20);
            this.tPlaskaDuze.TabIndex = 8;
            // 
            // tPlaskaMale
            // 
            this.tPlaskaMale.Location = new System.Drawing.Point(117, 34);
            this.tPlaskaMale.Name = "tPlaskaMale";
            this.tPlaskaMale.Size = new System.Drawing.Size(72, 20);
            this.tPlaskaMale.TabIndex = 7;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(235, 79);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 13);
            this.label22.TabIndex = 6;
            this.label22.Text = "Towary";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(235, 58);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 13);
            this.label21.TabIndex = 5;
            this.label21.Text = "Obróbki";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(235, 37);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "Parapety";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(235, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(38, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Dachy";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Próg Płaska";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(17, 58);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(82, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Płaska powyżej";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Płaska małe";
            // 
            // bWiecej
            // 
            this.bWiecej.Location = new System.Drawing.Point(20, 542);
            this.bWiecej.Name = "bWiecej";
            this.bWiecej.Size = new System.Drawing.Size(159, 35);
            this.bWiecej.TabIndex = 15;
            this.bWiecej.Text = "Wiecej";
            this.bWiecej.UseVisualStyleBackColor = true;
            this.bWiecej.Click += new System.EventHandler(this.bWiecej_Click);
            // 
            // UstawienaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 578);
            this.Controls.Add(this.bWiecej);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.cbKopiujParapety);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbAutoZapis);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.nAutozapis);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.chLiczZam);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "UstawienaForm";
            this.Text = "Ustawiena Programu";
            this.Load += new System.EventHandler(this.UstawienaForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nKontrahenci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTowary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBlachy)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nAutozapis)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProgPlaska)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nBlachy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nKontrahenci;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nTowary;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Operator;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox LightMin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button bXML;
        private System.Windows.Forms.TextBox tBazaXML;
        private System.Windows.Forms.Button bArchiwalne;
        private System.Windows.Forms.TextBox tArchiwalne;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button bAktualne;
        private System.Windows.Forms.TextBox tAktualne;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chLiczZam;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nAutozapis;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox cbAutoZapis;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox cbKopiujParapety;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbSerwerAktywny;
        private System.Windows.Forms.Button bOdbieranie;
        private System.Windows.Forms.TextBox tOdbieranie;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button bCzyscKatalog;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nudProgPlaska;
        private System.Windows.Forms.TextBox tPlaskaDuze;
        private System.Windows.Forms.TextBox tPlaskaMale;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tTowary;
        private System.Windows.Forms.TextBox tObrobki;
        private System.Windows.Forms.TextBox tParapety;
        private System.Windows.Forms.TextBox tDachy;
        private System.Windows.Forms.CheckBox cbObrobki;
        private System.Windows.Forms.CheckBox cbParapety;
        private System.Windows.Forms.CheckBox cbDachy;
        private System.Windows.Forms.CheckBox cbPlaskaDuze;
        private System.Windows.Forms.CheckBox cbPlaskaMale;
        private System.Windows.Forms.CheckBox cbTowary;
        private System.Windows.Forms.CheckBox cbZS;
        private System.Windows.Forms.Button bWiecej;
    }
}
